// Stand-in for the vendor framework (Welririx.Core): the event handler component, a row of EVENTHANDLER (its key,
// a description and the class and static method InvokeSpecificEvent calls), as an inspection index names its curve
// handler by key.
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
    [Serializable]
    public class EventHandler : Component, IEventHandler
    {
        public class Data : ComponentData<Data>
        {
            public int HANDLERKEY;
            public string DESCRIPTION;
            public string CLASSNAME;
            public string METHODNAME;
            public override int GetColumnIndex(string name) { return 0; }
        }

        private static SchemaTable _schema;
        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            if (_schema == null)
            {
                var t = new SchemaTable { Name = "EVENTHANDLER", CommonID = "EventHandler", Owner = "Core", Moniker = typeof(EventHandler).FullName };
                foreach (var c in new[] { "HANDLERKEY:HandlerKey:I", "DESCRIPTION:Description:V", "CLASSNAME:ClassName:V", "METHODNAME:MethodName:V" })
                {
                    var p = c.Split(':');
                    t.Columns.Add(p[0], new SchemaColumn { Name = p[0], CommonID = p[1], DataType = p[2], ParentObject = t });
                }
                t.PrimaryKeyColl.Add("HANDLERKEY");
                t.HasNullRec = true;
                _schema = t;
            }
            oTable = _schema;
            return Result.Success;
        }

        public int HandlerKey { get { return _data.HANDLERKEY; } set { SetDataValue("HANDLERKEY", value); } }
        public string Description { get { if (CanAutoLoad("DESCRIPTION")) LoadByKey(); return _data.DESCRIPTION; } set { SetDataValue("DESCRIPTION", value); } }
        public string ClassName { get { if (CanAutoLoad("CLASSNAME")) LoadByKey(); return _data.CLASSNAME; } set { SetDataValue("CLASSNAME", value); } }
        public string MethodName { get { if (CanAutoLoad("METHODNAME")) LoadByKey(); return _data.METHODNAME; } set { SetDataValue("METHODNAME", value); } }
    }
}
