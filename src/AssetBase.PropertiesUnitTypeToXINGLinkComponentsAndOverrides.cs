/*
 * Exposes part of the asset business component's properties and overrides, all reading and writing
 * one shared data object, _assetBaseData. The scalar UnitType and the UsageArea reference may
 * first load the record through CanAutoLoad and LoadByKey, then track dirty and null state per
 * column and raise change notifications. The many collection getters obtain related child
 * collections through GetChild, and stamp a collection with this asset's COMPKEY only when it is
 * newly created. The overrides decide whether the asset is effective from its expire date, expose
 * the data object and license name, and add asset-specific checks to required-field validation.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Xml.Serialization;
using BatchMgr=Welririx.Core.BatchManager;
using System.Security.Permissions;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Validators;
using Welririx.Core.Attributes;
using Welririx.Core.ExpressionManager;
using Welririx.Core.Security;
namespace Welririx.AssetManagement
{
	#region AssetBase

	/// <summary>
	/// Defines a AssetBase that implements methods to get and set data.
	/// </summary>
	/// <remarks>
	/// <P>This design allows all business rules from the dbo.Asset table to be enforced through this
	/// interface. This interface is not stand alone and must be inherited by another component such as
	/// Stat or Fact. Since AssetBase extends Welririx.Core.Business.Component, all public methods and properties
	/// defines by the core component also apply to AssetBase.</P>
	/// </remarks>
	/// <seealso cref="Welririx.Core.Business.IComponent">Welririx.Core.Business.IComponent Interface</seealso>
	public abstract partial class AssetBase : Welririx.Core.Business.Component

	{


		#region Properties
		#region UnitType
		/// <summary>
		/// Gets or Sets the UnitType property.
		/// </summary>
		/// <value>
		/// A string value indicating the UnitType property.
		/// </value>
		/// <remarks>
		/// DataStore Column Attributes: UNITTYPE, nchar(20)
        /// The Unit Type of the Asset.
		/// </remarks>
        public virtual string UnitType
		{
			// CanAutoLoad decides per column whether the record must be fetched first. When it
			// says yes, LoadByKey fills _assetBaseData before UNITTYPE is read, so a persisted
			// asset does not return unloaded field values.
			get
			{
				if(CanAutoLoad("UNITTYPE")) 
					LoadByKey();
				
				return _assetBaseData.UNITTYPE;
			}
			// The setter compares, normalizes, stores and notifies in that order. Moving the
			// notification earlier would publish a value that has not yet been stored.
			set
			{
				// Loading before the comparison matters, because comparing against unloaded data
				// would mark the column dirty and raise a notification for a value that matches
				// the stored record.
				if(CanAutoLoad("UNITTYPE"))
					LoadByKey();
				
				bool propChanged=false;
				
				// The comparison uses the raw incoming value, before empty input is normalized. A
				// dirty mark set here is not cleared if the original value is assigned back later.
				// Example: stored "EA", set to "LF", so UNITTYPE becomes dirty and propChanged is
				// true.
				if (_assetBaseData.UNITTYPE !=value)
				{
					_assetBaseData.SetDirty("UNITTYPE");
					propChanged=true;
				}
				
				// Empty input is stored as the NullDefault.StringDefault placeholder with the
				// column flagged null, so the data layer can tell a null column apart while the
				// field itself still holds a value.
				if ( Component.IsEmptyValue( value ) )
				{
					_assetBaseData.SetNull("UNITTYPE");
					_assetBaseData.UNITTYPE=Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					// A non-empty value clears any earlier null flag. Without this, a column once
					// set to empty would stay flagged null even after it receives real text.
					_assetBaseData.SetNotNull("UNITTYPE");
					_assetBaseData.UNITTYPE=value;
				}
				
				// The notification fires only after the field is stored and carries the stored
				// value. For empty input, that value is the StringDefault placeholder, not what
				// the caller passed.
				if (propChanged)
					InternalOnPropertyChanged("UNITTYPE", _assetBaseData.UNITTYPE);
			}
		}
		#endregion
		#region UsageArea
		/// <summary>
		/// Gets or Sets the UsageArea property.
		/// </summary>
		/// <value>
		/// An IAsset object
		/// </value>
        /// <remarks>
        /// This component property corresponds to the Data Store column 'USGAREAKEY'.
        /// </remarks>
        public virtual Welririx.AssetManagement.IAsset UsageArea
        {
            // The getter resolves the referenced asset through GetChild and uses the USGAREAKEY
            // column as the link between this asset and its UsageArea child. It loads the record
            // first when CanAutoLoad asks for it.
            get
            {
                if(CanAutoLoad("USGAREAKEY"))
                   LoadByKey();

                Result rs = null;
                IComponent comp=null;
                    
                // An unset key (IntDefault) is replaced with 1 and flagged not null before the
                // child lookup, so the child is never resolved from the IntDefault sentinel. Note
                // that this read writes to the data object.
                if(_assetBaseData.USGAREAKEY == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    _assetBaseData.USGAREAKEY=1;
                    _assetBaseData.SetNotNull("USGAREAKEY");
                }
                    
                // Unlike the collection getters, this call passes comp by ref and adds a true
                // argument. The result code tells whether the child was newly created or already
                // existed.
                rs=GetChild("Welririx.AssetManagement.Asset", "UsageArea", ref comp, true);
                // A newly created child takes its AssetKey from the column. For an existing child
                // the direction reverses: its AssetKey is treated as the current value and copied
                // back into USGAREAKEY.
                if(rs[0].Code==ResultCode.NewInstance)
                {
                    ((IAsset) comp).AssetKey=_assetBaseData.USGAREAKEY;
                }
                else if(comp!=null)
                {
                    _assetBaseData.USGAREAKEY=((IAsset)comp).AssetKey;
                    // Every read that finds an existing child raises a USGAREAKEY notification,
                    // whether or not the copied key differed from the stored one.
                    InternalOnPropertyChanged("USGAREAKEY", _assetBaseData.USGAREAKEY);
                }

                // The cast returns null when GetChild yields no component and reports no
                // NewInstance, so callers should allow for a null UsageArea.
                return (IAsset) comp;  
            }
           // The setter keeps the child cache and the USGAREAKEY column in step: it removes or
           // replaces the cached child and then writes the matching key.
           set
            {
                if(CanAutoLoad("USGAREAKEY"))
                   LoadByKey();

                bool propChanged=false;
                    
                // A null value counts as a change unless the key already equals IntDefault. A
                // non-null value counts as a change when its AssetKey differs from the stored key.
                // Example: stored key 12 and value.AssetKey 12 give no dirty mark and no
                // notification, though SetChild still runs below.
                if(value==null && _assetBaseData.USGAREAKEY != Welririx.Core.Business.NullDefault.IntDefault 
                    || value != null && _assetBaseData.USGAREAKEY != value.AssetKey)
                {
                   _assetBaseData.SetDirty("USGAREAKEY");
                   propChanged=true;
                }

                // A null value and an asset whose AssetKey is 0 are handled alike: the child link
                // is dropped and the column reset to 1, the same key the getter substitutes for an
                // unset one.
                if(value == null || value.AssetKey == 0)
                {
                  RemoveChild("Welririx.AssetManagement.Asset", "UsageArea");
                  _assetBaseData.USGAREAKEY = 1;						
                }
                else
                {
                  // The supplied asset replaces the cached child before its key is copied, so the
                  // next getter call finds this instance and copies the same key back.
                  SetChild("Welririx.AssetManagement.Asset", "UsageArea", value);			
                  _assetBaseData.USGAREAKEY = value.AssetKey;						
                }
                // Both branches leave a concrete key, so the column is flagged not null after
                // every set. The notification then carries that final key, for example 1 after
                // clearing.
                _assetBaseData.SetNotNull("USGAREAKEY");
                        
                if(propChanged)
                   InternalOnPropertyChanged("USGAREAKEY", _assetBaseData.USGAREAKEY);
             }
        }
		#endregion
		#region UsageAreaHistories
		/// <summary>
		/// Gets the UsageAreaHistories collection.
		/// </summary>
		/// <value>
		/// A IUsageAreaHistoryCollection object.
		/// </value>
        public virtual Welririx.AssetManagement.IUsageAreaHistoryCollection UsageAreaHistories
        {
            // Collection getters do not call CanAutoLoad or LoadByKey. The COMPKEY stamped onto a
            // new collection is therefore whatever _assetBaseData holds at that moment.
            get
            {
                IComponent comp=null;

                // GetChild fills comp through an out parameter and reports through the result code
                // whether the collection was just created.
                Result rs = GetChild("Welririx.AssetManagement.UsageAreaHistoryCollection", "UsageAreaHistories", out comp);
                // Only a new collection receives the parent key. A collection GetChild already
                // holds keeps the key it was given earlier, even if COMPKEY has changed since.
                if(rs[0].Code==ResultCode.NewInstance)
                {
                    ((Welririx.AssetManagement.IUsageAreaHistoryCollectionBase)comp).Asset=_assetBaseData.COMPKEY;
                }

                // The cast to IUsageAreaHistoryCollection, like the earlier cast to its Base
                // interface, throws InvalidCastException if GetChild returns a component of
                // another type.
                return (IUsageAreaHistoryCollection)comp;
            }
         }
		#endregion
		#region UsageAreaParcels
		/// <summary>
		/// Gets the UsageAreaParcels collection.
		/// </summary>
		/// <value>
		/// A IUsageAreaParcelCollection object.
		/// </value>
        public virtual Welririx.AssetManagement.IUsageAreaParcelCollection UsageAreaParcels
        {
            // This getter follows the same create-then-stamp pattern, keyed by the child name
            // "UsageAreaParcels" and the namespace-qualified type name passed to GetChild.
            get
            {
                IComponent comp=null;

                Result rs = GetChild("Welririx.AssetManagement.UsageAreaParcelCollection", "UsageAreaParcels", out comp);
                // The parcel collection's Asset property receives COMPKEY only on first creation.
                if(rs[0].Code==ResultCode.NewInstance)
                {
                    ((Welririx.AssetManagement.IUsageAreaParcelCollectionBase)comp).Asset=_assetBaseData.COMPKEY;
                }

                return (IUsageAreaParcelCollection)comp;
            }
         }
		#endregion
		#region UsageReadings
		/// <summary>
		/// Gets the UsageReadings collection.
		/// </summary>
		/// <value>
		/// A IUsageReadingCollection object.
		/// </value>
        public virtual Welririx.AssetManagement.IUsageReadingCollection UsageReadings
        {
            // Reading collections are resolved and stamped the same way. The string type name must
            // match the collection class's full name for GetChild to create it.
            get
            {
                IComponent comp=null;

                Result rs = GetChild("Welririx.AssetManagement.UsageReadingCollection", "UsageReadings", out comp);
                if(rs[0].Code==ResultCode.NewInstance)
                {
                    ((Welririx.AssetManagement.IUsageReadingCollectionBase)comp).Asset=_assetBaseData.COMPKEY;
                }

                return (IUsageReadingCollection)comp;
            }
         }
		#endregion
		#region ValuationHistories
		/// <summary>
		/// Gets the ValuationHistories collection.
		/// </summary>
		/// <value>
		/// A IValuationHistoryCollection object.
		/// </value>
        public virtual Welririx.AssetManagement.AssetValuation.IValuationHistoryCollection ValuationHistories
        {
            // The valuation history collection lives in the AssetValuation namespace, so both the
            // GetChild type string and the casts use that namespace.
            get
            {
                IComponent comp=null;

                Result rs = GetChild("Welririx.AssetManagement.AssetValuation.ValuationHistoryCollection", "ValuationHistories", out comp);
                // On creation, Asset is set to COMPKEY through IValuationHistoryCollectionBase,
                // the interface that exposes the parent key setter.
                if(rs[0].Code==ResultCode.NewInstance)
                {
                    ((Welririx.AssetManagement.AssetValuation.IValuationHistoryCollectionBase)comp).Asset=_assetBaseData.COMPKEY;
                }

                return (Welririx.AssetManagement.AssetValuation.IValuationHistoryCollection)comp;
            }
         }
		#endregion
		#region Valuations
		/// <summary>
		/// Gets the Valuations collection.
		/// </summary>
		/// <value>
		/// A IAssetValuationCollection object.
		/// </value>
        public virtual Welririx.AssetManagement.AssetValuation.IAssetValuationCollection Valuations
        {
            // The valuations collection uses the same AssetValuation namespace and
            // create-then-stamp rule as ValuationHistories, under the child name "Valuations".
            get
            {
                IComponent comp=null;

                Result rs = GetChild("Welririx.AssetManagement.AssetValuation.AssetValuationCollection", "Valuations", out comp);
                if(rs[0].Code==ResultCode.NewInstance)
                {
                    ((Welririx.AssetManagement.AssetValuation.IAssetValuationCollectionBase)comp).Asset=_assetBaseData.COMPKEY;
                }

                return (Welririx.AssetManagement.AssetValuation.IAssetValuationCollection)comp;
            }
         }
		#endregion
		#region Valves
		/// <summary>
		/// Gets the Valves collection.
		/// </summary>
		/// <value>
		/// A IStormValveCollection object.
		/// </value>
        public virtual Welririx.AssetManagement.Storm.IStormValveCollection Valves
        {
            // Here the parent key goes into the collection's Intersection property instead of
            // Asset, so this asset's COMPKEY acts as the intersection key for the valve
            // collection.
            get
            {
                IComponent comp=null;

                Result rs = GetChild("Welririx.AssetManagement.Storm.StormValveCollection", "Valves", out comp);
                // Intersection is assigned only when the collection is new, and it holds COMPKEY,
                // not any other column of this asset.
                if(rs[0].Code==ResultCode.NewInstance)
                {
                    ((Welririx.AssetManagement.Storm.IStormValveCollectionBase)comp).Intersection=_assetBaseData.COMPKEY;
                }

                return (Welririx.AssetManagement.Storm.IStormValveCollection)comp;
            }
         }
		#endregion
		#region VehicleContact
		/// <summary>
		/// Gets the VehicleContact collection.
		/// </summary>
		/// <value>
		/// A IVehicleContactCollection object.
		/// </value>
        public virtual Welririx.AssetManagement.Fleet.IVehicleContactCollection VehicleContact
        {
            // The contact collection is linked through its Vehicle property, which receives this
            // asset's COMPKEY when GetChild creates it.
            get
            {
                IComponent comp=null;

                Result rs = GetChild("Welririx.AssetManagement.Fleet.VehicleContactCollection", "VehicleContact", out comp);
                if(rs[0].Code==ResultCode.NewInstance)
                {
                    ((Welririx.AssetManagement.Fleet.IVehicleContactCollectionBase)comp).Vehicle=_assetBaseData.COMPKEY;
                }

                return (Welririx.AssetManagement.Fleet.IVehicleContactCollection)comp;
            }
         }
		#endregion
		#region VEHLinkComponents
		/// <summary>
		/// Gets the VEHLinkComponents collection.
		/// </summary>
		/// <value>
		/// A IVEHLinkComponentCollection object.
		/// </value>
        public virtual Welririx.AssetManagement.FleetMgmt.IVEHLinkComponentCollection VEHLinkComponents
        {
            // The fleet-management link collection follows the standard pattern, with its Asset
            // property set from COMPKEY on creation.
            get
            {
                IComponent comp=null;

                Result rs = GetChild("Welririx.AssetManagement.FleetMgmt.VEHLinkComponentCollection", "VEHLinkComponents", out comp);
                if(rs[0].Code==ResultCode.NewInstance)
                {
                    ((Welririx.AssetManagement.FleetMgmt.IVEHLinkComponentCollectionBase)comp).Asset=_assetBaseData.COMPKEY;
                }

                return (Welririx.AssetManagement.FleetMgmt.IVEHLinkComponentCollection)comp;
            }
         }
		#endregion
		#region Warranties
		/// <summary>
		/// Gets the Warranties collection.
		/// </summary>
		/// <value>
		/// A IAssetWarrantyCollection object.
		/// </value>
        public virtual Welririx.AssetManagement.IAssetWarrantyCollection Warranties
        {
            // Warranties are resolved under the child name "Warranties". A new collection is tied
            // to this asset through its Asset property.
            get
            {
                IComponent comp=null;

                Result rs = GetChild("Welririx.AssetManagement.AssetWarrantyCollection", "Warranties", out comp);
                if(rs[0].Code==ResultCode.NewInstance)
                {
                    ((Welririx.AssetManagement.IAssetWarrantyCollectionBase)comp).Asset=_assetBaseData.COMPKEY;
                }

                return (IAssetWarrantyCollection)comp;
            }
         }
		#endregion
		#region WaterCASCertifications
		/// <summary>
		/// Gets the WaterCASCertifications collection.
		/// </summary>
		/// <value>
		/// A IWaterServiceLineCASCollection object.
		/// </value>
        public virtual Welririx.AssetManagement.Water.IWaterServiceLineCASCollection WaterCASCertifications
        {
            // The certification collection's parent key property is ServiceLine, so COMPKEY is
            // written there rather than to Asset when the collection is created.
            get
            {
                IComponent comp=null;

                Result rs = GetChild("Welririx.AssetManagement.Water.WaterServiceLineCASCollection", "WaterCASCertifications", out comp);
                if(rs[0].Code==ResultCode.NewInstance)
                {
                    ((Welririx.AssetManagement.Water.IWaterServiceLineCASCollectionBase)comp).ServiceLine=_assetBaseData.COMPKEY;
                }

                return (Welririx.AssetManagement.Water.IWaterServiceLineCASCollection)comp;
            }
         }
		#endregion
		#region WaterGenericClasses
		/// <summary>
		/// Gets the WaterGenericClasses collection.
		/// </summary>
		/// <value>
		/// A IWaterServiceLineGenericClassCollection object.
		/// </value>
        public virtual Welririx.AssetManagement.Water.IWaterServiceLineGenericClassCollection WaterGenericClasses
        {
            // Like WaterCASCertifications, this collection is keyed through ServiceLine. The Base
            // interface cast exposes that setter only for the new-instance case.
            get
            {
                IComponent comp=null;

                Result rs = GetChild("Welririx.AssetManagement.Water.WaterServiceLineGenericClassCollection", "WaterGenericClasses", out comp);
                if(rs[0].Code==ResultCode.NewInstance)
                {
                    ((Welririx.AssetManagement.Water.IWaterServiceLineGenericClassCollectionBase)comp).ServiceLine=_assetBaseData.COMPKEY;
                }

                return (Welririx.AssetManagement.Water.IWaterServiceLineGenericClassCollection)comp;
            }
         }
		#endregion
		#region WaterMain
		/// <summary>
		/// Gets the WaterMain collection.
		/// </summary>
		/// <value>
		/// A IMainStorageUnitCollection object.
		/// </value>
        public virtual Welririx.AssetManagement.Water.IMainStorageUnitCollection WaterMain
        {
            // For this collection the parent key property is named WaterMain. On creation it
            // receives COMPKEY, the same value the other collections store in Asset.
            get
            {
                IComponent comp=null;

                Result rs = GetChild("Welririx.AssetManagement.Water.MainStorageUnitCollection", "WaterMain", out comp);
                if(rs[0].Code==ResultCode.NewInstance)
                {
                    ((Welririx.AssetManagement.Water.IMainStorageUnitCollectionBase)comp).WaterMain=_assetBaseData.COMPKEY;
                }

                return (Welririx.AssetManagement.Water.IMainStorageUnitCollection)comp;
            }
         }
         #endregion
        #region WBFLinkComponents
        /// <summary>
        /// Gets the WBFLinkComponents collection.
        /// </summary>
        /// <value>
        /// A IWBFLinkComponentCollection object.
        /// </value>
        public virtual Welririx.AssetManagement.Water.IWBFLinkComponentCollection WBFLinkComponents
        {
            // This link collection in the Water namespace uses the standard Asset key, assigned
            // only when GetChild reports NewInstance.
            get {
                    IComponent comp=null;

                    Result rs = GetChild("Welririx.AssetManagement.Water.WBFLinkComponentCollection", "WBFLinkComponents", out comp); 
                    if(rs[0].Code==ResultCode.NewInstance) 
                    {
                        ((Welririx.AssetManagement.Water.IWBFLinkComponentCollectionBase)comp).Asset=_assetBaseData.COMPKEY;
                    }

                    return (Welririx.AssetManagement.Water.IWBFLinkComponentCollection) comp;
            }
        }
        #endregion
        #region WCLinkComponents
        /// <summary>
        /// Gets the WCLinkComponents collection.
        /// </summary>
        /// <value>
        /// A IWCLinkComponentCollection object.
        /// </value>
        public virtual Welririx.AssetManagement.SolidWaste.IWCLinkComponentCollection WCLinkComponents
        {
            // The solid waste link collection follows the same pattern, differing only in its
            // namespace and child name.
            get {
                    IComponent comp=null;

                    Result rs = GetChild("Welririx.AssetManagement.SolidWaste.WCLinkComponentCollection", "WCLinkComponents", out comp); 
                    if(rs[0].Code==ResultCode.NewInstance) 
                    {
                        ((Welririx.AssetManagement.SolidWaste.IWCLinkComponentCollectionBase)comp).Asset=_assetBaseData.COMPKEY;
                    }

                    return (Welririx.AssetManagement.SolidWaste.IWCLinkComponentCollection) comp;
            }
        }
        #endregion
        #region WELLLinkComponents
        /// <summary>
        /// Gets the WELLLinkComponents collection.
        /// </summary>
        /// <value>
        /// A IWELLLinkComponentCollection object.
        /// </value>
        public virtual Welririx.AssetManagement.Water.IWELLLinkComponentCollection WELLLinkComponents
        {
            // The collection is created on demand by GetChild and stamped with COMPKEY through
            // IWELLLinkComponentCollectionBase.
            get {
                    IComponent comp=null;

                    Result rs = GetChild("Welririx.AssetManagement.Water.WELLLinkComponentCollection", "WELLLinkComponents", out comp); 
                    if(rs[0].Code==ResultCode.NewInstance) 
                    {
                        ((Welririx.AssetManagement.Water.IWELLLinkComponentCollectionBase)comp).Asset=_assetBaseData.COMPKEY;
                    }

                    return (Welririx.AssetManagement.Water.IWELLLinkComponentCollection) comp;
            }
        }
        #endregion
        #region WHYLinkComponents
        /// <summary>
        /// Gets the WHYLinkComponents collection.
        /// </summary>
        /// <value>
        /// A IWHYLinkComponentCollection object.
        /// </value>
        public virtual Welririx.AssetManagement.Water.IWHYLinkComponentCollection WHYLinkComponents
        {
            // The same create-then-stamp getter applies here. Each read returns whatever instance
            // GetChild supplies for the "WHYLinkComponents" child name.
            get {
                    IComponent comp=null;

                    Result rs = GetChild("Welririx.AssetManagement.Water.WHYLinkComponentCollection", "WHYLinkComponents", out comp); 
                    if(rs[0].Code==ResultCode.NewInstance) 
                    {
                        ((Welririx.AssetManagement.Water.IWHYLinkComponentCollectionBase)comp).Asset=_assetBaseData.COMPKEY;
                    }

                    return (Welririx.AssetManagement.Water.IWHYLinkComponentCollection) comp;
            }
        }
        #endregion
        #region WMCLinkComponents
        /// <summary>
        /// Gets the WMCLinkComponents collection.
        /// </summary>
        /// <value>
        /// A IWMCLinkComponentCollection object.
        /// </value>
        public virtual Welririx.AssetManagement.Water.IWMCLinkComponentCollection WMCLinkComponents
        {
            // A newly created collection is linked by setting Asset to COMPKEY. Later reads return
            // it without touching the key.
            get {
                    IComponent comp=null;

                    Result rs = GetChild("Welririx.AssetManagement.Water.WMCLinkComponentCollection", "WMCLinkComponents", out comp); 
                    if(rs[0].Code==ResultCode.NewInstance) 
                    {
                        ((Welririx.AssetManagement.Water.IWMCLinkComponentCollectionBase)comp).Asset=_assetBaseData.COMPKEY;
                    }

                    return (Welririx.AssetManagement.Water.IWMCLinkComponentCollection) comp;
            }
        }
        #endregion
        #region WMNLinkComponents
        /// <summary>
        /// Gets the WMNLinkComponents collection.
        /// </summary>
        /// <value>
        /// A IWMNLinkComponentCollection object.
        /// </value>
        public virtual Welririx.AssetManagement.Water.IWMNLinkComponentCollection WMNLinkComponents
        {
            // This getter matches the other Water link collections. Changing the type string or
            // child name here would make GetChild resolve a different child.
            get {
                    IComponent comp=null;

                    Result rs = GetChild("Welririx.AssetManagement.Water.WMNLinkComponentCollection", "WMNLinkComponents", out comp); 
                    if(rs[0].Code==ResultCode.NewInstance) 
                    {
                        ((Welririx.AssetManagement.Water.IWMNLinkComponentCollectionBase)comp).Asset=_assetBaseData.COMPKEY;
                    }

                    return (Welririx.AssetManagement.Water.IWMNLinkComponentCollection) comp;
            }
        }
        #endregion
        #region WMRLinkComponents
        /// <summary>
        /// Gets the WMRLinkComponents collection.
        /// </summary>
        /// <value>
        /// A IWMRLinkComponentCollection object.
        /// </value>
        public virtual Welririx.AssetManagement.Water.IWMRLinkComponentCollection WMRLinkComponents
        {
            // The Asset link is set on first creation, so the collection's Asset is COMPKEY as it
            // stood at that time.
            get {
                    IComponent comp=null;

                    Result rs = GetChild("Welririx.AssetManagement.Water.WMRLinkComponentCollection", "WMRLinkComponents", out comp); 
                    if(rs[0].Code==ResultCode.NewInstance) 
                    {
                        ((Welririx.AssetManagement.Water.IWMRLinkComponentCollectionBase)comp).Asset=_assetBaseData.COMPKEY;
                    }

                    return (Welririx.AssetManagement.Water.IWMRLinkComponentCollection) comp;
            }
        }
        #endregion
        #region WMSLinkComponents
        /// <summary>
        /// Gets the WMSLinkComponents collection.
        /// </summary>
        /// <value>
        /// A IWMSLinkComponentCollection object.
        /// </value>
        public virtual Welririx.AssetManagement.Water.IWMSLinkComponentCollection WMSLinkComponents
        {
            // The collection is resolved through GetChild and, when new, tied to this asset's
            // COMPKEY.
            get {
                    IComponent comp=null;

                    Result rs = GetChild("Welririx.AssetManagement.Water.WMSLinkComponentCollection", "WMSLinkComponents", out comp); 
                    if(rs[0].Code==ResultCode.NewInstance) 
                    {
                        ((Welririx.AssetManagement.Water.IWMSLinkComponentCollectionBase)comp).Asset=_assetBaseData.COMPKEY;
                    }

                    return (Welririx.AssetManagement.Water.IWMSLinkComponentCollection) comp;
            }
        }
        #endregion
        #region WMTRLinkComponents
        /// <summary>
        /// Gets the WMTRLinkComponents collection.
        /// </summary>
        /// <value>
        /// A IWMTRLinkComponentCollection object.
        /// </value>
        public virtual Welririx.AssetManagement.Water.IWMTRLinkComponentCollection WMTRLinkComponents
        {
            // The getter follows the same pattern. The returned object is cast to the non-Base
            // collection interface for callers.
            get {
                    IComponent comp=null;

                    Result rs = GetChild("Welririx.AssetManagement.Water.WMTRLinkComponentCollection", "WMTRLinkComponents", out comp); 
                    if(rs[0].Code==ResultCode.NewInstance) 
                    {
                        ((Welririx.AssetManagement.Water.IWMTRLinkComponentCollectionBase)comp).Asset=_assetBaseData.COMPKEY;
                    }

                    return (Welririx.AssetManagement.Water.IWMTRLinkComponentCollection) comp;
            }
        }
        #endregion
        #region WNDLinkComponents
        /// <summary>
        /// Gets the WNDLinkComponents collection.
        /// </summary>
        /// <value>
        /// A IWNDLinkComponentCollection object.
        /// </value>
        public virtual Welririx.AssetManagement.Water.IWNDLinkComponentCollection WNDLinkComponents
        {
            // A new collection receives COMPKEY in its Asset property; an existing one is returned
            // unchanged.
            get {
                    IComponent comp=null;

                    Result rs = GetChild("Welririx.AssetManagement.Water.WNDLinkComponentCollection", "WNDLinkComponents", out comp); 
                    if(rs[0].Code==ResultCode.NewInstance) 
                    {
                        ((Welririx.AssetManagement.Water.IWNDLinkComponentCollectionBase)comp).Asset=_assetBaseData.COMPKEY;
                    }

                    return (Welririx.AssetManagement.Water.IWNDLinkComponentCollection) comp;
            }
        }
        #endregion
        #region WorkOrders
        /// <summary>
        /// Gets the WorkOrders collection.
        /// </summary>
        /// <value>
        /// A IWorkOrderCollection object.
        /// </value>
        public virtual Welririx.WorkManagement.IWorkOrderCollection WorkOrders
        {
            // Work orders come from the WorkManagement namespace, outside AssetManagement, but are
            // linked in the same way through their Asset property.
            get
            {
                IComponent comp=null;

                Result rs = GetChild("Welririx.WorkManagement.WorkOrderCollection", "WorkOrders", out comp);
                // The Asset filter of a new work order collection is COMPKEY, so a collection
                // created before the key is assigned holds whatever COMPKEY was at that time.
                if(rs[0].Code==ResultCode.NewInstance)
                {
                    ((Welririx.WorkManagement.IWorkOrderCollectionBase)comp).Asset=_assetBaseData.COMPKEY;
                }

                return (Welririx.WorkManagement.IWorkOrderCollection)comp;
            }
         }
		#endregion
		#region WPLinkComponents
		/// <summary>
		/// Gets the WPLinkComponents collection.
		/// </summary>
		/// <value>
		/// A IWPLinkComponentCollection object.
		/// </value>
        public virtual Welririx.AssetManagement.Water.IWPLinkComponentCollection WPLinkComponents
        {
            // This Water link collection is created on demand and given COMPKEY as its Asset on
            // creation only.
            get
            {
                IComponent comp=null;

                Result rs = GetChild("Welririx.AssetManagement.Water.WPLinkComponentCollection", "WPLinkComponents", out comp);
                if(rs[0].Code==ResultCode.NewInstance)
                {
                    ((Welririx.AssetManagement.Water.IWPLinkComponentCollectionBase)comp).Asset=_assetBaseData.COMPKEY;
                }

                return (Welririx.AssetManagement.Water.IWPLinkComponentCollection)comp;
            }
         }
		#endregion
		#region WPLLinkComponents
		/// <summary>
		/// Gets the WPLLinkComponents collection.
		/// </summary>
		/// <value>
		/// A IWPLLinkComponentCollection object.
		/// </value>
        public virtual Welririx.AssetManagement.Water.IWPLLinkComponentCollection WPLLinkComponents
        {
            // The same pattern is used under the child name "WPLLinkComponents".
            get
            {
                IComponent comp=null;

                Result rs = GetChild("Welririx.AssetManagement.Water.WPLLinkComponentCollection", "WPLLinkComponents", out comp);
                if(rs[0].Code==ResultCode.NewInstance)
                {
                    ((Welririx.AssetManagement.Water.IWPLLinkComponentCollectionBase)comp).Asset=_assetBaseData.COMPKEY;
                }

                return (Welririx.AssetManagement.Water.IWPLLinkComponentCollection)comp;
            }
         }
		#endregion
		#region WPSLinkComponents
		/// <summary>
		/// Gets the WPSLinkComponents collection.
		/// </summary>
		/// <value>
		/// A IWPSLinkComponentCollection object.
		/// </value>
        public virtual Welririx.AssetManagement.Water.IWPSLinkComponentCollection WPSLinkComponents
        {
            // GetChild supplies the collection, and Asset is stamped from COMPKEY only when the
            // collection is new.
            get
            {
                IComponent comp=null;

                Result rs = GetChild("Welririx.AssetManagement.Water.WPSLinkComponentCollection", "WPSLinkComponents", out comp);
                if(rs[0].Code==ResultCode.NewInstance)
                {
                    ((Welririx.AssetManagement.Water.IWPSLinkComponentCollectionBase)comp).Asset=_assetBaseData.COMPKEY;
                }

                return (Welririx.AssetManagement.Water.IWPSLinkComponentCollection)comp;
            }
         }
		#endregion
		#region WSLLinkComponents
		/// <summary>
		/// Gets the WSLLinkComponents collection.
		/// </summary>
		/// <value>
		/// A IWSLLinkComponentCollection object.
		/// </value>
        public virtual Welririx.AssetManagement.Water.IWSLLinkComponentCollection WSLLinkComponents
        {
            // The getter creates or reuses the collection and links a new one to this asset
            // through Asset.
            get
            {
                IComponent comp=null;

                Result rs = GetChild("Welririx.AssetManagement.Water.WSLLinkComponentCollection", "WSLLinkComponents", out comp);
                if(rs[0].Code==ResultCode.NewInstance)
                {
                    ((Welririx.AssetManagement.Water.IWSLLinkComponentCollectionBase)comp).Asset=_assetBaseData.COMPKEY;
                }

                return (Welririx.AssetManagement.Water.IWSLLinkComponentCollection)comp;
            }
         }
		#endregion
		#region WSULinkComponents
		/// <summary>
		/// Gets the WSULinkComponents collection.
		/// </summary>
		/// <value>
		/// A IWSULinkComponentCollection object.
		/// </value>
        public virtual Welririx.AssetManagement.Water.IWSULinkComponentCollection WSULinkComponents
        {
            // The collection is linked through Asset on creation. Reads never reassign the key of
            // an existing instance.
            get
            {
                IComponent comp=null;

                Result rs = GetChild("Welririx.AssetManagement.Water.WSULinkComponentCollection", "WSULinkComponents", out comp);
                if(rs[0].Code==ResultCode.NewInstance)
                {
                    ((Welririx.AssetManagement.Water.IWSULinkComponentCollectionBase)comp).Asset=_assetBaseData.COMPKEY;
                }

                return (Welririx.AssetManagement.Water.IWSULinkComponentCollection)comp;
            }
         }
         #endregion
        #region WVLinkComponents
        /// <summary>
        /// Gets the WVLinkComponents collection.
        /// </summary>
        /// <value>
        /// A IWVLinkComponentCollection object.
        /// </value>
        public virtual Welririx.AssetManagement.Water.IWVLinkComponentCollection WVLinkComponents
        {
            // This Water link collection follows the identical create-then-stamp pattern.
            get {
                    IComponent comp=null;

                    Result rs = GetChild("Welririx.AssetManagement.Water.WVLinkComponentCollection", "WVLinkComponents", out comp); 
                    if(rs[0].Code==ResultCode.NewInstance) 
                    {
                        ((Welririx.AssetManagement.Water.IWVLinkComponentCollectionBase)comp).Asset=_assetBaseData.COMPKEY;
                    }

                    return (Welririx.AssetManagement.Water.IWVLinkComponentCollection) comp;
            }
        }
        #endregion
        #region XINGLinkComponents
        /// <summary>
        /// Gets the XINGLinkComponents collection.
        /// </summary>
        /// <value>
        /// A IXINGLinkComponentCollection object.
        /// </value>
        public virtual Welririx.AssetManagement.Railway.IXINGLinkComponentCollection XINGLinkComponents
        {
            // The Railway link collection uses the same pattern, stamping Asset from COMPKEY when
            // GetChild creates it.
            get {
                    IComponent comp=null;

                    Result rs = GetChild("Welririx.AssetManagement.Railway.XINGLinkComponentCollection", "XINGLinkComponents", out comp); 
                    if(rs[0].Code==ResultCode.NewInstance) 
                    {
                        ((Welririx.AssetManagement.Railway.IXINGLinkComponentCollectionBase)comp).Asset=_assetBaseData.COMPKEY;
                    }

                    return (Welririx.AssetManagement.Railway.IXINGLinkComponentCollection) comp;
            }
        }
        #endregion
		#endregion
		#region Business Methods

#region Component Overrides
		/// <include file='CustomComponentDoc.xml' path='//Component[@Name="IsEffective"]/*' />
		public override bool IsEffective
		{	
	 		// An asset is effective when ExpireDate equals the DateTimeDefault sentinel or its
	 		// date part is today or later, comparing local dates only. Example: an expiry at 08:00
	 		// today read at 17:00 is still effective, while yesterday's date is not.
	 		get
			{
				//Return true if effective.
				return(ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault || ExpireDate.Date >= System.DateTime.Now.Date);
			}
		}
		#endregion
		#region SystemLicense
		/// <summary>
		/// Gets the license of the data store behind the component. This
		/// value is useful for batch generation.
		/// </summary>
		/// <value>A string representing the license.</value>
		/// <remarks>
		/// See BatchManager Code Generator for how these are
		/// used.
		/// </remarks>
		public override string SystemLicense
		{
            // Always returns the same fixed license name, regardless of the asset's data.
            get
            {
                return "Asset Management";
            }
		}
		#endregion
        #region UnderlyingDataStore
        /// <include file='CustomComponentDoc.xml' path='//Component[@Name="UnderlyingDataStore"]/*' />        
        [ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
        public override IComponentData UnderlyingDataStore
        {
          // Returns the shared _assetBaseData object itself, so changes made through it bypass the
          // property setters' dirty tracking and notifications.
          get
          {
            return (IComponentData)_assetBaseData;
          }
        }
        #endregion		
#endregion

		#region CheckAllRequired

        /// <summary>
		/// Returns a list of required IDs and their status.
		/// </summary>
        protected override Result CheckAllRequired()
        {
        	// Both results start as Success. maybeSuccess keeps that value when AssetType is null,
        	// because it is only replaced by AssetType's own check.
        	Result mustBeSuccess = Result.Success;
        	Result maybeSuccess = Result.Success;
        	
        	// Base checks run first. The asset-specific errors below are appended to whatever the
        	// base class already reported.
        	mustBeSuccess = base.CheckAllRequired();
        	
        	// A missing COMPKEY is reported only outside the Adding state, since a component being
        	// added may not have its key yet.
        	if (IsNull("COMPKEY") && ComponentStatus != ComponentProcessStatus.Adding) 
        		mustBeSuccess = mustBeSuccess.Add(new Result(ResultCode.Component_ErrorRequired, LoadLocalString("Component_ErrorRequired",new string[]{"AssetKey","Asset"})));
        	
            // AssetType.CheckRequiredIDs validates the type component's own required fields. Its
            // result is kept separately so it can be merged only when needed.
            if (AssetType != null)
                maybeSuccess = AssetType.CheckRequiredIDs();
            // The AssetType error is raised when the type is a null record, when the COMPTYPE
            // column is null, or when the type's own check failed.
            if (AssetType.IsNullRec || IsNull("COMPTYPE") || !maybeSuccess.IsSuccess)
            { 
                // The type's own check result is merged first, so callers see the underlying
                // failures followed by the generic AssetType required error.
                mustBeSuccess = mustBeSuccess.Add(maybeSuccess);
                mustBeSuccess = mustBeSuccess.Add(new Result(ResultCode.Component_ErrorRequired, LoadLocalString("Component_ErrorRequired",new string[]{"AssetType","Asset"})));                                                
            }
            
            // The combined result is returned without throwing, so callers decide from its success
            // state whether saving may continue.
            return mustBeSuccess;
        }
		#endregion
	}
	#endregion
}
