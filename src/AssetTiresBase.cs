#pragma warning disable 1591,0114,0108
namespace Welririx.AssetManagement
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;

	using Welririx.Core;
	using Welririx.Core.BatchManager;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	abstract public class AssetTiresBase : Component, IAssetTiresBase
	{
		protected static SchemaTable m_SchemaTable;
		private AssetTiresBaseData _assetTiresBaseData = new AssetTiresBaseData();
		#region Constructors / Destructors

		public AssetTiresBase() : base()
		{
			m_sTableName = "ASSETTIRES";
						
			// Keys
			KeyColumns.Add(new DBRef(m_sTableName, "ASSETTIREKEY"));
												
			// Foreign Keys
			IDColumns.Add(new DBRef(m_sTableName, "COMPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "TIREPOS"));
								
			// Parent Info
			ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));

			SetDefaultValues();
		}

		public AssetTiresBase(SerializationInfo info, StreamingContext context): base(info, context)
		{
			m_sTableName = "ASSETTIRES";
						
			// Keys
			KeyColumns.Add(new DBRef(m_sTableName, "ASSETTIREKEY"));
												
			// Foreign Keys
			IDColumns.Add(new DBRef(m_sTableName, "COMPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "TIREPOS"));
								
			// Parent Info
			ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));

			SetDefaultValues();
		}

		#endregion
		
		#region Public Properties

		virtual public IAsset Asset
		{
			get
			{
				Result result;
				IComponent component = null;

				if (CanAutoLoad("COMPKEY")) LoadByKey();
				
				if (_assetTiresBaseData.COMPKEY == NullDefault.IntDefault)
				{ 
					_assetTiresBaseData.COMPKEY = 1; 
					_assetTiresBaseData.SetNotNull("COMPKEY");
				}

				result = GetChild("Welririx.AssetManagement.Asset", "Asset", ref component, true);

				if (result[0].Code == ResultCode.NewInstance)
					((IAssetBase)component).AssetKey = _assetTiresBaseData.COMPKEY;
				else if(component != null)
				{ 
					_assetTiresBaseData.COMPKEY = ((IAssetBase)component).AssetKey;
					InternalOnPropertyChanged("COMPKEY", _assetTiresBaseData.COMPKEY);
				}

				return (IAsset)component;
			}
            set
            {
				Result result;
				bool changed = false;		
				
                if (CanAutoLoad("COMPKEY")) LoadByKey();

				if((value == null && _assetTiresBaseData.COMPKEY != NullDefault.IntDefault) ||
				   (value != null && _assetTiresBaseData.COMPKEY != ((IAssetBase)value).AssetKey))
				// If this is the first time the any value has changed or this new value is different from the old value...
				{
					_assetTiresBaseData.SetDirty("COMPKEY");
					
					changed = true;
					
					IsValid = false;

					if (IsEmptyValue(value))
					{
						this.AssetTireKey = NullDefault.IntDefault;
					}

				}
				
				if (value == null || ((IAssetBase)value).AssetKey == 0)
				{
					result = base.RemoveChild("Welririx.AssetManagement.Asset", "Asset"); 
					_assetTiresBaseData.COMPKEY = 1;
				}
				else
				{
					result = base.SetChild("Welririx.AssetManagement.Asset", "Asset", (IComponent) value); 
					_assetTiresBaseData.COMPKEY = (((IAssetBase)value).AssetKey);
				}

				_assetTiresBaseData.SetNotNull("COMPKEY");
				
				if (changed) InternalOnPropertyChanged("COMPKEY", _assetTiresBaseData.COMPKEY);
			}
		}

		virtual public int AssetTireKey
		{
            get { return _assetTiresBaseData.ASSETTIREKEY; }
            set
            {
				bool changed = false;	
				bool isKeyPropertyBeingChanged = false;
					
				if(_assetTiresBaseData.ASSETTIREKEY != value)
				// If this is the first time the any value has changed or this new value is different from the old value...
				{					
					_assetTiresBaseData.SetDirty("ASSETTIREKEY");
					
					changed = true;
					
					IsValid = false;					

					IsLoaded = false;

					isKeyPropertyBeingChanged = true;
				}
                  
				if (IsEmptyValue(value))
				{
					_assetTiresBaseData.SetNull("ASSETTIREKEY");
					_assetTiresBaseData.ASSETTIREKEY = NullDefault.IntDefault;
				} 
				else
				{
					_assetTiresBaseData.SetNotNull("ASSETTIREKEY");
                    _assetTiresBaseData.ASSETTIREKEY = value;
				}

				if (isKeyPropertyBeingChanged) NotifyParent();
									
				if (changed) InternalOnPropertyChanged("ASSETTIREKEY", _assetTiresBaseData.ASSETTIREKEY);
			}
		}

		virtual public string Comments
		{
            get 
			{
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				return _assetTiresBaseData.COMMENTS;
			}
            set
            {
				if (CanAutoLoad("COMMENTS")) LoadByKey();

				bool changed = false;						
				
				if(_assetTiresBaseData.COMMENTS != value)
				// If this is the first time the any value has changed or this new value is different from the old value...
				{					
					_assetTiresBaseData.SetDirty("COMMENTS");
					
					changed = true;					
				}
                  
				if (IsEmptyValue(value))
				{
					_assetTiresBaseData.SetNull("COMMENTS");
					_assetTiresBaseData.COMMENTS = NullDefault.StringDefault;
				} 
				else
				{
					_assetTiresBaseData.SetNotNull("COMMENTS");
                    _assetTiresBaseData.COMMENTS = value;
				}
									
				if (changed) InternalOnPropertyChanged("COMMENTS", _assetTiresBaseData.COMMENTS);
			}
		}

		virtual public DateTime InstalledDate
		{
            get 
			{
				if (CanAutoLoad("INSTDT")) LoadByKey();
				return _assetTiresBaseData.INSTDT;
			}
            set
            {
				if (CanAutoLoad("INSTDT")) LoadByKey();

				bool changed = false;						
				
				if(_assetTiresBaseData.INSTDT != value)
				// If this is the first time the any value has changed or this new value is different from the old value...
				{					
					_assetTiresBaseData.SetDirty("INSTDT");
					
					changed = true;					
				}
                  
				if (IsEmptyValue(value))
				{
					_assetTiresBaseData.SetNull("INSTDT");
					_assetTiresBaseData.INSTDT = NullDefault.DateTimeDefault;
				} 
				else
				{
					_assetTiresBaseData.SetNotNull("INSTDT");
                    _assetTiresBaseData.INSTDT = value;
				}
									
				if (changed) InternalOnPropertyChanged("INSTDT", _assetTiresBaseData.INSTDT);
			}
		}

		virtual public int OdometerAtInstallation
		{
            get 
			{
				if (CanAutoLoad("INSTODREAD")) LoadByKey();
				return _assetTiresBaseData.INSTODREAD;
			}
            set
            {
				if (CanAutoLoad("INSTODREAD")) LoadByKey();

				bool changed = false;						
				
				if(_assetTiresBaseData.INSTODREAD != value)
				// If this is the first time the any value has changed or this new value is different from the old value...
				{					
					_assetTiresBaseData.SetDirty("INSTODREAD");
					
					changed = true;					
				}
                  
				if (IsEmptyValue(value))
				{
					_assetTiresBaseData.SetNull("INSTODREAD");
					_assetTiresBaseData.INSTODREAD = NullDefault.IntDefault;
				} 
				else
				{
					_assetTiresBaseData.SetNotNull("INSTODREAD");
                    _assetTiresBaseData.INSTODREAD = value;
				}
									
				if (changed) InternalOnPropertyChanged("INSTODREAD", _assetTiresBaseData.INSTODREAD);
			}
		}

		virtual public Welririx.Resources.IManufacturer TireManufacturer
		{
			get
			{
				Result result;
				IComponent component = null;

				if (CanAutoLoad("TIREMFGKEY")) LoadByKey();
				
				if (_assetTiresBaseData.TIREMFGKEY == NullDefault.IntDefault)
				{ 
					_assetTiresBaseData.TIREMFGKEY = 1; 
					_assetTiresBaseData.SetNotNull("TIREMFGKEY");
				}

				result = GetChild("Welririx.Resources.Manufacturer", "TireManufacturer", ref component, true);

				if (result[0].Code == ResultCode.NewInstance)
					((Welririx.Resources.IManufacturerBase)component).ManufacturerKey = _assetTiresBaseData.TIREMFGKEY;
				else if(component != null)
				{ 
					_assetTiresBaseData.TIREMFGKEY = ((Welririx.Resources.IManufacturerBase)component).ManufacturerKey;
					InternalOnPropertyChanged("TIREMFGKEY", _assetTiresBaseData.TIREMFGKEY);
				}

				return (Welririx.Resources.IManufacturer)component;
			}
            set
            {
				Result result;
				bool changed = false;		
				
                if (CanAutoLoad("TIREMFGKEY")) LoadByKey();

				if((value == null && _assetTiresBaseData.TIREMFGKEY != NullDefault.IntDefault) ||
				   (value != null && _assetTiresBaseData.TIREMFGKEY != ((Welririx.Resources.IManufacturerBase)value).ManufacturerKey))
				// If this is the first time the any value has changed or this new value is different from the old value...
				{
					_assetTiresBaseData.SetDirty("TIREMFGKEY");
					
					changed = true;
					

				}
				
				if (value == null || ((Welririx.Resources.IManufacturerBase)value).ManufacturerKey == 0)
				{
					result = base.RemoveChild("Welririx.Resources.Manufacturer", "TireManufacturer"); 
					_assetTiresBaseData.TIREMFGKEY = 1;
				}
				else
				{
					result = base.SetChild("Welririx.Resources.Manufacturer", "TireManufacturer", (IComponent) value); 
					_assetTiresBaseData.TIREMFGKEY = (((Welririx.Resources.IManufacturerBase)value).ManufacturerKey);
				}

				_assetTiresBaseData.SetNotNull("TIREMFGKEY");
				
				if (changed) InternalOnPropertyChanged("TIREMFGKEY", _assetTiresBaseData.TIREMFGKEY);
			}
		}

		virtual public int TireMileageAtInstallation
		{
            get 
			{
				if (CanAutoLoad("INSTMILES")) LoadByKey();
				return _assetTiresBaseData.INSTMILES;
			}
            set
            {
				if (CanAutoLoad("INSTMILES")) LoadByKey();

				bool changed = false;						
				
				if(_assetTiresBaseData.INSTMILES != value)
				// If this is the first time the any value has changed or this new value is different from the old value...
				{					
					_assetTiresBaseData.SetDirty("INSTMILES");
					
					changed = true;					
				}
                  
				if (IsEmptyValue(value))
				{
					_assetTiresBaseData.SetNull("INSTMILES");
					_assetTiresBaseData.INSTMILES = NullDefault.IntDefault;
				} 
				else
				{
					_assetTiresBaseData.SetNotNull("INSTMILES");
                    _assetTiresBaseData.INSTMILES = value;
				}
									
				if (changed) InternalOnPropertyChanged("INSTMILES", _assetTiresBaseData.INSTMILES);
			}
		}

		virtual public string TireModelNumber
		{
            get 
			{
				if (CanAutoLoad("TIREMDL")) LoadByKey();
				return _assetTiresBaseData.TIREMDL;
			}
            set
            {
				if (CanAutoLoad("TIREMDL")) LoadByKey();

				bool changed = false;						
				
				if(_assetTiresBaseData.TIREMDL != value)
				// If this is the first time the any value has changed or this new value is different from the old value...
				{					
					_assetTiresBaseData.SetDirty("TIREMDL");
					
					changed = true;					
				}
                  
				if (IsEmptyValue(value))
				{
					_assetTiresBaseData.SetNull("TIREMDL");
					_assetTiresBaseData.TIREMDL = NullDefault.StringDefault;
				} 
				else
				{
					_assetTiresBaseData.SetNotNull("TIREMDL");
                    _assetTiresBaseData.TIREMDL = value;
				}
									
				if (changed) InternalOnPropertyChanged("TIREMDL", _assetTiresBaseData.TIREMDL);
			}
		}

		virtual public IAssetTirePosition TirePosition
		{
			get
			{
				Result result;
				IComponent component = null;

				if (CanAutoLoad("TIREPOS")) LoadByKey();
				
				if (_assetTiresBaseData.TIREPOS == NullDefault.StringDefault)
				{ 
					_assetTiresBaseData.TIREPOS = " "; 
					_assetTiresBaseData.SetNotNull("TIREPOS");
				}

				result = GetChild("Welririx.AssetManagement.AssetTirePosition", "TirePosition", ref component, true);

				if (result[0].Code == ResultCode.NewInstance)
					((IComponentCode)component).Code = _assetTiresBaseData.TIREPOS;
				else if(component != null)
				{ 
					_assetTiresBaseData.TIREPOS = ((IComponentCode)component).Code;
					InternalOnPropertyChanged("TIREPOS", _assetTiresBaseData.TIREPOS);
				}

				return (IAssetTirePosition)component;
			}
            set
            {
				Result result;
				bool changed = false;		
				
                if (CanAutoLoad("TIREPOS")) LoadByKey();

				if((value == null && _assetTiresBaseData.TIREPOS != NullDefault.StringDefault) ||
				   (value != null && _assetTiresBaseData.TIREPOS != ((IComponentCode)value).Code))
				// If this is the first time the any value has changed or this new value is different from the old value...
				{
					_assetTiresBaseData.SetDirty("TIREPOS");
					
					changed = true;
					
					IsValid = false;

					if (IsEmptyValue(value))
					{
						this.AssetTireKey = NullDefault.IntDefault;
					}

				}
				
				if (value == null || ((IComponentCode)value).Code == "")
				{
					result = base.RemoveChild("Welririx.AssetManagement.AssetTirePosition", "TirePosition"); 
					_assetTiresBaseData.TIREPOS = " ";
				}
				else
				{
					result = base.SetChild("Welririx.AssetManagement.AssetTirePosition", "TirePosition", (IComponent) value); 
					_assetTiresBaseData.TIREPOS = (((IComponentCode)value).Code);
				}

				_assetTiresBaseData.SetNotNull("TIREPOS");
				
				if (changed) InternalOnPropertyChanged("TIREPOS", _assetTiresBaseData.TIREPOS);
			}
		}

		virtual public string TireSerialNumber
		{
            get 
			{
				if (CanAutoLoad("TIRESN")) LoadByKey();
				return _assetTiresBaseData.TIRESN;
			}
            set
            {
				if (CanAutoLoad("TIRESN")) LoadByKey();

				bool changed = false;						
				
				if(_assetTiresBaseData.TIRESN != value)
				// If this is the first time the any value has changed or this new value is different from the old value...
				{					
					_assetTiresBaseData.SetDirty("TIRESN");
					
					changed = true;					
				}
                  
				if (IsEmptyValue(value))
				{
					_assetTiresBaseData.SetNull("TIRESN");
					_assetTiresBaseData.TIRESN = NullDefault.StringDefault;
				} 
				else
				{
					_assetTiresBaseData.SetNotNull("TIRESN");
                    _assetTiresBaseData.TIRESN = value;
				}
									
				if (changed) InternalOnPropertyChanged("TIRESN", _assetTiresBaseData.TIRESN);
			}
		}

		virtual public string TireSize
		{
            get 
			{
				if (CanAutoLoad("TIRESIZE")) LoadByKey();
				return _assetTiresBaseData.TIRESIZE;
			}
            set
            {
				if (CanAutoLoad("TIRESIZE")) LoadByKey();

				bool changed = false;						
				
				if(_assetTiresBaseData.TIRESIZE != value)
				// If this is the first time the any value has changed or this new value is different from the old value...
				{					
					_assetTiresBaseData.SetDirty("TIRESIZE");
					
					changed = true;					
				}
                  
				if (IsEmptyValue(value))
				{
					_assetTiresBaseData.SetNull("TIRESIZE");
					_assetTiresBaseData.TIRESIZE = NullDefault.StringDefault;
				} 
				else
				{
					_assetTiresBaseData.SetNotNull("TIRESIZE");
                    _assetTiresBaseData.TIRESIZE = value;
				}
									
				if (changed) InternalOnPropertyChanged("TIRESIZE", _assetTiresBaseData.TIRESIZE);
			}
		}

		virtual public IAssetTireType TireType
		{
			get
			{
				Result result;
				IComponent component = null;

				if (CanAutoLoad("TIRETYPE")) LoadByKey();
				
				if (_assetTiresBaseData.TIRETYPE == NullDefault.StringDefault)
				{ 
					_assetTiresBaseData.TIRETYPE = " "; 
					_assetTiresBaseData.SetNotNull("TIRETYPE");
				}

				result = GetChild("Welririx.AssetManagement.AssetTireType", "TireType", ref component, true);

				if (result[0].Code == ResultCode.NewInstance)
					((IComponentCode)component).Code = _assetTiresBaseData.TIRETYPE;
				else if(component != null)
				{ 
					_assetTiresBaseData.TIRETYPE = ((IComponentCode)component).Code;
					InternalOnPropertyChanged("TIRETYPE", _assetTiresBaseData.TIRETYPE);
				}

				return (IAssetTireType)component;
			}
            set
            {
				Result result;
				bool changed = false;		
				
                if (CanAutoLoad("TIRETYPE")) LoadByKey();

				if((value == null && _assetTiresBaseData.TIRETYPE != NullDefault.StringDefault) ||
				   (value != null && _assetTiresBaseData.TIRETYPE != ((IComponentCode)value).Code))
				// If this is the first time the any value has changed or this new value is different from the old value...
				{
					_assetTiresBaseData.SetDirty("TIRETYPE");
					
					changed = true;
					

				}
				
				if (value == null || ((IComponentCode)value).Code == "")
				{
					result = base.RemoveChild("Welririx.AssetManagement.AssetTireType", "TireType"); 
					_assetTiresBaseData.TIRETYPE = " ";
				}
				else
				{
					result = base.SetChild("Welririx.AssetManagement.AssetTireType", "TireType", (IComponent) value); 
					_assetTiresBaseData.TIRETYPE = (((IComponentCode)value).Code);
				}

				_assetTiresBaseData.SetNotNull("TIRETYPE");
				
				if (changed) InternalOnPropertyChanged("TIRETYPE", _assetTiresBaseData.TIRETYPE);
			}
		}

		virtual public string TireWarranty
		{
            get 
			{
				if (CanAutoLoad("TIREWRNTY")) LoadByKey();
				return _assetTiresBaseData.TIREWRNTY;
			}
            set
            {
				if (CanAutoLoad("TIREWRNTY")) LoadByKey();

				bool changed = false;						
				
				if(_assetTiresBaseData.TIREWRNTY != value)
				// If this is the first time the any value has changed or this new value is different from the old value...
				{					
					_assetTiresBaseData.SetDirty("TIREWRNTY");
					
					changed = true;					
				}
                  
				if (IsEmptyValue(value))
				{
					_assetTiresBaseData.SetNull("TIREWRNTY");
					_assetTiresBaseData.TIREWRNTY = NullDefault.StringDefault;
				} 
				else
				{
					_assetTiresBaseData.SetNotNull("TIREWRNTY");
                    _assetTiresBaseData.TIREWRNTY = value;
				}
									
				if (changed) InternalOnPropertyChanged("TIREWRNTY", _assetTiresBaseData.TIREWRNTY);
			}
		}

		virtual public IAssetTreadType TreadType
		{
			get
			{
				Result result;
				IComponent component = null;

				if (CanAutoLoad("TREADTYPE")) LoadByKey();
				
				if (_assetTiresBaseData.TREADTYPE == NullDefault.StringDefault)
				{ 
					_assetTiresBaseData.TREADTYPE = " "; 
					_assetTiresBaseData.SetNotNull("TREADTYPE");
				}

				result = GetChild("Welririx.AssetManagement.AssetTreadType", "TreadType", ref component, true);

				if (result[0].Code == ResultCode.NewInstance)
					((IComponentCode)component).Code = _assetTiresBaseData.TREADTYPE;
				else if(component != null)
				{ 
					_assetTiresBaseData.TREADTYPE = ((IComponentCode)component).Code;
					InternalOnPropertyChanged("TREADTYPE", _assetTiresBaseData.TREADTYPE);
				}

				return (IAssetTreadType)component;
			}
            set
            {
				Result result;
				bool changed = false;		
				
                if (CanAutoLoad("TREADTYPE")) LoadByKey();

				if((value == null && _assetTiresBaseData.TREADTYPE != NullDefault.StringDefault) ||
				   (value != null && _assetTiresBaseData.TREADTYPE != ((IComponentCode)value).Code))
				// If this is the first time the any value has changed or this new value is different from the old value...
				{
					_assetTiresBaseData.SetDirty("TREADTYPE");
					
					changed = true;
					

				}
				
				if (value == null || ((IComponentCode)value).Code == "")
				{
					result = base.RemoveChild("Welririx.AssetManagement.AssetTreadType", "TreadType"); 
					_assetTiresBaseData.TREADTYPE = " ";
				}
				else
				{
					result = base.SetChild("Welririx.AssetManagement.AssetTreadType", "TreadType", (IComponent) value); 
					_assetTiresBaseData.TREADTYPE = (((IComponentCode)value).Code);
				}

				_assetTiresBaseData.SetNotNull("TREADTYPE");
				
				if (changed) InternalOnPropertyChanged("TREADTYPE", _assetTiresBaseData.TREADTYPE);
			}
		}

		virtual public Welririx.Resources.IManufacturer WheelManufacturer
		{
			get
			{
				Result result;
				IComponent component = null;

				if (CanAutoLoad("WHLMFGKEY")) LoadByKey();
				
				if (_assetTiresBaseData.WHLMFGKEY == NullDefault.IntDefault)
				{ 
					_assetTiresBaseData.WHLMFGKEY = 1; 
					_assetTiresBaseData.SetNotNull("WHLMFGKEY");
				}

				result = GetChild("Welririx.Resources.Manufacturer", "WheelManufacturer", ref component, true);

				if (result[0].Code == ResultCode.NewInstance)
					((Welririx.Resources.IManufacturerBase)component).ManufacturerKey = _assetTiresBaseData.WHLMFGKEY;
				else if(component != null)
				{ 
					_assetTiresBaseData.WHLMFGKEY = ((Welririx.Resources.IManufacturerBase)component).ManufacturerKey;
					InternalOnPropertyChanged("WHLMFGKEY", _assetTiresBaseData.WHLMFGKEY);
				}

				return (Welririx.Resources.IManufacturer)component;
			}
            set
            {
				Result result;
				bool changed = false;		
				
                if (CanAutoLoad("WHLMFGKEY")) LoadByKey();

				if((value == null && _assetTiresBaseData.WHLMFGKEY != NullDefault.IntDefault) ||
				   (value != null && _assetTiresBaseData.WHLMFGKEY != ((Welririx.Resources.IManufacturerBase)value).ManufacturerKey))
				// If this is the first time the any value has changed or this new value is different from the old value...
				{
					_assetTiresBaseData.SetDirty("WHLMFGKEY");
					
					changed = true;
					

				}
				
				if (value == null || ((Welririx.Resources.IManufacturerBase)value).ManufacturerKey == 0)
				{
					result = base.RemoveChild("Welririx.Resources.Manufacturer", "WheelManufacturer"); 
					_assetTiresBaseData.WHLMFGKEY = 1;
				}
				else
				{
					result = base.SetChild("Welririx.Resources.Manufacturer", "WheelManufacturer", (IComponent) value); 
					_assetTiresBaseData.WHLMFGKEY = (((Welririx.Resources.IManufacturerBase)value).ManufacturerKey);
				}

				_assetTiresBaseData.SetNotNull("WHLMFGKEY");
				
				if (changed) InternalOnPropertyChanged("WHLMFGKEY", _assetTiresBaseData.WHLMFGKEY);
			}
		}

		virtual public string WheelModelNumber
		{
            get 
			{
				if (CanAutoLoad("WHLMDL")) LoadByKey();
				return _assetTiresBaseData.WHLMDL;
			}
            set
            {
				if (CanAutoLoad("WHLMDL")) LoadByKey();

				bool changed = false;						
				
				if(_assetTiresBaseData.WHLMDL != value)
				// If this is the first time the any value has changed or this new value is different from the old value...
				{					
					_assetTiresBaseData.SetDirty("WHLMDL");
					
					changed = true;					
				}
                  
				if (IsEmptyValue(value))
				{
					_assetTiresBaseData.SetNull("WHLMDL");
					_assetTiresBaseData.WHLMDL = NullDefault.StringDefault;
				} 
				else
				{
					_assetTiresBaseData.SetNotNull("WHLMDL");
                    _assetTiresBaseData.WHLMDL = value;
				}
									
				if (changed) InternalOnPropertyChanged("WHLMDL", _assetTiresBaseData.WHLMDL);
			}
		}

		virtual public string WheelSize
		{
            get 
			{
				if (CanAutoLoad("WHLSIZE")) LoadByKey();
				return _assetTiresBaseData.WHLSIZE;
			}
            set
            {
				if (CanAutoLoad("WHLSIZE")) LoadByKey();

				bool changed = false;						
				
				if(_assetTiresBaseData.WHLSIZE != value)
				// If this is the first time the any value has changed or this new value is different from the old value...
				{					
					_assetTiresBaseData.SetDirty("WHLSIZE");
					
					changed = true;					
				}
                  
				if (IsEmptyValue(value))
				{
					_assetTiresBaseData.SetNull("WHLSIZE");
					_assetTiresBaseData.WHLSIZE = NullDefault.StringDefault;
				} 
				else
				{
					_assetTiresBaseData.SetNotNull("WHLSIZE");
                    _assetTiresBaseData.WHLSIZE = value;
				}
									
				if (changed) InternalOnPropertyChanged("WHLSIZE", _assetTiresBaseData.WHLSIZE);
			}
		}

		virtual public IAssetWheelType WheelType
		{
			get
			{
				Result result;
				IComponent component = null;

				if (CanAutoLoad("WHLTYPE")) LoadByKey();
				
				if (_assetTiresBaseData.WHLTYPE == NullDefault.StringDefault)
				{ 
					_assetTiresBaseData.WHLTYPE = " "; 
					_assetTiresBaseData.SetNotNull("WHLTYPE");
				}

				result = GetChild("Welririx.AssetManagement.AssetWheelType", "WheelType", ref component, true);

				if (result[0].Code == ResultCode.NewInstance)
					((IComponentCode)component).Code = _assetTiresBaseData.WHLTYPE;
				else if(component != null)
				{ 
					_assetTiresBaseData.WHLTYPE = ((IComponentCode)component).Code;
					InternalOnPropertyChanged("WHLTYPE", _assetTiresBaseData.WHLTYPE);
				}

				return (IAssetWheelType)component;
			}
            set
            {
				Result result;
				bool changed = false;		
				
                if (CanAutoLoad("WHLTYPE")) LoadByKey();

				if((value == null && _assetTiresBaseData.WHLTYPE != NullDefault.StringDefault) ||
				   (value != null && _assetTiresBaseData.WHLTYPE != ((IComponentCode)value).Code))
				// If this is the first time the any value has changed or this new value is different from the old value...
				{
					_assetTiresBaseData.SetDirty("WHLTYPE");
					
					changed = true;
					

				}
				
				if (value == null || ((IComponentCode)value).Code == "")
				{
					result = base.RemoveChild("Welririx.AssetManagement.AssetWheelType", "WheelType"); 
					_assetTiresBaseData.WHLTYPE = " ";
				}
				else
				{
					result = base.SetChild("Welririx.AssetManagement.AssetWheelType", "WheelType", (IComponent) value); 
					_assetTiresBaseData.WHLTYPE = (((IComponentCode)value).Code);
				}

				_assetTiresBaseData.SetNotNull("WHLTYPE");
				
				if (changed) InternalOnPropertyChanged("WHLTYPE", _assetTiresBaseData.WHLTYPE);
			}
		}

		public override string SystemLicense
		{
			get { return "Asset Management"; }
		}

		
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)] 
		public override IComponentData UnderlyingDataStore
		{
			get { return _assetTiresBaseData; }
		}

		#endregion
		
		#region Check Methods

		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result checkResult = Result.Success;

			result = base.CheckAllRequired();

			if (this.Asset != null)
			{
				checkResult = this.Asset.CheckRequiredIDs();
			}
			if (this.Asset.IsNullRec || (IsNull("COMPKEY")) || (!checkResult.IsSuccess))
			{
				result = result.Add(checkResult);
				result = result.Add(new Result(1655001, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorRequired", "Asset", "AssetTires")));
			}
			if (IsNull("ASSETTIREKEY") && (ComponentStatus != ComponentProcessStatus.Adding)) 
			{
				result = result.Add(new Result(1655000, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorRequired", "AssetTireKey", "AssetTires")));
			}
			
			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result checkResult = Result.Success;

			result = base.CheckChildrenInDatabase();
			
			if (this.Asset != null)
			{
				checkResult = this.Asset.CheckInDatabase();

				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Result(1655002, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", "Asset")));
					result = result.Add(checkResult);
				}
				else if (IsDirty("COMPKEY") && !(this.Asset.IsEffective) && this.Asset.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", "Asset")));
				}
				else
				{	
					this.Asset = this.Asset;
				}	
			}
			if (this.TireManufacturer != null)
			{
				checkResult = this.TireManufacturer.CheckInDatabase();

				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Result(1655003, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", "TireManufacturer")));
					result = result.Add(checkResult);
				}
				else if (IsDirty("TIREMFGKEY") && !(this.TireManufacturer.IsEffective) && this.TireManufacturer.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", "TireManufacturer")));
				}
				else
				{	
					this.TireManufacturer = this.TireManufacturer;
				}	
			}
			if (this.TirePosition != null)
			{
				checkResult = this.TirePosition.CheckInDatabase();

				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Result(1655004, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", "TirePosition")));
					result = result.Add(checkResult);
				}
				else if (IsDirty("TIREPOS") && !(this.TirePosition.IsEffective) && this.TirePosition.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", "TirePosition")));
				}
				else
				{	
					this.TirePosition = this.TirePosition;
				}	
			}
			if (this.TireType != null)
			{
				checkResult = this.TireType.CheckInDatabase();

				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Result(1655005, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", "TireType")));
					result = result.Add(checkResult);
				}
				else if (IsDirty("TIRETYPE") && !(this.TireType.IsEffective) && this.TireType.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", "TireType")));
				}
				else
				{	
					this.TireType = this.TireType;
				}	
			}
			if (this.TreadType != null)
			{
				checkResult = this.TreadType.CheckInDatabase();

				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Result(1655006, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", "TreadType")));
					result = result.Add(checkResult);
				}
				else if (IsDirty("TREADTYPE") && !(this.TreadType.IsEffective) && this.TreadType.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", "TreadType")));
				}
				else
				{	
					this.TreadType = this.TreadType;
				}	
			}
			if (this.WheelManufacturer != null)
			{
				checkResult = this.WheelManufacturer.CheckInDatabase();

				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Result(1655007, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", "WheelManufacturer")));
					result = result.Add(checkResult);
				}
				else if (IsDirty("WHLMFGKEY") && !(this.WheelManufacturer.IsEffective) && this.WheelManufacturer.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", "WheelManufacturer")));
				}
				else
				{	
					this.WheelManufacturer = this.WheelManufacturer;
				}	
			}
			if (this.WheelType != null)
			{
				checkResult = this.WheelType.CheckInDatabase();

				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Result(1655008, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", "WheelType")));
					result = result.Add(checkResult);
				}
				else if (IsDirty("WHLTYPE") && !(this.WheelType.IsEffective) && this.WheelType.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", "WheelType")));
				}
				else
				{	
					this.WheelType = this.WheelType;
				}	
			}
						
			return result;
		}

		#endregion

		#region GetData/SetData

		public override object GetDataValue(string name)
		{
			object ret = null;

			switch(name.ToUpper())
			{
				case "ADDBY":
				if (CanAutoLoad(name)) LoadByKey();
				ret = _assetTiresBaseData.ADDBY;
				break;
				case "ADDDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				ret = _assetTiresBaseData.ADDDTTM;
				break;
				case "ASSETTIREKEY":
				ret = _assetTiresBaseData.ASSETTIREKEY;
				break;
				case "COMMENTS":
				if (CanAutoLoad(name)) LoadByKey();
				ret = _assetTiresBaseData.COMMENTS;
				break;
				case "COMMENTS_SEARCH":
				ret = _assetTiresBaseData.COMMENTS_SEARCH;
				break;
				case "COMPKEY":
				if (CanAutoLoad(name)) LoadByKey();
				ret = _assetTiresBaseData.COMPKEY;
				break;
				case "INSTDT":
				if (CanAutoLoad(name)) LoadByKey();
				ret = _assetTiresBaseData.INSTDT;
				break;
				case "INSTMILES":
				if (CanAutoLoad(name)) LoadByKey();
				ret = _assetTiresBaseData.INSTMILES;
				break;
				case "INSTODREAD":
				if (CanAutoLoad(name)) LoadByKey();
				ret = _assetTiresBaseData.INSTODREAD;
				break;
				case "MODBY":
				if (CanAutoLoad(name)) LoadByKey();
				ret = _assetTiresBaseData.MODBY;
				break;
				case "MODDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				ret = _assetTiresBaseData.MODDTTM;
				break;
				case "TIREMDL":
				if (CanAutoLoad(name)) LoadByKey();
				ret = _assetTiresBaseData.TIREMDL;
				break;
				case "TIREMFGKEY":
				if (CanAutoLoad(name)) LoadByKey();
				ret = _assetTiresBaseData.TIREMFGKEY;
				break;
				case "TIREPOS":
				if (CanAutoLoad(name)) LoadByKey();
				ret = _assetTiresBaseData.TIREPOS;
				break;
				case "TIRESIZE":
				if (CanAutoLoad(name)) LoadByKey();
				ret = _assetTiresBaseData.TIRESIZE;
				break;
				case "TIRESN":
				if (CanAutoLoad(name)) LoadByKey();
				ret = _assetTiresBaseData.TIRESN;
				break;
				case "TIRETYPE":
				if (CanAutoLoad(name)) LoadByKey();
				ret = _assetTiresBaseData.TIRETYPE;
				break;
				case "TIREWRNTY":
				if (CanAutoLoad(name)) LoadByKey();
				ret = _assetTiresBaseData.TIREWRNTY;
				break;
				case "TREADTYPE":
				if (CanAutoLoad(name)) LoadByKey();
				ret = _assetTiresBaseData.TREADTYPE;
				break;
				case "WHLMDL":
				if (CanAutoLoad(name)) LoadByKey();
				ret = _assetTiresBaseData.WHLMDL;
				break;
				case "WHLMFGKEY":
				if (CanAutoLoad(name)) LoadByKey();
				ret = _assetTiresBaseData.WHLMFGKEY;
				break;
				case "WHLSIZE":
				if (CanAutoLoad(name)) LoadByKey();
				ret = _assetTiresBaseData.WHLSIZE;
				break;
				case "WHLTYPE":
				if (CanAutoLoad(name)) LoadByKey();
				ret = _assetTiresBaseData.WHLTYPE;
				break;
				default:
					ret = base.GetDataValue(name);
					break;
			}

			return ret;
		}

		#endregion

		#region Relations & Schema

		public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_ASSTIRES_COMPKEY1"))
			{
				CRelation FKRelaiton = new CRelation();
				FKRelaiton.Name = "FK_ASSTIRES_COMPKEY";
				FKRelaiton.FromProdFamAndTable = "AssetManagement.ASSETTIRES";
				FKRelaiton.FromKey = "COMPKEY";
				FKRelaiton.ToProdFamAndTable = "AssetManagement.COMP";
				FKRelaiton.ToKey = "COMPKEY";
				FKRelaiton.CommonID = "AssetTires";
				oFKRelationships.Add("FK_ASSTIRES_COMPKEY1", FKRelaiton);
			}
			if (!oFKRelationships.ContainsKey("FK_ASSTIRES_TIREMFGKEY1"))
			{
				CRelation FKRelaiton = new CRelation();
				FKRelaiton.Name = "FK_ASSTIRES_TIREMFGKEY";
				FKRelaiton.FromProdFamAndTable = "AssetManagement.ASSETTIRES";
				FKRelaiton.FromKey = "TIREMFGKEY";
				FKRelaiton.ToProdFamAndTable = "Resources.MFG";
				FKRelaiton.ToKey = "MFGKEY";
				FKRelaiton.CommonID = "Tires";
				oFKRelationships.Add("FK_ASSTIRES_TIREMFGKEY1", FKRelaiton);
			}
			if (!oFKRelationships.ContainsKey("FK_ASSETTIRES_TIREPOS1"))
			{
				CRelation FKRelaiton = new CRelation();
				FKRelaiton.Name = "FK_ASSETTIRES_TIREPOS";
				FKRelaiton.FromProdFamAndTable = "AssetManagement.ASSETTIRES";
				FKRelaiton.FromKey = "TIREPOS";
				FKRelaiton.ToProdFamAndTable = "AssetManagement.ASSETTIREPOSITION";
				FKRelaiton.ToKey = "CODE";
				FKRelaiton.CommonID = "AssetTires";
				oFKRelationships.Add("FK_ASSETTIRES_TIREPOS1", FKRelaiton);
			}
			if (!oFKRelationships.ContainsKey("FK_ASSETTIRES_TIRETYPE1"))
			{
				CRelation FKRelaiton = new CRelation();
				FKRelaiton.Name = "FK_ASSETTIRES_TIRETYPE";
				FKRelaiton.FromProdFamAndTable = "AssetManagement.ASSETTIRES";
				FKRelaiton.FromKey = "TIRETYPE";
				FKRelaiton.ToProdFamAndTable = "AssetManagement.ASSETTIRETYPE";
				FKRelaiton.ToKey = "CODE";
				FKRelaiton.CommonID = "AssetTires";
				oFKRelationships.Add("FK_ASSETTIRES_TIRETYPE1", FKRelaiton);
			}
			if (!oFKRelationships.ContainsKey("FK_ASSETTIRES_TREADTYPE1"))
			{
				CRelation FKRelaiton = new CRelation();
				FKRelaiton.Name = "FK_ASSETTIRES_TREADTYPE";
				FKRelaiton.FromProdFamAndTable = "AssetManagement.ASSETTIRES";
				FKRelaiton.FromKey = "TREADTYPE";
				FKRelaiton.ToProdFamAndTable = "AssetManagement.ASSETTREADTYPE";
				FKRelaiton.ToKey = "CODE";
				FKRelaiton.CommonID = "AssetTires";
				oFKRelationships.Add("FK_ASSETTIRES_TREADTYPE1", FKRelaiton);
			}
			if (!oFKRelationships.ContainsKey("FK_ASSTIRES_WHLMFGKEY1"))
			{
				CRelation FKRelaiton = new CRelation();
				FKRelaiton.Name = "FK_ASSTIRES_WHLMFGKEY";
				FKRelaiton.FromProdFamAndTable = "AssetManagement.ASSETTIRES";
				FKRelaiton.FromKey = "WHLMFGKEY";
				FKRelaiton.ToProdFamAndTable = "Resources.MFG";
				FKRelaiton.ToKey = "MFGKEY";
				FKRelaiton.CommonID = "Tires";
				oFKRelationships.Add("FK_ASSTIRES_WHLMFGKEY1", FKRelaiton);
			}
			if (!oFKRelationships.ContainsKey("FK_ASSETTIRES_WHLTYPE1"))
			{
				CRelation FKRelaiton = new CRelation();
				FKRelaiton.Name = "FK_ASSETTIRES_WHLTYPE";
				FKRelaiton.FromProdFamAndTable = "AssetManagement.ASSETTIRES";
				FKRelaiton.FromKey = "WHLTYPE";
				FKRelaiton.ToProdFamAndTable = "AssetManagement.ASSETWHEELTYPE";
				FKRelaiton.ToKey = "CODE";
				FKRelaiton.CommonID = "AssetTires";
				oFKRelationships.Add("FK_ASSETTIRES_WHLTYPE1", FKRelaiton);
			}
			return result;
		}

		private static object m_SchemaTableSync = new object();

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "ASSETTIRES";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "AssetTires";
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.AssetTires";
						oTable.TableType = TableType.Table;
						SchemaColumn c;
						c = new SchemaColumn();
						c.Name = "ADDBY";
						c.CommonID = "AddedBy";
						c.DataType = "V";
						c.ParentObject = oTable;
						c.Length = 30;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						
						oTable.Columns.Add("ADDBY", c);

						c = new SchemaColumn();
						c.Name = "ADDDTTM";
						c.CommonID = "AddedDateTime";
						c.DataType = "T";
						c.ParentObject = oTable;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "GETDATE()";
						c.HasCheckConstraint = false;
						
						oTable.Columns.Add("ADDDTTM", c);

						c = new SchemaColumn();
						c.Name = "COMPKEY";
						c.CommonID = "Asset";
						c.DataType = "I";
						c.ParentObject = oTable;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "1";
						c.HasCheckConstraint = false;
						c.FKey = "AssetManagement.COMP";
						c.FKeyAsCommonID = "AssetManagement.Asset";
						c.FKeyColName = "COMPKEY";
						c.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Asset");

						oTable.Columns.Add("COMPKEY", c);

						c = new SchemaColumn();
						c.Name = "ASSETTIREKEY";
						c.CommonID = "AssetTireKey";
						c.DataType = "I";
						c.ParentObject = oTable;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						c.Key = "PRIMARY";
						c.RefTable = "ZEQ_ASSETTIRES";
						oTable.PrimaryKeyColl.Add("ASSETTIREKEY");

						oTable.Columns.Add("ASSETTIREKEY", c);

						c = new SchemaColumn();
						c.Name = "COMMENTS";
						c.CommonID = "Comments";
						c.DataType = "L";
						c.ParentObject = oTable;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						
						oTable.Columns.Add("COMMENTS", c);

						c = new SchemaColumn();
						c.Name = "COMMENTS_SEARCH";
						c.CommonID = "";
						c.DataType = "V";
						c.ParentObject = oTable;
						c.Length = 2000;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						
						oTable.Columns.Add("COMMENTS_SEARCH", c);

						c = new SchemaColumn();
						c.Name = "INSTDT";
						c.CommonID = "InstalledDate";
						c.DataType = "T";
						c.ParentObject = oTable;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						
						oTable.Columns.Add("INSTDT", c);

						c = new SchemaColumn();
						c.Name = "MODBY";
						c.CommonID = "LastModifiedBy";
						c.DataType = "V";
						c.ParentObject = oTable;
						c.Length = 30;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						
						oTable.Columns.Add("MODBY", c);

						c = new SchemaColumn();
						c.Name = "MODDTTM";
						c.CommonID = "LastModifiedDateTime";
						c.DataType = "T";
						c.ParentObject = oTable;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						
						oTable.Columns.Add("MODDTTM", c);

						c = new SchemaColumn();
						c.Name = "INSTODREAD";
						c.CommonID = "OdometerAtInstallation";
						c.DataType = "I";
						c.ParentObject = oTable;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						
						oTable.Columns.Add("INSTODREAD", c);

						c = new SchemaColumn();
						c.Name = "TIREMFGKEY";
						c.CommonID = "TireManufacturer";
						c.DataType = "I";
						c.ParentObject = oTable;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "1";
						c.HasCheckConstraint = false;
						c.FKey = "Resources.MFG";
						c.FKeyAsCommonID = "Resources.Manufacturer";
						c.FKeyColName = "MFGKEY";
						
						oTable.Columns.Add("TIREMFGKEY", c);

						c = new SchemaColumn();
						c.Name = "INSTMILES";
						c.CommonID = "TireMileageAtInstallation";
						c.DataType = "I";
						c.ParentObject = oTable;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						
						oTable.Columns.Add("INSTMILES", c);

						c = new SchemaColumn();
						c.Name = "TIREMDL";
						c.CommonID = "TireModelNumber";
						c.DataType = "V";
						c.ParentObject = oTable;
						c.Length = 20;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						
						oTable.Columns.Add("TIREMDL", c);

						c = new SchemaColumn();
						c.Name = "TIREPOS";
						c.CommonID = "TirePosition";
						c.DataType = "V";
						c.ParentObject = oTable;
						c.Length = 10;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = " ";
						c.HasCheckConstraint = false;
						c.FKey = "AssetManagement.ASSETTIREPOSITION";
						c.FKeyAsCommonID = "AssetManagement.AssetTirePosition";
						c.FKeyColName = "CODE";
						c.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("TirePosition");

						oTable.Columns.Add("TIREPOS", c);

						c = new SchemaColumn();
						c.Name = "TIRESN";
						c.CommonID = "TireSerialNumber";
						c.DataType = "V";
						c.ParentObject = oTable;
						c.Length = 20;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						
						oTable.Columns.Add("TIRESN", c);

						c = new SchemaColumn();
						c.Name = "TIRESIZE";
						c.CommonID = "TireSize";
						c.DataType = "V";
						c.ParentObject = oTable;
						c.Length = 12;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						
						oTable.Columns.Add("TIRESIZE", c);

						c = new SchemaColumn();
						c.Name = "TIRETYPE";
						c.CommonID = "TireType";
						c.DataType = "V";
						c.ParentObject = oTable;
						c.Length = 10;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = " ";
						c.HasCheckConstraint = false;
						c.FKey = "AssetManagement.ASSETTIRETYPE";
						c.FKeyAsCommonID = "AssetManagement.AssetTireType";
						c.FKeyColName = "CODE";
						
						oTable.Columns.Add("TIRETYPE", c);

						c = new SchemaColumn();
						c.Name = "TIREWRNTY";
						c.CommonID = "TireWarranty";
						c.DataType = "V";
						c.ParentObject = oTable;
						c.Length = 300;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						
						oTable.Columns.Add("TIREWRNTY", c);

						c = new SchemaColumn();
						c.Name = "TREADTYPE";
						c.CommonID = "TreadType";
						c.DataType = "V";
						c.ParentObject = oTable;
						c.Length = 10;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = " ";
						c.HasCheckConstraint = false;
						c.FKey = "AssetManagement.ASSETTREADTYPE";
						c.FKeyAsCommonID = "AssetManagement.AssetTreadType";
						c.FKeyColName = "CODE";
						
						oTable.Columns.Add("TREADTYPE", c);

						c = new SchemaColumn();
						c.Name = "WHLMFGKEY";
						c.CommonID = "WheelManufacturer";
						c.DataType = "I";
						c.ParentObject = oTable;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "1";
						c.HasCheckConstraint = false;
						c.FKey = "Resources.MFG";
						c.FKeyAsCommonID = "Resources.Manufacturer";
						c.FKeyColName = "MFGKEY";
						
						oTable.Columns.Add("WHLMFGKEY", c);

						c = new SchemaColumn();
						c.Name = "WHLMDL";
						c.CommonID = "WheelModelNumber";
						c.DataType = "V";
						c.ParentObject = oTable;
						c.Length = 20;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						
						oTable.Columns.Add("WHLMDL", c);

						c = new SchemaColumn();
						c.Name = "WHLSIZE";
						c.CommonID = "WheelSize";
						c.DataType = "V";
						c.ParentObject = oTable;
						c.Length = 12;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						
						oTable.Columns.Add("WHLSIZE", c);

						c = new SchemaColumn();
						c.Name = "WHLTYPE";
						c.CommonID = "WheelType";
						c.DataType = "V";
						c.ParentObject = oTable;
						c.Length = 10;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = " ";
						c.HasCheckConstraint = false;
						c.FKey = "AssetManagement.ASSETWHEELTYPE";
						c.FKeyAsCommonID = "AssetManagement.AssetWheelType";
						c.FKeyColName = "CODE";
						
						oTable.Columns.Add("WHLTYPE", c);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string returnTableName = null;

			return returnTableName;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;

			result = GetSchemaTable(out oTable);

			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}

			return result;
		}
		#endregion
		#region SetData

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch(name.ToUpper())
			{
				case "ADDBY":
				if (CanAutoLoad(name)) LoadByKey();
				if(value is string )
				{
					if((string)value != _assetTiresBaseData.ADDBY)
					{	_assetTiresBaseData.SetDirty("ADDBY");    
						_assetTiresBaseData.ADDBY = (string)value;
						InternalOnPropertyChanged("ADDBY", _assetTiresBaseData.ADDBY);
					}

					if(IsEmptyValue(value))
					{
						_assetTiresBaseData.SetNull("ADDBY");
					}
					else
					{
						_assetTiresBaseData.SetNotNull("ADDBY");
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
				
				case "ADDDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				if(value is System.DateTime )
				{
					if((System.DateTime)value != _assetTiresBaseData.ADDDTTM)
					{	_assetTiresBaseData.SetDirty("ADDDTTM");    
						_assetTiresBaseData.ADDDTTM = (System.DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _assetTiresBaseData.ADDDTTM);
					}

					if(IsEmptyValue(value))
					{
						_assetTiresBaseData.SetNull("ADDDTTM");
					}
					else
					{
						_assetTiresBaseData.SetNotNull("ADDDTTM");
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
				
				case "ASSETTIREKEY":
				if(value is int )
				{
					if((int)value != _assetTiresBaseData.ASSETTIREKEY)
					{	_assetTiresBaseData.SetDirty("ASSETTIREKEY");    
						IsValid = false;
						IsLoaded = false;
						_assetTiresBaseData.ASSETTIREKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("ASSETTIREKEY", _assetTiresBaseData.ASSETTIREKEY);
					}
					if(IsEmptyValue(value))
					{
						_assetTiresBaseData.SetNull("ASSETTIREKEY");
					}
					else
					{
						_assetTiresBaseData.SetNotNull("ASSETTIREKEY");
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
				
				case "COMMENTS":
				if (CanAutoLoad(name)) LoadByKey();
				if(value is string )
				{
					if((string)value != _assetTiresBaseData.COMMENTS)
					{	_assetTiresBaseData.SetDirty("COMMENTS");    
						_assetTiresBaseData.COMMENTS = (string)value;
						InternalOnPropertyChanged("COMMENTS", _assetTiresBaseData.COMMENTS);
					}

					if(IsEmptyValue(value))
					{
						_assetTiresBaseData.SetNull("COMMENTS");
					}
					else
					{
						_assetTiresBaseData.SetNotNull("COMMENTS");
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
				case "COMMENTS_SEARCH":
				if(value is string )
				{
					if((string)value != _assetTiresBaseData.COMMENTS_SEARCH)
					{	_assetTiresBaseData.SetDirty("COMMENTS_SEARCH");    
						_assetTiresBaseData.COMMENTS_SEARCH = (string)value;
					InternalOnPropertyChanged("COMMENTS", _assetTiresBaseData.COMMENTS);
					}
					if(IsEmptyValue(value))
					{
						_assetTiresBaseData.SetNull("COMMENTS_SEARCH");
					}
					else
					{
						_assetTiresBaseData.SetNotNull("COMMENTS_SEARCH");
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
				
				case "COMPKEY":
				if (CanAutoLoad(name)) LoadByKey();
				if(value is int )
				{
					if((int)value != _assetTiresBaseData.COMPKEY)
					{	_assetTiresBaseData.SetDirty("COMPKEY");    
						IsValid = false;
						_assetTiresBaseData.COMPKEY = (int)value;
						InternalOnPropertyChanged("COMPKEY", _assetTiresBaseData.COMPKEY);
					
					if(IsEmptyValue(value))
					{
						SetDataValue("ASSETTIREKEY", NullDefault.IntDefault);
					}
					}
					if(IsEmptyValue(value))
					{
						_assetTiresBaseData.SetNull("COMPKEY");
					}
					else
					{
						_assetTiresBaseData.SetNotNull("COMPKEY");
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
				
				case "INSTDT":
				if (CanAutoLoad(name)) LoadByKey();
				if(value is System.DateTime )
				{
					if((System.DateTime)value != _assetTiresBaseData.INSTDT)
					{	_assetTiresBaseData.SetDirty("INSTDT");    
						_assetTiresBaseData.INSTDT = (System.DateTime)value;
						InternalOnPropertyChanged("INSTDT", _assetTiresBaseData.INSTDT);
					}

					if(IsEmptyValue(value))
					{
						_assetTiresBaseData.SetNull("INSTDT");
					}
					else
					{
						_assetTiresBaseData.SetNotNull("INSTDT");
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
				
				case "INSTMILES":
				if (CanAutoLoad(name)) LoadByKey();
				if(value is int )
				{
					if((int)value != _assetTiresBaseData.INSTMILES)
					{	_assetTiresBaseData.SetDirty("INSTMILES");    
						_assetTiresBaseData.INSTMILES = (int)value;
						InternalOnPropertyChanged("INSTMILES", _assetTiresBaseData.INSTMILES);
					}
					if(IsEmptyValue(value))
					{
						_assetTiresBaseData.SetNull("INSTMILES");
					}
					else
					{
						_assetTiresBaseData.SetNotNull("INSTMILES");
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
				
				case "INSTODREAD":
				if (CanAutoLoad(name)) LoadByKey();
				if(value is int )
				{
					if((int)value != _assetTiresBaseData.INSTODREAD)
					{	_assetTiresBaseData.SetDirty("INSTODREAD");    
						_assetTiresBaseData.INSTODREAD = (int)value;
						InternalOnPropertyChanged("INSTODREAD", _assetTiresBaseData.INSTODREAD);
					}
					if(IsEmptyValue(value))
					{
						_assetTiresBaseData.SetNull("INSTODREAD");
					}
					else
					{
						_assetTiresBaseData.SetNotNull("INSTODREAD");
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
				
				case "MODBY":
				if (CanAutoLoad(name)) LoadByKey();
				if(value is string )
				{
					if((string)value != _assetTiresBaseData.MODBY)
					{	_assetTiresBaseData.SetDirty("MODBY");    
						_assetTiresBaseData.MODBY = (string)value;
						InternalOnPropertyChanged("MODBY", _assetTiresBaseData.MODBY);
					}

					if(IsEmptyValue(value))
					{
						_assetTiresBaseData.SetNull("MODBY");
					}
					else
					{
						_assetTiresBaseData.SetNotNull("MODBY");
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
				
				case "MODDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				if(value is System.DateTime )
				{
					if((System.DateTime)value != _assetTiresBaseData.MODDTTM)
					{	_assetTiresBaseData.SetDirty("MODDTTM");    
						_assetTiresBaseData.MODDTTM = (System.DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _assetTiresBaseData.MODDTTM);
					}

					if(IsEmptyValue(value))
					{
						_assetTiresBaseData.SetNull("MODDTTM");
					}
					else
					{
						_assetTiresBaseData.SetNotNull("MODDTTM");
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
				
				case "TIREMDL":
				if (CanAutoLoad(name)) LoadByKey();
				if(value is string )
				{
					if((string)value != _assetTiresBaseData.TIREMDL)
					{	_assetTiresBaseData.SetDirty("TIREMDL");    
						_assetTiresBaseData.TIREMDL = (string)value;
						InternalOnPropertyChanged("TIREMDL", _assetTiresBaseData.TIREMDL);
					}

					if(IsEmptyValue(value))
					{
						_assetTiresBaseData.SetNull("TIREMDL");
					}
					else
					{
						_assetTiresBaseData.SetNotNull("TIREMDL");
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
				
				case "TIREMFGKEY":
				if (CanAutoLoad(name)) LoadByKey();
				if(value is int )
				{
					if((int)value != _assetTiresBaseData.TIREMFGKEY)
					{	_assetTiresBaseData.SetDirty("TIREMFGKEY");    
						_assetTiresBaseData.TIREMFGKEY = (int)value;
						InternalOnPropertyChanged("TIREMFGKEY", _assetTiresBaseData.TIREMFGKEY);
					}
					if(IsEmptyValue(value))
					{
						_assetTiresBaseData.SetNull("TIREMFGKEY");
					}
					else
					{
						_assetTiresBaseData.SetNotNull("TIREMFGKEY");
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
				
				case "TIREPOS":
				if (CanAutoLoad(name)) LoadByKey();
				if(value is string )
				{
					if((string)value != _assetTiresBaseData.TIREPOS)
					{	_assetTiresBaseData.SetDirty("TIREPOS");    
						IsValid = false;
						_assetTiresBaseData.TIREPOS = (string)value;
						InternalOnPropertyChanged("TIREPOS", _assetTiresBaseData.TIREPOS);
					
					if(IsEmptyValue(value))
					{
						SetDataValue("ASSETTIREKEY", NullDefault.IntDefault);
					}
					}
					if(IsEmptyValue(value))
					{
						_assetTiresBaseData.SetNull("TIREPOS");
					}
					else
					{
						_assetTiresBaseData.SetNotNull("TIREPOS");
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
				
				case "TIRESIZE":
				if (CanAutoLoad(name)) LoadByKey();
				if(value is string )
				{
					if((string)value != _assetTiresBaseData.TIRESIZE)
					{	_assetTiresBaseData.SetDirty("TIRESIZE");    
						_assetTiresBaseData.TIRESIZE = (string)value;
						InternalOnPropertyChanged("TIRESIZE", _assetTiresBaseData.TIRESIZE);
					}

					if(IsEmptyValue(value))
					{
						_assetTiresBaseData.SetNull("TIRESIZE");
					}
					else
					{
						_assetTiresBaseData.SetNotNull("TIRESIZE");
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
				
				case "TIRESN":
				if (CanAutoLoad(name)) LoadByKey();
				if(value is string )
				{
					if((string)value != _assetTiresBaseData.TIRESN)
					{	_assetTiresBaseData.SetDirty("TIRESN");    
						_assetTiresBaseData.TIRESN = (string)value;
						InternalOnPropertyChanged("TIRESN", _assetTiresBaseData.TIRESN);
					}
					if(IsEmptyValue(value))
					{
						_assetTiresBaseData.SetNull("TIRESN");
					}
					else
					{
						_assetTiresBaseData.SetNotNull("TIRESN");
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
				
				case "TIRETYPE":
				if (CanAutoLoad(name)) LoadByKey();
				if(value is string )
				{
					if((string)value != _assetTiresBaseData.TIRETYPE)
					{	_assetTiresBaseData.SetDirty("TIRETYPE");    
						_assetTiresBaseData.TIRETYPE = (string)value;
						InternalOnPropertyChanged("TIRETYPE", _assetTiresBaseData.TIRETYPE);
					}

					if(IsEmptyValue(value))
					{
						_assetTiresBaseData.SetNull("TIRETYPE");
					}
					else
					{
						_assetTiresBaseData.SetNotNull("TIRETYPE");
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
				
				case "TIREWRNTY":
				if (CanAutoLoad(name)) LoadByKey();
				if(value is string )
				{
					if((string)value != _assetTiresBaseData.TIREWRNTY)
					{	_assetTiresBaseData.SetDirty("TIREWRNTY");    
						_assetTiresBaseData.TIREWRNTY = (string)value;
						InternalOnPropertyChanged("TIREWRNTY", _assetTiresBaseData.TIREWRNTY);
					}
					if(IsEmptyValue(value))
					{
						_assetTiresBaseData.SetNull("TIREWRNTY");
					}
					else
					{
						_assetTiresBaseData.SetNotNull("TIREWRNTY");
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
				
				case "TREADTYPE":
				if (CanAutoLoad(name)) LoadByKey();
				if(value is string )
				{
					if((string)value != _assetTiresBaseData.TREADTYPE)
					{	_assetTiresBaseData.SetDirty("TREADTYPE");    
						_assetTiresBaseData.TREADTYPE = (string)value;
						InternalOnPropertyChanged("TREADTYPE", _assetTiresBaseData.TREADTYPE);
					}

					if(IsEmptyValue(value))
					{
						_assetTiresBaseData.SetNull("TREADTYPE");
					}
					else
					{
						_assetTiresBaseData.SetNotNull("TREADTYPE");
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
				
				case "WHLMDL":
				if (CanAutoLoad(name)) LoadByKey();
				if(value is string )
				{
					if((string)value != _assetTiresBaseData.WHLMDL)
					{	_assetTiresBaseData.SetDirty("WHLMDL");    
						_assetTiresBaseData.WHLMDL = (string)value;
						InternalOnPropertyChanged("WHLMDL", _assetTiresBaseData.WHLMDL);
					}

					if(IsEmptyValue(value))
					{
						_assetTiresBaseData.SetNull("WHLMDL");
					}
					else
					{
						_assetTiresBaseData.SetNotNull("WHLMDL");
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
				
				case "WHLMFGKEY":
				if (CanAutoLoad(name)) LoadByKey();
				if(value is int )
				{
					if((int)value != _assetTiresBaseData.WHLMFGKEY)
					{	_assetTiresBaseData.SetDirty("WHLMFGKEY");    
						_assetTiresBaseData.WHLMFGKEY = (int)value;
						InternalOnPropertyChanged("WHLMFGKEY", _assetTiresBaseData.WHLMFGKEY);
					}
					if(IsEmptyValue(value))
					{
						_assetTiresBaseData.SetNull("WHLMFGKEY");
					}
					else
					{
						_assetTiresBaseData.SetNotNull("WHLMFGKEY");
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
				
				case "WHLSIZE":
				if (CanAutoLoad(name)) LoadByKey();
				if(value is string )
				{
					if((string)value != _assetTiresBaseData.WHLSIZE)
					{	_assetTiresBaseData.SetDirty("WHLSIZE");    
						_assetTiresBaseData.WHLSIZE = (string)value;
						InternalOnPropertyChanged("WHLSIZE", _assetTiresBaseData.WHLSIZE);
					}
					if(IsEmptyValue(value))
					{
						_assetTiresBaseData.SetNull("WHLSIZE");
					}
					else
					{
						_assetTiresBaseData.SetNotNull("WHLSIZE");
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
				
				case "WHLTYPE":
				if (CanAutoLoad(name)) LoadByKey();
				if(value is string )
				{
					if((string)value != _assetTiresBaseData.WHLTYPE)
					{	_assetTiresBaseData.SetDirty("WHLTYPE");    
						_assetTiresBaseData.WHLTYPE = (string)value;
						InternalOnPropertyChanged("WHLTYPE", _assetTiresBaseData.WHLTYPE);
					}

					if(IsEmptyValue(value))
					{
						_assetTiresBaseData.SetNull("WHLTYPE");
					}
					else
					{
						_assetTiresBaseData.SetNotNull("WHLTYPE");
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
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
			_assetTiresBaseData.ADDBY = NullDefault.StringDefault;
			_assetTiresBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetTiresBaseData.ASSETTIREKEY = NullDefault.IntDefault;
			_assetTiresBaseData.COMMENTS = NullDefault.StringDefault;
			_assetTiresBaseData.COMPKEY = NullDefault.IntDefault;
			_assetTiresBaseData.INSTDT = NullDefault.DateTimeDefault;
			_assetTiresBaseData.INSTMILES = NullDefault.IntDefault;
			_assetTiresBaseData.INSTODREAD = NullDefault.IntDefault;
			_assetTiresBaseData.MODBY = NullDefault.StringDefault;
			_assetTiresBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_assetTiresBaseData.TIREMDL = NullDefault.StringDefault;
			_assetTiresBaseData.TIREMFGKEY = NullDefault.IntDefault;
			_assetTiresBaseData.TIREPOS = NullDefault.StringDefault;
			_assetTiresBaseData.TIRESIZE = NullDefault.StringDefault;
			_assetTiresBaseData.TIRESN = NullDefault.StringDefault;
			_assetTiresBaseData.TIRETYPE = NullDefault.StringDefault;
			_assetTiresBaseData.TIREWRNTY = NullDefault.StringDefault;
			_assetTiresBaseData.TREADTYPE = NullDefault.StringDefault;
			_assetTiresBaseData.WHLMDL = NullDefault.StringDefault;
			_assetTiresBaseData.WHLMFGKEY = NullDefault.IntDefault;
			_assetTiresBaseData.WHLSIZE = NullDefault.StringDefault;
			_assetTiresBaseData.WHLTYPE = NullDefault.StringDefault;
			
			base.SetDefaultValues();
		}

		#endregion
		
		#region Data

		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class AssetTiresBaseData : ComponentData<AssetTiresBaseData>
		{

			public string ADDBY;
			public DateTime ADDDTTM;
			public int ASSETTIREKEY;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public int COMPKEY;
			public DateTime INSTDT;
			public int INSTMILES;
			public int INSTODREAD;
			public string MODBY;
			public DateTime MODDTTM;
			public string TIREMDL;
			public int TIREMFGKEY;
			public string TIREPOS;
			public string TIRESIZE;
			public string TIRESN;
			public string TIRETYPE;
			public string TIREWRNTY;
			public string TREADTYPE;
			public string WHLMDL;
			public int WHLMFGKEY;
			public string WHLSIZE;
			public string WHLTYPE;
			
			public AssetTiresBaseData() : base(23)
			{}

			public override int GetColumnIndex(string name)
			{
				int index = -1;

				switch(name.ToUpper())
				{
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "ASSETTIREKEY":
						index = 2;
						break;
					case "COMMENTS":
						index = 3;
						break;
					case "COMMENTS_SEARCH":
						index = 4;
						break;
					case "COMPKEY":
						index = 5;
						break;
					case "INSTDT":
						index = 6;
						break;
					case "INSTMILES":
						index = 7;
						break;
					case "INSTODREAD":
						index = 8;
						break;
					case "MODBY":
						index = 9;
						break;
					case "MODDTTM":
						index = 10;
						break;
					case "TIREMDL":
						index = 11;
						break;
					case "TIREMFGKEY":
						index = 12;
						break;
					case "TIREPOS":
						index = 13;
						break;
					case "TIRESIZE":
						index = 14;
						break;
					case "TIRESN":
						index = 15;
						break;
					case "TIRETYPE":
						index = 16;
						break;
					case "TIREWRNTY":
						index = 17;
						break;
					case "TREADTYPE":
						index = 18;
						break;
					case "WHLMDL":
						index = 19;
						break;
					case "WHLMFGKEY":
						index = 20;
						break;
					case "WHLSIZE":
						index = 21;
						break;
					case "WHLTYPE":
						index = 22;
						break;
				}

				return index;
			}

			protected override void Copy(AssetTiresBaseData from, AssetTiresBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ASSETTIREKEY = from.ASSETTIREKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.COMPKEY = from.COMPKEY;
				to.INSTDT = from.INSTDT;
				to.INSTMILES = from.INSTMILES;
				to.INSTODREAD = from.INSTODREAD;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.TIREMDL = from.TIREMDL;
				to.TIREMFGKEY = from.TIREMFGKEY;
				to.TIREPOS = from.TIREPOS;
				to.TIRESIZE = from.TIRESIZE;
				to.TIRESN = from.TIRESN;
				to.TIRETYPE = from.TIRETYPE;
				to.TIREWRNTY = from.TIREWRNTY;
				to.TREADTYPE = from.TREADTYPE;
				to.WHLMDL = from.WHLMDL;
				to.WHLMFGKEY = from.WHLMFGKEY;
				to.WHLSIZE = from.WHLSIZE;
				to.WHLTYPE = from.WHLTYPE;
			}
		}

		#endregion
 	}
}
#pragma warning restore 1591
