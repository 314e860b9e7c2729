/*
 * Saves asset-inspection contractor cost records and posts matching budget journals, each inside a
 * named transaction that is committed when the result succeeds and rolled back otherwise or on an
 * exception. Add and Update check the charge date range and set TotalCost from Rate times Usage
 * before writing the row. Add posts one journal that debits the destination budget and credits the
 * source budget. Update reloads the stored record first; if a budget code or the total changed, it
 * reverses the old journal and posts a new one. Delete reverses the stored record's journal.
 */
using System;
using System.Data.OleDb;
using System.Runtime.Serialization;
using Welririx;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;
using CV;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Adds transactional Add, Update and Delete on top of the base class, with budget journal
	/// postings tied to each saved cost.
	/// </summary>
	[Serializable]
	public class AssetInspectionContractorCost : AssetInspectionContractorCostBase, IAssetInspectionContractorCost
	{
		/// <summary>
		/// The constructor method.
		/// </summary>
		public AssetInspectionContractorCost() : base()
		{}

		/// <summary>
		/// Serialization constructor that hands the stored state to the base class.
		/// </summary>
		public AssetInspectionContractorCost (SerializationInfo info, StreamingContext context) : base (info, context)
		{}

		/// <summary>
		/// Inserts the cost row and, when both budgets are fully set, posts its journal within the
		/// same transaction.
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;
			string strTransTag = "AddAssetInspContractorCost";

			//	start the transaction
			result = BeginTransaction(strTransTag);

			if (result.IsSuccess)
			{
				try
				{	
					// An end date equal to NullDefault.DateTimeDefault counts as unset and skips
					// the check; a set end date earlier than ChargeDateTime fails with a fatal
					// result and nothing is written.
					if ( this.ChargeDateTimeEnd.CompareTo(NullDefault.DateTimeDefault) != 0 &&
						this.ChargeDateTimeEnd < this.ChargeDateTime)
					{
						result = result.Add(new Result(7034003, ResultSeverity.Fatal,LoadLocalString("ChargeToGTChargeFrom")));
					}
					else
					{

						//get the total cost and save it in the table 
						this.TotalCost = (decimal)((double)this.Rate *(double)this.Usage);
					
						//	add the record to Cost Table
						this.BatchFlags = (ComponentBatchFlags)(BatchFlags | AssetManagementBatchFlags.NoPropertyValidationForImport);
						// The batch flag set just above adds NoPropertyValidationForImport to the
						// existing flags before the row is inserted.
						result = this.AddInternal();

						if (result.IsSuccess)
						{
						
							// A journal needs both budget codes non-blank and both keys above
							// zero; if either budget is missing, the cost is saved without a
							// journal.
							if (this.DestinationBudgetKey.Code.Trim() != "" && 
								this.DestinationBudgetKey.BudgetNumberKey > 0 && 
								this.SourceBudgetKey.Code.Trim()!= "" &&
								this.SourceBudgetKey.BudgetNumberKey>0)
							{
                                result = this.AddJournal();
                            }

						}
					}
					//if everything is okay, commit the changes else rollback
					if (result.IsSuccess)
					{
						// Commits only after both the row insert and any journal have succeeded,
						// so the cost and its posting are kept or dropped together.
						this.CommitTransaction(strTransTag);
					}
					else
					{
						this.RollBackTransaction(strTransTag);
					}
				}
				catch(Exception aE)
				{
					// The rollback result is combined with error 2031 that wraps the exception, so
					// both show up in the returned result.
					result += this.RollBackTransaction(strTransTag);
					result += new Result(2031,ResultSeverity.Error,aE);
				}
			}
			return result;
		}

		/// <summary>
		/// Updates the row and rebalances the journals when the budgets or the total change.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;
			string strTransTag = "UpdateAssetInspContractorCost";

			//	start the transaction
			result = BeginTransaction(strTransTag);

			if (result.IsSuccess)
			{
				try
				{		
					if ( this.ChargeDateTimeEnd.CompareTo(NullDefault.DateTimeDefault) != 0 &&
						this.ChargeDateTimeEnd < this.ChargeDateTime)
					{
						result = result.Add(new Result(7034003, ResultSeverity.Fatal,LoadLocalString("ChargeToGTChargeFrom")));
					}
					else
					{
						//get the total cost and save it in the table 
						TotalCost = (decimal)((double)Rate *(double)Usage);
					
						//save the original costkey for adding journal on updating
						IAssetInspectionContractorCost oldCost = (IAssetInspectionContractorCost)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionContractorCost",null,UserInfo);
						// Loads the stored version before any change, so the old budget codes and
						// total are still at hand to reverse the earlier posting.
						oldCost.PrimaryKey = CostKey;
						oldCost.LoadByKey();
						//Load the budgetnumber objects by code so that the budgetnumberkeys are updated before saving to the table
						IBudgetNumber tempSourceBudgetKey,tempDestinationBudgetKey;
							// Each budget number is reloaded by its Code, so that BudgetNumberKey
							// matches the code before it is saved and journaled.
							tempDestinationBudgetKey = (IBudgetNumber)Welririx.Core.ServerApplication.NewComponent("Welririx.Resources.BudgetNumber",null,UserInfo);
							tempDestinationBudgetKey.Code = DestinationBudgetKey.Code;
							tempDestinationBudgetKey.LoadByID();
							DestinationBudgetKey = tempDestinationBudgetKey;

							tempSourceBudgetKey = (IBudgetNumber)Welririx.Core.ServerApplication.NewComponent("Welririx.Resources.BudgetNumber",null,UserInfo);
							tempSourceBudgetKey.Code = SourceBudgetKey.Code;
							tempSourceBudgetKey.LoadByID();
							SourceBudgetKey = tempSourceBudgetKey;
						// The contractor is looked up only when a non-empty ID differs from the
						// stored one; a failed lookup or no data replaces the result with warning
						// 7034012.
						string strNewContractorID = ContractorContact.ContractorId.Trim();
						if(result.IsSuccess && 
							strNewContractorID != String.Empty &&
							strNewContractorID != oldCost.ContractorContact.ContractorId)
						{
							result = this.ContractorContact.LoadByContractorId();
							if(!(result.IsSuccess) || (result.IsSuccess && result.IsNoDataFound))
							{
								result = new Welririx.Core.Result(7034012,ResultSeverity.Warning,"Invalid Contractor");
							}
						}

						// Also covers the contractor warning set above, since the result was
						// replaced there.
						if(result.IsSuccess)
						{
							this.BatchFlags = (ComponentBatchFlags)(BatchFlags | AssetManagementBatchFlags.NoPropertyValidationForImport);
							result = this.UpdateInternal();
							if (result.IsSuccess)
							{
								//ASSUMPTION : If either one of the following properties is not changed, the other data will also be the same, since they are foreign keys.
								if (oldCost.DestinationBudgetKey.Code != DestinationBudgetKey.Code ||
									oldCost.SourceBudgetKey.Code != SourceBudgetKey.Code || 
									oldCost.TotalCost != this.TotalCost)
								{
									//should go inside only if prev charge button key was not a null or 0
									if (oldCost.DestinationBudgetKey.Code.Trim() != "" &&
										oldCost.SourceBudgetKey.Code.Trim() != "")
									{
                                        // Reverses the old posting only if the stored record had
                                        // both budget codes, so a cost that was never journaled
                                        // gets no reversal.
                                        result = this.AddJournal(oldCost, true);
                                    }

									//should go inside only if present charge button key is not a null or 0
									if (result.IsSuccess && DestinationBudgetKey.Code.Trim() !="" && SourceBudgetKey.Code.Trim() !="")
									{
                                        // Posts the new amount when the current codes are
                                        // non-blank; unlike Add, the keys are not checked for
                                        // being above zero here. Example: old total 50 and new
                                        // total 60 give a 50 reversal and then a 60 posting.
                                        result = this.AddJournal();
                                    }
								}
							}
						}
					}
					if (result.IsSuccess)
					{
						// Commits the row update and both journal entries together.
						this.CommitTransaction(strTransTag);
					}
					else
					{
						this.RollBackTransaction(strTransTag);
					}
				}
				catch(Exception aE)
				{
					result += this.RollBackTransaction(strTransTag);
					result += new Result(2032,ResultSeverity.Error,aE);
				}
			}
			return result;
		}

		/// <summary>
		/// Deletes the row and reverses its journal in one transaction.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;
			string strTransTag = "DeleteAssetInspContractorCost";

			//	start the transaction
			result = BeginTransaction(strTransTag);

			if (result.IsSuccess)
			{
				try
				{	
					IAssetInspectionContractorCost oldCost = (IAssetInspectionContractorCost)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionContractorCost",null,UserInfo);
					oldCost.PrimaryKey = CostKey;
					// Read before DeleteInternal so that the codes and total are taken while the
					// record still exists.
					oldCost.LoadByKey();
					result = DeleteInternal();
					if(result.IsSuccess)
					{
						if (oldCost.DestinationBudgetKey.Code.Trim() != "" && 
							oldCost.SourceBudgetKey.Code.Trim() != "")
						{
							// With the row gone, only a reversal is posted, which cancels the
							// amount the record had put into the budgets.
							result = this.AddJournal(oldCost, true);
						}
					}
					if (result.IsSuccess)
					{
						this.CommitTransaction(strTransTag);
					}
					else
					{
						this.RollBackTransaction(strTransTag);
					}
				}
				catch(Exception aE)
				{
					result += this.RollBackTransaction(strTransTag);
					result += new Result(2033,ResultSeverity.Error,aE);
				}
			}
			return result;
		}

        /// <summary>
        /// Builds the journal from this instance: debit destination, credit source, amount
        /// TotalCost, dated by AddedDateTime.
        /// </summary>
        private Result AddJournal()
        {
            int liFiscalYear = 0;
            int liAccountingPeriod = 0;
            Result result = Result.Success;

            IJournal objJournal = (IJournal)Welririx.Core.ServerApplication.NewComponent("Welririx.Resources.Journal", null, this.UserInfo);
            objJournal.Origin = JournalOrigin.ContractorCost;

            IAccountingPeriodCollection objAccPeriodCol = (IAccountingPeriodCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", null, this.UserInfo);
            // Fiscal year and accounting period come from AddedDateTime; if that lookup fails, no
            // journal is added and its result is returned.
            result = objAccPeriodCol.GetFiscalYearAndAccountPeriod(AddedDateTime, ref liFiscalYear, ref liAccountingPeriod);
            if(result.IsSuccess)
            {
                objJournal.FiscalYear = liFiscalYear;
                objJournal.AccountingPeriod = liAccountingPeriod;
                objJournal.DebitBudgetNumber.BudgetNumberKey = this.DestinationBudgetKey.BudgetNumberKey;
                objJournal.CreditBudgetNumber.BudgetNumberKey = this.SourceBudgetKey.BudgetNumberKey;
                objJournal.TransactionBy = AddedBy;
                objJournal.TransactionDateTime = AddedDateTime;

                // PrimaryKey is turned into a string, converted with Converter.CastToInt and then
                // widened to long to link the journal to this cost.
                objJournal.TransactionNumber = (long)Converter.CastToInt(PrimaryKey.ToString());
                objJournal.Amount = TotalCost;

                result = objJournal.Add();
            }
            return result;
        }

        /// <summary>
        /// Builds the journal from the given earlier cost; when blnReverseTrans is true, the debit
        /// and credit budgets are swapped and the same positive amount is used.
        /// </summary>
        private Result AddJournal(
            object objOldTrans, bool blnReverseTrans)
        {
            Result result = Result.Success;
            int liFiscalYear = 0;
            int liAccountingPeriod = 0;

            IAssetInspectionContractorCost objOldCost = (IAssetInspectionContractorCost)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionContractorCost", null, this.UserInfo);
            objOldCost = (IAssetInspectionContractorCost)objOldTrans;

            IJournal objJournal = (IJournal)Welririx.Core.ServerApplication.NewComponent("Welririx.Resources.Journal", null, this.UserInfo);
            objJournal.Origin = JournalOrigin.ContractorCost;

            IAccountingPeriodCollection objAccPeriodCol = (IAccountingPeriodCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", null, this.UserInfo);
            // Uses the old record's AddedDateTime, so the entry falls in the period of the
            // original posting rather than the current one.
            result = objAccPeriodCol.GetFiscalYearAndAccountPeriod(objOldCost.AddedDateTime, ref liFiscalYear, ref liAccountingPeriod);
            if(result.IsSuccess)
            {
                objJournal.FiscalYear = liFiscalYear;
                objJournal.AccountingPeriod = liAccountingPeriod;

                if (blnReverseTrans)
                {
                    // Example: an original entry that debited D and credited S for 50 is offset by
                    // debiting S and crediting D for 50.
                    objJournal.DebitBudgetNumber.BudgetNumberKey = objOldCost.SourceBudgetKey.BudgetNumberKey;
                    objJournal.CreditBudgetNumber.BudgetNumberKey = objOldCost.DestinationBudgetKey.BudgetNumberKey;
                }
                else
                {
                    objJournal.DebitBudgetNumber.BudgetNumberKey = objOldCost.DestinationBudgetKey.BudgetNumberKey;
                    objJournal.CreditBudgetNumber.BudgetNumberKey = objOldCost.SourceBudgetKey.BudgetNumberKey;

                }
                // User, date, transaction number and amount are all copied from the old record, so
                // the entry mirrors the original one.
                objJournal.TransactionBy = objOldCost.AddedBy;
                objJournal.TransactionDateTime = objOldCost.AddedDateTime;

                objJournal.TransactionNumber = (long)Converter.CastToInt(objOldCost.PrimaryKey.ToString());

                objJournal.Amount = objOldCost.TotalCost;
                result = objJournal.Add();
            }
            return result;
        }
	}
}
