using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated inspection log entry (table ASSETINSPLOG).</summary>
    public interface IAssetInspectionLogBase : IComponent
    {
    }

    /// <summary>The interface of AssetInspectionLog.</summary>
    public interface IAssetInspectionLog : IAssetInspectionLogBase
    {
    }

    /// <summary>The interface of the generated collection of inspection log entries.</summary>
    public interface IAssetInspectionLogCollectionBase : IComponentCollection
    {
        int AssetInspNum { get; set; }
    }

    /// <summary>The interface of AssetInspectionLogCollection.</summary>
    public interface IAssetInspectionLogCollection : IAssetInspectionLogCollectionBase
    {
    }
}
