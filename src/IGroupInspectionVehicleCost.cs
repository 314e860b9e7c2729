/*
 * Declares the contract of a vehicle cost row charged to a group inspection. It names a vehicle
 * asset, its vehicle type and an operator, and records quantity used, rate and total over a charge
 * window between source and destination budget numbers.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component GroupInspectionVehicleCostBase: its columns and children.</summary>
    public interface IGroupInspectionVehicleCostBase : IComponent
    {
        System.DateTime ChargeDateTime { get; set; }
        System.DateTime ChargeDateTimeEnd { get; set; }
        System.Decimal Rate { get; set; }
        System.Decimal TotalCost { get; set; }
        System.Double QuantityUsed { get; set; }
        System.Int32 CostKey { get; set; }
        System.String Comments { get; set; }
        Welririx.AssetManagement.Fleet.IVehicleType VehicleType { get; set; }
        /// <summary>
        /// Typed as the general IAsset, so the type system does not limit it to vehicles, and no
        /// link to VehicleType is enforced here.
        /// </summary>
        Welririx.AssetManagement.IAsset Vehicle { get; set; }
        Welririx.Resources.IBudgetNumber DestinationBudgetKey { get; set; }
        Welririx.Resources.IBudgetNumber SourceBudgetKey { get; set; }
        Welririx.Resources.IEmployee Operator { get; set; }
    }

    /// <summary>The interface of GroupInspectionVehicleCost.</summary>
    public interface IGroupInspectionVehicleCost : IGroupInspectionVehicleCostBase
    {
    }

    // IGroupInspectionVehicleCostCollection(Base): declared in GroupInspectionVehicleCostCollection.cs and GroupInspectionVehicleCostCollectionBase.cs.
}
