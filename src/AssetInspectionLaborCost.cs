/*
 * Maintains an asset inspection labor cost record and keeps a budget journal in step with it. The
 * AddCost, UpdateCost and DeleteCost wrappers open a named transaction and call Add, Update or
 * Delete, and those open their own named transaction. Add and Update validate the record against
 * its inspection, recompute TotalCost from rate, pay-type modifiers and hours, and write the row.
 * A journal entry debits the destination budget and credits the source budget for TotalCost, and
 * changing or deleting a record first posts a reversing entry built from the row as stored before
 * the write. A failing Result or an exception rolls the transaction back.
 */
#region

using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.ConfigurationNew.Derived.ResourceUsage;
using Welririx.Resources;

#endregion

namespace Welririx.AssetManagement
{
    /// <summary>
    /// Labor cost line for an asset inspection; the row and its key properties come from the base
    /// class, and this class adds cost calculation, validation and journal posting.
    /// </summary>
    [Serializable]
    public class AssetInspectionLaborCost : AssetInspectionLaborCostBase, IAssetInspectionLaborCost
    {
        #region Constructors

        public AssetInspectionLaborCost()
        {
        }

        /// <summary>
        /// Deserialization constructor; all state is restored by the base class.
        /// </summary>
        public AssetInspectionLaborCost(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Calculated Fields

        /// <summary>
        /// Hourly rate after pay-type modifiers, excluding benefits and the flat additive: Rate 20,
        /// HourlyAdjustment 2 and RateMultiplier 1.5 give (20 + 2) * 1.5 = 33.
        /// </summary>
        public decimal AppliedRate
        {
            get { return (this.Rate + this.HourlyAdjustment) * this.RateMultiplier; }
            // Assignments are discarded so the value always reflects the current Rate,
            // HourlyAdjustment and RateMultiplier.
            set { }
        }

        #endregion

        #region Business Methods

        /// <summary>
        /// Adds the cost.
        /// </summary>
        /// <returns></returns>
        public Result AddCost()
        {
            // Wraps Add in an outer transaction; if BeginTransaction fails, its Result is returned
            // and Add is never called.
            Result rslt = this.BeginTransaction("AddCost");
            if (rslt.IsSuccess)
            {
                try
                {
                    // Add runs its own begin, commit and rollback inside this outer transaction,
                    // so both levels must succeed for the commit below.
                    rslt = this.Add();
                    if (rslt.IsSuccess)
                        rslt = this.CommitTransaction("AddCost");
                    else
                        rslt += this.RollBackTransaction("AddCost");
                }
                catch (System.Exception exception)
                {
                    // Any exception from Add or the commit is turned into an error Result carrying
                    // the exception, after the outer transaction is rolled back.
                    rslt += this.RollBackTransaction("AddCost");
                    rslt += new Result(7036999L, ResultSeverity.Error, exception.Message, exception);
                }
            }
            return rslt;
        }

        /// <summary>
        /// Updates the cost.
        /// </summary>
        /// <returns></returns>
        public Result UpdateCost()
        {
            // Same outer-transaction pattern as AddCost, around Update and with its own error
            // code.
            Result rslt = this.BeginTransaction("UpdateCost");
            if (rslt.IsSuccess)
            {
                try
                {
                    rslt = this.Update();
                    if (rslt.IsSuccess)
                        rslt = this.CommitTransaction("UpdateCost");
                    else
                        rslt += this.RollBackTransaction("UpdateCost");
                }
                catch (System.Exception exception)
                {
                    rslt += this.RollBackTransaction("UpdateCost");
                    rslt += new Result(7036998L, ResultSeverity.Error, exception.Message, exception);
                }
            }
            return rslt;
        }

        /// <summary>
        /// Deletes the cost.
        /// </summary>
        /// <returns></returns>
        public Result DeleteCost()
        {
            // Same outer-transaction pattern as AddCost, around Delete and with its own error
            // code.
            Result rslt = this.BeginTransaction("DeleteCost");
            if (rslt.IsSuccess)
            {
                try
                {
                    rslt = this.Delete();
                    if (rslt.IsSuccess)
                        rslt = this.CommitTransaction("DeleteCost");
                    else
                        rslt += this.RollBackTransaction("DeleteCost");
                }
                catch (System.Exception exception)
                {
                    rslt += this.RollBackTransaction("DeleteCost");
                    rslt += new Result(7036997L, ResultSeverity.Error, exception.Message, exception);
                }
            }
            return rslt;
        }

        /// <summary>
        /// Adds this instance.
        /// </summary>
        /// <returns></returns>
        public override Result Add()
        {
            Result result = Result.Success;

            // Transaction name used for this method's begin, commit and rollback calls, which must
            // match.
            string TRANSACTION = "AddAssetInspLaborCost";

            result = this.BeginTransaction(TRANSACTION);
            if (result.IsSuccess)
            {
                try
                {
                    // Validation also sets InspectionType from the loaded inspection, so it has to
                    // run before the row is written.
                    result += ValidateCost();

                    if (result.IsSuccess)
                    {
                        // Assignment replaces the Result, so validation messages are dropped here
                        // once validation has passed.
                        result = this.CalculateTotalCost();

                        // The row is written with the TotalCost just computed, so the journal
                        // amount below matches the stored value.
                        result += this.AddInternal();

                        // A journal entry is posted only when both budgets have a non-blank code
                        // and a positive key; otherwise the cost is saved without any journal
                        // entry.
                        if (result.IsSuccess && this.DestinationBudgetKey.Code.Trim() != "" && this.DestinationBudgetKey.BudgetNumberKey > 0 && this.SourceBudgetKey.Code.Trim() != "" && this.SourceBudgetKey.BudgetNumberKey > 0)
                        {
                            result = this.AddJournal();
                        }
                    }

                    if (result.IsSuccess)
                    {
                        // The commit's own Result is not added to the returned Result.
                        this.CommitTransaction(TRANSACTION);
                    }
                    else
                    {
                        this.RollBackTransaction(TRANSACTION);
                    }
                }
                catch (System.Exception err)
                {
                    // Exceptions roll back this inner transaction and are reported with error code
                    // 2031.
                    result += this.RollBackTransaction(TRANSACTION);
                    result = result + new Result(2031, ResultSeverity.Error, err);
                }
            }

            return result;
        }

        /// <summary>
        /// Updates this instance.
        /// </summary>
        /// <returns></returns>
        public override Result Update()
        {
            Result result = Result.Success;

            string TRANSACTION = "UpdateAssetInspLaborCost";

            // Opens the inner transaction for the update; a failed begin is returned as is.
            result = this.BeginTransaction(TRANSACTION);
            if (result.IsSuccess)
            {
                try
                {
                    result += ValidateCost();

                    if (result.IsSuccess)
                    {
                        // Recomputes TotalCost before the old row is loaded, so the comparison
                        // below sees the new amount.
                        result = this.CalculateTotalCost();

                        //Get old object transaction, to reverse old transaction in financial journal
                        IAssetInspectionLaborCost objOldTrans = (IAssetInspectionLaborCost)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionLaborCost", null, base.UserInfo);
                        // The old copy must be loaded before UpdateInternal writes, or it would
                        // read back the new values and no reversal would be posted.
                        objOldTrans.PrimaryKey = this.CostKey;
                        objOldTrans.LoadByKey();

                        // Reloads the destination budget by its code so its BudgetNumberKey
                        // matches the stored budget before it is used for the journal debit.
                        IBudgetNumber destBudget = (IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, base.UserInfo);
                        destBudget.Code = this.DestinationBudgetKey.Code;
                        destBudget.LoadByID();
                        this.DestinationBudgetKey = destBudget;

                        // Reloads the source budget by code in the same way, for the journal
                        // credit.
                        IBudgetNumber srcBudget = (IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, base.UserInfo);
                        srcBudget.Code = this.SourceBudgetKey.Code;
                        srcBudget.LoadByID();
                        this.SourceBudgetKey = srcBudget;

                        result += this.UpdateInternal();

                        //Update financial journal only if new destination budget or new source budget or new total cost different than data in db
                        if (result.IsSuccess)
                        {
                            // Budget codes or TotalCost changed: 100 changing to 120 posts a
                            // reversal of 100 and then a new entry of 120, not one entry for the
                            // difference.
                            if (objOldTrans.DestinationBudgetKey.Code != this.DestinationBudgetKey.Code || objOldTrans.SourceBudgetKey.Code != this.SourceBudgetKey.Code || objOldTrans.TotalCost != this.TotalCost)
                            {
                                // The old entry is reversed only if the old row had both budget
                                // codes; an old row without them never had a journal entry to
                                // undo.
                                if (objOldTrans.DestinationBudgetKey.Code.Trim() != "" && objOldTrans.SourceBudgetKey.Code.Trim() != "")
                                {
                                    result = this.AddJournal(objOldTrans, true);
                                }
                                // The new entry is posted only if the reversal succeeded and both
                                // new codes are non-blank; unlike Add, the budget keys are not
                                // checked here.
                                if (result.IsSuccess && this.DestinationBudgetKey.Code.Trim() != "" && this.SourceBudgetKey.Code.Trim() != "")
                                {
                                    result = this.AddJournal();
                                }
                            }
                        }
                    }

                    if (result.IsSuccess)
                    {
                        this.CommitTransaction(TRANSACTION);
                    }
                    else
                    {
                        this.RollBackTransaction(TRANSACTION);
                    }
                }
                catch (System.Exception err)
                {
                    result += this.RollBackTransaction(TRANSACTION);
                    result = result + new Result(2032, ResultSeverity.Error, err);
                }
            }

            return result;
        }

        /// <summary>
        /// Deletes this instance.
        /// </summary>
        /// <returns></returns>
        public override Result Delete()
        {
            Result result = Result.Success;

            string TRANSACTION = "DeleteAssetInspLaborCost";

            result = this.BeginTransaction(TRANSACTION);
            if (result.IsSuccess)
            {
                try
                {
                    // Snapshot of the stored row, loaded before the delete because afterwards the
                    // row can no longer be read for the reversal.
                    IAssetInspectionLaborCost objOldTrans = (IAssetInspectionLaborCost)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionLaborCost", null, base.UserInfo);
                    objOldTrans.PrimaryKey = this.CostKey;
                    objOldTrans.LoadByKey();

                    // DeleteInternal's Result replaces the begin Result; if it fails, no reversal
                    // is attempted and the transaction is rolled back.
                    result = this.DeleteInternal();

                    if (result.IsSuccess)
                    {
                        // Only records that had both budget codes get a reversing entry on delete.
                        if (objOldTrans.DestinationBudgetKey.Code.Trim() != "" && objOldTrans.SourceBudgetKey.Code.Trim() != "")
                        {
                            // The result of the reversal is checked below, so the delete
                            // rolls back if no journal entry is written.
                            result = this.AddJournal(objOldTrans, true);
                        }
                    }

                    if (result.IsSuccess)
                    {
                        this.CommitTransaction(TRANSACTION);
                    }
                    else
                    {
                        this.RollBackTransaction(TRANSACTION);
                    }
                }
                catch (System.Exception err)
                {
                    result += this.RollBackTransaction(TRANSACTION);
                    result = result + new Result(2033, ResultSeverity.Error, err);
                }
            }

            return result;
        }

        /// <summary>
        /// Calculates the hours worked.
        /// </summary>
        /// <param name="totalHours">The total hours.</param>
        /// <param name="numberOfDays">The number of days.</param>
        /// <param name="percentageHours">The percentage hours.</param>
        /// <param name="hoursWorked">The hours worked.</param>
        /// <returns></returns>
        public Result CalculateHoursWorked(double totalHours, double numberOfDays, double percentageHours, out double hoursWorked)
        {
            // hoursWorked is always set from the division, even when an error Result is returned.
            var rslt = Result.Success;
            // Hours for one day: 40 total hours over 5 days at 1.0 gives 8. numberOfDays of zero
            // makes the double division return infinity, or NaN when totalHours is also zero.
            hoursWorked = totalHours / numberOfDays * percentageHours;

            // The threshold lets exactly 24 hours and small rounding above it pass; 100 hours over
            // 2 days at 1.0 gives 50 and is checked.
            if ((hoursWorked) >= 24.0001)
            {
                // Prevent > 24 if no job class is set
                if (string.IsNullOrEmpty(JobClassification.Code) || JobClassification.Code.Trim().Length == 0)
                {
                    // The 24-hour limit is enforced only when the ResourceUsage configuration
                    // enables EnforceLabor24; with a job classification set, no limit applies.
                    ResourceUsageConfig cfg = ServerApplication.ConfigContext.GetConfig("ResourceUsage") as ResourceUsageConfig;

                    if (cfg.Config.EnforceLabor24)
                    {
                        string sResult = "";
                        // Builds a localized message and attaches it as an error; hoursWorked
                        // still holds the over-limit value.
                        rslt = base.LoadLocalString(ref sResult, "DailyHoursWorkedGT24");
                        rslt = rslt.Add(new Result(7036996, ResultSeverity.Error, sResult));
                    }
                }
            }

            return rslt;
        }

        /// <summary>
        /// Posts the forward journal entry for this record's current budgets and TotalCost, in the
        /// accounting period that contains AddedDateTime.
        /// </summary>
        private Result AddJournal()
        {
            int iFiscalYear = 0;
            int iAccountPeriod = 0;

            Result result = Result.Success;

            IJournal newTrans = (IJournal)ServerApplication.NewComponent("Welririx.Resources.Journal", null, base.UserInfo);
            newTrans.Origin = JournalOrigin.AssetInspectionLaborCost;

            IAccountingPeriodCollection accColl = (IAccountingPeriodCollection)ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", null, base.UserInfo);
            // A failed period lookup is returned as is, and no journal row is added.
            result = accColl.GetFiscalYearAndAccountPeriod(this.AddedDateTime, ref iFiscalYear, ref iAccountPeriod);

            if (result.IsSuccess)
            {
                newTrans.FiscalYear = iFiscalYear;
                newTrans.AccountingPeriod = iAccountPeriod;
                // The destination budget is debited and the source budget credited for the whole
                // TotalCost.
                newTrans.DebitBudgetNumber.BudgetNumberKey = this.DestinationBudgetKey.BudgetNumberKey;
                newTrans.CreditBudgetNumber.BudgetNumberKey = this.SourceBudgetKey.BudgetNumberKey;
                newTrans.TransactionBy = this.AddedBy;
                newTrans.TransactionDateTime = this.AddedDateTime;
                // The record's primary key, converted through its string form, becomes the journal
                // transaction number, linking the entry back to this cost.
                newTrans.TransactionNumber = (long)Converter.CastToInt(this.PrimaryKey.ToString());
                newTrans.Amount = this.TotalCost;

                result = newTrans.Add();
            }

            return result;
        }

        /// <summary>
        /// Posts a journal entry from a previously stored record; with blnReverseTrans the debit
        /// and credit budgets are swapped so the entry cancels the original.
        /// </summary>
        private Result AddJournal(object objOldTrans, bool blnReverseTrans)
        {
            Result result = Result.Success;

            int iFiscalYear = 0;
            int iAccountPeriod = 0;

            IAssetInspectionLaborCost oldTransObj = (IAssetInspectionLaborCost)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionLaborCost", null, base.UserInfo);

            // Only the passed-in record is used from here on; the component created on the line
            // above is replaced.
            oldTransObj = (IAssetInspectionLaborCost)objOldTrans;

            IJournal newTrans = (IJournal)ServerApplication.NewComponent("Welririx.Resources.Journal", null, base.UserInfo);
            newTrans.Origin = JournalOrigin.AssetInspectionLaborCost;

            IAccountingPeriodCollection accColl = (IAccountingPeriodCollection)ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", null, base.UserInfo);
            // Uses the old record's AddedDateTime, so a reversal lands in the same fiscal year and
            // period as the entry it cancels.
            result = accColl.GetFiscalYearAndAccountPeriod(oldTransObj.AddedDateTime, ref iFiscalYear, ref iAccountPeriod);

            if (result.IsSuccess)
            {
                newTrans.FiscalYear = iFiscalYear;
                newTrans.AccountingPeriod = iAccountPeriod;

                if (blnReverseTrans)
                {
                    // Reversal: the old source budget is debited and the old destination credited
                    // for the old TotalCost.
                    newTrans.DebitBudgetNumber.BudgetNumberKey = oldTransObj.SourceBudgetKey.BudgetNumberKey;
                    newTrans.CreditBudgetNumber.BudgetNumberKey = oldTransObj.DestinationBudgetKey.BudgetNumberKey;
                }
                else
                {
                    newTrans.DebitBudgetNumber.BudgetNumberKey = oldTransObj.DestinationBudgetKey.BudgetNumberKey;
                    newTrans.CreditBudgetNumber.BudgetNumberKey = oldTransObj.SourceBudgetKey.BudgetNumberKey;
                }

                // The user, date, transaction number and amount all come from the old record, so
                // the reversal mirrors the original entry exactly.
                newTrans.TransactionBy = oldTransObj.AddedBy;
                newTrans.TransactionDateTime = oldTransObj.AddedDateTime;
                newTrans.TransactionNumber = (long)Converter.CastToInt(oldTransObj.PrimaryKey.ToString());
                newTrans.Amount = oldTransObj.TotalCost;

                result = newTrans.Add();
            }

            return result;
        }

        /// <summary>
        /// Calculates the total cost.
        /// </summary>
        public Result CalculateTotalCost()
        {
            // Only the employee rate lookup can make this Result fail; the cost is always
            // recomputed.
            Result result = Result.Success;

            // A changed pay type copies all four rate modifiers from it, overwriting any values
            // entered directly.
            if (IsDirty("PAYTYPE"))
            {
                BenefitMultiplier = this.PayType.BenefitMultiplier;
                HourlyAdjustment = this.PayType.HourlyAdjustment;
                RateAdditive = this.PayType.RateAdditive;
                RateMultiplier = this.PayType.RateMultiplier;
            }

            // A Rate edited directly is kept; rates are looked up only when Rate itself was not
            // changed.
            if (!IsDirty("RATE"))
            {
                // A changed employee takes priority: with an employee ID, pay and benefit rates
                // come from that employee as of ChargeDateTime; without one, from the job
                // classification.
                if (IsDirty("EMPID"))
                {
                    if (this.Employee.EmployeeID != null && this.Employee.EmployeeID.Trim() != "")
                    {
                        IEmployee employee = (IEmployee)ServerApplication.NewComponent("Welririx.Resources.Employee", base.UserInfo);
                        decimal payRate = 0;
                        decimal benefitRate = 0;
                        // Rate and BenefitRate are assigned from the lookup even when it fails, so
                        // they may become zero.
                        result = employee.GetRatesBenefitRates(this.Employee.EmployeeID, this.ChargeDateTime, ref payRate, ref benefitRate);
                        Rate = payRate;
                        BenefitRate = benefitRate;
                    }
                    else if (this.JobClassification.Code.Trim() != "")
                    {
                        Rate = this.JobClassification.HourlyRate;
                        BenefitRate = this.JobClassification.BenefitRate;
                    }
                }
                else
                    if (IsDirty("JOBCLASS"))
                    {
                        // A changed job classification sets the rates only when no employee is
                        // assigned, so employee rates are not replaced by class rates.
                        if (this.Employee.EmployeeID.Trim() == "" && this.JobClassification.Code.Trim() != "")
                        {
                            Rate = this.JobClassification.HourlyRate;
                            BenefitRate = this.JobClassification.BenefitRate;
                        }
                    }
            }

            // Computed in double and cast back to decimal. Example: Rate 20, adjustment 2, 8
            // hours, multiplier 1.5, additive 10, benefit 5, benefit multiplier 1.2 gives 264 + 10
            // + 48 = 322; the additive is added once, not per hour.
            TotalCost = (decimal)(((double)this.Rate + (double)this.HourlyAdjustment) * (double)this.HoursWorked * (double)this.RateMultiplier + (double)this.RateAdditive + (double)this.BenefitRate * (double)this.BenefitMultiplier * (double)this.HoursWorked);

            return result;
        }

        /// <summary>
        /// Checks that the inspection exists, resolves and stores its type key, and checks the
        /// charge dates; each failure adds error 7036002 with a localized message.
        /// </summary>
        private Result ValidateCost()
        {
            Result result = Result.Success;

            string sResultMessage = "";

            IAssetInspection objTempAssetInsp = (IAssetInspection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspection", this.UserInfo);

            objTempAssetInsp.InspectionNumber = InspectionKey;
            objTempAssetInsp.AssetType = this.AssetType;
            // The inspection is looked up by this record's InspectionKey and AssetType with source
            // S.
            objTempAssetInsp.Source = AssetInspectionSource.S;

            result += objTempAssetInsp.Load();

            // A load that succeeds but finds no data counts as an invalid inspection.
            if (result.IsSuccess && !result.IsNoDataFound)
            {
                int tmpInsType = 0;

                // Turns the inspection's type code into the numeric key of the inspection type
                // table for this asset type.
                result += this.GetInspectionType(objTempAssetInsp.InspectionType, this.AssetType, out tmpInsType);

                if (result.IsSuccess && !result.IsNoDataFound)
                {
                    InspectionType = tmpInsType;

                    // An end time equal to the null default means no end is set; otherwise it must
                    // not be earlier than ChargeDateTime.
                    if (ChargeDateTimeEnd.CompareTo(NullDefault.DateTimeDefault) != 0 && ChargeDateTimeEnd < ChargeDateTime)
                    {
                        result += this.LoadLocalString(ref sResultMessage, "ChargeToGTChargeFrom");
                        result = result.Add(new Result(7036002, ResultSeverity.Error, sResultMessage));
                    }
                }
                else
                {
                    result += this.LoadLocalString(ref sResultMessage, "ErrorFindingInspType");
                    result = result.Add(new Result(7036002, ResultSeverity.Error, sResultMessage));
                }
            }
            else
            {
                result += this.LoadLocalString(ref sResultMessage, "InvalidAssetInspection");
                result = result.Add(new Result(7036002, ResultSeverity.Error, sResultMessage));
            }

            return result;
        }

        /// <summary>
        /// Finds the inspection type key by loading a component whose name depends on the asset
        /// type; the key stays 0 when no component name is found or no row is found.
        /// </summary>
        private Result GetInspectionType(string sInspectionType, IAssetType assetType, out int iInspectionTypeKey)
        {
            Result result = Result.Success;

            string sInspectionTypeTmp = NullDefault.StringDefault;

            iInspectionTypeKey = 0;

            // Gets the name of the inspection type component for this asset type; the returned
            // name is used to create the component below.
            sInspectionTypeTmp = BaseClassUtil.GetAssetInspectionTypeTableMoniker(this.AssetType.AssetType, "s");

            // When no name is found, nothing is loaded and a success Result is returned with the
            // key still 0.
            if (sInspectionTypeTmp != NullDefault.StringDefault)
            {
                // The component is created and loaded only through its name and generic
                // properties, so the property names must exist on it.
                IComponent objInsType = ServerApplication.NewComponent(sInspectionTypeTmp, UserInfo);
                objInsType.SetProperty("InspectionType", sInspectionType);
                objInsType.SetProperty("AssetType.AssetType", assetType.PrimaryKey);

                result += objInsType.LoadByID();

                if (result.IsSuccess && !result.IsNoDataFound)
                {
                    // The key is read only after a load that found data.
                    iInspectionTypeKey = (int)objInsType.GetProperty("InspectionTypeKey");
                }
            }

            return result;
        }

        #endregion
    }
}
