/*
 * Saves fleet equipment cost records from asset inspections and keeps budget journals in step with
 * them. Add, Update and Delete each open a named transaction, run the base class's generated
 * insert, update or delete, and then post journals through the two AddJournal overloads. The
 * transaction commits only when every step returns success, and rolls back on failure or on an
 * exception. Update and Delete first reload the stored row by CostKey, so the old budgets and
 * total can be reversed. Journals take their fiscal year and accounting period from the record's
 * AddedDateTime.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Business.DataAccess;
using Welririx.Logging;
using Welririx.Core.Option;
using Welririx.Core.Option.DataAccess;

namespace Welririx.AssetManagement
{
	[Serializable()]
	public class AssetInspectionFleetEquipmentCost : AssetInspectionFleetEquipmentCostBase, IAssetInspectionFleetEquipmentCost
	{

        public AssetInspectionFleetEquipmentCost() : base() { }

        /// <summary>
        /// Deserialization constructor; the base class restores the state.
        /// </summary>
        public AssetInspectionFleetEquipmentCost(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Inserts the record and, when it has budgets, posts a journal that debits the destination
		/// budget and credits the source budget for TotalCost.
		/// </summary>
		public override Result Add()
		{
            Result result = Result.Success;
			string transactionName = "AddAssetInspFleetEquipCost";

			result = BeginTransaction(transactionName);
			if (result.IsSuccess)
			{
				try
				{
                    // A ChargeDateTimeEnd equal to NullDefault.DateTimeDefault counts as unset and
                    // skips the check. For example, a start of 10:00 with an end of 09:00 fails
                    // with error 7040002, and nothing is inserted.
                    if (ChargeDateTimeEnd.CompareTo(NullDefault.DateTimeDefault) != 0 && ChargeDateTimeEnd < ChargeDateTime)
                    {
                        string localString = "";
                        // The localization result replaces the current result, and the error is
                        // then added to it, so the transaction below rolls back.
                        result = LoadLocalString(ref localString, "ChargeToGTChargeFrom");
                        result = result.Add(new Result((Int64)7040002, ResultSeverity.Error, localString));
                    }
                    else
                    {
                        // The product is computed in double precision and converted back to
                        // decimal; for example, Rate 12.5 and QuantityUsed 3 give 37.5.
                        TotalCost = (decimal)((double)Rate * (double)(QuantityUsed));

                        // call the generated insert
                        result += this.AddInternal();

                        if (result.IsSuccess)
                        {
                            // A journal needs both budgets to have a non-blank Code and a positive
                            // BudgetNumberKey. Otherwise the cost is saved with no journal.
                            if (DestinationBudgetKey.Code.Trim() != "" && DestinationBudgetKey.BudgetNumberKey > 0 && SourceBudgetKey.Code.Trim() != "" && SourceBudgetKey.BudgetNumberKey > 0)
                            {
                                //add the journal
                                result += this.AddJournal();
                            }
                        }
                    }

					if (result.IsSuccess)
					{
						this.CommitTransaction(transactionName);
					}
					else
					{
						this.RollBackTransaction(transactionName);
					}
				}
				catch (Exception e)
				{
					// On an exception, the rollback's result is combined with error 2031, which
					// carries the exception.
					result += this.RollBackTransaction(transactionName);
					result += new Result((Int64)2031, ResultSeverity.Error, e);
				}

			}

			return result;
		}

		/// <summary>
		/// Validates and recomputes the record as Add does, then replaces its journal entries only
		/// if its budgets or its total have changed.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;
			string transactionName = "UpdateAssetInspFleetEquipCost";
			result = BeginTransaction(transactionName);
            if (result.IsSuccess)
			{
				try
				{
                    if (ChargeDateTimeEnd.CompareTo(NullDefault.DateTimeDefault) != 0 && ChargeDateTimeEnd < ChargeDateTime)
                    {
                        string localString = "";
                        result = LoadLocalString(ref localString, "ChargeToGTChargeFrom");
                        result = result.Add(new Result((Int64)7040002, ResultSeverity.Error, localString));
                    }
                    else
                    {
                        TotalCost = (decimal)((double)Rate * (double)(QuantityUsed));

                        // The stored copy must be loaded before UpdateInternal overwrites the row,
                        // because it supplies the old budgets and total for the reversal.
                        IAssetInspectionFleetEquipmentCost objOldTrans = (IAssetInspectionFleetEquipmentCost)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionFleetEquipmentCost", null, UserInfo);
                        objOldTrans.PrimaryKey = CostKey;
                        objOldTrans.LoadByKey();

                        //We've got to retrieve the objects to be fed into the Journal if any 
                        Welririx.Resources.IBudgetNumber objDestinationBudgetNumber = (Welririx.Resources.IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, UserInfo);
                        objDestinationBudgetNumber.Code = DestinationBudgetKey.Code;
                        objDestinationBudgetNumber.LoadByID();
                        DestinationBudgetKey = objDestinationBudgetNumber;

                        Welririx.Resources.IBudgetNumber objSourceBudgetNumber = (Welririx.Resources.IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, UserInfo);
                        objSourceBudgetNumber.Code = SourceBudgetKey.Code;
                        objSourceBudgetNumber.LoadByID();
                        SourceBudgetKey = objSourceBudgetNumber;

                        result = this.UpdateInternal();
                        if (result.IsSuccess)
                        {
                            // For example, if the total goes from 100 to 120 with the same
                            // budgets, the old 100 is reversed and a new journal for 120 is
                            // posted.
                            if (objOldTrans.DestinationBudgetKey.Code != DestinationBudgetKey.Code || objOldTrans.SourceBudgetKey.Code != SourceBudgetKey.Code || objOldTrans.TotalCost != TotalCost)
                            {
                                // The reversal needs only the old codes to be non-blank. Unlike in
                                // Add, the new journal checks non-blank codes and not
                                // BudgetNumberKey > 0.
                                if (objOldTrans.DestinationBudgetKey.Code.Trim() != "" && objOldTrans.SourceBudgetKey.Code.Trim() != "")
                                {
                                    //if budget changes then reverse the original one
                                    result = this.AddJournal(objOldTrans, true);
                                }
                                if (result.IsSuccess && DestinationBudgetKey.Code.Trim() != "" && SourceBudgetKey.Code.Trim() != "")
                                {
                                    //if budget changes then add a new one
                                    result = this.AddJournal();
                                }
                            }
                        }
                    }

					if (result.IsSuccess) 
					{
						this.CommitTransaction(transactionName);
					}
					else
					{
						this.RollBackTransaction(transactionName);
					}
				}
				catch (Exception e)
				{
					result += this.RollBackTransaction(transactionName);
					// Error 2032 marks an exception during an update.
					result += new Result((Int64)2032, ResultSeverity.Error, e);
				}

			}

			return result;
		}

		/// <summary>
		/// Deletes the record and, if the stored row had both budget codes, posts a reversing
		/// journal for it in the same transaction.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;
			string transactionName = "DeleteAssetInspFleetEquipCost";

			result = BeginTransaction(transactionName);
			if (result.IsSuccess)
			{
				try
				{
					// The stored row is read before DeleteInternal removes it, because the
					// reversal needs its budgets, total and dates.
					IAssetInspectionFleetEquipmentCost objOldTrans = (IAssetInspectionFleetEquipmentCost)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionFleetEquipmentCost", null, UserInfo);
					objOldTrans.PrimaryKey = CostKey;
					objOldTrans.LoadByKey();

					result = this.DeleteInternal();
					if (result.IsSuccess && objOldTrans.DestinationBudgetKey.Code.Trim() != "" && objOldTrans.SourceBudgetKey.Code.Trim() != "")
					{
						// reverse the original journal
						result = AddJournal(objOldTrans, true);
					}

					if (result.IsSuccess)
					{
						this.CommitTransaction(transactionName);
					}
					else
					{
						this.RollBackTransaction(transactionName);
					}
				}
				catch (Exception e)
				{
					result += this.RollBackTransaction(transactionName);
					// Error 2033 marks an exception during a delete.
					result += new Result((Int64)2033, ResultSeverity.Error, e);
				}

			}
			return result;
		}

		/// <summary>
		/// Builds the journal from this instance's current values. If the fiscal year and period
		/// can't be found, no journal is added, and the lookup's result is returned.
		/// </summary>
		private Result AddJournal()
		{

			int fiscalYear = 0;
			int accountPeriod = 0;
			Result result = Result.Success;

			Welririx.Resources.IJournal objJournal = (Welririx.Resources.IJournal)ServerApplication.NewComponent("Welririx.Resources.Journal", null, UserInfo);
			objJournal.Origin = Welririx.Resources.JournalOrigin.AssetCost;

			//We need to determine in which fiscal year and in which account period the transaction falls 
			Welririx.Resources.IAccountingPeriodCollection objAccountingPeriodCollection = (Welririx.Resources.IAccountingPeriodCollection)ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", null, UserInfo);
			// The period is chosen from the date the record was added, not from its charge dates.
			result = objAccountingPeriodCollection.GetFiscalYearAndAccountPeriod(this.AddedDateTime, ref fiscalYear, ref accountPeriod);

			if (result.IsSuccess)
			{
				objJournal.FiscalYear = fiscalYear;
				objJournal.AccountingPeriod = accountPeriod;
				objJournal.DebitBudgetNumber.BudgetNumberKey = this.DestinationBudgetKey.BudgetNumberKey;
				objJournal.CreditBudgetNumber.BudgetNumberKey = this.SourceBudgetKey.BudgetNumberKey;
				objJournal.TransactionBy = this.AddedBy;
				objJournal.TransactionDateTime = this.AddedDateTime;
				// The primary key is turned into a string and then an integer, and that becomes
				// the journal's transaction number, which ties the journal to this cost record.
				objJournal.TransactionNumber = (Int64)Converter.CastToInt((this.PrimaryKey).ToString());
				objJournal.Amount = this.TotalCost;
				result = objJournal.Add();
			}

			return result;
		}

		/// <summary>
		/// Builds a journal from a given record rather than from this instance. With
		/// blnReverseTrans false, it posts the same debit and credit as AddJournal(); the calls in
		/// this class pass true to reverse a stored entry.
		/// </summary>
		private Result AddJournal(object objOldTrans, bool blnReverseTrans)
		{
			int fiscalYear = 0;
			int accountPeriod = 0;
			Result result = Result.Success;
			IAssetInspectionFleetEquipmentCost objTrans = (IAssetInspectionFleetEquipmentCost)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionFleetEquipmentCost", null, UserInfo);
			// The argument must implement IAssetInspectionFleetEquipmentCost, or the cast throws.
			// The throw is caught by the caller's handler, which rolls back.
			objTrans = (IAssetInspectionFleetEquipmentCost)objOldTrans;

			Welririx.Resources.IJournal objJournal = (Welririx.Resources.IJournal)ServerApplication.NewComponent("Welririx.Resources.Journal", null, UserInfo);
			objJournal.Origin = Welririx.Resources.JournalOrigin.AssetCost;

			//We need to determine in which fiscal year and in which account period the transaction falls 
			Welririx.Resources.IAccountingPeriodCollection objAccountingPeriodCollection = (Welririx.Resources.IAccountingPeriodCollection)ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", null, UserInfo);
			result = objAccountingPeriodCollection.GetFiscalYearAndAccountPeriod(objTrans.AddedDateTime, ref fiscalYear, ref accountPeriod);
			if (result.IsSuccess)
			{
				objJournal.FiscalYear = fiscalYear;
				objJournal.AccountingPeriod = accountPeriod;
				
				//Reverse Transaction				
				if (blnReverseTrans)
				{

					// The debit and credit are swapped. For example, an original entry that
					// debited destination D and credited source S for 100 is cancelled by one that
					// debits S and credits D for 100.
					objJournal.DebitBudgetNumber.BudgetNumberKey = objTrans.SourceBudgetKey.BudgetNumberKey;
					objJournal.CreditBudgetNumber.BudgetNumberKey = objTrans.DestinationBudgetKey.BudgetNumberKey;
				}
				else
				{
					objJournal.DebitBudgetNumber.BudgetNumberKey = objTrans.DestinationBudgetKey.BudgetNumberKey;
					objJournal.CreditBudgetNumber.BudgetNumberKey = objTrans.SourceBudgetKey.BudgetNumberKey;
				}
                
				objJournal.TransactionBy = objTrans.AddedBy;
				objJournal.TransactionDateTime = objTrans.AddedDateTime;
				objJournal.TransactionNumber = (Int64)Converter.CastToInt((objTrans.PrimaryKey).ToString());
				// The reversal uses the stored record's TotalCost and AddedDateTime, so it posts
				// in the same period and for the same amount as the entry it cancels.
				objJournal.Amount = objTrans.TotalCost;
				result = objJournal.Add();
			}
			return result;
		}
	}
}
