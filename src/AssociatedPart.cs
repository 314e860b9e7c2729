/*
 * Wraps each insert, update and delete of an associated part in its own transaction by overriding
 * the base Add, Update and Delete. Each one begins a transaction under a key, runs the matching
 * base internal step, and then commits or rolls back under that same key. Each returns a Result
 * rather than throwing. Exceptions are turned into a Fatal result with a code that is different
 * for each operation.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Diagnostics;
using Welririx.Core.Persistence;
using Welririx.Core.Business;
using Welririx.Core.Resources;
using Welririx.Common;

namespace Welririx.AssetManagement 
{
	/// <summary>
	/// Class, that extends the AssociatedPartBase class
	/// </summary>
    [Serializable()]
	public class AssociatedPart : AssociatedPartBase, IAssociatedPart
	{
        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public AssociatedPart() : base()
        {
        }

        /// <summary>
        /// constructor for serialization
        /// </summary>
        /// <param name="info">An object that contains the information to deserialize.</param>
        /// <param name="context">A StreamingContext structure that specifies how the object should be serialized.</param>
        public AssociatedPart(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Adds the AssociatedPart.
        /// </summary>
        /// <returns>A Result object with the result.</returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddAssociatedPart()
		{
			// Forwards to Add, so legacy callers get the same transaction and rollback behaviour.
			return this.Add();
		}

        /// <summary>
        /// Adds this instance.
        /// </summary>
        /// <returns>A Result object with the result.</returns>
        public override Result Add()
        {
            Result result = Result.Success;

            // The same key string must be passed to begin, commit and rollback within one
            // operation. Update and Delete use their own keys.
            result = this.BeginTransaction("A_1048_2544");

            // If the transaction cannot be started, its failing result is returned unchanged and
            // AddInternal is never called.
            if (result.IsSuccess)
            {
                try
                {
                    // The actual insert is done by the base class inside the open transaction.
                    result = this.AddInternal();

                    if (result.IsSuccess)
                    {
                        // Plain assignment is used here because the internal result was a success,
                        // so the commit outcome becomes the whole answer.
                        result = this.CommitTransaction("A_1048_2544");
                    }
                    else
                    {
                        // Uses += so that the rollback outcome is combined with the failing result
                        // instead of overwriting it.
                        result += this.RollBackTransaction("A_1048_2544");
                    }
                }
                catch (Exception ex)
                {
                    // Reached whether AddInternal or CommitTransaction threw, so the open
                    // transaction is always rolled back before returning.
                    result += this.RollBackTransaction("A_1048_2544");
                    // Code 2031 marks an add failure. Update and Delete use 2032 and 2033, so the
                    // caller can tell which operation threw.
                    result += new Result(2031, Welririx.Core.ResultSeverity.Fatal, ex);
                }
            }
            return result;
        }

        /// <summary>
        /// Updates this instance.
        /// </summary>
        /// <returns>A Result object with the result.</returns>
        public override Result Update()
        {
            Result result = Result.Success;
            
            // Follows the same begin, run, then commit-or-rollback sequence as Add, under its own
            // key.
            result = this.BeginTransaction("U_1048_2544");

            if (result.IsSuccess)
            {
                try
                {
                    result = this.UpdateInternal();

                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("U_1048_2544");
                    }
                    else
                    {
                        result += this.RollBackTransaction("U_1048_2544");
                    }
                }
                catch (Exception ex)
                {
                    // Rolls back even when the exception came from the commit itself.
                    result += this.RollBackTransaction("U_1048_2544");
                    result += new Result(2032, Welririx.Core.ResultSeverity.Fatal, ex);
                }
            }
            return result;
        }

        /// <summary>
        /// Deletes this instance.
        /// </summary>
        /// <returns>A Result object with the result.</returns>
        public override Result Delete()
        {
            Result result = Result.Success;

            // Follows the same sequence for removal. A failed DeleteInternal is rolled back, so
            // the deletion does not take effect.
            result = this.BeginTransaction("D_1048_2544");

            if (result.IsSuccess)
            {
                try
                {
                    result = this.DeleteInternal();

                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("D_1048_2544");
                    }
                    else
                    {
                        result += this.RollBackTransaction("D_1048_2544");
                    }
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction("D_1048_2544");
                    // The exception is wrapped in the Result, so callers must inspect the result
                    // because no exception reaches them.
                    result += new Result(2033, Welririx.Core.ResultSeverity.Fatal, ex);
                }
            }
            return result;
        }

        #endregion

    }
}
