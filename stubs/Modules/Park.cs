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

namespace Welririx.AssetManagement.Park
{
    using Welririx.Core.Business;

    // The detail assets whose length, area or usage an asset group's present-condition report totals (called members only).
    public interface IPark : IComponent { double AreaSize { get; } string AreaSizeUnitOfMeasure { get; } int AssetKey { get; set; } }
}
