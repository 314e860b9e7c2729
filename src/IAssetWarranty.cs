using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component AssetWarranty.</summary>
    public interface IAssetWarrantyBase : IComponent
    {
    }

    /// <summary>The interface of AssetWarranty.</summary>
    public interface IAssetWarranty : IAssetWarrantyBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IAssetWarrantyCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IAssetWarrantyCollection : IAssetWarrantyCollectionBase
    {
    }
}
