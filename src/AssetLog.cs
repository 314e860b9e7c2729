/*
 * Wraps the base class's add, delete and update steps in a named transaction, so each one commits
 * or rolls back as a unit. Each operation begins a transaction under its own save point name and
 * runs the matching internal step. It commits on success and rolls back on a failed result or an
 * exception. If the transaction cannot begin, the internal step never runs and the begin result is
 * returned.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.AssetManagement
{
	[Serializable()]
	public class AssetLog : AssetLogBase, IAssetLog
	{
		#region Events

		#endregion

		#region Private Constants

		/// <summary>
		/// Begin, commit and rollback within one method must share the same save point name.
		/// </summary>
		private const string AddSavePoint = "A_512441544179366_11";
		private const string DeleteSavePoint = "D_512441544179366_11";
		private const string UpdateSavePoint = "U_512441544179366_11";

		#endregion

		#region Construction / Initialization / Cleanup

		public AssetLog() : base() {}

		/// <summary>
		/// Deserialization constructor: the stored state goes straight to the base.
		/// </summary>
		public AssetLog(SerializationInfo info, StreamingContext context) : base(info, context) {}

		#endregion

		#region Methods

		public override Result Add()
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction(AddSavePoint);

			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();

					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction(AddSavePoint);
					}
					else
					{
						// The rollback result is merged into the internal step's failure, so the
						// caller sees both.
						oResult = oResult.Add(RollBackTransaction(AddSavePoint));
					}
				}
				catch (Exception e)
				{
					// If the internal step threw, oResult still holds the begin result.
					oResult = oResult.Add(RollBackTransaction(AddSavePoint));
					// Update uses 2032 and delete 2033, so the code shows which operation threw.
					oResult = oResult.Add(new Result(2031, ResultSeverity.Error, e));
				}
			}

			return oResult;
		}

		public override Result Delete()
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction(DeleteSavePoint);

			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();

					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction(DeleteSavePoint);
					}
					else
					{
						oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
					}
				}
				catch (Exception e)
				{
					oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
					oResult = oResult.Add(new Result(2033, ResultSeverity.Error, e));
				}
			}

			return oResult;
		}

		public override Result Update()
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction(UpdateSavePoint);

			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();

					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction(UpdateSavePoint);
					}
					else
					{
						oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
					}
				}
				catch (Exception e)
				{
					oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
					oResult = oResult.Add(new Result(2032, ResultSeverity.Error, e));
				}
			}

			return oResult;
		}

		#endregion

		#region Properties

		#endregion
	}
}
