/*
 * Serializable settings holder whose string fields start as empty strings rather than null, while
 * its int fields default to zero.
 */
using System;

namespace Welririx.AssetManagement
{
    [Serializable]
    public class GroupInspectionScheduleConfig
    {
        public string AssetGroupID = string.Empty;

        public int AssetType;

        /// <summary>
        /// No range is checked, so negative values are accepted.
        /// </summary>
        public int DaysInAdvance;

        public string InspectionSource = string.Empty;

        public string InspectionType = string.Empty;

        public string AssignTo = string.Empty;

        public string Responsibility = string.Empty;
    }
}
