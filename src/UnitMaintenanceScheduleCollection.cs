/*
 * Finds the earliest maintenance schedule entry for an asset dated today or later whose expiry
 * date is unset or after today, and returns its date and the code of its activity definition. The
 * method builds select, filter and sort lists, loads a schema, initialises a data source, runs a
 * single-table select into a pager, and reads the first row. Step results are added into one
 * Result, and each later step runs only while that Result is still a success.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;

using Welririx.WorkManagement;

namespace Welririx.AssetManagement
{
	[Serializable]
	public class UnitMaintenanceScheduleCollection : UnitMaintenanceScheduleCollectionBase, IUnitMaintenanceScheduleCollection
	{
		public UnitMaintenanceScheduleCollection()
		{
		}

		/// <summary>
		/// Passes serialized state to the base class so the [Serializable] collection can be
		/// rebuilt.
		/// </summary>
		public UnitMaintenanceScheduleCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public Result GetNextScheduledMaintenance(out DateTime scheduleDate, out string scheduleActivity, int assetKey)
		{
			Result result = Result.Success;
			// These defaults are returned when a step fails or no row matches, and a success
			// Result with no row also leaves them in place.
			scheduleDate = DateTime.Now;
			scheduleActivity = String.Empty;

			DBOperativeCollection selectListTable1 = new DBOperativeCollection();
			selectListTable1.Add(new IDOperativeByCommonID("AssetManagement", "UnitMaintenanceSchedule.ScheduledDateTime"));
			selectListTable1.Add(new IDOperativeByCommonID("AssetManagement", "UnitMaintenanceSchedule.Activity"));

			DBOperativeCollection whereAssetListTable1 = new DBOperativeCollection();
			whereAssetListTable1.Add(new IDOperativeByCommonID("AssetManagement", "UnitMaintenanceSchedule.Asset", ComparisonOperator.Equal, assetKey));
			whereAssetListTable1.Add(new IDOperativeByCommonID("AssetManagement", "UnitMaintenanceSchedule.ScheduledDateTime", ComparisonOperator.GreaterThanOrEqual, DateTime.Today));

			DBOperativeCollection nestWhereListTable1 = new DBOperativeCollection();
			nestWhereListTable1.Add(new IDOperativeByCommonID("AssetManagement", "UnitMaintenanceSchedule.ExpireDate", ComparisonOperator.Is, (string)null));
			nestWhereListTable1.Add(new IDOperativeByCommonID("AssetManagement", "UnitMaintenanceSchedule.ExpireDate", ComparisonOperator.GreaterThan, ServerApplication.GetDateToday()));
			// The nested group joins its two expiry tests with Or and is joined to the asset and
			// date tests with And.
			whereAssetListTable1.Add(new IDOpNestCollection(nestWhereListTable1, Concatinator.Or, Concatinator.And));

			DBOperativeCollection orderList = new DBOperativeCollection();
			// Sorting ascending puts the soonest schedule in row 0, the only row read.
			orderList.Add(new IDOperativeByCommonID("AssetManagement", "UnitMaintenanceSchedule.ScheduledDateTime", OrderByDirection.Ascending));

			CDBSchema schema = null;
			DataSource data = new DataSource();
			SchemaLoader loader = new SchemaLoader(this.UserInfo.GetProvider());
			DataSetPager pager = null;

			result += loader.GenerateSchemaByCommonID("AssetManagement", "UnitMaintenanceSchedule", ref schema);
			if (result.IsSuccess)
			{
				result += loader.AddToSchemaByCommonID("AssetManagement", "UnitMaintenanceSchedule.Asset", ref schema);								
			}

			if (result.IsSuccess)
				result += data.Init(schema, this.UserInfo.GetProvider());

			if (result.IsSuccess)
			{
				result += data.Select_AsSingleTable(
					selectListTable1,
					whereAssetListTable1,
					orderList,
					ref pager);
			}

			if (result.IsSuccess && pager != null && pager.Tables.Count > 0 && pager.Tables[0].Rows.Count > 0)
			{
				System.Data.DataRow row = pager.Tables[0].Rows[0];
				// Row columns follow the select list order, so index 0 is the scheduled date and
				// index 1 is the activity.
				scheduleDate = DateTime.Parse(Converter.CastToString(row[0]));

				int key = Converter.CastToInt(row[1]);

				IActivityDefinition activityDefinition = (IActivityDefinition)ServerApplication.NewComponent("Welririx.WorkManagement.ActivityDefinition", this.UserInfo);
				activityDefinition.ActivityDefinitionKey = key;
				// A failed load leaves scheduleActivity empty and does not change the returned
				// Result.
				Result resulttmp = activityDefinition.LoadByKey();
				if (resulttmp.IsSuccess)
				{
					scheduleActivity = activityDefinition.ActivityCode;
				}

			}
			return result;
		}
	}
}
