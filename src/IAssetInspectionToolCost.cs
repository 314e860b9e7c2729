using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>A cost of an asset inspection (part G writes the component; part F deletes it with its inspection).</summary>
    public interface IAssetInspectionToolCostBase : IComponent
    {
    }

    public interface IAssetInspectionToolCost : IAssetInspectionToolCostBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IAssetInspectionToolCostCollectionBase : IComponentCollection
    {
        int AssetKey { get; set; }
    }

    public interface IAssetInspectionToolCostCollection : IAssetInspectionToolCostCollectionBase
    {
    }
}
