using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of AssetSegmentDefinitionCriteria's base.</summary>
    public interface IAssetSegmentDefinitionCriteriaBase : IComponent
    {
        string AssetFeatureCode { get; set; }
        FeatureType AssetFeatureType { get; set; }
    }

    /// <summary>The interface of AssetSegmentDefinitionCriteria, one feature a segment definition cuts by.</summary>
    public interface IAssetSegmentDefinitionCriteria : IAssetSegmentDefinitionCriteriaBase
    {
    }

    public interface IAssetSegmentDefinitionCriteriaCollectionBase : IComponentCollection
    {
        int AssetSegmentDefinition { get; set; }
    }

    public interface IAssetSegmentDefinitionCriteriaCollection : IAssetSegmentDefinitionCriteriaCollectionBase
    {
    }
}
