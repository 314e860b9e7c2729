namespace Welririx.AssetManagement
{
    /// <summary>How a schedule dates its next run (RESCHEDBY, one character; blank is none).</summary>
    public enum RescheduleBy
    {
        /// <summary>No method stored (the column is blank).</summary>
        None = ' ',
        /// <summary>From the date the last one was completed.</summary>
        CompleteDate = 'C',
        /// <summary>At a fixed interval from the last scheduled date.</summary>
        ScheduleDate = 'S'
    }
}
