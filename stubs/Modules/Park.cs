// Stand-in for the asset module Welririx.AssetManagement.Park: the child collections the asset master (AssetBase) declares; declared types only.
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Park
{
    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IPARKLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IPARKLinkComponentCollection : IPARKLinkComponentCollectionBase
    {
    }
}
