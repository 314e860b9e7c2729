using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	[Serializable()]
	public class AssetFailure : AssetFailureBase, IAssetFailure
	{

	#region Constructors
    
		public AssetFailure()
		{ 
		}
    
		/// <summary>
		/// The deserialization constructor hands the stream to the base class, which restores the
		/// stored state.
		/// </summary>
		public AssetFailure(SerializationInfo info, StreamingContext context) : base(info, context)
		{ 
		}
    
    #endregion

    #region Obsolete Add/Update Methods ********************************

    [Obsolete("This method has been deprecated, use the Add method")]
    public Welririx.Core.Result AddAssetFailure()
    {
      return Add();
    }

    [Obsolete("This method has been deprecated, use the Update method")]
    public Welririx.Core.Result UpdateAssetFailure()
    {
      return Update();
    }
    #endregion

    #region Add Methods ************************************************
    /// <summary>
    /// This method adds a asset failure to the database.  
    /// All the required parameters must be specified before executing this method.
    /// </summary>
    /// <returns>The Result of the Add operation</returns>
    public override Result Add()
    {
      Result result = Result.Success;
     
      // start transaction
      result = BeginTransaction("A_1048_1651");

      // If the transaction cannot be started, nothing is written and the begin failure is returned
      // as is.
      if(result.IsSuccess)
      {
        try
        {
          // add asset failure;
          result = AddInternal();

          // check for success
          if (result.IsSuccess)
          {
            // The commit result replaces the success from AddInternal, so a failed commit is what
            // gets reported. The begin, commit and rollback calls must all use the same
            // transaction name.
            result = CommitTransaction("A_1048_1651");
          }
          else
          {
            // The rollback outcome is appended rather than assigned, so the caller still sees the
            // original failure along with any rollback problem.
            result += RollBackTransaction("A_1048_1651");
          }
        }
        catch (Exception ex)
        {
          // Roll back before adding error 2031, so an exception thrown mid-add never leaves the
          // transaction open.
          result += RollBackTransaction("A_1048_1651");
          result += new Result(2031L, ResultSeverity.Error, ex);
        }
      } 

      return result;
    }
    #endregion

    #region Update Methods *********************************************

    /// <summary>
    /// This method updates a asset failure to the database.  
    /// All the required parameters must be specified before executing this method.
    /// </summary>
    /// <returns>The Result of the Update operation</returns>
    public override Result Update()
    {
      Result result = Result.Success;
     
      // start transaction
      result = BeginTransaction("U_1048_1651");

      if(result.IsSuccess)
      {
        try
        {
          // update asset failure;
          result = UpdateInternal();

          // check for success
          if (result.IsSuccess)
          {
            // The update follows the same pattern as Add under its own transaction name; a failed
            // commit replaces the update result.
            result = CommitTransaction("U_1048_1651");
          }
          else
          {
            result += RollBackTransaction("U_1048_1651");
          }
        }
        catch (Exception ex)
        {
          result += RollBackTransaction("U_1048_1651");
          // Error 2032 marks an exception raised during the update, added after the rollback.
          result += new Result(2032L, ResultSeverity.Error, ex);
        }
      } 

      return result;
    }
    #endregion

    #region Delete Methods *********************************************
    /// <summary>
    /// This method deletes a asset failure from the database.  
    /// All the required parameters must be specified before executing this method.
    /// </summary>
    /// <returns>The Result of the Delete operation</returns>
    public override Result Delete()
    {
      Result result = Result.Success;
     
      // start transaction
      result = BeginTransaction("D_1048_1651");

      if(result.IsSuccess)
      {
        try
        {
          // delete asset failure;
          result = DeleteInternal();

          // check for success
          if (result.IsSuccess)
          {
            result = CommitTransaction("D_1048_1651");
          }
          else
          {
            result += RollBackTransaction("D_1048_1651");
          }
        }
        catch (Exception ex)
        {
          result += RollBackTransaction("D_1048_1651");
          // Error 2033 marks an exception raised during the delete, added after the rollback.
          result += new Result(2033L, ResultSeverity.Error, ex);
        }
      } 

      return result;
    }
    #endregion
	}
}
