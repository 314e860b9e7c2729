#region Directives
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Manager;
using Welririx.Core.Security;
#endregion

namespace Welririx.AssetManagement
{
	#region Component Collection Base
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionTypeVehicleUsageCollectionBase : ComponentCollection, IInspectionTypeVehicleUsageCollectionBase
	{
		#region Variables
		private InspectionTypeVehicleUsageBase.InspectionTypeVehicleUsageBaseData _inspectionTypeVehicleUsageBaseData = new InspectionTypeVehicleUsageBase.InspectionTypeVehicleUsageBaseData();
		#endregion // Variables

		#region Constructors
		/// <summary>
		/// Constructs new instance of <c>InspectionTypeVehicleUsageCollectionBase</c>.
		/// </summary>
		public InspectionTypeVehicleUsageCollectionBase()
			: base()
		{
			m_sTableName = "INSPTYPEVEHICLE";
			KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPEVEHKEY"));
			
			SetDefaultValues();

		} // InspectionTypeVehicleUsageCollectionBase
	
		
		/// <summary>
		/// Constructor used when the component Detail is cloned.
		/// </summary>
		/// <param name="info">Information about serialize and deserialize。</param> 
		/// <param name="context">A context of serialize or deserialize。</param> 
		public InspectionTypeVehicleUsageCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "INSPTYPEVEHICLE";
			KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPEVEHKEY"));
			
			SetDefaultValues();

		} // InspectionTypeVehicleUsageCollectionBase - Constructor 2
		#endregion // Constructors

		#region Properties

		/// <summary>
		/// Get the ChildMoniker for this specific implementation of ComponentCollection.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.InspectionTypeVehicleUsage";
			}
		} // ChildMoniker


		/// <summary>
		/// Gets or Sets the AssetType value for all InspectionTypeVehicleUsage in the collection. 
		/// </summary>
		public virtual int AssetType
		{
			get
			{
				if (CanAutoLoad("ASSETTYPE"))
					LoadByKey();
				return _inspectionTypeVehicleUsageBaseData.ASSETTYPE;
			}
			set
			{
				if (CanAutoLoad("ASSETTYPE"))
					LoadByKey();
				bool valueChanged = false;

				if (_inspectionTypeVehicleUsageBaseData.ASSETTYPE != value)
				{
					_inspectionTypeVehicleUsageBaseData.SetDirty("ASSETTYPE");
					valueChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_inspectionTypeVehicleUsageBaseData.SetNull("ASSETTYPE");
					_inspectionTypeVehicleUsageBaseData.ASSETTYPE = NullDefault.IntDefault;
				}
				else
				{
					_inspectionTypeVehicleUsageBaseData.SetNotNull("ASSETTYPE");
					_inspectionTypeVehicleUsageBaseData.ASSETTYPE = value;
				}

				if (valueChanged)
					InternalOnPropertyChanged("ASSETTYPE", _inspectionTypeVehicleUsageBaseData.ASSETTYPE);

			} // set
		} // ASSETTYPE


		/// <summary>
		/// Gets or Sets the VehicleCode value for all InspectionTypeVehicleUsage in the collection. 
		/// </summary>
		public virtual string VehicleCode
		{
			get
			{
				if (CanAutoLoad("VEHCODE"))
					LoadByKey();
				return _inspectionTypeVehicleUsageBaseData.VEHCODE;
			}
			set
			{
				if (CanAutoLoad("VEHCODE"))
					LoadByKey();
				bool valueChanged = false;

				if (_inspectionTypeVehicleUsageBaseData.VEHCODE != value)
				{
					_inspectionTypeVehicleUsageBaseData.SetDirty("VEHCODE");
					valueChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_inspectionTypeVehicleUsageBaseData.SetNull("VEHCODE");
					_inspectionTypeVehicleUsageBaseData.VEHCODE = NullDefault.StringDefault;
				}
				else
				{
					_inspectionTypeVehicleUsageBaseData.SetNotNull("VEHCODE");
					_inspectionTypeVehicleUsageBaseData.VEHCODE = value;
				}

				if (valueChanged)
					InternalOnPropertyChanged("VEHCODE", _inspectionTypeVehicleUsageBaseData.VEHCODE);

			} // set
		} // VEHCODE


		/// <summary>
		/// Gets or Sets the VehicleUsageKey value for all InspectionTypeVehicleUsage in the collection. 
		/// </summary>
		public virtual int VehicleUsageKey
		{
			get
			{
				return _inspectionTypeVehicleUsageBaseData.INSPTYPEVEHKEY;
			}
			set
			{
				bool notifyParent = false;
				bool valueChanged = false;

				if (_inspectionTypeVehicleUsageBaseData.INSPTYPEVEHKEY != value)
				{
					_inspectionTypeVehicleUsageBaseData.SetDirty("INSPTYPEVEHKEY");
					valueChanged = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_inspectionTypeVehicleUsageBaseData.SetNull("INSPTYPEVEHKEY");
					_inspectionTypeVehicleUsageBaseData.INSPTYPEVEHKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionTypeVehicleUsageBaseData.SetNotNull("INSPTYPEVEHKEY");
					_inspectionTypeVehicleUsageBaseData.INSPTYPEVEHKEY = value;
				}

				if (notifyParent)
					NotifyParent();

				if (valueChanged)
					InternalOnPropertyChanged("INSPTYPEVEHKEY", _inspectionTypeVehicleUsageBaseData.INSPTYPEVEHKEY);

			} // set
		} // INSPTYPEVEHKEY

		/// <summary>
		/// Get the SystemLicense for this specific implementation of Component.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Asset Management";
			}
		} // SystemLicense

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _inspectionTypeVehicleUsageBaseData;
			}
		} // UnderlyingDataStore

		#endregion  // Properties

		#region Methods
		
		/// <summary> 
		/// Retrieves the value of the specified data on the 
		/// component field.
		/// </summary>
		/// <param name="name">The name of the field.</param>
		/// <returns>The value of the field.</returns>
		public override object GetDataValue(string name)
		{
			object value = null;
			switch (name.ToUpper())
			{
				case "ASSETTYPE":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _inspectionTypeVehicleUsageBaseData.ASSETTYPE;
					break;
				case "VEHCODE":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _inspectionTypeVehicleUsageBaseData.VEHCODE;
					break;
				case "INSPTYPEVEHKEY":
					value = _inspectionTypeVehicleUsageBaseData.INSPTYPEVEHKEY;
					break;
				default :
					value = base.GetDataValue(name);
					break;
			} // switch
			return value;
		} // GetDataValue


		/// <summary>
		/// Gets the schema table which defines the component structure.
		/// </summary>
		/// <param name="oTable">The schema table.</param>
		/// <returns>The result of the operation.</returns>
		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return InspectionTypeVehicleUsageBase.GetSchemaTable(out oTable);
		} // GetSchemaTable

		/// <summary>
		/// Gets the schema table which defines the component structure.
		/// </summary>
		/// <param name="oTable">The schema table.</param>
		/// <returns>The result of the operation.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
            return InspectionTypeVehicleUsageBase.GetSchemaTable(out oTable);
		} // GetTheSchemaTable

		/// <summary>
		/// Sets the value of the data used for the component fields. 
		/// If the value is empty/null, set it to null.
		/// </summary>
		/// <param name="name">The name of the field.</param>
		/// <param name="value">The value of the field.</param>
		/// <returns>The result of the operation.</returns>
		public override Result SetDataValue(string name, object value)
		{			
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ASSETTYPE":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is Int32)
					{
						if ((int)value != _inspectionTypeVehicleUsageBaseData.ASSETTYPE)
						{
							_inspectionTypeVehicleUsageBaseData.SetDirty("ASSETTYPE");
							_inspectionTypeVehicleUsageBaseData.ASSETTYPE = (int)value;
							InternalOnPropertyChanged("ASSETTYPE", _inspectionTypeVehicleUsageBaseData.ASSETTYPE);
						}

						if (Component.IsEmptyValue(value))
						{
							_inspectionTypeVehicleUsageBaseData.SetNull("ASSETTYPE");
						}
						else
						{
							_inspectionTypeVehicleUsageBaseData.SetNotNull("ASSETTYPE");
						}

					} // if
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

					break;
				case "VEHCODE":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is String)
					{
						if ((string)value != _inspectionTypeVehicleUsageBaseData.VEHCODE)
						{
							_inspectionTypeVehicleUsageBaseData.SetDirty("VEHCODE");
							_inspectionTypeVehicleUsageBaseData.VEHCODE = (string)value;
							InternalOnPropertyChanged("VEHCODE", _inspectionTypeVehicleUsageBaseData.VEHCODE);
						}

						if (Component.IsEmptyValue(value))
						{
							_inspectionTypeVehicleUsageBaseData.SetNull("VEHCODE");
						}
						else
						{
							_inspectionTypeVehicleUsageBaseData.SetNotNull("VEHCODE");
						}

					} // if
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

					break;
				case "INSPTYPEVEHKEY":

					if (value is Int32)
					{
						if ((int)value != _inspectionTypeVehicleUsageBaseData.INSPTYPEVEHKEY)
						{
							_inspectionTypeVehicleUsageBaseData.SetDirty("INSPTYPEVEHKEY");
							IsValid = false;
							IsLoaded = false;
							_inspectionTypeVehicleUsageBaseData.INSPTYPEVEHKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("INSPTYPEVEHKEY", _inspectionTypeVehicleUsageBaseData.INSPTYPEVEHKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_inspectionTypeVehicleUsageBaseData.SetNull("INSPTYPEVEHKEY");
						}
						else
						{
							_inspectionTypeVehicleUsageBaseData.SetNotNull("INSPTYPEVEHKEY");
						}

					} // if
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

					break;
				default : 
					result = base.SetDataValue(name, value);
					break;
			} // switch
			return result;
		} // SetDataValue


		/// <summary>
		/// Sets the default values of the fields in the records of this Component Collection.
		/// </summary>
		public override void SetDefaultValues()
		{
			_inspectionTypeVehicleUsageBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionTypeVehicleUsageBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionTypeVehicleUsageBaseData.ASSETTYPE = NullDefault.IntDefault;
			_inspectionTypeVehicleUsageBaseData.INSPECTIONSRC = "S";
			_inspectionTypeVehicleUsageBaseData.INSPTYPEKEY = NullDefault.IntDefault;
			_inspectionTypeVehicleUsageBaseData.INSPTYPEVEHKEY = NullDefault.IntDefault;
			_inspectionTypeVehicleUsageBaseData.MODBY = NullDefault.StringDefault;
			_inspectionTypeVehicleUsageBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_inspectionTypeVehicleUsageBaseData.QTYREQD = NullDefault.DoubleDefault;
			_inspectionTypeVehicleUsageBaseData.STDUSG = NullDefault.DoubleDefault;
			_inspectionTypeVehicleUsageBaseData.VEHCODE = NullDefault.StringDefault;
		

			// Call the base class, which will call the overridden SetDefaultsValue.
			base.SetDefaultValues();

		} // SetDefaultValues

		#endregion // Methods

	} // class InspectionTypeVehicleUsageCollectionBase
	#endregion // Component Collection Base
} // namespace
