using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of EquipmentAsset, a kind of detail asset.</summary>
    public interface IEquipmentAsset : IBaseAsset
    {
        double AverageMonthlyUsage { get; set; }
        double TotalUsage { get; set; }
        Result UpdateAssetOnly();
    }

    /// <summary>The interface of a collection of EquipmentAsset details.</summary>
    public interface IEquipmentAssetCollection : IBaseAssetCollection
    {
    }
}
