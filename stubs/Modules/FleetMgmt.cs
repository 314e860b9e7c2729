// Stand-in for the asset module Welririx.AssetManagement.FleetMgmt: the child collections the asset master (AssetBase) declares; declared types only.
using Welririx.Core.Business;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IFEQLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IFEQLinkComponentCollection : IFEQLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IVEHLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IVEHLinkComponentCollection : IVEHLinkComponentCollectionBase
    {
    }
}
