/*
 * Exercises inspection schedules and group inspection schedules for sewer meters (asset type 23)
 * through the Host helper, checking printed output, exit codes and SMTRINSP row counts. The
 * constructor fixes today at Sunday 13 December 2026 and seeds two inspection types and two meter
 * assets before each test. AddSchedule, Generate, AddGroups and AddGroupSchedule build on those
 * keys. The cases cover type-code lookup, date generation under weekday, holiday, last-day and
 * cycle rules, and usage due checks from meter readings. They also cover batch runs driven by XML
 * conditions and lookups of the next individual or group inspection.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.AssetManagement.Tests
{
    /// <summary>Inspection schedules and group inspection schedules (sewer meters, type 23).</summary>
    public class InspectionScheduleTests : TestDatabase
    {
        private const string Sched = "Welririx.AssetManagement.InspectionSchedule";
        private const string GroupSched = "Welririx.AssetManagement.GroupInspectionSchedule";
        private const string Insp = "Welririx.AssetManagement.Sewer.SewerMeterInspection";
        /// <summary>
        /// Inspection type key 2, which the constructor seeds as ANNUAL.
        /// </summary>
        private const string InspType = "InspectionType=Welririx.AssetManagement.Sewer.SewerMeterInspectionType#2";

        public InspectionScheduleTests()
        {
            // xUnit builds a new instance for each test, so this seeding runs before every one;
            // results go unchecked, and the keys given are the ones the tests refer to.
            ServerApplication.Today = new DateTime(2026, 12, 13);
            // Type 2 is ANNUAL and type 3 is FLOW; type codes and batch conditions below match on
            // these names.
            Host("Welririx.AssetManagement.Sewer.SewerMeterInspectionType", "InspectionTypeKey=2", "InspectionType=ANNUAL", "Add");
            Host("Welririx.AssetManagement.Sewer.SewerMeterInspectionType", "InspectionTypeKey=3", "InspectionType=FLOW", "Add");
            // Assets 2 and 3 are sewer meters SM-1 and SM-2, both of type 23.
            Host("Welririx.AssetManagement.Asset", "AssetKey=2", "AssetType=Welririx.AssetManagement.AssetType#23", "ID=SM-1", "Add");
            Host("Welririx.AssetManagement.Asset", "AssetKey=3", "AssetType=Welririx.AssetManagement.AssetType#23", "ID=SM-2", "Add");
        }

        /// <summary>
        /// Adds a schedule for an asset with source S, type 2 and ScheduleDate rescheduling,
        /// followed by any extra settings. It returns the printed output instead of asserting
        /// success, so callers can check the saved fields.
        /// </summary>
        private string AddSchedule(int key, int asset, params string[] more)
        {
            var args = new System.Collections.Generic.List<string> { Sched, "InspectionScheduleKey=" + key, "Asset=Welririx.AssetManagement.Asset#" + asset,
                "InspectionSource=S", "InspectionType=2", "RescheduleMethod=ScheduleDate" };
            args.AddRange(more);
            args.Add("Add");
            return Host(args.ToArray()).Output;
        }

        /// <summary>
        /// Generates inspections for one schedule up to the end date; the last argument names the
        /// table reported as "dt = N row(s)".
        /// </summary>
        private string Generate(int key, string end) { return Host(Sched, "GenerateInspections", key.ToString(), end, "user", "dt").Output; }

        [Fact]
        public void AddAndUpdateFillTheInspectionTypeCode()
        {
            // Saving looks up the type key: 2 gives code ANNUAL, and an update to 3 gives FLOW.
            Assert.Contains("INSPTYPECODE=\"ANNUAL\"", AddSchedule(2, 2, "TimeInterval=1", "IntervalUnitOfMeasure=Month"));
            Assert.Contains("INSPTYPECODE=\"FLOW\"", Host(Sched, "InspectionScheduleKey=2", "InspectionType=3", "Update").Output);
            // An unknown type saves the schedule with no code.
            var unknown = Host(Sched, "InspectionScheduleKey=2", "InspectionType=9", "Update").Output;
            Assert.Contains("Result: success", unknown);
            Assert.DoesNotContain("INSPTYPECODE", unknown);
        }

        [Fact]
        public void GenerationSkipsWeekendsAndHolidaysOnTheLastDayOfTheMonth()
        {
            // 31 March 2027 is a holiday, so that month's date moves back to Tuesday 30 March.
            Host("Welririx.Resources.Holiday", "HolidayDate=2027-03-31", "Add");
            // Monthly on the last day of the month, weekdays only and holidays excluded, starting
            // 31 January 2027.
            AddSchedule(2, 2, "TimeInterval=1", "IntervalUnitOfMeasure=Month", "PerformOnLastDayOfMonth=true", "ValidOnWeekday=true",
                "ValidOnWeekend=false", "IncludeHolidays=false", "ScheduledDateTime=2027-01-31");
            // Up to 31 May the run yields four rows, each saved in SMTRINSP under schedule 2.
            var run = Generate(2, "2027-05-31");
            Assert.Contains("dt = 4 row(s)", run);
            Assert.Contains("2027-02-26", run);   // Feb 28 is a Sunday: back to Friday
            Assert.Contains("2027-03-30", run);   // Mar 31 is a holiday
            Assert.Contains("2027-05-31", run);
            Assert.Equal(4L, Count("SMTRINSP WHERE INSPSCHEDKEY = 2"));
            // After the run the schedule's next date lies past the end, on 28 June 2027.
            Assert.Contains("SCHEDDTTM=2027-06-28", Host(Sched, "InspectionScheduleKey=2", "LoadByKey").Output);
        }

        [Fact]
        public void AWrappingCycleKeepsItsLastDay()
        {
            // Weekly from 14 February with weekends allowed, limited to a cycle from 1 November to
            // 28 February that wraps over the year end; only the month and day of the 2000 dates
            // matter, as the 2027 results show.
            AddSchedule(2, 2, "TimeInterval=1", "IntervalUnitOfMeasure=Week", "ValidOnWeekend=true", "ScheduledDateTime=2027-02-14",
                "CycleFromMonthDay=2000-11-01", "CycleToMonthDay=2000-02-28");
            var run = Generate(2, "2027-11-10");
            // 28 February, the cycle's last day, is kept; 7 March falls outside the cycle, so the
            // next date jumps to its start on 1 November.
            Assert.Contains("2027-02-28", run);
            Assert.DoesNotContain("2027-03-07", run);
            Assert.Contains("2027-11-01", run);
            Host(GroupSched, "GroupInspectionScheduleKey=2", "AssetType=Welririx.AssetManagement.AssetType#23", "InspectionSource=S", "InspectionType=2",
                "CycleFromMonthDay=2000-11-01", "CycleToMonthDay=2000-02-28", "Add");
            // The group check returns a date inside the cycle unchanged and moves one outside it
            // to the next cycle start.
            Assert.Contains("Returned: 2027-02-28", Host(GroupSched, "CheckCycleBoundDates", "2027-02-28", GroupSched + "#2").Output);
            Assert.Contains("Returned: 2027-11-01", Host(GroupSched, "CheckCycleBoundDates", "2027-03-01", GroupSched + "#2").Output);
        }

        [Fact]
        public void NoRescheduleMethodOnHoldOrExpiringTodayGenerateNothing()
        {
            // Schedule 2 has no RescheduleMethod, schedule 3 is on hold and schedule 4 expires
            // today; none of them generates a row up to 31 January.
            Host(Sched, "InspectionScheduleKey=2", "Asset=Welririx.AssetManagement.Asset#2", "InspectionSource=S", "InspectionType=2",
                "TimeInterval=120", "IntervalUnitOfMeasure=Month", "Add");
            AddSchedule(3, 2, "TimeInterval=1", "IntervalUnitOfMeasure=Week", "ScheduledDateTime=2026-12-14", "OnHold=true");
            AddSchedule(4, 3, "TimeInterval=1", "IntervalUnitOfMeasure=Week", "ScheduledDateTime=2026-12-14", "ExpireDate=2026-12-13");
            foreach (var key in new[] { 2, 3, 4 }) Assert.Contains("dt = 0 row(s)", Generate(key, "2027-01-31"));
            Assert.Equal(0L, Count("SMTRINSP"));
        }

        [Fact]
        public void TheBatchManagerRunsTheSchedulesOfItsCondition()
        {
            // Three schedules from today: 2 weekly on weekdays, 3 every two days including
            // weekends, and 4 daily but of type 3, FLOW.
            AddSchedule(2, 2, "TimeInterval=1", "IntervalUnitOfMeasure=Week", "ScheduledDateTime=2026-12-13");
            AddSchedule(3, 3, "TimeInterval=2", "IntervalUnitOfMeasure=Day", "ValidOnWeekend=true", "ScheduledDateTime=2026-12-13");
            AddSchedule(4, 3, "InspectionType=3", "TimeInterval=1", "IntervalUnitOfMeasure=Day", "ScheduledDateTime=2026-12-13");
            // The condition selects asset type 23 and type ANNUAL, a source filled in below and a
            // window of 7 days ahead of today.
            const string condition = "<InspectionScheduleConfig><AssetType>23</AssetType><DaysInAdvance>7</DaysInAdvance>"
                + "<InspectionSource>{0}</InspectionSource><InspectionType>ANNUAL</InspectionType></InspectionScheduleConfig>";
            // Task 2 gets a source value that matches no schedule; task 3 gets Service, which
            // picks the schedules saved with source S, as the counts show. Each batch schedule
            // runs the task of the same key.
            Host("Welririx.Core.BatchProcessing.Task", "ClassName=" + Sched, "Condition=" + string.Format(condition, "Servce"), "Add");
            Host("Welririx.Core.BatchProcessing.Task", "ClassName=" + Sched, "Condition=" + string.Format(condition, "Service"), "Add");
            Host("Welririx.Core.BatchProcessing.Schedule", "TaskKey=2", "Add");
            Host("Welririx.Core.BatchProcessing.Schedule", "TaskKey=3", "Add");
            // Task 2's run finds no data and creates nothing.
            Assert.Contains("No data found", Host("Welririx.Core.BatchProcessing.BatchManager", "RunSchedule", "2").Output);
            Assert.Equal(0L, Count("SMTRINSP"));
            Assert.Contains("Result: success", Host("Welririx.Core.BatchProcessing.BatchManager", "RunSchedule", "3").Output);
            Assert.Equal(1L, Count("SMTRINSP WHERE INSPSCHEDKEY = 2"));   // Dec 14 (weekdays; Dec 21 is past the 7 days)
            Assert.Equal(4L, Count("SMTRINSP WHERE INSPSCHEDKEY = 3"));   // Dec 13, 15, 17, 19
            Assert.Equal(0L, Count("SMTRINSP WHERE INSPSCHEDKEY = 4"));   // another type
            // The rerun is checked only by the total staying at 5.
            Host("Welririx.Core.BatchProcessing.BatchManager", "RunSchedule", "3");
            Assert.Equal(5L, Count("SMTRINSP"));   // a second run finds nothing new
        }

        [Fact]
        public void AUsageInspectionIsDueFromTheMeterReadingNearestTheLastCompletion()
        {
            // The meters' detail rows (a sewer meter's add goes through the asset master's address).
            Database.Execute("INSERT INTO SMETER (COMPKEY, COMPTYPE, UNITID, USGTOT) VALUES (2, 23, 'SM-1', 1800), (3, 23, 'SM-2', 1600)");
            // Both schedules fall due every 500 units of usage.
            AddSchedule(2, 2, "UsageInterval=500");
            AddSchedule(3, 3, "UsageInterval=500");
            // With no completed inspection yet, schedule 2 is already due.
            Assert.Contains("Returned: True", Host(Sched, "IsUsageInspectionDue", Sched + "#2", "user").Output);
            // Schedule keys 2 and 3 equal the asset keys, so each pass ties one completed
            // inspection and two readings to the matching schedule.
            foreach (var asset in new[] { 2, 3 })
            {
                Host(Insp, "InspectionSchedule=" + Sched + "#" + asset, InspType, "Asset=Welririx.AssetManagement.Asset#" + asset, "CompletedDateTime=2026-11-01 12:00", "Add");
                Host("Welririx.AssetManagement.Sewer.MeterReading", "Asset=" + asset, "ReadingDateTime=2026-11-01 10:00", "Reading=1200", "Add");
                Host("Welririx.AssetManagement.Sewer.MeterReading", "Asset=" + asset, "ReadingDateTime=2026-11-01 15:00", "Reading=1250", "Add");
            }
            // At 12:00, the 10:00 reading (two hours off) beats the 15:00 one (three hours off),
            // so 1200 is the base.
            Assert.Contains("Returned: 1200", Host(Sched, "GetReadingClosestToInspCompDate", "Welririx.AssetManagement.Sewer.SewerMeter", "2026-11-01 12:00", Sched + "#2", "user").Output);
            Assert.Contains("Returned: True", Host(Sched, "IsUsageInspectionDue", Sched + "#2", "user").Output);   // 1800 >= 1200 + 500
            Assert.Contains("Returned: False", Host(Sched, "IsUsageInspectionDue", Sched + "#3", "user").Output);  // 1600 < 1700
            // Only the schedule that is due generates an inspection.
            Assert.Contains("dt = 1 row(s)", Generate(2, "2026-12-31"));
            Assert.Contains("dt = 0 row(s)", Generate(3, "2026-12-31"));
        }

        [Fact]
        public void AReadingAfterTheCompletionIsTheNearestWhenNoneIsBefore()
        {
            Database.Execute("INSERT INTO SMETER (COMPKEY, COMPTYPE, UNITID, USGTOT) VALUES (2, 23, 'SM-1', 2300)");
            AddSchedule(2, 2, "UsageInterval=1000");
            Host(Insp, "InspectionSchedule=" + Sched + "#2", InspType, "Asset=Welririx.AssetManagement.Asset#2", "CompletedDateTime=2026-11-15 09:00", "Add");
            Host("Welririx.AssetManagement.Sewer.MeterReading", "Asset=2", "ReadingDateTime=2026-11-16 09:00", "Reading=1250", "Add");
            // The only reading comes a day after completion, so it becomes the base.
            Assert.Contains("Returned: 1250", Host(Sched, "GetReadingClosestToInspCompDate", "Welririx.AssetManagement.Sewer.SewerMeter", "2026-11-15 09:00", Sched + "#2", "user").Output);
            Assert.Contains("Returned: True", Host(Sched, "IsUsageInspectionDue", Sched + "#2", "user").Output);   // 2300 >= 1250 + 1000
        }

        [Fact]
        public void ABlankIntervalUnitCountsInDays()
        {
            AddSchedule(2, 2, "TimeInterval=2", "ScheduledDateTime=2027-02-01");
            // With no unit given, an interval of 2 counts days.
            Assert.Contains("dt = 3 row(s)", Generate(2, "2027-02-05"));   // 1st, 3rd, 5th
            // Group G with meter 3 gets a group schedule with the same blank unit and yields the
            // same three rows.
            Host("Welririx.AssetManagement.AssetGroup", "AssetGroupID=G", "Add");
            Host("Welririx.AssetManagement.AssetGroupItem", "Asset=Welririx.AssetManagement.Asset#3", "AssetGroup=Welririx.AssetManagement.AssetGroup#2", "ComponentOrder=1", "Add");
            Host(GroupSched, "GroupInspectionScheduleKey=2", "AssetGroup=Welririx.AssetManagement.AssetGroup#2", "AssetType=Welririx.AssetManagement.AssetType#23",
                "InspectionSource=S", "InspectionType=2", "TimeInterval=2", "ScheduledDateTime=2027-02-01", "RescheduleMethod=ScheduleDate", "Add");
            Assert.Contains("dt = 3 row(s)", Host(GroupSched, "GenerateGroupInspections", "2", "2027-02-05", "user", "dt").Output);
        }

        [Fact]
        public void ATypeWithNoInspectionComponentGetsNoInspection()
        {
            // Asset type 44 has no inspection component, so generation succeeds with no rows and
            // the usage check returns False.
            Host("Welririx.AssetManagement.Asset", "AssetKey=4", "AssetType=Welririx.AssetManagement.AssetType#44", "ID=P-1", "Add");
            AddSchedule(2, 4, "TimeInterval=1", "IntervalUnitOfMeasure=Week", "ScheduledDateTime=2027-01-04");
            AddSchedule(3, 4, "UsageInterval=50");
            var run = Generate(2, "2027-01-20");
            Assert.Contains("Result: success", run);
            Assert.Contains("dt = 0 row(s)", run);
            Assert.Contains("Returned: False", Host(Sched, "IsUsageInspectionDue", Sched + "#3", "user").Output);
        }

        [Fact]
        public void AWaterNoReadIsNotTheNearestReading()
        {
            AddSchedule(2, 2, "UsageInterval=500");
            // Readings around 12:00 are 1200 at 10:00, a no-read at 12:30 and 1300 at 16:00. The
            // no-read is nearest but is passed over, and 1200 at two hours off beats 1300 at four.
            Host("Welririx.AssetManagement.Water.MeterReading", "Asset=2", "ReadingDateTime=2026-11-01 10:00", "Reading=1200", "IsNoRead=N", "Add");
            Host("Welririx.AssetManagement.Water.MeterReading", "Asset=2", "ReadingDateTime=2026-11-01 12:30", "Reading=0", "IsNoRead=Y", "Add");
            Host("Welririx.AssetManagement.Water.MeterReading", "Asset=2", "ReadingDateTime=2026-11-01 16:00", "Reading=1300", "IsNoRead=N", "Add");
            Assert.Contains("Returned: 1200", Host(Sched, "GetReadingClosestToInspCompDate", "Welririx.AssetManagement.Water.WaterMeter", "2026-11-01 12:00", Sched + "#2", "user").Output);
        }

        [Fact]
        public void TheNextScheduledInspectionIsTheLatestDueAndEffective()
        {
            // On asset 3, schedule 2 expired 1 December, 3 started 1 November, and 4 started 1
            // December and expires today. Key 4, with the latest due date, is returned, so an
            // expiry on today's date still counts here although generation skipped such a schedule
            // above.
            AddSchedule(2, 3, "TimeInterval=1", "IntervalUnitOfMeasure=Week", "ScheduledDateTime=2026-10-01", "ExpireDate=2026-12-01");
            AddSchedule(3, 3, "TimeInterval=1", "IntervalUnitOfMeasure=Week", "ScheduledDateTime=2026-11-01");
            AddSchedule(4, 3, "TimeInterval=1", "IntervalUnitOfMeasure=Week", "ScheduledDateTime=2026-12-01", "ExpireDate=2026-12-13");
            // Asset 2's only schedule starts in 2099, so none is due and the key comes back 0.
            AddSchedule(5, 2, "TimeInterval=1", "IntervalUnitOfMeasure=Week", "ScheduledDateTime=2099-01-01");
            Assert.Contains("inspSchedKey = 4", Host(Sched + "Collection", "GetNextScheduledInspection", "3").Output);
            Assert.Contains("inspSchedKey = 0", Host(Sched + "Collection", "GetNextScheduledInspection", "2").Output);
        }

        [Fact]
        public void GroupSchedulesAreMaintainedAndTheirReferencesDetached()
        {
            var add = Host(GroupSched, "GroupInspectionScheduleKey=2", "AssetType=Welririx.AssetManagement.AssetType#23", "InspectionSource=S",
                "InspectionType=2", "TimeInterval=1", "IntervalUnitOfMeasure=Week", "RescheduleMethod=CompleteDate", "Add").Output;
            // Saving stores CompleteDate as RESCHEDBY C and Week as TIMEUNIT W.
            Assert.Contains("RESCHEDBY=\"C\"", add);
            Assert.Contains("TIMEUNIT=\"W\"", add);
            Assert.Contains("SPECINST=\"Check seals\"", Host(GroupSched, "GroupInspectionScheduleKey=2", "SpecialInstructions=Check seals", "Update").Output);
            // Without a key, inspection type and interval the add is refused with an "is required"
            // message.
            Assert.Contains("is required", Host(GroupSched, "AssetType=Welririx.AssetManagement.AssetType#23", "InspectionSource=S", "Add").Output);
            // Inspections on meters 2 and 3 both point at group schedule 2.
            Host(Insp, "GroupInspectionSchedule=" + GroupSched + "#2", InspType, "Asset=Welririx.AssetManagement.Asset#2", "Add");
            Host(Insp, "GroupInspectionSchedule=" + GroupSched + "#2", InspType, "Asset=Welririx.AssetManagement.Asset#3", "Add");
            // After UpdateGroupInspKeyReferences both inspections carry GROUPSCHEDKEY 1.
            Assert.Equal(0, Host(GroupSched, "GroupInspectionScheduleKey=2", "UpdateGroupInspKeyReferences").Code);
            Assert.Equal(2L, Count("SMTRINSP WHERE GROUPSCHEDKEY = 1"));
        }

        private const string M = "Welririx.AssetManagement.";

        /// <summary>Group G (key 2) holds the two sewer meters and a water pump (type 44); group H (key 3) holds meter 2.</summary>
        private void AddGroups()
        {
            // Pump WP-4 is asset 4 of type 44, which has no inspection component; groups G and H
            // get keys 2 and 3 in that order.
            Host(M + "Asset", "AssetKey=4", "AssetType=" + M + "AssetType#44", "ID=WP-4", "Add");
            Host(M + "AssetGroup", "AssetGroupID=G", "Add");
            Host(M + "AssetGroup", "AssetGroupID=H", "Add");
            foreach (var k in new[] { 2, 3, 4 })
                Host(M + "AssetGroupItem", "Asset=" + M + "Asset#" + k, "AssetGroup=" + M + "AssetGroup#2", "ComponentOrder=" + k, "Add");
            Host(M + "AssetGroupItem", "Asset=" + M + "Asset#2", "AssetGroup=" + M + "AssetGroup#3", "ComponentOrder=1", "Add");
        }

        /// <summary>
        /// Adds a weekly type-23 group schedule for the given group and inspection type from the
        /// date, with ScheduleDate rescheduling, and asserts success.
        /// </summary>
        private void AddGroupSchedule(int key, int group, int type, string date, params string[] more)
        {
            var args = new System.Collections.Generic.List<string> { GroupSched, "GroupInspectionScheduleKey=" + key, "AssetGroup=" + M + "AssetGroup#" + group,
                "AssetType=" + M + "AssetType#23", "InspectionSource=S", "InspectionType=" + type, "TimeInterval=1", "IntervalUnitOfMeasure=Week",
                "ScheduledDateTime=" + date, "RescheduleMethod=ScheduleDate" };
            args.AddRange(more);
            args.Add("Add");
            Assert.Equal(0, Host(args.ToArray()).Code);
        }

        [Fact]
        public void TheBatchManagerRunsTheGroupSchedulesOfItsGroup()
        {
            AddGroups();
            // Group G, inspection type 2, from Monday 14 December.
            AddGroupSchedule(2, 2, 2, "2026-12-14");
            // The condition takes a group ID, asset type 23, a window of 14 days ahead and type
            // ANNUAL.
            const string condition = "<GroupInspectionScheduleConfig><AssetGroupID>{0}</AssetGroupID><AssetType>23</AssetType><DaysInAdvance>14</DaysInAdvance>"
                + "<InspectionSource>Service</InspectionSource><InspectionType>ANNUAL</InspectionType></GroupInspectionScheduleConfig>";
            // Task 2 names group X, which does not exist, and task 3 names G.
            foreach (var group in new[] { "X", "G" })
                Host("Welririx.Core.BatchProcessing.Task", "ClassName=" + GroupSched, "Condition=" + string.Format(condition, group), "Add");
            Host("Welririx.Core.BatchProcessing.Schedule", "TaskKey=2", "Add");
            Host("Welririx.Core.BatchProcessing.Schedule", "TaskKey=3", "Add");
            Assert.Contains("No data found", Host("Welririx.Core.BatchProcessing.BatchManager", "RunSchedule", "2").Output);   // no group X
            Assert.Equal(0L, Count("SMTRINSP"));
            Assert.Contains("Result: success", Host("Welririx.Core.BatchProcessing.BatchManager", "RunSchedule", "3").Output);
            // The 14-day window covers 14 and 21 December as group inspections 2 and 3, each
            // holding both meters but not the pump, and moves the schedule on to 28 December.
            Assert.Equal(2L, Count("SMTRINSP WHERE GROUPINSPKEY = 2 AND SCHEDDTTM LIKE '2026-12-14%'"));   // the meters, not the pump
            Assert.Equal(2L, Count("SMTRINSP WHERE GROUPINSPKEY = 3 AND SCHEDDTTM LIKE '2026-12-21%'"));
            Assert.Contains("SCHEDDTTM=2026-12-28", Host(GroupSched, "GroupInspectionScheduleKey=2", "LoadByKey").Output);
            Host("Welririx.Core.BatchProcessing.BatchManager", "RunSchedule", "3");
            Assert.Equal(4L, Count("SMTRINSP"));   // a second run finds nothing new
        }

        [Fact]
        public void TheNextGroupInspectionIsTheEarliestEffectiveOfTheAssetsGroups()
        {
            // Asset 2 belongs to both groups: H's type 3 schedule starts 18 January, G's type 2
            // schedule on 28 December, and H's type 2 schedule on 20 December expired on 1
            // December.
            AddGroups();
            AddGroupSchedule(2, 3, 3, "2027-01-18");
            AddGroupSchedule(3, 2, 2, "2026-12-28");
            AddGroupSchedule(4, 3, 2, "2026-12-20", "ExpireDate=2026-12-01");
            // The expired schedule is passed over, so G's 28 December ANNUAL date is the earliest
            // still in force.
            var next = Host(GroupSched + "Collection", "GetNextGroupScheduledInspection", "2").Output;
            Assert.Contains("GroupInspectionDate = 2026-12-28", next);
            Assert.Contains("GroupInspectionType = \"ANNUAL\"", next);
            // Asset 99 belongs to no group, so the lookup finds no data.
            Assert.Contains("No data found", Host(GroupSched + "Collection", "GetNextGroupScheduledInspection", "99").Output);
        }
    }
}
