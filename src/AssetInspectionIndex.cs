namespace Welririx.AssetManagement
{

	using System;
	using System.Runtime.Serialization;

	using Welririx.Core;

	/// <summary>
	/// Represents the business entity for an Index.
	/// 
	/// This class represents indices for all types of assets.
	/// </summary>
	[Serializable()] 
	public class AssetInspectionIndex : AssetInspectionIndexBase, IAssetInspectionIndex
	{
		/// <summary>
		/// The default constructor.
		/// </summary>
		public AssetInspectionIndex() : base()
		{

		}
		
		/// <summary>
		/// The constructor that allows serialisation.
		/// </summary>
		public AssetInspectionIndex(SerializationInfo info, StreamingContext context) : base (info, context)
		{

		}


		/// <summary>
		/// Creates a new index 
		/// </summary>
		/// <returns>A success or failed result.</returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result CreateIndex()
		{
			// Kept so existing callers still compile; it runs the same transactional Add, so no
			// separate logic lives here.
			return Add();
		}


		/// <summary>
		/// Updates info for a single index
		/// </summary>
		/// <returns>A success or failed result.</returns>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateIndex()
		{
			return Update();
		}

		/// <summary>
		/// Deletes an index from the system
		/// </summary>
		/// <returns>A success or failure result</returns>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteIndex()
		{
			return Delete();
		}


		/// <summary>
		/// Creates a new index 
		/// </summary>
		/// <returns>A success or failed result.</returns>
		public override Result Add()
		{
			Result r = Result.Success;
			// Each operation uses its own named transaction, and the same name must be passed to
			// the commit or rollback below.
			r = BeginTransaction("A_1048_4584");
			if(r.IsSuccess)
			{
				try
				{
					r = base.AddInternal();
					if(r.IsSuccess)
					{
						r = CommitTransaction("A_1048_4584");
					}
					else
					{
						// A failed insert keeps its own failure and appends the rollback result,
						// so the caller sees both.
						r = r + RollBackTransaction("A_1048_4584");
					}	
				}
				catch(System.Exception e)
				{
					// An exception is turned into an error result rather than rethrown; the
					// rollback runs first so the open transaction is not left behind.
					r = r + RollBackTransaction("A_1048_4584");
					r = r + new Result(2031L, ResultSeverity.Error,e);
				}
			}
			return r;
		}
		/// <summary>
		/// Updates info for a single index
		/// </summary>
		/// <returns>A success or failed result.</returns>
		public override Result Update()
		{
			Result r = Result.Success;
			// Same pattern as Add, under the update transaction name; only a successful
			// UpdateInternal commits.
			r = BeginTransaction("U_1048_4584");
			if(r.IsSuccess)
			{
				try
				{
					r = base.UpdateInternal();
					if(r.IsSuccess)
					{
						r = CommitTransaction("U_1048_4584");
					}
					else
					{
						r = r + RollBackTransaction("U_1048_4584");
					}
				}
				catch(System.Exception e)
				{
					r = r + RollBackTransaction("U_1048_4584");
					r = r + new Result(2032L, ResultSeverity.Error,e);
				}
			}
			return r;
		}

		/// <summary>
		/// Deletes an index from the system
		/// </summary>
		/// <returns>A success or failure result</returns>
		public override Result Delete()
		{
			Result r = Result.Success;
			// Same pattern as Add, under the delete transaction name; a thrown exception yields
			// error 2033 after the rollback.
			r = BeginTransaction("D_1048_4584");
			if(r.IsSuccess)
			{
				try
				{
					r = base.DeleteInternal();
					if(r.IsSuccess)
					{
						r = CommitTransaction("D_1048_4584");
					}
					else
					{
						r = r + RollBackTransaction("D_1048_4584");
					}
				}
				catch(System.Exception e)
				{
					r = r + RollBackTransaction("D_1048_4584");
					r = r + new Result(2033L, ResultSeverity.Error,e);
				}
			}
			return r;
		}


	} // End of Class AssetInspectionIndex
}
