// Stand-in for the vendor framework (Welririx.Core.Business): the loads by operatives, the null record, the
// checks a parent makes of its children, properties by name and the keys children pass to their parent.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Welririx.Core.Data;
using Welririx.Core.Data.Mapping;

namespace Welririx.Core.Business
{
    /// <summary>The batch state of a component.</summary>
    [Flags]
    public enum ComponentBatchFlags
    {
        None = 0,
        InBatch = 1,
        NoAuditTracking = 2,
        NoCaseNotification = 4,
        NoEventEngineExecution = 8,
        NoPreValidation = 16,
        UseWorkerThread = 32
    }

    public abstract partial class Component
    {
        private bool _syncingChild;

        public ComponentBatchFlags BatchFlags { get; set; }

        /// <summary>The null record: key 1 of a table that has one, or a blank code (" ").</summary>
        public bool IsNullRec
        {
            get
            {
                var keys = KeyColumnNames;
                var key = keys.Count == 1 ? UnderlyingDataStore.GetValue(keys[0]) : null;
                if (key is string) return ((string)key).Length > 0 && ((string)key).Trim().Length == 0;
                var schema = Schema;
                return schema != null && schema.HasNullRec && (key is int || key is long || key is short) && Convert.ToInt64(key) == 1;
            }
        }

        /// <summary>The product family of this component's table (its schema's).</summary>
        public string TablesProductFamily { get { var t = Schema; return t == null ? null : t.ProductFamily; } }

        /// <summary>The schema of the component's table.</summary>
        public SchemaTable GetTheSchemaTable() { return Schema; }

        /// <summary>The component's name in common IDs (its table's common ID, else its class name).</summary>
        public string PrettyName { get { var t = Schema; return t != null && !string.IsNullOrEmpty(t.CommonID) ? t.CommonID : GetType().Name; } }

        /// <summary>The null record, or a component with no key yet.</summary>
        public bool IsNullRecOrEmpty { get { return IsNullRec || KeyIsEmpty; } }

        private bool KeyIsEmpty { get { return KeyColumnNames.All(k => NullDefault.IsNull(UnderlyingDataStore.GetValue(k))); } }

        /// <summary>The value of the (first) key column.</summary>
        public object PrimaryKey
        {
            get { var k = KeyColumnNames.FirstOrDefault(); return k == null ? null : UnderlyingDataStore.GetValue(k); }
            set { var k = KeyColumnNames.FirstOrDefault(); if (k != null) SetDataValue(k, value); }
        }

        public virtual Result Load() { return Load(null, null, null, false, false, null); }

        /// <summary>Reads the first row that matches the columns set on this component and the operatives WHERE.</summary>
        public virtual Result Load(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy,
            bool checkNull, bool requiresJoin, MappingScope scope)
        {
            _loadTried = true;
            var data = UnderlyingDataStore;
            // The filter is the key and the values set on the component, not the defaults it holds for a new row.
            var keys = KeyColumnNames;
            var filters = Columns().Where(c => !data.IsNull(c) && (data.IsSet(c) || keys.Contains(c, StringComparer.OrdinalIgnoreCase))).ToList();
            // A key at the null record (1, as a parent's getter leaves it) is no filter where other values are set.
            if (filters.Count > 1) filters.RemoveAll(c => keys.Contains(c, StringComparer.OrdinalIgnoreCase) && !(data.GetValue(c) is string) && Convert.ToInt64(data.GetValue(c)) == 1);
            var values = filters.Select(c => data.GetValue(c)).ToList();
            var terms = filters.Select((c, i) => c + " = @p" + i).ToList();
            if (where != null && where.Count > 0) terms.Add("(" + where.ToSql(ColumnOf, values, Schema) + ")");
            var sql = "SELECT * FROM " + TableName + (terms.Count > 0 ? " WHERE " + string.Join(" AND ", terms) : "") + " LIMIT 1";
            ComponentStatus = ComponentProcessStatus.Loading;
            try
            {
                var rows = Database.Query(sql, values.ToArray());
                if (rows.Count == 0) return Result.NoDataFound;
                Fill(rows[0]);
                return Result.Success;
            }
            finally
            {
                ComponentStatus = ComponentProcessStatus.None;
            }
        }

        /// <summary>The column of a field named by common IDs ("Table.Property[.Sub]"): the column whose CommonID is Property.</summary>
        protected string ColumnOf(string field)
        {
            var parts = field.Split('.');
            var name = parts.Length > 1 ? parts[1] : parts[0];
            var schema = Schema;
            if (parts.Length > 2 && schema != null) return CommonIDPath.Expression(schema, TableName, parts.Skip(1).ToList());
            if (schema != null)
            {
                var column = schema.Columns.FirstOrDefault(c => string.Equals(c.CommonID, name, StringComparison.OrdinalIgnoreCase))
                             ?? schema.Columns[name];
                if (column != null) return column.Name;
            }
            if (UnderlyingDataStore.HasColumn(name)) return name;
            throw new ArgumentException("No column of " + TableName + " has the common ID " + field + ".");
        }

        /// <summary>The column (or expression) of a field named by common IDs, for the framework's selects.</summary>
        internal string ColumnFor(string field) { return ColumnOf(field); }

        /// <summary>A child is in the database where it is the null record (no key, or the foreign-key default 1) or its row exists.</summary>
        public virtual Result CheckInDatabase()
        {
            if (IsNullRecOrEmpty) return Result.Success;
            var key = PrimaryKey;
            if (KeyColumnNames.Count == 1 && !(key is string) && Convert.ToInt64(key, CultureInfo.InvariantCulture) == 1) return Result.Success;
            var found = LoadByKey();
            if (found.IsNoDataFound)
                return new Result(ResultCode.Component_ErrorNotFound, ResultSeverity.Error,
                    LoadLocalString("Component_ErrorNotFound", TableName, string.Join(", ", KeyColumnNames.Select(k => k + "=" + UnderlyingDataStore.GetValue(k)))));
            return found;
        }

        /// <summary>The key columns must be set.</summary>
        public virtual Result CheckRequiredIDs()
        {
            if (!KeyIsEmpty) return Result.Success;
            return new Result(ResultCode.Component_ErrorRequired, ResultSeverity.Error,
                LoadLocalString("Component_ErrorRequired", string.Join(", ", KeyColumnNames), TableName));
        }

        /// <summary>Called when a property changes.</summary>
        public virtual void OnPropertyChanged(object source, string propertyName, object newValue) { }

        /// <summary>The string NAME into TEXT.</summary>
        protected Result LoadLocalString(ref string text, string name, params object[] args)
        {
            text = LoadLocalString(name, args);
            return Result.Success;
        }

        /// <summary>A public property of that name, else the column of that name.</summary>
        public virtual object GetProperty(string name)
        {
            // A path "Child.Property" reads the property of the child component that the property Child holds.
            int dot = name.IndexOf('.');
            if (dot > 0)
            {
                var child = GetProperty(name.Substring(0, dot)) as IComponent;
                return child == null ? null : child.GetProperty(name.Substring(dot + 1));
            }
            var p = FindProperty(name);
            if (p != null && p.CanRead) return p.GetValue(this);
            return GetDataValue(name);
        }

        /// <summary>Sets a public property of that name (the value converted to its type), else the column of that name.</summary>
        public virtual Result SetProperty(string name, object value)
        {
            // A path "Child.Property" sets the property of the child component that the property Child holds.
            int dot = name.IndexOf('.');
            if (dot > 0)
            {
                var child = GetProperty(name.Substring(0, dot)) as IComponent;
                if (child == null)
                    return new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
                        LoadLocalString("Component_ErrorUnknownColumn", name));
                return child.SetProperty(name.Substring(dot + 1), value);
            }
            var p = FindProperty(name);
            if (p != null && p.CanWrite)
            {
                var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                p.SetValue(this, value == null || t.IsInstanceOfType(value) ? value
                    : t.IsEnum ? Enum.ToObject(t, value) : Convert.ChangeType(value, t, CultureInfo.InvariantCulture));
                return Result.Success;
            }
            return SetDataValue(name, value);
        }

        private PropertyInfo FindProperty(string name)
        {
            return GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.Name == name && p.GetIndexParameters().Length == 0)
                .OrderByDescending(p => Depth(p.DeclaringType)).FirstOrDefault();
        }

        private static int Depth(Type t)
        {
            int d = 0;
            for (; t != null; t = t.BaseType) d++;
            return d;
        }

        /// <summary>A cached child's key changed: reading the child's property again copies its key into this component.</summary>
        internal void ChildKeyChanged(IComponent child)
        {
            if (_syncingChild) return;
            var name = _children.Where(p => ReferenceEquals(p.Value, child)).Select(p => p.Key).FirstOrDefault();
            if (name == null) return;
            _syncingChild = true;
            try
            {
                var p = FindProperty(name);
                if (p != null && p.CanRead) p.GetValue(this);
            }
            finally
            {
                _syncingChild = false;
            }
        }
    }

    public abstract partial class ComponentCollection
    {
        /// <summary>The most rows a load reads; 0 reads them all.</summary>
        public int MaxRecords { get; set; }

        public Result Load(DBOperativeCollection where) { return Load(null, where, null, false, false, null); }

        public Result Load(DBOperativeCollection select, DBOperativeCollection where) { return Load(select, where, null, false, false, null); }

        public override Result LoadByID() { return Load(); }

        /// <summary>Adds each component.</summary>
        public Result Add(IEnumerable<IComponent> items)
        {
            var result = Result.Success;
            foreach (var item in items) result.Add(Add(item));
            return result;
        }

        /// <summary>Marks the collection as having no pending changes; the stand-in keeps no list of them.</summary>
        public void SetClean() { }

        /// <summary>Saves the members for their parent.</summary>
        public virtual Result UpdateAll(Component parent) { return Update(); }

        /// <summary>A new member, not saved, holding the values this collection filters by (its parent's key).</summary>
        public IComponent NewChild()
        {
            var child = ServerApplication.NewComponent(ChildMoniker, UserInfo) as Component;
            if (child == null) return null;
            var data = UnderlyingDataStore;
            foreach (var c in Columns().Where(c => !data.IsNull(c)))
                child.SetDataValue(c, data.GetValue(c));
            child.Parent = this;
            Add(child);
            return child;
        }
    }
}
