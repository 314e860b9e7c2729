/*
 * For one asset, looks up every asset group it belongs to, then loads those groups' scheduled
 * maintenance that falls today or later and has not expired. It reports the earliest match's date
 * and activity code through out parameters. The asset group load must succeed with data before the
 * maintenance query runs, and the returned result is whichever load ran last.
 */
#region Using directives

using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Diagnostics;
using Welririx.Core.Security;
using Welririx.Core.Data;
using Welririx.Core.Data.Schema;
using Welririx.Core.Business;

using Welririx.VisualElements;

using Welririx.WorkManagement;


#endregion

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Business component capable of manipulating a collection of AssetManagement.GroupScheduledMaintenance business components.
	/// </summary>
	[Serializable()]public class GroupScheduledMaintenanceCollection : GroupScheduledMaintenanceCollectionBase, IGroupScheduledMaintenanceCollection
	{
		#region Constructors	
		/// <include  file='WCDocumentation.xml' path='WCDocumentation/WCMembers/WC.Constructors/Constructor[@name="1"]/*' />
		public GroupScheduledMaintenanceCollection()	{}
		/// <include  file='WCDocumentation.xml' path='WCDocumentation/WCMembers/WC.Constructors/Constructor[@name="2"]/*' />
		public GroupScheduledMaintenanceCollection(SerializationInfo info, StreamingContext context) :
			base(info, context)	{}
		#endregion //Constructors

		public Result GetNextGroupScheduledMaintenance(out DateTime scheduleDate, out string scheduleActivity, int assetKey)
		{
			// The out values default to today's date and an empty activity, so callers still get
			// them when no group or no maintenance is found.
			Result result = Result.Success;
			scheduleDate = ServerApplication.GetDateToday();
			scheduleActivity = string.Empty;

			ArrayList assetGroupKeys = new ArrayList();
			IAssetGroupItemCollection assetGroupItemCol = ServerApplication.NewComponent<IAssetGroupItemCollection>();
			assetGroupItemCol.Asset = assetKey;
			result = assetGroupItemCol.Load();
			// If the asset is in no group, this load's result is returned with the defaults, and
			// the maintenance query is skipped.
			if (result.IsSuccess && !result.IsNoDataFound)
			{
				foreach (IAssetGroupItem assetgroup in assetGroupItemCol)
				{
					assetGroupKeys.Add(assetgroup.AssetGroup.GroupKey);
				}

				IGroupScheduledMaintenanceCollection groupMaintenanceCol = ServerApplication.NewComponent<IGroupScheduledMaintenanceCollection>();
				DBOperativeCollection where = new DBOperativeCollection();
				where.Add(new IDOperativeByCommonID("AssetManagement", "GroupScheduledMaintenance.AssetGroup", ComparisonOperator.In, assetGroupKeys));
				where.Add(new IDOperativeByCommonID("AssetManagement", "GroupScheduledMaintenance.ScheduledDateTime", ComparisonOperator.GreaterThanOrEqual, ServerApplication.GetDateToday()));

				// These two conditions are joined by Or and nested into the outer filter with And,
				// so a row passes when ExpireDate is null or later than today. A row expiring
				// today is excluded because the test is GreaterThan.
				DBOperativeCollection subWhere = new DBOperativeCollection();
				subWhere.Add(new IDOperativeByCommonID("AssetManagement", "GroupScheduledMaintenance.ExpireDate", ComparisonOperator.Is, (string)null));
				subWhere.Add(new IDOperativeByCommonID("AssetManagement", "GroupScheduledMaintenance.ExpireDate", ComparisonOperator.GreaterThan, ServerApplication.GetDateToday()));
				where.Add(new IDOpNestCollection(subWhere, Concatinator.Or, Concatinator.And));

				// Ascending order puts the earliest scheduled date at index 0, which is the row
				// read below.
				DBOperativeCollection orderBy = new DBOperativeCollection();
				orderBy.Add(new IDOperativeByCommonID("AssetManagement", "GroupScheduledMaintenance.ScheduledDateTime", OrderByDirection.Ascending));

				result = groupMaintenanceCol.Load(null, where, orderBy);
				if (result.IsSuccess && !result.IsNoDataFound)
				{
					IGroupScheduledMaintenance nextMaintenance = (IGroupScheduledMaintenance)((IComponentCollection)groupMaintenanceCol)[0];
					scheduleDate = nextMaintenance.ScheduledDateTime;
					scheduleActivity = nextMaintenance.Activity.ActivityCode;
				}
			}
			
			// This can be a no-data result from either load, in which case the outputs keep their
			// defaults.
			return result;
		}
	} //End of class GroupScheduledMaintenanceCollection
} //End of namespace Welririx.AssetManagement
