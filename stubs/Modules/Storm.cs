// Stand-in for the asset module Welririx.AssetManagement.Storm: the child collections the asset master (AssetBase) declares; declared types only.
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISTBFLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISTBFLinkComponentCollection : ISTBFLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISTCHLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISTCHLinkComponentCollection : ISTCHLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISTINLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISTINLinkComponentCollection : ISTINLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISTLSLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISTLSLinkComponentCollection : ISTLSLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISTLVLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISTLVLinkComponentCollection : ISTLVLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISTMCLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISTMCLinkComponentCollection : ISTMCLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISTMHLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISTMHLinkComponentCollection : ISTMHLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISTMNLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISTMNLinkComponentCollection : ISTMNLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISTMRLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISTMRLinkComponentCollection : ISTMRLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISTMSLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISTMSLinkComponentCollection : ISTMSLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISTMTLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISTMTLinkComponentCollection : ISTMTLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISTNDLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISTNDLinkComponentCollection : ISTNDLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISTPLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISTPLinkComponentCollection : ISTPLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISTSBLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISTSBLinkComponentCollection : ISTSBLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISTSLLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISTSLLinkComponentCollection : ISTSLLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISTVLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISTVLinkComponentCollection : ISTVLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IStormChannelDrainageConnectionCollectionBase : IComponentCollection
    {
        int StormChannelDrainageConnectionKey { get; set; }
    }

    public interface IStormChannelDrainageConnectionCollection : IStormChannelDrainageConnectionCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IStormServiceLineCASCollectionBase : IComponentCollection
    {
        int ServiceLine { get; set; }
    }

    public interface IStormServiceLineCASCollection : IStormServiceLineCASCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IStormServiceLineGenericClassCollectionBase : IComponentCollection
    {
        int ServiceLine { get; set; }
    }

    public interface IStormServiceLineGenericClassCollection : IStormServiceLineGenericClassCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IStormStorageBasinCapacityCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IStormStorageBasinCapacityCollection : IStormStorageBasinCapacityCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IStormStorageBasinDrainageCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IStormStorageBasinDrainageCollection : IStormStorageBasinDrainageCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IStormStorageBasinFloodLevelCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IStormStorageBasinFloodLevelCollection : IStormStorageBasinFloodLevelCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IStormValveCollectionBase : IComponentCollection
    {
        int Intersection { get; set; }
    }

    public interface IStormValveCollection : IStormValveCollectionBase
    {
    }
}

namespace Welririx.AssetManagement.Storm
{
    /// <summary>A meter register (keeps no usage readings of its own).</summary>
    public interface IStormMeterRegister : IComponent
    {
        int AssetKey { get; set; }
        double TotalUsage { get; }
    }

    /// <summary>A meter component (keeps no usage readings of its own).</summary>
    public interface IStormMeterComponent : IComponent
    {
        int AssetKey { get; set; }
        double TotalUsage { get; }
    }
}

namespace Welririx.AssetManagement.Storm
{
    using Welririx.Core.Business;

    // The detail assets whose length, area or usage an asset group's present-condition report totals (called members only).
    public interface IStormChannel : IComponent { int AssetKey { get; set; } double Length { get; } string LengthUOM { get; } }
    public interface IStormLevee : IComponent { int AssetKey { get; set; } double Length { get; } string LengthUOM { get; } }
    public interface IStormMain : IComponent { int AssetKey { get; set; } double PipeLength { get; } string PipeLengthUOM { get; } }
    public interface IStormMeter : IComponent { int AssetKey { get; set; } double TotalUsage { get; } }
    public interface IStormMiscellaneous : IComponent { int AssetKey { get; set; } double Length { get; } string LengthUOM { get; } double Width { get; } string WidthUOM { get; } }
    public interface IStormPump : IComponent { int AssetKey { get; set; } double TotalUsage { get; } }
    public interface IStormServiceLine : IComponent { int AssetKey { get; set; } double Length { get; } string LengthUOM { get; } }
    public interface IStormValve : IComponent { int AssetKey { get; set; } double TotalUsage { get; } }
}
