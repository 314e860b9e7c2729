using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component AssetTires.</summary>
    public interface IAssetTiresBase : IComponent
    {
    }

    /// <summary>The interface of AssetTires.</summary>
    public interface IAssetTires : IAssetTiresBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IAssetTiresCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IAssetTiresCollection : IAssetTiresCollectionBase
    {
    }
}
