/*
 * Stores asset inspection vehicle cost records and posts journal entries that move each record's
 * cost between its source and destination budget numbers. Add, Update and Delete each run inside a
 * transaction named after the operation, commit it when the result is a success, and roll it back
 * on failure or exception. Add and Update reject a record whose charge end time is set but earlier
 * than its start. Update and Delete first load the stored record so they can post a reversing
 * journal for it, and Update then posts a fresh journal for the current values.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;
using System;
using System.Runtime.Serialization;

namespace Welririx.AssetManagement
{
  /// <summary>
  /// Vehicle cost of an asset inspection, with journal entries between its source and destination budget numbers.
  /// </summary>
  [Serializable]
  public class AssetInspectionVehicleCost : Welririx.AssetManagement.AssetInspectionVehicleCostBase, Welririx.AssetManagement.IAssetInspectionVehicleCost
  {
    public AssetInspectionVehicleCost()
    {
    }
    /// <summary>
    /// Deserialization constructor; all field restoration is left to the base class.
    /// </summary>
    public AssetInspectionVehicleCost(SerializationInfo info, StreamingContext context) : base(info, context) { }

    public override Result Add()
    {
      Result res = Result.Success;
      string strMethodName = "AddAssetInspVehicleCost";
      res = BeginTransaction(strMethodName);
      if (res.IsSuccess)
      {
        try
        {
          // An end time equal to NullDefault.DateTimeDefault counts as not set, so only an end
          // that is actually set and earlier than the start fails, with error 7044002 and a
          // localized message.
          if (this.ChargeDateTimeEnd.CompareTo(NullDefault.DateTimeDefault) != 0 && this.ChargeDateTimeEnd < this.ChargeDateTime)
          {
            string strMessage = "";
            res = base.LoadLocalString(ref strMessage, "ChargeToGTChargeFrom");
            res = res.Add(new Result(7044002, ResultSeverity.Error, strMessage));
          }
          else
          {
            // The total is multiplied in double and cast back to decimal, for example Rate 12.5
            // and QuantityUsed 4 give TotalCost 50; it must be set before AddInternal so the saved
            // row and the journal carry the same amount.
            this.TotalCost = (decimal)((double)this.Rate * (double)this.QuantityUsed);
            res = AddInternal();
            // A journal is posted only when both budget codes are non-blank and both keys are
            // positive; otherwise the cost is saved with no journal.
            if (res.IsSuccess && this.DestinationBudgetKey.Code.Trim() != "" && this.DestinationBudgetKey.BudgetNumberKey > 0
                && this.SourceBudgetKey.Code.Trim() != "" && this.SourceBudgetKey.BudgetNumberKey > 0)
            {
              res = AddJournal();
            }
          }
          // Commit and rollback use the same name passed to BeginTransaction, so the record and
          // its journal are saved or discarded together.
          if (res.IsSuccess)
            CommitTransaction(strMethodName);
          else
            RollBackTransaction(strMethodName);
        }
        catch (Exception e)
        {
          // The rollback result is combined with error 2031, which carries the exception.
          res = res + RollBackTransaction(strMethodName);
          res = res + new Result(2031, ResultSeverity.Error, e);
        }
      }
      return res;
    }

    public override Result Update()
    {
      Result res = Result.Success;
      string strMethodName = "UpdateAssetInspVehicleCost";
      res = BeginTransaction(strMethodName);
      if (res.IsSuccess)
      {
        try
        {
          if (this.ChargeDateTimeEnd.CompareTo(NullDefault.DateTimeDefault) != 0 && this.ChargeDateTimeEnd < this.ChargeDateTime)
          {
            string strMessage = "";
            res = base.LoadLocalString(ref strMessage, "ChargeToGTChargeFrom");
            res = res.Add(new Result(7044002, ResultSeverity.Error, strMessage));
          }
          else
          {
            // The stored copy is loaded before anything is changed, because the reversing journal
            // must use the budget numbers and total that were posted earlier.
            IAssetInspectionVehicleCost assetOldCost = (IAssetInspectionVehicleCost)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionVehicleCost", null, this.UserInfo);
            assetOldCost.PrimaryKey = this.CostKey;
            assetOldCost.LoadByKey();


            this.TotalCost = (decimal)((double)this.Rate * (double)this.QuantityUsed);
            // Each budget number is reloaded by its code so that BudgetNumberKey matches the code,
            // since journals are posted by key.
            IBudgetNumber blgDestination = (IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, this.UserInfo);
            blgDestination.Code = this.DestinationBudgetKey.Code;
            blgDestination.LoadByID();
            this.DestinationBudgetKey = blgDestination;

            IBudgetNumber blgSource = (IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, this.UserInfo);
            blgSource.Code = this.SourceBudgetKey.Code;
            blgSource.LoadByID();
            this.SourceBudgetKey = blgSource;

            res = UpdateInternal();
            if (res.IsSuccess)
            {
              // Any change in either code or in the total reverses the whole old entry and posts
              // the full new one, rather than a difference; for example, a total going from 50 to
              // 60 posts a reversal of 50 and a new entry of 60.
              if (assetOldCost.DestinationBudgetKey.Code != this.DestinationBudgetKey.Code
                  || assetOldCost.SourceBudgetKey.Code != this.SourceBudgetKey.Code
                  || assetOldCost.TotalCost != this.TotalCost)
              {
                // A reversal is posted only if the stored record had both codes, because only then
                // could an original journal have been posted.
                if (assetOldCost.DestinationBudgetKey.Code.Trim() != ""
                   && assetOldCost.SourceBudgetKey.Code.Trim() != "")
                  res = AddJournal(assetOldCost, true);
                // Unlike Add, this check looks at the codes only and not at the keys.
                if (res.IsSuccess && this.DestinationBudgetKey.Code.Trim() != "" && this.SourceBudgetKey.Code.Trim() != "")
                  res = AddJournal();
              }
            }
          }
          if (res.IsSuccess)
            CommitTransaction(strMethodName);
          else
            RollBackTransaction(strMethodName);
        }
        catch (Exception e)
        {
          res = res + RollBackTransaction(strMethodName);
          res = res + new Result(2032, ResultSeverity.Error, e);
        }
      }
      return res;
    }

    public override Result Delete()
    {
      Result res = Result.Success;
      string strMethodName = "DeleteAssetInspVehicleCost";
      res = BeginTransaction(strMethodName);
      if (res.IsSuccess)
      {
        try
        {
          // The stored record is loaded before DeleteInternal, since its budget numbers and total
          // are needed to post the reversal after the row is gone.
          IAssetInspectionVehicleCost assetOldCost = (IAssetInspectionVehicleCost)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionVehicleCost", null, this.UserInfo);
          assetOldCost.PrimaryKey = this.CostKey;
          assetOldCost.LoadByKey();
          res = DeleteInternal();
          if (res.IsSuccess && assetOldCost.DestinationBudgetKey.Code.Trim() != "" && assetOldCost.SourceBudgetKey.Code.Trim() != "")
            res = AddJournal(assetOldCost, true);
          if (res.IsSuccess)
            CommitTransaction(strMethodName);
          else
            RollBackTransaction(strMethodName);

        }
        catch (Exception e)
        {
          res = res + RollBackTransaction(strMethodName);
          res = res + new Result(2033, ResultSeverity.Error, e);
        }
      }
      return res;
    }
    /// <summary>
    /// Debits the destination and credits the source for TotalCost, in the fiscal year and
    /// accounting period that contain AddedDateTime. If the period lookup fails, no journal is
    /// added and that failure is returned. The transaction number is the primary key converted
    /// through its string form.
    /// </summary>
    private Result AddJournal()
    {
      int FiscalYear = 0, AccountingPeriod = 0;
      Result res = Result.Success;
      IJournal assetJournal = (IJournal)ServerApplication.NewComponent("Welririx.Resources.Journal", null, this.UserInfo);
      assetJournal.Origin = JournalOrigin.AssetInspectionVehicleCost; //Origin to Journal
      IAccountingPeriodCollection accPeriod = (IAccountingPeriodCollection)ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", null, this.UserInfo);
      res = accPeriod.GetFiscalYearAndAccountPeriod(this.AddedDateTime, ref FiscalYear, ref AccountingPeriod);
      if (res.IsSuccess)
      {
        assetJournal.FiscalYear = FiscalYear;
        assetJournal.AccountingPeriod = AccountingPeriod;

        assetJournal.DebitBudgetNumber.BudgetNumberKey = this.DestinationBudgetKey.BudgetNumberKey;
        assetJournal.CreditBudgetNumber.BudgetNumberKey = this.SourceBudgetKey.BudgetNumberKey;
        assetJournal.TransactionBy = this.AddedBy;
        assetJournal.TransactionDateTime = this.AddedDateTime;
        assetJournal.TransactionNumber = ((Int64)Converter.CastToInt(this.PrimaryKey.ToString()));
        assetJournal.Amount = this.TotalCost;

        res = assetJournal.Add();
      }
      return res;
    }
    /// <summary>
    /// Posts a journal for the record passed in, not for this instance, using that record's added
    /// time, user, key and total, so that a reversal falls in the same period as the entry it
    /// offsets.
    /// </summary>
    private Result AddJournal(Object objOldTrans, bool blnReverseTrans)
    {
      Result res = Result.Success;
      int FiscalYear = 0, AccountingPeriod = 0;
      IAssetInspectionVehicleCost assetOldCost = (IAssetInspectionVehicleCost)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionVehicleCost", null, this.UserInfo);
      assetOldCost = (IAssetInspectionVehicleCost)objOldTrans;
      IJournal assetJournal = (IJournal)ServerApplication.NewComponent("Welririx.Resources.Journal", null, this.UserInfo);
      assetJournal.Origin = JournalOrigin.AssetInspectionVehicleCost;
      IAccountingPeriodCollection accPeriod = (IAccountingPeriodCollection)ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", null, this.UserInfo);
      res = accPeriod.GetFiscalYearAndAccountPeriod(assetOldCost.AddedDateTime, ref FiscalYear, ref AccountingPeriod);
      if (res.IsSuccess)
      {
        assetJournal.FiscalYear = FiscalYear;
        assetJournal.AccountingPeriod = AccountingPeriod;
        // In a reversal, debit and credit are swapped, so it cancels an entry that debited the
        // destination and credited the source.
        if (blnReverseTrans)
        {
          assetJournal.DebitBudgetNumber.BudgetNumberKey = assetOldCost.SourceBudgetKey.BudgetNumberKey;
          assetJournal.CreditBudgetNumber.BudgetNumberKey = assetOldCost.DestinationBudgetKey.BudgetNumberKey;
        }
        else
        {
          assetJournal.DebitBudgetNumber.BudgetNumberKey = assetOldCost.DestinationBudgetKey.BudgetNumberKey;
          assetJournal.CreditBudgetNumber.BudgetNumberKey = assetOldCost.SourceBudgetKey.BudgetNumberKey;
        }
        assetJournal.TransactionBy = assetOldCost.AddedBy;
        assetJournal.TransactionDateTime = assetOldCost.AddedDateTime;
        assetJournal.TransactionNumber = ((Int64)Converter.CastToInt(assetOldCost.PrimaryKey.ToString()));
        assetJournal.Amount = assetOldCost.TotalCost;

        res = assetJournal.Add();
      }
      return res;
    }
  }
}
