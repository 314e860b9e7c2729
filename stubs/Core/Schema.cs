// Stand-in for the vendor framework (Welririx.Core.Data): the schema of a component's table, as the generated
// GetSchemaTable methods build it, and the key and parent references of components and collections.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Welririx.Core.Data
{
    /// <summary>The kind of a table. It drives nothing here.</summary>
    public enum TableType
    {
        Table = 0
    }

    /// <summary>Component names to the columns that name their rows.</summary>
    [Serializable]
    public class RedundantNamingMap : Dictionary<string, string>
    {
        public bool Contains(string name) { return ContainsKey(name); }
    }

    /// <summary>A column of a component's table.</summary>
    [Serializable]
    public class SchemaColumn
    {
        /// <summary>The data type codes.</summary>
        public enum DataTypeValues { V, C, S, I, L, F, N, T }

        public string Name;
        public string CommonID;
        /// <summary>V varchar, C char, S short text, I integer, L long, F float, N numeric, T date and time.</summary>
        public string DataType;
        public SchemaTable ParentObject;
        public int Length;
        public int UseSearchOrder;
        public int ShowSearchOrder;
        public string DefaultValue;
        public bool HasCheckConstraint;
        /// <summary>"PRIMARY" or "UNIQUE" where the column is part of a key.</summary>
        public string Key;
        public string FKey;
        public string FKeyColName;
        public string FKeyAsCommonID;
        public string RefTable;

        /// <summary>The SQL type of the column in the database.</summary>
        public string SqlType
        {
            get
            {
                switch ((DataType ?? "V").ToUpperInvariant())
                {
                    case "I": return "INTEGER";
                    case "L": return "BIGINT";
                    case "F": return "FLOAT";
                    case "N": return "NUMERIC";
                    case "T": return "DATETIME";
                    default: return "VARCHAR(" + (Length > 0 ? Length : 255) + ")";
                }
            }
        }

        /// <summary>The type a value compared with the column is converted to; null for text.</summary>
        public Type ValueType
        {
            get
            {
                switch ((DataType ?? "V").ToUpperInvariant())
                {
                    case "I": case "L": return typeof(long);
                    case "F": case "N": return typeof(double);
                    case "T": return typeof(DateTime);
                    default: return null;
                }
            }
        }
    }

    /// <summary>The columns of a table by name, in the order they were added.</summary>
    [Serializable]
    public class SchemaColumnCollection : IEnumerable<SchemaColumn>
    {
        private readonly List<SchemaColumn> _list = new List<SchemaColumn>();
        private readonly Dictionary<string, SchemaColumn> _byName = new Dictionary<string, SchemaColumn>(StringComparer.OrdinalIgnoreCase);

        public void Add(string name, SchemaColumn column)
        {
            if (_byName.ContainsKey(name)) _list.Remove(_byName[name]);
            _byName[name] = column;
            _list.Add(column);
        }

        public SchemaColumn this[string name]
        {
            get { SchemaColumn c; return _byName.TryGetValue(name, out c) ? c : null; }
        }

        public bool Contains(string name) { return _byName.ContainsKey(name); }
        public bool ContainsKey(string name) { return _byName.ContainsKey(name); }
        public int Count { get { return _list.Count; } }
        public IEnumerable<SchemaColumn> Values { get { return _list; } }
        public IEnumerator<SchemaColumn> GetEnumerator() { return _list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _list.GetEnumerator(); }
    }

    /// <summary>The schema of a component's table.</summary>
    [Serializable]
    public class SchemaTable
    {
        public string Name;
        public string Owner;
        public string CommonID;
        public string ProductFamily;
        public bool HasNullRec;
        /// <summary>The column that names the table's rows for a component (component name to column).</summary>
        public RedundantNamingMap RedundantNaming = new RedundantNamingMap();
        public string Moniker;
        public TableType TableType;
        public SchemaColumnCollection Columns = new SchemaColumnCollection();
        public List<string> PrimaryKeyColl = new List<string>();
        public List<string> UniqueConstraintColl = new List<string>();

        /// <summary>The CREATE TABLE statement of this table.</summary>
        public string ToCreateSql()
        {
            var cols = Columns.Select(c => "  " + c.Name + " " + c.SqlType + SqlDefault(c.DefaultValue)).ToList();
            if (PrimaryKeyColl.Count > 0)
                cols.Add("  PRIMARY KEY (" + string.Join(", ", PrimaryKeyColl) + ")");
            return "CREATE TABLE IF NOT EXISTS " + Name + " (\n" + string.Join(",\n", cols) + "\n);";
        }

        /// <summary>A column's DefaultValue as its SQL DEFAULT: a number as it is, GETDATE() the time now, other text quoted.</summary>
        private static string SqlDefault(string value)
        {
            double number;
            if (string.IsNullOrEmpty(value)) return "";
            if (value == "GETDATE()") return " DEFAULT (datetime('now', 'localtime'))";
            if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number)) return " DEFAULT " + value;
            return " DEFAULT '" + value.Replace("'", "''") + "'";
        }
    }

    /// <summary>A reference to a column of a table.</summary>
    [Serializable]
    public class DBRef
    {
        public DBRef(string table, string column)
        {
            Table = table;
            Column = column;
        }

        public string Table;
        public string Column;
    }

    /// <summary>How a child's column refers to its parent's column.</summary>
    [Serializable]
    public class DBParentLinkage
    {
        public DBParentLinkage(string childColumn, string parentColumn, string parentTable)
        {
            ChildColumn = childColumn;
            ParentColumn = parentColumn;
            ParentTable = parentTable;
        }

        public string ChildColumn;
        public string ParentColumn;
        public string ParentTable;
    }

    /// <summary>The foreign-key relations of components, as GetFKRelationships fills it.</summary>
    [Serializable]
    public class RelationPool : List<DBParentLinkage>
    {
        private readonly Dictionary<string, CRelation> _relations = new Dictionary<string, CRelation>(StringComparer.OrdinalIgnoreCase);

        public bool ContainsKey(string name) { return _relations.ContainsKey(name); }
        public void Add(string name, CRelation relation) { _relations[name] = relation; }
    }
}

namespace Welririx.Core.Data
{
    /// <summary>An entry of the framework's data cache; the files only name it in a using alias.</summary>
    public class DataCacheEntry
    {
    }
}
