using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the code component AssetUnitOfMeasure.</summary>
    public interface IAssetUnitOfMeasureBase : IComponentCode
    {
    }

    /// <summary>The interface of AssetUnitOfMeasure.</summary>
    public interface IAssetUnitOfMeasure : IAssetUnitOfMeasureBase
    {
    }

    /// <summary>The interface of the collection of AssetUnitOfMeasure codes.</summary>
    public interface IAssetUnitOfMeasureCollectionBase : IComponentCodeCollection
    {
    }

    /// <summary>The interface of the collection of AssetUnitOfMeasure codes.</summary>
    public interface IAssetUnitOfMeasureCollection : IAssetUnitOfMeasureCollectionBase
    {
    }
}
