// Stand-in for the vendor framework (Welririx.Core.Attachments): an attachment (a file a record carries, table
// ATTCHMT) and the link components that join an attachment to a record of another table (e.g. ATTCHMTCOMP).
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

    /// <summary>An attachment: a row of ATTCHMT keyed by ATTCHMTKEY.</summary>
    [Serializable]
    public class Attachment : Component, IAttachment
    {
        public class Data : ComponentData<Data>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            public int ATTCHMTKEY;
            public string FILENAME;
            public string DESCRIPT;
            public string MODBY;
            public DateTime MODDTTM;
        }

        private static readonly SchemaTable TheSchema = Build();
        private readonly Data _data = new Data();

        private static SchemaTable Build()
        {
            var t = new SchemaTable { Name = "ATTCHMT", CommonID = "Attachment", Owner = "Core", Moniker = typeof(Attachment).FullName };
            foreach (var c in new[] { "ATTCHMTKEY:AttachmentKey:I", "FILENAME:FileName:V", "DESCRIPT:Description:V", "ADDBY:AddedBy:V",
                         "ADDDTTM:AddedDateTime:T", "MODBY:LastModifiedBy:V", "MODDTTM:LastModifiedDateTime:T" })
            {
                var p = c.Split(':');
                t.Columns.Add(p[0], new SchemaColumn { Name = p[0], CommonID = p[1], DataType = p[2], ParentObject = t });
            }
            t.PrimaryKeyColl.Add("ATTCHMTKEY");
            return t;
        }

        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }

        public int AttachmentKey { get { return _data.ATTCHMTKEY; } set { SetDataValue("ATTCHMTKEY", value); IsLoaded = false; NotifyParent(); } }
        public string FileName { get { if (CanAutoLoad("FILENAME")) LoadByKey(); return _data.FILENAME; } set { SetDataValue("FILENAME", value); } }
        public string Description { get { if (CanAutoLoad("DESCRIPT")) LoadByKey(); return _data.DESCRIPT; } set { SetDataValue("DESCRIPT", value); } }

        /// <summary>An attachment needs its file name.</summary>
        protected override Result CheckAllRequired()
        {
            var result = base.CheckAllRequired();
            if (IsNull("FILENAME"))
                result.Add(new Result(ResultCode.Component_ErrorRequired, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "FILENAME", "ATTCHMT")));
            return result;
        }
    }

    /// <summary>The base of a generated link between an attachment and a record: a row of a link table keyed by both.</summary>
    [Serializable]
    public abstract class AttachmentLink : LinkComponent
    {
        protected AttachmentLink() { }
        protected AttachmentLink(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>The base of a generated collection of attachment links.</summary>
    [Serializable]
    public abstract class AttachmentLinkCollection : LinkComponentCollection
    {
        protected AttachmentLinkCollection() { }
        protected AttachmentLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
