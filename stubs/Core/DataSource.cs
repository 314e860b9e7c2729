// Stand-in for the vendor framework (Welririx.Core.Data): selects by common IDs. A SchemaLoader builds the schema
// of a component named by its common ID (CDBSchema), a DataSource selects from its table the fields, filters and
// order given as operatives, and answers the rows as a DataSetPager. BulkUpdateService (Welririx.Core) changes
// every reference to a component. CommonIDPath turns a path of common IDs through foreign keys into SQL.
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
            if (where != null && where.Count > 0) sql += " WHERE " + where.ToSql(c.ColumnFor, values, c.Schema);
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

namespace Welririx.Core
{
    public static partial class ServerApplication
    {
        /// <summary>The schema loader of a data provider.</summary>
        public static Welririx.Core.Data.SchemaLoader GetSchemaLoader(Welririx.Core.Data.DataProvider provider)
        {
            return new Welririx.Core.Data.SchemaLoader(provider);
        }
    }
}

namespace Welririx.Core.Data
{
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
        Welririx.Core.Business.ComponentProcessStatus Welririx.Core.Business.IReadOnlyComponent.ComponentStatus { get { return Welririx.Core.Business.ComponentProcessStatus.None; } }
    }
}

namespace Welririx.Core.Business
{
    public abstract partial class Component
    {
        /// <summary>True where a column has changed since the component was read or saved.</summary>
        public bool IsChanged { get { var data = UnderlyingDataStore; return Columns().Any(data.IsDirty); } }
    }
}
