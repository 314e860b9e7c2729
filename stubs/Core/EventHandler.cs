// Stand-in for the vendor framework (Welririx.Core): the event handler component, a row of EVENTHANDLER
// (Events.sql) that names a public static method by class and method name; ServerApplication.InvokeSpecificEvent
// runs it by its key.
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
    /// <summary>
    /// Holds one EVENTHANDLER row of four columns keyed by HANDLERKEY; its schema is built once and
    /// cached statically for all instances. Setting HandlerKey clears IsLoaded, and the text
    /// getters call LoadByKey first when CanAutoLoad allows.
    /// </summary>
    [Serializable]
    public class EventHandler : Component, IEventHandler
    {
        public class Data : ComponentData<Data>
        {
            public int HANDLERKEY;
            public string DESCRIPTION = "";
            public string CLASSNAME = "";
            public string METHODNAME = "";
        }

        private static SchemaTable _schema;
        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            if (_schema == null)
            {
                var t = new SchemaTable { Name = "EVENTHANDLER", CommonID = "EventHandler", Owner = "Core", ProductFamily = "Core" };
                foreach (var c in new[] { "HANDLERKEY:HandlerKey:I", "DESCRIPTION:Description:V", "CLASSNAME:ClassName:V", "METHODNAME:MethodName:V" })
                {
                    var p = c.Split(':');
                    t.Columns.Add(p[0], new SchemaColumn { Name = p[0], CommonID = p[1], DataType = p[2], ParentObject = t });
                }
                t.PrimaryKeyColl.Add("HANDLERKEY");
                _schema = t;
            }
            oTable = _schema;
            return Result.Success;
        }

        public int HandlerKey
        {
            get { return _data.HANDLERKEY; }
            set { SetDataValue("HANDLERKEY", value); IsLoaded = false; NotifyParent(); }
        }

        public string Description { get { return Get("DESCRIPTION"); } set { SetDataValue("DESCRIPTION", value); } }
        public string ClassName { get { return Get("CLASSNAME"); } set { SetDataValue("CLASSNAME", value); } }
        public string MethodName { get { return Get("METHODNAME"); } set { SetDataValue("METHODNAME", value); } }

        private string Get(string column)
        {
            if (CanAutoLoad(column)) LoadByKey();
            return (string)_data.GetValue(column);
        }
    }
}
