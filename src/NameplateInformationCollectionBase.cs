namespace Welririx.AssetManagement {
	using Welririx.Core;
	using Welririx.Core.Business;

	/// <summary>
	/// <para> NameplateInformationCollectionBase is the strongly-typed collection of  
	/// <see cref="Welririx.AssetManagement.NameplateInformation"/> 
	/// business objects.&#160;  As it inherits from the Core  
	/// <see cref="Welririx.Core.Business.LinkComponentCollection"/>  
	/// class, it contains many behaviors of a sortable, searchable strongly-typed collection.</para>
	/// 
	/// <para><font class="ClsNotes">Note:</font><br><list type="bullet">&#13;&#10;    <item>To add/remove/search/enumerate items in a collection, use the collection&#8217;s properties and methods.</item>&#13;&#10;    <item>To add/delete/update an item in the database, use the object&#8217;s properties and methods.</item>&#13;&#10;</list></para>
	/// </summary> 
	/// <filterpriority>2</filterpriority> 
	/// <remarks> 
	/// For detailed property and method lists see 
	/// <see cref="Welririx.AssetManagement.NameplateInformationCollection"/> and 
	/// <see cref="Welririx.AssetManagement.NameplateInformation"/>.&#160;  Each collection is a strongly-typed collection of its component type.&#160;  
	/// Inheritance for this class: 
	/// NameplateInformationCollectionBase > LinkComponentCollection. 
	/// 
	/// <para> 
	/// NameplateInformationCollectionBase is the business object used within the  
	/// asset management product to maintain a table of COMPNAMP data.  
	/// Client code instantiates and manages all properties, collections and events exposed by this object.  
	/// </para> 
	/// <para> 
	/// You may also find useful information in base classes: <see cref="Welririx.Core.Business.LinkComponentCollection"/>,  
	/// <see cref="Welririx.Core.Business.ComponentCollection"/>,  
	/// as these are used as base classes in creating every
	/// 'Collection' object.  
	/// </para> 
	/// </remarks> 
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class NameplateInformationCollectionBase : Welririx.Core.Business.LinkComponentCollection, Welririx.AssetManagement.INameplateInformationCollectionBase {
		
		/// <summary>
		/// Initializes a new instance of the NameplateInformationCollection class.
		/// </summary>
		public NameplateInformationCollectionBase() : 
				base() {
			m_sTableName = "COMPNAMP";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "COMPKEY"));
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "NPCODE"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			SetDefaultValues();
		}
		
		private NameplateInformationBase.NameplateInformationBaseData _nameplateInformationBaseData = new NameplateInformationBase.NameplateInformationBaseData();
		#region deserialization constructors
		//	NOTE 1: These constructors are provided to ensure proper component 
		//  serialization.  Currently, the serialization pattern is that _all_
		//  components deserialize first, and then relationships are restored.
		//  If you add code to either the deserialization constructor 
		//  or to the restore state method, be sure that the code is compatible
		//  with a 'parents and then children' method of restoring state.
		//
		
		/// <summary>
		/// Supports object deserialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public NameplateInformationCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context) {
			m_sTableName = "COMPNAMP";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "COMPKEY"));
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "NPCODE"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			SetDefaultValues();
		}
		#endregion
		
		#region public string constants
		
		/// <summary>
		/// Gets the name of component the component collection contains.&#160;  
		/// Used in serialization, IStorage implementation and in collection.
		/// </summary>
		protected override string ChildMoniker {
			get {
				return "Welririx.AssetManagement.NameplateInformation";
			}
		}
		
		/// <summary>
		/// Gets or sets the UNDERLYING data value for the Asset property.
		/// Do not use this property without understanding the business role of 
		/// this property in the component.&#160;  
		/// It is recommended to use the 'managed' 
		/// property outside of component implemenations.
		/// </summary>
		public virtual int Asset {
			get {
				return _nameplateInformationBaseData.COMPKEY;
			}
			set {
				bool bChangedByProperty = false;
				bool bChanged = false;
				if ((_nameplateInformationBaseData.COMPKEY != value)) {
					_nameplateInformationBaseData.SetDirty("COMPKEY");
					bChanged = true;
					base.IsValid = false;
					base.IsLoaded = false;
					bChangedByProperty = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
					_nameplateInformationBaseData.SetNull("COMPKEY");
					_nameplateInformationBaseData.COMPKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else {
					_nameplateInformationBaseData.SetNotNull("COMPKEY");
					_nameplateInformationBaseData.COMPKEY = value;
				}
				if (bChangedByProperty) {
					base.NotifyParent();
				}
				if (bChanged) {
					base.InternalOnPropertyChanged("COMPKEY", _nameplateInformationBaseData.COMPKEY);
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the UNDERLYING data value for the NamePlate property.
		/// Do not use this property without understanding the business role of 
		/// this property in the component.&#160;  
		/// It is recommended to use the 'managed' 
		/// property outside of component implemenations.
		/// </summary>
		public virtual string NamePlate {
			get {
				return _nameplateInformationBaseData.NPCODE;
			}
			set {
				bool bChangedByProperty = false;
				bool bChanged = false;
				if ((_nameplateInformationBaseData.NPCODE != value)) {
					_nameplateInformationBaseData.SetDirty("NPCODE");
					bChanged = true;
					base.IsValid = false;
					base.IsLoaded = false;
					bChangedByProperty = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
					_nameplateInformationBaseData.SetNull("NPCODE");
					_nameplateInformationBaseData.NPCODE = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else {
					_nameplateInformationBaseData.SetNotNull("NPCODE");
					_nameplateInformationBaseData.NPCODE = value;
				}
				if (bChangedByProperty) {
					base.NotifyParent();
				}
				if (bChanged) {
					base.InternalOnPropertyChanged("NPCODE", _nameplateInformationBaseData.NPCODE);
				}
			}
		}
		
		/// <summary>
		/// For license-checking purposes: Returns the license that this object is associated with.
		/// </summary>
		public override string SystemLicense {
			get {
				return "Asset Management";
			}
		}
		#endregion
		
		/// <summary>
		/// Gets the UNDERLYING component data store -- 
		/// the strongly-typed object that implements IComponentData.&#160; 
		/// This is the 'implementation not interface' for this component. 
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
			get {
				return _nameplateInformationBaseData;
			}
		}
		
		#region data and schema access methods
		
		
		/// <summary>
		/// Get Value by Name.&#160;  Inherited components will return data properly.
		/// </summary>
		/// <returns>Attribute Value</returns>
		public override object GetDataValue(string name) {
			object oValue = null;
			switch (name.ToUpper()) {
			
				// The following strings are used in property, column and attribute names.
				// If changing them in a single location, 
				// please take note of the other locations.
				case ("COMPKEY"): {
					oValue = _nameplateInformationBaseData.COMPKEY;
					break;
				}
				case ("NPCODE"): {
					oValue = _nameplateInformationBaseData.NPCODE;
					break;
				}
				default: {
					oValue = base.GetDataValue(name);
					break;
				}
			}
			return oValue;
		}
		
		/// <summary>
		/// Retrieves the DDICColumn (schema) information for the target DBComponent
		/// along with all inherited components.  Used in data-enabling components.
		/// </summary>
		/// <param name="oTable">A SchemaTable that is filled with DDIC information.</param>
		/// <returns>A result flag.</returns>
		public static new Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
			return NameplateInformationBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// Gets a table of schema information for this component.
		/// </summary>
		/// <param name="oTable">A SchemaTable that is filled with DDIC information.</param>
		/// <returns>A result flag.</returns>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
			oTable = null;
			return NameplateInformationBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// Set Value by Name.&#160;  Inherited components will set data properly.
		/// </summary>
		/// <returns>A result flag.</returns>
		public override Welririx.Core.Result SetDataValue(string name, object value) {
			Welririx.Core.Result oResult = Result.Success;
			switch (name.ToUpper()) {
			
				// The following strings are used in property, column and attribute names.
				// If changing them in a single location, 
				// please take note of the other locations.
				case ("COMPKEY"): {
					if ((value is System.Int32)) {
						if (((int)value != _nameplateInformationBaseData.COMPKEY)) {
							_nameplateInformationBaseData.SetDirty("COMPKEY");
							base.IsValid = false;
							base.IsLoaded = false;
							_nameplateInformationBaseData.COMPKEY = ((int)value);
							base.NotifyParent();
							base.InternalOnPropertyChanged("COMPKEY", _nameplateInformationBaseData.COMPKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_nameplateInformationBaseData.SetNull("COMPKEY");
						}
						else {
							_nameplateInformationBaseData.SetNotNull("COMPKEY");
						}
					}
					else {
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, (typeof(System.Int32).ToString()), System.Convert.ToString(value)));
					}
					break;
				}
				case ("NPCODE"): {
					if ((value is System.String)) {
						if (((string)value != _nameplateInformationBaseData.NPCODE)) {
							_nameplateInformationBaseData.SetDirty("NPCODE");
							base.IsValid = false;
							base.IsLoaded = false;
							_nameplateInformationBaseData.NPCODE = ((string)value);
							base.NotifyParent();
							base.InternalOnPropertyChanged("NPCODE", _nameplateInformationBaseData.NPCODE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_nameplateInformationBaseData.SetNull("NPCODE");
						}
						else {
							_nameplateInformationBaseData.SetNotNull("NPCODE");
						}
					}
					else {
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, (typeof(System.String).ToString()), System.Convert.ToString(value)));
					}
					break;
				}
				default: {
					oResult = base.SetDataValue(name, value);
					break;
				}
			}
			return oResult;
		}
		
		/// <summary>
		/// Set the default values into the underlying data store.
		/// </summary>
		public override void SetDefaultValues() {
			_nameplateInformationBaseData.ADDBY = NullDefault.StringDefault;
			_nameplateInformationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_nameplateInformationBaseData.COMPKEY = NullDefault.IntDefault;
			_nameplateInformationBaseData.MODBY = NullDefault.StringDefault;
			_nameplateInformationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_nameplateInformationBaseData.NPCODE = NullDefault.StringDefault;
			_nameplateInformationBaseData.NPVALUE = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
