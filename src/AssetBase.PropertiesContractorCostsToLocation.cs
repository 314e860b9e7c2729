/*
 * Exposes a slice of the asset's properties, built from three repeated shapes that share the
 * per-asset record _assetBaseData and the component's child registry. Collection getters ask
 * GetChild for a named child collection and, only when it reports a new instance, stamp that
 * collection with this asset's COMPKEY so it is scoped to the asset. Scalar properties (District,
 * ExpireDate, ID, ID2, Location) first let CanAutoLoad trigger LoadByKey, then read or write the
 * record with dirty, null and change-notification bookkeeping. Reference properties (ExpiredBy,
 * Intersection) keep a key column in the record and a registered child component in step, in both
 * directions. Every scalar and reference accessor runs the lazy load before touching the record,
 * so comparisons never see a half-loaded row.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    public abstract partial class AssetBase
        : Component, IAssetBase
    {
        /// <summary>
        /// Gets this asset's contractor-cost collection through GetChild, keyed by the collection's
        /// type name and the child name "ContractorCosts". When the first result entry reports
        /// NewInstance, the collection has just been created and is linked to the asset by setting
        /// its Asset to COMPKEY. Any other code means an existing child came back and is returned
        /// as is. The double cast through IComponent reaches the base interface that exposes the
        /// writable Asset link.
        /// </summary>
        public virtual IAssetInspectionContractorCostCollection ContractorCosts
        {
            get
            {
                IComponent component;

                // Only result[0] is inspected, so any further entries GetChild might add to the
                // Result are ignored here.
                Result result = GetChild("Welririx.AssetManagement.AssetInspectionContractorCostCollection", "ContractorCosts", out component);
                // The key is written only on creation. A collection returned by a later call keeps
                // the key it was given then, so a later change to COMPKEY is not pushed into
                // collections that were already fetched.
                if (result[0].Code == ResultCode.NewInstance)
                    ((IAssetInspectionContractorCostCollectionBase)(IComponent)component).Asset = _assetBaseData.COMPKEY;

                return (IAssetInspectionContractorCostCollection)component;
            }
        }
        /// <summary>
        /// Same create-or-fetch pattern as ContractorCosts: a newly created collection gets Asset
        /// set to this asset's COMPKEY, and an existing one is returned unchanged.
        /// </summary>
        public virtual Welririx.AssetManagement.UsageArea.ICPLXLinkComponentCollection CPLXLinkComponents
        {
            get
            {
                IComponent component;

                Result result = GetChild("Welririx.AssetManagement.UsageArea.CPLXLinkComponentCollection", "CPLXLinkComponents", out component);
                if (result[0].Code == ResultCode.NewInstance)
                    ((Welririx.AssetManagement.UsageArea.ICPLXLinkComponentCollectionBase)(IComponent)component).Asset = _assetBaseData.COMPKEY;

                return (Welririx.AssetManagement.UsageArea.ICPLXLinkComponentCollection)component;
            }
        }
        /// <summary>
        /// Follows the collection pattern, but the link on the new collection is RailCrossing
        /// rather than Asset. Each collection type names its owning-key property differently, and
        /// it has to match the property on that collection's base interface.
        /// </summary>
        public virtual Welririx.AssetManagement.Railway.ISegmentCrossingCollection Crossing
        {
            get
            {
                IComponent component;

                Result result = GetChild("Welririx.AssetManagement.Railway.SegmentCrossingCollection", "Crossing", out component);
                if (result[0].Code == ResultCode.NewInstance)
                    ((Welririx.AssetManagement.Railway.ISegmentCrossingCollectionBase)(IComponent)component).RailCrossing = _assetBaseData.COMPKEY;

                return (Welririx.AssetManagement.Railway.ISegmentCrossingCollection)component;
            }
        }
        /// <summary>
        /// Create-or-fetch collection. A new instance is scoped to this asset by assigning COMPKEY
        /// to its Asset link.
        /// </summary>
        public virtual Welririx.AssetManagement.Street.ICULLinkComponentCollection CULLinkComponents
        {
            get
            {
                IComponent component;

                Result result = GetChild("Welririx.AssetManagement.Street.CULLinkComponentCollection", "CULLinkComponents", out component);
                if (result[0].Code == ResultCode.NewInstance)
                    ((Welririx.AssetManagement.Street.ICULLinkComponentCollectionBase)(IComponent)component).Asset = _assetBaseData.COMPKEY;

                return (Welririx.AssetManagement.Street.ICULLinkComponentCollection)component;
            }
        }
        /// <summary>
        /// A plain string column (DISTRICT) behind lazy loading. The getter returns the record's
        /// value, which is NullDefault.StringDefault when the column was stored as null by the
        /// setter.
        /// </summary>
        public virtual string District
        {
            get
            {
                // Must Lazy Load - DISTRICT
                if (CanAutoLoad("DISTRICT"))
                    LoadByKey();

            	return _assetBaseData.DISTRICT;
            }
            set
            {
                // Must Lazy Load - DISTRICT
                if (CanAutoLoad("DISTRICT"))
                    LoadByKey();

            	bool checkSave = false;

            	// The change test uses the raw incoming value, before empty values are normalised
            	// below. Whether the column is dirty therefore depends on what the caller passed,
            	// not on what ends up stored.
            	if (_assetBaseData.DISTRICT != value)
            	{
            		_assetBaseData.SetDirty("DISTRICT");
            		checkSave = true;
            	}

            	// Empty input is stored as a null marker plus NullDefault.StringDefault, so the
            	// record never holds the caller's empty form directly. Non-empty input clears the
            	// null marker and is stored verbatim.
            	if (Component.IsEmptyValue(value) == true)
            	{
            		_assetBaseData.SetNull("DISTRICT");
            		_assetBaseData.DISTRICT = NullDefault.StringDefault;
            	}
            	else
            	{
            		_assetBaseData.SetNotNull("DISTRICT");
            		_assetBaseData.DISTRICT = value;
            	}
            	
            	// Notification fires only when the change test above found a difference, and it
            	// carries the stored (normalised) value, so listeners see
            	// NullDefault.StringDefault for empty input.
            	if (checkSave == true)
            	{
            		this.InternalOnPropertyChanged("DISTRICT", _assetBaseData.DISTRICT);
            	}
            }
        }
        /// <summary>
        /// Create-or-fetch collection whose new instance is linked through
        /// StormChannelDrainageConnectionKey rather than Asset. That is still this asset's COMPKEY.
        /// </summary>
        public virtual Welririx.AssetManagement.Storm.IStormChannelDrainageConnectionCollection DrainageConnections
        {
            get
            {
                IComponent component;

                Result result = GetChild("Welririx.AssetManagement.Storm.StormChannelDrainageConnectionCollection", "DrainageConnections", out component);
                if (result[0].Code == ResultCode.NewInstance)
                    ((Welririx.AssetManagement.Storm.IStormChannelDrainageConnectionCollectionBase)(IComponent)component).StormChannelDrainageConnectionKey = _assetBaseData.COMPKEY;

                return (Welririx.AssetManagement.Storm.IStormChannelDrainageConnectionCollection)component;
            }
        }
        /// <summary>
        /// Date column EXPDATE with the same load, dirty, null and notify sequence as District. An
        /// empty date is stored as NullDefault.DateTimeDefault with the null marker set.
        /// </summary>
        public virtual DateTime ExpireDate
        {
            get
            {
                // Must Lazy Load - EXPDATE
                if (CanAutoLoad("EXPDATE"))
                    LoadByKey();

            	return _assetBaseData.EXPDATE;
            }
            set
            {
                // Must Lazy Load - EXPDATE
                if (CanAutoLoad("EXPDATE"))
                    LoadByKey();

            	bool checkSave = false;

            	// Compares before normalisation, as in District. Assigning the value already held
            	// does not mark the column dirty and raises no notification.
            	if (_assetBaseData.EXPDATE != value)
            	{
            		_assetBaseData.SetDirty("EXPDATE");
            		checkSave = true;
            	}

            	// Which DateTime counts as empty is decided by Component.IsEmptyValue. Such a
            	// value is replaced by NullDefault.DateTimeDefault instead of being stored as
            	// given.
            	if (Component.IsEmptyValue(value) == true)
            	{
            		_assetBaseData.SetNull("EXPDATE");
            		_assetBaseData.EXPDATE = NullDefault.DateTimeDefault;
            	}
            	else
            	{
            		_assetBaseData.SetNotNull("EXPDATE");
            		_assetBaseData.EXPDATE = value;
            	}
            	
            	if (checkSave == true)
            	{
            		// Listeners receive the stored date, which is NullDefault.DateTimeDefault when
            		// the input was treated as empty.
            		this.InternalOnPropertyChanged("EXPDATE", _assetBaseData.EXPDATE);
            	}
            }
        }
        /// <summary>
        /// Employee reference backed by the EXPBY column. Reading and writing keep the column and
        /// the registered "ExpiredBy" child consistent: the getter can copy the child's EmployeeID
        /// back into EXPBY, and the setter registers or removes the child while updating EXPBY.
        /// </summary>
        public virtual Welririx.Resources.IEmployee ExpiredBy
        {
            get
            {
                // Must Lazy Load - EXPBY
                if (CanAutoLoad("EXPBY"))
                 	LoadByKey();

                Result result = null;

                IComponent child = null;
                									
                // A column still holding NullDefault.StringDefault is replaced with a single space
                // and marked not null before the child lookup. A newly created Employee child
                // therefore receives " " as its EmployeeID rather than the null default.
                if (_assetBaseData.EXPBY == NullDefault.StringDefault)
                {
                    _assetBaseData.EXPBY = " ";
                    _assetBaseData.SetNotNull("EXPBY");
                }
                //Check to see if child requires lazy loading, first
                result = GetChild("Welririx.Resources.Employee", "ExpiredBy", ref child, true);
                // NewInstance means the child was just created, so its EmployeeID is taken from
                // the column. For example, EXPBY "E7" produces a child with EmployeeID "E7".
                if (result[0].Code == ResultCode.NewInstance)
                {
                    ((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)child).EmployeeID = _assetBaseData.EXPBY;
                }
                else if (child != null)
                {
                    // For an existing child the direction reverses: the child's EmployeeID wins
                    // and overwrites EXPBY. A child reassigned elsewhere is reflected in the
                    // column on the next read.
                    _assetBaseData.EXPBY = ((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)child).EmployeeID;

                    // This notification is raised on every read that finds an existing child, even
                    // when the ID is unchanged, and without SetDirty.
                    this.InternalOnPropertyChanged("EXPBY", _assetBaseData.EXPBY);	
                }

                // The result is null when GetChild reports no new instance and leaves child null.
                return (Welririx.Resources.IEmployee)child;
            }
            // Accepts an employee or null. Null, or an employee whose EmployeeID is "", clears the
            // reference. Any other employee is registered as the "ExpiredBy" child and its ID is
            // copied into EXPBY.
            set
            {
                // Must Lazy Load - EXPBY
                if (CanAutoLoad("EXPBY"))
                    LoadByKey();

                bool checkSave = false;

    			// Dirty when clearing a column that does not hold NullDefault.StringDefault, or
    			// when the new employee's ID differs from EXPBY. For example, EXPBY "E1" and an
    			// employee with ID "E2" marks the column dirty; the same "E1" does not.
    			if ((value == null && _assetBaseData.EXPBY != NullDefault.StringDefault) 
    			    || (value != null && _assetBaseData.EXPBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID))
    			{
    				_assetBaseData.SetDirty("EXPBY");
    				checkSave = true;
    			}

    			// A clear removes the child first and then stores a single space, which is the
    			// same placeholder the getter substitutes for the null default.
    			if (value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
    			{
    				RemoveChild("Welririx.Resources.Employee", "ExpiredBy");
    				_assetBaseData.EXPBY = " ";
    			}
    			else
    			{
    				// The child is registered before EXPBY is updated, so the getter's
    				// existing-child branch then returns this employee and copies back the same
    				// ID.
    				SetChild("Welririx.Resources.Employee", "ExpiredBy", (IComponent)value);

    				_assetBaseData.EXPBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
    			}
    			// Runs on both branches, so EXPBY is never left flagged null after a set, even
    			// when the reference was cleared to " ".
    			_assetBaseData.SetNotNull("EXPBY");
    			
    			if (checkSave == true)
            	{
            		// Notifies with the stored value, which is " " after a clear and the
            		// employee's ID otherwise.
            		this.InternalOnPropertyChanged("EXPBY", _assetBaseData.EXPBY);
            	}
            }
        }
        /// <summary>
        /// Create-or-fetch collection. A new instance gets Facility, not Asset, set to this asset's
        /// COMPKEY.
        /// </summary>
        public virtual Welririx.AssetManagement.Building.IBuildingFacilityCollection Facilities
        {
            get
            {
                IComponent component;

                Result result = GetChild("Welririx.AssetManagement.Building.BuildingFacilityCollection", "Facilities", out component);
                if (result[0].Code == ResultCode.NewInstance)
                    ((Welririx.AssetManagement.Building.IBuildingFacilityCollectionBase)(IComponent)component).Facility = _assetBaseData.COMPKEY;

                return (Welririx.AssetManagement.Building.IBuildingFacilityCollection)component;
            }
        }
        /// <summary>
        /// Create-or-fetch collection. A new instance is linked to this asset via Asset = COMPKEY.
        /// </summary>
        public virtual Welririx.AssetManagement.Plant.IFACLinkComponentCollection FACLinkComponents
        {
            get
            {
                IComponent component;

                Result result = GetChild("Welririx.AssetManagement.Plant.FACLinkComponentCollection", "FACLinkComponents", out component);
                if (result[0].Code == ResultCode.NewInstance)
                    ((Welririx.AssetManagement.Plant.IFACLinkComponentCollectionBase)(IComponent)component).Asset = _assetBaseData.COMPKEY;

                return (Welririx.AssetManagement.Plant.IFACLinkComponentCollection)component;
            }
        }
        /// <summary>
        /// Create-or-fetch collection. A new instance is linked to this asset via Asset = COMPKEY.
        /// </summary>
        public virtual Welririx.AssetManagement.FleetMgmt.IFEQLinkComponentCollection FEQLinkComponents
        {
            get
            {
                IComponent component;

                Result result = GetChild("Welririx.AssetManagement.FleetMgmt.FEQLinkComponentCollection", "FEQLinkComponents", out component);
                if (result[0].Code == ResultCode.NewInstance)
                    ((Welririx.AssetManagement.FleetMgmt.IFEQLinkComponentCollectionBase)(IComponent)component).Asset = _assetBaseData.COMPKEY;

                return (Welririx.AssetManagement.FleetMgmt.IFEQLinkComponentCollection)component;
            }
        }
        /// <summary>
        /// Create-or-fetch collection. A new instance is linked to this asset via Asset = COMPKEY.
        /// </summary>
        public virtual Welririx.AssetManagement.Plant.IFSULinkComponentCollection FSULinkComponents
        {
            get
            {
                IComponent component;

                Result result = GetChild("Welririx.AssetManagement.Plant.FSULinkComponentCollection", "FSULinkComponents", out component);
                if (result[0].Code == ResultCode.NewInstance)
                    ((Welririx.AssetManagement.Plant.IFSULinkComponentCollectionBase)(IComponent)component).Asset = _assetBaseData.COMPKEY;

                return (Welririx.AssetManagement.Plant.IFSULinkComponentCollection)component;
            }
        }
        /// <summary>
        /// Create-or-fetch collection of fuel usages. A new instance is linked to this asset via
        /// Asset = COMPKEY.
        /// </summary>
        public virtual IFuelUsageCollection FuelUsages
        {
            get
            {
                IComponent component;

                Result result = GetChild("Welririx.AssetManagement.FuelUsageCollection", "FuelUsages", out component);
                if (result[0].Code == ResultCode.NewInstance)
                    ((IFuelUsageCollectionBase)(IComponent)component).Asset = _assetBaseData.COMPKEY;

                return (IFuelUsageCollection)component;
            }
        }
        /// <summary>
        /// Create-or-fetch collection of group items. A new instance is linked to this asset via
        /// Asset = COMPKEY.
        /// </summary>
        public virtual IAssetGroupItemCollection GroupAssets
        {
            get
            {
                IComponent component;

                Result result = GetChild("Welririx.AssetManagement.AssetGroupItemCollection", "GroupAssets", out component);
                if (result[0].Code == ResultCode.NewInstance)
                    ((IAssetGroupItemCollectionBase)(IComponent)component).Asset = _assetBaseData.COMPKEY;

                return (IAssetGroupItemCollection)component;
            }
        }
        /// <summary>
        /// String column UNITID with the same lazy-load, dirty, null-normalise and notify flow as
        /// District.
        /// </summary>
        public virtual string ID
        {
            get
            {
                // Must Lazy Load - UNITID
                if (CanAutoLoad("UNITID"))
                    LoadByKey();

            	return _assetBaseData.UNITID;
            }
            set
            {
                // Must Lazy Load - UNITID
                if (CanAutoLoad("UNITID"))
                    LoadByKey();

            	bool checkSave = false;

            	if (_assetBaseData.UNITID != value)
            	{
            		_assetBaseData.SetDirty("UNITID");
            		checkSave = true;
            	}

            	// Empty input is stored as NullDefault.StringDefault with the null marker set. A
            	// non-empty value is stored exactly as given, with no trimming.
            	if (Component.IsEmptyValue(value) == true)
            	{
            		_assetBaseData.SetNull("UNITID");
            		_assetBaseData.UNITID = NullDefault.StringDefault;
            	}
            	else
            	{
            		_assetBaseData.SetNotNull("UNITID");
            		_assetBaseData.UNITID = value;
            	}
            	
            	if (checkSave == true)
            	{
            		this.InternalOnPropertyChanged("UNITID", _assetBaseData.UNITID);
            	}
            }
        }
        /// <summary>
        /// Second identifier column UNITID2, handled independently of UNITID with the same flow.
        /// Setting one never touches the other's dirty or null state.
        /// </summary>
        public virtual string ID2
        {
            get
            {
                // Must Lazy Load - UNITID2
                if (CanAutoLoad("UNITID2"))
                    LoadByKey();

            	return _assetBaseData.UNITID2;
            }
            set
            {
                // Must Lazy Load - UNITID2
                if (CanAutoLoad("UNITID2"))
                    LoadByKey();

            	bool checkSave = false;

            	if (_assetBaseData.UNITID2 != value)
            	{
            		_assetBaseData.SetDirty("UNITID2");
            		checkSave = true;
            	}

            	// Same normalisation: empty input becomes NullDefault.StringDefault with the null
            	// marker set.
            	if (Component.IsEmptyValue(value) == true)
            	{
            		_assetBaseData.SetNull("UNITID2");
            		_assetBaseData.UNITID2 = NullDefault.StringDefault;
            	}
            	else
            	{
            		_assetBaseData.SetNotNull("UNITID2");
            		_assetBaseData.UNITID2 = value;
            	}
            	
            	if (checkSave == true)
            	{
            		this.InternalOnPropertyChanged("UNITID2", _assetBaseData.UNITID2);
            	}
            }
        }
        /// <summary>
        /// Create-or-fetch collection of incident links. A new instance is linked via Asset =
        /// COMPKEY.
        /// </summary>
        public virtual Welririx.Incident.IIncidentAssetCollection IncidentAssets
        {
            get
            {
                IComponent component;

                Result result = GetChild("Welririx.Incident.IncidentAssetCollection", "IncidentAssets", out component);
                if (result[0].Code == ResultCode.NewInstance)
                    ((Welririx.Incident.IIncidentAssetCollectionBase)(IComponent)component).Asset = _assetBaseData.COMPKEY;

                return (Welririx.Incident.IIncidentAssetCollection)component;
            }
        }
        /// <summary>
        /// Create-or-fetch collection. A new instance is linked to this asset via Asset = COMPKEY.
        /// </summary>
        public virtual Welririx.AssetManagement.Street.IINLinkComponentCollection INLinkComponents
        {
            get
            {
                IComponent component;

                Result result = GetChild("Welririx.AssetManagement.Street.INLinkComponentCollection", "INLinkComponents", out component);
                if (result[0].Code == ResultCode.NewInstance)
                    ((Welririx.AssetManagement.Street.IINLinkComponentCollectionBase)(IComponent)component).Asset = _assetBaseData.COMPKEY;

                return (Welririx.AssetManagement.Street.IINLinkComponentCollection)component;
            }
        }
        /// <summary>
        /// Create-or-fetch collection of inspection schedules. A new instance is linked via Asset =
        /// COMPKEY.
        /// </summary>
        public virtual IInspectionScheduleCollection InspectionSchedules
        {
            get
            {
                IComponent component;

                Result result = GetChild("Welririx.AssetManagement.InspectionScheduleCollection", "InspectionSchedules", out component);
                if (result[0].Code == ResultCode.NewInstance)
                    ((IInspectionScheduleCollectionBase)(IComponent)component).Asset = _assetBaseData.COMPKEY;

                return (IInspectionScheduleCollection)component;
            }
        }
        /// <summary>
        /// Asset reference backed by the integer INTKEY column. It mirrors ExpiredBy, using
        /// AssetKey instead of EmployeeID and 1 instead of a space as the placeholder for "no
        /// reference".
        /// </summary>
        public virtual IAsset Intersection
        {
            get
            {
                // Must Lazy Load - INTKEY
                if (CanAutoLoad("INTKEY"))
                 	LoadByKey();

                Result result = null;

                IComponent child = null;
                									
                // An INTKEY equal to NullDefault.IntDefault is rewritten to 1 and marked not null
                // before the lookup. A child created by the lookup therefore starts with AssetKey
                // 1.
                if (_assetBaseData.INTKEY == NullDefault.IntDefault)
                {
                    _assetBaseData.INTKEY = 1;
                    _assetBaseData.SetNotNull("INTKEY");
                }
                //Check to see if child requires lazy loading, first
                result = GetChild("Welririx.AssetManagement.Asset", "Intersection", ref child, true);
                // On creation the child's AssetKey is seeded from INTKEY. For example, INTKEY 42
                // yields a new child asset with AssetKey 42.
                if (result[0].Code == ResultCode.NewInstance)
                {
                    ((IAssetBase)(IAsset)child).AssetKey = _assetBaseData.INTKEY;
                }
                else if (child != null)
                {
                    // For an existing child, its AssetKey overwrites INTKEY, and a notification
                    // follows on every such read, whether or not the key changed.
                    _assetBaseData.INTKEY = ((IAssetBase)(IAsset)child).AssetKey;

                    this.InternalOnPropertyChanged("INTKEY", _assetBaseData.INTKEY);	
                }

                return (IAsset)child;
            }
            // Setting null, or an asset whose AssetKey is 0, removes the child and stores 1. Any
            // other asset is registered and its key stored.
            set
            {
                // Must Lazy Load - INTKEY
                if (CanAutoLoad("INTKEY"))
                    LoadByKey();

                bool checkSave = false;

    			// For example, INTKEY 42 set to null is dirty and ends as 1 with a notification.
    			// Setting an asset with AssetKey 42 while INTKEY is already 42 is not dirty,
    			// re-registers the child, and raises no notification.
    			if ((value == null && _assetBaseData.INTKEY != NullDefault.IntDefault) 
    			    || (value != null && _assetBaseData.INTKEY != ((IAssetBase)value).AssetKey))
    			{
    				_assetBaseData.SetDirty("INTKEY");
    				checkSave = true;
    			}

    			// AssetKey 0 is treated the same as null here. An asset with key 0 is never
    			// registered as the "Intersection" child.
    			if (value == null || ((IAssetBase)value).AssetKey == 0)
    			{
    				RemoveChild("Welririx.AssetManagement.Asset", "Intersection");
    				_assetBaseData.INTKEY = 1;
    			}
    			else
    			{
    				SetChild("Welririx.AssetManagement.Asset", "Intersection", (IComponent)value);

    				_assetBaseData.INTKEY = ((IAssetBase)value).AssetKey;
    			}
    			// Applied on both branches, so after any set INTKEY holds either 1 or a real key
    			// and is never flagged null.
    			_assetBaseData.SetNotNull("INTKEY");
    			
    			if (checkSave == true)
            	{
            		this.InternalOnPropertyChanged("INTKEY", _assetBaseData.INTKEY);
            	}
            }
        }
        /// <summary>
        /// Create-or-fetch collection. A new instance is linked by setting Intersection, rather
        /// than Asset, to this asset's COMPKEY.
        /// </summary>
        public virtual Welririx.AssetManagement.Street.IIntersectionCrossStreetCollection IntersectionCrossStreets
        {
            get
            {
                IComponent component;

                Result result = GetChild("Welririx.AssetManagement.Street.IntersectionCrossStreetCollection", "IntersectionCrossStreets", out component);
                if (result[0].Code == ResultCode.NewInstance)
                    ((Welririx.AssetManagement.Street.IIntersectionCrossStreetCollectionBase)(IComponent)component).Intersection = _assetBaseData.COMPKEY;

                return (Welririx.AssetManagement.Street.IIntersectionCrossStreetCollection)component;
            }
        }
        /// <summary>
        /// Create-or-fetch collection. A new instance's Intersection is set to this asset's
        /// COMPKEY.
        /// </summary>
        public virtual Welririx.AssetManagement.Street.IIntersectionCrosswalkCollection IntersectionCrosswalks
        {
            get
            {
                IComponent component;

                Result result = GetChild("Welririx.AssetManagement.Street.IntersectionCrosswalkCollection", "IntersectionCrosswalks", out component);
                if (result[0].Code == ResultCode.NewInstance)
                    ((Welririx.AssetManagement.Street.IIntersectionCrosswalkCollectionBase)(IComponent)component).Intersection = _assetBaseData.COMPKEY;

                return (Welririx.AssetManagement.Street.IIntersectionCrosswalkCollection)component;
            }
        }
        /// <summary>
        /// Create-or-fetch collection. A new instance's Intersection is set to this asset's
        /// COMPKEY.
        /// </summary>
        public virtual Welririx.AssetManagement.Street.IIntersectionLegendCollection IntersectionLegends
        {
            get
            {
                IComponent component;

                Result result = GetChild("Welririx.AssetManagement.Street.IntersectionLegendCollection", "IntersectionLegends", out component);
                if (result[0].Code == ResultCode.NewInstance)
                    ((Welririx.AssetManagement.Street.IIntersectionLegendCollectionBase)(IComponent)component).Intersection = _assetBaseData.COMPKEY;

                return (Welririx.AssetManagement.Street.IIntersectionLegendCollection)component;
            }
        }
        /// <summary>
        /// Create-or-fetch collection. A new instance's Intersection is set to this asset's
        /// COMPKEY.
        /// </summary>
        public virtual Welririx.AssetManagement.Street.IIntersectionMarkingCollection IntersectionMarkings
        {
            get
            {
                IComponent component;

                Result result = GetChild("Welririx.AssetManagement.Street.IntersectionMarkingCollection", "IntersectionMarkings", out component);
                if (result[0].Code == ResultCode.NewInstance)
                    ((Welririx.AssetManagement.Street.IIntersectionMarkingCollectionBase)(IComponent)component).Intersection = _assetBaseData.COMPKEY;

                return (Welririx.AssetManagement.Street.IIntersectionMarkingCollection)component;
            }
        }
        /// <summary>
        /// Create-or-fetch collection. A new instance's Intersection is set to this asset's
        /// COMPKEY.
        /// </summary>
        public virtual Welririx.AssetManagement.Street.IIntersectionReflectiveMaterialCollection IntersectionReflectiveMaterials
        {
            get
            {
                IComponent component;

                Result result = GetChild("Welririx.AssetManagement.Street.IntersectionReflectiveMaterialCollection", "IntersectionReflectiveMaterials", out component);
                if (result[0].Code == ResultCode.NewInstance)
                    ((Welririx.AssetManagement.Street.IIntersectionReflectiveMaterialCollectionBase)(IComponent)component).Intersection = _assetBaseData.COMPKEY;

                return (Welririx.AssetManagement.Street.IIntersectionReflectiveMaterialCollection)component;
            }
        }
        /// <summary>
        /// The property is spelled IWFBLinkComponents, but it fetches the
        /// IWBFLinkComponentCollection type under the child name "IWFBLinkComponents". The child
        /// name, not the type name, must match between calls for the same collection to be returned
        /// again.
        /// </summary>
        public virtual Welririx.AssetManagement.IndWaste.IIWBFLinkComponentCollection IWFBLinkComponents
        {
            get
            {
                IComponent component;

                Result result = GetChild("Welririx.AssetManagement.IndWaste.IWBFLinkComponentCollection", "IWFBLinkComponents", out component);
                if (result[0].Code == ResultCode.NewInstance)
                    ((Welririx.AssetManagement.IndWaste.IIWBFLinkComponentCollectionBase)(IComponent)component).Asset = _assetBaseData.COMPKEY;

                return (Welririx.AssetManagement.IndWaste.IIWBFLinkComponentCollection)component;
            }
        }
        /// <summary>
        /// Create-or-fetch collection. A new instance is linked via Asset = COMPKEY.
        /// </summary>
        public virtual Welririx.AssetManagement.IndWaste.IIWLSLinkComponentCollection IWLSLinkComponents
        {
            get
            {
                IComponent component;

                Result result = GetChild("Welririx.AssetManagement.IndWaste.IWLSLinkComponentCollection", "IWLSLinkComponents", out component);
                if (result[0].Code == ResultCode.NewInstance)
                    ((Welririx.AssetManagement.IndWaste.IIWLSLinkComponentCollectionBase)(IComponent)component).Asset = _assetBaseData.COMPKEY;

                return (Welririx.AssetManagement.IndWaste.IIWLSLinkComponentCollection)component;
            }
        }
        /// <summary>
        /// Create-or-fetch collection. A new instance is linked via Asset = COMPKEY.
        /// </summary>
        public virtual Welririx.AssetManagement.IndWaste.IIWMHLinkComponentCollection IWMHLinkComponents
        {
            get
            {
                IComponent component;

                Result result = GetChild("Welririx.AssetManagement.IndWaste.IWMHLinkComponentCollection", "IWMHLinkComponents", out component);
                if (result[0].Code == ResultCode.NewInstance)
                    ((Welririx.AssetManagement.IndWaste.IIWMHLinkComponentCollectionBase)(IComponent)component).Asset = _assetBaseData.COMPKEY;

                return (Welririx.AssetManagement.IndWaste.IIWMHLinkComponentCollection)component;
            }
        }
        /// <summary>
        /// Create-or-fetch collection. A new instance is linked via Asset = COMPKEY.
        /// </summary>
        public virtual Welririx.AssetManagement.IndWaste.IIWMNLinkComponentCollection IWMNLinkComponents
        {
            get
            {
                IComponent component;

                Result result = GetChild("Welririx.AssetManagement.IndWaste.IWMNLinkComponentCollection", "IWMNLinkComponents", out component);
                if (result[0].Code == ResultCode.NewInstance)
                    ((Welririx.AssetManagement.IndWaste.IIWMNLinkComponentCollectionBase)(IComponent)component).Asset = _assetBaseData.COMPKEY;

                return (Welririx.AssetManagement.IndWaste.IIWMNLinkComponentCollection)component;
            }
        }
        /// <summary>
        /// Create-or-fetch collection. A new instance is linked via Asset = COMPKEY.
        /// </summary>
        public virtual Welririx.AssetManagement.IndWaste.IIWMSLinkComponentCollection IWMSLinkComponents
        {
            get
            {
                IComponent component;

                Result result = GetChild("Welririx.AssetManagement.IndWaste.IWMSLinkComponentCollection", "IWMSLinkComponents", out component);
                if (result[0].Code == ResultCode.NewInstance)
                    ((Welririx.AssetManagement.IndWaste.IIWMSLinkComponentCollectionBase)(IComponent)component).Asset = _assetBaseData.COMPKEY;

                return (Welririx.AssetManagement.IndWaste.IIWMSLinkComponentCollection)component;
            }
        }
        /// <summary>
        /// Create-or-fetch collection. A new instance is linked via Asset = COMPKEY.
        /// </summary>
        public virtual Welririx.AssetManagement.IndWaste.IIWNDLinkComponentCollection IWNDLinkComponents
        {
            get
            {
                IComponent component;

                Result result = GetChild("Welririx.AssetManagement.IndWaste.IWNDLinkComponentCollection", "IWNDLinkComponents", out component);
                if (result[0].Code == ResultCode.NewInstance)
                    ((Welririx.AssetManagement.IndWaste.IIWNDLinkComponentCollectionBase)(IComponent)component).Asset = _assetBaseData.COMPKEY;

                return (Welririx.AssetManagement.IndWaste.IIWNDLinkComponentCollection)component;
            }
        }
        /// <summary>
        /// Create-or-fetch collection. A new instance is linked via Asset = COMPKEY.
        /// </summary>
        public virtual Welririx.AssetManagement.IndWaste.IIWSLLinkComponentCollection IWSLLinkComponents
        {
            get
            {
                IComponent component;

                Result result = GetChild("Welririx.AssetManagement.IndWaste.IWSLLinkComponentCollection", "IWSLLinkComponents", out component);
                if (result[0].Code == ResultCode.NewInstance)
                    ((Welririx.AssetManagement.IndWaste.IIWSLLinkComponentCollectionBase)(IComponent)component).Asset = _assetBaseData.COMPKEY;

                return (Welririx.AssetManagement.IndWaste.IIWSLLinkComponentCollection)component;
            }
        }
        /// <summary>
        /// Create-or-fetch collection. A new instance is linked via Asset = COMPKEY.
        /// </summary>
        public virtual Welririx.AssetManagement.Street.ILANDLinkComponentCollection LANDLinkComponents
        {
            get
            {
                IComponent component;

                Result result = GetChild("Welririx.AssetManagement.Street.LANDLinkComponentCollection", "LANDLinkComponents", out component);
                if (result[0].Code == ResultCode.NewInstance)
                    ((Welririx.AssetManagement.Street.ILANDLinkComponentCollectionBase)(IComponent)component).Asset = _assetBaseData.COMPKEY;

                return (Welririx.AssetManagement.Street.ILANDLinkComponentCollection)component;
            }
        }
        /// <summary>
        /// Create-or-fetch collection. A new instance is linked by setting Landscape to this
        /// asset's COMPKEY.
        /// </summary>
        public virtual Welririx.AssetManagement.Street.ILandscapeChemicalApplicationCollection LandscapeChemicalApplications
        {
            get
            {
                IComponent component;

                Result result = GetChild("Welririx.AssetManagement.Street.LandscapeChemicalApplicationCollection", "LandscapeChemicalApplications", out component);
                if (result[0].Code == ResultCode.NewInstance)
                    ((Welririx.AssetManagement.Street.ILandscapeChemicalApplicationCollectionBase)(IComponent)component).Landscape = _assetBaseData.COMPKEY;

                return (Welririx.AssetManagement.Street.ILandscapeChemicalApplicationCollection)component;
            }
        }
        /// <summary>
        /// Create-or-fetch collection. A new instance's Landscape is set to this asset's COMPKEY.
        /// </summary>
        public virtual Welririx.AssetManagement.Street.ILandscapeIrrigationComponentCollection LandscapeIrrigationComponents
        {
            get
            {
                IComponent component;

                Result result = GetChild("Welririx.AssetManagement.Street.LandscapeIrrigationComponentCollection", "LandscapeIrrigationComponents", out component);
                if (result[0].Code == ResultCode.NewInstance)
                    ((Welririx.AssetManagement.Street.ILandscapeIrrigationComponentCollectionBase)(IComponent)component).Landscape = _assetBaseData.COMPKEY;

                return (Welririx.AssetManagement.Street.ILandscapeIrrigationComponentCollection)component;
            }
        }
        /// <summary>
        /// Create-or-fetch collection. A new instance's Landscape is set to this asset's COMPKEY.
        /// The spelling of the names must be kept, because they must match the collection type and
        /// its registered child name.
        /// </summary>
        public virtual Welririx.AssetManagement.Street.ILandscapeVegitationCollection LandscapeVegitations
        {
            get
            {
                IComponent component;

                Result result = GetChild("Welririx.AssetManagement.Street.LandscapeVegitationCollection", "LandscapeVegitations", out component);
                if (result[0].Code == ResultCode.NewInstance)
                    ((Welririx.AssetManagement.Street.ILandscapeVegitationCollectionBase)(IComponent)component).Landscape = _assetBaseData.COMPKEY;

                return (Welririx.AssetManagement.Street.ILandscapeVegitationCollection)component;
            }
        }
        /// <summary>
        /// Create-or-fetch collection. A new instance is linked via Asset = COMPKEY.
        /// </summary>
        public virtual Welririx.AssetManagement.Street.ILGHTLinkComponentCollection LGHTLinkComponents
        {
            get
            {
                IComponent component;

                Result result = GetChild("Welririx.AssetManagement.Street.LGHTLinkComponentCollection", "LGHTLinkComponents", out component);
                if (result[0].Code == ResultCode.NewInstance)
                    ((Welririx.AssetManagement.Street.ILGHTLinkComponentCollectionBase)(IComponent)component).Asset = _assetBaseData.COMPKEY;

                return (Welririx.AssetManagement.Street.ILGHTLinkComponentCollection)component;
            }
        }
        /// <summary>
        /// Create-or-fetch collection. A new instance is linked by setting StreetLight to this
        /// asset's COMPKEY.
        /// </summary>
        public virtual Welririx.AssetManagement.Street.ILightBracketCollection LightBrackets
        {
            get
            {
                IComponent component;

                Result result = GetChild("Welririx.AssetManagement.Street.LightBracketCollection", "LightBrackets", out component);
                if (result[0].Code == ResultCode.NewInstance)
                    ((Welririx.AssetManagement.Street.ILightBracketCollectionBase)(IComponent)component).StreetLight = _assetBaseData.COMPKEY;

                return (Welririx.AssetManagement.Street.ILightBracketCollection)component;
            }
        }
        /// <summary>
        /// Create-or-fetch collection. A new instance's StreetLight is set to this asset's COMPKEY.
        /// </summary>
        public virtual Welririx.AssetManagement.Street.ILightLuminairCollection LightLuminairs
        {
            get
            {
                IComponent component;

                Result result = GetChild("Welririx.AssetManagement.Street.LightLuminairCollection", "LightLuminairs", out component);
                if (result[0].Code == ResultCode.NewInstance)
                    ((Welririx.AssetManagement.Street.ILightLuminairCollectionBase)(IComponent)component).StreetLight = _assetBaseData.COMPKEY;

                return (Welririx.AssetManagement.Street.ILightLuminairCollection)component;
            }
        }
        /// <summary>
        /// String column LOC, handled like District. The getter lazy-loads, and the setter compares
        /// the raw input, normalises empty input to NullDefault.StringDefault, and notifies with
        /// the stored value only when it found a change.
        /// </summary>
        public virtual string Location
        {
            get
            {
                // Must Lazy Load - LOC
                if (CanAutoLoad("LOC"))
                    LoadByKey();

            	return _assetBaseData.LOC;
            }
            set
            {
                // Must Lazy Load - LOC
                if (CanAutoLoad("LOC"))
                    LoadByKey();

            	bool checkSave = false;

            	// The change test happens before normalisation, so it compares the caller's value
            	// against whatever LOC currently holds, including NullDefault.StringDefault.
            	if (_assetBaseData.LOC != value)
            	{
            		_assetBaseData.SetDirty("LOC");
            		checkSave = true;
            	}

            	if (Component.IsEmptyValue(value) == true)
            	{
            		_assetBaseData.SetNull("LOC");
            		_assetBaseData.LOC = NullDefault.StringDefault;
            	}
            	else
            	{
            		_assetBaseData.SetNotNull("LOC");
            		_assetBaseData.LOC = value;
            	}
            	
            	if (checkSave == true)
            	{
            		// The notification is the last step, so listeners read LOC after both the
            		// dirty flag and the null marker are already updated.
            		this.InternalOnPropertyChanged("LOC", _assetBaseData.LOC);
            	}
            }
        }
    }
}
