using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
namespace Welririx.AssetManagement
{
	#region GroupInspectionFleetEquipmentCostCollectionBase
	
	/// <summary>
	/// The base class for the component type GroupInspectionFleetEquipmentCost which is a collection of GroupInspectionFleetEquipmentCost
	/// components
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Municipal Suite Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class GroupInspectionFleetEquipmentCostCollectionBase : ComponentCollection , IGroupInspectionFleetEquipmentCostCollectionBase
	{
		/// <summary>
		/// Creates a new instance of GroupInspectionFleetEquipmentCostCollectionBase
		/// </summary>
		public GroupInspectionFleetEquipmentCostCollectionBase() : base()
		{
            // set the name of the data group
			this.m_sTableName = "GRPINSPCOSTFEQ";
			// add the key columns
			this.KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
			// add the parent linkages
			this.ParentLinkages.Add(new DBParentLinkage("GRPINSPKEY", "GROUPINSPKEY", "GROUPINSP"));
			// call the set to default value
			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of <see cref="GroupInspectionFleetEquipmentCostCollectionBase"/>
		/// </summary>
		/// <param name="info">The System.Runtime.Serialization.SerializationInfo containing the data</param>
		/// <param name="context">The System.Runtime.Serialization.StreamingContext with the serialized data</param>
		public GroupInspectionFleetEquipmentCostCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // set the name of the data group
			this.m_sTableName = "GRPINSPCOSTFEQ";
			// add the key columns
			this.KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
			// add the parent linkages
			this.ParentLinkages.Add(new DBParentLinkage("GRPINSPKEY", "GROUPINSPKEY", "GROUPINSP"));
			// call the set to default value
			SetDefaultValues();
		}

		/// <summary>
		/// The moniker associated with the child objects in the collection
		/// </summary>
		protected override string ChildMoniker
		{
			get 
			{
				return "Welririx.AssetManagement.GroupInspectionFleetEquipmentCost";
			}
		}

		/// <summary>Gets or sets the value of COSTKEY </summary>
		public virtual int CostKey
		{
			get
			{
				return _groupInspectionFleetEquipmentCostBaseData.COSTKEY;
			}
			set
			{
                bool blNotify = false;
                bool blRelease = false;
				if (!this._groupInspectionFleetEquipmentCostBaseData.COSTKEY.Equals(value)) 
				{
					this._groupInspectionFleetEquipmentCostBaseData.SetDirty("COSTKEY");
					blRelease = true;
					IsValid = false;
					IsLoaded = false;
					blNotify = true;
				}
				if (Component.IsEmptyValue(value))
				{
					//If empty, set field to null.
					this._groupInspectionFleetEquipmentCostBaseData.SetNull("COSTKEY");
					this._groupInspectionFleetEquipmentCostBaseData.COSTKEY = NullDefault.IntDefault;
				}
				else
				{
					this._groupInspectionFleetEquipmentCostBaseData.SetNotNull("COSTKEY");
					this._groupInspectionFleetEquipmentCostBaseData.COSTKEY = value;
				}
                if (blNotify)
                {
                    NotifyParent();
                }
                if (blRelease)
                {
                    this.InternalOnPropertyChanged("COSTKEY", this._groupInspectionFleetEquipmentCostBaseData.COSTKEY);
                }
			}
		}

		/// <summary>Gets or sets the value of DSTBGTKEY If the property is not already set then a load by key will be attempted</summary>
		public virtual int DestinationBudgetKey
		{
			get
			{
				if (CanAutoLoad("DSTBGTKEY"))
				{
					this.LoadByKey();
				}
				return _groupInspectionFleetEquipmentCostBaseData.DSTBGTKEY;
			}
			set
			{
				if (CanAutoLoad("DSTBGTKEY"))
				{
					this.LoadByKey();
				}
                bool blRelease = false;
				if (!this._groupInspectionFleetEquipmentCostBaseData.DSTBGTKEY.Equals(value)) 
				{
					this._groupInspectionFleetEquipmentCostBaseData.SetDirty("DSTBGTKEY");
					blRelease = true;
				}
				if (Component.IsEmptyValue(value))
				{
					//If empty, set field to null.
					this._groupInspectionFleetEquipmentCostBaseData.SetNull("DSTBGTKEY");
					this._groupInspectionFleetEquipmentCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
				}
				else
				{
					this._groupInspectionFleetEquipmentCostBaseData.SetNotNull("DSTBGTKEY");
					this._groupInspectionFleetEquipmentCostBaseData.DSTBGTKEY = value;
				}
                if (blRelease)
                {
                    this.InternalOnPropertyChanged("DSTBGTKEY", this._groupInspectionFleetEquipmentCostBaseData.DSTBGTKEY);
                }
			}
		}

		/// <summary>Gets or sets the value of EQTYPE If the property is not already set then a load by key will be attempted</summary>
		public virtual string EquipmentType
		{
			get
			{
				if (CanAutoLoad("EQTYPE"))
				{
					this.LoadByKey();
				}
				return _groupInspectionFleetEquipmentCostBaseData.EQTYPE;
			}
			set
			{
				if (CanAutoLoad("EQTYPE"))
				{
					this.LoadByKey();
				}
                bool blRelease = false;
				if (this._groupInspectionFleetEquipmentCostBaseData.EQTYPE != value) 
				{
					this._groupInspectionFleetEquipmentCostBaseData.SetDirty("EQTYPE");
					blRelease = true;
				}
				if (Component.IsEmptyValue(value))
				{
					//If empty, set field to null.
					this._groupInspectionFleetEquipmentCostBaseData.SetNull("EQTYPE");
					this._groupInspectionFleetEquipmentCostBaseData.EQTYPE = NullDefault.StringDefault;
				}
				else
				{
					this._groupInspectionFleetEquipmentCostBaseData.SetNotNull("EQTYPE");
					this._groupInspectionFleetEquipmentCostBaseData.EQTYPE = value;
				}
                if (blRelease)
                {
                    this.InternalOnPropertyChanged("EQTYPE", this._groupInspectionFleetEquipmentCostBaseData.EQTYPE);
                }
			}
		}

		/// <summary>
		    /// Gets or sets the value of EQKEY If the property is not already set then a load by key will be attempted<br />
		    /// Unit
		/// </summary>
		public virtual int EquipmentUnit
		{
			get
			{
				if (CanAutoLoad("EQKEY"))
				{
					this.LoadByKey();
				}
				return _groupInspectionFleetEquipmentCostBaseData.EQKEY;
			}
			set
			{
				if (CanAutoLoad("EQKEY"))
				{
					this.LoadByKey();
				}
                bool blRelease = false;
				if (!this._groupInspectionFleetEquipmentCostBaseData.EQKEY.Equals(value)) 
				{
					this._groupInspectionFleetEquipmentCostBaseData.SetDirty("EQKEY");
					blRelease = true;
				}
				if (Component.IsEmptyValue(value))
				{
					//If empty, set field to null.
					this._groupInspectionFleetEquipmentCostBaseData.SetNull("EQKEY");
					this._groupInspectionFleetEquipmentCostBaseData.EQKEY = NullDefault.IntDefault;
				}
				else
				{
					this._groupInspectionFleetEquipmentCostBaseData.SetNotNull("EQKEY");
					this._groupInspectionFleetEquipmentCostBaseData.EQKEY = value;
				}
                if (blRelease)
                {
                    this.InternalOnPropertyChanged("EQKEY", this._groupInspectionFleetEquipmentCostBaseData.EQKEY);
                }
			}
		}

		/// <summary>Gets or sets the value of GRPINSPKEY If the property is not already set then a load by key will be attempted</summary>
		public virtual int GroupInspection
		{
			get
			{
				if (CanAutoLoad("GRPINSPKEY"))
				{
					this.LoadByKey();
				}
				return _groupInspectionFleetEquipmentCostBaseData.GRPINSPKEY;
			}
			set
			{
				if (CanAutoLoad("GRPINSPKEY"))
				{
					this.LoadByKey();
				}
                bool blRelease = false;
				if (!this._groupInspectionFleetEquipmentCostBaseData.GRPINSPKEY.Equals(value)) 
				{
					this._groupInspectionFleetEquipmentCostBaseData.SetDirty("GRPINSPKEY");
					blRelease = true;
				}
				if (Component.IsEmptyValue(value))
				{
					//If empty, set field to null.
					this._groupInspectionFleetEquipmentCostBaseData.SetNull("GRPINSPKEY");
					this._groupInspectionFleetEquipmentCostBaseData.GRPINSPKEY = NullDefault.IntDefault;
				}
				else
				{
					this._groupInspectionFleetEquipmentCostBaseData.SetNotNull("GRPINSPKEY");
					this._groupInspectionFleetEquipmentCostBaseData.GRPINSPKEY = value;
				}
                if (blRelease)
                {
                    this.InternalOnPropertyChanged("GRPINSPKEY", this._groupInspectionFleetEquipmentCostBaseData.GRPINSPKEY);
                }
			}
		}

		/// <summary>Gets or sets the value of OPERATOR If the property is not already set then a load by key will be attempted</summary>
		public virtual string Operator
		{
			get
			{
				if (CanAutoLoad("OPERATOR"))
				{
					this.LoadByKey();
				}
				return _groupInspectionFleetEquipmentCostBaseData.OPERATOR;
			}
			set
			{
				if (CanAutoLoad("OPERATOR"))
				{
					this.LoadByKey();
				}
                bool blRelease = false;
				if (this._groupInspectionFleetEquipmentCostBaseData.OPERATOR != value) 
				{
					this._groupInspectionFleetEquipmentCostBaseData.SetDirty("OPERATOR");
					blRelease = true;
				}
				if (Component.IsEmptyValue(value))
				{
					//If empty, set field to null.
					this._groupInspectionFleetEquipmentCostBaseData.SetNull("OPERATOR");
					this._groupInspectionFleetEquipmentCostBaseData.OPERATOR = NullDefault.StringDefault;
				}
				else
				{
					this._groupInspectionFleetEquipmentCostBaseData.SetNotNull("OPERATOR");
					this._groupInspectionFleetEquipmentCostBaseData.OPERATOR = value;
				}
                if (blRelease)
                {
                    this.InternalOnPropertyChanged("OPERATOR", this._groupInspectionFleetEquipmentCostBaseData.OPERATOR);
                }
			}
		}

		/// <summary>Gets or sets the value of SRCBGTKEY If the property is not already set then a load by key will be attempted</summary>
		public virtual int SourceBudgetKey
		{
			get
			{
				if (CanAutoLoad("SRCBGTKEY"))
				{
					this.LoadByKey();
				}
				return _groupInspectionFleetEquipmentCostBaseData.SRCBGTKEY;
			}
			set
			{
				if (CanAutoLoad("SRCBGTKEY"))
				{
					this.LoadByKey();
				}
                bool blRelease = false;
				if (!this._groupInspectionFleetEquipmentCostBaseData.SRCBGTKEY.Equals(value)) 
				{
					this._groupInspectionFleetEquipmentCostBaseData.SetDirty("SRCBGTKEY");
					blRelease = true;
				}
				if (Component.IsEmptyValue(value))
				{
					//If empty, set field to null.
					this._groupInspectionFleetEquipmentCostBaseData.SetNull("SRCBGTKEY");
					this._groupInspectionFleetEquipmentCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
				}
				else
				{
					this._groupInspectionFleetEquipmentCostBaseData.SetNotNull("SRCBGTKEY");
					this._groupInspectionFleetEquipmentCostBaseData.SRCBGTKEY = value;
				}
                if (blRelease)
                {
                    this.InternalOnPropertyChanged("SRCBGTKEY", this._groupInspectionFleetEquipmentCostBaseData.SRCBGTKEY);
                }
			}
		}

		/// <summary>
		/// The name of the logical grouping of components of which this instance is associated
		/// </summary>
		public override string SystemLicense
		{
			get	
			{
				return "Asset Management";
			}
		}

        /// <summary>
        /// Gets the underlying data store for the component
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _groupInspectionFleetEquipmentCostBaseData;
            }
        }

		/// <summary>
		/// Gets a data value for a particular column name
		/// </summary> 
		public override object GetDataValue(string name)
		{
			object oResult = null;
			switch (name.ToUpper())
			{
				case "COSTKEY": 
					oResult = _groupInspectionFleetEquipmentCostBaseData.COSTKEY;
					break;
				case "DSTBGTKEY": 
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oResult = _groupInspectionFleetEquipmentCostBaseData.DSTBGTKEY;
					break;
				case "EQTYPE": 
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oResult = _groupInspectionFleetEquipmentCostBaseData.EQTYPE;
					break;
				case "EQKEY": 
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oResult = _groupInspectionFleetEquipmentCostBaseData.EQKEY;
					break;
				case "GRPINSPKEY": 
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oResult = _groupInspectionFleetEquipmentCostBaseData.GRPINSPKEY;
					break;
				case "OPERATOR": 
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oResult = _groupInspectionFleetEquipmentCostBaseData.OPERATOR;
					break;
				case "SRCBGTKEY": 
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oResult = _groupInspectionFleetEquipmentCostBaseData.SRCBGTKEY;
					break;
				default: 
					oResult = base.GetDataValue(name);
					break;
			}
			return oResult;
		}

		/// <summary>
		/// Gets a SchemaTable containing the schema for GroupInspectionFleetEquipmentCost
		/// </summary>
		/// <param name="oTable">The SchemaTable containing the schema for GroupInspectionFleetEquipmentCost</param>
		/// <returns>A Result indicating the success or failure of the operation</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return GroupInspectionFleetEquipmentCostBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets a SchemaTable containing the schema for GroupInspectionFleetEquipmentCost
		/// </summary>
		/// <param name="oTable">The SchemaTable containing the schema for GroupInspectionFleetEquipmentCost</param>
		/// <returns>A Result indicating the success or failure of the operation</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return GroupInspectionFleetEquipmentCostBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the data value of a particular field
		/// </summary> 
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "COSTKEY": 
					if (value is int) 
					{
						if (!this._groupInspectionFleetEquipmentCostBaseData.COSTKEY.Equals((int)value))
						{
							this._groupInspectionFleetEquipmentCostBaseData.SetDirty("COSTKEY");
							IsValid = false;
							IsLoaded = false;
							this._groupInspectionFleetEquipmentCostBaseData.COSTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("COSTKEY", this._groupInspectionFleetEquipmentCostBaseData.COSTKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							//If empty value passed, set the field to null.
							this._groupInspectionFleetEquipmentCostBaseData.SetNull("COSTKEY");
						}
						else
						{
							this._groupInspectionFleetEquipmentCostBaseData.SetNotNull("COSTKEY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue",  name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "DSTBGTKEY": 
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is int) 
					{
						if (!this._groupInspectionFleetEquipmentCostBaseData.DSTBGTKEY.Equals((int)value))
						{
							this._groupInspectionFleetEquipmentCostBaseData.SetDirty("DSTBGTKEY");
							this._groupInspectionFleetEquipmentCostBaseData.DSTBGTKEY = (int)value;
							InternalOnPropertyChanged("DSTBGTKEY", this._groupInspectionFleetEquipmentCostBaseData.DSTBGTKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							//If empty value passed, set the field to null.
							this._groupInspectionFleetEquipmentCostBaseData.SetNull("DSTBGTKEY");
						}
						else
						{
							this._groupInspectionFleetEquipmentCostBaseData.SetNotNull("DSTBGTKEY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue",  name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "EQTYPE": 
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is string) 
					{
						if ((string)value != this._groupInspectionFleetEquipmentCostBaseData.EQTYPE)
						{
							this._groupInspectionFleetEquipmentCostBaseData.SetDirty("EQTYPE");
							this._groupInspectionFleetEquipmentCostBaseData.EQTYPE = (string)value;
							InternalOnPropertyChanged("EQTYPE", this._groupInspectionFleetEquipmentCostBaseData.EQTYPE);
						}
						if (Component.IsEmptyValue(value))
						{
							//If empty value passed, set the field to null.
							this._groupInspectionFleetEquipmentCostBaseData.SetNull("EQTYPE");
						}
						else
						{
							this._groupInspectionFleetEquipmentCostBaseData.SetNotNull("EQTYPE");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue",  name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "EQKEY": 
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is int) 
					{
						if (!this._groupInspectionFleetEquipmentCostBaseData.EQKEY.Equals((int)value))
						{
							this._groupInspectionFleetEquipmentCostBaseData.SetDirty("EQKEY");
							this._groupInspectionFleetEquipmentCostBaseData.EQKEY = (int)value;
							InternalOnPropertyChanged("EQKEY", this._groupInspectionFleetEquipmentCostBaseData.EQKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							//If empty value passed, set the field to null.
							this._groupInspectionFleetEquipmentCostBaseData.SetNull("EQKEY");
						}
						else
						{
							this._groupInspectionFleetEquipmentCostBaseData.SetNotNull("EQKEY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue",  name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "GRPINSPKEY": 
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is int) 
					{
						if (!this._groupInspectionFleetEquipmentCostBaseData.GRPINSPKEY.Equals((int)value))
						{
							this._groupInspectionFleetEquipmentCostBaseData.SetDirty("GRPINSPKEY");
							this._groupInspectionFleetEquipmentCostBaseData.GRPINSPKEY = (int)value;
							InternalOnPropertyChanged("GRPINSPKEY", this._groupInspectionFleetEquipmentCostBaseData.GRPINSPKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							//If empty value passed, set the field to null.
							this._groupInspectionFleetEquipmentCostBaseData.SetNull("GRPINSPKEY");
						}
						else
						{
							this._groupInspectionFleetEquipmentCostBaseData.SetNotNull("GRPINSPKEY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue",  name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "OPERATOR": 
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is string) 
					{
						if ((string)value != this._groupInspectionFleetEquipmentCostBaseData.OPERATOR)
						{
							this._groupInspectionFleetEquipmentCostBaseData.SetDirty("OPERATOR");
							this._groupInspectionFleetEquipmentCostBaseData.OPERATOR = (string)value;
							InternalOnPropertyChanged("OPERATOR", this._groupInspectionFleetEquipmentCostBaseData.OPERATOR);
						}
						if (Component.IsEmptyValue(value))
						{
							//If empty value passed, set the field to null.
							this._groupInspectionFleetEquipmentCostBaseData.SetNull("OPERATOR");
						}
						else
						{
							this._groupInspectionFleetEquipmentCostBaseData.SetNotNull("OPERATOR");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue",  name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "SRCBGTKEY": 
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is int) 
					{
						if (!this._groupInspectionFleetEquipmentCostBaseData.SRCBGTKEY.Equals((int)value))
						{
							this._groupInspectionFleetEquipmentCostBaseData.SetDirty("SRCBGTKEY");
							this._groupInspectionFleetEquipmentCostBaseData.SRCBGTKEY = (int)value;
							InternalOnPropertyChanged("SRCBGTKEY", this._groupInspectionFleetEquipmentCostBaseData.SRCBGTKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							//If empty value passed, set the field to null.
							this._groupInspectionFleetEquipmentCostBaseData.SetNull("SRCBGTKEY");
						}
						else
						{
							this._groupInspectionFleetEquipmentCostBaseData.SetNotNull("SRCBGTKEY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue",  name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				default: 
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		/// <summary>
		/// Sets the default values for all columns
		/// </summary>
		public override void SetDefaultValues()
		{
			this._groupInspectionFleetEquipmentCostBaseData.ADDBY = NullDefault.StringDefault;
			this._groupInspectionFleetEquipmentCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._groupInspectionFleetEquipmentCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
			this._groupInspectionFleetEquipmentCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
			this._groupInspectionFleetEquipmentCostBaseData.COMMENTS = NullDefault.StringDefault;
			this._groupInspectionFleetEquipmentCostBaseData.COSTKEY = NullDefault.IntDefault;
			this._groupInspectionFleetEquipmentCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
			this._groupInspectionFleetEquipmentCostBaseData.EQKEY = NullDefault.IntDefault;
			this._groupInspectionFleetEquipmentCostBaseData.EQTYPE = NullDefault.StringDefault;
			this._groupInspectionFleetEquipmentCostBaseData.GRPINSPKEY = NullDefault.IntDefault;
			this._groupInspectionFleetEquipmentCostBaseData.MODBY = NullDefault.StringDefault;
			this._groupInspectionFleetEquipmentCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._groupInspectionFleetEquipmentCostBaseData.OPERATOR = NullDefault.StringDefault;
			this._groupInspectionFleetEquipmentCostBaseData.RATE = NullDefault.DecimalDefault;
			this._groupInspectionFleetEquipmentCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
			this._groupInspectionFleetEquipmentCostBaseData.TOTCOST = NullDefault.DecimalDefault;
			this._groupInspectionFleetEquipmentCostBaseData.USAGE = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}
		/// <summary>
		/// GroupInspectionFleetEquipmentCostCollectionBase.GroupInspectionFleetEquipmentCostBaseData data structure for containing defaults
		/// and values for the component.
		/// </summary>
		private GroupInspectionFleetEquipmentCostBase.GroupInspectionFleetEquipmentCostBaseData _groupInspectionFleetEquipmentCostBaseData = new GroupInspectionFleetEquipmentCostBase.GroupInspectionFleetEquipmentCostBaseData();
	}
	#endregion GroupInspectionFleetEquipmentCostCollectionBase
}
