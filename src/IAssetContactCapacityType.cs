using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the code component AssetContactCapacityType.</summary>
    public interface IAssetContactCapacityTypeBase : IComponentCode
    {
    }

    /// <summary>The interface of AssetContactCapacityType.</summary>
    public interface IAssetContactCapacityType : IAssetContactCapacityTypeBase
    {
    }

    /// <summary>The interface of the collection of AssetContactCapacityType codes.</summary>
    public interface IAssetContactCapacityTypeCollectionBase : IComponentCodeCollection
    {
    }

    /// <summary>The interface of the collection of AssetContactCapacityType codes.</summary>
    public interface IAssetContactCapacityTypeCollection : IAssetContactCapacityTypeCollectionBase
    {
    }
}
