using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attachments;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Logging;
using Welririx.Core.TransactionManagement;

namespace Welririx.AssetManagement
{
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionAttachmentBase : AttachmentLink, IInspectionAttachmentBase
	{
		#region Private/Protected Fields/Properties

		protected static SchemaTable m_SchemaTable;
		private static readonly object m_SchemaTableSync = new object();

		private InspectionAttachmentBaseData _inspectionAttachmentBaseData = new InspectionAttachmentBaseData();
		#endregion

		public InspectionAttachmentBase()
		{
			m_sTableName = "ATTCHMTINSP";
			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "INSPKEY"));
			SetDefaultValues();
		}

		public InspectionAttachmentBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "ATTCHMTINSP";
			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "INSPKEY"));
			SetDefaultValues();
		}

		#region Public Properties

		public virtual IAttachment Attachment
		{
			get
			{
				Result res = null;
				IComponent val = null;
				if (_inspectionAttachmentBaseData.ATTCHMTKEY == NullDefault.IntDefault)
				{
					_inspectionAttachmentBaseData.ATTCHMTKEY = 1;
					_inspectionAttachmentBaseData.SetNotNull("ATTCHMTKEY");
				}
				res = GetChild("Welririx.Core.Attachments.Attachment", "Attachment", ref val, true);
				if (res[0].Code == ResultCode.NewInstance)
				{
					IComponent val2 = val;
					((IAttachmentBase)(IAttachment)val2).AttachmentKey = _inspectionAttachmentBaseData.ATTCHMTKEY;
				}
				else if (val != null)
				{
					IComponent component = val;
					_inspectionAttachmentBaseData.ATTCHMTKEY = ((IAttachmentBase)(IAttachment)component).AttachmentKey;
					InternalOnPropertyChanged("ATTCHMTKEY", _inspectionAttachmentBaseData.ATTCHMTKEY);
				}
				return (IAttachment)val;
			}
			set
			{
				bool notifyParent = false;
				bool dirtyBit = false;
				if ((object)value == null && _inspectionAttachmentBaseData.ATTCHMTKEY != NullDefault.IntDefault || (object)value != null && _inspectionAttachmentBaseData.ATTCHMTKEY != ((IAttachmentBase)value).AttachmentKey)
				{
					_inspectionAttachmentBaseData.SetDirty("ATTCHMTKEY");
					dirtyBit = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				if ((object)value == null || ((IAttachmentBase)value).AttachmentKey == 0)
				{
					RemoveChild("Welririx.Core.Attachments.Attachment", "Attachment");
					_inspectionAttachmentBaseData.ATTCHMTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Core.Attachments.Attachment", "Attachment", (IComponent)value);
					_inspectionAttachmentBaseData.ATTCHMTKEY = ((IAttachmentBase)value).AttachmentKey;
				}
				_inspectionAttachmentBaseData.SetNotNull("ATTCHMTKEY");
				if (notifyParent)
				{
					NotifyParent();
				}
				if (dirtyBit)
				{
					InternalOnPropertyChanged("ATTCHMTKEY", _inspectionAttachmentBaseData.ATTCHMTKEY);
				}
			}
		}

		public virtual int Inspection
		{
			get
			{
				return _inspectionAttachmentBaseData.INSPKEY;
			}
			set
			{
				bool notifyParent = false;
				bool dirtyBit = false;
				if (_inspectionAttachmentBaseData.INSPKEY != value)
				{
					_inspectionAttachmentBaseData.SetDirty("INSPKEY");
					dirtyBit = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionAttachmentBaseData.SetNull("INSPKEY");
					_inspectionAttachmentBaseData.INSPKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionAttachmentBaseData.SetNotNull("INSPKEY");
					_inspectionAttachmentBaseData.INSPKEY = value;
				}
				if (notifyParent)
				{
					NotifyParent();
				}
				if (dirtyBit)
				{
					InternalOnPropertyChanged("INSPKEY", _inspectionAttachmentBaseData.INSPKEY);
				}
			}
		}

		public virtual string IsDefault
		{
			get
			{
				if (CanAutoLoad("DEFATTCHMT"))
				{
					LoadByKey();
				}
				return _inspectionAttachmentBaseData.DEFATTCHMT;
			}
			set
			{
				if (CanAutoLoad("DEFATTCHMT"))
				{
					LoadByKey();
				}
				bool dirtyBit = false;
				if (_inspectionAttachmentBaseData.DEFATTCHMT != value)
				{
					_inspectionAttachmentBaseData.SetDirty("DEFATTCHMT");
					dirtyBit = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionAttachmentBaseData.SetNull("DEFATTCHMT");
					_inspectionAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
				}
				else
				{
					_inspectionAttachmentBaseData.SetNotNull("DEFATTCHMT");
					_inspectionAttachmentBaseData.DEFATTCHMT = value;
				}
				if (dirtyBit)
				{
					InternalOnPropertyChanged("DEFATTCHMT", _inspectionAttachmentBaseData.DEFATTCHMT);
				}
			}
		}
		public override string SystemLicense
		{
			get
			{
				return "Asset Management";
			}
		}
		#endregion

		[Welririx.Core.Attributes.ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _inspectionAttachmentBaseData;
			}
		}

		#region Public Methods
		protected override Result CheckAllRequired()
		{
			Result res = Result.Success;
			Result res2 = Result.Success;

			res = base.CheckAllRequired();
			if (IsNull("INSPKEY") == true)
			{
				res = res.Add(new Result(2324001L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorRequired", "Inspection", "InspectionAttachment")));
			}

			return res;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result res = Result.Success;
			Result res2 = Result.Success;
			res = base.CheckChildrenInDatabase();

			if (this.Attachment != null)
			{
				res2 = ((IComponent)Attachment).CheckInDatabase();
				if (res2.IsSuccess == false)
				{
					res = res.Add(new Result(2324000L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "Attachment")));
					res = res.Add(res2);
				}
				else if (IsDirty("ATTCHMTKEY") == true && ((IComponent)Attachment).IsEffective == false && ((IReadOnlyComponent)Attachment).IsLoaded == true)
				{
					res = res.Add(new Result(2029L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "Attachment")));
				}
				else
				{
					Attachment = this.Attachment;
				}
			}
			return res;
		}

		public override object GetDataValue(string name)
		{
			object oValueReturn = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					{
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						oValueReturn = _inspectionAttachmentBaseData.ADDBY;
						break;
					}
				case "ADDDTTM":
					{
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						oValueReturn = _inspectionAttachmentBaseData.ADDDTTM;
						break;
					}
				case "ATTCHMTKEY":
					{
						oValueReturn = _inspectionAttachmentBaseData.ATTCHMTKEY;
						break;
					}
				case "DEFATTCHMT":
					{
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						oValueReturn = _inspectionAttachmentBaseData.DEFATTCHMT;
						break;
					}
				case "INSPKEY":
					{
						oValueReturn = _inspectionAttachmentBaseData.INSPKEY;
						break;
					}
				case "MODBY":
					{
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						oValueReturn = _inspectionAttachmentBaseData.MODBY;
						break;
					}
				case "MODDTTM":
					{
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						oValueReturn = _inspectionAttachmentBaseData.MODDTTM;
						break;
					}
				default:
					{
						oValueReturn = base.GetDataValue(name);
						break;
					}
			}
			return oValueReturn;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			if (oFKRelationships.ContainsKey("FK_ATTCHMTINSP_ATTCHMTKEY1") == false)
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_ATTCHMTINSP_ATTCHMTKEY";
				relation.FromProdFamAndTable = "AssetManagement.ATTCHMTINSP";
				relation.FromKey = "ATTCHMTKEY";
				relation.ToProdFamAndTable = "Core.Attachments.ATTCHMT";
				relation.ToKey = "ATTCHMTKEY";
				relation.CommonID = "InspectionAttachments";
				oFKRelationships.Add("FK_ATTCHMTINSP_ATTCHMTKEY1", relation);
			}
			return result;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "ATTCHMTINSP";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "InspectionAttachment";
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.AssetManagement.InspectionAttachment";
						oTable.TableType = TableType.Table;
						SchemaColumn column;

						column = new SchemaColumn();
						column.Name = "ADDBY";
						column.CommonID = "AddedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", column);

						column = new SchemaColumn();
						column.Name = "ADDDTTM";
						column.CommonID = "AddedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "GETDATE()";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", column);

						column = new SchemaColumn();
						column.Name = "ATTCHMTKEY";
						column.CommonID = "Attachment";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						column.FKey = "Core.Attachments.ATTCHMT";
						column.FKeyAsCommonID = "Core.Attachments.Attachment";
						column.FKeyColName = "ATTCHMTKEY";
						column.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("ATTCHMTKEY");
						oTable.Columns.Add("ATTCHMTKEY", column);

						column = new SchemaColumn();
						column.Name = "INSPKEY";
						column.CommonID = "Inspection";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						column.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("INSPKEY");
						oTable.Columns.Add("INSPKEY", column);

						column = new SchemaColumn();
						column.Name = "DEFATTCHMT";
						column.CommonID = "IsDefault";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 1;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("DEFATTCHMT", column);

						column = new SchemaColumn();
						column.Name = "MODBY";
						column.CommonID = "LastModifiedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", column);

						column = new SchemaColumn();
						column.Name = "MODDTTM";
						column.CommonID = "LastModifiedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", column);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		// Retrieve the table name associated with an active link via its FK common id.
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch(sFKCommonID)
			{
				default:
					{
						return null;
					}
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess == true)
			{
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					{
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						if (value is string)
						{
							if ((string)value != _inspectionAttachmentBaseData.ADDBY)
							{
								_inspectionAttachmentBaseData.SetDirty("ADDBY");
								_inspectionAttachmentBaseData.ADDBY = (string)value;
								InternalOnPropertyChanged("ADDBY", _inspectionAttachmentBaseData.ADDBY);
							}
							if (IsEmptyValue(value))
							{
								_inspectionAttachmentBaseData.SetNull("ADDBY");
							}
							else
							{
								_inspectionAttachmentBaseData.SetNotNull("ADDBY");
							}
						}
						else
						{
							oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}
						break;
					}
				case "ADDDTTM":
					{
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						if (value is DateTime)
						{
							if ((DateTime)value != _inspectionAttachmentBaseData.ADDDTTM)
							{
								_inspectionAttachmentBaseData.SetDirty("ADDDTTM");
								_inspectionAttachmentBaseData.ADDDTTM = (DateTime)value;
								InternalOnPropertyChanged("ADDDTTM", _inspectionAttachmentBaseData.ADDDTTM);
							}
							if (IsEmptyValue(value))
							{
								_inspectionAttachmentBaseData.SetNull("ADDDTTM");
							}
							else
							{
								_inspectionAttachmentBaseData.SetNotNull("ADDDTTM");
							}
						}
						else
						{
							oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						}
						break;
					}
				case "ATTCHMTKEY":
					{
						if (value is int)
						{
							if ((int)value != _inspectionAttachmentBaseData.ATTCHMTKEY)
							{
								_inspectionAttachmentBaseData.SetDirty("ATTCHMTKEY");
								IsValid = false;
								IsLoaded = false;
								_inspectionAttachmentBaseData.ATTCHMTKEY = (int)value;
								NotifyParent();
								InternalOnPropertyChanged("ATTCHMTKEY", _inspectionAttachmentBaseData.ATTCHMTKEY);
							}
							if (IsEmptyValue(value))
							{
								_inspectionAttachmentBaseData.SetNull("ATTCHMTKEY");
							}
							else
							{
								_inspectionAttachmentBaseData.SetNotNull("ATTCHMTKEY");
							}
						}
						else
						{
							oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
						break;
					}
				case "DEFATTCHMT":
					{
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						if (value is string)
						{
							if ((string)value != _inspectionAttachmentBaseData.DEFATTCHMT)
							{
								_inspectionAttachmentBaseData.SetDirty("DEFATTCHMT");
								_inspectionAttachmentBaseData.DEFATTCHMT = (string)value;
								InternalOnPropertyChanged("DEFATTCHMT", _inspectionAttachmentBaseData.DEFATTCHMT);
							}
							if (IsEmptyValue(value))
							{
								_inspectionAttachmentBaseData.SetNull("DEFATTCHMT");
							}
							else
							{
								_inspectionAttachmentBaseData.SetNotNull("DEFATTCHMT");
							}
						}
						else
						{
							oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}
						break;
					}
				case "INSPKEY":
					{
						if (value is int)
						{
							if ((int)value != _inspectionAttachmentBaseData.INSPKEY)
							{
								_inspectionAttachmentBaseData.SetDirty("INSPKEY");
								IsValid = false;
								IsLoaded = false;
								_inspectionAttachmentBaseData.INSPKEY = (int)value;
								NotifyParent();
								InternalOnPropertyChanged("INSPKEY", _inspectionAttachmentBaseData.INSPKEY);
							}
							if (IsEmptyValue(value))
							{
								_inspectionAttachmentBaseData.SetNull("INSPKEY");
							}
							else
							{
								_inspectionAttachmentBaseData.SetNotNull("INSPKEY");
							}
						}
						else
						{
							oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
						break;
					}
				case "MODBY":
					{
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						if (value is string)
						{
							if ((string)value != _inspectionAttachmentBaseData.MODBY)
							{
								_inspectionAttachmentBaseData.SetDirty("MODBY");
								_inspectionAttachmentBaseData.MODBY = (string)value;
								InternalOnPropertyChanged("MODBY", _inspectionAttachmentBaseData.MODBY);
							}
							if (IsEmptyValue(value))
							{
								_inspectionAttachmentBaseData.SetNull("MODBY");
							}
							else
							{
								_inspectionAttachmentBaseData.SetNotNull("MODBY");
							}
						}
						else
						{
							oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}
						break;
					}
				case "MODDTTM":
					{
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						if (value is DateTime)
						{
							if ((DateTime)value != _inspectionAttachmentBaseData.MODDTTM)
							{
								_inspectionAttachmentBaseData.SetDirty("MODDTTM");
								_inspectionAttachmentBaseData.MODDTTM = (DateTime)value;
								InternalOnPropertyChanged("MODDTTM", _inspectionAttachmentBaseData.MODDTTM);
							}
							if (IsEmptyValue(value))
							{
								_inspectionAttachmentBaseData.SetNull("MODDTTM");
							}
							else
							{
								_inspectionAttachmentBaseData.SetNotNull("MODDTTM");
							}
						}
						else
						{
							oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						}
						break;
					}
				default:
					{
						oResult = base.SetDataValue(name, value);
						break;
					}
			}
			return oResult;
		}

		public override void SetDefaultValues()
		{
			_inspectionAttachmentBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
			_inspectionAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
			_inspectionAttachmentBaseData.INSPKEY = NullDefault.IntDefault;
			_inspectionAttachmentBaseData.MODBY = NullDefault.StringDefault;
			_inspectionAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion

		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class InspectionAttachmentBaseData : ComponentData<InspectionAttachmentBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int ATTCHMTKEY;
			public string DEFATTCHMT;
			public int INSPKEY;
			public string MODBY;
			public DateTime MODDTTM;

			public InspectionAttachmentBaseData() : base (7)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int iReturn = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						{
							iReturn = (int)EColumns.ADDBY;
							break;
						}
					case "ADDDTTM":
						{
							iReturn = (int)EColumns.ADDDTTM;
							break;
						}
					case "ATTCHMTKEY":
						{
							iReturn = (int)EColumns.ATTCHMTKEY;
							break;
						}
					case "DEFATTCHMT":
						{
							iReturn = (int)EColumns.DEFATTCHMT;
							break;
						}
					case "INSPKEY":
						{
							iReturn = (int)EColumns.INSPKEY;
							break;
						}
					case "MODBY":
						{
							iReturn = (int)EColumns.MODBY;
							break;
						}
					case "MODDTTM":
						{
							iReturn = (int)EColumns.MODDTTM;
							break;
						}
				}
				return iReturn;
			}

			protected override void Copy(InspectionAttachmentBaseData from, InspectionAttachmentBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ATTCHMTKEY = from.ATTCHMTKEY;
				to.DEFATTCHMT = from.DEFATTCHMT;
				to.INSPKEY = from.INSPKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}

			// Must match order of declaration above
			protected enum EColumns : int
			{
				ADDBY,
				ADDDTTM,
				ATTCHMTKEY,
				DEFATTCHMT,
				INSPKEY,
				MODBY,
				MODDTTM
			}
		}
	}
}
