using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.DataExceptions;
using Welririx.Core.Business;
using Welririx.Core.Financial;
using Welririx.Core.Data.Sql;
using Welririx.Core.Attributes;

namespace Welririx.AssetManagement 
{
	[GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class GroupInspectionPlantEquipmentCostCollectionBase : ComponentCollection, IGroupInspectionPlantEquipmentCostCollectionBase
	{
		#region Constructors
		public GroupInspectionPlantEquipmentCostCollectionBase() : base()
		{
			m_sTableName = "GRPINSPCOSTPEQ";
			this.KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("GRPINSPKEY", "GROUPINSPKEY", "GROUPINSP"));
			SetDefaultValues();
		}

		public GroupInspectionPlantEquipmentCostCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "GRPINSPCOSTPEQ";
			this.KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("GRPINSPKEY", "GROUPINSPKEY", "GROUPINSP"));
			SetDefaultValues();
		}

		#endregion

		#region Components handling
		protected override string ChildMoniker
		{
			get { return "Welririx.AssetManagement.GroupInspectionPlantEquipmentCost"; }
		}
		#endregion

		#region Properties
		public virtual int CostKey
		{ 
			get { return _groupInspectionPlantEquipmentCostBaseData.COSTKEY; }
			set 
			{
				bool fireCollectionChanged = false;
				bool fireInternalPropertyChanged = false;

				if (_groupInspectionPlantEquipmentCostBaseData.COSTKEY != value)
				{
					_groupInspectionPlantEquipmentCostBaseData.SetDirty("COSTKEY");
					fireInternalPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					fireCollectionChanged = true;
				}

				if( IsEmptyValue(value) ) 
				{
					_groupInspectionPlantEquipmentCostBaseData.SetNull("COSTKEY");
					_groupInspectionPlantEquipmentCostBaseData.COSTKEY = NullDefault.IntDefault;
				}
				else
				{
					_groupInspectionPlantEquipmentCostBaseData.SetNotNull("COSTKEY");
					_groupInspectionPlantEquipmentCostBaseData.COSTKEY = value;
				}

				if (fireCollectionChanged)
					NotifyParent();

				if (fireInternalPropertyChanged)
					InternalOnPropertyChanged("COSTKEY", _groupInspectionPlantEquipmentCostBaseData.COSTKEY);
			} 
		}

		public virtual int DestinationBudgetKey
		{ 
			get 
			{
				if( this.CanAutoLoad("DSTBGTKEY") )
					LoadByKey();

				return _groupInspectionPlantEquipmentCostBaseData.DSTBGTKEY; 
			}
			set 
			{
				if( this.CanAutoLoad("DSTBGTKEY") )
					LoadByKey();

				bool fireInternalPropertyChanged = false;

				if (_groupInspectionPlantEquipmentCostBaseData.DSTBGTKEY != value)
				{
					_groupInspectionPlantEquipmentCostBaseData.SetDirty("DSTBGTKEY");
					fireInternalPropertyChanged = true;
				}

				if( IsEmptyValue(value) ) 
				{
					_groupInspectionPlantEquipmentCostBaseData.SetNull("DSTBGTKEY");
					_groupInspectionPlantEquipmentCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
				}
				else
				{
					_groupInspectionPlantEquipmentCostBaseData.SetNotNull("DSTBGTKEY");
					_groupInspectionPlantEquipmentCostBaseData.DSTBGTKEY = value;
				}

				if (fireInternalPropertyChanged)
					InternalOnPropertyChanged("DSTBGTKEY", _groupInspectionPlantEquipmentCostBaseData.DSTBGTKEY);
			} 
		}

		public virtual string EquipmentType
		{ 
			get 
			{
				if( this.CanAutoLoad("EQTYPE") )
					LoadByKey();

				return _groupInspectionPlantEquipmentCostBaseData.EQTYPE; 
			}
			set 
			{
				if( this.CanAutoLoad("EQTYPE") )
					LoadByKey();

				bool fireInternalPropertyChanged = false;

				if (_groupInspectionPlantEquipmentCostBaseData.EQTYPE != value)
				{
					_groupInspectionPlantEquipmentCostBaseData.SetDirty("EQTYPE");
					fireInternalPropertyChanged = true;
				}

				if( IsEmptyValue(value) ) 
				{
					_groupInspectionPlantEquipmentCostBaseData.SetNull("EQTYPE");
					_groupInspectionPlantEquipmentCostBaseData.EQTYPE = NullDefault.StringDefault;
				}
				else
				{
					_groupInspectionPlantEquipmentCostBaseData.SetNotNull("EQTYPE");
					_groupInspectionPlantEquipmentCostBaseData.EQTYPE = value;
				}

				if (fireInternalPropertyChanged)
					InternalOnPropertyChanged("EQTYPE", _groupInspectionPlantEquipmentCostBaseData.EQTYPE);
			} 
		}

		public virtual int EquipmentUnit
		{ 
			get 
			{
				if( this.CanAutoLoad("EQKEY") )
					LoadByKey();

				return _groupInspectionPlantEquipmentCostBaseData.EQKEY; 
			}
			set 
			{
				if( this.CanAutoLoad("EQKEY") )
					LoadByKey();

				bool fireInternalPropertyChanged = false;

				if (_groupInspectionPlantEquipmentCostBaseData.EQKEY != value)
				{
					_groupInspectionPlantEquipmentCostBaseData.SetDirty("EQKEY");
					fireInternalPropertyChanged = true;
				}

				if( IsEmptyValue(value) ) 
				{
					_groupInspectionPlantEquipmentCostBaseData.SetNull("EQKEY");
					_groupInspectionPlantEquipmentCostBaseData.EQKEY = NullDefault.IntDefault;
				}
				else
				{
					_groupInspectionPlantEquipmentCostBaseData.SetNotNull("EQKEY");
					_groupInspectionPlantEquipmentCostBaseData.EQKEY = value;
				}

				if (fireInternalPropertyChanged)
					InternalOnPropertyChanged("EQKEY", _groupInspectionPlantEquipmentCostBaseData.EQKEY);
			} 
		}

		public virtual int GroupInspection
		{ 
			get 
			{
				if( this.CanAutoLoad("GRPINSPKEY") )
					LoadByKey();

				return _groupInspectionPlantEquipmentCostBaseData.GRPINSPKEY; 
			}
			set 
			{
				if( this.CanAutoLoad("GRPINSPKEY") )
					LoadByKey();

				bool fireInternalPropertyChanged = false;

				if (_groupInspectionPlantEquipmentCostBaseData.GRPINSPKEY != value)
				{
					_groupInspectionPlantEquipmentCostBaseData.SetDirty("GRPINSPKEY");
					fireInternalPropertyChanged = true;
				}

				if( IsEmptyValue(value) ) 
				{
					_groupInspectionPlantEquipmentCostBaseData.SetNull("GRPINSPKEY");
					_groupInspectionPlantEquipmentCostBaseData.GRPINSPKEY = NullDefault.IntDefault;
				}
				else
				{
					_groupInspectionPlantEquipmentCostBaseData.SetNotNull("GRPINSPKEY");
					_groupInspectionPlantEquipmentCostBaseData.GRPINSPKEY = value;
				}

				if (fireInternalPropertyChanged)
					InternalOnPropertyChanged("GRPINSPKEY", _groupInspectionPlantEquipmentCostBaseData.GRPINSPKEY);
			} 
		}

		public virtual string Operator
		{ 
			get 
			{
				if( this.CanAutoLoad("OPERATOR") )
					LoadByKey();

				return _groupInspectionPlantEquipmentCostBaseData.OPERATOR; 
			}
			set 
			{
				if( this.CanAutoLoad("OPERATOR") )
					LoadByKey();

				bool fireInternalPropertyChanged = false;

				if (_groupInspectionPlantEquipmentCostBaseData.OPERATOR != value)
				{
					_groupInspectionPlantEquipmentCostBaseData.SetDirty("OPERATOR");
					fireInternalPropertyChanged = true;
				}

				if( IsEmptyValue(value) ) 
				{
					_groupInspectionPlantEquipmentCostBaseData.SetNull("OPERATOR");
					_groupInspectionPlantEquipmentCostBaseData.OPERATOR = NullDefault.StringDefault;
				}
				else
				{
					_groupInspectionPlantEquipmentCostBaseData.SetNotNull("OPERATOR");
					_groupInspectionPlantEquipmentCostBaseData.OPERATOR = value;
				}

				if (fireInternalPropertyChanged)
					InternalOnPropertyChanged("OPERATOR", _groupInspectionPlantEquipmentCostBaseData.OPERATOR);
			} 
		}

		public virtual int SourceBudgetKey
		{ 
			get 
			{
				if( this.CanAutoLoad("SRCBGTKEY") )
					LoadByKey();

				return _groupInspectionPlantEquipmentCostBaseData.SRCBGTKEY; 
			}
			set 
			{
				if( this.CanAutoLoad("SRCBGTKEY") )
					LoadByKey();

				bool fireInternalPropertyChanged = false;

				if (_groupInspectionPlantEquipmentCostBaseData.SRCBGTKEY != value)
				{
					_groupInspectionPlantEquipmentCostBaseData.SetDirty("SRCBGTKEY");
					fireInternalPropertyChanged = true;
				}

				if( IsEmptyValue(value) ) 
				{
					_groupInspectionPlantEquipmentCostBaseData.SetNull("SRCBGTKEY");
					_groupInspectionPlantEquipmentCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
				}
				else
				{
					_groupInspectionPlantEquipmentCostBaseData.SetNotNull("SRCBGTKEY");
					_groupInspectionPlantEquipmentCostBaseData.SRCBGTKEY = value;
				}

				if (fireInternalPropertyChanged)
					InternalOnPropertyChanged("SRCBGTKEY", _groupInspectionPlantEquipmentCostBaseData.SRCBGTKEY);
			} 
		}
		#endregion
		
		#region System Licensing
		public override string SystemLicense
		{
			get { return "Asset Management"; }
		}
		#endregion
		
		#region Underlying Data Store
		GroupInspectionPlantEquipmentCostBase.GroupInspectionPlantEquipmentCostBaseData _groupInspectionPlantEquipmentCostBaseData = new GroupInspectionPlantEquipmentCostBase.GroupInspectionPlantEquipmentCostBaseData();
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)] 
		public override IComponentData UnderlyingDataStore
		{
			get { return _groupInspectionPlantEquipmentCostBaseData; }
		}
		#endregion

		#region Data Retrieval and Setting
		public override object GetDataValue(string name)
		{
			object returnValue = null;
			switch (name.ToUpper())
			{
				case "COSTKEY":			
					returnValue = _groupInspectionPlantEquipmentCostBaseData.COSTKEY;
					break;
				case "DSTBGTKEY":			
					if( this.CanAutoLoad(name) )
						LoadByKey();

					returnValue = _groupInspectionPlantEquipmentCostBaseData.DSTBGTKEY;
					break;
				case "EQKEY":			
					if( this.CanAutoLoad(name) )
						LoadByKey();

					returnValue = _groupInspectionPlantEquipmentCostBaseData.EQKEY;
					break;
				case "EQTYPE":			
					if( this.CanAutoLoad(name) )
						LoadByKey();

					returnValue = _groupInspectionPlantEquipmentCostBaseData.EQTYPE;
					break;
				case "GRPINSPKEY":			
					if( this.CanAutoLoad(name) )
						LoadByKey();

					returnValue = _groupInspectionPlantEquipmentCostBaseData.GRPINSPKEY;
					break;
				case "OPERATOR":			
					if( this.CanAutoLoad(name) )
						LoadByKey();

					returnValue = _groupInspectionPlantEquipmentCostBaseData.OPERATOR;
					break;
				case "SRCBGTKEY":			
					if( this.CanAutoLoad(name) )
						LoadByKey();

					returnValue = _groupInspectionPlantEquipmentCostBaseData.SRCBGTKEY;
					break;
				default:
					returnValue = base.GetDataValue(name);
					break;
			}
			return returnValue;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return GroupInspectionPlantEquipmentCostBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return GroupInspectionPlantEquipmentCostBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result returnValue = Result.Success;
			switch (name.ToUpper())
			{
				case "COSTKEY":			
				{
					if (value is Int32)
					{
						if( (Int32)value != _groupInspectionPlantEquipmentCostBaseData.COSTKEY )
						{
							_groupInspectionPlantEquipmentCostBaseData.SetDirty("COSTKEY");
							IsValid = false;
							IsLoaded = false;

							_groupInspectionPlantEquipmentCostBaseData.COSTKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("COSTKEY", _groupInspectionPlantEquipmentCostBaseData.COSTKEY);
						}

						if( IsEmptyValue(value) ) 
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNull("COSTKEY");
						}
						else
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNotNull("COSTKEY");
						}
					}
					else
					{
						returnValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				}
				case "DSTBGTKEY":			
				{
					if( this.CanAutoLoad(name) )
						LoadByKey();

					if (value is Int32)
					{
						if( (Int32)value != _groupInspectionPlantEquipmentCostBaseData.DSTBGTKEY )
						{
							_groupInspectionPlantEquipmentCostBaseData.SetDirty("DSTBGTKEY");
                            _groupInspectionPlantEquipmentCostBaseData.DSTBGTKEY = (Int32)value;
							InternalOnPropertyChanged("DSTBGTKEY", _groupInspectionPlantEquipmentCostBaseData.DSTBGTKEY);
						}

						if( IsEmptyValue(value) ) 
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNull("DSTBGTKEY");
						}
						else
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNotNull("DSTBGTKEY");
						}
					}
					else
					{
						returnValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				}
				case "EQKEY":			
				{
					if( this.CanAutoLoad(name) )
						LoadByKey();

					if (value is Int32)
					{
						if( (Int32)value != _groupInspectionPlantEquipmentCostBaseData.EQKEY )
						{
							_groupInspectionPlantEquipmentCostBaseData.SetDirty("EQKEY");
                            _groupInspectionPlantEquipmentCostBaseData.EQKEY = (Int32)value;
							InternalOnPropertyChanged("EQKEY", _groupInspectionPlantEquipmentCostBaseData.EQKEY);
						}

						if( IsEmptyValue(value) ) 
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNull("EQKEY");
						}
						else
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNotNull("EQKEY");
						}
					}
					else
					{
						returnValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				}
				case "EQTYPE":			
				{
					if( this.CanAutoLoad(name) )
						LoadByKey();

					if (value is String)
					{
						if( (String)value != _groupInspectionPlantEquipmentCostBaseData.EQTYPE )
						{
							_groupInspectionPlantEquipmentCostBaseData.SetDirty("EQTYPE");
                            _groupInspectionPlantEquipmentCostBaseData.EQTYPE = (String)value;
							InternalOnPropertyChanged("EQTYPE", _groupInspectionPlantEquipmentCostBaseData.EQTYPE);
						}

						if( IsEmptyValue(value) ) 
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNull("EQTYPE");
						}
						else
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNotNull("EQTYPE");
						}
					}
					else
					{
						returnValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				case "GRPINSPKEY":			
				{
					if( this.CanAutoLoad(name) )
						LoadByKey();

					if (value is Int32)
					{
						if( (Int32)value != _groupInspectionPlantEquipmentCostBaseData.GRPINSPKEY )
						{
							_groupInspectionPlantEquipmentCostBaseData.SetDirty("GRPINSPKEY");
                            _groupInspectionPlantEquipmentCostBaseData.GRPINSPKEY = (Int32)value;
							InternalOnPropertyChanged("GRPINSPKEY", _groupInspectionPlantEquipmentCostBaseData.GRPINSPKEY);
						}

						if( IsEmptyValue(value) ) 
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNull("GRPINSPKEY");
						}
						else
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNotNull("GRPINSPKEY");
						}
					}
					else
					{
						returnValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				}
				case "OPERATOR":			
				{
					if( this.CanAutoLoad(name) )
						LoadByKey();

					if (value is String)
					{
						if( (String)value != _groupInspectionPlantEquipmentCostBaseData.OPERATOR )
						{
							_groupInspectionPlantEquipmentCostBaseData.SetDirty("OPERATOR");
                            _groupInspectionPlantEquipmentCostBaseData.OPERATOR = (String)value;
							InternalOnPropertyChanged("OPERATOR", _groupInspectionPlantEquipmentCostBaseData.OPERATOR);
						}

						if( IsEmptyValue(value) ) 
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNull("OPERATOR");
						}
						else
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNotNull("OPERATOR");
						}
					}
					else
					{
						returnValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				case "SRCBGTKEY":			
				{
					if( this.CanAutoLoad(name) )
						LoadByKey();

					if (value is Int32)
					{
						if( (Int32)value != _groupInspectionPlantEquipmentCostBaseData.SRCBGTKEY )
						{
							_groupInspectionPlantEquipmentCostBaseData.SetDirty("SRCBGTKEY");
                            _groupInspectionPlantEquipmentCostBaseData.SRCBGTKEY = (Int32)value;
							InternalOnPropertyChanged("SRCBGTKEY", _groupInspectionPlantEquipmentCostBaseData.SRCBGTKEY);
						}

						if( IsEmptyValue(value) ) 
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNull("SRCBGTKEY");
						}
						else
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNotNull("SRCBGTKEY");
						}
					}
					else
					{
						returnValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				}
				default:
					returnValue = base.SetDataValue(name, value);
					break;
			}
			return returnValue;
		}
		#endregion
		

		public override void SetDefaultValues()
		{
			_groupInspectionPlantEquipmentCostBaseData.ADDBY = NullDefault.StringDefault;
			_groupInspectionPlantEquipmentCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_groupInspectionPlantEquipmentCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
			_groupInspectionPlantEquipmentCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
			_groupInspectionPlantEquipmentCostBaseData.COMMENTS = NullDefault.StringDefault;
			_groupInspectionPlantEquipmentCostBaseData.COSTKEY = NullDefault.IntDefault;
			_groupInspectionPlantEquipmentCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
			_groupInspectionPlantEquipmentCostBaseData.EQKEY = NullDefault.IntDefault;
			_groupInspectionPlantEquipmentCostBaseData.EQTYPE = NullDefault.StringDefault;
			_groupInspectionPlantEquipmentCostBaseData.GRPINSPKEY = NullDefault.IntDefault;
			_groupInspectionPlantEquipmentCostBaseData.MODBY = NullDefault.StringDefault;
			_groupInspectionPlantEquipmentCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_groupInspectionPlantEquipmentCostBaseData.OPERATOR = NullDefault.StringDefault;
			_groupInspectionPlantEquipmentCostBaseData.RATE = NullDefault.DecimalDefault;
			_groupInspectionPlantEquipmentCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
			_groupInspectionPlantEquipmentCostBaseData.TOTCOST = NullDefault.DecimalDefault;
			_groupInspectionPlantEquipmentCostBaseData.USAGE = NullDefault.DoubleDefault;

			base.SetDefaultValues();
		}
	}
}
