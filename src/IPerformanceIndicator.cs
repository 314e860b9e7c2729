using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the code component PerformanceIndicator.</summary>
    public interface IPerformanceIndicatorBase : IComponentCode
    {
    }

    /// <summary>The interface of PerformanceIndicator.</summary>
    public interface IPerformanceIndicator : IPerformanceIndicatorBase
    {
    }

    /// <summary>The interface of the collection of PerformanceIndicator codes.</summary>
    public interface IPerformanceIndicatorCollectionBase : IComponentCodeCollection
    {
    }

    /// <summary>The interface of the collection of PerformanceIndicator codes.</summary>
    public interface IPerformanceIndicatorCollection : IPerformanceIndicatorCollectionBase
    {
    }
}
