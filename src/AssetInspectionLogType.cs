/*
 * Defines the code component for the ASSETINSPLOGTYPE table, which holds a code, a description and
 * effective and expire dates. Both constructors bind the component to that table and its key
 * columns with Init, then set defaults. GetTheSchemaTable builds the table's schema on first use
 * and hands the same instance to every later caller. Add runs AddInternal inside the transaction
 * A_AssetInspectionLogType, committing when it succeeds and rolling back when it fails.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the code component AssetInspectionLogType.</summary>
    public interface IAssetInspectionLogTypeBase : IComponentCode
    {
    }

    /// <summary>The interface of AssetInspectionLogType.</summary>
    public interface IAssetInspectionLogType : IAssetInspectionLogTypeBase
    {
    }

    /// <summary>
    /// A type of inspection log entry (table ASSETINSPLOGTYPE, code and description), the code an inspection log
    /// entry's LogType refers to. Its collection is missing from src/ and so was its class: written here in the
    /// style of the other code components.
    /// </summary>
    [Serializable]
    public class AssetInspectionLogType : ComponentCode, IAssetInspectionLogType
    {
        public class AssetInspectionLogTypeData : ComponentCodeData<AssetInspectionLogTypeData>
        {
            public override int GetColumnIndex(string name) { return 0; }
        }

        /// <summary>
        /// Built on the first GetTheSchemaTable call and shared by every instance afterwards.
        /// </summary>
        private static SchemaTable m_SchemaTable;
        private readonly AssetInspectionLogTypeData _data = new AssetInspectionLogTypeData();

        public AssetInspectionLogType()
        {
            // Arguments are the table, the common ID, then the code, description, effective date
            // and expire date columns; defaults are set only once the component is bound to them.
            Init("ASSETINSPLOGTYPE", "AssetInspectionLogType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            SetDefaultValues();
        }

        /// <summary>
        /// The base restores the serialized state first; the same binding and defaults as the
        /// parameterless constructor follow.
        /// </summary>
        public AssetInspectionLogType(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            Init("ASSETINSPLOGTYPE", "AssetInspectionLogType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            SetDefaultValues();
        }

        public override IComponentData UnderlyingDataStore { get { return _data; } }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            if (m_SchemaTable == null)
            {
                var t = new SchemaTable { Name = "ASSETINSPLOGTYPE", Owner = "AssetManagement", CommonID = "AssetInspectionLogType",
                    Moniker = "Welririx.AssetManagement.AssetInspectionLogType", TableType = TableType.Table, HasNullRec = true };
                // Each entry is column name, common ID and data type joined by colons, so
                // "CODE:Code:V" becomes a column named CODE with common ID Code and data type V.
                foreach (var c in new[] { "ADDBY:AddedBy:V", "ADDDTTM:AddedDateTime:T", "CODE:Code:V", "DESCRIPT:Description:V",
                             "EFFDATE:EffectiveDate:T", "EXPDATE:ExpireDate:T", "MODBY:ModifiedBy:V", "MODDTTM:ModifiedDateTime:T" })
                {
                    var p = c.Split(':');
                    t.Columns.Add(p[0], new SchemaColumn { Name = p[0], CommonID = p[1], DataType = p[2], ParentObject = t });
                }
                t.PrimaryKeyColl.Add("CODE");
                m_SchemaTable = t;
            }
            oTable = m_SchemaTable;
            return Result.Success;
        }

        public override Result Add()
        {
            // When the transaction cannot begin, its result goes back to the caller and
            // AddInternal never runs.
            Result r = BeginTransaction("A_AssetInspectionLogType");
            if (!r.IsSuccess) return r;
            r = AddInternal();
            // A failed AddInternal keeps its own result with the rollback's result added to it, so
            // the caller sees both; on success the commit's result is returned instead.
            return r.IsSuccess ? CommitTransaction("A_AssetInspectionLogType") : r.Add(RollBackTransaction("A_AssetInspectionLogType"));
        }
    }
}
