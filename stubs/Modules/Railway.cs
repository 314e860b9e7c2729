// Stand-in for the asset module Welririx.AssetManagement.Railway: the child collections the asset master (AssetBase) declares; declared types only.
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Railway
{
    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IRAPPLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IRAPPLinkComponentCollection : IRAPPLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IRBRLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IRBRLinkComponentCollection : IRBRLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IRSEGLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IRSEGLinkComponentCollection : IRSEGLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IRSGLLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IRSGLLinkComponentCollection : IRSGLLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IRSGNLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IRSGNLinkComponentCollection : IRSGNLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IRSTNLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IRSTNLinkComponentCollection : IRSTNLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IRYRDLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IRYRDLinkComponentCollection : IRYRDLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IRailSegmentElementCollectionBase : IComponentCollection
    {
        int RailSegment { get; set; }
    }

    public interface IRailSegmentElementCollection : IRailSegmentElementCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IRailSignalHeadCollectionBase : IComponentCollection
    {
        int RailSignal { get; set; }
    }

    public interface IRailSignalHeadCollection : IRailSignalHeadCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IRailSignalPoleCollectionBase : IComponentCollection
    {
        int RailSignal { get; set; }
    }

    public interface IRailSignalPoleCollection : IRailSignalPoleCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IRailSignalSensorCollectionBase : IComponentCollection
    {
        int RailSignal { get; set; }
    }

    public interface IRailSignalSensorCollection : IRailSignalSensorCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISecondaryRailSignCollectionBase : IComponentCollection
    {
        int RailSign { get; set; }
    }

    public interface ISecondaryRailSignCollection : ISecondaryRailSignCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISegmentChemicalCollectionBase : IComponentCollection
    {
        int RailSegment { get; set; }
    }

    public interface ISegmentChemicalCollection : ISegmentChemicalCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISegmentCrossingCollectionBase : IComponentCollection
    {
        int RailCrossing { get; set; }
        int RailSegment { get; set; }
    }

    public interface ISegmentCrossingCollection : ISegmentCrossingCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISegmentVegetationCollectionBase : IComponentCollection
    {
        int RailSegment { get; set; }
    }

    public interface ISegmentVegetationCollection : ISegmentVegetationCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IXINGLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IXINGLinkComponentCollection : IXINGLinkComponentCollectionBase
    {
    }
}

namespace Welririx.AssetManagement.Railway
{
    using Welririx.Core.Business;

    // The detail assets whose length, area or usage an asset group's present-condition report totals (called members only).
    public interface IRailAppurtenance : IComponent { double AreaSize { get; } string AreaSizeUOM { get; } int AssetKey { get; set; } double Length { get; } string LengthUOM { get; } }
    public interface IRailBridge : IComponent { int AssetKey { get; set; } double DeckWidth { get; } string DeckWidthUOM { get; } double Length { get; } string LengthUOM { get; } }
    public interface IRailSegment : IComponent { int AssetKey { get; set; } double Length { get; } string LengthUOM { get; } }
    public interface IRailSignal : IComponent { int AssetKey { get; set; } double TotalUsage { get; } }
    public interface IRailway : IComponent { int AssetKey { get; set; } double LengthInFeet { get; } }
}
