using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;

namespace Welririx.AssetManagement
{
    /// <summary>
    /// Summary description for AssetInspectionPlantEquipmentCost.
    /// </summary>
    [Serializable()]
    public class AssetInspectionPlantEquipmentCost : AssetInspectionPlantEquipmentCostBase, IAssetInspectionPlantEquipmentCost
    {

        #region -Constructors-

        public AssetInspectionPlantEquipmentCost():base()
		{
        }

        public AssetInspectionPlantEquipmentCost (SerializationInfo info,StreamingContext context):base(info,context)
        {

        }
        #endregion

        #region -Overridden Methods-
        public override Result Add()
        {
            string strTransactionGroup = "AddAssetInspPlantEquipCost";

            Result result = Result.Success;

            //Begin Transaction

            result = BeginTransaction(strTransactionGroup);

            if (result.IsSuccess)
            {
                try
                {
                    // A charge end equal to NullDefault.DateTimeDefault means no end was entered,
                    // so the order check applies only when an end time is set. An end equal to the
                    // start is accepted.
                    if (ChargeDateTimeEnd.CompareTo(NullDefault.DateTimeDefault) != 0 && this.ChargeDateTimeEnd < this.ChargeDateTime)
                    {
                        //Display error 'Charge To Date/Time cannot be less than Charge From Date/Time'
                        string strError = "";
                        result = this.LoadLocalString(ref strError, "ChargeToGTChargeFrom");
                        // The error replaces the success result, so nothing is saved and the
                        // transaction below is rolled back.
                        result = result.Add(new Result((long)ErrorCodes.ChargeToGTChargeFrom, ResultSeverity.Error, strError));
                    }
                    else
                    {

                        //AIPLANTE.TOT_COST_AMT = (AIPLANTE.INSPPLEQ_COST_RATE_US_AMT) * (AIPLANTE.INSP_PLANTEQ_USE_QTY);
                        this.TotalCost = (decimal)((double)this.Rate * (double)this.QuantityUsed);

                        // The record is inserted before the journal is posted because AddJournal
                        // reads PrimaryKey for the transaction number and AddedDateTime for the
                        // period.
                        result = AddInternal();

                        //Call Journal
                        //If ((Destination Budget is not blank) AND (Source Budget is not blank)) Then
                        if (result.IsSuccess && this.DestinationBudgetKey.Code.Trim() != "" && this.DestinationBudgetKey.BudgetNumberKey > 0 && this.SourceBudgetKey.Code.Trim() != "" && this.SourceBudgetKey.BudgetNumberKey > 0)
                        {
                            // A journal is posted only when both budgets have a non-blank code and
                            // a positive key. Otherwise the cost is saved with no journal entry.
                            result = AddJournal();
                        }

                    }
                    if (result.IsSuccess)
                    {
                        CommitTransaction(strTransactionGroup);
                    }
                    else
                    {
                        RollBackTransaction(strTransactionGroup);
                    }
                }
                catch (Exception ex)
                {
                    // The rollback result and the exception are both added to the returned result,
                    // so the caller sees both.
                    result += RollBackTransaction(strTransactionGroup);
                    result += new Result((long)ErrorCodes.UnhandledExceptionAdd, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

            public override Result Update()
        {
            string strTransactionGroup = "UpdateAssetInspPlantEquipCost";
            Result result = Result.Success;

            // Begin Transaction
            result = base.BeginTransaction(strTransactionGroup);
            if (result.IsSuccess)
            {
                try
                {
						if (this.ChargeDateTimeEnd .CompareTo(NullDefault.DateTimeDefault) !=0 && this.ChargeDateTimeEnd < this.ChargeDateTime )
         				{
         				    //Display error 'Charge To Date/Time cannot be less than Charge From Date/Time'
							string strError = "";
							result = this.LoadLocalString(ref strError, "ChargeToGTChargeFrom");
							result = result.Add(new Result((long)ErrorCodes.ChargeToGTChargeFrom, ResultSeverity.Error, strError));
						}
						else
						{

						//AIPLANTE.TOT_COST_AMT = (AIPLANTE.INSPPLEQ_COST_RATE_US_AMT) * (AIPLANTE.INSP_PLANTEQ_USE_QTY)
						this.TotalCost = (decimal)((double)this.Rate * (double)this.QuantityUsed);

						//Get old transaction
						IAssetInspectionPlantEquipmentCost objOldTrans = (IAssetInspectionPlantEquipmentCost)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionPlantEquipmentCost", null, this.UserInfo);

				        // The stored copy is loaded before UpdateInternal, so the reversal below
				        // uses the budgets and total that were posted earlier, not the edited
				        // ones.
				        objOldTrans.PrimaryKey=this.CostKey;

						objOldTrans.LoadByKey();

						//Get old budget and new budget if it has case changes
						IBudgetNumber oBudgetNumber = (IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, this.UserInfo);

						// Both budgets are reloaded by code so the new journal uses their current
						// keys. The old and new records are then compared by code only.
						oBudgetNumber.Code = (string) this.DestinationBudgetKey.Code;

						oBudgetNumber.LoadByID();

						this.DestinationBudgetKey = oBudgetNumber;

						oBudgetNumber = (IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, this.UserInfo);

						oBudgetNumber.Code = (string) this.SourceBudgetKey.Code;

						oBudgetNumber.LoadByID();

						// Two separate BudgetNumber components are used, so the destination and
						// source never share one object.
						this.SourceBudgetKey = oBudgetNumber;

						//Update with Audit History
						result = base.UpdateInternal();

						//Call Journal
						//If ((Old Destination Budget is not equal to New Destination Budget) or (Old Source Budget is different than New Source Budget) Or (Old Total amount is different from New Total Amount)) Then INSP-417
						if (result.IsSuccess && ((objOldTrans.DestinationBudgetKey.Code != DestinationBudgetKey.Code) || (objOldTrans.SourceBudgetKey.Code != SourceBudgetKey.Code) || (objOldTrans.TotalCost != this.TotalCost)))
						{
							//If ((Destination Budget is not blank) AND (Source Budget is not blank)) Then
							if ( (objOldTrans.DestinationBudgetKey.Code.Trim() != "") && (objOldTrans.SourceBudgetKey.Code.Trim() != ""))
							{
								//Add Journal With Label
								result = AddJournal (objOldTrans, true);
							}

							//Add new to Journal
							if (result.IsSuccess)
							{
								//If ((Destination Budget is not blank) AND (Source Budget is not blank))
								if ( (this.DestinationBudgetKey.Code.Trim() != "") && (this.SourceBudgetKey.Code.Trim() != ""))
									result = AddJournal ();
							}
						}
						}
                
                //Commit or Rollback
                if (result.IsSuccess)
                    base.CommitTransaction(strTransactionGroup);
                else
                    base.RollBackTransaction(strTransactionGroup);
                }catch(Exception ex)
                {
                    // This works the same way as in Add: the rollback result and the exception are
                    // both returned.
                    result += (this.RollBackTransaction(strTransactionGroup));
                    result += new Result(((long)ErrorCodes.UnhandledExceptionUpdate), ResultSeverity.Error, ex);
                }
                
            }
            
            return result;
        }
        public override Result Delete()
        {
            string strTransactionGroup = "DeleteAssetInspPlantEquipCost";
            Result result = Result.Success;

            // Begin Transaction
            result = base.BeginTransaction(strTransactionGroup);
            if (result.IsSuccess)
            {
                try
                {


                    IAssetInspectionPlantEquipmentCost objOldTrans = (IAssetInspectionPlantEquipmentCost)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionPlantEquipmentCost", null, this.UserInfo);

                    objOldTrans.PrimaryKey = this.CostKey;
					
					
                    // The stored record is read before the delete, because the reversing journal
                    // needs its budgets, total and added date.
                    objOldTrans.LoadByKey();
				
                    result = base.DeleteInternal();

                    //Call Journal
                    //If ((Destination Budget is not blank) AND (Source Budget is not blank))
                    if (result.IsSuccess && (objOldTrans.DestinationBudgetKey.Code.Trim() != "") && (objOldTrans.SourceBudgetKey.Code.Trim() != ""))
						{
							//Add Journal With Label
							result = AddJournal (objOldTrans, true);
						}
				                
                    //Commit or Rollback
                    if (result.IsSuccess)
                        base.CommitTransaction(strTransactionGroup);
                    else
                        base.RollBackTransaction(strTransactionGroup);
                }
                catch (Exception ex)
                {
                    // This works the same way as in Add: the rollback result and the exception are
                    // both returned.
                    result += (this.RollBackTransaction(strTransactionGroup));
                    result += new Result(((long)ErrorCodes.UnhandledExceptionDelete), ResultSeverity.Error, ex);
                }
            }

            return result;
        }
        #endregion
        #region private methods
        /// <summary>
        /// Used to Add a Journal.
        /// It will take the current transaction in the component
        /// and enter a journal
        /// </summary>
        /// <returns></returns>
        private Result AddJournal()
        {
            int intFY = 0;
            int intAP = 0;

            //Results
            Result result =  Result.Success;
           
            //Get the journal for the given month
            IJournal oJournal = (IJournal)ServerApplication.NewComponent("Welririx.Resources.Journal", null, this.UserInfo);

            // The journal origin is set from a numeric value, as the trailing note says.
            oJournal.Origin = (JournalOrigin)73; //JournalOrigin.AM = Asset Management
            
            IAccountingPeriodCollection oPeriods = (IAccountingPeriodCollection)ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", null, this.UserInfo);
        
            // The period comes from the record's added time, not from now. If no accounting period
            // covers that time, the failed result is returned, no journal is added, and the caller
            // rolls back the whole transaction.
            result = oPeriods.GetFiscalYearAndAccountPeriod(this.AddedDateTime, ref intFY, ref intAP);
        
            //If success? Then the accounting period exists.
            if (result.IsSuccess)
            {
                oJournal.FiscalYear = intFY;
                oJournal.AccountingPeriod = intAP;

                //Associate BudgetNumber 
              
                //Debit
                oJournal.DebitBudgetNumber.BudgetNumberKey = this.DestinationBudgetKey.BudgetNumberKey;
                
                //Credit
                oJournal.CreditBudgetNumber.BudgetNumberKey = this.SourceBudgetKey.BudgetNumberKey;

                //Transaction By
                oJournal.TransactionBy = this.AddedBy;
                
                //Transaction Date/Time
                oJournal.TransactionDateTime = this.AddedDateTime;

                //Transaction Number
                oJournal.TransactionNumber = Converter.CastToInt(this.PrimaryKey.ToString ());

                // TotalCost is rate times quantity, worked out in double and cast back to decimal.
                // For example, a rate of 12.50 and a quantity of 3 give 37.50.
                oJournal.Amount = this.TotalCost;

                //Add Journal
                result = oJournal.Add();
            }



            return result;
         }
         
        /// <summary>
        /// This posts a journal for a given record. When blnReverseTrans is true, debit and credit
        /// are swapped, so the entry cancels one made earlier by the parameterless AddJournal for
        /// the same amount. Update posts this reversal before it posts the new entry, so a change
        /// to a budget or the total leaves the net effect equal to the new values.
        /// </summary>
        private Result AddJournal(object objOldTrans, bool blnReverseTrans)
        {

            //Results
            Result result =  Result.Success;
            int intFY=0;
            int intAP=0;

            IAssetInspectionPlantEquipmentCost oPlantEquipCost = (IAssetInspectionPlantEquipmentCost)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionPlantEquipmentCost", null, this.UserInfo);
            oPlantEquipCost = (IAssetInspectionPlantEquipmentCost) objOldTrans;      
            //Get the journal for the given month
            IJournal oJournal = (IJournal)ServerApplication.NewComponent("Welririx.Resources.Journal", null, this.UserInfo);

            oJournal.Origin = (JournalOrigin)73; //JournalOrigin.AM = Asset Management
            
            IAccountingPeriodCollection oPeriods = (IAccountingPeriodCollection)ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", null, this.UserInfo);
        
            // The old record's added time is used so the reversal lands in the same period as the
            // entry it cancels. A changed record keeps its original added time.
            result = oPeriods.GetFiscalYearAndAccountPeriod(oPlantEquipCost.AddedDateTime, ref intFY, ref intAP);
        
            //If success? Then the accounting period exists.
            if (result.IsSuccess)
            {
                oJournal.FiscalYear = intFY;
                oJournal.AccountingPeriod = intAP;

                //Associate BudgetNumber 
                
                if (blnReverseTrans)
                {
                    //Debit
                    oJournal.DebitBudgetNumber.BudgetNumberKey = oPlantEquipCost.SourceBudgetKey.BudgetNumberKey;

                    //Credit
                    oJournal.CreditBudgetNumber.BudgetNumberKey = oPlantEquipCost.DestinationBudgetKey.BudgetNumberKey;
                }
                else
                {
                    //Debit
                    oJournal.DebitBudgetNumber.BudgetNumberKey = oPlantEquipCost.DestinationBudgetKey.BudgetNumberKey;

                    //Credit
                    oJournal.CreditBudgetNumber.BudgetNumberKey = oPlantEquipCost.SourceBudgetKey.BudgetNumberKey;
                }
                //Transaction By
                oJournal.TransactionBy = oPlantEquipCost.AddedBy;
                
                //Transaction Date/Time
                oJournal.TransactionDateTime = oPlantEquipCost.AddedDateTime;

                //Transaction Number
                oJournal.TransactionNumber = Converter.CastToInt(oPlantEquipCost.PrimaryKey.ToString ());

                // The amount stays positive. Only the swapped budgets make this entry a reversal.
                oJournal.Amount = oPlantEquipCost.TotalCost;

                //Add Journal
                result = oJournal.Add();
            }

            return result;
         }
        #endregion
	}
}
