// Stand-in for the asset module Welririx.AssetManagement.Street: the child collections the asset master (AssetBase) declares; declared types only.
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Street
{
    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IAPPLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IAPPLinkComponentCollection : IAPPLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IBRLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IBRLinkComponentCollection : IBRLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ICULLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ICULLinkComponentCollection : ICULLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IINLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IINLinkComponentCollection : IINLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IIntersectionCrossStreetCollectionBase : IComponentCollection
    {
        int Intersection { get; set; }
    }

    public interface IIntersectionCrossStreetCollection : IIntersectionCrossStreetCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IIntersectionCrosswalkCollectionBase : IComponentCollection
    {
        int Intersection { get; set; }
    }

    public interface IIntersectionCrosswalkCollection : IIntersectionCrosswalkCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IIntersectionLegendCollectionBase : IComponentCollection
    {
        int Intersection { get; set; }
    }

    public interface IIntersectionLegendCollection : IIntersectionLegendCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IIntersectionMarkingCollectionBase : IComponentCollection
    {
        int Intersection { get; set; }
    }

    public interface IIntersectionMarkingCollection : IIntersectionMarkingCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IIntersectionReflectiveMaterialCollectionBase : IComponentCollection
    {
        int Intersection { get; set; }
    }

    public interface IIntersectionReflectiveMaterialCollection : IIntersectionReflectiveMaterialCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ILANDLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ILANDLinkComponentCollection : ILANDLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ILGHTLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ILGHTLinkComponentCollection : ILGHTLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ILandscapeChemicalApplicationCollectionBase : IComponentCollection
    {
        int Landscape { get; set; }
    }

    public interface ILandscapeChemicalApplicationCollection : ILandscapeChemicalApplicationCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ILandscapeIrrigationComponentCollectionBase : IComponentCollection
    {
        int Landscape { get; set; }
    }

    public interface ILandscapeIrrigationComponentCollection : ILandscapeIrrigationComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ILandscapeVegitationCollectionBase : IComponentCollection
    {
        int Landscape { get; set; }
    }

    public interface ILandscapeVegitationCollection : ILandscapeVegitationCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ILightBracketCollectionBase : IComponentCollection
    {
        int StreetLight { get; set; }
    }

    public interface ILightBracketCollection : ILightBracketCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ILightLuminairCollectionBase : IComponentCollection
    {
        int StreetLight { get; set; }
    }

    public interface ILightLuminairCollection : ILightLuminairCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISEGLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISEGLinkComponentCollection : ISEGLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISGNLLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISGNLLinkComponentCollection : ISGNLLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISIGNLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISIGNLinkComponentCollection : ISIGNLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISUPLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISUPLinkComponentCollection : ISUPLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISWLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISWLinkComponentCollection : ISWLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISecondaryStreetSignCollectionBase : IComponentCollection
    {
        int PrimarySign { get; set; }
    }

    public interface ISecondaryStreetSignCollection : ISecondaryStreetSignCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISegmentCrosswalkCollectionBase : IComponentCollection
    {
        int StreetSegment { get; set; }
    }

    public interface ISegmentCrosswalkCollection : ISegmentCrosswalkCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISegmentCurbMarkingCollectionBase : IComponentCollection
    {
        int StreetSegment { get; set; }
    }

    public interface ISegmentCurbMarkingCollection : ISegmentCurbMarkingCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISegmentIntersectionCollectionBase : IComponentCollection
    {
        int StreetSegment { get; set; }
    }

    public interface ISegmentIntersectionCollection : ISegmentIntersectionCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISegmentLaneCollectionBase : IComponentCollection
    {
        int StreetSegment { get; set; }
    }

    public interface ISegmentLaneCollection : ISegmentLaneCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISegmentLaneMarkingCollectionBase : IComponentCollection
    {
        int StreetSegment { get; set; }
    }

    public interface ISegmentLaneMarkingCollection : ISegmentLaneMarkingCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISegmentLegendCollectionBase : IComponentCollection
    {
        int StreetSegment { get; set; }
    }

    public interface ISegmentLegendCollection : ISegmentLegendCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISegmentReflectiveMaterialCollectionBase : IComponentCollection
    {
        int StreetSegment { get; set; }
    }

    public interface ISegmentReflectiveMaterialCollection : ISegmentReflectiveMaterialCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISidewalkElementCollectionBase : IComponentCollection
    {
        int Sidewalk { get; set; }
    }

    public interface ISidewalkElementCollection : ISidewalkElementCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IStreetSegmentElementCollectionBase : IComponentCollection
    {
        int StreetSegment { get; set; }
    }

    public interface IStreetSegmentElementCollection : IStreetSegmentElementCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IStreetSignalHeadCollectionBase : IComponentCollection
    {
        int Signal { get; set; }
    }

    public interface IStreetSignalHeadCollection : IStreetSignalHeadCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IStreetSignalPoleCollectionBase : IComponentCollection
    {
        int Signal { get; set; }
    }

    public interface IStreetSignalPoleCollection : IStreetSignalPoleCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IStreetSignalSensorCollectionBase : IComponentCollection
    {
        int Signal { get; set; }
    }

    public interface IStreetSignalSensorCollection : IStreetSignalSensorCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ITRLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ITRLinkComponentCollection : ITRLinkComponentCollectionBase
    {
    }
}

namespace Welririx.AssetManagement.Street
{
    using Welririx.Core.Business;

    // The detail assets whose length, area or usage an asset group's present-condition report totals (called members only).
    public interface IBridge : IComponent { int AssetKey { get; set; } double DeckWidth { get; } string DeckWidthUOM { get; } double Length { get; } string LengthUOM { get; } }
    public interface ILandscape : IComponent { double AreaSize { get; } string AreaSizeUnitOfMeasure { get; } int AssetKey { get; set; } double Length { get; } string LengthUnitOfMeasure { get; } }
    public interface ISidewalk : IComponent { int AssetKey { get; set; } double Length { get; } string LengthUOM { get; } double Width { get; } string WidthUOM { get; } }
    public interface IStreetAppurtenance : IComponent { double AreaSize { get; } string AreaSizeUOM { get; } int AssetKey { get; set; } double Length { get; } string LengthUOM { get; } }
    public interface IStreetSegment : IComponent { int AssetKey { get; set; } double Length { get; } string LengthUOM { get; } double SurfaceWidth { get; } string SurfaceWidthUOM { get; } }
    public interface ICulvert : IComponent { int AssetKey { get; set; } double Length { get; } string LengthUOM { get; } }
    public interface IStreetLight : IComponent { int AssetKey { get; set; } double TotalUsage { get; } }
    public interface IStreetSignal : IComponent { int AssetKey { get; set; } double TotalUsage { get; } }
}
