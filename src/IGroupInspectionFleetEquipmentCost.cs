using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component GroupInspectionFleetEquipmentCostBase: its columns and children.</summary>
    public interface IGroupInspectionFleetEquipmentCostBase : IComponent
    {
        System.DateTime ChargeDateTime { get; set; }
        System.DateTime ChargeDateTimeEnd { get; set; }
        Welririx.AssetManagement.Fleet.IFleetEquipmentType EquipmentType { get; set; }
        Welririx.AssetManagement.IAsset EquipmentUnit { get; set; }
        Welririx.Resources.IBudgetNumber DestinationBudgetKey { get; set; }
        Welririx.Resources.IBudgetNumber SourceBudgetKey { get; set; }
        Welririx.Resources.IEmployee Operator { get; set; }
        decimal Rate { get; set; }
        decimal TotalCost { get; set; }
        double QuantityUsed { get; set; }
        int CostKey { get; set; }
        string Comments { get; set; }
    }

    /// <summary>The interface of GroupInspectionFleetEquipmentCost.</summary>
    public interface IGroupInspectionFleetEquipmentCost : IGroupInspectionFleetEquipmentCostBase
    {
    }

    /// <summary>The interface of the generated collection of GroupInspectionFleetEquipmentCost rows (its filter).</summary>
    public interface IGroupInspectionFleetEquipmentCostCollectionBase : IComponentCollection
    {
        int GroupInspection { get; set; }
    }

    /// <summary>The interface of GroupInspectionFleetEquipmentCostCollection.</summary>
    public interface IGroupInspectionFleetEquipmentCostCollection : IGroupInspectionFleetEquipmentCostCollectionBase
    {
    }
}
