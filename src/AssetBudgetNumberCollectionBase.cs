using System;
using System.CodeDom.Compiler;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Utils;
using Welririx.Core.Classes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Data.Conversion;
using Welririx.Core.Attributes;
using Welririx.Core.Security;
using Welririx.Core.Collections.Generic;

namespace Welririx.AssetManagement
{
	[GeneratedCode("Sample Vendor Suite Rev 8.4.0.0", "8.4.0.0")]
	public class AssetBudgetNumberCollectionBase : ComponentCodeCollection, IAssetBudgetNumberCollectionBase
    {
        private AssetBudgetNumberBase.AssetBudgetNumberBaseData _assetBudgetNumberBaseData = new AssetBudgetNumberBase.AssetBudgetNumberBaseData();

        public AssetBudgetNumberCollectionBase()
        {
            m_sTableName = "ASSETBUDGET";
            KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            SetDefaultValues();

        }

        public AssetBudgetNumberCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "ASSETBUDGET";
            KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            SetDefaultValues();

        }

        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.AssetManagement.AssetBudgetNumber";
            }
        }
        public virtual String Code
        {
            get
            {
                return _assetBudgetNumberBaseData.CODE;
            }
            set
            {
                Boolean bIsDirty = false;
                Boolean bRaiseEvent = false; 
                if(_assetBudgetNumberBaseData.CODE != value)
                {
                    _assetBudgetNumberBaseData.SetDirty("CODE");
					bRaiseEvent = true;
		                IsValid = false;
									IsLoaded = false;
					bIsDirty = true;
                }
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetBudgetNumberBaseData.SetNull("CODE");
					_assetBudgetNumberBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_assetBudgetNumberBaseData.SetNotNull("CODE");
					_assetBudgetNumberBaseData.CODE = value;
				}
                if (bIsDirty)
                {
                    NotifyParent();
                }

                if (bRaiseEvent == true)
                {
                    InternalOnPropertyChanged("CODE", _assetBudgetNumberBaseData.CODE);
                }
            }
        }

        public override string SystemLicense
        {
            get
            {
                return "Asset Management";
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._assetBudgetNumberBaseData;
            }
        }
        public override object GetDataValue(string name)
        {
            Object oValue = null;
            switch(name.ToUpper())
            {
                case "CODE":
                    oValue = _assetBudgetNumberBaseData.CODE;
                    break;
                default: // Default is handled by the base class.
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
			return AssetBudgetNumberBase.GetSchemaTable(out oTable);
		}
       
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
			oTable = null;
            return AssetBudgetNumberBase.GetSchemaTable(out oTable);
        }
        
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            switch(name.ToUpper())
            {
                case "CODE":
                    if(value is string)
                    {
						if((string)value != _assetBudgetNumberBaseData.CODE)
						{
								_assetBudgetNumberBaseData.SetDirty("CODE");
		                    IsValid = false;
									IsLoaded = false;
							_assetBudgetNumberBaseData.CODE = (string)value;
							this.NotifyParent();
							InternalOnPropertyChanged("CODE", _assetBudgetNumberBaseData.CODE);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
							_assetBudgetNumberBaseData.SetNull("CODE");
						else
							_assetBudgetNumberBaseData.SetNotNull("CODE");
					}
                    else
                    {
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                default: // Default is handled by the base class.
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }

        public override void SetDefaultValues()
        {
            _assetBudgetNumberBaseData.ADDBY = NullDefault.StringDefault;
            _assetBudgetNumberBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _assetBudgetNumberBaseData.CODE = NullDefault.StringDefault;
            _assetBudgetNumberBaseData.DESCRIPT = NullDefault.StringDefault;
            _assetBudgetNumberBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _assetBudgetNumberBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _assetBudgetNumberBaseData.MODBY = NullDefault.StringDefault;
            _assetBudgetNumberBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
    }
}
