using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IAssetTiresCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IAssetTiresCollection : IAssetTiresCollectionBase
    {
    }
}
