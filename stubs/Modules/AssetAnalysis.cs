// Stand-in for the asset module Welririx.AssetManagement.AssetAnalysis: the child collections the asset master (AssetBase) declares; declared types only.
using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetAnalysis
{
    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface INeedsAnalysisSegmentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface INeedsAnalysisSegmentCollection : INeedsAnalysisSegmentCollectionBase
    {
    }
}

namespace Welririx.AssetManagement.AssetAnalysis
{
    /// <summary>A predictive (deterioration) curve, by name.</summary>
    public interface IPredictiveCurve : IComponent
    {
        string Name { get; set; }
        Welririx.Core.Result PredictedYValue(int startYear, double startValue, double year, out double predicted);
    }
}

namespace Welririx.AssetManagement.AssetAnalysis
{
    /// <summary>The needs-analysis results of a condition index, a child of the index.</summary>
    public interface INeedsAnalysisResultIndexCollectionBase : IComponentCollection
    {
        int Index { get; set; }
    }

    public interface INeedsAnalysisResultIndexCollection : INeedsAnalysisResultIndexCollectionBase
    {
    }
}
