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
    /// <summary>A work order.</summary>
    public interface IWorkOrder : IComponent
    {
        int WorkOrderNumber { get; set; }
        Welririx.AssetManagement.IAsset Asset { get; set; }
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
}
