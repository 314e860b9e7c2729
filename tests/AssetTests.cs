/*
 * Drives asset classes end to end through Host against a test database, then checks the stored
 * rows directly with SQL through Database.Scalar, Query and Count. As the tests use it, Host takes
 * a class name, property settings as NAME=VALUE, a method name and its arguments, with "+"
 * chaining a further call on the same object; its exit Code and printed Output are what the tests
 * assert on. AddValve is the shared helper that adds a type-46 valve and reads back its COMPKEY,
 * so later steps can address that asset by key. Some tests first change COMPTYPE rows,
 * ServerApplication.Today, user preferences or licences, because the asserted results depend on
 * them.
 */
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.AssetManagement.Tests
{
    /// <summary>The asset master, its type-specific detail assets and their links.</summary>
    public class AssetTests : TestDatabase
    {
        /// <summary>
        /// Type ends in '#' so that a type number can be appended: Type + "46" gives
        /// AssetType=Welririx.AssetManagement.AssetType#46. Links to another asset are built the
        /// same way, as Asset + "#" + key.
        /// </summary>
        private const string Valve = "Welririx.AssetManagement.Water.WaterValve";
        private const string Asset = "Welririx.AssetManagement.Asset";
        private const string Type = "AssetType=Welririx.AssetManagement.AssetType#";

        private string Col(string sql, params object[] values) { return Convert.ToString(Database.Scalar(sql, values)); }

        /// <summary>Adds a water valve (type 46) with extra properties; answers its key.</summary>
        private int AddValve(string id, params string[] more)
        {
            // The type comes first and "Add" last, so the extra properties in MORE land between
            // the ID and the method name.
            var args = new System.Collections.Generic.List<string> { Valve, Type + "46", "ID=" + id };
            args.AddRange(more);
            args.Add("Add");
            var run = Host(args.ToArray());
            // Passing the output as the message shows the host's error text when the add fails.
            Assert.True(run.Code == 0, run.Output);
            // The key is looked up by UNITID, so each test gives its valves distinct ids.
            return Convert.ToInt32(Database.Scalar("SELECT COMPKEY FROM COMP WHERE UNITID = @p0", id));
        }

        /// <summary>
        /// Checks that a valve's master row in COMP and its detail row in WVALVE share COMPKEY and
        /// that changes made through the detail class reach both rows.
        /// </summary>
        [Fact]
        public void MaintainAnAssetAndItsDetail()
        {
            int v1 = AddValve("V-1", "ValveType=GATE");
            AddValve("V-2");
            Assert.Equal("V-1", Col("SELECT UNITID FROM WVALVE WHERE COMPKEY = @p0", v1));
            Assert.Equal(0, Host(Valve, "AssetKey=" + v1, "ID=V-1A", "ValveType=BALL", "Update").Code);
            Assert.Equal("V-1A", Col("SELECT UNITID FROM COMP WHERE COMPKEY = @p0", v1));
            Assert.Contains("VALVETYPE=\"BALL\"", Host(Valve, "AssetKey=" + v1, "LoadByKey").Output);
            var delete = Host(Valve, "AssetKey=" + v1, "Delete");
            // Deleting is refused. The count of 3 is the one row COMP holds before any add, plus
            // V-1 and V-2, so nothing was removed.
            Assert.Contains("can only be expired", delete.Output);
            Assert.Equal(3, Count("COMP"));
        }

        [Fact]
        public void AnAssetWithoutTypeIsRefusedAndNothingIsWritten()
        {
            var run = Host(Valve, "ID=V-9", "Add");
            Assert.Equal(1, run.Code);
            Assert.Contains("The field AssetType of Asset is required", run.Output);
            // COMP still has only its one preexisting row and WVALVE none, so a refused add writes
            // neither the master nor the detail.
            Assert.Equal(1, Count("COMP"));
            Assert.Equal(0, Count("WVALVE"));
        }

        [Fact]
        public void AnIdChangeOfANetworkNodeReachesItsNetworksOrRollsBack()
        {
            // Classing type 46 as a network node makes every valve added afterwards a node whose
            // ID changes must be carried to the networks that refer to it.
            Database.Execute("UPDATE COMPTYPE SET CLASS = @p0 WHERE COMPTYPE = 46", (int)AssetTypeClass.NetworkNode);
            int node = AddValve("N-1");
            int net = AddValve("NET", "UnitIDAsset=" + Asset + "#" + node);
            Assert.Equal(0, Host(Valve, "AssetKey=" + node, "ID=N-1A", "Update").Code);
            Assert.Equal("N-1A", Col("SELECT UNITID FROM COMP WHERE COMPKEY = @p0", net));
            // In these tests, setting MAINKEY2 to 99 on a network is what makes the next
            // propagation to it fail.
            Database.Execute("UPDATE COMP SET MAINKEY2 = 99 WHERE COMPKEY = @p0", net);
            Assert.Equal(1, Host(Valve, "AssetKey=" + node, "ID=N-1B", "Update").Code);
            // The failed update exits 1 and the node keeps N-1A, so its own ID change is rolled
            // back together with the failed propagation.
            Assert.Equal("N-1A", Col("SELECT UNITID FROM COMP WHERE COMPKEY = @p0", node));
        }

        [Fact]
        public void AnIdChangeRollsBackWhenAnEarlierOfSeveralNetworksFails()
        {
            Database.Execute("UPDATE COMPTYPE SET CLASS = @p0 WHERE COMPTYPE = 46", (int)AssetTypeClass.NetworkNode);
            int node = AddValve("N-1");
            int first = AddValve("NET-A", "UnitIDAsset=" + Asset + "#" + node);
            int second = AddValve("NET-B", "UnitIDAsset=" + Asset + "#" + node);
            Database.Execute("UPDATE COMP SET MAINKEY2 = 99 WHERE COMPKEY = @p0", first);
            Assert.Equal(1, Host(Valve, "AssetKey=" + node, "ID=N-1A", "Update").Code);
            // All three ids are unchanged even though NET-B could have taken the change. The
            // expected string relies on the keys ascending in the order the valves were added.
            Assert.Equal("N-1|NET-A|NET-B", Col("SELECT GROUP_CONCAT(UNITID, '|') FROM (SELECT UNITID FROM COMP WHERE COMPKEY IN (@p0, @p1, @p2) ORDER BY COMPKEY)", node, first, second));
        }

        [Fact]
        public void DeletingAnAssetResetsTheLinksToIt()
        {
            int site = AddValve("SITE");
            int a = AddValve("A", "Site=" + Asset + "#" + site);
            int b = AddValve("B", "Site=" + Asset + "#" + site, "Complex=" + Asset + "#" + site);
            Assert.Equal(0, Host(Asset, "AssetKey=" + site, "Delete").Code);
            Assert.Equal("0", Col("SELECT COUNT(*) FROM COMP WHERE COMPKEY = @p0", site));
            // Links are reset to 1 rather than cleared, and both SITEKEY and COMPLEXKEY of B are
            // reset when both pointed at the deleted site.
            Assert.Equal("1|1", Col("SELECT SITEKEY || '|' || COMPLEXKEY FROM COMP WHERE COMPKEY = @p0", b));
            Assert.Equal("1", Col("SELECT SITEKEY FROM COMP WHERE COMPKEY = @p0", a));
            // A second delete of the same key exits 1 because the asset is already gone.
            Assert.Equal(1, Host(Asset, "AssetKey=" + site, "Delete").Code);
        }

        [Fact]
        public void DeletingASiteResetsTheSiteOfAnAgencyDefinedAsset()
        {
            // Defines agency type 500 so that the linked asset belongs to a plain Asset of an
            // agency-defined type rather than to a valve detail class.
            Assert.Equal(0, Host("Welririx.AssetManagement.AssetType", "AssetType=500", "Description=Kiosk", "Class=agencydefined", "Add").Code);
            int site = AddValve("SITE");
            Assert.Equal(0, Host(Asset, Type + "500", "ID=K-1", "Site=" + Asset + "#" + site, "Add").Code);
            Assert.Equal(0, Host(Asset, "AssetKey=" + site, "Delete").Code);
            Assert.Equal("1", Col("SELECT SITEKEY FROM COMP WHERE UNITID = 'K-1'"));
        }

        [Fact]
        public void MasterAndDetailKeepInStepBothWays()
        {
            int v = AddValve("V-1", "AREA=NORTH");
            // An AREA given once is stored in both the master row and the detail row.
            Assert.Equal("NORTH|NORTH", Col("SELECT c.AREA || '|' || w.AREA FROM COMP c JOIN WVALVE w ON w.COMPKEY = c.COMPKEY WHERE c.COMPKEY = @p0", v));
            var detail = Host(Asset, "AssetKey=" + v, "LoadByKey", "+", "set_ID", "V-NEW", "+", "get_Detail").Output;
            // The search starts at "Returned:" so that only the returned detail is checked, not
            // the output printed before it.
            Assert.Contains("UNITID=\"V-NEW\" ", detail.Substring(detail.IndexOf("Returned:")));
            var master = Host(Valve, "AssetKey=" + v, "LoadByKey", "+", "SetDataValue", "UNITDESC", "At the gate", "+", "get_Asset").Output;
            Assert.Contains("UNITDESC=\"At the gate\"", master.Substring(master.IndexOf("Returned:")));
            // The preexisting asset 1 has no detail, so get_Detail returns null.
            Assert.Contains("Returned: null", Host(Asset, "AssetKey=1", "get_Detail").Output);
        }

        [Fact]
        public void SegmentWithoutEndIdsIsRefusedOncePerId()
        {
            var run = Host("Welririx.AssetManagement.Water.WaterMain", Type + "46", "Add");
            // Both required-field messages appear exactly once, joined by "; ", on the first line;
            // TrimEnd removes a trailing carriage return before EndsWith compares.
            Assert.EndsWith("message=ID is required for a valid Segment Asset; ID2 is required for a valid Segment Asset",
                run.Output.Split('\n')[0].TrimEnd());
            Assert.Equal(0, Count("WMAIN"));
        }

        [Fact]
        public void LoadByIdAndTypeAndFormattedIds()
        {
            AddValve("V-1");
            int v2 = AddValve("V-2");
            Assert.Equal(0, Host("Welririx.AssetManagement.Roadway.Roadway", Type + "100", "ID=MAIN-ST", "RoadwayLengthInFeet=5280", "Add").Code);
            // The trailing space in "COMPKEY=" + v2 + " " keeps key 2 from also matching 20 or 21.
            Assert.Contains("COMPKEY=" + v2 + " ", Host(Asset, "ID=V-2", Type + "46", "LoadAssetByIDandType").Output);
            var road = Host(Asset, "ID=MAIN-ST", Type + "100", "LoadAssetByIDandType", "+", "GetFormattedAssetID", "1000", "2500").Output;
            // With the default display unit the feet arguments are shown in meters: 1000 × 0.3048
            // = 304.8 and 2500 × 0.3048 = 762.
            Assert.Contains("Returned: \"MAIN-ST From 304.8 meters to 762 meters\"", road);
            Assert.Contains("No data found", Host(Asset, "ID=NONE", Type + "46", "LoadAssetByIDandType").Output);
            Assert.Contains("Returned: \"Water Valve - V-2\"", Host(Asset, "AssetKey=" + v2, "get_FullFormattedAssetId").Output);
            User.Preferences.Set("Welririx8", "AssetPreferences", "RWDisplayUnit", "feet");
            // After RWDisplayUnit is set to feet, the same call prints the values unconverted.
            Assert.Contains("From 1000 feet to 2500 feet", Host(Asset, "ID=MAIN-ST", Type + "100", "LoadAssetByIDandType", "+", "GetFormattedAssetID", "1000", "2500").Output);
        }

        /// <summary>
        /// Links valve A to roadway 2 and valve B to roadway 3, then shows that the associated
        /// roadway stays null until the licence is granted.
        /// </summary>
        [Fact]
        public void AssociatedRoadwayNeedsTheLicenceAndFollowsTheAsset()
        {
            const string R = "Welririx.AssetManagement.Roadway.";
            Assert.Equal(0, Host(R + "Roadway", Type + "100", "ID=R-1", "IsCurrent=false", "Add").Code);
            Assert.Equal(0, Host(R + "Roadway", Type + "100", "ID=R-2", "IsCurrent=false", "Add").Code);
            int a = AddValve("A"), b = AddValve("B");
            Assert.Equal(0, Host(R + "RoadwayAsset", "AttachedAssetKey=" + a, "RoadwayKey=2", "Add").Code);
            Assert.Equal(0, Host(R + "RoadwayAsset", "AttachedAssetKey=" + b, "RoadwayKey=3", "Add").Code);
            Assert.Contains("Returned: null", Host(Asset, "AssetKey=" + a, "get_AssociatedRoadway").Output);
            User.GrantLicenseForTest("Asset Roadway");
            // set_AssetKey moves the same object from A to B, so the second get_AssociatedRoadway
            // must return B's link (COMPKEY=3), not a value cached for A.
            var run = Host(Asset, "AssetKey=" + a, "get_AssociatedRoadway", "+", "set_AssetKey", b.ToString(), "+", "get_AssociatedRoadway").Output;
            Assert.Contains("Returned: {RWCOMPKEY=1 ATTCOMPKEY=" + a + " COMPKEY=2", run);
            Assert.Contains("Returned: {RWCOMPKEY=2 ATTCOMPKEY=" + b + " COMPKEY=3", run);
        }

        [Fact]
        public void CdrApplicationsComeBackOnlyWithTheirLicence()
        {
            int a = AddValve("A");
            Assert.Equal(0, Host("Welririx.CDR.Use.UseApplication", "AssetKey=" + a, "ApplicationNumber=U-1", "SetDataValue", "COMPLETED", "N", "+", "Add").Code);
            Assert.Equal(0, Host("Welririx.CDR.Use.UseApplication", "AssetKey=" + a, "ApplicationNumber=U-2", "SetDataValue", "COMPLETED", "Y", "+", "Add").Code);
            // With no CDR Use licence the query returns no rows, even though two applications
            // exist.
            Assert.Contains("dtResults = 0 row(s)", Host(Asset, "AssetKey=" + a, "GetCDRInfoForPrimaryAsset", "false", "All").Output);
            User.GrantLicenseForTest("CDR Use");
            Assert.Contains("dtResults = 2 row(s)", Host(Asset, "AssetKey=" + a, "GetCDRInfoForPrimaryAsset", "false", "All").Output);
            var open = Host(Asset, "AssetKey=" + a, "GetCDRInfoForPrimaryAsset", "true", "Land").Output;
            Assert.Contains("dtResults = 1 row(s)", open);
            Assert.Contains("\"U-1\"", open);
            Assert.Contains("dtResults = 0 row(s)", Host(Asset, "AssetKey=" + a, "GetCDRInfoForPrimaryAsset", "false", "Planning").Output);
            int b = AddValve("B");
            Assert.Equal(0, Host("Welririx.CDR.Use.AssociatedProperty", "COMPKEY=" + b, "USEAPPKEY=1", "LINKED=Y", "COMPLETED=N", "Add").Code);
            var linked = Host(Asset, "AssetKey=" + b, "GetCDRInfoForAssociatedAsset", "true", "true", "All").Output;
            Assert.Contains("dtResults = 1 row(s)", linked);
            Assert.Contains("\"\", False, ", linked);
            Assert.Contains("dtResults = 0 row(s)", Host(Asset, "AssetKey=" + b, "GetCDRInfoForAssociatedAsset", "true", "false", "All").Output);
        }
        [Fact]
        public void EachCdrFamilyGivesTheApplicationsOfTheAssetAndOfTheAssetsLinkedToThem()
        {
            int a = AddValve("A"), b = AddValve("B");
            foreach (var f in new[] { "Building.BuildingApplication BLDGAPPKEY Building Permits", "CodeEnforcement.Case CASEKEY Code Enforcement",
                         "BusinessLicense.LicenseApplication LICKEY Licensing", "Planning.PlanningApplication PLANAPPKEY Planning", "Project.ProjectApplication PROJAPPKEY Project" })
            {
                // The split is limited to three parts so that a licence name containing spaces
                // stays whole. For example, "Building.BuildingApplication BLDGAPPKEY Building
                // Permits" gives the class, the key column and "Building Permits".
                var p = f.Split(new[] { ' ' }, 3);
                Assert.Equal(0, Host("Welririx.CDR." + p[0], "COMPKEY=" + a, "APPNUM=" + p[1], "COMPLETED=N", "Add").Code);
                // The associated-property class is taken from the family's namespace (p[0] up to
                // the dot), and p[1]=1 links B to that family's application with key 1.
                Assert.Equal(0, Host("Welririx.CDR." + p[0].Split('.')[0] + ".AssociatedProperty", "COMPKEY=" + b, p[1] + "=1", "LINKED=Y", "Add").Code);
                User.GrantLicenseForTest("CDR " + p[2]);
            }
            var primary = Host(Asset, "AssetKey=" + a, "GetCDRInfoForPrimaryAsset", "true", "All").Output;
            // Five rows means one application for each of the five licensed families.
            Assert.Contains("dtResults = 5 row(s)", primary);
            var linked = Host(Asset, "AssetKey=" + b, "GetCDRInfoForAssociatedAsset", "false", "true", "All").Output;
            Assert.Contains("dtResults = 5 row(s)", linked);
            foreach (var key in new[] { "BLDGAPPKEY", "CASEKEY", "LICKEY", "PLANAPPKEY", "PROJAPPKEY" })
                Assert.Contains("\"" + key + "\"", linked);
            Assert.Contains("dtResults = 1 row(s)", Host(Asset, "AssetKey=" + a, "GetCDRInfoForPrimaryAsset", "false", "CodeEnforcement").Output);
        }

        [Fact]
        public void EquipmentAddUpdateAndPositionChecks()
        {
            const string Meter = "Welririx.AssetManagement.Water.WaterMeter", Pump = "Welririx.AssetManagement.Water.WaterPump";
            Assert.Equal(0, Host(Pump, Type + "44", "ID=P-1", "TotalUsage=120", "Add", "2026-01-10").Code);
            int p = Convert.ToInt32(Database.Scalar("SELECT COMPKEY FROM COMP WHERE UNITID = 'P-1'"));
            Assert.Equal(0, Host(Pump, "AssetKey=" + p, "TotalUsage=150", "Update", "2026-02-01").Code);
            // Each add or update of the pump with a date records a usage reading: 120 on
            // 2026-01-10 and 150 on 2026-02-01. Substring keeps only the date part of RDGDTTM.
            Assert.Equal("120|2026-01-10 150|2026-02-01", string.Join(" ", Database.Query("SELECT READING, RDGDTTM FROM USGREADING WHERE COMPKEY = @p0 ORDER BY RDGDTTM", p)
                .ConvertAll(r => Convert.ToDouble(r["READING"]) + "|" + Convert.ToString(r["RDGDTTM"]).Substring(0, 10))));
            // The meters (water 42, sewer 23) keep their readings apart: their usage makes no usage reading.
            Assert.Equal(0, Host(Meter, Type + "42", "ID=M-1", "TotalUsage=120", "Add", "2026-01-10").Code);
            Assert.Equal(0, Host("Welririx.AssetManagement.Sewer.SewerMeter", Type + "23", "ID=S-1", "TotalUsage=90", "Add", "2026-01-10").Code);
            int m = Convert.ToInt32(Database.Scalar("SELECT COMPKEY FROM COMP WHERE UNITID = 'M-1'"));
            Assert.Equal(0, Host(Meter, "AssetKey=" + m, "TotalUsage=150", "MFGKEY=7", "UpdateAssetOnly").Code);
            Assert.Equal("7|150.0", Col("SELECT MFGKEY || '|' || USGTOT FROM WMETER WHERE COMPKEY = @p0", m));
            // The two readings are still the pump's, so neither meter add nor the meter update
            // added a reading.
            Assert.Equal(2, Count("USGREADING"));
            Assert.Contains("positionRequired = False", Host(Meter, "AssetKey=" + m, "IsPositionRequired", "Welririx.Property.Address#1").Output);
            Assert.Equal(0, Host("Welririx.Property.Address", "AddressKey=2", "Text=10 Main St", "Add").Code);
            // Giving the meter address 2 makes ValidateSelectedPosition report PositionNotValid,
            // while without an address the same call exits 0.
            Assert.Contains("message=PositionNotValid", Host(Meter, "AssetKey=" + m, "Address=Welririx.Property.Address#2", "ValidateSelectedPosition", "0").Output);
            Assert.Equal(0, Host(Meter, "AssetKey=" + m, "ValidateSelectedPosition", "0").Code);
            int area = AddValve("AREA-1");
            Assert.Equal(0, Host(Meter, Type + "42", "ID=M-2", "Address=Welririx.Property.Address#2", "UsageArea=" + Asset + "#" + area, "Add", "2026-03-01").Code);
            // Adding a meter with an address and a usage area writes an ASSLOC row and an
            // ASSUSGAREA row, each dated with the date passed to Add.
            Assert.Equal("2|2026-03-01", Col("SELECT ADDRKEY || '|' || substr(INSTDT, 1, 10) FROM ASSLOC"));
            Assert.Equal(area + "|2026-03-01", Col("SELECT USGAREAKEY || '|' || substr(INSTDT, 1, 10) FROM ASSUSGAREA"));
        }

        [Fact]
        public void AnExchangedMeterHandsItsGroupPlacesToTheNewOne()
        {
            const string Meter = "Welririx.AssetManagement.Water.WaterMeter", M = "Welririx.AssetManagement.";
            foreach (var id in new[] { "M-1", "M-2" }) Assert.Equal(0, Host(Meter, Type + "42", "ID=" + id, "Add", "2026-01-10").Code);
            foreach (var g in new[] { "G1", "G2" }) Assert.Equal(0, Host(M + "AssetGroup", "AssetGroupID=" + g, "Description=" + g, "Add").Code);
            // Each item is asset:group:order. Meter 2 is first in group 2 and first in group 3,
            // where meter 3 is second.
            foreach (var item in new[] { "2:2:1", "2:3:1", "3:3:2" })
            {
                var p = item.Split(':');
                Assert.Equal(0, Host(M + "AssetGroupItem", "Asset=" + Asset + "#" + p[0], "AssetGroup=" + M + "AssetGroup#" + p[1], "ComponentOrder=" + p[2], "Add").Code);
            }
            Assert.Equal(0, Host(Meter, "AssetKey=2", "Exchange", "3").Code);
            var rows = Database.Query("SELECT GROUPKEY, COMPKEY, INDEXNO FROM GRPCOMP ORDER BY GROUPITEMKEY");
            // After meter 2 is exchanged for meter 3, group 2 holds meter 3 at index 1, and group
            // 3, which held both meters, keeps a single row for meter 3 at index 1, so three rows
            // become two.
            Assert.Equal("2:3:1 3:3:1", string.Join(" ", rows.ConvertAll(r => r["GROUPKEY"] + ":" + r["COMPKEY"] + ":" + r["INDEXNO"])));
        }
        [Fact]
        public void ActiveSchedulesOfAnAssetAndOfItsGroups()
        {
            const string M = "Welririx.AssetManagement.";
            // Fixing today's date makes the expiry dates decide the result: an empty expiry or
            // 2099 counts as active, while 2020 does not.
            ServerApplication.Today = new DateTime(2026, 12, 13);
            Host(M + "Sewer.SewerMeterInspectionType", "InspectionTypeKey=2", "InspectionType=ANNUAL", "Add");
            Assert.Equal(0, Host(Asset, Type + "23", "ID=SM-1", "Add").Code);
            Assert.Equal(0, Host(M + "AssetGroup", "AssetGroupID=G1", "Description=Meters", "Add").Code);
            foreach (var s in new[] { "2:", "3:2099-01-01", "4:2020-01-01" })
            {
                var p = s.Split(':');
                Assert.Equal(0, Host(M + "InspectionSchedule", "InspectionScheduleKey=" + p[0], "Asset=" + Asset + "#2", "InspectionSource=S",
                    "InspectionType=2", "RescheduleMethod=ScheduleDate", "ExpireDate=" + p[1], "Add").Code);
                Assert.Equal(0, Host(M + "GroupInspectionSchedule", "GroupInspectionScheduleKey=" + p[0], Type + "23", "AssetGroup=" + M + "AssetGroup#2",
                    "InspectionSource=S", "InspectionType=2", "RescheduleMethod=CompleteDate", "ExpireDate=" + p[1], "Add").Code);
            }
            // The asset is not yet in group 2, so none of the group's schedules count as its own.
            Assert.Contains("Returned: 0 member(s)", Host(Asset, "AssetKey=2", "get_ActiveGroupInspectionSchedules").Output);
            Assert.Equal(0, Host(M + "AssetGroupItem", "Asset=" + Asset + "#2", "AssetGroup=" + M + "AssetGroup#2", "ComponentOrder=1", "Add").Code);
            Assert.Contains("Returned: 2 member(s)", Host(Asset, "AssetKey=2", "get_ActiveInspectionSchedules").Output);
            // Once the asset is in the group, two of the group's three schedules are active,
            // matching the two active schedules of the asset itself.
            Assert.Contains("Returned: 2 member(s)", Host(Asset, "AssetKey=2", "get_ActiveGroupInspectionSchedules").Output);
            const string Act = "Activity=Welririx.WorkManagement.ActivityDefinition#2";
            Assert.Equal(0, Host("Welririx.WorkManagement.ActivityDefinition", "ActivityCode=PM", "Add").Code);
            foreach (var e in new[] { "", "2099-01-01", "2020-01-01" })
            {
                Assert.Equal(0, Host(M + "UnitMaintenanceSchedule", "Asset=" + Asset + "#2", Act, "RescheduleMethod=ScheduleDate", "TimeInterval=7", "ExpireDate=" + e, "Add").Code);
                Assert.Equal(0, Host(M + "GroupScheduledMaintenance", "AssetGroup=" + M + "AssetGroup#2", Act, "TimeInterval=1", "IntervalUnitOfMeasure=Day", "ExpireDate=" + e, "Add").Code);
            }
            // Of the three unit and three group maintenance schedules, the ones without expiry or
            // expiring in 2099 remain, giving two of each.
            Assert.Contains("Returned: 2 member(s)", Host(Asset, "AssetKey=2", "get_ActiveUnitMaintenanceSchedules").Output);
            Assert.Contains("Returned: 2 member(s)", Host(Asset, "AssetKey=2", "get_ActiveGroupMaintenanceSchedules").Output);
        }

        [Fact]
        public void ARoadwayIndexDeterioratesFromItsInspectionDate()
        {
            ServerApplication.Today = new DateTime(2026, 12, 13);
            const string M = "Welririx.AssetManagement.";
            // the curve handler names the curve after the asset's class
            Database.Execute("INSERT INTO EVENTHANDLER (HANDLERKEY, CLASSNAME, METHODNAME) VALUES (2, 'Welririx.Core.Converter', 'CastToString')");
            Host(M + "AssetAnalysis.PredictiveCurve", "Name=" + Asset, "Add", "+", "AddPoint", "0", "100", "+", "AddPoint", "20", "20");
            Host(M + "Roadway.Roadway", Type + "100", "ID=RD-1", "RoadwayLengthInFeet=1000", "Add");
            Host(M + "Roadway.RoadwayInspectionType", "InspectionType=PAVE", "Add");
            Host(M + "AssetInspectionIndex", "InspectionIndex=PCI", Type + "100", "HighRange=100", "CurveFormular=Welririx.Core.EventHandler#2", "Add");
            Host(M + "AssetInspection", "Asset=" + Asset + "#2", "InspectionType=PAVE", "Add", "null", "false");
            Host(M + "Roadway.RoadwayServiceInspection", "InspectionNumber=2", "LinearToFeet=1000", "CompletedDateTime=2022-05-01", "Update");
            Host(M + "Roadway.ConditionIndexHistory", "Asset=" + Asset + "#2", "Index=" + M + "AssetInspectionIndex#2", "Inspection=2", "InspectionDate=2022-05-01",
                "IndexValue=80", "DistanceToFeet=1000", "Add");
            // The curve is found under the asset class's name, and the index of 80 measured on
            // 2022-05-01 is reported as deteriorated to 64 by the fixed date.
            Assert.Contains("IndexValue=80 Curve=\"" + Asset + "\" DeterioratedValue=64 ", Host(Asset, "AssetKey=2", "GetCurrentIndexes", "true", "null").Output);
        }

        [Fact]
        public void CurrentIndexesAverageTheNewestStretchesOfARoadway()
        {
            ServerApplication.Today = new DateTime(2026, 12, 13);
            RoadwayIndexes();
            Assert.Equal("60|60|90|100|100|100|100", string.Join("|", Database.Query("SELECT INDEXVAL FROM ASSETMANAGEMENT_ROADWAY.CONDINDHIST ORDER BY CONDINDHISTKEY").Select(r => r["INDEXVAL"])));
            Assert.Contains("IndexValue=72 ", Host(Asset, "AssetKey=2", "GetCurrentIndexes", "false", "null").Output);
            // Passing a range of 100 to 500 averages only the stretches within it, giving 67.5
            // instead of the 72 for the whole roadway.
            Assert.Contains("IndexValue=67.5 ", Host(Asset, "AssetKey=2", "GetCurrentIndexes", "false", "null", "100", "500").Output);
            ServerApplication.Today = new DateTime(2028, 6, 1);
            // Moving today's date forward deteriorates asset 3's index of 100 along the DECAY
            // curve to 90.
            Assert.Contains("IndexValue=100 Curve=\"DECAY\" DeterioratedValue=90 ", Host(Asset, "AssetKey=3", "GetCurrentIndexes", "true", "null").Output);
            Assert.Contains("IndexValue = 60", Host("Welririx.AssetManagement.Roadway.Roadway", "AssetKey=2", "GetIndexValue", "PCI", "2026-07-01").Output);
            Assert.Contains("IndexValue = 90", Host("Welririx.AssetManagement.Roadway.Roadway", "AssetKey=2", "GetIndexValue", "PCI", "2026-12-31").Output);
            Assert.Contains("Invalid inspection index", Host("Welririx.AssetManagement.Roadway.Roadway", "AssetKey=2", "GetIndexValue", "IRI", "2026-12-31").Output);
            Assert.Equal(0, Host("Welririx.AssetManagement.AssetInspectionIndex", "InspectionIndex=LEAK", Type + "42", "Add").Code);
            // LEAK is an index defined for type 42, not for the roadway's type 100, so creating a
            // history with it fails with code 2031.
            Assert.Contains("code=2031", Host("Welririx.AssetManagement.Roadway.ConditionIndexHistory", "Asset=" + Asset + "#2", "Index=Welririx.AssetManagement.AssetInspectionIndex#3",
                "Inspection=2", "CreateIndexHistory").Output);
            // The table still holds the seven rows listed above, so the refused history was not
            // written.
            Assert.Equal(7L, Count("ASSETMANAGEMENT_ROADWAY.CONDINDHIST"));
        }
    }
}
