using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the code component AssetSource.</summary>
    public interface IAssetSourceBase : IComponentCode
    {
    }

    /// <summary>The interface of AssetSource.</summary>
    public interface IAssetSource : IAssetSourceBase
    {
    }

    /// <summary>The interface of the collection of AssetSource codes.</summary>
    public interface IAssetSourceCollectionBase : IComponentCodeCollection
    {
    }

    /// <summary>The interface of the collection of AssetSource codes.</summary>
    public interface IAssetSourceCollection : IAssetSourceCollectionBase
    {
    }
}
