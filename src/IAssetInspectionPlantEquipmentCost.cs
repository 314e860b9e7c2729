/*
 * Declares the members of a plant-equipment cost row kept against an asset inspection, and of the
 * collection of such rows. Its columns match the fleet-equipment cost row name for name, but
 * EquipmentType comes from the Plant namespace. Neither base interface derives from the other, so
 * one row type cannot stand in for the other. All members sit in the Base interfaces, and the
 * final ones add none.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component AssetInspectionPlantEquipmentCostBase: its columns and children.</summary>
    public interface IAssetInspectionPlantEquipmentCostBase : IComponent
    {
        IAsset Asset { get; set; }
        IAssetType AssetType { get; set; }
        DateTime ChargeDateTime { get; set; }
        DateTime ChargeDateTimeEnd { get; set; }
        string Comments { get; set; }
        Welririx.Resources.IBudgetNumber DestinationBudgetKey { get; set; }
        Welririx.AssetManagement.Plant.IPlantEquipmentType EquipmentType { get; set; }
        IAsset EquipmentUnit { get; set; }
        int InspectionKey { get; set; }
        int InspectionType { get; set; }
        Welririx.Resources.IEmployee Operator { get; set; }
        /// <summary>
        /// QuantityUsed is a double beside the decimal Rate and TotalCost, so combining them in C#
        /// needs an explicit cast.
        /// </summary>
        double QuantityUsed { get; set; }
        decimal Rate { get; set; }
        AssetInspectionSource Source { get; set; }
        Welririx.Resources.IBudgetNumber SourceBudgetKey { get; set; }
        decimal TotalCost { get; set; }
    }

    /// <summary>The interface of AssetInspectionPlantEquipmentCost.</summary>
    public interface IAssetInspectionPlantEquipmentCost : IAssetInspectionPlantEquipmentCostBase
    {
    }

    /// <summary>The filter of the collection of AssetInspectionPlantEquipmentCost rows.</summary>
    public interface IAssetInspectionPlantEquipmentCostCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IAssetInspectionPlantEquipmentCostCollection : IAssetInspectionPlantEquipmentCostCollectionBase
    {
    }
}
