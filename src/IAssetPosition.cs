using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component AssetPosition.</summary>
    public interface IAssetPositionBase : IComponent
    {
    }

    /// <summary>The interface of AssetPosition.</summary>
    public interface IAssetPosition : IAssetPositionBase
    {
    }

    /// <summary>The interface of the collection of AssetPosition.</summary>
    public interface IAssetPositionCollectionBase : IComponentCollection
    {
    }

    public interface IAssetPositionCollection : IAssetPositionCollectionBase
    {
    }
}
