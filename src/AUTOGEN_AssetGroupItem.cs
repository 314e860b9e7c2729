namespace Welririx.AssetManagement 
{
	using System;
	using System.Data.Common;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Data.SchemaBuilding;
	using Welririx.Core.Resources;
	using Welririx.Core.ServiceModel;
	using Welririx.Core.Utilities;
	using Result = Welririx.Core.Result;
	using System.CodeDom.Compiler;

	/// <summary>
	/// This <code>AssetGroupItem</code> type implements the access to the <code>GRPCOMP</code>
	/// table in the <code>database</code> <code></code>.  
	/// </summary>
	///	
	public class AssetGroupItem : AssetGroupItemBase, IAssetGroupItem
	{
		#region Properties
        
        /// <summary>
        /// This method will return a string containing the component"s CompositeID. For each object it is constructed in a diffrenct way.
        /// </summary>
        /// <value>String</value>
        public String CompositeID
        {
            get
            {
                string sRetVal = "";
                if (Asset != null)
                {

                    // Asset type 100 is the only type whose identifier includes this item's from
                    // and to distances. Every other type uses the asset's plain formatted
                    // identifier. An empty string comes back when there is no asset.
                    if (Asset.AssetType.AssetType == 100)
                    { // GRID -linear asset, so classific type is CID(parent linear asset assetid)DFN(distfromf)DTN(disttof)FID(assetid) 

                        sRetVal = Asset.GetFormattedAssetID(this.FeetFromEntity, this.FeetToEntity);
                    }
                    else
                        sRetVal = Asset.GetFormattedAssetID();
                }
                return sRetVal;
            }
        }

        /// <summary>
        /// This method will return a string containing the parameters passed to the asset viewer for this item.
        /// </summary>
        /// <value>String</value>
        public String AssetViewerParams
        {
            get
            {
                string sRetVal = "";

                // This builds a pipe-separated list in a fixed order, and each part appears only
                // when its value passes its threshold. For example, with key 5, asset 12 and no
                // distances the result is "GroupItemKey=5|AssetKey=12". If GroupItemKey is 1 or
                // less, the string starts with a pipe.
                if (GroupItemKey > 1) sRetVal += "GroupItemKey=" + GroupItemKey;
                if (Asset != null && Asset.AssetKey > 1) sRetVal += "|AssetKey=" + Asset.AssetKey;
                if (FeetFromEntity > 0) sRetVal += "|FeetFromEntity=" + FeetFromEntity;
                if (FeetToEntity > 0) sRetVal += "|FeetToEntity=" + FeetToEntity;
                // The feature type is written only together with the feature key, and only when
                // the key is above 1.
                if (RoadwayFeature > 1) sRetVal += "|RoadwayFeatureKey=" + RoadwayFeature + "|RoadwayFeatureType=" + RoadwayFeatureType;
              
                return sRetVal;
            }
        }
        #endregion

        #region Object Management Functions

        /// <summary>
        /// Populates this assetgroup item with data from the asset grp table for the associated asset
        /// </summary>
        /// <returns>Result indicating success or failure of the attempt to <code>Load</code> from the database.</returns>
        public Result LoadAssetGroupByAssetKey()
        {
            Result lr = Result.Success; // Operation Result

            // Add the key criteria.
            DBOperativeCollection dbOps = new DBOperativeCollection();
            // This reads Asset.AssetKey, so Asset must be set before the call. Loading replaces
            // this item's data with the row matched by that asset key.
            dbOps.Add(new IDOperativeByCommonID("AssetManagement", "AssetGroupItem.Asset", ComparisonOperator.Equal, this.Asset.AssetKey));
           
            // Load's result is added to Success, so any failure or no-data status from Load is
            // carried back to the caller.
            lr += this.Load(dbOps);
  
            // Clean up and exit.
            return lr;
        }
        /// <summary>
        /// Deletes the object
        /// </summary>
        /// <returns>Result indicating success or failure of the attempt.</returns>
        /// <remarks>This is a method that I left over from an COTS merge</remarks>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteAssetGroupItem()
        {
            // This goes through the overridden Delete, so the group's item order is still fixed up
            // afterwards.
            return Delete(); //will call the overriden delete
        }
        /// <summary>
        /// Updates the object
        /// </summary>
        /// <returns>Result indicating success or failure of the attempt.</returns>
        /// <remarks>This is a method that I left over from an COTS merge</remarks>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateAssetGroupItem()
        {
            // This goes through the overridden Update, so the change still runs inside its own
            // transaction.
            return Update(); //will call the overriden update
        }


        #endregion

        #region IGISComponent Members

        public double GPSXCoordinate
        {
            get { return Asset.Address.GPSXCoordinate; }
        }

        public double GPSYCoordinate
        {
            get { return Asset.Address.GPSYCoordinate; }
        }

        public double GPSZCoordinate
        {
            get { return Asset.Address.GPSZCoordinate; }
        }

        /// <summary>
        /// This item reports no distances along a line. Halving the extremes keeps the sum or
        /// difference of two such values finite.
        /// </summary>
        public double GPSFromDistance
        {
            //This component does not support GIS 
            get { return double.MaxValue / 2; }
        }

        public double GPSToDistance
        {
            //This component does not support GIS 
            get { return double.MinValue / 2; }
        }

        public double GPSOffset
        {
            //This component does not support GIS 
            get { return double.MinValue / 2; }
        }

        /// <summary>
        /// ToString() for the GIS Method
        /// </summary>
        /// <param name="FormatID"></param>
        /// <returns></returns>
        public string GISToString(String FormatID)
        {
            // This ignores FormatID and always returns the same text for a given asset key.
            return "AssetGroupItem " + Asset.AssetKey;
        }

        #endregion

        #region ILocateable Members

        /// <summary>
        /// Returns the name of the property this class currently locates.
        /// </summary>
        public string LocateProperty
        {

            get { return "Asset"; }
        }

        /// <summary>
        /// Returns the list of properties this class can currently locate
        /// </summary>
        public string[] LocatingProperties
        {
            get { return new[] { "Asset" }; }
        }

        #endregion
        #region Save/Delete/Update Overrides
        /// <summary>
        /// This method inserts a new row in the database (if the primary keys do not already exist in the database) or 
        /// updates an existing one (if found that the primary keys exist in the DB). 
        /// </summary>
        /// <returns>Result indicating success or failure of the attempt.</returns>
        public override Result Add()
        {
            Result result = Result.Success;
            // The insert runs in a named transaction. It is committed only if AddInternal
            // succeeds. Otherwise, or if an exception is thrown, it is rolled back.
            result = this.BeginTransaction("A_1048_1280");
            
            if (result.IsSuccess)
            {
                try
                {
                    result = this.AddInternal();

                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("A_1048_1280");
                    }
                    else
                    {
                        result += this.RollBackTransaction("A_1048_1280");
                    }
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction("A_1048_1280");
                    // An exception is turned into an error result instead of being rethrown.
                    result += new Result(
                        2031,
                        ResultSeverity.Error,
                        ex);
                }
            }
            return result;
        }

        /// <summary>
        /// This method updates an existing database row in the database table for the instanced data,
        /// filtering on the primary key columns for this data object instance. 
        /// </summary>
        /// <returns>Result indicating success or failure of the attempt.</returns>
        public override Result Update()
        {
            Result result = Result.Success;
            // This uses the same commit and rollback pattern as Add, under its own transaction
            // name.
            result = this.BeginTransaction("U_1048_1280");
            
            if (result.IsSuccess)
            {
                try
                {
                    result = this.UpdateInternal();

                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("U_1048_1280");
                    }
                    else
                    {
                        result += this.RollBackTransaction("U_1048_1280");
                    }
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction("U_1048_1280");
                    result += new Result(
                        2032,
                        ResultSeverity.Error,
                        ex);
                }
            }
            return result;
        }

        /// <summary>
        /// This method removes a row from the database table for the instanced data,
        /// filtering on the primary key columns for this data object instance.
        /// </summary>
        /// <returns>Result indicating success or failure of the attempt.</returns>
        public override Result Delete()
        {
            Result result = Result.Success;
            result = this.BeginTransaction("D_1048_1280");
            
            if (result.IsSuccess)
            {
                try
                {
                    result = this.DeleteInternal();

                    if (result.IsSuccess)
                    {
                        // After the row is removed, the owning group is reloaded and its remaining
                        // items are renumbered. This happens inside the same transaction, so a
                        // renumbering failure also rolls back the delete.
                        IAssetGroup obj = ServerApplication.NewComponent<IAssetGroup>();
                        obj.GroupKey = this.AssetGroup.GroupKey;
                        // If the group fails to load, the reorder step is skipped and the combined
                        // failed result leads to a rollback.
                        result += obj.LoadByKey();
                        
                        if (result.IsSuccess)
                        {
                            result += obj.FixAssetItemComponentOrder();
                        }

                    }

                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("D_1048_1280");
                    }
                    else
                    {
                        result += this.RollBackTransaction("D_1048_1280");
                    }
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction("D_1048_1280");
                    result += new Result(
                        2033,
                        ResultSeverity.Error,
                        ex);
                }
            }
            return result;
        }

        #endregion
    }

	#region IComponent Custom Collection Declaration
	/// <summary>
	/// This <code>AssetGroupItemCollection</code> type provides strong collection based operations
	/// against the <code>GRPCOMP</code> table in the <code>database</code> <code></code>. 
	/// </summary>
	///
	[Serializable]
	public class AssetGroupItemCollection : AssetGroupItemCollectionBase, IAssetGroupItemCollection
	{

		/// <summary>
        /// This method loads the collection based upon query and/or sort objects.
		/// </summary>
		/// <param name="select">DBOperativeCollection holding the list of fields to be retrieved.</param>
		/// <param name="where">DBOperativeCollection holding the unique identifying criteria to return results against.</param>
		/// <param name="NoNullRec">Specify whether to perform a exists check prior to performing query to avoid null records being return in the collection.</param>
		/// <returns>Result indicating the success or failure of the attempt.</returns>
		public override Result Load(DBOperativeCollection select, DBOperativeCollection where, bool NoNullRec)
		{
			// The NoNullRec argument is ignored here. Loads on this collection never run the
			// exists check first.
			return base.Load(select, where, false);
		}
        #region CUSTOM

        /// <summary>
        /// Override of the UpdateAll method, required to permit the storing of 
        /// components within this collection.
        /// </summary>
        /// <param name="oParentDataRow">Reference to the owner (if set)</param>
        /// <returns>Refer to class summary</returns>
        public override Result UpdateAll(Component oParentDataRow)
        {
            Result lr = Result.Success;

            // Items are saved one at a time. The first failure stops the loop, so later items stay
            // unsaved. Items already saved are not undone here.
            foreach (IAssetGroupItem item in this)
            {
                // Need to set the owner?                
                if (!object.ReferenceEquals(oParentDataRow, null))
                {
                    // lr is overwritten for each item. If linking fails, that item is neither
                    // added nor updated.
                    lr = item.LinkToParent(oParentDataRow);
                }

                if (lr.IsSuccess && item.IsDirty())
                {
                    // Items never loaded from the database are inserted. Loaded ones are updated,
                    // and only when they are dirty.
                    if (!item.IsLoaded)
                    {
                        lr = item.Add();
                    }
                    else
                    {
                        lr = item.Update();
                    }
                }

                // Check for issues.
                if (lr.HasFailed)
                {
                    // Only the last item's result is returned, so a success reflects the final
                    // processed item.
                    break;
                }
            }
            return lr;

        }

        /// <summary>
        /// Deleting an Asset from the collection based on the AssetKey
        /// </summary>
        public Result DeleteAssetFromAssetGroup(int AssetKey)
        {
            Result result = Result.Success;

            DBOperativeCollection dbOps = new DBOperativeCollection();
            dbOps.Add(new IDOperativeByCommonID("AssetManagement", "AssetGroupItem.Asset", ComparisonOperator.Equal, AssetKey));
            // This loads every group item that references the given asset. If nothing matches, no
            // transaction is opened and the no-data result is returned.
            result = this.Load(dbOps);

            if (result.IsSuccess && !(result.IsNoDataFound))
            {
                // All the deletes share one outer transaction. Each item's Delete also opens its
                // own named transaction inside it.
                result = this.BeginTransaction("DeleteAssetGrpItem");
                if (result.IsSuccess)
                {
                    try
                    {
                        foreach (IAssetGroupItem item in this)
                        {
                            // Results are accumulated, so one failed delete fails the whole result
                            // and rolls back the outer transaction. The remaining items are still
                            // attempted.
                            result += item.Delete();
                        }

                        if (result.IsSuccess)
                        {
                            result += this.CommitTransaction("DeleteAssetGrpItem");
                        }
                        else
                        {
                            result += this.RollBackTransaction("DeleteAssetGrpItem");
                        }
                    }
                    catch (Exception e)
                    {
                        // The error is recorded before the rollback. The rollback's own result is
                        // then added to it.
                        result += new Result(1, ResultSeverity.Error, e.Message, e);
                        result += this.RollBackTransaction("DeleteAssetGrpItem");
                    }
                }
            }

            return result;
        }

        #endregion
    }
	#endregion
}
