/*
 * Declares the contract of a contractor cost row charged to a group inspection. The generated base
 * holds the columns, the plain interface adds nothing, and the collection base exposes the filter.
 * A row links a contractor contact to a service contract, one of its line items and a rate. It
 * also records usage in a unit of measure over a charge window, between a source and a destination
 * budget number.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component GroupInspectionContractorCostBase: its columns and children.</summary>
    public interface IGroupInspectionContractorCostBase : IComponent
    {
        System.DateTime ChargeDateTime { get; set; }
        System.DateTime ChargeDateTimeEnd { get; set; }
        /// <summary>
        /// Rate, TotalCost and Usage are separate settable members, so nothing in this interface
        /// binds TotalCost to Rate times Usage.
        /// </summary>
        System.Decimal Rate { get; set; }
        System.Decimal TotalCost { get; set; }
        System.Double Usage { get; set; }
        System.Int32 CostKey { get; set; }
        System.String Comments { get; set; }
        Welririx.AssetManagement.IAssetUnitOfMeasure UnitOfMeasure { get; set; }
        Welririx.Contract.IServiceContract Contract { get; set; }
        Welririx.Contract.IServiceContractLineItem ContractLineItem { get; set; }
        Welririx.Contract.IServiceContractRate ContractRate { get; set; }
        Welririx.Resources.IBudgetNumber DestinationBudgetKey { get; set; }
        Welririx.Resources.IBudgetNumber SourceBudgetKey { get; set; }
        Welririx.Resources.IContactIdentity ContractorContact { get; set; }
    }

    /// <summary>The interface of GroupInspectionContractorCost.</summary>
    public interface IGroupInspectionContractorCost : IGroupInspectionContractorCostBase
    {
    }

    /// <summary>The interface of the generated collection of GroupInspectionContractorCost rows (its filter).</summary>
    public interface IGroupInspectionContractorCostCollectionBase : IComponentCollection
    {
        /// <summary>
        /// The filter is the parent's int key, not an IGroupInspection reference, so callers set it
        /// to the group inspection's key value.
        /// </summary>
        int GroupInspection { get; set; }
    }

    /// <summary>The interface of GroupInspectionContractorCostCollection.</summary>
    public interface IGroupInspectionContractorCostCollection : IGroupInspectionContractorCostCollectionBase
    {
    }
}
