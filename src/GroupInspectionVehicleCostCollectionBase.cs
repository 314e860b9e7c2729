namespace Welririx.AssetManagement
{
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
	using Welririx.Core.Business;
	using Welririx.Core.Attributes;
	
	public interface IGroupInspectionVehicleCostCollectionBase : IComponentCollection
	{
	
		int        CostKey { get; set; }
	
		int        DestinationBudgetKey { get; set; }
	
		int        GroupInspection { get; set; }
	
		string     Operator { get; set; }
	
		int        SourceBudgetKey { get; set; }
	
		int        Vehicle { get; set; }
	
		string     VehicleType { get; set; }
	}
    
	/// <summary>
	/// Base generated Collection class for object GroupInspectionVehicleCost
	/// </summary>
	[GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class GroupInspectionVehicleCostCollectionBase : ComponentCollection, IGroupInspectionVehicleCostCollectionBase
	{
        #region Constructors
	
		public GroupInspectionVehicleCostCollectionBase() : base()
		{
			m_sTableName = "GRPINSPCOSTVEH";
			KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
	
			ParentLinkages.Add(new DBParentLinkage("GRPINSPKEY", "GROUPINSPKEY", "GROUPINSP"));
			SetDefaultValues();
		}
	    
		public GroupInspectionVehicleCostCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "GRPINSPCOSTVEH";
			KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
	
			ParentLinkages.Add(new DBParentLinkage("GRPINSPKEY", "GROUPINSPKEY", "GROUPINSP"));
			SetDefaultValues();
		}
		#endregion
        #region Accessors
	
		/// <summary>
		/// Gets the type name of the items held by this collection.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.GroupInspectionVehicleCost";
			}
		}
	
		      /// <summary>
		      /// Gets and sets the CostKey property. This property is part of a PrimaryKey for
		      /// the GroupInspectionVehicleCost object.
		      /// <pre>
		      /// This table is used to store the inspector’s time, cost of 
		      /// transportation for inspection(s) conducted within a batch. This 
		      /// is a child of the GROUPINSP table.
		      /// 
		      /// Presentation Name: Key
		      /// Data Type: INT
		      /// Null?: NO
		      /// </pre>
		      /// </summary>
		public virtual int CostKey 
		{
			get
			{
				return _groupInspectionVehicleCostBaseData.COSTKEY;
			}
	    
			set
			{
				bool parentnotified = false;
				bool propertynotified = false;
				if (_groupInspectionVehicleCostBaseData.COSTKEY != value)
				{
					_groupInspectionVehicleCostBaseData.SetDirty("COSTKEY");
					propertynotified = true;
					IsValid = false;
					IsLoaded = false;
					parentnotified = true;
				}
	
				if (Component.IsEmptyValue(value))
				{
					_groupInspectionVehicleCostBaseData.SetNull("COSTKEY");
					_groupInspectionVehicleCostBaseData.COSTKEY = NullDefault.IntDefault;
				}
				else
				{
					_groupInspectionVehicleCostBaseData.SetNotNull("COSTKEY");
					_groupInspectionVehicleCostBaseData.COSTKEY = value;
				}
	
				if (parentnotified)
				{
					NotifyParent();
				}
	
				if (propertynotified)
				{
					InternalOnPropertyChanged("COSTKEY", _groupInspectionVehicleCostBaseData.COSTKEY);
				}
			}
		}
	
		      /// <summary>
		      /// Gets and sets the DestinationBudgetKey property. Can be null.
		      /// <pre>
		      /// This table is used to store the inspector’s time, cost of 
		      /// transportation for inspection(s) conducted within a batch. This 
		      /// is a child of the GROUPINSP table.
		      /// 
		      /// Presentation Name: Destination Budget
		      /// Data Type: INT
		      /// Sys?: YES
		      /// </pre>
		      /// </summary>
		public virtual int DestinationBudgetKey 
		{
			get
			{
				if (CanAutoLoad("DSTBGTKEY"))
				{
					LoadByKey();
				}
				return _groupInspectionVehicleCostBaseData.DSTBGTKEY;
			}
	    
			set
			{
				if (CanAutoLoad("DSTBGTKEY"))
				{
					LoadByKey();
				}
				bool propertynotified = false;
				if (_groupInspectionVehicleCostBaseData.DSTBGTKEY != value)
				{
					_groupInspectionVehicleCostBaseData.SetDirty("DSTBGTKEY");
					propertynotified = true;
				}
	
				if (Component.IsEmptyValue(value))
				{
					_groupInspectionVehicleCostBaseData.SetNull("DSTBGTKEY");
					_groupInspectionVehicleCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
				}
				else
				{
					_groupInspectionVehicleCostBaseData.SetNotNull("DSTBGTKEY");
					_groupInspectionVehicleCostBaseData.DSTBGTKEY = value;
				}
	
				if (propertynotified)
				{
					InternalOnPropertyChanged("DSTBGTKEY", _groupInspectionVehicleCostBaseData.DSTBGTKEY);
				}
			}
		}
	
		      /// <summary>
		      /// Gets and sets the GroupInspection property. This property is required.
		      /// <pre>
		      /// This table is used to store the inspector’s time, cost of 
		      /// transportation for inspection(s) conducted within a batch. This 
		      /// is a child of the GROUPINSP table.
		      /// 
		      /// Presentation Name: Group Inspection
		      /// Data Type: INT
		      /// Req?: YES
		      /// </pre>
		      /// </summary>
		public virtual int GroupInspection 
		{
			get
			{
				if (CanAutoLoad("GRPINSPKEY"))
				{
					LoadByKey();
				}
				return _groupInspectionVehicleCostBaseData.GRPINSPKEY;
			}
	    
			set
			{
				if (CanAutoLoad("GRPINSPKEY"))
				{
					LoadByKey();
				}
				bool propertynotified = false;
				if (_groupInspectionVehicleCostBaseData.GRPINSPKEY != value)
				{
					_groupInspectionVehicleCostBaseData.SetDirty("GRPINSPKEY");
					propertynotified = true;
				}
	
				if (Component.IsEmptyValue(value))
				{
					_groupInspectionVehicleCostBaseData.SetNull("GRPINSPKEY");
					_groupInspectionVehicleCostBaseData.GRPINSPKEY = NullDefault.IntDefault;
				}
				else
				{
					_groupInspectionVehicleCostBaseData.SetNotNull("GRPINSPKEY");
					_groupInspectionVehicleCostBaseData.GRPINSPKEY = value;
				}
	
				if (propertynotified)
				{
					InternalOnPropertyChanged("GRPINSPKEY", _groupInspectionVehicleCostBaseData.GRPINSPKEY);
				}
			}
		}
	
		      /// <summary>
		      /// Gets and sets the Operator property. Can be null.
		      /// <pre>
		      /// This table is used to store the inspector’s time, cost of 
		      /// transportation for inspection(s) conducted within a batch. This 
		      /// is a child of the GROUPINSP table.
		      /// 
		      /// Presentation Name: Operator
		      /// Data Type: VARCHAR
		      /// User Def?: YES
		      /// UI Edit?: YES
		      /// List Type: User
		      /// </pre>
		      /// </summary>
		public virtual string Operator 
		{
			get
			{
				if (CanAutoLoad("OPERATOR"))
				{
					LoadByKey();
				}
				return _groupInspectionVehicleCostBaseData.OPERATOR;
			}
	    
			set
			{
				if (CanAutoLoad("OPERATOR"))
				{
					LoadByKey();
				}
				bool propertynotified = false;
				if (_groupInspectionVehicleCostBaseData.OPERATOR != value)
				{
					_groupInspectionVehicleCostBaseData.SetDirty("OPERATOR");
					propertynotified = true;
				}
	
				if (Component.IsEmptyValue(value))
				{
					_groupInspectionVehicleCostBaseData.SetNull("OPERATOR");
					_groupInspectionVehicleCostBaseData.OPERATOR = NullDefault.StringDefault;
				}
				else
				{
					_groupInspectionVehicleCostBaseData.SetNotNull("OPERATOR");
					_groupInspectionVehicleCostBaseData.OPERATOR = value;
				}
	
				if (propertynotified)
				{
					InternalOnPropertyChanged("OPERATOR", _groupInspectionVehicleCostBaseData.OPERATOR);
				}
			}
		}
	
		      /// <summary>
		      /// Gets and sets the SourceBudgetKey property. Can be null.
		      /// <pre>
		      /// This table is used to store the inspector’s time, cost of 
		      /// transportation for inspection(s) conducted within a batch. This 
		      /// is a child of the GROUPINSP table.
		      /// 
		      /// Presentation Name: Source Budget
		      /// Data Type: INT
		      /// Sys?: YES
		      /// </pre>
		      /// </summary>
		public virtual int SourceBudgetKey 
		{
			get
			{
				if (CanAutoLoad("SRCBGTKEY"))
				{
					LoadByKey();
				}
				return _groupInspectionVehicleCostBaseData.SRCBGTKEY;
			}
	    
			set
			{
				if (CanAutoLoad("SRCBGTKEY"))
				{
					LoadByKey();
				}
				bool propertynotified = false;
				if (_groupInspectionVehicleCostBaseData.SRCBGTKEY != value)
				{
					_groupInspectionVehicleCostBaseData.SetDirty("SRCBGTKEY");
					propertynotified = true;
				}
	
				if (Component.IsEmptyValue(value))
				{
					_groupInspectionVehicleCostBaseData.SetNull("SRCBGTKEY");
					_groupInspectionVehicleCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
				}
				else
				{
					_groupInspectionVehicleCostBaseData.SetNotNull("SRCBGTKEY");
					_groupInspectionVehicleCostBaseData.SRCBGTKEY = value;
				}
	
				if (propertynotified)
				{
					InternalOnPropertyChanged("SRCBGTKEY", _groupInspectionVehicleCostBaseData.SRCBGTKEY);
				}
			}
		}
	
		      /// <summary>
		      /// Gets and sets the Vehicle property. Can be null.
		      /// <pre>
		      /// This table is used to store the inspector’s time, cost of 
		      /// transportation for inspection(s) conducted within a batch. This 
		      /// is a child of the GROUPINSP table.
		      /// 
		      /// Presentation Name: Vehicle
		      /// Data Type: INT
		      /// </pre>
		      /// </summary>
		public virtual int Vehicle 
		{
			get
			{
				if (CanAutoLoad("VEHKEY"))
				{
					LoadByKey();
				}
				return _groupInspectionVehicleCostBaseData.VEHKEY;
			}
	    
			set
			{
				if (CanAutoLoad("VEHKEY"))
				{
					LoadByKey();
				}
				bool propertynotified = false;
				if (_groupInspectionVehicleCostBaseData.VEHKEY != value)
				{
					_groupInspectionVehicleCostBaseData.SetDirty("VEHKEY");
					propertynotified = true;
				}
	
				if (Component.IsEmptyValue(value))
				{
					_groupInspectionVehicleCostBaseData.SetNull("VEHKEY");
					_groupInspectionVehicleCostBaseData.VEHKEY = NullDefault.IntDefault;
				}
				else
				{
					_groupInspectionVehicleCostBaseData.SetNotNull("VEHKEY");
					_groupInspectionVehicleCostBaseData.VEHKEY = value;
				}
	
				if (propertynotified)
				{
					InternalOnPropertyChanged("VEHKEY", _groupInspectionVehicleCostBaseData.VEHKEY);
				}
			}
		}
	
		      /// <summary>
		      /// Gets and sets the VehicleType property. Can be null.
		      /// <pre>
		      /// This table is used to store the inspector’s time, cost of 
		      /// transportation for inspection(s) conducted within a batch. This 
		      /// is a child of the GROUPINSP table.
		      /// 
		      /// Presentation Name: Vehicle Type
		      /// Data Type: VARCHAR
		      /// User Def?: YES
		      /// UI Edit?: YES
		      /// List Type: User
		      /// </pre>
		      /// </summary>
		public virtual string VehicleType 
		{
			get
			{
				if (CanAutoLoad("VEHTYPE"))
				{
					LoadByKey();
				}
				return _groupInspectionVehicleCostBaseData.VEHTYPE;
			}
	    
			set
			{
				if (CanAutoLoad("VEHTYPE"))
				{
					LoadByKey();
				}
				bool propertynotified = false;
				if (_groupInspectionVehicleCostBaseData.VEHTYPE != value)
				{
					_groupInspectionVehicleCostBaseData.SetDirty("VEHTYPE");
					propertynotified = true;
				}
	
				if (Component.IsEmptyValue(value))
				{
					_groupInspectionVehicleCostBaseData.SetNull("VEHTYPE");
					_groupInspectionVehicleCostBaseData.VEHTYPE = NullDefault.StringDefault;
				}
				else
				{
					_groupInspectionVehicleCostBaseData.SetNotNull("VEHTYPE");
					_groupInspectionVehicleCostBaseData.VEHTYPE = value;
				}
	
				if (propertynotified)
				{
					InternalOnPropertyChanged("VEHTYPE", _groupInspectionVehicleCostBaseData.VEHTYPE);
				}
			}
		}
	
	
		#endregion
        #region Business Methods

		/// <summary>
		/// Gets the System License.
		/// </summary>
		public override string SystemLicense 
		{
			get
			{
				return "Asset Management";
			}
		}
		/// <summary>
		/// Override of the base implementation.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _groupInspectionVehicleCostBaseData;
			}
		}

		/// <summary>
		/// Override of the base implementation.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object value = null;
	
			switch (name.ToUpper())
			{
				case "COSTKEY":
					value = _groupInspectionVehicleCostBaseData.COSTKEY;
					break;
				case "DSTBGTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _groupInspectionVehicleCostBaseData.DSTBGTKEY;
					break;
				case "GRPINSPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _groupInspectionVehicleCostBaseData.GRPINSPKEY;
					break;
				case "OPERATOR":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _groupInspectionVehicleCostBaseData.OPERATOR;
					break;
				case "SRCBGTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _groupInspectionVehicleCostBaseData.SRCBGTKEY;
					break;
				case "VEHKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _groupInspectionVehicleCostBaseData.VEHKEY;
					break;
				case "VEHTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _groupInspectionVehicleCostBaseData.VEHTYPE;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}
	
		/// <summary>
		/// Returns the schema table for the database table GroupInspectionVehicleCost
		/// </summary>
		public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			return GroupInspectionVehicleCostBase.GetSchemaTable(out oTable);
		}
	
		/// <summary>
		/// Delegates the call up to the class method.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return GroupInspectionVehicleCostBase.GetSchemaTable(out oTable);
		}
	
		/// <summary>
		/// Sets a data item value.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "COSTKEY":
				{
					if (value is Int32)
					{
						if ((int)value != _groupInspectionVehicleCostBaseData.COSTKEY)
						{
							_groupInspectionVehicleCostBaseData.SetDirty("COSTKEY");
							IsValid = false;
							IsLoaded = false;
							_groupInspectionVehicleCostBaseData.COSTKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("COSTKEY", _groupInspectionVehicleCostBaseData.COSTKEY);
						}
	
						if (Component.IsEmptyValue(value))
						{
							_groupInspectionVehicleCostBaseData.SetNull("COSTKEY");
						}
						else
						{
							_groupInspectionVehicleCostBaseData.SetNotNull("COSTKEY");
						}
					}
					else
					{
						result = new Result(
							ResultCode.Component_ErrorInvalidValue,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "DSTBGTKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if ((int)value != _groupInspectionVehicleCostBaseData.DSTBGTKEY)
						{
							_groupInspectionVehicleCostBaseData.SetDirty("DSTBGTKEY");
							_groupInspectionVehicleCostBaseData.DSTBGTKEY = (Int32)value;
							InternalOnPropertyChanged("DSTBGTKEY", _groupInspectionVehicleCostBaseData.DSTBGTKEY);
						}
	
						if (Component.IsEmptyValue(value))
						{
							_groupInspectionVehicleCostBaseData.SetNull("DSTBGTKEY");
						}
						else
						{
							_groupInspectionVehicleCostBaseData.SetNotNull("DSTBGTKEY");
						}
					}
					else
					{
						result = new Result(
							ResultCode.Component_ErrorInvalidValue,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "GRPINSPKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if ((int)value != _groupInspectionVehicleCostBaseData.GRPINSPKEY)
						{
							_groupInspectionVehicleCostBaseData.SetDirty("GRPINSPKEY");
							_groupInspectionVehicleCostBaseData.GRPINSPKEY = (Int32)value;
							InternalOnPropertyChanged("GRPINSPKEY", _groupInspectionVehicleCostBaseData.GRPINSPKEY);
						}
	
						if (Component.IsEmptyValue(value))
						{
							_groupInspectionVehicleCostBaseData.SetNull("GRPINSPKEY");
						}
						else
						{
							_groupInspectionVehicleCostBaseData.SetNotNull("GRPINSPKEY");
						}
					}
					else
					{
						result = new Result(
							ResultCode.Component_ErrorInvalidValue,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "OPERATOR":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if ((string)value != _groupInspectionVehicleCostBaseData.OPERATOR)
						{
							_groupInspectionVehicleCostBaseData.SetDirty("OPERATOR");
							_groupInspectionVehicleCostBaseData.OPERATOR = (String)value;
							InternalOnPropertyChanged("OPERATOR", _groupInspectionVehicleCostBaseData.OPERATOR);
						}
	
						if (Component.IsEmptyValue(value))
						{
							_groupInspectionVehicleCostBaseData.SetNull("OPERATOR");
						}
						else
						{
							_groupInspectionVehicleCostBaseData.SetNotNull("OPERATOR");
						}
					}
					else
					{
						result = new Result(
							ResultCode.Component_ErrorInvalidValue,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
				case "SRCBGTKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if ((int)value != _groupInspectionVehicleCostBaseData.SRCBGTKEY)
						{
							_groupInspectionVehicleCostBaseData.SetDirty("SRCBGTKEY");
							_groupInspectionVehicleCostBaseData.SRCBGTKEY = (Int32)value;
							InternalOnPropertyChanged("SRCBGTKEY", _groupInspectionVehicleCostBaseData.SRCBGTKEY);
						}
	
						if (Component.IsEmptyValue(value))
						{
							_groupInspectionVehicleCostBaseData.SetNull("SRCBGTKEY");
						}
						else
						{
							_groupInspectionVehicleCostBaseData.SetNotNull("SRCBGTKEY");
						}
					}
					else
					{
						result = new Result(
							ResultCode.Component_ErrorInvalidValue,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "VEHKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if ((int)value != _groupInspectionVehicleCostBaseData.VEHKEY)
						{
							_groupInspectionVehicleCostBaseData.SetDirty("VEHKEY");
							_groupInspectionVehicleCostBaseData.VEHKEY = (Int32)value;
							InternalOnPropertyChanged("VEHKEY", _groupInspectionVehicleCostBaseData.VEHKEY);
						}
	
						if (Component.IsEmptyValue(value))
						{
							_groupInspectionVehicleCostBaseData.SetNull("VEHKEY");
						}
						else
						{
							_groupInspectionVehicleCostBaseData.SetNotNull("VEHKEY");
						}
					}
					else
					{
						result = new Result(
							ResultCode.Component_ErrorInvalidValue,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "VEHTYPE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if ((string)value != _groupInspectionVehicleCostBaseData.VEHTYPE)
						{
							_groupInspectionVehicleCostBaseData.SetDirty("VEHTYPE");
							_groupInspectionVehicleCostBaseData.VEHTYPE = (String)value;
							InternalOnPropertyChanged("VEHTYPE", _groupInspectionVehicleCostBaseData.VEHTYPE);
						}
	
						if (Component.IsEmptyValue(value))
						{
							_groupInspectionVehicleCostBaseData.SetNull("VEHTYPE");
						}
						else
						{
							_groupInspectionVehicleCostBaseData.SetNotNull("VEHTYPE");
						}
					}
					else
					{
						result = new Result(
							ResultCode.Component_ErrorInvalidValue,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		#endregion
        #region SetDefaultValues
	
		/// <summary>
		/// Generated method, used to set the default values for data columns.
		/// This will set the column to its default value as defined in the
		/// database engine, if a default value has been specified.
		/// </summary>
		public override void SetDefaultValues()
		{
			_groupInspectionVehicleCostBaseData.ADDBY = NullDefault.StringDefault;
			_groupInspectionVehicleCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_groupInspectionVehicleCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
			_groupInspectionVehicleCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
			_groupInspectionVehicleCostBaseData.COMMENTS = NullDefault.StringDefault;
			_groupInspectionVehicleCostBaseData.COSTKEY = NullDefault.IntDefault;
			_groupInspectionVehicleCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
			_groupInspectionVehicleCostBaseData.GRPINSPKEY = NullDefault.IntDefault;
			_groupInspectionVehicleCostBaseData.MODBY = NullDefault.StringDefault;
			_groupInspectionVehicleCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_groupInspectionVehicleCostBaseData.OPERATOR = NullDefault.StringDefault;
			_groupInspectionVehicleCostBaseData.RATE = NullDefault.DecimalDefault;
			_groupInspectionVehicleCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
			_groupInspectionVehicleCostBaseData.TOTCOST = NullDefault.DecimalDefault;
			_groupInspectionVehicleCostBaseData.USAGE = NullDefault.DoubleDefault;
			_groupInspectionVehicleCostBaseData.VEHKEY = NullDefault.IntDefault;
			_groupInspectionVehicleCostBaseData.VEHTYPE = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion

        #region Data Members
		private GroupInspectionVehicleCostBase.GroupInspectionVehicleCostBaseData _groupInspectionVehicleCostBaseData = new GroupInspectionVehicleCostBase.GroupInspectionVehicleCostBaseData();
		#endregion
    }
}
