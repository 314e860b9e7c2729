/*
 * Add, Update and Delete each run the matching internal step inside a named transaction. Each one
 * begins the transaction, runs the step, then commits on success or rolls back on failure or
 * exception, and returns the combined Result. The three methods differ only in the transaction
 * name and the exception error code.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attachments;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Logging;
using Welririx.Core.TransactionManagement;

namespace Welririx.AssetManagement
{
	[Serializable]
	public class InspectionAttachment : InspectionAttachmentBase, IInspectionAttachment
	{
		public InspectionAttachment()
		{
		}

		/// <summary>
		/// Deserialization constructor; its body adds nothing, so restoring state is left to the
		/// base constructor.
		/// </summary>
		public InspectionAttachment(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#region Public Methods
		public override Result Add()
		{
			Result res = Result.Success;

			// If the transaction cannot begin, AddInternal is skipped and that failure is returned
			// unchanged.
			res = BeginTransaction("A_1048_2324");
			if (res.IsSuccess == true)
			{
				try
				{
					res = AddInternal();

					if (res.IsSuccess == true)
					{
						// On success the commit result replaces res, so a failed commit is what
						// the caller sees.
						res = CommitTransaction("A_1048_2324");
					}
					else
					{
						// The rollback result is appended, so the original failure detail is kept.
						res += RollBackTransaction("A_1048_2324");
					}
				}
				catch (Exception ex)
				{
					res += RollBackTransaction("A_1048_2324");
					// Exceptions are recorded as error 2031 alongside the rollback outcome; Update
					// and Delete use 2032 and 2033.
					res += new Result(2031L, ResultSeverity.Error, ex);
				}
			}
			return res;
		}

		public override Result Update()
		{
			Result res = Result.Success;

			res = BeginTransaction("U_1048_2324");
			if (res.IsSuccess == true)
			{
				try
				{
					res = UpdateInternal();

					if (res.IsSuccess == true)
					{
						res = CommitTransaction("U_1048_2324");
					}
					else
					{
						res += RollBackTransaction("U_1048_2324");
					}
				}
				catch (Exception ex)
				{
					res += RollBackTransaction("U_1048_2324");
					res += new Result(2032L, ResultSeverity.Error, ex);
				}
			}
			return res;
		}

		public override Result Delete()
		{
			Result res = Result.Success;

			// Begin, commit and rollback all pass the same transaction name here, as in Add and
			// Update.
			res = BeginTransaction("D_1048_2324");
			if (res.IsSuccess == true)
			{
				try
				{
					res = DeleteInternal();

					if (res.IsSuccess == true)
					{
						res = CommitTransaction("D_1048_2324");
					}
					else
					{
						res += RollBackTransaction("D_1048_2324");
					}
				}
				catch (Exception ex)
				{
					res += RollBackTransaction("D_1048_2324");
					res += new Result(2033L, ResultSeverity.Error, ex);
				}
			}
			return res;
		}
		#endregion
	}
}
