using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component AverageMonthlyUsageRun.</summary>
    public interface IAverageMonthlyUsageRunBase : IComponent
    {
        int AssetCount { get; set; }
        IAssetType AssetType { get; set; }
        int AverageMonthlyUsageRunKey { get; set; }
        IEventHandler ConditionFormula { get; set; }
        int ExceptionCount { get; set; }
        Welririx.Core.BatchProcessing.ISchedule Schedule { get; set; }
        DateTime StopDateTime { get; set; }
        string UnitType { get; set; }
    }

    /// <summary>The interface of AverageMonthlyUsageRun: a run of the average-monthly-usage batch.</summary>
    public interface IAverageMonthlyUsageRun : IAverageMonthlyUsageRunBase
    {
        ComponentBatchFlags BatchFlags { get; set; }
    }

    /// <summary>The interface of the collection of AverageMonthlyUsageRun records.</summary>
    public interface IAverageMonthlyUsageRunCollectionBase : IComponentCollection
    {
    }

    /// <summary>The interface of the collection of AverageMonthlyUsageRun records.</summary>
    public interface IAverageMonthlyUsageRunCollection : IAverageMonthlyUsageRunCollectionBase
    {
    }
}
