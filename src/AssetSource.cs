/*
 * Runs each add, delete and update of an asset source inside a transaction with its own named save
 * point. Each method follows the same order: begin the transaction, run the matching internal
 * operation from the base class, then commit on success or roll back on failure. A thrown
 * exception also rolls back, and the error is added to the returned result. Only the error code
 * differs between the three operations.
 */
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using static Welririx.Core.ComponentCode;
using Welririx.Core.BatchManager;
using Welririx.Core.BatchManager.Generation;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.SQLCommands;
using Welririx.Core.Attributes;
using BKMClient;
using BKMInterface;
using BKMPrivacy;
using Welririx.Base;
using Welririx.Core.Exceptions;
using Welririx.Core.Security;
using Welririx.Core.ThreeSixty;
using Welririx.Core.ThreeSixty.Attributes;
using Welririx.Core.ThreeSixty.Common;
using Welririx.Core.ThreeSixty.DataModeling;
using Welririx.Core.ThreeSixty.DataModeling.Expressions;
using Welririx.Core.ThreeSixty.SystemConfiguration;
using Welririx.Core.ThreeSixty.XpoUi;
using Welririx.Core.ThreeSixty.XpoUi.Common;
using Welririx.Core.Workflow;
using Welririx.Workflow;
using Welririx.Workflow.Attributes;
using Welririx.Core.Attributes.Customization;
using Welririx.Customizations.ReportingExtension;
using Welririx.Customizations.ReportingExtension.Report;
using Welririx.Customizations.RulesEngine;
using Welririx.Customizations.WebConfigurationEngine;
using Welririx.Common.Workflow.Activities;
using Welririx.Common.Workflow.Attachments;
using Welririx.Common.Workflow;
using Welririx.Core.Attributes.QueryAdapter;
using Welririx.Tools.DALGenerator.AttributeHelper;
using Welririx.Core.ThreeSixty.SystemSetup.SystemVariable.Services;
using DataCacheEntry = Welririx.Core.Data.DataCacheEntry;
using Welririx.Workflow.Commands;
namespace Welririx.AssetManagement
{
[Serializable()]
public class AssetSource : AssetSourceBase, IAssetSource
{
	#region Public Members

	public AssetSource()
		: base()
	{
	}
	/// <summary>
	/// Deserialization constructor; it hands the serialization data straight to the base class.
	/// </summary>
	public AssetSource(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
	/// <summary>
	/// The same name is passed to begin, commit and rollback, so all three act on one save point;
	/// Delete and Update each use their own name.
	/// </summary>
	private const string AddSavePoint = "A_512441470046492_11";
	public override Result Add()
	{
		Result result = Result.Success;

		result = this.BeginTransaction(AddSavePoint);
		// If the transaction cannot begin, nothing runs and that failure is returned without any
		// rollback.
		if (result.IsSuccess)
		{
			try
			{
				result = this.AddInternal();
				if (result.IsSuccess)
				{
					result = this.CommitTransaction(AddSavePoint);
				}
				else
				{
					// The internal failure is kept and the rollback outcome is added to it, so the
					// caller sees both.
					result = result.Add(this.RollBackTransaction(AddSavePoint));
				}

			}
			catch (Exception exception)
			{
				// If the internal call threw, result still holds the successful begin, so the
				// returned errors are the rollback outcome plus code 2031 carrying the exception.
				result = result.Add(this.RollBackTransaction(AddSavePoint));
				result = result.Add(new Result(2031, ResultSeverity.Error, exception));
			}
		}

		return result;
	}

	private const string DeleteSavePoint = "D_512441470046492_11";
	public override Result Delete()
	{
		Result result = Result.Success;

		result = this.BeginTransaction(DeleteSavePoint);
		if (result.IsSuccess)
		{
			try
			{
				result = this.DeleteInternal();
				if (result.IsSuccess)
				{
					result = this.CommitTransaction(DeleteSavePoint);
				}
				else
				{
					result = result.Add(this.RollBackTransaction(DeleteSavePoint));
				}

			}
			catch (Exception exception)
			{
				result = result.Add(this.RollBackTransaction(DeleteSavePoint));
				// Same handling as Add, but with code 2033.
				result = result.Add(new Result(2033, ResultSeverity.Error, exception));
			}
		}

		return result;
	}

	private const string UpdateSavePoint = "U_512441470046492_11";
	public override Result Update()
	{
		Result result = Result.Success;

		result = this.BeginTransaction(UpdateSavePoint);
		if (result.IsSuccess)
		{
			try
			{
				result = this.UpdateInternal();
				if (result.IsSuccess)
				{
					result = this.CommitTransaction(UpdateSavePoint);
				}
				else
				{
					result = result.Add(this.RollBackTransaction(UpdateSavePoint));
				}

			}
			catch (Exception exception)
			{
				result = result.Add(this.RollBackTransaction(UpdateSavePoint));
				// Same handling as Add, but with code 2032.
				result = result.Add(new Result(2032, ResultSeverity.Error, exception));
			}
		}

		return result;
	}

	#endregion
}
}
