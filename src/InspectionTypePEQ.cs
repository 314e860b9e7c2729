using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Logging;
using Welririx.Core.Data.Paging;
using Welririx.Core.Reflection;
using Welririx.Core.Security;
using Welririx.AssetManagement.Security;
namespace Welririx.AssetManagement
{
   /// <summary>
   /// This class provides the complete components for the InspectionTypePEQ business object.
   /// </summary>
   [Serializable]
   public class InspectionTypePEQ : InspectionTypePEQBase , IInspectionTypePEQ
   {
      /// <summary>
      /// This method is called when the class is instatiated and is used for default properties.
      /// </summary>
      public InspectionTypePEQ()
      {
      }
      /// <summary>
      /// Constructor used for derived classes in the SerializationInfo constructor.
      /// </summary>
      public InspectionTypePEQ(SerializationInfo info, StreamingContext context) : base(info, context)
      {

      }
      /// <summary>
      /// This method is overriden to insert a record into the underlying data store.
      /// </summary>
      /// <returns>Successful()</returns>
      public override Result Add()
      {
         Result result = Result.Success;
         // The transaction name must match the one passed to Commit or RollBack below. If Begin
         // fails, nothing runs and that failure is returned.
         result = BeginTransaction("A_1048_7198");
         if (result.IsSuccess)
         {
            try
            {
               result = AddInternal();
               if (result.IsSuccess)
               {
                  // On success, the commit result replaces the insert result, so a failed commit
                  // reports failure even though the insert itself succeeded.
                  result = CommitTransaction("A_1048_7198");
               }
               else
               {
                  // Adds the rollback outcome to the failure from AddInternal, so the caller sees
                  // both the original errors and any rollback error.
                  result += RollBackTransaction("A_1048_7198");
               }
            }
            catch(System.Exception exc)
            {
               // An exception from AddInternal still has to end the transaction opened above.
               // Otherwise it would stay open after the method returns.
               result += RollBackTransaction("A_1048_7198");
               result += new Result(2031, ResultSeverity.Error, exc);
            }
         }
         return result;
      }
      /// <summary>
      /// This method is overriden to update a record into the underlying data store.
      /// </summary>
      /// <returns>Successful()</returns>
      public override Result Update()
      {
         Result result = Result.Success;
         result = BeginTransaction("U_1048_7198");
         if (result.IsSuccess)
         {
            try
            {
               result = UpdateInternal();
               if (result.IsSuccess)
               {
                  result = CommitTransaction("U_1048_7198");
               }
               else
               {
                  result += RollBackTransaction("U_1048_7198");
               }
            }
            catch(System.Exception exc)
            {
               // The update path ends its transaction on an exception the same way Add does, and
               // tags the error with code 2032.
               result += RollBackTransaction("U_1048_7198");
               result += new Result(2032, ResultSeverity.Error, exc);
            }
         }
         return result;
      }
      /// <summary>
      /// This method is overriden to delete a record into the underlying data store.
      /// </summary>
      /// <returns>Successful()</returns>
      public override Result Delete()
      {
         Result result = Result.Success;
         result = BeginTransaction("D_1048_7198");
         if (result.IsSuccess)
         {
            try
            {
               result = DeleteInternal();
               if (result.IsSuccess)
               {
                  result = CommitTransaction("D_1048_7198");
               }
               else
               {
                  result += RollBackTransaction("D_1048_7198");
               }
            }
            catch(System.Exception exc)
            {
               // The delete path ends its transaction on an exception the same way Add does, and
               // tags the error with code 2033.
               result += RollBackTransaction("D_1048_7198");
               result += new Result(2033, ResultSeverity.Error, exc);
            }
         }
         return result;
      }
   }
}
