/*
 * Persists an attribute type code by wrapping each inherited add, update or delete step in a
 * transaction tied to its own save point. Each public method begins the transaction, runs the
 * matching internal step, then commits on success or rolls back on a failed result or an
 * exception. The caller gets one Result carrying both the step outcome and any rollback outcome.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Business component for an asset attribute type code.
	/// </summary>
	[Serializable]
	public class AttributeType : AttributeTypeBase, IAttributeType
	{
		/// <summary>
		/// Each operation passes the same save point name to begin, commit and rollback.
		/// </summary>
		private const string AddSavePoint = "A_1000_1045";
		private const string UpdateSavePoint = "U_1000_1045";
		private const string DeleteSavePoint = "D_1000_1045";

		/// <summary>
		/// Default constructor
		/// </summary>
		public AttributeType()
			: base()
		{
		}

		/// <summary>
		/// Deserialize Constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public AttributeType(SerializationInfo info,
							 StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Inserts the component
		/// </summary>
		/// <returns>
		/// Result
		/// </returns>
		public override Result Add()
		{
			Result theResult = Result.Success;

			// If the transaction cannot begin, the internal step is skipped and the begin failure
			// is returned as is.
			theResult = BeginTransaction(AddSavePoint);
			if (theResult.IsSuccess)
			{
				try
				{
					theResult = AddInternal();
					if(theResult.IsSuccess)
					{
						theResult = CommitTransaction(AddSavePoint);
					}
					else
					{
						// The rollback outcome is added to the failed result rather than replacing
						// it, so the original failure stays visible.
						theResult = theResult.Add(RollBackTransaction(AddSavePoint));
					}
				}
				catch (Exception exc)
				{
					// An exception is rolled back first, then reported with an error code specific
					// to adding.
					theResult = theResult.Add(RollBackTransaction(AddSavePoint));
					theResult = theResult.Add(new Result(2031, ResultSeverity.Error, exc));
				}
			}
			return theResult;
		}

		/// <summary>
		/// Updates the component
		/// </summary>
		/// <returns>
		/// Result
		/// </returns>
		public override Result Update()
		{
			Result theResult = Result.Success;

			theResult = BeginTransaction(UpdateSavePoint);
			if (theResult.IsSuccess)
			{
				try
				{
					theResult = UpdateInternal();
					if(theResult.IsSuccess)
					{
						theResult = CommitTransaction(UpdateSavePoint);
					}
					else
					{
						theResult = theResult.Add(RollBackTransaction(UpdateSavePoint));
					}
				}
				catch (Exception exc)
				{
					// As in Add, rollback precedes the update-specific error entry.
					theResult = theResult.Add(RollBackTransaction(UpdateSavePoint));
					theResult = theResult.Add(new Result(2032, ResultSeverity.Error, exc));
				}
			}

			return theResult;
		}

		/// <summary>
		/// Deletes the component
		/// </summary>
		/// <returns>
		/// Result
		/// </returns>
		public override Result Delete()
		{
			Result theResult = Result.Success;

			theResult = BeginTransaction(DeleteSavePoint);
			if (theResult.IsSuccess)
			{
				try
				{
					theResult = DeleteInternal();
					if(theResult.IsSuccess)
					{
						theResult = CommitTransaction(DeleteSavePoint);
					}
					else
					{
						theResult = theResult.Add(RollBackTransaction(DeleteSavePoint));
					}
				}
				catch (Exception exc)
				{
					// As in Add, rollback precedes the delete-specific error entry.
					theResult = theResult.Add(RollBackTransaction(DeleteSavePoint));
					theResult = theResult.Add(new Result(2033, ResultSeverity.Error, exc));
				}
			}
			return theResult;

		}
	}
}
