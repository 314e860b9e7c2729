namespace Welririx.AssetManagement
{
	#region Using directives

using System;
using System.Xml;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.QueryManager;
using Welririx.Core.RuleManager2;using Welririx.Resources;

	#endregion
	/// <summary>This table stores warranty information for assets.</summary>
	[System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AssetWarrantyBase: Component, IAssetWarrantyBase, System.Xml.Serialization.IXmlSerializable
	{
		#region Data structure
		/// <summary>All the data for the current object stored together for easy access.</summary>
		[System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class AssetWarrantyBaseData : ComponentData<AssetWarrantyBaseData>
		{
			//PRQA S 3251 ++
			/// <summary>Database Column: ADDBY </summary>
			public string ADDBY;
			/// <summary>Database Column: ADDDTTM </summary>
			public System.DateTime ADDDTTM;
			/// <summary>Database Column: CNTCTKEY </summary>
			public int CNTCTKEY;
			/// <summary>Database Column: COMPKEY </summary>
			public int COMPKEY;
			/// <summary>Database Column: DETAILS </summary>
			public string DETAILS;
			/// <summary>Database Column: EFFDT </summary>
			public System.DateTime EFFDT;
			/// <summary>Database Column: EXPDT </summary>
			public System.DateTime EXPDT;
			/// <summary>Database Column: MFGKEY </summary>
			public int MFGKEY;
			/// <summary>Database Column: MODBY </summary>
			public string MODBY;
			/// <summary>Database Column: MODDTTM </summary>
			public System.DateTime MODDTTM;
			/// <summary>Database Column: WRNTYKEY </summary>
			public int WRNTYKEY;
			/// <summary>Database Column: WRNTYNO </summary>
			public string WRNTYNO;
			/// <summary>Database Column: WRNTYTYPE </summary>
			public string WRNTYTYPE;
			//PRQA S 3251 --
			/// <summary>Constructor</summary>
			public AssetWarrantyBaseData():base(13)
			{}
			/// <summary>Gets the Column Index.</summary>
			public override int GetColumnIndex(string name)
			{
				switch(name.ToUpper())
				{
					case "ADDBY": return 0;
					case "ADDDTTM": return 1;
					case "CNTCTKEY": return 2;
					case "COMPKEY": return 3;
					case "DETAILS": return 4;
					case "EFFDT": return 5;
					case "EXPDT": return 6;
					case "MFGKEY": return 7;
					case "MODBY": return 8;
					case "MODDTTM": return 9;
					case "WRNTYKEY": return 10;
					case "WRNTYNO": return 11;
					case "WRNTYTYPE": return 12;
					default: return -1;
				}
			}
			/// <summary>Copies all data</summary>
			protected override void Copy(AssetWarrantyBaseData from, AssetWarrantyBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CNTCTKEY = from.CNTCTKEY;
				to.COMPKEY = from.COMPKEY;
				to.DETAILS = from.DETAILS;
				to.EFFDT = from.EFFDT;
				to.EXPDT = from.EXPDT;
				to.MFGKEY = from.MFGKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.WRNTYKEY = from.WRNTYKEY;
				to.WRNTYNO = from.WRNTYNO;
				to.WRNTYTYPE = from.WRNTYTYPE;
			}
		}
		#endregion // Data structure
		/// <summary>Stores information about the schema, columns, references and relations.</summary>
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		/// <summary>Holds the data for this instance of the business object.</summary>
		private AssetWarrantyBase.AssetWarrantyBaseData _assetWarrantyBaseData = new AssetWarrantyBase.AssetWarrantyBaseData();

		#region Constructors

			/// <summary>Constructor for the AssetWarrantyBase class.</summary>
			public AssetWarrantyBase()
			{
				this.m_sTableName = "ASSWRNTY";
				this.KeyColumns.Add(new DBRef(m_sTableName, "WRNTYKEY"));
				this.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
				SetDefaultValues();
			}

			/// <summary>Constructor for the AssetWarantyBase class.</summary>
			public AssetWarrantyBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
			{
				this.m_sTableName = "ASSWRNTY";
				this.KeyColumns.Add(new DBRef(m_sTableName, "WRNTYKEY"));
				this.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
				SetDefaultValues();
			}

		#endregion // Constructors

		#region Database Property Methods

		/// <summary>
		/// Gets or sets the single Asset object that is this object's Asset. 
		///             Description of data: This is the link from asset warranty data to asset data. The link is from COMPKEY in this table to the key in the &lt;a href=&quot;..\..\..\../Asset/DataDictionary_Asset/Asset.htm&quot;&gt;Asset&lt;/a&gt; table.
		/// </summary>
		public virtual IAsset Asset
		{
			get
			{					
				if(CanAutoLoad("COMPKEY"))
					LoadByKey();
				
				Result oResult = null;
				IComponent oComponent = null;
				if(_assetWarrantyBaseData.COMPKEY == NullDefault.IntDefault)
				{
					_assetWarrantyBaseData.COMPKEY = 1;
					_assetWarrantyBaseData.SetNotNull("COMPKEY");
				}
				oResult = GetChild("Welririx.AssetManagement.Asset","Asset", ref oComponent, true);
				//if we attempt to create a new business object with a negative id, the code slides into where the underlying data store is assigned from the child.
				//this is a problem because the child is a completely new object also with a negative id.  (the values of the child properties are invalid)
				if (oResult[0].Code == ResultCode.NewInstance)
					((IAssetBase)((IAsset)oComponent)).AssetKey = _assetWarrantyBaseData.COMPKEY;
				else if (oComponent != null)
				{
					//PRQA S 3050,3201,3329,3358 ++ The result should always be of type int
					_assetWarrantyBaseData.COMPKEY = ((IAssetBase)((IAsset)oComponent)).AssetKey;
					//PRQA S 3050,3201,3329,3358 --
					base.InternalOnPropertyChanged("COMPKEY", _assetWarrantyBaseData.COMPKEY);
				}
				return ((IAsset)oComponent);
			}
			set
			{
				if(CanAutoLoad("COMPKEY"))
					LoadByKey();

				bool bSetFKeyToDirty = false;
				if ((value == null &&  _assetWarrantyBaseData.COMPKEY != NullDefault.IntDefault) ||
					(value != null && _assetWarrantyBaseData.COMPKEY != ((IAssetBase)value).AssetKey))
				{
					_assetWarrantyBaseData.SetDirty("COMPKEY");
					bSetFKeyToDirty = true;
				}

				if(value == null || ((IAssetBase)value).AssetKey == 0  )
				{
					this.RemoveChild("Welririx.AssetManagement.Asset", "Asset");
					_assetWarrantyBaseData.COMPKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.AssetManagement.Asset", "Asset", value);
					_assetWarrantyBaseData.COMPKEY = ((IAssetBase)value).AssetKey;
				}
				_assetWarrantyBaseData.SetNotNull("COMPKEY");

				if (bSetFKeyToDirty)
				{
					base.InternalOnPropertyChanged("COMPKEY", _assetWarrantyBaseData.COMPKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the single Contact object that is this object's Contact. 
		///             Description of data: This is the link from asset warranty data to contact data. The link is from CNTCTKEY in this table to the key in the &lt;a href=&quot;..\..\..\../Resources/DataDictionary_Resources/Contact.htm&quot;&gt;Contact&lt;/a&gt; table.
		/// </summary>
		public virtual Welririx.Resources.IContact Contact
		{
			get
			{					
				if(CanAutoLoad("CNTCTKEY"))
					LoadByKey();
				
				Result oResult = null;
				IComponent oComponent = null;
				if(_assetWarrantyBaseData.CNTCTKEY == NullDefault.IntDefault)
				{
					_assetWarrantyBaseData.CNTCTKEY = 1;
					_assetWarrantyBaseData.SetNotNull("CNTCTKEY");
				}
				oResult = GetChild("Welririx.Resources.Contact","Contact", ref oComponent, true);
				//if we attempt to create a new business object with a negative id, the code slides into where the underlying data store is assigned from the child.
				//this is a problem because the child is a completely new object also with a negative id.  (the values of the child properties are invalid)
				if (oResult[0].Code == ResultCode.NewInstance)
					((IContactBase)((IContact)oComponent)).ContactKey = _assetWarrantyBaseData.CNTCTKEY;
				else if (oComponent != null)
				{
					//PRQA S 3050,3201,3329,3358 ++ The result should always be of type int
					_assetWarrantyBaseData.CNTCTKEY = ((IContactBase)((IContact)oComponent)).ContactKey;
					//PRQA S 3050,3201,3329,3358 --
					base.InternalOnPropertyChanged("CNTCTKEY", _assetWarrantyBaseData.CNTCTKEY);
				}
				return ((IContact)oComponent);
			}
			set
			{
				if(CanAutoLoad("CNTCTKEY"))
					LoadByKey();

				bool bSetFKeyToDirty = false;
				if ((value == null &&  _assetWarrantyBaseData.CNTCTKEY != NullDefault.IntDefault) ||
					(value != null && _assetWarrantyBaseData.CNTCTKEY != ((IContactBase)value).ContactKey))
				{
					_assetWarrantyBaseData.SetDirty("CNTCTKEY");
					bSetFKeyToDirty = true;
				}

				if(value == null || ((IContactBase)value).ContactKey == 0  )
				{
					this.RemoveChild("Welririx.Resources.Contact", "Contact");
					_assetWarrantyBaseData.CNTCTKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.Resources.Contact", "Contact", value);
					_assetWarrantyBaseData.CNTCTKEY = ((IContactBase)value).ContactKey;
				}
				_assetWarrantyBaseData.SetNotNull("CNTCTKEY");

				if (bSetFKeyToDirty)
				{
					base.InternalOnPropertyChanged("CNTCTKEY", _assetWarrantyBaseData.CNTCTKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the Details property.
		///             Description of data: Contains warranty information.
		/// </summary>
		public virtual string Details
		{
			get
			{					
				if(CanAutoLoad("DETAILS"))
					LoadByKey();
				return _assetWarrantyBaseData.DETAILS;
			}
			set
			{
				if(CanAutoLoad("DETAILS"))
					LoadByKey();

				bool bSetFKeyToDirty = false;
				if (_assetWarrantyBaseData.DETAILS != value)
				{
					_assetWarrantyBaseData.SetDirty("DETAILS");
					bSetFKeyToDirty = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_assetWarrantyBaseData.SetNull("DETAILS");
					_assetWarrantyBaseData.DETAILS = NullDefault.StringDefault;
				}
				else
				{
					_assetWarrantyBaseData.SetNotNull("DETAILS");
					_assetWarrantyBaseData.DETAILS = value; 
				}
				if (bSetFKeyToDirty)
				{
					base.InternalOnPropertyChanged("DETAILS", _assetWarrantyBaseData.DETAILS);
				}
			}
		}

		/// <summary>
		/// Gets or sets the EffectiveDate property.
		///             Description of data: Date the warranty is in effect.
		/// </summary>
		public virtual System.DateTime EffectiveDate
		{
			get
			{					
				if(CanAutoLoad("EFFDT"))
					LoadByKey();
				return _assetWarrantyBaseData.EFFDT;
			}
			set
			{
				if(CanAutoLoad("EFFDT"))
					LoadByKey();

				bool bSetFKeyToDirty = false;
				if (_assetWarrantyBaseData.EFFDT != value)
				{
					_assetWarrantyBaseData.SetDirty("EFFDT");
					bSetFKeyToDirty = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_assetWarrantyBaseData.SetNull("EFFDT");
					_assetWarrantyBaseData.EFFDT = NullDefault.DateTimeDefault;
				}
				else
				{
					_assetWarrantyBaseData.SetNotNull("EFFDT");
					_assetWarrantyBaseData.EFFDT = value; 
				}
				if (bSetFKeyToDirty)
				{
					base.InternalOnPropertyChanged("EFFDT", _assetWarrantyBaseData.EFFDT);
				}
			}
		}

		/// <summary>
		/// Gets or sets the ExpireDate property.
		///             Description of data: Date the warranty expires.
		/// </summary>
		public virtual System.DateTime ExpireDate
		{
			get
			{					
				if(CanAutoLoad("EXPDT"))
					LoadByKey();
				return _assetWarrantyBaseData.EXPDT;
			}
			set
			{
				if(CanAutoLoad("EXPDT"))
					LoadByKey();

				bool bSetFKeyToDirty = false;
				if (_assetWarrantyBaseData.EXPDT != value)
				{
					_assetWarrantyBaseData.SetDirty("EXPDT");
					bSetFKeyToDirty = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_assetWarrantyBaseData.SetNull("EXPDT");
					_assetWarrantyBaseData.EXPDT = NullDefault.DateTimeDefault;
				}
				else
				{
					_assetWarrantyBaseData.SetNotNull("EXPDT");
					_assetWarrantyBaseData.EXPDT = value; 
				}
				if (bSetFKeyToDirty)
				{
					base.InternalOnPropertyChanged("EXPDT", _assetWarrantyBaseData.EXPDT);
				}
			}
		}

		/// <summary>
		/// Gets or sets the single Manufacturer object that is this object's Manufacturer. 
		///             Description of data: This is the link from asset warranty data to manufacturer data. The link is from MFGKEY in this table to the key in the &lt;a href=&quot;..\..\..\../Resources/DataDictionary_Resources/Manufacturer.htm&quot;&gt;Manufacturer&lt;/a&gt; table.
		/// </summary>
		public virtual Welririx.Resources.IManufacturer Manufacturer
		{
			get
			{					
				if(CanAutoLoad("MFGKEY"))
					LoadByKey();
				
				Result oResult = null;
				IComponent oComponent = null;
				if(_assetWarrantyBaseData.MFGKEY == NullDefault.IntDefault)
				{
					_assetWarrantyBaseData.MFGKEY = 1;
					_assetWarrantyBaseData.SetNotNull("MFGKEY");
				}
				oResult = GetChild("Welririx.Resources.Manufacturer","Manufacturer", ref oComponent, true);
				//if we attempt to create a new business object with a negative id, the code slides into where the underlying data store is assigned from the child.
				//this is a problem because the child is a completely new object also with a negative id.  (the values of the child properties are invalid)
				if (oResult[0].Code == ResultCode.NewInstance)
					((IManufacturerBase)((IManufacturer)oComponent)).ManufacturerKey = _assetWarrantyBaseData.MFGKEY;
				else if (oComponent != null)
				{
					//PRQA S 3050,3201,3329,3358 ++ The result should always be of type int
					_assetWarrantyBaseData.MFGKEY = ((IManufacturerBase)((IManufacturer)oComponent)).ManufacturerKey;
					//PRQA S 3050,3201,3329,3358 --
					base.InternalOnPropertyChanged("MFGKEY", _assetWarrantyBaseData.MFGKEY);
				}
				return ((IManufacturer)oComponent);
			}
			set
			{
				if(CanAutoLoad("MFGKEY"))
					LoadByKey();

				bool bSetFKeyToDirty = false;
				if ((value == null &&  _assetWarrantyBaseData.MFGKEY != NullDefault.IntDefault) ||
					(value != null && _assetWarrantyBaseData.MFGKEY != ((IManufacturerBase)value).ManufacturerKey))
				{
					_assetWarrantyBaseData.SetDirty("MFGKEY");
					bSetFKeyToDirty = true;
				}

				if(value == null || ((IManufacturerBase)value).ManufacturerKey == 0  )
				{
					this.RemoveChild("Welririx.Resources.Manufacturer", "Manufacturer");
					_assetWarrantyBaseData.MFGKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.Resources.Manufacturer", "Manufacturer", value);
					_assetWarrantyBaseData.MFGKEY = ((IManufacturerBase)value).ManufacturerKey;
				}
				_assetWarrantyBaseData.SetNotNull("MFGKEY");

				if (bSetFKeyToDirty)
				{
					base.InternalOnPropertyChanged("MFGKEY", _assetWarrantyBaseData.MFGKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the Warranty property.
		///             Description of data: A unique warranty sequence number generated by the system.
		/// </summary>
		public virtual int Warranty
		{
			get
			{					
				return _assetWarrantyBaseData.WRNTYKEY;
			}
			set
			{
				bool bNotifyParent = false;
				bool bSetFKeyToDirty = false;

				if (_assetWarrantyBaseData.WRNTYKEY != value)
				{
					_assetWarrantyBaseData.SetDirty("WRNTYKEY");
					bSetFKeyToDirty = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bNotifyParent = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_assetWarrantyBaseData.SetNull("WRNTYKEY");
					_assetWarrantyBaseData.WRNTYKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetWarrantyBaseData.SetNotNull("WRNTYKEY");
					_assetWarrantyBaseData.WRNTYKEY = value; 
				}
				//PRQA S 2050 ++ Trust AF etc..
				if (bNotifyParent) NotifyParent();
				//PRQA S 2050 --
				if (bSetFKeyToDirty)
				{
					base.InternalOnPropertyChanged("WRNTYKEY", _assetWarrantyBaseData.WRNTYKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the WarrantyNumber property.
		///             Description of data: The identification number of the warranty supplied by the manufacturer.
		/// </summary>
		public virtual string WarrantyNumber
		{
			get
			{					
				if(CanAutoLoad("WRNTYNO"))
					LoadByKey();
				return _assetWarrantyBaseData.WRNTYNO;
			}
			set
			{
				if(CanAutoLoad("WRNTYNO"))
					LoadByKey();

				bool bSetFKeyToDirty = false;
				if (_assetWarrantyBaseData.WRNTYNO != value)
				{
					_assetWarrantyBaseData.SetDirty("WRNTYNO");
					bSetFKeyToDirty = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_assetWarrantyBaseData.SetNull("WRNTYNO");
					_assetWarrantyBaseData.WRNTYNO = NullDefault.StringDefault;
				}
				else
				{
					_assetWarrantyBaseData.SetNotNull("WRNTYNO");
					_assetWarrantyBaseData.WRNTYNO = value; 
				}
				if (bSetFKeyToDirty)
				{
					base.InternalOnPropertyChanged("WRNTYNO", _assetWarrantyBaseData.WRNTYNO);
				}
			}
		}

		/// <summary>
		/// Gets or sets the single AssetWarrantyType object that is this object's WarrantyType. 
		///             Description of data: These are user generated codes that identify the warranty types for asset warranties.
		/// </summary>
		public virtual IAssetWarrantyType WarrantyType
		{
			get
			{					
				if(CanAutoLoad("WRNTYTYPE"))
					LoadByKey();
				
				Result oResult = null;
				IComponent oComponent = null;
				if(_assetWarrantyBaseData.WRNTYTYPE == NullDefault.StringDefault)
				{
					_assetWarrantyBaseData.WRNTYTYPE = " ";
					_assetWarrantyBaseData.SetNotNull("WRNTYTYPE");
				}
				oResult = GetChild("Welririx.AssetManagement.AssetWarrantyType","WarrantyType", ref oComponent, true);
				//if we attempt to create a new business object with a negative id, the code slides into where the underlying data store is assigned from the child.
				//this is a problem because the child is a completely new object also with a negative id.  (the values of the child properties are invalid)
				if (oResult[0].Code == ResultCode.NewInstance)
					((IComponentCode)((IAssetWarrantyType)oComponent)).Code = _assetWarrantyBaseData.WRNTYTYPE;
				else if (oComponent != null)
				{
					_assetWarrantyBaseData.WRNTYTYPE = ((IComponentCode)((IAssetWarrantyType)oComponent)).Code;
					base.InternalOnPropertyChanged("WRNTYTYPE", _assetWarrantyBaseData.WRNTYTYPE);
				}
				return ((IAssetWarrantyType)oComponent);
			}
			set
			{
				if(CanAutoLoad("WRNTYTYPE"))
					LoadByKey();

				bool bSetFKeyToDirty = false;
				if ((value == null &&  _assetWarrantyBaseData.WRNTYTYPE != NullDefault.StringDefault) ||
					(value != null && _assetWarrantyBaseData.WRNTYTYPE != ((IComponentCode)value).Code))
				{
					_assetWarrantyBaseData.SetDirty("WRNTYTYPE");
					bSetFKeyToDirty = true;
				}

				if(value == null || ((IComponentCode)value).Code == "")
				{
					this.RemoveChild("Welririx.AssetManagement.AssetWarrantyType", "WarrantyType");
					_assetWarrantyBaseData.WRNTYTYPE = " ";
				}
				else
				{
					this.SetChild("Welririx.AssetManagement.AssetWarrantyType", "WarrantyType", value);
					_assetWarrantyBaseData.WRNTYTYPE = ((IComponentCode)value).Code;
				}
				_assetWarrantyBaseData.SetNotNull("WRNTYTYPE");

				if (bSetFKeyToDirty)
				{
					base.InternalOnPropertyChanged("WRNTYTYPE", _assetWarrantyBaseData.WRNTYTYPE);
				}
			}
		}
		#endregion // Database Property Methods

		#region IsDefault, IsEffective

		/// <summary>Generated property: IsEffective returns True if the EXPIRE DATE and
		///the EFFECTIVE DATE are not specified or if the current date is between the EFFECTIVE
		///DATE and the EXPIRE DATE, false otherwise.</summary>
		public override bool IsEffective
		{
			get
			{
				bool bYes = false;
				//1. Check to see if ExpireDate is the DB Null value or not less than the current date.
				if(this.ExpireDate == NullDefault.DateTimeDefault || this.ExpireDate.Date >= DateTime.Now.Date)
				{
					//2. Check to see if the EffectiveDate is the DB Null value or not past the current date.
					if(this.EffectiveDate == NullDefault.DateTimeDefault || this.EffectiveDate.Date <= DateTime.Now.Date)
						bYes = true;
				}
				return bYes;
			}
		}
		#endregion

		#region Other Methods

		//------------------------------------------------------------------
		/// <summary>
		/// Returns the license required to use this component.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Asset Management";
			}
		}

		//------------------------------------------------------------------
		/// <summary>This object keeps all of its persistent values in a private inner class variable. 
		///          Some consumer objects need access to those data values directly. This method is that access. 
		///          Manipulating this data directly will really alter the object. Use with caution. This method 
		///          will return null if there is not data to return</summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _assetWarrantyBaseData; }
		}

		/// <summary>Checks to see if all the required data is there for an operation. 
		///          This is the ADO .NET Data table and does NOT need a plan for the 
		///          Object Relational Mapping tool.</summary>
		protected override Result CheckAllRequired()
		{
			Welririx.Core.Result result = Result.Success;
			result = base.CheckAllRequired();
			if(this.IsNull("WRNTYKEY") && this.ComponentStatus != ComponentProcessStatus.Adding)
				result = result.Add(new Welririx.Core.Result(1640003L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new string[]{"Warranty", "AssetWarranty"})));

			if(this.IsNull("WRNTYNO"))
				result = result.Add(new Welririx.Core.Result(1640004L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new string[]{"WarrantyNumber", "AssetWarranty"})));
			return result;
		}
		/// <summary>Checks to see if referential integrity is maintained by comparing all specified references to what is in the database. 
		///          This is the ADO .NET Data table and does NOT need a plan for the Object Relational Mapping tool.</summary>

		protected override Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result result = Result.Success;
			Welririx.Core.Result cvResult = Welririx.Core.Result.Success;

			result = base.CheckChildrenInDatabase();
			if(this.Asset != null) 
			{
				cvResult = this.Asset.CheckInDatabase();
				if(cvResult.IsSuccess == false)
				{
					result = result.Add(new Welririx.Core.Result(1640001L, Welririx.Core.ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Asset"})));
					result = result.Add(cvResult);
				}
				else if (this.IsDirty("COMPKEY") == true && this.Asset.IsEffective == false && this.Asset.IsLoaded == true)							
					result = result.Add(new Welririx.Core.Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[]{"Asset"})));							
				else
				{
					this.Asset = this.Asset; 
				}
			}
			if(this.Contact != null) 
			{
				cvResult = this.Contact.CheckInDatabase();
				if(cvResult.IsSuccess == false)
				{
					result = result.Add(new Welririx.Core.Result(1640000L, Welririx.Core.ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Contact"})));
					result = result.Add(cvResult);
				}
				else if (this.IsDirty("CNTCTKEY") == true && this.Contact.IsEffective == false && this.Contact.IsLoaded == true)							
					result = result.Add(new Welririx.Core.Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[]{"Contact"})));							
				else
				{
					this.Contact = this.Contact; 
				}
			}
			if(this.Manufacturer != null) 
			{
				cvResult = this.Manufacturer.CheckInDatabase();
				if(cvResult.IsSuccess == false)
				{
					result = result.Add(new Welririx.Core.Result(1640002L, Welririx.Core.ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Manufacturer"})));
					result = result.Add(cvResult);
				}
				else if (this.IsDirty("MFGKEY") == true && this.Manufacturer.IsEffective == false && this.Manufacturer.IsLoaded == true)							
					result = result.Add(new Welririx.Core.Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[]{"Manufacturer"})));							
				else
				{
					this.Manufacturer = this.Manufacturer; 
				}
			}
			if(this.WarrantyType != null) 
			{
				cvResult = this.WarrantyType.CheckInDatabase();
				if(cvResult.IsSuccess == false)
				{
					result = result.Add(new Welririx.Core.Result(1640005L, Welririx.Core.ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"WarrantyType"})));
					result = result.Add(cvResult);
				}
				else if (this.IsDirty("WRNTYTYPE") == true && this.WarrantyType.IsEffective == false && this.WarrantyType.IsLoaded == true)							
					result = result.Add(new Welririx.Core.Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[]{"WarrantyType"})));							
				else
				{
					this.WarrantyType = this.WarrantyType; 
				}
			}
			return(result);
		}

		/// <summary>Gets a piece of static data. This returns null if the name is invalid.</summary>
		public override object GetDataValue(string name)
		{
			switch(name.ToUpper())
			{
				case "ADDBY": 
					if(CanAutoLoad(name))  
						LoadByKey();
					return _assetWarrantyBaseData.ADDBY;
				case "ADDDTTM": 
					if(CanAutoLoad(name))
						LoadByKey();
					return _assetWarrantyBaseData.ADDDTTM;
				case "CNTCTKEY": 
					if(CanAutoLoad(name))
						LoadByKey();
					return _assetWarrantyBaseData.CNTCTKEY;
				case "COMPKEY": 
					if(CanAutoLoad(name))
						LoadByKey();
					return _assetWarrantyBaseData.COMPKEY;
				case "DETAILS": 
					if(CanAutoLoad(name))
						LoadByKey();
					return _assetWarrantyBaseData.DETAILS;
				case "EFFDT": 
					if(CanAutoLoad(name))
						LoadByKey();
					return _assetWarrantyBaseData.EFFDT;
				case "EXPDT": 
					if(CanAutoLoad(name))
						LoadByKey();
					return _assetWarrantyBaseData.EXPDT;
				case "MFGKEY": 
					if(CanAutoLoad(name))
						LoadByKey();
					return _assetWarrantyBaseData.MFGKEY;
				case "MODBY": 
					if(CanAutoLoad(name))
						LoadByKey();
					return _assetWarrantyBaseData.MODBY;
				case "MODDTTM": 
					if(CanAutoLoad(name))
						LoadByKey();
					return _assetWarrantyBaseData.MODDTTM;
				case "WRNTYKEY": 
					return _assetWarrantyBaseData.WRNTYKEY;
				case "WRNTYNO": 
					if(CanAutoLoad(name))
						LoadByKey();
					return _assetWarrantyBaseData.WRNTYNO;
				case "WRNTYTYPE": 
					if(CanAutoLoad(name))
						LoadByKey();
					return _assetWarrantyBaseData.WRNTYTYPE;
				default: return base.GetDataValue(name);
			}
		}
		/// <summary>Gets the Foreign Key Relationship information for this table.</summary>
		public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			//I only want to waste time if it needs to be done... long live the new lazy loading!
			if(!oFKRelationships.ContainsKey("FK_ASSWRNTY_COMPKEY1"))
			{
				oFKRelationships.Add("FK_ASSWRNTY_COMPKEY1", new Welririx.Core.Data.CRelation()
					{
						Name = "FK_ASSWRNTY_COMPKEY", 
						FromProdFamAndTable = "AssetManagement.ASSWRNTY",
						FromKey = "COMPKEY",
						ToProdFamAndTable = "AssetManagement.COMP",
						ToKey = "COMPKEY", 
                        CommonID = "Warranties"
					}
				);
			}
			//I only want to waste time if it needs to be done... long live the new lazy loading!
			if(!oFKRelationships.ContainsKey("FK_ASSWRNTY_CNTCTKEY1"))
			{
				oFKRelationships.Add("FK_ASSWRNTY_CNTCTKEY1", new Welririx.Core.Data.CRelation()
					{
						Name = "FK_ASSWRNTY_CNTCTKEY", 
						FromProdFamAndTable = "AssetManagement.ASSWRNTY",
						FromKey = "CNTCTKEY",
						ToProdFamAndTable = "Resources.CONTACT",
						ToKey = "CNTCTKEY", 
                        CommonID = "AssetWarranties"
					}
				);
			}
			//I only want to waste time if it needs to be done... long live the new lazy loading!
			if(!oFKRelationships.ContainsKey("FK_ASSWRNTY_MFGKEY1"))
			{
				oFKRelationships.Add("FK_ASSWRNTY_MFGKEY1", new Welririx.Core.Data.CRelation()
					{
						Name = "FK_ASSWRNTY_MFGKEY", 
						FromProdFamAndTable = "AssetManagement.ASSWRNTY",
						FromKey = "MFGKEY",
						ToProdFamAndTable = "Resources.MFG",
						ToKey = "MFGKEY", 
                        CommonID = "Warranties"
					}
				);
			}
			//I only want to waste time if it needs to be done... long live the new lazy loading!
			if(!oFKRelationships.ContainsKey("FK_ASSWRNTY_WRNTYTYPE1"))
			{
				oFKRelationships.Add("FK_ASSWRNTY_WRNTYTYPE1", new Welririx.Core.Data.CRelation()
					{
						Name = "FK_ASSWRNTY_WRNTYTYPE", 
						FromProdFamAndTable = "AssetManagement.ASSWRNTY",
						FromKey = "WRNTYTYPE",
						ToProdFamAndTable = "AssetManagement.ASSWRNTYTYPE",
						ToKey = "CODE", 
                        CommonID = "AssetWarranties"
					}
				);
			}
			return(result);
		}
		/// <summary>Gets the table's schema information. This object does not need an object relational mapping plan.</summary>
		public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			if(m_SchemaTable == null) 
			{
				lock(m_SchemaTableSync) //PRQA S 3415 
				{
					if(m_SchemaTable == null) 
					{
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = "ASSWRNTY";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "AssetWarranty";
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.AssetWarranty";
						oTable.TableType = TableType.Table;

						//Add new columns to this hash
						Welririx.Core.Data.SchemaColumn oColumn;

						//--------------------------------------------------------------
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "" + "";
						oColumn.HasCheckConstraint = false;
						
						
						oTable.Columns.Add("ADDBY", oColumn); 
						//--------------------------------------------------------------
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						
						
						oTable.Columns.Add("ADDDTTM", oColumn); 
						//--------------------------------------------------------------
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "COMPKEY";
						oColumn.CommonID = "Asset";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1" + "";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "AssetManagement.COMP";
						oColumn.FKeyAsCommonID = "AssetManagement.Asset"; 
						oColumn.FKeyColName = "COMPKEY"; 
						
						
						oTable.Columns.Add("COMPKEY", oColumn); 
						//--------------------------------------------------------------
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "CNTCTKEY";
						oColumn.CommonID = "Contact";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1" + "";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Resources.CONTACT";
						oColumn.FKeyAsCommonID = "Resources.Contact"; 
						oColumn.FKeyColName = "CNTCTKEY"; 
						
						
						oTable.Columns.Add("CNTCTKEY", oColumn); 
						//--------------------------------------------------------------
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "DETAILS";
						oColumn.CommonID = "Details";
						oColumn.DataType = "N";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "" + "";
						oColumn.HasCheckConstraint = false;
						
						
						oTable.Columns.Add("DETAILS", oColumn); 
						//--------------------------------------------------------------
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "EFFDT";
						oColumn.CommonID = "EffectiveDate";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "" + "";
						oColumn.HasCheckConstraint = false;
						
						
						oTable.Columns.Add("EFFDT", oColumn); 
						//--------------------------------------------------------------
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "EXPDT";
						oColumn.CommonID = "ExpireDate";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "" + "";
						oColumn.HasCheckConstraint = false;
						
						
						oTable.Columns.Add("EXPDT", oColumn); 
						//--------------------------------------------------------------
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "" + "";
						oColumn.HasCheckConstraint = false;
						
						
						oTable.Columns.Add("MODBY", oColumn); 
						//--------------------------------------------------------------
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "" + "";
						oColumn.HasCheckConstraint = false;
						
						
						oTable.Columns.Add("MODDTTM", oColumn); 
						//--------------------------------------------------------------
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "MFGKEY";
						oColumn.CommonID = "Manufacturer";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1" + "";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Resources.MFG";
						oColumn.FKeyAsCommonID = "Resources.Manufacturer"; 
						oColumn.FKeyColName = "MFGKEY"; 
						
						
						oTable.Columns.Add("MFGKEY", oColumn); 
						//--------------------------------------------------------------
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "WRNTYKEY";
						oColumn.CommonID = "Warranty";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "" + "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oColumn.RefTable = "ZEQ_ASSWRNTY";
						oTable.PrimaryKeyColl.Add("WRNTYKEY");
						
						
						oTable.Columns.Add("WRNTYKEY", oColumn); 
						//--------------------------------------------------------------
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "WRNTYNO";
						oColumn.CommonID = "WarrantyNumber";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 20;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "" + "";
						oColumn.HasCheckConstraint = false;
						
						
						oTable.Columns.Add("WRNTYNO", oColumn); 
						//--------------------------------------------------------------
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "WRNTYTYPE";
						oColumn.CommonID = "WarrantyType";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "AssetManagement.ASSWRNTYTYPE";
						oColumn.FKeyAsCommonID = "AssetManagement.AssetWarrantyType"; 
						oColumn.FKeyColName = "CODE"; 
						
						
						oTable.Columns.Add("WRNTYTYPE", oColumn); 
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return(result);
		}
		/// <summary>Returns a string that can be used as a Dictionary key for the child objects collection. 
		///          If it is unable to match the collectionname string to a collection key null is returned.</summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		/// <summary>Gets the table's schema information. This object does not need an object relational mapping plan.</summary>
		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if(result.IsSuccess)
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			return(result);
		}
		/// <summary>Sets a piece of static data. This returns an error result if the name is invalid.</summary>
		public override Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY": 
					if(CanAutoLoad(name))
						LoadByKey();
					if (value is System.String)
					{
						if ((string)value != _assetWarrantyBaseData.ADDBY)
						{
							_assetWarrantyBaseData.SetDirty("ADDBY");
							_assetWarrantyBaseData.ADDBY = (string)value;
							//fire on property changed if the value flag is on
							base.InternalOnPropertyChanged("ADDBY", _assetWarrantyBaseData.ADDBY);
						}
						if(Component.IsEmptyValue(value))
						{
							_assetWarrantyBaseData.SetNull("ADDBY");
						}
						else
						{
							_assetWarrantyBaseData.SetNotNull("ADDBY");
						}
					}
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue,Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.String", System.Convert.ToString(value)}));
					break;
				case "ADDDTTM": 
					if(CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _assetWarrantyBaseData.ADDDTTM)
						{
							_assetWarrantyBaseData.SetDirty("ADDDTTM");
							_assetWarrantyBaseData.ADDDTTM = (System.DateTime)value;
							//fire on property changed if the value flag is on
							base.InternalOnPropertyChanged("ADDDTTM", _assetWarrantyBaseData.ADDDTTM);
						}
						if(Component.IsEmptyValue(value))
						{
							_assetWarrantyBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_assetWarrantyBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue,Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.DateTime", System.Convert.ToString(value)}));
					break;
				case "CNTCTKEY": 
					if(CanAutoLoad(name))
						LoadByKey();
					if (value is System.Int32)
					{
						if ((int)value != _assetWarrantyBaseData.CNTCTKEY)
						{
							_assetWarrantyBaseData.SetDirty("CNTCTKEY");
							_assetWarrantyBaseData.CNTCTKEY = (int)value;
							//fire on property changed if the value flag is on
							base.InternalOnPropertyChanged("CNTCTKEY", _assetWarrantyBaseData.CNTCTKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_assetWarrantyBaseData.SetNull("CNTCTKEY");
						}
						else
						{
							_assetWarrantyBaseData.SetNotNull("CNTCTKEY");
						}
					}
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue,Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.Int32", System.Convert.ToString(value)}));
					break;
				case "COMPKEY": 
					if(CanAutoLoad(name))
						LoadByKey();
					if (value is System.Int32)
					{
						if ((int)value != _assetWarrantyBaseData.COMPKEY)
						{
							_assetWarrantyBaseData.SetDirty("COMPKEY");
							_assetWarrantyBaseData.COMPKEY = (int)value;
							//fire on property changed if the value flag is on
							base.InternalOnPropertyChanged("COMPKEY", _assetWarrantyBaseData.COMPKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_assetWarrantyBaseData.SetNull("COMPKEY");
						}
						else
						{
							_assetWarrantyBaseData.SetNotNull("COMPKEY");
						}
					}
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue,Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.Int32", System.Convert.ToString(value)}));
					break;
				case "DETAILS": 
					if(CanAutoLoad(name))
						LoadByKey();
					if (value is System.String)
					{
						if ((string)value != _assetWarrantyBaseData.DETAILS)
						{
							_assetWarrantyBaseData.SetDirty("DETAILS");
							_assetWarrantyBaseData.DETAILS = (string)value;
							//fire on property changed if the value flag is on
							base.InternalOnPropertyChanged("DETAILS", _assetWarrantyBaseData.DETAILS);
						}
						if(Component.IsEmptyValue(value))
						{
							_assetWarrantyBaseData.SetNull("DETAILS");
						}
						else
						{
							_assetWarrantyBaseData.SetNotNull("DETAILS");
						}
					}
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue,Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.String", System.Convert.ToString(value)}));
					break;
				case "EFFDT": 
					if(CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _assetWarrantyBaseData.EFFDT)
						{
							_assetWarrantyBaseData.SetDirty("EFFDT");
							_assetWarrantyBaseData.EFFDT = (System.DateTime)value;
							//fire on property changed if the value flag is on
							base.InternalOnPropertyChanged("EFFDT", _assetWarrantyBaseData.EFFDT);
						}
						if(Component.IsEmptyValue(value))
						{
							_assetWarrantyBaseData.SetNull("EFFDT");
						}
						else
						{
							_assetWarrantyBaseData.SetNotNull("EFFDT");
						}
					}
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue,Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.DateTime", System.Convert.ToString(value)}));
					break;
				case "EXPDT": 
					if(CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _assetWarrantyBaseData.EXPDT)
						{
							_assetWarrantyBaseData.SetDirty("EXPDT");
							_assetWarrantyBaseData.EXPDT = (System.DateTime)value;
							//fire on property changed if the value flag is on
							base.InternalOnPropertyChanged("EXPDT", _assetWarrantyBaseData.EXPDT);
						}
						if(Component.IsEmptyValue(value))
						{
							_assetWarrantyBaseData.SetNull("EXPDT");
						}
						else
						{
							_assetWarrantyBaseData.SetNotNull("EXPDT");
						}
					}
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue,Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.DateTime", System.Convert.ToString(value)}));
					break;
				case "MFGKEY": 
					if(CanAutoLoad(name))
						LoadByKey();
					if (value is System.Int32)
					{
						if ((int)value != _assetWarrantyBaseData.MFGKEY)
						{
							_assetWarrantyBaseData.SetDirty("MFGKEY");
							_assetWarrantyBaseData.MFGKEY = (int)value;
							//fire on property changed if the value flag is on
							base.InternalOnPropertyChanged("MFGKEY", _assetWarrantyBaseData.MFGKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_assetWarrantyBaseData.SetNull("MFGKEY");
						}
						else
						{
							_assetWarrantyBaseData.SetNotNull("MFGKEY");
						}
					}
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue,Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.Int32", System.Convert.ToString(value)}));
					break;
				case "MODBY": 
					if(CanAutoLoad(name))
						LoadByKey();
					if (value is System.String)
					{
						if ((string)value != _assetWarrantyBaseData.MODBY)
						{
							_assetWarrantyBaseData.SetDirty("MODBY");
							_assetWarrantyBaseData.MODBY = (string)value;
							//fire on property changed if the value flag is on
							base.InternalOnPropertyChanged("MODBY", _assetWarrantyBaseData.MODBY);
						}
						if(Component.IsEmptyValue(value))
						{
							_assetWarrantyBaseData.SetNull("MODBY");
						}
						else
						{
							_assetWarrantyBaseData.SetNotNull("MODBY");
						}
					}
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue,Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.String", System.Convert.ToString(value)}));
					break;
				case "MODDTTM": 
					if(CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _assetWarrantyBaseData.MODDTTM)
						{
							_assetWarrantyBaseData.SetDirty("MODDTTM");
							_assetWarrantyBaseData.MODDTTM = (System.DateTime)value;
							//fire on property changed if the value flag is on
							base.InternalOnPropertyChanged("MODDTTM", _assetWarrantyBaseData.MODDTTM);
						}
						if(Component.IsEmptyValue(value))
						{
							_assetWarrantyBaseData.SetNull("MODDTTM");
						}
						else
						{
							_assetWarrantyBaseData.SetNotNull("MODDTTM");
						}
					}
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue,Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.DateTime", System.Convert.ToString(value)}));
					break;
				case "WRNTYKEY": 
					if (value is System.Int32)
					{
						if ((int)value != _assetWarrantyBaseData.WRNTYKEY)
						{
							_assetWarrantyBaseData.SetDirty("WRNTYKEY");
							//Due to this dirty bit, our parent business object should invalidate and reload on it's next access
							this.IsValid = false;
							this.IsLoaded = false;
							_assetWarrantyBaseData.WRNTYKEY = (int)value;
							this.NotifyParent();
							//fire on property changed if the value flag is on
							base.InternalOnPropertyChanged("WRNTYKEY", _assetWarrantyBaseData.WRNTYKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_assetWarrantyBaseData.SetNull("WRNTYKEY");
						}
						else
						{
							_assetWarrantyBaseData.SetNotNull("WRNTYKEY");
						}
					}
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue,Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.Int32", System.Convert.ToString(value)}));
					break;
				case "WRNTYNO": 
					if(CanAutoLoad(name))
						LoadByKey();
					if (value is System.String)
					{
						if ((string)value != _assetWarrantyBaseData.WRNTYNO)
						{
							_assetWarrantyBaseData.SetDirty("WRNTYNO");
							_assetWarrantyBaseData.WRNTYNO = (string)value;
							//fire on property changed if the value flag is on
							base.InternalOnPropertyChanged("WRNTYNO", _assetWarrantyBaseData.WRNTYNO);
						}
						if(Component.IsEmptyValue(value))
						{
							_assetWarrantyBaseData.SetNull("WRNTYNO");
						}
						else
						{
							_assetWarrantyBaseData.SetNotNull("WRNTYNO");
						}
					}
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue,Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.String", System.Convert.ToString(value)}));
					break;
				case "WRNTYTYPE": 
					if(CanAutoLoad(name))
						LoadByKey();
					if (value is System.String)
					{
						if ((string)value != _assetWarrantyBaseData.WRNTYTYPE)
						{
							_assetWarrantyBaseData.SetDirty("WRNTYTYPE");
							_assetWarrantyBaseData.WRNTYTYPE = (string)value;
							//fire on property changed if the value flag is on
							base.InternalOnPropertyChanged("WRNTYTYPE", _assetWarrantyBaseData.WRNTYTYPE);
						}
						if(Component.IsEmptyValue(value))
						{
							_assetWarrantyBaseData.SetNull("WRNTYTYPE");
						}
						else
						{
							_assetWarrantyBaseData.SetNotNull("WRNTYTYPE");
						}
					}
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue,Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.String", System.Convert.ToString(value)}));
					break;


				default: result = base.SetDataValue(name, value); break;
			}
			return(result);
		}
		/// <summary>Sets all member variables to the null or empty value.</summary>
		public override void SetDefaultValues()
		{			
			_assetWarrantyBaseData.ADDBY = NullDefault.StringDefault;
			_assetWarrantyBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetWarrantyBaseData.CNTCTKEY = NullDefault.IntDefault;
			_assetWarrantyBaseData.COMPKEY = NullDefault.IntDefault;
			_assetWarrantyBaseData.DETAILS = NullDefault.StringDefault;
			_assetWarrantyBaseData.EFFDT = NullDefault.DateTimeDefault;
			_assetWarrantyBaseData.EXPDT = NullDefault.DateTimeDefault;
			_assetWarrantyBaseData.MFGKEY = NullDefault.IntDefault;
			_assetWarrantyBaseData.MODBY = NullDefault.StringDefault;
			_assetWarrantyBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_assetWarrantyBaseData.WRNTYKEY = NullDefault.IntDefault;
			_assetWarrantyBaseData.WRNTYNO = NullDefault.StringDefault;
			_assetWarrantyBaseData.WRNTYTYPE = NullDefault.StringDefault;
			base.SetDefaultValues(); 
		}
		
		#endregion //Other Methods
		static private readonly object m_SchemaTableSync = new object();//PRQA S 2104
	}//End of Class AssetWarrantyBase
}//End of namespace
