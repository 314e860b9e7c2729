using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Permissions;

using Welririx.Core;
using Welririx.Core.DataAccess;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.SystemObjects;


namespace Welririx.AssetManagement
{
	[Serializable]
	public class Attribute : AttributeBase, IAttribute
	{   
		/// <summary>
		/// Savepoint names for the three transactional operations; each method begins, commits and
		/// rolls back on the same name, so a changed constant must stay paired within its method.
		/// </summary>
		private const string AddSavePoint = "A_1000_1044";
		private const string UpdateSavePoint = "U_1000_1044";
		private const string DeleteSavePoint = "D_1000_1044";

		/// <summary>
		/// Table name, key and ID columns and default values are all set by the base constructor.
		/// </summary>
		public Attribute() : base () 
		{
		}
        
		public Attribute(System.Runtime.Serialization.SerializationInfo info, 
			StreamingContext context) : base(info, context) 
		{
		}


		/// <summary>
		/// This method adds this component and all of its children to the database.
		/// </summary>
		/// <returns>
		/// This method returns a <see cref="Result"/> to indicate the success of the method. 
		/// </returns>
		public override Result Add()
		{
			Result _result = Result.Success;

			// If the transaction cannot begin, AddInternal never runs and the begin failure is
			// returned as is.
			_result = BeginTransaction(AddSavePoint);
			if (_result.IsSuccess)
			{
				try
				{
					// A failed Result rolls back but keeps the original errors, adding the
					// rollback outcome to them.
					_result = AddInternal();

					if (_result.IsSuccess)
						_result = CommitTransaction(AddSavePoint);
					else
						_result = _result.Add(RollBackTransaction(AddSavePoint));
				}
				catch (Exception ex)
				{
					// An exception also rolls back; the rollback result is kept ahead of error
					// 2031, which carries the exception.
					_result = _result.Add(RollBackTransaction(AddSavePoint));
					_result = _result.Add(new Result(2031,ResultSeverity.Error, ex));
				}
			}
			return _result;
		}


		/// <summary>
		/// This method informs this component and all of its children in the database if this 
		/// component has been loaded. Its components detail is updated with any difference.
		/// </summary>
		/// <returns>
		/// This method returns a <see cref="Result"/> to indicate the success of the method. 
		/// </returns>
		public override Result Update()
		{
			Result _result = Result.Success;

			_result = BeginTransaction(UpdateSavePoint);
			if (_result.IsSuccess)
			{
				try
				{
					// Same begin, commit or roll back pattern as Add, with error 2032 for an
					// exception.
					_result = UpdateInternal();

					if (_result.IsSuccess)
						_result = CommitTransaction(UpdateSavePoint);
					else
						_result = _result.Add(RollBackTransaction(UpdateSavePoint));

				}
				catch (Exception ex)
				{
					_result = _result.Add(RollBackTransaction(UpdateSavePoint));
					_result = _result.Add(new Result(2032,ResultSeverity.Error, ex));
				}
			}
			return _result;
		}


		/// <summary>
		/// This method informs this component and all of its children in the database to 
		/// delete.
		/// </summary>
		/// <remarks>
		/// This method is useful when you want to create components just to delete records.
		/// </remarks>
		/// <returns>
		/// This method returns a <see cref="Result"/> to indicate the success of the method. 
		/// </returns>
		public override Result Delete()
		{
			Result _result = Result.Success;

			_result = BeginTransaction(DeleteSavePoint);
			if (_result.IsSuccess)
			{
				try
				{
					// Same pattern as Add, with error 2033 for an exception.
					_result = DeleteInternal();

					if (_result.IsSuccess)
						_result = CommitTransaction(DeleteSavePoint);
					else
						_result = _result.Add(RollBackTransaction(DeleteSavePoint));
				}
				catch (Exception ex)
				{
					_result = _result.Add(RollBackTransaction(DeleteSavePoint));
					_result = _result.Add(new Result(2033,ResultSeverity.Error, ex));
				}
			}
			return _result;
		}
	}
}
