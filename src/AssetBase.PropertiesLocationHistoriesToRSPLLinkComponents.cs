/*
 * Gives an asset access to its related records, which take three forms: owned child collections,
 * single references to other components held as integer keys, and two plain string fields.
 * Collection getters ask GetChild for the component by type name and property name. When the
 * result reports a new instance, the getter stamps this asset's COMPKEY onto the collection's
 * back-reference, so only freshly built collections are linked. Reference and string properties
 * first call LoadByKey when CanAutoLoad allows it, so reads and change checks see the stored row.
 * They then keep the key or value in _assetBaseData in step with dirty and null flags and raise
 * InternalOnPropertyChanged.
 */
namespace Welririx.AssetManagement
{
    using System;
    using System.CodeDom.Compiler;
    using Welririx.Core.Business;
    using Welririx.Attachments;
    using Welririx.Core;
    using Welririx.Data;
    using Welririx.Data.QueryBuilder;
    using Welririx.Utilities;
    using System.Security.Principal;

    public abstract partial class AssetBase : Welririx.Core.Business.Component, IAssetBase
    {
        #region Implementation of IComponentSingleBase interfaces
        #region LocationHistories
        /// <summary>
        /// Location histories owned by this asset. GetChild hands back the component through its
        /// out parameter. The back-reference is written only when the first Result entry says
        /// NewInstance. On any other code the component is returned untouched, so its Asset value
        /// is whatever it already held.
        /// </summary>
        public virtual ILocationHistoryCollection LocationHistories 
        {
            get 
            {
                IComponent component;
                // Only result[0] is read, so the Result from GetChild must hold at least one entry
                // or this indexer is reached with nothing to inspect.
                Result result = GetChild("Welririx.AssetManagement.LocationHistoryCollection", "LocationHistories", out component);
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((ILocationHistoryCollectionBase)((ILocationHistoryCollection)component)).Asset = _assetBaseData.COMPKEY;
                }
                return ((ILocationHistoryCollection)(component));
            }
        }
        #endregion
        #region MainLine
        /// <summary>
        /// Another asset held by key in MAINKEY. The getter may rewrite MAINKEY and raise a change
        /// event, so reading this property is not free of side effects.
        /// </summary>
        public virtual IAsset MainLine 
        {
            get 
            {
                // The load must happen before the null-default check below; otherwise an unloaded
                // MAINKEY would look empty and be replaced with 1.
                if (CanAutoLoad("MAINKEY"))
                {
                	LoadByKey();
                }
                Result result = null;
                IComponent component = null;
                // Example: MAINKEY still equal to NullDefault.IntDefault becomes 1 and is flagged
                // not null before the lookup. It is not marked dirty, so this substitution alone
                // does not count as an edit.
                if (_assetBaseData.MAINKEY == NullDefault.IntDefault)
                {
                	_assetBaseData.MAINKEY = 1;
                	_assetBaseData.SetNotNull("MAINKEY");
                }
                // Unlike the collection getters, this overload takes the component by ref,
                // starting from null, with an extra true argument.
                result = GetChild("Welririx.AssetManagement.Asset", "MainLine", ref component, true);
                // A newly created child takes its AssetKey from MAINKEY. An existing child wins
                // instead: its AssetKey is copied back into MAINKEY.
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((IAssetBase)((IAsset)component)).AssetKey = _assetBaseData.MAINKEY;
                }
                else if (component != null)
                {
                	_assetBaseData.MAINKEY = ((IAssetBase)((IAsset)component)).AssetKey;
                	// This event fires on every read that finds an existing child, even when the
                	// copied key equals the one already stored.
                	InternalOnPropertyChanged("MAINKEY", _assetBaseData.MAINKEY);
                }
                return ((IAsset)(component));
            }
            // Assigning null, or an asset whose AssetKey is 0, detaches the child and stores key
            // 1. Any other asset is attached and its key stored.
            set 
            {
                if (CanAutoLoad("MAINKEY"))
                {
                	LoadByKey();
                }
                bool changed = false;
                // Whether anything changed is worked out before MAINKEY is overwritten, so it
                // compares against the old key. Example: MAINKEY 42 and a value with AssetKey 42
                // give no dirty flag and no event, yet SetChild below still runs.
                if (value == null && _assetBaseData.MAINKEY != NullDefault.IntDefault || value != null && _assetBaseData.MAINKEY != ((IAssetBase)(value)).AssetKey)
                {
                	_assetBaseData.SetDirty("MAINKEY");
                	changed = true;
                }
                // An AssetKey of 0 is treated like null. Example: MAINKEY 42 and a value with
                // AssetKey 0 mark the field dirty, remove the child, store 1, and raise the event
                // with 1.
                if (value == null || ((IAssetBase)(value)).AssetKey == 0)
                {
                	RemoveChild("Welririx.AssetManagement.Asset", "MainLine");
                	_assetBaseData.MAINKEY = 1;
                }
                else
                {
                	SetChild("Welririx.AssetManagement.Asset", "MainLine", ((Welririx.Core.Business.IComponent)(value)));
                	_assetBaseData.MAINKEY = ((IAssetBase)(value)).AssetKey;
                }
                // Both branches leave a concrete key, so the field is flagged not null either way.
                _assetBaseData.SetNotNull("MAINKEY");
                if (changed)
                {
                	// The event carries the key as stored after the branch above, which is 1 when
                	// the child was removed, not the key of the value passed in.
                	InternalOnPropertyChanged("MAINKEY", _assetBaseData.MAINKEY);
                }
            }
        }
        #endregion
        #region MapNumber
        /// <summary>
        /// String field backed by MAPNO. It has no child component; the getter only loads and
        /// returns the stored text.
        /// </summary>
        public virtual System.String MapNumber 
        {
            get 
            {
                if (CanAutoLoad("MAPNO"))
                {
                	LoadByKey();
                }
                return _assetBaseData.MAPNO;
            }
            set 
            {
                if (CanAutoLoad("MAPNO"))
                {
                	LoadByKey();
                }
                bool changed = false;
                // The dirty test compares the raw incoming value with the stored one, before any
                // empty-value mapping. An empty input can therefore count as a change whenever it
                // differs as a string from what is stored.
                if (_assetBaseData.MAPNO != value)
                {
                	_assetBaseData.SetDirty("MAPNO");
                	changed = true;
                }
                // Values that IsEmptyValue accepts are stored as NullDefault.StringDefault and
                // flagged null. The getter then returns that default, not the value passed in.
                if (IsEmptyValue(value))
                {
                	_assetBaseData.SetNull("MAPNO");
                	_assetBaseData.MAPNO = NullDefault.StringDefault;
                }
                else
                {
                	_assetBaseData.SetNotNull("MAPNO");
                	_assetBaseData.MAPNO = value;
                }
                if (changed)
                {
                	// The event reports the normalised stored value, so listeners never see an
                	// input that was replaced by the null default.
                	InternalOnPropertyChanged("MAPNO", _assetBaseData.MAPNO);
                }
            }
        }
        #endregion
        #region NamePlates
        /// <summary>
        /// Nameplate records for this asset. They follow the same create-then-link rule as
        /// LocationHistories: Asset is set from COMPKEY only on a new instance.
        /// </summary>
        public virtual INameplateInformationCollection NamePlates 
        {
            get 
            {
                IComponent component;
                Result result = GetChild("Welririx.AssetManagement.NameplateInformationCollection", "NamePlates", out component);
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((INameplateInformationCollectionBase)((INameplateInformationCollection)component)).Asset = _assetBaseData.COMPKEY;
                }
                return ((INameplateInformationCollection)(component));
            }
        }
        #endregion
        #region NeedsAnalysisSegments
        /// <summary>
        /// Needs-analysis segments come from the AssetAnalysis namespace. The type name given to
        /// GetChild must carry that sub-namespace to match the cast below.
        /// </summary>
        public virtual AssetAnalysis.INeedsAnalysisSegmentCollection NeedsAnalysisSegments 
        {
            get 
            {
                IComponent component;
                Result result = GetChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisSegmentCollection", "NeedsAnalysisSegments", out component);
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((AssetAnalysis.INeedsAnalysisSegmentCollectionBase)((AssetAnalysis.INeedsAnalysisSegmentCollection)component)).Asset = _assetBaseData.COMPKEY;
                }
                return ((AssetAnalysis.INeedsAnalysisSegmentCollection)(component));
            }
        }
        #endregion
        #region ParallelLineNumber
        /// <summary>
        /// Same load, dirty, null-mapping and notify sequence as MapNumber, applied to PARLINENO. A
        /// change here does not touch MAPNO.
        /// </summary>
        public virtual System.String ParallelLineNumber 
        {
            get 
            {
                if (CanAutoLoad("PARLINENO"))
                {
                	LoadByKey();
                }
                return _assetBaseData.PARLINENO;
            }
            set 
            {
                if (CanAutoLoad("PARLINENO"))
                {
                	LoadByKey();
                }
                bool changed = false;
                // The comparison runs before normalisation, just as in MapNumber, so the dirty
                // flag reflects the raw input.
                if (_assetBaseData.PARLINENO != value)
                {
                	_assetBaseData.SetDirty("PARLINENO");
                	changed = true;
                }
                if (IsEmptyValue(value))
                {
                	_assetBaseData.SetNull("PARLINENO");
                	_assetBaseData.PARLINENO = NullDefault.StringDefault;
                }
                else
                {
                	_assetBaseData.SetNotNull("PARLINENO");
                	_assetBaseData.PARLINENO = value;
                }
                if (changed)
                {
                	InternalOnPropertyChanged("PARLINENO", _assetBaseData.PARLINENO);
                }
            }
        }
        #endregion
        #region Parcel
        /// <summary>
        /// Parcel reference held in PRCLKEY. It works like MainLine, but the key is read and
        /// written through ParcelKey on Welririx.Property.IParcelBase rather than AssetKey.
        /// </summary>
        public virtual Welririx.Property.IParcel Parcel 
        {
            get 
            {
                if (CanAutoLoad("PRCLKEY"))
                {
                	LoadByKey();
                }
                Result result = null;
                IComponent component = null;
                // Before the lookup, a null-default PRCLKEY is replaced by 1 and flagged not null,
                // without marking it dirty.
                if (_assetBaseData.PRCLKEY == NullDefault.IntDefault)
                {
                	_assetBaseData.PRCLKEY = 1;
                	_assetBaseData.SetNotNull("PRCLKEY");
                }
                result = GetChild("Welririx.Property.Parcel", "Parcel", ref component, true);
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((Welririx.Property.IParcelBase)((Welririx.Property.IParcel)component)).ParcelKey = _assetBaseData.PRCLKEY;
                }
                else if (component != null)
                {
                	// When the parcel already exists, its ParcelKey overwrites PRCLKEY and a
                	// change event fires, even if the value is unchanged.
                	_assetBaseData.PRCLKEY = ((Welririx.Property.IParcelBase)((Welririx.Property.IParcel)component)).ParcelKey;
                	InternalOnPropertyChanged("PRCLKEY", _assetBaseData.PRCLKEY);
                }
                return ((Welririx.Property.IParcel)(component));
            }
            set 
            {
                if (CanAutoLoad("PRCLKEY"))
                {
                	LoadByKey();
                }
                bool changed = false;
                // Dirty detection uses the key before reassignment. A null value counts as a
                // change only while PRCLKEY differs from NullDefault.IntDefault.
                if (value == null && _assetBaseData.PRCLKEY != NullDefault.IntDefault || value != null && _assetBaseData.PRCLKEY != ((Welririx.Property.IParcelBase)(value)).ParcelKey)
                {
                	_assetBaseData.SetDirty("PRCLKEY");
                	changed = true;
                }
                // A parcel whose ParcelKey is 0 is detached like null, and PRCLKEY falls back to
                // 1.
                if (value == null || ((Welririx.Property.IParcelBase)(value)).ParcelKey == 0)
                {
                	RemoveChild("Welririx.Property.Parcel", "Parcel");
                	_assetBaseData.PRCLKEY = 1;
                }
                else
                {
                	SetChild("Welririx.Property.Parcel", "Parcel", ((Welririx.Core.Business.IComponent)(value)));
                	_assetBaseData.PRCLKEY = ((Welririx.Property.IParcelBase)(value)).ParcelKey;
                }
                _assetBaseData.SetNotNull("PRCLKEY");
                if (changed)
                {
                	InternalOnPropertyChanged("PRCLKEY", _assetBaseData.PRCLKEY);
                }
            }
        }
        #endregion
        #region PARKLinkComponents
        /// <summary>
        /// Park link components. The collection type lives in the AssetManagement.Park namespace
        /// and is linked through its Asset property.
        /// </summary>
        public virtual AssetManagement.Park.IPARKLinkComponentCollection PARKLinkComponents 
        {
            get 
            {
                IComponent component;
                Result result = GetChild("Welririx.AssetManagement.Park.PARKLinkComponentCollection", "PARKLinkComponents", out component);
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((AssetManagement.Park.IPARKLinkComponentCollectionBase)((AssetManagement.Park.IPARKLinkComponentCollection)component)).Asset = _assetBaseData.COMPKEY;
                }
                return ((AssetManagement.Park.IPARKLinkComponentCollection)(component));
            }
        }
        #endregion
        #region PEQLinkComponents
        /// <summary>
        /// Plant equipment link collection. A new instance receives COMPKEY as its Asset; an
        /// existing one is not relinked.
        /// </summary>
        public virtual AssetManagement.Plant.IPEQLinkComponentCollection PEQLinkComponents 
        {
            get 
            {
                IComponent component;
                Result result = GetChild("Welririx.AssetManagement.Plant.PEQLinkComponentCollection", "PEQLinkComponents", out component);
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((AssetManagement.Plant.IPEQLinkComponentCollectionBase)((AssetManagement.Plant.IPEQLinkComponentCollection)component)).Asset = _assetBaseData.COMPKEY;
                }
                return ((AssetManagement.Plant.IPEQLinkComponentCollection)(component));
            }
        }
        #endregion
        #region PerformanceIndicators
        /// <summary>
        /// Performance indicators for this asset, linked by COMPKEY only at creation, like the
        /// other collections.
        /// </summary>
        public virtual IAssetPerformanceIndicatorCollection PerformanceIndicators 
        {
            get 
            {
                IComponent component;
                Result result = GetChild("Welririx.AssetManagement.AssetPerformanceIndicatorCollection", "PerformanceIndicators", out component);
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((IAssetPerformanceIndicatorCollectionBase)((IAssetPerformanceIndicatorCollection)component)).Asset = _assetBaseData.COMPKEY;
                }
                return ((IAssetPerformanceIndicatorCollection)(component));
            }
        }
        #endregion
        #region PMSLinkComponents
        /// <summary>
        /// Second Plant-namespace link collection. Its child name "PMSLinkComponents" must differ
        /// from the PEQ one, or GetChild would hand back the same component.
        /// </summary>
        public virtual AssetManagement.Plant.IPMSLinkComponentCollection PMSLinkComponents 
        {
            get 
            {
                IComponent component;
                Result result = GetChild("Welririx.AssetManagement.Plant.PMSLinkComponentCollection", "PMSLinkComponents", out component);
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((AssetManagement.Plant.IPMSLinkComponentCollectionBase)((AssetManagement.Plant.IPMSLinkComponentCollection)component)).Asset = _assetBaseData.COMPKEY;
                }
                return ((AssetManagement.Plant.IPMSLinkComponentCollection)(component));
            }
        }
        #endregion
        #region RailCrossing
        /// <summary>
        /// Crossing reference stored in XINGKEY. Its get and set steps match MainLine, but it uses
        /// the child name "RailCrossing". Two Asset-typed children can therefore coexist because
        /// the names differ.
        /// </summary>
        public virtual IAsset RailCrossing 
        {
            get 
            {
                if (CanAutoLoad("XINGKEY"))
                {
                	LoadByKey();
                }
                Result result = null;
                IComponent component = null;
                // A missing key becomes 1 here so that GetChild always receives a concrete key to
                // work with.
                if (_assetBaseData.XINGKEY == NullDefault.IntDefault)
                {
                	_assetBaseData.XINGKEY = 1;
                	_assetBaseData.SetNotNull("XINGKEY");
                }
                result = GetChild("Welririx.AssetManagement.Asset", "RailCrossing", ref component, true);
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((IAssetBase)((IAsset)component)).AssetKey = _assetBaseData.XINGKEY;
                }
                else if (component != null)
                {
                	// Reading an existing crossing copies its AssetKey into XINGKEY and raises a
                	// change event on every such read.
                	_assetBaseData.XINGKEY = ((IAssetBase)((IAsset)component)).AssetKey;
                	InternalOnPropertyChanged("XINGKEY", _assetBaseData.XINGKEY);
                }
                return ((IAsset)(component));
            }
            set 
            {
                if (CanAutoLoad("XINGKEY"))
                {
                	LoadByKey();
                }
                bool changed = false;
                // Example: XINGKEY 7 and a value whose AssetKey is 9 mark the field dirty and set
                // changed. After the else branch stores 9, the event reports 9.
                if (value == null && _assetBaseData.XINGKEY != NullDefault.IntDefault || value != null && _assetBaseData.XINGKEY != ((IAssetBase)(value)).AssetKey)
                {
                	_assetBaseData.SetDirty("XINGKEY");
                	changed = true;
                }
                // Null or AssetKey 0 removes the "RailCrossing" child only; other Asset children
                // such as MainLine stay attached.
                if (value == null || ((IAssetBase)(value)).AssetKey == 0)
                {
                	RemoveChild("Welririx.AssetManagement.Asset", "RailCrossing");
                	_assetBaseData.XINGKEY = 1;
                }
                else
                {
                	SetChild("Welririx.AssetManagement.Asset", "RailCrossing", ((Welririx.Core.Business.IComponent)(value)));
                	_assetBaseData.XINGKEY = ((IAssetBase)(value)).AssetKey;
                }
                _assetBaseData.SetNotNull("XINGKEY");
                if (changed)
                {
                	InternalOnPropertyChanged("XINGKEY", _assetBaseData.XINGKEY);
                }
            }
        }
        #endregion
        #region RailSecondarySigns
        /// <summary>
        /// The back-reference here is RailSign rather than Asset, so on a new instance COMPKEY
        /// lands in that property of the sign collection.
        /// </summary>
        public virtual Railway.ISecondaryRailSignCollection RailSecondarySigns 
        {
            get 
            {
                IComponent component;
                Result result = GetChild("Welririx.AssetManagement.Railway.SecondaryRailSignCollection", "RailSecondarySigns", out component);
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((Railway.ISecondaryRailSignCollectionBase)((Railway.ISecondaryRailSignCollection)component)).RailSign = _assetBaseData.COMPKEY;
                }
                return ((Railway.ISecondaryRailSignCollection)(component));
            }
        }
        #endregion
        #region RailSegment
        /// <summary>
        /// Segment reference stored in RSEGKEY. It follows the same rules as MainLine and
        /// RailCrossing under the child name "RailSegment".
        /// </summary>
        public virtual IAsset RailSegment 
        {
            get 
            {
                if (CanAutoLoad("RSEGKEY"))
                {
                	LoadByKey();
                }
                Result result = null;
                IComponent component = null;
                // A null-default RSEGKEY is turned into 1 and flagged not null before the child
                // lookup.
                if (_assetBaseData.RSEGKEY == NullDefault.IntDefault)
                {
                	_assetBaseData.RSEGKEY = 1;
                	_assetBaseData.SetNotNull("RSEGKEY");
                }
                result = GetChild("Welririx.AssetManagement.Asset", "RailSegment", ref component, true);
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((IAssetBase)((IAsset)component)).AssetKey = _assetBaseData.RSEGKEY;
                }
                else if (component != null)
                {
                	// An existing segment's AssetKey is written back into RSEGKEY, followed by a
                	// change notification.
                	_assetBaseData.RSEGKEY = ((IAssetBase)((IAsset)component)).AssetKey;
                	InternalOnPropertyChanged("RSEGKEY", _assetBaseData.RSEGKEY);
                }
                return ((IAsset)(component));
            }
            set 
            {
                if (CanAutoLoad("RSEGKEY"))
                {
                	LoadByKey();
                }
                bool changed = false;
                // The old RSEGKEY is compared with the incoming key before anything is written, so
                // the dirty flag reflects the assignment.
                if (value == null && _assetBaseData.RSEGKEY != NullDefault.IntDefault || value != null && _assetBaseData.RSEGKEY != ((IAssetBase)(value)).AssetKey)
                {
                	_assetBaseData.SetDirty("RSEGKEY");
                	changed = true;
                }
                // Clearing, or assigning an asset with key 0, detaches the segment and resets
                // RSEGKEY to 1. It is still flagged not null afterwards.
                if (value == null || ((IAssetBase)(value)).AssetKey == 0)
                {
                	RemoveChild("Welririx.AssetManagement.Asset", "RailSegment");
                	_assetBaseData.RSEGKEY = 1;
                }
                else
                {
                	SetChild("Welririx.AssetManagement.Asset", "RailSegment", ((Welririx.Core.Business.IComponent)(value)));
                	_assetBaseData.RSEGKEY = ((IAssetBase)(value)).AssetKey;
                }
                _assetBaseData.SetNotNull("RSEGKEY");
                if (changed)
                {
                	InternalOnPropertyChanged("RSEGKEY", _assetBaseData.RSEGKEY);
                }
            }
        }
        #endregion
        #region RailSegmentCrossings
        /// <summary>
        /// Segment crossings link back through their RailSegment property, which receives COMPKEY
        /// only when the collection is first built.
        /// </summary>
        public virtual Railway.ISegmentCrossingCollection RailSegmentCrossings 
        {
            get 
            {
                IComponent component;
                Result result = GetChild("Welririx.AssetManagement.Railway.SegmentCrossingCollection", "RailSegmentCrossings", out component);
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((Railway.ISegmentCrossingCollectionBase)((Railway.ISegmentCrossingCollection)component)).RailSegment = _assetBaseData.COMPKEY;
                }
                return ((Railway.ISegmentCrossingCollection)(component));
            }
        }
        #endregion
        #region RailSegmentElements
        /// <summary>
        /// Segment elements also link back via RailSegment rather than Asset.
        /// </summary>
        public virtual Railway.IRailSegmentElementCollection RailSegmentElements 
        {
            get 
            {
                IComponent component;
                Result result = GetChild("Welririx.AssetManagement.Railway.RailSegmentElementCollection", "RailSegmentElements", out component);
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((Railway.IRailSegmentElementCollectionBase)((Railway.IRailSegmentElementCollection)component)).RailSegment = _assetBaseData.COMPKEY;
                }
                return ((Railway.IRailSegmentElementCollection)(component));
            }
        }
        #endregion
        #region RailSignalHeads
        /// <summary>
        /// Signal heads take COMPKEY in their RailSignal property on creation.
        /// </summary>
        public virtual Railway.IRailSignalHeadCollection RailSignalHeads 
        {
            get 
            {
                IComponent component;
                Result result = GetChild("Welririx.AssetManagement.Railway.RailSignalHeadCollection", "RailSignalHeads", out component);
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((Railway.IRailSignalHeadCollectionBase)((Railway.IRailSignalHeadCollection)component)).RailSignal = _assetBaseData.COMPKEY;
                }
                return ((Railway.IRailSignalHeadCollection)(component));
            }
        }
        #endregion
        #region RailSignalPoles
        /// <summary>
        /// Signal poles share the RailSignal back-reference pattern with heads and sensors.
        /// </summary>
        public virtual Railway.IRailSignalPoleCollection RailSignalPoles 
        {
            get 
            {
                IComponent component;
                Result result = GetChild("Welririx.AssetManagement.Railway.RailSignalPoleCollection", "RailSignalPoles", out component);
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((Railway.IRailSignalPoleCollectionBase)((Railway.IRailSignalPoleCollection)component)).RailSignal = _assetBaseData.COMPKEY;
                }
                return ((Railway.IRailSignalPoleCollection)(component));
            }
        }
        #endregion
        #region RailSignalSensors
        /// <summary>
        /// Signal sensors, linked through RailSignal when GetChild reports a new instance.
        /// </summary>
        public virtual Railway.IRailSignalSensorCollection RailSignalSensors 
        {
            get 
            {
                IComponent component;
                Result result = GetChild("Welririx.AssetManagement.Railway.RailSignalSensorCollection", "RailSignalSensors", out component);
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((Railway.IRailSignalSensorCollectionBase)((Railway.IRailSignalSensorCollection)component)).RailSignal = _assetBaseData.COMPKEY;
                }
                return ((Railway.IRailSignalSensorCollection)(component));
            }
        }
        #endregion
        #region RAPPLinkComponents
        /// <summary>
        /// Railway link collection with an Asset back-reference, created and linked on first
        /// access.
        /// </summary>
        public virtual Railway.IRAPPLinkComponentCollection RAPPLinkComponents 
        {
            get 
            {
                IComponent component;
                Result result = GetChild("Welririx.AssetManagement.Railway.RAPPLinkComponentCollection", "RAPPLinkComponents", out component);
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((Railway.IRAPPLinkComponentCollectionBase)((Railway.IRAPPLinkComponentCollection)component)).Asset = _assetBaseData.COMPKEY;
                }
                return ((Railway.IRAPPLinkComponentCollection)(component));
            }
        }
        #endregion
        #region RBRLinkComponents
        /// <summary>
        /// Another Railway link collection. Its child name must stay unique among this asset's
        /// children so that GetChild returns the right component.
        /// </summary>
        public virtual Railway.IRBRLinkComponentCollection RBRLinkComponents 
        {
            get 
            {
                IComponent component;
                Result result = GetChild("Welririx.AssetManagement.Railway.RBRLinkComponentCollection", "RBRLinkComponents", out component);
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((Railway.IRBRLinkComponentCollectionBase)((Railway.IRBRLinkComponentCollection)component)).Asset = _assetBaseData.COMPKEY;
                }
                return ((Railway.IRBRLinkComponentCollection)(component));
            }
        }
        #endregion
        #region REMBLinkComponents
        /// <summary>
        /// Reservoir-namespace link collection, linked by Asset on creation.
        /// </summary>
        public virtual Reservoir.IREMBLinkComponentCollection REMBLinkComponents 
        {
            get 
            {
                IComponent component;
                Result result = GetChild("Welririx.AssetManagement.Reservoir.REMBLinkComponentCollection", "REMBLinkComponents", out component);
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((Reservoir.IREMBLinkComponentCollectionBase)((Reservoir.IREMBLinkComponentCollection)component)).Asset = _assetBaseData.COMPKEY;
                }
                return ((Reservoir.IREMBLinkComponentCollection)(component));
            }
        }
        #endregion
        #region ReplacedAssets
        /// <summary>
        /// Incident asset records from the Welririx.Incident namespace. A new collection gets
        /// COMPKEY in ReplacedAsset, so it is keyed on this asset in that role rather than through
        /// an Asset property.
        /// </summary>
        public virtual Welririx.Incident.IIncidentAssetCollection ReplacedAssets 
        {
            get 
            {
                IComponent component;
                Result result = GetChild("Welririx.Incident.IncidentAssetCollection", "ReplacedAssets", out component);
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((Welririx.Incident.IIncidentAssetCollectionBase)((Welririx.Incident.IIncidentAssetCollection)component)).ReplacedAsset = _assetBaseData.COMPKEY;
                }
                return ((Welririx.Incident.IIncidentAssetCollection)(component));
            }
        }
        #endregion
        #region ReservoirBasinCapacities
        /// <summary>
        /// Storage basin capacity rows for this reservoir asset, linked by Asset at creation.
        /// </summary>
        public virtual Reservoir.IReservoirStorageBasinCapacityCollection ReservoirBasinCapacities 
        {
            get 
            {
                IComponent component;
                Result result = GetChild("Welririx.AssetManagement.Reservoir.ReservoirStorageBasinCapacityCollection", "ReservoirBasinCapacities", out component);
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((Reservoir.IReservoirStorageBasinCapacityCollectionBase)((Reservoir.IReservoirStorageBasinCapacityCollection)component)).Asset = _assetBaseData.COMPKEY;
                }
                return ((Reservoir.IReservoirStorageBasinCapacityCollection)(component));
            }
        }
        #endregion
        #region ReservoirBasinDrainages
        /// <summary>
        /// Basin drainage rows, following the same new-instance linking as the capacity collection.
        /// </summary>
        public virtual Reservoir.IReservoirStorageBasinDrainageCollection ReservoirBasinDrainages 
        {
            get 
            {
                IComponent component;
                Result result = GetChild("Welririx.AssetManagement.Reservoir.ReservoirStorageBasinDrainageCollection", "ReservoirBasinDrainages", out component);
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((Reservoir.IReservoirStorageBasinDrainageCollectionBase)((Reservoir.IReservoirStorageBasinDrainageCollection)component)).Asset = _assetBaseData.COMPKEY;
                }
                return ((Reservoir.IReservoirStorageBasinDrainageCollection)(component));
            }
        }
        #endregion
        #region ReservoirBasinFloodLevels
        /// <summary>
        /// Basin flood level rows, linked to COMPKEY only when first created.
        /// </summary>
        public virtual Reservoir.IReservoirStorageBasinFloodLevelCollection ReservoirBasinFloodLevels 
        {
            get 
            {
                IComponent component;
                Result result = GetChild("Welririx.AssetManagement.Reservoir.ReservoirStorageBasinFloodLevelCollection", "ReservoirBasinFloodLevels", out component);
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((Reservoir.IReservoirStorageBasinFloodLevelCollectionBase)((Reservoir.IReservoirStorageBasinFloodLevelCollection)component)).Asset = _assetBaseData.COMPKEY;
                }
                return ((Reservoir.IReservoirStorageBasinFloodLevelCollection)(component));
            }
        }
        #endregion
        #region ReservoirInstConstants
        /// <summary>
        /// Instrument constant rows. The property name ReservoirInstConstants is the child name
        /// passed to GetChild.
        /// </summary>
        public virtual Reservoir.IReservoirInstConstCollection ReservoirInstConstants 
        {
            get 
            {
                IComponent component;
                Result result = GetChild("Welririx.AssetManagement.Reservoir.ReservoirInstConstCollection", "ReservoirInstConstants", out component);
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((Reservoir.IReservoirInstConstCollectionBase)((Reservoir.IReservoirInstConstCollection)component)).Asset = _assetBaseData.COMPKEY;
                }
                return ((Reservoir.IReservoirInstConstCollection)(component));
            }
        }
        #endregion
        #region ReservoirSpillwayDepths
        /// <summary>
        /// Spillway depth and discharge rows, linked through Asset on creation.
        /// </summary>
        public virtual Reservoir.IReservoirSpillwayDepthDischargeCollection ReservoirSpillwayDepths 
        {
            get 
            {
                IComponent component;
                Result result = GetChild("Welririx.AssetManagement.Reservoir.ReservoirSpillwayDepthDischargeCollection", "ReservoirSpillwayDepths", out component);
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((Reservoir.IReservoirSpillwayDepthDischargeCollectionBase)((Reservoir.IReservoirSpillwayDepthDischargeCollection)component)).Asset = _assetBaseData.COMPKEY;
                }
                return ((Reservoir.IReservoirSpillwayDepthDischargeCollection)(component));
            }
        }
        #endregion
        #region RESLinkComponents
        /// <summary>
        /// Reservoir link collection. An existing instance keeps its current Asset value; only a
        /// new one is stamped.
        /// </summary>
        public virtual Reservoir.IRESLinkComponentCollection RESLinkComponents 
        {
            get 
            {
                IComponent component;
                Result result = GetChild("Welririx.AssetManagement.Reservoir.RESLinkComponentCollection", "RESLinkComponents", out component);
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((Reservoir.IRESLinkComponentCollectionBase)((Reservoir.IRESLinkComponentCollection)component)).Asset = _assetBaseData.COMPKEY;
                }
                return ((Reservoir.IRESLinkComponentCollection)(component));
            }
        }
        #endregion
        #region RINSLinkComponents
        /// <summary>
        /// Another Reservoir link collection, following the same create-then-link pattern.
        /// </summary>
        public virtual Reservoir.IRINSLinkComponentCollection RINSLinkComponents 
        {
            get 
            {
                IComponent component;
                Result result = GetChild("Welririx.AssetManagement.Reservoir.RINSLinkComponentCollection", "RINSLinkComponents", out component);
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((Reservoir.IRINSLinkComponentCollectionBase)((Reservoir.IRINSLinkComponentCollection)component)).Asset = _assetBaseData.COMPKEY;
                }
                return ((Reservoir.IRINSLinkComponentCollection)(component));
            }
        }
        #endregion
        #region RMSLinkComponents
        /// <summary>
        /// Reservoir link collection, linked by COMPKEY through Asset when new.
        /// </summary>
        public virtual Reservoir.IRMSLinkComponentCollection RMSLinkComponents 
        {
            get 
            {
                IComponent component;
                Result result = GetChild("Welririx.AssetManagement.Reservoir.RMSLinkComponentCollection", "RMSLinkComponents", out component);
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((Reservoir.IRMSLinkComponentCollectionBase)((Reservoir.IRMSLinkComponentCollection)component)).Asset = _assetBaseData.COMPKEY;
                }
                return ((Reservoir.IRMSLinkComponentCollection)(component));
            }
        }
        #endregion
        #region RSBLinkComponents
        /// <summary>
        /// Reservoir link collection that differs from its neighbours only in type and child name.
        /// </summary>
        public virtual Reservoir.IRSBLinkComponentCollection RSBLinkComponents 
        {
            get 
            {
                IComponent component;
                Result result = GetChild("Welririx.AssetManagement.Reservoir.RSBLinkComponentCollection", "RSBLinkComponents", out component);
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((Reservoir.IRSBLinkComponentCollectionBase)((Reservoir.IRSBLinkComponentCollection)component)).Asset = _assetBaseData.COMPKEY;
                }
                return ((Reservoir.IRSBLinkComponentCollection)(component));
            }
        }
        #endregion
        #region RSEGLinkComponents
        /// <summary>
        /// Railway link collection stamped with COMPKEY in Asset on creation.
        /// </summary>
        public virtual Railway.IRSEGLinkComponentCollection RSEGLinkComponents 
        {
            get 
            {
                IComponent component;
                Result result = GetChild("Welririx.AssetManagement.Railway.RSEGLinkComponentCollection", "RSEGLinkComponents", out component);
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((Railway.IRSEGLinkComponentCollectionBase)((Railway.IRSEGLinkComponentCollection)component)).Asset = _assetBaseData.COMPKEY;
                }
                return ((Railway.IRSEGLinkComponentCollection)(component));
            }
        }
        #endregion
        #region RSGLLinkComponents
        /// <summary>
        /// Railway link collection, same pattern as the other Railway link collections.
        /// </summary>
        public virtual Railway.IRSGLLinkComponentCollection RSGLLinkComponents 
        {
            get 
            {
                IComponent component;
                Result result = GetChild("Welririx.AssetManagement.Railway.RSGLLinkComponentCollection", "RSGLLinkComponents", out component);
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((Railway.IRSGLLinkComponentCollectionBase)((Railway.IRSGLLinkComponentCollection)component)).Asset = _assetBaseData.COMPKEY;
                }
                return ((Railway.IRSGLLinkComponentCollection)(component));
            }
        }
        #endregion
        #region RSGNLinkComponents
        /// <summary>
        /// Railway link collection. Its getter repeats the same GetChild lookup and new-instance
        /// check.
        /// </summary>
        public virtual Railway.IRSGNLinkComponentCollection RSGNLinkComponents 
        {
            get 
            {
                IComponent component;
                Result result = GetChild("Welririx.AssetManagement.Railway.RSGNLinkComponentCollection", "RSGNLinkComponents", out component);
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((Railway.IRSGNLinkComponentCollectionBase)((Railway.IRSGNLinkComponentCollection)component)).Asset = _assetBaseData.COMPKEY;
                }
                return ((Railway.IRSGNLinkComponentCollection)(component));
            }
        }
        #endregion
        #region RSPLLinkComponents
        /// <summary>
        /// Reservoir link collection. Like every collection getter here, it casts the component
        /// without a null check, so it relies on GetChild always supplying one.
        /// </summary>
        public virtual Reservoir.IRSPLLinkComponentCollection RSPLLinkComponents 
        {
            get 
            {
                IComponent component;
                Result result = GetChild("Welririx.AssetManagement.Reservoir.RSPLLinkComponentCollection", "RSPLLinkComponents", out component);
                if (result[0].Code == ResultCode.NewInstance)
                {
                	((Reservoir.IRSPLLinkComponentCollectionBase)((Reservoir.IRSPLLinkComponentCollection)component)).Asset = _assetBaseData.COMPKEY;
                }
                return ((Reservoir.IRSPLLinkComponentCollection)(component));
            }
        }
        #endregion
        #endregion
    }
}
