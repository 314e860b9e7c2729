// Stand-in helper for the meter stand-ins of the Water, Sewer and Storm modules (stubs/Modules): a WHERE term of plain
// SQL with its values as parameters, the readings' usage sums; the meter that keeps only its total usage (sewer, storm),
// and a meter reading with its collection, the columns and members every module's reading has.
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.StandIns;

namespace Welririx.Modules
{
    /// <summary>A WHERE term of SQL whose {0}, {1}... are values bound as parameters.</summary>
    internal class SqlTerm : DBOperative
    {
        private readonly string _sql;
        private readonly object[] _args;

        public SqlTerm(string sql, params object[] args) { _sql = sql; _args = args; }

        public override string ToSql(Func<string, string> columnOf, List<object> values, SchemaTable schema)
        {
            var sql = _sql;
            for (int i = 0; i < _args.Length; i++)
            {
                values.Add(_args[i]);
                sql = sql.Replace("{" + i + "}", "@p" + (values.Count - 1));
            }
            return sql;
        }
    }

    internal static class MeterReadings
    {
        /// <summary>The meter was installed at the address and position on the reading's date (ASSLOC).</summary>
        public static SqlTerm AtLocation(string table, int address, int position)
        {
            return new SqlTerm("EXISTS (SELECT 1 FROM ASSLOC l WHERE l.COMPKEY = " + table + ".COMPKEY AND l.ADDRKEY = {0} AND l.POSITION = {1}"
                + " AND l.INSTDT <= " + table + ".READDTTM AND (l.REMDT IS NULL OR l.REMDT >= " + table + ".READDTTM))", address, position);
        }

        /// <summary>The sum of COLUMN over the readings of the meter from FROM to TO (both included).</summary>
        public static Result Sum(string table, string column, int meter, DateTime from, DateTime to, ref double total)
        {
            var sum = Welririx.Core.Data.Database.Scalar("SELECT SUM(" + column + ") FROM " + table + " WHERE COMPKEY = @p0 AND READDTTM >= @p1 AND READDTTM <= @p2", meter, from, to);
            total = sum == null || sum is DBNull ? 0 : Convert.ToDouble(sum);
            return Result.Success;
        }

        /// <summary>The readings ordered by date, newest first where DESCENDING.</summary>
        public static DBOperativeCollection ByDate(bool descending)
        {
            var o = new DBOperativeCollection();
            o.Add(new IDOperativeByCommonID("AssetManagement", "MeterReading.ReadingDateTime", descending ? OrderByDirection.Descending : OrderByDirection.Ascending));
            return o;
        }

        public static DBOperativeCollection Where(params DBOperative[] terms)
        {
            var w = new DBOperativeCollection();
            foreach (var t in terms) w.Add(t);
            return w;
        }
    }

    /// <summary>A code a reading names (reader, problem, source, reason).</summary>
    public class ReadingCode
    {
        public ReadingCode(string code) { Code = code ?? ""; }
        public string Code { get; private set; }
    }

    /// <summary>The person who read the meter.</summary>
    public class ReadingPerson
    {
        public ReadingPerson(string name) { Name = name ?? ""; }
        public string Name { get; private set; }
    }

    /// <summary>A meter that keeps only its total usage: the detail of an equipment asset (the sewer and storm meters).</summary>
    [Serializable]
    public abstract class UsageMeter : Welririx.AssetManagement.EquipmentAsset
    {
        public class Data : ComponentData<Data>
        {
            public int COMPKEY;
            public int COMPTYPE;
            public string UNITID = "";
            public double USGTOT;
            public int MFGKEY;
            public string ADDBY = "";
            public DateTime ADDDTTM;
            public string MODBY = "";
            public DateTime MODDTTM;
        }

        /// <summary>The meter table NAME of the module FAMILY, its rows named COMMONID.</summary>
        protected static SchemaTable MeterSchema(string name, string family, string commonId)
        {
            return RecordSchema.Build(name, family, commonId, "COMPKEY:Asset:I", "COMPTYPE:AssetType:I", "UNITID:ID:V", "USGTOT:TotalUsage:F",
                "MFGKEY:Manufacturer:I", "ADDBY:AddedBy:V", "ADDDTTM:AddedDateTime:T", "MODBY:ModifiedBy:V", "MODDTTM:ModifiedDateTime:T");
        }

        protected abstract SchemaTable Table { get; }
        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = Table; return Result.Success; }
    }

    /// <summary>What a reading of every module's meter has (a module's IMeterReadingBase and IMeterReading add their own).</summary>
    public interface IReading : IComponent
    {
        DateTime ReadingDateTime { get; set; }
        double Reading { get; set; }
        int ReadingKey { get; set; }
        double Usage { get; set; }
        double BillableUsage { get; set; }
        bool IsCycle { get; set; }
        bool IsEstimate { get; set; }
        bool IsInitial { get; set; }
        bool IsFinal { get; set; }
        bool IsReadyToBill { get; set; }
        ReadingCode ReaderCode { get; }
        ReadingCode Source { get; }
        ReadingCode Reason { get; }
        ReadingPerson ReadBy { get; }
        string FieldNotes { get; set; }
        int Inspection { get; set; }
        Result CopyFrom(IComponent source);
    }

    /// <summary>The columns of every module's meter reading; the module's data class adds its own.</summary>
    [Serializable]
    public class ReadingData<T> : ComponentData<T> where T : ReadingData<T>
    {
        public int READINGKEY;
        public int COMPKEY;
        public DateTime READDTTM;
        public double READING;
        public double USAGE;
        public double BILLUSAGE;
        public string ISCYCLE = "";
        public string ISEST = "";
        public string ISINIT = "";
        public string ISFINAL = "";
        public string READYTOBILL = "";
        public string READERCODE = "";
        public string READBY = "";
        public string SOURCE = "";
        public string REASON = "";
        public string FIELDNOTES = "";
        public int INSPKEY;
    }

    /// <summary>A reading of a module's meter (its asset key COMPKEY, when, the value, usage, flags and codes): a row of the module's reading table.</summary>
    [Serializable]
    public abstract class MeterReadingRecord<TData> : Record<TData> where TData : ReadingData<TData>, new()
    {
        /// <summary>The meter's component in the module's namespace (SewerMeter), the common ID of COMPKEY.</summary>
        protected abstract string MeterName { get; }

        /// <summary>The module's own columns ("COLUMN:CommonID ...").</summary>
        protected virtual string MoreColumns { get { return ""; } }

        protected override string ColumnList
        {
            get
            {
                return "READINGKEY:MeterReadingKey COMPKEY:" + MeterName + ":AssetManagement.Asset READDTTM:ReadingDateTime READING:Reading USAGE:Usage"
                    + " BILLUSAGE:BillableUsage ISCYCLE:IsCycle ISEST:IsEstimate ISINIT:IsInitial ISFINAL:IsFinal READYTOBILL:IsReadyToBill READERCODE:ReaderCode"
                    + " READBY:ReadBy SOURCE:Source REASON:Reason FIELDNOTES:FieldNotes INSPKEY:Inspection " + MoreColumns;
            }
        }

        protected static string YN(bool b) { return b ? "Y" : "N"; }

        public int MeterReadingKey { get { return D.READINGKEY; } set { Set("READINGKEY", value); } }
        public int ReadingKey { get { return D.READINGKEY; } set { Set("READINGKEY", value); } }
        public int Asset { get { return D.COMPKEY; } set { Set("COMPKEY", value); } }
        public DateTime ReadingDateTime { get { return D.READDTTM; } set { Set("READDTTM", value); } }
        public double Reading { get { return D.READING; } set { Set("READING", value); } }
        public double Usage { get { return D.USAGE; } set { Set("USAGE", value); } }
        public double BillableUsage { get { return D.BILLUSAGE; } set { Set("BILLUSAGE", value); } }
        public bool IsCycle { get { return D.ISCYCLE == "Y"; } set { Set("ISCYCLE", YN(value)); } }
        public bool IsEstimate { get { return D.ISEST == "Y"; } set { Set("ISEST", YN(value)); } }
        public bool IsInitial { get { return D.ISINIT == "Y"; } set { Set("ISINIT", YN(value)); } }
        public bool IsFinal { get { return D.ISFINAL == "Y"; } set { Set("ISFINAL", YN(value)); } }
        public bool IsReadyToBill { get { return D.READYTOBILL == "Y"; } set { Set("READYTOBILL", YN(value)); } }
        public ReadingCode ReaderCode { get { return new ReadingCode(D.READERCODE); } }
        public ReadingCode Source { get { return new ReadingCode(D.SOURCE); } }
        public ReadingCode Reason { get { return new ReadingCode(D.REASON); } }
        public ReadingPerson ReadBy { get { return new ReadingPerson(D.READBY); } }
        public string FieldNotes { get { return D.FIELDNOTES; } set { Set("FIELDNOTES", value); } }
        public int Inspection { get { return D.INSPKEY; } set { Set("INSPKEY", value); } }

        /// <summary>The meter read (the module's MeterName component); a key set on it goes back to COMPKEY.</summary>
        protected T Meter<T>() where T : class
        {
            IComponent child = null;
            var r = GetChild(GetType().Namespace + "." + MeterName, MeterName, ref child, true);
            if (child == null) return null;
            if (r.Code == ResultCode.NewInstance) { if (D.COMPKEY != 0) child.SetProperty("AssetKey", D.COMPKEY); }
            else if (!Equals(child.GetProperty("AssetKey"), D.COMPKEY)) Set("COMPKEY", child.GetProperty("AssetKey"));
            return child as T;
        }

        /// <summary>Loads into this reading the meter's last reading before this one's date (and matching the SQL MORE).</summary>
        protected Result PreviousReading(string more)
        {
            var rows = Welririx.Core.Data.Database.Query("SELECT READINGKEY FROM " + TableName + " WHERE COMPKEY = @p0 AND READDTTM < @p1" + more
                + " ORDER BY READDTTM DESC LIMIT 1", D.COMPKEY, D.READDTTM);
            if (rows.Count == 0) return Result.NoDataFound;
            ReadingKey = Convert.ToInt32(rows[0]["READINGKEY"]);
            return LoadByKey();
        }
    }

    /// <summary>The readings of a module's meters, filtered by the values set on the collection, or loaded by location or meter.</summary>
    [Serializable]
    public abstract class MeterReadingRecords<TItem, TData> : RecordCollection<TItem, TData> where TItem : MeterReadingRecord<TData>, new() where TData : ReadingData<TData>, new()
    {
        /// <summary>The readings of the meters at the address and position from FROM to TO.</summary>
        protected Result AtLocation(int address, int position, DateTime from, DateTime to, bool newestFirst)
        {
            return Load(null, MeterReadings.Where(new SqlTerm(TableName + ".READDTTM >= {0} AND " + TableName + ".READDTTM <= {1}", from, to),
                MeterReadings.AtLocation(TableName, address, position)), MeterReadings.ByDate(newestFirst), false, false, null);
        }

        /// <summary>The meter's readings from FROM to TO, oldest first.</summary>
        protected Result OfMeter(int meter, DateTime from, DateTime to)
        {
            return Load(null, MeterReadings.Where(new SqlTerm(TableName + ".COMPKEY = {0} AND " + TableName + ".READDTTM >= {1} AND " + TableName + ".READDTTM <= {2}",
                meter, from, to)), MeterReadings.ByDate(false), false, false, null);
        }
    }
}
