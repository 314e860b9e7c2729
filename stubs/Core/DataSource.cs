// Stand-in for the vendor framework (Welririx.Core.Data): a data source built from a schema of common IDs
// ("Root.Property.Sub..."), selecting fields of the root component's table and of the tables its foreign keys
// reach, as one table of rows. A path through a foreign key becomes a correlated subquery (CommonIDPath).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Welririx.Core.Business;

namespace Welririx.Core.Data
{
    /// <summary>The rows a data source selected.</summary>
    public class DataSetPager : DataSet
    {
    }

    /// <summary>A schema of common-ID paths from one root component.</summary>
    public class CDBSchema
    {
        public string Product;
        public string Root;
        public List<string> Paths = new List<string>();
    }

    /// <summary>Builds schemas from common-ID paths.</summary>
    public class SchemaLoader
    {
        public Result GenerateSchemaByCommonID(string product, string path, ref CDBSchema schema)
        {
            schema = new CDBSchema { Product = product, Root = path.Split('.')[0] };
            return AddToSchemaByCommonID(product, path, ref schema);
        }

        public Result AddToSchemaByCommonID(string product, string path, ref CDBSchema schema)
        {
            if (schema == null || CommonIDPath.SchemaOf(product + "." + schema.Root) == null)
                return new Result(ResultCode.Component_ErrorNotFound, ResultSeverity.Error,
                    ServerApplication.Strings.LoadLocalString("Component_ErrorMonikerNotFound", product + "." + path));
            schema.Paths.Add(path);
            return Result.Success;
        }
    }

    /// <summary>Selects the fields of a schema where the operatives hold.</summary>
    public class DataSource
    {
        private CDBSchema _schema;

        public Result Init(CDBSchema schema, DataProvider provider)
        {
            _schema = schema;
            return Result.Success;
        }

        /// <summary>One row per row of the root table that matches WHERE, one column per field of SELECT.</summary>
        public Result Select_AsSingleTable(DBOperativeCollection select, DBOperativeCollection where, out DataSetPager ds)
        {
            ds = new DataSetPager();
            var root = CommonIDPath.SchemaOf(_schema.Product + "." + _schema.Root);
            Func<string, string> columnOf = f => CommonIDPath.Expression(root, root.Name, f.Split('.').Skip(1).ToList());
            var fields = select.OfType<IDOperativeByCommonID>().Select((o, i) => columnOf(o.Field) + " AS F" + i).ToList();
            var values = new List<object>();
            var sql = "SELECT " + string.Join(", ", fields) + " FROM " + root.Name;
            if (where != null && where.Count > 0) sql += " WHERE " + where.ToSql(columnOf, values);
            DataSet set;
            var parameters = new DBParameterCollection();
            parameters.AddRange(values.Select((v, i) => new DBParameter("@p" + i, v)));
            var result = DataServices.ExecSQL(DataProvider.Default, sql, parameters, out set);
            foreach (DataTable t in set.Tables.Cast<DataTable>().ToList())
            {
                set.Tables.Remove(t);
                ds.Tables.Add(t);
            }
            return result;
        }
    }

    /// <summary>Turns a path of common IDs from a component's table into an SQL expression.</summary>
    public static class CommonIDPath
    {
        private static int _alias;

        /// <summary>The schema of the component MONIKER without its "Welririx." prefix (AssetManagement.Asset).</summary>
        public static SchemaTable SchemaOf(string commonID)
        {
            var c = ServerApplication.NewComponent("Welririx." + commonID, null) as Component;
            return c == null ? null : c.Schema;
        }

        /// <summary>
        /// The column of SCHEMA (as ALIAS) whose common ID is PATH[0]; where the path goes on through a foreign key, the
        /// value in the referenced table, read by a subquery (or the foreign key itself where the path names the key).
        /// </summary>
        public static string Expression(SchemaTable schema, string alias, IList<string> path)
        {
            var whole = string.Join(".", path);
            var column = schema.Columns.FirstOrDefault(c => string.Equals(c.CommonID, whole, StringComparison.OrdinalIgnoreCase));
            if (column != null) return alias + "." + column.Name;
            column = schema.Columns.FirstOrDefault(c => string.Equals(c.CommonID, path[0], StringComparison.OrdinalIgnoreCase))
                         ?? schema.Columns[path[0]];
            if (column == null) throw new ArgumentException("No column of " + schema.Name + " has the common ID " + path[0] + ".");
            var own = alias + "." + column.Name;
            if (path.Count == 1 || string.IsNullOrEmpty(column.FKeyAsCommonID)) return own;
            var target = SchemaOf(column.FKeyAsCommonID);
            if (target == null) return own;
            var next = target.Columns.FirstOrDefault(c => string.Equals(c.CommonID, path[1], StringComparison.OrdinalIgnoreCase));
            if (path.Count == 2 && next != null && string.Equals(next.Name, column.FKeyColName, StringComparison.OrdinalIgnoreCase)) return own;
            var a = "j" + System.Threading.Interlocked.Increment(ref _alias);
            return "(SELECT " + Expression(target, a, path.Skip(1).ToList()) + " FROM " + target.Name + " " + a
                   + " WHERE " + a + "." + column.FKeyColName + " = " + own + ")";
        }
    }
}

namespace Welririx.Core
{
    public static partial class ServerApplication
    {
        /// <summary>The schema loader of a data provider.</summary>
        public static Welririx.Core.Data.SchemaLoader GetSchemaLoader(Welririx.Core.Data.DataProvider provider)
        {
            return new Welririx.Core.Data.SchemaLoader();
        }
    }
}
