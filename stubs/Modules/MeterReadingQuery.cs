// Stand-in helper for the meter-reading stand-ins of the Water, Sewer and Storm modules (stubs/Modules): a WHERE term
// of plain SQL with its values as parameters, the extra columns of a reading table, and the readings' usage sums.
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Data;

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
        /// <summary>Adds "COLUMN:CommonID:Type" columns to a reading table's schema.</summary>
        public static void AddColumns(SchemaTable t, params string[] columns)
        {
            foreach (var c in columns)
            {
                var p = c.Split(':');
                t.Columns.Add(p[0], new SchemaColumn { Name = p[0], CommonID = p[1], DataType = p[2], ParentObject = t });
            }
        }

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
}
