using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Framework;
using Welririx.Core.Business;
using Welririx.Core.Logging;
using Welririx.Core.FieldSecurity;
using Welririx.Core.BatchManager;

using Welririx.Property;
using Welririx.Contact;
using Welririx.AssetManagement.Street;
using Welririx.AssetManagement.Water;
using Welririx.Core.Framework.Database;
using Welririx.AssetManagement.Building;
using Welririx.AssetManagement.UsageArea;
using Welririx.AssetManagement.AgencyDefined;

namespace Welririx.AssetManagement
{
#region AssetBase Class
public abstract partial class AssetBase : Component, IAssetBase
{
    #region Private Fields
    AssetBaseData _assetBaseData = new AssetBaseData();
    protected static SchemaTable m_SchemaTable;
    #endregion
    #region Constructors

    public AssetBase()
    {
        this.m_sTableName = "COMP";
        this.KeyColumns.Add( new DBRef(m_sTableName, "COMPKEY") );
        this.SetDefaultValues();
    }
    
    /// <summary>
    /// Deserialization constructor for IComponent.
    /// </summary>
    /// <param name="info"></param>
    /// <param name="context"></param>
    public AssetBase(SerializationInfo info, StreamingContext context) : base(info, context)
    {
        this.m_sTableName = "COMP";
        this.KeyColumns.Add( new DBRef(m_sTableName, "COMPKEY") );
        this.SetDefaultValues();
    }
    

    
    #endregion

    #region Business Properties and Methods
        #region Business Properties 

    public virtual string Action
    {
        get
        {
            if ( this.CanAutoLoad( "ACTION" ) ) this.LoadByKey();
            return _assetBaseData.ACTION;
        }
        set
        {
            if ( this.CanAutoLoad( "ACTION" ) ) this.LoadByKey();
            bool fireChanged = false;
            if (_assetBaseData.ACTION != value)
            {
                _assetBaseData.SetDirty( "ACTION" ); fireChanged = true;
            }
            if (IsEmptyValue( value ))
            {
                _assetBaseData.SetNull("ACTION");
                _assetBaseData.ACTION = NullDefault.StringDefault;
            }
            else
            {
                _assetBaseData.SetNotNull("ACTION");
                _assetBaseData.ACTION = value;
            }
            if ( fireChanged ) InternalOnPropertyChanged("ACTION", _assetBaseData.ACTION); 
        }
    }

    public virtual IAddress Address
    { 
        get
        {
            if ( this.CanAutoLoad( "ADDRKEY" ) ) this.LoadByKey();
            Welririx.Core.Result result = null;
            IComponent component = null;
            if(_assetBaseData.ADDRKEY == NullDefault.IntDefault)
            {
                _assetBaseData.ADDRKEY = 1;
                _assetBaseData.SetNotNull( "ADDRKEY" );
            }
            result = GetChild("Welririx.Property.Address", "Address", ref component, true);
            if (result[0].Code == ResultCode.NewInstance)
            {
                ((IAddress)component).AddressKey = _assetBaseData.ADDRKEY;
            }
            else if (component != null)
            {
                _assetBaseData.ADDRKEY = ((IAddress)component).AddressKey;
                InternalOnPropertyChanged( "ADDRKEY", _assetBaseData.ADDRKEY ); 
            }
            return (IAddress)component;
        }
        set
        {
            if ( this.CanAutoLoad( "ADDRKEY" ) ) this.LoadByKey();
                bool fireChanged = false;
                if ( ((value == null) && (_assetBaseData.ADDRKEY != NullDefault.IntDefault)) || ((value != null) && (_assetBaseData.ADDRKEY != value.AddressKey)))
                {
                   _assetBaseData.SetDirty( "ADDRKEY" ); fireChanged = true;
                }
                if ((value == null) || (value.AddressKey == 0))
                {
                   RemoveChild("Welririx.Property.Address", "Address");
                   _assetBaseData.ADDRKEY = 1;
                }
                else
                {
                   SetChild("Welririx.Property.Address", "Address", value);
                   _assetBaseData.ADDRKEY = value.AddressKey;
                }
                _assetBaseData.SetNotNull( "ADDRKEY" );
                if ( fireChanged ) InternalOnPropertyChanged("ADDRKEY", _assetBaseData.ADDRKEY); 
        }
    } 

    public virtual string AddressQualifier
    {
        get
        {
            if ( this.CanAutoLoad( "ADDRQUAL" ) ) this.LoadByKey();
            return _assetBaseData.ADDRQUAL;
        }
        set
        {
            if ( this.CanAutoLoad( "ADDRQUAL" ) ) this.LoadByKey();
            bool fireChanged = false;
            if (_assetBaseData.ADDRQUAL != value)
            {
                _assetBaseData.SetDirty( "ADDRQUAL" ); fireChanged = true;
            }
            if (IsEmptyValue( value ))
            {
                _assetBaseData.SetNull("ADDRQUAL");
                _assetBaseData.ADDRQUAL = NullDefault.StringDefault;
            }
            else
            {
                _assetBaseData.SetNotNull("ADDRQUAL");
                _assetBaseData.ADDRQUAL = value;
            }
            if ( fireChanged ) InternalOnPropertyChanged("ADDRQUAL", _assetBaseData.ADDRQUAL); 
        }
    }

    public virtual Welririx.AssetManagement.Water.IWaterMainAffectedCollection AffectedMains
    {
        get
        {
            IComponent component;
            Welririx.Core.Result result = GetChild("Welririx.AssetManagement.Water.WaterMainAffectedCollection", "AffectedMains", out component);
            if (result[0].Code == ResultCode.NewInstance)
            {
                ((IWaterMainAffectedCollectionBase)(IWaterMainAffectedCollection)component).AffectedWaterMain = _assetBaseData.COMPKEY;
            }
            return (Welririx.AssetManagement.Water.IWaterMainAffectedCollection)component;
        }
    }

    public virtual Welririx.AssetManagement.Water.IWaterMainAffectedCollection AffectingMains
    {
        get
        {
            IComponent component;
            Welririx.Core.Result result = GetChild("Welririx.AssetManagement.Water.WaterMainAffectedCollection", "AffectingMains", out component);
            if (result[0].Code == ResultCode.NewInstance)
            {
                ((IWaterMainAffectedCollectionBase)(IWaterMainAffectedCollection)component).AffectingWaterMain = _assetBaseData.COMPKEY;
            }
            return (Welririx.AssetManagement.Water.IWaterMainAffectedCollection)component;
        }
    }

    public virtual Welririx.AssetManagement.AgencyDefined.IAgencyLinkComponentCollection AgencyLinkComponents
    {
        get
        {
            IComponent component;
            Welririx.Core.Result result = GetChild("Welririx.AssetManagement.AgencyDefined.AgencyLinkComponentCollection", "AgencyLinkComponents", out component);
            if (result[0].Code == ResultCode.NewInstance)
            {
                ((IAgencyLinkComponentCollectionBase)(IAgencyLinkComponentCollection)component).Asset = _assetBaseData.COMPKEY;
            }
            return (Welririx.AssetManagement.AgencyDefined.IAgencyLinkComponentCollection)component;
        }
    }

    public virtual string AlternateId
    {
        get
        {
            if ( this.CanAutoLoad( "ALTERNATEID" ) ) this.LoadByKey();
            return _assetBaseData.ALTERNATEID;
        }
        set
        {
            if ( this.CanAutoLoad( "ALTERNATEID" ) ) this.LoadByKey();
            bool fireChanged = false;
            if (_assetBaseData.ALTERNATEID != value)
            {
                _assetBaseData.SetDirty( "ALTERNATEID" ); fireChanged = true;
            }
            if (IsEmptyValue( value ))
            {
                _assetBaseData.SetNull("ALTERNATEID");
                _assetBaseData.ALTERNATEID = NullDefault.StringDefault;
            }
            else
            {
                _assetBaseData.SetNotNull("ALTERNATEID");
                _assetBaseData.ALTERNATEID = value;
            }
            if ( fireChanged ) InternalOnPropertyChanged("ALTERNATEID", _assetBaseData.ALTERNATEID); 
        }
    }

    public virtual Welririx.AssetManagement.Street.IAPPLinkComponentCollection APPLinkComponents
    {
        get
        {
            IComponent component;
            Welririx.Core.Result result = GetChild("Welririx.AssetManagement.Street.APPLinkComponentCollection", "APPLinkComponents", out component);
            if (result[0].Code == ResultCode.NewInstance)
            {
                ((IAPPLinkComponentCollectionBase)(IAPPLinkComponentCollection)component).Asset = _assetBaseData.COMPKEY;
            }
            return (Welririx.AssetManagement.Street.IAPPLinkComponentCollection)component;
        }
    }

    public virtual string Area
    {
        get
        {
            if ( this.CanAutoLoad( "AREA" ) ) this.LoadByKey();
            return _assetBaseData.AREA;
        }
        set
        {
            if ( this.CanAutoLoad( "AREA" ) ) this.LoadByKey();
            bool fireChanged = false;
            if (_assetBaseData.AREA != value)
            {
                _assetBaseData.SetDirty( "AREA" ); fireChanged = true;
            }
            if (IsEmptyValue( value ))
            {
                _assetBaseData.SetNull("AREA");
                _assetBaseData.AREA = NullDefault.StringDefault;
            }
            else
            {
                _assetBaseData.SetNotNull("AREA");
                _assetBaseData.AREA = value;
            }
            if ( fireChanged ) InternalOnPropertyChanged("AREA", _assetBaseData.AREA); 
        }
    }

    public virtual Welririx.AssetManagement.UsageArea.IAREALinkComponentCollection AREALinkComponents
    {
        get
        {
            IComponent component;
            Welririx.Core.Result result = GetChild("Welririx.AssetManagement.UsageArea.AREALinkComponentCollection", "AREALinkComponents", out component);
            if (result[0].Code == ResultCode.NewInstance)
            {
                ((IAREALinkComponentCollectionBase)(IAREALinkComponentCollection)component).Asset = _assetBaseData.COMPKEY;
            }
            return (Welririx.AssetManagement.UsageArea.IAREALinkComponentCollection)component;
        }
    }

    public virtual IAssetAddressCollection AssetAddresses
    {
        get
        {
            IComponent component;
            Welririx.Core.Result result = GetChild("Welririx.AssetManagement.AssetAddressCollection", "AssetAddresses", out component);
            if (result[0].Code == ResultCode.NewInstance)
            {
                ((IAssetAddressCollectionBase)(IAssetAddressCollection)component).Asset = _assetBaseData.COMPKEY;
            }
            return (IAssetAddressCollection)component;
        }
    }

    public virtual IAssetAttachmentCollection AssetAttachments
    {
        get
        {
            IComponent component;
            Welririx.Core.Result result = GetChild("Welririx.AssetManagement.AssetAttachmentCollection", "AssetAttachments", out component);
            if (result[0].Code == ResultCode.NewInstance)
            {
                ((IAssetAttachmentCollectionBase)(IAssetAttachmentCollection)component).Asset = _assetBaseData.COMPKEY;
            }
            return (IAssetAttachmentCollection)component;
        }
    }

    public virtual IAssetContactCollection AssetContacts
    {
        get
        {
            IComponent component;
            Welririx.Core.Result result = GetChild("Welririx.AssetManagement.AssetContactCollection", "AssetContacts", out component);
            if (result[0].Code == ResultCode.NewInstance)
            {
                ((IAssetContactCollectionBase)(IAssetContactCollection)component).Asset = _assetBaseData.COMPKEY;
            }
            return (IAssetContactCollection)component;
        }
    }

    public virtual IAssetInspectionExtraItemCostCollection AssetInspectionExtraItemCosts
    {
        get
        {
            IComponent component;
            Welririx.Core.Result result = GetChild("Welririx.AssetManagement.AssetInspectionExtraItemCostCollection", "AssetInspectionExtraItemCosts", out component);
            if (result[0].Code == ResultCode.NewInstance)
            {
                ((IAssetInspectionExtraItemCostCollectionBase)(IAssetInspectionExtraItemCostCollection)component).Asset = _assetBaseData.COMPKEY;
            }
            return (IAssetInspectionExtraItemCostCollection)component;
        }
    }

    public virtual IAssetInspectionFleetEquipmentCostCollection AssetInspectionFleetEquipmentCosts
    {
        get
        {
            IComponent component;
            Welririx.Core.Result result = GetChild("Welririx.AssetManagement.AssetInspectionFleetEquipmentCostCollection", "AssetInspectionFleetEquipmentCosts", out component);
            if (result[0].Code == ResultCode.NewInstance)
            {
                ((IAssetInspectionFleetEquipmentCostCollectionBase)(IAssetInspectionFleetEquipmentCostCollection)component).Asset = _assetBaseData.COMPKEY;
            }
            return (IAssetInspectionFleetEquipmentCostCollection)component;
        }
    }

    public virtual IAssetInspectionLaborCostCollection AssetInspectionLaborCosts
    {
        get
        {
            IComponent component;
            Welririx.Core.Result result = GetChild("Welririx.AssetManagement.AssetInspectionLaborCostCollection", "AssetInspectionLaborCosts", out component);
            if (result[0].Code == ResultCode.NewInstance)
            {
                ((IAssetInspectionLaborCostCollectionBase)(IAssetInspectionLaborCostCollection)component).Asset = _assetBaseData.COMPKEY;
            }
            return (IAssetInspectionLaborCostCollection)component;
        }
    }

    public virtual IAssetInspectionPlantEquipmentCostCollection AssetInspectionPlantEquipmentCosts
    {
        get
        {
            IComponent component;
            Welririx.Core.Result result = GetChild("Welririx.AssetManagement.AssetInspectionPlantEquipmentCostCollection", "AssetInspectionPlantEquipmentCosts", out component);
            if (result[0].Code == ResultCode.NewInstance)
            {
                ((IAssetInspectionPlantEquipmentCostCollectionBase)(IAssetInspectionPlantEquipmentCostCollection)component).Asset = _assetBaseData.COMPKEY;
            }
            return (IAssetInspectionPlantEquipmentCostCollection)component;
        }
    }

    public virtual IAssetInspectionCollection AssetInspections
    {
        get
        {
            IComponent component;
            Welririx.Core.Result result = GetChild("Welririx.AssetManagement.AssetInspectionCollection", "AssetInspections", out component);
            if (result[0].Code == ResultCode.NewInstance)
            {
                ((IAssetInspectionCollectionBase)(IAssetInspectionCollection)component).Asset = _assetBaseData.COMPKEY;
            }
            return (IAssetInspectionCollection)component;
        }
    }

    public virtual IAssetInspectionToolCostCollection AssetInspectionToolCosts
    {
        get
        {
            IComponent component;
            Welririx.Core.Result result = GetChild("Welririx.AssetManagement.AssetInspectionToolCostCollection", "AssetInspectionToolCosts", out component);
            if (result[0].Code == ResultCode.NewInstance)
            {
                ((IAssetInspectionToolCostCollectionBase)(IAssetInspectionToolCostCollection)component).AssetKey = _assetBaseData.COMPKEY;
            }
            return (IAssetInspectionToolCostCollection)component;
        }
    }

    public virtual IAssetInspectionVehicleCostCollection AssetInspectionVehicleCosts
    {
        get
        {
            IComponent component;
            Welririx.Core.Result result = GetChild("Welririx.AssetManagement.AssetInspectionVehicleCostCollection", "AssetInspectionVehicleCosts", out component);
            if (result[0].Code == ResultCode.NewInstance)
            {
                ((IAssetInspectionVehicleCostCollectionBase)(IAssetInspectionVehicleCostCollection)component).Asset = _assetBaseData.COMPKEY;
            }
            return (IAssetInspectionVehicleCostCollection)component;
        }
    }

    public virtual int AssetKey
    {
        get
        {
            return _assetBaseData.COMPKEY;
        }
        set
        {
            bool fireChanged = false, markInvalid = false;
            if (_assetBaseData.COMPKEY != value)
            {
                _assetBaseData.SetDirty( "COMPKEY" ); 
                markInvalid = true;
                this.IsValid = false;
                this.IsLoaded = false;
                fireChanged = true;
            }
            if (IsEmptyValue( value ))
            {
                _assetBaseData.SetNull("COMPKEY");
                _assetBaseData.COMPKEY = NullDefault.IntDefault;
            }
            else
            {
                _assetBaseData.SetNotNull("COMPKEY");
                _assetBaseData.COMPKEY = value;
            }
            if ( fireChanged ) NotifyParent();
            if ( markInvalid ) InternalOnPropertyChanged("COMPKEY", _assetBaseData.COMPKEY); 
        }
    }

    public virtual IAssetLogCollection AssetLogs
    {
        get
        {
            IComponent component;
            Welririx.Core.Result result = GetChild("Welririx.AssetManagement.AssetLogCollection", "AssetLogs", out component);
            if (result[0].Code == ResultCode.NewInstance)
            {
                ((IAssetLogCollectionBase)(IAssetLogCollection)component).AssetKey = _assetBaseData.COMPKEY;
            }
            return (IAssetLogCollection)component;
        }
    }

    public virtual IAssetPropertyCollection AssetProperties
    {
        get
        {
            IComponent component;
            Welririx.Core.Result result = GetChild("Welririx.AssetManagement.AssetPropertyCollection", "AssetProperties", out component);
            if (result[0].Code == ResultCode.NewInstance)
            {
                ((IAssetPropertyCollectionBase)(IAssetPropertyCollection)component).AssetKey = _assetBaseData.COMPKEY;
            }
            return (IAssetPropertyCollection)component;
        }
    }

    public virtual IAssetTiresCollection AssetTires
    {
        get
        {
            IComponent component;
            Welririx.Core.Result result = GetChild("Welririx.AssetManagement.AssetTiresCollection", "AssetTires", out component);
            if (result[0].Code == ResultCode.NewInstance)
            {
                ((IAssetTiresCollectionBase)(IAssetTiresCollection)component).Asset = _assetBaseData.COMPKEY;
            }
            return (IAssetTiresCollection)component;
        }
    }

    public virtual IAssetType AssetType
    {
        get
        {
            if ( this.CanAutoLoad( "COMPTYPE" ) ) this.LoadByKey();
            Welririx.Core.Result result = null;
            IComponent component = null;
            if(_assetBaseData.COMPTYPE == NullDefault.IntDefault)
            {
                _assetBaseData.COMPTYPE = 1;
                _assetBaseData.SetNotNull( "COMPTYPE" );
            }
            result = GetChild("Welririx.AssetManagement.AssetType", "AssetType", ref component, true);
            if (result[0].Code == ResultCode.NewInstance)
            {
                ((IAssetTypeBase)(IAssetType)component).AssetType = _assetBaseData.COMPTYPE;
            }
            else if (component != null)
            {
                _assetBaseData.COMPTYPE = ((IAssetTypeBase)(IAssetType)component).AssetType;
                InternalOnPropertyChanged( "COMPTYPE", _assetBaseData.COMPTYPE ); 
            }
            return (IAssetType)component;
        }
        set
        {
            if ( this.CanAutoLoad( "COMPTYPE" ) ) this.LoadByKey();
                bool fireChanged = false;
                if ( ((value == null) && (_assetBaseData.COMPTYPE != NullDefault.IntDefault)) || ((value != null) && (_assetBaseData.COMPTYPE != ((IAssetTypeBase)value).AssetType)))
                {
                   _assetBaseData.SetDirty( "COMPTYPE" ); fireChanged = true;
                }
                if ((value == null) || (((IAssetTypeBase)value).AssetType == 0))
                {
                   RemoveChild("Welririx.AssetManagement.AssetType", "AssetType");
                   _assetBaseData.COMPTYPE = 1;
                }
                else
                {
                   SetChild("Welririx.AssetManagement.AssetType", "AssetType", value);
                   _assetBaseData.COMPTYPE = ((IAssetTypeBase)value).AssetType;
                }
                _assetBaseData.SetNotNull( "COMPTYPE" );
                if ( fireChanged ) InternalOnPropertyChanged("COMPTYPE", _assetBaseData.COMPTYPE); 
        }
    } 

    public virtual IAssociatedPartCollection AssociatedParts
    {
        get
        {
            IComponent component;
            Welririx.Core.Result result = GetChild("Welririx.AssetManagement.AssociatedPartCollection", "AssociatedParts", out component);
            if (result[0].Code == ResultCode.NewInstance)
            {
                ((IAssociatedPartCollectionBase)(IAssociatedPartCollection)component).Asset = _assetBaseData.COMPKEY;
            }
            return (IAssociatedPartCollection)component;
        }
    }

    public virtual Welririx.AssetManagement.Building.IBLDGLinkComponentCollection BLDGLinkComponents
    {
        get
        {
            IComponent component;
            Welririx.Core.Result result = GetChild("Welririx.AssetManagement.Building.BLDGLinkComponentCollection", "BLDGLinkComponents", out component);
            if (result[0].Code == ResultCode.NewInstance)
            {
                ((IBLDGLinkComponentCollectionBase)(IBLDGLinkComponentCollection)component).Asset = _assetBaseData.COMPKEY;
            }
            return (Welririx.AssetManagement.Building.IBLDGLinkComponentCollection)component;
        }
    }

    public virtual Welririx.AssetManagement.Street.IBRLinkComponentCollection BRLinkComponents
    {
        get
        {
            IComponent component;
            Welririx.Core.Result result = GetChild("Welririx.AssetManagement.Street.BRLinkComponentCollection", "BRLinkComponents", out component);
            if (result[0].Code == ResultCode.NewInstance)
            {
                ((IBRLinkComponentCollectionBase)(IBRLinkComponentCollection)component).Asset = _assetBaseData.COMPKEY;
            }
            return (Welririx.AssetManagement.Street.IBRLinkComponentCollection)component;
        }
    }

    public virtual IBuildingFloor BuildingFloor
    {
        get
        {
            if ( this.CanAutoLoad( "BLDGFLOOR" ) ) this.LoadByKey();
            Welririx.Core.Result result = null;
            IComponent component = null;
            if(_assetBaseData.BLDGFLOOR == NullDefault.IntDefault)
            {
                _assetBaseData.BLDGFLOOR = 1;
                _assetBaseData.SetNotNull( "BLDGFLOOR" );
            }
            result = GetChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor", ref component, true);
            if (result[0].Code == ResultCode.NewInstance)
            {
                ((Welririx.AssetManagement.Building.IBuildingFloorBase)(IBuildingFloor)component).FloorDetailKey = _assetBaseData.BLDGFLOOR;
            }
            else if (component != null)
            {
                _assetBaseData.BLDGFLOOR = ((Welririx.AssetManagement.Building.IBuildingFloorBase)(IBuildingFloor)component).FloorDetailKey;
                InternalOnPropertyChanged( "BLDGFLOOR", _assetBaseData.BLDGFLOOR ); 
            }
            return (IBuildingFloor)component;
        }
        set
        {
            if ( this.CanAutoLoad( "BLDGFLOOR" ) ) this.LoadByKey();
                bool fireChanged = false;
                if ( ((value == null) && (_assetBaseData.BLDGFLOOR != NullDefault.IntDefault)) || ((value != null) && (_assetBaseData.BLDGFLOOR != ((Welririx.AssetManagement.Building.IBuildingFloorBase)value).FloorDetailKey)))
                {
                   _assetBaseData.SetDirty( "BLDGFLOOR" ); fireChanged = true;
                }
                if ((value == null) || (((Welririx.AssetManagement.Building.IBuildingFloorBase)value).FloorDetailKey == 0))
                {
                   RemoveChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor");
                   _assetBaseData.BLDGFLOOR = 1;
                }
                else
                {
                   SetChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor", value);
                   _assetBaseData.BLDGFLOOR = ((Welririx.AssetManagement.Building.IBuildingFloorBase)value).FloorDetailKey;
                }
                _assetBaseData.SetNotNull( "BLDGFLOOR" );
                if ( fireChanged ) InternalOnPropertyChanged("BLDGFLOOR", _assetBaseData.BLDGFLOOR); 
        }
    } 

    public virtual Welririx.AssetManagement.Building.IBuildingFloorCollection BuildingFloors
    {
        get
        {
            IComponent component;
            Welririx.Core.Result result = GetChild("Welririx.AssetManagement.Building.BuildingFloorCollection", "BuildingFloors", out component);
            if (result[0].Code == ResultCode.NewInstance)
            {
                ((IBuildingFloorCollectionBase)(IBuildingFloorCollection)component).Building = _assetBaseData.COMPKEY;
            }
            return (Welririx.AssetManagement.Building.IBuildingFloorCollection)component;
        }
    }

    public virtual Welririx.AssetManagement.Building.IBuildingRoom BuildingRoom
    {
        get
        {
            if ( this.CanAutoLoad( "BLDGROOM" ) ) this.LoadByKey();
            Welririx.Core.Result result = null;
            IComponent component = null;
            if(_assetBaseData.BLDGROOM == NullDefault.IntDefault)
            {
                _assetBaseData.BLDGROOM = 1;
                _assetBaseData.SetNotNull( "BLDGROOM" );
            }
            result = GetChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom", ref component, true);
            if (result[0].Code == ResultCode.NewInstance)
            {
                ((Welririx.AssetManagement.Building.IBuildingRoomBase)(IBuildingRoom)component).RoomDetailKey = _assetBaseData.BLDGROOM;
            }
            else if (component != null)
            {
                _assetBaseData.BLDGROOM = ((Welririx.AssetManagement.Building.IBuildingRoomBase)(IBuildingRoom)component).RoomDetailKey;
                InternalOnPropertyChanged( "BLDGROOM", _assetBaseData.BLDGROOM ); 
            }
            return (IBuildingRoom)component;
        }
        set
        {
            if ( this.CanAutoLoad( "BLDGROOM" ) ) this.LoadByKey();
                bool fireChanged = false;
                if ( ((value == null) && (_assetBaseData.BLDGROOM != NullDefault.IntDefault)) || ((value != null) && (_assetBaseData.BLDGROOM != ((Welririx.AssetManagement.Building.IBuildingRoomBase)value).RoomDetailKey)))
                {
                   _assetBaseData.SetDirty( "BLDGROOM" ); fireChanged = true;
                }
                if ((value == null) || (((Welririx.AssetManagement.Building.IBuildingRoomBase)value).RoomDetailKey == 0))
                {
                   RemoveChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom");
                   _assetBaseData.BLDGROOM = 1;
                }
                else
                {
                   SetChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom", value);
                   _assetBaseData.BLDGROOM = ((Welririx.AssetManagement.Building.IBuildingRoomBase)value).RoomDetailKey;
                }
                _assetBaseData.SetNotNull( "BLDGROOM" );
                if ( fireChanged ) InternalOnPropertyChanged("BLDGROOM", _assetBaseData.BLDGROOM); 
        }
    } 

    public virtual Welririx.AssetManagement.Building.IBuildingRoomCollection BuildingRooms
    {
        get
        {
            IComponent component;
            Welririx.Core.Result result = GetChild("Welririx.AssetManagement.Building.BuildingRoomCollection", "BuildingRooms", out component);
            if (result[0].Code == ResultCode.NewInstance)
            {
                ((IBuildingRoomCollectionBase)(IBuildingRoomCollection)component).Building = _assetBaseData.COMPKEY;
            }
            return (Welririx.AssetManagement.Building.IBuildingRoomCollection)component;
        }
    }

    public virtual Welririx.AssetManagement.Building.IBuildingFacilityCollection Buildings
    {
        get
        {
            IComponent component;
            Welririx.Core.Result result = GetChild("Welririx.AssetManagement.Building.BuildingFacilityCollection", "Buildings", out component);
            if (result[0].Code == ResultCode.NewInstance)
            {
                ((IBuildingFacilityCollectionBase)(IBuildingFacilityCollection)component).Building = _assetBaseData.COMPKEY;
            }
            return (Welririx.AssetManagement.Building.IBuildingFacilityCollection)component;
        }
    }

    public virtual IAsset Complex
    {
        get
        {
            if ( this.CanAutoLoad( "COMPLEXKEY" ) ) this.LoadByKey();
            Welririx.Core.Result result = null;
            IComponent component = null;
            if(_assetBaseData.COMPLEXKEY == NullDefault.IntDefault)
            {
                _assetBaseData.COMPLEXKEY = 1;
                _assetBaseData.SetNotNull( "COMPLEXKEY" );
            }
            result = GetChild("Welririx.AssetManagement.Asset", "Complex", ref component, true);
            if (result[0].Code == ResultCode.NewInstance)
            {
                ((IAssetBase)(IAsset)component).AssetKey = _assetBaseData.COMPLEXKEY;
            }
            else if (component != null)
            {
                _assetBaseData.COMPLEXKEY = ((IAssetBase)(IAsset)component).AssetKey;
                InternalOnPropertyChanged( "COMPLEXKEY", _assetBaseData.COMPLEXKEY ); 
            }
            return (IAsset)component;
        }
        set
        {
            if ( this.CanAutoLoad( "COMPLEXKEY" ) ) this.LoadByKey();
                bool fireChanged = false;
                if ( ((value == null) && (_assetBaseData.COMPLEXKEY != NullDefault.IntDefault)) || ((value != null) && (_assetBaseData.COMPLEXKEY != ((IAssetBase)value).AssetKey)))
                {
                   _assetBaseData.SetDirty( "COMPLEXKEY" ); fireChanged = true;
                }
                if ((value == null) || (((IAssetBase)value).AssetKey == 0))
                {
                   RemoveChild("Welririx.AssetManagement.Asset", "Complex");
                   _assetBaseData.COMPLEXKEY = 1;
                }
                else
                {
                   SetChild("Welririx.AssetManagement.Asset", "Complex", value);
                   _assetBaseData.COMPLEXKEY = ((IAssetBase)value).AssetKey;
                }
                _assetBaseData.SetNotNull( "COMPLEXKEY" );
                if ( fireChanged ) InternalOnPropertyChanged("COMPLEXKEY", _assetBaseData.COMPLEXKEY); 
        }
    } 


        #endregion
    #endregion
}
#endregion

} // Welririx.AssetManagement
