using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.BusinessCommon;

using Welririx.Core.Attributes;

namespace Welririx.AssetManagement
{
    /// <summary>
    /// A strongly-typed implementation of <see cref="AssetInspectionLaborCostCollectionBase"/> collection.
    /// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class AssetInspectionLaborCostCollectionBase : Welririx.Core.Business.ComponentCollection, IAssetInspectionLaborCostCollectionBase
	{
		private Welririx.AssetManagement.AssetInspectionLaborCostBase.AssetInspectionLaborCostBaseData _assetInspectionLaborCostBaseData = new Welririx.AssetManagement.AssetInspectionLaborCostBase.AssetInspectionLaborCostBaseData();

		public AssetInspectionLaborCostCollectionBase() : base()
		{
			m_sTableName = "INSPCOSTLABR";
			this.KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("COMPKEY","COMPKEY","COMP"));
			SetDefaultValues();
		}
		public AssetInspectionLaborCostCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "INSPCOSTLABR";
			this.KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("COMPKEY","COMPKEY","COMP"));
			SetDefaultValues();
		}

		#region INTERNAL PROPERTIES

		/// <summary>
		/// The child component's moniker.  Used to generate new instances of the same child type.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.AssetInspectionLaborCost";
			}
		}

		#endregion

		#region COLUMNS PROPERTIES

		#region Asset

		/// <summary>
		/// Asset associated with this cost
		/// </summary>
		public virtual int Asset
		{
			get
			{
				if (CanAutoLoad("COMPKEY")) { LoadByKey(); }
				return _assetInspectionLaborCostBaseData.COMPKEY;
			}
			set
			{
				 if (CanAutoLoad("COMPKEY")) { LoadByKey(); }
				bool isValueChanged = false;
				if (_assetInspectionLaborCostBaseData.COMPKEY != value) 
				{
					_assetInspectionLaborCostBaseData.SetDirty("COMPKEY");
					isValueChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_assetInspectionLaborCostBaseData.SetNull("COMPKEY");
					_assetInspectionLaborCostBaseData.COMPKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetInspectionLaborCostBaseData.SetNotNull("COMPKEY");
					_assetInspectionLaborCostBaseData.COMPKEY = value;
				}
				if(isValueChanged)
					InternalOnPropertyChanged("COMPKEY", _assetInspectionLaborCostBaseData.COMPKEY);
			}
		}

		#endregion

		#region AssetType

		public virtual int AssetType
		{
			get
			{
				if (CanAutoLoad("COMPTYPE")) { LoadByKey(); }
				return _assetInspectionLaborCostBaseData.COMPTYPE;
			}
			set
			{
				 if (CanAutoLoad("COMPTYPE")) { LoadByKey(); }
				bool isValueChanged = false;
				if (_assetInspectionLaborCostBaseData.COMPTYPE != value) 
				{
					_assetInspectionLaborCostBaseData.SetDirty("COMPTYPE");
					isValueChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_assetInspectionLaborCostBaseData.SetNull("COMPTYPE");
					_assetInspectionLaborCostBaseData.COMPTYPE = NullDefault.IntDefault;
				}
				else
				{
					_assetInspectionLaborCostBaseData.SetNotNull("COMPTYPE");
					_assetInspectionLaborCostBaseData.COMPTYPE = value;
				}
				if(isValueChanged)
					InternalOnPropertyChanged("COMPTYPE", _assetInspectionLaborCostBaseData.COMPTYPE);
			}
		}

		#endregion

		#region CostKey

		/// <summary>
		/// Cost ID
		/// </summary>
		public virtual int CostKey
		{
			get
			{
				return _assetInspectionLaborCostBaseData.COSTKEY;
			}
			set
			{
				bool isNotifyParent = false;
				bool isValueChanged = false;
				if (_assetInspectionLaborCostBaseData.COSTKEY != value) 
				{
					_assetInspectionLaborCostBaseData.SetDirty("COSTKEY");
					isValueChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					isNotifyParent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_assetInspectionLaborCostBaseData.SetNull("COSTKEY");
					_assetInspectionLaborCostBaseData.COSTKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetInspectionLaborCostBaseData.SetNotNull("COSTKEY");
					_assetInspectionLaborCostBaseData.COSTKEY = value;
				}
				if(isNotifyParent)
					NotifyParent();
				if(isValueChanged)
					InternalOnPropertyChanged("COSTKEY", _assetInspectionLaborCostBaseData.COSTKEY);
			}
		}

		#endregion

		#region DestinationBudgetKey

		/// <summary>
		/// Destination budget key that was charged, if any
		/// </summary>
		public virtual int DestinationBudgetKey
		{
			get
			{
				if (CanAutoLoad("DSTBGTKEY")) { LoadByKey(); }
				return _assetInspectionLaborCostBaseData.DSTBGTKEY;
			}
			set
			{
				 if (CanAutoLoad("DSTBGTKEY")) { LoadByKey(); }
				bool isValueChanged = false;
				if (_assetInspectionLaborCostBaseData.DSTBGTKEY != value) 
				{
					_assetInspectionLaborCostBaseData.SetDirty("DSTBGTKEY");
					isValueChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_assetInspectionLaborCostBaseData.SetNull("DSTBGTKEY");
					_assetInspectionLaborCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetInspectionLaborCostBaseData.SetNotNull("DSTBGTKEY");
					_assetInspectionLaborCostBaseData.DSTBGTKEY = value;
				}
				if(isValueChanged)
					InternalOnPropertyChanged("DSTBGTKEY", _assetInspectionLaborCostBaseData.DSTBGTKEY);
			}
		}

		#endregion

		#region Employee

		public virtual string Employee
		{
			get
			{
				if (CanAutoLoad("EMPID")) { LoadByKey(); }
				return _assetInspectionLaborCostBaseData.EMPID;
			}
			set
			{
				 if (CanAutoLoad("EMPID")) { LoadByKey(); }
				bool isValueChanged = false;
				if (_assetInspectionLaborCostBaseData.EMPID != value) 
				{
					_assetInspectionLaborCostBaseData.SetDirty("EMPID");
					isValueChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_assetInspectionLaborCostBaseData.SetNull("EMPID");
					_assetInspectionLaborCostBaseData.EMPID = NullDefault.StringDefault;
				}
				else
				{
					_assetInspectionLaborCostBaseData.SetNotNull("EMPID");
					_assetInspectionLaborCostBaseData.EMPID = value;
				}
				if(isValueChanged)
					InternalOnPropertyChanged("EMPID", _assetInspectionLaborCostBaseData.EMPID);
			}
		}

		#endregion

		#region JobClassification

		/// <summary>
		/// Job classification
		/// </summary>
		public virtual string JobClassification
		{
			get
			{
				if (CanAutoLoad("JOBCLASS")) { LoadByKey(); }
				return _assetInspectionLaborCostBaseData.JOBCLASS;
			}
			set
			{
				 if (CanAutoLoad("JOBCLASS")) { LoadByKey(); }
				bool isValueChanged = false;
				if (_assetInspectionLaborCostBaseData.JOBCLASS != value) 
				{
					_assetInspectionLaborCostBaseData.SetDirty("JOBCLASS");
					isValueChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_assetInspectionLaborCostBaseData.SetNull("JOBCLASS");
					_assetInspectionLaborCostBaseData.JOBCLASS = NullDefault.StringDefault;
				}
				else
				{
					_assetInspectionLaborCostBaseData.SetNotNull("JOBCLASS");
					_assetInspectionLaborCostBaseData.JOBCLASS = value;
				}
				if(isValueChanged)
					InternalOnPropertyChanged("JOBCLASS", _assetInspectionLaborCostBaseData.JOBCLASS);
			}
		}

		#endregion

		#region LaborType

		public virtual string LaborType
		{
			get
			{
				if (CanAutoLoad("LABOR")) { LoadByKey(); }
				return _assetInspectionLaborCostBaseData.LABOR;
			}
			set
			{
				 if (CanAutoLoad("LABOR")) { LoadByKey(); }
				bool isValueChanged = false;
				if (_assetInspectionLaborCostBaseData.LABOR != value) 
				{
					_assetInspectionLaborCostBaseData.SetDirty("LABOR");
					isValueChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_assetInspectionLaborCostBaseData.SetNull("LABOR");
					_assetInspectionLaborCostBaseData.LABOR = NullDefault.StringDefault;
				}
				else
				{
					_assetInspectionLaborCostBaseData.SetNotNull("LABOR");
					_assetInspectionLaborCostBaseData.LABOR = value;
				}
				if(isValueChanged)
					InternalOnPropertyChanged("LABOR", _assetInspectionLaborCostBaseData.LABOR);
			}
		}

		#endregion

		#region LeaveType

		public virtual string LeaveType
		{
			get
			{
				if (CanAutoLoad("LEAVE")) { LoadByKey(); }
				return _assetInspectionLaborCostBaseData.LEAVE;
			}
			set
			{
				 if (CanAutoLoad("LEAVE")) { LoadByKey(); }
				bool isValueChanged = false;
				if (_assetInspectionLaborCostBaseData.LEAVE != value) 
				{
					_assetInspectionLaborCostBaseData.SetDirty("LEAVE");
					isValueChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_assetInspectionLaborCostBaseData.SetNull("LEAVE");
					_assetInspectionLaborCostBaseData.LEAVE = NullDefault.StringDefault;
				}
				else
				{
					_assetInspectionLaborCostBaseData.SetNotNull("LEAVE");
					_assetInspectionLaborCostBaseData.LEAVE = value;
				}
				if(isValueChanged)
					InternalOnPropertyChanged("LEAVE", _assetInspectionLaborCostBaseData.LEAVE);
			}
		}

		#endregion

		#region PayType

		public virtual string PayType
		{
			get
			{
				if (CanAutoLoad("PAYTYPE")) { LoadByKey(); }
				return _assetInspectionLaborCostBaseData.PAYTYPE;
			}
			set
			{
				 if (CanAutoLoad("PAYTYPE")) { LoadByKey(); }
				bool isValueChanged = false;
				if (_assetInspectionLaborCostBaseData.PAYTYPE != value) 
				{
					_assetInspectionLaborCostBaseData.SetDirty("PAYTYPE");
					isValueChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_assetInspectionLaborCostBaseData.SetNull("PAYTYPE");
					_assetInspectionLaborCostBaseData.PAYTYPE = NullDefault.StringDefault;
				}
				else
				{
					_assetInspectionLaborCostBaseData.SetNotNull("PAYTYPE");
					_assetInspectionLaborCostBaseData.PAYTYPE = value;
				}
				if(isValueChanged)
					InternalOnPropertyChanged("PAYTYPE", _assetInspectionLaborCostBaseData.PAYTYPE);
			}
		}

		#endregion

		#region SourceBudgetKey

		/// <summary>
		/// Source budget key that was charged, if any
		/// </summary>
		public virtual int SourceBudgetKey
		{
			get
			{
				if (CanAutoLoad("SRCBGTKEY")) { LoadByKey(); }
				return _assetInspectionLaborCostBaseData.SRCBGTKEY;
			}
			set
			{
				 if (CanAutoLoad("SRCBGTKEY")) { LoadByKey(); }
				bool isValueChanged = false;
				if (_assetInspectionLaborCostBaseData.SRCBGTKEY != value) 
				{
					_assetInspectionLaborCostBaseData.SetDirty("SRCBGTKEY");
					isValueChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_assetInspectionLaborCostBaseData.SetNull("SRCBGTKEY");
					_assetInspectionLaborCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetInspectionLaborCostBaseData.SetNotNull("SRCBGTKEY");
					_assetInspectionLaborCostBaseData.SRCBGTKEY = value;
				}
				if(isValueChanged)
					InternalOnPropertyChanged("SRCBGTKEY", _assetInspectionLaborCostBaseData.SRCBGTKEY);
			}
		}

		#endregion

		#endregion

		/// <summary>
		/// Gets the &quot;license&quot; that this component requires to exist in order for it to run,
		/// Pursuant to <see cref="Welririx.Core.Business.IComponent.SystemLicense" />.
		/// </summary>
		/// <value>The &quot;license&quot; component required by AssetInspectionLaborCostCollection.</value>
		public override string SystemLicense
		{
			get
			{
				return "Asset Management";
			}
		}
		/// <summary>
		/// Gets the underlying component data, which is involved in
		/// ReadXML and WriteXML. Implementing this lets Assets inheriting from
		/// ComponentAsset inherit their implementations of ReadXML and WriteXML.
		/// </summary>
		/// <value>The underlying data.</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]		
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get { return _assetInspectionLaborCostBaseData; }
		}

		/// <summary>
		/// Gets the data value for the given column name.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch(name.ToUpper())
			{
				case "COMPKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					oValue = _assetInspectionLaborCostBaseData.COMPKEY;
					break;
				case "COMPTYPE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					oValue = _assetInspectionLaborCostBaseData.COMPTYPE;
					break;
				case "COSTKEY":
					oValue = _assetInspectionLaborCostBaseData.COSTKEY;
					break;
				case "DSTBGTKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					oValue = _assetInspectionLaborCostBaseData.DSTBGTKEY;
					break;
				case "EMPID":
					if (CanAutoLoad(name)) { LoadByKey(); }
					oValue = _assetInspectionLaborCostBaseData.EMPID;
					break;
				case "JOBCLASS":
					if (CanAutoLoad(name)) { LoadByKey(); }
					oValue = _assetInspectionLaborCostBaseData.JOBCLASS;
					break;
				case "LABOR":
					if (CanAutoLoad(name)) { LoadByKey(); }
					oValue = _assetInspectionLaborCostBaseData.LABOR;
					break;
				case "LEAVE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					oValue = _assetInspectionLaborCostBaseData.LEAVE;
					break;
				case "PAYTYPE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					oValue = _assetInspectionLaborCostBaseData.PAYTYPE;
					break;
				case "SRCBGTKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					oValue = _assetInspectionLaborCostBaseData.SRCBGTKEY;
					break;
				default:
					oValue = base.GetDataValue (name);
					break;
			}
			return oValue;
		}

		/// <summary>
		/// Gets the data schema of the table that backs this component and returns it as an out parameter.
		/// </summary>
		/// <param name="oTable">The data schema of the table that backs this component.</param>
		/// <returns>Success indicator.</returns>
		public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return AssetInspectionLaborCostBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the data value to the given column name and value.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
		    Result oRet = Result.Success;
		    switch(name.ToUpper())
		    {
				case "COMPKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Int32)
					{
						if ((int)value != _assetInspectionLaborCostBaseData.COMPKEY) 
						{
							_assetInspectionLaborCostBaseData.SetDirty("COMPKEY");
							_assetInspectionLaborCostBaseData.COMPKEY = (int)value;
							InternalOnPropertyChanged("COMPKEY", _assetInspectionLaborCostBaseData.COMPKEY);
						}
						if (Component.IsEmptyValue(value))
							_assetInspectionLaborCostBaseData.SetNull("COMPKEY");
						else
							_assetInspectionLaborCostBaseData.SetNotNull("COMPKEY");
					}
					else
					{
						oRet = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "COMPTYPE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Int32)
					{
						if ((int)value != _assetInspectionLaborCostBaseData.COMPTYPE) 
						{
							_assetInspectionLaborCostBaseData.SetDirty("COMPTYPE");
							_assetInspectionLaborCostBaseData.COMPTYPE = (int)value;
							InternalOnPropertyChanged("COMPTYPE", _assetInspectionLaborCostBaseData.COMPTYPE);
						}
						if (Component.IsEmptyValue(value))
							_assetInspectionLaborCostBaseData.SetNull("COMPTYPE");
						else
							_assetInspectionLaborCostBaseData.SetNotNull("COMPTYPE");
					}
					else
					{
						oRet = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "COSTKEY":
					if (value is System.Int32)
					{
						if ((int)value != _assetInspectionLaborCostBaseData.COSTKEY) 
						{
							_assetInspectionLaborCostBaseData.SetDirty("COSTKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_assetInspectionLaborCostBaseData.COSTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("COSTKEY", _assetInspectionLaborCostBaseData.COSTKEY);
						}
						if (Component.IsEmptyValue(value))
							_assetInspectionLaborCostBaseData.SetNull("COSTKEY");
						else
							_assetInspectionLaborCostBaseData.SetNotNull("COSTKEY");
					}
					else
					{
						oRet = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "DSTBGTKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Int32)
					{
						if ((int)value != _assetInspectionLaborCostBaseData.DSTBGTKEY) 
						{
							_assetInspectionLaborCostBaseData.SetDirty("DSTBGTKEY");
							_assetInspectionLaborCostBaseData.DSTBGTKEY = (int)value;
							InternalOnPropertyChanged("DSTBGTKEY", _assetInspectionLaborCostBaseData.DSTBGTKEY);
						}
						if (Component.IsEmptyValue(value))
							_assetInspectionLaborCostBaseData.SetNull("DSTBGTKEY");
						else
							_assetInspectionLaborCostBaseData.SetNotNull("DSTBGTKEY");
					}
					else
					{
						oRet = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "EMPID":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{
						if ((string)value != _assetInspectionLaborCostBaseData.EMPID) 
						{
							_assetInspectionLaborCostBaseData.SetDirty("EMPID");
							_assetInspectionLaborCostBaseData.EMPID = (string)value;
							InternalOnPropertyChanged("EMPID", _assetInspectionLaborCostBaseData.EMPID);
						}
						if (Component.IsEmptyValue(value))
							_assetInspectionLaborCostBaseData.SetNull("EMPID");
						else
							_assetInspectionLaborCostBaseData.SetNotNull("EMPID");
					}
					else
					{
						oRet = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "JOBCLASS":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{
						if ((string)value != _assetInspectionLaborCostBaseData.JOBCLASS) 
						{
							_assetInspectionLaborCostBaseData.SetDirty("JOBCLASS");
							_assetInspectionLaborCostBaseData.JOBCLASS = (string)value;
							InternalOnPropertyChanged("JOBCLASS", _assetInspectionLaborCostBaseData.JOBCLASS);
						}
						if (Component.IsEmptyValue(value))
							_assetInspectionLaborCostBaseData.SetNull("JOBCLASS");
						else
							_assetInspectionLaborCostBaseData.SetNotNull("JOBCLASS");
					}
					else
					{
						oRet = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "LABOR":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{
						if ((string)value != _assetInspectionLaborCostBaseData.LABOR) 
						{
							_assetInspectionLaborCostBaseData.SetDirty("LABOR");
							_assetInspectionLaborCostBaseData.LABOR = (string)value;
							InternalOnPropertyChanged("LABOR", _assetInspectionLaborCostBaseData.LABOR);
						}
						if (Component.IsEmptyValue(value))
							_assetInspectionLaborCostBaseData.SetNull("LABOR");
						else
							_assetInspectionLaborCostBaseData.SetNotNull("LABOR");
					}
					else
					{
						oRet = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "LEAVE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{
						if ((string)value != _assetInspectionLaborCostBaseData.LEAVE) 
						{
							_assetInspectionLaborCostBaseData.SetDirty("LEAVE");
							_assetInspectionLaborCostBaseData.LEAVE = (string)value;
							InternalOnPropertyChanged("LEAVE", _assetInspectionLaborCostBaseData.LEAVE);
						}
						if (Component.IsEmptyValue(value))
							_assetInspectionLaborCostBaseData.SetNull("LEAVE");
						else
							_assetInspectionLaborCostBaseData.SetNotNull("LEAVE");
					}
					else
					{
						oRet = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "PAYTYPE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{
						if ((string)value != _assetInspectionLaborCostBaseData.PAYTYPE) 
						{
							_assetInspectionLaborCostBaseData.SetDirty("PAYTYPE");
							_assetInspectionLaborCostBaseData.PAYTYPE = (string)value;
							InternalOnPropertyChanged("PAYTYPE", _assetInspectionLaborCostBaseData.PAYTYPE);
						}
						if (Component.IsEmptyValue(value))
							_assetInspectionLaborCostBaseData.SetNull("PAYTYPE");
						else
							_assetInspectionLaborCostBaseData.SetNotNull("PAYTYPE");
					}
					else
					{
						oRet = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "SRCBGTKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Int32)
					{
						if ((int)value != _assetInspectionLaborCostBaseData.SRCBGTKEY) 
						{
							_assetInspectionLaborCostBaseData.SetDirty("SRCBGTKEY");
							_assetInspectionLaborCostBaseData.SRCBGTKEY = (int)value;
							InternalOnPropertyChanged("SRCBGTKEY", _assetInspectionLaborCostBaseData.SRCBGTKEY);
						}
						if (Component.IsEmptyValue(value))
							_assetInspectionLaborCostBaseData.SetNull("SRCBGTKEY");
						else
							_assetInspectionLaborCostBaseData.SetNotNull("SRCBGTKEY");
					}
					else
					{
						oRet = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					oRet = base.SetDataValue (name, value); 
					break;
		    }
		    return oRet;
		}

		/// <summary>
		/// Sets the default values in the collection.
		/// </summary>
		public override void SetDefaultValues()
		 		{
			_assetInspectionLaborCostBaseData.ADDBY = NullDefault.StringDefault;
			_assetInspectionLaborCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetInspectionLaborCostBaseData.BNFTMULT = NullDefault.DecimalDefault;
			_assetInspectionLaborCostBaseData.BNFTRATE = NullDefault.DecimalDefault;
			_assetInspectionLaborCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
			_assetInspectionLaborCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
			_assetInspectionLaborCostBaseData.COMMENTS = NullDefault.StringDefault;
			_assetInspectionLaborCostBaseData.COMPKEY = NullDefault.IntDefault;
			_assetInspectionLaborCostBaseData.COMPTYPE = NullDefault.IntDefault;
			_assetInspectionLaborCostBaseData.COSTKEY = NullDefault.IntDefault;
			_assetInspectionLaborCostBaseData.CREWTYPE = NullDefault.StringDefault;
			_assetInspectionLaborCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
			_assetInspectionLaborCostBaseData.EMPID = NullDefault.StringDefault;
			_assetInspectionLaborCostBaseData.HRLYADJ = NullDefault.DecimalDefault;
			_assetInspectionLaborCostBaseData.INSPKEY = Int32.Parse("1", System.Globalization.CultureInfo.InvariantCulture);
			_assetInspectionLaborCostBaseData.INSPTYPE = NullDefault.IntDefault;
			_assetInspectionLaborCostBaseData.JOBCLASS = NullDefault.StringDefault;
			_assetInspectionLaborCostBaseData.LABOR = NullDefault.StringDefault;
			_assetInspectionLaborCostBaseData.LEAVE = NullDefault.StringDefault;
			_assetInspectionLaborCostBaseData.MODBY = NullDefault.StringDefault;
			_assetInspectionLaborCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_assetInspectionLaborCostBaseData.PAYTYPE = NullDefault.StringDefault;
			_assetInspectionLaborCostBaseData.RATE = NullDefault.DecimalDefault;
			_assetInspectionLaborCostBaseData.RATEADD = NullDefault.DecimalDefault;
			_assetInspectionLaborCostBaseData.RATEMULT = NullDefault.DecimalDefault;
			_assetInspectionLaborCostBaseData.RESPONSIBILITY = NullDefault.StringDefault;
			_assetInspectionLaborCostBaseData.SRC = "S".ToString(System.Globalization.CultureInfo.InvariantCulture);
			_assetInspectionLaborCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
			_assetInspectionLaborCostBaseData.TOTCOST = NullDefault.DecimalDefault;
			_assetInspectionLaborCostBaseData.USAGE = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}
	}
}
