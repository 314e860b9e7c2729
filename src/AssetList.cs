namespace Welririx.AssetManagement
{
	using System;
	using System.Linq;
	using System.Xml.Serialization;

	using Welririx.Core;
	using Welririx.Core.Logging;

	using Welririx.Core.Attributes;

	using Welririx.Core.Security;

	using Welririx.Core.AccessControl;
	using Welririx.Core.ConfigurationNew.Derived.AssetManagement;
	using Welririx.Core.Data;
	using System.Collections.Generic;


	/// <summary>
	/// This is an asset list class where you can add asset types and attributes.
	/// </summary>
	/// <remarks>
	/// <para>
	/// The AssetList component is used to define user defined information.
	/// </para>
	/// <para>
	/// An AssetList describes what asset types should be loaded or what additional property fields,
	/// the operator would like to see in the objects with property forms.
	/// </para>
	/// <para>
	/// Each list must have its own unique name, but the property names it contains will not be checked
	/// when used in the object type property form. For example, if two lists that define the property
	/// 'Install date' are used in the same property form, the property will be editable twice and only
	/// the last saved property will be written away.
	/// </para>
	/// </remarks>
	public class AssetList : IAssetList
	{
		#region Constructors

		/// <summary>
		/// The default constructor.
		/// </summary>
		public AssetList() : base() { }

		/// <summary>
		/// A constructor creating a context identifying a specific asset list.
		/// </summary>
		/// <param name="listId">
		/// The ID of the list.
		/// </param>
		public AssetList(string listId) : this(listId, null) { }

		/// <summary>
		/// Internal constructor giving the ability to seed asset list configuration
		/// </summary>
		/// <param name="configuration">The list configuration</param>
		internal AssetList(AssetManagementConfig configuration) : this(null, configuration) { }

		/// <summary>
		/// Internal constructor giving the ability to seed asset list configuration
		/// </summary>
		/// <param name="listId">The list id</param>
		/// <param name="configuration">The list configuration</param>
		internal AssetList(string listId, AssetManagementConfig configuration)
		{
			_listId = listId;

			if (configuration != null)
			{
				// A seeded configuration is owned by the caller, so Save never writes it;
				// persisting it is the caller's job.
				_isNativeConfiguration = false;

				// Edits go to a writable clone so the read-only instance passed in is never
				// modified.
				if (!configuration.IsWritable)
					_config = configuration.CreateWritableClone();
				else
					_config = configuration;
			}
		}

		#endregion Constructors

		#region Public Properties

		/// <summary>
		/// Gets or sets the ID of the asset list.
		/// </summary>
		/// <value>
		/// ID of the asset list.
		/// </value>
		public string ListId
		{
			get
			{
				// Returns the Id of the matched element, not _listId, so this is empty until a
				// list with that Id exists or is created.
				return ListConfiguration != null ? ListConfiguration.Id : "";
			}

			set
			{
				if (_listId != value)
				{
					//
					// Force configuration refresh and reload
					//
					_configElement = null;
					// Cleared so the next ListConfiguration read looks the list up again under the
					// new Id and sets IsLoaded again.
					_isLoaded = false;
					_listId = value;
				}
			}
		}

		/// <summary>
		/// Returns true if the list configuration has been found or saved.
		/// </summary>
		/// <value>
		/// Boolean value indicating if data has been loaded.
		/// </value>
		public bool IsLoaded
		{
			get
			{
				return _isLoaded;
			}
		}

		/// <summary>
		/// Gets or sets the ListType of the AssetList.
		/// </summary>
		public AssetListType ListType
		{
			get
			{
				return
					ListConfiguration != null
						? ListConfiguration.ListType
						: AssetListType.NoTypes;
			}

			set
			{
				MakeConfigurationWritable();
				// MakeConfigurationWritable creates the list element when none exists, so
				// ListConfiguration is not null here.
				ListConfiguration.ListType = value;
			}
		}

		private AssetManagementConfig Configuration
		{
			get
			{
				if (_config == null)
				{
					var config = ServerApplication.ConfigContext.GetConfig("AssetManagement") as AssetManagementConfig;

					if (config == null)
					{
						// Without this configuration no list can be read or changed, so the lookup
						// fails loudly.
						throw new ApplicationException("Unable to load the AssetManagement configuration");
					}

					_config = config;
				}

				return _config;
			}
		}

		/// <summary>
		/// Used internally by the core client
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public AssetTypeListConfigElement ListConfiguration
		{
			get
			{
				//
				// Get loaded configuration element
				//
				if (_configElement == null
					&& !String.IsNullOrEmpty(_listId))
				{
					// A case-sensitive comparison; if several lists share the Id, the first one
					// wins.
					_configElement = Configuration.Config.Lists.Lists.FirstOrDefault(x => String.Compare(_listId, x.Id) == 0);

					if (_configElement != null)
					{
						_isLoaded = true;
					}
				}

				return _configElement;
			}

			private set { _configElement = value; }
		}
		#endregion Public Properties

		#region Fields

		/// <summary>
		/// Contains additional selected asset type IDs.
		/// </summary>
		private List<int> _additionalTypeIds = new List<int>();
		public List<int> AdditionalTypeIds
		{
			get { return _additionalTypeIds; }
		}

		#endregion Fields

		#region Private Methods

		/// <summary>
		/// Returns an enumerable of the types that should be used for the current list type
		/// </summary>
		/// <returns>IEnumerable of typeIds</returns>
		private IEnumerable<int> GetTypeIds()
		{
			IEnumerable<int> typeIds = null;

			if (ListConfiguration == null)
			{
				// Without a stored list only the ids added at run time count.
				typeIds = _additionalTypeIds;
			}
			else switch (ListConfiguration.ListType)
			{
				case AssetListType.NoTypes:
					// An empty set; CreateAssetTypeList still runs the query for NoTypes, which
					// then loads every active type.
					typeIds = new int[0];
					break;

				case AssetListType.WithTypes:
					typeIds = _additionalTypeIds;

					if (ListConfiguration.Types != null)
					{
						// Union already removes duplicates, so the Distinct below adds no change
						// here.
						typeIds = typeIds.Union(ListConfiguration.Types.Types.Select(x => x.TypeId));
					}

					typeIds = typeIds.Distinct();
					break;

				case AssetListType.WithProperty:
					IEnumerable<int> first = null;

					//
					// Find asset type ids with property keys included in this list
					//
					if (ListConfiguration.PropertyKeys != null)
					{
						// A type matches once for each list key equal to its Key, so the same
						// TypeId can appear several times; Distinct below collapses them.
						first = Configuration.Config.Families.Families.SelectMany(family => family.Types, (family, type) => new { family, type }) // Select Family Type
										.Join(
												ListConfiguration.PropertyKeys.PropertyKeys,
												e => e.type.Key,
												listKey => listKey.Key,
												(e, listKey) => e.type.TypeId);  // Join with all keys to get all matching keys
					}
					else
					{
						//
						// PropertyKeys is not set
						//
						first = new List<int>();
					}

					//
					// Handle additional selections if any
					//
					if (_additionalTypeIds.Count == 0)
					{
						typeIds = first.Distinct();
					}
					else
					{
						// Narrows the property matches to types with a child whose ChildTypeId is
						// among the additional ids. Example: matches {5}, type 5 has children 7
						// and 8; additional {8} gives {5}, additional {9} gives nothing.
						IEnumerable<int> second = 
							Configuration.Config.Families.Families.SelectMany(family => family.Types, (family, type) => new { family, type }) // Select Family Type
										.SelectMany(e => e.type.AssetTypeChildren.AssetChildren, (e, child) => new { e, child }) // Select Type Child
											.Join(first, e => e.e.type.TypeId, key => key, (e, key) => new { e, key }) // Join with matching keys from previous part of query
												.Join(_additionalTypeIds, e => e.e.child.ChildTypeId, specifiedType => specifiedType, (e, specifiedType) => e.e.e.type.TypeId);  // Join with any additional types specified
						typeIds = second.Distinct();
					}
					
					break;

				default:
					// Any new list type must get its own case here, or reading it throws.
					throw new NotSupportedException(String.Format("The list type {0} is not supported", ListConfiguration.ListType));
			}

			return typeIds;
		}

		#region Query operatives

		/// <summary>
		/// Returns an operative collection with operatives for query
		/// </summary>
		/// <param name="typeIds">IEnumerable containing all typeIds</param>
		/// <returns>The operative collection</returns>
		private DBOperativeCollection CreateOperativesForListType(IEnumerable<int> typeIds)
		{
			DBOperativeCollection operatives = new DBOperativeCollection();

			//
			// Asset Type ids (if any) are added as one operative
			//
			if (typeIds.Count() > 0)
			{
				IDOperativeByCommonID typeIdOperative = new IDOperativeByCommonID("AssetManagement", "AssetType.AssetType", ComparisonOperator.In, typeIds);
				operatives.Add(typeIdOperative);
			}

			// Only include active Asset Types
			DBOperativeCollection expireDateOperatives = new DBOperativeCollection();
			expireDateOperatives.Add(new IDOperativeByCommonID("AssetManagement", "AssetType.ExpireDate", ComparisonOperator.Is, null));
			expireDateOperatives.Add(new IDOperativeByCommonID("AssetManagement", "AssetType.ExpireDate", ComparisonOperator.GreaterThan, ServerApplication.GetDateToday()));

			// The two expiry conditions are nested with OR so a type is kept when ExpireDate is
			// null or later than today; a type expiring today is left out.
			operatives.Add(new IDOpNestCollection(expireDateOperatives, Concatinator.Or, Concatinator.None));

			return operatives;
		}

		#endregion Query operatives

		#endregion Private Methods
		
		#region Public Methods

		/// <summary>
		/// Loads the active asset types selected by the list.
		/// </summary>
		public IAssetTypeCollection CreateAssetTypeList()
		{
			var list = ServerApplication.NewComponent<IAssetTypeCollection>();
			var typeIds = GetTypeIds();

			// NoTypes deliberately loads all active types; any other list type with no ids returns
			// the empty collection without querying.
			if ((ListConfiguration != null && ListConfiguration.ListType == AssetListType.NoTypes)
				|| typeIds.Count() > 0)
			{
				DBOperativeCollection operatives = CreateOperativesForListType(typeIds);

				var result = list.Load(null, operatives);
				if (result.HasFailed)
				{
					// A failed load is raised instead of returning a partly filled collection.
					throw new ResultException(result);
				}
			}

			return list;
		}


		/// <summary>
		/// With this method you can add asset types to the AssetList according to the AssetList type.
		/// </summary>
		/// <remarks>
		/// <para>
		/// The method AddTypeToList is used to add an asset type to the AssetList.
		/// </para>
		/// <para>
		/// The behaviour for several of the internal lists is:
		/// </para>
		/// <para>
		/// WithTypes: Only asset types which have been added to the asset list will be added to the DBOperativeCollection.
		/// </para>
		/// <para>
		/// WithProperty: loads all asset types that have a property field that is part of the asset list. (WithTypes is ignored)
		/// Can be used with one or more selection property names to sort out interesting asset types.
		/// </para>
		/// </remarks>
		public void AddTypeToList(IAssetType type)
		{
			// Also creates the list element under _listId when it does not exist yet, so Types can
			// be read below.
			MakeConfigurationWritable();

			if (ListConfiguration.Types == null)
			{
				ListConfiguration.CreateTypesChild();
			}

			ListConfiguration.Types.AddAssetType(type.AssetType);
		}

		/// <summary>
		/// Removes AssetType from list.
		/// </summary>
		/// <param name="type">Type to remove</param>
		public void RemoveTypeFromList(IAssetType type)
		{
			// Creates the list element even when there is nothing to remove.
			MakeConfigurationWritable();

			if (ListConfiguration.Types != null)
			{
				ListConfiguration.Types.RemoveAssetTypeFromLists(type.AssetType);
			}
		}

		/// <summary>
		/// Adds property key to list. Determines which asset types to include. 
		/// </summary>
		/// <param name="key">Property key</param>
		public void AddPropertyKeyToList(string key)
		{
			MakeConfigurationWritable();

			if (ListConfiguration.PropertyKeys == null)
			{
				ListConfiguration.CreatePropertyKeysChild();
			}

			ListConfiguration.PropertyKeys.AddPropertyKey(key);
		}

		/// <summary>
		/// Removes key from list.
		/// </summary>
		/// <param name="key">The key that should be removed</param>
		public void RemovePropertyKeyFromList(string key)
		{
			MakeConfigurationWritable();

			if (ListConfiguration.PropertyKeys != null)
			{
				ListConfiguration.PropertyKeys.RemovePropertyKey(key);
			}
		}

		

		/// <summary>
		/// Removes an asset list configuration by given Id.
		/// </summary>
		/// <param name="listId">Id of list to remove.</param>
		public void RemoveList(string listId)
		{
			// This also creates the current list's element if it is missing, before the given list
			// is removed.
			MakeConfigurationWritable();
			Configuration.Config.Lists.RemoveList(listId);
		}

		/// <summary>
		/// Saves changes made to the configuration
		/// Will throw an exception if properties were set without 
		/// valid combinations between list type, types and properties.
		/// Configuration must then be fixed or changes abandoned.
		/// </summary>
		public void Save()
		{
			// Only the configuration loaded from the server is saved; a seeded one is left to its
			// caller.
			if (_isNativeConfiguration)
			{
				// The save note records this class name and the current user.
				MakeConfigurationWritable().Save(string.Format("Updated in {0} by {1}.", this.GetType().Name, UserSecurityService.CurrentUser.UserName));
				// After saving, the list counts as loaded even if it was newly created.
				_isLoaded = true;
			}
		}

		#endregion Public Methods

		#region Private Methods
		/// <summary>
		/// Creates a writable copy of the Configuration if the configuration
		/// is not writable and returns the new
		/// </summary>
		/// <returns>The writable configuration</returns>
		private AssetManagementConfig MakeConfigurationWritable()
		{
			var config = Configuration;

			if (!config.IsWritable)
			{
				// The element cached from the old instance belongs to it, so it is dropped and
				// looked up again in the clone.
				_config = config.CreateWritableClone();
				_configElement = null;
			}

			if (ListConfiguration == null)
			{
				// A new list takes _listId as its Id; with no Id set the new list has a null Id.
				ListConfiguration = Configuration.Config.Lists.CreateNewList();
				ListConfiguration.Id = _listId;
			}

			return _config;
		}
		#endregion

		#region Member variables

		bool _isLoaded;
		string _listId;

		private AssetManagementConfig _config;

		private AssetTypeListConfigElement _configElement;
		bool _isNativeConfiguration = true;

		#endregion Member variables

	}
}
