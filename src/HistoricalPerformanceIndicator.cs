using System;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// HistoricalPerformanceIndicator and HistoricalPerformanceIndicatorCollection classes
	/// The HistoricalPerformanceIndicator Class provides the ability to Get/Set/Add/Update/Delete any row 
	///     of data from the HISTPERF table.
	/// The HistoricalPerformanceIndicatorCollection Class provides the ability to Create collections of
	///     HistoricalPerformanceIndicator, Sort, Find, Add, Remove among other features and can be bound to ASP.NET datagrids
	///     just like the concept of VB DataSets and ADO Recordsets.
	/// </summary>
	///<remarks>
	/// This is the actual class for HistoricalPerformanceIndicator, it is derived from the base class
	/// HistoricalPerformanceIndicatorBase.
	/// </remarks>
	[Serializable()]
	public class HistoricalPerformanceIndicator : HistoricalPerformanceIndicatorBase, IHistoricalPerformanceIndicator
	{
        /// <summary>
        /// Default constructor for a single HistoricalPerformanceIndicatorBase component.
        /// </summary>
        public HistoricalPerformanceIndicator()
        {
        }

        /// <summary>
        /// Normal base serialization constructor for a component
        /// </summary>
        public HistoricalPerformanceIndicator(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

		///<summary>
        /// Override the Add
        ///</summary>
        public override Result Add()
		{
            // Add, Update and Delete share one shape: open a named transaction, run the internal
            // step, then commit on success or roll back on failure. The transaction name must
            // match in all three calls of a method.
            Result result = Result.Success;
            result = BeginTransaction("A_1048_1228");
            // If the transaction cannot be opened, nothing runs and the begin failure is returned
            // as it stands.
            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();
                    if (result.IsSuccess)
                    {
                        // Commit replaces the result instead of adding to it, so the caller sees
                        // only the commit outcome.
                        result = CommitTransaction("A_1048_1228");
                    }
                    else
                    {
                        // The rollback outcome is appended, so the caller keeps the original
                        // failure from the internal step.
                        result += RollBackTransaction("A_1048_1228");
                    }
                }
                catch (Exception exception)
                {
                    // A thrown exception is rolled back first and then recorded with its own code
                    // (2031 for Add, 2032 for Update, 2033 for Delete), so callers get a Result
                    // and never the exception.
                    result += RollBackTransaction("A_1048_1228");
                    result += new Result(2031L, ResultSeverity.Error, exception);
                }
            }
            return result;
		}
		

		///<summary>
        /// Override the Update
        ///</summary>
        public override Result Update()
		{
            Result result = Result.Success;

            result = BeginTransaction("U_1048_1228");
            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("U_1048_1228");
                    }
                    else
                    {
                        result += RollBackTransaction("U_1048_1228");
                    }
                }
                catch (Exception exception)
                {
                    result += RollBackTransaction("U_1048_1228");
                    result += new Result(2032L, ResultSeverity.Error, exception);
                }
            }

            return result;
		}
	

		///<summary>
        /// Override the Delete
        ///</summary>
        public override Result Delete()
		{
            Result result = Result.Success;

            result = BeginTransaction("D_1048_1228");
            if (result.IsSuccess)
            {
                try
                {
                    // Delete follows the same rule: a failed or throwing DeleteInternal leaves no
                    // partial change committed.
                    result = DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("D_1048_1228");
                    }
                    else
                    {
                        result += RollBackTransaction("D_1048_1228");
                    }
                }
                catch (Exception exception)
                {
                    result += RollBackTransaction("D_1048_1228");
                    result += new Result(2033L, ResultSeverity.Error, exception);
                }
            }

            return result;
		}

	}
}
