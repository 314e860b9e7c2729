/*
 * Saves a contractor cost line for a group inspection and posts its amount as a budget journal
 * that moves money from a source budget to a destination budget. Add, Update and Delete each open
 * a named savepoint, run their checks and the base-class insert, update or delete, then post
 * journals inside that same savepoint. A failed journal therefore rolls back the row change too.
 * Update and Delete first reload the stored row by CostKey, because a reversal must offset the
 * values posted before, not the edited ones.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;
using Welririx.TempUpgradeAPI;
using Welririx.Core.Upgrade.Structures;
using Welririx.Core.Upgrade;
using Welririx.Core.BatchManager.Generation;
using Welririx.Core.BatchManager;
using CN.Compass.Attachments.BusinessComponents;
using LandUseTaxBilling;

namespace Welririx.AssetManagement
{
  /// <summary>
  /// Business rules and journal posting live here; the Internal persistence calls and the field
  /// properties come from the base class.
  /// </summary>
  [Serializable()]
  public class GroupInspectionContractorCost : GroupInspectionContractorCostBase, IGroupInspectionContractorCost
  {
    /// <summary>
    /// Each operation begins, commits and rolls back with its own savepoint name, so the three
    /// names must stay distinct and each must match within its method.
    /// </summary>
    private const string AddSavePoint = "A_512441319496833_11";
    private const string DeleteSavePoint = "D_512441319496833_11";
    private const string UpdateSavePoint = "U_512441319496833_11";

    #region Construct & Dispose      

    /// <summary>
    /// Initialize a new instance of the GroupInspectionContractorCost
    /// </summary>
    public GroupInspectionContractorCost()
    {
    }

    /// <summary>
    ///  Used for remoting purposes.  Deserializes using the SerializationInfo.
    /// </summary>
    /// <param name="info"></param>
    /// <param name="context"></param>
    public GroupInspectionContractorCost(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
    #endregion

    #region Methods

    public override Result Add()
    {
      Result result = Result.Success;

      // Nothing is written unless the savepoint opens; otherwise its failed result is returned
      // unchanged.
      result = BeginTransaction(AddSavePoint);
      if (result.IsSuccess)
      {
        try
        {
          // The range check runs only when an end date is set; a blank end date is open-ended.
            if (ChargeDateTimeEnd.CompareTo(NullDefault.DateTimeDefault) != 0 && ChargeDateTimeEnd < ChargeDateTime)
            {

              String strTemp = "";
              result = LoadLocalString(ref strTemp, "ChargeToGTChargeFrom");
              result = result.Add(new Result(512441319496834, Welririx.Core.ResultSeverity.Error, strTemp));
            }
            else
            {
              // The total is rate times usage, multiplied as double and converted back to decimal;
              // for example, Rate 12.5 and Usage 4 give 50. It is set before AddInternal so the
              // stored row and the journal amount agree.
              TotalCost = (decimal)((double)Rate * Usage);

              result = AddInternal();

              if (result.IsSuccess)
              {
                // A journal is posted only when both budgets have a non-blank code and a positive
                // key; otherwise the cost is saved with no budget movement.
                if (DestinationBudgetKey.Code.Trim() != "" && DestinationBudgetKey.BudgetNumberKey > 0)
                {
                  if (SourceBudgetKey.Code.Trim() != "" && SourceBudgetKey.BudgetNumberKey > 0)
                  {
                    result = AddJournal();
                  }
                }
              }
            }

          if (result.IsSuccess)
          {
            // Add keeps earlier messages by combining them with the commit result, while Delete
            // and Update replace the result with the commit's own.
            result = result + CommitTransaction(AddSavePoint);
          }
          else
          {
            result = result.Add(RollBackTransaction(AddSavePoint));
          }
        }
        catch (Exception ex)
        {
          // Any exception rolls back the savepoint and is appended as an error, so callers receive
          // a Result rather than an exception.
          result = result.Add(RollBackTransaction(AddSavePoint));
          result = result.Add(new Result(2031, ResultSeverity.Error, ex));
        }
      }
      return result;
    }

    public override Result Delete()
    {
      Result result = Result.Success;

      result = BeginTransaction(DeleteSavePoint);
      if (result.IsSuccess)
      {
        try
        {
          // The stored row is loaded before DeleteInternal, because once it is deleted it can no
          // longer be read for the reversal.
          IGroupInspectionContractorCost Cost = Welririx.Core.ServerApplication.NewComponent<IGroupInspectionContractorCost>();
          Cost.PrimaryKey = CostKey;
          Cost.LoadByKey();

          result = DeleteInternal();

          // Unlike Add, this test checks only the two budget codes, not their keys.
          if (result.IsSuccess && Cost.DestinationBudgetKey.Code.Trim() != "" && Cost.SourceBudgetKey.Code.Trim() != "")
          {
            // The result of the reversal is assigned, so a failed journal posting rolls back the
            // delete.
            result = AddJournal(Cost, true);
          }

          if (result.IsSuccess)
          {
            result = CommitTransaction(DeleteSavePoint);
          }
          else
          {
            result = result.Add(RollBackTransaction(DeleteSavePoint));
          }
        }
        catch (Exception ex)
        {
          result = result.Add(RollBackTransaction(DeleteSavePoint));
          result = result.Add(new Result(2033, ResultSeverity.Error, ex));
        }
      }
      return result;
    }

    public override Result Update()
    {
      Result result = Result.Success;

      result = BeginTransaction(UpdateSavePoint);
      if (result.IsSuccess)
      {
        try
        {
            if (ChargeDateTimeEnd.CompareTo(NullDefault.DateTimeDefault) != 0 && ChargeDateTimeEnd < ChargeDateTime)
            {
              String strTemp = "";
              result = LoadLocalString(ref strTemp, "ChargeToGTChargeFrom");
              result = result.Add(new Result(512441319496834, Welririx.Core.ResultSeverity.Error, strTemp));
            }
            else
            {

              TotalCost = (decimal)((double)Rate * Usage);

              // Reloading the stored row by CostKey supplies the old budgets, contractor and total
              // that the reversal journal must offset.
              IGroupInspectionContractorCost ICost = Welririx.Core.ServerApplication.NewComponent<IGroupInspectionContractorCost>();

              ICost.PrimaryKey = CostKey;
              ICost.LoadByKey();

              // Both budget keys are reloaded by ID before their codes are compared with the
              // stored row's codes.
              DestinationBudgetKey.LoadByID();
              SourceBudgetKey.LoadByID();

              // Validate the Contractor Id
              String strNewContractorId = ContractorContact.ContractorId.Trim();
              // The contractor is looked up only when a non-blank id differs from the stored one;
              // a blank or unchanged id skips the check. The new id is trimmed but the stored id
              // is compared as is.
              if (result.IsSuccess && strNewContractorId != String.Empty && strNewContractorId != ICost.ContractorContact.ContractorId)
              {
                result = ContractorContact.LoadByContractorId();

                // A lookup that fails, or succeeds but finds no row, is replaced by a warning
                // result carrying "Invalid Contractor".
                if (!result.IsSuccess || result.IsSuccess && result.IsNoDataFound)
                {
                  result = new Result(512441319496838, Welririx.Core.ResultSeverity.Warning, "Invalid Contractor");
                }
              }

              if (result.IsSuccess)
              {
                result = UpdateInternal();

                if (result.IsSuccess)
                {
                  // Journals change only when a budget code or the total differs. For example, a
                  // total moving from 50 to 60 with the same budgets reverses the 50 and posts 60
                  // in full, rather than posting the difference.
                  if (ICost.DestinationBudgetKey.Code != this.DestinationBudgetKey.Code ||
                    ICost.SourceBudgetKey.Code != this.SourceBudgetKey.Code ||
                    ICost.TotalCost != this.TotalCost
                    )
                  {
                    // The old journal is reversed only if the stored row had both codes. The new
                    // one is posted only if the edited row has both codes and the reversal did not
                    // fail.
                    if (ICost.DestinationBudgetKey.Code.Trim() != "" && ICost.SourceBudgetKey.Code.Trim() != "")
                    {
                      result = AddJournal(ICost, true); // Remove Journal from the old transaction
                    }

                    if (result.IsSuccess)
                    {
                      if (DestinationBudgetKey.Code.Trim() != "" && SourceBudgetKey.Code.Trim() != "")
                      {
                        result = AddJournal(); // Add Journal for the new value
                      }
                    }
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
        catch (Exception ex)
        {
          result = result.Add(RollBackTransaction(UpdateSavePoint));
          result = result.Add(new Result(2032, ResultSeverity.Error, ex));
        }
      }
      return result;
    }

    /// <summary>
    /// Posts a journal for the current values: the destination budget is debited and the source
    /// credited for TotalCost, with the date and user taken from AddedDateTime and AddedBy. If the
    /// fiscal year and period cannot be found for that date, no journal is added and the lookup
    /// result is returned.
    /// </summary>
    private Result AddJournal()
    {
      int intFiscalYear = 0;
      int intAccountPeriod = 0;
      Result result = Result.Success;

      IJournal Journal = Welririx.Core.ServerApplication.NewComponent<IJournal>();
      Journal.Origin = JournalOrigin.OrganisationalAreaBudgetTransfer;

      IAccountingPeriodCollection AccountingPeriodCollection = Welririx.Core.ServerApplication.NewComponent<IAccountingPeriodCollection>();

      result = AccountingPeriodCollection.GetFiscalYearAndAccountPeriod(AddedDateTime, ref intFiscalYear, ref intAccountPeriod);

      if (result.IsSuccess)
      {
        Journal.FiscalYear = intFiscalYear;
        Journal.AccountingPeriod = intAccountPeriod;

        Journal.DebitBudgetNumber.BudgetNumberKey = DestinationBudgetKey.BudgetNumberKey;
        Journal.CreditBudgetNumber.BudgetNumberKey = SourceBudgetKey.BudgetNumberKey;
        Journal.TransactionBy = AddedBy;
        Journal.TransactionDateTime = AddedDateTime;
        // CostKey is converted to int for the journal's transaction number, which links the
        // journal to this cost row.
        Journal.TransactionNumber = Welririx.Core.Converter.CastToInt(CostKey);
        Journal.Amount = TotalCost;
        result = Journal.Add();
      }
      return result;
    }


    /// <summary>
    /// Adds a journal entry for the given transaction; when reversing, the old journal entry is offset using the old transaction data.
    /// </summary>
    /// <param name="objOldTrans">The transaction whose data is used for the journal entry.</param>
    /// <param name="blnReverseTrans">true - the journal entry swaps source and destination budgets to reverse the old transaction; false - the journal entry uses the budgets as they are.</param>
    /// <returns></returns>
    private Result AddJournal(Object objOldTrans, bool blnReverseTrans)
    {
      Result result = Result.Success;
      int intFiscalYear = 0;
      int intAccountPeriod = 0;
      IGroupInspectionContractorCost obj_POldTrans = Welririx.Core.ServerApplication.NewComponent<IGroupInspectionContractorCost>();
      // The cast throws InvalidCastException if the argument does not implement
      // IGroupInspectionContractorCost; in Update and Delete that is caught and rolled back.
      obj_POldTrans = (IGroupInspectionContractorCost)(objOldTrans);
      IJournal Journal = Welririx.Core.ServerApplication.NewComponent<IJournal>();

      Journal.Origin = JournalOrigin.OrganisationalAreaBudgetTransfer;
      IAccountingPeriodCollection AccountingPeriodCollection = Welririx.Core.ServerApplication.NewComponent<IAccountingPeriodCollection>();

      // The fiscal period comes from the stored row's added date rather than the current date.
      result = AccountingPeriodCollection.GetFiscalYearAndAccountPeriod(obj_POldTrans.AddedDateTime, ref intFiscalYear, ref intAccountPeriod);

      if (result.IsSuccess)
      {
        Journal.FiscalYear = intFiscalYear;
        Journal.AccountingPeriod = intAccountPeriod;


        // When reversing, the old source is debited and the old destination credited for the old
        // total, which cancels the earlier journal.
        if (blnReverseTrans == true)
        {
          Journal.DebitBudgetNumber.BudgetNumberKey = obj_POldTrans.SourceBudgetKey.BudgetNumberKey;
          Journal.CreditBudgetNumber.BudgetNumberKey = obj_POldTrans.DestinationBudgetKey.BudgetNumberKey;
        }
        else
        {
          Journal.DebitBudgetNumber.BudgetNumberKey = obj_POldTrans.DestinationBudgetKey.BudgetNumberKey;
          Journal.CreditBudgetNumber.BudgetNumberKey = obj_POldTrans.SourceBudgetKey.BudgetNumberKey;
        }
        Journal.TransactionBy = obj_POldTrans.AddedBy;
        Journal.TransactionDateTime = obj_POldTrans.AddedDateTime;
        Journal.TransactionNumber = obj_POldTrans.CostKey;
        Journal.Amount = obj_POldTrans.TotalCost;

        result = Journal.Add();
      }
      return result;
    }
    #endregion
  }
}
