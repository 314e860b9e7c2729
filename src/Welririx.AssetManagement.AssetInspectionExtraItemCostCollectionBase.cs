using System;
using System.ComponentModel;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.Utils;

namespace Welririx.AssetManagement {
	/// <summary>
	/// <para>A base class for the inspection extra item cost collection</para>
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class AssetInspectionExtraItemCostCollectionBase : Welririx.Core.Business.ComponentCollection, IAssetInspectionExtraItemCostCollectionBase {

		private AssetInspectionExtraItemCostBase.AssetInspectionExtraItemCostBaseData _assetInspectionExtraItemCostBaseData = new AssetInspectionExtraItemCostBase.AssetInspectionExtraItemCostBaseData();
		#region Constructors
		/// <summary>
		/// Creats a new AssetInspectionExtraItemCostCollectionBase
		/// </summary>
		public AssetInspectionExtraItemCostCollectionBase () : base() {
			m_sTableName = "INSPCOSTXTRA";
			KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
			ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			SetDefaultValues ();
		}
		
		/// <summary>
		/// Create a new AssetInspectionExtraItemCostCollectionBase
		/// </summary>
		public AssetInspectionExtraItemCostCollectionBase (SerializationInfo info, StreamingContext context) : base(info, context) {
			m_sTableName = "INSPCOSTXTRA";
			KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
			ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			SetDefaultValues ();
		}
		
		/// <summary>
		/// Gets the child collection type
		/// </summary>
		protected override string ChildMoniker {
			get {
				return "Welririx.AssetManagement.AssetInspectionExtraItemCost";
			}
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// The COMPKEY property
		/// </summary>
		public virtual int Asset {
			get {
				if(CanAutoLoad("COMPKEY")) {
					LoadByKey();
				}
				return _assetInspectionExtraItemCostBaseData.COMPKEY;
			}
			set {
				if(CanAutoLoad("COMPKEY")) {
					LoadByKey();
				}
				bool valueChange = false;
				if (_assetInspectionExtraItemCostBaseData.COMPKEY != value) {
					_assetInspectionExtraItemCostBaseData.SetDirty("COMPKEY");
					valueChange = true;
				}
				if (IsEmptyValue(value)) {
					_assetInspectionExtraItemCostBaseData.SetNull("COMPKEY");
					_assetInspectionExtraItemCostBaseData.COMPKEY = NullDefault.IntDefault;
				} else {
					_assetInspectionExtraItemCostBaseData.SetNotNull("COMPKEY");
					_assetInspectionExtraItemCostBaseData.COMPKEY = value;
				}
				if (valueChange) {
					InternalOnPropertyChanged("COMPKEY", _assetInspectionExtraItemCostBaseData.COMPKEY);
				}
			}
		}
		
		/// <summary>
		/// The COMPTYPE property
		/// </summary>
		public virtual int AssetType {
			get {
				if(CanAutoLoad("COMPTYPE")) {
					LoadByKey();
				}
				return _assetInspectionExtraItemCostBaseData.COMPTYPE;
			}
			set {
				if(CanAutoLoad("COMPTYPE")) {
					LoadByKey();
				}
				bool valueChange = false;
				if (_assetInspectionExtraItemCostBaseData.COMPTYPE != value) {
					_assetInspectionExtraItemCostBaseData.SetDirty("COMPTYPE");
					valueChange = true;
				}
				if (IsEmptyValue(value)) {
					_assetInspectionExtraItemCostBaseData.SetNull("COMPTYPE");
					_assetInspectionExtraItemCostBaseData.COMPTYPE = NullDefault.IntDefault;
				} else {
					_assetInspectionExtraItemCostBaseData.SetNotNull("COMPTYPE");
					_assetInspectionExtraItemCostBaseData.COMPTYPE = value;
				}
				if (valueChange) {
					InternalOnPropertyChanged("COMPTYPE", _assetInspectionExtraItemCostBaseData.COMPTYPE);
				}
			}
		}
		
		/// <summary>
		/// The COSTKEY property
		/// </summary>
		public virtual int CostKey {
			get {
				return _assetInspectionExtraItemCostBaseData.COSTKEY;
			}
			set {
				bool alteredParentLinkageProperty = false;
				bool valueChange = false;
				if (_assetInspectionExtraItemCostBaseData.COSTKEY != value) {
					_assetInspectionExtraItemCostBaseData.SetDirty("COSTKEY");
					valueChange = true;
					IsValid = false;
					IsLoaded = false;
					alteredParentLinkageProperty = true;
				}
				if (IsEmptyValue(value)) {
					_assetInspectionExtraItemCostBaseData.SetNull("COSTKEY");
					_assetInspectionExtraItemCostBaseData.COSTKEY = NullDefault.IntDefault;
				} else {
					_assetInspectionExtraItemCostBaseData.SetNotNull("COSTKEY");
					_assetInspectionExtraItemCostBaseData.COSTKEY = value;
				}
				if (alteredParentLinkageProperty) {
					NotifyParent();
				}
				if (valueChange) {
					InternalOnPropertyChanged("COSTKEY", _assetInspectionExtraItemCostBaseData.COSTKEY);
				}
			}
		}
		
		/// <summary>
		/// The DSTBGTKEY property
		/// </summary>
		public virtual int DestinationBudgetKey {
			get {
				if(CanAutoLoad("DSTBGTKEY")) {
					LoadByKey();
				}
				return _assetInspectionExtraItemCostBaseData.DSTBGTKEY;
			}
			set {
				if(CanAutoLoad("DSTBGTKEY")) {
					LoadByKey();
				}
				bool valueChange = false;
				if (_assetInspectionExtraItemCostBaseData.DSTBGTKEY != value) {
					_assetInspectionExtraItemCostBaseData.SetDirty("DSTBGTKEY");
					valueChange = true;
				}
				if (IsEmptyValue(value)) {
					_assetInspectionExtraItemCostBaseData.SetNull("DSTBGTKEY");
					_assetInspectionExtraItemCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
				} else {
					_assetInspectionExtraItemCostBaseData.SetNotNull("DSTBGTKEY");
					_assetInspectionExtraItemCostBaseData.DSTBGTKEY = value;
				}
				if (valueChange) {
					InternalOnPropertyChanged("DSTBGTKEY", _assetInspectionExtraItemCostBaseData.DSTBGTKEY);
				}
			}
		}
		
		/// <summary>
		/// The EXTRAITEM property
		/// </summary>
		public virtual string ExtraItem {
			get {
				if(CanAutoLoad("EXTRAITEM")) {
					LoadByKey();
				}
				return _assetInspectionExtraItemCostBaseData.EXTRAITEM;
			}
			set {
				if(CanAutoLoad("EXTRAITEM")) {
					LoadByKey();
				}
				bool valueChange = false;
				if (_assetInspectionExtraItemCostBaseData.EXTRAITEM != value) {
					_assetInspectionExtraItemCostBaseData.SetDirty("EXTRAITEM");
					valueChange = true;
				}
				if (IsEmptyValue(value)) {
					_assetInspectionExtraItemCostBaseData.SetNull("EXTRAITEM");
					_assetInspectionExtraItemCostBaseData.EXTRAITEM = NullDefault.StringDefault;
				} else {
					_assetInspectionExtraItemCostBaseData.SetNotNull("EXTRAITEM");
					_assetInspectionExtraItemCostBaseData.EXTRAITEM = value;
				}
				if (valueChange) {
					InternalOnPropertyChanged("EXTRAITEM", _assetInspectionExtraItemCostBaseData.EXTRAITEM);
				}
			}
		}
		
		/// <summary>
		/// The SRCBGTKEY property
		/// </summary>
		public virtual int SourceBudgetKey {
			get {
				if(CanAutoLoad("SRCBGTKEY")) {
					LoadByKey();
				}
				return _assetInspectionExtraItemCostBaseData.SRCBGTKEY;
			}
			set {
				if(CanAutoLoad("SRCBGTKEY")) {
					LoadByKey();
				}
				bool valueChange = false;
				if (_assetInspectionExtraItemCostBaseData.SRCBGTKEY != value) {
					_assetInspectionExtraItemCostBaseData.SetDirty("SRCBGTKEY");
					valueChange = true;
				}
				if (IsEmptyValue(value)) {
					_assetInspectionExtraItemCostBaseData.SetNull("SRCBGTKEY");
					_assetInspectionExtraItemCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
				} else {
					_assetInspectionExtraItemCostBaseData.SetNotNull("SRCBGTKEY");
					_assetInspectionExtraItemCostBaseData.SRCBGTKEY = value;
				}
				if (valueChange) {
					InternalOnPropertyChanged("SRCBGTKEY", _assetInspectionExtraItemCostBaseData.SRCBGTKEY);
				}
			}
		}
		
		#endregion

		
		#region Utility Methods
		/// <summary>
		/// Gets the data for a property or data store
		/// </summary>
		/// <returns>The data object</returns>
		public override object GetDataValue(string name) {
			object ret;
			switch(name.ToUpper()) {
				case "COMPKEY":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					ret = (object)_assetInspectionExtraItemCostBaseData.COMPKEY;
					break;

				case "COMPTYPE":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					ret = (object)_assetInspectionExtraItemCostBaseData.COMPTYPE;
					break;

				case "COSTKEY":
					ret = (object)_assetInspectionExtraItemCostBaseData.COSTKEY;
					break;

				case "DSTBGTKEY":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					ret = (object)_assetInspectionExtraItemCostBaseData.DSTBGTKEY;
					break;

				case "EXTRAITEM":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					ret = (object)_assetInspectionExtraItemCostBaseData.EXTRAITEM;
					break;

				case "SRCBGTKEY":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					ret = (object)_assetInspectionExtraItemCostBaseData.SRCBGTKEY;
					break;

				default:
					ret = base.GetDataValue(name);
					break;
			}
			return ret;
		}
		/// <summary>
		/// Gets the schema table
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable) {
			return AssetInspectionExtraItemCostBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Gets the schema table for this component
		/// </summary>
		/// <returns>SchemaTable</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			oTable = null;
			return AssetInspectionExtraItemCostBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Set the data for a datastore or a component
		/// </summary>
		public override Result SetDataValue(string name, object value) {
			Result oResult = Result.Success;
			switch(name.ToUpper()) {
				case "COMPKEY":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is Int32) {
						if ((int) value != _assetInspectionExtraItemCostBaseData.COMPKEY) {
							_assetInspectionExtraItemCostBaseData.SetDirty("COMPKEY");
							_assetInspectionExtraItemCostBaseData.COMPKEY = (int) value;
							InternalOnPropertyChanged("COMPKEY", _assetInspectionExtraItemCostBaseData.COMPKEY);
						}
						if (IsEmptyValue(value)) {
							_assetInspectionExtraItemCostBaseData.SetNull("COMPKEY");
						} else {
							_assetInspectionExtraItemCostBaseData.SetNotNull("COMPKEY");
						}
					} else {
						oResult = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;

				case "COMPTYPE":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is Int32) {
						if ((int) value != _assetInspectionExtraItemCostBaseData.COMPTYPE) {
							_assetInspectionExtraItemCostBaseData.SetDirty("COMPTYPE");
							_assetInspectionExtraItemCostBaseData.COMPTYPE = (int) value;
							InternalOnPropertyChanged("COMPTYPE", _assetInspectionExtraItemCostBaseData.COMPTYPE);
						}
						if (IsEmptyValue(value)) {
							_assetInspectionExtraItemCostBaseData.SetNull("COMPTYPE");
						} else {
							_assetInspectionExtraItemCostBaseData.SetNotNull("COMPTYPE");
						}
					} else {
						oResult = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;

				case "COSTKEY":
					if (value is Int32) {
						if ((int) value != _assetInspectionExtraItemCostBaseData.COSTKEY) {
							_assetInspectionExtraItemCostBaseData.SetDirty("COSTKEY");
							IsValid = false;
							IsLoaded = false;
							_assetInspectionExtraItemCostBaseData.COSTKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("COSTKEY", _assetInspectionExtraItemCostBaseData.COSTKEY);
						}
						if (IsEmptyValue(value)) {
							_assetInspectionExtraItemCostBaseData.SetNull("COSTKEY");
						} else {
							_assetInspectionExtraItemCostBaseData.SetNotNull("COSTKEY");
						}
					} else {
						oResult = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;

				case "DSTBGTKEY":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is Int32) {
						if ((int) value != _assetInspectionExtraItemCostBaseData.DSTBGTKEY) {
							_assetInspectionExtraItemCostBaseData.SetDirty("DSTBGTKEY");
							_assetInspectionExtraItemCostBaseData.DSTBGTKEY = (int) value;
							InternalOnPropertyChanged("DSTBGTKEY", _assetInspectionExtraItemCostBaseData.DSTBGTKEY);
						}
						if (IsEmptyValue(value)) {
							_assetInspectionExtraItemCostBaseData.SetNull("DSTBGTKEY");
						} else {
							_assetInspectionExtraItemCostBaseData.SetNotNull("DSTBGTKEY");
						}
					} else {
						oResult = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;

				case "EXTRAITEM":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is String) {
						if ((string) value != _assetInspectionExtraItemCostBaseData.EXTRAITEM) {
							_assetInspectionExtraItemCostBaseData.SetDirty("EXTRAITEM");
							_assetInspectionExtraItemCostBaseData.EXTRAITEM = (string) value;
							InternalOnPropertyChanged("EXTRAITEM", _assetInspectionExtraItemCostBaseData.EXTRAITEM);
						}
						if (IsEmptyValue(value)) {
							_assetInspectionExtraItemCostBaseData.SetNull("EXTRAITEM");
						} else {
							_assetInspectionExtraItemCostBaseData.SetNotNull("EXTRAITEM");
						}
					} else {
						oResult = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;

				case "SRCBGTKEY":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is Int32) {
						if ((int) value != _assetInspectionExtraItemCostBaseData.SRCBGTKEY) {
							_assetInspectionExtraItemCostBaseData.SetDirty("SRCBGTKEY");
							_assetInspectionExtraItemCostBaseData.SRCBGTKEY = (int) value;
							InternalOnPropertyChanged("SRCBGTKEY", _assetInspectionExtraItemCostBaseData.SRCBGTKEY);
						}
						if (IsEmptyValue(value)) {
							_assetInspectionExtraItemCostBaseData.SetNull("SRCBGTKEY");
						} else {
							_assetInspectionExtraItemCostBaseData.SetNotNull("SRCBGTKEY");
						}
					} else {
						oResult = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;

				default:
					oResult = base.SetDataValue (name, value);
					break;
			}
			return oResult;
		}
		
		/// <summary>
		/// Sets defaults based on column defaults
		/// </summary>
		public override void SetDefaultValues() {
			_assetInspectionExtraItemCostBaseData.ADDBY = NullDefault.StringDefault;
			_assetInspectionExtraItemCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetInspectionExtraItemCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
			_assetInspectionExtraItemCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
			_assetInspectionExtraItemCostBaseData.COMMENTS = NullDefault.StringDefault;
			_assetInspectionExtraItemCostBaseData.COMPKEY = NullDefault.IntDefault;
			_assetInspectionExtraItemCostBaseData.COMPTYPE = NullDefault.IntDefault;
			_assetInspectionExtraItemCostBaseData.COSTKEY = NullDefault.IntDefault;
			_assetInspectionExtraItemCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
			_assetInspectionExtraItemCostBaseData.EXTRAITEM = NullDefault.StringDefault;
			_assetInspectionExtraItemCostBaseData.INSPKEY = 1;
			_assetInspectionExtraItemCostBaseData.INSPTYPE = NullDefault.IntDefault;
			_assetInspectionExtraItemCostBaseData.MODBY = NullDefault.StringDefault;
			_assetInspectionExtraItemCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_assetInspectionExtraItemCostBaseData.RATE = NullDefault.DecimalDefault;
			_assetInspectionExtraItemCostBaseData.SRC = "S";
			_assetInspectionExtraItemCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
			_assetInspectionExtraItemCostBaseData.TOTCOST = NullDefault.DecimalDefault;
			_assetInspectionExtraItemCostBaseData.USAGE = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}
		#endregion
		#region overriden component Methods
		/// <summary>
		/// Gets the system license needed for this component
		/// </summary>
		public override string SystemLicense {
			get {
				return "Asset Management";
			}
		}
		
		/// <summary>
		/// The AssetInspectionExtraItemCostCollectionBase datastore
		/// </summary>
		[ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore {
			get {
				return _assetInspectionExtraItemCostBaseData;
			}
		}
		#endregion

	}

}
