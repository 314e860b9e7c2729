using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component AssetAddress.</summary>
    public interface IAssetAddressBase : IComponent
    {
    }

    /// <summary>The interface of AssetAddress.</summary>
    public interface IAssetAddress : IAssetAddressBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IAssetAddressCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IAssetAddressCollection : IAssetAddressCollectionBase
    {
    }
}
