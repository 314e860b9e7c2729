/*
 * Maps one row of the ASSETSEGMENTDEFNCRIT table onto a business component. Column values live in
 * a nested data object. They are read and written through typed properties and through the
 * name-based GetDataValue and SetDataValue, which share one pattern: load lazily through
 * CanAutoLoad and LoadByKey, mark the column dirty only on a real change, keep a per-column null
 * flag, and raise a property-changed notification. The ASSETSEGMENTDEFNKEY and COMPTYPE columns
 * are also exposed as child components; CheckChildrenInDatabase checks them during save and copies
 * their keys back. Static members build the table's schema description once under a lock and add
 * its two foreign-key relations to a shared pool.
 */
using System;
using System.Data.Common;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Serialization.Configuration;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Schema;
using Welririx.Core.Utility;
using Welririx.Core.Logging;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Abstract base for the component whose schema moniker is
	/// Welririx.AssetManagement.AssetSegmentDefinitionCriteria. The constructors register the
	/// table, its single key column and the parent link, then reset the data to defaults. Every
	/// column accessor reads or writes the private data object exposed by UnderlyingDataStore.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AssetSegmentDefinitionCriteriaBase : Welririx.Core.Business.Component, IAssetSegmentDefinitionCriteriaBase
	{
		// This is the schema table which is updated everytime the code generator creates a new file.
		// This is checked when loading the component from the database to verify that the schema of
		// what is in the database matches what the API is expecting.
		protected static SchemaTable m_SchemaTable;

		// Underlying data store specific to this class
		private AssetSegmentDefinitionCriteriaBaseData _assetSegmentDefinitionCriteriaBaseData = new AssetSegmentDefinitionCriteriaBaseData();

		/// <summary>
		/// Holds the raw column values of one row in public fields. It inherits the dirty and null
		/// bookkeeping that the accessors drive through SetDirty, SetNull and SetNotNull. Field
		/// values alone do not show whether a column is null.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class AssetSegmentDefinitionCriteriaBaseData : ComponentData<AssetSegmentDefinitionCriteriaBaseData>
		{
			/// <summary>
			/// The eleven fields are in alphabetical order, which is the order of the indexes 0 to
			/// 10 returned by GetColumnIndex. Adding a column means updating this list, that
			/// switch, Copy, the count passed to base, and the accessors together.
			/// </summary>
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int ASSETSEGMENTDEFNCRITKEY;
			public int ASSETSEGMENTDEFNKEY;
			public string ATTRCODE;
			public int ATTRKEY;
			public string ATTRTYPE;
			public int COMPTYPE;
			public string MODBY;
			public System.DateTime MODDTTM;
			public string UNITTYPE;

			/// <summary>
			/// The 11 passed to the base matches the number of column fields and the highest index
			/// 10 plus one.
			/// </summary>
			public AssetSegmentDefinitionCriteriaBaseData() : base(11) {}

			/// <summary>
			/// This function provides a fast way to get the index of a column in the underlying data structure.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				// Any name that matches no case keeps this value, so -1 means "not a column of
				// this table".
				int nRet = -1;

				// Upper-casing makes the lookup case-insensitive: "attrCode" becomes "ATTRCODE"
				// and returns 4. A null name throws NullReferenceException here instead of
				// returning -1.
				switch(name.ToUpper())
				{
				case "ADDBY":
					nRet = 0;
					break;
				case "ADDDTTM":
					nRet = 1;
					break;
				case "ASSETSEGMENTDEFNCRITKEY":
					nRet = 2;
					break;
				case "ASSETSEGMENTDEFNKEY":
					nRet = 3;
					break;
				case "ATTRCODE":
					nRet = 4;
					break;
				case "ATTRKEY":
					nRet = 5;
					break;
				case "ATTRTYPE":
					nRet = 6;
					break;
				case "COMPTYPE":
					nRet = 7;
					break;
				case "MODBY":
					nRet = 8;
					break;
				case "MODDTTM":
					nRet = 9;
					break;
				case "UNITTYPE":
					nRet = 10;
					break;
				}

				return nRet;
			}

			/// <summary>
			/// This function copies the contents of one struct to another.
			/// </summary>
			protected override void Copy(AssetSegmentDefinitionCriteriaBaseData from, AssetSegmentDefinitionCriteriaBaseData to)
			{
				// Assigns all eleven fields one to one. A field left out here would keep its old
				// value in the target after a copy. The int and DateTime values are copied; the
				// strings are immutable, so sharing the instance is harmless.
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ASSETSEGMENTDEFNCRITKEY = from.ASSETSEGMENTDEFNCRITKEY;
				to.ASSETSEGMENTDEFNKEY = from.ASSETSEGMENTDEFNKEY;
				to.ATTRCODE = from.ATTRCODE;
				to.ATTRKEY = from.ATTRKEY;
				to.ATTRTYPE = from.ATTRTYPE;
				to.COMPTYPE = from.COMPTYPE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.UNITTYPE = from.UNITTYPE;
			}
		}

		// Default constructor
		public AssetSegmentDefinitionCriteriaBase()
		{
			// The table name has to be set first, because the key reference on the next line is
			// built from m_sTableName.
			m_sTableName = "ASSETSEGMENTDEFNCRIT";
			// ASSETSEGMENTDEFNCRITKEY is the only key column, matching the single entry that
			// GetSchemaTable puts in PrimaryKeyColl.
			KeyColumns.Add(new DBRef(m_sTableName, @"ASSETSEGMENTDEFNCRITKEY"));

			// Setup parent linkages
			ParentLinkages.Add(new DBParentLinkage("ASSETSEGMENTDEFNKEY", "ASSETSEGMENTDEFNKEY", @"ASSETSEGMENTDEFN"));

			// Set the default values
			SetDefaultValues();
		}

		// This constructor is used during deserialization of the object.
		public AssetSegmentDefinitionCriteriaBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Repeats the default constructor's registration after base deserialization has run.
			// It then calls SetDefaultValues, which resets this class's column fields to their
			// null defaults.
			m_sTableName = "ASSETSEGMENTDEFNCRIT";
			KeyColumns.Add(new DBRef(m_sTableName, @"ASSETSEGMENTDEFNCRITKEY"));

			// Setup parent linkages
			ParentLinkages.Add(new DBParentLinkage("ASSETSEGMENTDEFNKEY", "ASSETSEGMENTDEFNKEY", @"ASSETSEGMENTDEFN"));

			// Set our data values
			SetDefaultValues();
		}

		#region Properties

		/// <summary>
		/// Database Column: ATTRKEY
		/// </summary>
		public virtual int AssetFeature
		{
			#region Get

			// Every column getter below first gives the component a chance to load its row, so
			// reading a property on an unloaded object can hit the database.
			get
			{
				// LoadByKey runs only when CanAutoLoad allows it for this column; otherwise the
				// in-memory value is returned as is.
				if (CanAutoLoad("ATTRKEY")) LoadByKey();
				return _assetSegmentDefinitionCriteriaBaseData.ATTRKEY;
			}

			#endregion

			#region Set

			// The column setters share one sequence: load, compare, mark dirty, normalise empty
			// values, store, then notify.
			set
			{
				// Loading happens before the comparison, so the new value is compared against the
				// stored row value and not against the unloaded default.
				if (CanAutoLoad("ATTRKEY")) LoadByKey();
				bool bValueChange = false;

				// The dirty flag is set only when the value differs. Assigning the current value
				// again leaves the column clean and raises no notification.
				if (_assetSegmentDefinitionCriteriaBaseData.ATTRKEY != value)
				{
					_assetSegmentDefinitionCriteriaBaseData.SetDirty("ATTRKEY");
					bValueChange = true;
				}

				// A value that IsEmptyValue treats as empty is not stored as given. The column is
				// flagged null and the field takes NullDefault.IntDefault.
				if(IsEmptyValue(value))
				{
					_assetSegmentDefinitionCriteriaBaseData.SetNull("ATTRKEY");
					_assetSegmentDefinitionCriteriaBaseData.ATTRKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetSegmentDefinitionCriteriaBaseData.SetNotNull("ATTRKEY");
					_assetSegmentDefinitionCriteriaBaseData.ATTRKEY = value;
				}

				// The notification carries the stored field value, so for an empty input listeners
				// see the null default and not the value that was passed in.
				if (bValueChange) InternalOnPropertyChanged("ATTRKEY", _assetSegmentDefinitionCriteriaBaseData.ATTRKEY);
			}

			#endregion
		}

		/// <summary>
		/// Database Column: ATTRCODE
		/// </summary>
		public virtual string AssetFeatureCode
		{
			#region Get

			get
			{
				if (CanAutoLoad("ATTRCODE")) LoadByKey();
				return _assetSegmentDefinitionCriteriaBaseData.ATTRCODE;
			}

			#endregion

			#region Set

			// Same sequence as AssetFeature, for the string column ATTRCODE; C# string != compares
			// contents, so only a different text marks it dirty.
			set
			{
				if (CanAutoLoad("ATTRCODE")) LoadByKey();
				bool bValueChange = false;

				if (_assetSegmentDefinitionCriteriaBaseData.ATTRCODE != value)
				{
					_assetSegmentDefinitionCriteriaBaseData.SetDirty("ATTRCODE");
					bValueChange = true;
				}

				// Empty strings are normalised to NullDefault.StringDefault with the null flag
				// set.
				if(IsEmptyValue(value))
				{
					_assetSegmentDefinitionCriteriaBaseData.SetNull("ATTRCODE");
					_assetSegmentDefinitionCriteriaBaseData.ATTRCODE = NullDefault.StringDefault;
				}
				else
				{
					_assetSegmentDefinitionCriteriaBaseData.SetNotNull("ATTRCODE");
					_assetSegmentDefinitionCriteriaBaseData.ATTRCODE = value;
				}

				if (bValueChange) InternalOnPropertyChanged("ATTRCODE", _assetSegmentDefinitionCriteriaBaseData.ATTRCODE);
			}

			#endregion
		}

		/// <summary>
		/// Database Column: ATTRTYPE
		/// </summary>
		public virtual FeatureType AssetFeatureType
		{
			#region Get

			// The enum is stored as a one-character string; the schema gives ATTRTYPE a length of
			// 1.
			get
			{
				if (CanAutoLoad("ATTRTYPE")) LoadByKey();
				string strRetVal=_assetSegmentDefinitionCriteriaBaseData.ATTRTYPE;
				// An empty stored string reads as FeatureType.NA. This getter dereferences the
				// string directly, so it relies on the field holding a string.
				if (strRetVal.Length==0)
					return FeatureType.NA;
				// Casts the first character's code to the enum: a stored "X" returns
				// (FeatureType)'X'. Any characters after the first are ignored.
				return (FeatureType)strRetVal[0];
			}

			#endregion

			#region Set

			// Converts the enum back to a single character string, the inverse of the getter's
			// cast.
			set
			{
				bool bValueChange = false;
				if (CanAutoLoad("ATTRTYPE")) LoadByKey();
				// The comparison uses the character form of the incoming enum, so it matches what
				// the getter would decode from the stored string.
				if (_assetSegmentDefinitionCriteriaBaseData.ATTRTYPE != ((char)value).ToString())
				{
					_assetSegmentDefinitionCriteriaBaseData.SetDirty("ATTRTYPE");
					bValueChange = true;
				}

				// NA is treated as the empty value. It stores the string null default and sets the
				// null flag instead of writing NA's character.
				if (value==FeatureType.NA)
				{
					_assetSegmentDefinitionCriteriaBaseData.SetNull("ATTRTYPE");
					_assetSegmentDefinitionCriteriaBaseData.ATTRTYPE = NullDefault.StringDefault;
				}
				else
				{
					_assetSegmentDefinitionCriteriaBaseData.SetNotNull("ATTRTYPE");
					// Stores exactly one character, the enum's underlying value cast to char.
					_assetSegmentDefinitionCriteriaBaseData.ATTRTYPE = ((char)value).ToString();
				}

				if (bValueChange) InternalOnPropertyChanged("ATTRTYPE", _assetSegmentDefinitionCriteriaBaseData.ATTRTYPE);
			}

			#endregion
		}

		/// <summary>
		/// Exposes the ASSETSEGMENTDEFNKEY column as the parent definition component, kept in the
		/// component's child store under the property name AssetSegmentDefinition.
		/// </summary>
		public virtual IAssetSegmentDefinition AssetSegmentDefinition
		{
			#region Get

			get
			{
				// The getter loads the row first so the key it pushes into or pulls from the child
				// is the persisted one.
				if (CanAutoLoad("ASSETSEGMENTDEFNKEY")) LoadByKey();
				Result oGetChildRes=null;
				IComponent oAJIBase=null;

				{
					// While the key still holds the integer null default, the getter replaces it
					// with 1, the column default in the schema, and clears the null flag. Reading
					// the property can therefore change the row's data.
					if(_assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNKEY==NullDefault.IntDefault)
					{
						_assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNKEY=1;
						_assetSegmentDefinitionCriteriaBaseData.SetNotNull("ASSETSEGMENTDEFNKEY");
					}

					// Fetches the child by type name and property name into oAJIBase; the Result
					// says whether an existing child was found or a new one was created.
					oGetChildRes=GetChild("Welririx.AssetManagement.AssetSegmentDefinition",@"AssetSegmentDefinition", ref oAJIBase, true);
					// For a freshly created child, the child receives this row's key so that it
					// refers to the same definition.
					if(oGetChildRes[0].Code==ResultCode.NewInstance)
						((IAssetSegmentDefinitionBase)(IAssetSegmentDefinition)oAJIBase).AssetSegmentDefinitionKey=_assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNKEY;
					else if(oAJIBase!=null)
					{
						// For an existing child, the child's key wins and is copied into this row.
						// The change notification is raised on every such read, even when the key
						// is unchanged.
						_assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNKEY=((IAssetSegmentDefinitionBase)(IAssetSegmentDefinition)oAJIBase).AssetSegmentDefinitionKey;
                        InternalOnPropertyChanged("ASSETSEGMENTDEFNKEY", _assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNKEY);
					}
				}

				// Returns null when GetChild left oAJIBase null.
				return (IAssetSegmentDefinition)oAJIBase;
			}

			#endregion

			#region Set

			// The setter decides dirtiness by comparing the stored key with the incoming
			// component's key, not by object identity.
			set
			{
				if (CanAutoLoad("ASSETSEGMENTDEFNKEY")) LoadByKey();
				bool bValueChange=false;

				// Dirty if null is assigned while a key is stored, or if the new component's key
				// differs from the stored one.
				if ((value==null && _assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNKEY != NullDefault.IntDefault)
					|| (value!=null && _assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNKEY != ((IAssetSegmentDefinitionBase)value).AssetSegmentDefinitionKey))
				{
					_assetSegmentDefinitionCriteriaBaseData.SetDirty("ASSETSEGMENTDEFNKEY");
					bValueChange=true;
				}

				// Null or a component with key 0 detaches the child and resets the key to 1. For
				// example, if the stored key was 7, assigning a component whose key is 0 marks the
				// column dirty and leaves 1.
				if (value==null || ((IAssetSegmentDefinitionBase)value).AssetSegmentDefinitionKey==0)
				{
					RemoveChild("Welririx.AssetManagement.AssetSegmentDefinition",@"AssetSegmentDefinition");
					_assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNKEY=1;
				}
				else
				{
					// Otherwise the component is attached as the child and its key is copied into
					// the column.
					SetChild("Welririx.AssetManagement.AssetSegmentDefinition",@"AssetSegmentDefinition", value);
					_assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNKEY = ((IAssetSegmentDefinitionBase)value).AssetSegmentDefinitionKey;
				}

				// After any assignment the key column is flagged not null, because both branches
				// store a concrete key.
				_assetSegmentDefinitionCriteriaBaseData.SetNotNull("ASSETSEGMENTDEFNKEY");

				if (bValueChange) InternalOnPropertyChanged("ASSETSEGMENTDEFNKEY", _assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNKEY);
			}

			#endregion
		}

		/// <summary>
		/// Primary key of the row; the getter never triggers a load, because loading itself depends
		/// on this key.
		/// </summary>
		public virtual int AssetSegmentDefinitionCriteriaKey
		{
			#region Get

			get
			{
				return _assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNCRITKEY;////automatic keys always exist
			}

			#endregion

			#region Set
			// Changing the key turns this object into a reference to a different row.
			set
			{
				bool bValueChange = false;
				bool bKeyChange = false;

				if (_assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNCRITKEY != value)
				{
					_assetSegmentDefinitionCriteriaBaseData.SetDirty("ASSETSEGMENTDEFNCRITKEY");
					bKeyChange = true;
					// The old data belonged to the previous key, so the object is marked neither
					// valid nor loaded.
					IsValid = false;
					IsLoaded = false;
					bValueChange = true;
				}

				// An empty key is stored as the integer null default with the null flag set, as
				// for the other int columns.
				if(IsEmptyValue(value))
				{
					_assetSegmentDefinitionCriteriaBaseData.SetNull("ASSETSEGMENTDEFNCRITKEY");
					_assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNCRITKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetSegmentDefinitionCriteriaBaseData.SetNotNull("ASSETSEGMENTDEFNCRITKEY");
					_assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNCRITKEY = value;
				}

				// The parent is notified before listeners get the property change; both flags are
				// set together, so either both run or neither does.
				if (bValueChange) NotifyParent();
				if (bKeyChange) InternalOnPropertyChanged("ASSETSEGMENTDEFNCRITKEY", _assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNCRITKEY);
			}
			#endregion
		}

		/// <summary>
		/// Exposes the COMPTYPE column as an asset type child. It follows the same get and set
		/// rules as AssetSegmentDefinition, using IAssetTypeBase.AssetType as the key.
		/// </summary>
		public virtual IAssetType AssetType
		{
			#region Get

			get
			{
				if (CanAutoLoad("COMPTYPE")) LoadByKey();
				Result oGetChildRes=null;
				IComponent oAJIBase=null;

				{
					// As with the definition key, an unset COMPTYPE becomes 1 on read, matching
					// the schema default of "1".
					if(_assetSegmentDefinitionCriteriaBaseData.COMPTYPE==NullDefault.IntDefault)
					{
						_assetSegmentDefinitionCriteriaBaseData.COMPTYPE=1;
						_assetSegmentDefinitionCriteriaBaseData.SetNotNull("COMPTYPE");
					}

					oGetChildRes=GetChild("Welririx.AssetManagement.AssetType",@"AssetType", ref oAJIBase, true);
					// A new child takes this row's COMPTYPE; an existing child's AssetType is
					// copied back and a change notification is raised.
					if(oGetChildRes[0].Code==ResultCode.NewInstance)
						((IAssetTypeBase)(IAssetType)oAJIBase).AssetType=_assetSegmentDefinitionCriteriaBaseData.COMPTYPE;
					else if(oAJIBase!=null)
					{
						_assetSegmentDefinitionCriteriaBaseData.COMPTYPE=((IAssetTypeBase)(IAssetType)oAJIBase).AssetType;
                        InternalOnPropertyChanged("COMPTYPE", _assetSegmentDefinitionCriteriaBaseData.COMPTYPE);
					}
				}

				return (IAssetType)oAJIBase;
			}

			#endregion

			#region Set

			// Assigning null or a type whose key is 0 removes the child and stores 1; any other
			// type is attached and its key stored.
			set
			{
				if (CanAutoLoad("COMPTYPE")) LoadByKey();
				bool bValueChange=false;

				if ((value==null && _assetSegmentDefinitionCriteriaBaseData.COMPTYPE != NullDefault.IntDefault)
					|| (value!=null && _assetSegmentDefinitionCriteriaBaseData.COMPTYPE != ((IAssetTypeBase)value).AssetType))
				{
					_assetSegmentDefinitionCriteriaBaseData.SetDirty("COMPTYPE");
					bValueChange=true;
				}

				// Key 0 is treated the same as null here.
				if (value==null || ((IAssetTypeBase)value).AssetType==0)
				{
					RemoveChild("Welririx.AssetManagement.AssetType",@"AssetType");
					_assetSegmentDefinitionCriteriaBaseData.COMPTYPE=1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetType",@"AssetType", value);
					_assetSegmentDefinitionCriteriaBaseData.COMPTYPE = ((IAssetTypeBase)value).AssetType;
				}

				_assetSegmentDefinitionCriteriaBaseData.SetNotNull("COMPTYPE");

				if (bValueChange) InternalOnPropertyChanged("COMPTYPE", _assetSegmentDefinitionCriteriaBaseData.COMPTYPE);
			}

			#endregion
		}

		/// <summary>
		/// Database Column: UNITTYPE
		/// </summary>
		public virtual string UnitType
		{
			#region Get

			// Plain string column with the same load, dirty, null and notify sequence as
			// AssetFeatureCode.
			get
			{
				if (CanAutoLoad("UNITTYPE")) LoadByKey();
				return _assetSegmentDefinitionCriteriaBaseData.UNITTYPE;
			}

			#endregion

			#region Set

			set
			{
				// Loading before the comparison keeps a later lazy load from being confused with a
				// user change.
				if (CanAutoLoad("UNITTYPE")) LoadByKey();
				bool bValueChange = false;

				if (_assetSegmentDefinitionCriteriaBaseData.UNITTYPE != value)
				{
					_assetSegmentDefinitionCriteriaBaseData.SetDirty("UNITTYPE");
					bValueChange = true;
				}

				// Empty input stores NullDefault.StringDefault and flags UNITTYPE null.
				if(IsEmptyValue(value))
				{
					_assetSegmentDefinitionCriteriaBaseData.SetNull("UNITTYPE");
					_assetSegmentDefinitionCriteriaBaseData.UNITTYPE = NullDefault.StringDefault;
				}
				else
				{
					_assetSegmentDefinitionCriteriaBaseData.SetNotNull("UNITTYPE");
					_assetSegmentDefinitionCriteriaBaseData.UNITTYPE = value;
				}

				if (bValueChange) InternalOnPropertyChanged("UNITTYPE", _assetSegmentDefinitionCriteriaBaseData.UNITTYPE);
			}

			#endregion
		}

		/// <summary>
		/// Fixed license name reported for this component.
		/// </summary>
		public override string SystemLicense
		{
			get { return "Asset Management"; }
		}

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Visible)]
		public override IComponentData UnderlyingDataStore
		{
			// Returns the live data object, not a copy, so changes made through it bypass the
			// property setters' dirty, null and notification handling.
			get
			{
				return _assetSegmentDefinitionCriteriaBaseData;
			}
		}
		#endregion

		#region Check all required fields are present and data is valid

		/// <summary>
		/// Checks in a specific order that all the required attributes of the object have been loaded and are valid.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			// This class adds no required-field checks of its own; the result is whatever the base
			// check returns.
			Result oResultTotal = Result.Success;
			Result oResult = Result.Success;

			oResultTotal = base.CheckAllRequired();

			return oResultTotal;
		}

		#endregion

		#region Check all child components are in database after they have been saved

		/// <summary>
		/// Checks in a specific order that all the child components of the object have been saved to
		///	the database (if the child is in a relationship).
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResultTotal = Result.Success;
			Result oResult = Result.Success;

			// Base checks run first, and the results for the two children are appended to them.
			oResultTotal = base.CheckChildrenInDatabase(); // will iterate over property bag

			// Each mention of AssetSegmentDefinition goes through the getter, which calls GetChild
			// each time and may rewrite ASSETSEGMENTDEFNKEY.
			if(AssetSegmentDefinition!=null)
			{
				// A child that fails its database check adds this class's own error for the
				// property, followed by the child's detailed result.
				oResult=((IComponent)AssetSegmentDefinition).CheckInDatabase();
				if(!oResult.IsSuccess)
				{
					oResultTotal=oResultTotal.Add(new Result(9387000L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "AssetSegmentDefinition")));
					oResultTotal=oResultTotal.Add(oResult);
				}
				else if(IsDirty("ASSETSEGMENTDEFNKEY") && !((IComponent)AssetSegmentDefinition).IsEffective && ((IReadOnlyComponent)AssetSegmentDefinition).IsLoaded)
				{
					// "Not effective" is reported only when the key was changed on this object and
					// the child is loaded. An unchanged reference to a non-effective child passes.
					oResultTotal=oResultTotal.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AssetSegmentDefinition")));
				}
				else
					{
						// Assigning the child to itself runs the setter, which calls SetChild and
						// copies the child's current key into ASSETSEGMENTDEFNKEY after the
						// child's check.
						AssetSegmentDefinition=AssetSegmentDefinition;
					}
			}
			// Same three-way handling for the asset type child, with its own result code for the
			// invalid-record case.
			if(AssetType!=null)
			{
				oResult=((IComponent)AssetType).CheckInDatabase();
				if(!oResult.IsSuccess)
				{
					oResultTotal=oResultTotal.Add(new Result(9387001L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "AssetType")));
					oResultTotal=oResultTotal.Add(oResult);
				}
				else if(IsDirty("COMPTYPE") && !((IComponent)AssetType).IsEffective && ((IReadOnlyComponent)AssetType).IsLoaded)
				{
					oResultTotal=oResultTotal.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AssetType")));
				}
				else
					{
						// Runs the AssetType setter so that COMPTYPE takes the asset type child's
						// current key.
						AssetType=AssetType;
					}
			}

			// Errors from both children accumulate; one failing child does not stop the check of
			// the other.
			return oResultTotal;

	}

		#endregion

		#region GetDataValue

		/// <summary>
		/// Returns the column/property values for this Assetsegmentdefinitioncriteria.
		/// </summary>
		public override object GetDataValue(string name)
		{
			// Returns the raw stored field boxed as object. ATTRTYPE comes back as its string, not
			// as FeatureType, and empty columns return their null default.
			object oReturnVal = null;
			// Lookup is case-insensitive. A null name throws NullReferenceException.
			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oReturnVal = _assetSegmentDefinitionCriteriaBaseData.ADDBY;
                    break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oReturnVal = _assetSegmentDefinitionCriteriaBaseData.ADDDTTM;
                    break;
				}
				// The key is returned without an auto-load, consistent with the key property's
				// getter.
				case "ASSETSEGMENTDEFNCRITKEY":
                {
                    oReturnVal = _assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNCRITKEY;
                    break;
                }
                case "ASSETSEGMENTDEFNKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oReturnVal = _assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNKEY;
                    break;
				}
				case "ATTRCODE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oReturnVal = _assetSegmentDefinitionCriteriaBaseData.ATTRCODE;
                    break;
				}
				case "ATTRKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oReturnVal = _assetSegmentDefinitionCriteriaBaseData.ATTRKEY;
                    break;
				}
				case "ATTRTYPE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oReturnVal = _assetSegmentDefinitionCriteriaBaseData.ATTRTYPE;
                    break;
				}
				case "COMPTYPE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oReturnVal = _assetSegmentDefinitionCriteriaBaseData.COMPTYPE;
                    break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oReturnVal = _assetSegmentDefinitionCriteriaBaseData.MODBY;
                    break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oReturnVal = _assetSegmentDefinitionCriteriaBaseData.MODDTTM;
                    break;
				}
				case "UNITTYPE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oReturnVal = _assetSegmentDefinitionCriteriaBaseData.UNITTYPE;
                    break;
				}
                // Names that are not columns of this table are passed to the base class.
                default:
                {
                    oReturnVal = base.GetDataValue(name);
                    break;
                }
            }

			return oReturnVal;
		}

		#endregion

		#region GetFKRelationships

		/// <summary>
		/// Adds this table's two outgoing foreign keys to a pool that the caller passes in and may
		/// share with other tables.
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oRes = Result.Success;

			// Each relation is added only when its pool key is absent, so repeated calls leave one
			// entry per key.
			if(!oFKRelationships.ContainsKey("FK_ASSETSEGMENTTYPECRIT_DEFN1"))
			{
				// Links ASSETSEGMENTDEFNKEY to the definition table; the same column pair is
				// registered as the parent linkage in the constructors.
				CRelation oRel = new CRelation();
				oRel.Name = "FK_ASSETSEGMENTTYPECRIT_DEFN";
				oRel.FromProdFamAndTable = "AssetManagement.ASSETSEGMENTDEFNCRIT";
				oRel.FromKey = "ASSETSEGMENTDEFNKEY";
				oRel.ToProdFamAndTable = "AssetManagement.ASSETSEGMENTDEFN";
				oRel.ToKey = "ASSETSEGMENTDEFNKEY";
				// CommonID is the name under which the relation is exposed from the target side.
				oRel.CommonID = "Criterias";
				oFKRelationships.Add("FK_ASSETSEGMENTTYPECRIT_DEFN1", oRel);
			}
			// Links COMPTYPE to the COMPTYPE table, the key behind the AssetType child property.
			if(!oFKRelationships.ContainsKey("FK_ASSETSEGDEFNCRIT_COMPTYPE1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_ASSETSEGDEFNCRIT_COMPTYPE";
				oRel.FromProdFamAndTable = "AssetManagement.ASSETSEGMENTDEFNCRIT";
				oRel.FromKey = "COMPTYPE";
				oRel.ToProdFamAndTable = "AssetManagement.COMPTYPE";
				oRel.ToKey = "COMPTYPE";
				oRel.CommonID = "AssetSegmentDefinitionCriterias";
				oFKRelationships.Add("FK_ASSETSEGDEFNCRIT_COMPTYPE1", oRel);
			}

			return oRes;
		}

		#endregion

		#region GetSchemaTable

		/// <summary>
		/// Lock object used only to serialise the first build of the shared schema table.
		/// </summary>
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// Builds the table description on the first call and returns the same static instance on
		/// later calls. Because the instance is shared, every caller sees one object.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oRes = Result.Success;

			// Double-checked: the lock is taken only while no table is stored, and the inner check
			// stops a second thread from building it again.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "ASSETSEGMENTDEFNCRIT";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "AssetSegmentDefinitionCriteria";
						oTable.ProductFamily = "AssetManagement";
						// HasNullRec is set on the table description; its use lies with the schema
						// consumer.
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.AssetSegmentDefinitionCriteria";
						oTable.TableType = TableType.Table;

						SchemaColumn oColADDBY = new SchemaColumn();
						oColADDBY.Name = "ADDBY";
						oColADDBY.CommonID = "AddedBy";
						oColADDBY.DataType = "V";
						oColADDBY.ParentObject = oTable;
						oColADDBY.Length = (short)30;
						oColADDBY.UseSearchOrder = (short)0;
						oColADDBY.ShowSearchOrder = (short)0;
						oColADDBY.DefaultValue = @"";
						oColADDBY.HasCheckConstraint = false;

						oTable.Columns.Add("ADDBY", oColADDBY);

						SchemaColumn oColADDDTTM = new SchemaColumn();
						oColADDDTTM.Name = "ADDDTTM";
						oColADDDTTM.CommonID = "AddedDateTime";
						oColADDDTTM.DataType = "T";
						oColADDDTTM.ParentObject = oTable;
						oColADDDTTM.Length = (short)0;
						oColADDDTTM.UseSearchOrder = (short)0;
						oColADDDTTM.ShowSearchOrder = (short)0;
						// The added time defaults to the database expression GETDATE() and not to
						// a literal value.
						oColADDDTTM.DefaultValue = @"GETDATE()";
						oColADDDTTM.HasCheckConstraint = false;

						oTable.Columns.Add("ADDDTTM", oColADDDTTM);

						SchemaColumn oColATTRKEY = new SchemaColumn();
						oColATTRKEY.Name = "ATTRKEY";
						oColATTRKEY.CommonID = "AssetFeature";
						oColATTRKEY.DataType = "I";
						oColATTRKEY.ParentObject = oTable;
						oColATTRKEY.Length = (short)0;
						oColATTRKEY.UseSearchOrder = (short)0;
						oColATTRKEY.ShowSearchOrder = (short)0;
						oColATTRKEY.DefaultValue = @"";
						oColATTRKEY.HasCheckConstraint = false;

						oTable.Columns.Add("ATTRKEY", oColATTRKEY);

						SchemaColumn oColATTRCODE = new SchemaColumn();
						oColATTRCODE.Name = "ATTRCODE";
						oColATTRCODE.CommonID = "AssetFeatureCode";
						oColATTRCODE.DataType = "V";
						oColATTRCODE.ParentObject = oTable;
						oColATTRCODE.Length = (short)50;
						// Search order values across the columns are ASSETSEGMENTDEFNKEY 1,
						// COMPTYPE 2, ATTRTYPE 4 and ATTRCODE 5; UNITTYPE is shown at 3 but has no
						// use order.
						oColATTRCODE.UseSearchOrder = (short)5;
						oColATTRCODE.ShowSearchOrder = (short)5;
						oColATTRCODE.DefaultValue = @"";
						oColATTRCODE.HasCheckConstraint = false;

						oTable.Columns.Add("ATTRCODE", oColATTRCODE);

						SchemaColumn oColATTRTYPE = new SchemaColumn();
						oColATTRTYPE.Name = "ATTRTYPE";
						oColATTRTYPE.CommonID = "AssetFeatureType";
						oColATTRTYPE.DataType = "V";
						oColATTRTYPE.ParentObject = oTable;
						oColATTRTYPE.Length = (short)1;
						oColATTRTYPE.UseSearchOrder = (short)4;
						oColATTRTYPE.ShowSearchOrder = (short)4;
						oColATTRTYPE.DefaultValue = @"";
						// ATTRTYPE is the only column flagged with a check constraint, consistent
						// with its single-character enum values.
						oColATTRTYPE.HasCheckConstraint = true;

						oTable.Columns.Add("ATTRTYPE", oColATTRTYPE);

						SchemaColumn oColASSETSEGMENTDEFNKEY = new SchemaColumn();
						oColASSETSEGMENTDEFNKEY.Name = "ASSETSEGMENTDEFNKEY";
						oColASSETSEGMENTDEFNKEY.CommonID = "AssetSegmentDefinition";
						oColASSETSEGMENTDEFNKEY.DataType = "I";
						oColASSETSEGMENTDEFNKEY.ParentObject = oTable;
						oColASSETSEGMENTDEFNKEY.Length = (short)0;
						oColASSETSEGMENTDEFNKEY.UseSearchOrder = (short)1;
						oColASSETSEGMENTDEFNKEY.ShowSearchOrder = (short)1;
						// The default key "1" here is the value the child getter and setter fall
						// back to when the definition is unset or removed.
						oColASSETSEGMENTDEFNKEY.DefaultValue = @"1";
						oColASSETSEGMENTDEFNKEY.HasCheckConstraint = false;
						oColASSETSEGMENTDEFNKEY.FKey = "AssetManagement.ASSETSEGMENTDEFN";
						oColASSETSEGMENTDEFNKEY.FKeyAsCommonID = "AssetManagement.AssetSegmentDefinition";
						oColASSETSEGMENTDEFNKEY.FKeyColName = "ASSETSEGMENTDEFNKEY";

						oTable.Columns.Add("ASSETSEGMENTDEFNKEY", oColASSETSEGMENTDEFNKEY);

						SchemaColumn oColASSETSEGMENTDEFNCRITKEY = new SchemaColumn();
						oColASSETSEGMENTDEFNCRITKEY.Name = "ASSETSEGMENTDEFNCRITKEY";
						oColASSETSEGMENTDEFNCRITKEY.CommonID = "AssetSegmentDefinitionCriteriaKey";
						oColASSETSEGMENTDEFNCRITKEY.DataType = "I";
						oColASSETSEGMENTDEFNCRITKEY.ParentObject = oTable;
						oColASSETSEGMENTDEFNCRITKEY.Length = (short)0;
						oColASSETSEGMENTDEFNCRITKEY.UseSearchOrder = (short)0;
						oColASSETSEGMENTDEFNCRITKEY.ShowSearchOrder = (short)0;
						oColASSETSEGMENTDEFNCRITKEY.DefaultValue = @"";
						oColASSETSEGMENTDEFNCRITKEY.HasCheckConstraint = false;
						// The key column is marked as primary and also listed in PrimaryKeyColl
						// below; both must agree with KeyColumns in the constructors.
						oColASSETSEGMENTDEFNCRITKEY.Key = "PRIMARY";
						oColASSETSEGMENTDEFNCRITKEY.RefTable = "ZEQ_ASSETSEGMENTDEFNCRIT";

						oTable.PrimaryKeyColl.Add("ASSETSEGMENTDEFNCRITKEY");
						oTable.Columns.Add("ASSETSEGMENTDEFNCRITKEY", oColASSETSEGMENTDEFNCRITKEY);

						SchemaColumn oColCOMPTYPE = new SchemaColumn();
						oColCOMPTYPE.Name = "COMPTYPE";
						oColCOMPTYPE.CommonID = "AssetType";
						oColCOMPTYPE.DataType = "I";
						oColCOMPTYPE.ParentObject = oTable;
						oColCOMPTYPE.Length = (short)0;
						oColCOMPTYPE.UseSearchOrder = (short)2;
						oColCOMPTYPE.ShowSearchOrder = (short)2;
						// COMPTYPE defaults to "1", the value the AssetType accessors store when
						// no type is set.
						oColCOMPTYPE.DefaultValue = @"1";
						oColCOMPTYPE.HasCheckConstraint = false;
						oColCOMPTYPE.FKey = "AssetManagement.COMPTYPE";
						oColCOMPTYPE.FKeyAsCommonID = "AssetManagement.AssetType";
						oColCOMPTYPE.FKeyColName = "COMPTYPE";

						oTable.Columns.Add("COMPTYPE", oColCOMPTYPE);

						SchemaColumn oColMODBY = new SchemaColumn();
						oColMODBY.Name = "MODBY";
						oColMODBY.CommonID = "LastModifiedBy";
						oColMODBY.DataType = "V";
						oColMODBY.ParentObject = oTable;
						oColMODBY.Length = (short)30;
						oColMODBY.UseSearchOrder = (short)0;
						oColMODBY.ShowSearchOrder = (short)0;
						oColMODBY.DefaultValue = @"";
						oColMODBY.HasCheckConstraint = false;

						oTable.Columns.Add("MODBY", oColMODBY);

						SchemaColumn oColMODDTTM = new SchemaColumn();
						oColMODDTTM.Name = "MODDTTM";
						oColMODDTTM.CommonID = "LastModifiedDateTime";
						oColMODDTTM.DataType = "T";
						oColMODDTTM.ParentObject = oTable;
						oColMODDTTM.Length = (short)0;
						oColMODDTTM.UseSearchOrder = (short)0;
						oColMODDTTM.ShowSearchOrder = (short)0;
						oColMODDTTM.DefaultValue = @"";
						oColMODDTTM.HasCheckConstraint = false;

						oTable.Columns.Add("MODDTTM", oColMODDTTM);

						SchemaColumn oColUNITTYPE = new SchemaColumn();
						oColUNITTYPE.Name = "UNITTYPE";
						oColUNITTYPE.CommonID = "UnitType";
						oColUNITTYPE.DataType = "V";
						oColUNITTYPE.ParentObject = oTable;
						oColUNITTYPE.Length = (short)10;
						oColUNITTYPE.UseSearchOrder = (short)0;
						// UNITTYPE has a display order of 3 but a use order of 0, unlike the other
						// searchable columns, where both numbers match.
						oColUNITTYPE.ShowSearchOrder = (short)3;
						oColUNITTYPE.DefaultValue = @"";
						oColUNITTYPE.HasCheckConstraint = false;

						oTable.Columns.Add("UNITTYPE", oColUNITTYPE);

						// The static field is assigned only after all columns are added, so the
						// outer null check skips the lock only once a complete table is stored.
						m_SchemaTable = oTable;
					}
				}
			}
			// Both the building thread and later callers return the one stored instance.
			oTable = m_SchemaTable;

			return oRes;
		}

		#endregion

		#region GetTableNameOfChildCollection

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			// Returns null for every foreign-key id passed in.
			return null;
		}

		#endregion

		#region GetTheSchemaTable

		/// <summary>
		/// Per-instance hook that returns the static table with the parent class's columns
		/// appended.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oRes = Result.Success;

			oTable = null;
			// The shared static table is passed by reference into the append step below.
			oRes = AssetSegmentDefinitionCriteriaBase.GetSchemaTable(out oTable);

			// Parent columns are appended only when the static table was obtained successfully;
			// otherwise the failing result is returned.
			if (oRes.IsSuccess) oRes = AppendParentClassColumnsToSchema(ref oTable);

			return oRes;
		}

		#endregion

		#region SetDataValue

		/// <summary>
		/// Sets the column/property values for this Assetsegmentdefinitioncriteria.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			// Name-based writer. Unlike the typed setters, it stores the value as given even when
			// it is empty, and only the null flag reflects emptiness.
			Result oRes= Result.Success;
			// Case-insensitive like GetDataValue; a null name throws NullReferenceException.
			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					// A value of another type, including null, falls to the else branch. That
					// branch returns a Warning result and leaves the field untouched, so a column
					// cannot be cleared by passing null.
					if(value is string)
					{
						// Dirty marking, the assignment and the notification happen only when the
						// text differs.
						if((string)value != _assetSegmentDefinitionCriteriaBaseData.ADDBY)
						{
							_assetSegmentDefinitionCriteriaBaseData.SetDirty("ADDBY");
							_assetSegmentDefinitionCriteriaBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _assetSegmentDefinitionCriteriaBaseData.ADDBY);
						}

						// The null flag is updated even when the value did not change.
						if(IsEmptyValue(value))
							_assetSegmentDefinitionCriteriaBaseData.SetNull("ADDBY");
						else
							_assetSegmentDefinitionCriteriaBaseData.SetNotNull("ADDBY");
					}
					else
						oRes = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					// DateTime columns need an actual boxed DateTime; a date string such as
					// "2020-01-01" is rejected with the warning.
					if(value is System.DateTime)
					{
						if((System.DateTime)value != _assetSegmentDefinitionCriteriaBaseData.ADDDTTM)
						{
							_assetSegmentDefinitionCriteriaBaseData.SetDirty("ADDDTTM");
							_assetSegmentDefinitionCriteriaBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _assetSegmentDefinitionCriteriaBaseData.ADDDTTM);
						}

						if(IsEmptyValue(value))
							_assetSegmentDefinitionCriteriaBaseData.SetNull("ADDDTTM");
						else
							_assetSegmentDefinitionCriteriaBaseData.SetNotNull("ADDDTTM");
					}
					else
						oRes = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				}
				// Key column: no auto-load, and a change invalidates and unloads the object and
				// notifies the parent, as in the key property's setter.
				case "ASSETSEGMENTDEFNCRITKEY":
				{
					// Only a boxed int is accepted; a long or a numeric string is rejected. For
					// example, SetDataValue("ASSETSEGMENTDEFNCRITKEY", 5L) returns the warning.
					if(value is int)
					{
						if((int)value != _assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNCRITKEY)
						{
							_assetSegmentDefinitionCriteriaBaseData.SetDirty("ASSETSEGMENTDEFNCRITKEY");
							IsValid=false;
							IsLoaded=false;
							_assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNCRITKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ASSETSEGMENTDEFNCRITKEY", _assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNCRITKEY);
						}

						if(IsEmptyValue(value))
							_assetSegmentDefinitionCriteriaBaseData.SetNull("ASSETSEGMENTDEFNCRITKEY");
						else
							_assetSegmentDefinitionCriteriaBaseData.SetNotNull("ASSETSEGMENTDEFNCRITKEY");
					}
					else
						oRes = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				}
				case "ASSETSEGMENTDEFNKEY":
				{
					// Writing the key directly does not attach or remove a child, unlike the
					// AssetSegmentDefinition property setter.
					if (CanAutoLoad(name)) LoadByKey();
					if(value is int)
					{
						if((int)value != _assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNKEY)
						{
							_assetSegmentDefinitionCriteriaBaseData.SetDirty("ASSETSEGMENTDEFNKEY");
							_assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNKEY = (int)value;
							InternalOnPropertyChanged("ASSETSEGMENTDEFNKEY", _assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNKEY);
						}

						if(IsEmptyValue(value))
							_assetSegmentDefinitionCriteriaBaseData.SetNull("ASSETSEGMENTDEFNKEY");
						else
							_assetSegmentDefinitionCriteriaBaseData.SetNotNull("ASSETSEGMENTDEFNKEY");
					}
					else
						oRes = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				}
				case "ATTRCODE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if(value is string)
					{
						if((string)value != _assetSegmentDefinitionCriteriaBaseData.ATTRCODE)
						{
							_assetSegmentDefinitionCriteriaBaseData.SetDirty("ATTRCODE");
							_assetSegmentDefinitionCriteriaBaseData.ATTRCODE = (string)value;
							InternalOnPropertyChanged("ATTRCODE", _assetSegmentDefinitionCriteriaBaseData.ATTRCODE);
						}

						if(IsEmptyValue(value))
							_assetSegmentDefinitionCriteriaBaseData.SetNull("ATTRCODE");
						else
							_assetSegmentDefinitionCriteriaBaseData.SetNotNull("ATTRCODE");
					}
					else
						oRes = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				}
				case "ATTRKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if(value is int)
					{
						if((int)value != _assetSegmentDefinitionCriteriaBaseData.ATTRKEY)
						{
							_assetSegmentDefinitionCriteriaBaseData.SetDirty("ATTRKEY");
							_assetSegmentDefinitionCriteriaBaseData.ATTRKEY = (int)value;
							InternalOnPropertyChanged("ATTRKEY", _assetSegmentDefinitionCriteriaBaseData.ATTRKEY);
						}

						if(IsEmptyValue(value))
							_assetSegmentDefinitionCriteriaBaseData.SetNull("ATTRKEY");
						else
							_assetSegmentDefinitionCriteriaBaseData.SetNotNull("ATTRKEY");
					}
					else
						oRes = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				}
				case "ATTRTYPE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					// An enum value is passed to SetProperty under the property name
					// AssetFeatureType instead of being written here.
					if(value is FeatureType)
					{
						SetProperty("AssetFeatureType",value);
					}
					else if(value is string)
					{
						// A string is stored as given, with no check that it is a single
						// character.
						if((string)value != _assetSegmentDefinitionCriteriaBaseData.ATTRTYPE)
						{
							_assetSegmentDefinitionCriteriaBaseData.SetDirty("ATTRTYPE");
							_assetSegmentDefinitionCriteriaBaseData.ATTRTYPE = (string)value;
							InternalOnPropertyChanged("ATTRTYPE", _assetSegmentDefinitionCriteriaBaseData.ATTRTYPE);
						}

						if(IsEmptyValue(value))
							_assetSegmentDefinitionCriteriaBaseData.SetNull("ATTRTYPE");
						else
							_assetSegmentDefinitionCriteriaBaseData.SetNotNull("ATTRTYPE");
					}
					else
						oRes = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				}
				case "COMPTYPE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					// Setting COMPTYPE directly changes only the key; any AssetType child already
					// held is left as it is.
					if(value is int)
					{
						if((int)value != _assetSegmentDefinitionCriteriaBaseData.COMPTYPE)
						{
							_assetSegmentDefinitionCriteriaBaseData.SetDirty("COMPTYPE");
							_assetSegmentDefinitionCriteriaBaseData.COMPTYPE = (int)value;
							InternalOnPropertyChanged("COMPTYPE", _assetSegmentDefinitionCriteriaBaseData.COMPTYPE);
						}

						if(IsEmptyValue(value))
							_assetSegmentDefinitionCriteriaBaseData.SetNull("COMPTYPE");
						else
							_assetSegmentDefinitionCriteriaBaseData.SetNotNull("COMPTYPE");
					}
					else
						oRes = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if(value is string)
					{
						if((string)value != _assetSegmentDefinitionCriteriaBaseData.MODBY)
						{
							_assetSegmentDefinitionCriteriaBaseData.SetDirty("MODBY");
							_assetSegmentDefinitionCriteriaBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _assetSegmentDefinitionCriteriaBaseData.MODBY);
						}

						if(IsEmptyValue(value))
							_assetSegmentDefinitionCriteriaBaseData.SetNull("MODBY");
						else
							_assetSegmentDefinitionCriteriaBaseData.SetNotNull("MODBY");
					}
					else
						oRes = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if(value is System.DateTime)
					{
						if((System.DateTime)value != _assetSegmentDefinitionCriteriaBaseData.MODDTTM)
						{
							_assetSegmentDefinitionCriteriaBaseData.SetDirty("MODDTTM");
							_assetSegmentDefinitionCriteriaBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _assetSegmentDefinitionCriteriaBaseData.MODDTTM);
						}

						if(IsEmptyValue(value))
							_assetSegmentDefinitionCriteriaBaseData.SetNull("MODDTTM");
						else
							_assetSegmentDefinitionCriteriaBaseData.SetNotNull("MODDTTM");
					}
					else
						oRes = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				}
				case "UNITTYPE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if(value is string)
					{
						if((string)value != _assetSegmentDefinitionCriteriaBaseData.UNITTYPE)
						{
							_assetSegmentDefinitionCriteriaBaseData.SetDirty("UNITTYPE");
							_assetSegmentDefinitionCriteriaBaseData.UNITTYPE = (string)value;
							InternalOnPropertyChanged("UNITTYPE", _assetSegmentDefinitionCriteriaBaseData.UNITTYPE);
						}

						if(IsEmptyValue(value))
							_assetSegmentDefinitionCriteriaBaseData.SetNull("UNITTYPE");
						else
							_assetSegmentDefinitionCriteriaBaseData.SetNotNull("UNITTYPE");
					}
					else
						oRes = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				}
                default:
                {
                    // Unknown names go to the base class, whose result is returned unchanged.
                    oRes = base.SetDataValue(name, value);
                    break;
                }
            }

			return oRes;
		}

		#endregion

		#region SetDefaultValues

		/// <summary>
		/// Sets the default values for this Assetsegmentdefinitioncriteria.
		/// </summary>
		public override void SetDefaultValues()
		{
			// Resets every column field to its type's null default without touching the dirty or
			// null flags. Both constructors call this.
			_assetSegmentDefinitionCriteriaBaseData.ADDBY = NullDefault.StringDefault;
			_assetSegmentDefinitionCriteriaBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNCRITKEY = NullDefault.IntDefault;
			// Both foreign keys start at the integer null default, not at 1; the child getters
			// replace that with 1 on first access.
			_assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNKEY = NullDefault.IntDefault;
			_assetSegmentDefinitionCriteriaBaseData.ATTRCODE = NullDefault.StringDefault;
			_assetSegmentDefinitionCriteriaBaseData.ATTRKEY = NullDefault.IntDefault;
			_assetSegmentDefinitionCriteriaBaseData.ATTRTYPE = NullDefault.StringDefault;
			_assetSegmentDefinitionCriteriaBaseData.COMPTYPE = NullDefault.IntDefault;
			_assetSegmentDefinitionCriteriaBaseData.MODBY = NullDefault.StringDefault;
			_assetSegmentDefinitionCriteriaBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_assetSegmentDefinitionCriteriaBaseData.UNITTYPE = NullDefault.StringDefault;

			// The base defaults are applied after this class's fields are reset.
			base.SetDefaultValues();
		}

		#endregion
	}
}
