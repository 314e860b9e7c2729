/*
 * Saves extra item cost records for a group inspection inside a savepoint transaction and posts
 * matching budget journals. Add and Update first reject a charge end date that is earlier than the
 * charge start. They then compute TotalCost, save the row through the base Internal methods and
 * post journals. Delete and Update load the stored row first, so that its budgets and total can be
 * reversed. The two AddJournal overloads build an IJournal, one from the current values and one
 * from a given record with an optional debit and credit swap. A failed Result or an exception
 * rolls back the savepoint, and success commits it.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Exceptions;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Resources;
namespace Welririx.AssetManagement
{
	[Serializable]
	public class GroupInspectionExtraItemCost : GroupInspectionExtraItemCostBase, IGroupInspectionExtraItemCost
	{
        /// <summary>
        /// Each operation passes its own savepoint name to Begin, Commit and RollBack, so all three
        /// calls act on the same savepoint.
        /// </summary>
        private const string AddSavePoint = "A_512442440697601_11";
        private const string DeleteSavePoint = "D_512442440697601_11";
        private const string UpdateSavePoint = "U_512442440697601_11";

        public GroupInspectionExtraItemCost()
		{
		}

		public GroupInspectionExtraItemCost(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public override Result Add()
		{
            Result oResult = Result.Success;

            oResult = BeginTransaction(AddSavePoint);

			if(oResult.IsSuccess)
			{
				try
				{
                    String strInvalidDateRange;
					// An end date left at the null default means an open range and skips the
					// check. The error blocks the save and rolls back.
					if ((ChargeDateTimeEnd.CompareTo(NullDefault.DateTimeDefault) != 0) && (ChargeDateTimeEnd < ChargeDateTime))
					{
						strInvalidDateRange = "";
						oResult = LoadLocalString(ref strInvalidDateRange, "ChargeToGTChargeFrom");
						oResult = oResult.Add(new Result(512442440697602L, ResultSeverity.Error, strInvalidDateRange));
					}
					else
					{
						// The rate is multiplied through double and cast back to decimal: a rate
						// of 12.50 and a QuantityUsed of 4 give 50.
						TotalCost = (decimal)((double)Rate * QuantityUsed);
						oResult = AddInternal();
						// A journal is posted only when both budgets have a nonblank code and a
						// positive BudgetNumberKey. Otherwise the cost is saved with no journal.
						if(oResult.IsSuccess && DestinationBudgetKey.Code.Trim() != "" && DestinationBudgetKey.BudgetNumberKey > 0 && SourceBudgetKey.Code.Trim() != ""  && SourceBudgetKey.BudgetNumberKey > 0)
						{
                            oResult = AddJournal();
						}
					}
					if(oResult.IsSuccess)
					{
                        oResult = CommitTransaction(AddSavePoint);
					}
                    else
                    {
                        // The rollback Result is appended rather than assigned, so the caller sees
                        // both the original error and the rollback outcome.
                        oResult = oResult.Add(RollBackTransaction(AddSavePoint));
                    }
				}
				catch (Exception oEx)
				{
                    oResult = oResult.Add(RollBackTransaction(AddSavePoint));
					// The exception is wrapped in an error Result that carries this operation's
					// own code.
					oResult = oResult.Add(new Result(2031L, ResultSeverity.Error, oEx));
				}
			}
			return oResult;
		}

		public override Result Delete()
		{
            Result oResult = Result.Success;

            oResult = BeginTransaction(DeleteSavePoint);

			if(oResult.IsSuccess)
			{
				try
				{
                    // The stored row is loaded before DeleteInternal so that its budgets and total
                    // are still available to build the reversing journal after the row is gone.
                    IGroupInspectionExtraItemCost oOldTrans = ServerApplication.NewComponent<IGroupInspectionExtraItemCost>();
                    oOldTrans.PrimaryKey = CostKey;
                    oOldTrans.LoadByKey();


                    oResult = DeleteInternal();
					// Only the stored codes are tested here, not the BudgetNumberKey values.
					if(oResult.IsSuccess && oOldTrans.DestinationBudgetKey.Code.Trim() != "" && oOldTrans.SourceBudgetKey.Code.Trim() != "")
					{
						// Passing true swaps debit and credit, which posts the original amount
						// back from the destination budget to the source budget.
						oResult = AddJournal(oOldTrans, true);
					}
					if(oResult.IsSuccess)
					{
						oResult = CommitTransaction(DeleteSavePoint);
					}
                    else
                    {
                        oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
                    }
				}
				catch (Exception oEx)
				{
                    oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
					oResult = oResult.Add(new Result(2033L, ResultSeverity.Error, oEx));
				}
			}
			return oResult;
		}

		public override Result Update()
		{
            Result oResult = Result.Success;

            oResult = BeginTransaction(UpdateSavePoint);

			if(oResult.IsSuccess)
			{
				try
				{
                    String strInvalidDateRange;
					// This is the same date-range check as in Add.
					if ((ChargeDateTimeEnd.CompareTo(NullDefault.DateTimeDefault) != 0) && (ChargeDateTimeEnd < ChargeDateTime))
					{
						strInvalidDateRange = "";
						oResult = LoadLocalString(ref strInvalidDateRange, "ChargeToGTChargeFrom");
						oResult = oResult.Add(new Result(512442440697602L, ResultSeverity.Error, strInvalidDateRange));
					}
					else
					{
                        TotalCost = (decimal)((double)Rate * QuantityUsed);

                        // The stored values are captured before UpdateInternal overwrites them, so
                        // that the old posting can be compared and reversed.
                        IGroupInspectionExtraItemCost oOldTrans = ServerApplication.NewComponent<IGroupInspectionExtraItemCost>();
                        oOldTrans.PrimaryKey = CostKey;
                        oOldTrans.LoadByKey();
						// LoadByID refreshes both budgets so that the Code comparison below uses
						// the codes of the newly assigned keys.
						DestinationBudgetKey.LoadByID();
						SourceBudgetKey.LoadByID();
						oResult = UpdateInternal();
						if(oResult.IsSuccess)
						{
							// Journals are posted only when a budget code or the total changed.
							// For example, if the total moves from 50 to 60 with the same budgets,
							// 50 is reversed and then 60 is posted.
							if (oOldTrans.DestinationBudgetKey.Code != DestinationBudgetKey.Code || oOldTrans.SourceBudgetKey.Code!=SourceBudgetKey.Code || oOldTrans.TotalCost != TotalCost)
							{
                                // The old and new sides are guarded separately. Adding budgets
                                // where there were none posts only the new journal, and clearing
                                // them posts only the reversal.
                                if (oOldTrans.DestinationBudgetKey.Code.Trim() != "" && oOldTrans.SourceBudgetKey.Code.Trim() != "")
								{
									oResult = AddJournal(oOldTrans, true);
								}
								if(oResult.IsSuccess && DestinationBudgetKey.Code.Trim() != "" && SourceBudgetKey.Code.Trim() != "")
								{
									oResult = AddJournal();
								}
							}
						}
					}

					if(oResult.IsSuccess)
					{
						oResult = CommitTransaction(UpdateSavePoint);
					}
                    else
                    {
                        oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
                    }
				}
				catch (Exception oEx)
				{
                    oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
					oResult = oResult.Add(new Result(2032L, ResultSeverity.Error, oEx));
				}
			}
			return oResult;
		}

        private Result AddJournal()
        {
            // Both values are filled through ref by GetFiscalYearAndAccountPeriod from
            // AddedDateTime. If that call fails, no journal is added and the failure makes the
            // caller roll back.
            int lngFiscalYear = 0;
            int lngAccountingPeriod = 0;
            Result oResult = Result.Success;
            IJournal oJournal = ServerApplication.NewComponent<IJournal>();
            oJournal.Origin = JournalOrigin.GroupInspectionCost;

            IAccountingPeriodCollection oAccountingPeriod = ServerApplication.NewComponent<Welririx.Resources.IAccountingPeriodCollection>();
            oResult = oAccountingPeriod.GetFiscalYearAndAccountPeriod(AddedDateTime, ref lngFiscalYear, ref lngAccountingPeriod);

            if (oResult.IsSuccess)
            {
                oJournal.FiscalYear = lngFiscalYear;
                oJournal.AccountingPeriod = lngAccountingPeriod;
                // The destination budget is debited and the source budget credited for the full
                // TotalCost.
                oJournal.DebitBudgetNumber.BudgetNumberKey = DestinationBudgetKey.BudgetNumberKey;
                oJournal.CreditBudgetNumber.BudgetNumberKey = SourceBudgetKey.BudgetNumberKey;
                oJournal.TransactionBy = AddedBy;
                oJournal.TransactionDateTime = AddedDateTime;
                // This runs only after AddInternal succeeded, and it links the journal to this
                // cost record's key.
                oJournal.TransactionNumber = Converter.CastToInt(CostKey);
                oJournal.Amount = TotalCost;

                oResult = oJournal.Add();
            }

            return oResult;
        }

        private Result AddJournal(object objOldTrans, bool blnReverseTrans)
        {
            Result oResult = Result.Success;
            int lngFiscalYear = 0;
            int lngAccountingPeriod = 0;
            IGroupInspectionExtraItemCost oOldTrans = ServerApplication.NewComponent<IGroupInspectionExtraItemCost>();
            oOldTrans = (IGroupInspectionExtraItemCost)objOldTrans;
            IJournal oJournal = ServerApplication.NewComponent<IJournal>();
            oJournal.Origin = JournalOrigin.GroupInspectionCost;

            IAccountingPeriodCollection oAccountingPeriod = ServerApplication.NewComponent<Welririx.Resources.IAccountingPeriodCollection>();
            // The period is looked up from the old record's added date, not the current time.
            oResult = oAccountingPeriod.GetFiscalYearAndAccountPeriod(oOldTrans.AddedDateTime, ref lngFiscalYear, ref lngAccountingPeriod);

            if (oResult.IsSuccess)
            {
                oJournal.FiscalYear = lngFiscalYear;
                oJournal.AccountingPeriod = lngAccountingPeriod;
                // When true, the debit and credit of the original posting are swapped. When false,
                // the posting matches the no-argument overload but uses the given record's values.
                if (blnReverseTrans)
                {
                    oJournal.DebitBudgetNumber.BudgetNumberKey = oOldTrans.SourceBudgetKey.BudgetNumberKey;
                    oJournal.CreditBudgetNumber.BudgetNumberKey = oOldTrans.DestinationBudgetKey.BudgetNumberKey;
                }
                else
                {
                    oJournal.DebitBudgetNumber.BudgetNumberKey = oOldTrans.DestinationBudgetKey.BudgetNumberKey;
                    oJournal.CreditBudgetNumber.BudgetNumberKey = oOldTrans.SourceBudgetKey.BudgetNumberKey;
                }
                oJournal.TransactionBy = oOldTrans.AddedBy;
                oJournal.TransactionDateTime = oOldTrans.AddedDateTime;
                oJournal.TransactionNumber = oOldTrans.CostKey;
                // The amount is the old record's TotalCost, so a reversal cancels exactly what was
                // posted before.
                oJournal.Amount = oOldTrans.TotalCost;

                oResult = oJournal.Add();
            }

            return oResult;
        }
	}
}
