// Stand-in for the vendor framework (Welririx.Core.Business): properties named by a path ("Asset.AssetType.AssetType")
// and fields of a referenced table in a WHERE clause ("Inspection.Asset.ExpireDate").
using System;
using System.Linq;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
    public abstract partial class Component
    {
        /// <summary>A.B: B of the component that property A answers; where A answers none, the column whose common ID is A (the reference's key).</summary>
        private object GetPath(string path)
        {
            int dot = path.IndexOf('.');
            string head = path.Substring(0, dot), rest = path.Substring(dot + 1);
            var child = GetProperty(head) as IComponent;
            if (child != null) return child.GetProperty(rest);
            var column = ColumnOfCommonID(head);
            return column == null ? null : GetDataValue(column);
        }

        /// <summary>Sets B of the component that property A answers (then reads A again, so its key is copied here); else the column whose common ID is A.</summary>
        private Result SetPath(string path, object value)
        {
            int dot = path.IndexOf('.');
            string head = path.Substring(0, dot), rest = path.Substring(dot + 1);
            var child = GetProperty(head) as IComponent;
            if (child != null)
            {
                var result = child.SetProperty(rest, value);
                GetProperty(head);
                return result;
            }
            var column = ColumnOfCommonID(head);
            if (column == null)
                return new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorUnknownColumn", path));
            return SetDataValue(column, value);
        }

        private string ColumnOfCommonID(string commonId)
        {
            var schema = Schema;
            var column = schema == null ? null : schema.Columns.FirstOrDefault(c => string.Equals(c.CommonID, commonId, StringComparison.OrdinalIgnoreCase));
            return column == null ? null : column.Name;
        }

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
