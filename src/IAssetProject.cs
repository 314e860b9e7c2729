using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the code component AssetProject.</summary>
    public interface IAssetProjectBase : IComponentCode
    {
    }

    /// <summary>The interface of AssetProject.</summary>
    public interface IAssetProject : IAssetProjectBase
    {
    }

    /// <summary>The interface of the collection of AssetProject codes.</summary>
    public interface IAssetProjectCollectionBase : IComponentCodeCollection
    {
    }

    /// <summary>The interface of the collection of AssetProject codes.</summary>
    public interface IAssetProjectCollection : IAssetProjectCollectionBase
    {
    }
}
