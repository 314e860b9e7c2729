/*
 * Extends AssetGroupBase with a condition report, removal of expired group items, and
 * transactional add, update and delete. The report collects asset keys for this group, or for
 * every asset of one type, and splits an inspection index's low-to-high range into buckets. It
 * reads each asset's current value for that index and fills one chart value per bucket with a
 * count, a percentage, or a summed length, area, age or usage. Lengths and areas are first brought
 * to feet and square feet per asset; bucket sums are then converted into the caller's unit through
 * the htLength and htArea name tables. Removing expired items renumbers the remaining items'
 * ComponentOrder from 1 within the same transaction.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using System.Collections.Generic;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Logging;
using Welririx.Core.Tracking;
using Welririx.Core.Configuration;
using Welririx.Core.Configuration.Validation;
using Welririx.Util.LocalizableException;

using Welririx.Core.BatchManager;

using Welririx.AssetManagement;

using Welririx.AssetManagement.Street;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// AssetGroup component
	/// </summary>
	[Serializable]
	public class AssetGroup : AssetGroupBase, IAssetGroup
	{
		#region Constructors

        /// <summary>
        /// Constructs AssetGroup
        /// </summary>
		public AssetGroup() : base()
		{
		}

        /// <summary>
        /// Internal constructor used to deserialize AssetGroup (perhaps across tiers)
        /// </summary>
		public AssetGroup(SerializationInfo info, StreamingContext context) : base(info, context) {}

        #endregion


        #region Begin Asset Reporting
        /// <summary>
        /// Builds chart data for one inspection index and asset type: data gets one row per bucket
        /// and x_labels one "low - high" label per bucket. htArea and htLength map stored
        /// unit-of-measure values to unit names known to UnitsOfMeasureConfig; sUOM is looked up in
        /// them for the output unit. sScaleValue picks what each bucket holds, and bDeteriorated
        /// picks deteriorated values over raw index values. data and x_labels are only replaced
        /// when the index loads and its range is positive, so on failure the caller keeps what it
        /// passed in.
        /// </summary>
        public Result GetPresentConditionReportData(Hashtable htArea, Hashtable htLength, string sUOM, int intAssetType,
                                                    string sScaleValue, string sIndex, bool bDeteriorated,
                                                    ref double[,] data, ref string[] x_labels)
        {
            Result result = Result.Success;
            System.Collections.ArrayList arrListAssets = new ArrayList();

            // When GroupKey is above 1, only assets that are items of this group are used;
            // otherwise every asset of intAssetType is taken, whatever group it is in.
            if (GroupKey > 1)
            {
                //Retrieve list of Assetum
                DBOperativeCollection operativeList = new DBOperativeCollection();
                DBOperativeCollection filterList = new DBOperativeCollection();

                DataSetPager aGroupItemAssetSet = null;
                CDBSchema aGroupItemAssetSchema = null;

                // The only selected column is the asset key, so dr[0] in each returned row is that
                // key.
                operativeList.Add(new IDOperativeByCommonID("AssetManagement", "AssetGroupItem.Asset.AssetKey"));
                filterList.Add(new IDOperativeByCommonID("AssetManagement", "AssetGroupItem.AssetGroup", ComparisonOperator.Equal, GroupKey));
                // Both filters apply together: the item must belong to this group and its asset
                // must be of the requested type.
                filterList.Add(new IDOperativeByCommonID("AssetManagement", "AssetGroupItem.Asset.AssetType.AssetType", ComparisonOperator.Equal, intAssetType));

                DataSource aGroupItemDataSource = new DataSource();
                SchemaLoader aGroupItemSchemaLoader = ServerApplication.GetSchemaLoader(GetProvider());

                // The schema starts at the item's asset and then adds its asset type. The type has
                // to be joined in, or the AssetType filter above would have no column to resolve
                // against.
                result = aGroupItemSchemaLoader.GenerateSchemaByCommonID("AssetManagement", "AssetGroupItem.Asset", ref aGroupItemAssetSchema);
                if (result.IsSuccess)
                {
                    result = aGroupItemSchemaLoader.AddToSchemaByCommonID("AssetManagement", "AssetGroupItem.Asset.AssetType", ref aGroupItemAssetSchema);
                }

                if (result.IsSuccess)
                {
                    result = aGroupItemDataSource.Init(aGroupItemAssetSchema, GetProvider());
                }

                if (result.IsSuccess)
                {
                    result = aGroupItemDataSource.Select_AsSingleTable(operativeList, filterList, null, ref aGroupItemAssetSet);
                }

                if (result.IsSuccess)
                {
                    // An empty selection is reported as NoDataFound and leaves arrListAssets
                    // empty, so the report block below is skipped.
                    if (aGroupItemAssetSet.Tables[0].Rows.Count == 0)
                    {
                        result = Result.NoDataFound;
                    }
                    else
                    {
                        foreach (DataRow dr in aGroupItemAssetSet.Tables[0].Rows)
                        {
                            arrListAssets.Add(dr[0]);
                        }
                    }
                }
            }
            else
            {
                // Whole-type path: the same key selection, but the schema starts at Asset, so the
                // join through group items is not needed.
                DataSetPager aAssetTypeSet = null;
                CDBSchema aAssetTypeSchema = null;

                //Retrieve Asset Type List
                DBOperativeCollection operativeList = new DBOperativeCollection();
                DBOperativeCollection filterList = new DBOperativeCollection();

                operativeList.Add(new Welririx.Core.Data.IDOperativeByCommonID("AssetManagement", "Asset.AssetKey"));
                filterList.Add(new IDOperativeByCommonID("AssetManagement", "Asset.AssetType.AssetType", ComparisonOperator.Equal, intAssetType));

                DataSource aAssetTypeDataSource = new DataSource();
                SchemaLoader aAssetSchemaLoader = ServerApplication.GetSchemaLoader(GetProvider());

                // A single schema call covers both Asset and its AssetType here, because the
                // filter path starts at Asset.
                result = aAssetSchemaLoader.GenerateSchemaByCommonID("AssetManagement", "Asset.AssetType", ref aAssetTypeSchema);

                if (result.IsSuccess)
                {
                    result = aAssetTypeDataSource.Init(aAssetTypeSchema, GetProvider());
                }

                if (result.IsSuccess)
                {
                    result = aAssetTypeDataSource.Select_AsSingleTable(operativeList, filterList, null, ref aAssetTypeSet);
                }

                if (result.IsSuccess)
                {
                    if (aAssetTypeSet.Tables[0].Rows.Count == 0)
                    {
                        result = Result.NoDataFound;
                    }
                    else
                    {
                        foreach (DataRow dr in aAssetTypeSet.Tables[0].Rows)
                        {
                            arrListAssets.Add(dr[0]);
                        }
                    }
                }
            }

            // Runs only when the key query succeeded and returned at least one key, so an empty
            // group never reaches the index lookup.
            if (result.IsSuccess && (arrListAssets.Count > 0))
            {
                //Get inspection item values from asset inspection index
                IAssetInspectionIndex inspIndex = (IAssetInspectionIndex)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionIndex", UserInfo);
                if (inspIndex != null)
                {
                    // The index is looked up by its name together with the asset type, because the
                    // same name can be loaded for different types.
                    inspIndex.InspectionIndex = sIndex;

                    inspIndex.AssetType.AssetType = intAssetType;

                    result = inspIndex.LoadByID();

                    // The index's key is needed below to pick the matching history entry.
                    // GetandSetNumberOfDivisions loads the same index again on its own to read its
                    // range.
                    if (result.IsSuccess && (!result.IsNoDataFound))
                    {
                        //Init report data and categorise the data accordingly
                        double[,] arrList = new double[0, 1];

                        //Initial setup - init report data array
                        result += GetandSetNumberOfDivisions(intAssetType, sIndex, ref data, ref arrList);

                        // Number of buckets. If the index range is zero or negative, arrList keeps
                        // the 0-by-1 shape created above, so no labels are made.
                        int intSize = arrList.GetLength(0);

                        //create X categories / range categories
                        x_labels = new string[intSize];
                        for (int i = 0; i < intSize; i++)
                        {
                            // Labels round each bound to an int; for a 0–100 range split into
                            // steps of 10, the first label is "0 - 10" and the last is "90 - 100".
                            x_labels[i] = Convert.ToInt32(arrList[i, 0]).ToString() + " - " + Convert.ToInt32(arrList[i, 1]).ToString();
                        }


                        // Maps asset key to the single index value used for bucketing; later steps
                        // read the key back to load per-asset length, area, age or usage.
                        Hashtable htList = new Hashtable();

                        //Get all inspection index / condition index values from the asset group items
                        foreach (object list in arrListAssets)
                        {
                            // The asset key is also the hashtable key; an asset that is in the group
                            // twice (two stretches) is counted once.
                            int tempKey = Converter.CastToInt(list);

                            // A fresh Asset component is made for each key, so no loaded state
                            // carries over from one asset to the next.
                            IAsset asset = (IAsset)ServerApplication.NewComponent("Welririx.AssetManagement.Asset", UserInfo);

                            if (asset != null)
                            {
                                asset.AssetKey = tempKey;

                                result += asset.LoadByKey();

                                // Each load's result is added into the overall result before the
                                // IsSuccess check, so that check looks at the combined result
                                // rather than this load alone.
                                if (result.IsSuccess && (!result.IsNoDataFound))
                                {

                                    IAssetIndexHistory[] inspList = new IAssetIndexHistory[0];

                                    // With bDeteriorated set, the asset is asked for deteriorated
                                    // current indexes, and the matching value is then read from
                                    // DeterioratedValue below.
                                    asset.GetCurrentIndexes(bDeteriorated, ref inspList);

                                    //An inspection list of current indexes
                                    for (int i = 0; i < inspList.Length; i++)
                                    {
                                        IAssetIndexHistory inspHistory = inspList[i];

                                        if (inspHistory != null)
                                        {
                                            // Only the entry for the requested index is kept. If
                                            // several entries match, the later one overwrites the
                                            // earlier one under the same key.
                                            if (inspHistory.Index.InspectionIndexKey == inspIndex.InspectionIndexKey)
                                            {
                                                if (bDeteriorated == true)
                                                {
                                                    htList[tempKey] = inspHistory.DeterioratedValue;
                                                }
                                                else
                                                {
                                                    htList[tempKey] = inspHistory.IndexValue;
                                                }

                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Code 9126999 is added by GetandSetNumberOfDivisions when low and high
                        // range are equal. In that case arrList has no rows, so the range check,
                        // which reads its first and last rows, is skipped.
                        if (!result.HasCode(9126999))
                        {
                            result += PreCheckIndexRanges(htList, arrList);
                        }

                        // The scale names are compared exactly and are case-sensitive. Any other
                        // value leaves data at the zeros set when the buckets were built, while
                        // x_labels is still filled.
                        if (sScaleValue == "Percent")
                        {
                            result += CalculateAssetPercentage(htList, arrList, ref data);
                        }
                        else if (sScaleValue == "Count")
                        {
                            result += CalculateAssetCount(htList, arrList, ref data);
                        }
                        else if (sScaleValue == "Length")
                        {
                            // Length and Area also pass the unit tables and sUOM, because their
                            // bucket sums are converted from feet or square feet into the
                            // requested unit.
                            result += CalculateAssetLength(intAssetType, htArea, htLength, sUOM, htList, arrList, ref data);
                        }
                        else if (sScaleValue == "Area")
                        {
                            result += CalculateAssetArea(intAssetType, htArea, htLength, sUOM, htList, arrList, ref data);
                        }
                        else if (sScaleValue == "Age")
                        {
                            result += CalculateAssetAge(intAssetType, htList, arrList, ref data);
                        }
                        else if (sScaleValue == "Usage")
                        {
                            result += CalculateAssetUsage(intAssetType, htList, arrList, ref data);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Converts dValue from sCurrentUOM into sTargetUOM using each unit's FootMultiplier:
        /// result = dValue × current multiplier ÷ target multiplier. The target name must resolve,
        /// because its unit is read without a null check. An unknown current unit leaves its
        /// multiplier at 0, so the result is 0.
        /// </summary>
        private double LengthUnitConverter(string sTargetUOM, string sCurrentUOM, double dValue)
        {
            double value, convValue = 0;
            double valUOM = 0;

            LinearUnit tmpUnit = (LinearUnit)ServerApplication.UnitsOfMeasureConfig.GetLinearUnit(sTargetUOM);
            value = tmpUnit.FootMultiplier;

            tmpUnit = (LinearUnit)ServerApplication.UnitsOfMeasureConfig.GetLinearUnit(sCurrentUOM);

            if (tmpUnit != null)
            {
                valUOM = tmpUnit.FootMultiplier;
            }

            // For example, with a current multiplier of 3 and a target multiplier of 1, a dValue
            // of 10 becomes 10 × (3 / 1) = 30.
            convValue = dValue * (valUOM / value);

            return convValue;
        }

        /// <summary>
        /// Converts dValue from sCurrentUOM into sTargetUOM using ConversionFactor: result = dValue
        /// × current factor ÷ target factor. Here the current unit is read without a null check,
        /// while an unknown target leaves the divisor at 0.
        /// </summary>
        private double AreaUnitConverter(string sTargetUOM, string sCurrentUOM, double dValue)
        {
            double value, convValue = 0;
            double valUOM = 0;

            AreaUnit tmpUnit = (AreaUnit)ServerApplication.UnitsOfMeasureConfig.GetAreaUnit(sCurrentUOM);
            value = tmpUnit.ConversionFactor;

            tmpUnit = (AreaUnit)ServerApplication.UnitsOfMeasureConfig.GetAreaUnit(sTargetUOM);

            if (tmpUnit != null)
            {
                valUOM = tmpUnit.ConversionFactor;
            }

            // For example, with a current factor of 1 and a target factor of 9, a value of 18
            // becomes 18 × (1 / 9) = 2.
            convValue = dValue * (value / valUOM);

            return convValue;
        }

        /// <summary>
        /// Returns one asset's area in square feet. It uses either a stored area with its unit, or
        /// a length and width with their units, depending on which arguments are null. Callers pass
        /// nulls for the form they do not use. Unit values are raw stored strings that are
        /// translated through htArea or htLength before conversion.
        /// </summary>
        private double ConvertandCalculateArea(Hashtable htArea, Hashtable htLength, object oArea, object oAreaUOM, object oLength, object oLengthUOM, object oWidth, object oWidthUOM)
        {
            double area = 0;
            double value = 0;
            double convLength = 0;
            double convWidth = 0;
            string sCurrentUOM = "";
            string sCurrentUOM2 = "";

            double valUOM = 0;
            double targetUOM = 0;

            // Both tables must be supplied even though each path uses only one; if either is null,
            // the area is 0.
            if ((htArea != null) && (htLength != null))
            {
                // A null area selects the length-times-width path. When area, length and width are
                // all non-null, neither branch runs and 0 is returned.
                if (oArea == null)
                {
                    // These unboxing casts need the objects to hold doubles; the callers pass the
                    // components' Length and Width properties boxed as object.
                    convLength = (double)oLength;
                    convWidth = (double)oWidth;
                    sCurrentUOM = (string)oLengthUOM;
                    sCurrentUOM2 = (string)oWidthUOM;

                    // The stored unit value is used as a key into htLength to get the unit name
                    // UnitsOfMeasureConfig understands. A missing key yields null.
                    sCurrentUOM = (string)htLength[sCurrentUOM];
                    sCurrentUOM2 = (string)htLength[sCurrentUOM2];

                    // A zero or negative length or width gives an area of 0, and no unit lookup is
                    // done.
                    if ((convLength > 0) && (convWidth > 0))
                    {
                        //foot is the base UOM so convert since these UOMs might be higher or lower
                        if (sCurrentUOM != "Feet")
                        {
                            convLength = LengthUnitConverter("Feet", sCurrentUOM, convLength);
                        }

                        if (sCurrentUOM2 != "Feet")
                        {
                            convWidth = LengthUnitConverter("Feet", sCurrentUOM2, convWidth);
                        }

                        // Both sides are now in feet, so the product is square feet; for example,
                        // 100 ft by 12 ft gives 1,200.
                        area = convLength * convWidth;
                    }
                }
                else if ((oLength == null) || (oWidth == null))
                {
                    // Area path: taken when area is given and length or width is missing. The
                    // stored area is unboxed as a double.
                    value = (double)oArea;
                    sCurrentUOM = (string)oAreaUOM;

                    // As with lengths, the stored area unit is translated to a configured unit
                    // name through htArea before lookup.
                    sCurrentUOM = (string)htArea[sCurrentUOM];

                    if (value > 0)
                    {
                        // Converts from the translated unit to "Square Feet" by the ratio of their
                        // ConversionFactor values; the unit must resolve, because it is read
                        // without a null check.
                        AreaUnit tmpUnit = (AreaUnit)ServerApplication.UnitsOfMeasureConfig.GetAreaUnit(sCurrentUOM);
                        valUOM = tmpUnit.ConversionFactor;

                        //Get value for base UOM
                        tmpUnit = (AreaUnit)ServerApplication.UnitsOfMeasureConfig.GetAreaUnit("Square Feet");
                        // For example, with a current factor of 9 and a square-foot factor of 1,
                        // an area of 2 becomes 18 square feet.
                        targetUOM = tmpUnit.ConversionFactor;

                        //Squared Foot = base
                        area = value * (valUOM / targetUOM);
                    }
                }
            }

            // Stays 0 when either table is null or the measured values are not positive.
            return area;
        }

        /// <summary>
        /// Loads the component for intAssetType and returns its area in square feet through
        /// ConvertandCalculateArea. Asset types not listed return 0, so they add nothing to an Area
        /// report.
        /// </summary>
        private double GetAssetArea(Hashtable htArea, Hashtable htLength, int intAssetType, int intAssetKey)
        {
            double area = 0;
            string uomArea = "";

            //Get Appopriate Asset and its area
            switch (intAssetType)
            {
                // Landscape, street appurtenance, park, rail appurtenance and usage area pass a
                // stored area and unit; the other cases pass length, width and their units.
                case (int)WelririxEnums.HAssetType.IdentifiedLandscapeArea:
                    ILandscape aLandscape = ServerApplication.NewComponent("Welririx.AssetManagement.Street.Landscape", UserInfo) as ILandscape;
                    aLandscape.AssetKey = intAssetKey;
                    aLandscape.LoadByKey();
                    area = aLandscape.AreaSize;
                    uomArea = aLandscape.AreaSizeUnitOfMeasure;
                    area = ConvertandCalculateArea(htArea, htLength, area, uomArea, null, null, null, null);
                    break;
                case (int)WelririxEnums.HAssetType.StreetAppurtenance:
                    IStreetAppurtenance apStAppurtenance = ServerApplication.NewComponent("Welririx.AssetManagement.Street.StreetAppurtenance", UserInfo) as IStreetAppurtenance;
                    apStAppurtenance.AssetKey = intAssetKey;
                    apStAppurtenance.LoadByKey();
                    area = apStAppurtenance.AreaSize;
                    uomArea = apStAppurtenance.AreaSizeUOM;
                    area = ConvertandCalculateArea(htArea, htLength, area, uomArea, null, null, null, null);
                    break;
                case (int)WelririxEnums.HAssetType.Park:
                    Welririx.AssetManagement.Park.IPark aPark = ServerApplication.NewComponent("Welririx.AssetManagement.Park.Park", UserInfo) as Welririx.AssetManagement.Park.IPark;
                    aPark.AssetKey = intAssetKey;
                    aPark.LoadByKey();
                    area = aPark.AreaSize;
                    uomArea = aPark.AreaSizeUnitOfMeasure;
                    area = ConvertandCalculateArea(htArea, htLength, area, uomArea, null, null, null, null);
                    break;
                // Bridges and rail bridges use deck width with length; street segments use surface
                // width; the miscellaneous types and sidewalks use their Width property.
                case (int)WelririxEnums.HAssetType.Bridge:
                    IBridge aBridge = ServerApplication.NewComponent("Welririx.AssetManagement.Street.Bridge", UserInfo) as IBridge;
                    aBridge.AssetKey = intAssetKey;
                    aBridge.LoadByKey();
                    area = ConvertandCalculateArea(htArea, htLength, null, null, aBridge.Length, aBridge.LengthUOM, aBridge.DeckWidth, aBridge.DeckWidthUOM);
                    break;
                case (int)WelririxEnums.HAssetType.StreetSegment:
                    IStreetSegment aStSegment = ServerApplication.NewComponent("Welririx.AssetManagement.Street.StreetSegment", UserInfo) as IStreetSegment;
                    aStSegment.AssetKey = intAssetKey;
                    aStSegment.LoadByKey();
                    area = ConvertandCalculateArea(htArea, htLength, null, null, aStSegment.Length, aStSegment.LengthUOM, aStSegment.SurfaceWidth, aStSegment.SurfaceWidthUOM);
                    break;
                case (int)WelririxEnums.HAssetType.SewerMiscellaneous:
                    Welririx.AssetManagement.Sewer.ISewerMiscellaneous aSewMisc = ServerApplication.NewComponent("Welririx.AssetManagement.Sewer.SewerMiscellaneous", UserInfo) as Welririx.AssetManagement.Sewer.ISewerMiscellaneous;
                    aSewMisc.AssetKey = intAssetKey;
                    aSewMisc.LoadByKey();
                    area = ConvertandCalculateArea(htArea, htLength, null, null, aSewMisc.Length, aSewMisc.LengthUOM, aSewMisc.Width, aSewMisc.WidthUOM);
                    break;
                case (int)WelririxEnums.HAssetType.WaterMiscellaneous:
                    Welririx.AssetManagement.Water.IWaterMiscellaneous aWatMisc = ServerApplication.NewComponent("Welririx.AssetManagement.Water.WaterMiscellaneous", UserInfo) as Welririx.AssetManagement.Water.IWaterMiscellaneous;
                    aWatMisc.AssetKey = intAssetKey;
                    aWatMisc.LoadByKey();
                    area = ConvertandCalculateArea(htArea, htLength, null, null, aWatMisc.Length, aWatMisc.LengthUOM, aWatMisc.Width, aWatMisc.WidthUOM);
                    break;
                case (int)WelririxEnums.HAssetType.StormMiscellaneous:
                    Welririx.AssetManagement.Storm.IStormMiscellaneous aStorMisc = ServerApplication.NewComponent("Welririx.AssetManagement.Storm.StormMiscellaneous", UserInfo) as Welririx.AssetManagement.Storm.IStormMiscellaneous;
                    aStorMisc.AssetKey = intAssetKey;
                    aStorMisc.LoadByKey();
                    area = ConvertandCalculateArea(htArea, htLength, null, null, aStorMisc.Length, aStorMisc.LengthUOM, aStorMisc.Width, aStorMisc.WidthUOM);
                    break;
                case (int)WelririxEnums.HAssetType.PlantMiscellaneous:
                    Welririx.AssetManagement.Plant.IPlantMiscellaneous aPlantMisc = ServerApplication.NewComponent("Welririx.AssetManagement.Plant.PlantMiscellaneous", UserInfo) as Welririx.AssetManagement.Plant.IPlantMiscellaneous;
                    aPlantMisc.AssetKey = intAssetKey;
                    aPlantMisc.LoadByKey();
                    area = ConvertandCalculateArea(htArea, htLength, null, null, aPlantMisc.Length, aPlantMisc.LengthUOM, aPlantMisc.Width, aPlantMisc.WidthUOM);
                    break;
                case (int)WelririxEnums.HAssetType.IndWasteMiscellaneous:
                    Welririx.AssetManagement.IndWaste.IIndWasteMiscellaneous aIndMisc = ServerApplication.NewComponent("Welririx.AssetManagement.IndWaste.IndWasteMiscellaneous", UserInfo) as Welririx.AssetManagement.IndWaste.IIndWasteMiscellaneous;
                    aIndMisc.AssetKey = intAssetKey;
                    aIndMisc.LoadByKey();
                    area = ConvertandCalculateArea(htArea, htLength, null, null, aIndMisc.Length, aIndMisc.LengthUOM, aIndMisc.Width, aIndMisc.WidthUOM);
                    break;
                case (int)WelririxEnums.HAssetType.RailAppurtenance:
                    Welririx.AssetManagement.Railway.IRailAppurtenance aRailApp = ServerApplication.NewComponent("Welririx.AssetManagement.Railway.RailAppurtenance", UserInfo) as Welririx.AssetManagement.Railway.IRailAppurtenance;
                    aRailApp.AssetKey = intAssetKey;
                    aRailApp.LoadByKey();
                    area = ConvertandCalculateArea(htArea, htLength, aRailApp.AreaSize, aRailApp.AreaSizeUOM, null, null, null, null);
                    break;
                case (int)WelririxEnums.HAssetType.Sidewalks:
                    ISidewalk aSideWalk = ServerApplication.NewComponent("Welririx.AssetManagement.Street.Sidewalk", UserInfo) as ISidewalk;
                    aSideWalk.AssetKey = intAssetKey;
                    aSideWalk.LoadByKey();
                    area = ConvertandCalculateArea(htArea, htLength, null, null, aSideWalk.Length, aSideWalk.LengthUOM, aSideWalk.Width, aSideWalk.WidthUOM);
                    break;
                case (int)WelririxEnums.HAssetType.ReservoirMiscellaneous:
                    Welririx.AssetManagement.Reservoir.IReservoirMiscellaneous aResMisc = ServerApplication.NewComponent("Welririx.AssetManagement.Reservoir.ReservoirMiscellaneous", UserInfo) as Welririx.AssetManagement.Reservoir.IReservoirMiscellaneous;
                    aResMisc.AssetKey = intAssetKey;
                    aResMisc.LoadByKey();
                    area = ConvertandCalculateArea(htArea, htLength, null, null, aResMisc.Length, aResMisc.LengthUOM, aResMisc.Width, aResMisc.WidthUOM);
                    break;
                case (int)WelririxEnums.HAssetType.UsageArea:
                    Welririx.AssetManagement.UsageArea.IUsageArea ausageArea = ServerApplication.NewComponent("Welririx.AssetManagement.UsageArea.UsageArea", UserInfo) as Welririx.AssetManagement.UsageArea.IUsageArea;
                    ausageArea.AssetKey = intAssetKey;
                    ausageArea.LoadByKey();
                    area = ConvertandCalculateArea(htArea, htLength, ausageArea.AreaSize, ausageArea.AreaSizeUnitOfMeasure, null, null, null, null);
                    break;
                case (int)WelririxEnums.HAssetType.RailBridge:
                    Welririx.AssetManagement.Railway.IRailBridge aRailBridge = ServerApplication.NewComponent("Welririx.AssetManagement.Railway.RailBridge ", UserInfo) as Welririx.AssetManagement.Railway.IRailBridge;
                    aRailBridge.AssetKey = intAssetKey;
                    aRailBridge.LoadByKey();
                    area = ConvertandCalculateArea(htArea, htLength, null, null, aRailBridge.Length, aRailBridge.LengthUOM, aRailBridge.DeckWidth, aRailBridge.DeckWidthUOM);
                    break;
            }

            // Asset types not covered by any case keep the initial area of 0.
            return area;
        }

        /// <summary>
        /// Loads the component for intAssetType and returns its length in feet. Types not listed
        /// return 0. For Roadway and Railway the value is taken from a feet-valued property and is
        /// not converted.
        /// </summary>
        private double GetAssetLength(int intAssetType, int intAssetKey)
        {
            // Every length is brought to feet per asset here. CalculateAssetLength later converts
            // bucket sums from feet into the report unit.
            string uomDest = "Feet";
            string uomSource = "";
            double length = 0;

            switch (intAssetType)
            {
                case (int)WelririxEnums.HAssetType.IdentifiedLandscapeArea:
                    ILandscape aLandscape = ServerApplication.NewComponent("Welririx.AssetManagement.Street.Landscape", UserInfo) as ILandscape;
                    aLandscape.AssetKey = intAssetKey;
                    aLandscape.LoadByKey();
                    length = aLandscape.Length;
                    uomSource = aLandscape.LengthUnitOfMeasure;
                    break;
                case (int)WelririxEnums.HAssetType.StreetAppurtenance:
                    IStreetAppurtenance apStAppurtenance = ServerApplication.NewComponent("Welririx.AssetManagement.Street.StreetAppurtenance", UserInfo) as IStreetAppurtenance;
                    apStAppurtenance.AssetKey = intAssetKey;
                    apStAppurtenance.LoadByKey();
                    length = apStAppurtenance.Length;
                    uomSource = apStAppurtenance.LengthUOM;
                    break;
                case (int)WelririxEnums.HAssetType.SewerMain:
                    Welririx.AssetManagement.Sewer.ISewerMain apSewMain = ServerApplication.NewComponent("Welririx.AssetManagement.Sewer.SewerMain", UserInfo) as Welririx.AssetManagement.Sewer.ISewerMain;
                    apSewMain.AssetKey = intAssetKey;
                    apSewMain.LoadByKey();
                    length = apSewMain.PipeLength;
                    uomSource = apSewMain.PipeLengthUOM;
                    break;
                case (int)WelririxEnums.HAssetType.SewerServiceLine:
                    Welririx.AssetManagement.Sewer.ISewerServiceLine apSewServ = ServerApplication.NewComponent("Welririx.AssetManagement.Sewer.SewerServiceLine", UserInfo) as Welririx.AssetManagement.Sewer.ISewerServiceLine;
                    apSewServ.AssetKey = intAssetKey;
                    apSewServ.LoadByKey();
                    length = apSewServ.Length;
                    uomSource = apSewServ.LengthUOM;
                    break;
                case (int)WelririxEnums.HAssetType.StormChannel:
                    Welririx.AssetManagement.Storm.IStormChannel apStormChannel = ServerApplication.NewComponent("Welririx.AssetManagement.Storm.StormChannel", UserInfo) as Welririx.AssetManagement.Storm.IStormChannel;
                    apStormChannel.AssetKey = intAssetKey;
                    apStormChannel.LoadByKey();
                    length = apStormChannel.Length;
                    uomSource = apStormChannel.LengthUOM;
                    break;
                case (int)WelririxEnums.HAssetType.StormMain:
                    Welririx.AssetManagement.Storm.IStormMain apStormMain = ServerApplication.NewComponent("Welririx.AssetManagement.Storm.StormMain", UserInfo) as Welririx.AssetManagement.Storm.IStormMain;
                    apStormMain.AssetKey = intAssetKey;
                    apStormMain.LoadByKey();
                    length = apStormMain.PipeLength;
                    uomSource = apStormMain.PipeLengthUOM;
                    break;
                case (int)WelririxEnums.HAssetType.StormServiceLine:
                    Welririx.AssetManagement.Storm.IStormServiceLine apStormServ = ServerApplication.NewComponent("Welririx.AssetManagement.Storm.StormServiceLine", UserInfo) as Welririx.AssetManagement.Storm.IStormServiceLine;
                    apStormServ.AssetKey = intAssetKey;
                    apStormServ.LoadByKey();
                    length = apStormServ.Length;
                    uomSource = apStormServ.LengthUOM;
                    break;
                case (int)WelririxEnums.HAssetType.WaterMain:
                    Welririx.AssetManagement.Water.IWaterMain apWaterMain = ServerApplication.NewComponent("Welririx.AssetManagement.Water.WaterMain", UserInfo) as Welririx.AssetManagement.Water.IWaterMain;
                    apWaterMain.AssetKey = intAssetKey;
                    apWaterMain.LoadByKey();
                    length = apWaterMain.Length;
                    uomSource = apWaterMain.LengthUOM;
                    break;
                case (int)WelririxEnums.HAssetType.WaterServiceLine:
                    Welririx.AssetManagement.Water.IWaterServiceLine apWaterServ = ServerApplication.NewComponent("Welririx.AssetManagement.Water.WaterServiceLine", UserInfo) as Welririx.AssetManagement.Water.IWaterServiceLine;
                    apWaterServ.AssetKey = intAssetKey;
                    apWaterServ.LoadByKey();
                    length = apWaterServ.Length;
                    uomSource = apWaterServ.LengthUOM;
                    break;
                case (int)WelririxEnums.HAssetType.Bridge:
                    IBridge aBridge = ServerApplication.NewComponent("Welririx.AssetManagement.Street.Bridge", UserInfo) as IBridge;
                    aBridge.AssetKey = intAssetKey;
                    aBridge.LoadByKey();
                    length = aBridge.Length;
                    uomSource = aBridge.LengthUOM;
                    break;
                case (int)WelririxEnums.HAssetType.StreetSegment:
                    IStreetSegment aStSegment = ServerApplication.NewComponent("Welririx.AssetManagement.Street.StreetSegment", UserInfo) as IStreetSegment;
                    aStSegment.AssetKey = intAssetKey;
                    aStSegment.LoadByKey();
                    length = aStSegment.Length;
                    uomSource = aStSegment.LengthUOM;
                    break;
                case (int)WelririxEnums.HAssetType.SewerMiscellaneous:
                    Welririx.AssetManagement.Sewer.ISewerMiscellaneous aSewMisc = ServerApplication.NewComponent("Welririx.AssetManagement.Sewer.SewerMiscellaneous", UserInfo) as Welririx.AssetManagement.Sewer.ISewerMiscellaneous;
                    aSewMisc.AssetKey = intAssetKey;
                    aSewMisc.LoadByKey();
                    length = aSewMisc.Length;
                    uomSource = aSewMisc.LengthUOM;
                    break;
                case (int)WelririxEnums.HAssetType.WaterMiscellaneous:
                    Welririx.AssetManagement.Water.IWaterMiscellaneous aWatMisc = ServerApplication.NewComponent("Welririx.AssetManagement.Water.WaterMiscellaneous", UserInfo) as Welririx.AssetManagement.Water.IWaterMiscellaneous;
                    aWatMisc.AssetKey = intAssetKey;
                    aWatMisc.LoadByKey();
                    length = aWatMisc.Length;
                    uomSource = aWatMisc.LengthUOM;
                    break;
                case (int)WelririxEnums.HAssetType.StormMiscellaneous:
                    Welririx.AssetManagement.Storm.IStormMiscellaneous aStorMisc = ServerApplication.NewComponent("Welririx.AssetManagement.Storm.StormMiscellaneous", UserInfo) as Welririx.AssetManagement.Storm.IStormMiscellaneous;
                    aStorMisc.AssetKey = intAssetKey;
                    aStorMisc.LoadByKey();
                    length = aStorMisc.Length;
                    uomSource = aStorMisc.LengthUOM;
                    break;
                case (int)WelririxEnums.HAssetType.PlantMiscellaneous:
                    Welririx.AssetManagement.Plant.IPlantMiscellaneous aPlantMisc = ServerApplication.NewComponent("Welririx.AssetManagement.Plant.PlantMiscellaneous", UserInfo) as Welririx.AssetManagement.Plant.IPlantMiscellaneous;
                    aPlantMisc.AssetKey = intAssetKey;
                    aPlantMisc.LoadByKey();
                    length = aPlantMisc.Length;
                    uomSource = aPlantMisc.LengthUOM;
                    break;
                case (int)WelririxEnums.HAssetType.IndWasteMain:
                    Welririx.AssetManagement.IndWaste.IIndWasteMain aIndMain = ServerApplication.NewComponent("Welririx.AssetManagement.IndWaste.IndWasteMain ", UserInfo) as Welririx.AssetManagement.IndWaste.IIndWasteMain;
                    aIndMain.AssetKey = intAssetKey;
                    aIndMain.LoadByKey();
                    length = aIndMain.PipeLength;
                    uomSource = aIndMain.PipeLengthUOM;
                    break;
                case (int)WelririxEnums.HAssetType.IndWasteMiscellaneous:
                    Welririx.AssetManagement.IndWaste.IIndWasteMiscellaneous aIndMisc = ServerApplication.NewComponent("Welririx.AssetManagement.IndWaste.IndWasteMiscellaneous", UserInfo) as Welririx.AssetManagement.IndWaste.IIndWasteMiscellaneous;
                    aIndMisc.AssetKey = intAssetKey;
                    aIndMisc.LoadByKey();
                    length = aIndMisc.Length;
                    uomSource = aIndMisc.LengthUOM;
                    break;
                case (int)WelririxEnums.HAssetType.IndWasteServiceLine:
                    Welririx.AssetManagement.IndWaste.IIndWasteServiceLine aIndServ = ServerApplication.NewComponent("Welririx.AssetManagement.IndWaste.IndWasteServiceLine", UserInfo) as Welririx.AssetManagement.IndWaste.IIndWasteServiceLine;
                    aIndServ.AssetKey = intAssetKey;
                    aIndServ.LoadByKey();
                    length = aIndServ.Length;
                    uomSource = aIndServ.LengthUOM;
                    break;
                case (int)WelririxEnums.HAssetType.RailSegment:
                    Welririx.AssetManagement.Railway.IRailSegment aRailSegment = ServerApplication.NewComponent("Welririx.AssetManagement.Railway.RailSegment", UserInfo) as Welririx.AssetManagement.Railway.IRailSegment;
                    aRailSegment.AssetKey = intAssetKey;
                    aRailSegment.LoadByKey();
                    length = aRailSegment.Length;
                    uomSource = aRailSegment.LengthUOM;
                    break;
                case (int)WelririxEnums.HAssetType.RailAppurtenance:
                    Welririx.AssetManagement.Railway.IRailAppurtenance aRailApp = ServerApplication.NewComponent("Welririx.AssetManagement.Railway.RailAppurtenance", UserInfo) as Welririx.AssetManagement.Railway.IRailAppurtenance;
                    aRailApp.AssetKey = intAssetKey;
                    aRailApp.LoadByKey();
                    length = aRailApp.Length;
                    uomSource = aRailApp.LengthUOM;
                    break;
                case (int)WelririxEnums.HAssetType.Sidewalks:
                    ISidewalk aSideWalk = ServerApplication.NewComponent("Welririx.AssetManagement.Street.Sidewalk", UserInfo) as ISidewalk;
                    aSideWalk.AssetKey = intAssetKey;
                    aSideWalk.LoadByKey();
                    length = aSideWalk.Length;
                    uomSource = aSideWalk.LengthUOM;
                    break;
                // Roadway and Railway do not set uomSource, so it stays empty and CheckValidUOM
                // below skips the conversion.
                case (int)WelririxEnums.HAssetType.Roadway:
                    Welririx.AssetManagement.Roadway.IRoadway aRoadway = ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.Roadway", UserInfo) as Welririx.AssetManagement.Roadway.IRoadway;
                    aRoadway.AssetKey = intAssetKey;
                    aRoadway.LoadByKey();
                    length = aRoadway.RoadwayLengthInFeet;
                    break;
                case (int)WelririxEnums.HAssetType.Railway:
                    Welririx.AssetManagement.Railway.IRailway aRailway = ServerApplication.NewComponent("Welririx.AssetManagement.Railway.Railway", UserInfo) as Welririx.AssetManagement.Railway.IRailway;
                    aRailway.AssetKey = intAssetKey;
                    aRailway.LoadByKey();
                    length = aRailway.LengthInFeet;
                    break;
                case (int)WelririxEnums.HAssetType.ReservoirEmbankment:
                    Welririx.AssetManagement.Reservoir.IReservoirEmbankment aEmb = ServerApplication.NewComponent("Welririx.AssetManagement.Reservoir.ReservoirEmbankment", UserInfo) as Welririx.AssetManagement.Reservoir.IReservoirEmbankment;
                    aEmb.AssetKey = intAssetKey;
                    aEmb.LoadByKey();
                    length = aEmb.Length;
                    uomSource = aEmb.LengthUOM;
                    break;
                case (int)WelririxEnums.HAssetType.ReservoirMiscellaneous:
                    Welririx.AssetManagement.Reservoir.IReservoirMiscellaneous aResMisc = ServerApplication.NewComponent("Welririx.AssetManagement.Reservoir.ReservoirMiscellaneous", UserInfo) as Welririx.AssetManagement.Reservoir.IReservoirMiscellaneous;
                    aResMisc.AssetKey = intAssetKey;
                    aResMisc.LoadByKey();
                    length = aResMisc.Length;
                    uomSource = aResMisc.LengthUOM;
                    break;
                case (int)WelririxEnums.HAssetType.StormLevee:
                    Welririx.AssetManagement.Storm.IStormLevee aLevee = ServerApplication.NewComponent("Welririx.AssetManagement.Storm.StormLevee", UserInfo) as Welririx.AssetManagement.Storm.IStormLevee;
                    aLevee.AssetKey = intAssetKey;
                    aLevee.LoadByKey();
                    length = aLevee.Length;
                    uomSource = aLevee.LengthUOM;
                    break;
                case (int)WelririxEnums.HAssetType.Culvert:
                    Welririx.AssetManagement.Street.ICulvert aCulvert = ServerApplication.NewComponent("Welririx.AssetManagement.Street.Culvert", UserInfo) as Welririx.AssetManagement.Street.ICulvert;
                    aCulvert.AssetKey = intAssetKey;
                    aCulvert.LoadByKey();
                    length = aCulvert.Length;
                    uomSource = aCulvert.LengthUOM;
                    break;
                case (int)WelririxEnums.HAssetType.RailBridge:
                    Welririx.AssetManagement.Railway.IRailBridge rBridge = ServerApplication.NewComponent("Welririx.AssetManagement.Railway.RailBridge ", UserInfo) as Welririx.AssetManagement.Railway.IRailBridge;
                    rBridge.AssetKey = intAssetKey;
                    rBridge.LoadByKey();
                    length = rBridge.Length;
                    uomSource = rBridge.LengthUOM;
                    break;
            }

            // UsageArea has no length case above, so for it the length stays 0 and no conversion
            // is tried.
            if (intAssetType != (int)WelririxEnums.HAssetType.UsageArea)
            {
                // Conversion is skipped when the source is already "Feet", is "None", or is blank.
                // Only then is LengthUnitConverter called, with Feet as the target.
                if (CheckValidUOM(uomSource))
                {
                    //foot is the base UOM so convert since these UOMs might be higher or lower
                    length = LengthUnitConverter(uomDest, uomSource, length);
                }
            }

            return length;
        }

        /// <summary>
        /// Reads the index's LowRange and HighRange and builds arrList with one row per bucket:
        /// column 0 is the lower bound, column 1 the upper bound, and column 2 a running total
        /// starting at 0. data gets the same number of rows and a single column. Both arrays are
        /// replaced only when HighRange is above LowRange.
        /// </summary>
        private Result GetandSetNumberOfDivisions(int intAssetType, string sIndex, ref double[,] data, ref double[,] arrList)
        {
            Result result = Result.Success;

            IAssetInspectionIndex inspIndex = (IAssetInspectionIndex)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionIndex", UserInfo);

            if (inspIndex != null)
            {
                inspIndex.InspectionIndex = sIndex;

                inspIndex.AssetType.AssetType = intAssetType;

                // This is a second load of the same index already loaded by
                // GetPresentConditionReportData, made here to read its range.
                result = inspIndex.LoadByID();

                if (result.IsSuccess && (!result.IsNoDataFound))
                {
                    int lowRange = inspIndex.LowRange;
                    int highRange = inspIndex.HighRange;

                    int divisions = 1;
                    // The span of the index range; the bucket step is chosen from it below.
                    int difference = highRange - lowRange;

                    //Difference must be greater than 0
                    if (difference == 0)
                    {
                        // A zero span adds warning 9126999 and leaves both arrays as passed in;
                        // GetPresentConditionReportData checks for this code to skip
                        // PreCheckIndexRanges.
                        result += new Result(9126999L, ResultSeverity.Warning, ""); //There must be at least to devisions within the range
                    }

                    // A negative span (HighRange below LowRange) adds no warning and also leaves
                    // both arrays unchanged.
                    if (difference > 0)
                    {
                        //Here, a division is set to a default value for use. (Appropriate separation for the report data
                        if (difference > 200)
                        {
                            // Step table: a span above 200 uses 100; 51–200 uses 10; 31–50 uses 5;
                            // 16–30 uses 2; 1–15 keeps a step of 1.
                            divisions = 100;
                        }
                        else if ((difference >= 51) && (difference <= 200))
                        {
                            divisions = 10;
                        }
                        else if ((difference >= 31) && (difference <= 50))
                        {
                            divisions = 5;
                        }
                        else if ((difference >= 16) && (difference <= 30))
                        {
                            divisions = 2;
                        }

                        //Determine num of divisions - Key to initialising size of arrays to be used in report generation
                        difference = Convert.ToInt32(Math.Floor((Convert.ToDouble(difference) / Convert.ToDouble(divisions)) + 0.5));

                        // difference now holds the bucket count, span ÷ step rounded half up. A
                        // span of 100 with a step of 10 gives 10 buckets; a span of 25 with a step
                        // of 2 gives floor(12.5 + 0.5) = 13.
                        arrList = new double[difference, 3];
                        // The running lower bound starts at LowRange and moves up by one step each
                        // row.
                        double initVal = Convert.ToDouble(lowRange); //Store the division starting value

                        //The nature of data is essentially double values, as arrays of dimensions must be passed to the charting component
                        data = new double[difference, 1];

                        //Init data set up by number of divisions with appropriate ranges
                        for (int i = 0; i < difference; i++)
                        {
                            arrList[i, 0] = initVal;

                            //max range
                            if (i == (difference - 1))
                            {
                                // The last bucket always ends at HighRange. For low 0 and high 25
                                // with a step of 2, the thirteenth bucket runs from 24 to 25
                                // instead of 24 to 26.
                                arrList[i, 1] = Convert.ToDouble(highRange);
                            }
                            else
                            {
                                // Neighbouring buckets share a boundary (0–10, 10–20); the
                                // Calculate methods put a boundary value in the lower bucket
                                // because they stop at the first match.
                                arrList[i, 1] = initVal + Convert.ToDouble(divisions);
                            }

                            // Column 2 is the accumulator the Calculate methods add to before
                            // copying it into data.
                            arrList[i, 2] = 0;

                            initVal += Convert.ToDouble(divisions);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns an asset's age in years, from its installed date to the server's current date.
        /// Any asset type is handled through generic properties, using the component moniker that
        /// matches the type code. Returns 0 when the asset does not load.
        /// </summary>
        private double GetAssetAge(int intAssetType, int intAssetKey)
        {
            Result result = Result.Success;
            double age = 0;

            DateTime installedDate = NullDefault.DateTimeDefault;
            DateTime dtNow = NullDefault.DateTimeDefault;

            // The moniker comes from the type code, so this works for any type BaseClassUtil maps,
            // unlike the per-type switches used for length, area and usage.
            string compMoniker = BaseClassUtil.GetAssetMonikerFromTypeCode(intAssetType);

            IComponent asset = ServerApplication.NewComponent(compMoniker, UserInfo);

            asset.SetProperty("AssetKey", intAssetKey);

            result = asset.LoadByKey();

            if (result.IsSuccess && (!result.IsNoDataFound))
            {
                try
                {
                    // A default InstalledDate falls back to AddedDateTime. A failed read or cast
                    // of InstalledDate falls back to it too, through the catch below.
                    installedDate = (DateTime)asset.GetProperty("InstalledDate");
                    if (installedDate == NullDefault.DateTimeDefault) installedDate = (DateTime)asset.GetProperty("AddedDateTime");
                }
                catch
                {
                    // Covers components whose InstalledDate cannot be read as a DateTime;
                    // AddedDateTime itself is read without a guard.
                    installedDate = (DateTime)asset.GetProperty("AddedDateTime");
                }

                dtNow = ServerApplication.GetDateNow();

                TimeSpan calc = dtNow.Subtract(installedDate);

                int elapsedDays = calc.Days;

                // Whole elapsed days divided by 365; for example, 730 days gives 2.0 and 400 days
                // gives about 1.096.
                age = Convert.ToDouble(elapsedDays) / 365.0;
            }

            return age;
        }

        /// <summary>
        /// Returns the TotalUsage of the component for intAssetType: plant and fleet equipment,
        /// vehicles, pumps, valves, meters, meter components and registers, signals, lights and
        /// reservoir instruments. Any other type returns 0.
        /// </summary>
        public double GetAssetUsage(int intAssetType, int intAssetKey)
        {
            double assetUsage = 0;

            switch (intAssetType)
            {
                case (int)WelririxEnums.HAssetType.PlantEquipment:
                    Welririx.AssetManagement.Plant.IPlantEquipment aPlant = (Welririx.AssetManagement.Plant.IPlantEquipment)ServerApplication.NewComponent("Welririx.AssetManagement.Plant.PlantEquipment", UserInfo);
                    aPlant.AssetKey = intAssetKey;
                    aPlant.LoadByKey();
                    assetUsage = aPlant.TotalUsage;
                    break;
                case (int)WelririxEnums.HAssetType.Fleet:
                    Welririx.AssetManagement.Fleet.IFleetEquipment aFleet = (Welririx.AssetManagement.Fleet.IFleetEquipment)ServerApplication.NewComponent("Welririx.AssetManagement.Fleet.FleetEquipment", UserInfo);
                    aFleet.AssetKey = intAssetKey;
                    aFleet.LoadByKey();
                    assetUsage = aFleet.TotalUsage;
                    break;
                case (int)WelririxEnums.HAssetType.Vehicle:
                    Welririx.AssetManagement.Fleet.IVehicle vehicle = (Welririx.AssetManagement.Fleet.IVehicle)ServerApplication.NewComponent("Welririx.AssetManagement.Fleet.Vehicle", UserInfo);
                    vehicle.AssetKey = intAssetKey;
                    vehicle.LoadByKey();
                    assetUsage = vehicle.TotalUsage;
                    break;
                case (int)WelririxEnums.HAssetType.SewerPump:
                    Welririx.AssetManagement.Sewer.ISewerPump aSewPump = (Welririx.AssetManagement.Sewer.ISewerPump)ServerApplication.NewComponent("Welririx.AssetManagement.Sewer.SewerPump", UserInfo);
                    aSewPump.AssetKey = intAssetKey;
                    aSewPump.LoadByKey();
                    assetUsage = aSewPump.TotalUsage;
                    break;
                case (int)WelririxEnums.HAssetType.SewerValve:
                    Welririx.AssetManagement.Sewer.ISewerValve aSewValve = (Welririx.AssetManagement.Sewer.ISewerValve)ServerApplication.NewComponent("Welririx.AssetManagement.Sewer.SewerValve", UserInfo);
                    aSewValve.AssetKey = intAssetKey;
                    aSewValve.LoadByKey();
                    assetUsage = aSewValve.TotalUsage;
                    break;
                case (int)WelririxEnums.HAssetType.SewerMeters:
                    Welririx.AssetManagement.Sewer.ISewerMeter aSewMeter = (Welririx.AssetManagement.Sewer.ISewerMeter)ServerApplication.NewComponent("Welririx.AssetManagement.Sewer.SewerMeter", UserInfo);
                    aSewMeter.AssetKey = intAssetKey;
                    aSewMeter.LoadByKey();
                    assetUsage = aSewMeter.TotalUsage;
                    break;
                case (int)WelririxEnums.HAssetType.SewerMeterCompenent:
                    Welririx.AssetManagement.Sewer.ISewerMeterComponent aSewMeterComp = (Welririx.AssetManagement.Sewer.ISewerMeterComponent)ServerApplication.NewComponent("Welririx.AssetManagement.Sewer.SewerMeterComponent", UserInfo);
                    aSewMeterComp.AssetKey = intAssetKey;
                    aSewMeterComp.LoadByKey();
                    assetUsage = aSewMeterComp.TotalUsage;
                    break;
                case (int)WelririxEnums.HAssetType.SewerMeterRegister:
                    Welririx.AssetManagement.Sewer.ISewerMeterRegister asewMeterReg = (Welririx.AssetManagement.Sewer.ISewerMeterRegister)ServerApplication.NewComponent("Welririx.AssetManagement.Sewer.SewerMeterRegister", UserInfo);
                    asewMeterReg.AssetKey = intAssetKey;
                    asewMeterReg.LoadByKey();
                    assetUsage = asewMeterReg.TotalUsage;
                    break;
                case (int)WelririxEnums.HAssetType.StormPump:
                    Welririx.AssetManagement.Storm.IStormPump aStormPump = (Welririx.AssetManagement.Storm.IStormPump)ServerApplication.NewComponent("Welririx.AssetManagement.Storm.StormPump", UserInfo);
                    aStormPump.AssetKey = intAssetKey;
                    aStormPump.LoadByKey();
                    assetUsage = aStormPump.TotalUsage;
                    break;
                case (int)WelririxEnums.HAssetType.StormValve:
                    Welririx.AssetManagement.Storm.IStormValve aStormValve = (Welririx.AssetManagement.Storm.IStormValve)ServerApplication.NewComponent("Welririx.AssetManagement.Storm.StormValve", UserInfo);
                    aStormValve.AssetKey = intAssetKey;
                    aStormValve.LoadByKey();
                    assetUsage = aStormValve.TotalUsage;
                    break;
                case (int)WelririxEnums.HAssetType.StormMeters:
                    Welririx.AssetManagement.Storm.IStormMeter aStorMeter = (Welririx.AssetManagement.Storm.IStormMeter)ServerApplication.NewComponent("Welririx.AssetManagement.Storm.StormMeter", UserInfo);
                    aStorMeter.AssetKey = intAssetKey;
                    aStorMeter.LoadByKey();
                    assetUsage = aStorMeter.TotalUsage;
                    break;
                case (int)WelririxEnums.HAssetType.StormMeterComponent:
                    Welririx.AssetManagement.Storm.IStormMeterComponent aStorMeterComp = (Welririx.AssetManagement.Storm.IStormMeterComponent)ServerApplication.NewComponent("Welririx.AssetManagement.Storm.StormMeterComponent", UserInfo);
                    aStorMeterComp.AssetKey = intAssetKey;
                    aStorMeterComp.LoadByKey();
                    assetUsage = aStorMeterComp.TotalUsage;
                    break;
                case (int)WelririxEnums.HAssetType.StormMeterRegister:
                    Welririx.AssetManagement.Storm.IStormMeterRegister aStorMeterReg = (Welririx.AssetManagement.Storm.IStormMeterRegister)ServerApplication.NewComponent("Welririx.AssetManagement.Storm.StormMeterRegister", UserInfo);
                    aStorMeterReg.AssetKey = intAssetKey;
                    aStorMeterReg.LoadByKey();
                    assetUsage = aStorMeterReg.TotalUsage;
                    break;
                case (int)WelririxEnums.HAssetType.WaterPump:
                    Welririx.AssetManagement.Water.IWaterPump aWaterPump = (Welririx.AssetManagement.Water.IWaterPump)ServerApplication.NewComponent("Welririx.AssetManagement.Water.WaterPump", UserInfo);
                    aWaterPump.AssetKey = intAssetKey;
                    aWaterPump.LoadByKey();
                    assetUsage = aWaterPump.TotalUsage;
                    break;
                case (int)WelririxEnums.HAssetType.WaterValve:
                    Welririx.AssetManagement.Water.IWaterValve aWaterValve = (Welririx.AssetManagement.Water.IWaterValve)ServerApplication.NewComponent("Welririx.AssetManagement.Water.WaterValve", UserInfo);
                    aWaterValve.AssetKey = intAssetKey;
                    aWaterValve.LoadByKey();
                    assetUsage = aWaterValve.TotalUsage;
                    break;
                case (int)WelririxEnums.HAssetType.WaterMeters:
                    Welririx.AssetManagement.Water.IWaterMeter aWaterMeter = (Welririx.AssetManagement.Water.IWaterMeter)ServerApplication.NewComponent("Welririx.AssetManagement.Water.WaterMeter", UserInfo);
                    aWaterMeter.AssetKey = intAssetKey;
                    aWaterMeter.LoadByKey();
                    assetUsage = aWaterMeter.TotalUsage;
                    break;
                case (int)WelririxEnums.HAssetType.WaterMeterCompenent:
                    Welririx.AssetManagement.Water.IWaterMeterComponent aWaterMeterComp = (Welririx.AssetManagement.Water.IWaterMeterComponent)ServerApplication.NewComponent("Welririx.AssetManagement.Water.WaterMeterComponent", UserInfo);
                    aWaterMeterComp.AssetKey = intAssetKey;
                    aWaterMeterComp.LoadByKey();
                    assetUsage = aWaterMeterComp.TotalUsage;
                    break;
                case (int)WelririxEnums.HAssetType.WaterMeterRegister:
                    Welririx.AssetManagement.Water.IWaterMeterRegister awaterMeterReg = (Welririx.AssetManagement.Water.IWaterMeterRegister)ServerApplication.NewComponent("Welririx.AssetManagement.Water.WaterMeterRegister", UserInfo);
                    awaterMeterReg.AssetKey = intAssetKey;
                    awaterMeterReg.LoadByKey();
                    assetUsage = awaterMeterReg.TotalUsage;
                    break;
                case (int)WelririxEnums.HAssetType.StreetSignals:
                    Welririx.AssetManagement.Street.IStreetSignal aStreetSignal = (Welririx.AssetManagement.Street.IStreetSignal)ServerApplication.NewComponent("Welririx.AssetManagement.Street.StreetSignal", UserInfo);
                    aStreetSignal.AssetKey = intAssetKey;
                    aStreetSignal.LoadByKey();
                    assetUsage = aStreetSignal.TotalUsage;
                    break;
                case (int)WelririxEnums.HAssetType.StreetLights:
                    Welririx.AssetManagement.Street.IStreetLight aStreetLight = (Welririx.AssetManagement.Street.IStreetLight)ServerApplication.NewComponent("Welririx.AssetManagement.Street.StreetLight", UserInfo);
                    aStreetLight.AssetKey = intAssetKey;
                    aStreetLight.LoadByKey();
                    assetUsage = aStreetLight.TotalUsage;
                    break;
                case (int)WelririxEnums.HAssetType.ReservoirInstrument:
                    Welririx.AssetManagement.Reservoir.IReservoirInstrument aReservoilInstr = (Welririx.AssetManagement.Reservoir.IReservoirInstrument)ServerApplication.NewComponent("Welririx.AssetManagement.Reservoir.ReservoirInstrument", UserInfo);
                    aReservoilInstr.AssetKey = intAssetKey;
                    aReservoilInstr.LoadByKey();
                    assetUsage = aReservoilInstr.TotalUsage;
                    break;
                case (int)WelririxEnums.HAssetType.RailSignal:
                    Welririx.AssetManagement.Railway.IRailSignal aRailSignal = (Welririx.AssetManagement.Railway.IRailSignal)ServerApplication.NewComponent("Welririx.AssetManagement.Railway.RailSignal", UserInfo);
                    aRailSignal.AssetKey = intAssetKey;
                    aRailSignal.LoadByKey();
                    assetUsage = aRailSignal.TotalUsage;
                    break;
            }

            return assetUsage;
        }

        /// <summary>
        /// Counts index values outside the full bucket range, from the first bucket's lower bound
        /// to the last bucket's upper bound. If every value is outside, warning 9126997 is added;
        /// if only some are, warning 9126998 is added. An empty htList adds nothing. The caller
        /// must make sure arrList has at least one row.
        /// </summary>
        private Result PreCheckIndexRanges(Hashtable htList, double[,] arrList)
        {
            Result result = Result.Success;

            int counter = 0;
            int total = 0;

            //Check if list is outside the range of indexes
            IDictionaryEnumerator htEnum = htList.GetEnumerator();
            while (htEnum.MoveNext())
            {
                double insVal = Convert.ToDouble(htEnum.Value);

                // For example, with buckets covering 0–100 and values 50, 120 and -5, two of three
                // are out of range, so warning 9126998 is added.
                if ((insVal < arrList[0, 0]) || (insVal > arrList[arrList.GetLength(0) - 1, 1]))
                {
                    counter++;
                }

                total++;
            }

            if (counter > 0)
            {
                //If all values out of range, prompt no data found, else just show warning
                if (counter == total)
                {
                    result += new Result(9126997L, ResultSeverity.Warning, "");
                }
                else
                {
                    result += new Result(9126998L, ResultSeverity.Warning, "");
                }
            }

            return result;
        }

        /// <summary>
        /// Puts each asset in the first bucket whose bounds contain its index value, then adds that
        /// asset's age in years to the bucket. Each bucket therefore holds the summed age, not an
        /// average. Values outside every bucket add nothing.
        /// </summary>
        private Result CalculateAssetAge(int intAssetType, Hashtable htList, double[,] arrList, ref double[,] data)
        {
            Result result = Result.Success;

            IDictionaryEnumerator htEnum = htList.GetEnumerator();
            while (htEnum.MoveNext())
            {
                int tempKey = Convert.ToInt32(htEnum.Key);
                double insVal = Convert.ToDouble(htEnum.Value);
                int mm;

                for (mm = 0; mm < arrList.GetLength(0); mm++)
                {

                    // Bounds are inclusive at both ends and the loop stops at the first hit, so a
                    // value of exactly 10 goes into the 0–10 bucket, not 10–20.
                    if ((insVal >= arrList[mm, 0]) && (insVal <= arrList[mm, 1]))
                    {
                        // For example, two assets with values 15 and 18 and ages 2 and 3 years add
                        // 5 to the 10–20 bucket.
                        arrList[mm, 2] += GetAssetAge(intAssetType, tempKey);
                        break;
                    }
                }
            }

            //Copy into data 1D Array for data plotting
            for (int t = 0; t < arrList.GetLength(0); t++)
            {
                // The column-2 totals are copied row for row; data was created with the same row
                // count as arrList.
                data[t, 0] = arrList[t, 2];
            }


            return result;
        }

        /// <summary>
        /// Same bucketing as CalculateAssetAge, but each matching asset adds its TotalUsage from
        /// GetAssetUsage. Types that method does not cover add 0.
        /// </summary>
        private Result CalculateAssetUsage(int intAssetType, Hashtable htList, double[,] arrList, ref double[,] data)
        {
            Result result = Result.Success;

            IDictionaryEnumerator htEnum = htList.GetEnumerator();
            while (htEnum.MoveNext())
            {
                int tempKey = Convert.ToInt32(htEnum.Key);
                double insVal = Convert.ToDouble(htEnum.Value);
                int mm;

                for (mm = 0; mm < arrList.GetLength(0); mm++)
                {

                    if ((insVal >= arrList[mm, 0]) && (insVal <= arrList[mm, 1]))
                    {
                        // Usage is loaded only for assets that land in a bucket, so out-of-range
                        // assets cause no component load.
                        arrList[mm, 2] += GetAssetUsage(intAssetType, tempKey);

                        break;
                    }
                }
            }

            //Copy into data 1D Array for data plotting
            for (int t = 0; t < arrList.GetLength(0); t++)
            {
                data[t, 0] = arrList[t, 2];
            }


            return result;
        }

        /// <summary>
        /// Each in-range asset adds 1 to its bucket, so data holds plain asset counts per bucket.
        /// Out-of-range values are dropped.
        /// </summary>
        private Result CalculateAssetCount(Hashtable htList, double[,] arrList, ref double[,] data)
        {
            Result result = Result.Success;

            IDictionaryEnumerator htEnum = htList.GetEnumerator();
            while (htEnum.MoveNext())
            {
                double insVal = Convert.ToDouble(htEnum.Value);

                int mm;

                for (mm = 0; mm < arrList.GetLength(0); mm++)
                {

                    if ((insVal >= arrList[mm, 0]) && (insVal <= arrList[mm, 1]))
                    {
                        arrList[mm, 2] += 1;
                        break;
                    }
                }
            }

            //Copy into data 1D Array for data plotting
            for (int t = 0; t < arrList.GetLength(0); t++)
            {
                data[t, 0] = arrList[t, 2];
            }


            return result;
        }

        /// <summary>
        /// Counts assets per bucket like CalculateAssetCount, then scales each count by 100 ÷ the
        /// number of assets in htList. For example, 4 of 8 assets in one bucket gives 50.
        /// Out-of-range assets stay in the divisor, so the percentages can total less than 100.
        /// </summary>
        private Result CalculateAssetPercentage(Hashtable htList, double[,] arrList, ref double[,] data)
        {
            Result result = Result.Success;

            // With no values, data keeps the zeros it was created with, and the division by the
            // count is never reached.
            if (htList.Count != 0)
            {
                IDictionaryEnumerator htEnum = htList.GetEnumerator();
                while (htEnum.MoveNext())
                {
                    double insVal = Convert.ToDouble(htEnum.Value);

                    int mm;

                    for (mm = 0; mm < arrList.GetLength(0); mm++)
                    {

                        if ((insVal >= arrList[mm, 0]) && (insVal <= arrList[mm, 1]))
                        {
                            arrList[mm, 2] += 1;

                            break;
                        }
                    }
                }

                //Copy into data 1D Array for data plotting
                for (int t = 0; t < arrList.GetLength(0); t++)
                {
                    //Calculate percentage of counted values
                    data[t, 0] = arrList[t, 2] * (100.0 / htList.Count);
                }
            }


            return result;
        }

        /// <summary>
        /// Sums each in-range asset's area in square feet into its bucket, then converts each
        /// non-zero sum into the unit named by sUOM through htArea. If sUOM is not a key in htArea,
        /// data is left at zeros.
        /// </summary>
        private Result CalculateAssetArea(int intAssetType, Hashtable htArea, Hashtable htLength, string sUOM, Hashtable htList, double[,] arrList, ref double[,] data)
        {
            Result result = Result.Success;

            IDictionaryEnumerator htEnum = htList.GetEnumerator();
            while (htEnum.MoveNext())
            {
                int tempKey = Convert.ToInt32(htEnum.Key);
                double insVal = Convert.ToDouble(htEnum.Value);
                int mm;

                for (mm = 0; mm < arrList.GetLength(0); mm++)
                {

                    if ((insVal >= arrList[mm, 0]) && (insVal <= arrList[mm, 1]))
                    {
                        // GetAssetArea loads the asset again by type and returns square feet, or 0
                        // for types it does not cover.
                        arrList[mm, 2] += GetAssetArea(htArea, htLength, intAssetType, tempKey);
                        break;
                    }
                }
            }



            string sBaseUOM = "Square Feet";

            // The caller's unit value is translated to a configured unit name; a missing key gives
            // null and skips the copy below.
            sUOM = (string)htArea[sUOM];

            if (sUOM != null)
            {
                for (int t = 0; t < arrList.GetLength(0); t++)
                {
                    double value = arrList[t, 2];

                    //if base unit of area is not square feet convert sum of all assets to square feet if applicable.
                    if ((value > 0) && (sUOM != sBaseUOM))
                    {
                        // Converts from square feet (current) into the requested unit (target).
                        // Buckets that sum to 0 skip the conversion and stay 0.
                        value = AreaUnitConverter(sUOM, sBaseUOM, value);
                    }
                    //Copy into data 1D Array for data plotting
                    data[t, 0] = value;
                }
            }

            return result;
        }

        /// <summary>
        /// Sums each in-range asset's length in feet into its bucket, then converts each non-zero
        /// sum from feet into the unit that sUOM maps to in htLength. When that unit is "Feet", the
        /// sums are copied unchanged.
        /// </summary>
        private Result CalculateAssetLength(int intAssetType, Hashtable htArea, Hashtable htLength, string sUOM, Hashtable htList, double[,] arrList, ref double[,] data)
        {
            Result result = Result.Success;

            IDictionaryEnumerator htEnum = htList.GetEnumerator();
            while (htEnum.MoveNext())
            {
                int tempKey = Convert.ToInt32(htEnum.Key);
                double insVal = Convert.ToDouble(htEnum.Value);
                int mm;

                for (mm = 0; mm < arrList.GetLength(0); mm++)
                {

                    if ((insVal >= arrList[mm, 0]) && (insVal <= arrList[mm, 1]))
                    {
                        // GetAssetLength returns feet, or 0 for types it does not cover.
                        arrList[mm, 2] += GetAssetLength(intAssetType, tempKey);
                        break;
                    }
                }

            }

            string sBaseUOM = "Feet";

            // The caller's unit value is translated to a configured unit name before it is
            // compared with "Feet".
            sUOM = (string)htLength[sUOM];

            //Copy into data 1D Array for data plotting
            for (int t = 0; t < arrList.GetLength(0); t++)
            {
                double value = arrList[t, 2];

                //if base unit of length is not feet convert sum of all assets to feet if applicable.
                if ((value > 0) && (sUOM != sBaseUOM))
                {
                    // Feet is passed as the current unit and the requested unit as the target, so
                    // each sum is converted out of feet.
                    value = LengthUnitConverter(sUOM, sBaseUOM, value);
                }

                data[t, 0] = value;
            }

            return result;
        }

        /// <summary>
        /// Returns true only for a unit that needs conversion to feet, meaning any value other than
        /// "Feet", "None" or whitespace. A null argument is not allowed, because Trim is called on
        /// it.
        /// </summary>
        private bool CheckValidUOM(string unitOfMeasure)
        {
            string baseUOM = "Feet";

            bool valid = false;

            //If UOM is not "None" or an empty string return true
            if ((unitOfMeasure != baseUOM) &&
                (unitOfMeasure != "None") &&
                (!string.IsNullOrEmpty(unitOfMeasure.Trim())))
            {
                valid = true;
            }

            return valid;
        }
        #endregion

        #region Expired Asset type

        /// <summary>
        /// Deletes this group's items whose asset has an ExpireDate on or before today. It then
        /// renumbers the remaining items' ComponentOrder, all inside the transaction
        /// "DeleteExpiredAssetItems". Any failure after the transaction begins rolls it back. If
        /// loading the items fails, no transaction is started.
        /// </summary>
        public Result RemoveExpiredAssets()
        {
            Result result = Result.Success;
            DBOperativeCollection filterList = new DBOperativeCollection();

            filterList.Add(new IDOperativeByCommonID("AssetManagement", "AssetGroupItem.AssetGroup", ComparisonOperator.Equal, GroupKey));
            // ExpireDate must be set as well as on or before today, so assets with no expiry date
            // are never selected.
            filterList.Add(new IDOperativeByCommonID("AssetManagement", "AssetGroupItem.Asset.ExpireDate", ComparisonOperator.IsNot, null));
            filterList.Add(new IDOperativeByCommonID("AssetManagement", "AssetGroupItem.Asset.ExpireDate", ComparisonOperator.LessThanOrEqual, ServerApplication.GetDateToday()));


            IAssetGroupItemCollection assetGroupItemCollections = (IAssetGroupItemCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetGroupItemCollection", UserInfo);
            // The load result is added into result, and the transaction only begins if the
            // combined result is a success.
            result += assetGroupItemCollections.Load(filterList);

            if (result.IsSuccess)
            {
                result += BeginTransaction("DeleteExpiredAssetItems");
                if (result.IsSuccess)
                {
                    result += assetGroupItemCollections.Delete();
                    if (result.IsSuccess)
                    {
                        // Renumbering runs inside the same outer transaction, so a failure there
                        // also rolls back the delete.
                        result += FixAssetItemComponentOrder();
                    }
                    if (result.IsSuccess)
                    {
                        result += CommitTransaction("DeleteExpiredAssetItems");
                    }
                    else
                    {
                        result += RollBackTransaction("DeleteExpiredAssetItems");
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Loads this group's items ordered by ComponentOrder and assigns them 1, 2, 3, … in that
        /// order. It writes them back only when some order changed, then reloads GroupAssets. For
        /// example, orders 1, 3, 4 become 1, 2, 3 and are saved, while 1, 2, 3 cause no update.
        /// </summary>
        public Result FixAssetItemComponentOrder()
        {
            Result result = Result.Success;
            // needsFix starts true and becomes false once any item's order differs from its
            // position; the update below runs only when it is false.
            bool needsFix = true;

            IAssetGroupItemCollection assetGroupItemCollections = (IAssetGroupItemCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetGroupItemCollection", UserInfo);
            DBOperativeCollection operativeList = new DBOperativeCollection();
            DBOperativeCollection filterList = new DBOperativeCollection();
            DBOperativeCollection orderList = new DBOperativeCollection();

            operativeList.Add(new IDOperativeByCommonID("AssetManagement", "AssetGroupItem"));
            filterList.Add(new IDOperativeByCommonID("AssetManagement", "AssetGroupItem.AssetGroup", ComparisonOperator.Equal, GroupKey));
            orderList.Add(new IDOperativeByCommonID("AssetManagement", "AssetGroupItem.ComponentOrder", OrderByDirection.Ascending));

            // The ascending order on ComponentOrder is what lets the loop assign positions in the
            // existing relative order.
            result += assetGroupItemCollections.Load(operativeList, filterList, orderList, true, true, Welririx.Core.Data.Mapping.MappingScope.BaseClass);
            int count = 1;

            if (result.IsSuccess)
            {
                foreach (IAssetGroupItem aAssetGroupItem in assetGroupItemCollections)
                {
                    if(aAssetGroupItem.ComponentOrder != count)
                        needsFix = false;

                    // Every item is renumbered in memory, even those already correct, so Update
                    // writes one consistent sequence.
                    aAssetGroupItem.ComponentOrder = count;
                    count++;
                }

                // The update has its own named transaction "UpdateAssetItemOrder", committed on
                // success and rolled back otherwise.
                if(!needsFix)
                {
                    result += BeginTransaction("UpdateAssetItemOrder");
                    if (result.IsSuccess)
                    {
                        result += assetGroupItemCollections.Update();
                        if (result.IsSuccess)
                        {
                            result += CommitTransaction("UpdateAssetItemOrder");
                        }
                        else
                        {
                            result += RollBackTransaction("UpdateAssetItemOrder");
                        }
                    }
                }

                if (result.IsSuccess)
                {
                    // GroupAssets is reloaded after a successful pass, whether or not an update
                    // ran, so this object sees the current item order.
                    result += GroupAssets.Load();
                }
            }

            return result;
        }

       #endregion

        #region iAsset standard methods
        /// <summary>
        /// Runs AddInternal inside the transaction "A_1048_1279", committing on success and rolling
        /// back on a failed result or an exception. If the transaction cannot begin, AddInternal is
        /// not called.
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;

            result = BeginTransaction("A_1048_1279");

            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();

                    if (result.IsSuccess)
                    {
                        // On success the commit's result replaces the one returned by AddInternal.
                        result = CommitTransaction("A_1048_1279");
                    }
                    else
                    {
                        result += RollBackTransaction("A_1048_1279");
                    }
                }

                catch (Exception e)
                {
                    // A thrown exception is turned into error result 2031 after the rollback, so
                    // callers get a Result instead of an exception.
                    result += RollBackTransaction("A_1048_1279");
                    result += new Result((long)2031, ResultSeverity.Error, e);
                }
            }

            return result;
        }

        /// <summary>
        /// Runs UpdateInternal inside the transaction "U_1048_1279" the same way Add does, with
        /// error result 2032 for an exception.
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;

            result = BeginTransaction("U_1048_1279");

            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("U_1048_1279");
                    }
                    else
                    {
                        result += RollBackTransaction("U_1048_1279");
                    }
                }

                catch (Exception e)
                {
                    result += RollBackTransaction("U_1048_1279");
                    result += new Result((long)2032, Welririx.Core.ResultSeverity.Error, e);
                }
            }

            return result;
        }

        /// <summary>
        /// Inside the transaction "D_1048_1279", first updates key references on this group's
        /// scheduled maintenances and inspection schedules, then calls DeleteInternal. Any failed
        /// step, or an exception, rolls the whole transaction back. An exception adds error result
        /// 2033.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;

            result = BeginTransaction("D_1048_1279");

            if (result.IsSuccess)
            {
                try
                {
                    if (result.IsSuccess)
                    {
                        // Group scheduled maintenance records for this group are loaded so that
                        // each can update its references before the group row goes.
                        IGroupScheduledMaintenanceCollection aGroupScheduledMaintenances = ServerApplication.NewComponent<IGroupScheduledMaintenanceCollection>();
                        aGroupScheduledMaintenances.AssetGroup = this.GroupKey;
                        result += aGroupScheduledMaintenances.Load();

                        if (result.IsSuccess)
                        {
                            foreach (IGroupScheduledMaintenance aGroupScheduledMaintenance in aGroupScheduledMaintenances)
                            {
                                // The loop stops at the first failure; the inspection-schedule
                                // step and the delete are then skipped, and the transaction is
                                // rolled back.
                                result += aGroupScheduledMaintenance.UpdateGrpMaintSchedKeyReferences();
                                if(result.HasFailed)
                                    break;
                            }
                        }
                    }

                    if (result.IsSuccess)
                    {
                        // Group inspection schedules follow the same pattern, and run only if
                        // every maintenance schedule succeeded.
                        IGroupInspectionScheduleCollection aGroupInspectionSchedules = ServerApplication.NewComponent<IGroupInspectionScheduleCollection>();
                        aGroupInspectionSchedules.AssetGroup = this.GroupKey;
                        result += aGroupInspectionSchedules.Load();

                        if (result.IsSuccess)
                        {
                            foreach (IGroupInspectionSchedule aGroupInspectionSchedule in aGroupInspectionSchedules)
                            {
                                result += aGroupInspectionSchedule.UpdateGroupInspKeyReferences();
                                if (result.HasFailed)
                                    break;
                            }
                        }
                    }

                    if (result.IsSuccess)
                    {
                        // DeleteInternal's result replaces the combined result, so the commit
                        // decision rests on the delete alone.
                        result = DeleteInternal();
                    }

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("D_1048_1279");
                    }
                    else
                    {
                        result += RollBackTransaction("D_1048_1279");
                    }
                }
                catch (Exception e)
                {
                    // An exception anywhere in the reference updates or the delete rolls back the
                    // whole transaction, so no partial reference changes remain.
                    result += RollBackTransaction("D_1048_1279");
                    result += new Result((long)2033, Welririx.Core.ResultSeverity.Error, e);
                }
            }

            return result;
        }
        #endregion
    }
}
