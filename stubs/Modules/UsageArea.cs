// Stand-in for the asset module Welririx.AssetManagement.UsageArea: the child collections the asset master (AssetBase) declares; declared types only.
using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IAREALinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IAREALinkComponentCollection : IAREALinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ICPLXLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ICPLXLinkComponentCollection : ICPLXLinkComponentCollectionBase
    {
    }
}

namespace Welririx.AssetManagement.UsageArea
{
    using Welririx.Core.Business;

    // The detail assets whose length, area or usage an asset group's present-condition report totals (called members only).
    public interface IUsageArea : IComponent { double AreaSize { get; } string AreaSizeUnitOfMeasure { get; } int AssetKey { get; set; } }
}
