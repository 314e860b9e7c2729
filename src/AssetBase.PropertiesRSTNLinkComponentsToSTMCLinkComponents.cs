/*
 * Exposes an asset's related child collections and two linked assets, each fetched on demand
 * through the base GetChild instead of a backing field. Every collection getter asks for the child
 * registered under its own property name. Only when the first result entry reports NewInstance
 * does it write this asset's COMPKEY into the collection's key member, and it then returns the
 * child cast to its public interface. ServiceLine and Site instead tie a single related Asset to
 * the SLKEY and SITEKEY fields of _assetBaseData. They run LoadByKey first when CanAutoLoad
 * allows, keep the stored key and the child object in step in both directions, and raise a
 * property change for the key. The collections span Railway, Sewer, Street and Storm types, plus
 * two in this namespace and one from Welririx.Incident.
 */
namespace Welririx.AssetManagement {
    using System;
    using System.CodeDom.Compiler;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Logging;
    using Welririx.Incident;
    
    
    /// <summary>
    /// Asset Base This class is intended to be used for inheritance only.
    /// </summary>
    /// <remarks>
    /// Asset is not intended for general client applications, or internally within Facilities as this component is intended to be used for inheritance only.
    /// </remarks>
    public abstract partial class AssetBase : Component, IAssetBase {
        
        /// <summary>
        /// Gets the RSTNLinkComponentCollection.
        /// </summary>
        /// <remarks>
        /// RSTNLinkComponents register this component as a child
        /// </remarks>
        public virtual Railway.IRSTNLinkComponentCollection RSTNLinkComponents {
            // Each read goes through GetChild, so this getter keeps no state of its own; whatever
            // GetChild hands back through the out parameter is what the caller receives.
            get {
                Welririx.Core.Business.IComponent rSTNLinkComponentCollection;
                // The second argument is the child name and equals the property name, as it does
                // in every accessor in this class. The first names the concrete collection type,
                // which must implement both interfaces cast to below, or a cast throws
                // InvalidCastException.
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Railway.RSTNLinkComponentCollection", "RSTNLinkComponents", out rSTNLinkComponentCollection);
                // Only the first result entry is checked. The key is written only on NewInstance,
                // so a collection returned with any other code keeps whatever Asset value it
                // already holds, even if COMPKEY differs now.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Railway.IRSTNLinkComponentCollectionBase)(rSTNLinkComponentCollection)).Asset = this._assetBaseData.COMPKEY;
                }
                // The key is written through the IRSTNLinkComponentCollectionBase view, while
                // callers receive the IRSTNLinkComponentCollection view; both casts apply to the
                // same object.
                return ((Railway.IRSTNLinkComponentCollection)(rSTNLinkComponentCollection));
            }
        }
        
        /// <summary>
        /// Gets the RYRDLinkComponentCollection.
        /// </summary>
        /// <remarks>
        /// RYRDLinkComponents register this component as a child
        /// </remarks>
        public virtual Railway.IRYRDLinkComponentCollection RYRDLinkComponents {
            // Same lookup and Asset stamping as RSTNLinkComponents, for the Railway RYRD link
            // collection; only the type string, child name and interfaces differ.
            get {
                Welririx.Core.Business.IComponent rYRDLinkComponentCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Railway.RYRDLinkComponentCollection", "RYRDLinkComponents", out rYRDLinkComponentCollection);
                // The collection captures COMPKEY as it is at the moment of creation, and later
                // reads with any other code do not refresh it. Reading this property before
                // COMPKEY holds its final value therefore leaves the collection with the earlier
                // value.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Railway.IRYRDLinkComponentCollectionBase)(rYRDLinkComponentCollection)).Asset = this._assetBaseData.COMPKEY;
                }
                // A null out value passes through this cast as null; a non-null component of the
                // wrong type throws InvalidCastException.
                return ((Railway.IRYRDLinkComponentCollection)(rYRDLinkComponentCollection));
            }
        }
        
        /// <summary>
        /// Gets the AssetSafetyMessagesCollection.
        /// </summary>
        /// <remarks>
        /// SafetyMessages register this component as a child
        /// </remarks>
        public virtual IAssetSafetyMessagesCollection SafetyMessages {
            // Unlike the Railway, Sewer, Street and Storm collections, this child type is in
            // Welririx.AssetManagement itself, so its interfaces carry no sub-namespace prefix.
            get {
                Welririx.Core.Business.IComponent assetSafetyMessagesCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.AssetSafetyMessagesCollection", "SafetyMessages", out assetSafetyMessagesCollection);
                // For example, with COMPKEY 42 a newly created safety-message collection gets
                // Asset 42, while one returned with any other code is handed back untouched.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((IAssetSafetyMessagesCollectionBase)(assetSafetyMessagesCollection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((IAssetSafetyMessagesCollection)(assetSafetyMessagesCollection));
            }
        }
        
        /// <summary>
        /// Gets the SBFLinkComponentCollection.
        /// </summary>
        /// <remarks>
        /// SBFLinkComponents register this component as a child
        /// </remarks>
        public virtual Sewer.ISBFLinkComponentCollection SBFLinkComponents {
            // First of the Sewer link collections. It follows the same lookup and Asset stamping
            // as the Railway link collections and differs only in type string, child name and
            // interfaces.
            get {
                Welririx.Core.Business.IComponent sBFLinkComponentCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Sewer.SBFLinkComponentCollection", "SBFLinkComponents", out sBFLinkComponentCollection);
                // If GetChild reported NewInstance but left the out value null, the member
                // assignment below would throw NullReferenceException, because the cast of null
                // yields null.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Sewer.ISBFLinkComponentCollectionBase)(sBFLinkComponentCollection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Sewer.ISBFLinkComponentCollection)(sBFLinkComponentCollection));
            }
        }
        
        /// <summary>
        /// Gets the SEGLinkComponentCollection.
        /// </summary>
        /// <remarks>
        /// SEGLinkComponents register this component as a child
        /// </remarks>
        public virtual Street.ISEGLinkComponentCollection SEGLinkComponents {
            // Street link collection keyed through Asset, unlike the Street Segment* collections,
            // which receive COMPKEY through StreetSegment.
            get {
                Welririx.Core.Business.IComponent sEGLinkComponentCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Street.SEGLinkComponentCollection", "SEGLinkComponents", out sEGLinkComponentCollection);
                // The type string and the two interfaces must name the same concrete collection; a
                // mismatch shows up only at run time, on the Asset write or on the return cast.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Street.ISEGLinkComponentCollectionBase)(sEGLinkComponentCollection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Street.ISEGLinkComponentCollection)(sEGLinkComponentCollection));
            }
        }
        
        /// <summary>
        /// Gets the SegmentChemicalCollection.
        /// </summary>
        /// <remarks>
        /// SegmentChemicals register this component as a child
        /// </remarks>
        public virtual Railway.ISegmentChemicalCollection SegmentChemicals {
            // The key member here is RailSegment rather than Asset: the same COMPKEY is written,
            // but into the collection's RailSegment member, as SegmentVegetations also does.
            get {
                Welririx.Core.Business.IComponent segmentChemicalCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Railway.SegmentChemicalCollection", "SegmentChemicals", out segmentChemicalCollection);
                // On NewInstance the Railway collection is bound to this record's COMPKEY. With
                // any other code, RailSegment is left as GetChild returned it.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Railway.ISegmentChemicalCollectionBase)(segmentChemicalCollection)).RailSegment = this._assetBaseData.COMPKEY;
                }
                return ((Railway.ISegmentChemicalCollection)(segmentChemicalCollection));
            }
        }
        
        /// <summary>
        /// Gets the SegmentCrosswalkCollection.
        /// </summary>
        /// <remarks>
        /// SegmentCrosswalks register this component as a child
        /// </remarks>
        public virtual Street.ISegmentCrosswalkCollection SegmentCrosswalks {
            // First of seven Street Segment* collections (crosswalks, curb markings,
            // intersections, lane markings, lanes, legends and reflective materials), all of which
            // receive COMPKEY through StreetSegment rather than Asset.
            get {
                Welririx.Core.Business.IComponent segmentCrosswalkCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Street.SegmentCrosswalkCollection", "SegmentCrosswalks", out segmentCrosswalkCollection);
                // StreetSegment is set only when GetChild reports NewInstance, so a crosswalk
                // collection returned with any other code keeps its existing StreetSegment.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Street.ISegmentCrosswalkCollectionBase)(segmentCrosswalkCollection)).StreetSegment = this._assetBaseData.COMPKEY;
                }
                return ((Street.ISegmentCrosswalkCollection)(segmentCrosswalkCollection));
            }
        }
        
        /// <summary>
        /// Gets the SegmentCurbMarkingCollection.
        /// </summary>
        /// <remarks>
        /// SegmentCurbMarkings register this component as a child
        /// </remarks>
        public virtual Street.ISegmentCurbMarkingCollection SegmentCurbMarkings {
            // Curb-marking collection for this segment, keyed through StreetSegment like the other
            // Segment* Street collections.
            get {
                Welririx.Core.Business.IComponent segmentCurbMarkingCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Street.SegmentCurbMarkingCollection", "SegmentCurbMarkings", out segmentCurbMarkingCollection);
                // A mismatch between the type string and the interface pair surfaces only at run
                // time, as an InvalidCastException on the StreetSegment write or on the return.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Street.ISegmentCurbMarkingCollectionBase)(segmentCurbMarkingCollection)).StreetSegment = this._assetBaseData.COMPKEY;
                }
                return ((Street.ISegmentCurbMarkingCollection)(segmentCurbMarkingCollection));
            }
        }
        
        /// <summary>
        /// Gets the SegmentIntersectionCollection.
        /// </summary>
        /// <remarks>
        /// SegmentIntersections register this component as a child
        /// </remarks>
        public virtual Street.ISegmentIntersectionCollection SegmentIntersections {
            // Intersection collection; the child name string matches the property name, as
            // everywhere in this class.
            get {
                Welririx.Core.Business.IComponent segmentIntersectionCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Street.SegmentIntersectionCollection", "SegmentIntersections", out segmentIntersectionCollection);
                // The NewInstance test and the StreetSegment write must stay paired: dropping the
                // write would return a fresh collection whose StreetSegment was never set from
                // COMPKEY.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Street.ISegmentIntersectionCollectionBase)(segmentIntersectionCollection)).StreetSegment = this._assetBaseData.COMPKEY;
                }
                return ((Street.ISegmentIntersectionCollection)(segmentIntersectionCollection));
            }
        }
        
        /// <summary>
        /// Gets the SegmentLaneMarkingCollection.
        /// </summary>
        /// <remarks>
        /// SegmentLaneMarkings register this component as a child
        /// </remarks>
        public virtual Street.ISegmentLaneMarkingCollection SegmentLaneMarkings {
            // Lane-marking collection, looked up and keyed exactly like SegmentLanes below, but
            // under its own type string and child name.
            get {
                Welririx.Core.Business.IComponent segmentLaneMarkingCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Street.SegmentLaneMarkingCollection", "SegmentLaneMarkings", out segmentLaneMarkingCollection);
                // The first result entry decides the branch; codes other than NewInstance skip the
                // key write entirely.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Street.ISegmentLaneMarkingCollectionBase)(segmentLaneMarkingCollection)).StreetSegment = this._assetBaseData.COMPKEY;
                }
                return ((Street.ISegmentLaneMarkingCollection)(segmentLaneMarkingCollection));
            }
        }
        
        /// <summary>
        /// Gets the SegmentLaneCollection.
        /// </summary>
        /// <remarks>
        /// SegmentLanes register this component as a child
        /// </remarks>
        public virtual Street.ISegmentLaneCollection SegmentLanes {
            // Lane collection for this segment, keyed through StreetSegment.
            get {
                Welririx.Core.Business.IComponent segmentLaneCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Street.SegmentLaneCollection", "SegmentLanes", out segmentLaneCollection);
                // For example, with COMPKEY 42 a new lane collection gets StreetSegment 42, and
                // the same object is then returned as ISegmentLaneCollection.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Street.ISegmentLaneCollectionBase)(segmentLaneCollection)).StreetSegment = this._assetBaseData.COMPKEY;
                }
                return ((Street.ISegmentLaneCollection)(segmentLaneCollection));
            }
        }
        
        /// <summary>
        /// Gets the SegmentLegendCollection.
        /// </summary>
        /// <remarks>
        /// SegmentLegends register this component as a child
        /// </remarks>
        public virtual Street.ISegmentLegendCollection SegmentLegends {
            // Legend collection; same StreetSegment keying as the other Segment* Street
            // collections.
            get {
                Welririx.Core.Business.IComponent segmentLegendCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Street.SegmentLegendCollection", "SegmentLegends", out segmentLegendCollection);
                // The key is captured once, on creation, so a change to COMPKEY after the first
                // read is not carried into an existing legend collection.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Street.ISegmentLegendCollectionBase)(segmentLegendCollection)).StreetSegment = this._assetBaseData.COMPKEY;
                }
                return ((Street.ISegmentLegendCollection)(segmentLegendCollection));
            }
        }
        
        /// <summary>
        /// Gets the SegmentReflectiveMaterialCollection.
        /// </summary>
        /// <remarks>
        /// SegmentReflectiveMaterials register this component as a child
        /// </remarks>
        public virtual Street.ISegmentReflectiveMaterialCollection SegmentReflectiveMaterials {
            // Reflective-material collection, the last of the StreetSegment-keyed Street
            // collections in this class.
            get {
                Welririx.Core.Business.IComponent segmentReflectiveMaterialCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Street.SegmentReflectiveMaterialCollection", "SegmentReflectiveMaterials", out segmentReflectiveMaterialCollection);
                // The write uses the ...CollectionBase interface and the return uses the plain
                // collection interface, so the concrete type must implement both.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Street.ISegmentReflectiveMaterialCollectionBase)(segmentReflectiveMaterialCollection)).StreetSegment = this._assetBaseData.COMPKEY;
                }
                return ((Street.ISegmentReflectiveMaterialCollection)(segmentReflectiveMaterialCollection));
            }
        }
        
        /// <summary>
        /// Gets the AssetSegmentCollection.
        /// </summary>
        /// <remarks>
        /// Segments register this component as a child
        /// </remarks>
        public virtual IAssetSegmentCollection Segments {
            // AssetSegmentCollection lives in this namespace and, like SafetyMessages, is keyed
            // through Asset.
            get {
                Welririx.Core.Business.IComponent assetSegmentCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.AssetSegmentCollection", "Segments", out assetSegmentCollection);
                // On NewInstance the segment collection's Asset member receives COMPKEY; any other
                // code returns the existing collection unchanged.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((IAssetSegmentCollectionBase)(assetSegmentCollection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((IAssetSegmentCollection)(assetSegmentCollection));
            }
        }
        
        /// <summary>
        /// Gets the SegmentVegetationCollection.
        /// </summary>
        /// <remarks>
        /// SegmentVegetations register this component as a child
        /// </remarks>
        public virtual Railway.ISegmentVegetationCollection SegmentVegetations {
            // Railway collection keyed through RailSegment, the same member SegmentChemicals uses.
            get {
                Welririx.Core.Business.IComponent segmentVegetationCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Railway.SegmentVegetationCollection", "SegmentVegetations", out segmentVegetationCollection);
                // RailSegment receives COMPKEY only for a new instance.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Railway.ISegmentVegetationCollectionBase)(segmentVegetationCollection)).RailSegment = this._assetBaseData.COMPKEY;
                }
                return ((Railway.ISegmentVegetationCollection)(segmentVegetationCollection));
            }
        }
        
        /// <summary>
        /// Gets the IncidentAssetCollection.
        /// </summary>
        /// <remarks>
        /// SentAssets register this component as a child
        /// </remarks>
        public virtual IIncidentAssetCollection SentAssets {
            get {
                Welririx.Core.Business.IComponent incidentAssetCollection;
                // The child type lives in Welririx.Incident, not in this namespace. It is keyed
                // through SentAsset from COMPKEY on code 30.
                Welririx.Core.Result result = base.GetChild("Welririx.Incident.IncidentAssetCollection", "SentAssets", out incidentAssetCollection);
                // The key member is SentAsset, written through
                // Welririx.Incident.IIncidentAssetCollectionBase only on NewInstance.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Welririx.Incident.IIncidentAssetCollectionBase)(incidentAssetCollection)).SentAsset = this._assetBaseData.COMPKEY;
                }
                // The return cast uses IIncidentAssetCollection, reachable unqualified through the
                // Welririx.Incident using directive.
                return ((IIncidentAssetCollection)(incidentAssetCollection));
            }
        }
        
        /// <summary>
        /// Gets or sets the Service Line Asset.
        /// </summary>
        /// <remarks>
        /// SLKEY  register this component as a child
        /// </remarks>
        public virtual IAsset ServiceLine {
            // Reads resolve the linked service-line Asset as a single child and reconcile it with
            // SLKEY in _assetBaseData.
            get {
                // LoadByKey runs first when CanAutoLoad allows it, so every later read of SLKEY in
                // this getter sees whatever that load writes into _assetBaseData.
                if (this.CanAutoLoad("SLKEY")) {
                    this.LoadByKey();
                }
                Result result = null;
                Core.Business.IComponent serviceLine = null;
                // An SLKEY still holding NullDefault.IntDefault is replaced with 1 and flagged
                // not-null before the lookup, so a new child never receives the null-default value
                // as its AssetKey.
                if ((this._assetBaseData.SLKEY == NullDefault.IntDefault)) {
                    this._assetBaseData.SLKEY = 1;
                    this._assetBaseData.SetNotNull("SLKEY");
                }
                // This overload takes the child by ref with a trailing true, unlike the out form
                // the collection getters use; serviceLine starts out null.
                result = base.GetChild("Welririx.AssetManagement.Asset", "ServiceLine", ref serviceLine, true);
                // On NewInstance the key flows from this record into the child: the new Asset's
                // AssetKey is set to SLKEY.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((IAssetBase)(serviceLine)).AssetKey = this._assetBaseData.SLKEY;
                }
                else {
                    // Otherwise the flow reverses and the child is the source: its AssetKey is
                    // copied into SLKEY, and a change for SLKEY is raised on each such read, even
                    // when the value is the same. A null child skips both steps and null is
                    // returned.
                    if ((serviceLine != null)) {
                        this._assetBaseData.SLKEY = ((IAssetBase)(serviceLine)).AssetKey;
                        this.InternalOnPropertyChanged("SLKEY", this._assetBaseData.SLKEY);
                    }
                }
                // For example, with SLKEY 7 and a child returned with another code holding
                // AssetKey 9, SLKEY becomes 9, the change fires with 9, and that Asset is
                // returned.
                return ((IAsset)(serviceLine));
            }
            // Assigning links or unlinks the service line and rewrites SLKEY. A non-null value
            // must implement IAssetBase, and also Welririx.Core.Business.IComponent when its
            // AssetKey is nonzero, or a cast throws.
            set {
                if (this.CanAutoLoad("SLKEY")) {
                    this.LoadByKey();
                }
                // changed is worked out from SLKEY before anything is written, so the comparison
                // sees the old key.
                Boolean changed = false;
                // The key counts as changed when null is assigned while SLKEY holds something
                // other than NullDefault.IntDefault, or when a non-null value's AssetKey differs
                // from SLKEY. For example, SLKEY 7 with a value whose AssetKey is 7 leaves changed
                // false, while AssetKey 9 makes it true.
                if ((((value == null) 
                            && (this._assetBaseData.SLKEY != NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (this._assetBaseData.SLKEY != ((IAssetBase)(value)).AssetKey)))
                 ) {
                    // SLKEY is marked dirty only when the key changes; an assignment that keeps
                    // the same key leaves the dirty state as it was.
                    this._assetBaseData.SetDirty("SLKEY");
                    changed = true;
                }
                // Null and an AssetKey of 0 are treated alike: the child is removed and SLKEY
                // falls back to 1. With SLKEY 5 and a value whose AssetKey is 0, changed is true
                // because 5 differs from 0, so the event below reports 1.
                if (((value == null) 
                            || (((IAssetBase)(value)).AssetKey == 0))) {
                    base.RemoveChild("Welririx.AssetManagement.Asset", "ServiceLine");
                    this._assetBaseData.SLKEY = 1;
                }
                else {
                    // Otherwise the value is registered as the child and its key copied into
                    // SLKEY. This happens even when changed is false, so reassigning an asset with
                    // the same key still replaces the registered child.
                    base.SetChild("Welririx.AssetManagement.Asset", "ServiceLine", ((Welririx.Core.Business.IComponent)(value)));
                    this._assetBaseData.SLKEY = ((IAssetBase)(value)).AssetKey;
                }
                // SetNotNull runs after both branches, so SLKEY is flagged not-null after every
                // assignment. Assigning null while SLKEY holds NullDefault.IntDefault still moves
                // it to 1, but raises no change.
                this._assetBaseData.SetNotNull("SLKEY");
                if (changed) {
                    // The event carries the key after the write, not the value that was compared.
                    this.InternalOnPropertyChanged("SLKEY", this._assetBaseData.SLKEY);
                }
            }
        }
        
        /// <summary>
        /// Gets the SewerServiceLineCASCollection.
        /// </summary>
        /// <remarks>
        /// SewerCASCertifications register this component as a child
        /// </remarks>
        public virtual Sewer.ISewerServiceLineCASCollection SewerCASCertifications {
            // The collection's ServiceLine member, not this class's ServiceLine property, receives
            // COMPKEY here; SLKEY plays no part in this lookup.
            get {
                Welririx.Core.Business.IComponent sewerServiceLineCASCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Sewer.SewerServiceLineCASCollection", "SewerCASCertifications", out sewerServiceLineCASCollection);
                // As with the other collections, the key is set only when GetChild reports a new
                // instance.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Sewer.ISewerServiceLineCASCollectionBase)(sewerServiceLineCASCollection)).ServiceLine = this._assetBaseData.COMPKEY;
                }
                return ((Sewer.ISewerServiceLineCASCollection)(sewerServiceLineCASCollection));
            }
        }
        
        /// <summary>
        /// Gets the SewerServiceLineGenericClassCollection.
        /// </summary>
        /// <remarks>
        /// SewerGenericClasses register this component as a child
        /// </remarks>
        public virtual Sewer.ISewerServiceLineGenericClassCollection SewerGenericClasses {
            // Second Sewer service-line collection keyed through the collection's ServiceLine
            // member with COMPKEY.
            get {
                Welririx.Core.Business.IComponent sewerServiceLineGenericClassCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Sewer.SewerServiceLineGenericClassCollection", "SewerGenericClasses", out sewerServiceLineGenericClassCollection);
                // A generic-class collection returned with any code other than NewInstance keeps
                // its existing ServiceLine value.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Sewer.ISewerServiceLineGenericClassCollectionBase)(sewerServiceLineGenericClassCollection)).ServiceLine = this._assetBaseData.COMPKEY;
                }
                return ((Sewer.ISewerServiceLineGenericClassCollection)(sewerServiceLineGenericClassCollection));
            }
        }
        
        /// <summary>
        /// Gets the SGNLLinkComponentCollection.
        /// </summary>
        /// <remarks>
        /// SGNLLinkComponents register this component as a child
        /// </remarks>
        public virtual Street.ISGNLLinkComponentCollection SGNLLinkComponents {
            // Street link collection keyed through Asset, like SEGLinkComponents and
            // SIGNLinkComponents.
            get {
                Welririx.Core.Business.IComponent sGNLLinkComponentCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Street.SGNLLinkComponentCollection", "SGNLLinkComponents", out sGNLLinkComponentCollection);
                // Asset gets COMPKEY only for a fresh instance.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Street.ISGNLLinkComponentCollectionBase)(sGNLLinkComponentCollection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Street.ISGNLLinkComponentCollection)(sGNLLinkComponentCollection));
            }
        }
        
        /// <summary>
        /// Gets the SidewalkElementCollection.
        /// </summary>
        /// <remarks>
        /// SidewalkElements register this component as a child
        /// </remarks>
        public virtual Street.ISidewalkElementCollection SidewalkElements {
            // Keyed through the collection's Sidewalk member rather than Asset or StreetSegment.
            get {
                Welririx.Core.Business.IComponent sidewalkElementCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Street.SidewalkElementCollection", "SidewalkElements", out sidewalkElementCollection);
                // For example, with COMPKEY 42 a new sidewalk-element collection gets Sidewalk 42.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Street.ISidewalkElementCollectionBase)(sidewalkElementCollection)).Sidewalk = this._assetBaseData.COMPKEY;
                }
                return ((Street.ISidewalkElementCollection)(sidewalkElementCollection));
            }
        }
        
        /// <summary>
        /// Gets the StreetSignalSensorCollection.
        /// </summary>
        /// <remarks>
        /// SignalSensorComponent register this component as a child
        /// </remarks>
        public virtual Street.IStreetSignalSensorCollection SignalSensorComponent {
            // Despite the singular property name, this returns a collection; the child name string
            // matches the property name exactly, and the key member is Signal.
            get {
                Welririx.Core.Business.IComponent streetSignalSensorCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Street.StreetSignalSensorCollection", "SignalSensorComponent", out streetSignalSensorCollection);
                // Signal receives COMPKEY only on NewInstance; an existing sensor collection is
                // returned as is.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Street.IStreetSignalSensorCollectionBase)(streetSignalSensorCollection)).Signal = this._assetBaseData.COMPKEY;
                }
                return ((Street.IStreetSignalSensorCollection)(streetSignalSensorCollection));
            }
        }
        
        /// <summary>
        /// Gets the SIGNLinkComponentCollection.
        /// </summary>
        /// <remarks>
        /// SIGNLinkComponents register this component as a child
        /// </remarks>
        public virtual Street.ISIGNLinkComponentCollection SIGNLinkComponents {
            // Street link collection keyed through Asset.
            get {
                Welririx.Core.Business.IComponent sIGNLinkComponentCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Street.SIGNLinkComponentCollection", "SIGNLinkComponents", out sIGNLinkComponentCollection);
                // Only the first result entry is checked before Asset is written.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Street.ISIGNLinkComponentCollectionBase)(sIGNLinkComponentCollection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Street.ISIGNLinkComponentCollection)(sIGNLinkComponentCollection));
            }
        }
        
        /// <summary>
        /// Gets or sets the Site Asset.
        /// </summary>
        /// <remarks>
        /// SITEKEY  register this component as a child
        /// </remarks>
        public virtual IAsset Site {
            // Same reconciliation as ServiceLine, but against SITEKEY, under the child name Site
            // and with the local site_.
            get {
                // The load step comes first so that the SITEKEY checks below see loaded data when
                // auto-loading applies.
                if (this.CanAutoLoad("SITEKEY")) {
                    this.LoadByKey();
                }
                Result result = null;
                Core.Business.IComponent site_ = null;
                // A SITEKEY at NullDefault.IntDefault becomes 1 and is flagged not-null before the
                // lookup, so a new Site child starts with AssetKey 1 rather than the null default.
                if ((this._assetBaseData.SITEKEY == NullDefault.IntDefault)) {
                    this._assetBaseData.SITEKEY = 1;
                    this._assetBaseData.SetNotNull("SITEKEY");
                }
                // The ref form with a true flag is the same call ServiceLine uses, with only the
                // child name changed.
                result = base.GetChild("Welririx.AssetManagement.Asset", "Site", ref site_, true);
                // A new Site child takes its AssetKey from SITEKEY.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((IAssetBase)(site_)).AssetKey = this._assetBaseData.SITEKEY;
                }
                else {
                    // An existing Site child overwrites SITEKEY with its own AssetKey and raises a
                    // SITEKEY change on every such read; with no child, nothing is written and
                    // null is returned.
                    if ((site_ != null)) {
                        this._assetBaseData.SITEKEY = ((IAssetBase)(site_)).AssetKey;
                        this.InternalOnPropertyChanged("SITEKEY", this._assetBaseData.SITEKEY);
                    }
                }
                return ((IAsset)(site_));
            }
            // Assigning mirrors ServiceLine: the change test runs first, then the child is removed
            // or set, and SITEKEY is flagged not-null either way.
            set {
                if (this.CanAutoLoad("SITEKEY")) {
                    this.LoadByKey();
                }
                Boolean changed = false;
                // For example, SITEKEY 3 with a value whose AssetKey is 4 sets changed to true;
                // null while SITEKEY is already NullDefault.IntDefault leaves it false.
                if ((((value == null) 
                            && (this._assetBaseData.SITEKEY != NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (this._assetBaseData.SITEKEY != ((IAssetBase)(value)).AssetKey)))
                 ) {
                    this._assetBaseData.SetDirty("SITEKEY");
                    changed = true;
                }
                if (((value == null) 
                            || (((IAssetBase)(value)).AssetKey == 0))) {
                    // Null or AssetKey 0 unlinks the Site child and stores 1 in SITEKEY.
                    base.RemoveChild("Welririx.AssetManagement.Asset", "Site");
                    this._assetBaseData.SITEKEY = 1;
                }
                else {
                    // A nonzero key registers the value as the Site child, even when it carries
                    // the same key as before.
                    base.SetChild("Welririx.AssetManagement.Asset", "Site", ((Welririx.Core.Business.IComponent)(value)));
                    this._assetBaseData.SITEKEY = ((IAssetBase)(value)).AssetKey;
                }
                // SITEKEY is flagged not-null whatever the branch, and the change is raised only
                // if the earlier comparison found a difference.
                this._assetBaseData.SetNotNull("SITEKEY");
                if (changed) {
                    this.InternalOnPropertyChanged("SITEKEY", this._assetBaseData.SITEKEY);
                }
            }
        }
        
        /// <summary>
        /// Gets the SLSLinkComponentCollection.
        /// </summary>
        /// <remarks>
        /// SLSLinkComponents register this component as a child
        /// </remarks>
        public virtual Sewer.ISLSLinkComponentCollection SLSLinkComponents {
            // First of the Sewer link collections after the service-line ones, keyed through Asset
            // like SBFLinkComponents.
            get {
                Welririx.Core.Business.IComponent sLSLinkComponentCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Sewer.SLSLinkComponentCollection", "SLSLinkComponents", out sLSLinkComponentCollection);
                // Asset is written only for a new instance.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Sewer.ISLSLinkComponentCollectionBase)(sLSLinkComponentCollection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Sewer.ISLSLinkComponentCollection)(sLSLinkComponentCollection));
            }
        }
        
        /// <summary>
        /// Gets the SMCLinkComponentCollection.
        /// </summary>
        /// <remarks>
        /// SMCLinkComponents register this component as a child
        /// </remarks>
        public virtual Sewer.ISMCLinkComponentCollection SMCLinkComponents {
            // Sewer link collection keyed through Asset.
            get {
                Welririx.Core.Business.IComponent sMCLinkComponentCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Sewer.SMCLinkComponentCollection", "SMCLinkComponents", out sMCLinkComponentCollection);
                // A collection returned with any code other than NewInstance keeps whatever Asset
                // it already had.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Sewer.ISMCLinkComponentCollectionBase)(sMCLinkComponentCollection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Sewer.ISMCLinkComponentCollection)(sMCLinkComponentCollection));
            }
        }
        
        /// <summary>
        /// Gets the SMHLinkComponentCollection.
        /// </summary>
        /// <remarks>
        /// SMHLinkComponents register this component as a child
        /// </remarks>
        public virtual Sewer.ISMHLinkComponentCollection SMHLinkComponents {
            // Sewer link collection keyed through Asset.
            get {
                Welririx.Core.Business.IComponent sMHLinkComponentCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Sewer.SMHLinkComponentCollection", "SMHLinkComponents", out sMHLinkComponentCollection);
                // For example, with COMPKEY 42 a new collection gets Asset 42, and later reads
                // return it without rewriting the key.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Sewer.ISMHLinkComponentCollectionBase)(sMHLinkComponentCollection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Sewer.ISMHLinkComponentCollection)(sMHLinkComponentCollection));
            }
        }
        
        /// <summary>
        /// Gets the SMNLinkComponentCollection.
        /// </summary>
        /// <remarks>
        /// SMNLinkComponents register this component as a child
        /// </remarks>
        public virtual Sewer.ISMNLinkComponentCollection SMNLinkComponents {
            // Sewer link collection keyed through Asset.
            get {
                Welririx.Core.Business.IComponent sMNLinkComponentCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Sewer.SMNLinkComponentCollection", "SMNLinkComponents", out sMNLinkComponentCollection);
                // The write goes through ISMNLinkComponentCollectionBase; the return uses
                // ISMNLinkComponentCollection.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Sewer.ISMNLinkComponentCollectionBase)(sMNLinkComponentCollection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Sewer.ISMNLinkComponentCollection)(sMNLinkComponentCollection));
            }
        }
        
        /// <summary>
        /// Gets the SMRLinkComponentCollection.
        /// </summary>
        /// <remarks>
        /// SMRLinkComponents register this component as a child
        /// </remarks>
        public virtual Sewer.ISMRLinkComponentCollection SMRLinkComponents {
            // Sewer link collection keyed through Asset.
            get {
                Welririx.Core.Business.IComponent sMRLinkComponentCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Sewer.SMRLinkComponentCollection", "SMRLinkComponents", out sMRLinkComponentCollection);
                // Only the first result entry decides whether Asset is set.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Sewer.ISMRLinkComponentCollectionBase)(sMRLinkComponentCollection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Sewer.ISMRLinkComponentCollection)(sMRLinkComponentCollection));
            }
        }
        
        /// <summary>
        /// Gets the SMSLinkComponentCollection.
        /// </summary>
        /// <remarks>
        /// SMSLinkComponents register this component as a child
        /// </remarks>
        public virtual Sewer.ISMSLinkComponentCollection SMSLinkComponents {
            // Sewer link collection keyed through Asset.
            get {
                Welririx.Core.Business.IComponent sMSLinkComponentCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Sewer.SMSLinkComponentCollection", "SMSLinkComponents", out sMSLinkComponentCollection);
                // COMPKEY is captured at creation, so reading this before COMPKEY is final leaves
                // the collection with the earlier value.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Sewer.ISMSLinkComponentCollectionBase)(sMSLinkComponentCollection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Sewer.ISMSLinkComponentCollection)(sMSLinkComponentCollection));
            }
        }
        
        /// <summary>
        /// Gets the SMTRLinkComponentCollection.
        /// </summary>
        /// <remarks>
        /// SMTRLinkComponents register this component as a child
        /// </remarks>
        public virtual Sewer.ISMTRLinkComponentCollection SMTRLinkComponents {
            // Sewer link collection keyed through Asset.
            get {
                Welririx.Core.Business.IComponent sMTRLinkComponentCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Sewer.SMTRLinkComponentCollection", "SMTRLinkComponents", out sMTRLinkComponentCollection);
                // A null out value together with NewInstance would throw NullReferenceException on
                // the Asset write.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Sewer.ISMTRLinkComponentCollectionBase)(sMTRLinkComponentCollection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Sewer.ISMTRLinkComponentCollection)(sMTRLinkComponentCollection));
            }
        }
        
        /// <summary>
        /// Gets the SNDLinkComponentCollection.
        /// </summary>
        /// <remarks>
        /// SNDLinkComponents register this component as a child
        /// </remarks>
        public virtual Sewer.ISNDLinkComponentCollection SNDLinkComponents {
            // Sewer link collection keyed through Asset.
            get {
                Welririx.Core.Business.IComponent sNDLinkComponentCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Sewer.SNDLinkComponentCollection", "SNDLinkComponents", out sNDLinkComponentCollection);
                // Asset gets COMPKEY only for a fresh instance.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Sewer.ISNDLinkComponentCollectionBase)(sNDLinkComponentCollection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Sewer.ISNDLinkComponentCollection)(sNDLinkComponentCollection));
            }
        }
        
        /// <summary>
        /// Gets the SPLinkComponentCollection.
        /// </summary>
        /// <remarks>
        /// SPLinkComponents register this component as a child
        /// </remarks>
        public virtual Sewer.ISPLinkComponentCollection SPLinkComponents {
            // Sewer link collection keyed through Asset.
            get {
                Welririx.Core.Business.IComponent sPLinkComponentCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Sewer.SPLinkComponentCollection", "SPLinkComponents", out sPLinkComponentCollection);
                // The type string and both interfaces must refer to the same concrete collection,
                // or a cast throws at run time.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Sewer.ISPLinkComponentCollectionBase)(sPLinkComponentCollection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Sewer.ISPLinkComponentCollection)(sPLinkComponentCollection));
            }
        }
        
        /// <summary>
        /// Gets the SPLLinkComponentCollection.
        /// </summary>
        /// <remarks>
        /// SPLLinkComponents register this component as a child
        /// </remarks>
        public virtual Sewer.ISPLLinkComponentCollection SPLLinkComponents {
            // Sewer link collection keyed through Asset.
            get {
                Welririx.Core.Business.IComponent sPLLinkComponentCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Sewer.SPLLinkComponentCollection", "SPLLinkComponents", out sPLLinkComponentCollection);
                // Any code other than NewInstance skips the key write.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Sewer.ISPLLinkComponentCollectionBase)(sPLLinkComponentCollection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Sewer.ISPLLinkComponentCollection)(sPLLinkComponentCollection));
            }
        }
        
        /// <summary>
        /// Gets the SSLLinkComponentCollection.
        /// </summary>
        /// <remarks>
        /// SSLLinkComponents register this component as a child
        /// </remarks>
        public virtual Sewer.ISSLLinkComponentCollection SSLLinkComponents {
            // Last of the Sewer link collections, keyed through Asset.
            get {
                Welririx.Core.Business.IComponent sSLLinkComponentCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Sewer.SSLLinkComponentCollection", "SSLLinkComponents", out sSLLinkComponentCollection);
                // Asset is set from COMPKEY only when GetChild reports a new instance.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Sewer.ISSLLinkComponentCollectionBase)(sSLLinkComponentCollection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Sewer.ISSLLinkComponentCollection)(sSLLinkComponentCollection));
            }
        }
        
        /// <summary>
        /// Gets the STBFLinkComponentCollection.
        /// </summary>
        /// <remarks>
        /// STBFLinkComponents register this component as a child
        /// </remarks>
        public virtual Storm.ISTBFLinkComponentCollection STBFLinkComponents {
            // First of the Storm link collections; each is looked up by name and keyed through
            // Asset, like the Sewer ones.
            get {
                Welririx.Core.Business.IComponent sTBFLinkComponentCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Storm.STBFLinkComponentCollection", "STBFLinkComponents", out sTBFLinkComponentCollection);
                // A new collection gets Asset from COMPKEY; an existing one is returned untouched.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Storm.ISTBFLinkComponentCollectionBase)(sTBFLinkComponentCollection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Storm.ISTBFLinkComponentCollection)(sTBFLinkComponentCollection));
            }
        }
        
        /// <summary>
        /// Gets the STCHLinkComponentCollection.
        /// </summary>
        /// <remarks>
        /// STCHLinkComponents register this component as a child
        /// </remarks>
        public virtual Storm.ISTCHLinkComponentCollection STCHLinkComponents {
            // Storm link collection keyed through Asset.
            get {
                Welririx.Core.Business.IComponent sTCHLinkComponentCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Storm.STCHLinkComponentCollection", "STCHLinkComponents", out sTCHLinkComponentCollection);
                // Only the first result entry is consulted before the Asset write.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Storm.ISTCHLinkComponentCollectionBase)(sTCHLinkComponentCollection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Storm.ISTCHLinkComponentCollection)(sTCHLinkComponentCollection));
            }
        }
        
        /// <summary>
        /// Gets the STINLinkComponentCollection.
        /// </summary>
        /// <remarks>
        /// STINLinkComponents register this component as a child
        /// </remarks>
        public virtual Storm.ISTINLinkComponentCollection STINLinkComponents {
            // Storm link collection keyed through Asset.
            get {
                Welririx.Core.Business.IComponent sTINLinkComponentCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Storm.STINLinkComponentCollection", "STINLinkComponents", out sTINLinkComponentCollection);
                // For example, with COMPKEY 42 a new collection gets Asset 42.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Storm.ISTINLinkComponentCollectionBase)(sTINLinkComponentCollection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Storm.ISTINLinkComponentCollection)(sTINLinkComponentCollection));
            }
        }
        
        /// <summary>
        /// Gets the STLSLinkComponentCollection.
        /// </summary>
        /// <remarks>
        /// STLSLinkComponents register this component as a child
        /// </remarks>
        public virtual Storm.ISTLSLinkComponentCollection STLSLinkComponents {
            // Storm link collection keyed through Asset.
            get {
                Welririx.Core.Business.IComponent sTLSLinkComponentCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Storm.STLSLinkComponentCollection", "STLSLinkComponents", out sTLSLinkComponentCollection);
                // The key is captured once, at creation.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Storm.ISTLSLinkComponentCollectionBase)(sTLSLinkComponentCollection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Storm.ISTLSLinkComponentCollection)(sTLSLinkComponentCollection));
            }
        }
        
        /// <summary>
        /// Gets the STLVLinkComponentCollection.
        /// </summary>
        /// <remarks>
        /// STLVLinkComponents register this component as a child
        /// </remarks>
        public virtual Storm.ISTLVLinkComponentCollection STLVLinkComponents {
            // Storm link collection keyed through Asset.
            get {
                Welririx.Core.Business.IComponent sTLVLinkComponentCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Storm.STLVLinkComponentCollection", "STLVLinkComponents", out sTLVLinkComponentCollection);
                // The Base interface is used for the write, and the plain collection interface for
                // the return.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Storm.ISTLVLinkComponentCollectionBase)(sTLVLinkComponentCollection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Storm.ISTLVLinkComponentCollection)(sTLVLinkComponentCollection));
            }
        }
        
        /// <summary>
        /// Gets the STMCLinkComponentCollection.
        /// </summary>
        /// <remarks>
        /// STMCLinkComponents register this component as a child
        /// </remarks>
        public virtual Storm.ISTMCLinkComponentCollection STMCLinkComponents {
            // Last of the Storm link collections, keyed through Asset.
            get {
                Welririx.Core.Business.IComponent sTMCLinkComponentCollection;
                Welririx.Core.Result result = base.GetChild("Welririx.AssetManagement.Storm.STMCLinkComponentCollection", "STMCLinkComponents", out sTMCLinkComponentCollection);
                // As in every collection getter here, the key is written only on NewInstance, and
                // the same object is then returned through its public interface.
                if ((result[0].Code == ResultCode.NewInstance)) {
                    ((Storm.ISTMCLinkComponentCollectionBase)(sTMCLinkComponentCollection)).Asset = this._assetBaseData.COMPKEY;
                }
                return ((Storm.ISTMCLinkComponentCollection)(sTMCLinkComponentCollection));
            }
        }
    }
}
