using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Welririx.Core.Data;
using Welririx.Core.Data.SQL;
using Welririx.Core.Localization;
using Welririx.Core.Utility;
using Welririx.Core.Globalization;
using Welririx.Properties;

// Auto-generated on 28/08/2018 7:15 AM
namespace Welririx.AssetManagement
{
	#region InspectionTypeLabor Class

    /// <summary>
    /// The InspectionTypeLabor class is used to access a single record in the INSPTYPELABR table.
    /// It implements the following interfaces:
    /// 1. IInspectionTypeLaborBase - INSPTYPELABR specific methods
    /// 2. IComponent - the base interface for all business objects
    /// 3. ITransactable - the interface to bracket transactions
    /// 4. IStateManager - an interface that allows state management of the class.
    /// </summary>
    [Serializable]
    public class InspectionTypeLabor : InspectionTypeLaborBase, IInspectionTypeLabor
    {

		#region Constructors

        /// <summary>
        /// The default constructor for objects of this type.
        /// </summary>
		public InspectionTypeLabor()
			: base()
		{
		
		}

        /// <summary>
        /// The constructor for serialization.
        /// </summary>
		public InspectionTypeLabor(SerializationInfo info, StreamingContext context) : base(info,  context)
		{
		
		}

		#endregion

		#region CRUD Methods

		/// <summary>
		/// Add, Update and Delete share one pattern: begin a named transaction, run the internal
		/// step, then commit or roll back under the same name. If the transaction cannot begin, its
		/// result is returned and nothing is written.
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;

			// Start the component transaction
			result = BeginTransaction("A_1048_7190");
			if (result.IsSuccess)
			{
				// Try to save components to the Database
				try
				{
					// A failed AddInternal keeps its failure result and appends the rollback
					// outcome, so the caller sees both; only success replaces the result with the
					// commit outcome.
					if((result = AddInternal()).IsSuccess)
					result = CommitTransaction("A_1048_7190");
					else result += RollBackTransaction("A_1048_7190");
				}
				catch (Exception ex)
				{
					// An exception leaves the transaction open, so it is rolled back here before
					// error 2031 is appended with the exception.
					result += RollBackTransaction("A_1048_7190");
					result += new Result(2031, ResultSeverity.Error, ex);
				}
			}
			return result;
		}
		public override Result Update()
		{
			Result result = Result.Success;
			
			// Start the component transaction
			result = BeginTransaction("U_1048_7190");
			if (result.IsSuccess)
			{
				// Try to save components to the Database
				try
				{
					if((result = UpdateInternal()).IsSuccess)
					result = CommitTransaction("U_1048_7190");
					else result += RollBackTransaction("U_1048_7190");
				}
				catch (Exception ex)
				{
					// Same rollback as in Add, but reported with error 2032 so callers can tell an
					// update failure apart.
					result += RollBackTransaction("U_1048_7190");
					result += new Result(2032, ResultSeverity.Error, ex);
				}
			}
			return result;
		}
		public override Result Delete()
		{
			Result result = Result.Success;
			
			// Start the component transaction
			result = BeginTransaction("D_1048_7190");
			if (result.IsSuccess)
			{
				// Try to save components to the Database
				try
				{
					if((result = DeleteInternal()).IsSuccess)
					result = CommitTransaction("D_1048_7190");
					else result += RollBackTransaction("D_1048_7190");
				}
				catch (Exception ex)
				{
					// Delete reports an exception as error 2033.
					result += RollBackTransaction("D_1048_7190");
					result += new Result(2033, ResultSeverity.Error, ex);
				}	
			}
			return result;
		}

		#endregion
	}
	#endregion

}
// End of InspectionTypeLabor.cs
