using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of a type-specific detail asset: its own row beside the asset master.</summary>
    public interface IBaseAsset : IComponent
    {
        IAsset Asset { get; set; }
        int AssetKey { get; set; }
        IAssetType AssetType { get; set; }
        string ID { get; set; }
        string ID2 { get; set; }
        bool IsEquipmentAsset { get; }
    }

    /// <summary>The interface of a collection of detail assets.</summary>
    public interface IBaseAssetCollection : IComponentCollection
    {
    }
}
