using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>
    /// The readings of an asset for the average-monthly-usage batch and what was worked out from them. The readings
    /// are in date order: the earliest is the first, the latest the last; the highest and lowest are by the asset's
    /// reading value.
    /// </summary>
    public class AssetAvgMonthlyUsageAttributes
    {
        private readonly IAvgMonthlyUsageAsset _asset;

        public AssetAvgMonthlyUsageAttributes(IAvgMonthlyUsageAsset asset)
        {
            _asset = asset;
        }

        public IComponentCollection Readings { get; set; }
        public AvgMonthlyUsageExceptions ExceptionCategory { get; set; }
        public bool AssetInException { get; set; }
        public bool SkipAsset { get; set; }
        public double TotalAssetUsage { get; set; }
        public int TotalAssetUsageDays { get; set; }

        public IComponent EarliestRead { get { return Count > 0 ? Readings[0] : null; } }
        public IComponent LatestRead { get { return Count > 0 ? Readings[Count - 1] : null; } }
        public IComponent MaxRead { get { return Pick(true); } }
        public IComponent MinRead { get { return Pick(false); } }

        private int Count { get { return Readings == null ? 0 : Readings.Count; } }

        private IComponent Pick(bool highest)
        {
            IComponent found = null;
            foreach (IComponent reading in Readings ?? (System.Collections.IEnumerable)new IComponent[0])
            {
                if (found == null || (highest ? _asset.GetReadingValue(reading) > _asset.GetReadingValue(found)
                                              : _asset.GetReadingValue(reading) < _asset.GetReadingValue(found)))
                    found = reading;
            }
            return found;
        }
    }
}
