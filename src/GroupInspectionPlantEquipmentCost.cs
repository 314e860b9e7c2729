/*
 * Stores plant-equipment cost records for group inspections and keeps budget journals in step with
 * them. Add, Update and Delete each open a transaction under their own savepoint, do the base
 * class's internal write, post any journals, and then commit on success or roll back on failure or
 * exception. Add works out TotalCost and posts a journal that debits the destination budget and
 * credits the source budget. Update and Delete first load the stored record, so that a reversing
 * journal can cancel its old posting; Update then posts a fresh journal for the new values. Both
 * AddJournal overloads find the fiscal year and period from an added date.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.QueryParser;
using Welririx.Resources;
using Welririx.SystemResources;

namespace Welririx.AssetManagement
{
    /// <summary>
    ///     Implementation class for GroupInspectionPlantEquipmentCost
    /// </summary>
    [Serializable]
    public class GroupInspectionPlantEquipmentCost : GroupInspectionPlantEquipmentCostBase, IGroupInspectionPlantEquipmentCost, INonValidateComponent, IDisposable, IXmlSerializable, IStateManager
    {

        #region Private Constants

        /// <summary>
        /// Each public operation passes one of these names to BeginTransaction, CommitTransaction
        /// and RollBackTransaction, so that the same name brackets all the work of that operation.
        /// </summary>
        private const string AddSavePoint       = "A_512442574378122_11";
        private const string DeleteSavePoint    = "D_512442574378122_11";
        private const string UpdateSavePoint    = "U_512442574378122_11";
        #endregion
                
        #region Constructors

        public GroupInspectionPlantEquipmentCost()
        {
        }

        /// <summary>
        ///     Constructor used for de-serialization of object.
        /// </summary>
        /// <param name="info">"Destination for this serialization."</param>
        /// <param name="context">"Source for this serialization."</param>
        public GroupInspectionPlantEquipmentCost(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion         
                
        #region Public Methods

        /// <summary>
        ///     Add a new instance to the data store.
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;

            // If the transaction cannot be started, nothing else runs and the failed result from
            // BeginTransaction is returned as it is.
            result = BeginTransaction(AddSavePoint);
            if (result.IsSuccess)
            {
                try
                {           
                    // The end date is checked only when it is set, meaning it differs from
                    // NullDefault.DateTimeDefault. An end one day before the start gives a fatal
                    // result with localized text, and nothing is written. An end equal to the
                    // start passes.
                    if (ChargeDateTimeEnd.CompareTo(NullDefault.DateTimeDefault) != 0
                        && ChargeDateTimeEnd < ChargeDateTime)
                    {
                        string resourceValue = "";
                        result = LoadLocalString(ref resourceValue, "ChargeToGTChargeFrom");

                        result = result.Add(new Result(512442574378123L,
                            ResultSeverity.Fatal,
                            resourceValue));

                    }
                    else
                    {
                        // The product is worked out in double and cast back to decimal. For
                        // example, Rate 12.5 and QuantityUsed 4 give 50. It is set before
                        // AddInternal so that the stored total and the journal amount are the same
                        // value.
                        TotalCost = (decimal)((double)Rate * (double)QuantityUsed);

                        result = AddInternal();

                        // A journal is posted only when both budget keys have a non-blank code and
                        // a positive BudgetNumberKey. Otherwise the cost is saved without a
                        // journal.
                        if (result.IsSuccess
                            && DestinationBudgetKey.Code.Trim() != ""
                            && DestinationBudgetKey.BudgetNumberKey > 0
                            && SourceBudgetKey.Code.Trim() != ""
                            && SourceBudgetKey.BudgetNumberKey > 0)
                        {
                            result = AddJournal();
                        }
                    }

                    // A failure at any step (validation, insert or journal) rolls back to the
                    // savepoint. The rollback result is merged in, so the caller gets both the
                    // original message and the rollback outcome.
                    if(result.IsSuccess)
                    {
                        result = CommitTransaction(AddSavePoint);
                    }
                    else
                    {
                        result = result.Add(RollBackTransaction(AddSavePoint));
                    }
                }
                catch (Exception e)
                {
                    // An exception is not rethrown. The transaction is rolled back and an error
                    // result that wraps the exception is returned instead.
                    result = result.Add(RollBackTransaction(AddSavePoint));
                    result = result.Add(new Result(2031L
                                                   , ResultSeverity.Error
                                                   , e));
                }
            }
            return result;
        }


        /// <summary>
        ///     Deletes this instance from the data store.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;

            result = BeginTransaction(DeleteSavePoint);
            if (result.IsSuccess)
            {
                try
                {            
                    // The stored copy is loaded before the row is deleted, because the reversal
                    // needs its budget keys, total, added date and user after the row is gone.
                    IGroupInspectionPlantEquipmentCost oldCost = ServerApplication.NewComponent<IGroupInspectionPlantEquipmentCost>();
                    oldCost.PrimaryKey = CostKey;
                    oldCost.LoadByKey();

                    // The result of DeleteInternal decides the reversal and the commit below.
                    result = DeleteInternal();

                    // The reversal is posted only if the deleted record had both budget codes
                    // filled in, which matches a record whose original journal could have been
                    // posted.
                    if(result.IsSuccess
                        && oldCost.DestinationBudgetKey.Code.Trim() != ""
                        && oldCost.SourceBudgetKey.Code.Trim() != "")
                    {
                        // The reversal swaps debit and credit so that it cancels the journal
                        // posted when the cost was added. A failed reversal rolls back the delete.
                        result = AddJournal(oldCost, true);
                    }

                    if(result.IsSuccess)
                    {
                        result = CommitTransaction(DeleteSavePoint);
                    }
                    else
                    {
                        result = result.Add(RollBackTransaction(DeleteSavePoint));
                    }
                }
                catch(Exception e)
                {
                    result = result.Add(RollBackTransaction(DeleteSavePoint));
                    result = result.Add(new Result(2033L
                                                   , ResultSeverity.Error
                                                   , e));
                }
            }
            return result;
        }      

        /// <summary>
        ///     Updates this instance in the data store.
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;

            result = BeginTransaction(UpdateSavePoint);
            if (result.IsSuccess)
            {
                try
                {           
                    // This is the same date-range check as in Add. An end date that is set and
                    // falls before the start stops the update before anything is written.
                    if (ChargeDateTimeEnd.CompareTo(NullDefault.DateTimeDefault) != 0
                        && ChargeDateTimeEnd < ChargeDateTime)
                    {
                        string resourceValue = "";
                        result = LoadLocalString(ref resourceValue, "ChargeToGTChargeFrom");

                        result = result.Add(new Result(512442574378123L,
                            ResultSeverity.Fatal,
                            resourceValue));

                    }
                    else
                    {
                        TotalCost = (decimal)((double)Rate * (double)QuantityUsed);

                        // The previous values are read before UpdateInternal overwrites them, so
                        // the budgets and total can be compared afterwards.
                        IGroupInspectionPlantEquipmentCost oldCost = ServerApplication.NewComponent<IGroupInspectionPlantEquipmentCost>();
                        oldCost.PrimaryKey = CostKey;
                        oldCost.LoadByKey();

                        // Both budget key objects are reloaded by ID, so the Code comparison below
                        // works on loaded values rather than on whatever the caller set.
                        DestinationBudgetKey.LoadByID();
                        SourceBudgetKey.LoadByID();

                        result = UpdateInternal();

                        if(result.IsSuccess)
                        {
                            // Journals change only when a budget code or the total has changed. In
                            // that case the old posting is reversed and the new one is posted. For
                            // example, a total going from 50 to 60 on the same budgets reverses 50
                            // and posts 60, which leaves a net 60.
                            if(oldCost.DestinationBudgetKey.Code != DestinationBudgetKey.Code
                                || oldCost.SourceBudgetKey.Code != SourceBudgetKey.Code
                                || oldCost.TotalCost != TotalCost)
                            {
                                // A reversal is posted only if the old record had both codes, and
                                // a new journal only if the current record has both. So moving a
                                // cost onto or off a budget posts just one side.
                                if(oldCost.DestinationBudgetKey.Code.Trim() != ""
                                    && oldCost.SourceBudgetKey.Code.Trim() != "")
                                {
                                    result = AddJournal(oldCost, true);
                                }
                                if(result.IsSuccess
                                    && DestinationBudgetKey.Code.Trim() != ""
                                    && SourceBudgetKey.Code.Trim() != "")
                                {
                                    result = AddJournal();
                                }
                            }
                        }
                    }

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction(UpdateSavePoint);
                    }
                    else
                    {
                        result = result.Add(RollBackTransaction(UpdateSavePoint));
                    }
                }
                catch (Exception e)
                {
                    result = result.Add(RollBackTransaction(UpdateSavePoint));
                    result = result.Add(new Result(2032L
                                                   , ResultSeverity.Error
                                                   , e));
                }
            }
            return result;
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Builds a journal from the current instance. The fiscal year and period come from
        /// AddedDateTime, the destination budget is debited, the source budget is credited, and
        /// CostKey converted to int becomes the transaction number. If the period lookup fails, no
        /// journal is added and that failure is returned.
        /// </summary>
        private Result AddJournal()
        {
            int fiscalYear                      = 0;
            int accountingPeriod                = 0;

            Result result                       = Result.Success;
            IJournal lJournal                   = ServerApplication.NewComponent<IJournal>();
            IAccountingPeriodCollection lAcctPeriodCollection = ServerApplication.NewComponent<IAccountingPeriodCollection>();

            lJournal.Origin                     = JournalOrigin.PlantEquipmentCost;

            result = lAcctPeriodCollection.GetFiscalYearAndAccountPeriod(AddedDateTime,  ref fiscalYear,  ref accountingPeriod);
            if(result.IsSuccess)
            {
                lJournal.FiscalYear                                 = fiscalYear;
                lJournal.AccountingPeriod                           = accountingPeriod;
                lJournal.DebitBudgetNumber.BudgetNumberKey          = DestinationBudgetKey.BudgetNumberKey;
                lJournal.CreditBudgetNumber.BudgetNumberKey         = SourceBudgetKey.BudgetNumberKey;
                lJournal.TransactionBy                              = AddedBy;
                lJournal.TransactionDateTime                        = AddedDateTime;
                lJournal.TransactionNumber                          = Converter.CastToInt(CostKey);
                lJournal.Amount                                     = TotalCost;

                result = lJournal.Add();
            }
            return result;
        }

        /// <summary>
        /// Builds a journal from a previously loaded record. When blnReverseTrans is true, debit
        /// and credit are swapped, so an amount posted earlier as destination-debit and
        /// source-credit is cancelled. objOldTrans must be an IGroupInspectionPlantEquipmentCost;
        /// otherwise the cast throws, and the catch block of the calling operation rolls back the
        /// transaction.
        /// </summary>
        private Result AddJournal(object objOldTrans, bool blnReverseTrans)
        {
            Result result                       = Result.Success;
            int fiscalYear                      = 0;
            int accountingPeriod                = 0;
            IGroupInspectionPlantEquipmentCost oldCost     = ServerApplication.NewComponent<IGroupInspectionPlantEquipmentCost>();

            oldCost = (IGroupInspectionPlantEquipmentCost)objOldTrans;

            IJournal lJournal                   = ServerApplication.NewComponent<IJournal>();
            IAccountingPeriodCollection lAcctPeriodCollection = ServerApplication.NewComponent<IAccountingPeriodCollection>();

            lJournal.Origin                     = JournalOrigin.PlantEquipmentCost;

            // The old record's added date is used, so the reversal falls in the fiscal year and
            // period that this date maps to, which is the same date used when the original journal
            // was posted.
            result = lAcctPeriodCollection.GetFiscalYearAndAccountPeriod(oldCost.AddedDateTime, ref fiscalYear,  ref accountingPeriod);
            if(result.IsSuccess)
            {
                lJournal.FiscalYear             = fiscalYear;
                lJournal.AccountingPeriod       = accountingPeriod;

                if(blnReverseTrans)
                {
                    lJournal.DebitBudgetNumber.BudgetNumberKey          = oldCost.SourceBudgetKey.BudgetNumberKey;
                    lJournal.CreditBudgetNumber.BudgetNumberKey         = oldCost.DestinationBudgetKey.BudgetNumberKey;
                }
                else
                {
                    lJournal.DebitBudgetNumber.BudgetNumberKey          = oldCost.DestinationBudgetKey.BudgetNumberKey;
                    lJournal.CreditBudgetNumber.BudgetNumberKey         = oldCost.SourceBudgetKey.BudgetNumberKey;
                }

                lJournal.TransactionBy              = oldCost.AddedBy;
                lJournal.TransactionDateTime        = oldCost.AddedDateTime;
                lJournal.TransactionNumber          = oldCost.CostKey;
                // The old total is used, so the reversal cancels exactly the amount the record
                // carried, not the newly computed TotalCost.
                lJournal.Amount                     = oldCost.TotalCost;

                result = lJournal.Add();
            }
            return result;
        }
        #endregion
        
    }
}
