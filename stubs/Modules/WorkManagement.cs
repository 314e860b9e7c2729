// Stand-in for the work management module (Welririx.WorkManagement): the child collections the asset master (AssetBase) declares; declared types only.
using Welririx.Core.Business;

namespace Welririx.WorkManagement
{
    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWorkOrderCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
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
    }

    /// <summary>A group project.</summary>
    public interface IGroupProject : IComponent
    {
        int GroupProjectKey { get; set; }
    }
}

namespace Welririx.WorkManagement
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    public interface IStandardWorkOrderBase : IComponent
    {
        int StandardWorkOrderKey { get; set; }
        string Description { get; set; }
    }

    public interface IStandardWorkOrder : IStandardWorkOrderBase
    {
    }

    /// <summary>A standard work order (a template of work orders) (table STDWO).</summary>
    [Serializable]
    public class StandardWorkOrder : Component, IStandardWorkOrder
    {
        public class Data : ComponentData<Data>
        {
            public int STDWOKEY;
            public string DESCRIPT;
            public override int GetColumnIndex(string name) { return 0; }
        }

        private static readonly SchemaTable TheSchema = Welririx.Modules.ModuleSchema.Build("STDWO", "WorkManagement", "StandardWorkOrder", "Welririx.WorkManagement.StandardWorkOrder", "STDWOKEY:StandardWorkOrderKey:I", "DESCRIPT:Description:V");
        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }

        public int StandardWorkOrderKey { get { return _data.STDWOKEY; } set { SetDataValue("STDWOKEY", value); IsLoaded = false; NotifyParent(); } }
        public string Description { get { if (CanAutoLoad("DESCRIPT")) LoadByKey(); return _data.DESCRIPT; } set { SetDataValue("DESCRIPT", value); } }
    }
}

namespace Welririx.WorkManagement
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    public interface IActivityDefinitionBase : IComponent
    {
        int ActivityDefinitionKey { get; set; }
        string Description { get; set; }
    }

    public interface IActivityDefinition : IActivityDefinitionBase
    {
    }

    /// <summary>An activity definition of work management (table ACTDEFN).</summary>
    [Serializable]
    public class ActivityDefinition : Component, IActivityDefinition
    {
        public class Data : ComponentData<Data>
        {
            public int ACTDEFNKEY;
            public string DESCRIPT;
            public override int GetColumnIndex(string name) { return 0; }
        }

        private static readonly SchemaTable TheSchema = Welririx.Modules.ModuleSchema.Build("ACTDEFN", "WorkManagement", "ActivityDefinition", "Welririx.WorkManagement.ActivityDefinition", "ACTDEFNKEY:ActivityDefinitionKey:I", "DESCRIPT:Description:V");
        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }

        public int ActivityDefinitionKey { get { return _data.ACTDEFNKEY; } set { SetDataValue("ACTDEFNKEY", value); IsLoaded = false; NotifyParent(); } }
        public string Description { get { if (CanAutoLoad("DESCRIPT")) LoadByKey(); return _data.DESCRIPT; } set { SetDataValue("DESCRIPT", value); } }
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
