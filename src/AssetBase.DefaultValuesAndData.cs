using System;
using System.ComponentModel;
using System.Xml.Serialization;

using Welririx.Core.Business;
using Welririx.Core.Persistence;
using Welririx.Core.Persistence.Literals;
using Welririx.Core.Persistence.SqlOM;
using Welririx.Core.Globalization;

namespace Welririx.AssetManagement
{
    /// <summary>
    /// Base implementation of the AssetBase class.
    /// </summary>
    public abstract partial class AssetBase : Component, Welririx.AssetManagement.IAssetBase
    {
        public override void SetDefaultValues()
        {
            _assetBaseData.ACTION = NullDefault.StringDefault;
            _assetBaseData.ADDBY = NullDefault.StringDefault;
            _assetBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _assetBaseData.ADDRKEY = NullDefault.IntDefault;
            _assetBaseData.ADDRQUAL = NullDefault.StringDefault;
            _assetBaseData.ALTERNATEID = NullDefault.StringDefault;
            _assetBaseData.AREA = NullDefault.StringDefault;
            _assetBaseData.BLDGFLOOR = NullDefault.IntDefault;
            _assetBaseData.BLDGROOM = NullDefault.IntDefault;
            _assetBaseData.COMPKEY = NullDefault.IntDefault;
            _assetBaseData.COMPLEXKEY = NullDefault.IntDefault;
            _assetBaseData.COMPTYPE = NullDefault.IntDefault;
            _assetBaseData.DISTRICT = NullDefault.StringDefault;
            _assetBaseData.EXPBY = NullDefault.StringDefault;
            _assetBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _assetBaseData.INTKEY = NullDefault.IntDefault;
            _assetBaseData.LOC = NullDefault.StringDefault;
            _assetBaseData.MAINCOMP1 = NullDefault.IntDefault;
            _assetBaseData.MAINCOMP2 = NullDefault.IntDefault;
            _assetBaseData.MAINKEY = NullDefault.IntDefault;
            _assetBaseData.MAINKEY1 = NullDefault.IntDefault;
            _assetBaseData.MAINKEY2 = NullDefault.IntDefault;
            _assetBaseData.MAPNO = NullDefault.StringDefault;
            _assetBaseData.MODBY = NullDefault.StringDefault;
            _assetBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _assetBaseData.PARLINENO = NullDefault.StringDefault;
            _assetBaseData.PRCLKEY = NullDefault.IntDefault;
            _assetBaseData.RSEGKEY = NullDefault.IntDefault;
            _assetBaseData.SEGKEY = NullDefault.IntDefault;
            _assetBaseData.SITEKEY = NullDefault.IntDefault;
            _assetBaseData.SLKEY = NullDefault.IntDefault;
            _assetBaseData.SUBAREA = NullDefault.StringDefault;
            _assetBaseData.UNITDESC = NullDefault.StringDefault;
            _assetBaseData.UNITID = NullDefault.StringDefault;
            _assetBaseData.UNITID2 = NullDefault.StringDefault;
            _assetBaseData.UNITTYPE = NullDefault.StringDefault;
            _assetBaseData.USGAREAKEY = NullDefault.IntDefault;
            _assetBaseData.XINGKEY = NullDefault.IntDefault;

            base.SetDefaultValues();
        }

        #region data

        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class AssetBaseData : ComponentData <AssetBaseData>
        {
            public string ACTION;
            public string ADDBY;
            public DateTime ADDDTTM;
            public int ADDRKEY;
            public string ADDRQUAL;
            public string ALTERNATEID;
            public string AREA;
            public int BLDGFLOOR;
            public int BLDGROOM;
            public int COMPKEY;
            public int COMPLEXKEY;
            public int COMPTYPE;
            public string DISTRICT;
            public string EXPBY;
            public DateTime EXPDATE;
            public int INTKEY;
            public string LOC;
            public int MAINCOMP1;
            public int MAINCOMP2;
            public int MAINKEY;
            public int MAINKEY1;
            public int MAINKEY2;
            public string MAPNO;
            public string MODBY;
            public DateTime MODDTTM;
            public string PARLINENO;
            public int PRCLKEY;
            public int RSEGKEY;
            public int SEGKEY;
            public int SITEKEY;
            public int SLKEY;
            public string SUBAREA;
            public string UNITDESC;
            public string UNITID;
            public string UNITID2;
            public string UNITTYPE;
            public int USGAREAKEY;
            public int XINGKEY;
            
            public AssetBaseData() : base(38)
            {
            }
            
            public override int GetColumnIndex(string name)
            {
                int index = -1;
                
                switch (name.ToUpper())
                {
                    case "ACTION":
                        index = 0;
                        break;
                    case "ADDBY":
                        index = 1;
                        break;
                    case "ADDDTTM":
                        index = 2;
                        break;
                    case "ADDRKEY":
                        index = 3;
                        break;
                    case "ADDRQUAL":
                        index = 4;
                        break;
                    case "ALTERNATEID":
                        index = 5;
                        break;
                    case "AREA":
                        index = 6;
                        break;
                    case "BLDGFLOOR":
                        index = 7;
                        break;
                    case "BLDGROOM":
                        index = 8;
                        break;
                    case "COMPKEY":
                        index = 9;
                        break;
                    case "COMPLEXKEY":
                        index = 10;
                        break;
                    case "COMPTYPE":
                        index = 11;
                        break;
                    case "DISTRICT":
                        index = 12;
                        break;
                    case "EXPBY":
                        index = 13;
                        break;
                    case "EXPDATE":
                        index = 14;
                        break;
                    case "INTKEY":
                        index = 15;
                        break;
                    case "LOC":
                        index = 16;
                        break;
                    case "MAINCOMP1":
                        index = 17;
                        break;
                    case "MAINCOMP2":
                        index = 18;
                        break;
                    case "MAINKEY":
                        index = 19;
                        break;
                    case "MAINKEY1":
                        index = 20;
                        break;
                    case "MAINKEY2":
                        index = 21;
                        break;
                    case "MAPNO":
                        index = 22;
                        break;
                    case "MODBY":
                        index = 23;
                        break;
                    case "MODDTTM":
                        index = 24;
                        break;
                    case "PARLINENO":
                        index = 25;
                        break;
                    case "PRCLKEY":
                        index = 26;
                        break;
                    case "RSEGKEY":
                        index = 27;
                        break;
                    case "SEGKEY":
                        index = 28;
                        break;
                    case "SITEKEY":
                        index = 29;
                        break;
                    case "SLKEY":
                        index = 30;
                        break;
                    case "SUBAREA":
                        index = 31;
                        break;
                    case "UNITDESC":
                        index = 32;
                        break;
                    case "UNITID":
                        index = 33;
                        break;
                    case "UNITID2":
                        index = 34;
                        break;
                    case "UNITTYPE":
                        index = 35;
                        break;
                    case "USGAREAKEY":
                        index = 36;
                        break;
                    case "XINGKEY":
                        index = 37;
                        break;
                }
                
                return index;
            }
            
            protected override void Copy(AssetBaseData from, AssetBaseData to)
            {
                to.ACTION = from.ACTION;
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ADDRKEY = from.ADDRKEY;
                to.ADDRQUAL = from.ADDRQUAL;
                to.ALTERNATEID = from.ALTERNATEID;
                to.AREA = from.AREA;
                to.BLDGFLOOR = from.BLDGFLOOR;
                to.BLDGROOM = from.BLDGROOM;
                to.COMPKEY = from.COMPKEY;
                to.COMPLEXKEY = from.COMPLEXKEY;
                to.COMPTYPE = from.COMPTYPE;
                to.DISTRICT = from.DISTRICT;
                to.EXPBY = from.EXPBY;
                to.EXPDATE = from.EXPDATE;
                to.INTKEY = from.INTKEY;
                to.LOC = from.LOC;
                to.MAINCOMP1 = from.MAINCOMP1;
                to.MAINCOMP2 = from.MAINCOMP2;
                to.MAINKEY = from.MAINKEY;
                to.MAINKEY1 = from.MAINKEY1;
                to.MAINKEY2 = from.MAINKEY2;
                to.MAPNO = from.MAPNO;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PARLINENO = from.PARLINENO;
                to.PRCLKEY = from.PRCLKEY;
                to.RSEGKEY = from.RSEGKEY;
                to.SEGKEY = from.SEGKEY;
                to.SITEKEY = from.SITEKEY;
                to.SLKEY = from.SLKEY;
                to.SUBAREA = from.SUBAREA;
                to.UNITDESC = from.UNITDESC;
                to.UNITID = from.UNITID;
                to.UNITID2 = from.UNITID2;
                to.UNITTYPE = from.UNITTYPE;
                to.USGAREAKEY = from.USGAREAKEY;
                to.XINGKEY = from.XINGKEY;
            }
        }
        #endregion
        
        #region schema
        
        private static object m_SchemaTableSync = new object();
        #endregion
    }
}
