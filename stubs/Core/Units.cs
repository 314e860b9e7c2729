// Stand-in for the vendor framework (Welririx.Core): the units of area the server knows, by name.
using System;
using System.Collections.Generic;

namespace Welririx.Core
{
    /// <summary>A unit of area: its name and how many square feet make one (ConversionFactor).</summary>
    public class AreaUnit
    {
        public string UnitName;
        public double ConversionFactor;

        private static readonly Dictionary<string, double> Units = new Dictionary<string, double>(StringComparer.OrdinalIgnoreCase)
        {
            { "Square Feet", 1 }, { "Square Yards", 9 }, { "Square Meters", 10.7639104 }, { "Acres", 43560 },
            { "Hectares", 107639.104 }, { "Square Miles", 27878400 }, { "Square Kilometers", 10763910.4 }
        };

        /// <summary>The unit NAME; null where the server knows no such unit.</summary>
        public static AreaUnit Find(string name)
        {
            double factor;
            return name != null && Units.TryGetValue(name.Trim(), out factor) ? new AreaUnit { UnitName = name.Trim(), ConversionFactor = factor } : null;
        }
    }
}
