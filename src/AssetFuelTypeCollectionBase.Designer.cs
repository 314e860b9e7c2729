using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace Welririx.AssetManagement 
{
	/// <remarks>
	/// This class is automatically generated. Any changes made here will be overwritten
	/// if code is regenerated. If you need to make changes to this file, update the associated
	/// template.
	/// Corresponds to table "ASSETFUELTYPE".
	/// </remarks>
	[GeneratedCode("Sample Code Templates Rev 8.4.0.0", "8.4.0.0")]
	public class AssetFuelTypeCollectionBase : ComponentCodeCollection, IAssetFuelTypeCollectionBase
	{
		#region Variables

		private AssetFuelTypeBase.AssetFuelTypeBaseData _assetFuelTypeBaseData = new Welririx.AssetManagement.AssetFuelTypeBase.AssetFuelTypeBaseData();

		#endregion

		#region Constructors and Initializers

		/// <summary>
		/// Component Constructor
		/// </summary>
		public AssetFuelTypeCollectionBase() : base() {
			m_sTableName = "ASSETFUELTYPE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			this.SetDefaultValues();
		}

		/// <summary>
		/// Component Deserialization Constructor
		/// </summary>
		public AssetFuelTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) {
			m_sTableName = "ASSETFUELTYPE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			this.SetDefaultValues();
		}

		#endregion

		#region Properties

		protected override string ChildMoniker {
			get {
				return "Welririx.AssetManagement.AssetFuelType";
			}
		}


		/// <summary>
		/// Field CODE.
		/// </summary>
		public virtual string Code {
			get {
				return _assetFuelTypeBaseData.CODE;	
			}
			set {
				bool bNotifyParent = false;
				bool bNotifyProperty = false;
				
				if(_assetFuelTypeBaseData.CODE != value) {
					_assetFuelTypeBaseData.SetDirty("CODE");
					bNotifyProperty = true;
					base.IsValid = false;
					base.IsLoaded = false;
					
					bNotifyParent = true;				
				}
				
				if (Component.IsEmptyValue(value)) {		
					_assetFuelTypeBaseData.SetNull("CODE");
					_assetFuelTypeBaseData.CODE = NullDefault.StringDefault;
				} else {
					_assetFuelTypeBaseData.SetNotNull("CODE");
					_assetFuelTypeBaseData.CODE = value;		
				}

				if (bNotifyParent) {
					base.NotifyParent();

				}
				
				if(bNotifyProperty) {
					base.InternalOnPropertyChanged("CODE", _assetFuelTypeBaseData.CODE);
				}

			}
		}


		/// <summary>
		/// Reports the system license this component belongs to.
		/// </summary>
		/// <value>Indicates the system license this component belongs to. If null or an empty string is provided, it indicates the base system.</value>
		public override string SystemLicense {
			get {
				return "Asset Management";
			}
		}

		/// <summary>
		/// <para>Reports the <see cref="IComponentData"/> used by this component. Note that this only applies to components that utilize a data holder.</para>
		/// <para>The data property itself is a System.Object and must be cast to an appropriate data type before it is used. A component will 
		/// only report this property as visible if the system has been configured appropriately to show it.</para>
		/// </summary>
		/// <value>The <see cref="IComponentData"/>.</value>
		/// <seealso cref="Component.GetUnderlyingData" />
		[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public override IComponentData UnderlyingDataStore {
			get {
				return _assetFuelTypeBaseData;
			}
		}

		#endregion
		
		#region Methods

		/// <summary>
		/// Retrieves data from the component, based on a given name.<br/>
		/// </summary>
		/// <param name="name">The name of the data field to retrieve.</param>
		/// <returns>The value of the named data field.</returns>
		/// <remarks>
		/// This method allows a caller to pass in a string with the name of the data field
		/// that they want, and retrieve it without using strongly-typed methods or properties.
		/// It is essentially a late-binding mechanism.
		/// </remarks>
		public override Object GetDataValue(string name) {
			Object oReturnValue = null;
			switch (name.ToUpper()) {
				case "CODE":
					oReturnValue = _assetFuelTypeBaseData.CODE;	
					break;
				default:
					oReturnValue = base.GetDataValue(name);
					break;
			}
			return oReturnValue;
		}


		/// <summary>
		/// Retrieves a schema table containing information about the database table instance for the component.<br/>
		/// </summary>
		/// <param name="oTable">The returned schema table.</param>
		/// <returns>A <see cref="Welririx.Core.Result"/> object describing the success or failure of the call.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable) {
			return AssetFuelTypeBase.GetSchemaTable(out oTable);	
		}


		/// <summary>
		/// Retrieves a schema table containing information about the database table instance for the component.<br/>
		/// </summary>
		/// <param name="oTable">The returned schema table.</param>
		/// <returns>A <see cref="Welririx.Core.Result"/> object describing the success or failure of the call.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			oTable = null;
			return AssetFuelTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the given value of a field by name.<br/>
		/// </summary>
		/// <param name="name">The name of the field to set.</param>
		/// <param name="value">The new value of the field.</param>
		/// <returns>A <see cref="Welririx.Core.Result"/> object describing the success or failure of the call.</returns>
		public override Result SetDataValue(string name, Object value) {
			Result oResult = Result.Success;
			switch (name.ToUpper()) {
				case "CODE":
					if (value is String) {
						if ((String) value != _assetFuelTypeBaseData.CODE) {
							_assetFuelTypeBaseData.SetDirty("CODE");
							this.IsValid = false;
							this.IsLoaded = false;

							_assetFuelTypeBaseData.CODE = (String) value;
							this.NotifyParent();	
							this.InternalOnPropertyChanged("CODE", _assetFuelTypeBaseData.CODE);
						}
						
						if (Component.IsEmptyValue(value)) {
							_assetFuelTypeBaseData.SetNull("CODE");
						} else {
							_assetFuelTypeBaseData.SetNotNull("CODE");
						}
					} else {
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}


		/// <summary>
		/// Set the default values.
		/// </summary>
		/// <remarks>
		/// This is a workaround because we have to set default values for non-nullable columns
		/// since the underlying data store does not.
		/// </remarks>
		public override void SetDefaultValues() {
			_assetFuelTypeBaseData.ADDBY = NullDefault.StringDefault;
			_assetFuelTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetFuelTypeBaseData.CODE = NullDefault.StringDefault;
			_assetFuelTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_assetFuelTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_assetFuelTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_assetFuelTypeBaseData.MODBY = NullDefault.StringDefault;
			_assetFuelTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}


		#endregion
    
    }


}
