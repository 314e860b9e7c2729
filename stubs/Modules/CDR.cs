// Stand-in for the community development modules (Welririx.CDR and its families Use, Building, CodeEnforcement,
// BusinessLicense, Planning, Project): the applications and associated properties an asset reports; declared types.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
    /// <summary>The CDR product families a report can be filtered by.</summary>
    public enum CDRProductFamily
    {
        All,
        Land,
        Building,
        CodeEnforcement,
        Licensing,
        Planning,
        Project
    }

    public interface IApplication : IComponent
    {
        int ApplicationKey { get; set; }
    }

    /// <summary>A status or process-state code.</summary>
    public interface IApplicationStatus : IComponentCode
    {
    }

    public interface IApplicationType : IComponent
    {
        string ApplicationType { get; set; }
        string Description { get; set; }
    }

    public interface ICaseType : IComponent
    {
        string CaseType { get; set; }
        string Description { get; set; }
    }

    public interface ILicenseType : IComponent
    {
        string LicenseType { get; set; }
        string Description { get; set; }
    }

    /// <summary>What every CDR application has.</summary>
    public interface ICDRApplication : IComponent
    {
        IApplication Application { get; }
        DateTime LastActivityDateTime { get; set; }
        IApplicationStatus ProcessState { get; }
        string Comments { get; set; }
    }

    /// <summary>A collection of CDR records loaded by operatives.</summary>
    public interface ICDRCollection : IComponentCollection
    {
        Result Load(DBOperativeCollection where, bool distinct);
    }
}

namespace Welririx.CDR.Use
{
    public interface IUseApplication : ICDRApplication
    {
        int UseApplicationKey { get; set; }
        IApplicationStatus UseApplicationStatus { get; set; }
        string ApplicationNumber { get; set; }
        IApplicationType ApplicationType { get; set; }
        System.DateTime StartDate { get; set; }
        System.DateTime EndDate { get; set; }
    }

    public interface IUseApplicationCollection : ICDRCollection
    {
    }

    /// <summary>A property (an asset) associated with an application.</summary>
    public interface IAssociatedProperty : IComponent
    {
        IUseApplication UseApplication { get; }
    }

    public interface IAssociatedPropertyCollection : ICDRCollection
    {
    }
}

namespace Welririx.CDR.Building
{
    public interface IBuildingApplication : ICDRApplication
    {
        int BuildingApplicationKey { get; set; }
        IApplicationStatus BuildingApplicationStatus { get; set; }
        string ApplicationNumber { get; set; }
        IApplicationType ApplicationType { get; set; }
    }

    public interface IBuildingApplicationCollection : ICDRCollection
    {
    }

    /// <summary>A property (an asset) associated with an application.</summary>
    public interface IAssociatedProperty : IComponent
    {
        IBuildingApplication BuildingApplication { get; }
    }

    public interface IAssociatedPropertyCollection : ICDRCollection
    {
    }
}

namespace Welririx.CDR.CodeEnforcement
{
    public interface ICase : ICDRApplication
    {
        int CaseKey { get; set; }
        string CaseNumber { get; set; }
        ICaseType CaseType { get; set; }
        IApplicationStatus CaseInfoStatus { get; set; }
    }

    public interface ICaseCollection : ICDRCollection
    {
    }

    /// <summary>A property (an asset) associated with an application.</summary>
    public interface IAssociatedProperty : IComponent
    {
        ICase Case { get; }
    }

    public interface IAssociatedPropertyCollection : ICDRCollection
    {
    }
}

namespace Welririx.CDR.BusinessLicense
{
    public interface ILicenseApplication : ICDRApplication
    {
        int LicenseKey { get; set; }
        string LicenseNumber { get; set; }
        ILicenseType LicenseType { get; set; }
        IApplicationStatus BusinessLicenseStatus { get; set; }
    }

    public interface ILicenseApplicationCollection : ICDRCollection
    {
    }

    /// <summary>A property (an asset) associated with an application.</summary>
    public interface IAssociatedProperty : IComponent
    {
        ILicenseApplication LicenseApplication { get; }
    }

    public interface IAssociatedPropertyCollection : ICDRCollection
    {
    }
}

namespace Welririx.CDR.Planning
{
    public interface IPlanningApplication : ICDRApplication
    {
        int PlanningApplicationKey { get; set; }
        IApplicationStatus PlanApplicationStatus { get; set; }
        string ApplicationNumber { get; set; }
        IApplicationType ApplicationType { get; set; }
    }

    public interface IPlanningApplicationCollection : ICDRCollection
    {
    }

    /// <summary>A property (an asset) associated with an application.</summary>
    public interface IAssociatedProperty : IComponent
    {
        IPlanningApplication PlanningApplication { get; }
    }

    public interface IAssociatedPropertyCollection : ICDRCollection
    {
    }
}

namespace Welririx.CDR.Project
{
    public interface IProjectApplication : ICDRApplication
    {
        int ProjectApplicationKey { get; set; }
        IApplicationStatus ProjectApplicationStatus { get; set; }
        string ApplicationNumber { get; set; }
        IApplicationType ApplicationType { get; set; }
    }

    public interface IProjectApplicationCollection : ICDRCollection
    {
    }

    /// <summary>A property (an asset) associated with an application.</summary>
    public interface IAssociatedProperty : IComponent
    {
        IProjectApplication ProjectApplication { get; }
    }

    public interface IAssociatedPropertyCollection : ICDRCollection
    {
    }
}

namespace Welririx.CDR
{
    /// <summary>A value a CDR record refers to (an application, its type, a status or process state): key, code, description.</summary>
    [Serializable]
    public class CDRValue : ComponentCode, IApplication, IApplicationStatus, IApplicationType
    {
        [Serializable]
        public class Data : ComponentCodeData<Data>
        {
            public int APPKEY;
        }

        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }

        public CDRValue() { }
        public CDRValue(int key, string code, string description)
        {
            _data.APPKEY = key;
            _data.CODE = code;
            _data.DESCRIPT = description;
            IsLoaded = true;
        }

        public int ApplicationKey { get { return _data.APPKEY; } set { _data.APPKEY = value; } }
        public string ApplicationType { get { return Code; } set { Code = value; } }
    }
}

namespace Welririx.CDR.Use
{
    using Welririx.Modules;

    /// <summary>A use permit application on an asset: a row of USEAPP (its status, type and process state kept on the row).</summary>
    [Serializable]
    public class UseApplication : Component, IUseApplication
    {
        [Serializable]
        public class Data : ComponentData<Data>
        {
            public int USEAPPKEY;
            public int APPKEY;
            public int COMPKEY;
            public string APPNUM;
            public string APPTYPE;
            public string APPTYPEDESC;
            public string STATUS;
            public string PROCSTATE;
            public string COMPLETED;
            public string COMMENTS;
            public DateTime STARTDATE;
            public DateTime ENDDATE;
            public DateTime LASTACTDTTM;
            public string ADDBY;
            public DateTime ADDDTTM;
            public string MODBY;
            public DateTime MODDTTM;
        }

        internal static readonly string[] Columns =
        {
            "USEAPPKEY:UseApplicationKey:I", "APPKEY:Application:I", "COMPKEY:Asset:I", "APPNUM:ApplicationNumber:V",
            "APPTYPE:ApplicationType:V", "APPTYPEDESC:ApplicationTypeDescription:V", "STATUS:UseApplicationStatus:V",
            "PROCSTATE:ProcessState:V", "COMPLETED:ProcessState.IsCompletedProcessState:V", "COMMENTS:Comments:V",
            "STARTDATE:StartDate:T", "ENDDATE:EndDate:T", "LASTACTDTTM:LastActivityDateTime:T",
            "ADDBY:AddedBy:V", "ADDDTTM:AddedDateTime:T", "MODBY:ModifiedBy:V", "MODDTTM:ModifiedDateTime:T"
        };

        private static SchemaTable _schema;
        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            if (_schema == null) _schema = ModuleSchema.Build("USEAPP", "CDR.Use", "UseApplication", typeof(UseApplication).FullName, Columns);
            oTable = _schema;
            return Result.Success;
        }

        private void Auto(string column) { if (CanAutoLoad(column)) LoadByKey(); }

        public int UseApplicationKey { get { return _data.USEAPPKEY; } set { SetDataValue("USEAPPKEY", value); } }
        public int AssetKey { get { Auto("COMPKEY"); return _data.COMPKEY; } set { SetDataValue("COMPKEY", value); } }
        public IApplication Application { get { Auto("APPKEY"); return new CDRValue(_data.APPKEY, null, null); } }
        public string ApplicationNumber { get { Auto("APPNUM"); return _data.APPNUM; } set { SetDataValue("APPNUM", value); } }
        public IApplicationType ApplicationType
        {
            get { Auto("APPTYPE"); return new CDRValue(0, _data.APPTYPE, _data.APPTYPEDESC); }
            set { SetDataValue("APPTYPE", value == null ? null : value.ApplicationType); SetDataValue("APPTYPEDESC", value == null ? null : value.Description); }
        }
        public IApplicationStatus UseApplicationStatus
        {
            get { Auto("STATUS"); return new CDRValue(0, _data.STATUS, null); }
            set { SetDataValue("STATUS", value == null ? null : value.Code); }
        }
        public IApplicationStatus ProcessState { get { Auto("PROCSTATE"); return new CDRValue(0, _data.PROCSTATE, null); } }
        public string Comments { get { Auto("COMMENTS"); return _data.COMMENTS; } set { SetDataValue("COMMENTS", value); } }
        public DateTime StartDate { get { Auto("STARTDATE"); return _data.STARTDATE; } set { SetDataValue("STARTDATE", value); } }
        public DateTime EndDate { get { Auto("ENDDATE"); return _data.ENDDATE; } set { SetDataValue("ENDDATE", value); } }
        public DateTime LastActivityDateTime { get { Auto("LASTACTDTTM"); return _data.LASTACTDTTM; } set { SetDataValue("LASTACTDTTM", value); } }
    }

    [Serializable]
    public class UseApplicationCollection : ComponentCollection, IUseApplicationCollection
    {
        private readonly UseApplication.Data _data = new UseApplication.Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override string ChildMoniker { get { return typeof(UseApplication).FullName; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { return new UseApplication().GetSchema(out oTable); }
    }

    /// <summary>An asset associated with a use application (a linked location or another site): a row of USEASSOC.</summary>
    [Serializable]
    public class AssociatedProperty : Component, IAssociatedProperty
    {
        [Serializable]
        public class Data : ComponentData<Data>
        {
            public int ASSOCKEY;
            public int COMPKEY;
            public int USEAPPKEY;
            public string LINKED;
            public string COMPLETED;
        }

        private static SchemaTable _schema;
        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            if (_schema == null)
                _schema = ModuleSchema.Build("USEASSOC", "CDR.Use", "AssociatedProperty", typeof(AssociatedProperty).FullName,
                    "ASSOCKEY:AssociatedPropertyKey:I", "COMPKEY:Asset:I", "USEAPPKEY:UseApplication:I", "LINKED:isLinkedLocation:V",
                    "COMPLETED:UseApplication.ProcessState.IsCompletedProcessState:V");
            oTable = _schema;
            return Result.Success;
        }

        /// <summary>The use application, loaded by its key.</summary>
        public IUseApplication UseApplication
        {
            get
            {
                var app = ServerApplication.NewComponent<IUseApplication>(UserInfo);
                app.UseApplicationKey = _data.USEAPPKEY;
                app.LoadByKey();
                return app;
            }
        }
    }

    [Serializable]
    public class AssociatedPropertyCollection : ComponentCollection, IAssociatedPropertyCollection
    {
        private readonly AssociatedProperty.Data _data = new AssociatedProperty.Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override string ChildMoniker { get { return typeof(AssociatedProperty).FullName; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { return new AssociatedProperty().GetSchema(out oTable); }
    }
}
