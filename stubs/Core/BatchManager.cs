// Stand-in for the vendor framework's batch manager (Welririx.Core.BatchManager): a generator (WelririxGenerator<T>)
// that asks its subclass for tasks stage by stage and runs them on worker threads, the tasks (WelririxContextTask)
// and their context, the process log (table PROCESSLOG) and the run summary, the update SQL builder
// (CreateUpdateBuilder: one UPDATE a row of values, keyed by a column of the WHERE), and the user's provider.
// The stand-in has one SQLite connection: the workers take turns on it (one task touches the database at a time).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Welririx.Core.AccessControl;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.StmtHandler.SqlBuilder;

namespace Welririx.Core.BatchManager.BatchTasks
{
    /// <summary>A unit of work the generator's workers run.</summary>
    public interface IBatchTask
    {
        void Invoke();
        bool IsHalting { get; }
        Result LastInvocationResult { get; set; }
    }

    /// <summary>A task that carries a generation context (set by the generator where the task was made without one).</summary>
    public abstract class WelririxContextTask : IBatchTask
    {
        protected WelririxContextTask() { }

        protected WelririxContextTask(object context) { Context = context; }

        public object Context { get; set; }

        /// <summary>Set when the generator stops: a task ends its loop early.</summary>
        public bool IsHalting { get; set; }

        public Result LastInvocationResult { get; set; } = Result.Success;

        public abstract void Invoke();
    }
}

namespace Welririx.Core.BatchManager.Generation.Context
{
    /// <summary>The context a generator hands its tasks: the user they run for.</summary>
    public class DefaultGenerationContext<T> where T : DefaultGenerationContext<T>
    {
        public DefaultGenerationContext(IAccessUser user) { User = user; }

        public IAccessUser User { get; set; }
    }
}

namespace Welririx.Core.BatchManager.Generation
{
    /// <summary>The stages a generator goes through; the subclass gives tasks for the stages it wants.</summary>
    public enum GeneratorStage
    {
        Setup,
        Tasks,
        Cleanup
    }

    public class BatchTaskEventArgs : EventArgs
    {
        public BatchTaskEventArgs(IBatchTask task) { Task = task; }
        public IBatchTask Task { get; private set; }
    }

    public class WorkerEventArgs : EventArgs
    {
        public WorkerEventArgs(int worker, IBatchTask task) { Worker = worker; Task = task; }
        public int Worker { get; private set; }
        public IBatchTask Task { get; private set; }
    }

    /// <summary>
    /// A batch generator: for each stage it asks GetTasksToEnqueue for tasks until it answers null, and its worker
    /// threads invoke them. A task whose result failed is reported to OnTaskError; LastInvocationResult gathers the
    /// results of all tasks.
    /// </summary>
    public abstract class WelririxGenerator<TContext> where TContext : class
    {
        private static readonly object DatabaseTurn = new object();
        private readonly short _workers;
        private readonly object _resultSync = new object();

        protected WelririxGenerator(short numberOfWorkers)
        {
            _workers = numberOfWorkers < 1 ? (short)1 : numberOfWorkers;
        }

        public TContext DefaultContext { get; set; }

        public Result LastInvocationResult { get; private set; } = Result.Success;

        protected abstract List<IBatchTask> GetTasksToEnqueue(GeneratorStage stage);

        protected virtual void OnTaskError(object source, BatchTaskEventArgs e) { }

        protected virtual void OnAfterTaskInvoked(object source, WorkerEventArgs e) { }

        public virtual void Generate()
        {
            foreach (GeneratorStage stage in Enum.GetValues(typeof(GeneratorStage)))
            {
                using (var queue = new BlockingCollection<IBatchTask>())
                {
                    var threads = Enumerable.Range(1, _workers).Select(n => new Thread(() => Work(n, queue)) { IsBackground = true, Name = "Worker " + n }).ToList();
                    threads.ForEach(t => t.Start());
                    try
                    {
                        while (true)
                        {
                            List<IBatchTask> tasks;
                            lock (DatabaseTurn) tasks = GetTasksToEnqueue(stage);
                            if (tasks == null) break;
                            foreach (var task in tasks)
                            {
                                var contextTask = task as WelririxContextTask;
                                if (contextTask != null && contextTask.Context == null) contextTask.Context = DefaultContext;
                                queue.Add(task);
                            }
                        }
                    }
                    finally
                    {
                        queue.CompleteAdding();
                        threads.ForEach(t => t.Join());
                    }
                }
            }
        }

        private void Work(int worker, BlockingCollection<IBatchTask> queue)
        {
            foreach (var task in queue.GetConsumingEnumerable())
            {
                lock (DatabaseTurn)
                {
                    try
                    {
                        task.Invoke();
                    }
                    catch (Exception ex)
                    {
                        task.LastInvocationResult = (task.LastInvocationResult ?? Result.Success) + new Result(ExceptionProcessKeys.UnhandledException, ResultSeverity.Fatal, ex);
                    }
                    var result = task.LastInvocationResult ?? Result.Success;
                    lock (_resultSync) LastInvocationResult = LastInvocationResult + result;
                    if (!result.IsSuccess) OnTaskError(this, new BatchTaskEventArgs(task));
                    OnAfterTaskInvoked(this, new WorkerEventArgs(worker, task));
                }
            }
        }
    }
}

namespace Welririx.Core.BatchManager
{
    /// <summary>The kind of process an entry of the process log belongs to.</summary>
    public enum UserExceptionProcessType
    {
        Generation = 1,
        AssetManagementGeneration = 2
    }

    /// <summary>The process log (PROCESSLOG): one row a message of a batch run, with the record it is about.</summary>
    public static class ProcessLog
    {
        /// <summary>Logs the messages of RESULT for the record RECORDKEY of the run RUNKEY.</summary>
        public static Result Save(int recordKey, Result result, string source, int runKey, IAccessUser user, UserExceptionProcessType type, int scheduleKey)
        {
            return Save(recordKey, result == null ? "" : result.Description, source, runKey, user, type, scheduleKey);
        }

        /// <summary>Logs MESSAGE for the record RECORDKEY of the run RUNKEY.</summary>
        public static Result Save(int recordKey, string message, string source, int runKey, IAccessUser user, UserExceptionProcessType type, int scheduleKey)
        {
            try
            {
                Database.Execute("INSERT INTO PROCESSLOG (RUNKEY, SCHEDULEKEY, PROCESSTYPE, RECORDKEY, SOURCE, MESSAGE, ADDBY, ADDDTTM) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                    runKey, scheduleKey, (int)type, recordKey, source, message, user == null ? "" : user.UserName, ServerApplication.GetDateNow());
                return Result.Success;
            }
            catch (Exception ex)
            {
                return new Result(ExceptionProcessKeys.UnhandledException, ResultSeverity.Error, ex);
            }
        }
    }
}

namespace Welririx.Core.BatchManager.Logging
{
    /// <summary>The summary lines of a batch run (standard output, as the batch manager's log shows them).</summary>
    public static class BatchManagerLog
    {
        public static void LogSummary(string label, string value)
        {
            Console.WriteLine("SUMMARY " + label + ": " + value);
        }
    }
}

namespace Welririx.Core
{
    /// <summary>The framework's codes of batch process errors.</summary>
    public static class ExceptionProcessKeys
    {
        public const long UnhandledException = 28900;
    }

    /// <summary>The server's system settings.</summary>
    public class SysConfig
    {
        /// <summary>The most rows a batch updates at a time.</summary>
        public int MaxBatchUpdateLimit { get; set; } = 500;
    }

    public static partial class ServerApplication
    {
        public static SysConfig SysConfig { get; } = new SysConfig();

        /// <summary>Writes an information entry to the server log.</summary>
        public static void LogEntry(string message) { LogEntry(ResultSeverity.Information, message); }
    }

    public static class WelririxUtilities
    {
        /// <summary>A user of that name on the given provider (the stand-in's one database).</summary>
        public static IAccessUser CreateAccessUser(CDBProvider provider, string userName)
        {
            var current = Welririx.Core.Security.UserSecurityService.CurrentUser;
            return new UserInfo(userName, current == null ? null : current.Employee.EmployeeID, current == null ? null : current.Database);
        }
    }
}

namespace Welririx.Core.Data
{
    /// <summary>A user's database provider: the SQL builders work on its database.</summary>
    public class CDBProvider : DataProvider, ICloneable
    {
        public SqlBuilderFactory SqlBuilder { get; } = new SqlBuilderFactory();
        public object Clone() { return new CDBProvider(); }
    }
}

namespace Welririx.Core.Data.StmtHandler.SqlBuilder
{
    public class SqlBuilderFactory
    {
        public IUpdateSqlBuilder CreateUpdateBuilder(string owner, string table) { return new UpdateSqlBuilder(owner, table); }
    }

    /// <summary>A column of a statement and its value (named parameter).</summary>
    public class ColumnValue
    {
        public ColumnValue(string column, Type type) { Column = column; Type = type; }
        public string Column { get; private set; }
        public Type Type { get; private set; }
        public object Value { get; set; }
        public string ParameterName { get; set; }
    }

    /// <summary>A WHERE column that takes one value a row of the statement.</summary>
    public class ColumnArrayValue : ColumnValue
    {
        public ColumnArrayValue(string column, Type type) : base(column, type) { }
    }

    /// <summary>The WHERE of an update: the key column of the current row.</summary>
    public class WhereClause
    {
        private readonly UpdateSqlBuilder _builder;
        internal WhereClause(UpdateSqlBuilder builder) { _builder = builder; }

        public ColumnValue SetColumn(ColumnValue column)
        {
            _builder.Current.Where[column.Column] = column;
            return column;
        }
    }

    public class AssociatedObjectResult<T>
    {
        public T AssociatedObject { get; set; }
        public Result Result { get; set; }
    }

    public class SqlBuilderExecutionResultArgs : EventArgs
    {
        internal List<Tuple<object, Result>> Rows = new List<Tuple<object, Result>>();

        /// <summary>The rows that failed (or changed nothing), with the object each was associated with.</summary>
        public IEnumerable<AssociatedObjectResult<T>> GetResultFailures<T>()
        {
            return Rows.Where(r => !r.Item2.IsSuccess && r.Item1 is T).Select(r => new AssociatedObjectResult<T> { AssociatedObject = (T)r.Item1, Result = r.Item2 }).ToList();
        }
    }

    public delegate void SqlBuilderExecutionHandler(object source, SqlBuilderExecutionResultArgs args);

    public interface IUpdateSqlBuilder
    {
        WhereClause Where { get; }
        void AssociateWith(object item);
        void SetValueFor(string column, object value);
        void SetValueFor(string column, object value, Type type);
        Result Execute(bool inTransaction, ref int rowsAffected);
        void ClearValues();
        event SqlBuilderExecutionHandler AfterExecution;
    }

    /// <summary>
    /// Builds UPDATE TABLE SET ... WHERE KEY = ... for rows of values: AssociateWith starts a row (for an object),
    /// SetValueFor and Where.SetColumn fill it. Execute runs one statement a row (values as parameters), counts the
    /// rows changed and reports the rows that failed or changed nothing to AfterExecution.
    /// </summary>
    public class UpdateSqlBuilder : IUpdateSqlBuilder
    {
        internal class Row
        {
            public object Item;
            public Dictionary<string, object> Values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            public Dictionary<string, ColumnValue> Where = new Dictionary<string, ColumnValue>(StringComparer.OrdinalIgnoreCase);
        }

        private readonly List<Row> _rows = new List<Row>();

        public UpdateSqlBuilder(string owner, string table)
        {
            Owner = owner;
            Table = table;
            Where = new WhereClause(this);
        }

        public string Owner { get; private set; }
        public string Table { get; private set; }
        public WhereClause Where { get; private set; }
        public event SqlBuilderExecutionHandler AfterExecution;

        internal Row Current
        {
            get { if (_rows.Count == 0) _rows.Add(new Row()); return _rows[_rows.Count - 1]; }
        }

        public void AssociateWith(object item) { _rows.Add(new Row { Item = item }); }
        public void SetValueFor(string column, object value) { Current.Values[column] = value; }
        public void SetValueFor(string column, object value, Type type) { Current.Values[column] = value; }
        public void ClearValues() { _rows.Clear(); }

        public Result Execute(bool inTransaction, ref int rowsAffected)
        {
            var result = Result.Success;
            var args = new SqlBuilderExecutionResultArgs();
            foreach (var row in _rows.Where(r => r.Values.Count > 0))
            {
                var values = new List<object>();
                var set = string.Join(", ", row.Values.Select(v => { values.Add(v.Value); return v.Key + " = @p" + (values.Count - 1); }));
                var where = string.Join(" AND ", row.Where.Values.Select(w => { values.Add(w.Value); return w.Column + " = @p" + (values.Count - 1); }));
                var sql = "UPDATE " + Table + " SET " + set + (where.Length > 0 ? " WHERE " + where : "");
                Result rowResult;
                try
                {
                    int n = Database.Execute(sql, values.ToArray());
                    rowsAffected += n;
                    rowResult = n > 0 ? Result.Success : new Result(ResultCode.Component_ErrorUpdatingObjectSQL, ResultSeverity.Error, "No row of " + Table + " was updated.");
                }
                catch (Exception ex)
                {
                    rowResult = new Result(ResultCode.Component_ErrorUpdatingObjectSQL, ResultSeverity.Error, ex);
                }
                args.Rows.Add(Tuple.Create(row.Item, rowResult));
            }
            var handler = AfterExecution;
            if (handler != null) handler(this, args);
            return result;
        }
    }
}
