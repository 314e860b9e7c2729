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
        double MetersFromEntity { get; set; }
        double MetersToEntity { get; set; }
    }

    /// <summary>The interface of an asset's membership of an asset group.</summary>
    public interface IAssetGroupItem : IAssetGroupItemBase
    {
        bool IsLoaded { get; }
        bool IsDirty();
        Result LinkToParent(Component parent);
    }

    /// <summary>The filter of the collection of group items.</summary>
    public interface IAssetGroupItemCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
        int AssetGroup { get; set; }
    }

    /// <summary>The interface of the collection of group items.</summary>
    public interface IAssetGroupItemCollection : IAssetGroupItemCollectionBase
    {
        Result Load(Welririx.Core.Data.DBOperativeCollection select, Welririx.Core.Data.DBOperativeCollection where, Welririx.Core.Data.DBOperativeCollection orderBy,
            bool noNullRec, bool requiresJoin, Welririx.Core.Data.Mapping.MappingScope scope);
    }
}
