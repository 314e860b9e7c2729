using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.DbBridge;
using Welririx.DataStore.Utility;
using Welririx.Logging;


namespace Welririx.AssetManagement
{
	/// <summary>
	/// Provides access to a collection of any type of Asset component.  To retrieve instances of particular Asset types, use the <see cref="Asset"/> component type.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	[Serializable()]
	public class AssetCollectionBase : ComponentCollection, IAssetCollectionBase
	{
		// The foundation class for the AssetCollection Business Component.
		#region Declarations
		private AssetBase.AssetBaseData _assetBaseData = new AssetBase.AssetBaseData();
		#endregion
		#region Constructor
		public AssetCollectionBase() : base()
		{
			#region Configure collection
			m_sTableName = "COMP";

			// These are the key columns to be used by the collection to retrieve items from the database, if child items are of type Asset.
			KeyColumns.Add(new DBRef(m_sTableName, "COMPKEY"));

			#endregion

			SetDefaultValues();
		}

		public AssetCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			#region Configure collection
			m_sTableName = "COMP";

			// These are the key columns to be used by the collection to retrieve items from the database, if child items are of type Asset.
			KeyColumns.Add(new DBRef(m_sTableName, "COMPKEY"));

			#endregion

			SetDefaultValues();
		}
		#endregion

		#region Component Implementation
		/// <summary>
		/// The moniker for components stored within instances of this class.
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.AssetManagement.Asset"; }
		}
		#endregion

		#region Component Implementation
		/// <summary>
		/// The address linked to the asset.
		/// </summary>
		public virtual int Address
		{
			get
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("ADDRKEY"))
					LoadByKey();

				return _assetBaseData.ADDRKEY;
			}
			set
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("ADDRKEY"))
					LoadByKey();

				bool bChanged = false;

				if (_assetBaseData.ADDRKEY != value)
				{
					_assetBaseData.SetDirty("ADDRKEY");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_assetBaseData.SetNull("ADDRKEY");
					_assetBaseData.ADDRKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetBaseData.SetNotNull("ADDRKEY");
					_assetBaseData.ADDRKEY = (int)value;
				}

				// Alert that the value has changed.
				if (bChanged)
					InternalOnPropertyChanged("ADDRKEY", _assetBaseData.ADDRKEY);
			}
		}

		/// <summary>
		/// The identifier assigned to this asset.
		/// </summary>
		public virtual int AssetKey
		{
			get
			{
				return _assetBaseData.COMPKEY;
			}
			set
			{
				bool bNotifyParent = false;
				bool bChanged = false;

				if (_assetBaseData.COMPKEY != value)
				{
					_assetBaseData.SetDirty("COMPKEY");
					bChanged = true;
					// Invalidate when key values are changed.
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_assetBaseData.SetNull("COMPKEY");
					_assetBaseData.COMPKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetBaseData.SetNotNull("COMPKEY");
					_assetBaseData.COMPKEY = (int)value;
				}

				if (bNotifyParent)
					NotifyParent();

				// Alert that the value has changed.
				if (bChanged)
					InternalOnPropertyChanged("COMPKEY", _assetBaseData.COMPKEY);
			}
		}

		/// <summary>
		/// The type of asset.
		/// </summary>
		public virtual int AssetType
		{
			get
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("COMPTYPE"))
					LoadByKey();

				return _assetBaseData.COMPTYPE;
			}
			set
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("COMPTYPE"))
					LoadByKey();

				bool bChanged = false;

				if (_assetBaseData.COMPTYPE != value)
				{
					_assetBaseData.SetDirty("COMPTYPE");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_assetBaseData.SetNull("COMPTYPE");
					_assetBaseData.COMPTYPE = NullDefault.IntDefault;
				}
				else
				{
					_assetBaseData.SetNotNull("COMPTYPE");
					_assetBaseData.COMPTYPE = (int)value;
				}

				// Alert that the value has changed.
				if (bChanged)
					InternalOnPropertyChanged("COMPTYPE", _assetBaseData.COMPTYPE);
			}
		}

		/// <summary>
		/// The floor number of the building the asset resides.
		/// </summary>
		public virtual int BuildingFloor
		{
			get
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("BLDGFLOOR"))
					LoadByKey();

				return _assetBaseData.BLDGFLOOR;
			}
			set
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("BLDGFLOOR"))
					LoadByKey();

				bool bChanged = false;

				if (_assetBaseData.BLDGFLOOR != value)
				{
					_assetBaseData.SetDirty("BLDGFLOOR");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_assetBaseData.SetNull("BLDGFLOOR");
					_assetBaseData.BLDGFLOOR = NullDefault.IntDefault;
				}
				else
				{
					_assetBaseData.SetNotNull("BLDGFLOOR");
					_assetBaseData.BLDGFLOOR = (int)value;
				}

				// Alert that the value has changed.
				if (bChanged)
					InternalOnPropertyChanged("BLDGFLOOR", _assetBaseData.BLDGFLOOR);
			}
		}

		/// <summary>
		/// The room number of the building in which the asset resides.
		/// </summary>
		public virtual int BuildingRoom
		{
			get
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("BLDGROOM"))
					LoadByKey();

				return _assetBaseData.BLDGROOM;
			}
			set
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("BLDGROOM"))
					LoadByKey();

				bool bChanged = false;

				if (_assetBaseData.BLDGROOM != value)
				{
					_assetBaseData.SetDirty("BLDGROOM");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_assetBaseData.SetNull("BLDGROOM");
					_assetBaseData.BLDGROOM = NullDefault.IntDefault;
				}
				else
				{
					_assetBaseData.SetNotNull("BLDGROOM");
					_assetBaseData.BLDGROOM = (int)value;
				}

				// Alert that the value has changed.
				if (bChanged)
					InternalOnPropertyChanged("BLDGROOM", _assetBaseData.BLDGROOM);
			}
		}

		/// <summary>
		/// The asset complex primary key.
		/// </summary>
		public virtual int Complex
		{
			get
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("COMPLEXKEY"))
					LoadByKey();

				return _assetBaseData.COMPLEXKEY;
			}
			set
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("COMPLEXKEY"))
					LoadByKey();

				bool bChanged = false;

				if (_assetBaseData.COMPLEXKEY != value)
				{
					_assetBaseData.SetDirty("COMPLEXKEY");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_assetBaseData.SetNull("COMPLEXKEY");
					_assetBaseData.COMPLEXKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetBaseData.SetNotNull("COMPLEXKEY");
					_assetBaseData.COMPLEXKEY = (int)value;
				}

				// Alert that the value has changed.
				if (bChanged)
					InternalOnPropertyChanged("COMPLEXKEY", _assetBaseData.COMPLEXKEY);
			}
		}

		/// <summary>
		/// Login name of the person who expired asset.
		/// </summary>
		public virtual string ExpiredBy
		{
			get
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("EXPBY"))
					LoadByKey();

				return _assetBaseData.EXPBY;
			}
			set
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("EXPBY"))
					LoadByKey();

				bool bChanged = false;

				if (_assetBaseData.EXPBY != value)
				{
					_assetBaseData.SetDirty("EXPBY");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_assetBaseData.SetNull("EXPBY");
					_assetBaseData.EXPBY = NullDefault.StringDefault;
				}
				else
				{
					_assetBaseData.SetNotNull("EXPBY");
					_assetBaseData.EXPBY = (string)value;
				}

				// Alert that the value has changed.
				if (bChanged)
					InternalOnPropertyChanged("EXPBY", _assetBaseData.EXPBY);
			}
		}

		/// <summary>
		/// The intersection linked to the asset.
		/// </summary>
		public virtual int Intersection
		{
			get
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("INTKEY"))
					LoadByKey();

				return _assetBaseData.INTKEY;
			}
			set
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("INTKEY"))
					LoadByKey();

				bool bChanged = false;

				if (_assetBaseData.INTKEY != value)
				{
					_assetBaseData.SetDirty("INTKEY");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_assetBaseData.SetNull("INTKEY");
					_assetBaseData.INTKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetBaseData.SetNotNull("INTKEY");
					_assetBaseData.INTKEY = (int)value;
				}

				// Alert that the value has changed.
				if (bChanged)
					InternalOnPropertyChanged("INTKEY", _assetBaseData.INTKEY);
			}
		}

		/// <summary>
		/// The Main Line asset assigned to this object.
		/// </summary>
		public virtual int MainLine
		{
			get
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("MAINKEY"))
					LoadByKey();

				return _assetBaseData.MAINKEY;
			}
			set
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("MAINKEY"))
					LoadByKey();

				bool bChanged = false;

				if (_assetBaseData.MAINKEY != value)
				{
					_assetBaseData.SetDirty("MAINKEY");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_assetBaseData.SetNull("MAINKEY");
					_assetBaseData.MAINKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetBaseData.SetNotNull("MAINKEY");
					_assetBaseData.MAINKEY = (int)value;
				}

				// Alert that the value has changed.
				if (bChanged)
					InternalOnPropertyChanged("MAINKEY", _assetBaseData.MAINKEY);
			}
		}

		/// <summary>
		/// The internal unique identifier of the parcel the asset resides upon.
		/// </summary>
		public virtual int Parcel
		{
			get
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("PRCLKEY"))
					LoadByKey();

				return _assetBaseData.PRCLKEY;
			}
			set
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("PRCLKEY"))
					LoadByKey();

				bool bChanged = false;

				if (_assetBaseData.PRCLKEY != value)
				{
					_assetBaseData.SetDirty("PRCLKEY");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_assetBaseData.SetNull("PRCLKEY");
					_assetBaseData.PRCLKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetBaseData.SetNotNull("PRCLKEY");
					_assetBaseData.PRCLKEY = (int)value;
				}

				// Alert that the value has changed.
				if (bChanged)
					InternalOnPropertyChanged("PRCLKEY", _assetBaseData.PRCLKEY);
			}
		}

		/// <summary>
		/// The rail crossing linked to the asset.
		/// </summary>
		public virtual int RailCrossing
		{
			get
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("XINGKEY"))
					LoadByKey();

				return _assetBaseData.XINGKEY;
			}
			set
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("XINGKEY"))
					LoadByKey();

				bool bChanged = false;

				if (_assetBaseData.XINGKEY != value)
				{
					_assetBaseData.SetDirty("XINGKEY");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_assetBaseData.SetNull("XINGKEY");
					_assetBaseData.XINGKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetBaseData.SetNotNull("XINGKEY");
					_assetBaseData.XINGKEY = (int)value;
				}

				// Alert that the value has changed.
				if (bChanged)
					InternalOnPropertyChanged("XINGKEY", _assetBaseData.XINGKEY);
			}
		}

		/// <summary>
		/// The railway segment linked to the asset.
		/// </summary>
		public virtual int RailSegment
		{
			get
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("RSEGKEY"))
					LoadByKey();

				return _assetBaseData.RSEGKEY;
			}
			set
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("RSEGKEY"))
					LoadByKey();

				bool bChanged = false;

				if (_assetBaseData.RSEGKEY != value)
				{
					_assetBaseData.SetDirty("RSEGKEY");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_assetBaseData.SetNull("RSEGKEY");
					_assetBaseData.RSEGKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetBaseData.SetNotNull("RSEGKEY");
					_assetBaseData.RSEGKEY = (int)value;
				}

				// Alert that the value has changed.
				if (bChanged)
					InternalOnPropertyChanged("RSEGKEY", _assetBaseData.RSEGKEY);
			}
		}

		/// <summary>
		/// The service line linked to the asset.
		/// </summary>
		public virtual int ServiceLine
		{
			get
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("SLKEY"))
					LoadByKey();

				return _assetBaseData.SLKEY;
			}
			set
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("SLKEY"))
					LoadByKey();

				bool bChanged = false;

				if (_assetBaseData.SLKEY != value)
				{
					_assetBaseData.SetDirty("SLKEY");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_assetBaseData.SetNull("SLKEY");
					_assetBaseData.SLKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetBaseData.SetNotNull("SLKEY");
					_assetBaseData.SLKEY = (int)value;
				}

				// Alert that the value has changed.
				if (bChanged)
					InternalOnPropertyChanged("SLKEY", _assetBaseData.SLKEY);
			}
		}

		/// <summary>
		/// The site linked to the asset.
		/// </summary>
		public virtual int Site
		{
			get
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("SITEKEY"))
					LoadByKey();

				return _assetBaseData.SITEKEY;
			}
			set
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("SITEKEY"))
					LoadByKey();

				bool bChanged = false;

				if (_assetBaseData.SITEKEY != value)
				{
					_assetBaseData.SetDirty("SITEKEY");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_assetBaseData.SetNull("SITEKEY");
					_assetBaseData.SITEKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetBaseData.SetNotNull("SITEKEY");
					_assetBaseData.SITEKEY = (int)value;
				}

				// Alert that the value has changed.
				if (bChanged)
					InternalOnPropertyChanged("SITEKEY", _assetBaseData.SITEKEY);
			}
		}

		/// <summary>
		/// The street segment linked to the asset.
		/// </summary>
		public virtual int StreetSegment
		{
			get
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("SEGKEY"))
					LoadByKey();

				return _assetBaseData.SEGKEY;
			}
			set
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("SEGKEY"))
					LoadByKey();

				bool bChanged = false;

				if (_assetBaseData.SEGKEY != value)
				{
					_assetBaseData.SetDirty("SEGKEY");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_assetBaseData.SetNull("SEGKEY");
					_assetBaseData.SEGKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetBaseData.SetNotNull("SEGKEY");
					_assetBaseData.SEGKEY = (int)value;
				}

				// Alert that the value has changed.
				if (bChanged)
					InternalOnPropertyChanged("SEGKEY", _assetBaseData.SEGKEY);
			}
		}

		/// <summary>
		/// The Asset/Unit ID associated to the resource.
		/// </summary>
		public virtual int UnitID2Asset
		{
			get
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("MAINKEY2"))
					LoadByKey();

				return _assetBaseData.MAINKEY2;
			}
			set
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("MAINKEY2"))
					LoadByKey();

				bool bChanged = false;

				if (_assetBaseData.MAINKEY2 != value)
				{
					_assetBaseData.SetDirty("MAINKEY2");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_assetBaseData.SetNull("MAINKEY2");
					_assetBaseData.MAINKEY2 = NullDefault.IntDefault;
				}
				else
				{
					_assetBaseData.SetNotNull("MAINKEY2");
					_assetBaseData.MAINKEY2 = (int)value;
				}

				// Alert that the value has changed.
				if (bChanged)
					InternalOnPropertyChanged("MAINKEY2", _assetBaseData.MAINKEY2);
			}
		}

		/// <summary>
		/// The AssetType/Unit ID2 type linked to the asset.
		/// </summary>
		public virtual int UnitID2Type
		{
			get
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("MAINCOMP2"))
					LoadByKey();

				return _assetBaseData.MAINCOMP2;
			}
			set
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("MAINCOMP2"))
					LoadByKey();

				bool bChanged = false;

				if (_assetBaseData.MAINCOMP2 != value)
				{
					_assetBaseData.SetDirty("MAINCOMP2");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_assetBaseData.SetNull("MAINCOMP2");
					_assetBaseData.MAINCOMP2 = NullDefault.IntDefault;
				}
				else
				{
					_assetBaseData.SetNotNull("MAINCOMP2");
					_assetBaseData.MAINCOMP2 = (int)value;
				}

				// Alert that the value has changed.
				if (bChanged)
					InternalOnPropertyChanged("MAINCOMP2", _assetBaseData.MAINCOMP2);
			}
		}

		/// <summary>
		/// The Asset/Unit ID associated to the resource.
		/// </summary>
		public virtual int UnitIDAsset
		{
			get
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("MAINKEY1"))
					LoadByKey();

				return _assetBaseData.MAINKEY1;
			}
			set
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("MAINKEY1"))
					LoadByKey();

				bool bChanged = false;

				if (_assetBaseData.MAINKEY1 != value)
				{
					_assetBaseData.SetDirty("MAINKEY1");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_assetBaseData.SetNull("MAINKEY1");
					_assetBaseData.MAINKEY1 = NullDefault.IntDefault;
				}
				else
				{
					_assetBaseData.SetNotNull("MAINKEY1");
					_assetBaseData.MAINKEY1 = (int)value;
				}

				// Alert that the value has changed.
				if (bChanged)
					InternalOnPropertyChanged("MAINKEY1", _assetBaseData.MAINKEY1);
			}
		}

		/// <summary>
		/// The AssetType/Unit ID type linked to the asset.
		/// </summary>
		public virtual int UnitIDType
		{
			get
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("MAINCOMP1"))
					LoadByKey();

				return _assetBaseData.MAINCOMP1;
			}
			set
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("MAINCOMP1"))
					LoadByKey();

				bool bChanged = false;

				if (_assetBaseData.MAINCOMP1 != value)
				{
					_assetBaseData.SetDirty("MAINCOMP1");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_assetBaseData.SetNull("MAINCOMP1");
					_assetBaseData.MAINCOMP1 = NullDefault.IntDefault;
				}
				else
				{
					_assetBaseData.SetNotNull("MAINCOMP1");
					_assetBaseData.MAINCOMP1 = (int)value;
				}

				// Alert that the value has changed.
				if (bChanged)
					InternalOnPropertyChanged("MAINCOMP1", _assetBaseData.MAINCOMP1);
			}
		}

		/// <summary>
		/// The Usage Area Key.
		/// </summary>
		public virtual int UsageArea
		{
			get
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("USGAREAKEY"))
					LoadByKey();

				return _assetBaseData.USGAREAKEY;
			}
			set
			{
				// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
				if (CanAutoLoad("USGAREAKEY"))
					LoadByKey();

				bool bChanged = false;

				if (_assetBaseData.USGAREAKEY != value)
				{
					_assetBaseData.SetDirty("USGAREAKEY");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_assetBaseData.SetNull("USGAREAKEY");
					_assetBaseData.USGAREAKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetBaseData.SetNotNull("USGAREAKEY");
					_assetBaseData.USGAREAKEY = (int)value;
				}

				// Alert that the value has changed.
				if (bChanged)
					InternalOnPropertyChanged("USGAREAKEY", _assetBaseData.USGAREAKEY);
			}
		}

		/// <summary>
		/// Gets the name of the license associated with this component.
		/// </summary>
		/// <returns>Licensed as "Asset Management"</returns>
		public override string SystemLicense
		{
			get
			{
				return @"Asset Management";
			}
		}

		/// <summary>The underlying data storage component.</summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _assetBaseData; }
		}

		public override object GetDataValue(string name)
		{
			object value = null;

			switch(name.ToUpper())
			{
				case "ADDRKEY":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					value = _assetBaseData.ADDRKEY;
					break;
				case "BLDGFLOOR":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					value = _assetBaseData.BLDGFLOOR;
					break;
				case "BLDGROOM":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					value = _assetBaseData.BLDGROOM;
					break;
				case "COMPKEY":
					value = _assetBaseData.COMPKEY;
					break;
				case "COMPLEXKEY":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					value = _assetBaseData.COMPLEXKEY;
					break;
				case "COMPTYPE":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					value = _assetBaseData.COMPTYPE;
					break;
				case "EXPBY":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					value = _assetBaseData.EXPBY;
					break;
				case "INTKEY":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					value = _assetBaseData.INTKEY;
					break;
				case "MAINCOMP1":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					value = _assetBaseData.MAINCOMP1;
					break;
				case "MAINCOMP2":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					value = _assetBaseData.MAINCOMP2;
					break;
				case "MAINKEY":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					value = _assetBaseData.MAINKEY;
					break;
				case "MAINKEY1":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					value = _assetBaseData.MAINKEY1;
					break;
				case "MAINKEY2":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					value = _assetBaseData.MAINKEY2;
					break;
				case "PRCLKEY":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					value = _assetBaseData.PRCLKEY;
					break;
				case "RSEGKEY":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					value = _assetBaseData.RSEGKEY;
					break;
				case "SEGKEY":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					value = _assetBaseData.SEGKEY;
					break;
				case "SITEKEY":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					value = _assetBaseData.SITEKEY;
					break;
				case "SLKEY":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					value = _assetBaseData.SLKEY;
					break;
				case "USGAREAKEY":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					value = _assetBaseData.USGAREAKEY;
					break;
				case "XINGKEY":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					value = _assetBaseData.XINGKEY;
					break;

				default:
					value = base.GetDataValue(name);
					break;
			}

			return value;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AssetBase.GetSchemaTable(out oTable);
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return AssetBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch(name.ToUpper())
			{
				case "ADDRKEY":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					// The value is invalid if it cannot be converted to an int.
					if (!(value is Int32))
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
						break;
					}

					if ((int)value != _assetBaseData.ADDRKEY)
					{
						_assetBaseData.SetDirty("ADDRKEY");
						_assetBaseData.ADDRKEY = (int)value;
						InternalOnPropertyChanged("ADDRKEY", _assetBaseData.ADDRKEY);

					}

					if (Component.IsEmptyValue(value))
						_assetBaseData.SetNull("ADDRKEY");
					else
						_assetBaseData.SetNotNull("ADDRKEY");

					break;
				case "BLDGFLOOR":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					// The value is invalid if it cannot be converted to an int.
					if (!(value is Int32))
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
						break;
					}

					if ((int)value != _assetBaseData.BLDGFLOOR)
					{
						_assetBaseData.SetDirty("BLDGFLOOR");
						_assetBaseData.BLDGFLOOR = (int)value;
						InternalOnPropertyChanged("BLDGFLOOR", _assetBaseData.BLDGFLOOR);

					}

					if (Component.IsEmptyValue(value))
						_assetBaseData.SetNull("BLDGFLOOR");
					else
						_assetBaseData.SetNotNull("BLDGFLOOR");

					break;
				case "BLDGROOM":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					// The value is invalid if it cannot be converted to an int.
					if (!(value is Int32))
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
						break;
					}

					if ((int)value != _assetBaseData.BLDGROOM)
					{
						_assetBaseData.SetDirty("BLDGROOM");
						_assetBaseData.BLDGROOM = (int)value;
						InternalOnPropertyChanged("BLDGROOM", _assetBaseData.BLDGROOM);

					}

					if (Component.IsEmptyValue(value))
						_assetBaseData.SetNull("BLDGROOM");
					else
						_assetBaseData.SetNotNull("BLDGROOM");

					break;
				case "COMPKEY":
					// The value is invalid if it cannot be converted to an int.
					if (!(value is Int32))
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
						break;
					}

					if ((int)value != _assetBaseData.COMPKEY)
					{
						_assetBaseData.SetDirty("COMPKEY");
						IsValid = false;
						IsLoaded = false;

						_assetBaseData.COMPKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("COMPKEY", _assetBaseData.COMPKEY);

					}

					if (Component.IsEmptyValue(value))
						_assetBaseData.SetNull("COMPKEY");
					else
						_assetBaseData.SetNotNull("COMPKEY");

					break;
				case "COMPLEXKEY":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					// The value is invalid if it cannot be converted to an int.
					if (!(value is Int32))
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
						break;
					}

					if ((int)value != _assetBaseData.COMPLEXKEY)
					{
						_assetBaseData.SetDirty("COMPLEXKEY");
						_assetBaseData.COMPLEXKEY = (int)value;
						InternalOnPropertyChanged("COMPLEXKEY", _assetBaseData.COMPLEXKEY);

					}

					if (Component.IsEmptyValue(value))
						_assetBaseData.SetNull("COMPLEXKEY");
					else
						_assetBaseData.SetNotNull("COMPLEXKEY");

					break;
				case "COMPTYPE":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					// The value is invalid if it cannot be converted to an int.
					if (!(value is Int32))
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
						break;
					}

					if ((int)value != _assetBaseData.COMPTYPE)
					{
						_assetBaseData.SetDirty("COMPTYPE");
						_assetBaseData.COMPTYPE = (int)value;
						InternalOnPropertyChanged("COMPTYPE", _assetBaseData.COMPTYPE);

					}

					if (Component.IsEmptyValue(value))
						_assetBaseData.SetNull("COMPTYPE");
					else
						_assetBaseData.SetNotNull("COMPTYPE");

					break;
				case "EXPBY":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					// The value is invalid if it cannot be converted to a string.
					if (!(value is String))
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
						break;
					}

					if ((string)value != _assetBaseData.EXPBY)
					{
						_assetBaseData.SetDirty("EXPBY");
						_assetBaseData.EXPBY = (string)value;
						InternalOnPropertyChanged("EXPBY", _assetBaseData.EXPBY);

					}

					if (Component.IsEmptyValue(value))
						_assetBaseData.SetNull("EXPBY");
					else
						_assetBaseData.SetNotNull("EXPBY");

					break;
				case "INTKEY":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					// The value is invalid if it cannot be converted to an int.
					if (!(value is Int32))
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
						break;
					}

					if ((int)value != _assetBaseData.INTKEY)
					{
						_assetBaseData.SetDirty("INTKEY");
						_assetBaseData.INTKEY = (int)value;
						InternalOnPropertyChanged("INTKEY", _assetBaseData.INTKEY);

					}

					if (Component.IsEmptyValue(value))
						_assetBaseData.SetNull("INTKEY");
					else
						_assetBaseData.SetNotNull("INTKEY");

					break;
				case "MAINCOMP1":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					// The value is invalid if it cannot be converted to an int.
					if (!(value is Int32))
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
						break;
					}

					if ((int)value != _assetBaseData.MAINCOMP1)
					{
						_assetBaseData.SetDirty("MAINCOMP1");
						_assetBaseData.MAINCOMP1 = (int)value;
						InternalOnPropertyChanged("MAINCOMP1", _assetBaseData.MAINCOMP1);

					}

					if (Component.IsEmptyValue(value))
						_assetBaseData.SetNull("MAINCOMP1");
					else
						_assetBaseData.SetNotNull("MAINCOMP1");

					break;
				case "MAINCOMP2":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					// The value is invalid if it cannot be converted to an int.
					if (!(value is Int32))
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
						break;
					}

					if ((int)value != _assetBaseData.MAINCOMP2)
					{
						_assetBaseData.SetDirty("MAINCOMP2");
						_assetBaseData.MAINCOMP2 = (int)value;
						InternalOnPropertyChanged("MAINCOMP2", _assetBaseData.MAINCOMP2);

					}

					if (Component.IsEmptyValue(value))
						_assetBaseData.SetNull("MAINCOMP2");
					else
						_assetBaseData.SetNotNull("MAINCOMP2");

					break;
				case "MAINKEY":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					// The value is invalid if it cannot be converted to an int.
					if (!(value is Int32))
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
						break;
					}

					if ((int)value != _assetBaseData.MAINKEY)
					{
						_assetBaseData.SetDirty("MAINKEY");
						_assetBaseData.MAINKEY = (int)value;
						InternalOnPropertyChanged("MAINKEY", _assetBaseData.MAINKEY);

					}

					if (Component.IsEmptyValue(value))
						_assetBaseData.SetNull("MAINKEY");
					else
						_assetBaseData.SetNotNull("MAINKEY");

					break;
				case "MAINKEY1":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					// The value is invalid if it cannot be converted to an int.
					if (!(value is Int32))
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
						break;
					}

					if ((int)value != _assetBaseData.MAINKEY1)
					{
						_assetBaseData.SetDirty("MAINKEY1");
						_assetBaseData.MAINKEY1 = (int)value;
						InternalOnPropertyChanged("MAINKEY1", _assetBaseData.MAINKEY1);

					}

					if (Component.IsEmptyValue(value))
						_assetBaseData.SetNull("MAINKEY1");
					else
						_assetBaseData.SetNotNull("MAINKEY1");

					break;
				case "MAINKEY2":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					// The value is invalid if it cannot be converted to an int.
					if (!(value is Int32))
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
						break;
					}

					if ((int)value != _assetBaseData.MAINKEY2)
					{
						_assetBaseData.SetDirty("MAINKEY2");
						_assetBaseData.MAINKEY2 = (int)value;
						InternalOnPropertyChanged("MAINKEY2", _assetBaseData.MAINKEY2);

					}

					if (Component.IsEmptyValue(value))
						_assetBaseData.SetNull("MAINKEY2");
					else
						_assetBaseData.SetNotNull("MAINKEY2");

					break;
				case "PRCLKEY":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					// The value is invalid if it cannot be converted to an int.
					if (!(value is Int32))
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
						break;
					}

					if ((int)value != _assetBaseData.PRCLKEY)
					{
						_assetBaseData.SetDirty("PRCLKEY");
						_assetBaseData.PRCLKEY = (int)value;
						InternalOnPropertyChanged("PRCLKEY", _assetBaseData.PRCLKEY);

					}

					if (Component.IsEmptyValue(value))
						_assetBaseData.SetNull("PRCLKEY");
					else
						_assetBaseData.SetNotNull("PRCLKEY");

					break;
				case "RSEGKEY":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					// The value is invalid if it cannot be converted to an int.
					if (!(value is Int32))
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
						break;
					}

					if ((int)value != _assetBaseData.RSEGKEY)
					{
						_assetBaseData.SetDirty("RSEGKEY");
						_assetBaseData.RSEGKEY = (int)value;
						InternalOnPropertyChanged("RSEGKEY", _assetBaseData.RSEGKEY);

					}

					if (Component.IsEmptyValue(value))
						_assetBaseData.SetNull("RSEGKEY");
					else
						_assetBaseData.SetNotNull("RSEGKEY");

					break;
				case "SEGKEY":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					// The value is invalid if it cannot be converted to an int.
					if (!(value is Int32))
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
						break;
					}

					if ((int)value != _assetBaseData.SEGKEY)
					{
						_assetBaseData.SetDirty("SEGKEY");
						_assetBaseData.SEGKEY = (int)value;
						InternalOnPropertyChanged("SEGKEY", _assetBaseData.SEGKEY);

					}

					if (Component.IsEmptyValue(value))
						_assetBaseData.SetNull("SEGKEY");
					else
						_assetBaseData.SetNotNull("SEGKEY");

					break;
				case "SITEKEY":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					// The value is invalid if it cannot be converted to an int.
					if (!(value is Int32))
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
						break;
					}

					if ((int)value != _assetBaseData.SITEKEY)
					{
						_assetBaseData.SetDirty("SITEKEY");
						_assetBaseData.SITEKEY = (int)value;
						InternalOnPropertyChanged("SITEKEY", _assetBaseData.SITEKEY);

					}

					if (Component.IsEmptyValue(value))
						_assetBaseData.SetNull("SITEKEY");
					else
						_assetBaseData.SetNotNull("SITEKEY");

					break;
				case "SLKEY":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					// The value is invalid if it cannot be converted to an int.
					if (!(value is Int32))
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
						break;
					}

					if ((int)value != _assetBaseData.SLKEY)
					{
						_assetBaseData.SetDirty("SLKEY");
						_assetBaseData.SLKEY = (int)value;
						InternalOnPropertyChanged("SLKEY", _assetBaseData.SLKEY);

					}

					if (Component.IsEmptyValue(value))
						_assetBaseData.SetNull("SLKEY");
					else
						_assetBaseData.SetNotNull("SLKEY");

					break;
				case "USGAREAKEY":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					// The value is invalid if it cannot be converted to an int.
					if (!(value is Int32))
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
						break;
					}

					if ((int)value != _assetBaseData.USGAREAKEY)
					{
						_assetBaseData.SetDirty("USGAREAKEY");
						_assetBaseData.USGAREAKEY = (int)value;
						InternalOnPropertyChanged("USGAREAKEY", _assetBaseData.USGAREAKEY);

					}

					if (Component.IsEmptyValue(value))
						_assetBaseData.SetNull("USGAREAKEY");
					else
						_assetBaseData.SetNotNull("USGAREAKEY");

					break;
				case "XINGKEY":
					// If the collection can be auto loaded and the requested property hasn't been loaded then load the collection.
					if (CanAutoLoad(name))
						LoadByKey();

					// The value is invalid if it cannot be converted to an int.
					if (!(value is Int32))
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
						break;
					}

					if ((int)value != _assetBaseData.XINGKEY)
					{
						_assetBaseData.SetDirty("XINGKEY");
						_assetBaseData.XINGKEY = (int)value;
						InternalOnPropertyChanged("XINGKEY", _assetBaseData.XINGKEY);

					}

					if (Component.IsEmptyValue(value))
						_assetBaseData.SetNull("XINGKEY");
					else
						_assetBaseData.SetNotNull("XINGKEY");

					break;

				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		public override void SetDefaultValues()
		{
			_assetBaseData.ACTION = NullDefault.StringDefault;
			_assetBaseData.ADDBY = NullDefault.StringDefault;
			_assetBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetBaseData.ADDRKEY = NullDefault.IntDefault;
			_assetBaseData.ADDRQUAL = NullDefault.StringDefault;
			_assetBaseData.ALTERNATEID = NullDefault.StringDefault;
			_assetBaseData.AREA = NullDefault.StringDefault;
			_assetBaseData.BLDGFLOOR = NullDefault.IntDefault;
			_assetBaseData.BLDGROOM = NullDefault.IntDefault;
			_assetBaseData.COMPKEY = NullDefault.IntDefault;
			_assetBaseData.COMPLEXKEY = NullDefault.IntDefault;
			_assetBaseData.COMPTYPE = NullDefault.IntDefault;
			_assetBaseData.DISTRICT = NullDefault.StringDefault;
			_assetBaseData.EXPBY = NullDefault.StringDefault;
			_assetBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_assetBaseData.INTKEY = NullDefault.IntDefault;
			_assetBaseData.LOC = NullDefault.StringDefault;
			_assetBaseData.MAINCOMP1 = NullDefault.IntDefault;
			_assetBaseData.MAINCOMP2 = NullDefault.IntDefault;
			_assetBaseData.MAINKEY = NullDefault.IntDefault;
			_assetBaseData.MAINKEY1 = NullDefault.IntDefault;
			_assetBaseData.MAINKEY2 = NullDefault.IntDefault;
			_assetBaseData.MAPNO = NullDefault.StringDefault;
			_assetBaseData.MODBY = NullDefault.StringDefault;
			_assetBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_assetBaseData.PARLINENO = NullDefault.StringDefault;
			_assetBaseData.PRCLKEY = NullDefault.IntDefault;
			_assetBaseData.RSEGKEY = NullDefault.IntDefault;
			_assetBaseData.SEGKEY = NullDefault.IntDefault;
			_assetBaseData.SITEKEY = NullDefault.IntDefault;
			_assetBaseData.SLKEY = NullDefault.IntDefault;
			_assetBaseData.SUBAREA = NullDefault.StringDefault;
			_assetBaseData.UNITDESC = NullDefault.StringDefault;
			_assetBaseData.UNITID = NullDefault.StringDefault;
			_assetBaseData.UNITID2 = NullDefault.StringDefault;
			_assetBaseData.UNITTYPE = NullDefault.StringDefault;
			_assetBaseData.USGAREAKEY = NullDefault.IntDefault;
			_assetBaseData.XINGKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
