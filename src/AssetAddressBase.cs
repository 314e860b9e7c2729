using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Enum;
using Welririx.Core.Logging;
using Welririx.Core.Security;
using Welririx.Property;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement
{

	/// <summary>
	/// Component AssetAddress<br />
	/// This component holds the link between an asset and an address.<br />
	/// Please derive from AssetAddress rather than from this class.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AssetAddressBase
		:
			Welririx.Core.Business.Component ,
			IAssetAddressBase
	{
		private AssetAddressBaseData _assetAddressBaseData = new AssetAddressBaseData();

		#region Constructors

		/// <summary>
		/// Defined constructor
		/// </summary>
		public AssetAddressBase()
		{
			m_sTableName = "COMPADDR";
			KeyColumns.Add(new DBRef(m_sTableName, "COMPADDKEY"));
			IDColumns.Add(new DBRef(m_sTableName , "ADDRKEY"));
			IDColumns.Add(new DBRef(m_sTableName , "COMPKEY"));
			ParentLinkages.Add(new DBParentLinkage("ADDRKEY" , "ADDRKEY", "ADDRESS"));
			ParentLinkages.Add(new DBParentLinkage("COMPKEY" , "COMPKEY", "COMP"));

			this.SetDefaultValues();
		}

		#region Serializable Constructor
		/// <summary>
		/// Serializable constructor
		/// </summary>
		public AssetAddressBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
			m_sTableName = "COMPADDR";
			KeyColumns.Add(new DBRef(m_sTableName, "COMPADDKEY"));
			IDColumns.Add(new DBRef(m_sTableName , "ADDRKEY"));
			IDColumns.Add(new DBRef(m_sTableName , "COMPKEY"));
			ParentLinkages.Add(new DBParentLinkage("ADDRKEY" , "ADDRKEY", "ADDRESS"));
			ParentLinkages.Add(new DBParentLinkage("COMPKEY" , "COMPKEY", "COMP"));
			SetDefaultValues();
		}
		#endregion

		#endregion
		#region Properties
		/// <summary><para>Represents the AssetAddress Address property.</para>
		/// <para>Column: <b>ADDRKEY</b>, Native Data Type: <b>int</b></para>
		/// <para>Is Required: False, Is Unique: True</para></summary>
		/// 
		public virtual Welririx.Property.IAddress Address
        {
            get
            {
				// don't worry, class won't actually get this far if it can't load here
				if ( this.CanAutoLoad( "ADDRKEY" ) ) 
				{
					this.LoadByKey();
				}

				Result oDBResult = null;
				IComponent oForeignObj = null;

				// If the value of our native property is null we will assume that the foreign class is being cleared out and set it to 1.
				if ( this._assetAddressBaseData.ADDRKEY == NullDefault.IntDefault ) 
				{
					this._assetAddressBaseData.ADDRKEY = 1;
					this._assetAddressBaseData.SetNotNull("ADDRKEY");
				}


				// Load the parent object so we have the object in our child collection
				oDBResult = this.GetChild( "Welririx.Property.Address", "Address", ref oForeignObj, true );

				if ( oDBResult[0].Code == ResultCode.NewInstance ) 
				{
					// No Results were returned.
					// If none are found then there is no parent leave the underlying id alone.
					((IAddress)oForeignObj).AddressKey = this._assetAddressBaseData.ADDRKEY;
				} 
				else if ( oForeignObj != null ) 
				{
					// Update the native property to match the new id returned from the DB.
					this._assetAddressBaseData.ADDRKEY = ((IAddress)oForeignObj).AddressKey;
					this.InternalOnPropertyChanged("ADDRKEY" , this._assetAddressBaseData.ADDRKEY );
				}

				return (IAddress)oForeignObj;
			}
			set
			{
				// don't worry, class won't actually get this far if it can't load here
				if ( this.CanAutoLoad( "ADDRKEY" ) ) 
				{
					this.LoadByKey();
				}

				bool isCompsiteKeyDirty = false;

				// mark the entire record dirty (but only if we're actually changing it)
				if ( 
					(value == null && this._assetAddressBaseData.ADDRKEY != NullDefault.IntDefault) 
					|| 
					(value != null && this._assetAddressBaseData.ADDRKEY != value.AddressKey) 
				) 
				{
					this._assetAddressBaseData.SetDirty("ADDRKEY");
					isCompsiteKeyDirty = true;
					this.IsValid=false;
					// Force all required values to be cleared.
					if ( IsEmptyValue(value) ) 
					{
						this.ComponentAddressKey = NullDefault.IntDefault;
					}
				}

				// Set the property
				// Setting null objects should rarely, if ever be done, but we'd need to
				// remove the child as well

				if ( value == null || value.AddressKey == 0 ) 
				{
					this.RemoveChild( "Welririx.Property.Address", "Address" );
					this._assetAddressBaseData.ADDRKEY = 1;
				} 
				else 
				{
					this.SetChild( "Welririx.Property.Address", "Address", (IComponent)value );
					this._assetAddressBaseData.ADDRKEY = value.AddressKey;
				}

				this._assetAddressBaseData.SetNotNull("ADDRKEY");

				if ( isCompsiteKeyDirty ) 
				{
					this.InternalOnPropertyChanged("ADDRKEY",this._assetAddressBaseData.ADDRKEY);
				}
			}
		}

		/// <summary><para>Represents the AssetAddress AddressQualifier property.</para>
		/// <para>Column: <b>ADDRQUAL</b>, Native Data Type: <b>string</b>, Length: <b>300</b></para>
		/// <para>Is Required: False, Is Unique: True</para></summary>
		/// 
		public virtual string AddressQualifier
		{
			get
			{
				// don't worry, class won't actually get this far if it can't load here
				if ( this.CanAutoLoad( "ADDRQUAL" ) ) 
				{
					this.LoadByKey();
				}
				return this._assetAddressBaseData.ADDRQUAL;
			}
			set
			{
				// don't worry, class won't actually get this far if it can't load here
				if ( this.CanAutoLoad( "ADDRQUAL" ) ) 
				{
					this.LoadByKey();
				}

				bool oldIsDirty = false;
				if ( this._assetAddressBaseData.ADDRQUAL != value ) 
				{
					this._assetAddressBaseData.SetDirty( "ADDRQUAL" );
					oldIsDirty = true;
				}

				if ( IsEmptyValue( value ) ) 
				{
					this._assetAddressBaseData.SetNull("ADDRQUAL");
					this._assetAddressBaseData.ADDRQUAL = NullDefault.StringDefault;
				} 
				else 
				{
					this._assetAddressBaseData.SetNotNull("ADDRQUAL");
					this._assetAddressBaseData.ADDRQUAL = value;
				}

				if ( oldIsDirty ) 
				{
					this.InternalOnPropertyChanged("ADDRQUAL",this._assetAddressBaseData.ADDRQUAL);
				}
			}
		}

		/// <summary><para>Represents the AssetAddress Asset property.</para>
		/// <para>Column: <b>COMPKEY</b>, Native Data Type: <b>int</b></para>
		/// <para>Is Required: False, Is Unique: True</para></summary>
		/// 
		public virtual IAsset Asset
        {
            get
            {
				// don't worry, class won't actually get this far if it can't load here
				if ( this.CanAutoLoad( "COMPKEY" ) ) 
				{
					this.LoadByKey();
				}

				Result oDBResult = null;
				IComponent oForeignObj = null;

				// If the value of our native property is null we will assume that the foreign class is being cleared out and set it to 1.
				if ( this._assetAddressBaseData.COMPKEY == NullDefault.IntDefault ) 
				{
					this._assetAddressBaseData.COMPKEY = 1;
					this._assetAddressBaseData.SetNotNull("COMPKEY");
				}


				// Load the parent object so we have the object in our child collection
				oDBResult = this.GetChild( "Welririx.AssetManagement.Asset", "Asset", ref oForeignObj, true );

				if ( oDBResult[0].Code == ResultCode.NewInstance ) 
				{
					// No Results were returned.
					// If none are found then there is no parent leave the underlying id alone.
					((Welririx.AssetManagement.IAssetBase)((IAsset)oForeignObj)).AssetKey = this._assetAddressBaseData.COMPKEY;
				} 
				else if ( oForeignObj != null ) 
				{
					// Update the native property to match the new id returned from the DB.
					this._assetAddressBaseData.COMPKEY = ((Welririx.AssetManagement.IAssetBase)((IAsset)oForeignObj)).AssetKey;
					this.InternalOnPropertyChanged("COMPKEY" , this._assetAddressBaseData.COMPKEY );
				}

				return (IAsset)oForeignObj;
			}
			set
			{
				// don't worry, class won't actually get this far if it can't load here
				if ( this.CanAutoLoad( "COMPKEY" ) ) 
				{
					this.LoadByKey();
				}

				bool isCompsiteKeyDirty = false;

				// mark the entire record dirty (but only if we're actually changing it)
				if ( 
					(value == null && this._assetAddressBaseData.COMPKEY != NullDefault.IntDefault) 
					|| 
					(value != null && this._assetAddressBaseData.COMPKEY != ((Welririx.AssetManagement.IAssetBase)value).AssetKey) 
				) 
				{
					this._assetAddressBaseData.SetDirty("COMPKEY");
					isCompsiteKeyDirty = true;
					this.IsValid=false;
					// Force all required values to be cleared.
					if ( IsEmptyValue(value) ) 
					{
						this.ComponentAddressKey = NullDefault.IntDefault;
					}
				}

				// Set the property
				// Setting null objects should rarely, if ever be done, but we'd need to
				// remove the child as well

				if ( value == null || ((Welririx.AssetManagement.IAssetBase)value).AssetKey == 0 ) 
				{
					this.RemoveChild( "Welririx.AssetManagement.Asset", "Asset" );
					this._assetAddressBaseData.COMPKEY = 1;
				} 
				else 
				{
					this.SetChild( "Welririx.AssetManagement.Asset", "Asset", (IComponent)value );
					this._assetAddressBaseData.COMPKEY = ((Welririx.AssetManagement.IAssetBase)value).AssetKey;
				}

				this._assetAddressBaseData.SetNotNull("COMPKEY");

				if ( isCompsiteKeyDirty ) 
				{
					this.InternalOnPropertyChanged("COMPKEY",this._assetAddressBaseData.COMPKEY);
				}
			}
		}

		/// <summary><para>Represents the AssetAddress AssetType property.</para>
		/// <para>Column: <b>COMPTYPE</b>, Native Data Type: <b>int</b></para>
		/// <para>Is Required: False, Is Unique: True</para></summary>
		/// 
		public virtual int AssetType
		{
			get
			{
				// don't worry, class won't actually get this far if it can't load here
				if ( this.CanAutoLoad( "COMPTYPE" ) ) 
				{
					this.LoadByKey();
				}
				return this._assetAddressBaseData.COMPTYPE;
			}
			set
			{
				// don't worry, class won't actually get this far if it can't load here
				if ( this.CanAutoLoad( "COMPTYPE" ) ) 
				{
					this.LoadByKey();
				}

				bool oldIsDirty = false;
				if ( this._assetAddressBaseData.COMPTYPE != value ) 
				{
					this._assetAddressBaseData.SetDirty( "COMPTYPE" );
					oldIsDirty = true;
				}

				if ( IsEmptyValue( value ) ) 
				{
					this._assetAddressBaseData.SetNull("COMPTYPE");
					this._assetAddressBaseData.COMPTYPE = NullDefault.IntDefault;
				} 
				else 
				{
					this._assetAddressBaseData.SetNotNull("COMPTYPE");
					this._assetAddressBaseData.COMPTYPE = value;
				}

				if ( oldIsDirty ) 
				{
					this.InternalOnPropertyChanged("COMPTYPE",this._assetAddressBaseData.COMPTYPE);
				}
			}
		}

		/// <summary><para>Represents the AssetAddress ComponentAddressKey property.</para>
		/// <para>Column: <b>COMPADDKEY</b>, Native Data Type: <b>int</b></para>
		/// <para>Is Required: False, Is Unique: True</para></summary>
		/// 
		public virtual int ComponentAddressKey
		{
			get
			{
				return this._assetAddressBaseData.COMPADDKEY;
			}
			set
			{
				bool isCompsiteKeyDirty = false;
				bool oldIsDirty = false;
				if ( this._assetAddressBaseData.COMPADDKEY != value ) 
				{
					this._assetAddressBaseData.SetDirty( "COMPADDKEY" );
					oldIsDirty = true;
					this.IsValid=false;
					this.IsLoaded=false;
					isCompsiteKeyDirty = true;
				}

				if ( IsEmptyValue( value ) ) 
				{
					this._assetAddressBaseData.SetNull("COMPADDKEY");
					this._assetAddressBaseData.COMPADDKEY = NullDefault.IntDefault;
				} 
				else 
				{
					this._assetAddressBaseData.SetNotNull("COMPADDKEY");
					this._assetAddressBaseData.COMPADDKEY = value;
				}

				if ( isCompsiteKeyDirty ) 
				{
					this.NotifyParent();
				}
				if ( oldIsDirty ) 
				{
					this.InternalOnPropertyChanged("COMPADDKEY",this._assetAddressBaseData.COMPADDKEY);
				}
			}
		}

		/// <summary><para>Represents the AssetAddress FeetFromEntity property.</para>
		/// <para>Column: <b>DISTFROMFT</b>, Native Data Type: <b>double</b></para>
		/// <para>Is Required: False, Is Unique: True</para></summary>
		/// 
		public virtual double FeetFromEntity
		{
			get
			{
				// don't worry, class won't actually get this far if it can't load here
				if ( this.CanAutoLoad( "DISTFROMFT" ) ) 
				{
					this.LoadByKey();
				}
				return this._assetAddressBaseData.DISTFROMFT;
			}
			set
			{
				// don't worry, class won't actually get this far if it can't load here
				if ( this.CanAutoLoad( "DISTFROMFT" ) ) 
				{
					this.LoadByKey();
				}

				bool oldIsDirty = false;
				if ( this._assetAddressBaseData.DISTFROMFT != value ) 
				{
					this._assetAddressBaseData.SetDirty( "DISTFROMFT" );
					oldIsDirty = true;
				}

				if ( IsEmptyValue( value ) ) 
				{
					this._assetAddressBaseData.SetNull("DISTFROMFT");
					this._assetAddressBaseData.DISTFROMFT = NullDefault.DoubleDefault;
				} 
				else 
				{
					this._assetAddressBaseData.SetNotNull("DISTFROMFT");
					this._assetAddressBaseData.DISTFROMFT = value;
				}

				if ( oldIsDirty ) 
				{
					this.InternalOnPropertyChanged("DISTFROMFT",this._assetAddressBaseData.DISTFROMFT);
				}
			}
		}

		/// <summary><para>Represents the AssetAddress FeetToEntity property.</para>
		/// <para>Column: <b>DISTTOFT</b>, Native Data Type: <b>double</b></para>
		/// <para>Is Required: False, Is Unique: True</para></summary>
		/// 
		public virtual double FeetToEntity
		{
			get
			{
				// don't worry, class won't actually get this far if it can't load here
				if ( this.CanAutoLoad( "DISTTOFT" ) ) 
				{
					this.LoadByKey();
				}
				return this._assetAddressBaseData.DISTTOFT;
			}
			set
			{
				// don't worry, class won't actually get this far if it can't load here
				if ( this.CanAutoLoad( "DISTTOFT" ) ) 
				{
					this.LoadByKey();
				}

				bool oldIsDirty = false;
				if ( this._assetAddressBaseData.DISTTOFT != value ) 
				{
					this._assetAddressBaseData.SetDirty( "DISTTOFT" );
					oldIsDirty = true;
				}

				if ( IsEmptyValue( value ) ) 
				{
					this._assetAddressBaseData.SetNull("DISTTOFT");
					this._assetAddressBaseData.DISTTOFT = NullDefault.DoubleDefault;
				} 
				else 
				{
					this._assetAddressBaseData.SetNotNull("DISTTOFT");
					this._assetAddressBaseData.DISTTOFT = value;
				}

				if ( oldIsDirty ) 
				{
					this.InternalOnPropertyChanged("DISTTOFT",this._assetAddressBaseData.DISTTOFT);
				}
			}
		}

		/// <summary><para>Represents the AssetAddress IsDeleted property.</para>
		/// <para>Column: <b>DELFLAG</b>, Native Data Type: <b>string</b>, Length: <b>1</b></para>
		/// <para>Is Required: False, Is Unique: True</para></summary>
		/// 
		public virtual string IsDeleted
		{
			get
			{
				// don't worry, class won't actually get this far if it can't load here
				if ( this.CanAutoLoad( "DELFLAG" ) ) 
				{
					this.LoadByKey();
				}
				return this._assetAddressBaseData.DELFLAG;
			}
			set
			{
				// don't worry, class won't actually get this far if it can't load here
				if ( this.CanAutoLoad( "DELFLAG" ) ) 
				{
					this.LoadByKey();
				}

				bool oldIsDirty = false;
				if ( this._assetAddressBaseData.DELFLAG != value ) 
				{
					this._assetAddressBaseData.SetDirty( "DELFLAG" );
					oldIsDirty = true;
				}

				if ( IsEmptyValue( value ) ) 
				{
					this._assetAddressBaseData.SetNull("DELFLAG");
					this._assetAddressBaseData.DELFLAG = NullDefault.StringDefault;
				} 
				else 
				{
					this._assetAddressBaseData.SetNotNull("DELFLAG");
					this._assetAddressBaseData.DELFLAG = value;
				}

				if ( oldIsDirty ) 
				{
					this.InternalOnPropertyChanged("DELFLAG",this._assetAddressBaseData.DELFLAG);
				}
			}
		}

		/// <summary><para>Represents the AssetAddress MetersFromEntity property.</para>
		/// <para>Column: <b>DISTFROMM</b>, Native Data Type: <b>double</b></para>
		/// <para>Is Required: False, Is Unique: True</para></summary>
		/// 
		public virtual double MetersFromEntity
		{
			get
			{
				// don't worry, class won't actually get this far if it can't load here
				if ( this.CanAutoLoad( "DISTFROMM" ) ) 
				{
					this.LoadByKey();
				}
				return this._assetAddressBaseData.DISTFROMM;
			}
			set
			{
				// don't worry, class won't actually get this far if it can't load here
				if ( this.CanAutoLoad( "DISTFROMM" ) ) 
				{
					this.LoadByKey();
				}

				bool oldIsDirty = false;
				if ( this._assetAddressBaseData.DISTFROMM != value ) 
				{
					this._assetAddressBaseData.SetDirty( "DISTFROMM" );
					oldIsDirty = true;
				}

				if ( IsEmptyValue( value ) ) 
				{
					this._assetAddressBaseData.SetNull("DISTFROMM");
					this._assetAddressBaseData.DISTFROMM = NullDefault.DoubleDefault;
				} 
				else 
				{
					this._assetAddressBaseData.SetNotNull("DISTFROMM");
					this._assetAddressBaseData.DISTFROMM = value;
				}

				if ( oldIsDirty ) 
				{
					this.InternalOnPropertyChanged("DISTFROMM",this._assetAddressBaseData.DISTFROMM);
				}
			}
		}

		/// <summary><para>Represents the AssetAddress MetersToEntity property.</para>
		/// <para>Column: <b>DISTTOM</b>, Native Data Type: <b>double</b></para>
		/// <para>Is Required: False, Is Unique: True</para></summary>
		/// 
		public virtual double MetersToEntity
		{
			get
			{
				// don't worry, class won't actually get this far if it can't load here
				if ( this.CanAutoLoad( "DISTTOM" ) ) 
				{
					this.LoadByKey();
				}
				return this._assetAddressBaseData.DISTTOM;
			}
			set
			{
				// don't worry, class won't actually get this far if it can't load here
				if ( this.CanAutoLoad( "DISTTOM" ) ) 
				{
					this.LoadByKey();
				}

				bool oldIsDirty = false;
				if ( this._assetAddressBaseData.DISTTOM != value ) 
				{
					this._assetAddressBaseData.SetDirty( "DISTTOM" );
					oldIsDirty = true;
				}

				if ( IsEmptyValue( value ) ) 
				{
					this._assetAddressBaseData.SetNull("DISTTOM");
					this._assetAddressBaseData.DISTTOM = NullDefault.DoubleDefault;
				} 
				else 
				{
					this._assetAddressBaseData.SetNotNull("DISTTOM");
					this._assetAddressBaseData.DISTTOM = value;
				}

				if ( oldIsDirty ) 
				{
					this.InternalOnPropertyChanged("DISTTOM",this._assetAddressBaseData.DISTTOM);
				}
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "Asset Management";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return this._assetAddressBaseData; }
		}
		#endregion

		#region Methods
		protected override Result CheckAllRequired()
		{
			Result res = Result.Success;
			Result tmp = Welririx.Core.Result.Success;

			res = base.CheckAllRequired();

			// Check the required keys
			// Remember that we're checking the underlying store (after all, we might be comparing dates, dates can't be null)
			// so add the machinery to peek into the type that IS mapped to the underlying store.
			if ( this.Address!=null ) 
			{
				tmp = ((Welririx.Core.Business.IComponent)this.Address).CheckRequiredIDs();
			}


			if ( ((Welririx.Core.Business.IComponent)this.Address).IsNullRec ||  this.IsNull( "ADDRKEY" ) || !tmp.IsSuccess ) 
			{
				
				res = res.Add( tmp );
				
				res = res.Add( new Result( 1914000L, ResultSeverity.Error, LoadLocalString( "Component_ErrorRequired", new string[] { "Address", "AssetAddress" } ) ) );
				
			}
			// Check the required keys
			// Remember that we're checking the underlying store (after all, we might be comparing dates, dates can't be null)
			// so add the machinery to peek into the type that IS mapped to the underlying store.
			if ( this.Asset!=null ) 
			{
				tmp = ((Welririx.Core.Business.IComponent)this.Asset).CheckRequiredIDs();
			}


			if ( ((Welririx.Core.Business.IComponent)this.Asset).IsNullRec ||  this.IsNull( "COMPKEY" ) || !tmp.IsSuccess ) 
			{
				
				res = res.Add( tmp );
				
				res = res.Add( new Result( 1914003L, ResultSeverity.Error, LoadLocalString( "Component_ErrorRequired", new string[] { "Asset", "AssetAddress" } ) ) );
				
			}
			if ( this.IsNull( "COMPADDKEY" ) && this.ComponentStatus != ComponentProcessStatus.Adding ) 
			{
				res = res.Add( new Result( 1914002L, ResultSeverity.Error, LoadLocalString( "Component_ErrorRequired", new string[] { "ComponentAddressKey", "AssetAddress" } ) ) );
			}

			return res;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result res = Result.Success;
			Result tmp = Welririx.Core.Result.Success;

			// First, let the base class do the base check
			res = base.CheckChildrenInDatabase();


			if ( this.Address != null ) 
			{
				tmp = ((IComponent)Address).CheckInDatabase();

				if ( !tmp.IsSuccess ) 
				{
					
					res = res.Add( new Result( 1914001L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidRecord", new string[] { "Address" } ) ) );
					
					res = res.Add( tmp );
					
				} 
				else if ( this.IsDirty("ADDRKEY") == true && ((IComponent)Address).IsEffective == false && ((IReadOnlyComponent)Address).IsLoaded == true ) 
				{
					// Don't try to compare UpdateTimeStamps if the Component was never populated
					
					res = res.Add( new Result( 2029L, ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string[] { "Address" } ) ) );
					
				} 
				else 
				{
					this.Address = Address;
				}
			}


			if ( this.Asset != null ) 
			{
				tmp = ((IComponent)Asset).CheckInDatabase();

				if ( !tmp.IsSuccess ) 
				{
					
					res = res.Add( new Result( 1914004L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidRecord", new string[] { "Asset" } ) ) );
					
					res = res.Add( tmp );
					
				} 
				else if ( this.IsDirty("COMPKEY") == true && ((IComponent)Asset).IsEffective == false && ((IReadOnlyComponent)Asset).IsLoaded == true ) 
				{
					// Don't try to compare UpdateTimeStamps if the Component was never populated
					
					res = res.Add( new Result( 2029L, ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string[] { "Asset" } ) ) );
					
				} 
				else 
				{
					this.Asset = Asset;
				}
			}

			return res;		
		}

		public override object GetDataValue(string name) 
		{
			object val = null;

			switch ( name.ToUpper() ) 
			{
				case "ADDRQUAL":
					if ( this.CanAutoLoad( name ) ) 
					{
						this.LoadByKey();
					}
					val = this._assetAddressBaseData.ADDRQUAL;
					break;
				case "COMPKEY":
					if ( this.CanAutoLoad( name ) ) 
					{
						this.LoadByKey();
					}
					val = this._assetAddressBaseData.COMPKEY;
					break;
				case "COMPTYPE":
					if ( this.CanAutoLoad( name ) ) 
					{
						this.LoadByKey();
					}
					val = this._assetAddressBaseData.COMPTYPE;
					break;
				case "COMPADDKEY":
					val = this._assetAddressBaseData.COMPADDKEY;
					break;
				case "ADDRKEY":
					if ( this.CanAutoLoad( name ) ) 
					{
						this.LoadByKey();
					}
					val = this._assetAddressBaseData.ADDRKEY;
					break;
				case "ADDBY":
					if ( this.CanAutoLoad( name ) ) 
					{
						this.LoadByKey();
					}
					val = this._assetAddressBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if ( this.CanAutoLoad( name ) ) 
					{
						this.LoadByKey();
					}
					val = this._assetAddressBaseData.ADDDTTM;
					break;
				case "DELFLAG":
					if ( this.CanAutoLoad( name ) ) 
					{
						this.LoadByKey();
					}
					val = this._assetAddressBaseData.DELFLAG;
					break;
				case "DISTFROMFT":
					if ( this.CanAutoLoad( name ) ) 
					{
						this.LoadByKey();
					}
					val = this._assetAddressBaseData.DISTFROMFT;
					break;
				case "DISTFROMM":
					if ( this.CanAutoLoad( name ) ) 
					{
						this.LoadByKey();
					}
					val = this._assetAddressBaseData.DISTFROMM;
					break;
				case "DISTTOFT":
					if ( this.CanAutoLoad( name ) ) 
					{
						this.LoadByKey();
					}
					val = this._assetAddressBaseData.DISTTOFT;
					break;
				case "DISTTOM":
					if ( this.CanAutoLoad( name ) ) 
					{
						this.LoadByKey();
					}
					val = this._assetAddressBaseData.DISTTOM;
					break;
				case "MODBY":
					if ( this.CanAutoLoad( name ) ) 
					{
						this.LoadByKey();
					}
					val = this._assetAddressBaseData.MODBY;
					break;
				case "MODDTTM":
					if ( this.CanAutoLoad( name ) ) 
					{
						this.LoadByKey();
					}
					val = this._assetAddressBaseData.MODDTTM;
					break;
				default:
					val = base.GetDataValue(name);
					break;
			}

			return val;
		}

		/// <summary>
		/// GetFKRelationships method
		/// </summary>
		/// <param name="oFKRelationships"></param>
		/// <returns>Result</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			if ( !oFKRelationships.ContainsKey("FK_COMPADDR_ADDRKEY1") ) 
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_COMPADDR_ADDRKEY";
				oRelation.FromProdFamAndTable = "AssetManagement.COMPADDR";
				oRelation.FromKey = "ADDRKEY";
				oRelation.ToProdFamAndTable = "Property.ADDRESS";
				oRelation.ToKey = "ADDRKEY";
				oRelation.CommonID = "AssetAddresses";
				oFKRelationships.Add("FK_COMPADDR_ADDRKEY1", oRelation);
			}

			if ( !oFKRelationships.ContainsKey("FK_COMPADDR_COMPKEY1") ) 
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_COMPADDR_COMPKEY";
				oRelation.FromProdFamAndTable = "AssetManagement.COMPADDR";
				oRelation.FromKey = "COMPKEY";
				oRelation.ToProdFamAndTable = "AssetManagement.COMP";
				oRelation.ToKey = "COMPKEY";
				oRelation.CommonID = "AssetAddresses";
				oFKRelationships.Add("FK_COMPADDR_COMPKEY1", oRelation);
			}
			return oResult;
		}

		// The schematable object (stores underlying table structure)
		static protected Welririx.Core.Data.SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// Gets the schema table.
		/// </summary>
		/// <remarks>
		/// Only used internally.
		/// </remarks>
		/// <param name="oTable">The o table.</param>
		/// <returns></returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			if ( m_SchemaTable == null) 
			{
				lock (m_SchemaTableSync)
				{
					if ( m_SchemaTable == null) 
					{
						SchemaTable oTmpTable = new SchemaTable();
						oTmpTable.Name = "COMPADDR";
						oTmpTable.Owner = "AssetManagement";
						oTmpTable.CommonID = "AssetAddress";
						oTmpTable.ProductFamily = "AssetManagement";
						oTmpTable.HasNullRec = true;
						oTmpTable.Moniker = "Welririx.AssetManagement.AssetAddress";
						oTmpTable.TableType = Welririx.Core.Data.TableType.Table;
						SchemaColumn oCol;
						oCol = new SchemaColumn();
						oCol.Name = "ADDBY";
						oCol.CommonID = "AddedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTmpTable;
						oCol.Length = Convert.ToInt16(30);
						oCol.UseSearchOrder = Convert.ToInt16(0);
						oCol.ShowSearchOrder = Convert.ToInt16(0);
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTmpTable.Columns.Add("ADDBY", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "ADDDTTM";
						oCol.CommonID = "AddedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTmpTable;
						oCol.Length = Convert.ToInt16(0);
						oCol.UseSearchOrder = Convert.ToInt16(0);
						oCol.ShowSearchOrder = Convert.ToInt16(0);
						oCol.DefaultValue = "GETDATE()";
						oCol.HasCheckConstraint = false;
						oTmpTable.Columns.Add("ADDDTTM", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "ADDRKEY";
						oCol.CommonID = "Address";
						oCol.DataType = "I";
						oCol.ParentObject = oTmpTable;
						oCol.Length = Convert.ToInt16(0);
						oCol.UseSearchOrder = Convert.ToInt16(0);
						oCol.ShowSearchOrder = Convert.ToInt16(0);
						oCol.DefaultValue = "1";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "Property.ADDRESS";
						oCol.FKeyAsCommonID = "Property.Address";
						oCol.FKeyColName = "ADDRKEY";
						oCol.Key = "UNIQUE";
						oTmpTable.UniqueConstraintColl.Add("Address");
						oTmpTable.Columns.Add("ADDRKEY", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "ADDRQUAL";
						oCol.CommonID = "AddressQualifier";
						oCol.DataType = "V";
						oCol.ParentObject = oTmpTable;
						oCol.Length = Convert.ToInt16(300);
						oCol.UseSearchOrder = Convert.ToInt16(0);
						oCol.ShowSearchOrder = Convert.ToInt16(0);
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTmpTable.Columns.Add("ADDRQUAL", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "COMPKEY";
						oCol.CommonID = "Asset";
						oCol.DataType = "I";
						oCol.ParentObject = oTmpTable;
						oCol.Length = Convert.ToInt16(0);
						oCol.UseSearchOrder = Convert.ToInt16(0);
						oCol.ShowSearchOrder = Convert.ToInt16(0);
						oCol.DefaultValue = "1";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "AssetManagement.COMP";
						oCol.FKeyAsCommonID = "AssetManagement.Asset";
						oCol.FKeyColName = "COMPKEY";
						oCol.Key = "UNIQUE";
						oTmpTable.UniqueConstraintColl.Add("Asset");
						oTmpTable.Columns.Add("COMPKEY", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "COMPTYPE";
						oCol.CommonID = "AssetType";
						oCol.DataType = "I";
						oCol.ParentObject = oTmpTable;
						oCol.Length = Convert.ToInt16(0);
						oCol.UseSearchOrder = Convert.ToInt16(0);
						oCol.ShowSearchOrder = Convert.ToInt16(0);
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTmpTable.Columns.Add("COMPTYPE", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "COMPADDKEY";
						oCol.CommonID = "ComponentAddressKey";
						oCol.DataType = "I";
						oCol.ParentObject = oTmpTable;
						oCol.Length = Convert.ToInt16(0);
						oCol.UseSearchOrder = Convert.ToInt16(0);
						oCol.ShowSearchOrder = Convert.ToInt16(0);
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oCol.Key = "PRIMARY";
						oCol.RefTable = "ZEQ_COMPADDR";
						oTmpTable.PrimaryKeyColl.Add("COMPADDKEY");
						oTmpTable.Columns.Add("COMPADDKEY", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "DISTFROMFT";
						oCol.CommonID = "FeetFromEntity";
						oCol.DataType = "F";
						oCol.ParentObject = oTmpTable;
						oCol.Length = Convert.ToInt16(0);
						oCol.UseSearchOrder = Convert.ToInt16(0);
						oCol.ShowSearchOrder = Convert.ToInt16(0);
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTmpTable.Columns.Add("DISTFROMFT", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "DISTTOFT";
						oCol.CommonID = "FeetToEntity";
						oCol.DataType = "F";
						oCol.ParentObject = oTmpTable;
						oCol.Length = Convert.ToInt16(0);
						oCol.UseSearchOrder = Convert.ToInt16(0);
						oCol.ShowSearchOrder = Convert.ToInt16(0);
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTmpTable.Columns.Add("DISTTOFT", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "DELFLAG";
						oCol.CommonID = "IsDeleted";
						oCol.DataType = "V";
						oCol.ParentObject = oTmpTable;
						oCol.Length = Convert.ToInt16(1);
						oCol.UseSearchOrder = Convert.ToInt16(0);
						oCol.ShowSearchOrder = Convert.ToInt16(0);
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTmpTable.Columns.Add("DELFLAG", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "MODBY";
						oCol.CommonID = "LastModifiedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTmpTable;
						oCol.Length = Convert.ToInt16(30);
						oCol.UseSearchOrder = Convert.ToInt16(0);
						oCol.ShowSearchOrder = Convert.ToInt16(0);
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTmpTable.Columns.Add("MODBY", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "MODDTTM";
						oCol.CommonID = "LastModifiedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTmpTable;
						oCol.Length = Convert.ToInt16(0);
						oCol.UseSearchOrder = Convert.ToInt16(0);
						oCol.ShowSearchOrder = Convert.ToInt16(0);
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTmpTable.Columns.Add("MODDTTM", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "DISTFROMM";
						oCol.CommonID = "MetersFromEntity";
						oCol.DataType = "F";
						oCol.ParentObject = oTmpTable;
						oCol.Length = Convert.ToInt16(0);
						oCol.UseSearchOrder = Convert.ToInt16(0);
						oCol.ShowSearchOrder = Convert.ToInt16(0);
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTmpTable.Columns.Add("DISTFROMM", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "DISTTOM";
						oCol.CommonID = "MetersToEntity";
						oCol.DataType = "F";
						oCol.ParentObject = oTmpTable;
						oCol.Length = Convert.ToInt16(0);
						oCol.UseSearchOrder = Convert.ToInt16(0);
						oCol.ShowSearchOrder = Convert.ToInt16(0);
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTmpTable.Columns.Add("DISTTOM", oCol);
						m_SchemaTable = oTmpTable;
					}  
				}
			}

			oTable = m_SchemaTable;

			return oResult;
		}

		/// <summary>
		/// Gets the name of the table of child collection.
		/// </summary>
		/// <param name="sFKCommonID">The s FK common ID.</param>
		/// <returns>System.String</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{

			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result res = Result.Success;
			oTable = null;
			res = GetSchemaTable( out oTable );
			if ( res.IsSuccess ) 
			{
				res = this.AppendParentClassColumnsToSchema( ref oTable );
			}

			return res;
		}

		public override Result SetDataValue(string name, object value) 
		{
			Result res = Result.Success;
			string upperName = name.ToUpper();

			switch ( upperName ) 
			{
				case "ADDRQUAL":
					if ( this.CanAutoLoad( name ) ) 
					{
						this.LoadByKey();
					}

					if ( value is string ) 
					{
						if ( (string)value != this._assetAddressBaseData.ADDRQUAL ) 
						{
							this._assetAddressBaseData.SetDirty("ADDRQUAL");
							this._assetAddressBaseData.ADDRQUAL = (string)value;
							this.InternalOnPropertyChanged("ADDRQUAL" , this._assetAddressBaseData.ADDRQUAL);
						}

						if ( IsEmptyValue( value ) ) 
						{
							this._assetAddressBaseData.SetNull("ADDRQUAL");
						} 
						else 
						{
							this._assetAddressBaseData.SetNotNull("ADDRQUAL");
						}
					}  
					else 
					{
						res = new Result( ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
					}
					break;
				case "COMPKEY":
					if ( this.CanAutoLoad( name ) ) 
					{
						this.LoadByKey();
					}

					if ( value is int ) 
					{
						if ( (int)value != this._assetAddressBaseData.COMPKEY ) 
						{
							this._assetAddressBaseData.SetDirty("COMPKEY");
							this.IsValid=false;
							this._assetAddressBaseData.COMPKEY = (int)value;
							this.InternalOnPropertyChanged("COMPKEY" , this._assetAddressBaseData.COMPKEY);

							// Force all required values to be cleared.
							if ( IsEmptyValue( value ) ) 
							{
								this.SetDataValue( "COMPADDKEY", NullDefault.IntDefault );
							}
						}

						if ( IsEmptyValue( value ) ) 
						{
							this._assetAddressBaseData.SetNull("COMPKEY");
						} 
						else 
						{
							this._assetAddressBaseData.SetNotNull("COMPKEY");
						}
					}  
					else 
					{
						res = new Result( ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) } ) );
					}
					break;
				case "COMPTYPE":
					if ( this.CanAutoLoad( name ) ) 
					{
						this.LoadByKey();
					}

					if ( value is int ) 
					{
						if ( (int)value != this._assetAddressBaseData.COMPTYPE ) 
						{
							this._assetAddressBaseData.SetDirty("COMPTYPE");
							this._assetAddressBaseData.COMPTYPE = (int)value;
							this.InternalOnPropertyChanged("COMPTYPE" , this._assetAddressBaseData.COMPTYPE);
						}

						if ( IsEmptyValue( value ) ) 
						{
							this._assetAddressBaseData.SetNull("COMPTYPE");
						} 
						else 
						{
							this._assetAddressBaseData.SetNotNull("COMPTYPE");
						}
					}  
					else 
					{
						res = new Result( ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) } ) );
					}
					break;
				case "COMPADDKEY":
					if ( value is int ) 
					{
						if ( (int)value != this._assetAddressBaseData.COMPADDKEY ) 
						{
							this._assetAddressBaseData.SetDirty("COMPADDKEY");
							this.IsValid=false;
							this.IsLoaded=false;
							this._assetAddressBaseData.COMPADDKEY = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("COMPADDKEY" , this._assetAddressBaseData.COMPADDKEY);
						}

						if ( IsEmptyValue( value ) ) 
						{
							this._assetAddressBaseData.SetNull("COMPADDKEY");
						} 
						else 
						{
							this._assetAddressBaseData.SetNotNull("COMPADDKEY");
						}
					}  
					else 
					{
						res = new Result( ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) } ) );
					}
					break;
				case "ADDRKEY":
					if ( this.CanAutoLoad( name ) ) 
					{
						this.LoadByKey();
					}

					if ( value is int ) 
					{
						if ( (int)value != this._assetAddressBaseData.ADDRKEY ) 
						{
							this._assetAddressBaseData.SetDirty("ADDRKEY");
							this.IsValid=false;
							this._assetAddressBaseData.ADDRKEY = (int)value;
							this.InternalOnPropertyChanged("ADDRKEY" , this._assetAddressBaseData.ADDRKEY);

							// Force all required values to be cleared.
							if ( IsEmptyValue( value ) ) 
							{
								this.SetDataValue( "COMPADDKEY", NullDefault.IntDefault );
							}
						}

						if ( IsEmptyValue( value ) ) 
						{
							this._assetAddressBaseData.SetNull("ADDRKEY");
						} 
						else 
						{
							this._assetAddressBaseData.SetNotNull("ADDRKEY");
						}
					}  
					else 
					{
						res = new Result( ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) } ) );
					}
					break;
				case "ADDBY":
					if ( this.CanAutoLoad( name ) ) 
					{
						this.LoadByKey();
					}

					if ( value is string ) 
					{
						if ( (string)value != this._assetAddressBaseData.ADDBY ) 
						{
							this._assetAddressBaseData.SetDirty("ADDBY");
							this._assetAddressBaseData.ADDBY = (string)value;
							this.InternalOnPropertyChanged("ADDBY" , this._assetAddressBaseData.ADDBY);
						}

						if ( IsEmptyValue( value ) ) 
						{
							this._assetAddressBaseData.SetNull("ADDBY");
						} 
						else 
						{
							this._assetAddressBaseData.SetNotNull("ADDBY");
						}
					}  
					else 
					{
						res = new Result( ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
					}
					break;
				case "ADDDTTM":
					if ( this.CanAutoLoad( name ) ) 
					{
						this.LoadByKey();
					}

					if ( value is DateTime ) 
					{
						if ( (DateTime)value != this._assetAddressBaseData.ADDDTTM ) 
						{
							this._assetAddressBaseData.SetDirty("ADDDTTM");
							this._assetAddressBaseData.ADDDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM" , this._assetAddressBaseData.ADDDTTM);
						}

						if ( IsEmptyValue( value ) ) 
						{
							this._assetAddressBaseData.SetNull("ADDDTTM");
						} 
						else 
						{
							this._assetAddressBaseData.SetNotNull("ADDDTTM");
						}
					}  
					else 
					{
						res = new Result( ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) } ) );
					}
					break;
				case "DELFLAG":
					if ( this.CanAutoLoad( name ) ) 
					{
						this.LoadByKey();
					}

					if ( value is string ) 
					{
						if ( (string)value != this._assetAddressBaseData.DELFLAG ) 
						{
							this._assetAddressBaseData.SetDirty("DELFLAG");
							this._assetAddressBaseData.DELFLAG = (string)value;
							this.InternalOnPropertyChanged("DELFLAG" , this._assetAddressBaseData.DELFLAG);
						}

						if ( IsEmptyValue( value ) ) 
						{
							this._assetAddressBaseData.SetNull("DELFLAG");
						} 
						else 
						{
							this._assetAddressBaseData.SetNotNull("DELFLAG");
						}
					}  
					else 
					{
						res = new Result( ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
					}
					break;
				case "DISTFROMFT":
					if ( this.CanAutoLoad( name ) ) 
					{
						this.LoadByKey();
					}

					if ( value is double ) 
					{
						if ( (double)value != this._assetAddressBaseData.DISTFROMFT ) 
						{
							this._assetAddressBaseData.SetDirty("DISTFROMFT");
							this._assetAddressBaseData.DISTFROMFT = (double)value;
							this.InternalOnPropertyChanged("DISTFROMFT" , this._assetAddressBaseData.DISTFROMFT);
						}

						if ( IsEmptyValue( value ) ) 
						{
							this._assetAddressBaseData.SetNull("DISTFROMFT");
						} 
						else 
						{
							this._assetAddressBaseData.SetNotNull("DISTFROMFT");
						}
					}  
					else 
					{
						res = new Result( ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) } ) );
					}
					break;
				case "DISTFROMM":
					if ( this.CanAutoLoad( name ) ) 
					{
						this.LoadByKey();
					}

					if ( value is double ) 
					{
						if ( (double)value != this._assetAddressBaseData.DISTFROMM ) 
						{
							this._assetAddressBaseData.SetDirty("DISTFROMM");
							this._assetAddressBaseData.DISTFROMM = (double)value;
							this.InternalOnPropertyChanged("DISTFROMM" , this._assetAddressBaseData.DISTFROMM);
						}

						if ( IsEmptyValue( value ) ) 
						{
							this._assetAddressBaseData.SetNull("DISTFROMM");
						} 
						else 
						{
							this._assetAddressBaseData.SetNotNull("DISTFROMM");
						}
					}  
					else 
					{
						res = new Result( ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) } ) );
					}
					break;
				case "DISTTOFT":
					if ( this.CanAutoLoad( name ) ) 
					{
						this.LoadByKey();
					}

					if ( value is double ) 
					{
						if ( (double)value != this._assetAddressBaseData.DISTTOFT ) 
						{
							this._assetAddressBaseData.SetDirty("DISTTOFT");
							this._assetAddressBaseData.DISTTOFT = (double)value;
							this.InternalOnPropertyChanged("DISTTOFT" , this._assetAddressBaseData.DISTTOFT);
						}

						if ( IsEmptyValue( value ) ) 
						{
							this._assetAddressBaseData.SetNull("DISTTOFT");
						} 
						else 
						{
							this._assetAddressBaseData.SetNotNull("DISTTOFT");
						}
					}  
					else 
					{
						res = new Result( ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) } ) );
					}
					break;
				case "DISTTOM":
					if ( this.CanAutoLoad( name ) ) 
					{
						this.LoadByKey();
					}

					if ( value is double ) 
					{
						if ( (double)value != this._assetAddressBaseData.DISTTOM ) 
						{
							this._assetAddressBaseData.SetDirty("DISTTOM");
							this._assetAddressBaseData.DISTTOM = (double)value;
							this.InternalOnPropertyChanged("DISTTOM" , this._assetAddressBaseData.DISTTOM);
						}

						if ( IsEmptyValue( value ) ) 
						{
							this._assetAddressBaseData.SetNull("DISTTOM");
						} 
						else 
						{
							this._assetAddressBaseData.SetNotNull("DISTTOM");
						}
					}  
					else 
					{
						res = new Result( ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) } ) );
					}
					break;
				case "MODBY":
					if ( this.CanAutoLoad( name ) ) 
					{
						this.LoadByKey();
					}

					if ( value is string ) 
					{
						if ( (string)value != this._assetAddressBaseData.MODBY ) 
						{
							this._assetAddressBaseData.SetDirty("MODBY");
							this._assetAddressBaseData.MODBY = (string)value;
							this.InternalOnPropertyChanged("MODBY" , this._assetAddressBaseData.MODBY);
						}

						if ( IsEmptyValue( value ) ) 
						{
							this._assetAddressBaseData.SetNull("MODBY");
						} 
						else 
						{
							this._assetAddressBaseData.SetNotNull("MODBY");
						}
					}  
					else 
					{
						res = new Result( ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
					}
					break;
				case "MODDTTM":
					if ( this.CanAutoLoad( name ) ) 
					{
						this.LoadByKey();
					}

					if ( value is DateTime ) 
					{
						if ( (DateTime)value != this._assetAddressBaseData.MODDTTM ) 
						{
							this._assetAddressBaseData.SetDirty("MODDTTM");
							this._assetAddressBaseData.MODDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM" , this._assetAddressBaseData.MODDTTM);
						}

						if ( IsEmptyValue( value ) ) 
						{
							this._assetAddressBaseData.SetNull("MODDTTM");
						} 
						else 
						{
							this._assetAddressBaseData.SetNotNull("MODDTTM");
						}
					}  
					else 
					{
						res = new Result( ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) } ) );
					}
					break;

				default:
					res = base.SetDataValue( name, value );
					break;
			}

			return res;
		}

		/// <summary>
		/// Override the base method here to specify defaults.
		/// </summary>
		public override void SetDefaultValues() 
		{
			this._assetAddressBaseData.ADDBY = NullDefault.StringDefault;
			this._assetAddressBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._assetAddressBaseData.ADDRKEY = NullDefault.IntDefault;
			this._assetAddressBaseData.ADDRQUAL = NullDefault.StringDefault;
			this._assetAddressBaseData.COMPADDKEY = NullDefault.IntDefault;
			this._assetAddressBaseData.COMPKEY = NullDefault.IntDefault;
			this._assetAddressBaseData.COMPTYPE = NullDefault.IntDefault;
			this._assetAddressBaseData.DELFLAG = NullDefault.StringDefault;
			this._assetAddressBaseData.DISTFROMFT = NullDefault.DoubleDefault;
			this._assetAddressBaseData.DISTFROMM = NullDefault.DoubleDefault;
			this._assetAddressBaseData.DISTTOFT = NullDefault.DoubleDefault;
			this._assetAddressBaseData.DISTTOM = NullDefault.DoubleDefault;
			this._assetAddressBaseData.MODBY = NullDefault.StringDefault;
			this._assetAddressBaseData.MODDTTM = NullDefault.DateTimeDefault;

			// Call the base class to do its work
			base.SetDefaultValues();
		}
		#endregion

		#region CollectionData class
		/// <summary>
		/// Holds the underlying column values of an AssetAddress record
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class AssetAddressBaseData : ComponentData<AssetAddressBaseData>
		{
			/// <summary>
			/// Storage for the AssetAddress.AddedBy
			/// </summary>
			public string ADDBY;
			/// <summary>
			/// Storage for the AssetAddress.AddedDateTime
			/// </summary>
			public System.DateTime ADDDTTM;
			/// <summary>
			/// Storage for the AssetAddress.Address
			/// </summary>
			public int ADDRKEY;
			/// <summary>
			/// Storage for the AssetAddress.AddressQualifier
			/// </summary>
			public string ADDRQUAL;
			/// <summary>
			/// Storage for the AssetAddress.Asset
			/// </summary>
			public int COMPKEY;
			/// <summary>
			/// Storage for the AssetAddress.AssetType
			/// </summary>
			public int COMPTYPE;
			/// <summary>
			/// Storage for the AssetAddress.ComponentAddressKey
			/// </summary>
			public int COMPADDKEY;
			/// <summary>
			/// Storage for the AssetAddress.FeetFromEntity
			/// </summary>
			public double DISTFROMFT;
			/// <summary>
			/// Storage for the AssetAddress.FeetToEntity
			/// </summary>
			public double DISTTOFT;
			/// <summary>
			/// Storage for the AssetAddress.IsDeleted
			/// </summary>
			public string DELFLAG;
			/// <summary>
			/// Storage for the AssetAddress.MetersFromEntity
			/// </summary>
			public double DISTFROMM;
			/// <summary>
			/// Storage for the AssetAddress.MetersToEntity
			/// </summary>
			public double DISTTOM;
			/// <summary>
			/// Storage for the AssetAddress.LastModifiedBy
			/// </summary>
			public string MODBY;
			/// <summary>
			/// Storage for the AssetAddress.LastModifiedDateTime
			/// </summary>
			public System.DateTime MODDTTM;

			/// <summary>
			/// Defined constructor
			/// </summary>
			public AssetAddressBaseData() : base(14){}

			/// <summary>
			/// GetColumnIndex method
			/// </summary>
			/// <param name="name"></param>
			/// <returns>int</returns>
			public override int GetColumnIndex(string name)
			{
				int colIndex = -1;

				switch ( name.ToUpper() ) 
				{
					default:
						colIndex = -1;
						break;
					case "ADDBY" :
						colIndex = 0;
						break;
					case "ADDDTTM" :
						colIndex = 1;
						break;
					case "ADDRKEY" :
						colIndex = 2;
						break;
					case "ADDRQUAL" :
						colIndex = 3;
						break;
					case "COMPADDKEY" :
						colIndex = 4;
						break;
					case "COMPKEY" :
						colIndex = 5;
						break;
					case "COMPTYPE" :
						colIndex = 6;
						break;
					case "DELFLAG" :
						colIndex = 7;
						break;
					case "DISTFROMFT" :
						colIndex = 8;
						break;
					case "DISTFROMM" :
						colIndex = 9;
						break;
					case "DISTTOFT" :
						colIndex = 10;
						break;
					case "DISTTOM" :
						colIndex = 11;
						break;
					case "MODBY" :
						colIndex = 12;
						break;
					case "MODDTTM" :
						colIndex = 13;
						break;
				}

				return colIndex;
			}

			/// <summary>
			/// Copies the data of one instance into another.
			/// </summary>
			/// <param name="from">Source of the data</param>
			/// <param name="to">Destination</param>
			protected override void Copy(AssetAddressBaseData from, AssetAddressBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ADDRKEY = from.ADDRKEY;
				to.ADDRQUAL = from.ADDRQUAL;
				to.COMPADDKEY = from.COMPADDKEY;
				to.COMPKEY = from.COMPKEY;
				to.COMPTYPE = from.COMPTYPE;
				to.DELFLAG = from.DELFLAG;
				to.DISTFROMFT = from.DISTFROMFT;
				to.DISTFROMM = from.DISTFROMM;
				to.DISTTOFT = from.DISTTOFT;
				to.DISTTOM = from.DISTTOM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
		#endregion		
	}
}
