/*
 * Exercises group inspections of water meters: the group itself, its seven cost kinds with their
 * budget journals, the cost summary, the distribution of group costs to member inspections, and
 * generation from a group schedule. Setup builds budgets, a December 2026 accounting period, an
 * employee, a pay type and group 2 with member inspections 2–4. Costs adds one cost of each of
 * five kinds, and Cost builds each host call from the kind, the shared Charge settings and any
 * extra settings. Journals returns the journal rows so tests can count what each step posted or
 * reversed; deleting the accounting period makes reversals fail.
 */
using System.Linq;
using Xunit;

namespace Welririx.AssetManagement.Tests
{
    /// <summary>Group inspections, their seven kinds of costs and journals, the summary and the distribution.</summary>
    public class GroupInspectionTests : TestDatabase
    {
        private const string M = "Welririx.AssetManagement.", G = M + "GroupInspection", R = "Welririx.Resources.";
        /// <summary>
        /// Member table for the distribution calls: a header of name:type columns, then one row per
        /// inspection with its asset and measure. The measures 1, 1 and 2 sum to 4, the divisor in
        /// the worked figures below.
        /// </summary>
        private const string Members = "gcInspKey:int,gcAssetKey:int,gcMeasure:double,gcSummaryCost:float;2,11,1,0;3,12,1,0;4,13,2,0";
        private static readonly string[] Kinds = { "Contractor", "ExtraItem", "FleetEquipment", "Labor", "PlantEquipment", "Tool", "Vehicle" };
        /// <summary>
        /// Every cost charges group inspection 2 from 2026-12-10 08:00, with budget 2 (ROADS) as
        /// destination and budget 3 (FLEET) as source.
        /// </summary>
        private static readonly string[] Charge = { "GRPINSPKEY=2", "ChargeDateTime=2026-12-10T08:00", "DSTBGTKEY=2", "SRCBGTKEY=3" };

        private string Ok(params string[] args)
        {
            var run = Host(args);
            Assert.True(run.Code == 0, run.Output);
            return run.Output;
        }

        /// <summary>
        /// Budgets ROADS (2) and FLEET (3), December 2026, employee E1 (20/5), pay type OT; group 2 of water meters with the
        /// inspections 2-4 of meters 11-13 (through the inspection facade) and inspection 5 of meter 14 outside it.
        /// </summary>
        private void Setup()
        {
            Welririx.Core.ServerApplication.Today = new System.DateTime(2026, 12, 13);
            Ok(R + "BudgetNumber", "Code=ROADS", "EffectiveDate=2026-01-01", "Add");
            Ok(R + "BudgetNumber", "Code=FLEET", "EffectiveDate=2026-01-01", "Add");
            Ok(R + "AccountingPeriod", "FiscalYear=2026", "Period=12", "StartDate=2026-12-01", "EndDate=2026-12-31", "Add");
            Ok(R + "Employee", "EmployeeID=E1", "Add");
            Ok(R + "EmployeeRate", "EmployeeID=E1", "EffectiveDate=2026-01-01", "PayRate=20", "BenefitRate=5", "Add");
            Ok(R + "PayType", "Code=OT", "Description=Overtime", "HourlyAdjustment=2", "RateMultiplier=1.5", "RateAdditive=10", "BenefitMultiplier=1", "Add");
            Ok(M + "Water.WaterMeterInspectionType", "InspectionType=METER", "Add");
            Ok(G, "AssetType=" + M + "AssetType#42", "Description=North meters", "InspectionType=1", "Add");
            foreach (var k in new[] { 11, 12, 13, 14 })
            {
                Ok(M + "Asset", "AssetKey=" + k, "AssetType=" + M + "AssetType#42", "ID=WM-" + k, "Add");
                // The trailing null and false are passed as arguments to Add.
                Ok(M + "AssetInspection", "Asset=" + M + "Asset#" + k, "InspectionType=METER", "Add", "null", "false");
            }
            // Inspections 2, 3 and 4 (meters 11–13) are attached to group 2; inspection 5 of meter
            // 14 stays outside it.
            foreach (var n in new[] { 2, 3, 4 }) Ok(M + "Water.WaterMeterServiceInspection", "InspectionNumber=" + n, "GROUPINSPKEY=2", "Update");
        }

        private (int Code, string Output) Cost(string kind, params string[] more)
        {
            // The kind picks the component type, so Labor gives GroupInspectionLaborCost; Add
            // comes last so the settings are applied before it runs.
            return Host(new[] { G + kind + "Cost" }.Concat(Charge).Concat(more).Concat(new[] { "Add" }).ToArray());
        }

        /// <summary>Labour 8 h of E1 at OT (314), contractor 4 h at 12.5, 10 cones at 2, 3 probes at 5, a pickup 2 h at 40.</summary>
        private void Costs()
        {
            Ok(M + "AssetUnitOfMeasure", "Code=EA", "Description=Each", "Add");
            Ok(M + "ExtraItem", "Code=CONE", "Description=Cone", "UsageUnit=" + M + "AssetUnitOfMeasure#EA", "Add");
            Ok(M + "InspectionTool", "Code=PROBE", "Description=Probe", "UsageUnit=" + M + "AssetUnitOfMeasure#EA", "Add");
            Ok(M + "Fleet.VehicleType", "Code=PICKUP", "Description=Pickup", "UnitOfWorkCode=HR", "Add");
            // The labour total of 314 comes from the employee's rates and the OT pay type, as no
            // rate is given here.
            Assert.Contains("TOTCOST=314", Cost("Labor", "EMPID=E1", "PayType=" + R + "PayType#OT", "HoursWorked=8").Output);
            // The other four totals are 4 × 12.5 = 50, 10 × 2 = 20, 3 × 5 = 15 and 2 × 40 = 80.
            foreach (var run in new[] { Cost("Contractor", "Usage=4", "Rate=12.5"), Cost("ExtraItem", "ExtraItem=" + M + "ExtraItem#CONE", "QuantityUsed=10", "Rate=2"),
                         Cost("Tool", "TOOLCODE=PROBE", "QuantityUsed=3", "Rate=5"), Cost("Vehicle", "VEHTYPE=PICKUP", "QuantityUsed=2", "Rate=40") })
                Assert.True(run.Code == 0, run.Output);
        }

        private string Journals() { return Host(R + "JournalCollection", "Load").Output; }

        [Fact]
        public void ClosingAGroupDetachesStampsItsInspectionsAndDeletesItsCosts()
        {
            Setup();
            Costs();
            Ok(M + "Water.WaterMeterServiceInspection", "InspectionNumber=3", "CompletedDateTime=2026-12-01T09:00", "Update");
            // Close is passed to Delete, so the open inspection 2 is completed by user 1 on Today,
            // while inspection 3 keeps its own completion date and points at group key 1.
            Ok(G, "GroupInspectionKey=2", "Delete", "Close");
            var inspections = Ok(M + "Water.WaterMeterServiceInspectionCollection", "Load");
            Assert.Contains("INSPKEY=2 COMPKEY=11 INSPTYPEKEY=1 COMPBY=\"1\" COMPDTTM=2026-12-13", inspections);
            Assert.Contains("INSPKEY=3 COMPKEY=12 INSPTYPEKEY=1 COMPDTTM=2026-12-01 09:00:00 GROUPINSPKEY=1", inspections);
            Assert.DoesNotContain("GROUPINSPKEY=2", inspections);
            Assert.Equal(0, Count("GROUPINSP WHERE GROUPINSPKEY = 2") + Count("GRPINSPCOSTLABR") + Count("GRPINSPCOSTXTRA"));
            Assert.Contains("10 member(s)", Journals()); // five charges, five reversals
            // A group add with an unknown asset type is refused.
            var bad = Host(G, "AssetType=" + M + "AssetType#999", "Add");
            Assert.Equal(1, bad.Code);
            Assert.Contains("AssetType is invalid", bad.Output);
        }

        [Fact]
        public void DeletingWithoutCloseLeavesTheInspectionsOpen()
        {
            Setup();
            Ok(G, "GroupInspectionKey=2", "Description=North, checked", "Update");
            Ok(G, "GroupInspectionKey=2", "Delete");
            // Without Close, the member inspections are detached and stay uncompleted: none keep
            // group 2 and none get a completion date.
            Assert.Equal(0, Count("WMTRINSP WHERE GROUPINSPKEY = 2 OR COMPDTTM IS NOT NULL"));
        }

        [Fact]
        public void EachKindOfGroupCostPostsOnAddReversesAndRepostsOnUpdateAndReversesOnDelete()
        {
            Setup();
            foreach (var kind in Kinds)
            {
                // Each kind names its quantity differently; PayType is passed to every kind.
                var usage = kind == "Contractor" ? "Usage=4" : kind == "Labor" ? "HoursWorked=4" : "QuantityUsed=4";
                var add = Cost(kind, usage, "Rate=12.5", "PayType=" + R + "PayType#OT");
                Assert.True(add.Code == 0, kind + add.Output);
                // Each kind's first cost is key 2 in its own table, updated to rate 15 and deleted
                // within the same loop pass.
                Assert.Equal(0, Host(G + kind + "Cost", "CostKey=2", "Rate=15", "Update").Code);
                Assert.Equal(0, Host(G + kind + "Cost", "CostKey=2", "Delete").Code);
            }
            var journals = Journals();
            // Seven kinds × four journals: the add posts one, the update reverses and reposts, and
            // the delete reverses.
            Assert.Contains("28 member(s)", journals);
            // the tool's: charge 50, reversal of its own old row, charge 60
            Assert.Contains("JOURNALKEY=22 ORIGIN=67 FISCALYEAR=2026 ACCTPERIOD=12 DEBITBGTKEY=3 CREDITBGTKEY=2", journals);
            Assert.Equal(0, Count("GRPINSPCOSTCONT") + Count("GRPINSPCOSTTOOL") + Count("GRPINSPCOSTVEH"));
        }

        [Fact]
        public void AGroupCostDeleteWhoseReversalFailsIsRolledBack()
        {
            Setup();
            foreach (var kind in Kinds)
            {
                var add = Cost(kind, "Rate=12.5", "PayType=" + R + "PayType#OT");
                Assert.True(add.Code == 0, kind + add.Output);
            }
            // With the December 2026 period removed, the reversal journal has no period, so every
            // delete fails with code 1 and its row is kept.
            Ok(R + "AccountingPeriod", "FiscalYear=2026", "Period=12", "Delete");
            foreach (var kind in Kinds) Assert.Equal(1, Host(G + kind + "Cost", "CostKey=2", "Delete").Code);
            // Table suffixes in the same order as Kinds; one surviving row in each gives 7.
            Assert.Equal(7, new[] { "CONT", "XTRA", "FEQ", "LABR", "PEQ", "TOOL", "VEH" }.Sum(table => Count("GRPINSPCOST" + table)));
        }

        [Fact]
        public void ChargeDatesOpenEndedOrInOrderAndMissingRowsAreRefused()
        {
            Setup();
            Assert.Contains("TOTCOST=50", Cost("Contractor", "Usage=4", "Rate=12.5").Output); // no end date: open-ended
            foreach (var kind in new[] { "Contractor", "Labor", "Tool", "ExtraItem", "Vehicle" })
            {
                // An end date a day before the start of 2026-12-10 08:00 is refused; Replace drops
                // carriage returns so the check works with either line ending.
                var early = Cost(kind, "Rate=12.5", "ChargeDateTimeEnd=2026-12-09T08:00");
                Assert.Equal(1, early.Code);
                Assert.Contains("cannot be earlier than the Charge From date/time.\n", early.Output.Replace("\r", ""));
            }
            // Key 5 was never created in these tables.
            foreach (var kind in new[] { "ExtraItem", "PlantEquipment" })
                Assert.Contains("No row of GRPINSPCOST", Host(G + kind + "Cost", "CostKey=5", "Delete").Output);
            // Only the first contractor cost posted a journal; the refused adds posted none.
            Assert.Contains("1 member(s)", Journals());
        }

        [Fact]
        public void LabourHoursAndTotal()
        {
            Setup();
            // With 40, 2 and 1 the result is 20 hours; with 60 it would exceed 24 and is refused.
            Assert.Contains("hoursWorked = 20", Ok(G + "LaborCost", "CalculateHoursWorked", "40", "2", "1"));
            var over = Host(G + "LaborCost", "CalculateHoursWorked", "60", "2", "1");
            Assert.Equal(1, over.Code);
            Assert.Contains("cannot be more than 24.\n", over.Output.Replace("\r", ""));
            Ok(R + "JobClass", "Code=MECH", "HourlyRate=30", "BenefitRate=4", "Add");
            // Once a job classification is set, the same input is accepted.
            Assert.Equal(0, Host(G + "LaborCost", "JobClassification=" + R + "JobClass#MECH", "CalculateHoursWorked", "60", "2", "1").Code);
            // MECH at OT for 8 hours totals 426, against 314 for employee E1 in Costs.
            Assert.Contains("TOTCOST=426", Ok(G + "LaborCost", "JOBCLASS=MECH", "PayType=" + R + "PayType#OT", "HoursWorked=8", "CalculateTotalCost"));
        }

        [Fact]
        public void TheSummaryShowsOneRowACostAtUsageTimesRate()
        {
            Setup();
            // HasResourceUsage turns true once any group cost exists.
            Assert.Contains("Returned: False", Ok(G, "GroupInspectionKey=2", "HasResourceUsage"));
            Costs();
            Assert.Contains("Returned: True", Ok(G, "GroupInspectionKey=2", "HasResourceUsage"));
            var summary = Ok(G, "GroupInspectionKey=2", "SummarizeInspectionCosts");
            // One row per cost added by Costs, five in all.
            Assert.Contains("ds = 5 row(s)", summary);
            // The row amount is usage times the base rate, so labour shows 8 hours × 20 = 160.0
            // rather than the 314 total, followed by the destination and source budget codes.
            Assert.Contains("\"L2\", 2, 2026-12-10 08:00:00, 0001-01-01 00:00:00, \"Labor\", \"\", \"E1\", \"Overtime\", \"8\", \"Hours\", \"160.0\", \"ROADS\", \"FLEET\"", summary);
            // 10 cones × 2 = 20.0.
            Assert.Contains("\"X2\", 2, 2026-12-10 08:00:00, 0001-01-01 00:00:00, \"Extra Item\", \"\", \"CONE\", \"Cone\", \"10\", \"EA\", \"20.0\"", summary);
            // 2 hours × 40 = 80.0.
            Assert.Contains("\"Vehicle\", \"PICKUP\", \"\", \"Pickup \", \"2\", \"HR\", \"80.0\"", summary);
        }

        [Fact]
        public void DistributionByItemSpreadsEachCostOverTheMembersAndDeletesTheGroupCosts()
        {
            Setup();
            Costs();
            // Item spreads each cost over the members in proportion to their measures; 'None'
            // leaves every member at 0.
            var preview = Ok(G, "GroupInspectionKey=2", "DisplayCostDistribution", Members, "Item", "3");
            Assert.Contains("[2, 11, 1, 119.75]", preview); // (314 + 50 + 20 + 15 + 80) / 4
            // Meter 13 has measure 2, so it gets twice 119.75.
            Assert.Contains("[4, 13, 2, 239.5]", preview);
            Assert.Contains("[2, 11, 1, 0]", Ok(G, "GroupInspectionKey=2", "DisplayCostDistribution", Members, "None", "3"));
            // The distribution writes costs for each inspection and removes the group's own costs,
            // so HasResourceUsage is false at the end.
            Ok(G, "GroupInspectionKey=2", "DistributeCosts", Members, "Item", "3");
            var labour = Ok(M + "AssetInspectionLaborCostCollection", "Load");
            Assert.Contains("INSPKEY=2 INSPTYPE=1", labour);
            // Labour 314 split by measures 1, 1 and 2: 78.5, 78.5 and 157.0.
            Assert.Equal(new[] { "78.5", "78.5", "157.0" }, System.Text.RegularExpressions.Regex.Matches(labour, "TOTCOST=([0-9.]+)").Select(m => m.Groups[1].Value));
            // Distributed rows are marked with source G.
            Assert.Contains("SRC=\"G\"", Ok(M + "AssetInspectionToolCostCollection", "Load"));
            // The vehicle cost yields one row for each of the three member inspections.
            Assert.Equal(3, Count("INSPCOSTVEH WHERE INSPKEY IN (2, 3, 4)"));
            Assert.Contains("Returned: False", Ok(G, "GroupInspectionKey=2", "HasResourceUsage"));
        }

        [Fact]
        public void ADistributionToAnAssetThatIsNotThereIsRolledBack()
        {
            Setup();
            Costs();
            // Inspection 4 is paired with asset 99 instead of meter 13; the whole distribution
            // fails and is undone.
            var run = Host(G, "GroupInspectionKey=2", "DistributeCosts", Members.Replace("4,13,2", "4,99,2"), "Frequency", "3");
            Assert.Equal(1, run.Code);
            // No inspection cost row was written, and the group costs are still there.
            Assert.Equal(0, Count("INSPCOSTCONT") + Count("INSPCOSTLABR"));
            Assert.Contains("Returned: True", Ok(G, "GroupInspectionKey=2", "HasResourceUsage"));
        }

        [Fact]
        public void AGroupScheduleGeneratesGroupInspectionsWithTheirMembers()
        {
            Ok(M + "Sewer.SewerMeterInspectionType", "InspectionTypeKey=2", "InspectionType=ANNUAL", "Add");
            Ok(M + "AssetGroup", "AssetGroupID=G", "Add");
            foreach (var k in new[] { 2, 3 })
            {
                Ok(M + "Asset", "AssetKey=" + k, "AssetType=" + M + "AssetType#23", "ID=SM-" + k, "Add");
                Ok(M + "AssetGroupItem", "Asset=" + M + "Asset#" + k, "AssetGroup=" + M + "AssetGroup#2", "ComponentOrder=" + k, "Add");
            }
            // A weekly sewer meter inspection schedule for group 2 (assets 2 and 3, type 23)
            // starting 2026-12-14, with weekend dates allowed.
            Ok(G + "Schedule", "GroupInspectionScheduleKey=2", "AssetGroup=" + M + "AssetGroup#2", "AssetType=" + M + "AssetType#23", "InspectionSource=S",
                "InspectionType=2", "TimeInterval=1", "IntervalUnitOfMeasure=Week", "ScheduledDateTime=2026-12-14", "ValidOnWeekend=true",
                "RescheduleMethod=ScheduleDate", "Add");
            // Generating up to 2026-12-31 returns two rows in dt and creates group inspection 3
            // with a generated description, holding one sewer meter inspection per member asset.
            Assert.Contains("dt = 2 row(s)", Ok(G + "Schedule", "GenerateGroupInspections", "2", "2026-12-31", "user", "dt"));
            Assert.Contains("GRPDESC=\"Generated by Group Inspection Schedule #2\" GROUPINSPKEY=3", Ok(G + "Collection", "Load"));
            Assert.Equal(2, Count("SMTRINSP WHERE GROUPINSPKEY = 3"));
        }
    }
}
