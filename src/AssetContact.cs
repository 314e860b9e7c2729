using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// <p><font color="red"><b>NOTE: This header is automatically generated. DO NOT MODIFY!</b></font></p>
	/// Implements the Welririx.Core.Business.Component which is the interface for all individual business components.  This is an individual record keeping track of CRUD and is aggregated within a AssetContactCollection object.
	/// <p><font color="red"><b>NOTE: This header is automatically generated. DO NOT MODIFY!</b></font></p>
	/// </summary>
	[Serializable]
	public class AssetContact : AssetContactBase, IAssetContact
	{
		#region Functions

		#region Class Construction

		/// <summary>
		/// Class Constructor.
		/// </summary>
		public AssetContact() : base()
		{
		}

		/// <summary>
		/// This method is used for physical deserialization
		/// </summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">streaming context for serialization</param>
		public AssetContact(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion

		#region Avoid Wrong Method Operation

		/// <summary>
		/// This method has been deprecated, use the Add method
		/// </summary>
		/// <returns></returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		public new Result AddContact()
		{
			// Routed through the overridden Add, so the deprecated name still gets the transaction
			// handling.
			return Add();
		}

		/// <summary>
		/// This method has been deprecated, use the Update method
		/// </summary>
		/// <returns></returns>
		[Obsolete("This method has been deprecated, use the Update method")]
		public new Result UpdateContact()
		{
			return Update();
		}

		/// <summary>
		/// This method has been deprecated, use the Delete method
		/// </summary>
		/// <returns></returns>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public new Result DeleteContact()
		{
			return Delete();
		}

		#endregion

		#region AddContact

		/// <summary>
		/// Adds a single instance of AssetContact to the data store with auto transaction.  The data store is only updated when you make an explicit call like this.
		/// </summary>
		/// <returns>OK, No, or Error</returns>
		public override Result Add()
		{
			Result oResult = Result.Success;

			// use transactions only  
			oResult = BeginTransaction("A_1048_1504");
			// If the transaction cannot be started, AddInternal is never called and the
			// BeginTransaction failure is returned as is.
			if (oResult.IsSuccess == true)
			{
				try
				{
					// The same "A_1048_1504" name is used for begin, commit and rollback; changing
					// one of them breaks the pairing.
					oResult = AddInternal();

					if (oResult.IsSuccess == true)
					{
						// The commit result replaces the success result, so a failed commit is
						// what the caller receives.
						oResult = CommitTransaction("A_1048_1504");
					}
					else
					{
						// A failed AddInternal result is kept and the rollback result is appended
						// to it, so the caller sees both the original failure and any rollback
						// failure.
						oResult += RollBackTransaction("A_1048_1504");
					}
				}
				catch (System.Exception ex)
				{
					// An exception rolls back first, then appends the severe 2031 result carrying
					// the exception; it is not rethrown, so callers must check the returned
					// Result.
					oResult += RollBackTransaction("A_1048_1504");
					oResult += new Result(2031, ResultSeverity.Fatal, ex);
				}
			}

			return oResult;
		}

		#endregion

		#region UpdateContact

		/// <summary>
		/// Updates an instance of AssetContact to the data store with auto transaction.  The data store is only updated when you make an explicit call like this.
		/// </summary>
		/// <returns>OK, No, or Error</returns>
		public override Result Update()
		{
			Result oResult = Result.Success;

			// use transactions only  
			oResult = BeginTransaction("U_1048_1504");
			if (oResult.IsSuccess == true)
			{
				try
				{
					oResult = UpdateInternal();

					if (oResult.IsSuccess == true)
					{
						oResult = CommitTransaction("U_1048_1504");
					}
					else
					{
						oResult += RollBackTransaction("U_1048_1504");
					}
				}
				catch (System.Exception ex)
				{
					// As in Add, the exception becomes a severe 2032 result after rollback instead
					// of propagating.
					oResult += RollBackTransaction("U_1048_1504");
					oResult += new Result(2032, ResultSeverity.Fatal, ex);
				}
			}

			return oResult;
		}

		#endregion

		#region Delete

		/// <summary>
		/// Deletes a single instance of AssetContact from the data store with auto transaction.  The data store is only updated when you make an explicit call like this.
		/// </summary>
		/// <returns>OK, No, or Error</returns>
		public override Result Delete()
		{
			Result oResult = Result.Success;

			// use transactions only  
			oResult = BeginTransaction("D_1048_1504");
			if (oResult.IsSuccess == true)
			{
				try
				{
					oResult = DeleteInternal();

					if (oResult.IsSuccess == true)
					{
						oResult = CommitTransaction("D_1048_1504");
					}
					else
					{
						oResult += RollBackTransaction("D_1048_1504");
					}
				}
				catch (System.Exception ex)
				{
					// As in Add, the exception becomes a severe 2033 result after rollback instead
					// of propagating.
					oResult += RollBackTransaction("D_1048_1504");
					oResult += new Result(2033, ResultSeverity.Fatal, ex);
				}
			}

			return oResult;
		}

		#endregion

		#endregion
	}
}
