using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Resources;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Configuration;
using Welririx.Core.Configuration.ConfigSectionHandler;
using Welririx.Core.Data;
using Welririx.Core.Data.SQL;
using Welririx.Core.Security;
using Welririx.Core.Localization;
using Welririx.Core.Utils.Logging;
using Welririx.Core.Utils.Threading;
using BillingCommon;

namespace Welririx.AssetManagement
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class AssetInspectionVehicleCostCollectionBase :
		ComponentCollection,
		IAssetInspectionVehicleCostCollectionBase
	{
		#region Class Data Members
		
		
		private AssetInspectionVehicleCostBase.AssetInspectionVehicleCostBaseData _assetInspectionVehicleCostBaseData = new AssetInspectionVehicleCostBase.AssetInspectionVehicleCostBaseData();

		#endregion
		#region Construction
		public AssetInspectionVehicleCostCollectionBase(): base()
		{
			m_sTableName = "INSPCOSTVEH";

			KeyColumns.Add(new DBRef(m_sTableName,"COSTKEY"));

			ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			SetDefaultValues();
		}
		public AssetInspectionVehicleCostCollectionBase( SerializationInfo info, StreamingContext context ): base ( info, context )
		{m_sTableName = "INSPCOSTVEH";

			KeyColumns.Add(new DBRef(m_sTableName,"COSTKEY"));

			ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			SetDefaultValues();
		}
		#endregion
		#region Private Methods
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.AssetInspectionVehicleCost";
			}
		}
	
		#endregion		

#region Public Properties
		
		public virtual int Asset
		{
			get
			{
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}
				return _assetInspectionVehicleCostBaseData.COMPKEY;
			}
			set
			{
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}
				bool bIsDataChanged = false;
				if (_assetInspectionVehicleCostBaseData.COMPKEY != value)
				{
					_assetInspectionVehicleCostBaseData.SetDirty("COMPKEY");
					bIsDataChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_assetInspectionVehicleCostBaseData.SetNull("COMPKEY");
					_assetInspectionVehicleCostBaseData.COMPKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetInspectionVehicleCostBaseData.SetNotNull("COMPKEY");
					_assetInspectionVehicleCostBaseData.COMPKEY = value;
				}
				if (bIsDataChanged)
				{
					InternalOnPropertyChanged("COMPKEY",_assetInspectionVehicleCostBaseData.COMPKEY);
				}
			}
		}
		public virtual int AssetType
		{
			get
			{
				if (CanAutoLoad("COMPTYPE"))
				{
					LoadByKey();
				}
				return _assetInspectionVehicleCostBaseData.COMPTYPE;
			}
			set
			{
				if (CanAutoLoad("COMPTYPE"))
				{
					LoadByKey();
				}
				bool bIsDataChanged = false;
				if (_assetInspectionVehicleCostBaseData.COMPTYPE != value)
				{
					_assetInspectionVehicleCostBaseData.SetDirty("COMPTYPE");
					bIsDataChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_assetInspectionVehicleCostBaseData.SetNull("COMPTYPE");
					_assetInspectionVehicleCostBaseData.COMPTYPE = NullDefault.IntDefault;
				}
				else
				{
					_assetInspectionVehicleCostBaseData.SetNotNull("COMPTYPE");
					_assetInspectionVehicleCostBaseData.COMPTYPE = value;
				}
				if (bIsDataChanged)
				{
					InternalOnPropertyChanged("COMPTYPE",_assetInspectionVehicleCostBaseData.COMPTYPE);
				}
			}
		}
		public virtual int CostKey
		{
			get
			{
				return _assetInspectionVehicleCostBaseData.COSTKEY;
			}
			set
			{
				bool bIsDataChanged = false;
				bool bIsContainedInKey = false;
				if (_assetInspectionVehicleCostBaseData.COSTKEY != value)
				{
					_assetInspectionVehicleCostBaseData.SetDirty("COSTKEY");
					bIsContainedInKey = true;
					IsValid = false;
					IsLoaded = false;
					bIsDataChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_assetInspectionVehicleCostBaseData.SetNull("COSTKEY");
					_assetInspectionVehicleCostBaseData.COSTKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetInspectionVehicleCostBaseData.SetNotNull("COSTKEY");
					_assetInspectionVehicleCostBaseData.COSTKEY = value;

				}
				if (bIsDataChanged)
				{
					NotifyParent();
				}
				if (bIsContainedInKey)
				{
					InternalOnPropertyChanged("COSTKEY",_assetInspectionVehicleCostBaseData.COSTKEY);
				}
			}
		}
		public virtual int DestinationBudgetKey
		{
			get
			{
				if (CanAutoLoad("DSTBGTKEY"))
				{
					LoadByKey();
				}
				return _assetInspectionVehicleCostBaseData.DSTBGTKEY;
			}
			set
			{
				if (CanAutoLoad("DSTBGTKEY"))
				{
					LoadByKey();
				}
				bool bIsDataChanged = false;
				if (_assetInspectionVehicleCostBaseData.DSTBGTKEY != value)
				{
					_assetInspectionVehicleCostBaseData.SetDirty("DSTBGTKEY");
					bIsDataChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_assetInspectionVehicleCostBaseData.SetNull("DSTBGTKEY");
					_assetInspectionVehicleCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetInspectionVehicleCostBaseData.SetNotNull("DSTBGTKEY");
					_assetInspectionVehicleCostBaseData.DSTBGTKEY = value;
				}
				if (bIsDataChanged)
				{
					InternalOnPropertyChanged("DSTBGTKEY",_assetInspectionVehicleCostBaseData.DSTBGTKEY);
				}
			}
		}
		public virtual string Operator
		{
			get
			{
				if (CanAutoLoad("OPERATOR"))
				{
					LoadByKey();
				}
				return _assetInspectionVehicleCostBaseData.OPERATOR;
			}
			set
			{
				if (CanAutoLoad("OPERATOR"))
				{
					LoadByKey();
				}
				bool bIsDataChanged = false;
				if (_assetInspectionVehicleCostBaseData.OPERATOR != value)
				{
					_assetInspectionVehicleCostBaseData.SetDirty("OPERATOR");
					bIsDataChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_assetInspectionVehicleCostBaseData.SetNull("OPERATOR");
					_assetInspectionVehicleCostBaseData.OPERATOR = NullDefault.StringDefault;
				}
				else
				{
					_assetInspectionVehicleCostBaseData.SetNotNull("OPERATOR");
					_assetInspectionVehicleCostBaseData.OPERATOR = value;
				}
				if (bIsDataChanged)
				{
					InternalOnPropertyChanged("OPERATOR",_assetInspectionVehicleCostBaseData.OPERATOR);
				}
			}
		}
		public virtual int SourceBudgetKey
		{
			get
			{
				if (CanAutoLoad("SRCBGTKEY"))
				{
					LoadByKey();
				}
				return _assetInspectionVehicleCostBaseData.SRCBGTKEY;
			}
			set
			{
				if (CanAutoLoad("SRCBGTKEY"))
				{
					LoadByKey();
				}
				bool bIsDataChanged = false;
				if (_assetInspectionVehicleCostBaseData.SRCBGTKEY != value)
				{
					_assetInspectionVehicleCostBaseData.SetDirty("SRCBGTKEY");
					bIsDataChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_assetInspectionVehicleCostBaseData.SetNull("SRCBGTKEY");
					_assetInspectionVehicleCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetInspectionVehicleCostBaseData.SetNotNull("SRCBGTKEY");
					_assetInspectionVehicleCostBaseData.SRCBGTKEY = value;
				}
				if (bIsDataChanged)
				{
					InternalOnPropertyChanged("SRCBGTKEY",_assetInspectionVehicleCostBaseData.SRCBGTKEY);
				}
			}
		}
		public virtual int Vehicle
		{
			get
			{
				if (CanAutoLoad("VEHKEY"))
				{
					LoadByKey();
				}
				return _assetInspectionVehicleCostBaseData.VEHKEY;
			}
			set
			{
				if (CanAutoLoad("VEHKEY"))
				{
					LoadByKey();
				}
				bool bIsDataChanged = false;
				if (_assetInspectionVehicleCostBaseData.VEHKEY != value)
				{
					_assetInspectionVehicleCostBaseData.SetDirty("VEHKEY");
					bIsDataChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_assetInspectionVehicleCostBaseData.SetNull("VEHKEY");
					_assetInspectionVehicleCostBaseData.VEHKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetInspectionVehicleCostBaseData.SetNotNull("VEHKEY");
					_assetInspectionVehicleCostBaseData.VEHKEY = value;
				}
				if (bIsDataChanged)
				{
					InternalOnPropertyChanged("VEHKEY",_assetInspectionVehicleCostBaseData.VEHKEY);
				}
			}
		}
		public virtual string VehicleType
		{
			get
			{
				if (CanAutoLoad("VEHTYPE"))
				{
					LoadByKey();
				}
				return _assetInspectionVehicleCostBaseData.VEHTYPE;
			}
			set
			{
				if (CanAutoLoad("VEHTYPE"))
				{
					LoadByKey();
				}
				bool bIsDataChanged = false;
				if (_assetInspectionVehicleCostBaseData.VEHTYPE != value)
				{
					_assetInspectionVehicleCostBaseData.SetDirty("VEHTYPE");
					bIsDataChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_assetInspectionVehicleCostBaseData.SetNull("VEHTYPE");
					_assetInspectionVehicleCostBaseData.VEHTYPE = NullDefault.StringDefault;
				}
				else
				{
					_assetInspectionVehicleCostBaseData.SetNotNull("VEHTYPE");
					_assetInspectionVehicleCostBaseData.VEHTYPE = value;
				}
				if (bIsDataChanged)
				{
					InternalOnPropertyChanged("VEHTYPE",_assetInspectionVehicleCostBaseData.VEHTYPE);
				}
			}
		}
		#endregion


		#region Public Property Excludes

		public override string SystemLicense
		{
			get
			{
				return "Asset Management";
			}
		}
		[ClientVisibility( ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _assetInspectionVehicleCostBaseData ; }
		}
		#endregion

		#region Public Methods
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch(name.ToUpper())
			{
				case "COMPKEY":
				{
					if (CanAutoLoad(name))
					{
					LoadByKey();
				}
					oValue = _assetInspectionVehicleCostBaseData.COMPKEY;
					break;
				}
				case "COMPTYPE":
				{
					if (CanAutoLoad(name))
					{
					LoadByKey();
				}
					oValue = _assetInspectionVehicleCostBaseData.COMPTYPE;
					break;
				}
				case "COSTKEY":
				{
					oValue = _assetInspectionVehicleCostBaseData.COSTKEY;
					break;
				}
				case "DSTBGTKEY":
				{
					if (CanAutoLoad(name))
					{
					LoadByKey();
				}
					oValue = _assetInspectionVehicleCostBaseData.DSTBGTKEY;
					break;
				}
				case "OPERATOR":
				{
					if (CanAutoLoad(name))
					{
					LoadByKey();
				}
					oValue = _assetInspectionVehicleCostBaseData.OPERATOR;
					break;
				}
				case "SRCBGTKEY":
				{
					if (CanAutoLoad(name))
					{
					LoadByKey();
				}
					oValue = _assetInspectionVehicleCostBaseData.SRCBGTKEY;
					break;
				}
				case "VEHKEY":
				{
					if (CanAutoLoad(name))
					{
					LoadByKey();
				}
					oValue = _assetInspectionVehicleCostBaseData.VEHKEY;
					break;
				}
				case "VEHTYPE":
				{
					if (CanAutoLoad(name))
					{
					LoadByKey();
				}
					oValue = _assetInspectionVehicleCostBaseData.VEHTYPE;
					break;
				}
				default:
				{
					oValue = base.GetDataValue(name);
					break;
				}
			}
			return oValue;
		}
		
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AssetInspectionVehicleCostBase.GetSchemaTable(out oTable);
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return AssetInspectionVehicleCostBase.GetSchemaTable(out oTable);
		}
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "COMPKEY":
				{
					if (CanAutoLoad(name))
					{
					LoadByKey();
				}
					if (value is int)
					{
						if ((int)value != _assetInspectionVehicleCostBaseData.COMPKEY)
						{
							_assetInspectionVehicleCostBaseData.SetDirty("COMPKEY");
							_assetInspectionVehicleCostBaseData.COMPKEY = (int)value;
							InternalOnPropertyChanged("COMPKEY", _assetInspectionVehicleCostBaseData.COMPKEY);
						}
						if (IsEmptyValue(value))
						{
							_assetInspectionVehicleCostBaseData.SetNull("COMPKEY");
						}
						else
						{
							_assetInspectionVehicleCostBaseData.SetNotNull("COMPKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString(
							"Component_ErrorInvalidValue",
							new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "COMPTYPE":
				{
					if (CanAutoLoad(name))
					{
					LoadByKey();
				}
					if (value is int)
					{
						if ((int)value != _assetInspectionVehicleCostBaseData.COMPTYPE)
						{
							_assetInspectionVehicleCostBaseData.SetDirty("COMPTYPE");
							_assetInspectionVehicleCostBaseData.COMPTYPE = (int)value;
							InternalOnPropertyChanged("COMPTYPE", _assetInspectionVehicleCostBaseData.COMPTYPE);
						}
						if (IsEmptyValue(value))
						{
							_assetInspectionVehicleCostBaseData.SetNull("COMPTYPE");
						}
						else
						{
							_assetInspectionVehicleCostBaseData.SetNotNull("COMPTYPE");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString(
							"Component_ErrorInvalidValue",
							new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "COSTKEY":
				{
					if (value is int)
					{
						if ((int)value != _assetInspectionVehicleCostBaseData.COSTKEY)
						{
							_assetInspectionVehicleCostBaseData.SetDirty("COSTKEY");
						IsValid = false;
						IsLoaded = false;
							_assetInspectionVehicleCostBaseData.COSTKEY = (int)value;
						NotifyParent();
							InternalOnPropertyChanged("COSTKEY", _assetInspectionVehicleCostBaseData.COSTKEY);
						}
						if (IsEmptyValue(value))
						{
							_assetInspectionVehicleCostBaseData.SetNull("COSTKEY");
						}
						else
						{
							_assetInspectionVehicleCostBaseData.SetNotNull("COSTKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString(
							"Component_ErrorInvalidValue",
							new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "DSTBGTKEY":
				{
					if (CanAutoLoad(name))
					{
					LoadByKey();
				}
					if (value is int)
					{
						if ((int)value != _assetInspectionVehicleCostBaseData.DSTBGTKEY)
						{
							_assetInspectionVehicleCostBaseData.SetDirty("DSTBGTKEY");
							_assetInspectionVehicleCostBaseData.DSTBGTKEY = (int)value;
							InternalOnPropertyChanged("DSTBGTKEY", _assetInspectionVehicleCostBaseData.DSTBGTKEY);
						}
						if (IsEmptyValue(value))
						{
							_assetInspectionVehicleCostBaseData.SetNull("DSTBGTKEY");
						}
						else
						{
							_assetInspectionVehicleCostBaseData.SetNotNull("DSTBGTKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString(
							"Component_ErrorInvalidValue",
							new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "OPERATOR":
				{
					if (CanAutoLoad(name))
					{
					LoadByKey();
				}
					if (value is string)
					{
						if ((string)value != _assetInspectionVehicleCostBaseData.OPERATOR)
						{
							_assetInspectionVehicleCostBaseData.SetDirty("OPERATOR");
							_assetInspectionVehicleCostBaseData.OPERATOR = (string)value;
							InternalOnPropertyChanged("OPERATOR", _assetInspectionVehicleCostBaseData.OPERATOR);
						}
						if (IsEmptyValue(value))
						{
							_assetInspectionVehicleCostBaseData.SetNull("OPERATOR");
						}
						else
						{
							_assetInspectionVehicleCostBaseData.SetNotNull("OPERATOR");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString(
							"Component_ErrorInvalidValue",
							new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
				case "SRCBGTKEY":
				{
					if (CanAutoLoad(name))
					{
					LoadByKey();
				}
					if (value is int)
					{
						if ((int)value != _assetInspectionVehicleCostBaseData.SRCBGTKEY)
						{
							_assetInspectionVehicleCostBaseData.SetDirty("SRCBGTKEY");
							_assetInspectionVehicleCostBaseData.SRCBGTKEY = (int)value;
							InternalOnPropertyChanged("SRCBGTKEY", _assetInspectionVehicleCostBaseData.SRCBGTKEY);
						}
						if (IsEmptyValue(value))
						{
							_assetInspectionVehicleCostBaseData.SetNull("SRCBGTKEY");
						}
						else
						{
							_assetInspectionVehicleCostBaseData.SetNotNull("SRCBGTKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString(
							"Component_ErrorInvalidValue",
							new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "VEHKEY":
				{
					if (CanAutoLoad(name))
					{
					LoadByKey();
				}
					if (value is int)
					{
						if ((int)value != _assetInspectionVehicleCostBaseData.VEHKEY)
						{
							_assetInspectionVehicleCostBaseData.SetDirty("VEHKEY");
							_assetInspectionVehicleCostBaseData.VEHKEY = (int)value;
							InternalOnPropertyChanged("VEHKEY", _assetInspectionVehicleCostBaseData.VEHKEY);
						}
						if (IsEmptyValue(value))
						{
							_assetInspectionVehicleCostBaseData.SetNull("VEHKEY");
						}
						else
						{
							_assetInspectionVehicleCostBaseData.SetNotNull("VEHKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString(
							"Component_ErrorInvalidValue",
							new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "VEHTYPE":
				{
					if (CanAutoLoad(name))
					{
					LoadByKey();
				}
					if (value is string)
					{
						if ((string)value != _assetInspectionVehicleCostBaseData.VEHTYPE)
						{
							_assetInspectionVehicleCostBaseData.SetDirty("VEHTYPE");
							_assetInspectionVehicleCostBaseData.VEHTYPE = (string)value;
							InternalOnPropertyChanged("VEHTYPE", _assetInspectionVehicleCostBaseData.VEHTYPE);
						}
						if (IsEmptyValue(value))
						{
							_assetInspectionVehicleCostBaseData.SetNull("VEHTYPE");
						}
						else
						{
							_assetInspectionVehicleCostBaseData.SetNotNull("VEHTYPE");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString(
							"Component_ErrorInvalidValue",
							new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
				default:
				{
					result = base.SetDataValue(name, value);
					break;
				}
			}
			return result;
		}
		
		public override void SetDefaultValues() 
		{
			_assetInspectionVehicleCostBaseData.ADDBY = NullDefault.StringDefault;	
			_assetInspectionVehicleCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;	
			_assetInspectionVehicleCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;	
			_assetInspectionVehicleCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;	
			_assetInspectionVehicleCostBaseData.COMMENTS = NullDefault.StringDefault;	
			_assetInspectionVehicleCostBaseData.COMPKEY = NullDefault.IntDefault;	
			_assetInspectionVehicleCostBaseData.COMPTYPE = NullDefault.IntDefault;	
			_assetInspectionVehicleCostBaseData.COSTKEY = NullDefault.IntDefault;	
			_assetInspectionVehicleCostBaseData.DSTBGTKEY = NullDefault.IntDefault;	
			_assetInspectionVehicleCostBaseData.INSPKEY = 1;	
			_assetInspectionVehicleCostBaseData.INSPTYPE = NullDefault.IntDefault;	
			_assetInspectionVehicleCostBaseData.MODBY = NullDefault.StringDefault;	
			_assetInspectionVehicleCostBaseData.MODDTTM = NullDefault.DateTimeDefault;	
			_assetInspectionVehicleCostBaseData.OPERATOR = NullDefault.StringDefault;	
			_assetInspectionVehicleCostBaseData.RATE = NullDefault.DecimalDefault;	
			_assetInspectionVehicleCostBaseData.SRC = "S";	
			_assetInspectionVehicleCostBaseData.SRCBGTKEY = NullDefault.IntDefault;	
			_assetInspectionVehicleCostBaseData.TOTCOST = NullDefault.DecimalDefault;	
			_assetInspectionVehicleCostBaseData.USAGE = NullDefault.DoubleDefault;	
			_assetInspectionVehicleCostBaseData.VEHKEY = NullDefault.IntDefault;	
			_assetInspectionVehicleCostBaseData.VEHTYPE = NullDefault.StringDefault;	
			base.SetDefaultValues();
		}
		#endregion	
	}
}
