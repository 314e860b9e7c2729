using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component InspectionTypePEQBase (an inspection type's plant equipment template).</summary>
    public interface IInspectionTypePEQBase : IComponent
    {
    }

    /// <summary>The interface of InspectionTypePEQ.</summary>
    public interface IInspectionTypePEQ : IInspectionTypePEQBase
    {
    }

    /// <summary>The interface of the generated collection of InspectionTypePEQ.</summary>
    public interface IInspectionTypePEQCollectionBase : IComponentCollection
    {
    }

    /// <summary>The interface of InspectionTypePEQCollection.</summary>
    public interface IInspectionTypePEQCollection : IInspectionTypePEQCollectionBase
    {
    }
}
