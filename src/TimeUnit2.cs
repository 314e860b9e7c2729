namespace Welririx.AssetManagement
{
    /// <summary>The unit of a schedule's time interval (TIMEUNIT, one character; blank is none).</summary>
    public enum TimeUnit2
    {
        /// <summary>No unit stored (the column is blank): the interval counts in days, the default.</summary>
        None = ' ',
        Day = 'D',
        Week = 'W',
        Month = 'M'
    }
}
