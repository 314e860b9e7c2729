using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the code component AssetWarrantyType.</summary>
    public interface IAssetWarrantyTypeBase : IComponentCode
    {
    }

    /// <summary>The interface of AssetWarrantyType.</summary>
    public interface IAssetWarrantyType : IAssetWarrantyTypeBase
    {
    }
}
