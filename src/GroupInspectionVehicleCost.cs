/*
 * Saves group inspection vehicle cost rows and keeps budget journals in step with them. Add,
 * Update and Delete each open a named savepoint, do their work and then either commit or roll
 * back, so a failed journal undoes the row change too. Add and Update first check the charge dates
 * and recompute TotalCost from Rate and QuantityUsed. Update and Delete load the stored row by
 * CostKey before changing it, so the old budgets and total can be reversed with a swapped journal.
 * New journals debit the destination budget and credit the source budget.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;

namespace Welririx.AssetManagement
{
  [Serializable]
  public class GroupInspectionVehicleCost : GroupInspectionVehicleCostBase, IGroupInspectionVehicleCost
  {
    /// <summary>
    /// Each operation uses its own savepoint name, and the same name is passed to BeginTransaction,
    /// CommitTransaction and RollBackTransaction.
    /// </summary>
    private const string AddSavePoint = "A_512441777858645_11";
    private const string DeleteSavePoint = "D_512441777858645_11";
    private const string UpdateSavePoint = "U_512441777858645_11";

    public GroupInspectionVehicleCost()
    {
    }

    /// <summary>
    /// Serialization constructor; it only passes the stored state to the base class.
    /// </summary>
    public GroupInspectionVehicleCost(
      SerializationInfo info,
      StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// Returns the first failing Result with any rollback results added; on success the row and its
    /// journal are committed together.
    /// </summary>
    public override Result Add()
    {
      Result result = Result.Success;
      result = this.BeginTransaction(AddSavePoint);
      if (result.IsSuccess)
      {
        try
        {
          // The end date counts as unset when it equals NullDefault.DateTimeDefault. An end date
          // before the start returns an error without saving, and the savepoint is rolled back.
          if (this.ChargeDateTimeEnd.CompareTo(NullDefault.DateTimeDefault) != 0 && this.ChargeDateTimeEnd < this.ChargeDateTime)
          {
            string Message = "";
            result = this.LoadLocalString(ref Message, "ChargeToGTChargeFrom", new string[0]);
            result = result.Add(new Result(512441777858646L, ResultSeverity.Error, Message));
          }
          else
          {
            // The product is computed in double and then cast back to decimal, for example Rate
            // 12.5 and QuantityUsed 4 give TotalCost 50.
            this.TotalCost = (decimal) ((double) this.Rate * (double) this.QuantityUsed);
            result = this.AddInternal();
            // The row is saved even when no journal is posted; a journal needs both budgets to
            // have a non-blank Code and a BudgetNumberKey above zero.
            if (result.IsSuccess && this.DestinationBudgetKey.Code.Trim() != "" && (this.DestinationBudgetKey.BudgetNumberKey > 0 && this.SourceBudgetKey.Code.Trim() != "") && this.SourceBudgetKey.BudgetNumberKey > 0)
              result = this.AddJournal();
          }
          if (result.IsSuccess)
            result = this.CommitTransaction(AddSavePoint);
          else
            result = result.Add(this.RollBackTransaction(AddSavePoint));
        }
        catch (Exception e)
        {
          // The rollback result is added before the exception result, so a caller sees both, with
          // error 2031 marking the failed Add.
          result = result.Add(this.RollBackTransaction(AddSavePoint));
          result = result.Add(new Result(2031L, ResultSeverity.Error, e));
        }
      }
      return result;
    }

    public override Result Delete()
    {
      Result result = Result.Success;
      result = this.BeginTransaction(DeleteSavePoint);
      if (result.IsSuccess)
      {
        try
        {
          // This copy comes from the store by CostKey, so the reversal uses the saved budgets and
          // total rather than any unsaved edits on this instance.
          IGroupInspectionVehicleCost inspectionVehicleCost = (IGroupInspectionVehicleCost) ServerApplication.NewComponent<IGroupInspectionVehicleCost>();
          inspectionVehicleCost.PrimaryKey = (object) this.CostKey;
          inspectionVehicleCost.LoadByKey();
          result = this.DeleteInternal();
          // A failed reversing journal leaves result unsuccessful, which rolls back the
          // savepoint. The old row is loaded before DeleteInternal so its budgets and total are still
          // readable.
          if (result.IsSuccess && inspectionVehicleCost.DestinationBudgetKey.Code.Trim() != "" && inspectionVehicleCost.SourceBudgetKey.Code.Trim() != "")
            result = this.AddJournal((object) inspectionVehicleCost, true);
          if (result.IsSuccess)
            result = this.CommitTransaction(DeleteSavePoint);
          else
            result = result.Add(this.RollBackTransaction(DeleteSavePoint));
        }
        catch (Exception e)
        {
          result = result.Add(this.RollBackTransaction(DeleteSavePoint));
          // Error 2033 marks a Delete that threw; the savepoint is rolled back first.
          result = result.Add(new Result(2033L, ResultSeverity.Error, e));
        }
      }
      return result;
    }

    public override Result Update()
    {
      Result result = Result.Success;
      result = this.BeginTransaction(UpdateSavePoint);
      if (result.IsSuccess)
      {
        try
        {
          if (this.ChargeDateTimeEnd.CompareTo(NullDefault.DateTimeDefault) != 0 && this.ChargeDateTimeEnd < this.ChargeDateTime)
          {
            string Message = "";
            result = this.LoadLocalString(ref Message, "ChargeToGTChargeFrom", new string[0]);
            result = result.Add(new Result(512441777858646L, ResultSeverity.Error, Message));
          }
          else
          {
            this.TotalCost = (decimal) ((double) this.Rate * (double) this.QuantityUsed);
            // The stored row must be loaded before UpdateInternal overwrites it, or the comparison
            // below would see the new values on both sides.
            IGroupInspectionVehicleCost oldCost = (IGroupInspectionVehicleCost) ServerApplication.NewComponent<IGroupInspectionVehicleCost>();
            oldCost.PrimaryKey = (object) this.CostKey;
            oldCost.LoadByKey();
            // Both budget objects are refreshed so that their Code values can be compared with
            // those of the stored row.
            this.DestinationBudgetKey.LoadByID();
            this.SourceBudgetKey.LoadByID();
            result = this.UpdateInternal();
            if (result.IsSuccess)
            {
              // Journals are posted only when a budget Code or the total changes. For example, if
              // the total goes from 50 to 60 with the same budgets, the old 50 is reversed and a
              // new journal of 60 is posted.
              if (oldCost.DestinationBudgetKey.Code != this.DestinationBudgetKey.Code || oldCost.SourceBudgetKey.Code != this.SourceBudgetKey.Code || oldCost.TotalCost != this.TotalCost)
              {
                // Unlike Add, these checks look only at Code and not at BudgetNumberKey; the new
                // journal is skipped if the reversal failed.
                if (oldCost.DestinationBudgetKey.Code.Trim() != "" && oldCost.SourceBudgetKey.Code.Trim() != "")
                  result = this.AddJournal((object) oldCost, true);
                if (result.IsSuccess && this.DestinationBudgetKey.Code.Trim() != "" && this.SourceBudgetKey.Code.Trim() != "")
                  result = this.AddJournal();
              }
            }
          }
          if (result.IsSuccess)
            result = this.CommitTransaction(UpdateSavePoint);
          else
            result = result.Add(this.RollBackTransaction(UpdateSavePoint));
        }
        catch (Exception e)
        {
          result = result.Add(this.RollBackTransaction(UpdateSavePoint));
          result = result.Add(new Result(2032L, ResultSeverity.Error, e));
        }
      }
      return result;
    }

    /// <summary>
    /// The fiscal year and period come from AddedDateTime; if that lookup fails, its Result is
    /// returned and no journal is added.
    /// </summary>
    private Result AddJournal()
    {
      int FiscalYear = 0;
      int AccountingPeriod = 0;
      Result result = (Result) Result.Success;
      IJournal journal = (IJournal) ServerApplication.NewComponent<IJournal>();
      journal.Origin = JournalOrigin.AssetInspectionVehicleCost;
      IAccountingPeriodCollection periods = (IAccountingPeriodCollection) ServerApplication.NewComponent<IAccountingPeriodCollection>();
      result = periods.GetFiscalYearAndAccountPeriod(this.AddedDateTime, ref FiscalYear, ref AccountingPeriod);
      if (result.IsSuccess)
      {
        journal.FiscalYear = FiscalYear;
        journal.AccountingPeriod = AccountingPeriod;
        journal.DebitBudgetNumber.BudgetNumberKey = this.DestinationBudgetKey.BudgetNumberKey;
        journal.CreditBudgetNumber.BudgetNumberKey = this.SourceBudgetKey.BudgetNumberKey;
        journal.TransactionBy = this.AddedBy;
        journal.TransactionDateTime = this.AddedDateTime;
        // The journal is tied back to this row by using CostKey as its transaction number.
        journal.TransactionNumber = (long) Converter.CastToInt((object) this.CostKey);
        journal.Amount = this.TotalCost;
        result = ((IComponent) journal).Add();
      }
      return result;
    }

    /// <summary>
    /// Builds a journal only from the given old row, taking its period, user, date, key and total.
    /// With blnReverseTrans true the debit and credit budgets are swapped so it cancels the journal
    /// that AddJournal() posted for that row.
    /// </summary>
    private Result AddJournal(object objOldTrans, bool blnReverseTrans)
    {
      Result result = Result.Success;
      int FiscalYear = 0;
      int AccountingPeriod = 0;
      IGroupInspectionVehicleCost oldCost = (IGroupInspectionVehicleCost) ServerApplication.NewComponent<IGroupInspectionVehicleCost>();
      oldCost = (IGroupInspectionVehicleCost) objOldTrans;
      IJournal journal = (IJournal) ServerApplication.NewComponent<IJournal>();
      journal.Origin = JournalOrigin.AssetInspectionVehicleCost;
      IAccountingPeriodCollection periods = (IAccountingPeriodCollection) ServerApplication.NewComponent<IAccountingPeriodCollection>();
      // The period follows the old row's AddedDateTime, so the reversal lands in the same period
      // as the journal it cancels.
      result = periods.GetFiscalYearAndAccountPeriod(((IComponent) oldCost).AddedDateTime, ref FiscalYear, ref AccountingPeriod);
      if (result.IsSuccess)
      {
        journal.FiscalYear = FiscalYear;
        journal.AccountingPeriod = AccountingPeriod;
        if (blnReverseTrans)
        {
          journal.DebitBudgetNumber.BudgetNumberKey = oldCost.SourceBudgetKey.BudgetNumberKey;
          journal.CreditBudgetNumber.BudgetNumberKey = oldCost.DestinationBudgetKey.BudgetNumberKey;
        }
        else
        {
          journal.DebitBudgetNumber.BudgetNumberKey = oldCost.DestinationBudgetKey.BudgetNumberKey;
          journal.CreditBudgetNumber.BudgetNumberKey = oldCost.SourceBudgetKey.BudgetNumberKey;
        }
        journal.TransactionBy = ((IComponent) oldCost).AddedBy;
        journal.TransactionDateTime = ((IComponent) oldCost).AddedDateTime;
        journal.TransactionNumber = (long) oldCost.CostKey;
        journal.Amount = oldCost.TotalCost;
        result = ((IComponent) journal).Add();
      }
      return result;
    }
  }
}
