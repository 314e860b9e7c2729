using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IUsageAreaHistoryCollectionBase : IComponentCollection
    {
        int AreaHistoryKey { get; set; }
        int Asset { get; set; }
        int UsageArea { get; set; }
    }

    public interface IUsageAreaHistoryCollection : IUsageAreaHistoryCollectionBase
    {
    }
}

namespace Welririx.AssetManagement
{
    /// <summary>The interface of UsageAreaHistory: the usage area an equipment asset served, and when (part C declares the members its files use).</summary>
    public interface IUsageAreaHistoryBase : IComponent
    {
        int AreaHistoryKey { get; set; }
        IAsset Asset { get; set; }
        string Comments { get; set; }
        System.DateTime InstalledDate { get; set; }
        System.DateTime RemovedDate { get; set; }
        IAsset UsageArea { get; set; }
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
