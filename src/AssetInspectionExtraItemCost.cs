/*
 * Saves an asset inspection extra item cost and keeps budget journal entries in step with it. Add,
 * Update and Delete each open a named savepoint, do the base class's internal write and post
 * journals, then commit if the result succeeded or roll back if it did not. Add and Update first
 * reject an end charge date earlier than the start date and recompute TotalCost as Rate times
 * QuantityUsed. A journal moves TotalCost by debiting the destination budget and crediting the
 * source budget. Update and Delete load the stored record first, so the two-argument AddJournal
 * can reverse its old entry before any new one is posted.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;

using Welririx.Resources;

namespace Welririx.AssetManagement
{
    /// <summary>
    /// This class represents an application object for an asset inspection extra item cost.	
    /// </summary>
    [Serializable]
    public class AssetInspectionExtraItemCost : AssetInspectionExtraItemCostBase, IAssetInspectionExtraItemCost
    {   
	    #region Constructors

        /// <summary>
        /// Initializes a new instance of the AssetInspectionExtraItemCost class. 
        /// Default constructor of the component.
        /// </summary>
        public AssetInspectionExtraItemCost()
        {
        }
	    /// <summary>
        /// Initializes a new instance of the AssetInspectionExtraItemCost class.
        /// </summary>
        public AssetInspectionExtraItemCost(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }	

	    #endregion 

        #region Methods

            #region Component interface implementation

        /// <summary>
        /// Add this component in the database.
        /// </summary>
        /// <returns>The result of the operation.</returns>
        public override Result Add()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            // The same savepoint name is passed to BeginTransaction, CommitTransaction and
            // RollBackTransaction, so the three calls refer to one savepoint.
            const string ADD_SAVEPOINT = "AddAssetInspExtraItemCost";

            oResult = BeginTransaction(ADD_SAVEPOINT);

            if (oResult.IsSuccess)
            {
                try
                {
                    // An end date equal to NullDefault.DateTimeDefault means no end date was set,
                    // so only a set end date that is earlier than the start is rejected; in that
                    // case nothing is written.
                    if (this.ChargeDateTimeEnd.CompareTo(Welririx.Core.Business.NullDefault.DateTimeDefault) != 0 && this.ChargeDateTimeEnd < this.ChargeDateTime)
                    {
                        string strErrorMessage = "";
                        // The result of the message lookup is kept and the fatal 7038002 error,
                        // carrying the localized text, is added to it.
                        oResult = LoadLocalString(ref strErrorMessage, "ChargeToGTChargeFrom");
                        oResult = oResult.Add(new Core.Result(7038002, ResultSeverity.Fatal, strErrorMessage));
                    }
                    else
                    {
                        // Worked example: a Rate of 12.5 and a QuantityUsed of 4 give a TotalCost
                        // of 50.
                        this.TotalCost = (decimal)((double)this.Rate * (double)this.QuantityUsed);
                    
                        // The row is written before AddJournal runs, and AddJournal uses
                        // this.PrimaryKey as the journal's transaction number.
                        oResult = this.AddInternal();

                        // A journal is posted only when both budgets have a non-blank code and a
                        // positive key; otherwise the cost is saved with no journal.
                        if (oResult.IsSuccess && this.DestinationBudgetKey.Code.Trim() != "" && this.DestinationBudgetKey.BudgetNumberKey > 0 && this.SourceBudgetKey.Code.Trim() != "" && this.SourceBudgetKey.BudgetNumberKey > 0)
                            oResult = AddJournal();
                    }

                    // On this path the results of the commit or rollback calls are not merged into
                    // oResult.
                    if (oResult.IsSuccess)
                        this.CommitTransaction(ADD_SAVEPOINT);
                    else
                        this.RollBackTransaction(ADD_SAVEPOINT);
                }
                catch (Exception exx)
                {
                    // If anything throws, the rollback result and error 2031, which wraps the
                    // exception, are both added to the returned result.
                    oResult += RollBackTransaction(ADD_SAVEPOINT);
                    oResult += new Result(2031, ResultSeverity.Error, exx);
                }
            }

            return oResult;
        }

        /// <summary>
        /// Updates this component in the database.
        /// </summary>
        /// <returns>The result of the operation.</returns>
        public override Result Update()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            const string UPDATE_SAVEPOINT = "UpdateAssetInspExtraItemCost";

            oResult = BeginTransaction(UPDATE_SAVEPOINT);

            if (oResult.IsSuccess)
            {
                try
                {
                    if (this.ChargeDateTimeEnd.CompareTo(Welririx.Core.Business.NullDefault.DateTimeDefault) != 0 && this.ChargeDateTimeEnd < this.ChargeDateTime)
                    {
                        string strErrorMessage = "";
                        oResult = LoadLocalString(ref strErrorMessage, "ChargeToGTChargeFrom");
                        oResult = oResult.Add(new Core.Result(7038002, ResultSeverity.Fatal, strErrorMessage));
                    }
                    else
                    {
                        this.TotalCost = (decimal)((double)this.Rate * (double)this.QuantityUsed);
                        // A separate instance loads the stored row by CostKey before
                        // UpdateInternal overwrites it, so the old budgets and the old total are
                        // still available for the reversal.
                        IAssetInspectionExtraItemCost oInspectionExtraItemCostOld = (IAssetInspectionExtraItemCost)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionExtraItemCost", null, this.UserInfo);

                        oInspectionExtraItemCostOld.PrimaryKey = this.CostKey;
                        oInspectionExtraItemCostOld.LoadByKey();

                        // Both budgets are reloaded by code so that the BudgetNumberKey on each
                        // matches its code; AddJournal posts using the keys.
                        IBudgetNumber destBudget = (IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, base.UserInfo);
                        destBudget.Code = this.DestinationBudgetKey.Code;
                        destBudget.LoadByID();
                        this.DestinationBudgetKey = destBudget;

                        IBudgetNumber srcBudget = (IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, base.UserInfo);
                        srcBudget.Code = this.SourceBudgetKey.Code;
                        srcBudget.LoadByID();
                        this.SourceBudgetKey = srcBudget;

                        oResult = this.UpdateInternal();

                        if (oResult.IsSuccess)
                        {
                            // Journals change only when a budget code or the total has changed.
                            // For example, with a Rate of 10, raising QuantityUsed from 2 to 3
                            // moves TotalCost from 20 to 30, so 20 is reversed and 30 is posted.
                            if (oInspectionExtraItemCostOld.DestinationBudgetKey.Code != this.DestinationBudgetKey.Code ||
                                oInspectionExtraItemCostOld.SourceBudgetKey.Code != this.SourceBudgetKey.Code ||
                                oInspectionExtraItemCostOld.TotalCost != this.TotalCost)
                            {
                                // The old entry is reversed only if the stored record had both
                                // codes set, because a record without them had no journal posted.
                                if (oInspectionExtraItemCostOld.DestinationBudgetKey.Code.Trim() != "" && oInspectionExtraItemCostOld.SourceBudgetKey.Code.Trim() != "")
                                    oResult = AddJournal(oInspectionExtraItemCostOld, true);

                                // Unlike Add, this check tests only the codes and not whether the
                                // budget keys are positive.
                                if (oResult.IsSuccess && this.DestinationBudgetKey.Code.Trim() != "" && this.SourceBudgetKey.Code.Trim() != "")
                                    oResult = AddJournal();
                            }
                        }
                    }

                    if (oResult.IsSuccess)
                        this.CommitTransaction(UPDATE_SAVEPOINT);
                    else
                        this.RollBackTransaction(UPDATE_SAVEPOINT);
                }
                catch (Exception exx)
                {
                    oResult += this.RollBackTransaction(UPDATE_SAVEPOINT);
                    oResult += new Result(2032, ResultSeverity.Error, exx);
                }
            }

            return oResult;
        }

        /// <summary>
        /// Deletes this component from the database.
        /// </summary>
        /// <returns>The result of the operation.</returns>
        public override Result Delete()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            const string DELETE_SAVEPOINT = "DeleteAssetInspExtraItemCost";
            oResult = BeginTransaction(DELETE_SAVEPOINT);

            if (oResult.IsSuccess)
            {
                try
                {
                    // The stored copy is loaded before DeleteInternal removes the row, because its
                    // budgets and total are needed for the reversing journal.
                    IAssetInspectionExtraItemCost oInspectionCopyCostOld = (IAssetInspectionExtraItemCost)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionExtraItemCost", null, this.UserInfo);
                    oInspectionCopyCostOld.PrimaryKey = this.CostKey;

                    oInspectionCopyCostOld.LoadByKey();

                    oResult = base.DeleteInternal();

                    // A reversal is posted only when the deleted record had both budget codes set.
                    if (oResult.IsSuccess && oInspectionCopyCostOld.DestinationBudgetKey.Code.Trim() != "" && oInspectionCopyCostOld.SourceBudgetKey.Code.Trim() != "")
                    {
                        oResult = AddJournal(oInspectionCopyCostOld, true);
                    }
            
                    if (oResult.IsSuccess)
                        this.CommitTransaction(DELETE_SAVEPOINT);
                    else
                        this.RollBackTransaction(DELETE_SAVEPOINT);
                }
                catch (Exception exx)
                {
                    oResult += base.RollBackTransaction(DELETE_SAVEPOINT);
                    oResult += new Result(2033, ResultSeverity.Error, exx);
                }
            }

            return oResult;
        }
            #endregion

        /// <summary>
        /// Posts a journal for this record's current values: it debits the destination budget,
        /// credits the source budget and uses TotalCost as the amount. The fiscal year and
        /// accounting period are resolved from AddedDateTime.
        /// </summary>
        private Welririx.Core.Result AddJournal()
        {
            Int32 intFiscalYear = 0;
            Int32 intAccountingPeriod = 0;

            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            IJournal oJurnal = (IJournal)ServerApplication.NewComponent("Welririx.Resources.Journal", null, this.UserInfo);
            oJurnal.Origin = JournalOrigin.AssetInspectionExtraItemCost;

            IAccountingPeriodCollection oAccountPeriodCollection = (IAccountingPeriodCollection)ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", null, this.UserInfo);
            // If the period lookup fails, no journal is added and the result of the lookup is
            // returned.
            oResult = oAccountPeriodCollection.GetFiscalYearAndAccountPeriod(this.AddedDateTime, ref intFiscalYear, ref intAccountingPeriod);

            if (oResult.IsSuccess)
            {
                oJurnal.FiscalYear = intFiscalYear;
                oJurnal.AccountingPeriod = intAccountingPeriod;

                oJurnal.DebitBudgetNumber.BudgetNumberKey = this.DestinationBudgetKey.BudgetNumberKey;
                oJurnal.CreditBudgetNumber.BudgetNumberKey = this.SourceBudgetKey.BudgetNumberKey;
                oJurnal.TransactionBy = this.AddedBy;
                oJurnal.TransactionDateTime = this.AddedDateTime;
                // The primary key is converted to a string and then cast to an int to form the
                // transaction number.
                oJurnal.TransactionNumber = (long)Converter.CastToInt(this.PrimaryKey.ToString());
                oJurnal.Amount = this.TotalCost;
                oResult = oJurnal.Add();
            }
            return oResult;
        }

        /// <summary>
        /// Posts a journal built from another record's values. When blnReverseTrans is true, the
        /// debit and credit sides are swapped. Every caller in this class passes true, which
        /// cancels an entry that was posted earlier.
        /// </summary>
        private Welririx.Core.Result AddJournal(Object objOldTrans, bool blnReverseTrans)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            Int32 intFiscalYear = 0;
            Int32 intAccountingPeriod = 0;

            IAssetInspectionExtraItemCost oldTransObj = (IAssetInspectionExtraItemCost)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionExtraItemCost", null, this.UserInfo);
            // The argument must implement IAssetInspectionExtraItemCost; otherwise the cast
            // throws, and the caller's catch block rolls back the transaction.
            oldTransObj = (IAssetInspectionExtraItemCost)objOldTrans;

            IJournal oJurnal = (IJournal)ServerApplication.NewComponent("Welririx.Resources.Journal", null, this.UserInfo);
            oJurnal.Origin = JournalOrigin.AssetInspectionExtraItemCost;

            IAccountingPeriodCollection oAccountPeriodCollection = (IAccountingPeriodCollection)ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", null, this.UserInfo);
            // The period is resolved from the old record's AddedDateTime, so the reversal is
            // posted to the same fiscal year and period as the original entry.
            oResult = oAccountPeriodCollection.GetFiscalYearAndAccountPeriod(oldTransObj.AddedDateTime, ref intFiscalYear, ref intAccountingPeriod);

            if (oResult.IsSuccess)
            {
                oJurnal.FiscalYear = intFiscalYear;
                oJurnal.AccountingPeriod = intAccountingPeriod;

                if (blnReverseTrans == true)
                {
                    // Debiting the old source budget and crediting the old destination budget
                    // undoes the original movement.
                    oJurnal.DebitBudgetNumber.BudgetNumberKey = oldTransObj.SourceBudgetKey.BudgetNumberKey;
                    oJurnal.CreditBudgetNumber.BudgetNumberKey = oldTransObj.DestinationBudgetKey.BudgetNumberKey;
                }
                else
                {
                    oJurnal.DebitBudgetNumber.BudgetNumberKey = oldTransObj.DestinationBudgetKey.BudgetNumberKey;
                    oJurnal.CreditBudgetNumber.BudgetNumberKey = oldTransObj.SourceBudgetKey.BudgetNumberKey;
                }

                // The old record's user, date, key and amount are used so that the reversing entry
                // mirrors the original one.
                oJurnal.TransactionBy = oldTransObj.AddedBy;
                oJurnal.TransactionDateTime = oldTransObj.AddedDateTime;
                oJurnal.TransactionNumber = (long)Converter.CastToInt(oldTransObj.PrimaryKey.ToString());
                oJurnal.Amount = oldTransObj.TotalCost;

                oResult = oJurnal.Add();
            }
            return oResult;
        }
        #endregion // Methods
    }
}
