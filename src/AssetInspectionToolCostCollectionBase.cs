#pragma warning disable 1591

namespace Welririx.AssetManagement {
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using Component = Welririx.Core.Business.Component;
	using System.Diagnostics.CodeAnalysis;
	using System.Dynamic;
	using System.Linq.Expressions;
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
	
    /// <summary>
    ///     <para>This is the generated base class for <see cref="AssetInspectionToolCostCollection"/>.</para>
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class AssetInspectionToolCostCollectionBase : Welririx.Core.Business.ComponentCollection, Welririx.AssetManagement.IAssetInspectionToolCostCollectionBase {

        #region Internal Data class
        
        private AssetInspectionToolCostBase.AssetInspectionToolCostBaseData _assetInspectionToolCostBaseData = new AssetInspectionToolCostBase.AssetInspectionToolCostBaseData();

		#endregion Internal Data class
		
		#region Constructors and Factories
		
		/// <summary>
		/// <para>Creates new <see cref="AssetInspectionToolCostCollection"/> Instance.</para>
		/// </summary>
		public AssetInspectionToolCostCollectionBase() {
			this.m_sTableName = "INSPCOSTTOOL";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "COSTKEY"));

			this.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));

			this.SetDefaultValues();
		}

       
        /// <summary>
        /// <para>Required for Serialization</para>
        /// </summary>
        /// <param name="info">A <see cref="SerializationInfo"/> value that contains context data for serialization.</param>
        /// <param name="context">A <see cref="StreamingContext"/> value that contains the destination of the serialization.</param>
        public AssetInspectionToolCostCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) {
			this.m_sTableName = "INSPCOSTTOOL";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "COSTKEY"));

			this.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));

			this.SetDefaultValues();
		}
		#endregion Constructors and Factories

        #region Properties

        /// <summary>
        /// <para>Gets the Name of this LinkedChildComponent</para>
        /// </summary>
        /// <value>LinkedChildComponent Name</value>
        protected override string ChildMoniker {
            get	{
                return "Welririx.AssetManagement.AssetInspectionToolCost";
            }
        } 


        /// <summary>
        /// <para>The Asset Key</para>
        /// </summary>
        /// <value>Data Type = int</value>
        public virtual int AssetKey {
            get {
				if (this.CanAutoLoad("COMPKEY")) {
					this.LoadByKey();
				}

                return _assetInspectionToolCostBaseData.COMPKEY;
            }
            set {
				if (this.CanAutoLoad("COMPKEY")) {
					this.LoadByKey();
				}

				bool bOnPropChange = false;
				if (this._assetInspectionToolCostBaseData.COMPKEY != value)
				{
					this._assetInspectionToolCostBaseData.SetDirty("COMPKEY");
					bOnPropChange = true;
				}
				if (Component.IsEmptyValue(value)) {
					this._assetInspectionToolCostBaseData.SetNull("COMPKEY");
					this._assetInspectionToolCostBaseData.COMPKEY = NullDefault.IntDefault;
				}
				else {
					this._assetInspectionToolCostBaseData.SetNotNull("COMPKEY");
					this._assetInspectionToolCostBaseData.COMPKEY = value;
				}
				if (bOnPropChange) {
					this.InternalOnPropertyChanged("COMPKEY", this._assetInspectionToolCostBaseData.COMPKEY);
				}
            }
        }

        /// <summary>
        /// <para>The Asset Type</para>
        /// </summary>
        /// <value>Data Type = int</value>
        public virtual int AssetType {
            get {
				if (this.CanAutoLoad("COMPTYPE")) {
					this.LoadByKey();
				}

                return _assetInspectionToolCostBaseData.COMPTYPE;
            }
            set {
				if (this.CanAutoLoad("COMPTYPE")) {
					this.LoadByKey();
				}

				bool bOnPropChange = false;
				if (this._assetInspectionToolCostBaseData.COMPTYPE != value)
				{
					this._assetInspectionToolCostBaseData.SetDirty("COMPTYPE");
					bOnPropChange = true;
				}
				if (Component.IsEmptyValue(value)) {
					this._assetInspectionToolCostBaseData.SetNull("COMPTYPE");
					this._assetInspectionToolCostBaseData.COMPTYPE = NullDefault.IntDefault;
				}
				else {
					this._assetInspectionToolCostBaseData.SetNotNull("COMPTYPE");
					this._assetInspectionToolCostBaseData.COMPTYPE = value;
				}
				if (bOnPropChange) {
					this.InternalOnPropertyChanged("COMPTYPE", this._assetInspectionToolCostBaseData.COMPTYPE);
				}
            }
        }

        /// <summary>
        /// <para>The Cost Key</para>
        /// </summary>
        /// <value>Data Type = int</value>
        public virtual int CostKey {
            get {

                return _assetInspectionToolCostBaseData.COSTKEY;
            }
            set {
				bool bNotify = false;
				bool bOnPropChange = false; 
				if (this._assetInspectionToolCostBaseData.COSTKEY != value)
				{
					this._assetInspectionToolCostBaseData.SetDirty("COSTKEY");
					bOnPropChange = true; 
					this.IsValid = false;
					this.IsLoaded = false;
					bNotify = true;
				}
				if (Component.IsEmptyValue(value)) {
					this._assetInspectionToolCostBaseData.SetNull("COSTKEY");
					this._assetInspectionToolCostBaseData.COSTKEY = NullDefault.IntDefault;
				}
				else {
					this._assetInspectionToolCostBaseData.SetNotNull("COSTKEY");					
					this._assetInspectionToolCostBaseData.COSTKEY = value;
				}
				if (bNotify) {
					this.NotifyParent();
				}
				if (bOnPropChange) {
					this.InternalOnPropertyChanged("COSTKEY", this._assetInspectionToolCostBaseData.COSTKEY);
				}
            }
        }

        /// <summary>
        /// <para>The Destination Key</para>
        /// </summary>
        /// <value>Data Type = int</value>
        public virtual int DestinationBudgetKey {
            get {
				if (this.CanAutoLoad("DSTBGTKEY")) {
					this.LoadByKey();
				}

                return _assetInspectionToolCostBaseData.DSTBGTKEY;
            }
            set {
				if (this.CanAutoLoad("DSTBGTKEY")) {
					this.LoadByKey();
				}

				bool bOnPropChange = false;
				if (this._assetInspectionToolCostBaseData.DSTBGTKEY != value)
				{
					this._assetInspectionToolCostBaseData.SetDirty("DSTBGTKEY");
					bOnPropChange = true;
				}
				if (Component.IsEmptyValue(value)) {
					this._assetInspectionToolCostBaseData.SetNull("DSTBGTKEY");
					this._assetInspectionToolCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
				}
				else {
					this._assetInspectionToolCostBaseData.SetNotNull("DSTBGTKEY");
					this._assetInspectionToolCostBaseData.DSTBGTKEY = value;
				}
				if (bOnPropChange) {
					this.InternalOnPropertyChanged("DSTBGTKEY", this._assetInspectionToolCostBaseData.DSTBGTKEY);
				}
            }
        }

        /// <summary>
        /// <para>The Source Key</para>
        /// </summary>
        /// <value>Data Type = int</value>
        public virtual int SourceBudgetKey {
            get {
				if (this.CanAutoLoad("SRCBGTKEY")) {
					this.LoadByKey();
				}

                return _assetInspectionToolCostBaseData.SRCBGTKEY;
            }
            set {
				if (this.CanAutoLoad("SRCBGTKEY")) {
					this.LoadByKey();
				}

				bool bOnPropChange = false;
				if (this._assetInspectionToolCostBaseData.SRCBGTKEY != value)
				{
					this._assetInspectionToolCostBaseData.SetDirty("SRCBGTKEY");
					bOnPropChange = true;
				}
				if (Component.IsEmptyValue(value)) {
					this._assetInspectionToolCostBaseData.SetNull("SRCBGTKEY");
					this._assetInspectionToolCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
				}
				else {
					this._assetInspectionToolCostBaseData.SetNotNull("SRCBGTKEY");
					this._assetInspectionToolCostBaseData.SRCBGTKEY = value;
				}
				if (bOnPropChange) {
					this.InternalOnPropertyChanged("SRCBGTKEY", this._assetInspectionToolCostBaseData.SRCBGTKEY);
				}
            }
        }

        /// <summary>
        /// <para>The Tool</para>
        /// </summary>
        /// <value>Data Type = string</value>
        public virtual string Tool {
            get {
				if (this.CanAutoLoad("TOOLCODE")) {
					this.LoadByKey();
				}

                return _assetInspectionToolCostBaseData.TOOLCODE;
            }
            set {
				if (this.CanAutoLoad("TOOLCODE")) {
					this.LoadByKey();
				}

				bool bOnPropChange = false;
				if (this._assetInspectionToolCostBaseData.TOOLCODE != value)
				{
					this._assetInspectionToolCostBaseData.SetDirty("TOOLCODE");
					bOnPropChange = true;
				}
				if (Component.IsEmptyValue(value)) {
					this._assetInspectionToolCostBaseData.SetNull("TOOLCODE");
					this._assetInspectionToolCostBaseData.TOOLCODE = NullDefault.StringDefault;
				}
				else {
					this._assetInspectionToolCostBaseData.SetNotNull("TOOLCODE");
					this._assetInspectionToolCostBaseData.TOOLCODE = value;
				}
				if (bOnPropChange) {
					this.InternalOnPropertyChanged("TOOLCODE", this._assetInspectionToolCostBaseData.TOOLCODE);
				}
            }
        }

        /// <summary>
        /// <para>The license of the system this component belongs to.</para>
        /// </summary>
        /// <value> = &quot;Asset Management&quot;</value>
        public override string SystemLicense {
            get {

                return @"Asset Management";
            }
        }

        /// <summary>
        /// <para>Gets the underlying data source.</para>
        /// </summary>
        /// <value>A <see cref="AssetInspectionToolCostCollection"/> Data Source.</value>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore {
            get {
                return _assetInspectionToolCostBaseData;
            }
        }

		#endregion Properties
		
		#region GetDataValue and SetDataValue Methods
		
		public override object GetDataValue(string name) {
			object retValue = null;
			switch (name.ToUpper())
			{
				case "COMPKEY":
					if (this.CanAutoLoad(name)) {
					this.LoadByKey();
					}
					retValue = _assetInspectionToolCostBaseData.COMPKEY;
					break;
				case "COMPTYPE":
					if (this.CanAutoLoad(name)) {
					this.LoadByKey();
					}
					retValue = _assetInspectionToolCostBaseData.COMPTYPE;
					break;
				case "COSTKEY":
					
					retValue = _assetInspectionToolCostBaseData.COSTKEY;
					break;
				case "DSTBGTKEY":
					if (this.CanAutoLoad(name)) {
					this.LoadByKey();
					}
					retValue = _assetInspectionToolCostBaseData.DSTBGTKEY;
					break;
				case "SRCBGTKEY":
					if (this.CanAutoLoad(name)) {
					this.LoadByKey();
					}
					retValue = _assetInspectionToolCostBaseData.SRCBGTKEY;
					break;
				case "TOOLCODE":
					if (this.CanAutoLoad(name)) {
					this.LoadByKey();
					}
					retValue = _assetInspectionToolCostBaseData.TOOLCODE;
					break;
			
				default:
					retValue = base.GetDataValue(name);
					break;
			}
			return retValue;
		}
		
        /// <summary>
        /// <para>Gets the table details for the Data Source</para>
        /// </summary>
        /// <param name="oTable"></param>
        /// <returns>A <see cref="Result"/> object indicating success or failure.</returns>
        /// <remarks>Data Type = Welririx.Core.Data.SchemaTable</remarks>
		public static Result GetSchemaTable(out SchemaTable oTable)	{
			return AssetInspectionToolCostBase.GetSchemaTable(out oTable);
		}

        /// <summary>
        /// <para>Gets the table details for the Data Source</para>
        /// </summary>
        /// <param name="oTable">The current table</param>
        /// <returns>A <see cref="Result"/> object indicating success or failure.</returns>
        /// <remarks>Data Type = Welririx.Core.Data.SchemaTable</remarks>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)	{				
			oTable = null;
			return AssetInspectionToolCostBase.GetSchemaTable(out oTable);
		}
		
		public override Result SetDataValue(string name, object value) {
			Result rs  = Result.Success;
			switch (name.ToUpper())
			{
			case "COMPKEY":
				if (this.CanAutoLoad(name)) {
					this.LoadByKey();
				}
				if (value is int) {
					if ((int)value != this._assetInspectionToolCostBaseData.COMPKEY) {
						this._assetInspectionToolCostBaseData.SetDirty("COMPKEY");
						this._assetInspectionToolCostBaseData.COMPKEY = (int)value;
						this.InternalOnPropertyChanged("COMPKEY", this._assetInspectionToolCostBaseData.COMPKEY);
				}
					if(Component.IsEmptyValue(value)) {
						this._assetInspectionToolCostBaseData.SetNull("COMPKEY");
					}
					else {
                         this._assetInspectionToolCostBaseData.SetNotNull("COMPKEY");
                    }
				}
				else {
					rs = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.Int32).ToString(), Convert.ToString(value)));
				}
				break;
			case "COMPTYPE":
				if (this.CanAutoLoad(name)) {
					this.LoadByKey();
				}
				if (value is int) {
					if ((int)value != this._assetInspectionToolCostBaseData.COMPTYPE) {
						this._assetInspectionToolCostBaseData.SetDirty("COMPTYPE");
						this._assetInspectionToolCostBaseData.COMPTYPE = (int)value;
						this.InternalOnPropertyChanged("COMPTYPE", this._assetInspectionToolCostBaseData.COMPTYPE);
				}
					if(Component.IsEmptyValue(value)) {
						this._assetInspectionToolCostBaseData.SetNull("COMPTYPE");
					}
					else {
                         this._assetInspectionToolCostBaseData.SetNotNull("COMPTYPE");
                    }
				}
				else {
					rs = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.Int32).ToString(), Convert.ToString(value)));
				}
				break;
			case "COSTKEY":
				if (value is int) {
					if ((int)value != this._assetInspectionToolCostBaseData.COSTKEY) {
						this._assetInspectionToolCostBaseData.SetDirty("COSTKEY");
						this.IsValid = false;
						this.IsLoaded = false;
						this._assetInspectionToolCostBaseData.COSTKEY = (int)value;
						this.NotifyParent();
						this.InternalOnPropertyChanged("COSTKEY", this._assetInspectionToolCostBaseData.COSTKEY);
				}
					if(Component.IsEmptyValue(value)) {
						this._assetInspectionToolCostBaseData.SetNull("COSTKEY");
					}
					else {
                         this._assetInspectionToolCostBaseData.SetNotNull("COSTKEY");
                    }
				}
				else {
					rs = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.Int32).ToString(), Convert.ToString(value)));
				}
				break;
			case "DSTBGTKEY":
				if (this.CanAutoLoad(name)) {
					this.LoadByKey();
				}
				if (value is int) {
					if ((int)value != this._assetInspectionToolCostBaseData.DSTBGTKEY) {
						this._assetInspectionToolCostBaseData.SetDirty("DSTBGTKEY");
						this._assetInspectionToolCostBaseData.DSTBGTKEY = (int)value;
						this.InternalOnPropertyChanged("DSTBGTKEY", this._assetInspectionToolCostBaseData.DSTBGTKEY);
				}
					if(Component.IsEmptyValue(value)) {
						this._assetInspectionToolCostBaseData.SetNull("DSTBGTKEY");
					}
					else {
                         this._assetInspectionToolCostBaseData.SetNotNull("DSTBGTKEY");
                    }
				}
				else {
					rs = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.Int32).ToString(), Convert.ToString(value)));
				}
				break;
			case "SRCBGTKEY":
				if (this.CanAutoLoad(name)) {
					this.LoadByKey();
				}
				if (value is int) {
					if ((int)value != this._assetInspectionToolCostBaseData.SRCBGTKEY) {
						this._assetInspectionToolCostBaseData.SetDirty("SRCBGTKEY");
						this._assetInspectionToolCostBaseData.SRCBGTKEY = (int)value;
						this.InternalOnPropertyChanged("SRCBGTKEY", this._assetInspectionToolCostBaseData.SRCBGTKEY);
				}
					if(Component.IsEmptyValue(value)) {
						this._assetInspectionToolCostBaseData.SetNull("SRCBGTKEY");
					}
					else {
                         this._assetInspectionToolCostBaseData.SetNotNull("SRCBGTKEY");
                    }
				}
				else {
					rs = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.Int32).ToString(), Convert.ToString(value)));
				}
				break;
			case "TOOLCODE":
				if (this.CanAutoLoad(name)) {
					this.LoadByKey();
				}
				if (value is string) {
					if ((string)value != this._assetInspectionToolCostBaseData.TOOLCODE) {
						this._assetInspectionToolCostBaseData.SetDirty("TOOLCODE");
						this._assetInspectionToolCostBaseData.TOOLCODE = (string)value;
						this.InternalOnPropertyChanged("TOOLCODE", this._assetInspectionToolCostBaseData.TOOLCODE);
				}
					if(Component.IsEmptyValue(value)) {
						this._assetInspectionToolCostBaseData.SetNull("TOOLCODE");
					}
					else {
                         this._assetInspectionToolCostBaseData.SetNotNull("TOOLCODE");
                    }
				}
				else {
					rs = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.String).ToString(), Convert.ToString(value)));
				}
				break;
			default:
				rs = base.SetDataValue(name, value);
				break;
			}			
			
			return rs;
		}
		
		#endregion GetDataValue and SetDataValue Methods
		
		#region Default Values
		
		/// <summary>
		/// <para>Sets all data properties of the <see cref="AssetInspectionToolCostCollection"/> to their default values.</para>
		/// </summary>
		public override void SetDefaultValues() {
            this._assetInspectionToolCostBaseData.ADDBY = NullDefault.StringDefault;
			this._assetInspectionToolCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._assetInspectionToolCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
			this._assetInspectionToolCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
			this._assetInspectionToolCostBaseData.COMMENTS = NullDefault.StringDefault;
			this._assetInspectionToolCostBaseData.COMPKEY = NullDefault.IntDefault;
			this._assetInspectionToolCostBaseData.COMPTYPE = NullDefault.IntDefault;
			this._assetInspectionToolCostBaseData.COSTKEY = NullDefault.IntDefault;
			this._assetInspectionToolCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
			this._assetInspectionToolCostBaseData.INSPKEY = NullDefault.IntDefault;
			this._assetInspectionToolCostBaseData.INSPTYPE = NullDefault.IntDefault;
			this._assetInspectionToolCostBaseData.MODBY = NullDefault.StringDefault;
			this._assetInspectionToolCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._assetInspectionToolCostBaseData.RATE = NullDefault.DecimalDefault;
			this._assetInspectionToolCostBaseData.SRC = "S";
			this._assetInspectionToolCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
			this._assetInspectionToolCostBaseData.TOOLCODE = NullDefault.StringDefault;
			this._assetInspectionToolCostBaseData.TOTCOST = NullDefault.DecimalDefault;
			this._assetInspectionToolCostBaseData.USAGE = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}
		
		#endregion Default Values
	
    }
}
