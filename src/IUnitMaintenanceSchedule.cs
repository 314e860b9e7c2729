/*
 * Declares the contract of a unit maintenance schedule. The base interface exposes one schedule's
 * references as component interfaces, and its timing, interval, due-by and linear-range values as
 * plain types. The collection filter names the same references by integer key or string code. The
 * full schedule interface joins the base to the batch-process contract, and the collection
 * interface adds nothing to its filter.
 */
using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.WorkManagement;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated base of UnitMaintenanceSchedule (table SCHEDMAINT... see its schema).</summary>
    public interface IUnitMaintenanceScheduleBase : IComponent
    {
        int UnitScheduleKey { get; set; }
        IActivityDefinition Activity { get; set; }
        IAsset Asset { get; set; }
        IAssetType AssetType { get; set; }
        Welririx.Resources.IEmployee AssignedTo { get; set; }
        IAuthorization Authorization { get; set; }
        IMaintenanceType MaintenanceType { get; set; }
        IPriority Priority { get; set; }
        IProject Project { get; set; }
        IResponsibility Responsibility { get; set; }
        ISource Source { get; set; }
        IStandardWorkOrder StandardWorkOrder { get; set; }
        DateTime CycleFromMonthDay { get; set; }
        DateTime CycleToMonthDay { get; set; }
        DateTime ExpireDate { get; set; }
        DateTime ScheduledDateTime { get; set; }
        bool OnHold { get; set; }
        bool PerformOnLastDayOfMonth { get; set; }
        bool IncludeHolidays { get; set; }
        bool ValidOnWeekday { get; set; }
        bool ValidOnWeekend { get; set; }
        bool WorkdaysOnly { get; set; }
        /// <summary>
        /// RescheduleBy and TimeUnit2 store one-character codes, and a blank column maps to their
        /// None member; for IntervalUnitOfMeasure, None means days.
        /// </summary>
        RescheduleBy RescheduleMethod { get; set; }
        TimeUnit2 IntervalUnitOfMeasure { get; set; }
        RoadwayAttributeType RoadwayAttributeType { get; set; }
        int RoadwayAttribute { get; set; }
        /// <summary>
        /// TimeInterval is a short, so it holds at most 32767 units, while UsageInterval is a
        /// double.
        /// </summary>
        short TimeInterval { get; set; }
        double UsageInterval { get; set; }
        int UsageNextScheduled { get; set; }
        int DueByDays { get; set; }
        int DueByHours { get; set; }
        double PlannedQuantity { get; set; }
        /// <summary>
        /// The linear range is declared once in feet and once in meters, so nothing here ties a
        /// feet value to its meter value.
        /// </summary>
        double LinearFromFeet { get; set; }
        double LinearFromMeters { get; set; }
        double LinearToFeet { get; set; }
        double LinearToMeters { get; set; }
        string SpecialInstructions { get; set; }
    }

    /// <summary>The interface of UnitMaintenanceSchedule; the batch manager starts it as a batch process (Run).</summary>
    public interface IUnitMaintenanceSchedule : IUnitMaintenanceScheduleBase, Welririx.Core.BatchProcessing.IBatchProcess
    {
    }

    /// <summary>The filter of the collection of unit maintenance schedules.</summary>
    public interface IUnitMaintenanceScheduleCollectionBase : IComponentCollection
    {
        /// <summary>
        /// Asset, AssetType and Activity filter by integer key and the rest by string code;
        /// ScheduleGroup has no matching property on the schedule.
        /// </summary>
        int Asset { get; set; }
        int AssetType { get; set; }
        int Activity { get; set; }
        string AssignedTo { get; set; }
        string Authorization { get; set; }
        string MaintenanceType { get; set; }
        string Priority { get; set; }
        string Project { get; set; }
        string Responsibility { get; set; }
        string ScheduleGroup { get; set; }
        string Source { get; set; }
    }

    public interface IUnitMaintenanceScheduleCollection : IUnitMaintenanceScheduleCollectionBase
    {
    }
}
