/*
 * Runs the add, update or delete of an inspection safety message inside a named transaction. Each
 * of the three public methods begins its transaction, runs the matching internal method, and
 * commits on success or rolls back otherwise. Each returns a Result that gathers the outcome of
 * every step.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Utilities;
using Welririx.ServiceObjects;
using Welririx.Core.Attributes;
using Welririx.Core.Data.Paging;
using e5.Utilities;
using e5.CoreObjects.Workflows;
using Welririx.AssetManagement.DataArea;
using Welririx.XmlSerializerX;

namespace Welririx.AssetManagement
{
	[Serializable]
	public class InspectionSafetyMessage : InspectionSafetyMessageBase, IInspectionSafetyMessage
	{
		#region Methods

		public override Result Add()
		{
			Result result = Result.Success;
			// BeginTransaction, CommitTransaction and RollBackTransaction must all get the same
			// name; if the begin fails, nothing else runs and that failure is returned.
			result = base.BeginTransaction("A_1048_7106");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						// On success the commit result replaces the internal one, so a failed
						// commit is what the caller sees.
						result = CommitTransaction("A_1048_7106");
					}
					else
					{
						// Adding the rollback result to the failed one keeps both outcomes in the
						// returned Result.
						result = result + RollBackTransaction("A_1048_7106");
					}
				}
				catch (Exception e)
				{
					// An exception still rolls back first, then a Fatal result that carries the
					// exception is appended; Update and Delete do the same with their own codes.
					result = result + RollBackTransaction("A_1048_7106");
					result = result + new Result(2031, ResultSeverity.Fatal, e);
				}
			}
			return result;
		}

		public override Result Update()
		{
			Result result = Result.Success;
			result = base.BeginTransaction("U_1048_7106");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1048_7106");
					}
					else
					{
						result = result + RollBackTransaction("U_1048_7106");
					}
				}
				catch (Exception e)
				{
					result = result + RollBackTransaction("U_1048_7106");
					result = result + new Result(2032, ResultSeverity.Fatal, e);
				}
			}
			return result;
		}

		public override Result Delete()
		{
			Result result = Result.Success;
			result = base.BeginTransaction("D_1048_7106");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1048_7106");
					}
					else
					{
						result = result + RollBackTransaction("D_1048_7106");
					}
				}
				catch (Exception e)
				{
					result = result + RollBackTransaction("D_1048_7106");
					result = result + new Result(2033, ResultSeverity.Fatal, e);
				}
			}
			return result;
		}

		#endregion

		#region Constructors

		public InspectionSafetyMessage() : base()
		{
			// Constructor
		}

		public InspectionSafetyMessage(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Constructor
		}
		#endregion

	}
}
