using System;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchManager.Generation;
using Welririx.AssetManagement;
using Welririx.AssetManagement.BatchProcesses.AvgMonthlyUsageGeneration;
using Welririx.Core.BatchManager.Logging;
using Welririx.Core.BatchProcessing;


namespace Welririx.AssetManagement
{
	/// <summary>
	/// Implementation of <see cref="AverageMonthlyUsageRun"/>.
	/// </summary>
	[Serializable]
	public class AverageMonthlyUsageRun : AverageMonthlyUsageRunBase, IAverageMonthlyUsageRun, IBatchProcess
	{
        private const string AddSavePoint = "A_512448665722520_11";
        private const string DeleteSavePoint = "D_512448665722520_11";
        private const string UpdateSavePoint = "U_512448665722520_11";
        private AverageMonthlyUsageTaskCondition m_taskCondition = new AverageMonthlyUsageTaskCondition();
        short _threads =1;
		#region Constructors
		/// <summary>
		///  Constructor.
		/// </summary>
		public AverageMonthlyUsageRun() : base()
		{
		}
		/// <summary>
		/// Deserialization constructor.
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		public AverageMonthlyUsageRun(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
		#region Methods
		/// <summary>
		/// Adds a new instance of the component to the database. If the execution was successful the component will contain the current
		/// data. Any non-recoverable server error can result in a thrown exception.
		/// </summary>
		/// <returns><see cref="Result" />.</returns>
		public override Result Add() 
		{
			Result result = Result.Success;
			// Begin, commit and rollback share one save point name, so each must use the same
			// constant; on failure the rollback result is appended to the failing result.
			result = this.BeginTransaction(AddSavePoint);
			if(result.IsSuccess == true)
			{
				try 
				{
					result = AddInternal();
					if(result.IsSuccess == true)
						result = this.CommitTransaction(AddSavePoint); 
					else
						result = result.Add(this.RollBackTransaction(AddSavePoint));
				}
				catch (Exception e)
				{
					result = result.Add(this.RollBackTransaction(AddSavePoint));
					// An exception becomes an error result with code 2031 after rollback instead
					// of propagating.
					result = result.Add(new Welririx.Core.Result (2031, ResultSeverity.Error, e));
				}		
			}
			return result;
		}
		/// <summary>
		/// Deletes a persisted instance of a component. Any non-recoverable server error can result in a thrown exception.
		/// </summary>
		/// <returns><see cref="Result" />.</returns>
		public override Result Delete() 
		{
			Result result = Result.Success;
			result = this.BeginTransaction(DeleteSavePoint);
			if(result.IsSuccess == true)
			{
				try 
				{
					result = DeleteInternal();
					if(result.IsSuccess == true)
						result = this.CommitTransaction(DeleteSavePoint); 
					else
						result = result.Add(this.RollBackTransaction(DeleteSavePoint));
				}
				catch (Exception e)
				{
					result = result.Add(this.RollBackTransaction(DeleteSavePoint));
					// Code 2033 marks an exception raised during delete.
					result = result.Add(new Welririx.Core.Result (2033, ResultSeverity.Error, e));
				}		
			}
			return result;
		}
		/// <summary>
		/// Updates a persisted instance of the component when it has been modified. Any non-recoverable server error can result 
		/// in a thrown exception.
		/// </summary>
		/// <returns><see cref="Result" />.</returns>
		public override Result Update() 
		{
			Result result = Result.Success;
			result = this.BeginTransaction(UpdateSavePoint);
			if(result.IsSuccess == true)
			{
				try 
				{
					result = UpdateInternal();
					if(result.IsSuccess == true)
						result = this.CommitTransaction(UpdateSavePoint); 
					else
						result = result.Add(this.RollBackTransaction(UpdateSavePoint));
				}
				catch (Exception e)
				{
					result = result.Add(this.RollBackTransaction(UpdateSavePoint));
					// Code 2032 marks an exception raised during update.
					result = result.Add(new Welririx.Core.Result (2032, ResultSeverity.Error, e));
				}		
			}
			return result;
		}
		#endregion

        #region IWelririxBatchRun Members

        /// <summary>
        ///  Runs the average monthly usage calculation for the batch task.
        /// </summary>
        /// <param name="batchTask">BatchTask.</param>
        /// <returns><see cref="Result"/> of the operation.</returns>
        public Result Run(IWelririxBatchTask batchTask)
        {
            Result result = Result.Success;
            try
            {
                // The condition is read first because SetRunCondition takes the run key, asset
                // type, unit type and formula key from it.
                m_taskCondition = batchTask.Schedule.Task.GetCondition<AverageMonthlyUsageTaskCondition>();
                result += SetRunCondition(batchTask.User, batchTask.Schedule.ScheduleKey);
                if (result.IsSuccess)
                {
                    // The condition is saved with IsProcessing set and the run key before
                    // generation, so the task reflects an active run while it executes.
                    batchTask.Schedule.Task.SetCondition<AverageMonthlyUsageTaskCondition>(m_taskCondition);
                    result += batchTask.Schedule.Task.Update();
                    // The thread count is read after the task update and passed to the generator.
                    _threads = batchTask.Schedule.Task.GetThreadCount();
                    result += InitiateRun();
                }
            }
            catch (Exception e)
            {
                result += new Result(this, 512448665722562, ResultSeverity.Error, e);
            }
            finally
            {
                // The finally block always runs, so the task condition is cleared of its
                // processing flag and saved even when setup or generation throws; the run key is
                // copied to the task's run number before the condition's key is reset.
                m_taskCondition.IsProcessing = false;
                batchTask.Schedule.Task.RunNumber = this.AverageMonthlyUsageRunKey.ToString();
                // Resetting the stored run key to 1 means the next scheduled run fails the "> 1"
                // test in SetRunCondition and adds a new run record instead of reusing this one.
                m_taskCondition.AverageMonthlyUsageRunKey = 1;
                batchTask.Schedule.Task.SetCondition<AverageMonthlyUsageTaskCondition>(m_taskCondition);
                result += batchTask.Schedule.Task.Update();
            }
            #region log summary
            // LogSummary runs outside the try block, so a failed reload or update of the run
            // record throws a ResultException out of Run rather than being folded into the
            // returned result.
            LogSummary();
            #endregion
            return result;
        }

        private Result InitiateRun()
        {
            Result result = Result.Success;
            // Only asset types above 1 are processed; any other value adds an error result and no
            // generation happens.
            if (m_taskCondition.AssetType > 1)
            {
                try
                {
                    IEventHandler eventHandler;
                    //Check if Handler exists
                    if (m_taskCondition.FormulaEventHandlerKey > 1)
                    {
                        eventHandler = ServerApplication.NewComponent<IEventHandler>();
                        eventHandler.HandlerKey = m_taskCondition.FormulaEventHandlerKey;
                        result = eventHandler.LoadByKey();
                        if (!eventHandler.IsLoaded)
                        {
                            result += new Welririx.Core.Result(typeof(AverageMonthlyUsageRun), 512448665722562, ResultSeverity.Error, "The Event defined for the run, is not found in system. Quiting Average Monthly Usage Calculation.");
                            return result;
                        }
                    }
                    // A commit number of -1 is replaced with NullDefault.IntDefault before it is
                    // handed to the generator.
                    var commitNumber = m_taskCondition.CommitNumber.Equals(-1) ? NullDefault.IntDefault : m_taskCondition.CommitNumber;
                    var AverageMonthlyUsageGenerator = new AverageMonthlyUsageGenerator(this, _threads,commitNumber);
                    AverageMonthlyUsageGenerator.Generate();
                    // Errors from generation are read from LastInvocationResult, not from
                    // Generate's return.
                    result += AverageMonthlyUsageGenerator.LastInvocationResult;
                }
                catch (Exception e)
                {
                    result += new Result(this, 512448665722562, ResultSeverity.Error, e);
                }
            }
            else
            {
                result += new Result(typeof(AverageMonthlyUsageRun), 512448665722562, ResultSeverity.Error, "The asset Type Key " + m_taskCondition.AssetType + ", is not eligible for Average monthly usage calculation. StackTrace=" + System.Environment.StackTrace);
            }
            return result;
        }

        private void LogSummary()
        {
            // A fresh component is loaded by key so the counts logged are those persisted during
            // generation, and the stop time is written to that same record.
            if (this.AverageMonthlyUsageRunKey > 1)
            {
                var result = Result.Success;
                IAverageMonthlyUsageRun averageMonthlyUsageRun = ServerApplication.NewComponent<IAverageMonthlyUsageRun>();
                averageMonthlyUsageRun.AverageMonthlyUsageRunKey = this.AverageMonthlyUsageRunKey;
                
                result += averageMonthlyUsageRun.LoadByKey();
                if (averageMonthlyUsageRun.IsLoaded)
                {
                    BatchManagerLog.LogSummary("Total number of assets processed", averageMonthlyUsageRun.AssetCount.ToString());
                    BatchManagerLog.LogSummary("Total number of exception assets", averageMonthlyUsageRun.ExceptionCount.ToString());
                    averageMonthlyUsageRun.StopDateTime = DateTime.Now;
                    result += averageMonthlyUsageRun.Update();
                }
                if (!result.IsSuccess)
                {
                    throw new ResultException(result);
                }
            }
        }

        /// <summary>
        ///  Method that is called when the task is halted. Nothing needs to be done for this run.
        /// </summary>
        /// <param name="p_TaskRunner">Task taht is calling</param>
        /// <returns><see cref="Result"/> of the operation.</returns>
        public Result Halt(IWelririxBatchTask p_TaskRunner)
        {
            // Halting needs no cleanup because the task condition is reset in Run's finally block.
            Result result = Result.Success;
            return result;
        }

        /// <summary>
        ///  Method that is used to signify the run of <see cref="IWelririxBatchRun"/>has ran over its time allotment
        /// </summary>
        /// <param name="p_TaskRunner">Task that is calling.</param>
        /// <returns><see cref="Result"/> of the operation.</returns>
        public Result TimeExpired(IWelririxBatchTask p_TaskRunner)
        {
            Result result = Result.Success;
            return result;
        }

        /// <summary>
        /// Sets the Run when processing 
        /// </summary>
        /// <param name="accessUser">Current User.</param>
        /// <param name="scheduleKey">Key of the schedule that runs the task.</param>
        /// <returns><see cref="Result"/> of the operation.</returns>
        private Result SetRunCondition(Welririx.Core.AccessControl.IAccessUser accessUser, int? scheduleKey)
        {
            var result = Result.Success;
            // A key above 1 left in the task condition marks an earlier run to resume: that record
            // is reloaded, its start time and added-by reset and both counts cleared before it is
            // updated.
            AverageMonthlyUsageRunKey = m_taskCondition.AverageMonthlyUsageRunKey;
            m_taskCondition.IsProcessing = true;
            if (AverageMonthlyUsageRunKey > 1)
            {
                result += this.LoadByKey();
                StartDateTime = System.DateTime.Now;
                AddedBy = this.UserInfo.UserName;
                ExceptionCount = NullDefault.IntDefault;
                AssetCount = NullDefault.IntDefault;

                result += Update();
            }
            else
            {

                UnitType = m_taskCondition.UnitType;
                AssetType.AssetType = m_taskCondition.AssetType;
                ConditionFormula.HandlerKey = m_taskCondition.FormulaEventHandlerKey;
                StartDateTime = System.DateTime.Now;
                AddedBy = this.UserInfo.UserName;
                // A null schedule key is stored as 1.
                Schedule.ScheduleKey = scheduleKey == null ? 1 : (int)scheduleKey;

                result += Add();
                // The key assigned by Add is copied back into the condition so Run can save it to
                // the task before generation starts.
                m_taskCondition.AverageMonthlyUsageRunKey = AverageMonthlyUsageRunKey;
            }
            return result;
        }

        

        #endregion
    }
}
