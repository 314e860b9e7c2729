using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.ApplicationServices;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Exceptions;
using Welririx.Core.Localization;
using Welririx.Core.Scripting;
using Welririx.Core.Security;
using Welririx.Core.Util;

using Welririx.AssetManagement;

namespace Welririx.AssetManagement
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Vendor - Example Product Rev 8.4.0.0", "8.4.0.0")]
	public class AssetInspectionFleetEquipmentCostCollectionBase
		: ComponentCollection, IAssetInspectionFleetEquipmentCostCollectionBase
	{
		AssetInspectionFleetEquipmentCostBase.AssetInspectionFleetEquipmentCostBaseData _assetInspectionFleetEquipmentCostBaseData = new AssetInspectionFleetEquipmentCostBase.AssetInspectionFleetEquipmentCostBaseData();


        public AssetInspectionFleetEquipmentCostCollectionBase()
             : base()
		
		{
			m_sTableName = "INSPCOSTFEQ";

			KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));

			ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));


			SetDefaultValues();
		}

		public AssetInspectionFleetEquipmentCostCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "INSPCOSTFEQ";

			KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));

			ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));


            SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get { return "Welririx.AssetManagement.AssetInspectionFleetEquipmentCost"; }
		}

		#region Properties
				public virtual int Asset
				{
					get
					{
						if (CanAutoLoad("COMPKEY"))
						{
							LoadByKey();
						}
						return _assetInspectionFleetEquipmentCostBaseData.COMPKEY;
					}
					set
					{
						if (CanAutoLoad("COMPKEY"))
						{
							LoadByKey();
						}
						bool isDirty = false;
						if (_assetInspectionFleetEquipmentCostBaseData.COMPKEY != value)
						{
							_assetInspectionFleetEquipmentCostBaseData.SetDirty("COMPKEY");
							isDirty = true;
						}
						if (Component.IsEmptyValue(value))
						{
							_assetInspectionFleetEquipmentCostBaseData.SetNull("COMPKEY");
							_assetInspectionFleetEquipmentCostBaseData.COMPKEY = NullDefault.IntDefault;
						}
						else
						{
							_assetInspectionFleetEquipmentCostBaseData.SetNotNull("COMPKEY");
							_assetInspectionFleetEquipmentCostBaseData.COMPKEY = (int)value;
						}
						if (isDirty == true)
						{
							InternalOnPropertyChanged("COMPKEY", _assetInspectionFleetEquipmentCostBaseData.COMPKEY);
						}
					}}


				public virtual int CostKey
				{
					get
					{
						return _assetInspectionFleetEquipmentCostBaseData.COSTKEY;
					}
					set
					{
						bool callNotifyParent = false;
						bool isDirty = false;
						if (_assetInspectionFleetEquipmentCostBaseData.COSTKEY != value)
						{
							_assetInspectionFleetEquipmentCostBaseData.SetDirty("COSTKEY");
							isDirty = true;
							IsValid = false;
							IsLoaded = false;

							callNotifyParent = true;
						}
						if (Component.IsEmptyValue(value))
						{
							_assetInspectionFleetEquipmentCostBaseData.SetNull("COSTKEY");
							_assetInspectionFleetEquipmentCostBaseData.COSTKEY = NullDefault.IntDefault;
						}
						else
						{
							_assetInspectionFleetEquipmentCostBaseData.SetNotNull("COSTKEY");
							_assetInspectionFleetEquipmentCostBaseData.COSTKEY = (int)value;
						}
						if (callNotifyParent == true)
						{
							NotifyParent();
						}
						if (isDirty == true)
						{
							InternalOnPropertyChanged("COSTKEY", _assetInspectionFleetEquipmentCostBaseData.COSTKEY);
						}
					}}


				public virtual int DestinationBudgetKey
				{
					get
					{
						if (CanAutoLoad("DSTBGTKEY"))
						{
							LoadByKey();
						}
						return _assetInspectionFleetEquipmentCostBaseData.DSTBGTKEY;
					}
					set
					{
						if (CanAutoLoad("DSTBGTKEY"))
						{
							LoadByKey();
						}
						bool isDirty = false;
						if (_assetInspectionFleetEquipmentCostBaseData.DSTBGTKEY != value)
						{
							_assetInspectionFleetEquipmentCostBaseData.SetDirty("DSTBGTKEY");
							isDirty = true;
						}
						if (Component.IsEmptyValue(value))
						{
							_assetInspectionFleetEquipmentCostBaseData.SetNull("DSTBGTKEY");
							_assetInspectionFleetEquipmentCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
						}
						else
						{
							_assetInspectionFleetEquipmentCostBaseData.SetNotNull("DSTBGTKEY");
							_assetInspectionFleetEquipmentCostBaseData.DSTBGTKEY = (int)value;
						}
						if (isDirty == true)
						{
							InternalOnPropertyChanged("DSTBGTKEY", _assetInspectionFleetEquipmentCostBaseData.DSTBGTKEY);
						}
					}}


				public virtual string EquipmentType
				{
					get
					{
						if (CanAutoLoad("EQTYPE"))
						{
							LoadByKey();
						}
						return _assetInspectionFleetEquipmentCostBaseData.EQTYPE;
					}
					set
					{
						if (CanAutoLoad("EQTYPE"))
						{
							LoadByKey();
						}
						bool isDirty = false;
						if (_assetInspectionFleetEquipmentCostBaseData.EQTYPE != value)
						{
							_assetInspectionFleetEquipmentCostBaseData.SetDirty("EQTYPE");
							isDirty = true;
						}
						if (Component.IsEmptyValue(value))
						{
							_assetInspectionFleetEquipmentCostBaseData.SetNull("EQTYPE");
							_assetInspectionFleetEquipmentCostBaseData.EQTYPE = NullDefault.StringDefault;
						}
						else
						{
							_assetInspectionFleetEquipmentCostBaseData.SetNotNull("EQTYPE");
							_assetInspectionFleetEquipmentCostBaseData.EQTYPE = (string)value;
						}
						if (isDirty == true)
						{
							InternalOnPropertyChanged("EQTYPE", _assetInspectionFleetEquipmentCostBaseData.EQTYPE);
						}
					}}


				public virtual int EquipmentUnit
				{
					get
					{
						if (CanAutoLoad("EQKEY"))
						{
							LoadByKey();
						}
						return _assetInspectionFleetEquipmentCostBaseData.EQKEY;
					}
					set
					{
						if (CanAutoLoad("EQKEY"))
						{
							LoadByKey();
						}
						bool isDirty = false;
						if (_assetInspectionFleetEquipmentCostBaseData.EQKEY != value)
						{
							_assetInspectionFleetEquipmentCostBaseData.SetDirty("EQKEY");
							isDirty = true;
						}
						if (Component.IsEmptyValue(value))
						{
							_assetInspectionFleetEquipmentCostBaseData.SetNull("EQKEY");
							_assetInspectionFleetEquipmentCostBaseData.EQKEY = NullDefault.IntDefault;
						}
						else
						{
							_assetInspectionFleetEquipmentCostBaseData.SetNotNull("EQKEY");
							_assetInspectionFleetEquipmentCostBaseData.EQKEY = (int)value;
						}
						if (isDirty == true)
						{
							InternalOnPropertyChanged("EQKEY", _assetInspectionFleetEquipmentCostBaseData.EQKEY);
						}
					}}


				public virtual string Operator
				{
					get
					{
						if (CanAutoLoad("OPERATOR"))
						{
							LoadByKey();
						}
						return _assetInspectionFleetEquipmentCostBaseData.OPERATOR;
					}
					set
					{
						if (CanAutoLoad("OPERATOR"))
						{
							LoadByKey();
						}
						bool isDirty = false;
						if (_assetInspectionFleetEquipmentCostBaseData.OPERATOR != value)
						{
							_assetInspectionFleetEquipmentCostBaseData.SetDirty("OPERATOR");
							isDirty = true;
						}
						if (Component.IsEmptyValue(value))
						{
							_assetInspectionFleetEquipmentCostBaseData.SetNull("OPERATOR");
							_assetInspectionFleetEquipmentCostBaseData.OPERATOR = NullDefault.StringDefault;
						}
						else
						{
							_assetInspectionFleetEquipmentCostBaseData.SetNotNull("OPERATOR");
							_assetInspectionFleetEquipmentCostBaseData.OPERATOR = (string)value;
						}
						if (isDirty == true)
						{
							InternalOnPropertyChanged("OPERATOR", _assetInspectionFleetEquipmentCostBaseData.OPERATOR);
						}
					}}


				public virtual int SourceBudgetKey
				{
					get
					{
						if (CanAutoLoad("SRCBGTKEY"))
						{
							LoadByKey();
						}
						return _assetInspectionFleetEquipmentCostBaseData.SRCBGTKEY;
					}
					set
					{
						if (CanAutoLoad("SRCBGTKEY"))
						{
							LoadByKey();
						}
						bool isDirty = false;
						if (_assetInspectionFleetEquipmentCostBaseData.SRCBGTKEY != value)
						{
							_assetInspectionFleetEquipmentCostBaseData.SetDirty("SRCBGTKEY");
							isDirty = true;
						}
						if (Component.IsEmptyValue(value))
						{
							_assetInspectionFleetEquipmentCostBaseData.SetNull("SRCBGTKEY");
							_assetInspectionFleetEquipmentCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
						}
						else
						{
							_assetInspectionFleetEquipmentCostBaseData.SetNotNull("SRCBGTKEY");
							_assetInspectionFleetEquipmentCostBaseData.SRCBGTKEY = (int)value;
						}
						if (isDirty == true)
						{
							InternalOnPropertyChanged("SRCBGTKEY", _assetInspectionFleetEquipmentCostBaseData.SRCBGTKEY);
						}
					}}
		#endregion

		public override string SystemLicense
		{
			get { return "Asset Management"; }
		}

		[Welririx.Core.Attributes.ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _assetInspectionFleetEquipmentCostBaseData; }
		}


		#region GetDataValue / SetDataValue
		public override object GetDataValue(string name)
		{
			object oRet = null;
			switch(name.ToUpper())
			{
				case "COMPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oRet = _assetInspectionFleetEquipmentCostBaseData.COMPKEY;
					break;
				case "COSTKEY":
					oRet = _assetInspectionFleetEquipmentCostBaseData.COSTKEY;
					break;
				case "DSTBGTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oRet = _assetInspectionFleetEquipmentCostBaseData.DSTBGTKEY;
					break;
				case "EQKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oRet = _assetInspectionFleetEquipmentCostBaseData.EQKEY;
					break;
				case "EQTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oRet = _assetInspectionFleetEquipmentCostBaseData.EQTYPE;
					break;
				case "OPERATOR":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oRet = _assetInspectionFleetEquipmentCostBaseData.OPERATOR;
					break;
				case "SRCBGTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oRet = _assetInspectionFleetEquipmentCostBaseData.SRCBGTKEY;
					break;
				default:
					oRet = base.GetDataValue(name);
					break;
			}
			return oRet;
		}


        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return AssetInspectionFleetEquipmentCostBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return AssetInspectionFleetEquipmentCostBase.GetSchemaTable(out oTable);
        }

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			string sName = name.ToUpper();
			switch(sName)
			{
				case "COMPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _assetInspectionFleetEquipmentCostBaseData.COMPKEY)
						{
							_assetInspectionFleetEquipmentCostBaseData.SetDirty("COMPKEY");
							_assetInspectionFleetEquipmentCostBaseData.COMPKEY = (int)value;
							InternalOnPropertyChanged("COMPKEY", _assetInspectionFleetEquipmentCostBaseData.COMPKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_assetInspectionFleetEquipmentCostBaseData.SetNull("COMPKEY");
						}
						else
						{
							_assetInspectionFleetEquipmentCostBaseData.SetNotNull("COMPKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "COSTKEY":
					if (value is int)
					{
						if ((int)value != _assetInspectionFleetEquipmentCostBaseData.COSTKEY)
						{
							_assetInspectionFleetEquipmentCostBaseData.SetDirty("COSTKEY");
							IsValid = false;
							IsLoaded = false;
							_assetInspectionFleetEquipmentCostBaseData.COSTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("COSTKEY", _assetInspectionFleetEquipmentCostBaseData.COSTKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_assetInspectionFleetEquipmentCostBaseData.SetNull("COSTKEY");
						}
						else
						{
							_assetInspectionFleetEquipmentCostBaseData.SetNotNull("COSTKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "DSTBGTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _assetInspectionFleetEquipmentCostBaseData.DSTBGTKEY)
						{
							_assetInspectionFleetEquipmentCostBaseData.SetDirty("DSTBGTKEY");
							_assetInspectionFleetEquipmentCostBaseData.DSTBGTKEY = (int)value;
							InternalOnPropertyChanged("DSTBGTKEY", _assetInspectionFleetEquipmentCostBaseData.DSTBGTKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_assetInspectionFleetEquipmentCostBaseData.SetNull("DSTBGTKEY");
						}
						else
						{
							_assetInspectionFleetEquipmentCostBaseData.SetNotNull("DSTBGTKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "EQKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _assetInspectionFleetEquipmentCostBaseData.EQKEY)
						{
							_assetInspectionFleetEquipmentCostBaseData.SetDirty("EQKEY");
							_assetInspectionFleetEquipmentCostBaseData.EQKEY = (int)value;
							InternalOnPropertyChanged("EQKEY", _assetInspectionFleetEquipmentCostBaseData.EQKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_assetInspectionFleetEquipmentCostBaseData.SetNull("EQKEY");
						}
						else
						{
							_assetInspectionFleetEquipmentCostBaseData.SetNotNull("EQKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "EQTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _assetInspectionFleetEquipmentCostBaseData.EQTYPE)
						{
							_assetInspectionFleetEquipmentCostBaseData.SetDirty("EQTYPE");
							_assetInspectionFleetEquipmentCostBaseData.EQTYPE = (string)value;
							InternalOnPropertyChanged("EQTYPE", _assetInspectionFleetEquipmentCostBaseData.EQTYPE);
						}
						if (Component.IsEmptyValue(value))
						{
							_assetInspectionFleetEquipmentCostBaseData.SetNull("EQTYPE");
						}
						else
						{
							_assetInspectionFleetEquipmentCostBaseData.SetNotNull("EQTYPE");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "OPERATOR":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _assetInspectionFleetEquipmentCostBaseData.OPERATOR)
						{
							_assetInspectionFleetEquipmentCostBaseData.SetDirty("OPERATOR");
							_assetInspectionFleetEquipmentCostBaseData.OPERATOR = (string)value;
							InternalOnPropertyChanged("OPERATOR", _assetInspectionFleetEquipmentCostBaseData.OPERATOR);
						}
						if (Component.IsEmptyValue(value))
						{
							_assetInspectionFleetEquipmentCostBaseData.SetNull("OPERATOR");
						}
						else
						{
							_assetInspectionFleetEquipmentCostBaseData.SetNotNull("OPERATOR");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "SRCBGTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _assetInspectionFleetEquipmentCostBaseData.SRCBGTKEY)
						{
							_assetInspectionFleetEquipmentCostBaseData.SetDirty("SRCBGTKEY");
							_assetInspectionFleetEquipmentCostBaseData.SRCBGTKEY = (int)value;
							InternalOnPropertyChanged("SRCBGTKEY", _assetInspectionFleetEquipmentCostBaseData.SRCBGTKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_assetInspectionFleetEquipmentCostBaseData.SetNull("SRCBGTKEY");
						}
						else
						{
							_assetInspectionFleetEquipmentCostBaseData.SetNotNull("SRCBGTKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}



        public override void SetDefaultValues()
        {

					_assetInspectionFleetEquipmentCostBaseData.ADDBY = NullDefault.StringDefault;

					_assetInspectionFleetEquipmentCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;

					_assetInspectionFleetEquipmentCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;

					_assetInspectionFleetEquipmentCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;

					_assetInspectionFleetEquipmentCostBaseData.COMMENTS = NullDefault.StringDefault;

					_assetInspectionFleetEquipmentCostBaseData.COMPKEY = NullDefault.IntDefault;

					_assetInspectionFleetEquipmentCostBaseData.COMPTYPE = NullDefault.IntDefault;

					_assetInspectionFleetEquipmentCostBaseData.COSTKEY = NullDefault.IntDefault;

					_assetInspectionFleetEquipmentCostBaseData.DSTBGTKEY = NullDefault.IntDefault;

					_assetInspectionFleetEquipmentCostBaseData.EQKEY = NullDefault.IntDefault;

					_assetInspectionFleetEquipmentCostBaseData.EQTYPE = NullDefault.StringDefault;

					_assetInspectionFleetEquipmentCostBaseData.INSPKEY = 1;

					_assetInspectionFleetEquipmentCostBaseData.INSPTYPE = NullDefault.IntDefault;

					_assetInspectionFleetEquipmentCostBaseData.MODBY = NullDefault.StringDefault;

					_assetInspectionFleetEquipmentCostBaseData.MODDTTM = NullDefault.DateTimeDefault;

					_assetInspectionFleetEquipmentCostBaseData.OPERATOR = NullDefault.StringDefault;

					_assetInspectionFleetEquipmentCostBaseData.RATE = NullDefault.DecimalDefault;

					_assetInspectionFleetEquipmentCostBaseData.SRC = "S";

					_assetInspectionFleetEquipmentCostBaseData.SRCBGTKEY = NullDefault.IntDefault;

					_assetInspectionFleetEquipmentCostBaseData.TOTCOST = NullDefault.DecimalDefault;

					_assetInspectionFleetEquipmentCostBaseData.USAGE = NullDefault.DoubleDefault;


            base.SetDefaultValues();
        }
		#endregion
	}
}
