using System;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>An equipment asset whose average monthly usage the batch works out from its readings.</summary>
    public interface IAvgMonthlyUsageAsset : IEquipmentAsset
    {
        DateTime InstalledDateAtCurrentLocation { get; }
        AssetAvgMonthlyUsageAttributes AvgMonthlyUsageAttributes { get; set; }
        IComponentCollection GetReadings(int days);
        double GetUsage(IComponent currentReading);
        int GetUsageDays(IComponent currentReading);
        double GetReadingValue(IComponent currentReading);
        DateTime GetReadingDate(IComponent currentReading);
        AvgMonthlyUsageExceptions CheckForAvgMonthlyUsageException();
    }
}
