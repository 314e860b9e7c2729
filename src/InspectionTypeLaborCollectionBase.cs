using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Welririx.Core.Data;
using Welririx.Core.Data.SQL;
using Welririx.Core.Localization;
using Welririx.Core.Utility;
using Welririx.Core.Globalization;

// Auto-generated on 28/08/2018 7:15 AM
namespace Welririx.AssetManagement
{
	#region InspectionTypeLaborCollectionBase Class

    /// <summary>
    /// The InspectionTypeLaborCollectionBase class is a collection of InspectionTypeLabor objects.  Each item in the collection represents
	/// a record in the INSPTYPELABR table.  This collection implements the IComponentCollection interface and
    /// stores multiple InspectionTypeLabor objects in a strong typed collection.
    /// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Sample Vendor Suite Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionTypeLaborCollectionBase : ComponentCollection, IInspectionTypeLaborCollectionBase
	{
		#region Private Member Variables

		/// <summary>
		/// The _inspectionTypeLaborBaseData holds the column values for the
        /// InspectionTypeLabor collection.
		/// </summary>
		private InspectionTypeLaborBase.InspectionTypeLaborBaseData _inspectionTypeLaborBaseData = new InspectionTypeLaborBase.InspectionTypeLaborBaseData();

		#endregion

		#region Constructors

		/// <summary>
		/// The default constructor for objects of this type.
		/// </summary>
		public InspectionTypeLaborCollectionBase()
			: base()
		{
			// Setup all the variables that are specific to this collection
			m_sTableName = "INSPTYPELABR";
			// Add DB Refs...
            KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPELABORKEY"));

			SetDefaultValues();
		}

		/// <summary>
		/// The constructor for serialization.
		/// </summary>
		public InspectionTypeLaborCollectionBase(SerializationInfo info, StreamingContext context) : base(info,  context)
		{
			// Setup all the variables that are specific to this collection
			m_sTableName = "INSPTYPELABR";
			// Add DB Refs...
            KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPELABORKEY"));

			SetDefaultValues();
		}

		#endregion

		#region Public Properties

		protected override string ChildMoniker
        {
			get { return "Welririx.AssetManagement.InspectionTypeLabor"; }
        }

		public virtual int AssetType
		{
			get
			{
				if (CanAutoLoad("ASSETTYPE"))
				{
					LoadByKey();
				}
				return _inspectionTypeLaborBaseData.ASSETTYPE;
			}
			
			set
			{
				if (CanAutoLoad("ASSETTYPE"))
				{
					LoadByKey();
				}
				bool hasChanged = false;
				
				// Set the data dirty and check for changes
				if (_inspectionTypeLaborBaseData.ASSETTYPE != value)
				{
					_inspectionTypeLaborBaseData.SetDirty("ASSETTYPE");
					hasChanged = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					// The user wants to set it to NULL
					_inspectionTypeLaborBaseData.SetNull("ASSETTYPE");

					// Set the value back to it's default NULL value to ensure we aren't storing
					// the true value while this column is marked as NULL.
					_inspectionTypeLaborBaseData.ASSETTYPE = NullDefault.IntDefault;
				}
				else
				{
					// The value is not NULL
					_inspectionTypeLaborBaseData.SetNotNull("ASSETTYPE");
					_inspectionTypeLaborBaseData.ASSETTYPE= value;
				}

				if (hasChanged)
				{	
					// Fire the on property change
					InternalOnPropertyChanged("ASSETTYPE", _inspectionTypeLaborBaseData.ASSETTYPE);
				}
			}
		}
    
		public virtual string JobClassification
		{
			get
			{
				if (CanAutoLoad("JOBCLASS"))
				{
					LoadByKey();
				}
				return _inspectionTypeLaborBaseData.JOBCLASS;
			}
			
			set
			{
				if (CanAutoLoad("JOBCLASS"))
				{
					LoadByKey();
				}
				bool hasChanged = false;
				
				// Set the data dirty and check for changes
				if (_inspectionTypeLaborBaseData.JOBCLASS != value)
				{
					_inspectionTypeLaborBaseData.SetDirty("JOBCLASS");
					hasChanged = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					// The user wants to set it to NULL
					_inspectionTypeLaborBaseData.SetNull("JOBCLASS");

					// Set the value back to it's default NULL value to ensure we aren't storing
					// the true value while this column is marked as NULL.
					_inspectionTypeLaborBaseData.JOBCLASS = NullDefault.StringDefault;
				}
				else
				{
					// The value is not NULL
					_inspectionTypeLaborBaseData.SetNotNull("JOBCLASS");
					_inspectionTypeLaborBaseData.JOBCLASS= value;
				}

				if (hasChanged)
				{	
					// Fire the on property change
					InternalOnPropertyChanged("JOBCLASS", _inspectionTypeLaborBaseData.JOBCLASS);
				}
			}
		}
    
		public virtual int LaborKey
		{
			get
			{
				return _inspectionTypeLaborBaseData.INSPTYPELABORKEY;
			}
			
			set
			{
				bool notifyParent = false;
				bool hasChanged = false;
				
				// Set the data dirty and check for changes
				if (_inspectionTypeLaborBaseData.INSPTYPELABORKEY != value)
				{
					_inspectionTypeLaborBaseData.SetDirty("INSPTYPELABORKEY");
					hasChanged = true;
					
					// This is a primary key (or part of one) so we need to invalidate our data.
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					// The user wants to set it to NULL
					_inspectionTypeLaborBaseData.SetNull("INSPTYPELABORKEY");

					// Set the value back to it's default NULL value to ensure we aren't storing
					// the true value while this column is marked as NULL.
					_inspectionTypeLaborBaseData.INSPTYPELABORKEY = NullDefault.IntDefault;
				}
				else
				{
					// The value is not NULL
					_inspectionTypeLaborBaseData.SetNotNull("INSPTYPELABORKEY");
					_inspectionTypeLaborBaseData.INSPTYPELABORKEY= value;
				}

				if (notifyParent)
				{
					// Notify the parent that we are dirty now		
					NotifyParent();
				}
				if (hasChanged)
				{	
					// Fire the on property change
					InternalOnPropertyChanged("INSPTYPELABORKEY", _inspectionTypeLaborBaseData.INSPTYPELABORKEY);
				}
			}
		}
 
		/// <summary>
		/// The SystemLicense defines which license this component belongs to. 
		/// </summary>
		public override string SystemLicense
		{
			get { return "Asset Management"; }
		}

        #region Database usage

        /// <summary>
		/// The UnderlyingDataStore defines where the source for this component is. By default this is DataTable
		/// though this could change to an xml node, view or some other data source.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _inspectionTypeLaborBaseData; }
		}

		#endregion
		#endregion
		#region Collection Related
		public override object GetDataValue(string name)
		{
			object value = null;
			switch (name.ToUpper())
			{
				
				case "ASSETTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _inspectionTypeLaborBaseData.ASSETTYPE;
					break;
				case "INSPTYPELABORKEY":
					value = _inspectionTypeLaborBaseData.INSPTYPELABORKEY;
					break;
				case "JOBCLASS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _inspectionTypeLaborBaseData.JOBCLASS;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}
	
		#region GetSchemaTable

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return InspectionTypeLaborBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return InspectionTypeLaborBase.GetSchemaTable(out oTable);
		}

		#endregion

		
		/// <summary>
		/// The SetDataValue is used to set the value of a property based on the string value passed in.  This allows 
		/// the developer to set values without knowing the property name.
		/// </summary>
		/// <param name="name">The name of the property the you wish to set the value for</param>
		/// <param name="value">The value of the type based property</param>
		/// <returns>A result value indicating the success or failure of the assignment</returns>
		public override Result SetDataValue(string name, object value)
		{
			// Set a default value for the result
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				
				case "ASSETTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
				// Only mark data as dirty and fire the property changed method if 
				// the value has actually changed.
						if ((int)value != _inspectionTypeLaborBaseData.ASSETTYPE)
						{
							_inspectionTypeLaborBaseData.SetDirty("ASSETTYPE");
							
							_inspectionTypeLaborBaseData.ASSETTYPE =(int)value;
							InternalOnPropertyChanged("ASSETTYPE", _inspectionTypeLaborBaseData.ASSETTYPE);
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeLaborBaseData.SetNull("ASSETTYPE");
						}
						else
						{
							_inspectionTypeLaborBaseData.SetNotNull("ASSETTYPE");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "INSPTYPELABORKEY":
					if (value is int)
					{
				// Only mark data as dirty and fire the property changed method if 
				// the value has actually changed.
						if ((int)value != _inspectionTypeLaborBaseData.INSPTYPELABORKEY)
						{
							_inspectionTypeLaborBaseData.SetDirty("INSPTYPELABORKEY");
							
							// This is a primary key (or part of one) so we need to invalidate our data.
							IsValid = false;
							IsLoaded = false;

							_inspectionTypeLaborBaseData.INSPTYPELABORKEY =(int)value;
							InternalOnPropertyChanged("INSPTYPELABORKEY", _inspectionTypeLaborBaseData.INSPTYPELABORKEY);NotifyParent();
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeLaborBaseData.SetNull("INSPTYPELABORKEY");
						}
						else
						{
							_inspectionTypeLaborBaseData.SetNotNull("INSPTYPELABORKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "JOBCLASS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
				// Only mark data as dirty and fire the property changed method if 
				// the value has actually changed.
						if ((string)value != _inspectionTypeLaborBaseData.JOBCLASS)
						{
							_inspectionTypeLaborBaseData.SetDirty("JOBCLASS");
							
							_inspectionTypeLaborBaseData.JOBCLASS =(string)value;
							InternalOnPropertyChanged("JOBCLASS", _inspectionTypeLaborBaseData.JOBCLASS);
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeLaborBaseData.SetNull("JOBCLASS");
						}
						else
						{
							_inspectionTypeLaborBaseData.SetNotNull("JOBCLASS");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				default:
					// This will handle setting invalid propertyNames.
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// The SetDefaultValues method is used to set the object values to a default state.
		///</summary>
		public override void SetDefaultValues()
		{	
			_inspectionTypeLaborBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionTypeLaborBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionTypeLaborBaseData.ASSETTYPE = NullDefault.IntDefault;
			_inspectionTypeLaborBaseData.INSPECTIONSRC = "S";
			_inspectionTypeLaborBaseData.INSPTYPEKEY = NullDefault.IntDefault;
			_inspectionTypeLaborBaseData.INSPTYPELABORKEY = NullDefault.IntDefault;
			_inspectionTypeLaborBaseData.JOBCLASS = NullDefault.StringDefault;
			_inspectionTypeLaborBaseData.MODBY = NullDefault.StringDefault;
			_inspectionTypeLaborBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_inspectionTypeLaborBaseData.QTYREQD = NullDefault.DoubleDefault;
			_inspectionTypeLaborBaseData.STDHRS = NullDefault.DoubleDefault;

			base.SetDefaultValues();
		}
		#endregion Collection Related
	}
    #endregion

}
// End of InspectionTypeLaborCollectionBase.cs
