/*
 * Exercises asset inspections through the AssetInspection facade, which writes the type-specific
 * inspection (WMTRINSP for water meters, SMTRINSP for sewer meters) together with a common
 * ASSETINSPECTION row and later loads it back by the common key. Setup builds water meters, a
 * roadway and their inspection types with linked condition indexes. Inspect adds and optionally
 * completes an inspection and answers its INSPKEY, which Common turns into the common key most
 * calls load by. Tests then check index calculation and batch recalculation, deletion of costs,
 * service-request links, observation distances, logs, attachments and GIS labels against rows read
 * directly from the database.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using System.Linq;
using Xunit;

namespace Welririx.AssetManagement.Tests
{
    /// <summary>Asset inspections through the type facade, their condition indexes and the recalculation batch.</summary>
    public class InspectionTests : TestDatabase
    {
        private const string M = "Welririx.AssetManagement.", Insp = M + "AssetInspection", Water = M + "Water.", Road = M + "Roadway.";
        /// <summary>
        /// WaterMeterHistory is the schema-qualified table of water meter index values, which tests
        /// count and read directly.
        /// </summary>
        private const string Index = M + "AssetInspectionIndex", Recalc = M + "AssetInspectionIndexCollection", WaterMeterHistory = "ASSETMANAGEMENT_WATER.WMTRINDHIST";

        /// <summary>Water meters 2 and 3, roadway 4; inspection types METER (indexes LEAK order 1, WEAR order 2), PAVE (every 100 ft), HDLPAVE.</summary>
        private void Setup()
        {
            // Meters 2 and 3 belong to asset type 42; roadway 4 added next belongs to type 100.
            foreach (var k in new[] { "2", "3" }) Ok(M + "Asset", "AssetKey=" + k, "AssetType=" + M + "AssetType#42", "ID=WM-" + k, "Add");
            Ok(M + "Asset", "AssetKey=4", "AssetType=" + M + "AssetType#100", "ID=RD-4", "Add");
            Ok(Water + "WaterMeterInspectionType", "InspectionType=METER", "Add");
            // The indexes take keys 2, 3 and 4 in add order (WEAR, LEAK, OTHER), so key order
            // differs from calculation order.
            Ok(Index, "InspectionIndex=WEAR", "AssetType=" + M + "AssetType#42", "CalculationOrder=2", "Add");
            Ok(Index, "InspectionIndex=LEAK", "AssetType=" + M + "AssetType#42", "CalculationOrder=1", "Add");
            Ok(Index, "InspectionIndex=OTHER", "AssetType=" + M + "AssetType#42", "CalculationOrder=3", "Add");
            // METER, inspection type key 1, links WEAR (#2) and LEAK (#3) only; OTHER is never
            // linked.
            Ok(Water + "WaterMeterInspectionTypeIndex", "InspectionType=1", "Index=" + Index + "#2", "Add");
            Ok(Water + "WaterMeterInspectionTypeIndex", "InspectionType=1", "Index=" + Index + "#3", "Add");
            // PAVE summarises in fixed 100 ft stretches, with the same length in metres (100 ×
            // 0.3048 = 30.48).
            Ok(Road + "RoadwayInspectionType", "InspectionType=PAVE", "IndexSummaryType=FixedInterval", "FixedIntervalLengthFeet=100", "FixedIntervalLengthMeter=30.48", "Add");
            Ok(Road + "RoadwayInspectionType", "InspectionType=HDLPAVE", "IndexSummaryType=HDL", "Add");
            // PCI, key 5, is linked to both PAVE (type 1) and HDLPAVE (type 2).
            Ok(Index, "InspectionIndex=PCI", "AssetType=" + M + "AssetType#100", "CalculationOrder=1", "Add");
            Ok(Road + "RoadwayInspectionTypeIndex", "InspectionType=1", "Index=" + Index + "#5", "Add");
            Ok(Road + "RoadwayInspectionTypeIndex", "InspectionType=2", "Index=" + Index + "#5", "Add");
        }

        private string Ok(params string[] args)
        {
            var run = Host(args);
            Assert.True(run.Code == 0, run.Output);
            return run.Output;
        }

        /// <summary>Adds an inspection of ASSET through the facade and completes it at DONE; answers its inspection number.</summary>
        private int Inspect(int asset, string type, string done, string more = "WaterMeterServiceInspection")
        {
            // The inspection number is read back as the highest INSPKEY, so no other inspection
            // may be added between these two steps.
            Ok(Insp, "Asset=" + M + "Asset#" + asset, "InspectionType=" + type, "Add", "null", "false");
            int number = Convert.ToInt32(Database.Scalar("SELECT MAX(INSPKEY) FROM ASSETINSPECTION"));
            // A null date leaves the inspection open, which the cost, batch and link tests need.
            if (done != null)
                Ok(more.StartsWith("Road") ? Road + more : Water + more, "InspectionNumber=" + number, "CompletedDateTime=" + done, "Update");
            return number;
        }

        /// <summary>
        /// Convert.ToString turns a missing row into an empty string, which the delete test
        /// compares against.
        /// </summary>
        private string Common(int number) { return Convert.ToString(Database.Scalar("SELECT COMMONKEY FROM ASSETINSPECTION WHERE INSPKEY = @p0", number)); }

        private long History(string table, int number) { return Convert.ToInt64(Database.Scalar("SELECT COUNT(*) FROM " + table + " WHERE INSPKEY = @p0", number)); }

        [Fact]
        public void TypeFacadeAddsTheTypeInspectionAndItsShadowAndLoadsBack()
        {
            Setup();
            // The first facade add gets common key 2 and INSPKEY 2.
            var added = Ok(Insp, "Asset=" + M + "Asset#2", "InspectionType=METER", "StartDateTime=2026-12-01", "Add", "null", "false");
            Assert.Contains("COMMONKEY=2", added);
            Assert.Contains("INSPKEY=2", added);
            // The WMTRINSP row points at asset 2 through COMPKEY, and the common row records
            // source S.
            Assert.Equal(2L, Convert.ToInt64(Database.Scalar("SELECT COMPKEY FROM WMTRINSP WHERE INSPKEY = 2")));
            Assert.Equal("S", Database.Scalar("SELECT SRC FROM ASSETINSPECTION WHERE COMMONKEY = 2"));
            // Going back from water meter inspection 2 answers common key 2.
            Assert.Contains("Returned: 2", Ok(Insp, "ServInspForAssetType=" + Water + "WaterMeterServiceInspection#2", "get_CommonInspectionKey"));
            // This lookup adds nothing; for asset 3 and METER it answers the type inspection with
            // type key 1.
            Assert.Contains("INSPTYPEKEY=1", Ok(Insp, "Asset=" + M + "Asset#3", "InspectionType=METER", "get_ServInspForAssetType"));
        }

        [Fact]
        public void AssetAndAssetTypeReachTheirInspectionCollection()
        {
            // New builds the object directly; setting AssetKey afterwards is seen by the
            // AssetInspections collection.
            var asset = New<Asset>(M + "Asset");
            asset.AssetKey = 2;
            Assert.Equal(2, asset.AssetInspections.Asset);
            var type = New<AssetType>(M + "AssetType");
            type.AssetType = 42;
            // The AssetType of the collection is read through the IAssetInspectionCollectionBase
            // interface.
            Assert.Equal(42, ((IAssetInspectionCollectionBase)type.AssetInspections).AssetType);
        }

        [Fact]
        public void UnknownInspectionTypeThrowsAndWritesNothing()
        {
            Setup();
            // An unknown type code surfaces as a ResultException, and neither inspection table
            // receives a row.
            var run = Host(Insp, "Asset=" + M + "Asset#2", "InspectionType=NOSUCH", "Add", "null", "false");
            Assert.Contains("ResultException", run.Output);
            Assert.Equal(0, Count("WMTRINSP") + Count("ASSETINSPECTION"));
        }

        [Fact]
        public void InspectionFromServiceRequestTakesAssetAndCommentsAndLinks()
        {
            Setup();
            const string C = "Welririx.CRM.";
            // The request type asks for the request's asset and comments to be copied into the
            // inspection.
            Ok(C + "RequestType", "InclAssetInInsp=true", "InclCommentsInInsp=true", "Add");
            Ok(C + "ServiceRequest", "ServiceRequestNumber=1001", "RequestType=" + C + "RequestType#1", "Asset=" + M + "Asset#3", "Comments=Meter leaks", "Add");
            // Adding from the service request moniker puts the inspection on the request's asset
            // 3.
            Assert.Contains("COMPKEY=3", Ok(Insp, "Add", C + "ServiceRequest#1001", "true"));
            Assert.Equal("Meter leaks", Database.Scalar("SELECT COMMENTS FROM WMTRINSP"));
            // AICUSTPROB links request 1001 to common inspection 2, and the request's HASASSETINSP
            // flag becomes Y.
            Assert.Equal(1001L, Convert.ToInt64(Database.Scalar("SELECT SERVNO FROM AICUSTPROB WHERE ASSETINSPECTIONKEY = 2")));
            Assert.Equal("Y", Database.Scalar("SELECT HASASSETINSP FROM REQUEST"));
        }

        [Fact]
        public void RequestTypeChoosesTheInspectionType()
        {
            Setup();
            const string C = "Welririx.CRM.";
            Ok(Water + "WaterMeterInspectionType", "InspectionType=LEAKCHK", "Add");
            // AssetInspType=2 names LEAKCHK, the second water meter inspection type, so it is used
            // instead of METER.
            Ok(C + "RequestType", "InclAssetInInsp=true", "AssetInspType=2", "Add");
            Ok(C + "ServiceRequest", "ServiceRequestNumber=1003", "RequestType=" + C + "RequestType#1", "Asset=" + M + "Asset#2", "Add");
            Assert.Contains("INSPTYPE=\"LEAKCHK\"", Ok(Insp, "Add", C + "ServiceRequest#1003", "true"));
            Assert.Equal(2L, Convert.ToInt64(Database.Scalar("SELECT INSPTYPEKEY FROM WMTRINSP")));
        }

        [Fact]
        public void RequestWithoutAssetTypeAnswersItsError()
        {
            Setup();
            // The request has no asset and its type does not include one, so the add ends with
            // code 100 at Fatal severity.
            Ok("Welririx.CRM.RequestType", "InclAssetInInsp=false", "Add");
            Ok("Welririx.CRM.ServiceRequest", "ServiceRequestNumber=1002", "RequestType=Welririx.CRM.RequestType#1", "Add");
            var run = Host(Insp, "Add", "Welririx.CRM.ServiceRequest#1002", "true");
            Assert.Contains("code=100 severity=Fatal", run.Output);
            Assert.Equal(0, Count("ASSETINSPECTION") + Count("AICUSTPROB"));
        }

        [Fact]
        public void DeleteRemovesTheSevenKindsOfCostWithTheInspectionOrNothing()
        {
            Setup();
            int a = Inspect(2, "METER", null), b = Inspect(3, "METER", null);
            const string R = "Welririx.Resources.";
            // Today lies in the accounting period added below; the refused delete later reports
            // this date.
            ServerApplication.Today = new DateTime(2026, 12, 13);
            // The two budget numbers are referenced below as DSTBGTKEY=2 and SRCBGTKEY=3.
            foreach (var code in new[] { "ROADS", "FLEET" }) Ok(R + "BudgetNumber", "Code=" + code, "EffectiveDate=2026-01-01", "Add");
            Ok(R + "AccountingPeriod", "FiscalYear=2026", "Period=12", "StartDate=2026-12-01", "EndDate=2026-12-31", "Add");
            Ok(R + "JobClass", "Code=MECH", "HourlyRate=30", "Add");
            // Each entry is a class-name infix and one argument, split at the space; the labour
            // cost gets job class MECH instead of a quantity.
            string[] kinds = { "Contractor Usage=2", "ExtraItem QuantityUsed=2", "Labor JOBCLASS=MECH", "FleetEquipment QuantityUsed=2",
                               "PlantEquipment QuantityUsed=2", "Tool QuantityUsed=2", "Vehicle QuantityUsed=2" };
            // Seven kinds for each of two inspections give 14 cost rows.
            foreach (var n in new[] { a, b })
                foreach (var kind in kinds)
                    Ok(Insp + kind.Split(' ')[0] + "Cost", "COMPTYPE=42", "InspectionKey=" + n, "InspectionType=1", "Source=S", "ChargeDateTime=2026-12-10T08:00",
                       "Rate=10", kind.Split(' ')[1], "DSTBGTKEY=2", "SRCBGTKEY=3", "Add");
            string load = "CommonInspectionKey=" + Common(a);
            // One host call loads inspection a, then calls the cost getter of each kind, joined by
            // "+".
            var costs = Ok(new[] { Insp, load, "LoadByKey" }.Concat(kinds.SelectMany(k => new[] { "+", "get_" + k.Split(' ')[0] + "Costs" })).ToArray());
            // Splitting on the text and subtracting one counts its occurrences: one row for each
            // of the seven kinds.
            Assert.Equal(7, costs.Split("Returned: 1 member(s)").Length - 1);
            Func<long> rows = () => "CONT XTRA LABR FEQ PEQ TOOL VEH".Split(' ').Sum(t => Count("INSPCOST" + t));
            // Deleting a removes its seven cost rows, leaving b's seven, and its common row.
            Ok(Insp, load, "LoadByKey", "+", "Delete");
            Assert.Equal(7L, rows());
            Assert.Equal("", Common(a));
            // With the period gone no period holds today, so deleting b is refused.
            Ok(R + "AccountingPeriod", "FiscalYear=2026", "Period=12", "LoadByKey", "+", "Delete");
            Assert.Contains("No accounting period holds 2026-12-13", Host(Insp, "CommonInspectionKey=" + Common(b), "LoadByKey", "+", "Delete").Output);
            // The refusal removes nothing: all seven of b's cost rows and its common row remain.
            Assert.Equal(7L, rows());
            Assert.NotEqual("", Common(b));
        }

        [Fact]
        public void IndexesAreWrittenInCalculationOrderOnceAndRemovedOnCancel()
        {
            Setup();
            int n = Inspect(2, "METER", "2026-12-05");
            string calc = "CalculateInspectionIndexes", arg = Water + "WaterMeterServiceInspection#" + n;
            // Index calculation takes the type inspection's moniker as its argument.
            Ok(Insp, "CommonInspectionKey=" + Common(n), "LoadByKey", "+", calc, arg);
            var rows = Database.Query("SELECT INDEXKEY, INSPCATEGORY FROM " + WaterMeterHistory + " ORDER BY WMTRINDHISTKEY");
            // LEAK (key 3, order 1) is written before WEAR (key 2, order 2); OTHER (key 4) is not
            // linked to METER and gets no row.
            Assert.Equal(new object[] { 3L, 2L }, new[] { rows[0]["INDEXKEY"], rows[1]["INDEXKEY"] });
            Assert.Equal("service", rows[0]["INSPCATEGORY"]);
            // A second calculation still leaves two rows, not four.
            Ok(Insp, "CommonInspectionKey=" + Common(n), "LoadByKey", "+", calc, arg);
            Assert.Equal(2, History(WaterMeterHistory, n));
            // After the inspection is cancelled, calculating again removes its index rows.
            Ok(Water + "WaterMeterServiceInspection", "InspectionNumber=" + n, "CancelInspection=Y", "Update");
            Ok(Insp, "CommonInspectionKey=" + Common(n), "LoadByKey", "+", calc, arg);
            Assert.Equal(0, History(WaterMeterHistory, n));
        }

        /// <summary>A water meter index's handler: 25 an inspection number.</summary>
        public static double Wear(string category, int inspection, object meter) { return 25.0 * inspection; }

        [Fact]
        public void WaterMeterIndexesTakeTheirHandlersValueAndAreTheMetersCurrentIndexes()
        {
            Setup();
            // Handler key 2 names this test class by its full name and the method Wear.
            Database.Execute("INSERT INTO EVENTHANDLER (HANDLERKEY, CLASSNAME, METHODNAME) VALUES (2, @p0, 'Wear')", typeof(InspectionTests).FullName);
            // Attaches handler 2 to index key 2, WEAR.
            Ok(Index, "InspectionIndexKey=2", "LoadByKey", "+", "set_EventHandler", "Welririx.Core.EventHandler#2", "+", "Update");
            int n = Inspect(2, "METER", "2026-12-05");
            Ok(Insp, "CommonInspectionKey=" + Common(n), "LoadByKey", "+", "CalculateInspectionIndexes", Water + "WaterMeterServiceInspection#" + n);
            Assert.Equal(25.0 * n, Convert.ToDouble(Database.Scalar("SELECT INDEXVAL FROM " + WaterMeterHistory + " WHERE INDEXKEY = 2")));
            // The asset's current indexes show the same value; newlines become spaces so the
            // trailing space in the match also holds at line end.
            Assert.Contains("IndexValue=" + 25 * n + " ", Ok(M + "Asset", "AssetKey=2", "GetCurrentIndexes", "false", "null").Replace(Environment.NewLine, " "));
        }

        [Fact]
        public void TheWaterMeterInspectionKeepsItsResponsibilityAndItsSchedule()
        {
            Setup();
            ServerApplication.Today = new DateTime(2026, 12, 13);
            Ok(M + "AssetResponsibility", "Code=CREW1", "Description=Crew 1", "Add");
            // The responsibility code given to the facade is stored on the WMTRINSP row.
            Ok(Insp, "Asset=" + M + "Asset#2", "InspectionType=METER", "Responsibility=CREW1", "Add", "null", "false");
            Assert.Equal("CREW1", Database.Scalar("SELECT RESPONSIBILITY FROM WMTRINSP WHERE INSPKEY = 2"));
            // A weekly schedule for asset 3 that reschedules from the completion date.
            Ok(M + "InspectionSchedule", "InspectionScheduleKey=2", "Asset=" + M + "Asset#3", "InspectionSource=S", "InspectionType=1", "RescheduleMethod=CompleteDate",
                "TimeInterval=1", "IntervalUnitOfMeasure=Week", "ValidOnWeekend=true", "Add");
            // Generating through 2027-01-20 yields one inspection, which is written to WMTRINSP
            // with schedule 2 and asset 3.
            Assert.Contains("dt = 1 row(s)", Ok(M + "InspectionSchedule", "GenerateInspections", "2", "2027-01-20", "user", "dt"));
            Assert.Equal(1, Count("WMTRINSP WHERE INSPSCHEDKEY = 2 AND COMPKEY = 3"));
        }

        [Fact]
        public void ASewerMeterInspectionThroughTheFacadeKeepsWhatItIsGiven()
        {
            // Setup is not called here, so the sewer meter is asset 2 and the facade add below
            // refers to it.
            Ok(M + "Sewer.SewerMeter", "AssetType=" + M + "AssetType#23", "ID=SM-1", "Add");
            Ok(M + "Sewer.SewerMeterInspectionType", "InspectionType=QTR", "Add");
            Ok(M + "AssetResponsibility", "Code=CREW1", "Description=Crew 1", "Add");
            Ok("Welririx.Resources.Employee", "EmployeeID=TECH9", "Add");
            Ok(Insp, "Asset=" + M + "Asset#2", "InspectionType=QTR", "Responsibility=CREW1", "AssignedTo=Welririx.Resources.Employee#TECH9",
                "StartDateTime=2026-12-01T08:00", "Add", "null", "false");
            Assert.Equal("S", Database.Scalar("SELECT SRC FROM ASSETINSPECTION WHERE COMPTYPE = 23 AND INSPKEY = 2"));
            // Responsibility and the start time to the minute are read in one value, joined by a
            // bar.
            Assert.Equal("CREW1|2026-12-01 08:00", Database.Scalar("SELECT RESPONSIBILITY || '|' || substr(STARTDTTM, 1, 16) FROM SMTRINSP WHERE INSPKEY = 2"));
            // The getters answer the referenced rows, printed with their codes.
            var read = Ok(M + "Sewer.SewerMeterInspection", "InspectionNumber=2", "get_Responsibility", "+", "get_AssignedTo");
            Assert.Contains("CODE=\"CREW1\"", read);
            Assert.Contains("EMPLOYEEID=\"TECH9\"", read);
        }

        [Fact]
        public void RoadwayIndexesAreSplitIntoStretchesBySummaryType()
        {
            Setup();
            int n = Inspect(4, "PAVE", null);
            Ok(Road + "RoadwayServiceInspection", "InspectionNumber=" + n, "LinearToFeet=250", "LinearToMeters=76.2", "CompletedDateTime=2026-12-06", "Update");
            // 100 ft stretches over 250 ft end at 100 and 200, and the last is cut short at 250.
            Ok(Insp, "CommonInspectionKey=" + Common(n), "LoadByKey", "+", "CalculateInspectionIndexes", Road + "RoadwayServiceInspection#" + n);
            var ends = Database.Query("SELECT DISTTOFT FROM ASSETMANAGEMENT_ROADWAY.CONDINDHIST ORDER BY CONDINDHISTKEY").Select(r => Convert.ToDouble(r["DISTTOFT"])).ToArray();
            Assert.Equal(new[] { 100.0, 200.0, 250.0 }, ends);

            int h = Inspect(4, "HDLPAVE", null);
            Ok(Road + "RoadwayServiceInspection", "InspectionNumber=" + h, "LinearToFeet=500", "LinearToMeters=152.4", "CompletedDateTime=2026-12-07", "Update");
            // Observations at 100–200 and 150–300 add breakpoints at 150 and 300.
            foreach (var d in new[] { "100 200", "150 300" })
                Ok(Road + "RWServiceInspectionObservation", "InspectionKey=" + Road + "RoadwayServiceInspection#" + h,
                    "RelativeDistanceFrom=" + d.Split(' ')[0], "RelativeDistanceTo=" + d.Split(' ')[1], "Add");
            Ok(Insp, "CommonInspectionKey=" + Common(h), "LoadByKey", "+", "CalculateInspectionIndexes", Road + "RoadwayServiceInspection#" + h);
            // Breakpoints 0, 100, 150, 200, 300 and 500 give five stretches.
            Assert.Equal(5, History("ASSETMANAGEMENT_ROADWAY.CONDINDHIST", h));
            // The stretch from 100 ft ends at 150 ft, which is 150 × 0.3048 = 45.72 m.
            Assert.Equal(45.72, Convert.ToDouble(Database.Scalar("SELECT DISTTOM FROM ASSETMANAGEMENT_ROADWAY.CONDINDHIST WHERE INSPKEY = @p0 AND DISTFROMFT = 100", h)), 6);
        }

        [Fact]
        public void BatchRecalculatesTheTaskRangeIncludingTheWholeEndDay()
        {
            Setup();
            // Early and late are completed, open is not; late ends half a second before midnight
            // on December 20.
            int early = Inspect(2, "METER", "2026-12-05"), late = Inspect(3, "METER", "2026-12-20T23:59:59.5"), open = Inspect(2, "METER", null);
            // With these inspections a batch task is not called for; one more completed inspection
            // in range tips it to True.
            Assert.Contains("UseBatchTask = False", Ok(Recalc, "EvaluateNumberToRecalculate", "42", "2026-12-01", "2026-12-31"));
            Inspect(3, "METER", "2026-12-21");
            Assert.Contains("UseBatchTask = True", Ok(Recalc, "EvaluateNumberToRecalculate", "42", "2026-12-01", "2026-12-31"));
            // Asset type 44 has no inspections in range.
            Assert.Contains("UseBatchTask = False", Ok(Recalc, "EvaluateNumberToRecalculate", "44", "2026-12-01", "2026-12-31"));

            const string B = "Welririx.Core.BatchProcessing.";
            // The task's range ends at 2026-12-20T00:00, before the late inspection's completion
            // time.
            Ok(B + "Task", "TaskKey=2", "ClassName=" + Recalc, "Condition=<RecalculateIndexesBatchConfig><AssetType>42</AssetType>"
               + "<StartDate>2026-12-10T00:00:00</StartDate><EndDate>2026-12-20T00:00:00</EndDate></RecalculateIndexesBatchConfig>", "Add");
            Ok(B + "Schedule", "ScheduleKey=2", "TaskKey=2", "Add");
            Ok(B + "BatchManager", "RunSchedule", "2");
            // Only late is recalculated, with its two indexes, so the end day counts in full;
            // early (12-05) and the 12-21 inspection lie outside.
            Assert.Equal(2, History(WaterMeterHistory, late));
            Assert.Equal(2, Count(WaterMeterHistory));
            // Recalculating all of December writes two indexes for each of the three completed
            // inspections: 6 rows.
            Ok(Recalc, "RecalculateIndexes", "42", "2026-12-01", "2026-12-31");
            Assert.Equal(6, Count(WaterMeterHistory));
            // The open inspection gets no index rows.
            Assert.Equal(0, History(WaterMeterHistory, open));
        }

        [Fact]
        public void ObservationDistancesFlipFromTheEndAndReportOutOfRange()
        {
            Setup();
            int h = Inspect(4, "HDLPAVE", null);
            Ok(Road + "RoadwayServiceInspection", "InspectionNumber=" + h, "AssetLength=500", "Update");
            string obs = Road + "RWServiceInspectionObservation", insp = "InspectionKey=" + Road + "RoadwayServiceInspection#" + h;
            // Measured from the end of a 500 ft asset, 150–300 becomes 500 − 300 = 200 to 500 −
            // 150 = 350.
            Ok(obs, insp, "RelativeDistanceFrom=150", "RelativeDistanceTo=300", "MeasuredFrom=E", "Add");
            // An end at 600 lies beyond the 500 ft length.
            Ok(obs, insp, "RelativeDistanceFrom=100", "RelativeDistanceTo=600", "MeasuredFrom=E", "Add");
            var flipped = Ok(M + "AssetInspectionCommon", "ValidateAndCalculateObservationDistances", obs + "#1");
            Assert.Contains("STARTDIST=200 DISTTO=350", flipped);
            var outside = Ok(M + "AssetInspectionCommon", "ValidateAndCalculateObservationDistances", obs + "#2");
            // The out-of-range observation is reported and its distances are left as given.
            Assert.Contains("Observation cannot be outside of the Surveyed Length", outside);
            Assert.Contains("STARTDIST=100 DISTTO=600", outside);
        }

        [Fact]
        public void LinksSetAndClearTheRequestFlagLogsAndAttachmentsCheckTheirCodes()
        {
            Setup();
            int a = Inspect(2, "METER", null), b = Inspect(3, "METER", null);
            Ok("Welririx.CRM.ServiceRequest", "ServiceRequestNumber=1001", "Add");
            string link = M + "AssetInspectionServiceRequest", sr = "ServiceRequest=Welririx.CRM.ServiceRequest#1001";
            // Both open inspections link to request 1001.
            Ok(link, sr, "AssetInspection=" + Insp + "#" + Common(a), "Add");
            Ok(link, sr, "AssetInspection=" + Insp + "#" + Common(b), "Add");
            Assert.Equal("Y", Database.Scalar("SELECT HASASSETINSP FROM REQUEST"));
            // The flag stays Y while one link remains and turns N when the last is deleted.
            Ok(link, "AssetInspectionServiceRequestKey=1", "LoadByKey", "+", "Delete");
            Assert.Equal("Y", Database.Scalar("SELECT HASASSETINSP FROM REQUEST"));
            Ok(link, "AssetInspectionServiceRequestKey=2", "LoadByKey", "+", "Delete");
            Assert.Equal("N", Database.Scalar("SELECT HASASSETINSP FROM REQUEST"));

            Ok(M + "AssetInspectionLogType", "Code=CALL", "Add");
            Ok(M + "AssetInspectionLog", "AssetInspNum=" + Insp + "#2", "LogType=" + M + "AssetInspectionLogType#CALL", "Comments=Called", "Add");
            // Log type VISIT was never added, so the add exits with code 1.
            Assert.Equal(1, Host(M + "AssetInspectionLog", "AssetInspNum=" + Insp + "#2", "LogType=" + M + "AssetInspectionLogType#VISIT", "Add").Code);
            Assert.Contains("1 member(s)", Ok(M + "AssetInspectionLogCollection", "AssetInspNum=2", "Load"));

            Ok("Welririx.Core.Attachments.Attachment", "FileName=photo.jpg", "Add");
            Ok(M + "InspectionAttachment", "Attachment=Welririx.Core.Attachments.Attachment#1", "Inspection=2", "Add");
            // Attachment 9 does not exist, so the add exits with code 1.
            Assert.Equal(1, Host(M + "InspectionAttachment", "Attachment=Welririx.Core.Attachments.Attachment#9", "Inspection=2", "Add").Code);
            Assert.Contains("1 member(s)", Ok(M + "InspectionAttachmentCollection", "Inspection=2", "Load"));
        }

        [Fact]
        public void GisLabelNamesTheAssetTypeAndInspectionNumber()
        {
            Setup();
            int n = Inspect(2, "METER", null);
            // The first inspection has common key 2; its two-line label names the asset type and
            // the inspection number.
            Assert.Contains("Returned: \"Water Meter Inspection: " + n + "\"", Ok(Insp, "CommonInspectionKey=2", "LoadByKey", "+", "GISToString", "GISLabelTwoLine"));
            Assert.Contains("Returned: \"\"", Ok(Insp, "CommonInspectionKey=2", "LoadByKey", "+", "GISToString", "GISIcon"));
        }
    }
}
