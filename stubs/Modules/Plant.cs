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
    /// <summary>A plant equipment type (a code), as an inspection's equipment cost names it.</summary>
    public interface IPlantEquipmentType : IComponentCode
    {
    }
}
