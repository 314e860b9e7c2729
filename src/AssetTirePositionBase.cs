// Written from its callers: the code component AssetTirePosition, the tire position of an asset's tire (AssetTires.TirePosition), in the style of the
// other code components (AssetTireTypeBase). Its table is ASSETTIREPOSITION.
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
    /// <summary>
    /// Abstract base of the AssetTirePosition code component: it holds the schema, the row store
    /// and the table binding, and AssetTirePosition wraps each Add, Update and Delete in a
    /// transaction.
    /// </summary>
    [Serializable]
    public abstract class AssetTirePositionBase : ComponentCode, IAssetTirePositionBase
    {
        /// <summary>
        /// Serializes the first schema build so that concurrent first callers get one shared
        /// SchemaTable rather than each building their own.
        /// </summary>
        private static readonly object m_SchemaTableSync = new object();
        protected static SchemaTable m_SchemaTable;

        /// <summary>The schema of the code table ASSETTIREPOSITION.</summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            lock (m_SchemaTableSync)
            {
                if (m_SchemaTable == null)
                {
                    var t = new SchemaTable { Name = "ASSETTIREPOSITION", Owner = "AssetManagement", CommonID = "AssetTirePosition",
                        ProductFamily = "AssetManagement", HasNullRec = true, Moniker = "Welririx.AssetManagement.AssetTirePosition", TableType = TableType.Table };
                    // Eight columns in the order of the row store's Names; only the V columns are
                    // given a length.
                    AddColumn(t, "ADDBY", "AddedBy", "V", 30);
                    AddColumn(t, "ADDDTTM", "AddedDateTime", "T", 0);
                    AddColumn(t, "CODE", "Code", "V", 10);
                    AddColumn(t, "DESCRIPT", "Description", "V", 300);
                    AddColumn(t, "EFFDATE", "EffectiveDate", "T", 0);
                    AddColumn(t, "EXPDATE", "ExpireDate", "T", 0);
                    AddColumn(t, "MODBY", "LastModifiedBy", "V", 30);
                    AddColumn(t, "MODDTTM", "LastModifiedDateTime", "T", 0);
                    // Marks CODE as the primary key on the column and in PrimaryKeyColl; it is the
                    // table's only key column.
                    t.Columns["CODE"].Key = "PRIMARY";
                    t.PrimaryKeyColl.Add("CODE");
                    m_SchemaTable = t;
                }
            }
            // After the first build the static field stays set, so this returns the cached schema
            // without rebuilding it.
            oTable = m_SchemaTable;
            return Result.Success;
        }

        private static void AddColumn(SchemaTable t, string name, string commonId, string type, int length)
        {
            t.Columns.Add(name, new SchemaColumn { Name = name, CommonID = commonId, DataType = type, Length = length, ParentObject = t });
        }

        /// <summary>
        /// The instance schema is the static one with the parent class's columns appended through
        /// the ref parameter, which happens only if the static lookup succeeded.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            var lResult = GetSchemaTable(out oTable);
            if (lResult.IsSuccess) lResult = AppendParentClassColumnsToSchema(ref oTable);
            return lResult;
        }

        /// <summary>The columns of a row of ASSETTIREPOSITION.</summary>
        [Serializable]
        public class AssetTirePositionBaseData : ComponentCodeData<AssetTirePositionBaseData>
        {
            private static readonly string[] Names = { "ADDBY", "ADDDTTM", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE", "MODBY", "MODDTTM" };

            /// <summary>
            /// Eight slots, one per entry in Names, so a new column needs both a slot and a name.
            /// </summary>
            public AssetTirePositionBaseData() : base(8) { }

            /// <summary>
            /// The lookup upper-cases the name, so "code" and "CODE" both give slot 2; a name not
            /// in the list gives -1.
            /// </summary>
            public override int GetColumnIndex(string name) { return Array.IndexOf(Names, name.ToUpperInvariant()); }
        }

        private AssetTirePositionBaseData _assetTirePositionBaseData = new AssetTirePositionBaseData();

        public AssetTirePositionBase()
        {
            Init("ASSETTIREPOSITION", "AssetTirePosition", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the same Init and SetDefaultValues as the parameterless constructor once the base
        /// has read the serialized state.
        /// </summary>
        public AssetTirePositionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            Init("ASSETTIREPOSITION", "AssetTirePosition", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            SetDefaultValues();
        }

        /// <summary>
        /// Names the license this component falls under, shared with the module's other code
        /// components shown here.
        /// </summary>
        public override string SystemLicense { get { return "Asset Management"; } }

        public override IComponentData UnderlyingDataStore { get { return _assetTirePositionBaseData; } }
    }
}
