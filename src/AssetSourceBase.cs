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
[GeneratedCode("Example Code Generator Rev 8.4.0.0","8.4.0.0")]
public abstract class AssetSourceBase : ComponentCode, IAssetSourceBase
{
	#region Public Members

	public AssetSourceBase()
		: base()
	{
		Init
		(
			COMMON_ID: @"ASSETSOURCE",
			COMPONENT_TYPE: @"AssetSource",
			COLUMN_CODE: "CODE",
			COLUMN_DESCRIPT: @"DESCRIPT",
			COLUMN_EFFDATE: @"EFFDATE",
			COLUMN_EXPDATE: @"EXPDATE"
		);

		_componentCodeData = _assetSourceBaseData;
		this.SetDefaultValues();
	}
	public AssetSourceBase(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
		Init
		(
			COMMON_ID: @"ASSETSOURCE",
			COMPONENT_TYPE: @"AssetSource",
			COLUMN_CODE: "CODE",
			COLUMN_DESCRIPT: @"DESCRIPT",
			COLUMN_EFFDATE: @"EFFDATE",
			COLUMN_EXPDATE: @"EXPDATE"
		);

		_componentCodeData = _assetSourceBaseData;
		this.SetDefaultValues();
	}

	public override bool IsEffective
	{
		get
		{
			if ((ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date)
					&& (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date))
			{
				return true;
			}

			return false;
		}
	}

	public override string SystemLicense
	{
		get	{ return @"Asset Management"; }
	}

	[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
	public override IComponentData UnderlyingDataStore
	{
		get	{ return _assetSourceBaseData; }
	}

	#endregion
	#region Protected Members

	protected override Result CheckAllRequired()
	{
		Result result = Result.Success;
		Result localResult = Result.Success;

		result = base.CheckAllRequired();

			return result;
	}

	protected override Result CheckChildrenInDatabase()
	{
		Result result = Result.Success;
		Result localResult = Result.Success;


		result = base.CheckChildrenInDatabase();

		return result;
	}

	public override object GetDataValue(string name)
	{
		object result = null;

		switch (name.ToUpper())
		{
			case "ADDBY":
				if (CanAutoLoad(name)) LoadByKey();
				result = _assetSourceBaseData.ADDBY;
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				result = _assetSourceBaseData.ADDDTTM;
				break;
			case "CODE":
				result = _assetSourceBaseData.CODE;
				break;
			case "DESCRIPT":
				if (CanAutoLoad(name)) LoadByKey();
				result = _assetSourceBaseData.DESCRIPT;
				break;
			case "EFFDATE":
				if (CanAutoLoad(name)) LoadByKey();
				result = _assetSourceBaseData.EFFDATE;
				break;
			case "EXPDATE":
				if (CanAutoLoad(name)) LoadByKey();
				result = _assetSourceBaseData.EXPDATE;
				break;
			case "MODBY":
				if (CanAutoLoad(name)) LoadByKey();
				result = _assetSourceBaseData.MODBY;
				break;
			case "MODDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				result = _assetSourceBaseData.MODDTTM;
				break;
			default:
				result = base.GetDataValue(name);
				break;
		}

		return result;
	}

	public static Result GetFKRelationships(ref RelationPool oFKRelationships)
	{
		Result result = Result.Success;

	return result;
	}


	public static Result GetSchemaTable(out SchemaTable oTable)
	{
		SchemaColumn oColumn = null;
		Result result = Result.Success;

		if (m_SchemaTable == null)
		{
			lock (m_SchemaTableSync)
			{
				if (m_SchemaTable == null)
				{
					// Table name and data source info
					oTable = new SchemaTable();
					oTable.Name = "ASSETSOURCE";
					oTable.Owner = @"AssetManagement";
					oTable.CommonID = @"AssetSource";
					oTable.ProductFamily = @"AssetManagement";
					oTable.HasNullRec = true;
					oTable.Moniker = @"Welririx.AssetManagement.AssetSource";
					oTable.TableType = (TableType)Convert.ToInt32("67");
					// Columns
					oColumn = new SchemaColumn();
					oColumn.Name = "ADDBY";
					oColumn.CommonID = @"AddedBy";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = Convert.ToInt16("30");
					oColumn.UseSearchOrder = Convert.ToInt16("0");
					oColumn.ShowSearchOrder = Convert.ToInt16("0");
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("ADDBY", oColumn);
					oColumn = new SchemaColumn();
					oColumn.Name = "ADDDTTM";
					oColumn.CommonID = @"AddedDateTime";
					oColumn.DataType = "T";
					oColumn.ParentObject = oTable;
					oColumn.Length = Convert.ToInt16("0");
					oColumn.UseSearchOrder = Convert.ToInt16("0");
					oColumn.ShowSearchOrder = Convert.ToInt16("0");
					oColumn.DefaultValue = "GETDATE()";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("ADDDTTM", oColumn);
					oColumn = new SchemaColumn();
					oColumn.Name = "CODE";
					oColumn.CommonID = @"Code";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = Convert.ToInt16("10");
					oColumn.UseSearchOrder = Convert.ToInt16("1");
					oColumn.ShowSearchOrder = Convert.ToInt16("1");
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oColumn.Key = "PRIMARY";
					oTable.PrimaryKeyColl.Add("CODE");
					oTable.Columns.Add("CODE", oColumn);
					oColumn = new SchemaColumn();
					oColumn.Name = "DESCRIPT";
					oColumn.CommonID = @"Description";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = Convert.ToInt16("300");
					oColumn.UseSearchOrder = Convert.ToInt16("2");
					oColumn.ShowSearchOrder = Convert.ToInt16("2");
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("DESCRIPT", oColumn);
					oColumn = new SchemaColumn();
					oColumn.Name = "EFFDATE";
					oColumn.CommonID = @"EffectiveDate";
					oColumn.DataType = "T";
					oColumn.ParentObject = oTable;
					oColumn.Length = Convert.ToInt16("0");
					oColumn.UseSearchOrder = Convert.ToInt16("0");
					oColumn.ShowSearchOrder = Convert.ToInt16("3");
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("EFFDATE", oColumn);
					oColumn = new SchemaColumn();
					oColumn.Name = "EXPDATE";
					oColumn.CommonID = @"ExpireDate";
					oColumn.DataType = "T";
					oColumn.ParentObject = oTable;
					oColumn.Length = Convert.ToInt16("0");
					oColumn.UseSearchOrder = Convert.ToInt16("0");
					oColumn.ShowSearchOrder = Convert.ToInt16("4");
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("EXPDATE", oColumn);
					oColumn = new SchemaColumn();
					oColumn.Name = "MODBY";
					oColumn.CommonID = @"LastModifiedBy";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = Convert.ToInt16("30");
					oColumn.UseSearchOrder = Convert.ToInt16("0");
					oColumn.ShowSearchOrder = Convert.ToInt16("0");
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("MODBY", oColumn);
					oColumn = new SchemaColumn();
					oColumn.Name = "MODDTTM";
					oColumn.CommonID = @"LastModifiedDateTime";
					oColumn.DataType = "T";
					oColumn.ParentObject = oTable;
					oColumn.Length = Convert.ToInt16("0");
					oColumn.UseSearchOrder = Convert.ToInt16("0");
					oColumn.ShowSearchOrder = Convert.ToInt16("0");
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("MODDTTM", oColumn);
					m_SchemaTable = oTable;
				}
			}
		}

		oTable = m_SchemaTable;
		return result;
	}

	public static string GetTableNameOfChildCollection(string sFKCommonID)
	{
		string result = null;

		return result;
	}

	protected override Result GetTheSchemaTable(out SchemaTable oTable)
	{
		Result result = Result.Success;

		oTable = null;
		result = GetSchemaTable(out oTable);
		if (result.IsSuccess) result = AppendParentClassColumnsToSchema(ref oTable);

		return result;
	}

	public override Result SetDataValue(string name, object value)
	{
		Result result = Result.Success;

		switch (name.ToUpper())
		{
			case "ADDBY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is string)
				{
					if ((string)value != _assetSourceBaseData.ADDBY)
					{
						_assetSourceBaseData.SetDirty("ADDBY");
						_assetSourceBaseData.ADDBY = (string)value;
						this.InternalOnPropertyChanged("ADDBY", _assetSourceBaseData.ADDBY);
					}

					if (IsEmptyValue(value))
						_assetSourceBaseData.SetNull("ADDBY");
					else
						_assetSourceBaseData.SetNotNull("ADDBY");
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,
										ResultSeverity.Error,
				                            LoadLocalString("Component_ErrorInvalidValue",
				                                     name,
				                                    "System.String",
				                                     Convert.ToString(value)));
				}
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is DateTime)
				{
					if ((DateTime)value != _assetSourceBaseData.ADDDTTM)
					{
						_assetSourceBaseData.SetDirty("ADDDTTM");
						_assetSourceBaseData.ADDDTTM = (DateTime)value;
						this.InternalOnPropertyChanged("ADDDTTM", _assetSourceBaseData.ADDDTTM);
					}

					if (IsEmptyValue(value))
						_assetSourceBaseData.SetNull("ADDDTTM");
					else
						_assetSourceBaseData.SetNotNull("ADDDTTM");
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,
										ResultSeverity.Error,
				                            LoadLocalString("Component_ErrorInvalidValue",
				                                     name,
				                                    "System.DateTime",
				                                     Convert.ToString(value)));
				}
				break;
			case "CODE":
				if (value is string)
				{
					if ((string)value != _assetSourceBaseData.CODE)
					{
						_assetSourceBaseData.SetDirty("CODE");
						this.IsValid = false;
						this.IsLoaded = false;
						_assetSourceBaseData.CODE = (string)value;
						this.NotifyParent();
						this.InternalOnPropertyChanged("CODE", _assetSourceBaseData.CODE);
					}

					if (IsEmptyValue(value))
						_assetSourceBaseData.SetNull("CODE");
					else
						_assetSourceBaseData.SetNotNull("CODE");
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,
										ResultSeverity.Error,
				                            LoadLocalString("Component_ErrorInvalidValue",
				                                     name,
				                                    "System.String",
				                                     Convert.ToString(value)));
				}
				break;
			case "DESCRIPT":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is string)
				{
					if ((string)value != _assetSourceBaseData.DESCRIPT)
					{
						_assetSourceBaseData.SetDirty("DESCRIPT");
						_assetSourceBaseData.DESCRIPT = (string)value;
						this.InternalOnPropertyChanged("DESCRIPT", _assetSourceBaseData.DESCRIPT);
					}

					if (IsEmptyValue(value))
						_assetSourceBaseData.SetNull("DESCRIPT");
					else
						_assetSourceBaseData.SetNotNull("DESCRIPT");
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,
										ResultSeverity.Error,
				                            LoadLocalString("Component_ErrorInvalidValue",
				                                     name,
				                                    "System.String",
				                                     Convert.ToString(value)));
				}
				break;
			case "EFFDATE":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is DateTime)
				{
					if ((DateTime)value != _assetSourceBaseData.EFFDATE)
					{
						_assetSourceBaseData.SetDirty("EFFDATE");
						_assetSourceBaseData.EFFDATE = (DateTime)value;
						this.InternalOnPropertyChanged("EFFDATE", _assetSourceBaseData.EFFDATE);
					}

					if (IsEmptyValue(value))
						_assetSourceBaseData.SetNull("EFFDATE");
					else
						_assetSourceBaseData.SetNotNull("EFFDATE");
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,
										ResultSeverity.Error,
				                            LoadLocalString("Component_ErrorInvalidValue",
				                                     name,
				                                    "System.DateTime",
				                                     Convert.ToString(value)));
				}
				break;
			case "EXPDATE":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is DateTime)
				{
					if ((DateTime)value != _assetSourceBaseData.EXPDATE)
					{
						_assetSourceBaseData.SetDirty("EXPDATE");
						_assetSourceBaseData.EXPDATE = (DateTime)value;
						this.InternalOnPropertyChanged("EXPDATE", _assetSourceBaseData.EXPDATE);
					}

					if (IsEmptyValue(value))
						_assetSourceBaseData.SetNull("EXPDATE");
					else
						_assetSourceBaseData.SetNotNull("EXPDATE");
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,
										ResultSeverity.Error,
				                            LoadLocalString("Component_ErrorInvalidValue",
				                                     name,
				                                    "System.DateTime",
				                                     Convert.ToString(value)));
				}
				break;
			case "MODBY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is string)
				{
					if ((string)value != _assetSourceBaseData.MODBY)
					{
						_assetSourceBaseData.SetDirty("MODBY");
						_assetSourceBaseData.MODBY = (string)value;
						this.InternalOnPropertyChanged("MODBY", _assetSourceBaseData.MODBY);
					}

					if (IsEmptyValue(value))
						_assetSourceBaseData.SetNull("MODBY");
					else
						_assetSourceBaseData.SetNotNull("MODBY");
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,
										ResultSeverity.Error,
				                            LoadLocalString("Component_ErrorInvalidValue",
				                                     name,
				                                    "System.String",
				                                     Convert.ToString(value)));
				}
				break;
			case "MODDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is DateTime)
				{
					if ((DateTime)value != _assetSourceBaseData.MODDTTM)
					{
						_assetSourceBaseData.SetDirty("MODDTTM");
						_assetSourceBaseData.MODDTTM = (DateTime)value;
						this.InternalOnPropertyChanged("MODDTTM", _assetSourceBaseData.MODDTTM);
					}

					if (IsEmptyValue(value))
						_assetSourceBaseData.SetNull("MODDTTM");
					else
						_assetSourceBaseData.SetNotNull("MODDTTM");
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,
										ResultSeverity.Error,
				                            LoadLocalString("Component_ErrorInvalidValue",
				                                     name,
				                                    "System.DateTime",
				                                     Convert.ToString(value)));
				}
				break;
			default:
				result = base.SetDataValue(name, value);
				break;
		}

		return result;
	}

	public override void SetDefaultValues()
	{
		_assetSourceBaseData.ADDBY = NullDefault.StringDefault;
		_assetSourceBaseData.ADDDTTM = NullDefault.DateTimeDefault;
		_assetSourceBaseData.CODE = NullDefault.StringDefault;
		_assetSourceBaseData.DESCRIPT = NullDefault.StringDefault;
		_assetSourceBaseData.EFFDATE = NullDefault.DateTimeDefault;
		_assetSourceBaseData.EXPDATE = NullDefault.DateTimeDefault;
		_assetSourceBaseData.MODBY = NullDefault.StringDefault;
		_assetSourceBaseData.MODDTTM = NullDefault.DateTimeDefault;
		base.SetDefaultValues();
	}

	#endregion
	#region Private Members

	protected static SchemaTable m_SchemaTable = null;
	private static Object m_SchemaTableSync = new Object();
	private AssetSourceBaseData _assetSourceBaseData = new AssetSourceBaseData();

	[Serializable()]
	[GeneratedCode("Example Code Generator Rev 8.4.0.0","8.4.0.0")]
	public class AssetSourceBaseData : ComponentCodeData<AssetSourceBaseData>, IComponentCodeData
	{
		#region IComponentCodeData Members

		DateTime IComponentCodeData.ADDDTTM
		{
			get { return ADDDTTM; }
			set { ADDDTTM = value; }
		}

		string IComponentCodeData.ADDBY
		{
			get { return ADDBY; }
			set { ADDBY = value; }
		}

		string IComponentCodeData.MODBY
		{
			get { return MODBY; }
			set { MODBY = value; }
		}

		DateTime IComponentCodeData.MODDTTM
		{
			get { return MODDTTM; }
			set { MODDTTM = value; }
		}

		DateTime IComponentCodeData.EFFDATE
		{
			get { return EFFDATE; }
			set { EFFDATE = value; }
		}

		DateTime IComponentCodeData.EXPDATE
		{
			get { return EXPDATE; }
			set { EXPDATE = value; }
		}

		string IComponentCodeData.CODE
		{
			get { return CODE; }
			set { CODE = value; }
		}

		string IComponentCodeData.DESCRIPT
		{
			get { return DESCRIPT; }
			set { DESCRIPT = value; }
		}

		#endregion
		#region Public Members

		public AssetSourceBaseData()
			: base(8)
		{
		}
		#endregion

		public override int GetColumnIndex(string name)
		{
			int result = -1;

			switch (name.ToUpper())
			{
				case "ADDBY" /*AddedBy*/:
					result = 0;
					break;
				case "ADDDTTM" /*AddedDateTime*/:
					result = 1;
					break;
				case "CODE" /*Code*/:
					result = 2;
					break;
				case "DESCRIPT" /*Description*/:
					result = 3;
					break;
				case "EFFDATE" /*EffectiveDate*/:
					result = 4;
					break;
				case "EXPDATE" /*ExpireDate*/:
					result = 5;
					break;
				case "MODBY" /*LastModifiedBy*/:
					result = 6;
					break;
				case "MODDTTM" /*LastModifiedDateTime*/:
					result = 7;
					break;
			}

			return result;
		}

		protected override void Copy(AssetSourceBaseData from, AssetSourceBaseData to)
		{
			to.ADDBY = from.ADDBY;
			to.ADDDTTM = from.ADDDTTM;
			to.CODE = from.CODE;
			to.DESCRIPT = from.DESCRIPT;
			to.EFFDATE = from.EFFDATE;
			to.EXPDATE = from.EXPDATE;
			to.MODBY = from.MODBY;
			to.MODDTTM = from.MODDTTM;
		}
	}

	#endregion
}
}
