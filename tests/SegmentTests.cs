/*
 * Tests asset segment definitions, their criteria, stored segments and segment analysis by running
 * host commands against the fresh database each test gets. Setup builds one roadway with two
 * surface stretches, a bike lane, a pipe lying on it, a culvert, a group and a definition, and
 * RiskSegments adds three stored segments. Tests chain methods with "+" and check the printed
 * output, exit codes or table rows. Returns gathers the values the host prints after "Returned: ",
 * so a whole chain's results can be compared as one string.
 */
using System;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.AssetManagement.Tests
{
    /// <summary>Asset segments, segment definitions and their criteria, segment analysis.</summary>
    public class SegmentTests : TestDatabase
    {
        /// <summary>
        /// Prefix of every moniker used here; a trailing "#n" names the record with key n, so
        /// AssetGroup#2 is group G.
        /// </summary>
        private const string M = "Welririx.AssetManagement.";

        /// <summary>The values the chained methods of a run returned, in order.</summary>
        private static string Returns(string output)
        {
            var values = new System.Collections.Generic.List<string>();
            // Dropping "\r" first lets CRLF and LF output split alike; Substring(10) skips exactly
            // the ten characters of "Returned: ".
            foreach (var line in output.Replace("\r", "").Split('\n'))
                if (line.StartsWith("Returned: ")) values.Add(line.Substring(10));
            // Values are joined by single spaces, so "Returned: True" then "Returned: False" gives
            // "True False"; with no such lines the result is empty.
            return string.Join(" ", values);
        }

        private void Ok(params string[] args)
        {
            var run = Host(args);
            // The host's output becomes the failure message, so a failed setup step shows the
            // host's error.
            Assert.True(run.Code == 0, run.Output);
        }

        /// <summary>
        /// Roadway MAIN-ST (asset 2, 2000 ft), pipe P1 (3), culvert C1 (4, 30 m); surface attribute SURF (ASPHALT 0-800,
        /// CONCRETE 800-2000), bike lane 500-1500, P1 on the roadway at 900-950; group G (2) of 2, 3, 4; definition DEF1
        /// (2, max 600 ft) by SURF and BIKE.
        /// </summary>
        private void Setup()
        {
            // Component type 113 is inserted directly so that AssetType#113 exists for the culvert
            // C1.
            Database.Execute("INSERT INTO COMPTYPE (COMPTYPE, COMPCODE, COMPDESC) VALUES (113, 'CULV', 'Culvert')");
            Ok(M + "Asset", "AssetType=" + M + "AssetType#100", "ID=MAIN-ST", "AddAsset");
            // The roadway row is written by SQL; its RDWYLEN of 2000 is the length that segments
            // and GetAssetLength work from.
            Database.Execute("INSERT INTO ROADWAY (COMPKEY, COMPTYPE, UNITID, RDWYLEN, STARTDIST) VALUES (2, 100, 'MAIN-ST', 2000, 0)");
            Ok(M + "Asset", "AssetType=" + M + "AssetType#44", "ID=P1", "AddAsset");
            Ok(M + "Asset", "AssetType=" + M + "AssetType#113", "ID=C1", "AddAsset");
            // The culvert's length is in meters, which the first test expects back converted to
            // feet.
            Ok(M + "Street.Culvert", "AssetKey=4", "Length=30", "LengthUOM=meters", "Add");
            Ok(M + "Roadway.AttributeType", "Code=SURF", "Add");
            Ok(M + "Roadway.LaneType", "Code=BIKE", "Add");
            // The float values 3 (ASPHALT) and 8 (CONCRETE) are what the FeatureExistsEqualTo...
            // checks compare against.
            Ok(M + "Roadway.RWAttribute", "Roadway=2", "FeatureTypeKey=2", "CharacterFieldValue=ASPHALT", "FloatFieldValue=3", "FeetToEntity=800", "Add");
            Ok(M + "Roadway.RWAttribute", "Roadway=2", "FeatureTypeKey=2", "CharacterFieldValue=CONCRETE", "FloatFieldValue=8", "FeetFromEntity=800", "FeetToEntity=2000", "Add");
            Ok(M + "Roadway.Lane", "Roadway=2", "FeatureTypeKey=2", "FeetFromEntity=500", "FeetToEntity=1500", "Add");
            Ok(M + "Roadway.RoadwayAsset", "AttachedAssetKey=3", "RoadwayKey=2", "FeetFromEntity=900", "FeetToEntity=950", "Add");
            Ok(M + "AssetGroup", "AssetGroupID=G", "Add");
            for (int a = 2; a <= 4; a++)
                Ok(M + "AssetGroupItem", "Asset=" + M + "Asset#" + a, "AssetGroup=" + M + "AssetGroup#2", "ComponentOrder=" + a, "Add");
            Ok(M + "AssetSegmentDefinition", "Name=DEF1", "MaximumLengthInFeet=600", "Add");
            // Adds the criteria in this order, giving keys 2 (SURF) and 3 (BIKE), which the
            // validation and maintenance tests rely on.
            foreach (var c in new[] { "Attribute:SURF", "Lane:BIKE" })
                Ok(M + "AssetSegmentDefinitionCriteria", "AssetSegmentDefinition=" + M + "AssetSegmentDefinition#2", "AssetType=" + M + "AssetType#100",
                    "AssetFeatureType=" + c.Split(':')[0], "AssetFeatureCode=" + c.Split(':')[1], "Add");
        }

        /// <summary>Risk segments of MAIN-ST (module RiskManagement, grouped by asset) 0-500, 500-1200, 1200-2000: keys 2..4.</summary>
        private void RiskSegments()
        {
            foreach (var r in new[] { "0:500", "500:1200", "1200:2000" })
                Ok(M + "AssetSegment", "Asset=" + M + "Asset#2", "ModuleName=RiskManagement", "GroupByKey=1", "DistFromFt=" + r.Split(':')[0], "DistToFt=" + r.Split(':')[1], "Add");
        }

        [Fact]
        public void ADefinitionCutsARoadwayAtItsFeaturesAndTheMaximumLength()
        {
            Setup();
            RiskSegments(); // stored segments with the keys the cut numbers its pieces by: they are not read over them
            // Expected cuts: the bike lane's ends at 500 and 1500 and the surface change at 800
            // give 0-500, 500-800, 800-1500, 1500-2000. 800-1500 is 700 ft, over the 600 ft
            // maximum, so it is cut at 800+600=1400, making five pieces. The pipe at 900-950 makes
            // no cut, since DEF1 has no Asset criterion.
            var run = Host(M + "AssetSegmentDefinition", "AssetSegmentDefinitionKey=2", "GetAssetSegments", M + "AssetSegmentCollection", M + "AssetGroupItem#2", "true");
            Assert.Contains("oSegments = 5 member(s)", run.Output);
            foreach (var r in new[] { "KEY=1 DISTTOFT=500", "DISTFROMFT=500 DISTFROMM=0 DISTTOFT=800", "DISTFROMFT=800 DISTFROMM=0 DISTTOFT=1400", "DISTFROMFT=1400 DISTTOFT=1500", "DISTFROMFT=1500 DISTTOFT=2000" })
                Assert.Contains(r, run.Output);
            // 30 m divided by 0.3048 m per foot is 98.4252 ft for the culvert; the roadway gives
            // its 2000 ft.
            var length = Host(M + "AssetSegmentDefinition", "AssetSegmentDefinitionKey=2", "GetAssetLength", M + "Asset#4", "+", "GetAssetLength", M + "Asset#2").Output;
            Assert.Contains("dDistFromInFeet = 98.4252", length);
            Assert.Contains("dDistFromInFeet = 2000", length);
        }

        [Fact]
        public void ADefinitionCutsARoadwayWhereAnAssetLiesOnIt()
        {
            Setup();
            // DEF2 gets key 3; its 5000 ft maximum exceeds the 2000 ft roadway, so only the asset
            // criterion can cut.
            Ok(M + "AssetSegmentDefinition", "Name=DEF2", "MaximumLengthInFeet=5000", "Add");
            Ok(M + "AssetSegmentDefinitionCriteria", "AssetSegmentDefinition=" + M + "AssetSegmentDefinition#3", "AssetType=" + M + "AssetType#100",
                "AssetFeatureType=Asset", "AssetFeatureCode=Water Pump", "Add");
            var run = Host(M + "AssetSegmentDefinition", "AssetSegmentDefinitionKey=3", "GetAssetSegments", M + "AssetSegmentCollection", M + "AssetGroupItem#2", "true");
            // The pipe at 900-950 splits the roadway into 0-900, 900-950 and 950-2000.
            Assert.Contains("oSegments = 3 member(s)", run.Output);
            Assert.Contains("DISTFROMFT=900 DISTTOFT=950", run.Output);
        }

        [Fact]
        public void ACriterionNamesAFeatureTypeThatExists()
        {
            Setup();
            // Criterion 2 is the SURF one, so its feature type description reads "Attribute".
            Assert.Contains("Returned: \"Attribute\"", Host(M + "AssetSegmentDefinitionCriteria", "AssetSegmentDefinitionCriteriaKey=2", "ValidateData", "+", "GetFeatureTypeDescription").Output);
            var bad = Host(M + "AssetSegmentDefinitionCriteria", "AssetType=" + M + "AssetType#100", "AssetFeatureType=Element", "AssetFeatureCode=NOPE", "ValidateData");
            Assert.Equal(1, bad.Code);
            Assert.Contains("code=7015001", bad.Output);
            // IndexOf equals LastIndexOf only when the message occurs at most once, so this checks
            // that it is not repeated.
            Assert.Equal(bad.Output.IndexOf("no roadway element type"), bad.Output.LastIndexOf("no roadway element type"));
            Assert.Contains("The asset type is not valid", Host(M + "AssetSegmentDefinitionCriteria", "AssetType=" + M + "AssetType#100", "AssetFeatureType=Asset", "AssetFeatureCode=Nothing", "ValidateData").Output);
            // Without an AssetType the criterion fails with InvalidUnitType even though the Lane
            // code exists.
            Assert.Contains("InvalidUnitType", Host(M + "AssetSegmentDefinitionCriteria", "AssetFeatureType=Lane", "AssetFeatureCode=BIKE", "ValidateData").Output);
        }

        [Fact]
        public void SegmentsLoadByModuleAssetAndOverlappingRange()
        {
            Setup();
            RiskSegments();
            Assert.Contains("3 member(s)", Host(M + "AssetSegmentCollection", "Load", "RiskManagement", "1", "2").Output);
            // Only segment 4 (1200-2000) overlaps 1300-1400; segments 2 (0-500) and 3 (500-1200)
            // do not.
            var range = Host(M + "AssetSegmentCollection", "Load", "RiskManagement", "1", "2", "1300", "1400").Output;
            Assert.Contains("1 member(s)", range);
            Assert.Contains("ASSETSEGMENTKEY=4", range);
        }

        [Fact]
        public void ASegmentFromZeroOverlapsTheRangeItCovers()
        {
            Setup();
            RiskSegments();
            // Its start of 0 is stored as the column's default (0), not null.
            var range = Host(M + "AssetSegmentCollection", "Load", "RiskManagement", "1", "2", "100", "300").Output;
            Assert.Contains("1 member(s)", range);
            Assert.Contains("ASSETSEGMENTKEY=2 ", range);
        }

        [Fact]
        public void UniqueSegmentsOfAGroupKeepEveryAsset()
        {
            Setup();
            RiskSegments();
            // Asset 4 has no stored segment, yet it is listed with key 6, after the stored keys 2
            // to 4; asset 2 keeps its stored segment 4 ending at 2000.
            var run = Host(M + "AssetSegmentCollection", "Load", "RiskManagement", "2", "+", "LoadUniqueSegments", M + "AssetGroup#2", "+", "AssetCount").Output;
            Assert.Contains("iCount = 3", run);
            Assert.Contains("COMPKEY=4 ASSETSEGMENTKEY=6", run);
            Assert.Contains("COMPKEY=2 ASSETSEGMENTDEFNKEY=1 ASSETSEGMENTKEY=4 DISTTOFT=2000", run);
        }

        [Fact]
        public void UniqueSegmentsOfGroupsMergeAnAssetsStretches()
        {
            Setup();
            RiskSegments();
            Ok(M + "AssetGroup", "AssetGroupID=H", "Add");
            // Group H (key 3) holds asset 2 only from 100 to 700; across all groups, asset 2 is
            // expected with its stretch ending at 700.
            Ok(M + "AssetGroupItem", "Asset=" + M + "Asset#2", "AssetGroup=" + M + "AssetGroup#3", "FeetFromEntity=100", "FeetToEntity=700", "Add");
            var run = Host(M + "AssetSegmentCollection", "LoadUniqueSegments", M + "AssetGroupCollection#", "+", "AssetCount").Output;
            Assert.Contains("iCount = 3", run);
            Assert.Contains("COMPKEY=2 ASSETSEGMENTKEY=1 DISTTOFT=700", run);
        }

        [Fact]
        public void FeaturesAreFoundOnTheSegmentsStretch()
        {
            Setup();
            RiskSegments();
            // Segment 3 spans 500-1200: ASPHALT (0-800) overlaps it (True), GRAVEL does not exist
            // (False), and the bike lane (500-1500) misses the explicit range 0-100 (False).
            // CONCRETE's 8 is at least 5 (True), neither 3 nor 8 is at most 2 (False), and the
            // pipe at 900-950 lies inside (True). Overlap of 1000-1500 with 500-1200 is 1000-1200,
            // 200 ft.
            var run = Host(M + "AssetSegment", "AssetSegmentKey=3", "FeatureExists", "ATTRIBUTE", "SURF", "ASPHALT", "+", "FeatureExists", "ATTRIBUTE", "SURF", "GRAVEL",
                "+", "FeatureExists", "0", "100", "LANE", "BIKE", "+", "FeatureExistsEqualToGreaterThan", "ATTRIBUTE", "SURF", "5",
                "+", "FeatureExistsEqualToLessThan", "ATTRIBUTE", "SURF", "2", "+", "FeatureExists", "ASSET", "Water Pump", "+", "GetLengthOverlap", "1000", "1500").Output;
            Assert.Equal("True False False True False True", Returns(run));
            Assert.Contains("dOverlapLength = 200", run);
        }

        [Fact]
        public void AFeatureIsFoundByItsDate()
        {
            Setup();
            RiskSegments();
            Ok(M + "Roadway.AttributeType", "Code=RESURF", "Add");
            // RESURF is attribute type 3 and carries only a date, over 500-1200, which covers all
            // of segment 3.
            Ok(M + "Roadway.RWAttribute", "Roadway=2", "FeatureTypeKey=3", "DateFieldValue=2025-06-01", "FeetFromEntity=500", "FeetToEntity=1200", "Add");
            Assert.Equal("True False", Returns(Host(M + "AssetSegment", "AssetSegmentKey=3", "FeatureExists", "ATTRIBUTE", "RESURF", "2025-06-01",
                "+", "FeatureExists", "ATTRIBUTE", "RESURF", "2025-07-01").Output));
        }

        [Fact]
        public void RiskValuesOverASegmentCountLiveEventsWeightedByOverlap()
        {
            Setup();
            RiskSegments();
            Ok(M + "Risk.Mgmt.RiskEventType", "Failure=Pothole", "Add");
            Ok(M + "Risk.Mgmt.RiskEvent", "AssetSegment=3", "UseResult=Y", "RiskScore=40", "MaximumRiskScore=100", "RiskCost=5000", "Criticality=3", "Add");
            // Highest criticality is expected to be 5, not 9 or 8, so the UseResult=N event and
            // the event that expired in 2020 are not counted.
            Ok(M + "Risk.Mgmt.RiskEvent", "AssetSegment=3", "UseResult=N", "RiskScore=90", "Criticality=9", "Add");
            Ok(M + "Risk.Mgmt.RiskEvent", "AssetSegment=4", "UseResult=Y", "RiskScore=60", "MaximumRiskScore=120", "RiskCost=1000", "Criticality=5", "Add");
            Ok(M + "Risk.Mgmt.RiskEvent", "AssetSegment=4", "UseResult=Y", "ExpireDate=2020-01-01", "RiskScore=99", "Criticality=8", "Add");
            var run = Host(M + "AssetSegment", "AssetSegmentKey=3", "GetAverageCriticalityValue", "+", "GetAverageRiskCost", "+", "GetHighestCriticalityValue",
                "+", "GetHighestRiskCost", "+", "GetMaximumRiskScore").Output;
            // 120 comes from segment 4's event, so events of the segment touching at 1200 are
            // counted; 1.5 and 2500 are half of segment 3's own 3 and 5000.
            Assert.Equal("1.5 2500 5 5000 120", Returns(run));
            // This becomes segment 5 (100-900), whose extended description is built from the asset
            // ID and its range.
            Ok(M + "AssetSegment", "Asset=" + M + "Asset#2", "ModuleName=RiskManagement", "GroupByKey=2", "DistFromFt=100", "DistToFt=900", "Add");
            Assert.Equal("\"Pothole\" \"MAIN-ST (100 to 900)\"", Returns(Host(M + "AssetSegment", "AssetSegmentKey=5", "GetRiskEventTypeName", "+", "get_AssetExtendedDesc").Output));
        }

        [Fact]
        public void DefinitionsCriteriaAndSegmentsAreMaintained()
        {
            Setup();
            RiskSegments();
            // Add without a Name must fail with the required-field message.
            Assert.Contains("The field Name of AssetSegmentDefinition is required", Host(M + "AssetSegmentDefinition", "Description=No name", "Add").Output);
            Ok(M + "AssetSegmentDefinition", "AssetSegmentDefinitionKey=2", "MaximumLengthInFeet=400", "Update");
            Assert.Equal(400.0, Convert.ToDouble(Database.Scalar("SELECT MAXSEGFT FROM ASSETSEGMENTDEFN WHERE ASSETSEGMENTDEFNKEY = 2")));
            // Criterion 3 is BIKE, which leaves only SURF on DEF1.
            Ok(M + "AssetSegmentDefinitionCriteria", "AssetSegmentDefinitionCriteriaKey=3", "Delete");
            Assert.Contains("1 member(s)", Host(M + "AssetSegmentDefinitionCriteriaCollection", "AssetSegmentDefinition=2", "Load").Output);
            Ok(M + "AssetSegment", "AssetSegmentKey=4", "Delete");
            // Deleting segment 4 leaves stored segments 2 and 3.
            Assert.Equal(2, Count("ASSETSEGMENT"));
        }

        [Fact]
        public void ASegmentWithNoIndexHistoryFallsBackToTheIndexLowRange()
        {
            // Without Setup, OAK-RD is asset 2, and no inspection is ever recorded for it.
            Ok(M + "Roadway.Roadway", "AssetType=" + M + "AssetType#100", "ID=OAK-RD", "RoadwayLengthInFeet=600", "Add");
            Ok(M + "AssetInspectionIndex", "InspectionIndex=PCI", "AssetType=" + M + "AssetType#100", "CalculationOrder=1", "LowRange=10", "HighRange=100", "Add");
            Ok(M + "AssetSegment", "Asset=" + M + "Asset#2", "ModuleName=AssetAnalysis", "DistToFt=600", "Add");
            Assert.Equal("10 10", Returns(Host(M + "AssetAnalysis.NeedsAnalysisSegment", "AssetSegmentKey=2", "LoadByKey", "+", "GetMinimumIndexValue", "PCI",
                "+", "GetLastestIndexValue", "PCI").Output));
        }

        /// <summary>
        /// Improvement handler for the last test: it ignores its inputs and gives 90 for any
        /// activity.
        /// </summary>
        public static double Overlay(object workOrder, double value, DateTime inspected, double deteriorated) { return 90.0; }

        [Fact]
        public void ASegmentProjectsItsCurrentIndexAndAnActivitysImprovement()
        {
            // A fixed Today keeps the projection to 2031 stable; Dispose clears it.
            Welririx.Core.ServerApplication.Today = new DateTime(2026, 12, 13);
            RoadwayIndexes();
            // The segments get keys 2 (0-500) and 3 (0-200), both on RD-2.
            foreach (var r in new[] { "0 500", "0 200" })
                Ok(M + "AssetSegment", "Asset=" + M + "Asset#2", "ModuleName=AssetAnalysis", "DistFromFt=" + r.Split(' ')[0], "DistToFt=" + r.Split(' ')[1], "Add");
            // Registers Overlay as event handler 4 by this class's full name.
            Database.Execute("INSERT INTO EVENTHANDLER (HANDLERKEY, CLASSNAME, METHODNAME) VALUES (4, @p0, 'Overlay')", typeof(SegmentTests).FullName);
            const string A = "Welririx.AssetManagement.AssetAnalysis.";
            // Passes index key 2 (PCI) and handler key 4.
            Ok(A + "ActivityDefinition", "ActivityKey=2", "Name=OVERLAY", "Add", "+", "AddAffectedIndex", "2", "4");
            Func<string, string> run = k => Returns(Host(A + "NeedsAnalysisSegment", "AssetSegmentKey=" + k, "LoadByKey", "+", "GetLastestIndexValue", "PCI",
                "+", "GetLatestIndexDeterioratedValue", "PCI", "2031", "+", "GetMinimumIndexValue", "PCI", "+", "GetIndexImprovementValueDiff", A + "ActivityDefinition#2", "PCI",
                "+", "GetLastestIndexValue", "NOPE").Output);
            // Inspection 2 gives 60 over 0-500 and inspection 3 gives 90 over 0-200; (90×200 +
            // 60×300)/500 = 72, and Overlay's 90 minus 72 is the improvement 18.
            Assert.Equal("72 50 0 18 0", run("2"));
            // On 0-200 only the newer inspection's 90 applies, so Overlay's 90 improves it by 0.
            Assert.Equal("90 65 0 0 0", run("3"));
        }
    }
}
