#pragma warning disable 1591
using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Exceptions;
using Welririx.Core.Modes;
using Welririx.Core.Services;
using Welririx.Core.Services.Batch;
using Welririx.Core.Services.Generation;
using Welririx.Core.Utilities;
using Welririx.Data.SqlLanguage;
using Welririx.Data.SqlLanguage.Mapper;
using Welririx.WorkManagement;
using System.CodeDom.Compiler;
namespace Welririx.AssetManagement {
	[System.CodeDom.Compiler.GeneratedCode("Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionTypeContractorBase
		: Component,
			IInspectionTypeContractorBase		{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new Object();
		private InspectionTypeContractorBaseData _inspectionTypeContractorBaseData = new InspectionTypeContractorBaseData();

		#region - Constructor -
		public InspectionTypeContractorBase() : base() {
			this.m_sTableName = "INSPTYPECONT";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "INSPTYPECONTKEY"));
			this.SetDefaultValues();
		}
		
		public InspectionTypeContractorBase(System.Runtime.Serialization.SerializationInfo info
					, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) {
			this.m_sTableName = "INSPTYPECONT";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "INSPTYPECONTKEY"));
			this.SetDefaultValues();
		}		
		
		#endregion

 		#region - One-One and Many-One Component Instantiation -
		public virtual IAssetType AssetType {
			get {
				if (this.CanAutoLoad("ASSETTYPE")) {
					this.LoadByKey();
				}
				Result stResult = null;
				IComponent oChildComponent = null;

				if (this._inspectionTypeContractorBaseData.ASSETTYPE == NullDefault.IntDefault) {
					this._inspectionTypeContractorBaseData.ASSETTYPE = 1;
					// stop any default value from being saved.
					this._inspectionTypeContractorBaseData.SetNotNull("ASSETTYPE");
				}

				stResult = base.GetChild("Welririx.AssetManagement.AssetType", "AssetType",ref oChildComponent, true);
				if (stResult[0].Code == ResultCode.NewInstance) {
					((IAssetTypeBase) (IAssetType) oChildComponent).AssetType = this._inspectionTypeContractorBaseData.ASSETTYPE;
				} else if (oChildComponent != null) {
					this._inspectionTypeContractorBaseData.ASSETTYPE = ((IAssetTypeBase) (IAssetType) oChildComponent).AssetType;
					this.InternalOnPropertyChanged("ASSETTYPE", this._inspectionTypeContractorBaseData.ASSETTYPE);
				}

				return (IAssetType) oChildComponent;
				
			}
			set {
				if (this.CanAutoLoad("ASSETTYPE")) {
					this.LoadByKey();
				}
				var bIsPropertyChanged = false;

				// Check if the new remote object is null and the FKey is not
				// OR the current and new values are not the same.
				if((value == null && this._inspectionTypeContractorBaseData.ASSETTYPE != NullDefault.IntDefault)
					|| (value != null && this._inspectionTypeContractorBaseData.ASSETTYPE != ((IAssetTypeBase)value).AssetType)) {
					this._inspectionTypeContractorBaseData.SetDirty("ASSETTYPE");
					bIsPropertyChanged = true;
				}

				if(value == null || ((IAssetTypeBase) value).AssetType == 0	) {
					base.RemoveChild("Welririx.AssetManagement.AssetType", "AssetType");
	
					_inspectionTypeContractorBaseData.ASSETTYPE = 1;
				} else {
					base.SetChild("Welririx.AssetManagement.AssetType", "AssetType", (IComponent) value);
	
					_inspectionTypeContractorBaseData.ASSETTYPE = ((IAssetTypeBase) value).AssetType;
				}

				this._inspectionTypeContractorBaseData.SetNotNull("ASSETTYPE");
				if (bIsPropertyChanged == true) {
					this.InternalOnPropertyChanged("ASSETTYPE", this._inspectionTypeContractorBaseData.ASSETTYPE);
				}
			}

		}		
		
			
		public virtual IContractorType ContractorCode {
			get {
				if (this.CanAutoLoad("CONTCODE")) {
					this.LoadByKey();
				}
				Result stResult = null;
				IComponent oChildComponent = null;

				if (this._inspectionTypeContractorBaseData.CONTCODE == NullDefault.StringDefault) {
					this._inspectionTypeContractorBaseData.CONTCODE = " ";
					// stop any default value from being saved.
					this._inspectionTypeContractorBaseData.SetNotNull("CONTCODE");
				}

				stResult = base.GetChild("Welririx.WorkManagement.ContractorType", "ContractorCode",ref oChildComponent, true);
				if (stResult[0].Code == ResultCode.NewInstance) {
					((IComponentCode) (IContractorType) oChildComponent).Code = this._inspectionTypeContractorBaseData.CONTCODE;
				} else if (oChildComponent != null) {
					this._inspectionTypeContractorBaseData.CONTCODE = ((IComponentCode) (IContractorType) oChildComponent).Code;
					this.InternalOnPropertyChanged("CONTCODE", this._inspectionTypeContractorBaseData.CONTCODE);
				}

				return (IContractorType) oChildComponent;
				
			}
			set {
				if (this.CanAutoLoad("CONTCODE")) {
					this.LoadByKey();
				}
				var bIsPropertyChanged = false;

				// Check if the new remote object is null and the FKey is not
				// OR the current and new values are not the same.
				if((value == null && this._inspectionTypeContractorBaseData.CONTCODE != NullDefault.StringDefault)
					|| (value != null && this._inspectionTypeContractorBaseData.CONTCODE != ((IComponentCode)value).Code)) {
					this._inspectionTypeContractorBaseData.SetDirty("CONTCODE");
					bIsPropertyChanged = true;
				}

				if(value == null || ((IComponentCode) value).Code == "") {
					base.RemoveChild("Welririx.WorkManagement.ContractorType", "ContractorCode");
	
					_inspectionTypeContractorBaseData.CONTCODE = " ";
				} else {
					base.SetChild("Welririx.WorkManagement.ContractorType", "ContractorCode", (IComponent) value);
	
					_inspectionTypeContractorBaseData.CONTCODE = ((IComponentCode) value).Code;
				}

				this._inspectionTypeContractorBaseData.SetNotNull("CONTCODE");
				if (bIsPropertyChanged == true) {
					this.InternalOnPropertyChanged("CONTCODE", this._inspectionTypeContractorBaseData.CONTCODE);
				}
			}

		}		
		
			
 		#endregion
 		
 		#region - Common Properties -
		public virtual int ContractorKey {
			get {
				return this._inspectionTypeContractorBaseData.INSPTYPECONTKEY;
			}
			set {
				var bIsPropertyChanged = false;
				var bIsKeyChanged = false;

				// Only run if the current and new values are not the same
				if(this._inspectionTypeContractorBaseData.INSPTYPECONTKEY != value) {
					// Mark the column as dirty (needs to be saved on .Save)
					this._inspectionTypeContractorBaseData.SetDirty("INSPTYPECONTKEY");
					// Mark if indicator properties have been changed
					bIsKeyChanged = true;

					this.IsValid = false;
					this.IsLoaded = false;
					
					bIsPropertyChanged = true;
				}

				if(Component.IsEmptyValue(value)) {
					this._inspectionTypeContractorBaseData.SetNull("INSPTYPECONTKEY");
					this._inspectionTypeContractorBaseData.INSPTYPECONTKEY = NullDefault.IntDefault;
				} else {
					this._inspectionTypeContractorBaseData.SetNotNull("INSPTYPECONTKEY");
					this._inspectionTypeContractorBaseData.INSPTYPECONTKEY = value;
				}
				
				// This happens after the above to help infinite loops.
				if(bIsPropertyChanged == true) {
					this.NotifyParent();
				}

				if (bIsKeyChanged == true) {
					this.InternalOnPropertyChanged("INSPTYPECONTKEY", this._inspectionTypeContractorBaseData.INSPTYPECONTKEY);
				}
			}
		}
		
		public virtual int InspectionType {
			get {
				if (this.CanAutoLoad("INSPTYPEKEY")) {
					this.LoadByKey();
				}
					
				return this._inspectionTypeContractorBaseData.INSPTYPEKEY;
			}
			set {
				if (this.CanAutoLoad("INSPTYPEKEY")) {
					this.LoadByKey();
				}
				var bIsPropertyChanged = false;

				// Only run if the current and new values are not the same
				if(this._inspectionTypeContractorBaseData.INSPTYPEKEY != value) {
					// Mark the column as dirty (needs to be saved on .Save)
					this._inspectionTypeContractorBaseData.SetDirty("INSPTYPEKEY");

					bIsPropertyChanged = true;
				}

				if(Component.IsEmptyValue(value)) {
					this._inspectionTypeContractorBaseData.SetNull("INSPTYPEKEY");
					this._inspectionTypeContractorBaseData.INSPTYPEKEY = NullDefault.IntDefault;
				} else {
					this._inspectionTypeContractorBaseData.SetNotNull("INSPTYPEKEY");
					this._inspectionTypeContractorBaseData.INSPTYPEKEY = value;
				}
				
				// Only run if the current and new values are not the same
				if (bIsPropertyChanged == true) {
					this.InternalOnPropertyChanged("INSPTYPEKEY", this._inspectionTypeContractorBaseData.INSPTYPEKEY);
				}
			}
		}
		
		public virtual decimal Rate {
			get {
				if (this.CanAutoLoad("RATE")) {
					this.LoadByKey();
				}
					
				return this._inspectionTypeContractorBaseData.RATE;
			}
			set {
				if (this.CanAutoLoad("RATE")) {
					this.LoadByKey();
				}
				var bIsPropertyChanged = false;

				// Only run if the current and new values are not the same
				if(this._inspectionTypeContractorBaseData.RATE != value) {
					// Mark the column as dirty (needs to be saved on .Save)
					this._inspectionTypeContractorBaseData.SetDirty("RATE");

					bIsPropertyChanged = true;
				}

				if(Component.IsEmptyValue(value)) {
					this._inspectionTypeContractorBaseData.SetNull("RATE");
					this._inspectionTypeContractorBaseData.RATE = NullDefault.DecimalDefault;
				} else {
					this._inspectionTypeContractorBaseData.SetNotNull("RATE");
					this._inspectionTypeContractorBaseData.RATE = Math.Round(value, 4);
				}
				
				// Only run if the current and new values are not the same
				if (bIsPropertyChanged == true) {
					this.InternalOnPropertyChanged("RATE", this._inspectionTypeContractorBaseData.RATE);
				}
			}
		}
		
		public virtual AssetInspectionSource Source {
			get {
				if (this.CanAutoLoad("INSPECTIONSRC")) {
					this.LoadByKey();
				}
					
				var sValue = this._inspectionTypeContractorBaseData.INSPECTIONSRC;
				if (sValue.Length == 0) {
					return AssetInspectionSource.NullValue;
				} else {

					return (AssetInspectionSource) sValue[0];
				}
			}
			set {
				var bIsPropertyChanged = false;
				if (this.CanAutoLoad("INSPECTIONSRC")) {
					this.LoadByKey();
				}
				if (this._inspectionTypeContractorBaseData.INSPECTIONSRC != ((char) value).ToString()) {
					this._inspectionTypeContractorBaseData.SetDirty("INSPECTIONSRC");
					bIsPropertyChanged = true;
				}
				if (value == AssetInspectionSource.NullValue) {
					this._inspectionTypeContractorBaseData.SetNull("INSPECTIONSRC");
					this._inspectionTypeContractorBaseData.INSPECTIONSRC = NullDefault.StringDefault;
				} else {
					this._inspectionTypeContractorBaseData.SetNotNull("INSPECTIONSRC");
					this._inspectionTypeContractorBaseData.INSPECTIONSRC = ((char) value).ToString();
				}
				if (bIsPropertyChanged == true) {
					this.InternalOnPropertyChanged("INSPECTIONSRC", this._inspectionTypeContractorBaseData.INSPECTIONSRC);
				}
			}
		}
		
		public virtual double StandardHours {
			get {
				if (this.CanAutoLoad("STDHRS")) {
					this.LoadByKey();
				}
					
				return this._inspectionTypeContractorBaseData.STDHRS;
			}
			set {
				if (this.CanAutoLoad("STDHRS")) {
					this.LoadByKey();
				}
				var bIsPropertyChanged = false;

				// Only run if the current and new values are not the same
				if(this._inspectionTypeContractorBaseData.STDHRS != value) {
					// Mark the column as dirty (needs to be saved on .Save)
					this._inspectionTypeContractorBaseData.SetDirty("STDHRS");

					bIsPropertyChanged = true;
				}

				if(Component.IsEmptyValue(value)) {
					this._inspectionTypeContractorBaseData.SetNull("STDHRS");
					this._inspectionTypeContractorBaseData.STDHRS = NullDefault.DoubleDefault;
				} else {
					this._inspectionTypeContractorBaseData.SetNotNull("STDHRS");
					this._inspectionTypeContractorBaseData.STDHRS = value;
				}
				
				// Only run if the current and new values are not the same
				if (bIsPropertyChanged == true) {
					this.InternalOnPropertyChanged("STDHRS", this._inspectionTypeContractorBaseData.STDHRS);
				}
			}
		}
 		#endregion
 		
 		#region - Overrides and Internal Properties -
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore {
			get {
				return this._inspectionTypeContractorBaseData;
			}
		}
 		#endregion
 		#region - Dynamic Method & Property Access -
		public override string SystemLicense {
			get {
				return "Asset Management";
			}
		}
		
		#endregion

 		#region - Internal & Protected Methods -
		protected override Result CheckAllRequired() {
			Result stReturn = Result.Success;
			Result stTemp = Result.Success;
			stReturn = base.CheckAllRequired();

			if (this.IsNull("INSPTYPECONTKEY") && this.ComponentStatus != global::Welririx.Core.Business.ComponentProcessStatus.Adding) {
				stReturn = stReturn.Add(new Result(7202002, global::Welririx.Core.ResultSeverity.Error,this.LoadLocalString("Component_ErrorRequired",new string[]{"ContractorKey", "InspectionTypeContractor"})));
			}
			if (this.IsNull("INSPTYPEKEY")) {
				stReturn = stReturn.Add(new Result(7202003, global::Welririx.Core.ResultSeverity.Error,this.LoadLocalString("Component_ErrorRequired",new string[]{"InspectionType", "InspectionTypeContractor"})));
			}
			return stReturn;
		}

		protected override Result CheckChildrenInDatabase() {
			Result stReturn = Result.Success;
			Result stTemp = Result.Success;
			stReturn = base.CheckChildrenInDatabase();

			if (AssetType != null) {
				stTemp = ((IComponent) this.AssetType).CheckInDatabase();
				if (!stTemp.IsSuccess) {
					stReturn = stReturn.Add(new Result(7202000, global::Welririx.Core.ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidRecord",new string[] {"AssetType"})));
					stReturn = stReturn.Add(stTemp);
				} else if (this.IsDirty("ASSETTYPE") && !((IComponent) this.AssetType).IsEffective && ((IReadOnlyComponent) this.AssetType).IsLoaded) {
					stReturn = stReturn.Add(new Result(2029, global::Welririx.Core.ResultSeverity.Error,this.LoadLocalString("Component_ErrorNotEffective",new string[] {"AssetType"})));
				} else {
					this.AssetType = this.AssetType;					
				}
			}
			
			if (ContractorCode != null) {
				stTemp = ((IComponent) this.ContractorCode).CheckInDatabase();
				if (!stTemp.IsSuccess) {
					stReturn = stReturn.Add(new Result(7202001, global::Welririx.Core.ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidRecord",new string[] {"ContractorCode"})));
					stReturn = stReturn.Add(stTemp);
				} else if (this.IsDirty("CONTCODE") && !((IComponent) this.ContractorCode).IsEffective && ((IReadOnlyComponent) this.ContractorCode).IsLoaded) {
					stReturn = stReturn.Add(new Result(2029, global::Welririx.Core.ResultSeverity.Error,this.LoadLocalString("Component_ErrorNotEffective",new string[] {"ContractorCode"})));
				} else {
					ContractorCode = ContractorCode;					
				}
			}
			
			return stReturn;
		}

		public override Object GetDataValue(String name) {
			Object Value = null;

			switch (name.ToUpper()) {
				case "ADDBY":
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}

					Value = this._inspectionTypeContractorBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}

					Value = this._inspectionTypeContractorBaseData.ADDDTTM;
					break;
				case "ASSETTYPE":
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}

					Value = this._inspectionTypeContractorBaseData.ASSETTYPE;
					break;
				case "CONTCODE":
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}

					Value = this._inspectionTypeContractorBaseData.CONTCODE;
					break;
				case "INSPECTIONSRC":
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}

					Value = this._inspectionTypeContractorBaseData.INSPECTIONSRC;
					break;
				case "INSPTYPECONTKEY":
					Value = this._inspectionTypeContractorBaseData.INSPTYPECONTKEY;
					break;
				case "INSPTYPEKEY":
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}

					Value = this._inspectionTypeContractorBaseData.INSPTYPEKEY;
					break;
				case "MODBY":
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}

					Value = this._inspectionTypeContractorBaseData.MODBY;
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}

					Value = this._inspectionTypeContractorBaseData.MODDTTM;
					break;
				case "RATE":
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}

					Value = this._inspectionTypeContractorBaseData.RATE;
					break;
				case "STDHRS":
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}

					Value = this._inspectionTypeContractorBaseData.STDHRS;
					break;
				default:
					Value = base.GetDataValue(name);
					break;
			}
			
			return Value;
		}
		
		public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
			#pragma warning restore 1591

			Result stReturn = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_INSPTYPECONT_COMPTYPE1")) {
				CRelation oRelation =  new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_INSPTYPECONT_COMPTYPE";
				oRelation.FromProdFamAndTable = "AssetManagement.INSPTYPECONT";
				oRelation.FromKey = "ASSETTYPE";
				oRelation.ToProdFamAndTable = "AssetManagement.COMPTYPE";
				oRelation.ToKey = "COMPTYPE";
				oRelation.CommonID = "InspectionTypeContractor";
				oFKRelationships.Add("FK_INSPTYPECONT_COMPTYPE1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_INSPTYPECONT_CONTRACTORTYPE1")) {
				CRelation oRelation =  new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_INSPTYPECONT_CONTRACTORTYPE";
				oRelation.FromProdFamAndTable = "AssetManagement.INSPTYPECONT";
				oRelation.FromKey = "CONTCODE";
				oRelation.ToProdFamAndTable = "WorkManagement.CONTRACTORTYPE";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "InspectionTypeContractor";
				oFKRelationships.Add("FK_INSPTYPECONT_CONTRACTORTYPE1", oRelation);
			}

			return stReturn;

			#pragma warning disable 1591		
		}

		public static Result GetSchemaTable(out SchemaTable oTable) {
			#pragma warning restore 1591			
			Result stResult = Result.Success;

			if(m_SchemaTable == null)			
			{
				lock(m_SchemaTableSync)			
				{
					if(m_SchemaTable == null)
					{
			    		oTable = new SchemaTable();
			    		oTable.Name = "INSPTYPECONT";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "InspectionTypeContractor";
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.InspectionTypeContractor";
						oTable.TableType = global::Welririx.Core.Data.TableType.Table;
						SchemaColumn oColumn0 = new SchemaColumn();
						oColumn0.Name = "ADDBY";
						oColumn0.CommonID = "AddedBy";
						oColumn0.DataType = "V";
						oColumn0.ParentObject = oTable;
						oColumn0.Length = 30;
						oColumn0.UseSearchOrder = 0;
						oColumn0.ShowSearchOrder = 0;
						oColumn0.DefaultValue = "";
						oColumn0.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn0);
						SchemaColumn oColumn1 = new SchemaColumn();
						oColumn1.Name = "ADDDTTM";
						oColumn1.CommonID = "AddedDateTime";
						oColumn1.DataType = "T";
						oColumn1.ParentObject = oTable;
						oColumn1.Length = 0;
						oColumn1.UseSearchOrder = 0;
						oColumn1.ShowSearchOrder = 0;
						oColumn1.DefaultValue = "GETDATE()";
						oColumn1.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn1);
						SchemaColumn oColumn2 = new SchemaColumn();
						oColumn2.Name = "ASSETTYPE";
						oColumn2.CommonID = "AssetType";
						oColumn2.DataType = "I";
						oColumn2.ParentObject = oTable;
						oColumn2.Length = 0;
						oColumn2.UseSearchOrder = 0;
						oColumn2.ShowSearchOrder = 0;
						oColumn2.DefaultValue = "1";
						oColumn2.HasCheckConstraint = false;
						oColumn2.FKey = "AssetManagement.COMPTYPE";
						oColumn2.FKeyAsCommonID = "AssetManagement.AssetType";
						oColumn2.FKeyColName = "COMPTYPE";
						oTable.Columns.Add("ASSETTYPE", oColumn2);
						SchemaColumn oColumn3 = new SchemaColumn();
						oColumn3.Name = "CONTCODE";
						oColumn3.CommonID = "ContractorCode";
						oColumn3.DataType = "V";
						oColumn3.ParentObject = oTable;
						oColumn3.Length = 10;
						oColumn3.UseSearchOrder = 0;
						oColumn3.ShowSearchOrder = 0;
						oColumn3.DefaultValue = " ";
						oColumn3.HasCheckConstraint = false;
						oColumn3.FKey = "WorkManagement.CONTRACTORTYPE";
						oColumn3.FKeyAsCommonID = "WorkManagement.ContractorType";
						oColumn3.FKeyColName = "CODE";
						oTable.Columns.Add("CONTCODE", oColumn3);
						SchemaColumn oColumn4 = new SchemaColumn();
						oColumn4.Name = "INSPTYPECONTKEY";
						oColumn4.CommonID = "ContractorKey";
						oColumn4.DataType = "I";
						oColumn4.ParentObject = oTable;
						oColumn4.Length = 0;
						oColumn4.UseSearchOrder = 0;
						oColumn4.ShowSearchOrder = 0;
						oColumn4.DefaultValue = "";
						oColumn4.HasCheckConstraint = false;
						oColumn4.Key = "PRIMARY";
						oColumn4.RefTable = "ZEQ_INSPTYPECONT";
						oTable.PrimaryKeyColl.Add ("INSPTYPECONTKEY");
						oTable.Columns.Add("INSPTYPECONTKEY", oColumn4);
						SchemaColumn oColumn5 = new SchemaColumn();
						oColumn5.Name = "INSPTYPEKEY";
						oColumn5.CommonID = "InspectionType";
						oColumn5.DataType = "I";
						oColumn5.ParentObject = oTable;
						oColumn5.Length = 0;
						oColumn5.UseSearchOrder = 0;
						oColumn5.ShowSearchOrder = 0;
						oColumn5.DefaultValue = "";
						oColumn5.HasCheckConstraint = false;
						oTable.Columns.Add("INSPTYPEKEY", oColumn5);
						SchemaColumn oColumn6 = new SchemaColumn();
						oColumn6.Name = "MODBY";
						oColumn6.CommonID = "LastModifiedBy";
						oColumn6.DataType = "V";
						oColumn6.ParentObject = oTable;
						oColumn6.Length = 30;
						oColumn6.UseSearchOrder = 0;
						oColumn6.ShowSearchOrder = 0;
						oColumn6.DefaultValue = "";
						oColumn6.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn6);
						SchemaColumn oColumn7 = new SchemaColumn();
						oColumn7.Name = "MODDTTM";
						oColumn7.CommonID = "LastModifiedDateTime";
						oColumn7.DataType = "T";
						oColumn7.ParentObject = oTable;
						oColumn7.Length = 0;
						oColumn7.UseSearchOrder = 0;
						oColumn7.ShowSearchOrder = 0;
						oColumn7.DefaultValue = "";
						oColumn7.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn7);
						SchemaColumn oColumn8 = new SchemaColumn();
						oColumn8.Name = "RATE";
						oColumn8.CommonID = "Rate";
						oColumn8.DataType = "C";
						oColumn8.ParentObject = oTable;
						oColumn8.Length = 0;
						oColumn8.UseSearchOrder = 0;
						oColumn8.ShowSearchOrder = 0;
						oColumn8.DefaultValue = "";
						oColumn8.HasCheckConstraint = false;
						oTable.Columns.Add("RATE", oColumn8);
						SchemaColumn oColumn9 = new SchemaColumn();
						oColumn9.Name = "INSPECTIONSRC";
						oColumn9.CommonID = "Source";
						oColumn9.DataType = "V";
						oColumn9.ParentObject = oTable;
						oColumn9.Length = 1;
						oColumn9.UseSearchOrder = 0;
						oColumn9.ShowSearchOrder = 0;
						oColumn9.DefaultValue = "S";
						oColumn9.HasCheckConstraint = true;
						oTable.Columns.Add("INSPECTIONSRC", oColumn9);
						SchemaColumn oColumn10 = new SchemaColumn();
						oColumn10.Name = "STDHRS";
						oColumn10.CommonID = "StandardHours";
						oColumn10.DataType = "F";
						oColumn10.ParentObject = oTable;
						oColumn10.Length = 0;
						oColumn10.UseSearchOrder = 0;
						oColumn10.ShowSearchOrder = 0;
						oColumn10.DefaultValue = "";
						oColumn10.HasCheckConstraint = false;
						oTable.Columns.Add("STDHRS", oColumn10);
						m_SchemaTable = oTable;
					}
					
				}						
			}
			oTable = m_SchemaTable;

			return stResult;

			#pragma warning disable 1591
		}

		/// <summary>
		/// This function returns the name of the database table that holds the collection
		/// </summary>
		/// <param name="sFKCommonID">parameter is a Common ID such as "AssetManagement.AssetTypeAction"</param>
		/// <returns>name of the database table that holds the collection</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID) {
				#pragma warning restore 1591
			  return null;
				#pragma warning disable 1591
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			#pragma warning restore 1591
			Result stResult = Result.Success;
			oTable = null;
			
			stResult = InspectionTypeContractorBase.GetSchemaTable(out oTable);

			if (stResult.IsSuccess == true) {
				stResult = this.AppendParentClassColumnsToSchema(ref oTable);
			}

	    	return stResult;
			#pragma warning disable 1591
		}
		
		public override Result SetDataValue(String name, Object value) {
			Result stReturn = Result.Success;
			

			switch (name.ToUpper()) {
				case "ADDBY":
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}

					if (value is System.String) {
						if ((System.String) value != this._inspectionTypeContractorBaseData.ADDBY) {
							this._inspectionTypeContractorBaseData.SetDirty("ADDBY");
							this._inspectionTypeContractorBaseData.ADDBY = (System.String) value;						
							
							
							this.InternalOnPropertyChanged("ADDBY", this._inspectionTypeContractorBaseData.ADDBY);
						}

						if (Component.IsEmptyValue(value)) {
							this._inspectionTypeContractorBaseData.SetNull("ADDBY");
						} else {
							this._inspectionTypeContractorBaseData.SetNotNull("ADDBY");
						}
					} else {
						stReturn = new Result(ResultCode.Component_ErrorInvalidValue,global::Welririx.Core.ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String", Convert.ToString(value)}));						
					}
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}

					if (value is System.DateTime) {
						if ((System.DateTime) value != this._inspectionTypeContractorBaseData.ADDDTTM) {
							this._inspectionTypeContractorBaseData.SetDirty("ADDDTTM");
							this._inspectionTypeContractorBaseData.ADDDTTM = (System.DateTime) value;						
							
							
							this.InternalOnPropertyChanged("ADDDTTM", this._inspectionTypeContractorBaseData.ADDDTTM);
						}

						if (Component.IsEmptyValue(value)) {
							this._inspectionTypeContractorBaseData.SetNull("ADDDTTM");
						} else {
							this._inspectionTypeContractorBaseData.SetNotNull("ADDDTTM");
						}
					} else {
						stReturn = new Result(ResultCode.Component_ErrorInvalidValue,global::Welririx.Core.ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime", Convert.ToString(value)}));						
					}
					break;
				case "ASSETTYPE":
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}

					if (value is System.Int32) {
						if ((System.Int32) value != this._inspectionTypeContractorBaseData.ASSETTYPE) {
							this._inspectionTypeContractorBaseData.SetDirty("ASSETTYPE");
							this._inspectionTypeContractorBaseData.ASSETTYPE = (System.Int32) value;						
							
							
							this.InternalOnPropertyChanged("ASSETTYPE", this._inspectionTypeContractorBaseData.ASSETTYPE);
						}

						if (Component.IsEmptyValue(value)) {
							this._inspectionTypeContractorBaseData.SetNull("ASSETTYPE");
						} else {
							this._inspectionTypeContractorBaseData.SetNotNull("ASSETTYPE");
						}
					} else {
						stReturn = new Result(ResultCode.Component_ErrorInvalidValue,global::Welririx.Core.ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32", Convert.ToString(value)}));						
					}
					break;
				case "CONTCODE":
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}

					if (value is System.String) {
						if ((System.String) value != this._inspectionTypeContractorBaseData.CONTCODE) {
							this._inspectionTypeContractorBaseData.SetDirty("CONTCODE");
							this._inspectionTypeContractorBaseData.CONTCODE = (System.String) value;						
							
							
							this.InternalOnPropertyChanged("CONTCODE", this._inspectionTypeContractorBaseData.CONTCODE);
						}

						if (Component.IsEmptyValue(value)) {
							this._inspectionTypeContractorBaseData.SetNull("CONTCODE");
						} else {
							this._inspectionTypeContractorBaseData.SetNotNull("CONTCODE");
						}
					} else {
						stReturn = new Result(ResultCode.Component_ErrorInvalidValue,global::Welririx.Core.ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String", Convert.ToString(value)}));						
					}
					break;
				case "INSPECTIONSRC":
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}

					if (value is AssetInspectionSource) {
						this.SetProperty("Source", value);
					} else if (value is System.String) {
						if ((System.String) value != this._inspectionTypeContractorBaseData.INSPECTIONSRC) {
							this._inspectionTypeContractorBaseData.SetDirty("INSPECTIONSRC");
							this._inspectionTypeContractorBaseData.INSPECTIONSRC = (System.String) value;						
							
							
							this.InternalOnPropertyChanged("INSPECTIONSRC", this._inspectionTypeContractorBaseData.INSPECTIONSRC);
						}

						if (Component.IsEmptyValue(value)) {
							this._inspectionTypeContractorBaseData.SetNull("INSPECTIONSRC");
						} else {
							this._inspectionTypeContractorBaseData.SetNotNull("INSPECTIONSRC");
						}
					} else {
						stReturn = new Result(ResultCode.Component_ErrorInvalidValue,global::Welririx.Core.ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String", Convert.ToString(value)}));						
					}
					break;
				case "INSPTYPECONTKEY":
					if (value is System.Int32) {
						if ((System.Int32) value != this._inspectionTypeContractorBaseData.INSPTYPECONTKEY) {
							this._inspectionTypeContractorBaseData.SetDirty("INSPTYPECONTKEY");

							this.IsValid = false;
							this.IsLoaded = false;

							this._inspectionTypeContractorBaseData.INSPTYPECONTKEY = (System.Int32) value;						
							this.NotifyParent();
								
							this.InternalOnPropertyChanged("INSPTYPECONTKEY", this._inspectionTypeContractorBaseData.INSPTYPECONTKEY);
						}

						if (Component.IsEmptyValue(value)) {
							this._inspectionTypeContractorBaseData.SetNull("INSPTYPECONTKEY");
						} else {
							this._inspectionTypeContractorBaseData.SetNotNull("INSPTYPECONTKEY");
						}
					} else {
						stReturn = new Result(ResultCode.Component_ErrorInvalidValue,global::Welririx.Core.ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32", Convert.ToString(value)}));						
					}
					break;
				case "INSPTYPEKEY":
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}

					if (value is System.Int32) {
						if ((System.Int32) value != this._inspectionTypeContractorBaseData.INSPTYPEKEY) {
							this._inspectionTypeContractorBaseData.SetDirty("INSPTYPEKEY");
							this._inspectionTypeContractorBaseData.INSPTYPEKEY = (System.Int32) value;						
							
							
							this.InternalOnPropertyChanged("INSPTYPEKEY", this._inspectionTypeContractorBaseData.INSPTYPEKEY);
						}

						if (Component.IsEmptyValue(value)) {
							this._inspectionTypeContractorBaseData.SetNull("INSPTYPEKEY");
						} else {
							this._inspectionTypeContractorBaseData.SetNotNull("INSPTYPEKEY");
						}
					} else {
						stReturn = new Result(ResultCode.Component_ErrorInvalidValue,global::Welririx.Core.ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32", Convert.ToString(value)}));						
					}
					break;
				case "MODBY":
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}

					if (value is System.String) {
						if ((System.String) value != this._inspectionTypeContractorBaseData.MODBY) {
							this._inspectionTypeContractorBaseData.SetDirty("MODBY");
							this._inspectionTypeContractorBaseData.MODBY = (System.String) value;						
							
							
							this.InternalOnPropertyChanged("MODBY", this._inspectionTypeContractorBaseData.MODBY);
						}

						if (Component.IsEmptyValue(value)) {
							this._inspectionTypeContractorBaseData.SetNull("MODBY");
						} else {
							this._inspectionTypeContractorBaseData.SetNotNull("MODBY");
						}
					} else {
						stReturn = new Result(ResultCode.Component_ErrorInvalidValue,global::Welririx.Core.ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String", Convert.ToString(value)}));						
					}
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}

					if (value is System.DateTime) {
						if ((System.DateTime) value != this._inspectionTypeContractorBaseData.MODDTTM) {
							this._inspectionTypeContractorBaseData.SetDirty("MODDTTM");
							this._inspectionTypeContractorBaseData.MODDTTM = (System.DateTime) value;						
							
							
							this.InternalOnPropertyChanged("MODDTTM", this._inspectionTypeContractorBaseData.MODDTTM);
						}

						if (Component.IsEmptyValue(value)) {
							this._inspectionTypeContractorBaseData.SetNull("MODDTTM");
						} else {
							this._inspectionTypeContractorBaseData.SetNotNull("MODDTTM");
						}
					} else {
						stReturn = new Result(ResultCode.Component_ErrorInvalidValue,global::Welririx.Core.ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime", Convert.ToString(value)}));						
					}
					break;
				case "RATE":
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}

					if (value is System.Decimal) {
						if ((System.Decimal) value != this._inspectionTypeContractorBaseData.RATE) {
							this._inspectionTypeContractorBaseData.SetDirty("RATE");
							this._inspectionTypeContractorBaseData.RATE = Math.Round((System.Decimal) value, 4);						
							
							
							this.InternalOnPropertyChanged("RATE", this._inspectionTypeContractorBaseData.RATE);
						}

						if (Component.IsEmptyValue(value)) {
							this._inspectionTypeContractorBaseData.SetNull("RATE");
						} else {
							this._inspectionTypeContractorBaseData.SetNotNull("RATE");
						}
					} else {
						stReturn = new Result(ResultCode.Component_ErrorInvalidValue,global::Welririx.Core.ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Decimal", Convert.ToString(value)}));						
					}
					break;
				case "STDHRS":
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}

					if (value is System.Double) {
						if ((System.Double) value != this._inspectionTypeContractorBaseData.STDHRS) {
							this._inspectionTypeContractorBaseData.SetDirty("STDHRS");
							this._inspectionTypeContractorBaseData.STDHRS = (System.Double) value;						
							
							
							this.InternalOnPropertyChanged("STDHRS", this._inspectionTypeContractorBaseData.STDHRS);
						}

						if (Component.IsEmptyValue(value)) {
							this._inspectionTypeContractorBaseData.SetNull("STDHRS");
						} else {
							this._inspectionTypeContractorBaseData.SetNotNull("STDHRS");
						}
					} else {
						stReturn = new Result(ResultCode.Component_ErrorInvalidValue,global::Welririx.Core.ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Double", Convert.ToString(value)}));						
					}
					break;
				default:
					stReturn = base.SetDataValue(name, value);
					break;
			}
			return stReturn;			
		}

		public override void SetDefaultValues() {
			this._inspectionTypeContractorBaseData.ADDBY = NullDefault.StringDefault;
			this._inspectionTypeContractorBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._inspectionTypeContractorBaseData.ASSETTYPE = NullDefault.IntDefault;
			this._inspectionTypeContractorBaseData.CONTCODE = NullDefault.StringDefault;
			this._inspectionTypeContractorBaseData.INSPECTIONSRC = "S";
			this._inspectionTypeContractorBaseData.INSPTYPECONTKEY = NullDefault.IntDefault;
			this._inspectionTypeContractorBaseData.INSPTYPEKEY = NullDefault.IntDefault;
			this._inspectionTypeContractorBaseData.MODBY = NullDefault.StringDefault;
			this._inspectionTypeContractorBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._inspectionTypeContractorBaseData.RATE = NullDefault.DecimalDefault;
			this._inspectionTypeContractorBaseData.STDHRS = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}
 		#endregion

		[GeneratedCode("Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class InspectionTypeContractorBaseData
			: ComponentData<InspectionTypeContractorBaseData> {
			public string ADDBY;
			public DateTime ADDDTTM;
			public int ASSETTYPE;
			public string CONTCODE;
			public string INSPECTIONSRC;
			public int INSPTYPECONTKEY;
			public int INSPTYPEKEY;
			public string MODBY;
			public DateTime MODDTTM;
			public decimal RATE;
			public double STDHRS;

			public InspectionTypeContractorBaseData() : base(11) {
			}

			public override int GetColumnIndex(string name) {
				int iColumnIndex = -1;
				switch (name.ToUpper()) {
					case "ADDBY":
						iColumnIndex = 0;
						break;
					case "ADDDTTM":
						iColumnIndex = 1;
						break;
					case "ASSETTYPE":
						iColumnIndex = 2;
						break;
					case "CONTCODE":
						iColumnIndex = 3;
						break;
					case "INSPECTIONSRC":
						iColumnIndex = 4;
						break;
					case "INSPTYPECONTKEY":
						iColumnIndex = 5;
						break;
					case "INSPTYPEKEY":
						iColumnIndex = 6;
						break;
					case "MODBY":
						iColumnIndex = 7;
						break;
					case "MODDTTM":
						iColumnIndex = 8;
						break;
					case "RATE":
						iColumnIndex = 9;
						break;
					case "STDHRS":
						iColumnIndex = 10;
						break;
				}
				return iColumnIndex;
			}
			protected override void Copy(InspectionTypeContractorBaseData @from, InspectionTypeContractorBaseData to) {
				to.ADDBY = @from.ADDBY;
				to.ADDDTTM = @from.ADDDTTM;
				to.ASSETTYPE = @from.ASSETTYPE;
				to.CONTCODE = @from.CONTCODE;
				to.INSPECTIONSRC = @from.INSPECTIONSRC;
				to.INSPTYPECONTKEY = @from.INSPTYPECONTKEY;
				to.INSPTYPEKEY = @from.INSPTYPEKEY;
				to.MODBY = @from.MODBY;
				to.MODDTTM = @from.MODDTTM;
				to.RATE = @from.RATE;
				to.STDHRS = @from.STDHRS;
			}
		}		
	}
}
