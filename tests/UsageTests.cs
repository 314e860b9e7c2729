/*
 * Exercises fuel fills, usage readings and the average-monthly-usage batch against water pumps,
 * each test seeding its own rows in the database it inherits. Pumps are inserted with raw SQL,
 * then business objects are driven through Host by property assignments and method names. Results
 * are checked three ways: the returned code, text in the output, and columns read back with Value
 * and Count. Readings and fills name a pump by its key, so AddPump must run before them. RunBatch
 * registers task 2 and schedule 2 and then starts that schedule.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.AssetManagement.Tests
{
    /// <summary>Fuel usage, usage readings and the average-monthly-usage batch (on water pumps, type 44).</summary>
    public class UsageTests : TestDatabase
    {
        /// <summary>
        /// Class names handed to Host; the helpers and tests below build every call from them.
        /// </summary>
        private const string Fuel = "Welririx.AssetManagement.FuelUsage";
        private const string Reading = "Welririx.AssetManagement.UsageReading";
        private const string Pump = "Welririx.AssetManagement.Water.WaterPump";

        /// <summary>A formula the batch may name by its event handler: a fixed monthly usage for pump P1, skip for others.</summary>
        public static double TestFormula(IAvgMonthlyUsageAsset asset)
        {
            // P1 gets 42.5 and any other id gets 7; the formula test expects exactly these values
            // in AVGMONUSG.
            return asset.ID == "P1" ? 42.5 : 7;
        }

        /// <summary>
        /// Writes matching COMP and WPUMP rows under one key with type 44, an install date of
        /// 2025-01-01, and USGTOT and AVGMONUSG at 0, so every later total or average starts from
        /// zero.
        /// </summary>
        private void AddPump(int key, string id)
        {
            Database.Execute("INSERT INTO COMP (COMPKEY, COMPTYPE, UNITID) VALUES (@p0, 44, @p1)", key, id);
            Database.Execute("INSERT INTO WPUMP (COMPKEY, COMPTYPE, UNITID, INSTDATE, USGTOT, AVGMONUSG) VALUES (@p0, 44, @p1, '2025-01-01 00:00:00.000', 0, 0)", key, id);
        }

        private void AddReading(int pump, double value, string date)
        {
            // Adds the reading through Host rather than SQL so the business logic that raises
            // USGTOT runs; a nonzero code fails the calling test at once.
            Assert.Equal(0, Host(Reading, "Asset.AssetKey=" + pump, "Reading=" + value, "ReadingDateTime=" + date, "Add").Code);
        }

        private object Value(string sql, params object[] args) { return Database.Scalar(sql, args); }

        /// <summary>
        /// The condition is the inner XML, wrapped here in its root element. TaskKey 2 and
        /// ScheduleKey 2 are fixed, so each test calls this once and any later run goes straight to
        /// RunSchedule. The returned output is what tests search for success or error text.
        /// </summary>
        private string RunBatch(string condition, int threads = 2)
        {
            Assert.Equal(0, Host("Welririx.Core.BatchProcessing.Task", "TaskKey=2", "ClassName=Welririx.AssetManagement.AverageMonthlyUsageRun",
                "Condition=<AverageMonthlyUsageTaskCondition>" + condition + "</AverageMonthlyUsageTaskCondition>", "ThreadCount=" + threads, "Add").Code);
            Assert.Equal(0, Host("Welririx.Core.BatchProcessing.Schedule", "ScheduleKey=2", "TaskKey=2", "Add").Code);
            return Host("Welririx.Core.BatchProcessing.BatchManager", "RunSchedule", "2").Output;
        }

        [Fact]
        public void FuelUsagePostsTheJournalAndAReading()
        {
            // Pins the server date so the fill dated 2026-12-10 falls three days before it.
            ServerApplication.Today = new DateTime(2026, 12, 13);
            AddPump(2, "P1");
            Assert.Equal(0, Host("Welririx.Resources.BudgetNumber", "BudgetNumberKey=2", "Code=FLEET", "Add").Code);
            Assert.Equal(0, Host("Welririx.Resources.BudgetNumber", "BudgetNumberKey=3", "Code=STOCK", "Add").Code);
            // 40 units at 3.5 gives the 140 posted below; the destination budget (2) is debited,
            // the source (3) is credited, and TotalUsage 250 becomes the pump's total.
            Assert.Equal(0, Host(Fuel, "Asset.AssetKey=2", "FilledDateTime=2026-12-10", "Units=40", "UnitPrice=3.5", "TotalUsage=250",
                "DestinationBudgetKey.BudgetNumberKey=2", "SourceBudgetKey.BudgetNumberKey=3", "Add").Code);
            Assert.Equal(250.0, Convert.ToDouble(Value("SELECT USGTOT FROM WPUMP WHERE COMPKEY = 2")));
            // Journal rows are read as debit|credit|amount.
            Assert.Equal("2|3|140", Value("SELECT DEBITBGTKEY || '|' || CREDITBGTKEY || '|' || AMOUNT FROM JOURNAL WHERE JOURNALKEY = 1"));

            // Update reverses the stored posting and posts the new amount; a usage of 0 adds no reading.
            Assert.Equal(0, Host(Fuel, "FuelKey=2", "Units=50", "TotalUsage=0", "Update").Code);
            // The reversal swaps debit and credit and repeats the old amount of 140.
            Assert.Equal("3|2|140", Value("SELECT DEBITBGTKEY || '|' || CREDITBGTKEY || '|' || AMOUNT FROM JOURNAL WHERE JOURNALKEY = 2"));
            // The new posting is 50 units × 3.5 = 175.
            Assert.Equal("2|3|175", Value("SELECT DEBITBGTKEY || '|' || CREDITBGTKEY || '|' || AMOUNT FROM JOURNAL WHERE JOURNALKEY = 3"));
            // The only reading is the one the Add made, because the update's usage was 0.
            Assert.Equal(1, Count("USGREADING"));

            // LoadByKey fills the object so Delete can reverse its stored posting.
            Assert.Equal(0, Host(Fuel, "FuelKey=2", "LoadByKey", "+", "Delete").Code);
            // Deleting reverses the 175 posting as journal row 4.
            Assert.Equal("3|2|175", Value("SELECT DEBITBGTKEY || '|' || CREDITBGTKEY || '|' || AMOUNT FROM JOURNAL WHERE JOURNALKEY = 4"));
            Assert.Equal(0, Count("ASSETFUEL"));
        }

        [Fact]
        public void FuelUsedInTheLast30Days()
        {
            AddPump(2, "P1");
            // Fills 3 and 1 days old fall inside the 30-day window; the 30-unit fill 45 days old
            // does not.
            Host(Fuel, "Asset.AssetKey=2", "FilledDateTime=" + DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd"), "Units=12.5", "UnitOfMeasure=GAL", "Add");
            Host(Fuel, "Asset.AssetKey=2", "FilledDateTime=" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"), "Units=20", "UnitOfMeasure=GAL", "Add");
            Host(Fuel, "Asset.AssetKey=2", "FilledDateTime=" + DateTime.Now.AddDays(-45).ToString("yyyy-MM-dd"), "Units=30", "UnitOfMeasure=GAL", "Add");
            var output = Host("Welririx.AssetManagement.FuelUsageCollection", "GetFuelUsageInLast30Days", "2").Output;
            // 12.5 + 20 from the two recent fills; the 30 units are excluded.
            Assert.Contains("numUnitsOfFuel = 32", output);
            Assert.Contains("UnitOfMeasure = \"GAL\"", output);
            // Key 9 has no fills, so the count is 0.
            Assert.Contains("numUnitsOfFuel = 0", Host("Welririx.AssetManagement.FuelUsageCollection", "GetFuelUsageInLast30Days", "9").Output);
        }

        [Fact]
        public void UsageReadingRaisesTheTotalOnlyWhenHigher()
        {
            AddPump(2, "P1");
            AddReading(2, 100, "2026-11-01");
            // 90 is below the stored 100, so USGTOT stays at 100.
            AddReading(2, 90, "2026-11-02");
            Assert.Equal(100.0, Convert.ToDouble(Value("SELECT USGTOT FROM WPUMP WHERE COMPKEY = 2")));
            // Reading keys start at 2, so key 3 is the 90 reading; raising it to 130 lifts the
            // total above 100.
            Assert.Equal(0, Host(Reading, "UsageReadingKey=3", "Reading=130", "Update").Code);
            Assert.Equal(130.0, Convert.ToDouble(Value("SELECT USGTOT FROM WPUMP WHERE COMPKEY = 2")));
            // Removes the first reading, key 2, leaving one row.
            Assert.Equal(0, Host(Reading, "UsageReadingKey=2", "Delete").Code);
            Assert.Equal(1, Count("USGREADING"));
        }

        [Fact]
        public void AFillWithNoAssetIsRefused()
        {
            // The empty link points at the null asset, key 1 (a row of COMP): the required check refuses it.
            Assert.Contains("Result: failure code=1665001", Host(Fuel, "FilledDateTime=2026-12-06", "Units=10", "UnitPrice=4", "Add").Output);
            // The refused fill wrote no row.
            Assert.Equal(0, Count("ASSETFUEL"));
            // An unknown fill is not found before its values are checked.
            Assert.Contains("Result: failure code=28040", Host(Fuel, "FuelKey=99", "Units=5", "Update").Output);
        }

        [Fact]
        public void UpdatingAMissingReadingFailsAndLeavesTheTotal()
        {
            AddPump(3, "P2");
            // Key 99 does not exist, so the update fails with 28040 before any total changes.
            var run = Host(Reading, "UsageReadingKey=99", "Asset.AssetKey=3", "Reading=500", "ReadingDateTime=2026-11-06", "Update");
            Assert.Contains("Result: failure code=28040", run.Output);
            // The pump's total is still the 0 from AddPump.
            Assert.Equal(0.0, Convert.ToDouble(Value("SELECT USGTOT FROM WPUMP WHERE COMPKEY = 3")));
        }

        [Fact]
        public void TheBatchUpdatesTheAverageMonthlyUsage()
        {
            AddPump(2, "P1");
            AddPump(3, "P2");
            AddPump(4, "P3");
            // P1 rose 120 over 38 days; P2 (below) rose 600 over 183 days; P3 has a single
            // reading.
            AddReading(2, 180, DateTime.Today.AddDays(-39).ToString("yyyy-MM-dd"));
            AddReading(2, 300, DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"));
            AddReading(3, 1000, DateTime.Today.AddDays(-183).ToString("yyyy-MM-dd"));
            AddReading(3, 1600, DateTime.Today.ToString("yyyy-MM-dd"));
            AddReading(4, 70, DateTime.Today.AddDays(-5).ToString("yyyy-MM-dd"));

            // P3 has one reading: an exception, so the run reports that an asset failed.
            Assert.Contains("At least one asset has encountered an error", RunBatch("<AssetType>44</AssetType><CommitNumber>2</CommitNumber>"));
            // Daily rate × 365 / 12: 120 / 38 × 365 / 12 ≈ 96.05, checked to 6 places.
            Assert.Equal(120.0 / 38 * 365 / 12, Convert.ToDouble(Value("SELECT AVGMONUSG FROM WPUMP WHERE COMPKEY = 2")), 6);
            Assert.Equal(600.0 / 183 * 365 / 12, Convert.ToDouble(Value("SELECT AVGMONUSG FROM WPUMP WHERE COMPKEY = 3")), 6);
            // The failed asset keeps the 0 written by AddPump.
            Assert.Equal(0.0, Convert.ToDouble(Value("SELECT AVGMONUSG FROM WPUMP WHERE COMPKEY = 4")));
            // Run record 2 counts two assets and one exception.
            Assert.Equal("2|1", Value("SELECT ifnull(ASSETCOUNT, 0) || '|' || ifnull(EXCEPTIONCOUNT, 0) FROM AverageMonthlyUsageRun WHERE AVERAGEMONTHLYUSAGERUNKEY = 2"));
            // The log row for P3 (record key 4) names the exception.
            Assert.Contains("OnlyOneReading", (string)Value("SELECT MESSAGE FROM PROCESSLOG WHERE RECORDKEY = 4"));
            // The task's RUNNUMBER points at run record 2.
            Assert.Equal("2", Value("SELECT RUNNUMBER FROM TASK WHERE TASKKEY = 2"));

            // The next start makes a new run record (the task's condition was reset to no run).
            Host("Welririx.Core.BatchProcessing.BatchManager", "RunSchedule", "2");
            // A second run gives the same counts under the next key, 3.
            Assert.Equal("2|1", Value("SELECT ifnull(ASSETCOUNT, 0) || '|' || ifnull(EXCEPTIONCOUNT, 0) FROM AverageMonthlyUsageRun WHERE AVERAGEMONTHLYUSAGERUNKEY = 3"));
        }

        [Fact]
        public void TheBatchTakesTheFormulaOfItsEventHandler()
        {
            AddPump(2, "P1");
            AddPump(3, "P2");
            // Handler 5 names TestFormula by this class's full name, so the batch takes its values
            // without needing any readings.
            Database.Execute("INSERT INTO EVENTHANDLER (HANDLERKEY, CLASSNAME, METHODNAME) VALUES (5, @p0, 'TestFormula')", typeof(UsageTests).FullName);
            // Runs on a single thread with a commit number of 1.
            Assert.Contains("Result: success", RunBatch("<AssetType>44</AssetType><FormulaEventHandlerKey>5</FormulaEventHandlerKey><CommitNumber>1</CommitNumber>", 1));
            Assert.Equal("2|0", Value("SELECT ifnull(ASSETCOUNT, 0) || '|' || ifnull(EXCEPTIONCOUNT, 0) FROM AverageMonthlyUsageRun WHERE AVERAGEMONTHLYUSAGERUNKEY = 2"));
            Assert.Equal(42.5, Convert.ToDouble(Value("SELECT AVGMONUSG FROM WPUMP WHERE COMPKEY = 2")));
            Assert.Equal(7.0, Convert.ToDouble(Value("SELECT AVGMONUSG FROM WPUMP WHERE COMPKEY = 3")));
        }

        [Fact]
        public void AMissingFormulaStopsTheRunBeforeItStarts()
        {
            AddPump(2, "P1");
            AddReading(2, 1, "2026-01-01");
            AddReading(2, 100, "2026-02-01");
            // Handler 9 has no row, so the run stops with this message.
            var output = RunBatch("<AssetType>44</AssetType><FormulaEventHandlerKey>9</FormulaEventHandlerKey>");
            Assert.Contains("No row of EVENTHANDLER has HANDLERKEY=9", output);
            // Exactly one run record exists, and the pump's average is still 0.
            Assert.Equal(1, Count("AverageMonthlyUsageRun"));
            Assert.Equal(0.0, Convert.ToDouble(Value("SELECT AVGMONUSG FROM WPUMP WHERE COMPKEY = 2")));
        }

        [Fact]
        public void ReadingsThatGiveNoUsageAreExceptions()
        {
            // Each pump key from 2 to 6 gets readings that trigger the exception at expected[key -
            // 2].
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            AddPump(2, "NONE");
            AddPump(3, "ONE");
            AddReading(3, 5, today);
            AddPump(4, "ERROR");
            // 900 then 700 is a fall after a rise, which is reported as ReadingsInError.
            AddReading(4, 500, "2026-07-01"); AddReading(4, 900, "2026-08-01"); AddReading(4, 700, "2026-09-01");
            AddPump(5, "SAMEDAY");
            // Both readings share one date, so the date range is zero.
            AddReading(5, 10, today); AddReading(5, 20, today);
            AddPump(6, "DOWN");
            // 50 then 40 gives a usage of -10.
            AddReading(6, 50, "2026-10-01"); AddReading(6, 40, "2026-11-01");
            var expected = new[] { "NoReadings", "OnlyOneReading", "ReadingsInError", "DateRangeIsZero", "NegativeUsage" };
            for (int key = 2; key <= 6; key++)
                Assert.Contains("Returned: " + expected[key - 2], Host(Pump, "AssetKey=" + key, "LoadByKey", "+", "GetReadings", "365", "+", "CheckForAvgMonthlyUsageException").Output);
        }

        [Fact]
        public void GetAssetsTakesAPumpWithNoInstallDate()
        {
            AddPump(2, "DATED");
            AddPump(3, "NODATE");
            // A NULL install date must not drop the pump from GetAssets.
            Database.Execute("UPDATE WPUMP SET INSTDATE = NULL WHERE COMPKEY = 3");
            var output = Host("Welririx.AssetManagement.AverageMonthlyUsageService", "GetAssets", "Welririx.AssetManagement.AssetType#44", "", "user",
                Pump + "Collection").Output;
            // Both pumps are returned, including NODATE.
            Assert.Contains("assets = 2 member(s)", output);
            Assert.Contains("UNITID=\"NODATE\"", output);
        }

        [Fact]
        public void CalculateUsageIsTheDailyUsageOverAYearByMonth()
        {
            var pump = New<IAvgMonthlyUsageAsset>(Pump);
            // 300 over 30 days is 10 a day; 10 × 365 / 12 ≈ 304.17.
            pump.AvgMonthlyUsageAttributes.TotalAssetUsage = 300;
            pump.AvgMonthlyUsageAttributes.TotalAssetUsageDays = 30;
            Assert.Equal(3650.0 / 12, AverageMonthlyUsageService.CalculateUsage(pump), 6);
            // Zero days returns 0 rather than dividing by zero.
            pump.AvgMonthlyUsageAttributes.TotalAssetUsageDays = 0;
            Assert.Equal(0.0, AverageMonthlyUsageService.CalculateUsage(pump));
        }

        [Fact]
        public void ReadingsCountFromTheInstallAtTheCurrentLocation()
        {
            Func<int, string> monthsAgo = n => DateTime.Today.AddMonths(-n).ToString("yyyy-MM-dd");
            AddPump(2, "P1");
            AddPump(3, "P2");
            Host("Welririx.Property.Address", "AddressKey=10", "Text=1 Elm St", "Add");
            Host("Welririx.Property.Address", "AddressKey=11", "Text=2 Elm St", "Add");
            const string Lh = "Welririx.AssetManagement.LocationHistory";
            // Pump 2 leaves address 10 seven months ago and is installed at address 11 six months
            // ago; pump 3 is removed in 2025 with no later install.
            Host(Lh, "Asset=Welririx.AssetManagement.Asset#2", "Address=Welririx.Property.Address#10", "Position=1", "InstalledDate=2024-01-01", "RemovedDate=" + monthsAgo(7), "Add");
            Host(Lh, "Asset=Welririx.AssetManagement.Asset#2", "Address=Welririx.Property.Address#11", "Position=1", "InstalledDate=" + monthsAgo(6), "Add");
            Host(Lh, "Asset=Welririx.AssetManagement.Asset#3", "Address=Welririx.Property.Address#10", "Position=2", "InstalledDate=2024-01-01", "RemovedDate=2025-01-01", "Add");
            const string Service = "Welririx.AssetManagement.AverageMonthlyUsageService";
            // The current install date is that of pump 2's open entry, six months ago.
            Assert.Contains("Returned: " + monthsAgo(6), Host(Service, "GetInstalledDateAtCurrentLocation", "2", "2025-01-01").Output);
            Assert.Contains("Returned: 0001-01-01", Host(Service, "GetInstalledDateAtCurrentLocation", "3", "2025-01-01").Output);   // removed: no current location
            foreach (var pump in new[] { 2, 3 })
            {
                // Readings 8, 5 and 2 months old; the 8-month one is older than pump 2's current
                // install.
                AddReading(pump, 100, monthsAgo(8));
                AddReading(pump, 160, monthsAgo(5));
                AddReading(pump, 250, monthsAgo(2));
            }
            Assert.Contains("Returned: 2 member(s)", Host(Pump, "AssetKey=2", "LoadByKey", "+", "GetReadings", "365").Output);   // the one before the install left out
            // Pump 3 has no current location, so none of its three readings is dropped.
            Assert.Contains("Returned: 3 member(s)", Host(Pump, "AssetKey=3", "LoadByKey", "+", "GetReadings", "365").Output);
        }
    }
}
