namespace Welririx.AssetManagement
{
	using Welririx.Core;

	/// <summary>
	/// Provides an area in which to add additional code to the existing NameplateInformation 
	/// class.
	/// </summary>
	/// <remarks>
	/// Component Description:  NameplateInformation is the  business object used within the asset management
	/// product to manage a single record from the COMPNAMP table.
	/// Client code instantiates and manages all properties, collections and events exposed by this base class.  
	/// <para> 
	/// This partial class NameplateInformation provides the means to add customer specific code to the baseline 
	/// NameplateInformation class.  The additions here will not be touched/overwritten by 
	/// any builds of the NameplateInformation object.  The file NameplateInformationBase should not be edited.  
	/// </para> 
	/// <para> 
	/// The API documentation includes only user/client entry points; view the actual source code for
	/// all internal methods.
	/// </para> 
	/// </remarks>
	/// <example>
	/// <code>
	/// // How to load a Component object.
	/// Welririx.AssetManagement.NameplateInformation oNameplateInformation = new Welririx.AssetManagement.NameplateInformation();
	/// 
	/// // Load the object with an FK value.
	/// oNameplateInformation.Asset= 12;
	/// oNameplateInformation.NamePlate= "12";
	/// 
	/// </code>
	/// </example>
	[System.Serializable()]
	public class NameplateInformation : Welririx.AssetManagement.NameplateInformationBase, Welririx.AssetManagement.INameplateInformation
	{
		/// <summary>
		/// Each operation names its own save point, so begin, commit and rollback for one operation
		/// always use the same name, and an add, update or delete can be started while another of
		/// them is still open without sharing a name.
		/// </summary>
		private const string AddSavePoint = "A_1048_1245";
		private const string UpdateSavePoint = "U_1048_1245";
		private const string DeleteSavePoint = "D_1048_1245";

		/// <overloads>Initializes a new instance</overloads>
		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="Welririx.AssetManagement.NameplateInformation"/>
		/// component. 
		/// </summary>
		public NameplateInformation() : 
				base()
		{
		}
		#region deserialization constructors
		//	NOTE: These constructors are provided to ensure proper component serialization.
		//
		/// <summary>
		/// Supports object deserialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public NameplateInformation(
			System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context
		) 
			: base(info, context)
		{
		}
		#endregion
			
		#region persistence methods
		// <summary>
		// Enhanced the Add() to do the following:
		// 1: Wrap the add in a transaction
		// 2: Commit the transaction if the add was successful
		// 3: Rollback the transaction if the add failed
		// 4: Handle exceptions
		// </summary>
		// <returns>A result object containing a success flag and a result collection.</returns>
		public override Result Add()
		{
			// The initial success value never reaches the caller, since the result of
			// BeginTransaction replaces it on the next line.
			Result oResult = Result.Success;
			
			// When the transaction cannot be started, AddInternal is never called and the failed
			// result from BeginTransaction is returned as it is.
			oResult = this.BeginTransaction(NameplateInformation.AddSavePoint);
			
			if (oResult.IsSuccess)
			{
				// Any exception thrown while adding is caught here, so the caller always gets a
				// Result back and never an exception from this method.
				try
				{
					// Call the internal add method
					oResult = this.AddInternal();
						
					// Only a successful add is committed; a failed one is rolled back, and the
					// rollback result is appended to the failure instead of replacing it.
					if (oResult.IsSuccess)
						oResult = this.CommitTransaction(NameplateInformation.AddSavePoint);
					else
						oResult = oResult.Add(this.RollBackTransaction(NameplateInformation.AddSavePoint));
				}
				catch(System.Exception oException)
				{
					// Rolling back first means the error code added below is appended to a result
					// that already holds the rollback outcome.
					oResult = oResult.Add(this.RollBackTransaction(NameplateInformation.AddSavePoint));
					// 2031 marks an exception raised during add, as 2032 does for update and 2033
					// for delete, with the exception kept in the result.
					oResult = oResult.Add(new Result (2031, ResultSeverity.Error, oException));
				}
			}

			return oResult;
		}

		// <summary>
		// Enhanced the Update() to do the following:
		// 1: Wrap the update in a transaction
		// 2: Commit the transaction if the update was successful
		// 3: Rollback the transaction if the update failed
		// 4: Handle exceptions
		// </summary>
		// <returns>A result object containing a success flag and a result collection.</returns>
		public override Result Update()
		{
			Result oResult = Result.Success;
			
			// Same pattern as Add, using the update save point: nothing is updated unless the
			// transaction has started.
			oResult = this.BeginTransaction(NameplateInformation.UpdateSavePoint);
			
			if (oResult.IsSuccess)
			{
				try
				{
					// Call the internal update method
					oResult = this.UpdateInternal();

					if (oResult.IsSuccess)
						oResult = this.CommitTransaction(NameplateInformation.UpdateSavePoint);
					else
						oResult = oResult.Add(this.RollBackTransaction(NameplateInformation.UpdateSavePoint));
				}
				catch(System.Exception oException)
				{
					// The rollback result is joined to whatever result was current when the
					// exception was thrown, not to a new empty result.
					oResult = oResult.Add(this.RollBackTransaction(NameplateInformation.UpdateSavePoint));
					oResult = oResult.Add(new Result( 2032, ResultSeverity.Error, oException));
				}
			}

			return oResult;
		}

		// <summary>
		// Enhanced the Delete() to do the following:
		// 1: Wrap the delete in a transaction
		// 2: Commit the transaction if the delete was successful
		// 3: Rollback the transaction if the delete failed
		// 4: Handle exceptions
		// </summary>
		// <returns>A result object containing a success flag and a result collection.</returns>
		public override Result Delete()
		{
			Result oResult = Result.Success;

			// Same pattern as Add, using the delete save point: nothing is deleted unless the
			// transaction has started.
			oResult = this.BeginTransaction(NameplateInformation.DeleteSavePoint);
			
			if (oResult.IsSuccess)
			{
				try
				{
					// Call the internal delete method
					oResult = this.DeleteInternal();
					
					if (oResult.IsSuccess)
						oResult = this.CommitTransaction(NameplateInformation.DeleteSavePoint);
					else
						oResult = oResult.Add(this.RollBackTransaction(NameplateInformation.DeleteSavePoint));
				}
				catch(System.Exception oException)
				{
					// The rollback happens before the error code 2033 is appended, so both
					// outcomes reach the caller.
					oResult = oResult.Add(this.RollBackTransaction(NameplateInformation.DeleteSavePoint));
					oResult = oResult.Add(new Result( 2033, ResultSeverity.Error, oException));
				}
			}

			return oResult;
		}
		#endregion
	}
}
