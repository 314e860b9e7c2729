namespace Welririx.AssetManagement 
{
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Data;
	using Welririx.Core.Data.SchemaBuilding;
	using Welririx.Core.Resources;
	using Welririx.Core.Utilities;
	using Welririx.Core.Data.Paging;
	using Welririx.Core.Business;
	using Welririx.GISLib;
	using Result=Welririx.Core.Result;
	using Component=Welririx.Core.Business.Component;

	/// <summary>
	/// This <code>AssetGroupItemCollectionBase</code> type provides strong collection based operations
	/// against the <code>GRPCOMP</code> table in the <code>database</code> <code></code>. 
	/// </summary>
	///
	[GeneratedCode("Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class AssetGroupItemCollectionBase : Welririx.Core.Business.ComponentCollection, IAssetGroupItemCollectionBase
	{
		#region Class Constructors
		/// <summary>
		/// Instantiates a <code>AssetGroupItemCollectionBase</code> collection.
		/// </summary>
		///
		public AssetGroupItemCollectionBase()  
		{
			this.m_sTableName = "GRPCOMP";

			//
			// Primary Key Columns
			//
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "GROUPITEMKEY"));

			//
			// Table Linkages
			//
			this.ParentLinkages.Add(new DBParentLinkage(
					"COMPKEY",
					"COMPKEY",
					"COMP"));		this.ParentLinkages.Add(new DBParentLinkage(
					"GROUPKEY",
					"GROUPKEY",
					"ASSETGRP"));

			// Set Property defaults
			this.SetDefaultValues();
		}

		/// <summary>
		/// Instantiates a <code>AssetGroupItemCollectionBase</code> collection.
		/// </summary>
		/// <param name="info"> SerializationInfo instance holding the stored data for the collection.</param>
		/// <param name="context"> StreamingContext instance for the collections streaming context.</param>

		public AssetGroupItemCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
			this.m_sTableName = "GRPCOMP";

			//
			// Primary Key Columns
			//
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "GROUPITEMKEY"));

			//
			// Table Linkages
			//
			this.ParentLinkages.Add(new DBParentLinkage(
					"COMPKEY",
					"COMPKEY",
					"COMP"));		this.ParentLinkages.Add(new DBParentLinkage(
					"GROUPKEY",
					"GROUPKEY",
					"ASSETGRP"));

			// Set Property defaults
			this.SetDefaultValues();
		}
		#endregion

		/// <summary>
		/// Return the specific ChildMoniker for use by the Framework
		/// </summary>
		///
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.AssetGroupItem";
			}
		}

		#region Class Property Declarations


		/// <summary>
		/// Gets or sets the value of the <code>Asset</code> property in the instance collection.
		/// </summary>
		///
		/// <value>
		/// The <code>Asset</code> property persists to the <code>COMPKEY</code> column in the database.
		/// This is a <code>num</code>, mapping to the .NET data type <code>System.Int32</code>.
		/// </value>
		/// 
		public virtual int Asset
		{  
			get
			{
				if ( CanAutoLoad("COMPKEY") ) this.LoadByKey();

				return this._assetGroupItemBaseData.COMPKEY;
			}
			set
			{
				if ( this.CanAutoLoad("COMPKEY") ) this.LoadByKey();

				bool assigned = false;
                
				if (this._assetGroupItemBaseData.COMPKEY != value)
				{
					this._assetGroupItemBaseData.SetDirty("COMPKEY");
					assigned = true;	
				}
						
				if(Component.IsEmptyValue(value))
				{
					this._assetGroupItemBaseData.SetNull("COMPKEY");
					this._assetGroupItemBaseData.COMPKEY = NullDefault.IntDefault;
				}
				else
				{
					this._assetGroupItemBaseData.SetNotNull("COMPKEY");
					this._assetGroupItemBaseData.COMPKEY = value;
				}
				if (assigned)
					base.InternalOnPropertyChanged("COMPKEY", this._assetGroupItemBaseData.COMPKEY); 		
			}
		}


		/// <summary>
		/// Gets or sets the value of the <code>AssetGroup</code> property in the instance collection.
		/// </summary>
		///
		/// <value>
		/// The <code>AssetGroup</code> property persists to the <code>GROUPKEY</code> column in the database.
		/// This is a <code>num</code>, mapping to the .NET data type <code>System.Int32</code>.
		/// </value>
		/// 
		public virtual int AssetGroup
		{  
			get
			{
				if ( CanAutoLoad("GROUPKEY") ) this.LoadByKey();

				return this._assetGroupItemBaseData.GROUPKEY;
			}
			set
			{
				if ( this.CanAutoLoad("GROUPKEY") ) this.LoadByKey();

				bool assigned = false;
                
				if (this._assetGroupItemBaseData.GROUPKEY != value)
				{
					this._assetGroupItemBaseData.SetDirty("GROUPKEY");
					assigned = true;	
				}
						
				if(Component.IsEmptyValue(value))
				{
					this._assetGroupItemBaseData.SetNull("GROUPKEY");
					this._assetGroupItemBaseData.GROUPKEY = NullDefault.IntDefault;
				}
				else
				{
					this._assetGroupItemBaseData.SetNotNull("GROUPKEY");
					this._assetGroupItemBaseData.GROUPKEY = value;
				}
				if (assigned)
					base.InternalOnPropertyChanged("GROUPKEY", this._assetGroupItemBaseData.GROUPKEY); 		
			}
		}


		/// <summary>
		/// Gets or sets the value of the <code>GroupItemKey</code> property in the instance collection.
		/// </summary>
		///
		/// <value>
		/// The <code>GroupItemKey</code> property persists to the <code>GROUPITEMKEY</code> column in the database.
		/// This is a <code>sqlid</code>, mapping to the .NET data type <code>System.Int32</code>.
		/// </value>
		/// 
		public virtual int GroupItemKey
		{  
			get
			{

				return this._assetGroupItemBaseData.GROUPITEMKEY;
			}
			set
			{
				bool isDirty = false;
				bool assigned = false;
                
				if (this._assetGroupItemBaseData.GROUPITEMKEY != value)
				{
					this._assetGroupItemBaseData.SetDirty("GROUPITEMKEY");
					assigned = true;

					this.IsValid = false;
					this.IsLoaded = false;

					isDirty = true;	
				}
						
				if(Component.IsEmptyValue(value))
				{
					this._assetGroupItemBaseData.SetNull("GROUPITEMKEY");
					this._assetGroupItemBaseData.GROUPITEMKEY = NullDefault.IntDefault;
				}
				else
				{
					this._assetGroupItemBaseData.SetNotNull("GROUPITEMKEY");
					this._assetGroupItemBaseData.GROUPITEMKEY = value;
				}
    

				if (isDirty) 
					this.NotifyParent();

				if (assigned)
					base.InternalOnPropertyChanged("GROUPITEMKEY", this._assetGroupItemBaseData.GROUPITEMKEY); 		
			}
		}

		#endregion
			
		#region Functional Overrides

		/// <summary>
		/// This method always returns <code>Asset Management</code>, which is the 
		/// expected license for this type
		/// </summary>
		/// <value>String</value>
		///
		public override string SystemLicense
		{
			get
			{
				return "Asset Management";
			}
		}

		/// <summary>
		/// This method always returns the <code>UnderlyingData</code> object reflecting
		/// the required data for this instance.
		/// </summary>
		/// <value>IComponentData</value>
		/// 
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._assetGroupItemBaseData;
			}
		}

        /// <summary>
        /// Gets the named data for the collection.  Keys handled here are:
        /// COMPKEY
        /// GROUPITEMKEY
        /// GROUPKEY
        /// </summary>
        /// <param name="name"> Name of the data to be retrieved</param>
        /// <returns> Data requested</returns>
        public override object GetDataValue(string name)
		{
			object result = null;
			switch (name.ToUpper())
			{
				case "COMPKEY":
					if ( this.CanAutoLoad(name) ) this.LoadByKey();

					result = this._assetGroupItemBaseData.COMPKEY;
					break;			
	
				case "GROUPITEMKEY":
					result = this._assetGroupItemBaseData.GROUPITEMKEY;
					break;			
	
				case "GROUPKEY":
					if ( this.CanAutoLoad(name) ) this.LoadByKey();

					result = this._assetGroupItemBaseData.GROUPKEY;
					break;			
	
				default:
					result = base.GetDataValue(name);
					break;
			}
			return result;
		}

		/// <summary>
		/// Returns a standard schema table for the component that can then be used to build output for
		/// generic components like authoring.  This method is idempotent, and will always return the same
		/// schema table for a given component.
		/// </summary>
		/// <param name="oTable">
		/// Reference to a variable holding the component schema table
		/// </param>
		/// <returns>
		/// If the service is able to provide a schema table, it will return a result set to isSuccess.
		/// Otherwise, noDataFound or other appropriate result will be returned.
		/// </returns>
		///
		new public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AssetGroupItemBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This method is path agnostic, and will return the default AUTH schema table
		/// for this object.  To get the overriden version, clients will need to call
		/// the static version of the method, referencing the actual class
		/// </summary>
		/// <param name="oTable">
		/// Reference to a variable holding the component schema table
		/// </param>
		/// <returns>Result indicating success or other status</returns>
		///
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return AssetGroupItemBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the named data for the Collection.  Keys handled here are:
		/// COMPKEY
		/// GROUPITEMKEY
		/// GROUPKEY
		/// </summary>
		/// <param name="name"> Name of the data to be set</param>
		/// <param name="value"> Data to set.</param>
		/// <returns>Result indicating success or other status.</returns>
		///
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "COMPKEY":
				
				if (this.CanAutoLoad(name)) this.LoadByKey();

					if (value is System.Int32) 
					{
						if ((int) value != this._assetGroupItemBaseData.COMPKEY) 
						{
							this._assetGroupItemBaseData.SetDirty("COMPKEY");
							this._assetGroupItemBaseData.COMPKEY = (int) value;							
							base.InternalOnPropertyChanged("COMPKEY", this._assetGroupItemBaseData.COMPKEY); 		
						}
	
						if(Component.IsEmptyValue(value))
						{
							this._assetGroupItemBaseData.SetNull("COMPKEY");
						}
						else
						{
							this._assetGroupItemBaseData.SetNotNull("COMPKEY");
						}
					}
					else
						result = new Result(
								1090021003,
								ResultSeverity.Error,
								this.LoadLocalString(
									"Component_ErrorInvalidValue",
									new object[] {
										(string)name,
										"System.Int32",
										System.Convert.ToString(value)}));
					break;

				case "GROUPITEMKEY":
				

					if (value is System.Int32) 
					{
						if ((int) value != this._assetGroupItemBaseData.GROUPITEMKEY) 
						{
							this._assetGroupItemBaseData.SetDirty("GROUPITEMKEY");

							this.IsValid = false;
							this.IsLoaded = false;
	
							this._assetGroupItemBaseData.GROUPITEMKEY = (int) value;							

							this.NotifyParent();

							base.InternalOnPropertyChanged("GROUPITEMKEY", this._assetGroupItemBaseData.GROUPITEMKEY); 		
						}
	
						if(Component.IsEmptyValue(value))
						{
							this._assetGroupItemBaseData.SetNull("GROUPITEMKEY");
						}
						else
						{
							this._assetGroupItemBaseData.SetNotNull("GROUPITEMKEY");
						}
					}
					else
						result = new Result(
								1090021003,
								ResultSeverity.Error,
								this.LoadLocalString(
									"Component_ErrorInvalidValue",
									new object[] {
										(string)name,
										"System.Int32",
										System.Convert.ToString(value)}));
					break;

				case "GROUPKEY":
				
				if (this.CanAutoLoad(name)) this.LoadByKey();

					if (value is System.Int32) 
					{
						if ((int) value != this._assetGroupItemBaseData.GROUPKEY) 
						{
							this._assetGroupItemBaseData.SetDirty("GROUPKEY");
							this._assetGroupItemBaseData.GROUPKEY = (int) value;							
							base.InternalOnPropertyChanged("GROUPKEY", this._assetGroupItemBaseData.GROUPKEY); 		
						}
	
						if(Component.IsEmptyValue(value))
						{
							this._assetGroupItemBaseData.SetNull("GROUPKEY");
						}
						else
						{
							this._assetGroupItemBaseData.SetNotNull("GROUPKEY");
						}
					}
					else
						result = new Result(
								1090021003,
								ResultSeverity.Error,
								this.LoadLocalString(
									"Component_ErrorInvalidValue",
									new object[] {
										(string)name,
										"System.Int32",
										System.Convert.ToString(value)}));
					break;

				default:
					result = base.SetDataValue(name, value);
					break;
			}	
			return result;
		}

		#endregion

		#region Defaults Overrides
		/// <summary>
		/// Sets the component's default property values.  Because collection does not have a default row, sets then the 
		/// default for the components contained underneath
		/// </summary>
		///
		public override void SetDefaultValues()
		{
			this._assetGroupItemBaseData.ADDBY = NullDefault.StringDefault;
			this._assetGroupItemBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._assetGroupItemBaseData.COMPKEY = NullDefault.IntDefault;
			this._assetGroupItemBaseData.DISTFROMFT = 0;
			this._assetGroupItemBaseData.DISTFROMM = NullDefault.DoubleDefault;
			this._assetGroupItemBaseData.DISTTOFT = 0;
			this._assetGroupItemBaseData.DISTTOM = NullDefault.DoubleDefault;
			this._assetGroupItemBaseData.GROUPITEMKEY = NullDefault.IntDefault;
			this._assetGroupItemBaseData.GROUPKEY = NullDefault.IntDefault;
			this._assetGroupItemBaseData.INDEXNO = NullDefault.IntDefault;
			this._assetGroupItemBaseData.MODBY = NullDefault.StringDefault;
			this._assetGroupItemBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._assetGroupItemBaseData.RWFEATUREKEY = (int)1;
			this._assetGroupItemBaseData.RWFEATURETYPE = (short)-1;
			this._assetGroupItemBaseData.RWROWP = NullDefault.StringDefault;

			base.SetDefaultValues();
		}
		#endregion
    #region Local Data
    private AssetGroupItemBase.AssetGroupItemBaseData _assetGroupItemBaseData = 
                new AssetGroupItemBase.AssetGroupItemBaseData();
    #endregion

	}
}
