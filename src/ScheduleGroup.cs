namespace Welririx.AssetManagement {
    using System;
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Controls;
    using Welririx.AssetManagement;
    
    
    /// <summary>
    /// Structure and behaviour for the ScheduleGroup component object
    /// </summary>
    [Serializable()]
    public class ScheduleGroup : ScheduleGroupBase, IScheduleGroup {
        
        /// <summary>
        /// Initialize a new object instance
        /// </summary>
        public ScheduleGroup() {
        }
        
        /// <summary>
        /// Initialize a new object instance (for serialization)
        /// </summary>
        public ScheduleGroup(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Adds a ScheduleGroup to the database
        /// </summary>
        /// <returns>
        /// Returns a Result indicating success or failure
        /// </returns>
        public override Result Add() {
            Result result = Result.Success;
            // Start our own transaction...
            result = this.BeginTransaction(@"A_1048_1444");
            // When BeginTransaction fails nothing else runs and its failure is returned as is,
            // with no rollback.
            if (result.IsSuccess) {
                try {
                    result = this.AddInternal();
                    if (result.IsSuccess) {
                        // The commit result replaces the success result, so a failed commit is
                        // what the caller sees.
                        result = this.CommitTransaction(@"A_1048_1444");
                    }
                    else {
                        // A failed AddInternal result is kept and the rollback result is combined
                        // with it, so the caller sees why the add failed as well as any rollback
                        // problem.
                        result = (result + this.RollBackTransaction(@"A_1048_1444"));
                    }
                }
                catch (System.Exception _exc) {
                    // The rollback runs before the exception is recorded, so no exception path
                    // leaves the transaction open; result still holds whatever AddInternal or the
                    // commit returned before the throw.
                    result = (result + this.RollBackTransaction(@"A_1048_1444"));
                    result = (result + new Result(2031L, ResultSeverity.Error, _exc));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Updates this ScheduleGroup in the database
        /// </summary>
        /// <returns>
        /// Returns a Result indicating success or failure
        /// </returns>
        public override Result Update() {
            Result result = Result.Success;
            // Start our own transaction...
            result = this.BeginTransaction(@"U_1048_1444");
            if (result.IsSuccess) {
                try {
                    result = this.UpdateInternal();
                    if (result.IsSuccess) {
                        result = this.CommitTransaction(@"U_1048_1444");
                    }
                    else {
                        // The transaction name must match the one begun above; the update begins,
                        // commits and rolls back under the same name.
                        result = (result + this.RollBackTransaction(@"U_1048_1444"));
                    }
                }
                catch (System.Exception _exc) {
                    result = (result + this.RollBackTransaction(@"U_1048_1444"));
                    // The error code differs from the add and delete paths, so callers can tell
                    // which operation threw.
                    result = (result + new Result(2032L, ResultSeverity.Error, _exc));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Deletes this ScheduleGroup from the database
        /// </summary>
        /// <returns>
        /// Returns a Result indicating success or failure
        /// </returns>
        public override Result Delete() {
            Result result = Result.Success;
            // Start our own transaction...
            result = this.BeginTransaction(@"D_1048_1444");
            if (result.IsSuccess) {
                try {
                    result = this.DeleteInternal();
                    if (result.IsSuccess) {
                        result = this.CommitTransaction(@"D_1048_1444");
                    }
                    else {
                        // A failed delete leaves the record in place after the rollback; both
                        // results are returned together.
                        result = (result + this.RollBackTransaction(@"D_1048_1444"));
                    }
                }
                catch (System.Exception _exc) {
                    result = (result + this.RollBackTransaction(@"D_1048_1444"));
                    result = (result + new Result(2033L, ResultSeverity.Error, _exc));
                }
            }
            return result;
        }
    }
}
