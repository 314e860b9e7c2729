/*
 * Saves, changes and deletes a fuel usage record, and keeps budget journal postings and asset
 * usage readings in step with it. Add, Update and Delete each open a named transaction and call
 * the matching internal write. They then post any side records, and commit only if every step
 * reported success; otherwise they roll back. A journal is posted only when both the source and
 * destination budget keys have a nonblank code and a key above zero, and its amount is units times
 * unit price. Add debits the destination, Delete posts the opposite direction, and Update reverses
 * the stored record's posting before posting the new values.
 */
#region
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
#endregion

namespace Welririx.AssetManagement
{
    /// <summary>
    /// Class to represent a Fuel Usage record. 
    /// </summary>
    [Serializable()]
    public class FuelUsage : FuelUsageBase, IFuelUsage
    {
        #region Constructors

        public FuelUsage() :
            base() { }

        /// <summary>
        /// Used when the object is deserialized; its state is restored by the base class.
        /// </summary>
        public FuelUsage(SerializationInfo info, StreamingContext context) :
            base(info, context) { }
        #endregion Constructors
        #region Public Methods

        /// <summary>
        /// Each of these three wrappers only forwards to Add, Update or Delete and returns that
        /// result unchanged.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddFuelUsage()
        {
            return Add();
        }

        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateFuelUsage()
        {
            return Update();
        }

        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteFuelUsage()
        {
            return Delete();
        }

        /// <summary>
        /// Internal method to add a journal entry.
        /// </summary>
        /// <param name="oFuelUsg">Fuel Usage Record </param>
        /// <returns></returns>
        private Result AddJournal(IFuelUsage oFuelUsg)
        {
            // Starts as success so that, when there is no stored copy or its budget keys are
            // incomplete, the method goes straight on to post the current values.
            Result result = Result.Success;

            // The stored copy's source budget is debited and its destination credited, the
            // opposite of what AddJournal(false) posts, so the old charge is undone before the new
            // one is posted below.
            if (oFuelUsg != null &&
                oFuelUsg.DestinationBudgetKey.Code.Trim() != "" &&
                oFuelUsg.DestinationBudgetKey.BudgetNumberKey > 0 &&
                oFuelUsg.SourceBudgetKey.Code.Trim() != "" &&
                oFuelUsg.SourceBudgetKey.BudgetNumberKey > 0 )
            {
                IJournal oJournal = (IJournal)ServerApplication.NewComponent(
                    "Welririx.Resources.Journal", null, UserInfo);
                oJournal.Origin = JournalOrigin.AMFuelUse;
                oJournal.DebitBudgetNumber.BudgetNumberKey =
                    oFuelUsg.SourceBudgetKey.BudgetNumberKey;
                oJournal.CreditBudgetNumber.BudgetNumberKey =
                    oFuelUsg.DestinationBudgetKey.BudgetNumberKey;
                // Unlike the current-values posting, this one is stamped with the last modifier
                // and the server's current time.
                oJournal.TransactionBy = LastModifiedBy;
                oJournal.TransactionDateTime = ServerApplication.GetDateNow();
                // The fuel record key is the journal transaction number, tying both postings to
                // the same record.
                oJournal.TransactionNumber = oFuelUsg.FuelKey;
                // Units is turned to text and parsed as a decimal before being multiplied by the
                // unit price; for example, 12.5 units at 3.20 give 40.000.
                oJournal.Amount = decimal.Parse(oFuelUsg.Units.ToString()) * oFuelUsg.UnitPrice;

                result = oJournal.Add();
            }

            // The new posting is made only if the reversal succeeded and this object's own budget
            // keys pass the same code and key checks.
            if (result.IsSuccess)
            {
                if (DestinationBudgetKey.Code.Trim() != "" &&
                DestinationBudgetKey.BudgetNumberKey > 0 && 
                SourceBudgetKey.Code.Trim() != "" &&
                SourceBudgetKey.BudgetNumberKey > 0)
                {
                    result += AddJournal(false);
                }
            }

            return result;
        }

        /// <summary>
        /// Internal method to save journal entry.
        /// </summary>
        /// <param name="bReverseTrans">Column used to check the transaction amounts</param>
        /// <returns></returns>
        private Result AddJournal(bool bReverseTrans)
        {
            // The flag picks the direction: false debits the destination and credits the source
            // (Add, Update), and true swaps them (Delete).
            Result result = Result.Success;
            IJournal oJournal = (IJournal)ServerApplication.NewComponent(
                "Welririx.Resources.Journal", null, UserInfo);
            oJournal.Origin = JournalOrigin.AMFuelUse;
            if (bReverseTrans)
            {
                oJournal.DebitBudgetNumber.BudgetNumberKey = SourceBudgetKey.BudgetNumberKey;
                oJournal.CreditBudgetNumber.BudgetNumberKey = DestinationBudgetKey.BudgetNumberKey;
          
            }
            else
            {
                oJournal.DebitBudgetNumber.BudgetNumberKey = DestinationBudgetKey.BudgetNumberKey;
                oJournal.CreditBudgetNumber.BudgetNumberKey = SourceBudgetKey.BudgetNumberKey;
            
            }

            // Stamped with the record's creator and creation time rather than the current user and
            // clock.
            oJournal.TransactionBy = AddedBy;
            oJournal.TransactionDateTime = AddedDateTime;
            oJournal.TransactionNumber = FuelKey;
            oJournal.Amount = decimal.Parse(Units.ToString()) * UnitPrice;

            result = oJournal.Add();
            return result;
        }

        /// <summary>
        /// Saves a new Fuel Usage Record to the database.
        /// </summary>
        /// <returns><code>Result</code>Object</returns>
        public override Result Add()
        {
            //result.IsSuccess returns to true if the commit was successful and result would be
            //false if not.

            Result result = Result.Success;

            // All writes in Add share this named transaction, so every exit path below commits or
            // rolls back under the same name.
            result = BeginTransaction("A_1048_1665");

            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();
                    //If status is success.
                    if (result.IsSuccess)
                    {
                        //Check if total usage passed is greater than 0.
                        // We should add usage reading.
                        if (TotalUsage > 0)
                        {
                            // A reading is logged only for a total above zero.
                            result += AddUsageReading();

                        }
                    }

                    // If either budget key has a blank code or a key of zero or less, no journal
                    // is posted and the fuel record is still committed.
                    if (result.IsSuccess  &&
                DestinationBudgetKey.Code.Trim() != "" &&
                DestinationBudgetKey.BudgetNumberKey > 0 &&
                SourceBudgetKey.Code.Trim() != "" &&
                SourceBudgetKey.BudgetNumberKey > 0)
                    {
                        // The journal's result replaces the accumulated one, so it alone decides
                        // whether the commit below happens.
                        result = AddJournal(false);
                    }
                    // A failure in any step rolls back the whole transaction, so the fuel record,
                    // the reading and the journal are kept or dropped together.
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("A_1048_1665");
                    }
                    else
                    {
                        result += RollBackTransaction("A_1048_1665");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("A_1048_1665");
                    // The exception is wrapped into an error result after rollback, so the caller
                    // receives a Result instead of a thrown exception.
                    result += new Result(2031, Welririx.Core.ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        /// <summary>
        /// Saves the AddUsageReading Record to the database
        /// </summary>
        /// <returns>SUCCESS OR FAILURE</returns>
        private Result AddUsageReading()
        {
          
            Result oResult = Result.Success;
            //// Get Add usage Reading Record 
            IUsageReading oUsageReading = (IUsageReading)ServerApplication.NewComponent("Welririx.AssetManagement.UsageReading"
                                                                                   , null,
                                                                                   UserInfo);
            // If the component factory returns null, no reading is made and success is returned.
            if (oUsageReading != null)
                {//Load data into usage reading.
                    // The reading is dated by when the fuel was filled, not by the save time, and
                    // records the total usage against this record's asset.
                    oUsageReading.ReadingDateTime = this.FilledDateTime;
                    oUsageReading.Reading = TotalUsage;
                    oUsageReading.Asset.AssetKey = this.Asset.AssetKey;    
                    //Add Usage Reading
                    oResult += oUsageReading.Add();
                }
            return oResult;
        }

        /// <summary>
        /// Updates the Fuel  Usage record on the data base
        /// </summary>
        /// <returns><code>Result</code>Object</returns>
        public override Result Update()
        {
            Result oResult = Result.Success;
            // Update uses its own transaction name, and that name is passed to both commit and
            // rollback below.
            oResult = BeginTransaction("U_1048_1665");

            if (oResult.IsSuccess)
            {
                try
                {
                    // A separate instance is loaded by key before UpdateInternal runs, so it holds
                    // the record as it stood before this update; AddJournal uses it to reverse the
                    // earlier posting.
                    IFuelUsage oFuelUsg = (IFuelUsage)ServerApplication.NewComponent("Welririx.AssetManagement.FuelUsage", 
                                                                                       null, UserInfo);
                    oFuelUsg.FuelKey = FuelKey;
                    oResult += oFuelUsg.Load();                
                    // When no stored row matches the key, the copy is dropped, so AddJournal skips
                    // the reversal and posts only the new values.
                    if (oResult.IsSuccess && oResult.IsNoDataFound)
                    {
                        oFuelUsg = null;
                    }    
                    // Updates the record to database
                    oResult += UpdateInternal();

                    
                    // A new reading is added on each successful update with a positive total;
                    // earlier readings are not changed here.
                    if (oResult.IsSuccess)
                    {              
                        // Logs a reading when the usage is above 0, as Add does.
                        if (TotalUsage > 0) oResult += AddUsageReading();
                        oResult += AddJournal(oFuelUsg); 
                    }
                    
                    //Before committing a transaction .
                    // Check if result success is true or false.
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("U_1048_1665");
                    }

                    // Check if result success is true or false.
                    // If false rollback transaction.

                    else
                    {
                        oResult += RollBackTransaction("U_1048_1665");
                    }
                }
                catch (Exception ex)
                {

                    oResult += RollBackTransaction("U_1048_1665");
                    oResult += new Result(2032, Welririx.Core.ResultSeverity.Error, ex);
                }
            }
            return oResult;
        }


        /// <summary>
        /// Deletes the Fuel Usage record from the data base
        /// </summary>
        /// <returns>SUCCESS or FAILURE</returns>
        public override Result Delete()
        {
            Result oResult = Result.Success;
            oResult = BeginTransaction("D_1048_1665");

            if (oResult.IsSuccess)
            {
                try
                {
                    // The record is removed before the journal is posted, and the journal then
                    // reads this object's keys, units and price.
                    oResult = DeleteInternal();

                    if (oResult.IsSuccess  &&
                DestinationBudgetKey.Code.Trim() != "" &&
                DestinationBudgetKey.BudgetNumberKey > 0 &&
                SourceBudgetKey.Code.Trim() != "" &&
                SourceBudgetKey.BudgetNumberKey > 0)
                    {
                        // Passing true swaps the debit and credit sides, which offsets the posting
                        // made when the record was added.
                        oResult = AddJournal(true);
                    }

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("D_1048_1665");
                    }
                    else
                    {
                        oResult += RollBackTransaction("D_1048_1665");
                    }
                }
                catch (Exception ex)
                {
                    oResult += RollBackTransaction("D_1048_1665");
                    oResult += new Result(2033, Welririx.Core.ResultSeverity.Error, ex);
                }
            }
            return oResult;
        }

        #endregion Public Methods
    }
}
