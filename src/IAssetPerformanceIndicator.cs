using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component AssetPerformanceIndicator.</summary>
    public interface IAssetPerformanceIndicatorBase : IComponent
    {
        int PerformanceKey { get; set; }
    }

    /// <summary>The interface of AssetPerformanceIndicator.</summary>
    public interface IAssetPerformanceIndicator : IAssetPerformanceIndicatorBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IAssetPerformanceIndicatorCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IAssetPerformanceIndicatorCollection : IAssetPerformanceIndicatorCollectionBase
    {
    }
}
