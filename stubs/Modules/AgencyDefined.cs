// Stand-in for the asset module Welririx.AssetManagement.AgencyDefined (agency-defined assets): the interfaces of
// the collections that an asset type names as children (called members only).
namespace Welririx.AssetManagement.AgencyDefined
{
    using Welririx.Core.Business;

    public interface IAssetTypeComponentTypeCollectionBase : IComponentCollection
    {
        int AssetType { get; set; }
    }

    public interface IAssetTypeComponentTypeCollection : IAssetTypeComponentTypeCollectionBase
    {
    }

    public interface IAssetTypeUnitTypeCollectionBase : IComponentCollection
    {
        int AssetType { get; set; }
    }

    public interface IAssetTypeUnitTypeCollection : IAssetTypeUnitTypeCollectionBase
    {
    }
}
