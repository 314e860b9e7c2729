// Stand-in for the resources module (Welririx.Resources): employees and their pay rates, manufacturers, budget
// numbers, the financial journal, accounting periods, job classes, pay types and contact identities, as the asset
// components use them. The records are rows of the tables in stubs/Modules/Modules.sql.
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
    public interface IEmployeeBase : IComponent
    {
        string EmployeeID { get; set; }
    }

    public interface IEmployee : IEmployeeBase
    {
        Result GetRatesBenefitRates(string employeeId, DateTime onDate, ref decimal payRate, ref decimal benefitRate);
    }

    public interface IBudgetNumberBase : IComponent
    {
        int BudgetNumberKey { get; set; }
        string Code { get; set; }
    }

    public interface IBudgetNumber : IBudgetNumberBase
    {
    }

    /// <summary>The module a journal entry was posted from.</summary>
    public enum JournalOrigin
    {
        ContractorCost = 61,
        AssetInspectionExtraItemCost = 62,
        AssetCost = 63,
        AssetInspectionLaborCost = 64,
        AssetInspectionVehicleCost = 65,
        /// <summary>Fuel put into an asset (asset management).</summary>
        AMFuelUse = 70,
        /// <summary>A transfer between the budgets of organisational areas (a group inspection's contractor cost).</summary>
        OrganisationalAreaBudgetTransfer = 66,
        /// <summary>A group inspection's cost.</summary>
        GroupInspectionCost = 67,
        /// <summary>An inspection's cost.</summary>
        Inspection = 68,
        /// <summary>A plant equipment cost.</summary>
        PlantEquipmentCost = 69,
        /// <summary>Asset management (73).</summary>
        AssetManagement = 73
    }

    /// <summary>An entry of the financial journal: an amount debited to one budget number and credited to another.</summary>
    public interface IJournal : IComponent
    {
        JournalOrigin Origin { get; set; }
        int FiscalYear { get; set; }
        int AccountingPeriod { get; set; }
        IBudgetNumber DebitBudgetNumber { get; }
        IBudgetNumber CreditBudgetNumber { get; }
        string TransactionBy { get; set; }
        DateTime TransactionDateTime { get; set; }
        long TransactionNumber { get; set; }
        decimal Amount { get; set; }
    }

    public interface IAccountingPeriodCollection : IComponentCollection
    {
        Result GetFiscalYearAndAccountPeriod(DateTime onDate, ref int fiscalYear, ref int accountingPeriod);
    }

    public interface IJobClass : IComponentCode
    {
        decimal HourlyRate { get; set; }
        decimal BenefitRate { get; set; }
    }

    public interface IPayType : IComponentCode
    {
        decimal BenefitMultiplier { get; set; }
        decimal HourlyAdjustment { get; set; }
        decimal RateAdditive { get; set; }
        decimal RateMultiplier { get; set; }
    }

    public interface ILaborType : IComponentCode { }
    public interface ILeaveType : IComponentCode { }

    public interface IContactIdentityBase : IComponent
    {
        int IdentityKey { get; set; }
    }

    public interface IContactIdentity : IContactIdentityBase
    {
        string ContractorId { get; set; }
        Result LoadByContractorId();
        string GetPrettyName();
    }

    /// <summary>The schema of a resources table, from the public fields of its data class (one column each).</summary>
    internal static class ResourceSchema
    {
        private static readonly System.Collections.Generic.Dictionary<Type, SchemaTable> Tables = new System.Collections.Generic.Dictionary<Type, SchemaTable>();

        public static SchemaTable Of(Type data, string table, params string[] keys)
        {
            lock (Tables)
            {
                SchemaTable t;
                if (Tables.TryGetValue(data, out t)) return t;
                t = new SchemaTable { Name = table, CommonID = table, Owner = "Resources" };
                foreach (var f in data.GetFields().Where(f => f.DeclaringType != typeof(object)))
                {
                    var ft = f.FieldType;
                    string type = ft == typeof(string) ? "V" : ft == typeof(DateTime) ? "T" : ft == typeof(decimal) ? "N"
                        : ft == typeof(double) ? "F" : ft == typeof(long) ? "L" : "I";
                    t.Columns.Add(f.Name, new SchemaColumn { Name = f.Name, CommonID = f.Name, DataType = type, ParentObject = t });
                }
                t.PrimaryKeyColl.AddRange(keys);
                return Tables[data] = t;
            }
        }
    }

    /// <summary>A row of a resources table; reading a column loads the row by key first.</summary>
    [Serializable]
    public abstract class ResourceRecord<D> : Component where D : ComponentData<D>, new()
    {
        protected readonly D Data = new D();
        public override IComponentData UnderlyingDataStore { get { return Data; } }
        protected abstract SchemaTable Table { get; }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = Table;
            return Result.Success;
        }

        protected T Get<T>(string column)
        {
            if (CanAutoLoad(column)) LoadByKey();
            return (T)Data.GetValue(column);
        }

        protected void Set(string column, object value) { SetDataValue(column, value); }
    }

    /// <summary>The rows of a resources table that match the values set on the collection.</summary>
    [Serializable]
    public abstract class ResourceCollection<T, D> : ComponentCollection where T : Component, new() where D : ComponentData<D>, new()
    {
        protected readonly D Data = new D();
        public override IComponentData UnderlyingDataStore { get { return Data; } }
        protected override string ChildMoniker { get { return typeof(T).FullName; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { return new T().GetSchema(out oTable); }
    }

    /// <summary>A budget number (BUDGETNUMBER): a key, a code (its ID) and its dates. Key 1 is the null record.</summary>
    [Serializable]
    public class BudgetNumber : ResourceRecord<BudgetNumber.Row>, IBudgetNumber
    {
        public class Row : ComponentData<Row>
        {
            public int BUDGETKEY; public string CODE; public string DESCRIPT; public DateTime EFFDATE; public DateTime EXPDATE;
            public string ADDBY; public DateTime ADDDTTM; public string MODBY; public DateTime MODDTTM;
        }

        public BudgetNumber() { IDColumns.Add(new DBRef("BUDGETNUMBER", "CODE")); }
        protected override SchemaTable Table { get { return ResourceSchema.Of(typeof(Row), "BUDGETNUMBER", "BUDGETKEY"); } }

        public int BudgetNumberKey { get { return Data.BUDGETKEY; } set { Set("BUDGETKEY", value); NotifyParent(); } }
        public string Code { get { return Get<string>("CODE"); } set { Set("CODE", value); } }
        public string Description { get { return Get<string>("DESCRIPT"); } set { Set("DESCRIPT", value); } }
        public DateTime EffectiveDate { get { return Get<DateTime>("EFFDATE"); } set { Set("EFFDATE", value); } }
        public DateTime ExpireDate { get { return Get<DateTime>("EXPDATE"); } set { Set("EXPDATE", value); } }

        /// <summary>In effect today: effective by today and not expired before it.</summary>
        public override bool IsEffective
        {
            get
            {
                var today = ServerApplication.GetDateToday();
                return (ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= today) && EffectiveDate.Date <= today;
            }
        }
    }

    /// <summary>A journal entry (JOURNAL); its key is given on add.</summary>
    [Serializable]
    public class Journal : ResourceRecord<Journal.Row>, IJournal
    {
        public class Row : ComponentData<Row>
        {
            public int JOURNALKEY; public int ORIGIN; public int FISCALYEAR; public int ACCTPERIOD; public int DEBITBGTKEY; public int CREDITBGTKEY;
            public string TRANSBY; public DateTime TRANSDTTM; public long TRANSNUM; public decimal AMOUNT;
            public string ADDBY; public DateTime ADDDTTM; public string MODBY; public DateTime MODDTTM;
        }

        protected override SchemaTable Table { get { return ResourceSchema.Of(typeof(Row), "JOURNAL", "JOURNALKEY"); } }

        public int JournalKey { get { return Data.JOURNALKEY; } set { Set("JOURNALKEY", value); } }
        public JournalOrigin Origin { get { return (JournalOrigin)Get<int>("ORIGIN"); } set { Set("ORIGIN", (int)value); } }
        public int FiscalYear { get { return Get<int>("FISCALYEAR"); } set { Set("FISCALYEAR", value); } }
        public int AccountingPeriod { get { return Get<int>("ACCTPERIOD"); } set { Set("ACCTPERIOD", value); } }
        public string TransactionBy { get { return Get<string>("TRANSBY"); } set { Set("TRANSBY", value); } }
        public DateTime TransactionDateTime { get { return Get<DateTime>("TRANSDTTM"); } set { Set("TRANSDTTM", value); } }
        public long TransactionNumber { get { return Get<long>("TRANSNUM"); } set { Set("TRANSNUM", value); } }
        public decimal Amount { get { return Get<decimal>("AMOUNT"); } set { Set("AMOUNT", value); } }
        public IBudgetNumber DebitBudgetNumber { get { return Budget("DebitBudgetNumber", "DEBITBGTKEY"); } }
        public IBudgetNumber CreditBudgetNumber { get { return Budget("CreditBudgetNumber", "CREDITBGTKEY"); } }

        /// <summary>The budget number child NAME; a new one takes the key in COLUMN.</summary>
        private IBudgetNumber Budget(string name, string column)
        {
            IComponent child = null;
            var result = GetChild(typeof(BudgetNumber).FullName, name, ref child, true);
            var budget = (IBudgetNumber)child;
            if (result.Code == ResultCode.NewInstance) budget.BudgetNumberKey = Get<int>(column);
            else if (budget.BudgetNumberKey != Get<int>(column)) Set(column, budget.BudgetNumberKey);
            return budget;
        }

        /// <summary>Takes the keys of the budget numbers set on the children, then inserts the entry.</summary>
        public override Result Add()
        {
            var debit = DebitBudgetNumber;
            var credit = CreditBudgetNumber;
            return base.Add();
        }
    }

    [Serializable]
    public class JournalCollection : ResourceCollection<Journal, Journal.Row>
    {
        public long TransactionNumber { get { return Data.TRANSNUM; } set { SetDataValue("TRANSNUM", value); } }
        public JournalOrigin Origin { get { return (JournalOrigin)Data.ORIGIN; } set { SetDataValue("ORIGIN", (int)value); } }
    }

    /// <summary>An accounting period (ACCOUNTINGPERIOD) of a fiscal year: the days from its start to its end date.</summary>
    [Serializable]
    public class AccountingPeriod : ResourceRecord<AccountingPeriod.Row>
    {
        public class Row : ComponentData<Row>
        {
            public int FISCALYEAR; public int ACCTPERIOD; public DateTime STARTDATE; public DateTime ENDDATE;
            public string ADDBY; public DateTime ADDDTTM; public string MODBY; public DateTime MODDTTM;
        }

        protected override SchemaTable Table { get { return ResourceSchema.Of(typeof(Row), "ACCOUNTINGPERIOD", "FISCALYEAR", "ACCTPERIOD"); } }

        public int FiscalYear { get { return Data.FISCALYEAR; } set { Set("FISCALYEAR", value); } }
        public int Period { get { return Data.ACCTPERIOD; } set { Set("ACCTPERIOD", value); } }
        public DateTime StartDate { get { return Get<DateTime>("STARTDATE"); } set { Set("STARTDATE", value); } }
        public DateTime EndDate { get { return Get<DateTime>("ENDDATE"); } set { Set("ENDDATE", value); } }
    }

    [Serializable]
    public class AccountingPeriodCollection : ResourceCollection<AccountingPeriod, AccountingPeriod.Row>, IAccountingPeriodCollection
    {
        public int FiscalYear { get { return Data.FISCALYEAR; } set { SetDataValue("FISCALYEAR", value); } }

        /// <summary>The fiscal year and period whose days hold ONDATE; an error where no period does.</summary>
        public Result GetFiscalYearAndAccountPeriod(DateTime onDate, ref int fiscalYear, ref int accountingPeriod)
        {
            var rows = Welririx.Core.Data.Database.Query("SELECT FISCALYEAR, ACCTPERIOD FROM ACCOUNTINGPERIOD WHERE date(STARTDATE) <= date(@p0) AND date(ENDDATE) >= date(@p0)"
                                      + " ORDER BY FISCALYEAR, ACCTPERIOD LIMIT 1", onDate);
            if (rows.Count == 0)
                return new Result(ResultCode.NoDataFound, ResultSeverity.Error, "No accounting period holds " + onDate.ToString("yyyy-MM-dd") + ".");
            fiscalYear = Convert.ToInt32(rows[0]["FISCALYEAR"]);
            accountingPeriod = Convert.ToInt32(rows[0]["ACCTPERIOD"]);
            return Result.Success;
        }
    }

    /// <summary>An employee (EMPLOYEE), keyed by the employee ID.</summary>
    [Serializable]
    public class Employee : ResourceRecord<Employee.Row>, IEmployee, Welririx.Core.AccessControl.IUserEmployee
    {
        public class Row : ComponentData<Row>
        {
            public string EMPLOYEEID; public string NAME;
            public string ADDBY; public DateTime ADDDTTM; public string MODBY; public DateTime MODDTTM;
        }

        protected override SchemaTable Table { get { return ResourceSchema.Of(typeof(Row), "EMPLOYEE", "EMPLOYEEID"); } }

        public string EmployeeID { get { return Data.EMPLOYEEID; } set { Set("EMPLOYEEID", value); NotifyParent(); } }
        public string Name { get { return Get<string>("NAME"); } set { Set("NAME", value); } }

        /// <summary>The pay and benefit rates of the employee in force on ONDATE: the rates row of the latest date not after it.</summary>
        public Result GetRatesBenefitRates(string employeeId, DateTime onDate, ref decimal payRate, ref decimal benefitRate)
        {
            var rows = Welririx.Core.Data.Database.Query("SELECT PAYRATE, BENEFITRATE FROM EMPLOYEERATE WHERE EMPLOYEEID = @p0 AND date(EFFDATE) <= date(@p1)"
                                      + " ORDER BY EFFDATE DESC LIMIT 1", employeeId, onDate);
            if (rows.Count == 0)
                return new Result(ResultCode.NoDataFound, ResultSeverity.Error,
                    "Employee " + employeeId + " has no pay rate on " + onDate.ToString("yyyy-MM-dd") + ".");
            payRate = Convert.ToDecimal(rows[0]["PAYRATE"]);
            benefitRate = Convert.ToDecimal(rows[0]["BENEFITRATE"]);
            return Result.Success;
        }
    }

    /// <summary>The pay and benefit rates (EMPLOYEERATE) of an employee from a date on.</summary>
    [Serializable]
    public class EmployeeRate : ResourceRecord<EmployeeRate.Row>
    {
        public class Row : ComponentData<Row>
        {
            public string EMPLOYEEID; public DateTime EFFDATE; public decimal PAYRATE; public decimal BENEFITRATE;
            public string ADDBY; public DateTime ADDDTTM; public string MODBY; public DateTime MODDTTM;
        }

        protected override SchemaTable Table { get { return ResourceSchema.Of(typeof(Row), "EMPLOYEERATE", "EMPLOYEEID", "EFFDATE"); } }

        public string EmployeeID { get { return Data.EMPLOYEEID; } set { Set("EMPLOYEEID", value); } }
        public DateTime EffectiveDate { get { return Data.EFFDATE; } set { Set("EFFDATE", value); } }
        public decimal PayRate { get { return Get<decimal>("PAYRATE"); } set { Set("PAYRATE", value); } }
        public decimal BenefitRate { get { return Get<decimal>("BENEFITRATE"); } set { Set("BENEFITRATE", value); } }
    }

    /// <summary>A code of a resources code table (CODE, DESCRIPT, EFFDATE, EXPDATE and its own columns).</summary>
    [Serializable]
    public abstract class ResourceCode<D> : ComponentCode where D : ComponentCode.ComponentCodeData<D>, new()
    {
        protected readonly D Data = new D();
        public override IComponentData UnderlyingDataStore { get { return Data; } }
        protected abstract string TableName_ { get; }
        protected ResourceCode() { Init(TableName_, GetType().Name, "CODE", "DESCRIPT", "EFFDATE", "EXPDATE"); }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = ResourceSchema.Of(typeof(D), TableName_, "CODE");
            return Result.Success;
        }

        protected T Get<T>(string column)
        {
            if (CanAutoLoad(column)) LoadByKey();
            return (T)Data.GetValue(column);
        }
    }

    /// <summary>A job class (JOBCLASS): its hourly and benefit rates.</summary>
    [Serializable]
    public class JobClass : ResourceCode<JobClass.Row>, IJobClass
    {
        public class Row : ComponentCodeData<Row>
        {
            public decimal HOURLYRATE; public decimal BENEFITRATE;
        }

        protected override string TableName_ { get { return "JOBCLASS"; } }
        public decimal HourlyRate { get { return Get<decimal>("HOURLYRATE"); } set { SetDataValue("HOURLYRATE", value); } }
        public decimal BenefitRate { get { return Get<decimal>("BENEFITRATE"); } set { SetDataValue("BENEFITRATE", value); } }
    }

    /// <summary>A pay type (PAYTYPE): the adjustment, multipliers and additive it applies to an hourly rate.</summary>
    [Serializable]
    public class PayType : ResourceCode<PayType.Row>, IPayType
    {
        public class Row : ComponentCodeData<Row>
        {
            public decimal HRLYADJ; public decimal RATEMULT; public decimal RATEADD; public decimal BNFTMULT;
        }

        protected override string TableName_ { get { return "PAYTYPE"; } }
        public decimal HourlyAdjustment { get { return Get<decimal>("HRLYADJ"); } set { SetDataValue("HRLYADJ", value); } }
        public decimal RateMultiplier { get { return Get<decimal>("RATEMULT"); } set { SetDataValue("RATEMULT", value); } }
        public decimal RateAdditive { get { return Get<decimal>("RATEADD"); } set { SetDataValue("RATEADD", value); } }
        public decimal BenefitMultiplier { get { return Get<decimal>("BNFTMULT"); } set { SetDataValue("BNFTMULT", value); } }
    }

    /// <summary>A contact identity (CONTACTIDENTITY): a contractor's key and ID.</summary>
    [Serializable]
    public class ContactIdentity : ResourceRecord<ContactIdentity.Row>, IContactIdentity
    {
        public class Row : ComponentData<Row>
        {
            public int IDENTITYKEY; public string CONTRACTORID; public string NAME;
            public string ADDBY; public DateTime ADDDTTM; public string MODBY; public DateTime MODDTTM;
        }

        protected override SchemaTable Table { get { return ResourceSchema.Of(typeof(Row), "CONTACTIDENTITY", "IDENTITYKEY"); } }

        public int IdentityKey { get { return Data.IDENTITYKEY; } set { Set("IDENTITYKEY", value); NotifyParent(); } }
        public string ContractorId { get { return Get<string>("CONTRACTORID") ?? ""; } set { Set("CONTRACTORID", value); } }
        public string Name { get { return Get<string>("NAME"); } set { Set("NAME", value); } }

        /// <summary>The name to show: the contact's name, else its contractor ID.</summary>
        public string GetPrettyName()
        {
            var name = Name;
            return string.IsNullOrWhiteSpace(name) ? ContractorId : name;
        }

        /// <summary>Reads the contact whose contractor ID is the one set (NoDataFound where none is).</summary>
        public Result LoadByContractorId()
        {
            var id = Data.CONTRACTORID;
            var rows = Welririx.Core.Data.Database.Query("SELECT * FROM CONTACTIDENTITY WHERE CONTRACTORID = @p0", id);
            if (rows.Count == 0) return Result.NoDataFound;
            Fill(rows[0]);
            NotifyParent();
            return Result.Success;
        }
    }
}

namespace Welririx.Resources
{
}

namespace Welririx.Resources
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    public interface IContactBase : IComponent
    {
        int ContactKey { get; set; }
        string Name { get; set; }
        string Phone { get; set; }
    }

    public interface IContact : IContactBase
    {
    }

    /// <summary>A contact person or company (table CNTCT).</summary>
    [Serializable]
    public class Contact : Component, IContact
    {
        public class Data : ComponentData<Data>
        {
            public int CNTCTKEY;
            public string NAME;
            public string PHONE;
        }

        private static readonly SchemaTable TheSchema = Welririx.Modules.ModuleSchema.Build("CNTCT", "Resources", "Contact", "Welririx.Resources.Contact", "CNTCTKEY:ContactKey:I", "NAME:Name:V", "PHONE:Phone:V");
        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }

        public int ContactKey { get { return _data.CNTCTKEY; } set { SetDataValue("CNTCTKEY", value); IsLoaded = false; NotifyParent(); } }
        public string Name { get { if (CanAutoLoad("NAME")) LoadByKey(); return _data.NAME; } set { SetDataValue("NAME", value); } }
        public string Phone { get { if (CanAutoLoad("PHONE")) LoadByKey(); return _data.PHONE; } set { SetDataValue("PHONE", value); } }
    }
}

namespace Welririx.Resources
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    public interface IManufacturerBase : IComponent
    {
        int ManufacturerKey { get; set; }
        string Name { get; set; }
    }

    public interface IManufacturer : IManufacturerBase
    {
    }

    /// <summary>A manufacturer (table MFG).</summary>
    [Serializable]
    public class Manufacturer : Component, IManufacturer
    {
        public class Data : ComponentData<Data>
        {
            public int MFGKEY;
            public string NAME;
        }

        private static readonly SchemaTable TheSchema = Welririx.Modules.ModuleSchema.Build("MFG", "Resources", "Manufacturer", "Welririx.Resources.Manufacturer", "MFGKEY:ManufacturerKey:I", "NAME:Name:V");
        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }

        public int ManufacturerKey { get { return _data.MFGKEY; } set { SetDataValue("MFGKEY", value); IsLoaded = false; NotifyParent(); } }
        public string Name { get { if (CanAutoLoad("NAME")) LoadByKey(); return _data.NAME; } set { SetDataValue("NAME", value); } }
    }
}
