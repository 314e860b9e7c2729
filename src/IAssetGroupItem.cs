using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IAssetGroupItemCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
        int AssetGroup { get; set; }
    }

    public interface IAssetGroupItemCollection : IAssetGroupItemCollectionBase
    {
    }
}

namespace Welririx.AssetManagement
{
    /// <summary>The interface of an asset's membership of an asset group (part C declares the members its files use).</summary>
    public interface IAssetGroupItem : IComponent
    {
        IAssetGroup AssetGroup { get; set; }
        IAsset Asset { get; set; }
    }

    /// <summary>The interface of an asset group (part C declares the members its files use).</summary>
    public interface IAssetGroup : IAssetGroupBase
    {
        /// <summary>The group's members (part I).</summary>
        IAssetGroupItemCollection GroupAssets { get; }
        Result Clear();
        Result FixAssetItemComponentOrder();
    }

    /// <summary>The columns of an asset group that part I uses.</summary>
    public interface IAssetGroupBase : IComponent
    {
        int GroupKey { get; set; }
        string AssetGroupID { get; set; }
    }
}
