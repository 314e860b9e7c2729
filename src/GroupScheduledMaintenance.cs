/*
 * Turns group maintenance schedules into group projects and work orders, both as a batch job and
 * through direct calls. Run reads a GroupScheduledMaintenanceConfig from the task's XML Condition,
 * filters the schedule collection with it, and calls GenerateGroupScheduledMaintenanceWorkOrders
 * for each matching schedule. That method reloads the schedule and checks its expiry, asset
 * expiry, cycle window and hold flag. It then steps dates forward by the schedule's interval,
 * using the date helpers below to shift each date onto an allowed day and into the cycle window.
 * One DataTable, passed by ref, gathers the keys of every group project created during a Run. Add,
 * Update and Delete wrap the base class's internal operations in named transactions.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Data;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchProcessing;
using Welririx.WorkManagement;
using Welririx.Core.Extensions;
using Welririx.Resources;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Provides access to manipulate GroupScheduledMaintenance objects in the database.
	/// </summary>
	[Serializable]
	//Description: This component does all the database operations for grpscmd table
	
	public class GroupScheduledMaintenance : GroupScheduledMaintenanceBase, IGroupScheduledMaintenance, IComponent, INonValidateComponent, IReadOnlyComponent, ITransactable, IStateManager, IBatchProcess
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
        public GroupScheduledMaintenance() : base() {}

        /// <summary>
        /// Component constructor
        /// </summary>
        public GroupScheduledMaintenance(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

        //Method has been added for the corresponding batch task to call
        public Result Run(IWelririxBatchTask oTaskRunner)
		{
			// Each step's Result is folded in with +=, and later gates test IsSuccess and
			// IsNoDataFound on the combined value, so an early failure stops the deeper steps.
			Result eOverallResult= Result.Success;

            // Only schedules whose key is above 1 do any work; a key of 0 or 1 returns Success
            // without loading anything.
            if( oTaskRunner.Schedule.ScheduleKey > 1 )
            {
                // This instance passes the null check below; the one actually used is the instance
                // deserialized from the task's Condition.
                GroupScheduledMaintenanceConfig eXmlConfig = new GroupScheduledMaintenanceConfig();
                //Instantiate task component
                ITask eTask = (ITask) ServerApplication.NewComponent("Welririx.Core.BatchProcessing.Task", this.UserInfo);
                //Instantiate collection
                IGroupScheduledMaintenanceCollection eGroupMaintCollection = (IGroupScheduledMaintenanceCollection) ServerApplication.NewComponent("Welririx.AssetManagement.GroupScheduledMaintenanceCollection", this.UserInfo);
                //Instantiate object
                IGroupScheduledMaintenance eGroupMaint = (IGroupScheduledMaintenance) ServerApplication.NewComponent("Welririx.AssetManagement.GroupScheduledMaintenance", this.UserInfo);

                int daysInAdvance = 0;

                // The guard covers the config, task and collection; eGroupMaint is used below
                // without being checked here.
                if (eXmlConfig != null && eTask != null && eGroupMaintCollection != null)
				{
					// The task key comes from the schedule's task, so LoadByKey reads the task
					// record whose Condition holds the XML configuration.
					eTask.TaskKey = oTaskRunner.Schedule.Task.TaskKey;	//Instantiate configuration and schedule for task

					// LoadByKey fills the task's fields, including the Condition string read
					// below.
					eOverallResult += eTask.LoadByKey();

					// A task that fails to load or is not found ends Run with the accumulated
					// result and generates nothing.
					if (eOverallResult.IsSuccess && !eOverallResult.IsNoDataFound)
					{
                        //Convert the XML data from the condition to configuration data and refresh the collection
						XmlSerializer deserializer = new XmlSerializer (typeof(GroupScheduledMaintenanceConfig));

                        // StringReader throws ArgumentNullException on a null Condition, and
                        // XmlSerializer.Deserialize throws InvalidOperationException on XML that
                        // does not match the config type; neither is caught here, so either
                        // exception leaves Run.
                        StringReader sr = new StringReader(eTask.Condition);
						
						eXmlConfig = (GroupScheduledMaintenanceConfig) deserializer.Deserialize(sr);
						// DaysInAdvance sets how far ahead work orders are generated in this run.
						daysInAdvance = eXmlConfig.DaysInAdvance;

						// Example: today 10 March with DaysInAdvance 14 gives an end date of 24
						// March, which the generator later stretches to 23:59:59 on that day.
						DateTime dteToday = ServerApplication.GetDateToday();
						DateTime dteEndOfDateRange = dteToday.AddDays(daysInAdvance);

                        // An empty string in any config field means no filter on that field; each
                        // non-empty field narrows the set of schedules loaded at Load.
                        if (eXmlConfig.Activity != "")
                        {
                            // The configured activity is a code, but the collection filters by
                            // definition key, so the activity is loaded first to resolve the code
                            // into a key.
                            eGroupMaint.Activity.ActivityCode = eXmlConfig.Activity;
                            eOverallResult += eGroupMaint.Activity.Load();

                            // The activity filter is set only when the activity was found;
                            // otherwise the collection is not filtered by activity.
                            if (eOverallResult.IsSuccess && !eOverallResult.IsNoDataFound)
                            {
                                eGroupMaintCollection.Activity = eGroupMaint.Activity.ActivityDefinitionKey;
                            }
                        }
                        if (eXmlConfig.AssetGroupID != "")
                        {
                            // The asset group ID is resolved to its GroupKey the same way, but the
                            // key is assigned whatever the load returned.
                            eGroupMaint.AssetGroup.AssetGroupID = eXmlConfig.AssetGroupID;
                            eOverallResult += eGroupMaint.AssetGroup.Load();
                            eGroupMaintCollection.AssetGroup = eGroupMaint.AssetGroup.GroupKey;
                        }
                        // The remaining fields are copied straight onto the collection as filters,
                        // with no lookup.
                        if (eXmlConfig.AssignTo != "")
                        {
                            eGroupMaintCollection.AssignedTo = eXmlConfig.AssignTo;
                        }
                        if (eXmlConfig.Authorization != "")
                        {
                            eGroupMaintCollection.Authorization = eXmlConfig.Authorization;
                        }
                        if (eXmlConfig.MaintenanceType != "")
                        {
                            eGroupMaintCollection.MaintenanceType = eXmlConfig.MaintenanceType;
                        }
                        if (eXmlConfig.Priority != "")
                        {
                            eGroupMaintCollection.Priority = eXmlConfig.Priority;
                        }
                        if (eXmlConfig.Project != "")
                        {
                            eGroupMaintCollection.Project = eXmlConfig.Project;
                        }
                        if (eXmlConfig.Responsibility != "")
                        {
                            eGroupMaintCollection.Responsibility = eXmlConfig.Responsibility;
                        }
                        if (eXmlConfig.ScheduleGroup != "")
                        {
                            eGroupMaintCollection.ScheduleGroup = eXmlConfig.ScheduleGroup;
                        }
                        if (eXmlConfig.Source != "")
                        {
                            eGroupMaintCollection.Source = eXmlConfig.Source;
                        }

                        // Loads every schedule that matches the filters set above.
                        eOverallResult += eGroupMaintCollection.Load();

                        // With no matching schedules, Run ends here and generates nothing.
                        if (eOverallResult.IsSuccess && !eOverallResult.IsNoDataFound)
                        {
                            // One table is shared by every schedule in this run: the generator
                            // adds its single column on the first call and a row for each group
                            // project created.
                            DataTable dt = new DataTable();

                            // Work orders are generated for every schedule in turn.
                            foreach (IGroupScheduledMaintenance iTmp in eGroupMaintCollection)
                            {
                                // The call passes the item's own key, and the method reloads the
                                // schedule through a fresh component. The loop has no break, so a
                                // failure on one schedule does not stop the others; their results
                                // still accumulate.
                                eOverallResult += iTmp.GenerateGroupScheduledMaintenanceWorkOrders(iTmp.GroupScheduleKey, dteEndOfDateRange, this.UserInfo, ref dt);
                            }

                            // The collected project keys are discarded with the table; Run returns
                            // only the combined Result.
                            dt.Dispose();
                        }
                    }
                }
            }

			// Success when the schedule key is 1 or less or nothing matched; otherwise the
			// combined result of every load and generation step.
			return eOverallResult;			
		}

        //Method has been added for the timeout of the corresponding batch task to call
        public Result Halt(IWelririxBatchTask oTask)
		{
			// Halt holds no state to stop and always reports Success.
			Result eResult = Result.Success;
			return eResult;
		}

        //Method has been added for the expiration of the corresponding batch task to call
        public Result TimeExpired(IWelririxBatchTask oTask)
		{
			// A time expiry is handled exactly like a halt.
			Result eResult = Result.Success;
			eResult = Halt(oTask);
			return eResult;
		}

        //	Generates group scheduled maintenance work orders for each project
        //	effective date of the work order and moves the schedule forward.
        //	Creates work orders.
		//  Updates schedule--schedule update process requires work order data structure
        //  The created work order data structure is in place but nothing has been added.
        //  schedKey = the scheduleKey in the grpscmd table
        //  endOfDateRange = create work orders in this schedule up to the endOfDateRange param
        //  user = Welririx.Core.AccessControl.IAccessUser
        //  dt = use to store the projectKeys created (the key dt.Columns.Add("gcGPnum", typeof(int))
        public Result GenerateGroupScheduledMaintenanceWorkOrders(int scheduleKey, DateTime endOfDateRange, IAccessUser user, ref DataTable dt)
        {
            // The flags gate the work below: bShouldGenerateWorkOrders means the schedule has not
            // expired, bOKToGenWorkorders means no asset in the group has expired, and
            // bAtLeastOneWorkOrderGenerated (set through ref by AddWorkOrderTasks) allows the
            // schedule's date to be written back.
            Result eResult = Result.Success;
            bool bShouldGenerateWorkOrders = false;
            bool bOKToGenWorkorders = true;
            bool bAtLeastOneWorkOrderGenerated = false;

            //create dt columns for the result set to be added with the new ProjectKeys
            if(dt.Columns.Count==0) dt.Columns.Add("gcGPnum", typeof(int));
 
            // Create schedule object.
            IGroupScheduledMaintenance eSchedObj = (IGroupScheduledMaintenance)ServerApplication.NewComponent("Welririx.AssetManagement.GroupScheduledMaintenance", null, user);
            //load schedule by the key
            eSchedObj.GroupScheduleKey = scheduleKey;
            // The checks that follow read eSchedObj's fields before this load result is tested at
            // the eResult gate below.
            eResult += eSchedObj.LoadByKey();

            //date setup
            if (eSchedObj.ExpireDate > ServerApplication.GetDateToday() || eSchedObj.ExpireDate == Core.Business.NullDefault.DateTimeDefault)
            {
                // A schedule qualifies when its expire date is later than today or is unset
                // (NullDefault.DateTimeDefault); an expire date equal to today's does not qualify,
                // because the comparison is strict.
                bShouldGenerateWorkOrders = true;          
            }

            //make sure the asset group is not expired before we generate work orders
            foreach (IAssetGroupItem iGrpItem in eSchedObj.AssetGroup.GroupAssets)
            {
                // A single asset with a set expire date before today blocks the whole group; the
                // loop keeps running, but the flag only ever turns false.
                if (iGrpItem.Asset.ExpireDate > NullDefault.DateTimeDefault && iGrpItem.Asset.ExpireDate < ServerApplication.GetDateToday())
                {
                    bOKToGenWorkorders = false;                     
                }
            }

            //check that schedule is valid on all dates
            bool bValidOnAllDates = true;
            //if OPT81/OPT84 == NULL, we want the schedule to run continuously on all dates. Only
            //in the case OPT81 is entered and OPT84 is NULL, we do not want the schedule to run on all dates.
            if (eSchedObj.CycleFromMonthDay!=NullDefault.DateTimeDefault)
            {
                // A cycle whose end has the same month and day as its start disables the schedule
                // entirely; for example, from 1 April to 1 April generates nothing.
                if (eSchedObj.CycleToMonthDay.Month == eSchedObj.CycleFromMonthDay.Month &&
                    eSchedObj.CycleToMonthDay.Day == eSchedObj.CycleFromMonthDay.Day)
                    bValidOnAllDates = false;
            }	

            // All of the nested gates must pass: the schedule loaded, it has not expired, no asset
            // has expired, the cycle is usable, and the schedule is not on hold.
            if (eResult.IsSuccess)
            {
                if (bShouldGenerateWorkOrders)                  //schedule has not expired, has valid dates/times, continue to evaluate
                {
                    if (bValidOnAllDates && bOKToGenWorkorders) //check that the schedule should run on all dates
                    {
                        // An OnHold schedule is skipped and the result stays as it was after the
                        // load.
                        if (eSchedObj.OnHold == false)          //schedule is turned off if true, OnHold is Y in Maximo
                        {
                            //get the effective date of the work order to be generated
                            bool bAllWOsCompleted = true;
                            // The MinValue is overwritten at once; GetWorkOrderStartDate also
                            // reports, through bAllWOsCompleted, whether every earlier work order
                            // from this schedule is complete.
                            DateTime dteWORundate = DateTime.MinValue;
                            dteWORundate = this.GetWorkOrderStartDate(eSchedObj, user, out bAllWOsCompleted);

                            // NullDefault comes back when the reschedule method is neither
                            // CompleteDate nor ScheduleDate, or when the CompleteDate lookup
                            // fails; either way nothing is generated.
                            if (dteWORundate != NullDefault.DateTimeDefault) //valid work order to be generated
                            {
                                // dteNextWorkOrderDate is the raw interval date used as the seed
                                // for the next step; dteNextAdjWODate is the same date moved onto
                                // an allowed day inside the cycle, and it becomes the work order's
                                // ScheduledDateTime.
                                DateTime dteNextWorkOrderDate = dteWORundate;
                                DateTime dteNextAdjWODate = Core.Business.NullDefault.DateTimeDefault;

                                // A zero interval generates nothing; stepping by zero would hand
                                // the stepping loop below the same date on every pass.
                                if (eSchedObj.TimeInterval != 0)
                                {
                                    // Stretching the end to 23:59:59 lets a work order dated at
                                    // any time on the last day, such as 24 March 14:00, still fall
                                    // inside the range.
                                    endOfDateRange = new DateTime(endOfDateRange.Year, endOfDateRange.Month, endOfDateRange.Day, 23, 59, 59);

                                    //determine the next date of work order to be generated by adding the number of interval units to the original PlanStart
                                    dteNextAdjWODate = this.DetermineNextAdjustedWorkOrderDate(eSchedObj, user, dteWORundate);

                                    //if dates are on cycle bound, then this is where we need to adjust them
                                    this.AdjustDatesForCycleBounds(eSchedObj, user, endOfDateRange, ref dteNextWorkOrderDate, ref dteNextAdjWODate);


                                    // Adjustment can move a date backwards. For example, a month
                                    // schedule with PerformOnLastDayOfMonth that starts on
                                    // Saturday 30 April 2022 is pulled back to Friday 29 April
                                    // when weekends are invalid. A fresh date one interval later
                                    // is then computed, adjusted and bounded.
                                    if (dteNextAdjWODate < dteWORundate) //the date to create is in the past; we need to regenerate new dates
                                    {
                                        dteNextWorkOrderDate = this.DetermineNextWorkOrderDateOffsetByInterval(eSchedObj, user, dteWORundate);
                                        dteNextAdjWODate = this.DetermineNextAdjustedWorkOrderDate(eSchedObj, user, dteNextWorkOrderDate);

                                        AdjustDatesForCycleBounds(eSchedObj, user, endOfDateRange, ref dteNextWorkOrderDate, ref dteNextAdjWODate);
                                    }

                                    //get the schedule attributes
                                    IActivityAssetTypeCollection eAssetTypes = (IActivityAssetTypeCollection) ServerApplication.NewComponent("Welririx.WorkManagement.ActivityAssetTypeCollection", null, user);
                                    // These are the asset types tied to the schedule's activity;
                                    // they decide which assets in the group receive work orders.
                                    eAssetTypes.Activity = eSchedObj.Activity.ActivityDefinitionKey;
                                    // The result is assigned rather than combined, so from here
                                    // eResult reflects this load and the steps after it.
                                    eResult = eAssetTypes.Load();

                                    if (eResult.IsSuccess)
                                    {
                                        // Declared outside the loop because each pass through the
                                        // loop creates its own group project on the first matching
                                        // asset, and the variable keeps the most recent one.
                                        IGroupProject groupProject = null;
                                        //create the work orders until the end of date range is reached; is there more than 1 wo to create?						
                                        while (dteNextAdjWODate <= endOfDateRange && bAllWOsCompleted != false && eResult.IsSuccess)
                                        {
                                            // Reset on each pass, so every date gets its own group
                                            // project.
                                            bool bCreatedAtLeastOneMaintenance = false;
                                            bool bGrpProjCreated = false;
                                            // The items are reloaded on each pass in ascending
                                            // ComponentOrder, which is the order the work orders
                                            // are created in. The collection uses this.UserInfo
                                            // rather than the user parameter.
                                            IAssetGroupItemCollection eGrpItemCollection = (IAssetGroupItemCollection) ServerApplication.NewComponent("Welririx.AssetManagement.AssetGroupItemCollection", this.UserInfo);
                                            eGrpItemCollection.AssetGroup = eSchedObj.AssetGroup.GroupKey;
                                            eGrpItemCollection.SetOrderBy("ComponentOrder", OrderByDirection.Ascending);
                                            eResult = eGrpItemCollection.Load();

                                            // With no items, or a failed load, nothing is created
                                            // on this pass, and the check after the loop over
                                            // items ends the date loop.
                                            if (eResult.IsSuccess && !eResult.IsNoDataFound)
                                            { 
                                                foreach (IAssetGroupItem iGrpItem in eGrpItemCollection)
                                                {
                                                    bool iAssetTypeFound = false;

                                                    // An activity with no asset types accepts every
                                                    // asset in the group.
                                                    if (eAssetTypes.Count == 0) //the asset type collection is empty, then add them all
                                                    {
                                                        iAssetTypeFound = true;
                                                    }
                                                    else
                                                    { 
                                                        // A linear search over the asset types; the check at
                                                        // the top of the loop leaves it on the iteration
                                                        // after a match.
                                                        foreach (IActivityAssetType iTmp in eAssetTypes)
                                                        {
                                                            if (iAssetTypeFound)
                                                            {
                                                                break;
                                                            }

                                                            // The match compares AssetType.AssetType values, not
                                                            // object references.
                                                            if (iTmp.AssetType.AssetType == iGrpItem.Asset.AssetType.AssetType)
                                                            {
                                                                iAssetTypeFound = true;
                                                            }
                                                        }
                                                    }

                                                    if (iAssetTypeFound)
                                                    {
                                                        // Marked as soon as an asset matches, even if the
                                                        // project or work order created for it fails below.
                                                        bCreatedAtLeastOneMaintenance = true;
                                                        // The group project is created only once a matching
                                                        // asset is found, so a date where no asset matches
                                                        // creates no empty project.
                                                        if (!bGrpProjCreated)
                                                        {
                                                            groupProject = (IGroupProject) ServerApplication.NewComponent("Welririx.WorkManagement.GroupProject", null, user);
                                                            // The description carries the schedule key, for
                                                            // example "Generated by Group Maintenance Schedule
                                                            // #42".
                                                            groupProject.ProjectDescription = "Generated by Group Maintenance Schedule #"+ eSchedObj.GroupScheduleKey;
                                                            groupProject.Comments = eSchedObj.SpecialInstructions;
                                                            // The project is added in its own "newProj"
                                                            // transaction, committed before any work order is
                                                            // attached to it.
                                                            eResult += groupProject.BeginTransaction("newProj");
                                                            if(eResult.IsSuccess)
                                                            {
                                                                eResult += groupProject.Add();
                                                                if(eResult.IsSuccess)
                                                                {
                                                                    eResult += groupProject.CommitTransaction("newProj");
                                                                    bGrpProjCreated = true;
                                                                    // Only a committed project's key is added to the
                                                                    // caller's table; bGrpProjCreated stays false when
                                                                    // the add fails.
                                                                    dt.Rows.Add(new Object[] {groupProject.GroupProjectKey});
                                                                }
                                                                else
                                                                {
                                                                    // A failed add is rolled back and eResult keeps the
                                                                    // failure, which blocks the work order below and
                                                                    // ends the date loop.
                                                                    eResult += groupProject.RollBackTransaction("newProj");
                                                                }
                                                            }
                                                            else
                                                            {
                                                                eResult += groupProject.RollBackTransaction("newProj");
                                                            }
												
                                                        }

                                                        // A work order is built only while every step so far
                                                        // has succeeded, which includes creating the
                                                        // project.
                                                        if(eResult.IsSuccess)
                                                        {
                                                            //create work order object locally;
                                                            IWorkOrder eWorkOrder = (IWorkOrder) ServerApplication.NewComponent("Welririx.WorkManagement.WorkOrder", null, user);
                                                            eWorkOrder.Project = eSchedObj.Project;
                                                            eWorkOrder.GeneratingGroupMaintenanceSchedule = eSchedObj;
                                                            // The activity is passed by code, not by definition
                                                            // key.
                                                            eWorkOrder.Activity.ActivityCode = eSchedObj.Activity.ActivityCode;
                                                            eWorkOrder.Asset = iGrpItem.Asset;
                                                            eWorkOrder.AssetType = iGrpItem.Asset.AssetType;
                                                            eWorkOrder.AssignedTo = eSchedObj.AssignedTo;
                                                            eWorkOrder.AuthorizationSource = eSchedObj.Authorization;
                                                            eWorkOrder.Responsibility = eSchedObj.Responsibility;
                                                            eWorkOrder.MaintenanceType = eSchedObj.MaintenanceType;
                                                            eWorkOrder.Priority = eSchedObj.Priority;
                                                            eWorkOrder.Project = eSchedObj.Project;
                                                            eWorkOrder.Source = eSchedObj.Source;
                                                            eWorkOrder.Comments = eSchedObj.SpecialInstructions;
                                                            eWorkOrder.InitiatedDateTime = ServerApplication.GetDateToday();
                                                            // The adjusted date is used, so the work order
                                                            // always lands on an allowed day inside the cycle.
                                                            eWorkOrder.ScheduledDateTime = dteNextAdjWODate; //ScheduledDateTime mapped to DPLA							

                                                            // A due date is set only when DueByDays or
                                                            // DueByHours is positive; otherwise DueDateTime is
                                                            // left as it is.
                                                            if (eSchedObj.DueByDays > 0 || eSchedObj.DueByHours > 0)
                                                            {
                                                                eWorkOrder.DueDateTime = CalculateDueDate(eSchedObj, dteNextAdjWODate);
                                                            }

                                                            // The work order is linked to its project before
                                                            // AddWorkOrderTasks, which also appends it to the
                                                            // project's WorkOrders and saves the project.
                                                            eWorkOrder.GroupProject = groupProject;

                                                            // bAtLeastOneWorkOrderGenerated is passed by ref and
                                                            // is set inside once a work order's add has been
                                                            // committed.
                                                            eResult += this.AddWorkOrderTasks(groupProject, eWorkOrder, eSchedObj, ref bAtLeastOneWorkOrderGenerated);
                                                        }
                                                    }
                                                }
                                            }

                                            // A pass that matched no asset creates nothing, and a
                                            // later date would match nothing either, so the loop
                                            // ends.
                                            if (!bCreatedAtLeastOneMaintenance)//we did not create any maintainence for any valid asset type - terminate loop
                                            {
                                                break;
                                            }

                                            //get next dates						
                                            if(eSchedObj.RescheduleMethod == RescheduleBy.CompleteDate)
                                            {
                                                bAllWOsCompleted = false;
                                            }
                                            else //continue th While loop - keep generating WOs
                                            {
                                                // The last created date is kept so that stepping can
                                                // skip any later interval date that adjusts onto the
                                                // same day.
                                                DateTime dteCurrentiWODate = dteNextAdjWODate; //this WO date has been created - new iWO's need to be generated greater than this date

                                                //generate new WO dates until they are greater than the current WO date
                                                do
                                                {
                                                    //set the next iWO date
                                                    dteNextWorkOrderDate = this.DetermineNextWorkOrderDateOffsetByInterval(eSchedObj, user, dteNextWorkOrderDate);
                                                    //see if the adjusted date --account for valid/invalid dates
                                                    dteNextAdjWODate = this.DetermineNextAdjustedWorkOrderDate(eSchedObj, user, dteNextWorkOrderDate);

                                                    //if dates are on cycle bound, then this is where we need to adjust them
                                                    AdjustDatesForCycleBounds(eSchedObj, user, endOfDateRange, ref dteNextWorkOrderDate, ref dteNextAdjWODate);
                                                } while (dteNextAdjWODate == dteCurrentiWODate);
                                            }					
                                        }//end While	
	
                                        // Only ScheduleDate schedules store their next date back,
                                        // so the next run continues from where this one stopped.
                                        if (eSchedObj.RescheduleMethod == RescheduleBy.ScheduleDate)
                                        {
                                            //we can update the schedule only if we created some work orders
                                            if (bAtLeastOneWorkOrderGenerated)
                                            {
                                                // Nothing is written when no work order was created
                                                // or the adjusted date is unset.
                                                if (dteNextAdjWODate != NullDefault.DateTimeDefault)
                                                {
                                                    // The schedule update runs in its own
                                                    // "GenerateWorkOrders" transaction, separate from
                                                    // the work order and project transactions.
                                                    eResult += eSchedObj.BeginTransaction("GenerateWorkOrders");
                                                    if (eResult.IsSuccess)
                                                    {
                                                        // The raw next date is stored, not the adjusted one,
                                                        // and GetWorkOrderStartDate reads it as the next
                                                        // run's start. Example: a weekly schedule from 1
                                                        // March with a range ending 20 March creates orders
                                                        // on 1, 8 and 15 March, then stores 22 March.
                                                        eSchedObj.ScheduledDateTime = dteNextWorkOrderDate;
                                                        //The work order has been generated, update the group schedule
                                                        eResult += eSchedObj.Update();
                                                        if (eResult.IsSuccess)
                                                        {
                                                            eResult += eSchedObj.CommitTransaction("GenerateWorkOrders");
                                                        }
                                                        else
                                                        {
                                                            // A failed update is rolled back and the schedule
                                                            // keeps its old date.
                                                            eResult += eSchedObj.RollBackTransaction("GenerateWorkOrders");
                                                        }
                                                    }
                                                    else
                                                    {
                                                        eResult += eSchedObj.RollBackTransaction("GenerateWorkOrders");
                                                    }
                                                }
                                            }
                                        }
                                    }
                                } //End TimeInterval != 0
                            }// End dteWORundate = default;
                        } // End eSchedObj.OnHold
                    } //End bValidOnAllDates && bOKToGenWorkorders
                } //End Invalid Date, Invalid Time, Date >= Now
            } // End Error Checking
            // The combined result of the load and every generation step; a skipped schedule
            // returns the result of its load.
            return eResult;
        }

        //
        // function will add tasks associated with the activity, along with the asset attachments
        //
        private Result AddWorkOrderTasks(IGroupProject newProject, IWorkOrder newWorkOrder, IGroupScheduledMaintenance sched, ref bool atLeastOneWorkOrderGenerated)
        {
            // Adds one work order, sets its estimated cost, and attaches it to the group project;
            // each stage runs in its own transaction.
            Result eResult = Result.Success;
            double dblTotalEstCost = 0;

            // Set Planned Quantity
            if (sched.Activity.AverageProductionPerWorkOrder == 0)
            {
                // An activity whose average production is 0 still gives a planned quantity of 1.
                newWorkOrder.PlannedQuantity = 1;
            }
            else
            {
                newWorkOrder.PlannedQuantity = sched.Activity.AverageProductionPerWorkOrder;
            }

            newWorkOrder.UnitOfMeasure = sched.Activity.AverageDailyProductionUnit;

            // The work order's add and its task estimates share the "ScheduledWorkOrder"
            // transaction, so a failed estimate undoes the add.
            eResult += newWorkOrder.BeginTransaction("ScheduledWorkOrder");

            if (eResult.IsSuccess)
            {
                try
                {
                    // A standard work order key above 1 makes the add use that template; otherwise
                    // a plain add is done.
                    if (sched.StandardWorkOrder.StandardWorkOrderKey > 1)
                    {
                        eResult += newWorkOrder.Add(sched.StandardWorkOrder.StandardWorkOrderKey);
                    }
                    else
                    {
                        eResult += newWorkOrder.Add();
                    }

                    if (eResult.IsSuccess)
                    {
                        // The result is assigned, not combined; dblTotalEstCost comes back as the
                        // sum of the qualifying task estimates, or 0.
                        eResult = this.AddTaskEstCost(sched.Activity.ActivityDefinitionKey, newWorkOrder, out dblTotalEstCost);

                        if (eResult.IsSuccess)
                        {
                            eResult += newWorkOrder.CommitTransaction("ScheduledWorkOrder");
                            // Setting the caller's flag here is what allows the ScheduleDate
                            // write-back in the generator.
                            atLeastOneWorkOrderGenerated = true;
                            // The cost is written only when the total is positive, in a second
                            // "UpdateWO" transaction opened through the provider after the first
                            // has been committed.
                            if (dblTotalEstCost > 0 && eResult.IsSuccess)
                            {
                                eResult = newWorkOrder.GetProvider().BeginTransaction("UpdateWO");
                                if (eResult.IsSuccess)
                                {
                                    try
                                    {
                                        // The double total is converted to decimal for
                                        // EstimatedCost.
                                        newWorkOrder.EstimatedCost = System.Convert.ToDecimal(dblTotalEstCost);
                                        eResult = newWorkOrder.Update();
                                        if (eResult.IsSuccess)
                                        {
                                            eResult += newWorkOrder.GetProvider().Commit("UpdateWO");
                                        }
                                        else
                                        {
                                            // A failed cost update is rolled back, but the work
                                            // order's add stays committed.
                                            eResult += newWorkOrder.GetProvider().Rollback("UpdateWO");
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        eResult += newWorkOrder.RollBackTransaction("UpdateWO");
                                        // A thrown exception is recorded as an error Result
                                        // carrying the exception, instead of leaving the method.
                                        eResult += new Result(2031L, ResultSeverity.Error, ex);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A failed estimate rolls back the add as well, because both share the
                            // "ScheduledWorkOrder" transaction.
                            eResult += newWorkOrder.RollBackTransaction("ScheduledWorkOrder");
                        }
                    }
                    else
                    {
                        eResult += newWorkOrder.RollBackTransaction("ScheduledWorkOrder");
                    }
                }
                catch (Exception e)
                {
                    // Any exception during the add or the estimate rolls back the shared
                    // transaction, and an error Result carrying the exception is returned.
                    eResult += newWorkOrder.RollBackTransaction("ScheduledWorkOrder");

                    eResult += new Result(2031L, ResultSeverity.Error, e);
                }
            }

            // The work order is attached to the project only if every earlier step succeeded; a
            // failed cost update also skips this, even though the work order was committed.
            if (eResult.IsSuccess)
            {									
                // The work order is appended to the project's collection, and the Update call
                // below saves that link in the "addWO" transaction.
                newProject.WorkOrders.Add(newWorkOrder);
                eResult += newProject.BeginTransaction("addWO");
				
                if (eResult.IsSuccess)
                {
                    try
                    {
                        eResult += newProject.Update();

                        if (eResult.IsSuccess)
                        {
                            eResult += newProject.CommitTransaction("addWO");
                        }
                        else
                        {
                            eResult += newProject.RollBackTransaction("addWO");
                        }
                    }
                    catch (Exception ex)
                    {
                        eResult += newProject.RollBackTransaction("addWO");

                        // An exception here rolls back the "addWO" transaction and is recorded as
                        // an error Result carrying the exception.
                        eResult += new Result(2031L, ResultSeverity.Error, ex);
                    }
                }
            }

            // Success only if the add, the estimate, the cost update and the project update all
            // succeeded.
            return eResult;
        }


        //
        //count of estimated cost
        //
        public Result AddTaskEstCost(int iActDefnKey, object oWorkOrder, out double dblTotalEstCost)
        {
            // dblTotalEstCost starts at 0, so the caller skips the cost update when no task
            // qualifies or the load fails.
            Result eResult = Result.Success;
            dblTotalEstCost = 0;

            // Loads the task definitions that belong to the given activity and totals their
            // estimated costs onto the work order.
            ITaskDefinitionCollection eTaskDefnCollection = (ITaskDefinitionCollection) ServerApplication.NewComponent("Welririx.WorkManagement.TaskDefinitionCollection", this.UserInfo);
            // eDBOpColl holds the top-level filter, and eDBOpCollContainer holds the nested filter
            // joined to it with And.
            DBOperativeCollection eDBOpColl = new DBOperativeCollection();
            DBOperativeCollection eDBOpCollContainer = new DBOperativeCollection();
			
            //
            // Hard code system name to the 'ideal' case rather than looking up an IES key.  
            //	This should be safe since this class is under our control, and we should never 
            //	change this DB ID.
            //
            string strSystemName = "WorkManagement";

            // Only tasks whose ProbabilityOfUse is strictly above 0.5 count; a task at exactly 0.5
            // is left out.
            double iProbOfUse = (double) 0.5;
            // The first condition limits the tasks to the given activity definition key.
            eDBOpColl.Add(new IDOperativeByCommonID(strSystemName, "TaskDefinition.ParentActivity", ComparisonOperator.Equal, iActDefnKey));
            eDBOpCollContainer.Clear();
            eDBOpCollContainer.Add(new IDOperativeByCommonID(strSystemName, "TaskDefinition.ProbabilityOfUse", ComparisonOperator.GreaterThan, iProbOfUse));
            // The probability condition is nested and joined with And, so both conditions must
            // hold.
            eDBOpColl.Add(new IDOpNestCollection(eDBOpCollContainer, Concatinator.And, Concatinator.And));
            // The result is assigned, so the Success set above is replaced by the load's outcome.
            eResult = eTaskDefnCollection.Load(eDBOpColl);

            if (eResult.IsSuccess)
            {
                // AddEstCosts is called only when at least one task qualifies; it adds to the
                // total passed by ref.
                if (eTaskDefnCollection.Count > 0)
                {
                    eResult += eTaskDefnCollection.AddEstCosts(ref dblTotalEstCost, oWorkOrder);
                }
            }
			
            // A failed load returns its failure with the total still 0.
            return eResult;
		}

        /// <summary>
        /// Picks the date generation starts from, and reports whether every earlier work order from
        /// this schedule is complete.
        /// </summary>
        public DateTime GetWorkOrderStartDate(IGroupScheduledMaintenance sched, IAccessUser user, out bool allWorkOrdersCompleted)
        {
            // Any reschedule method other than CompleteDate or ScheduleDate returns this unset
            // value, and the generator then skips the schedule.
            DateTime dteWODateToReturn = Core.Business.NullDefault.DateTimeDefault;
            allWorkOrdersCompleted = true;

            // CompleteDate looks up the work orders this schedule has already generated, so that
            // an open one can hold back new generation.
            if (sched.RescheduleMethod == RescheduleBy.CompleteDate)
            {
                //generate WO start date from last generated WO.
                IWorkOrderCollection existMSWOs = (IWorkOrderCollection)ServerApplication.NewComponent("Welririx.WorkManagement.WorkOrderCollection", null, user);
                existMSWOs.GeneratingGroupMaintenanceSchedule = sched.GroupScheduleKey;
                // If this load fails, the unset date and a true completion flag are returned, and
                // the generator skips the schedule.
                Result oResult = existMSWOs.Load();
                if (oResult.IsSuccess)
                {
                    // The stored schedule date is the start, or today when it is unset.
                    dteWODateToReturn = sched.ScheduledDateTime;
                    if (dteWODateToReturn == NullDefault.DateTimeDefault)
                    {
                        dteWODateToReturn = ServerApplication.GetDateToday();
                    }
                    // An empty collection counts as all complete, so the first run of a schedule
                    // still generates.
                    allWorkOrdersCompleted = this.AllWorkOrdersAreCompleted(existMSWOs);
                }
            }
            else if(sched.RescheduleMethod == RescheduleBy.ScheduleDate)
            {
                //generate the WO from the original schedule start date
                //note that we cannot use sched.Datetime, because this has been updated to
                //represent the valid, VALIDATED next date to generate a work order from. We
                //need to instead use and determine the sched.DPLA to evaluate new iWO from.
                if (sched.ScheduledDateTime != NullDefault.DateTimeDefault)
                {
                    // ScheduleDate starts from the stored date, which a successful generation run
                    // moves forward.
                    dteWODateToReturn = sched.ScheduledDateTime;
                }
                else
                {
                    // A schedule that has never stored a date starts today.
                    dteWODateToReturn = ServerApplication.GetDateToday();
                }
            }

            return dteWODateToReturn;
        }

        /// <summary>
        /// True when no work order in the collection is open, which includes an empty collection.
        /// </summary>
        public bool AllWorkOrdersAreCompleted(IWorkOrderCollection existMSWOs)
        {
            foreach (IWorkOrder existMSWO in existMSWOs)
            {
                if (!existMSWO.IsCompleted)
                {
                    // Returns at the first open work order without checking the rest.
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Cycle bounds apply only when both the start and the end of the cycle are set; with
        /// either one unset, dates are never held to a cycle.
        /// </summary>
        public bool HasCycleBoundDates(IGroupScheduledMaintenance sched)
        {
            DateTime dteEndCycle = sched.CycleToMonthDay.Date;
            DateTime dteStartCycle = sched.CycleFromMonthDay.Date;

            if (dteEndCycle != NullDefault.DateTimeDefault && dteStartCycle != NullDefault.DateTimeDefault)
            {
                 return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Adds TimeInterval units to the date; the result is a raw date that
        /// DetermineNextAdjustedWorkOrderDate later moves onto an allowed day.
        /// </summary>
        public DateTime DetermineNextWorkOrderDateOffsetByInterval(IGroupScheduledMaintenance sched, IAccessUser user, DateTime startDate)
        {
            //determine the next date of work order to be generated by adding the number of interval units to the original PlanStart
            DateTime dteNextWorkOrderDate = startDate;

            // No unit (None) counts in days; any other unit leaves the date where it is.
            switch (sched.IntervalUnitOfMeasure)
            {
                case TimeUnit2.Month:
                    // AddMonths clamps to the end of a shorter month, so 31 January plus 1 month
                    // gives the last day of February.
                    dteNextWorkOrderDate = startDate.AddMonths(sched.TimeInterval);
                    break;
                case TimeUnit2.Week:
                    // A week interval of 2 adds 14 days.
                    dteNextWorkOrderDate = startDate.AddDays(7 * sched.TimeInterval);
                    break;
                case TimeUnit2.None:
                case TimeUnit2.Day:
                    // None and Day both count whole days and keep the time of day.
                    dteNextWorkOrderDate = startDate.AddDays(sched.TimeInterval);
                    break;
            }

            return dteNextWorkOrderDate;
        }

        /// <summary>
        /// Moves a date onto the nearest day allowed by IsDateValidForSchedule, searching forward
        /// by default.
        /// </summary>
        public DateTime DetermineNextAdjustedWorkOrderDate(IGroupScheduledMaintenance sched, IAccessUser user, DateTime startDate)
        {
            bool bGoForward = true;
            DateTime dteAdjustedNextWorkOrderDate = startDate;

            if (sched.IntervalUnitOfMeasure == TimeUnit2.Month)
            {
                if (sched.PerformOnLastDayOfMonth == true)
                {
                    // A month schedule with PerformOnLastDayOfMonth is first moved to the last day
                    // of its month at midnight; the search then runs backward, so it stays inside
                    // that month when the last day falls on an invalid day.
                    dteAdjustedNextWorkOrderDate = new DateTime(dteAdjustedNextWorkOrderDate.Year, dteAdjustedNextWorkOrderDate.Month, DateTime.DaysInMonth(dteAdjustedNextWorkOrderDate.Year, dteAdjustedNextWorkOrderDate.Month));
                    bGoForward = false;
                }
            }

            // Each probe calls IsDateValidForSchedule, which reloads the holiday list when
            // holidays are excluded.
            while(!IsDateValidForSchedule(dteAdjustedNextWorkOrderDate, sched, user))
            {
                if (bGoForward)
                {
                    // Example: with weekends invalid, Saturday moves forward to Monday, one day
                    // per probe.
                    dteAdjustedNextWorkOrderDate = dteAdjustedNextWorkOrderDate.Add(new TimeSpan(1, 0, 0, 0));
                }
                else
                {
                    // Example: Saturday 30 April 2022 moves back to Friday 29 April.
                    dteAdjustedNextWorkOrderDate = dteAdjustedNextWorkOrderDate.Add(new TimeSpan(-1, 0, 0, 0));
                }
            }


            // Returns a date that IsDateValidForSchedule accepts.
            return dteAdjustedNextWorkOrderDate;
        }

        /// <summary>
        /// Decides whether a date is allowed for the schedule by checking holidays, weekdays and
        /// weekends.
        /// </summary>
        public bool IsDateValidForSchedule(DateTime nextDate, IGroupScheduledMaintenance sched, IAccessUser user)
        {
            // Restrictions apply only when at least one of ValidOnWeekday and ValidOnWeekend is
            // set; with both clear, every date is valid and holidays are not checked.
            bool bDateIsValid = true;

            // Check for schedule restrictions
            if (sched.ValidOnWeekday || sched.ValidOnWeekend)
            {

                // Check if we should be excluding holidays form the schedule
                if (!sched.IncludeHolidays) 
                {
                    // The holiday list is loaded fresh on every call.
                    IHolidayCollection eHolidayCollection = (IHolidayCollection) ServerApplication.NewComponent("Welririx.Resources.HolidayCollection", null, user);
					Result eResult = eHolidayCollection.Load() ;

					// If the holiday load fails, no date is excluded as a holiday.
					if (eResult.IsSuccess)
					{
						foreach (IHoliday eHoliday in eHolidayCollection)
						{
							// Holidays are compared with the date part of nextDate, so the time of
							// day does not matter.
							if(eHoliday.HolidayDate == nextDate.Date)
							{
								bDateIsValid = false;
								break;
							}
						}
					}
                }

                // The weekday and weekend checks run only for dates that are not excluded
                // holidays.
                if (bDateIsValid)
                {
                    //enforce the fact that a work-order date cannot be a weekday
                    if (!sched.ValidOnWeekday && nextDate.DayOfWeek != DayOfWeek.Saturday && nextDate.DayOfWeek != DayOfWeek.Sunday)
                    {
                        // Any Monday to Friday date is rejected when weekdays are not allowed.
                        bDateIsValid = false;
                    }

                    //if the schedule does not run on the weedend, but the nextWODate is on a weekend, set a flag
                    if (!sched.ValidOnWeekend)
                    {
                        if (nextDate.DayOfWeek == DayOfWeek.Saturday || nextDate.DayOfWeek == DayOfWeek.Sunday)
                        {
                            // Saturday and Sunday are rejected when weekends are not allowed.
                            bDateIsValid = false;
                        }
                    }
                }
            }
            
            // Returns true only when no check rejected the date.
            return bDateIsValid;
        }

        //returns valid work order creation dates for a schedule, based on cycle bound restrictions
        public void AdjustDatesForCycleBounds(IGroupScheduledMaintenance sched, IAccessUser user, DateTime endOfDateRange, ref DateTime nextWorkOrderDate, ref DateTime nextAdjustedWorkOrderDate)
        {
            // Without both cycle ends set, both dates are left untouched.
            if (this.HasCycleBoundDates(sched))
            {
                bool bDateHasBeenBumped = false;
                // Only the adjusted date is checked against the cycle; the raw date follows it
                // when it is moved.
                DateTime dteFillerNextWODate = this.CheckCycleBoundDates(nextAdjustedWorkOrderDate, sched, out bDateHasBeenBumped);

                if (bDateHasBeenBumped)
                {
                    // Each move sets both dates to the cycle start, moves that date onto an
                    // allowed day, and checks it again. The loop repeats until the date stays
                    // inside the cycle or reaches the end of the range.
                    do
                    {
                        nextWorkOrderDate = dteFillerNextWODate;
                        nextAdjustedWorkOrderDate = this.DetermineNextAdjustedWorkOrderDate(sched, user, dteFillerNextWODate);

                        dteFillerNextWODate = this.CheckCycleBoundDates(nextAdjustedWorkOrderDate, sched, out bDateHasBeenBumped);
                    }
                    while (bDateHasBeenBumped == true && nextAdjustedWorkOrderDate < endOfDateRange);
                }
            }
        }

        /// <summary>
        /// Moves a date that falls outside the yearly cycle window to the start of the cycle, and
        /// sets the out flag when it does so.
        /// </summary>
        public DateTime CheckCycleBoundDates(DateTime theDate, IGroupScheduledMaintenance sched, out bool date_bumped_to_next_cycle)
        {
            date_bumped_to_next_cycle = false;

            if (this.HasCycleBoundDates(sched))
            {
                DateTime dteStartCycle = sched.CycleFromMonthDay;
                DateTime dteEndCycle = sched.CycleToMonthDay;

                // Handles a cycle that does not cross New Year, for example 1 April to 31 October.
                if (dteStartCycle.Month < dteEndCycle.Month || (dteStartCycle.Month == dteEndCycle.Month && dteStartCycle.Day < dteEndCycle.Day))
                {
                    if (theDate.Month > dteEndCycle.Month || (theDate.Month == dteEndCycle.Month && theDate.Day > dteEndCycle.Day))
                    {
                        // A date after the cycle end moves to the cycle start in the next year;
                        // for example, 5 November 2024 becomes 1 April 2025.
                        theDate = new DateTime(theDate.Year + 1, dteStartCycle.Month, dteStartCycle.Day);
                        date_bumped_to_next_cycle = true;
                    }
                    else if (theDate.Month < dteStartCycle.Month || (theDate.Month == dteStartCycle.Month && theDate.Day < dteStartCycle.Day))
                    {
                        // A date before the cycle start moves to the cycle start in the same year;
                        // for example, 10 February 2024 becomes 1 April 2024.
                        theDate = new DateTime(theDate.Year, dteStartCycle.Month, dteStartCycle.Day);
                        date_bumped_to_next_cycle = true;
                    }
                }
                else if ((theDate.Month < dteStartCycle.Month && theDate.Month > dteEndCycle.Month) ||
                    (theDate.Month == dteStartCycle.Month && theDate.Day < dteStartCycle.Day) ||
                    (theDate.Month == dteEndCycle.Month && theDate.Day > dteEndCycle.Day))
                {
                    date_bumped_to_next_cycle = true;
                    theDate = new DateTime(theDate.Year, dteStartCycle.Month, dteStartCycle.Day);
                }
            }

            // A moved date is rebuilt with new DateTime, so its time of day is reset to midnight.
            return theDate;
        }		

        /// <summary>
        /// Builds the due date by adding the schedule's DueByDays and DueByHours to the work
        /// order's scheduled date, then clearing the seconds.
        /// </summary>
        private DateTime CalculateDueDate(IGroupScheduledMaintenance sched, DateTime CalculationDate)
		{
			DateTime dteBadDate;
			DateTime DueDate = CalculationDate;
			
			// An unset date is returned unchanged, with no days or hours added.
			if(DueDate != NullDefault.DateTimeDefault)
			{
				// Add days
				if(sched.WorkdaysOnly)
				{
					// When WorkdaysOnly is set, days are added with the AddBusinessDays extension;
					// otherwise calendar days are added.
					DueDate = DueDate.AddBusinessDays(sched.DueByDays);
				}
				else
				{	
					DueDate = DueDate.AddDays(sched.DueByDays);
				}
			
				// Add hours
				DueDate = DueDate.AddHours(sched.DueByHours);
						
				// Remove seconds
				if( DueDate.Second > 0 )
				{
					// Example: 10:15:30 becomes 10:15:00; milliseconds are left as they are.
					dteBadDate = DueDate;
					DueDate = DueDate.AddSeconds(-dteBadDate.Second);
				}
			}
			
			return DueDate;
		}

		/// <summary>
		///Calls CBOBulkUpdateService.ChangeAllReferences for grpAUID.
		/// </summary>
		public Result UpdateGrpMaintSchedKeyReferences()
		{
			// Passes this schedule's type and GroupScheduleKey, with the value 1, to the bulk
			// update service.
			return Core.BulkUpdateService.ChangeAllReferences(typeof(IGroupScheduledMaintenance), this.GroupScheduleKey, 1); 
		}

		/// <summary>
		/// Performs the specified operation on the underlying repository. This includes validation checks.
		/// </summary>
		public override Result Add()
		{
			Result eResult = Result.Success;
			// AddInternal runs inside the "A_1048_1240" transaction, so a failed add leaves
			// nothing written.
			eResult = this.BeginTransaction("A_1048_1240");
			if (eResult.IsSuccess) 
			{
				try 
				{
					// On success, eResult is replaced by the commit's result; on failure, the
					// rollback's result is added to it.
					eResult = this.AddInternal();
					if (eResult.IsSuccess)
						eResult = this.CommitTransaction("A_1048_1240");
					else
						eResult += this.RollBackTransaction("A_1048_1240");
				}
				catch (Exception e) 
				{
					// An exception is rolled back and returned as an error Result that carries the
					// exception.
					eResult += this.RollBackTransaction("A_1048_1240");
					eResult += new Result(2031L, ResultSeverity.Error, e);
				}
			}
			return eResult;
		}


		/// <summary>
		/// Performs the specified operation on the underlying repository. This includes validation checks.
		/// </summary>
		public override Result Update()
		{
			Result eResult = Result.Success;
			// Same pattern as Add: UpdateInternal runs inside its own named transaction, and a
			// thrown exception becomes an error Result.
			eResult = this.BeginTransaction("U_1048_1240");
			if (eResult.IsSuccess)
			{
				try
				{
					eResult = this.UpdateInternal();
					if (eResult.IsSuccess)
						eResult = this.CommitTransaction("U_1048_1240");
					else
						eResult += this.RollBackTransaction("U_1048_1240");
				}
				catch (Exception e) 
				{
					eResult += this.RollBackTransaction("U_1048_1240");
					eResult += new Result(2032L, ResultSeverity.Error, e);
				}
			}
			return eResult;
		}
		

		/// <summary>
		/// Performs the specified operation on the underlying repository. This includes validation checks.
		/// </summary>
		public override Result Delete()
		{
			Result eResult = Result.Success;
			// Same pattern as Add: DeleteInternal runs inside its own named transaction, and a
			// thrown exception becomes an error Result.
			eResult = this.BeginTransaction("D_1048_1240");
			if (eResult.IsSuccess) 
			{
				try 
				{
					eResult = this.DeleteInternal();
					if (eResult.IsSuccess)
						eResult = this.CommitTransaction("D_1048_1240");
					else
						eResult += this.RollBackTransaction("D_1048_1240");
				}
				catch (Exception e) 
				{
					eResult += this.RollBackTransaction("D_1048_1240");
					eResult += new Result(2033L, ResultSeverity.Error, e);
				}
			}
			return eResult;
		}

    }

}
