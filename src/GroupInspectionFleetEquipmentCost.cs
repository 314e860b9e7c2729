namespace Welririx.AssetManagement
{
	using System;
	using System.Runtime.Serialization;

	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Resources;

	/// <summary>
	/// Class of side effect methods
	/// </summary>
	[Serializable]
	public class GroupInspectionFleetEquipmentCost:  GroupInspectionFleetEquipmentCostBase, IGroupInspectionFleetEquipmentCost
	{
		#region Private Constants
		/// <summary>
		/// Each operation uses its own save point name, so each one commits or rolls back only its
		/// own work.
		/// </summary>
		private const string AddSavePoint="A_512441710457895_11";
		private const string DeleteSavePoint="D_512441710457895_11";
		private const string UpdateSavePoint="U_512441710457895_11";
		#endregion

		#region Public Constructors
		/// <summary>
		/// Constructor
		/// </summary> 
		public GroupInspectionFleetEquipmentCost() : base()
		{
		}

		/// <summary>
		/// Constructor used to instantiate a serialized instance
		/// </summary>
		public GroupInspectionFleetEquipmentCost(SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}
		#endregion
   
		#region Public Methods
		
		#region  Add
		/// <summary>
		/// Add method with side effects
		/// </summary>
		/// <returns>Result code</returns>
		public override Result Add()
		{
			Result ret=Result.Success;
			ret=BeginTransaction(GroupInspectionFleetEquipmentCost.AddSavePoint); // pass in the Save Point name
			if(ret.IsSuccess)
			{
				try

				{
					// The end date is checked only when it is set, meaning it differs from
					// NullDefault.DateTimeDefault. An end date equal to the start date is
					// accepted.
					if(this.ChargeDateTimeEnd.CompareTo(NullDefault.DateTimeDefault)!=0 
						&& this.ChargeDateTimeEnd < this.ChargeDateTime)
					{
						string GTChargeFrom="";
						ret=LoadLocalString(ref GTChargeFrom, "ChargeToGTChargeFrom");

						// A user-input result makes IsSuccess false, so nothing is saved and the
						// transaction is rolled back below.
						ret=ret.Add(new Result(512441710457896,ResultSeverity.Error, GTChargeFrom));
					}
					else
					{
						// The total is recomputed on every save. For example, a Rate of 12.5 and a
						// QuantityUsed of 4 give a TotalCost of 50.
						TotalCost=((decimal)((Convert.ToDouble(Rate))*(Convert.ToDouble(QuantityUsed))));

						ret+=base.AddInternal();


						// A journal is posted only when both accounts have a non-blank code and a
						// positive key. Otherwise the cost is saved with no journal.
						if (ret.IsSuccess && this.DestinationBudgetKey.Code.Trim() != "" && this.DestinationBudgetKey.BudgetNumberKey > 0 &&
							this.SourceBudgetKey.Code.Trim() != "" && this.SourceBudgetKey.BudgetNumberKey > 0)
						{                        
							ret+=AddJournal();
						}  
					}
					// Once all components and sub components have been commited, commit the transaction
					if (ret.IsSuccess )
					{
						// The commit happens only after the record and its journal have both
						// succeeded, so one is never kept without the other.
						ret=CommitTransaction(GroupInspectionFleetEquipmentCost.AddSavePoint);  // pass in the Save Point name
					}
					else
					{
						// rollback if any sub components fail.
						ret=ret.Add(RollBackTransaction(GroupInspectionFleetEquipmentCost.AddSavePoint)); // pass in the Save Point name
					}
				}
				catch(Exception e)
				{
					//Clean up the transaction manager
					ret=ret.Add(RollBackTransaction(GroupInspectionFleetEquipmentCost.AddSavePoint)); 

					// Any exception rolls back the save point and adds an error result that wraps
					// the exception.
					ret=ret.Add(new Result(2031,ResultSeverity.Error,e));
				}

			}
			return ret;

		}
		#endregion

		#region  Delete
		/// <summary>
		/// Delete method with side effects
		/// </summary>
		/// <returns>Result code</returns>
		public override Result Delete()
		{
			Result ret=Result.Success;
			ret=BeginTransaction(GroupInspectionFleetEquipmentCost.DeleteSavePoint);  // pass in the Save Point name
			if(ret.IsSuccess)
			{

				try
				{
					// The stored record is loaded before it is deleted, so its accounts, amount
					// and date can still be used for the reversing journal.
					IGroupInspectionFleetEquipmentCost oldTrans=ServerApplication.NewComponent<IGroupInspectionFleetEquipmentCost>();
					oldTrans.PrimaryKey=this.CostKey;
					oldTrans.LoadByKey();
					ret=base.DeleteInternal();
					if (ret.IsSuccess && oldTrans.DestinationBudgetKey.Code.Trim() != "" && oldTrans.SourceBudgetKey.Code.Trim() != "")
					{                                                                  
						ret=AddJournal(oldTrans, true);                              
					}

					// Once all components and sub components have been commited, commit the transaction
					if (ret.IsSuccess )
					{
						ret=CommitTransaction(GroupInspectionFleetEquipmentCost.DeleteSavePoint);  // pass in the Save Point name
					}
					else
					{
						// rollback if any sub components fail.
						ret=ret.Add(RollBackTransaction(GroupInspectionFleetEquipmentCost.DeleteSavePoint)); // pass in the Save Point name
					}

				}
				catch(Exception e)
				{
					//Clean up the transaction manager
					ret=ret.Add(RollBackTransaction(GroupInspectionFleetEquipmentCost.DeleteSavePoint));
					ret=ret.Add(new Result(2033,ResultSeverity.Error,e));
				}
			}	
			return ret;              

		}
		#endregion

		#region  Update
		/// <summary>
		/// Update method with side effects
		/// </summary>
		/// <returns>Result code</returns>
		public override Result Update()
		{
			Result ret=Result.Success;
			ret=BeginTransaction(GroupInspectionFleetEquipmentCost.UpdateSavePoint); // pass in the Save Point name
			if(ret.IsSuccess)
			{
				try
				{
					if(this.ChargeDateTimeEnd.CompareTo(NullDefault.DateTimeDefault)!=0 
						&& this.ChargeDateTimeEnd < this.ChargeDateTime)
					{
						string GTChargeFrom="";
						ret=LoadLocalString(ref GTChargeFrom, "ChargeToGTChargeFrom");

						ret=ret.Add(new Result(512441710457896,ResultSeverity.Error, GTChargeFrom));
					}
					else
					{
						TotalCost=((decimal)((Convert.ToDouble(Rate))*(Convert.ToDouble(QuantityUsed))));

						// The stored record is read before UpdateInternal overwrites it, so the
						// old accounts and amount stay available for the reversal.
						IGroupInspectionFleetEquipmentCost oldTrans=ServerApplication.NewComponent<IGroupInspectionFleetEquipmentCost>();
						oldTrans.PrimaryKey=this.CostKey;
						oldTrans.LoadByKey();
						// The budget records are reloaded by ID so that their Code values can be
						// compared with the stored record's codes below.
						this.DestinationBudgetKey.LoadByID();
						this.SourceBudgetKey.LoadByID();
						ret=base.UpdateInternal();

						if (ret.IsSuccess )
						{
							// Journal entries are reposted only when a budget code or the total
							// cost has changed. Otherwise the existing entries still match the
							// record and are left alone.
							if (oldTrans.DestinationBudgetKey.Code != this.DestinationBudgetKey.Code ||
								oldTrans.SourceBudgetKey.Code != this.SourceBudgetKey.Code || oldTrans.TotalCost != this.TotalCost) 
							{
								if (oldTrans.DestinationBudgetKey.Code.Trim() != "" && oldTrans.SourceBudgetKey.Code.Trim() != "") 
								{
									// The old entry is reversed before the new one is posted. If
									// the reversal fails, the new entry is skipped and the whole
									// update is rolled back.
									ret=AddJournal(oldTrans,true);
								}
								if (ret.IsSuccess && this.DestinationBudgetKey.Code.Trim() != "" && this.SourceBudgetKey.Code.Trim() != "") 
								{
									ret=AddJournal();
								}
							}
						}   
					}

					// Once all components and sub components have been commited, commit the transaction
					if (ret.IsSuccess )
					{
						ret=CommitTransaction(GroupInspectionFleetEquipmentCost.UpdateSavePoint);  // pass in the Save Point name
					}
					else
					{
						// rollback if any sub components fail.
						ret=ret.Add(RollBackTransaction(GroupInspectionFleetEquipmentCost.UpdateSavePoint)); // pass in the Save Point name
					}
				}
				catch(Exception e)
				{
					//Clean up the transaction manager
					ret=ret.Add(RollBackTransaction(GroupInspectionFleetEquipmentCost.UpdateSavePoint)); 
					ret=ret.Add(new Result(2032,ResultSeverity.Error,e));
				}
			}
			return ret;
		}
		#endregion

		#endregion

		#region Private Methods
		/// <summary>
		/// AddJournal 
		/// </summary>
		/// <returns>Result</returns>
		private Result AddJournal()
		{
			int intFiscalYear=0;
			int intAccountingPeriod=0;            
			Result result=Result.Success; 
			IJournal jrl=ServerApplication.NewComponent<IJournal>();

			jrl.Origin = JournalOrigin.Inspection;

			IAccountingPeriodCollection fy=ServerApplication.NewComponent<IAccountingPeriodCollection>();
			// The fiscal year and period come from AddedDateTime, not the charge date. If they
			// cannot be resolved, no journal is added and the failure is returned.
			result=fy.GetFiscalYearAndAccountPeriod(this.AddedDateTime, ref intFiscalYear, ref intAccountingPeriod);
			if(result.IsSuccess)
			{
				jrl.FiscalYear=intFiscalYear;
				jrl.AccountingPeriod=intAccountingPeriod;

				jrl.DebitBudgetNumber.BudgetNumberKey = this.DestinationBudgetKey.BudgetNumberKey;
				jrl.CreditBudgetNumber.BudgetNumberKey = this.SourceBudgetKey.BudgetNumberKey;

				jrl.TransactionBy=this.AddedBy;
				jrl.TransactionDateTime=this.AddedDateTime;
				// The cost key becomes the journal's transaction number, which ties the entry back
				// to this record.
				jrl.TransactionNumber=Converter.CastToInt(this.CostKey);   
				jrl.Amount=this.TotalCost;                  
				result=jrl.Add();
			}

			//return result that contains success or all fail messages
			return result;
		}
		/// <summary>
		/// AddJournal 
		/// </summary>
		/// <param name="blnReverseTrans">Boolean if true reverse source and destination accounts</param>
		/// <returns>Result</returns>
		private Result AddJournal(object objOldTrans, bool blnReverseTrans)
		{
			Result result=Result.Success;
			int intFiscalYear=0;
			int intAccountingPeriod=0;      
            IGroupInspectionFleetEquipmentCost oldTrans = ServerApplication.NewComponent<IGroupInspectionFleetEquipmentCost>();
			oldTrans=(IGroupInspectionFleetEquipmentCost)objOldTrans;

			IJournal jrl=ServerApplication.NewComponent<IJournal>();

			jrl.Origin = JournalOrigin.Inspection;

			IAccountingPeriodCollection fy=ServerApplication.NewComponent<IAccountingPeriodCollection>();
			// The reversal uses the original record's date, so it lands in the same period as the
			// entry it offsets.
			result=fy.GetFiscalYearAndAccountPeriod(oldTrans.AddedDateTime, ref intFiscalYear, ref intAccountingPeriod);
			if(result.IsSuccess)
			{
				jrl.FiscalYear=intFiscalYear;
				jrl.AccountingPeriod=intAccountingPeriod;
				if (blnReverseTrans)
				{
					// Debiting the source account and crediting the destination account cancels an
					// entry that was made the other way round.
					jrl.DebitBudgetNumber.BudgetNumberKey = oldTrans.SourceBudgetKey.BudgetNumberKey;
					jrl.CreditBudgetNumber.BudgetNumberKey = oldTrans.DestinationBudgetKey.BudgetNumberKey;
				}
				else
				{
					jrl.DebitBudgetNumber.BudgetNumberKey = oldTrans.DestinationBudgetKey.BudgetNumberKey;
					jrl.CreditBudgetNumber.BudgetNumberKey = oldTrans.SourceBudgetKey.BudgetNumberKey;
				}
				jrl.TransactionBy=oldTrans.AddedBy;
				jrl.TransactionDateTime=oldTrans.AddedDateTime;
				jrl.TransactionNumber=oldTrans.CostKey;   
				jrl.Amount=oldTrans.TotalCost;                  
				result=jrl.Add();
			}

			//return result that contains success or all fail messages
			return result;
		}
		#endregion	

	}
}
