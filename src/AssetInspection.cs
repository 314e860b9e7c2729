/*
 * Represents an asset inspection record of source S and hands most of its work to a second,
 * asset-type-specific inspection component, which is created by moniker and cached in
 * oServInspForAssetType. The ServInspForAssetType getter builds that component from this object's
 * fields or reloads it, and the setter pulls the component's fields back into this object.
 * Add(IServiceRequest, bool) and CopyFrom use this pair to build an inspection from a service
 * request, add the component inside a named transaction, reload this record and link it to the
 * request. The cost-collection getters load fresh rows keyed by asset type, inspection number and
 * source S on every read, and Delete removes those rows before the inspection itself.
 * CalculateInspectionIndexes deletes and rebuilds the index history of a completed inspection, and
 * for asset type 100 it splits the inspected length into distance segments.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;

using Welririx.CRM;
using Welririx.Resources;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.BatchManager;
using Welririx.Core.BatchManager.Generation;
using Welririx.AssetManagement.Roadway;

namespace Welririx.AssetManagement
{
    /// <summary>
    /// Marked Serializable, so deserialization goes through the (SerializationInfo,
    /// StreamingContext) constructor, which passes everything to the base class.
    /// </summary>
    [Serializable()]
    public class AssetInspection : Welririx.AssetManagement.AssetInspectionBase, Welririx.AssetManagement.IAssetInspection, Welririx.GISLib.IGISComponent
    {
        #region public AssetInspection()

        /// <summary>
        /// Parameterless constructor. All initial state comes from the base class, and the
        /// forwarded component field stays null until ServInspForAssetType is first read or set.
        /// </summary>
        public AssetInspection()
            : base()
		{ 
		}

        #endregion

        #region public AssetInspection(SerializationInfo info, StreamingContext context)

		/// <summary>
		/// Constructor for Serialization.
		/// </summary>
		/// <param name="info">the serialization info</param>
		/// <param name="context">the streaming context</param>
        public AssetInspection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region working code
        #region private IComponent oServInspForAssetType
        /// <summary>
        /// Cache of the forwarded asset-type inspection component. The getter replaces it when the
        /// computed moniker changes and the setter overwrites it. Add and CopyFrom reach it only
        /// through the property, so it is created when first needed.
        /// </summary>
        private IComponent oServInspForAssetType;
        #endregion

        #region public IComponent ServInspForAssetType
        /// <summary>
		/// ServInspForAssetType allows the forwarding of AssetInspection calls
        /// </summary>
        public IComponent ServInspForAssetType
        {
            // Picks an asset type, preferring the asset's own type over this record's AssetType,
            // and counts only values above 1 as set. With an asset type, the moniker comes from
            // BaseClassUtil.GetAssetInspectionTableMoniker with source S. The cached component is
            // reused while its moniker still matches; otherwise a new one is created with this
            // object as parent and seeded from this record.
            get
            {
                // Starts as Success so that the += steps of the unloaded branch add onto a success
                // value.
                Result oResult = Result.Success;
                IAssetType oAssetType = null;

                // Example: an Asset.AssetType.AssetType of 0 or 1 falls through to this.AssetType.
                // If that is also 1 or lower, oAssetType stays null and the no-type branch runs.
                if (this.Asset.AssetType.AssetType > 1)
                {
                    oAssetType = this.Asset.AssetType;
                }
                else if (this.AssetType.AssetType > 1)
                {
                    oAssetType = this.AssetType;
                }

                if (oAssetType == null)
                {
                    // With no asset type, a cached component is kept only if its moniker still
                    // matches the pattern Welririx.AssetManagement.*Inspection. Otherwise the
                    // getter returns null, and callers such as Add fall back to a plain add.
                    if (oServInspForAssetType == null || !oServInspForAssetType.MonikerName.StartsWith("Welririx.AssetManagement.") || !oServInspForAssetType.MonikerName.EndsWith("Inspection"))
                    {
                        oServInspForAssetType = null;
                    }
                }
                else
                {
                    string sMonikerName = "";
                    // Set only when a component was created in this call, so seeding from this
                    // record happens once per new component and not on every read.
                    bool bNewOperationForServInspForAssetType = false;

                    if (oAssetType != null)
                    {
                        // The moniker is computed from the asset type number and source S, so two
                        // reads with the same asset type give the same moniker and reuse the
                        // cached component.
                        sMonikerName = BaseClassUtil.GetAssetInspectionTableMoniker(oAssetType.AssetType, ((char)AssetInspectionSource.S).ToString());
                    }

                    // A change of asset type between reads gives a different moniker, and the old
                    // component is dropped along with any values set on it.
                    if (oServInspForAssetType == null || sMonikerName.Equals(oServInspForAssetType.MonikerName) == false)
                    {
                        // This object is passed as the parent argument, together with the caller's
                        // UserInfo.
                        oServInspForAssetType = ServerApplication.NewComponent(sMonikerName, this, base.UserInfo);
                        bNewOperationForServInspForAssetType = true;
                    }

                    if (bNewOperationForServInspForAssetType)
                    {
                        // A loaded record already exists in storage, so the new component is
                        // cleared and loaded by InspectionNumber instead of being filled from this
                        // object's fields.
                        if (this.IsLoaded)
                        {
                            // Plain assignment here replaces the Success start value with Clear's
                            // result; the following steps add to it.
                            oResult = oServInspForAssetType.Clear();
                            oResult += oServInspForAssetType.ClearAgencyChildren();

                            oResult += oServInspForAssetType.SetProperty("InspectionNumber", InspectionNumber);
                            oResult += oServInspForAssetType.Load();
                        }
                        else
                        {
                            // An unloaded record has nothing to load from, so this object's fields
                            // are copied across one by one.
                            oResult += oServInspForAssetType.SetProperty("InspectionNumber", InspectionNumber);

                            // The component's InspectionType property holds a component of its
                            // own. It is keyed by this record's InspectionType string, loaded, and
                            // then set back as the property value. When it is null, the
                            // InspectionType property is still set, to null.
                            IComponent oTemplateComponent = oServInspForAssetType.GetProperty("InspectionType") as IComponent;
                            if (oTemplateComponent != null)
                            {
                                oResult += oTemplateComponent.SetProperty("InspectionType", InspectionType);
                                oResult += oTemplateComponent.Load();
                            }
                            oResult += oServInspForAssetType.SetProperty("InspectionType", oTemplateComponent);
                            oResult += oServInspForAssetType.SetProperty("Asset", Asset);
                            oResult += oServInspForAssetType.SetProperty("AssignedTo", AssignedTo);
                            // Values this record holds as keys or codes (CompletedBy,
                            // GroupInspection, Responsibility) are written to nested property
                            // paths of the component rather than to top-level properties.
                            oResult += oServInspForAssetType.SetProperty("CompletedBy.EmployeeID", CompletedBy);
                            oResult += oServInspForAssetType.SetProperty("CompletedDateTime", CompletedDateTime);
                            oResult += oServInspForAssetType.SetProperty("GroupInspection.GroupInspectionKey", GroupInspection);
                            oResult += oServInspForAssetType.SetProperty("InspectionNumber", InspectionNumber);
                            oResult += oServInspForAssetType.SetProperty("Responsibility.Code", Responsibility);
                            oResult += oServInspForAssetType.SetProperty("ScheduledDateTime", ScheduledDateTime);
                            oResult += oServInspForAssetType.SetProperty("StartDateTime", StartDateTime);
                        }

                        // A failed or no-data result from any step surfaces as a ResultException
                        // thrown from the getter, not as a null return. The new component is
                        // already stored in the field at that point, and a later read with the
                        // same moniker returns it without seeding it again.
                        if (!oResult.IsSuccess || oResult.IsNoDataFound)
                        {
                            throw new ResultException(oResult);
                        }
                    }
                }

                // In the no-asset-type case this is null unless a cached component with a matching
                // moniker remains.
                return oServInspForAssetType;
            }
            // Adopts the given component as the forwarded one and rebuilds this record from it.
            // This object is cleared first. If the component is loaded, this record is loaded from
            // storage by asset type, inspection number and source S; otherwise it is filled field
            // by field. The component's Parent is set to this object only after that succeeds.
            set
            {
                Result oResult = Result.Success;

                oServInspForAssetType = value;
                IAsset oAsset = (IAsset)oServInspForAssetType.GetProperty("Asset");
                // The unboxing cast needs the component's InspectionNumber to be a boxed int; any
                // other type throws InvalidCastException.
                int iInspectionNumber = (int)oServInspForAssetType.GetProperty("InspectionNumber");

                // This object's Clear and the base ClearAgencyChildren run before either branch.
                // Their results are combined with the load and checked once at the end.
                oResult = Clear();
                oResult += base.ClearAgencyChildren();

                if (oServInspForAssetType.IsLoaded)
                {
                    DBOperativeCollection oOperatives = new DBOperativeCollection();

                    // The three filters name the stored record the component represents: its
                    // asset's type, its inspection number and source S. Add(IServiceRequest, bool)
                    // uses the same key to reload after adding.
                    oOperatives.Add(new IDOperativeByCommonID("AssetManagement", "AssetInspection.AssetType.AssetType", ComparisonOperator.Equal, oAsset.AssetType.AssetType));
                    oOperatives.Add(new IDOperativeByCommonID("AssetManagement", "AssetInspection.InspectionNumber", ComparisonOperator.Equal, iInspectionNumber));
                    oOperatives.Add(new IDOperativeByCommonID("AssetManagement", "AssetInspection.Source", ComparisonOperator.Equal, ((char)AssetInspectionSource.S).ToString()));

                    oResult += Load(oOperatives);                    
                }
                else
                {
                    // Unloaded path: copies the component's values one by one. Each cast must
                    // match the stored type; for example, the DateTime unboxing casts throw if a
                    // date property holds anything else or null.
                    InspectionNumber = iInspectionNumber;
                    Asset = oAsset;
                    AssetType = oAsset.AssetType;
                    AssignedTo = (IEmployee)oServInspForAssetType.GetProperty("AssignedTo");
                    CompletedBy = (string)oServInspForAssetType.GetProperty("CompletedBy.EmployeeID");
                    CompletedDateTime = (DateTime)oServInspForAssetType.GetProperty("CompletedDateTime");
                    GroupInspection = (int)oServInspForAssetType.GetProperty("GroupInspection.GroupInspectionKey");
                    InspectionNumber = (int)oServInspForAssetType.GetProperty("InspectionNumber");
                    // Read from the nested InspectionType.InspectionType path, which is the string
                    // inside the inspection-type component, while the getter writes the whole
                    // component to InspectionType.
                    InspectionType = (string)oServInspForAssetType.GetProperty("InspectionType.InspectionType");
                    Responsibility = (string)oServInspForAssetType.GetProperty("Responsibility.Code");
                    ScheduledDateTime = (DateTime)oServInspForAssetType.GetProperty("ScheduledDateTime");
                    // Source is forced to S, matching the source used for the moniker and for the
                    // load filters.
                    Source = AssetInspectionSource.S;
                    StartDateTime = (DateTime)oServInspForAssetType.GetProperty("StartDateTime");
                }

                // As in the getter, a failed or empty result throws ResultException. In that case
                // Parent is not assigned, but the field already holds the new component.
                if (!oResult.IsSuccess || oResult.IsNoDataFound)
                {
                    throw new ResultException(oResult);
                }

                // Parent is linked last, so the component points back to this object only once
                // this object has been rebuilt from it.
                oServInspForAssetType.Parent = this;
            }
        }
        #endregion

        #region Cost Collections

        #region public IAssetInspectionContractorCostCollection ContractorCosts
        /// <summary>
		/// Getter for Contractor Costs collection.
        /// </summary>
        public IAssetInspectionContractorCostCollection ContractorCosts
        {
            get
            {
                // Every read creates and loads a new collection, and the collection is returned
                // whatever Load reports. Callers that need the rows more than once should keep the
                // returned instance rather than read the property again.
                IAssetInspectionContractorCostCollection oContractorCosts = ServerApplication.NewComponent<IAssetInspectionContractorCostCollection>();

                DBOperativeCollection oOperatives = new DBOperativeCollection();

                // Rows are matched on this record's AssetType (not the asset's type that
                // ServInspForAssetType prefers), on InspectionKey equal to InspectionNumber, and
                // on the literal source S.
                oOperatives.Add(new IDOperativeByCommonID("AssetManagement", "AssetInspectionContractorCost.AssetType.AssetType", ComparisonOperator.Equal, this.AssetType.AssetType));
                oOperatives.Add(new IDOperativeByCommonID("AssetManagement", "AssetInspectionContractorCost.InspectionKey", ComparisonOperator.Equal, InspectionNumber));
                oOperatives.Add(new IDOperativeByCommonID("AssetManagement", "AssetInspectionContractorCost.Source", ComparisonOperator.Equal, "S"));

                oContractorCosts.Load(oOperatives);

                return oContractorCosts;
            }
        }
        #endregion

        #region public IAssetInspectionExtraItemCostCollection ExtraItemCosts
        /// <summary>
		/// Getter for ExtraItem Costs collection.
        /// </summary>
        public IAssetInspectionExtraItemCostCollection ExtraItemCosts
        {
            get
            {
                // Same pattern as ContractorCosts: a fresh collection filtered by AssetType,
                // InspectionKey equal to InspectionNumber, and source S, loaded on every read.
                IAssetInspectionExtraItemCostCollection oExtraItemCosts = ServerApplication.NewComponent<IAssetInspectionExtraItemCostCollection>();

                DBOperativeCollection oOperatives = new DBOperativeCollection();

                oOperatives.Add(new IDOperativeByCommonID("AssetManagement", "AssetInspectionExtraItemCost.AssetType.AssetType", ComparisonOperator.Equal, this.AssetType.AssetType));
                oOperatives.Add(new IDOperativeByCommonID("AssetManagement", "AssetInspectionExtraItemCost.InspectionKey", ComparisonOperator.Equal, InspectionNumber));
                oOperatives.Add(new IDOperativeByCommonID("AssetManagement", "AssetInspectionExtraItemCost.Source", ComparisonOperator.Equal, "S"));

                oExtraItemCosts.Load(oOperatives);

                return oExtraItemCosts;
            }
        }
        #endregion

        #region public IAssetInspectionLaborCostCollection LaborCosts
        /// <summary>
		/// Getter for Labor Costs collection.
        /// </summary>
        public IAssetInspectionLaborCostCollection LaborCosts
        {
            get
            {
                // Labor cost rows use the same three filters; the collection is built and loaded
                // anew on each read.
                IAssetInspectionLaborCostCollection oLaborCosts = ServerApplication.NewComponent<IAssetInspectionLaborCostCollection>();

                DBOperativeCollection oOperatives = new DBOperativeCollection();

                oOperatives.Add(new IDOperativeByCommonID("AssetManagement", "AssetInspectionLaborCost.AssetType.AssetType", ComparisonOperator.Equal, this.AssetType.AssetType));
                oOperatives.Add(new IDOperativeByCommonID("AssetManagement", "AssetInspectionLaborCost.InspectionKey", ComparisonOperator.Equal, InspectionNumber));
                oOperatives.Add(new IDOperativeByCommonID("AssetManagement", "AssetInspectionLaborCost.Source", ComparisonOperator.Equal, "S"));

                oLaborCosts.Load(oOperatives);
                return oLaborCosts;
            }
        }
        #endregion

        #region public IAssetInspectionFleetEquipmentCostCollection FleetEquipmentCosts
        /// <summary>
		/// Getter for Fleet Equipment Costs collection.
        /// </summary>
        public IAssetInspectionFleetEquipmentCostCollection FleetEquipmentCosts
        {
            get
            {
                // Fleet equipment cost rows, loaded fresh per read with the same asset type,
                // inspection key and source S filters.
                IAssetInspectionFleetEquipmentCostCollection oFleetEquipmentCosts = ServerApplication.NewComponent<IAssetInspectionFleetEquipmentCostCollection>();

                DBOperativeCollection oOperatives = new DBOperativeCollection();

                oOperatives.Add(new IDOperativeByCommonID("AssetManagement", "AssetInspectionFleetEquipmentCost.AssetType.AssetType", ComparisonOperator.Equal, this.AssetType.AssetType));
                oOperatives.Add(new IDOperativeByCommonID("AssetManagement", "AssetInspectionFleetEquipmentCost.InspectionKey", ComparisonOperator.Equal, InspectionNumber));
                oOperatives.Add(new IDOperativeByCommonID("AssetManagement", "AssetInspectionFleetEquipmentCost.Source", ComparisonOperator.Equal, "S"));

                oFleetEquipmentCosts.Load(oOperatives);
                return oFleetEquipmentCosts;
            }
        }
        #endregion

        #region public IAssetInspectionPlantEquipmentCostCollection PlantEquipmentCosts
        /// <summary>
		/// Getter for Plant Equipment Costs collection.
        /// </summary>
        public IAssetInspectionPlantEquipmentCostCollection PlantEquipmentCosts
        {
            get
            {
                // Plant equipment cost rows, loaded fresh per read with the same three filters.
                IAssetInspectionPlantEquipmentCostCollection oPlantEquipmentCosts = ServerApplication.NewComponent<IAssetInspectionPlantEquipmentCostCollection>();

                DBOperativeCollection oOperatives = new DBOperativeCollection();

                oOperatives.Add(new IDOperativeByCommonID("AssetManagement", "AssetInspectionPlantEquipmentCost.AssetType.AssetType", ComparisonOperator.Equal, this.AssetType.AssetType));
                oOperatives.Add(new IDOperativeByCommonID("AssetManagement", "AssetInspectionPlantEquipmentCost.InspectionKey", ComparisonOperator.Equal, InspectionNumber));
                oOperatives.Add(new IDOperativeByCommonID("AssetManagement", "AssetInspectionPlantEquipmentCost.Source", ComparisonOperator.Equal, "S"));

                oPlantEquipmentCosts.Load(oOperatives);
                return oPlantEquipmentCosts;
            }
        }
        #endregion

        #region public IAssetInspectionToolCostCollection ToolCosts
        /// <summary>
		/// Getter for Tool Costs collection.
        /// </summary>
        public IAssetInspectionToolCostCollection ToolCosts
        {
            get
            {
                // Tool cost rows, loaded fresh per read with the same three filters.
                IAssetInspectionToolCostCollection oToolCosts = ServerApplication.NewComponent<IAssetInspectionToolCostCollection>();

                DBOperativeCollection oOperatives = new DBOperativeCollection();

                oOperatives.Add(new IDOperativeByCommonID("AssetManagement", "AssetInspectionToolCost.AssetType.AssetType", ComparisonOperator.Equal, this.AssetType.AssetType));
                oOperatives.Add(new IDOperativeByCommonID("AssetManagement", "AssetInspectionToolCost.InspectionKey", ComparisonOperator.Equal, InspectionNumber));
                oOperatives.Add(new IDOperativeByCommonID("AssetManagement", "AssetInspectionToolCost.Source", ComparisonOperator.Equal, "S"));

                oToolCosts.Load(oOperatives);
                return oToolCosts;
            }
        }
        #endregion

        #region public IAssetInspectionVehicleCostCollection VehicleCosts
        /// <summary>
		/// Getter for Vehicle Costs collection.
        /// </summary>
        public IAssetInspectionVehicleCostCollection VehicleCosts
        {
            get
            {
                // Vehicle cost rows, loaded fresh per read with the same three filters; this is
                // the last collection DeleteResourceUsage walks.
                IAssetInspectionVehicleCostCollection oVehicleCosts = ServerApplication.NewComponent<IAssetInspectionVehicleCostCollection>();

                DBOperativeCollection oOperatives = new DBOperativeCollection();

                oOperatives.Add(new IDOperativeByCommonID("AssetManagement", "AssetInspectionVehicleCost.AssetType.AssetType", ComparisonOperator.Equal, this.AssetType.AssetType));
                oOperatives.Add(new IDOperativeByCommonID("AssetManagement", "AssetInspectionVehicleCost.InspectionKey", ComparisonOperator.Equal, InspectionNumber));
                oOperatives.Add(new IDOperativeByCommonID("AssetManagement", "AssetInspectionVehicleCost.Source", ComparisonOperator.Equal, "S"));

                oVehicleCosts.Load(oOperatives);
                return oVehicleCosts;
            }
        }
        #endregion
        
        #endregion

        #region public Result CalculateInspectionIndexes(IComponent inspection)
        /// <summary>
        /// Calculates the inspection indexes of this inspection
        /// </summary>
        public Result CalculateInspectionIndexes(IComponent inspection)
        {
            // The state checks read this object's CompletedDateTime and CancelInspection, while
            // the deletion and calculation work on the inspection argument.
            Result oResult = Result.Success;

            // There are three outcomes. Completed and not cancelled: delete, then recalculate.
            // Cancelled: delete only. Neither, meaning CompletedDateTime is not after
            // NullDefault.DateTimeDefault: nothing is touched and Success is returned.
            if (CompletedDateTime > NullDefault.DateTimeDefault && !CancelInspection)
            {
                // Existing history rows are removed first so that recalculation does not add new
                // rows beside old ones. A failed delete skips the calculation.
                oResult = DeleteIndexes(inspection);

                if (oResult.IsSuccess)
                {
                    oResult = CalculateIndexes(inspection);
                }
            }
            else if (CancelInspection)
            {
                // A cancelled inspection keeps no index history, even when it has a completion
                // date.
                oResult = DeleteIndexes(inspection);
            }

            return (oResult);
        }
        #endregion

        #region private Result DeleteIndexes(IComponent inspection)
        /// <summary>
        /// Deletes the indexes
        /// </summary>
        private Result DeleteIndexes(IComponent inspection)
        {
            // Finds the history collection for the inspection's asset type by appending Collection
            // to the index-history moniker. It filters the collection to this inspection number
            // and the category service, and deletes every row it loads.
            Result oResult = Result.Success;

            String sMoniker = BaseClassUtil.GetIndexHistoryTableMoniker((int)inspection.GetProperty("Asset.AssetType.AssetType"));
            IComponentCollection iAssetConditionCollection = (IComponentCollection)ServerApplication.NewComponent(sMoniker + "Collection", this.UserInfo);
            // When no collection component can be created, nothing is deleted and Success is
            // returned.
            if (iAssetConditionCollection != null)
            {
                iAssetConditionCollection.SetProperty("Inspection", inspection.GetProperty("InspectionNumber"));
                iAssetConditionCollection.SetProperty("InspectionCategory", "service");

                oResult += iAssetConditionCollection.Load();

                if (oResult.IsSuccess)
                {
                    foreach (IComponent iAssetCondition in iAssetConditionCollection)
                    {
                        // Results are accumulated and the loop continues after a failed delete, so
                        // the remaining rows are still tried and the returned Result shows any
                        // failure.
                        oResult += iAssetCondition.Delete();
                    }
                }
            }

            return oResult;
        }
        #endregion

        #region private Result CalculateIndexes(IComponent insp)
        /// <summary>
        /// calculates the indexes
        /// </summary>
        private Result CalculateIndexes(IComponent insp)
        {
            // Both branches pair two lists. oIndexCollection holds the indexes configured for the
            // inspection type; oAllIndexCollection holds all indexes of the asset type in
            // CalculationOrder. Walking the second and finding each key in the first gives the
            // configured indexes in calculation order. Asset type 100 writes one
            // ConditionIndexHistory per index and distance segment; other asset types write one
            // record per index with no distances.
            Result oResult = Result.Success;

            int iAssetType = (int)insp.GetProperty("Asset.AssetType.AssetType");
            if (iAssetType == 100)
            {
                // The type-specific index collection is loaded by the inspection type key, so it
                // holds only the indexes configured for that inspection type.
                String sMoniker = BaseClassUtil.GetInspectionTypeIndexMoniker(iAssetType, "service");
                IComponentCollection oIndexCollection = (IComponentCollection)ServerApplication.NewComponent(sMoniker + "Collection", this.UserInfo);
                oIndexCollection.SetProperty("InspectionType", insp.GetProperty("InspectionType.InspectionTypeKey"));
                oResult = oIndexCollection.LoadByKey();

                if (oResult.IsSuccess)
                {
                    IAssetInspectionIndexCollection oAllIndexCollection = (IAssetInspectionIndexCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionIndexCollection", this.UserInfo);

                    if (oAllIndexCollection != null)
                    {
                        // Each entry is a four-item ArrayList: from feet, from meters, to feet, to
                        // meters. The history loop unboxes these items as double, so every item
                        // must be a boxed double.
                        ArrayList alIndices = new ArrayList();

                        // The inspection type's IndexSummaryType decides how the inspected length
                        // is split. A value matching no case leaves the list empty, and then no
                        // history records are written.
                        String sSummaryType = insp.GetProperty("InspectionType.IndexSummaryType").ToString();

                        switch (sSummaryType)
                        {
                            // Inspection: one segment covering the whole inspected length, taken
                            // directly from the inspection's four linear properties.
                            case "Inspection":
                                {
                                    ArrayList alLengths = new ArrayList();
                                    alLengths.Add(insp.GetProperty("LinearFromFeet"));
                                    alLengths.Add(insp.GetProperty("LinearFromMeters"));
                                    alLengths.Add(insp.GetProperty("LinearToFeet"));
                                    alLengths.Add(insp.GetProperty("LinearToMeters"));
                                    alIndices.Add(alLengths);
                                    break;
                                }
                            // FixedInterval: splits the length into steps of
                            // FixedIntervalLengthFeet and clips the last step to LinearToFeet.
                            // Example: from 0 to 250 feet with a 100-foot interval gives 0 to 100,
                            // 100 to 200, and 200 to 250. An interval of 0 or less, or a start at
                            // or past the end, gives no segments.
                            case "FixedInterval":
                                {
                                    double dInterval = (double)insp.GetProperty("InspectionType.FixedIntervalLengthFeet");
                                    double dIntervalMetre = (double)insp.GetProperty("InspectionType.FixedIntervalLengthMeter");
                                    if (dInterval > 0)
                                    {
                                        double dTo = (double)insp.GetProperty("LinearToFeet");
                                        double dFromFeet = (double)insp.GetProperty("LinearFromFeet");
                                        double dFromMeters = (double)insp.GetProperty("LinearFromMeters");
                                        double dIterateToFeet;
                                        double dIterateToMeters;

                                        while (dFromFeet < dTo)
                                        {
                                            ArrayList alLengths = new ArrayList();
                                            alLengths.Add(dFromFeet);
                                            alLengths.Add(dFromMeters);
                                            dIterateToFeet = dFromFeet + dInterval;
                                            // Meters advance by their own interval from
                                            // LinearFromMeters instead of being converted from
                                            // feet. Only the final, clipped segment takes its end
                                            // from LinearToMeters.
                                            dIterateToMeters = dFromMeters + dIntervalMetre;
                                            // The >= test stops exactly at LinearToFeet, so the
                                            // last segment never runs past it and the while loop
                                            // ends after it.
                                            if (dIterateToFeet >= dTo)
                                            {
                                                dIterateToFeet = dTo;
                                                dIterateToMeters = (double)insp.GetProperty("LinearToMeters");
                                            }

                                            alLengths.Add(dIterateToFeet);
                                            alLengths.Add(dIterateToMeters);
                                            dFromFeet = dIterateToFeet;
                                            dFromMeters = dIterateToMeters;
                                            alIndices.Add(alLengths);
                                        }
                                    }
                                    break;
                                }
                            // HDL: the segments come from the observation boundaries of the
                            // roadway service inspection, built by GetHDLList, which replaces
                            // alIndices through its out parameter.
                            case "HDL":
                                {
                                    oResult += GetHDLList(out alIndices, (int)insp.GetProperty("InspectionNumber"));
                                    break;
                                }
                        }

                        ((IAssetInspectionIndexCollectionBase)oAllIndexCollection).AssetType = Converter.CastToInt(insp.GetProperty("Asset.AssetType.AssetType"));

                        // Ordered ascending by CalculationOrder, so the histories are created
                        // index by index in that order.
                        oAllIndexCollection.SetOrderBy("CalculationOrder", OrderByDirection.Ascending);
                        oResult += oAllIndexCollection.Load();

                        if (oResult.IsSuccess && !oResult.IsNoDataFound)
                        {
                            foreach (IAssetInspectionIndex iNextIndex in oAllIndexCollection)
                            {
                                foreach (IComponent iCompareIndex in oIndexCollection)
                                {
                                    // Matching on InspectionIndexKey keeps only the indexes
                                    // configured for this inspection type, and the break after the
                                    // work stops at the first match.
                                    if (iNextIndex.InspectionIndexKey == Converter.CastToInt(iCompareIndex.GetProperty("Index.InspectionIndexKey")))
                                    {
                                        IAssetInspectionIndex oIndex = (IAssetInspectionIndex)iCompareIndex.GetProperty("Index");
                                        oResult = oIndex.LoadByKey();
                                        // A failed or empty index load, or an empty segment list,
                                        // skips this index and moves on to the next one in
                                        // calculation order. oResult is reassigned at each step,
                                        // and the value left at the end is what the method
                                        // returns.
                                        if (!oResult.IsSuccess || oResult.IsNoDataFound || alIndices.Count <= 0)
                                        {
                                            break;
                                        }

                                        for (int i = 0; i < alIndices.Count; i++)
                                        {
                                            ArrayList alLengths = (ArrayList)alIndices[i];

                                            // One ConditionIndexHistory is created per segment. It
                                            // carries the segment's feet and meter bounds, the
                                            // inspection number, the completion date, and the
                                            // category service.
                                            Roadway.IConditionIndexHistory iLinkIndex = (Roadway.IConditionIndexHistory)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.ConditionIndexHistory", base.UserInfo);
                                            iLinkIndex.Asset = (IAsset)insp.GetProperty("Asset");
                                            iLinkIndex.DistanceFromFeet = (double)alLengths[0];
                                            iLinkIndex.DistanceFromMeters = (double)alLengths[1];
                                            iLinkIndex.DistanceToFeet = (double)alLengths[2];
                                            iLinkIndex.DistanceToMeters = (double)alLengths[3];
                                            iLinkIndex.Inspection = (int)insp.GetProperty("InspectionNumber");
                                            iLinkIndex.InspectionDate = (DateTime)insp.GetProperty("CompletedDateTime");
                                            iLinkIndex.InspectionCategory = "service";
                                            iLinkIndex.Index = oIndex;

                                            Type iLinkType = iLinkIndex.GetType();
                                            // CreateIndexHistory is looked up by reflection on the
                                            // runtime type. If it is absent, no record is saved
                                            // and oResult keeps the LoadByKey result.
                                            MethodInfo iAddIndexMethod = iLinkType.GetMethod("CreateIndexHistory");
                                            if (iAddIndexMethod != null)
                                            {
                                                oResult = (Result)iAddIndexMethod.Invoke(iLinkIndex, null);
                                            }

                                            // A failure stops the remaining segments of this index
                                            // but not the outer loops, so later indexes are still
                                            // tried and their results replace oResult.
                                            if (oResult.HasFailed)
                                            {
                                                break;
                                            }
                                        }

                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Other asset types use the same pairing of configured and ordered indexes. Each
                // matched index gets a single history record from the index-history moniker, with
                // no distance fields.
                String sMoniker = BaseClassUtil.GetInspectionTypeIndexMoniker(iAssetType, "service");
                IComponentCollection oIndexCollection = (IComponentCollection)ServerApplication.NewComponent(sMoniker + "Collection", this.UserInfo);
                oIndexCollection.SetProperty("InspectionType", insp.GetProperty("InspectionType.InspectionTypeKey"));
                oResult = oIndexCollection.LoadByKey();

                if (oResult.IsSuccess)
                {
                    IAssetInspectionIndexCollection oAllIndexCollection = (IAssetInspectionIndexCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionIndexCollection", this.UserInfo);

                    if (oAllIndexCollection != null)
                    {
                        ((IAssetInspectionIndexCollectionBase)oAllIndexCollection).AssetType = Converter.CastToInt(insp.GetProperty("Asset.AssetType.AssetType"));

                        oAllIndexCollection.SetOrderBy("CalculationOrder", OrderByDirection.Ascending);
                        oResult += oAllIndexCollection.Load();

                        if (oResult.IsSuccess && !oResult.IsNoDataFound)
                        {
                            foreach (IAssetInspectionIndex iNextIndex in oAllIndexCollection)
                            {
                                foreach (IComponent iCompareIndex in oIndexCollection)
                                {
                                    if (iNextIndex.InspectionIndexKey == Converter.CastToInt(iCompareIndex.GetProperty("Index.InspectionIndexKey")))
                                    {
                                        IAssetInspectionIndex oIndex = (IAssetInspectionIndex)iCompareIndex.GetProperty("Index");
                                        oResult = oIndex.LoadByKey();
                                        // Here only a failed or empty index load skips the index,
                                        // since there is no segment list to check.
                                        if (!oResult.IsSuccess || oResult.IsNoDataFound)
                                        {
                                            break;
                                        }


                                        String sLinkMoniker = BaseClassUtil.GetIndexHistoryTableMoniker(iAssetType);
                                        IComponent iLinkIndex = ServerApplication.NewComponent(sLinkMoniker, this.UserInfo);

                                        iLinkIndex.SetProperty("Asset", insp.GetProperty("Asset"));
                                        iLinkIndex.SetProperty("Inspection", insp.GetProperty("InspectionNumber"));
                                        iLinkIndex.SetProperty("InspectionDate", insp.GetProperty("CompletedDateTime"));
                                        iLinkIndex.SetProperty("InspectionCategory", "service");
                                        iLinkIndex.SetProperty("Index", oIndex);

                                        oResult += iLinkIndex.Add();

                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return oResult;
        }
        #endregion

        #region private Result GetHDLList(out ArrayList alLengths, int iInspectionNumber)
        /// <summary>
        /// gets the HDL list based on the inspection number passed in
        /// </summary>
        private Result GetHDLList(out ArrayList alLengths, int iInspectionNumber)
        {
            // Builds segments from a sorted list of distinct boundary distances in feet: the
            // inspection's LinearFromFeet and LinearToFeet plus each observation's
            // RelativeDistanceFrom and RelativeDistanceTo. Each pair of neighbouring boundaries
            // becomes one segment, with meters computed using the factor 0.3048.
            Result oResult = Result.Success;

            ArrayList alDistances = new ArrayList();

            Roadway.IRoadwayServiceInspection iInspection = (Roadway.IRoadwayServiceInspection)
                ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayServiceInspection", this.UserInfo);

            iInspection.InspectionNumber = iInspectionNumber;
            // The load result is accumulated, but the boundaries are read from the inspection
            // whatever the load reports.
            oResult += iInspection.Load();

            // The list starts with the two ends in this order, so it is ascending only when
            // LinearFromFeet is not greater than LinearToFeet. The insertions below depend on that
            // order.
            alDistances.Add(iInspection.LinearFromFeet);
            alDistances.Add(iInspection.LinearToFeet);

            foreach (IRWServiceInspectionObservation iObservation in iInspection.Observations)
            {
                double dFrom = iObservation.RelativeDistanceFrom;
                double dTo = iObservation.RelativeDistanceTo;

                bool bDuplicate = false;
                bool bInserted = false;
                // Inserts dFrom before the first larger value, or stops if an equal value comes
                // first. If neither happens, every value is smaller and dFrom is appended.
                // Example: [0, 500] with an observation from 100 to 200 becomes [0, 100, 500],
                // then [0, 100, 200, 500].
                for (int i = 0; i < alDistances.Count; i++)
                {
                    double d = (double)alDistances[i];
                    if (d > dFrom)
                    {
                        alDistances.Insert(i, dFrom);
                        bInserted = true;
                        break;
                    }
                    else if (d == dFrom)
                    {
                        bDuplicate = true;
                        break;
                    }
                }
                if (!bInserted && !bDuplicate)
                {
                    alDistances.Add(dFrom);
                }

                // The flags are reset so that the same insertion runs for dTo. Equality is an
                // exact double comparison, so values that differ only by rounding are both kept.
                bDuplicate = false;
                bInserted = false;
                for (int i = 0; i < alDistances.Count; i++)
                {
                    double d = (double)alDistances[i];
                    if (d > dTo)
                    {
                        alDistances.Insert(i, dTo);
                        bInserted = true;
                        break;
                    }
                    else if (d == dTo)
                    {
                        bDuplicate = true;
                        break;
                    }
                }

                if (!bInserted && !bDuplicate)
                {
                    alDistances.Add(dTo);
                }
            }
            // alLengths is assigned on every path, as the language requires for an out parameter.
            alLengths = new ArrayList();

            if (alDistances.Count <= 0)
            {
                ArrayList alLength = new ArrayList();
                alLength.Add(iInspection.LinearFromFeet);
                alLength.Add(iInspection.LinearFromMeters);
                alLength.Add(iInspection.LinearToFeet);
                alLength.Add(iInspection.LinearToMeters);
                alLengths.Add(alLength);
            }
            else
            {
                // Each neighbouring pair gives one segment, so n boundaries give n - 1 segments.
                // Example: [0, 100, 150, 200, 500] gives 0 to 100, 100 to 150, 150 to 200, and 200
                // to 500, and 100 feet becomes 30.48 meters.
                for (int i = 0; i < alDistances.Count - 1; i++)
                {
                    double dFrom = (double)alDistances[i];
                    double dTo = (double)alDistances[i + 1];

                    // Meters are computed from feet here, unlike the FixedInterval case, which
                    // reads separate meter values.
                    double dFromMeters = dFrom * 0.3048;
                    double dToMeters = dTo * 0.3048;

                    ArrayList alLength = new ArrayList();
                    alLength.Add(dFrom);
                    alLength.Add(dFromMeters);
                    alLength.Add(dTo);
                    alLength.Add(dToMeters);

                    alLengths.Add(alLength);
                }
            }

            return oResult;
        }
        #endregion

        #region public Result Add(IServiceRequest p_ServiceRequest, bool p_Exclusive)

		/// <summary>
		/// Add the Asset Inspection in the Servie Request Transaction
		/// </summary>
		public Result Add(IServiceRequest p_ServiceRequest, bool p_Exclusive)
		{
			// Optionally clears this object and copies the request into it, then adds the
			// forwarded asset-type component, reloads this record from storage, and links it to
			// the request. A transaction and the link are used only when the request exists and
			// its ServiceRequestNumber is above 1. Without a forwarded component, the plain Add
			// override runs instead.
			Result lobjResult = Result.Success;

            // If the second parameter is true, then we clear the current instance first before copying 
            // all the data from the Service Request.
			if (p_Exclusive == true)
			{
				// Exclusive mode starts from an empty object; with a null request it stays cleared
				// and nothing is copied.
				lobjResult = this.Clear();

				lobjResult += base.ClearAgencyChildren();

				if (p_ServiceRequest != null)
				{
                    lobjResult += this.CopyFrom(p_ServiceRequest);
				}
			}
			
			if (lobjResult.IsSuccess == true)
			{
				// There are times when the ServInspForAssetType will not be available
				// e.g. when the request type does not have an asset type.
				IComponent lobjServInspForAssetType = this.ServInspForAssetType;
				// Reading the property may throw ResultException when a new component fails to
				// seed, and that exception is not caught here.
				if (lobjServInspForAssetType != null)
				{
					lobjServInspForAssetType.ProcessCollectionsRecursively = true;

					Type lobjType = lobjServInspForAssetType.GetType();
					// Add, BeginTransaction, CommitTransaction and RollBackTransaction are looked
					// up by reflection with exact parameter lists. If any of the four is missing,
					// nothing is added and the current result is returned.
					MethodInfo lobjAddMethod = lobjType.GetMethod("Add", new Type[]{});
					MethodInfo lobjBeginTransaction = lobjType.GetMethod("BeginTransaction", new Type[]{typeof(string)});
					MethodInfo lobjCommitTransaction = lobjType.GetMethod("CommitTransaction", new Type[]{typeof(string)});
					MethodInfo lobjRollBackTransaction = lobjType.GetMethod("RollBackTransaction", new Type[]{typeof(string)});

					if (lobjAddMethod != null && lobjBeginTransaction != null && lobjCommitTransaction != null && 
						lobjRollBackTransaction != null)
					{
						// The transaction named CreateInspLinkToSR is opened only for a request
						// numbered above 1, so a null request, or one numbered 0 or 1, is added
						// without it.
						if (p_ServiceRequest != null && p_ServiceRequest.ServiceRequestNumber > 1)
						{
							lobjResult += (Result)lobjBeginTransaction.Invoke(lobjServInspForAssetType, new object[]{"CreateInspLinkToSR"});
						}

						if (lobjResult.IsSuccess == true)
						{
							lobjResult += (Result)lobjAddMethod.Invoke(lobjServInspForAssetType, null);

							if(lobjResult.IsSuccess == true)
							{
                                // Get the Asset Inspection Key of this particular inspection
                                // Then Only do the Linking of the Asset Inspection to the Service Request
                                IAsset oAsset = (IAsset)lobjServInspForAssetType.GetProperty("Asset");
                                // Read from the component after its Add. Together with the asset's
                                // type and source S, it forms the key used to reload this record.
                                int iInspectionNumber = (int)lobjServInspForAssetType.GetProperty("InspectionNumber");

                                DBOperativeCollection opertCol = new DBOperativeCollection();

                                opertCol.Add(new IDOperativeByCommonID("AssetManagement", "AssetInspection.AssetType.AssetType", ComparisonOperator.Equal, oAsset.AssetType.AssetType));
                                opertCol.Add(new IDOperativeByCommonID("AssetManagement", "AssetInspection.InspectionNumber", ComparisonOperator.Equal, iInspectionNumber));
                                opertCol.Add(new IDOperativeByCommonID("AssetManagement", "AssetInspection.Source", ComparisonOperator.Equal, ((char)AssetInspectionSource.S).ToString()));

                                // This object is cleared and reloaded from storage so that its
                                // fields, including CommonInspectionKey, match the stored record;
                                // the link below needs that key.
                                lobjResult = this.Clear();
                                lobjResult += base.ClearAgencyChildren();

                                lobjResult += this.Load(opertCol);

								// Link AssetType Inspection with the SR.
								if (lobjResult.IsSuccess && lobjResult.IsNoDataFound == false)
								{
                                    // If this is a Service Request, then only create the link. If this is just 
                                    // a work order, then there is no need to link it since work order does not have
                                    // a reference back to the asset inspection.
									if (p_ServiceRequest != null && p_ServiceRequest.ServiceRequestNumber > 1)
									{
                                        // The link row joins the request number with this record's
                                        // CommonInspectionKey. If NewComponent returns null, no
                                        // link is created and no error is added.
                                        IAssetInspectionServiceRequest oAssetInspectionServiceRequest = (IAssetInspectionServiceRequest)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionServiceRequest", null, base.UserInfo);
                                        if (oAssetInspectionServiceRequest != null)
                                        {
                                            oAssetInspectionServiceRequest.ServiceRequest.ServiceRequestNumber = p_ServiceRequest.ServiceRequestNumber;
                                            oAssetInspectionServiceRequest.AssetInspection.CommonInspectionKey = this.CommonInspectionKey;

                                            lobjResult += oAssetInspectionServiceRequest.Add();
                                        }
									}
								}

								// Commit or rollback depends on the combined result of the reload
								// and the link. It happens only under the same request-number
								// condition that opened the transaction.
								if (lobjResult.IsSuccess && lobjResult.IsNoDataFound == false)
								{
									if (p_ServiceRequest != null && p_ServiceRequest.ServiceRequestNumber > 1)
									{
										lobjResult += (Result)lobjCommitTransaction.Invoke(lobjServInspForAssetType, new object[]{"CreateInspLinkToSR"});
									}
								}
								// Anything short of success rolls back the AssetType the Link.
								else
								{
									if (p_ServiceRequest != null && p_ServiceRequest.ServiceRequestNumber > 1)
									{
										lobjResult += (Result)lobjRollBackTransaction.Invoke(lobjServInspForAssetType, new object[]{"CreateInspLinkToSR"});
									}
								}
							}
							else
							{
								lobjResult += (Result)lobjRollBackTransaction.Invoke(lobjServInspForAssetType, new object[]{"CreateInspLinkToSR"});
							}
						}
				    }
				}
				else
				{
					// No forwarded component (no asset type and no matching cached one): this
					// record is added on its own through the transactional Add override, and no
					// request link is created.
					lobjResult = this.Add();
				}
			}

			return (lobjResult);
		}

        /// <summary>
		/// Copy the Information from the Service Request to the Inspection
        /// </summary>
        public Result CopyFrom(IServiceRequest p_ServiceRequest)
        {
            // A new ServiceRequest component receives the request's values through its own
            // CopyFrom and is then loaded, so the request type and asset come from that load. The
            // request type then decides the asset and asset type, the inspection type, and whether
            // comments are copied. Each value lands on the component from ServInspForAssetType.
            Result lobjResult = Result.Success;

			// Every inspection will have the data from ServiceRequest 
			IServiceRequest lobjServiceRequest = ServerApplication.NewComponent("Welririx.CRM.ServiceRequest", base.UserInfo) as IServiceRequest;
			if (lobjServiceRequest == null)
			{
                // Returns error 30 when the ServiceRequest component cannot be created; nothing on
                // this object has changed at that point.
                return new Result(this, 30, ResultSeverity.Error, "Unable to instantiate component");
			}
				
			lobjServiceRequest.CopyFrom(p_ServiceRequest);
			lobjResult = lobjServiceRequest.Load();
			// A failed or empty load returns that result before anything on this object is
			// changed.
			if (lobjResult.IsSuccess == false || lobjResult.IsNoDataFound == true)
			{
				return (lobjResult);
			}

			// Decide where from the Asset Type, should be taken.
			if (lobjServiceRequest.RequestType.InclAssetInInsp == true)
			{
				// When the request type includes the asset and the request has an asset key above
				// 1, this record takes the asset and its type; otherwise the asset type comes from
				// the request type.
				if (lobjServiceRequest.Asset.AssetKey > 1)
				{
					// Asset and AssetType are set before ServInspForAssetType is read, because the
					// getter chooses the component and seeds it from these fields.
					this.Asset = lobjServiceRequest.Asset;
					this.AssetType = lobjServiceRequest.Asset.AssetType;

					// Check if the ServInspForAssetType is available
					IComponent lobjAssetType = this.ServInspForAssetType;
					if (lobjAssetType == null)
					{
					    // A null forwarded component means no asset type was found, and the result
					    // becomes Fatal with the localized
					    // SRAssocTxNotCreated-AssetTypeMissingFromSR message.
					    lobjResult = new Result(100, ResultSeverity.Fatal, Welririx.Core.ServerApplication.Strings.LoadLocalString("SRAssocTxNotCreated-AssetTypeMissingFromSR", this.GetType()));
					}
					else
					{ 
						// The asset is also set directly on the component, because a cached
						// component with the same moniker is returned without being seeded again.
						lobjResult = this.ServInspForAssetType.SetProperty("Asset", lobjServiceRequest.Asset);
					}

					// An AssetInspType above 1 selects an inspection type. The component's
					// InspectionType sub-component is cleared, given that key and loaded; on
					// success its InspectionType string is copied back to this record.
					if (lobjResult.IsSuccess == true && lobjServiceRequest.RequestType.AssetInspType > 1)
					{
						IComponent oServInspTypeComponent = (IComponent)lobjAssetType.GetProperty("InspectionType");
						if (oServInspTypeComponent != null)
						{
							lobjResult = oServInspTypeComponent.Clear();
							lobjResult += oServInspTypeComponent.SetProperty("InspectionTypeKey", lobjServiceRequest.RequestType.AssetInspType);
							lobjResult += oServInspTypeComponent.LoadByKey();
							if (lobjResult.IsSuccess == true)
							{
								InspectionType = oServInspTypeComponent.GetProperty("InspectionType") as string;
							}
                        }
                    }
                }
                else
				{
					// Decide where from the Asset Type, should be taken.
					if (lobjServiceRequest.RequestType.AssetType.AssetType > 1)
					{
						// Only an asset type above 1 on the request type replaces this record's
						// AssetType; otherwise the current AssetType is kept.
						this.AssetType = lobjServiceRequest.RequestType.AssetType;
					}

					// Check if the ServInspForAssetType is available
					IComponent lobjAssetType = this.ServInspForAssetType;
					if (lobjAssetType == null)
					{
					    lobjResult = new Result(100, ResultSeverity.Fatal, Welririx.Core.ServerApplication.Strings.LoadLocalString("SRAssocTxNotCreated-AssetTypeMissingFromSR", this.GetType()));
					}
					else if (lobjServiceRequest.RequestType.AssetInspType > 1)
					{
						IComponent oServInspTypeComponent = (IComponent)lobjAssetType.GetProperty("InspectionType");
						if (oServInspTypeComponent != null)
						{
							lobjResult = oServInspTypeComponent.Clear();
							lobjResult += oServInspTypeComponent.SetProperty("InspectionTypeKey", lobjServiceRequest.RequestType.AssetInspType);
							lobjResult += oServInspTypeComponent.LoadByKey();
							if (lobjResult.IsSuccess == true)
							{
								InspectionType = oServInspTypeComponent.GetProperty("InspectionType") as string;
							}
						}
					}
				}
			}
			else
			{
				// Decide where from the Asset Type, should be taken.
				if (lobjServiceRequest.RequestType.AssetType.AssetType > 1)
				{
					this.AssetType = lobjServiceRequest.RequestType.AssetType;
				}

				// Check if the ServInspForAssetType is available
				IComponent lobjAssetType = this.ServInspForAssetType;
				if (lobjAssetType == null)
				{
					lobjResult = new Result(100, ResultSeverity.Fatal, Welririx.Core.ServerApplication.Strings.LoadLocalString("SRAssocTxNotCreated-AssetTypeMissingFromSR", this.GetType()));
				}
				else if (lobjServiceRequest.RequestType.AssetInspType > 1)
				{
					// This branch reads ServInspForAssetType again instead of using lobjAssetType;
					// with an unchanged asset type the getter returns the same cached component.
					IComponent oServInspTypeComponent = (IComponent)ServInspForAssetType.GetProperty("InspectionType");
					if (oServInspTypeComponent != null)
					{
						lobjResult = oServInspTypeComponent.Clear();
						lobjResult += oServInspTypeComponent.SetProperty("InspectionTypeKey", lobjServiceRequest.RequestType.AssetInspType);
						lobjResult += oServInspTypeComponent.LoadByKey();
						if (lobjResult.IsSuccess == true)
						{
							InspectionType = oServInspTypeComponent.GetProperty("InspectionType") as string;
						}
					}
				}
			}

			// Comments are copied only when the request type asks for them, all earlier steps
			// succeeded with data, and the request's comment is not empty.
			if (lobjServiceRequest.RequestType.InclCommentsInInsp == true)
			{
				if (lobjResult.IsSuccess == true && lobjResult.IsNoDataFound == false)
				{
					// Check for the size of the Comments, if greater then 0, then set it. 
					if (lobjServiceRequest.Comments.Length > 0)
					{
						// The comments go to the forwarded component, not to this record.
						lobjResult = this.ServInspForAssetType.SetProperty("Comments", lobjServiceRequest.Comments);
					}
				}
			}

			return lobjResult;
        }
        #endregion

        #region Add
        /// <summary>
		/// Add
        /// </summary>
        public override Result Add()
        {
            Result resultReturned = Result.Success;

            // Wraps base.AddInternal in the transaction named A_1048_7288: commit on success,
            // rollback on a failed result, and on an exception rollback plus error 2031 carrying
            // the exception. If BeginTransaction fails, its result is returned and nothing is
            // added.
            resultReturned = BeginTransaction("A_1048_7288");
            if (resultReturned.IsSuccess == true)
            {
                try
                {
                    resultReturned = base.AddInternal();
                    
                    if (resultReturned.IsSuccess == true)
                    {
                        resultReturned = CommitTransaction("A_1048_7288");
                    }
                    else
                    {
                        resultReturned += RollBackTransaction("A_1048_7288");
                    }
                }
                catch (Exception e)
                {
                    resultReturned += RollBackTransaction("A_1048_7288");
                    resultReturned += new Result(2031, ResultSeverity.Error, e);
                }
            }
            return (resultReturned);
        }
        #endregion

        #region Update
        /// <summary>
		/// Update
        /// </summary>
        public override Result Update()
        {
            Result resultReturned = Result.Success;

            // Same transaction pattern as Add, under the name U_1048_7288, around
            // base.UpdateInternal; an exception adds error 2032.
            resultReturned = BeginTransaction("U_1048_7288");
            if (resultReturned.IsSuccess == true)
            {
                try
                {
                    resultReturned = base.UpdateInternal();
                    if (resultReturned.IsSuccess == true)
                    {
                        resultReturned = CommitTransaction("U_1048_7288");
                    }
                    else
                    {
                        resultReturned += RollBackTransaction("U_1048_7288");
                    }
                }
                catch (Exception e)
                {
                    resultReturned += RollBackTransaction("U_1048_7288");
                    resultReturned += new Result(2032, ResultSeverity.Error, e);
                }
            }
            return (resultReturned);
        }
        #endregion

        #region Delete
        /// <summary>
		/// Delete
        /// </summary>
		public override Result Delete()
		{
			Result lobjResult = Result.Success;

			// Deletes the cost rows and then the inspection inside one named transaction. A
			// failure in either step, or an exception, leads to RollBackTransaction, and the
			// exception case adds error 2033.
			lobjResult = BeginTransaction("D_1048_7288");

			if (lobjResult.IsSuccess == true)
			{
				try
				{   
					// Cost rows go first. If any of their deletes fails, DeleteInternal is skipped
					// and the transaction is rolled back, so the inspection is not deleted while
					// its cost rows remain.
					lobjResult = DeleteResourceUsage();

					if (lobjResult.IsSuccess)
					{
						lobjResult += base.DeleteInternal();
					}

					if (lobjResult.IsSuccess == true)
					{  
						lobjResult += CommitTransaction("D_1048_7288");
					}
					else
					{
						lobjResult += RollBackTransaction("D_1048_7288");
					}
				}
				catch (Exception ex)
				{
					lobjResult += RollBackTransaction("D_1048_7288");
					lobjResult += new Result(2033, ResultSeverity.Error, ex);
				}
			}

			return lobjResult;
		}

		/// <summary>
		/// Deletes every row of the seven cost collections in a fixed order, and each property read
		/// loads a fresh collection. Results are accumulated and a failed delete does not stop the
		/// loops, so every row is tried and any failure shows in the returned Result.
		/// </summary>
		private Result DeleteResourceUsage()
		{
			Result lobjResult = Result.Success;

			foreach (IAssetInspectionContractorCost lobjContractorCosts in this.ContractorCosts)
			{
				lobjResult += lobjContractorCosts.Delete();
			}

			foreach(IAssetInspectionExtraItemCost lobjExtraItemCosts in this.ExtraItemCosts)
			{
				lobjResult += lobjExtraItemCosts.Delete();
			}

			foreach(IAssetInspectionLaborCost lobjLaborCosts in this.LaborCosts)
			{
				lobjResult += lobjLaborCosts.Delete();
			}

			foreach(IAssetInspectionFleetEquipmentCost lobjFleetEquipmentCost in this.FleetEquipmentCosts)
			{
				lobjResult += lobjFleetEquipmentCost.Delete();
			}

			foreach(IAssetInspectionPlantEquipmentCost lobjPlantEquipmentCost in this.PlantEquipmentCosts)
			{
				lobjResult += lobjPlantEquipmentCost.Delete();
			}

			foreach(IAssetInspectionToolCost lobjToolCost in this.ToolCosts)
			{
				lobjResult += lobjToolCost.Delete();
			}

			foreach(IAssetInspectionVehicleCost lobjVehicleCost in this.VehicleCosts)
			{
				lobjResult += lobjVehicleCost.Delete();
			}

			return lobjResult;
		}
		#endregion

  		#region IGIS

		//--------------------------------------------------------------------------------
		#region GPSCoordinates

		/// <summary>
		/// GPSCoordinates
        /// </summary>
        public double GPSXCoordinate
        {
            get
            {
                // Returns 0 for every instance; no field of the inspection is read.
                return (0);
            }
        }

        /// <summary>
		/// GPSCoordinates
        /// </summary>
        public double GPSYCoordinate
        {
            get
            {
                // Constant double.MinValue / 2, the same for every instance; GPSZCoordinate below
                // returns the same value.
                return (double.MinValue / 2);
            }
        }

        /// <summary>
		/// GPSCoordinates
        /// </summary>
        public double GPSZCoordinate
        {
            get
            {
                return (double.MinValue / 2);
            }
        }

		#endregion

        //--------------------------------------------------------------------------------
        #region GPSLinearDatum

		/// <summary>
		/// GPSLinearDatum
        /// </summary>
        public double GPSFromDistance
        {
            get
            {
                // Constant double.MaxValue / 2, the only one of these GIS values taken from
                // MaxValue.
                return (double.MaxValue / 2);
            }
        }

        /// <summary>
		/// GPSLinearDatum
        /// </summary>
        public double GPSToDistance
        {
            get
            {
                // Constant double.MinValue / 2, matching GPSOffset below.
                return (double.MinValue / 2);
            }
        }

        /// <summary>
		/// GPSLinearDatum
        /// </summary>
        public double GPSOffset
        {
            get
            {
                // Constant double.MinValue / 2 regardless of the inspection's own data.
                return (double.MinValue / 2);
            }
        }

        #endregion

        //--------------------------------------------------------------------------------
        #region GISToString

        /// <summary>
		/// GISToString
        /// </summary>
        public string GISToString(string FormatID)
        {
            // Only the two label formats produce text. Any other listed id returns an empty string
            // or throws, and unlisted ids return an empty string.
            StringBuilder oFormat = new StringBuilder();

            switch(FormatID)
            {
                case "GISIcon":
                    {
					    // AppendFormat with an empty format appends nothing, so this id returns an
					    // empty string.
					    oFormat.AppendFormat("");
                        break;
                    }
                
                case "GISLabelOneLine":
                case "GISLabelTwoLine":
                    {
                        // Both label formats give the same single-line text: the asset type
                        // description, a space, then the inspection number. Example: description
                        // Culvert and number 42 give "Culvert Inspection: 42".
                        oFormat.AppendFormat("{0} ", this.AssetType.Description.ToString());
                        oFormat.AppendFormat("Inspection: {0}", this.InspectionNumber);
                        break;
                    }
                
                case "SubType":
                case "SubTypeDesc":
                    {
					    oFormat.AppendFormat("");
                        break;
                    }
                
                case "GISSearchStreet":
                case "PostalCodeNoTrail":
                    {
                        // These two format ids are refused with NotSupportedException instead of
                        // returning empty text.
                        throw new NotSupportedException();
                    }
            }
            // Format ids that match no case fall through the switch and return an empty string.
            return (oFormat.ToString());
        }
        #endregion

        //--------------------------------------------------------------------------------
        #region LocatingProperties

		/// <summary>
		/// LocateProperty
		/// </summary>
		public string LocateProperty
		{
			get
			{
                // Asset keys 0 and 1 return null; any other key, including a negative one, returns
                // the property name Asset.
                if (this.Asset.AssetKey != 0 && this.Asset.AssetKey != 1)
                {
                    return ("Asset");
                }
                return (null);
			}
		}

        /// <summary>
		/// LocatingProperties
        /// </summary>
        public string[] LocatingProperties
        {
			get
			{
                // A new one-element array is built on every read, so a caller that changes it does
                // not affect later reads.
                return (new string[] { "Asset" });
			}
        }
        #endregion

        #endregion
        #endregion
    }
}
