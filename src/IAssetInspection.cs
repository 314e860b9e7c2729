using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated collection of asset inspections.</summary>
    public interface IAssetInspectionCollectionBase : IComponentCollection
    {
        int AssetType { get; set; }
        int Asset { get; set; }
    }

    /// <summary>The interface of AssetInspectionCollection.</summary>
    public interface IAssetInspectionCollection : IAssetInspectionCollectionBase
    {
    }
}
