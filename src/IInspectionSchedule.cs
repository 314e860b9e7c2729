/*
 * Declares an inspection schedule for a single asset, optionally narrowed to a building floor and
 * room or to a linear stretch. A schedule can step by time, a short interval in a time unit, or by
 * usage, a double interval. It shares the calendar window, expiry, day-type flags and hold of the
 * group schedule. GenerateInspections produces the inspections, and the collection is filtered by
 * asset key.
 */
using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The columns of an inspection schedule (INSPSCHED).</summary>
    public interface IInspectionScheduleBase : IComponent
    {
        IAsset Asset { get; set; }
        Welririx.Resources.IEmployee AssignedTo { get; set; }
        Welririx.AssetManagement.Building.IBuildingFloor BuildingFloor { get; set; }
        Welririx.AssetManagement.Building.IBuildingRoom BuildingRoom { get; set; }
        DateTime CycleFromMonthDay { get; set; }
        DateTime CycleToMonthDay { get; set; }
        DateTime ExpireDate { get; set; }
        bool IncludeHolidays { get; set; }
        int InspectionScheduleKey { get; set; }
        AssetInspectionSource InspectionSource { get; set; }
        int InspectionType { get; set; }
        TimeUnit2 IntervalUnitOfMeasure { get; set; }
        /// <summary>
        /// The linear range is stored in both feet and meters as four independent doubles, so this
        /// interface does not keep each feet/meters pair in step.
        /// </summary>
        double LinearFromFeet { get; set; }
        double LinearFromMeters { get; set; }
        double LinearToFeet { get; set; }
        double LinearToMeters { get; set; }
        bool OnHold { get; set; }
        bool PerformOnLastDayOfMonth { get; set; }
        RescheduleBy RescheduleMethod { get; set; }
        /// <summary>
        /// Typed as IAssetResponsibility, whereas the group schedules use the work-management
        /// IResponsibility.
        /// </summary>
        IAssetResponsibility Responsibility { get; set; }
        DateTime ScheduledDateTime { get; set; }
        string SpecialInstructions { get; set; }
        short TimeInterval { get; set; }
        /// <summary>
        /// Being a double, the usage interval may be fractional, unlike the short TimeInterval,
        /// which holds whole numbers up to 32767.
        /// </summary>
        double UsageInterval { get; set; }
        bool ValidOnWeekday { get; set; }
        bool ValidOnWeekend { get; set; }
    }

    /// <summary>An inspection schedule: generates the inspections of an asset.</summary>
    public interface IInspectionSchedule : IInspectionScheduleBase
    {
        /// <summary>
        /// Same shape as the group generator: an explicit schedule key, a DateTime bound, the
        /// acting user and a DataTable passed by ref.
        /// </summary>
        Result GenerateInspections(int scheduleKey, DateTime endOfDateRange, IAccessUser user, ref DataTable dt);
        IComponentCollection GetInspectionCollection();
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IInspectionScheduleCollectionBase : IComponentCollection
    {
        /// <summary>
        /// Filters by the asset's int key, not by an IAsset reference.
        /// </summary>
        int Asset { get; set; }
    }

    public interface IInspectionScheduleCollection : IInspectionScheduleCollectionBase
    {
    }
}
