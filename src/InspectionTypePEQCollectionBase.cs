using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Logging;
using Welririx.Core.Data.Paging;
using Welririx.Core.Reflection;
using Welririx.Core.Security;
using Welririx.AssetManagement.Security;
namespace Welririx.AssetManagement
{
	/// <summary>
	/// This is the collection class that holds/persists 0 or more InspectionTypePEQ objects.  You will use
	/// this collection class for all collections of InspectionTypePEQ. This collection class is a typed collection
	/// and no cast is required.
	/// </summary>
	[GeneratedCode("Example Vendor Solutions Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionTypePEQCollectionBase : Welririx.Core.Business.ComponentCollection, IInspectionTypePEQCollectionBase
	{
		InspectionTypePEQBase.InspectionTypePEQBaseData _inspectionTypePEQBaseData = new InspectionTypePEQBase.InspectionTypePEQBaseData();
		/// <summary>
		/// Constructor for InspectionTypePEQCollectionBase.
		/// </summary>
		public InspectionTypePEQCollectionBase()
		{
			// Defined in the super class
			m_sTableName = "INSPTYPEPEQ";
			// Defined in the base class
			this.KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPEPEQKEY"));

			// Set the default values
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor used for derived classes in the SerializationInfo constructor.
		/// </summary>
		public InspectionTypePEQCollectionBase(SerializationInfo info, StreamingContext context): base(info, context)
		{
			// Defined in the super class
			m_sTableName = "INSPTYPEPEQ";
			// Defined in the base class
			this.KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPEPEQKEY"));

			// Set the default values
			SetDefaultValues();
		}

		/// <summary>
		/// Readonly property returning the type name for the child class.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.InspectionTypePEQ";
			}
		}

		/// <summary>
		/// Getter / Setter for the ASSETTYPE field which is of type integer.
		/// </summary>
		public virtual int AssetType
		{
			get
			{
				// Instance state might not be loaded yet so call LoadByKey() to ensure that state is loaded correctly
				if (CanAutoLoad("ASSETTYPE")) {
					LoadByKey();
				}

				return _inspectionTypePEQBaseData.ASSETTYPE;
			}
			set
			{
				// Instance state might not be loaded yet so call LoadByKey() to ensure that state is loaded correctly
				if (CanAutoLoad("ASSETTYPE")) {
					LoadByKey();
				}

				bool changed = false; // indicates if (we should send a property changed event

				if (_inspectionTypePEQBaseData.ASSETTYPE != value)
				{
					_inspectionTypePEQBaseData.SetDirty("ASSETTYPE");
					changed = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_inspectionTypePEQBaseData.SetNull("ASSETTYPE");
					_inspectionTypePEQBaseData.ASSETTYPE = NullDefault.IntDefault;
				}
				else
				{
					_inspectionTypePEQBaseData.SetNotNull("ASSETTYPE");
					_inspectionTypePEQBaseData.ASSETTYPE = value;
				}

				if (changed == true)
				{
					InternalOnPropertyChanged("ASSETTYPE", _inspectionTypePEQBaseData.ASSETTYPE);
				}
			}
		}

		/// <summary>
		/// Getter / Setter for the PEQCODE field which is of type string.
		/// </summary>
		public virtual string PEQCODE
		{
			get
			{
				// Instance state might not be loaded yet so call LoadByKey() to ensure that state is loaded correctly
				if (CanAutoLoad("PEQCODE")) {
					LoadByKey();
				}

				return _inspectionTypePEQBaseData.PEQCODE;
			}
			set
			{
				// Instance state might not be loaded yet so call LoadByKey() to ensure that state is loaded correctly
				if (CanAutoLoad("PEQCODE")) {
					LoadByKey();
				}

				bool changed = false; // indicates if (we should send a property changed event

				if (_inspectionTypePEQBaseData.PEQCODE != value)
				{
					_inspectionTypePEQBaseData.SetDirty("PEQCODE");
					changed = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_inspectionTypePEQBaseData.SetNull("PEQCODE");
					_inspectionTypePEQBaseData.PEQCODE = NullDefault.StringDefault;
				}
				else
				{
					_inspectionTypePEQBaseData.SetNotNull("PEQCODE");
					_inspectionTypePEQBaseData.PEQCODE = value;
				}

				if (changed == true)
				{
					InternalOnPropertyChanged("PEQCODE", _inspectionTypePEQBaseData.PEQCODE);
				}
			}
		}

		/// <summary>
		/// Getter / Setter for the INSPTYPEPEQKEY field which is of type integer.  This field is part of the Primary Key.
		/// </summary>
		public virtual int PlantEquipmentKey
		{
			get
			{
				return _inspectionTypePEQBaseData.INSPTYPEPEQKEY;
			}
			set
			{
				bool parentNotification = false;
				bool changed = false; // indicates if (we should send a property changed event


				if (_inspectionTypePEQBaseData.INSPTYPEPEQKEY != value)
				{
					_inspectionTypePEQBaseData.SetDirty("INSPTYPEPEQKEY");
					changed = true;
						this.IsValid = false;
						this.IsLoaded = false;
					parentNotification = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_inspectionTypePEQBaseData.SetNull("INSPTYPEPEQKEY");
					_inspectionTypePEQBaseData.INSPTYPEPEQKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionTypePEQBaseData.SetNotNull("INSPTYPEPEQKEY");
					_inspectionTypePEQBaseData.INSPTYPEPEQKEY = value;
				}

				if (parentNotification == true)
				{
					NotifyParent();
				}
				if (changed == true)
				{
					InternalOnPropertyChanged("INSPTYPEPEQKEY", _inspectionTypePEQBaseData.INSPTYPEPEQKEY);
				}
			}
		}

		/// <summary>
		/// Readonly Property for the ASSETMGMT License
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Asset Management";
			}
		}
		/// <summary>
		/// Returns the underlying ComponentData object for this component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _inspectionTypePEQBaseData;
			}
		}

		/// <summary>
		/// Returns the value of the component's field.
		/// </summary>
		/// <param name="name">Name of the field.</param>
		/// <returns>Value of the field.</returns>
		public override object GetDataValue(string name)
		{
			// Setup default return value
			object resultValue = null;

			// Figure out which field is actually called
			switch(name.ToUpper())
			{
                case "INSPTYPEPEQKEY":
					resultValue = _inspectionTypePEQBaseData.INSPTYPEPEQKEY;
					break;
                case "ASSETTYPE":
					// Instance state might not be loaded yet so call LoadByKey() to ensure that state is loaded correctly
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					resultValue = _inspectionTypePEQBaseData.ASSETTYPE;
					break;
                case "PEQCODE":
					// Instance state might not be loaded yet so call LoadByKey() to ensure that state is loaded correctly
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					resultValue = _inspectionTypePEQBaseData.PEQCODE;
					break;
					default:
					// Because this is a get of an unknown property just call the base class
					resultValue = base.GetDataValue(name);
					break;
			}

			return resultValue;
		}

      public static Result GetSchemaTable(out SchemaTable oTable)
      {
         return InspectionTypePEQBase.GetSchemaTable(out oTable);
      }

      /// <summary>
      /// This method returns the schema table associated with the record.
      /// </summary>
      /// <param name="oTable">Schema table that is associated with the record.</param>
		/// <returns>Successful()</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
         return InspectionTypePEQBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Assign the value that lives on the database value to the component's field.
		/// </summary>
		/// <param name="name">Name of the field.</param>
		/// <param name="value">Value that contains the data to be set.</param>
		public override Result SetDataValue(string name, object value)
		{
         Result result = Result.Success;

			// Figure out which field is actually called
			switch(name.ToUpper())
			{
                case "INSPTYPEPEQKEY":
					// Instance state might not be loaded yet so call LoadByKey() to ensure that state is loaded correctly
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _inspectionTypePEQBaseData.INSPTYPEPEQKEY)
						{
							_inspectionTypePEQBaseData.SetDirty("INSPTYPEPEQKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_inspectionTypePEQBaseData.INSPTYPEPEQKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("INSPTYPEPEQKEY", _inspectionTypePEQBaseData.INSPTYPEPEQKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_inspectionTypePEQBaseData.SetNull("INSPTYPEPEQKEY");
						}
						else
						{
							_inspectionTypePEQBaseData.SetNotNull("INSPTYPEPEQKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)})); //"Error Setting Data: '{1}' is not a valid value for key '{0}' of type {2}."
					}
					break;
                case "ASSETTYPE":
					// Instance state might not be loaded yet so call LoadByKey() to ensure that state is loaded correctly
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _inspectionTypePEQBaseData.ASSETTYPE)
						{
							_inspectionTypePEQBaseData.SetDirty("ASSETTYPE");
							_inspectionTypePEQBaseData.ASSETTYPE = (int)value;
							InternalOnPropertyChanged("ASSETTYPE", _inspectionTypePEQBaseData.ASSETTYPE);
						}

						if (Component.IsEmptyValue(value))
						{
							_inspectionTypePEQBaseData.SetNull("ASSETTYPE");
						}
						else
						{
							_inspectionTypePEQBaseData.SetNotNull("ASSETTYPE");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)})); //"Error Setting Data: '{1}' is not a valid value for key '{0}' of type {2}."
					}
					break;
                case "PEQCODE":
					// Instance state might not be loaded yet so call LoadByKey() to ensure that state is loaded correctly
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _inspectionTypePEQBaseData.PEQCODE)
						{
							_inspectionTypePEQBaseData.SetDirty("PEQCODE");
							_inspectionTypePEQBaseData.PEQCODE = (string)value;
							InternalOnPropertyChanged("PEQCODE", _inspectionTypePEQBaseData.PEQCODE);
						}

						if (Component.IsEmptyValue(value))
						{
							_inspectionTypePEQBaseData.SetNull("PEQCODE");
						}
						else
						{
							_inspectionTypePEQBaseData.SetNotNull("PEQCODE");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)})); //"Error Setting Data: '{1}' is not a valid value for key '{0}' of type {2}."
					}
					break;
				default:
					// Try to process the value
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}


      /// <summary>
      /// This method is called to reset the values of all columns to their default values.
      /// </summary>
      public override void SetDefaultValues()
      {
         // Now initialize the default values from the underlying database rather then CLR defaults.
         _inspectionTypePEQBaseData.ADDBY = NullDefault.StringDefault;
         _inspectionTypePEQBaseData.ADDDTTM = NullDefault.DateTimeDefault;
         _inspectionTypePEQBaseData.ASSETTYPE = NullDefault.IntDefault;
         _inspectionTypePEQBaseData.INSPECTIONSRC = "S";
         _inspectionTypePEQBaseData.INSPTYPEKEY = NullDefault.IntDefault;
         _inspectionTypePEQBaseData.INSPTYPEPEQKEY = NullDefault.IntDefault;
         _inspectionTypePEQBaseData.MODBY = NullDefault.StringDefault;
         _inspectionTypePEQBaseData.MODDTTM = NullDefault.DateTimeDefault;
         _inspectionTypePEQBaseData.PEQCODE = NullDefault.StringDefault;
         _inspectionTypePEQBaseData.QTYREQD = NullDefault.DoubleDefault;
         _inspectionTypePEQBaseData.STDUSG = NullDefault.DoubleDefault;

         // Call the super
         base.SetDefaultValues();
      }
   }
}
