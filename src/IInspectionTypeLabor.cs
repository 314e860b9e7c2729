using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component InspectionTypeLaborBase (an inspection type's labour template).</summary>
    public interface IInspectionTypeLaborBase : IComponent
    {
    }

    /// <summary>The interface of InspectionTypeLabor.</summary>
    public interface IInspectionTypeLabor : IInspectionTypeLaborBase
    {
    }

    /// <summary>The interface of the generated collection of InspectionTypeLabor.</summary>
    public interface IInspectionTypeLaborCollectionBase : IComponentCollection
    {
    }

    /// <summary>The interface of InspectionTypeLaborCollection.</summary>
    public interface IInspectionTypeLaborCollection : IInspectionTypeLaborCollectionBase
    {
    }
}
