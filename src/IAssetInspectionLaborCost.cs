/*
 * Declares the members of a labor cost row kept against an asset inspection, and of the collection
 * of such rows. All members sit in the Base interfaces, and the final interfaces derive from them
 * and add none. Besides the employee, job class and pay type, each row carries several decimal
 * rate, benefit and adjustment values, each settable on its own.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component AssetInspectionLaborCostBase: its columns and children.</summary>
    public interface IAssetInspectionLaborCostBase : IComponent
    {
        IAsset Asset { get; set; }
        IAssetType AssetType { get; set; }
        Welririx.Resources.IBudgetNumber DestinationBudgetKey { get; set; }
        Welririx.Resources.IEmployee Employee { get; set; }
        Welririx.Resources.IJobClass JobClassification { get; set; }
        Welririx.Resources.IPayType PayType { get; set; }
        Welririx.Resources.IBudgetNumber SourceBudgetKey { get; set; }
        decimal BenefitMultiplier { get; set; }
        decimal BenefitRate { get; set; }
        DateTime ChargeDateTime { get; set; }
        DateTime ChargeDateTimeEnd { get; set; }
        string Comments { get; set; }
        decimal HourlyAdjustment { get; set; }
        /// <summary>
        /// HoursWorked is a double while every rate, multiplier, adjustment and cost member here is
        /// decimal, so mixing them needs an explicit cast.
        /// </summary>
        double HoursWorked { get; set; }
        int InspectionKey { get; set; }
        int InspectionType { get; set; }
        decimal Rate { get; set; }
        decimal RateAdditive { get; set; }
        decimal RateMultiplier { get; set; }
        AssetInspectionSource Source { get; set; }
        decimal TotalCost { get; set; }
    }

    /// <summary>The interface of AssetInspectionLaborCost.</summary>
    public interface IAssetInspectionLaborCost : IAssetInspectionLaborCostBase
    {
    }

    /// <summary>The filter of the collection of AssetInspectionLaborCost rows.</summary>
    public interface IAssetInspectionLaborCostCollectionBase : IComponentCollection
    {
        /// <summary>
        /// This filter is an integer asset key, not the IAsset the row exposes.
        /// </summary>
        int Asset { get; set; }
    }

    public interface IAssetInspectionLaborCostCollection : IAssetInspectionLaborCostCollectionBase
    {
    }
}
