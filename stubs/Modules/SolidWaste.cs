// Stand-in for the asset module Welririx.AssetManagement.SolidWaste: the child collections the asset master (AssetBase) declares; declared types only.
using Welririx.Core.Business;

namespace Welririx.AssetManagement.SolidWaste
{
    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWCLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IWCLinkComponentCollection : IWCLinkComponentCollectionBase
    {
    }
}
