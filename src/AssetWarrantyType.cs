using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using static Welririx.Core.ComponentCode;
using Welririx.Core.Security;
using Welririx.Core.Utils;
using System.Xml.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Collections;
using System.Runtime.Serialization;

namespace Welririx.AssetManagement 
{
	#region Component
	/// <summary>
	/// Represents the AssetWarrantyTypes that exists in the database as a component that can be used while the system is running.
	/// </summary>
	/// <title>AssetWarrantyType</title>
	[Serializable]
    public class AssetWarrantyType : AssetWarrantyTypeBase, IAssetWarrantyType
	{
	#region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AssetWarrantyType"/> class.
        /// </summary>
        public AssetWarrantyType() : base() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="AssetWarrantyType"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        public AssetWarrantyType(SerializationInfo info, StreamingContext context) : base(info, context) { }
	#endregion // Constructors
	#region Methods
	#region Public
        /// <summary>
        /// Inserts the current state of this component as a new record in the database.
        /// </summary>
        /// <returns>The result.</returns>
        public override Result Add()
		{
			Result result = Result.Success;
            // The transaction name passed to begin, commit and roll back must match; the "A_"
            // prefix distinguishes it from the update and delete transactions of this type.
            result = BeginTransaction("A_1048_6581");
            if (result.IsSuccess)
            {
                try
                {
                    result = base.AddInternal();
                    if (result.IsSuccess)
                    {
                        // On success the commit result replaces the insert result, so a failed
                        // commit is reported even though the insert worked.
                        result = CommitTransaction("A_1048_6581");
                    }
                    else
                    {
                        // A failed AddInternal keeps its own result and adds the rollback outcome
                        // to it, so the caller sees why the insert failed and whether undoing it
                        // worked.
                        result += RollBackTransaction("A_1048_6581");
                    }
                }
                catch (Exception exception)
                {
                    // An exception can leave the transaction open, so it is rolled back here
                    // before the error is recorded; the rollback result is added to, not replaced
                    // by, the error.
                    result += RollBackTransaction("A_1048_6581");
                    result += new Result(2031, ResultSeverity.Error, exception); 
                }
            }
			return result;
		}
		/// <summary>
		/// Modifies the current state of the matching Component in the database, with the Code that matches the current instance of this component.
		/// </summary>
        public override Result Update()
		{
			Result result = Result.Success;
            // Update follows the same begin, run, commit or roll back order as Add, under its own
            // "U_" transaction name.
            result = BeginTransaction("U_1048_6581");
            if (result.IsSuccess)
            {
                try
                {
                    result = base.UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("U_1048_6581");
                    }
                    else
                    {
                        result += RollBackTransaction("U_1048_6581");
                    }
                }
                catch (Exception exception)
                {
                    result += RollBackTransaction("U_1048_6581");
                    // Error code 2032 marks an exception thrown during update; Add uses 2031 and
                    // Delete 2033.
                    result += new Result(2032, ResultSeverity.Error, exception); 
                }
            }
			return result;
		}
		/// <summary>
		/// Deletes the matching Component in the database, with the Code that matches the CODE of this component .
		/// </summary>
        public override Result Delete()
		{
			Result result = Result.Success;
            // Delete uses its own "D_" transaction name and the same pattern; a failed
            // DeleteInternal is rolled back rather than committed.
            result = BeginTransaction("D_1048_6581");
            if (result.IsSuccess)
            {
                try
                {
                    result = base.DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("D_1048_6581");
                    }
                    else
                    {
                        result += RollBackTransaction("D_1048_6581");
                    }
                }
                catch (Exception exception)
                {
                    result += RollBackTransaction("D_1048_6581");
                    result += new Result(2033, ResultSeverity.Error, exception); 
                }
            }
			return result;
		}

	#endregion // Public
    #endregion // Methods
    #region Private Methods
    #endregion // Private Methods
    }
	#endregion // Component
}
