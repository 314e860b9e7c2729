// Stand-in helper for the other product modules' components (stubs/Modules): builds a SchemaTable from
// "COLUMN:CommonID:Type[:FKeyAsCommonID:FKeyColName]" entries, the way the generated components describe their tables.
using Welririx.Core.Data;

namespace Welririx.Modules
{
    internal static class ModuleSchema
    {
        /// <summary>A table NAME of OWNER with the columns given; the first column is the key.</summary>
        public static SchemaTable Build(string name, string owner, string commonId, string moniker, params string[] columns)
        {
            var t = new SchemaTable { Name = name, Owner = owner, CommonID = commonId, ProductFamily = owner, Moniker = moniker };
            AddColumns(t, columns);
            t.PrimaryKeyColl.Add(columns[0].Split(':')[0]);
            return t;
        }

        /// <summary>Adds the columns to the table T.</summary>
        public static void AddColumns(SchemaTable t, params string[] columns)
        {
            foreach (var c in columns)
            {
                var p = c.Split(':');
                var column = new SchemaColumn { Name = p[0], CommonID = p[1], DataType = p[2], ParentObject = t };
                if (p.Length > 3) { column.FKeyAsCommonID = p[3]; column.FKeyColName = p[4]; }
                t.Columns.Add(p[0], column);
            }
        }
    }

    /// <summary>The table of a record whose schema names no moniker (ModuleSchema.Build).</summary>
    internal static class RecordSchema
    {
        public static SchemaTable Build(string name, string family, string commonId, params string[] columns)
        {
            return ModuleSchema.Build(name, family, commonId, null, columns);
        }
    }
}
