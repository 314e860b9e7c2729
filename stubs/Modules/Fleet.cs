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
    /// <summary>A fleet equipment type (a code), as an inspection's equipment cost names it.</summary>
    public interface IFleetEquipmentType : IComponentCode
    {
    }

    /// <summary>A vehicle type (a code), as an inspection's vehicle cost names it.</summary>
    public interface IVehicleType : IComponentCode
    {
    }
}
