/*
 * Runs the add, update and delete of this record each inside its own transaction. Every method
 * begins a transaction under a name of its own and calls the matching Internal method. It commits
 * on success and rolls back on a failed result or an exception, passing the same name to the
 * begin, commit and rollback calls. If beginning the transaction fails, that result is returned
 * and the Internal method is never called.
 */
using System;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// <para>Inspection Type Contractor Inspection Type Contractor</para>
	/// </summary>
	[Serializable()]
	public class InspectionTypeContractor : InspectionTypeContractorBase, IInspectionTypeContractor
	{
		public InspectionTypeContractor()
		{
		}

		/// <summary>
		/// Deserialization constructor; all restoring of state is left to the base class.
		/// </summary>
		public InspectionTypeContractor(
			System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context) :
			base(info, context)
		{
		}

		public override Welririx.Core.Result Add()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			oResult = BeginTransaction("A_1048_7202");

			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();

					if (oResult.IsSuccess)
					{
						// Assigned rather than added, so the commit's result replaces the
						// successful AddInternal result.
						oResult = CommitTransaction("A_1048_7202");
					}
					else
					{
						// The rollback result is added to the failing result rather than replacing
						// it, so the AddInternal failure stays in what is returned.
						oResult += RollBackTransaction("A_1048_7202");
					}
				}
				catch (Exception e)
				{
					oResult += RollBackTransaction("A_1048_7202");

					// After the rollback, the exception is wrapped as an error result with code
					// 2031; Update and Delete use 2032 and 2033.
					oResult += new Welririx.Core.Result(2031, Welririx.Core.ResultSeverity.Error, e);
				}
			}
			return oResult;
		}

		public override Welririx.Core.Result Update()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			oResult = BeginTransaction("U_1048_7202");

			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();

					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("U_1048_7202");
					}
					else
					{
						oResult += RollBackTransaction("U_1048_7202");
					}
				}
				catch (Exception e)
				{
					oResult += RollBackTransaction("U_1048_7202");

					oResult += new Welririx.Core.Result(2032, Welririx.Core.ResultSeverity.Error, e);
				}
			}
			return oResult;
		}

		public override Welririx.Core.Result Delete()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			oResult = BeginTransaction("D_1048_7202");

			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();

					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_1048_7202");
					}
					else
					{
						oResult += RollBackTransaction("D_1048_7202");
					}
				}
				catch (Exception e)
				{
					oResult += RollBackTransaction("D_1048_7202");

					oResult += new Welririx.Core.Result(2033, Welririx.Core.ResultSeverity.Error, e);
				}
			}
			return oResult;
		}
	}
}
