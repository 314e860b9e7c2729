using System;
using System.Runtime.Serialization; 

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Business.ComponentOperation;
  

namespace Welririx.AssetManagement
{
	#region InspectionScheduleCollectionBase
	/// <summary>
	/// The base auto generated Collection class for managing InspectionScheduleCollection objects.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionScheduleCollectionBase : ComponentCollection, IInspectionScheduleCollectionBase
	{
        #region InspectionScheduleBaseData 
		private InspectionScheduleBase.InspectionScheduleBaseData _inspectionScheduleBaseData = new InspectionScheduleBase.InspectionScheduleBaseData();
        #endregion
  
        #region "Constructors" 
        /// <summary>
        /// Constructor for the InspectionScheduleCollectionBase Collection
        /// </summary>
		public InspectionScheduleCollectionBase()
		{
			m_sTableName = "INSPSCHED";
			this.KeyColumns.Add(new DBRef(m_sTableName, "INSPSCHEDKEY"));
			
			this.ParentLinkages.Add(new DBParentLinkage("COMPKEY","COMPKEY","COMP"));
			 
            SetDefaultValues();
		}

        /// <summary>
        /// Constructor for the InspectionScheduleCollectionBase Collectionwith an Serialization.SerializationInfo and Serialization.StreamingContext objects
        /// </summary>
		public InspectionScheduleCollectionBase(SerializationInfo info, StreamingContext context) :
			base (info, context) 
		{ 
			m_sTableName = "INSPSCHED";
			this.KeyColumns.Add(new DBRef(m_sTableName, "INSPSCHEDKEY"));

			this.ParentLinkages.Add(new DBParentLinkage("COMPKEY","COMPKEY","COMP"));
			 
            SetDefaultValues();
		}
        #endregion

        #region "Standard Properties" 
        protected override string ChildMoniker
        { 
			get { return "Welririx.AssetManagement.InspectionSchedule"; }
		}

    #region COMPKEYProperty 
        public virtual System.Int32 Asset
        { 
            get 
			{ 
                if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey(); 
				}
				return _inspectionScheduleBaseData.COMPKEY; 
            } 
            set 
            { 
                if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey(); 
				}
				bool changed = false;
                if (_inspectionScheduleBaseData.COMPKEY  != value)
				{
                    _inspectionScheduleBaseData.SetDirty("COMPKEY");
					changed = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_inspectionScheduleBaseData.SetNull("COMPKEY");
					_inspectionScheduleBaseData.COMPKEY = NullDefault.IntDefault;					
				}
				else
				{
					_inspectionScheduleBaseData.SetNotNull("COMPKEY");
					_inspectionScheduleBaseData.COMPKEY = (System.Int32)value;
				}
				if(changed) 
				{
					InternalOnPropertyChanged("COMPKEY",_inspectionScheduleBaseData.COMPKEY);
				}
            }  
        }      
     #endregion        
     
    #region ASSIGNEDProperty 
        public virtual System.String AssignedTo
        { 
            get 
			{ 
                if (CanAutoLoad("ASSIGNED"))
				{
					LoadByKey(); 
				}
				return _inspectionScheduleBaseData.ASSIGNED; 
            } 
            set 
            { 
                if (CanAutoLoad("ASSIGNED"))
				{
					LoadByKey(); 
				}
				bool changed = false;
                if (_inspectionScheduleBaseData.ASSIGNED  != value)
				{
                    _inspectionScheduleBaseData.SetDirty("ASSIGNED");
					changed = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_inspectionScheduleBaseData.SetNull("ASSIGNED");
					_inspectionScheduleBaseData.ASSIGNED = NullDefault.StringDefault;					
				}
				else
				{
					_inspectionScheduleBaseData.SetNotNull("ASSIGNED");
					_inspectionScheduleBaseData.ASSIGNED = (System.String)value;
				}
				if(changed) 
				{
					InternalOnPropertyChanged("ASSIGNED",_inspectionScheduleBaseData.ASSIGNED);
				}
            }  
        }      
     #endregion        
     
    #region BLDGFLOORProperty 
        public virtual System.Int32 BuildingFloor
        { 
            get 
			{ 
                if (CanAutoLoad("BLDGFLOOR"))
				{
					LoadByKey(); 
				}
				return _inspectionScheduleBaseData.BLDGFLOOR; 
            } 
            set 
            { 
                if (CanAutoLoad("BLDGFLOOR"))
				{
					LoadByKey(); 
				}
				bool changed = false;
                if (_inspectionScheduleBaseData.BLDGFLOOR  != value)
				{
                    _inspectionScheduleBaseData.SetDirty("BLDGFLOOR");
					changed = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_inspectionScheduleBaseData.SetNull("BLDGFLOOR");
					_inspectionScheduleBaseData.BLDGFLOOR = NullDefault.IntDefault;					
				}
				else
				{
					_inspectionScheduleBaseData.SetNotNull("BLDGFLOOR");
					_inspectionScheduleBaseData.BLDGFLOOR = (System.Int32)value;
				}
				if(changed) 
				{
					InternalOnPropertyChanged("BLDGFLOOR",_inspectionScheduleBaseData.BLDGFLOOR);
				}
            }  
        }      
     #endregion        
     
    #region BLDGROOMProperty 
        public virtual System.Int32 BuildingRoom
        { 
            get 
			{ 
                if (CanAutoLoad("BLDGROOM"))
				{
					LoadByKey(); 
				}
				return _inspectionScheduleBaseData.BLDGROOM; 
            } 
            set 
            { 
                if (CanAutoLoad("BLDGROOM"))
				{
					LoadByKey(); 
				}
				bool changed = false;
                if (_inspectionScheduleBaseData.BLDGROOM  != value)
				{
                    _inspectionScheduleBaseData.SetDirty("BLDGROOM");
					changed = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_inspectionScheduleBaseData.SetNull("BLDGROOM");
					_inspectionScheduleBaseData.BLDGROOM = NullDefault.IntDefault;					
				}
				else
				{
					_inspectionScheduleBaseData.SetNotNull("BLDGROOM");
					_inspectionScheduleBaseData.BLDGROOM = (System.Int32)value;
				}
				if(changed) 
				{
					InternalOnPropertyChanged("BLDGROOM",_inspectionScheduleBaseData.BLDGROOM);
				}
            }  
        }      
     #endregion        
     
    #region INSPSCHEDKEYProperty 
        public virtual System.Int32 InspectionScheduleKey
        { 
            get 
			{ 
				return _inspectionScheduleBaseData.INSPSCHEDKEY; 
            } 
            set 
            { 
				bool changed = false;
				bool keyChanged = false;
                if (_inspectionScheduleBaseData.INSPSCHEDKEY  != value)
				{
                    _inspectionScheduleBaseData.SetDirty("INSPSCHEDKEY");
					keyChanged = true;
					IsValid = false;
					IsLoaded = false;
					changed = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_inspectionScheduleBaseData.SetNull("INSPSCHEDKEY");
					_inspectionScheduleBaseData.INSPSCHEDKEY = NullDefault.IntDefault;					
				}
				else
				{
					_inspectionScheduleBaseData.SetNotNull("INSPSCHEDKEY");
					_inspectionScheduleBaseData.INSPSCHEDKEY = (System.Int32)value;
				}
				if(changed) 
				{
					NotifyParent();
				}
				if(keyChanged) 
				{
					InternalOnPropertyChanged("INSPSCHEDKEY",_inspectionScheduleBaseData.INSPSCHEDKEY);
				}
            }  
        }      
     #endregion        
     
    #region RESPONSIBILITYProperty 
        public virtual System.String Responsibility
        { 
            get 
			{ 
                if (CanAutoLoad("RESPONSIBILITY"))
				{
					LoadByKey(); 
				}
				return _inspectionScheduleBaseData.RESPONSIBILITY; 
            } 
            set 
            { 
                if (CanAutoLoad("RESPONSIBILITY"))
				{
					LoadByKey(); 
				}
				bool changed = false;
                if (_inspectionScheduleBaseData.RESPONSIBILITY  != value)
				{
                    _inspectionScheduleBaseData.SetDirty("RESPONSIBILITY");
					changed = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_inspectionScheduleBaseData.SetNull("RESPONSIBILITY");
					_inspectionScheduleBaseData.RESPONSIBILITY = NullDefault.StringDefault;					
				}
				else
				{
					_inspectionScheduleBaseData.SetNotNull("RESPONSIBILITY");
					_inspectionScheduleBaseData.RESPONSIBILITY = (System.String)value;
				}
				if(changed) 
				{
					InternalOnPropertyChanged("RESPONSIBILITY",_inspectionScheduleBaseData.RESPONSIBILITY);
				}
            }  
        }      
     #endregion        
     
        public override string SystemLicense
		{
			get 
			{
				return "Asset Management";
			} 
		}
		#region
		[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _inspectionScheduleBaseData; }
		}
		#endregion
		#endregion 
		 
		#region "Standard Functions"

		#region GetDataValue
		/// <summary>
		/// Method of obtaining data from a unmanaged property of Inspection Schedule.
		/// </summary>
		/// <param name="name">The name of the property to retrieve.</param>
		/// <returns>The data that has been retrieved from the unmanaged property or null if it does not exist.</returns>
		public override object GetDataValue(string name)
		{
			object tempValue=null;
			switch(name.ToUpper())
			{
				case "ASSIGNED":
					if (CanAutoLoad(name))
					{
						LoadByKey(); 
					}
					tempValue = _inspectionScheduleBaseData.ASSIGNED; 
					break; 
				case "BLDGFLOOR":
					if (CanAutoLoad(name))
					{
						LoadByKey(); 
					}
					tempValue = _inspectionScheduleBaseData.BLDGFLOOR; 
					break; 
				case "BLDGROOM":
					if (CanAutoLoad(name))
					{
						LoadByKey(); 
					}
					tempValue = _inspectionScheduleBaseData.BLDGROOM; 
					break; 
				case "COMPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey(); 
					}
					tempValue = _inspectionScheduleBaseData.COMPKEY; 
					break; 
				case "INSPSCHEDKEY":
					tempValue = _inspectionScheduleBaseData.INSPSCHEDKEY; 
					break; 
				case "RESPONSIBILITY":
					if (CanAutoLoad(name))
					{
						LoadByKey(); 
					}
					tempValue = _inspectionScheduleBaseData.RESPONSIBILITY; 
					break; 
				default:
					tempValue = base.GetDataValue(name); 
					break;
			}
			return tempValue;
		}
		#endregion 

		#region Schema Table 
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return InspectionScheduleBase.GetSchemaTable(out oTable);
		}
		#endregion 

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return GetSchemaTable(out oTable); 
		}
 
        #region SetDataValue 
		/// <summary>
		/// Method of how to update data into unmanaged properties of the InspectionScheduleCollection object.
		/// </summary>
		/// <param name="name">The name of the unmanaged property to update with the passed value.</param>
		/// <param name="value">The value that is here to modify the property.</param>
		/// <returns>Result of status</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result localResult = Result.Success; 
			switch(name.ToUpper())
			{
				case "ASSIGNED":
					if (CanAutoLoad(name))
					{
						LoadByKey(); 
					}
					if (value is System.String)
					{
						if((string)value != _inspectionScheduleBaseData.ASSIGNED)
						{
							_inspectionScheduleBaseData.SetDirty("ASSIGNED");
							_inspectionScheduleBaseData.ASSIGNED = (string)value;
							InternalOnPropertyChanged("ASSIGNED",_inspectionScheduleBaseData.ASSIGNED);
						}
						if(Component.IsEmptyValue(value))
						{
							_inspectionScheduleBaseData.SetNull("ASSIGNED");					
						}
						else
						{
							_inspectionScheduleBaseData.SetNotNull("ASSIGNED");					
						}
					}
					else
					{
						localResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String",Convert.ToString(value)}));
					}
					break; 
				case "BLDGFLOOR":
					if (CanAutoLoad(name))
					{
						LoadByKey(); 
					}
					if (value is System.Int32)
					{
						if((int)value != _inspectionScheduleBaseData.BLDGFLOOR)
						{
							_inspectionScheduleBaseData.SetDirty("BLDGFLOOR");
							_inspectionScheduleBaseData.BLDGFLOOR = (int)value;
							InternalOnPropertyChanged("BLDGFLOOR",_inspectionScheduleBaseData.BLDGFLOOR);
						}
						if(Component.IsEmptyValue(value))
						{
							_inspectionScheduleBaseData.SetNull("BLDGFLOOR");					
						}
						else
						{
							_inspectionScheduleBaseData.SetNotNull("BLDGFLOOR");					
						}
					}
					else
					{
						localResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32",Convert.ToString(value)}));
					}
					break; 
				case "BLDGROOM":
					if (CanAutoLoad(name))
					{
						LoadByKey(); 
					}
					if (value is System.Int32)
					{
						if((int)value != _inspectionScheduleBaseData.BLDGROOM)
						{
							_inspectionScheduleBaseData.SetDirty("BLDGROOM");
							_inspectionScheduleBaseData.BLDGROOM = (int)value;
							InternalOnPropertyChanged("BLDGROOM",_inspectionScheduleBaseData.BLDGROOM);
						}
						if(Component.IsEmptyValue(value))
						{
							_inspectionScheduleBaseData.SetNull("BLDGROOM");					
						}
						else
						{
							_inspectionScheduleBaseData.SetNotNull("BLDGROOM");					
						}
					}
					else
					{
						localResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32",Convert.ToString(value)}));
					}
					break; 
				case "COMPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey(); 
					}
					if (value is System.Int32)
					{
						if((int)value != _inspectionScheduleBaseData.COMPKEY)
						{
							_inspectionScheduleBaseData.SetDirty("COMPKEY");
							_inspectionScheduleBaseData.COMPKEY = (int)value;
							InternalOnPropertyChanged("COMPKEY",_inspectionScheduleBaseData.COMPKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_inspectionScheduleBaseData.SetNull("COMPKEY");					
						}
						else
						{
							_inspectionScheduleBaseData.SetNotNull("COMPKEY");					
						}
					}
					else
					{
						localResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32",Convert.ToString(value)}));
					}
					break; 
				case "INSPSCHEDKEY":
					if (value is System.Int32)
					{
						if((int)value != _inspectionScheduleBaseData.INSPSCHEDKEY)
						{
							_inspectionScheduleBaseData.SetDirty("INSPSCHEDKEY");
							IsValid = false;
							IsLoaded = false;
							_inspectionScheduleBaseData.INSPSCHEDKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("INSPSCHEDKEY",_inspectionScheduleBaseData.INSPSCHEDKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_inspectionScheduleBaseData.SetNull("INSPSCHEDKEY");					
						}
						else
						{
							_inspectionScheduleBaseData.SetNotNull("INSPSCHEDKEY");					
						}
					}
					else
					{
						localResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32",Convert.ToString(value)}));
					}
					break; 
				case "RESPONSIBILITY":
					if (CanAutoLoad(name))
					{
						LoadByKey(); 
					}
					if (value is System.String)
					{
						if((string)value != _inspectionScheduleBaseData.RESPONSIBILITY)
						{
							_inspectionScheduleBaseData.SetDirty("RESPONSIBILITY");
							_inspectionScheduleBaseData.RESPONSIBILITY = (string)value;
							InternalOnPropertyChanged("RESPONSIBILITY",_inspectionScheduleBaseData.RESPONSIBILITY);
						}
						if(Component.IsEmptyValue(value))
						{
							_inspectionScheduleBaseData.SetNull("RESPONSIBILITY");					
						}
						else
						{
							_inspectionScheduleBaseData.SetNotNull("RESPONSIBILITY");					
						}
					}
					else
					{
						localResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String",Convert.ToString(value)}));
					}
					break; 
				default:
                    localResult = base.SetDataValue(name, value); 
					break;
			}
			return localResult;
		}
		#endregion 
		#region "SetDefaultValues"
		public override void SetDefaultValues()
		{
			_inspectionScheduleBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionScheduleBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionScheduleBaseData.ASSIGNED = NullDefault.StringDefault;
			_inspectionScheduleBaseData.BLDGFLOOR = NullDefault.IntDefault;
			_inspectionScheduleBaseData.BLDGROOM = NullDefault.IntDefault;
			_inspectionScheduleBaseData.COMPKEY = NullDefault.IntDefault;
			_inspectionScheduleBaseData.CYCLEFR = NullDefault.DateTimeDefault;
			_inspectionScheduleBaseData.CYCLETO = NullDefault.DateTimeDefault;
			_inspectionScheduleBaseData.ENDOFMON = NullDefault.StringDefault;
			_inspectionScheduleBaseData.ESTIMATE = NullDefault.StringDefault;
			_inspectionScheduleBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_inspectionScheduleBaseData.HOLD = NullDefault.StringDefault;
			_inspectionScheduleBaseData.HOLIDAY = NullDefault.StringDefault;
			_inspectionScheduleBaseData.INSPSCHEDKEY = NullDefault.IntDefault;
			_inspectionScheduleBaseData.INSPSOURCE = "S";
			_inspectionScheduleBaseData.INSPTYPE = NullDefault.IntDefault;
			_inspectionScheduleBaseData.INSPTYPECODE = NullDefault.StringDefault;
			_inspectionScheduleBaseData.LASTPMDTTM = NullDefault.DateTimeDefault;
			_inspectionScheduleBaseData.LINEARFROMFT = 0.0;
			_inspectionScheduleBaseData.LINEARFROMM = 0.0;
			_inspectionScheduleBaseData.LINEARTOFT = 0.0;
			_inspectionScheduleBaseData.LINEARTOM = 0.0;
			_inspectionScheduleBaseData.MODBY = NullDefault.StringDefault;
			_inspectionScheduleBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_inspectionScheduleBaseData.RESCHEDBY = NullDefault.StringDefault;
			_inspectionScheduleBaseData.RESPONSIBILITY = NullDefault.StringDefault;
			_inspectionScheduleBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
			_inspectionScheduleBaseData.SPECINST = NullDefault.StringDefault;
			_inspectionScheduleBaseData.TIMEINT = NullDefault.ShortDefault;
			_inspectionScheduleBaseData.TIMEUNIT = NullDefault.StringDefault;
			_inspectionScheduleBaseData.USGINT = NullDefault.DoubleDefault;
			_inspectionScheduleBaseData.WEEKDAY = "Y";
			_inspectionScheduleBaseData.WEEKEND = "N";
			_inspectionScheduleBaseData.WORKDAY = NullDefault.StringDefault;

			base.SetDefaultValues();  
		}
		#endregion

		#endregion

	}
	#endregion
	 
}
