/*
 * Splits an asset's station range into segments measured in feet, following the definition's
 * criteria, and wraps the inherited add, update and delete calls in savepoint transactions.
 * GetAssetSegments is the entry point. It takes the range from the group item, or from
 * GetAssetLength when IsLinearAsset accepts an asset that has no range. It then gathers one
 * segment per matching feature, found through GetFeatureKey, and clips, gap-fills, sorts,
 * de-duplicates, re-ends and splits them. SortAssetSections, SetAssetSectionsEndLength and
 * SpiltSegmentIntoMaxSections each take and return a segment collection, and the sort empties the
 * collection passed to it, so only returned collections may be used afterwards. Segment keys serve
 * as lookup keys for RemoveByKey and FindByKey, so a running counter keeps them distinct and the
 * sort renumbers them.
 */
using System;

using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// This class provides full implementation of the IAssetSegmentDefinition component.
	/// </summary>
	[Serializable()]
	public class AssetSegmentDefinition : AssetSegmentDefinitionBase, IAssetSegmentDefinition

	{
        #region Private Constants
        /// <summary>
        /// Save Point value for the Add method of the component.
        /// </summary>
        private const string AddSavePoint = "A_1048_9386";

        /// <summary>
        /// Save Point value for the Update method of the component.
        /// </summary>
        private const string UpdateSavePoint = "U_1048_9386";

        /// <summary>
        /// Save Point value for the Delete method of the component.
        /// </summary>
        private const string DeleteSavePoint = "D_1048_9386";

        #endregion Private Constants

		#region Constructors

		/// <summary>
		/// Creates instance of the class with default settings.
		/// </summary>
		public AssetSegmentDefinition()
			: base()
		{}

		/// <summary>
		/// Serialization constructor.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public AssetSegmentDefinition(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{}

		#endregion

		#region Overridden Methods

		/// <summary>
		/// Add a new component to database.
		/// </summary>
		public override Result Add()
		{
			Result myResult = Result.Success;

			// Opens a transaction marked by this method's own savepoint name. If opening fails,
			// that result is returned as is and AddInternal never runs, so there is nothing to
			// roll back.
			myResult = BeginTransaction(AddSavePoint);
			if (myResult.IsSuccess)
			{
				try
				{
					// AddInternal does the actual database write, and its result alone decides
					// whether the savepoint is committed or rolled back.
					myResult = AddInternal();
					if (myResult.IsSuccess)
					{
						// The commit result replaces the earlier one, so a successful add reports
						// only how the commit went.
						myResult = CommitTransaction(AddSavePoint);
					}
					else
					{
						// The rollback result is added to the failed result, so the caller sees
						// both why the add failed and how the rollback went.
						myResult = myResult.Add(RollBackTransaction(AddSavePoint));
					}
				}
				catch (Exception ex)
				{
					// At this point myResult still holds the last value assigned before the throw:
					// the BeginTransaction result if AddInternal threw, or AddInternal's result if
					// the commit threw. The rollback outcome and a fatal entry are appended to it.
					myResult = myResult.Add(RollBackTransaction(AddSavePoint));
					// The fatal entry wraps the exception with a code that differs from the ones
					// used by Update and Delete, so a caller can tell the three failures apart by
					// code.
					myResult = myResult.Add(new Result(2031, ResultSeverity.Fatal, ex));
				}
			}

			// Exceptions from the write or the commit come back inside the returned result instead
			// of propagating to the caller.
			return myResult;
		}

		/// <summary>
		/// Update database from the component values.
		/// </summary>
		public override Result Update()
		{
			Result myResult = Result.Success;

			// Same sequence as Add, but with the update savepoint name, so an update and an add
			// never share a rollback marker.
			myResult = BeginTransaction(UpdateSavePoint);
			if (myResult.IsSuccess)
			{
				try
				{
					// UpdateInternal performs the write; a failed result here leads to a rollback
					// to the update savepoint only.
					myResult = UpdateInternal();
					if (myResult.IsSuccess)
					{
						myResult = CommitTransaction(UpdateSavePoint);
					}
					else
					{
						// Keeps the failure from UpdateInternal and appends the rollback outcome,
						// so neither is lost.
						myResult = myResult.Add(RollBackTransaction(UpdateSavePoint));
					}
				}
				catch (Exception ex)
				{
					// An exception inside the write or the commit is turned into a rollback plus a
					// fatal entry that carries the exception.
					myResult = myResult.Add(RollBackTransaction(UpdateSavePoint));
					// Uses its own fatal code, distinct from Add and Delete, so the failing
					// operation can be identified from the result.
					myResult = myResult.Add(new Result(2032, ResultSeverity.Fatal, ex));
				}
			}

			return myResult;
		}

		/// <summary>
		/// Delete component from the database.
		/// </summary>
		public override Result Delete()
		{
			Result myResult = Result.Success;

			// Same transaction pattern for deletion, with a separate savepoint name so nested
			// operations can be rolled back independently.
			myResult = BeginTransaction(DeleteSavePoint);
			if (myResult.IsSuccess)
			{
				try
				{
					// DeleteInternal removes the record; only a successful result leads to a
					// commit.
					myResult = DeleteInternal();
					if (myResult.IsSuccess)
					{
						myResult = CommitTransaction(DeleteSavePoint);
					}
					else
					{
						// A failed delete is rolled back to the delete savepoint and both results
						// are merged for the caller.
						myResult = myResult.Add(RollBackTransaction(DeleteSavePoint));
					}
				}
				catch (Exception ex)
				{
					// An exception rolls back the delete and records a fatal entry with the
					// delete-specific code and the exception.
					myResult = myResult.Add(RollBackTransaction(DeleteSavePoint));
					myResult = myResult.Add(new Result(2033, ResultSeverity.Fatal, ex));
				}
			}

			return myResult;
		}

		#endregion

        #region Custom Methods

        /// <summary>
        /// Builds the segment list for one asset group item and hands it back through oSegments.
        /// The returned Result is always Success, including every fallback path and the catch
        /// block, so callers must inspect the collection rather than the result. Ranges and feature
        /// distances are all in feet.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
        public Result GetAssetSegments(ref IAssetSegmentCollection oSegments, IAssetGroupItem oAssetGI,bool bSelectedAsset)
        {
            Result oResult = Result.Success;
            // Holds a snapshot of the gathered segments, so segments can be removed from or
            // changed in the working collection while the snapshot is walked.
            IAssetSegmentCollection oSections = null;
            // Working collection; every return path hands back its contents through oSegments.
            IAssetSegmentCollection oSectionColl = (IAssetSegmentCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetSegmentCollection", this.UserInfo);
            // Running counter for segment keys; each new feature, gap or marker segment takes the
            // next value, so RemoveByKey and FindByKey address a single entry.
            int iAssetSegmentKey=0;
            IAssetSegment oAssetSection;
            // The range to segment starts as the group item's own from and to distances.
            double dStationFrom = oAssetGI.FeetFromEntity;
            double dStationTo = oAssetGI.FeetToEntity;
            DBOperativeCollection DBOpColl;

            int[] iFeatureTypeKey = new int[0];

            // A range of 0 to 0 means the group item gave no extent. Only an asset that
            // IsLinearAsset accepts then gets its range from its stored start and length; any
            // other asset keeps 0 to 0.
            if (dStationFrom==0 && dStationTo==0)
            {
                if (IsLinearAsset(oAssetGI.Asset)==true)
                {
                    // GetAssetLength writes its first out parameter as the start and its second as
                    // the start plus the length, so the range comes back in order. Example: a
                    // start of 200 ft and a length of 1,000 ft give 200 to 1,200. Its Result is
                    // not read here.
                    GetAssetLength(oAssetGI.Asset, out dStationFrom, out dStationTo);

                }
            
            }
            // With no maximum length set there is nothing to split by, so the whole range becomes
            // one plain segment with key 1 and the criteria are never consulted.
            if (MaximumLengthInFeet == 0)
            {
                oAssetSection =(IAssetSegment)ServerApplication.NewComponent("Welririx.AssetManagement.AssetSegment", this.UserInfo);
                oAssetSection.AssetSegmentKey = 1;
                oAssetSection.Asset = oAssetGI.Asset;
                oAssetSection.DistFromFt = dStationFrom;
                oAssetSection.DistToFt = dStationTo;

                oSectionColl.Add(oAssetSection);
                
                oSegments = oSectionColl;
                return oResult;
            }

            // With no criteria there are no feature boundaries to cut at. The whole range is
            // returned as one segment, created under a different component name than the segments
            // on the other paths.
            if (Criterias.Count == 0)
            {
                oAssetSection = (IAssetSegment)ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisSegment", this.UserInfo);
                oAssetSection.AssetSegmentKey = 1;
                oAssetSection.Asset = oAssetGI.Asset;
                oAssetSection.DistFromFt = dStationFrom;
                oAssetSection.DistToFt = dStationTo;

                oSectionColl.Add(oAssetSection);
                
                oSegments = oSectionColl;
                return oResult;
            }

            // Each criterion names a feature type and a code. Every feature of this asset that
            // matches becomes a candidate segment spanning the feature's own from and to
            // distances, before any clipping.
            foreach (IAssetSegmentDefinitionCriteria oSegCriteria in Criterias)
            {
                // GetFeatureKey assigns a fresh array anyway; the reset keeps keys from an earlier
                // criterion from being seen if that call changes.
                iFeatureTypeKey = new int[0];
                GetFeatureKey(oSegCriteria.AssetFeatureType, oSegCriteria.AssetFeatureCode, out iFeatureTypeKey);

                // An empty key array, whether no type matched the code or the lookup load failed,
                // skips this criterion. GetFeatureKey's Result is not checked.
                if (iFeatureTypeKey.Length == 0)
                {
                    continue;
                }

                // Each branch queries one roadway feature table by asset key and feature key, and
                // adds one segment with the next key for every row returned.
                switch (oSegCriteria.AssetFeatureType)
                {
                    #region Attribute

                    case FeatureType.Attribute:
                        // The loop counts from 1, so each key is read as iFeatureTypeKey[i-1], and
                        // one query runs per attribute type key that matched the code.
                        for (int i = 1; i <= iFeatureTypeKey.Length; i++)
                        {
                            Welririx.AssetManagement.Roadway.IRWAttributeCollection oRWAttributeColl = (Welririx.AssetManagement.Roadway.IRWAttributeCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RWAttributeCollection", this.UserInfo);
                            DBOpColl = new DBOperativeCollection();
                            // Both filters apply together: the rows must belong to this asset and
                            // their attribute definition must have the current type key.
                            DBOpColl.Add(new IDOperative("AssetManagement.Roadway", "RWATTR.COMPKEY", ComparisonOperator.Equal, oAssetGI.Asset.AssetKey));
                            DBOpColl.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RWAttribute.AttributeDefinition.AttributeTypeKey", ComparisonOperator.Equal, iFeatureTypeKey[i-1]));

                            oRWAttributeColl.Load(DBOpColl);

                            // Each matching attribute row adds a segment with the row's own
                            // distances. These may lie partly or wholly outside the asset range
                            // and are clipped later.
                            foreach (Roadway.IRWAttribute oAttr in oRWAttributeColl)
                            {
                                oAssetSection = (IAssetSegment)ServerApplication.NewComponent("Welririx.AssetManagement.AssetSegment", this.UserInfo);

                                iAssetSegmentKey +=1;
                                oAssetSection.AssetSegmentKey = iAssetSegmentKey;
                                oAssetSection.Asset = oAssetGI.Asset;
                                oAssetSection.DistFromFt = oAttr.FeetFromEntity;
                                oAssetSection.DistToFt = oAttr.FeetToEntity;

                                oSectionColl.Add(oAssetSection);
                            }
                        }
                        break;

                    #endregion Attribute

                    #region Asset

                    case FeatureType.Asset:

                        // GetFeatureKey yields at most one key for the asset feature type, so this
                        // loop runs once or not at all.
                        for (int i = 1; i <= iFeatureTypeKey.Length; i++)
                        {
                            Welririx.AssetManagement.Roadway.IRoadwayAssetCollection oRWACol = (Welririx.AssetManagement.Roadway.IRoadwayAssetCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayAssetCollection", this.UserInfo);

                            DBOpColl = new DBOperativeCollection();
                            // Unlike the other branches, the query filters only by asset key; the
                            // associated asset's type is checked in code below.
                            DBOpColl.Add(new IDOperative("AssetManagement.Roadway", "RWCOMP.COMPKEY", ComparisonOperator.Equal, oAssetGI.Asset.AssetKey));


                            // Loads every related roadway asset row for this asset; the type
                            // filter follows in the comparison below.
                            oRWACol.Load(DBOpColl);
                            foreach (Welririx.AssetManagement.Roadway.IRoadwayAsset oRWA in oRWACol)
                            {
                                // Compares two ints through their strings, which matches exactly
                                // when the numbers are equal. Example: type 31 matches key 31 but
                                // not key 310.
                                if(oRWA.AssociatedAsset.AssetType.AssetType.ToString()==iFeatureTypeKey[i-1].ToString())
                                {
                                    oAssetSection = (IAssetSegment)ServerApplication.NewComponent("Welririx.AssetManagement.AssetSegment", this.UserInfo);

                                    iAssetSegmentKey +=1;
                                    oAssetSection.AssetSegmentKey = iAssetSegmentKey;
                                    oAssetSection.Asset = oAssetGI.Asset;
                                    oAssetSection.DistFromFt = oRWA.FeetFromEntity;
                                    oAssetSection.DistToFt = oRWA.FeetToEntity;
                                    
                                    oSectionColl.Add(oAssetSection);
                                }
                            }
                        }

                        break;
                    #endregion Asset

                    #region Marking

                    case FeatureType.Marking:
                        // One query per marking type key that matched the criterion's code, each
                        // filtered to this asset's marking rows.
                        for (int i = 1; i <= iFeatureTypeKey.Length; i++)
                        {
                            Roadway.IMarkingCollection oMktCol = (Roadway.IMarkingCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.MarkingCollection", this.UserInfo);
                            DBOpColl = new DBOperativeCollection();
                            DBOpColl.Add(new IDOperative("AssetManagement.Roadway", "RWMRK.COMPKEY", ComparisonOperator.Equal, oAssetGI.Asset.AssetKey));
                            // The second filter keeps only markings whose definition has the
                            // current marking key.
                            DBOpColl.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Marking.MarkingDefinition.MarkingKey", ComparisonOperator.Equal,  iFeatureTypeKey[i-1]));

                            oMktCol.Load(DBOpColl);
                            // Every marking found adds a segment spanning its own from and to
                            // distances, with the next running key.
                            foreach (Welririx.AssetManagement.Roadway.IMarking oMkt in oMktCol)
                            {
                                oAssetSection = (IAssetSegment)ServerApplication.NewComponent("Welririx.AssetManagement.AssetSegment", this.UserInfo);

                                iAssetSegmentKey +=1;
                                oAssetSection.AssetSegmentKey = iAssetSegmentKey;
                                oAssetSection.Asset = oAssetGI.Asset;
                                oAssetSection.DistFromFt = oMkt.FeetFromEntity;
                                oAssetSection.DistToFt = oMkt.FeetToEntity;
                               
                                oSectionColl.Add(oAssetSection);
                            }
                        }
                        break;

                    #endregion Marking

                    #region Element

                    case FeatureType.Element:
                        // One query per element type key that matched the code; the filters mirror
                        // the marking branch, using the element tables.
                        for (int i = 1; i <= iFeatureTypeKey.Length; i++)
                        {
                            Welririx.AssetManagement.Roadway.IElementCollection oELMCol = (Welririx.AssetManagement.Roadway.IElementCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.ElementCollection", this.UserInfo);
                            DBOpColl = new DBOperativeCollection();
                            DBOpColl.Add(new IDOperative("AssetManagement.Roadway", "RWELM.COMPKEY", ComparisonOperator.Equal, oAssetGI.Asset.AssetKey));
                            // Restricts the rows to elements whose definition has the current
                            // element key.
                            DBOpColl.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Element.ElementDefinition.ElementKey", ComparisonOperator.Equal, iFeatureTypeKey[i-1]));

                            oELMCol.Load(DBOpColl);
                            // Each element row adds a segment with its own distances; overlapping
                            // elements produce overlapping segments, which the later steps sort
                            // and re-end.
                            foreach (Welririx.AssetManagement.Roadway.IElement oELM in oELMCol)
                            {
                                oAssetSection = (IAssetSegment)ServerApplication.NewComponent("Welririx.AssetManagement.AssetSegment", this.UserInfo);

                                iAssetSegmentKey +=1;
                                oAssetSection.AssetSegmentKey = iAssetSegmentKey;
                                oAssetSection.Asset = oAssetGI.Asset;
                                oAssetSection.DistFromFt = oELM.FeetFromEntity;
                                oAssetSection.DistToFt = oELM.FeetToEntity;
                               
                                oSectionColl.Add(oAssetSection);
                            }
                        }
                        break;

                    #endregion Element

                    #region Lane

                    case FeatureType.Lane:
                        // One query per lane type key that matched the code, restricted to this
                        // asset's lanes.
                        for (int i = 1; i <= iFeatureTypeKey.Length; i++)
                        {
                            Welririx.AssetManagement.Roadway.ILaneCollection oLaneCol = (Welririx.AssetManagement.Roadway.ILaneCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.LaneCollection", this.UserInfo);
                            DBOpColl = new DBOperativeCollection();
                            DBOpColl.Add(new IDOperative("AssetManagement.Roadway", "RWLN.COMPKEY", ComparisonOperator.Equal, oAssetGI.Asset.AssetKey));
                            // Restricts the rows to lanes whose definition has the current lane
                            // key.
                            DBOpColl.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Lane.LaneDefinition.LaneKey", ComparisonOperator.Equal, iFeatureTypeKey[i-1]));

                            oLaneCol.Load(DBOpColl);
                            // Each lane row adds a segment with its own distances and the next
                            // running key.
                            foreach (Welririx.AssetManagement.Roadway.ILane oLane in oLaneCol)
                            {
                                oAssetSection = (IAssetSegment)ServerApplication.NewComponent("Welririx.AssetManagement.AssetSegment", this.UserInfo);

                                iAssetSegmentKey +=1;
                                oAssetSection.AssetSegmentKey = iAssetSegmentKey;
                                oAssetSection.Asset = oAssetGI.Asset;
                                oAssetSection.DistFromFt = oLane.FeetFromEntity;
                                oAssetSection.DistToFt = oLane.FeetToEntity;
                               
                                oSectionColl.Add(oAssetSection);
                            }
                        }
                        break;

                        #endregion Lane
                }
            }

            // When the criteria matched nothing on this asset, the collection is empty and the
            // whole range is returned as one segment.
            if (oSectionColl.Count == 0)
            {
                oAssetSection = (IAssetSegment)ServerApplication.NewComponent("Welririx.AssetManagement.AssetSegment", this.UserInfo);

                oAssetSection.AssetSegmentKey = 1;
                oAssetSection.Asset = oAssetGI.Asset;
                oAssetSection.DistFromFt = dStationFrom;
                oAssetSection.DistToFt = dStationTo;

                oSectionColl.Add(oAssetSection);
                
                oSegments = oSectionColl;
                return oResult;
            }

            oSections = (IAssetSegmentCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetSegmentCollection", this.UserInfo);
            // Walks the copy, so segments can be removed from oSectionColl without editing the
            // collection being enumerated.
            oSections.CopyFrom(oSectionColl);
            foreach(IAssetSegment oSeg in oSections)
            {
                // A segment with both ends before the range start is dropped. Example: for a range
                // of 100 to 900, a segment at 20 to 80 is removed.
                if (oSeg.DistFromFt < dStationFrom && oSeg.DistToFt < dStationFrom)
                {
                    oSectionColl.RemoveByKey(oSeg.AssetSegmentKey);
                }
                else if (oSeg.DistFromFt > dStationTo && oSeg.DistToFt > dStationTo)
                {
                    // A segment with both ends past the range end is dropped. One that only
                    // touches the end, such as 900 to 950 for a range ending at 900, fails this
                    // test and is clipped below to 900 to 900.
                    oSectionColl.RemoveByKey(oSeg.AssetSegmentKey);
                }
                else
                {
                    // Segments that overlap the range are clipped to it. Example: for a range of
                    // 100 to 900, a segment at 50 to 300 becomes 100 to 300.
                    if (oSeg.DistFromFt < dStationFrom)
                    {
                        IComponent oCurrComponent = null;

                        // The change is applied to the item the working collection returns for
                        // this key, not to the item being walked in the copy.
                        oSectionColl.FindByKey(oSeg.AssetSegmentKey, ref oCurrComponent);
                        oAssetSection = (IAssetSegment)oCurrComponent;

                        oAssetSection.DistFromFt = dStationFrom;
                    }
                    // Example: for a range of 100 to 900, a segment at 700 to 1,000 becomes 700 to
                    // 900; one spanning 50 to 1,000 is clipped at both ends to the whole range.
                    if (oSeg.DistToFt > dStationTo)
                    {
                        IComponent oCurrComponent = null;

                        oSectionColl.FindByKey(oSeg.AssetSegmentKey, ref oCurrComponent);
                        oAssetSection = (IAssetSegment)oCurrComponent;

                        oAssetSection.DistToFt = dStationTo;
                    }
                }
            }


            // Clipping may have removed every segment; the whole range is then returned as one
            // segment.
            if (oSectionColl.Count == 0)
            {
                oAssetSection = (IAssetSegment)ServerApplication.NewComponent("Welririx.AssetManagement.AssetSegment", this.UserInfo);

                oAssetSection.AssetSegmentKey = 1;
                oAssetSection.Asset = oAssetGI.Asset;
                oAssetSection.DistFromFt = dStationFrom;
                oAssetSection.DistToFt = dStationTo;

                oSectionColl.Add(oAssetSection);

                oSegments = oSectionColl;
                return oResult;
            }

            //min
            try
            {
                // Any exception in the remaining steps lands in the catch below, which falls back
                // to a single segment covering the whole range.
                double minStation = 0;
                // Count is re-read on every pass and grows by one when a leading gap is added.
                // Only the first pass can add a gap; after that a segment starts at dStationFrom,
                // so later passes find that minimum and add nothing. Example: a range of 0 to
                // 1,000 with a lane at 300 to 600 adds 0 to 300.
                for (int j = 0; j < oSectionColl.Count; j++)
                {
                    double minimumStationFrom=double.MaxValue;
                    foreach (IAssetSegment oAssetSegment in oSectionColl)
                    {
                        if (oAssetSegment.DistFromFt < minimumStationFrom)
                        {
                            minimumStationFrom = oAssetSegment.DistFromFt;
                        }
                    }

                    minStation = minimumStationFrom;


                    // The test is strictly greater, so when a segment already starts at the range
                    // start there is no gap to fill.
                    if (minStation > dStationFrom)
                    {
                        oAssetSection = (IAssetSegment)ServerApplication.NewComponent("Welririx.AssetManagement.AssetSegment", this.UserInfo);

                        iAssetSegmentKey += 1;
                        oAssetSection.Asset = oAssetGI.Asset;
                        oAssetSection.DistFromFt = dStationFrom;
                        oAssetSection.DistToFt = minimumStationFrom;
                        oAssetSection.AssetSegmentKey = iAssetSegmentKey;

                        oSectionColl.Add(oAssetSection);
                    }
                }
                //max
                IAssetSegmentCollection tempSectionColl = (IAssetSegmentCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetSegmentCollection", this.UserInfo);

                // Each section end that is not the range end becomes a marker section from there
                // to the range end. Later it serves as a break point, so a feature's end also splits
                // the asset, and the last one keeps the range end. Example: a feature at 600 to 900 ft adds a marker at 900 ft.
                foreach (IAssetSegment oAssetSegment in oSectionColl)
                {
                    // A section already ending at the range end adds no marker, so no marker of
                    // zero length is created at the range end here.
                    if (oAssetSegment.DistToFt != dStationTo)
                    {
                        oAssetSection = (IAssetSegment)ServerApplication.NewComponent("Welririx.AssetManagement.AssetSegment", this.UserInfo);

                        iAssetSegmentKey += 1;
                        oAssetSection.AssetSegmentKey = iAssetSegmentKey;
                        oAssetSection.Asset = oAssetGI.Asset;
                        oAssetSection.DistFromFt = oAssetSegment.DistToFt;
                        oAssetSection.DistToFt = dStationTo;

                        // Markers are collected separately and added after the loop, so the loop
                        // never walks items it has just added.
                        tempSectionColl.Add(oAssetSection);
                    }
                }

                foreach (IAssetSegment oAssetSegment in tempSectionColl)
                {
                    oSectionColl.Add(oAssetSegment);
                }

                //fill in gaps
                oSectionColl = SortAssetSections(oSectionColl);

                // The sort empties the collection passed to it and returns a new one ordered by
                // start, with keys renumbered from 1. The null and empty checks return that result
                // as it stands.
                if (oSectionColl == null)
                {
                    oSegments = oSectionColl;
                    return oResult;
                }
                if (oSectionColl.Count == 0)
                {
                    oSegments = oSectionColl;
                    return oResult;
                }

                //remove any duplicates
                IAssetSegmentCollection tempSectionColl2 = (IAssetSegmentCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetSegmentCollection", this.UserInfo);
                // Walks a copy of the sorted sections. A section that starts where the one before
                // it started is removed, so only the first section for each start survives,
                // whichever the sort placed first. Example: 300 to 600 and 300 to 1,000 keep only
                // 300 to 600 when it came first.
                tempSectionColl2.CopyFrom(oSectionColl);

                // -1 only seeds the comparison; the first section is kept unless it starts at
                // exactly -1.
                double dTemp = -1;
                foreach (IAssetSegment oAssetSegment in tempSectionColl2)
                {
                    if (dTemp == oAssetSegment.DistFromFt)
                    {
                        oSectionColl.RemoveByKey(oAssetSegment.AssetSegmentKey);
                    }
                    dTemp = oAssetSegment.DistFromFt;
                }

                //max
                double maximumStationTo = double.MinValue;
                // Finds the furthest end among the sections. If it falls short of the range end, a
                // tail section fills the rest. Example: sections ending no later than 800 in a
                // range ending at 1,000 add 800 to 1,000.
                foreach (IAssetSegment oAssetSegment in oSectionColl)
                {
                    if (oAssetSegment.DistToFt > maximumStationTo)
                    {
                        maximumStationTo = oAssetSegment.DistToFt;
                    }
                }

                if (maximumStationTo < dStationTo)
                {
                    oAssetSection = (IAssetSegment)ServerApplication.NewComponent("Welririx.AssetManagement.AssetSegment", this.UserInfo);

                    iAssetSegmentKey += 1;
                    oAssetSection.Asset = oAssetGI.Asset;
                    oAssetSection.DistFromFt = maximumStationTo;
                    oAssetSection.DistToFt = dStationTo;
                    oAssetSection.AssetSegmentKey = iAssetSegmentKey;

                    oSectionColl.Add(oAssetSection);
                }

                // Resets each section's end to the start of the next section in order, turning
                // overlapping pieces into back-to-back ones; the last section keeps its own end.
                // Example: 0 to 300, 300 to 1,000 and 600 to 1,000 become 0 to 300, 300 to 600 and
                // 600 to 1,000.
                oSectionColl = SetAssetSectionsEndLength(oSectionColl);

                if (oSectionColl == null)
                {
                    oSegments = oSectionColl;
                    return oResult;
                }
                if (oSectionColl.Count == 0)
                {
                    oSegments = oSectionColl;
                    return oResult;
                }

                // Pieces longer than MaximumLengthInFeet are cut into pieces of at most that
                // length. Example with a maximum of 400: 600 to 1,500 becomes 600 to 1,000, 1,000
                // to 1,400 and 1,400 to 1,500.
                oSectionColl = SpiltSegmentIntoMaxSections(oSectionColl);

                if (oSectionColl == null)
                {
                    oSegments = oSectionColl;
                    return oResult;
                }
                if (oSectionColl.Count == 0)
                {
                    oSegments = oSectionColl;
                    return oResult;
                }

                IAssetSegmentCollection tempSectionColl3 = (IAssetSegmentCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetSegmentCollection", this.UserInfo);
                // Drops pieces of zero length. These can come from a segment clipped to touch one
                // end of the range, and from splitting a length that is an exact multiple of the
                // maximum, where the last split pass adds a piece of length 0.
                tempSectionColl3.CopyFrom(oSectionColl);

                foreach (IAssetSegment oAssetSegment in tempSectionColl3)
                {
                    if (oAssetSegment.DistToFt == oAssetSegment.DistFromFt)
                    {
                        oSectionColl.RemoveByKey(oAssetSegment.AssetSegmentKey);
                    }
                }
                // The final pieces are ordered by start up to the split step; pieces created by
                // splitting follow after the originals, with keys counting on from the sorted
                // ones.
                oSegments = oSectionColl;
                return oResult;
            }
            catch (Exception)
            {
                // Any exception in the steps above ends here: a segment with key 1 covering the
                // whole range is added to the working collection as it stands, and the method
                // still reports success.
                oAssetSection = (IAssetSegment)ServerApplication.NewComponent("Welririx.AssetManagement.AssetSegment", this.UserInfo);

                oAssetSection.AssetSegmentKey = 1;
                oAssetSection.Asset = oAssetGI.Asset;
                oAssetSection.DistFromFt = dStationFrom;
                oAssetSection.DistToFt = dStationTo;

                oSectionColl.Add(oAssetSection);

                oSegments = oSectionColl;
                return oResult;
            }
        }

        /// <summary>
        /// Looks up an asset type by its description and returns its numeric type, or 0 when none
        /// matches; GetFeatureKey treats 0 as not found. The loaded rows are checked again with an
        /// exact, case-sensitive string comparison, and the first exact match wins.
        /// </summary>
        private int GetAssetTypeKey(string sAssetTypeDesc)
        {
            int iAssetTypeKey = 0;
            DBOperativeCollection DBOpColl;
            IAssetTypeCollection oAssetTypeColl = (IAssetTypeCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetTypeCollection", this.UserInfo);

            DBOpColl= new DBOperativeCollection();
            DBOpColl.Add(new IDOperativeByCommonID("AssetManagement", "AssetType.Description", ComparisonOperator.Equal, sAssetTypeDesc));

            oAssetTypeColl.Load(DBOpColl);
            foreach (IAssetType oAssetType in oAssetTypeColl)
            {
                if (oAssetType.Description == sAssetTypeDesc)
                {
                    iAssetTypeKey = oAssetType.AssetType;
                    return iAssetTypeKey;
                }
            }

            return iAssetTypeKey;

        }

        /// <summary>
        /// Loads the asset of the given type code and key and returns its length in feet, or 0 for
        /// a type code not listed. Each branch creates the matching component, loads it by key,
        /// reads its length and unit name, and converts only when that name is not exactly the
        /// target.
        /// </summary>
        private double GetAssetLength(int iAssetType, int iAssetKey)
        {
            // Conversion target, compared as an exact string with each asset's unit name; any
            // other spelling goes through LengthUnitConverter, which still returns the same length
            // when both units have the same foot multiplier.
            string sTargetUOM = "Feet";
            string sCurrentUOM = "";
            double dLength = 0;

            switch (iAssetType)
            {
                case 14://Landscape
                    Street.ILandscape oLS = ServerApplication.NewComponent("Welririx.AssetManagement.Street.Landscape", this.UserInfo) as Street.ILandscape;
                    oLS.AssetKey = iAssetKey;
                    oLS.LoadByKey();

                    dLength = oLS.Length;
                    sCurrentUOM = oLS.LengthUnitOfMeasure;
                    // Breaking out early skips the conversion when the unit already is feet; every
                    // branch below except the roadway follows this pattern.
                    if (sCurrentUOM == sTargetUOM) break;
                    dLength = LengthUnitConverter(sTargetUOM, sCurrentUOM, dLength);

                    break;
                case 16://Land Appurtenance
                    Street.IStreetAppurtenance oSA = ServerApplication.NewComponent("Welririx.AssetManagement.Street.StreetAppurtenance", this.UserInfo) as Street.IStreetAppurtenance;
                    oSA.AssetKey = iAssetKey;
                    oSA.LoadByKey();

                    dLength = oSA.Length;
                    sCurrentUOM = oSA.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dLength = LengthUnitConverter(sTargetUOM, sCurrentUOM, dLength);

                    break;

                case 21://Sewer Main
                    Sewer.ISewerMain oSM = ServerApplication.NewComponent("Welririx.AssetManagement.Sewer.SewerMain", this.UserInfo) as Sewer.ISewerMain;
                    oSM.AssetKey = iAssetKey;
                    oSM.LoadByKey();

                    dLength = oSM.PipeLength;
                    sCurrentUOM = oSM.PipeLengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dLength = LengthUnitConverter(sTargetUOM, sCurrentUOM, dLength);

                    break;
                case 26://Sewer Service Line
                    Sewer.ISewerServiceLine oSSL = ServerApplication.NewComponent("Welririx.AssetManagement.Sewer.SewerServiceLine", this.UserInfo) as Sewer.ISewerServiceLine;
                    oSSL.AssetKey = iAssetKey;
                    oSSL.LoadByKey();

                    dLength = oSSL.Length;
                    sCurrentUOM = oSSL.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dLength = LengthUnitConverter(sTargetUOM, sCurrentUOM, dLength);

                    break;
                case 28://Storm Channel
                    Storm.IStormChannel oSC = ServerApplication.NewComponent("Welririx.AssetManagement.Storm.StormChannel", this.UserInfo) as Storm.IStormChannel;
                    oSC.AssetKey = iAssetKey;
                    oSC.LoadByKey();

                    dLength = oSC.Length;
                    sCurrentUOM = oSC.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dLength = LengthUnitConverter(sTargetUOM, sCurrentUOM, dLength);

                    break;
                case 31://Storm Main
                    Storm.IStormMain oSTM = ServerApplication.NewComponent("Welririx.AssetManagement.Storm.StormMain", this.UserInfo) as Storm.IStormMain;
                    oSTM.AssetKey = iAssetKey;
                    oSTM.LoadByKey();

                    dLength = oSTM.PipeLength;
                    sCurrentUOM = oSTM.PipeLengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dLength = LengthUnitConverter(sTargetUOM, sCurrentUOM, dLength);

                    break;
                case 33://Storm Service Line
                    Storm.IStormServiceLine oSSTL = ServerApplication.NewComponent("Welririx.AssetManagement.Storm.StormServiceLine", this.UserInfo) as Storm.IStormServiceLine;
                    oSSTL.AssetKey = iAssetKey;
                    oSSTL.LoadByKey();

                    dLength = oSSTL.Length;
                    sCurrentUOM = oSSTL.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dLength = LengthUnitConverter(sTargetUOM, sCurrentUOM, dLength);

                    break;
                case 41://Water Main
                    Water.IWaterMain oWM = ServerApplication.NewComponent("Welririx.AssetManagement.Water.WaterMain", this.UserInfo) as Water.IWaterMain;
                    oWM.AssetKey = iAssetKey;
                    oWM.LoadByKey();

                    dLength = oWM.Length;
                    sCurrentUOM = oWM.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dLength = LengthUnitConverter(sTargetUOM, sCurrentUOM, dLength);

                    break;
                case 45 ://Water Service Line
                    Water.IWaterServiceLine oWSL = ServerApplication.NewComponent("Welririx.AssetManagement.Water.WaterServiceLine", this.UserInfo) as Water.IWaterServiceLine;
                    oWSL.AssetKey = iAssetKey;
                    oWSL.LoadByKey();

                    dLength = oWSL.Length;
                    sCurrentUOM = oWSL.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dLength = LengthUnitConverter(sTargetUOM, sCurrentUOM, dLength);

                    break;
                case 66://Bridge
                    Street.IBridge oBR = ServerApplication.NewComponent("Welririx.AssetManagement.Street.Bridge", this.UserInfo) as Street.IBridge;
                    oBR.AssetKey = iAssetKey;
                    oBR.LoadByKey();

                    dLength = oBR.Length;
                    sCurrentUOM = oBR.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dLength = LengthUnitConverter(sTargetUOM, sCurrentUOM, dLength);

                    break;
                case 68://Street Segment
                    Street.IStreetSegment oSGR = ServerApplication.NewComponent("Welririx.AssetManagement.Street.StreetSegment", this.UserInfo) as Street.IStreetSegment;
                    oSGR.AssetKey = iAssetKey;
                    oSGR.LoadByKey();

                    dLength = oSGR.Length;
                    sCurrentUOM = oSGR.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dLength = LengthUnitConverter(sTargetUOM, sCurrentUOM, dLength);

                    break;
                case 69://Sewer Misc
                    Sewer.ISewerMiscellaneous oSMI = ServerApplication.NewComponent("Welririx.AssetManagement.Sewer.SewerMiscellaneous", this.UserInfo) as Sewer.ISewerMiscellaneous;
                    oSMI.AssetKey = iAssetKey;
                    oSMI.LoadByKey();

                    dLength = oSMI.Length;
                    sCurrentUOM = oSMI.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dLength = LengthUnitConverter(sTargetUOM, sCurrentUOM, dLength);

                    break;
                case 70://Water Misc
                    Water.IWaterMiscellaneous oWMI = ServerApplication.NewComponent("Welririx.AssetManagement.Water.WaterMiscellaneous", this.UserInfo) as Water.IWaterMiscellaneous;
                    oWMI.AssetKey = iAssetKey;
                    oWMI.LoadByKey();

                    dLength = oWMI.Length;
                    sCurrentUOM = oWMI.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dLength = LengthUnitConverter(sTargetUOM, sCurrentUOM, dLength);

                    break;
                case 72://Storm Misc
                    Storm.IStormMiscellaneous oSMI2 = ServerApplication.NewComponent("Welririx.AssetManagement.Storm.StormMiscellaneous", this.UserInfo) as Storm.IStormMiscellaneous;
                    oSMI2.AssetKey = iAssetKey;
                    oSMI2.LoadByKey();

                    dLength = oSMI2.Length;
                    sCurrentUOM = oSMI2.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dLength = LengthUnitConverter(sTargetUOM, sCurrentUOM, dLength);

                    break;
                case 75://Treatment Plant Misc
                    Plant.IPlantMiscellaneous oTPMI = ServerApplication.NewComponent("Welririx.AssetManagement.Plant.PlantMiscellaneous", this.UserInfo) as Plant.IPlantMiscellaneous;
                    oTPMI.AssetKey = iAssetKey;
                    oTPMI.LoadByKey();

                    dLength = oTPMI.Length;
                    sCurrentUOM = oTPMI.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dLength = LengthUnitConverter(sTargetUOM, sCurrentUOM, dLength);

                    break;
                case 81://IndWaste Main
                    IndWaste.IIndWasteMain odwm = ServerApplication.NewComponent("Welririx.AssetManagement.IndWaste.IndWasteMain ", this.UserInfo) as IndWaste.IIndWasteMain;
                    odwm.AssetKey = iAssetKey;
                    odwm.LoadByKey();

                    dLength = odwm.PipeLength;
                    sCurrentUOM = odwm.PipeLengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dLength = LengthUnitConverter(sTargetUOM, sCurrentUOM, dLength);

                    break;
                case 83://IndWaste Misc
                    IndWaste.IIndWasteMiscellaneous odsl = ServerApplication.NewComponent("Welririx.AssetManagement.IndWaste.IndWasteMiscellaneous", this.UserInfo) as IndWaste.IIndWasteMiscellaneous;
                    odsl.AssetKey = iAssetKey;
                    odsl.LoadByKey();

                    dLength = odsl.Length;
                    sCurrentUOM = odsl.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dLength = LengthUnitConverter(sTargetUOM, sCurrentUOM, dLength);

                    break;
                case 85://IndWaste Service Line
                    IndWaste.IIndWasteServiceLine odsm = ServerApplication.NewComponent("Welririx.AssetManagement.IndWaste.IndWasteServiceLine", this.UserInfo) as IndWaste.IIndWasteServiceLine;
                    odsm.AssetKey = iAssetKey;
                    odsm.LoadByKey();

                    dLength = odsm.Length;
                    sCurrentUOM = odsm.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dLength = LengthUnitConverter(sTargetUOM, sCurrentUOM, dLength);

                    break;
                case 89://Rail Segment
                    Railway.IRailSegment oRSg = ServerApplication.NewComponent("Welririx.AssetManagement.Railway.RailSegment", this.UserInfo) as Railway.IRailSegment;
                    oRSg.AssetKey = iAssetKey;
                    oRSg.LoadByKey();

                    dLength = oRSg.Length;
                    sCurrentUOM = oRSg.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dLength = LengthUnitConverter(sTargetUOM, sCurrentUOM, dLength);

                    break;
                case 90://Rail Appurtenance
                    Railway.IRailAppurtenance oRA = ServerApplication.NewComponent("Welririx.AssetManagement.Railway.RailAppurtenance", this.UserInfo) as Railway.IRailAppurtenance;
                    oRA.AssetKey = iAssetKey;
                    oRA.LoadByKey();

                    dLength = oRA.Length;
                    sCurrentUOM = oRA.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dLength = LengthUnitConverter(sTargetUOM, sCurrentUOM, dLength);

                    break;
                case 97://Sidewalk
                    Street.ISidewalk oSW = ServerApplication.NewComponent("Welririx.AssetManagement.Street.Sidewalk", this.UserInfo) as Street.ISidewalk;
                    oSW.AssetKey = iAssetKey;
                    oSW.LoadByKey();

                    dLength = oSW.Length;
                    sCurrentUOM = oSW.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dLength = LengthUnitConverter(sTargetUOM, sCurrentUOM, dLength);

                    break;
                case 100://Roadway
                    Roadway.IRoadway oRD = ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.Roadway", this.UserInfo) as Roadway.IRoadway;
                    oRD.AssetKey = iAssetKey;
                    oRD.LoadByKey();

                    // The roadway length is taken as already in feet, with no unit check or
                    // conversion.
                    dLength = oRD.RoadwayLengthInFeet;
                    break;
                case 105://Reservoir
                    Reservoir.IReservoirEmbankment oRO = ServerApplication.NewComponent("Welririx.AssetManagement.Reservoir.ReservoirEmbankment", this.UserInfo) as Reservoir.IReservoirEmbankment;
                    oRO.AssetKey = iAssetKey;
                    oRO.LoadByKey();

                    dLength = oRO.Length;
                    sCurrentUOM = oRO.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dLength = LengthUnitConverter(sTargetUOM, sCurrentUOM, dLength);

                    break;
                case 107://Reservoir
                    Reservoir.IReservoirMiscellaneous oRP = ServerApplication.NewComponent("Welririx.AssetManagement.Reservoir.ReservoirMiscellaneous", this.UserInfo) as Reservoir.IReservoirMiscellaneous;
                    oRP.AssetKey = iAssetKey;
                    oRP.LoadByKey();

                    dLength = oRP.Length;
                    sCurrentUOM = oRP.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dLength = LengthUnitConverter(sTargetUOM, sCurrentUOM, dLength);

                    break;
                case 111://Storm Levee
                    Storm.IStormLevee oSL = ServerApplication.NewComponent("Welririx.AssetManagement.Storm.StormLevee", this.UserInfo) as Storm.IStormLevee;
                    oSL.AssetKey = iAssetKey;
                    oSL.LoadByKey();

                    dLength = oSL.Length;
                    sCurrentUOM = oSL.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dLength = LengthUnitConverter(sTargetUOM, sCurrentUOM, dLength);

                    break;
                case 113://Culvert
                    Street.ICulvert oC = ServerApplication.NewComponent("Welririx.AssetManagement.Street.Culvert", this.UserInfo) as Street.ICulvert;
                    oC.AssetKey = iAssetKey;
                    oC.LoadByKey();

                    dLength = oC.Length;
                    sCurrentUOM = oC.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dLength = LengthUnitConverter(sTargetUOM, sCurrentUOM, dLength);

                    break;
                case 120://Rail Bridge
                    Railway.IRailBridge oRBR = ServerApplication.NewComponent("Welririx.AssetManagement.Railway.RailBridge ", this.UserInfo) as Railway.IRailBridge;
                    oRBR.AssetKey = iAssetKey;
                    oRBR.LoadByKey();

                    dLength = oRBR.Length;
                    sCurrentUOM = oRBR.LengthUOM;
                    // Same test as the other branches, written as a condition instead of an early
                    // break.
                    if (sCurrentUOM != sTargetUOM)
                    {
                        dLength = LengthUnitConverter(sTargetUOM, sCurrentUOM, dLength);
                    }

                    break;
            }

            return dLength;
        }


        /// <summary>
        /// Fills an asset's range in feet and returns the combined load result. Only the roadway
        /// branch sets a start: dDistToInFeet gets the roadway's start distance and dDistFromInFeet
        /// gets the start plus the length. Every other listed type leaves the first out parameter
        /// at 0 and puts its length, converted to feet, in the second. An unlisted type leaves both
        /// at 0 and returns Success.
        /// </summary>
        public Result GetAssetLength(IAsset oAsset, out double dDistToInFeet,out double dDistFromInFeet)
        {
            string sTargetUOM = "Feet";
            string sCurrentUOM = "";
            Result oResult = Result.Success;
            // Both out parameters start at 0, so every path, including an unmatched type code,
            // leaves them assigned.
            dDistToInFeet = 0;
            dDistFromInFeet = 0;

            // Switches on the asset's numeric type code; each case creates the component for that
            // type by its registered name and loads it by the asset's key.
            switch (oAsset.AssetType.AssetType)
            {
                case 14://Landscape
                    Street.ILandscape oLS = ServerApplication.NewComponent("Welririx.AssetManagement.Street.Landscape", this.UserInfo) as Street.ILandscape;
                    oLS.AssetKey = oAsset.AssetKey;

                    // Each load result is added to the returned result, so a failed load reaches
                    // the caller even though the length is still read afterwards.
                    oResult= oResult + oLS.LoadByKey();

                    dDistFromInFeet = oLS.Length;
                    sCurrentUOM = oLS.LengthUnitOfMeasure;
                    if (sCurrentUOM == sTargetUOM) break;
                    dDistFromInFeet = LengthUnitConverter(sTargetUOM, sCurrentUOM, dDistFromInFeet);

                    break;
                case 16://Land Appurtenance
                    Street.IStreetAppurtenance oSA = ServerApplication.NewComponent("Welririx.AssetManagement.Street.StreetAppurtenance", this.UserInfo) as Street.IStreetAppurtenance;
                    oSA.AssetKey = oAsset.AssetKey;

                    oResult = oResult + oSA.LoadByKey();

                    dDistFromInFeet = oSA.Length;
                    sCurrentUOM = oSA.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dDistFromInFeet = LengthUnitConverter(sTargetUOM, sCurrentUOM, dDistFromInFeet);

                    break;

                case 21://Sewer Main
                    Sewer.ISewerMain oSM = ServerApplication.NewComponent("Welririx.AssetManagement.Sewer.SewerMain", this.UserInfo) as Sewer.ISewerMain;
                    oSM.AssetKey = oAsset.AssetKey;

                    oResult = oResult + oSM.LoadByKey();

                    dDistFromInFeet = oSM.PipeLength;
                    sCurrentUOM = oSM.PipeLengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dDistFromInFeet = LengthUnitConverter(sTargetUOM, sCurrentUOM, dDistFromInFeet);

                    break;
                case 26://Sewer Service Line
                    Sewer.ISewerServiceLine oSSL = ServerApplication.NewComponent("Welririx.AssetManagement.Sewer.SewerServiceLine", this.UserInfo) as Sewer.ISewerServiceLine;
                    oSSL.AssetKey = oAsset.AssetKey;

                    oResult = oResult + oSSL.LoadByKey();

                    dDistFromInFeet = oSSL.Length;
                    sCurrentUOM = oSSL.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dDistFromInFeet = LengthUnitConverter(sTargetUOM, sCurrentUOM, dDistFromInFeet);

                    break;
                case 28://Storm Channel
                    Storm.IStormChannel oSC = ServerApplication.NewComponent("Welririx.AssetManagement.Storm.StormChannel", this.UserInfo) as Storm.IStormChannel;
                    oSC.AssetKey = oAsset.AssetKey;

                    oResult = oResult + oSC.LoadByKey();

                    dDistFromInFeet = oSC.Length;
                    sCurrentUOM = oSC.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dDistFromInFeet = LengthUnitConverter(sTargetUOM, sCurrentUOM, dDistFromInFeet);

                    break;
                case 31://Storm Main
                    Storm.IStormMain oSTM = ServerApplication.NewComponent("Welririx.AssetManagement.Storm.StormMain", this.UserInfo) as Storm.IStormMain;
                    oSTM.AssetKey = oAsset.AssetKey;

                    oResult = oResult + oSTM.LoadByKey();

                    dDistFromInFeet = oSTM.PipeLength;
                    sCurrentUOM = oSTM.PipeLengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dDistFromInFeet = LengthUnitConverter(sTargetUOM, sCurrentUOM, dDistFromInFeet);

                    break;
                case 33://Storm Service Line
                    Storm.IStormServiceLine oSSTL = ServerApplication.NewComponent("Welririx.AssetManagement.Storm.StormServiceLine", this.UserInfo) as Storm.IStormServiceLine;
                    oSSTL.AssetKey = oAsset.AssetKey;

                    oResult = oResult + oSSTL.LoadByKey();

                    dDistFromInFeet = oSSTL.Length;
                    sCurrentUOM = oSSTL.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dDistFromInFeet = LengthUnitConverter(sTargetUOM, sCurrentUOM, dDistFromInFeet);

                    break;
                case 41://Water Main
                    Water.IWaterMain oWM = ServerApplication.NewComponent("Welririx.AssetManagement.Water.WaterMain", this.UserInfo) as Water.IWaterMain;
                    oWM.AssetKey = oAsset.AssetKey;

                    oResult = oResult + oWM.LoadByKey();

                    dDistFromInFeet = oWM.Length;
                    sCurrentUOM = oWM.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dDistFromInFeet = LengthUnitConverter(sTargetUOM, sCurrentUOM, dDistFromInFeet);

                    break;
                case 45 ://Water Service Line
                    Water.IWaterServiceLine oWSL = ServerApplication.NewComponent("Welririx.AssetManagement.Water.WaterServiceLine", this.UserInfo) as Water.IWaterServiceLine;
                    oWSL.AssetKey = oAsset.AssetKey;

                    oResult = oResult + oWSL.LoadByKey();

                    dDistFromInFeet = oWSL.Length;
                    sCurrentUOM = oWSL.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dDistFromInFeet = LengthUnitConverter(sTargetUOM, sCurrentUOM, dDistFromInFeet);

                    break;
                case 66://Bridge
                    Street.IBridge oBR = ServerApplication.NewComponent("Welririx.AssetManagement.Street.Bridge", this.UserInfo) as Street.IBridge;
                    oBR.AssetKey = oAsset.AssetKey;

                    oResult = oResult + oBR.LoadByKey();

                    dDistFromInFeet = oBR.Length;
                    sCurrentUOM = oBR.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dDistFromInFeet = LengthUnitConverter(sTargetUOM, sCurrentUOM, dDistFromInFeet);

                    break;
                case 68://Street Segment
                    Street.IStreetSegment oSGR = ServerApplication.NewComponent("Welririx.AssetManagement.Street.StreetSegment", this.UserInfo) as Street.IStreetSegment;
                    oSGR.AssetKey = oAsset.AssetKey;

                    oResult = oResult + oSGR.LoadByKey();

                    dDistFromInFeet = oSGR.Length;
                    sCurrentUOM = oSGR.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dDistFromInFeet = LengthUnitConverter(sTargetUOM, sCurrentUOM, dDistFromInFeet);

                    break;
                case 69://Sewer Misc
                    Sewer.ISewerMiscellaneous oSMI = ServerApplication.NewComponent("Welririx.AssetManagement.Sewer.SewerMiscellaneous", this.UserInfo) as Sewer.ISewerMiscellaneous;
                    oSMI.AssetKey = oAsset.AssetKey;

                    oResult = oResult + oSMI.LoadByKey();

                    dDistFromInFeet = oSMI.Length;
                    sCurrentUOM = oSMI.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dDistFromInFeet = LengthUnitConverter(sTargetUOM, sCurrentUOM, dDistFromInFeet);

                    break;
                case 70://Water Misc
                    Water.IWaterMiscellaneous oWMI = ServerApplication.NewComponent("Welririx.AssetManagement.Water.WaterMiscellaneous", this.UserInfo) as Water.IWaterMiscellaneous;
                    oWMI.AssetKey = oAsset.AssetKey;

                    oResult = oResult + oWMI.LoadByKey();

                    dDistFromInFeet = oWMI.Length;
                    sCurrentUOM = oWMI.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dDistFromInFeet = LengthUnitConverter(sTargetUOM, sCurrentUOM, dDistFromInFeet);

                    break;
                case 72://Storm Misc
                    Storm.IStormMiscellaneous oSMI2 = ServerApplication.NewComponent("Welririx.AssetManagement.Storm.StormMiscellaneous", this.UserInfo) as Storm.IStormMiscellaneous;
                    oSMI2.AssetKey = oAsset.AssetKey;

                    oResult = oResult + oSMI2.LoadByKey();

                    dDistFromInFeet = oSMI2.Length;
                    sCurrentUOM = oSMI2.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dDistFromInFeet = LengthUnitConverter(sTargetUOM, sCurrentUOM, dDistFromInFeet);

                    break;
                case 75://Treatment Plant Misc
                    Plant.IPlantMiscellaneous oTPMI = ServerApplication.NewComponent("Welririx.AssetManagement.Plant.PlantMiscellaneous", this.UserInfo) as Plant.IPlantMiscellaneous;
                    oTPMI.AssetKey = oAsset.AssetKey;

                    oResult = oResult + oTPMI.LoadByKey();

                    dDistFromInFeet = oTPMI.Length;
                    sCurrentUOM = oTPMI.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dDistFromInFeet = LengthUnitConverter(sTargetUOM, sCurrentUOM, dDistFromInFeet);

                    break;
                case 81://IndWaste Main
                    IndWaste.IIndWasteMain odwm = ServerApplication.NewComponent("Welririx.AssetManagement.IndWaste.IndWasteMain ", this.UserInfo) as IndWaste.IIndWasteMain;
                    odwm.AssetKey = oAsset.AssetKey;

                    oResult = oResult + odwm.LoadByKey();

                    dDistFromInFeet = odwm.PipeLength;
                    sCurrentUOM = odwm.PipeLengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dDistFromInFeet = LengthUnitConverter(sTargetUOM, sCurrentUOM, dDistFromInFeet);

                    break;
                case 83://IndWaste Misc
                    IndWaste.IIndWasteMiscellaneous odsl = ServerApplication.NewComponent("Welririx.AssetManagement.IndWaste.IndWasteMiscellaneous", this.UserInfo) as IndWaste.IIndWasteMiscellaneous;
                    odsl.AssetKey = oAsset.AssetKey;

                    oResult = oResult + odsl.LoadByKey();

                    dDistFromInFeet = odsl.Length;
                    sCurrentUOM = odsl.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dDistFromInFeet = LengthUnitConverter(sTargetUOM, sCurrentUOM, dDistFromInFeet);

                    break;
                case 85://IndWaste Service Line
                    IndWaste.IIndWasteServiceLine odsm = ServerApplication.NewComponent("Welririx.AssetManagement.IndWaste.IndWasteServiceLine", this.UserInfo) as IndWaste.IIndWasteServiceLine;
                    odsm.AssetKey = oAsset.AssetKey;

                    oResult = oResult + odsm.LoadByKey();

                    dDistFromInFeet = odsm.Length;
                    sCurrentUOM = odsm.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dDistFromInFeet = LengthUnitConverter(sTargetUOM, sCurrentUOM, dDistFromInFeet);

                    break;
                case 89://Rail Segment
                    Railway.IRailSegment oRSg = ServerApplication.NewComponent("Welririx.AssetManagement.Railway.RailSegment", this.UserInfo) as Railway.IRailSegment;
                    oRSg.AssetKey = oAsset.AssetKey;

                    oResult = oResult + oRSg.LoadByKey();

                    dDistFromInFeet = oRSg.Length;
                    sCurrentUOM = oRSg.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dDistFromInFeet = LengthUnitConverter(sTargetUOM, sCurrentUOM, dDistFromInFeet);

                    break;
                case 90://Rail Appurtenance
                    Railway.IRailAppurtenance oRA = ServerApplication.NewComponent("Welririx.AssetManagement.Railway.RailAppurtenance", this.UserInfo) as Railway.IRailAppurtenance;
                    oRA.AssetKey = oAsset.AssetKey;

                    oResult = oResult + oRA.LoadByKey();

                    dDistFromInFeet = oRA.Length;
                    sCurrentUOM = oRA.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dDistFromInFeet = LengthUnitConverter(sTargetUOM, sCurrentUOM, dDistFromInFeet);

                    break;
                case 97://Sidewalk
                    Street.ISidewalk oSW = ServerApplication.NewComponent("Welririx.AssetManagement.Street.Sidewalk", this.UserInfo) as Street.ISidewalk;
                    oSW.AssetKey = oAsset.AssetKey;
                    
                    oResult = oResult + oSW.LoadByKey();

                    dDistFromInFeet = oSW.Length;
                    sCurrentUOM = oSW.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dDistFromInFeet = LengthUnitConverter(sTargetUOM, sCurrentUOM, dDistFromInFeet);

                    break;
                case 100://Roadway
                    Roadway.IRoadway oRD = ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.Roadway", this.UserInfo) as Roadway.IRoadway;
                    oRD.AssetKey = oAsset.AssetKey;

                    oResult = oResult + oRD.LoadByKey();

                    // Example: a roadway starting at 500 ft with a length of 2,000 ft gives 500 in
                    // the first out parameter and 2,500 in the second. No unit conversion applies
                    // in this branch.
                    dDistToInFeet = oRD.StartDistanceFeet;
                    dDistFromInFeet = oRD.StartDistanceFeet + oRD.RoadwayLengthInFeet;
                    break;
                case 105://Reservoir
                    Reservoir.IReservoirEmbankment oRO = ServerApplication.NewComponent("Welririx.AssetManagement.Reservoir.ReservoirEmbankment", this.UserInfo) as Reservoir.IReservoirEmbankment;
                    oRO.AssetKey = oAsset.AssetKey;

                    oResult = oResult + oRO.LoadByKey();

                    dDistFromInFeet = oRO.Length;
                    sCurrentUOM = oRO.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dDistFromInFeet = LengthUnitConverter(sTargetUOM, sCurrentUOM, dDistFromInFeet);

                    break;
                case 107://Reservoir
                    Reservoir.IReservoirMiscellaneous oRP = ServerApplication.NewComponent("Welririx.AssetManagement.Reservoir.ReservoirMiscellaneous", this.UserInfo) as Reservoir.IReservoirMiscellaneous;
                    oRP.AssetKey = oAsset.AssetKey;

                    oResult = oResult + oRP.LoadByKey();

                    dDistFromInFeet = oRP.Length;
                    sCurrentUOM = oRP.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dDistFromInFeet = LengthUnitConverter(sTargetUOM, sCurrentUOM, dDistFromInFeet);

                    break;
                case 111://Storm Levee
                    Storm.IStormLevee oSL = ServerApplication.NewComponent("Welririx.AssetManagement.Storm.StormLevee", this.UserInfo) as Storm.IStormLevee;
                    oSL.AssetKey = oAsset.AssetKey;

                    oResult = oResult + oSL.LoadByKey();
                    
                    dDistFromInFeet = oSL.Length;
                    sCurrentUOM = oSL.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dDistFromInFeet = LengthUnitConverter(sTargetUOM, sCurrentUOM, dDistFromInFeet);

                    break;
                case 113://Culvert
                    Street.ICulvert oC = ServerApplication.NewComponent("Welririx.AssetManagement.Street.Culvert", this.UserInfo) as Street.ICulvert;
                    oC.AssetKey = oAsset.AssetKey;

                    oResult = oResult + oC.LoadByKey();
                    
                    dDistFromInFeet = oC.Length;
                    sCurrentUOM = oC.LengthUOM;
                    if (sCurrentUOM == sTargetUOM) break;
                    dDistFromInFeet = LengthUnitConverter(sTargetUOM, sCurrentUOM, dDistFromInFeet);

                    break;
                case 120://Rail Bridge
                    Railway.IRailBridge oRBR = ServerApplication.NewComponent("Welririx.AssetManagement.Railway.RailBridge ", this.UserInfo) as Railway.IRailBridge;
                    oRBR.AssetKey = oAsset.AssetKey;

                    oResult = oResult + oRBR.LoadByKey();

                    dDistFromInFeet = oRBR.Length;
                    sCurrentUOM = oRBR.LengthUOM;
                    if (sCurrentUOM != sTargetUOM)
                    {
                        dDistFromInFeet = LengthUnitConverter(sTargetUOM, sCurrentUOM, dDistFromInFeet);
                    }

                    break;
            }

            return oResult;
        }



        /// <summary>
        /// Turns a criterion's feature type and code into the keys of matching type records. The
        /// attribute, marking, element and lane types load every type record whose code equals the
        /// given code and append each key; the asset type takes at most the single key from
        /// GetAssetTypeKey. A failed load leaves the array empty, and an unhandled feature type
        /// returns NoDataFound with an empty array.
        /// </summary>
        private Result GetFeatureKey(FeatureType oFeatureType, string sFeatureCode, out int[] iFeatKey)
        {
            Result oResult = Result.Success;
            // The out parameter must be assigned on every path; starting empty means callers see
            // no keys unless a lookup adds some.
            iFeatKey = new int[0];
            int i = 0;
            DBOperativeCollection DBOpColl = new DBOperativeCollection();

            switch (oFeatureType)
            {
                #region Attribute

                case FeatureType.Attribute:
                    Roadway.IAttributeTypeCollection AttrColl = (Roadway.IAttributeTypeCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.AttributeTypeCollection", this.UserInfo);
                    DBOpColl.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "AttributeType.Code", ComparisonOperator.Equal, sFeatureCode));
                    // The load result is folded in before the check, so records are read only when
                    // the load succeeded.
                    oResult = oResult + AttrColl.Load(DBOpColl);
                    if (oResult.IsSuccess)
                    {
                        foreach (Roadway.IAttributeType oAttrType in AttrColl)
                        {
                            i++;
                            // The array grows by one per record, so n records give n keys in load
                            // order. Example: two attribute types sharing a code give two keys,
                            // and GetAssetSegments runs one attribute query per key.
                            Array.Resize<int>(ref iFeatKey, i);
                            iFeatKey[i - 1] = oAttrType.AttributeTypeKey;
                        }
                    }
                    break;

                #endregion Attribute

                #region Asset

                case FeatureType.Asset:

                    int iAssetTypeKey = GetAssetTypeKey(sFeatureCode);

                    // 0 is GetAssetTypeKey's not-found value, so no key is added and
                    // GetAssetSegments skips this criterion.
                    if (iAssetTypeKey != 0)
                    {
                        i++;
                        Array.Resize<int>(ref iFeatKey, i);
                        iFeatKey[i - 1] = iAssetTypeKey;
                    }

                    break;
                #endregion Asset

                #region Marking

                case FeatureType.Marking:
                    Roadway.IMarkingTypeCollection MTColl = (Roadway.IMarkingTypeCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.MarkingTypeCollection", this.UserInfo);
                    DBOpColl.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "MarkingType.Code", ComparisonOperator.Equal, sFeatureCode));
                    oResult = oResult + MTColl.Load(DBOpColl);
                    if (oResult.IsSuccess)
                    {
                        foreach (Roadway.IMarkingType oMarkType in MTColl)
                        {
                            i++;
                            Array.Resize<int>(ref iFeatKey, i);
                            // Collects the marking key of every marking type with this code, in
                            // load order.
                            iFeatKey[i - 1] = oMarkType.MarkingKey;
                        }
                    }
                    break;

                #endregion Marking

                #region Element

                case FeatureType.Element:
                    Roadway.IElementTypeCollection ETColl = (Roadway.IElementTypeCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.ElementTypeCollection", this.UserInfo);
                    DBOpColl.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "ElementType.Code", ComparisonOperator.Equal, sFeatureCode));
                    oResult = oResult + ETColl.Load(DBOpColl);
                    if (oResult.IsSuccess)
                    {
                        foreach (Roadway.IElementType oElmType in ETColl)
                        {
                            i++;
                            Array.Resize<int>(ref iFeatKey, i);
                            // Collects the element key of every element type with this code, in
                            // load order.
                            iFeatKey[i - 1] = oElmType.ElementKey;
                        }
                    }
                    break;

                #endregion Element

                #region Lane

                case FeatureType.Lane:
                    Roadway.ILaneTypeCollection LTColl = (Roadway.ILaneTypeCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.LaneTypeCollection", this.UserInfo);
                    DBOpColl.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "LaneType.Code", ComparisonOperator.Equal, sFeatureCode));
                    oResult = oResult + LTColl.Load(DBOpColl);
                    if (oResult.IsSuccess)
                    {
                        foreach (Roadway.ILaneType oLnType in LTColl)
                        {
                            i++;
                            Array.Resize<int>(ref iFeatKey, i);
                            // Collects the lane key of every lane type with this code, in load
                            // order.
                            iFeatKey[i - 1] = oLnType.LaneKey;
                        }
                    }
                    break;

                    #endregion Lane

                default:
                    // Other feature types yield no keys, and the caller skips them because the
                    // array stays empty.
                    oResult = Result.NoDataFound;
                    break;
            }
            return oResult;
        }

        /// <summary>
        /// Returns true only for the type code labelled as a roadway; every other listed code and
        /// any unlisted one return false. GetAssetSegments uses this to decide whether an empty
        /// range may be filled from GetAssetLength.
        /// </summary>
        private bool IsLinearAsset(IAsset oAsset)
        {
            bool bLinear = false;

            switch (oAsset.AssetType.AssetType)
            {
                case 14://Landscape
                    break;
                case 16://Land Appurtenance
                    break;

                case 21://Sewer Main
                    break;
                case 26://Sewer Service Line
                    break;
                case 28://Storm Channel
                    break;
                case 31://Storm Main
                    break;
                case 33://Storm Service Line
                    break;
                case 41://Water Main
                    break;
                case 45 ://Water Service Line
                    break;

                case 66://Bridge
                    break;
                case 68://Street Segment
                    break;
                case 69://Sewer Misc
                    break;
                case 70://Water Misc
                    break;
                case 72://Storm Misc
                    break;
                case 75://Treatment Plant Misc
                    break;
                case 81://IndWaste Main
                    break;
                case 83://IndWaste Misc
                    break;
                case 85://IndWaste Service Line
                    break;
                case 89://Rail Segment
                    break;
                case 90://Rail Appurtenance
                    break;
                case 97://Sidewalk
                    break;
                case 100://Roadway
                    bLinear = true;
                    break;
                case 105://Reservoir
                    break;
                case 107://Reservoir
                    break;

                case 111://Storm Levee
                    break;
                case 113://Culvert
                    break;
                case 120://Rail Bridge
                    break;
            }

            return bLinear;
        }

        /// <summary>
        /// Converts dValue from sCurrentUOM to sTargetUOM using each unit's foot multiplier from
        /// the units configuration. The argument order is target first, then current. Example: with
        /// a current multiplier of 3 and a target multiplier of 1, 10 becomes 30.
        /// </summary>
        private double LengthUnitConverter(string sTargetUOM, string sCurrentUOM, double dValue)
        {
            double dNConvertedValue = 0;
            double dUomTargetLength = 0;
            double dUomCurrentLength = 0;

            Welririx.Core.LinearUnit oLU = ServerApplication.UnitsOfMeasureConfig.GetLinearUnit(sTargetUOM);
            dUomTargetLength = oLU.FootMultiplier;

            oLU = ServerApplication.UnitsOfMeasureConfig.GetLinearUnit(sCurrentUOM);
            dUomCurrentLength = oLU.FootMultiplier;

            // The arithmetic is in double, so a target multiplier of 0 yields an infinite or NaN
            // value instead of throwing.
            dNConvertedValue = dValue * (dUomCurrentLength / dUomTargetLength);

            return dNConvertedValue;
        }

        /// <summary>
        /// Sorts the sections by start, then sets each section's end to the smallest start strictly
        /// greater than its own. The section with the largest start keeps its own end, and sections
        /// sharing a start get the same end. The nested scan compares every pair, so the cost grows
        /// with the square of the count.
        /// </summary>
        private IAssetSegmentCollection SetAssetSectionsEndLength(IAssetSegmentCollection oAssetSections)
        {

            IAssetSegmentCollection oAssetSectionColl = null;

            IAssetSegment oAssetSectionMatch = null;
            double dMinTempStationFrom = double.MaxValue;

            // The sort empties the collection passed in, so from here on only the returned
            // collection is used.
            oAssetSections = SortAssetSections(oAssetSections);

            if (oAssetSections == null)
            {
                oAssetSectionColl = oAssetSections;
                return oAssetSectionColl;
            }
            if (oAssetSections.Count == 0)
            {
                oAssetSectionColl = oAssetSections;
                return oAssetSectionColl;
            }

            foreach (IAssetSegment oAssetSection in oAssetSections)
            {
                oAssetSectionMatch = null;
                dMinTempStationFrom = double.MaxValue;

                foreach (IAssetSegment oTempAssetSection in oAssetSections)
                {
                    // Strictly greater, so a section with the same start is never picked as the
                    // one after it. Example: starts at 0, 300 and 600 give ends of 300 and 600,
                    // and the last end is unchanged.
                    if (oTempAssetSection.DistFromFt > oAssetSection.DistFromFt)
                    {
                        if (oTempAssetSection.DistFromFt < dMinTempStationFrom)
                        {
                            oAssetSectionMatch = oTempAssetSection;
                            dMinTempStationFrom = oTempAssetSection.DistFromFt;
                        }
                    }
                }
                if (oAssetSectionMatch != null)
                {
                    oAssetSection.DistToFt = oAssetSectionMatch.DistFromFt;
                }
            }
            oAssetSectionColl = oAssetSections;
            return oAssetSectionColl;
        }

        /// <summary>
        /// Selection sort by start. Each pass finds the section with the smallest start, removes it
        /// from the input by key, and appends it to a new collection with the next key from 1. The
        /// input ends up empty, so the caller must use the returned collection. On ties the section
        /// listed first in the input wins, because only a strictly smaller start replaces the
        /// current pick.
        /// </summary>
        private IAssetSegmentCollection SortAssetSections(IAssetSegmentCollection oAssetSections)
        {
            IAssetSegmentCollection oAssetSectionColl = null;

            IAssetSegmentCollection oTempCollection = (IAssetSegmentCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetSegmentCollection", this.UserInfo);
            double dTemp;
            int i = 0;
            IAssetSegment oMatchSegment = null;

            do
            {
                // Reset on each pass so the scan picks the smallest start among the sections still
                // left.
                dTemp = double.MaxValue;
                foreach (IAssetSegment oAssetSegment in oAssetSections)
                {
                    if (oAssetSegment.DistFromFt < dTemp)
                    {
                        dTemp = oAssetSegment.DistFromFt;
                        oMatchSegment = oAssetSegment;
                    }
                }

                // Only true when the input was empty from the start, because the pick is not
                // cleared between passes; the result is then an empty collection.
                if (oMatchSegment == null)
                {
                    break;
                }

                ((IComponentCollection)oAssetSections).RemoveByKey(oMatchSegment.AssetSegmentKey);
                // The section is removed under its old key before being renumbered. Removal by key
                // relies on the input keys being distinct, which the running counter in
                // GetAssetSegments provides; the new keys 1 to n keep later lookups unique.
                i++;
                oMatchSegment.AssetSegmentKey = i;
                oTempCollection.Add(oMatchSegment);

            } while (oAssetSections.Count > 0);


            oAssetSectionColl = oTempCollection;
            return oAssetSectionColl; ;

        }
        
        /// <summary>
        /// Cuts every section longer than MaximumLengthInFeet. The section itself is shortened to
        /// the maximum, and new sections continue from its end, each of the maximum length except
        /// the last, which takes the remainder. New sections are gathered first and appended to the
        /// input after the walk, so the input is returned with the extra pieces at its end.
        /// </summary>
        private IAssetSegmentCollection SpiltSegmentIntoMaxSections(IAssetSegmentCollection oAssetSections)
        {
            IAssetSegmentCollection oAssetSectionColl = null;

            IAssetSegmentCollection oTempCollection = (IAssetSegmentCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetSegmentCollection", this.UserInfo);
            IAssetSegment oAssetSeg = null;

            double New_LengthToAddEnd = 0;
            double New_LengthToAddStart = 0;
            // Keys for new pieces continue from the current count, which equals the highest key
            // when the input was renumbered from 1 by the sort.
            int i = oAssetSections.Count;

            foreach (IAssetSegment oAssetSegment in oAssetSections)
            {
                New_LengthToAddEnd = oAssetSegment.DistToFt - oAssetSegment.DistFromFt;
                New_LengthToAddStart = oAssetSegment.DistToFt;

                // A section exactly at the maximum is not cut; for example, a 400 ft section with
                // a maximum of 400 stays as it is. The maximum is nonzero here because
                // GetAssetSegments returns before splitting when it is 0.
                if (New_LengthToAddEnd > MaximumLengthInFeet)
                {
                    oAssetSegment.DistToFt = oAssetSegment.DistFromFt + MaximumLengthInFeet;
                    New_LengthToAddStart = oAssetSegment.DistToFt;

                    // New_LengthToAddEnd still holds the full original length on entry, so each
                    // pass first subtracts one maximum for the piece before it. Example: a maximum
                    // of 100 and a section at 0 to 250 keep 0 to 100 and add 100 to 200 and 200 to
                    // 250.
                    do
                    {
                        i++;
                        oAssetSeg = (IAssetSegment)ServerApplication.NewComponent("Welririx.AssetManagement.AssetSegment", this.UserInfo);

                        oAssetSeg.AssetSegmentKey = i;
                        oAssetSeg.Asset = oAssetSegment.Asset;
                        oAssetSeg.DistFromFt = New_LengthToAddStart;
                        New_LengthToAddEnd = New_LengthToAddEnd - MaximumLengthInFeet;

                        // When the original length is an exact multiple of the maximum, the last
                        // pass reaches 0 here and adds a piece of zero length, which
                        // GetAssetSegments later drops. Example: 0 to 200 with a maximum of 100
                        // adds 100 to 200 and 200 to 200.
                        if (New_LengthToAddEnd < MaximumLengthInFeet)
                        {
                            oAssetSeg.DistToFt = oAssetSeg.DistFromFt + New_LengthToAddEnd;
                        }
                        else
                        {
                            oAssetSeg.DistToFt = oAssetSeg.DistFromFt + MaximumLengthInFeet;
                        }

                        oTempCollection.Add(oAssetSeg);

                        // The next piece starts where this one ends, so the pieces stay back to
                        // back without gaps or overlaps.
                        New_LengthToAddStart = oAssetSeg.DistToFt;

                    } while (New_LengthToAddEnd >= MaximumLengthInFeet);
                }
            }

            // Pieces are appended only after the walk, so the input is not changed while it is
            // being enumerated.
            foreach (IAssetSegment oAssetegment in oTempCollection)
            {
                ((IComponentCollection)oAssetSections).Add(oAssetegment);
            }

            oAssetSectionColl = oAssetSections;
            return oAssetSectionColl;
        }

        #endregion Custom Methods
    }
}
