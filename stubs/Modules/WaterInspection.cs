// Stand-in for the asset module Welririx.AssetManagement.Water: the water meter's service inspection, its
// inspection types, the indexes of an inspection type and the index history (tables WMTRINSP, WMTRINSPTYPE,
// WMTRINSPTYPENDX, ASSETMANAGEMENT_WATER.WMTRINDHIST), as the asset inspection jobs call them.
using System;
using Welririx.Core;
using Welririx.StandIns;

namespace Welririx.AssetManagement.Water
{
    [Serializable] public class WaterMeterServiceInspectionData : InspectionData<WaterMeterServiceInspectionData> { }

    [Serializable]
    public class WaterMeterServiceInspection : ServiceInspection<WaterMeterServiceInspectionData>
    {
        protected override string Table { get { return "WMTRINSP"; } }
        protected override string ColumnList { get { return Columns; } }
        protected override string TypeMoniker { get { return typeof(WaterMeterInspectionType).FullName; } }
    }

    [Serializable]
    public class WaterMeterServiceInspectionCollection : RecordCollection<WaterMeterServiceInspection, WaterMeterServiceInspectionData> { }

    [Serializable] public class WaterMeterInspectionTypeData : InspectionTypeData<WaterMeterInspectionTypeData> { }

    [Serializable]
    public class WaterMeterInspectionType : ServiceInspectionType<WaterMeterInspectionTypeData>
    {
        protected override string Table { get { return "WMTRINSPTYPE"; } }
    }

    [Serializable] public class WaterMeterInspectionTypeIndexData : TypeIndexData<WaterMeterInspectionTypeIndexData> { }

    [Serializable]
    public class WaterMeterInspectionTypeIndex : ServiceInspectionTypeIndex<WaterMeterInspectionTypeIndexData>
    {
        protected override string Table { get { return "WMTRINSPTYPENDX"; } }
    }

    [Serializable]
    public class WaterMeterInspectionTypeIndexCollection : RecordCollection<WaterMeterInspectionTypeIndex, WaterMeterInspectionTypeIndexData>
    {
        public int InspectionType { get { return D.INSPTYPEKEY; } set { Set("INSPTYPEKEY", value); } }
    }

    [Serializable] public class WaterMeterIndexHistoryData : IndexHistoryData<WaterMeterIndexHistoryData> { public int WMTRINDHISTKEY; }

    /// <summary>A water meter's index history row, in the table Asset.GetCurrentIndexes reads for type 42; added through
    /// AssetIndex.Add, which takes the value from the index's event handler.</summary>
    [Serializable]
    public class WaterMeterIndexHistory : IndexHistory<WaterMeterIndexHistoryData>
    {
        protected override string Table { get { return "ASSETMANAGEMENT_WATER.WMTRINDHIST"; } }
        protected override string ColumnList { get { return "WMTRINDHISTKEY:IndexHistoryKey " + Columns; } }
        public override Result Add() { return AssetIndex.Add(this, typeof(WaterMeterServiceInspection).FullName, typeof(WaterMeter).FullName); }
    }

    [Serializable]
    public class WaterMeterIndexHistoryCollection : RecordCollection<WaterMeterIndexHistory, WaterMeterIndexHistoryData> { }
}
