using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.AssetManagement
{

    #region AssetTires Class

    /// <summary>
    /// Public implementation of the <see cref="AssetTiresBase"/> class.
    /// </summary>
    [Serializable]
    public class AssetTires : AssetTiresBase, IAssetTires
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AssetTires"/> class.
        /// </summary>
        public AssetTires() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AssetTires"/> class
        /// specifying the serialization information and serialization context.
        /// </summary>
        /// <param name="info"><see cref="SerializationInfo"/> for serialization.</param>
        /// <param name="context"><see cref="StreamingContext"/> for serialization.</param>
        public AssetTires(SerializationInfo info, StreamingContext context) :  base(info, context)
        {
        }

        /// <summary>
        /// Adds a new instance of AssetTires to the data store.
        /// </summary>
        /// <returns><see cref="Result"/></returns>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddAssetTire()
        {
            // Kept only as a pass-through so older callers get the same transactional Add.
            return Add();
        }

        /// <summary>
        /// Update AssetTires instance in the data store
        /// </summary>
        /// <returns><see cref="Result"/></returns>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateAssetTire()
        {
            return Update();
        }

        /// <summary>
        /// Deletes an instance of the AssetTires business object from the data store.
        /// </summary>
        /// <returns><see cref="Result"/></returns>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteAssetTire()
        {
            return Delete();
        }

        /// <summary>
        /// Begins a transaction, calls the internal add method, then commits
        /// the changes to the database.  If an error occurs, then all changes
        /// up to that point are rolled back.  IMPORTANT: If Component.AllowCOMInProcTransaction
        /// is set to true, it is the responsibility of the caller to call
        /// CommitTransactionl or RollBackTransaction.
        /// </summary>
        /// <returns><see cref="Result"/></returns>
        public override Result Add()
        {
            Result oResult = Result.Success;

            // The same name is passed to Begin, Commit and RollBack so they act on one
            // transaction; a different name in any one call would not match the transaction begun
            // here.
            oResult = BeginTransaction("A_1048_1655");
            // If the transaction cannot be started, nothing is written and the BeginTransaction
            // failure is returned as is.
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = base.AddInternal();
                    if (oResult.IsSuccess)
                    {
                        // On success the commit result replaces the add result, so a failed commit
                        // is what the caller sees.
                        oResult = CommitTransaction("A_1048_1655");
                    }
                    else
                    {
                        // Uses += so the failure from AddInternal is kept and the rollback outcome
                        // is added to it rather than replacing it.
                        oResult += RollBackTransaction("A_1048_1655");
                    }
                }
                catch (Exception e)
                {
                    // An exception leaves the transaction open, so it is rolled back here before
                    // the error is recorded; without this the partial insert could stay pending.
                    oResult += RollBackTransaction("A_1048_1655");
                    // The caught exception is wrapped as ADD_FAILURE so callers get a Result
                    // instead of a thrown exception.
                    oResult += new Result((long)ResultCode.Component_ErrorAddingObjectSQL, ResultSeverity.Error, e);
                }
            }

            return oResult;
        }

        /// <summary>
        /// Update the component in the database.  IMPORTANT: If the value of the
        /// Component.AllowCOMInProcTransaction is set to true, it is the responsibility
        /// of the caller to call CommitTransaction or RollBackTransaction.
        /// </summary>
        /// <returns><see cref="Result"/></returns>
        public override Result Update()
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction("U_1048_1655");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = base.UpdateInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("U_1048_1655");
                    }
                    else
                    {
                        // Keeps the UpdateInternal failure and appends the rollback result to it.
                        oResult += RollBackTransaction("U_1048_1655");
                    }
                }
                catch (Exception e)
                {
                    // Rolls back before recording UPDATE_FAILURE so no partial update stays
                    // pending.
                    oResult += RollBackTransaction("U_1048_1655");
                    oResult += new Result((long)ResultCode.Component_ErrorUpdatingObjectSQL, ResultSeverity.Error, e);
                }
            }

            return oResult;
        }

        /// <summary>
        /// Delete the component from the database.  IMPORTANT: If Component.AllowCOMInProcTransaction
        /// is true, it is the responsibility of the caller to call CommitTransaction or RollBackTransaction.
        /// </summary>
        /// <returns><see cref="Result"/></returns>
        public override Result Delete()
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction("D_1048_1655");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = base.DeleteInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("D_1048_1655");
                    }
                    else
                    {
                        // Keeps the DeleteInternal failure and appends the rollback result to it.
                        oResult += RollBackTransaction("D_1048_1655");
                    }
                }
                catch (Exception e)
                {
                    // Rolls back before recording DELETE_FAILURE so no partial delete stays
                    // pending.
                    oResult += RollBackTransaction("D_1048_1655");
                    oResult += new Result((long)ResultCode.Component_ErrorDeletingObjectSQL, ResultSeverity.Error, e);
                }
            }

            return oResult;
        }
    }

    #endregion
}
