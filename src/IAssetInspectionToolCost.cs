/*
 * Declares the members of a tool cost row kept against an asset inspection, and of the collection
 * of such rows. Unlike the other inspection cost rows, the asset is named AssetKey on both the row
 * and the collection filter, so code written against Asset will not compile here. All members sit
 * in the Base interfaces.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component AssetInspectionToolCostBase: its columns and children.</summary>
    public interface IAssetInspectionToolCostBase : IComponent
    {
        IAsset AssetKey { get; set; }
        IAssetType AssetType { get; set; }
        DateTime ChargeDateTime { get; set; }
        DateTime ChargeDateTimeEnd { get; set; }
        string Comments { get; set; }
        Welririx.Resources.IBudgetNumber DestinationBudgetKey { get; set; }
        int InspectionKey { get; set; }
        int InspectionType { get; set; }
        double QuantityUsed { get; set; }
        decimal Rate { get; set; }
        AssetInspectionSource Source { get; set; }
        Welririx.Resources.IBudgetNumber SourceBudgetKey { get; set; }
        /// <summary>
        /// The tool charged is typed as IInspectionTool rather than as an equipment type and unit
        /// pair.
        /// </summary>
        IInspectionTool Tool { get; set; }
        decimal TotalCost { get; set; }
    }

    /// <summary>The interface of AssetInspectionToolCost.</summary>
    public interface IAssetInspectionToolCost : IAssetInspectionToolCostBase
    {
    }

    /// <summary>The filter of the collection of AssetInspectionToolCost rows.</summary>
    public interface IAssetInspectionToolCostCollectionBase : IComponentCollection
    {
        int AssetKey { get; set; }
    }

    public interface IAssetInspectionToolCostCollection : IAssetInspectionToolCostCollectionBase
    {
    }
}
