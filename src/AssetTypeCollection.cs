using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Principal;
using System.Configuration;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Welririx.AssetManagement;
using Welririx.CodeManager;
using Welririx.Common;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Mapping;
using Welririx.Core.Security;
using Welririx.Core.Utility;
using Welririx.Core.ConfigurationNew.Derived.AssetManagement;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// The .NET class representing an AssetTypeCollection
	/// </summary>
	[Serializable]
	public class AssetTypeCollection : AssetTypeCollectionBase, IAssetTypeCollection
	{
		#region Constructors

		/// <summary>
		/// Class constructor
		/// </summary>
		public AssetTypeCollection()
		{
			// Removing result limits
			MaxRecords = 0;
		}


		/// <summary>
		/// Maximum record count is not reset here, so a deserialised instance keeps whatever value
		/// was serialised or the base default.
		/// </summary>
		public AssetTypeCollection(SerializationInfo info, StreamingContext context) : base( info, context )
		{
		}

		#endregion
			#region Collection Methods

			public IAssetTypeCollection GetPurchasedAssetTypesCollection()
			{
				IAssetTypeCollection collection = ServerApplication.NewComponent<IAssetTypeCollection>(UserInfo);
				collection.Add(PurchasedAssetTypes.Cast<IComponent>());
				// The copy starts clean, so adding existing members does not mark it as having
				// pending changes.
				collection.SetClean();
				return collection;
			}

			public IEnumerable<IAssetType> PurchasedAssetTypes
			{
				get
				{
					// Lazy iterator: the filter runs on each enumeration against the collection's
					// contents at that moment, not when the property is read.
					return FilterCollection(x=>x.HasPurchasedLicenseFamily() && x.IsEffective);
				}
			}

			public IEnumerable<IAssetType> PurchasedAssetTypesWithEditAccess
			{
				get
				{
					return FilterCollection(x => x.HasPurchasedLicenseFamily() && x.HasAccess() && x.IsEffective);
				}
			}

			private IEnumerable<IAssetType> FilterCollection( Predicate<IAssetType> filter)
			{
				foreach (IAssetType x in this)
				{
					if (filter(x))
						yield return x;
					
				}
			}
			/// <summary>
			/// This method will add an Asset Type to the collection that it's called on 
			/// from the COMPTYPE database table with the passed in key.
			/// </summary>
			public void AddAssetType(int assetTypeKey)
			{
				// Each key becomes a separately loaded component, so repeated keys from
				// configuration give duplicate entries; nothing here removes them.
				IAssetType assetType = ServerApplication.NewComponent<IAssetType>(UserInfo);
				(assetType as IAssetTypeBase).AssetType = assetTypeKey;
				assetType.Load(); 
				Add(assetType);
			}

			/// <summary>
			/// This method will get the Asset Type children for the given Asset and add it to the collection
      ///	This method will get the child Asset Types by loading the Asset Type
			/// configuration file and using the <see cref="IAssetType.AssetTypesChild">AssetTypesChild</see> property. 
			/// The child Asset Type id's are defined in the Asset Type configuration file.
      /// </summary>
      /// <param name="parent">Asset Type object to a parent Asset Type</param>
			public void GetAssetTypeChildren( IAssetType parent )
			{
				AssertConfigurationEquality( parent.Configuration );

				// A type id missing from configuration adds nothing and raises no error.
				AssetTypeConfigElement assetType = Configuration.Config.GetAssetTypeById( (parent as IAssetTypeBase).AssetType );
				if( assetType != null )
				{
					foreach( AssetTypeChildConfigElement assetTypeChild in assetType.AssetTypeChildren.AssetChildren )
					{
						AddAssetType( assetTypeChild.ChildTypeId );
					}
				}
			}

			/// <summary>
			/// This method will get the Asset Type parents for the given Asset and add it to the collection
			///	This method will get the parent Asset Types by loading the Family configuration 
			/// file and using the <see cref="Family.GetParentsOf(int)">GetParentsOf</see> method.
			/// </summary>
			/// <param name="child">Asset Type object to a child Asset Type</param>
			public void GetAssetTypeParents(IAssetType child )
			{
                AssertConfigurationEquality(child.Configuration);

                foreach (AssetTypeConfigElement assetType in Configuration.Config.Families.GetParentsOf((child as IAssetTypeBase).AssetType))
                {
                    AddAssetType(assetType.TypeId);
                }
            }

			/// <summary>
			/// This method will get the Asset Type parents using an Asset Type List using the asset type
			/// that is passed in.
			/// </summary>
			/// <param name="endPointAssetType">The Asset Type used to find a parent Asset Type</param>
			public void GetParentsOfEndPoint( IAssetType endPointAssetType )
			{
				// Each list containing the end point yields its owning type; a list with no owning
				// type is skipped. A type owning several such lists is added once per list.
				IEnumerable<String> assetListIds = Configuration.Config.Lists.GetListIdsContaining( endPointAssetType.AssetType );
				AssetTypeConfigElement parent;

                foreach (String assetListId in assetListIds)
                {
                    parent = Configuration.Config.GetAssetTypeByListId( assetListId );
                    if( parent != null)
                    {
                        AddAssetType( parent.TypeId );
                    }
                }
			}

			/// <summary>
			/// This method will get the End Points for the network asset using configuration
			/// </summary>
			/// <param name="networkAssetType">The network Asset Type whose End Point Asset Types are added</param>
			public void GetEndPointsOf( IAssetType networkAssetType )
			{
				string listId = networkAssetType.AssetTypeConfiguration.AssetTypeListId;
				// Asset types with no list id have no end points, so nothing is added.
				if( !string.IsNullOrEmpty( listId ) )
				{
					AssetList assetList = new AssetList( listId, Configuration );

					// A list with no Types section adds nothing.
					if( assetList.ListConfiguration.Types != null )
					{
						foreach( AssetListTypeConfigElement endPointType in assetList.ListConfiguration.Types.Types )
						{
							AddAssetType( endPointType.TypeId );
						}
					}
				}
			}

			/// <summary>
			/// This method will get all of the network asset types defined from configuration file. It will then add all
			/// the asset types defined as a network asset.
			/// </summary>
			public void GetNetworkAssetTypes()
			{
				foreach( AssetTypeConfigElement assetTypeConfigElem in Configuration.Config.GetNetworkAssetTypes() )
				{
					AddAssetType( assetTypeConfigElem.TypeId );
				}
			}

			/// <summary>
			/// This method will take the passed in Asset Type and add it to the collection of parent Asset Types it is called on.
			/// This method is used by the relationship block when making a child relationship and we want to add the Asset Type 
			/// that the relationship is being made with as a child to all the parent Asset Types in a collection.
			/// </summary>
			/// <param name="childAssetType">The Asset Type to add as a child of the parents in the collection.</param>
			public void AddChildAssetTypeToParents( IAssetType childAssetType )
			{
				// On an empty collection this is a no-op.
				if (Count > 0)
				{
					foreach (IAssetType parentAssetType in this)
					{
						parentAssetType.AddChild(childAssetType);
					}
				}
			}

			/// <summary>
			/// Inserts the passed in Asset Type into all of the Asset Type lists that are apart of the Asset Type collection
			/// This will check each Asset Type in the collection to see if it has a list. When a list is found it 
			/// will insert the Asset Type into the list.  
			/// This method is used by the relationship block if you are making a relationship with Asset Types that are being 
			/// added to the crsytal report.
			/// </summary>
			/// <param name="assetType">The Asset Type to insert into all Asset Type lists in the collection</param>
			public void AddToAssetTypeLists( IAssetType assetType )
			{
				if( Count > 0 )
				{
					AssertConfigurationEquality( assetType.Configuration );

					foreach( IAssetType parentAssetType in this )
					{
						if( !string.IsNullOrEmpty( parentAssetType.AssetTypeConfiguration.AssetTypeListId ) )
						{
							AssetList assetList = new AssetList( parentAssetType.AssetTypeConfiguration.AssetTypeListId, assetType.Configuration );
							assetList.AddTypeToList( assetType );

							assetList.Save();
						}
					}
				}
			}

			#endregion

			#region AssetTypeConfig

			private AssetManagementConfig _config;

			/// <summary>
			/// Reference comparison, not value equality: the asset type must hold the same
			/// AssetManagementConfig instance as this collection, otherwise edits made through it
			/// would go to a different configuration object than the one UpdateAll saves.
			/// </summary>
			private void AssertConfigurationEquality( AssetManagementConfig config )
			{
				if( config != Configuration )
				{
					Result result = new Result( 0, ResultSeverity.Error, "Changes to the collection's configuration" );
					throw new ResultException( result );
				}
			}

			/// <summary>
			/// This method adds a <see cref="Core.Business.Component"/> to the AssetManagementCollection.
			/// </summary>
			/// <param name="comp">The <see cref="Core.Business.Component"/> to be added.</param>
			/// <returns> A <see cref="Result"/> Object that denotes a successful operation.</returns>
			/// <exception cref="ArgumentNullException">comp was null.</exception>
			public override Result Add( IComponent comp )
			{
				// Every asset type added takes this collection's configuration instance, which
				// keeps AssertConfigurationEquality passing for members; components that are not
				// IAssetType are added unchanged.
				IAssetType assetType = comp as IAssetType;
				if( assetType != null )
					assetType.SetConfiguration( Configuration );

				return base.Add( comp );
			}

			public override Result Load(
				DBOperativeCollection select,
				DBOperativeCollection where,
				DBOperativeCollection oOrderBy,
				bool NoNullRec,
				bool bRequiresJoin,
				Welririx.Core.Data.Mapping.MappingScope scope )
			{
				Result rslt = base.Load( select, where, oOrderBy, NoNullRec, bRequiresJoin, scope );
				if( rslt.IsSuccess )
				{
					foreach( IAssetType assetType in this )
					{
						// Results accumulate, and the loop stops at the first asset type whose
						// configuration check fails; asset types after it keep whatever
						// configuration they had before, and SetConfiguration is not reached for
						// the failing one either.
						rslt += assetType.CheckConfigFileForAssetType();
						if( !rslt.IsSuccess )
							break;

						assetType.SetConfiguration( Configuration );
					}
				}

				return rslt;
			}


			[ClientVisibility( ClientVisibility.VisibilityLevel.Internal )]
            public AssetManagementConfig Configuration
            {
                get
                {
					// Created lazily on first use and then reused, so every member and every
					// lookup shares one instance until SetConfiguration replaces it.
					if( _config == null )
					{
						_config = Welririx.AssetManagement.AssetType.CreateAssetConfiguration();
					}
					return _config;
                }
            }
            public override Result UpdateAll( Component oParentComp )
            {
                Result rslt = Result.Success;

                try
                {
                    // Only the shared configuration is saved; no asset type rows are written here.
                    // Any exception becomes an error Result instead of propagating.
                    Configuration.Save( string.Format( "{0} updated the AssetManagementConfiguration", UserInfo.UserName ) );
                }
                catch( Exception e )
                {
                    rslt = new Result( 0, ResultSeverity.Error, e );
                }

                return rslt;
            }

			/// <summary>
			/// Asset type collections cannot be deleted; this always throws.
			/// </summary>
			/// <exception cref="NotSupportedException">always.</exception>
			public override Result Delete()
			{
				// Deletion is blocked for the whole collection; only configuration is persisted
				// through UpdateAll.
				throw new NotSupportedException( "You cannot delete AssetTypeCollections" );
			}


			/// <summary>
			/// Replacing the instance after members were added leaves them holding the old one, so
			/// later AssertConfigurationEquality calls with their configuration will throw.
			/// </summary>
			public void SetConfiguration( AssetManagementConfig config )
			{
				_config = config;
			}
			#endregion
	}
}
