/*
 * Declares one contractor cost row that is charged against an asset inspection. Each row links an
 * asset and asset type, a service contract with its line item and rate, a contractor contact, and
 * source and destination budget numbers. The derived interfaces add no members, and the collection
 * filters by asset.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component AssetInspectionContractorCostBase: its columns and children.</summary>
    public interface IAssetInspectionContractorCostBase : IComponent
    {
        IAsset Asset { get; set; }
        IAssetType AssetType { get; set; }
        Welririx.Contract.IServiceContract Contract { get; set; }
        Welririx.Contract.IServiceContractLineItem ContractLineItem { get; set; }
        Welririx.Resources.IContactIdentity ContractorContact { get; set; }
        Welririx.Contract.IServiceContractRate ContractRate { get; set; }
        Welririx.Resources.IBudgetNumber DestinationBudgetKey { get; set; }
        Welririx.Resources.IBudgetNumber SourceBudgetKey { get; set; }
        IAssetUnitOfMeasure UnitOfMeasure { get; set; }
        /// <summary>
        /// InspectionKey and InspectionType are int here, whereas IAssetInspectionBase declares
        /// InspectionType as a string.
        /// </summary>
        int InspectionKey { get; set; }
        int InspectionType { get; set; }
        double Usage { get; set; }
        /// <summary>
        /// The charge is bounded by a start and end DateTime pair.
        /// </summary>
        DateTime ChargeDateTime { get; set; }
        DateTime ChargeDateTimeEnd { get; set; }
        string Comments { get; set; }
        /// <summary>
        /// Rate and TotalCost are decimal and Usage is double. Each has its own setter, so nothing
        /// in this interface derives TotalCost from the other two.
        /// </summary>
        decimal Rate { get; set; }
        AssetInspectionSource Source { get; set; }
        decimal TotalCost { get; set; }
    }

    /// <summary>The interface of AssetInspectionContractorCost.</summary>
    public interface IAssetInspectionContractorCost : IAssetInspectionContractorCostBase
    {
    }

    /// <summary>The filter of the collection of AssetInspectionContractorCost rows.</summary>
    public interface IAssetInspectionContractorCostCollectionBase : IComponentCollection
    {
        /// <summary>
        /// The asset filter is an int, while the row's Asset property is an IAsset reference.
        /// </summary>
        int Asset { get; set; }
    }

    public interface IAssetInspectionContractorCostCollection : IAssetInspectionContractorCostCollectionBase
    {
    }
}
