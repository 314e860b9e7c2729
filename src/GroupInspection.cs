/*
 * Keeps the cost lines recorded against a group inspection and spreads them onto the member
 * inspections, in seven kinds: contractor or service contract, extra item, labor, tool, vehicle,
 * plant equipment and fleet equipment. SummarizeInspectionCosts flattens the seven GroupInsp*Costs
 * collections into one display table. DisplayCostDistribution previews a split of each group cost
 * across the first iLength rows of a caller's table. DistributeCosts makes that split for real
 * inside a transaction: one per-inspection cost per group cost per row, the group cost deleted,
 * then all seven collections emptied. Delete detaches member inspections before removing the
 * group's costs and its own record.
 */
namespace Welririx.AssetManagement
{
    using System;
    using System.Data;
    using System.Runtime.Serialization;
    using Welririx.Core;

    /// <summary>
    /// Every method below reads the same seven GroupInsp*Costs collections, so anything that
    /// empties them, such as the distribution step, changes what later calls to HasResourceUsage,
    /// SummarizeInspectionCosts or Delete will see on this instance.
    /// </summary>
    [System.Serializable]
    public class GroupInspection : GroupInspectionBase, IGroupInspection
    {
        #region Constructors
        public GroupInspection() { }

        /// <summary>
        /// Deserialization constructor; all field restoration is passed to the base so serialized
        /// state round-trips through GroupInspectionBase.
        /// </summary>
        public GroupInspection(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
        #endregion

        #region IGroupInspection Members

        /// <summary>
        /// Hides the base member with `new` and only forwards to Add, so it gets the same
        /// transaction and result handling as Add.
        /// </summary>
        [System.Obsolete("This method has been deprecated, use the Add method")]
        new public Welririx.Core.Result AddGroupInspection()
        {
            return this.Add();
        }

        /// <summary>
        /// Builds a fresh table named "ds" with one row per group cost, in type order contractor,
        /// extra item, labor, tool, vehicle, plant, fleet. Each row's cost is its usage times its
        /// rate. The result is always Success unless a member access throws, so callers learn about
        /// problems only through exceptions.
        /// </summary>
        public Welririx.Core.Result SummarizeInspectionCosts(out System.Data.DataTable ds)
        {
            Result res = Result.Success;
            ds = new System.Data.DataTable("ds");
            Welririx.Core.Data.DBOperativeCollection dbop = new Welririx.Core.Data.DBOperativeCollection();

            //Create the columns
            ds.Columns.Add("gcSummaryOrdinal", System.Type.GetType("System.String"));
            ds.Columns.Add("gcSummaryCostKey", System.Type.GetType("System.Int32"));
            ds.Columns.Add("gcSummaryChargeFrom", typeof(System.DateTime));
            ds.Columns.Add("gcSummaryChargeEnd", typeof(System.DateTime));
            ds.Columns.Add("gcSummaryUsageType", System.Type.GetType("System.String"));
            ds.Columns.Add("gcSummaryItemType", System.Type.GetType("System.String"));
            ds.Columns.Add("gcSummaryItem", System.Type.GetType("System.String"));
            ds.Columns.Add("gcSummaryDescription", System.Type.GetType("System.String"));
            // These three columns get no type, so DataTable makes them string columns and the
            // usage, units and computed cost assigned below are stored as text.
            ds.Columns.Add("gcSummaryUsage");
            ds.Columns.Add("gcSummaryUnits");
            ds.Columns.Add("gcSummaryCost");
            ds.Columns.Add("gcSummaryDestBudgetNum", System.Type.GetType("System.String"));
            ds.Columns.Add("gcSummarySourceBudgetNum", System.Type.GetType("System.String"));
            ds.Columns.Add("gcSummaryComments", System.Type.GetType("System.String"));

            // For contractor rows the units and description depend on whether the cost is tied to
            // a service contract; plain contractor time is always shown in hours.
            foreach (IGroupInspectionContractorCost cost in this.GroupInspContractorCosts)
            {
                System.Data.DataRow dr = ds.NewRow();

                // The one-letter prefix keeps ordinals distinct across cost kinds whose CostKey
                // values can coincide: CostKey 12 gives "C12" here but "L12" for a labor cost.
                dr["gcSummaryOrdinal"] = "C" + cost.CostKey.ToString();
                dr["gcSummaryCostKey"] = cost.CostKey;
                dr["gcSummaryChargeFrom"] = cost.ChargeDateTime;
                dr["gcSummaryChargeEnd"] = cost.ChargeDateTimeEnd;
                // Only a contract key above 1 counts as a service contract here; a null contract
                // or a key of 1 or below takes the contractor branch.
                if (cost.Contract != null && cost.Contract.ContractKey > 1)
                {
                    dr["gcSummaryUsageType"] = "Service Contract";

                    //Get the Contract Rate UOM
                    string sUOM = string.Empty;
                    // The Result of the lookup is not checked, so a failed or empty rate load
                    // leaves the units cell as the empty string rather than stopping the summary.
                    this.GetContractServiceRateUOM(cost.Contract.ContractKey, cost.ContractLineItem.ContractLineItemKey, cost.ContractorContact.ContractorId, out sUOM);
                    dr["gcSummaryUnits"] = sUOM;
                    dr["gcSummaryDescription"] = cost.ContractLineItem.Description;
                }
                else
                {
                    dr["gcSummaryUsageType"] = "Contractor";
                    dr["gcSummaryUnits"] = "Hours";
                }
                dr["gcSummaryItemType"] = "";
                dr["gcSummaryItem"] = cost.ContractorContact.ContractorId;
                // On the contractor branch the description cell is still DBNull, and `as string`
                // turns that into null, so contractor rows and service-contract rows with a blank
                // line-item description both fall back to the contractor's pretty name.
                if(string.IsNullOrWhiteSpace(dr["gcSummaryDescription"] as string))
                {
                    dr["gcSummaryDescription"] = cost.ContractorContact.GetPrettyName();
                }
                dr["gcSummaryUsage"] = cost.Usage;
                // Usage is cast to decimal before multiplying by the rate, so the product is
                // decimal; usage 2.5 at rate 40 gives 100.0, which the untyped column stores as
                // text.
                dr["gcSummaryCost"] = (decimal)cost.Usage * cost.Rate;
                dr["gcSummaryDestBudgetNum"] = cost.DestinationBudgetKey.Code;
                dr["gcSummarySourceBudgetNum"] = cost.SourceBudgetKey.Code;
                dr["gcSummaryComments"] = cost.Comments;

                ds.Rows.Add(dr);
            }

            // Extra items take their item code, description and usage unit from the ExtraItem;
            // their item type column is left empty like contractor, labor and tool rows.
            foreach (IGroupInspectionExtraItemCost cost in this.GroupInspExtraItemCosts)
            {
                System.Data.DataRow dr = ds.NewRow();

                dr["gcSummaryOrdinal"] = "X" + cost.CostKey.ToString();
                dr["gcSummaryCostKey"] = cost.CostKey;
                dr["gcSummaryChargeFrom"] = cost.ChargeDateTime;
                dr["gcSummaryChargeEnd"] = cost.ChargeDateTimeEnd;
                dr["gcSummaryUsageType"] = "Extra Item";
                dr["gcSummaryItemType"] = "";
                dr["gcSummaryItem"] = cost.ExtraItem.Code;
                dr["gcSummaryDescription"] = cost.ExtraItem.Description;
                dr["gcSummaryUsage"] = cost.QuantityUsed;
                dr["gcSummaryUnits"] = cost.ExtraItem.UsageUnit.Code;
                dr["gcSummaryCost"] = (decimal)cost.QuantityUsed * cost.Rate;
                dr["gcSummaryDestBudgetNum"] = cost.DestinationBudgetKey.Code;
                dr["gcSummarySourceBudgetNum"] = cost.SourceBudgetKey.Code;
                dr["gcSummaryComments"] = cost.Comments;

                ds.Rows.Add(dr);
            }

            // Labor rows are always in hours and are described by pay type; the item column is
            // built from the job classification and employee just below.
            foreach (IGroupInspectionLaborCost cost in this.GroupInspLaborCosts)
            {
                System.Data.DataRow dr = ds.NewRow();

                dr["gcSummaryOrdinal"] = "L" + cost.CostKey.ToString();
                dr["gcSummaryCostKey"] = cost.CostKey;
                dr["gcSummaryChargeFrom"] = cost.ChargeDateTime;
                dr["gcSummaryChargeEnd"] = cost.ChargeDateTimeEnd;
                dr["gcSummaryUsageType"] = "Labor";
                dr["gcSummaryItemType"] = "";
                // Blank means empty after trimming, but the untrimmed values are joined.
                // Classification "A1" with employee "77" gives "A1(77)"; a blank employee gives
                // "A1"; a blank classification gives just the employee id.
                if (!cost.Employee.EmployeeID.Trim().Equals("") && !cost.JobClassification.Code.Trim().Equals(""))
                    dr["gcSummaryItem"] = cost.JobClassification.Code + "(" + cost.Employee.EmployeeID + ")";
                else if (!cost.JobClassification.Code.Trim().Equals(""))
                    dr["gcSummaryItem"] = cost.JobClassification.Code;
                else
                    dr["gcSummaryItem"] = cost.Employee.EmployeeID;
                dr["gcSummaryDescription"] = cost.PayType.Description;
                dr["gcSummaryUsage"] = cost.HoursWorked;
                dr["gcSummaryUnits"] = "Hours";
                dr["gcSummaryCost"] = (decimal)cost.HoursWorked * cost.Rate;
                dr["gcSummaryDestBudgetNum"] = cost.DestinationBudgetKey.Code;
                dr["gcSummarySourceBudgetNum"] = cost.SourceBudgetKey.Code;
                dr["gcSummaryComments"] = cost.Comments;

                ds.Rows.Add(dr);
            }

            // Tool rows use the tool's own code, description and usage unit, with quantity used as
            // the usage.
            foreach (IGroupInspectionToolCost cost in this.GroupInspToolCosts)
            {
                System.Data.DataRow dr = ds.NewRow();

                dr["gcSummaryOrdinal"] = "T" + cost.CostKey.ToString();
                dr["gcSummaryCostKey"] = cost.CostKey;
                dr["gcSummaryChargeFrom"] = cost.ChargeDateTime;
                dr["gcSummaryChargeEnd"] = cost.ChargeDateTimeEnd;
                dr["gcSummaryUsageType"] = "Tool";
                dr["gcSummaryItemType"] = "";
                dr["gcSummaryItem"] = cost.Tool.Code;
                dr["gcSummaryDescription"] = cost.Tool.Description;
                dr["gcSummaryUsage"] = cost.QuantityUsed;
                dr["gcSummaryUnits"] = cost.Tool.UsageUnit.Code;
                dr["gcSummaryCost"] = (decimal)cost.QuantityUsed * cost.Rate;
                dr["gcSummaryDestBudgetNum"] = cost.DestinationBudgetKey.Code;
                dr["gcSummarySourceBudgetNum"] = cost.SourceBudgetKey.Code;
                dr["gcSummaryComments"] = cost.Comments;

                ds.Rows.Add(dr);
            }

            // Vehicle and both equipment kinds are the only rows with an item type: the type code
            // goes there and the description joins type description and unit description with a
            // space.
            foreach (IGroupInspectionVehicleCost cost in this.GroupInspVehicleCosts)
            {
                System.Data.DataRow dr = ds.NewRow();

                dr["gcSummaryOrdinal"] = "V" + cost.CostKey.ToString();
                dr["gcSummaryCostKey"] = cost.CostKey;
                dr["gcSummaryChargeFrom"] = cost.ChargeDateTime;
                dr["gcSummaryChargeEnd"] = cost.ChargeDateTimeEnd;
                dr["gcSummaryUsageType"] = "Vehicle";
                dr["gcSummaryItemType"] = cost.VehicleType.Code;
                dr["gcSummaryItem"] = cost.Vehicle.ID;
                dr["gcSummaryDescription"] = cost.VehicleType.Description + " " + cost.Vehicle.UnitDesc;
                dr["gcSummaryUsage"] = cost.QuantityUsed;
                dr["gcSummaryUnits"] = cost.VehicleType.UnitOfWork.Code;
                dr["gcSummaryCost"] = (decimal)cost.QuantityUsed * cost.Rate;
                dr["gcSummaryDestBudgetNum"] = cost.DestinationBudgetKey.Code;
                dr["gcSummarySourceBudgetNum"] = cost.SourceBudgetKey.Code;
                dr["gcSummaryComments"] = cost.Comments;

                ds.Rows.Add(dr);
            }

            // Same shape as vehicles, but the type and unit come from EquipmentType and
            // EquipmentUnit; the cost is set before the units here, which makes no difference to
            // the row.
            foreach (IGroupInspectionPlantEquipmentCost cost in this.GroupInspPlantEquipmentCosts)
            {
                System.Data.DataRow dr = ds.NewRow();

                dr["gcSummaryOrdinal"] = "P" + cost.CostKey.ToString();
                dr["gcSummaryCostKey"] = cost.CostKey;
                dr["gcSummaryChargeFrom"] = cost.ChargeDateTime;
                dr["gcSummaryChargeEnd"] = cost.ChargeDateTimeEnd;
                dr["gcSummaryUsageType"] = "Plant Equipment";
                dr["gcSummaryItemType"] = cost.EquipmentType.Code;
                dr["gcSummaryItem"] = cost.EquipmentUnit.ID;
                dr["gcSummaryDescription"] = cost.EquipmentType.Description + " " + cost.EquipmentUnit.UnitDesc;
                dr["gcSummaryUsage"] = cost.QuantityUsed;
                dr["gcSummaryCost"] = (decimal)cost.QuantityUsed * cost.Rate;
                dr["gcSummaryUnits"] = cost.EquipmentType.UnitOfWork.Code;
                dr["gcSummaryDestBudgetNum"] = cost.DestinationBudgetKey.Code;
                dr["gcSummarySourceBudgetNum"] = cost.SourceBudgetKey.Code;
                dr["gcSummaryComments"] = cost.Comments;

                ds.Rows.Add(dr);
            }

            // Fleet equipment rows are built exactly like plant equipment rows, differing only in
            // the "F" prefix and the usage type label.
            foreach (IGroupInspectionFleetEquipmentCost cost in this.GroupInspFleetEquipmentCosts)
            {
                System.Data.DataRow dr = ds.NewRow();

                dr["gcSummaryOrdinal"] = "F" + cost.CostKey.ToString();
                dr["gcSummaryCostKey"] = cost.CostKey;
                dr["gcSummaryChargeFrom"] = cost.ChargeDateTime;
                dr["gcSummaryChargeEnd"] = cost.ChargeDateTimeEnd;
                dr["gcSummaryUsageType"] = "Fleet Equipment";
                dr["gcSummaryItemType"] = cost.EquipmentType.Code;
                dr["gcSummaryItem"] = cost.EquipmentUnit.ID;
                dr["gcSummaryDescription"] = cost.EquipmentType.Description + " " + cost.EquipmentUnit.UnitDesc;
                dr["gcSummaryUsage"] = cost.QuantityUsed;
                dr["gcSummaryUnits"] = cost.EquipmentType.UnitOfWork.Code;
                dr["gcSummaryCost"] = (decimal)cost.QuantityUsed * cost.Rate;
                dr["gcSummaryDestBudgetNum"] = cost.DestinationBudgetKey.Code;
                dr["gcSummarySourceBudgetNum"] = cost.SourceBudgetKey.Code;
                dr["gcSummaryComments"] = cost.Comments;

                ds.Rows.Add(dr);
            }



            // res is never reassigned after its initialisation, so this returns Success.
            return res;
        }

        /// <summary>
        /// Finds the unit of measure for a contract line and contractor by loading the matching
        /// service contract rates. sUOM starts empty and stays empty when the load fails or finds
        /// nothing; the load's Result is returned as is.
        /// </summary>
        private Result GetContractServiceRateUOM(int intServCntrKey, int intServCntrLineItemKey, string sCntrId, out string sUOM)
        {
            Result res = Result.Success;
            sUOM = string.Empty;

            //Get Contract Rates
            Welririx.Contract.IServiceContractRateCollection srvCntrRates = Welririx.Core.ServerApplication.NewComponent<Welririx.Contract.IServiceContractRateCollection>();
            srvCntrRates.Contract = intServCntrKey;
            srvCntrRates.ContractLineItem = intServCntrLineItemKey;

            //Get Contractor Key from Contractor Id
            Welririx.Resources.IContactIdentity intrnlCntct = Welririx.Core.ServerApplication.NewComponent<Welririx.Resources.IContactIdentity>();
            // The rate collection filters by the contractor's identity key, so the contractor id
            // is first resolved to a contact and its key is used; the result of LoadByContractorId
            // is not checked.
            intrnlCntct.ContractorId = sCntrId;
            intrnlCntct.LoadByContractorId();
            srvCntrRates.ContractorContact = intrnlCntct.IdentityKey;

            res = srvCntrRates.Load();
            // A successful load that found no rows is skipped the same way as a failure, leaving
            // sUOM empty.
            if (res.IsSuccess && !res.IsNoDataFound)
            {
                foreach (Welririx.Contract.IServiceContractRate rate in srvCntrRates)
                {
                    // Each rate overwrites sUOM, so with several matching rates the last one
                    // enumerated wins.
                    sUOM = rate.UnitOfMeasure.Code;
                }
            }
            return res;
        }

        /// <summary>
        /// Previews a distribution without saving anything: for every group cost it adds that
        /// cost's share into gcSummaryCost of each of the first iLength rows. Shares add up across
        /// all costs, so each row ends with the total of its shares on top of whatever
        /// gcSummaryCost held before. gcSummaryCost must already hold a float, since each step
        /// unboxes it as float. With None nothing is added.
        /// </summary>
        public Result DisplayCostDistribution(ref DataTable dtGI_Info, DistributionType distribType, int iLength)
        {
            Result res = Result.Success;

            // Sum of gcMeasure over the rows, used by the Item mode; it is filled only when that
            // mode is chosen.
            double dMeasureTotal = 0;

            // Sum used by the Frequency mode; it is built exactly like the Item total, so the two
            // modes divide by the same figure and differ only in which variable they read.
            double dMeasureTotalRemaining5 = 0;

            // Running total of the rounded shares already handed out for the current cost, so the
            // last row can take whatever is left.
            double dTotalDIstribCost;

            // gcMeasure must hold boxed doubles, because the value is unboxed straight to double;
            // iLength must not exceed the row count or Rows[i] throws.
            if (distribType.Equals(DistributionType.Item))
            {
                for (int i = 0; i < iLength; i++)
                {
                    if (dtGI_Info.Rows[i]["gcMeasure"] != null)
                        dMeasureTotal += (double)dtGI_Info.Rows[i]["gcMeasure"];
                }
            }

            // Built identically to the Item total, only into a separate variable.
            if (distribType.Equals(DistributionType.Frequency))
            {
                for (int i = 0; i < iLength; i++)
                {
                    if (dtGI_Info.Rows[i]["gcMeasure"] != null)
                        dMeasureTotalRemaining5 += (double)dtGI_Info.Rows[i]["gcMeasure"];
                }
            }

            //Service Contract
            foreach (IGroupInspectionContractorCost sercntcost in this.GroupInspContractorCosts)
            {
                // Reset for every cost so each cost's remainder is worked out on its own.
                dTotalDIstribCost = 0;
                for (int ind = 0; ind < iLength; ind++)
                {
                    // Each row is opened for edit and then AcceptChanges is called, which ends the
                    // edit and marks the row unchanged, so after the preview the table shows no
                    // pending changes.
                    dtGI_Info.Rows[ind].BeginEdit();

                    switch (distribType)
                    {
                        case DistributionType.Item:
                            // The last row gets the cost minus what earlier rows received. Total
                            // 100.00 over three equal measures gives 33.33, 33.33 and then 100.00
                            // - 66.66 = 33.34, so the shares add back to the total exactly.
                            if (ind == iLength - 1)
                            {
                                dtGI_Info.Rows[ind]["gcSummaryCost"] = (float)dtGI_Info.Rows[ind]["gcSummaryCost"] + ((float)sercntcost.TotalCost - Math.Round(dTotalDIstribCost, 2));
                            }
                            else
                            {
                                // A non-last row gets the cost times its measure over the sum,
                                // rounded to cents. The same expression is then added to the
                                // running total so the last row's remainder matches what was
                                // handed out. A zero sum makes the ratio infinite or NaN rather
                                // than throwing.
                                dtGI_Info.Rows[ind]["gcSummaryCost"] = (float)dtGI_Info.Rows[ind]["gcSummaryCost"] + Math.Round(((float)sercntcost.TotalCost) * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotal), 2);
                                dTotalDIstribCost += Math.Round(((float)sercntcost.TotalCost) * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotal), 2);
                            }
                            break;
                        case DistributionType.Frequency:
                            if (ind == iLength - 1)
                            {
                                dtGI_Info.Rows[ind]["gcSummaryCost"] = (float)dtGI_Info.Rows[ind]["gcSummaryCost"] + Math.Round((float)sercntcost.TotalCost - Math.Round(dTotalDIstribCost, 2), 2);
                            }
                            else
                            {
                                dtGI_Info.Rows[ind]["gcSummaryCost"] = (float)dtGI_Info.Rows[ind]["gcSummaryCost"] + Math.Round(((float)sercntcost.TotalCost) * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5), 2);
                                dTotalDIstribCost += Math.Round(((float)sercntcost.TotalCost) * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5), 2);
                            }
                            break;
                    }
                    // Ends this row's edit for the current cost before the next row is opened.
                    dtGI_Info.Rows[ind].AcceptChanges();
                }
            }
            //Extra Item
            foreach (IGroupInspectionExtraItemCost extracost in this.GroupInspExtraItemCosts)
            {
                // Extra item costs are spread with the same remainder rule as service contract
                // costs, adding onto the same gcSummaryCost cells.
                dTotalDIstribCost = 0;
                for (int ind = 0; ind < iLength; ind++)
                {
                    dtGI_Info.Rows[ind].BeginEdit();

                    switch (distribType)
                    {
                        case DistributionType.Item:
                            if (ind == iLength - 1)
                            {
                                dtGI_Info.Rows[ind]["gcSummaryCost"] = (float)dtGI_Info.Rows[ind]["gcSummaryCost"] + ((float)extracost.TotalCost - Math.Round(dTotalDIstribCost, 2));
                            }
                            else
                            {
                                dtGI_Info.Rows[ind]["gcSummaryCost"] = (float)dtGI_Info.Rows[ind]["gcSummaryCost"] + Math.Round(((float)extracost.TotalCost) * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotal), 2);
                                dTotalDIstribCost += Math.Round(((float)extracost.TotalCost) * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotal), 2);
                            }
                            break;
                        case DistributionType.Frequency:
                            if (ind == iLength - 1)
                            {
                                dtGI_Info.Rows[ind]["gcSummaryCost"] = (float)dtGI_Info.Rows[ind]["gcSummaryCost"] + ((float)extracost.TotalCost - Math.Round(dTotalDIstribCost, 2));
                            }
                            else
                            {
                                dtGI_Info.Rows[ind]["gcSummaryCost"] = (float)dtGI_Info.Rows[ind]["gcSummaryCost"] + Math.Round(((float)extracost.TotalCost) * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5), 2);
                                dTotalDIstribCost += Math.Round(((float)extracost.TotalCost) * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5), 2);
                            }
                            break;
                    }
                    dtGI_Info.Rows[ind].AcceptChanges();
                }
            }

            //Labor
            foreach (IGroupInspectionLaborCost labrcost in this.GroupInspLaborCosts)
            {
                // Labor costs use the same share and remainder rule; only the cost's TotalCost is
                // spread, not its hours.
                dTotalDIstribCost = 0;
                for (int ind = 0; ind < iLength; ind++)
                {
                    dtGI_Info.Rows[ind].BeginEdit();

                    switch (distribType)
                    {
                        case DistributionType.Item:
                            if (ind == iLength - 1)
                            {
                                dtGI_Info.Rows[ind]["gcSummaryCost"] = (float)dtGI_Info.Rows[ind]["gcSummaryCost"] + ((float)labrcost.TotalCost - Math.Round(dTotalDIstribCost, 2));
                            }
                            else
                            {
                                dtGI_Info.Rows[ind]["gcSummaryCost"] = (float)dtGI_Info.Rows[ind]["gcSummaryCost"] + Math.Round(((float)labrcost.TotalCost) * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotal), 2);
                                dTotalDIstribCost += Math.Round(((float)labrcost.TotalCost) * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotal), 2);
                            }
                            break;
                        case DistributionType.Frequency:
                            if (ind == iLength - 1)
                            {
                                dtGI_Info.Rows[ind]["gcSummaryCost"] = (float)dtGI_Info.Rows[ind]["gcSummaryCost"] + ((float)labrcost.TotalCost - Math.Round(dTotalDIstribCost, 2));
                            }
                            else
                            {
                                dtGI_Info.Rows[ind]["gcSummaryCost"] = (float)dtGI_Info.Rows[ind]["gcSummaryCost"] + Math.Round(((float)labrcost.TotalCost) * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5), 2);
                                dTotalDIstribCost += Math.Round(((float)labrcost.TotalCost) * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5), 2);
                            }
                            break;
                    }
                    dtGI_Info.Rows[ind].AcceptChanges();

                }
            }

            //Tool
            foreach (IGroupInspectionToolCost toolcost in this.GroupInspToolCosts)
            {
                // Tool costs are spread with the same rule, adding onto the cells the earlier
                // kinds already raised.
                dTotalDIstribCost = 0;
                for (int ind = 0; ind < iLength; ind++)
                {
                    dtGI_Info.Rows[ind].BeginEdit();

                    switch (distribType)
                    {
                        case DistributionType.Item:
                            if (ind == iLength - 1)
                            {
                                dtGI_Info.Rows[ind]["gcSummaryCost"] = (float)dtGI_Info.Rows[ind]["gcSummaryCost"] + ((float)toolcost.TotalCost - Math.Round(dTotalDIstribCost, 2));
                            }
                            else
                            {
                                dtGI_Info.Rows[ind]["gcSummaryCost"] = (float)dtGI_Info.Rows[ind]["gcSummaryCost"] + Math.Round(((float)toolcost.TotalCost) * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotal), 2);
                                dTotalDIstribCost += Math.Round(((float)toolcost.TotalCost) * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotal), 2);
                            }
                            break;
                        case DistributionType.Frequency:
                            if (ind == iLength - 1)
                            {
                                dtGI_Info.Rows[ind]["gcSummaryCost"] = (float)dtGI_Info.Rows[ind]["gcSummaryCost"] + ((float)toolcost.TotalCost - Math.Round(dTotalDIstribCost, 2));
                            }
                            else
                            {
                                dtGI_Info.Rows[ind]["gcSummaryCost"] = (float)dtGI_Info.Rows[ind]["gcSummaryCost"] + Math.Round(((float)toolcost.TotalCost) * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5), 2);
                                dTotalDIstribCost += Math.Round(((float)toolcost.TotalCost) * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5), 2);
                            }
                            break;
                    }
                    dtGI_Info.Rows[ind].AcceptChanges();
                }
            }

            //Vehicle
            foreach (IGroupInspectionVehicleCost vehiclecost in this.GroupInspVehicleCosts)
            {
                // Vehicle costs follow the same share and remainder rule.
                dTotalDIstribCost = 0;
                for (int ind = 0; ind < iLength; ind++)
                {
                    dtGI_Info.Rows[ind].BeginEdit();

                    switch (distribType)
                    {
                        case DistributionType.Item:
                            if (ind == iLength - 1)
                            {
                                dtGI_Info.Rows[ind]["gcSummaryCost"] = (float)dtGI_Info.Rows[ind]["gcSummaryCost"] + ((float)vehiclecost.TotalCost - Math.Round(dTotalDIstribCost, 2));
                            }
                            else
                            {
                                dtGI_Info.Rows[ind]["gcSummaryCost"] = (float)dtGI_Info.Rows[ind]["gcSummaryCost"] + Math.Round(((float)vehiclecost.TotalCost) * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotal), 2);
                                dTotalDIstribCost += Math.Round(((float)vehiclecost.TotalCost) * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotal), 2);
                            }
                            break;
                        case DistributionType.Frequency:
                            if (ind == iLength - 1)
                            {
                                dtGI_Info.Rows[ind]["gcSummaryCost"] = (float)dtGI_Info.Rows[ind]["gcSummaryCost"] + ((float)vehiclecost.TotalCost - Math.Round(dTotalDIstribCost, 2));
                            }
                            else
                            {
                                dtGI_Info.Rows[ind]["gcSummaryCost"] = (float)dtGI_Info.Rows[ind]["gcSummaryCost"] + Math.Round(((float)vehiclecost.TotalCost) * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5), 2);
                                dTotalDIstribCost += Math.Round(((float)vehiclecost.TotalCost) * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5), 2);
                            }
                            break;
                    }
                    dtGI_Info.Rows[ind].AcceptChanges();
                }
            }

            //Plant Equipment
            foreach (IGroupInspectionPlantEquipmentCost plancost in this.GroupInspPlantEquipmentCosts)
            {
                // Plant equipment costs follow the same rule.
                dTotalDIstribCost = 0;
                for (int ind = 0; ind < iLength; ind++)
                {
                    dtGI_Info.Rows[ind].BeginEdit();

                    switch (distribType)
                    {
                        case DistributionType.Item:
                            if (ind == iLength - 1)
                            {
                                dtGI_Info.Rows[ind]["gcSummaryCost"] = (float)dtGI_Info.Rows[ind]["gcSummaryCost"] + ((float)plancost.TotalCost - Math.Round(dTotalDIstribCost, 2));
                            }
                            else
                            {
                                dtGI_Info.Rows[ind]["gcSummaryCost"] = (float)dtGI_Info.Rows[ind]["gcSummaryCost"] + Math.Round(((float)plancost.TotalCost) * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotal), 2);
                                dTotalDIstribCost += Math.Round(((float)plancost.TotalCost) * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotal), 2);
                            }
                            break;
                        case DistributionType.Frequency:
                            if (ind == iLength - 1)
                            {
                                dtGI_Info.Rows[ind]["gcSummaryCost"] = (float)dtGI_Info.Rows[ind]["gcSummaryCost"] + ((float)plancost.TotalCost - Math.Round(dTotalDIstribCost, 2));
                            }
                            else
                            {
                                dtGI_Info.Rows[ind]["gcSummaryCost"] = (float)dtGI_Info.Rows[ind]["gcSummaryCost"] + Math.Round(((float)plancost.TotalCost) * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5), 2);
                                dTotalDIstribCost += Math.Round(((float)plancost.TotalCost) * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5), 2);
                            }
                            break;
                    }
                    dtGI_Info.Rows[ind].AcceptChanges();
                }

            }

            //Fleet Equipment
            foreach (IGroupInspectionFleetEquipmentCost fleetcost in this.GroupInspFleetEquipmentCosts)
            {
                // Fleet equipment costs are the last to be added, so after this loop each row
                // holds the sum of its shares of every group cost.
                dTotalDIstribCost = 0;
                for (int ind = 0; ind < iLength; ind++)
                {
                    dtGI_Info.Rows[ind].BeginEdit();

                    switch (distribType)
                    {
                        case DistributionType.Item:
                            if (ind == iLength - 1)
                            {
                                dtGI_Info.Rows[ind]["gcSummaryCost"] = (float)dtGI_Info.Rows[ind]["gcSummaryCost"] + ((float)fleetcost.TotalCost - Math.Round(dTotalDIstribCost, 2));
                            }
                            else
                            {
                                dtGI_Info.Rows[ind]["gcSummaryCost"] = (float)dtGI_Info.Rows[ind]["gcSummaryCost"] + Math.Round(((float)fleetcost.TotalCost) * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotal), 2);
                                dTotalDIstribCost += Math.Round(((float)fleetcost.TotalCost) * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotal), 2);
                            }
                            break;
                        case DistributionType.Frequency:
                            if (ind == iLength - 1)
                            {
                                dtGI_Info.Rows[ind]["gcSummaryCost"] = (float)dtGI_Info.Rows[ind]["gcSummaryCost"] + ((float)fleetcost.TotalCost - Math.Round(dTotalDIstribCost, 2));
                            }
                            else
                            {
                                dtGI_Info.Rows[ind]["gcSummaryCost"] = (float)dtGI_Info.Rows[ind]["gcSummaryCost"] + Math.Round(((float)fleetcost.TotalCost) * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5), 2);
                                dTotalDIstribCost += Math.Round(((float)fleetcost.TotalCost) * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5), 2);
                            }
                            break;
                    }
                    dtGI_Info.Rows[ind].AcceptChanges();
                }
            }
            return res;
        }

        /// <summary>
        /// Public entry for a real distribution: it opens a transaction, creates the per-inspection
        /// costs and deletes the group costs, then commits on success or rolls back on failure.
        /// Everything in DistributeCostsToSuppliedInspections therefore succeeds or is undone
        /// together.
        /// </summary>
        public Result DistributeCosts(DataTable dtGI_Info, DistributionType distribType, int iLength)
        {
            Result res = Result.Success;

            string strTransaction = "DistributeCosts";
            // The same transaction name must be passed to commit and rollback below, so it is kept
            // in one variable.
            res = this.BeginTransaction(strTransaction);

            if (res.IsSuccess)
            {
                try
                {
                    // res is an out parameter here, so the BeginTransaction result is replaced by
                    // the distribution's own result.
                    this.DistributeCostsToSuppliedInspections(dtGI_Info, distribType, iLength, out res);

                    // Commit's result is combined with the distribution's result, so a commit
                    // failure still shows up in the returned Result.
                    if (res.IsSuccess)
                        res += this.CommitTransaction(strTransaction);
                    else
                        res += this.RollBackTransaction(strTransaction);
                }
                catch (Exception ex)
                {
                    // The rollback's result is overwritten on the next line, so the caller sees
                    // only the exception message under this error code.
                    res += this.RollBackTransaction(strTransaction);
                    res = new Welririx.Core.Result(6008L, ResultSeverity.Error, ex.Message);
                }
            }

            return res;
        }

        /// <summary>
        /// For each group cost and each of the first iLength rows, creates one per-inspection cost
        /// tied to that row's gcInspKey and gcAssetKey, copying the group cost's identifying fields
        /// and splitting its quantity and total. Then, on the last row, it deletes the group cost.
        /// The kinds run in order contractor, extra item, labor, tool, vehicle, plant, fleet; the
        /// first failure stops its kind, and each later kind runs only if res is still successful.
        /// </summary>
        private void DistributeCostsToSuppliedInspections(DataTable dtGI_Info, DistributionType distribType, int iLength, out Result res)
        {
            res = Result.Success;
            // Sum of gcMeasure for the Item mode. gcMeasure must be a boxed double here, since
            // there is no null check before the unboxing.
            double dMeasureMax = 0;

            double dMeasureTotalRemaining5 = 0;

            decimal dTotalDIstribCost = 0;

            if (distribType.Equals(DistributionType.Item))
            {
                for (int i = 0; i < iLength; i++)
                {
                    // With iLength of 0 this sum stays 0 and none of the inner loops run, so no
                    // per-inspection cost is made and no group cost is deleted.
                    dMeasureMax += (double)dtGI_Info.Rows[i]["gcMeasure"];
                }
            }

            if (distribType.Equals(DistributionType.Frequency))
            {
                for (int i = 0; i < iLength; i++)
                {
                    dMeasureTotalRemaining5 += (double)dtGI_Info.Rows[i]["gcMeasure"];
                }
            }

            //Service Contract
            foreach (IGroupInspectionContractorCost grpcostservcntr in this.GroupInspContractorCosts)
            {
                // Reset per group cost so the last row's remainder covers only this cost.
                dTotalDIstribCost = 0;
                for (int ind = 0; ind < iLength; ind++)
                {
                    // gcInspKey and gcAssetKey must be boxed ints; the direct casts throw on any
                    // other type.
                    int iInspKey = (int)dtGI_Info.Rows[ind]["gcInspKey"];
                    IAssetInspectionContractorCost servicecost = Welririx.Core.ServerApplication.NewComponent<IAssetInspectionContractorCost>();

                    servicecost.ContractorContact.IdentityKey = grpcostservcntr.ContractorContact.IdentityKey;
                    servicecost.ContractLineItem.ContractLineItemKey = grpcostservcntr.ContractLineItem.ContractLineItemKey;
                    servicecost.Contract.ContractKey = grpcostservcntr.Contract.ContractKey;
                    servicecost.ContractRate.RateKey = grpcostservcntr.ContractRate.RateKey;
                    servicecost.Comments = grpcostservcntr.Comments;
                    servicecost.ChargeDateTime = grpcostservcntr.ChargeDateTime;
                    servicecost.ChargeDateTimeEnd = grpcostservcntr.ChargeDateTimeEnd;
                    servicecost.Rate = grpcostservcntr.Rate;
                    servicecost.DestinationBudgetKey.BudgetNumberKey = grpcostservcntr.DestinationBudgetKey.BudgetNumberKey;
                    servicecost.SourceBudgetKey.BudgetNumberKey = grpcostservcntr.SourceBudgetKey.BudgetNumberKey;
                    servicecost.UnitOfMeasure.Code = grpcostservcntr.UnitOfMeasure.Code;
                    // These fields attach the new cost to the member inspection and asset of this
                    // row and mark it as coming from the group, with the group's asset type and
                    // inspection type.
                    servicecost.InspectionKey = iInspKey;
                    servicecost.Asset.AssetKey = (int)dtGI_Info.Rows[ind]["gcAssetKey"];
                    servicecost.AssetType = this.AssetType;
                    servicecost.Source = AssetInspectionSource.Group;
                    servicecost.InspectionType = this.InspectionType;

                    switch (distribType)
                    {
                        // None splits the quantity evenly and does not assign TotalCost at all.
                        case DistributionType.None:
                            if (iLength - 1 == ind)
                            {
                                // Earlier rows get the quantity divided by the count, truncated to
                                // four decimals, and the last row takes the rest. Usage 10 over 3
                                // rows gives 3.3333, 3.3333 and 10 - 6.6666 = 3.3334.
                                servicecost.Usage = grpcostservcntr.Usage - Math.Truncate((grpcostservcntr.Usage / iLength) * 10000) / 10000 * (iLength - 1);
                                // The group cost is deleted only while the last row is handled,
                                // before that row's cost is added; if the delete fails, the Add
                                // below is skipped.
                                res = grpcostservcntr.Delete();
                            }
                            else
                            {
                                servicecost.Usage = Math.Truncate((grpcostservcntr.Usage / iLength) * 10000) / 10000;
                            }
                            break;
                        case DistributionType.Item:
                            // Item mode splits the quantity by measure share without rounding:
                            // usage 9 with measures 1 and 2 gives 3 and 6.
                            servicecost.Usage = grpcostservcntr.Usage * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureMax);
                            if (iLength - 1 == ind)
                            {
                                // As in the preview, the last row takes the total minus the
                                // rounded shares already given, so the per-inspection totals add
                                // up to the group total to the cent.
                                servicecost.TotalCost = grpcostservcntr.TotalCost - Math.Round(dTotalDIstribCost, 2);
                                res = grpcostservcntr.Delete();
                            }
                            else
                            {
                                // The share is computed in floating point and rounded to cents as
                                // decimal. A zero measure sum gives an infinite or NaN ratio, and
                                // the cast to decimal then throws; DistributeCosts catches that
                                // and rolls back.
                                servicecost.TotalCost = Math.Round((decimal)((float)grpcostservcntr.TotalCost * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureMax)), 2);
                                dTotalDIstribCost += Math.Round((decimal)((float)grpcostservcntr.TotalCost * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureMax)), 2);
                            }
                            break;
                        case DistributionType.Frequency:
                            servicecost.Usage = grpcostservcntr.Usage * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5);
                            if (iLength - 1 == ind)
                            {
                                servicecost.TotalCost = grpcostservcntr.TotalCost - Math.Round(dTotalDIstribCost, 2);
                                res = grpcostservcntr.Delete();
                            }
                            else
                            {
                                servicecost.TotalCost = Math.Round((decimal)((float)grpcostservcntr.TotalCost * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5)), 2);
                                dTotalDIstribCost += Math.Round((decimal)((float)grpcostservcntr.TotalCost * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5)), 2);
                            }
                            break;
                    }

                    // A failed group-cost delete leaves res failed, so no cost is added for this
                    // row.
                    if (res.IsSuccess)
                        res = servicecost.Add();

                    // Leaves the row loop at the first failure; the check after the loop then
                    // leaves the cost loop too.
                    if (res.HasFailed)
                        break;
                }

                if (res.HasFailed)
                    break;
            }

            // Create Extra Item AssetInspectionCosts items
            if (res.IsSuccess)
            {
                // This kind and every later one run only when all earlier kinds succeeded, so one
                // failure skips the rest and the caller rolls back.
                foreach (IGroupInspectionExtraItemCost grpcostxtraitem in this.GroupInspExtraItemCosts)
                {
                    dTotalDIstribCost = 0;
                    for (int ind = 0; ind < iLength; ind++)
                    {
                        IAssetInspectionExtraItemCost xtrcost = Welririx.Core.ServerApplication.NewComponent<IAssetInspectionExtraItemCost>();
                        xtrcost.ExtraItem.Code = grpcostxtraitem.ExtraItem.Code;
                        xtrcost.Comments = grpcostxtraitem.Comments;
                        xtrcost.ChargeDateTime = grpcostxtraitem.ChargeDateTime;
                        xtrcost.ChargeDateTimeEnd = grpcostxtraitem.ChargeDateTimeEnd;
                        xtrcost.Rate = grpcostxtraitem.Rate;
                        xtrcost.DestinationBudgetKey.BudgetNumberKey = grpcostxtraitem.DestinationBudgetKey.BudgetNumberKey;
                        xtrcost.SourceBudgetKey.BudgetNumberKey = grpcostxtraitem.SourceBudgetKey.BudgetNumberKey;
                        xtrcost.InspectionKey = (int)dtGI_Info.Rows[ind]["gcInspKey"];
                        xtrcost.Asset.AssetKey = (int)dtGI_Info.Rows[ind]["gcAssetKey"];
                        xtrcost.AssetType = this.AssetType;
                        xtrcost.Source = AssetInspectionSource.Group;
                        xtrcost.InspectionType = this.InspectionType;

                        switch (distribType)
                        {
                            case DistributionType.None:
                                if (iLength - 1 == ind)
                                {
                                    xtrcost.QuantityUsed = grpcostxtraitem.QuantityUsed - Math.Truncate((grpcostxtraitem.QuantityUsed / iLength) * 10000) / 10000 * (iLength - 1);
                                    res = grpcostxtraitem.Delete();
                                }
                                else
                                    xtrcost.QuantityUsed = Math.Truncate((grpcostxtraitem.QuantityUsed / iLength) * 10000) / 10000;
                                break;
                            case DistributionType.Item:
                                xtrcost.QuantityUsed = grpcostxtraitem.QuantityUsed * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureMax);
                                if (iLength - 1 == ind)
                                {
                                    xtrcost.TotalCost = grpcostxtraitem.TotalCost - Math.Round(dTotalDIstribCost, 2);
                                    res = grpcostxtraitem.Delete();
                                }
                                else
                                {
                                    xtrcost.TotalCost = Math.Round((decimal)((float)grpcostxtraitem.TotalCost * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureMax)), 2);
                                    dTotalDIstribCost += Math.Round((decimal)((float)grpcostxtraitem.TotalCost * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureMax)), 2);
                                }
                                break;
                            case DistributionType.Frequency:
                                xtrcost.QuantityUsed = grpcostxtraitem.QuantityUsed * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5);
                                if (iLength - 1 == ind)
                                {
                                    xtrcost.TotalCost = grpcostxtraitem.TotalCost - Math.Round(dTotalDIstribCost, 2);
                                    res = grpcostxtraitem.Delete();
                                }
                                else
                                {
                                    xtrcost.TotalCost = Math.Round((decimal)((float)grpcostxtraitem.TotalCost * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5)), 2);
                                    dTotalDIstribCost += Math.Round((decimal)((float)grpcostxtraitem.TotalCost * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5)), 2);
                                }
                                break;
                        }

                        if (res.IsSuccess)
                            res = xtrcost.Add();

                        if (res.HasFailed)
                            break;
                    }

                    if (res.HasFailed)
                        break;
                }

            }

            // Create Labor AssetInspectionCosts items
            if (res.IsSuccess)
            {
                // Labor copies the whole rate make-up (pay type, rate, benefit multiplier and
                // rate, hourly adjustment, rate additive and multiplier), so each member entry
                // prices its hours the same way as the group entry.
                foreach (IGroupInspectionLaborCost grpcostlabor in this.GroupInspLaborCosts)
                {
                    dTotalDIstribCost = 0;
                    for (int ind = 0; ind < iLength; ind++)
                    {
                        int iInspKey = (int)dtGI_Info.Rows[ind]["gcInspKey"];
                        IAssetInspectionLaborCost cost = Welririx.Core.ServerApplication.NewComponent<IAssetInspectionLaborCost>();
                        cost.Employee.EmployeeID = grpcostlabor.Employee.EmployeeID;
                        cost.JobClassification.Code = grpcostlabor.JobClassification.Code;
                        cost.Comments = grpcostlabor.Comments;
                        cost.ChargeDateTime = grpcostlabor.ChargeDateTime;
                        cost.ChargeDateTimeEnd = grpcostlabor.ChargeDateTimeEnd;
                        cost.PayType.Code = grpcostlabor.PayType.Code;
                        cost.Rate = grpcostlabor.Rate;
                        cost.BenefitMultiplier = grpcostlabor.BenefitMultiplier;
                        cost.BenefitRate = grpcostlabor.BenefitRate;
                        cost.HourlyAdjustment = grpcostlabor.HourlyAdjustment;
                        cost.RateAdditive = grpcostlabor.RateAdditive;
                        cost.RateMultiplier = grpcostlabor.RateMultiplier;
                        cost.DestinationBudgetKey.BudgetNumberKey = grpcostlabor.DestinationBudgetKey.BudgetNumberKey;
                        cost.SourceBudgetKey.BudgetNumberKey = grpcostlabor.SourceBudgetKey.BudgetNumberKey;
                        cost.InspectionKey = iInspKey;
                        cost.Asset.AssetKey = (int)dtGI_Info.Rows[ind]["gcAssetKey"];
                        cost.AssetType = this.AssetType;
                        cost.Source = AssetInspectionSource.Group;
                        cost.InspectionType = this.InspectionType;

                        switch (distribType)
                        {
                            case DistributionType.None:
                                if (iLength - 1 == ind)
                                {
                                    // Hours are split the same way as the other quantities: 7.5
                                    // hours over 4 rows gives 1.875 three times and 7.5 - 5.625 =
                                    // 1.875 for the last.
                                    cost.HoursWorked = grpcostlabor.HoursWorked - Math.Truncate((grpcostlabor.HoursWorked / iLength) * 10000) / 10000 * (iLength - 1);
                                    res = grpcostlabor.Delete();
                                }
                                else
                                    cost.HoursWorked = Math.Truncate((grpcostlabor.HoursWorked / iLength) * 10000) / 10000;
                                break;
                            case DistributionType.Item:
                                cost.HoursWorked = grpcostlabor.HoursWorked * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureMax);
                                if (iLength - 1 == ind)
                                {
                                    cost.TotalCost = grpcostlabor.TotalCost - Math.Round(dTotalDIstribCost, 2);
                                    res = grpcostlabor.Delete();
                                }
                                else
                                {
                                    cost.TotalCost = Math.Round((decimal)((float)grpcostlabor.TotalCost * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureMax)), 2);
                                    dTotalDIstribCost += Math.Round((decimal)((float)grpcostlabor.TotalCost * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureMax)), 2);
                                }
                                break;
                            case DistributionType.Frequency:
                                cost.HoursWorked = grpcostlabor.HoursWorked * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5);
                                if (iLength - 1 == ind)
                                {
                                    cost.TotalCost = grpcostlabor.TotalCost - Math.Round(dTotalDIstribCost, 2);
                                    res = grpcostlabor.Delete();
                                }
                                else
                                {
                                    cost.TotalCost = Math.Round((decimal)((float)grpcostlabor.TotalCost * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5)), 2);
                                    dTotalDIstribCost += Math.Round((decimal)((float)grpcostlabor.TotalCost * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5)), 2);
                                }
                                break;
                        }

                        // The member's Add recomputes its total from its hours, so it takes the share of the
                        // rate additive (once per entry) that its hours are of the group's.
                        if (grpcostlabor.HoursWorked != 0)
                            cost.RateAdditive = grpcostlabor.RateAdditive * (decimal)(cost.HoursWorked / grpcostlabor.HoursWorked);

                        if (res.IsSuccess)
                            res = cost.Add();

                        if (res.HasFailed)
                            break;
                    }

                    if (res.HasFailed)
                        break;
                }
            }

            // Create Tool AssetInspectionCosts items
            if (res.IsSuccess)
            {
                foreach (IGroupInspectionToolCost grpcosttool in this.GroupInspToolCosts)
                {
                    dTotalDIstribCost = 0;
                    for (int ind = 0; ind < iLength; ind++)
                    {
                        // Tool costs use the same split and the same last-row delete as the other
                        // kinds; the asset is set through AssetKey.AssetKey on this type.
                        IAssetInspectionToolCost toolcost = Welririx.Core.ServerApplication.NewComponent<IAssetInspectionToolCost>();
                        toolcost.Tool.Code = grpcosttool.Tool.Code;
                        toolcost.Comments = grpcosttool.Comments;
                        toolcost.ChargeDateTime = grpcosttool.ChargeDateTime;
                        toolcost.ChargeDateTimeEnd = grpcosttool.ChargeDateTimeEnd;
                        toolcost.Rate = grpcosttool.Rate;
                        toolcost.DestinationBudgetKey.BudgetNumberKey = grpcosttool.DestinationBudgetKey.BudgetNumberKey;
                        toolcost.SourceBudgetKey.BudgetNumberKey = grpcosttool.SourceBudgetKey.BudgetNumberKey;
                        toolcost.InspectionKey = (int)dtGI_Info.Rows[ind]["gcInspKey"];
                        toolcost.AssetKey.AssetKey = (int)dtGI_Info.Rows[ind]["gcAssetKey"];
                        toolcost.AssetType = this.AssetType;
                        toolcost.Source = AssetInspectionSource.Group;
                        toolcost.InspectionType = this.InspectionType;

                        switch (distribType)
                        {
                            case DistributionType.None:
                                if (iLength - 1 == ind)
                                {
                                    toolcost.QuantityUsed = grpcosttool.QuantityUsed - Math.Truncate((grpcosttool.QuantityUsed / iLength) * 10000) / 10000 * (iLength - 1);
                                    res = grpcosttool.Delete();
                                }
                                else
                                    toolcost.QuantityUsed = Math.Truncate((grpcosttool.QuantityUsed / iLength) * 10000) / 10000;
                                break;
                            case DistributionType.Item:
                                toolcost.QuantityUsed = grpcosttool.QuantityUsed * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureMax);
                                if (iLength - 1 == ind)
                                {
                                    toolcost.TotalCost = grpcosttool.TotalCost - Math.Round(dTotalDIstribCost, 2);
                                    res = grpcosttool.Delete();
                                }
                                else
                                {
                                    toolcost.TotalCost = Math.Round((decimal)((float)grpcosttool.TotalCost * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureMax)), 2);
                                    dTotalDIstribCost += Math.Round((decimal)((float)grpcosttool.TotalCost * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureMax)), 2);
                                }
                                break;
                            case DistributionType.Frequency:
                                toolcost.QuantityUsed = grpcosttool.QuantityUsed * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5);
                                if (iLength - 1 == ind)
                                {
                                    toolcost.TotalCost = grpcosttool.TotalCost - Math.Round(dTotalDIstribCost, 2);
                                    res = grpcosttool.Delete();
                                }
                                else
                                {
                                    toolcost.TotalCost = Math.Round((decimal)((float)grpcosttool.TotalCost * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5)), 2);
                                    dTotalDIstribCost += Math.Round((decimal)((float)grpcosttool.TotalCost * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5)), 2);
                                }
                                break;
                        }

                        if (res.IsSuccess)
                            res = toolcost.Add();

                        if (res.HasFailed)
                            break;
                    }

                    if (res.HasFailed)
                        break;
                }
            }

            // Create Vehicle AssetInspectionCosts items
            if (res.IsSuccess)
            {
                foreach (IGroupInspectionVehicleCost grpcostveh in this.GroupInspVehicleCosts)
                {
                    dTotalDIstribCost = 0;
                    for (int ind = 0; ind < iLength; ind++)
                    {
                        IAssetInspectionVehicleCost cost = Welririx.Core.ServerApplication.NewComponent<IAssetInspectionVehicleCost>();
                        // Vehicle costs copy the vehicle by asset key but take over the group
                        // cost's VehicleType and Operator objects as they are.
                        cost.Vehicle.AssetKey = grpcostveh.Vehicle.AssetKey;
                        cost.VehicleType = grpcostveh.VehicleType;
                        cost.Comments = grpcostveh.Comments;
                        cost.ChargeDateTime = grpcostveh.ChargeDateTime;
                        cost.ChargeDateTimeEnd = grpcostveh.ChargeDateTimeEnd;
                        cost.Rate = grpcostveh.Rate;
                        cost.Operator = grpcostveh.Operator;
                        cost.DestinationBudgetKey.BudgetNumberKey = grpcostveh.DestinationBudgetKey.BudgetNumberKey;
                        cost.SourceBudgetKey.BudgetNumberKey = grpcostveh.SourceBudgetKey.BudgetNumberKey;
                        cost.ChargeDateTimeEnd = grpcostveh.ChargeDateTimeEnd;
                        cost.InspectionKey = (int)dtGI_Info.Rows[ind]["gcInspKey"];
                        cost.Asset.AssetKey = (int)dtGI_Info.Rows[ind]["gcAssetKey"];
                        cost.AssetType = this.AssetType;
                        cost.Source = AssetInspectionSource.Group;
                        cost.InspectionType = this.InspectionType;

                        switch (distribType)
                        {
                            case DistributionType.None:
                                if (iLength - 1 == ind)
                                {
                                    cost.QuantityUsed = grpcostveh.QuantityUsed - Math.Truncate((grpcostveh.QuantityUsed / iLength) * 10000) / 10000 * (iLength - 1);
                                    res = grpcostveh.Delete();
                                }
                                else
                                    cost.QuantityUsed = Math.Truncate((grpcostveh.QuantityUsed / iLength) * 10000) / 10000;
                                break;
                            case DistributionType.Item:
                                cost.QuantityUsed = grpcostveh.QuantityUsed * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureMax);
                                if (iLength - 1 == ind)
                                {
                                    cost.TotalCost = grpcostveh.TotalCost - Math.Round(dTotalDIstribCost, 2);
                                    res = grpcostveh.Delete();
                                }
                                else
                                {
                                    cost.TotalCost = Math.Round((decimal)((float)grpcostveh.TotalCost * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureMax)), 2);
                                    dTotalDIstribCost += Math.Round((decimal)((float)grpcostveh.TotalCost * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureMax)), 2);
                                }
                                break;
                            case DistributionType.Frequency:
                                cost.QuantityUsed = grpcostveh.QuantityUsed * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5);
                                if (iLength - 1 == ind)
                                {
                                    cost.TotalCost = grpcostveh.TotalCost - Math.Round(dTotalDIstribCost, 2);
                                    res = grpcostveh.Delete();
                                }
                                else
                                {
                                    cost.TotalCost = Math.Round((decimal)((float)grpcostveh.TotalCost * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5)), 2);
                                    dTotalDIstribCost += Math.Round((decimal)((float)grpcostveh.TotalCost * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5)), 2);
                                }
                                break;
                        }

                        if (res.IsSuccess)
                            res = cost.Add();

                        if (res.HasFailed)
                            break;
                    }

                    if (res.HasFailed)
                        break;
                }

            }

            // Create Plant Equipment AssetInspectionCosts items
            if (res.IsSuccess)
            {
                foreach (IGroupInspectionPlantEquipmentCost grpcostplant in this.GroupInspPlantEquipmentCosts)
                {
                    dTotalDIstribCost = 0;
                    for (int ind = 0; ind < iLength; ind++)
                    {
                        IAssetInspectionPlantEquipmentCost cost = Welririx.Core.ServerApplication.NewComponent<IAssetInspectionPlantEquipmentCost>();
                        // Plant equipment copies the unit by asset key and the type by code, with
                        // the operator taken over from the group cost.
                        cost.EquipmentUnit.AssetKey = grpcostplant.EquipmentUnit.AssetKey;
                        cost.EquipmentType.Code = grpcostplant.EquipmentType.Code;
                        cost.Comments = grpcostplant.Comments;
                        cost.ChargeDateTime = grpcostplant.ChargeDateTime;
                        cost.ChargeDateTimeEnd = grpcostplant.ChargeDateTimeEnd;
                        cost.Rate = grpcostplant.Rate;
                        cost.Operator = grpcostplant.Operator;
                        cost.DestinationBudgetKey.BudgetNumberKey = grpcostplant.DestinationBudgetKey.BudgetNumberKey;
                        cost.SourceBudgetKey.BudgetNumberKey = grpcostplant.SourceBudgetKey.BudgetNumberKey;
                        cost.ChargeDateTimeEnd = grpcostplant.ChargeDateTimeEnd;
                        cost.InspectionKey = (int)dtGI_Info.Rows[ind]["gcInspKey"];
                        cost.Asset.AssetKey = (int)dtGI_Info.Rows[ind]["gcAssetKey"];
                        cost.AssetType = this.AssetType;
                        cost.Source = AssetInspectionSource.Group;
                        cost.InspectionType = this.InspectionType;

                        switch (distribType)
                        {
                            case DistributionType.None:
                                if (iLength - 1 == ind)
                                {
                                    cost.QuantityUsed = grpcostplant.QuantityUsed - Math.Truncate((grpcostplant.QuantityUsed / iLength) * 10000) / 10000 * (iLength - 1);
                                    res = grpcostplant.Delete();
                                }
                                else
                                    cost.QuantityUsed = Math.Truncate((grpcostplant.QuantityUsed / iLength) * 10000) / 10000;
                                break;
                            case DistributionType.Item:
                                cost.QuantityUsed = grpcostplant.QuantityUsed * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureMax);
                                if (iLength - 1 == ind)
                                {
                                    cost.TotalCost = grpcostplant.TotalCost - Math.Round(dTotalDIstribCost, 2);
                                    res = grpcostplant.Delete();
                                }
                                else
                                {
                                    cost.TotalCost = Math.Round((decimal)((float)grpcostplant.TotalCost * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureMax)), 2);
                                    dTotalDIstribCost += Math.Round((decimal)((float)grpcostplant.TotalCost * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureMax)), 2);
                                }
                                break;
                            case DistributionType.Frequency:
                                cost.QuantityUsed = grpcostplant.QuantityUsed * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5);
                                if (iLength - 1 == ind)
                                {
                                    cost.TotalCost = grpcostplant.TotalCost - Math.Round(dTotalDIstribCost, 2);
                                    res = grpcostplant.Delete();
                                }
                                else
                                {
                                    cost.TotalCost = Math.Round((decimal)((float)grpcostplant.TotalCost * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5)), 2);
                                    dTotalDIstribCost += Math.Round((decimal)((float)grpcostplant.TotalCost * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5)), 2);
                                }
                                break;
                        }

                        if (res.IsSuccess)
                            res = cost.Add();

                        if (res.HasFailed)
                            break;
                    }

                    if (res.HasFailed)
                        break;
                }

            }

            // Create Fleet Equipment AssetInspectionCosts items
            if (res.IsSuccess)
            {
                foreach (IGroupInspectionFleetEquipmentCost grpcostfleet in this.GroupInspFleetEquipmentCosts)
                {
                    dTotalDIstribCost = 0;
                    for (int ind = 0; ind < iLength; ind++)
                    {
                        IAssetInspectionFleetEquipmentCost cost = Welririx.Core.ServerApplication.NewComponent<IAssetInspectionFleetEquipmentCost>();
                        // Fleet equipment is built like plant equipment; only the component types
                        // differ.
                        cost.EquipmentUnit.AssetKey = grpcostfleet.EquipmentUnit.AssetKey;
                        cost.EquipmentType.Code = grpcostfleet.EquipmentType.Code;
                        cost.Comments = grpcostfleet.Comments;
                        cost.ChargeDateTime = grpcostfleet.ChargeDateTime;
                        cost.ChargeDateTimeEnd = grpcostfleet.ChargeDateTimeEnd;
                        cost.Rate = grpcostfleet.Rate;
                        cost.Operator = grpcostfleet.Operator;
                        cost.DestinationBudgetKey.BudgetNumberKey = grpcostfleet.DestinationBudgetKey.BudgetNumberKey;
                        cost.SourceBudgetKey.BudgetNumberKey = grpcostfleet.SourceBudgetKey.BudgetNumberKey;
                        cost.InspectionKey = (int)dtGI_Info.Rows[ind]["gcInspKey"];
                        cost.Asset.AssetKey = (int)dtGI_Info.Rows[ind]["gcAssetKey"];
                        cost.AssetType = this.AssetType;
                        cost.Source = AssetInspectionSource.Group;
                        cost.InspectionType = this.InspectionType;

                        switch (distribType)
                        {
                            case DistributionType.None:
                                if (iLength - 1 == ind)
                                {
                                    cost.QuantityUsed = grpcostfleet.QuantityUsed - Math.Truncate((grpcostfleet.QuantityUsed / iLength) * 10000) / 10000 * (iLength - 1);
                                    res = grpcostfleet.Delete();
                                }
                                else
                                    cost.QuantityUsed = Math.Truncate((grpcostfleet.QuantityUsed / iLength) * 10000) / 10000;
                                break;
                            case DistributionType.Item:
                                cost.QuantityUsed = grpcostfleet.QuantityUsed * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureMax);
                                if (iLength - 1 == ind)
                                {
                                    cost.TotalCost = grpcostfleet.TotalCost - Math.Round(dTotalDIstribCost, 2);
                                    res = grpcostfleet.Delete();
                                }
                                else
                                {
                                    cost.TotalCost = Math.Round((decimal)((float)grpcostfleet.TotalCost * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureMax)), 2);
                                    dTotalDIstribCost += Math.Round((decimal)((float)grpcostfleet.TotalCost * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureMax)), 2);
                                }
                                break;
                            case DistributionType.Frequency:
                                cost.QuantityUsed = grpcostfleet.QuantityUsed * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5);
                                if (iLength - 1 == ind)
                                {
                                    cost.TotalCost = grpcostfleet.TotalCost - Math.Round(dTotalDIstribCost, 2);
                                    res = grpcostfleet.Delete();
                                }
                                else
                                {
                                    cost.TotalCost = Math.Round((decimal)((float)grpcostfleet.TotalCost * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5)), 2);
                                    dTotalDIstribCost += Math.Round((decimal)((float)grpcostfleet.TotalCost * (Convert.ToDouble(dtGI_Info.Rows[ind]["gcMeasure"]) / dMeasureTotalRemaining5)), 2);
                                }
                                break;
                        }

                        if (res.IsSuccess)
                            res = cost.Add();

                        if (res.HasFailed)
                            break;
                    }

                    if (res.HasFailed)
                        break;
                }
            }


            // Reset the internal group inspection collection to avoid adding the same resource twice
            this.GroupInspContractorCosts.Clear();
            // These Clear calls run whether the distribution succeeded or failed, so afterwards
            // this instance holds no group costs either way, even when the caller then rolls back.
            this.GroupInspExtraItemCosts.Clear();
            this.GroupInspLaborCosts.Clear();
            this.GroupInspToolCosts.Clear();
            this.GroupInspVehicleCosts.Clear();
            this.GroupInspPlantEquipmentCosts.Clear();
            this.GroupInspFleetEquipmentCosts.Clear();
        }


        /// <summary>
        /// Reports whether any of the seven cost collections has at least one entry; the order of
        /// the checks does not change the answer. After DistributeCosts it reports false because
        /// the collections have been cleared.
        /// </summary>
        public bool HasResourceUsage()
        {
            bool bHasResourceUsage = false;

            if (this.GroupInspContractorCosts.Count > 0)
                bHasResourceUsage = true;
            else if (this.GroupInspExtraItemCosts.Count > 0)
                bHasResourceUsage = true;
            else if (this.GroupInspFleetEquipmentCosts.Count > 0)
                bHasResourceUsage = true;
            else if (this.GroupInspLaborCosts.Count > 0)
                bHasResourceUsage = true;
            else if (this.GroupInspPlantEquipmentCosts.Count > 0)
                bHasResourceUsage = true;
            else if (this.GroupInspToolCosts.Count > 0)
                bHasResourceUsage = true;
            else if (this.GroupInspVehicleCosts.Count > 0)
                bHasResourceUsage = true;

            return bHasResourceUsage;
        }


        #endregion

        #region ITransactable Members

        /// <summary>
        /// Wraps AddInternal in its own transaction. On success the commit result replaces res; on
        /// failure the rollback result is added to it.
        /// </summary>
        public override Welririx.Core.Result Add()
        {
            Result res = Result.Success;
            // The begin, commit and rollback calls must all use the same transaction name.
            res = BeginTransaction("A_1048_6866");
            if (res.IsSuccess)
            {
                try
                {
                    res = this.AddInternal();
                    if (res.IsSuccess)
                        res = CommitTransaction("A_1048_6866");
                    else
                        res += RollBackTransaction("A_1048_6866");
                }
                catch (Exception ex)
                {
                    res += RollBackTransaction("A_1048_6866");
                    // Adds an error carrying the exception on top of the rollback result, so both
                    // are reported.
                    res += new Result(2031L, ResultSeverity.Error, ex);
                }

            }
            return res;
        }

        /// <summary>
        /// Same transaction pattern as Add, around UpdateInternal, with its own transaction name
        /// and error code.
        /// </summary>
        public override Welririx.Core.Result Update()
        {
            Result res = Result.Success;
            res = BeginTransaction("U_1048_6866");
            if (res.IsSuccess)
            {
                try
                {
                    res = this.UpdateInternal();
                    if (res.IsSuccess)
                        res = CommitTransaction("U_1048_6866");
                    else
                        res += RollBackTransaction("U_1048_6866");
                }
                catch (Exception ex)
                {
                    res += RollBackTransaction("U_1048_6866");
                    res += new Result(2032L, ResultSeverity.Error, ex);
                }
            }
            return res;
        }

        /// <summary>
        /// Plain delete: a null mode means the detached inspections are not marked completed.
        /// </summary>
        public override Welririx.Core.Result Delete()
        {
            return this.Delete(null);
        }

        /// <summary>
        /// Removes the group inside one transaction in three ordered steps: detach member
        /// inspections, delete the group's cost lines, then delete the group record. Each step runs
        /// only if the earlier ones succeeded. With mode "Close", detached inspections not yet
        /// completed are also stamped as completed.
        /// </summary>
        public Welririx.Core.Result Delete(string mode)
        {
            Result res = Result.Success;
            res = BeginTransaction("D_1048_6866");
            if (res.IsSuccess)
            {
                try
                {
                    // Members are repointed away from this group before its costs and record are
                    // removed.
                    res = DetachInspections(mode);

                    if (res.IsSuccess)
                    {
                        res += DeleteResourceUsage();

                        // The result of the base delete replaces the accumulated result from the
                        // first two steps, which had to be successful to reach this point.
                        if (res.IsSuccess)
                            res = base.DeleteInternal();
                    }

                    if (res.IsSuccess)
                        res = CommitTransaction("D_1048_6866");
                    else
                        res += RollBackTransaction("D_1048_6866");
                }
                catch (Exception ex)
                {
                    res += RollBackTransaction("D_1048_6866");
                    res += new Result(2033L, ResultSeverity.Error, ex);
                }
            }

            return res;
        }

        /// <summary>
        /// Loads every inspection of this asset type that points at this group, by building the
        /// collection component from the asset type's moniker plus "Collection" and filtering on
        /// this group's key. Each one is then set to group key 1 and updated.
        /// </summary>
        private Result DetachInspections(string mode)
        {
            Result res = Result.Success;

            Welririx.Core.Business.IComponentCollection colComponentCollection = (Welririx.Core.Business.IComponentCollection)Welririx.Core.ServerApplication.NewComponent(this.AssetType.InspectionComponentMoniker + "Collection", this.UserInfo);
            colComponentCollection.SetProperty("GroupInspection", this.GroupInspectionKey);

            res = colComponentCollection.Load();
            if (res.IsSuccess && !res.IsNoDataFound)
            {
                foreach (Welririx.Core.Business.IComponent comp in colComponentCollection)
                {
                    // Every member found is repointed to group key 1 whatever the mode.
                    comp.SetProperty("GroupInspection.GroupInspectionKey", 1);

                    // string.Equals with a null mode is false, so only the exact string "Close"
                    // stamps completion, and only on inspections whose CompletedDateTime still
                    // holds the null default; existing completion data is kept.
                    if (string.Equals(mode, "Close"))
                    {
                        if (comp.GetProperty<DateTime>("CompletedDateTime") == Welririx.Core.Business.NullDefault.DateTimeDefault)
                        {
                            comp.SetProperty("CompletedDateTime", Welririx.Core.ServerApplication.GetDateNow());
                            comp.SetProperty("CompletedBy.EmployeeID", this.UserInfo.Employee.EmployeeID);
                        }
                    }

                    // Results are combined with +=, so every member is updated even after one
                    // fails, and any failure makes the whole delete roll back.
                    res += comp.Update();
                }
            }

            return res;
        }

        /// <summary>
        /// Deletes every group cost in all seven collections. Failures are combined rather than
        /// stopping the loop, so each Delete is attempted. After a DistributeCosts call the
        /// collections are empty, so nothing is deleted here.
        /// </summary>
        private Result DeleteResourceUsage()
        {
            Result res = Result.Success;

            foreach (IGroupInspectionContractorCost cost in GroupInspContractorCosts)
            {
                res += cost.Delete();
            }
            foreach (IGroupInspectionExtraItemCost cost in GroupInspExtraItemCosts)
            {
                res += cost.Delete();
            }
            foreach (IGroupInspectionLaborCost cost in GroupInspLaborCosts)
            {
                res += cost.Delete();
            }
            foreach (IGroupInspectionFleetEquipmentCost cost in GroupInspFleetEquipmentCosts)
            {
                res += cost.Delete();
            }
            foreach (IGroupInspectionPlantEquipmentCost cost in GroupInspPlantEquipmentCosts)
            {
                res += cost.Delete();
            }
            foreach (IGroupInspectionToolCost cost in GroupInspToolCosts)
            {
                res += cost.Delete();
            }
            foreach (IGroupInspectionVehicleCost cost in GroupInspVehicleCosts)
            {
                res += cost.Delete();
            }

            // Success only if every cost delete succeeded.
            return res;
        }
        #endregion
    }
}
