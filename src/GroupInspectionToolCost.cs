/*
 * Records the cost of a tool used in a group inspection and keeps general-ledger journals in step
 * with it. Add, Update and Delete each open a savepoint transaction and do their work, then commit
 * if the Result succeeded or roll back on a failed Result or an exception. Add and Update reject a
 * charge end earlier than the charge start and recompute TotalCost from Rate and QuantityUsed. The
 * two AddJournal overloads post either this record's current values or an offsetting entry built
 * from the stored record.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Server;
using Welririx.Core.BatchManager;
using Welririx.Core.BatchManager.DataContracts;
using Welririx.Resources;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Add, Delete and Update override the base versions to wrap the write in a transaction
	/// together with its journal postings.
	/// </summary>
	[Serializable()]
	public class GroupInspectionToolCost:GroupInspectionToolCostBase, IGroupInspectionToolCost
	{
		/// <summary>
		/// Each operation has its own savepoint name and passes that same name to BeginTransaction,
		/// CommitTransaction and RollBackTransaction.
		/// </summary>
		private const string AddSavePoint = "A_512441306841668_11";
		private const string DeleteSavePoint = "D_512441306841668_11";
		private const string UpdateSavePoint = "U_512441306841668_11";	
	
		public GroupInspectionToolCost()
		{
	
		}

		public GroupInspectionToolCost(SerializationInfo info, StreamingContext context)
			: 
		base(info, context)
		{
	
		}

		public override Result Add()
		{
			Result myResult = Welririx.Core.Result.Success;
			myResult = this.BeginTransaction(GroupInspectionToolCost.AddSavePoint);


			if (myResult.IsSuccess)
			{
				try
				{
					// An end left at the default date means no end is set, so only a set end
					// earlier than the start is rejected, and nothing is written in that case.
					if (this.ChargeDateTimeEnd.CompareTo((object) NullDefault.DateTimeDefault) != 0 && this.ChargeDateTimeEnd < this.ChargeDateTime)
					{
						string locMsg = "";
						// The status of loading the message is overwritten, and the error is
						// appended to it before the commit check below.
						myResult = this.LoadLocalString(ref locMsg, "ChargeToGTChargeFrom");
						myResult = myResult.Add(new Result(512441306841669L, ResultSeverity.Error, locMsg));
					}
					else
					{
						// The product is computed in double and cast back to Decimal, so Rate
						// 12.50 and QuantityUsed 3 give TotalCost 37.5 before AddInternal stores
						// it.
						this.TotalCost = (Decimal) ((double) (Decimal) this.Rate * (double) this.QuantityUsed);
						myResult = this.AddInternal();

						// We do NOT want to deal with accounting if it's blank.
						if (myResult.IsSuccess && this.DestinationBudgetKey.Code.Trim() != "" && this.DestinationBudgetKey.BudgetNumberKey > 0 &&
							this.SourceBudgetKey.Code.Trim() != "" && this.SourceBudgetKey.BudgetNumberKey > 0)
						{
							// The journal is posted inside the same transaction, so a failed
							// posting also rolls back the inserted row.
							myResult = this.AddJournal();
						}
					}

					if (myResult.IsSuccess)
					{
						myResult = this.CommitTransaction(GroupInspectionToolCost.AddSavePoint);
					}
					else
					{
						myResult = myResult.Add(this.RollBackTransaction(GroupInspectionToolCost.AddSavePoint));
					}
				}
				catch (Exception ex)
				{
					// An exception rolls back the savepoint and appends error 2031 carrying the
					// exception. Update uses 2032 and Delete uses 2033.
					myResult = myResult.Add(this.RollBackTransaction(GroupInspectionToolCost.AddSavePoint));
					myResult = myResult.Add(new Result(2031L, ResultSeverity.Error, ex));
				}
			}

			return myResult;
		}

		public override Result Delete()
		{
			Result myResult = Welririx.Core.Result.Success;
			myResult = this.BeginTransaction(GroupInspectionToolCost.DeleteSavePoint);

			if (myResult.IsSuccess)
			{
				try
				{
					// The stored record is loaded before DeleteInternal, so the reversing journal
					// uses the last saved values rather than this object's in-memory ones.
					IGroupInspectionToolCost cost = ServerApplication.NewComponent<IGroupInspectionToolCost>();
					cost.PrimaryKey = this.CostKey;
					cost.LoadByKey();

					myResult = this.DeleteInternal();
					if (myResult.IsSuccess && cost.DestinationBudgetKey.Code.Trim() != "" && cost.SourceBudgetKey.Code.Trim() != "")
					{
						// The result of the reversing journal is kept, so a failed reversal
						// rolls back the delete.
						myResult = this.AddJournal((object)cost, true);
					}

					if (myResult.IsSuccess)
					{
						myResult = this.CommitTransaction(GroupInspectionToolCost.DeleteSavePoint);
					}
					else
					{
						myResult = myResult.Add(this.RollBackTransaction(GroupInspectionToolCost.DeleteSavePoint));
					}
				}
				catch (Exception ex)
				{
					myResult = myResult.Add(this.RollBackTransaction(GroupInspectionToolCost.DeleteSavePoint));
					myResult = myResult.Add(new Result(2033L, ResultSeverity.Error, ex));
				}
			}

			return myResult;
		}

		public override Result Update()
		{
			Result myResult = Welririx.Core.Result.Success;
			myResult = this.BeginTransaction(GroupInspectionToolCost.UpdateSavePoint);

			if (myResult.IsSuccess)
			{
				try
				{
					if (this.ChargeDateTimeEnd.CompareTo((object) NullDefault.DateTimeDefault) != 0 && this.ChargeDateTimeEnd < this.ChargeDateTime)
					{
						string locMsg = "";
						myResult = this.LoadLocalString(ref locMsg, "ChargeToGTChargeFrom");
						myResult = myResult.Add(new Result(512441306841669L, ResultSeverity.Error, locMsg));
					}
					else
					{
						this.TotalCost = (Decimal) ((double) (Decimal) this.Rate * (double) this.QuantityUsed);

						IGroupInspectionToolCost cost = (IGroupInspectionToolCost)ServerApplication.NewComponent("Welririx.AssetManagement.GroupInspectionToolCost", null, this.UserInfo);
						cost.PrimaryKey = this.CostKey;
						cost.LoadByKey();
						// Reloading both budget numbers by ID refreshes their Code from the keys
						// now set, so the comparison below sees the new budgets.
						this.DestinationBudgetKey.LoadByID();
						this.SourceBudgetKey.LoadByID();

						myResult = this.UpdateInternal();

						if (myResult.IsSuccess)
						{
							// Journals change only when a budget or the total changed. For
							// example, a stored total of 37.5 with QuantityUsed raised from 3 to 4
							// at Rate 12.50 becomes 50, so 37.5 is reversed and 50 is posted.
							if (cost.DestinationBudgetKey.Code != this.DestinationBudgetKey.Code ||
								cost.SourceBudgetKey.Code != this.SourceBudgetKey.Code ||
								cost.TotalCost != this.TotalCost)
							{

								if (cost.DestinationBudgetKey.Code.Trim() != "" && cost.SourceBudgetKey.Code.Trim() != "")
								{
									// The reversal of the stored entry goes first. The new entry
									// is posted only if the reversal succeeded and both new budget
									// codes are non-blank.
									myResult = this.AddJournal((object)cost, true);
								}

								if (myResult.IsSuccess && this.DestinationBudgetKey.Code.Trim() != "" && this.SourceBudgetKey.Code.Trim() != "")
								{
									myResult = this.AddJournal();
								}
							}
						}
					}

					if (myResult.IsSuccess)
					{
						myResult = this.CommitTransaction(GroupInspectionToolCost.UpdateSavePoint);
					}
					else
					{
						myResult = myResult.Add(this.RollBackTransaction(GroupInspectionToolCost.UpdateSavePoint));
					}
				}
				catch (Exception ex)
				{
					myResult = myResult.Add(this.RollBackTransaction(GroupInspectionToolCost.UpdateSavePoint));
					myResult = myResult.Add(new Result(2032L, ResultSeverity.Error, ex));
				}
			}

			return myResult;
		}


		/// <summary>
		/// Debits the destination budget and credits the source for TotalCost, in the fiscal year
		/// and period containing AddedDateTime. If that period lookup fails, no journal is added
		/// and its failure is returned.
		/// </summary>
		private Result AddJournal()
		{

			int iFiscalYear = 0;
			int iAccountingPeriod = 0;
			Result result = Result.Success;

			// Add a GL Journal
			// Source and Destination Budget Numbers are required of course.
			IJournal journal = ServerApplication.NewComponent<IJournal>();
			journal.Origin = JournalOrigin.GroupInspectionCost;

			IAccountingPeriodCollection aPCol = ServerApplication.NewComponent<IAccountingPeriodCollection>();
			result = aPCol.GetFiscalYearAndAccountPeriod(this.AddedDateTime, ref iFiscalYear, ref iAccountingPeriod);
			if (result.IsSuccess)
			{
				journal.FiscalYear = iFiscalYear;
				journal.AccountingPeriod = iAccountingPeriod;
				journal.DebitBudgetNumber.BudgetNumberKey = this.DestinationBudgetKey.BudgetNumberKey;
				journal.CreditBudgetNumber.BudgetNumberKey = this.SourceBudgetKey.BudgetNumberKey;
				journal.TransactionBy = this.AddedBy;
				journal.TransactionDateTime = this.AddedDateTime;
				journal.TransactionNumber = Converter.CastToInt((object)this.CostKey);
				journal.Amount = this.TotalCost;

				result = journal.Add();
			}

			return result;
		}

		/// <summary>
		/// Builds the journal from the passed record, cast to IGroupInspectionToolCost, taking its
		/// dates, user, amount and period from it. When blnReverseTrans is true, debit and credit
		/// are swapped so the entry offsets the one first posted for that record.
		/// </summary>
		private Result AddJournal(object objOldTrans, bool blnReverseTrans)
		{
			Result result = Result.Success;
			int iFiscalYear = 0;
			int iAccountingPeriod = 0;

			IGroupInspectionToolCost oldTrans = ServerApplication.NewComponent<IGroupInspectionToolCost>();
			oldTrans = (IGroupInspectionToolCost)objOldTrans;

			// Add a GL Journal
			// Source and Destination Budget Numbers are required of course.
			IJournal journal = ServerApplication.NewComponent<IJournal>();
			journal.Origin = JournalOrigin.GroupInspectionCost;

			IAccountingPeriodCollection aPCol	= ServerApplication.NewComponent<IAccountingPeriodCollection>();
			result = aPCol.GetFiscalYearAndAccountPeriod(oldTrans.AddedDateTime, ref iFiscalYear, ref iAccountingPeriod);
			if (result.IsSuccess)
			{
				journal.FiscalYear = iFiscalYear;
				journal.AccountingPeriod = iAccountingPeriod;
				if (blnReverseTrans)
				{
					journal.DebitBudgetNumber.BudgetNumberKey = oldTrans.SourceBudgetKey.BudgetNumberKey;
					journal.CreditBudgetNumber.BudgetNumberKey = oldTrans.DestinationBudgetKey.BudgetNumberKey;
				}
				else
				{
					journal.DebitBudgetNumber.BudgetNumberKey = oldTrans.DestinationBudgetKey.BudgetNumberKey;
					journal.CreditBudgetNumber.BudgetNumberKey = oldTrans.SourceBudgetKey.BudgetNumberKey;
				}
				journal.TransactionBy = oldTrans.AddedBy;
				journal.TransactionDateTime = oldTrans.AddedDateTime;
				journal.TransactionNumber = (long)oldTrans.CostKey;
				journal.Amount = oldTrans.TotalCost;

				result = journal.Add();
			}

			return result;
		}

	}
}
