using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of AssetSegmentDefinition's base.</summary>
    public interface IAssetSegmentDefinitionBase : IComponent
    {
        int AssetSegmentDefinitionKey { get; set; }
    }

    /// <summary>The interface of AssetSegmentDefinition, how an asset is cut into segments.</summary>
    public interface IAssetSegmentDefinition : IAssetSegmentDefinitionBase
    {
    }

    public interface IAssetSegmentDefinitionCollectionBase : IComponentCollection
    {
    }

    public interface IAssetSegmentDefinitionCollection : IAssetSegmentDefinitionCollectionBase
    {
    }
}
