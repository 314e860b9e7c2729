// Stand-in for the vendor framework's batch processing (Welririx.Core.BatchProcessing): batch tasks (a process
// class and its Condition XML, table TASK), schedules that start a task (table SCHEDULE), the task runner a
// batch process is handed (IWelririxBatchTask), and the batch manager's start of one schedule (BatchManager).
// Keys 1 of both tables are the null records (BatchProcessing.sql), so real tasks and schedules have keys > 1.
using System;
using System.IO;
using System.Xml.Serialization;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.BatchProcessing
{
    /// <summary>A batch process: a component the batch manager starts with a task runner.</summary>
    public interface IBatchProcess
    {
        Result Run(IWelririxBatchTask oTaskRunner);
        Result Halt(IWelririxBatchTask oTask);
        Result TimeExpired(IWelririxBatchTask oTask);
    }

    /// <summary>What the batch manager hands a process: the schedule that started it and the user it runs for.</summary>
    public interface IWelririxBatchTask
    {
        ISchedule Schedule { get; }
        IAccessUser User { get; }
    }

    public interface ITaskBase : IComponent
    {
        int TaskKey { get; set; }
        string Description { get; set; }
        string ClassName { get; set; }
        string Condition { get; set; }
        string RunNumber { get; set; }
        int ThreadCount { get; set; }
    }

    public interface ITask : ITaskBase
    {
        T GetCondition<T>();
        void SetCondition<T>(T condition);
        short GetThreadCount();
    }

    public interface IScheduleBase : IComponent
    {
        int ScheduleKey { get; set; }
    }

    public interface ISchedule : IScheduleBase
    {
        ITask Task { get; }
        string Description { get; set; }
    }

    internal static class BatchSchema
    {
        public static SchemaTable Table(string name, string commonId, params string[] columns)
        {
            var t = new SchemaTable { Name = name, CommonID = commonId, Owner = "Core", ProductFamily = "Core.BatchProcessing" };
            for (int i = 0; i < columns.Length; i += 3)
            {
                var c = new SchemaColumn { Name = columns[i], CommonID = columns[i + 1], DataType = columns[i + 2], ParentObject = t };
                t.Columns.Add(c.Name, c);
            }
            t.PrimaryKeyColl.Add(columns[0]);
            return t;
        }
    }

    /// <summary>A batch task: the process class the batch manager starts and its condition (XML of the process's settings).</summary>
    [Serializable]
    public class Task : Component, ITask
    {
        public class Data : ComponentData<Data>
        {
            public int TASKKEY;
            public string DESCRIPTION = "";
            public string CLASSNAME = "";
            public string CONDITION = "";
            public string RUNNUMBER = "";
            public int THREADCOUNT;
            public string ADDBY = "";
            public DateTime ADDDTTM;
            public string MODBY = "";
            public DateTime MODDTTM;
        }

        private static readonly SchemaTable TheSchema = BatchSchema.Table("TASK", "Task",
            "TASKKEY", "TaskKey", "I", "DESCRIPTION", "Description", "V", "CLASSNAME", "ClassName", "V",
            "CONDITION", "Condition", "V", "RUNNUMBER", "RunNumber", "V", "THREADCOUNT", "ThreadCount", "I",
            "ADDBY", "AddBy", "V", "ADDDTTM", "AddDateTime", "T", "MODBY", "ModBy", "V", "MODDTTM", "ModDateTime", "T");

        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }

        public int TaskKey
        {
            get { return _data.TASKKEY; }
            set { SetDataValue("TASKKEY", value); IsLoaded = false; NotifyParent(); }
        }

        public string Description { get { return Get<string>("DESCRIPTION"); } set { SetDataValue("DESCRIPTION", value); } }
        public string ClassName { get { return Get<string>("CLASSNAME"); } set { SetDataValue("CLASSNAME", value); } }
        public string Condition { get { return Get<string>("CONDITION"); } set { SetDataValue("CONDITION", value); } }
        public string RunNumber { get { return Get<string>("RUNNUMBER"); } set { SetDataValue("RUNNUMBER", value); } }
        public int ThreadCount { get { return Get<int>("THREADCOUNT"); } set { SetDataValue("THREADCOUNT", value); } }

        private T Get<T>(string column)
        {
            if (CanAutoLoad(column)) LoadByKey();
            return (T)_data.GetValue(column);
        }

        /// <summary>The condition read as a T (XML serialization).</summary>
        public T GetCondition<T>()
        {
            using (var reader = new StringReader(Condition ?? ""))
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
        }

        /// <summary>Writes CONDITION as the XML of T (saved by the next Update).</summary>
        public void SetCondition<T>(T condition)
        {
            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(T)).Serialize(writer, condition);
                Condition = writer.ToString();
            }
        }

        /// <summary>The worker threads the task may use (at least one).</summary>
        public short GetThreadCount() { return (short)Math.Max(1, ThreadCount); }
    }

    /// <summary>A schedule of the batch manager: it starts its task.</summary>
    [Serializable]
    public class Schedule : Component, ISchedule
    {
        public class Data : ComponentData<Data>
        {
            public int SCHEDULEKEY;
            public int TASKKEY;
            public string DESCRIPTION = "";
            public string ADDBY = "";
            public DateTime ADDDTTM;
            public string MODBY = "";
            public DateTime MODDTTM;
        }

        private static readonly SchemaTable TheSchema = BatchSchema.Table("SCHEDULE", "Schedule",
            "SCHEDULEKEY", "ScheduleKey", "I", "TASKKEY", "Task", "I", "DESCRIPTION", "Description", "V",
            "ADDBY", "AddBy", "V", "ADDDTTM", "AddDateTime", "T", "MODBY", "ModBy", "V", "MODDTTM", "ModDateTime", "T");

        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }

        public int ScheduleKey
        {
            get { return _data.SCHEDULEKEY; }
            set { SetDataValue("SCHEDULEKEY", value); IsLoaded = false; NotifyParent(); }
        }

        public string Description
        {
            get { if (CanAutoLoad("DESCRIPTION")) LoadByKey(); return _data.DESCRIPTION; }
            set { SetDataValue("DESCRIPTION", value); }
        }

        /// <summary>The schedule's task key (TASKKEY), as the host sets it.</summary>
        public int TaskKey
        {
            get { if (CanAutoLoad("TASKKEY")) LoadByKey(); return _data.TASKKEY; }
            set { SetDataValue("TASKKEY", value); }
        }

        /// <summary>The task this schedule starts.</summary>
        public ITask Task
        {
            get
            {
                IComponent child = null;
                var r = GetChild("Welririx.Core.BatchProcessing.Task", "Task", ref child, true);
                if (r.Code == ResultCode.NewInstance) ((ITask)child).TaskKey = TaskKey;
                return (ITask)child;
            }
        }
    }

    /// <summary>The task runner the batch manager hands a process.</summary>
    public class WelririxBatchTask : IWelririxBatchTask
    {
        public WelririxBatchTask(ISchedule schedule, IAccessUser user)
        {
            Schedule = schedule;
            User = user;
        }

        public ISchedule Schedule { get; private set; }
        public IAccessUser User { get; private set; }
    }

    /// <summary>The batch manager's start of a schedule: it loads the schedule and its task, creates the task's
    /// process class (CLASSNAME) for the signed-in user and calls its Run with a task runner.</summary>
    public static class BatchManager
    {
        public static Result RunSchedule(int scheduleKey)
        {
            var user = Welririx.Core.Security.UserSecurityService.CurrentUser;
            var schedule = new Schedule { UserInfo = user };
            schedule.ScheduleKey = scheduleKey;
            var result = schedule.LoadByKey();
            if (result.IsNoDataFound)
                return new Result(ResultCode.Component_ErrorNotFound, ResultSeverity.Error, "No batch schedule has the key " + scheduleKey + ".");
            var task = schedule.Task;
            result = task.LoadByKey();
            if (result.IsNoDataFound)
                return new Result(ResultCode.Component_ErrorNotFound, ResultSeverity.Error, "No batch task has the key " + schedule.TaskKey + ".");
            var process = ServerApplication.NewComponent(task.ClassName, user) as IBatchProcess;
            if (process == null)
                return new Result(ResultCode.Component_ErrorNotFound, ResultSeverity.Error, "The task's class " + task.ClassName + " is not a batch process.");
            return process.Run(new WelririxBatchTask(schedule, user));
        }
    }
}
