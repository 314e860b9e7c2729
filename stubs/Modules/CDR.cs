// Stand-in for the community development modules (Welririx.CDR and its families Use, Building, CodeEnforcement,
// BusinessLicense, Planning, Project): the applications of each family on an asset and the assets associated with them,
// rows of the family's tables (stubs/Modules/Modules.sql).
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
        int BuildingApplicationKey { get; }
        IApplicationStatus BuildingApplicationStatus { get; }
        string ApplicationNumber { get; }
        IApplicationType ApplicationType { get; }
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
        int CaseKey { get; }
        string CaseNumber { get; }
        ICaseType CaseType { get; }
        IApplicationStatus CaseInfoStatus { get; }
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
        int LicenseKey { get; }
        string LicenseNumber { get; }
        ILicenseType LicenseType { get; }
        IApplicationStatus BusinessLicenseStatus { get; }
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
        int PlanningApplicationKey { get; }
        IApplicationStatus PlanApplicationStatus { get; }
        string ApplicationNumber { get; }
        IApplicationType ApplicationType { get; }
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
        int ProjectApplicationKey { get; }
        IApplicationStatus ProjectApplicationStatus { get; }
        string ApplicationNumber { get; }
        IApplicationType ApplicationType { get; }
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
    using Welririx.StandIns;

    /// <summary>A value a CDR record refers to (an application, its type, a status or process state): key, code, description.</summary>
    [Serializable]
    public class CDRValue : ComponentCode, IApplication, IApplicationStatus, IApplicationType, ICaseType, ILicenseType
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
        public string CaseType { get { return Code; } set { Code = value; } }
        public string LicenseType { get { return Code; } set { Code = value; } }
    }

    /// <summary>The columns of an application row of a CDR family; the family's data class adds its key.</summary>
    [Serializable]
    public class ApplicationData<T> : ComponentData<T> where T : ApplicationData<T>
    {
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

    /// <summary>An application of a CDR family on an asset: a row of the family's table (its status, type and process state kept on the row).</summary>
    [Serializable]
    public abstract class CDRApplication<TData> : Record<TData> where TData : ApplicationData<TData>, new()
    {
        /// <summary>The family's key column and its common ID ("USEAPPKEY:UseApplicationKey").</summary>
        protected abstract string Key { get; }

        protected override string ColumnList
        {
            get
            {
                return Key + " APPKEY:Application COMPKEY:Asset APPNUM:ApplicationNumber APPTYPE:ApplicationType APPTYPEDESC:ApplicationTypeDescription"
                    + " STATUS:Status PROCSTATE:ProcessState COMPLETED:ProcessState.IsCompletedProcessState COMMENTS:Comments STARTDATE:StartDate"
                    + " ENDDATE:EndDate LASTACTDTTM:LastActivityDateTime ADDBY:AddedBy ADDDTTM:AddedDateTime MODBY:ModifiedBy MODDTTM:ModifiedDateTime";
            }
        }

        public int AssetKey { get { return Get<int>("COMPKEY"); } set { Set("COMPKEY", value); } }
        public IApplication Application { get { return new CDRValue(Get<int>("APPKEY"), null, null); } }
        public string ApplicationNumber { get { return Get<string>("APPNUM"); } set { Set("APPNUM", value); } }
        public IApplicationType ApplicationType
        {
            get { return new CDRValue(0, Get<string>("APPTYPE"), D.APPTYPEDESC); }
            set { Set("APPTYPE", value == null ? null : value.ApplicationType); Set("APPTYPEDESC", value == null ? null : value.Description); }
        }
        public IApplicationStatus ProcessState { get { return new CDRValue(0, Get<string>("PROCSTATE"), null); } }
        public string Comments { get { return Get<string>("COMMENTS"); } set { Set("COMMENTS", value); } }
        public DateTime LastActivityDateTime { get { return Get<DateTime>("LASTACTDTTM"); } set { Set("LASTACTDTTM", value); } }

        /// <summary>The status of the application in its family (a code).</summary>
        protected IApplicationStatus Status
        {
            get { return new CDRValue(0, Get<string>("STATUS"), null); }
            set { Set("STATUS", value == null ? null : value.Code); }
        }
    }

    /// <summary>The columns of an association row of a CDR family; the family's data class adds its application's key.</summary>
    [Serializable]
    public class AssociationData<T> : ComponentData<T> where T : AssociationData<T>
    {
        public int ASSOCKEY;
        public int COMPKEY;
        public string LINKED;
        public string COMPLETED;
    }

    /// <summary>An asset associated with an application of a CDR family (a linked location or another site): a row of the family's association table.</summary>
    [Serializable]
    public abstract class CDRAssociation<TData, TApplication> : Record<TData> where TData : AssociationData<TData>, new() where TApplication : class, IComponent
    {
        /// <summary>The column of the application's key and the application's common ID ("USEAPPKEY:UseApplication").</summary>
        protected abstract string ApplicationColumn { get; }

        protected override string ColumnList
        {
            get
            {
                return "ASSOCKEY:AssociatedPropertyKey COMPKEY:Asset " + ApplicationColumn + " LINKED:isLinkedLocation COMPLETED:"
                    + ApplicationColumn.Split(':')[1] + ".ProcessState.IsCompletedProcessState";
            }
        }

        /// <summary>The application, loaded by its key.</summary>
        protected TApplication Application
        {
            get
            {
                var app = ServerApplication.NewComponent<TApplication>(UserInfo);
                app.PrimaryKey = D.GetValue(ApplicationColumn.Split(':')[0]);
                app.LoadByKey();
                return app;
            }
        }
    }
}

namespace Welririx.CDR.Use
{
    using Welririx.StandIns;

    /// <summary>A use permit application on an asset: a row of USEAPP.</summary>
    [Serializable]
    public class UseApplication : CDRApplication<UseApplication.Data>, IUseApplication
    {
        [Serializable] public class Data : ApplicationData<Data> { public int USEAPPKEY; }
        protected override string Table { get { return "USEAPP"; } }
        protected override string Key { get { return "USEAPPKEY:UseApplicationKey"; } }
        public int UseApplicationKey { get { return D.USEAPPKEY; } set { Set("USEAPPKEY", value); } }
        public IApplicationStatus UseApplicationStatus { get { return Status; } set { Status = value; } }
        public DateTime StartDate { get { return Get<DateTime>("STARTDATE"); } set { Set("STARTDATE", value); } }
        public DateTime EndDate { get { return Get<DateTime>("ENDDATE"); } set { Set("ENDDATE", value); } }
    }

    [Serializable]
    public class UseApplicationCollection : RecordCollection<UseApplication, UseApplication.Data>, IUseApplicationCollection { }

    /// <summary>An asset associated with a use application: a row of USEASSOC.</summary>
    [Serializable]
    public class AssociatedProperty : CDRAssociation<AssociatedProperty.Data, IUseApplication>, IAssociatedProperty
    {
        [Serializable] public class Data : AssociationData<Data> { public int USEAPPKEY; }
        protected override string Table { get { return "USEASSOC"; } }
        protected override string ApplicationColumn { get { return "USEAPPKEY:UseApplication"; } }
        public IUseApplication UseApplication { get { return Application; } }
    }

    [Serializable]
    public class AssociatedPropertyCollection : RecordCollection<AssociatedProperty, AssociatedProperty.Data>, IAssociatedPropertyCollection { }
}

namespace Welririx.CDR.Building
{
    using Welririx.StandIns;

    /// <summary>A building permit application on an asset: a row of BLDGAPP.</summary>
    [Serializable]
    public class BuildingApplication : CDRApplication<BuildingApplication.Data>, IBuildingApplication
    {
        [Serializable] public class Data : ApplicationData<Data> { public int BLDGAPPKEY; }
        protected override string Table { get { return "BLDGAPP"; } }
        protected override string Key { get { return "BLDGAPPKEY:BuildingApplicationKey"; } }
        public int BuildingApplicationKey { get { return D.BLDGAPPKEY; } }
        public IApplicationStatus BuildingApplicationStatus { get { return Status; } }
    }

    [Serializable]
    public class BuildingApplicationCollection : RecordCollection<BuildingApplication, BuildingApplication.Data>, IBuildingApplicationCollection { }

    /// <summary>An asset associated with a building permit application: a row of BLDGASSOC.</summary>
    [Serializable]
    public class AssociatedProperty : CDRAssociation<AssociatedProperty.Data, IBuildingApplication>, IAssociatedProperty
    {
        [Serializable] public class Data : AssociationData<Data> { public int BLDGAPPKEY; }
        protected override string Table { get { return "BLDGASSOC"; } }
        protected override string ApplicationColumn { get { return "BLDGAPPKEY:BuildingApplication"; } }
        public IBuildingApplication BuildingApplication { get { return Application; } }
    }

    [Serializable]
    public class AssociatedPropertyCollection : RecordCollection<AssociatedProperty, AssociatedProperty.Data>, IAssociatedPropertyCollection { }
}

namespace Welririx.CDR.CodeEnforcement
{
    using Welririx.StandIns;

    /// <summary>A code enforcement case on an asset: a row of CEAPP.</summary>
    [Serializable]
    public class Case : CDRApplication<Case.Data>, ICase
    {
        [Serializable] public class Data : ApplicationData<Data> { public int CASEKEY; }
        protected override string Table { get { return "CEAPP"; } }
        protected override string Key { get { return "CASEKEY:CaseKey"; } }
        public int CaseKey { get { return D.CASEKEY; } }
        public string CaseNumber { get { return ApplicationNumber; } }
        public ICaseType CaseType { get { return (CDRValue)ApplicationType; } }
        public IApplicationStatus CaseInfoStatus { get { return Status; } }
    }

    [Serializable]
    public class CaseCollection : RecordCollection<Case, Case.Data>, ICaseCollection { }

    /// <summary>An asset associated with a case: a row of CEASSOC.</summary>
    [Serializable]
    public class AssociatedProperty : CDRAssociation<AssociatedProperty.Data, ICase>, IAssociatedProperty
    {
        [Serializable] public class Data : AssociationData<Data> { public int CASEKEY; }
        protected override string Table { get { return "CEASSOC"; } }
        protected override string ApplicationColumn { get { return "CASEKEY:Case"; } }
        public ICase Case { get { return Application; } }
    }

    [Serializable]
    public class AssociatedPropertyCollection : RecordCollection<AssociatedProperty, AssociatedProperty.Data>, IAssociatedPropertyCollection { }
}

namespace Welririx.CDR.BusinessLicense
{
    using Welririx.StandIns;

    /// <summary>A business licence application on an asset: a row of LICAPP.</summary>
    [Serializable]
    public class LicenseApplication : CDRApplication<LicenseApplication.Data>, ILicenseApplication
    {
        [Serializable] public class Data : ApplicationData<Data> { public int LICKEY; }
        protected override string Table { get { return "LICAPP"; } }
        protected override string Key { get { return "LICKEY:LicenseKey"; } }
        public int LicenseKey { get { return D.LICKEY; } }
        public string LicenseNumber { get { return ApplicationNumber; } }
        public ILicenseType LicenseType { get { return (CDRValue)ApplicationType; } }
        public IApplicationStatus BusinessLicenseStatus { get { return Status; } }
    }

    [Serializable]
    public class LicenseApplicationCollection : RecordCollection<LicenseApplication, LicenseApplication.Data>, ILicenseApplicationCollection { }

    /// <summary>An asset associated with a licence application: a row of LICASSOC.</summary>
    [Serializable]
    public class AssociatedProperty : CDRAssociation<AssociatedProperty.Data, ILicenseApplication>, IAssociatedProperty
    {
        [Serializable] public class Data : AssociationData<Data> { public int LICKEY; }
        protected override string Table { get { return "LICASSOC"; } }
        protected override string ApplicationColumn { get { return "LICKEY:LicenseApplication"; } }
        public ILicenseApplication LicenseApplication { get { return Application; } }
    }

    [Serializable]
    public class AssociatedPropertyCollection : RecordCollection<AssociatedProperty, AssociatedProperty.Data>, IAssociatedPropertyCollection { }
}

namespace Welririx.CDR.Planning
{
    using Welririx.StandIns;

    /// <summary>A planning application on an asset: a row of PLANAPP.</summary>
    [Serializable]
    public class PlanningApplication : CDRApplication<PlanningApplication.Data>, IPlanningApplication
    {
        [Serializable] public class Data : ApplicationData<Data> { public int PLANAPPKEY; }
        protected override string Table { get { return "PLANAPP"; } }
        protected override string Key { get { return "PLANAPPKEY:PlanningApplicationKey"; } }
        public int PlanningApplicationKey { get { return D.PLANAPPKEY; } }
        public IApplicationStatus PlanApplicationStatus { get { return Status; } }
    }

    [Serializable]
    public class PlanningApplicationCollection : RecordCollection<PlanningApplication, PlanningApplication.Data>, IPlanningApplicationCollection { }

    /// <summary>An asset associated with a planning application: a row of PLANASSOC.</summary>
    [Serializable]
    public class AssociatedProperty : CDRAssociation<AssociatedProperty.Data, IPlanningApplication>, IAssociatedProperty
    {
        [Serializable] public class Data : AssociationData<Data> { public int PLANAPPKEY; }
        protected override string Table { get { return "PLANASSOC"; } }
        protected override string ApplicationColumn { get { return "PLANAPPKEY:PlanningApplication"; } }
        public IPlanningApplication PlanningApplication { get { return Application; } }
    }

    [Serializable]
    public class AssociatedPropertyCollection : RecordCollection<AssociatedProperty, AssociatedProperty.Data>, IAssociatedPropertyCollection { }
}

namespace Welririx.CDR.Project
{
    using Welririx.StandIns;

    /// <summary>A project application on an asset: a row of PROJAPP.</summary>
    [Serializable]
    public class ProjectApplication : CDRApplication<ProjectApplication.Data>, IProjectApplication
    {
        [Serializable] public class Data : ApplicationData<Data> { public int PROJAPPKEY; }
        protected override string Table { get { return "PROJAPP"; } }
        protected override string Key { get { return "PROJAPPKEY:ProjectApplicationKey"; } }
        public int ProjectApplicationKey { get { return D.PROJAPPKEY; } }
        public IApplicationStatus ProjectApplicationStatus { get { return Status; } }
    }

    [Serializable]
    public class ProjectApplicationCollection : RecordCollection<ProjectApplication, ProjectApplication.Data>, IProjectApplicationCollection { }

    /// <summary>An asset associated with a project application: a row of PROJASSOC.</summary>
    [Serializable]
    public class AssociatedProperty : CDRAssociation<AssociatedProperty.Data, IProjectApplication>, IAssociatedProperty
    {
        [Serializable] public class Data : AssociationData<Data> { public int PROJAPPKEY; }
        protected override string Table { get { return "PROJASSOC"; } }
        protected override string ApplicationColumn { get { return "PROJAPPKEY:ProjectApplication"; } }
        public IProjectApplication ProjectApplication { get { return Application; } }
    }

    [Serializable]
    public class AssociatedPropertyCollection : RecordCollection<AssociatedProperty, AssociatedProperty.Data>, IAssociatedPropertyCollection { }
}
