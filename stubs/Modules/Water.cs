// Stand-in for the asset module Welririx.AssetManagement.Water: the child collections the asset master (AssetBase) declares; declared types only.
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Water
{
    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IMainStorageUnitCollectionBase : IComponentCollection
    {
        int StorageUnit { get; set; }
        int WaterMain { get; set; }
    }

    public interface IMainStorageUnitCollection : IMainStorageUnitCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWBFLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IWBFLinkComponentCollection : IWBFLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWELLLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IWELLLinkComponentCollection : IWELLLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWHYLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IWHYLinkComponentCollection : IWHYLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWMCLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IWMCLinkComponentCollection : IWMCLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWMNLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IWMNLinkComponentCollection : IWMNLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWMRLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IWMRLinkComponentCollection : IWMRLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWMSLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IWMSLinkComponentCollection : IWMSLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWMTRLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IWMTRLinkComponentCollection : IWMTRLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWNDLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IWNDLinkComponentCollection : IWNDLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWPLLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IWPLLinkComponentCollection : IWPLLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWPLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IWPLinkComponentCollection : IWPLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWPSLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IWPSLinkComponentCollection : IWPSLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWSLLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IWSLLinkComponentCollection : IWSLLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWSULinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IWSULinkComponentCollection : IWSULinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWVLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IWVLinkComponentCollection : IWVLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWaterMainAffectedCollectionBase : IComponentCollection
    {
        int AffectedWaterMain { get; set; }
        int AffectingWaterMain { get; set; }
    }

    public interface IWaterMainAffectedCollection : IWaterMainAffectedCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWaterServiceLineCASCollectionBase : IComponentCollection
    {
        int ServiceLine { get; set; }
    }

    public interface IWaterServiceLineCASCollection : IWaterServiceLineCASCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWaterServiceLineGenericClassCollectionBase : IComponentCollection
    {
        int ServiceLine { get; set; }
    }

    public interface IWaterServiceLineGenericClassCollection : IWaterServiceLineGenericClassCollectionBase
    {
    }
}

namespace Welririx.AssetManagement.Water
{
    /// <summary>A meter register (keeps no usage readings of its own).</summary>
    public interface IWaterMeterRegister : IComponent
    {
        int AssetKey { get; set; }
        double TotalUsage { get; }
    }

    /// <summary>A meter component (keeps no usage readings of its own).</summary>
    public interface IWaterMeterComponent : IComponent
    {
        int AssetKey { get; set; }
        double TotalUsage { get; }
    }
}

namespace Welririx.AssetManagement.Water
{
    using Welririx.Core.Business;

    // The detail assets whose length, area or usage an asset group's present-condition report totals (called members only).
    public interface IWaterMain : IComponent { int AssetKey { get; set; } double Length { get; } string LengthUOM { get; } }
    public interface IWaterMeter : IComponent { int AssetKey { get; set; } double TotalUsage { get; } IAsset Asset { get; set; } Welririx.Property.IAddress Address { get; set; } int Position { get; set; } IMeterUnitType UnitType { get; } Welririx.Core.Result CopyFrom(IComponent source); }
    public interface IWaterMiscellaneous : IComponent { int AssetKey { get; set; } double Length { get; } string LengthUOM { get; } double Width { get; } string WidthUOM { get; } }
    public interface IWaterPump : IComponent { int AssetKey { get; set; } double TotalUsage { get; } }
    public interface IWaterServiceLine : IComponent { int AssetKey { get; set; } double Length { get; } string LengthUOM { get; } }
    public interface IWaterValve : IComponent { int AssetKey { get; set; } double TotalUsage { get; } }
}
