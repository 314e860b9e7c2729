/*
 * Works out each asset's average monthly usage for an average monthly usage run and writes the
 * results back to the asset table in one batched update. Invoke walks the supplied assets and
 * hands each to ProcessSingleAsset. That method picks the run's condition formula when one is set
 * and the built-in calculation otherwise. Each asset ends up on one of two instance lists: the one
 * queued for the update or the exception one. After the loop, and under a lock shared by all
 * instances, the queued assets are written through a lazily built update builder. Then a freshly
 * loaded copy of the run has its exception and asset counters increased by this task's totals.
 * Per-asset problems are recorded in the process log and through the hasError flag, while a
 * run-stopping code ends the task without saving anything.
 */
using System;
using System.Collections.Generic;
using Welririx.Billing.BillingCommon;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.BatchManager;
using Welririx.Core.BatchManager.Generation;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.StmtHandler.SqlBuilder;
using Welririx.Core.Security;

namespace Welririx.AssetManagement.BatchProcesses.AvgMonthlyUsageGeneration.Tasks
{
    /// <summary>
    /// This class is a <see cref="WelririxContextTask"/> which is used to calculate the monthly usage
    /// </summary>
    internal class CalculateUsage : WelririxContextTask
    {
        /// <summary>
        /// Result codes this class compares against Result.Code; the run-stopping one makes Invoke
        /// return at once, skipping the batch update and the run counters.
        /// </summary>
        private const long RunStoppingErrorCode = 512448665722560L;
        private const long AssetExceptionErrorCode = 512448665722561L;
        private const long UnexpectedErrorCode = 512448665722562L;

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="CalculateUsage"/> class.
        /// </summary>
        public CalculateUsage()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CalculateUsage"/> class.
        /// </summary>
        /// <param name="assets">The assets.</param>
        public CalculateUsage(IComponentCollection assets) : this(assets, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CalculateUsage"/> class.
        /// </summary>
        /// <param name="assets">The assets.</param>
        /// <param name="context">The context.</param>
        public CalculateUsage(IComponentCollection assets, AverageMonthlyUsageContext context) : base(context)
        {
            // Both lists are presized to the collection count because every asset lands in at most
            // one of them; the parameterless constructor leaves all three properties null.
            AssetsToProcess = assets;
            AssetsToUpdateForUsage = new List<IAvgMonthlyUsageAsset>(assets.Count);
            ExceptionAssetsOnUsageCalculation = new List<IAvgMonthlyUsageAsset>(assets.Count);
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Get or Set AverageMonthlyUsageContext
        /// </summary>
        public AverageMonthlyUsageContext Context
        {
            get
            {
                // The as cast yields null when the base context is some other type, so every use
                // of Context.User or Context.AverageMonthlyUsageRun below needs an
                // AverageMonthlyUsageContext to have been supplied.
                return base.Context as AverageMonthlyUsageContext;
            }
            set
            {
                base.Context = value;
            }
        }

        /// <summary>
        /// Gets or sets the assets to process.
        /// </summary>
        /// <value>The assets to process.</value>
        public IComponentCollection AssetsToProcess { get; private set; }

        /// <summary>
        /// Gets or sets the assets to update usage.
        /// </summary>
        /// <value>The assets to update usage.</value>
        public List<IAvgMonthlyUsageAsset> AssetsToUpdateForUsage { get; private set; }

        /// <summary>
        /// Gets or sets the exception assets on usage calculation.
        /// </summary>
        /// <value>The exception assets on usage calculation.</value>
        public List<IAvgMonthlyUsageAsset> ExceptionAssetsOnUsageCalculation { get; private set; }
        #endregion

        #region Invoke
        /// <summary>
        /// The Invoke event handler.
        /// </summary>
        public override void Invoke()
        {
            // If the task is already halting, nothing is processed and this success result is
            // still appended to LastInvocationResult at the end.
            Result result = Result.Success;
            if (!IsHalting)
            {
                bool hasError = false;
                // These batch flags stay on the shared user for the whole loop and update, and the
                // finally block resets them to None even when the method returns early or throws.
                Context.User.BatchFlags = ComponentBatchFlags.NoAuditTracking | ComponentBatchFlags.NoCaseNotification | ComponentBatchFlags.NoEventEngineExecution | ComponentBatchFlags.NoPreValidation;

                try
                {
                    if (AssetsToProcess != null)
                    {
                        foreach (IComponent component in AssetsToProcess)
                        {
                            // Halting is rechecked before each asset, so a halt leaves the rest
                            // unprocessed but still runs the batch update for assets already
                            // queued.
                            if (IsHalting)
                            {
                                break;
                            }
                            // ProcessSingleAsset hands back the accumulated result only on the
                            // run-stopping path and success in every other case, so per-asset
                            // problems reach this loop only through hasError.
                            result += ProcessSingleAsset(component, ref hasError);
                            if (!result.IsSuccess && result.Code == RunStoppingErrorCode)
                            {
                                // We do not save at this point as this means that the connection has already been lost to the database.
                                LastInvocationResult += result;
                                // LastInvocationResult is appended here because the return skips
                                // the final append, so the result is recorded exactly once.
                                return;
                            }
                        }

                        //now update monthlyUsage - sync all updates to the asset table to prevent locking
                        lock (_sync)
                        {
                            // The lock object is static, so batch updates and run-counter updates
                            // from every CalculateUsage instance in the process run one at a time.
                            result += UpdateUsage(AssetsToUpdateForUsage);

                            //since we deal with cloned versions of run within the task we need to remember to update back our state on the run.
                            IAverageMonthlyUsageRun currRun = GetClonedAverageMonthlyUsageRun();
                            // The failed-update count is filled by LogFailures while UpdateUsage
                            // executes, so this line must come after it; for example, a stored
                            // count of 3 plus 2 calculation exceptions and 1 failed row gives 6.
                            currRun.ExceptionCount += ExceptionAssetsOnUsageCalculation.Count + AssetsFailedForUsageUpdate;
                            // AssetsProcessedForUsage is the row count reported by the batch
                            // execute, not the number of assets queued.
                            currRun.AssetCount += AssetsProcessedForUsage;
                            // A failed run update is thrown rather than merged, so it is handled
                            // by the catch below, which logs it under the unexpected-error code.
                            Result runUpdateResult = currRun.Update();
                            if (!runUpdateResult.IsSuccess)
                                throw new ResultException(runUpdateResult);
                            result += runUpdateResult;
                        }
                    }

                    //if we're here then we made it all the way through the processing 
                    //of all assets contained in the collection, which means that no fatal errors occurred
                    //but some single assets might have failed.
                    if (result.IsSuccess)
                    {
                        // A clean overall result is replaced with a Fatal one when any asset set
                        // hasError, so the caller can tell a partial run from a full one.
                        if (hasError)
                            result = new Result(0L, ResultSeverity.Fatal, "At least one asset has encountered an error during processing");
                    }
                }
                catch (Exception ex)
                {
                    result += new Result(this, UnexpectedErrorCode, ResultSeverity.Error, ex);
                    result += ProcessLog.Save(1, result, "CalculateUsage:Invoke", Context.AverageMonthlyUsageRun.AverageMonthlyUsageRunKey, Context.User, UserExceptionProcessType.Generation, Context.AverageMonthlyUsageRun.Schedule.ScheduleKey);
                }
                finally
                {
                    Context.User.BatchFlags = ComponentBatchFlags.None;
                }
            }
            LastInvocationResult += result;
        }
        #endregion

        #region Implementation.

        Result ProcessSingleAsset(IComponent asset, ref bool hasError)
        {
            Result result = Result.Success;
            // The cast and the handler key read sit outside the try, so an exception from them
            // reaches the catch in Invoke and ends the loop there.
            IAvgMonthlyUsageAsset singleAsset = (IAvgMonthlyUsageAsset)asset;

            int evtHandlerDictionaryKey = Context.AverageMonthlyUsageRun.ConditionFormula.HandlerKey;
            double AverageMonthlyUsage = Welririx.Core.Business.NullDefault.DoubleDefault;

            try
            {
                //if a formula was given
                if (Context.AverageMonthlyUsageRun.ConditionFormula.HandlerKey > 1)
                {
                    result += CalculateUsageByFormula(singleAsset, evtHandlerDictionaryKey, ref hasError, out AverageMonthlyUsage);

                    // Only the formula path can produce the run-stopping code, so only its result
                    // is passed back to Invoke.
                    if (result.Code == RunStoppingErrorCode)
                        return result;
                }
                else
                {
                    result += CalculateUsageDefault(singleAsset, ref hasError, out AverageMonthlyUsage);
                }
            }
            catch (Exception ex)
            {
                // An unexpected exception for one asset is logged and flagged, but the method
                // still returns success so Invoke moves on to the next asset.
                hasError = true;
                result += new Result(this, UnexpectedErrorCode, ResultSeverity.Error, ex);
                result += ProcessLog.Save(1, result, "CalculateUsage:ProcessSingleAsset", Context.AverageMonthlyUsageRun.AverageMonthlyUsageRunKey, Context.User, UserExceptionProcessType.Generation, Context.AverageMonthlyUsageRun.Schedule.ScheduleKey);
            }
            return Result.Success;
        }

        /// <summary>
        /// Returns success or the process-log save result; the outcome for the asset is carried by
        /// which list it is added to and by hasError.
        /// </summary>
        Result CalculateUsageDefault(IAvgMonthlyUsageAsset usageAsset, ref bool hasError, out double AverageMonthlyUsage)
        {
            Result result = Result.Success;
            AverageMonthlyUsage = NullDefault.DoubleDefault;

            //Use readings aging up to a year from now
            usageAsset.GetReadings(365);

            //assess the validity of the readings and calculate the monthly usage
            if (usageAsset.CheckForAvgMonthlyUsageException() == AvgMonthlyUsageExceptions.NoException)
            {
                // Only assets that pass the exception check get a computed value and are queued
                // for the batch update; the others keep their stored usage.
                AverageMonthlyUsage = AverageMonthlyUsageService.CalculateUsage(usageAsset);
                usageAsset.AverageMonthlyUsage = AverageMonthlyUsage;
                AssetsToUpdateForUsage.Add(usageAsset);
                ServerApplication.LogEntry(ResultSeverity.Information, "CalculateUsageTask:Invoke Successfully completed for asset #" + usageAsset.AssetKey + ".");
            }
            //if it not the case, we move it to the exception set of assets and log the occurence.
            else
            {
                hasError = true;
                result = Result.Success; //Needed to reset state of Result.
                // The logged category is read from the asset's attributes after
                // CheckForAvgMonthlyUsageException has run, and the asset goes only to the
                // exception list.
                result += ProcessLog.Save(usageAsset.AssetKey, "Asset ID " + usageAsset.ID + " - Exception Category: " + Enum.GetName(typeof(AvgMonthlyUsageExceptions), usageAsset.AvgMonthlyUsageAttributes.ExceptionCategory), "AverageMonthlyUsageRun:CalculateUsageDefault", Context.AverageMonthlyUsageRun.AverageMonthlyUsageRunKey, Context.User, UserExceptionProcessType.Generation, Context.AverageMonthlyUsageRun.Schedule.ScheduleKey);
                ServerApplication.LogEntry(ResultSeverity.Warning, "Asset ID " + usageAsset.ID + " - Exception Category: " + Enum.GetName(typeof(AvgMonthlyUsageExceptions), usageAsset.AvgMonthlyUsageAttributes.ExceptionCategory) + "]");
                ExceptionAssetsOnUsageCalculation.Add(usageAsset);
            }

            return result;
        }

        /// <summary>
        /// Runs the event handler registered under handlerkey with the asset and reads the usage
        /// value it writes into a ref object. It then sorts the outcome into one of three: queued
        /// for update, set aside as an exception, or a run-stopping result that Invoke acts on.
        /// </summary>
        Result CalculateUsageByFormula(IAvgMonthlyUsageAsset usageAsset, int handlerkey, ref bool hasError, out double AverageMonthlyUsage)
        {
            Result result = Result.Success;
            AverageMonthlyUsage = NullDefault.DoubleDefault;
            object UserProvidedAverageMonthlyUsage = null;
            try
            {
                IEventHandler eventHandler = AverageMonthlyUsageService.GetDictionaryItem(handlerkey, Context.User);
                if (eventHandler != null)
                {
                    result = ServerApplication.InvokeSpecificEvent(eventHandler.HandlerKey, Context.User, ref UserProvidedAverageMonthlyUsage, usageAsset);
                }
                else
                {
                    // A missing handler is not run-stopping; it falls through to the final else
                    // below, so each asset is logged, added to the exceptions and reported with
                    // the unexpected-error code.
                    result += new Result(this, UnexpectedErrorCode, ResultSeverity.Error, "Event Handler does not exist. Unable to evaluate formula in EvaluateFormula(). StackTrace=" + Environment.StackTrace);
                }
            }
            catch (Exception ex)
            {
                hasError = true;
                // Any exception while looking up or invoking the handler is tagged run-stopping,
                // which makes ProcessSingleAsset and then Invoke return at once.
                result += new Result(this, RunStoppingErrorCode, ResultSeverity.Error, ex);
                result += ProcessLog.Save(usageAsset.AssetKey, "Asset ID " + usageAsset.ID + " - Error: " + Converter.ResultToString(result), "AverageMonthlyUsageRun:CalculateUsageByFormula", Context.AverageMonthlyUsageRun.AverageMonthlyUsageRunKey, Context.User, UserExceptionProcessType.Generation, Context.AverageMonthlyUsageRun.Schedule.ScheduleKey);
                return result;
            }

            if (result.IsSuccess && UserProvidedAverageMonthlyUsage != null)
            {
                // An asset the formula marks to skip is put on neither list and leaves hasError
                // unchanged, so it is neither updated nor counted.
                if (!usageAsset.AvgMonthlyUsageAttributes.SkipAsset)
                {
                    //Check for states that warrant moving the asset to the exceptions set.
                    if (usageAsset.AvgMonthlyUsageAttributes.AssetInException ||
                        usageAsset.AvgMonthlyUsageAttributes.ExceptionCategory != AvgMonthlyUsageExceptions.NoException)
                    {
                        result += ProcessLog.Save(usageAsset.AssetKey, "Asset ID " + usageAsset.ID + " - Exception Category: " + Enum.GetName(typeof(AvgMonthlyUsageExceptions), usageAsset.AvgMonthlyUsageAttributes.ExceptionCategory), "AverageMonthlyUsageRun:CalculateUsageByFormula", Context.AverageMonthlyUsageRun.AverageMonthlyUsageRunKey, Context.User, UserExceptionProcessType.Generation, Context.AverageMonthlyUsageRun.Schedule.ScheduleKey);
                        ServerApplication.LogEntry(ResultSeverity.Warning, "Asset ID " + usageAsset.ID + " - Exception Category: " + Enum.GetName(typeof(AvgMonthlyUsageExceptions), usageAsset.AvgMonthlyUsageAttributes.ExceptionCategory) + "]");
                        hasError = true;
                        ExceptionAssetsOnUsageCalculation.Add(usageAsset);
                    }
                    //Otherwise process normally.
                    else if (UserProvidedAverageMonthlyUsage != null) 
                    {
                        // The handler's value is converted from object to double here; it is only
                        // written to the table later, in UpdateUsage.
                        AverageMonthlyUsage = Converter.CastToDouble(UserProvidedAverageMonthlyUsage);
                        usageAsset.AverageMonthlyUsage = AverageMonthlyUsage;
                        AssetsToUpdateForUsage.Add(usageAsset);
                        ServerApplication.LogEntry(ResultSeverity.Information, "CalculateUsageTask:Invoke Successfully completed for asset #" + usageAsset.AssetKey + ".");
                    }
                }
            }
            else
            {
                // A handler that reports success but leaves the usage object null is turned into a
                // run-stopping error, so one such asset stops the whole run.
                if (result.IsSuccess)
                    result += new Result(this, RunStoppingErrorCode, ResultSeverity.Error, "Formula/EventHandler could not be invoked.");

                hasError = true;

                // The branches are tested in order: run-stopping code, the asset-exception code,
                // Fatal severity, and then any other failure.
                if (result.Code == RunStoppingErrorCode)
                {
                    result += ProcessLog.Save(usageAsset.AssetKey, "Asset ID " + usageAsset.ID + " - Error: " + Converter.ResultToString(result), "AverageMonthlyUsageRun:CalculateUsageByFormula", Context.AverageMonthlyUsageRun.AverageMonthlyUsageRunKey, Context.User, UserExceptionProcessType.Generation, Context.AverageMonthlyUsageRun.Schedule.ScheduleKey);
                    return result;
                }
                //if the asset could not be processed, log it and move it to the exception set.
                else if (result.Code == AssetExceptionErrorCode)
                {
                    // An asset-exception result is returned with its own code, which
                    // ProcessSingleAsset does not treat as run-stopping.
                    result += ProcessLog.Save(usageAsset.AssetKey, "Asset ID " + usageAsset.ID + " - Error: " + Converter.ResultToString(result), "AverageMonthlyUsageRun:CalculateUsageByFormula", Context.AverageMonthlyUsageRun.AverageMonthlyUsageRunKey, Context.User, UserExceptionProcessType.Generation, Context.AverageMonthlyUsageRun.Schedule.ScheduleKey);
                    ExceptionAssetsOnUsageCalculation.Add(usageAsset);
                }
                //if the formula reported a fatal severity, log it and report it as an error.
                else if (result.Severity == ResultSeverity.Fatal)
                {
                    result += ProcessLog.Save(usageAsset.AssetKey, "Asset ID " + usageAsset.ID + " - Error: " + Converter.ResultToString(result), "AverageMonthlyUsageRun:CalculateUsageByFormula", Context.AverageMonthlyUsageRun.AverageMonthlyUsageRunKey, Context.User, UserExceptionProcessType.Generation, Context.AverageMonthlyUsageRun.Schedule.ScheduleKey);
                    ExceptionAssetsOnUsageCalculation.Add(usageAsset);
                    // A Fatal result from the formula is rebuilt as an Error with the
                    // unexpected-error code, so a Fatal result never leaves this method.
                    result = new Result(UnexpectedErrorCode, ResultSeverity.Error, result.Description);
                }
                //otherwise, log the error. what has happened is that the Asset does not validate.
                else
                {
                    result += ProcessLog.Save(usageAsset.AssetKey, "Asset ID " + usageAsset.ID + " - Error: " + Converter.ResultToString(result), "AverageMonthlyUsageRun:CalculateUsageByFormula", Context.AverageMonthlyUsageRun.AverageMonthlyUsageRunKey, Context.User, UserExceptionProcessType.Generation, Context.AverageMonthlyUsageRun.Schedule.ScheduleKey);
                    ExceptionAssetsOnUsageCalculation.Add(usageAsset);
                    // Any other failure from the formula sets the asset aside and is reported with
                    // the unexpected-error code, so the run goes on with the other assets.
                    result = new Result(UnexpectedErrorCode, ResultSeverity.Error, result.Description);
                }
            }

            return result;
        }

        /// <summary>
        /// Builds a new run component, sets its key and reloads it from storage. The counter
        /// increments in Invoke are then applied to the stored values rather than to the context's
        /// instance.
        /// </summary>
        IAverageMonthlyUsageRun GetClonedAverageMonthlyUsageRun()
        {
            IAverageMonthlyUsageRun monthlyUsageRun = Context.AverageMonthlyUsageRun;
            monthlyUsageRun = ServerApplication.NewComponent<IAverageMonthlyUsageRun>(Context.User ?? UserSecurityService.CurrentUser);
            monthlyUsageRun.AverageMonthlyUsageRunKey = Context.AverageMonthlyUsageRun.AverageMonthlyUsageRunKey;
            // The load's result is passed to Assert, whose outcome, if it throws, is caught by the
            // catch block in Invoke.
            monthlyUsageRun.LoadByKey().Assert();
            return monthlyUsageRun;
        }
        #endregion

        #region BatchUpdateManagement
        /// <summary>
        /// Per-instance counters that start at zero and are added to the run's totals once, at the
        /// end of Invoke.
        /// </summary>
        int AssetsFailedForUsageUpdate { get; set; }

        int AssetsProcessedForUsage { get; set; }
        IUpdateSqlBuilder _builder;
        /// <summary>
        /// Created on first access and discarded after each execute, so every batch gets a fresh
        /// builder with its own AfterExecution handler.
        /// </summary>
        IUpdateSqlBuilder Builder
        {
            get
            {
                if (_builder == null)
                {
                    // Create a dummy asset to get around the limitations of a compile type attribute.
                    string assetMoniker = Context.AverageMonthlyUsageRun.AssetType.ComponentMoniker;
                    // A new component of the run's asset type is made only to read the schema
                    // owner and table name that the update targets.
                    IComponent asset = ServerApplication.NewComponent(assetMoniker, Context.User);
                    _builder = Context.User.UsersDefaultProvider.SqlBuilder.CreateUpdateBuilder(asset.GetTheSchemaTable().Owner.ToUpper(), asset.TableName.ToUpper());

                    // The handler is attached through the property, which is safe because _builder
                    // is already assigned and the null branch is not entered again.
                    Builder.AfterExecution += delegate (object source, SqlBuilderExecutionResultArgs args)
                    {
                        // Failures are mapped back to assets through AssociateWith in UpdateUsage,
                        // so each failed row is logged against its own asset.
                        IEnumerable<AssociatedObjectResult<IAvgMonthlyUsageAsset>> failures = args.GetResultFailures<IAvgMonthlyUsageAsset>();
                        foreach (AssociatedObjectResult<IAvgMonthlyUsageAsset> failure in failures)
                        {
                            LogFailures(failure.AssociatedObject);
                        }
                    };
                }
                return _builder;
            }
        }

        /// <summary>
        /// Runs from the builder's AfterExecution event; the count it increments is added to the
        /// run's exception count in Invoke.
        /// </summary>
        void LogFailures(IAvgMonthlyUsageAsset usageAsset)
        {
            ProcessLog.Save(usageAsset.AssetKey, usageAsset.ID + "- Error occurred while updating the usage.", "UpdateMonthlyUsage:LogFailures", Context.AverageMonthlyUsageRun.AverageMonthlyUsageRunKey, Context.User, UserExceptionProcessType.Generation, Context.AverageMonthlyUsageRun.Schedule.ScheduleKey);
            AssetsFailedForUsageUpdate += 1;
        }

        /// <summary>
        /// The parameter shares its name with the property and is what the loop reads. Each asset
        /// adds one row of values to the same builder, and all rows are sent in a single execute.
        /// </summary>
        Result UpdateUsage(IList<IAvgMonthlyUsageAsset> AssetsToUpdateForUsage)
        {
            Result result = Result.Success;
            try
            {
                if (AssetsToUpdateForUsage != null)
                {
                    foreach (IAvgMonthlyUsageAsset asset in AssetsToUpdateForUsage)
                    {
                        // The association must come before the values for that asset so a failing
                        // row can be traced back to it in the AfterExecution handler.
                        Builder.AssociateWith(asset);
                        Builder.SetValueFor("AVGMONUSG", asset.AverageMonthlyUsage);
                        Builder.SetValueFor("MODBY", Context.User.UserName, typeof(string));
                        // Every row gets the server's local time at the moment it is queued, so
                        // rows in one batch can differ slightly.
                        Builder.SetValueFor("MODDTTM", DateTime.Now, typeof(DateTime));
                        // The row is matched on COMPKEY equal to the asset key, through the named
                        // parameter wAssetKey.
                        ColumnValue wColumn = Builder.Where.SetColumn(new ColumnArrayValue("COMPKEY", typeof(int)));
                        wColumn.Value = asset.AssetKey;
                        wColumn.ParameterName = "wAssetKey";
                    }
                    // Runs even when the list is empty, in which case the builder is created and
                    // executed without queued rows.
                    result += UpdateAssetBatch();
                }
            }
            catch (Exception ex)
            {
                result += new Result(this, UnexpectedErrorCode, ResultSeverity.Error, ex);
                result += ProcessLog.Save(1, result, "UpdateMonthlyUsage:UpdateUsage", Context.AverageMonthlyUsageRun.AverageMonthlyUsageRunKey, Context.User, UserExceptionProcessType.Generation, Context.AverageMonthlyUsageRun.Schedule.ScheduleKey);
            }
            return result;
        }

        Result UpdateAssetBatch()
        {
            Result result = Result.Success;
            int rowsAffected = 0;
            // The execute raises AfterExecution, so LogFailures may already have updated
            // AssetsFailedForUsageUpdate by the time this call returns.
            result += Builder.Execute(false, ref rowsAffected);
            AssetsProcessedForUsage += rowsAffected;
            Builder.ClearValues();
            // The values are cleared and the builder dropped, so a later update starts a new
            // builder instead of resending these rows.
            _builder = null;
            return result;
        }

        #endregion

        /// <summary>
        /// Static, so a single lock covers all task instances in the process rather than each task.
        /// </summary>
        private static object _sync = new object();
    }
}
