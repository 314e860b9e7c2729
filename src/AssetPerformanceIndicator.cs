using System ;
using System.CodeDom.Compiler ;
using System.Runtime.Serialization ;
using Welririx.Core ;
using Welririx.Core.Attributes ;
using Welririx.Core.Business ;
using Welririx.Core.Data ;
using Welririx.Core.Data.Paging ;
using Welririx.Core.Reporting;
using Res = Welririx.Core.Resources.LocalString;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// This is the designated business class for a AssetPerformanceIndicator.
	/// </summary>

	[Serializable()]
	public class AssetPerformanceIndicator : AssetPerformanceIndicatorBase , IAssetPerformanceIndicator 
	{

		#region Contructors
		/// <summary>
		/// Default Constructor.
		/// </summary>
		public AssetPerformanceIndicator() : base()
		{
		}

		/// <summary>
		/// This constructor is used for deserialization.
		/// </summary>
		public AssetPerformanceIndicator(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Methods

		/// <summary>
		/// This function is used to add an instance of this class to the database.
		/// </summary>

		public override Result Add()
		{
			Result RetVal_loc = Result.Success;
			
			// The transaction name passed to begin, commit and rollback must match; Update and
			// Delete use their own names so each operation's transaction is distinct.
			RetVal_loc = BeginTransaction("A_1048_1246");
			if(RetVal_loc.IsSuccess)
			{
				try
				{
					RetVal_loc = base.AddInternal();

					if(RetVal_loc.IsSuccess)
					{
						// A failed commit replaces the success result, so the caller sees the
						// commit error rather than success.
						RetVal_loc = CommitTransaction("A_1048_1246");
					}
					else
					{
						// Rollback's result is appended, not assigned, so the caller still sees
						// why AddInternal failed.
						RetVal_loc += RollBackTransaction("A_1048_1246");
					}
				}
				catch (Exception ex_loc)
				{
					// An exception skips both commit and rollback in the try, so the transaction
					// is rolled back here before the exception is wrapped as a critical result.
					RetVal_loc += RollBackTransaction("A_1048_1246");
					RetVal_loc += new Result(2031L, ResultSeverity.Fatal, ex_loc);
				}
			}
			// If BeginTransaction fails, nothing is added and its failure is returned unchanged.
			return RetVal_loc;
		}

		/// <summary>
		/// This function is used to update an instance of this class in the database.
		/// </summary>

		public override Result Update()
		{
			Result RetVal_loc = Result.Success;
			
			RetVal_loc = BeginTransaction("U_1048_1246");
			if(RetVal_loc.IsSuccess)
			{
				try
				{
					RetVal_loc = base.UpdateInternal();

					if(RetVal_loc.IsSuccess)
					{
						RetVal_loc = CommitTransaction("U_1048_1246");
					}
					else
					{
						RetVal_loc += RollBackTransaction("U_1048_1246");
					}
				}
				catch(Exception ex_loc)
				{
					RetVal_loc += RollBackTransaction("U_1048_1246");
					RetVal_loc += new Result(2032L, ResultSeverity.Fatal, ex_loc);
				}
			}
			return RetVal_loc;
		}

		/// <summary>
		/// This function is used to delete an instance of this class from the database.
		/// </summary>

		public override Result Delete()
		{
			Result RetVal_loc = Result.Success;
			
			RetVal_loc = BeginTransaction("D_1048_1246");
			if(RetVal_loc.IsSuccess)
			{
				try
				{
					// Delete follows the same begin, commit or rollback pattern as Add and Update.
					RetVal_loc = base.DeleteInternal();

					if(RetVal_loc.IsSuccess)
					{
						RetVal_loc = CommitTransaction("D_1048_1246");
					}
					else
					{
						RetVal_loc += RollBackTransaction("D_1048_1246");
					}
				}
				catch (Exception ex_loc)
				{
					RetVal_loc += RollBackTransaction("D_1048_1246");
					RetVal_loc += new Result(2033L, ResultSeverity.Fatal, ex_loc);
				}
			}
			return RetVal_loc;
		}
		#endregion
	}
}
