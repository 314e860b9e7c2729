using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component InspectionToolBase (the code lookup of inspection tools).</summary>
    public interface IInspectionToolBase : IComponentCode
    {
        IAssetUnitOfMeasure UsageUnit { get; set; }
    }

    /// <summary>The interface of InspectionTool.</summary>
    public interface IInspectionTool : IInspectionToolBase
    {
    }

    /// <summary>The interface of the generated collection of InspectionTool.</summary>
    public interface IInspectionToolCollectionBase : IComponentCodeCollection
    {
    }

    /// <summary>The interface of InspectionToolCollection.</summary>
    public interface IInspectionToolCollection : IInspectionToolCollectionBase
    {
    }
}
