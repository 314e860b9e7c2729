namespace Welririx.AssetManagement.BatchProcesses.AvgMonthlyUsageGeneration {
  #region using
  using System;
  using System.Collections.Generic;

  using Welririx.Core;
  using Welririx.Core.Business;
  using Welririx.Core.BatchManager;
  using Welririx.Core.BatchManager.BatchTasks;
  using Welririx.Core.BatchManager.Generation;
  using Welririx.Core.Data;
  using Welririx.Core.BatchProcessing;
  using Welririx.Core.AccessControl;
  using Welririx.Billing.BillingCommon;
  using Welririx.AssetManagement.BatchProcesses.AvgMonthlyUsageGeneration.Tasks;
  #endregion
 
  /// <summary>
  /// Generator for the average monthly usage run; each task stage pulls one asset batch from
  /// AssetManager and wraps it in a CalculateUsage task until no batch remains or a task has
  /// failed.
  /// </summary>
  class AverageMonthlyUsageGenerator : WelririxGenerator<AverageMonthlyUsageContext> {
  
    readonly IAverageMonthlyUsageRun _averageMonthlyUsageRun;
    bool                    _hasErrorOccurred;
    Result                  _errorResult              = Result.Success;
    /// <summary>
    /// Static lock object shared by every generator instance; nothing in this class takes it.
    /// </summary>
    static object           _sync                     = new object();
    
    #region Constructors
    ///<summary>
    /// Initialize all of the properties of the AverageMonthlyUsageGenerator object
    ///</summary>
    ///<param name="averageMonthlyUsageRun">Average monthly usage run component to use for configurations</param>
    ///<param name="numberOfWorkers">Number of Workers to use for process</param>
    ///<param name="commitNumber">Number of records updated before committing</param>
    public AverageMonthlyUsageGenerator( IAverageMonthlyUsageRun averageMonthlyUsageRun, short numberOfWorkers, int commitNumber)
    : base( numberOfWorkers ) {

      if ( averageMonthlyUsageRun == null ) {
        throw new ArgumentNullException( "averageMonthlyUsageRun", "A valid averageMonthlyUsageRun component must be provided for the generation process" );
      }

      // A commit number of zero or less falls back to the system-wide maximum batch update limit
      // as the asset batch size.
      if(commitNumber <= NullDefault.IntDefault) {
        AssetManager.TaskBatchSize = ServerApplication.SysConfig.MaxBatchUpdateLimit;
      }
      else {
        AssetManager.TaskBatchSize = commitNumber;
      }
      // AssetManager is static, so this run's settings are set here for the whole process and
      // cleared again by Reset after Generate.
      AssetManager.AverageMonthlyUsageRun = averageMonthlyUsageRun;
      _averageMonthlyUsageRun = averageMonthlyUsageRun;
      // Sets the worker thread flag on the run while keeping any flags it already has.
      _averageMonthlyUsageRun.BatchFlags |= ComponentBatchFlags.UseWorkerThread;
      this.DefaultContext = new AverageMonthlyUsageContext( _averageMonthlyUsageRun.UserInfo );
      this.DefaultContext.AverageMonthlyUsageRun = averageMonthlyUsageRun;
    } // constructor (averageMonthlyUsageRun , number of workers)
    #endregion constructors
    
    #region public methods
    /// <summary>
    /// Runs the generator, then rethrows the first task failure once clean-up is done so the caller
    /// still sees the run as failed.
    /// </summary>
    public override void Generate() {
      try {
        base.Generate();
      } finally {
        // The batch flags and AssetManager state are cleared in the finally block, so a failed run
        // leaves no flags or static batch state for the next run.
        DefaultContext.User.BatchFlags = 0;
        AssetManager.Reset();
      }
      // Task errors are only recorded by OnTaskError during the run; they are raised here once the
      // base run has returned.
      if( _hasErrorOccurred ) {
        throw new ResultException( _errorResult );
      }
    }
    #endregion public methods
    #region protected methods
    /// <summary>
    /// Overridden base OnTaskError Partial to record error result and return failed result to monitor
    /// </summary>
    /// <param name="source"></param>
    /// <param name="e"></param>
    protected override void OnTaskError( object source, BatchTaskEventArgs e ) {
      ServerApplication.LogEntry( "AverageMonthlyusageGeneration: Average Monthly Run process ended with errors from task " + e.Task.GetType().Name );
      _hasErrorOccurred   = true;
      // The task is cast to WelririxContextTask; a task of any other type throws
      // InvalidCastException here. If more than one task fails, the last one's result is kept.
      _errorResult        = ( ( Welririx.Core.BatchManager.BatchTasks.WelririxContextTask )e.Task ).LastInvocationResult;
    }

    /// <summary>
    /// Override GetTasksToEnqueue to load asset collections and create tasks.
    /// </summary>
    /// <param name="stage"></param>
    /// <returns>Collection of tasks for each stage</returns>

    protected override List<IBatchTask> GetTasksToEnqueue( GeneratorStage stage  ) {
      // Returning null instead of an empty list is what tells the base generator to stop asking
      // for tasks.
      var result = new List<IBatchTask>();
      //We are only interested in the second stage
      if ( stage == GeneratorStage.Tasks ) {
        // Create a separate user to retrieve the assets.
        var newUser = WelririxUtilities.CreateAccessUser( _averageMonthlyUsageRun.UserInfo.UsersDefaultProvider.Clone() as CDBProvider, _averageMonthlyUsageRun.UserInfo.UserName );
        // Assets are read through a separate access user built from a clone of the run user's
        // provider, so this read uses its own provider object.
        try {
            //If there was an error previously we will not continue to create tasks
            if ( !_hasErrorOccurred && AssetManager.HasMoreAssets ) {
              // Each call takes at most one batch, so the generator is called again for every
              // batch until HasMoreAssets is false.
              var nextBatch = AssetManager.GetNextAssetBatch( newUser );
              // An empty or null batch adds no task, so the generator finishes even if
              // HasMoreAssets was still true.
              if (nextBatch != null && nextBatch.Count > 0) {
                CalculateUsage calculateUsage = new CalculateUsage( nextBatch );
                result.Add( calculateUsage );
              }
            }

        } catch ( Exception ex ) {
          Result r = new Result( this, ExceptionProcessKeys.UnhandledException, ResultSeverity.Fatal, ex );
          // The failure is logged against the run and its schedule before rethrowing, so the run
          // log shows it even though the caller gets the exception.
          r += ProcessLog.Save( 1, r, "AssetManager:GetNextAssetBatch",
            _averageMonthlyUsageRun.AverageMonthlyUsageRunKey, newUser,
            UserExceptionProcessType.AssetManagementGeneration, _averageMonthlyUsageRun.Schedule.ScheduleKey );
          throw;
        }
      }
      return result.Count > 0 ? result : null; // return null to finish generator;
    }
    /// <summary>
    /// Overridden on base OnAfterTaskInvoked; defers to the base implementation.
    /// </summary>
    /// <param name="source"></param>
    /// <param name="e"></param>
    protected override void OnAfterTaskInvoked( object source, WorkerEventArgs e ) {
      base.OnAfterTaskInvoked( source, e );
    }
    #endregion protected methods
  } // AverageMonthlyUsageGenerator
} // namespace Welririx.AssetManagement.BatchProcesses.AvgMonthlyUsageGeneration
