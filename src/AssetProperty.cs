/*
 * Persists one asset property record and builds a display ID from its asset key. Add, Update and
 * Delete each start a transaction under their own save-point name and run the matching internal
 * operation. They commit on success and roll back on failure, folding the rollback outcome into
 * the returned Result. An exception also rolls back and adds an error Result carrying that
 * exception.
 */
#pragma warning disable 1591
namespace Welririx.AssetManagement {
    using System;

    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Validation;

    using System.Xml.Serialization;

    using Welririx.Core.Attributes;
    using Welririx.Core.Business.Security;

    [Serializable]
    public class AssetProperty : Welririx.AssetManagement.AssetPropertyBase, Welririx.AssetManagement.IAssetProperty {
        #region Save Points
        /// <summary>
        /// Each operation keeps its own save-point name, so the Begin, Commit and RollBack calls in
        /// one method all refer to the same save point.
        /// </summary>
        private const string AddSavePoint = "A_1048_9341";
        private const string UpdateSavePoint = "U_1048_9341";
        private const string DeleteSavePoint = "D_1048_9341";
        #endregion

        #region Constructors
        public AssetProperty()
            : base() {
        }

        public AssetProperty(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) {
        }
        #endregion

        /// <summary>
        /// Returns an empty string when AssetKey is null; otherwise the asset type chooses which
        /// formatter overload runs.
        /// </summary>
        public string CompositeID {
            get
            {
                string sRetVal = "";

                if (this.AssetKey != null)
                {
                    int assetType = this.AssetKey.AssetType.AssetType;

                    // Only asset type 100 passes the from and to feet values into the formatter;
                    // every other type uses the no-argument form.
                    if (assetType == 100)
                    {
                        sRetVal = this.AssetKey.GetFormattedAssetID(this.FeetFromEntity, this.FeetToEntity);
                    }
                    else
                    {
                        sRetVal = this.AssetKey.GetFormattedAssetID();
                    }
                }
                
                return sRetVal;
            }
        }

        public override Result Add()
        {
            Result r = Result.Success;

            // If the transaction cannot begin, that failing Result is returned and AddInternal is
            // never called.
            r = this.BeginTransaction(AddSavePoint);

            if (r.IsSuccess)
            {
                try
                {
                    r = AddInternal();

                    if (r.IsSuccess)
                    {
                        r = this.CommitTransaction(AddSavePoint);
                    }
                    else
                    {
                        // r.Add keeps the failure from AddInternal and appends the rollback
                        // outcome, so the caller sees both.
                        r = r.Add(this.RollBackTransaction(AddSavePoint));
                    }
                }
                catch (Exception ex)
                {
                    // r still holds the last result assigned before the throw, so the rollback
                    // outcome and error 2031 wrapping the exception are added onto it.
                    r = r.Add(this.RollBackTransaction(AddSavePoint));
                    r = r.Add(new Result(2031L, ResultSeverity.Error, ex));
                }
            }

            return r;
        }
        
        /// <summary>
        /// Same begin, work, commit-or-rollback sequence as Add, with the update save point and
        /// error 2032 for exceptions.
        /// </summary>
        public override Result Update()
        {
            Result r = Result.Success;
            
            r = this.BeginTransaction(UpdateSavePoint);
            
            if (r.IsSuccess)
            {
                try
                {
                    r = UpdateInternal();

                    if (r.IsSuccess)
                    {
                        r = this.CommitTransaction(UpdateSavePoint);
                    }
                    else
                    {
                        r = r.Add(this.RollBackTransaction(UpdateSavePoint));
                    }
                }
                catch (Exception ex)
                {
                    r = r.Add(this.RollBackTransaction(UpdateSavePoint));
                    r = r.Add(new Result(2032L, ResultSeverity.Error, ex));
                }
            }
                    
            return r;
        }
        
        /// <summary>
        /// Same sequence as Add, using the delete save point and error 2033 when DeleteInternal or
        /// the commit throws.
        /// </summary>
        public override Result Delete()
        {
            Result r = Result.Success;
            
            r = this.BeginTransaction(DeleteSavePoint);
            
            if (r.IsSuccess)
            {
                try
                {
                    r = DeleteInternal();

                    if (r.IsSuccess)
                    {
                        r = this.CommitTransaction(DeleteSavePoint);
                    }
                    else
                    {
                        r = r.Add(this.RollBackTransaction(DeleteSavePoint));
                    }
                }
                catch (Exception ex)
                {
                    r = r.Add(this.RollBackTransaction(DeleteSavePoint));
                    r = r.Add(new Result(2033L, ResultSeverity.Error, ex));
                }
            }

            return r;
        }
    }
}
