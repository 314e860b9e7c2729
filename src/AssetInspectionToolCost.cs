/*
 * Saves an asset inspection tool cost record and keeps budget journals in step with it. Add,
 * Update and Delete each open a named transaction and do their work inside it. They commit only
 * when the accumulated Result is a success and roll back otherwise; an exception also rolls back
 * and adds an error code of its own. Add and Update first reject an end charge date earlier than
 * the start date, then recompute TotalCost from Rate and QuantityUsed. A journal moves TotalCost
 * from the source budget to the destination budget, and Update and Delete load the stored record
 * first so its journal can be reversed.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;

namespace Welririx.AssetManagement
{
    [Serializable]
    public class AssetInspectionToolCost : AssetInspectionToolCostBase, IAssetInspectionToolCost
    {	
	#region Constructors

        /// <summary>
        /// Constructor 
        /// </summary>
        public AssetInspectionToolCost(){}

        /// <summary>
        /// Constructor for serialization.
        /// </summary>
        public AssetInspectionToolCost(SerializationInfo info, StreamingContext context):base(info, context) {}

	#endregion Constructors

	#region Methods
        /// <summary>
        ///  This method is responsible for the inserting an AssetInspectionToolCost object in to persistence.
        /// </summary> 
        /// <returns>An instance of Result object which contains the status and other useful information for the caller.</returns>
        public override Result Add()
        {
            Result result = Result.Success;
            String strTransactionName = "AddAssetInspToolCost";

            // If the transaction cannot be opened, nothing else runs and that failed Result is
            // returned as is.
            result = BeginTransaction(strTransactionName);     
            if (result.IsSuccess)
            {
                try
                {
                    // The end date is optional: when it equals NullDefault.DateTimeDefault it
                    // counts as unset and is not checked. Otherwise a start on the 10th with an
                    // end on the 9th fails, while equal dates pass.
                    if (ChargeDateTimeEnd.CompareTo(NullDefault.DateTimeDefault) != 0 && ChargeDateTimeEnd < ChargeDateTime)  // Check if ChrgDateFrom is not > than ChrgDateTo
                    {
                        string strNotChargedToGTChargeFrom = "";
                        // The message is loaded from local strings by key, and error 7048002 is
                        // added to that Result. The failure then leads to the rollback below.
                        result = LoadLocalString(ref strNotChargedToGTChargeFrom, "ChargeToGTChargeFrom",new string[0]);
                        result = result.Add(new Result(7048002L, ResultSeverity.Error, strNotChargedToGTChargeFrom));
                    }
                    else    // Charge Date is valid
                    {
                        // The product is computed in double and cast back to decimal; for example,
                        // Rate 12.5 and QuantityUsed 3 give a TotalCost of 37.5.
                        this.TotalCost = (decimal)((double)this.Rate * (double)this.QuantityUsed);

                        // The record is stored before the journal is posted, so AddJournal reads
                        // the values of the stored cost.
                        result = AddInternal();
                        // A journal is posted only when both budgets have a non-blank code and a
                        // positive key. Otherwise the cost is saved with no journal.
                        if (result.IsSuccess && 
                            this.DestinationBudgetKey.Code.Trim() != "" &&
                            this.DestinationBudgetKey.BudgetNumberKey > 0 &&
                            this.SourceBudgetKey.Code.Trim() != "" &&
                            this.SourceBudgetKey.BudgetNumberKey > 0)
                        {
                            result = AddJournal();
                        }
                    }
                    // A date error, a failed store or a failed journal all roll back the whole
                    // transaction, so a stored cost never lacks the journal that its budgets call
                    // for.
                    if (result.IsSuccess)
                    {                                                
                        CommitTransaction(strTransactionName);
                    }
                    else
                    {
                        RollBackTransaction(strTransactionName);
                    }
                }
                catch (Exception e)
                {
                    // The rollback outcome and error 2031, which carries the exception, are both
                    // added to the returned Result.
                    result += RollBackTransaction(strTransactionName);
                    result += new Result(2031L, ResultSeverity.Error, e);
                }                
            }
            return result;
        }

        /// <summary>
        /// This method updates the AssetInspectionToolCost object.
        /// </summary> 
        /// <returns>An instance of Result object which contains the status and other useful information for the caller.</returns>
        public override Result Update()
        {
            Result result = Result.Success;
            String strTransactionName = "UpdateAssetInspToolCost";

            result = BeginTransaction(strTransactionName);
            if (result.IsSuccess)
            {
                try
                {
                    if (ChargeDateTimeEnd.CompareTo(NullDefault.DateTimeDefault) != 0 && ChargeDateTimeEnd < ChargeDateTime)  // Check if ChrgDateFrom is not > than ChrgDateTo
                    {
                        string strNotChargedToGTChargeFrom = "";
                        result = LoadLocalString(ref strNotChargedToGTChargeFrom, "ChargeToGTChargeFrom",new string[0]);
                        result = result.Add(new Result(7048002L, ResultSeverity.Error, strNotChargedToGTChargeFrom));
                    }
                    else    // Charge Date is valid
                    {
                        // TotalCost is recomputed before the update so that the comparison with
                        // the stored total below uses the new value.
                        this.TotalCost = (decimal)((double)this.Rate * (double)this.QuantityUsed);

                        //get old object before update to keep track of old attributes
                        IAssetInspectionToolCost oldobj = (IAssetInspectionToolCost)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionToolCost", null, this.UserInfo);
                        // The stored version is loaded by CostKey before UpdateInternal writes
                        // over it. This keeps the old budgets and total on hand for the reversing
                        // journal.
                        oldobj.PrimaryKey = this.CostKey;
                        oldobj.LoadByKey();

                        //save budget numbers
                        IBudgetNumber objDestBudget = (IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, this.UserInfo);
                        // Each budget reference is replaced by a budget number loaded by its Code.
                        // This makes BudgetNumberKey match the code, and the journals read that
                        // key.
                        objDestBudget.Code = ((IBudgetNumberBase)this.DestinationBudgetKey).Code;
                        objDestBudget.LoadByID();
                        this.DestinationBudgetKey = objDestBudget;
                        IBudgetNumber objSourceBudget = (IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, this.UserInfo);
                        objSourceBudget.Code = ((IBudgetNumberBase)this.SourceBudgetKey).Code;
                        objSourceBudget.LoadByID();
                        this.SourceBudgetKey = objSourceBudget;

                        result = base.UpdateInternal();
                        if (result.IsSuccess)
                        {
                            // Journals are touched only when a budget code or the total changed.
                            // For example, a total moving from 37.5 to 50 on the same budgets
                            // reverses 37.5 and then posts 50.
                            if (((IBudgetNumberBase)oldobj.DestinationBudgetKey).Code != ((IBudgetNumberBase)this.DestinationBudgetKey).Code ||
                                ((IBudgetNumberBase)oldobj.SourceBudgetKey).Code != ((IBudgetNumberBase)this.SourceBudgetKey).Code ||                                
                                oldobj.TotalCost != this.TotalCost)
                            {
                                // The old journal is reversed only if the old record had both
                                // budget codes, since otherwise no journal was posted for it.
                                if (((IBudgetNumberBase)oldobj.DestinationBudgetKey).Code.Trim() != "" && ((IBudgetNumberBase)oldobj.SourceBudgetKey).Code.Trim() != "")
                                {
                                    result = AddJournal(oldobj, true);
                                }
                                // Unlike Add, this check looks only at the codes and not at
                                // whether the keys are positive.
                                if (result.IsSuccess && 
                                    this.DestinationBudgetKey.Code.Trim() != "" &&
                                    this.SourceBudgetKey.Code.Trim() != "")
                                {
                                    result = AddJournal();
                                }
                            }
                        }
                    }
                    if (result.IsSuccess)
                    {                                                
                        CommitTransaction(strTransactionName);
                    }
                    else
                    {
                        RollBackTransaction(strTransactionName);
                    }
                }
                catch (Exception e)
                {
                    result += RollBackTransaction(strTransactionName);
                    // Error 2032 marks an exception during update, next to the rollback outcome.
                    result += new Result(2032L, ResultSeverity.Error, e);
                }                
            }
            return result;
        }

        /// <summary>
        /// This method is resposible for deleting an AssetInspectionToolCost object from persistence.
        /// </summary> 
        /// <returns>An instance of Result object which contains the status and other useful information for the caller.</returns>
        public override Result Delete()
        {
            Result result = Result.Success;
            String strTransactionName = "DeleteAssetInspToolCost";

            result = BeginTransaction(strTransactionName);
            if (result.IsSuccess)
            {
                try
                {
                    //get old object before delete to keep track of old attributes
                    IAssetInspectionToolCost oldobj = (IAssetInspectionToolCost)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionToolCost", null, this.UserInfo);
                    // The stored record is loaded before DeleteInternal removes it, so the
                    // reversal uses the values that were saved rather than those held in memory.
                    oldobj.PrimaryKey = this.CostKey;
                    oldobj.LoadByKey();

                    result = base.DeleteInternal();
                    if (result.IsSuccess && ((IBudgetNumberBase)oldobj.DestinationBudgetKey).Code.Trim() != "" && ((IBudgetNumberBase)oldobj.SourceBudgetKey).Code.Trim() != "")
                    {
                        // The result of the reversal is assigned, so a failed journal post
                        // rolls back the delete.
                        result = AddJournal(oldobj, true);
                    }
                    if (result.IsSuccess)
                    {                                                
                        CommitTransaction(strTransactionName);
                    }
                    else
                    {
                        RollBackTransaction(strTransactionName);
                    }
                }
                catch (Exception e)
                {
                    result += RollBackTransaction(strTransactionName);
                    // Error 2033 marks an exception during delete, next to the rollback outcome.
                    result += new Result(2033L, ResultSeverity.Error, e);
                }                
            }
            return result;
        }

        /// <summary>
        /// Posts this record's TotalCost as a debit to the destination budget and a credit to the
        /// source budget. It is filed in the fiscal year and accounting period of AddedDateTime.
        /// </summary>
        private Result AddJournal()
        {
            int iFiscalYear = 0;
            int iAccountingPeriod = 0;
            Result result = Result.Success;
            IJournal objJournal = (IJournal)ServerApplication.NewComponent("Welririx.Resources.Journal", null, base.UserInfo);
            
            objJournal.Origin = JournalOrigin.AssetManagement;
            IAccountingPeriodCollection objAccountingPeriodCol = (IAccountingPeriodCollection)ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", null, this.UserInfo);
            // If the period lookup fails, no journal is added and that failure is returned, which
            // rolls back the caller's transaction.
            result = objAccountingPeriodCol.GetFiscalYearAndAccountPeriod(this.AddedDateTime, ref iFiscalYear, ref iAccountingPeriod);
            if (result.IsSuccess)
            {
                objJournal.FiscalYear = iFiscalYear;
                objJournal.AccountingPeriod = iAccountingPeriod;
                objJournal.DebitBudgetNumber.BudgetNumberKey = this.DestinationBudgetKey.BudgetNumberKey;        //debit to the Destination
                objJournal.CreditBudgetNumber.BudgetNumberKey = this.SourceBudgetKey.BudgetNumberKey;           //credit the Source
                objJournal.TransactionBy = this.AddedBy;
                objJournal.TransactionDateTime = this.AddedDateTime;
                // The journal's transaction number is the record's primary key converted through
                // its string form, which ties the journal to this cost.
                objJournal.TransactionNumber = Converter.CastToInt(this.PrimaryKey.ToString());
                objJournal.Amount = this.TotalCost;
                result = objJournal.Add();
            }
            return result;    
        }

        /// <summary>
        /// Posts a journal built from another cost record's values. When blnReverseTrans is true,
        /// debit and credit swap, which cancels a journal that AddJournal() posted for the same
        /// record. Every caller in this class passes true.
        /// </summary>
        private Result AddJournal(object objOldTrans, bool blnReverseTrans)
        {
            Result result = Result.Success;
            int iFiscalYear = 0;
            int iAccountingPeriod = 0;
            IAssetInspectionToolCost oldTrans = (IAssetInspectionToolCost)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionToolCost", null, this.UserInfo);
            // The argument must be an IAssetInspectionToolCost; any other object makes this cast
            // throw, and the caller's catch block then rolls back.
            oldTrans = (IAssetInspectionToolCost)objOldTrans;

            IJournal objJournal = (IJournal)ServerApplication.NewComponent("Welririx.Resources.Journal", null, base.UserInfo);
            
            objJournal.Origin = JournalOrigin.AssetManagement;
            IAccountingPeriodCollection objAccountingPeriodCol = (IAccountingPeriodCollection)ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", null, this.UserInfo);
            // The period is taken from the old record's AddedDateTime, so the reversal is filed
            // under the old record's date.
            result = objAccountingPeriodCol.GetFiscalYearAndAccountPeriod(oldTrans.AddedDateTime, ref iFiscalYear, ref iAccountingPeriod);
            if (result.IsSuccess)
            {
                objJournal.FiscalYear = iFiscalYear;
                objJournal.AccountingPeriod = iAccountingPeriod;
                if (blnReverseTrans)            //reverse the debit and credit accounts
                {
                    objJournal.DebitBudgetNumber.BudgetNumberKey = oldTrans.SourceBudgetKey.BudgetNumberKey;    
                    objJournal.CreditBudgetNumber.BudgetNumberKey = oldTrans.DestinationBudgetKey.BudgetNumberKey;
                }
                else
                {
                    objJournal.DebitBudgetNumber.BudgetNumberKey = oldTrans.DestinationBudgetKey.BudgetNumberKey;
                    objJournal.CreditBudgetNumber.BudgetNumberKey = oldTrans.SourceBudgetKey.BudgetNumberKey;
                }
                objJournal.TransactionBy = oldTrans.AddedBy;
                objJournal.TransactionDateTime = oldTrans.AddedDateTime;
                objJournal.TransactionNumber = Converter.CastToInt(oldTrans.PrimaryKey.ToString());
                // The amount is the old TotalCost, so the reversal cancels exactly what was posted
                // earlier, even when the total has since changed.
                objJournal.Amount = oldTrans.TotalCost;
                result = objJournal.Add();
            }
            return result;    
        }
	#endregion Methods
    }
}
