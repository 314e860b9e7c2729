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
        string Comments { get; set; }
        DateTime ExpireDate { get; set; }
        IEmployee ExpiredBy { get; set; }
        double GPSXCoordinate { get; }
        double GPSYCoordinate { get; }
        double GPSZCoordinate { get; }
        string ID { get; set; }
        string ID2 { get; set; }
        bool IsEquipmentAsset { get; }
        string UnitDesc { get; set; }
        IAsset UnitID2Asset { get; set; }
        IAssetType UnitID2Type { get; set; }
        IAsset UnitIDAsset { get; set; }
        IAssetType UnitIDType { get; set; }
        void OnPropertyChanged(object source, string propertyName, object newValue);
    }

    /// <summary>The interface of a collection of detail assets.</summary>
    public interface IBaseAssetCollection : IComponentCollection
    {
    }
}
