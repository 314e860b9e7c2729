using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using static Welririx.Core.ComponentCode;

namespace Welririx.AssetManagement
{
    /// <summary>
    /// Serializable so it can pass through the base serialization constructor.
    /// </summary>
    [Serializable]
    public class AssetUnitOfMeasure : AssetUnitOfMeasureBase, IAssetUnitOfMeasure
    {
        public AssetUnitOfMeasure() : base()
        {
            
        }
        /// <summary>
        /// Needed for deserialization; the base constructor re-runs Init and resets the field
        /// defaults.
        /// </summary>
        public AssetUnitOfMeasure(SerializationInfo info, StreamingContext context): base(info, context)
        {
        }        
        public override Result Add()
        {
            // If BeginTransaction fails, nothing is added and its result is returned unchanged.
            Result result = Result.Success;
            // The transaction name must match on begin, commit and rollback so they pair up; each
            // operation uses its own name, with A, U and D prefixes.
            result = BeginTransaction("A_1048_3913");
            if (result.IsSuccess == true)
            {
                // A throw from AddInternal would otherwise leave the transaction open; the catch
                // rolls back and adds the exception as error 2031.
                try
                {
                    //Add the inherited code.
                    result = AddInternal();

                    //Check the result.
                    if (result.IsSuccess == true)
                    {
                        // The commit result replaces the AddInternal result, so a failed commit is
                        // what the caller sees.
                        result = CommitTransaction("A_1048_3913");
                    }
                    else
                    {
                        //An error occurred so rollback now.
                        result = result + RollBackTransaction("A_1048_3913");
                    }
                }
                catch (Exception ex)
                {
                    //An exception occurred so rollback now.
                    result = result + RollBackTransaction("A_1048_3913");

                    //Add the exception to the result.
                    result = result + new Result(2031L, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        public override Result Update()
        {
            Result result = Result.Success;
            // Update follows the same begin, commit or rollback pattern as Add; exceptions are
            // reported as error 2032.
            result = BeginTransaction("U_1048_3913");
            if (result.IsSuccess == true)
            {
                try
                {
                    //Add the inherited code.
                    result = UpdateInternal();

                    //Check the result.
                    if (result.IsSuccess == true)
                    {
                        result = CommitTransaction("U_1048_3913");
                    }
                    else
                    {
                        //An error occurred so rollback now.
                        result = result + RollBackTransaction("U_1048_3913");
                    }
                }
                catch (Exception ex)
                {
                    //An exception occurred so rollback now.
                    result = result + RollBackTransaction("U_1048_3913");

                    //Add the exception to the result.
                    result = result + new Result(2032L, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        public override Result Delete()
        {
            Result result = Result.Success;
            // Delete follows the same pattern as Add; exceptions are reported as error 2033.
            result = BeginTransaction("D_1048_3913");
            if (result.IsSuccess == true)
            {
                try
                {
                    //Add the inherited code.
                    result = DeleteInternal();

                    //Check the result.
                    if (result.IsSuccess == true)
                    {
                        result = CommitTransaction("D_1048_3913");
                    }
                    else
                    {
                        //An error occurred so rollback now.
                        result = result + RollBackTransaction("D_1048_3913");
                    }
                }
                catch (Exception ex)
                {
                    //An exception occurred so rollback now.
                    result = result + RollBackTransaction("D_1048_3913");

                    //Add the exception to the result.
                    result = result + new Result(2033L, ResultSeverity.Error, ex);
                }
            }
            return result;
        }
    }
}
