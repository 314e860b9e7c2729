using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IUsageAreaHistoryCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IUsageAreaHistoryCollection : IUsageAreaHistoryCollectionBase
    {
    }
}

namespace Welririx.AssetManagement
{
    /// <summary>The interface of UsageAreaHistory: the usage area an equipment asset served, and when (it declares the members its callers use).</summary>
    public interface IUsageAreaHistoryBase : IComponent
    {
    }

    public interface IUsageAreaHistory : IUsageAreaHistoryBase
    {
        int AreaHistoryKey { get; set; }
        IAsset Asset { get; set; }
        System.DateTime InstalledDate { get; set; }
        System.DateTime RemovedDate { get; set; }
        IAsset UsageArea { get; set; }
    }
}
