using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the code component AssetFuelType.</summary>
    public interface IAssetFuelTypeBase : IComponentCode
    {
    }

    /// <summary>The interface of AssetFuelType.</summary>
    public interface IAssetFuelType : IAssetFuelTypeBase
    {
    }

    /// <summary>The interface of the collection of AssetFuelType codes.</summary>
    public interface IAssetFuelTypeCollectionBase : IComponentCodeCollection
    {
    }

    /// <summary>The interface of the collection of AssetFuelType codes.</summary>
    public interface IAssetFuelTypeCollection : IAssetFuelTypeCollectionBase
    {
    }
}
