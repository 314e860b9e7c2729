using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>A cost of an asset inspection (part G writes the component; part F deletes it with its inspection).</summary>
    public interface IAssetInspectionLaborCostBase : IComponent
    {
    }

    public interface IAssetInspectionLaborCost : IAssetInspectionLaborCostBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IAssetInspectionLaborCostCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IAssetInspectionLaborCostCollection : IAssetInspectionLaborCostCollectionBase
    {
    }
}
