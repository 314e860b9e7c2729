/*
 * Persists performance indicator records by wrapping each of the inherited AddInternal,
 * UpdateInternal and DeleteInternal calls in its own named transaction savepoint. Add, Update and
 * Delete share one pattern: open the savepoint, run the inherited operation, then commit on
 * success or roll back on failure. A failed begin is returned at once, and an exception triggers a
 * rollback plus an error result carrying the exception.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Search;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement
{
   #region PerformanceIndicator Class
   
   [Serializable]
   public class PerformanceIndicator : PerformanceIndicatorBase, IPerformanceIndicator
   {
      #region Constructors
      
      public PerformanceIndicator() : base()
      {
      }

      /// <summary>
      /// Deserialization constructor; restoring state is left entirely to the base class.
      /// </summary>
      public PerformanceIndicator(SerializationInfo info, StreamingContext context) : base(info, context)
      {
      }

      #endregion
      #region Public Methods 

      public override Result Add()
      {
         var result = Result.Success;
         const string addSavePoint = "A_1000_4751";
         // Nothing below runs unless the savepoint opens; a failed begin result is returned
         // unchanged.
         result = BeginTransaction(addSavePoint);
         if (result.IsSuccess)
         {
            try 
            {
               result = AddInternal();
               if (result.IsSuccess)
               {
                  // On success the commit result replaces the insert result, so a failed commit is
                  // what the caller sees.
                  result = CommitTransaction(addSavePoint);
               }
               else
               {
                  // The rollback outcome is added to the failure rather than replacing it, so both
                  // reach the caller.
                  result = result.Add(RollBackTransaction(addSavePoint));
               }
            }
            catch (Exception ex)
            {
               result = result.Add(RollBackTransaction(addSavePoint));
               // Each method tags exceptions with its own code: 2031 here, 2032 for Update, 2033
               // for Delete.
               result = result.Add(new Result(2031, ResultSeverity.Error, ex));
            }
         }
         return result;
      }

      public override Result Update()
      {
         var result = Result.Success;
         const string updateSavePoint = "U_1000_4751";
         result = BeginTransaction(updateSavePoint);
         if (result.IsSuccess)
         {
            try 
            {
               // Same begin, run, then commit-or-rollback sequence as Add, under its own savepoint
               // name.
               result = UpdateInternal();
               if (result.IsSuccess)
               {
                  result = CommitTransaction(updateSavePoint);
               }
               else
               {
                  result = result.Add(RollBackTransaction(updateSavePoint));
               }
            }
            catch (Exception ex)
            {
               result = result.Add(RollBackTransaction(updateSavePoint));
               result = result.Add(new Result(2032, ResultSeverity.Error, ex));
            }
         }
         return result;
      }

      public override Result Delete()
      {
         var result = Result.Success;
         const string deleteSavePoint = "D_1000_4751";
         result = BeginTransaction(deleteSavePoint);
         if (result.IsSuccess)
         {
            try 
            {
               // Same sequence again, with its own savepoint name.
               result = DeleteInternal();
               if (result.IsSuccess)
               {
                  result = CommitTransaction(deleteSavePoint);
               }
               else
               {
                  result = result.Add(RollBackTransaction(deleteSavePoint));
               }
            }
            catch (Exception ex)
            {
               result = result.Add(RollBackTransaction(deleteSavePoint));
               result = result.Add(new Result(2033, ResultSeverity.Error, ex));
            }
         }
         return result;
      }

      #endregion
   }
   #endregion
}
