// Stand-in for the vendor framework (Welririx.Core.Data): query criteria (operatives) that a collection's or a
// component's Load turns into a WHERE clause. A field is named by common IDs, "Table.Property[.Sub]": the
// property is the column of the loading component whose CommonID it is.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Welririx.Core.Data.Mapping
{
    /// <summary>How far a load maps its joins. It drives nothing here.</summary>
    public class MappingScope
    {
        /// <summary>Map the base class only.</summary>
        public static readonly MappingScope BaseClass = new MappingScope();
        public static readonly MappingScope OneToOne = new MappingScope();
        public static readonly MappingScope OneToMany = new MappingScope();
        public static MappingScope operator |(MappingScope a, MappingScope b) { return a ?? b; }
    }
}

namespace Welririx.Core.Data
{
    /// <summary>The comparison of an operative.</summary>
    public enum ComparisonOperator
    {
        Equal,
        NotEqual,
        GreaterThan,
        GreaterThanOrEqual,
        LessThan,
        LessThanOrEqual,
        Like,
        In,
        /// <summary>IS NULL (the value is null).</summary>
        Is,
        /// <summary>IS NOT NULL.</summary>
        IsNot
    }

    /// <summary>The direction of a sort.</summary>
    public enum OrderByDirection
    {
        Ascending,
        Descending
    }

    /// <summary>How an operative joins the one before it; None takes And.</summary>
    public enum Concatinator
    {
        None,
        And,
        Or
    }

    /// <summary>One term of a WHERE clause.</summary>
    public abstract class DBOperative
    {
        /// <summary>How this term joins the term before it.</summary>
        public Concatinator Concat = Concatinator.And;

        /// <summary>SQL for this term; COLUMNOF maps a field to a column of SCHEMA, VALUES collects the parameters.</summary>
        public abstract string ToSql(Func<string, string> columnOf, List<object> values, SchemaTable schema);
    }

    /// <summary>A comparison of a field, named by common IDs, with a value.</summary>
    public class IDOperativeByCommonID : DBOperative
    {
        public IDOperativeByCommonID(string database, string field, ComparisonOperator op, object value)
        {
            Database = database;
            Field = field;
            Operator = op;
            Value = value;
        }

        /// <summary>A selected column: FIELD.</summary>
        public IDOperativeByCommonID(string database, string field)
        {
            Database = database;
            Field = field;
        }

        /// <summary>A sort term: FIELD in DIRECTION.</summary>
        public IDOperativeByCommonID(string database, string field, OrderByDirection direction)
        {
            Database = database;
            Field = field;
            Direction = direction;
        }

        public OrderByDirection Direction;
        public string Database;
        public string Field;
        public ComparisonOperator Operator;
        public object Value;

        public override string ToSql(Func<string, string> columnOf, List<object> values, SchemaTable schema)
        {
            string column = columnOf(Field);
            var type = schema != null && schema.Columns[column] != null ? schema.Columns[column].ValueType : null;
            if (Operator == ComparisonOperator.Is || (Operator == ComparisonOperator.Equal && Value == null))
                return column + " IS NULL";
            if (Operator == ComparisonOperator.IsNot)
                return column + " IS NOT NULL";
            if (Operator == ComparisonOperator.In)
            {
                var list = ((IEnumerable)Value).Cast<object>().ToList();
                if (list.Count == 0) return "1 = 0";
                var names = list.Select(v => { values.Add(As(type, v)); return "@p" + (values.Count - 1); });
                return column + " IN (" + string.Join(", ", names) + ")";
            }
            values.Add(Operator == ComparisonOperator.Like ? Value : As(type, Value));
            string p = "@p" + (values.Count - 1);
            switch (Operator)
            {
                case ComparisonOperator.NotEqual: return column + " <> " + p;
                case ComparisonOperator.GreaterThan: return column + " > " + p;
                case ComparisonOperator.GreaterThanOrEqual: return column + " >= " + p;
                case ComparisonOperator.LessThan: return column + " < " + p;
                case ComparisonOperator.LessThanOrEqual: return column + " <= " + p;
                case ComparisonOperator.Like: return column + " LIKE " + p;
                default: return column + " = " + p;
            }
        }

        /// <summary>A value as its column's type (text formatted by the caller's culture), where it converts.</summary>
        private static object As(Type type, object value)
        {
            if (type == null || value == null || type.IsInstanceOfType(value) || !(value is IConvertible)) return value;
            try { return Convert.ChangeType(value, type, CultureInfo.CurrentCulture); }
            catch (FormatException) { return value; }
            catch (InvalidCastException) { return value; }
        }
    }

    /// <summary>A bracketed group of operatives: INNER joins its terms, OUTER joins the group to the term before.</summary>
    public class IDOpNestCollection : DBOperative
    {
        public IDOpNestCollection(DBOperativeCollection operatives, Concatinator inner, Concatinator outer)
        {
            Operatives = operatives;
            Inner = inner;
            Concat = outer;
        }

        public DBOperativeCollection Operatives;
        public Concatinator Inner;

        public override string ToSql(Func<string, string> columnOf, List<object> values, SchemaTable schema)
        {
            return "(" + Operatives.ToSql(columnOf, values, schema, Inner) + ")";
        }
    }

    /// <summary>A list of operatives: a WHERE clause.</summary>
    public class DBOperativeCollection : IEnumerable<DBOperative>
    {
        private readonly List<DBOperative> _items = new List<DBOperative>();

        public void Add(DBOperative operative) { _items.Add(operative); }
        public void Clear() { _items.Clear(); }
        public int Count { get { return _items.Count; } }
        public IEnumerator<DBOperative> GetEnumerator() { return _items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _items.GetEnumerator(); }

        /// <summary>The terms joined in order; JOIN overrides how each term joins (a nest's inner join).</summary>
        public string ToSql(Func<string, string> columnOf, List<object> values, SchemaTable schema, Concatinator join = Concatinator.None)
        {
            var sql = "";
            foreach (var op in _items)
            {
                var term = op.ToSql(columnOf, values, schema);
                if (sql.Length > 0)
                {
                    var c = join != Concatinator.None ? join : op.Concat;
                    sql += c == Concatinator.Or ? " OR " : " AND ";
                }
                sql += term;
            }
            return sql.Length == 0 ? "1 = 1" : sql;
        }
    }
}
