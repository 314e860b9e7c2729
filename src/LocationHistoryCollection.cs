/*
 * Loads location history rows for one address and service position into this collection, then uses
 * them to work out which assets were in place over a date span and to gather their usage or
 * readings. Each query method builds DBOperativeCollection conditions on LocationHistory columns
 * and fills the collection in one of two ways: a schema-driven DataSource select followed by
 * per-key loads, or the inherited Load overloads. The usage methods clamp each loaded row's
 * installed and removed dates to the caller's period and sum what a meter-reading component
 * reports for that clamped window. The reading methods first call GetMeters or GetAssets, so the
 * collection's contents at that moment decide which assets are read, and then append rows to a
 * DataTable the caller supplies. Every method reports through an accumulated Result rather than
 * exceptions, and many later steps run only while that Result is still a success.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

using Welririx.Utilities;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Event;
using Welririx.Core.Business;
using Welririx.Core.BatchManager.Generation;
using Welririx.Core.Data.Paging;
using Welririx.Billing;
using Welririx.AssetManagement.Water;
using Welririx.AssetManagement.Storm;
using Welririx.AssetManagement.Sewer;
using Welririx.Extensibility;

namespace Welririx.AssetManagement
{
    //Begin Instantiable class
    [Serializable]
    public class LocationHistoryCollection : LocationHistoryCollectionBase, ILocationHistoryCollection
    {
        /// <summary>
        /// Product family passed as the first argument to every IDOperativeByCommonID,
        /// GenerateSchemaByCommonID and AddToSchemaByCommonID call in this class. Column
        /// identifiers such as LocationHistory.Address are therefore resolved within this family.
        /// </summary>
        public const string sProductFamily = "AssetManagement";
        /// <summary>
        /// Moniker handed to ServerApplication.NewComponent by the three water usage methods, which
        /// create one meter-reading component for each history row they walk.
        /// </summary>
        public const string m_METERREADINGMoniker = "Welririx.AssetManagement.Water.MeterReading";

        //Begin Serialization/DeSerialization for PDA
        public LocationHistoryCollection() : base() { }
        /// <summary>
        /// Deserialization constructor for the [Serializable] class. It only forwards the
        /// SerializationInfo and context to the base collection, so the base restores its own
        /// state.
        /// </summary>
        public LocationHistoryCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
        //End Serialization/DeSerialization for PDA

        // Queries for all locations kept in the Location History table that have an installed date,
        // ordered by installed date, latest first.
        /// <summary>
        /// Returns a list of chronologically ordered history records, a list of assets
        /// that were pulled due to a replacement or service bill with flat fee.
        /// </summary>
        public Result GetHistoricalAssets(int iAddressKey)
        {
            // Default success
            Result result = Result.Success;
            
            // Table/Column collection for the select statement
            DBOperativeCollection d_oSelCollection = new DBOperativeCollection();
            // Where clauses and sort
            DBOperativeCollection d_oWhereCollection = new DBOperativeCollection();
            // Three separate collections feed Select_AsSingleTable: the select list holds only
            // LocationKey, the where list holds the filters, and this list holds the single
            // ordering term added below.
            DBOperativeCollection d_oSortCollection = new DBOperativeCollection();
            
            //Select command
            // For generation we need this only for this class
            d_oSelCollection.Add(new IDOperativeByCommonID(sProductFamily,"LocationHistory.LocationKey"));
            
            //Where
            d_oWhereCollection.Add(new IDOperativeByCommonID(sProductFamily, 
                "LocationHistory.Address", ComparisonOperator.Equal, iAddressKey));
            // Rows with no installed date are dropped. The removed date is not tested, so assets
            // still in place are returned together with those already pulled.
            d_oWhereCollection.Add(new IDOperativeByCommonID(sProductFamily, 
                "LocationHistory.InstalledDate", 
                ComparisonOperator.IsNot, "null"));
            
            //Sort
            d_oSortCollection.Add(new IDOperativeByCommonID(sProductFamily, 
                "LocationHistory.InstalledDate", 
                OrderByDirection.Descending));
            
            //Select
            CDBSchema dbStream = null;
            // The DataSource can only select after Init has given it the schema and provider. If
            // an earlier step fails, Init is skipped and so is the select.
            DataSource dbSource = new DataSource();
            // The schema loader gets its provider from UserInfo in the same way that dbSource.Init
            // does below, so schema generation and the select use the same provider.
            SchemaLoader dbSchema = new SchemaLoader(((IReadOnlyComponent)UserInfo).GetProvider());
            // Assigned only through the ref parameter of Select_AsSingleTable. It stays null when
            // the select is skipped, which the check before the loop guards against.
            DataSetPager pager = null;
            
            // dbStream starts null and is produced here through ref. The order generate, then add
            // the Asset relation, then Init is required, because each step works on the schema the
            // previous one built.
            result += dbSchema.GenerateSchemaByCommonID(sProductFamily, 
                "LocationHistory", ref dbStream);
            
            // We have to join additional tables for this query.
            if(result.IsSuccess)
                result += dbSchema.AddToSchemaByCommonID(sProductFamily,
                             "LocationHistory.Asset", ref dbStream);

            // Init binds the finished schema, which includes the Asset relation added just above,
            // so it must come after both schema calls.
            if (result.IsSuccess)
                result += dbSource.Init(dbStream, 
                    ((IReadOnlyComponent) this.UserInfo).GetProvider());

            // The select returns a single column, LocationKey, sorted by InstalledDate descending,
            // so rows arrive with the latest installation first.
            if (result.IsSuccess)
                result += dbSource.Select_AsSingleTable(d_oSelCollection, 
                    d_oWhereCollection, d_oSortCollection, ref pager);
            
            // If the select failed, left the pager null, or produced no tables, the collection is
            // left as it was and the accumulated result is returned unchanged.
            if (result.IsSuccess && pager != null && pager.Tables.Count > 0)
            {
          
                //For each row retrieved load a seperate component
              foreach (DataRow table in
                  pager.Tables[0].Rows)
              {
                  // Column 0 is LocationKey because it is the only selected column. Each key then
                  // drives a separate full load of its history record.
                  int key = Converter.CastToInt(table[0]);
                  // A fresh LocationHistory component is created for each row and bound to the
                  // current user. The select fetched only keys, so the full record comes from
                  // LoadByKey.
                  ILocationHistory component = 
                    (ILocationHistory)ServerApplication.NewComponent(
                        "Welririx.AssetManagement.LocationHistory",
                        null,
                        this.UserInfo);

          
                  // NewComponent can yield null. In that case the row is skipped and a warning is
                  // recorded in the else branch.
                  if (component != null)
                  {
                         // The key must be assigned before LoadByKey, which loads the record
                         // identified by LocationKey.
                         component.LocationKey = key;
                         // The load outcome is folded into the shared result. A failed load
                         // therefore leaves result failed for the rest of the loop.
                         result += component.LoadByKey();
                
                  // IsSuccess reflects every earlier step, not just this load. After any row
                  // fails, later rows are still created and loaded but are no longer added.
                  if (result.IsSuccess)
                         {
                             // Appends to whatever the collection already holds, since nothing
                             // clears it first. Calling the method twice adds the same records
                             // twice.
                             Add(component);
                         }
                  }
                  else
                  {
                      // A missing component is reported as a warning with a fixed code, and the
                      // loop moves on to the next key.
                      result += new Result(this, 1657999L, ResultSeverity.Warning,
                                           "LocationHistory component is null in GetHistoricalAssets");
                  }
              }
          }   
                
            // When nothing matched and every step succeeded, this returns success and the
            // collection is unchanged.
            return result;
        }

		// Determines which meters were attached to an account
		// at a certain period of time.  This is for replacement items
		// and the old meter no longer attached to the account.
        /// <summary>
        /// Returns a list of chronologically ordered history records, a list of meters
        /// that were pulled due to a replacement or service bill with flat fee.
        /// </summary>
        public Result GetHistoricalMeters(int iAddressKey, int iPosition, int iServiceAssetType)
        {
            //Default
            Result result = Result.Success;
            


            //Table/Column collection for the select statement
            DBOperativeCollection d_oSelCollection = new DBOperativeCollection();

            //Where clauses and sort
            DBOperativeCollection d_oWhereCollection = new DBOperativeCollection();
            // The query has the same shape as GetHistoricalAssets, with three extra filters:
            // position, asset type, and a required removed date.
            DBOperativeCollection d_oSortCollection = new DBOperativeCollection();

           
                        
            //Select command
            // For generation we need this only for this class
            d_oSelCollection.Add(new IDOperativeByCommonID(sProductFamily,"LocationHistory.LocationKey"));

            //Where
            d_oWhereCollection.Add(new IDOperativeByCommonID(sProductFamily, 
                                                              "LocationHistory.Address", 
                                                              ComparisonOperator.Equal, iAddressKey));
            // Position narrows the history to one service position at the address. Without it,
            // meters from every position at that address would be mixed together.
            d_oWhereCollection.Add(new IDOperativeByCommonID(sProductFamily,
                "LocationHistory.Position",
                ComparisonOperator.Equal, iPosition));
            // Filters on the AssetType of the related Asset. This works only because
            // AddToSchemaByCommonID below adds LocationHistory.Asset to the schema before the
            // select runs.
            d_oWhereCollection.Add(new IDOperativeByCommonID(sProductFamily,
                "LocationHistory.Asset.AssetType",
                ComparisonOperator.Equal, iServiceAssetType));
            // As in GetHistoricalAssets, a row must have an installed date to be returned.
            d_oWhereCollection.Add(new IDOperativeByCommonID(sProductFamily, 
                                                              "LocationHistory.InstalledDate", 
                                                                ComparisonOperator.IsNot, "null"));
            // Requiring a removed date limits the list to meters already taken off this position.
            // For example, a meter that was replaced appears, but its replacement does not until
            // it is removed too.
            d_oWhereCollection.Add(new IDOperativeByCommonID(sProductFamily,
                "LocationHistory.RemovedDate",
                ComparisonOperator.IsNot, "null"));
            
            //Sort
            d_oSortCollection.Add(new IDOperativeByCommonID(sProductFamily, 
                "LocationHistory.InstalledDate", 
                OrderByDirection.Descending));
            
            //Select
            CDBSchema dbStream = null;
            // Same source, schema loader and pager setup as GetHistoricalAssets, and the same
            // generate, add, Init, select order applies.
            DataSource dbSource = new DataSource();
            // The provider comes from UserInfo, matching the one Init receives a few steps later.
            SchemaLoader dbSchema = new SchemaLoader(((IReadOnlyComponent) UserInfo).GetProvider());
            // Stays null unless the select assigns it.
            DataSetPager pager = null;

            // Builds the LocationHistory schema into the null dbStream through ref.
            result += dbSchema.GenerateSchemaByCommonID(sProductFamily, 
                "LocationHistory", ref dbStream);
            
            // We have to join additional tables for this query.
            if(result.IsSuccess)
                result += dbSchema.AddToSchemaByCommonID(sProductFamily,
                             "LocationHistory.Asset", ref dbStream);

            // Binds the completed schema, including the Asset relation that the AssetType filter
            // depends on.
            if (result.IsSuccess)
                result += dbSource.Init(dbStream, 
                    ((IReadOnlyComponent) this.UserInfo).GetProvider());

            // Returns only LocationKey values, ordered with the newest installation first.
            if (result.IsSuccess)
                result += dbSource.Select_AsSingleTable(d_oSelCollection, 
                    d_oWhereCollection, d_oSortCollection, ref pager);

            // With no pager or no tables, nothing is added and the accumulated result is returned.
            if (result.IsSuccess && pager != null && pager.Tables.Count > 0)
            {

                //For each row retrieved load a seperate component
                foreach (DataRow table in
                    pager.Tables[0].Rows)
                {
                  // The first column holds the selected LocationKey.
                  int key = Converter.CastToInt(table[0]);
                                  // One component is created per key and filled by LoadByKey
                                  // below.
                                  ILocationHistory component =

                                    (ILocationHistory) ServerApplication.NewComponent(
                                                          "Welririx.AssetManagement.LocationHistory",
                                                          null,
                                                          this.UserInfo);

          
                                      // A null component results in a warning, not an exception.
                                      if (component != null)
                                      {
                                          // The key is set before the load so LoadByKey knows
                                          // which record to read.
                                          component.LocationKey = key;
                                          // A failure here is carried in result and prevents this
                                          // row and every later row from being added.
                                          result += component.LoadByKey();
                
                                          if (result.IsSuccess)
                                          {
                                              // Rows are added in query order, so the collection
                                              // holds removed meters with the most recently
                                              // installed first.
                                              Add(component);
                                          }
                                      }
                                      else
                                      {
                                          // Warning only; the remaining keys are still processed.
                                          result += new Result(this, 1657999L, ResultSeverity.Warning,
                                                               "LocationHistory component is null in GetHistoricalMeters");
                                      }
                    
                }
                
            }
                
            // The returned result combines the schema, select and per-row load outcomes.
            return result;
            
        }

        /// <summary>
        /// Returns the total billable water usage for the time span of the meters
        /// at the location and position.  This method is used for
        /// meters that had a replacement and need special handling for bill and usage
        /// processing.
        /// </summary>
        public Result GetWaterMeterBillableUsageAtLocation(DateTime p_dBeginDate, DateTime p_dEndDate, int p_iAddressKey, int p_iPosition, out double p_dblUsage)
        {
            // Default result
            Result result = Result.Success;

            // Sets the out params default
            p_dblUsage = NullDefault.DoubleDefault;
             // Running total across history rows. It is copied to the out parameter only after the
             // loop, so callers receive a partial sum if a later step fails or the loop breaks.
             double dblUsage = NullDefault.DoubleDefault;
            //set up GetMeterCollectionReadings Search collections
            DBOperativeCollection d_oWhereCollection = new DBOperativeCollection();
            // Holds the two RemovedDate alternatives, which are later nested into the where list
            // as one grouped condition.
            DBOperativeCollection oCollectionForOrClause = new DBOperativeCollection();



            // Where clauses and sort
            d_oWhereCollection.Add(new IDOperativeByCommonID(sProductFamily,
                                                             "LocationHistory.Address",
                                                             ComparisonOperator.Equal, p_iAddressKey));
            // Address and position select one service position. The date tests below then keep
            // only rows whose installed span overlaps the period.
            d_oWhereCollection.Add(new IDOperativeByCommonID(sProductFamily,
                "LocationHistory.Position",
                ComparisonOperator.Equal, p_iPosition));
            // Installed strictly before the period end. Together with the removed-date group this
            // forms an overlap test: for a period from day 0 to day 90, a meter installed on day
            // 30 and removed on day 60 matches, while one installed on day 95 does not.
            d_oWhereCollection.Add(new IDOperativeByCommonID(sProductFamily, "LocationHistory.InstalledDate", ComparisonOperator.LessThan, p_dEndDate));
            // First alternative: removed strictly after the period begins, so a meter removed
            // exactly at p_dBeginDate does not match.
            oCollectionForOrClause.Add(new IDOperativeByCommonID(sProductFamily, "LocationHistory.RemovedDate", ComparisonOperator.GreaterThan, p_dBeginDate));
            // Second alternative: no removal recorded, so a meter still in place overlaps any
            // period that ends after its installation.
            oCollectionForOrClause.Add(new IDOperativeByCommonID(sProductFamily,
                "LocationHistory.RemovedDate",
                ComparisonOperator.Is, "null"));

            // Nests the two RemovedDate tests using the Or and And concatenators, giving (removed
            // after begin or removed is null) alongside the other filters.
            d_oWhereCollection.Add(new IDOpNestCollection(oCollectionForOrClause, Concatinator.Or, Concatinator.And));
            // Keeps only assets of type ServiceAssetType.Meter, so history rows for other asset
            // types at the same position are left out of the total.
            d_oWhereCollection.Add(new IDOperativeByCommonID(sProductFamily,
                                                              "LocationHistory.Asset.AssetType",
                                                              ComparisonOperator.Equal, (ServiceAssetType.Meter)));

            // Fills this collection with the matching history rows. The loop below walks exactly
            // these items.
            result += Load(d_oWhereCollection);
            

            // If the load was a success
            if (result.IsSuccess)
            {
                // These working values are declared once outside the loop and reassigned on each
                // pass.
                double dUsage;
                DateTime dtInstallDateTime;
                DateTime dtRemoveDateTime;
                double dblConvertedUsage;
                // Each item is one meter's stay at the position. Its billable usage over the
                // clamped window is converted and added to the total.
                foreach (ILocationHistory component in this)
                {
                // A new meter-reading component is created for each row, so the WaterMeter set on
                // it below belongs only to that row. AutoLoad on that meter's Asset is switched
                // off before its key is assigned.
                Water.IMeterReading oBusRule = ServerApplication.NewComponent(m_METERREADINGMoniker,
                                                                                              this.UserInfo) as Water.IMeterReading;
                    // If the component is not null
                    if (oBusRule != null)
                    {
                        ((IBaseAsset)((Water.IMeterReadingBase)oBusRule).WaterMeter).Asset.AutoLoad = false;
                        // Default dUsage to 0
                        dUsage = NullDefault.DoubleDefault;
                        // The window bounds are reset for each row. Both branches below always
                        // assign real values before the usage call.
                        dtInstallDateTime = NullDefault.DateTimeDefault;
                        // The end bound is reset along with the start.
                        dtRemoveDateTime = NullDefault.DateTimeDefault;
                        // get usage for meter at Location during period
                        if (((ILocationHistoryBase)component).InstalledDate.CompareTo(p_dBeginDate) >= 0)
                        {
                            // Installed on or after the period start, so the window starts at the
                            // install. For a period from day 0 to day 90 and an install on day 30,
                            // the window starts on day 30.
                            dtInstallDateTime = ((ILocationHistoryBase)component).InstalledDate;
                        }
                        else
                        {
                            // Installed before the period, so the window starts at the period
                            // begin and usage from before the period is not counted.
                            dtInstallDateTime = p_dBeginDate;
                        }
                        // get usage for meter at Location during period
                        if (((ILocationHistoryBase)component).RemovedDate.CompareTo(NullDefault.DateTimeDefault) == 0 ||
                            ((ILocationHistoryBase)component).RemovedDate.CompareTo(p_dEndDate) > 0 )
                        {
                            // No removal recorded (the default date), or removal after the period
                            // end: the window closes at the period end. A meter removed on day 120
                            // in a day 0 to 90 period stops counting at day 90.
                            dtRemoveDateTime = p_dEndDate;
                        }
                        else
                        {
                            // Removed within the period, so the window closes at the removal. In
                            // the running example this gives day 30 to day 60.
                            dtRemoveDateTime = ((ILocationHistoryBase)component).RemovedDate;
                        }

                        ((IBaseAsset)((Water.IMeterReadingBase)oBusRule).WaterMeter).AssetKey = Converter.CastToInt(component.GetDataValue("COMPKEY"));
                        // The meter's AssetKey is taken from the history row's COMPKEY data value
                        // and set just before this LoadByKey, which loads the meter with that key.
                        result += ((IComponent)((Water.IMeterReadingBase)oBusRule).WaterMeter).LoadByKey();
                        // Asks for the billable usage of the loaded meter over the clamped window;
                        // the figure comes back through dUsage.
                        result += oBusRule.GetTotalBillableUsageForPeriod(((IBaseAsset)((Water.IMeterReadingBase)oBusRule).WaterMeter).AssetKey, dtInstallDateTime, dtRemoveDateTime, ref dUsage);
                        // Reset on each row before the conversion writes its output here through
                        // ref.
                        dblConvertedUsage = NullDefault.DoubleDefault;
                        // Passes the unit name "Cubic Feet" together with the raw usage and
                        // receives the converted figure in dblConvertedUsage.
                        result += oBusRule.ConvertBillableUsage("Cubic Feet", dUsage, ref dblConvertedUsage);
   
                        // Only converted figures are summed, and only while the accumulated result
                        // is still a success. After the first failure, later rows are still
                        // queried but add nothing.
                        if (result.IsSuccess)
                            dblUsage += dblConvertedUsage;
                     }
                    else
                    {
                        // Records a warning when the meter-reading component could not be created.
                        result += new Result(this, 1657999L, ResultSeverity.Warning,
                            "MeterReading component is null in GetWaterMeterUsageAtLocation().");
                        // Stops walking the history rows. The total reached so far is still copied
                        // into the out parameter.
                        break;
                    }
                }
            }
            
            // Set the out params to their actual values
            p_dblUsage = dblUsage;

            // Callers should check the result, because p_dblUsage holds whatever was summed before
            // any failure or break.
            return result;
        }
        
        /// <summary>
        /// Returns the total general water usage for the time span of the meters
        /// at the location and position.  This method is used for
        /// meters that had a replacement and need special handling for bill and usage
        /// processing.
        /// </summary>
        public Result GetWaterMeterUsageAtLocation(DateTime p_dBeginDate, DateTime p_dEndDate, int p_iAddressKey, int p_iPosition, out double p_dblUsage)
        {
            // Default result
            Result result = Result.Success;
            
            // Sets the out params default
            p_dblUsage = NullDefault.DoubleDefault;
            
            // Accumulates raw usage with no unit conversion. It is copied to the out parameter
            // after the loop, including on failure.
            double dblUsage = NullDefault.DoubleDefault;
            
            //set up GetMeterCollectionReadings Search collections
            DBOperativeCollection d_oWhereCollection = new DBOperativeCollection();
            // Holds the RemovedDate alternatives, which play the same role as in the billable
            // variant.
            DBOperativeCollection oCollectionForOrClause = new DBOperativeCollection();




            //Where
            d_oWhereCollection.Add(new IDOperativeByCommonID(sProductFamily, 
                                                              "LocationHistory.Address", 
                                                              ComparisonOperator.Equal, p_iAddressKey));
            // These filters match GetWaterMeterBillableUsageAtLocation exactly, so both methods
            // walk the same set of history rows for the same inputs.
            d_oWhereCollection.Add(new IDOperativeByCommonID(sProductFamily,
                "LocationHistory.Position",
                ComparisonOperator.Equal, p_iPosition));
            // Strict upper bound: a meter installed exactly at p_dEndDate contributes nothing.
            d_oWhereCollection.Add(new IDOperativeByCommonID(sProductFamily, "LocationHistory.InstalledDate", ComparisonOperator.LessThan, p_dEndDate));
            // Strict lower bound: a meter removed exactly at p_dBeginDate is excluded.
            oCollectionForOrClause.Add(new IDOperativeByCommonID(sProductFamily, "LocationHistory.RemovedDate", ComparisonOperator.GreaterThan, p_dBeginDate));
            // A null removal date keeps the meter that is currently installed.
            oCollectionForOrClause.Add(new IDOperativeByCommonID(sProductFamily,
                "LocationHistory.RemovedDate",
                ComparisonOperator.Is, "null"));

            // Attaches the two RemovedDate tests as one grouped condition.
            d_oWhereCollection.Add(new IDOpNestCollection(oCollectionForOrClause, Concatinator.Or, Concatinator.And));
            // Only history rows whose asset is a water meter are loaded.
            d_oWhereCollection.Add(new IDOperativeByCommonID(sProductFamily,
                                                              "LocationHistory.Asset.AssetType",
                                                              ComparisonOperator.Equal, (ServiceAssetType.Meter)));
            
            // Fills this collection with the overlapping rows, which the loop then walks.
            result += Load(d_oWhereCollection);

            // If the load was a success
            if (result.IsSuccess)
            {
                // Per-row working values, reassigned on every pass.
                double dUsage;
                DateTime dtInstallDateTime;
                DateTime dtRemoveDateTime;
                // Unlike the billable variant, no meter is loaded here. The asset key is read
                // directly from the history row's Asset.
                foreach (ILocationHistory component in this)
                {
                    // Created per row; only its GetTotalUsageForPeriod method is used.
                    Water.IMeterReading oBusRule = ServerApplication.NewComponent(m_METERREADINGMoniker,
                                                                                                  this.UserInfo) as Water.IMeterReading;
                    // If the component is not null
                    if (oBusRule != null)
                    {
                        // Default dUsage to 0
                        dUsage = NullDefault.DoubleDefault;
                        // Placeholder values that the clamping below always replaces.
                        dtInstallDateTime = NullDefault.DateTimeDefault;
                        dtRemoveDateTime = NullDefault.DateTimeDefault;
                        // get usage for meter at Location during period
                        if (((ILocationHistoryBase)component).InstalledDate.CompareTo(p_dBeginDate) >= 0)
                        {
                            // A later install than the period start becomes the window start.
                            dtInstallDateTime = ((ILocationHistoryBase)component).InstalledDate;
                        }
                        else
                        {
                            // Otherwise the window starts at the period start.
                            dtInstallDateTime = p_dBeginDate;
                        }
                        // get usage for meter at Location during period
                        if (((ILocationHistoryBase)component).RemovedDate.CompareTo(NullDefault.DateTimeDefault) == 0 ||
                            ((ILocationHistoryBase)component).RemovedDate.CompareTo(p_dEndDate) > 0)
                        {
                            // The default removed date means the meter is still installed, so the
                            // window ends at the period end. A removal after the period end is
                            // clipped the same way.
                            dtRemoveDateTime = p_dEndDate;
                        }
                        else
                        {
                            // An earlier removal ends the window at that date.
                            dtRemoveDateTime = ((ILocationHistoryBase)component).RemovedDate;
                        }
                
                        // Total usage for this row's asset over its clamped window, returned
                        // through dUsage. The asset key comes from the history row's Asset, not
                        // from a COMPKEY value.
                        result += oBusRule.GetTotalUsageForPeriod(((IAssetBase)((ILocationHistoryBase)component).Asset).AssetKey,dtInstallDateTime, dtRemoveDateTime, ref dUsage);
   
                        // Usage is added only while result is still a success.
                        if (result.IsSuccess)
                            dblUsage += dUsage;
                     }
                    else
                    {
                        // Records a warning when the meter-reading component cannot be created.
                        result += new Result(this, 1657999L, ResultSeverity.Warning,
                            "MeterReading component is null in GetWaterMeterUsageAtLocation().");
                        // Ends the loop at the first missing component and keeps the partial
                        // total.
                        break;
                    }
                }
            }
            
            // Set the out params to their actual values
            p_dblUsage = dblUsage;

            // The result and total are returned together; check the result before relying on the
            // total.
            return result;
        }

        /// <summary>
        /// Returns the water high usage for the time span of the meters
        /// at the location and position.  This method is used for
        /// meters that had a replacement and need special handling for bill and usage
        /// processing.
        /// </summary>
        public Result GetWaterMeterHighUsageAtLocation(DateTime p_dBeginDate, DateTime p_dEndDate, int p_iAddressKey, int p_iPosition, out double p_dblUsage)
        {
            // Default result
            Result result = Result.Success;
            
            // Sets the out params default
            p_dblUsage = NullDefault.DoubleDefault;
            
            // High-usage total. It starts at the default double and is assigned to p_dblUsage
            // after the loop, even when the loop fails.
            double dblUsage = NullDefault.DoubleDefault;
            
            //set up GetMeterCollectionReadings Search collections
            DBOperativeCollection d_oWhereCollection = new DBOperativeCollection();
            // RemovedDate alternatives for the overlap test.
            DBOperativeCollection oCollectionForOrClause = new DBOperativeCollection();

            // Same address filter as the other two usage methods.
            d_oWhereCollection.Add(new IDOperativeByCommonID(sProductFamily, 
                                                              "LocationHistory.Address", 
                                                              ComparisonOperator.Equal, p_iAddressKey));
            // Same position filter.
            d_oWhereCollection.Add(new IDOperativeByCommonID(sProductFamily,
                "LocationHistory.Position",
                ComparisonOperator.Equal, p_iPosition));
            // The install must come strictly before the period end.
            d_oWhereCollection.Add(new IDOperativeByCommonID(sProductFamily, "LocationHistory.InstalledDate", ComparisonOperator.LessThan, p_dEndDate));
            // Removed strictly after the period start...
            oCollectionForOrClause.Add(new IDOperativeByCommonID(sProductFamily, "LocationHistory.RemovedDate", ComparisonOperator.GreaterThan, p_dBeginDate));
            
            // ...or not removed at all.
            oCollectionForOrClause.Add(new IDOperativeByCommonID(sProductFamily,
                "LocationHistory.RemovedDate",
                ComparisonOperator.Is, "null"));

            // The group is attached to the where list as one condition.
            d_oWhereCollection.Add(new IDOpNestCollection(oCollectionForOrClause, Concatinator.Or, Concatinator.And));

            // Only water meter assets are included.
            d_oWhereCollection.Add(new IDOperativeByCommonID(sProductFamily,
                                                              "LocationHistory.Asset.AssetType",
                                                              ComparisonOperator.Equal, (ServiceAssetType.Meter)));
            // Loads the overlapping history rows into this collection for the loop below.
            result += Load(d_oWhereCollection);
            
            // If the load was a success
            if (result.IsSuccess)
            {
                // Per-row temporaries.
                double dUsage;
                DateTime dtInstallDateTime;
                DateTime dtRemoveDateTime;
                // Each history row adds its high usage for the part of the period during which it
                // was installed.
                foreach (ILocationHistory component in this)
                {
                    // One meter-reading component is created per row.
                    Water.IMeterReading oBusRule = ServerApplication.NewComponent(m_METERREADINGMoniker,
                                                                                                  this.UserInfo) as Water.IMeterReading;
                    // If the component is not null
                    if (oBusRule != null)
                    {
                        // Default dUsage to 0
                        dUsage = NullDefault.DoubleDefault;
                        // Reset before clamping.
                        dtInstallDateTime = NullDefault.DateTimeDefault;
                        dtRemoveDateTime = NullDefault.DateTimeDefault;
                        // get usage for meter at Location during period
                        if (((ILocationHistoryBase)component).InstalledDate.CompareTo(p_dBeginDate) >= 0)
                        {
                            // The install date wins when it is on or after the period start.
                            dtInstallDateTime = ((ILocationHistoryBase)component).InstalledDate;
                        }
                        else
                        {
                            // Otherwise the window starts at the period start.
                            dtInstallDateTime = p_dBeginDate;
                        }
                        // get usage for meter at Location during period
                        if (((ILocationHistoryBase)component).RemovedDate.CompareTo(NullDefault.DateTimeDefault) == 0 ||
                            ((ILocationHistoryBase)component).RemovedDate.CompareTo(p_dEndDate) > 0)
                        {
                            // An open or late removal ends the window at the period end.
                            dtRemoveDateTime = p_dEndDate;
                        }
                        else
                        {
                            // A removal inside the period ends the window there.
                            dtRemoveDateTime = ((ILocationHistoryBase)component).RemovedDate;
                        }
                
                        // Calls GetTotalHighUsageForPeriod; otherwise the flow matches
                        // GetWaterMeterUsageAtLocation. For example, a meter installed from day 0
                        // to day 45 and its replacement from day 45 on give two windows whose high
                        // usages are summed.
                        result += oBusRule.GetTotalHighUsageForPeriod(((IAssetBase)((ILocationHistoryBase)component).Asset).AssetKey,dtInstallDateTime, dtRemoveDateTime, ref dUsage);
   
                        // High usage is accumulated only while result is still a success.
                        if (result.IsSuccess)
                            dblUsage += dUsage;
                    }
                    else
                    {
                        // Records a warning when the component is missing.
                        result += new Result(this, 1657999L, ResultSeverity.Warning,
                            "MeterReading component is null in GetWaterMeterUsageAtLocation().");
                        // Stops at the first missing component.
                        break;
                    }
                }
            }
            // Set the out params to their actual values
            p_dblUsage = dblUsage;

            // Returns the accumulated result; the total is already in the out parameter.
            return result;
        }

        /// <summary>
        /// Returns the any meters on the current date. This method is used by billing processing
        /// to add the correct start/end reads for a bill group.
        /// </summary>
        public Result GetMeters(DateTime p_dtReadingDate, int p_iAddressKey, int p_iPosition)
        {
            // Loads the history rows for assets in place at p_dtReadingDate at this address and
            // position. The rows become this collection's items, and only a status is returned.
            Result result = Result.Success;
            // Used for the Where clause
            DBOperativeCollection d_oWhereCollection = new DBOperativeCollection();
            // Holds the RemovedDate alternatives, later combined with Or.
            DBOperativeCollection oCollectionForOrClause = new DBOperativeCollection();

            // Rows for this address only.
            d_oWhereCollection.Add(new IDOperativeByCommonID(sProductFamily,
                "LocationHistory.Address",
                ComparisonOperator.Equal, p_iAddressKey));
            // Rows for this service position only.
            d_oWhereCollection.Add(new IDOperativeByCommonID(sProductFamily,
                "LocationHistory.Position",
                ComparisonOperator.Equal, p_iPosition));
            // Installed strictly before the reading date, so an asset installed at that exact
            // moment is not returned.
            d_oWhereCollection.Add(new IDOperativeByCommonID(sProductFamily,
                "LocationHistory.InstalledDate",
                ComparisonOperator.LessThan, p_dtReadingDate));
            // The asset type here is the literal value 42 rather than a parameter, unlike the
            // other GetMeters overloads.
            d_oWhereCollection.Add(new IDOperativeByCommonID(sProductFamily,
                "LocationHistory.Asset.AssetType",
                ComparisonOperator.Equal, 42));
            // Removed on or after the reading date. At a replacement instant, the outgoing meter
            // matches here while the incoming one fails the strict install test, so only the
            // outgoing meter is returned.
            oCollectionForOrClause.Add(new IDOperativeByCommonID(sProductFamily,
                "LocationHistory.RemovedDate",
                ComparisonOperator.GreaterThanOrEqual, p_dtReadingDate));
            // Or never removed.
            oCollectionForOrClause.Add(new IDOperativeByCommonID(sProductFamily,
                "LocationHistory.RemovedDate",
                ComparisonOperator.Is, "null"));
            // The group joins the other filters, so a row matches only if it was installed before
            // the reading date and not yet removed at that date.
            d_oWhereCollection.Add(new IDOpNestCollection(oCollectionForOrClause, Concatinator.Or, Concatinator.And));

            // Load the Meter Collection
            result += Load(d_oWhereCollection);
            
            // Return result
            return result;
            
        }

         /// <summary>
        /// Returns the any meters on the current date. This method is used by billing processing
        /// to add the correct start/end reads for a bill group.
        /// </summary>
        public Result GetMeters(int p_iAddressKey, int p_iPosition, int p_iAssetType, DateTime p_dtFromdate, DateTime p_dtToDate)
        {
            // Convenience overload that supplies a default ordering and delegates to the
            // six-argument version.
            Result result = Result.Success;

            // Ordering handed through to Load.
            DBOperativeCollection d_oOrderBy = new DBOperativeCollection();

            // Orders by RemovedDate ascending, so meters removed earlier come first.
            d_oOrderBy.Add(new IDOperativeByCommonID(sProductFamily, "LocationHistory.RemovedDate", OrderByDirection.Ascending));
            // The six-argument overload builds every filter; this one adds only the order.
            result += GetMeters(p_iAddressKey, p_iPosition, p_iAssetType, p_dtFromdate, p_dtToDate, d_oOrderBy);            

            // Returns the delegated result unchanged.
            return result;
        }

        /// <summary>
        /// Loads history rows for assets of p_iAssetType whose installed span touches the inclusive
        /// range p_dtFromdate to p_dtToDate, ordered by p_dbOrderBy. With a range from day 10 to
        /// day 20, a meter installed on day 20 matches and one removed on day 10 matches, but one
        /// removed on day 9 does not.
        /// </summary>
        public Result GetMeters(int p_iAddressKey, int p_iPosition, int p_iAssetType, DateTime p_dtFromdate, DateTime p_dtToDate, DBOperativeCollection p_dbOrderBy)
        {
            // Success by default; Load's outcome is folded in below.
            Result result = Result.Success;

            // Used for the Where clause
            DBOperativeCollection d_oWhereCollection = new DBOperativeCollection();
            // oCollection1 gathers the filters that Load receives as its second argument.
            DBOperativeCollection oCollection1 = new DBOperativeCollection();
            // oCollection2 holds the RemovedDate alternatives and is nested into oCollection1.
            DBOperativeCollection oCollection2 = new DBOperativeCollection();
            
            // The first collection given to Load holds only a LocationHistory table operative with
            // no comparison; the conditions go in the second.
            d_oWhereCollection.Add(new IDOperativeByCommonID(sProductFamily,
                "LocationHistory"));
            // Address filter.
            oCollection1.Add(new IDOperativeByCommonID(sProductFamily,
                "LocationHistory.Address",
                ComparisonOperator.Equal, p_iAddressKey));
            // Position filter.
            oCollection1.Add(new IDOperativeByCommonID(sProductFamily,
                "LocationHistory.Position",
                ComparisonOperator.Equal, p_iPosition));
            // Inclusive upper bound on installation, unlike the strict bound in the reading-date
            // overload.
            oCollection1.Add(new IDOperativeByCommonID(sProductFamily,
              "LocationHistory.InstalledDate",
                ComparisonOperator.LessThanOrEqual, p_dtToDate));
            
            // The asset type comes from the caller, so this overload serves any kind of asset.
            oCollection1.Add(new IDOperativeByCommonID(sProductFamily,
                "LocationHistory.Asset.AssetType",
                ComparisonOperator.Equal, p_iAssetType));
                        
            // Inclusive lower bound on removal.
            oCollection2.Add(new IDOperativeByCommonID(sProductFamily,
                "LocationHistory.RemovedDate",
                ComparisonOperator.GreaterThanOrEqual, p_dtFromdate));
            // Or still installed.
            oCollection2.Add(new IDOperativeByCommonID(sProductFamily,
                "LocationHistory.RemovedDate",
                ComparisonOperator.Is, "null"));
            
            // The group is nested into oCollection1, not the where collection, before Load
            // receives the table, filters and order.
            oCollection1.Add(new IDOpNestCollection(oCollection2, Concatinator.Or, Concatinator.And));

            // Load the Meter Collection
            result += this.Load(d_oWhereCollection, oCollection1, p_dbOrderBy, true, true, null);
            
            // Return result
            return result;
            
        }
        
        /// <summary>
        /// Returns an asset (initially only used for Meters) based on the date
        /// </summary>
        public Result GetAssetOnThisDate(DateTime p_dtOnDateTime, int p_iAddressKey, int p_iPosition, int p_iAssetType)
        {
            // Default success
            Result result = Result.Success;

            // Order by
            DBOperativeCollection oOrderBy = new DBOperativeCollection();

            // Latest installation first, so when several rows qualify, the most recently installed
            // asset becomes the first item.
            oOrderBy.Add(new IDOperativeByCommonID(sProductFamily, "LocationHistory.InstalledDate", OrderByDirection.Descending));
            // The five-argument overload runs the query with this order.
            result += this.GetAssetOnThisDate(p_dtOnDateTime, p_iAddressKey, p_iPosition, p_iAssetType, oOrderBy);
            // Only a status is returned; the matching asset stays in this collection.
            return result;
        }
        
        
        /// <summary>
        /// Returns an asset (initially only used for Meters) based on the date
        /// </summary>
        public Result GetAssetOnThisDate(DateTime p_dtOnDateTime, int p_iAddressKey, int p_iPosition, int p_iAssetType, DBOperativeCollection p_dbOrderBy)
        {
            // Default success
            Result result = Result.Success;

            // Used for the Where clause
            DBOperativeCollection oWhereCollection = new DBOperativeCollection();
            // RemovedDate alternatives.
            DBOperativeCollection oCollection2 = new DBOperativeCollection();
            // Conditions handed to Load as its second argument.
            DBOperativeCollection oCollectionForAndClause = new DBOperativeCollection();

            // Table operative only, without a comparison.
            oWhereCollection.Add(new IDOperativeByCommonID(sProductFamily, "LocationHistory"));
            // Address filter.
            oCollectionForAndClause.Add(new IDOperativeByCommonID(sProductFamily,
                "LocationHistory.Address",
                ComparisonOperator.Equal, p_iAddressKey));
            // Position filter.
            oCollectionForAndClause.Add(new IDOperativeByCommonID(sProductFamily,
                "LocationHistory.Position",
                ComparisonOperator.Equal, p_iPosition));
            // Installed on or before the date, inclusive.
            oCollectionForAndClause.Add(new IDOperativeByCommonID(sProductFamily,
                "LocationHistory.InstalledDate",
                ComparisonOperator.LessThanOrEqual, p_dtOnDateTime));
                // The asset type is taken from the caller.
                oCollectionForAndClause.Add(new IDOperativeByCommonID(sProductFamily,
                "LocationHistory.Asset.AssetType",
                ComparisonOperator.Equal, p_iAssetType));
            // Removed on or after the date. At a replacement instant, both the outgoing meter
            // (removed then) and the incoming one (installed then) qualify, and the default
            // descending install order puts the incoming one first.
            oCollection2.Add(new IDOperativeByCommonID(sProductFamily,
                "LocationHistory.RemovedDate",
                ComparisonOperator.GreaterThanOrEqual, p_dtOnDateTime));
            // Or never removed.
            oCollection2.Add(new IDOperativeByCommonID(sProductFamily,
                "LocationHistory.RemovedDate",
                ComparisonOperator.Is, "null"));
            // Attached as one grouped condition.
            oCollectionForAndClause.Add(new IDOpNestCollection(oCollection2, Concatinator.Or, Concatinator.And));
           
            // Load the Collection
            result += this.Load(oWhereCollection, oCollectionForAndClause, p_dbOrderBy, true, true, null);
            
            // Return result
            return result;
        }

               
        // Begin Extended Class/////////////////////////////////////////



        //This is same as GetMeterReadings, except for additional parameters
        public Result GetTrackedMeterReadings(int p_acctSrvPosKey,
                                    DateTime p_dtFromDate, DateTime p_dtToDate,
                                    int p_iAddressKey, int p_iPosition, int p_iAssetType,
                                    ref DataTable p_dtMeterReadings, ref bool p_bCompoundDualMeter)
        {
            // Default success
            Result result = Result.Success;
            // GetAssets receives the from date as its lower bound on removal and the to date as
            // its upper bound on installation. It therefore loads the assets in place at some
            // point in the range, ordered by installed date ascending.
            result += GetAssets(p_iAddressKey, p_iPosition, p_iAssetType, p_dtFromDate, p_dtToDate);
            
            // If the asset load failed, nothing below runs and the caller's table is left as
            // given.
            if (result.IsSuccess)
            {
                //Get the date out of dates from Asset when replaced
                DateTime dtFromDate = p_dtFromDate;
                // Working window that each history row narrows below.
                DateTime dtToDate = p_dtToDate;
                

                //If it can, get it from this collection
                IWaterTrackedReadingCollection rdgCollWater = ServerApplication.NewComponent(
                                               "Welririx.Billing.WaterTrackedReadingCollection", UserInfo) as IWaterTrackedReadingCollection;
                // The three tracked-reading collections are created once and reused for every
                // history row. Only the one matching p_iAssetType is used, and it is cleared
                // before each use.
                IStormTrackedReadingCollection rdgCollStorm = ServerApplication.NewComponent(
                                               "Welririx.Billing.StormTrackedReadingCollection", UserInfo) as IStormTrackedReadingCollection;
                // All three must exist, or no readings are gathered at all.
                ISewerTrackedReadingCollection rdgCollSewer = ServerApplication.NewComponent(
                                               "Welririx.Billing.SewerTrackedReadingCollection", UserInfo) as ISewerTrackedReadingCollection;


                //Verify that required business rules & components exist
                if ((rdgCollWater != null) && (rdgCollStorm != null) && (rdgCollSewer != null) )
                {

                    //For each asset history item get mr and tr
                    foreach (ILocationHistory component in this)
                    {
                        // The window end is restored from the caller's value before this row's
                        // removal date can narrow it.
                        dtToDate = p_dtToDate;
                        // asset could be installed at start date or later
                        if (!(((ILocationHistoryBase)component).InstalledDate.Equals(NullDefault.DateTimeDefault)))
                        {
                            // A default from date means no start was given, so the install date
                            // becomes the start.
                            if (dtFromDate.Equals(NullDefault.DateTimeDefault))
                            {
                                // The install date is used as the start.
                                dtFromDate = ((ILocationHistoryBase)component).InstalledDate;
                            }
                            else
                            {
                                // Otherwise the start moves forward only if the asset was
                                // installed later. Starting from day 0 with an install on day 30
                                // gives day 30.
                                if (((ILocationHistoryBase)component).InstalledDate > dtFromDate)
                                {
                                    // The later install becomes the start.
                                    dtFromDate = ((ILocationHistoryBase)component).InstalledDate;
                                }
                            }
                        }

                        // asset could be removed before end date or later
                        if (!(((ILocationHistoryBase)component).RemovedDate.Equals(NullDefault.DateTimeDefault)))
                        {
                            // A default to date takes the removal date as the end.
                            if (dtToDate.Equals(NullDefault.DateTimeDefault))
                            {
                                // The removal date is used as the end.
                                dtToDate = ((ILocationHistoryBase)component).RemovedDate;
                            }
                            else
                            {
                                // An earlier removal pulls the end back. With an end of day 90 and
                                // a removal on day 60, the end becomes day 60.
                                if (((ILocationHistoryBase)component).RemovedDate < dtToDate)
                                {
                                    // The earlier removal becomes the end.
                                    dtToDate = ((ILocationHistoryBase)component).RemovedDate;
                                }
                            }
                        }
                        
                        //Verify which type & remove what's not needed (minor optimization)
                        switch (p_iAssetType)
                        {
                            //Water
                            case (int)ServiceAssetType.Meter:
                                // Cleared so tracked readings from the previous history row are
                                // not repeated.
                                result += rdgCollWater.Clear();
                                // Tracked readings for this account service position and asset
                                // within the clamped window.
                                if (result.IsSuccess)
                                    result += rdgCollWater.GetWaterTrackedReadings(p_acctSrvPosKey,
                                        ((IAssetBase)((ILocationHistoryBase)component).Asset).AssetKey,
                                        dtFromDate, dtToDate);
                                // Runs only when clearing and fetching succeeded.
                                if (result.IsSuccess)
                                {
                                    // get last read outside of trans read dates
                                    Water.IMeterReadingCollection waterReading = ServerApplication.NewComponent(
                                                   "Welririx.AssetManagement.Water.MeterReadingCollection", UserInfo) as Water.IMeterReadingCollection;
                                    // Plain meter readings for the same asset and window. They are
                                    // used below to add readings that no tracked reading already
                                    // covers.
                                    waterReading.GetWaterMeterReadings(((IAssetBase)((ILocationHistoryBase)component).Asset).AssetKey,
                                                      dtFromDate, dtToDate);


                                    // Both sets of rows are written only while result is still a
                                    // success.
                                    if (result.IsSuccess)
                                    {
                                        // One output row per tracked reading, using the 24-column
                                        // layout shared with the storm and sewer branches.
                                        foreach (IWaterTrackedReading trackReading in rdgCollWater)
                                        {
                                            // High and low keep the default value unless the meter
                                            // is dual.
                                            double dblHigh = NullDefault.DoubleDefault;
                                            double dblLow = NullDefault.DoubleDefault;
                                            double dblUsage = NullDefault.DoubleDefault;
                                            double dblBillableUsage = NullDefault.DoubleDefault;
                                            // Dual-register meters report the high reading, the
                                            // ordinary reading as low, and compound figures in
                                            // place of the single-register usage.
                                            if (trackReading.MeterReading.WaterMeter.UnitType.Configuration.Equals(MeterRegisterConfig.Dual))
                                            {
                                                // High register value.
                                                dblHigh = trackReading.MeterReading.HighReading;
                                                // The ordinary reading is stored as the low value.
                                                dblLow = trackReading.MeterReading.Reading;
                                                dblUsage = trackReading.MeterReading.CompoundUsage;
                                                dblBillableUsage = trackReading.MeterReading.CompoundBillableUsage;
                                                // The flag is only ever set to true here. If no dual
                                                // meter appears, the caller's value is left
                                                // untouched.
                                                p_bCompoundDualMeter = true;
                                            }
                                            else
                                            {
                                                // Single-register meters supply plain usage and
                                                // billable usage, and high and low stay at the
                                                // default.
                                                dblUsage = trackReading.MeterReading.Usage;
                                                dblBillableUsage = trackReading.MeterReading.BillableUsage;
                                            }


                                            // Column 0 holds the tracked-reading key, column 1 the
                                            // reading key that the duplicate check matches on, and
                                            // column 3 the bill number, with high and low last.
                                            // The caller's table must have columns in this order.
                                            p_dtMeterReadings.Rows.Add(new object[]{ trackReading.WaterTrackedReadingKey,
                                                                         trackReading.MeterReading.ReadingKey,
                                                                         trackReading.MeterReading.ReadingDateTime,
                                                                         trackReading.Bill.BillNumber,
                                                                         trackReading.MeterReading.WaterMeter.Asset.ID,
                                                                         trackReading.MeterReading.Reading,
                                                                         dblUsage,
                                                                         dblBillableUsage,
                                                                         trackReading.MeterReading.IsCycle,
                                                                         trackReading.MeterReading.IsNoRead,
                                                                         trackReading.MeterReading.IsAudit,
                                                                         trackReading.MeterReading.ReaderCode.Code,
                                                                         trackReading.MeterReading.ProblemCode.Code,
                                                                         trackReading.MeterReading.IsEstimate,
                                                                         trackReading.MeterReading.IsInitial,
                                                                         trackReading.MeterReading.IsFinal,
                                                                         trackReading.MeterReading.IsReadyToBill,
                                                                         trackReading.MeterReading.ReadBy.Name,
                                                                         trackReading.MeterReading.Source.Code,
                                                                         trackReading.MeterReading.Reason.Code,
                                                                         trackReading.MeterReading.FieldNotes,
                                                                         trackReading.MeterReading.Inspection,
                                                                         dblHigh,
                                                                         dblLow}
                                                                     );
                                        
                                        }
                                        // get last read in interval for ready to bill
                                        // if no trans read provides that same reading
                                        foreach (Water.IMeterReading waterMeterReading in
                                            waterReading)
                                        {
                                            // Each plain reading is looked up in the whole output
                                            // table, including rows from earlier history rows and
                                            // any rows the caller already had.
                                            bool bFound = false;
                                            // Linear scan of every row for each reading.
                                            foreach (System.Data.DataRow tr in
                                                p_dtMeterReadings.Rows)
                                            {
                                                // Column 1 holds the reading key in both tracked and
                                                // plain rows.
                                                if (waterMeterReading.ReadingKey ==
                                                    Converter.CastToInt(tr[1]))
                                                {
                                                    // A match means a tracked row already covers this
                                                    // reading.
                                                    bFound = true;
                                                    // One match is enough.
                                                    break;
                                                }
                                            }
                                            // Only readings that no row already contains are
                                            // appended.
                                            if (!bFound)
                                            {
                                                // Same dual and single handling as the tracked rows.
                                                double dblHigh = NullDefault.DoubleDefault;
                                                double dblLow = NullDefault.DoubleDefault;
                                                double dblUsage = NullDefault.DoubleDefault;
                                                double dblBillableUsage = NullDefault.DoubleDefault;
                                                // Dual-register check on this reading's meter.
                                                if (waterMeterReading.WaterMeter.UnitType.Configuration.Equals(MeterRegisterConfig.Dual))
                                                {
                                                    dblHigh = waterMeterReading.HighReading;
                                                    dblLow = waterMeterReading.Reading;
                                                    dblUsage = waterMeterReading.CompoundUsage;
                                                    dblBillableUsage = waterMeterReading.CompoundBillableUsage;
                                                    // Also sets the caller's dual-meter flag.
                                                    p_bCompoundDualMeter = true;
                                                }
                                                else
                                                {
                                                    // Single-register usage values.
                                                    dblUsage = waterMeterReading.Usage;
                                                    dblBillableUsage = waterMeterReading.BillableUsage;
                                                }


                                                // Column 0 gets the literal 1 in place of a
                                                // tracked-reading key, and the bill number column
                                                // gets the default string because no bill is
                                                // attached.
                                                p_dtMeterReadings.Rows.Add(new object[]{ 1,//inc meter reading flag
                                                                         waterMeterReading.ReadingKey,
                                                                         waterMeterReading.ReadingDateTime,
                                                                         NullDefault.StringDefault,
                                                                         waterMeterReading.WaterMeter.Asset.ID,
                                                                         waterMeterReading.Reading,
                                                                         dblUsage,
                                                                         dblBillableUsage,
                                                                         waterMeterReading.IsCycle,
                                                                         waterMeterReading.IsNoRead,
                                                                         waterMeterReading.IsAudit,
                                                                         waterMeterReading.ReaderCode.Code,
                                                                         waterMeterReading.ProblemCode.Code,
                                                                         waterMeterReading.IsEstimate,
                                                                         waterMeterReading.IsInitial,
                                                                         waterMeterReading.IsFinal,
                                                                         waterMeterReading.IsReadyToBill,
                                                                         waterMeterReading.ReadBy.Name,
                                                                         waterMeterReading.Source.Code,
                                                                         waterMeterReading.Reason.Code,
                                                                         waterMeterReading.FieldNotes,
                                                                         waterMeterReading.Inspection,
                                                                         dblHigh,
                                                                         dblLow}
                                                                     );
                                            }
                                        }
                                    }
                                }
                                // The water branch is done, and the loop continues with the next
                                // history row.
                                break;


                            //Storm
                            case (int)ServiceAssetType.StormMeter:
                                // The storm branch follows the same steps as the water branch,
                                // without dual-register handling.
                                result += rdgCollStorm.Clear();
                                // Tracked storm readings for this asset and window.
                                if (result.IsSuccess)
                                    result += rdgCollStorm.GetStormTrackedReadings(p_acctSrvPosKey,
                                        ((IAssetBase)((ILocationHistoryBase)component).Asset).AssetKey,
                                        dtFromDate, dtToDate);
                                // Plain readings are gathered only after the tracked fetch
                                // succeeds.
                                if (result.IsSuccess)
                                {
                                    // Plain storm readings collection.
                                    Storm.IMeterReadingCollection stormReading = ServerApplication.NewComponent(
                                                   "Welririx.AssetManagement.Storm.MeterReadingCollection", UserInfo) as Storm.IMeterReadingCollection;
                                    // Its outcome is folded into result and gates the rows below.
                                    result += stormReading.GetStormMeterReadings(((IAssetBase)((ILocationHistoryBase)component).Asset).AssetKey,
                                                      dtFromDate, dtToDate);
                                    // Rows are written only on success.
                                    if (result.IsSuccess)
                                    {
                                        // Storm rows put true in the IsNoRead and IsAudit
                                        // positions, the default string as the problem code, and
                                        // default doubles for high and low.
                                        foreach (IStormTrackedReading trackReading in rdgCollStorm)
                                        {

                                            // Same 24-column order as the water rows.
                                            p_dtMeterReadings.Rows.Add(new object[]{ trackReading.StormTrackedReadingKey,
                                                                         trackReading.MeterReading.ReadingKey,
                                                                         trackReading.MeterReading.ReadingDateTime,
                                                                         trackReading.Bill.BillNumber,
                                                                         trackReading.MeterReading.StormMeter.Asset.ID,
                                                                         trackReading.MeterReading.Reading,
                                                                         trackReading.MeterReading.Usage,
                                                                         trackReading.MeterReading.BillableUsage,
                                                                         trackReading.MeterReading.IsCycle,
                                                                         true,
                                                                         true,
                                                                         trackReading.MeterReading.ReaderCode.Code,
                                                                         NullDefault.StringDefault,
                                                                         trackReading.MeterReading.IsEstimate,
                                                                         trackReading.MeterReading.IsInitial,
                                                                         trackReading.MeterReading.IsFinal,
                                                                         trackReading.MeterReading.IsReadyToBill,
                                                                         trackReading.MeterReading.ReadBy.Name,
                                                                         trackReading.MeterReading.Source.Code,
                                                                         trackReading.MeterReading.Reason.Code,
                                                                         trackReading.MeterReading.FieldNotes,
                                                                         trackReading.MeterReading.Inspection,
                                                                         NullDefault.DoubleDefault,
                                                                         NullDefault.DoubleDefault
                                                                     }
                                                                     );
                                        }
                                        // get last read in interval for ready to bill
                                        // if no trans read provides that same reading
                                        foreach (Storm.IMeterReading stormMeterReading in
                                            stormReading)
                                        {
                                            // Duplicate check against column 1, as in the water
                                            // branch.
                                            bool bFound = false;
                                            foreach (System.Data.DataRow tr in
                                                p_dtMeterReadings.Rows)
                                            {
                                                // Compares the reading key with the key stored in
                                                // each existing row.
                                                if (stormMeterReading.ReadingKey ==
                                                    Converter.CastToInt(tr[1]))
                                                {
                                                    bFound = true;
                                                    break;
                                                }
                                            }
                                            // A storm reading with no matching row is appended.
                                            if (!bFound)
                                            {
                                                // Marked with 1 in column 0 and no bill number.
                                                p_dtMeterReadings.Rows.Add(new object[]{ 1,//inc meter reading flag
                                                                         stormMeterReading.ReadingKey,
                                                                         stormMeterReading.ReadingDateTime,
                                                                         NullDefault.StringDefault,
                                                                         stormMeterReading.StormMeter.Asset.ID,
                                                                         stormMeterReading.Reading,
                                                                         stormMeterReading.Usage,
                                                                         stormMeterReading.BillableUsage,
                                                                         stormMeterReading.IsCycle,
                                                                         true,
                                                                         true,
                                                                         stormMeterReading.ReaderCode.Code,
                                                                         NullDefault.StringDefault,
                                                                         stormMeterReading.IsEstimate,
                                                                         stormMeterReading.IsInitial,
                                                                         stormMeterReading.IsFinal,
                                                                         stormMeterReading.IsReadyToBill,
                                                                         stormMeterReading.ReadBy.Name,
                                                                         stormMeterReading.Source.Code,
                                                                         stormMeterReading.Reason.Code,
                                                                         stormMeterReading.FieldNotes,
                                                                         stormMeterReading.Inspection,
                                                                         NullDefault.DoubleDefault,
                                                                         NullDefault.DoubleDefault}
                                                                     );
                                            }
                                        }
                                    }
                                }
                                // End of the storm branch.
                                break;


                            //Sewer
                            case (int)ServiceAssetType.Sewer:
                                // The sewer branch is selected by ServiceAssetType.Sewer here and
                                // otherwise follows the storm steps.
                                result += rdgCollSewer.Clear();
                                // Tracked sewer readings for this asset and window.
                                if (result.IsSuccess)
                                    result += rdgCollSewer.GetSewerTrackedReadings(p_acctSrvPosKey,
                                        ((IAssetBase)((ILocationHistoryBase)component).Asset).AssetKey,
                                        dtFromDate, dtToDate);
                                // Continues only if the fetch succeeded.
                                if (result.IsSuccess)
                                {
                                    // Plain sewer readings collection.
                                    Sewer.IMeterReadingCollection sewerReading = ServerApplication.NewComponent(
                                                   "Welririx.AssetManagement.Sewer.MeterReadingCollection", UserInfo) as Sewer.IMeterReadingCollection;
                                    // Folded into result to gate the rows below.
                                    result += sewerReading.GetSewerMeterReadings(((IAssetBase)((ILocationHistoryBase)component).Asset).AssetKey,
                                                      dtFromDate, dtToDate);
                                    // Rows are written only on success.
                                    if (result.IsSuccess)
                                    {
                                        // Uses the same placeholders as storm rows: true for
                                        // IsNoRead and IsAudit, and default values for problem
                                        // code, high and low.
                                        foreach (ISewerTrackedReading trackReading in rdgCollSewer)
                                        {

                                            // Same 24-column order.
                                            p_dtMeterReadings.Rows.Add(new object[]{ trackReading.SewerTrackedReadingKey,
                                                                         trackReading.MeterReading.ReadingKey,
                                                                         trackReading.MeterReading.ReadingDateTime,
                                                                         trackReading.Bill.BillNumber,
                                                                         trackReading.MeterReading.SewerMeter.Asset.ID,
                                                                         trackReading.MeterReading.Reading,
                                                                         trackReading.MeterReading.Usage,
                                                                         trackReading.MeterReading.BillableUsage,
                                                                         trackReading.MeterReading.IsCycle,
                                                                         true,
                                                                         true,
                                                                         trackReading.MeterReading.ReaderCode.Code,
                                                                         NullDefault.StringDefault,
                                                                         trackReading.MeterReading.IsEstimate,
                                                                         trackReading.MeterReading.IsInitial,
                                                                         trackReading.MeterReading.IsFinal,
                                                                         trackReading.MeterReading.IsReadyToBill,
                                                                         trackReading.MeterReading.ReadBy.Name,
                                                                         trackReading.MeterReading.Source.Code,
                                                                         trackReading.MeterReading.Reason.Code,
                                                                         trackReading.MeterReading.FieldNotes,
                                                                         trackReading.MeterReading.Inspection,
                                                                         NullDefault.DoubleDefault,
                                                                         NullDefault.DoubleDefault}
                                                                     );

                                        }
                                        // get last read in interval for ready to bill
                                        // if no trans read provides that same reading
                                        foreach (Sewer.IMeterReading sewerMeterReading in
                                            sewerReading)
                                        {
                                            // Duplicate check by reading key.
                                            bool bFound = false;
                                            foreach (System.Data.DataRow tr in
                                                p_dtMeterReadings.Rows)
                                            {
                                                // Column 1 comparison.
                                                if (sewerMeterReading.ReadingKey ==
                                                    Converter.CastToInt(tr[1]))
                                                {
                                                    bFound = true;
                                                    break;
                                                }
                                            }
                                            // A sewer reading with no match is appended.
                                            if (!bFound)
                                            {
                                                // Marker 1 in column 0 and the default bill number.
                                                p_dtMeterReadings.Rows.Add(new object[]{ 1,//inc meter reading flag
                                                                         sewerMeterReading.ReadingKey,
                                                                         sewerMeterReading.ReadingDateTime,
                                                                         NullDefault.StringDefault,
                                                                         sewerMeterReading.SewerMeter.Asset.ID,
                                                                         sewerMeterReading.Reading,
                                                                         sewerMeterReading.Usage,
                                                                         sewerMeterReading.BillableUsage,
                                                                         sewerMeterReading.IsCycle,
                                                                         true,
                                                                         true,
                                                                         sewerMeterReading.ReaderCode.Code,
                                                                         NullDefault.StringDefault,
                                                                         sewerMeterReading.IsEstimate,
                                                                         sewerMeterReading.IsInitial,
                                                                         sewerMeterReading.IsFinal,
                                                                         sewerMeterReading.IsReadyToBill,
                                                                         sewerMeterReading.ReadBy.Name,
                                                                         sewerMeterReading.Source.Code,
                                                                         sewerMeterReading.Reason.Code,
                                                                         sewerMeterReading.FieldNotes,
                                                                         sewerMeterReading.Inspection,
                                                                         NullDefault.DoubleDefault,
                                                                         NullDefault.DoubleDefault}
                                                                     );
                                            }
                                        }
                                    }
                                }
                                // End of the sewer branch. Other asset types add no rows, though
                                // their windows are still computed.
                                break;


                            //No other type supported
                        }
                    }
                }
                else
                {
                    // Warning when any of the three tracked-reading collections could not be
                    // created; no rows are added.
                    result += new Result(this, 1657999L, ResultSeverity.Warning,
                        "MeterReading component is null in LoadLocationHistories().");
                }
            }
            
            // The table is filled in place through ref, and the result reports whether every
            // checked step succeeded.
            return result;
        }


        //Get the date range of meters, dated for a specific asset
        public Result GetMeterReadings(DateTime p_dtFromDate, DateTime p_dtToDate,
                                    int p_iPosition, int p_iAddressKey,
                                    int p_iAssetType, ref DataTable p_dtMeterReadings)
        {
            // Default success
            Result result = Result.Success;
            // Loads meters whose span touches the inclusive range, ordered by removal date
            // ascending. This method takes position before address, while GetMeters takes address
            // first.
            result += GetMeters(p_iAddressKey, p_iPosition, p_iAssetType, p_dtFromDate, p_dtToDate);
            
            // Nothing is read if the meter load failed.
            if (result.IsSuccess)
            {
                //Get the date out of dates from Asset when replaced
                DateTime dtFromDate = p_dtFromDate;
                // Per-row window, reset at the top of each pass.
                DateTime dtToDate = p_dtToDate;

                //If it can, get it from this collection
                Water.IMeterReadingCollection rdgCollWater = ServerApplication.NewComponent(
                                               "Welririx.AssetManagement.Water.MeterReadingCollection", UserInfo) as Water.IMeterReadingCollection;
                // Reading collections for each asset kind, created once and cleared before each
                // use.
                Storm.IMeterReadingCollection rdgCollStorm = ServerApplication.NewComponent(
                                               "Welririx.AssetManagement.Storm.MeterReadingCollection", UserInfo) as Storm.IMeterReadingCollection;
                // All three must be available, or the else branch warns and nothing is added.
                Sewer.IMeterReadingCollection rdgCollSewer = ServerApplication.NewComponent(
                                               "Welririx.AssetManagement.Sewer.MeterReadingCollection", UserInfo) as Sewer.IMeterReadingCollection;


                //Verify that required business rules & components exist
                if ((rdgCollWater != null) && (rdgCollStorm != null) && (rdgCollSewer != null) )
                {

                    //For each asset history item get mr and tr
                    foreach (ILocationHistory component in this)
                    {
                        // each asset's window starts from the caller's dates
                        dtFromDate = p_dtFromDate;
                        // Both ends are reset, so each history row is clamped independently of the
                        // one before.
                        dtToDate = p_dtToDate;
                        // asset could be installed at start date or later
                        if (!(((ILocationHistoryBase)component).InstalledDate.Equals(NullDefault.DateTimeDefault)))
                        {
                            // A later install moves the start forward, while a default install
                            // date leaves the caller's start in place.
                            if (((ILocationHistoryBase)component).InstalledDate > dtFromDate)
                            {
                                // The later install date becomes the start.
                                dtFromDate = ((ILocationHistoryBase)component).InstalledDate;
                            }
                        }

                        // asset could be removed before end date or later
                        if (!(((ILocationHistoryBase)component).RemovedDate.Equals(NullDefault.DateTimeDefault)))
                        {
                            // An earlier removal moves the end back. For a range from day 0 to day
                            // 90, a meter removed on day 60 and its replacement installed on day
                            // 60 give windows of day 0 to 60 and day 60 to 90.
                            if (((ILocationHistoryBase)component).RemovedDate < dtToDate)
                            {
                                // The earlier removal date becomes the end.
                                dtToDate = ((ILocationHistoryBase)component).RemovedDate;
                            }
                        }

                        //Verify which type & remove what's not needed (minor optimization)
                        switch (p_iAssetType)
                        {
                            //Water
                            case (int)ServiceAssetType.Meter:
                                // Cleared so readings from earlier rows are not repeated.
                                result += rdgCollWater.Clear();
                                // Water readings for this asset within its window.
                                if (result.IsSuccess)
                                    result += rdgCollWater.GetWaterMeterReadings(((IAssetBase)((ILocationHistoryBase)component).Asset).AssetKey,
                                        dtFromDate, dtToDate);
                                // Rows are written only while result is still a success.
                                if (result.IsSuccess)
                                {
                                    // These rows use a 20-column layout with no tracked key, bill
                                    // number, high or low; the reading key comes first.
                                    foreach (Water.IMeterReading waterMeterReading in rdgCollWater)
                                    {

                                        // The caller's table must have columns in this order.
                                        p_dtMeterReadings.Rows.Add(new object[]{ waterMeterReading.ReadingKey,
                                                                         waterMeterReading.ReadingDateTime,
                                                                         waterMeterReading.WaterMeter.Asset.ID,
                                                                         waterMeterReading.Reading,
                                                                         waterMeterReading.Usage,
                                                                         waterMeterReading.BillableUsage,
                                                                         waterMeterReading.IsCycle,
                                                                         waterMeterReading.IsNoRead,
                                                                         waterMeterReading.IsAudit,
                                                                         waterMeterReading.ReaderCode.Code,
                                                                         waterMeterReading.ProblemCode.Code,
                                                                         waterMeterReading.IsEstimate,
                                                                         waterMeterReading.IsInitial,
                                                                         waterMeterReading.IsFinal,
                                                                         waterMeterReading.IsReadyToBill,
                                                                         waterMeterReading.ReadBy.Name,
                                                                         waterMeterReading.Source.Code,
                                                                         waterMeterReading.Reason.Code,
                                                                         waterMeterReading.FieldNotes,
                                                                         waterMeterReading.Inspection}
                                                                     );
                                        
                                    }
                                }
                                // End of the water branch.
                                break;


                            //Storm
                            case (int)ServiceAssetType.StormMeter:
                                // Storm branch, with the same clear, fetch and write steps.
                                result += rdgCollStorm.Clear();
                                // Storm readings for the window.
                                if (result.IsSuccess)
                                    result += rdgCollStorm.GetStormMeterReadings(((IAssetBase)((ILocationHistoryBase)component).Asset).AssetKey,
                                        dtFromDate, dtToDate);
                                // Continues only on success.
                                if (result.IsSuccess)
                                {
                                    // One row per storm reading.
                                    foreach (Storm.IMeterReading stormMeterReading in rdgCollStorm)
                                    {

                                        // Storm rows put true in the IsNoRead and IsAudit
                                        // positions and the default string for the problem code.
                                        p_dtMeterReadings.Rows.Add(new object[]{ stormMeterReading.ReadingKey,
                                                                         stormMeterReading.ReadingDateTime,
                                                                         stormMeterReading.StormMeter.Asset.ID,
                                                                         stormMeterReading.Reading,
                                                                         stormMeterReading.Usage,
                                                                         stormMeterReading.BillableUsage,
                                                                         stormMeterReading.IsCycle,
                                                                         true,
                                                                         true,
                                                                         stormMeterReading.ReaderCode.Code,
                                                                         NullDefault.StringDefault,
                                                                         stormMeterReading.IsEstimate,
                                                                         stormMeterReading.IsInitial,
                                                                         stormMeterReading.IsFinal,
                                                                         stormMeterReading.IsReadyToBill,
                                                                         stormMeterReading.ReadBy.Name,
                                                                         stormMeterReading.Source.Code,
                                                                         stormMeterReading.Reason.Code,
                                                                         stormMeterReading.FieldNotes,
                                                                         stormMeterReading.Inspection}
                                                                     );
                                        
                                    }
                                }
                                // End of the storm branch.
                                break;


                            //Sewer
                            case (int)ServiceAssetType.SewerMeter:
                                // The sewer branch here is selected by
                                // ServiceAssetType.SewerMeter.
                                result += rdgCollSewer.Clear();
                                // Sewer readings for the window.
                                if (result.IsSuccess)
                                    result += rdgCollSewer.GetSewerMeterReadings(((IAssetBase)((ILocationHistoryBase)component).Asset).AssetKey,
                                        dtFromDate, dtToDate);
                                // Continues only on success.
                                if (result.IsSuccess)
                                {
                                    // One row per sewer reading.
                                    foreach (Sewer.IMeterReading sewerMeterReading in rdgCollSewer)
                                    {

                                        // Uses the same placeholders as the storm rows.
                                        p_dtMeterReadings.Rows.Add(new object[]{ sewerMeterReading.ReadingKey,
                                                                         sewerMeterReading.ReadingDateTime,
                                                                         sewerMeterReading.SewerMeter.Asset.ID,
                                                                         sewerMeterReading.Reading,
                                                                         sewerMeterReading.Usage,
                                                                         sewerMeterReading.BillableUsage,
                                                                         sewerMeterReading.IsCycle,
                                                                         true,
                                                                         true,
                                                                         sewerMeterReading.ReaderCode.Code,
                                                                         NullDefault.StringDefault,
                                                                         sewerMeterReading.IsEstimate,
                                                                         sewerMeterReading.IsInitial,
                                                                         sewerMeterReading.IsFinal,
                                                                         sewerMeterReading.IsReadyToBill,
                                                                         sewerMeterReading.ReadBy.Name,
                                                                         sewerMeterReading.Source.Code,
                                                                         sewerMeterReading.Reason.Code,
                                                                         sewerMeterReading.FieldNotes,
                                                                         sewerMeterReading.Inspection}
                                                                     );

                                    }
                                }
                                // End of the sewer branch; other types add nothing.
                                break;


                            //No other type supported
                        }
                    }
                }
                else
                {
                    // Warning when a reading collection could not be created.
                    result += new Result(this, 1657999L, ResultSeverity.Warning,
                        "MeterReading component is null in LoadLocationHistories().");
                }
            }
            
            // The table is filled in place; only the status is returned.
            return result;
        }

        /// <summary>
        /// Returns the assets on the current date. This method is used by billing processing
        /// to add the correct start/end reads for a bill group.
        /// </summary>
        public Result GetAssets(int p_iAddressKey, int p_iPosition, int p_iAssetType, DateTime p_dtRemoveDate, DateTime p_dtInstallDate)
        {
            // Success by default.
            Result result = Result.Success;
            // Default ordering for the delegated query.
            DBOperativeCollection d_oOrderBy = new DBOperativeCollection();

            // Ascending installed date, so assets come back in the order they were put in.
            d_oOrderBy.Add(new IDOperativeByCommonID(sProductFamily, "LocationHistory.InstalledDate", OrderByDirection.Ascending));
            // By its argument names, p_dtRemoveDate is the earliest allowed removal and
            // p_dtInstallDate the latest allowed install, that is, the start and end of the range.
            result += GetAssets(p_iAddressKey, p_iPosition, p_iAssetType, p_dtRemoveDate, p_dtInstallDate, d_oOrderBy);            

            // Returns the delegated result.
            return result;
        }

        /// <summary>
        /// Returns the assets on the current date. This method is used by billing processing
        /// to add the correct start/end reads for a bill group.
        /// </summary>
        public Result GetAssets(int p_iAddressKey, int p_iPosition, int p_iAssetType, DateTime p_dtRemoveDate, DateTime p_dtInstallDate, DBOperativeCollection p_dbOrderBy)
        {
            // Success by default; Load's outcome is added at the end.
            Result result = Result.Success;

            // Used for the Where clause
            DBOperativeCollection d_oWhereCollection = new DBOperativeCollection();
            // Conditions that Load receives as its second argument.
            DBOperativeCollection oCollectionForAndClause = new DBOperativeCollection();

            // Table operative only.
            d_oWhereCollection.Add(new IDOperativeByCommonID(sProductFamily,
                "LocationHistory"));
            // Address filter.
            oCollectionForAndClause.Add(new IDOperativeByCommonID(sProductFamily, "LocationHistory.Address",
                ComparisonOperator.Equal, p_iAddressKey));
            // Position filter.
            oCollectionForAndClause.Add(new IDOperativeByCommonID(sProductFamily,
                "LocationHistory.Position",
                ComparisonOperator.Equal, p_iPosition));
            // A default date means no upper bound on installation, and the filter is omitted
            // entirely.
            if (!(p_dtInstallDate.Equals(NullDefault.DateTimeDefault)))
            {
                // Inclusive bound: installed on or before the range end.
                oCollectionForAndClause.Add(new IDOperativeByCommonID(sProductFamily,
                    "LocationHistory.InstalledDate",
                    ComparisonOperator.LessThanOrEqual, p_dtInstallDate));
            }
            // The asset type always applies.
            oCollectionForAndClause.Add(new IDOperativeByCommonID(sProductFamily,
                "LocationHistory.Asset.AssetType",
                ComparisonOperator.Equal, p_iAssetType));
            // A default removal date likewise drops the whole removal group, so rows removed at
            // any time are included. With both dates at the default, every row of that type at the
            // address and position is returned.
            if (!(p_dtRemoveDate.Equals(NullDefault.DateTimeDefault)))
            {
                // Built only when the bound is given.
                DBOperativeCollection oCollection2 = new DBOperativeCollection();
                // Removed on or after the range start.
                oCollection2.Add(new IDOperativeByCommonID(sProductFamily,
                "LocationHistory.RemovedDate",
                ComparisonOperator.GreaterThanOrEqual, p_dtRemoveDate));
                // Or still installed.
                oCollection2.Add(new IDOperativeByCommonID(sProductFamily,
                    "LocationHistory.RemovedDate",
                    ComparisonOperator.Is, "null"));
                // Nested into the filter set only when the removal bound is present.
                oCollectionForAndClause.Add(new IDOpNestCollection(oCollection2, Concatinator.Or, Concatinator.And));
            }
            // Load the Collection
            result += this.Load(d_oWhereCollection, oCollectionForAndClause, p_dbOrderBy, true, true, null);

            // Return result
            return result;

        }


    }
}
