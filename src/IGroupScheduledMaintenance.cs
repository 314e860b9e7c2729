using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of GroupScheduledMaintenance (part C declares the members its files use).</summary>
    public interface IGroupScheduledMaintenance : IComponent
    {
    }

    public interface IGroupScheduledMaintenanceCollectionBase : IComponentCollection
    {
    }

    public interface IGroupScheduledMaintenanceCollection : IGroupScheduledMaintenanceCollectionBase
    {
        Result Add(IComponent item);
    }
}
