using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.BatchManager;
using BatchConstants = Welririx.Core.BatchManager.Constants;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Interfaces;
using Welririx.Core.SystemPicklistManager;
using Welririx.Attachments;
using Welririx.LocalSettings;

namespace Welririx.AssetManagement
{
	#region Source
	/*** BEGIN NON-MODIFIABLE SECTION ***/
   [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
   public abstract class AssetDetailPageBase : Welririx.Core.Business.Component, Welririx.AssetManagement.IAssetDetailPageBase
	{
		protected override Result CheckAllRequired()
		{
                Result oRes = Result.Success;
                Result oTmpRes = Result.Success;

                oRes = base.CheckAllRequired();

                return oRes;

		}

		protected override Result CheckChildrenInDatabase()
		{
                Result oRes = Result.Success;
                Result oTmpRes = Result.Success;

                oRes = base.CheckChildrenInDatabase();

                if (this.AssetType != null)
                {
                    oTmpRes = ((IComponent)this.AssetType).CheckInDatabase();
                    if (!oTmpRes.IsSuccess)
                    {
                        oRes = oRes.Add(new Result(6615000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "AssetType"))); //{0} is invalid.
                        oRes = oRes.Add(oTmpRes);
                    }
                    else if (IsDirty("ASSETTYPE") && !((IComponent)this.AssetType).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.AssetType).IsLoaded)
                    {
                        oRes = oRes.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AssetType")));
                    }
                    else
                        this.AssetType = (IAssetType)this.AssetType;
                }
                if (this.EventHandler != null)
                {
                    oTmpRes = ((IComponent)this.EventHandler).CheckInDatabase();
                    if (!oTmpRes.IsSuccess)
                    {
                        oRes = oRes.Add(new Result(6615001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "EventHandler"))); //{0} is invalid.
                        oRes = oRes.Add(oTmpRes);
                    }
                    else if (IsDirty("EVENTHANDLERKEY") && !((IComponent)this.EventHandler).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.EventHandler).IsLoaded)
                    {
                        oRes = oRes.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "EventHandler")));
                    }
                    else
                        this.EventHandler = (Welririx.Core.IEventHandler)this.EventHandler;
                }

                return oRes;
		}

		protected static SchemaTable m_SchemaTable;
            private static object m_SchemaTableSync = new object();

            [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class AssetDetailPageBaseData : Welririx.Core.Business.ComponentData<AssetDetailPageBase.AssetDetailPageBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int ASSETTYPE;
			public string CLASSDESC;
			public string CLASSNAME;
			public int DETAILPAGEKEY;
			public int DISPLAYORDER;
			public DateTime EFFECTIVEDATE;
			public int EVENTHANDLERKEY;
			public DateTime EXPIREDATE;
			public string MODBY;
			public DateTime MODDTTM;
			public string TITLE;

			public AssetDetailPageBaseData():
				base(13)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int iColumnIndex = -1;

				switch (name.ToUpper())
				{
					case "ADDBY":
						iColumnIndex = 0;
						break;
					case "ADDDTTM":
						iColumnIndex = 1;
						break;
					case "ASSETTYPE":
						iColumnIndex = 2;
						break;
					case "CLASSDESC":
						iColumnIndex = 3;
						break;
					case "CLASSNAME":
						iColumnIndex = 4;
						break;
					case "DETAILPAGEKEY":
						iColumnIndex = 5;
						break;
					case "DISPLAYORDER":
						iColumnIndex = 6;
						break;
					case "EFFECTIVEDATE":
						iColumnIndex = 7;
						break;
					case "EVENTHANDLERKEY":
						iColumnIndex = 8;
						break;
					case "EXPIREDATE":
						iColumnIndex = 9;
						break;
					case "MODBY":
						iColumnIndex = 10;
						break;
					case "MODDTTM":
						iColumnIndex = 11;
						break;
					case "TITLE":
						iColumnIndex = 12;
						break;
				}

				return iColumnIndex;
			}

			protected override void Copy(AssetDetailPageBaseData from, AssetDetailPageBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ASSETTYPE = from.ASSETTYPE;
				to.CLASSDESC = from.CLASSDESC;
				to.CLASSNAME = from.CLASSNAME;
				to.DETAILPAGEKEY = from.DETAILPAGEKEY;
				to.DISPLAYORDER = from.DISPLAYORDER;
				to.EFFECTIVEDATE = from.EFFECTIVEDATE;
				to.EVENTHANDLERKEY = from.EVENTHANDLERKEY;
				to.EXPIREDATE = from.EXPIREDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.TITLE = from.TITLE;
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oRes = Result.Success;
			oTable = null;
			oRes = GetSchemaTable(out oTable);
			if (oRes.IsSuccess)
				oRes = AppendParentClassColumnsToSchema(ref oTable);
			return oRes;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oRes = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "ASSETDETAILPAGE";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "AssetDetailPage";
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.AssetDetailPage";
						oTable.TableType = TableType.Table;

						SchemaColumn oADDBY = new SchemaColumn();
						oADDBY.Name = "ADDBY";
						oADDBY.CommonID = "AddedBy";
						oADDBY.DataType = "V";
						oADDBY.ParentObject = oTable;
						oADDBY.Length = 30;
						oADDBY.UseSearchOrder = 0;
						oADDBY.ShowSearchOrder = 0;
						oADDBY.DefaultValue = "";
						oADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oADDBY);
						SchemaColumn oADDDTTM = new SchemaColumn();
						oADDDTTM.Name = "ADDDTTM";
						oADDDTTM.CommonID = "AddedDateTime";
						oADDDTTM.DataType = "T";
						oADDDTTM.ParentObject = oTable;
						oADDDTTM.Length = 0;
						oADDDTTM.UseSearchOrder = 0;
						oADDDTTM.ShowSearchOrder = 0;
						oADDDTTM.DefaultValue = "GETDATE()";
						oADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oADDDTTM);
						SchemaColumn oASSETTYPE = new SchemaColumn();
						oASSETTYPE.Name = "ASSETTYPE";
						oASSETTYPE.CommonID = "AssetType";
						oASSETTYPE.DataType = "I";
						oASSETTYPE.ParentObject = oTable;
						oASSETTYPE.Length = 0;
						oASSETTYPE.UseSearchOrder = 0;
						oASSETTYPE.ShowSearchOrder = 0;
						oASSETTYPE.DefaultValue = "1";
						oASSETTYPE.HasCheckConstraint = false;
						oASSETTYPE.FKey = "AssetManagement.COMPTYPE";
						oASSETTYPE.FKeyAsCommonID = "AssetManagement.AssetType";
						oASSETTYPE.FKeyColName = "COMPTYPE";
						oTable.Columns.Add("ASSETTYPE", oASSETTYPE);
						SchemaColumn oCLASSDESC = new SchemaColumn();
						oCLASSDESC.Name = "CLASSDESC";
						oCLASSDESC.CommonID = "ClassDescription";
						oCLASSDESC.DataType = "V";
						oCLASSDESC.ParentObject = oTable;
						oCLASSDESC.Length = 300;
						oCLASSDESC.UseSearchOrder = 0;
						oCLASSDESC.ShowSearchOrder = 0;
						oCLASSDESC.DefaultValue = "";
						oCLASSDESC.HasCheckConstraint = false;
						oTable.Columns.Add("CLASSDESC", oCLASSDESC);
						SchemaColumn oCLASSNAME = new SchemaColumn();
						oCLASSNAME.Name = "CLASSNAME";
						oCLASSNAME.CommonID = "ClassName";
						oCLASSNAME.DataType = "V";
						oCLASSNAME.ParentObject = oTable;
						oCLASSNAME.Length = 300;
						oCLASSNAME.UseSearchOrder = 0;
						oCLASSNAME.ShowSearchOrder = 0;
						oCLASSNAME.DefaultValue = "";
						oCLASSNAME.HasCheckConstraint = false;
						oTable.Columns.Add("CLASSNAME", oCLASSNAME);
						SchemaColumn oDETAILPAGEKEY = new SchemaColumn();
						oDETAILPAGEKEY.Name = "DETAILPAGEKEY";
						oDETAILPAGEKEY.CommonID = "DetailPageKey";
						oDETAILPAGEKEY.DataType = "I";
						oDETAILPAGEKEY.ParentObject = oTable;
						oDETAILPAGEKEY.Length = 0;
						oDETAILPAGEKEY.UseSearchOrder = 0;
						oDETAILPAGEKEY.ShowSearchOrder = 0;
						oDETAILPAGEKEY.DefaultValue = "";
						oDETAILPAGEKEY.HasCheckConstraint = false;
						oDETAILPAGEKEY.Key = "PRIMARY";
						oDETAILPAGEKEY.RefTable = "ZEQ_ASSETDETAILPAGE";
						oTable.PrimaryKeyColl.Add("DETAILPAGEKEY");
						oTable.Columns.Add("DETAILPAGEKEY", oDETAILPAGEKEY);
						SchemaColumn oDISPLAYORDER = new SchemaColumn();
						oDISPLAYORDER.Name = "DISPLAYORDER";
						oDISPLAYORDER.CommonID = "DisplayOrder";
						oDISPLAYORDER.DataType = "I";
						oDISPLAYORDER.ParentObject = oTable;
						oDISPLAYORDER.Length = 0;
						oDISPLAYORDER.UseSearchOrder = 0;
						oDISPLAYORDER.ShowSearchOrder = 0;
						oDISPLAYORDER.DefaultValue = "";
						oDISPLAYORDER.HasCheckConstraint = false;
						oTable.Columns.Add("DISPLAYORDER", oDISPLAYORDER);
						SchemaColumn oEFFECTIVEDATE = new SchemaColumn();
						oEFFECTIVEDATE.Name = "EFFECTIVEDATE";
						oEFFECTIVEDATE.CommonID = "EffectiveDate";
						oEFFECTIVEDATE.DataType = "T";
						oEFFECTIVEDATE.ParentObject = oTable;
						oEFFECTIVEDATE.Length = 0;
						oEFFECTIVEDATE.UseSearchOrder = 0;
						oEFFECTIVEDATE.ShowSearchOrder = 0;
						oEFFECTIVEDATE.DefaultValue = "";
						oEFFECTIVEDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFECTIVEDATE", oEFFECTIVEDATE);
						SchemaColumn oEVENTHANDLERKEY = new SchemaColumn();
						oEVENTHANDLERKEY.Name = "EVENTHANDLERKEY";
						oEVENTHANDLERKEY.CommonID = "EventHandler";
						oEVENTHANDLERKEY.DataType = "I";
						oEVENTHANDLERKEY.ParentObject = oTable;
						oEVENTHANDLERKEY.Length = 0;
						oEVENTHANDLERKEY.UseSearchOrder = 0;
						oEVENTHANDLERKEY.ShowSearchOrder = 0;
						oEVENTHANDLERKEY.DefaultValue = "1";
						oEVENTHANDLERKEY.HasCheckConstraint = false;
						oEVENTHANDLERKEY.FKey = "Core.EVENTHANDLER";
						oEVENTHANDLERKEY.FKeyAsCommonID = "Core.EventHandler";
						oEVENTHANDLERKEY.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("EVENTHANDLERKEY", oEVENTHANDLERKEY);
						SchemaColumn oEXPIREDATE = new SchemaColumn();
						oEXPIREDATE.Name = "EXPIREDATE";
						oEXPIREDATE.CommonID = "ExpireDate";
						oEXPIREDATE.DataType = "T";
						oEXPIREDATE.ParentObject = oTable;
						oEXPIREDATE.Length = 0;
						oEXPIREDATE.UseSearchOrder = 0;
						oEXPIREDATE.ShowSearchOrder = 0;
						oEXPIREDATE.DefaultValue = "";
						oEXPIREDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPIREDATE", oEXPIREDATE);
						SchemaColumn oMODBY = new SchemaColumn();
						oMODBY.Name = "MODBY";
						oMODBY.CommonID = "LastModifiedBy";
						oMODBY.DataType = "V";
						oMODBY.ParentObject = oTable;
						oMODBY.Length = 30;
						oMODBY.UseSearchOrder = 0;
						oMODBY.ShowSearchOrder = 0;
						oMODBY.DefaultValue = "";
						oMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oMODBY);
						SchemaColumn oMODDTTM = new SchemaColumn();
						oMODDTTM.Name = "MODDTTM";
						oMODDTTM.CommonID = "LastModifiedDateTime";
						oMODDTTM.DataType = "T";
						oMODDTTM.ParentObject = oTable;
						oMODDTTM.Length = 0;
						oMODDTTM.UseSearchOrder = 0;
						oMODDTTM.ShowSearchOrder = 0;
						oMODDTTM.DefaultValue = "";
						oMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oMODDTTM);
						SchemaColumn oTITLE = new SchemaColumn();
						oTITLE.Name = "TITLE";
						oTITLE.CommonID = "Title";
						oTITLE.DataType = "V";
						oTITLE.ParentObject = oTable;
						oTITLE.Length = 300;
						oTITLE.UseSearchOrder = 0;
						oTITLE.ShowSearchOrder = 0;
						oTITLE.DefaultValue = "";
						oTITLE.HasCheckConstraint = false;
						oTable.Columns.Add("TITLE", oTITLE);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oRes;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oRes = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_ASSETDETAILPAGE_ASSETTYPE1"))
			{
				CRelation rel0 = new CRelation();
				rel0.Name = "FK_ASSETDETAILPAGE_ASSETTYPE";
				rel0.FromProdFamAndTable = "AssetManagement.ASSETDETAILPAGE";
				rel0.FromKey = "ASSETTYPE";
				rel0.ToProdFamAndTable = "AssetManagement.COMPTYPE";
				rel0.ToKey = "COMPTYPE";
				rel0.CommonID = "AssetDetailPages";
				oFKRelationships.Add("FK_ASSETDETAILPAGE_ASSETTYPE1", rel0);
			}
			if (!oFKRelationships.ContainsKey("FK_ASSETDETAILPAGE_EVENTHAND1"))
			{
				CRelation rel1 = new CRelation();
				rel1.Name = "FK_ASSETDETAILPAGE_EVENTHAND";
				rel1.FromProdFamAndTable = "AssetManagement.ASSETDETAILPAGE";
				rel1.FromKey = "EVENTHANDLERKEY";
				rel1.ToProdFamAndTable = "Core.EVENTHANDLER";
				rel1.ToKey = "HANDLERKEY";
				rel1.CommonID = "AssetDetailPages";
				oFKRelationships.Add("FK_ASSETDETAILPAGE_EVENTHAND1", rel1);
			}
			return oRes;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		AssetDetailPageBaseData _assetDetailPageBaseData = new AssetDetailPageBase.AssetDetailPageBaseData();

		public AssetDetailPageBase()
		{
			m_sTableName = "ASSETDETAILPAGE";
			KeyColumns.Add(new DBRef("ASSETDETAILPAGE", "DETAILPAGEKEY"));
			SetDefaultValues();
		}

		public AssetDetailPageBase(SerializationInfo info, StreamingContext context):
			base(info, context)
		{
			m_sTableName = "ASSETDETAILPAGE";
			KeyColumns.Add(new DBRef("ASSETDETAILPAGE", "DETAILPAGEKEY"));
			SetDefaultValues();
		}


		public virtual int DetailPageKey
		{
			get
			{
				return _assetDetailPageBaseData.DETAILPAGEKEY;
			}
			set
			{
				bool bChanged = false;
				bool NaviChanged = false;
				if (_assetDetailPageBaseData.DETAILPAGEKEY != value)
				{
					_assetDetailPageBaseData.SetDirty("DETAILPAGEKEY");
					NaviChanged = true;
                    // Changing a key attribute in an object invalidates it.
                    IsValid = false;
                    IsLoaded = false;
					
					bChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetDetailPageBaseData.SetNull("DETAILPAGEKEY");
					_assetDetailPageBaseData.DETAILPAGEKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetDetailPageBaseData.SetNotNull("DETAILPAGEKEY");
					_assetDetailPageBaseData.DETAILPAGEKEY = value;
				}
				if (bChanged)
				{
					NotifyParent();
				}
				
				if (NaviChanged)
				{
					base.InternalOnPropertyChanged("DETAILPAGEKEY", _assetDetailPageBaseData.DETAILPAGEKEY);
				}
				
			}
		}


		public virtual System.DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPIREDATE"))
					LoadByKey();
				return _assetDetailPageBaseData.EXPIREDATE;
			}
			set
			{
				if (CanAutoLoad("EXPIREDATE"))
					LoadByKey();
				
				bool NaviChanged = false;
				if (_assetDetailPageBaseData.EXPIREDATE != value)
				{
					_assetDetailPageBaseData.SetDirty("EXPIREDATE");
					
					NaviChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetDetailPageBaseData.SetNull("EXPIREDATE");
					_assetDetailPageBaseData.EXPIREDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_assetDetailPageBaseData.SetNotNull("EXPIREDATE");
					_assetDetailPageBaseData.EXPIREDATE = value;
				}
				
				
				if (NaviChanged)
				{
					base.InternalOnPropertyChanged("EXPIREDATE", _assetDetailPageBaseData.EXPIREDATE);
				}
				
			}
		}


		public virtual System.DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFECTIVEDATE"))
					LoadByKey();
				return _assetDetailPageBaseData.EFFECTIVEDATE;
			}
			set
			{
				if (CanAutoLoad("EFFECTIVEDATE"))
					LoadByKey();
				
				bool NaviChanged = false;
				if (_assetDetailPageBaseData.EFFECTIVEDATE != value)
				{
					_assetDetailPageBaseData.SetDirty("EFFECTIVEDATE");
					
					NaviChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetDetailPageBaseData.SetNull("EFFECTIVEDATE");
					_assetDetailPageBaseData.EFFECTIVEDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_assetDetailPageBaseData.SetNotNull("EFFECTIVEDATE");
					_assetDetailPageBaseData.EFFECTIVEDATE = value;
				}
				
				
				if (NaviChanged)
				{
					base.InternalOnPropertyChanged("EFFECTIVEDATE", _assetDetailPageBaseData.EFFECTIVEDATE);
				}
				
			}
		}


		public virtual string ClassName
		{
			get
			{
				if (CanAutoLoad("CLASSNAME"))
					LoadByKey();
				return _assetDetailPageBaseData.CLASSNAME;
			}
			set
			{
				if (CanAutoLoad("CLASSNAME"))
					LoadByKey();
				
				bool NaviChanged = false;
				if (_assetDetailPageBaseData.CLASSNAME != value)
				{
					_assetDetailPageBaseData.SetDirty("CLASSNAME");
					
					NaviChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetDetailPageBaseData.SetNull("CLASSNAME");
					_assetDetailPageBaseData.CLASSNAME = NullDefault.StringDefault;
				}
				else
				{
					_assetDetailPageBaseData.SetNotNull("CLASSNAME");
					_assetDetailPageBaseData.CLASSNAME = value;
				}
				
				
				if (NaviChanged)
				{
					base.InternalOnPropertyChanged("CLASSNAME", _assetDetailPageBaseData.CLASSNAME);
				}
				
			}
		}



		/// 
		/// AssetType
		/// 

		public virtual Welririx.AssetManagement.IAssetType AssetType
		{
			get
			{
				if (CanAutoLoad("ASSETTYPE")) LoadByKey();
				
				Result oRes = null;
				IComponent oChild = null;
				if (_assetDetailPageBaseData.ASSETTYPE == NullDefault.IntDefault)
				{
					_assetDetailPageBaseData.ASSETTYPE = 1;
					_assetDetailPageBaseData.SetNotNull("ASSETTYPE");
				}
				oRes = GetChild("Welririx.AssetManagement.AssetType", "AssetType", ref oChild, true);
				if (oRes[0].Code == ResultCode.NewInstance)
				{
					((IAssetTypeBase)oChild).AssetType = _assetDetailPageBaseData.ASSETTYPE;
				}
				else if (oChild != null)
				{
					_assetDetailPageBaseData.ASSETTYPE = ((IAssetTypeBase)oChild).AssetType;
					InternalOnPropertyChanged("ASSETTYPE", _assetDetailPageBaseData.ASSETTYPE);
				}

				return (Welririx.AssetManagement.IAssetType)oChild;
			}
			set
			{
				if (CanAutoLoad("ASSETTYPE")) LoadByKey();
				
				bool NaviChanged = false;
                if ((value == null && _assetDetailPageBaseData.ASSETTYPE != NullDefault.IntDefault) ||
                    (value != null && _assetDetailPageBaseData.ASSETTYPE != ((IAssetTypeBase)value).AssetType))
				{
					_assetDetailPageBaseData.SetDirty("ASSETTYPE");
					
					NaviChanged = true;
				}
                if (value == null || ((IAssetTypeBase)value).AssetType == 0)
                {
                    RemoveChild("Welririx.AssetManagement.AssetType", "AssetType");
                    _assetDetailPageBaseData.ASSETTYPE = 1;
                }
                else
                {
                    SetChild("Welririx.AssetManagement.AssetType", "AssetType", (IComponent)value);
					_assetDetailPageBaseData.ASSETTYPE = ((IAssetTypeBase)value).AssetType;
				}
				
				_assetDetailPageBaseData.SetNotNull("ASSETTYPE");
                if (NaviChanged)
                {
					InternalOnPropertyChanged("ASSETTYPE", _assetDetailPageBaseData.ASSETTYPE);
				}
				
			}
		}

		/// 
		/// EventHandler
		/// 

		public virtual Welririx.Core.IEventHandler EventHandler
		{
			get
			{
				if (CanAutoLoad("EVENTHANDLERKEY")) LoadByKey();
				
				Result oRes = null;
				IComponent oChild = null;
				if (_assetDetailPageBaseData.EVENTHANDLERKEY == NullDefault.IntDefault)
				{
					_assetDetailPageBaseData.EVENTHANDLERKEY = 1;
					_assetDetailPageBaseData.SetNotNull("EVENTHANDLERKEY");
				}
				oRes = GetChild("Welririx.Core.EventHandler", "EventHandler", ref oChild, true);
				if (oRes[0].Code == ResultCode.NewInstance)
				{
					((Welririx.Core.IEventHandlerBase)oChild).HandlerKey = _assetDetailPageBaseData.EVENTHANDLERKEY;
				}
				else if (oChild != null)
				{
					_assetDetailPageBaseData.EVENTHANDLERKEY = ((Welririx.Core.IEventHandlerBase)oChild).HandlerKey;
					InternalOnPropertyChanged("EVENTHANDLERKEY", _assetDetailPageBaseData.EVENTHANDLERKEY);
				}

				return (Welririx.Core.IEventHandler)oChild;
			}
			set
			{
				if (CanAutoLoad("EVENTHANDLERKEY")) LoadByKey();
				
				bool NaviChanged = false;
                if ((value == null && _assetDetailPageBaseData.EVENTHANDLERKEY != NullDefault.IntDefault) ||
                    (value != null && _assetDetailPageBaseData.EVENTHANDLERKEY != ((Welririx.Core.IEventHandlerBase)value).HandlerKey))
				{
					_assetDetailPageBaseData.SetDirty("EVENTHANDLERKEY");
					
					NaviChanged = true;
				}
                if (value == null || ((Welririx.Core.IEventHandlerBase)value).HandlerKey == 0)
                {
                    RemoveChild("Welririx.Core.EventHandler", "EventHandler");
                    _assetDetailPageBaseData.EVENTHANDLERKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Core.EventHandler", "EventHandler", (IComponent)value);
					_assetDetailPageBaseData.EVENTHANDLERKEY = ((Welririx.Core.IEventHandlerBase)value).HandlerKey;
				}
				
				_assetDetailPageBaseData.SetNotNull("EVENTHANDLERKEY");
                if (NaviChanged)
                {
					InternalOnPropertyChanged("EVENTHANDLERKEY", _assetDetailPageBaseData.EVENTHANDLERKEY);
				}
				
			}
		}



		#region Table attributes CommonIDs.


		public virtual string ClassDescription
		{
			get
			{
				if (CanAutoLoad("CLASSDESC"))
					LoadByKey();
				return _assetDetailPageBaseData.CLASSDESC;
			}
			set
			{
				if (CanAutoLoad("CLASSDESC"))
					LoadByKey();
				
				bool NaviChanged = false;
				if (_assetDetailPageBaseData.CLASSDESC != value)
				{
					_assetDetailPageBaseData.SetDirty("CLASSDESC");
					
					NaviChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetDetailPageBaseData.SetNull("CLASSDESC");
					_assetDetailPageBaseData.CLASSDESC = NullDefault.StringDefault;
				}
				else
				{
					_assetDetailPageBaseData.SetNotNull("CLASSDESC");
					_assetDetailPageBaseData.CLASSDESC = value;
				}
				
				
				if (NaviChanged)
				{
					base.InternalOnPropertyChanged("CLASSDESC", _assetDetailPageBaseData.CLASSDESC);
				}
				
			}
		}


		public virtual int DisplayOrder
		{
			get
			{
				if (CanAutoLoad("DISPLAYORDER"))
					LoadByKey();
				return _assetDetailPageBaseData.DISPLAYORDER;
			}
			set
			{
				if (CanAutoLoad("DISPLAYORDER"))
					LoadByKey();
				
				bool NaviChanged = false;
				if (_assetDetailPageBaseData.DISPLAYORDER != value)
				{
					_assetDetailPageBaseData.SetDirty("DISPLAYORDER");
					
					NaviChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetDetailPageBaseData.SetNull("DISPLAYORDER");
					_assetDetailPageBaseData.DISPLAYORDER = NullDefault.IntDefault;
				}
				else
				{
					_assetDetailPageBaseData.SetNotNull("DISPLAYORDER");
					_assetDetailPageBaseData.DISPLAYORDER = value;
				}
				
				
				if (NaviChanged)
				{
					base.InternalOnPropertyChanged("DISPLAYORDER", _assetDetailPageBaseData.DISPLAYORDER);
				}
				
			}
		}


		public virtual string Title
		{
			get
			{
				if (CanAutoLoad("TITLE"))
					LoadByKey();
				return _assetDetailPageBaseData.TITLE;
			}
			set
			{
				if (CanAutoLoad("TITLE"))
					LoadByKey();
				
				bool NaviChanged = false;
				if (_assetDetailPageBaseData.TITLE != value)
				{
					_assetDetailPageBaseData.SetDirty("TITLE");
					
					NaviChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetDetailPageBaseData.SetNull("TITLE");
					_assetDetailPageBaseData.TITLE = NullDefault.StringDefault;
				}
				else
				{
					_assetDetailPageBaseData.SetNotNull("TITLE");
					_assetDetailPageBaseData.TITLE = value;
				}
				
				
				if (NaviChanged)
				{
					base.InternalOnPropertyChanged("TITLE", _assetDetailPageBaseData.TITLE);
				}
				
			}
		}
		#endregion

        public override bool IsEffective
        {
            get
            {
                if (this.ExpireDate == NullDefault.DateTimeDefault || this.ExpireDate.Date >= DateTime.Now.Date)
                    if (this.EffectiveDate == NullDefault.DateTimeDefault || this.EffectiveDate.Date <= DateTime.Now.Date)
                        return true;
                return false;
            }
        }

		public override string SystemLicense
		{
			get
			{
                return "Asset Management";
			}
		}
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _assetDetailPageBaseData;
			} 

		}

		public override object GetDataValue(string name)
		{
		    object oVal = null;
		    switch (name.ToUpper())
		    {
				case "DETAILPAGEKEY":
					oVal = _assetDetailPageBaseData.DETAILPAGEKEY;
					break;
				case "EXPIREDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					oVal = _assetDetailPageBaseData.EXPIREDATE;
					break;
				case "EFFECTIVEDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					oVal = _assetDetailPageBaseData.EFFECTIVEDATE;
					break;
				case "CLASSNAME":
					if (CanAutoLoad(name))
						LoadByKey();
					oVal = _assetDetailPageBaseData.CLASSNAME;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					oVal = _assetDetailPageBaseData.ADDDTTM;
					break;
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					oVal = _assetDetailPageBaseData.ADDBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					oVal = _assetDetailPageBaseData.MODDTTM;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					oVal = _assetDetailPageBaseData.MODBY;
					break;
				case "ASSETTYPE":
					if (CanAutoLoad(name))
						LoadByKey();
					oVal = _assetDetailPageBaseData.ASSETTYPE;
					break;
				case "EVENTHANDLERKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					oVal = _assetDetailPageBaseData.EVENTHANDLERKEY;
					break;

				case "CLASSDESC":
					if (CanAutoLoad(name))
						LoadByKey();
					oVal = _assetDetailPageBaseData.CLASSDESC;
					break;
				case "DISPLAYORDER":
					if (CanAutoLoad(name))
						LoadByKey();
					oVal = _assetDetailPageBaseData.DISPLAYORDER;
					break;
				case "TITLE":
					if (CanAutoLoad(name))
						LoadByKey();
					oVal = _assetDetailPageBaseData.TITLE;
					break;


			    default:
    		        oVal = base.GetDataValue(name);
    		        break;
		    }
			return oVal;
		}

		public override Result SetDataValue(string name, object value)
		{
		    Result oRes = Result.Success;
    		
		    switch (name.ToUpper())
		    {
				case "DETAILPAGEKEY":
					if (value is int)
					{
						if ((int)value != _assetDetailPageBaseData.DETAILPAGEKEY)
						{
							_assetDetailPageBaseData.SetDirty("DETAILPAGEKEY");
							// Changing a key attribute invalidates the object.
            				IsValid = false;
            				// Changing a key attribute invalidates the loaded status
            				IsLoaded = false;
							
							_assetDetailPageBaseData.DETAILPAGEKEY = (int)value;
							NotifyParent();
							base.InternalOnPropertyChanged("DETAILPAGEKEY", _assetDetailPageBaseData.DETAILPAGEKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_assetDetailPageBaseData.SetNull("DETAILPAGEKEY");
						else
						{
							_assetDetailPageBaseData.SetNotNull("DETAILPAGEKEY");
						}							
					}
					else
					{
						oRes = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, typeof(int).FullName, Convert.ToString(value)));
					}
					break;

				case "EXPIREDATE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _assetDetailPageBaseData.EXPIREDATE)
						{
							_assetDetailPageBaseData.SetDirty("EXPIREDATE");
							
							_assetDetailPageBaseData.EXPIREDATE = (System.DateTime)value;

							base.InternalOnPropertyChanged("EXPIREDATE", _assetDetailPageBaseData.EXPIREDATE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_assetDetailPageBaseData.SetNull("EXPIREDATE");
						else
						{
							_assetDetailPageBaseData.SetNotNull("EXPIREDATE");
						}							
					}
					else
					{
						oRes = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.DateTime).FullName, Convert.ToString(value)));
					}
					break;

				case "EFFECTIVEDATE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _assetDetailPageBaseData.EFFECTIVEDATE)
						{
							_assetDetailPageBaseData.SetDirty("EFFECTIVEDATE");
							
							_assetDetailPageBaseData.EFFECTIVEDATE = (System.DateTime)value;

							base.InternalOnPropertyChanged("EFFECTIVEDATE", _assetDetailPageBaseData.EFFECTIVEDATE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_assetDetailPageBaseData.SetNull("EFFECTIVEDATE");
						else
						{
							_assetDetailPageBaseData.SetNotNull("EFFECTIVEDATE");
						}							
					}
					else
					{
						oRes = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.DateTime).FullName, Convert.ToString(value)));
					}
					break;

				case "CLASSNAME":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _assetDetailPageBaseData.CLASSNAME)
						{
							_assetDetailPageBaseData.SetDirty("CLASSNAME");
							
							_assetDetailPageBaseData.CLASSNAME = (string)value;

							base.InternalOnPropertyChanged("CLASSNAME", _assetDetailPageBaseData.CLASSNAME);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_assetDetailPageBaseData.SetNull("CLASSNAME");
						else
						{
							_assetDetailPageBaseData.SetNotNull("CLASSNAME");
						}							
					}
					else
					{
						oRes = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, typeof(string).FullName, Convert.ToString(value)));
					}
					break;

				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _assetDetailPageBaseData.ADDDTTM)
						{
							_assetDetailPageBaseData.SetDirty("ADDDTTM");
							
							_assetDetailPageBaseData.ADDDTTM = (System.DateTime)value;

							base.InternalOnPropertyChanged("ADDDTTM", _assetDetailPageBaseData.ADDDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_assetDetailPageBaseData.SetNull("ADDDTTM");
						else
						{
							_assetDetailPageBaseData.SetNotNull("ADDDTTM");
						}							
					}
					else
					{
						oRes = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.DateTime).FullName, Convert.ToString(value)));
					}
					break;

				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _assetDetailPageBaseData.ADDBY)
						{
							_assetDetailPageBaseData.SetDirty("ADDBY");
							
							_assetDetailPageBaseData.ADDBY = (string)value;

							base.InternalOnPropertyChanged("ADDBY", _assetDetailPageBaseData.ADDBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_assetDetailPageBaseData.SetNull("ADDBY");
						else
						{
							_assetDetailPageBaseData.SetNotNull("ADDBY");
						}							
					}
					else
					{
						oRes = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, typeof(string).FullName, Convert.ToString(value)));
					}
					break;

				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _assetDetailPageBaseData.MODDTTM)
						{
							_assetDetailPageBaseData.SetDirty("MODDTTM");
							
							_assetDetailPageBaseData.MODDTTM = (System.DateTime)value;

							base.InternalOnPropertyChanged("MODDTTM", _assetDetailPageBaseData.MODDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_assetDetailPageBaseData.SetNull("MODDTTM");
						else
						{
							_assetDetailPageBaseData.SetNotNull("MODDTTM");
						}							
					}
					else
					{
						oRes = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.DateTime).FullName, Convert.ToString(value)));
					}
					break;

				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _assetDetailPageBaseData.MODBY)
						{
							_assetDetailPageBaseData.SetDirty("MODBY");
							
							_assetDetailPageBaseData.MODBY = (string)value;

							base.InternalOnPropertyChanged("MODBY", _assetDetailPageBaseData.MODBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_assetDetailPageBaseData.SetNull("MODBY");
						else
						{
							_assetDetailPageBaseData.SetNotNull("MODBY");
						}							
					}
					else
					{
						oRes = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, typeof(string).FullName, Convert.ToString(value)));
					}
					break;

				case "ASSETTYPE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _assetDetailPageBaseData.ASSETTYPE)
						{
							_assetDetailPageBaseData.SetDirty("ASSETTYPE");
							
							_assetDetailPageBaseData.ASSETTYPE = (int)value;

							base.InternalOnPropertyChanged("ASSETTYPE", _assetDetailPageBaseData.ASSETTYPE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_assetDetailPageBaseData.SetNull("ASSETTYPE");
						else
						{
							_assetDetailPageBaseData.SetNotNull("ASSETTYPE");
						}							
					}
					else
					{
						oRes = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, typeof(int).FullName, Convert.ToString(value)));
					}
					break;

				case "EVENTHANDLERKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _assetDetailPageBaseData.EVENTHANDLERKEY)
						{
							_assetDetailPageBaseData.SetDirty("EVENTHANDLERKEY");
							
							_assetDetailPageBaseData.EVENTHANDLERKEY = (int)value;

							base.InternalOnPropertyChanged("EVENTHANDLERKEY", _assetDetailPageBaseData.EVENTHANDLERKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_assetDetailPageBaseData.SetNull("EVENTHANDLERKEY");
						else
						{
							_assetDetailPageBaseData.SetNotNull("EVENTHANDLERKEY");
						}							
					}
					else
					{
						oRes = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, typeof(int).FullName, Convert.ToString(value)));
					}
					break;


				case "CLASSDESC":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _assetDetailPageBaseData.CLASSDESC)
						{
							_assetDetailPageBaseData.SetDirty("CLASSDESC");
							
							_assetDetailPageBaseData.CLASSDESC = (string)value;

							base.InternalOnPropertyChanged("CLASSDESC", _assetDetailPageBaseData.CLASSDESC);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_assetDetailPageBaseData.SetNull("CLASSDESC");
						else
						{
							_assetDetailPageBaseData.SetNotNull("CLASSDESC");
						}							
					}
					else
					{
						oRes = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, typeof(string).FullName, Convert.ToString(value)));
					}
					break;

				case "DISPLAYORDER":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _assetDetailPageBaseData.DISPLAYORDER)
						{
							_assetDetailPageBaseData.SetDirty("DISPLAYORDER");
							
							_assetDetailPageBaseData.DISPLAYORDER = (int)value;

							base.InternalOnPropertyChanged("DISPLAYORDER", _assetDetailPageBaseData.DISPLAYORDER);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_assetDetailPageBaseData.SetNull("DISPLAYORDER");
						else
						{
							_assetDetailPageBaseData.SetNotNull("DISPLAYORDER");
						}							
					}
					else
					{
						oRes = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, typeof(int).FullName, Convert.ToString(value)));
					}
					break;

				case "TITLE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _assetDetailPageBaseData.TITLE)
						{
							_assetDetailPageBaseData.SetDirty("TITLE");
							
							_assetDetailPageBaseData.TITLE = (string)value;

							base.InternalOnPropertyChanged("TITLE", _assetDetailPageBaseData.TITLE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_assetDetailPageBaseData.SetNull("TITLE");
						else
						{
							_assetDetailPageBaseData.SetNotNull("TITLE");
						}							
					}
					else
					{
						oRes = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, typeof(string).FullName, Convert.ToString(value)));
					}
					break;


			    default:
    		    	oRes = base.SetDataValue(name, value);
					break;
			}
			
			return oRes;
		}


		public override void SetDefaultValues()
		{
			_assetDetailPageBaseData.ADDBY = NullDefault.StringDefault; 
			_assetDetailPageBaseData.ADDDTTM = NullDefault.DateTimeDefault; 
			_assetDetailPageBaseData.ASSETTYPE = NullDefault.IntDefault; 
			_assetDetailPageBaseData.CLASSDESC = NullDefault.StringDefault; 
			_assetDetailPageBaseData.CLASSNAME = NullDefault.StringDefault; 
			_assetDetailPageBaseData.DETAILPAGEKEY = NullDefault.IntDefault; 
			_assetDetailPageBaseData.DISPLAYORDER = NullDefault.IntDefault; 
			_assetDetailPageBaseData.EFFECTIVEDATE = NullDefault.DateTimeDefault; 
			_assetDetailPageBaseData.EVENTHANDLERKEY = NullDefault.IntDefault; 
			_assetDetailPageBaseData.EXPIREDATE = NullDefault.DateTimeDefault; 
			_assetDetailPageBaseData.MODBY = NullDefault.StringDefault; 
			_assetDetailPageBaseData.MODDTTM = NullDefault.DateTimeDefault; 
			_assetDetailPageBaseData.TITLE = NullDefault.StringDefault; 
			base.SetDefaultValues();
		}
	}
	/*** END NON-MODIFIABLE SECTION ***/
    #endregion
}
