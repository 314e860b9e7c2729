// Stand-in for the vendor framework's query layer (Welririx.Core.Data): a schema built from common IDs
// (SchemaLoader, CDBSchema) and a data source that selects from it into a DataSet (DataSource, DataSetPager).
// A common ID "Family.Component" names the table of the component Welririx.Family.Component; a field
// "Component.Property" names the column whose CommonID is Property.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Welririx.Core.Business;

namespace Welririx.Core.Data
{
    /// <summary>The schema of a query: the component tables it reads.</summary>
    public class CDBSchema
    {
        public readonly List<SchemaTable> Tables = new List<SchemaTable>();

        /// <summary>The column of FIELD ("Component.Property").</summary>
        public string ColumnOf(string field)
        {
            var parts = field.Split('.');
            var table = Tables.FirstOrDefault(t => string.Equals(t.CommonID, parts[0], StringComparison.OrdinalIgnoreCase)) ?? Tables.FirstOrDefault();
            var name = parts.Length > 1 ? parts[1] : parts[0];
            var column = table == null ? null : table.Columns.FirstOrDefault(c => string.Equals(c.CommonID, name, StringComparison.OrdinalIgnoreCase)) ?? table.Columns[name];
            if (column == null) throw new ArgumentException("No column has the common ID " + field + ".");
            return column.Name;
        }
    }

    /// <summary>Builds a CDBSchema from the components' own schemas.</summary>
    public class SchemaLoader
    {
        public SchemaLoader(DataProvider provider) { }

        /// <summary>Adds the table of the component FAMILY.COMMONID.</summary>
        public Result GenerateSchemaByCommonID(string family, string commonId, ref CDBSchema schema)
        {
            if (schema == null) schema = new CDBSchema();
            var component = ServerApplication.NewComponent("Welririx." + family + "." + commonId, null) as Component;
            var table = component == null ? null : component.Schema;
            if (table == null)
                return new Result(ResultCode.Component_ErrorNotFound, ResultSeverity.Error,
                    ServerApplication.Strings.LoadLocalString("Component_ErrorMonikerNotFound", family + "." + commonId));
            schema.Tables.Add(table);
            return Result.Success;
        }

        /// <summary>Checks that the field ("Component.Property") is a column of the schema.</summary>
        public Result AddToSchemaByCommonID(string family, string field, ref CDBSchema schema)
        {
            try
            {
                schema.ColumnOf(field);
                return Result.Success;
            }
            catch (ArgumentException ex)
            {
                return new Result(ResultCode.Component_ErrorNotFound, ResultSeverity.Error, ex);
            }
        }
    }

    /// <summary>The rows a data source selected.</summary>
    public class DataSetPager : DataSet
    {
    }

    /// <summary>Selects rows of a schema's table.</summary>
    public class DataSource
    {
        private CDBSchema _schema;

        public Result Init(CDBSchema schema, DataProvider provider)
        {
            _schema = schema;
            return Result.Success;
        }

        /// <summary>SELECT COLUMNS FROM the table WHERE FILTERS ORDER BY ORDERS, into one table.</summary>
        public Result Select_AsSingleTable(DBOperativeCollection columns, DBOperativeCollection filters, DBOperativeCollection orders, out DataSetPager dataSet)
        {
            dataSet = new DataSetPager();
            var values = new List<object>();
            var select = columns == null || columns.Count == 0 ? "*"
                : string.Join(", ", columns.OfType<IDOperativeByCommonID>().Select(c => _schema.ColumnOf(c.Field)));
            var sql = "SELECT " + select + " FROM " + _schema.Tables[0].Name;
            if (filters != null && filters.Count > 0) sql += " WHERE " + filters.ToSql(_schema.ColumnOf, values);
            if (orders != null && orders.Count > 0)
                sql += " ORDER BY " + string.Join(", ", orders.OfType<IDOperativeByCommonID>()
                    .Select(o => _schema.ColumnOf(o.Field) + (o.Direction == OrderByDirection.Descending ? " DESC" : "")));
            var parameters = new DBParameterCollection();
            for (int i = 0; i < values.Count; i++) parameters.Add(new DBParameter("@p" + i, values[i]));
            DataSet ds;
            var result = DataServices.ExecSQL(DataProvider.Default, sql, parameters, out ds);
            foreach (DataTable t in ds.Tables.Cast<DataTable>().ToList())
            {
                ds.Tables.Remove(t);
                dataSet.Tables.Add(t);
            }
            return result;
        }
    }

    public static class ReadOnlyComponentExtensions
    {
        /// <summary>The data provider of the user or component (the process's database).</summary>
        public static DataProvider GetProvider(this IReadOnlyComponent component) { return DataProvider.Default; }
    }
}

namespace Welririx.Core
{
    /// <summary>The signed-in user reads as a loaded, valid component (the query layer asks it for its provider).</summary>
    public partial class UserInfo : Welririx.Core.Business.IReadOnlyComponent
    {
        bool Welririx.Core.Business.IReadOnlyComponent.IsLoaded { get { return true; } }
        bool Welririx.Core.Business.IReadOnlyComponent.IsValid { get { return true; } }
    }
}

namespace Welririx.Core.Business
{
    public abstract partial class Component
    {
        /// <summary>True where a column has changed since the component was read or saved.</summary>
        public bool IsChanged { get { var data = UnderlyingDataStore; return Columns().Any(data.IsDirty); } }

        /// <summary>Reads the first row that matches the columns set on this component and WHERE.</summary>
        public Result Load(Welririx.Core.Data.DBOperativeCollection where) { return Load(null, where, null, false, false, null); }
    }
}
