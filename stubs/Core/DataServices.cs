// Stand-in for the vendor framework (Welririx.Core.Data): raw SQL on the process's database. A table named
// SCHEMA.TABLE lives in an attached database of that schema (Database.AttachSchemas); the rows come back as a
// DataSet whose columns have the types the table declares.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Welririx.Core.Data
{
    /// <summary>The data provider raw SQL runs on; the stand-in has one, the process's database.</summary>
    public partial class DataProvider
    {
        public static readonly DataProvider Default = new DataProvider();
    }

    /// <summary>A named parameter of raw SQL (@name).</summary>
    public class DBParameter
    {
        public DBParameter(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name;
        public object Value;
    }

    public class DBParameterCollection : List<DBParameter>
    {
    }

    /// <summary>Runs raw SQL and answers its rows.</summary>
    public static class DataServices
    {
        public static Result ExecSQL(DataProvider provider, string sql, DBParameterCollection parameters, out DataSet ds)
        {
            return ExecSQL(provider, sql, 0, parameters, out ds);
        }

        /// <summary>The first MAXROWS rows (all where 0) of SQL, with its named parameters bound.</summary>
        public static Result ExecSQL(DataProvider provider, string sql, int maxRows, DBParameterCollection parameters, out DataSet ds)
        {
            ds = new DataSet();
            try
            {
                Database.AttachSchemas(sql);
                using (var cmd = Database.Command(sql, null))
                {
                    foreach (var p in parameters ?? new DBParameterCollection())
                        cmd.Parameters.AddWithValue(p.Name, Database.ToDb(p.Value is DBNull ? null : p.Value));
                    using (var reader = cmd.ExecuteReader())
                    {
                        var table = new DataTable();
                        var types = new Type[reader.FieldCount];
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            types[i] = TypeOf(reader.GetDataTypeName(i));
                            table.Columns.Add(reader.GetName(i), types[i]);
                        }
                        while (reader.Read() && (maxRows <= 0 || table.Rows.Count < maxRows))
                        {
                            var row = table.NewRow();
                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                var v = reader.GetValue(i);
                                row[i] = v is DBNull ? (object)DBNull.Value : Database.FromDb(v, types[i]);
                            }
                            table.Rows.Add(row);
                        }
                        ds.Tables.Add(table);
                    }
                }
                return Result.Success;
            }
            catch (Exception ex)
            {
                ds.Tables.Add(new DataTable());
                return new Result(ResultCode.Component_ErrorNotFound, ResultSeverity.Error, ex);
            }
        }

        /// <summary>The .NET type of a declared column type.</summary>
        private static Type TypeOf(string declared)
        {
            var t = (declared ?? "").ToUpperInvariant();
            if (t.Contains("INT")) return typeof(long);
            if (t.Contains("FLOAT") || t.Contains("NUMERIC") || t.Contains("REAL") || t.Contains("DOUBLE")) return typeof(double);
            if (t.Contains("DATE")) return typeof(DateTime);
            return typeof(string);
        }
    }
}
