using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component GroupInspectionBase: its columns and children.</summary>
    public interface IGroupInspectionBase : IComponent
    {
        int GroupInspectionKey { get; set; }
        string Description { get; set; }
        IAssetType AssetType { get; set; }
        AssetInspectionSource InspectionSource { get; set; }
        int InspectionType { get; set; }
    }

    /// <summary>The interface of GroupInspection, a group inspection header.</summary>
    public interface IGroupInspection : IGroupInspectionBase
    {
    }

    /// <summary>The interface of the generated collection of group inspections (its filter).</summary>
    public interface IGroupInspectionCollectionBase : IComponentCollection
    {
    }

    /// <summary>The interface of GroupInspectionCollection.</summary>
    public interface IGroupInspectionCollection : IGroupInspectionCollectionBase
    {
    }
}
