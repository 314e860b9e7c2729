using System.Data.SqlClient;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Represents a collection of AssetSegment instances.
	/// </summary>
	[System.Serializable()]	
	public class AssetSegmentCollection: AssetSegmentCollectionBase, IAssetSegmentCollection
	{
        #region Constructors

        /// <summary>
        /// Creates a new instance of the AssetSegmentCollection class.
		/// </summary>
		public AssetSegmentCollection()
		{
		}

        /// <summary>
        /// Creates a new instance of the AssetSegmentCollection class.
        /// </summary>
        /// <param name="info">The serialization information.</param>
        /// <param name="context">The streaming context.</param>
        public AssetSegmentCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

		#endregion  //Constructors


        /// <summary>
        /// Gets an accurate count of unique Assets in the Collection.
        /// </summary>
        /// <param name="iCount">The out param count</param>
        /// <returns>Result</returns>
        public Result AssetCount(out int iCount)
        {
            Result result = Result.Success;
            iCount = 0;

            IAssetCollection oAssetCollection = (IAssetCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetCollection", this.UserInfo);
            foreach(IAssetSegment oSegment in this)
            {
                // AddUnique collapses segments of the same asset, so an asset split into several
                // segments is counted once.
                result += oAssetCollection.AddUnique(oSegment.Asset);
            }

            // The count is set even when an add failed, so callers should check the result before
            // trusting it.
            iCount = oAssetCollection.Count;

            return result;
        }

        /// <summary>
        /// Loads the AssetSegments passed in to development from the database.
        /// Load all AssetSegments given a module name.
        /// </summary>
        public Result Load(string sModuleName)
		{
			Result result = Result.Success;

            DBOperativeCollection operativeCollection = new DBOperativeCollection();
            operativeCollection.Add(new IDOperativeByCommonID("AssetManagement", "AssetSegment.ModuleName" , ComparisonOperator.Equal, sModuleName));

            result += base.Load(operativeCollection);

			return result;
		}

        /// <summary>
        /// Loads the AssetSegments passed in to development from the database.
        /// Load all AssetSegments given a module name, groupByKey, assetKey, DistFromFt, and DistToFt.
        /// Either load them all or complete check 
        /// </summary>
        public Result Load(string sModuleName, int iGroupByKey, int iAssetKey, double dDistFromFt, double dDistToFt)
        {
            Result result = Result.Success;
            DBOperativeCollection operativeCollection = new DBOperativeCollection();

            DBOperativeCollection distCollection = new DBOperativeCollection();
            DBOperativeCollection toDistCollection = new DBOperativeCollection();

            //All Comparisons from fromDist and toDist are "opposites" that cross out the segments
            operativeCollection.Add(new IDOperativeByCommonID("AssetManagement", "AssetSegment.ModuleName", ComparisonOperator.Equal, sModuleName));
            // A group key of zero means no group filter.
            if (iGroupByKey != 0)
                operativeCollection.Add(new IDOperativeByCommonID("AssetManagement", "AssetSegment.GroupByKey", ComparisonOperator.Equal, iGroupByKey));
            operativeCollection.Add(new IDOperativeByCommonID("AssetManagement", "AssetSegment.Asset.AssetKey", ComparisonOperator.Equal, iAssetKey));
            // Both distances zero means no range filter, so every segment of the asset is loaded.
            if (dDistFromFt != 0 || dDistToFt != 0)
            {
                // Overlap test: a stored segment matches when it starts at or before the requested
                // end and ends at or after the requested start. Example: a request for 100-200 ft
                // matches a 150-300 segment and a 50-120 segment, but not 250-300.
                distCollection.Add(new IDOperativeByCommonID("AssetManagement", "AssetSegment.DistFromFt", ComparisonOperator.LessThanOrEqual, dDistToFt));
                toDistCollection.Add(new IDOperativeByCommonID("AssetManagement", "AssetSegment.DistToFt", ComparisonOperator.GreaterThanOrEqual, dDistFromFt));
                distCollection.Add(new IDOpNestCollection(toDistCollection, Concatinator.And, Concatinator.Or)); //AND TOL.DIST_TO >= P_DIST_FROM
                operativeCollection.Add(new IDOpNestCollection(distCollection, Concatinator.And, Concatinator.And));
            }
            result += base.Load(operativeCollection);

            return result;
        }

        //----------------------------------------------------------------------------
        // Method that takes in a collection of AssetGroups and populates this Collection
        // with unique segments (Significance) from the param collection.
        // There are many nested loops with ref and copied collections to prevent 
        // Collection was Modified Errors since we are removing segments throughout its
        // run.
        //----------------------------------------------------------------------------
        public Result LoadUniqueSegments(IAssetGroupCollection oAssetGroups)
        {
            Result result = Result.Success;

            bool blFound = false;
            int iCount = 0;

            bool blRemove = false;
            int iSegKeysAssigned = 0;

            //Create a NEW Collection for this logic, then CopyFrom
            IAssetSegmentCollection oSegments = (IAssetSegmentCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetSegmentCollection", this.UserInfo);
            // Segments are built up from empty here, so the current contents of this collection
            // are replaced rather than merged.
            foreach (IAssetGroup oGroup in oAssetGroups)
            {
                foreach (IAssetGroupItem oItem in oGroup.GroupAssets)
                {
                    //Find overlapping segments first...
                    blFound = false;
                    foreach (IAssetSegment oSeg in oSegments)
                    {
                        if (oItem.Asset.AssetKey == oSeg.Asset.AssetKey)
                        {
                            // The item lies inside this segment, so nothing changes for it;
                            // stopping here keeps it from also widening other segments.
                            if (oSeg.DistFromFt <= oItem.FeetFromEntity && oSeg.DistToFt >= oItem.FeetToEntity) //Within
                            {
                                blFound = true;
                                // Widening an existing segment can make it overlap another segment
                                // of the same asset, so the removal passes must run.
                                blRemove = true; //set boolean to flag for deleting overlapping segments.
                                break;
                            }
                            //Assign exisiting segment to pipeline segment.
                            else if (oSeg.DistFromFt >= oItem.FeetFromEntity && oSeg.DistToFt <= oItem.FeetToEntity) //Within
                            {
                                // Feet and meters are always set together so the two units stay in
                                // step.
                                oSeg.DistFromFt = oItem.FeetFromEntity;
                                oSeg.DistToFt = oItem.FeetToEntity;
                                oSeg.DistFromM = oItem.MetersFromEntity;
                                oSeg.DistToM = oItem.MetersToEntity;
                                blFound = true;
                                blRemove = true; //set boolean to flag for deleting overlapping segments.
                            }
                            //Assign From Dist that falls before or last
                            else if (oItem.FeetFromEntity <= oSeg.DistFromFt) 
                            {
                                oSeg.DistFromM = oItem.MetersFromEntity;
                                oSeg.DistFromFt = oItem.FeetFromEntity;
                                blFound = true;
                                blRemove = true; //set boolean to flag for deleting overlapping segments.
                            }
                            //Assign the To Dist that falls after or last
                            else if (oItem.FeetToEntity >= oSeg.DistToFt)
                            {
                                oSeg.DistToM = oItem.MetersToEntity;
                                oSeg.DistToFt = oItem.FeetToEntity;
                                blFound = true;
                                blRemove = true; //set boolean to flag for deleting overlapping segments.
                            }
                        }
                    } //Loop Segment Collection

                    //If Segment Was Not Found, Create Unique Segment and Add
                    if (!blFound)
                    {
                        IAssetSegment oSegment = (IAssetSegment)ServerApplication.NewComponent("Welririx.AssetManagement.AssetSegment", this.UserInfo);
                        oSegment.Asset = oItem.Asset;
                        oSegment.DistFromFt = oItem.FeetFromEntity;
                        oSegment.DistToFt = oItem.FeetToEntity;
                        oSegment.DistFromM = oItem.MetersFromEntity;
                        oSegment.DistToM = oItem.MetersToEntity;
                        // Keys count up from 1 within this call; RemoveOverlappingSegment tells
                        // segments apart only by this key.
                        iSegKeysAssigned++;
                        oSegment.AssetSegmentKey = iSegKeysAssigned;
                        oSegments.Add(oSegment);
                    }

                } // Loop AssetGroup Collection

            }//Loop ServicGroup Collection

            //Remove Segment Segment
            if (blRemove)
            {
                //Lets loop over this code until the count equals the previous count.
                do
                {
                    // Each pass removes at most one segment per outer segment, so passes repeat
                    // until one removes nothing.
                    iCount = oSegments.Count;
                    result += RemoveOverlappingSegment(ref oSegments);
                } while (oSegments.Count < iCount);
            }
            //Populate this collection - the objects of interest are passed in.
            this.CopyFrom(oSegments);

            return result;
        }

        /// <summary>
        /// Merges the items of the AssetGroup into the segments of this collection,
        /// keeping the segments unique and removing overlapping ones.
        /// </summary>
        public Result LoadUniqueSegments(IAssetGroup oAssetGroup)
        {
            Result result = Result.Success;

            bool blFound = false;
            int iCount = 0;

            bool blRemove = false;
            int iSegKeysAssigned = 0;

            //Create a NEW Collection for this logic, then CopyFrom
            IAssetSegmentCollection oSegments = (IAssetSegmentCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetSegmentCollection", this.UserInfo);
            // Existing segments of this collection are included so new items merge with them as
            // well as with each other.
            result += oSegments.CopyFrom(this);
            foreach (IAssetSegment oSeg in oSegments) iSegKeysAssigned = System.Math.Max(iSegKeysAssigned, oSeg.AssetSegmentKey);

            foreach (IAssetGroupItem oItem in oAssetGroup.GroupAssets)
            {
                //Find overlapping segments first...
                blFound = false;
                foreach (IAssetSegment oSeg in oSegments)
                {
                    if (oItem.Asset.AssetKey == oSeg.Asset.AssetKey)
                    {
                        // The item lies inside this segment, so nothing changes for it; stopping
                        // here keeps it from also widening other segments.
                        if (oSeg.DistFromFt <= oItem.FeetFromEntity && oSeg.DistToFt >= oItem.FeetToEntity) //Within
                        {
                            blFound = true;
                            blRemove = true; //set boolean to flag for deleting overlapping segments.
                            break;
                        }
                        //Assign exisiting segment to pipeline segment.
                        else if (oSeg.DistFromFt >= oItem.FeetFromEntity && oSeg.DistToFt <= oItem.FeetToEntity) //Within
                        {
                            oSeg.DistFromFt = oItem.FeetFromEntity;
                            oSeg.DistToFt = oItem.FeetToEntity;
                            oSeg.DistFromM = oItem.MetersFromEntity;
                            oSeg.DistToM = oItem.MetersToEntity;
                            blFound = true;
                            blRemove = true; //set boolean to flag for deleting overlapping segments.
                        }
                        //Assign From Dist that falls before or last
                        else if (oItem.FeetFromEntity <= oSeg.DistFromFt)
                        {
                            oSeg.DistFromM = oItem.MetersFromEntity;
                            oSeg.DistFromFt = oItem.FeetFromEntity;
                            blFound = true;
                            blRemove = true; //set boolean to flag for deleting overlapping segments.
                        }
                        //Assign the To Dist that falls after or last
                        else if (oItem.FeetToEntity >= oSeg.DistToFt)
                        {
                            oSeg.DistToM = oItem.MetersToEntity;
                            oSeg.DistToFt = oItem.FeetToEntity;
                            blFound = true;
                            blRemove = true; //set boolean to flag for deleting overlapping segments.
                        }
                    }
                } //Loop Segment Collection

                //If Segment Was Not Found, Create Unique Segment and Add
                if (!blFound)
                {
                    IAssetSegment oSegment = (IAssetSegment)ServerApplication.NewComponent("Welririx.AssetManagement.AssetSegment", this.UserInfo);
                    oSegment.Asset = oItem.Asset;
                    oSegment.DistFromFt = oItem.FeetFromEntity;
                    oSegment.DistToFt = oItem.FeetToEntity;
                    oSegment.DistFromM = oItem.MetersFromEntity;
                    oSegment.DistToM = oItem.MetersToEntity;
                    // Keys count up from the highest key copied in, and segments are told apart only by
                    // this key during removal.
                    iSegKeysAssigned++;
                    oSegment.AssetSegmentKey = iSegKeysAssigned;
                    oSegments.Add(oSegment);
                }

            } //Loop AssetGroup Collection

            if (blRemove)
            {
                //Lets loop over this code until the count equals the previous count.
                do
                {
                    // Each pass removes at most one segment per outer segment, so passes repeat
                    // until one removes nothing.
                    iCount = oSegments.Count;
                    result += RemoveOverlappingSegment(ref oSegments);
                } while (oSegments.Count < iCount);
            }

            //Populate this collection - the objects of interest are passed in.
            if (result.IsSuccess)
                result += this.CopyFrom(oSegments);

            return result;
        }

        //  ----------------------------------------------------------------
        //  Method to load all AssetSegments given a module name and Asset Key
        //  ----------------------------------------------------------------
        public Result Load(string sModuleName, int iAssetKey)
        {
            Result result = Result.Success;
            DBOperativeCollection operativeCollection = new DBOperativeCollection();

            operativeCollection.Add(new IDOperativeByCommonID("AssetManagement", "AssetSegment.ModuleName", ComparisonOperator.Equal, sModuleName));
            operativeCollection.Add(new IDOperativeByCommonID("AssetManagement", "AssetSegment.Asset.AssetKey", ComparisonOperator.Equal, iAssetKey));

            result += base.Load(operativeCollection);

            return result;
        }

        //  ----------------------------------------------------------------
        //  Method to load all AssetSegments given a module name, GroupBy Key and Asset Key
        //  ----------------------------------------------------------------
        public Result Load(string sModuleName, int iGroupByKey, int iAssetKey)
        {
            Result result = Result.Success;
            DBOperativeCollection operativeCollection = new DBOperativeCollection();

            operativeCollection.Add(new IDOperativeByCommonID("AssetManagement", "AssetSegment.ModuleName", ComparisonOperator.Equal, sModuleName));
            operativeCollection.Add(new IDOperativeByCommonID("AssetManagement", "AssetSegment.Asset.AssetKey", ComparisonOperator.Equal, iAssetKey));
            // A group key of zero means no group filter, as in the range overload.
            if (iGroupByKey != 0)
                operativeCollection.Add(new IDOperativeByCommonID("AssetManagement", "AssetSegment.GroupByKey", ComparisonOperator.Equal, iGroupByKey));

            result += base.Load(operativeCollection);

            return result;
        }

        /// <summary>
        /// Assumes you are doing your own checks prior to calling this method.
        /// This method is called when the overlapping segment flag is set, so there are no checks in this method.
        /// Method to remove overlapping segments of the same asset from the collection passed in.
        /// Segments are unique to an object so this is where we need to reduce overlapping segments.
        /// </summary>
        protected Result RemoveOverlappingSegment(ref IAssetSegmentCollection oSegments)
        {
            Result result = Result.Success;

            //Make a copy of the items in the Collection.
            IAssetSegmentCollection oCopy = (IAssetSegmentCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetSegmentCollection", this.UserInfo);
            oCopy.CopyFrom(oSegments);

            //Create the Object that is going to be removed.
            IComponent comp = null;

            //Create LOCAL object so we can manipulate it without affecting REAL data.
            IAssetSegment objAssetSegment = (IAssetSegment)ServerApplication.NewComponent("Welririx.AssetManagement.AssetSegment", this.UserInfo);

            //Loop our copy to avoid "Collection was Modified" exceptions
            foreach (IAssetSegment objSegment in oCopy)
            {
                // Every inner match ends in a break, so each outer segment causes at most one
                // removal per pass; the caller repeats the pass until the count stops falling.
                foreach (IAssetSegment objSegment2 in oCopy)
                {
                    //Use the SegmentKey to ensure this is not the same object matched.
                    //Then see if the AssetKey matches for logic.
                    if (objSegment2.AssetSegmentKey != objSegment.AssetSegmentKey && objSegment.Asset.AssetKey == objSegment2.Asset.AssetKey)
                    {
                        //Order lowest to "greatest" from distances.
                        if (objSegment2.DistFromFt <= objSegment.DistFromFt && objSegment2.DistToFt >= objSegment.DistToFt) //Within
                        {
                            // Each pair is checked against the live collection, because the outer
                            // loops walk a snapshot and an earlier removal in this pass may
                            // already have dropped either segment; acting on a removed key would
                            // merge into or delete a segment that no longer exists.
                            oSegments.FindByKey(objSegment2.AssetSegmentKey, ref comp);
                            if (comp == null)
                                break;

                            //We Need To Reach Back Here And Remove The Clone - Second Check
                            oSegments.FindByKey(objSegment.AssetSegmentKey, ref comp);
                            if (comp == null)
                                break;

                            oSegments.RemoveByKey(objSegment.AssetSegmentKey);
                            break;
                        }
                        else if (objSegment2.DistFromFt >= objSegment.DistFromFt && objSegment2.DistToFt <= objSegment.DistToFt) //Within
                        {
                            oSegments.FindByKey(objSegment2.AssetSegmentKey, ref comp);
                            if (comp == null)
                                break;

                            //We Need To Reach Back Here And Remove The Clone - Second Check
                            oSegments.FindByKey(objSegment.AssetSegmentKey, ref comp);
                            if (comp == null)
                                break;

                            oSegments.RemoveByKey(objSegment2.AssetSegmentKey);
                            break;
                        }
                        //Assign Best Dist From
                        else if (objSegment.DistFromFt <= objSegment2.DistFromFt)
                        {
                            oSegments.FindByKey(objSegment.AssetSegmentKey, ref comp);
                            if (comp == null)
                                break;

                            //We Need To Reach Back Here And Remove The Clone - Second Check
                            oSegments.FindByKey(objSegment2.AssetSegmentKey, ref comp);
                            if (comp == null)
                                break;

                            // After the second lookup, comp holds the live objSegment2, which is
                            // the segment being kept and widened.
                            objAssetSegment = (IAssetSegment)comp;

                            //Update our Segment being kept.
                            objAssetSegment.DistFromFt = objSegment.DistFromFt;
                            objAssetSegment.DistFromM = objSegment.DistFromM;

                            //Remove our duplicated Segment.
                            oSegments.RemoveByKey(objSegment.AssetSegmentKey);
                            break;
                        }
                        //Assign Best Dist To
                        else if (objSegment.DistToFt >= objSegment2.DistToFt)
                        {
                            oSegments.FindByKey(objSegment.AssetSegmentKey, ref comp);
                            if (comp == null)
                                break;

                            //We Need To Reach Back Here And Remove The Clone - Second Check
                            oSegments.FindByKey(objSegment2.AssetSegmentKey, ref comp);
                            if (comp == null)
                                break;

                            objAssetSegment = (IAssetSegment)comp;

                            //Update our Segment being kept.
                            objAssetSegment.DistToFt = objSegment.DistToFt;
                            objAssetSegment.DistToM = objSegment.DistToM;

                            //Remove our duplicated Segment.
                            oSegments.RemoveByKey(objSegment.AssetSegmentKey);
                            break;
                        }
                    }
                } //Loop 2
            }  //Loop 1

            return result;
        }

	}
}
