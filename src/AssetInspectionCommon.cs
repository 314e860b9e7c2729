/*
 * Checks an observation's relative From and To distances against the inspected asset length and
 * writes the resulting StartDistance and DistanceTo back onto the same observation. A failed check
 * adds an Information result instead of stopping, and distances measured from "E" are mirrored
 * against the asset length.
 */
using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
    public class AssetInspectionCommon
    {
        private AssetInspectionCommon()
        {
        }

        public static Result ValidateAndCalculateObservationDistances(IComponent Obs)
        {
            Result ret = Result.Success;

            Double dRelinsp_df = (double)Obs.GetProperty("RelativeDistanceFrom");
            Double dRelinsp_dt = (double)Obs.GetProperty("RelativeDistanceTo");
            Double dAstlen = (double)Obs.GetProperty("InspectionKey.AssetLength");

            //Default values These are based of Start = Left
            Double dInspdistFrom = dRelinsp_df;
            Double dInspdistTo = dRelinsp_dt;
            string sMeasuredFrom = ((object)Obs.GetProperty("MeasuredFrom")).ToString();
			
            // With a zero or negative asset length, no check runs and the relative distances are
            // stored unchanged.
            if (dAstlen > 0)
            {
                
                //@ validate the observation to check if within inspected length
                if (dRelinsp_df > dRelinsp_dt)
                {
                    ret += new Result(89999, ResultSeverity.Information, "Distance From cannot be greater than Distance To");
                }
                else if (dRelinsp_dt > dAstlen)
                {
                    ret += new Result(89999, ResultSeverity.Information,"Observation cannot be outside of the Surveyed Length");
                }
                else if(sMeasuredFrom == "E")
                {
                    // Mirrors the span from the far end, e.g. length 100, from 10, to 30 gives
                    // start 70 and to 90.
                    dInspdistFrom = dAstlen - dRelinsp_dt;
                    dInspdistTo = dAstlen - dRelinsp_df;
                }
            }
			

			// Runs even after a failed check, so the unmirrored distances are still written.
			Obs.SetProperty("StartDistance", dInspdistFrom						);
			Obs.SetProperty("DistanceTo", dInspdistTo							);

			return ret;
		}
    }
}
