/*
 * Wraps the inherited add, delete and update of an asset priority record in a transaction with a
 * named savepoint. Each of the three methods starts a transaction under its own savepoint name,
 * runs the matching base internal operation, and commits if that succeeds or rolls back if it does
 * not. Failures are not thrown: a failed internal step or a caught exception is folded into the
 * returned Result, and an exception also adds an error code for that operation.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Security;
using Welririx.Core.Business;
using Welririx.Core.Security.Storage;
using Welririx.Core.Reflection;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
	#region Class: AssetPriority
	/// <summary>
    /// A set of codes that indicates priority to maintenance workflow queues
	/// </summary>
	[Serializable()]
    public class AssetPriority : AssetPriorityBase, IAssetPriority
	{
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public AssetPriority() : base()
		{
		}

        /// <summary>
        /// Constructor for serialization
        /// </summary>
        public AssetPriority(SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
        }
		#endregion
		#region Public methods
		/// <summary>
        /// Add this Asset Priority
		/// </summary>
		/// <returns></returns>
		public override Result Add()
		{
			Result result = Result.Success;

			// The savepoint name passed here must match the one used for commit or rollback below,
			// so all three steps address the same savepoint.
			result = base.BeginTransaction(AddSavePoint);

			// If the transaction cannot start, no write is attempted and the failed begin result
			// is returned unchanged.
			if (result.IsSuccess)
			{
			    try
			    {
			        result = base.AddInternal();
					if (result.IsSuccess)
			        {
			          result = base.CommitTransaction(AddSavePoint);
					}
			        else
			        {
			          // The rollback outcome is appended to the failing result instead of
			          // replacing it, so the caller sees both the original cause and the rollback
			          // result.
			          result = result.Add(this.RollBackTransaction(AddSavePoint));
			        }
			    }
			    catch (Exception ex)
			    {
			        // An exception skips the commit, so the rollback runs here first and the SQL
			        // error carrying the exception is appended after it.
			        result = result.Add(this.RollBackTransaction(AddSavePoint));
			        result = result.Add(new Result(
			            (long)ResultCode.Component_ErrorAddingObjectSQL,
			            ResultSeverity.Error,
			            ex));
			    }
			}

			return result;
		}

		/// <summary>
        /// Delete this Asset Priority
		/// </summary>
		/// <returns></returns>
		public override Result Delete()
		{
			Result result = Result.Success;
			
			// Follows the same begin, run, then commit or roll back sequence as Add, with the
			// delete error code on exceptions.
			result = base.BeginTransaction(DeleteSavePoint);

			if (result.IsSuccess)
			{
			    try
			    {
			        result = base.DeleteInternal();
			        if (result.IsSuccess)
			        {
			          result = base.CommitTransaction(DeleteSavePoint);
			        }
			        else
			        {
			          result = result.Add(this.RollBackTransaction(DeleteSavePoint));
			        }
			    }
			    catch (Exception ex)
			    {
			        result = result.Add(this.RollBackTransaction(DeleteSavePoint));
			        result = result.Add(new Result(
			            (long)ResultCode.Component_ErrorDeletingObjectSQL,
			            ResultSeverity.Error,
			            ex));
			    }
			}

			return result;
		}

		/// <summary>
        /// Update this Asset Priority
		/// </summary>
		/// <returns></returns>
		public override Result Update()
		{
			Result result = Result.Success;
			
			// Follows the same sequence as Add, with the update error code on exceptions.
			result = base.BeginTransaction(UpdateSavePoint);
			if (result.IsSuccess)
			{
			    try
			    {
			        result = base.UpdateInternal();
			        if (result.IsSuccess)
			        {
			          result = base.CommitTransaction(UpdateSavePoint);
			        }
			        else
			        {
			          result = result.Add(this.RollBackTransaction(UpdateSavePoint));
			        }
			    }
			    catch (Exception ex)
			    {
			        result = result.Add(this.RollBackTransaction(UpdateSavePoint));
			        result = result.Add(new Result(
			            (long)ResultCode.Component_ErrorUpdatingObjectSQL,
			            ResultSeverity.Error,
			            ex));
			    }
			}
            return result;
		}
		#endregion

        #region static fields for savepoint

        /// <summary>
        /// Each operation has its own savepoint name. The three names share a suffix and differ
        /// only in their leading letter.
        /// </summary>
        private const string AddSavePoint = "A_512445416618550_11";
        private const string DeleteSavePoint = "D_512445416618550_11";
        private const string UpdateSavePoint = "U_512445416618550_11";
		#endregion
	}
	#endregion
}
