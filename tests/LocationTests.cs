/*
 * Tests of install locations add meters, addresses, location history rows and readings through
 * Host. They then check printed values and output parameters, the DataTables filled for billing,
 * and row counts. Setup builds one fixed history that most tests share: meter 2 at address 10,
 * position 1, until 2025-06-30, meter 3 there from 2025-07-01, meter 4 at address 11, and route 7
 * over both addresses. Every expected usage, average and estimate is worked from those readings,
 * so changing a date or value in Setup or Reading changes these numbers. Setups adds estimate
 * rules and a service position, and the tests always call it after Setup.
 */
using System;
using System.Data;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.AssetManagement.Tests
{
    /// <summary>Install locations, meter usage statistics at a location, estimated readings, billing reading tables, asset locations.</summary>
    public class LocationTests : TestDatabase
    {
        /// <summary>
        /// Namespace prefix of the asset management classes, joined to class names throughout.
        /// </summary>
        private const string M = "Welririx.AssetManagement.";
        /// <summary>
        /// Setting prefix for an address reference, to which an address key is appended.
        /// </summary>
        private const string Addr = "Address=Welririx.Property.Address#";
        private const string Lh = M + "LocationHistory";
        private const string Lhc = M + "LocationHistoryCollection";

        /// <summary>
        /// Runs the call and fails unless it returns 0, showing the arguments and the output so
        /// that a failing step can be found.
        /// </summary>
        private void Ok(params string[] args)
        {
            var run = Host(args);
            Assert.True(run.Code == 0, string.Join(" ", args) + "\n" + run.Output);
        }

        /// <summary>
        /// Fails unless the output contains expected, and shows the whole output when it does not.
        /// </summary>
        private void Has(string expected, params string[] args)
        {
            var output = Host(args).Output;
            Assert.True(output.Contains(expected), expected + " not in:\n" + output);
        }

        /// <summary>
        /// Next meter reading key, starting at 2 and rising by one per Reading. Setup's ten reads
        /// therefore get keys 2 to 11 in the order written: meter 2 has 2 to 5, meter 3 has 6 to 9,
        /// and meter 4 has 10 and 11.
        /// </summary>
        private int k = 2;

        /// <summary>
        /// Reading, Usage and BillableUsage all equal usage, and HighUsage is a tenth of it, so 35
        /// gives 3.5. Reads are cycle reads unless cycle is false.
        /// </summary>
        private void Reading(int meter, string date, double usage, bool cycle = true)
        {
            Ok(M + "Water.MeterReading", "MeterReadingKey=" + k++, "Asset=" + meter, "ReadingDateTime=" + date, "Reading=" + usage,
                "Usage=" + usage, "HighUsage=" + usage / 10, "BillableUsage=" + usage, "IsCycle=" + cycle, "Add");
        }

        /// <summary>
        /// Water meters (type 42) 2 and 3 at address 10, position 1 (2 removed 2025-06-30, 3 installed 2025-07-01), meter 4 at
        /// address 11; monthly cycle reads; route 7 over both addresses.
        /// </summary>
        private void Setup()
        {
            Ok(M + "Water.WaterMeter", "AssetKey=2", "AssetType=" + M + "AssetType#42", "ID=WM-2", "BillingUnit=Gallons", "Add");
            Ok(M + "Water.WaterMeter", "AssetKey=3", "AssetType=" + M + "AssetType#42", "ID=WM-3", "BillingUnit=Cubic Feet", "Add");
            Ok(M + "Water.WaterMeter", "AssetKey=4", "AssetType=" + M + "AssetType#42", "ID=WM-4", "BillingUnit=Cubic Feet", "RegisterConfiguration=D", "Add");
            Ok("Welririx.Property.Address", "AddressKey=10", "Text=1 Elm St", "Add");
            Ok("Welririx.Property.Address", "AddressKey=11", "Text=2 Elm St", "Add");
            Ok(Lh, "Asset=" + M + "Asset#2", Addr + "10", "Position=1", "InstalledDate=2024-01-01", "RemovedDate=2025-06-30", "Add");
            Ok(Lh, "Asset=" + M + "Asset#3", Addr + "10", "Position=1", "InstalledDate=2025-07-01", "Add");
            Ok(Lh, "Asset=" + M + "Asset#4", Addr + "11", "Position=1", "InstalledDate=2024-01-01", "Add");
            // Meter 2's 2025-06-20 read is the only one that is not a cycle read.
            Reading(2, "2024-09-01", 38); Reading(2, "2025-05-01", 45); Reading(2, "2025-06-01", 46); Reading(2, "2025-06-20", 10, false);
            // Meter 3 starts at zero on its install day.
            Reading(3, "2025-07-01", 0); Reading(3, "2025-08-01", 45); Reading(3, "2025-09-01", 55); Reading(3, "2025-10-01", 35);
            Reading(4, "2025-09-01", 24); Reading(4, "2025-10-01", 26);
            Ok("Welririx.MeterManagement.Water.RouteAddresses", "Route=7", Addr + "10", "Position=1", "Add");
            Ok("Welririx.MeterManagement.Water.RouteAddresses", "Route=7", Addr + "11", "Position=1", "Add");
        }

        [Fact]
        public void InstallHistoryAtALocation()
        {
            Setup();
            // The current meter at address 10, position 1, type 42 is meter 3, whose history row
            // has key 3 as the second row added.
            Has("ASSLOCKEY=3", Lh, "GetCurrentAsset", "10", "1", "42");
            Has("ASSLOCKEY=3", Lh, "GetInstalledAssetHistory", "3");
            // The meter found on a date follows the install and removal dates, and before any
            // install none is found.
            Has("p_iMeterKey = 2", Lh, "GetWaterMeterAtLocation", "2025-01-15", "10", "1");
            Has("p_iMeterKey = 3", Lh, "GetWaterMeterAtLocation", "2025-09-15", "10", "1");
            Has("No data found", Lh, "GetWaterMeterAtLocation", "2023-01-01", "10", "1");
            // Address 10 has had two assets, and only meter 2 has been removed from it.
            Has("2 member(s)", Lhc, "GetHistoricalAssets", "10");
            var removed = Host(Lhc, "GetHistoricalMeters", "10", "1", "42").Output;
            Assert.Contains("1 member(s)", removed);
            Assert.Contains("COMPKEY=2", removed);
            // On 2025-09-15 only meter 3 is there, while over all of 2025 both meters were.
            Has("COMPKEY=3", Lhc, "GetMeters", "2025-09-15", "10", "1");
            Has("2 member(s)", Lhc, "GetMeters", "10", "1", "42", "2025-01-01", "2025-12-31");
            // On its removal date, meter 2 still counts as the meter there.
            Has("COMPKEY=2", Lhc, "GetAssetOnThisDate", "2025-06-30", "10", "1", "42");
            // From 2025-07-15 on, only meter 3 falls in the range.
            Has("1 member(s)", Lhc, "GetAssets", "10", "1", "42", "2025-07-15", "2025-12-31");
        }

        [Fact]
        public void UsageStatisticsAtALocation()
        {
            Setup();
            // Meter 2 from 06-01 to its removal (46 + 10), meter 3 from its install (0 + 45 + 55).
            Has("p_dblUsage = 156", Lhc, "GetWaterMeterUsageAtLocation", "2025-06-01", "2025-09-30", "10", "1");
            // The high usage over the same window is a tenth of 156, because every HighUsage was
            // written as usage / 10.
            Has("p_dblUsage = 15.6", Lhc, "GetWaterMeterHighUsageAtLocation", "2025-06-01", "2025-09-30", "10", "1");
            // 56 gallons in cubic feet plus 100 cubic feet.
            Has("p_dblUsage = 107.486", Lhc, "GetWaterMeterBillableUsageAtLocation", "2025-06-01", "2025-09-30", "10", "1");
            // Two months before 2025-10-15 is August, when meter 3's read was 45.
            Has("p_dblUsage = 45", Lh, "GetWaterMeterUsageNthMonthsAgo", "10", "1", "2025-10-15", "2");
            // One year back from a September date reaches meter 2's 2024-09-01 read of 38.
            Has("p_dUsage = 38", Lh, "GetSameMonthAVGLastNYears", "10", "1", "2025-09-15", "1");
            // 2025-04-01..06-30 of a 2026-05 date: (45 + 46 + 10) / 3.
            Has("p_dblUsage = 33.66", Lh, "GetMirrorImageWaterMeterUsage", "10", "1", "2026-05-15");
            // The last three cycle reads of the current meter: (35 + 55 + 45) / 3.
            Has("p_dUsage = 45", Lh, "GetAVGLastNCycleReads", "10", "1", "2025-10-15", "3");
            // Five reads: meter 3's four, then the newest of the removed meter 2 (46); meter 3 is not counted twice.
            Has("p_dUsage = 36.2", Lh, "GetAVGLastNCycleReads", "10", "1", "2025-10-15", "5");
            // The last cycle's usage at each route address: (35 + 26) / 2.
            Has("p_dUsage = 30.5", Lh, "GetCurrentUsageAVGByRoute", "7", "2025-10-15");
            // The same cycle's high usage: (3.5 + 2.6) / 2.
            Has("p_dUsage = 3.05", Lh, "GetCurrentHighUsageAVGByRoute", "7", "2025-10-15");
            // 35/30, 55/31, 45/31 per day, averaged.
            Has("p_dAvgDailyUsage = 1.4642", Lh, "GetAverageDailyUsage", "10", "1", "2025-10-15", "90", "42");
            // For meter 4 at address 11, only the 10-01 read has an earlier read to measure from,
            // and its high usage 2.6 over 30 days gives about 0.0867.
            Has("p_dAvgDailyUsage = 0.0867", Lh, "GetAverageDailyUsageForWaterMeter", "11", "1", "2025-10-15", "90", "High");
            // Address 1 has no meter at position 1, so the average is 0.
            Has("p_dAvgDailyUsage = 0", Lh, "GetAverageDailyUsageForWaterMeter", "1", "1", "2025-10-15", "90", "Standard");
        }

        [Fact]
        public void StormAndSewerDailyUsage()
        {
            Setup();
            // Adds storm meter type 88 here, while the sewer meter uses the existing type 23.
            Ok(M + "AssetType", "AssetType=88", "Description=Storm meter", "Class=Point", "Add");
            Ok(M + "Storm.StormMeter", "AssetKey=5", "AssetType=" + M + "AssetType#88", "ID=ST-5", "Add");
            Ok(M + "Sewer.SewerMeter", "AssetKey=6", "AssetType=" + M + "AssetType#23", "ID=SM-6", "Add");
            Ok(Lh, "Asset=" + M + "Asset#5", Addr + "10", "Position=2", "InstalledDate=2025-01-01", "Add");
            Ok(Lh, "Asset=" + M + "Asset#6", Addr + "11", "Position=2", "InstalledDate=2025-01-01", "Add");
            foreach (var m in new[] { "Storm", "Sewer" })
            {
                Ok(M + m + ".MeterReading", "Asset=" + (m == "Storm" ? 5 : 6), "ReadingDateTime=2025-09-01", "Usage=30", "Add");
                Ok(M + m + ".MeterReading", "Asset=" + (m == "Storm" ? 5 : 6), "ReadingDateTime=2025-10-01", "Usage=60", "Add");
            }
            // Each meter's 10-01 read of 60, over the 30 days since its 09-01 read, gives 2 a day.
            Has("p_dAvgDailyUsage = 2", Lh, "GetAverageDailyUsage", "10", "2", "2025-10-15", "90", "88");
            Has("p_dAvgDailyUsage = 2", Lh, "GetAverageDailyUsage", "11", "2", "2025-10-15", "90", "23");
        }

        private void Setups()
        {
            // Class whose methods the handler rows name, as condition and usage formulas for
            // estimates.
            const string F = "Welririx.MeterManagement.Water.UsageEstimateFormulas";
            // Handler keys 2 to 5 each name one method. Setup sequence 1 pairs HasServicePosition
            // with AverageOfLastThreeCycleReads, and sequence 2 pairs Always with
            // SameMonthLastYear.
            Database.Execute("INSERT INTO EVENTHANDLER (HANDLERKEY, CLASSNAME, METHODNAME) VALUES (2, @p0, 'HasServicePosition'), (3, @p0, 'Always'),"
                + " (4, @p0, 'AverageOfLastThreeCycleReads'), (5, @p0, 'SameMonthLastYear')", F);
            Ok("Welririx.MeterManagement.Water.UsageEstimateSetup", "SetupKey=2", "Sequence=1", "ConditionHandler=2", "UsageHandler=4", "Add");
            Ok("Welririx.MeterManagement.Water.UsageEstimateSetup", "SetupKey=3", "Sequence=2", "ConditionHandler=3", "UsageHandler=5", "Add");
            // The service position matches address 10, position 1 and type 42, so that location
            // can meet the first setup's condition.
            Ok("Welririx.Billing.AccountServicePosition", "ServicePositionKey=2", "AccountID=AC-1", "AddressKey=10", "Position=1", "ServiceType=42", "Add");
        }

        [Fact]
        public void EstimatedReadingWithoutTheBillingLicence()
        {
            Setup();
            Setups();
            // No licence: the setup that needs a service position is passed over; the same month last year (2024-10: none,
            // so 2024-09 for a September read) gives 38 onto the last reading 55.
            Has("p_dblReading = 93", Lh, "GetEstimatedWaterMeterReading", "10", "1", "2025-09-15");
            // At address 11 the estimate comes out as 0.
            Has("p_dblReading = 0", Lh, "GetEstimatedWaterMeterReading", "11", "1", "2025-09-15");
        }

        [Fact]
        public void EstimatedReadingWithTheBillingLicenceGrantedByTheTest()
        {
            Setup();
            Setups();
            User.GrantLicenseForTest("Billing");
            // Called directly rather than through Host so that the out value can be read as a
            // number.
            var lh = New<LocationHistory>(Lh);
            double reading;
            // On 2025-11-01, meter 3's last three cycle reads are 35, 55 and 45, which average 45.
            Assert.True(lh.GetEstimatedWaterMeterReading(10, 1, DateTime.Parse("2025-11-01"), out reading).IsSuccess);
            Assert.Equal(35 + 45, reading); // the last reading (35) and the average of the last three cycles
        }

        [Fact]
        public void MeterReadingTablesForBilling()
        {
            Setup();
            Setups();
            // The tracked reading ties reading key 8, meter 3's 2025-09-01 read, to service
            // position 2 and bill B-9.
            Ok("Welririx.Billing.Bill", "BillKey=2", "BillNumber=B-9", "Add");
            Ok("Welririx.Billing.WaterTrackedReading", "WaterTrackedReadingKey=2", "SRVPOSKEY=2", "READINGKEY=8", "BILLKEY=2", "Add");
            var c = New<LocationHistoryCollection>(Lhc);
            var table = new DataTable();
            // The table is given twenty object columns before the call fills its rows.
            for (int i = 0; i < 20; i++) table.Columns.Add("C" + i, typeof(object));
            Assert.True(c.GetMeterReadings(DateTime.Parse("2025-05-01"), DateTime.Parse("2025-09-30"), 1, 10, 42, ref table).IsSuccess);
            // Both meters, each in its own window: meter 3 (07-01..09-01) and meter 2 (05-01..06-20).
            Assert.Equal("6 7 8 3 4 5", string.Join(" ", table.Select().Select(r => r[0])));
            var tracked = new DataTable();
            for (int i = 0; i < 24; i++) tracked.Columns.Add("C" + i, typeof(object));
            bool dual = false;
            // From 08-01 to 09-30, two reads of meter 3 come back: the row for reading 8 carries
            // bill number B-9, and the row for reading 7 has none.
            Assert.True(New<LocationHistoryCollection>(Lhc).GetTrackedMeterReadings(2, DateTime.Parse("2025-08-01"), DateTime.Parse("2025-09-30"), 10, 1, 42, ref tracked, ref dual).IsSuccess);
            Assert.Equal("2:8:B-9 1:7:", string.Join(" ", tracked.Select().Select(r => r[0] + ":" + r[1] + ":" + r[3])));
            // Through Host, the table is given as a comma-joined list of 24 column names. At
            // address 11, where meter 4 was added with RegisterConfiguration=D, the dual meter
            // flag comes back True.
            var dualRun = Host(Lhc, "GetTrackedMeterReadings", "2", "2025-08-01", "2025-10-30", "11", "1", "42", string.Join(",", new string[24].Select((_, i) => "C" + i)), "false");
            Assert.Contains("p_bCompoundDualMeter = True", dualRun.Output);
        }

        [Fact]
        public void MaintainAssetLocationsRangesUsageAreasAndParcels()
        {
            Setup();
            // One row an address and asset type: the positions there (3 water meters at address 10, 1 at address 11).
            Ok(M + "AssetLocation", Addr + "10", "AssetType=" + M + "AssetType#42", "Position=3", "Location=Front", "Add");
            Ok(M + "AssetLocation", Addr + "11", "AssetType=" + M + "AssetType#42", "Position=1", "Location=Back", "Add");
            // Key 3 is the second location row, the one at address 11, because the row at address
            // 10 comes back as key 2.
            Ok(M + "AssetLocation", "AssetLocationKey=3", "Location=Back door", "Update");
            Has("1 member(s)", M + "AssetLocationCollection", "Address=10", "Load");
            // The largest position recorded for address 10 and type 42 is 3. Type 88 is not added
            // in this test, so nothing is found for it.
            Has("POS=3", M + "AssetLocation", Addr + "10", "AssetType=" + M + "AssetType#42", "GetMaxPosition");
            Has("No data found", M + "AssetLocation", Addr + "11", "AssetType=" + M + "AssetType#88", "GetMaxPosition");
            // Asked by service name, Water finds the row at address 10, while Storm finds nothing.
            Has("COMPLOCKEY=2", M + "AssetLocation", "GetAssetLocations", "10", "Water");
            Has("No data found", M + "AssetLocation", "GetAssetLocations", "10", "Storm");
            Has("AssetType is invalid", M + "AssetLocation", Addr + "10", "AssetType=" + M + "AssetType#99", "Add");

            // An address range must point to an existing asset, so the range for asset 77, which
            // was never added, is refused.
            Ok(M + "AddressRange", Addr + "10", "Asset=" + M + "Asset#3", "AssetType=42", "IsEvenRange=Y", "Add");
            Has("Asset is invalid", M + "AddressRange", Addr + "11", "Asset=" + M + "Asset#77", "Add");
            // Meter 4 serves as the usage area of meter 3, and an asset that does not exist is
            // refused as a usage area.
            Ok(M + "UsageAreaHistory", "Asset=" + M + "Asset#3", "UsageArea=" + M + "Asset#4", "InstalledDate=2025-07-01", "Add");
            Has("UsageArea is invalid", M + "UsageAreaHistory", "Asset=" + M + "Asset#3", "UsageArea=" + M + "Asset#55", "Add");
            Ok("Welririx.Property.Parcel", "ParcelKey=20", "ParcelID=P-20", "Add");
            // The parcel link is added and then deleted, so COMPPRCL ends empty.
            Ok(M + "UsageAreaParcel", "AssetParcelKey=2", "Asset=" + M + "Asset#3", "Parcel=Welririx.Property.Parcel#20", "Add");
            Ok(M + "UsageAreaParcel", "AssetParcelKey=2", "Delete");
            Ok(Lh, "LocationKey=3", "Comments=Replaced WM-2", "Update");
            // A history row for a missing asset is refused, so ASSLOC keeps only Setup's three
            // rows.
            Has("Asset is invalid", Lh, "Asset=" + M + "Asset#99", Addr + "10", "Position=1", "Add");
            // The counts show that only the successful adds were stored: two locations, one range,
            // one usage area and no parcel links.
            Assert.Equal(2L, Count("COMPLOC"));
            Assert.Equal(1L, Count("COMPRNGE"));
            Assert.Equal(1L, Count("ASSUSGAREA"));
            Assert.Equal(0L, Count("COMPPRCL"));
            Assert.Equal(3L, Count("ASSLOC"));
        }
    }
}
