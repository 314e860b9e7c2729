using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component AssetLog.</summary>
    public interface IAssetLogBase : IComponent
    {
    }

    /// <summary>The interface of AssetLog.</summary>
    public interface IAssetLog : IAssetLogBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IAssetLogCollectionBase : IComponentCollection
    {
        int AssetKey { get; set; }
    }

    public interface IAssetLogCollection : IAssetLogCollectionBase
    {
    }
}
