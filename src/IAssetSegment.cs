using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of AssetSegment's base.</summary>
    public interface IAssetSegmentBase : IComponent
    {
        IAsset Asset { get; set; }
        int AssetSegmentKey { get; set; }
        double DistFromFt { get; set; }
        double DistFromM { get; set; }
        double DistToFt { get; set; }
        double DistToM { get; set; }
        Welririx.AssetManagement.Risk.Mgmt.IRiskEventCollection RiskEvents { get; }
    }

    /// <summary>The interface of AssetSegment, a stretch of a linear asset.</summary>
    public interface IAssetSegment : IAssetSegmentBase
    {
        double PercentOverlap { get; set; }
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IAssetSegmentCollectionBase : IComponentCollection
    {
        int AssetSegmentDefinition { get; set; }
        int Asset { get; set; }
    }

    public interface IAssetSegmentCollection : IAssetSegmentCollectionBase
    {
        Result Load(string sModuleName, int iGroupByKey, int iAssetKey, double dDistFromFt, double dDistToFt);
    }
}
