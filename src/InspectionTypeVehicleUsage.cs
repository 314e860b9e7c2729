#region Directives
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Manager;
using Welririx.Core.Security;
#endregion

namespace Welririx.AssetManagement
{

	#region Component Class

	/// <summary>
	/// Instance of <c>InspectionTypeVehicleUsage</c>.
	/// </summary>
	[Serializable()]
	public class InspectionTypeVehicleUsage : InspectionTypeVehicleUsageBase, IInspectionTypeVehicleUsage
	{
		#region Constructors
		/// <summary>
		/// Constructs a new instance of the <c>InspectionTypeVehicleUsage</c>.
		/// </summary>
		public InspectionTypeVehicleUsage() 
		
		{ 
		}
		

		/// <summary>
		/// Constructor used when the component Detail is clone.
		/// </summary>
		/// <param name="info">Information about serialize and deserialize。</param> 
		/// <param name="context">A context of serialize or deserialize。</param> 
		public InspectionTypeVehicleUsage(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion// protected constructors



		#region Methods

		/// <summary>
		/// Adds the component to the database.
		/// </summary>
		/// <returns>The result of the operation.</returns>
		public override Result Add()
		{
			Result result = Result.Success; 
			// The same transaction name is passed to begin, commit and roll back, so all three
			// must change together. If the transaction cannot start, its failure is returned and
			// nothing is written.
			result = BeginTransaction("A_1048_7204");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					// A successful commit replaces the result. A failed add keeps its own errors,
					// and the rollback outcome is appended to them.
					if (result.IsSuccess)
						result = CommitTransaction("A_1048_7204");
					else
						result += RollBackTransaction("A_1048_7204");
				}
				catch (Exception exc)
				{
					// The rollback is done before recording error 2031, so the transaction is
					// never left open when AddInternal throws.
					result += RollBackTransaction("A_1048_7204");
					result += new Result(2031, ResultSeverity.Error, exc);
				}
			}
			return result;
		} // Add

		/// <summary>
		/// Updates the component to the database.
		/// </summary>
		/// <returns>The result of the operation.</returns>
		public override Result Update()
		{
			Result result = Result.Success; 
			// This follows the same pattern as Add under its own name. A failed begin returns at
			// once.
			result = BeginTransaction("U_1048_7204");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
						result = CommitTransaction("U_1048_7204");
					else
						result += RollBackTransaction("U_1048_7204");
				}
				catch (Exception exc)
				{
					result += RollBackTransaction("U_1048_7204");
					// Error 2032 marks a failure that came from an exception during update rather
					// than one returned by UpdateInternal.
					result += new Result(2032, ResultSeverity.Error, exc);
				}
			}
			return result;
		} // Update
		  
		/// <summary>
		/// Deletes the component from the database.
		/// </summary>
		/// <returns>The result of the operation.</returns>
		public override Result Delete()
		{
			Result result = Result.Success;
			// This follows the same pattern as Add. Every path that started the transaction ends
			// in commit or roll back.
			result = BeginTransaction("D_1048_7204");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
						result = CommitTransaction("D_1048_7204");
					else
						result += RollBackTransaction("D_1048_7204");
				}
				catch (Exception exc)
				{
					result += RollBackTransaction("D_1048_7204");
					// Error 2033 wraps the exception thrown by DeleteInternal after the rollback.
					result += new Result(2033, ResultSeverity.Error, exc);
				}
			}
			return result;
		} // Delete

		#endregion
	} // class InspectionTypeVehicleUsage
#endregion


} // namespace
