using System;

namespace Welririx.AssetManagement
{
    /// <summary>The settings of an average-monthly-usage batch task (the XML of the task's condition).</summary>
    [Serializable]
    public class AverageMonthlyUsageTaskCondition
    {
        public int AssetType { get; set; }
        public string UnitType { get; set; } = "";
        public int FormulaEventHandlerKey { get; set; }
        public int CommitNumber { get; set; }
        public int AverageMonthlyUsageRunKey { get; set; }
        public bool IsProcessing { get; set; }
    }
}
