using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated condition index of an asset type (table ASSETINSPINDEX).</summary>
    public interface IAssetInspectionIndexBase : IComponent
    {
        int InspectionIndexKey { get; set; }
        string InspectionIndex { get; set; }
        IAssetType AssetType { get; set; }
        int LowRange { get; set; }
        int HighRange { get; set; }
        IEventHandler EventHandler { get; set; }
        IEventHandler CurveFormular { get; set; }
    }

    /// <summary>The interface of AssetInspectionIndex: a condition index of an asset type.</summary>
    public interface IAssetInspectionIndex : IAssetInspectionIndexBase
    {
    }

    /// <summary>The interface of the generated collection of condition indexes.</summary>
    public interface IAssetInspectionIndexCollectionBase : IComponentCollection
    {
        int AssetType { get; set; }
    }

    /// <summary>The interface of AssetInspectionIndexCollection.</summary>
    public interface IAssetInspectionIndexCollection : IAssetInspectionIndexCollectionBase
    {
    }
}
