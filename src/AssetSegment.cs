/*
 * Represents one distance range of an asset and answers questions about it. Its add, update and
 * delete run the base class's internal operations inside named transaction savepoints. The index
 * methods read the AssetIndexHistories array and project inspection values forward through
 * predictive curves, while FeatureExists tests whether roadway features with a given code lie
 * within a distance range. The risk methods load the RiskManagement segments for this asset's feet
 * range and return either the highest value of their usable risk events or a length-weighted
 * average. For averages the order matters: SetPercentOverlap writes PercentOverlap on the loaded
 * segments, GetRiskEventCount supplies the divisor, and GetAverageRiskValue reads both.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Collections;
using Welririx.Core.MetaData;
using Welririx.Core.Preferences;
using Welririx.Core.Prefs;
using Welririx.Core.Business;
using Welririx.Core.Integration;
using Welririx.Core.Attributes;
using Welririx.Core.ClassWrappers.Logging;

using Welririx.Core.Expressions;

using Welririx.AssetManagement.AssetAnalysis;
using Welririx.AssetManagement.Data;
using Welririx.WorkManagement;

using Welririx.AssetManagement.Roadway;

using Welririx.AssetManagement.Risk.Mgmt;

namespace Welririx.AssetManagement
{
    /// <summary>
    /// Serializable, with a serialization constructor whose body is empty, so it only forwards
    /// SerializationInfo to the base class; the history array and the overlap percentage declared
    /// further down are not touched by it.
    /// </summary>
    [Serializable]
    public class AssetSegment : AssetSegmentBase, IAssetSegment
    {
        /// <summary>
        /// Savepoint names handed to BeginTransaction, CommitTransaction and RollBackTransaction;
        /// each write operation uses its own constant so that its begin, commit and rollback all
        /// refer to the same savepoint.
        /// </summary>
        private const string AddSavePoint = "A_1048_9388";
        private const string UpdateSavePoint = "U_1048_9388";
        private const string DeleteSavePoint = "D_1048_9388";

        /// <summary>
        /// Declaring the serialization constructor removes C#'s implicit parameterless constructor,
        /// so this one has to be written out for plain construction to keep working.
        /// </summary>
        public AssetSegment() { }
        
        public AssetSegment(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        #region "Overriden Methods"

        /// <summary>
        /// Wraps base.AddInternal in the AddSavePoint transaction. If BeginTransaction does not
        /// succeed, the insert is not attempted and the begin Result is returned unchanged.
        /// </summary>
        public override Result Add()
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction(AddSavePoint);

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = base.AddInternal();

                    if (oResult.IsSuccess)
                    {
                        // Commit happens only after a successful AddInternal, and the commit's
                        // Result replaces AddInternal's as the value returned.
                        oResult = CommitTransaction(AddSavePoint);
                    }
                    else
                    {
                        // A failed AddInternal is rolled back and the rollback Result is passed to
                        // oResult.Add, whose return value becomes the method's result.
                        oResult = oResult.Add(RollBackTransaction(AddSavePoint));
                    }
                }
                catch (Exception oEx)
                {
                    // The rollback runs before the AddFailed entry is appended, so an exception
                    // from AddInternal or from the commit still undoes the savepoint; the
                    // exception object travels inside the new Result.
                    oResult = oResult.Add(RollBackTransaction(AddSavePoint));
                    oResult = oResult.Add(new Result((long)ResultCodes.AddFailed, ResultSeverity.Error, oEx));
                }
            }
            return oResult;
        }

        /// <summary>
        /// Same begin, commit-or-rollback pattern as Add, around base.UpdateInternal, with its own
        /// savepoint and UpdateFailed as the error code when something throws.
        /// </summary>
        public override Result Update()
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction(UpdateSavePoint);

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = base.UpdateInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction(UpdateSavePoint);
                    }
                    else
                    {
                        oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
                    }
                }
                catch (Exception oEx)
                {
                    oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
                    // UpdateFailed is recorded at Error severity together with the caught
                    // exception, after the rollback result has already been added.
                    oResult = oResult.Add(new Result((long)ResultCodes.UpdateFailed, ResultSeverity.Error, oEx));
                }
            }
            return oResult;
        }

        /// <summary>
        /// Same pattern as Add and Update around base.DeleteInternal, using DeleteSavePoint and
        /// DeleteFailed.
        /// </summary>
        public override Result Delete()
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction(DeleteSavePoint);

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = base.DeleteInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction(DeleteSavePoint);
                    }
                    else
                    {
                        oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
                    }
                }
                catch (Exception oEx)
                {
                    oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
                    oResult = oResult.Add(new Result((long)ResultCodes.DeleteFailed, ResultSeverity.Error, oEx));
                }
            }
            return oResult;
        }

        #endregion

        #region "Public Methods"

        /// <summary>
        /// Returns the year before the current local year: iLastResultYear starts at 0, so the
        /// fallback below is taken. A call made in year Y returns Y - 1, and callers add 1 to reach
        /// the projection year Y.
        /// </summary>
        public int GetLastResultYear() 
        {
            int iLastResultYear = 0;
            DateTime datNow = DateTime.Now;

            bool bAssetAnalysis = (this.ModuleName == "AssetAnalysis");

            if (iLastResultYear == 0)
            {
                // DateTime.Now is local time, so the year used here follows the server clock and
                // time zone.
                iLastResultYear = datNow.Year - 1;
            }

            return iLastResultYear;
        }

        /// <summary>
        /// Starts from the index's LowRange (0.0 if its definition cannot be loaded) and replaces
        /// it with the IndexValue of the first AssetIndexHistories entry whose index matches. The
        /// array order therefore decides which entry is treated as latest. AssetIndexHistories must
        /// be set before the call, since foreach over a null array throws NullReferenceException.
        /// </summary>
        public double GetLastestIndexValue(string sInspectionIndex)
        {
            double dIndexValue = GetMinimumIndexValue(sInspectionIndex);

            foreach (IAssetIndexHistory oIndexHistory in this.AssetIndexHistories)
            {
                if (oIndexHistory.Index.InspectionIndex == sInspectionIndex)
                {
                    // A NaN on the first match stops the search instead of moving on to a later
                    // matching entry, so the LowRange default is returned.
                    if (Double.IsNaN(oIndexHistory.IndexValue))
                        break;

                    dIndexValue = oIndexHistory.IndexValue;
                    break;
                }
            }

            return dIndexValue;
        }

        /// <summary>
        /// Forwards its argument unchanged to GetLatestIndexDeterioratedValue.
        /// </summary>
        public double GetLastestIndexDeterioratedValue(string sInspectionIndex)
        {
            return GetLatestIndexDeterioratedValue(sInspectionIndex);
        }

        /// <summary>
        /// Projects the first matching history entry forward to GetLastResultYear() + 1, the
        /// current year. Fallbacks: LowRange when no entry matches or its value is NaN; the raw
        /// IndexValue when no curve name is found, the curve component is not created, or the curve
        /// does not load. Problems go into a local Result that is not passed back, so the returned
        /// double is the only output.
        /// </summary>
        public double GetLatestIndexDeterioratedValue(string sInspectionIndex)
        {
            Result oResult = Result.Success;
            double dIndexDeterioratedValue = 0.0;

            try
            {
                // Default result when no entry matches, taken from the index definition's
                // LowRange.
                dIndexDeterioratedValue = GetMinimumIndexValue(sInspectionIndex);

                foreach (IAssetIndexHistory oIndexHistory in this.AssetIndexHistories)
                {
                    if (oIndexHistory.Index.InspectionIndex == sInspectionIndex)
                    {
                        if (Double.IsNaN(oIndexHistory.IndexValue))
                            break;

                        // From here on the observed value is the result unless the curve
                        // projection below completes.
                        dIndexDeterioratedValue = oIndexHistory.IndexValue;

                        object oResultObject = null;
                        Double pdYValue = 0.0;

                        // Turning null into an empty string lets both checks below use one
                        // comparison; the write goes to the shared history entry itself.
                        if (oIndexHistory.Curve == null) { oIndexHistory.Curve = ""; }

                        if (oIndexHistory.Curve == "")
                        {
                            // The index's curve-formula handler is invoked with this asset. If it
                            // hands back a string, that string is the predictive curve's name and
                            // is stored on the history entry, so later calls for the same entry
                            // skip the handler.
                            oResult += ServerApplication.InvokeSpecificEvent(oIndexHistory.Index.CurveFormular.HandlerKey,
                                this.UserInfo, ref oResultObject, this.Asset);

                            if (oResultObject != null && oResultObject is string)
                                oIndexHistory.Curve = oResultObject.ToString();
                        }

                        // Still no curve name, so the unprojected IndexValue assigned above is
                        // returned.
                        if (oIndexHistory.Curve == "")
                            break;

                        // The curve is created by type name through ServerApplication; a null
                        // component or a curve that fails to load by Name also leaves the raw
                        // IndexValue as the result.
                        IPredictiveCurve oPredictiveCurve = (IPredictiveCurve)ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.PredictiveCurve", this.UserInfo);
                        if (oPredictiveCurve == null)
                            break;

                        oPredictiveCurve.Name = oIndexHistory.Curve;
                        oPredictiveCurve.LoadByID();

                        if (!oPredictiveCurve.IsLoaded)
                            break;

                        // The curve is asked for its Y value at the projection year, given the
                        // observed point (inspection year, index value). An entry inspected in
                        // year Y-3 with value 80, read in year Y, passes (Y-3, 80) and target Y;
                        // pdYValue is whatever the curve returns.
                        oResult += oPredictiveCurve.PredictedYValue((double)oIndexHistory.InspectionDate.Year,
                            (double)oIndexHistory.IndexValue, (double)(GetLastResultYear() + 1), out pdYValue);

                        // The break that follows means only the first matching history entry is
                        // projected, as in GetLastestIndexValue.
                        dIndexDeterioratedValue = pdYValue; 

                        break;
                    }
                }
            }
            catch (Exception oEx)
            {
                // The exception is recorded at Fatal severity in the local Result;
                // dIndexDeterioratedValue keeps the last value assigned before the throw, either
                // LowRange or the raw IndexValue.
                oResult += oResult.Add(new Result((long)ResultCodes.PredictIndexValueFailed, ResultSeverity.Fatal, oEx));
            }

            return dIndexDeterioratedValue;
        }

        /// <summary>
        /// Forwards both arguments unchanged to the two-argument GetLatestIndexDeterioratedValue.
        /// </summary>
        public double GetLastestIndexDeterioratedValue(string sInspectionIndex, int iCurrentYear)
        {
            return GetLatestIndexDeterioratedValue(sInspectionIndex, iCurrentYear);
        }

        /// <summary>
        /// Same projection as the one-argument version, except that the target year is the caller's
        /// iCurrentYear rather than GetLastResultYear() + 1. GetLastestAssetIndexHistory uses this
        /// overload to refresh DeterioratedValue.
        /// </summary>
        public double GetLatestIndexDeterioratedValue(string sInspectionIndex, int iCurrentYear)
        {
            Result oResult = Result.Success;
            double dIndexDeterioratedValue = 0.0;

            try
            {
                dIndexDeterioratedValue = GetMinimumIndexValue(sInspectionIndex);

                foreach (IAssetIndexHistory oIndexHistory in this.AssetIndexHistories)
                {
                    if (oIndexHistory.Index.InspectionIndex == sInspectionIndex)
                    {
                        if (Double.IsNaN(oIndexHistory.IndexValue))
                            break;

                        dIndexDeterioratedValue = oIndexHistory.IndexValue;

                        object oResultObject = null;
                        Double pdYValue = 0.0;

                        if (oIndexHistory.Curve == null) { oIndexHistory.Curve = ""; }

                        // As in the one-argument version, a curve name returned by the handler is
                        // stored on the entry and reused on later calls.
                        if (oIndexHistory.Curve == "")
                        {
                            oResult += ServerApplication.InvokeSpecificEvent(oIndexHistory.Index.CurveFormular.HandlerKey,
                                this.UserInfo, ref oResultObject, this.Asset);

                            if (oResultObject != null && oResultObject is string)
                                oIndexHistory.Curve = oResultObject.ToString();
                        }

                        if (oIndexHistory.Curve == "")
                            break;

                        IPredictiveCurve oPredictiveCurve = (IPredictiveCurve)ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.PredictiveCurve", this.UserInfo);
                        if (oPredictiveCurve == null)
                            break;

                        oPredictiveCurve.Name = oIndexHistory.Curve;
                        oPredictiveCurve.LoadByID();

                        if (!oPredictiveCurve.IsLoaded)
                            break;

                        // The target x value is iCurrentYear exactly as passed, so the curve is
                        // evaluated at whatever year the caller chooses.
                        oResult += oPredictiveCurve.PredictedYValue((double)oIndexHistory.InspectionDate.Year,
                            (double)oIndexHistory.IndexValue, (double)iCurrentYear, out pdYValue);

                        dIndexDeterioratedValue = pdYValue;

                        break;
                    }
                }
            }
            catch (Exception oEx)
            {
                oResult += oResult.Add(new Result((long)ResultCodes.PredictIndexValueFailed, ResultSeverity.Fatal, oEx));
            }

            return dIndexDeterioratedValue;
        }

        /// <summary>
        /// Measures how far an activity would move an index at the projection year. It takes the
        /// projected value of the index as the before-value, asks the activity's matching
        /// AffectedIndexes handler for the after-value, and subtracts in the direction given by the
        /// index scale. When no affected index matches or the handler returns null, before and
        /// after stay equal and the difference is 0.
        /// </summary>
        public double GetIndexImprovementValueDiff(Welririx.AssetManagement.AssetAnalysis.IActivityDefinition oActivityDefinition, string sInspectionIndex)
        {
            double dIndexDeterioratedValue = 0.0;
            double dIndexImprValueDiff = 0.0;

            // Projection year: GetLastResultYear() + 1, which is the current year.
            int iCurrentYear = GetLastResultYear() + 1;
            IAssetIndexHistory oIndexHistory = null;

            object oImproveActivityIndexValue = null;

            // Gives either the first stored history entry for the index with its DeterioratedValue
            // refreshed, or a newly built entry when the asset has no history for that index.
            oIndexHistory = GetLastestAssetIndexHistory(sInspectionIndex, iCurrentYear);

            if (oIndexHistory != null)
            {
                // Before-value: the projected value that was just written into the history entry.
                dIndexDeterioratedValue = oIndexHistory.DeterioratedValue;

                foreach (AffectedIndexes oAffectedIndexes in oActivityDefinition.AffectedIndexes)
                {
                    if (oAffectedIndexes.Index.InspectionIndex == sInspectionIndex)
                    {
                        // The handler receives the entry's work order, observed value, inspection
                        // date and projected value. Its reply is unboxed with a (double) cast, so
                        // it must be a boxed double; any other boxed numeric type throws
                        // InvalidCastException, which is not caught here.
                        ServerApplication.InvokeSpecificEvent(
                            oAffectedIndexes.HandlerKey.HandlerKey,
                            this.UserInfo, ref oImproveActivityIndexValue, oIndexHistory.WorkOrder, oIndexHistory.IndexValue, oIndexHistory.InspectionDate, oIndexHistory.DeterioratedValue);

                        // No reply from the handler leaves the after-value equal to the
                        // before-value, which makes the difference 0.
                        if (oImproveActivityIndexValue == null)
                            break;

                        dIndexDeterioratedValue = (double)oImproveActivityIndexValue;
                        break;
                    }
                }

                // The subtraction flips on a reversed scale (LowRange greater than HighRange), so
                // a move toward the same end of the scale gives the same sign. Example: before 60,
                // after 75 gives +15 on a normal scale and -15 on a reversed one.
                if (!IndexScaleIsReverse(sInspectionIndex))
                {
                    dIndexImprValueDiff = dIndexDeterioratedValue - oIndexHistory.DeterioratedValue;
                }
                else
                {
                    dIndexImprValueDiff = oIndexHistory.DeterioratedValue - dIndexDeterioratedValue;
                }
            }

            return dIndexImprValueDiff;
        }

        /// <summary>
        /// Returns a newly created NeedsAnalysisResult component from ServerApplication; nothing is
        /// loaded into it before it is returned.
        /// </summary>
        public INeedsAnalysisResult GetLastResult()
        {
            INeedsAnalysisResult oNeedsAnalysisResult = (INeedsAnalysisResult)ServerApplication.NewComponent(
                "Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResult", this.UserInfo);

            bool bAssetAnalysis = (this.ModuleName == "AssetAnalysis");

            return oNeedsAnalysisResult;
        }

        /// <summary>
        /// Default value used by the index methods: the index definition's LowRange, or 0.0 when
        /// the definition cannot be loaded. On a reversed scale LowRange is the larger number, so
        /// this is the low end of the scale rather than the smaller value.
        /// </summary>
        public double GetMinimumIndexValue(string sInspectionIndex)
        {
            double dProjectedValue = 0.0;

            IAssetInspectionIndex oAssetIndex = GetAssetInspectionIndex(sInspectionIndex);

            if (oAssetIndex != null)
            {
                dProjectedValue = oAssetIndex.LowRange;
            }

            return dProjectedValue;
        }

        /// <summary>
        /// Returns true: bResultFailed is set to true and is not changed before the return.
        /// </summary>
        public bool LastResultFailed()
        {
            bool bResultFailed = true;

            bool bAssetAnalysis = (this.ModuleName == "AssetAnalysis");

            return bResultFailed;
        }

        /// <summary>
        /// The public FeatureExists overloads all end in the private seven-argument version. Those
        /// without distances use this segment's DistFromFt and DistToFt, and the value-less ones
        /// pass an empty value so that no value filter is added. String values compare as TEXT,
        /// doubles as NUMBER and DateTimes as DATE, with Equal unless the method name says
        /// otherwise.
        /// </summary>
        public bool FeatureExists(string sFeatureType, string sFeatureCode, string sFeatureValue)
        {
            bool bCriteriaExists = false;

            bCriteriaExists = FeatureExists(this.DistFromFt, this.DistToFt, sFeatureType, sFeatureCode, sFeatureValue);

            return bCriteriaExists;
        }

        public bool FeatureExists(string sFeatureType, string sFeatureCode, double dFeatureValue)
        {
            bool bCriteriaExists = false;

            // double.ToString() uses the current culture, so the comparison text follows that
            // culture's decimal separator.
            bCriteriaExists = FeatureExists(this.DistFromFt, this.DistToFt, sFeatureType, sFeatureCode, dFeatureValue.ToString(), ComparisonOperator.Equal, "NUMBER");

            return bCriteriaExists;
        }

        public bool FeatureExists(string sFeatureType, string sFeatureCode, DateTime datFeatureValue)
        {
            bool bCriteriaExists = false;

            // DateTime.ToString() uses the current culture's date and time pattern, so the text
            // passed as the comparison value depends on that culture.
            bCriteriaExists = FeatureExists(this.DistFromFt, this.DistToFt, sFeatureType, sFeatureCode, datFeatureValue.ToString(), ComparisonOperator.Equal, "DATE");

            return bCriteriaExists;
        }

        public bool FeatureExists(string sFeatureType, string sFeatureCode)
        {
            bool bCriteriaExists = false;

            bCriteriaExists = FeatureExists(this.DistFromFt, this.DistToFt, sFeatureType, sFeatureCode);

            return bCriteriaExists;
        }

        /// <summary>
        /// An empty value means the feature only needs to exist within the range; TEXT is passed,
        /// but it has no effect while the value is empty.
        /// </summary>
        public bool FeatureExists(double iFeetFromEntity, double iFeetToEntity, string sFeatureType, string sFeatureCode)
        {
            bool bCriteriaExists = false;

            bCriteriaExists = FeatureExists(iFeetFromEntity, iFeetToEntity, sFeatureType, sFeatureCode, "", ComparisonOperator.Equal, "TEXT");

            return bCriteriaExists;
        }

        public bool FeatureExists(double iFeetFromEntity, double iFeetToEntity, string sFeatureType, string sFeatureCode, string sFeatureValue)
        {
            bool bCriteriaExists = false;

            bCriteriaExists = FeatureExists(iFeetFromEntity, iFeetToEntity, sFeatureType, sFeatureCode, sFeatureValue, ComparisonOperator.Equal, "TEXT");

            return bCriteriaExists;
        }

        /// <summary>
        /// Becomes FloatFieldValue &gt;= dFeatureValue for attributes. The private method applies
        /// NUMBER only in its ATTRIBUTE branch, so for elements, lanes and markings the value is
        /// ignored and presence within the range decides.
        /// </summary>
        public bool FeatureExistsEqualToGreaterThan(string sFeatureType, string sFeatureCode, double dFeatureValue)
        {
            bool bCriteriaExists = false;

            bCriteriaExists = FeatureExists(this.DistFromFt, this.DistToFt, sFeatureType, sFeatureCode, dFeatureValue.ToString(), ComparisonOperator.GreaterThanOrEqual, "NUMBER");

            return bCriteriaExists;
        }

        /// <summary>
        /// Same as the method above, with LessThanOrEqual as the operator.
        /// </summary>
        public bool FeatureExistsEqualToLessThan(string sFeatureType, string sFeatureCode, double dFeatureValue)
        {
            bool bCriteriaExists = false;

            bCriteriaExists = FeatureExists(this.DistFromFt, this.DistToFt, sFeatureType, sFeatureCode, dFeatureValue.ToString(), ComparisonOperator.LessThanOrEqual, "NUMBER");

            return bCriteriaExists;
        }

        /// <summary>
        /// Chooses the other segment's feet or metre distances from the user's Roadway
        /// UnitOfMeasure preference, which defaults to Feet when unset. The distance overload then
        /// reads the same preference to pick this segment's pair, so both ranges are compared in
        /// one unit.
        /// </summary>
        public Result GetLengthOverlap(IAssetSegment oSegment, out double dOverlapLength)
        {
            Result oResult = Result.Success;
            dOverlapLength = 0.0;

            // The casts to UserPreferences and then to string are unchecked, so a preference
            // stored as a non-string value throws InvalidCastException.
            object ouomPreferenceObject = ((UserPreferences)this.UserInfo.Preferences).Get("Welririx8", "Roadway", "UnitOfMeasure");

            string sUntOfMeasurePref;

            if (ouomPreferenceObject == null)
                sUntOfMeasurePref = "Feet";
            else
                sUntOfMeasurePref = (string)ouomPreferenceObject;

            // The comparison ignores case through ToUpper; any other stored value selects the
            // metre distances.
            if (sUntOfMeasurePref.ToUpper() == "FEET")
            {
                // DistFromFt and DistToFt are not sorted low to high.
                oResult += GetLengthOverlap(oSegment.DistFromFt, oSegment.DistToFt, out dOverlapLength);
            }
            else
            {
                // DistFromM and DistToM are not sorted low to high.
                oResult += GetLengthOverlap(oSegment.DistFromM, oSegment.DistToM, out dOverlapLength);
            }

            return oResult;
        }

        /// <summary>
        /// Returns, through dOverlapLength, the length of the intersection of [dDistFrom, dDistTo]
        /// with this segment's range in the preferred unit. The returned Result is always Success.
        /// </summary>
        public Result GetLengthOverlap(Double dDistFrom, Double dDistTo, out double dOverlapLength)
        {
            Result oResult = Result.Success;
            dOverlapLength = 0.0;

            object ouomPreferenceObject = ((UserPreferences)this.UserInfo.Preferences).Get("Welririx8", "Roadway", "UnitOfMeasure");

            string sUntOfMeasurePref;

            if (ouomPreferenceObject == null)
                sUntOfMeasurePref = "Feet";
            else
                sUntOfMeasurePref = (string)ouomPreferenceObject;

            double dThisDistFrom = 0.0;
            double dThisDistTo = 0.0;

            if (sUntOfMeasurePref.ToUpper() == "FEET")
            {
                // DistFromFt and DistToFt are not sorted low to high.
                dThisDistFrom = this.DistFromFt;
                dThisDistTo = this.DistToFt;
            }
            else
            {
                // DistFromM and DistToM are not sorted low to high.
                dThisDistFrom = this.DistFromM;
                dThisDistTo = this.DistToM;
            }

            // Swapping puts this range in low-to-high order so that the case analysis below can
            // assume from <= to.
            if (dThisDistFrom > dThisDistTo)
            {
                double dReplace = dThisDistFrom;
                dThisDistFrom = dThisDistTo;
                dThisDistTo = dReplace;
            }

            // The incoming range is normalised the same way; doubles are passed by value, so the
            // swap does not reach the caller.
            if (dDistFrom > dDistTo)
            {
                double dReplace = dDistFrom;
                dDistFrom = dDistTo;
                dDistTo = dReplace;
            }

            // Calc the overlap length between the two start & end distances.
            if (dDistFrom < dThisDistFrom)
            {
                // The other range ends at or before this segment's start; ranges that only touch
                // at an endpoint count as no overlap.
                if (dDistTo <= dThisDistFrom)
                {
                    dOverlapLength = 0.0; // outside
                }
                else if (dDistTo <= dThisDistTo) // Source : Overlap
                {
                    // The other range starts before this one and ends inside it. Example: this
                    // [100, 300], other [50, 200] gives 200 - 100 = 100.
                    dOverlapLength = dDistTo - dThisDistFrom;
                }
                else // Source : Covers
                {
                    // The other range covers this one completely, so the overlap is this segment's
                    // full length.
                    dOverlapLength = dThisDistTo - dThisDistFrom;
                }
            }
            else if (dDistFrom <= dThisDistTo)
            {
                // Reached with dDistFrom >= dThisDistFrom, so this holds only when both ends equal
                // this start, a zero-length range.
                if (dDistTo <= dThisDistFrom)
                {
                    dOverlapLength = 0.0; // outside
                }
                else if (dDistTo <= dThisDistTo)
                {
                    // The other range lies inside this one: its own length. Example: [150, 200]
                    // inside [100, 300] gives 50.
                    dOverlapLength = dDistTo - dDistFrom;
                }
                else
                {
                    // The other range starts inside this one and runs past its end. Example: [250,
                    // 400] against [100, 300] gives 300 - 250 = 50.
                    dOverlapLength = dThisDistTo - dDistFrom;
                }
            }
            else
            {
                // The other range starts after this segment's end.
                dOverlapLength = 0.0; // outside
            }

            return oResult;
        }

        /// <summary>
        /// Loads this asset's RiskManagement segments over this segment's feet range, weights each
        /// by its share of this segment, counts usable risk events and averages their Criticality
        /// values. A failed step skips the rest and leaves 0.0, and the Result is not returned, so
        /// 0.0 also covers the no-event case.
        /// </summary>
        public double GetAverageCriticalityValue()
        {
            Result oResult = Result.Success;
            double dAverage = 0.0;
            int iCount = 0; //Number of risk events

            // The collection is created by type name; Load filters by module, the asset object
            // category, this asset's key and this segment's feet range.
            IAssetSegmentCollection oSegments = (IAssetSegmentCollection)ServerApplication.NewComponent(
                                   "Welririx.AssetManagement.AssetSegmentCollection",this.UserInfo);

            //get risk events of the segment
            oResult += oSegments.Load("RiskManagement",
                                      (int)ObjectGroup.ObjectCategory.Asset,
                                      this.Asset.AssetKey,
                                      this.DistFromFt,
                                      this.DistToFt);
            // Each later step runs only while the accumulated Result is still successful.
            if( oResult.IsSuccess )
            {
                //set the percentage of the segment
                oResult += SetPercentOverlap(ref oSegments);

                if( oResult.IsSuccess )
                {
                    // get risk events count
                    oResult += GetRiskEventCount(ref iCount, ref oSegments);

                    if( oResult.IsSuccess )
                    {
                        // get average of the criticality scores
                        oResult += GetAverageRiskValue(ref dAverage, 
                                                       ref oSegments, 
                                                       iCount,
                                                       "Criticality");
                    }
                }
            }

            return dAverage;
        }

        /// <summary>
        /// Same load, weight, count and average pipeline as GetAverageCriticalityValue, applied to
        /// PoFDescription values.
        /// </summary>
        public double GetAveragePoFDescriptionValue()
        {
            Result oResult = Result.Success;
            double dAverage = 0.0;
            int iCount = 0;

            IAssetSegmentCollection oSegments = (IAssetSegmentCollection)ServerApplication.NewComponent(
                                       "Welririx.AssetManagement.AssetSegmentCollection", this.UserInfo);

            //get risk events of the segment
            oResult += oSegments.Load("RiskManagement",
                                      (int)ObjectGroup.ObjectCategory.Asset,
                                      this.Asset.AssetKey,
                                      this.DistFromFt,
                                      this.DistToFt);
            if( oResult.IsSuccess )
            {
                //set the percentage of the segment
                oResult += SetPercentOverlap(ref oSegments);

                if( oResult.IsSuccess )
                {
                    // get risk events count
                    oResult += GetRiskEventCount(ref iCount, ref oSegments);

                    if( oResult.IsSuccess )
                    {
                        // get average of the PoF description values
                        oResult += GetAverageRiskValue(ref dAverage, 
                                                       ref oSegments, 
                                                       iCount,
                                                       "PoFDescription");
                    }
                }
            }

            return dAverage;
        }

        /// <summary>
        /// Same pipeline as GetAverageCriticalityValue, averaging the RiskCost of the usable
        /// events.
        /// </summary>
        public double GetAverageRiskCost()
        {
            Result oResult = Result.Success;
            int iCount = 0;
            double dAverage = 0.0;


            IAssetSegmentCollection oSegments = (IAssetSegmentCollection)ServerApplication.NewComponent(
                                       "Welririx.AssetManagement.AssetSegmentCollection", this.UserInfo);

            //get risk events of the segment
            oResult += oSegments.Load("RiskManagement",
                                      (int)ObjectGroup.ObjectCategory.Asset,
                                      this.Asset.AssetKey,
                                      this.DistFromFt,
                                      this.DistToFt);
            if( oResult.IsSuccess )
            {
                //set the percentage of the segment
                oResult += SetPercentOverlap(ref oSegments);

                if( oResult.IsSuccess )
                {
                    // get risk events count
                    oResult += GetRiskEventCount(ref iCount, ref oSegments);

                    if( oResult.IsSuccess )
                    {
                        // get average of the risk costs
                        oResult += GetAverageRiskValue(ref dAverage, 
                                                       ref oSegments, 
                                                       iCount,
                                                       "RiskCost");
                    }
                }
            }

            return dAverage;
        }

        /// <summary>
        /// Same pipeline as GetAverageCriticalityValue, averaging RiskRating values.
        /// </summary>
        public double GetAverageRiskRatingValue()
        {
            Result oResult = Result.Success;
            int iCount = 0;
            double dAverage = 0.0;


            IAssetSegmentCollection oSegments = (IAssetSegmentCollection)ServerApplication.NewComponent(
                                       "Welririx.AssetManagement.AssetSegmentCollection", this.UserInfo);

            //get risk events of the segment
            oResult += oSegments.Load("RiskManagement",
                                      (int)ObjectGroup.ObjectCategory.Asset,
                                      this.Asset.AssetKey,
                                      this.DistFromFt,
                                      this.DistToFt);
            if( oResult.IsSuccess )
            {
                //set the percentage of the segment
                oResult += SetPercentOverlap(ref oSegments);

                if( oResult.IsSuccess )
                {
                    // get risk events count
                    oResult += GetRiskEventCount(ref iCount, ref oSegments);

                    if( oResult.IsSuccess )
                    {
                        // get average of the risk rating values
                        oResult += GetAverageRiskValue(ref dAverage, 
                                                       ref oSegments, 
                                                       iCount,
                                                       "RiskRating");
                    }
                }
            }

            return dAverage;
        }

        /// <summary>
        /// Same pipeline as GetAverageCriticalityValue, averaging raw RiskScore values.
        /// </summary>
        public double GetAverageRiskScore()
        {
            Result oResult = Result.Success;
            int iCount = 0;
            double dAverage = 0.0;

            IAssetSegmentCollection oSegments = (IAssetSegmentCollection)ServerApplication.NewComponent(
                                       "Welririx.AssetManagement.AssetSegmentCollection", this.UserInfo);

            //get risk events of the segment
            oResult += oSegments.Load("RiskManagement",
                                      (int)ObjectGroup.ObjectCategory.Asset,
                                      this.Asset.AssetKey,
                                      this.DistFromFt,
                                      this.DistToFt);
            if( oResult.IsSuccess )
            {
                //set the percentage of the segment
                oResult += SetPercentOverlap(ref oSegments);

                if( oResult.IsSuccess )
                {
                    // get risk events count
                    oResult += GetRiskEventCount(ref iCount, ref oSegments);

                    if( oResult.IsSuccess )
                    {
                        // get average of the risk scores
                        oResult += GetAverageRiskValue(ref dAverage, 
                                                       ref oSegments, 
                                                       iCount,
                                                       "RiskScore");
                    }
                }
            }
            return dAverage;
        }

        /// <summary>
        /// Loads the same segments but skips the overlap weighting and the count, so the highest
        /// value is taken across the loaded events however much each segment overlaps this one.
        /// GetHighestRiskValue resets dHighest to 0.0, so -1.0 comes back only when the Load fails.
        /// </summary>
        public double GetHighestCriticalityValue()
        {
            Result oResult = Result.Success;
            double dHighest = -1.0;

            IAssetSegmentCollection oSegments = (IAssetSegmentCollection)ServerApplication.NewComponent(
                                       "Welririx.AssetManagement.AssetSegmentCollection", this.UserInfo);

            //get risk events of the segment
            oResult += oSegments.Load("RiskManagement",
                                      (int)ObjectGroup.ObjectCategory.Asset,
                                      this.Asset.AssetKey,
                                      this.DistFromFt,
                                      this.DistToFt);
            if( oResult.IsSuccess )
            {
                // get highest criticality score value.
                oResult += GetHighestRiskValue(ref dHighest,
                                               ref oSegments,
                                               "Criticality");
            }

            return dHighest;
        }

        /// <summary>
        /// Same as GetHighestCriticalityValue, returning the PoFDescription value of the event with
        /// the highest RiskScore.
        /// </summary>
        public double GetHighestPoFDescriptionValue()
        {
            Result oResult = Result.Success;
            double dHighest = -1.0;

            IAssetSegmentCollection oSegments = (IAssetSegmentCollection)ServerApplication.NewComponent(
                                       "Welririx.AssetManagement.AssetSegmentCollection", this.UserInfo);

            //get risk events of the segment
            oResult += oSegments.Load("RiskManagement",
                                      (int)ObjectGroup.ObjectCategory.Asset,
                                      this.Asset.AssetKey,
                                      this.DistFromFt,
                                      this.DistToFt);
            if( oResult.IsSuccess )
            {
                // get highest PoF description value.
                oResult += GetHighestRiskValue(ref dHighest,
                                               ref oSegments,
                                               "PoFDescription");
            }

            return dHighest;
        }

        /// <summary>
        /// Same as GetHighestCriticalityValue, but the highest RiskCost is taken directly.
        /// </summary>
        public double GetHighestRiskCost()
        {
            Result oResult = Result.Success;
            double dHighest = -1.0;

            IAssetSegmentCollection oSegments = (IAssetSegmentCollection)ServerApplication.NewComponent(
                                       "Welririx.AssetManagement.AssetSegmentCollection", this.UserInfo);

            //get risk events of the segment
            oResult += oSegments.Load("RiskManagement",
                                      (int)ObjectGroup.ObjectCategory.Asset,
                                      this.Asset.AssetKey,
                                      this.DistFromFt,
                                      this.DistToFt);
            if( oResult.IsSuccess )
            {
                // get highest risk cost value.
                oResult += GetHighestRiskValue(ref dHighest,
                                               ref oSegments,
                                               "RiskCost");
            }

            return dHighest;
        }

        /// <summary>
        /// Same as GetHighestCriticalityValue, returning the RiskRating value of the event with the
        /// highest RiskScore.
        /// </summary>
        public double GetHighestRiskRatingValue()
        {
            Result oResult = Result.Success;
            double dHighest = -1.0;

            IAssetSegmentCollection oSegments = (IAssetSegmentCollection)ServerApplication.NewComponent(
                                       "Welririx.AssetManagement.AssetSegmentCollection", this.UserInfo);

            //get risk events of the segment
            oResult += oSegments.Load("RiskManagement",
                                      (int)ObjectGroup.ObjectCategory.Asset,
                                      this.Asset.AssetKey,
                                      this.DistFromFt,
                                      this.DistToFt);
            if( oResult.IsSuccess )
            {
                // get highest risk rating value.
                oResult += GetHighestRiskValue(ref dHighest,
                                               ref oSegments,
                                               "RiskRating");
            }

            return dHighest;
        }

        /// <summary>
        /// Same as GetHighestCriticalityValue, returning the highest raw RiskScore.
        /// </summary>
        public double GetHighestRiskScore()
        {
            Result oResult = Result.Success;
            double dHighest = -1.0;

            IAssetSegmentCollection oSegments = (IAssetSegmentCollection)ServerApplication.NewComponent(
                                       "Welririx.AssetManagement.AssetSegmentCollection", this.UserInfo);

            //get risk events of the segment
            oResult += oSegments.Load("RiskManagement",
                                      (int)ObjectGroup.ObjectCategory.Asset,
                                      this.Asset.AssetKey,
                                      this.DistFromFt,
                                      this.DistToFt);
            if( oResult.IsSuccess )
            {
                // get highest risk score value.
                oResult += GetHighestRiskValue(ref dHighest,
                                               ref oSegments,
                                               "RiskScore");
            }

            return dHighest;
        }

        /// <summary>
        /// Same as GetHighestCriticalityValue, returning the highest MaximumRiskScore of the usable
        /// events.
        /// </summary>
        public double GetMaximumRiskScore()
        {
            Result oResult = Result.Success;
            double dMaximumRiskScore = -1.0;

            IAssetSegmentCollection oSegments = (IAssetSegmentCollection)ServerApplication.NewComponent(
                                       "Welririx.AssetManagement.AssetSegmentCollection", this.UserInfo);

            //get risk events of the segment
            oResult += oSegments.Load("RiskManagement",
                                      (int)ObjectGroup.ObjectCategory.Asset,
                                      this.Asset.AssetKey,
                                      this.DistFromFt,
                                      this.DistToFt);
            if( oResult.IsSuccess )
            {
                // get highest maximum risk score value.
                oResult += GetHighestRiskValue(ref dMaximumRiskScore,
                                               ref oSegments,
                                               "MaximumRiskScore");
            }

            return dMaximumRiskScore;
        }

        /// <summary>
        /// For segments whose ModuleName is RiskManagement, GroupByKey is used as a
        /// RiskEventTypeKey, that type is loaded, and the Failure text of its failure definition is
        /// returned. For other modules, or when the component is not created or does not load, the
        /// result is an empty string.
        /// </summary>
        public string GetRiskEventTypeName()
        {
            string sRiskEventTypeName = "";
            Result oResult = Result.Success;

            if (ModuleName == "RiskManagement")
            {
                IRiskEventType oRiskEventType = (IRiskEventType)ServerApplication.NewComponent("Welririx.AssetManagement.Risk.Mgmt.RiskEventType", this.UserInfo);

                if (oRiskEventType != null)
                {
                    oRiskEventType.RiskEventTypeKey = this.GroupByKey;
                    oResult += oRiskEventType.LoadByKey();

                    if (oResult.IsSuccess)
                        sRiskEventTypeName = oRiskEventType.FailureDefinition.Failure;
                }
            }

            return sRiskEventTypeName;
        }

        #endregion "Public Methods"

        #region "Private Methods"

        /// <summary>
        /// A scale counts as reversed when the index definition's LowRange exceeds its HighRange,
        /// for example LowRange 100 and HighRange 0. The check also requires a non-empty
        /// InspectionIndex on the component after LoadByID; IsLoaded is not consulted.
        /// </summary>
        private bool IndexScaleIsReverse(string sInspectionIndex)
        {
            bool bIndexScaleIsReverse = false;

            IAssetInspectionIndex oAssetIndex = (IAssetInspectionIndex)ServerApplication.NewComponent(
                "Welririx.AssetManagement.AssetInspectionIndex", this.UserInfo);

            oAssetIndex.InspectionIndex = sInspectionIndex;
            oAssetIndex.LoadByID();

            if (oAssetIndex.InspectionIndex != "" &&
                oAssetIndex.LowRange > oAssetIndex.HighRange)
            {
                bIndexScaleIsReverse = true;
            }

            return bIndexScaleIsReverse;
        }

        /// <summary>
        /// Returns the first AssetIndexHistories entry for the index after overwriting its
        /// DeterioratedValue with the projection to iCurrentYear. With no match, it builds a new
        /// entry for the index definition (null if the definition does not load), dated now, with a
        /// new work order that carries this asset. The new entry gets LowRange both as its
        /// IndexValue and as its DeterioratedValue, because neither lookup finds a history entry.
        /// </summary>
        private IAssetIndexHistory GetLastestAssetIndexHistory(string sInspectionIndex, int iCurrentYear)
        {
            IAssetIndexHistory oIndexHistory = null;
            bool bFound = false;

            DateTime datInspectionDate = DateTime.Now;

            foreach (IAssetIndexHistory oIndexHist in this.AssetIndexHistories)
            {
                if (oIndexHist.Index.InspectionIndex == sInspectionIndex)
                {
                    bFound = true;
                    oIndexHistory = oIndexHist;
                    // The write goes into the shared array element, so later readers of
                    // AssetIndexHistories see this projected value.
                    oIndexHistory.DeterioratedValue = GetLastestIndexDeterioratedValue(sInspectionIndex, iCurrentYear);
                    break;
                }
            }

            if (!bFound)
            {
                IAssetInspectionIndex oIndex = GetAssetInspectionIndex(sInspectionIndex);
                oIndexHistory = new AssetIndexHistory();

                oIndexHistory.Index = oIndex;
                oIndexHistory.InspectionDate = datInspectionDate;
                oIndexHistory.InspectionDate.AddYears(iCurrentYear - datInspectionDate.Year);
                oIndexHistory.WorkOrder = (IWorkOrder)ServerApplication.NewComponent(
                    "Welririx.WorkManagement.WorkOrder", this.UserInfo);
                oIndexHistory.WorkOrder.Asset = this.Asset;

                // No entry matched, so GetLastestIndexValue falls back to GetMinimumIndexValue,
                // and the line below does the same.
                oIndexHistory.IndexValue = GetLastestIndexValue(sInspectionIndex);
                oIndexHistory.DeterioratedValue = GetLastestIndexDeterioratedValue(sInspectionIndex, iCurrentYear);
            }

            return oIndexHistory;
        }

        /// <summary>
        /// Returns null instead of an unloaded component, so callers detect a missing definition
        /// with a null check.
        /// </summary>
        private IAssetInspectionIndex GetAssetInspectionIndex(string sInspectionIndex)
        {
            IAssetInspectionIndex oAssetIndex = (IAssetInspectionIndex)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionIndex", this.UserInfo);
            oAssetIndex.InspectionIndex = sInspectionIndex;
            oAssetIndex.LoadByID();

            if (!oAssetIndex.IsLoaded)
                oAssetIndex = null;

            return oAssetIndex;
        }

        /// <summary>
        /// Returns whether this asset has a roadway feature of the given kind and code whose
        /// FeetFromEntity to FeetToEntity range touches the range given. It applies only when the
        /// asset's AssetType is 100; other types return false. For each key that GetFeatureKey
        /// resolves from the code, it loads the asset's child records filtered by that key and,
        /// when a value is given, by that value, returning true on the first record in range.
        /// </summary>
        private bool FeatureExists(
            double iFeetFromEntity, double iFeetToEntity, string sFeatureType, string sFeatureCode,
            string sFeatureValue, ComparisonOperator oComparisonOperator, string sType)
        {
            bool bFeatureExists = false;
            int[] iFeatKeyArray = new int[0];

            try
            {
                if (this.Asset.AssetType.AssetType != 100)
                {
                    bFeatureExists = false;
                    return bFeatureExists;
                }

                // The feature type is matched ignoring case; a value outside the five cases skips
                // the switch and false is returned.
                switch (sFeatureType.ToUpper())
                {
                    case "ASSET":
                        // The Result is not inspected; when the lookup fails the key array stays
                        // empty and the loop below does not run.
                        GetFeatureKey(FeatureType.Asset, sFeatureCode, out iFeatKeyArray);
                        // The one-based counter with i - 1 indexing visits the keys in the order
                        // GetFeatureKey added them.
                        for (int i = 1; i <= iFeatKeyArray.Length; i++)
                        {
                            // A fresh collection filtered only by this asset's key is loaded for
                            // each key; matching on the child's asset type happens in memory
                            // below.
                            IRoadwayAssetCollection oAssetChildren = (IRoadwayAssetCollection)ServerApplication.NewComponent(
                                "Welririx.AssetManagement.Roadway.RoadwayAssetCollection", this.UserInfo);

                            DBOperativeCollection oOperatives = new DBOperativeCollection();
                            oOperatives.Add(new IDOperative("AssetManagement.Roadway", "RWCOMP.COMPKEY", ComparisonOperator.Equal,
                                this.Asset.AssetKey));

                            oAssetChildren.Load(oOperatives);

                            foreach (RoadwayAsset oAssetChild in oAssetChildren)
                            {
                                // The child's asset type is compared as text with the key. A child
                                // is excluded only when it lies wholly after the queried range
                                // (both ends beyond iFeetToEntity) or wholly before it (both ends
                                // below iFeetFromEntity), so touching ranges count and the child's
                                // ends may be in either order. Example: query [100, 200] and child
                                // [200, 250] is a match.
                                if (oAssetChild.AssociatedAsset.AssetType.AssetType.ToString() == iFeatKeyArray[i - 1].ToString() &&
                                    !(iFeetToEntity < oAssetChild.FeetFromEntity && iFeetToEntity < oAssetChild.FeetToEntity) &&
                                    !(iFeetFromEntity > oAssetChild.FeetFromEntity && iFeetFromEntity > oAssetChild.FeetToEntity))
                                {
                                    bFeatureExists = true;
                                    return bFeatureExists;
                                }
                            }
                        }
                        break;
                    case "ATTRIBUTE":

                        // Filters passed to the load: this asset's attribute records with the
                        // resolved attribute type key and, when a value is given, a value
                        // condition on the field that sType selects.
                        GetFeatureKey(FeatureType.Attribute, sFeatureCode, out iFeatKeyArray);
                        for (int i = 1; i <= iFeatKeyArray.Length; i++)
                        {
                            IRWAttributeCollection oAttributes = (IRWAttributeCollection)ServerApplication.NewComponent(
                                                                            "Welririx.AssetManagement.Roadway.RWAttributeCollection", this.UserInfo);
                            DBOperativeCollection oOperatives = new DBOperativeCollection();
                            oOperatives.Add(new IDOperative("AssetManagement.Roadway", "RWATTR.COMPKEY", ComparisonOperator.Equal,
                                this.Asset.AssetKey));

                            oOperatives.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RWAttribute.AttributeDefinition.AttributeTypeKey",
                                ComparisonOperator.Equal, iFeatKeyArray[i - 1]));

                            // An empty value skips the value condition, so presence alone decides;
                            // an sType other than the three below adds no value condition either.
                            if (sFeatureValue != "")
                            {
                                if (sType == "TEXT")
                                {
                                    oOperatives.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RWAttribute.CharacterFieldValue",
                                        oComparisonOperator, sFeatureValue));
                                }
                                else if (sType == "NUMBER")
                                {
                                    oOperatives.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RWAttribute.FloatFieldValue",
                                        oComparisonOperator, sFeatureValue));
                                }
                                else if (sType == "DATE")
                                {
                                    oOperatives.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RWAttribute.DateFieldValue",
                                        oComparisonOperator, sFeatureValue));
                                }
                            }

                            oAttributes.Load(oOperatives);

                            foreach (RWAttribute oAttribute in oAttributes)
                            {
                                // Same endpoint-inclusive, order-independent range test as the
                                // ASSET branch; the first record that passes decides.
                                if (!(iFeetToEntity < oAttribute.FeetFromEntity && iFeetToEntity < oAttribute.FeetToEntity) &&
                                    !(iFeetFromEntity > oAttribute.FeetFromEntity && iFeetFromEntity > oAttribute.FeetToEntity))
                                {
                                    bFeatureExists = true;
                                    return bFeatureExists;
                                }
                            }
                        }

                        break;
                    case "ELEMENT":
                        // Like ATTRIBUTE, except that only a TEXT value adds a condition, on
                        // CharacterFieldValue; NUMBER and DATE values are not applied.
                        GetFeatureKey(FeatureType.Element, sFeatureCode, out iFeatKeyArray);
                        for (int i = 1; i <= iFeatKeyArray.Length; i++)
                        {
                            IElementCollection oElements = (IElementCollection)ServerApplication.NewComponent(
                                                                "Welririx.AssetManagement.Roadway.ElementCollection", this.UserInfo);

                            DBOperativeCollection oOperatives = new DBOperativeCollection();
                            oOperatives.Add(new IDOperative("AssetManagement.Roadway", "RWELM.COMPKEY", ComparisonOperator.Equal,
                                this.Asset.AssetKey));

                            oOperatives.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Element.ElementDefinition.ElementKey", ComparisonOperator.Equal,
                                iFeatKeyArray[i - 1]));

                            if (sFeatureValue != "")
                            {
                                if (sType == "TEXT")
                                {
                                    oOperatives.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Element.CharacterFieldValue",
                                        oComparisonOperator, sFeatureValue));
                                }
                            }

                            oElements.Load(oOperatives);

                            foreach (Element oElement in oElements)
                            {
                                if (!(iFeetToEntity < oElement.FeetFromEntity && iFeetToEntity < oElement.FeetToEntity) &&
                                    !(iFeetFromEntity > oElement.FeetFromEntity && iFeetFromEntity > oElement.FeetToEntity))
                                {
                                    bFeatureExists = true;
                                    return bFeatureExists;
                                }
                            }
                        }
                        break;
                    case "LANE":
                        // Lanes follow the ELEMENT pattern: filter by this asset and lane key,
                        // with a CharacterFieldValue condition only for TEXT values.
                        GetFeatureKey(FeatureType.Lane, sFeatureCode, out iFeatKeyArray);
                        for (int i = 1; i <= iFeatKeyArray.Length; i++)
                        {
                            ILaneCollection oLanes = (ILaneCollection)ServerApplication.NewComponent(
                                                        "Welririx.AssetManagement.Roadway.LaneCollection", this.UserInfo);

                            DBOperativeCollection oOperatives = new DBOperativeCollection();
                            oOperatives.Add(new IDOperative("AssetManagement.Roadway", "RWLN.COMPKEY", ComparisonOperator.Equal,
                                this.Asset.AssetKey));

                            oOperatives.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Lane.LaneDefinition.LaneKey", ComparisonOperator.Equal,
                                iFeatKeyArray[i - 1]));

                            if (sFeatureValue != "")
                            {
                                if (sType == "TEXT")
                                {
                                    oOperatives.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Lane.CharacterFieldValue",
                                        oComparisonOperator, sFeatureValue));
                                }
                            }

                            oLanes.Load(oOperatives);

                            foreach (Lane oLane in oLanes)
                            {
                                if (!(iFeetToEntity < oLane.FeetFromEntity && iFeetToEntity < oLane.FeetToEntity) &&
                                    !(iFeetFromEntity > oLane.FeetFromEntity && iFeetFromEntity > oLane.FeetToEntity))
                                {
                                    bFeatureExists = true;
                                    return bFeatureExists;
                                }
                            }
                        }
                        break;
                    case "MARKING":
                        // Markings follow the ELEMENT pattern with the marking key and, for TEXT
                        // values, CharacterFieldValue.
                        GetFeatureKey(FeatureType.Marking, sFeatureCode, out iFeatKeyArray);
                        for (int i = 1; i <= iFeatKeyArray.Length; i++)
                        {
                            IMarkingCollection oMarkings = (IMarkingCollection)ServerApplication.NewComponent(
                                                                "Welririx.AssetManagement.Roadway.MarkingCollection", this.UserInfo);

                            DBOperativeCollection oOperatives = new DBOperativeCollection();
                            oOperatives.Add(new IDOperative("AssetManagement.Roadway", "RWMRK.COMPKEY", ComparisonOperator.Equal,
                                this.Asset.AssetKey));

                            oOperatives.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Marking.MarkingDefinition.MarkingKey", ComparisonOperator.Equal,
                                iFeatKeyArray[i - 1]));

                            if (sFeatureValue != "")
                            {
                                if (sType == "TEXT")
                                {
                                    oOperatives.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Marking.CharacterFieldValue",
                                        oComparisonOperator, sFeatureValue));
                                }
                            }

                            oMarkings.Load(oOperatives);

                            foreach (Marking oMarking in oMarkings)
                            {
                                if (!(iFeetToEntity < oMarking.FeetFromEntity && iFeetToEntity < oMarking.FeetToEntity) &&
                                    !(iFeetFromEntity > oMarking.FeetFromEntity && iFeetFromEntity > oMarking.FeetToEntity))
                                {
                                    bFeatureExists = true;
                                    return bFeatureExists;
                                }
                            }
                        }
                        break;
                }
            }
            catch { }

            // Reached after a branch finds nothing, after an unknown feature type, or after an
            // exception is swallowed by the empty catch; bFeatureExists is false in each of these
            // cases.
            return bFeatureExists;
        }

        /// <summary>
        /// Looks up an asset type by Description and returns its AssetType number, or 0 when none
        /// matches. The loaded records are checked again with C# string equality, which is
        /// case-sensitive, and the first that passes wins. GetFeatureKey treats 0 as not found.
        /// </summary>
        private int GetAssetTypeKey(string sAssetTypeDesc)
        {
            int iAssetTypeKey = 0;
            DBOperativeCollection oOperatives;

            IAssetTypeCollection oAssetTypes = (IAssetTypeCollection)ServerApplication.NewComponent(
                "Welririx.AssetManagement.AssetTypeCollection", this.UserInfo);

            oOperatives = new DBOperativeCollection();
            oOperatives.Add(new IDOperativeByCommonID("AssetManagement", 
                "AssetType.Description", ComparisonOperator.Equal, sAssetTypeDesc));

            oAssetTypes.Load(oOperatives);

            foreach (IAssetType oAssetType in oAssetTypes)
                if (oAssetType.Description == sAssetTypeDesc)
                {
                    iAssetTypeKey = oAssetType.AssetType;
                    return iAssetTypeKey;
                }

            return iAssetTypeKey;
        }

        /// <summary>
        /// Resolves a feature code to the definition keys it names. The attribute, marking, element
        /// and lane cases load their type collection by Code and append the key of each loaded
        /// record. The asset case yields at most one key through GetAssetTypeKey and skips it when
        /// that key is 0. The load Result is returned, or NoDataFound for an unhandled type.
        /// </summary>
        private Result GetFeatureKey(FeatureType oFeatureType, string sFeatureCode, out int[] iFeatKey)
        {
            Result oResult = Result.Success;
            iFeatKey = new int[0];
            int count = 0;
            DBOperativeCollection oOperatives;
            oOperatives = oOperatives = new DBOperativeCollection();

            switch (oFeatureType)
            {
                case FeatureType.Attribute:
                    Roadway.IAttributeTypeCollection oAttTypes = (Roadway.IAttributeTypeCollection)ServerApplication.NewComponent(
                        "Welririx.AssetManagement.Roadway.AttributeTypeCollection", this.UserInfo);
                    oOperatives.Add(new IDOperativeByCommonID("AssetManagement.Roadway", 
                        "AttributeType.Code", ComparisonOperator.Equal, sFeatureCode));
                    oResult += oAttTypes.Load(oOperatives);

                    if (oResult.IsSuccess)
                    {
                        foreach (Roadway.AttributeType oAttType in oAttTypes)
                        {
                            count++;
                            // Array.Resize copies into a new array one element longer; three
                            // matching attribute types end up at positions 0, 1 and 2 in load
                            // order.
                            Array.Resize(ref iFeatKey, count);
                            iFeatKey[count - 1] = oAttType.AttributeTypeKey;
                        }
                    }
                    break;
                case FeatureType.Asset:
                    int iAssetKey = GetAssetTypeKey(sFeatureCode);
                    // 0 is GetAssetTypeKey's not-found value, so no key is added and the array
                    // stays empty.
                    if (iAssetKey != 0)
                    {
                        count++;
                        Array.Resize(ref iFeatKey, count);
                        iFeatKey[count - 1] = iAssetKey;
                    }
                    break;
                case FeatureType.Marking:
                    IMarkingTypeCollection oMarkTypes = (IMarkingTypeCollection)ServerApplication.NewComponent(
                        "Welririx.AssetManagement.Roadway.MarkingTypeCollection", this.UserInfo);
                    oOperatives.Add(new IDOperativeByCommonID("AssetManagement.Roadway", 
                        "MarkingType.Code", ComparisonOperator.Equal, sFeatureCode));
                    oResult += oMarkTypes.Load(oOperatives);

                    if (oResult.IsSuccess)
                    {
                        foreach (MarkingType oMarkType in oMarkTypes)
                        {
                            count++;
                            Array.Resize(ref iFeatKey, count);
                            iFeatKey[count - 1] = oMarkType.MarkingKey;
                        }
                    }
                    break;
                case FeatureType.Element:
                    IElementTypeCollection oElemTypes = (IElementTypeCollection)ServerApplication.NewComponent(
                        "Welririx.AssetManagement.Roadway.ElementTypeCollection", this.UserInfo);
                    oOperatives.Add(new IDOperativeByCommonID("AssetManagement.Roadway", 
                        "ElementType.Code", ComparisonOperator.Equal, sFeatureCode));
                    oResult += oElemTypes.Load(oOperatives);

                    if (oResult.IsSuccess)
                    {
                        foreach (ElementType oElemType in oElemTypes)
                        {
                            count++;
                            Array.Resize(ref iFeatKey, count);
                            iFeatKey[count - 1] = oElemType.ElementKey;
                        }
                    }
                    break;
                case FeatureType.Lane:
                    ILaneTypeCollection oLaneTypes = (ILaneTypeCollection)ServerApplication.NewComponent(
                        "Welririx.AssetManagement.Roadway.LaneTypeCollection", this.UserInfo);
                    oOperatives.Add(new IDOperativeByCommonID("AssetManagement.Roadway",
                        "LaneType.Code", ComparisonOperator.Equal, sFeatureCode));
                    oResult += oLaneTypes.Load(oOperatives);

                    if (oResult.IsSuccess)
                    {
                        foreach (LaneType oLaneType in oLaneTypes)
                        {
                            count++;
                            Array.Resize(ref iFeatKey, count);
                            iFeatKey[count - 1] = oLaneType.LaneKey;
                        }
                    }
                    break;
                default:
                    // A FeatureType not handled above leaves iFeatKey empty.
                    oResult = Result.NoDataFound;
                    break;
            }

            return oResult;

        }


        /// <summary>
        /// Scans the usable risk events of the loaded segments and keeps the largest RiskScore, or
        /// the largest RiskCost or MaximumRiskScore for those two types. For Criticality,
        /// PoFDescription and RiskRating it also compares RiskScore, remembers the event that has
        /// the largest score, and after the loop returns that event's own Criticality,
        /// PoFDescription or RiskRating value. Because the running value starts at 0.0, negative
        /// values do not replace it, and an unrecognised type returns 0.0.
        /// </summary>
        private Result GetHighestRiskValue(ref double dValue, ref IAssetSegmentCollection oSegments, string sValueType)
        {
            Result oResult = Result.Success;
            // A newly created event; it is replaced when a real event wins a comparison, and after
            // the loop its RiskEventKey decides whether a value is read from it.
            IRiskEvent oHighRiskEvent = (IRiskEvent)ServerApplication.NewComponent("Welririx.AssetManagement.Risk.Mgmt.RiskEvent", this.UserInfo);
            dValue = 0.0;
            bool isRiskScoreValue = false;

            foreach (IAssetSegment oSegment in oSegments)
            {
                // An event counts when its result has UseResult set and its ExpireDate is either
                // the NullDefault.DateTimeDefault marker or later than DateTime.Now.
                // GetRiskEventCount and GetAverageRiskValue apply the same filter, which keeps the
                // count and the sum in step.
                foreach (IRiskEvent oRiskEvent in oSegment.RiskEvents)
                {
                    // get only events that are included in the total calculation
                    if ( oRiskEvent.RiskEventResult.UseResult )                    
                    {
                        // only unexpired risk events
                        if ( oRiskEvent.ExpireDate == NullDefault.DateTimeDefault || 
                            (oRiskEvent.ExpireDate != NullDefault.DateTimeDefault && 
                             oRiskEvent.ExpireDate > DateTime.Now) )
                        {
                            // The value type is matched ignoring case; an unrecognised type
                            // changes nothing.
                            switch (sValueType.ToUpper())
                            {
                                case "CRITICALITY":
                                    // The comparison is strict, so a tie keeps the earlier event.
                                    isRiskScoreValue = true;
                                    // get highest value
                                    if( dValue < oRiskEvent.RiskEventResult.RiskScore )
                                    {
                                        dValue = oRiskEvent.RiskEventResult.RiskScore;
                                        oHighRiskEvent = oRiskEvent;
                                    }
                                    break;
                                case "POFDESCRIPTION":
                                    isRiskScoreValue = true;
                                    // get highest value
                                    if( dValue < oRiskEvent.RiskEventResult.RiskScore )
                                    {
                                        dValue = oRiskEvent.RiskEventResult.RiskScore;
                                        oHighRiskEvent = oRiskEvent;
                                    }
                                    break;
                                case "MAXIMUMRISKSCORE":
                                    // get highest value
                                    if( dValue < oRiskEvent.RiskEventResult.MaximumRiskScore )
                                        dValue = oRiskEvent.RiskEventResult.MaximumRiskScore;
                                    break;
                                case "RISKCOST":
                                    // get highest value
                                    if( dValue < oRiskEvent.RiskEventResult.RiskCost )
                                        dValue = oRiskEvent.RiskEventResult.RiskCost;
                                    break;
                                case "RISKRATING":
                                    isRiskScoreValue = true;
                                    // get highest value
                                    if( dValue < oRiskEvent.RiskEventResult.RiskScore )
                                    {
                                        dValue = oRiskEvent.RiskEventResult.RiskScore;
                                        oHighRiskEvent = oRiskEvent;
                                    }
                                    break;
                                case "RISKSCORE":
                                    // get highest value
                                    if( dValue < oRiskEvent.RiskEventResult.RiskScore )
                                        dValue = oRiskEvent.RiskEventResult.RiskScore;
                                    break;
                            }
                        }
                    }
                }
            }

            // get raw risk score value
            if( isRiskScoreValue )
            {
                // The mapped value is read from the remembered event when its RiskEventKey exceeds
                // 1; otherwise the result is 0.0. Example: events with RiskScore 4 and 9 give the
                // second event's Criticality.Value, provided that event's key exceeds 1.
                if( oHighRiskEvent.RiskEventKey > 1 )
                {
                    switch(sValueType.ToUpper())
                    {
                        case "CRITICALITY":
                            dValue = oHighRiskEvent.RiskEventResult.Criticality.Value;
                            break;
                        case "POFDESCRIPTION":
                            dValue = oHighRiskEvent.RiskEventResult.PoFDescription.Value;
                            break;
                        case "RISKRATING":
                            dValue = oHighRiskEvent.RiskEventResult.RiskRating.Value;
                            break;
                    }
                }
                else
                    dValue = 0.0;
            }

            return oResult;
        }

        /// <summary>
        /// Writes the share of this segment's length that each loaded segment covers, as a
        /// percentage, into PercentOverlap (the weight GetAverageRiskValue reads).
        /// </summary>
        private Result SetPercentOverlap(ref IAssetSegmentCollection oSegments)
        {
            Result oResult = Result.Success;
            double dTempValue = 0.0;
            // This segment's feet length is the denominator below; with more than one loaded
            // segment, a length of zero gives infinite or NaN percentages.
            double dSegmentLength = this.DistToFt - this.DistFromFt;
            double dValue1 = 0.0;
            double dValue2 = 0.0;

            foreach (IAssetSegment oSegment in oSegments)
            {
                // if it's only one, the percentage is 100.
                if( oSegments.Count == 1 )
                {
                    dTempValue = 100.0;
                    oSegment.PercentOverlap = dTempValue;
                    break;
                }
                else
                {
                    // This segment lies within the loaded one, so the loaded segment gets full
                    // weight.
                    if (this.DistFromFt >= oSegment.DistFromFt &&
                        this.DistToFt <= oSegment.DistToFt) 
                    {
                        dTempValue = 100.0;
                        oSegment.PercentOverlap = dTempValue;
                    }
                    else if (this.DistFromFt < oSegment.DistFromFt &&
                             this.DistToFt > oSegment.DistToFt) 
                    {
                        // The loaded segment lies strictly inside this one: its length over this
                        // one's. Example: loaded [150, 200] within this [100, 300] gives 50 / 200
                        // × 100 = 25.
                        dValue1 = oSegment.DistToFt - oSegment.DistFromFt;
                        dTempValue = (dValue1 / dSegmentLength) * 100.0;
                        oSegment.PercentOverlap = dTempValue;
                    }
                    else if (this.DistFromFt > oSegment.DistFromFt) 
                    {
                        // The loaded segment starts before this one: the part from this start to
                        // its end. Example: loaded [50, 150] against this [100, 300] gives 50 /
                        // 200 × 100 = 25.
                        dValue2 = oSegment.DistToFt - this.DistFromFt;
                        dTempValue = (dValue2 / dSegmentLength) * 100.0;
                        oSegment.PercentOverlap = dTempValue;
                    }
                    else 
                    {
                        // Remaining case: the loaded segment starts at or after this start and is
                        // not strictly inside it. The span from its start to this segment's end is
                        // used; loaded [250, 400] against [100, 300] gives 50 / 200 × 100 = 25.
                        dValue2 = this.DistToFt - oSegment.DistFromFt;
                        dTempValue = (dValue2 / dSegmentLength) * 100.0;
                        oSegment.PercentOverlap = dTempValue;
                    }
                }
            }

            return oResult;
        }

        /// <summary>
        /// Counts the events that pass the UseResult and expiry filter across the loaded segments,
        /// with no overlap weighting; the count becomes the divisor in GetAverageRiskValue. The
        /// returned Result is always Success.
        /// </summary>
        private Result GetRiskEventCount(ref int iCount, ref IAssetSegmentCollection oSegments)
        {
            Result oResult = Result.Success;
            iCount = 0;

            foreach (IAssetSegment oSegment in oSegments)
            {
                foreach (IRiskEvent oRiskEvent in oSegment.RiskEvents)
                {
                    // get only events that are included in the total calculation
                    if( oRiskEvent.RiskEventResult.UseResult )
                    {
                        // only unexpired risk events
                        if( oRiskEvent.ExpireDate == NullDefault.DateTimeDefault ||
                            (oRiskEvent.ExpireDate != NullDefault.DateTimeDefault && 
                            oRiskEvent.ExpireDate > DateTime.Now) )
                        {
                            iCount++;
                        }
                    }
                }
            }

            return oResult;
        }

        /// <summary>
        /// Adds up each usable event's value times its segment's PercentOverlap / 100, then divides
        /// by iRiskEventCnt. Example: events of 4 and 6 on segments at 100% and 50% give (4 + 3) /
        /// 2 = 3.5. PercentOverlap must have been set by SetPercentOverlap first.
        /// </summary>
        private Result GetAverageRiskValue(ref double dValue, ref IAssetSegmentCollection oSegments, int iRiskEventCnt, string sValueType)
        {
            Result oResult = Result.Success;
            dValue = 0.0;

            foreach (IAssetSegment oSegment in oSegments)
            {
                foreach (IRiskEvent oRiskEvent in oSegment.RiskEvents)
                {
                    // get only events that are included in the total calculation
                    if ( oRiskEvent.RiskEventResult.UseResult )                    
                    {
                        // only unexpired risk events
                        if ( oRiskEvent.ExpireDate == NullDefault.DateTimeDefault || 
                            (oRiskEvent.ExpireDate != NullDefault.DateTimeDefault && 
                            oRiskEvent.ExpireDate > DateTime.Now) )
                        {
                            // Criticality, PoFDescription and RiskRating are read through .Value
                            // on their result objects, the other three directly; an unrecognised
                            // type adds nothing.
                            switch(sValueType.ToUpper())
                            {
                                case "CRITICALITY":
                                    dValue += ( oRiskEvent.RiskEventResult.Criticality.Value * (oSegment.PercentOverlap / 100.0) );
                                    break;
                                case "POFDESCRIPTION":
                                    dValue += ( oRiskEvent.RiskEventResult.PoFDescription.Value * (oSegment.PercentOverlap / 100.0) );
                                    break;
                                case "MAXIMUMRISKSCORE":
                                    dValue += ( oRiskEvent.RiskEventResult.MaximumRiskScore * (oSegment.PercentOverlap / 100.0) );
                                    break;
                                case "RISKCOST":
                                    dValue += ( oRiskEvent.RiskEventResult.RiskCost * (oSegment.PercentOverlap / 100.0) );
                                    break;
                                case "RISKRATING":
                                    dValue += ( oRiskEvent.RiskEventResult.RiskRating.Value * (oSegment.PercentOverlap / 100.0) );
                                    break;
                                case "RISKSCORE":
                                    dValue += ( oRiskEvent.RiskEventResult.RiskScore * (oSegment.PercentOverlap / 100.0) );
                                    break;
                            }
                        }
                    }
                }
            }

            // When the count is 0 the sum is returned undivided, which avoids a division by zero.
            if( iRiskEventCnt != 0 )
                dValue = dValue / iRiskEventCnt;

            return oResult;
        }

        #endregion "Private Methods"

        #region "Internal Properties"

        /// <summary>
        /// Holds the entries the index methods read in array order; the first entry matching an
        /// inspection index is treated as the latest. It must be set before those methods run, and
        /// projection writes Curve and DeterioratedValue back into its elements.
        /// </summary>
        IAssetIndexHistory[] oAssetIndexHistories;

        public IAssetIndexHistory[] AssetIndexHistories
        {
            get { return oAssetIndexHistories; }
            set { oAssetIndexHistories = value; }
        }

        #endregion "Internal Properties"

        #region "Properties"

        /// <summary>
        /// Display text for the segment. When both distances are 0 the asset alone is described, in
        /// a format chosen by AssetType: types 21, 28, 31, 41 and 81 join the two unit IDs with
        /// "to" and add the parallel line number, 68 gives "ID - ID2", 89 adds the parallel line
        /// number to that, and others give the ID. A non-zero range gives "ID (from to to)", for
        /// example "A12 (0 to 250)".
        /// </summary>
        public string AssetExtendedDesc
        {
            get
            {
                string sDescription = "";
                if (this.DistFromFt == 0 && this.DistToFt == 0)
                {
                    switch (this.Asset.AssetType.AssetType)
                    {
                        case 21:
                            sDescription = this.Asset.UnitIDType.Description + " " + this.Asset.UnitIDAsset.ID + " to " +
                                this.Asset.UnitID2Type.Description + " " + this.Asset.UnitID2Asset.ID +
                                " # " + this.Asset.ParallelLineNumber;
                            break;
                        case 28:
                            sDescription = this.Asset.UnitIDType.Description + " " + this.Asset.UnitIDAsset.ID + " to " +
                                this.Asset.UnitID2Type.Description + " " + this.Asset.UnitID2Asset.ID +
                                " # " + this.Asset.ParallelLineNumber;
                            break;
                        case 31:
                            sDescription = this.Asset.UnitIDType.Description + " " + this.Asset.UnitIDAsset.ID + " to " +
                                this.Asset.UnitID2Type.Description + " " + this.Asset.UnitID2Asset.ID +
                                " # " + this.Asset.ParallelLineNumber;
                            break;
                        case 41:
                            sDescription = this.Asset.UnitIDType.Description + " " + this.Asset.UnitIDAsset.ID + " to " +
                                this.Asset.UnitID2Type.Description + " " + this.Asset.UnitID2Asset.ID +
                                " # " + this.Asset.ParallelLineNumber;
                            break;
                        case 81:
                            sDescription = this.Asset.UnitIDType.Description + " " + this.Asset.UnitIDAsset.ID + " to " +
                                this.Asset.UnitID2Type.Description + " " + this.Asset.UnitID2Asset.ID +
                                " # " + this.Asset.ParallelLineNumber;
                            break;
                        case 68:
                            sDescription = this.Asset.ID + " - " + this.Asset.ID2;
                            break;
                        case 89:
                            sDescription = this.Asset.ID + " - " + this.Asset.ID2 + " # " + this.Asset.ParallelLineNumber;
                            break;
                        default:
                            sDescription = this.Asset.ID;
                            break;
                    }

                    return sDescription;
                }
                else
                {
                    // The doubles are formatted with the current culture by string concatenation,
                    // so 12.5 appears as "12,5" under a culture that uses a comma as decimal
                    // separator.
                    sDescription = this.Asset.ID + " (" + this.DistFromFt + " to " + this.DistToFt + ")";
                    return sDescription;
                }
            }
        }

        /// <summary>
        /// Weight in percent, where 100 is the full length of the calling segment.
        /// SetPercentOverlap writes it on the loaded segments and GetAverageRiskValue reads it; as
        /// a double field it is 0 until set.
        /// </summary>
        double dPercentOverlap;

        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public double PercentOverlap
        {
            get { return dPercentOverlap; }
            set { dPercentOverlap = value; }
        }
        #endregion
    }
}
