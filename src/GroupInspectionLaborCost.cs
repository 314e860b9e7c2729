using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.ConfigurationNew.Derived.ResourceUsage;
using Welririx.Resources;
using Welririx.Resources.Data;

namespace Welririx.AssetManagement
{
    /// <summary>
    /// Resource usage
    /// </summary>
	[Serializable]
	public class GroupInspectionLaborCost : GroupInspectionLaborCostBase, IGroupInspectionLaborCost
	{
		#region Private Constants
		private const string AddSavePoint = "A_512444333691090_11";
		private const string DeleteSavePoint = "D_512444333691090_11";
		private const string UpdateSavePoint = "U_512444333691090_11";
		#endregion Private Constants

		#region Constructors
		/// <summary>
		/// Constructor used for creating a brand new instance of this object.
		/// </summary>
		public GroupInspectionLaborCost()
		{
		}

		/// <summary>
		/// Constructor used for deserialization.
		/// </summary>
		public GroupInspectionLaborCost(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		#endregion Constructors

		#region Properties
		/// <summary>
		/// The applied rate to use for cost calculation. This is an internal application property and not stored in the database
		/// </summary>
		public decimal AppliedRate { get { return (Rate + HourlyAdjustment) * RateMultiplier; } set { return; } }
		#endregion Properties

		#region Methods
		/// <summary>
		/// <para>Saves the current state of this instance to be a new record in the data store. This method bypasses the AddControl method and treats the save as a unit of work where the information is then saved as a new record.</para>
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;
			result = this.BeginTransaction(AddSavePoint);
			if (result.IsSuccess)
			{
				try
				{
					// An end date equal to the null default means no end date was entered, and the
					// order check is skipped.
					if (this.ChargeDateTimeEnd.CompareTo(NullDefault.DateTimeDefault) != 0 && this.ChargeDateTimeEnd < this.ChargeDateTime)
					{
						string resultResource = "";
						result = this.LoadLocalString(ref resultResource, "ChargeToGTChargeFrom");
						result = result.Add(new Result(512444333691091, ResultSeverity.Error, resultResource));
					}
					else
					{
						result = this.CalculateTotalCost();
						result += this.AddInternal();
						
						if (result.IsSuccess)
						{
							// A journal is posted only when both budgets have a non-blank code and
							// a positive key; a save with only one budget never touches the
							// ledger.
							if (DestinationBudgetKey.Code.Trim() != "" && DestinationBudgetKey.BudgetNumberKey > 0 && SourceBudgetKey.Code.Trim() != "" && SourceBudgetKey.BudgetNumberKey > 0) 
							{
								result = this.AddJournal();
							}
						}
					}

					// Commit and rollback both use the savepoint name, so a failure here only
					// undoes the work done since BeginTransaction in this method.
					if (result.IsSuccess)
					{
						result = this.CommitTransaction(AddSavePoint);
					}
					else
					{
						result = result.Add(this.RollBackTransaction(AddSavePoint));
					}
				}
                catch (Exception e)
				{
					// Any exception rolls back to the savepoint, and the exception is attached to
					// the returned result as a debug entry instead of being rethrown.
					result = result.Add(this.RollBackTransaction(AddSavePoint));
                    result = result.Add(new Result(2031, ResultSeverity.Information, e));
				}
			}
			return result;
		}
		
		/// <summary>
		/// <para>Updates the status of this instance to indicate that it is no longer in use. Depending upon configuration and how this business object is implemented, the actual record in the database may or may not be deleted. This method bypasses the DeleteControl method and treats the delete as a unit of work.</para>
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction(DeleteSavePoint);
			if (result.IsSuccess)
			{
				try
				{
					// The stored row is read before deleting, because its budgets and total are
					// needed afterwards to post the reversing journal.
					IGroupInspectionLaborCost oldTrans = ServerApplication.NewComponent<IGroupInspectionLaborCost>();
					oldTrans.PrimaryKey = this.CostKey;
					oldTrans.LoadByKey();
					result = this.DeleteInternal();
					
					if (result.IsSuccess)
					{
						if (oldTrans.DestinationBudgetKey.Code.Trim() != "" && oldTrans.SourceBudgetKey.Code.Trim() != "") 
						{
							// The outcome of the reversal is assigned to result, so the delete
							// is rolled back if the journal could not be posted.
							result = this.AddJournal(oldTrans, true);
						}
					}

					if (result.IsSuccess)
					{
						result = this.CommitTransaction(DeleteSavePoint);
					}
					else
					{
						result = result.Add(this.RollBackTransaction(DeleteSavePoint));
					}
				}
				catch (Exception e)
				{
					result = result.Add(this.RollBackTransaction(DeleteSavePoint));
                    result = result.Add(new Result(2033, ResultSeverity.Information, e));
				}
			}
			return result;
		}
		
		/// <summary>
		/// <para>Saves changes made to an existing instance of this object to the data store. This method bypasses the UpdateControl method and treats the update as a unit of work.</para>
		/// </summary>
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
						string resultResource = "";
						result = this.LoadLocalString(ref resultResource, "ChargeToGTChargeFrom");
						result = result.Add(new Result(512444333691091, ResultSeverity.Error, resultResource));
					}
					else
					{
						result = this.CalculateTotalCost();
						// The stored row must be loaded before UpdateInternal, otherwise it would
						// already hold the new values and the reversal would post the wrong
						// amount.
						IGroupInspectionLaborCost oldTrans = ServerApplication.NewComponent<IGroupInspectionLaborCost>();
						oldTrans.PrimaryKey = this.CostKey;
						oldTrans.LoadByKey();
						// Budget records are reloaded by ID so their Code values can be compared
						// with the stored row and checked for blanks below.
						this.DestinationBudgetKey.LoadByID();
						this.SourceBudgetKey.LoadByID();
						result += this.UpdateInternal();

						if (result.IsSuccess)
						{
							// A ledger change is only posted when a budget code or the total cost
							// changed; otherwise the existing journal pair stays as it is.
							if (oldTrans.DestinationBudgetKey.Code != this.DestinationBudgetKey.Code || oldTrans.SourceBudgetKey.Code != this.SourceBudgetKey.Code || oldTrans.TotalCost != this.TotalCost)
							{
								if (oldTrans.DestinationBudgetKey.Code.Trim() != "" && oldTrans.SourceBudgetKey.Code.Trim() != "") 
								{
									// The old journal is reversed first by swapping debit and
									// credit for the old amount, then a fresh journal is posted
									// from the new values, so the ledger nets to the current
									// state.
									result = this.AddJournal(oldTrans, true);
								}
								if (result.IsSuccess)
								{
									if (this.DestinationBudgetKey.Code.Trim() != "" && this.SourceBudgetKey.Code.Trim() != "") 
									{
										result = this.AddJournal();
									}
								}
							}
						}
					}

					if (result.IsSuccess)
					{
						result = this.CommitTransaction(UpdateSavePoint);
					}
					else
					{
						result = result.Add(this.RollBackTransaction(UpdateSavePoint));
					}
				}
                catch (Exception e)
				{
					result = result.Add(this.RollBackTransaction(UpdateSavePoint));
                    result = result.Add(new Result(2032, ResultSeverity.Information, e));
				}
			}
			return result;
		}
		
		/// <summary>
		/// Calculates the hours worked based on the total hours, number of days and a percentage
		/// </summary>
		/// <param name="totalHours">Total hours</param>
		/// <param name="numberOfDays">Total number of days</param>
		/// <param name="hoursWorked">Out param of hours worked</param>
		public Result CalculateHoursWorked(double totalHours, double numberOfDays, double percentageHours, out double hoursWorked)
		{
			Result result = Result.Success;
			// Worked example: 40 total hours over 2 days at a percentage of 1 gives 20 hours per
			// day. A numberOfDays of zero yields infinity or NaN rather than an exception.
			hoursWorked = (totalHours / numberOfDays) * percentageHours;
			// 24.0001 just in case 24 exactly returns 23.99999 due to rounding
			if (hoursWorked >= 24.0001)
			{
				// only enforced when no job classification is selected
				if (string.IsNullOrEmpty(JobClassification.Code) || JobClassification.Code.Trim().Length == 0)
				{
                    ResourceUsageConfig resourceUsageConfig = ServerApplication.ConfigContext.GetConfig("ResourceUsage") as ResourceUsageConfig;
                    if (resourceUsageConfig.Config.EnforceLabor24)
					{
						string resultResource = "";
						result = this.LoadLocalString(ref resultResource, "DailyHoursWorkedGT24");
						result = result.Add(new Result(512444333691091, ResultSeverity.Error, resultResource));
					}
				}
			}
			return result;
		}

		/// <summary>
		/// This method creates a new journal based on fields in this object.
		/// </summary>
		private Result AddJournal()
		{
			int fiscalYear = 0;
			int accountingPeriod = 0;
			Result result = Result.Success;
			IJournal journal = ServerApplication.NewComponent<IJournal>();
			journal.Origin = JournalOrigin.AssetInspectionLaborCost;
			IAccountingPeriodCollection accPerCol = ServerApplication.NewComponent<IAccountingPeriodCollection>();
			// The fiscal year and period come from AddedDateTime, not the charge date, so the
			// posting lands in the period when the entry was recorded.
			result = accPerCol.GetFiscalYearAndAccountPeriod(this.AddedDateTime, ref fiscalYear, ref accountingPeriod);
			if (result.IsSuccess)
			{
				journal.FiscalYear = fiscalYear;
				journal.AccountingPeriod = accountingPeriod;
				// The destination budget is debited and the source budget is credited.
				journal.DebitBudgetNumber.BudgetNumberKey = this.DestinationBudgetKey.BudgetNumberKey;
				journal.CreditBudgetNumber.BudgetNumberKey = this.SourceBudgetKey.BudgetNumberKey;
				journal.TransactionBy = this.AddedBy;
				journal.TransactionDateTime = this.AddedDateTime;
				// The cost key is converted to int to serve as the journal transaction number.
				journal.TransactionNumber = Converter.CastToInt(this.CostKey);
				journal.Amount = this.TotalCost;
				result = journal.Add();
			}
			return result;
		}

		/// <summary>
		/// This method creates a new journal based on fields in the given transaction.
		/// </summary>
		private Result AddJournal(object objOldTrans, bool blnReverseTrans)
		{
			Result result = Result.Success;
			int fiscalYear = 0;
			int accountingPeriod = 0;
			IGroupInspectionLaborCost oldTrans = ServerApplication.NewComponent<IGroupInspectionLaborCost>();
			// The newly created component is discarded and replaced by the caller's object, which
			// must implement IGroupInspectionLaborCost or the cast throws.
			oldTrans = (IGroupInspectionLaborCost)objOldTrans;
			IJournal journal = ServerApplication.NewComponent<IJournal>();
			journal.Origin = JournalOrigin.AssetInspectionLaborCost;
			IAccountingPeriodCollection accPerCol = ServerApplication.NewComponent<IAccountingPeriodCollection>();
			result = accPerCol.GetFiscalYearAndAccountPeriod(oldTrans.AddedDateTime, ref fiscalYear, ref accountingPeriod);
			if (result.IsSuccess)
			{
				journal.FiscalYear = fiscalYear;
				journal.AccountingPeriod = accountingPeriod;
				// When reversing, the accounts are swapped relative to the forward posting, and
				// the amount stays positive.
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
				journal.TransactionNumber = oldTrans.CostKey;
				journal.Amount = oldTrans.TotalCost;
				result = journal.Add();
			}
			return result;
		}
		
		/// <summary>
		/// Calculates RateAdditive,HourlyAdjustment,TotalCost based on the selected Pay Type and RateMultiplier
		/// </summary>
		public Result CalculateTotalCost()
		{
			Result result = Result.Success;

			// Pay type factors are copied only when the pay type changed, so the stored
			// multipliers stay fixed for existing rows until the pay type is chosen again.
			if (this.IsDirty("PAYTYPE"))
			{
				this.BenefitMultiplier = PayType.BenefitMultiplier;
				this.HourlyAdjustment = PayType.HourlyAdjustment;
				this.RateAdditive = PayType.RateAdditive;
				this.RateMultiplier = PayType.RateMultiplier;
			}
			
			// A rate that was typed in by hand wins; pay and benefit rates are only looked up
			// again when Rate itself has not changed.
			if (!IsDirty("RATE"))
			{
				if (this.IsDirty("EMPID"))
				{
                    // An employee takes precedence over a job classification as the rate source;
                    // the job classification is only used when no employee ID is set.
                    if (Employee.EmployeeID != null && Employee.EmployeeID.Trim() != "")
					{
						IEmployee employee = ServerApplication.NewComponent<IEmployee>();
						decimal payRate = 0;
						decimal benefitRate = 0;
						// The result of the rate lookup is kept, but Rate and BenefitRate are
						// overwritten with whatever came back even when the lookup failed.
						result = employee.GetRatesBenefitRates(Employee.EmployeeID, this.ChargeDateTime, ref payRate, ref benefitRate);
						this.Rate = payRate;
						this.BenefitRate = benefitRate;
					}
					else if (JobClassification.Code.Trim() != "")
					{
						this.Rate = JobClassification.HourlyRate;
						this.BenefitRate = JobClassification.BenefitRate;
					}
				}
				else if (this.IsDirty("JOBCLASS") && string.IsNullOrEmpty(Employee.EmployeeID.Trim()) == true && JobClassification.Code.Trim() != "")
				{
					// only update from job class record if no employee record is selected
					this.Rate = JobClassification.HourlyRate;
					this.BenefitRate = JobClassification.BenefitRate;
				}
			}

			// Worked example: Rate 20, HourlyAdjustment 2, HoursWorked 8, RateMultiplier 1.5,
			// RateAdditive 10, BenefitRate 5, BenefitMultiplier 1 gives (22 * 8 * 1.5) + 10 + (5 *
			// 1 * 8) = 264 + 10 + 40 = 314. RateAdditive is added once per entry, not per hour,
			// and the arithmetic runs in double before the cast back to decimal.
			TotalCost = (decimal)((((double)Rate + (double)HourlyAdjustment) * (double)HoursWorked * (double)RateMultiplier) + (double)RateAdditive + (((double)BenefitRate * (double)BenefitMultiplier) * (double)HoursWorked));

			return result;
		}

		#endregion Methods
	}
}
