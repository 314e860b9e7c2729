/*
 * Declares the contract of a labor cost row charged to a group inspection. The row names an
 * employee, job classification and pay type, records hours worked over a charge window, and
 * carries the pieces of the pay rate, benefit figures, a total and two budget numbers. The
 * collection base is filtered by the owning group inspection's key.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component GroupInspectionLaborCostBase: its columns and children.</summary>
    public interface IGroupInspectionLaborCostBase : IComponent
    {
        DateTime ChargeDateTime { get; set; }
        DateTime ChargeDateTimeEnd { get; set; }
        Welririx.Resources.IBudgetNumber DestinationBudgetKey { get; set; }
        Welririx.Resources.IBudgetNumber SourceBudgetKey { get; set; }
        Welririx.Resources.IEmployee Employee { get; set; }
        Welririx.Resources.IJobClass JobClassification { get; set; }
        Welririx.Resources.IPayType PayType { get; set; }
        /// <summary>
        /// The rate is declared as six independent settable decimals beside TotalCost; this
        /// interface fixes no formula combining them.
        /// </summary>
        decimal BenefitMultiplier { get; set; }
        decimal BenefitRate { get; set; }
        decimal HourlyAdjustment { get; set; }
        decimal Rate { get; set; }
        decimal RateAdditive { get; set; }
        decimal RateMultiplier { get; set; }
        decimal TotalCost { get; set; }
        /// <summary>
        /// HoursWorked is a double while every money member is decimal, so multiplying hours by a
        /// rate in C# needs an explicit conversion.
        /// </summary>
        double HoursWorked { get; set; }
        int CostKey { get; set; }
        string Comments { get; set; }
    }

    /// <summary>The interface of GroupInspectionLaborCost.</summary>
    public interface IGroupInspectionLaborCost : IGroupInspectionLaborCostBase
    {
    }

    /// <summary>The interface of the generated collection of GroupInspectionLaborCost rows (its filter).</summary>
    public interface IGroupInspectionLaborCostCollectionBase : IComponentCollection
    {
        /// <summary>
        /// Takes the owning group inspection's int key, not a reference to it.
        /// </summary>
        int GroupInspection { get; set; }
    }

    /// <summary>The interface of GroupInspectionLaborCostCollection.</summary>
    public interface IGroupInspectionLaborCostCollection : IGroupInspectionLaborCostCollectionBase
    {
    }
}
