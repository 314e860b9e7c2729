// Stand-in for the asset module Welririx.AssetManagement.Building: the child collections the asset master (AssetBase) declares; declared types only.
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Building
{
    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IBLDGLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IBLDGLinkComponentCollection : IBLDGLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IBuildingFacilityCollectionBase : IComponentCollection
    {
        int Building { get; set; }
        int Facility { get; set; }
    }

    public interface IBuildingFacilityCollection : IBuildingFacilityCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IBuildingFloorCollectionBase : IComponentCollection
    {
        int Building { get; set; }
    }

    public interface IBuildingFloorCollection : IBuildingFloorCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IBuildingRoomCollectionBase : IComponentCollection
    {
        int Building { get; set; }
    }

    public interface IBuildingRoomCollection : IBuildingRoomCollectionBase
    {
    }
}

namespace Welririx.AssetManagement.Building
{
    /// <summary>A floor of a building.</summary>
    public interface IBuildingFloorBase : IComponent
    {
        int FloorDetailKey { get; set; }
    }

    public interface IBuildingFloor : IBuildingFloorBase
    {
    }

    /// <summary>A room of a building.</summary>
    public interface IBuildingRoomBase : IComponent
    {
        int RoomDetailKey { get; set; }
    }

    public interface IBuildingRoom : IBuildingRoomBase
    {
    }
}
