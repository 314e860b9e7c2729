using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of GroupInspection, a group inspection header (part I declares the members its files use).</summary>
    public interface IGroupInspection : IComponent
    {
        int GroupInspectionKey { get; set; }
        string Description { get; set; }
        IAssetType AssetType { get; set; }
        AssetInspectionSource InspectionSource { get; set; }
        int InspectionType { get; set; }
    }
}
