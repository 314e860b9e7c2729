using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component GroupInspectionExtraItemCostBase: its columns and children.</summary>
    public interface IGroupInspectionExtraItemCostBase : IComponent
    {
        DateTime ChargeDateTime { get; set; }
        DateTime ChargeDateTimeEnd { get; set; }
        Decimal Rate { get; set; }
        Decimal TotalCost { get; set; }
        Double QuantityUsed { get; set; }
        Welririx.Resources.IBudgetNumber DestinationBudgetKey { get; set; }
        Welririx.Resources.IBudgetNumber SourceBudgetKey { get; set; }
        IExtraItem ExtraItem { get; set; }
        int CostKey { get; set; }
        string Comments { get; set; }
    }

    /// <summary>The interface of GroupInspectionExtraItemCost.</summary>
    public interface IGroupInspectionExtraItemCost : IGroupInspectionExtraItemCostBase
    {
    }

    /// <summary>The interface of the generated collection of GroupInspectionExtraItemCost rows (its filter).</summary>
    public interface IGroupInspectionExtraItemCostCollectionBase : IComponentCollection
    {
        int GroupInspection { get; set; }
    }

    /// <summary>The interface of GroupInspectionExtraItemCostCollection.</summary>
    public interface IGroupInspectionExtraItemCostCollection : IGroupInspectionExtraItemCostCollectionBase
    {
    }
}
