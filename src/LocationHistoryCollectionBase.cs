namespace Welririx.AssetManagement
{
	using System;
	using System.CodeDom.Compiler;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
	using Welririx.Core.Attributes;


	[GeneratedCode("Example Vendor - Example Suite Rev 8.4.0.0", "8.4.0.0")]
	public class LocationHistoryCollectionBase : ComponentCollection, ILocationHistoryCollectionBase
	{
		private LocationHistoryBase.LocationHistoryBaseData _locationHistoryBaseData = new LocationHistoryBase.LocationHistoryBaseData();
		#region Constructors

		public LocationHistoryCollectionBase()
		{
			m_sTableName = "ASSLOC";

			this.KeyColumns.Add(new DBRef(m_sTableName, "ASSLOCKEY"));

			this.ParentLinkages.Add(new DBParentLinkage("ADDRKEY","ADDRKEY","ADDRESS"));
			this.ParentLinkages.Add(new DBParentLinkage("COMPKEY","COMPKEY","COMP"));
			SetDefaultValues();
		}


		public LocationHistoryCollectionBase( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
			m_sTableName = "ASSLOC";

			this.KeyColumns.Add( new DBRef( m_sTableName, "ASSLOCKEY" ) );

			this.ParentLinkages.Add( new DBParentLinkage("ADDRKEY","ADDRKEY","ADDRESS") );
			this.ParentLinkages.Add( new DBParentLinkage("COMPKEY","COMPKEY","COMP") );
			SetDefaultValues();
		}


		#endregion

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.LocationHistory";
			}
		}

		#region Public Properties

		#region Address

		public virtual int Address
		{
			get
			{
				if (CanAutoLoad("ADDRKEY")) LoadByKey();
				return _locationHistoryBaseData.ADDRKEY;
			}
			set
			{
				if (CanAutoLoad("ADDRKEY")) LoadByKey();
				bool boolChange = false;
				if (_locationHistoryBaseData.ADDRKEY != value)
				{
					_locationHistoryBaseData.SetDirty("ADDRKEY");
					boolChange = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_locationHistoryBaseData.SetNull("ADDRKEY");
					_locationHistoryBaseData.ADDRKEY = NullDefault.IntDefault;
				}
				else
				{
					_locationHistoryBaseData.SetNotNull("ADDRKEY");
					_locationHistoryBaseData.ADDRKEY = value;
				}

				if (boolChange)
				{
					this.InternalOnPropertyChanged("ADDRKEY", _locationHistoryBaseData.ADDRKEY);
				}
			}
		}
		#endregion

		#region Asset

		public virtual int Asset
		{
			get
			{
				if (CanAutoLoad("COMPKEY")) LoadByKey();
				return _locationHistoryBaseData.COMPKEY;
			}
			set
			{
				if (CanAutoLoad("COMPKEY")) LoadByKey();
				bool boolChange = false;
				if (_locationHistoryBaseData.COMPKEY != value)
				{
					_locationHistoryBaseData.SetDirty("COMPKEY");
					boolChange = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_locationHistoryBaseData.SetNull("COMPKEY");
					_locationHistoryBaseData.COMPKEY = NullDefault.IntDefault;
				}
				else
				{
					_locationHistoryBaseData.SetNotNull("COMPKEY");
					_locationHistoryBaseData.COMPKEY = value;
				}

				if (boolChange)
				{
					this.InternalOnPropertyChanged("COMPKEY", _locationHistoryBaseData.COMPKEY);
				}
			}
		}
		#endregion


		#region LocationKey

		public virtual int LocationKey
		{
			get
			{
				return _locationHistoryBaseData.ASSLOCKEY;
			}
			set
			{
				bool boolChange = false;
				bool boolInvalidating = false;

				if (_locationHistoryBaseData.ASSLOCKEY != value)
				{
					_locationHistoryBaseData.SetDirty("ASSLOCKEY");
					boolInvalidating = true;
					IsValid = false;
					IsLoaded = false;
					boolChange = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_locationHistoryBaseData.SetNull("ASSLOCKEY");
					_locationHistoryBaseData.ASSLOCKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_locationHistoryBaseData.SetNotNull("ASSLOCKEY");
					_locationHistoryBaseData.ASSLOCKEY = value;
				}

				if (boolChange)
				{
					this.NotifyParent();
				}

				if (boolInvalidating)
				{
					this.InternalOnPropertyChanged("ASSLOCKEY", _locationHistoryBaseData.ASSLOCKEY);
				}
			}
		}
		#endregion




		public override string SystemLicense
		{
			get { return "Asset Management"; }
		}


		#endregion

		#region Private Properties

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _locationHistoryBaseData;
			}
		}

		#endregion


		public override object GetDataValue(string name)
		{
			object oProp = null;
			switch (name.ToUpper())
			{
				case ("ADDRKEY"):
					if (CanAutoLoad(name)) LoadByKey();
					oProp = _locationHistoryBaseData.ADDRKEY;
					break;
				case ("ASSLOCKEY"):
					oProp = _locationHistoryBaseData.ASSLOCKEY;
					break;
				case ("COMPKEY"):
					if (CanAutoLoad(name)) LoadByKey();
					oProp = _locationHistoryBaseData.COMPKEY;
					break;
				default:
					oProp = base.GetDataValue(name);
					break;
			}
			return oProp;
		}


		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return LocationHistoryBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return LocationHistoryBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case ("ADDRKEY"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						int newValue = (int)value;
						if (newValue != _locationHistoryBaseData.ADDRKEY)
						{
							_locationHistoryBaseData.SetDirty("ADDRKEY");
							_locationHistoryBaseData.ADDRKEY = newValue;

							this.InternalOnPropertyChanged("ADDRKEY", _locationHistoryBaseData.ADDRKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_locationHistoryBaseData.SetNull("ADDRKEY");
						}
						else
						{
							_locationHistoryBaseData.SetNotNull("ADDRKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case ("ASSLOCKEY"):
					if (value is int)
					{
						int newValue = (int)value;
						if (newValue != _locationHistoryBaseData.ASSLOCKEY)
						{
							_locationHistoryBaseData.SetDirty("ASSLOCKEY");
							IsValid = false;
							IsLoaded = false;
							_locationHistoryBaseData.ASSLOCKEY = newValue;
							this.NotifyParent();

							this.InternalOnPropertyChanged("ASSLOCKEY", _locationHistoryBaseData.ASSLOCKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_locationHistoryBaseData.SetNull("ASSLOCKEY");
						}
						else
						{
							_locationHistoryBaseData.SetNotNull("ASSLOCKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case ("COMPKEY"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						int newValue = (int)value;
						if (newValue != _locationHistoryBaseData.COMPKEY)
						{
							_locationHistoryBaseData.SetDirty("COMPKEY");
							_locationHistoryBaseData.COMPKEY = newValue;

							this.InternalOnPropertyChanged("COMPKEY", _locationHistoryBaseData.COMPKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_locationHistoryBaseData.SetNull("COMPKEY");
						}
						else
						{
							_locationHistoryBaseData.SetNotNull("COMPKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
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
			_locationHistoryBaseData.ADDBY = NullDefault.StringDefault;
			_locationHistoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_locationHistoryBaseData.ADDRKEY = NullDefault.IntDefault;
			_locationHistoryBaseData.ASSLOCKEY = NullDefault.IntDefault;
			_locationHistoryBaseData.COMMENTS = NullDefault.StringDefault;
			_locationHistoryBaseData.COMPKEY = NullDefault.IntDefault;
			_locationHistoryBaseData.INSTDT = NullDefault.DateTimeDefault;
			_locationHistoryBaseData.MODBY = NullDefault.StringDefault;
			_locationHistoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_locationHistoryBaseData.POSITION = 0;
			_locationHistoryBaseData.REMDT = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}
	}
}
