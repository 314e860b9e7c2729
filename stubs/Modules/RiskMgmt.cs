// Stand-in for the product module Welririx.AssetManagement.Risk.Mgmt: the risk collections an asset group
// reaches as children (declared only: the filter the group sets).
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Risk.Mgmt
{
    public interface ICoFMultiplierAssetGroupCollectionBase : IComponentCollection { int AssetGroup { get; set; } }
    public interface ICoFMultiplierAssetGroupCollection : ICoFMultiplierAssetGroupCollectionBase { }
    public interface IMitigationAssetGroupCollectionBase : IComponentCollection { int AssetGroup { get; set; } }
    public interface IMitigationAssetGroupCollection : IMitigationAssetGroupCollectionBase { }
    public interface IPoFMultiplierAssetGroupCollectionBase : IComponentCollection { int AssetGroup { get; set; } }
    public interface IPoFMultiplierAssetGroupCollection : IPoFMultiplierAssetGroupCollectionBase { }
}
