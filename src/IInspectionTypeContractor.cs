using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component InspectionTypeContractorBase (an inspection type's contractor template).</summary>
    public interface IInspectionTypeContractorBase : IComponent
    {
    }

    /// <summary>The interface of InspectionTypeContractor.</summary>
    public interface IInspectionTypeContractor : IInspectionTypeContractorBase
    {
    }

    /// <summary>The interface of the generated collection of InspectionTypeContractor.</summary>
    public interface IInspectionTypeContractorCollectionBase : IComponentCollection
    {
    }

    /// <summary>The interface of InspectionTypeContractorCollection.</summary>
    public interface IInspectionTypeContractorCollection : IInspectionTypeContractorCollectionBase
    {
    }
}
