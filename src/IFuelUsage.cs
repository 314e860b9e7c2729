using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IFuelUsageCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IFuelUsageCollection : IFuelUsageCollectionBase
    {
    }
}
