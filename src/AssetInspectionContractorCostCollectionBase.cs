namespace Welririx.AssetManagement {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using Welririx.Core.Security;

    /// <summary>
    /// AssetInspectionContractorCostCollectionBase is the base class for the collecion component of the 
    /// AssetInspectionContractorCost component.
    /// </summary>
    [GeneratedCode("Example Vendor Solutions - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class AssetInspectionContractorCostCollectionBase : Welririx.Core.Business.ComponentCollection, IAssetInspectionContractorCostCollectionBase {
#region Class Data


AssetInspectionContractorCostBase.AssetInspectionContractorCostBaseData _assetInspectionContractorCostBaseData = new AssetInspectionContractorCostBase.AssetInspectionContractorCostBaseData();
#endregion

#region Constructors
        /// <summary>
        /// AssetInspectionContractorCostBaseCollection constructer
        /// </summary>
        public AssetInspectionContractorCostCollectionBase() : base() {
            m_sTableName = "INSPCOSTCONT";
            KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY" ));
            ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
            SetDefaultValues();
        }
        /// <summary>
        /// AssetInspectionContractorCostBaseCollection constructer
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        public AssetInspectionContractorCostCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :base(info,context){
            m_sTableName = "INSPCOSTCONT";
            KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY" ));
            ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
            SetDefaultValues();
        }
        #endregion


        #region Public Properties
	/// <summary>
	/// Returns the Moniker of the child components of this collection.
	/// </summary>
	protected override string ChildMoniker {
		get { return "Welririx.AssetManagement.AssetInspectionContractorCost"; }
	}

        /// <summary>
        /// <para>
        /// The Asset associated with the inspection.
        /// </para>
        /// </summary>
	public virtual int Asset {
			get{
				if(CanAutoLoad("COMPKEY")){
					LoadByKey();
				}
				return _assetInspectionContractorCostBaseData.COMPKEY; 
				}
			set{
				if(CanAutoLoad("COMPKEY")){
					LoadByKey();
				}
				bool fireChanged = false;
				if (_assetInspectionContractorCostBaseData.COMPKEY != value) {
					_assetInspectionContractorCostBaseData.SetDirty("COMPKEY");
					fireChanged = true;
				}
				if(IsEmptyValue(value))
				{
					_assetInspectionContractorCostBaseData.SetNull("COMPKEY");
					_assetInspectionContractorCostBaseData.COMPKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetInspectionContractorCostBaseData.SetNotNull("COMPKEY");
					_assetInspectionContractorCostBaseData.COMPKEY = value;
				}
				if (fireChanged) {
					InternalOnPropertyChanged("COMPKEY", _assetInspectionContractorCostBaseData.COMPKEY);
				}
		}
	}

        /// <summary>
        /// <para>
        /// The contract line item for the inspection.
        /// </para>
        /// </summary>
	public virtual int ContractLineItem {
			get{
				if(CanAutoLoad("CTRACLIKEY")){
					LoadByKey();
				}
				return _assetInspectionContractorCostBaseData.CTRACLIKEY; 
				}
			set{
				if(CanAutoLoad("CTRACLIKEY")){
					LoadByKey();
				}
				bool fireChanged = false;
				if (_assetInspectionContractorCostBaseData.CTRACLIKEY != value) {
					_assetInspectionContractorCostBaseData.SetDirty("CTRACLIKEY");
					fireChanged = true;
				}
				if(IsEmptyValue(value))
				{
					_assetInspectionContractorCostBaseData.SetNull("CTRACLIKEY");
					_assetInspectionContractorCostBaseData.CTRACLIKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetInspectionContractorCostBaseData.SetNotNull("CTRACLIKEY");
					_assetInspectionContractorCostBaseData.CTRACLIKEY = value;
				}
				if (fireChanged) {
					InternalOnPropertyChanged("CTRACLIKEY", _assetInspectionContractorCostBaseData.CTRACLIKEY);
				}
		}
	}

        /// <summary>
        /// <para>
        /// The Contractor who performed the inspection.
        /// </para>
        /// </summary>
	public virtual int ContractorContact {
			get{
				if(CanAutoLoad("CONTACT")){
					LoadByKey();
				}
				return _assetInspectionContractorCostBaseData.CONTACT; 
				}
			set{
				if(CanAutoLoad("CONTACT")){
					LoadByKey();
				}
				bool fireChanged = false;
				if (_assetInspectionContractorCostBaseData.CONTACT != value) {
					_assetInspectionContractorCostBaseData.SetDirty("CONTACT");
					fireChanged = true;
				}
				if(IsEmptyValue(value))
				{
					_assetInspectionContractorCostBaseData.SetNull("CONTACT");
					_assetInspectionContractorCostBaseData.CONTACT = NullDefault.IntDefault;
				}
				else
				{
					_assetInspectionContractorCostBaseData.SetNotNull("CONTACT");
					_assetInspectionContractorCostBaseData.CONTACT = value;
				}
				if (fireChanged) {
					InternalOnPropertyChanged("CONTACT", _assetInspectionContractorCostBaseData.CONTACT);
				}
		}
	}

        /// <summary>
        /// <para>
        /// The contractor's rate for the inspection type.
        /// </para>
        /// </summary>
	public virtual int ContractRate {
			get{
				if(CanAutoLoad("RATEKEY")){
					LoadByKey();
				}
				return _assetInspectionContractorCostBaseData.RATEKEY; 
				}
			set{
				if(CanAutoLoad("RATEKEY")){
					LoadByKey();
				}
				bool fireChanged = false;
				if (_assetInspectionContractorCostBaseData.RATEKEY != value) {
					_assetInspectionContractorCostBaseData.SetDirty("RATEKEY");
					fireChanged = true;
				}
				if(IsEmptyValue(value))
				{
					_assetInspectionContractorCostBaseData.SetNull("RATEKEY");
					_assetInspectionContractorCostBaseData.RATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetInspectionContractorCostBaseData.SetNotNull("RATEKEY");
					_assetInspectionContractorCostBaseData.RATEKEY = value;
				}
				if (fireChanged) {
					InternalOnPropertyChanged("RATEKEY", _assetInspectionContractorCostBaseData.RATEKEY);
				}
		}
	}

        /// <summary>
        /// <para>
        /// The unique ID for the item.
        /// </para>
        /// </summary>
	public virtual int CostKey {
			get{ 
				return _assetInspectionContractorCostBaseData.COSTKEY; 
				}
			set{
				bool fireChanged = false;
				bool fireKeyChanged = false;
				if (_assetInspectionContractorCostBaseData.COSTKEY != value) {
					_assetInspectionContractorCostBaseData.SetDirty("COSTKEY");
					fireKeyChanged = true;
					IsValid = false;
					IsLoaded = false;
					fireChanged = true;
				}
				if(IsEmptyValue(value))
				{
					_assetInspectionContractorCostBaseData.SetNull("COSTKEY");
					_assetInspectionContractorCostBaseData.COSTKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetInspectionContractorCostBaseData.SetNotNull("COSTKEY");
					_assetInspectionContractorCostBaseData.COSTKEY = value;
				}
				if (fireChanged) {
					NotifyParent();
				}
				if (fireKeyChanged) {
					InternalOnPropertyChanged("COSTKEY", _assetInspectionContractorCostBaseData.COSTKEY);
				}
		}
	}

        /// <summary>
        /// <para>
        /// The Costing details associated with the destination budget for inspection cost.
        /// </para>
        /// </summary>
	public virtual int DestinationBudgetKey {
			get{
				if(CanAutoLoad("DSTBGTKEY")){
					LoadByKey();
				}
				return _assetInspectionContractorCostBaseData.DSTBGTKEY; 
				}
			set{
				if(CanAutoLoad("DSTBGTKEY")){
					LoadByKey();
				}
				bool fireChanged = false;
				if (_assetInspectionContractorCostBaseData.DSTBGTKEY != value) {
					_assetInspectionContractorCostBaseData.SetDirty("DSTBGTKEY");
					fireChanged = true;
				}
				if(IsEmptyValue(value))
				{
					_assetInspectionContractorCostBaseData.SetNull("DSTBGTKEY");
					_assetInspectionContractorCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetInspectionContractorCostBaseData.SetNotNull("DSTBGTKEY");
					_assetInspectionContractorCostBaseData.DSTBGTKEY = value;
				}
				if (fireChanged) {
					InternalOnPropertyChanged("DSTBGTKEY", _assetInspectionContractorCostBaseData.DSTBGTKEY);
				}
		}
	}

        /// <summary>
        /// <para>
        /// The Costing details associated with the source budget for inspection cost.
        /// </para>
        /// </summary>
	public virtual int SourceBudgetKey {
			get{
				if(CanAutoLoad("SRCBGTKEY")){
					LoadByKey();
				}
				return _assetInspectionContractorCostBaseData.SRCBGTKEY; 
				}
			set{
				if(CanAutoLoad("SRCBGTKEY")){
					LoadByKey();
				}
				bool fireChanged = false;
				if (_assetInspectionContractorCostBaseData.SRCBGTKEY != value) {
					_assetInspectionContractorCostBaseData.SetDirty("SRCBGTKEY");
					fireChanged = true;
				}
				if(IsEmptyValue(value))
				{
					_assetInspectionContractorCostBaseData.SetNull("SRCBGTKEY");
					_assetInspectionContractorCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetInspectionContractorCostBaseData.SetNotNull("SRCBGTKEY");
					_assetInspectionContractorCostBaseData.SRCBGTKEY = value;
				}
				if (fireChanged) {
					InternalOnPropertyChanged("SRCBGTKEY", _assetInspectionContractorCostBaseData.SRCBGTKEY);
				}
		}
	}

        /// <summary>
        /// <para>
        /// The Unit of Measure (UOM) Key from the UOMCODE table.
        /// </para>
        /// </summary>
	public virtual string UnitOfMeasure {
			get{
				if(CanAutoLoad("UOM")){
					LoadByKey();
				}
				return _assetInspectionContractorCostBaseData.UOM; 
				}
			set{
				if(CanAutoLoad("UOM")){
					LoadByKey();
				}
				bool fireChanged = false;
				if (_assetInspectionContractorCostBaseData.UOM != value) {
					_assetInspectionContractorCostBaseData.SetDirty("UOM");
					fireChanged = true;
				}
				if(IsEmptyValue(value))
				{
					_assetInspectionContractorCostBaseData.SetNull("UOM");
					_assetInspectionContractorCostBaseData.UOM = NullDefault.StringDefault;
				}
				else
				{
					_assetInspectionContractorCostBaseData.SetNotNull("UOM");
					_assetInspectionContractorCostBaseData.UOM = value;
				}
				if (fireChanged) {
					InternalOnPropertyChanged("UOM", _assetInspectionContractorCostBaseData.UOM);
				}
		}
	}

#endregion
        public override string SystemLicense {
            get {
                return "Asset Management";
            }
        }

        [ClientVisibility( ClientVisibility.VisibilityLevel.Internal )]
        public override IComponentData UnderlyingDataStore {
            get {
                return _assetInspectionContractorCostBaseData;
            }
        }


        /// <summary>
        /// Accesses component data directly
        /// </summary>
        /// <param name="name">Name of the field to access</param>
        /// <returns>The value of specified field</returns>
        public override System.Object GetDataValue(System.String name) {
            object ret;
            switch (name.ToUpper()) {
				case "COMPKEY": {
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					ret = _assetInspectionContractorCostBaseData.COMPKEY; 
					break;
				}
				case "CONTACT": {
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					ret = _assetInspectionContractorCostBaseData.CONTACT; 
					break;
				}
				case "COSTKEY": {
					ret = _assetInspectionContractorCostBaseData.COSTKEY; 
					break;
				}
				case "CTRACLIKEY": {
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					ret = _assetInspectionContractorCostBaseData.CTRACLIKEY; 
					break;
				}
				case "DSTBGTKEY": {
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					ret = _assetInspectionContractorCostBaseData.DSTBGTKEY; 
					break;
				}
				case "RATEKEY": {
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					ret = _assetInspectionContractorCostBaseData.RATEKEY; 
					break;
				}
				case "SRCBGTKEY": {
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					ret = _assetInspectionContractorCostBaseData.SRCBGTKEY; 
					break;
				}
				case "UOM": {
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					ret = _assetInspectionContractorCostBaseData.UOM; 
					break;
				}
                default:
                    ret = base.GetDataValue(name);
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Gets the schema table for this component.
        /// </summary>
        /// <param name="oTable">reference to SchemaTable object</param>
        /// <returns>A Result object with the status of the operation</returns>
        public static Result GetSchemaTable(out SchemaTable oTable){
             return AssetInspectionContractorCostBase.GetSchemaTable(out oTable);
        }
 
        protected override Result GetTheSchemaTable(out SchemaTable oTable){
            oTable = null;
            return AssetInspectionContractorCostCollectionBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Causes Component to set specified field with directly 
        /// the given value.  Does not modify any component logic.
        /// </summary>
        /// <param name="name">Name of the field to set</param>
        /// <param name="value">Value to set</param>
        public override Result SetDataValue(System.String name, System.Object value){
            Result ret = Result.Success;
            switch(name.ToUpper()) {
				case "COMPKEY":{
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					if(value is System.Int32) {
						if(_assetInspectionContractorCostBaseData.COMPKEY != (System.Int32)value) {
							_assetInspectionContractorCostBaseData.SetDirty("COMPKEY");
							_assetInspectionContractorCostBaseData.COMPKEY = ((System.Int32)value);
							InternalOnPropertyChanged("COMPKEY", _assetInspectionContractorCostBaseData.COMPKEY);
						}
						if (IsEmptyValue(value)) {
							_assetInspectionContractorCostBaseData.SetNull("COMPKEY");
						}
						else {
							_assetInspectionContractorCostBaseData.SetNotNull("COMPKEY");
                        }
					}
					else{
						ret = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" , new string[]{ name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				}
				case "CONTACT":{
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					if(value is System.Int32) {
						if(_assetInspectionContractorCostBaseData.CONTACT != (System.Int32)value) {
							_assetInspectionContractorCostBaseData.SetDirty("CONTACT");
							_assetInspectionContractorCostBaseData.CONTACT = ((System.Int32)value);
							InternalOnPropertyChanged("CONTACT", _assetInspectionContractorCostBaseData.CONTACT);
						}
						if (IsEmptyValue(value)) {
							_assetInspectionContractorCostBaseData.SetNull("CONTACT");
						}
						else {
							_assetInspectionContractorCostBaseData.SetNotNull("CONTACT");
                        }
					}
					else{
						ret = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" , new string[]{ name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				}
				case "COSTKEY":{
					if(value is System.Int32) {
						if(_assetInspectionContractorCostBaseData.COSTKEY != (System.Int32)value) {
							_assetInspectionContractorCostBaseData.SetDirty("COSTKEY");
							IsValid = false;
							IsLoaded = false;
							_assetInspectionContractorCostBaseData.COSTKEY = ((System.Int32)value);
							NotifyParent();
							InternalOnPropertyChanged("COSTKEY", _assetInspectionContractorCostBaseData.COSTKEY);
						}
						if (IsEmptyValue(value)) {
							_assetInspectionContractorCostBaseData.SetNull("COSTKEY");
						}
						else {
							_assetInspectionContractorCostBaseData.SetNotNull("COSTKEY");
                        }
					}
					else{
						ret = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" , new string[]{ name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				}
				case "CTRACLIKEY":{
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					if(value is System.Int32) {
						if(_assetInspectionContractorCostBaseData.CTRACLIKEY != (System.Int32)value) {
							_assetInspectionContractorCostBaseData.SetDirty("CTRACLIKEY");
							_assetInspectionContractorCostBaseData.CTRACLIKEY = ((System.Int32)value);
							InternalOnPropertyChanged("CTRACLIKEY", _assetInspectionContractorCostBaseData.CTRACLIKEY);
						}
						if (IsEmptyValue(value)) {
							_assetInspectionContractorCostBaseData.SetNull("CTRACLIKEY");
						}
						else {
							_assetInspectionContractorCostBaseData.SetNotNull("CTRACLIKEY");
                        }
					}
					else{
						ret = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" , new string[]{ name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				}
				case "DSTBGTKEY":{
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					if(value is System.Int32) {
						if(_assetInspectionContractorCostBaseData.DSTBGTKEY != (System.Int32)value) {
							_assetInspectionContractorCostBaseData.SetDirty("DSTBGTKEY");
							_assetInspectionContractorCostBaseData.DSTBGTKEY = ((System.Int32)value);
							InternalOnPropertyChanged("DSTBGTKEY", _assetInspectionContractorCostBaseData.DSTBGTKEY);
						}
						if (IsEmptyValue(value)) {
							_assetInspectionContractorCostBaseData.SetNull("DSTBGTKEY");
						}
						else {
							_assetInspectionContractorCostBaseData.SetNotNull("DSTBGTKEY");
                        }
					}
					else{
						ret = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" , new string[]{ name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				}
				case "RATEKEY":{
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					if(value is System.Int32) {
						if(_assetInspectionContractorCostBaseData.RATEKEY != (System.Int32)value) {
							_assetInspectionContractorCostBaseData.SetDirty("RATEKEY");
							_assetInspectionContractorCostBaseData.RATEKEY = ((System.Int32)value);
							InternalOnPropertyChanged("RATEKEY", _assetInspectionContractorCostBaseData.RATEKEY);
						}
						if (IsEmptyValue(value)) {
							_assetInspectionContractorCostBaseData.SetNull("RATEKEY");
						}
						else {
							_assetInspectionContractorCostBaseData.SetNotNull("RATEKEY");
                        }
					}
					else{
						ret = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" , new string[]{ name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				}
				case "SRCBGTKEY":{
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					if(value is System.Int32) {
						if(_assetInspectionContractorCostBaseData.SRCBGTKEY != (System.Int32)value) {
							_assetInspectionContractorCostBaseData.SetDirty("SRCBGTKEY");
							_assetInspectionContractorCostBaseData.SRCBGTKEY = ((System.Int32)value);
							InternalOnPropertyChanged("SRCBGTKEY", _assetInspectionContractorCostBaseData.SRCBGTKEY);
						}
						if (IsEmptyValue(value)) {
							_assetInspectionContractorCostBaseData.SetNull("SRCBGTKEY");
						}
						else {
							_assetInspectionContractorCostBaseData.SetNotNull("SRCBGTKEY");
                        }
					}
					else{
						ret = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" , new string[]{ name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				}
				case "UOM":{
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					if(value is System.String) {
						if(_assetInspectionContractorCostBaseData.UOM != (System.String)value) {
							_assetInspectionContractorCostBaseData.SetDirty("UOM");
							_assetInspectionContractorCostBaseData.UOM = ((System.String)value);
							InternalOnPropertyChanged("UOM", _assetInspectionContractorCostBaseData.UOM);
						}
						if (IsEmptyValue(value)) {
							_assetInspectionContractorCostBaseData.SetNull("UOM");
						}
						else {
							_assetInspectionContractorCostBaseData.SetNotNull("UOM");
                        }
					}
					else{
						ret = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" , new string[]{ name, "System.String", Convert.ToString(value) }));
					}
					break;
				}
                default: {
                    ret = base.SetDataValue(name, value);
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Sets all internal fields and properties to their defaults.
        /// </summary>
        public override void SetDefaultValues() {
			_assetInspectionContractorCostBaseData.ADDBY = NullDefault.StringDefault;
			_assetInspectionContractorCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetInspectionContractorCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
			_assetInspectionContractorCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
			_assetInspectionContractorCostBaseData.COMMENTS = NullDefault.StringDefault;
			_assetInspectionContractorCostBaseData.COMPKEY = NullDefault.IntDefault;
			_assetInspectionContractorCostBaseData.COMPTYPE = NullDefault.IntDefault;
			_assetInspectionContractorCostBaseData.CONTACT = NullDefault.IntDefault;
			_assetInspectionContractorCostBaseData.COSTKEY = NullDefault.IntDefault;
			_assetInspectionContractorCostBaseData.CTRACLIKEY = NullDefault.IntDefault;
			_assetInspectionContractorCostBaseData.CTRACTKEY = NullDefault.IntDefault;
			_assetInspectionContractorCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
			_assetInspectionContractorCostBaseData.INSPKEY = 1;
			_assetInspectionContractorCostBaseData.INSPTYPE = NullDefault.IntDefault;
			_assetInspectionContractorCostBaseData.MODBY = NullDefault.StringDefault;
			_assetInspectionContractorCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_assetInspectionContractorCostBaseData.RATE = NullDefault.DecimalDefault;
			_assetInspectionContractorCostBaseData.RATEKEY = NullDefault.IntDefault;
			_assetInspectionContractorCostBaseData.SRC = "S";
			_assetInspectionContractorCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
			_assetInspectionContractorCostBaseData.TOTCOST = NullDefault.DecimalDefault;
			_assetInspectionContractorCostBaseData.UOM = NullDefault.StringDefault;
			_assetInspectionContractorCostBaseData.USAGE = NullDefault.DoubleDefault;

            base.SetDefaultValues();
		}

    }
}
