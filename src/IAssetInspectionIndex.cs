using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of AssetInspectionIndex: a condition index of an asset type (part C declares the members its files use).</summary>
    public interface IAssetInspectionIndex : IComponent
    {
        int InspectionIndexKey { get; set; }
        string InspectionIndex { get; set; }
        IAssetType AssetType { get; set; }
        int LowRange { get; set; }
        int HighRange { get; set; }
        IEventHandler EventHandler { get; set; }
        IEventHandler CurveFormular { get; set; }
    }
}
