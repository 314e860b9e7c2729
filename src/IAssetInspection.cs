using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated asset inspection (table ASSETINSPECTION, the shadow record of a type-specific inspection).</summary>
    public interface IAssetInspectionBase : IComponent
    {
        IAssetType AssetType { get; set; }
        int CommonInspectionKey { get; set; }
        int InspectionNumber { get; set; }
        string InspectionType { get; set; }
        AssetInspectionSource Source { get; set; }
        DateTime CompletedDateTime { get; set; }
        bool CancelInspection { get; set; }
    }

    /// <summary>The interface of AssetInspection.</summary>
    public interface IAssetInspection : IAssetInspectionBase
    {
        IComponent ServInspForAssetType { get; set; }
    }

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
