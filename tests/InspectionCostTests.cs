/*
 * Drives the inspection cost classes through the inherited Host helper. Each call passes a class
 * name, Name=value settings and a method name, then the test checks the exit code, the printed
 * output, row counts and the journal list. Budgets seeds an asset type, two budget numbers and,
 * optionally, the December 2026 accounting period. Labour seeds an employee, a job class and two
 * pay types, and each test calls the seeders it needs before adding costs. The cost tests check
 * that adds, updates and deletes post paired budget journals and that a journal that cannot post
 * undoes the cost change. The labour tests check rate lookup, the total cost arithmetic and the
 * 24-hour rule.
 */
using System.Linq;
using Xunit;

namespace Welririx.AssetManagement.Tests
{
    /// <summary>Inspection costs, their budget journals and labour costing.</summary>
    public class InspectionCostTests : TestDatabase
    {
        /// <summary>
        /// Class-name prefix: the cost classes are reached by appending a kind and "Cost", and
        /// Budgets swaps in AssetType to reach that class.
        /// </summary>
        private const string A = "Welririx.AssetManagement.AssetInspection";
        /// <summary>
        /// Namespace prefix for the shared resource classes used here: budgets, periods, journals,
        /// employees, job classes and pay types.
        /// </summary>
        private const string R = "Welririx.Resources.";
        /// <summary>
        /// The six cost kinds that share one argument shape, so the loops below can run every kind
        /// through the same steps.
        /// </summary>
        private static readonly string[] Kinds = { "Contractor", "ExtraItem", "FleetEquipment", "PlantEquipment", "Tool", "Vehicle" };

        /// <summary>Budget numbers 2 (ROADS) and 3 (FLEET), and with PERIOD the accounting period that holds today.</summary>
        private void Budgets(bool period = true)
        {
            // Today is fixed because journals take their fiscal year and period from today, not
            // the charge date, as the missing-period message quoting 2026-12-13 shows; the
            // December period added below holds it.
            Welririx.Core.ServerApplication.Today = new System.DateTime(2026, 12, 13);
            // Asset type 500 is the COMPTYPE every AddCost call uses.
            Assert.Equal(0, Host(A.Replace("AssetInspection", "AssetType"), "AssetType=500", "Description=Hydrant", "Class=agencydefined", "Add").Code);
            Assert.Equal(0, Host(R + "BudgetNumber", "Code=ROADS", "EffectiveDate=2026-01-01", "Add").Code);
            Assert.Equal(0, Host(R + "BudgetNumber", "Code=FLEET", "EffectiveDate=2026-01-01", "Add").Code);
            // Skipped when period is false, so a test can make journal posting impossible.
            if (period) Assert.Equal(0, Host(R + "AccountingPeriod", "FiscalYear=2026", "Period=12", "StartDate=2026-12-01", "EndDate=2026-12-31", "Add").Code);
        }

        /// <summary>
        /// Adds one cost of the given kind: 12.5 times 4 gives TOTCOST 50, debiting budget 2 and
        /// crediting budget 3. Contractors take Usage, the others QuantityUsed. Extra settings come
        /// before the final Add, so they can add fields or replace earlier ones, as the fleet
        /// test's budget 1 shows.
        /// </summary>
        private (int Code, string Output) AddCost(string kind, params string[] more)
        {
            var usage = kind == "Contractor" ? "Usage=4" : "QuantityUsed=4";
            var args = new[] { A + kind + "Cost", "COMPTYPE=500", "InspectionKey=7", "InspectionType=1", "Source=S",
                "ChargeDateTime=2026-12-10T08:00", "Rate=12.5", usage, "DSTBGTKEY=2", "SRCBGTKEY=3" }.Concat(more).Concat(new[] { "Add" });
            return Host(args.ToArray());
        }

        /// <summary>
        /// Loads all posted journals; the output carries a member count and each journal's key,
        /// origin, period and budgets.
        /// </summary>
        private string Journals() { return Host(R + "JournalCollection", "Load").Output; }

        [Fact]
        public void EachKindPostsItsJournalOnAddUpdateAndDelete()
        {
            Budgets();
            foreach (var kind in Kinds)
            {
                var add = AddCost(kind);
                Assert.Equal(0, add.Code);
                Assert.Contains("TOTCOST=50", add.Output);
                // The row just added is addressed as CostKey 2 for every kind, each kind keeping
                // its own table; this rate change alters the total, so the old charge is reversed
                // and a new one posted.
                Assert.Equal(0, Host(A + kind + "Cost", "CostKey=2", "Rate=15", "Update").Code);
                Assert.Equal(0, Host(A + kind + "Cost", "CostKey=2", "Delete").Code);
            }
            var journals = Journals();
            // Six kinds times four journals: the add's charge, the update's reversal and new
            // charge, and the delete's reversal.
            Assert.Contains("24 member(s)", journals);
            // the contractor's: the charge, its reversal and the new charge, then the reversal of the delete
            Assert.Contains("JOURNALKEY=1 ORIGIN=61 FISCALYEAR=2026 ACCTPERIOD=12 DEBITBGTKEY=2 CREDITBGTKEY=3", journals);
            Assert.Contains("JOURNALKEY=2 ORIGIN=61 FISCALYEAR=2026 ACCTPERIOD=12 DEBITBGTKEY=3 CREDITBGTKEY=2", journals);
            Assert.Contains("JOURNALKEY=3 ORIGIN=61 FISCALYEAR=2026 ACCTPERIOD=12 DEBITBGTKEY=2 CREDITBGTKEY=3", journals);
            Assert.Contains("JOURNALKEY=4 ORIGIN=61 FISCALYEAR=2026 ACCTPERIOD=12 DEBITBGTKEY=3 CREDITBGTKEY=2", journals);
            // The deletes removed the rows; three of the six tables are sampled.
            Assert.Equal(0, Count("INSPCOSTCONT") + Count("INSPCOSTVEH") + Count("INSPCOSTTOOL"));
        }

        [Fact]
        public void AChargeEndingBeforeItStartsIsRefusedAndNothingIsPosted()
        {
            Budgets();
            foreach (var kind in Kinds)
            {
                // The end lies a day before ChargeDateTime, so every add returns code 1 and leaves
                // neither a journal nor a row.
                var add = AddCost(kind, "ChargeDateTimeEnd=2026-12-09T08:00");
                Assert.Equal(1, add.Code);
                Assert.Contains("cannot be earlier than the Charge From", add.Output);
            }
            Assert.Contains("0 member(s)", Journals());
            Assert.Equal(0, Count("INSPCOSTCONT") + Count("INSPCOSTPEQ") + Count("INSPCOSTXTRA"));
        }

        [Fact]
        public void AnUpdateThatChangesNeitherBudgetNorTotalPostsNothing()
        {
            Budgets();
            Assert.Equal(0, AddCost("Vehicle").Code);
            // Changing only a comment keeps both the total and the budgets, so the journal count
            // stays at 1.
            Assert.Equal(0, Host(A + "VehicleCost", "CostKey=2", "Comments=checked", "Update").Code);
            Assert.Contains("1 member(s)", Journals());
            // Swapping the budgets posts a reversal and a new charge that debits 3 and credits 2;
            // vehicle journals carry origin 65 where contractor ones carry 61.
            Assert.Equal(0, Host(A + "VehicleCost", "CostKey=2", "DSTBGTKEY=3", "SRCBGTKEY=2", "Update").Code);
            var journals = Journals();
            Assert.Contains("3 member(s)", journals);
            Assert.Contains("JOURNALKEY=3 ORIGIN=65 FISCALYEAR=2026 ACCTPERIOD=12 DEBITBGTKEY=3 CREDITBGTKEY=2", journals);
        }

        [Fact]
        public void WithoutAnAccountingPeriodTheCostIsRolledBack()
        {
            // With no period holding today the journal cannot post, and the add returns code 1
            // with no cost row left behind.
            Budgets(period: false);
            var add = AddCost("Contractor");
            Assert.Equal(1, add.Code);
            Assert.Contains("No accounting period holds 2026-12-13", add.Output);
            Assert.Equal(0, Count("INSPCOSTCONT"));
        }

        [Fact]
        public void ADeleteWhoseReversalFailsIsRolledBack()
        {
            Budgets();
            foreach (var kind in Kinds) Assert.Equal(0, AddCost(kind).Code);
            // Each kind's add posted one journal; removing the period now leaves the delete
            // reversals unable to post.
            Assert.Equal(0, Host(R + "AccountingPeriod", "FiscalYear=2026", "Period=12", "Delete").Code);
            foreach (var kind in Kinds)
                Assert.Equal(1, Host(A + kind + "Cost", "CostKey=2", "Delete").Code);
            Assert.Equal(6, Count("INSPCOSTCONT") + Count("INSPCOSTXTRA") + Count("INSPCOSTFEQ") + Count("INSPCOSTPEQ") + Count("INSPCOSTTOOL") + Count("INSPCOSTVEH"));
            Assert.Contains("6 member(s)", Journals());
        }

        [Fact]
        public void AFleetUpdateWhoseJournalFailsIsRolledBack()
        {
            Budgets(period: false);
            // No period exists, yet this add succeeds with both budgets set to 1, the later
            // settings replacing AddCost's 2 and 3.
            Assert.Equal(0, AddCost("FleetEquipment", "DSTBGTKEY=1", "SRCBGTKEY=1").Code);
            // Moving to budgets 2 and 3 needs a journal that cannot post, so the update returns
            // code 1.
            Assert.Equal(1, Host(A + "FleetEquipmentCost", "CostKey=2", "DSTBGTKEY=2", "SRCBGTKEY=3", "Update").Code);
            // The trailing space stops 1 from matching a longer key; the row still holds budget 1.
            Assert.Contains("DSTBGTKEY=1 ", Host(A + "FleetEquipmentCost", "CostKey=2", "LoadByKey").Output);
        }

        [Fact]
        public void DeletingAPlantCostThatIsNotThereFails()
        {
            Budgets();
            Assert.Equal(0, AddCost("PlantEquipment").Code);
            Assert.Equal(0, Host(A + "PlantEquipmentCost", "CostKey=2", "Delete").Code);
            // The second delete finds no row and fails; the count of 2 shows it posted nothing
            // beyond the add's charge and the first delete's reversal.
            var again = Host(A + "PlantEquipmentCost", "CostKey=2", "Delete");
            Assert.Equal(1, again.Code);
            Assert.Contains("No row of INSPCOSTPEQ", again.Output);
            Assert.Contains("2 member(s)", Journals());
        }

        /// <summary>Employee E1 (rates 20/5 from January, 22/6 from 12 December), job class MECH, pay types OT and REG.</summary>
        private void Labour()
        {
            Assert.Equal(0, Host(R + "Employee", "EmployeeID=E1", "Add").Code);
            Assert.Equal(0, Host(R + "EmployeeRate", "EmployeeID=E1", "EffectiveDate=2026-01-01", "PayRate=20", "BenefitRate=5", "Add").Code);
            Assert.Equal(0, Host(R + "EmployeeRate", "EmployeeID=E1", "EffectiveDate=2026-12-12", "PayRate=22", "BenefitRate=6", "Add").Code);
            Assert.Equal(0, Host(R + "JobClass", "Code=MECH", "HourlyRate=30", "BenefitRate=4", "Add").Code);
            // OT adds 2 to the hourly rate, multiplies it by 1.5 and adds 10 once per charge,
            // while the benefit rate applies per hour at 1; REG leaves the rates unchanged.
            Assert.Equal(0, Host(R + "PayType", "Code=OT", "HourlyAdjustment=2", "RateMultiplier=1.5", "RateAdditive=10", "BenefitMultiplier=1", "Add").Code);
            Assert.Equal(0, Host(R + "PayType", "Code=REG", "RateMultiplier=1", "BenefitMultiplier=1", "Add").Code);
        }

        [Fact]
        public void LabourCostComesFromTheEmployeeRateOnTheChargeDateOrTheJobClass()
        {
            Labour();
            // The "+" chains get_AppliedRate after CalculateTotalCost; it returns (20 + 2) * 1.5 =
            // 33 for the rate in force on 10 December.
            var first = Host(A + "LaborCost", "EMPID=E1", "ChargeDateTime=2026-12-10T08:00", "HoursWorked=8", "PayType=" + R + "PayType#OT",
                "CalculateTotalCost", "+", "get_AppliedRate");
            Assert.Contains("Returned: 33", first.Output);
            Assert.Contains("TOTCOST=314", first.Output); // (20+2)*8*1.5 + 10 + 5*1*8
            // From 12 December the newer rate applies: (22 + 2) * 8 * 1.5 + 10 + 6 * 8 = 346.
            Assert.Contains("TOTCOST=346", Host(A + "LaborCost", "EMPID=E1", "ChargeDateTime=2026-12-12T08:00", "HoursWorked=8",
                "PayType=" + R + "PayType#OT", "CalculateTotalCost").Output);
            // With no employee the job class supplies the rates: 30 * 8 + 4 * 8 = 272 under REG.
            Assert.Contains("TOTCOST=272", Host(A + "LaborCost", "JOBCLASS=MECH", "ChargeDateTime=2026-12-10T08:00", "HoursWorked=8",
                "PayType=" + R + "PayType#REG", "CalculateTotalCost").Output);
            // E2 was never added, so no rate exists and costing returns code 1.
            var none = Host(A + "LaborCost", "EMPID=E2", "ChargeDateTime=2026-12-10T08:00", "HoursWorked=8", "CalculateTotalCost");
            Assert.Equal(1, none.Code);
            Assert.Contains("Employee E2 has no pay rate on 2026-12-10", none.Output);
        }

        [Fact]
        public void MoreThan24HoursADayIsRefusedOnceWithoutAJobClassWhileTheSettingHoldsIt()
        {
            Labour();
            // These arguments come to more than 24 hours; without a job class the call fails.
            // Carriage returns are dropped before matching, so either line ending passes.
            var over = Host(A + "LaborCost", "CalculateHoursWorked", "60", "2", "1");
            Assert.Equal(1, over.Code);
            Assert.Contains("message=The hours worked in a day cannot be more than 24.\n", over.Output.Replace("\r", ""));
            // Arguments 40, 5 and 0.5 give 4 hours, within the limit.
            Assert.Contains("hoursWorked = 4", Host(A + "LaborCost", "CalculateHoursWorked", "40", "5", "0.5").Output);
            // A job class lets the same over-long input through.
            Assert.Equal(0, Host(A + "LaborCost", "JOBCLASS=MECH", "CalculateHoursWorked", "60", "2", "1").Code);
            // A ResourceUsage config named after File turns the 24-hour rule off; the finally
            // block removes it so later tests see the rule again.
            System.IO.File.WriteAllText(File + ".ResourceUsage.config", "<ResourceUsage EnforceLabor24=\"false\" />");
            try
            {
                Assert.Equal(0, Host(A + "LaborCost", "CalculateHoursWorked", "60", "2", "1").Code);
            }
            finally
            {
                System.IO.File.Delete(File + ".ResourceUsage.config");
            }
        }

        [Fact]
        public void ALabourCostOnAFacadeInspectionPostsOnAddCostUpdateCostAndDeleteCost()
        {
            Budgets();
            Labour();
            const string M = "Welririx.AssetManagement.";
            // Asset type 42 with a water meter inspection type; here the labour cost goes through
            // AddCost, UpdateCost and DeleteCost instead of Add, Update and Delete.
            Assert.Equal(0, Host(M + "Asset", "AssetKey=2", "AssetType=" + M + "AssetType#42", "ID=WM-2", "Add").Code);
            Assert.Equal(0, Host(M + "Water.WaterMeterInspectionType", "InspectionType=METER", "Add").Code);
            Assert.Equal(0, Host(A, "Asset=" + M + "Asset#2", "InspectionType=METER", "Add", "null", "false").Code);
            var add = Host(A + "LaborCost", "COMPTYPE=42", "InspectionKey=2", "EMPID=E1", "ChargeDateTime=2026-12-10T08:00", "HoursWorked=8",
                "PayType=" + R + "PayType#OT", "DSTBGTKEY=2", "SRCBGTKEY=3", "AddCost");
            // The cost comes back with INSPTYPE 1 and the same 314 as the plain costing case.
            Assert.Contains("INSPTYPE=1 ", add.Output);
            Assert.Contains("TOTCOST=314", add.Output);
            // Raising hours to 10 gives (20 + 2) * 10 * 1.5 + 10 + 5 * 10 = 390, posted as a
            // reversal and a new charge for that amount.
            Assert.Contains("TOTCOST=390", Host(A + "LaborCost", "CostKey=2", "LoadByKey", "+", "set_HoursWorked", "10", "+", "UpdateCost").Output);
            Assert.Equal(0, Host(A + "LaborCost", "CostKey=2", "LoadByKey", "+", "DeleteCost").Code);
            var journals = Journals();
            // Labour journals carry origin 64; key 3 is the update's new charge and key 4 the
            // delete's reversal.
            Assert.Contains("4 member(s)", journals);
            Assert.Contains("JOURNALKEY=3 ORIGIN=64 FISCALYEAR=2026 ACCTPERIOD=12 DEBITBGTKEY=2 CREDITBGTKEY=3", journals);
            Assert.Contains("JOURNALKEY=4 ORIGIN=64 FISCALYEAR=2026 ACCTPERIOD=12 DEBITBGTKEY=3 CREDITBGTKEY=2", journals);
            Assert.Contains("AMOUNT=390", journals);
            Assert.Equal(0, Count("INSPCOSTLABR"));
        }

        [Fact]
        public void ALabourCostOnAnInspectionThatIsNotThereIsRefused()
        {
            Budgets();
            Labour();
            // Inspection 99 does not exist: the output carries code 7036002, and neither a cost
            // row nor a journal is written.
            var add = Host(A + "LaborCost", "COMPTYPE=500", "InspectionKey=99", "EMPID=E1", "ChargeDateTime=2026-12-10T08:00", "HoursWorked=8",
                "DSTBGTKEY=2", "SRCBGTKEY=3", "AddCost");
            Assert.Contains("code=7036002", add.Output);
            Assert.Equal(0, Count("INSPCOSTLABR"));
            Assert.Contains("0 member(s)", Journals());
        }
    }
}
