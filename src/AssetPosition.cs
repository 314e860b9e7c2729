/*
 * Extends the generated asset position component with a lookup by address key and asset type, and
 * wraps each of add, update and delete in a named transaction. Each write method begins its
 * transaction, runs the matching base internal operation, then commits on success or rolls back on
 * failure or exception, adding the rollback outcome to the result.
 */
using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;


namespace Welririx.AssetManagement
{
	/// <summary>
	/// AssetPosition object implementation
	/// </summary>
	[Serializable]
	public class AssetPosition : AssetPositionBase, Welririx.AssetManagement.IAssetPosition
	{
		/// <summary>
		/// Product Family
		/// </summary>
		new public const string sProductFamily = "AssetManagement";
		public AssetPosition() : base()
		{
		}
		public AssetPosition(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
		}
		/// <summary>
		/// Loads the record matching both the current AddressKey and AssetType rather than the
		/// primary key, so both values must be set before calling.
		/// </summary>
		public Result LoadAssetPosition()
		{
			Result result = Result.Success;
			DBOperativeCollection oDBOperatives = new DBOperativeCollection();
			oDBOperatives.Add(new IDOperativeByCommonID(AssetPosition.sProductFamily, "AssetPosition.AddressKey", ComparisonOperator.Equal, AddressKey) );
			oDBOperatives.Add(new IDOperativeByCommonID(AssetPosition.sProductFamily, "AssetPosition.AssetType", ComparisonOperator.Equal, this.AssetType) );
			result += base.Load(oDBOperatives);
			return result;
		}
		public override Result Add()
		{
			Result result = Result.Success;
			// If the transaction cannot begin, that failure result is returned and no write is
			// attempted.
			result = base.BeginTransaction("A_1048_4610");
			if (result.IsSuccess)
				try
				{
					result = base.AddInternal();
					// A commit replaces the result, while a rollback is appended so the original
					// error is kept.
					if (result.IsSuccess)
						result = base.CommitTransaction("A_1048_4610");
					else
						result += base.RollBackTransaction("A_1048_4610");
				}
				catch (System.Exception e)
				{
					// Rolls back and appends an error result carrying the exception.
					result += base.RollBackTransaction("A_1048_4610");
					result += new Result(2031, ResultSeverity.Error, e);
				}
			return result;
		}
		public override Result Update()
		{
			Result result = Result.Success;
			// Follows the same pattern as Add, with its own transaction name and error code.
			result = base.BeginTransaction("U_1048_4610");
			if (result.IsSuccess)
				try
				{
					result = base.UpdateInternal();
					if (result.IsSuccess)
						result = base.CommitTransaction("U_1048_4610");
					else
						result += base.RollBackTransaction("U_1048_4610");
				}
				catch (System.Exception e)
				{
					result += base.RollBackTransaction("U_1048_4610");
					result += new Result(2032, ResultSeverity.Error, e);
				}
			return result;
		}
		public override Result Delete()
		{
			Result result = Result.Success;
			// Follows the same pattern as Add, with its own transaction name and error code.
			result = base.BeginTransaction("D_1048_4610");
			if (result.IsSuccess)
				try
				{
					result = base.DeleteInternal();
					if (result.IsSuccess)
						result = base.CommitTransaction("D_1048_4610");
					else
						result += base.RollBackTransaction("D_1048_4610");
				}
				catch (System.Exception e)
				{
					result += base.RollBackTransaction("D_1048_4610");
					result += new Result(2033, ResultSeverity.Error, e);
				}
			return result;
		}
	}
}
