using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component AssetTreadType.</summary>
    public interface IAssetTreadTypeBase : IComponentCode
    {
    }

    /// <summary>The interface of AssetTreadType.</summary>
    public interface IAssetTreadType : IAssetTreadTypeBase
    {
    }

    /// <summary>The interface of the collection of AssetTreadType.</summary>
    public interface IAssetTreadTypeCollectionBase : IComponentCodeCollection
    {
    }

    public interface IAssetTreadTypeCollection : IAssetTreadTypeCollectionBase
    {
    }
}
