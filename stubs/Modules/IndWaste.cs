// Stand-in for the asset module Welririx.AssetManagement.IndWaste: the child collections the asset master (AssetBase) declares; declared types only.
using Welririx.Core.Business;

namespace Welririx.AssetManagement.IndWaste
{
    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IIWBFLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IIWBFLinkComponentCollection : IIWBFLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IIWLSLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IIWLSLinkComponentCollection : IIWLSLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IIWMHLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IIWMHLinkComponentCollection : IIWMHLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IIWMNLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IIWMNLinkComponentCollection : IIWMNLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IIWMSLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IIWMSLinkComponentCollection : IIWMSLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IIWNDLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IIWNDLinkComponentCollection : IIWNDLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IIWSLLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IIWSLLinkComponentCollection : IIWSLLinkComponentCollectionBase
    {
    }
}

namespace Welririx.AssetManagement.IndWaste
{
    using Welririx.Core.Business;

    // The detail assets whose length, area or usage an asset group's present-condition report totals (called members only).
    public interface IIndWasteMain : IComponent { int AssetKey { get; set; } double PipeLength { get; } string PipeLengthUOM { get; } }
    public interface IIndWasteMiscellaneous : IComponent { int AssetKey { get; set; } double Length { get; } string LengthUOM { get; } double Width { get; } string WidthUOM { get; } }
    public interface IIndWasteServiceLine : IComponent { int AssetKey { get; set; } double Length { get; } string LengthUOM { get; } }
}
