using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.State;
using Welririx.Core.Security;
using Welririx.Core.Exceptions;
using Welririx.Core.Configuration;
using Welririx.Core.BatchManager;
using Welririx.Core.Data;
using Welririx.Core.Data.Factory;
using Welririx.Core.Business;
using Welririx.Core.SystemConfiguration;

namespace Welririx.AssetManagement {
		#region AssetTypeAttributeCollectionBase class

    /// <summary>
    /// AssetTypeAttributeCollectionBase provides striongly-typed access to a collection of AssetTypeAttribute objects.
    /// </summary>
		[ GeneratedCodeAttribute( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" ) ]
    public class AssetTypeAttributeCollectionBase : LinkComponentCollection, IAssetTypeAttributeCollectionBase
    {

    // Typed UnderlyingDataStore
#pragma warning disable 109
    private new AssetTypeAttributeBase.AssetTypeAttributeBaseData _assetTypeAttributeBaseData = new AssetTypeAttributeBase.AssetTypeAttributeBaseData();
#pragma warning restore 109

		#region Public constructor functions

    /// <summary>
		/// Initializes a new collection of type AssetTypeAttributeCollectionBase.
    /// </summary>
    public AssetTypeAttributeCollectionBase() :
						base()
    {
			// The table name must be set before the key columns are built, because each DBRef
			// below is created from it.
			m_sTableName = "AssetTypeAttribute";

				//For the database requries
				KeyColumns.Add(new DBRef(m_sTableName,"COMPTYPE"));
				KeyColumns.Add(new DBRef(m_sTableName,"ATTRIBUTEKEY"));
				// Each parent linkage maps a local column to a parent column and names the
				// property that carries it, so COMPTYPE is exposed as AssetType.
				ParentLinkages.Add(new DBParentLinkage("COMPTYPE","COMPTYPE","COMPTYPE"));
				// The ATTRIBUTEKEY linkage is carried by the Attribute property.
				ParentLinkages.Add(new DBParentLinkage("ATTRIBUTEKEY","ATTRIBUTEKEY","Attribute"));
				// Defaults are applied last, after the keys and linkages exist, so the data store
				// starts with every field at its null default.
				SetDefaultValues();


    } // public constructor AssetTypeAttributeCollectionBase

    /// <summary>
    /// Constructs an collection of type AssetTypeAttributeCollectionBase, that use serialization
    /// </summary>
    /// <param name="info">parameter for serialization</param>
    /// <param name="context">parameter for serialization</param>
    public AssetTypeAttributeCollectionBase(
				SerializationInfo info,
				StreamingContext context) : 
						base ( info, context )
    {
			// The serialization constructor repeats the same setup as the default constructor; the
			// two must stay in step or deserialized collections will have different keys.
			m_sTableName = "AssetTypeAttribute";

				//For the database requries
				KeyColumns.Add(new DBRef(m_sTableName,"COMPTYPE"));
				KeyColumns.Add(new DBRef(m_sTableName,"ATTRIBUTEKEY"));
				ParentLinkages.Add(new DBParentLinkage("COMPTYPE","COMPTYPE","COMPTYPE"));
				ParentLinkages.Add(new DBParentLinkage("ATTRIBUTEKEY","ATTRIBUTEKEY","Attribute"));


				// This resets the typed data store after base deserialization has run.
				SetDefaultValues();
    } // AssetTypeAttributeCollectionBase constructor
		#endregion

    #region Public properties

    /// <summary>
    /// Returns a fully qualifed type name, eg. Parent.Child, where Parent is always an aggregate root,
    /// </summary>
    protected override string ChildMoniker
    {
      get
      {
        // The moniker names the child component type that this collection holds.
        return "Welririx.AssetManagement.AssetTypeAttribute";
      }
    }

		public virtual int AssetType
		{
			get { return _assetTypeAttributeBaseData.COMPTYPE; }
			set 
			{
				bool changedFlag = false;
				bool requireNotifyParent = false;

					// Compare against the stored value before overwriting it; otherwise the change
					// would never be detected.
					if (_assetTypeAttributeBaseData.COMPTYPE != value)
					{
						_assetTypeAttributeBaseData.SetDirty("COMPTYPE");
						changedFlag = true;
						// A key change invalidates validation and the loaded state, so the link
						// must be checked and loaded again.
						this.IsValid = false;
						this.IsLoaded = false;
						requireNotifyParent = true;
					}
					// An empty value is stored as NullDefault.IntDefault and flagged null, so the
					// getter returns the default rather than the value passed in.
					if (Component.IsEmptyValue(value))
					{
						_assetTypeAttributeBaseData.SetNull("COMPTYPE");
						_assetTypeAttributeBaseData.COMPTYPE = NullDefault.IntDefault;
					} else { 
						_assetTypeAttributeBaseData.SetNotNull("COMPTYPE");
						_assetTypeAttributeBaseData.COMPTYPE = value;
					}

				// The parent is told only after the new value is stored, so it sees the updated
				// key.
				if (requireNotifyParent)
				{
						NotifyParent();
				}

				if (changedFlag)
				{
					// The event reports the stored value, which is IntDefault when an empty value
					// was set.
					InternalOnPropertyChanged("COMPTYPE", _assetTypeAttributeBaseData.COMPTYPE);
				}
			}
		}
		
		public virtual int Attribute
		{
			get { return _assetTypeAttributeBaseData.ATTRIBUTEKEY; }
			set 
			{
				bool changedFlag = false;
				bool requireNotifyParent = false;

					// This follows the same rules as AssetType: detect the change first, then
					// store the value or its null default.
					if (_assetTypeAttributeBaseData.ATTRIBUTEKEY != value)
					{
						_assetTypeAttributeBaseData.SetDirty("ATTRIBUTEKEY");
						changedFlag = true;
						this.IsValid = false;
						this.IsLoaded = false;
						requireNotifyParent = true;
					}
					if (Component.IsEmptyValue(value))
					{
						_assetTypeAttributeBaseData.SetNull("ATTRIBUTEKEY");
						_assetTypeAttributeBaseData.ATTRIBUTEKEY = NullDefault.IntDefault;
					} else { 
						_assetTypeAttributeBaseData.SetNotNull("ATTRIBUTEKEY");
						_assetTypeAttributeBaseData.ATTRIBUTEKEY = value;
					}

				if (requireNotifyParent)
				{
						NotifyParent();
				}

				if (changedFlag)
				{
					InternalOnPropertyChanged("ATTRIBUTEKEY", _assetTypeAttributeBaseData.ATTRIBUTEKEY);
				}
			}
		}
		
    /// <summary>
    /// Returns the license for the Component.
    /// </summary>
    public override string SystemLicense
    {
			// This license area name is what gates access to the component.
			get { return "Asset Management"; }
    }


    /// <summary>
    /// Returns the UnderlyingDataStore interface used by the component for default data access.
    /// </summary>
    [ClientVisibility( ClientVisibility.VisibilityLevel.Internal )]
    public override IComponentData UnderlyingDataStore
    {
      get { return _assetTypeAttributeBaseData; }
    }

    #endregion

    #region Public Functions

    /// <summary>
    /// Gets an unprotected value from the component.
    /// </summary>
    /// <param name="name">Data dictionary name of the field.</param>
    /// <returns>The value requested.</returns>
    public override object GetDataValue(string name )
    {
      object o = null;

      // Field names match without regard to case, and a null name throws here.
      switch(name.ToUpper())
      {
			case "ATTRIBUTEKEY":
				o = _assetTypeAttributeBaseData.ATTRIBUTEKEY;
        break;

			case "COMPTYPE":
				o = _assetTypeAttributeBaseData.COMPTYPE;
        break;

      default:
        // Names not handled here fall through to the base component's fields.
        o = base.GetDataValue(name);
        break;
      } // switch

      return o;
    } // public void GetDataValue

    /// <summary>
    /// Returns the schema for the local table as a static method.
    /// </summary>
    /// <param name = "oTable">The schema that will be returned</param>
    /// <returns>>Database Call Result</returns>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
        return AssetTypeAttributeBase.GetSchemaTable(out oTable);
    } // public GetSchemaTable

    /// <summary>
    /// Gets the schema for the local table.
    /// </summary>
    /// <param name="oTable">A SchemaTable object containing the table schema.</param>
    /// <returns>Database Call Result</returns>
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      // The out parameter is assigned up front, as C# requires, before the static call fills it.
      oTable = null;
      return AssetTypeAttributeBase.GetSchemaTable(out oTable);
    }
		
		    /// <summary>
    /// Sets the value in the component.
    /// </summary>
    /// <param name="name">Data dictionary name of the field.</param>
    /// <param name="value">The new value.</param>
    /// <returns>Result Code and Description if the set fails.</returns>
    public override Result SetDataValue(string name, object value)
    {
      Result oResult = Result.Success;

      switch(name.ToUpper())
			{
			
			case "ATTRIBUTEKEY":

				// Only a boxed Int32 is accepted, so a long, a short or null fails with error
				// 28011 rather than being converted.
				if (value is System.Int32)
				{
					// Unlike the property setter, the value is stored as given, and the null flag
					// is set separately below.
					if ((int)value != _assetTypeAttributeBaseData.ATTRIBUTEKEY)
					{
						_assetTypeAttributeBaseData.SetDirty("ATTRIBUTEKEY");
						IsValid = false;
						IsLoaded = false;
						_assetTypeAttributeBaseData.ATTRIBUTEKEY = (System.Int32)value;
						NotifyParent();
						InternalOnPropertyChanged("ATTRIBUTEKEY", _assetTypeAttributeBaseData.ATTRIBUTEKEY);
					}
					// The null flag is updated even when the value did not change, so setting the
					// same empty value still marks the field null.
					if (Component.IsEmptyValue(value))
					{
						 _assetTypeAttributeBaseData.SetNull("ATTRIBUTEKEY");
					} else {
						_assetTypeAttributeBaseData.SetNotNull("ATTRIBUTEKEY");
					}
				}
				else
				{
					// Convert.ToString turns a null value into an empty string for the message.
					oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.Int32", Convert.ToString(value)));
				}

				break;
			case "COMPTYPE":

				if (value is System.Int32)
				{
					// This follows the same rules as the ATTRIBUTEKEY case.
					if ((int)value != _assetTypeAttributeBaseData.COMPTYPE)
					{
						_assetTypeAttributeBaseData.SetDirty("COMPTYPE");
						IsValid = false;
						IsLoaded = false;
						_assetTypeAttributeBaseData.COMPTYPE = (System.Int32)value;
						NotifyParent();
						InternalOnPropertyChanged("COMPTYPE", _assetTypeAttributeBaseData.COMPTYPE);
					}
					if (Component.IsEmptyValue(value))
					{
						 _assetTypeAttributeBaseData.SetNull("COMPTYPE");
					} else {
						_assetTypeAttributeBaseData.SetNotNull("COMPTYPE");
					}
				}
				else
				{
					oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.Int32", Convert.ToString(value)));
				}

				break;
        default:
          // Unknown names are delegated to the base, whose Result is returned unchanged.
          oResult = base.SetDataValue(name, value);
          break;
			} // switch
      return oResult;
		} // Result SetDataValue


    /// <summary>
    /// Sets defaults that are specified for each data element.
    /// </summary>
    public override void SetDefaultValues()
    {
			// Audit fields reset together with the keys, so a fresh or reset collection has no
			// user or timestamp.
			_assetTypeAttributeBaseData.ADDBY = NullDefault.StringDefault;
			_assetTypeAttributeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetTypeAttributeBaseData.ATTRIBUTEKEY = NullDefault.IntDefault;
			_assetTypeAttributeBaseData.COMPTYPE = NullDefault.IntDefault;
			_assetTypeAttributeBaseData.MODBY = NullDefault.StringDefault;
			_assetTypeAttributeBaseData.MODDTTM = NullDefault.DateTimeDefault;
      // The base defaults run after the typed fields are set.
      base.SetDefaultValues();
    } // public void SetDefaultValues

    #endregion

    }  // public class AssetTypeAttributeCollectionBase

		#endregion

		#region AssetTypeAttributeCollection class

    /// <summary>
    /// AssetTypeAttributeCollection provides striongly-typed access to a collection of components.
    /// </summary>
    [ Serializable ]
    public class AssetTypeAttributeCollection : AssetTypeAttributeCollectionBase, IAssetTypeAttributeCollection
    {
		#region Public constructor functions

    /// <summary>
    /// Initializes a new collection of type AssetTypeAttributeCollection.
    /// </summary>
    public AssetTypeAttributeCollection() :
						base()
    {
    } // public constructor AssetTypeAttributeCollection

    /// <summary>
    /// Constructs an collection of type AssetTypeAttributeCollection, that use serialization
    /// </summary>
    /// <param name="info">parameter for serialization</param>
    /// <param name="context">parameter for serialization</param>
    public AssetTypeAttributeCollection(
				SerializationInfo info,
				StreamingContext context) : 
						base ( info, context )
    {
    } // AssetTypeAttributeCollection constructor
		#endregion

    }  // public class AssetTypeAttributeCollection

		#endregion
}
