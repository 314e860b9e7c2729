// Stand-in for the vendor framework (Welririx.Core): lenient conversions of stored values.
using System;
using System.Globalization;

namespace Welririx.Core
{
    public static class Converter
    {
        /// <summary>The value as an int; null, DBNull or text that is no number give 0.</summary>
        public static int CastToInt(this object value)
        {
            if (value == null || value is DBNull) return 0;
            try { return Convert.ToInt32(value, CultureInfo.InvariantCulture); }
            catch (Exception) { return 0; }
        }

        /// <summary>The value as text; null or DBNull give "".</summary>
        public static string CastToString(this object value)
        {
            if (value == null || value is DBNull) return "";
            return value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>The value as a decimal (a double rounded to its 15 significant digits).</summary>
        public static decimal ConvertToDecimal(object value)
        {
            if (value == null || value is DBNull) return 0;
            return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        }

        /// <summary>The messages of a result as one line.</summary>
        public static string ResultToString(Result result)
        {
            return result == null ? "" : result.Code + " " + result.Severity + ": " + result.Description;
        }

        /// <summary>The value as a double; null, DBNull or text that is no number give 0.</summary>
        public static double CastToDouble(this object value)
        {
            if (value == null || value is DBNull) return 0;
            try { return Convert.ToDouble(value, CultureInfo.InvariantCulture); }
            catch (Exception) { return 0; }
        }
    }
}
