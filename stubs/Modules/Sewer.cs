// Stand-in for the asset module Welririx.AssetManagement.Sewer: the child collections the asset master (AssetBase) declares; declared types only.
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Sewer
{
    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISBFLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISBFLinkComponentCollection : ISBFLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISLSLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISLSLinkComponentCollection : ISLSLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISMCLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISMCLinkComponentCollection : ISMCLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISMHLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISMHLinkComponentCollection : ISMHLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISMNLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISMNLinkComponentCollection : ISMNLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISMRLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISMRLinkComponentCollection : ISMRLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISMSLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISMSLinkComponentCollection : ISMSLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISMTRLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISMTRLinkComponentCollection : ISMTRLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISNDLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISNDLinkComponentCollection : ISNDLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISPLLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISPLLinkComponentCollection : ISPLLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISPLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISPLinkComponentCollection : ISPLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISSLLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISSLLinkComponentCollection : ISSLLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISVLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ISVLinkComponentCollection : ISVLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISewerServiceLineCASCollectionBase : IComponentCollection
    {
        int ServiceLine { get; set; }
    }

    public interface ISewerServiceLineCASCollection : ISewerServiceLineCASCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ISewerServiceLineGenericClassCollectionBase : IComponentCollection
    {
        int ServiceLine { get; set; }
    }

    public interface ISewerServiceLineGenericClassCollection : ISewerServiceLineGenericClassCollectionBase
    {
    }
}

namespace Welririx.AssetManagement.Sewer
{
    /// <summary>A meter register (keeps no usage readings of its own).</summary>
    public interface ISewerMeterRegister : IComponent
    {
        int AssetKey { get; set; }
        double TotalUsage { get; }
    }

    /// <summary>A meter component (keeps no usage readings of its own).</summary>
    public interface ISewerMeterComponent : IComponent
    {
        int AssetKey { get; set; }
        double TotalUsage { get; }
    }
}

namespace Welririx.AssetManagement.Sewer
{
    using Welririx.Core.Business;

    // The detail assets whose length, area or usage an asset group's present-condition report totals (called members only).
    public interface ISewerMain : IComponent { int AssetKey { get; set; } double PipeLength { get; } string PipeLengthUOM { get; } }
    public interface ISewerMeter : IComponent { int AssetKey { get; set; } double TotalUsage { get; } }
    public interface ISewerMiscellaneous : IComponent { int AssetKey { get; set; } double Length { get; } string LengthUOM { get; } double Width { get; } string WidthUOM { get; } }
    public interface ISewerPump : IComponent { int AssetKey { get; set; } double TotalUsage { get; } }
    public interface ISewerServiceLine : IComponent { int AssetKey { get; set; } double Length { get; } string LengthUOM { get; } }
    public interface ISewerValve : IComponent { int AssetKey { get; set; } double TotalUsage { get; } }
}
