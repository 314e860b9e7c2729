using System;
using System.Runtime.Serialization;
using Welririx.Core;


namespace Welririx.AssetManagement
{
	/// <summary>
	/// The AssetDetailPage object provides easy access to the underlying data of the AssetDetailPage table defined in the 
	/// database and provides the Add, Delete and Update functionality to modify this data.  It extends AssetDetailPageBase
	/// and as a result most method calls are handled in the base object. 
	/// <remarks>Due to resilience of .NET enviornment obsolete methods introduced in the base class will need to be 
	/// duplicated in the derived class if backward compatibility is required.</remarks>
	/// </summary>
	[Serializable]
	public class AssetDetailPage : AssetDetailPageBase, IAssetDetailPage
	{
		#region Constructors
		/// <summary>
		/// This is the default constructor for the AssetDetailPage class.
		/// </summary>
		public AssetDetailPage() : base() { }
		#endregion

		#region SerializationConstructors
		/// <summary>
		/// This is the serialization constructor for the AssetDetailPage class.
		/// </summary>
		public AssetDetailPage(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion
		
		#region Public Methods
		/// <summary>
		/// This method adds information from the AssetDetailPage object to the data store.
		/// </summary>
		/// <returns>Result status of the operation.</returns>
		[System.Obsolete("This method has been deprecated, use the Add method")]
		public new Result AddDetailPage()
		{
			// Kept for callers of the old name; it goes through the transactional Add rather than
			// the base version.
			return this.Add();
		}
		
		/// <summary>
		/// This method updates information from the AssetDetailPage object to the data store.
		/// </summary>
		/// <returns>Result status of the operation.</returns>
		[System.Obsolete("This method has been deprecated, use the Update method")]
		public new Result UpdateDetailPage()
		{
			return this.Update();
		}
		
		/// <summary>
		/// This method deletes information from the AssetDetailPage object from the data store.
		/// </summary>
		/// <returns>Result status of the operation.</returns>
		[System.Obsolete("This method has been deprecated, use the Delete method")]
		public new Result DeleteDetailPage()
		{
			return this.Delete();
		}

		/// <summary>
		/// This method adds information from the AssetDetailPage object to the data store.
		/// </summary>
		/// <returns>Result status of the operation.</returns>
		public override Result Add()
		{
			Result result = Result.Success;

			// The same transaction name is passed to begin, commit and rollback; changing it in
			// one place alone would pair them with the wrong transaction.
			result = BeginTransaction("A_1048_6615");
			// When the transaction cannot be opened, nothing is attempted and the begin failure is
			// returned as is.
			if (result.IsSuccess)
			{
				try
				{
					// The insert runs inside the transaction opened above; commit happens only
					// when it reports success, so a failed insert leaves nothing behind.
					result = base.AddInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("A_1048_6615");
					}
					else
					{
						// Rollback status is appended rather than assigned, keeping the original
						// failure in the returned result.
						result += RollBackTransaction("A_1048_6615");
					}
				}
				catch (Exception exc)
				{
					// An exception skips both commit and the normal rollback path, so the
					// transaction must be rolled back here before the error is recorded.
					result += RollBackTransaction("A_1048_6615");
					result += new Result(2031, ResultSeverity.Error, exc);
				}
			}
			return result;
		}

		/// <summary>
		/// This method updates information from the AssetDetailPage object to the data store.
		/// </summary>
		/// <returns>Result status of the operation.</returns>
		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction("U_1048_6615");
			if (result.IsSuccess)
			{
				try
				{
					// Mirrors Add: commit only on success, roll back on failure or exception, and
					// keep the first failure in the result.
					result = base.UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1048_6615");
					}
					else
					{
						result += RollBackTransaction("U_1048_6615");
					}
				}
				catch (Exception exc)
				{
					result += RollBackTransaction("U_1048_6615");
					result += new Result(2032, ResultSeverity.Error, exc);
				}
			}
			return result;
		}
		
		/// <summary>
		/// This method deletes information from the AssetDetailPage object from the data store.
		/// </summary>
		/// <returns>Result status of the operation.</returns>
		public override Result Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction("D_1048_6615");
			if (result.IsSuccess)
			{
				try
				{
					// Mirrors Add: the delete is committed only on success and rolled back
					// otherwise.
					result = base.DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1048_6615");
					}
					else
					{
						result += RollBackTransaction("D_1048_6615");
					}
				}
				catch (Exception exc)
				{
					result += RollBackTransaction("D_1048_6615");
					result += new Result(2033, ResultSeverity.Error, exc);
				}
			}
			return result;
		}
		#endregion
	}
}
