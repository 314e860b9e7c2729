using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// This class is the child class for the UsageAreaHistoryBase class. This can be
	/// used to add additional methods or overriden methods to the UsageAreaHistoryBase.
	/// This class represents a single 
	/// row in the ASSUSGAREA table.
	/// </summary>
	/// <remarks>
	/// </remarks>
	[Serializable()]
	public class UsageAreaHistory : UsageAreaHistoryBase, IUsageAreaHistory
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		/// <remarks>
		/// </remarks>
		public UsageAreaHistory()
		{

		}

		/// <summary>
		/// This version of the constructor is used for serialization.
		/// </summary>
		/// <param name="info">information</param>
		/// <param name="context">context</param>
		/// <remarks>
		/// Called when Deserializing.  Client side object model will never need to do this.
		/// 
		/// Any member that will be required to do a deserialize will need to be added
		/// here to be serialized.
		/// </remarks>
        public UsageAreaHistory(System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
        #region "IUsageAreaHistory explicit inteface definitions"

		/// <summary>
		/// This method will add one 
		/// row to the ASSUSGAREA table.
		/// </summary>
		/// <returns>Returns a boolean value that indicates the success/failure of the operation</returns>
		/// <remarks>
		/// </remarks>
		public override Result Add()
		{
			Result oResult = Result.Success;

			if (oResult.IsSuccess)
			{
				// The transaction name pairs this Begin with the Commit or RollBack below, so all
				// three calls must use the same string. Update and Delete each use their own name.
				oResult = BeginTransaction("A_1048_3965");
				if(oResult.IsSuccess)
				{
					try
					{
						// A failed add is not thrown. It comes back as a Result, and only a
						// successful one leads to a commit.
						oResult = AddInternal();
						if (oResult.IsSuccess)
						{
							// The commit result replaces the add result, so a failed commit is
							// what the caller sees.
							oResult = CommitTransaction("A_1048_3965");
						}
						else
						{
							// The rollback result is appended with += rather than assigned, so the
							// caller still gets the reason the add failed.
							oResult += RollBackTransaction("A_1048_3965");
						}
					}
					catch (Exception exc)
					{
						// The exception is turned into a Result with code 2031 after the rollback,
						// so callers never see it thrown from here.
						oResult += RollBackTransaction("A_1048_3965");
						oResult += new Result(2031, ResultSeverity.Error, exc);
					}
				}
			}
			return oResult;
		}

		/// <summary>
		/// This method will update one 
		/// row to the ASSUSGAREA table.
		/// </summary>
		/// <returns>Returns a boolean value that indicates the success/failure of the operation</returns>
		/// <remarks>
		/// </remarks>
		public override Result Update()
		{
			Result oResult = Result.Success;

			if (oResult.IsSuccess)
			{
				oResult = BeginTransaction("U_1048_3965");
				if(oResult.IsSuccess)
				{
					try
					{
						// The same pattern as Add applies, under the name U_1048_3965 and error
						// code 2032.
						oResult = UpdateInternal();
						if (oResult.IsSuccess)
						{
							oResult = CommitTransaction("U_1048_3965");
						}
						else
						{
							oResult += RollBackTransaction("U_1048_3965");
						}
					}
					catch (Exception exc)
					{
						oResult += RollBackTransaction("U_1048_3965");
						oResult += new Result(2032, ResultSeverity.Error, exc);
					}
				}
			}
			return oResult;
		}

		/// <summary>
		/// This method will delete one 
		/// row from the ASSUSGAREA table.
		/// </summary>
		/// <remarks>
		/// </remarks>
		public override Result Delete()
		{
			Result oResult = Result.Success;
			
			oResult = BeginTransaction("D_1048_3965");
			if(oResult.IsSuccess)
			{
				try
				{	
					// The same pattern as Add applies, under the name D_1048_3965 and error code
					// 2033.
					oResult = DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_1048_3965");
					}
					else
					{
						oResult += RollBackTransaction("D_1048_3965");
					}
				}
				catch (Exception exc)
				{
					oResult += RollBackTransaction("D_1048_3965");
					oResult += new Result(2033, ResultSeverity.Error, exc);
				}
			}
			return oResult;
		}
		#endregion
	}
}
