// Stand-in for the work management module (Welririx.WorkManagement): the child collections the asset master (AssetBase) declares; the work orders, activities, tasks, group projects, standard work orders and codes the maintenance schedules use, backed by the database.
using Welririx.Core.Business;
using Welririx.Resources;

namespace Welririx.WorkManagement
{
    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWorkOrderCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
        int Activity { get; set; }
        int GeneratingMaintenanceSchedule { get; set; }
        int GeneratingGroupMaintenanceSchedule { get; set; }
    }

    public interface IWorkOrderCollection : IWorkOrderCollectionBase
    {
    }
}


namespace Welririx.WorkManagement
{
    using System;
    using Welririx.Modules;

    /// <summary>A contractor type code (CONTRACTORTYPE), as an inspection type's contractor template names it.</summary>
    public interface IContractorType : IComponentCode
    {
    }

    [Serializable]
    public class ContractorType : ModuleCode, IContractorType
    {
        public ContractorType() : base("WorkManagement", "CONTRACTORTYPE", "ContractorType") { }
    }
    /// <summary>A responsibility code of work management.</summary>
    public interface IResponsibility : IComponentCode
    {
    }
}

namespace Welririx.WorkManagement
{
    public interface IWorkOrderBase : IComponent
    {
        int WorkOrderNumber { get; set; }
    }

    /// <summary>A work order.</summary>
    public interface IWorkOrder : IWorkOrderBase
    {
        int WorkOrderNumber { get; set; }
        Welririx.AssetManagement.IUnitMaintenanceSchedule GeneratingMaintenanceSchedule { get; }
        Welririx.AssetManagement.IGroupScheduledMaintenance GeneratingGroupMaintenanceSchedule { set; }
        IGroupProject GroupProject { set; }
        IActivityDefinition Activity { get; set; }
        Welririx.AssetManagement.IAsset Asset { get; set; }
        Welririx.AssetManagement.IAssetType AssetType { get; set; }
        Welririx.Property.IAddress Address { get; set; }
        Welririx.Resources.IEmployee AssignedTo { get; set; }
        IAuthorization AuthorizationSource { get; set; }
        IResponsibility Responsibility { get; set; }
        IMaintenanceType MaintenanceType { get; set; }
        IPriority Priority { get; set; }
        IProject Project { get; set; }
        ISource Source { get; set; }
        string Comments { get; set; }
        System.DateTime InitiatedDateTime { get; set; }
        System.DateTime ScheduledDateTime { get; set; }
        System.DateTime DueDateTime { get; set; }
        double LinearFromFeet { get; set; }
        double LinearFromMeters { get; set; }
        double LinearToFeet { get; set; }
        double LinearToMeters { get; set; }
        int RoadwayAttribute { get; set; }
        string RoadwayAttributeType { get; set; }
        double PlannedQuantity { get; set; }
        string UnitOfMeasure { get; set; }
        decimal EstimatedCost { get; set; }
        bool IsCompleted { get; set; }
        Welririx.Core.Result Add(int standardWorkOrderKey);
        Welririx.Core.Data.DataProvider GetProvider();
    }

    /// <summary>A group project.</summary>
    public interface IGroupProjectBase : IComponent
    {
        int GroupProjectKey { get; set; }
    }

    public interface IGroupProject : IGroupProjectBase
    {
        string ProjectDescription { get; set; }
        string Comments { get; set; }
        System.Collections.Generic.IList<IWorkOrder> WorkOrders { get; }
    }
}

namespace Welririx.WorkManagement
{
    using System;
    using System.Collections.Generic;
    using Welririx.AssetManagement;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Modules;

    public interface IMaintenanceType : IComponentCode { }
    public interface IPriority : IComponentCode { }
    public interface IProject : IComponentCode { }
    public interface ISource : IComponentCode { }
    public interface IAuthorization : IComponentCode { }
    public interface IDataGroupSecurity : IComponentCode { }

    public interface IActivityDefinitionBase : IComponent
    {
        int ActivityDefinitionKey { get; set; }
        string ActivityCode { get; set; }
        double AverageProductionPerWorkOrder { get; set; }
        string AverageDailyProductionUnit { get; set; }
    }

    public interface IActivityDefinition : IActivityDefinitionBase
    {
    }

    public interface IStandardWorkOrderBase : IComponent
    {
        int StandardWorkOrderKey { get; set; }
    }

    public interface IStandardWorkOrder : IStandardWorkOrderBase
    {
    }

    public interface ITaskDefinitionCollection : IComponentCollection
    {
        Result AddEstCosts(ref double totalEstimatedCost, object workOrder);
    }

    public interface IActivityAssetType : IComponent
    {
        IAssetType AssetType { get; set; }
    }

    public interface IActivityAssetTypeCollection : IComponentCollection
    {
        int Activity { get; set; }
    }

    /// <summary>A code of work management (one table a kind: CODE, DESCRIPT, EFFDATE, EXPDATE).</summary>
    [Serializable]
    public abstract class WorkManagementCode : ComponentCode
    {
        public class Data : ComponentCodeData<Data>
        {
        }

        private static readonly Dictionary<string, SchemaTable> Schemas = new Dictionary<string, SchemaTable>();
        private readonly Data _data = new Data();
        protected WorkManagementCode(string table) { Init(table, "MaintenanceCode", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE"); }
        public override IComponentData UnderlyingDataStore { get { return _data; } }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            lock (Schemas)
            {
                if (!Schemas.TryGetValue(TableName, out oTable))
                    Schemas[TableName] = oTable = RecordSchema.Build(TableName, "WorkManagement", GetType().Name, "CODE:Code:V",
                        "DESCRIPT:Description:V", "EFFDATE:EffectiveDate:T", "EXPDATE:ExpireDate:T", "ADDBY:AddBy:V",
                        "ADDDTTM:AddDateTime:T", "MODBY:ModBy:V", "MODDTTM:ModDateTime:T");
            }
            return Result.Success;
        }
    }

    [Serializable] public class MaintenanceType : WorkManagementCode, IMaintenanceType { public MaintenanceType() : base("WOMAINTTYPE") { } }
    [Serializable] public class Priority : WorkManagementCode, IPriority { public Priority() : base("WOPRIORITY") { } }
    [Serializable] public class Project : WorkManagementCode, IProject { public Project() : base("WOPROJECT") { } }
    [Serializable] public class Responsibility : WorkManagementCode, IResponsibility { public Responsibility() : base("WORESPONSIBILITY") { } }
    [Serializable] public class Source : WorkManagementCode, ISource { public Source() : base("WOSOURCE") { } }
    [Serializable] public class Authorization : WorkManagementCode, IAuthorization { public Authorization() : base("WOAUTHORIZATION") { } }

    /// <summary>An activity: the kind of work a work order does, its production and its tasks.</summary>
    [Serializable]
    public class ActivityDefinition : Component, IActivityDefinition
    {
        public class Data : ComponentData<Data>
        {
            public int ACTDEFNKEY;
            public string ACTCODE;
            public string DESCRIPT;
            public double AVGPRODWO;
            public string AVGDAILYUNIT;
        }

        internal static readonly SchemaTable TheSchema = RecordSchema.Build("WOACTDEFN", "WorkManagement", "ActivityDefinition",
            "ACTDEFNKEY:ActivityDefinitionKey:I", "ACTCODE:ActivityCode:V", "DESCRIPT:Description:V",
            "AVGPRODWO:AverageProductionPerWorkOrder:F", "AVGDAILYUNIT:AverageDailyProductionUnit:V");

        private readonly Data _data = new Data();
        public ActivityDefinition() { IDColumns.Add(new DBRef("WOACTDEFN", "ACTCODE")); }
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }

        private T Get<T>(string column) { if (CanAutoLoad(column)) LoadByKey(); return (T)_data.GetValue(column); }
        public int ActivityDefinitionKey { get { return _data.ACTDEFNKEY; } set { SetDataValue("ACTDEFNKEY", value); IsLoaded = false; NotifyParent(); } }
        public string ActivityCode { get { return Get<string>("ACTCODE") ?? ""; } set { SetDataValue("ACTCODE", value); } }
        public string Description { get { return Get<string>("DESCRIPT"); } set { SetDataValue("DESCRIPT", value); } }
        public double AverageProductionPerWorkOrder { get { return Get<double>("AVGPRODWO"); } set { SetDataValue("AVGPRODWO", value); } }
        public string AverageDailyProductionUnit { get { return Get<string>("AVGDAILYUNIT"); } set { SetDataValue("AVGDAILYUNIT", value); } }
    }

    [Serializable]
    public class ActivityDefinitionCollection : ComponentCollection
    {
        private readonly ActivityDefinition.Data _data = new ActivityDefinition.Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override string ChildMoniker { get { return typeof(ActivityDefinition).FullName; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = ActivityDefinition.TheSchema; return Result.Success; }
    }

    /// <summary>A task of an activity: its probability of use and estimated cost.</summary>
    [Serializable]
    public class TaskDefinition : Component
    {
        public class Data : ComponentData<Data>
        {
            public int TASKDEFNKEY;
            public int ACTDEFNKEY;
            public string DESCRIPT;
            public double PROBOFUSE;
            public double ESTCOST;
        }

        internal static readonly SchemaTable TheSchema = RecordSchema.Build("WOTASKDEFN", "WorkManagement", "TaskDefinition",
            "TASKDEFNKEY:TaskDefinitionKey:I", "ACTDEFNKEY:ParentActivity:I", "DESCRIPT:Description:V",
            "PROBOFUSE:ProbabilityOfUse:F", "ESTCOST:EstimatedCost:F");

        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }
        public double EstimatedCost { get { return _data.ESTCOST; } }
    }

    [Serializable]
    public class TaskDefinitionCollection : ComponentCollection, ITaskDefinitionCollection
    {
        private readonly TaskDefinition.Data _data = new TaskDefinition.Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override string ChildMoniker { get { return typeof(TaskDefinition).FullName; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TaskDefinition.TheSchema; return Result.Success; }

        /// <summary>Adds the estimated cost of each loaded task to TOTAL.</summary>
        public Result AddEstCosts(ref double totalEstimatedCost, object workOrder)
        {
            foreach (TaskDefinition task in this) totalEstimatedCost += task.EstimatedCost;
            return Result.Success;
        }
    }

    /// <summary>An asset type an activity applies to.</summary>
    [Serializable]
    public class ActivityAssetType : Component, IActivityAssetType
    {
        public class Data : ComponentData<Data>
        {
            public int ACTASSETTYPEKEY;
            public int ACTDEFNKEY;
            public int COMPTYPE;
        }

        internal static readonly SchemaTable TheSchema = RecordSchema.Build("WOACTASSETTYPE", "WorkManagement", "ActivityAssetType",
            "ACTASSETTYPEKEY:ActivityAssetTypeKey:I", "ACTDEFNKEY:Activity:I", "COMPTYPE:AssetType:I");

        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }

        public IAssetType AssetType
        {
            get { var t = ServerApplication.NewComponent<IAssetType>(); t.AssetType = _data.COMPTYPE; return t; }
            set { SetDataValue("COMPTYPE", value == null ? 1 : value.AssetType); }
        }
    }

    [Serializable]
    public class ActivityAssetTypeCollection : ComponentCollection, IActivityAssetTypeCollection
    {
        private readonly ActivityAssetType.Data _data = new ActivityAssetType.Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override string ChildMoniker { get { return typeof(ActivityAssetType).FullName; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = ActivityAssetType.TheSchema; return Result.Success; }
        public int Activity { get { return _data.ACTDEFNKEY; } set { SetDataValue("ACTDEFNKEY", value); } }
    }

    /// <summary>A standard work order: the template a generated work order is copied from.</summary>
    [Serializable]
    public class StandardWorkOrder : Component, IStandardWorkOrder
    {
        public class Data : ComponentData<Data>
        {
            public int STDWOKEY;
            public string DESCRIPT;
            public string INSTRUCTIONS;
        }

        internal static readonly SchemaTable TheSchema = RecordSchema.Build("WOSTANDARD", "WorkManagement", "StandardWorkOrder",
            "STDWOKEY:StandardWorkOrderKey:I", "DESCRIPT:Description:V", "INSTRUCTIONS:Instructions:V");

        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }

        public int StandardWorkOrderKey { get { return _data.STDWOKEY; } set { SetDataValue("STDWOKEY", value); IsLoaded = false; NotifyParent(); } }
        public string Description { get { if (CanAutoLoad("DESCRIPT")) LoadByKey(); return _data.DESCRIPT; } set { SetDataValue("DESCRIPT", value); } }
        public string Instructions { get { if (CanAutoLoad("INSTRUCTIONS")) LoadByKey(); return _data.INSTRUCTIONS; } set { SetDataValue("INSTRUCTIONS", value); } }
    }

    /// <summary>A group project: the work orders of one group-maintenance date.</summary>
    [Serializable]
    public class GroupProject : Component, IGroupProject
    {
        public class Data : ComponentData<Data>
        {
            public int GRPPROJKEY;
            public string DESCRIPT;
            public string COMMENTS;
            public string ADDBY;
            public DateTime ADDDTTM;
            public string MODBY;
            public DateTime MODDTTM;
        }

        internal static readonly SchemaTable TheSchema = RecordSchema.Build("WOGROUPPROJECT", "WorkManagement", "GroupProject",
            "GRPPROJKEY:GroupProjectKey:I", "DESCRIPT:ProjectDescription:V", "COMMENTS:Comments:V",
            "ADDBY:AddBy:V", "ADDDTTM:AddDateTime:T", "MODBY:ModBy:V", "MODDTTM:ModDateTime:T");

        private readonly Data _data = new Data();
        private readonly List<IWorkOrder> _newWorkOrders = new List<IWorkOrder>();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }

        public int GroupProjectKey { get { return _data.GRPPROJKEY; } set { SetDataValue("GRPPROJKEY", value); IsLoaded = false; } }
        public string ProjectDescription { get { return _data.DESCRIPT; } set { SetDataValue("DESCRIPT", value); } }
        public string Comments { get { return _data.COMMENTS; } set { SetDataValue("COMMENTS", value); } }

        /// <summary>The work orders added to the project; Update links them to it.</summary>
        public IList<IWorkOrder> WorkOrders { get { return _newWorkOrders; } }

        public override Result Update()
        {
            var result = base.Update();
            foreach (var wo in _newWorkOrders)
            {
                if (!result.IsSuccess) break;
                wo.GroupProject = this;
                result.Add(wo.Update());
            }
            if (result.IsSuccess) _newWorkOrders.Clear();
            return result;
        }
    }

    /// <summary>A work order (table WORKORDER); the maintenance schedules generate them.</summary>
    [Serializable]
    public class WorkOrder : Component, IWorkOrder
    {
        public class Data : ComponentData<Data>
        {
            public int WORKORDERID;
            public string DESCRIPT;
            public int ACTDEFNKEY;
            public int COMPKEY;
            public int COMPTYPE;
            public int ADDRKEY;
            public int UNITSCHEDKEY;
            public int GRPSCHEDKEY;
            public int GRPPROJKEY;
            public int STDWOKEY;
            public string ASSIGNEDTO;
            public string AUTHSRC;
            public string RESPONSIBILITY;
            public string MAINTTYPE;
            public string PRIORITY;
            public string PROJECT;
            public string SOURCE;
            public string COMMENTS;
            public DateTime INITDTTM;
            public DateTime SCHEDDTTM;
            public DateTime DUEDTTM;
            public double LINEARFROMFT;
            public double LINEARFROMM;
            public double LINEARTOFT;
            public double LINEARTOM;
            public int RWATTRKEY;
            public string RWATTRTYPE;
            public double PLANNEDQTY;
            public string UOM;
            public double ESTCOST;
            public string COMPLETED;
            public string ADDBY;
            public DateTime ADDDTTM;
            public string MODBY;
            public DateTime MODDTTM;
        }

        internal static readonly SchemaTable TheSchema = RecordSchema.Build("WORKORDER", "WorkManagement", "WorkOrder",
            "WORKORDERID:WorkOrderNumber:I", "DESCRIPT:Description:V", "ACTDEFNKEY:Activity:I", "COMPKEY:Asset:I",
            "COMPTYPE:AssetType:I", "ADDRKEY:Address:I", "UNITSCHEDKEY:GeneratingMaintenanceSchedule:I",
            "GRPSCHEDKEY:GeneratingGroupMaintenanceSchedule:I", "GRPPROJKEY:GroupProject:I", "STDWOKEY:StandardWorkOrder:I",
            "ASSIGNEDTO:AssignedTo:V", "AUTHSRC:AuthorizationSource:V", "RESPONSIBILITY:Responsibility:V",
            "MAINTTYPE:MaintenanceType:V", "PRIORITY:Priority:V", "PROJECT:Project:V", "SOURCE:Source:V",
            "COMMENTS:Comments:V", "INITDTTM:InitiatedDateTime:T", "SCHEDDTTM:ScheduledDateTime:T", "DUEDTTM:DueDateTime:T",
            "LINEARFROMFT:LinearFromFeet:F", "LINEARFROMM:LinearFromMeters:F", "LINEARTOFT:LinearToFeet:F",
            "LINEARTOM:LinearToMeters:F", "RWATTRKEY:RoadwayAttribute:I", "RWATTRTYPE:RoadwayAttributeType:V",
            "PLANNEDQTY:PlannedQuantity:F", "UOM:UnitOfMeasure:V", "ESTCOST:EstimatedCost:F", "COMPLETED:IsCompleted:V",
            "ADDBY:AddBy:V", "ADDDTTM:AddDateTime:T", "MODBY:ModBy:V", "MODDTTM:ModDateTime:T");

        static WorkOrder()
        {
            // The references to the schedules, for the reference updates of the framework (BulkUpdateService).
            TheSchema.Columns["UNITSCHEDKEY"].FKey = "AssetManagement.SMUNIT";
            TheSchema.Columns["GRPSCHEDKEY"].FKey = "AssetManagement.SMGROUP";
        }

        private readonly Data _data = new Data();
        private IActivityDefinition _activity;
        private IAsset _asset;
        private IUnitMaintenanceSchedule _unitSchedule;
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }

        private T Get<T>(string column) { if (CanAutoLoad(column)) LoadByKey(); return (T)_data.GetValue(column); }
        private static string CodeOf(IComponentCode code) { return code == null ? null : code.Code; }
        private T Code<T>(string moniker, string column) where T : class, IComponentCode
        {
            var code = ServerApplication.NewComponent(moniker, UserInfo) as T;
            if (code != null) code.Code = Get<string>(column) ?? "";
            return code;
        }

        public int WorkOrderNumber { get { return _data.WORKORDERID; } set { SetDataValue("WORKORDERID", value); IsLoaded = false; } }
        public string Description { get { return Get<string>("DESCRIPT"); } set { SetDataValue("DESCRIPT", value); } }
        public Welririx.Property.IAddress Address
        {
            get { var a = ServerApplication.NewComponent("Welririx.Property.Address", UserInfo) as Welririx.Property.IAddress; if (a != null) a.AddressKey = Get<int>("ADDRKEY"); return a; }
            set { SetDataValue("ADDRKEY", value == null ? 1 : value.AddressKey); }
        }
        public string Comments { get { return Get<string>("COMMENTS"); } set { SetDataValue("COMMENTS", value); } }
        public DateTime InitiatedDateTime { get { return Get<DateTime>("INITDTTM"); } set { SetDataValue("INITDTTM", value); } }
        public DateTime ScheduledDateTime { get { return Get<DateTime>("SCHEDDTTM"); } set { SetDataValue("SCHEDDTTM", value); } }
        public DateTime DueDateTime { get { return Get<DateTime>("DUEDTTM"); } set { SetDataValue("DUEDTTM", value); } }
        public double LinearFromFeet { get { return Get<double>("LINEARFROMFT"); } set { SetDataValue("LINEARFROMFT", value); } }
        public double LinearFromMeters { get { return Get<double>("LINEARFROMM"); } set { SetDataValue("LINEARFROMM", value); } }
        public double LinearToFeet { get { return Get<double>("LINEARTOFT"); } set { SetDataValue("LINEARTOFT", value); } }
        public double LinearToMeters { get { return Get<double>("LINEARTOM"); } set { SetDataValue("LINEARTOM", value); } }
        public int RoadwayAttribute { get { return Get<int>("RWATTRKEY"); } set { SetDataValue("RWATTRKEY", value); } }
        public string RoadwayAttributeType { get { return Get<string>("RWATTRTYPE"); } set { SetDataValue("RWATTRTYPE", value); } }
        public double PlannedQuantity { get { return Get<double>("PLANNEDQTY"); } set { SetDataValue("PLANNEDQTY", value); } }
        public string UnitOfMeasure { get { return Get<string>("UOM"); } set { SetDataValue("UOM", value); } }
        public decimal EstimatedCost { get { return (decimal)Get<double>("ESTCOST"); } set { SetDataValue("ESTCOST", (double)value); } }
        public bool IsCompleted { get { return Get<string>("COMPLETED") == "Y"; } set { SetDataValue("COMPLETED", value ? "Y" : "N"); } }

        public IAssetType AssetType
        {
            get { var t = ServerApplication.NewComponent<IAssetType>(); t.AssetType = Get<int>("COMPTYPE"); return t; }
            set { SetDataValue("COMPTYPE", value == null ? 1 : value.AssetType); }
        }

        public IEmployee AssignedTo
        {
            get { var e = ServerApplication.NewComponent("Welririx.Resources.Employee", UserInfo) as IEmployee; if (e != null) e.EmployeeID = Get<string>("ASSIGNEDTO"); return e; }
            set { SetDataValue("ASSIGNEDTO", value == null ? null : value.EmployeeID); }
        }

        public IAuthorization AuthorizationSource { get { return Code<IAuthorization>(typeof(Authorization).FullName, "AUTHSRC"); } set { SetDataValue("AUTHSRC", CodeOf(value)); } }
        public IResponsibility Responsibility { get { return Code<IResponsibility>(typeof(Welririx.WorkManagement.Responsibility).FullName, "RESPONSIBILITY"); } set { SetDataValue("RESPONSIBILITY", CodeOf(value)); } }
        public IMaintenanceType MaintenanceType { get { return Code<IMaintenanceType>(typeof(Welririx.WorkManagement.MaintenanceType).FullName, "MAINTTYPE"); } set { SetDataValue("MAINTTYPE", CodeOf(value)); } }
        public IPriority Priority { get { return Code<IPriority>(typeof(Welririx.WorkManagement.Priority).FullName, "PRIORITY"); } set { SetDataValue("PRIORITY", CodeOf(value)); } }
        public IProject Project { get { return Code<IProject>(typeof(Welririx.WorkManagement.Project).FullName, "PROJECT"); } set { SetDataValue("PROJECT", CodeOf(value)); } }
        public ISource Source { get { return Code<ISource>(typeof(Welririx.WorkManagement.Source).FullName, "SOURCE"); } set { SetDataValue("SOURCE", CodeOf(value)); } }

        /// <summary>The activity; a code set on it is looked up when the work order is saved.</summary>
        public IActivityDefinition Activity
        {
            get
            {
                if (_activity == null)
                {
                    _activity = ServerApplication.NewComponent<IActivityDefinition>();
                    if (Get<int>("ACTDEFNKEY") > 1) _activity.ActivityDefinitionKey = _data.ACTDEFNKEY;
                }
                return _activity;
            }
            set { _activity = value; }
        }

        /// <summary>The asset; a key set on it is saved with the work order.</summary>
        public IAsset Asset
        {
            get
            {
                if (_asset == null)
                {
                    _asset = ServerApplication.NewComponent<IAsset>();
                    if (Get<int>("COMPKEY") > 1) _asset.AssetKey = _data.COMPKEY;
                }
                return _asset;
            }
            set { _asset = value; }
        }

        /// <summary>The unit maintenance schedule that generated the work order.</summary>
        public IUnitMaintenanceSchedule GeneratingMaintenanceSchedule
        {
            get
            {
                if (_unitSchedule == null)
                {
                    _unitSchedule = ServerApplication.NewComponent<IUnitMaintenanceSchedule>();
                    if (Get<int>("UNITSCHEDKEY") > 0) _unitSchedule.UnitScheduleKey = _data.UNITSCHEDKEY;
                }
                return _unitSchedule;
            }
        }

        public IGroupScheduledMaintenance GeneratingGroupMaintenanceSchedule
        {
            set { SetDataValue("GRPSCHEDKEY", value == null ? 0 : value.GroupScheduleKey); }
        }

        public IGroupProject GroupProject
        {
            set { SetDataValue("GRPPROJKEY", value == null ? 1 : value.GroupProjectKey); }
        }

        public new DataProvider GetProvider() { return DataProvider.Default; }

        /// <summary>The keys of the activity, asset and generating schedule into their columns.</summary>
        private Result TakeChildKeys()
        {
            if (_activity != null)
            {
                if (_activity.ActivityDefinitionKey <= 1 && !string.IsNullOrEmpty(_activity.ActivityCode))
                {
                    var found = _activity.LoadByID();
                    if (found.IsNoDataFound)
                        return new Result(ResultCode.Component_ErrorNotFound, ResultSeverity.Error, "No activity has the code " + _activity.ActivityCode + ".");
                }
                if (_activity.ActivityDefinitionKey > 1) SetDataValue("ACTDEFNKEY", _activity.ActivityDefinitionKey);
            }
            if (_asset != null && _asset.AssetKey > 1) SetDataValue("COMPKEY", _asset.AssetKey);
            if (_unitSchedule != null && _unitSchedule.UnitScheduleKey > 0) SetDataValue("UNITSCHEDKEY", _unitSchedule.UnitScheduleKey);
            return Result.Success;
        }

        public override Result Add()
        {
            var result = TakeChildKeys();
            if (!result.IsSuccess) return result;
            if (_data.IsNull("COMPLETED")) SetDataValue("COMPLETED", "N");
            return base.Add();
        }

        /// <summary>Adds the work order copied from the standard work order KEY (its description and instructions).</summary>
        public Result Add(int standardWorkOrderKey)
        {
            var template = new StandardWorkOrder { UserInfo = UserInfo };
            template.StandardWorkOrderKey = standardWorkOrderKey;
            var found = template.LoadByKey();
            if (found.IsNoDataFound)
                return new Result(ResultCode.Component_ErrorNotFound, ResultSeverity.Error, "No standard work order has the key " + standardWorkOrderKey + ".");
            SetDataValue("STDWOKEY", standardWorkOrderKey);
            if (string.IsNullOrEmpty(_data.DESCRIPT)) SetDataValue("DESCRIPT", template.Description);
            if (string.IsNullOrEmpty(_data.COMMENTS)) SetDataValue("COMMENTS", template.Instructions);
            return Add();
        }

        public override Result Update()
        {
            var result = TakeChildKeys();
            return result.IsSuccess ? base.Update() : result;
        }
    }

    /// <summary>Work orders, filtered by the values set on the collection.</summary>
    [Serializable]
    public class WorkOrderCollection : ComponentCollection, IWorkOrderCollection
    {
        private readonly WorkOrder.Data _data = new WorkOrder.Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override string ChildMoniker { get { return typeof(WorkOrder).FullName; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = WorkOrder.TheSchema; return Result.Success; }
        public int Asset { get { return _data.COMPKEY; } set { SetDataValue("COMPKEY", value); } }
        public int Activity { get { return _data.ACTDEFNKEY; } set { SetDataValue("ACTDEFNKEY", value); } }
        public int GeneratingMaintenanceSchedule { get { return _data.UNITSCHEDKEY; } set { SetDataValue("UNITSCHEDKEY", value); } }
        public int GeneratingGroupMaintenanceSchedule { get { return _data.GRPSCHEDKEY; } set { SetDataValue("GRPSCHEDKEY", value); } }
        public int GroupProject { get { return _data.GRPPROJKEY; } set { SetDataValue("GRPPROJKEY", value); } }
    }
}

namespace Welririx.WorkManagement
{
    using Welririx.Core.Business;

    /// <summary>The work-order failures of a failure code (a child collection of Failure).</summary>
    public interface IWorkOrderFailureCollectionBase : IComponentCollection
    {
        int FailureDefinition { get; set; }
    }

    public interface IWorkOrderFailureCollection : IWorkOrderFailureCollectionBase
    {
    }
}
