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
        Welririx.Resources.ILaborType LaborType { get; set; }
        Welririx.Resources.ILeaveType LeaveType { get; set; }
        Welririx.Resources.IPayType PayType { get; set; }
        Welririx.Resources.IBudgetNumber SourceBudgetKey { get; set; }
        decimal BenefitMultiplier { get; set; }
        decimal BenefitRate { get; set; }
        DateTime ChargeDateTime { get; set; }
        DateTime ChargeDateTimeEnd { get; set; }
        string Comments { get; set; }
        int CostKey { get; set; }
        string CrewType { get; set; }
        decimal HourlyAdjustment { get; set; }
        double HoursWorked { get; set; }
        int InspectionKey { get; set; }
        int InspectionType { get; set; }
        decimal Rate { get; set; }
        decimal RateAdditive { get; set; }
        decimal RateMultiplier { get; set; }
        string Responsibility { get; set; }
        AssetInspectionSource Source { get; set; }
        decimal TotalCost { get; set; }
    }

    /// <summary>The interface of AssetInspectionLaborCost.</summary>
    public interface IAssetInspectionLaborCost : IAssetInspectionLaborCostBase
    {
        decimal AppliedRate { get; set; }
        Result AddCost();
        Result UpdateCost();
        Result DeleteCost();
        Result CalculateHoursWorked(double totalHours, double numberOfDays, double percentageHours, out double hoursWorked);
        Result CalculateTotalCost();
    }

    /// <summary>The filter of the collection of AssetInspectionLaborCost rows.</summary>
    public interface IAssetInspectionLaborCostCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
        int AssetType { get; set; }
        int CostKey { get; set; }
        int DestinationBudgetKey { get; set; }
        string Employee { get; set; }
        string JobClassification { get; set; }
        string LaborType { get; set; }
        string LeaveType { get; set; }
        string PayType { get; set; }
        int SourceBudgetKey { get; set; }
    }

    public interface IAssetInspectionLaborCostCollection : IAssetInspectionLaborCostCollectionBase
    {
    }
}
