using System;

using Welririx.Core;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// This file allows you to customize the <c>Welririx.AssetManagement.AssetFuelFillLocation</c> component.  
	/// Code in this file will not be overwritten, allowing you to make changes without losing them.
	/// <p>
	/// Schema Table: <c>ASSETFUELFILLLOCATION</c>
	/// </p>
	/// <p>
	/// Primary Key Columns:
	/// <list type="bullet">
	/// <item><c>CODE</c></item>
	/// </list>
	/// </p>
	/// </summary>
	[Serializable]
	public class AssetFuelFillLocation : AssetFuelFillLocationBase, IAssetFuelFillLocation
	{
		#region Constructors

		/// <summary>
		/// Constructs the <see cref="Welririx.AssetManagement.AssetFuelFillLocation"/>
		/// type with no arguments.
		/// </summary>
		public AssetFuelFillLocation() : base()
		{
		}

		/// <summary>
		/// Constructs the <see cref="Welririx.AssetManagement.AssetFuelFillLocation"/>
		/// type with Serialization arguments.
		/// </summary>
		public AssetFuelFillLocation(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		#endregion
		#region Methods

		///<summary>
		/// Adds a record to the database using the data in the instance of 
		/// the <c>Welririx.AssetManagement.AssetFuelFillLocation</c> class.
		/// </summary>
		/// <remarks>
		/// Generated functions include transaction support and call the 
		/// functions <c>BeginTransaction, AddInternal, CommitTransaction 
		/// and RollbackTransaction</c>.
		/// </remarks>
		/// <returns>A <see cref="Welririx.Core.Result"/> object that indicates whether 
		/// or not the record was successfully updated.  If the function returns a 
		/// 0 for the <c>Number</c> property of the <see cref="Welririx.Core.Result"/> 
		/// object, the database was successfully updated.  If the database update is 
		/// not successful, please refer to the <c>Message</c> property of the 
		/// <see cref="Welririx.Core.Result"/> object for a description of the number 
		/// returned by the <c>Number</c> property.</returns>
		public override Result Add()
		{                                
			// This initial value is always overwritten by BeginTransaction below.
			Result result = Result.Success;//create the result object

			// Begin, commit and rollback must all pass the same transaction name. If one of them
			// is changed alone, the commit or rollback no longer refers to the transaction that
			// was begun.
			result = BeginTransaction("A_1048_1666");

			// When BeginTransaction fails, nothing is written and its result is returned
			// unchanged. No rollback runs, because no transaction was started.
			if (result.IsSuccess){
				try{					
					// A failed AddInternal is kept and the rollback outcome is added to it with
					// +=, so the caller sees both the original failure and any rollback failure.
					result = AddInternal();
					if (result.IsSuccess)                                       
						result = CommitTransaction("A_1048_1666");
					else
						result += RollBackTransaction("A_1048_1666");
				}
				catch (Exception e)
				{
					// The catch path appends rather than replaces, so the returned result keeps
					// whatever was assigned before the throw, then the rollback outcome, then the
					// exception entry numbered 2031.
					result += RollBackTransaction("A_1048_1666");
					result += new Result(2031, ResultSeverity.Error, e);
				} 
			}
			// A Number of 0 on the returned result means the add was committed.
			return result;
		} 
		///<summary>
		/// Updates a record in the database using the data in the instance of 
		/// the <c>Welririx.AssetManagement.AssetFuelFillLocation</c> class.
		/// </summary>
		/// <remarks>
		/// Generated functions include transaction support and call the 
		/// functions <c>BeginTransaction, UpdateInternal, CommitTransaction 
		/// and RollbackTransaction</c>.
		/// </remarks>
		/// <returns>A <see cref="Welririx.Core.Result"/> object that indicates whether 
		/// or not the record was successfully updated.  If the function returns a 
		/// 0 for the <c>Number</c> property of the <see cref="Welririx.Core.Result"/> 
		/// object, the database was successfully updated.  If the database update is 
		/// not successful, please refer to the <c>Message</c> property of the 
		/// <see cref="Welririx.Core.Result"/> object for a description of the number 
		/// returned by the <c>Number</c> property.</returns>
		public override Result Update()
		{                                
			Result result = Result.Success;//create the result object

			// The "U_" transaction name must match the commit and rollback calls below.
			result = BeginTransaction("U_1048_1666");

			if (result.IsSuccess){
				try{					
					result = UpdateInternal();
					if (result.IsSuccess)                                       
						result = CommitTransaction("U_1048_1666");
					else
						result += RollBackTransaction("U_1048_1666");
				}
				catch (Exception e)
				{
					// The rule is the same as in Add, but the exception entry is numbered 2032.
					// This lets a caller tell a failed update from a failed add or delete.
					result += RollBackTransaction("U_1048_1666");
					result += new Result(2032, ResultSeverity.Error, e);
				} 
			}
			return result;
		} 
		///<summary>
		/// Deletes a record from the database using the data in the instance of 
		/// the <c>Welririx.AssetManagement.AssetFuelFillLocation</c> class.
		/// </summary>
		/// <remarks>
		/// Generated functions include transaction support and call the 
		/// functions <c>BeginTransaction, DeleteInternal, CommitTransaction 
		/// and RollbackTransaction</c>.
		/// </remarks>
		/// <returns>A <see cref="Welririx.Core.Result"/> object that indicates whether 
		/// or not the record was successfully updated.  If the function returns a 
		/// 0 for the <c>Number</c> property of the <see cref="Welririx.Core.Result"/> 
		/// object, the database was successfully updated.  If the database update is 
		/// not successful, please refer to the <c>Message</c> property of the 
		/// <see cref="Welririx.Core.Result"/> object for a description of the number 
		/// returned by the <c>Number</c> property.</returns>
		public override Result Delete()
		{                                
			Result result = Result.Success;//create the result object

			// The "D_" transaction name must match the commit and rollback calls below.
			result = BeginTransaction("D_1048_1666");

			if (result.IsSuccess){
				try{					
					result = DeleteInternal();
					if (result.IsSuccess)                                       
						result = CommitTransaction("D_1048_1666");
					else
						result += RollBackTransaction("D_1048_1666");
				}
				catch (Exception e)
				{
					// The rule is the same as in Add, but the exception entry is numbered 2033 for
					// delete.
					result += RollBackTransaction("D_1048_1666");
					result += new Result(2033, ResultSeverity.Error, e);
				} 
			}
			return result;
		} 
		#endregion
	} //end of class
} //end of namespace
