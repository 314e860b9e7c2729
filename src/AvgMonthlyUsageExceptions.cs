namespace Welririx.AssetManagement
{
    /// <summary>Why an asset's readings give no average monthly usage (NoException: they do).</summary>
    public enum AvgMonthlyUsageExceptions
    {
        NoException = 0,
        DateRangeIsZero,
        ReadingsInError,
        NoReadings,
        OnlyOneReading,
        NegativeUsage
    }
}
