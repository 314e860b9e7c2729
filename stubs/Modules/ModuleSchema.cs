// Stand-in helper for the other product modules' components (stubs/Modules): builds a SchemaTable from
// "COLUMN:CommonID:Type" entries, the way the generated components describe their tables.
using Welririx.Core.Data;

namespace Welririx.Modules
{
    internal static class ModuleSchema
    {
        /// <summary>A table NAME of OWNER with the columns given; the first column is the key.</summary>
        public static SchemaTable Build(string name, string owner, string commonId, string moniker, params string[] columns)
        {
            var t = new SchemaTable { Name = name, Owner = owner, CommonID = commonId, ProductFamily = owner, Moniker = moniker };
            foreach (var c in columns)
            {
                var p = c.Split(':');
                t.Columns.Add(p[0], new SchemaColumn { Name = p[0], CommonID = p[1], DataType = p[2], ParentObject = t });
            }
            t.PrimaryKeyColl.Add(columns[0].Split(':')[0]);
            return t;
        }
    }
}
