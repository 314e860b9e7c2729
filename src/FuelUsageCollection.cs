/*
 * Totals the fuel units recorded for one asset over the 30 days up to now, and reports the unit of
 * measure of the newest record. It builds select, filter and sort lists, loads the FuelUsage
 * schema plus its Asset link, and runs a single-table query through a DataSource. Each step adds
 * into one Result, and the next step runs only while that Result is still a success.
 */
using System;
using System.Runtime.Serialization;
using System.Data;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.AssetManagement{
	[Serializable()]
	public class FuelUsageCollection: FuelUsageCollectionBase{
        public FuelUsageCollection ()
        {
        }

        /// <summary>
        /// Deserialization constructor that passes the serialized state to the base collection.
        /// </summary>
        public FuelUsageCollection (SerializationInfo info, StreamingContext context) :
        base(info, context)
        {
        }

        /// <summary>
        /// Method to retrieve sum of fuel usage in last 30 days for a given asset.
        /// </summary>
        /// <param name="numUnitsOfFuel">Total number of units of fuel</param>
        /// <param name="UnitOfMeasure">Unit of measure for fuel</param>
        /// <param name="assetKey">Asset Key</param>
        public Result GetFuelUsageInLast30Days(out int numUnitsOfFuel, out string UnitOfMeasure, int assetKey)
        {
            // The outputs are set first, so a failed step or an empty result still returns 0 units
            // and an empty unit of measure.
            Result result = Result.Success;
            numUnitsOfFuel = 0;
            UnitOfMeasure = string.Empty;
            DateTime currentDateTime = DateTime.Now;
            DateTime thirtyDaysPriorDateTime = currentDateTime.AddDays(-30);

            DBOperativeCollection idoList = new DBOperativeCollection();
            DBOperativeCollection whereList = new DBOperativeCollection();
            DBOperativeCollection orderByList = new DBOperativeCollection();

            // Build info object list
            idoList.Add(new IDOperativeByCommonID("AssetManagement", "FuelUsage.Units"));
            idoList.Add(new IDOperativeByCommonID("AssetManagement", "FuelUsage.UnitOfMeasure"));

            // Build WHERE object list
            whereList.Add(new IDOperativeByCommonID("AssetManagement", "FuelUsage.Asset", ComparisonOperator.Equal, assetKey));
            // Both date bounds are inclusive, which gives a window of 30 days back from the time
            // of the call.
            whereList.Add(new IDOperativeByCommonID("AssetManagement", "FuelUsage.FilledDateTime", ComparisonOperator.LessThanOrEqual, DateTime.Now));
            whereList.Add(new IDOperativeByCommonID("AssetManagement", "FuelUsage.FilledDateTime", ComparisonOperator.GreaterThanOrEqual, thirtyDaysPriorDateTime));

            // Build ORDER BY list
            orderByList.Add(new IDOperativeByCommonID("AssetManagement", "FuelUsage.FilledDateTime", OrderByDirection.Descending));

            // Generate Schema
            CDBSchema oSchema = null;
            DataSource oDataSource = new DataSource();
            SchemaLoader loader = new SchemaLoader(this.UserInfo.GetProvider());
            DataSetPager aPager = null;

            // Load Related Objects
            result += loader.GenerateSchemaByCommonID("AssetManagement", "FuelUsage", ref oSchema);
            // Each later step depends on the schema or data source made by the one before it, so
            // it is skipped once the Result holds a failure.
            if (result.IsSuccess)
            {
                result += loader.AddToSchemaByCommonID("AssetManagement", "FuelUsage.Asset", ref oSchema);
            }
            if (result.IsSuccess)
            {
                result += oDataSource.Init(oSchema, this.UserInfo.GetProvider());
            }
            if (result.IsSuccess)
            {
                result += oDataSource.Select_AsSingleTable(idoList, whereList, orderByList, ref aPager);
            }

            if (result.IsSuccess && aPager != null && aPager.Tables.Count > 0 && aPager.Tables[0].Rows.Count > 0)
            {
                decimal units = 0;
                // Rows are sorted newest first, so the unit of measure comes from the latest fill.
                // Column 1 matches the second select entry, UnitOfMeasure.
                UnitOfMeasure = Converter.CastToString(aPager.Tables[0].Rows[0][1]);
                string unitsTemp;

                foreach (DataRow dataRow in aPager.Tables[0].Rows)
                {
                    unitsTemp = Converter.CastToString(dataRow[0]);
                    // Column 0 is Units, added up as decimals. Decimal.Parse throws if the text is
                    // not a number.
                    units += Decimal.Parse(unitsTemp);
                }

                // The cast truncates the total, so 12.7 + 3.6 = 16.3 becomes 16.
                numUnitsOfFuel = (int)units;


            }
            return result;
        }
	}
}
