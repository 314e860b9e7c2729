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

namespace Welririx.AssetManagement.Risk.Mgmt
{
    using Welririx.Core.Business;

    public interface IAssetRiskCollectionBase : IComponentCollection
    {
        int HighestFailureDefinition { get; set; }
    }

    public interface IAssetRiskCollection : IAssetRiskCollectionBase
    {
    }

    public interface ICoFMultiplierCollectionBase : IComponentCollection
    {
        int FailureDefinition { get; set; }
    }

    public interface ICoFMultiplierCollection : ICoFMultiplierCollectionBase
    {
    }

    public interface IPoFMultiplierCollectionBase : IComponentCollection
    {
        int FailureDefinition { get; set; }
    }

    public interface IPoFMultiplierCollection : IPoFMultiplierCollectionBase
    {
    }
}
