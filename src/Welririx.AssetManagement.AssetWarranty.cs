/*
 * Wraps each add, update or delete of an asset warranty record in a named transaction and reports
 * the outcome as a Result rather than throwing. Each public operation follows the same sequence.
 * It begins a transaction, then runs the matching internal step from the base class. On success it
 * commits, and on a failed Result or an exception it rolls back. The same transaction name is
 * passed at every step of one operation. The obsolete *Warranty methods only forward to Add,
 * Update and Delete, so they get the same transaction handling.
 */
using FormBuilder;
using Welririx.Core;
using Welririx.Core.BatchManager;
using Welririx.Core.BatchManager.Email;
using Welririx.Core.BatchManager.Email.RecipientDataSource;
using Welririx.Core.Business;
using Welririx.Core.Business.DevTools;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Text.XML;
using Welririx.Core.Security;
using Welririx.Core.Threading;
using Welririx.VisualStudio.DevTools.CodeWriters;
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Attachments;
using System.Net.Mail;
using System.Net.Mime;
using System.Xml.Schema;
using System.Resources;
using System.Security.Principal;

namespace Welririx.AssetManagement
{
    /// <summary>
    /// Asset Management - AssetWarranty
    /// NOTE: DO NOT CHANGE ANY CODE IN THIS FILE. CHANGE 
    /// Welririx.AssetManagement.AssetWarranty.cs INSTEAD
    /// </summary>
    [Serializable]
    public class AssetWarranty : AssetWarrantyBase, IAssetWarranty
    {

        /// <summary>
        /// Standard Constructor
        /// </summary>
        public AssetWarranty()
            : base()
        {
        }

        /// <summary>
        /// Special constructor for the Deserialization handling.  Do not use
        /// this constructor.  This constructor is in place for the serialization/
        /// deserialization engine.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public AssetWarranty(
            SerializationInfo info,
            StreamingContext context
            )
            : base(info, context)
        {
        }

        /// <summary>
        /// This method has been deprecated, use the Add method
        /// </summary>
        /// <returns>Result</returns>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddWarranty()
        {
            // Forwarding here means older callers also run inside Add's transaction.
            return this.Add();
        }

        /// <summary>
        /// This method has been deprecated, use the Update method
        /// </summary>
        /// <returns>Result</returns>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateWarranty()
        {
            return this.Update();
        }

        /// <summary>
        /// This method has been deprecated, use the Delete method
        /// </summary>
        /// <returns>Result</returns>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteWarranty()
        {
            return this.Delete();
        }

        /// <summary>
        /// Add
        /// </summary>
        /// <returns>Result</returns>
        public override Result Add()
        {
            Result hr = Result.Success;

            // If starting the transaction fails, the internal add never runs, and the begin
            // failure is returned unchanged.
            hr = this.BeginTransaction("A_1048_1640");

            if (hr.IsSuccess)
            {
                try
                {
                    // Plain assignment replaces the begin result, so the success from
                    // BeginTransaction cannot hide a failure from the add.
                    hr = this.AddInternal();

                    if (hr.IsSuccess)
                    {
                        // Assignment rather than += makes the commit's own Result the method's
                        // result once the add has succeeded.
                        hr = this.CommitTransaction("A_1048_1640");
                    }
                    else
                    {
                        // Using += keeps the add failure and appends the rollback outcome, so the
                        // caller sees both.
                        hr += this.RollBackTransaction("A_1048_1640");
                    }
                }
                catch (Exception e)
                {
                    // An exception thrown by the add or by the commit still triggers a rollback.
                    // The exception is not rethrown.
                    hr += this.RollBackTransaction("A_1048_1640");
                    // The exception is carried inside an error Result with code 2031, added to
                    // whatever hr already held.
                    hr += new Result(2031, ResultSeverity.Error, e);
                }
            }

            // This is Success only when begin, add and commit all succeeded.
            return hr;
        }

        /// <summary>
        /// Update
        /// </summary>
        /// <returns>Result</returns>
        public override Result Update()
        {
            Result hr = Result.Success;

            // Update follows Add's sequence but uses its own transaction name and error code 2032.
            hr = this.BeginTransaction("U_1048_1640");

            if (hr.IsSuccess)
            {
                try
                {
                    hr = this.UpdateInternal();

                    if (hr.IsSuccess)
                    {
                        hr = this.CommitTransaction("U_1048_1640");
                    }
                    else
                    {
                        // As in Add, the update failure is kept and the rollback outcome is
                        // appended.
                        hr += this.RollBackTransaction("U_1048_1640");
                    }
                }
                catch (Exception e)
                {
                    // A thrown exception rolls back, then becomes an error Result.
                    hr += this.RollBackTransaction("U_1048_1640");
                    hr += new Result(2032, ResultSeverity.Error, e);
                }
            }

            return hr; 
        }

        /// <summary>
        /// Delete
        /// </summary>
        /// <returns>Result</returns>
        public override Result Delete()
        {
            Result hr = Result.Success;

            // Delete follows the same sequence with its own transaction name and error code 2033.
            hr = this.BeginTransaction("D_1048_1640");

            if (hr.IsSuccess)
            {
                try
                {
                    hr = this.DeleteInternal();

                    if (hr.IsSuccess)
                    {
                        hr = this.CommitTransaction("D_1048_1640");
                    }
                    else
                    {
                        // The delete failure and the rollback result are both returned to the
                        // caller.
                        hr += this.RollBackTransaction("D_1048_1640");
                    }
                }
                catch (Exception e)
                {
                    // An exception from the delete or the commit rolls back here instead of
                    // escaping the method.
                    hr += this.RollBackTransaction("D_1048_1640");
                    hr += new Result(2033, ResultSeverity.Error, e);
                }
            }

            // Returns the accumulated Result.
            return hr; 
        }

    } // class AssetWarranty
}
