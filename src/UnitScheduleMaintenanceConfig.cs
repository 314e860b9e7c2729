/*
 * Holds unit maintenance scheduling settings as one serializable bag of public fields: three
 * integers and several descriptive strings. It has no behavior or validation of its own.
 */
using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Security.Authorization;
using Welririx.Core.Commands;
using Welririx.Core.Data;

namespace Welririx.AssetManagement {
    [Serializable]
    public class UnitScheduleMaintenanceConfig {
        public int AssetType;
        public int Asset;
        public int DaysInAdvance;
        /// <summary>
        /// The string fields start empty rather than null, so readers need no null check unless a
        /// caller assigns null.
        /// </summary>
        public string Activity = string.Empty;
        public string Priority = string.Empty;
        public string AssignTo = string.Empty;
        public string Responsibility = string.Empty;
        public string Authorization = string.Empty;
        public string ScheduleGroup = string.Empty;
        public string MaintenanceType = string.Empty;
        public string Source = string.Empty;
        public string Project = string.Empty;
    }
}
