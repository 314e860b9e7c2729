// Stand-in for the vendor framework's date helpers (Welririx.Core.Extensions): business days, and the transactions
// of a data provider (savepoints of the one SQLite database).
using System;

namespace Welririx.Core.Extensions
{
    public static class DateTimeExtensions
    {
        /// <summary>DATE moved by DAYS business days (Monday to Friday); a weekend start counts from the next Monday.</summary>
        public static DateTime AddBusinessDays(this DateTime date, int days)
        {
            int step = days < 0 ? -1 : 1;
            for (int left = Math.Abs(days); left > 0;)
            {
                date = date.AddDays(step);
                if (date.DayOfWeek != DayOfWeek.Saturday && date.DayOfWeek != DayOfWeek.Sunday) left--;
            }
            return date;
        }
    }
}

namespace Welririx.Core.Data
{
    public partial class DataProvider
    {
        public Result BeginTransaction(string name) { Database.Savepoint(name); return Result.Success; }
        public Result Commit(string name) { Database.Release(name); return Result.Success; }
        public Result Rollback(string name) { Database.RollbackTo(name); return Result.Success; }
    }
}
