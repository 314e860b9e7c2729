/*
 * Exposes an asset's related records as child components obtained on demand, along with two
 * optional text fields. Each collection getter asks GetChild for a named collection. Only when
 * GetChild reports NewInstance does the getter stamp the collection with this asset's COMPKEY, so
 * the collection's members are scoped to this asset. Each single-reference property keeps a key
 * field in _assetBaseData (SEGKEY, MAINKEY1, MAINKEY2, MAINCOMP1 or MAINCOMP2) matched to a child
 * object, and swaps the integer null default for 1 before the lookup. Scalar and reference
 * accessors call LoadByKey first when CanAutoLoad allows it. Their setters then update the dirty
 * flags, the null flags and the change notifications on the shared _assetBaseData record.
 */
namespace Welririx.AssetManagement
{
    using System;
    using System.Xml;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using Welririx.Core;
    using Welririx.Core.Business;
    
    
    public abstract partial class AssetBase : Welririx.Core.Business.Component, IAssetBase, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
    {
        
        // property for data field STMHLinkComponents
        public virtual Welririx.AssetManagement.Storm.ISTMHLinkComponentCollection STMHLinkComponents
        {
            // Every collection property in this file follows the pattern shown here. GetChild
            // takes a collection type name and a child name as plain strings and returns the
            // component through the out parameter, so both strings must match what the child store
            // expects; nothing checks them at compile time.
            get
            {
                Welririx.Core.Business.IComponent collection;
                // Unlike the scalar and reference properties, this getter has no
                // CanAutoLoad/LoadByKey step. A new collection is keyed from whatever COMPKEY
                // holds at this moment.
                Welririx.Core.Result validationResult = this.GetChild("Welririx.AssetManagement.Storm.STMHLinkComponentCollection", "STMHLinkComponents", out collection);
                // Only the first entry of the result is inspected. On NewInstance the collection's
                // Asset key is set to COMPKEY. On any other code the collection is returned as it
                // is, so this getter never pushes a later change of COMPKEY into a collection it
                // already handed out.
                if ((validationResult[0].Code == ResultCode.NewInstance))
                {
                    ((Welririx.AssetManagement.Storm.ISTMHLinkComponentCollectionBase)(collection)).Asset = this._assetBaseData.COMPKEY;
                }
                // The cast requires the registered component to implement
                // ISTMHLinkComponentCollection; otherwise it throws InvalidCastException.
                return ((Welririx.AssetManagement.Storm.ISTMHLinkComponentCollection)(collection));
            }
        }
        
        // property for data field STMNLinkComponents
        public virtual Welririx.AssetManagement.Storm.ISTMNLinkComponentCollection STMNLinkComponents
        {
            // Same lookup-then-stamp sequence as STMHLinkComponents, under the child name
            // STMNLinkComponents.
            get
            {
                Welririx.Core.Business.IComponent collection;
                Welririx.Core.Result validationResult = this.GetChild("Welririx.AssetManagement.Storm.STMNLinkComponentCollection", "STMNLinkComponents", out collection);
                // A collection created by this call has its Asset set to COMPKEY before it is
                // returned, so even the first caller receives it already scoped to this asset.
                if ((validationResult[0].Code == ResultCode.NewInstance))
                {
                    ((Welririx.AssetManagement.Storm.ISTMNLinkComponentCollectionBase)(collection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Welririx.AssetManagement.Storm.ISTMNLinkComponentCollection)(collection));
            }
        }
        
        // property for data field STMRLinkComponents
        public virtual Welririx.AssetManagement.Storm.ISTMRLinkComponentCollection STMRLinkComponents
        {
            // Same pattern, for the child name STMRLinkComponents.
            get
            {
                Welririx.Core.Business.IComponent collection;
                Welririx.Core.Result validationResult = this.GetChild("Welririx.AssetManagement.Storm.STMRLinkComponentCollection", "STMRLinkComponents", out collection);
                // When the result is not NewInstance, no key is written. The Asset value already
                // on the returned collection is whatever it was given when it was first created.
                if ((validationResult[0].Code == ResultCode.NewInstance))
                {
                    ((Welririx.AssetManagement.Storm.ISTMRLinkComponentCollectionBase)(collection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Welririx.AssetManagement.Storm.ISTMRLinkComponentCollection)(collection));
            }
        }
        
        // property for data field STMSLinkComponents
        public virtual Welririx.AssetManagement.Storm.ISTMSLinkComponentCollection STMSLinkComponents
        {
            // Same pattern, for the child name STMSLinkComponents.
            get
            {
                Welririx.Core.Business.IComponent collection;
                Welririx.Core.Result validationResult = this.GetChild("Welririx.AssetManagement.Storm.STMSLinkComponentCollection", "STMSLinkComponents", out collection);
                // The key is copied from COMPKEY, not from any of the reference key fields below,
                // such as SEGKEY.
                if ((validationResult[0].Code == ResultCode.NewInstance))
                {
                    ((Welririx.AssetManagement.Storm.ISTMSLinkComponentCollectionBase)(collection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Welririx.AssetManagement.Storm.ISTMSLinkComponentCollection)(collection));
            }
        }
        
        // property for data field STMTLinkComponents
        public virtual Welririx.AssetManagement.Storm.ISTMTLinkComponentCollection STMTLinkComponents
        {
            // Same pattern, for the child name STMTLinkComponents.
            get
            {
                Welririx.Core.Business.IComponent collection;
                Welririx.Core.Result validationResult = this.GetChild("Welririx.AssetManagement.Storm.STMTLinkComponentCollection", "STMTLinkComponents", out collection);
                // Stamping happens inside the getter, so a new collection gets its Asset key the
                // first time this property is read, not when the asset itself is created.
                if ((validationResult[0].Code == ResultCode.NewInstance))
                {
                    ((Welririx.AssetManagement.Storm.ISTMTLinkComponentCollectionBase)(collection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Welririx.AssetManagement.Storm.ISTMTLinkComponentCollection)(collection));
            }
        }
        
        // property for data field STNDLinkComponents
        public virtual Welririx.AssetManagement.Storm.ISTNDLinkComponentCollection STNDLinkComponents
        {
            // Same pattern, for the child name STNDLinkComponents.
            get
            {
                Welririx.Core.Business.IComponent collection;
                Welririx.Core.Result validationResult = this.GetChild("Welririx.AssetManagement.Storm.STNDLinkComponentCollection", "STNDLinkComponents", out collection);
                // Only the first result entry decides whether this is a new instance; any further
                // entries returned by GetChild are ignored here.
                if ((validationResult[0].Code == ResultCode.NewInstance))
                {
                    ((Welririx.AssetManagement.Storm.ISTNDLinkComponentCollectionBase)(collection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Welririx.AssetManagement.Storm.ISTNDLinkComponentCollection)(collection));
            }
        }
        
        // property for data field StockAreas
        public virtual Welririx.Inventory.IStockAreaCollection StockAreas
        {
            // Same pattern, but the collection type lives in the Inventory namespace, under the
            // child name StockAreas.
            get
            {
                Welririx.Core.Business.IComponent collection;
                Welririx.Core.Result validationResult = this.GetChild("Welririx.Inventory.StockAreaCollection", "StockAreas", out collection);
                // For a newly created stock-area collection, the Asset key is set to COMPKEY.
                if ((validationResult[0].Code == ResultCode.NewInstance))
                {
                    ((Welririx.Inventory.IStockAreaCollectionBase)(collection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Welririx.Inventory.IStockAreaCollection)(collection));
            }
        }
        
        // property for data field StorageUnit
        public virtual Welririx.AssetManagement.Water.IMainStorageUnitCollection StorageUnit
        {
            // Same pattern, with one difference: the owning key is written to the collection's
            // StorageUnit property instead of Asset.
            get
            {
                Welririx.Core.Business.IComponent collection;
                Welririx.Core.Result validationResult = this.GetChild("Welririx.AssetManagement.Water.MainStorageUnitCollection", "StorageUnit", out collection);
                // The COMPKEY of a new MainStorageUnitCollection goes into StorageUnit. Any edit
                // that copies this block must keep that property name.
                if ((validationResult[0].Code == ResultCode.NewInstance))
                {
                    ((Welririx.AssetManagement.Water.IMainStorageUnitCollectionBase)(collection)).StorageUnit = this._assetBaseData.COMPKEY;
                }
                return ((Welririx.AssetManagement.Water.IMainStorageUnitCollection)(collection));
            }
        }
        
        // property for data field StormCASCertifications
        public virtual Welririx.AssetManagement.Storm.IStormServiceLineCASCollection StormCASCertifications
        {
            // Same pattern for StormCASCertifications; here the owning key goes into ServiceLine.
            get
            {
                Welririx.Core.Business.IComponent collection;
                Welririx.Core.Result validationResult = this.GetChild("Welririx.AssetManagement.Storm.StormServiceLineCASCollection", "StormCASCertifications", out collection);
                // A new StormServiceLineCASCollection gets COMPKEY as its ServiceLine value.
                if ((validationResult[0].Code == ResultCode.NewInstance))
                {
                    ((Welririx.AssetManagement.Storm.IStormServiceLineCASCollectionBase)(collection)).ServiceLine = this._assetBaseData.COMPKEY;
                }
                return ((Welririx.AssetManagement.Storm.IStormServiceLineCASCollection)(collection));
            }
        }
        
        // property for data field StormGenericClasses
        public virtual Welririx.AssetManagement.Storm.IStormServiceLineGenericClassCollection StormGenericClasses
        {
            // Same pattern for StormGenericClasses, again keyed through ServiceLine rather than
            // Asset.
            get
            {
                Welririx.Core.Business.IComponent collection;
                Welririx.Core.Result validationResult = this.GetChild("Welririx.AssetManagement.Storm.StormServiceLineGenericClassCollection", "StormGenericClasses", out collection);
                // Only a newly created generic-class collection receives COMPKEY in ServiceLine;
                // an existing one keeps its current value.
                if ((validationResult[0].Code == ResultCode.NewInstance))
                {
                    ((Welririx.AssetManagement.Storm.IStormServiceLineGenericClassCollectionBase)(collection)).ServiceLine = this._assetBaseData.COMPKEY;
                }
                return ((Welririx.AssetManagement.Storm.IStormServiceLineGenericClassCollection)(collection));
            }
        }
        
        // property for data field StormStorageBasinCapacities
        public virtual Welririx.AssetManagement.Storm.IStormStorageBasinCapacityCollection StormStorageBasinCapacities
        {
            // Same pattern for basin capacities, keyed through Asset.
            get
            {
                Welririx.Core.Business.IComponent collection;
                Welririx.Core.Result validationResult = this.GetChild("Welririx.AssetManagement.Storm.StormStorageBasinCapacityCollection", "StormStorageBasinCapacities", out collection);
                // A new capacity collection takes COMPKEY as its Asset key.
                if ((validationResult[0].Code == ResultCode.NewInstance))
                {
                    ((Welririx.AssetManagement.Storm.IStormStorageBasinCapacityCollectionBase)(collection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Welririx.AssetManagement.Storm.IStormStorageBasinCapacityCollection)(collection));
            }
        }
        
        // property for data field StormStorageBasinDrainages
        public virtual Welririx.AssetManagement.Storm.IStormStorageBasinDrainageCollection StormStorageBasinDrainages
        {
            // Same pattern for basin drainages, keyed through Asset.
            get
            {
                Welririx.Core.Business.IComponent collection;
                Welririx.Core.Result validationResult = this.GetChild("Welririx.AssetManagement.Storm.StormStorageBasinDrainageCollection", "StormStorageBasinDrainages", out collection);
                // A collection that is not new is returned without its key being rechecked against
                // COMPKEY.
                if ((validationResult[0].Code == ResultCode.NewInstance))
                {
                    ((Welririx.AssetManagement.Storm.IStormStorageBasinDrainageCollectionBase)(collection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Welririx.AssetManagement.Storm.IStormStorageBasinDrainageCollection)(collection));
            }
        }
        
        // property for data field StormStorageBasinFloodLevels
        public virtual Welririx.AssetManagement.Storm.IStormStorageBasinFloodLevelCollection StormStorageBasinFloodLevels
        {
            // Same pattern for basin flood levels, keyed through Asset.
            get
            {
                Welririx.Core.Business.IComponent collection;
                Welririx.Core.Result validationResult = this.GetChild("Welririx.AssetManagement.Storm.StormStorageBasinFloodLevelCollection", "StormStorageBasinFloodLevels", out collection);
                // On NewInstance, Asset becomes COMPKEY before the collection is returned.
                if ((validationResult[0].Code == ResultCode.NewInstance))
                {
                    ((Welririx.AssetManagement.Storm.IStormStorageBasinFloodLevelCollectionBase)(collection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Welririx.AssetManagement.Storm.IStormStorageBasinFloodLevelCollection)(collection));
            }
        }
        
        // property for data field STPLinkComponents
        public virtual Welririx.AssetManagement.Storm.ISTPLinkComponentCollection STPLinkComponents
        {
            // Same pattern, for the child name STPLinkComponents.
            get
            {
                Welririx.Core.Business.IComponent collection;
                Welririx.Core.Result validationResult = this.GetChild("Welririx.AssetManagement.Storm.STPLinkComponentCollection", "STPLinkComponents", out collection);
                // Only a new STP link-component collection has its Asset set from COMPKEY.
                if ((validationResult[0].Code == ResultCode.NewInstance))
                {
                    ((Welririx.AssetManagement.Storm.ISTPLinkComponentCollectionBase)(collection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Welririx.AssetManagement.Storm.ISTPLinkComponentCollection)(collection));
            }
        }
        
        // property for data field StreetSecondarySigns
        public virtual Welririx.AssetManagement.Street.ISecondaryStreetSignCollection StreetSecondarySigns
        {
            // Same pattern for StreetSecondarySigns; the owning key goes into the collection's
            // PrimarySign property.
            get
            {
                Welririx.Core.Business.IComponent collection;
                Welririx.Core.Result validationResult = this.GetChild("Welririx.AssetManagement.Street.SecondaryStreetSignCollection", "StreetSecondarySigns", out collection);
                // Example: with COMPKEY 500, a newly created SecondaryStreetSignCollection gets
                // PrimarySign 500, tying the secondary signs to this asset as their primary.
                if ((validationResult[0].Code == ResultCode.NewInstance))
                {
                    ((Welririx.AssetManagement.Street.ISecondaryStreetSignCollectionBase)(collection)).PrimarySign = this._assetBaseData.COMPKEY;
                }
                return ((Welririx.AssetManagement.Street.ISecondaryStreetSignCollection)(collection));
            }
        }
        
        // property for data field StreetSegment
        public virtual Welririx.AssetManagement.IAsset StreetSegment
        {
            // Resolves the one asset named by SEGKEY and keeps the key field and the child object
            // in agreement, in whichever direction applies.
            get
            {
                // LoadByKey runs only when CanAutoLoad allows it for SEGKEY. It comes first, so
                // every read of SEGKEY below happens after any such load.
                if ((this.CanAutoLoad("SEGKEY") == true))
                {
                    this.LoadByKey();
                }
                Welririx.Core.Result validationResult = null;
                Welririx.Core.Business.IComponent child = null;
                // A SEGKEY still at the integer null default is replaced by 1 and marked not-null.
                // Merely reading this property can therefore change the record's key value and
                // null flag.
                if ((this._assetBaseData.SEGKEY == Welririx.Core.Business.NullDefault.IntDefault))
                {
                    this._assetBaseData.SEGKEY = 1;
                    this._assetBaseData.SetNotNull("SEGKEY");
                }
                // This uses the ref overload with a true argument, unlike the out overload in the
                // collection getters. child starts as null, and the call fills it in.
                validationResult = this.GetChild("Welririx.AssetManagement.Asset", "StreetSegment", ref child, true);
                // A new child takes its AssetKey from SEGKEY. An existing child does the opposite:
                // its AssetKey overwrites SEGKEY. Example: SEGKEY is 1 after the default swap and
                // the existing child has AssetKey 57, so SEGKEY becomes 57 and a SEGKEY change
                // with value 57 is raised.
                if ((validationResult[0].Code == ResultCode.NewInstance))
                {
                    ((IAssetBase)(child)).AssetKey = this._assetBaseData.SEGKEY;
                }
                else
                {
                    // If the code is not NewInstance and no child comes back, SEGKEY is left
                    // unchanged and the getter returns null.
                    if ((child != null))
                    {
                        // This notification fires on every read that finds an existing child, even
                        // when SEGKEY already equalled its AssetKey. The record is not marked
                        // dirty here.
                        this._assetBaseData.SEGKEY = ((IAssetBase)(child)).AssetKey;
                        this.InternalOnPropertyChanged("SEGKEY", this._assetBaseData.SEGKEY);
                    }
                }
                // The result is cast to IAsset. A child that does not implement it causes an
                // InvalidCastException.
                return ((IAsset)(child));
            }
            // Assigning a different asset, or null, marks SEGKEY dirty and raises one change
            // notification. Assigning an asset with the same key does neither, but the asset is
            // still passed to SetChild.
            set
            {
                // The load happens before the change test, so SEGKEY is compared only after any
                // load that CanAutoLoad allows.
                if ((this.CanAutoLoad("SEGKEY") == true))
                {
                    this.LoadByKey();
                }
                bool valueChanged = false;
                // Null counts as a change whenever SEGKEY is not the null default. A non-null
                // value counts as a change when its AssetKey differs from SEGKEY. Example: SEGKEY
                // 12 and an AssetKey of 12 is no change; an AssetKey of 30 is a change.
                if ((((value == null) 
                            && (this._assetBaseData.SEGKEY != Welririx.Core.Business.NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (this._assetBaseData.SEGKEY != ((IAssetBase)(value)).AssetKey))))
                {
                    this._assetBaseData.SetDirty("SEGKEY");
                    valueChanged = true;
                }
                // Null and an AssetKey of 0 are treated alike: the child is removed and SEGKEY
                // becomes 1, the same placeholder the getter uses. Example: SEGKEY 12 and an
                // AssetKey of 0 counts as a change above, because 12 differs from 0, and the
                // setter ends with SEGKEY 1.
                if (((value == null) 
                            || (((IAssetBase)(value)).AssetKey == 0)))
                {
                    this.RemoveChild("Welririx.AssetManagement.Asset", "StreetSegment");
                    this._assetBaseData.SEGKEY = 1;
                }
                else
                {
                    // The value is passed to SetChild before SEGKEY is copied from its AssetKey,
                    // so the child and the key name the same asset when the setter returns.
                    this.SetChild("Welririx.AssetManagement.Asset", "StreetSegment", ((Welririx.Core.Business.IComponent)(value)));
                    this._assetBaseData.SEGKEY = ((IAssetBase)(value)).AssetKey;
                }
                // Both branches leave a real key in SEGKEY, either 1 or the assigned AssetKey, so
                // it is always marked not-null here.
                this._assetBaseData.SetNotNull("SEGKEY");
                if ((valueChanged == true))
                {
                    // The event carries the final stored key. That key is 1 when null or a zero
                    // key was assigned, not the value the caller passed.
                    this.InternalOnPropertyChanged("SEGKEY", this._assetBaseData.SEGKEY);
                }
            }
        }
        
        // property for data field StreetSegmentElements
        public virtual Welririx.AssetManagement.Street.IStreetSegmentElementCollection StreetSegmentElements
        {
            // Collection of street segment elements under this asset. Note that the collection's
            // StreetSegment property is set from COMPKEY, not from this class's SEGKEY or
            // StreetSegment property.
            get
            {
                Welririx.Core.Business.IComponent collection;
                Welririx.Core.Result validationResult = this.GetChild("Welririx.AssetManagement.Street.StreetSegmentElementCollection", "StreetSegmentElements", out collection);
                // Example: with COMPKEY 77, a new StreetSegmentElementCollection gets
                // StreetSegment 77, whatever SEGKEY currently holds.
                if ((validationResult[0].Code == ResultCode.NewInstance))
                {
                    ((Welririx.AssetManagement.Street.IStreetSegmentElementCollectionBase)(collection)).StreetSegment = this._assetBaseData.COMPKEY;
                }
                return ((Welririx.AssetManagement.Street.IStreetSegmentElementCollection)(collection));
            }
        }
        
        // property for data field StreetSignalHeads
        public virtual Welririx.AssetManagement.Street.IStreetSignalHeadCollection StreetSignalHeads
        {
            // Same collection pattern for signal heads; the owning key goes into Signal.
            get
            {
                Welririx.Core.Business.IComponent collection;
                Welririx.Core.Result validationResult = this.GetChild("Welririx.AssetManagement.Street.StreetSignalHeadCollection", "StreetSignalHeads", out collection);
                // A new signal-head collection takes COMPKEY as its Signal value.
                if ((validationResult[0].Code == ResultCode.NewInstance))
                {
                    ((Welririx.AssetManagement.Street.IStreetSignalHeadCollectionBase)(collection)).Signal = this._assetBaseData.COMPKEY;
                }
                return ((Welririx.AssetManagement.Street.IStreetSignalHeadCollection)(collection));
            }
        }
        
        // property for data field StreetSignalPoles
        public virtual Welririx.AssetManagement.Street.IStreetSignalPoleCollection StreetSignalPoles
        {
            // Same collection pattern for signal poles, also keyed through Signal.
            get
            {
                Welririx.Core.Business.IComponent collection;
                Welririx.Core.Result validationResult = this.GetChild("Welririx.AssetManagement.Street.StreetSignalPoleCollection", "StreetSignalPoles", out collection);
                // Only a newly created pole collection has Signal set from COMPKEY.
                if ((validationResult[0].Code == ResultCode.NewInstance))
                {
                    ((Welririx.AssetManagement.Street.IStreetSignalPoleCollectionBase)(collection)).Signal = this._assetBaseData.COMPKEY;
                }
                return ((Welririx.AssetManagement.Street.IStreetSignalPoleCollection)(collection));
            }
        }
        
        // property for data field STSBLinkComponents
        public virtual Welririx.AssetManagement.Storm.ISTSBLinkComponentCollection STSBLinkComponents
        {
            // Same pattern, for the child name STSBLinkComponents.
            get
            {
                Welririx.Core.Business.IComponent collection;
                Welririx.Core.Result validationResult = this.GetChild("Welririx.AssetManagement.Storm.STSBLinkComponentCollection", "STSBLinkComponents", out collection);
                // The NewInstance check keeps the key from being written again on repeated reads
                // that return a collection already created.
                if ((validationResult[0].Code == ResultCode.NewInstance))
                {
                    ((Welririx.AssetManagement.Storm.ISTSBLinkComponentCollectionBase)(collection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Welririx.AssetManagement.Storm.ISTSBLinkComponentCollection)(collection));
            }
        }
        
        // property for data field STSLLinkComponents
        public virtual Welririx.AssetManagement.Storm.ISTSLLinkComponentCollection STSLLinkComponents
        {
            // Same pattern, for the child name STSLLinkComponents.
            get
            {
                Welririx.Core.Business.IComponent collection;
                Welririx.Core.Result validationResult = this.GetChild("Welririx.AssetManagement.Storm.STSLLinkComponentCollection", "STSLLinkComponents", out collection);
                // A new STSL link-component collection gets COMPKEY as its Asset key.
                if ((validationResult[0].Code == ResultCode.NewInstance))
                {
                    ((Welririx.AssetManagement.Storm.ISTSLLinkComponentCollectionBase)(collection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Welririx.AssetManagement.Storm.ISTSLLinkComponentCollection)(collection));
            }
        }
        
        // property for data field STVLinkComponents
        public virtual Welririx.AssetManagement.Storm.ISTVLinkComponentCollection STVLinkComponents
        {
            // Same pattern, for the child name STVLinkComponents.
            get
            {
                Welririx.Core.Business.IComponent collection;
                Welririx.Core.Result validationResult = this.GetChild("Welririx.AssetManagement.Storm.STVLinkComponentCollection", "STVLinkComponents", out collection);
                // As in the other collection getters, COMPKEY is read directly with no prior load
                // step.
                if ((validationResult[0].Code == ResultCode.NewInstance))
                {
                    ((Welririx.AssetManagement.Storm.ISTVLinkComponentCollectionBase)(collection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Welririx.AssetManagement.Storm.ISTVLinkComponentCollection)(collection));
            }
        }
        
        // property for data field SubArea
        public virtual string SubArea
        {
            // Returns the SUBAREA field, after an auto-load if CanAutoLoad allows one. An empty
            // value that was stored reads back as NullDefault.StringDefault.
            get
            {
                if ((this.CanAutoLoad("SUBAREA") == true))
                {
                    this.LoadByKey();
                }
                return this._assetBaseData.SUBAREA;
            }
            set
            {
                if ((this.CanAutoLoad("SUBAREA") == true))
                {
                    this.LoadByKey();
                }
                bool valueChanged = false;
                // The != test on strings compares contents, not references. Changing only the
                // letter case counts as a change.
                if ((this._assetBaseData.SUBAREA != value))
                {
                    this._assetBaseData.SetDirty("SUBAREA");
                    valueChanged = true;
                }
                // Values that IsEmptyValue reports as empty are stored as StringDefault and
                // flagged null. Example: stored "North", then assigning an empty value marks the
                // field dirty, flags it null and raises a SUBAREA change. If the empty value
                // passed in differs from StringDefault, repeating the same assignment marks the
                // field dirty and raises the event again.
                if ((Welririx.Core.Business.Component.IsEmptyValue(value) == true))
                {
                    this._assetBaseData.SetNull("SUBAREA");
                    this._assetBaseData.SUBAREA = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    // A non-empty value is stored exactly as given, with no trimming, and flagged
                    // not-null.
                    this._assetBaseData.SetNotNull("SUBAREA");
                    this._assetBaseData.SUBAREA = value;
                }
                if ((valueChanged == true))
                {
                    // The event reports the stored value, which is StringDefault after an empty
                    // assignment.
                    this.InternalOnPropertyChanged("SUBAREA", this._assetBaseData.SUBAREA);
                }
            }
        }
        
        // property for data field SUPLinkComponents
        public virtual Welririx.AssetManagement.Street.ISUPLinkComponentCollection SUPLinkComponents
        {
            // Same collection pattern, in the Street namespace, for the child name
            // SUPLinkComponents.
            get
            {
                Welririx.Core.Business.IComponent collection;
                Welririx.Core.Result validationResult = this.GetChild("Welririx.AssetManagement.Street.SUPLinkComponentCollection", "SUPLinkComponents", out collection);
                // A new SUP link-component collection gets COMPKEY as its Asset key.
                if ((validationResult[0].Code == ResultCode.NewInstance))
                {
                    ((Welririx.AssetManagement.Street.ISUPLinkComponentCollectionBase)(collection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Welririx.AssetManagement.Street.ISUPLinkComponentCollection)(collection));
            }
        }
        
        // property for data field SVLinkComponents
        public virtual Welririx.AssetManagement.Sewer.ISVLinkComponentCollection SVLinkComponents
        {
            // Same collection pattern, in the Sewer namespace, for the child name
            // SVLinkComponents.
            get
            {
                Welririx.Core.Business.IComponent collection;
                Welririx.Core.Result validationResult = this.GetChild("Welririx.AssetManagement.Sewer.SVLinkComponentCollection", "SVLinkComponents", out collection);
                // On NewInstance only, Asset is set from COMPKEY.
                if ((validationResult[0].Code == ResultCode.NewInstance))
                {
                    ((Welririx.AssetManagement.Sewer.ISVLinkComponentCollectionBase)(collection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Welririx.AssetManagement.Sewer.ISVLinkComponentCollection)(collection));
            }
        }
        
        // property for data field SWLinkComponents
        public virtual Welririx.AssetManagement.Street.ISWLinkComponentCollection SWLinkComponents
        {
            // Same collection pattern, in the Street namespace, for the child name
            // SWLinkComponents.
            get
            {
                Welririx.Core.Business.IComponent collection;
                Welririx.Core.Result validationResult = this.GetChild("Welririx.AssetManagement.Street.SWLinkComponentCollection", "SWLinkComponents", out collection);
                // A new SW link-component collection is scoped to this asset through Asset.
                if ((validationResult[0].Code == ResultCode.NewInstance))
                {
                    ((Welririx.AssetManagement.Street.ISWLinkComponentCollectionBase)(collection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Welririx.AssetManagement.Street.ISWLinkComponentCollection)(collection));
            }
        }
        
        // property for data field TRLinkComponents
        public virtual Welririx.AssetManagement.Street.ITRLinkComponentCollection TRLinkComponents
        {
            // Same collection pattern, in the Street namespace, for the child name
            // TRLinkComponents.
            get
            {
                Welririx.Core.Business.IComponent collection;
                Welririx.Core.Result validationResult = this.GetChild("Welririx.AssetManagement.Street.TRLinkComponentCollection", "TRLinkComponents", out collection);
                // Only a new TR link-component collection has Asset written. Any other result code
                // leaves the collection's key as it is.
                if ((validationResult[0].Code == ResultCode.NewInstance))
                {
                    ((Welririx.AssetManagement.Street.ITRLinkComponentCollectionBase)(collection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Welririx.AssetManagement.Street.ITRLinkComponentCollection)(collection));
            }
        }
        
        // property for data field UnitDesc
        public virtual string UnitDesc
        {
            // Same auto-load-then-read shape as SubArea, for the UNITDESC field.
            get
            {
                if ((this.CanAutoLoad("UNITDESC") == true))
                {
                    this.LoadByKey();
                }
                return this._assetBaseData.UNITDESC;
            }
            set
            {
                if ((this.CanAutoLoad("UNITDESC") == true))
                {
                    this.LoadByKey();
                }
                bool valueChanged = false;
                // The change test runs before the empty check. Assigning an empty value when the
                // stored value equals it exactly is therefore no change.
                if ((this._assetBaseData.UNITDESC != value))
                {
                    this._assetBaseData.SetDirty("UNITDESC");
                    valueChanged = true;
                }
                // Empty values go through IsEmptyValue, so what counts as empty is decided there
                // and not by a plain null check.
                if ((Welririx.Core.Business.Component.IsEmptyValue(value) == true))
                {
                    this._assetBaseData.SetNull("UNITDESC");
                    this._assetBaseData.UNITDESC = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    this._assetBaseData.SetNotNull("UNITDESC");
                    // Non-empty text is stored unchanged and flagged not-null.
                    this._assetBaseData.UNITDESC = value;
                }
                if ((valueChanged == true))
                {
                    // The event is raised only if the test above found a difference, and it
                    // carries the value actually stored.
                    this.InternalOnPropertyChanged("UNITDESC", this._assetBaseData.UNITDESC);
                }
            }
        }
        
        // property for data field UnitID2Asset
        public virtual Welririx.AssetManagement.IAsset UnitID2Asset
        {
            // Same key-and-child agreement as StreetSegment, here between MAINKEY2 and the child
            // named UnitID2Asset. StreetSegment, UnitIDAsset and this property share the type name
            // Welririx.AssetManagement.Asset; only the child name keeps them apart.
            get
            {
                if ((this.CanAutoLoad("MAINKEY2") == true))
                {
                    this.LoadByKey();
                }
                Welririx.Core.Result validationResult = null;
                Welririx.Core.Business.IComponent child = null;
                // MAINKEY2 at the null default becomes 1 before the lookup, so a reference that
                // was never set is looked up with key 1.
                if ((this._assetBaseData.MAINKEY2 == Welririx.Core.Business.NullDefault.IntDefault))
                {
                    this._assetBaseData.MAINKEY2 = 1;
                    this._assetBaseData.SetNotNull("MAINKEY2");
                }
                // GetChild fills child by reference; on NewInstance the new object gets MAINKEY2
                // as its AssetKey.
                validationResult = this.GetChild("Welririx.AssetManagement.Asset", "UnitID2Asset", ref child, true);
                if ((validationResult[0].Code == ResultCode.NewInstance))
                {
                    ((IAssetBase)(child)).AssetKey = this._assetBaseData.MAINKEY2;
                }
                else
                {
                    // An existing child's AssetKey replaces MAINKEY2, and a MAINKEY2 change is
                    // raised on every such read.
                    if ((child != null))
                    {
                        this._assetBaseData.MAINKEY2 = ((IAssetBase)(child)).AssetKey;
                        this.InternalOnPropertyChanged("MAINKEY2", this._assetBaseData.MAINKEY2);
                    }
                }
                return ((IAsset)(child));
            }
            set
            {
                if ((this.CanAutoLoad("MAINKEY2") == true))
                {
                    this.LoadByKey();
                }
                bool valueChanged = false;
                // value is cast to IAssetBase in both the change test and the branch below. An
                // object that implements IAsset but not IAssetBase would throw
                // InvalidCastException.
                if ((((value == null) 
                            && (this._assetBaseData.MAINKEY2 != Welririx.Core.Business.NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (this._assetBaseData.MAINKEY2 != ((IAssetBase)(value)).AssetKey))))
                {
                    this._assetBaseData.SetDirty("MAINKEY2");
                    valueChanged = true;
                }
                // Example: MAINKEY2 is 1 and value is null. Whether this counts as a change
                // depends only on whether 1 equals the integer null default. Either way, the child
                // named UnitID2Asset is removed and MAINKEY2 stays 1.
                if (((value == null) 
                            || (((IAssetBase)(value)).AssetKey == 0)))
                {
                    this.RemoveChild("Welririx.AssetManagement.Asset", "UnitID2Asset");
                    this._assetBaseData.MAINKEY2 = 1;
                }
                else
                {
                    // A non-zero key registers the value as the child and copies its AssetKey into
                    // MAINKEY2, in that order.
                    this.SetChild("Welririx.AssetManagement.Asset", "UnitID2Asset", ((Welririx.Core.Business.IComponent)(value)));
                    this._assetBaseData.MAINKEY2 = ((IAssetBase)(value)).AssetKey;
                }
                this._assetBaseData.SetNotNull("MAINKEY2");
                if ((valueChanged == true))
                {
                    // The notification is skipped when the assigned asset's key already matched
                    // MAINKEY2, even though SetChild still ran.
                    this.InternalOnPropertyChanged("MAINKEY2", this._assetBaseData.MAINKEY2);
                }
            }
        }
        
        // property for data field UnitID2Type
        public virtual Welririx.AssetManagement.IAssetType UnitID2Type
        {
            // Counterpart of UnitID2Asset for an asset type. It ties MAINCOMP2 to the AssetType
            // value of the child named UnitID2Type, reading it through IAssetTypeBase rather than
            // IAssetBase.
            get
            {
                if ((this.CanAutoLoad("MAINCOMP2") == true))
                {
                    this.LoadByKey();
                }
                Welririx.Core.Result validationResult = null;
                Welririx.Core.Business.IComponent child = null;
                // MAINCOMP2 at the null default becomes 1 and is marked not-null, so the lookup
                // never uses the null default.
                if ((this._assetBaseData.MAINCOMP2 == Welririx.Core.Business.NullDefault.IntDefault))
                {
                    this._assetBaseData.MAINCOMP2 = 1;
                    this._assetBaseData.SetNotNull("MAINCOMP2");
                }
                // The type name Welririx.AssetManagement.AssetType is shared with UnitIDType; the
                // child name UnitID2Type keeps the two separate.
                validationResult = this.GetChild("Welririx.AssetManagement.AssetType", "UnitID2Type", ref child, true);
                // A new type child receives MAINCOMP2 as its AssetType. An existing child's
                // AssetType overwrites MAINCOMP2, and a MAINCOMP2 change is raised.
                if ((validationResult[0].Code == ResultCode.NewInstance))
                {
                    ((IAssetTypeBase)(child)).AssetType = this._assetBaseData.MAINCOMP2;
                }
                else
                {
                    if ((child != null))
                    {
                        this._assetBaseData.MAINCOMP2 = ((IAssetTypeBase)(child)).AssetType;
                        this.InternalOnPropertyChanged("MAINCOMP2", this._assetBaseData.MAINCOMP2);
                    }
                }
                return ((IAssetType)(child));
            }
            set
            {
                if ((this.CanAutoLoad("MAINCOMP2") == true))
                {
                    this.LoadByKey();
                }
                bool valueChanged = false;
                // Change test on the AssetType value. Example: MAINCOMP2 is 4 and the value's
                // AssetType is 4, so there is no change; an AssetType of 9 marks MAINCOMP2 dirty.
                if ((((value == null) 
                            && (this._assetBaseData.MAINCOMP2 != Welririx.Core.Business.NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (this._assetBaseData.MAINCOMP2 != ((IAssetTypeBase)(value)).AssetType))))
                {
                    this._assetBaseData.SetDirty("MAINCOMP2");
                    valueChanged = true;
                }
                // An AssetType of 0 is treated like null: the UnitID2Type child is removed and
                // MAINCOMP2 is set to 1.
                if (((value == null) 
                            || (((IAssetTypeBase)(value)).AssetType == 0)))
                {
                    this.RemoveChild("Welririx.AssetManagement.AssetType", "UnitID2Type");
                    this._assetBaseData.MAINCOMP2 = 1;
                }
                else
                {
                    this.SetChild("Welririx.AssetManagement.AssetType", "UnitID2Type", ((Welririx.Core.Business.IComponent)(value)));
                    this._assetBaseData.MAINCOMP2 = ((IAssetTypeBase)(value)).AssetType;
                }
                // After either branch MAINCOMP2 holds 1 or the assigned AssetType, so it is marked
                // not-null.
                this._assetBaseData.SetNotNull("MAINCOMP2");
                if ((valueChanged == true))
                {
                    this.InternalOnPropertyChanged("MAINCOMP2", this._assetBaseData.MAINCOMP2);
                }
            }
        }
        
        // property for data field UnitIDAsset
        public virtual Welririx.AssetManagement.IAsset UnitIDAsset
        {
            // Same key-and-child agreement as UnitID2Asset, using MAINKEY1 and the child name
            // UnitIDAsset.
            get
            {
                if ((this.CanAutoLoad("MAINKEY1") == true))
                {
                    this.LoadByKey();
                }
                Welririx.Core.Result validationResult = null;
                Welririx.Core.Business.IComponent child = null;
                // The placeholder 1 replaces the null default before the lookup, matching the
                // value the setter stores for null.
                if ((this._assetBaseData.MAINKEY1 == Welririx.Core.Business.NullDefault.IntDefault))
                {
                    this._assetBaseData.MAINKEY1 = 1;
                    this._assetBaseData.SetNotNull("MAINKEY1");
                }
                validationResult = this.GetChild("Welririx.AssetManagement.Asset", "UnitIDAsset", ref child, true);
                // A new child takes MAINKEY1 as its AssetKey. An existing child instead writes its
                // AssetKey back into MAINKEY1.
                if ((validationResult[0].Code == ResultCode.NewInstance))
                {
                    ((IAssetBase)(child)).AssetKey = this._assetBaseData.MAINKEY1;
                }
                else
                {
                    if ((child != null))
                    {
                        // This write-back raises MAINKEY1 changed on each read that returns an
                        // existing child, without marking the field dirty.
                        this._assetBaseData.MAINKEY1 = ((IAssetBase)(child)).AssetKey;
                        this.InternalOnPropertyChanged("MAINKEY1", this._assetBaseData.MAINKEY1);
                    }
                }
                return ((IAsset)(child));
            }
            set
            {
                if ((this.CanAutoLoad("MAINKEY1") == true))
                {
                    this.LoadByKey();
                }
                bool valueChanged = false;
                // Null is a change only if MAINKEY1 is not at the null default. Any non-null value
                // with a different AssetKey is a change.
                if ((((value == null) 
                            && (this._assetBaseData.MAINKEY1 != Welririx.Core.Business.NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (this._assetBaseData.MAINKEY1 != ((IAssetBase)(value)).AssetKey))))
                {
                    this._assetBaseData.SetDirty("MAINKEY1");
                    valueChanged = true;
                }
                // Example: MAINKEY1 is 20 and the value's AssetKey is 0, so the test above flags a
                // change, the UnitIDAsset child is removed and MAINKEY1 ends at 1.
                if (((value == null) 
                            || (((IAssetBase)(value)).AssetKey == 0)))
                {
                    this.RemoveChild("Welririx.AssetManagement.Asset", "UnitIDAsset");
                    this._assetBaseData.MAINKEY1 = 1;
                }
                else
                {
                    this.SetChild("Welririx.AssetManagement.Asset", "UnitIDAsset", ((Welririx.Core.Business.IComponent)(value)));
                    this._assetBaseData.MAINKEY1 = ((IAssetBase)(value)).AssetKey;
                }
                // MAINKEY1 is flagged not-null whichever branch ran.
                this._assetBaseData.SetNotNull("MAINKEY1");
                if ((valueChanged == true))
                {
                    // The event reports the stored key, which is 1 after a null or zero-key
                    // assignment.
                    this.InternalOnPropertyChanged("MAINKEY1", this._assetBaseData.MAINKEY1);
                }
            }
        }
        
        // property for data field UnitIDType
        public virtual Welririx.AssetManagement.IAssetType UnitIDType
        {
            // Same key-and-child agreement as UnitID2Type, using MAINCOMP1 and the child name
            // UnitIDType.
            get
            {
                if ((this.CanAutoLoad("MAINCOMP1") == true))
                {
                    this.LoadByKey();
                }
                Welririx.Core.Result validationResult = null;
                Welririx.Core.Business.IComponent child = null;
                // MAINCOMP1 at the null default is swapped for 1 before lookup, so reading the
                // property can change the stored key.
                if ((this._assetBaseData.MAINCOMP1 == Welririx.Core.Business.NullDefault.IntDefault))
                {
                    this._assetBaseData.MAINCOMP1 = 1;
                    this._assetBaseData.SetNotNull("MAINCOMP1");
                }
                validationResult = this.GetChild("Welririx.AssetManagement.AssetType", "UnitIDType", ref child, true);
                // A new type child takes MAINCOMP1 as its AssetType. Otherwise a returned child's
                // AssetType is copied into MAINCOMP1 and a change is raised.
                if ((validationResult[0].Code == ResultCode.NewInstance))
                {
                    ((IAssetTypeBase)(child)).AssetType = this._assetBaseData.MAINCOMP1;
                }
                else
                {
                    if ((child != null))
                    {
                        this._assetBaseData.MAINCOMP1 = ((IAssetTypeBase)(child)).AssetType;
                        this.InternalOnPropertyChanged("MAINCOMP1", this._assetBaseData.MAINCOMP1);
                    }
                }
                return ((IAssetType)(child));
            }
            set
            {
                if ((this.CanAutoLoad("MAINCOMP1") == true))
                {
                    this.LoadByKey();
                }
                bool valueChanged = false;
                // value is cast to IAssetTypeBase to read AssetType for the comparison; the result
                // decides dirty marking and notification.
                if ((((value == null) 
                            && (this._assetBaseData.MAINCOMP1 != Welririx.Core.Business.NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (this._assetBaseData.MAINCOMP1 != ((IAssetTypeBase)(value)).AssetType))))
                {
                    this._assetBaseData.SetDirty("MAINCOMP1");
                    valueChanged = true;
                }
                // Null or an AssetType of 0 removes the UnitIDType child and leaves MAINCOMP1 at
                // 1. Any other value becomes the child and supplies MAINCOMP1.
                if (((value == null) 
                            || (((IAssetTypeBase)(value)).AssetType == 0)))
                {
                    this.RemoveChild("Welririx.AssetManagement.AssetType", "UnitIDType");
                    this._assetBaseData.MAINCOMP1 = 1;
                }
                else
                {
                    this.SetChild("Welririx.AssetManagement.AssetType", "UnitIDType", ((Welririx.Core.Business.IComponent)(value)));
                    this._assetBaseData.MAINCOMP1 = ((IAssetTypeBase)(value)).AssetType;
                }
                // Marked not-null in both branches, since MAINCOMP1 always ends at 1 or a real
                // type value.
                this._assetBaseData.SetNotNull("MAINCOMP1");
                if ((valueChanged == true))
                {
                    // The notification carries the stored MAINCOMP1 and is raised only when the
                    // change test passed.
                    this.InternalOnPropertyChanged("MAINCOMP1", this._assetBaseData.MAINCOMP1);
                }
            }
        }
        
        // property for data field UnitMaintenanceSchedules
        public virtual Welririx.AssetManagement.IUnitMaintenanceScheduleCollection UnitMaintenanceSchedules
        {
            // Maintenance schedules for this asset, using the same lookup-then-stamp pattern as
            // the other collections in this file.
            get
            {
                Welririx.Core.Business.IComponent collection;
                Welririx.Core.Result validationResult = this.GetChild("Welririx.AssetManagement.UnitMaintenanceScheduleCollection", "UnitMaintenanceSchedules", out collection);
                // A new UnitMaintenanceScheduleCollection gets COMPKEY as its Asset key; an
                // existing one is returned as it is.
                if ((validationResult[0].Code == ResultCode.NewInstance))
                {
                    ((IUnitMaintenanceScheduleCollectionBase)(collection)).Asset = this._assetBaseData.COMPKEY;
                }
                // The cast to IUnitMaintenanceScheduleCollection throws InvalidCastException if
                // the registered component does not implement it.
                return ((IUnitMaintenanceScheduleCollection)(collection));
            }
        }
    }
}
