using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated base of AssetGroup (table ASSETGRP).</summary>
    public interface IAssetGroupBase : IComponent
    {
        string AssetGroupID { get; set; }
        IAssetGroupItemCollection GroupAssets { get; }
        int GroupKey { get; set; }
    }

    /// <summary>The interface of an asset group.</summary>
    public interface IAssetGroup : IAssetGroupBase
    {
        Result Clear();
        Result FixAssetItemComponentOrder();
    }

    /// <summary>The filter of the collection of asset groups.</summary>
    public interface IAssetGroupCollectionBase : IComponentCollection
    {
    }

    /// <summary>The interface of the collection of asset groups.</summary>
    public interface IAssetGroupCollection : IAssetGroupCollectionBase
    {
    }
}
