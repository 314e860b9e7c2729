/*
 * Runs each insert, update and delete of this component's record inside its own named transaction
 * from the base component. Each method begins the transaction and calls the base class's internal
 * operation. It commits when that succeeds and rolls back otherwise, then returns one Result that
 * the caller checks for success. The methods share only the base component's state.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Utilities;
using Welririx.Core.ServerLibrary;
using Welririx.Core.BusinessSecurity;
using Welririx.Core.Attributes;

namespace Welririx.AssetManagement
{
    [Serializable()]
    public class AssetBudgetNumber : AssetBudgetNumberBase, IAssetBudgetNumber
    {
		public AssetBudgetNumber () : base ()
		{
		}

		/// <summary>
		/// Used for deserialization; passes the stored data to the base constructor and adds
		/// nothing of its own.
		/// </summary>
		public AssetBudgetNumber (SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
#region "CrUD Methods"

                public override Result Add()
        {
            Result oResult = Result.Success;

            // If the transaction cannot be started, no insert is attempted and the failed begin
            // result is returned unchanged.
            oResult = base.BeginTransaction("A_1048_6577");

            if (oResult.IsSuccess)
            {
                try
                {

                    oResult = base.AddInternal();
                                            
                    if (oResult.IsSuccess)
                    {
                        oResult = base.CommitTransaction("A_1048_6577");
                    }
                    else
                    {
                        // The rollback result is added to the failed insert result instead of
                        // replacing it, so the caller still sees the original failure.
                        oResult += base.RollBackTransaction("A_1048_6577");
                    }
                }
                catch (Exception eException)
                {
                    oResult += base.RollBackTransaction("A_1048_6577");
                    // The rollback runs first, then error 2031 carrying the exception is appended;
                    // Update and Delete follow the same pattern with 2032 and 2033.
                    oResult += new Result(2031L, ResultSeverity.Error, eException);
                }
            }

            return oResult;
        }

        public override Result Update()
        {
            Result oResult = Result.Success;

            // Like Add, a failed begin skips the update entirely.
            oResult = base.BeginTransaction("U_1048_6577");

            if (oResult.IsSuccess)
            {
                try
                {

                    oResult = base.UpdateInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = base.CommitTransaction("U_1048_6577");
                    }
                    else
                    {
                        oResult += base.RollBackTransaction("U_1048_6577");
                    }
                }
                catch (Exception eException)
                {
                    oResult += base.RollBackTransaction("U_1048_6577");
                    oResult += new Result(2032L, ResultSeverity.Error, eException);
                }
            }

            return oResult;
        }

        public override Result Delete()
        {
            Result oResult = Result.Success;

            oResult = base.BeginTransaction("D_1048_6577");

            if (oResult.IsSuccess)
            {
                try
                {

                    oResult = base.DeleteInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = base.CommitTransaction("D_1048_6577");
                    }
                    else
                    {
                        // A failed delete keeps its own result and appends the rollback outcome.
                        oResult += base.RollBackTransaction("D_1048_6577");
                    }
                }
                catch (Exception eException)
                {
                    oResult += base.RollBackTransaction("D_1048_6577");
                    oResult += new Result(2033L, ResultSeverity.Error, eException);
                }
            }

            return oResult;
        }

#endregion

    }
}
