using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component InspectionTypeVehicleUsageBase (an inspection type's vehicle usage template).</summary>
    public interface IInspectionTypeVehicleUsageBase : IComponent
    {
    }

    /// <summary>The interface of InspectionTypeVehicleUsage.</summary>
    public interface IInspectionTypeVehicleUsage : IInspectionTypeVehicleUsageBase
    {
    }

    /// <summary>The interface of the generated collection of InspectionTypeVehicleUsage.</summary>
    public interface IInspectionTypeVehicleUsageCollectionBase : IComponentCollection
    {
    }

    /// <summary>The interface of InspectionTypeVehicleUsageCollection.</summary>
    public interface IInspectionTypeVehicleUsageCollection : IInspectionTypeVehicleUsageCollectionBase
    {
    }
}
