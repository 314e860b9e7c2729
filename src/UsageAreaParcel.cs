using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;

namespace Welririx.AssetManagement
{
	/// <summary>
	///  UsageAreaParcel Business Component: This component is child to the UsageArea component 
	/// and is used to capture the Parcels that are related to the Usage Areas.
	/// </summary>
	[Serializable]
	public class UsageAreaParcel : Welririx.AssetManagement.UsageAreaParcelBase, IUsageAreaParcel
	{
		#region Constructors
		
		
		public UsageAreaParcel()
		{
		}
		 
		
		public UsageAreaParcel(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
		}
		#endregion
		
		#region Component Transaction Handling
		
		
		/// <summary>
		///  Process Object into permanent store as a new entry.
		/// </summary>
		public override Result Add()
		{
			// The result from BeginTransaction replaces this initial value, so work only runs once
			// a transaction is open.
			Result oResult = Result.Success;
			oResult = BeginTransaction("A_1048_1599");
			if (oResult.IsSuccess == true)
			{
				try
				{
					oResult = AddInternal();
					if (oResult.IsSuccess == true)
					{
						oResult = CommitTransaction("A_1048_1599");
					}
					else
					{
                		// A failed AddInternal result is kept and the rollback result is appended,
                		// so the caller sees both the cause and the rollback outcome.
                		oResult += RollBackTransaction("A_1048_1599");
					}
				}
				catch (Exception ex)
				{
					// The exception is not rethrown; it is rolled back and reported as error 2031
					// in the returned Result instead.
					oResult += RollBackTransaction("A_1048_1599");
					oResult += new Result(2031L,ResultSeverity.Error,ex);
				}
			}

			return oResult;
		}
		
		
		/// <summary>
		///  Update Object in the permanent store
		/// </summary>
		public override Result Update()
		{
			Result oResult = Result.Success;
			// Update follows the same begin, commit or roll back pattern as Add, under its own
			// transaction name.
			oResult = BeginTransaction("U_1048_1599");
			if (oResult.IsSuccess == true)
			{
				try
				{
					oResult = UpdateInternal();
					if (oResult.IsSuccess == true)
					{
						oResult = CommitTransaction("U_1048_1599");
					}
					else
					{
                		oResult += RollBackTransaction("U_1048_1599");
					}
				}
				catch (Exception ex)
				{
					// Exceptions are caught and reported as error 2032 after rollback rather than
					// propagated.
					oResult += RollBackTransaction("U_1048_1599");
					oResult += new Result(2032L,ResultSeverity.Error,ex);
				}
			}

			return oResult;
		}
		
		
		/// <summary>
		///  Delete Object in the permanent store
		/// </summary>
		public override Result Delete()
		{
			Result oResult = Result.Success;
			// Delete opens its own transaction, so a failed DeleteInternal leaves the store
			// unchanged after rollback.
			oResult = BeginTransaction("D_1048_1599");
			if (oResult.IsSuccess == true)
			{
				try
				{
					oResult = DeleteInternal();
					if (oResult.IsSuccess == true)
					{
						oResult = CommitTransaction("D_1048_1599");
					}
					else
					{
                		oResult += RollBackTransaction("D_1048_1599");
					}
				}
				catch (Exception ex)
				{
					// Exceptions are caught and reported as error 2033 after rollback.
					oResult += RollBackTransaction("D_1048_1599");
					oResult += new Result(2033L,ResultSeverity.Error,ex);
				}
			}

			return oResult;
		}
		#endregion
	}
}
