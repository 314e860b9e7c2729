// Stand-in for the vendor framework's attachments (Welririx.Core.Attachments): an attachment (a file name and a
// description, table ATTCHMT) and the base of the link components that tie an attachment to a record.
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.Attachments
{
    public interface IAttachmentBase : IComponent
    {
        int AttachmentKey { get; set; }
        string FileName { get; set; }
        string Description { get; set; }
    }

    public interface IAttachment : IAttachmentBase
    {
    }

    /// <summary>An attachment: a row of ATTCHMT.</summary>
    [Serializable]
    public class Attachment : Component, IAttachment
    {
        public class Data : ComponentData<Data>
        {
            public int ATTCHMTKEY;
            public string FILENAME;
            public string DESCRIPT;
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
                var t = new SchemaTable { Name = "ATTCHMT", CommonID = "Attachment", Owner = "Core" };
                foreach (var c in new[] { "ATTCHMTKEY:AttachmentKey:I", "FILENAME:FileName:V", "DESCRIPT:Description:V", "ADDBY:AddedBy:V",
                             "ADDDTTM:AddedDateTime:T", "MODBY:ModifiedBy:V", "MODDTTM:ModifiedDateTime:T" })
                {
                    var p = c.Split(':');
                    t.Columns.Add(p[0], new SchemaColumn { Name = p[0], CommonID = p[1], DataType = p[2], ParentObject = t });
                }
                t.PrimaryKeyColl.Add("ATTCHMTKEY");
                _schema = t;
            }
            oTable = _schema;
            return Result.Success;
        }

        public int AttachmentKey { get { return _data.ATTCHMTKEY; } set { SetDataValue("ATTCHMTKEY", value); } }
        public string FileName { get { Auto("FILENAME"); return _data.FILENAME; } set { SetDataValue("FILENAME", value); } }
        public string Description { get { Auto("DESCRIPT"); return _data.DESCRIPT; } set { SetDataValue("DESCRIPT", value); } }

        private void Auto(string column) { if (CanAutoLoad(column)) LoadByKey(); }
    }

    /// <summary>The base of a component that links an attachment to a record.</summary>
    [Serializable]
    public abstract class AttachmentLink : Component
    {
        protected AttachmentLink() { }
        protected AttachmentLink(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>The base of a collection of attachment links.</summary>
    [Serializable]
    public abstract class AttachmentLinkCollection : ComponentCollection
    {
        protected AttachmentLinkCollection() { }
        protected AttachmentLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
