using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attachments;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;


namespace Welririx.AssetManagement
{
	///<summary>
	/// AssetAttachmentBase object class which holds base data for an assetattachment
	/// and all its methods.
	/// 
	/// DO NOT UPDATE THIS FILE it will be overwritten by the
	/// object generation tool.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AssetAttachmentBase :
		 AttachmentLink, 
		 IAssetAttachmentBase 
	{
		protected static SchemaTable m_SchemaTable;
		private AssetAttachmentBaseData _assetAttachmentBaseData = new AssetAttachmentBaseData();
		private static object m_SchemaTableSync = new object();
		#region "data store"
		[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _assetAttachmentBaseData;
			}
		}

		/// <summary>
		/// AssetAttachmentData, derived from ComponentData,
		/// contains all the member variables that need to be
		/// serialized, copied, cloned, or saved to the database etc.
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class AssetAttachmentBaseData : ComponentData<AssetAttachmentBaseData>
		{
			public AssetAttachmentBaseData()
				: base(7)
			{

			}

			/// <summary>
			/// Returns the entry in the array that corresponds to the name that
			/// is passed. If no match is found it returns -1.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int iIndex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						iIndex = 0;
						break;

					case "ADDDTTM":
						iIndex = 1;
						break;

					case "ATTCHMTKEY":
						iIndex = 2;
						break;

					case "COMPKEY":
						iIndex = 3;
						break;

					case "DEFATTCHMT":
						iIndex = 4;
						break;

					case "MODBY":
						iIndex = 5;
						break;

					case "MODDTTM":
						iIndex = 6;
						break;

					default:
						// return -1
						break;
				}
				return iIndex;
			}

			protected override void Copy(AssetAttachmentBaseData from, AssetAttachmentBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ATTCHMTKEY = from.ATTCHMTKEY;
				to.COMPKEY = from.COMPKEY;
				to.DEFATTCHMT = from.DEFATTCHMT;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int ATTCHMTKEY;
			public int COMPKEY;
			public string DEFATTCHMT;
			public string MODBY;
			public System.DateTime MODDTTM;
		}
		#endregion

		#region "constructors"

		public AssetAttachmentBase() : base()
		{
			m_sTableName = "ATTCHMTCOMP";
			KeyColumns.Add(new DBRef(m_sTableName, "COMPKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			SetDefaultValues();
		}

		public AssetAttachmentBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "ATTCHMTCOMP";
			KeyColumns.Add(new DBRef(m_sTableName, "COMPKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			SetDefaultValues();
		}
		#endregion
		

		///<summary>
		/// License for AssetAttachment component group.
		///</summary>
		public override string SystemLicense
		{
			get
			{
				return "Asset Management";
			}
		}
		#region "virtual and abstract method declarations and default implementations"
		protected override Result CheckAllRequired()
		{
			Result res = Result.Success;
			Result tmpRes = Result.Success;
			res = base.CheckAllRequired();

			if (Asset != null)
				tmpRes = Asset.CheckRequiredIDs();
			if (Asset.IsNullRec || IsNull("COMPKEY") || !tmpRes.IsSuccess)
			{
				res = res.Add(tmpRes);
				res = res.Add(new Result(2664002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Asset", "AssetAttachment")));
			}

			if (Attachment != null)
				tmpRes = Attachment.CheckRequiredIDs();
			if (Attachment.IsNullRec || IsNull("ATTCHMTKEY") || !tmpRes.IsSuccess)
			{
				res = res.Add(tmpRes);
				res = res.Add(new Result(2664000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Attachment", "AssetAttachment")));
			}

			return res;
		}

		/// <summary>
		/// Goes into the object and pulls out these child objects.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result res = Result.Success;
			Result tmpRes = Result.Success;
			res = base.CheckChildrenInDatabase();
			if (Asset != null)
			{
				tmpRes = Asset.CheckInDatabase();
				if (!tmpRes.IsSuccess)
				{
					res = res.Add(new Result(2664003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Asset")));
					res = res.Add(tmpRes);
				}
				else if (IsDirty("COMPKEY") && !Asset.IsEffective && Asset.IsLoaded)
				{
					res = res.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Asset")));
				}
				else
				{
					Asset = Asset;
				}
			}
			if (Attachment != null)
			{
				tmpRes = Attachment.CheckInDatabase();
				if (!tmpRes.IsSuccess)
				{
					res = res.Add(new Result(2664001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Attachment")));
					res = res.Add(tmpRes);
				}
				else if (IsDirty("ATTCHMTKEY") && !Attachment.IsEffective && Attachment.IsLoaded)
				{
					res = res.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Attachment")));
				}
				else
				{
					Attachment = Attachment;
				}
			}
			return res;
		}

		///<summary>
		/// Base get value method.  Any derived classes will get
		/// their values here first and then call the inherited 
		/// get value if they do not find a match.
		///</summary>
		public override object GetDataValue(string name)
		{
			object oData = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)
						 )
						LoadByKey();
					oData = _assetAttachmentBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)
						 )
						LoadByKey();
					oData = _assetAttachmentBaseData.ADDDTTM;
					break;
				case "ATTCHMTKEY":
					oData = _assetAttachmentBaseData.ATTCHMTKEY;
					break;
				case "COMPKEY":
					oData = _assetAttachmentBaseData.COMPKEY;
					break;
				case "DEFATTCHMT":
					if (CanAutoLoad(name)
						 )
						LoadByKey();
					oData = _assetAttachmentBaseData.DEFATTCHMT;
					break;
				case "MODBY":
					if (CanAutoLoad(name)
						 )
						LoadByKey();
					oData = _assetAttachmentBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)
						 )
						LoadByKey();
					oData = _assetAttachmentBaseData.MODDTTM;
					break;
				default:
					oData = base.GetDataValue(name);
					break;
			}
			return oData;
		}


		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result res = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_ATTCHMTCOMP_COMPKEY1"))
			{
				CRelation oFKRel = new CRelation();
				oFKRel.Name = "FK_ATTCHMTCOMP_COMPKEY";
				oFKRel.FromProdFamAndTable = "AssetManagement.ATTCHMTCOMP";
				oFKRel.FromKey = "COMPKEY";
				oFKRel.ToProdFamAndTable = "AssetManagement.COMP";
				oFKRel.ToKey = "COMPKEY";
				oFKRel.CommonID = "AssetAttachments";
				oFKRelationships.Add("FK_ATTCHMTCOMP_COMPKEY1", oFKRel);
			}
			if (!oFKRelationships.ContainsKey("FK_ATTCHMTCOMP_ATTCHMTKEY1"))
			{
				CRelation oFKRel = new CRelation();
				oFKRel.Name = "FK_ATTCHMTCOMP_ATTCHMTKEY";
				oFKRel.FromProdFamAndTable = "AssetManagement.ATTCHMTCOMP";
				oFKRel.FromKey = "ATTCHMTKEY";
				oFKRel.ToProdFamAndTable = "Core.Attachments.ATTCHMT";
				oFKRel.ToKey = "ATTCHMTKEY";
				oFKRel.CommonID = "AssetAttachments";
				oFKRelationships.Add("FK_ATTCHMTCOMP_ATTCHMTKEY1", oFKRel);
			}
			return res;
		}



		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result res = Result.Success;
			if (m_SchemaTable == null)
			{
				// double-checked locking
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "ATTCHMTCOMP";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "AssetAttachment";
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.AssetManagement.AssetAttachment";
						oTable.TableType = TableType.Table | TableType.Table;
						{
							SchemaColumn col = new SchemaColumn();
							col.Name = "ADDBY";
							col.CommonID = "AddedBy";
							col.DataType = "V";
							col.ParentObject = oTable;
							col.Length = 30;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							oTable.Columns.Add("ADDBY", col);
						}
						{
							SchemaColumn col = new SchemaColumn();
							col.Name = "ADDDTTM";
							col.CommonID = "AddedDateTime";
							col.DataType = "T";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "GETDATE()";
							col.HasCheckConstraint = false;
							oTable.Columns.Add("ADDDTTM", col);
						}
						{
							SchemaColumn col = new SchemaColumn();
							col.Name = "COMPKEY";
							col.CommonID = "Asset";
							col.DataType = "I";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							col.FKey = "AssetManagement.COMP";
							col.FKeyAsCommonID = "AssetManagement.Asset";
							col.FKeyColName = "COMPKEY";
							col.Key = "PRIMARY";
							oTable.PrimaryKeyColl.Add("COMPKEY");
							oTable.Columns.Add("COMPKEY", col);
						}
						{
							SchemaColumn col = new SchemaColumn();
							col.Name = "ATTCHMTKEY";
							col.CommonID = "Attachment";
							col.DataType = "I";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							col.FKey = "Core.Attachments.ATTCHMT";
							col.FKeyAsCommonID = "Core.Attachments.Attachment";
							col.FKeyColName = "ATTCHMTKEY";
							col.Key = "PRIMARY";
							oTable.PrimaryKeyColl.Add("ATTCHMTKEY");
							oTable.Columns.Add("ATTCHMTKEY", col);
						}
						{
							SchemaColumn col = new SchemaColumn();
							col.Name = "DEFATTCHMT";
							col.CommonID = "IsDefault";
							col.DataType = "V";
							col.ParentObject = oTable;
							col.Length = 1;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							oTable.Columns.Add("DEFATTCHMT", col);
						}
						{
							SchemaColumn col = new SchemaColumn();
							col.Name = "MODBY";
							col.CommonID = "LastModifiedBy";
							col.DataType = "V";
							col.ParentObject = oTable;
							col.Length = 30;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							oTable.Columns.Add("MODBY", col);
						}
						{
							SchemaColumn col = new SchemaColumn();
							col.Name = "MODDTTM";
							col.CommonID = "LastModifiedDateTime";
							col.DataType = "T";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							oTable.Columns.Add("MODDTTM", col);
						}
						m_SchemaTable = oTable;
					}
				}

			}
			oTable = m_SchemaTable;
			return res;
		}


		/// <summary>
		/// Maps a collection name to a tablename.
		/// Returns null because this object has no children collections.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string sTableName = null;
			switch (sFKCommonID)
			{
				default:
					break;
			}
			return sTableName;

		}

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result res = Result.Success;
			oTable = null;
			res = GetSchemaTable(out oTable);
			if (res.IsSuccess)
			{
				res = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return res;
		}

		/// <summary>
		/// Base set value method.  Any derived classes will set
		/// their values here first and then call the inherited 
		/// set value if they do not find a match.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result res = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)
						 )
						LoadByKey();
					if (value is string)
					{

						if ((string)value != _assetAttachmentBaseData.ADDBY)
						{
							_assetAttachmentBaseData.SetDirty("ADDBY");
							_assetAttachmentBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _assetAttachmentBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_assetAttachmentBaseData.SetNull("ADDBY");
						}
						else
						{
							_assetAttachmentBaseData.SetNotNull("ADDBY");
						}

					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)
						 )
						LoadByKey();
					if (value is System.DateTime)
					{

						if ((System.DateTime)value != _assetAttachmentBaseData.ADDDTTM)
						{
							_assetAttachmentBaseData.SetDirty("ADDDTTM");
							_assetAttachmentBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _assetAttachmentBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_assetAttachmentBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_assetAttachmentBaseData.SetNotNull("ADDDTTM");
						}

					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "ATTCHMTKEY":
					if (value is Int32)
					{

						if ((Int32)value != _assetAttachmentBaseData.ATTCHMTKEY)
						{
							_assetAttachmentBaseData.SetDirty("ATTCHMTKEY");
							IsValid = false;
							IsLoaded = false;
							_assetAttachmentBaseData.ATTCHMTKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("ATTCHMTKEY", _assetAttachmentBaseData.ATTCHMTKEY);
						}
						if (IsEmptyValue(value))
						{
							_assetAttachmentBaseData.SetNull("ATTCHMTKEY");
						}
						else
						{
							_assetAttachmentBaseData.SetNotNull("ATTCHMTKEY");
						}

					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "COMPKEY":
					if (value is Int32)
					{

						if ((Int32)value != _assetAttachmentBaseData.COMPKEY)
						{
							_assetAttachmentBaseData.SetDirty("COMPKEY");
							IsValid = false;
							IsLoaded = false;
							_assetAttachmentBaseData.COMPKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("COMPKEY", _assetAttachmentBaseData.COMPKEY);
						}
						if (IsEmptyValue(value))
						{
							_assetAttachmentBaseData.SetNull("COMPKEY");
						}
						else
						{
							_assetAttachmentBaseData.SetNotNull("COMPKEY");
						}

					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "DEFATTCHMT":
					if (CanAutoLoad(name)
						 )
						LoadByKey();
					if (value is string)
					{

						if ((string)value != _assetAttachmentBaseData.DEFATTCHMT)
						{
							_assetAttachmentBaseData.SetDirty("DEFATTCHMT");
							_assetAttachmentBaseData.DEFATTCHMT = (string)value;
							InternalOnPropertyChanged("DEFATTCHMT", _assetAttachmentBaseData.DEFATTCHMT);
						}
						if (IsEmptyValue(value))
						{
							_assetAttachmentBaseData.SetNull("DEFATTCHMT");
						}
						else
						{
							_assetAttachmentBaseData.SetNotNull("DEFATTCHMT");
						}

					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name)
						 )
						LoadByKey();
					if (value is string)
					{

						if ((string)value != _assetAttachmentBaseData.MODBY)
						{
							_assetAttachmentBaseData.SetDirty("MODBY");
							_assetAttachmentBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _assetAttachmentBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_assetAttachmentBaseData.SetNull("MODBY");
						}
						else
						{
							_assetAttachmentBaseData.SetNotNull("MODBY");
						}

					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)
						 )
						LoadByKey();
					if (value is System.DateTime)
					{

						if ((System.DateTime)value != _assetAttachmentBaseData.MODDTTM)
						{
							_assetAttachmentBaseData.SetDirty("MODDTTM");
							_assetAttachmentBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _assetAttachmentBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_assetAttachmentBaseData.SetNull("MODDTTM");
						}
						else
						{
							_assetAttachmentBaseData.SetNotNull("MODDTTM");
						}

					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				default:
					res = base.SetDataValue(name, value);
					break;
			}
			return res;
		}

		/// <summary>
		/// Called when a new record is added to a component or when the Clear method is called.
		/// </summary>
		public override void SetDefaultValues()
		{
			_assetAttachmentBaseData.ADDBY = NullDefault.StringDefault;
			_assetAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
			_assetAttachmentBaseData.COMPKEY = NullDefault.IntDefault;
			_assetAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
			_assetAttachmentBaseData.MODBY = NullDefault.StringDefault;
			_assetAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();

		}
		#endregion

		#region "Table Functions"

		///<summary>
		/// The Asset_Key column is the Foreign Key link back to the parent
		/// Asset object.  This cannot be NULL in the database.
		///</summary>
		public virtual IAsset Asset
		{
			get
			{
				Result tmpRes = null;
				IComponent tmpComponent = null;
				if (_assetAttachmentBaseData.COMPKEY == NullDefault.IntDefault)
				{
					_assetAttachmentBaseData.COMPKEY = 1;
					_assetAttachmentBaseData.SetNotNull("COMPKEY");
				}
				tmpRes = GetChild("Welririx.AssetManagement.Asset", "Asset", ref tmpComponent, true);
				if (tmpRes[0].Code == ResultCode.NewInstance)
				{
					((IAssetBase)tmpComponent).AssetKey = _assetAttachmentBaseData.COMPKEY;
				}
				else if (tmpComponent != null)
				{
					_assetAttachmentBaseData.COMPKEY = ((IAssetBase)tmpComponent).AssetKey;
					InternalOnPropertyChanged("COMPKEY", _assetAttachmentBaseData.COMPKEY);
				}
				return (IAsset)tmpComponent;
			}
			set
			{
				bool bNotify = false;
				bool bWasValueSet = false;

				if (((((value == null) && (_assetAttachmentBaseData.COMPKEY != NullDefault.IntDefault)) || ((value != null) && (_assetAttachmentBaseData.COMPKEY != ((IAssetBase)value).AssetKey))))
					)
				{
					_assetAttachmentBaseData.SetDirty("COMPKEY");
					bWasValueSet = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}

				//This extra check allows for the assignment of a null object.
				if (value == null || ((IAssetBase)value).AssetKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Asset", "Asset");
					_assetAttachmentBaseData.COMPKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Asset", "Asset", (IComponent)value);
					_assetAttachmentBaseData.COMPKEY = ((IAssetBase)value).AssetKey;
				}
				_assetAttachmentBaseData.SetNotNull("COMPKEY");
				if (bNotify)
					NotifyParent();
				if (bWasValueSet)
				{
					InternalOnPropertyChanged("COMPKEY", _assetAttachmentBaseData.COMPKEY);
				}
			}
		}


		///<summary>
		/// The Attchmt_Key column is the Foreign Key link back to the parent
		/// Attachment object.  This cannot be NULL in the database.
		///</summary>
		public virtual IAttachment Attachment
		{
			get
			{
				Result tmpRes = null;
				IComponent tmpComponent = null;
				if (_assetAttachmentBaseData.ATTCHMTKEY == NullDefault.IntDefault)
				{
					_assetAttachmentBaseData.ATTCHMTKEY = 1;
					_assetAttachmentBaseData.SetNotNull("ATTCHMTKEY");
				}
				tmpRes = GetChild("Welririx.Core.Attachments.Attachment", "Attachment", ref tmpComponent, true);
				if (tmpRes[0].Code == ResultCode.NewInstance)
				{
					((IAttachmentBase)tmpComponent).AttachmentKey = _assetAttachmentBaseData.ATTCHMTKEY;
				}
				else if (tmpComponent != null)
				{
					_assetAttachmentBaseData.ATTCHMTKEY = ((IAttachmentBase)tmpComponent).AttachmentKey;
					InternalOnPropertyChanged("ATTCHMTKEY", _assetAttachmentBaseData.ATTCHMTKEY);
				}
				return (IAttachment)tmpComponent;
			}
			set
			{
				bool bNotify = false;
				bool bWasValueSet = false;

				if (((((value == null) && (_assetAttachmentBaseData.ATTCHMTKEY != NullDefault.IntDefault)) || ((value != null) && (_assetAttachmentBaseData.ATTCHMTKEY != ((IAttachmentBase)value).AttachmentKey))))
					)
				{
					_assetAttachmentBaseData.SetDirty("ATTCHMTKEY");
					bWasValueSet = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}

				//This extra check allows for the assignment of a null object.
				if (value == null || ((IAttachmentBase)value).AttachmentKey == 0)
				{
					RemoveChild("Welririx.Core.Attachments.Attachment", "Attachment");
					_assetAttachmentBaseData.ATTCHMTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Core.Attachments.Attachment", "Attachment", (IComponent)value);
					_assetAttachmentBaseData.ATTCHMTKEY = ((IAttachmentBase)value).AttachmentKey;
				}
				_assetAttachmentBaseData.SetNotNull("ATTCHMTKEY");
				if (bNotify)
					NotifyParent();
				if (bWasValueSet)
				{
					InternalOnPropertyChanged("ATTCHMTKEY", _assetAttachmentBaseData.ATTCHMTKEY);
				}
			}
		}

		///<summary>
		/// A flag indicating whether or not this link between the attachment and the record
		/// is the default attachment.  VALID VALUES:  Y or N
		///</summary>
		public virtual string IsDefault
		{
			get
			{
				if (CanAutoLoad("DEFATTCHMT")
					 )
					LoadByKey();
				return _assetAttachmentBaseData.DEFATTCHMT;
			}
			set
			{
				if (CanAutoLoad("DEFATTCHMT")
					 )
					LoadByKey();
				bool bIsDirty = false;
				if (_assetAttachmentBaseData.DEFATTCHMT != value)
				{
					_assetAttachmentBaseData.SetDirty("DEFATTCHMT");
					bIsDirty = true;
				}


				if (IsEmptyValue(value))
				{
					_assetAttachmentBaseData.SetNull("DEFATTCHMT");
					_assetAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
				}
				else
				{
					_assetAttachmentBaseData.SetNotNull("DEFATTCHMT");
					_assetAttachmentBaseData.DEFATTCHMT = value;

				}

				//Fire the Event PropertyChanged event.
				if (bIsDirty == true)
					InternalOnPropertyChanged("DEFATTCHMT", _assetAttachmentBaseData.DEFATTCHMT);
			}
		}







	#endregion
	}
}
