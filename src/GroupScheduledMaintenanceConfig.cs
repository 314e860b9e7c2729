/*
 * Serializable holder of public settings fields; every string field starts as string.Empty rather
 * than null, so callers only need null checks if code assigns null later.
 */
using System;

namespace Welririx.AssetManagement
{
    #region Configuration Classes

    [Serializable]
    public class GroupScheduledMaintenanceConfig
    {
        public string AssetGroupID = string.Empty;
        public string Activity = string.Empty;
        public string Priority = string.Empty;
        public string AssignTo = string.Empty;
        public string Responsibility = string.Empty;
        public string Authorization = string.Empty;
        public string ScheduleGroup = string.Empty;
        public string MaintenanceType = string.Empty;
        public string Source = string.Empty;
        public string Project = string.Empty;
        /// <summary>
        /// Has no initializer, so it starts at 0.
        /// </summary>
        public int DaysInAdvance;
    }
                
    #endregion    
}
