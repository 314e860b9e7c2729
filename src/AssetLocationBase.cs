using System;
using System.Resources;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Rules;
using System.CodeDom.Compiler;
using Welririx.Property;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// This component manipulates the database and performs work on a specific instance of the AssetLocation object. Use AssetLocation component to:
	/// <LI>
	/// Retrieve an AssetLocation record using a primary key or a set of search criteria.
	/// 
	/// </LI>
	/// <LI>
	/// Insert a new AssetLocation record.
	/// 
	/// </LI>
	/// <LI>
	/// Update an existing AssetLocation record.
	/// 
	/// </LI>
	/// <LI>
	/// Remove an existing AssetLocation record.
	/// 
	/// </LI>
	/// <p>The complete set of components that form the Component Layer of the architecture contain:</p>
	/// 
	/// <p>Concrete Components - these return an object instance or a collection of object instances. </p>
	/// 
	/// <p>Transactional Components - methods and properties used to manipulate info on the object. The naming convention for these components is the object name plus the word Base.</p>
	/// <p> Example: AssetLocationBase.</p>
	/// 
	/// <p>Components that return collections of objects are prefixed with `Col&#39;.
	/// Example: ColAssetLocationBase is a collection of AssetLocationBase objects</p>
	/// 
	/// <p>In addition to the components, the Data Layer creates interfaces for each Component. The naming convention for the interfaces are
	/// IXXXXXBase and ICol_XXXX_Base objects.</p>
	/// 
	/// <p>IAssetLocationBase = AssetLocationBase interface </p>
	/// 
	/// <p>ICol_AssetLocation_Base = ColAssetLocationBase interface</p>
	/// 
	/// </summary>
	[GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AssetLocationBase : Component, IAssetLocationBase
	{
		protected static SchemaTable m_SchemaTable;
		private AssetLocationBaseData _assetLocationBaseData = new AssetLocationBaseData();

		public AssetLocationBase()
		{
			m_sTableName = "COMPLOC";
			
			KeyColumns.Add(new DBRef(m_sTableName, "COMPLOCKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ADDRKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "COMPTYPE"));

			SetDefaultValues();

		}


		/// <summary>
		/// This constructor is used during deserialization to resurrect
		/// an object that has been serialized.
		/// </summary>
		/// <param name="info">Serialization object containging information.</param>
		/// <param name="context">Streaming context.</param>
		public AssetLocationBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context)
		{
			m_sTableName = "COMPLOC";
			
			KeyColumns.Add(new DBRef(m_sTableName, "COMPLOCKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ADDRKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "COMPTYPE"));

			SetDefaultValues();

		}


		#region BusinessProperties

		public virtual IAddress Address
		{
			get
			{ 
				if (CanAutoLoad("ADDRKEY"))
				{
					LoadByKey();
				}

				Result oResult  = null;
				IComponent oReturnValue  = null;
				if (_assetLocationBaseData.ADDRKEY == NullDefault.IntDefault)
				{
					_assetLocationBaseData.ADDRKEY = 1;
					_assetLocationBaseData.SetNotNull("ADDRKEY");
				}

				oResult = GetChild("Welririx.Property.Address", "Address", ref oReturnValue, true);
				if (oResult[0].Code == ResultCode.NewInstance)
				{
					((IAddress)(oReturnValue)).AddressKey = _assetLocationBaseData.ADDRKEY;
				}
				else if (oReturnValue != null)
				{
					_assetLocationBaseData.ADDRKEY = ((IAddress)(oReturnValue)).AddressKey;
					InternalOnPropertyChanged("ADDRKEY", _assetLocationBaseData.ADDRKEY);
				}

				return (IAddress) oReturnValue; 
			}

			set
			{
				if (CanAutoLoad("ADDRKEY"))
				{
					LoadByKey();
				}

				bool bFireEvent	 = false;
				if ((value == null && _assetLocationBaseData.ADDRKEY != NullDefault.IntDefault) || (value != null && _assetLocationBaseData.ADDRKEY != value.AddressKey))
				{
					_assetLocationBaseData.SetDirty("ADDRKEY");
					bFireEvent = true;
					IsValid = false;

					if (IsEmptyValue(value))
					{
						this.AssetLocationKey = NullDefault.IntDefault;
					}
				}

				if (value == null || value.AddressKey == 0)
				{
					RemoveChild("Welririx.Property.Address", "Address");
				
					_assetLocationBaseData.ADDRKEY = 1;
				}
				else
				{
					SetChild("Welririx.Property.Address", "Address", value);
					_assetLocationBaseData.ADDRKEY = value.AddressKey;
				}

				_assetLocationBaseData.SetNotNull("ADDRKEY");
				if (bFireEvent)
				{

					InternalOnPropertyChanged("ADDRKEY", _assetLocationBaseData.ADDRKEY);
	
				}
			}
		}


		public virtual String AddressQualifier
		{
			get
			{ 
				if (CanAutoLoad("ADDRQUAL"))
				{
					LoadByKey();
				}

				return _assetLocationBaseData.ADDRQUAL; 
			}

			set
			{
				if (CanAutoLoad("ADDRQUAL"))
				{
					LoadByKey();
				}

				bool bFireEvent	 = false;
				if (_assetLocationBaseData.ADDRQUAL != value)
				{
					_assetLocationBaseData.SetDirty("ADDRQUAL");
					bFireEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_assetLocationBaseData.SetNull("ADDRQUAL");
					_assetLocationBaseData.ADDRQUAL = NullDefault.StringDefault;
				}
				else
				{
					_assetLocationBaseData.SetNotNull("ADDRQUAL");
					_assetLocationBaseData.ADDRQUAL = value;
				}
				if (bFireEvent)
				{

					InternalOnPropertyChanged("ADDRQUAL", _assetLocationBaseData.ADDRQUAL);
	
				}
			}
		}


		public virtual String Area
		{
			get
			{ 
				if (CanAutoLoad("AREA"))
				{
					LoadByKey();
				}

				return _assetLocationBaseData.AREA; 
			}

			set
			{
				if (CanAutoLoad("AREA"))
				{
					LoadByKey();
				}

				bool bFireEvent	 = false;
				if (_assetLocationBaseData.AREA != value)
				{
					_assetLocationBaseData.SetDirty("AREA");
					bFireEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_assetLocationBaseData.SetNull("AREA");
					_assetLocationBaseData.AREA = NullDefault.StringDefault;
				}
				else
				{
					_assetLocationBaseData.SetNotNull("AREA");
					_assetLocationBaseData.AREA = value;
				}
				if (bFireEvent)
				{

					InternalOnPropertyChanged("AREA", _assetLocationBaseData.AREA);
	
				}
			}
		}


		public virtual Int32 AssetLocationKey
		{
			get
			{ 
				return _assetLocationBaseData.COMPLOCKEY; 
			}

			set
			{
				bool bNotify = false;
				bool bFireEvent	 = false;
				if (_assetLocationBaseData.COMPLOCKEY != value)
				{
					_assetLocationBaseData.SetDirty("COMPLOCKEY");
					bFireEvent = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}

				if (IsEmptyValue(value))
				{
					_assetLocationBaseData.SetNull("COMPLOCKEY");
					_assetLocationBaseData.COMPLOCKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetLocationBaseData.SetNotNull("COMPLOCKEY");
					_assetLocationBaseData.COMPLOCKEY = value;
				}
				if (bNotify)
				{
					NotifyParent();
				}
				if (bFireEvent)
				{

					InternalOnPropertyChanged("COMPLOCKEY", _assetLocationBaseData.COMPLOCKEY);
	
				}
			}
		}


		public virtual IAssetType AssetType
		{
			get
			{ 
				if (CanAutoLoad("COMPTYPE"))
				{
					LoadByKey();
				}

				Result oResult  = null;
				IComponent oReturnValue  = null;
				if (_assetLocationBaseData.COMPTYPE == NullDefault.IntDefault)
				{
					_assetLocationBaseData.COMPTYPE = 1;
					_assetLocationBaseData.SetNotNull("COMPTYPE");
				}

				oResult = GetChild("Welririx.AssetManagement.AssetType", "AssetType", ref oReturnValue, true);
				if (oResult[0].Code == ResultCode.NewInstance)
				{
					((IAssetTypeBase)((IAssetType)(oReturnValue))).AssetType = _assetLocationBaseData.COMPTYPE;
				}
				else if (oReturnValue != null)
				{
					_assetLocationBaseData.COMPTYPE = ((IAssetTypeBase)((IAssetType)(oReturnValue))).AssetType;
					InternalOnPropertyChanged("COMPTYPE", _assetLocationBaseData.COMPTYPE);
				}

				return (IAssetType) oReturnValue; 
			}

			set
			{
				if (CanAutoLoad("COMPTYPE"))
				{
					LoadByKey();
				}

				bool bFireEvent	 = false;
				if ((value == null && _assetLocationBaseData.COMPTYPE != NullDefault.IntDefault) || (value != null && _assetLocationBaseData.COMPTYPE != ((IAssetTypeBase)value).AssetType))
				{
					_assetLocationBaseData.SetDirty("COMPTYPE");
					bFireEvent = true;
					IsValid = false;

					if (IsEmptyValue(value))
					{
						this.AssetLocationKey = NullDefault.IntDefault;
					}
				}

				if (value == null || ((IAssetTypeBase)value).AssetType == 0)
				{
					RemoveChild("Welririx.AssetManagement.AssetType", "AssetType");
				
					_assetLocationBaseData.COMPTYPE = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetType", "AssetType", value);
					_assetLocationBaseData.COMPTYPE = ((IAssetTypeBase)value).AssetType;
				}

				_assetLocationBaseData.SetNotNull("COMPTYPE");
				if (bFireEvent)
				{

					InternalOnPropertyChanged("COMPTYPE", _assetLocationBaseData.COMPTYPE);
	
				}
			}
		}


		public virtual String District
		{
			get
			{ 
				if (CanAutoLoad("DISTRICT"))
				{
					LoadByKey();
				}

				return _assetLocationBaseData.DISTRICT; 
			}

			set
			{
				if (CanAutoLoad("DISTRICT"))
				{
					LoadByKey();
				}

				bool bFireEvent	 = false;
				if (_assetLocationBaseData.DISTRICT != value)
				{
					_assetLocationBaseData.SetDirty("DISTRICT");
					bFireEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_assetLocationBaseData.SetNull("DISTRICT");
					_assetLocationBaseData.DISTRICT = NullDefault.StringDefault;
				}
				else
				{
					_assetLocationBaseData.SetNotNull("DISTRICT");
					_assetLocationBaseData.DISTRICT = value;
				}
				if (bFireEvent)
				{

					InternalOnPropertyChanged("DISTRICT", _assetLocationBaseData.DISTRICT);
	
				}
			}
		}


		public virtual String Location
		{
			get
			{ 
				if (CanAutoLoad("LOCATION"))
				{
					LoadByKey();
				}

				return _assetLocationBaseData.LOCATION; 
			}

			set
			{
				if (CanAutoLoad("LOCATION"))
				{
					LoadByKey();
				}

				bool bFireEvent	 = false;
				if (_assetLocationBaseData.LOCATION != value)
				{
					_assetLocationBaseData.SetDirty("LOCATION");
					bFireEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_assetLocationBaseData.SetNull("LOCATION");
					_assetLocationBaseData.LOCATION = NullDefault.StringDefault;
				}
				else
				{
					_assetLocationBaseData.SetNotNull("LOCATION");
					_assetLocationBaseData.LOCATION = value;
				}
				if (bFireEvent)
				{

					InternalOnPropertyChanged("LOCATION", _assetLocationBaseData.LOCATION);
	
				}
			}
		}


		public virtual String MapNumber
		{
			get
			{ 
				if (CanAutoLoad("MAPNO"))
				{
					LoadByKey();
				}

				return _assetLocationBaseData.MAPNO; 
			}

			set
			{
				if (CanAutoLoad("MAPNO"))
				{
					LoadByKey();
				}

				bool bFireEvent	 = false;
				if (_assetLocationBaseData.MAPNO != value)
				{
					_assetLocationBaseData.SetDirty("MAPNO");
					bFireEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_assetLocationBaseData.SetNull("MAPNO");
					_assetLocationBaseData.MAPNO = NullDefault.StringDefault;
				}
				else
				{
					_assetLocationBaseData.SetNotNull("MAPNO");
					_assetLocationBaseData.MAPNO = value;
				}
				if (bFireEvent)
				{

					InternalOnPropertyChanged("MAPNO", _assetLocationBaseData.MAPNO);
	
				}
			}
		}


		public virtual IParcel Parcel
		{
			get
			{ 
				if (CanAutoLoad("PRCLKEY"))
				{
					LoadByKey();
				}

				Result oResult  = null;
				IComponent oReturnValue  = null;
				if (_assetLocationBaseData.PRCLKEY == NullDefault.IntDefault)
				{
					_assetLocationBaseData.PRCLKEY = 1;
					_assetLocationBaseData.SetNotNull("PRCLKEY");
				}

				oResult = GetChild("Welririx.Property.Parcel", "Parcel", ref oReturnValue, true);
				if (oResult[0].Code == ResultCode.NewInstance)
				{
					((IParcelBase)((IParcel)(oReturnValue))).ParcelKey = _assetLocationBaseData.PRCLKEY;
				}
				else if (oReturnValue != null)
				{
					_assetLocationBaseData.PRCLKEY = ((IParcelBase)((IParcel)(oReturnValue))).ParcelKey;
					InternalOnPropertyChanged("PRCLKEY", _assetLocationBaseData.PRCLKEY);
				}

				return (IParcel) oReturnValue; 
			}

			set
			{
				if (CanAutoLoad("PRCLKEY"))
				{
					LoadByKey();
				}

				bool bFireEvent	 = false;
				if ((value == null && _assetLocationBaseData.PRCLKEY != NullDefault.IntDefault) || (value != null && _assetLocationBaseData.PRCLKEY != ((IParcelBase)value).ParcelKey))
				{
					_assetLocationBaseData.SetDirty("PRCLKEY");
					bFireEvent = true;

				}

				if (value == null || ((IParcelBase)value).ParcelKey == 0)
				{
					RemoveChild("Welririx.Property.Parcel", "Parcel");
				
					_assetLocationBaseData.PRCLKEY = 1;
				}
				else
				{
					SetChild("Welririx.Property.Parcel", "Parcel", value);
					_assetLocationBaseData.PRCLKEY = ((IParcelBase)value).ParcelKey;
				}

				_assetLocationBaseData.SetNotNull("PRCLKEY");
				if (bFireEvent)
				{

					InternalOnPropertyChanged("PRCLKEY", _assetLocationBaseData.PRCLKEY);
	
				}
			}
		}


		public virtual Int32 Position
		{
			get
			{ 
				if (CanAutoLoad("POS"))
				{
					LoadByKey();
				}

				return _assetLocationBaseData.POS; 
			}

			set
			{
				if (CanAutoLoad("POS"))
				{
					LoadByKey();
				}

				bool bFireEvent	 = false;
				if (_assetLocationBaseData.POS != value)
				{
					_assetLocationBaseData.SetDirty("POS");
					bFireEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_assetLocationBaseData.SetNull("POS");
					_assetLocationBaseData.POS = NullDefault.IntDefault;
				}
				else
				{
					_assetLocationBaseData.SetNotNull("POS");
					_assetLocationBaseData.POS = value;
				}
				if (bFireEvent)
				{

					InternalOnPropertyChanged("POS", _assetLocationBaseData.POS);
	
				}
			}
		}


		public virtual String SubArea
		{
			get
			{ 
				if (CanAutoLoad("SUBAREA"))
				{
					LoadByKey();
				}

				return _assetLocationBaseData.SUBAREA; 
			}

			set
			{
				if (CanAutoLoad("SUBAREA"))
				{
					LoadByKey();
				}

				bool bFireEvent	 = false;
				if (_assetLocationBaseData.SUBAREA != value)
				{
					_assetLocationBaseData.SetDirty("SUBAREA");
					bFireEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_assetLocationBaseData.SetNull("SUBAREA");
					_assetLocationBaseData.SUBAREA = NullDefault.StringDefault;
				}
				else
				{
					_assetLocationBaseData.SetNotNull("SUBAREA");
					_assetLocationBaseData.SUBAREA = value;
				}
				if (bFireEvent)
				{

					InternalOnPropertyChanged("SUBAREA", _assetLocationBaseData.SUBAREA);
	
				}
			}
		}


		public virtual Double XCoordinate
		{
			get
			{ 
				if (CanAutoLoad("XCOORD"))
				{
					LoadByKey();
				}

				return _assetLocationBaseData.XCOORD; 
			}

			set
			{
				if (CanAutoLoad("XCOORD"))
				{
					LoadByKey();
				}

				bool bFireEvent	 = false;
				if (_assetLocationBaseData.XCOORD != value)
				{
					_assetLocationBaseData.SetDirty("XCOORD");
					bFireEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_assetLocationBaseData.SetNull("XCOORD");
					_assetLocationBaseData.XCOORD = NullDefault.DoubleDefault;
				}
				else
				{
					_assetLocationBaseData.SetNotNull("XCOORD");
					_assetLocationBaseData.XCOORD = value;
				}
				if (bFireEvent)
				{

					InternalOnPropertyChanged("XCOORD", _assetLocationBaseData.XCOORD);
	
				}
			}
		}


		public virtual Double YCoordinate
		{
			get
			{ 
				if (CanAutoLoad("YCOORD"))
				{
					LoadByKey();
				}

				return _assetLocationBaseData.YCOORD; 
			}

			set
			{
				if (CanAutoLoad("YCOORD"))
				{
					LoadByKey();
				}

				bool bFireEvent	 = false;
				if (_assetLocationBaseData.YCOORD != value)
				{
					_assetLocationBaseData.SetDirty("YCOORD");
					bFireEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_assetLocationBaseData.SetNull("YCOORD");
					_assetLocationBaseData.YCOORD = NullDefault.DoubleDefault;
				}
				else
				{
					_assetLocationBaseData.SetNotNull("YCOORD");
					_assetLocationBaseData.YCOORD = value;
				}
				if (bFireEvent)
				{

					InternalOnPropertyChanged("YCOORD", _assetLocationBaseData.YCOORD);
	
				}
			}
		}


		public virtual Double ZCoordinate
		{
			get
			{ 
				if (CanAutoLoad("ZCOORD"))
				{
					LoadByKey();
				}

				return _assetLocationBaseData.ZCOORD; 
			}

			set
			{
				if (CanAutoLoad("ZCOORD"))
				{
					LoadByKey();
				}

				bool bFireEvent	 = false;
				if (_assetLocationBaseData.ZCOORD != value)
				{
					_assetLocationBaseData.SetDirty("ZCOORD");
					bFireEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_assetLocationBaseData.SetNull("ZCOORD");
					_assetLocationBaseData.ZCOORD = NullDefault.DoubleDefault;
				}
				else
				{
					_assetLocationBaseData.SetNotNull("ZCOORD");
					_assetLocationBaseData.ZCOORD = value;
				}
				if (bFireEvent)
				{

					InternalOnPropertyChanged("ZCOORD", _assetLocationBaseData.ZCOORD);
	
				}
			}
		}


		#endregion

#region System Methods
         public override string SystemLicense
         {
             get
             {
                 return "Asset Management";
             }
         }
        /// <summary>
        /// This method is used to get the underlying data item(s) responsible for an object's persistence.
        /// Names of data items match names of the properties where the data item is being used.
        /// This method is used internally in the Component Layer and typically not used by client
        /// applications.
        /// </summary>        
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public 		override IComponentData UnderlyingDataStore
		{ 
			get
			{ 
				return _assetLocationBaseData; 
			}
		}


		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oCheckResult = Result.Success;

			oResult = base.CheckAllRequired();

			if (IsNull("COMPLOCKEY") && this.ComponentStatus != ComponentProcessStatus.Adding)
			{
				oResult = oResult.Add(new Result(4241001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "AssetLocationKey","AssetLocation")));
			}


			return oResult;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oCheckResult = Result.Success;

			oResult = base.CheckChildrenInDatabase();

			if (this.Address != null)
			{
				oCheckResult = ((IComponent)(this.Address)).CheckInDatabase();
				if (!oCheckResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(4241000L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "Address")));
					oResult = oResult.Add(oCheckResult);
				}
				else
				{
					if (IsDirty("ADDRKEY") && !(((IComponent)Address).IsEffective) && (((IReadOnlyComponent)Address).IsLoaded))
					{
						oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "Address")));
					}
					else
					{
						this.Address = this.Address;
					}
				}
			}

			if (this.AssetType != null)
			{
				oCheckResult = ((IComponent)(this.AssetType)).CheckInDatabase();
				if (!oCheckResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(4241002L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "AssetType")));
					oResult = oResult.Add(oCheckResult);
				}
				else
				{
					if (IsDirty("COMPTYPE") && !(((IComponent)this.AssetType).IsEffective) && (((IReadOnlyComponent)this.AssetType).IsLoaded))
					{
						oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "AssetType")));
					}
					else
					{
						this.AssetType = this.AssetType;
					}
				}
			}

			if (this.Parcel != null)
			{
				oCheckResult = ((IComponent)(this.Parcel)).CheckInDatabase();
				if (!oCheckResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(4241003L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "Parcel")));
					oResult = oResult.Add(oCheckResult);
				}
				else
				{
					if (IsDirty("PRCLKEY") && !(((IComponent)Parcel).IsEffective) && (((IReadOnlyComponent)Parcel).IsLoaded))
					{
						oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "Parcel")));
					}
					else
					{
						this.Parcel = this.Parcel;
					}
				}
			}

			return oResult;
		}
		
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _assetLocationBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _assetLocationBaseData.ADDDTTM;
					break;
				case "ADDRKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _assetLocationBaseData.ADDRKEY;
					break;
				case "ADDRQUAL":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _assetLocationBaseData.ADDRQUAL;
					break;
				case "AREA":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _assetLocationBaseData.AREA;
					break;
				case "COMPLOCKEY":
					oValue = _assetLocationBaseData.COMPLOCKEY;
					break;
				case "COMPTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _assetLocationBaseData.COMPTYPE;
					break;
				case "DISTRICT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _assetLocationBaseData.DISTRICT;
					break;
				case "LOCATION":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _assetLocationBaseData.LOCATION;
					break;
				case "MAPNO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _assetLocationBaseData.MAPNO;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _assetLocationBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _assetLocationBaseData.MODDTTM;
					break;
				case "POS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _assetLocationBaseData.POS;
					break;
				case "PRCLKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _assetLocationBaseData.PRCLKEY;
					break;
				case "SUBAREA":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _assetLocationBaseData.SUBAREA;
					break;
				case "XCOORD":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _assetLocationBaseData.XCOORD;
					break;
				case "YCOORD":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _assetLocationBaseData.YCOORD;
					break;
				case "ZCOORD":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _assetLocationBaseData.ZCOORD;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult  = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_COMPLOCKEY_ADDRKEY1"))
			{
				CRelation rel = new CRelation();
				rel.Name = "FK_COMPLOCKEY_ADDRKEY";
				rel.FromProdFamAndTable = "AssetManagement.COMPLOC";
				rel.FromKey = "ADDRKEY";
				rel.ToProdFamAndTable = "Property.ADDRESS";
				rel.ToKey = "ADDRKEY";
				rel.CommonID = "AssetLocations";
				oFKRelationships.Add("FK_COMPLOCKEY_ADDRKEY1", rel);
			}

			if (!oFKRelationships.ContainsKey("FK_COMPLOC_COMPTYPE1"))
			{
				CRelation rel = new CRelation();
				rel.Name = "FK_COMPLOC_COMPTYPE";
				rel.FromProdFamAndTable = "AssetManagement.COMPLOC";
				rel.FromKey = "COMPTYPE";
				rel.ToProdFamAndTable = "AssetManagement.COMPTYPE";
				rel.ToKey = "COMPTYPE";
				rel.CommonID = "AssetLocations";
				oFKRelationships.Add("FK_COMPLOC_COMPTYPE1", rel);
			}

			if (!oFKRelationships.ContainsKey("FK_COMPLOC_PRCLKEY1"))
			{
				CRelation rel = new CRelation();
				rel.Name = "FK_COMPLOC_PRCLKEY";
				rel.FromProdFamAndTable = "AssetManagement.COMPLOC";
				rel.FromKey = "PRCLKEY";
				rel.ToProdFamAndTable = "Property.PARCEL";
				rel.ToKey = "PRCLKEY";
				rel.CommonID = "AssetLocations";
				oFKRelationships.Add("FK_COMPLOC_PRCLKEY1", rel);
			}

			return oResult;
		}

		private static object m_SchemaTableSync = new object();
		/// <summary>
		/// Returns the schema of the underlying tables that comprise this object.
		/// </summary>
		/// <param name="oTable">The resulting schema information.</param>
		/// <returns>Result collection.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{

			Result oResult = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "COMPLOC";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "AssetLocation";
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.AssetLocation";
						oTable.TableType = TableType.Table;

						SchemaColumn scol;

						scol = new SchemaColumn();
						scol.Name = "ADDBY";
						scol.CommonID = "AddedBy";
						scol.DataType = "V";
						scol.ParentObject = oTable;
						scol.Length = 30;
						scol.UseSearchOrder = 0;
						scol.ShowSearchOrder = 0;
						scol.DefaultValue = "";
						scol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY",scol);

						scol = new SchemaColumn();
						scol.Name = "ADDDTTM";
						scol.CommonID = "AddedDateTime";
						scol.DataType = "T";
						scol.ParentObject = oTable;
						scol.Length = 0;
						scol.UseSearchOrder = 0;
						scol.ShowSearchOrder = 0;
						scol.DefaultValue = "GETDATE()";
						scol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM",scol);

						scol = new SchemaColumn();
						scol.Name = "ADDRKEY";
						scol.CommonID = "Address";
						scol.DataType = "I";
						scol.ParentObject = oTable;
						scol.Length = 0;
						scol.UseSearchOrder = 0;
						scol.ShowSearchOrder = 0;
						scol.DefaultValue = "1";
						scol.HasCheckConstraint = false;
						scol.FKey = "Property.ADDRESS";
						scol.FKeyAsCommonID = "Property.Address";
						scol.FKeyColName = "ADDRKEY";
						scol.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Address");
						oTable.Columns.Add("ADDRKEY",scol);

						scol = new SchemaColumn();
						scol.Name = "ADDRQUAL";
						scol.CommonID = "AddressQualifier";
						scol.DataType = "V";
						scol.ParentObject = oTable;
						scol.Length = 300;
						scol.UseSearchOrder = 0;
						scol.ShowSearchOrder = 0;
						scol.DefaultValue = "";
						scol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDRQUAL",scol);

						scol = new SchemaColumn();
						scol.Name = "AREA";
						scol.CommonID = "Area";
						scol.DataType = "V";
						scol.ParentObject = oTable;
						scol.Length = 10;
						scol.UseSearchOrder = 0;
						scol.ShowSearchOrder = 0;
						scol.DefaultValue = "";
						scol.HasCheckConstraint = false;
						oTable.Columns.Add("AREA",scol);

						scol = new SchemaColumn();
						scol.Name = "COMPLOCKEY";
						scol.CommonID = "AssetLocationKey";
						scol.DataType = "I";
						scol.ParentObject = oTable;
						scol.Length = 0;
						scol.UseSearchOrder = 0;
						scol.ShowSearchOrder = 0;
						scol.DefaultValue = "";
						scol.HasCheckConstraint = false;
						scol.Key = "PRIMARY";
						scol.RefTable = "ZEQ_COMPLOC";
						oTable.PrimaryKeyColl.Add("COMPLOCKEY");
						oTable.Columns.Add("COMPLOCKEY",scol);

						scol = new SchemaColumn();
						scol.Name = "COMPTYPE";
						scol.CommonID = "AssetType";
						scol.DataType = "I";
						scol.ParentObject = oTable;
						scol.Length = 0;
						scol.UseSearchOrder = 0;
						scol.ShowSearchOrder = 0;
						scol.DefaultValue = "1";
						scol.HasCheckConstraint = false;
						scol.FKey = "AssetManagement.COMPTYPE";
						scol.FKeyAsCommonID = "AssetManagement.AssetType";
						scol.FKeyColName = "COMPTYPE";
						scol.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("AssetType");
						oTable.Columns.Add("COMPTYPE",scol);

						scol = new SchemaColumn();
						scol.Name = "DISTRICT";
						scol.CommonID = "District";
						scol.DataType = "V";
						scol.ParentObject = oTable;
						scol.Length = 10;
						scol.UseSearchOrder = 0;
						scol.ShowSearchOrder = 0;
						scol.DefaultValue = "";
						scol.HasCheckConstraint = false;
						oTable.Columns.Add("DISTRICT",scol);

						scol = new SchemaColumn();
						scol.Name = "MODBY";
						scol.CommonID = "LastModifiedBy";
						scol.DataType = "V";
						scol.ParentObject = oTable;
						scol.Length = 30;
						scol.UseSearchOrder = 0;
						scol.ShowSearchOrder = 0;
						scol.DefaultValue = "";
						scol.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY",scol);

						scol = new SchemaColumn();
						scol.Name = "MODDTTM";
						scol.CommonID = "LastModifiedDateTime";
						scol.DataType = "T";
						scol.ParentObject = oTable;
						scol.Length = 0;
						scol.UseSearchOrder = 0;
						scol.ShowSearchOrder = 0;
						scol.DefaultValue = "";
						scol.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM",scol);

						scol = new SchemaColumn();
						scol.Name = "LOCATION";
						scol.CommonID = "Location";
						scol.DataType = "V";
						scol.ParentObject = oTable;
						scol.Length = 10;
						scol.UseSearchOrder = 0;
						scol.ShowSearchOrder = 0;
						scol.DefaultValue = "";
						scol.HasCheckConstraint = false;
						oTable.Columns.Add("LOCATION",scol);

						scol = new SchemaColumn();
						scol.Name = "MAPNO";
						scol.CommonID = "MapNumber";
						scol.DataType = "V";
						scol.ParentObject = oTable;
						scol.Length = 14;
						scol.UseSearchOrder = 0;
						scol.ShowSearchOrder = 0;
						scol.DefaultValue = "";
						scol.HasCheckConstraint = false;
						oTable.Columns.Add("MAPNO",scol);

						scol = new SchemaColumn();
						scol.Name = "PRCLKEY";
						scol.CommonID = "Parcel";
						scol.DataType = "I";
						scol.ParentObject = oTable;
						scol.Length = 0;
						scol.UseSearchOrder = 0;
						scol.ShowSearchOrder = 0;
						scol.DefaultValue = "1";
						scol.HasCheckConstraint = false;
						scol.FKey = "Property.PARCEL";
						scol.FKeyAsCommonID = "Property.Parcel";
						scol.FKeyColName = "PRCLKEY";
						oTable.Columns.Add("PRCLKEY",scol);

						scol = new SchemaColumn();
						scol.Name = "POS";
						scol.CommonID = "Position";
						scol.DataType = "I";
						scol.ParentObject = oTable;
						scol.Length = 0;
						scol.UseSearchOrder = 0;
						scol.ShowSearchOrder = 0;
						scol.DefaultValue = "";
						scol.HasCheckConstraint = false;
						oTable.Columns.Add("POS",scol);

						scol = new SchemaColumn();
						scol.Name = "SUBAREA";
						scol.CommonID = "SubArea";
						scol.DataType = "V";
						scol.ParentObject = oTable;
						scol.Length = 10;
						scol.UseSearchOrder = 0;
						scol.ShowSearchOrder = 0;
						scol.DefaultValue = "";
						scol.HasCheckConstraint = false;
						oTable.Columns.Add("SUBAREA",scol);

						scol = new SchemaColumn();
						scol.Name = "XCOORD";
						scol.CommonID = "XCoordinate";
						scol.DataType = "F";
						scol.ParentObject = oTable;
						scol.Length = 0;
						scol.UseSearchOrder = 0;
						scol.ShowSearchOrder = 0;
						scol.DefaultValue = "";
						scol.HasCheckConstraint = false;
						oTable.Columns.Add("XCOORD",scol);

						scol = new SchemaColumn();
						scol.Name = "YCOORD";
						scol.CommonID = "YCoordinate";
						scol.DataType = "F";
						scol.ParentObject = oTable;
						scol.Length = 0;
						scol.UseSearchOrder = 0;
						scol.ShowSearchOrder = 0;
						scol.DefaultValue = "";
						scol.HasCheckConstraint = false;
						oTable.Columns.Add("YCOORD",scol);

						scol = new SchemaColumn();
						scol.Name = "ZCOORD";
						scol.CommonID = "ZCoordinate";
						scol.DataType = "F";
						scol.ParentObject = oTable;
						scol.Length = 0;
						scol.UseSearchOrder = 0;
						scol.ShowSearchOrder = 0;
						scol.DefaultValue = "";
						scol.HasCheckConstraint = false;
						oTable.Columns.Add("ZCOORD",scol);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;

			return oResult;
		}
		
		/// <summary>
		/// Gets the table name for the child collection associated with the passed in commonID
		/// </summary>
		/// <param name="sFKCommonID">CommonID for the child collection</param>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch (sFKCommonID)
			{
		        default:
				    return null;
				
			} 
		}
	
		 
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;

			oResult = GetSchemaTable(out oTable);
			if(oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}

			return oResult;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if ((System.String)value != _assetLocationBaseData.ADDBY) 
						{
							_assetLocationBaseData.SetDirty("ADDBY");
							_assetLocationBaseData.ADDBY = (String)value;
							InternalOnPropertyChanged("ADDBY", _assetLocationBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_assetLocationBaseData.SetNull("ADDBY");
						}
						else
						{
							_assetLocationBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((System.DateTime)value != _assetLocationBaseData.ADDDTTM) 
						{
							_assetLocationBaseData.SetDirty("ADDDTTM");
							_assetLocationBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _assetLocationBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_assetLocationBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_assetLocationBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "ADDRKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if ((System.Int32)value != _assetLocationBaseData.ADDRKEY) 
						{
							_assetLocationBaseData.SetDirty("ADDRKEY");
							IsValid = false;
							_assetLocationBaseData.ADDRKEY = (Int32)value;
							InternalOnPropertyChanged("ADDRKEY", _assetLocationBaseData.ADDRKEY);

							if (IsEmptyValue(value))
							{
								SetDataValue("COMPLOCKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							_assetLocationBaseData.SetNull("ADDRKEY");
						}
						else
						{
							_assetLocationBaseData.SetNotNull("ADDRKEY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "ADDRQUAL":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if ((System.String)value != _assetLocationBaseData.ADDRQUAL) 
						{
							_assetLocationBaseData.SetDirty("ADDRQUAL");
							_assetLocationBaseData.ADDRQUAL = (String)value;
							InternalOnPropertyChanged("ADDRQUAL", _assetLocationBaseData.ADDRQUAL);
						}
						if (IsEmptyValue(value))
						{
							_assetLocationBaseData.SetNull("ADDRQUAL");
						}
						else
						{
							_assetLocationBaseData.SetNotNull("ADDRQUAL");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "AREA":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if ((System.String)value != _assetLocationBaseData.AREA) 
						{
							_assetLocationBaseData.SetDirty("AREA");
							_assetLocationBaseData.AREA = (String)value;
							InternalOnPropertyChanged("AREA", _assetLocationBaseData.AREA);
						}
						if (IsEmptyValue(value))
						{
							_assetLocationBaseData.SetNull("AREA");
						}
						else
						{
							_assetLocationBaseData.SetNotNull("AREA");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "COMPLOCKEY":
					if (value is Int32)
					{
						if ((System.Int32)value != _assetLocationBaseData.COMPLOCKEY) 
						{
							_assetLocationBaseData.SetDirty("COMPLOCKEY");
							IsValid = false;
							IsLoaded = false;
							_assetLocationBaseData.COMPLOCKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("COMPLOCKEY", _assetLocationBaseData.COMPLOCKEY);
						}
						if (IsEmptyValue(value))
						{
							_assetLocationBaseData.SetNull("COMPLOCKEY");
						}
						else
						{
							_assetLocationBaseData.SetNotNull("COMPLOCKEY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "COMPTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if ((System.Int32)value != _assetLocationBaseData.COMPTYPE) 
						{
							_assetLocationBaseData.SetDirty("COMPTYPE");
							IsValid = false;
							_assetLocationBaseData.COMPTYPE = (Int32)value;
							InternalOnPropertyChanged("COMPTYPE", _assetLocationBaseData.COMPTYPE);

							if (IsEmptyValue(value))
							{
								SetDataValue("COMPLOCKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							_assetLocationBaseData.SetNull("COMPTYPE");
						}
						else
						{
							_assetLocationBaseData.SetNotNull("COMPTYPE");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "DISTRICT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if ((System.String)value != _assetLocationBaseData.DISTRICT) 
						{
							_assetLocationBaseData.SetDirty("DISTRICT");
							_assetLocationBaseData.DISTRICT = (String)value;
							InternalOnPropertyChanged("DISTRICT", _assetLocationBaseData.DISTRICT);
						}
						if (IsEmptyValue(value))
						{
							_assetLocationBaseData.SetNull("DISTRICT");
						}
						else
						{
							_assetLocationBaseData.SetNotNull("DISTRICT");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "LOCATION":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if ((System.String)value != _assetLocationBaseData.LOCATION) 
						{
							_assetLocationBaseData.SetDirty("LOCATION");
							_assetLocationBaseData.LOCATION = (String)value;
							InternalOnPropertyChanged("LOCATION", _assetLocationBaseData.LOCATION);
						}
						if (IsEmptyValue(value))
						{
							_assetLocationBaseData.SetNull("LOCATION");
						}
						else
						{
							_assetLocationBaseData.SetNotNull("LOCATION");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MAPNO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if ((System.String)value != _assetLocationBaseData.MAPNO) 
						{
							_assetLocationBaseData.SetDirty("MAPNO");
							_assetLocationBaseData.MAPNO = (String)value;
							InternalOnPropertyChanged("MAPNO", _assetLocationBaseData.MAPNO);
						}
						if (IsEmptyValue(value))
						{
							_assetLocationBaseData.SetNull("MAPNO");
						}
						else
						{
							_assetLocationBaseData.SetNotNull("MAPNO");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if ((System.String)value != _assetLocationBaseData.MODBY) 
						{
							_assetLocationBaseData.SetDirty("MODBY");
							_assetLocationBaseData.MODBY = (String)value;
							InternalOnPropertyChanged("MODBY", _assetLocationBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_assetLocationBaseData.SetNull("MODBY");
						}
						else
						{
							_assetLocationBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((System.DateTime)value != _assetLocationBaseData.MODDTTM) 
						{
							_assetLocationBaseData.SetDirty("MODDTTM");
							_assetLocationBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _assetLocationBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_assetLocationBaseData.SetNull("MODDTTM");
						}
						else
						{
							_assetLocationBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "POS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if ((System.Int32)value != _assetLocationBaseData.POS) 
						{
							_assetLocationBaseData.SetDirty("POS");
							_assetLocationBaseData.POS = (Int32)value;
							InternalOnPropertyChanged("POS", _assetLocationBaseData.POS);
						}
						if (IsEmptyValue(value))
						{
							_assetLocationBaseData.SetNull("POS");
						}
						else
						{
							_assetLocationBaseData.SetNotNull("POS");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "PRCLKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if ((System.Int32)value != _assetLocationBaseData.PRCLKEY) 
						{
							_assetLocationBaseData.SetDirty("PRCLKEY");
							_assetLocationBaseData.PRCLKEY = (Int32)value;
							InternalOnPropertyChanged("PRCLKEY", _assetLocationBaseData.PRCLKEY);
						}
						if (IsEmptyValue(value))
						{
							_assetLocationBaseData.SetNull("PRCLKEY");
						}
						else
						{
							_assetLocationBaseData.SetNotNull("PRCLKEY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "SUBAREA":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if ((System.String)value != _assetLocationBaseData.SUBAREA) 
						{
							_assetLocationBaseData.SetDirty("SUBAREA");
							_assetLocationBaseData.SUBAREA = (String)value;
							InternalOnPropertyChanged("SUBAREA", _assetLocationBaseData.SUBAREA);
						}
						if (IsEmptyValue(value))
						{
							_assetLocationBaseData.SetNull("SUBAREA");
						}
						else
						{
							_assetLocationBaseData.SetNotNull("SUBAREA");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "XCOORD":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Double)
					{
						if ((System.Double)value != _assetLocationBaseData.XCOORD) 
						{
							_assetLocationBaseData.SetDirty("XCOORD");
							_assetLocationBaseData.XCOORD = (Double)value;
							InternalOnPropertyChanged("XCOORD", _assetLocationBaseData.XCOORD);
						}
						if (IsEmptyValue(value))
						{
							_assetLocationBaseData.SetNull("XCOORD");
						}
						else
						{
							_assetLocationBaseData.SetNotNull("XCOORD");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					}
					break;
				case "YCOORD":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Double)
					{
						if ((System.Double)value != _assetLocationBaseData.YCOORD) 
						{
							_assetLocationBaseData.SetDirty("YCOORD");
							_assetLocationBaseData.YCOORD = (Double)value;
							InternalOnPropertyChanged("YCOORD", _assetLocationBaseData.YCOORD);
						}
						if (IsEmptyValue(value))
						{
							_assetLocationBaseData.SetNull("YCOORD");
						}
						else
						{
							_assetLocationBaseData.SetNotNull("YCOORD");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					}
					break;
				case "ZCOORD":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Double)
					{
						if ((System.Double)value != _assetLocationBaseData.ZCOORD) 
						{
							_assetLocationBaseData.SetDirty("ZCOORD");
							_assetLocationBaseData.ZCOORD = (Double)value;
							InternalOnPropertyChanged("ZCOORD", _assetLocationBaseData.ZCOORD);
						}
						if (IsEmptyValue(value))
						{
							_assetLocationBaseData.SetNull("ZCOORD");
						}
						else
						{
							_assetLocationBaseData.SetNotNull("ZCOORD");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}
	
		/// <summary>
		/// This method initializes the private data members for an object
		/// to either null or their default values.
		/// </summary>
		public override void SetDefaultValues()
		{

			_assetLocationBaseData.ADDBY = NullDefault.StringDefault;
			_assetLocationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetLocationBaseData.ADDRKEY = NullDefault.IntDefault;
			_assetLocationBaseData.ADDRQUAL = NullDefault.StringDefault;
			_assetLocationBaseData.AREA = NullDefault.StringDefault;
			_assetLocationBaseData.COMPLOCKEY = NullDefault.IntDefault;
			_assetLocationBaseData.COMPTYPE = NullDefault.IntDefault;
			_assetLocationBaseData.DISTRICT = NullDefault.StringDefault;
			_assetLocationBaseData.LOCATION = NullDefault.StringDefault;
			_assetLocationBaseData.MAPNO = NullDefault.StringDefault;
			_assetLocationBaseData.MODBY = NullDefault.StringDefault;
			_assetLocationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_assetLocationBaseData.POS = NullDefault.IntDefault;
			_assetLocationBaseData.PRCLKEY = NullDefault.IntDefault;
			_assetLocationBaseData.SUBAREA = NullDefault.StringDefault;
			_assetLocationBaseData.XCOORD = NullDefault.DoubleDefault;
			_assetLocationBaseData.YCOORD = NullDefault.DoubleDefault;
			_assetLocationBaseData.ZCOORD = NullDefault.DoubleDefault;

			base.SetDefaultValues();
		}

#endregion System Methods

		#region Data

		[GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class AssetLocationBaseData : ComponentData<AssetLocationBaseData>
		{
			public AssetLocationBaseData(): base(18)
			{
			}
			public override int GetColumnIndex(string name)
			{
				int iReturn = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						iReturn = 0;
						break;
					case "ADDDTTM":
						iReturn = 1;
						break;
					case "ADDRKEY":
						iReturn = 2;
						break;
					case "ADDRQUAL":
						iReturn = 3;
						break;
					case "AREA":
						iReturn = 4;
						break;
					case "COMPLOCKEY":
						iReturn = 5;
						break;
					case "COMPTYPE":
						iReturn = 6;
						break;
					case "DISTRICT":
						iReturn = 7;
						break;
					case "LOCATION":
						iReturn = 8;
						break;
					case "MAPNO":
						iReturn = 9;
						break;
					case "MODBY":
						iReturn = 10;
						break;
					case "MODDTTM":
						iReturn = 11;
						break;
					case "POS":
						iReturn = 12;
						break;
					case "PRCLKEY":
						iReturn = 13;
						break;
					case "SUBAREA":
						iReturn = 14;
						break;
					case "XCOORD":
						iReturn = 15;
						break;
					case "YCOORD":
						iReturn = 16;
						break;
					case "ZCOORD":
						iReturn = 17;
						break;
					default:
						break;
				}
				return iReturn;
			}
			protected override void Copy(AssetLocationBaseData from, AssetLocationBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ADDRKEY = from.ADDRKEY;
				to.ADDRQUAL = from.ADDRQUAL;
				to.AREA = from.AREA;
				to.COMPLOCKEY = from.COMPLOCKEY;
				to.COMPTYPE = from.COMPTYPE;
				to.DISTRICT = from.DISTRICT;
				to.LOCATION = from.LOCATION;
				to.MAPNO = from.MAPNO;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.POS = from.POS;
				to.PRCLKEY = from.PRCLKEY;
				to.SUBAREA = from.SUBAREA;
				to.XCOORD = from.XCOORD;
				to.YCOORD = from.YCOORD;
				to.ZCOORD = from.ZCOORD;
			}
			public String ADDBY;
			public DateTime ADDDTTM;
			public Int32 ADDRKEY;
			public String ADDRQUAL;
			public String AREA;
			public Int32 COMPLOCKEY;
			public Int32 COMPTYPE;
			public String DISTRICT;
			public String LOCATION;
			public String MAPNO;
			public String MODBY;
			public DateTime MODDTTM;
			public Int32 POS;
			public Int32 PRCLKEY;
			public String SUBAREA;
			public Double XCOORD;
			public Double YCOORD;
			public Double ZCOORD;
			}
		#endregion Data
	}
}
