// Stand-in for the asset module Welririx.AssetManagement.Plant: the child collections the asset master (AssetBase) declares; declared types only.
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Plant
{
    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IFACLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IFACLinkComponentCollection : IFACLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IFSULinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IFSULinkComponentCollection : IFSULinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IPEQLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IPEQLinkComponentCollection : IPEQLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IPMSLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IPMSLinkComponentCollection : IPMSLinkComponentCollectionBase
    {
    }
}

namespace Welririx.AssetManagement.Plant
{
    using System;
    using Welririx.Modules;

    /// <summary>A plant equipment type code (PLANTEQUIPMENTTYPE), as an inspection type's plant equipment template names it.</summary>
    public interface IPlantEquipmentType : IComponentCode
    {
        Welririx.AssetManagement.IAssetUnitOfMeasure UnitOfWork { get; }
    }

    [Serializable]
    public class PlantEquipmentType : ModuleCode, IPlantEquipmentType
    {
        public PlantEquipmentType() : base("AssetManagement.Plant", "PLANTEQUIPMENTTYPE", "PlantEquipmentType", true) { }
    }
}

namespace Welririx.AssetManagement.Plant
{
    using Welririx.Core.Business;

    // The detail assets whose length, area or usage an asset group's present-condition report totals (called members only).
    public interface IPlantEquipment : IComponent { int AssetKey { get; set; } double TotalUsage { get; } }
    public interface IPlantMiscellaneous : IComponent { int AssetKey { get; set; } double Length { get; } string LengthUOM { get; } double Width { get; } string WidthUOM { get; } }
}
