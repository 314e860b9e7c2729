/*
 * Finds the soonest group inspection, dated today or later, among all groups that one asset
 * belongs to, and returns its date and inspection type name. The asset's group memberships are
 * loaded first and their group keys collected. Schedules are then queried by those keys, by date
 * and by expiry, sorted so the first row is the earliest. The type name comes from a second
 * component whose moniker depends on the schedule's asset type and inspection source. Each stage
 * runs only if the one before it succeeded and found data.
 */
namespace Welririx.AssetManagement
{
    using System;
    using System.Collections;
    using System.CodeDom.Compiler;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Security;
    using Welririx.Core.Attributes;
    
    /// <summary>
    /// Auto generated class.
    /// </summary>
    [Serializable()]
    public class GroupInspectionScheduleCollection : GroupInspectionScheduleCollectionBase, IGroupInspectionScheduleCollection
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GroupInspectionScheduleCollection() : 
                base()
        {
        }
    
        /// <summary>
        /// Serialization constructor
        /// </summary>
        public GroupInspectionScheduleCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }

        /// <summary>
        /// Get the next scheduled group asset inspection details
        /// </summary>
        /// <param name="GroupInspectionDate">The scheduled date of the group inspection.</param>
        /// <param name="GroupInspectionType">The inspection type of the group inspection.</param>
        /// <param name="assetKey">The key of the asset.</param>
        /// <returns>Result</returns>
        public Result GetNextGroupScheduledInspection(out DateTime GroupInspectionDate, out string GroupInspectionType, int assetKey)
        {
            Result result = Result.Success;
            
            // The outputs are assigned before any load so that every return path leaves them set.
            // If there is no group, no schedule or no inspection type, the caller gets the default
            // date and an empty string.
            GroupInspectionDate = NullDefault.DateTimeDefault;
            GroupInspectionType = "";

            ArrayList groupKeys = new ArrayList();
            IAssetGroupItemCollection assetGroupItems = ServerApplication.NewComponent<IAssetGroupItemCollection>();
            assetGroupItems.Asset = assetKey;

            result = assetGroupItems.Load();
            // If the asset is in no group, or the load fails, no schedule query runs and this
            // load's result is returned.
            if (result.IsSuccess && !result.IsNoDataFound)
            {
                foreach(IAssetGroupItem assetGroupItem in assetGroupItems)
                {
                    groupKeys.Add(assetGroupItem.AssetGroup.GroupKey);                    
                }

                IGroupInspectionScheduleCollection groupInspSchedules = ServerApplication.NewComponent<IGroupInspectionScheduleCollection>();

                //Where clause  
                DBOperativeCollection whereClause = new DBOperativeCollection();
                whereClause.Add(new IDOperativeByCommonID("AssetManagement", "GroupInspectionSchedule.AssetGroup", ComparisonOperator.In, groupKeys));
                // Greater-or-equal to today, so a schedule dated today still counts as upcoming.
                whereClause.Add(new IDOperativeByCommonID("AssetManagement", "GroupInspectionSchedule.ScheduledDateTime", ComparisonOperator.GreaterThanOrEqual, ServerApplication.GetDateToday()));

                DBOperativeCollection subWhere = new DBOperativeCollection();
                subWhere.Add(new IDOperativeByCommonID("AssetManagement", "GroupInspectionSchedule.ExpireDate", ComparisonOperator.Is, null));
                subWhere.Add(new IDOperativeByCommonID("AssetManagement", "GroupInspectionSchedule.ExpireDate", ComparisonOperator.GreaterThan, ServerApplication.GetDateToday()));
                // The two expiry tests are nested as one clause, joined to each other by Or and to
                // the rest by And. For example, a row with no expire date passes, while a row that
                // expires today fails.
                whereClause.Add(new IDOpNestCollection(subWhere, Concatinator.Or, Concatinator.And)); //nest the subwhere

                //Order by 
                DBOperativeCollection orderBy = new DBOperativeCollection();
                // Sorted by scheduled date ascending, so index 0 below is the next (earliest) scheduled
                // date among the matches, as the group maintenance helper does.
                orderBy.Add(new IDOperativeByCommonID("AssetManagement", "GroupInspectionSchedule.ScheduledDateTime", OrderByDirection.Ascending));

                // The result is overwritten here, so the returned result reflects the schedule
                // load or the later type load, not the group load.
                result = groupInspSchedules.Load(null, whereClause, orderBy);
                if (result.IsSuccess && !result.IsNoDataFound)
                {
                    GroupInspectionDate = ((IGroupInspectionSchedule)groupInspSchedules[0]).ScheduledDateTime;
                    
                    int inspectionTypeKey = ((IGroupInspectionSchedule)groupInspSchedules[0]).InspectionType;
                    // The inspection type key alone does not name its table. The moniker is built
                    // from the first schedule's asset type and its inspection source.
                    string inspectionTypeMoniker = BaseClassUtil.GetAssetInspectionTypeTableMoniker(((IGroupInspectionSchedule)groupInspSchedules[0]).AssetType.AssetType, ((IGroupInspectionSchedule)groupInspSchedules[0]).InspectionSource.ToString());
                    // The type component is created under this collection's user, then keyed and
                    // loaded by that key.
                    IComponent inspTypeObects = ServerApplication.NewComponent(inspectionTypeMoniker, this.UserInfo);
                    inspTypeObects.SetProperty("InspectionTypeKey", inspectionTypeKey);
                    // If this load fails or finds nothing, the date output stays set while the
                    // type output stays empty.
                    result = inspTypeObects.LoadByKey();
                    if (result.IsSuccess && !result.IsNoDataFound)
                    {
                        GroupInspectionType = inspTypeObects.GetProperty("InspectionType").ToString();
                    }
                }
            }
            
            // A success that found no data also comes back here with the default outputs, so
            // callers should check IsNoDataFound as well as IsSuccess.
            return result;
        }
    }    
}
