using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Logging;

namespace Welririx.AssetManagement
{
	#region AssetProblem Business Component
	/// <summary>
	/// Deals with business logic for all AssetProblem objects.
	/// The AssetProblem class inherits all of the properties and methods
	/// from the AssetProblemBase class.
	/// </summary>
	[Serializable]
	public class AssetProblem : AssetProblemBase, IAssetProblem
	{
		/// <summary>
		/// The default constructor.
		/// </summary>
		public AssetProblem()
			: base()
		{
		}

		/// <summary>
		/// This constructer is used by the serialization engine to deserialize this component.
		/// </summary>
		/// <param name="info">The object that contains the serialization information used to construct this object.</param>
		/// <param name="context">The serialization context for this object.</param>
		public AssetProblem( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
		}

        #region Transactable Methods

		/// <summary>
		/// Each operation uses its own save point name; Begin, Commit and RollBack must all pass
		/// the same name.
		/// </summary>
		private const string AddSavePoint = "A_512441277165437_11";
		/// <summary>Adds this Component to the Data Store.</summary>
		public override Result Add()
		{
			Result result = Result.Success;
			// If the save point cannot be opened, nothing is attempted and that failure is
			// returned as is.
			result = BeginTransaction( AddSavePoint );
			if ( result.IsSuccess )
			{
				try
				{
					result = AddInternal();
					if ( result.IsSuccess )
					{
						result = CommitTransaction( AddSavePoint );
					}
					else
					{
						// On failure the rollback outcome is appended to the failing result, so
						// the caller sees both the original error and any rollback error.
						result = result.Add( RollBackTransaction( AddSavePoint ) );
					}
				}
                catch ( Exception ex )
                {
					// An exception can escape AddInternal after a partial write, so the save point
					// is rolled back here too; the rollback result is merged with error 2031
					// rather than replacing it.
					result = result.Add( RollBackTransaction( AddSavePoint ) );
					result = result.Add( new Result( 2031, ResultSeverity.Error, ex ) );
                }
			}
			return result;
		}

		private const string DeleteSavePoint = "D_512441277165437_11";
		/// <summary>Deletes the current Component from the data store.</summary>
		public override Result Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction( DeleteSavePoint );
			if ( result.IsSuccess )
			{
				try
				{
					result = DeleteInternal();
					if ( result.IsSuccess )
					{
						result = CommitTransaction( DeleteSavePoint );
					}
					else
					{
						result = result.Add( RollBackTransaction( DeleteSavePoint ) );
					}
				}
                catch ( Exception ex )
                {
					// Delete reports an exception as error 2033, where Add uses 2031 and Update
					// uses 2032.
					result = result.Add( RollBackTransaction( DeleteSavePoint ) );
					result = result.Add( new Result( 2033, ResultSeverity.Error, ex ) );
                }
			}
			return result;
		}

		private const string UpdateSavePoint = "U_512441277165437_11";
		/// <summary>Updates data for the current Component in the Data Store.</summary>
		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction( UpdateSavePoint );
			if ( result.IsSuccess )
			{
				try
				{
					// Commit happens only when UpdateInternal succeeds; any other path rolls the
					// save point back before returning.
					result = UpdateInternal();
					if ( result.IsSuccess )
					{
						result = CommitTransaction( UpdateSavePoint );
					}
					else
					{
						result = result.Add( RollBackTransaction( UpdateSavePoint ) );
					}
				}
                catch ( Exception ex )
                {
					result = result.Add( RollBackTransaction( UpdateSavePoint ) );
					result = result.Add( new Result( 2032, ResultSeverity.Error, ex ) );
                }
			}
			return result;
		}

        #endregion //Transactable Methods
	}
	#endregion //AssetProblem
} // End Namespace
