// Stand-in for the vendor framework (Welririx.Core.Business): clearing a component for reuse, its moniker, the
// load by operatives alone, and a collection's sort order and database count.
using System;
using System.Linq;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
    public abstract partial class Component
    {
        /// <summary>The moniker this component is created by: its class's full name.</summary>
        public string MonikerName { get { return GetType().FullName; } }

        /// <summary>Drops the cached children of agency (configured) attributes; the stand-in caches them with the others.</summary>
        public virtual Result ClearAgencyChildren()
        {
            return Result.Success;
        }

        /// <summary>Reads the first row that matches the operatives WHERE (alone: the values held now are replaced).</summary>
        public virtual Result Load(DBOperativeCollection where)
        {
            if (where == null || where.Count == 0) return Load();
            _loadTried = true;
            var values = new System.Collections.Generic.List<object>();
            var sql = "SELECT * FROM " + TableName + " WHERE " + where.ToSql(ColumnOf, values, Schema) + " LIMIT 1";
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
    }

    public abstract partial class ComponentCollection
    {
        private readonly DBOperativeCollection _orderBy = new DBOperativeCollection();
        private string _countSql;
        private object[] _countValues;

        /// <summary>The most rows a load reads (0: all); the same as MaxRecords.</summary>
        public int MaxCollectionRecords { get { return MaxRecords; } set { MaxRecords = value; } }

        /// <summary>Sorts the next loads by the property PROPERTY (a common ID) in DIRECTION.</summary>
        public void SetOrderBy(string property, OrderByDirection direction)
        {
            _orderBy.Add(new IDOperativeByCommonID("", property, direction));
        }

        /// <summary>The number of rows in the database that the last load's filter matches (all rows, not capped).</summary>
        public Result GetDatabaseCount(ref int count)
        {
            if (_countSql == null) { count = 0; return Result.NoDataFound; }
            count = Convert.ToInt32(Database.Scalar(_countSql, _countValues));
            return Result.Success;
        }
    }
}
