// Stand-in for the vendor framework (Welririx.Core.Business): a collection of components. Its own data object
// holds the filter: Load selects the child's table where the columns set on the collection match, and builds
// one child component a row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.Core.Data.Paging
{
    /// <summary>Something that loads its rows a page at a time.</summary>
    public interface IPager
    {
    }
}

namespace Welririx.Core.Business
{
    /// <summary>A component that is a code of a code table: code, description, effective and expiry dates.</summary>
    public interface IComponentCode : IComponent
    {
        string Code { get; set; }
        string Description { get; set; }
        DateTime EffectiveDate { get; set; }
        DateTime ExpireDate { get; set; }
    }

    /// <summary>A collection of codes.</summary>
    public interface IComponentCodeCollection : IComponentCollection
    {
    }

    /// <summary>A collection of components.</summary>
    public interface IComponentCollection : IComponent, IEnumerable
    {
        Result Load(Welririx.Core.Data.DBOperativeCollection where);
        Result Load(Welririx.Core.Data.DBOperativeCollection select, Welririx.Core.Data.DBOperativeCollection where);
        Result FindByKey(object key, ref IComponent component);
        Result RemoveByKey(object key);
        Result AddUnique(IComponent item);
        Result CopyFrom(IComponentCollection other);
        Result Load(Welririx.Core.Data.DBOperativeCollection select, Welririx.Core.Data.DBOperativeCollection where, Welririx.Core.Data.DBOperativeCollection orderBy);
        IComponent NewChild();
        Result Add(IComponent item);
        Result Add(System.Collections.Generic.IEnumerable<IComponent> items);
        void SetClean();
        int Count { get; }
        IComponent this[int index] { get; }
        Result Clear();
        int MaxCollectionRecords { get; set; }
        Result GetDatabaseCount(ref int count);
        void SetOrderBy(string property, Welririx.Core.Data.OrderByDirection direction);
        Result Load(Welririx.Core.Data.DBOperativeCollection where, bool distinct);
        Result Load(Welririx.Core.Data.DBOperativeCollection select, Welririx.Core.Data.DBOperativeCollection where,
            Welririx.Core.Data.DBOperativeCollection orderBy, bool noNullRec, bool requiresJoin, Welririx.Core.Data.Mapping.MappingScope scope);
        int StartRecord { get; set; }
        int MaxRecords { get; set; }
        bool AutoPage { get; set; }
        string ChildListCompMoniker { get; }
    }

    /// <summary>The base of the generated collections (XCollectionBase).</summary>
    [Serializable]
    public abstract partial class ComponentCollection : Component, IComponentCollection, ICollection, IListSource, Welririx.Core.Data.Paging.IPager
    {
        private readonly List<IComponent> _items = new List<IComponent>();

        protected ComponentCollection() { }
        protected ComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>The moniker of the member components.</summary>
        protected abstract string ChildMoniker { get; }

        /// <summary>The moniker of the member components, as the framework's callers name it.</summary>
        public string ChildListCompMoniker { get { return ChildMoniker; } }

        /// <summary>The first row (1-based) a load reads; with MaxRecords, one page.</summary>
        public int StartRecord { get; set; }

        /// <summary>Whether a load reads page after page (the stand-in reads the one page asked for).</summary>
        public bool AutoPage { get; set; }

        public string ItemMoniker { get { return ChildMoniker; } }

        public int Count { get { AutoLoadChild(); return _items.Count; } }

        public IComponent this[int index] { get { return _items[index]; } }

        public Result Clear() { _items.Clear(); IsLoaded = false; return Result.Success; }

        public virtual Result Add(IComponent item) { _items.Add(item); return Result.Success; }

        /// <summary>A child collection (of a parent component) that holds nothing and was not loaded loads on first use.</summary>
        public IEnumerator GetEnumerator() { AutoLoadChild(); return _items.GetEnumerator(); }

        /// <summary>A collection's key columns are those of its members; it has none to auto-load by.</summary>
        protected override bool CanAutoLoad(string name) { return false; }

        /// <summary>Loads the rows of the member table that match the columns set on this collection.</summary>
        public override Result Load() { return Load(null, null, null, false, false, null); }

        /// <summary>Loads the rows that match the columns set on this collection and the operatives WHERE.</summary>
        public override Result Load(Welririx.Core.Data.DBOperativeCollection select, Welririx.Core.Data.DBOperativeCollection where,
            Welririx.Core.Data.DBOperativeCollection orderBy, bool noNullRec, bool requiresJoin, Welririx.Core.Data.Mapping.MappingScope scope)
        {
            _items.Clear();
            var data = UnderlyingDataStore;
            // The values set on the collection, not the defaults its data object starts with (WEEKDAY "Y"...).
            var filters = Columns().Where(c => !data.IsNull(c) && data.IsSet(c)).ToList();
            var values = filters.Select(c => data.GetValue(c)).ToList();
            var sql = "SELECT * FROM " + TableName;
            var terms = filters.Select((c, i) => c + " = @p" + i).ToList();
            if (where != null && where.Count > 0) terms.Add("(" + where.ToSql(ColumnOf, values, Schema) + ")");
            if (terms.Count > 0)
                sql += " WHERE " + string.Join(" AND ", terms);
            var keys = KeyColumnNames;
            _countSql = "SELECT COUNT(*) FROM " + TableName + (terms.Count > 0 ? " WHERE " + string.Join(" AND ", terms) : "");
            _countValues = values.ToArray();
            if ((orderBy == null || orderBy.Count == 0) && _orderBy.Count > 0) orderBy = _orderBy;
            if (orderBy != null && orderBy.Count > 0)
                sql += " ORDER BY " + string.Join(", ", orderBy.OfType<Welririx.Core.Data.IDOperativeByCommonID>()
                    .Select(o => ColumnOf(o.Field) + (o.Direction == Welririx.Core.Data.OrderByDirection.Descending ? " DESC" : "")));
            else if (keys.Count > 0) sql += " ORDER BY " + string.Join(", ", keys);
            if (MaxRecords > 0) sql += " LIMIT " + MaxRecords;
            if (StartRecord > 1) sql += (MaxRecords > 0 ? "" : " LIMIT -1") + " OFFSET " + (StartRecord - 1);
            ComponentStatus = ComponentProcessStatus.Loading;
            try
            {
                foreach (var row in Database.Query(sql, values.ToArray()))
                {
                    var child = ServerApplication.NewComponent(ChildMoniker, UserInfo) as Component;
                    if (child == null)
                        return new Result(ResultCode.Component_ErrorNotFound, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorMonikerNotFound", ChildMoniker));
                    child.Fill(row);
                    child.Parent = this;
                    _items.Add(child);
                }
            }
            finally
            {
                ComponentStatus = ComponentProcessStatus.None;
            }
            IsLoaded = true;
            return _items.Count == 0 ? Result.NoDataFound : Result.Success;
        }

        /// <summary>Updates every member.</summary>
        public override Result Update()
        {
            var result = Result.Success;
            foreach (var item in _items) result.Add(item.Update());
            return result;
        }

        /// <summary>Adds every member that is not in the database yet.</summary>
        public override Result Add()
        {
            var result = Result.Success;
            foreach (var item in _items)
            {
                var ro = item as IReadOnlyComponent;
                if (ro == null || !ro.IsLoaded) result.Add(item.Add());
            }
            return result;
        }

        /// <summary>Adds the members not in the database yet, each given PARENT's key where its column of that name is empty.</summary>
        internal Result AddFor(Component parent)
        {
            foreach (var item in _items.OfType<Component>().Where(c => !c.IsLoaded))
                foreach (var key in parent.KeyColumnNames.Where(k => item.UnderlyingDataStore.HasColumn(k) && item.IsNull(k)))
                    item.SetDataValue(key, parent.GetDataValue(key));
            return Add();
        }

        /// <summary>Deletes every member.</summary>
        public override Result Delete()
        {
            var result = Result.Success;
            foreach (var item in _items) result.Add(item.Delete());
            if (result.IsSuccess) _items.Clear();
            return result;
        }

        public override Result LoadByKey() { return Load(); }

        #region Framework interfaces
        void ICollection.CopyTo(Array array, int index) { ((ICollection)_items).CopyTo(array, index); }
        bool ICollection.IsSynchronized { get { return false; } }
        object ICollection.SyncRoot { get { return _items; } }
        bool IListSource.ContainsListCollection { get { return false; } }
        IList IListSource.GetList() { return _items; }
        #endregion
    }
}

namespace Welririx.Core
{
    using Welririx.Core.Business;

    /// <summary>The base of the code components: a row of a code table keyed by its code.</summary>
    [Serializable]
    public abstract class ComponentCode : Component, IComponentCode
    {
        /// <summary>The columns every code table has.</summary>
        public interface IComponentCodeData : IComponentData
        {
            DateTime ADDDTTM { get; set; }
            string ADDBY { get; set; }
            string MODBY { get; set; }
            DateTime MODDTTM { get; set; }
            DateTime EFFDATE { get; set; }
            DateTime EXPDATE { get; set; }
            string CODE { get; set; }
            string DESCRIPT { get; set; }
        }

        /// <summary>The base of the generated code data classes.</summary>
        [Serializable]
        public abstract class ComponentCodeData<T> : ComponentData<T> where T : ComponentCodeData<T>
        {
            protected ComponentCodeData() { }
            protected ComponentCodeData(int columnCount) : base(columnCount) { }

            public string ADDBY;
            public DateTime ADDDTTM;
            public string CODE;
            public string DESCRIPT;
            public DateTime EFFDATE;
            public DateTime EXPDATE;
            public string MODBY;
            public DateTime MODDTTM;
        }

        protected IComponentCodeData _componentCodeData;
        private string _codeColumn = "CODE", _descriptionColumn = "DESCRIPT", _effectiveColumn = "EFFDATE", _expireColumn = "EXPDATE";

        protected ComponentCode() { }
        protected ComponentCode(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        /// <summary>Names the code table, its common ID and its code, description and date columns.</summary>
        protected void Init(string COMMON_ID, string COMPONENT_TYPE, string COLUMN_CODE, string COLUMN_DESCRIPT,
            string COLUMN_EFFDATE, string COLUMN_EXPDATE)
        {
            m_sTableName = COMMON_ID;
            _codeColumn = COLUMN_CODE;
            _descriptionColumn = COLUMN_DESCRIPT;
            _effectiveColumn = COLUMN_EFFDATE;
            _expireColumn = COLUMN_EXPDATE;
            KeyColumns.Clear();
            KeyColumns.Add(new DBRef(COMMON_ID, COLUMN_CODE));
        }

        public virtual string Code
        {
            get { return (string)GetDataValue(_codeColumn); }
            set { SetDataValue(_codeColumn, value ?? NullDefault.StringDefault); NotifyParent(); }
        }

        public virtual string Description
        {
            get { if (CanAutoLoad(_descriptionColumn)) LoadByKey(); return (string)GetDataValue(_descriptionColumn); }
            set { SetDataValue(_descriptionColumn, value ?? NullDefault.StringDefault); }
        }

        public virtual DateTime EffectiveDate
        {
            get { return (DateTime)GetDataValue(_effectiveColumn); }
            set { SetDataValue(_effectiveColumn, value); }
        }

        public virtual DateTime ExpireDate
        {
            get { return (DateTime)GetDataValue(_expireColumn); }
            set { SetDataValue(_expireColumn, value); }
        }

        /// <summary>In effect today: not expired before today and effective by today.</summary>
        public override bool IsEffective
        {
            get
            {
                DateTime today = ServerApplication.GetDateToday();
                return (ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= today)
                       && (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= today);
            }
        }
    }

    /// <summary>The base of the generated code collections.</summary>
    [Serializable]
    public abstract class ComponentCodeCollection : ComponentCollection, IComponentCodeCollection
    {
        protected ComponentCodeCollection() { }
        protected ComponentCodeCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
    }
}
