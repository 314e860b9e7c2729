using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component AssetProperty.</summary>
    public interface IAssetPropertyBase : IComponent
    {
    }

    /// <summary>The interface of AssetProperty.</summary>
    public interface IAssetProperty : IAssetPropertyBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IAssetPropertyCollectionBase : IComponentCollection
    {
        int AssetKey { get; set; }
    }

    public interface IAssetPropertyCollection : IAssetPropertyCollectionBase
    {
    }
}
