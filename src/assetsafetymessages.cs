using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
namespace Welririx.AssetManagement
{
	/// <summary>
	/// This component represents a business entity and provides properties and methods to access and manage the data.
	/// </summary>
	[Serializable()]
	public class AssetSafetyMessages : AssetSafetyMessagesBase, IAssetSafetyMessages, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IComponent, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.IReadOnlyComponent, Welririx.Core.Business.IStateManager, Welririx.Core.Business.INonValidateComponent, IDisposable
	{
		public AssetSafetyMessages()
			: base()
		{
		}

		/// <summary>
		/// Used by .NET remoting serialization to serialize the object. 
		/// <note type="special">Client/server serialization specific data are lightweight, and are used when a component resides in different locations.
		/// For example using the web services approach to perform calls over HTTP. Contained properties must be primitive types or classes which themselves
		/// are XML serializable.</note>
		/// </summary>
		/// <param name="info">The required serialization info class.</param>
		/// <param name="context">The required serialization context.</param>
		public AssetSafetyMessages(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Adds the item.
		/// </summary>
		public override Welririx.Core.Result Add()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			// The same transaction name is passed to begin, commit and roll back, so all three
			// refer to one transaction; if it cannot begin, nothing is written and that failure is
			// returned.
			oResult = BeginTransaction("A_1048_7104");
			if (oResult.IsSuccess)
			{
				try
				{
					// A failed result from AddInternal rolls back and keeps its own messages,
					// because the rollback result is appended to it with += rather than replacing
					// it.
					oResult = AddInternal();
					if (oResult.IsSuccess)
						oResult = CommitTransaction("A_1048_7104");
					else
						oResult += RollBackTransaction("A_1048_7104");
				}
				catch (Exception e)
				{
					// An exception also rolls back, and then a fatal result with code 2031
					// carrying the exception is appended, so callers get a Result instead of the
					// throw.
					oResult += RollBackTransaction("A_1048_7104");
					oResult += new Welririx.Core.Result(2031L, Welririx.Core.ResultSeverity.Fatal, e);
				}
			}

			return (oResult);
		}

		/// <summary>
		/// Updates the item.
		/// </summary>
		public override Welririx.Core.Result Update()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			oResult = BeginTransaction("U_1048_7104");
			if (oResult.IsSuccess)
			{
				try
				{
					// The update follows the same begin, commit or roll back pattern as Add, using
					// its own transaction name and fatal code 2032.
					oResult = UpdateInternal();
					if (oResult.IsSuccess)
						oResult = CommitTransaction("U_1048_7104");
					else
						oResult += RollBackTransaction("U_1048_7104");
				}
				catch (Exception e)
				{
					oResult += RollBackTransaction("U_1048_7104");
					oResult += new Welririx.Core.Result(2032L, Welririx.Core.ResultSeverity.Fatal, e);
				}
			}

			return (oResult);
		}

		/// <summary>
		/// Deletes the item.
		/// </summary>
		public override Welririx.Core.Result Delete()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			oResult = BeginTransaction("D_1048_7104");
			if (oResult.IsSuccess)
			{
				try
				{
					// The delete follows the same pattern as well, using fatal code 2033 when an
					// exception is caught.
					oResult = DeleteInternal();
					if (oResult.IsSuccess)
						oResult = CommitTransaction("D_1048_7104");
					else
						oResult += RollBackTransaction("D_1048_7104");
				}
				catch (Exception e)
				{
					oResult += RollBackTransaction("D_1048_7104");
					oResult += new Welririx.Core.Result(2033L, Welririx.Core.ResultSeverity.Fatal, e);
				}
			}

			return (oResult);
		}
	}
}
