/*
 * Saves a name plate code record by running each of add, update and delete inside its own
 * transaction. Each method begins a transaction under a fixed save point name and calls the
 * matching internal operation from the base class. It commits if that operation succeeds. It rolls
 * back if the operation fails or throws, and returns a combined result either way.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Welririx.Core.Validation;
using Welririx.Core.Attributes;
using Welririx.Core.Localization;

namespace Welririx.AssetManagement
{
	[Serializable]
	public class NamePlate : NamePlateBase, INamePlate
	{
		#region Save Points
		/// <summary>
		/// The same constant must go to BeginTransaction, CommitTransaction and RollBackTransaction
		/// within one method.
		/// </summary>
		private const string AddSavePoint = "A_1048_9581";
		private const string UpdateSavePoint = "U_1048_9581";
		private const string DeleteSavePoint = "D_1048_9581";
		#endregion Save Points
	
		//	implement base methods with RDBTransactions
		public override Result Add()
		{
			Result oResult = Result.Success;

			// If the transaction cannot begin, no work runs and that result is returned without
			// any rollback.
			oResult = base.BeginTransaction(AddSavePoint);
			if( oResult.IsSuccess == true )
			{
				try
				{
					oResult = base.AddInternal();
					if( oResult.IsSuccess == true )
					{
						oResult = base.CommitTransaction(AddSavePoint);
					}
					else
					{
						// The rollback result is appended to the failure, so the caller sees both.
						oResult = oResult.Add(base.RollBackTransaction(AddSavePoint));
					}
				}
				catch( Exception ex )
				{
					// An exception from AddInternal or CommitTransaction also rolls back, then
					// appends error 2031 holding the exception. Update and Delete use 2032 and
					// 2033.
					oResult = oResult.Add(base.RollBackTransaction(AddSavePoint));
					oResult = oResult.Add(new Result( 2031, ResultSeverity.Error, ex ));
				}
			}

			return oResult;
		}

		public override Result Update()
		{
			Result oResult = Result.Success;

			oResult = base.BeginTransaction(UpdateSavePoint);
			if( oResult.IsSuccess == true )
			{
				try
				{
					oResult = base.UpdateInternal();
					if( oResult.IsSuccess == true )
					{
						oResult = base.CommitTransaction(UpdateSavePoint);
					}
					else
					{
						oResult = oResult.Add(base.RollBackTransaction(UpdateSavePoint));
					}
				}
				catch( Exception ex )
				{
					oResult = oResult.Add(base.RollBackTransaction(UpdateSavePoint));
					oResult = oResult.Add(new Result( 2032, ResultSeverity.Error, ex ));
				}
			}

			return oResult;
		}

		public override Result Delete()
		{
			Result oResult = Result.Success;

			oResult = base.BeginTransaction(DeleteSavePoint);
			if( oResult.IsSuccess == true )
			{
				try
				{
					oResult = base.DeleteInternal();
					if( oResult.IsSuccess == true )
					{
						oResult = base.CommitTransaction(DeleteSavePoint);
					}
					else
					{
						oResult = oResult.Add(base.RollBackTransaction(DeleteSavePoint));
					}
				}
				catch( Exception ex )
				{
					oResult = oResult.Add(base.RollBackTransaction(DeleteSavePoint));
					oResult = oResult.Add(new Result( 2033, ResultSeverity.Error, ex ));
				}
			}

			return oResult;
		}

		/// <summary>
		/// NamePlateBase sets up the table metadata and default field values.
		/// </summary>
		public NamePlate() : base()
		{
		}

		public NamePlate(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
