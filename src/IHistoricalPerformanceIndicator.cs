using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component HistoricalPerformanceIndicator.</summary>
    public interface IHistoricalPerformanceIndicatorBase : IComponent
    {
    }

    /// <summary>The interface of HistoricalPerformanceIndicator.</summary>
    public interface IHistoricalPerformanceIndicator : IHistoricalPerformanceIndicatorBase
    {
    }

    /// <summary>The interface of the collection of HistoricalPerformanceIndicator.</summary>
    public interface IHistoricalPerformanceIndicatorCollectionBase : IComponentCollection
    {
        int PerformanceKey { get; set; }
    }

    public interface IHistoricalPerformanceIndicatorCollection : IHistoricalPerformanceIndicatorCollectionBase
    {
    }
}
