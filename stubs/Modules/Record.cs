// Helper of the module stand-ins (no product code): a component of one table whose columns are the public fields of
// its data class, named with their common IDs, and its collection, filtered by the values set on it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.StandIns
{
    /// <summary>A row of TABLE; COLUMNS names each column "COLUMN:CommonID[:FKeyAsCommonID]", the key first.</summary>
    [Serializable]
    public abstract class Record<TData> : Component where TData : ComponentData<TData>, new()
    {
        private static readonly Dictionary<Type, SchemaTable> Schemas = new Dictionary<Type, SchemaTable>();
        protected readonly TData D = new TData();

        protected Record() { SetDefaultValues(); }

        protected abstract string Table { get; }
        protected abstract string ColumnList { get; }

        public override IComponentData UnderlyingDataStore { get { return D; } }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            lock (Schemas)
            {
                if (!Schemas.TryGetValue(GetType(), out oTable))
                {
                    var t = new SchemaTable { Name = Table, CommonID = GetType().Name, Owner = GetType().Namespace, Moniker = GetType().FullName };
                    foreach (var spec in ColumnList.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        var p = spec.Split(':');
                        var f = typeof(TData).GetField(p[0]);
                        var type = f.FieldType;
                        var c = new SchemaColumn { Name = p[0], CommonID = p[1], ParentObject = t,
                            DataType = type == typeof(int) ? "I" : type == typeof(double) ? "F" : type == typeof(DateTime) ? "T" : "V" };
                        if (p.Length > 2) { c.FKeyAsCommonID = p[2]; c.FKeyColName = p[0]; }
                        t.Columns.Add(p[0], c);
                    }
                    t.PrimaryKeyColl.Add(ColumnList.Split(':')[0].Trim());
                    Schemas[GetType()] = oTable = t;
                }
            }
            return Result.Success;
        }

        /// <summary>A path through a reference whose module is not in the build ("GroupInspection.GroupInspectionKey") reads its key column.</summary>
        public override object GetProperty(string name)
        {
            string column = PathKeyColumn(name);
            return column != null ? GetDataValue(column) : base.GetProperty(name);
        }

        /// <summary>A path through a reference whose module is not in the build sets its key column.</summary>
        public override Result SetProperty(string name, object value)
        {
            string column = PathKeyColumn(name);
            return column != null ? SetDataValue(column, value) : base.SetProperty(name, value);
        }

        private string PathKeyColumn(string path)
        {
            int dot = path.IndexOf('.');
            if (dot <= 0 || base.GetProperty(path.Substring(0, dot)) is IComponent) return null;
            var schema = Schema;
            var column = schema == null ? null : System.Linq.Enumerable.FirstOrDefault(schema.Columns, c => c.CommonID == path.Substring(0, dot));
            return column == null ? null : column.Name;
        }

        protected T Get<T>(string column)
        {
            if (CanAutoLoad(column)) LoadByKey();
            return (T)D.GetValue(column);
        }

        protected void Set(string column, object value) { SetDataValue(column, value); }

        /// <summary>The component MONIKER that the key column COLUMN refers to (its key property KEYPROPERTY); null where the module is not in the build.</summary>
        protected T Ref<T>(string moniker, string column, string keyProperty) where T : class
        {
            if (CanAutoLoad(column)) LoadByKey();
            IComponent child = null;
            var r = GetChild(moniker, column, ref child, true);
            if (child == null) return null;
            if (r.Code == ResultCode.NewInstance) child.SetProperty(keyProperty, D.GetValue(column));
            else if (!Equals(child.GetProperty(keyProperty), D.GetValue(column))) SetDataValue(column, child.GetProperty(keyProperty));
            return child as T;
        }

        protected void SetRef(string moniker, string column, string keyProperty, IComponent value)
        {
            SetChild(moniker, column, value);
            SetDataValue(column, value == null ? NullDefault.For(D.ValueType(column)) : value.GetProperty(keyProperty));
        }

        protected void Auto(string column) { if (CanAutoLoad(column)) LoadByKey(); }
    }

    /// <summary>The rows of TITEM's table that match the values set on the collection.</summary>
    [Serializable]
    public abstract class RecordCollection<TItem, TData> : ComponentCollection where TItem : Record<TData>, new() where TData : ComponentData<TData>, new()
    {
        protected readonly TData D = new TData();
        public override IComponentData UnderlyingDataStore { get { return D; } }
        protected override string ChildMoniker { get { return typeof(TItem).FullName; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { return new TItem().GetSchema(out oTable); }
        protected void Set(string column, object value) { SetDataValue(column, value); }

        /// <summary>A filter named by its common ID ("GroupInspection") sets its column where the collection has no such property.</summary>
        public override Result SetProperty(string name, object value)
        {
            SchemaTable schema;
            GetTheSchemaTable(out schema);
            var column = GetType().GetProperty(name) != null || schema == null ? null
                : System.Linq.Enumerable.FirstOrDefault(schema.Columns, c => c.CommonID == name);
            return column != null ? SetDataValue(column.Name, value) : base.SetProperty(name, value);
        }
    }
}
