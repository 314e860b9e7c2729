/*
 * Wraps each add, update and delete of the base component in a named transaction. Each method
 * begins the transaction, runs the matching internal operation of the base class, commits if that
 * succeeds and rolls back if it fails or throws. Each method passes the same name to begin, commit
 * and rollback, and returns the combined Result.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

#pragma warning disable 612, 628, 1591
namespace Welririx.AssetManagement
{
	/// <summary>
	/// Use to create change source and return a restricted set of properties and methods of
	/// this component.
	/// </summary>
	[Serializable]
	public class AssetWheelType : AssetWheelTypeBase, IAssetWheelType
	{
		public AssetWheelType()
		{
		}

		public AssetWheelType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public override Result Add()
		{
			Result returnValue = Result.Success;

			returnValue = base.BeginTransaction("A_1048_1663");
			// If the transaction cannot begin, the internal add never runs and the begin result is
			// returned unchanged.
			if (returnValue.IsSuccess)
			{
				try
				{
					returnValue = base.AddInternal();
					if (returnValue.IsSuccess)
					{
						returnValue = base.CommitTransaction("A_1048_1663");
					}
					else
					{
						// The rollback result is combined with the failed add result instead of
						// replacing it, so the caller keeps both.
						returnValue = returnValue + base.RollBackTransaction("A_1048_1663");
					}
				}
				catch (Exception exc)
				{
					// A throw from the add or the commit still rolls back, then adds an
					// error-severity Result that carries the exception.
					returnValue = returnValue + base.RollBackTransaction("A_1048_1663");
					returnValue = returnValue + new Result(2031, ResultSeverity.Error, exc);
				}
			}

			return returnValue;
		}

		public override Result Update()
		{
			Result returnValue = Result.Success;

			// Same begin, run, then commit-or-rollback sequence as Add, with its own transaction
			// name and exception code.
			returnValue = base.BeginTransaction("U_1048_1663");
			if (returnValue.IsSuccess)
			{
				try
				{
					returnValue = base.UpdateInternal();
					if (returnValue.IsSuccess)
					{
						returnValue = base.CommitTransaction("U_1048_1663");
					}
					else
					{
						returnValue = returnValue + base.RollBackTransaction("U_1048_1663");
					}
				}
				catch (Exception exc)
				{
					returnValue = returnValue + base.RollBackTransaction("U_1048_1663");
					returnValue = returnValue + new Result(2032, ResultSeverity.Error, exc);
				}
			}

			return returnValue;
		}

		public override Result Delete()
		{
			Result returnValue = Result.Success;

			// Same sequence again for deletion, with its own transaction name and exception code.
			returnValue = base.BeginTransaction("D_1048_1663");
			if (returnValue.IsSuccess)
			{
				try
				{
					returnValue = base.DeleteInternal();
					if (returnValue.IsSuccess)
					{
						returnValue = base.CommitTransaction("D_1048_1663");
					}
					else
					{
						returnValue = returnValue + base.RollBackTransaction("D_1048_1663");
					}
				}
				catch (Exception exc)
				{
					returnValue = returnValue + base.RollBackTransaction("D_1048_1663");
					returnValue = returnValue + new Result(2033, ResultSeverity.Error, exc);
				}
			}

			return returnValue;
		}

	}
}
#pragma warning restore 612, 628, 1591
