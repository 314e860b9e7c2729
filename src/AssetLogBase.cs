using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core.Business;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.IO;
using Welririx.Core.Attributes;
using Welririx.Resources;

namespace Welririx.AssetManagement {
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AssetLogBase : Component, IAssetLogBase {
		
		/// <summary>
		/// AssetLogBaseData class.
		/// <br />Contains General Information about generated class.
		/// <para />
		/// This class holds all the data for 
		/// a component instance of type AssetLogBase
		/// <para />
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class AssetLogBaseData : ComponentData<AssetLogBaseData>{
			
			/// <summary>
			/// AssetLogBase.AssetLogBaseData public variable 'ADDBY':
			/// <br />Contains information about the column 'ADDBY'
			/// in the database table. 
			/// </summary>
			public string ADDBY;
			
			/// <summary>
			/// AssetLogBase.AssetLogBaseData public variable 'ADDDTTM':
			/// <br />Contains information about the column 'ADDDTTM'
			/// in the database table. 
			/// </summary>
			public DateTime ADDDTTM;
			
			/// <summary>
			/// AssetLogBase.AssetLogBaseData public variable 'ASSETKEY':
			/// <br />Contains information about the column 'ASSETKEY'
			/// in the database table. 
			/// </summary>
			public int ASSETKEY;
			
			/// <summary>
			/// AssetLogBase.AssetLogBaseData public variable 'ASSETLOGKEY':
			/// <br />Contains information about the column 'ASSETLOGKEY'
			/// in the database table. 
			/// </summary>
			public int ASSETLOGKEY;
			
			/// <summary>
			/// AssetLogBase.AssetLogBaseData public variable 'COMMENTS':
			/// <br />Contains information about the column 'COMMENTS'
			/// in the database table. 
			/// </summary>
			public string COMMENTS;
			
			/// <summary>
			/// AssetLogBase.AssetLogBaseData public variable 'COMMENTS_SEARCH':
			/// <br />Contains information about the column 'COMMENTS_SEARCH'
			/// in the database table. 
			/// </summary>
			public string COMMENTS_SEARCH;
			
			/// <summary>
			/// AssetLogBase.AssetLogBaseData public variable 'LOGBY':
			/// <br />Contains information about the column 'LOGBY'
			/// in the database table. 
			/// </summary>
			public string LOGBY;
			
			/// <summary>
			/// AssetLogBase.AssetLogBaseData public variable 'LOGFRDTTM':
			/// <br />Contains information about the column 'LOGFRDTTM'
			/// in the database table. 
			/// </summary>
			public DateTime LOGFRDTTM;
			
			/// <summary>
			/// AssetLogBase.AssetLogBaseData public variable 'LOGTODTTM':
			/// <br />Contains information about the column 'LOGTODTTM'
			/// in the database table. 
			/// </summary>
			public DateTime LOGTODTTM;
			
			/// <summary>
			/// AssetLogBase.AssetLogBaseData public variable 'LOGTYPE':
			/// <br />Contains information about the column 'LOGTYPE'
			/// in the database table. 
			/// </summary>
			public string LOGTYPE;
			
			/// <summary>
			/// AssetLogBase.AssetLogBaseData public variable 'MODBY':
			/// <br />Contains information about the column 'MODBY'
			/// in the database table. 
			/// </summary>
			public string MODBY;
			
			/// <summary>
			/// AssetLogBase.AssetLogBaseData public variable 'MODDTTM':
			/// <br />Contains information about the column 'MODDTTM'
			/// in the database table. 
			/// </summary>
			public DateTime MODDTTM;
			
			
			
			public AssetLogBaseData() : base(12) {
			}
			
			
			
			public override int GetColumnIndex(string name) {
				int index = -1;
				switch (name.ToUpper())	{
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "ASSETKEY":
						index = 2;
						break;
					case "ASSETLOGKEY":
						index = 3;
						break;
					case "COMMENTS":
						index = 4;
						break;
					case "COMMENTS_SEARCH":
						index = 5;
						break;
					case "LOGBY":
						index = 6;
						break;
					case "LOGFRDTTM":
						index = 7;
						break;
					case "LOGTODTTM":
						index = 8;
						break;
					case "LOGTYPE":
						index = 9;
						break;
					case "MODBY":
						index = 10;
						break;
					case "MODDTTM":
						index = 11;
						break;
				}
				return index;
			}
			
			protected override void Copy(AssetLogBaseData from, AssetLogBaseData to) {
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ASSETKEY = from.ASSETKEY;
				to.ASSETLOGKEY = from.ASSETLOGKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.LOGBY = from.LOGBY;
				to.LOGFRDTTM = from.LOGFRDTTM;
				to.LOGTODTTM = from.LOGTODTTM;
				to.LOGTYPE = from.LOGTYPE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
		
		
		//The data for this component
		private AssetLogBaseData _assetLogBaseData = new AssetLogBaseData();
		
		/// <summary>
		/// Default constructor, Initializes an empty data store and
		/// the default foreign key parent linkages
		/// </summary>
		public AssetLogBase() : base() {
			//Set table name
			this.m_sTableName = "ASSETLOG";
			
			//Setup Primary Keys
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "ASSETLOGKEY"));
			
			//Add Parent Linkages
			this.ParentLinkages.Add(new DBParentLinkage("ASSETKEY", "COMPKEY", "COMP"));
			
			//Set any default values
			this.SetDefaultValues();
			
		}
		
		/// <summary>
		/// De-serialization constructor, Initialize any values
		/// </summary>
		public AssetLogBase(SerializationInfo info, StreamingContext context) : 
				base(info, context) {
			//Set table name
			this.m_sTableName = "ASSETLOG";
			
			//Setup Primary Keys
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "ASSETLOGKEY"));
			
			//Add Parent Linkages
			this.ParentLinkages.Add(new DBParentLinkage("ASSETKEY", "COMPKEY", "COMP"));
			
			//Set any default values
			this.SetDefaultValues();
		}
		/// <summary>
		/// Type: <see cref="IAsset" /><br />
		/// Get/Set the value in the 'asset_key' column.
		/// </summary>
		public  virtual IAsset AssetKey {
			get {
				if (this.CanAutoLoad("ASSETKEY")) { 
					LoadByKey(); 
				} 
				Result res;
				IComponent child = null;
				if (this._assetLogBaseData.ASSETKEY == NullDefault.IntDefault) {
					this._assetLogBaseData.ASSETKEY = 1;
					this._assetLogBaseData.SetNotNull("ASSETKEY");
				}
				res = this.GetChild("Welririx.AssetManagement.Asset",
						"AssetKey", ref child, true);
				if (res[0].Code == ResultCode.NewInstance) {
					((IAssetBase)(IAsset)child).AssetKey = this._assetLogBaseData.ASSETKEY;
				} else if (child != null) {
					this._assetLogBaseData.ASSETKEY = ((IAssetBase)(IAsset)child).AssetKey;
					this.InternalOnPropertyChanged("ASSETKEY", this._assetLogBaseData.ASSETKEY);
				}
				return ((IAsset)(IAsset)child);
			}
			set {
				if (this.CanAutoLoad("ASSETKEY")) { 
					LoadByKey(); 
				} 
				bool callOnPropLoaded = false;
				if (value == null && this._assetLogBaseData.ASSETKEY != NullDefault.IntDefault ||
						value != null && this._assetLogBaseData.ASSETKEY != ((IAssetBase)value).AssetKey) {
					this._assetLogBaseData.SetDirty("ASSETKEY");
					callOnPropLoaded = true;
				}
				if(value == null || ((IAssetBase)value).AssetKey == 0) { 
					this.RemoveChild("Welririx.AssetManagement.Asset",
						"AssetKey");
					this._assetLogBaseData.ASSETKEY = 1;
				}	else {
					this.SetChild("Welririx.AssetManagement.Asset", "AssetKey", (IComponent)value);	
					this._assetLogBaseData.ASSETKEY = ((IAssetBase)value).AssetKey;
				}
				this._assetLogBaseData.SetNotNull("ASSETKEY");
				if (callOnPropLoaded) {
					this.InternalOnPropertyChanged("ASSETKEY", this._assetLogBaseData.ASSETKEY);
				}
			}
		}
		/// <summary>
		/// Type: Integer<br />
		/// Get/Set the value in the 'asset_log_key' column.
		/// </summary>
		public  virtual int AssetLogKey {
			get { return this._assetLogBaseData.ASSETLOGKEY; }
			set {
				bool loadedState = false;
				bool isDirty = false;
				if (this._assetLogBaseData.ASSETLOGKEY != value) { 
					this._assetLogBaseData.SetDirty("ASSETLOGKEY");
					isDirty = true;
					this.IsValid = false;
					this.IsLoaded = false;
					loadedState = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))  {
					this._assetLogBaseData.SetNull("ASSETLOGKEY");
					this._assetLogBaseData.ASSETLOGKEY = NullDefault.IntDefault;
				} else {
					this._assetLogBaseData.SetNotNull("ASSETLOGKEY");
					this._assetLogBaseData.ASSETLOGKEY = value;
				}
				if (loadedState) {
					this.NotifyParent();
				}
				
				if(isDirty) {
					this.InternalOnPropertyChanged("ASSETLOGKEY", this._assetLogBaseData.ASSETLOGKEY);
				}
			}
		}
		/// <summary>
		/// Type: String<br />
		/// Get/Set the value in the 'comments' column.
		/// </summary>
		public  virtual string Comments {
			get {
				if (this.CanAutoLoad("COMMENTS")) { 
					LoadByKey(); 
				} 
				return this._assetLogBaseData.COMMENTS;
			}
			set {
				if (this.CanAutoLoad("COMMENTS")) { 
					LoadByKey(); 
				} 
				bool callOnPropLoaded = false;
				if(this._assetLogBaseData.COMMENTS != value) {
					this._assetLogBaseData.SetDirty("COMMENTS");
					callOnPropLoaded = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))  {
					this._assetLogBaseData.SetNull("COMMENTS");
					this._assetLogBaseData.COMMENTS = NullDefault.StringDefault;
				} else {
					this._assetLogBaseData.SetNotNull("COMMENTS");
					this._assetLogBaseData.COMMENTS = value;
				}
				if (callOnPropLoaded) {
					this.InternalOnPropertyChanged("COMMENTS", this._assetLogBaseData.COMMENTS);
				}
			}
		}
		/// <summary>
		/// Type: <see cref="IEmployee" /><br />
		/// Get/Set the value in the 'log_by' column.
		/// </summary>
		/// <value>Data Type: V - Length: 12</value>
		public  virtual IEmployee LogBy {
			get {
				if (this.CanAutoLoad("LOGBY")) { 
					LoadByKey(); 
				} 
				Result res;
				IComponent child = null;
				if (this._assetLogBaseData.LOGBY == NullDefault.StringDefault) {
					this._assetLogBaseData.LOGBY = " ";
					this._assetLogBaseData.SetNotNull("LOGBY");
				}
				res = this.GetChild("Welririx.Resources.Employee",
						"LogBy", ref child, true);
				if (res[0].Code == ResultCode.NewInstance) {
					((IEmployeeBase)(IEmployee)child).EmployeeID = this._assetLogBaseData.LOGBY;
				} else if (child != null) {
					this._assetLogBaseData.LOGBY = ((IEmployeeBase)(IEmployee)child).EmployeeID;
					this.InternalOnPropertyChanged("LOGBY", this._assetLogBaseData.LOGBY);
				}
				return ((IEmployee)(IEmployee)child);
			}
			set {
				if (this.CanAutoLoad("LOGBY")) { 
					LoadByKey(); 
				} 
				bool callOnPropLoaded = false;
				if (value == null && this._assetLogBaseData.LOGBY != NullDefault.StringDefault ||
						value != null && this._assetLogBaseData.LOGBY != ((IEmployeeBase)value).EmployeeID) {
					this._assetLogBaseData.SetDirty("LOGBY");
					callOnPropLoaded = true;
				}
				if(value == null || ((IEmployeeBase)value).EmployeeID == "") { 
					this.RemoveChild("Welririx.Resources.Employee",
						"LogBy");
					this._assetLogBaseData.LOGBY = " ";
				}	else {
					this.SetChild("Welririx.Resources.Employee", "LogBy", (IComponent)value);	
					this._assetLogBaseData.LOGBY = ((IEmployeeBase)value).EmployeeID;
				}
				this._assetLogBaseData.SetNotNull("LOGBY");
				if (callOnPropLoaded) {
					this.InternalOnPropertyChanged("LOGBY", this._assetLogBaseData.LOGBY);
				}
			}
		}
		/// <summary>
		/// Type: Date<br />
		/// Get/Set the value in the 'log_from_dttm' column.
		/// </summary>
		public  virtual DateTime LogFromDateTime {
			get {
				if (this.CanAutoLoad("LOGFRDTTM")) { 
					LoadByKey(); 
				} 
				return this._assetLogBaseData.LOGFRDTTM;
			}
			set {
				if (this.CanAutoLoad("LOGFRDTTM")) { 
					LoadByKey(); 
				} 
				bool callOnPropLoaded = false;
				if(this._assetLogBaseData.LOGFRDTTM != value) {
					this._assetLogBaseData.SetDirty("LOGFRDTTM");
					callOnPropLoaded = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))  {
					this._assetLogBaseData.SetNull("LOGFRDTTM");
					this._assetLogBaseData.LOGFRDTTM = NullDefault.DateTimeDefault;
				} else {
					this._assetLogBaseData.SetNotNull("LOGFRDTTM");
					this._assetLogBaseData.LOGFRDTTM = value;
				}
				if (callOnPropLoaded) {
					this.InternalOnPropertyChanged("LOGFRDTTM", this._assetLogBaseData.LOGFRDTTM);
				}
			}
		}
		/// <summary>
		/// Type: Date<br />
		/// Get/Set the value in the 'log_to_dttm' column.
		/// </summary>
		public  virtual DateTime LogToDateTime {
			get {
				if (this.CanAutoLoad("LOGTODTTM")) { 
					LoadByKey(); 
				} 
				return this._assetLogBaseData.LOGTODTTM;
			}
			set {
				if (this.CanAutoLoad("LOGTODTTM")) { 
					LoadByKey(); 
				} 
				bool callOnPropLoaded = false;
				if(this._assetLogBaseData.LOGTODTTM != value) {
					this._assetLogBaseData.SetDirty("LOGTODTTM");
					callOnPropLoaded = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))  {
					this._assetLogBaseData.SetNull("LOGTODTTM");
					this._assetLogBaseData.LOGTODTTM = NullDefault.DateTimeDefault;
				} else {
					this._assetLogBaseData.SetNotNull("LOGTODTTM");
					this._assetLogBaseData.LOGTODTTM = value;
				}
				if (callOnPropLoaded) {
					this.InternalOnPropertyChanged("LOGTODTTM", this._assetLogBaseData.LOGTODTTM);
				}
			}
		}
		/// <summary>
		/// Type: <see cref="IAssetLogType" /><br />
		/// Get/Set the value in the 'log_type' column.
		/// </summary>
		/// <value>Data Type: V - Length: 10</value>
		public  virtual IAssetLogType LogType {
			get {
				if (this.CanAutoLoad("LOGTYPE")) { 
					LoadByKey(); 
				} 
				Result res;
				IComponent child = null;
				if (this._assetLogBaseData.LOGTYPE == NullDefault.StringDefault) {
					this._assetLogBaseData.LOGTYPE = " ";
					this._assetLogBaseData.SetNotNull("LOGTYPE");
				}
				res = this.GetChild("Welririx.AssetManagement.AssetLogType",
						"LogType", ref child, true);
				if (res[0].Code == ResultCode.NewInstance) {
					((IComponentCode)(IAssetLogType)child).Code = this._assetLogBaseData.LOGTYPE;
				} else if (child != null) {
					this._assetLogBaseData.LOGTYPE = ((IComponentCode)(IAssetLogType)child).Code;
					this.InternalOnPropertyChanged("LOGTYPE", this._assetLogBaseData.LOGTYPE);
				}
				return ((IAssetLogType)(IAssetLogType)child);
			}
			set {
				if (this.CanAutoLoad("LOGTYPE")) { 
					LoadByKey(); 
				} 
				bool callOnPropLoaded = false;
				if (value == null && this._assetLogBaseData.LOGTYPE != NullDefault.StringDefault ||
						value != null && this._assetLogBaseData.LOGTYPE != ((IComponentCode)value).Code) {
					this._assetLogBaseData.SetDirty("LOGTYPE");
					callOnPropLoaded = true;
				}
				if(value == null || ((IComponentCode)value).Code == "") { 
					this.RemoveChild("Welririx.AssetManagement.AssetLogType",
						"LogType");
					this._assetLogBaseData.LOGTYPE = " ";
				}	else {
					this.SetChild("Welririx.AssetManagement.AssetLogType", "LogType", (IComponent)value);	
					this._assetLogBaseData.LOGTYPE = ((IComponentCode)value).Code;
				}
				this._assetLogBaseData.SetNotNull("LOGTYPE");
				if (callOnPropLoaded) {
					this.InternalOnPropertyChanged("LOGTYPE", this._assetLogBaseData.LOGTYPE);
				}
			}
		}
		public override string SystemLicense {
			get { return "Asset Management";}
		}
		
		
		/// <summary>
		/// Returns the underlying data store for the component instance.
		/// </summary>
		/// <returns>A <see cref="IComponentData"/> Object reference that contains all the
		/// data for this instance</returns>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore {
			get { return this._assetLogBaseData; }
		}
		
		
		protected override Result CheckAllRequired() {
			Result retVal = Result.Success;
			Result rv = Result.Success;
			retVal = base.CheckAllRequired();
			if (AssetKey != null) {
				rv = ((IComponent)(AssetKey)).CheckRequiredIDs();
			}
			if(((IComponent)(AssetKey)).IsNullRec || IsNull("ASSETKEY") || !rv.IsSuccess) {
				retVal = retVal.Add(rv);
				retVal = retVal.Add(new Result(512441544179367, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"AssetKey", "AssetLog"})));
			}
			if (IsNull("ASSETLOGKEY") && ComponentStatus != ComponentProcessStatus.Adding) {
				retVal = retVal.Add(new Result(512441544179368, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"AssetLogKey", "AssetLog"})));
			}
			if (LogType != null) {
				rv = ((IComponent)(LogType)).CheckRequiredIDs();
			}
			if(((IComponent)(LogType)).IsNullRec || IsNull("LOGTYPE") || !rv.IsSuccess) {
				retVal = retVal.Add(rv);
				retVal = retVal.Add(new Result(512441544179369, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"LogType", "AssetLog"})));
			}
			return retVal;
		}
		
		protected override Result CheckChildrenInDatabase() {
			Result retVal = Result.Success;
			Result rv = Result.Success;
			retVal = base.CheckChildrenInDatabase();
			if (AssetKey != null) {
				rv = ((IComponent)(AssetKey)).CheckInDatabase();
				if (!rv.IsSuccess) {
					retVal = retVal.Add(new Result(512441544179370, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"AssetKey"})));
					retVal = retVal.Add(rv);
				}
				else if (IsDirty("ASSETKEY") && !((IComponent)(AssetKey)).IsEffective && ((IReadOnlyComponent)(AssetKey)).IsLoaded) {
					retVal = retVal.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"AssetKey"})));
				}
				else {
					AssetKey = AssetKey;
				}
			}
			if (LogBy != null) {
				rv = ((IComponent)(LogBy)).CheckInDatabase();
				if (!rv.IsSuccess) {
					retVal = retVal.Add(new Result(512441544179371, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"LogBy"})));
					retVal = retVal.Add(rv);
				}
				else if (IsDirty("LOGBY") && !((IComponent)(LogBy)).IsEffective && ((IReadOnlyComponent)(LogBy)).IsLoaded) {
					retVal = retVal.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"LogBy"})));
				}
				else {
					LogBy = LogBy;
				}
			}
			if (LogType != null) {
				rv = ((IComponent)(LogType)).CheckInDatabase();
				if (!rv.IsSuccess) {
					retVal = retVal.Add(new Result(512441544179372, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"LogType"})));
					retVal = retVal.Add(rv);
				}
				else if (IsDirty("LOGTYPE") && !((IComponent)(LogType)).IsEffective && ((IReadOnlyComponent)(LogType)).IsLoaded) {
					retVal = retVal.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"LogType"})));
				}
				else {
					LogType = LogType;
				}
			}
			return retVal;
		}
		
		/// <summary>
		/// Get a columns value by name
		/// </summary>
		public override object GetDataValue(string name) {
			object retVal = null;
			switch (name.ToUpper())	{
					case "ADDBY":
						if (this.CanAutoLoad(name)) { this.LoadByKey(); }
						retVal = this._assetLogBaseData.ADDBY;
						break;
					case "ADDDTTM":
						if (this.CanAutoLoad(name)) { this.LoadByKey(); }
						retVal = this._assetLogBaseData.ADDDTTM;
						break;
					case "ASSETKEY":
						if (this.CanAutoLoad(name)) { this.LoadByKey(); }
						retVal = this._assetLogBaseData.ASSETKEY;
						break;
					case "ASSETLOGKEY":
						retVal = this._assetLogBaseData.ASSETLOGKEY;
						break;
					case "COMMENTS":
						if (this.CanAutoLoad(name)) { this.LoadByKey(); }
						retVal = this._assetLogBaseData.COMMENTS;
						break;
					case "COMMENTS_SEARCH":
						retVal = this._assetLogBaseData.COMMENTS_SEARCH;
						break;
					case "LOGBY":
						if (this.CanAutoLoad(name)) { this.LoadByKey(); }
						retVal = this._assetLogBaseData.LOGBY;
						break;
					case "LOGFRDTTM":
						if (this.CanAutoLoad(name)) { this.LoadByKey(); }
						retVal = this._assetLogBaseData.LOGFRDTTM;
						break;
					case "LOGTODTTM":
						if (this.CanAutoLoad(name)) { this.LoadByKey(); }
						retVal = this._assetLogBaseData.LOGTODTTM;
						break;
					case "LOGTYPE":
						if (this.CanAutoLoad(name)) { this.LoadByKey(); }
						retVal = this._assetLogBaseData.LOGTYPE;
						break;
					case "MODBY":
						if (this.CanAutoLoad(name)) { this.LoadByKey(); }
						retVal = this._assetLogBaseData.MODBY;
						break;
					case "MODDTTM":
						if (this.CanAutoLoad(name)) { this.LoadByKey(); }
						retVal = this._assetLogBaseData.MODDTTM;
						break;
					default:
						retVal = base.GetDataValue(name);
						break;
			}
			return retVal;
		}
		
		public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
			Result retVal = Result.Success;
			if(!oFKRelationships.ContainsKey("FK_ASSETLOGS1")) {
				CRelation rel = new CRelation();
				rel.Name = "FK_ASSETLOGS";
				rel.FromProdFamAndTable = "AssetManagement.ASSETLOG";
				rel.FromKey = "ASSETKEY";
				rel.ToProdFamAndTable = "AssetManagement.COMP";
				rel.ToKey = "COMPKEY";
				rel.CommonID = "AssetLogs";
				oFKRelationships.Add("FK_ASSETLOGS1", rel);
			}
			if(!oFKRelationships.ContainsKey("FK_ASSETLOG_LOGBY1")) {
				CRelation rel = new CRelation();
				rel.Name = "FK_ASSETLOG_LOGBY";
				rel.FromProdFamAndTable = "AssetManagement.ASSETLOG";
				rel.FromKey = "LOGBY";
				rel.ToProdFamAndTable = "Resources.EMPLOYEE";
				rel.ToKey = "EMPID";
				rel.CommonID = "AssetLogs";
				oFKRelationships.Add("FK_ASSETLOG_LOGBY1", rel);
			}
			if(!oFKRelationships.ContainsKey("FK_ASSETLOG_LOGTYPE1")) {
				CRelation rel = new CRelation();
				rel.Name = "FK_ASSETLOG_LOGTYPE";
				rel.FromProdFamAndTable = "AssetManagement.ASSETLOG";
				rel.FromKey = "LOGTYPE";
				rel.ToProdFamAndTable = "AssetManagement.ASSETLOGTYPE";
				rel.ToKey = "CODE";
				rel.CommonID = "AssetLogs";
				oFKRelationships.Add("FK_ASSETLOG_LOGTYPE1", rel);
			}
			return retVal;
		}
		
		private static object m_SchemaTableSync = new object();
		
		protected static SchemaTable m_SchemaTable = null;
		
		public static Result GetSchemaTable(out SchemaTable oTable) {
			Result retVal = Result.Success;
			if (m_SchemaTable == null) {
				lock (m_SchemaTableSync) {
					if (m_SchemaTable == null) {
						oTable = new SchemaTable();
						oTable.Name = "ASSETLOG";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "AssetLog";
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.AssetLog";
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
						column.Name = "ASSETKEY";
						column.CommonID = "AssetKey";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						column.FKey = "AssetManagement.COMP";
						column.FKeyAsCommonID = "AssetManagement.Asset";
						column.FKeyColName = "COMPKEY";
						oTable.Columns.Add("ASSETKEY", column);
						column = new SchemaColumn();
						column.Name = "ASSETLOGKEY";
						column.CommonID = "AssetLogKey";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						column.Key = "PRIMARY";
						column.RefTable = "ZEQ_ASSETLOG";
						oTable.PrimaryKeyColl.Add("ASSETLOGKEY");
						oTable.Columns.Add("ASSETLOGKEY", column);
						column = new SchemaColumn();
						column.Name = "COMMENTS";
						column.CommonID = "Comments";
						column.DataType = "L";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = " ";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", column);
						column = new SchemaColumn();
						column.Name = "COMMENTS_SEARCH";
						column.CommonID = "";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 2000;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = " ";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", column);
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
						column = new SchemaColumn();
						column.Name = "LOGBY";
						column.CommonID = "LogBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 12;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = " ";
						column.HasCheckConstraint = false;
						column.FKey = "Resources.EMPLOYEE";
						column.FKeyAsCommonID = "Resources.Employee";
						column.FKeyColName = "EMPID";
						oTable.Columns.Add("LOGBY", column);
						column = new SchemaColumn();
						column.Name = "LOGFRDTTM";
						column.CommonID = "LogFromDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("LOGFRDTTM", column);
						column = new SchemaColumn();
						column.Name = "LOGTODTTM";
						column.CommonID = "LogToDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("LOGTODTTM", column);
						column = new SchemaColumn();
						column.Name = "LOGTYPE";
						column.CommonID = "LogType";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = " ";
						column.HasCheckConstraint = false;
						column.FKey = "AssetManagement.ASSETLOGTYPE";
						column.FKeyAsCommonID = "AssetManagement.AssetLogType";
						column.FKeyColName = "CODE";
						oTable.Columns.Add("LOGTYPE", column);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return retVal;
		}
		
		public static string GetTableNameOfChildCollection(string sFKCommonID) {
			return null;
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			Result retVal = Result.Success;
			oTable = null;
			retVal = AssetLogBase.GetSchemaTable(out oTable);
			if (retVal.IsSuccess) {
				retVal = AppendParentClassColumnsToSchema(ref oTable);
			}
			return retVal;
		}
		
		/// <summary>
		/// Set a columns value by name
		/// </summary>
		public override Result SetDataValue(string name, object value) {
			Result retVal = Result.Success;
			switch (name.ToUpper())	{
					case "ADDBY":
						if (this.CanAutoLoad(name)) { this.LoadByKey(); }
						if (value is System.String) {
							if ((System.String)value != this._assetLogBaseData.ADDBY) {
								this._assetLogBaseData.SetDirty("ADDBY");
								this._assetLogBaseData.ADDBY = (System.String)value;
								this.InternalOnPropertyChanged("ADDBY", this._assetLogBaseData.ADDBY);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
								this._assetLogBaseData.SetNull("ADDBY");
							} else {
								this._assetLogBaseData.SetNotNull("ADDBY");
							}
						} else
							retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning,
									LoadLocalString("Component_ErrorInvalidValue", new string[] {
											name, "System.String", Convert.ToString(value)}));
						break;
					case "ADDDTTM":
						if (this.CanAutoLoad(name)) { this.LoadByKey(); }
						if (value is System.DateTime) {
							if ((System.DateTime)value != this._assetLogBaseData.ADDDTTM) {
								this._assetLogBaseData.SetDirty("ADDDTTM");
								this._assetLogBaseData.ADDDTTM = (System.DateTime)value;
								this.InternalOnPropertyChanged("ADDDTTM", this._assetLogBaseData.ADDDTTM);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
								this._assetLogBaseData.SetNull("ADDDTTM");
							} else {
								this._assetLogBaseData.SetNotNull("ADDDTTM");
							}
						} else
							retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning,
									LoadLocalString("Component_ErrorInvalidValue", new string[] {
											name, "System.DateTime", Convert.ToString(value)}));
						break;
					case "ASSETKEY":
						if (this.CanAutoLoad(name)) { this.LoadByKey(); }
						if (value is System.Int32) {
							if ((System.Int32)value != this._assetLogBaseData.ASSETKEY) {
								this._assetLogBaseData.SetDirty("ASSETKEY");
								this._assetLogBaseData.ASSETKEY = (System.Int32)value;
								this.InternalOnPropertyChanged("ASSETKEY", this._assetLogBaseData.ASSETKEY);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
								this._assetLogBaseData.SetNull("ASSETKEY");
							} else {
								this._assetLogBaseData.SetNotNull("ASSETKEY");
							}
						} else
							retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning,
									LoadLocalString("Component_ErrorInvalidValue", new string[] {
											name, "System.Int32", Convert.ToString(value)}));
						break;
					case "ASSETLOGKEY":
						if (value is System.Int32) {
							if ((System.Int32)value != this._assetLogBaseData.ASSETLOGKEY) {
								this._assetLogBaseData.SetDirty("ASSETLOGKEY");
								this.IsValid = false;
								this.IsLoaded  = false;
								this._assetLogBaseData.ASSETLOGKEY = (System.Int32)value;
								this.NotifyParent();
								this.InternalOnPropertyChanged("ASSETLOGKEY", this._assetLogBaseData.ASSETLOGKEY);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
								this._assetLogBaseData.SetNull("ASSETLOGKEY");
							} else {
								this._assetLogBaseData.SetNotNull("ASSETLOGKEY");
							}
						} else
							retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning,
									LoadLocalString("Component_ErrorInvalidValue", new string[] {
											name, "System.Int32", Convert.ToString(value)}));
						break;
					case "COMMENTS":
						if (this.CanAutoLoad(name)) { this.LoadByKey(); }
						if (value is System.String) {
							if ((System.String)value != this._assetLogBaseData.COMMENTS) {
								this._assetLogBaseData.SetDirty("COMMENTS");
								this._assetLogBaseData.COMMENTS = (System.String)value;
								this.InternalOnPropertyChanged("COMMENTS", this._assetLogBaseData.COMMENTS);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
								this._assetLogBaseData.SetNull("COMMENTS");
							} else {
								this._assetLogBaseData.SetNotNull("COMMENTS");
							}
						} else
							retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning,
									LoadLocalString("Component_ErrorInvalidValue", new string[] {
											name, "System.String", Convert.ToString(value)}));
						break;
					case "COMMENTS_SEARCH":
						if (value is System.String) {
							if ((System.String)value != this._assetLogBaseData.COMMENTS_SEARCH) {
								this._assetLogBaseData.SetDirty("COMMENTS_SEARCH");
								this._assetLogBaseData.COMMENTS_SEARCH = (System.String)value;
								this.InternalOnPropertyChanged("COMMENTS", this._assetLogBaseData.COMMENTS);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
								this._assetLogBaseData.SetNull("COMMENTS_SEARCH");
							} else {
								this._assetLogBaseData.SetNotNull("COMMENTS_SEARCH");
							}
						} else
							retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning,
									LoadLocalString("Component_ErrorInvalidValue", new string[] {
											name, "System.String", Convert.ToString(value)}));
						break;
					case "LOGBY":
						if (this.CanAutoLoad(name)) { this.LoadByKey(); }
						if (value is System.String) {
							if ((System.String)value != this._assetLogBaseData.LOGBY) {
								this._assetLogBaseData.SetDirty("LOGBY");
								this._assetLogBaseData.LOGBY = (System.String)value;
								this.InternalOnPropertyChanged("LOGBY", this._assetLogBaseData.LOGBY);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
								this._assetLogBaseData.SetNull("LOGBY");
							} else {
								this._assetLogBaseData.SetNotNull("LOGBY");
							}
						} else
							retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning,
									LoadLocalString("Component_ErrorInvalidValue", new string[] {
											name, "System.String", Convert.ToString(value)}));
						break;
					case "LOGFRDTTM":
						if (this.CanAutoLoad(name)) { this.LoadByKey(); }
						if (value is System.DateTime) {
							if ((System.DateTime)value != this._assetLogBaseData.LOGFRDTTM) {
								this._assetLogBaseData.SetDirty("LOGFRDTTM");
								this._assetLogBaseData.LOGFRDTTM = (System.DateTime)value;
								this.InternalOnPropertyChanged("LOGFRDTTM", this._assetLogBaseData.LOGFRDTTM);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
								this._assetLogBaseData.SetNull("LOGFRDTTM");
							} else {
								this._assetLogBaseData.SetNotNull("LOGFRDTTM");
							}
						} else
							retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning,
									LoadLocalString("Component_ErrorInvalidValue", new string[] {
											name, "System.DateTime", Convert.ToString(value)}));
						break;
					case "LOGTODTTM":
						if (this.CanAutoLoad(name)) { this.LoadByKey(); }
						if (value is System.DateTime) {
							if ((System.DateTime)value != this._assetLogBaseData.LOGTODTTM) {
								this._assetLogBaseData.SetDirty("LOGTODTTM");
								this._assetLogBaseData.LOGTODTTM = (System.DateTime)value;
								this.InternalOnPropertyChanged("LOGTODTTM", this._assetLogBaseData.LOGTODTTM);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
								this._assetLogBaseData.SetNull("LOGTODTTM");
							} else {
								this._assetLogBaseData.SetNotNull("LOGTODTTM");
							}
						} else
							retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning,
									LoadLocalString("Component_ErrorInvalidValue", new string[] {
											name, "System.DateTime", Convert.ToString(value)}));
						break;
					case "LOGTYPE":
						if (this.CanAutoLoad(name)) { this.LoadByKey(); }
						if (value is System.String) {
							if ((System.String)value != this._assetLogBaseData.LOGTYPE) {
								this._assetLogBaseData.SetDirty("LOGTYPE");
								this._assetLogBaseData.LOGTYPE = (System.String)value;
								this.InternalOnPropertyChanged("LOGTYPE", this._assetLogBaseData.LOGTYPE);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
								this._assetLogBaseData.SetNull("LOGTYPE");
							} else {
								this._assetLogBaseData.SetNotNull("LOGTYPE");
							}
						} else
							retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning,
									LoadLocalString("Component_ErrorInvalidValue", new string[] {
											name, "System.String", Convert.ToString(value)}));
						break;
					case "MODBY":
						if (this.CanAutoLoad(name)) { this.LoadByKey(); }
						if (value is System.String) {
							if ((System.String)value != this._assetLogBaseData.MODBY) {
								this._assetLogBaseData.SetDirty("MODBY");
								this._assetLogBaseData.MODBY = (System.String)value;
								this.InternalOnPropertyChanged("MODBY", this._assetLogBaseData.MODBY);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
								this._assetLogBaseData.SetNull("MODBY");
							} else {
								this._assetLogBaseData.SetNotNull("MODBY");
							}
						} else
							retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning,
									LoadLocalString("Component_ErrorInvalidValue", new string[] {
											name, "System.String", Convert.ToString(value)}));
						break;
					case "MODDTTM":
						if (this.CanAutoLoad(name)) { this.LoadByKey(); }
						if (value is System.DateTime) {
							if ((System.DateTime)value != this._assetLogBaseData.MODDTTM) {
								this._assetLogBaseData.SetDirty("MODDTTM");
								this._assetLogBaseData.MODDTTM = (System.DateTime)value;
								this.InternalOnPropertyChanged("MODDTTM", this._assetLogBaseData.MODDTTM);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
								this._assetLogBaseData.SetNull("MODDTTM");
							} else {
								this._assetLogBaseData.SetNotNull("MODDTTM");
							}
						} else
							retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning,
									LoadLocalString("Component_ErrorInvalidValue", new string[] {
											name, "System.DateTime", Convert.ToString(value)}));
						break;
					default:
						retVal = base.SetDataValue(name, value);
						break;
			}
			return retVal;
		}
		
		public override void SetDefaultValues() {
			this._assetLogBaseData.ADDBY = NullDefault.StringDefault;
			this._assetLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._assetLogBaseData.ASSETKEY = NullDefault.IntDefault;
			this._assetLogBaseData.ASSETLOGKEY = 1;
			this._assetLogBaseData.COMMENTS = " ";
			this._assetLogBaseData.LOGBY = NullDefault.StringDefault;
			this._assetLogBaseData.LOGFRDTTM = NullDefault.DateTimeDefault;
			this._assetLogBaseData.LOGTODTTM = NullDefault.DateTimeDefault;
			this._assetLogBaseData.LOGTYPE = NullDefault.StringDefault;
			this._assetLogBaseData.MODBY = NullDefault.StringDefault;
			this._assetLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		
	}
}
