using System;
using System.CodeDom.Compiler ;
using System.Runtime.Serialization ;
using Welririx.Core;
using Welririx.Core.Attributes ;
using Welririx.Core.Business ;
using Welririx.Core.Data ;
using Welririx.Core.Data.Paging ;
using Welririx.Core.Reporting;
using Res = Welririx.Core.Resources.LocalString;

namespace Welririx.AssetManagement
{
	[GeneratedCode("Example Solutions - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class AssetPerformanceIndicatorCollectionBase :  Welririx.Core.Business.ComponentCollection , IAssetPerformanceIndicatorCollectionBase, IPager
	{
		/// <summary>
		/// The member variable that stores all the data for this instance.
		/// </summary>
		private AssetPerformanceIndicatorBase.AssetPerformanceIndicatorBaseData _assetPerformanceIndicatorBaseData = new AssetPerformanceIndicatorBase.AssetPerformanceIndicatorBaseData();

		/// <summary>
		/// Default constructor for the AssetPerformanceIndicatorCollectionBase class.
		/// </summary>
		public AssetPerformanceIndicatorCollectionBase() : base()
		{

			m_sTableName = "COMPPERF";

			this.KeyColumns.Add(new DBRef(m_sTableName, "PERFKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "COMPKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "PERFCODE"));
			
			ParentLinkages.Add(new DBParentLinkage("COMPKEY","COMPKEY","COMP"));
			
			SetDefaultValues();
		}


		/// <summary>
		/// This constructor is used for serialization .
		/// </summary>
		/// <remarks>
		/// You should always implement a serialization constructor when your class overrides the Welririx.Core.Business.Component.GetObjectData function.
		/// </remarks>

		public AssetPerformanceIndicatorCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "COMPPERF";

			this.KeyColumns.Add(new DBRef(m_sTableName, "PERFKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "COMPKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "PERFCODE"));
			
			ParentLinkages.Add(new DBParentLinkage("COMPKEY","COMPKEY","COMP"));
		
			SetDefaultValues();
		}

		#region Properties
		
		/// <summary>
		/// Gets the child type name.
		/// </summary>
		/// <value>The child type name.</value>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.AssetPerformanceIndicator";
			}
		}

		/// <summary>
		/// Gets or sets the 'activity' column value.
		/// </summary>
		/// <value> The 'activity' column value.</value>

		public virtual int Activity
		{
			
			get
			{
				if (CanAutoLoad("ACTIVITY"))
				{
					LoadByKey();
				}
				return _assetPerformanceIndicatorBaseData.ACTIVITY ;
			}
			set
			{
				if (CanAutoLoad("ACTIVITY"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if (_assetPerformanceIndicatorBaseData.ACTIVITY != value)
				{
					_assetPerformanceIndicatorBaseData.SetDirty("ACTIVITY");
					bPropertyChanged = true;
				}

				 if ( Component.IsEmptyValue(value) )
				 {
					_assetPerformanceIndicatorBaseData.SetNull("ACTIVITY");
					_assetPerformanceIndicatorBaseData.ACTIVITY = Welririx.Core.Business.NullDefault.IntDefault;
				 }
				 else
				 {
				    _assetPerformanceIndicatorBaseData.SetNotNull("ACTIVITY");
				    _assetPerformanceIndicatorBaseData.ACTIVITY = value;
				 }
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("ACTIVITY", _assetPerformanceIndicatorBaseData.ACTIVITY) ;
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'asset' column value.
		/// </summary>
		/// <value> The 'asset' column value.</value>

		public virtual int Asset
		{
			
			get
			{
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}
				return _assetPerformanceIndicatorBaseData.COMPKEY ;
			}
			set
			{
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if (_assetPerformanceIndicatorBaseData.COMPKEY != value)
				{
					_assetPerformanceIndicatorBaseData.SetDirty("COMPKEY");
					bPropertyChanged = true;
#line hidden
           			IsValid = false;
		  if ( Component.IsEmptyValue(value) )
          {
				PerformanceKey = Welririx.Core.Business.NullDefault.IntDefault;
          }
#line default
				}

				 if ( Component.IsEmptyValue(value) )
				 {
					_assetPerformanceIndicatorBaseData.SetNull("COMPKEY");
					_assetPerformanceIndicatorBaseData.COMPKEY = Welririx.Core.Business.NullDefault.IntDefault;
				 }
				 else
				 {
				    _assetPerformanceIndicatorBaseData.SetNotNull("COMPKEY");
				    _assetPerformanceIndicatorBaseData.COMPKEY = value;
				 }
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("COMPKEY", _assetPerformanceIndicatorBaseData.COMPKEY) ;
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'code' column value.
		/// </summary>
		/// <value> The 'code' column value.</value>

		public virtual string Code
		{
			
			get
			{
				if (CanAutoLoad("PERFCODE"))
				{
					LoadByKey();
				}
				return _assetPerformanceIndicatorBaseData.PERFCODE ;
			}
			set
			{
				if (CanAutoLoad("PERFCODE"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if (_assetPerformanceIndicatorBaseData.PERFCODE != value)
				{
					_assetPerformanceIndicatorBaseData.SetDirty("PERFCODE");
					bPropertyChanged = true;
#line hidden
           			IsValid = false;
		  if ( Component.IsEmptyValue(value) )
          {
				PerformanceKey = Welririx.Core.Business.NullDefault.IntDefault;
          }
#line default
				}

				 if ( Component.IsEmptyValue(value) )
				 {
					_assetPerformanceIndicatorBaseData.SetNull("PERFCODE");
					_assetPerformanceIndicatorBaseData.PERFCODE = Welririx.Core.Business.NullDefault.StringDefault;
				 }
				 else
				 {
				    _assetPerformanceIndicatorBaseData.SetNotNull("PERFCODE");
				    _assetPerformanceIndicatorBaseData.PERFCODE = value;
				 }
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("PERFCODE", _assetPerformanceIndicatorBaseData.PERFCODE) ;
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'performanceKey' column value.
		/// </summary>
		/// <value> The 'performanceKey' column value.</value>

		public virtual int PerformanceKey
		{
			
			get
			{
				return _assetPerformanceIndicatorBaseData.PERFKEY ;
			}
			set
			{
				bool bUpdateParent = false;
				bool bPropertyChanged = false;
				if (_assetPerformanceIndicatorBaseData.PERFKEY != value)
				{
					_assetPerformanceIndicatorBaseData.SetDirty("PERFKEY");
					bPropertyChanged = true;
#line hidden
          	IsValid = false;
			IsLoaded = false;
			bUpdateParent = true;
#line default
					
				}

				 if ( Component.IsEmptyValue(value) )
				 {
					_assetPerformanceIndicatorBaseData.SetNull("PERFKEY");
					_assetPerformanceIndicatorBaseData.PERFKEY = Welririx.Core.Business.NullDefault.IntDefault;
				 }
				 else
				 {
				    _assetPerformanceIndicatorBaseData.SetNotNull("PERFKEY");
				    _assetPerformanceIndicatorBaseData.PERFKEY = value;
				 }
				if ( bUpdateParent )
				{
				 NotifyParent();
				}
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("PERFKEY", _assetPerformanceIndicatorBaseData.PERFKEY) ;
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'standardWorkOrder' column value.
		/// </summary>
		/// <value> The 'standardWorkOrder' column value.</value>

		public virtual int StandardWorkOrder
		{
			
			get
			{
				if (CanAutoLoad("STANDARDWORKORDERKEY"))
				{
					LoadByKey();
				}
				return _assetPerformanceIndicatorBaseData.STANDARDWORKORDERKEY ;
			}
			set
			{
				if (CanAutoLoad("STANDARDWORKORDERKEY"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if (_assetPerformanceIndicatorBaseData.STANDARDWORKORDERKEY != value)
				{
					_assetPerformanceIndicatorBaseData.SetDirty("STANDARDWORKORDERKEY");
					bPropertyChanged = true;
				}

				 if ( Component.IsEmptyValue(value) )
				 {
					_assetPerformanceIndicatorBaseData.SetNull("STANDARDWORKORDERKEY");
					_assetPerformanceIndicatorBaseData.STANDARDWORKORDERKEY = Welririx.Core.Business.NullDefault.IntDefault;
				 }
				 else
				 {
				    _assetPerformanceIndicatorBaseData.SetNotNull("STANDARDWORKORDERKEY");
				    _assetPerformanceIndicatorBaseData.STANDARDWORKORDERKEY = value;
				 }
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("STANDARDWORKORDERKEY", _assetPerformanceIndicatorBaseData.STANDARDWORKORDERKEY) ;
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'unitOfMeasure' column value.
		/// </summary>
		/// <value> The 'unitOfMeasure' column value.</value>

		public virtual string UnitOfMeasure
		{
			
			get
			{
				if (CanAutoLoad("PERFUM"))
				{
					LoadByKey();
				}
				return _assetPerformanceIndicatorBaseData.PERFUM ;
			}
			set
			{
				if (CanAutoLoad("PERFUM"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if (_assetPerformanceIndicatorBaseData.PERFUM != value)
				{
					_assetPerformanceIndicatorBaseData.SetDirty("PERFUM");
					bPropertyChanged = true;
				}

				 if ( Component.IsEmptyValue(value) )
				 {
					_assetPerformanceIndicatorBaseData.SetNull("PERFUM");
					_assetPerformanceIndicatorBaseData.PERFUM = Welririx.Core.Business.NullDefault.StringDefault;
				 }
				 else
				 {
				    _assetPerformanceIndicatorBaseData.SetNotNull("PERFUM");
				    _assetPerformanceIndicatorBaseData.PERFUM = value;
				 }
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("PERFUM", _assetPerformanceIndicatorBaseData.PERFUM) ;
				}
			}
		}

		/// <summary>
		/// Gets the system license for this component.
		/// </summary>
		/// <returns>
		/// The system license.
		/// </returns>

		public override string SystemLicense
		{
			get
			{
				return @"Asset Management";
			}
		}

		/// <summary>
		/// Gets the underlying data object.
		/// </summary>
		/// <value>
		/// The underlying data object.
		/// </value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _assetPerformanceIndicatorBaseData;
			}
		}
		#endregion


		#region Methods
		
		/// <summary>
		/// Gets a data value.
		/// </summary>
		/// <param name="name">The column you want the data value for</param>
		/// <returns> The data object</returns>
		override public object GetDataValue (string name)
		{
			object oData_loc = null;
			switch (name.ToUpper())
			{
				case "ACTIVITY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oData_loc = _assetPerformanceIndicatorBaseData.ACTIVITY;
					break;
				}
				case "PERFKEY":
				{
					oData_loc = _assetPerformanceIndicatorBaseData.PERFKEY;
					break;
				}
				case "COMPKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oData_loc = _assetPerformanceIndicatorBaseData.COMPKEY;
					break;
				}
				case "PERFCODE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oData_loc = _assetPerformanceIndicatorBaseData.PERFCODE;
					break;
				}
				case "PERFUM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oData_loc = _assetPerformanceIndicatorBaseData.PERFUM;
					break;
				}
				case "STANDARDWORKORDERKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oData_loc = _assetPerformanceIndicatorBaseData.STANDARDWORKORDERKEY;
					break;
				}
				default:
				{
					oData_loc = base.GetDataValue(name);
					break;
				}
			}
			return oData_loc;
		}
		
		/// <summary>
		/// This function gets the schema.
		/// </summary>
		/// <param name="oTable">Schema Table Description of AssetPerformanceIndicatorCollectionBase</param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AssetPerformanceIndicatorBase.GetSchemaTable( out oTable ) ;
		}

		/// <summary>
		/// This function gets the schema.
		/// </summary>
		/// <param name="oTable">Schema Table Description of AssetPerformanceIndicatorCollectionBase</param>
		/// <remarks>Overridden virtual method of Component</remarks>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return AssetPerformanceIndicatorBase.GetSchemaTable( out oTable );
		}
		
		/// <summary>
		/// Sets a data value.
		/// </summary>
		/// <param name="name">The column you want the data store to go</param>
		/// <param name="value">The data value to set</param>

		public override Result SetDataValue (string name, object value)
		{
			Result RetVal_loc = Result.Success;
			switch (name.ToUpper())
			{
				case "ACTIVITY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _assetPerformanceIndicatorBaseData.ACTIVITY)
						{
							_assetPerformanceIndicatorBaseData.SetDirty("ACTIVITY");
							_assetPerformanceIndicatorBaseData.ACTIVITY = (int) value;
							InternalOnPropertyChanged("ACTIVITY", _assetPerformanceIndicatorBaseData.ACTIVITY);
						}
						if ( Component.IsEmptyValue(value) )
						{
							_assetPerformanceIndicatorBaseData.SetNull("ACTIVITY");
						}
						else
						{
							_assetPerformanceIndicatorBaseData.SetNotNull("ACTIVITY");
						}
					}
					else
					{

						RetVal_loc = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "COMPKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _assetPerformanceIndicatorBaseData.COMPKEY)
						{
							_assetPerformanceIndicatorBaseData.SetDirty("COMPKEY");
							IsValid = false;
							_assetPerformanceIndicatorBaseData.COMPKEY = (int) value;
							InternalOnPropertyChanged("COMPKEY", _assetPerformanceIndicatorBaseData.COMPKEY);
							if ( Component.IsEmptyValue(value) )
							{
								SetDataValue("PERFKEY", Welririx.Core.Business.NullDefault.IntDefault);
							}
						}
						if ( Component.IsEmptyValue(value) )
						{
							_assetPerformanceIndicatorBaseData.SetNull("COMPKEY");
						}
						else
						{
							_assetPerformanceIndicatorBaseData.SetNotNull("COMPKEY");
						}
					}
					else
					{

						RetVal_loc = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "PERFCODE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _assetPerformanceIndicatorBaseData.PERFCODE)
						{
							_assetPerformanceIndicatorBaseData.SetDirty("PERFCODE");
							IsValid = false;
							_assetPerformanceIndicatorBaseData.PERFCODE = (string) value;
							InternalOnPropertyChanged("PERFCODE", _assetPerformanceIndicatorBaseData.PERFCODE);
							if ( Component.IsEmptyValue(value) )
							{
								SetDataValue("PERFKEY", Welririx.Core.Business.NullDefault.IntDefault);
							}
						}
						if ( Component.IsEmptyValue(value) )
						{
							_assetPerformanceIndicatorBaseData.SetNull("PERFCODE");
						}
						else
						{
							_assetPerformanceIndicatorBaseData.SetNotNull("PERFCODE");
						}
					}
					else
					{

						RetVal_loc = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "PERFKEY":
				{
					if (value is int)
					{
						if ((int)value != _assetPerformanceIndicatorBaseData.PERFKEY)
						{
							_assetPerformanceIndicatorBaseData.SetDirty("PERFKEY");
							IsValid = false;
							IsLoaded = false;
							_assetPerformanceIndicatorBaseData.PERFKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("PERFKEY", _assetPerformanceIndicatorBaseData.PERFKEY);
						}
						if ( Component.IsEmptyValue(value) )
						{
							_assetPerformanceIndicatorBaseData.SetNull("PERFKEY");
						}
						else
						{
							_assetPerformanceIndicatorBaseData.SetNotNull("PERFKEY");
						}
					}
					else
					{

						RetVal_loc = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "PERFUM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _assetPerformanceIndicatorBaseData.PERFUM)
						{
							_assetPerformanceIndicatorBaseData.SetDirty("PERFUM");
							_assetPerformanceIndicatorBaseData.PERFUM = (string) value;
							InternalOnPropertyChanged("PERFUM", _assetPerformanceIndicatorBaseData.PERFUM);
						}
						if ( Component.IsEmptyValue(value) )
						{
							_assetPerformanceIndicatorBaseData.SetNull("PERFUM");
						}
						else
						{
							_assetPerformanceIndicatorBaseData.SetNotNull("PERFUM");
						}
					}
					else
					{

						RetVal_loc = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "STANDARDWORKORDERKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _assetPerformanceIndicatorBaseData.STANDARDWORKORDERKEY)
						{
							_assetPerformanceIndicatorBaseData.SetDirty("STANDARDWORKORDERKEY");
							_assetPerformanceIndicatorBaseData.STANDARDWORKORDERKEY = (int) value;
							InternalOnPropertyChanged("STANDARDWORKORDERKEY", _assetPerformanceIndicatorBaseData.STANDARDWORKORDERKEY);
						}
						if ( Component.IsEmptyValue(value) )
						{
							_assetPerformanceIndicatorBaseData.SetNull("STANDARDWORKORDERKEY");
						}
						else
						{
							_assetPerformanceIndicatorBaseData.SetNotNull("STANDARDWORKORDERKEY");
						}
					}
					else
					{

						RetVal_loc = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				default:
				{
					RetVal_loc = base.SetDataValue(name, value);
					
					break;
				}
			}
			return RetVal_loc;
		}

		/// <summary>
		/// Set's the default values for this component.
		/// </summary>

		public override void SetDefaultValues()
		{
			_assetPerformanceIndicatorBaseData.ACTIVITY = Welririx.Core.Business.NullDefault.IntDefault;
			_assetPerformanceIndicatorBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_assetPerformanceIndicatorBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_assetPerformanceIndicatorBaseData.COMPKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_assetPerformanceIndicatorBaseData.CREATEWO = (short)1;
			_assetPerformanceIndicatorBaseData.HIGHVAL = Welririx.Core.Business.NullDefault.DoubleDefault;
			_assetPerformanceIndicatorBaseData.LOWVAL = Welririx.Core.Business.NullDefault.DoubleDefault;
			_assetPerformanceIndicatorBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_assetPerformanceIndicatorBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_assetPerformanceIndicatorBaseData.PERFCODE = Welririx.Core.Business.NullDefault.StringDefault;
			_assetPerformanceIndicatorBaseData.PERFKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_assetPerformanceIndicatorBaseData.PERFUM = Welririx.Core.Business.NullDefault.StringDefault;
			_assetPerformanceIndicatorBaseData.STANDARDWORKORDERKEY = Welririx.Core.Business.NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion
		
	}

	/// <summary>
	/// This is the designated collection class for AssetPerformanceIndicator.
	/// </summary>

	[Serializable()]
	public class AssetPerformanceIndicatorCollection : AssetPerformanceIndicatorCollectionBase , IAssetPerformanceIndicatorCollection
	{
		/// <summary>
		/// Default Constructor.
		/// </summary>
		public AssetPerformanceIndicatorCollection() : base()
		{
		}

		/// <summary>
		/// This constructor is used for deserialization.
		/// </summary>
		public AssetPerformanceIndicatorCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
