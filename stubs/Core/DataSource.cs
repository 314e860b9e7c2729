// Stand-in for the vendor framework (Welririx.Core.Data): selects by common IDs. A SchemaLoader builds the schema
// of a component named by its common ID (CDBSchema), a DataSource selects from its table the fields, filters and
// order given as operatives, and answers the rows as a DataSetPager. BulkUpdateService (Welririx.Core) changes
// every reference to a component.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Data.Paging
{
    /// <summary>The rows of a select (one table).</summary>
    public class DataSetPager : DataSet, IPager
    {
    }
}

namespace Welririx.Core.Data
{
    /// <summary>The schema of a select: the component of the base common ID (its table and columns).</summary>
    public class CDBSchema
    {
        internal Component Base;
        internal List<string> Joins = new List<string>();
    }

    /// <summary>Builds the schema of a select from common IDs ("Database", "Component[.Link...]").</summary>
    public class SchemaLoader
    {
        private readonly IAccessUser _user;

        public SchemaLoader(DataProvider provider) { _user = Welririx.Core.Security.UserSecurityService.CurrentUser; }

        public Result GenerateSchemaByCommonID(string database, string commonId, ref CDBSchema schema)
        {
            var component = ServerApplication.NewComponent("Welririx." + database + "." + commonId.Split('.')[0], _user) as Component;
            if (component == null || component.Schema == null)
                return new Result(ResultCode.Component_ErrorNotFound, ResultSeverity.Error, "No component has the common ID " + database + "." + commonId + ".");
            schema = new CDBSchema { Base = component };
            return Result.Success;
        }

        /// <summary>A link the select may name; the stand-in reads linked fields through the link (ColumnOf).</summary>
        public Result AddToSchemaByCommonID(string database, string commonId, ref CDBSchema schema)
        {
            if (schema == null) return new Result(ResultCode.Component_ErrorRequired, ResultSeverity.Error, "No schema to add " + commonId + " to.");
            schema.Joins.Add(commonId);
            return Result.Success;
        }
    }

    /// <summary>Selects from the table of a schema.</summary>
    public class DataSource
    {
        private CDBSchema _schema;

        public Result Init(CDBSchema schema, DataProvider provider)
        {
            _schema = schema;
            return schema == null ? new Result(ResultCode.Component_ErrorRequired, ResultSeverity.Error, "No schema.") : Result.Success;
        }

        /// <summary>SELECT the fields of SELECT (all where none) WHERE the filters ORDER BY the sort terms.</summary>
        public Result Select_AsSingleTable(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy, ref DataSetPager pager)
        {
            var c = _schema.Base;
            var values = new List<object>();
            var fields = select == null ? new List<string>() : select.OfType<IDOperativeByCommonID>().Select(o => c.ColumnFor(o.Field)).ToList();
            var sql = "SELECT " + (fields.Count > 0 ? string.Join(", ", fields) : "*") + " FROM " + c.TableName;
            if (where != null && where.Count > 0) sql += " WHERE " + where.ToSql(c.ColumnFor, values);
            if (orderBy != null && orderBy.Count > 0)
                sql += " ORDER BY " + string.Join(", ", orderBy.OfType<IDOperativeByCommonID>()
                    .Select(o => c.ColumnFor(o.Field) + (o.Direction == OrderByDirection.Descending ? " DESC" : "")));
            var parameters = new DBParameterCollection();
            parameters.AddRange(values.Select((v, i) => new DBParameter("@p" + i, v)));
            DataSet ds;
            var result = DataServices.ExecSQL(DataProvider.Default, sql, parameters, out ds);
            pager = new DataSetPager();
            foreach (DataTable t in ds.Tables.Cast<DataTable>().ToList())
            {
                ds.Tables.Remove(t);
                pager.Tables.Add(t);
            }
            return result;
        }
    }
}

namespace Welririx.Core
{
    using Welririx.Core.Data;

    /// <summary>Changes every reference to a component: the columns of the components in the build whose foreign key
    /// names its table get the new key (1, the null record, detaches them).</summary>
    public static class BulkUpdateService
    {
        public static Result ChangeAllReferences(Type componentInterface, int oldKey, int newKey)
        {
            var target = ServerApplication.NewComponent(componentInterface.FullName, Welririx.Core.Security.UserSecurityService.CurrentUser) as Component;
            if (target == null || target.Schema == null)
                return new Result(ResultCode.Component_ErrorNotFound, ResultSeverity.Error, "No component is named " + componentInterface.FullName + ".");
            var table = target.Schema.ProductFamily + "." + target.TableName;
            var done = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var result = Result.Success;
            foreach (var type in AppDomain.CurrentDomain.GetAssemblies().Where(a => a.GetName().Name.StartsWith("Welririx", StringComparison.Ordinal))
                         .SelectMany(a => a.GetTypes())
                         .Where(t => typeof(Component).IsAssignableFrom(t) && !t.IsAbstract && !typeof(ComponentCollection).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null))
            {
                SchemaTable schema;
                try { schema = ((Component)Activator.CreateInstance(type)).Schema; }
                catch (Exception) { continue; }
                if (schema == null || string.IsNullOrEmpty(schema.Name)) continue;
                foreach (var column in schema.Columns.Where(col => string.Equals(col.FKey, table, StringComparison.OrdinalIgnoreCase)))
                {
                    if (!done.Add(schema.Name + "." + column.Name)) continue;
                    Database.Execute("UPDATE " + schema.Name + " SET " + column.Name + " = @p0 WHERE " + column.Name + " = @p1", newKey, oldKey);
                }
            }
            return result;
        }
    }
}
