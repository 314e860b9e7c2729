using System;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;


namespace Welririx.AssetManagement
{
    /// <summary>
    /// Provides an abstract implementation of <see cref="IInspectionTypeToolBase"/> interface
    /// This class should never be instantiated directly instead use <see cref="InspectionTypeTool"/>
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public  abstract class InspectionTypeToolBase :
        Welririx.Core.Business.Component, IInspectionTypeToolBase
    {
        /// <summary>
        /// Stores the data store for the component. Each component instance retains its own component data store for storing values.
        /// </summary>
        private InspectionTypeToolBaseData _inspectionTypeToolBaseData = new InspectionTypeToolBaseData();

        
        #region Construction and Finalization
        ///<summary>
        /// Public constructor for abstract type <see cref="Welririx.AssetManagement.InspectionTypeToolBase"/>.
        /// Initialize a new instance of the <see cref="Welririx.AssetManagement.InspectionTypeToolBase"/> class.
        ///</summary>
        public InspectionTypeToolBase()
        {
            // Set table name property
            m_sTableName = "INSPTYPETOOL";

            // Add object reference to KeyColumns collection of
            // ProductFamAndTable INSPTYPETOOL
            KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPETOOLKEY"));
            
            this.SetDefaultValues();
        }
          
        
        /// <summary>
        /// Public add-in constructor for abstract type <see cref="Welririx.AssetManagement.InspectionTypeToolBase"/>.
        /// Initialize a new instance of the <see cref="Welririx.AssetManagement.InspectionTypeToolBase"/> class.
        /// </summary>
        /// <param name="info">The <see cref="System.Runtime.Serialization.SerializationInfo">SerializationInfo</see> that holds the serialized object data about the component.</param>
        /// <param name="context">The <see cref="System.Runtime.Serialization.StreamingContext">StreamingContext</see> that contains contextual information about the source or destination.</param>
        public InspectionTypeToolBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // Set table name property
            m_sTableName = "INSPTYPETOOL";

            // Add object reference to KeyColumns collection of
            // ProductFamAndTable INSPTYPETOOL
            KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPETOOLKEY"));
            
            SetDefaultValues();
        }
               
        #endregion
     
        #region Public Properties

        /// <summary>
        /// Asset type description
        /// </summary>
        /// <value>A <see cref="IAssetType"/>.<see cref="IAssetType.AssetType">AssetType</see> containing the currently linked AssetType information.</value>
        /// <remarks>Data type: Welririx.AssetManagement.IAssetType</remarks>
        public virtual IAssetType AssetType
        {
            get
            {
                if (CanAutoLoad("ASSETTYPE"))
                    LoadByKey();

                Result result = null;
                IComponent component = null;

                if (_inspectionTypeToolBaseData.ASSETTYPE == NullDefault.IntDefault)
                {
                    _inspectionTypeToolBaseData.ASSETTYPE = 1;
                    _inspectionTypeToolBaseData.SetNotNull("ASSETTYPE");
                }

                result = GetChild("Welririx.AssetManagement.AssetType", "AssetType", ref component, true);
                
                // Ok, component wasn't linked
                if (result[0].Code == ResultCode.NewInstance)
                    ((IAssetTypeBase)((IAssetType)component)).AssetType = _inspectionTypeToolBaseData.ASSETTYPE;
                else if (component != null)
                {
                    _inspectionTypeToolBaseData.ASSETTYPE = ((IAssetTypeBase)((IAssetType)component)).AssetType;
                    
                    // Fire change event
                    InternalOnPropertyChanged("ASSETTYPE", _inspectionTypeToolBaseData.ASSETTYPE);
                }

                return (IAssetType)component;
            }
            set
            {
                if (CanAutoLoad("ASSETTYPE"))
                    LoadByKey();

                bool firePropChanged = false;

                if ((value == null && _inspectionTypeToolBaseData.ASSETTYPE != NullDefault.IntDefault) ||
                    (value != null && _inspectionTypeToolBaseData.ASSETTYPE != ((IAssetTypeBase)value).AssetType))
                {
                    _inspectionTypeToolBaseData.SetDirty("ASSETTYPE");
                    firePropChanged = true;
                }

                if ((value == null)||(((IAssetTypeBase)value).AssetType == 0))
                {
                    RemoveChild("Welririx.AssetManagement.AssetType", "AssetType");
                    _inspectionTypeToolBaseData.ASSETTYPE = 1;
                }
                else
                {
                    SetChild("Welririx.AssetManagement.AssetType", "AssetType", (IComponent)value);
                    _inspectionTypeToolBaseData.ASSETTYPE = ((IAssetTypeBase)value).AssetType;
                }
                
                _inspectionTypeToolBaseData.SetNotNull("ASSETTYPE");

                // Fire change event if we updated the value
                if (firePropChanged)
                    InternalOnPropertyChanged("ASSETTYPE", _inspectionTypeToolBaseData.ASSETTYPE);
            }
        }

        /// <summary>
        /// Links to Inspection Type Key in this record.
        /// </summary>
        /// <value><see cref="System.Int32"/></value>
        /// <remarks>
        /// Data type: System.Int32
        /// 
        /// <para>
        /// The getter for the property will attempt to retrieve the data from the data store automatically 
        /// if the data has never been loaded.
        /// </para>
        /// </remarks>
        public virtual int InspectionType
        {
            get
            {
                if (CanAutoLoad("INSPTYPEKEY"))
                    LoadByKey();

                return _inspectionTypeToolBaseData.INSPTYPEKEY;
            }
            set
            {
                if (CanAutoLoad("INSPTYPEKEY"))
                    LoadByKey();

                bool firePropChanged = false;
                
                if (_inspectionTypeToolBaseData.INSPTYPEKEY != value)
                {
                    _inspectionTypeToolBaseData.SetDirty("INSPTYPEKEY");
                    firePropChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _inspectionTypeToolBaseData.SetNull("INSPTYPEKEY");
                    _inspectionTypeToolBaseData.INSPTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionTypeToolBaseData.SetNotNull("INSPTYPEKEY");
                    _inspectionTypeToolBaseData.INSPTYPEKEY = value;
                }

                if (firePropChanged)
                    InternalOnPropertyChanged("INSPTYPEKEY", _inspectionTypeToolBaseData.INSPTYPEKEY);
            }
        }

        /// <summary>
        /// Required quantity
        /// </summary>
        /// <value><see cref="System.Double"/></value>
        /// <remarks>
        /// Data type: System.Double
        /// 
        /// <para>
        /// The getter for the property will attempt to retrieve the data from the data store automatically 
        /// if the data has never been loaded.
        /// </para>
        /// </remarks>
        public virtual double RequiredQuantity
        {
            get
            {
                if (CanAutoLoad("QTYREQD"))
                    LoadByKey();

                return _inspectionTypeToolBaseData.QTYREQD;
            }
            set
            {
                if (CanAutoLoad("QTYREQD"))
                    LoadByKey();

                bool firePropChanged = false;
                
                if (_inspectionTypeToolBaseData.QTYREQD != value)
                {
                    _inspectionTypeToolBaseData.SetDirty("QTYREQD");
                    firePropChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _inspectionTypeToolBaseData.SetNull("QTYREQD");
                    _inspectionTypeToolBaseData.QTYREQD = NullDefault.DoubleDefault;
                }
                else
                {
                    _inspectionTypeToolBaseData.SetNotNull("QTYREQD");
                    _inspectionTypeToolBaseData.QTYREQD = value;
                }

                if (firePropChanged)
                    InternalOnPropertyChanged("QTYREQD", _inspectionTypeToolBaseData.QTYREQD);
            }
        }

        /// <summary>
        /// Source from which the tools required for inspection must be picked.
        /// </summary>
        /// <value><see cref="Welririx.AssetManagement.AssetInspectionSource"/> enum value</value>
        /// <remarks>
        /// Data type: AssetManagement.AssetInspectionSource
        /// 
        /// <para>
        /// The getter for the property will attempt to retrieve the data from the data store automatically 
        /// if the data has never been loaded.
        /// </para>
        /// </remarks>
        public virtual AssetInspectionSource Source
        {
            get
            {
                if(CanAutoLoad("INSPECTIONSRC"))
                    LoadByKey();

                string tmp = _inspectionTypeToolBaseData.INSPECTIONSRC;
                if(tmp.Length == 0)
                    return AssetInspectionSource.NullValue;
                return (AssetInspectionSource)tmp[0];
            }
            set
            {
                bool firePropChanged = false;

                if(CanAutoLoad("INSPECTIONSRC"))
                    LoadByKey();

                if(_inspectionTypeToolBaseData.INSPECTIONSRC != ((char)value).ToString())
                {
                    _inspectionTypeToolBaseData.SetDirty("INSPECTIONSRC");
                    firePropChanged = true;
                }

                if (value == AssetInspectionSource.NullValue)
                {
                    _inspectionTypeToolBaseData.SetNull("INSPECTIONSRC");
                    _inspectionTypeToolBaseData.INSPECTIONSRC = NullDefault.StringDefault;
                }
                else
                {
                    _inspectionTypeToolBaseData.SetNotNull("INSPECTIONSRC");
                    _inspectionTypeToolBaseData.INSPECTIONSRC = ((char)value).ToString();
                }
                
                if (firePropChanged)
                    InternalOnPropertyChanged("INSPECTIONSRC", _inspectionTypeToolBaseData.INSPECTIONSRC);
            }
        }

        /// <summary>
        /// Linear footage (e.g. miles, meters) per tool (e.g. 5 miles per 1 Manhole tool)
        /// </summary>
        /// <value><see cref="System.Double"/></value>
        /// <remarks>
        /// Data type: System.Double
        /// 
        /// <para>
        /// The getter for the property will attempt to retrieve the data from the data store automatically 
        /// if the data has never been loaded.
        /// </para>
        /// </remarks>
        public virtual double StandardUsage
        {
            get
            {
                if (CanAutoLoad("STDUSG"))
                    LoadByKey();

                return _inspectionTypeToolBaseData.STDUSG;
            }
            set
            {
                if (CanAutoLoad("STDUSG"))
                    LoadByKey();

                bool firePropChanged = false;
                
                if (_inspectionTypeToolBaseData.STDUSG != value)
                {
                    _inspectionTypeToolBaseData.SetDirty("STDUSG");
                    firePropChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _inspectionTypeToolBaseData.SetNull("STDUSG");
                    _inspectionTypeToolBaseData.STDUSG = NullDefault.DoubleDefault;
                }
                else
                {
                    _inspectionTypeToolBaseData.SetNotNull("STDUSG");
                    _inspectionTypeToolBaseData.STDUSG = value;
                }

                if (firePropChanged)
                    InternalOnPropertyChanged("STDUSG", _inspectionTypeToolBaseData.STDUSG);
            }
        }

        /// <summary>
        /// Identifies a tool required to perform an inspection
        /// </summary>
        /// <value>A <see cref="IInspectionTool"/>.<see cref="IInspectionTool.Code">Code</see> containing the currently linked Code information.</value>
        /// <remarks>Data type: Welririx.AssetManagement.IInspectionTool</remarks>
        public virtual IInspectionTool ToolCode
        {
            get
            {
                if (CanAutoLoad("TOOLCODE"))
                    LoadByKey();

                Result result = null;
                IComponent component = null;

                if (_inspectionTypeToolBaseData.TOOLCODE == NullDefault.StringDefault)
                {
                    _inspectionTypeToolBaseData.TOOLCODE = " ";
                    _inspectionTypeToolBaseData.SetNotNull("TOOLCODE");
                }

                result = GetChild("Welririx.AssetManagement.InspectionTool", "ToolCode", ref component, true);
                
                // Ok, component wasn't linked
                if (result[0].Code == ResultCode.NewInstance)
                    ((IComponentCode)((IInspectionTool)component)).Code = _inspectionTypeToolBaseData.TOOLCODE;
                else if (component != null)
                {
                    _inspectionTypeToolBaseData.TOOLCODE = ((IComponentCode)((IInspectionTool)component)).Code;
                    
                    // Fire change event
                    InternalOnPropertyChanged("TOOLCODE", _inspectionTypeToolBaseData.TOOLCODE);
                }

                return (IInspectionTool)component;
            }
            set
            {
                if (CanAutoLoad("TOOLCODE"))
                    LoadByKey();

                bool firePropChanged = false;

                if ((value == null && _inspectionTypeToolBaseData.TOOLCODE != NullDefault.StringDefault) ||
                    (value != null && _inspectionTypeToolBaseData.TOOLCODE != ((IComponentCode)value).Code))
                {
                    _inspectionTypeToolBaseData.SetDirty("TOOLCODE");
                    firePropChanged = true;
                }

                if ((value == null)||(((IComponentCode)value).Code == ""))
                {
                    RemoveChild("Welririx.AssetManagement.InspectionTool", "ToolCode");
                    _inspectionTypeToolBaseData.TOOLCODE = " ";
                }
                else
                {
                    SetChild("Welririx.AssetManagement.InspectionTool", "ToolCode", (IComponent)value);
                    _inspectionTypeToolBaseData.TOOLCODE = ((IComponentCode)value).Code;
                }
                
                _inspectionTypeToolBaseData.SetNotNull("TOOLCODE");

                // Fire change event if we updated the value
                if (firePropChanged)
                    InternalOnPropertyChanged("TOOLCODE", _inspectionTypeToolBaseData.TOOLCODE);
            }
        }

        /// <summary>
        /// Unique identifier for InspectionTypeTool.
        /// </summary>
        /// <value><see cref="System.Int32"/></value>
        /// <remarks>
        /// <b>Primary key of the record</b>
        /// 
        /// <para>Changing the value of the primary key will invalidate the held reference with the database.
        /// Therefore the IsLoaded and IsValid properties will be set to false, any data base update may have to be processed as a new record entry.</para>
        /// 
        /// <para>
        /// Data type: System.Int32
        /// </para>
        /// </remarks>
        public virtual int ToolKey
        {
            get
            {
                return _inspectionTypeToolBaseData.INSPTYPETOOLKEY;
            }
            set
            {
                bool firePropChanged = false;
                bool propKeyChanged = false;
                
                if (_inspectionTypeToolBaseData.INSPTYPETOOLKEY != value)
                {
                    _inspectionTypeToolBaseData.SetDirty("INSPTYPETOOLKEY");
                    propKeyChanged = true;
                    // Note: set the Record status before changing the PropertyKey Value
                    // so the correct event is fired from NotifyParent
                    IsValid = false;
                    IsLoaded = false;

                    firePropChanged = true;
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

                if (firePropChanged)
                    NotifyParent();

                if (propKeyChanged)
                    InternalOnPropertyChanged("INSPTYPETOOLKEY", _inspectionTypeToolBaseData.INSPTYPETOOLKEY);
            }
        }
        #endregion

        #region Protected Properties

        /// <summary>
        /// Returns the name of the license required to use this class
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "Asset Management";
            }
        }

        #endregion


        #region Internal Properties

            /// <summary>
            /// current assumes a simple component.
            /// This property is intended to be internal but has  to be public because of access modifier of the IProxyTarget interface.
            /// </summary>
            [ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
            public override IComponentData UnderlyingDataStore
            {
                get
                {
                    return _inspectionTypeToolBaseData;
                }
            }
        #endregion
     
        #region Protected Methods
        protected override Result CheckAllRequired()
        {
            // Assume success
            Result result = Result.Success;
            Result propResult = Result.Success;

            // Check the base object first
            result = base.CheckAllRequired();

            // Key column: INSPTYPEKEY : Inspection Type
            if (IsNull("INSPTYPEKEY"))
            {
                // item is required
                result = result.Add(new Result(7192001L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
                    "InspectionType",
                    "InspectionTypeTool"})));
            }

            // Key column: INSPTYPETOOLKEY : Tool Key
            if(IsNull("INSPTYPETOOLKEY") && ComponentStatus != ComponentProcessStatus.Adding)
            {
                // item is required
                result = result.Add(new Result(7192002L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
                    "ToolKey",
                    "InspectionTypeTool"})));
            }


            return result;
        }
        protected override Result CheckChildrenInDatabase()
        {
            // Assume success
            Result result = Result.Success;
            Result childResult = Result.Success;

            // Check the base object first
            result = base.CheckChildrenInDatabase();
            //See if the object has an AssetType before performing problem checks
            if (this.AssetType != null)
            {
                childResult = ((IComponent)this.AssetType).CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(7192000L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",
                        new string[] { "AssetType" })));
                    result = result.Add(childResult);
                }
                else if (IsDirty("ASSETTYPE") && !((IComponent)this.AssetType).IsEffective && ((IReadOnlyComponent)this.AssetType).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",
                        new string[] { "AssetType" })));
                }
                else
                {
                    this.AssetType = this.AssetType;
                }
            }

            //See if the object has an ToolCode before performing problem checks
            if (this.ToolCode != null)
            {
                childResult = ((IComponent)this.ToolCode).CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(7192003L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",
                        new string[] { "ToolCode" })));
                    result = result.Add(childResult);
                }
                else if (IsDirty("TOOLCODE") && !((IComponent)this.ToolCode).IsEffective && ((IReadOnlyComponent)this.ToolCode).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",
                        new string[] { "ToolCode" })));
                }
                else
                {
                    this.ToolCode = this.ToolCode;
                }
            }


            return result;
        }
        #endregion

        #region Table Schema and Relationship
        /// <summary>
        /// Internal variable which stores the table schema, should be set by <see cref="GetSchemaTable"/>
        /// </summary>
        protected static SchemaTable m_SchemaTable = null;

 
        public override object GetDataValue(string name)
        {
            object value = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    value = _inspectionTypeToolBaseData.ADDBY;
                break;
            
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    value = _inspectionTypeToolBaseData.ADDDTTM;
                break;
            
                case "ASSETTYPE":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    value = _inspectionTypeToolBaseData.ASSETTYPE;
                break;
            
                case "INSPECTIONSRC":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    value = _inspectionTypeToolBaseData.INSPECTIONSRC;
                break;
            
                case "INSPTYPEKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    value = _inspectionTypeToolBaseData.INSPTYPEKEY;
                break;
            
                case "INSPTYPETOOLKEY":
                    value = _inspectionTypeToolBaseData.INSPTYPETOOLKEY;
                break;
            
                case "MODBY":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    value = _inspectionTypeToolBaseData.MODBY;
                break;
            
                case "MODDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    value = _inspectionTypeToolBaseData.MODDTTM;
                break;
            
                case "QTYREQD":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    value = _inspectionTypeToolBaseData.QTYREQD;
                break;
            
                case "STDUSG":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    value = _inspectionTypeToolBaseData.STDUSG;
                break;
            
                case "TOOLCODE":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    value = _inspectionTypeToolBaseData.TOOLCODE;
                break;
            
                default:
                    value = base.GetDataValue(name);
                break;
            }
            return value;
        }

        /// <summary>
        /// Gets the Foreign Key relationships.
        /// </summary>
        /// <param name="oFKRelationships">RelationPool object to be loaded with FK relationships.</param>
        /// <returns>Component.Success if successful</returns>
        /// <remarks>Requires that RelationPool be instantiated prior to the method being called.</remarks>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;

            // FK_INSPTYPETOOL_COMPTYPE
            if(!oFKRelationships.ContainsKey("FK_INSPTYPETOOL_COMPTYPE1"))
            {
                CRelation tmpCRel = new CRelation();
                tmpCRel.Name             = "FK_INSPTYPETOOL_COMPTYPE";
                tmpCRel.FromProdFamAndTable = "AssetManagement.INSPTYPETOOL";
                tmpCRel.FromKey          = "ASSETTYPE";
                tmpCRel.ToProdFamAndTable   = "AssetManagement.COMPTYPE";
                tmpCRel.ToKey             = "COMPTYPE";
                tmpCRel.CommonID      = "InspectionTypeTool";
                oFKRelationships.Add("FK_INSPTYPETOOL_COMPTYPE1", tmpCRel);
            }

            // FK_INSPTYPETOOL_TOOL
            if(!oFKRelationships.ContainsKey("FK_INSPTYPETOOL_TOOL1"))
            {
                CRelation tmpCRel = new CRelation();
                tmpCRel.Name             = "FK_INSPTYPETOOL_TOOL";
                tmpCRel.FromProdFamAndTable = "AssetManagement.INSPTYPETOOL";
                tmpCRel.FromKey          = "TOOLCODE";
                tmpCRel.ToProdFamAndTable   = "AssetManagement.INSPTOOL";
                tmpCRel.ToKey             = "CODE";
                tmpCRel.CommonID      = "ToolCode";
                oFKRelationships.Add("FK_INSPTYPETOOL_TOOL1", tmpCRel);
            }


            return result;
        }

        /// <summary>
        /// Generates and retrieves the database associated schema specification for the component.
        /// </summary>
        /// <param name="oTable">The <see cref="Welririx.Core.Data.SchemaTable"/> that describes the database schema associated with the component.</param>
        /// <returns><see cref="Welririx.Core.Result"/> class with <see cref="Result.Success">Result.Success</see> if successful.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            // Don't threadlock after schema built
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        // Build a new schema map
                        oTable = new SchemaTable();

                        // OraBaseObject "INSPTYPETOOL"
                        // AppendParentClassColumnsToSchema is called after the CTOR completes
                        oTable.Name = "INSPTYPETOOL";
                        oTable.Owner = "AssetManagement";
                        oTable.CommonID = "InspectionTypeTool";
                        oTable.ProductFamily = "AssetManagement";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.AssetManagement.InspectionTypeTool";
                        oTable.TableType = TableType.Table;
                        
                        // SchemaColumn for "ADDBY"
                        SchemaColumn tmpADDBYColumn = new SchemaColumn();
                        tmpADDBYColumn.Name = "ADDBY";
                        tmpADDBYColumn.CommonID = "AddedBy";
                        tmpADDBYColumn.DataType = "V";
                        tmpADDBYColumn.ParentObject = oTable;
                        tmpADDBYColumn.Length = (short)30;
                        tmpADDBYColumn.UseSearchOrder = (short) 0;
                        tmpADDBYColumn.ShowSearchOrder = (short) 0;
                        tmpADDBYColumn.DefaultValue = "";
                        tmpADDBYColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", tmpADDBYColumn);

                        // SchemaColumn for "ADDDTTM"
                        SchemaColumn tmpADDDTTMColumn = new SchemaColumn();
                        tmpADDDTTMColumn.Name = "ADDDTTM";
                        tmpADDDTTMColumn.CommonID = "AddedDateTime";
                        tmpADDDTTMColumn.DataType = "T";
                        tmpADDDTTMColumn.ParentObject = oTable;
                        tmpADDDTTMColumn.Length = (short)0;
                        tmpADDDTTMColumn.UseSearchOrder = (short) 0;
                        tmpADDDTTMColumn.ShowSearchOrder = (short) 0;
                        tmpADDDTTMColumn.DefaultValue = "GETDATE()";
                        tmpADDDTTMColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", tmpADDDTTMColumn);

                        // SchemaColumn for "ASSETTYPE"
                        SchemaColumn tmpASSETTYPEColumn = new SchemaColumn();
                        tmpASSETTYPEColumn.Name = "ASSETTYPE";
                        tmpASSETTYPEColumn.CommonID = "AssetType";
                        tmpASSETTYPEColumn.DataType = "I";
                        tmpASSETTYPEColumn.ParentObject = oTable;
                        tmpASSETTYPEColumn.Length = (short)0;
                        tmpASSETTYPEColumn.UseSearchOrder = (short) 0;
                        tmpASSETTYPEColumn.ShowSearchOrder = (short) 0;
                        tmpASSETTYPEColumn.DefaultValue = "1";
                        tmpASSETTYPEColumn.HasCheckConstraint = false;
                
                        // Adding Key Component FK relationship
                        tmpASSETTYPEColumn.FKey = "AssetManagement.COMPTYPE";
                        tmpASSETTYPEColumn.FKeyAsCommonID = "AssetManagement.AssetType";
                        tmpASSETTYPEColumn.FKeyColName = "COMPTYPE";

                        oTable.Columns.Add("ASSETTYPE", tmpASSETTYPEColumn);

                        // SchemaColumn for "INSPTYPEKEY"
                        SchemaColumn tmpINSPTYPEKEYColumn = new SchemaColumn();
                        tmpINSPTYPEKEYColumn.Name = "INSPTYPEKEY";
                        tmpINSPTYPEKEYColumn.CommonID = "InspectionType";
                        tmpINSPTYPEKEYColumn.DataType = "I";
                        tmpINSPTYPEKEYColumn.ParentObject = oTable;
                        tmpINSPTYPEKEYColumn.Length = (short)0;
                        tmpINSPTYPEKEYColumn.UseSearchOrder = (short) 0;
                        tmpINSPTYPEKEYColumn.ShowSearchOrder = (short) 0;
                        tmpINSPTYPEKEYColumn.DefaultValue = "";
                        tmpINSPTYPEKEYColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("INSPTYPEKEY", tmpINSPTYPEKEYColumn);

                        // SchemaColumn for "MODBY"
                        SchemaColumn tmpMODBYColumn = new SchemaColumn();
                        tmpMODBYColumn.Name = "MODBY";
                        tmpMODBYColumn.CommonID = "LastModifiedBy";
                        tmpMODBYColumn.DataType = "V";
                        tmpMODBYColumn.ParentObject = oTable;
                        tmpMODBYColumn.Length = (short)30;
                        tmpMODBYColumn.UseSearchOrder = (short) 0;
                        tmpMODBYColumn.ShowSearchOrder = (short) 0;
                        tmpMODBYColumn.DefaultValue = "";
                        tmpMODBYColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", tmpMODBYColumn);

                        // SchemaColumn for "MODDTTM"
                        SchemaColumn tmpMODDTTMColumn = new SchemaColumn();
                        tmpMODDTTMColumn.Name = "MODDTTM";
                        tmpMODDTTMColumn.CommonID = "LastModifiedDateTime";
                        tmpMODDTTMColumn.DataType = "T";
                        tmpMODDTTMColumn.ParentObject = oTable;
                        tmpMODDTTMColumn.Length = (short)0;
                        tmpMODDTTMColumn.UseSearchOrder = (short) 0;
                        tmpMODDTTMColumn.ShowSearchOrder = (short) 0;
                        tmpMODDTTMColumn.DefaultValue = "";
                        tmpMODDTTMColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", tmpMODDTTMColumn);

                        // SchemaColumn for "QTYREQD"
                        SchemaColumn tmpQTYREQDColumn = new SchemaColumn();
                        tmpQTYREQDColumn.Name = "QTYREQD";
                        tmpQTYREQDColumn.CommonID = "RequiredQuantity";
                        tmpQTYREQDColumn.DataType = "F";
                        tmpQTYREQDColumn.ParentObject = oTable;
                        tmpQTYREQDColumn.Length = (short)0;
                        tmpQTYREQDColumn.UseSearchOrder = (short) 0;
                        tmpQTYREQDColumn.ShowSearchOrder = (short) 0;
                        tmpQTYREQDColumn.DefaultValue = "";
                        tmpQTYREQDColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("QTYREQD", tmpQTYREQDColumn);

                        // SchemaColumn for "INSPECTIONSRC"
                        SchemaColumn tmpINSPECTIONSRCColumn = new SchemaColumn();
                        tmpINSPECTIONSRCColumn.Name = "INSPECTIONSRC";
                        tmpINSPECTIONSRCColumn.CommonID = "Source";
                        tmpINSPECTIONSRCColumn.DataType = "V";
                        tmpINSPECTIONSRCColumn.ParentObject = oTable;
                        tmpINSPECTIONSRCColumn.Length = (short)1;
                        tmpINSPECTIONSRCColumn.UseSearchOrder = (short) 0;
                        tmpINSPECTIONSRCColumn.ShowSearchOrder = (short) 0;
                        tmpINSPECTIONSRCColumn.DefaultValue = "S";
                        tmpINSPECTIONSRCColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("INSPECTIONSRC", tmpINSPECTIONSRCColumn);

                        // SchemaColumn for "STDUSG"
                        SchemaColumn tmpSTDUSGColumn = new SchemaColumn();
                        tmpSTDUSGColumn.Name = "STDUSG";
                        tmpSTDUSGColumn.CommonID = "StandardUsage";
                        tmpSTDUSGColumn.DataType = "F";
                        tmpSTDUSGColumn.ParentObject = oTable;
                        tmpSTDUSGColumn.Length = (short)0;
                        tmpSTDUSGColumn.UseSearchOrder = (short) 0;
                        tmpSTDUSGColumn.ShowSearchOrder = (short) 0;
                        tmpSTDUSGColumn.DefaultValue = "";
                        tmpSTDUSGColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("STDUSG", tmpSTDUSGColumn);

                        // SchemaColumn for "TOOLCODE"
                        SchemaColumn tmpTOOLCODEColumn = new SchemaColumn();
                        tmpTOOLCODEColumn.Name = "TOOLCODE";
                        tmpTOOLCODEColumn.CommonID = "ToolCode";
                        tmpTOOLCODEColumn.DataType = "V";
                        tmpTOOLCODEColumn.ParentObject = oTable;
                        tmpTOOLCODEColumn.Length = (short)10;
                        tmpTOOLCODEColumn.UseSearchOrder = (short) 0;
                        tmpTOOLCODEColumn.ShowSearchOrder = (short) 0;
                        tmpTOOLCODEColumn.DefaultValue = " ";
                        tmpTOOLCODEColumn.HasCheckConstraint = false;
                
                        // Adding Key Component FK relationship
                        tmpTOOLCODEColumn.FKey = "AssetManagement.INSPTOOL";
                        tmpTOOLCODEColumn.FKeyAsCommonID = "AssetManagement.InspectionTool";
                        tmpTOOLCODEColumn.FKeyColName = "CODE";

                        oTable.Columns.Add("TOOLCODE", tmpTOOLCODEColumn);

                        // SchemaColumn for "INSPTYPETOOLKEY"
                        SchemaColumn tmpINSPTYPETOOLKEYColumn = new SchemaColumn();
                        tmpINSPTYPETOOLKEYColumn.Name = "INSPTYPETOOLKEY";
                        tmpINSPTYPETOOLKEYColumn.CommonID = "ToolKey";
                        tmpINSPTYPETOOLKEYColumn.DataType = "I";
                        tmpINSPTYPETOOLKEYColumn.ParentObject = oTable;
                        tmpINSPTYPETOOLKEYColumn.Length = (short)0;
                        tmpINSPTYPETOOLKEYColumn.UseSearchOrder = (short) 0;
                        tmpINSPTYPETOOLKEYColumn.ShowSearchOrder = (short) 0;
                        tmpINSPTYPETOOLKEYColumn.DefaultValue = "";
                        tmpINSPTYPETOOLKEYColumn.HasCheckConstraint = false;
                        tmpINSPTYPETOOLKEYColumn.Key = "PRIMARY";
                        tmpINSPTYPETOOLKEYColumn.RefTable = "ZEQ_INSPTYPETOOL";
                        // Add key column to PrimaryKeyColl
                        oTable.PrimaryKeyColl.Add("INSPTYPETOOLKEY");
                        oTable.Columns.Add("INSPTYPETOOLKEY", tmpINSPTYPETOOLKEYColumn);


                        // Assign to readonly variable
                        m_SchemaTable = oTable;
                    }
                }
            }
            
            // Set return value
            oTable = m_SchemaTable;

            return result;
        }

        /// <summary>
        /// Gets the name of the table which corresponds to the specified child collection name.
        /// </summary>
        /// <param name="sFKCommonID">CommonID of a child field object</param>
        /// <returns>Name of the table which is referenced by the specified child field</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            switch (sFKCommonID)
            {
            }
            return null;
        }

        /// <summary>
        /// Returns the table schema of the current object, should be overridden by derived classes
        /// </summary>
        /// <param name="oTable">The table schema of the current object.</param>
        /// <returns>Returns <see cref="Result.Success"/> if successful.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = null;

            result = GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {
                result = AppendParentClassColumnsToSchema(ref oTable);
            }

            return result;
        }

        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY" :
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if(value is System.String)
                    {
                       if((string)value != _inspectionTypeToolBaseData.ADDBY)
                        {
                            _inspectionTypeToolBaseData.SetDirty("ADDBY");
                            _inspectionTypeToolBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _inspectionTypeToolBaseData.ADDBY);
                        }

                        if(Component.IsEmptyValue(value))
                            _inspectionTypeToolBaseData.SetNull("ADDBY");
                        else
                            _inspectionTypeToolBaseData.SetNotNull("ADDBY");

                    }
                    else
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                            name,
                            "System.String",
                            Convert.ToString(value, null)
                            }));
                break;
            
                case "ADDDTTM" :
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if(value is System.DateTime)
                    {
                       if((DateTime)value != _inspectionTypeToolBaseData.ADDDTTM)
                        {
                            _inspectionTypeToolBaseData.SetDirty("ADDDTTM");
                            _inspectionTypeToolBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _inspectionTypeToolBaseData.ADDDTTM);
                        }

                        if(Component.IsEmptyValue(value))
                            _inspectionTypeToolBaseData.SetNull("ADDDTTM");
                        else
                            _inspectionTypeToolBaseData.SetNotNull("ADDDTTM");

                    }
                    else
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                            name,
                            "System.DateTime",
                            Convert.ToString(value, null)
                            }));
                break;
            
                case "ASSETTYPE" :
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if(value is System.Int32)
                    {
                       if((int)value != _inspectionTypeToolBaseData.ASSETTYPE)
                        {
                            _inspectionTypeToolBaseData.SetDirty("ASSETTYPE");
                            _inspectionTypeToolBaseData.ASSETTYPE = (int)value;
                            InternalOnPropertyChanged("ASSETTYPE", _inspectionTypeToolBaseData.ASSETTYPE);
                        }

                        if(Component.IsEmptyValue(value))
                            _inspectionTypeToolBaseData.SetNull("ASSETTYPE");
                        else
                            _inspectionTypeToolBaseData.SetNotNull("ASSETTYPE");

                    }
                    else
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                            name,
                            "System.Int32",
                            Convert.ToString(value, null)
                            }));
                break;
            
                case "INSPECTIONSRC" :
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if(value is Welririx.AssetManagement.AssetInspectionSource)
                    {
                        SetProperty("Source", value);
                    }
                    else if(value is System.String)
                    {
                       if((string)value != _inspectionTypeToolBaseData.INSPECTIONSRC)
                        {
                            _inspectionTypeToolBaseData.SetDirty("INSPECTIONSRC");
                            _inspectionTypeToolBaseData.INSPECTIONSRC = (string)value;
                            InternalOnPropertyChanged("INSPECTIONSRC", _inspectionTypeToolBaseData.INSPECTIONSRC);
                        }

                        if(Component.IsEmptyValue(value))
                            _inspectionTypeToolBaseData.SetNull("INSPECTIONSRC");
                        else
                            _inspectionTypeToolBaseData.SetNotNull("INSPECTIONSRC");

                    }
                    else
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                            name,
                            "System.String",
                            Convert.ToString(value, null)
                            }));
                break;
            
                case "INSPTYPEKEY" :
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if(value is System.Int32)
                    {
                       if((int)value != _inspectionTypeToolBaseData.INSPTYPEKEY)
                        {
                            _inspectionTypeToolBaseData.SetDirty("INSPTYPEKEY");
                            _inspectionTypeToolBaseData.INSPTYPEKEY = (int)value;
                            InternalOnPropertyChanged("INSPTYPEKEY", _inspectionTypeToolBaseData.INSPTYPEKEY);
                        }

                        if(Component.IsEmptyValue(value))
                            _inspectionTypeToolBaseData.SetNull("INSPTYPEKEY");
                        else
                            _inspectionTypeToolBaseData.SetNotNull("INSPTYPEKEY");

                    }
                    else
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                            name,
                            "System.Int32",
                            Convert.ToString(value, null)
                            }));
                break;
            
                case "INSPTYPETOOLKEY":
                    if(value is System.Int32)
                    {
                        if ((int)value != _inspectionTypeToolBaseData.INSPTYPETOOLKEY)
                        {
                            _inspectionTypeToolBaseData.SetDirty("INSPTYPETOOLKEY");
                            // Note: set the Record status before changing the PropertyKey Value
                            // so the correct event is fired from NotifyParent
                            IsValid = false;
                            IsLoaded = false;
                            _inspectionTypeToolBaseData.INSPTYPETOOLKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("INSPTYPETOOLKEY", _inspectionTypeToolBaseData.INSPTYPETOOLKEY);
                        }

                        if (Component.IsEmptyValue(value))
                            _inspectionTypeToolBaseData.SetNull("INSPTYPETOOLKEY");
                        else
                            _inspectionTypeToolBaseData.SetNotNull("INSPTYPETOOLKEY");
                    }
                    else
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                            name,
                            "System.Int32",
                            Convert.ToString(value, null)
                            }));
                break;

                case "MODBY" :
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if(value is System.String)
                    {
                       if((string)value != _inspectionTypeToolBaseData.MODBY)
                        {
                            _inspectionTypeToolBaseData.SetDirty("MODBY");
                            _inspectionTypeToolBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _inspectionTypeToolBaseData.MODBY);
                        }

                        if(Component.IsEmptyValue(value))
                            _inspectionTypeToolBaseData.SetNull("MODBY");
                        else
                            _inspectionTypeToolBaseData.SetNotNull("MODBY");

                    }
                    else
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                            name,
                            "System.String",
                            Convert.ToString(value, null)
                            }));
                break;
            
                case "MODDTTM" :
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if(value is System.DateTime)
                    {
                       if((DateTime)value != _inspectionTypeToolBaseData.MODDTTM)
                        {
                            _inspectionTypeToolBaseData.SetDirty("MODDTTM");
                            _inspectionTypeToolBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _inspectionTypeToolBaseData.MODDTTM);
                        }

                        if(Component.IsEmptyValue(value))
                            _inspectionTypeToolBaseData.SetNull("MODDTTM");
                        else
                            _inspectionTypeToolBaseData.SetNotNull("MODDTTM");

                    }
                    else
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                            name,
                            "System.DateTime",
                            Convert.ToString(value, null)
                            }));
                break;
            
                case "QTYREQD" :
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if(value is System.Double)
                    {
                       if((double)value != _inspectionTypeToolBaseData.QTYREQD)
                        {
                            _inspectionTypeToolBaseData.SetDirty("QTYREQD");
                            _inspectionTypeToolBaseData.QTYREQD = (double)value;
                            InternalOnPropertyChanged("QTYREQD", _inspectionTypeToolBaseData.QTYREQD);
                        }

                        if(Component.IsEmptyValue(value))
                            _inspectionTypeToolBaseData.SetNull("QTYREQD");
                        else
                            _inspectionTypeToolBaseData.SetNotNull("QTYREQD");

                    }
                    else
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                            name,
                            "System.Double",
                            Convert.ToString(value, null)
                            }));
                break;
            
                case "STDUSG" :
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if(value is System.Double)
                    {
                       if((double)value != _inspectionTypeToolBaseData.STDUSG)
                        {
                            _inspectionTypeToolBaseData.SetDirty("STDUSG");
                            _inspectionTypeToolBaseData.STDUSG = (double)value;
                            InternalOnPropertyChanged("STDUSG", _inspectionTypeToolBaseData.STDUSG);
                        }

                        if(Component.IsEmptyValue(value))
                            _inspectionTypeToolBaseData.SetNull("STDUSG");
                        else
                            _inspectionTypeToolBaseData.SetNotNull("STDUSG");

                    }
                    else
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                            name,
                            "System.Double",
                            Convert.ToString(value, null)
                            }));
                break;
            
                case "TOOLCODE" :
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if(value is System.String)
                    {
                       if((string)value != _inspectionTypeToolBaseData.TOOLCODE)
                        {
                            _inspectionTypeToolBaseData.SetDirty("TOOLCODE");
                            _inspectionTypeToolBaseData.TOOLCODE = (string)value;
                            InternalOnPropertyChanged("TOOLCODE", _inspectionTypeToolBaseData.TOOLCODE);
                        }

                        if(Component.IsEmptyValue(value))
                            _inspectionTypeToolBaseData.SetNull("TOOLCODE");
                        else
                            _inspectionTypeToolBaseData.SetNotNull("TOOLCODE");

                    }
                    else
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                            name,
                            "System.String",
                            Convert.ToString(value, null)
                            }));
                break;
            
                default:
                    result = base.SetDataValue(name, value);
                break;
            }
            return result;
        }

        /// <summary>
        /// Sets the default values for data items in the component.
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
        #endregion


        #region Member Variables
        private static Object m_SchemaTableSync = new Object();
        #endregion

        #region Internal InspectionTypeToolBaseData
        /// <summary>
        /// InspectionTypeToolBaseData Component Data Store.
        /// </summary>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class InspectionTypeToolBaseData : ComponentData<InspectionTypeToolBaseData>
        {
            /// <summary>
            /// Public constructor for <see cref="InspectionTypeToolBaseData"/> class.
            /// </summary>
            public InspectionTypeToolBaseData() : base(11)
            {
            }

            /// <summary>
            /// Gets data store column number for the specified data member.
            /// </summary>
            /// <param name="name">name of the member</param>
            /// <returns>The index of the column in the data store, or -1 if the specified member is not found.</returns>
            public override int GetColumnIndex(string name)
            {
                int columnIndex = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        columnIndex = 0;
                        break;

                    case "ADDDTTM":
                        columnIndex = 1;
                        break;

                    case "ASSETTYPE":
                        columnIndex = 2;
                        break;

                    case "INSPECTIONSRC":
                        columnIndex = 3;
                        break;

                    case "INSPTYPEKEY":
                        columnIndex = 4;
                        break;

                    case "INSPTYPETOOLKEY":
                        columnIndex = 5;
                        break;

                    case "MODBY":
                        columnIndex = 6;
                        break;

                    case "MODDTTM":
                        columnIndex = 7;
                        break;

                    case "QTYREQD":
                        columnIndex = 8;
                        break;

                    case "STDUSG":
                        columnIndex = 9;
                        break;

                    case "TOOLCODE":
                        columnIndex = 10;
                        break;

                }
                return columnIndex;
            }

            /// <summary>
            /// Copies the data members from the specific data store to the current instance.
            /// </summary>
            /// <param name="from">The data store instance to copy from.</param>
            /// <param name="to">The data store instance to copy to.</param>
            protected override void Copy(InspectionTypeToolBaseData from, InspectionTypeToolBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ASSETTYPE = from.ASSETTYPE;
                to.INSPECTIONSRC = from.INSPECTIONSRC;
                to.INSPTYPEKEY = from.INSPTYPEKEY;
                to.INSPTYPETOOLKEY = from.INSPTYPETOOLKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.QTYREQD = from.QTYREQD;
                to.STDUSG = from.STDUSG;
                to.TOOLCODE = from.TOOLCODE;
            }

            /// <summary>
            /// AddedBy data member.
            /// </summary>
            public String ADDBY;

            /// <summary>
            /// AddedDateTime data member.
            /// </summary>
            public System.DateTime ADDDTTM;

            /// <summary>
            /// AssetType data member.
            /// </summary>
            public Int32 ASSETTYPE;

            /// <summary>
            /// Source data member.
            /// </summary>
            public String INSPECTIONSRC;

            /// <summary>
            /// InspectionType data member.
            /// </summary>
            public Int32 INSPTYPEKEY;

            /// <summary>
            /// ToolKey data member.
            /// </summary>
            public Int32 INSPTYPETOOLKEY;

            /// <summary>
            /// LastModifiedBy data member.
            /// </summary>
            public String MODBY;

            /// <summary>
            /// LastModifiedDateTime data member.
            /// </summary>
            public System.DateTime MODDTTM;

            /// <summary>
            /// RequiredQuantity data member.
            /// </summary>
            public Double QTYREQD;

            /// <summary>
            /// StandardUsage data member.
            /// </summary>
            public Double STDUSG;

            /// <summary>
            /// ToolCode data member.
            /// </summary>
            public String TOOLCODE;
        }
        #endregion
    }
}
