using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of GroupScheduledMaintenance (part C declares the members its files use).</summary>
    public interface IGroupScheduledMaintenance : IComponent
    {
        Result UpdateGrpMaintSchedKeyReferences();
    }

    public interface IGroupScheduledMaintenanceCollectionBase : IComponentCollection
    {
        int AssetGroup { get; set; }
    }

    public interface IGroupScheduledMaintenanceCollection : IGroupScheduledMaintenanceCollectionBase
    {
        Result Add(IComponent item);
    }
}
