/*
 * Declares a group inspection schedule that generates inspections for an asset group and asset
 * type. The base holds its columns: a repeat interval and unit, a cycle window, an expiry date,
 * and flags for weekdays, weekends, holidays, last day of month and hold. The full interface also
 * joins the batch-processing contract, so a schedule can run as a batch process. Its collection is
 * filtered by asset group key.
 */
using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The columns of a group inspection schedule (GROUPINSPSCHED).</summary>
    public interface IGroupInspectionScheduleBase : IComponent
    {
        IAssetGroup AssetGroup { get; set; }
        IAssetType AssetType { get; set; }
        Welririx.Resources.IEmployee AssignedTo { get; set; }
        DateTime CycleFromMonthDay { get; set; }
        DateTime CycleToMonthDay { get; set; }
        DateTime ExpireDate { get; set; }
        int GroupInspectionScheduleKey { get; set; }
        bool IncludeHolidays { get; set; }
        AssetInspectionSource InspectionSource { get; set; }
        int InspectionType { get; set; }
        /// <summary>
        /// Read together with TimeInterval: the count is a short, so it cannot exceed 32767 units
        /// of this measure.
        /// </summary>
        TimeUnit2 IntervalUnitOfMeasure { get; set; }
        bool OnHold { get; set; }
        bool PerformOnLastDayOfMonth { get; set; }
        RescheduleBy RescheduleMethod { get; set; }
        Welririx.WorkManagement.IResponsibility Responsibility { get; set; }
        DateTime ScheduledDateTime { get; set; }
        string SpecialInstructions { get; set; }
        short TimeInterval { get; set; }
        bool ValidOnWeekday { get; set; }
        bool ValidOnWeekend { get; set; }
    }

    /// <summary>A group inspection schedule: generates the group inspections of an asset group.</summary>
    public interface IGroupInspectionSchedule : IGroupInspectionScheduleBase, Welririx.Core.BatchProcessing.IBatchProcess
    {
        /// <summary>
        /// The DataTable is passed by ref, so the method may replace the caller's table, not only
        /// fill it, and C# requires a variable rather than a property here. The schedule key is a
        /// parameter in its own right, apart from GroupInspectionScheduleKey.
        /// </summary>
        Result GenerateGroupInspections(int scheduleKey, DateTime endOfDateRange, IAccessUser user, ref DataTable dt);
        IComponentCollection GetGroupInspectionCollection();
        Result UpdateGroupInspKeyReferences();
    }

    public interface IGroupInspectionScheduleCollectionBase : IComponentCollection
    {
        /// <summary>
        /// Filters by the asset group's int key, not by an IAssetGroup reference.
        /// </summary>
        int AssetGroup { get; set; }
    }

    public interface IGroupInspectionScheduleCollection : IGroupInspectionScheduleCollectionBase
    {
    }
}
