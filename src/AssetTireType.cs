/*
 * Wraps the add, update and delete operations of the base domain class in database transactions.
 * Each override opens a transaction under its own name string and runs the matching Internal
 * method. It commits only when that step succeeded, and otherwise, or on an exception, rolls back
 * under the same name. Results are combined with +=, so a failure from the internal step is kept
 * alongside the rollback outcome. A caught exception also adds an error result with a
 * per-operation code.
 */
using System;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Rules;
using Welririx.Core.Utilities;
using Welririx.Core.Utilities.Caching;
using static Welririx.Core.ComponentCode;
using Welririx.Core.Resources;
using Welririx.BackgroundJob.Exceptions;
using Welririx.Logging;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// This is the Business Service domain class running on the Business Service Layer for the AssetTireType domain.
	/// </summary>
	[Serializable]
	public class AssetTireType : AssetTireTypeBase, IAssetTireType
	{
		#region Constructors

		public AssetTireType()
		{
		}

		/// <summary>
		/// Adds nothing beyond the base serialization constructor.
		/// </summary>
		public AssetTireType(SerializationInfo info, StreamingContext context): base(info, context)
		{}
		#endregion

        #region Transactions

		/// <summary>
		/// Wraps base methods Add in a transaction boundary
		/// </summary>
		/// <returns></returns>
		public override Result Add()
		{
			Result lResult = Result.Success;

			// If the transaction cannot be started, its failing result is returned and AddInternal
			// never runs.
			lResult = BeginTransaction("A_1048_4529");
			if (lResult.IsSuccess)
			{
				try
				{
					lResult = AddInternal();
					if (lResult.IsSuccess)
					{
						// Plain assignment: on success, the commit result alone decides what is
						// returned.
						lResult = base.CommitTransaction("A_1048_4529");
					}
					else
					{
						// The += keeps the internal failure details together with the rollback
						// outcome.
						lResult += base.RollBackTransaction("A_1048_4529");
					}
				}
				catch (Exception oExp)
				{
					// Appends the rollback and the exception to whatever lResult already holds.
					lResult += base.RollBackTransaction("A_1048_4529");
					lResult += new Result(2031L, ResultSeverity.Error, oExp);
				}
			}

			return lResult;       
		}  

		/// <summary>
		/// Wraps base methods Update in a transaction boundary
		/// </summary>
		/// <returns></returns>
		public override Result Update()
		{
			Result lResult = Result.Success;

			lResult = BeginTransaction("U_1048_4529");
			if (lResult.IsSuccess)
			{
				try
				{
					lResult = UpdateInternal();
					if (lResult.IsSuccess)
					{
						lResult = base.CommitTransaction("U_1048_4529");
					}
					else
					{
						lResult += base.RollBackTransaction("U_1048_4529");
					}
				}
				catch (Exception oExp)
				{
					lResult += base.RollBackTransaction("U_1048_4529");
					// Same pattern as Add, with its own transaction name and error code 2032.
					lResult += new Result(2032L, ResultSeverity.Error, oExp);
				}
			}
			return lResult;       
		}     

		/// <summary>
		/// Wraps base methods Delete in a transaction boundary
		/// </summary>
		/// <returns></returns>
		public override Result Delete()
		{
			Result lResult = Result.Success;

			lResult = BeginTransaction("D_1048_4529");
			if (lResult.IsSuccess)
			{
				try
				{
					lResult = DeleteInternal();
					if (lResult.IsSuccess)
					{
						lResult = base.CommitTransaction("D_1048_4529");
					}
					else
					{
						lResult += base.RollBackTransaction("D_1048_4529");
					}
				}
				catch (Exception oExp)
				{
					lResult += base.RollBackTransaction("D_1048_4529");
					lResult += new Result(2033L, ResultSeverity.Error, oExp);
				}
			}
			return lResult;
		}     

		#endregion
	}
}
