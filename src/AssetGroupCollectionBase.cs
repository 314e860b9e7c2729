using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Criteria;
using Welririx.AssetManagement;


namespace Welririx.AssetManagement {
	#region AssetGroupCollectionBase class

	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class AssetGroupCollectionBase : ComponentCollection, IAssetGroupCollectionBase {
		AssetGroupBase.AssetGroupBaseData _assetGroupBaseData = new AssetGroupBase.AssetGroupBaseData();

		#region Constructor

		public AssetGroupCollectionBase() {
			m_sTableName = "ASSETGRP";
			KeyColumns.Add(new DBRef(m_sTableName, "GROUPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "GROUPID"));
			SetDefaultValues();
		}

		public AssetGroupCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) {
			m_sTableName = "ASSETGRP";
			KeyColumns.Add(new DBRef(m_sTableName, "GROUPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "GROUPID"));
			SetDefaultValues();
		}

		#endregion

		#region Protected override properties

		protected override string ChildMoniker {
			get {
				return "Welririx.AssetManagement.AssetGroup";
			}
		}

		#endregion
	
		#region Public override methods

		public override object GetDataValue(string name) {
			object value = null;
			switch (name.ToUpper()) {
				case "ACCTGRP":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					value = _assetGroupBaseData.ACCTGRP;
					break;
				case "GROUPKEY":
					value = _assetGroupBaseData.GROUPKEY;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}

		public static Result GetSchemaTable(out SchemaTable oTable) {
			return AssetGroupBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			oTable = null;
			return GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value) {
			Result result = Result.Success;
			switch (name.ToUpper()) {
				case "ACCTGRP":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is string) {
						if ((string)value != this._assetGroupBaseData.ACCTGRP) {
							_assetGroupBaseData.SetDirty("ACCTGRP");
							_assetGroupBaseData.ACCTGRP = (string)value;
							InternalOnPropertyChanged("ACCTGRP", _assetGroupBaseData.ACCTGRP);
						}
						if (Component.IsEmptyValue(value)) {
							_assetGroupBaseData.SetNull("ACCTGRP");
						} else {
							_assetGroupBaseData.SetNotNull("ACCTGRP");
						}
					} else {
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "GROUPKEY":
					if (value is int) {
						if ((int)value != this._assetGroupBaseData.GROUPKEY) {
							_assetGroupBaseData.SetDirty("GROUPKEY");
							IsValid = false;
							IsLoaded = false;
							_assetGroupBaseData.GROUPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("GROUPKEY", _assetGroupBaseData.GROUPKEY);
						}
						if (Component.IsEmptyValue(value)) {
							_assetGroupBaseData.SetNull("GROUPKEY");
						} else {
							_assetGroupBaseData.SetNotNull("GROUPKEY");
						}
					} else {
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		
		public override void SetDefaultValues() {
			_assetGroupBaseData.ACCTGRP = NullDefault.StringDefault;
			_assetGroupBaseData.ADDBY = NullDefault.StringDefault;
			_assetGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetGroupBaseData.GROUPDESC = NullDefault.StringDefault;
			_assetGroupBaseData.GROUPID = NullDefault.StringDefault;
			_assetGroupBaseData.GROUPKEY = NullDefault.IntDefault;
			_assetGroupBaseData.MODBY = NullDefault.StringDefault;
			_assetGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_assetGroupBaseData.ROUTEFLAG = NullDefault.StringDefault;
			_assetGroupBaseData.ROUTETIME = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		
		#endregion
	
		#region Public Properties

		public virtual string AccountGroup{
			get{
				if (CanAutoLoad("ACCTGRP")) {
					LoadByKey();
				}
				return _assetGroupBaseData.ACCTGRP;
			}
			set{
				if (CanAutoLoad("ACCTGRP")) {
					LoadByKey();
				}
				bool raisePropertyChangedEvent = false;
				
				if (_assetGroupBaseData.ACCTGRP != value) {
					_assetGroupBaseData.SetDirty("ACCTGRP");
					raisePropertyChangedEvent = true;
				}
				
				if (Component.IsEmptyValue(value)) {
					_assetGroupBaseData.SetNull("ACCTGRP");
					_assetGroupBaseData.ACCTGRP = NullDefault.StringDefault;
				} else {
					_assetGroupBaseData.SetNotNull("ACCTGRP");
					_assetGroupBaseData.ACCTGRP = value;
				}
				if (raisePropertyChangedEvent) {
					InternalOnPropertyChanged("ACCTGRP", _assetGroupBaseData.ACCTGRP);
				}
			}
		}
	
		public virtual int GroupKey{
			get{
				return _assetGroupBaseData.GROUPKEY;
			}
			set{
				bool raisePropertyChangedEvent = false;
				
				bool notifyParent = false;
				if (_assetGroupBaseData.GROUPKEY != value) {
					_assetGroupBaseData.SetDirty("GROUPKEY");
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
					raisePropertyChangedEvent = true;
				}
				
				if (Component.IsEmptyValue(value)) {
					_assetGroupBaseData.SetNull("GROUPKEY");
					_assetGroupBaseData.GROUPKEY = NullDefault.IntDefault;
				} else {
					_assetGroupBaseData.SetNotNull("GROUPKEY");
					_assetGroupBaseData.GROUPKEY = value;
				}
				if (notifyParent) {
					NotifyParent();
				}
				if (raisePropertyChangedEvent) {
					InternalOnPropertyChanged("GROUPKEY", _assetGroupBaseData.GROUPKEY);
				}
			}
		}
	
		public override string SystemLicense {
			get {
				return "Asset Management";
			}
		}
		
		#endregion
		

		#region Public IComponent-Required Properties

		[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public override IComponentData UnderlyingDataStore {
			get { 
				return _assetGroupBaseData; 
			}
		}
		
		#endregion
	}
	#endregion

}
