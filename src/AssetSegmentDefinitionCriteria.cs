/*
 * Business component for one asset segment definition criterion that wraps the inherited add,
 * update and delete operations in named transactions and validates its asset type and feature
 * code. Add, Update and Delete each open a savepoint, run the matching inherited Internal method,
 * then commit on success or roll back on a failed result or exception, so callers get one combined
 * Result. ValidateData rejects a missing asset type or one whose category is None. For asset type
 * 100 it checks that AssetFeatureCode names an existing record of the chosen feature type by
 * loading a filtered lookup collection; for other types it requires a unit type. For the Asset
 * feature type ValidateData also writes AssetFeature, so it changes state as well as checking it.
 */
using System;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using CO=Welririx.Core.Data.ComparisonOperator;
using F=Welririx.Core.Data.F;
using System.ComponentModel;


namespace Welririx.AssetManagement
{
    [Serializable]
    public class AssetSegmentDefinitionCriteria : AssetSegmentDefinitionCriteriaBase, IAssetSegmentDefinitionCriteria
    {
        /// <summary>
        /// Savepoint names, one per operation; each method passes the same name to its begin,
        /// commit and rollback calls so they all refer to one savepoint.
        /// </summary>
        private const string AddSavePoint = "A_1048_9387";
        private const string UpdateSavePoint = "U_1048_9387";
        private const string DeleteSavePoint = "D_1048_9387";


        public AssetSegmentDefinitionCriteria()
        { }

        /// <summary>
        /// Deserialization constructor; restoring state is left entirely to the base class.
        /// </summary>
        public AssetSegmentDefinitionCriteria(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// If BeginTransaction fails its result is returned unchanged and AddInternal never runs.
        /// On success the commit result replaces the AddInternal result; on a failed result the
        /// rollback result is appended to the AddInternal errors so both are reported.
        /// </summary>
        public override Result Add()
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction(AddSavePoint);

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = AddInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction(AddSavePoint);
                    }
                    else
                    {
                        oResult += RollBackTransaction(AddSavePoint);
                    }
                }
                catch (Exception oEx)
                {
                    // Nothing was committed when an exception reaches here, so the savepoint is
                    // rolled back and the exception is then wrapped as error 2031 after the
                    // rollback result.
                    oResult += RollBackTransaction(AddSavePoint);
                    oResult += new Result(2031, ResultSeverity.Error, oEx);
                }
            }

            return oResult;
        }

        /// <summary>
        /// Same begin, run, commit-or-rollback sequence as Add, using the update savepoint and
        /// error 2032 for exceptions.
        /// </summary>
        public override Result Update()
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction(UpdateSavePoint);

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = UpdateInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction(UpdateSavePoint);
                    }
                    else
                    {
                        oResult += RollBackTransaction(UpdateSavePoint);
                    }
                }
                catch (Exception oEx)
                {
                    oResult += RollBackTransaction(UpdateSavePoint);
                    oResult += new Result(2032, ResultSeverity.Error, oEx);
                }
            }

            return oResult;
        }

        /// <summary>
        /// Same sequence as Add with the delete savepoint; an exception is reported as error 2033.
        /// </summary>
        public override Result Delete()
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction(DeleteSavePoint);

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = DeleteInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction(DeleteSavePoint);
                    }
                    else
                    {
                        oResult += RollBackTransaction(DeleteSavePoint);
                    }
                }
                catch (Exception oEx)
                {
                    oResult += RollBackTransaction(DeleteSavePoint);
                    oResult += new Result(2033, ResultSeverity.Error, oEx);
                }
            }

            return oResult;
        }

        /// <summary>
        /// Checks run in order and stop at the first asset type failure; the returned Result holds
        /// every error collected along the way.
        /// </summary>
        public Result ValidateData()
        {
            Result oResult = Result.Success;
            bool bRetValue= true;

            // Ensure that that an asset type has been chosen.
            if (AssetType == null)
            {
                oResult = oResult.Add(new Result((int)ErrorCodes.INVALID_ASSET_TYPE, ResultSeverity.Error, "InvalidAssetType"));
                return oResult;
            }
            // A set asset type whose category is None is rejected the same way as a missing one.
            if( AssetType.AssetType == (int) AssetCategory.None)
            {
                oResult = oResult.Add(new Result((int)ErrorCodes.INVALID_ASSET_TYPE, ResultSeverity.Error, "InvalidAssetType"));
                return oResult;
            }
            // Only asset type 100 validates a feature code; every other type instead needs a
            // non-empty UnitType.
            if( AssetType.AssetType == 100 )
            {
                DBOperativeCollection oDBOperativeCollection = new DBOperativeCollection();
                // Feature types not listed in this switch get no check at all.
                switch (AssetFeatureType)
                {
                    case FeatureType.Asset:  // Roadway Details
                        // The Asset feature code is looked up as an asset type description and the
                        // key found is stored in AssetFeature; for example a code matching no
                        // description leaves AssetFeature at 0.
                        AssetFeature = GetAssetTypeKey(AssetFeatureCode);  // get asset type by description.
                        if (AssetFeature == (int)AssetCategory.None)
                        {
                            string sErrorMessage = "InvalidAssetType";
                            // sErrorMessage starts as the resource key and is passed by ref so
                            // LoadLocalString can replace it with localized text; that lookup's
                            // own Result is merged into oResult.
                            oResult += LoadLocalString(ref sErrorMessage, "InvalidAssetType");
                            oResult = oResult.Add(new Result((int)ErrorCodes.INVALID_ASSET_TYPE, ResultSeverity.Error, sErrorMessage));
                            return oResult;
                        }
                        break;
                    case FeatureType.Attribute:  // Roadway Details
                        // Need to find out if user has select any attribute interval/group name with type AssetFeatureCode.
                        Roadway.IAttributeTypeCollection iAttributeTypeCollection = (Roadway.IAttributeTypeCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.AttributeTypeCollection", UserInfo);
                        // If the component cannot be created the case exits with no error, so
                        // validation passes without checking the code; the Element, Lane and
                        // Marking cases behave the same way.
                        if (iAttributeTypeCollection == null)
                            break;
                        oDBOperativeCollection.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "AttributeType.Code", CO.Equal, AssetFeatureCode));
                        // Replacing oResult is harmless because every earlier failure has already
                        // returned; a failed load keeps its errors and the invalid-type error is
                        // added to them.
                        oResult = ((IComponent)iAttributeTypeCollection).Load(oDBOperativeCollection);
                        if (oResult.IsSuccess)
                        {
                            // A successful load with zero rows means no attribute type has that
                            // code, which counts as invalid just like a failed load.
                            if (((ICollection)iAttributeTypeCollection).Count == 0)
                                bRetValue = false;
                        }
                        else
                            bRetValue = false;  // force to display invalid message.

                        if (!bRetValue)
                        {
                            string sErrorMessage = "InvalidAttributeType";
                            oResult += LoadLocalString(ref sErrorMessage, "InvalidAttributeType");
                            oResult = oResult.Add(new Result((int)ErrorCodes.INVALID_ASSET_TYPE, ResultSeverity.Error, sErrorMessage));
                            // Returns at once; the Element, Lane and Marking cases break instead
                            // and reach the same final return, with the same effect.
                            return oResult;
                        }
                        break;
                    case FeatureType.Element:
                        // Same lookup as the Attribute case, against element types by code.
                        Roadway.IElementTypeCollection iElementTypeCollection = (Roadway.IElementTypeCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.ElementTypeCollection", UserInfo);
                        if (iElementTypeCollection == null)
                            break;
                        oDBOperativeCollection.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "ElementType.Code", CO.Equal, AssetFeatureCode));
                        oResult = ((IComponent)iElementTypeCollection).Load(oDBOperativeCollection);
                        if (oResult.IsSuccess)
                        {
                            if (((ICollection)iElementTypeCollection).Count == 0)
                                bRetValue = false;
                        }
                        else
                            bRetValue = false;

                        if (!bRetValue)
                        {
                            string sErrorMessage = "InvalidElementType";
                            oResult += LoadLocalString(ref sErrorMessage, "InvalidElementType");
                            oResult = oResult.Add(new Result((int)ErrorCodes.INVALID_ASSET_TYPE, ResultSeverity.Error, sErrorMessage));
                        }
                        break;
                    case FeatureType.Lane:
                        // Same lookup pattern against lane types.
                        Roadway.ILaneTypeCollection iLaneTypeCollection = (Roadway.ILaneTypeCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.LaneTypeCollection", UserInfo);
                        if (iLaneTypeCollection == null)
                            break;
                        oDBOperativeCollection.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "LaneType.Code", CO.Equal, AssetFeatureCode));
                        oResult = ((IComponent)iLaneTypeCollection).Load(oDBOperativeCollection);
                        if (oResult.IsSuccess)
                        {
                            if (((ICollection)iLaneTypeCollection).Count == 0)
                                bRetValue = false;
                        }
                        else
                            bRetValue = false;

                        if (!bRetValue)
                        {
                            string sErrorMessage = "InvalidLaneType";
                            oResult += LoadLocalString(ref sErrorMessage, "InvalidLaneType");
                            oResult = oResult.Add(new Result((int)ErrorCodes.INVALID_ASSET_TYPE, ResultSeverity.Error, sErrorMessage));
                        }
                        break;
                    case FeatureType.Marking:
                        // Same lookup pattern against marking types.
                        Roadway.IMarkingTypeCollection iMarkingTypeCollection = (Roadway.IMarkingTypeCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.MarkingTypeCollection", UserInfo);
                        if (iMarkingTypeCollection == null)
                            break;
                        oDBOperativeCollection.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "MarkingType.Code", CO.Equal, AssetFeatureCode));
                        oResult = ((IComponent)iMarkingTypeCollection).Load(oDBOperativeCollection);
                        if (oResult.IsSuccess)
                        {
                            if (((ICollection)iMarkingTypeCollection).Count == 0)
                                bRetValue = false;
                        }
                        else
                            bRetValue = false;

                        if (!bRetValue)
                        {
                            string sErrorMessage = "InvalidMarkingType";
                            oResult += LoadLocalString(ref sErrorMessage, "InvalidMarkingType");
                            oResult = oResult.Add(new Result((int)ErrorCodes.INVALID_ASSET_TYPE, ResultSeverity.Error, sErrorMessage));
                        }
                        break;
                }
            }
            else
                if (UnitType == "")
                {
                    oResult = oResult.Add(new Result((int)ErrorCodes.INVALID_UNIT_TYPE, ResultSeverity.Error, "InvalidUnitType"));
                }
            return oResult;
        }

        /// <summary>
        /// Maps AssetFeatureType to a localized label by resource key; any value outside the five
        /// listed cases gets the RoadwayFeatureNone text.
        /// </summary>
        public string GetFeatureTypeDescription()
        {
            string sFeatureType = "";
            switch (AssetFeatureType)
            {
                case FeatureType.Asset:  // Roadway Details
                    sFeatureType = ServerApplication.Strings.LoadLocalString("RoadwayFeatureAsset", this);
                    break;
                case FeatureType.Attribute:  // Roadway Details
                    sFeatureType = ServerApplication.Strings.LoadLocalString("RoadwayFeatureAttribute", this);
                    break;
                case FeatureType.Element:  // Roadway Details
                    sFeatureType = ServerApplication.Strings.LoadLocalString("RoadwayFeatureElement", this);
                    break;
                case FeatureType.Lane:  // Roadway Details
                    sFeatureType = ServerApplication.Strings.LoadLocalString("RoadwayFeatureLane", this);
                    break;
                case FeatureType.Marking:  // Roadway Details
                    sFeatureType = ServerApplication.Strings.LoadLocalString("RoadwayFeatureMarking", this);
                    break;
                default:
                    sFeatureType = ServerApplication.Strings.LoadLocalString("RoadwayFeatureNone", this);
                    break;
            }
            return (sFeatureType);
        }

        /// <summary>
        /// Loads asset types filtered by description and returns the AssetType key of the first one
        /// whose Description equals the argument; the Load result is ignored, and 0 is returned
        /// when nothing matches.
        /// </summary>
        private int GetAssetTypeKey( string sAssetTypeDesc)
        {
            int iRetvalue = 0;

            IAssetTypeCollection iAssetTypeCollection = (IAssetTypeCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetTypeCollection", UserInfo);
            DBOperativeCollection oDBOperativeCollection = new DBOperativeCollection();
            oDBOperativeCollection.Add(new IDOperativeByCommonID("AssetManagement", "AssetType.Description", CO.Equal, sAssetTypeDesc));
            ((IComponent)iAssetTypeCollection).Load(oDBOperativeCollection);
            // The loop re-checks Description with a case-sensitive string comparison, so only an
            // exact match is returned even if the filtered load yields other rows.
            foreach (IAssetType objAssetType in iAssetTypeCollection)
            {
                if (objAssetType.Description == sAssetTypeDesc)
                {
                    iRetvalue = objAssetType.AssetType;
                    return iRetvalue;
                }
            }
            return iRetvalue;
        }
    }
}
