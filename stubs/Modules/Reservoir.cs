// Stand-in for the asset module Welririx.AssetManagement.Reservoir: the child collections the asset master (AssetBase) declares; declared types only.
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IREMBLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IREMBLinkComponentCollection : IREMBLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IRESLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IRESLinkComponentCollection : IRESLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IRINSLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IRINSLinkComponentCollection : IRINSLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IRMSLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IRMSLinkComponentCollection : IRMSLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IRSBLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IRSBLinkComponentCollection : IRSBLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IRSPLLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IRSPLLinkComponentCollection : IRSPLLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IReservoirInstConstCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IReservoirInstConstCollection : IReservoirInstConstCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IReservoirSpillwayDepthDischargeCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IReservoirSpillwayDepthDischargeCollection : IReservoirSpillwayDepthDischargeCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IReservoirStorageBasinCapacityCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IReservoirStorageBasinCapacityCollection : IReservoirStorageBasinCapacityCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IReservoirStorageBasinDrainageCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IReservoirStorageBasinDrainageCollection : IReservoirStorageBasinDrainageCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IReservoirStorageBasinFloodLevelCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IReservoirStorageBasinFloodLevelCollection : IReservoirStorageBasinFloodLevelCollectionBase
    {
    }
}

namespace Welririx.AssetManagement.Reservoir
{
    using Welririx.Core.Business;

    // The detail assets whose length, area or usage an asset group's present-condition report totals (called members only).
    public interface IReservoirEmbankment : IComponent { int AssetKey { get; set; } double Length { get; } string LengthUOM { get; } }
    public interface IReservoirInstrument : IComponent { int AssetKey { get; set; } double TotalUsage { get; } }
    public interface IReservoirMiscellaneous : IComponent { int AssetKey { get; set; } double Length { get; } string LengthUOM { get; } double Width { get; } string WidthUOM { get; } }
}
