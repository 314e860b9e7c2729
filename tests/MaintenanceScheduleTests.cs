/*
 * Drives unit and group scheduled maintenance through the host and checks the work orders they
 * generate in WORKORDER, which already holds a null record. The constructor fixes today and adds
 * two pumps of asset type 44, activity PM and two tasks. AddSchedule and AddGroupSchedule add
 * schedules from defaults that extra settings extend, and each generation call passes a schedule
 * key, an end date and two further arguments. Tests trace dates from intervals, units, holidays
 * and due days, waiting for open work orders, usage thresholds, batch runs driven by XML
 * conditions, and lookups of an asset's next scheduled maintenance.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.AssetManagement.Tests
{
    /// <summary>Unit and group maintenance schedules, the work orders and batches they generate.</summary>
    public class MaintenanceScheduleTests : TestDatabase
    {
        private const string Unit = "Welririx.AssetManagement.UnitMaintenanceSchedule";
        private const string Units = "Welririx.AssetManagement.UnitMaintenanceScheduleCollection";
        private const string Group = "Welririx.AssetManagement.GroupScheduledMaintenance";

        public MaintenanceScheduleTests()
        {
            // All generated dates and date defaults below count from this fixed today.
            ServerApplication.Today = new DateTime(2026, 12, 13); // a Sunday
            Host("Welririx.AssetManagement.Asset", "COMPKEY=10", "COMPTYPE=44", "UNITID=PUMP1", "Add");
            Host("Welririx.AssetManagement.Asset", "COMPKEY=11", "COMPTYPE=44", "UNITID=PUMP2", "Add");
            // Activity PM takes key 2; its average production of 2 becomes the planned quantity of
            // each work order.
            Host("Welririx.WorkManagement.ActivityDefinition", "ActivityCode=PM", "AverageProductionPerWorkOrder=2", "Add");
            // Tasks with probability 0.9 (cost 120) and 0.3 (cost 45); the estimated cost of a
            // work order counts only the first.
            Host("Welririx.WorkManagement.TaskDefinition", "ACTDEFNKEY=2", "PROBOFUSE=0.9", "ESTCOST=120", "Add");
            Host("Welririx.WorkManagement.TaskDefinition", "ACTDEFNKEY=2", "PROBOFUSE=0.3", "ESTCOST=45", "Add");
        }

        private int AddSchedule(int asset, params string[] settings)
        {
            var args = new System.Collections.Generic.List<string> { Unit, "Asset=Welririx.AssetManagement.Asset#" + asset,
                "Activity=Welririx.WorkManagement.ActivityDefinition#2", "RescheduleMethod=ScheduleDate" };
            // Settings follow the defaults; the completion test passes
            // RescheduleMethod=CompleteDate here and gets completion-based behaviour.
            args.AddRange(settings);
            args.Add("Add");
            var run = Host(args.ToArray());
            Assert.Equal(0, run.Code);
            // Answers the newest schedule key, the one just added.
            return Convert.ToInt32(Database.Scalar("SELECT MAX(SCHEDKEY) FROM SMUNIT"));
        }

        private object WorkOrder(string column, int number) { return Database.Scalar("SELECT " + column + " FROM WORKORDER WHERE WORKORDERID = @p0", number); }

        [Fact]
        public void AddAndUpdateSetTheCycleStartWhenOnlyTheEndIsGiven()
        {
            int key = AddSchedule(10, "CycleToMonthDay=2027-10-31", "TimeInterval=7");
            // With only the cycle end given, the start is set to today.
            Assert.Equal(new DateTime(2026, 12, 13), Convert.ToDateTime(Database.Scalar("SELECT CYCLEFR FROM SMUNIT WHERE SCHEDKEY = @p0", key)).Date);
            // The start is cleared directly in the table so the Update below must fill it again.
            Database.Execute("UPDATE SMUNIT SET CYCLEFR = NULL WHERE SCHEDKEY = @p0", key);
            Assert.Equal(0, Host(Unit, "UnitScheduleKey=" + key, "CycleToMonthDay=2027-09-30", "Update").Code);
            Assert.NotNull(Database.Scalar("SELECT CYCLEFR FROM SMUNIT WHERE SCHEDKEY = @p0", key) as object);
            // Activity 99 does not exist, so the add fails with code 1170000.
            var bad = Host(Unit, "ACTKEY=99", "TimeInterval=1", "Add");
            Assert.Contains("code=1170000", bad.Output);
        }

        [Fact]
        public void GenerateWeeklyWorkOrdersSkippingHolidaysWithCostAndNextDate()
        {
            // December 28 is a Monday, one of the weekly dates below.
            Host("Welririx.Resources.Holiday", "HolidayDate=2026-12-28", "Add");
            int key = AddSchedule(10, "TimeInterval=1", "IntervalUnitOfMeasure=Week", "ScheduledDateTime=2026-12-14", "DueByDays=1");
            // Through January 10: 12-14, 12-21, 12-28 moved to 12-29 and 01-04, four dates.
            var run = Host(Unit, "GenerateScheduledMaintenanceWorkOrders", key.ToString(), "2027-01-10", "user", "wo");
            Assert.Contains("dt = 4 row(s)", run.Output);
            Assert.Equal(5L, Count("WORKORDER")); // and the null record
            // Work order 1 is the null record, so number 4 is the third generated, the one moved
            // off the holiday.
            Assert.Equal(new DateTime(2026, 12, 29), Convert.ToDateTime(WorkOrder("SCHEDDTTM", 4)));
            Assert.Equal(120.0, Convert.ToDouble(WorkOrder("ESTCOST", 2))); // tasks above 0.5 only
            Assert.Equal(2.0, Convert.ToDouble(WorkOrder("PLANNEDQTY", 2)));
            // The next date is one week after the last generated, 01-04.
            Assert.Equal(new DateTime(2027, 1, 11), Convert.ToDateTime(Database.Scalar("SELECT SCHEDDTTM FROM SMUNIT WHERE SCHEDKEY = @p0", key)));
        }

        [Fact]
        public void DueDateCountsCalendarDaysWhenTheScheduleIsNotWorkdaysOnly()
        {
            int key = AddSchedule(11, "TimeInterval=1", "IntervalUnitOfMeasure=Week", "ScheduledDateTime=2026-12-18",
                "DueByDays=1", "WorkdaysOnly=false", "ValidOnWeekend=true");
            // Only 12-18 falls before the end date, so it becomes work order 2.
            Host(Unit, "GenerateScheduledMaintenanceWorkOrders", key.ToString(), "2026-12-20", "user", "wo");
            Assert.Equal(new DateTime(2026, 12, 19), Convert.ToDateTime(WorkOrder("DUEDTTM", 2))); // Friday + 1 = Saturday
        }

        [Fact]
        public void BlankIntervalUnitStepsByDays()
        {
            // With no interval unit, an interval of 3 steps three days at a time.
            int key = AddSchedule(11, "TimeInterval=3", "ScheduledDateTime=2026-12-15");
            var run = Host(Unit, "GenerateScheduledMaintenanceWorkOrders", key.ToString(), "2026-12-27", "user", "wo");
            Assert.Contains("dt = 4 row(s)", run.Output); // 15th, 18th, 21st, 24th
            AddGroup();
            // The group schedule is key 2, the one generated below; its run to the same end date
            // also takes the 27th.
            AddGroupSchedule("IntervalUnitOfMeasure=None", "TimeInterval=3", "ScheduledDateTime=2026-12-15", "RescheduleMethod=ScheduleDate");
            Assert.Contains("dt = 5 row(s)", Host(Group, "GenerateGroupScheduledMaintenanceWorkOrders", "2", "2026-12-27", "user", "dt").Output); // and the 27th
        }

        [Fact]
        public void AReadingAfterTheCompletionIsTheNearestWhenNoneIsBefore()
        {
            // A usage schedule with no time interval.
            int key = AddSchedule(10, "UsageInterval=500", "UsageNextScheduled=3000");
            Host("Welririx.AssetManagement.UsageReading", "Asset.AssetKey=10", "Reading=3050", "ReadingDateTime=2026-12-01 08:00", "Add");
            // The only reading, 3050 on 12-01, comes after the completion date 11-25 and is
            // answered.
            Assert.Contains("Returned: 3050", Host(Unit, "GetReadingClosestToWOCompDate", "2026-11-25 09:00", Unit + "#" + key, "user").Output);
        }

        [Fact]
        public void BothIntervalsZeroIsReported()
        {
            // Neither a time nor a usage interval is set, so generation fails with code 68000 and
            // only the null record remains.
            int key = AddSchedule(11, "ScheduledDateTime=2026-12-15");
            Assert.Contains("code=68000", Host(Unit, "GenerateScheduledMaintenanceWorkOrders", key.ToString(), "2026-12-27", "user", "wo").Output);
            Assert.Equal(1L, Count("WORKORDER"));
        }

        [Fact]
        public void CompletionBasedScheduleWaitsForTheOpenWorkOrder()
        {
            // A daily schedule that reschedules from completion.
            int key = AddSchedule(10, "TimeInterval=1", "IntervalUnitOfMeasure=Day", "RescheduleMethod=CompleteDate", "ScheduledDateTime=2026-12-14");
            Host(Unit, "GenerateScheduledMaintenanceWorkOrders", key.ToString(), "2026-12-31", "user", "wo");
            // The first run makes one work order, two rows with the null record.
            Assert.Equal(2L, Count("WORKORDER"));
            // While work order 2 is open, a second run adds nothing.
            Host(Unit, "GenerateScheduledMaintenanceWorkOrders", key.ToString(), "2026-12-31", "user", "wo");
            Assert.Equal(2L, Count("WORKORDER"));
            // Completing work order 2 lets the third run add one more.
            Assert.Equal(0, Host("Welririx.WorkManagement.WorkOrder", "WorkOrderNumber=2", "IsCompleted=true", "Update").Code);
            Host(Unit, "GenerateScheduledMaintenanceWorkOrders", key.ToString(), "2026-12-31", "user", "wo");
            Assert.Equal(3L, Count("WORKORDER"));
        }

        [Fact]
        public void TheBatchManagerRunsTheUnitScheduleWithItsCondition()
        {
            AddSchedule(10, "TimeInterval=1", "IntervalUnitOfMeasure=Week", "ScheduledDateTime=2026-12-14");
            // The schedule on hold gets no work orders from the batch.
            AddSchedule(11, "TimeInterval=1", "IntervalUnitOfMeasure=Week", "ScheduledDateTime=2026-12-14", "OnHold=true");
            // Ten days ahead of today reach 12-23; only schedules of activity PM are run.
            Host("Welririx.Core.BatchProcessing.Task", "ClassName=" + Unit,
                "Condition=<UnitScheduleMaintenanceConfig><DaysInAdvance>10</DaysInAdvance><Activity>PM</Activity></UnitScheduleMaintenanceConfig>", "Add");
            // TaskKey=2 names the task just added.
            Host("Welririx.Core.BatchProcessing.Schedule", "TaskKey=2", "Add");
            var run = Host("Welririx.Core.BatchProcessing.BatchManager", "RunSchedule", "2");
            Assert.Contains("Result: success", run.Output);
            Assert.Equal(3L, Count("WORKORDER")); // 14th and 21st for the schedule not on hold
        }

        [Fact]
        public void NextScheduledMaintenanceOfAnAsset()
        {
            AddSchedule(11, "TimeInterval=1", "ScheduledDateTime=2027-01-14");
            AddSchedule(11, "TimeInterval=1", "ScheduledDateTime=2027-01-01", "ExpireDate=2026-12-01");
            AddSchedule(11, "TimeInterval=1", "ScheduledDateTime=2027-01-08");
            // The earliest unexpired date, 01-08, wins over 01-14; the 01-01 schedule expired on
            // 12-01.
            var run = Host(Units, "GetNextScheduledMaintenance", "11");
            Assert.Contains("scheduleDate = 2027-01-08", run.Output);
            Assert.Contains("scheduleActivity = \"PM\"", run.Output);
            // Asset 99 has no schedule, so the activity is empty.
            Assert.Contains("scheduleActivity = \"\"", Host(Units, "GetNextScheduledMaintenance", "99").Output);
        }

        [Fact]
        public void GroupScheduleIsMaintainedAndItsReferencesMoveToTheNullRecord()
        {
            // The two group schedules take keys 2 and 3.
            Assert.Equal(0, Host(Group, "Activity=Welririx.WorkManagement.ActivityDefinition#2", "TimeInterval=1", "IntervalUnitOfMeasure=Day", "Add").Code);
            Assert.Equal(0, Host(Group, "Activity=Welririx.WorkManagement.ActivityDefinition#2", "TimeInterval=2", "IntervalUnitOfMeasure=Week", "Add").Code);
            Assert.Equal(0, Host(Group, "GroupScheduleKey=2", "SpecialInstructions=Check seals", "Update").Code);
            Assert.Equal("Check seals", Database.Scalar("SELECT SPECINST FROM SMGROUP WHERE SCHEDKEY = 2"));
            // A work order pointing to group schedule 2.
            Host("Welririx.WorkManagement.WorkOrder", "GRPSCHEDKEY=2", "Add");
            // Its reference moves to key 1, the null record.
            Assert.Contains("Result: success", Host(Group, "GroupScheduleKey=2", "UpdateGrpMaintSchedKeyReferences").Output);
            Assert.Equal(1L, Convert.ToInt64(Database.Scalar("SELECT GRPSCHEDKEY FROM WORKORDER WHERE WORKORDERID = 2")));
            // Activity 99 does not exist; the group add fails with code 1240000.
            Assert.Contains("code=1240000", Host(Group, "ACTKEY=99", "Add").Output);
        }

        private const string AM = "Welririx.AssetManagement.";

        /// <summary>Group G (key 2): pumps 10 and 11 and sewer meter 12; activity PM (key 2) is for pumps (type 44) only.</summary>
        private void AddGroup()
        {
            // The sewer meter is type 23, which PM does not cover, so it never gets a work order
            // from a group schedule.
            Host(AM + "Asset", "COMPKEY=12", "COMPTYPE=23", "UNITID=SM1", "Add");
            Host(AM + "AssetGroup", "AssetGroupID=G", "Add");
            foreach (int asset in new[] { 10, 11, 12 })
                Host(AM + "AssetGroupItem", "Asset=" + AM + "Asset#" + asset, "AssetGroup=" + AM + "AssetGroup#2", "ComponentOrder=" + asset, "Add");
            Host("Welririx.WorkManagement.ActivityAssetType", "ACTDEFNKEY=2", "COMPTYPE=44", "Add");
        }

        private string AddGroupSchedule(params string[] settings)
        {
            var args = new System.Collections.Generic.List<string> { Group, "Activity=Welririx.WorkManagement.ActivityDefinition#2",
                "AssetGroup=" + AM + "AssetGroup#2", "TimeInterval=1", "IntervalUnitOfMeasure=Week" };
            args.AddRange(settings);
            args.Add("Add");
            // The output is returned without checking the exit code.
            return Host(args.ToArray()).Output;
        }

        /// <summary>
        /// One entry per generated work order in number order, skipping the null record, as
        /// asset/project@month-day, e.g. 10/2@12-14.
        /// </summary>
        private string WorkOrders()
        {
            var rows = Database.Query("SELECT COMPKEY, GRPPROJKEY, SCHEDDTTM FROM WORKORDER WHERE WORKORDERID > 1 ORDER BY WORKORDERID");
            return string.Join(" ", rows.ConvertAll(r => r["COMPKEY"] + "/" + r["GRPPROJKEY"] + "@" + Convert.ToDateTime(r["SCHEDDTTM"]).ToString("MM-dd")));
        }

        [Fact]
        public void GroupScheduleMakesAProjectADateAndAWorkOrderForEachMatchingAsset()
        {
            AddGroup();
            // The standard work order takes key 2 and gives its description to the group's work
            // orders.
            Host("Welririx.WorkManagement.StandardWorkOrder", "Description=Pump PM", "Add");
            AddGroupSchedule("StandardWorkOrder=Welririx.WorkManagement.StandardWorkOrder#2", "ScheduledDateTime=2026-12-14", "DueByDays=2", "RescheduleMethod=ScheduleDate");
            // The two dates 12-14 and 12-21 fall before the end date; 12-28 does not.
            var run = Host(Group, "GenerateGroupScheduledMaintenanceWorkOrders", "2", "2026-12-27", "user", "dt");
            Assert.Contains("dt = 2 row(s)", run.Output);
            // Each date gets its own project (2, then 3) and one work order for each pump; the
            // sewer meter gets none.
            Assert.Equal("10/2@12-14 11/2@12-14 10/3@12-21 11/3@12-21", WorkOrders());
            Assert.Equal("Pump PM", WorkOrder("DESCRIPT", 2));
            // Due two days after 12-14.
            Assert.Equal(new DateTime(2026, 12, 16), Convert.ToDateTime(WorkOrder("DUEDTTM", 2)));
            Assert.Equal(120.0, Convert.ToDouble(WorkOrder("ESTCOST", 3)));
            Assert.Equal(2.0, Convert.ToDouble(WorkOrder("PLANNEDQTY", 3)));
            // The next date is 12-28, one week after the last generated.
            Assert.Equal(new DateTime(2026, 12, 28), Convert.ToDateTime(Database.Scalar("SELECT SCHEDDTTM FROM SMGROUP WHERE SCHEDKEY = 2")));
        }

        [Fact]
        public void GroupDueDateCountsCalendarDaysWhenTheScheduleIsNotWorkdaysOnly()
        {
            AddGroup();
            AddGroupSchedule("ScheduledDateTime=2026-12-18", "DueByDays=1", "WorkdaysOnly=false", "RescheduleMethod=ScheduleDate");
            Host(Group, "GenerateGroupScheduledMaintenanceWorkOrders", "2", "2026-12-20", "user", "dt");
            // 12-18 plus one calendar day.
            Assert.Equal(new DateTime(2026, 12, 19), Convert.ToDateTime(WorkOrder("DUEDTTM", 2))); // Friday + 1 = Saturday
        }

        [Fact]
        public void AnExpiredAssetInTheGroupStopsItsSchedule()
        {
            AddGroup();
            AddGroupSchedule("ScheduledDateTime=2026-12-14");
            // Asset 12 never gets a work order, yet its expiry stops the whole group schedule.
            Host(AM + "Asset", "AssetKey=12", "ExpireDate=2026-12-01", "UpdateAsset");
            Assert.Contains("dt = 0 row(s)", Host(Group, "GenerateGroupScheduledMaintenanceWorkOrders", "2", "2026-12-27", "user", "dt").Output);
            Assert.Equal(1L, Count("WORKORDER"));
        }

        [Fact]
        public void TheBatchManagerRunsTheGroupScheduleOfItsGroupUntilTheWorkIsDone()
        {
            AddGroup();
            AddGroupSchedule("ScheduledDateTime=2026-12-15", "RescheduleMethod=CompleteDate");
            // Twenty days ahead of today reach 2027-01-02; the group is chosen by its ID G.
            Host("Welririx.Core.BatchProcessing.Task", "ClassName=" + Group,
                "Condition=<GroupScheduledMaintenanceConfig><DaysInAdvance>20</DaysInAdvance><AssetGroupID>G</AssetGroupID></GroupScheduledMaintenanceConfig>", "Add");
            Host("Welririx.Core.BatchProcessing.Schedule", "TaskKey=2", "Add");
            Assert.Contains("Result: success", Host("Welririx.Core.BatchProcessing.BatchManager", "RunSchedule", "2").Output);
            // The second run adds nothing while the first work orders are open.
            Host("Welririx.Core.BatchProcessing.BatchManager", "RunSchedule", "2");
            Assert.Equal("10/2@12-15 11/2@12-15", WorkOrders()); // the second run waits for these to be completed
        }

        [Fact]
        public void NextGroupMaintenanceOfAnAsset()
        {
            AddGroup();
            AddGroupSchedule("ScheduledDateTime=2027-01-14");
            AddGroupSchedule("ScheduledDateTime=2027-01-01", "ExpireDate=2026-12-01");
            // The 12-10 schedule lies before today and is not answered.
            AddGroupSchedule("ScheduledDateTime=2026-12-10");
            AddGroupSchedule("ScheduledDateTime=2027-01-08");
            // Asset 11 belongs to group G.
            var run = Host(AM + "GroupScheduledMaintenanceCollection", "GetNextGroupScheduledMaintenance", "11").Output;
            Assert.Contains("scheduleDate = 2027-01-08", run);
            Assert.Contains("scheduleActivity = \"PM\"", run);
            // Asset 99 is in no group, so nothing is found.
            Assert.Contains("No data found", Host(AM + "GroupScheduledMaintenanceCollection", "GetNextGroupScheduledMaintenance", "99").Output);
        }

        [Fact]
        public void UsageMaintenanceIsDueAtTheNextScheduledUsageWithNoOpenWorkOrder()
        {
            foreach (var pump in new[] { "12", "13" })   // water pumps: equipment, their type supports usage
                Host("Welririx.AssetManagement.Water.WaterPump", "AssetKey=" + pump, "AssetType=Welririx.AssetManagement.AssetType#44", "ID=P" + pump,
                    "TotalUsage=" + (pump == "12" ? 1200 : 800), "Add");
            // Both are due at 1000 units, with an interval of 500.
            int due = AddSchedule(12, "UsageInterval=500", "UsageNextScheduled=1000");
            int notDue = AddSchedule(13, "UsageInterval=500", "UsageNextScheduled=1000");
            // Generates the given schedule through the end of December and answers the host
            // output.
            System.Func<int, string> generate = key => Host(Unit, "GenerateScheduledMaintenanceWorkOrders", key.ToString(), "2026-12-31", "user", "wo").Output;
            Assert.Contains("dt = 1 row(s)", generate(due));
            Assert.Equal(new DateTime(2026, 12, 13), Convert.ToDateTime(WorkOrder("SCHEDDTTM", 2)));   // today
            Assert.Contains("dt = 0 row(s)", generate(notDue));   // 800 < 1000
            Assert.Contains("dt = 0 row(s)", generate(due));      // work order 2 is open
            // Once work order 2 is complete the due schedule generates again.
            Assert.Equal(0, Host("Welririx.WorkManagement.WorkOrder", "WorkOrderNumber=2", "IsCompleted=true", "Update").Code);
            Assert.Contains("dt = 1 row(s)", generate(due));
        }
    }
}
