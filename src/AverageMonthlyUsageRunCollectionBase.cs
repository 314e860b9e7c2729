using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Attributes;


namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base collection class for <see cref="AverageMonthlyUsageRun"/>.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class AverageMonthlyUsageRunCollectionBase : Welririx.Core.Business.ComponentCollection, IAverageMonthlyUsageRunCollectionBase
	{
		private AverageMonthlyUsageRunBase.AverageMonthlyUsageRunBaseData _averageMonthlyUsageRunBaseData = 
			new Welririx.AssetManagement.AverageMonthlyUsageRunBase.AverageMonthlyUsageRunBaseData();
		
		#region Constructors
		/// <summary>
		/// Creates a new instance of the <see cref="AverageMonthlyUsageRunCollectionBase"/> class.
		/// </summary>
#pragma warning disable 0612
		public AverageMonthlyUsageRunCollectionBase() : base()
		{
			m_sTableName = "AverageMonthlyUsageRun";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "AVERAGEMONTHLYUSAGERUNKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("SCHEDULEKEY", "SCHEDULEKEY", "SCHEDULE"));
			SetDefaultValues();
		}

		/// <summary>
		/// Deserialization constructor.
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		public AverageMonthlyUsageRunCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "AverageMonthlyUsageRun";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "AVERAGEMONTHLYUSAGERUNKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("SCHEDULEKEY", "SCHEDULEKEY", "SCHEDULE"));
			SetDefaultValues();
		}

#pragma warning restore 0612
        #endregion
        #region properties

        /// <summary>
        /// Gets the Database moniker for the member type of this collection.
        /// </summary> 
        protected override string ChildMoniker
        {
            get { return "Welririx.AssetManagement.AverageMonthlyUsageRun"; }
        }

        /// <summary>
        /// Gets the value of the 'AssetType' column.
        /// </summary>
        public virtual int  AssetType
		{
			get
			{ 
				if(CanAutoLoad("ASSETTYPE")) LoadByKey();
				return _averageMonthlyUsageRunBaseData.ASSETTYPE;
			}
		
			set
			{ 
				if(CanAutoLoad("ASSETTYPE")) LoadByKey();
				bool changed = false;
				if(_averageMonthlyUsageRunBaseData.ASSETTYPE != value)
				{
					_averageMonthlyUsageRunBaseData.SetDirty("ASSETTYPE");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_averageMonthlyUsageRunBaseData.SetNull("ASSETTYPE");
					_averageMonthlyUsageRunBaseData.ASSETTYPE = NullDefault.IntDefault;

				}
				else
				{
					_averageMonthlyUsageRunBaseData.SetNotNull("ASSETTYPE");
					_averageMonthlyUsageRunBaseData.ASSETTYPE = value;
				}
				//Notify the component type that a property has changed
				if (changed) 
					InternalOnPropertyChanged("ASSETTYPE", _averageMonthlyUsageRunBaseData.ASSETTYPE);
			}
		}
		/// <summary>
		/// Gets the value of the 'AverageMonthlyUsageRunKey' column.
		/// </summary>
		public virtual int  AverageMonthlyUsageRunKey
		{
			get
			{ 
				return _averageMonthlyUsageRunBaseData.AVERAGEMONTHLYUSAGERUNKEY;
			}
		
			set
			{ 
				bool changed = false;
				bool keychanged = false;
				if(_averageMonthlyUsageRunBaseData.AVERAGEMONTHLYUSAGERUNKEY != value)
				{
					_averageMonthlyUsageRunBaseData.SetDirty("AVERAGEMONTHLYUSAGERUNKEY");
					keychanged = true;
					IsValid = false;
					IsLoaded = false;
					changed = true;		
				}
				if (IsEmptyValue(value))
				{
					_averageMonthlyUsageRunBaseData.SetNull("AVERAGEMONTHLYUSAGERUNKEY");
					_averageMonthlyUsageRunBaseData.AVERAGEMONTHLYUSAGERUNKEY = NullDefault.IntDefault;

				}
				else
				{
					_averageMonthlyUsageRunBaseData.SetNotNull("AVERAGEMONTHLYUSAGERUNKEY");
					_averageMonthlyUsageRunBaseData.AVERAGEMONTHLYUSAGERUNKEY = value;
				}
				//Notify the parent component that the current component has changed.
				if(changed) NotifyParent();
				//Notify the component type that a property has changed
				if (keychanged) 
					InternalOnPropertyChanged("AVERAGEMONTHLYUSAGERUNKEY", _averageMonthlyUsageRunBaseData.AVERAGEMONTHLYUSAGERUNKEY);
			}
		}
		/// <summary>
		/// Gets the value of the 'Schedule' column.
		/// </summary>
		public virtual int  Schedule
		{
			get
			{ 
				if(CanAutoLoad("SCHEDULEKEY")) LoadByKey();
				return _averageMonthlyUsageRunBaseData.SCHEDULEKEY;
			}
		
			set
			{ 
				if(CanAutoLoad("SCHEDULEKEY")) LoadByKey();
				bool changed = false;
				if(_averageMonthlyUsageRunBaseData.SCHEDULEKEY != value)
				{
					_averageMonthlyUsageRunBaseData.SetDirty("SCHEDULEKEY");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_averageMonthlyUsageRunBaseData.SetNull("SCHEDULEKEY");
					_averageMonthlyUsageRunBaseData.SCHEDULEKEY = NullDefault.IntDefault;

				}
				else
				{
					_averageMonthlyUsageRunBaseData.SetNotNull("SCHEDULEKEY");
					_averageMonthlyUsageRunBaseData.SCHEDULEKEY = value;
				}
				//Notify the component type that a property has changed
				if (changed) 
					InternalOnPropertyChanged("SCHEDULEKEY", _averageMonthlyUsageRunBaseData.SCHEDULEKEY);
			}
		}	

		/// <summary>
		/// Gets the system license to which this collection belongs.
		/// </summary>
		public override string SystemLicense
		{
			get { return "Asset Management"; }
		}

        /// <summary>
        /// Gets the underlying data store for the collection.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _averageMonthlyUsageRunBaseData;
            }
        }

		#endregion
		#region GetDataValue
		/// <summary>
		/// Gets the data value from a column.
		/// </summary>
		/// <param name="name">The name of the column.</param>
		/// <returns>The data value.</returns>
		public override System.Object GetDataValue(System.String name)
		{
			object oValue = null;

			switch (name.ToUpper())
			{
				case "ASSETTYPE":
					if(CanAutoLoad(name)) LoadByKey();        
					oValue = _averageMonthlyUsageRunBaseData.ASSETTYPE;
					break;
				case "AVERAGEMONTHLYUSAGERUNKEY":
					oValue = _averageMonthlyUsageRunBaseData.AVERAGEMONTHLYUSAGERUNKEY;
					break;
				case "SCHEDULEKEY":
					if(CanAutoLoad(name)) LoadByKey();        
					oValue = _averageMonthlyUsageRunBaseData.SCHEDULEKEY;
					break;
				default:
					oValue = base.GetDataValue(name); 
					break;
			}	
			return oValue;
		}
		#endregion
		#region GetSchemaTable 
		/// <summary>
		/// This method returns the schema table for Average Monthly Usage Run.
		/// </summary>
		/// <param name="oTable">Schema table</param>
		/// <returns>Result of the Execution.</returns>
		static public Result GetSchemaTable(out SchemaTable oTable)
		{
			return Welririx.AssetManagement.AverageMonthlyUsageRunBase.GetSchemaTable(out oTable); ;
		}
        /// <summary>
        /// This method returns schema table for Average Monthly Usage Run.
        /// </summary>
        /// <param name="oTable">Schema table</param>
        /// <returns>Result of the execution.</returns>
		#pragma warning disable 0612
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return Welririx.AssetManagement.AverageMonthlyUsageRunBase.GetSchemaTable(out oTable); 
        }
		#pragma warning restore 0612
		#endregion
		#region SetDataValue
		/// <summary>
		/// Sets the data value in a column.
		/// </summary>
		/// <param name="name">The name of the column.</param>
		/// <param name="value">The value to set in the column.</param>
		/// <returns>The result of the execution.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "ASSETTYPE":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32) 
					{
						if ((int)value != _averageMonthlyUsageRunBaseData.ASSETTYPE)
						{ 
							_averageMonthlyUsageRunBaseData.SetDirty("ASSETTYPE");
							_averageMonthlyUsageRunBaseData.ASSETTYPE = (int)value;
							InternalOnPropertyChanged("ASSETTYPE" , _averageMonthlyUsageRunBaseData.ASSETTYPE);
						}		

						if (IsEmptyValue(value))
							_averageMonthlyUsageRunBaseData.SetNull("ASSETTYPE");

						else
							_averageMonthlyUsageRunBaseData.SetNotNull("ASSETTYPE");
					}
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",     Convert.ToString(value)));    
					break;
				case "AVERAGEMONTHLYUSAGERUNKEY":
					if (value is System.Int32) 
					{
						if ((int)value != _averageMonthlyUsageRunBaseData.AVERAGEMONTHLYUSAGERUNKEY)
						{ 
							_averageMonthlyUsageRunBaseData.SetDirty("AVERAGEMONTHLYUSAGERUNKEY");
							IsValid = false;
							IsLoaded = false;
							_averageMonthlyUsageRunBaseData.AVERAGEMONTHLYUSAGERUNKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("AVERAGEMONTHLYUSAGERUNKEY" , _averageMonthlyUsageRunBaseData.AVERAGEMONTHLYUSAGERUNKEY);
						}		

						if (IsEmptyValue(value))
							_averageMonthlyUsageRunBaseData.SetNull("AVERAGEMONTHLYUSAGERUNKEY");

						else
							_averageMonthlyUsageRunBaseData.SetNotNull("AVERAGEMONTHLYUSAGERUNKEY");
					}
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",     Convert.ToString(value)));    
					break;
				case "SCHEDULEKEY":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32) 
					{
						if ((int)value != _averageMonthlyUsageRunBaseData.SCHEDULEKEY)
						{ 
							_averageMonthlyUsageRunBaseData.SetDirty("SCHEDULEKEY");
							_averageMonthlyUsageRunBaseData.SCHEDULEKEY = (int)value;
							InternalOnPropertyChanged("SCHEDULEKEY" , _averageMonthlyUsageRunBaseData.SCHEDULEKEY);
						}		

						if (IsEmptyValue(value))
							_averageMonthlyUsageRunBaseData.SetNull("SCHEDULEKEY");

						else
							_averageMonthlyUsageRunBaseData.SetNotNull("SCHEDULEKEY");
					}
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",     Convert.ToString(value)));    
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}		
			return result;
		}
		#endregion
		#region SetDefaultValues
		///<summary>
		/// This method sets the default values of all columns and accounts for any parent linkages. This resets all critical values, 
		/// so use it with care. The defaults are Welririx system level defaults that signify a NULL field.
		/// </summary>
		/// <returns>None.</returns>
		public override void SetDefaultValues()
		{
			#pragma warning disable 0612
			_averageMonthlyUsageRunBaseData.ADDBY = NullDefault.StringDefault;
			_averageMonthlyUsageRunBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_averageMonthlyUsageRunBaseData.ASSETCOUNT = NullDefault.IntDefault;
			_averageMonthlyUsageRunBaseData.ASSETTYPE = NullDefault.IntDefault;
			_averageMonthlyUsageRunBaseData.AVERAGEMONTHLYUSAGERUNKEY = NullDefault.IntDefault;
			_averageMonthlyUsageRunBaseData.CONDITIONFORMULAKEY = NullDefault.IntDefault;
			_averageMonthlyUsageRunBaseData.EXCEPTIONCOUNT = NullDefault.IntDefault;
			_averageMonthlyUsageRunBaseData.MODBY = NullDefault.StringDefault;
			_averageMonthlyUsageRunBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_averageMonthlyUsageRunBaseData.SCHEDULEKEY = NullDefault.IntDefault;
			_averageMonthlyUsageRunBaseData.STARTDATETIME = NullDefault.DateTimeDefault;
			_averageMonthlyUsageRunBaseData.STOPDATETIME = NullDefault.DateTimeDefault;
			_averageMonthlyUsageRunBaseData.UNITTYPE = NullDefault.StringDefault;

			base.SetDefaultValues();
			#pragma warning restore 0612
		}
		#endregion
	}
	/// <summary>
	/// Implementation of <see cref="AverageMonthlyUsageRunCollection"/>.
	/// </summary>
	[Serializable]
	public class AverageMonthlyUsageRunCollection : AverageMonthlyUsageRunCollectionBase, IAverageMonthlyUsageRunCollection
	{
		/// <summary>
		/// Creates a new instance of the <see cref="AverageMonthlyUsageRunCollection"/> class.
		/// </summary>
		public AverageMonthlyUsageRunCollection() : base()
		{
		}

		/// <summary>
		/// Deserialization constructor.
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		public AverageMonthlyUsageRunCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
