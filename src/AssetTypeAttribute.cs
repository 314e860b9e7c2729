/*
 * Each of add, update and delete runs inside its own named savepoint transaction. The code begins
 * the transaction, runs the matching internal operation, then commits on success or rolls back on
 * failure. Results are chained with Result.Add, so a failure's result also carries the rollback
 * result. An exception thrown inside the try block is turned into an error result after rollback.
 * If BeginTransaction fails, its result is returned and nothing else runs.
 */
#region SaveStateSupport
using System.Runtime.Serialization;
#endregion
namespace Welririx.AssetManagement
{
	// System Namespaces
	using System;

	// Core Namespaces
	using Welririx.Core;
	using Welririx.Core.Business;
	
	/// <summary>
    /// These are additional Attributes to the BusinessRules
	/// </summary>
	[Serializable]
	public class AssetTypeAttribute : AssetTypeAttributeBase, IAssetTypeAttribute
	{	
		#region ConstantDeclarations
        // Savepoints
        private const string AddSavePoint = "A_1000_1038";
        /// <summary>
        /// Begin, commit and rollback within one operation must all use that operation's savepoint
        /// name, so each operation has its own constant.
        /// </summary>
        private const string UpdateSavePoint = "U_1000_1038";
        private const string DeleteSavePoint = "D_1000_1038";

		#endregion		
		#region Constructors
		/// <summary>
		/// The default constructor.
		/// </summary>
		public AssetTypeAttribute() : base()
		{
		}


		/// <summary>
		/// The serialization constructor.
		/// </summary>
		/// <param name="info">Serialization data.</param>
		/// <param name="context">Streaming context.</param>
		public AssetTypeAttribute(SerializationInfo info, StreamingContext context) : base(info,context)
		{
		}
		#endregion

		
        #region ITransactable Members
        /// <summary>
        /// Adds the component contents to the database.
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;

            // This overwrites the initial Success. If the begin fails, its result is returned
            // without running AddInternal and without a rollback.
            result = this.BeginTransaction(AddSavePoint);
            if (result.IsSuccess)
            {
				try
				{
					result = this.AddInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction(AddSavePoint);
					}
					else
					{
						// The rollback result is appended to the failing AddInternal result, so
						// the caller sees both.
						result = result.Add(this.RollBackTransaction(AddSavePoint));
					}
                }
                catch (Exception e)
                {
                    // Here result is the last value assigned before the throw: the begin result if
                    // AddInternal threw, or AddInternal's result if the commit threw. Rollback
                    // runs before code 2031 is appended.
                    result = result.Add(this.RollBackTransaction(AddSavePoint));
                    result = result.Add(new Result(2031, ResultSeverity.Error, e));
                }
			}
			return result;
        }

        /// <summary>
        /// Updates the component contents back to the database.
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;

            result = this.BeginTransaction(UpdateSavePoint);
            if (result.IsSuccess)
            {
				try
				{
					result = this.UpdateInternal();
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
                    // Same pattern as Add, with error code 2032 for an exception during update or
                    // its commit.
                    result = result.Add(new Result(2032, ResultSeverity.Error, e));
                }
			}
			return result;
        }

        /// <summary>
        /// Deletes the component from the database.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;

            result = this.BeginTransaction(DeleteSavePoint);
            if (result.IsSuccess)
            {
				try
				{
					result = this.DeleteInternal();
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
                    // Same pattern as Add, with error code 2033 for an exception during delete or
                    // its commit.
                    result = result.Add(new Result(2033, ResultSeverity.Error, e));
                }
			}
			return result;
        }
        #endregion

	}
}
