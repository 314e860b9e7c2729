/*
 * Saves records that link an asset inspection to a service request, and keeps the service
 * request's HasAssetInsp flag in step with whether any such records exist. Add inserts the record,
 * then sets the flag. Delete removes the record, reloads the remaining records for the same
 * service request number, and clears the flag when none are left. Each flag update runs inside the
 * same named save point as the record change, so a failure rolls back both. Every method reports
 * problems through a returned Result, which gathers rollback and error results instead of letting
 * exceptions escape.
 */
using System;
using Welririx.Core;
using Welririx.Core.Transaction;
using Welririx.Core.Business;
using System.Runtime.Serialization;
using Welririx.CRM;

namespace Welririx.AssetManagement
{
    [Serializable]
    public class AssetInspectionServiceRequest : AssetInspectionServiceRequestBase, IAssetInspectionServiceRequest
    {

        /// <summary>
        /// Each operation has its own save point name, and Begin, Commit and RollBack within one
        /// method must be given that same name.
        /// </summary>
        private const string AddSavePoint    = "A_1048_9391";
        private const string UpdateSavePoint = "U_1048_9391";
        private const string DeleteSavePoint = "D_1048_9391";

        #region Constructors
        public AssetInspectionServiceRequest() : base() { }

        /// <summary>
        /// This is the serialization constructor that goes with [Serializable]; it hands the stored
        /// state to the base class.
        /// </summary>
        public AssetInspectionServiceRequest(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
        #endregion

        /// <summary>
        /// Add and save the AssetInspectionServiceRequest record.
        /// </summary>
        /// <returns></returns>
        public override Result Add()
        {
            Result oResult = Result.Success;
            // If the transaction cannot begin, nothing is written and the failure from
            // BeginTransaction is returned as is.
            oResult = BeginTransaction(AddSavePoint);
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = AddInternal();
                    // set "has asset inspections" flag on the service request if not yet set
                    if (oResult.IsSuccess && ServiceRequest.HasAssetInsp == false)
                    {
                        // The flag is written only while it is false, so adding a second
                        // inspection to the same service request skips the extra update.
                        ServiceRequest.HasAssetInsp = true;
                        oResult = ServiceRequest.Update();
                    }
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction(AddSavePoint);
                    }
                    else
                    {
                        // Result.Add merges the rollback outcome into the earlier failure so that
                        // both are reported.
                        oResult = oResult.Add(RollBackTransaction(AddSavePoint));
                    }
                }
                catch (Exception e)
                {
                    // The exception may come from AddInternal or from ServiceRequest.Update;
                    // either way the save point is rolled back and a result carrying the exception
                    // is appended.
                    oResult = oResult.Add(RollBackTransaction(AddSavePoint));
                    oResult = oResult.Add(new Result(2031L, ResultSeverity.Error, e));
                }
            }
            return oResult;
        }

        /// <summary>
        /// Don't call this method (SC70043-1); it does not update the flag on the old and new service requests. Please use Add() and Delete() instead.
        /// </summary>
        /// <returns></returns>
        [Obsolete("jdoe SC70043-1: Do not use this method as it does not update the flag in the old and new SR assigned to this record accordingly. Please use Add() and Delete() instead.", true)]
        public override Result Update()
        {
            // The Obsolete attribute is set with error true, so any call to this method fails to
            // compile. Its body wraps UpdateInternal in a save point and never touches
            // HasAssetInsp.
            Result oResult = Result.Success;
            oResult = BeginTransaction(UpdateSavePoint);
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = UpdateInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction(UpdateSavePoint);
                    }
                    else
                    {
                        oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
                    }
                }
                catch (Exception e)
                {
                    oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
                    oResult = oResult.Add(new Result(2032L, ResultSeverity.Error, e));
                }
            }
            return oResult;
        }

        /// <summary>
        /// Delete this AssetInspectionServiceRequest record.
        /// </summary>
        /// <returns></returns>
        public override Result Delete()
        {
            Result oResult = Result.Success;
            oResult = BeginTransaction(DeleteSavePoint);
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = DeleteInternal();
                    if (oResult.IsSuccess)
                    {
                        // The collection is created by type name through ServerApplication with
                        // this record's UserInfo, then filtered by the service request number.
                        IAssetInspectionServiceRequestCollection collection = (IAssetInspectionServiceRequestCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionServiceRequestCollection", this.UserInfo);
                        collection.ServiceRequest = this.ServiceRequest.ServiceRequestNumber;
                        // Load runs after DeleteInternal inside the same transaction, so the count
                        // leaves out this record. With two records, deleting one leaves Count at 1
                        // and the flag stays set. Deleting the last one leaves 0 and clears the
                        // flag.
                        oResult = collection.Load();
                        // clear "has asset inspections" flag on the service request if this is the last asset inspection record
                        if (oResult.IsSuccess && collection.Count == 0 && ServiceRequest.HasAssetInsp == true)
                        {
                            ServiceRequest.HasAssetInsp = false;
                            oResult = ServiceRequest.Update();
                        }
                    }
                    // A failure in DeleteInternal, Load or the service request update all lead to
                    // the rollback branch.
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction(DeleteSavePoint);
                    }
                    else
                    {
                        oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
                    }
                }
                catch (Exception e)
                {
                    oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
                    oResult = oResult.Add(new Result(2033L, ResultSeverity.Error, e));
                }
            }
            return oResult;
        }

    }


    #region CodeGen: Generated AssetInspectionServiceRequestCollection for class AssetInspectionServiceRequest

    /// <summary>
    /// Delete creates this collection by its full type name; it adds only constructors to its base.
    /// </summary>
    [Serializable]
	public class AssetInspectionServiceRequestCollection : AssetInspectionServiceRequestCollectionBase, IAssetInspectionServiceRequestCollection
	{
		public AssetInspectionServiceRequestCollection()
			: base()
		{
		}

		/// <summary>
		/// This serialization constructor passes the stored state straight to the base collection.
		/// </summary>
		public AssetInspectionServiceRequestCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}

	#endregion

}
