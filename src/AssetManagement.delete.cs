/*
 * Runs add, update and delete for an asset attachment inside named transactions. Each method
 * begins a transaction, calls the matching internal operation, commits on success and rolls back
 * on failure. A failing begin returns at once and nothing else runs. An exception adds a
 * per-operation error code (2031 add, 2032 update, 2033 delete) after the rollback result.
 */
using System;

using Welririx.Core;
using Welririx.Core.Attachments;

namespace Welririx.AssetManagement
{

#region AssetAttachment

  [Serializable()]
  public class AssetAttachment : AssetAttachmentBase, IAssetAttachment
  {

    #region Constructor

    public AssetAttachment()
    {
    }

    /// <summary>
    /// Serialization constructor; passes the stream state to the base class.
    /// </summary>
    public AssetAttachment(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
    #endregion

    public override Welririx.Core.Result Add()
    {
      Result oResult = Result.Success;

      // The same name is passed to begin, commit and rollback so they act on one transaction.
      oResult = BeginTransaction("A_1048_2664");
      if (oResult.IsSuccess)
      {
        try
        {
          oResult = AddInternal();
          if (oResult.IsSuccess)
          {
            // Assignment here means the commit result replaces the successful add result.
            oResult = CommitTransaction("A_1048_2664");
          }
          else
          {
            // Appending keeps the add failure and adds the rollback outcome.
            oResult += RollBackTransaction("A_1048_2664");
          }
        }
        catch (Exception oException)
        {
          oResult += RollBackTransaction("A_1048_2664");
          oResult += new Result(2031, ResultSeverity.Error, oException);
        }
      }
      return oResult;
    }

    public override Welririx.Core.Result Update()
    {
      Result oResult = Result.Success;

      oResult = BeginTransaction("U_1048_2664");
      if (oResult.IsSuccess)
      {
        try
        {
          oResult = UpdateInternal();
          if (oResult.IsSuccess)
          {
            // As with add, the commit outcome becomes the returned result.
            oResult = CommitTransaction("U_1048_2664");
          }
          else
          {
            oResult += RollBackTransaction("U_1048_2664");
          }
        }
        catch (Exception oException)
        {
          oResult += RollBackTransaction("U_1048_2664");
          oResult += new Result(2032, ResultSeverity.Error, oException);
        }
      }
      return oResult;
    }

    public override Welririx.Core.Result Delete()
    {
      Result oResult = Result.Success;

      oResult = BeginTransaction("D_1048_2664");
      if (oResult.IsSuccess)
      {
        try
        {
          oResult = DeleteInternal();
          if (oResult.IsSuccess)
          {
            oResult = CommitTransaction("D_1048_2664");
          }
          else
          {
            // A failed delete still reports its own error along with the rollback result.
            oResult += RollBackTransaction("D_1048_2664");
          }
        }
        catch (Exception oException)
        {
          oResult += RollBackTransaction("D_1048_2664");
          oResult += new Result(2033, ResultSeverity.Error, oException);
        }
      }
      return oResult;
    }
  } // class AssetAttachment
#endregion AssetAttachment
} // namespace Welririx.AssetManagement
