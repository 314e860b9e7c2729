namespace Welririx.AssetManagement
{
    using Welririx.AssetManagement;
    using Welririx.Core;
    using Welririx.Core.AccessControl;
    using Welririx.Core.Business;
    using Welririx.Core.BatchProcessing;
    using Welririx.Core.Data;
    using Welririx.Core.Errors;
    using Welririx.Core.Extensions;
    using Welririx.Resources;
    using Welririx.Resources.Metadata;
    using Welririx.WorkManagement;
    using System;
    using System.Data;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;

    using Welririx.Core.BatchManager.BatchTasks;
    using Welririx.Core.BusinessSystem;

    /// <summary>
    /// UnitMaintenanceSchedule objects are used to generate work orders on a repeated time scheduled.
    /// </summary>
    [Serializable()]
    public class UnitMaintenanceSchedule :
        UnitMaintenanceScheduleBase,
        IUnitMaintenanceSchedule
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="UnitMaintenanceSchedule"/> class.
        /// </summary>
        public UnitMaintenanceSchedule()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitMaintenanceSchedule"/> class.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        public UnitMaintenanceSchedule(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion

        #region Override - CRUD operator

        /// <summary>
        /// Add a new UnitMaintenanceSchedule
        /// </summary>
        /// <returns>A result indicating the success or failure of the add</returns>
        public override Result Add()
        {
            Result myres = Result.Success;

            // An end of season with no start gets today as its start. Without that, the cycle
            // check would see only one bound and skip the season.
            if (this.CycleToMonthDay != NullDefault.DateTimeDefault
                && this.CycleFromMonthDay == NullDefault.DateTimeDefault)
            {
                this.CycleFromMonthDay = ServerApplication.GetDateNow();
                System.Diagnostics.Debug.Assert(myres.IsSuccess);
            }

            myres = base.BeginTransaction("A_1048_1170");
            if (myres.IsSuccess)
            {
                try
                {
                    myres = base.AddInternal();
                    if (myres.IsSuccess)
                    {
                        myres = base.CommitTransaction("A_1048_1170");
                    }
                    else
                    {
                        // Failure results are added to so the rollback outcome is reported along
                        // with the original error.
                        myres += base.RollBackTransaction("A_1048_1170");
                    }
                }
                catch (Exception ex)
                {
                    myres += base.RollBackTransaction("A_1048_1170");
                    myres += new Result(2031L, ResultSeverity.Error, ex);
                }
            }
            return myres;
        }

        /// <summary>
        /// Update a UnitMaintenanceSchedule
        /// </summary>
        /// <returns>A result indicating the success or failure of the update</returns>
        public override Result Update()
        {
            Result myres = Result.Success;

            if (this.CycleToMonthDay != NullDefault.DateTimeDefault
                && this.CycleFromMonthDay == NullDefault.DateTimeDefault)
            {
                this.CycleFromMonthDay = ServerApplication.GetDateNow();
                System.Diagnostics.Debug.Assert(myres.IsSuccess);
            }

            myres = base.BeginTransaction("U_1048_1170");
            if (myres.IsSuccess)
            {
                try
                {
                    myres = base.UpdateInternal();
                    if (myres.IsSuccess)
                    {
                        myres = base.CommitTransaction("U_1048_1170");
                    }
                    else
                    {
                        myres += base.RollBackTransaction("U_1048_1170");
                    }
                }
                catch (Exception ex)
                {
                    myres += base.RollBackTransaction("U_1048_1170");
                    myres += new Result(2032L, ResultSeverity.Error, ex);
                }
            }
            return myres;
        }

        /// <summary>
        /// Delete a UnitMaintenanceSchedule
        /// </summary>
        /// <returns>A result indicating the success or failure of the delete</returns>
        public override Result Delete()
        {
            Result myres = Result.Success;
            myres = base.BeginTransaction("D_1048_1170");
            if (myres.IsSuccess)
            {
                try
                {
                    myres = base.DeleteInternal();
                    if (myres.IsSuccess)
                    {
                        myres = base.CommitTransaction("D_1048_1170");
                    }
                    else
                    {
                        myres += base.RollBackTransaction("D_1048_1170");
                    }
                }
                catch (Exception ex)
                {
                    myres += base.RollBackTransaction("D_1048_1170");
                    myres += new Result(2033L, ResultSeverity.Error, ex);
                }
            }
            return myres;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Run the batch maintenance schedule to generate new work orders
        /// </summary>
        /// <param name="oTaskRunner"></param>
        /// <returns></returns>
        /// 

        public Result Run(IWelririxBatchTask oTaskRunner)
        {
            Result oResult = Result.Success;
            //~~~~~~~~~~~~~~~~~~~new batch features~~~~~~~~~~~~~~~~~~~~

            // Make sure task is not all maintenance tasks
            if (oTaskRunner.Schedule.ScheduleKey > 1)
            {
                int iDaysInAdvance = 0;
                UnitScheduleMaintenanceConfig oConfig = new UnitScheduleMaintenanceConfig();
                Task oTask = (Task)ServerApplication.NewComponent("Welririx.Core" + ".BatchProcessing.Task", UserInfo);
                IUnitMaintenanceScheduleCollection oScheduleCol = (IUnitMaintenanceScheduleCollection)ServerApplication.NewComponent("Welririx.AssetManagement" + ".UnitMaintenanceScheduleCollection", UserInfo);
                IUnitMaintenanceSchedule oSchedule = (IUnitMaintenanceSchedule)ServerApplication.NewComponent("Welririx.AssetManagement" + ".UnitMaintenanceSchedule", UserInfo);

                if (oConfig != null && oTask != null && oScheduleCol != null)
                {
                    // Get task with condition
                    oTask.TaskKey = oTaskRunner.Schedule.Task.TaskKey;
                    oResult = oTask.LoadByKey();
                    if (oResult.IsSuccess && !oResult.IsNoDataFound)
                    {
                        // Since task loaded sucessfully, get the config for the schedule
                        XmlSerializer dsXML = new XmlSerializer(typeof(UnitScheduleMaintenanceConfig));
                        StringReader txtReader = new StringReader(oTask.Condition);
                        // DTD processing is ignored and no resolver is set, so the stored
                        // condition XML cannot pull in external entities.
                        XmlReader xmlReader = XmlReader.Create(txtReader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null });
                        oConfig = (UnitScheduleMaintenanceConfig)dsXML.Deserialize(xmlReader);
                        iDaysInAdvance = oConfig.DaysInAdvance;

                        DateTime dtEnterpriseToday = ServerApplication.GetDateToday();
                        DateTime dtEndOfDateRange = dtEnterpriseToday.AddDays(iDaysInAdvance);

                        //-----------PROCESS FILTERS 
                        //**asset
                        if (oConfig.Asset > 1)
                        {
                            oScheduleCol.Asset = oConfig.Asset;
                        }
                        // **assetType
                        if (oConfig.AssetType > 1)
                        {
                            oScheduleCol.AssetType = oConfig.AssetType;
                        }
                        // **activity
                        if (oConfig.Activity != "")
                        {
                            //geti the actualy activity key
                            IActivityDefinition oActivity = (IActivityDefinition)ServerApplication.NewComponent("Welririx.WorkManagement.ActivityDefinition", UserInfo);
                            oActivity.ActivityCode = oConfig.Activity;
                            oResult = oActivity.LoadByID();
                            // An activity code that does not load leaves the activity filter
                            // unset, so schedules of all activities are processed.
                            if (oResult.IsSuccess && !oResult.IsNoDataFound)
                            {
                                oScheduleCol.Activity = oActivity.ActivityDefinitionKey;
                            }
                        }

                        // **asignto
                        if (oConfig.AssignTo != "")
                        {
                            oScheduleCol.AssignedTo = oConfig.AssignTo;
                        }
                        // **authorization
                        if (oConfig.Authorization != "")
                        {
                            oScheduleCol.Authorization = oConfig.Authorization;
                        }
                        // **maintenancetype
                        if (oConfig.MaintenanceType != "")
                        {
                            oScheduleCol.MaintenanceType = oConfig.MaintenanceType;
                        }
                        // **priority
                        if (oConfig.Priority != "")
                        {
                            oScheduleCol.Priority = oConfig.Priority;
                        }
                        // **project
                        if (oConfig.Project != "")
                        {
                            oScheduleCol.Project = oConfig.Project;
                        }
                        // **responsibility
                        if (oConfig.Responsibility != "")
                        {
                            oScheduleCol.Responsibility = oConfig.Responsibility;
                        }
                        // **schedulegroup
                        if (oConfig.ScheduleGroup != "")
                        {
                            oScheduleCol.ScheduleGroup = oConfig.ScheduleGroup;
                        }
                        // **source
                        if (oConfig.Source != "")
                        {
                            oScheduleCol.Source = oConfig.Source;
                        }
                        oResult += oScheduleCol.Load();
                        if (oResult.IsSuccess && !oResult.IsNoDataFound)
                        {
                            //Iterate schedules and process each based on its properties
                            //get the unit schedule from the collection

                            // Build the gridrow table for schedule
                            DataTable dt = new DataTable();
                            foreach (IUnitMaintenanceSchedule oSched in oScheduleCol)
                            {
                                int iUnitSchedKey = oSched.UnitScheduleKey;
                                oResult += this.GenerateScheduledMaintenanceWorkOrders(iUnitSchedKey, dtEndOfDateRange, UserInfo, ref dt);
                            }
                            dt.Dispose();
                        }
                    }
                }
            }

            return oResult;
        }

        /// <summary>
        /// Interrupt processing because of halt
        /// </summary>
        /// <param name="oTask"></param>
        /// <returns></returns>
        public Result Halt(IWelririxBatchTask oTask)
        {
            Result oResult = Result.Success;
            return oResult;
        }

        /// <summary>
        /// Interput processing because of timeout
        /// </summary>
        /// <param name="oTask"></param>
        /// <returns></returns>
        public Result TimeExpired(IWelririxBatchTask oTask)
        {
            Result oResult = Result.Success;
            oResult = this.Halt(oTask);
            return oResult;
        }

        /// <summary>
        /// Generate Maintenance Work Order
        /// </summary>
        /// <param name="scheduleKey"></param>
        /// <param name="endOfDateRange"></param>
        /// <param name="user"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        /// <remarks>
        /// 1. Return Generated WO list in a datatable
        /// </remarks>        
        public Result GenerateScheduledMaintenanceWorkOrders(int scheduleKey, DateTime endOfDateRange, IAccessUser user, ref DataTable dt)
        {
            Result myres = Result.Success;

            // Declarations
            bool p_sched_expired = true;

            // Initialize variables:
            if (dt.Columns.Count == 0)
            {
                dt.Columns.Add("gcWOnum", typeof(Int32));
                dt.Columns.Add("woActivity", typeof(string));
                dt.Columns.Add("gcAssetID", typeof(string));
                dt.Columns.Add("woDate", typeof(DateTime));
            }

            // Get current UnitMaintenanceSchedule instance:
            IUnitMaintenanceSchedule schedInstance = (IUnitMaintenanceSchedule)ServerApplication.NewComponent("Welririx.AssetManagement.UnitMaintenanceSchedule", null, user);
            schedInstance.UnitScheduleKey = scheduleKey;
            myres += schedInstance.LoadByKey();

            // Determine if the unit maintenance schedule is active
            if (schedInstance.ExpireDate > ServerApplication.GetDateToday()
                || schedInstance.ExpireDate == NullDefault.DateTimeDefault)
            {
                p_sched_expired = false;
            }

            // Determine if the cycle bound dates allow generation.
            bool hasCycleBoundDates = false;
            if (schedInstance.CycleFromMonthDay != NullDefault.DateTimeDefault)
            {
                // A From and To with the same month and day make a zero-length season, and this
                // turns generation off for the schedule. An unset From permits generation.
                if (schedInstance.CycleToMonthDay.Month == schedInstance.CycleFromMonthDay.Month
                    && schedInstance.CycleToMonthDay.Day == schedInstance.CycleFromMonthDay.Day)
                {
                    hasCycleBoundDates = false;
                }
                else
                {
                    hasCycleBoundDates = true;
                }
            }
            else
            {
                hasCycleBoundDates = true;
            }

            // ----------- Start of main processing ---------------
            if (myres.IsSuccess)
            {
                if (!p_sched_expired)
                {
                    if (hasCycleBoundDates && !schedInstance.OnHold)
                    {
                        bool doContinueGeneratingWO = true;
                        bool usageMaintDue = false;
                        bool allWorkOrdersCompleted = false;
                        bool generatedOneWorkOrder = false;

                        DateTime nextWorkOrderDate = this.GetWorkOrderStartDate(schedInstance, user, out usageMaintDue, out doContinueGeneratingWO);
                        DateTime workOrderStartDate = nextWorkOrderDate;
                        DateTime currentWorkOrderStartDate = NullDefault.DateTimeDefault;
                        // With both intervals at 0 no date can advance, so this is reported as a
                        // critical result and no work order is created.
                        if (schedInstance.UsageInterval == 0.0 && schedInstance.TimeInterval == 0)
                        {
                            myres += new Result(68000L, ResultSeverity.Fatal, "Both usage and time interval cannot be 0");
                        }
                        else if (schedInstance.TimeInterval != 0 && !usageMaintDue)
                        {

                            // Start of WO create loop
                            endOfDateRange = new DateTime(endOfDateRange.Year, endOfDateRange.Month, endOfDateRange.Day, 23, 59, 59);
                            currentWorkOrderStartDate = this.DetermineNextAdjustedWorkOrderDate(schedInstance, user, workOrderStartDate);
                            this.AdjustDatesForCycleBounds(schedInstance, user, endOfDateRange, ref nextWorkOrderDate, ref currentWorkOrderStartDate);
                            // When the date after weekend, holiday and season adjustment falls
                            // before the base start date, the schedule is stepped forward by one
                            // interval so it starts on or after that date.
                            if (currentWorkOrderStartDate.Date < workOrderStartDate.Date)
                            {
                                nextWorkOrderDate = this.DetermineNextWorkOrderDateOffsetByInterval(schedInstance, user, workOrderStartDate);
                                currentWorkOrderStartDate = this.DetermineNextAdjustedWorkOrderDate(schedInstance, user, nextWorkOrderDate);
                                this.AdjustDatesForCycleBounds(schedInstance, user, endOfDateRange, ref nextWorkOrderDate, ref currentWorkOrderStartDate);
                            }
                            // The loop creates one work order for each adjusted date up to the end
                            // of the window. It stops on the first failed result.
                            while (myres.IsSuccess && currentWorkOrderStartDate <= endOfDateRange)
                            {
                                if (!doContinueGeneratingWO)
                                    break;

                                myres += this.CreateNewWorkOrder(schedInstance, user, currentWorkOrderStartDate, ref dt, out generatedOneWorkOrder);

                                if (myres.IsSuccess)
                                {
                                    if (generatedOneWorkOrder == true)
                                        allWorkOrdersCompleted = true;

                                    // When rescheduling from completion date, only one work order
                                    // is created per run. The next one depends on when this one is
                                    // completed.
                                    if (schedInstance.RescheduleMethod == RescheduleBy.CompleteDate)
                                        doContinueGeneratingWO = false;
                                    else
                                    {
                                        DateTime prevWo = currentWorkOrderStartDate;
                                        // The step repeats while the adjusted date equals the
                                        // previous one. Two nominal dates can snap to the same
                                        // valid day after weekend or holiday adjustment, and this
                                        // keeps the same date from producing a duplicate work
                                        // order.
                                        do
                                        {
                                            nextWorkOrderDate = this.DetermineNextWorkOrderDateOffsetByInterval(schedInstance, user, nextWorkOrderDate);
                                            currentWorkOrderStartDate = this.DetermineNextAdjustedWorkOrderDate(schedInstance, user, nextWorkOrderDate);
                                            this.AdjustDatesForCycleBounds(schedInstance, user, endOfDateRange, ref nextWorkOrderDate, ref currentWorkOrderStartDate);
                                        } while (currentWorkOrderStartDate == prevWo);
                                    }
                                }
                            }
                        }
                        else if (usageMaintDue)
                        {
                            // create one due to usage only, then if present calc next time
                            myres += this.CreateNewWorkOrder(schedInstance, user, workOrderStartDate, ref dt, out allWorkOrdersCompleted);
                            if (myres.IsSuccess)
                            {
                                if (generatedOneWorkOrder == true)
                                    allWorkOrdersCompleted = true;

                                // When a time interval is also set, the next time-based date is
                                // computed from the usage work order's date, so the stored
                                // schedule date moves forward.
                                if (schedInstance.TimeInterval != 0)
                                {
                                    nextWorkOrderDate = this.DetermineNextWorkOrderDateOffsetByInterval(schedInstance, user, nextWorkOrderDate);
                                    currentWorkOrderStartDate = this.DetermineNextAdjustedWorkOrderDate(schedInstance, user, nextWorkOrderDate);
                                    this.AdjustDatesForCycleBounds(schedInstance, user, endOfDateRange, ref nextWorkOrderDate, ref currentWorkOrderStartDate);
                                }
                            }
                        }
                        if (myres.IsSuccess)
                        {
                            // Update the unit maintenance schedule
                            if (allWorkOrdersCompleted && currentWorkOrderStartDate != NullDefault.DateTimeDefault)
                            {
                                schedInstance.BeginTransaction("GenerateWorkOrders");
                                // The nominal date is stored, not the adjusted one. The next run
                                // then advances from the true interval position and not from a day
                                // moved for weekends or holidays.
                                schedInstance.ScheduledDateTime = nextWorkOrderDate;
                                myres += schedInstance.Update();
                                if (myres.IsSuccess)
                                {
                                    myres = schedInstance.CommitTransaction("GenerateWorkOrders");
                                }
                                else
                                {
                                    myres += schedInstance.RollBackTransaction("GenerateWorkOrders");
                                }
                            }
                        }
                    }
                }
            }

            return myres;
        }

        /// <summary>
        /// Create a Maintenance Work Order
        /// </summary>
        /// <param name="sched"></param>
        /// <param name="user"></param>
        /// <param name="schedDate"></param>
        /// <param name="dTab"></param>
        /// <param name="generatedOneWorkOrder"></param>
        /// <returns></returns>
        /// <remarks>
        /// 1. Returns a result indicating the success or failure of the create 
        /// 2. adds its parameter - generatedOneWorkOrder
        /// </remarks>
        public Result CreateNewWorkOrder(IUnitMaintenanceSchedule sched, IAccessUser user, DateTime schedDate, ref DataTable dTab, out bool generatedOneWorkOrder)
        {
            Result myres = Result.Success;
            double dblTotalEstCost = 0.0;
            generatedOneWorkOrder = false;

            IWorkOrder oWO = (IWorkOrder)ServerApplication.NewComponent("Welririx.WorkManagement.WorkOrder", null, user);
            oWO.GeneratingMaintenanceSchedule.UnitScheduleKey = sched.UnitScheduleKey;
            oWO.Activity.ActivityCode = sched.Activity.ActivityCode;
            oWO.Address = sched.Asset.Address;
            oWO.Asset.AssetKey = sched.Asset.AssetKey;
            oWO.AssetType = sched.AssetType;
            oWO.AssignedTo = sched.AssignedTo;
            oWO.AuthorizationSource = sched.Authorization;
            oWO.Responsibility = sched.Responsibility;
            oWO.MaintenanceType = sched.MaintenanceType;
            oWO.Priority = sched.Priority;
            oWO.Project = sched.Project;
            oWO.Source = sched.Source;
            oWO.Comments = sched.SpecialInstructions;
            oWO.InitiatedDateTime = ServerApplication.GetDateToday();
            oWO.ScheduledDateTime = schedDate;
            if (sched.DueByDays > 0 || sched.DueByHours > 0)
                oWO.DueDateTime = this.CalculateDueDate(sched, schedDate);
            oWO.LinearFromFeet = sched.LinearFromFeet;
            oWO.LinearFromMeters = sched.LinearFromMeters;
            oWO.LinearToFeet = sched.LinearToFeet;
            oWO.LinearToMeters = sched.LinearToMeters;
            oWO.RoadwayAttribute = sched.RoadwayAttribute;
            switch (sched.RoadwayAttributeType)
            {
                case RoadwayAttributeType.Element:
                    oWO.RoadwayAttributeType = "Element";
                    break;
                case RoadwayAttributeType.Lane:
                    oWO.RoadwayAttributeType = "Lane";
                    break;
                case RoadwayAttributeType.Marking:
                    oWO.RoadwayAttributeType = "Mark";
                    break;
            }

            // When no quantity is planned, the activity's average production per work order is
            // used, and 1 when that is also 0, so the planned quantity is never 0.
            if (sched.PlannedQuantity == 0)
            {
                if (sched.Activity.AverageProductionPerWorkOrder == 0)
                    oWO.PlannedQuantity = 1;
                else
                    oWO.PlannedQuantity = sched.Activity.AverageProductionPerWorkOrder;
            }
            else
            {
                oWO.PlannedQuantity = (Double)sched.PlannedQuantity;
            }

            oWO.UnitOfMeasure = sched.Activity.AverageDailyProductionUnit;

            myres += oWO.BeginTransaction("ScheduledWorkOrder");
            if (myres.IsSuccess)
            {
                // A standard work order key above 1 creates the work order from that template.
                // Otherwise a blank work order is added.
                if (sched.StandardWorkOrder.StandardWorkOrderKey > 1)
                {
                    myres += oWO.Add(sched.StandardWorkOrder.StandardWorkOrderKey);
                }
                else
                {
                    myres += oWO.Add();
                }
                if (myres.IsSuccess)
                {
                    // Plain assignment replaces the earlier results. An error from the add that
                    // was tolerated is then lost.
                    myres = AddTaskEstCost(sched.Activity.ActivityDefinitionKey, oWO, out dblTotalEstCost);
                    if (myres.IsSuccess)
                    {
                        myres += oWO.CommitTransaction("ScheduledWorkOrder");
                        // The work order counts as generated once its commit is attempted. The
                        // cost update below runs in its own transaction, so a failed cost update
                        // leaves the work order in place.
                        generatedOneWorkOrder = true;

                        // fill grid
                        dTab.Rows.Add(new object[] { oWO.WorkOrderNumber, oWO.Activity.ActivityCode, oWO.Asset.ID, oWO.DueDateTime });

                        // update wo with estimated cost                    
                        if (dblTotalEstCost > 0 && myres.IsSuccess)
                        {
                            myres = oWO.GetProvider().BeginTransaction("UpdateWO");
                            if (myres.IsSuccess)
                            {
                                oWO.EstimatedCost = Convert.ToDecimal(dblTotalEstCost);
                                myres = oWO.Update();
                                if (myres.IsSuccess)
                                {
                                    myres += oWO.GetProvider().Commit("UpdateWO");
                                }
                                else
                                {
                                    myres += oWO.GetProvider().Rollback("UpdateWO");
                                }
                            }
                        }
                    }
                    else
                    {
                        myres += oWO.RollBackTransaction("ScheduledWorkOrder");
                    }
                }
                else
                {
                    myres += oWO.RollBackTransaction("ScheduledWorkOrder");
                }
            }
            return myres;
        }

        #endregion

        #region Helper Methods - Private

        private DateTime CalculateDueDate(IUnitMaintenanceSchedule sched, DateTime CalculationDate)
        {
            DateTime oResult = CalculationDate;
            if (oResult != NullDefault.DateTimeDefault)
            {
                // The business-day count and the plain-day count give different dates. Example:
                // Friday plus 1 is Monday in one and Saturday in the other.
                if (sched.WorkdaysOnly)
                    oResult = oResult.AddBusinessDays(sched.DueByDays);
                else
                    oResult = oResult.AddDays(sched.DueByDays);

                oResult = oResult.AddHours(sched.DueByHours);

                // Seconds are dropped so the due time sits on a whole minute. Example: 10:15:42
                // becomes 10:15:00.
                if (oResult.Second > 0)
                {
                    oResult = oResult.AddSeconds(-oResult.Second);
                }
            }
            return oResult;
        }

        /// <summary>
        /// Gets the estimated cost from the 
        /// work order tasks and adds it to the WO using the calling code
        /// </summary>
        /// <param name="iActDefnKey"></param>
        /// <param name="oWorkOrder"></param>
        /// <param name="dblTotalEstCost"></param>
        /// <returns></returns>
        public Result AddTaskEstCost(int iActDefnKey, object oWorkOrder, out double dblTotalEstCost)
        {
            Result oResult = Result.Success;
            dblTotalEstCost = 0.0;
            ITaskDefinitionCollection oTasks = (ITaskDefinitionCollection)ServerApplication.NewComponent("Welririx.WorkManagement" + ".TaskDefinitionCollection", UserInfo);
            // Now build the conditions for collection
            DBOperativeCollection oCon1 = new DBOperativeCollection();
            DBOperativeCollection oCon2 = new DBOperativeCollection();
            string _commonid = @"WorkManagement";
            // Only tasks with a probability of use above 0.5 are counted in the estimate.
            double dDfltProbOfUse = 0.5;

            // build nested and conditions            
            oCon1.Add(new IDOperativeByCommonID(_commonid, "TaskDefinition.ParentActivity", ComparisonOperator.Equal, iActDefnKey));

            oCon2.Clear();
            oCon2.Add(new IDOperativeByCommonID(_commonid, "TaskDefinition.ProbabilityOfUse", ComparisonOperator.GreaterThan, dDfltProbOfUse));
            oCon1.Add(new IDOpNestCollection(oCon2, Concatinator.None, Concatinator.And));

            // Load the tasks for default probability of use
            oResult = oTasks.Load(oCon1);
            if (oResult.IsSuccess && oTasks.Count > 0)
            {
                oResult += oTasks.AddEstCosts(ref dblTotalEstCost, oWorkOrder);
            }
            return oResult;
        }

        /// <summary>
        /// Gets the workorder start date for respective maintenance batch process
        /// </summary>
        /// <param name="sched">The maintenanceschedule batch processed</param>
        /// <param name="user">The user for the request</param>
        /// <param name="usageMaintDue">Returns true if it is Usage Maintenance</param>
		/// <param name="allWorkOrdersCompleted">Returns true if all work orders linked to this maintenance schedule are completed</param>
        public DateTime GetWorkOrderStartDate(IUnitMaintenanceSchedule sched, IAccessUser user, out bool usageMaintDue, out bool allWorkOrdersCompleted)
        {
            DateTime dtWOStartDate = NullDefault.DateTimeDefault;
            usageMaintDue = false;
            allWorkOrdersCompleted = true;

            // Usage that has come due overrides the reschedule method, and today becomes the start
            // date.
            if (this.IsUsageMaintenanceDue(sched, user))
            {
                // Create the WO since the due readings has past
                dtWOStartDate = ServerApplication.GetDateToday();
                usageMaintDue = true;
            }
            else
            {
                // Methods other than the two handled here leave the start date at its unset
                // default.
                if (sched.RescheduleMethod == RescheduleBy.CompleteDate)
                {
                    // They are Working off the next WO date
                    IWorkOrderCollection oWorkOrderCol = (IWorkOrderCollection)ServerApplication.NewComponent("Welririx.WorkManagement.WorkOrderCollection", null, user);
                    oWorkOrderCol.GeneratingMaintenanceSchedule = sched.UnitScheduleKey;

                    Result myres = oWorkOrderCol.Load();
                    if (myres.IsSuccess)
                    {
                        dtWOStartDate = sched.ScheduledDateTime;
                        if (dtWOStartDate == NullDefault.DateTimeDefault)
                        {
                            dtWOStartDate = ServerApplication.GetDateToday();
                        }
                        // This value is returned through the out parameter that callers name
                        // doContinueGeneratingWO. An open work order on a completion-based
                        // schedule therefore stops generation.
                        allWorkOrdersCompleted = AllWorkOrdersAreCompleted(oWorkOrderCol);
                    }
                }
                else if (sched.RescheduleMethod == RescheduleBy.ScheduleDate)
                {
                    // Working off the last scheduled date for this activity
                    if (sched.ScheduledDateTime != NullDefault.DateTimeDefault)
                        dtWOStartDate = sched.ScheduledDateTime;
                    else
                        dtWOStartDate = ServerApplication.GetDateToday();
                }
            }

            return dtWOStartDate;
        }

        /// <summary>
        /// Determines if Usage Maintenance is due
        /// </summary>
        /// <param name="sched">The maintenanceschedule batch processed</param>
        /// <param name="user">The user for the request</param>
        /// <returns>True if its Usage Maintenance, otherwise false</returns>
        public bool IsUsageMaintenanceDue(IUnitMaintenanceSchedule sched, IAccessUser user)
        {
            Result myres = Result.Success;
            bool usageMaintDue = false;

            IAssetType assetType = ServerApplication.NewComponent<IAssetType>();
            assetType.AssetType = sched.Asset.AssetType.AssetType;

            if (assetType.DoesSupportUsage() && sched.UsageInterval > 0.0)
            {
                string typeCode = BaseClassUtil.GetAssetMonikerFromTypeCode(sched.Asset.AssetType.AssetType);
                if (typeCode != null)
                {
                    IWorkOrderCollection openUsageMaintWOs = (IWorkOrderCollection)ServerApplication.NewComponent("Welririx.WorkManagement.WorkOrderCollection", null, user);
                    openUsageMaintWOs.Asset = sched.Asset.AssetKey;
                    openUsageMaintWOs.Activity = sched.Activity.ActivityDefinitionKey;
                    myres += openUsageMaintWOs.Load();
                    // With no existing work orders for the asset and activity, the current total
                    // usage is compared directly with the next usage threshold.
                    if (openUsageMaintWOs.Count == 0)
                    {
                        //If there are no open Maintenance Work Orders then Get the Current Asset Usage 
                        //and create a new Maintenance Work Order for the current date
                        IEquipmentAsset equipmentAsset = (IEquipmentAsset)ServerApplication.NewComponent(typeCode, null, user);
                        equipmentAsset.AssetKey = sched.Asset.AssetKey;
                        myres += equipmentAsset.LoadByKey();
                        if (equipmentAsset.TotalUsage >= sched.UsageNextScheduled)
                        {
                            usageMaintDue = true;
                        }
                    }
                    else if (myres.IsSuccess && !myres.IsNoDataFound)
                    {
                        //If there are open Maintenance Work Orders then check if they are Complete or Canceled
                        //if they have not be Complete of Canceled then do nothing                            
                        //Otherwise Get the Current Asset Usage and create a new Maintenance Work Order for the current date
                        bool isOpen = false;
                        foreach (IWorkOrder wo in openUsageMaintWOs)
                        {
                            // Any incomplete work order blocks a new usage work order, so the same
                            // threshold never produces more than one open work order.
                            if (!wo.IsCompleted)
                                isOpen = true;
                        }

                        if (!isOpen)
                        {
                            IEquipmentAsset equipmentAsset = (IEquipmentAsset)ServerApplication.NewComponent(typeCode, null, user);
                            equipmentAsset.AssetKey = sched.Asset.AssetKey;
                            myres += equipmentAsset.LoadByKey();
                            if (equipmentAsset.TotalUsage >= sched.UsageNextScheduled)
                            {
                                usageMaintDue = true;
                            }
                        }
                    }
                }
            }

            return usageMaintDue;
        }

        /// <summary>
        /// Gets the usage read of the asset from the time of the last completed maintenance WO
        /// </summary>
        /// <param name="lastWOCompletedDateTime">last completed work order datetime</param>
        /// <param name="sched">the schedule that generated work order list</param>
        /// <param name="user">the user actually doing this</param>
        /// <returns></returns>
        public double GetReadingClosestToWOCompDate(DateTime lastWOCompletedDateTime, IUnitMaintenanceSchedule sched, IAccessUser user)
        {
            Result myres = Result.Success;
            double nearestReading = 0.0, lastBeforeReading = 0.0, firstAfterReading = 0.0;
            DateTime lastBeforeReadingDateTime = NullDefault.DateTimeDefault;
            DateTime firstAfterReadingDateTime = NullDefault.DateTimeDefault;

            IUsageReadingCollection usageReadingCollection = (IUsageReadingCollection)ServerApplication.NewComponent("Welririx.AssetManagement" + ".UsageReadingCollection", null, user);

            // by asset
            DBOperativeCollection dbOpCollection = new DBOperativeCollection();
            dbOpCollection.Add(new IDOperativeByCommonID("AssetManagement", "UsageReading.Asset.AssetKey", ComparisonOperator.Equal, sched.Asset.AssetKey));
            dbOpCollection.Add(new IDOperativeByCommonID("AssetManagement", "UsageReading.ReadingDateTime", ComparisonOperator.LessThanOrEqual, lastWOCompletedDateTime));

            myres += usageReadingCollection.Load(dbOpCollection);
            if (myres.IsSuccess && !myres.IsNoDataFound)
            {
                foreach (IUsageReading usageReading in usageReadingCollection)
                {
                    // Starting from the unset default, the loop keeps the latest reading at or
                    // before the completion time.
                    if (usageReading.ReadingDateTime > lastBeforeReadingDateTime)
                    {
                        lastBeforeReadingDateTime = usageReading.ReadingDateTime;
                        lastBeforeReading = usageReading.Reading;
                    }
                }
            }
            usageReadingCollection.Clear();

            dbOpCollection.Clear();
            dbOpCollection.Add(new IDOperativeByCommonID("AssetManagement", "UsageReading.Asset.AssetKey", ComparisonOperator.Equal, sched.Asset.AssetKey));
            dbOpCollection.Add(new IDOperativeByCommonID("AssetManagement", "UsageReading.ReadingDateTime", ComparisonOperator.GreaterThanOrEqual, lastWOCompletedDateTime));

            myres = usageReadingCollection.Load(dbOpCollection);
            if (myres.IsSuccess && !myres.IsNoDataFound)
            {
                // The first row is the starting point for the earliest-reading search. Rows are
                // not assumed to be sorted.
                firstAfterReadingDateTime = (DateTime)usageReadingCollection[0].GetProperty("ReadingDateTime");
                firstAfterReading = Converter.CastToDouble(usageReadingCollection[0].GetProperty("Reading"));

                foreach (IUsageReading usageReading in usageReadingCollection)
                {
                    DateTime readDateTime = usageReading.ReadingDateTime;
                    double reading = usageReading.Reading;
                    if (readDateTime < firstAfterReadingDateTime)
                    {
                        firstAfterReadingDateTime = readDateTime;
                        firstAfterReading = reading;
                    }
                }
            }

            double lastBeforeDiff = 0.0;
            double firstAfterDiff = 0.0;

            if (lastBeforeReadingDateTime != NullDefault.DateTimeDefault)
            {
                TimeSpan t0 = new TimeSpan();
                t0 = lastWOCompletedDateTime - lastBeforeReadingDateTime;
                lastBeforeDiff = t0.TotalSeconds;
            }
            if (firstAfterReadingDateTime != NullDefault.DateTimeDefault)
            {
                TimeSpan t0 = new TimeSpan();
                t0 = firstAfterReadingDateTime - lastWOCompletedDateTime;
                firstAfterDiff = t0.TotalSeconds;
            }

            // A zero gap after the completion, meaning no later reading or one at the same
            // instant, chooses the earlier reading. Ties also go to the earlier reading; with no
            // earlier reading, the later one is used (the later search is judged on its own result).
            if (firstAfterDiff == 0.0 || (lastBeforeReadingDateTime != NullDefault.DateTimeDefault && lastBeforeDiff <= firstAfterDiff))
                nearestReading = lastBeforeReading;
            else
            {
                nearestReading = firstAfterReading;
            }

            return nearestReading;
        }

        /// <summary>
        /// Returns a value indicating if all the work orders are completed
        /// </summary>
        /// <param name="existMSWOs">work order list</param>
        /// <returns></returns>
        public bool AllWorkOrdersAreCompleted(IWorkOrderCollection existMSWOs)
        {
            foreach (IWorkOrder wo in existMSWOs)
            {
                if (!wo.IsCompleted)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Determines if the proposed maintenance schedule cycle dates are not NULL 
        /// </summary>
        /// <param name="sched"></param>
        /// <returns></returns>
        /// 
        public bool HasCycleBoundDates(IUnitMaintenanceSchedule sched)
        {
            DateTime dtToDate = sched.CycleToMonthDay.Date;
            DateTime dtFromDate = sched.CycleFromMonthDay.Date;

            if (dtToDate != NullDefault.DateTimeDefault
                && dtFromDate != NullDefault.DateTimeDefault
                )
            {

                return true;
            }

            return false;
        }

        /// <summary>
        /// Determines the next scheduled date based on interval, timespan, and variation
        /// </summary>
        /// <param name="sched"></param>
        /// <param name="user"></param>
        /// <param name="startDate"></param>
        /// <returns></returns>
        /// 
        public DateTime DetermineNextWorkOrderDateOffsetByInterval(IUnitMaintenanceSchedule sched, IAccessUser user, DateTime startDate)
        {
            DateTime resultDate = startDate;

            // No unit (None) counts in days. Any other unit returns startDate unchanged; a caller
            // looping until the date changes then makes no progress.
            switch (sched.IntervalUnitOfMeasure)
            {
                case TimeUnit2.Month:
                    // AddMonths clamps to the end of the month. Example: 1/31 plus 1 month is 2/29
                    // in 2024, and later steps count from the 29th.
                    resultDate = startDate.AddMonths(sched.TimeInterval);
                    break;
                case TimeUnit2.Week:
                    // Weeks are converted to days. Example: an interval of 2 weeks adds 14 days.
                    resultDate = startDate.AddDays(7 * sched.TimeInterval);
                    break;
                case TimeUnit2.None:
                case TimeUnit2.Day:
                    resultDate = startDate.AddDays(sched.TimeInterval);
                    break;
            }

            return resultDate;
        }

        // The next to pieces of code are only concerned with day based intervals to
        // determine and adjust the maintenance schedule based on weekend, holidays -
        // all non sequenced days
        public DateTime DetermineNextAdjustedWorkOrderDate(IUnitMaintenanceSchedule sched, IAccessUser user, DateTime startDate)
        {
            bool isValidDate = false;
            DateTime resultDate = startDate;

            bool isAddition = true;

            // With last-day-of-month set on monthly schedules, the date snaps to the month's final
            // day, and the search for a valid day then moves backward so it stays in that month.
            // Example: 2/10/2024 becomes 2/29/2024, and if that is invalid, 2/28.
            if (sched.IntervalUnitOfMeasure == TimeUnit2.Month)
            {
                if (sched.PerformOnLastDayOfMonth)
                {
                    resultDate = new DateTime(resultDate.Year, resultDate.Month, DateTime.DaysInMonth(resultDate.Year, resultDate.Month));
                    isAddition = false;
                }
            }

            isValidDate = this.IsDateValidForSchedule(resultDate, sched, user);
            // The search has no bound. If the flags and holidays never allow any day, this loop
            // does not end.
            while (!isValidDate)
            {
                if (isAddition)
                    resultDate += new TimeSpan(1, 0, 0, 0);
                else
                    resultDate -= new TimeSpan(1, 0, 0, 0);

                isValidDate = this.IsDateValidForSchedule(resultDate, sched, user);
            }

            return resultDate;
        }


        /// <summary>
        /// Determines if date is okay for schedule:
        /// -Weekend
        /// -Weekday
        /// -Holiday
        /// </summary>
        /// <param name="nextDate"></param>
        /// <param name="sched"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        /// 
        public bool IsDateValidForSchedule(DateTime nextDate, IUnitMaintenanceSchedule sched, IAccessUser user)
        {
            bool isValidDate = true;
            // With neither weekday nor weekend allowed, every date counts as valid and no
            // filtering happens.
            if (sched.ValidOnWeekday || sched.ValidOnWeekend)
            {
                //holidays
                if (!sched.IncludeHolidays)
                {
                    // The holiday list is reloaded on every call. The day-by-day search in
                    // DetermineNextAdjustedWorkOrderDate can therefore load it many times for a
                    // single work order.
                    IHolidayCollection holidaysCol = (IHolidayCollection)ServerApplication.NewComponent("Welririx.Resources.HolidayCollection", null, user);
                    Result holidayResult = holidaysCol.Load();
                    if (holidayResult.IsSuccess)
                    {
                        foreach (IHoliday holiday in holidaysCol)
                        {
                            // Holidays are compared by calendar date only. Any time on nextDate is
                            // ignored.
                            if (holiday.HolidayDate == nextDate.Date)
                            {
                                isValidDate = false;
                                break;
                            }
                        }
                    }
                } // holiday check done with isValidDate = false as result

                if (isValidDate)
                {
                    if (!sched.ValidOnWeekday)
                    {
                        if (nextDate.DayOfWeek != DayOfWeek.Saturday && nextDate.DayOfWeek != DayOfWeek.Sunday)
                        {
                            isValidDate = false;
                        }
                    }
                    if (!sched.ValidOnWeekend)
                    {
                        if (nextDate.DayOfWeek == DayOfWeek.Saturday || nextDate.DayOfWeek == DayOfWeek.Sunday)
                        {
                            isValidDate = false;
                        }
                    }
                }//isvalidDate
            }
            return isValidDate;
        }

		/// <summary>
		/// Adjusts calculated maintenance work order date to fit into cycle dates
		/// </summary>
		/// <param name="sched">The maintenanceschedule batch processed</param>
		/// <param name="user">User for the request</param>
		/// <param name="endOfDateRange">The maintenanceschedule end of date range</param>
		/// <param name="nextWorkOrderDate"></param>
		/// <param name="nextAdjustedWorkOrderDate"></param>
		public void AdjustDatesForCycleBounds(IUnitMaintenanceSchedule sched, IAccessUser user, DateTime endOfDateRange, ref DateTime nextWorkOrderDate, ref DateTime nextAdjustedWorkOrderDate)
        {
            // Adjustment happens only when both cycle ends are set, so a schedule with no season
            // leaves both ref dates untouched.
            if (HasCycleBoundDates(sched))
            {
                bool date_bumped_to_next_cycle = false;
                DateTime wo_date = this.CheckCycleBoundDates(nextAdjustedWorkOrderDate, sched, out date_bumped_to_next_cycle);
                if (date_bumped_to_next_cycle)
                {
                    // Each bump goes back through weekend and holiday adjustment, and that
                    // adjustment can push the date out of season again, so the loop repeats until
                    // a date stays in season or the adjusted date reaches endOfDateRange.
                    do
                    {
                        // The nominal date also moves to the cycle start, so later interval steps
                        // count from the start of the season and not from the out-of-season date.
                        nextWorkOrderDate = wo_date;
                        nextAdjustedWorkOrderDate = this.DetermineNextAdjustedWorkOrderDate(sched, user, wo_date);
                        wo_date = this.CheckCycleBoundDates(nextAdjustedWorkOrderDate, sched, out date_bumped_to_next_cycle);
                    }
                    while (date_bumped_to_next_cycle && nextAdjustedWorkOrderDate < endOfDateRange);
                }
            }
        }

        /// <summary>
        /// Checks if calculated maintenance work order date fits into cycle date
        /// </summary>
        /// <param name="theDate">Nominal maintenance work order date</param>
        /// <param name="sched">The maintenanceschedule batch processed</param>
        /// <param name="date_bumped_to_next_cycle">True if the date was moved to the start of a cycle</param>
        /// <returns>The date to use for a new maintenance work order</returns>
        public DateTime CheckCycleBoundDates(DateTime theDate, IUnitMaintenanceSchedule sched, out bool date_bumped_to_next_cycle)
        {
            date_bumped_to_next_cycle = false;

            if (HasCycleBoundDates(sched))
            {
                DateTime CycleFromMonthDay = sched.CycleFromMonthDay;
                DateTime CycleToMonthDay = sched.CycleToMonthDay;

                // A cycle counts as normal only when From falls strictly before To within the
                // year, compared by month and day; equal month and day, or From later than To, is
                // handled as a wrap-around season that spans the year end.
                if (CycleFromMonthDay.Month < CycleToMonthDay.Month || (CycleFromMonthDay.Month == CycleToMonthDay.Month && CycleFromMonthDay.Day < CycleToMonthDay.Day))
                {
                    //Normal Cycle(not a wrap around cycle)
                    if (theDate.Month > CycleToMonthDay.Month || (theDate.Month == CycleToMonthDay.Month && theDate.Day > CycleToMonthDay.Day))
                    {
                        //The day is after the end of the cycle date range so bump to the next years cycle start months/days
                        theDate = new DateTime(theDate.Year + 1, CycleFromMonthDay.Month, CycleFromMonthDay.Day);
                        date_bumped_to_next_cycle = true;
                    }
                    else if (theDate.Month < CycleFromMonthDay.Month || (theDate.Month == CycleFromMonthDay.Month && theDate.Day < CycleFromMonthDay.Day))
                    {
                        //The day is before the start of the cycle date range so bump to this years cycle start month/day
                        theDate = new DateTime(theDate.Year, CycleFromMonthDay.Month, CycleFromMonthDay.Day);
                        date_bumped_to_next_cycle = true;
                    }
                }
                else
                {
                    //This Cycle or affectively the MaintenanceSchedule is a wrap around cycle, i.e. End of month range is 6.15 and beginning of month range is 9.15
                    //With a month range like this it means that NO WO BEGIN/DUE dates can occur after or or equal to the EndOfMonthRange
                    //or before or equal to the BeginOfMonthRange.

                    //if  (restric)(the proposed maintenance date is not in the months between the end of month range and beginning of the month range)
                    //                                   OR
                    //            (the proposed maintenance date is in the week of the restiction wrap around cycle end of month and is before the day of end of month range)
                    //                                                                                  OR
                    //            (the proposed maintenance date is in the week of the restriction wrap around cycle beginning of month and is after or equal to the day of beginning of month range
                    if (theDate.Month < CycleFromMonthDay.Month && theDate.Month > CycleToMonthDay.Month
                        || (theDate.Month == CycleFromMonthDay.Month && theDate.Day < CycleFromMonthDay.Day)
                        || (theDate.Month == CycleToMonthDay.Month && theDate.Day > CycleToMonthDay.Day))
                    {
                        date_bumped_to_next_cycle = true;
                        // The bumped date keeps the proposed year. Example: season 9/15 to 6/15,
                        // proposed 7/20/2024, result 9/15/2024.
                        theDate = new DateTime(theDate.Year, CycleFromMonthDay.Month, CycleFromMonthDay.Day);
                    }
                }
            }

            return theDate;
        }

        #endregion
    }
}
