using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// The business level representation of a COMPXTRAITEM.
	/// </summary>
	/// <remarks>
	/// <para><b>Notes for Inheritors:</b></para>
	/// <para>The ExtraItemBase class is the root of the class containing the core business rules, if necessary you can override
	/// any of the methods available.  If the method you are looking to override is already overridden you should call the 
	/// base implementation first and respond upon the result if appropriate.  Ensure that any method in this class is also 
	/// valid for all of its derivatives if appropriate (example the database interaction such as Add/Update/Delete).</para>
	/// </remarks>
	[Serializable]
	public class ExtraItem : ExtraItemBase, IExtraItem
	{
		#region Constructors

		#region Standard Constructors
		public ExtraItem()
		{
		}

		/// <summary>
		/// Serialization constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ExtraItem(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
		}
		#endregion

		#endregion

		#region Overridables

		/// <summary>
		/// Called by the public Add method.
		/// </summary>
		/// <remarks>
		/// <para>Overriding this method allows the developer full control over
		/// the adding process in the case that the BusinessRules are to be ignored.</para>
		/// </remarks>
		/// <returns>A result of success if the add succeeds, otherwise a failure result.</returns>
		public override Result Add()
		{
			// This initial value is always overwritten by BeginTransaction below.
			Result res = Result.Success;
			// The same transaction name must be passed to begin, commit and rollback so they refer
			// to one transaction; if begin fails nothing else runs.
			res = BeginTransaction("A_1048_6649");
			if(res.IsSuccess)
			{
				try
				{
					res = AddInternal();
					if(res.IsSuccess)
					{
						// The commit result replaces the AddInternal result rather than being
						// appended, so a failed commit is what the caller sees.
						res = CommitTransaction("A_1048_6649");
					}
					else
					{
						// The rollback result is appended with += so the caller keeps the original
						// failure from AddInternal as well as any rollback failure.
						res += RollBackTransaction("A_1048_6649");
					}
				}
				catch(Exception ex)
				{
					// An exception after the transaction began must still roll back, or the
					// transaction stays open; error 2031 carries the exception for the caller.
					res += RollBackTransaction("A_1048_6649");
					res += new Result(2031, ResultSeverity.Error, ex);
				}
			}
			return res;
		}

		/// <summary>
		/// Called by the public Update method.
		/// </summary>
		/// <remarks>
		/// <para>Overriding this method allows the developer full control over the 
		/// update process in the case that the BusinessRules are to be ignored.</para>
		/// </remarks>
		/// <returns>A result of success if the update succeeds, otherwise a failure result.</returns>
		public override Result Update()
		{
			Result res = Result.Success;
			res = BeginTransaction("U_1048_6649");
			if(res.IsSuccess)
			{
				try
				{
					res = UpdateInternal();
					if(res.IsSuccess)
					{
						res = CommitTransaction("U_1048_6649");
					}
					else
					{
						res += RollBackTransaction("U_1048_6649");
					}
				}
				catch(Exception ex)
				{
					// Same rollback-then-report pattern as Add, with error 2032 identifying an
					// update failure.
					res += RollBackTransaction("U_1048_6649");
					res += new Result(2032, ResultSeverity.Error, ex);
				}
			}
			return res;
		}

		/// <summary>
		/// Called by the public Delete method.
		/// </summary>
		/// <remarks>
		/// <para>Overriding this method allows the developer full control over the 
		/// delete process in the case that the BusinessRules are to be ignored.</para>
		/// </remarks>
		/// <returns>A result of success if the delete succeeds, otherwise a failure result.</returns>
		public override Result Delete()
		{
			Result res = Result.Success;
			res = BeginTransaction("D_1048_6649");
			if(res.IsSuccess)
			{
				try
				{
					res = DeleteInternal();
					if(res.IsSuccess)
					{
						res = CommitTransaction("D_1048_6649");
					}
					else
					{
						res += RollBackTransaction("D_1048_6649");
					}
				}
				catch(Exception ex)
				{
					// Same rollback-then-report pattern as Add, with error 2033 identifying a
					// delete failure.
					res += RollBackTransaction("D_1048_6649");
					res += new Result(2033, ResultSeverity.Error, ex);
				}
			}
			return res;
		}

		#endregion
	}
}
