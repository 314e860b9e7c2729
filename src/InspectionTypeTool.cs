/*
 * Wraps each insert, update and delete of an inspection-type tool record in its own named database
 * transaction. Add, Update and Delete follow one pattern: begin the transaction, run the matching
 * internal operation, then commit on success or roll back otherwise. When the write or the commit
 * fails, including by exception, the failure comes back as a Result instead of propagating, with
 * the rollback's outcome combined into it. Each operation passes one label to its begin, commit
 * and rollback calls.
 */
using System;
using System.Data.Common;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;

using Welririx.Core.Data;

using Welririx.Core.Business;

using Welririx.Core.Security;



namespace Welririx.AssetManagement
{
    /// <summary>
    /// The InspectionTypeTool class is used to manage the database infomation
    /// for the INSPTYPETOOL table.  This business object inherits from the abstract class
    /// InspectionTypeToolBase.
    /// </summary>
    [Serializable]
    public class InspectionTypeTool: InspectionTypeToolBase, IInspectionTypeTool
    {
        /// <summary>
        /// Initializes a new instance of the InspectionTypeTool class.
        /// </summary>
        public InspectionTypeTool()
            : base()
        {

        }


        /// <summary>
        /// Constructor added for serialization support.
        /// </summary>
        public InspectionTypeTool(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// add method for the component
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;
            // The initial Success is always overwritten here; if beginning the transaction fails,
            // no write is tried and that failure is returned.
            result = BeginTransaction("A_1048_7192");
            if (result.IsSuccess == true)
            {
                try
                {
                    result = AddInternal();
                    if (result.IsSuccess == true)
                    {
                        // The commit's result replaces the successful write result, so a failed
                        // commit is what the caller sees.
                        result = CommitTransaction("A_1048_7192");
                    }
                    else
                    {
                        // The failed write result is kept and the rollback's result is added to
                        // it, so the caller sees both.
                        result = result + RollBackTransaction("A_1048_7192");
                    }
                }
                catch (Exception ex)
                {
                    // If the write throws, result still holds the begin result; if the commit
                    // throws, it holds the write result. Either way a rollback is attempted and an
                    // error carrying the exception is added instead of rethrowing.
                    result = result + RollBackTransaction("A_1048_7192");
                    result += new Result(2031L, ResultSeverity.Error, ex);
                }
            }
            // Callers must check IsSuccess, because an exception from the write or commit arrives
            // inside this result.
            return result;
        }



        /// <summary>
        /// update method for the component
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;
            // Same sequence as Add, under the update label and with its own error code on
            // exception.
            result = BeginTransaction("U_1048_7192");
            if (result.IsSuccess == true)
            {
                try
                {
                    result = UpdateInternal();
                    if (result.IsSuccess == true)
                    {
                        result = CommitTransaction("U_1048_7192");
                    }
                    else
                    {
                        result = result + RollBackTransaction("U_1048_7192");
                    }
                }
                catch (Exception ex)
                {
                    result = result + RollBackTransaction("U_1048_7192");
                    result += new Result(2032L, ResultSeverity.Error, ex);
                }
            }
            return result;
        }



        /// <summary>
        /// Delete method for the component
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;
            // Same sequence as Add, under the delete label and with its own error code on
            // exception.
            result = BeginTransaction("D_1048_7192");
            if (result.IsSuccess == true)
            {
                try
                {
                    result = DeleteInternal();
                    if (result.IsSuccess == true)
                    {
                        result = CommitTransaction("D_1048_7192");
                    }
                    else
                    {
                        result = result + RollBackTransaction("D_1048_7192");
                    }
                }
                catch (Exception ex)
                {
                    result = result + RollBackTransaction("D_1048_7192");
                    result += new Result(2033L, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

    }
}
