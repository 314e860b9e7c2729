// Stand-in for the asset module Welririx.AssetManagement.AssetAnalysis: predictive (deterioration) curves with
// their points (PREDCURVE, PREDCURVEPT), activity definitions with the indexes they improve (ACTIVITYDEF,
// AFFECTEDINDEX), the needs-analysis segment and the interface of a needs-analysis result.
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Modules;

namespace Welririx.AssetManagement.AssetAnalysis
{
    public interface INeedsAnalysisResult : IComponent { }

    public interface IActivityDefinition : IComponent
    {
        List<AffectedIndexes> AffectedIndexes { get; }
    }

    /// <summary>An index an activity improves, and the handler that gives the improved value.</summary>
    public class AffectedIndexes
    {
        public IAssetInspectionIndex Index;
        public IEventHandler HandlerKey;
    }

    /// <summary>A curve by name (its ID); its points (age in years, index value) are rows of PREDCURVEPT.</summary>
    [Serializable]
    public class PredictiveCurve : ModuleRecord<PredictiveCurve.Data>, IPredictiveCurve
    {
        [Serializable]
        public class Data : ComponentData<Data>
        {
            public int CURVEKEY;
            public string NAME;
        }
        public PredictiveCurve() { IDColumns.Add(new DBRef("PREDCURVE", "NAME")); }
        protected override SchemaTable Build()
        {
            return ModuleSchema.Build("PREDCURVE", "AssetManagement.AssetAnalysis", "PredictiveCurve", GetType().FullName, "CURVEKEY:CurveKey:I", "NAME:Name:V");
        }
        public int CurveKey { get { return D.CURVEKEY; } set { SetDataValue("CURVEKEY", value); } }
        public string Name { get { return Get<string>("NAME"); } set { SetDataValue("NAME", value); } }

        /// <summary>Adds a point (age in years, value) to the curve.</summary>
        public Result AddPoint(double age, double value)
        {
            Welririx.Core.Data.Database.Execute("INSERT INTO PREDCURVEPT (CURVEKEY, XVAL, YVAL) VALUES (@p0, @p1, @p2)", CurveKey, age, value);
            return Result.Success;
        }

        /// <summary>
        /// The value the curve predicts in YEAR for an asset that had START_VALUE in START_YEAR: the age at which the
        /// curve passes START_VALUE, moved on by the years between, read back on the curve (linear between points).
        /// </summary>
        public Result PredictedYValue(double startYear, double startValue, double year, out double predicted)
        {
            predicted = startValue;
            var pts = Welririx.Core.Data.Database.Query("SELECT XVAL, YVAL FROM PREDCURVEPT WHERE CURVEKEY = @p0 ORDER BY XVAL", CurveKey)
                .Select(r => new[] { Convert.ToDouble(r["XVAL"]), Convert.ToDouble(r["YVAL"]) }).ToList();
            if (pts.Count < 2) return Result.NoDataFound;
            double age = pts[0][0];
            for (int i = 1; i < pts.Count; i++)
            {
                double y0 = pts[i - 1][1], y1 = pts[i][1];
                if ((startValue - y0) * (startValue - y1) <= 0 && y0 != y1)
                {
                    age = pts[i - 1][0] + (startValue - y0) / (y1 - y0) * (pts[i][0] - pts[i - 1][0]);
                    break;
                }
                if (i == pts.Count - 1) age = Math.Abs(startValue - pts[0][1]) < Math.Abs(startValue - y1) ? pts[0][0] : pts[i][0];
            }
            predicted = ValueAt(pts, age + (year - startYear));
            return Result.Success;
        }

        private static double ValueAt(List<double[]> pts, double x)
        {
            if (x <= pts[0][0]) return pts[0][1];
            for (int i = 1; i < pts.Count; i++)
                if (x <= pts[i][0])
                    return pts[i - 1][1] + (x - pts[i - 1][0]) / (pts[i][0] - pts[i - 1][0]) * (pts[i][1] - pts[i - 1][1]);
            return pts[pts.Count - 1][1];
        }
    }

    /// <summary>An activity (ACTIVITYDEF) and the indexes it improves (AFFECTEDINDEX: index key, handler key).</summary>
    [Serializable]
    public class ActivityDefinition : ModuleRecord<ActivityDefinition.Data>, IActivityDefinition
    {
        [Serializable]
        public class Data : ComponentData<Data>
        {
            public int ACTIVITYKEY;
            public string NAME;
        }
        protected override SchemaTable Build()
        {
            return ModuleSchema.Build("ACTIVITYDEF", "AssetManagement.AssetAnalysis", "ActivityDefinition", GetType().FullName, "ACTIVITYKEY:ActivityKey:I", "NAME:Name:V");
        }
        public int ActivityKey { get { return D.ACTIVITYKEY; } set { SetDataValue("ACTIVITYKEY", value); } }
        public string Name { get { return Get<string>("NAME"); } set { SetDataValue("NAME", value); } }

        /// <summary>Records that the activity improves the index INDEXKEY through the handler HANDLERKEY.</summary>
        public Result AddAffectedIndex(int indexKey, int handlerKey)
        {
            Welririx.Core.Data.Database.Execute("INSERT INTO AFFECTEDINDEX (ACTIVITYKEY, INDEXKEY, HANDLERKEY) VALUES (@p0, @p1, @p2)", ActivityKey, indexKey, handlerKey);
            return Result.Success;
        }

        public List<AffectedIndexes> AffectedIndexes
        {
            get
            {
                var list = new List<AffectedIndexes>();
                foreach (var r in Welririx.Core.Data.Database.Query("SELECT INDEXKEY, HANDLERKEY FROM AFFECTEDINDEX WHERE ACTIVITYKEY = @p0", ActivityKey))
                {
                    var index = ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionIndex", UserInfo) as IAssetInspectionIndex;
                    index.InspectionIndexKey = Convert.ToInt32(r["INDEXKEY"]);
                    index.LoadByKey();
                    var handler = ServerApplication.NewComponent("Welririx.Core.EventHandler", UserInfo) as IEventHandler;
                    handler.HandlerKey = Convert.ToInt32(r["HANDLERKEY"]);
                    list.Add(new AffectedIndexes { Index = index, HandlerKey = handler });
                }
                return list;
            }
        }
    }

    /// <summary>
    /// A segment of a needs analysis: an asset segment of the analysis module whose index histories (the asset's
    /// current indexes over the segment's stretch, projected on their curves) are read when it is loaded.
    /// </summary>
    [Serializable]
    public class NeedsAnalysisSegment : AssetSegment
    {
        public override Result LoadByKey()
        {
            Result result = base.LoadByKey();
            if (!result.IsSuccess || result.IsNoDataFound) return result;
            IAssetIndexHistory[] histories = null;
            result.Add(Asset.GetCurrentIndexes(true, ref histories, DistFromFt, DistToFt));
            AssetIndexHistories = histories ?? new IAssetIndexHistory[0];
            return result;
        }
    }
}
