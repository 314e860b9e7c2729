using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component InspectionTypeFEQBase (an inspection type's fleet equipment template).</summary>
    public interface IInspectionTypeFEQBase : IComponent
    {
    }

    /// <summary>The interface of InspectionTypeFEQ.</summary>
    public interface IInspectionTypeFEQ : IInspectionTypeFEQBase
    {
    }

    /// <summary>The interface of the generated collection of InspectionTypeFEQ.</summary>
    public interface IInspectionTypeFEQCollectionBase : IComponentCollection
    {
    }

    /// <summary>The interface of InspectionTypeFEQCollection.</summary>
    public interface IInspectionTypeFEQCollection : IInspectionTypeFEQCollectionBase
    {
    }
}
