using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component GroupInspectionPlantEquipmentCostBase: its columns and children.</summary>
    public interface IGroupInspectionPlantEquipmentCostBase : IComponent
    {
        DateTime ChargeDateTime { get; set; }
        DateTime ChargeDateTimeEnd { get; set; }
        IAsset EquipmentUnit { get; set; }
        Welririx.Resources.IBudgetNumber DestinationBudgetKey { get; set; }
        Welririx.Resources.IBudgetNumber SourceBudgetKey { get; set; }
        Welririx.Resources.IEmployee Operator { get; set; }
        Welririx.AssetManagement.Plant.IPlantEquipmentType EquipmentType { get; set; }
        decimal Rate { get; set; }
        decimal TotalCost { get; set; }
        double QuantityUsed { get; set; }
        int CostKey { get; set; }
        string Comments { get; set; }
    }

    /// <summary>The interface of GroupInspectionPlantEquipmentCost.</summary>
    public interface IGroupInspectionPlantEquipmentCost : IGroupInspectionPlantEquipmentCostBase
    {
    }

    /// <summary>The interface of the generated collection of GroupInspectionPlantEquipmentCost rows (its filter).</summary>
    public interface IGroupInspectionPlantEquipmentCostCollectionBase : IComponentCollection
    {
        int GroupInspection { get; set; }
    }

    /// <summary>The interface of GroupInspectionPlantEquipmentCostCollection.</summary>
    public interface IGroupInspectionPlantEquipmentCostCollection : IGroupInspectionPlantEquipmentCostCollectionBase
    {
    }
}
