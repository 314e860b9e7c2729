/*
 * Finds, for one asset, the key of the latest inspection schedule that has already come due and
 * has not expired. The collection class adds one query method to its base. The method builds three
 * lists: the column to select, the filters and the sort order. It then loads the inspection
 * schedule schema, initializes a data source, runs a single-table select and reads the first row.
 * Each step's result is added to one Result, so later steps run only while the earlier ones
 * succeed.
 */
using System;
using System.Data;
 
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Business.ComponentOperation;
 
using System.Runtime.Serialization;

namespace Welririx.AssetManagement
{
	#region InspectionScheduleCollection
    /// <summary>
    /// The Collection class that holds InspectionSchedule objects.
    /// </summary>
	[Serializable]
	public class InspectionScheduleCollection : InspectionScheduleCollectionBase, IInspectionScheduleCollection
	{
        #region "Constructors" 
        /// <summary>
        /// Constructor for the InspectionScheduleCollection Collection
        /// </summary>
		public InspectionScheduleCollection():base()
		{
		}

        /// <summary>
        /// Constructor for the InspectionScheduleCollection Collection with an Serialization.SerializationInfo and Serialization.StreamingContext objects
        /// </summary>
		public InspectionScheduleCollection(SerializationInfo info, StreamingContext context) :
			base (info, context) 
		{
		}

		#endregion

		#region "Specific Operations/Methods" 
		
		/// <summary>
		/// inspSchedKey is 0 when no row matches or when any step fails; the returned Result tells
		/// these two cases apart.
		/// </summary>
		public Result GetNextScheduledInspection(out int inspSchedKey,int assetKey)
		{
			Result oResult = Result.Success;
			inspSchedKey = 0;
			DBOperativeCollection IDCollection = new DBOperativeCollection();
			DBOperativeCollection opCollection = new DBOperativeCollection();
			DBOperativeCollection orderByCollection = new DBOperativeCollection();

			IDCollection.Add(new IDOperativeByCommonID("AssetManagement", "InspectionSchedule.InspectionScheduleKey"));

			opCollection.Add(new IDOperativeByCommonID("AssetManagement", "InspectionSchedule.Asset", ComparisonOperator.Equal, assetKey));
			// Only schedules strictly before the current moment qualify, so one set for exactly
			// now is left out.
			opCollection.Add(new IDOperativeByCommonID("AssetManagement", "InspectionSchedule.ScheduledDateTime", ComparisonOperator.LessThan, DateTime.Now));

			DBOperativeCollection collection2 = new DBOperativeCollection();
			collection2.Add(new IDOperativeByCommonID("AssetManagement", "InspectionSchedule.ExpireDate", ComparisonOperator.Is, (string)null));
			collection2.Add(new IDOperativeByCommonID("AssetManagement", "InspectionSchedule.ExpireDate", ComparisonOperator.GreaterThanOrEqual, ServerApplication.GetDateToday()));
			// The nested group ORs its two expiry tests, so a schedule passes with no expire date
			// or one that expires today or later.
			opCollection.Add(new IDOpNestCollection(collection2, Concatinator.Or, Concatinator.And));
			
			// Descending order puts the most recent past-due schedule in row 0.
			orderByCollection.Add(new IDOperativeByCommonID("AssetManagement", "InspectionSchedule.ScheduledDateTime", OrderByDirection.Descending));
			CDBSchema oSchema = null;
			DataSource oDataSource = new DataSource();
			SchemaLoader oSchemaLoader = new SchemaLoader(UserInfo.GetProvider());
			Welririx.Core.Data.Paging.DataSetPager pager = null;
			// Order matters: the schema must be built before Init, and Init must run before the
			// select.
			oResult += oSchemaLoader.GenerateSchemaByCommonID("AssetManagement", "InspectionSchedule", ref oSchema);
			if(oResult.IsSuccess)
				oResult += oSchemaLoader.AddToSchemaByCommonID("AssetManagement", "InspectionSchedule.Asset", ref oSchema);
			if(oResult.IsSuccess)
				oResult += oDataSource.Init(oSchema, UserInfo.GetProvider());
			if(oResult.IsSuccess)
				oResult += oDataSource.Select_AsSingleTable(IDCollection,opCollection,orderByCollection, ref pager);
			// A select that returns no rows still returns success and leaves the key at 0.
			if(oResult.IsSuccess && pager!=null && pager.Tables.Count > 0 && pager.Tables[0].Rows.Count > 0)
			{
				DataRow dr =pager.Tables[0].Rows[0];
				// Column 0 is the only selected column, the schedule key.
				inspSchedKey = Converter.CastToInt(dr[0]);
			}
			
			return oResult;
		}
		#endregion

	}
	#endregion
 
}
