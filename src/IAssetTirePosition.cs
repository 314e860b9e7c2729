using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component AssetTirePosition.</summary>
    public interface IAssetTirePositionBase : IComponentCode
    {
    }

    /// <summary>The interface of AssetTirePosition.</summary>
    public interface IAssetTirePosition : IAssetTirePositionBase
    {
    }

    /// <summary>The interface of the collection of AssetTirePosition.</summary>
    public interface IAssetTirePositionCollectionBase : IComponentCodeCollection
    {
    }

    public interface IAssetTirePositionCollection : IAssetTirePositionCollectionBase
    {
    }
}
