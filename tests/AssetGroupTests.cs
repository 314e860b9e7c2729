/*
 * Drives asset groups through the host and checks the resulting GRPCOMP and ASSETGRP rows
 * directly. Host takes a component type name, Name=Value settings and a method name, and returns
 * an exit code and output text; a "+" argument chains a further call in the same run. Most tests
 * call Setup first, which builds group 2 with three type-44 items, and Orders renders the item
 * rows as one string so renumbering and re-parenting can be compared in one assert.
 * ServerApplication.Today is set before date-dependent calls such as expiry removal and the
 * present-condition report.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.AssetManagement.Tests
{
    /// <summary>Asset groups, their items and the present-condition report.</summary>
    public class AssetGroupTests : TestDatabase
    {
        /// <summary>
        /// Prefix of every component type name given to the host; a reference to another component
        /// is written as type name, '#', and key.
        /// </summary>
        private const string M = "Welririx.AssetManagement.";

        /// <summary>Group G (key 2), assets P1..P3 (keys 2..4, type 44) in it at orders 4, 8, 12 (item keys 2..4; P3 on roadway feature 5).</summary>
        private void Setup()
        {
            // Keys start at 2 in these tests, so group G is key 2 and the assets P1..P3 are keys
            // 2..4, which is why the asset reference uses i + 1.
            Assert.Equal(0, Host(M + "AssetGroup", "AssetGroupID=G", "Description=Mains", "Add").Code);
            for (int i = 1; i <= 3; i++)
            {
                Assert.Equal(0, Host(M + "Asset", "AssetType=" + M + "AssetType#44", "ID=P" + i, "AddAsset").Code);
                // Orders are 4 × i (4, 8, 12), leaving gaps for FixAssetItemComponentOrder to
                // close; only P3 gets roadway feature 5 of type 2, the others get 1 and -1.
                Assert.Equal(0, Host(M + "AssetGroupItem", "Asset=" + M + "Asset#" + (i + 1), "AssetGroup=" + M + "AssetGroup#2",
                    "ComponentOrder=" + (4 * i), "RoadwayFeature=" + (i == 3 ? 5 : 1), "RoadwayFeatureType=" + (i == 3 ? 2 : -1), "Add").Code);
            }
        }

        private string Orders()
        {
            // Ordering by GROUPITEMKEY keeps insertion order, so the 'asset/group:order' tokens
            // line up with P1, P2, P3 in turn.
            var rows = Database.Query("SELECT COMPKEY, GROUPKEY, INDEXNO FROM GRPCOMP ORDER BY GROUPITEMKEY");
            return string.Join(" ", rows.ConvertAll(r => r["COMPKEY"] + "/" + r["GROUPKEY"] + ":" + r["INDEXNO"]));
        }

        [Fact]
        public void MaintainAGroupThroughTheHost()
        {
            Setup();
            // Renumbering keeps the relative order and closes the gaps: 4, 8, 12 become 1, 2, 3.
            Assert.Equal(0, Host(M + "AssetGroup", "GroupKey=2", "FixAssetItemComponentOrder").Code);
            Assert.Equal("2/2:1 3/2:2 4/2:3", Orders());
            // P2 (asset 3) expires on 2026-01-01 and Today is then moved past it to 2026-06-01, so
            // RemoveExpiredAssets drops it and P1 and P3 become orders 1 and 2.
            Assert.Equal(0, Host(M + "Asset", "AssetKey=3", "ExpireDate=2026-01-01", "UpdateAsset").Code);
            ServerApplication.Today = new DateTime(2026, 6, 1);
            Assert.Equal(0, Host(M + "AssetGroup", "GroupKey=2", "RemoveExpiredAssets").Code);
            Assert.Equal("2/2:1 4/2:2", Orders());
            // Loads the item of asset 4 (P3) and reads two properties in the same run; the viewer
            // parameters carry its item key 4 and the roadway feature 5 of type 2 set in Setup.
            var item = Host(M + "AssetGroupItem", "Asset=" + M + "Asset#4", "LoadAssetGroupByAssetKey", "+", "get_CompositeID", "+", "get_AssetViewerParams").Output;
            Assert.Contains("Returned: \"P3\"", item);
            Assert.Contains("Returned: \"GroupItemKey=4|AssetKey=4|RoadwayFeatureKey=5|RoadwayFeatureType=2\"", item);
        }

        [Fact]
        public void AnItemNeedsAnAssetThatExists()
        {
            Setup();
            Assert.Contains("The field Asset of AssetGroupItem is required", Host(M + "AssetGroupItem", "AssetGroup=" + M + "AssetGroup#2", "Add").Output);
            // Asset 99 does not exist, so this add fails even though the asset field is filled.
            Assert.NotEqual(0, Host(M + "AssetGroupItem", "Asset=" + M + "Asset#99", "AssetGroup=" + M + "AssetGroup#2", "Add").Code);
            Assert.Contains("AssetGroupID of AssetGroup is required", Host(M + "AssetGroup", "Description=No id", "Add").Output);
            // None of the refused adds may write a row: the tables still hold Setup's three items
            // and one group.
            Assert.Equal(3, Count("GRPCOMP"));
            Assert.Equal(1, Count("ASSETGRP"));
        }

        [Fact]
        public void DeletingAnAssetFromItsGroupsRenumbersTheRest()
        {
            Setup();
            // Removes asset 3 (P2) from every group it is in; the remaining orders 4 and 12 become
            // 1 and 2.
            Assert.Equal(0, Host(M + "AssetGroupItemCollection", "DeleteAssetFromAssetGroup", "3").Code);
            Assert.Equal("2/2:1 4/2:2", Orders());
            // An asset that belongs to no group is reported as no data found.
            Assert.Contains("No data found", Host(M + "AssetGroupItemCollection", "DeleteAssetFromAssetGroup", "77").Output);
        }

        [Fact]
        public void UpdateAllLinksTheItemsToTheParentGiven()
        {
            Setup();
            Assert.Equal(0, Host(M + "AssetGroup", "AssetGroupID=H", "Add").Code);
            // Loads the items of group 2 and moves them all to group 3 (H); their orders 4, 8, 12
            // are kept, not renumbered.
            Assert.Equal(0, Host(M + "AssetGroupItemCollection", "AssetGroup=2", "Load", "+", "UpdateAll", M + "AssetGroup#3").Code);
            Assert.Equal("2/3:4 3/3:8 4/3:12", Orders());
        }

        [Fact]
        public void ReportSelectsTheGroupsAssetsOfTheType()
        {
            Setup();
            // Called directly so the ref arrays can be passed; at this point group 2 holds only
            // type-44 assets.
            var report = New<AssetGroup>(M + "AssetGroup");
            report.GroupKey = 2;
            double[,] data = null;
            string[] labels = null;
            // The report reads the type's index PCI and its history: water meters (42) have both; meter M1 is asset 5.
            Assert.Equal(0, Host(M + "AssetInspectionIndex", "InspectionIndex=PCI", "AssetType=" + M + "AssetType#42", "Add").Code);
            Assert.Equal(0, Host(M + "Asset", "AssetType=" + M + "AssetType#42", "ID=M1", "AddAsset").Code);
            // Meter M1 exists but is not an item of group 2, so a report on type 42 finds nothing.
            Assert.True(report.GetPresentConditionReportData(null, null, "", 42, "Count", "PCI", false, ref data, ref labels).IsNoDataFound);
            Assert.Equal(0, Host(M + "AssetGroupItem", "Asset=" + M + "Asset#5", "AssetGroup=" + M + "AssetGroup#2", "ComponentOrder=16", "Add").Code);
            // Once M1 is an item of group 2, the same call finds data.
            Assert.False(report.GetPresentConditionReportData(null, null, "", 42, "Count", "PCI", false, ref data, ref labels).IsNoDataFound);
        }

        [Fact]
        public void UsageIsReadFromTheDetailAssetOfTheType()
        {
            Setup();
            Database.Execute("INSERT INTO WPUMP (COMPKEY, COMPTYPE, USGTOT) VALUES (2, 44, 1200.5)"); // the pump detail of asset P1
            // Three calls in one run: the detail row of asset 2 gives 1200.5, while asset 9 (no
            // detail row) and type 41 (which does not read that row) both give 0.
            var usage = Host(M + "AssetGroup", "GetAssetUsage", "44", "2", "+", "GetAssetUsage", "44", "9", "+", "GetAssetUsage", "41", "2").Output;
            Assert.StartsWith(string.Join(Environment.NewLine, "Returned: 1200.5", "Returned: 0", "Returned: 0"), usage);
        }

        [Fact]
        public void DeleteDetachesWhatTheGroupsSchedulesMade()
        {
            const string W = "Welririx.WorkManagement.";
            // Two groups whose scheduled maintenances become keys 2 and 3, each with a work order
            // pointing at it; only group 2 also gets an inspection schedule with a sewer meter
            // inspection.
            Host(M + "AssetGroup", "AssetGroupID=G", "Add");
            Host(M + "AssetGroup", "AssetGroupID=H", "Add");
            Host(W + "ActivityDefinition", "ActivityCode=PM", "Add");
            foreach (int group in new[] { 2, 3 })
                Assert.Equal(0, Host(M + "GroupScheduledMaintenance", "Activity=" + W + "ActivityDefinition#2", "AssetGroup=" + M + "AssetGroup#" + group,
                    "TimeInterval=1", "IntervalUnitOfMeasure=Day", "Add").Code);
            Host(W + "WorkOrder", "GRPSCHEDKEY=2", "Add");
            Host(W + "WorkOrder", "GRPSCHEDKEY=3", "Add");
            Host(M + "Sewer.SewerMeterInspectionType", "InspectionTypeKey=2", "InspectionType=ANNUAL", "Add");
            Assert.Equal(0, Host(M + "GroupInspectionSchedule", "GroupInspectionScheduleKey=2", "AssetGroup=" + M + "AssetGroup#2", "AssetType=" + M + "AssetType#23",
                "InspectionSource=S", "InspectionType=2", "TimeInterval=1", "IntervalUnitOfMeasure=Week", "Add").Code);
            Host(M + "Asset", "AssetKey=2", "AssetType=" + M + "AssetType#23", "ID=SM-1", "Add");
            Host(M + "Sewer.SewerMeterInspection", "GroupInspectionSchedule=" + M + "GroupInspectionSchedule#2",
                "InspectionType=" + M + "Sewer.SewerMeterInspectionType#2", "Asset=" + M + "Asset#2", "Add");
            Assert.Contains("Result: success", Host(M + "AssetGroup", "GroupKey=2", "Delete").Output);
            Assert.Equal(0L, Count("ASSETGRP WHERE GROUPKEY = 2"));
            // The work order of group 2's schedule is reset to schedule key 1 while the other
            // keeps 3, and the inspection made by group 2's inspection schedule likewise points at
            // 1.
            Assert.Equal("1 3", string.Join(" ", Database.Query("SELECT GRPSCHEDKEY FROM WORKORDER WHERE WORKORDERID > 1 ORDER BY WORKORDERID").ConvertAll(r => r["GRPSCHEDKEY"])));
            Assert.Equal(1L, Count("SMTRINSP WHERE GROUPSCHEDKEY = 1"));
            // A second delete of the group, now gone, fails with its own error code.
            Assert.Contains("code=28040", Host(M + "AssetGroup", "GroupKey=2", "Delete").Output);
        }

        [Fact]
        public void PresentConditionBucketsEachAssetOnceByItsCurrentIndex()
        {
            ServerApplication.Today = new DateTime(2026, 12, 13);
            // Assets 2 and 3 and their index history come from RoadwayIndexes; asset 2 is added
            // twice to show that it is counted once.
            RoadwayIndexes();
            Assert.Equal(0, Host(M + "AssetGroup", "AssetGroupID=G", "Description=Roads", "Add").Code);
            foreach (var a in new[] { 2, 3, 2 })
                Assert.Equal(0, Host(M + "AssetGroupItem", "Asset=" + M + "Asset#" + a, "AssetGroup=" + M + "AssetGroup#2", "ComponentOrder=1", "Add").Code);
            // Fixes the unit list and target unit M and varies only the group, the scale (Count,
            // Length or Percent) and whether deterioration applies; data holds one value per
            // bucket, ten buckets.
            Func<string, string, string, string> report = (group, scale, deteriorated) => Host(M + "AssetGroup", "GroupKey=" + group, "GetPresentConditionReportData",
                "null", "FT:Feet,M:Meters", "M", "100", scale, "PCI", deteriorated, "null", "null").Output;
            // By count the two distinct assets fall into buckets 7 and 9 (zero-based), one each,
            // despite the duplicate item.
            Assert.Contains("data = [0, 0, 0, 0, 0, 0, 0, 1, 0, 1]", report("2", "Count", "false"));
            Assert.Contains("data = [0, 0, 0, 0, 0, 0, 0, 152.39999512320014, 0, 304.7999902464003]", report("1", "Length", "false"));
            ServerApplication.Today = new DateTime(2028, 6, 1);
            // Eighteen months later and with deterioration applied, both assets drop one bucket,
            // to 6 and 8, and Percent gives each of them half.
            Assert.Contains("data = [0, 0, 0, 0, 0, 0, 50, 0, 50, 0]", report("2", "Percent", "true"));
            // Group 9 does not exist.
            Assert.Contains("No data found", report("9", "Count", "false"));
        }
    }
}
