/*
 * Declares a group maintenance schedule that generates work orders for an asset group. Its base
 * holds the work-order defaults: activity, standard work order, priority, project, source,
 * authorization, responsibility and assignee. It also holds the scheduling rules, an interval and
 * unit, a cycle window, expiry, day-type flags and hold, plus due-by offsets. The collection is
 * filtered by many of these fields and adds an Add method that reports a Result.
 */
using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.WorkManagement;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated base of GroupScheduledMaintenance.</summary>
    public interface IGroupScheduledMaintenanceBase : IComponent
    {
        int GroupScheduleKey { get; set; }
        IActivityDefinition Activity { get; set; }
        IAssetGroup AssetGroup { get; set; }
        Welririx.Resources.IEmployee AssignedTo { get; set; }
        IAuthorization Authorization { get; set; }
        IMaintenanceType MaintenanceType { get; set; }
        IPriority Priority { get; set; }
        IProject Project { get; set; }
        IResponsibility Responsibility { get; set; }
        ISource Source { get; set; }
        DateTime CycleFromMonthDay { get; set; }
        DateTime CycleToMonthDay { get; set; }
        DateTime ExpireDate { get; set; }
        DateTime ScheduledDateTime { get; set; }
        bool OnHold { get; set; }
        RescheduleBy RescheduleMethod { get; set; }
        TimeUnit2 IntervalUnitOfMeasure { get; set; }
        bool PerformOnLastDayOfMonth { get; set; }
        bool IncludeHolidays { get; set; }
        bool ValidOnWeekday { get; set; }
        bool ValidOnWeekend { get; set; }
        bool WorkdaysOnly { get; set; }
        IStandardWorkOrder StandardWorkOrder { get; set; }
        short TimeInterval { get; set; }
        /// <summary>
        /// Due-by is split into two separate ints, days and hours; this interface does not say
        /// whether they combine or exclude each other.
        /// </summary>
        int DueByDays { get; set; }
        int DueByHours { get; set; }
        string SpecialInstructions { get; set; }
    }

    /// <summary>The interface of GroupScheduledMaintenance (it declares the members its callers use).</summary>
    public interface IGroupScheduledMaintenance : IGroupScheduledMaintenanceBase
    {
        /// <summary>
        /// As with the group inspection schedule, the DataTable goes by ref, so the caller's
        /// variable may end up pointing at a different table.
        /// </summary>
        Result GenerateGroupScheduledMaintenanceWorkOrders(int scheduleKey, DateTime endOfDateRange, IAccessUser user, ref DataTable dt);
        Result UpdateGrpMaintSchedKeyReferences();
    }

    public interface IGroupScheduledMaintenanceCollectionBase : IComponentCollection
    {
        /// <summary>
        /// Only AssetGroup and Activity filter by int key; every other filter member below is a
        /// string, so those take text values.
        /// </summary>
        int AssetGroup { get; set; }
        int Activity { get; set; }
        string AssignedTo { get; set; }
        string Authorization { get; set; }
        string MaintenanceType { get; set; }
        string Priority { get; set; }
        string Project { get; set; }
        string Responsibility { get; set; }
        /// <summary>
        /// ScheduleGroup has no matching column in the base interface, so it filters on something
        /// the component does not expose here.
        /// </summary>
        string ScheduleGroup { get; set; }
        string Source { get; set; }
    }

    public interface IGroupScheduledMaintenanceCollection : IGroupScheduledMaintenanceCollectionBase
    {
        /// <summary>
        /// Add returns a Result instead of void, so callers can check whether adding the item
        /// succeeded.
        /// </summary>
        Result Add(IComponent item);
    }
}
