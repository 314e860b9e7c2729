using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IAssetLogCollectionBase : IComponentCollection
    {
        int AssetKey { get; set; }
    }

    public interface IAssetLogCollection : IAssetLogCollectionBase
    {
    }
}
