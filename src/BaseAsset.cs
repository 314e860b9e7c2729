using System;
using System.Text;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Welririx.Core;
using Welririx.AccessControl;
using Welririx.Core.AccessControl;
using Welririx.Core.AppManagement;
using Welririx.Core.Attributes;
using Welririx.Core.Batch;
using Welririx.Core.BatchManager;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.MiscFixture.Kit;
using Welririx.Core.Data.MiscFixture.Manager;
using Welririx.Core.Data.MiscFixture.Query;
using Welririx.Core.Data.MiscFixture.ViewModel;
using Welririx.Core.Data.Paging.Util;
using Welririx.Core.DataAccess.Provider;
using Welririx.Core.License;
using Welririx.Core.User;
using Welririx.Core.Utilities.BaseUtil;
using Welririx.Core.XmlApplication.Common;
using Welririx.Core.XmlApplication.Engine;
using Welririx.Core.XmlApplication.Framework;
using Welririx.Core.XmlApplication.MiscFixture;
using Welririx.Core.XmlApplication.WorkProcess;
using Welririx.DocMan;
using Welririx.GISLib;
using Welririx.MessageQueuing;
using Welririx.Property;
using Welririx.Resources;
using Welririx.Security;
using Welririx.Simulations;
using Welririx.AssetManagement.Roadway;


namespace Welririx.AssetManagement
{
   /// <summary>
   /// Description of BaseAsset.
   /// </summary>
   public abstract class BaseAsset : Component, IBaseAsset
   {
      #region Properties

      /// <summary>
      /// Resolves the master asset record behind this detail. When the parent is itself the asset
      /// it is returned directly; otherwise the asset is fetched as a child, and any failed lookup
      /// throws a ResultException instead of returning null.
      /// </summary>
      public IAsset Asset
      {
         get
         {
            // If the parent is the Asset, return a reference to the Asset
            IAsset oAsset = null;
            if (Parent is IAsset)
            {
               oAsset = (IAsset)Parent;
               if (!IsLoaded)
               {
                  // The parent is returned as the asset, so the detail's own fields are loaded
                  // first so the delegating properties below read current data.
                  LoadByKey();
               }
            }
            else
            {
               // Otherwise, we need to get the Asset from the DbQualification database
               IComponent oChild = null;
               //GetChild requires a Level.Exists lookup to get the EntityKey. Let's load the parent here to optimize.
               //Parent component Load would populate the EntityKey.
               if (IsValidating)
               {
                  // While validating, the detail is loaded up front so the entity key exists
                  // before GetChild runs, and GetChild is then told not to verify.
                  Result oLoadResult = Load();
                  if (oLoadResult.HasFailed)
                  {
                     throw new ResultException(oLoadResult);
                  }
                  IsLoaded = true;

               }
               Result oResult = GetChild("Welririx.AssetManagement.Asset", "Asset", ref oChild, !IsValidating);
               if (oResult.IsSuccess && oChild != null)
               {
                  oAsset = oChild as IAsset;
                  // If we just loaded the Asset, it would not have a key for us (use the value from the database)
                  if (oAsset != null && oResult.Code == ResultCode.NewInstance)
                  {
                     // A child that came back as NoDataFound has no key of its own, so it takes
                     // the key from this detail's COMPKEY column.
                     oAsset.AssetKey = (int)GetDataValue("COMPKEY");
                  }
                  //ensure that if we are in DataStorage get mode that the parent knows its child
                  if (ComponentStatus == ComponentProcessStatus.Pristine)
                  {
                     // Marks the child as loaded while this detail is pristine, so the parent
                     // treats it as already present and does not fetch it again.
                     oChild.IsLoaded = true;
                  }
               }
               else if (oResult.HasFailed)
               {
                  throw new ResultException(oResult);
               }
            }
            return oAsset;
         }
         set
         {
            // Instantiate the Child Property with no verification
            SetChild("Welririx.AssetManagement.Asset", "Asset", value);
         }
      }

      /// <summary>
      /// This and the properties below are pass-throughs to the master asset, so each get or set
      /// goes through the Asset getter and may load or throw there.
      /// </summary>
      public int AssetKey
      {
         set { Asset.AssetKey = value; }
         get { return Asset.AssetKey; }
      }

      public IAssetType AssetType
      {
         set { Asset.AssetType = value; }
         get { return Asset.AssetType; }
      }

      public string UnitDesc
      {
         get { return Asset.UnitDesc; }
         set { Asset.UnitDesc = value; }
      }

      public virtual IEmployee ExpiredBy
      {
         set { Asset.ExpiredBy = value; }
         get { return Asset.ExpiredBy; }
      }

      public DateTime ExpireDate
      {
         set { Asset.ExpireDate = value; }
         get { return Asset.ExpireDate; }
      }

      public IAsset UnitIDAsset
      {
         get { return Asset.UnitIDAsset; }
         set { Asset.UnitIDAsset = value; }
      }

      public IAsset UnitID2Asset
      {
         get { return Asset.UnitID2Asset; }
         set { Asset.UnitID2Asset = value; }
      }

      public IAssetType UnitIDType
      {
         get { return Asset.UnitIDType; }
         set { Asset.UnitIDType = value; }
      }

      public IAssetType UnitID2Type
      {
         get { return Asset.UnitID2Type; }
         set { Asset.UnitID2Type = value; }
      }


      public string ID
      {
         get { return Asset.ID; }
         set { Asset.ID = value; }
      }

      public string ID2
      {
         get { return Asset.ID2; }
         set { Asset.ID2 = value; }
      }

      [Obsolete("This property has been deprecated, use SpecialInstructions")]
      [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
      public string Comments
      {
         get
         {
            // Deprecated alias: reads and writes the same SpecialInstructions property, so both
            // names always hold one value.
            return GetProperty<string>("SpecialInstructions");
         }
         set
         {
            SetProperty("SpecialInstructions", value);
         }
      }

      public virtual double XCoordinate
      {
         get { return (double)GetDataValue("XCOORD"); }
         set { SetDataValue("XCOORD", value); }
      }

      public virtual double YCoordinate
      {
         get { return (double)GetDataValue("YCOORD"); }
         set { SetDataValue("YCOORD", value); }
      }

      public virtual double ZCoordinate
      {
         get { return (double)GetDataValue("ZCOORD"); }
         set { SetDataValue("ZCOORD", value); }
      }

      /// <summary>
      /// Gets or sets the GIS Static Identifier
      /// </summary>
      public int GISStaticIdentifier
      {
         get { return (int)GetDataValue("GISSTATIC"); }
         set { SetDataValue("GISSTATIC", value); }
      }
      #endregion

      #region IGISComponent Members

      public double GPSXCoordinate
      {
         get
         {
            return XCoordinate;
         }
      }

      public double GPSYCoordinate
      {
         get
         {
            return YCoordinate;
         }
      }

      public double GPSZCoordinate
      {
         get
         {
            return ZCoordinate;
         }
      }

      public double GPSFromDistance
      {
         get
         {
            // Point assets have no linear extent, so these return sentinels at half the double
            // range rather than real distances.
            return Double.MaxValue / 2;
         }
      }

      public double GPSToDistance
      {
         get
         {
            return Double.MinValue / 2;
         }
      }

      public double GPSOffset
      {
         get
         {
            return Double.MinValue / 2;
         }
      }

      /// <summary>
      /// Unknown format IDs, and the icon and subtype formats, yield an empty string; the street
      /// and postal formats throw NotSupportedException.
      /// </summary>
      public string GISToString(string FormatID)
      {
         StringBuilder sGenString = new StringBuilder();

         switch (FormatID)
         {
            case "GISIcon":
               sGenString.AppendFormat("");
               break;

            case "GISLabelOneLine":
            case "GISLabelTwoLine":
               // The label is the type description, two spaces, then the ID, for example "Hydrant
               // H-100"; both label formats produce the same one-line text.
               sGenString.AppendFormat("{0} ", AssetType.Description.ToString());
               sGenString.AppendFormat(" {0}", this.ID);
               break;

            case "SubType":
            case "SubTypeDesc":
               sGenString.AppendFormat("");
               break;

            case "GISSearchStreet":
            case "PostalCodeNoTrail":
               throw new NotSupportedException();
         }

         return sGenString.ToString();
      }

      public string LocateProperty
      {
         get { return null; }
      }

      public virtual string[] LocatingProperties
      {
         get
         {
            string[] Properties = { "__this__", "Address", "Parcel" };
            return Properties;
         }
      }

      public virtual bool IsEquipmentAsset { get { return false; } }


      #endregion

      #region methods

      #region public

      /// <summary>
      /// Copies the shared master fields into this detail's columns; InternalSetDataValue skips any
      /// column this detail's table does not define.
      /// </summary>
      public virtual void Initialize()
      {
         InternalSetDataValue("ADDBY", Asset.AddedBy);
         InternalSetDataValue("ADDDTTM", Asset.AddedDateTime);
         InternalSetDataValue("AREA", Asset.Area);
         InternalSetDataValue("COMPKEY", Asset.AssetKey);
         InternalSetDataValue("COMPTYPE", Asset.AssetType.AssetType);
         InternalSetDataValue("DISTRICT", Asset.District);
         InternalSetDataValue("LOC", Asset.Location);
         InternalSetDataValue("SUBAREA", Asset.SubArea);
         InternalSetDataValue("UNITDESC", Asset.UnitDesc);
         InternalSetDataValue("UNITID", Asset.ID);
         InternalSetDataValue("UNITTYPE", Asset.UnitType);
      }

      #endregion


      #region protected/internal

      /// <summary>
      /// Handles the PropertyChanged event for this Asset, ensuring that the property changes are 
      /// reflected in its corresponding base Asset component
      /// </summary>
      /// <param name="source">Source object initiating event; can be null</param>
      /// <param name="propertyName">Name of the property being changed</param>
      /// <param name="newValue">New value for the property</param>
      public override void OnPropertyChanged(object source, string propertyName, object newValue)
      {
         // Changes made while loading are not pushed back, so filling the detail from the database
         // never marks the master asset as dirty.
         if (!IsLoading)
         {
            IAsset asset = Asset;
            if (asset != null)
            {
               // Only the detail the asset currently owns syncs, and only for columns the asset's
               // own table has; other changes stay on the detail.
               if (asset.Detail == this)
               {
                  if (asset.UnderlyingDataStore.ColumnExists(propertyName))
                  {
                     SynchronizePropertyWith(asset, propertyName, newValue);
                  }
               }
            }
         }
      }

      /// <summary>
      /// Sets a column only when the underlying store defines it, so shared code can write optional
      /// columns without failing on tables that lack them.
      /// </summary>
      protected void InternalSetDataValue(string name, object value)
      {
         if (UnderlyingDataStore.ColumnExists(name))
         {
            SetDataValue(name, value);
         }
      }

      #endregion


      #region private

      [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
      protected override Result CheckChildrenInDatabase()
      {
         Result oResult = Result.Success;

         // Stuff properties into children with impunity
         ExpiredBy = ExpiredBy;

         // Continue with the rest of the checks
         oResult = base.CheckChildrenInDatabase();

         return oResult;
      }


      #region Schema Building

      [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
      protected override Result AppendParentClassColumnsToSchema(ref SchemaTable oTable)
      {
         Result oResult = Result.Success;

         // Let the base class do its thing first
         oResult = base.AppendParentClassColumnsToSchema(ref oTable);

         if (oResult.IsSuccess)
         {
            // Use the COMPKEY as the redundant naming column for the Asset Component
            if (!oTable.RedundantNaming.Contains("Asset"))
            {
               // Registers COMPKEY once as the redundant naming column for Asset; the Contains
               // guard stops a duplicate key when the schema is built again.
               oTable.RedundantNaming.Add("Asset", "COMPKEY");
            }
         }

         return oResult;
      }

      #endregion

      #endregion


      #region ITransactable Members

      /// <summary>
      /// Adds the master asset first so its key exists, then the detail with that key, all in one
      /// transaction so a failure leaves neither row behind.
      /// </summary>
      [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
      public override Result Add()
      {
         Result oResult = Result.Success;

         // Be sure to use a transaction
         const string TransName = "AddBaseAsset";
         oResult = BeginTransaction(TransName);
         if (oResult.IsSuccess)
         {
            try
            {
               if (oResult.IsSuccess)
               {
                  // Also adds the asset's child collections in the same pass.
                  Asset.ProcessCollectionsRecursively = true;
                  oResult += Asset.AddAsset();

                  if (oResult.IsSuccess)
                  {
                     // The detail row must carry the key the master asset was just given.
                     this.AssetKey = Asset.AssetKey;
                     oResult += AddInternal();
                  }
               }

               // Close out the transaction
               if (oResult.IsSuccess)
               {
                  CommitTransaction(TransName);
               }
               else
               {
                  RollBackTransaction(TransName);
               }
            }
            catch (System.Exception theErr)
            {
               RollBackTransaction(TransName);
               // An exception rolls back the work and is returned as an error Result instead of
               // being rethrown.
               oResult = new Result(2714999, ResultSeverity.Error, "Unexpected error attempting to add", theErr);
            }
         }

         return oResult;
      }

      /// <summary>
      /// Updates the master asset, then the detail, then any network records that show this asset's
      /// ID, inside one transaction.
      /// </summary>
      [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
      public override Result Update()
      {
         Result oResult = Result.Success;

         // Be sure to use a transaction
         const string TransName = "UpdateBaseAsset";
         oResult = BeginTransaction(TransName);
         if (oResult.IsSuccess)
         {
            try
            {
               if (oResult.IsSuccess)
               {
                  // Check if ID (the UNITID column) is being updated
                  bool bHasIDChanged = IsDataChanged("UNITID");

                  // Set LastModifiedDate
                  if (Asset.LastModifiedDateTime == NullDefault.DateTimeDefault)
                  {
                     // Only fills in a missing modified timestamp on the master asset; an existing
                     // value is kept.
                     Asset.LastModifiedDateTime = this.LastModifiedDateTime;
                  }

                  // Update associated Asset
                  oResult = Asset.UpdateAsset();

                  // Update detail
                  if (oResult.IsSuccess)
                  {
                     AssetKey = Asset.AssetKey;
                     oResult = SetDataValue("COMPKEY", Asset.AssetKey);
                     // This result replaces the one from SetDataValue, so only the outcome of
                     // UpdateInternal decides whether the transaction continues.
                     oResult = UpdateInternal();
                  }

                  // Update any Networks that may require ID change
                  if (oResult.IsSuccess)
                  {
                     if (bHasIDChanged)
                        oResult = UpdateNetworksWithIDChange();
                  }
               }

               // Close out the transaction
               if (oResult.IsSuccess)
               {
                  CommitTransaction(TransName);
               }
               else
               {
                  RollBackTransaction(TransName);
               }
            }
            catch (System.Exception theErr)
            {
               RollBackTransaction(TransName);
               oResult = new Result(2714999, ResultSeverity.Error, "Unexpected error attempting to update", theErr);
            }
         }

         return oResult;
      }

      /// <summary>
      /// Only network node assets can be endpoints of networks, so other asset classes return
      /// success without any work.
      /// </summary>
      private Result UpdateNetworksWithIDChange()
      {
         Result oResult = Result.Success;
         
         // Determine whether the Asset is a NetworkNode
         if(AssetType.Class == AssetTypeClass.NetworkNode)
         {
            // Determine whether the Asset is being used as NodeNumber1 in Networks
            oResult = UpdateForNetworkNodeID(1);
            // Determine whether the Asset is being used as NodeNumber2 in Networks
            oResult += UpdateForNetworkNodeID(2);
         }

         return oResult;
       }


      /// <summary>
      /// Loads every network that uses this asset as node 1 or node 2 and copies the new ID into
      /// the matching ID field of each network's detail.
      /// </summary>
      private Result UpdateForNetworkNodeID(int NodeNumber)
      {
         Result oResult = Result.Success;
         
         // Load all Networks with this Asset
         IAssetCollection loNetworks = ServerApplication.NewComponent<IAssetCollection>();
         if (NodeNumber == 1)
         {
            loNetworks.UnitIDAsset = AssetKey;
         }
         else // NodeNumber == 2
         {
            loNetworks.UnitID2Asset = AssetKey;
         }
         oResult = loNetworks.Load();

         if (oResult.IsSuccess)
         {
            // Update the "old" ID each Network that is currently using this Asset
            foreach (IAsset loNetwork in loNetworks)
            {
               if (NodeNumber == 1)
               {
                  loNetwork.Detail.ID = ID;
               }
               else
               {
                  loNetwork.Detail.ID2 = ID;
               }
               // Each network update is added to oResult, so a failure of any network fails the
               // whole update.
               oResult += loNetwork.Detail.Update();
            }
         }

         return oResult;
      }


      /// <summary>
      /// Expires the Asset which corresponds to this Detail.
      /// </summary>
      [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
      public override Result Delete()
      {
         // We do not want to allow Assets to be deleted as this would potentially orphan many additional records. 
         // Assets should only be expired.
         Result oResult = new Result(2030, ResultSeverity.Error, "Asset can only be expired.");
         return oResult;
      }

      #endregion



      #region AIMS API (Requirement 9)

      /// <summary>
      /// Retrieves the value of specific index as of the Calc Date
      /// </summary>
      /// <param name="IndexName">Name of the inspection index</param>
      /// <param name="CalcDate">Date as of which the index value should be retrieved.</param>
      /// <param name="IndexValue">Index value</param>
      public Result GetIndexValue(String IndexName, DateTime CalcDate, out double IndexValue)
      {
         Result oResult = Result.Success;
         Result oLoadResult = Result.Success;

         IndexValue = 0;

         // the db must not have any portion of seconds (registers with milleseconds may or may not get retrieved
         // in the criteria , hence do not include milleseconds in the where criteria below
         DateTime dtCalcDate = new DateTime(CalcDate.Year, CalcDate.Month, CalcDate.Day, 23, 59, 59);

         IAssetInspectionIndex iNewIndex = (IAssetInspectionIndex)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionIndex", this.UserInfo);

         if (iNewIndex != null)
         {
            iNewIndex.InspectionIndex = IndexName;

            iNewIndex.AssetType.AssetType = this.AssetType.AssetType;

            oLoadResult = iNewIndex.LoadByID();

            // An index name not defined for this asset type is reported as a warning, and
            // IndexValue stays 0.
            if (oLoadResult.IsNoDataFound)
            {
               oResult = new Result(4584003, ResultSeverity.Warning, "Invalid inspection index");
            }
            else if (oLoadResult.IsSuccess)
            {

               // An empty moniker means this asset type keeps no index history, so the method
               // returns success with a value of 0.
               string strHistoryTable = BaseClassUtil.GetIndexHistoryTableMoniker(this.AssetType.AssetType);


               if (strHistoryTable.Length > 0)
               {
                  // Builds the table family from the moniker by removing the namespace prefix and
                  // the last segment; the last segment itself is the pretty name used in each
                  // column path below.
                  string colID = strHistoryTable.Replace("Welririx.", "");
                  colID = colID.Substring(0, colID.LastIndexOf("."));

                  IComponentCollection iNewHistoryCollection =
                      (IComponentCollection)ServerApplication.NewComponent(strHistoryTable + "Collection", this.UserInfo);
                  if (iNewHistoryCollection != null)
                  {

                     DBOperativeCollection cWhere = new DBOperativeCollection();
                     DBOperativeCollection cOrderBy = new DBOperativeCollection();
                     DBOperativeCollection cColumnCollection = null;

                     cWhere.Add(new IDOperativeByCommonID(colID,
                         strHistoryTable.Substring(strHistoryTable.LastIndexOf(".") + 1) + ".InspectionDate", ComparisonOperator.LessThanOrEqual, dtCalcDate));
                     cWhere.Add(new IDOperativeByCommonID(colID,
                         strHistoryTable.Substring(strHistoryTable.LastIndexOf(".") + 1) + ".Index", ComparisonOperator.Equal, iNewIndex.InspectionIndexKey));
                     cWhere.Add(new IDOperativeByCommonID(colID,
                         strHistoryTable.Substring(strHistoryTable.LastIndexOf(".") + 1) + ".Asset", ComparisonOperator.Equal, this.AssetKey));

                     // Sorting by inspection date descending makes item 0 the newest reading on or
                     // before the cutoff.
                     cOrderBy.Add(new IDOperativeByCommonID(colID,
                         strHistoryTable.Substring(strHistoryTable.LastIndexOf(".") + 1) + ".InspectionDate", OrderByDirection.Descending));


                     oResult = iNewHistoryCollection.Load(cColumnCollection,cWhere, cOrderBy);


                     if (oResult.IsSuccess && !oResult.IsNoDataFound)
                     {
                        // With no matching history, IndexValue stays 0 even though the result is
                        // success.
                        IComponent iNewAssetIndex = iNewHistoryCollection[0];
                        IndexValue = Converter.CastToDouble(iNewAssetIndex.GetProperty("IndexValue"));
                     }
                  }
               }
            }
            else
            {
               oResult = oLoadResult;
            }
         }

         return oResult;
      }

      #endregion
      #region Constructors

      public BaseAsset() { }
      public BaseAsset(SerializationInfo info, StreamingContext context) : base(info, context) { }

      #endregion
      #endregion
   }
}
