using System;
using System.Data.Common;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;

using Welririx.Core.Attributes;

using Welririx.Core.Data;

using Welririx.Core.Business;

using Welririx.Core.Security;


namespace Welririx.AssetManagement
{
    /// <summary>
    /// The InspectionTypeToolCollection stores a collection of InspectionTypeTool's.  This 
    /// business object extends ComponentCollection.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Northwind Systems - Northwind Municipal Rev 8.4.0.0", "8.4.0.0")]
    public class InspectionTypeToolCollectionBase : ComponentCollection, IInspectionTypeToolCollectionBase
    {

        private InspectionTypeToolBase.InspectionTypeToolBaseData _inspectionTypeToolBaseData = new InspectionTypeToolBase.InspectionTypeToolBaseData();
    
        /// <summary>
        /// Constructor for the InspectionTypeToolCollection
        /// </summary>
        public InspectionTypeToolCollectionBase() :
            base()
        {
            m_sTableName = "INSPTYPETOOL";
            KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPETOOLKEY"));
            SetDefaultValues();

        }

        /// <summary>
        /// Constructor for the InspectionTypeToolCollection added for serialization support
        /// </summary>
        /// <param name="info">The serializatin information</param>
        /// <param name="context">The streaming context</param>
        public InspectionTypeToolCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "INSPTYPETOOL";
            KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPETOOLKEY"));
            SetDefaultValues(); 

        }

        /// <summary>
        /// Provide access to the Type of members in this collection.
        /// </summary>
        protected override string ChildMoniker
        {
            get { return "Welririx.AssetManagement.InspectionTypeTool"; }
        }

        /// <summary>
        /// Sets and Retrieves the value of the field ASSETTYPE.
        /// </summary>
        /// <remarks>
        /// The ASSETTYPE column should contain the Asset Type recommended for the Inspection and Tool.
        /// 
        /// FieldName: ASSETTYPE
        /// 
        /// Localizable: True
        /// 
        /// Data Type: INTEGER
        /// 
        /// External Code Table: STCODE where STCODE.STANDARDTABLEKEY = INSPTYPETOOL.ASSETTYPE
        /// 
        /// Required: True
        /// 
        /// </remarks>
        public virtual int AssetType
        {
            get 
            {
                if (CanAutoLoad("ASSETTYPE"))
                    LoadByKey();
                return _inspectionTypeToolBaseData.ASSETTYPE; 
            }
            set 
            {
                if (CanAutoLoad("ASSETTYPE"))
                    LoadByKey();
                bool dirty = false;
                if (value.Equals(_inspectionTypeToolBaseData.ASSETTYPE) == false)
                {
                    _inspectionTypeToolBaseData.SetDirty("ASSETTYPE");
                    dirty = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _inspectionTypeToolBaseData.SetNull("ASSETTYPE");
                    _inspectionTypeToolBaseData.ASSETTYPE = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionTypeToolBaseData.SetNotNull("ASSETTYPE");
                    _inspectionTypeToolBaseData.ASSETTYPE = value;
                }
                if (dirty == true)
				{
					InternalOnPropertyChanged("ASSETTYPE", _inspectionTypeToolBaseData.ASSETTYPE);
				}
			}
        }

        /// <summary>
        /// Sets and Retrieves the value of the field TOOLCODE.
        /// </summary>
        /// <remarks>
        /// The TOOLCODE column should contain the code identifying the Tool.
        /// 
        /// FieldName: TOOLCODE
        /// 
        /// Localizable: False
        /// 
        /// Data Type: VARCHAR
        /// 
        /// Max Length: 30
        /// 
        /// Required: True
        /// 
        /// </remarks>
        public virtual string ToolCode
        {
            get 
            {
                if (CanAutoLoad("TOOLCODE"))
                    LoadByKey();
                return _inspectionTypeToolBaseData.TOOLCODE; 
            }
            set 
            {
                if (CanAutoLoad("TOOLCODE"))
                    LoadByKey();
                bool dirty = false;
                if (_inspectionTypeToolBaseData.TOOLCODE != value)
                {
                    _inspectionTypeToolBaseData.SetDirty("TOOLCODE");
                    dirty = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _inspectionTypeToolBaseData.SetNull("TOOLCODE");
                    _inspectionTypeToolBaseData.TOOLCODE = NullDefault.StringDefault;
                }
                else
                {
                    _inspectionTypeToolBaseData.SetNotNull("TOOLCODE");
                    _inspectionTypeToolBaseData.TOOLCODE = value;
                }
                if (dirty == true)
				{
					InternalOnPropertyChanged("TOOLCODE", _inspectionTypeToolBaseData.TOOLCODE);
				}
			}
        }

        /// <summary>
        /// Sets and Retrieves the value of the field INSPTYPETOOLKEY.
        /// </summary>
        /// <remarks>
        /// The INSPTYPETOOLKEY column should contain the unique system identifier 
        /// for the Inspection type tool record.
        /// 
        /// FieldName: INSPTYPETOOLKEY
        /// 
        /// Localizable: False
        /// 
        /// Data Type: INTEGER
        /// 
        /// Required: True
        /// 
        /// </remarks>
        public virtual int ToolKey
        {
            get { return _inspectionTypeToolBaseData.INSPTYPETOOLKEY; }
            set
            {
				bool notifyChanges = false;
				bool dirty = false;
                if (value.Equals(_inspectionTypeToolBaseData.INSPTYPETOOLKEY) == false)
                {
                    _inspectionTypeToolBaseData.SetDirty("INSPTYPETOOLKEY");
					dirty = true;
                    IsValid = false;
                    IsLoaded = false;
                    notifyChanges = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _inspectionTypeToolBaseData.SetNull("INSPTYPETOOLKEY");
                    _inspectionTypeToolBaseData.INSPTYPETOOLKEY = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionTypeToolBaseData.SetNotNull("INSPTYPETOOLKEY");
                    _inspectionTypeToolBaseData.INSPTYPETOOLKEY = value;
                }
                if (notifyChanges == true)
                {
                    NotifyParent();
                }
				if (dirty == true)
				{
					InternalOnPropertyChanged("INSPTYPETOOLKEY", _inspectionTypeToolBaseData.INSPTYPETOOLKEY);
				}
			}
        }

        public override string SystemLicense
        {
            get { return "Asset Management"; }
        }


        /// <summary>
        /// this type is for Asset Management internal use only
        /// unsupported for external use
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _inspectionTypeToolBaseData; }

        }

        /// <summary>
        /// Retrieves the value by entity name
        /// </summary>
        /// <param name="name">
        /// The entity name for the property. 
        /// </param>
        public override object GetDataValue(string name)
        {
            object value = null;
            switch (name.ToUpper())
            {
                case "ASSETTYPE":
                    {
                        if (CanAutoLoad(name))
                            LoadByKey();
                        value = _inspectionTypeToolBaseData.ASSETTYPE; 
                        break;
                    }
                case "INSPTYPETOOLKEY":
                    {
                        value = _inspectionTypeToolBaseData.INSPTYPETOOLKEY;
                        break;
                    }
                case "TOOLCODE":
                    {
                        if (CanAutoLoad(name))
                            LoadByKey();
                        value = _inspectionTypeToolBaseData.TOOLCODE;
                        break;
                    }
                default:
                    {
                        value = base.GetDataValue(name);
                        break;
                    }
            }

            return value;
        }


        /// <summary>
        /// Returns the schema information for the database table associated with this business class.
        /// </summary>
        /// <param name="oTable">will contain the schema information</param>
        /// <returns>result status object</returns>
        /// <example>
        /// Result result = ComponentClass.GetSchemaTable(out oComponentClass);
        /// </example>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return InspectionTypeToolBase.GetSchemaTable(out oTable);
        }


        /// <summary>
        /// Gets the schema table for this class.
        /// </summary>
        /// <param name="oTable">The schema table.</param>
        /// <returns>A Result object.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return InspectionTypeToolBase.GetSchemaTable(out oTable);
        }


        /// <summary>
        /// Sets the value associated with the property name.
        /// </summary>
        /// <param name="name">
        /// The entity name for the property. 
        /// </param>
        /// <param name="value">
        /// The new value of the property.
        /// </param>
        public override Result SetDataValue(string name, Object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "ASSETTYPE":
                    {
                        if (CanAutoLoad(name))
                            LoadByKey();
                        if (value is int)
                        {
                            if ((int)value != _inspectionTypeToolBaseData.ASSETTYPE)
                            {
                                _inspectionTypeToolBaseData.SetDirty(name);
                                _inspectionTypeToolBaseData.ASSETTYPE = (int)value;
                                InternalOnPropertyChanged(name, _inspectionTypeToolBaseData.ASSETTYPE);
                            }
                            if (Component.IsEmptyValue(value))
								_inspectionTypeToolBaseData.SetNull(name);
							else
								_inspectionTypeToolBaseData.SetNotNull(name);
							
						}
						else
						{
							result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value) }));
						}
						break;
					}
				case "INSPTYPETOOLKEY":
                    {
						if (value is int)
						{
							if ((int)value != _inspectionTypeToolBaseData.INSPTYPETOOLKEY)
							{
								_inspectionTypeToolBaseData.SetDirty(name);
								IsValid = false;
								IsLoaded = false;
								_inspectionTypeToolBaseData.INSPTYPETOOLKEY = (int)value;
								NotifyParent();
								InternalOnPropertyChanged(name, _inspectionTypeToolBaseData.INSPTYPETOOLKEY);
							}
                            if (Component.IsEmptyValue(value))
								_inspectionTypeToolBaseData.SetNull(name);
							else
								_inspectionTypeToolBaseData.SetNotNull(name);
							
						}
						else
						{
							result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value) }));
						}
						break;
					}
				case "TOOLCODE":
                    {
                        if (CanAutoLoad(name))
                            LoadByKey();
                        if (value is string)
                        {
                            if ((string)value != _inspectionTypeToolBaseData.TOOLCODE)
                            {
                                _inspectionTypeToolBaseData.SetDirty(name);
                                _inspectionTypeToolBaseData.TOOLCODE = (string)value;
                                InternalOnPropertyChanged(name, _inspectionTypeToolBaseData.TOOLCODE);
                            }
                            if (Component.IsEmptyValue(value))
								_inspectionTypeToolBaseData.SetNull(name);
							else
								_inspectionTypeToolBaseData.SetNotNull(name);
							
						}
						else
						{
							result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value) }));
						}
						break;
					}
				default:
					{
						result = base.SetDataValue(name, value);
						break;
					}
			}

			return result;
		}


        /// <summary>
        /// Sets the values of the component to their default values.
        /// </summary>
        public override void SetDefaultValues()
        {
            _inspectionTypeToolBaseData.ADDBY = NullDefault.StringDefault;
            _inspectionTypeToolBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _inspectionTypeToolBaseData.ASSETTYPE = NullDefault.IntDefault;
            _inspectionTypeToolBaseData.INSPECTIONSRC = "S";
            _inspectionTypeToolBaseData.INSPTYPEKEY = NullDefault.IntDefault;
            _inspectionTypeToolBaseData.INSPTYPETOOLKEY = NullDefault.IntDefault;
            _inspectionTypeToolBaseData.MODBY = NullDefault.StringDefault;
            _inspectionTypeToolBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _inspectionTypeToolBaseData.QTYREQD = NullDefault.DoubleDefault;
            _inspectionTypeToolBaseData.STDUSG = NullDefault.DoubleDefault;
            _inspectionTypeToolBaseData.TOOLCODE = NullDefault.StringDefault;
			base.SetDefaultValues();
        }
    }
}
