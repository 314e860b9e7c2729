// Stand-in for the vendor framework's data layer: one SQLite database (Microsoft.Data.Sqlite) that every
// component of the process reads and writes, with named savepoints as transactions.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using Welririx.Core.Business;

namespace Welririx.Core.Data
{
    /// <summary>The process's database connection.</summary>
    public static class Database
    {
        private static SqliteConnection _connection;
        private static readonly object Sync = new object();

        /// <summary>The file of the open database.</summary>
        public static string FileName { get; private set; }

        /// <summary>Opens FILE, creating its tables from the .sql files beside the program when it is new.</summary>
        public static void Open(string file)
        {
            lock (Sync)
            {
                Close();
                bool isNew = !File.Exists(file) || new FileInfo(file).Length == 0;
                var builder = new SqliteConnectionStringBuilder { DataSource = file, Pooling = false };
                _connection = new SqliteConnection(builder.ToString());
                _connection.Open();
                FileName = file;
                var scripts = Directory.GetFiles(AppContext.BaseDirectory, "*.sql").OrderBy(f => f).Select(File.ReadAllText).ToList();
                AttachSchemas(string.Join("\n", scripts));
                if (isNew)
                {
                    foreach (var sql in scripts)
                    {
                        Execute(sql);
                    }
                }
            }
        }

        public static void Close()
        {
            if (_connection != null)
            {
                _connection.Dispose();
                _connection = null;
            }
        }

        public static SqliteConnection Connection
        {
            get
            {
                if (_connection == null)
                    throw new InvalidOperationException("No database is open.");
                return _connection;
            }
        }

        /// <summary>A command with the values bound as @p0, @p1, ...</summary>
        public static SqliteCommand Command(string sql, IEnumerable<object> values)
        {
            var cmd = Connection.CreateCommand();
            cmd.CommandText = sql;
            if (Environment.GetEnvironmentVariable("WAM_SQL") == "1")
                Console.Error.WriteLine("SQL: " + sql + " [" + string.Join(", ", values ?? Enumerable.Empty<object>()) + "]");
            int i = 0;
            foreach (var v in values ?? Enumerable.Empty<object>())
            {
                cmd.Parameters.AddWithValue("@p" + i++, ToDb(v));
            }
            return cmd;
        }

        public static int Execute(string sql, params object[] values)
        {
            using (var cmd = Command(sql, values))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public static object Scalar(string sql, params object[] values)
        {
            using (var cmd = Command(sql, values))
            {
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Rows as dictionaries of column name to value (DBNull for null).</summary>
        public static List<Dictionary<string, object>> Query(string sql, params object[] values)
        {
            var rows = new List<Dictionary<string, object>>();
            using (var cmd = Command(sql, values))
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 0; i < reader.FieldCount; i++)
                        row[reader.GetName(i)] = reader.GetValue(i);
                    rows.Add(row);
                }
            }
            return rows;
        }

        /// <summary>The columns of a table, or an empty list where it does not exist.</summary>
        public static List<string> TableColumns(string table)
        {
            return Query("SELECT name FROM pragma_table_info(@p0)", table).Select(r => (string)r["name"]).ToList();
        }

        /// <summary>
        /// Attaches, once a connection, a database for each schema that SQL names as ASSETMANAGEMENT_X.TABLE: a file
        /// beside the open one (FILE.assetmanagement_x), or memory where the open one is in memory.
        /// </summary>
        public static void AttachSchemas(string sql)
        {
            var attached = new HashSet<string>(Query("PRAGMA database_list").Select(r => (string)r["name"]), StringComparer.OrdinalIgnoreCase);
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(sql ?? "", @"\b(ASSETMANAGEMENT_\w+)\.\w+", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
            {
                var schema = m.Groups[1].Value.ToUpperInvariant();
                if (attached.Contains(schema)) continue;
                var file = string.IsNullOrEmpty(FileName) || FileName == ":memory:" ? ":memory:" : FileName + "." + schema.ToLowerInvariant();
                Execute("ATTACH DATABASE @p0 AS " + schema, file);
                attached.Add(schema);
            }
        }

        public static void Savepoint(string name) { Execute("SAVEPOINT \"" + name + "\""); }
        public static void Release(string name) { Execute("RELEASE \"" + name + "\""); }
        public static void RollbackTo(string name)
        {
            Execute("ROLLBACK TO \"" + name + "\"");
            Execute("RELEASE \"" + name + "\"");
        }

        /// <summary>A .NET value as it is stored.</summary>
        public static object ToDb(object value)
        {
            if (value == null) return DBNull.Value;
            if (value is DateTime)
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            if (value is bool) return (bool)value ? 1 : 0;
            if (value is char) return value.ToString();
            if (value is Enum) return Convert.ToInt64(value);
            return value;
        }

        /// <summary>A stored value as the .NET type asked for; DBNull gives that type's null default.</summary>
        public static object FromDb(object value, Type type)
        {
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull)
                return NullDefault.For(type);
            if (t == typeof(DateTime))
            {
                if (value is DateTime) return value;
                return DateTime.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
            }
            if (t == typeof(string)) return Convert.ToString(value, CultureInfo.InvariantCulture);
            if (t == typeof(bool))
            {
                var s = Convert.ToString(value, CultureInfo.InvariantCulture);
                return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) || s.Equals("Y", StringComparison.OrdinalIgnoreCase);
            }
            if (t == typeof(char))
            {
                var s = Convert.ToString(value, CultureInfo.InvariantCulture);
                return s.Length > 0 ? s[0] : '\0';
            }
            if (t.IsEnum) return Enum.ToObject(t, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            return Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
        }
    }
}

namespace Welririx.Core.Business
{
    /// <summary>The values that stand for null in component data.</summary>
    public static class NullDefault
    {
        public const int IntDefault = 0;
        public const short ShortDefault = 0;
        public const long LongDefault = 0;
        public const double DoubleDefault = 0;
        public const decimal DecimalDefault = 0;
        public const bool BoolDefault = false;
        public const string StringDefault = "";
        public static readonly DateTime DateTimeDefault = DateTime.MinValue;
        /// <summary>The key of the null record an asset link points at when it is empty.</summary>
        public const int AssetKeyNull = 1;

        /// <summary>The null default of a type.</summary>
        public static object For(Type type)
        {
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (t == typeof(string)) return StringDefault;
            if (t == typeof(DateTime)) return DateTimeDefault;
            if (t.IsValueType) return Activator.CreateInstance(t);
            return null;
        }

        /// <summary>True where the value is null or its type's null default; blank text is null.</summary>
        public static bool IsNull(object value)
        {
            if (value == null || value is DBNull) return true;
            if (value is string) return ((string)value).Trim().Length == 0;
            return value.Equals(For(value.GetType()));
        }
    }
}
