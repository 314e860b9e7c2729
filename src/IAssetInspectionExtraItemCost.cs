/*
 * Declares one extra-item cost row that is charged against an asset inspection. It has the same
 * shape as the contractor cost row, but an ExtraItem and QuantityUsed take the place of the
 * contract fields and Usage. The derived interfaces add no members, and the collection filters by
 * asset.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component AssetInspectionExtraItemCostBase: its columns and children.</summary>
    public interface IAssetInspectionExtraItemCostBase : IComponent
    {
        IAsset Asset { get; set; }
        IAssetType AssetType { get; set; }
        DateTime ChargeDateTime { get; set; }
        DateTime ChargeDateTimeEnd { get; set; }
        string Comments { get; set; }
        Welririx.Resources.IBudgetNumber DestinationBudgetKey { get; set; }
        /// <summary>
        /// The charged item is an IExtraItem rather than a contract line item.
        /// </summary>
        IExtraItem ExtraItem { get; set; }
        int InspectionKey { get; set; }
        int InspectionType { get; set; }
        /// <summary>
        /// QuantityUsed is double, while Rate and TotalCost are decimal. Each is set independently
        /// through its own property.
        /// </summary>
        double QuantityUsed { get; set; }
        decimal Rate { get; set; }
        AssetInspectionSource Source { get; set; }
        Welririx.Resources.IBudgetNumber SourceBudgetKey { get; set; }
        decimal TotalCost { get; set; }
    }

    /// <summary>The interface of AssetInspectionExtraItemCost.</summary>
    public interface IAssetInspectionExtraItemCost : IAssetInspectionExtraItemCostBase
    {
    }

    /// <summary>The filter of the collection of AssetInspectionExtraItemCost rows.</summary>
    public interface IAssetInspectionExtraItemCostCollectionBase : IComponentCollection
    {
        /// <summary>
        /// The asset filter is an int, unlike the row's IAsset-typed Asset property.
        /// </summary>
        int Asset { get; set; }
    }

    public interface IAssetInspectionExtraItemCostCollection : IAssetInspectionExtraItemCostCollectionBase
    {
    }
}
