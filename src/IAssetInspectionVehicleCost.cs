/*
 * Declares the members of a vehicle cost row kept against an asset inspection, and of the
 * collection of such rows. Asset and Vehicle are both IAsset, so the compiler will not catch one
 * being assigned in place of the other. All members sit in the Base interfaces, and the final
 * interfaces derive from them and add none.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component AssetInspectionVehicleCostBase: its columns and children.</summary>
    public interface IAssetInspectionVehicleCostBase : IComponent
    {
        IAsset Asset { get; set; }
        IAssetType AssetType { get; set; }
        Welririx.Resources.IBudgetNumber DestinationBudgetKey { get; set; }
        Welririx.Resources.IEmployee Operator { get; set; }
        Welririx.Resources.IBudgetNumber SourceBudgetKey { get; set; }
        IAsset Vehicle { get; set; }
        Welririx.AssetManagement.Fleet.IVehicleType VehicleType { get; set; }
        DateTime ChargeDateTime { get; set; }
        DateTime ChargeDateTimeEnd { get; set; }
        string Comments { get; set; }
        int InspectionKey { get; set; }
        int InspectionType { get; set; }
        /// <summary>
        /// QuantityUsed is a double while Rate and TotalCost are decimal, so an explicit cast is
        /// needed to combine them.
        /// </summary>
        double QuantityUsed { get; set; }
        decimal Rate { get; set; }
        AssetInspectionSource Source { get; set; }
        decimal TotalCost { get; set; }
    }

    /// <summary>The interface of AssetInspectionVehicleCost.</summary>
    public interface IAssetInspectionVehicleCost : IAssetInspectionVehicleCostBase
    {
    }

    /// <summary>The filter of the collection of AssetInspectionVehicleCost rows.</summary>
    public interface IAssetInspectionVehicleCostCollectionBase : IComponentCollection
    {
        /// <summary>
        /// This filter is an integer key, set apart from the IAsset the row's Asset property holds.
        /// </summary>
        int Asset { get; set; }
    }

    public interface IAssetInspectionVehicleCostCollection : IAssetInspectionVehicleCostCollectionBase
    {
    }
}
