using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component InspectionTypeToolBase (an inspection type's tool template).</summary>
    public interface IInspectionTypeToolBase : IComponent
    {
    }

    /// <summary>The interface of InspectionTypeTool.</summary>
    public interface IInspectionTypeTool : IInspectionTypeToolBase
    {
    }

    /// <summary>The interface of the generated collection of InspectionTypeTool.</summary>
    public interface IInspectionTypeToolCollectionBase : IComponentCollection
    {
    }

    /// <summary>The interface of InspectionTypeToolCollection.</summary>
    public interface IInspectionTypeToolCollection : IInspectionTypeToolCollectionBase
    {
    }
}
