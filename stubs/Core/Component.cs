// Stand-in for the vendor framework (Welririx.Core.Business): the business component and its data object.
// A component's table and columns come from its SchemaTable; its values are the public fields (or properties)
// of its data object, named after the columns, with null and dirty flags. Add, Update, Delete and the loads
// read and write the SQLite database of Welririx.Core.Data.Database.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
    /// <summary>What a component is doing now.</summary>
    public enum ComponentProcessStatus
    {
        None = 0,
        Adding,
        Updating,
        Deleting,
        Loading,
        /// <summary>Unchanged since it was read from storage; the stand-in never sets it.</summary>
        Pristine
    }

    /// <summary>The framework's own steps that a generated setter may ask about.</summary>
    public enum ManualInternal
    {
        SetDataValueCode
    }

    /// <summary>The data object of a component: values by column name, with null and dirty flags.</summary>
    public interface IComponentData
    {
        void SetDirty(string name);
        void SetNull(string name);
        void SetNotNull(string name);
        bool IsNull(string name);
        bool IsSet(string name);
        bool IsDirty(string name);
        void ClearDirty();
        void ClearNull();
        object GetValue(string name);
        void SetValue(string name, object value);
        bool HasColumn(string name);
        bool ColumnExists(string name);
        Type ValueType(string name);
    }

    /// <summary>A snapshot of a data object.</summary>
    [Serializable]
    public class ComponentDataMemento
    {
        public object State;
    }

    /// <summary>Something that can save and restore its state.</summary>
    public interface IOriginator<T>
    {
    }

    /// <summary>The base of the generated data classes (XBaseData).</summary>
    [Serializable]
    public abstract class ComponentData<T> : IComponentData, IOriginator<ComponentDataMemento> where T : ComponentData<T>
    {
        private readonly HashSet<string> _notNull = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private readonly HashSet<string> _dirty = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        protected ComponentData() { }
        protected ComponentData(int columnCount) { }

        /// <summary>The position of a column: the generated data classes of src/ override it; nothing calls it.</summary>
        public virtual int GetColumnIndex(string name) { return -1; }

        /// <summary>Copies the column values of one data object to another.</summary>
        protected virtual void Copy(T from, T to)
        {
            foreach (var m in Members(typeof(T)).Values)
                m.Set(to, m.Get(from));
        }

        public void CopyTo(T to)
        {
            Copy((T)this, to);
        }

        public void SetDirty(string name) { _dirty.Add(name); }
        public bool IsDirty(string name) { return _dirty.Contains(name); }
        public void ClearDirty() { _dirty.Clear(); }
        public void SetNull(string name) { _notNull.Remove(name); }
        public void SetNotNull(string name) { _notNull.Add(name); }
        public void ClearNull() { _notNull.Clear(); }
        /// <summary>A column given a value (not null) since the defaults were set: a collection filters by these.</summary>
        public bool IsSet(string name) { return _notNull.Contains(name); }

        /// <summary>A column is null where it was set null, or never set and still at its null default.</summary>
        public bool IsNull(string name)
        {
            if (_notNull.Contains(name)) return false;
            return NullDefault.IsNull(GetValue(name));
        }

        public bool HasColumn(string name) { return Members(GetType()).ContainsKey(name); }
        public bool ColumnExists(string name) { return HasColumn(name); }

        public object GetValue(string name)
        {
            ValueMember m;
            return Members(GetType()).TryGetValue(name, out m) ? m.Get(this) : null;
        }

        public void SetValue(string name, object value)
        {
            ValueMember m;
            if (Members(GetType()).TryGetValue(name, out m)) m.Set(this, value);
        }

        public Type ValueType(string name)
        {
            ValueMember m;
            return Members(GetType()).TryGetValue(name, out m) ? m.Type : null;
        }

        #region The columns of a data class, by reflection
        internal class ValueMember
        {
            public FieldInfo Field;
            public PropertyInfo Property;
            public Type Type { get { return Field != null ? Field.FieldType : Property.PropertyType; } }
            public object Get(object o) { return Field != null ? Field.GetValue(o) : Property.GetValue(o); }
            public void Set(object o, object v)
            {
                if (Field != null) Field.SetValue(o, v);
                else if (Property.CanWrite) Property.SetValue(o, v);
            }
        }

        private static readonly Dictionary<Type, Dictionary<string, ValueMember>> Cache = new Dictionary<Type, Dictionary<string, ValueMember>>();

        /// <summary>The public instance fields and read-write properties, the most derived one of a name.</summary>
        internal static Dictionary<string, ValueMember> Members(Type type)
        {
            lock (Cache)
            {
                Dictionary<string, ValueMember> map;
                if (Cache.TryGetValue(type, out map)) return map;
                map = new Dictionary<string, ValueMember>(StringComparer.OrdinalIgnoreCase);
                for (var t = type; t != null && t != typeof(object); t = t.BaseType)
                {
                    var flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;
                    foreach (var f in t.GetFields(flags))
                        if (!map.ContainsKey(f.Name)) map[f.Name] = new ValueMember { Field = f };
                    foreach (var p in t.GetProperties(flags))
                        if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && !map.ContainsKey(p.Name)
                            && !p.Name.StartsWith("Is", StringComparison.Ordinal))
                            map[p.Name] = new ValueMember { Property = p };
                }
                Cache[type] = map;
                return map;
            }
        }
        #endregion
    }

    /// <summary>A business component: one row of its table.</summary>
    public interface IComponent : ITransactable
    {
        Result Load();
        string TablesProductFamily { get; }
        string PrettyName { get; }
        string TableName { get; }
        Welririx.Core.Data.SchemaTable GetTheSchemaTable();
        Result Load(Welririx.Core.Data.DBOperativeCollection where);
        bool IsLoaded { get; set; }
        bool AutoLoad { get; set; }
        object PrimaryKey { get; set; }
        string AddedBy { get; }
        DateTime AddedDateTime { get; }
        DateTime LastModifiedDateTime { get; set; }
        bool ProcessCollectionsRecursively { get; set; }
        Result CheckInDatabase();
        Result CheckRequiredIDs();
        bool IsNullRec { get; }
        object GetProperty(string name);
        T GetProperty<T>(string name);
        Result SetProperty(string name, object value);
        Result Add();
        Result Update();
        Result Delete();
        Result LoadByKey();
        Result LoadByID();
        object GetDataValue(string name);
        Result SetDataValue(string name, object value);
        bool IsEffective { get; }
        IAccessUser UserInfo { get; set; }
        IComponentData UnderlyingDataStore { get; }
        string MonikerName { get; }
        IComponent Parent { get; set; }
        Result Clear();
        Result ClearAgencyChildren();
    }

    /// <summary>Read-only state of a component.</summary>
    public interface IReadOnlyComponent
    {
        bool IsLoaded { get; }
        bool IsValid { get; }
        ComponentProcessStatus ComponentStatus { get; }
    }

    public interface INonValidateComponent { }
    public interface ITransactable
    {
        Result BeginTransaction(string name);
        Result CommitTransaction(string name);
        Result RollBackTransaction(string name);
    }
    public interface IStateManager { }

    /// <summary>
    /// The base of every business component. It knows its table (m_sTableName or its schema), its key columns,
    /// its data object, its cached children, and the user it runs for.
    /// </summary>
    [Serializable]
    public abstract partial class Component : IComponent, IReadOnlyComponent, INonValidateComponent, ITransactable, IStateManager,
        System.ComponentModel.IComponent, IDisposable, IXmlSerializable
    {
        protected string m_sTableName;
        private readonly List<DBRef> _keyColumns = new List<DBRef>();
        private readonly List<DBRef> _idColumns = new List<DBRef>();
        private readonly List<DBParentLinkage> _parentLinkages = new List<DBParentLinkage>();
        private readonly Dictionary<string, IComponent> _children = new Dictionary<string, IComponent>(StringComparer.OrdinalIgnoreCase);
        private bool _isLoaded;
        private bool _loadTried;

        protected Component() { }
        protected Component(SerializationInfo info, StreamingContext context) { }

        #region State
        /// <summary>The user this component runs for.</summary>
        public IAccessUser UserInfo { get; set; }

        public List<DBRef> KeyColumns { get { return _keyColumns; } }
        public List<DBRef> IDColumns { get { return _idColumns; } }
        public List<DBParentLinkage> ParentLinkages { get { return _parentLinkages; } }

        /// <summary>The component this one is a child of, where it is one.</summary>
        public IComponent Parent { get; set; }

        public ComponentProcessStatus ComponentStatus { get; protected set; }

        /// <summary>Whether reading a property loads the row by key first.</summary>
        public bool AutoLoad { get; set; } = true;

        public bool IsLoaded
        {
            get { return _isLoaded; }
            set { _isLoaded = value; if (!value) _loadTried = false; }
        }

        public bool IsValid { get; set; }

        public abstract IComponentData UnderlyingDataStore { get; }

        public virtual string SystemLicense { get { return ""; } }

        public virtual bool IsEffective { get { return true; } }

        /// <summary>The name of this component's table.</summary>
        public string TableName
        {
            get
            {
                if (!string.IsNullOrEmpty(m_sTableName)) return m_sTableName;
                SchemaTable t = Schema;
                return t == null ? null : t.Name;
            }
        }

        public SchemaTable Schema
        {
            get
            {
                SchemaTable t;
                GetTheSchemaTable(out t);
                return t;
            }
        }

        /// <summary>The key columns: KeyColumns, else the schema's primary key.</summary>
        public List<string> KeyColumnNames
        {
            get
            {
                if (_keyColumns.Count > 0) return _keyColumns.Select(k => k.Column).ToList();
                var t = Schema;
                return t == null ? new List<string>() : t.PrimaryKeyColl.ToList();
            }
        }
        #endregion

        #region Values
        public virtual object GetDataValue(string name)
        {
            var data = UnderlyingDataStore;
            return data != null ? data.GetValue(name) : null;
        }

        public virtual Result SetDataValue(string name, object value)
        {
            var data = UnderlyingDataStore;
            if (data == null || !data.HasColumn(name))
                return new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
                    LoadLocalString("Component_ErrorUnknownColumn", name));
            bool changed = !Equals(data.GetValue(name), value);
            data.SetValue(name, value);
            data.SetDirty(name);
            if (IsEmptyValue(value)) data.SetNull(name); else data.SetNotNull(name);
            // Announced as a property setter announces it (the master and detail asset keep in step through it).
            if (changed && ComponentStatus != ComponentProcessStatus.Loading) InternalOnPropertyChanged(name, value);
            return Result.Success;
        }

        public bool IsNull(string name) { return UnderlyingDataStore.IsNull(name); }
        public bool IsDirty(string name) { return UnderlyingDataStore.IsDirty(name); }
        public bool IsDataChanged(string name) { return IsDirty(name); }

        /// <summary>Sets the null flags of every column; the generated overrides set the values first.</summary>
        public virtual void SetDefaultValues()
        {
            var data = UnderlyingDataStore;
            if (data != null)
            {
                data.ClearNull();
                data.ClearDirty();
            }
        }

        public static bool IsEmptyValue(object value)
        {
            return NullDefault.IsNull(value);
        }

        /// <summary>True while the framework itself fills the data object (a load).</summary>
        protected bool IsManualInProgress(ManualInternal step)
        {
            return ComponentStatus == ComponentProcessStatus.Loading;
        }

        /// <summary>A link (integer column) announced as changed is written by the next update; OnPropertyChanged is told.</summary>
        protected virtual void InternalOnPropertyChanged(string name, object value)
        {
            var data = UnderlyingDataStore;
            if (value is int && data != null && data.HasColumn(name) && ComponentStatus != ComponentProcessStatus.Loading) data.SetDirty(name);
            OnPropertyChanged(this, name, value);
        }

        /// <summary>Tells the parent that a key of this component changed.</summary>
        protected virtual void NotifyParent() { var p = Parent as Component; if (p != null) p.ChildKeyChanged(this); }

        /// <summary>True where reading NAME should load the row first: not loaded, not tried, and the key set.</summary>
        protected virtual bool CanAutoLoad(string name)
        {
            if (!AutoLoad || _isLoaded || _loadTried || ComponentStatus != ComponentProcessStatus.None) return false;
            if (KeyColumnNames.Any(k => k.Equals(name, StringComparison.OrdinalIgnoreCase))) return false;
            // A component holding values set in memory (a record being built or edited) is not read over them.
            if (Columns().Any(c => UnderlyingDataStore.IsDirty(c) && !KeyColumnNames.Contains(c, StringComparer.OrdinalIgnoreCase))) return false;
            return KeyIsSet();
        }

        /// <summary>Set while a load that a property read started runs: it keeps the values set and not saved yet.</summary>
        private bool _lazyLoad;

        protected bool KeyIsSet()
        {
            var keys = KeyColumnNames;
            return keys.Count > 0 && keys.All(k => !UnderlyingDataStore.IsNull(k) && UnderlyingDataStore.IsSet(k));
        }

        protected virtual string LoadLocalString(string name, params object[] args)
        {
            return ServerApplication.Strings.LoadLocalString(name, args);
        }
        #endregion

        #region Schema
        protected virtual Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return Result.Success;
        }

        public Result GetSchema(out SchemaTable oTable)
        {
            return GetTheSchemaTable(out oTable);
        }

        protected virtual Result AppendParentClassColumnsToSchema(ref SchemaTable oTable)
        {
            return Result.Success;
        }
        #endregion

        #region Checks
        /// <summary>The key columns must have values; a numeric key left null is given the next free key on add.</summary>
        protected virtual Result CheckAllRequired()
        {
            var result = Result.Success;
            var data = UnderlyingDataStore;
            foreach (var key in KeyColumnNames)
            {
                if (data.IsNull(key) && !IsNumericColumn(key))
                {
                    result.Add(new Result(ResultCode.Component_ErrorRequired, ResultSeverity.Error,
                        LoadLocalString("Component_ErrorRequired", key, TableName)));
                }
            }
            return result;
        }

        /// <summary>Checks that the components this one refers to exist (before an add or an update).</summary>
        protected virtual Result CheckChildrenInDatabase()
        {
            return Result.Success;
        }

        private bool IsNumericColumn(string name)
        {
            var v = UnderlyingDataStore.GetValue(name);
            return v != null && !(v is string) && !(v is DateTime) && !(v is char);
        }
        #endregion

        #region Persistence
        public virtual Result Add() { return AddInternal(); }
        public virtual Result Update() { return UpdateInternal(); }
        public virtual Result Delete() { return DeleteInternal(); }

        /// <summary>Inserts the non-null columns; a numeric key left null gets the next free key.</summary>
        protected virtual Result AddInternal()
        {
            ComponentStatus = ComponentProcessStatus.Adding;
            var data = UnderlyingDataStore;
            var columns = Columns();
            var table = TableName;
            // The new identity comes first (as the framework's key generator does), so that checks find the key set.
            var generated = new List<string>();
            foreach (var key in KeyColumnNames)
            {
                // A single numeric key at the null record's key (1) is no key yet either: that row is the null record.
                if (IsNumericColumn(key) && (!data.IsSet(key) || (KeyColumnNames.Count == 1 && Convert.ToInt64(data.GetValue(key)) == 1)))
                {
                    var max = Database.Scalar("SELECT MAX(" + key + ") FROM " + table);
                    long next = (max == null || max is DBNull ? 0 : Convert.ToInt64(max)) + 1;
                    // Key 1 of a table with a null record is that record's.
                    if (next == 1 && Schema != null && Schema.HasNullRec) next = 2;
                    SetStamp(key, next, true);
                    generated.Add(key);
                }
            }
            var result = CheckAllRequired();
            if (result.IsSuccess) result.Add(CheckChildrenInDatabase());
            if (!result.IsSuccess)
            {
                foreach (var key in generated) { data.SetValue(key, NullDefault.For(data.ValueType(key))); data.SetNull(key); }
                ComponentStatus = ComponentProcessStatus.None;
                return result;
            }
            try
            {
                string user = UserInfo != null ? UserInfo.UserName : null;
                DateTime now = ServerApplication.GetDateNow();
                if (user != null) { SetStamp("ADDBY", user); SetStamp("MODBY", user); }
                SetStamp("ADDDTTM", now);
                SetStamp("MODDTTM", now);
                var names = columns.Where(c => !data.IsNull(c)).ToList();
                var sql = "INSERT INTO " + table + " (" + string.Join(", ", names) + ") VALUES ("
                          + string.Join(", ", names.Select((c, i) => "@p" + i)) + ")";
                Database.Execute(sql, names.Select(c => data.GetValue(c)).ToArray());
                // A key given here is announced like a set one (the master asset passes it to its detail).
                foreach (var key in generated) InternalOnPropertyChanged(key, data.GetValue(key));
                // The rows added to its child collections are written with it.
                foreach (var children in _children.Values.OfType<ComponentCollection>().ToList()) result.Add(children.AddFor(this));
                data.ClearDirty();
                _isLoaded = true;
                IsValid = true;
                return result;
            }
            finally
            {
                ComponentStatus = ComponentProcessStatus.None;
            }
        }

        /// <summary>Writes the dirty columns of the row with this key.</summary>
        protected virtual Result UpdateInternal()
        {
            var data = UnderlyingDataStore;
            var keys = KeyColumnNames;
            // A key with no row is not found, whatever values come with it.
            if (Database.Scalar("SELECT COUNT(*) FROM " + TableName + " WHERE " + string.Join(" AND ", keys.Select((k, i) => k + " = @p" + i)),
                    keys.Select(k => data.GetValue(k)).ToArray()) is long n && n == 0)
                return NotFound();
            var result = CheckAllRequired();
            if (result.IsSuccess) result.Add(CheckChildrenInDatabase());
            if (!result.IsSuccess) return result;
            ComponentStatus = ComponentProcessStatus.Updating;
            try
            {
                if (UserInfo != null) SetStamp("MODBY", UserInfo.UserName, true);
                SetStamp("MODDTTM", ServerApplication.GetDateNow(), true);
                var names = Columns().Where(c => data.IsDirty(c) && !keys.Contains(c, StringComparer.OrdinalIgnoreCase)).ToList();
                if (names.Count == 0) return result;
                var values = names.Select(c => data.IsNull(c) ? null : data.GetValue(c)).Concat(keys.Select(k => data.GetValue(k))).ToArray();
                var sql = "UPDATE " + TableName + " SET " + string.Join(", ", names.Select((c, i) => c + " = @p" + i))
                          + " WHERE " + string.Join(" AND ", keys.Select((k, i) => k + " = @p" + (names.Count + i)));
                Database.Execute(sql, values);
                data.ClearDirty();
                return result;
            }
            finally
            {
                ComponentStatus = ComponentProcessStatus.None;
            }
        }

        /// <summary>Removes the row with this key.</summary>
        protected virtual Result DeleteInternal()
        {
            var result = Result.Success;
            var data = UnderlyingDataStore;
            var keys = KeyColumnNames;
            ComponentStatus = ComponentProcessStatus.Deleting;
            try
            {
                var sql = "DELETE FROM " + TableName + " WHERE " + string.Join(" AND ", keys.Select((k, i) => k + " = @p" + i));
                if (Database.Execute(sql, keys.Select(k => data.GetValue(k)).ToArray()) == 0)
                    return NotFound();
                _isLoaded = false;
                return result;
            }
            finally
            {
                ComponentStatus = ComponentProcessStatus.None;
            }
        }

        /// <summary>Reads the row with this key; NoDataFound where there is none.</summary>
        public virtual Result LoadByKey()
        {
            return LoadBy(KeyColumnNames);
        }

        /// <summary>Reads the row by the ID columns that are set, or by its key where it has no ID columns.</summary>
        public virtual Result LoadByID()
        {
            var data = UnderlyingDataStore;
            return LoadBy(_idColumns.Count > 0 ? _idColumns.Select(c => c.Column).Where(c => data.IsSet(c) && !data.IsNull(c)).ToList() : KeyColumnNames);
        }

        protected Result LoadBy(List<string> columns)
        {
            _loadTried = true;
            var data = UnderlyingDataStore;
            if (columns.Count == 0) return Result.NoDataFound;
            var sql = "SELECT * FROM " + TableName + " WHERE " + string.Join(" AND ", columns.Select((k, i) => k + " = @p" + i));
            ComponentStatus = ComponentProcessStatus.Loading;
            try
            {
                var rows = Database.Query(sql, columns.Select(c => data.GetValue(c)).ToArray());
                if (rows.Count == 0) return Result.NoDataFound;
                Fill(rows[0]);
                return Result.Success;
            }
            finally
            {
                ComponentStatus = ComponentProcessStatus.None;
            }
        }

        /// <summary>Sets the data object from a row of the table and marks it loaded.</summary>
        public void Fill(IDictionary<string, object> row)
        {
            var data = UnderlyingDataStore;
            // Children cached for another row (another key) are not this row's.
            var keys = KeyColumnNames;
            if (keys.Any(k => row.ContainsKey(k) && !Equals(Database.FromDb(row[k], data.ValueType(k)), data.GetValue(k)))) _children.Clear();
            var pending = new HashSet<string>(_lazyLoad ? row.Keys.Where(k => data.HasColumn(k) && data.IsDirty(k)) : Enumerable.Empty<string>(), StringComparer.OrdinalIgnoreCase);
            _lazyLoad = false;
            foreach (var pair in row)
            {
                if (!data.HasColumn(pair.Key) || pending.Contains(pair.Key)) continue;
                Type type = data.ValueType(pair.Key);
                data.SetValue(pair.Key, Database.FromDb(pair.Value, type));
                if (pair.Value is DBNull) data.SetNull(pair.Key); else data.SetNotNull(pair.Key);
            }
            data.ClearDirty();
            foreach (var column in pending) data.SetDirty(column);
            _isLoaded = true;
            _loadTried = true;
            IsValid = true;
        }

        /// <summary>The columns of the table that the data object holds.</summary>
        protected List<string> Columns()
        {
            var t = Schema;
            var data = UnderlyingDataStore;
            if (t != null && t.Columns.Count > 0)
                return t.Columns.Select(c => c.Name).Where(data.HasColumn).ToList();
            return Database.TableColumns(TableName).Where(data.HasColumn).ToList();
        }

        private void SetStamp(string column, object value, bool always = false)
        {
            var data = UnderlyingDataStore;
            if (!data.HasColumn(column) || !Columns().Contains(column, StringComparer.OrdinalIgnoreCase)) return;
            if (!always && !data.IsNull(column)) return;
            var type = data.ValueType(column);
            data.SetValue(column, Convert.ChangeType(value, Nullable.GetUnderlyingType(type) ?? type));
            data.SetNotNull(column);
            data.SetDirty(column);
        }

        private Result NotFound()
        {
            return new Result(ResultCode.Component_ErrorNotFound, ResultSeverity.Error, LoadLocalString("Component_ErrorNotFound", TableName, KeyText()));
        }

        private string KeyText()
        {
            return string.Join(", ", KeyColumnNames.Select(k => k + "=" + UnderlyingDataStore.GetValue(k)));
        }
        #endregion

        #region Transactions
        public Result BeginTransaction(string name)
        {
            try
            {
                Database.Savepoint(name);
                return Result.Success;
            }
            catch (Exception ex)
            {
                return new Result(ResultCode.Component_ErrorTransaction, ResultSeverity.Error, ex);
            }
        }

        public Result CommitTransaction(string name)
        {
            try
            {
                Database.Release(name);
                return Result.Success;
            }
            catch (Exception ex)
            {
                return new Result(ResultCode.Component_ErrorTransaction, ResultSeverity.Error, ex);
            }
        }

        /// <summary>Returns to the savepoint NAME; the rollback itself succeeds with no message.</summary>
        public Result RollBackTransaction(string name)
        {
            try
            {
                Database.RollbackTo(name);
                _isLoaded = false;
                return Result.Success;
            }
            catch (Exception ex)
            {
                return new Result(ResultCode.Component_ErrorTransaction, ResultSeverity.Error, ex);
            }
        }
        #endregion

        #region Children
        /// <summary>
        /// The cached child NAME, created from MONIKER on first use; the result's code is 30 for a new one, so
        /// that the caller sets its foreign key.
        /// </summary>
        protected Result GetChild(string moniker, string name, ref IComponent child, bool create)
        {
            IComponent cached;
            if (_children.TryGetValue(name, out cached))
            {
                child = cached;
                return Result.Success;
            }
            if (!create)
            {
                child = null;
                return Result.Success;
            }
            child = ServerApplication.NewComponent(moniker, UserInfo);
            if (child == null)
                return new Result(ResultCode.Component_ErrorNotFound, ResultSeverity.Error,
                    LoadLocalString("Component_ErrorMonikerNotFound", moniker));
            var c = child as Component;
            if (c != null) c.Parent = this;
            var cc = child as ComponentCollection;
            if (cc != null) cc.Parent = this;
            _children[name] = child;
            return Result.NewInstanceCreated;
        }

        protected Result GetChild(string moniker, string name, out IComponent child)
        {
            child = null;
            return GetChild(moniker, name, ref child, true);
        }

        protected Result SetChild(string moniker, string name, IComponent child)
        {
            if (child == null) _children.Remove(name); else _children[name] = child;
            return Result.Success;
        }

        protected Result RemoveChild(string moniker, string name)
        {
            _children.Remove(name);
            return Result.Success;
        }
        #endregion

        #region Framework interfaces
        ISite System.ComponentModel.IComponent.Site { get; set; }
        public event System.EventHandler Disposed;
        public void Dispose()
        {
            var handler = Disposed;
            if (handler != null) handler(this, EventArgs.Empty);
        }
        XmlSchema IXmlSerializable.GetSchema() { return null; }
        void IXmlSerializable.ReadXml(XmlReader reader) { }
        void IXmlSerializable.WriteXml(XmlWriter writer) { }
        #endregion
    }
}
