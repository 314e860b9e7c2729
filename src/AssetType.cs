/*
 * Keeps one asset type's database row in the base class and most of its display names, monikers,
 * event names, lists and access settings in a node of the shared AssetManagement configuration.
 * Reads go through lazily cached fields. The configuration-backed setters first call
 * MakeConfigurationWritable, so edits land in a writable clone and not in the loaded copy. Add,
 * Update and Delete wrap the base row write in a named transaction, then save the configuration
 * and create, rename or remove the matching access groups under the Asset Management and Work
 * Management trees. Permission checks build paths from the family path and display names, and a
 * static dictionary shared by all instances caches work-order permission names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Data;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.ConfigurationNew.Derived.AssetManagement;
using Welririx.Core.Data;
using Welririx.Core.Logging;
using Welririx.Core.Utility;
using Welririx.Core.Data.Mapping;

namespace Welririx.AssetManagement
{
    /// <summary>
    /// Per-instance state is the row plus the cached configuration, node, list and collections,
    /// except the static work-order cache. The configuration reference can switch from the shared
    /// loaded copy to a private writable clone the first time anything is edited.
    /// </summary>
    [Serializable]
    public class AssetType : AssetTypeBase, IAssetType
    {
        #region Constants

        /// <summary>
        /// Family used when a type node is missing and has to be created. The name is also the
        /// "Configured Assets" segment of every access path built for configured, non-system types.
        /// </summary>
        private const string DefaultProductFamilyId = "configuredAssetTypes";
        private const string DefaultProductFamilyName = "Configured Assets";

        /// <summary>
        /// Parent access groups under which CreateNewAssetTypeAccess creates the per-type groups.
        /// RemoveAssetTypeAccess filters on the same two keys when it deletes them.
        /// </summary>
        private const int ConfiguredAsset_AccessGroupId = 14669;
        private const int WorkManagement_ConfiguredAsset_AccessGroupId = 14668;
        /// <summary>
        /// Prefix of the end-point list id, joined to the description with an underscore by
        /// CreateEndPointList; for example, description "Pipe Main" gives "EndPointList_Pipe Main".
        /// </summary>
        private const string AssetTypeEndPointListId = "EndPointList";
        /// <summary>
        /// License stored on new or repaired nodes, and whenever AssetTypeLicense is set to null or
        /// empty.
        /// </summary>
        private const string AssetTypeAgencyLicense = "Asset Agency Defined";

        /// <summary>
        /// Result code that GetGroupId reports when a path has no group. Callers test for it to
        /// decide whether to create groups, or to turn a missing management group back into
        /// success.
        /// </summary>
        private const long AccessGroupDoesNotExistCode = 2934001;
        /// <summary>
        /// Warning codes added by CheckConfigFileForAssetType: the first when the node is absent or
        /// has no short display name, the second when its short display name differs from
        /// Description, ignoring case.
        /// </summary>
        private const long AssetTypeConfigMissingCode = 2656999;
        private const long AssetTypeConfigMismatchCode = 2656998;
        /// <summary>
        /// Returned as a fatal result when Update or Delete is called on a system type. The next
        /// code wraps exceptions caught in Add, Update and Delete.
        /// </summary>
        private const long ComponentCannotBeModifiedCode = 2030;
        private const long UnexpectedFailureCode = 2031;

        #endregion Constants

        #region Members

        /// <summary>
        /// Collections built on first call to GetParents and GetChildren. AddChild and RemoveChild
        /// clear _children so that the next GetChildren rebuilds it from the children node.
        /// </summary>
        private IAssetTypeCollection _parents;
        private IAssetTypeCollection _children;
        /// <summary>
        /// True only while Add runs, so that OnPropertyChanged keeps the cached node and list when
        /// COMPTYPE changes during the insert.
        /// </summary>
        private bool _AddingAssetType;
        /// <summary>
        /// Either the shared configuration from CreateAssetConfiguration, one passed in, or a
        /// writable clone made by MakeConfigurationWritable. Whenever it is replaced,
        /// _typeConfigElement must be dropped too, because that node belongs to one particular
        /// configuration object.
        /// </summary>
        private AssetManagementConfig _config;
        /// <summary>
        /// Cached node for the current type id inside _config. Null means it is looked up again on
        /// the next access to AssetTypeConfiguration.
        /// </summary>
        private AssetTypeConfigElement _typeConfigElement;
        /// <summary>
        /// List object built by AssetTypeList from the node's list id. It is dropped on a COMPTYPE
        /// change and by RepairAssetTypeNameInConfiguration.
        /// </summary>
        private IAssetList _assetList;
        /// <summary>
        /// Records whether the cached node is the shared empty placeholder and not a real node for
        /// this type.
        /// </summary>
        private bool _isEmpty;
        /// <summary>
        /// Static cache shared by all instances and threads. It is keyed by the colon-joined
        /// work-order path plus the permission type, and holds the access item name found for that
        /// key. Every read and write of it takes a lock on the dictionary itself.
        /// </summary>
        private static Dictionary<string, string> _workOrderAccessPaths = new Dictionary<string, string>();
        /// <summary>
        /// Result of HasAccess() with no arguments: null until the first call, then fixed for the
        /// life of this instance.
        /// </summary>
        private bool? _hasAccess = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves _config null, so the Configuration getter loads the shared configuration on first
        /// use.
        /// </summary>
        public AssetType()
        {
        }

        /// <summary>
        /// A null argument is ignored, which leaves the lazy load in Configuration to fetch the
        /// shared configuration later.
        /// </summary>
        public AssetType(AssetManagementConfig configuration)
            :this()
        {
            if (configuration != null)
            {
                _config = configuration;
            }
        }

        /// <summary>
        /// Serialization constructor. Only the base state is restored here, so the configuration,
        /// node and list caches start empty and are resolved again on first access.
        /// </summary>
        public AssetType(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
		}

        #endregion Constructors

        #region Overrides

        /// <summary>
        /// When COMPTYPE changes outside Add, the cached node and asset list are dropped so that
        /// the next read looks them up again. During Add they are kept, so the node already filled
        /// by SetClassBasedProperties is not lost.
        /// </summary>
        public override void OnPropertyChanged(object source, string propertyName, object newValue)
        {
            if (propertyName == "COMPTYPE" && !_AddingAssetType)
            {
                _typeConfigElement = null;
                _assetList = null;
            }
            base.OnPropertyChanged(source, propertyName, newValue);
        }

        #endregion Overrides

        #region Properties

        /// <summary>
        /// Loads the shared configuration lazily. The private setter, reached through
        /// SetConfiguration, refuses to replace a configuration that is already writable, because
        /// its unsaved edits would be lost. It also clears the cached node whenever the reference
        /// actually changes.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public AssetManagementConfig Configuration
        {
            get
            {
                if (_config == null)
                {
                    _config = CreateAssetConfiguration();
                }
                return _config;
            }
            private set
            {
                if (!Object.ReferenceEquals(_config, value))
                {
                    if (_config != null && _config.IsWritable)
                    {
                        // Reached only when a different object is assigned over a writable one.
                        // Assigning the same reference skips the whole block.
                        throw new ApplicationException("This configuration has been modified.  You will lose data if you replace");
                    }
                    _config = value;
                    _typeConfigElement = null;
                }
            }
        }

        /// <summary>
        /// Fetches the AssetManagement section from the server's configuration context. The "as"
        /// cast yields null for a missing section or one of another type, and both cases throw here
        /// instead of returning null.
        /// </summary>
        public static AssetManagementConfig CreateAssetConfiguration()
        {
            AssetManagementConfig config = ServerApplication.ConfigContext.GetConfig("AssetManagement") as AssetManagementConfig;
            if (config == null)
            {
                throw new ApplicationException("Unable to load the AssetManagement configuration");
            }

            return config;
        }

        /// <summary>
        /// Swaps in a writable clone the first time an edit is needed; later calls find IsWritable
        /// true and return the same clone. The cached node is dropped because it belongs to the
        /// read-only original, so the next AssetTypeConfiguration read finds this type's node
        /// inside the clone. Every configuration-backed setter and mutator calls this before
        /// changing anything.
        /// </summary>
        private AssetManagementConfig MakeConfigurationWritable()
        {
            AssetManagementConfig originalConfig = Configuration;
            if (!originalConfig.IsWritable)
            {
                _config = originalConfig.CreateWritableClone();
                _typeConfigElement = null;
            }
            return _config;
        }

        /// <summary>
        /// Resolves the node for the current type id. A null or empty record on a read-only
        /// configuration gets the shared empty placeholder. Otherwise the node is looked up by id.
        /// If none is found, a fatal log entry is written and a new node is created under the
        /// default family in a writable clone, with the agency license.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public AssetTypeConfigElement AssetTypeConfiguration
        {
            get
            {
                if (_typeConfigElement == null)
                {
                    // The placeholder is used only on read-only configurations, so a new type
                    // being edited in a writable clone always gets a real node.
                    if (!Configuration.IsWritable && IsNullRecOrEmpty)
                    {
                        _typeConfigElement = AssetManagementConfigElement.EmptyAssetType;
                        _isEmpty = true;
                    }
                    else
                    {
                        _isEmpty = false;
                        _typeConfigElement = Configuration.Config.GetAssetTypeById(AssetType);
                        if (_typeConfigElement == null)
                        {
                            ServerApplication.LogEntry(ResultSeverity.Fatal, string.Format("Unable to find AssetType configuration for {0}.  Creating a new node.", AssetType));
                            // MakeConfigurationWritable clears _typeConfigElement, but the new
                            // node is assigned after that call returns, so the new node is what
                            // stays cached.
                            _typeConfigElement = MakeConfigurationWritable().Config.CreateNewAssetType(DefaultProductFamilyId, DefaultProductFamilyName, AssetType);
                            _typeConfigElement.License = AssetTypeAgencyLicense;
                        }
                    }
                }
                return _typeConfigElement;
            }
        }

        /// <summary>
        /// This getter and the two below create a missing sub-node on demand, which needs a
        /// writable clone first. Merely reading a moniker, an event name or the children can
        /// therefore move this instance onto a writable configuration.
        /// </summary>
        private AssetTypeChildrenConfigElement ChildrenConfiguration
        {
            get
            {
                if (AssetTypeConfiguration.AssetTypeChildren == null)
                {
                    MakeConfigurationWritable();
                    // AssetTypeConfiguration is resolved again here against the clone, so the new
                    // children node is created in the writable copy and not in the original.
                    AssetTypeConfiguration.CreateAssetTypeChildrenNode();
                }
                return AssetTypeConfiguration.AssetTypeChildren;
            }
        }

        /// <summary>
        /// Backs every moniker property; a missing monikers node is created in a writable clone, as
        /// for the children node.
        /// </summary>
        private AssetTypeMonikersConfigElement AssetTypeMonikersConfiguration
        {
            get
            {
                if (AssetTypeConfiguration.AssetTypeMonikers == null)
                {
                    MakeConfigurationWritable();
                    AssetTypeConfiguration.CreateAssetTypeMonikersNode();
                }
                return AssetTypeConfiguration.AssetTypeMonikers;
            }
        }

        /// <summary>
        /// Backs DetailPageEventName and IndexCalcEventName; a missing events node is created the
        /// same way.
        /// </summary>
        private AssetTypeEventsConfigElement AssetTypeEventsConfiguration
        {
            get
            {
                if (AssetTypeConfiguration.AssetTypeEvents == null)
                {
                    MakeConfigurationWritable();
                    AssetTypeConfiguration.CreateAssetTypeEventsNode();
                }
                return AssetTypeConfiguration.AssetTypeEvents;
            }
        }

        /// <summary>
        /// For non-system types, the new description is also copied into both display names in the
        /// node, which makes this setter open a writable clone. System types keep their configured
        /// names.
        /// </summary>
        public override String Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
                if (!IsSystemType())
                {
                    this.ShortDisplayName = this.Description;
                    this.FullDisplayName = this.Description;
                }
            }
        }

        /// <summary>
        /// Built once from the node's list id and the current configuration.
        /// CheckChildrenInDatabase writes its id back into the node.
        /// </summary>
        public IAssetList AssetTypeList
        {
            get
            {
                if (_assetList == null)
                {
                    _assetList = new AssetList(AssetTypeConfiguration.AssetTypeListId, Configuration);
                }
                return _assetList;
            }
        }

        public String AssetTypeLicense
        {
            get
            {
                return AssetTypeConfiguration.License;
            }
            set
            {
                MakeConfigurationWritable();
                // Null or empty input stores the agency license, so this setter never leaves the
                // node with an empty license.
                AssetTypeConfiguration.License = String.IsNullOrEmpty(value) ? AssetTypeAgencyLicense : value;
            }
        }

        /// <summary>
        /// Both event names are stored by key in the events sub-node, so reading them can create
        /// that node.
        /// </summary>
        public String DetailPageEventName
        {
            get
            {
                return AssetTypeEventsConfiguration.GetEventValue("DetailPageEvent");
            }
            set
            {
                MakeConfigurationWritable();
                AssetTypeEventsConfiguration.SetEvent("DetailPageEvent", value);
            }
        }

        public String IndexCalcEventName
        {
            get
            {
                return AssetTypeEventsConfiguration.GetEventValue("IndexCalcEvent");
            }
            set
            {
                MakeConfigurationWritable();
                AssetTypeEventsConfiguration.SetEvent("IndexCalcEvent", value);
            }
        }

        /// <summary>
        /// Requires a non-null license name and a purchased server license of that name for the
        /// current user.
        /// </summary>
        public bool HasPurchasedLicenseFamily()
        {
            return (AssetTypeLicense != null && this.UserInfo.HasPurchasedServerLicense(AssetTypeLicense));
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
        public FamilyConfigElement Family
        {
            get
            {
                return AssetTypeConfiguration.Family;
            }
        }

        /// <summary>
        /// Unlike the other moniker getters, this returns String.Empty before any node lookup when
        /// no node has been resolved yet and the record is null or empty. Reading it on a blank
        /// record therefore creates no type or monikers node.
        /// </summary>
        public String AppletMoniker
        {
            get
            {
                if (_typeConfigElement == null && IsNullRecOrEmpty)
                {
                    return String.Empty;
                }
                return AssetTypeMonikersConfiguration.AppletMoniker;
            }
            set
            {
                MakeConfigurationWritable();
                AssetTypeMonikersConfiguration.AppletMoniker = value;
            }
        }

        public String ViewerMoniker
        {
            get
            {
                return AssetTypeMonikersConfiguration.ViewerMoniker;
            }
            set
            {
                MakeConfigurationWritable();
                AssetTypeMonikersConfiguration.ViewerMoniker = value;
            }
        }

        /// <summary>
        /// Access id of the Edit item, either created by CreateNewAssetTypeAccess or found by
        /// RepairMissingConfiguration. UserCanUpdateAsset and HasAccess() check against it.
        /// </summary>
        public Int32 EditAccessId
        {
            get
            {
                return AssetTypeConfiguration.EditAccId;
            }
            set
            {
                MakeConfigurationWritable();
                AssetTypeConfiguration.EditAccId = value;
            }
        }

        public String KeyProperty
        {
            get
            {
                return AssetTypeConfiguration.Key;
            }
            set
            {
                MakeConfigurationWritable();
                AssetTypeConfiguration.Key = value;
            }
        }

        /// <summary>
        /// Feeds the access paths of HasAccess(String), the UserCan* methods and
        /// GetInspectionAccessGroup, and the mismatch check. Changing it changes which permission
        /// groups are looked up.
        /// </summary>
        public String ShortDisplayName
        {
            get
            {
                return AssetTypeConfiguration.ShortDisplayName;
            }
            set
            {
                MakeConfigurationWritable();
                AssetTypeConfiguration.ShortDisplayName = value;
            }
        }

        /// <summary>
        /// Used for DisplayId, for the work-order path when the node has no access path name, and
        /// for the inspection path of non-system types.
        /// </summary>
        public String FullDisplayName
        {
            get
            {
                return AssetTypeConfiguration.FullDisplayName;
            }
            set
            {
                MakeConfigurationWritable();
                AssetTypeConfiguration.FullDisplayName = value;
            }
        }

        public String SearchPagePath
        {
            get
            {
                return AssetTypeConfiguration.SearchPagePath;
            }
            set
            {
                MakeConfigurationWritable();
                AssetTypeConfiguration.SearchPagePath = value;
            }
        }

        public String CreateAssetMoniker
        {
            get
            {
                return AssetTypeMonikersConfiguration.CreateAssetMoniker;
            }
            set
            {
                MakeConfigurationWritable();
                AssetTypeMonikersConfiguration.CreateAssetMoniker = value;
            }
        }

        public String LookupAssetMoniker
        {
            get
            {
                return AssetTypeMonikersConfiguration.LookupAssetMoniker;
            }
            set
            {
                MakeConfigurationWritable();
                AssetTypeMonikersConfiguration.LookupAssetMoniker = value;
            }
        }

        public String InspectionTypeAppletMoniker
        {
            get
            {
                return AssetTypeMonikersConfiguration.InspectionTypeAppletMoniker;
            }
            set
            {
                MakeConfigurationWritable();
                AssetTypeMonikersConfiguration.InspectionTypeAppletMoniker = value;
            }
        }

        /// <summary>
        /// Falls back to a built-in component moniker chosen by class when the node has none. Any
        /// other class returns the stored null or empty value. ExpireAssetType appends "Collection"
        /// to the result, and IsInstallable and DoesSupportUsage instantiate it for system types.
        /// </summary>
        public String ComponentMoniker
        {
            get
            {
                String result = AssetTypeMonikersConfiguration.ComponentMoniker;
                if (String.IsNullOrEmpty(result))
                {
                    switch (Class)
                    {
                        case AssetTypeClass.agencydefined:
                            result = "Welririx.AssetManagement.AgencyDefined.SimpleAgencyAsset";
                            break;
                        case AssetTypeClass.network:
                            result = "Welririx.AssetManagement.AgencyDefined.NetworkAgencyAsset";
                            break;
                        case AssetTypeClass.segment:
                            result = "Welririx.AssetManagement.AgencyDefined.SegmentAgencyAsset";
                            break;
                    }
                }
                return result;
            }
            set
            {
                MakeConfigurationWritable();
                AssetTypeMonikersConfiguration.ComponentMoniker = value;
            }
        }

        public String UnitTypeComponentMoniker
        {
            get
            {
                return AssetTypeMonikersConfiguration.UnitTypeComponentMoniker;
            }
            set
            {
                MakeConfigurationWritable();
                AssetTypeMonikersConfiguration.UnitTypeComponentMoniker = value;
            }
        }

        public String InspectionComponentMoniker
        {
            get
            {
                return AssetTypeMonikersConfiguration.InspectionComponentMoniker;
            }
            set
            {
                MakeConfigurationWritable();
                AssetTypeMonikersConfiguration.InspectionComponentMoniker = value;
            }
        }

        public String InspectionTypeIndexComponentMoniker
        {
            get
            {
                return AssetTypeMonikersConfiguration.InspectionTypeIndexComponentMoniker;
            }
            set
            {
                MakeConfigurationWritable();
                AssetTypeMonikersConfiguration.InspectionTypeIndexComponentMoniker = value;
            }
        }

        public String InspectionTypeComponentMoniker
        {
            get
            {
                return AssetTypeMonikersConfiguration.InspectionTypeComponentMoniker;
            }
            set
            {
                MakeConfigurationWritable();
                AssetTypeMonikersConfiguration.InspectionTypeComponentMoniker = value;
            }
        }

        public String InspectionViewerAppletMoniker
        {
            get
            {
                return AssetTypeMonikersConfiguration.InspectionViewerAppletMoniker;
            }
            set
            {
                MakeConfigurationWritable();
                AssetTypeMonikersConfiguration.InspectionViewerAppletMoniker = value;
            }
        }

        public String InspectionCreateAppletMoniker
        {
            get
            {
                return AssetTypeMonikersConfiguration.InspectionCreateAppletMoniker;
            }
            set
            {
                MakeConfigurationWritable();
                AssetTypeMonikersConfiguration.InspectionCreateAppletMoniker = value;
            }
        }

        public String InspectionLookupAppletMoniker
        {
            get
            {
                return AssetTypeMonikersConfiguration.InspectionLookupAppletMoniker;
            }
            set
            {
                MakeConfigurationWritable();
                AssetTypeMonikersConfiguration.InspectionLookupAppletMoniker = value;
            }
        }

        public String IndexHistoryComponentMoniker
        {
            get
            {
                return AssetTypeMonikersConfiguration.IndexHistoryComponentMoniker;
            }
            set
            {
                MakeConfigurationWritable();
                AssetTypeMonikersConfiguration.IndexHistoryComponentMoniker = value;
            }
        }

        /// <summary>
        /// Lower-cases the full display name and removes spaces; for example, "Fire Hydrant"
        /// becomes "firehydrant". A null FullDisplayName makes ToLower throw.
        /// </summary>
        public String DisplayId
        {
            get
            {
                return this.FullDisplayName.ToLower().Replace(" ", String.Empty);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds a two-segment path for the roadway id and Asset Management/family path/short name
        /// for every other type, then asks the user's access information whether the named
        /// permission exists under that path.
        /// </summary>
        public bool HasAccess(String accessType)
        {
            string[] accessPath;
            if (this.AssetType == 100) // Roadway
            {
                accessPath = new string[] { "Asset Management", "Roadway" };
            }
            else
            {
                accessPath = new string[] { "Asset Management", this.Family.PathName, this.ShortDisplayName };
            }

            return this.UserInfo.HasAccess(accessPath, accessType);
        }

        /// <summary>
        /// Clearing _children first makes the next GetChildren rebuild from the updated node. The
        /// change lives only in the writable clone until a later Save call, from Add, Update,
        /// Delete or a repair method.
        /// </summary>
        public void AddChild(IAssetType type)
        {
            _children = null;
            MakeConfigurationWritable();
            ChildrenConfiguration.AddChild(type.AssetType);
        }

        public void RemoveChild(IAssetType type)
        {
            _children = null;
            MakeConfigurationWritable();
            ChildrenConfiguration.RemoveChild(type.AssetType);
        }

        /// <summary>
        /// Removes this type from the given parent's children through the families collection,
        /// instead of editing this type's own node.
        /// </summary>
        public void RemoveParentFromAssetType(IAssetType parentType)
        {
            MakeConfigurationWritable();
            Configuration.Config.Families.RemoveChildFromParent(parentType.AssetType, this.AssetType);
        }

        /// <summary>
        /// Creates the browser node on first read when it is missing. SetClassBasedProperties
        /// relies on this to add the detail page and the context menu.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
        public NodeConfigElement BrowserNode
        {
            get
            {
                if (AssetTypeConfiguration.BrowserNode == null)
                {
                    MakeConfigurationWritable();
                    AssetTypeConfiguration.CreateBrowserNode();
                }
                return AssetTypeConfiguration.BrowserNode;
            }
        }

        /// <summary>
        /// Goes through the private Configuration setter, so it throws if the current configuration
        /// is a writable clone and the new one is a different object.
        /// </summary>
        public void SetConfiguration(AssetManagementConfig config)
        {
            Configuration = config;
        }

        /// <summary>
        /// Projects the child type ids from the children node into a collection of new asset type
        /// components that have only their type id set. The result is cached until AddChild or
        /// RemoveChild clears it.
        /// </summary>
        public IAssetTypeCollection GetChildren()
        {
            if (_children == null)
            {
                _children = CreateCollectionFromTypes(ChildrenConfiguration.AssetChildren.Select(delegate(AssetTypeChildConfigElement x)
                {
                    return x.ChildTypeId;
                }));
            }

            return _children;
        }

        /// <summary>
        /// Scans every type in every family for a children node that lists this type id, and
        /// collects those parents' type ids. Distinct keeps each parent once even if it lists this
        /// child twice; for example, parent 205 with two entries for child 310 yields one component
        /// for 205.
        /// </summary>
        public IAssetTypeCollection GetParents()
        {
            if (_parents == null)
            {
                IEnumerable<AssetTypeConfigElement> parents =
                    (from family in Configuration.Config.Families.Families
                     from type in family.Types
                     where type.AssetTypeChildren != null
                     from child in type.AssetTypeChildren.AssetChildren
                     where child.ChildTypeId == this.AssetType
                     select type);

                _parents = this.CreateCollectionFromTypes( parents.Select(delegate(AssetTypeConfigElement x)
                {
                    return x.TypeId;
                }).Distinct());
            }

            return _parents;
        }

        /// <summary>
        /// Each id becomes a fresh component with only AssetType assigned; no load call is made
        /// here.
        /// </summary>
        private IAssetTypeCollection CreateCollectionFromTypes(IEnumerable<int> typeIds)
        {
            IAssetTypeCollection childColl = (IAssetTypeCollection)ServerApplication.NewComponent<IAssetTypeCollection>();

            foreach (int childTypeId in typeIds)
            {
                IAssetType childAssetType = (IAssetType)ServerApplication.NewComponent<IAssetType>();
                childAssetType.AssetType = childTypeId;
                childColl.Add(childAssetType);
            }
            return childColl;
        }

        /// <summary>
        /// Update and Delete refuse with ComponentCannotBeModifiedCode when this returns false.
        /// </summary>
        public bool CanModify()
        {
            return !IsSystemType();
        }

        /// <summary>
        /// Checks the Edit access id once and keeps the answer in _hasAccess for the rest of this
        /// instance's life.
        /// </summary>
        public bool HasAccess()
        {
            if (!_hasAccess.HasValue)
            {
                _hasAccess = this.UserInfo.HasAccess(this.EditAccessId);
            }

            return _hasAccess.Value;
        }

        /// <summary>
        /// A null record counts as a system type without consulting the configuration. Otherwise
        /// the node's Source must equal the system source value.
        /// </summary>
        public virtual bool IsSystemType()
        {
            return IsNullRec || AssetTypeConfiguration.Source == (short)AssetManagementConfigElement.SourceType.system;
        }

        /// <summary>
        /// Creates the EndPoint List for a Network Agency Defined Asset
        /// </summary>
        public void CreateEndPointList()
        {
            // The id uses the current description, so a later rename has to go through
            // UpdateAssetTypeListName to stay in step. SetClassBasedProperties calls this for
            // network types.
            AssetTypeList.ListId = AssetTypeEndPointListId + "_" + this.Description;
            AssetTypeList.ListType = AssetListType.endpoints;
        }

        /// <summary>
        /// Adds list of asset types as end points to the Network Agency Defined Asset
        /// </summary>
        public void AddToNetworkEndPointList(IAssetTypeCollection assetTypeEndPoints)
        {
            // Opens a second list object on the same id and configuration to add each type. When
            // this type has no list id nothing happens, so an end-point list must already be set
            // up.
            MakeConfigurationWritable();
            String networkEndPointListId = AssetTypeList.ListId;
            if (!String.IsNullOrEmpty(networkEndPointListId))
            {
                AssetList endPointList = new AssetList(networkEndPointListId, Configuration);
                foreach (IAssetType netAssetType in assetTypeEndPoints)
                {
                    endPointList.AddTypeToList(netAssetType);
                }
            }
        }

        /// <summary>
        /// Single-type form of the method above, with the same empty-id behaviour.
        /// </summary>
        public void AddToNetworkEndPointList(IAssetType endPoint)
        {
            MakeConfigurationWritable();
            String networkEndPointListId = AssetTypeList.ListId;
            if (!String.IsNullOrEmpty(networkEndPointListId))
            {
                AssetList endPointList = new AssetList(networkEndPointListId, Configuration);
                endPointList.AddTypeToList(endPoint);
            }
        }

        public void RemoveFromNetworkEndPointList(IAssetType endPoint)
        {
            MakeConfigurationWritable();
            String networkEndPointListId = AssetTypeList.ListId;
            if (!String.IsNullOrEmpty(networkEndPointListId))
            {
                AssetList endPointList = new AssetList(networkEndPointListId, Configuration);
                endPointList.RemoveTypeFromList(endPoint);
            }
        }

        /// <summary>
        /// Removes the list named by the node's list id from the configuration. Delete and
        /// RepairAssetTypeNameInConfiguration call it before the node itself is removed.
        /// </summary>
        public void RemoveEndPointList()
        {
            MakeConfigurationWritable();
            AssetList assetList = new AssetList(this.Configuration);
            assetList.RemoveList(AssetTypeConfiguration.AssetTypeListId);
        }

        /// <summary>
        /// Works from the other side: removes this type from the given network type's end-point
        /// list, opening a writable clone only when that list id is present. The list is opened
        /// against this instance's configuration, not the network type's.
        /// </summary>
        public void RemoveFromEndPointList(IAssetType networkAssetType)
        {

            String netEndPointListId = networkAssetType.AssetTypeConfiguration.AssetTypeListId;
            if (!String.IsNullOrEmpty(netEndPointListId))
            {
                MakeConfigurationWritable();
                AssetList netEndPointList = new AssetList(netEndPointListId, Configuration);
                netEndPointList.RemoveTypeFromList(this);
            }
        }

        /// <summary>
        /// Applies to network types only. It loads the stored row for the same id. If the stored
        /// description differs from the current one, ignoring case, and a list id exists, it
        /// renames both the list and the node's list id to "EndPointList_" plus the new
        /// description. For example, renaming "Main A" to "Main B" turns "EndPointList_Main A" into
        /// "EndPointList_Main B".
        /// </summary>
        private Result UpdateAssetTypeListName()
        {
            Result RC = Result.Success;

            if (this.Class == AssetTypeClass.network)
            {
                IAssetType dbAssetType = (IAssetType)ServerApplication.NewComponent<IAssetType>();
                dbAssetType.AssetType = this.AssetType;
                RC += dbAssetType.LoadByKey();
                if (RC.IsSuccess && !RC.IsNoDataFound &&
                    !dbAssetType.Description.ToUpper().Equals(this.Description.ToUpper()) &&
                    this.AssetTypeConfiguration.AssetTypeListId.Length > 0)
                {
                    string newEndpointListId = "EndPointList_" + this.Description;
                    this.AssetTypeList.ListConfiguration.Id = newEndpointListId;
                    this.AssetTypeConfiguration.AssetTypeListId = newEndpointListId;
                }
            }

            return RC;
        }

        /// <summary>
        /// Builds the access tree for a new configured type. Under the configured-asset parent it
        /// creates a group named after the description with Create, Delete, Edit and View items, an
        /// Inspections/Setup subtree with Add, Delete, Update and View, and a management group with
        /// Exchange, Install and Uninstall. The Edit item's id is written into the node, so the
        /// configuration has to be saved afterwards.
        /// </summary>
        private Result CreateNewAssetTypeAccess()
        {
            Result RC = Result.Success;

            // Add access rights under parent "Asset Management/Configured Assets"
            String newAssetTypeName = this.Description;
            Int32 newAssetGroupKey = 0;
            Int32 newAssetGrpKeyM = 0;
            Int32 newAssetGrpKeyI = 0;
            Int32 newAssetGrpKeySetup = 0;
            Int32 newAssetGrpKeyManagement = 0;

            CreateAccessGroup(ConfiguredAsset_AccessGroupId, newAssetTypeName, out newAssetGroupKey);
            CreateAccessID(newAssetGroupKey, "Create");
            CreateAccessID(newAssetGroupKey, "Delete");
            AssetTypeConfiguration.EditAccId = CreateAccessID(newAssetGroupKey, "Edit");
            CreateAccessID(newAssetGroupKey, "View");
            CreateAccessGroup(newAssetGroupKey, "Inspections", out newAssetGrpKeyI);
            CreateAccessGroup(newAssetGrpKeyI, "Setup", out newAssetGrpKeySetup);
            CreateAccessID(newAssetGrpKeySetup, "Add");
            CreateAccessID(newAssetGrpKeySetup, "Delete");
            CreateAccessID(newAssetGrpKeySetup, "Update");
            CreateAccessID(newAssetGrpKeySetup, "View");
            CreateAccessGroup(newAssetGroupKey, ManagementTypeAccessGroupName, out newAssetGrpKeyM);
            CreateAccessID(newAssetGrpKeyM, "Exchange");
            CreateAccessID(newAssetGrpKeyM, "Install");
            CreateAccessID(newAssetGrpKeyM, "Uninstall");
            // The management group is shown only for installable types. For a configured type this
            // depends on whether an Install attribute is already stored.
            RC += EnableAssetTypeAccess(newAssetGrpKeyM, IsInstallable());

            // Set appropriate access rights under parent "Work Management/Work Order/Configured Assets"
            Result suppressNoDataFoundResult = Result.Success;
            string[] workOrderPath = new string[] { "Work Management", "Work Order", DefaultProductFamilyName, newAssetTypeName };
            // The lookup writes into its own result, so a missing group does not mark RC as
            // failed. A key of 0 together with the does-not-exist code is the signal to create the
            // work-order group and its Add, Update and View items.
            Int32 workOrderAssetTypeGroupKey = this.UserInfo.GetGroupId(workOrderPath, ref suppressNoDataFoundResult);
            if (workOrderAssetTypeGroupKey == 0 && suppressNoDataFoundResult.Code == AccessGroupDoesNotExistCode)
            {
                CreateAccessGroup(WorkManagement_ConfiguredAsset_AccessGroupId, newAssetTypeName, out newAssetGrpKeyManagement);
                CreateAccessID(newAssetGrpKeyManagement, "Add");
                CreateAccessID(newAssetGrpKeyManagement, "Update");
                CreateAccessID(newAssetGrpKeyManagement, "View");
            }

            return RC;
        }

        /// <summary>
        /// Adds a non-group access item under the given group and returns the id it carries after
        /// Add.
        /// </summary>
        private Int32 CreateAccessID(Int32 ParentAccessGroup, String AccessName)
        {
            Int32 AccessID;

            IAccessItem newAccessItem = (IAccessItem)ServerApplication.NewComponent<IAccessItem>();
            newAccessItem.AccessGroup.AccessGroupKey = ParentAccessGroup;
            newAccessItem.AccessName = AccessName;
            newAccessItem.GroupPermission = false;
            newAccessItem.Add();
            AccessID = newAccessItem.AccessId;

            return AccessID;
        }

        /// <summary>
        /// Adds a visible group under the parent and reports its key through the out parameter. On
        /// failure, or when no data comes back, the out key stays 0.
        /// </summary>
        private Result CreateAccessGroup(Int32 ParentAccessGroup, String AccessName, out Int32 NewAccessGroup)
        {
            Result RC = Result.Success;
            Int32 parentGroup;
            NewAccessGroup = 0;

            IAccessGroup newAccessGroup = (IAccessGroup)ServerApplication.NewComponent<IAccessGroup>();
            newAccessGroup.AccessGroupName = AccessName;
            newAccessGroup.AccessGroupParent.AccessGroupKey = ParentAccessGroup;
            newAccessGroup.Display = true;
            RC += newAccessGroup.addAccessGrp(out parentGroup);

            if (RC.IsSuccess && !RC.IsNoDataFound)
            {
                NewAccessGroup = newAccessGroup.AccessGroupKey;
            }

            return RC;
        }

        /// <summary>
        /// The path is Asset Management / Configured Assets / description / management group name.
        /// For example, description "Pump" gives ".../Pump/Pump Management" for a type code not
        /// listed in ManagementTypeAccessGroupName.
        /// </summary>
        private Result EnableAssetTypeEquipmentAccess(bool enable)
        {
            IList<string> accessGroupPath = new List<string>();
            accessGroupPath.Add("Asset Management");
            accessGroupPath.Add(DefaultProductFamilyName);
            accessGroupPath.Add(this.Description);
            accessGroupPath.Add(ManagementTypeAccessGroupName);

            return EnableAssetTypeAccess(accessGroupPath, enable);
        }

        /// <summary>
        /// Resolves the path to a key and toggles that group's display flag. A failed lookup is
        /// carried in result, and the returned key is still passed on.
        /// </summary>
        private Result EnableAssetTypeAccess(IList<String> accessGroupPath, Boolean enable)
        {
            Result result = Result.Success;
            Int32 accessGroupKey = this.UserInfo.GetGroupId(accessGroupPath, ref result);

            result += EnableAssetTypeAccess(accessGroupKey, enable);

            return result;
        }

        /// <summary>
        /// Loads the group by key and, only if it is found, sets Display and saves it. A missing
        /// group changes nothing.
        /// </summary>
        private Result EnableAssetTypeAccess(Int32 accessGroupKey, bool enable)
        {
            Result RC = Result.Success;

            IAccessGroup accessGroup = (IAccessGroup)ServerApplication.NewComponent<IAccessGroup>();
            accessGroup.AccessGroupKey = accessGroupKey;
            RC += accessGroup.LoadByKey();
            if (RC.IsSuccess && !RC.IsNoDataFound)
            {
                accessGroup.Display = enable;
                RC += accessGroup.UpdateAccessGroup();
            }

            return RC;
        }

        /// <summary>
        /// Loads groups named after the description whose parent is one of the two configured-asset
        /// parents. It deletes them only when exactly two are found, matching the asset-management
        /// and work-order groups made by CreateNewAssetTypeAccess. With one or three matches
        /// nothing is deleted.
        /// </summary>
        private Result RemoveAssetTypeAccess()
        {
            Result RC = Result.Success;

            DBOperativeCollection loadCriteria = new DBOperativeCollection();
            DBOperativeCollection grp2Criteria = new DBOperativeCollection();
            string database = "Core.AccessControl";
            string field = "AccessGroup.AccessGroupName";
            loadCriteria.Add(new IDOperativeByCommonID(database, field, ComparisonOperator.Equal, this.Description));
            field = "AccessGroup.AccessGroupParent.AccessGroupKey";
            grp2Criteria.Add(new IDOperativeByCommonID(database, field, ComparisonOperator.Equal, ConfiguredAsset_AccessGroupId));
            grp2Criteria.Add(new IDOperativeByCommonID(database, field, ComparisonOperator.Equal, WorkManagement_ConfiguredAsset_AccessGroupId));
            // The two parent tests are joined with OR inside the nest, and the nest is joined to
            // the name test with AND.
            loadCriteria.Add(new IDOpNestCollection(grp2Criteria, Concatinator.Or, Concatinator.And));

            IAccessGroupCollection groups = (IAccessGroupCollection)
                ServerApplication.NewComponent("Welririx.Core.AccessControl.AccessGroupCollection", this.UserInfo);
            RC += groups.Load(loadCriteria);
            if (RC.IsSuccess && !RC.IsNoDataFound && groups.Count == 2)
            {
                foreach (IAccessGroup group in groups)
                {
                    RC += group.Delete();
                }
            }

            return RC;
        }

        /// <summary>
        /// Compares the stored description with the current one, ignoring case. On a change, it
        /// renames the asset-management group and its management child, then the work-order group,
        /// inside its own transaction. The groups are found by the old stored description because
        /// they still carry it; for example, "Pump" renamed to "Lift Pump" turns .../Configured
        /// Assets/Pump into .../Lift Pump.
        /// </summary>
        private Result UpdateAssetTypeAccessName()
        {
            Result RC = Result.Success;
            IAssetType dbAssetType = (IAssetType)ServerApplication.NewComponent<IAssetType>();

            dbAssetType.AssetType = this.AssetType;
            RC += dbAssetType.LoadByKey();
            if (RC.IsSuccess && !RC.IsNoDataFound &&
                !dbAssetType.Description.ToUpper().Equals(this.Description.ToUpper()))
            {
                RC += BeginTransaction("UpdateAssetTypeAccessName");
                if (RC.IsSuccess)
                {
                    IList<String> accessGroupPath = new List<string>();
                    accessGroupPath.Add("Asset Management");
                    accessGroupPath.Add(DefaultProductFamilyName);
                    accessGroupPath.Add(dbAssetType.Description);
                    RC += UpdateAccessPermissionName(accessGroupPath, dbAssetType.ManagementTypeAccessGroupName, true);
                    accessGroupPath.Clear();
                    accessGroupPath.Add("Work Management");
                    accessGroupPath.Add("Work Order");
                    accessGroupPath.Add(DefaultProductFamilyName);
                    accessGroupPath.Add(dbAssetType.Description);
                    // Work-order groups have no management child, so an empty old name and false
                    // are passed.
                    RC += UpdateAccessPermissionName(accessGroupPath, "", false);

                    if (RC.IsSuccess)
                    {
                        RC += CommitTransaction("UpdateAssetTypeAccessName");
                    }
                    else
                    {
                        RC += RollBackTransaction("UpdateAssetTypeAccessName");
                    }
                }
            }

            return RC;
        }

        /// <summary>
        /// Renames the group at the path to the current description. When asked, it then renames
        /// that group's management child from the old name to the current
        /// ManagementTypeAccessGroupName. A missing top group is tolerated through the separate
        /// lookup result.
        /// </summary>
        private Result UpdateAccessPermissionName(IList<String> accessGroupPath, String oldManagementName, Boolean HasManagementGroup)
        {
            Result RC = Result.Success;
            Result suppressEntryServerResult = Result.Success;
            Int32 accessGroupKey = this.UserInfo.GetGroupId(accessGroupPath, ref suppressEntryServerResult);
            IAccessGroup accessGroup = (IAccessGroup)ServerApplication.NewComponent<IAccessGroup>();

            if (suppressEntryServerResult.IsSuccess)
            {
                accessGroup.AccessGroupKey = accessGroupKey;
                RC = accessGroup.LoadByKey();
                if (RC.IsSuccess && !RC.IsNoDataFound)
                {
                    accessGroup.AccessGroupName = this.Description;
                    RC = accessGroup.UpdateAccessGroup();
                }
            }

            if (RC.IsSuccess && HasManagementGroup)
            {
                if (suppressEntryServerResult.IsSuccess) accessGroupPath[accessGroupPath.Count - 1] = this.Description; // the parent group was renamed just above
                // The path now ends with the renamed parent, so the child is looked up as, for
                // example, [Asset Management, Configured Assets, Lift Pump, Pump Management].
                accessGroupPath.Add(oldManagementName);
                // Unlike the first lookup, this one writes into RC, which is why a does-not-exist
                // code is reset to success below.
                accessGroupKey = this.UserInfo.GetGroupId(accessGroupPath, ref RC);
                if (RC.IsSuccess)
                {
                    accessGroup.AccessGroupKey = accessGroupKey;
                    RC = accessGroup.LoadByKey();
                    if (RC.IsSuccess && !RC.IsNoDataFound)
                    {
                        accessGroup.AccessGroupName = this.ManagementTypeAccessGroupName;
                        RC = accessGroup.UpdateAccessGroup();
                    }
                }
                else if (RC.Code == AccessGroupDoesNotExistCode)
                {
                    RC = Result.Success;
                }
            }

            return RC;
        }

        /// <summary>
        /// An empty path from GetWorkOrderAccessPath yields false without asking the access layer.
        /// </summary>
        public bool HasWorkOrderAccess(AssetTypeAccessType accessType) 
        {
            bool result = false;
            List<string> workOrderAccessPath = GetWorkOrderAccessPath(accessType);
            if (workOrderAccessPath.Count > 0)
            {
                result = this.UserInfo.HasAccess(workOrderAccessPath);
            }
            return result;
        }

        /// <summary>
        /// Builds Work Management/Work Order/family path/type name and appends the real access item
        /// name for the requested permission. The type name comes from the node's access path name,
        /// falling back to the full display name, and the roadway type skips that segment. An empty
        /// name clears the path. The item name comes from the static cache or from a lookup by
        /// group key.
        /// </summary>
        public List<string> GetWorkOrderAccessPath(AssetTypeAccessType accessType)
        {
            Result RC = Result.Success;
            List<string> accessPath = new List<string>();
            accessPath.Add("Work Management");
            accessPath.Add("Work Order");
            accessPath.Add(this.Family.PathName);
            string shortDisplayName = this.AssetTypeConfiguration.AccessPathName;
            if (String.IsNullOrEmpty(shortDisplayName))
            {
                shortDisplayName = this.FullDisplayName;
            }
            if (!String.IsNullOrEmpty(shortDisplayName))
            {
                if (this.AssetType != (int)AssetTypeCode.ROADWAY)
                {
                    accessPath.Add(shortDisplayName);
                }
                string permissionType = "";
                // Access types other than the four listed leave permissionType empty.
                switch (accessType)
                {
                    case AssetTypeAccessType.Create:
                        permissionType = "Add";
                        break;
                    case AssetTypeAccessType.Modify:
                        permissionType = "Update";
                        break;
                    case AssetTypeAccessType.Lookup: // looking work orders up takes the View permission
                    case AssetTypeAccessType.View:
                        permissionType = "View";
                        break;
                }
                int accessGroupKey = this.UserInfo.GetGroupId(accessPath, ref RC);
                // If the group lookup fails or returns key 0, the path is returned without a
                // permission segment.
                if (RC.IsSuccess && accessGroupKey > 0)
                {
                    string accessCacheID = GetAccessCacheID(accessPath, permissionType);
                    // The read is made under the same lock as the write in
                    // AddWorkOrderAccessPathToCache.
                    string accessName;
                    bool cached;
                    lock (_workOrderAccessPaths)
                    {
                        cached = _workOrderAccessPaths.TryGetValue(accessCacheID, out accessName);
                    }
                    if (cached)
                    {
                        accessPath.Add(accessName);
                    }
                    else
                    {
                        // On a cache miss this call both fills the cache and appends the item name
                        // to accessPath, or it clears the path.
                        RC = AddWorkOrderAccessPathToCache(accessPath, permissionType, accessGroupKey);
                    }
                }
            }
            else
            {
                accessPath.Clear();
            }
            return accessPath;
        }

        /// <summary>
        /// Joins the path segments and the permission with colons; for example, [Work Management,
        /// Work Order, Configured Assets, Pump] with "Add" gives "Work Management:Work
        /// Order:Configured Assets:Pump:Add".
        /// </summary>
        private string GetAccessCacheID(List<string> accessPath, string permissionType)
        {
            return string.Join(":", accessPath.ToArray()) + ":" + permissionType;
        }

        /// <summary>
        /// Queries access items under the group whose group-permission flag is 'N' and whose name
        /// matches the permission type with LIKE. Exactly one match is cached and appended to the
        /// path. Zero matches, several matches or a failed load clear the path.
        /// </summary>
        private Result AddWorkOrderAccessPathToCache(List<string> accessPath, string permissionType, int accessGroupKey)
        {
            Result RC = Result.Success;
            DBOperativeCollection filter = new DBOperativeCollection();

            string database = "Core.AccessControl";
            string field = "AccessItem.AccessGroup";

            filter.Add(new IDOperativeByCommonID(database, field, ComparisonOperator.Equal, accessGroupKey));
            field = "AccessItem.GroupPermission";
            filter.Add(new IDOperativeByCommonID(database, field, ComparisonOperator.Equal, 'N'));
            field = "AccessItem.AccessName";
            filter.Add(new IDOperativeByCommonID(database, field, ComparisonOperator.Like, permissionType));

            IAccessItemCollection accessItemList = (IAccessItemCollection)ServerApplication.NewComponent<IAccessItemCollection>();
            RC = accessItemList.Load(filter);
            if (RC.IsSuccess && !RC.IsNoDataFound)
            {
                if (accessItemList.Count == 1)
                {
                    string accessName = ((IAccessItem)accessItemList[0]).AccessName;
                    lock (_workOrderAccessPaths)
                    {
                        string accessCacheID = GetAccessCacheID(accessPath, permissionType);
                        // Another thread may have cached the same key between the locked read in
                        // GetWorkOrderAccessPath and this point, so the key is checked before Add,
                        // which would throw on a duplicate.
                        if (!_workOrderAccessPaths.ContainsKey(accessCacheID))
                        {
                            _workOrderAccessPaths.Add(accessCacheID, accessName);
                        }
                    }
                    accessPath.Add(accessName);
                }
                else
                {
                    accessPath.Clear();
                }
            }
            else
            {
                accessPath.Clear();
            }
            return RC;
        }

        /// <summary>
        /// Looks up the Inspections group under Asset Management/family/short name, omitting the
        /// short name for roadway. When ShortDisplayName is empty, the key stays 0 and RC stays
        /// success.
        /// </summary>
        public Result GetInspectionAccessGroup(out Int32 accessGroupKey)
        {
            Result RC = Result.Success;
            accessGroupKey = 0;

            List<string> accessPath = new List<string>();
            accessPath.Add("Asset Management");
            accessPath.Add(this.Family.PathName);
            if (!String.IsNullOrEmpty(this.ShortDisplayName))
            {
                if (this.AssetType != (int)AssetTypeCode.ROADWAY)
                {
                    accessPath.Add(this.ShortDisplayName);
                }
                accessPath.Add("Inspections");
                accessGroupKey = this.UserInfo.GetGroupId(accessPath, ref RC);
            }

            return RC;
        }

        /// <summary>
        /// Returns a slash-separated path ending in "/Inspections/". Non-system types always use
        /// the configured-asset family name and the full display name. System types use the family
        /// path name, then nothing for roadway or the short display name for others. If the needed
        /// name is empty the result stops after the family, e.g. "Asset Management/Configured
        /// Assets".
        /// </summary>
        public string GetInspectionAccessPath()
        {
            string accessPath = "Asset Management/";
            if (!IsSystemType())
            {
                accessPath += DefaultProductFamilyName;
                if (!String.IsNullOrEmpty(this.FullDisplayName))
                {
                    accessPath = accessPath + "/" + this.FullDisplayName + "/Inspections/";
                }
            }
            else
            {
                accessPath += Family.PathName;
                if (this.AssetType == (int)AssetTypeCode.ROADWAY)
                {
                    accessPath += "/Inspections/";
                }
                else if (!string.IsNullOrEmpty(this.ShortDisplayName))
                {
                    accessPath = accessPath + "/" + this.ShortDisplayName + "/Inspections/";
                }
            }
            return accessPath;
        }

        /// <summary>
        /// The default is the description plus " Management", so "Pump" gives "Pump Management".
        /// The listed type codes share fixed names instead. CreateNewAssetTypeAccess,
        /// EnableAssetTypeEquipmentAccess and the rename code all use this as the management
        /// group's name.
        /// </summary>
        public String ManagementTypeAccessGroupName
        {
            get
            {
                String ManagementTypeAccessGroupName = this.Description + " Management";
                switch (this.AssetType)
                {
                    case (int)AssetTypeCode.VEHICLE:
                        ManagementTypeAccessGroupName = "Vehicle Management";
                        break;

                    case (int)AssetTypeCode.PLANT:
                    case (int)AssetTypeCode.FLEET_EQUIPMENT:
                        ManagementTypeAccessGroupName = "Equipment Management";
                        break;

                    case (int)AssetTypeCode.SEWER_METER:
                    case (int)AssetTypeCode.WATER_METER:
                    case (int)AssetTypeCode.STORM_METER:
                    case 114:
                    case 115:
                    case 116:
                    case 117:
                    case 118:
                    case 119:
                        ManagementTypeAccessGroupName = "Meter Management";
                        break;

                    case (int)AssetTypeCode.RAIL_TRACK_SIGNAL:
                        ManagementTypeAccessGroupName = "Signal Management";
                        break;
                }
                return ManagementTypeAccessGroupName;
            }
        }

        /// <summary>
        /// Loads the attribute for this code and class, then adds a child carrying its key through
        /// Attributes.NewChild, instead of calling Add on a new link component as
        /// AddAssetTypeAttribute does.
        /// </summary>
        public Result AddAttribute(IAttributeType attributeType)
        {
            Result RC = Result.Success;

            IAttribute attribute = (IAttribute)ServerApplication.NewComponent<IAttribute>();
            attribute.AttributeType.Code = attributeType.Code;
            attribute.AssetTypeClass = this.Class;
            RC += attribute.Load();
            if (RC.IsSuccess && !RC.IsNoDataFound)
            {
                IAssetTypeAttribute typeAttribute = this.Attributes.NewChild() as IAssetTypeAttribute;
                typeAttribute.Attribute.AttributeKey = attribute.AttributeKey;
            }

            return RC;
        }

        /// <summary>
        /// Deletes the link identified by attribute key and type id. Removing the Install
        /// attribute, compared case-insensitively, hides the management access group and rebuilds
        /// the equipment menu.
        /// </summary>
        public Result RemoveAssetTypeAttribute(IAttributeType attributeType)
        {
            Result RC = Result.Success;

            IAttribute attribute = (IAttribute)ServerApplication.NewComponent<IAttribute>();
            attribute.AttributeType.Code = attributeType.Code;
            attribute.AssetTypeClass = this.Class;
            RC += attribute.Load();
            if (RC.IsSuccess && !RC.IsNoDataFound)
            {
                IAssetTypeAttribute assetTypeAttribute = (IAssetTypeAttribute)ServerApplication.
                    NewComponent<IAssetTypeAttribute>();
                assetTypeAttribute.Attribute.AttributeKey = attribute.AttributeKey;
                assetTypeAttribute.AssetType.AssetType = this.AssetType;
                RC += assetTypeAttribute.Delete();

                if (RC.IsSuccess && assetTypeAttribute.Attribute.AttributeType.Code.ToUpper().Equals(
                    "Install".ToUpper()))
                {
                    RC += EnableAssetTypeEquipmentAccess(false);
                    AssetMenuConfigService.RebuildAssetTypeEquipmentMenu(this);
                }
            }

            return RC;
        }

        /// <summary>
        /// Mirror of RemoveAssetTypeAttribute: adds the link row. Adding Install shows the
        /// management access group and rebuilds the equipment menu.
        /// </summary>
        public Result AddAssetTypeAttribute(IAttributeType attributeType)
        {
            Result RC = Result.Success;

            IAttribute attribute = (IAttribute)ServerApplication.NewComponent<IAttribute>();
            attribute.AttributeType.Code = attributeType.Code;
            attribute.AssetTypeClass = this.Class;
            RC += attribute.Load();
            if (RC.IsSuccess && !RC.IsNoDataFound)
            {
                IAssetTypeAttribute assetTypeAttribute = (IAssetTypeAttribute)ServerApplication.
                    NewComponent<IAssetTypeAttribute>();
                assetTypeAttribute.AssetType.AssetType = this.AssetType;
                assetTypeAttribute.Attribute.AttributeKey = attribute.AttributeKey;
                RC += assetTypeAttribute.Add();

                if (RC.IsSuccess && assetTypeAttribute.Attribute.AttributeType.Code.ToUpper().Equals(
                    "Install".ToUpper()))
                {
                    RC += EnableAssetTypeEquipmentAccess(true);
                    AssetMenuConfigService.RebuildAssetTypeEquipmentMenu(this);
                }
            }

            return RC;
        }

        /// <summary>
        /// Each attribute is attempted in order, and a failed one does not stop the rest; their
        /// results accumulate in RC.
        /// </summary>
        public Result AddAttributes(IAttributeTypeCollection attributeTypes)
        {
            Result RC = Result.Success;

            if (RC.IsSuccess)
            {
                foreach (IAttributeType attributeType in attributeTypes)
                {
                    RC += AddAttribute(attributeType);
                }
            }

            return RC;
        }

        /// <summary>
        /// Adds this type to the InventoryStockArea list when any attribute has the StockArea code,
        /// and removes it otherwise, so list membership follows the attribute set. Update passes
        /// true to reload attributes first; Add passes false and uses the attributes in memory.
        /// </summary>
        private Result SetAttributeBasedProperties(Boolean Update)
        {
            Result RC = Result.Success;

            if (Update)
            {
                RC += Attributes.Load();
            }

            bool AddSetAssetTypeToStockAreaList = false;
            foreach (IAssetTypeAttribute attribute in this.Attributes)
            {
                if (attribute.Attribute.AttributeType.Code.ToUpper().Equals("StockArea".ToUpper()))
                {
                    ModifyAssetTypeToStockAreaList(true);
                    AddSetAssetTypeToStockAreaList = true;
                }
            }
            if (!AddSetAssetTypeToStockAreaList)
            {
                ModifyAssetTypeToStockAreaList(false);
            }

            return RC;
        }

        /// <summary>
        /// Opens the list by its fixed id against the current configuration; the change stays there
        /// until a Save call.
        /// </summary>
        private void ModifyAssetTypeToStockAreaList(bool add)
        {
            AssetList stockAreaAssetTypes = new AssetList("InventoryStockArea", Configuration);
            if (add)
            {
                stockAreaAssetTypes.AddTypeToList(this);
            }
            else
            {
                stockAreaAssetTypes.RemoveTypeFromList(this);
            }
        }

        /// <summary>
        /// System types decide by instantiating their component moniker and asking whether it is an
        /// equipment asset. Configured types look for an Install attribute.
        /// </summary>
        public Boolean IsInstallable()
        {
            Boolean Installable = false;

            if (this.IsSystemType())
            {
                IBaseAsset systemAsset = ServerApplication.NewComponent(ComponentMoniker, this.UserInfo) as IBaseAsset;
                if (systemAsset != null && systemAsset.IsEquipmentAsset)
                {
                    Installable = true;
                }
            }
            else
            {
                // Reloading first makes the answer reflect stored attributes rather than ones only
                // added in memory.
                this.Attributes.Load();
                foreach (AssetTypeAttribute attributeType in this.Attributes)
                {
                    if (attributeType.Attribute.AttributeType.Code.ToUpper().Equals("Install".ToUpper()))
                    {
                        Installable = true;
                        break;
                    }
                }
            }

            return Installable;
        }

        /// <summary>
        /// Uses the same system-type test as IsInstallable. For configured types it scans the
        /// attributes already in memory for Usage, without reloading them.
        /// </summary>
        public Boolean DoesSupportUsage()
        {
            Boolean SupportsUsage = false;

            if (this.IsSystemType())
            {
                IBaseAsset systemAsset = ServerApplication.NewComponent(ComponentMoniker, this.UserInfo) as IBaseAsset;
                if (systemAsset != null && systemAsset.IsEquipmentAsset)
                {
                    SupportsUsage = true;
                }
            }
            else
            {
                foreach (AssetTypeAttribute attributeType in this.Attributes)
                {
                    if (attributeType.Attribute.AttributeType.Code.ToUpper().Equals("Usage".ToUpper()))
                    {
                        SupportsUsage = true;
                        break;
                    }
                }
            }

            return SupportsUsage;
        }

        /// <summary>
        /// Fills a node for Add and RepairMissingConfiguration. It adds a browser detail page, sets
        /// the applet, component and event names, the page and the display template by class, and
        /// adds an "Open Asset" context menu. Network types also get an end-point list named from
        /// the description. The setters used here each call MakeConfigurationWritable.
        /// </summary>
        private void SetClassBasedProperties()
        {
            PageConfigElement browserDetailPage = BrowserNode.AddPage();
            browserDetailPage.Moniker = "Welririx.AssetManagement.Asset";
            // Any other class gets only the shared page moniker, display id and menu; its page
            // file name and applet stay unset.
            switch (this.Class)
            {
                case AssetTypeClass.agencydefined:
                    AppletMoniker = "Welririx.AssetManagement.AssetControl_SimpleAssetApplet";
                    ComponentMoniker = "Welririx.AssetManagement.AgencyDefined.SimpleAgencyAsset";
                    IndexCalcEventName = "SimpleAssetIndexCalc";
                    DetailPageEventName = "SimpleAssetDetailPage";
                    AssetTypeConfiguration.BrowserNode.DisplayName = "[ID][AssetType.Description]";
                    browserDetailPage.PageFileName = "AssetBrowserDetail.ascx";
                    browserDetailPage.PageApplet = "Welririx.AssetManagement.AssetBrowserDetailApplet_Single";
                    break;

                case AssetTypeClass.segment:
                    AppletMoniker = "Welririx.AssetManagement.AssetControl_SegmentAssetApplet";
                    ComponentMoniker = "Welririx.AssetManagement.AgencyDefined.SegmentAgencyAsset";
                    IndexCalcEventName = "SegmentAssetIndexCalc";
                    DetailPageEventName = "SegmentAssetDetailPage";
                    AssetTypeConfiguration.BrowserNode.DisplayName = "[ID][ID2][AssetType.Description][ParallelLineNumber]";
                    browserDetailPage.PageFileName = "AssetBrowserDetail_SegmentPar.ascx";
                    browserDetailPage.PageApplet = "Welririx.AssetManagement.AssetBrowserDetailApplet_SegmentPar";
                    break;

                case AssetTypeClass.network:
                    AppletMoniker = "Welririx.AssetManagement.AssetControl_NetworkAssetApplet";
                    ComponentMoniker = "Welririx.AssetManagement.AgencyDefined.NetworkAgencyAsset";
                    IndexCalcEventName = "NetworkAssetIndexCalc";
                    DetailPageEventName = "NetworkAssetDetailPage";
                    AssetTypeConfiguration.BrowserNode.DisplayName =
                        "[UnitIDType.Description][UnitIDAsset.ID][UnitID2Type.Description][UnitID2Asset.ID][ParallelLineNumber][AssetType.Description]";

                    CreateEndPointList();
                    browserDetailPage.PageFileName = "AssetBrowserDetail_MainPar.ascx";
                    browserDetailPage.PageApplet = "Welririx.AssetManagement.AssetBrowserDetailApplet_MainPar";
                    break;
            }

            AssetTypeConfiguration.BrowserNode.DisplayId = "AssetKey";
            MenuConfigElement browserContextMenu = AssetTypeConfiguration.BrowserNode.AddMenu();
            browserContextMenu.MenuName = "Open Asset";
            browserContextMenu.Method = "Open Asset";
            // ViewerMoniker is read, not set, here, so the menu uses whatever viewer moniker the
            // node already holds.
            browserContextMenu.MenuApplet = ViewerMoniker;
        }

        /// <summary>
        /// Always starts with a blank key mapped to a single space as the empty choice, then adds
        /// options for the class. Keys and display values differ only for the segment options.
        /// </summary>
        public Dictionary<String, String> GetAvailableParentTypes()
        {
            Dictionary<String, String> list = new Dictionary<String, String>();
            list.Add("", " ");
            if (this.Class == AssetTypeClass.agencydefined)
            {
                list.Add("Site", "Site");
                list.Add("Intersection", "Intersection");
                list.Add("Complex", "Complex");
                list.Add("ServiceLine", "ServiceLine");
                list.Add("UsageArea", "UsageArea");
            }
            else if (this.Class == AssetTypeClass.network)
            {
                list.Add("MainLine", "MainLine");
            }
            else if (this.Class == AssetTypeClass.segment)
            {
                list.Add("StreetSegment", "Street Segment");
                list.Add("RailSegment", "Rail Segment");
            }
            return list;
        }

        /// <summary>
        /// Case-insensitive match against the attributes in memory. There is no reload, so the
        /// result reflects the last load or in-memory change.
        /// </summary>
        public bool HasAttribute(String attributeType)
        {
            Boolean hasAttribute = false;
            foreach (AssetTypeAttribute attributes in this.Attributes)
            {
                if (attributes.Attribute.AttributeType.Code.ToUpper().Equals(attributeType.ToUpper()))
                {
                    hasAttribute = true;
                    break;
                }
            }
            return hasAttribute;
        }

        /// <summary>
        /// Same path rule as HasAccess(String), with the Create permission fixed.
        /// </summary>
        public bool UserCanCreateAsset()
        {
            string[] accessPath;
            if (this.AssetType == 100) // Roadway
            {
                accessPath = new string[] { "Asset Management", "Roadway" };
            }
            else
            {
                accessPath = new string[] { "Asset Management", this.Family.PathName, this.ShortDisplayName };
            }

            return this.UserInfo.HasAccess(accessPath, "Create");
        }

        /// <summary>
        /// Asks the access layer on every call, unlike HasAccess(), which caches its answer.
        /// </summary>
        public bool UserCanUpdateAsset()
        {
            return this.UserInfo.HasAccess(EditAccessId);
        }

        /// <summary>
        /// Looks for a permission named Inspections inside the type's Inspections group.
        /// </summary>
        public bool UserHasInspectionGroupPermission()
        {
            string[] accessPath;
            if (this.AssetType == 100) // Roadway
            {
                accessPath = new string[] { "Asset Management", "Roadway", "Inspections" };
            }
            else
            {
                accessPath = new string[] { "Asset Management", this.Family.PathName, this.ShortDisplayName, "Inspections" };
            }

            return this.UserInfo.HasAccess(accessPath, "Inspections");
        }

        /// <summary>
        /// The management segment is ShortDisplayName plus " Management" here, not
        /// ManagementTypeAccessGroupName, so the two names match only when the short name equals
        /// Description and the type code has no fixed name in that property.
        /// </summary>
        public bool UserCanInstallAsset()
        {
            string[] accessPath = new string[] { "Asset Management", Family.PathName, this.ShortDisplayName, this.ShortDisplayName + " Management" };

            return this.UserInfo.HasAccess(accessPath, "Install");
        }

        /// <summary>
        /// Same path as UserCanInstallAsset, checking Exchange.
        /// </summary>
        public bool UserCanExchangeAsset()
        {
            string[] accessPath = new string[] { "Asset Management", Family.PathName, this.ShortDisplayName, this.ShortDisplayName + " Management" };

            return this.UserInfo.HasAccess(accessPath, "Exchange");
        }

        /// <summary>
        /// Same path as UserCanInstallAsset, checking Uninstall.
        /// </summary>
        public bool UserCanRemoveAsset()
        {
            string[] accessPath = new string[] { "Asset Management", Family.PathName, this.ShortDisplayName, this.ShortDisplayName + " Management" };

            return this.UserInfo.HasAccess(accessPath, "Uninstall");
        }

        /// <summary>
        /// Maps each listed system type code to its install applet. Unlisted codes get the
        /// simple-asset installer only when the type is configured and of the agency-defined class;
        /// otherwise null is returned.
        /// </summary>
        public String InstallAssetMoniker()
        {
            String InstallAssetMoniker = null;
            switch ((AssetTypeCode)this.AssetType)
            {
                case AssetTypeCode.PLANT:
                    InstallAssetMoniker = "Welririx.AssetManagement.Plant.InstallPlantEquipmentApplet";
                    break;

                case AssetTypeCode.SEWER_METER:
                    InstallAssetMoniker = "Welririx.AssetManagement.Sewer.InstallSewerMeterApplet";
                    break;

                case AssetTypeCode.SEWER_PUMP:
                    InstallAssetMoniker = "Welririx.AssetManagement.Sewer.InstallSewerPumpApplet";
                    break;

                case AssetTypeCode.SEWER_VALVE:
                    InstallAssetMoniker = "Welririx.AssetManagement.Sewer.InstallSewerValveApplet";
                    break;

                case AssetTypeCode.STORM_METER:
                    InstallAssetMoniker = "Welririx.AssetManagement.Storm.InstallStormMeterApplet";
                    break;

                case AssetTypeCode.STORM_PUMP:
                    InstallAssetMoniker = "Welririx.AssetManagement.Storm.InstallStormPumpApplet";
                    break;

                case AssetTypeCode.STORM_VALVE:
                    InstallAssetMoniker = "Welririx.AssetManagement.Storm.InstallStormValveApplet";
                    break;

                case AssetTypeCode.STREET_LIGHT:
                    InstallAssetMoniker = "Welririx.AssetManagement.Street.InstallStreetLightApplet";
                    break;

                case AssetTypeCode.STREET_SIGNAL:
                    InstallAssetMoniker = "Welririx.AssetManagement.Street.InstallStreetSignalApplet";
                    break;

                case AssetTypeCode.VEHICLE:
                    InstallAssetMoniker = "Welririx.AssetManagement.Fleet.InstallVehicleApplet";
                    break;

                case AssetTypeCode.WATER_METER:
                    InstallAssetMoniker = "Welririx.AssetManagement.Water.InstallWaterMeterApplet";
                    break;

                case AssetTypeCode.WATER_PUMP:
                    InstallAssetMoniker = "Welririx.AssetManagement.Water.InstallWaterPumpApplet";
                    break;

                case AssetTypeCode.WATER_VALVE:
                    InstallAssetMoniker = "Welririx.AssetManagement.Water.InstallWaterValveApplet";
                    break;

                case AssetTypeCode.RAIL_TRACK_SIGNAL:
                    InstallAssetMoniker = "Welririx.AssetManagement.Railway.InstallRailSignalApplet";
                    break;

                case AssetTypeCode.RESERVOIR_INSTRUMENT:
                    InstallAssetMoniker = "Welririx.AssetManagement.Reservoir.InstallReservoirInstrumentApplet";
                    break;

                case AssetTypeCode.FLEET_EQUIPMENT:
                    InstallAssetMoniker = "Welririx.AssetManagement.Fleet.InstallFleetEquipmentApplet";
                    break;
                default:
                    // IsSystemType is consulted only for type codes that are not in the list.
                    if (!IsSystemType() && this.Class == AssetTypeClass.agencydefined)
                    {
                        InstallAssetMoniker = "Welririx.AssetManagement.AgencyDefined.InstallSimpleAssetApplet";
                    }
                    break;
            }
            return InstallAssetMoniker;
        }

        /// <summary>
        /// Same mapping pattern as InstallAssetMoniker, returning the exchange applets and the same
        /// null fallback.
        /// </summary>
        public String ExchangeAssetMoniker()
        {
            String ExchangeAssetMoniker = null;
            switch ((AssetTypeCode)this.AssetType)
            {
                case AssetTypeCode.PLANT:
                    ExchangeAssetMoniker = "Welririx.AssetManagement.Plant.ExchangePlantEquipmentApplet";
                    break;

                case AssetTypeCode.SEWER_METER:
                    ExchangeAssetMoniker = "Welririx.AssetManagement.Sewer.ExchangeSewerMeterApplet";
                    break;

                case AssetTypeCode.SEWER_PUMP:
                    ExchangeAssetMoniker = "Welririx.AssetManagement.Sewer.ExchangeSewerPumpApplet";
                    break;

                case AssetTypeCode.SEWER_VALVE:
                    ExchangeAssetMoniker = "Welririx.AssetManagement.Sewer.ExchangeSewerValveApplet";
                    break;

                case AssetTypeCode.STORM_METER:
                    ExchangeAssetMoniker = "Welririx.AssetManagement.Storm.ExchangeStormMeterApplet";
                    break;

                case AssetTypeCode.STORM_PUMP:
                    ExchangeAssetMoniker = "Welririx.AssetManagement.Storm.ExchangeStormPumpApplet";
                    break;

                case AssetTypeCode.STORM_VALVE:
                    ExchangeAssetMoniker = "Welririx.AssetManagement.Storm.ExchangeStormValveApplet";
                    break;

                case AssetTypeCode.STREET_LIGHT:
                    ExchangeAssetMoniker = "Welririx.AssetManagement.Street.ExchangeStreetLightApplet";
                    break;

                case AssetTypeCode.STREET_SIGNAL:
                    ExchangeAssetMoniker = "Welririx.AssetManagement.Street.ExchangeStreetSignalApplet";
                    break;

                case AssetTypeCode.VEHICLE:
                    ExchangeAssetMoniker = "Welririx.AssetManagement.Fleet.ExchangeVehicleApplet";
                    break;

                case AssetTypeCode.WATER_METER:
                    ExchangeAssetMoniker = "Welririx.AssetManagement.Water.ExchangeWaterMeterApplet";
                    break;

                case AssetTypeCode.WATER_PUMP:
                    ExchangeAssetMoniker = "Welririx.AssetManagement.Water.ExchangeWaterPumpApplet";
                    break;

                case AssetTypeCode.WATER_VALVE:
                    ExchangeAssetMoniker = "Welririx.AssetManagement.Water.ExchangeWaterValveApplet";
                    break;

                case AssetTypeCode.RAIL_TRACK_SIGNAL:
                    ExchangeAssetMoniker = "Welririx.AssetManagement.Railway.ExchangeRailSignalApplet";
                    break;

                case AssetTypeCode.RESERVOIR_INSTRUMENT:
                    ExchangeAssetMoniker = "Welririx.AssetManagement.Reservoir.ExchangeReservoirInstrumentApplet";
                    break;

                case AssetTypeCode.FLEET_EQUIPMENT:
                    ExchangeAssetMoniker = "Welririx.AssetManagement.Fleet.ExchangeFleetEquipmentApplet";
                    break;
                default:
                    if (!IsSystemType() && this.Class == AssetTypeClass.agencydefined)
                    {
                        ExchangeAssetMoniker = "Welririx.AssetManagement.AgencyDefined.ExchangeSimpleAssetApplet";
                    }
                    break;
            }

            return ExchangeAssetMoniker;
        }

        /// <summary>
        /// Same mapping pattern as InstallAssetMoniker, returning the removal applets and the same
        /// null fallback.
        /// </summary>
        public String RemoveAssetMoniker()
        {
            String RemoveAssetMoniker = null;
            switch ((AssetTypeCode)this.AssetType)
            {
                case AssetTypeCode.PLANT:
                    RemoveAssetMoniker = "Welririx.AssetManagement.Plant.RemovePlantEquipmentApplet";
                    break;

                case AssetTypeCode.SEWER_METER:
                    RemoveAssetMoniker = "Welririx.AssetManagement.Sewer.RemoveSewerMeterApplet";
                    break;

                case AssetTypeCode.SEWER_PUMP:
                    RemoveAssetMoniker = "Welririx.AssetManagement.Sewer.RemoveSewerPumpApplet";
                    break;

                case AssetTypeCode.SEWER_VALVE:
                    RemoveAssetMoniker = "Welririx.AssetManagement.Sewer.RemoveSewerValveApplet";
                    break;

                case AssetTypeCode.STORM_METER:
                    RemoveAssetMoniker = "Welririx.AssetManagement.Storm.RemoveStormMeterApplet";
                    break;

                case AssetTypeCode.STORM_PUMP:
                    RemoveAssetMoniker = "Welririx.AssetManagement.Storm.RemoveStormPumpApplet";
                    break;

                case AssetTypeCode.STORM_VALVE:
                    RemoveAssetMoniker = "Welririx.AssetManagement.Storm.RemoveStormValveApplet";
                    break;

                case AssetTypeCode.STREET_LIGHT:
                    RemoveAssetMoniker = "Welririx.AssetManagement.Street.RemoveStreetLightApplet";
                    break;

                case AssetTypeCode.STREET_SIGNAL:
                    RemoveAssetMoniker = "Welririx.AssetManagement.Street.RemoveStreetSignalApplet";
                    break;

                case AssetTypeCode.VEHICLE:
                    RemoveAssetMoniker = "Welririx.AssetManagement.Fleet.RemoveVehicleApplet";
                    break;

                case AssetTypeCode.WATER_METER:
                    RemoveAssetMoniker = "Welririx.AssetManagement.Water.RemoveWaterMeterApplet";
                    break;

                case AssetTypeCode.WATER_PUMP:
                    RemoveAssetMoniker = "Welririx.AssetManagement.Water.RemoveWaterPumpApplet";
                    break;

                case AssetTypeCode.WATER_VALVE:
                    RemoveAssetMoniker = "Welririx.AssetManagement.Water.RemoveWaterValveApplet";
                    break;

                case AssetTypeCode.RAIL_TRACK_SIGNAL:
                    RemoveAssetMoniker = "Welririx.AssetManagement.Railway.RemoveRailSignalApplet";
                    break;

                case AssetTypeCode.RESERVOIR_INSTRUMENT:
                    RemoveAssetMoniker = "Welririx.AssetManagement.Reservoir.RemoveReservoirInstrumentApplet";
                    break;

                case AssetTypeCode.FLEET_EQUIPMENT:
                    RemoveAssetMoniker = "Welririx.AssetManagement.Fleet.RemoveFleetEquipmentApplet";
                    break;
                default:
                    if (!IsSystemType() && this.Class == AssetTypeClass.agencydefined)
                    {
                        RemoveAssetMoniker = "Welririx.AssetManagement.AgencyDefined.RemoveSimpleAssetApplet";
                    }
                    break;
            }

            return RemoveAssetMoniker;
        }

        /// <summary>
        /// Clears the expire date and saves the row, then shows the asset-management and work-order
        /// groups for this description and shows its submenu. All of it runs in one transaction
        /// that is rolled back if any step fails.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
        public Result ActivateAssetType()
        {
            Result RC = Result.Success;

            RC += BeginTransaction("ActivateAssetType");
            if (RC.IsSuccess)
            {
                this.ExpireDate = NullDefault.DateTimeDefault;
                // Update refuses system types, so for them this call fails and the whole
                // activation rolls back.
                RC += Update();
                if (RC.IsSuccess)
                {
                    IList<String> accessPath = new List<String>();
                    accessPath.Add("Asset Management");
                    accessPath.Add(DefaultProductFamilyName);
                    accessPath.Add(this.Description);
                    RC += EnableAssetTypeAccess(accessPath, true);
                    if (RC.IsSuccess)
                    {
                        accessPath.Clear();
                        accessPath.Add("Work Management");
                        accessPath.Add("Work Order");
                        accessPath.Add(DefaultProductFamilyName);
                        accessPath.Add(this.Description);
                        RC += EnableAssetTypeAccess(accessPath, true);
                    }
                    if (RC.IsSuccess)
                    {
                        AssetMenuConfigService.SetAssetTypeSubMenuVisibility(this.Description, true);
                    }
                }
                if (RC.IsSuccess)
                {
                    RC += CommitTransaction("ActivateAssetType");
                }
                else
                {
                    RC += RollBackTransaction("ActivateAssetType");
                }
            }

            return RC;
        }

        /// <summary>
        /// Reloads the row and acts only if the type is not already expired. Each asset of this
        /// type with an unset or future expire date gets today minus one day and the current
        /// employee. Then the type is expired, its groups and submenu are hidden, and the row is
        /// saved. The first failed asset update stops the loop and leaves the type unexpired.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
        public Result ExpireAssetType()
        {
            Result RC = Result.Success;
            Boolean allAssetsUpdated = false;

            RC += BeginTransaction("ExpireAssetType");
            // Computed once, so the assets and the type all get the same expire date.
            DateTime yesterday = ServerApplication.GetDateToday().AddDays(-1);
            if (RC.IsSuccess)
            {
                RC += LoadByKey();
                if (RC.IsSuccess && !RC.IsNoDataFound && this.ExpireDate == NullDefault.DateTimeDefault)
                {
                    // The collection moniker is the component moniker plus "Collection"; for
                    // example, the default simple asset moniker ending in SimpleAgencyAsset
                    // becomes one ending in SimpleAgencyAssetCollection.
                    String componentMoniker = this.ComponentMoniker + "Collection";
                    IComponentCollection assetColl = (IComponentCollection)ServerApplication.NewComponent(componentMoniker, this.UserInfo);
                    RC += assetColl.SetProperty("AssetType", this.AssetType);
                    RC += assetColl.LoadByID();
                    if (RC.IsSuccess)
                    {
                        allAssetsUpdated = true;
                        foreach (IComponent asset in assetColl)
                        {
                            // Expire dates come back as objects and are parsed from their string
                            // form. Dates already in the past are left alone.
                            if ((DateTime.Parse(asset.GetProperty("ExpireDate").ToString()) == NullDefault.DateTimeDefault) ||
                                (DateTime.Parse(asset.GetProperty("ExpireDate").ToString()) > ServerApplication.GetDateNow()))
                            {
                                RC += asset.SetProperty("ExpireDate", yesterday);
                                RC += asset.SetProperty("ExpiredBy", this.UserInfo.Employee);
                                RC += asset.Update();
                                if (!RC.IsSuccess)
                                {
                                    allAssetsUpdated = false;
                                    break;
                                }
                            }
                        }
                    }
                    // If the collection failed to load, allAssetsUpdated is still false and RC has
                    // failed, so the method falls through to rollback.
                    if (allAssetsUpdated)
                    {
                        this.ExpireDate = yesterday;
                        IList<String> accessPath = new List<String>();
                        accessPath.Add("Asset Management");
                        accessPath.Add(DefaultProductFamilyName);
                        accessPath.Add(this.Description);
                        RC += EnableAssetTypeAccess(accessPath, false);
                        if (RC.IsSuccess)
                        {
                            accessPath.Clear();
                            accessPath.Add("Work Management");
                            accessPath.Add("Work Order");
                            accessPath.Add(DefaultProductFamilyName);
                            accessPath.Add(this.Description);
                            RC += EnableAssetTypeAccess(accessPath, false);
                        }
                        if (RC.IsSuccess)
                        {
                            RC += Update();
                        }
                        if (RC.IsSuccess)
                        {
                            AssetMenuConfigService.SetAssetTypeSubMenuVisibility(this.Description, false);
                        }
                    }
                }
            }
            if (RC.IsSuccess)
            {
                RC += CommitTransaction("ExpireAssetType");
            }
            else
            {
                RC += RollBackTransaction("ExpireAssetType");
            }

            return RC;
        }

        /// <summary>
        /// For configured types only, checks that a node exists whose short display name equals
        /// Description, ignoring case, and adds a warning otherwise. Both cases load the same local
        /// string and differ only in result code. Load calls this after each successful, non-empty
        /// load.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public Result CheckConfigFileForAssetType()
        {
            Result RC = Result.Success;
            if (!IsSystemType())
            {
                String retMsg = "";
                // Looks the node up by id directly instead of through AssetTypeConfiguration, so a
                // missing node is reported and not created.
                AssetTypeConfigElement typeConf = Configuration.Config.GetAssetTypeById(this.AssetType);
                if (typeConf == null || String.IsNullOrEmpty(typeConf.ShortDisplayName))
                {
                    RC += LoadLocalString(ref retMsg, "AssetTypeConfigMismatch");
                    RC +=
                        new Result(
                        AssetTypeConfigMissingCode,
                        ResultSeverity.Warning,
                        retMsg);
                }
                else if (String.Compare(typeConf.ShortDisplayName, this.Description, true) != 0)
                {
                    RC += LoadLocalString(ref retMsg, "AssetTypeConfigMismatch");
                    RC +=
                        new Result(
                        AssetTypeConfigMismatchCode,
                        ResultSeverity.Warning,
                        retMsg);
                }

            }

            return RC;
        }

        /// <summary>
        /// Rebuilds this type's node from the row: id, agency source and license, display names
        /// from Description, and the class settings. It then either creates the full access tree
        /// when the asset-management group is missing, or reuses the existing Edit item's id. The
        /// configuration is saved at the end whatever the access result.
        /// </summary>
        public Result RepairMissingConfiguration()
        {
            Result RC = Result.Success;

            MakeConfigurationWritable();

            this.AssetTypeConfiguration.TypeId = this.AssetType;
            this.AssetTypeConfiguration.Source = (short)AssetManagementConfigElement.SourceType.agency;
            this.AssetTypeConfiguration.License = AssetTypeAgencyLicense;
            this.ShortDisplayName = this.Description;
            this.FullDisplayName = this.Description;
            SetClassBasedProperties();


            Result suppressNoDataFoundResult = Result.Success;
            // Splitting on '/' gives the segment array; for example, "Asset Management/Configured
            // Assets/Pump" becomes three segments.
            string editAccessPath = "Asset Management/Configured Assets/" + Description;
            int accessGroupKey;
            accessGroupKey = this.UserInfo.GetGroupId(editAccessPath.Split('/'), ref suppressNoDataFoundResult);
            if (accessGroupKey == 0 && suppressNoDataFoundResult.Code == AccessGroupDoesNotExistCode)
            {
                RC += CreateNewAssetTypeAccess();
            }
            else
            {
                editAccessPath += "/Edit";
                int accessID;
                // The Edit id is replaced only when a positive id comes back; the lookup result is
                // kept apart from RC.
                accessID = this.UserInfo.GetAccessId(editAccessPath.Split('/'), out suppressNoDataFoundResult);
                if (accessID > 0)
                {
                    this.AssetTypeConfiguration.EditAccId = accessID;
                }
            }

            MakeConfigurationWritable().Save(
                string.Format("Added in {0} by {1}.", this.GetType().Name, this.UserInfo.UserName));

            return RC;
        }

        /// <summary>
        /// Creates the access tree only when the asset-management group is missing, then saves so
        /// that the Edit id written by CreateNewAssetTypeAccess is kept. An existing group is left
        /// unchanged.
        /// </summary>
        public Result RepairMissingAccessControl()
        {
            Result RC = Result.Success;
            Result suppressNoDataFoundResult = Result.Success;

            MakeConfigurationWritable();

            string editAccessPath = "Asset Management/Configured Assets/" + Description;
            int accessGroupKey;
            accessGroupKey = this.UserInfo.GetGroupId(editAccessPath.Split('/'), ref suppressNoDataFoundResult);
            if (accessGroupKey == 0 && suppressNoDataFoundResult.Code == AccessGroupDoesNotExistCode)
            {
                RC += CreateNewAssetTypeAccess();
            }

            MakeConfigurationWritable().Save(
                string.Format("Added in {0} by {1}.", this.GetType().Name, this.UserInfo.UserName));

            return RC;
        }
        /// <summary>
        /// Removes the end-point list and the node, and saves. It then clears the cached
        /// configuration, node and list, so that RepairMissingConfiguration reloads the
        /// configuration and builds a new node from the current row.
        /// </summary>
        public Result RepairAssetTypeNameInConfiguration()
        {
            Result RC = Result.Success;

            MakeConfigurationWritable();

            RemoveEndPointList();
            Configuration.Config.RemoveAssetType(this.AssetType);

            MakeConfigurationWritable().Save(
                string.Format("Deleted in {0} by {1}.", this.GetType().Name, this.UserInfo.UserName));

            //reset config and asset list...
            this._typeConfigElement = null;
            // Clearing _config directly bypasses the setter's writable check; the next
            // Configuration read loads it again through CreateAssetConfiguration.
            this._config = null;
            this._assetList = null;
            RC += RepairMissingConfiguration();
            return RC;
        }

        #endregion Methods

        #region Overridden Component Methods

        /// <summary>
        /// Adds the configuration check's warnings to each successful, non-empty load result.
        /// </summary>
        public override Result Load(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderby, bool CheckNull, bool bRequiresJoin, MappingScope scope)
        {
            Result RC = base.Load(select, where, orderby, CheckNull, bRequiresJoin, scope);
            if (RC.IsSuccess && !RC.IsNoDataFound)
            {
                RC += CheckConfigFileForAssetType();
            }
            return RC;
        }

        /// <summary>
        /// Copies a cached list's id into the node before the base check, so an id set by
        /// CreateEndPointList reaches the configuration saved later.
        /// </summary>
        protected override Result CheckChildrenInDatabase()
        {
            if (_assetList != null)
            {
                AssetTypeConfiguration.AssetTypeListId = _assetList.ListId;
            }
            return base.CheckChildrenInDatabase();
        }

        /// <summary>
        /// Order matters. The class and attribute settings fill the node, and then the insert runs
        /// in batch mode with _AddingAssetType set, so the cached node survives the COMPTYPE
        /// change. Next the node takes the type id and is saved, the row is reloaded, the access
        /// groups are created, and the configuration is saved again with the Edit id. Any failure
        /// or exception rolls the transaction back.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
        public override Result Add()
        {
            Result RC = BeginTransaction("A_1048_2656");
            this.SetClassBasedProperties();
            this.SetAttributeBasedProperties(false);
            this.ComponentTypeCode = "USER";
            if (RC.IsSuccess)
            {
                try
                {
                    _AddingAssetType = true; // Make sure we don't clobber our configuration object
                    try
                    {
                        // The batch flag is cleared in finally, so an exception from AddInternal
                        // cannot leave the component in batch mode.
                        this.BatchFlags |= ComponentBatchFlags.InBatch;
                        RC = AddInternal();
                    }
                    finally
                    {
                        this.BatchFlags &= ~ComponentBatchFlags.InBatch;
                    }
                    if (RC.IsSuccess)
                    {
                        // Copies the type id from the inserted row into the node before the first
                        // save.
                        AssetTypeConfiguration.TypeId = this.AssetType;
                        this.MakeConfigurationWritable()
                            .Save(string.Format("Added in {0} by {1}.", this.GetType().Name, this.UserInfo.UserName));
                        RC += LoadByKey();
                        if (RC.IsSuccess)
                        {
                            RC += CreateNewAssetTypeAccess();
                            // CreateNewAssetTypeAccess writes the Edit access id into the node, so it is saved again.
                            this.MakeConfigurationWritable().Save(string.Format("Added in {0} by {1}.", this.GetType().Name, this.UserInfo.UserName));
                        }
                    }
                    if (RC.IsSuccess)
                    {
                        // RC is replaced by the commit result, so warnings collected before it are
                        // dropped.
                        RC = CommitTransaction("A_1048_2656");
                    }
                    else
                    {
                        RC += RollBackTransaction("A_1048_2656");
                    }
                }
                catch (Exception e)
                {
                    RC += RollBackTransaction("A_1048_2656");
                    RC += new Result(UnexpectedFailureCode, ResultSeverity.Fatal, e);
                }
                finally
                {
                    // Reset in finally, so later COMPTYPE changes clear the caches again even
                    // after a failure.
                    _AddingAssetType = false;
                }
            }

            return RC;
        }

        /// <summary>
        /// System types are refused. Otherwise, inside a transaction and on a writable clone, it
        /// refreshes stock-area membership from reloaded attributes and renames the access groups
        /// and end-point list. It then writes the row in batch mode, saves the node with its id,
        /// and reloads the row.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
        public override Result Update()
        {
            Result RC = Result.Success;

            if (!this.CanModify())
            {
                RC = new Result(ComponentCannotBeModifiedCode, ResultSeverity.Fatal, "Asset Type cannot be updated.");
            }
            else
            {
                RC = this.BeginTransaction("U_1048_2656");

                if (RC.IsSuccess)
                {
                    this.MakeConfigurationWritable();
                    try
                    {
                        RC += this.SetAttributeBasedProperties(true);

                        // Both rename steps compare against the stored description, so they must
                        // run before UpdateInternal writes the new one.
                        RC += this.UpdateAssetTypeAccessName();
                        RC += this.UpdateAssetTypeListName();

                        if (RC.IsSuccess)
                        {
                            try
                            {
                                this.BatchFlags |= ComponentBatchFlags.InBatch;
                                // Assigning instead of adding drops warnings from the earlier
                                // steps; this block runs only when those steps succeeded.
                                RC = this.UpdateInternal();
                            }
                            finally
                            {
                                this.BatchFlags &= ~ComponentBatchFlags.InBatch;
                            }
                        }

                        if (RC.IsSuccess)
                        {
                            this.AssetTypeConfiguration.TypeId = this.AssetType;
                            this.MakeConfigurationWritable().Save(string.Format("Updated in {0} by {1}.", this.GetType().Name, this.UserInfo.UserName));
                            RC += this.LoadByKey();
                        }
                        if (RC.IsSuccess)
                        {
                            RC = this.CommitTransaction("U_1048_2656");
                        }
                        else
                        {
                            RC += this.RollBackTransaction("U_1048_2656");
                        }
                    }
                    catch (Exception e)
                    {
                        RC += this.RollBackTransaction("U_1048_2656");
                        RC += new Result(UnexpectedFailureCode, ResultSeverity.Fatal, e);

                    }
                }
            }

            return RC;
        }


        /// <summary>
        /// System types are refused. After the row is deleted, the access groups, end-point list,
        /// menu entry and node are removed, and the configuration is saved before commit.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
        public override Result Delete()
        {
            Result RC = Result.Success;

            if (!this.CanModify())
            {
                RC = new Result(ComponentCannotBeModifiedCode, ResultSeverity.Fatal, "Asset Type cannot be deleted.");
            }
            else
            {
                RC = this.BeginTransaction("D_1048_2656");
                if (RC.IsSuccess)
                {
                    try
                    {
                        // Captured before the row is deleted; the menu entry is removed by this
                        // description.
                        String oldDescription = this.Description;
                        RC = this.DeleteInternal();
                        if (RC.IsSuccess)
                        {
                            RC += RemoveAssetTypeAccess();
                            // The list is removed while the node still exists, because
                            // RemoveEndPointList reads the list id from it.
                            RemoveEndPointList();
                            AssetMenuConfigService.DeleteAssetType(oldDescription);
                            Configuration.Config.RemoveAssetType(this.AssetType);
                            MakeConfigurationWritable().Save(string.Format("Deleted in {0} by {1}.", this.GetType().Name, this.UserInfo.UserName));

                            RC = this.CommitTransaction("D_1048_2656");
                        }
                        else
                        {
                            RC += this.RollBackTransaction("D_1048_2656");
                        }
                    }
                    catch (Exception e)
                    {
                        RC += this.RollBackTransaction("D_1048_2656");
                        RC += new Result(UnexpectedFailureCode, ResultSeverity.Fatal, e);
                    }
                }
            }
            return RC;
        }

        #endregion
    }
}
