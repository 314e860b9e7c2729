using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the code component AssetWheelType.</summary>
    public interface IAssetWheelTypeBase : IComponentCode
    {
    }

    /// <summary>The interface of AssetWheelType.</summary>
    public interface IAssetWheelType : IAssetWheelTypeBase
    {
    }

    /// <summary>The interface of the collection of AssetWheelType codes.</summary>
    public interface IAssetWheelTypeCollectionBase : IComponentCodeCollection
    {
    }

    /// <summary>The interface of the collection of AssetWheelType codes.</summary>
    public interface IAssetWheelTypeCollection : IAssetWheelTypeCollectionBase
    {
    }
}
