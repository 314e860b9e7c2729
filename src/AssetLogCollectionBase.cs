using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using hc = Welririx.Core;
using Welririx.Core.Context;
using Welririx.Core.Business;
using Welririx.Core.Common;
using Welririx.Core.Attributes;
using Welririx.Core.Data;


namespace Welririx.AssetManagement
{
	#region AssetLogCollectionBase

	/// <summary>
	/// The Base class for AssetLogCollection.   <br />
	/// The class inherits from ComponentCollection.  <br />
	/// </summary>
	[GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class AssetLogCollectionBase : ComponentCollection, IAssetLogCollectionBase
	{
		#region Private Fields

		private AssetLogBase.AssetLogBaseData _assetLogBaseData = new AssetLogBase.AssetLogBaseData();

		#endregion

		#region Constructors / Destructors

		public AssetLogCollectionBase() : base()
		{
			m_sTableName = "ASSETLOG";
			KeyColumns.Add(new DBRef(m_sTableName, "ASSETLOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("ASSETKEY" ,"COMPKEY" ,"COMP"));
			SetDefaultValues();
		}

		public AssetLogCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "ASSETLOG";
			KeyColumns.Add(new DBRef(m_sTableName, "ASSETLOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("ASSETKEY" ,"COMPKEY" ,"COMP"));
			SetDefaultValues();
		}

		#endregion

		#region Public Properties

		protected override string ChildMoniker
		{
			get { return "Welririx.AssetManagement.AssetLog"; }
		}

		#endregion

		#region Properties

		public virtual int AssetKey
		{
			get 
			{
				if (CanAutoLoad("ASSETKEY"))
				{
					LoadByKey();
				}
				return _assetLogBaseData.ASSETKEY;
			}
			set
			{
				if (CanAutoLoad("ASSETKEY"))
				{
					LoadByKey();
				}

				bool bFireOnPropertyChanged = false;
				if (_assetLogBaseData.ASSETKEY != value)
				{
					_assetLogBaseData.SetDirty("ASSETKEY");
					bFireOnPropertyChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_assetLogBaseData.SetNull("ASSETKEY");

					// Reset to default.
					_assetLogBaseData.ASSETKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetLogBaseData.SetNotNull("ASSETKEY");
					_assetLogBaseData.ASSETKEY = value;
				}
				if (bFireOnPropertyChanged)
				{
					InternalOnPropertyChanged("ASSETKEY", _assetLogBaseData.ASSETKEY);
				}
			}
		}

		public virtual int AssetLogKey
		{
			get { return _assetLogBaseData.ASSETLOGKEY; }
			set
			{

				bool bFireOnPropertyChanged = false;

				bool bFireNotifyParent = false;
				if (_assetLogBaseData.ASSETLOGKEY != value)
				{
					_assetLogBaseData.SetDirty("ASSETLOGKEY");
					bFireOnPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bFireNotifyParent = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_assetLogBaseData.SetNull("ASSETLOGKEY");

					// Reset to default.
					_assetLogBaseData.ASSETLOGKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetLogBaseData.SetNotNull("ASSETLOGKEY");
					_assetLogBaseData.ASSETLOGKEY = value;
				}

				// Can send this only once as events linked the different
				// properties have to be also fired.
				if (bFireNotifyParent)
				{
					NotifyParent();
				}

				if (bFireOnPropertyChanged)
				{
					InternalOnPropertyChanged("ASSETLOGKEY", _assetLogBaseData.ASSETLOGKEY);
				}
			}
		}

		public virtual string LogBy
		{
			get 
			{
				if (CanAutoLoad("LOGBY"))
				{
					LoadByKey();
				}
				return _assetLogBaseData.LOGBY;
			}
			set
			{
				if (CanAutoLoad("LOGBY"))
				{
					LoadByKey();
				}

				bool bFireOnPropertyChanged = false;
				if (_assetLogBaseData.LOGBY != value)
				{
					_assetLogBaseData.SetDirty("LOGBY");
					bFireOnPropertyChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_assetLogBaseData.SetNull("LOGBY");

					// Reset to default.
					_assetLogBaseData.LOGBY = NullDefault.StringDefault;
				}
				else
				{
					_assetLogBaseData.SetNotNull("LOGBY");
					_assetLogBaseData.LOGBY = value;
				}
				if (bFireOnPropertyChanged)
				{
					InternalOnPropertyChanged("LOGBY", _assetLogBaseData.LOGBY);
				}
			}
		}

		public virtual string LogType
		{
			get 
			{
				if (CanAutoLoad("LOGTYPE"))
				{
					LoadByKey();
				}
				return _assetLogBaseData.LOGTYPE;
			}
			set
			{
				if (CanAutoLoad("LOGTYPE"))
				{
					LoadByKey();
				}

				bool bFireOnPropertyChanged = false;
				if (_assetLogBaseData.LOGTYPE != value)
				{
					_assetLogBaseData.SetDirty("LOGTYPE");
					bFireOnPropertyChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_assetLogBaseData.SetNull("LOGTYPE");

					// Reset to default.
					_assetLogBaseData.LOGTYPE = NullDefault.StringDefault;
				}
				else
				{
					_assetLogBaseData.SetNotNull("LOGTYPE");
					_assetLogBaseData.LOGTYPE = value;
				}
				if (bFireOnPropertyChanged)
				{
					InternalOnPropertyChanged("LOGTYPE", _assetLogBaseData.LOGTYPE);
				}
			}
		}

		public override string SystemLicense
		{
			get { return "Asset Management"; }
		}

		#endregion
		#region Public Override Properties
		
		[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public override IComponentData UnderlyingDataStore
		{
			get {return _assetLogBaseData; }
		}

		#endregion
		#region Public Override Methods

		/// <summary>
		/// Retrieve a named property from the class.  
		/// You should avoid this method and instead use the strongly 
		/// typed property for this object.
		/// </summary>
		/// <remarks>
		/// This function is used to return property values with
		/// data conversion which provides greater flexibility 
		/// when attempting to return values from a third party.
		/// </remarks>
		/// <param name="name">Case insensitive name of the property to retrieve.</param>
		/// <returns>Value of the requested property.</returns>
		public override System.Object GetDataValue(System.String name)
		{
			System.Object oValue = null;
			switch (name.ToUpper())
			{
				case "ASSETKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _assetLogBaseData.ASSETKEY;
					break;
				}
				case "ASSETLOGKEY":
				{
					oValue = _assetLogBaseData.ASSETLOGKEY;
					break;
				}
				case "LOGBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _assetLogBaseData.LOGBY;
					break;
				}
				case "LOGTYPE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _assetLogBaseData.LOGTYPE;
					break;
				}
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}

		/// <summary>
		/// Returns the database schema for this Component's database table
		/// </summary>
		/// <returns> Result(Success/Failure) </returns>
		/// <param name="oTable">Out - the schema object</param>
		/// <seealso cref="Result"/>		
		/// <seealso cref="SchemaTable"/>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AssetLogBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Returns the database schema for this Component's database table
		/// </summary>
		/// <returns> Result(Success/Failure) </returns>
		/// <param name="oTable">Out - the schema object</param>
		/// <seealso cref="Result"/>		
		/// <seealso cref="SchemaTable"/>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return AssetLogBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Set a named property on the class to a specified value.  
		/// You should avoid this method and instead use the strongly 
		/// typed property for this object.
		/// </summary>
		/// <remarks>
		/// This function is used to set property values with
		/// data conversion which provides greater flexibility 
		/// when attempting to set values from a third party.
		/// </remarks>
		/// <param name="name">Case insensitive name of the property to set.</param>
		/// <param name="value">New property value.</param>
		/// <returns>Success/Failure Result</returns>
		public override Result SetDataValue(System.String name, System.Object value)
		{
			Result oResult = Result.Success;

			switch (name.ToUpper())
			{
				case "ASSETKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if ((int)value != _assetLogBaseData.ASSETKEY)
						{
							_assetLogBaseData.SetDirty("ASSETKEY");
							_assetLogBaseData.ASSETKEY = (int)value;
							InternalOnPropertyChanged("ASSETKEY", _assetLogBaseData.ASSETKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_assetLogBaseData.SetNull("ASSETKEY");
						}
						else
						{
							_assetLogBaseData.SetNotNull("ASSETKEY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				}
				case "ASSETLOGKEY":
				{
					if (value is Int32)
					{
						if ((int)value != _assetLogBaseData.ASSETLOGKEY)
						{
							_assetLogBaseData.SetDirty("ASSETLOGKEY");
							IsValid = false;
							IsLoaded = false;
							_assetLogBaseData.ASSETLOGKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ASSETLOGKEY", _assetLogBaseData.ASSETLOGKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_assetLogBaseData.SetNull("ASSETLOGKEY");
						}
						else
						{
							_assetLogBaseData.SetNotNull("ASSETLOGKEY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				}
				case "LOGBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if ((string)value != _assetLogBaseData.LOGBY)
						{
							_assetLogBaseData.SetDirty("LOGBY");
							_assetLogBaseData.LOGBY = (string)value;
							InternalOnPropertyChanged("LOGBY", _assetLogBaseData.LOGBY);
						}

						if (Component.IsEmptyValue(value))
						{
							_assetLogBaseData.SetNull("LOGBY");
						}
						else
						{
							_assetLogBaseData.SetNotNull("LOGBY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				}
				case "LOGTYPE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if ((string)value != _assetLogBaseData.LOGTYPE)
						{
							_assetLogBaseData.SetDirty("LOGTYPE");
							_assetLogBaseData.LOGTYPE = (string)value;
							InternalOnPropertyChanged("LOGTYPE", _assetLogBaseData.LOGTYPE);
						}

						if (Component.IsEmptyValue(value))
						{
							_assetLogBaseData.SetNull("LOGTYPE");
						}
						else
						{
							_assetLogBaseData.SetNotNull("LOGTYPE");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				}
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}
		/// <summary>
		///  Set this component's properties to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_assetLogBaseData.ADDBY = NullDefault.StringDefault;
			_assetLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetLogBaseData.ASSETKEY = NullDefault.IntDefault;
			_assetLogBaseData.ASSETLOGKEY = 1; // PK Hints - SetDefaultValues
			_assetLogBaseData.COMMENTS = " "; // Component special property
			_assetLogBaseData.LOGBY = NullDefault.StringDefault;
			_assetLogBaseData.LOGFRDTTM = NullDefault.DateTimeDefault;
			_assetLogBaseData.LOGTODTTM = NullDefault.DateTimeDefault;
			_assetLogBaseData.LOGTYPE = NullDefault.StringDefault;
			_assetLogBaseData.MODBY = NullDefault.StringDefault;
			_assetLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion

	}
	#endregion

}
