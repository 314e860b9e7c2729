using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component GroupInspectionToolCostBase: its columns and children.</summary>
    public interface IGroupInspectionToolCostBase : IComponent
    {
        DateTime ChargeDateTime { get; set; }
        DateTime ChargeDateTimeEnd { get; set; }
        Decimal Rate { get; set; }
        Decimal TotalCost { get; set; }
        Welririx.Resources.IBudgetNumber DestinationBudgetKey { get; set; }
        Welririx.Resources.IBudgetNumber SourceBudgetKey { get; set; }
        IInspectionTool Tool { get; set; }
        String Comments { get; set; }
        double QuantityUsed { get; set; }
        int CostKey { get; set; }
    }

    /// <summary>The interface of GroupInspectionToolCost.</summary>
    public interface IGroupInspectionToolCost : IGroupInspectionToolCostBase
    {
    }

    /// <summary>The interface of the generated collection of GroupInspectionToolCost rows (its filter).</summary>
    public interface IGroupInspectionToolCostCollectionBase : IComponentCollection
    {
        int GroupInspection { get; set; }
    }

    /// <summary>The interface of GroupInspectionToolCostCollection.</summary>
    public interface IGroupInspectionToolCostCollection : IGroupInspectionToolCostCollectionBase
    {
    }
}
