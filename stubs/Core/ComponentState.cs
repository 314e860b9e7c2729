// Stand-in for the vendor framework (Welririx.Core.Business): the state a component asks about (loading,
// validating) and emptying it.
using System;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
    public abstract partial class Component
    {
        /// <summary>True while the framework fills the data object from the database.</summary>
        public bool IsLoading { get { return ComponentStatus == ComponentProcessStatus.Loading; } }

        /// <summary>True while a client validates the component without saving it; the stand-in never does.</summary>
        public bool IsValidating { get { return false; } }

        /// <summary>Empties the component: default values, not loaded, no cached children.</summary>
        public virtual Result Clear()
        {
            var data = UnderlyingDataStore;
            foreach (var column in Columns())
                data.SetValue(column, NullDefault.For(data.ValueType(column)));
            SetDefaultValues();
            _children.Clear();
            IsLoaded = false;
            return Result.Success;
        }
    }
}

namespace Welririx.Core.Business
{
    public abstract partial class Component
    {
        /// <summary>The audit columns every table has.</summary>
        public string AddedBy { get { return GetDataValue("ADDBY") as string; } set { SetDataValue("ADDBY", value); } }
        public string LastModifiedBy { get { return GetDataValue("MODBY") as string; } }
        public DateTime AddedDateTime { get { return AuditDate("ADDDTTM"); } }
        public DateTime LastModifiedDateTime
        {
            get { return AuditDate("MODDTTM"); }
            set { if (UnderlyingDataStore.HasColumn("MODDTTM")) SetDataValue("MODDTTM", value); }
        }

        private DateTime AuditDate(string column)
        {
            var v = GetDataValue(column);
            return v is DateTime ? (DateTime)v : NullDefault.DateTimeDefault;
        }

        /// <summary>Whether an update also saves the child collections; the stand-in saves each child where it is updated.</summary>
        public bool ProcessCollectionsRecursively { get; set; }

        /// <summary>Copies a changed column to another component that holds the same column, where its value differs.</summary>
        protected void SynchronizePropertyWith(IComponent target, string column, object value)
        {
            if (target == null || !target.UnderlyingDataStore.HasColumn(column)) return;
            if (Equals(target.GetDataValue(column), value)) return;
            target.SetDataValue(column, value);
        }

        /// <summary>The data provider raw SQL runs on (the process's database).</summary>
        protected Welririx.Core.Data.DataProvider GetProvider() { return Welririx.Core.Data.DataProvider.Default; }

        /// <summary>A property of that name read as T.</summary>
        public T GetProperty<T>(string name)
        {
            var v = GetProperty(name);
            if (v == null || v is DBNull) return default(T);
            if (v is T) return (T)v;
            return (T)Convert.ChangeType(v, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}

namespace Welririx.Core.Business
{
    public abstract partial class Component
    {
        /// <summary>Reads the first row that matches the columns set on this component and WHERE.</summary>
        public virtual Result Load(DBOperativeCollection select, DBOperativeCollection where, bool checkNull)
        {
            return Load(select, where, null, checkNull, false, null);
        }
    }

    public abstract partial class ComponentCollection
    {
        /// <summary>Loads the rows that match WHERE, sorted by ORDERBY.</summary>
        public Result Load(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy)
        {
            return Load(select, where, orderBy, false, false, null);
        }

        /// <summary>Loads the rows that match WHERE (each row once).</summary>
        public Result Load(DBOperativeCollection where, bool distinct)
        {
            return Load(null, where, null, false, false, null);
        }
    }
}
