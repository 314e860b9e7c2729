// Stand-in for the asset module Welririx.AssetManagement.Fleet: the child collections the asset master (AssetBase) declares; declared types only.
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Fleet
{
    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IVehicleContactCollectionBase : IComponentCollection
    {
        int Vehicle { get; set; }
    }

    public interface IVehicleContactCollection : IVehicleContactCollectionBase
    {
    }
}

namespace Welririx.AssetManagement.Fleet
{
    using System;
    using Welririx.Modules;

    /// <summary>A fleet equipment type code (FLEETEQUIPMENTTYPE), as an inspection type's fleet equipment template names it.</summary>
    public interface IFleetEquipmentType : IComponentCode
    {
        Welririx.AssetManagement.IAssetUnitOfMeasure UnitOfWork { get; }
    }

    [Serializable]
    public class FleetEquipmentType : ModuleCode, IFleetEquipmentType
    {
        public FleetEquipmentType() : base("AssetManagement.Fleet", "FLEETEQUIPMENTTYPE", "FleetEquipmentType", true) { }
    }

    /// <summary>A vehicle type code (FLEETVEHICLETYPE), as an inspection type's vehicle usage template names it.</summary>
    public interface IVehicleType : IComponentCode
    {
        Welririx.AssetManagement.IAssetUnitOfMeasure UnitOfWork { get; }
    }

    [Serializable]
    public class VehicleType : ModuleCode, IVehicleType
    {
        public VehicleType() : base("AssetManagement.Fleet", "FLEETVEHICLETYPE", "VehicleType", true) { }
    }
}

namespace Welririx.AssetManagement.Fleet
{
    using Welririx.Core.Business;

    // The detail assets whose length, area or usage an asset group's present-condition report totals (called members only).
    public interface IFleetEquipment : IComponent { int AssetKey { get; set; } double TotalUsage { get; } }
    public interface IVehicle : IComponent { int AssetKey { get; set; } double TotalUsage { get; } }
}
