// Stand-in for the vendor batch manager (Welririx.Core.BatchProcessing): a task (table BATCHTASK) whose
// Condition holds the XML options of a batch process, the schedule that starts it, and the interface of a
// batch process the manager runs (Run, Halt, TimeExpired). Part F writes the members its batch calls.
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.BatchProcessing
{
    public interface ITask : IComponent
    {
        int TaskKey { get; set; }
        string Condition { get; set; }
    }

    /// <summary>A batch task: its options (Condition, XML) by key.</summary>
    [Serializable]
    public class Task : Component, ITask
    {
        public class Data : ComponentData<Data>
        {
            public int TASKKEY;
            public string DESCRIPTION;
            public string CONDITION;
            public string ADDBY;
            public DateTime ADDDTTM;
            public string MODBY;
            public DateTime MODDTTM;
            public override int GetColumnIndex(string name) { return 0; }
        }

        private static SchemaTable _schema;
        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            if (_schema == null)
            {
                var t = new SchemaTable { Name = "BATCHTASK", CommonID = "Task", Owner = "Core" };
                foreach (var c in new[] { "TASKKEY:TaskKey:I", "DESCRIPTION:Description:V", "CONDITION:Condition:V", "ADDBY:AddedBy:V",
                             "ADDDTTM:AddedDateTime:T", "MODBY:ModifiedBy:V", "MODDTTM:ModifiedDateTime:T" })
                {
                    var p = c.Split(':');
                    t.Columns.Add(p[0], new SchemaColumn { Name = p[0], CommonID = p[1], DataType = p[2], ParentObject = t });
                }
                t.PrimaryKeyColl.Add("TASKKEY");
                _schema = t;
            }
            oTable = _schema;
            return Result.Success;
        }

        public int TaskKey { get { return _data.TASKKEY; } set { SetDataValue("TASKKEY", value); } }
        public string Description { get { Auto("DESCRIPTION"); return _data.DESCRIPTION; } set { SetDataValue("DESCRIPTION", value); } }
        public string Condition { get { Auto("CONDITION"); return _data.CONDITION; } set { SetDataValue("CONDITION", value); } }

        private void Auto(string column) { if (CanAutoLoad(column)) LoadByKey(); }
    }

    /// <summary>The schedule that starts a task.</summary>
    public interface ISchedule
    {
        int ScheduleKey { get; }
        ITask Task { get; }
    }

    /// <summary>A task as the batch manager hands it to a batch process.</summary>
    public interface IWelririxBatchTask
    {
        ISchedule Schedule { get; }
    }

    /// <summary>A batch process: the batch manager runs it for a task.</summary>
    public interface IBatchProcess
    {
        Result Run(IWelririxBatchTask task);
        Result Halt(IWelririxBatchTask task);
        Result TimeExpired(IWelririxBatchTask task);
    }

    /// <summary>What the batch manager hands to a process: the schedule SCHEDULEKEY of the task TASKKEY.</summary>
    public class BatchTaskRun : IWelririxBatchTask, ISchedule
    {
        public BatchTaskRun(int scheduleKey, ITask task) { ScheduleKey = scheduleKey; Task = task; }
        public ISchedule Schedule { get { return this; } }
        public int ScheduleKey { get; private set; }
        public ITask Task { get; private set; }

        /// <summary>Starts the batch process MONIKER for the task TASKKEY, as the batch manager does.</summary>
        public static Result Start(string moniker, int scheduleKey, int taskKey)
        {
            var user = Welririx.Core.Security.UserSecurityService.CurrentUser;
            var process = ServerApplication.NewComponent(moniker, user) as IBatchProcess;
            if (process == null)
                return new Result(ResultCode.Component_ErrorNotFound, ResultSeverity.Error, "No batch process is named " + moniker + ".");
            var task = ServerApplication.NewComponent(typeof(Task).FullName, user) as ITask;
            task.TaskKey = taskKey;
            return process.Run(new BatchTaskRun(scheduleKey, task));
        }
    }
}
