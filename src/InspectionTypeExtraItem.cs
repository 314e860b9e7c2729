using System;
using System.Security.Permissions;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Logging;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Environment;
using Welririx.Core.Data.Paging;
using Welririx.Core.Collections;
using Welririx.Controllers;



namespace Welririx.AssetManagement
{
	/// <summary>
	/// This is the implementation class of an object that represents an InspectionTypeExtraItem component.
	/// <para>An InspectionTypeExtraItem object represents a record in the database.
	/// </para>
	/// <para>InspectionTypeExtraItem contains code that compile on top of the functionality provided by its super class. 
	/// When working, with any InspectionTypeExtraItem object, you should NEVER use this class directly, always use the
	/// InspectionTypeExtraItemCollection class.</para>
	/// </summary>
	/// <seealso cref="InspectionTypeExtraItemBase"/>
	/// <seealso cref="InspectionTypeExtraItemCollectionBase"/>
	/// <seealso cref="InspectionTypeExtraItemCollection"/>
	/// <seealso cref="StandardItem" />
	[Serializable]
	public class InspectionTypeExtraItem : InspectionTypeExtraItemBase, IInspectionTypeExtraItem
		
	{			
		 #region Constructors

		/// <summary>
		/// Constructs an InspectionTypeExtraItem instance.
		/// </summary>
		public InspectionTypeExtraItem() : base() 
		{
            // Nothing to see here
		} // InspectionTypeExtraItem


        /// <summary>
        /// This constructor is used to perform object deserialization. 
        /// </summary>
        /// <param name="info">The serialization information object.</param>
        /// <param name="context">The serialization context.</param>
        public InspectionTypeExtraItem(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Nothing to see here
		} // InspectionTypeExtraItem	
		


    #endregion
    

        
        /// <summary>
        /// Adds this record to the database in the datastore.
        /// </summary>
        /// <remarks>
        /// <para>A BeforeAdd event is raised before an add operation is to begin.</para>
        /// 
        /// <para>An AfterAdd event is raised after an add operation.</para>
        /// 
        /// <para>You must check the returned result to determine success or failure.</para>
        /// </remarks>		
        /// <returns>The result of the operation.</returns>
        public override Result Add()
        {
            // The initial Success is overwritten by BeginTransaction at once; if the transaction
            // cannot begin, that failed result is returned and AddInternal never runs.
            Result result = Result.Success;
        
            // Create a database transaction
            result = BeginTransaction("A_1048_7196");

            // Ensure this session executed correctly
            if (result.IsSuccess)
            {
                // The transaction name passed to begin, commit and rollback must match exactly;
                // changing one string alone would leave the transaction open.
                try
                {
                    // Add inside Transaction
                    result = AddInternal();

                    // Did the add succeed?
                    if (result.IsSuccess)
                    {
                        // Yes, commit the transaction
                        result = CommitTransaction("A_1048_7196");
                    }
                    else
                    {
                        // No, rollback the transaction
                        result += RollBackTransaction("A_1048_7196");
                    } // else
                }
                catch (Exception e)
                {
                    // Exception force rollback
                    result += RollBackTransaction("A_1048_7196");
                    // Exceptions are caught and returned as a 2031 error joined to the rollback
                    // result, so a caller must inspect the returned Result rather than expect a
                    // throw.
                    result += new Result(2031, ResultSeverity.Error, e);
                } // catch
            } // if

            // Success here means the commit succeeded; any other path has already tried a
            // rollback.
            return result;
        } // Add



        /// <summary>
        /// Updates the data related to this business object.
        /// </summary>
        /// <remarks>
        /// <para>A BeforeUpdate event is raised before an update operation to begin.</para>
        /// 
        /// <para>An AfterUpdate event is raised after an update operation.</para>
        /// 
        /// <para>You must check the returned result to determine success or failure.</para>
        /// </remarks>        
		/// <returns>The result of the operation.</returns>
        public override Result Update()
        {
            // As in Add, a failed BeginTransaction is returned as is and UpdateInternal is
            // skipped.
            Result result = Result.Success;
		
			// Create a database transaction
			result = BeginTransaction("U_1048_7196");

			// Ensure this session executed correctly
			if (result.IsSuccess)
			{
				// Commit replaces the result rather than adding to it, so a successful update
				// reports only the commit outcome.
				try
				{
					// Update inside Transaction
					result = UpdateInternal();
	
					// Did the update succeed?
					if (result.IsSuccess)
					{
						// Yes, commit the transaction
						result = CommitTransaction("U_1048_7196");
					}
					else
					{
						// No, rollback the transaction
						result += RollBackTransaction("U_1048_7196");
					} // else
				}
				catch (Exception e)
				{
					// Exception force rollback
					result += RollBackTransaction("U_1048_7196");
					// Error 2032 is joined with the rollback result, so both the exception and any
					// rollback failure reach the caller.
					result += new Result(2032, ResultSeverity.Error, e);
				} // catch
			} // if

            // Only a successful commit yields success; every failure path has attempted a rollback
            // first.
            return result;
        } // Update

        
        /// <summary>
        /// Deletes this record from the database in the datastore.
        /// </summary>
        /// <remarks>
        /// <para>A BeforeDelete event is raised before a delete operation.</para>
        /// 
        /// <para>An AfterDelete event is raised after a delete operation.</para>
        /// 
        /// <para>You must check the returned result to determine success or failure.</para>
        /// </remarks>		
        /// <returns>The result of the operation.</returns>
		public override Result Delete()
        {
            // A failed BeginTransaction is returned unchanged and no delete is attempted.
            Result result = Result.Success;
		
			// Create a database transaction
			result = BeginTransaction("D_1048_7196");

			// Ensure this session executed correctly
			if (result.IsSuccess)
			{
				// On failure, the rollback result is added to the DeleteInternal result, so the
				// original failure is kept alongside any rollback problem.
				try
				{
					// Delete inside Transaction
					result = DeleteInternal();

					// Did the delete succeed?
					if (result.IsSuccess)
					{
						// Yes, commit the transaction
						result = CommitTransaction("D_1048_7196");
					}
					else
					{
						// No, rollback the transaction
						result += RollBackTransaction("D_1048_7196");
					} // else
				}
				catch (Exception e)
				{
					// Exception force rollback
					result += RollBackTransaction("D_1048_7196");
					// Error 2033 carries the exception; it is combined with the rollback result
					// instead of being rethrown.
					result += new Result(2033, ResultSeverity.Error, e);
				} // catch
			} // if

            // The record is deleted only once the commit succeeds; otherwise the rollback is
            // attempted and its result merged in.
            return result;
        } // Delete
        
	} // InspectionTypeExtraItem 
	
} // Welririx.AssetManagement
