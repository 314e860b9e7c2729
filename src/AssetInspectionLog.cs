/*
 * Wraps each write of an asset inspection log record (add, delete, update) in a transaction tied
 * to a savepoint name specific to that operation. Each public method begins the transaction, runs
 * the matching internal operation from the base type, and commits if it succeeds or rolls back if
 * it fails. An exception also triggers a rollback and appends an error result that carries the
 * exception. The returned Result gathers messages from the operation, the commit or the rollback.
 */
namespace Welririx.AssetManagement
{
    using System;
    using System.Runtime.Serialization;

    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    [Serializable]
    public class AssetInspectionLog : AssetInspectionLogBase, IAssetInspectionLog
    {
        /// <summary>
        /// Each operation has its own savepoint name, so begin, commit and rollback inside one
        /// method must all pass the same constant.
        /// </summary>
        private const string AddSavePoint = "A_512442263849581_11";

        private const string DeleteSavePoint = "D_512442263849581_11";

        private const string UpdateSavePoint = "U_512442263849581_11";

        public AssetInspectionLog()
        {
        }

        /// <summary>
        /// Lets the base type restore serialized state.
        /// </summary>
        public AssetInspectionLog(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override Result Add()
        {
            Result oResult = Result.Success;

            // If the transaction cannot begin, the internal add never runs and that begin result
            // is returned unchanged.
            oResult = this.BeginTransaction(AddSavePoint);
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = this.AddInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = this.CommitTransaction(AddSavePoint);
                    }
                    else
                    {
                        // Appending the rollback result keeps the original failure alongside any
                        // rollback messages instead of replacing it.
                        oResult = oResult.Add(this.RollBackTransaction(AddSavePoint));
                    }
                }
                catch (Exception oException)
                {
                    // An exception thrown by the internal add or by the commit ends up here: the
                    // rollback runs first, and then the exception is recorded as an error.
                    oResult = oResult.Add(this.RollBackTransaction(AddSavePoint));
                    oResult = oResult.Add(new Result(2031, ResultSeverity.Error, oException));
                }
            }

            return oResult;
        }

        public override Result Delete()
        {
            Result oResult = Result.Success;

            oResult = this.BeginTransaction(DeleteSavePoint);
            if (oResult.IsSuccess)
            {
                try
                {
                    // Delete follows the same begin, run, commit-or-rollback sequence as Add.
                    oResult = this.DeleteInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = this.CommitTransaction(DeleteSavePoint);
                    }
                    else
                    {
                        oResult = oResult.Add(this.RollBackTransaction(DeleteSavePoint));
                    }
                }
                catch (Exception oException)
                {
                    oResult = oResult.Add(this.RollBackTransaction(DeleteSavePoint));
                    oResult = oResult.Add(new Result(2033, ResultSeverity.Error, oException));
                }
            }

            return oResult;
        }

        public override Result Update()
        {
            Result oResult = Result.Success;

            oResult = this.BeginTransaction(UpdateSavePoint);
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = this.UpdateInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = this.CommitTransaction(UpdateSavePoint);
                    }
                    else
                    {
                        oResult = oResult.Add(this.RollBackTransaction(UpdateSavePoint));
                    }
                }
                catch (Exception oException)
                {
                    oResult = oResult.Add(this.RollBackTransaction(UpdateSavePoint));
                    // Each method tags its exception result with its own code: 2031 for add, 2033
                    // for delete and 2032 for update.
                    oResult = oResult.Add(new Result(2032, ResultSeverity.Error, oException));
                }
            }

            return oResult;
        }
    }
}
