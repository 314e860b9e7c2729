// Stand-in for the asset module Welririx.AssetManagement.Roadway: the roadway's service inspection over a stretch
// (feet and metres) with its observations, its inspection types (how indexes split the stretch), the indexes of
// an inspection type and the condition index history by stretch (tables RDWYINSP, RDWYINSPOBS, RDWYINSPTYPE,
// RDWYINSPTYPENDX, ASSETMANAGEMENT_ROADWAY.CONDINDHIST), as the asset inspection jobs call them.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.StandIns;

namespace Welririx.AssetManagement.Roadway
{
    [Serializable]
    public class RoadwayServiceInspectionData : InspectionData<RoadwayServiceInspectionData>
    {
        public double LINEARFROMFT; public double LINEARFROMM; public double LINEARTOFT; public double LINEARTOM; public double ASSETLENGTH;
    }

    [Serializable]
    public class RoadwayServiceInspection : ServiceInspection<RoadwayServiceInspectionData>, IRoadwayServiceInspection
    {
        protected override string Table { get { return "RDWYINSP"; } }
        protected override string ColumnList
        {
            get { return Columns + " LINEARFROMFT:LinearFromFeet LINEARFROMM:LinearFromMeters LINEARTOFT:LinearToFeet LINEARTOM:LinearToMeters ASSETLENGTH:AssetLength"; }
        }
        protected override string TypeMoniker { get { return typeof(RoadwayInspectionType).FullName; } }

        public double LinearFromFeet { get { return Get<double>("LINEARFROMFT"); } set { Set("LINEARFROMFT", value); } }
        public double LinearFromMeters { get { return Get<double>("LINEARFROMM"); } set { Set("LINEARFROMM", value); } }
        public double LinearToFeet { get { return Get<double>("LINEARTOFT"); } set { Set("LINEARTOFT", value); } }
        public double LinearToMeters { get { return Get<double>("LINEARTOM"); } set { Set("LINEARTOM", value); } }
        /// <summary>The surveyed length of the roadway, feet.</summary>
        public double AssetLength { get { return Get<double>("ASSETLENGTH"); } set { Set("ASSETLENGTH", value); } }

        /// <summary>The observations of this inspection.</summary>
        public IRWServiceInspectionObservationCollection Observations
        {
            get
            {
                var c = ServerApplication.NewComponent<RWServiceInspectionObservationCollection>(UserInfo);
                c.InspectionKey = InspectionNumber;
                c.Load();
                return c;
            }
        }
    }

    [Serializable]
    public class RoadwayServiceInspectionCollection : RecordCollection<RoadwayServiceInspection, RoadwayServiceInspectionData> { }

    [Serializable]
    public class RWServiceInspectionObservationData : ComponentData<RWServiceInspectionObservationData>
    {
        public int OBSKEY; public int INSPKEY; public double RELDISTFROM; public double RELDISTTO; public string MEASUREDFROM; public double STARTDIST; public double DISTTO;
        public string ADDBY; public DateTime ADDDTTM; public string MODBY; public DateTime MODDTTM;
    }

    /// <summary>An observation of a roadway inspection: where it was seen, measured from the start (S) or the end (E).</summary>
    [Serializable]
    public class RWServiceInspectionObservation : Record<RWServiceInspectionObservationData>, IRWServiceInspectionObservation
    {
        protected override string Table { get { return "RDWYINSPOBS"; } }
        protected override string ColumnList
        {
            get { return "OBSKEY:ObservationKey INSPKEY:InspectionKey:AssetManagement.Roadway.RoadwayServiceInspection RELDISTFROM:RelativeDistanceFrom RELDISTTO:RelativeDistanceTo "
                         + "MEASUREDFROM:MeasuredFrom STARTDIST:StartDistance DISTTO:DistanceTo ADDBY:AddedBy ADDDTTM:AddedDateTime MODBY:ModifiedBy MODDTTM:ModifiedDateTime"; }
        }

        public int ObservationKey { get { return D.OBSKEY; } set { Set("OBSKEY", value); } }
        public RoadwayServiceInspection InspectionKey
        {
            get { return Ref<RoadwayServiceInspection>(typeof(RoadwayServiceInspection).FullName, "INSPKEY", "InspectionNumber"); }
            set { SetRef(typeof(RoadwayServiceInspection).FullName, "INSPKEY", "InspectionNumber", value); }
        }
        public double RelativeDistanceFrom { get { return Get<double>("RELDISTFROM"); } set { Set("RELDISTFROM", value); } }
        public double RelativeDistanceTo { get { return Get<double>("RELDISTTO"); } set { Set("RELDISTTO", value); } }
        public string MeasuredFrom { get { return Get<string>("MEASUREDFROM"); } set { Set("MEASUREDFROM", value); } }
        public double StartDistance { get { return Get<double>("STARTDIST"); } set { Set("STARTDIST", value); } }
        public double DistanceTo { get { return Get<double>("DISTTO"); } set { Set("DISTTO", value); } }
    }

    [Serializable]
    public class RWServiceInspectionObservationCollection : RecordCollection<RWServiceInspectionObservation, RWServiceInspectionObservationData>, IRWServiceInspectionObservationCollection
    {
        public int InspectionKey { get { return D.INSPKEY; } set { Set("INSPKEY", value); } }
    }

    [Serializable] public class RoadwayInspectionTypeData : InspectionTypeData<RoadwayInspectionTypeData> { }

    [Serializable]
    public class RoadwayInspectionType : ServiceInspectionType<RoadwayInspectionTypeData>
    {
        protected override string Table { get { return "RDWYINSPTYPE"; } }
    }

    [Serializable] public class RoadwayInspectionTypeIndexData : TypeIndexData<RoadwayInspectionTypeIndexData> { }

    [Serializable]
    public class RoadwayInspectionTypeIndex : ServiceInspectionTypeIndex<RoadwayInspectionTypeIndexData>
    {
        protected override string Table { get { return "RDWYINSPTYPENDX"; } }
    }

    [Serializable]
    public class RoadwayInspectionTypeIndexCollection : RecordCollection<RoadwayInspectionTypeIndex, RoadwayInspectionTypeIndexData>
    {
        public int InspectionType { get { return D.INSPTYPEKEY; } set { Set("INSPTYPEKEY", value); } }
    }

    [Serializable]
    public class ConditionIndexHistoryData : IndexHistoryData<ConditionIndexHistoryData>
    {
        public int CONDINDHISTKEY; public double DISTFROMFT; public double DISTFROMM; public double DISTTOFT; public double DISTTOM;
    }

    /// <summary>A condition index an inspection calculated over one stretch of a roadway, in the table the raw SQL of
    /// Asset.GetCurrentIndexes reads.</summary>
    [Serializable]
    public class ConditionIndexHistory : IndexHistory<ConditionIndexHistoryData>, IConditionIndexHistory
    {
        protected override string Table { get { return "ASSETMANAGEMENT_ROADWAY.CONDINDHIST"; } }
        protected override string ColumnList
        {
            get { return "CONDINDHISTKEY:IndexHistoryKey " + Columns + " DISTFROMFT:DistanceFromFeet DISTFROMM:DistanceFromMeters "
                         + "DISTTOFT:DistanceToFeet DISTTOM:DistanceToMeters"; }
        }

        public int IndexHistoryKey { get { return D.CONDINDHISTKEY; } set { Set("CONDINDHISTKEY", value); } }
        public double DistanceFromFeet { get { return Get<double>("DISTFROMFT"); } set { Set("DISTFROMFT", value); } }
        public double DistanceFromMeters { get { return Get<double>("DISTFROMM"); } set { Set("DISTFROMM", value); } }
        public double DistanceToFeet { get { return Get<double>("DISTTOFT"); } set { Set("DISTTOFT", value); } }
        public double DistanceToMeters { get { return Get<double>("DISTTOM"); } set { Set("DISTTOM", value); } }

        /// <summary>Writes this stretch's row the roadway's way: AssetIndex.Add takes the value from the index's event handler.</summary>
        public Result CreateIndexHistory() { return AssetIndex.Add(this, typeof(RoadwayServiceInspection).FullName, typeof(Roadway).FullName); }
    }

    [Serializable]
    public class ConditionIndexHistoryCollection : RecordCollection<ConditionIndexHistory, ConditionIndexHistoryData>
    {
        public int Inspection { get { return D.INSPKEY; } set { Set("INSPKEY", value); } }
        public string InspectionCategory { get { return D.INSPCATEGORY; } set { Set("INSPCATEGORY", value); } }
    }
}
