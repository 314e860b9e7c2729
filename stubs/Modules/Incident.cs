// Stand-in for the product module Welririx.Incident: the interfaces of its collection of incident assets that an
// asset type names as a child (called members only).
namespace Welririx.Incident
{
    using Welririx.Core.Business;

    public interface IIncidentAssetCollectionBase : IComponentCollection
    {
        int AssetType { get; set; }
        int Asset { get; set; }
        int ReplacedAsset { get; set; }
        int SentAsset { get; set; }
    }

    public interface IIncidentAssetCollection : IIncidentAssetCollectionBase
    {
    }
}

namespace Welririx.Incident
{
    using Welririx.Core.Business;

    /// <summary>An incident that an inspection may refer to (its key).</summary>
    public interface IIncidentBase : IComponent
    {
        int IncidentKey { get; set; }
    }

    public interface IIncident : IIncidentBase
    {
    }
}
