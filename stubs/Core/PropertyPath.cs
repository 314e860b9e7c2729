// Stand-in for the vendor framework (Welririx.Core.Business): fields of a referenced table in a WHERE clause
// ("Inspection.Asset.ExpireDate").
using System;
using System.Linq;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
    public abstract partial class Component
    {
        /// <summary>Table.Reference.Field: the field of the row the reference column points at (a subquery on the referenced table); null where the reference is not known.</summary>
        private string ReferencedColumn(SchemaTable schema, string[] parts)
        {
            var fk = schema.Columns.FirstOrDefault(c => string.Equals(c.CommonID, parts[1], StringComparison.OrdinalIgnoreCase));
            if (fk == null || string.IsNullOrEmpty(fk.FKeyAsCommonID)) return null;
            var target = ServerApplication.NewComponent("Welririx." + fk.FKeyAsCommonID, UserInfo) as Component;
            if (target == null) return null;
            string field = target.ColumnOf(string.Join(".", new[] { parts[0] }.Concat(parts.Skip(2))));
            string key = string.IsNullOrEmpty(fk.FKeyColName) ? target.KeyColumnNames.First() : fk.FKeyColName;
            return "(SELECT r." + field + " FROM " + target.TableName + " r WHERE r." + key + " = " + TableName + "." + fk.Name + ")";
        }
    }
}
