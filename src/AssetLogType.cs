/*
 * Persists asset log type records by wrapping the inherited AddInternal, DeleteInternal and
 * UpdateInternal steps, each in its own named transaction savepoint. Each public operation begins
 * the transaction, runs the internal step, and then either commits or rolls back. It returns a
 * Result that carries the outcome of these steps.
 */
using System;
using System.Data.SqlClient;
using System.Reflection.Emit;
using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    using Welririx.AssetManagement;
namespace Welririx.AssetManagement
{
    [Serializable()]
    public class AssetLogType : AssetLogTypeBase, IAssetLogType
    {
        /// <summary>
        /// The new modifier hides same-named constants in the base, so these three names are the
        /// ones passed to the transaction calls below.
        /// </summary>
        new private const string AddSavePoint = "A_512449654532990_11";
        new private const string DeleteSavePoint = "D_512449654532990_11";
        new private const string UpdateSavePoint = "U_512449654532990_11";

        #region Public Constructors
        public AssetLogType()
        {
        }
        /// <summary>
        /// Deserialization constructor; it only forwards the serialized state to the base class.
        /// </summary>
        public AssetLogType(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Public Overridden Methods
        public override Result Add()
        {
            Result theResult = Result.Success;

            // If starting the transaction fails, its failing Result is returned as is and
            // AddInternal is never run.
            theResult = this.BeginTransaction(AddSavePoint);
            if (theResult.IsSuccess)
            {
                try
                {
                    theResult = this.AddInternal();
                    if (theResult.IsSuccess)
                    {
                        // On success the returned Result is the commit's, replacing the
                        // AddInternal result.
                        theResult = this.CommitTransaction(AddSavePoint);
                    }
                    else
                    {
                        // A failed insert keeps its own Result and has the rollback outcome folded
                        // in through Add.
                        theResult = theResult.Add(this.RollBackTransaction(AddSavePoint));
                    }
                }
                catch (Exception e)
                {
                    // Rollback runs before the error code is added, so an exception still undoes
                    // the work; the error is appended to whatever Result was held when the
                    // exception was thrown.
                    theResult = theResult.Add(this.RollBackTransaction(AddSavePoint));
                    theResult = theResult.Add(new Result((int)ResultCode.Component_ErrorAddingObjectSQL,  ResultSeverity.Error, e));
                }
            }

            return theResult;
        }

        public override Result Delete()
        {
            Result theResult = Result.Success;

            // Same begin, run, commit-or-rollback sequence as Add, using the delete savepoint and
            // the delete error code.
            theResult = this.BeginTransaction(DeleteSavePoint);
            if (theResult.IsSuccess)
            {
                try
                {
                    theResult = this.DeleteInternal();
                    if (theResult.IsSuccess)
                    {
                        theResult = this.CommitTransaction(DeleteSavePoint);
                    }
                    else
                    {
                        theResult = theResult.Add(this.RollBackTransaction(DeleteSavePoint));
                    }
                }
                catch (Exception e)
                {
                    theResult = theResult.Add(this.RollBackTransaction(DeleteSavePoint));
                    theResult = theResult.Add(new Result((int)ResultCode.Component_ErrorDeletingObjectSQL,  ResultSeverity.Error, e));
                }
            }

            return theResult;
        }

        public override Result Update()
        {
            Result theResult = Result.Success;

            // Mirrors Add with the update savepoint and the update error code.
            theResult = this.BeginTransaction(UpdateSavePoint);
            if (theResult.IsSuccess)
            {
                try
                {
                    theResult = this.UpdateInternal();
                    if (theResult.IsSuccess)
                    {
                        theResult = this.CommitTransaction(UpdateSavePoint);
                    }
                    else
                    {
                        theResult = theResult.Add(this.RollBackTransaction(UpdateSavePoint));
                    }
                }
                catch (Exception e)
                {
                    theResult = theResult.Add(this.RollBackTransaction(UpdateSavePoint));
                    theResult = theResult.Add(new Result((int)ResultCode.Component_ErrorUpdatingObjectSQL,  ResultSeverity.Error, e));
                }
            }

            return theResult;
        }
        #endregion
    }
}
