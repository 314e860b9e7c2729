// Stand-in for the vendor framework (Welririx.Core.Data): an operative on a column named by its table and
// column name ("TABLE.COLUMN") rather than by common IDs.
namespace Welririx.Core.Data
{
    public class IDOperative : IDOperativeByCommonID
    {
        public IDOperative(string database, string field, ComparisonOperator op, object value) : base(database, field, op, value) { }
    }
}
