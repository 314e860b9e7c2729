namespace Welririx.AssetManagement
{
	using System;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Security;

	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.CRM;
	using Component = Welririx.Core.Business.Component;
	using IComponent = Welririx.Core.Business.IComponent;

	using Welririx.AssetManagement;

	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AssetInspectionServiceRequestBase : LinkComponent, IAssetInspectionServiceRequestBase
	{
		public AssetInspectionServiceRequestBase() : base()
		{
			m_sTableName = "AICUSTPROB";
			this.KeyColumns.Add(new DBRef(m_sTableName, "AICUSTPROBKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName,"ASSETINSPECTIONKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName,"SERVNO"));
			this.ParentLinkages.Add(new DBParentLinkage("ASSETINSPECTIONKEY","COMMONKEY","ASSETINSPECTION"));
			this.ParentLinkages.Add(new DBParentLinkage("SERVNO","SERVNO","CUSTPROB"));
			SetDefaultValues();
		}
	
		public AssetInspectionServiceRequestBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "AICUSTPROB";
			this.KeyColumns.Add(new DBRef(m_sTableName, "AICUSTPROBKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName,"ASSETINSPECTIONKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName,"SERVNO"));
			this.ParentLinkages.Add(new DBParentLinkage("ASSETINSPECTIONKEY","COMMONKEY","ASSETINSPECTION"));
			this.ParentLinkages.Add(new DBParentLinkage("SERVNO","SERVNO","CUSTPROB"));
			SetDefaultValues();
		}

		#region Data Store
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _assetInspectionServiceRequestBaseData;
			}
		}

		private AssetInspectionServiceRequestBaseData _assetInspectionServiceRequestBaseData = new AssetInspectionServiceRequestBaseData();

		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class AssetInspectionServiceRequestBaseData : ComponentData<AssetInspectionServiceRequestBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int AICUSTPROBKEY;
			public int ASSETINSPECTIONKEY;
			public string MODBY;
			public DateTime MODDTTM;
			public int SERVNO;
			public AssetInspectionServiceRequestBaseData() : base(7)
			{
			}

			protected override void Copy(AssetInspectionServiceRequestBaseData from, AssetInspectionServiceRequestBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.AICUSTPROBKEY = from.AICUSTPROBKEY;
				to.ASSETINSPECTIONKEY = from.ASSETINSPECTIONKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.SERVNO = from.SERVNO;
			}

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
					case "AICUSTPROBKEY":
						iIndex = 2;
						break;
					case "ASSETINSPECTIONKEY":
						iIndex = 3;
						break;
					case "MODBY":
						iIndex = 4;
						break;
					case "MODDTTM":
						iIndex = 5;
						break;
					case "SERVNO":
						iIndex = 6;
						break;
				}
				return iIndex;
			}
		}

		#endregion

		#region Setter/Getter Members
		public virtual IAssetInspection AssetInspection
		{
			get
			{
				if (CanAutoLoad("ASSETINSPECTIONKEY"))
				{		
					LoadByKey();
				}
				Result result = null;
				IComponent component = default(IComponent);
				if (_assetInspectionServiceRequestBaseData.ASSETINSPECTIONKEY == NullDefault.IntDefault)
				{
					_assetInspectionServiceRequestBaseData.ASSETINSPECTIONKEY = 1;
					_assetInspectionServiceRequestBaseData.SetNotNull("ASSETINSPECTIONKEY");
				}
				result = GetChild("Welririx.AssetManagement.AssetInspection", "AssetInspection", ref component, true);
				if (result[0].Code == ResultCode.NewInstance)
				{
					((IAssetInspectionBase) (IAssetInspection) component).CommonInspectionKey = _assetInspectionServiceRequestBaseData.ASSETINSPECTIONKEY;
				}
				else if (component != null)
				{
					_assetInspectionServiceRequestBaseData.ASSETINSPECTIONKEY = ((IAssetInspectionBase) (IAssetInspection) component).CommonInspectionKey;
					InternalOnPropertyChanged("ASSETINSPECTIONKEY", _assetInspectionServiceRequestBaseData.ASSETINSPECTIONKEY);
				}
				return (IAssetInspection) component;
			}
			set
			{
				if (CanAutoLoad("ASSETINSPECTIONKEY"))
				{		
					LoadByKey();
				}
				bool raiseEvent = false;
				if ((value == null && _assetInspectionServiceRequestBaseData.ASSETINSPECTIONKEY != NullDefault.IntDefault)
					|| (value != null && _assetInspectionServiceRequestBaseData.ASSETINSPECTIONKEY != ((IAssetInspectionBase) value).CommonInspectionKey))
				{
					_assetInspectionServiceRequestBaseData.SetDirty("ASSETINSPECTIONKEY");
					raiseEvent = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
					{
						AssetInspectionServiceRequestKey = NullDefault.IntDefault;
					}
				}
				if (value == null || ((IAssetInspectionBase) value).CommonInspectionKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.AssetInspection", "AssetInspection");
					_assetInspectionServiceRequestBaseData.ASSETINSPECTIONKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetInspection", "AssetInspection", (IComponent) value);
					_assetInspectionServiceRequestBaseData.ASSETINSPECTIONKEY = ((IAssetInspectionBase) value).CommonInspectionKey;
				}
				_assetInspectionServiceRequestBaseData.SetNotNull("ASSETINSPECTIONKEY");
				if (raiseEvent)
				{
					InternalOnPropertyChanged("ASSETINSPECTIONKEY", _assetInspectionServiceRequestBaseData.ASSETINSPECTIONKEY);
				}
			}
		}

		public virtual int AssetInspectionServiceRequestKey
		{
			get
			{
				return _assetInspectionServiceRequestBaseData.AICUSTPROBKEY;
			}
			set
			{
				bool bLoad = false;
				bool raiseEvent = false;
				if (_assetInspectionServiceRequestBaseData.AICUSTPROBKEY != value)
				{
					_assetInspectionServiceRequestBaseData.SetDirty("AICUSTPROBKEY");
					raiseEvent = true;
					IsValid = false;
					IsLoaded = false;
					bLoad = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_assetInspectionServiceRequestBaseData.SetNull("AICUSTPROBKEY");
					_assetInspectionServiceRequestBaseData.AICUSTPROBKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetInspectionServiceRequestBaseData.SetNotNull("AICUSTPROBKEY");
					_assetInspectionServiceRequestBaseData.AICUSTPROBKEY = value;
				}
				if (bLoad)
				{
					NotifyParent();
				}

				if (raiseEvent)
				{
					InternalOnPropertyChanged("AICUSTPROBKEY", _assetInspectionServiceRequestBaseData.AICUSTPROBKEY);
				}
			}
		}

		public virtual IServiceRequest ServiceRequest
		{
			get
			{
				if (CanAutoLoad("SERVNO"))
				{		
					LoadByKey();
				}
				Result result = null;
				IComponent component = default(IComponent);
				if (_assetInspectionServiceRequestBaseData.SERVNO == NullDefault.IntDefault)
				{
					_assetInspectionServiceRequestBaseData.SERVNO = 1;
					_assetInspectionServiceRequestBaseData.SetNotNull("SERVNO");
				}
				result = GetChild("Welririx.CRM.ServiceRequest", "ServiceRequest", ref component, true);
				if (result[0].Code == ResultCode.NewInstance)
				{
					((IServiceRequestBase) (IServiceRequest) component).ServiceRequestNumber = _assetInspectionServiceRequestBaseData.SERVNO;
				}
				else if (component != null)
				{
					_assetInspectionServiceRequestBaseData.SERVNO = ((IServiceRequestBase) (IServiceRequest) component).ServiceRequestNumber;
					InternalOnPropertyChanged("SERVNO", _assetInspectionServiceRequestBaseData.SERVNO);
				}
				return (IServiceRequest) component;
			}
			set
			{
				if (CanAutoLoad("SERVNO"))
				{		
					LoadByKey();
				}
				bool raiseEvent = false;
				if ((value == null && _assetInspectionServiceRequestBaseData.SERVNO != NullDefault.IntDefault)
					|| (value != null && _assetInspectionServiceRequestBaseData.SERVNO != ((IServiceRequestBase) value).ServiceRequestNumber))
				{
					_assetInspectionServiceRequestBaseData.SetDirty("SERVNO");
					raiseEvent = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
					{
						AssetInspectionServiceRequestKey = NullDefault.IntDefault;
					}
				}
				if (value == null || ((IServiceRequestBase) value).ServiceRequestNumber == 0)
				{
					RemoveChild("Welririx.CRM.ServiceRequest", "ServiceRequest");
					_assetInspectionServiceRequestBaseData.SERVNO = 1;
				}
				else
				{
					SetChild("Welririx.CRM.ServiceRequest", "ServiceRequest", (IComponent) value);
					_assetInspectionServiceRequestBaseData.SERVNO = ((IServiceRequestBase) value).ServiceRequestNumber;
				}
				_assetInspectionServiceRequestBaseData.SetNotNull("SERVNO");
				if (raiseEvent)
				{
					InternalOnPropertyChanged("SERVNO", _assetInspectionServiceRequestBaseData.SERVNO);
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

		#region Methods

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
                        oTable.Name = "AICUSTPROB";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "AssetInspectionServiceRequest";
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.AssetManagement.AssetInspectionServiceRequest";
						oTable.TableType = TableType.Table;

						SchemaColumn scADDBY = new SchemaColumn();
						scADDBY.Name = "ADDBY";
						scADDBY.CommonID = "AddedBy";
						scADDBY.DataType = "V";
						scADDBY.ParentObject = oTable;
						scADDBY.Length = 30;
						scADDBY.UseSearchOrder = 0;
						scADDBY.ShowSearchOrder = 0;
						scADDBY.DefaultValue = "";
						scADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", scADDBY);

						SchemaColumn scADDDTTM = new SchemaColumn();
						scADDDTTM.Name = "ADDDTTM";
						scADDDTTM.CommonID = "AddedDateTime";
						scADDDTTM.DataType = "T";
						scADDDTTM.ParentObject = oTable;
						scADDDTTM.Length = 0;
						scADDDTTM.UseSearchOrder = 0;
						scADDDTTM.ShowSearchOrder = 0;
						scADDDTTM.DefaultValue = "GETDATE()";
						scADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", scADDDTTM);

						SchemaColumn scASSETINSPECTIONKEY = new SchemaColumn();
						scASSETINSPECTIONKEY.Name = "ASSETINSPECTIONKEY";
						scASSETINSPECTIONKEY.CommonID = "AssetInspection";
						scASSETINSPECTIONKEY.DataType = "I";
						scASSETINSPECTIONKEY.ParentObject = oTable;
						scASSETINSPECTIONKEY.Length = 0;
						scASSETINSPECTIONKEY.UseSearchOrder = 0;
						scASSETINSPECTIONKEY.ShowSearchOrder = 0;
						scASSETINSPECTIONKEY.DefaultValue = "1";
						scASSETINSPECTIONKEY.HasCheckConstraint = false;
						scASSETINSPECTIONKEY.FKey = "AssetManagement.ASSETINSPECTION";
						scASSETINSPECTIONKEY.FKeyAsCommonID = "AssetManagement.AssetInspection";
						scASSETINSPECTIONKEY.FKeyColName = "COMMONKEY";
						scASSETINSPECTIONKEY.Key = "UNIQUE";

						oTable.UniqueConstraintColl.Add("AssetInspection");
						oTable.Columns.Add("ASSETINSPECTIONKEY", scASSETINSPECTIONKEY);

						SchemaColumn scAICUSTPROBKEY = new SchemaColumn();
						scAICUSTPROBKEY.Name = "AICUSTPROBKEY";
						scAICUSTPROBKEY.CommonID = "AssetInspectionServiceRequestKey";
						scAICUSTPROBKEY.DataType = "I";
						scAICUSTPROBKEY.ParentObject = oTable;
						scAICUSTPROBKEY.Length = 0;
						scAICUSTPROBKEY.UseSearchOrder = 0;
						scAICUSTPROBKEY.ShowSearchOrder = 0;
						scAICUSTPROBKEY.DefaultValue = "";
						scAICUSTPROBKEY.HasCheckConstraint = false;
						scAICUSTPROBKEY.Key = "PRIMARY";
						scAICUSTPROBKEY.RefTable = "ZEQ_AICUSTPROB";

						oTable.PrimaryKeyColl.Add("AICUSTPROBKEY");
						oTable.Columns.Add("AICUSTPROBKEY", scAICUSTPROBKEY);

						SchemaColumn scMODBY = new SchemaColumn();
						scMODBY.Name = "MODBY";
						scMODBY.CommonID = "LastModifiedBy";
						scMODBY.DataType = "V";
						scMODBY.ParentObject = oTable;
						scMODBY.Length = 30;
						scMODBY.UseSearchOrder = 0;
						scMODBY.ShowSearchOrder = 0;
						scMODBY.DefaultValue = "";
						scMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", scMODBY);

						SchemaColumn scMODDTTM = new SchemaColumn();
						scMODDTTM.Name = "MODDTTM";
						scMODDTTM.CommonID = "LastModifiedDateTime";
						scMODDTTM.DataType = "T";
						scMODDTTM.ParentObject = oTable;
						scMODDTTM.Length = 0;
						scMODDTTM.UseSearchOrder = 0;
						scMODDTTM.ShowSearchOrder = 0;
						scMODDTTM.DefaultValue = "";
						scMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", scMODDTTM);

						SchemaColumn scSERVNO = new SchemaColumn();
						scSERVNO.Name = "SERVNO";
						scSERVNO.CommonID = "ServiceRequest";
						scSERVNO.DataType = "I";
						scSERVNO.ParentObject = oTable;
						scSERVNO.Length = 0;
						scSERVNO.UseSearchOrder = 0;
						scSERVNO.ShowSearchOrder = 0;
						scSERVNO.DefaultValue = "1";
						scSERVNO.HasCheckConstraint = false;
						scSERVNO.FKey = "CRM.CUSTPROB";
						scSERVNO.FKeyAsCommonID = "CRM.ServiceRequest";
						scSERVNO.FKeyColName = "SERVNO";
						scSERVNO.Key = "UNIQUE";

						oTable.UniqueConstraintColl.Add("ServiceRequest");
						oTable.Columns.Add("SERVNO", scSERVNO);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		protected static SchemaTable m_SchemaTable;

		private static object m_SchemaTableSync = new object();

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
			{
				Result result = Result.Success;

				if (!oFKRelationships.ContainsKey("FK_AICUSTPROB_AIKEY1"))
				{
					CRelation r = new CRelation();
					r.Name = "FK_AICUSTPROB_AIKEY";
					r.FromProdFamAndTable = "AssetManagement.AICUSTPROB";
					r.FromKey = "ASSETINSPECTIONKEY";
					r.ToProdFamAndTable = "AssetManagement.ASSETINSPECTION";
					r.ToKey = "COMMONKEY";
					r.CommonID = "AssetInspectionsToServiceRequests";
					oFKRelationships.Add("FK_AICUSTPROB_AIKEY1", r);
				}

				if (!oFKRelationships.ContainsKey("FK_AICUSTPROB_SERVNO1"))
				{
					CRelation r = new CRelation();
					r.Name = "FK_AICUSTPROB_SERVNO";
					r.FromProdFamAndTable = "AssetManagement.AICUSTPROB";
					r.FromKey = "SERVNO";
					r.ToProdFamAndTable = "CRM.CUSTPROB";
					r.ToKey = "SERVNO";
					r.CommonID = "AssetInspectionsToServiceRequests";
					oFKRelationships.Add("FK_AICUSTPROB_SERVNO1", r);
				}

				return result;
			}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
			{
				return null;
			}

		#endregion


		/// <summary>
		/// Indicate whether all the required fields are filled.
		/// </summary>
		/// <remarks>
		/// All the required fields (must not be null in database) in all the model objects are checked.
		/// </remarks>
		/// <returns>Success if no check failed. Otherwise, the collected errors.</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;			
			
			result = base.CheckAllRequired();

			Result childResult = Result.Success;
			if (AssetInspection != null)
			{
				childResult = AssetInspection.CheckRequiredIDs();
			}
			if (AssetInspection.IsNullRec || IsNull("ASSETINSPECTIONKEY") || !childResult.IsSuccess)
			{ 
				result = result.Add(childResult);
				result = result.Add(new Result(9391001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "AssetInspection", "AssetInspectionServiceRequest")));
			}

			if (IsNull("AICUSTPROBKEY") && ComponentStatus != ComponentProcessStatus.Adding)
			{
				result = result.Add(new Result(9391000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "AssetInspectionServiceRequestKey", "AssetInspectionServiceRequest")));
			}

			childResult = Result.Success;
            if (ServiceRequest != null)
			{
                childResult = ServiceRequest.CheckRequiredIDs();
			}
            if (ServiceRequest.IsNullRec || IsNull("SERVNO") || !childResult.IsSuccess)
			{ 
				result = result.Add(childResult);
				result = result.Add(new Result(9391003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ServiceRequest", "AssetInspectionServiceRequest")));
			}

			return result;
		}	

		/// <summary>
		/// Indicate whether all the child objects are in the database.
		/// </summary>
		/// <remarks>
		/// All the child objects are checked for existence if there is an ID involved (null ID or reference ID not in the database) for
		/// the model object.  However, the given model object is not checked for existence.
		/// </remarks>
		/// <returns>Success if no check failed. Otherwise, the collected errors.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;			

			result = base.CheckChildrenInDatabase();

			Result childResult = Result.Success;
			if (AssetInspection != null)
			{
				childResult = AssetInspection.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(new Result(9391002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "AssetInspection")));	
					result = result.Add(childResult);
				}
				else if (IsDirty("ASSETINSPECTIONKEY") && !AssetInspection.IsEffective && AssetInspection.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AssetInspection")));	
				}
				else
				{
					AssetInspection = AssetInspection;
				}
			}

			childResult = Result.Success;
			if (ServiceRequest != null)
			{
				childResult = ServiceRequest.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(new Result(9391004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ServiceRequest")));	
					result = result.Add(childResult);
				}
				else if (IsDirty("SERVNO") && !ServiceRequest.IsEffective && ServiceRequest.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ServiceRequest")));	
				}
				else
				{
					ServiceRequest = ServiceRequest;
				}
			}

			return result;
		}

		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _assetInspectionServiceRequestBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _assetInspectionServiceRequestBaseData.ADDDTTM;
					break;
				case "AICUSTPROBKEY":
					oValue = _assetInspectionServiceRequestBaseData.AICUSTPROBKEY;
					break;
				case "ASSETINSPECTIONKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _assetInspectionServiceRequestBaseData.ASSETINSPECTIONKEY;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _assetInspectionServiceRequestBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _assetInspectionServiceRequestBaseData.MODDTTM;
					break;
				case "SERVNO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _assetInspectionServiceRequestBaseData.SERVNO;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string) value != _assetInspectionServiceRequestBaseData.ADDBY)
						{
							_assetInspectionServiceRequestBaseData.SetDirty("ADDBY");
							_assetInspectionServiceRequestBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY", _assetInspectionServiceRequestBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_assetInspectionServiceRequestBaseData.SetNull("ADDBY");
						}
						else
						{
							_assetInspectionServiceRequestBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime) value != _assetInspectionServiceRequestBaseData.ADDDTTM)
						{
							_assetInspectionServiceRequestBaseData.SetDirty("ADDDTTM");
							_assetInspectionServiceRequestBaseData.ADDDTTM = (DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _assetInspectionServiceRequestBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_assetInspectionServiceRequestBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_assetInspectionServiceRequestBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "AICUSTPROBKEY":
					if (value is int)
					{
						if ((int) value != _assetInspectionServiceRequestBaseData.AICUSTPROBKEY)
						{
							_assetInspectionServiceRequestBaseData.SetDirty("AICUSTPROBKEY");
							IsValid = false;
							IsLoaded = false;
							_assetInspectionServiceRequestBaseData.AICUSTPROBKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("AICUSTPROBKEY", _assetInspectionServiceRequestBaseData.AICUSTPROBKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_assetInspectionServiceRequestBaseData.SetNull("AICUSTPROBKEY");
						}
						else
						{
							_assetInspectionServiceRequestBaseData.SetNotNull("AICUSTPROBKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "ASSETINSPECTIONKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int) value != _assetInspectionServiceRequestBaseData.ASSETINSPECTIONKEY)
						{
							_assetInspectionServiceRequestBaseData.SetDirty("ASSETINSPECTIONKEY");
							IsValid = false;
							_assetInspectionServiceRequestBaseData.ASSETINSPECTIONKEY = (int) value;
							InternalOnPropertyChanged("ASSETINSPECTIONKEY", _assetInspectionServiceRequestBaseData.ASSETINSPECTIONKEY);
							if (Component.IsEmptyValue(value))
							{
								SetDataValue("AICUSTPROBKEY", NullDefault.IntDefault);
							}
						}
						if (Component.IsEmptyValue(value))
						{
							_assetInspectionServiceRequestBaseData.SetNull("ASSETINSPECTIONKEY");
						}
						else
						{
							_assetInspectionServiceRequestBaseData.SetNotNull("ASSETINSPECTIONKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string) value != _assetInspectionServiceRequestBaseData.MODBY)
						{
							_assetInspectionServiceRequestBaseData.SetDirty("MODBY");
							_assetInspectionServiceRequestBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY", _assetInspectionServiceRequestBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_assetInspectionServiceRequestBaseData.SetNull("MODBY");
						}
						else
						{
							_assetInspectionServiceRequestBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime) value != _assetInspectionServiceRequestBaseData.MODDTTM)
						{
							_assetInspectionServiceRequestBaseData.SetDirty("MODDTTM");
							_assetInspectionServiceRequestBaseData.MODDTTM = (DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _assetInspectionServiceRequestBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_assetInspectionServiceRequestBaseData.SetNull("MODDTTM");
						}
						else
						{
							_assetInspectionServiceRequestBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "SERVNO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int) value != _assetInspectionServiceRequestBaseData.SERVNO)
						{
							_assetInspectionServiceRequestBaseData.SetDirty("SERVNO");
							IsValid = false;
							_assetInspectionServiceRequestBaseData.SERVNO = (int) value;
							InternalOnPropertyChanged("SERVNO", _assetInspectionServiceRequestBaseData.SERVNO);
							if (Component.IsEmptyValue(value))
							{
								SetDataValue("AICUSTPROBKEY", NullDefault.IntDefault);
							}
						}
						if (Component.IsEmptyValue(value))
						{
							_assetInspectionServiceRequestBaseData.SetNull("SERVNO");
						}
						else
						{
							_assetInspectionServiceRequestBaseData.SetNotNull("SERVNO");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			
			return result;
		}



		public override void SetDefaultValues()
		{
			_assetInspectionServiceRequestBaseData.ADDBY = NullDefault.StringDefault;
			_assetInspectionServiceRequestBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetInspectionServiceRequestBaseData.AICUSTPROBKEY = NullDefault.IntDefault;
			_assetInspectionServiceRequestBaseData.ASSETINSPECTIONKEY = NullDefault.IntDefault;
			_assetInspectionServiceRequestBaseData.MODBY = NullDefault.StringDefault;
			_assetInspectionServiceRequestBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_assetInspectionServiceRequestBaseData.SERVNO = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	}	
}
