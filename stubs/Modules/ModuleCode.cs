// Stand-in helper for the other modules' code lookups (a table of CODE, DESCRIPT, EFFDATE, EXPDATE and the audit
// columns): the base of the module code stand-ins (contractor types, fleet and plant equipment types, vehicle types).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Modules
{
    [Serializable]
    public abstract class ModuleCode : ComponentCode
    {
        [Serializable]
        public class Data : ComponentCodeData<Data>, IComponentCodeData
        {
            /// <summary>The unit a type's work is counted in (fleet and plant equipment types, vehicle types).</summary>
            public string UNITOFWORK;
            string IComponentCodeData.ADDBY { get { return ADDBY; } set { ADDBY = value; } }
            DateTime IComponentCodeData.ADDDTTM { get { return ADDDTTM; } set { ADDDTTM = value; } }
            string IComponentCodeData.MODBY { get { return MODBY; } set { MODBY = value; } }
            DateTime IComponentCodeData.MODDTTM { get { return MODDTTM; } set { MODDTTM = value; } }
            DateTime IComponentCodeData.EFFDATE { get { return EFFDATE; } set { EFFDATE = value; } }
            DateTime IComponentCodeData.EXPDATE { get { return EXPDATE; } set { EXPDATE = value; } }
            string IComponentCodeData.CODE { get { return CODE; } set { CODE = value; } }
            string IComponentCodeData.DESCRIPT { get { return DESCRIPT; } set { DESCRIPT = value; } }
        }

        private readonly Data _data = new Data();
        private readonly string _owner, _commonId;
        private readonly bool _unitOfWork;

        /// <summary>The code table TABLE of the module OWNER, whose rows are named COMMONID.</summary>
        protected ModuleCode(string owner, string table, string commonId)
        {
            _owner = owner;
            _commonId = commonId;
            Init(table, commonId, "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _data;
        }

        /// <summary>A code table whose rows also name the unit their work is counted in (UNITOFWORK).</summary>
        protected ModuleCode(string owner, string table, string commonId, bool unitOfWork) : this(owner, table, commonId)
        {
            _unitOfWork = unitOfWork;
        }

        /// <summary>The code of the unit of work (an asset unit of measure).</summary>
        public string UnitOfWorkCode
        {
            get { if (CanAutoLoad("UNITOFWORK")) LoadByKey(); return _data.UNITOFWORK ?? ""; }
            set { SetDataValue("UNITOFWORK", value); }
        }

        /// <summary>The unit of work, an asset unit of measure.</summary>
        public Welririx.AssetManagement.IAssetUnitOfMeasure UnitOfWork
        {
            get
            {
                var uom = ServerApplication.NewComponent<Welririx.AssetManagement.IAssetUnitOfMeasure>(UserInfo);
                uom.Code = UnitOfWorkCode;
                return uom;
            }
        }

        public override IComponentData UnderlyingDataStore { get { return _data; } }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = new SchemaTable { Name = m_sTableName, CommonID = _commonId, Owner = _owner };
            foreach (var c in new[] { "ADDBY:AddedBy:V", "ADDDTTM:AddedDateTime:T", "CODE:Code:V", "DESCRIPT:Description:V",
                         "EFFDATE:EffectiveDate:T", "EXPDATE:ExpireDate:T", "MODBY:ModifiedBy:V", "MODDTTM:ModifiedDateTime:T",
                         _unitOfWork ? "UNITOFWORK:UnitOfWork:V" : null })
            {
                if (c == null) continue;
                var p = c.Split(':');
                oTable.Columns.Add(p[0], new SchemaColumn { Name = p[0], CommonID = p[1], DataType = p[2], ParentObject = oTable });
            }
            oTable.PrimaryKeyColl.Add("CODE");
            return Result.Success;
        }
    }
}
