/*
 * Runs the add, update and delete of an inspection type record inside named transactions. Each
 * public method begins a transaction, calls the matching internal method from the base class, and
 * commits if that succeeds. It rolls back if the internal method returns a failed result or
 * throws. Results are combined with +=, so a rollback's own result and the error code are added to
 * the failure rather than replacing it. Each method uses one transaction label for its begin,
 * commit and rollback calls.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Utilities;
namespace Welririx.AssetManagement
{
    [ Serializable() ]
    public class InspectionTypeFEQ : InspectionTypeFEQBase, IInspectionTypeFEQ
    {
        public InspectionTypeFEQ() : base() {}
        /// <summary>
        /// Deserialization constructor; it only forwards to the base class.
        /// </summary>
        public InspectionTypeFEQ(SerializationInfo info, StreamingContext context) :base (info, context) {}

        public override Result Add()
        {
            Result oResult = Result.Success;

            // If the transaction cannot begin, this failure is returned as is: neither AddInternal
            // nor a rollback runs.
            oResult = BeginTransaction("A_1048_7200");

            if( oResult.IsSuccess )
            {
                try
                {
                    oResult = AddInternal();
                    if (oResult.IsSuccess)
                    {
                        // Plain assignment here, so on success the result is the commit's outcome
                        // alone.
                        oResult = CommitTransaction("A_1048_7200");
                    }
                    else
                    {
                        oResult += RollBackTransaction("A_1048_7200");
                    }
                }
                catch (Exception ex)
                {
                    oResult += RollBackTransaction("A_1048_7200");
                    // Code 2031 marks an exception during add; Update and Delete use 2032 and 2033
                    // in the same place.
                    oResult += new Result(2031, ResultSeverity.Error, ex);
                }
            }
            return oResult;
        }

        public override Result Update()
        {
            Result oResult = Result.Success;

            // Same begin, commit and rollback flow as Add, under its own label.
            oResult = BeginTransaction("U_1048_7200");

            if( oResult.IsSuccess )
            {
                try
                {
                    oResult = UpdateInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("U_1048_7200");
                    }
                    else
                    {
                        oResult += RollBackTransaction("U_1048_7200");
                    }
                }
                catch (Exception ex)
                {
                    oResult += RollBackTransaction("U_1048_7200");
                    oResult += new Result(2032, ResultSeverity.Error, ex);
                }
            }

            return oResult;
        }

        public override Result Delete()
        {
            Result oResult = Result.Success;

            // Same flow again for delete; DeleteInternal's failure triggers a rollback just as in
            // Add.
            oResult = BeginTransaction("D_1048_7200");

            if( oResult.IsSuccess )
            {
                try
                {
                    oResult = DeleteInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("D_1048_7200");
                    }
                    else
                    {
                        oResult += RollBackTransaction("D_1048_7200");
                    }
                }
                catch (Exception ex)
                {
                    oResult += RollBackTransaction("D_1048_7200");
                    oResult += new Result(2033, ResultSeverity.Error, ex);
                }
            }

            return oResult;
        }
    }
}
