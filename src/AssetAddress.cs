/*
 * Saves, updates and deletes asset address records, each inside its own named transaction, and
 * builds a display ID from the linked asset. Add, Update and Delete each begin a transaction and
 * call the matching base internal method. They commit on success, and roll back when that method
 * fails or throws, adding the rollback outcome to the returned Result. CompositeID formats the
 * linked asset's ID and passes FeetFromEntity and FeetToEntity only for one asset type code.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Data.Business;

namespace Welririx.AssetManagement
{
  [Serializable()]
  public class AssetAddress : AssetAddressBase, IAssetAddress
  {
    /// <summary>
    /// Asset type code for which CompositeID passes the from/to distances to GetFormattedAssetID;
    /// every other type uses the parameterless overload.
    /// </summary>
    private const int SegmentAssetType = 100;
    
    #region Constructors
    /// <summary>
    /// The default constructor
    /// </summary>
    public AssetAddress()
      : base()
    {
      
    }
    /// <summary>
    /// The constructor used in serialization
    /// </summary>
    /// <param name="info"></param>
    /// <param name="context"></param>
    public AssetAddress(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      
    }
    #endregion
    #region AssetComponent Members
    public string CompositeID
    {
      get
      {
        // Stays empty when no Asset is attached, so callers get an empty string instead of an
        // exception.
        string compositeID = "";
        if (this.Asset != null)
        {
          int assetType = this.Asset.AssetType.AssetType;
          if (assetType == SegmentAssetType)
          {
            compositeID = this.Asset.GetFormattedAssetID(FeetFromEntity, FeetToEntity);
          }
          else
          {
            compositeID = this.Asset.GetFormattedAssetID();
          }
        }
        return compositeID;
      }
    }
    #endregion

    #region Component Store Update Overrides
    /// <summary>
    /// AddAssetAddress adds the component to the Database.
    /// </summary>
    /// <returns>A <see cref="Result"/> representing the success or failure
    /// of the update attempt.
    /// </returns>
    [Obsolete("This method has been deprecated, use the Add method")]
    public Result AddAssetAddress()
    {
      return Add();
    }
    /// <summary>
    /// DeleteAssetAddress deletes the component from the Database.
    /// </summary>
    /// <returns>A <see cref="Result"/> representing the success or failure
    /// of the update attempt.
    /// </returns>
    [Obsolete("This method has been deprecated, use the Delete method")]
    public Result DeleteAssetAddress()
    {
      return Delete();
    }
    /// <summary>
    /// <see cref="Add">See Base Class</see>
    /// </summary>
    public override Result Add()
    {
      Result result = Result.Success;
      // The same transaction name is passed to begin, commit and rollback, so the three calls pair
      // up.
      result = BeginTransaction("A_1048_1914");
      if (result.IsSuccess)
      {
        try
        {
          // Copies the linked asset's type code onto this record before the insert; if Asset is
          // null this throws inside the try, so the catch rolls back.
          this.AssetType = this.Asset.AssetType.AssetType;          

          result = base.AddInternal();  
          
          if (result.IsSuccess)
          {
            result = CommitTransaction("A_1048_1914");
          }
          else
          {
            // Using += keeps the failure reported by AddInternal and appends the rollback outcome
            // instead of replacing it.
            result += RollBackTransaction("A_1048_1914");
          }
        }
        catch (Exception e)
        {
          result += RollBackTransaction("A_1048_1914");
          // The exception becomes a fatal Result with code 2031, so Add reports failure instead of
          // throwing.
          result += new Result(2031, ResultSeverity.Fatal, e);
        }
      }
      // When BeginTransaction fails, its result is returned and no data is written.
      return result;
    }

    /// <summary>
    /// <see cref="Update">See Base Class</see>
    /// </summary>
    public override Result Update()
    {
      Result result = Result.Success;
      result = BeginTransaction("U_1048_1914");
      if (result.IsSuccess)
      {
        try
        {
          // Same step as in Add: the asset type is refreshed from the linked asset before the row
          // is written.
          this.AssetType = this.Asset.AssetType.AssetType;

          result = base.UpdateInternal();

          if (result.IsSuccess)
          {
            result = CommitTransaction("U_1048_1914");
          }
          else
          {
            result += RollBackTransaction("U_1048_1914");
          }
        }
        catch (Exception e)
        {
          result += RollBackTransaction("U_1048_1914");
          // Code 2032 marks an exception during Update, as 2031 does for Add.
          result += new Result(2032, ResultSeverity.Fatal, e);
        }
      }
      return result;
    }

    /// <summary>
    /// <see cref="Delete">See Base Class</see>
    /// </summary>
    public override Result Delete()
    {
      Result result = Result.Success;
      result = BeginTransaction("D_1048_1914");
      if (result.IsSuccess)
      {
        try
        {
          // Unlike Add and Update, Delete does not copy the asset type first, so it does not touch
          // Asset.
          result = base.DeleteInternal();
          if (result.IsSuccess)
          {
            result = CommitTransaction("D_1048_1914");
          }
          else
          {
            result += RollBackTransaction("D_1048_1914");
          }
        }
        catch (Exception e)
        {
          result += RollBackTransaction("D_1048_1914");
          // Code 2033 marks an exception during Delete.
          result += new Result(2033, ResultSeverity.Fatal, e);
        }
      }
      return result;
    }
    #endregion
  }
}
