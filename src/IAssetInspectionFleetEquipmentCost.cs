using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>A cost of an asset inspection (part G writes the component; part F deletes it with its inspection).</summary>
    public interface IAssetInspectionFleetEquipmentCostBase : IComponent
    {
    }

    public interface IAssetInspectionFleetEquipmentCost : IAssetInspectionFleetEquipmentCostBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IAssetInspectionFleetEquipmentCostCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IAssetInspectionFleetEquipmentCostCollection : IAssetInspectionFleetEquipmentCostCollectionBase
    {
    }
}
