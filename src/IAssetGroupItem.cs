using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated base of AssetGroupItem (table GRPCOMP).</summary>
    public interface IAssetGroupItemBase : IComponent
    {
        IAssetGroup AssetGroup { get; set; }
        IAsset Asset { get; set; }
        int ComponentOrder { get; set; }
        double FeetFromEntity { get; set; }
        double FeetToEntity { get; set; }
        int GroupItemKey { get; set; }
        double MetersFromEntity { get; set; }
        double MetersToEntity { get; set; }
        int RoadwayFeature { get; set; }
        short RoadwayFeatureType { get; set; }
    }

    /// <summary>The interface of an asset's membership of an asset group.</summary>
    public interface IAssetGroupItem : IAssetGroupItemBase
    {
        string AssetViewerParams { get; }
        string CompositeID { get; }
        bool IsLoaded { get; }
        bool IsDirty();
        Result LinkToParent(Component parent);
        Result LoadAssetGroupByAssetKey();
    }

    /// <summary>The filter of the collection of group items.</summary>
    public interface IAssetGroupItemCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
        int AssetGroup { get; set; }
        int GroupItemKey { get; set; }
    }

    /// <summary>The interface of the collection of group items.</summary>
    public interface IAssetGroupItemCollection : IAssetGroupItemCollectionBase
    {
        Result DeleteAssetFromAssetGroup(int AssetKey);
        Result Load(Welririx.Core.Data.DBOperativeCollection select, Welririx.Core.Data.DBOperativeCollection where, Welririx.Core.Data.DBOperativeCollection orderBy,
            bool noNullRec, bool requiresJoin, Welririx.Core.Data.Mapping.MappingScope scope);
        Result UpdateAll(Component oParentDataRow);
    }
}

