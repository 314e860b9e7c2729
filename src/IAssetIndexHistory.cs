using System;
using Welririx.WorkManagement;

namespace Welririx.AssetManagement
{
    /// <summary>One value of a condition index of an asset, as of an inspection.</summary>
    public interface IAssetIndexHistory
    {
        DateTime InspectionDate { get; set; }
        double IndexValue { get; set; }
        string Curve { get; set; }
        double DeterioratedValue { get; set; }
        IAssetInspectionIndex Index { get; set; }
        int Inspection { get; set; }
        IWorkOrder WorkOrder { get; set; }
    }
}
