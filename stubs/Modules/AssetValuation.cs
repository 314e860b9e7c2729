// Stand-in for the asset module Welririx.AssetManagement.AssetValuation: the interfaces of its collection of asset
// valuations that an asset type names as a child (called members only).
namespace Welririx.AssetManagement.AssetValuation
{
    using Welririx.Core.Business;

    public interface IAssetValuationCollectionBase : IComponentCollection
    {
        int AssetType { get; set; }
        int Asset { get; set; }
    }

    public interface IAssetValuationCollection : IAssetValuationCollectionBase
    {
    }
}

namespace Welririx.AssetManagement.AssetValuation
{
    using Welririx.Core.Business;

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IValuationHistoryCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IValuationHistoryCollection : IValuationHistoryCollectionBase
    {
    }
}
