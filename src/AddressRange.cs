using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
  /// <summary>
  /// Represents the AddressRange component.
  /// </summary>
  [Serializable]
  public class AddressRange : AddressRangeBase, IAddressRange
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="AddressRange"/> class.
    /// </summary>              
    public AddressRange(): base() 		
    { 

    }
    
    /// <summary>
    /// Creates a new instance of this class using serialized data. 
    /// </summary>
    public AddressRange(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// Adds this AddressRange to the database.
    /// </summary>
    /// <returns>
    /// A successful result if the addition
    /// is made to the database successfully.
    /// 
    /// A failed result with errors if the system
    /// fails to execute the addition on the database.
    /// </returns>
    public override Result Add()
    {
      Result oResult = Result.Success;
      // The same transaction name must be used for begin, commit and rollback. If the transaction
      // cannot start, nothing is written and the failure is returned as is.
      oResult = BeginTransaction("A_1048_1573");
      if (oResult.IsSuccess)
      {
        try
        {
          oResult = AddInternal();
          if (oResult.IsSuccess)
          {
            // On success the commit result becomes the whole result, so a failed commit is
            // reported as a failure of the add.
            oResult = CommitTransaction("A_1048_1573");
          }
          else
          {
            // Keep the failure from AddInternal and append the rollback result rather than
            // replacing it, so the caller still sees why the add failed.
            oResult += RollBackTransaction("A_1048_1573");
          }
        }
        catch (Exception e)
        {
          // An exception may leave the transaction open, so roll back first; the rollback result
          // and an error carrying the exception are then both appended to the result.
          oResult += RollBackTransaction("A_1048_1573");
          oResult += new Result(2031L, ResultSeverity.Error, e);
        }
      }
      return oResult;
    }
        
    /// <summary>
    /// Updates this AddressRange in the database.
    /// </summary>
    /// <returns>
    /// A successful result if the update is made
    /// successfully.
    /// 
    /// A failed result with errors if the system
    /// fails to execute the update on the database.
    /// </returns>
    public override Result Update()
    {
      Result oResult = Result.Success;
      oResult = BeginTransaction("U_1048_1573");
      if (oResult.IsSuccess)
      {
        try
        {
          oResult = UpdateInternal();
          if (oResult.IsSuccess)
          {
            oResult = CommitTransaction("U_1048_1573");
          }
          else
          {
            oResult += RollBackTransaction("U_1048_1573");
          }
        }
        catch (Exception e)
        {
          // Same pattern as Add, but an exception is reported with code 2032.
          oResult += RollBackTransaction("U_1048_1573");
          oResult += new Result(2032L, ResultSeverity.Error, e);
        }
      }
      return oResult;
    }
        
    /// <summary>
    /// Deletes this AddressRange from the database.
    /// </summary>
    /// <returns>
    /// A successful result if the deletion is made from the
    /// database successfully.
    /// 
    /// A failed result with errors if the system
    /// fails to execute the deletion on the database.
    /// </returns>
    public override Result Delete()
    {
      Result oResult = Result.Success;
      oResult = BeginTransaction("D_1048_1573");
      if (oResult.IsSuccess)
      {
        try
        {
          oResult = DeleteInternal();
          if (oResult.IsSuccess)
          {
            oResult = CommitTransaction("D_1048_1573");
          }
          else
          {
            oResult += RollBackTransaction("D_1048_1573");
          }
        }
        catch (Exception e)
        {
          // Same pattern as Add, but an exception is reported with code 2033.
          oResult += RollBackTransaction("D_1048_1573");
          oResult += new Result(2033L, ResultSeverity.Error, e);
        }
      }
      return oResult;
    }
  }
}
