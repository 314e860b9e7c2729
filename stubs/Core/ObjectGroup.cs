// Stand-in for the vendor framework (Welririx.Core): the categories of objects that other records group by.
namespace Welririx.Core
{
    public static class ObjectGroup
    {
        /// <summary>The kind of object a record is grouped by (an asset's segments are grouped by Asset).</summary>
        public enum ObjectCategory
        {
            None = 0,
            Asset = 1
        }
    }
}
