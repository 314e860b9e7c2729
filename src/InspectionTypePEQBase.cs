namespace Welririx.AssetManagement
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Utilities;
    using Welririx.Core.Attributes;
    using Welririx.AssetManagement;
    using Welririx.AssetManagement.Plant;
    
    /// <summary>
    /// This type supports the infrastructure and is not intended to be used directly from
    /// your code. This type contains all the business logic for the InspectionTypePEQ
    ///  component. This class  was not designed to be subclassed.
    /// </summary>
    [GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class InspectionTypePEQBase : Component, 
        IInspectionTypePEQBase
    {
        protected static SchemaTable m_SchemaTable;
        
        private InspectionTypePEQBaseData _inspectionTypePEQBaseData = new InspectionTypePEQBase.InspectionTypePEQBaseData();
        
        /// <summary>
        /// Constructs a new instance of this component type.
        /// </summary>
        public InspectionTypePEQBase()
        {
            this.m_sTableName = "INSPTYPEPEQ";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "INSPTYPEPEQKEY"));
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// Constructs a new instance of this component type by deserializing it using the specified serialization information.
        /// </summary>
        /// <param name="info">Information used for deserialization.</param>
        /// <param name="context">Context used for deserialization.</param>
        public InspectionTypePEQBase(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
            this.m_sTableName = "INSPTYPEPEQ";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "INSPTYPEPEQKEY"));
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// Gets or sets the (AssetType) object reference for this instance of InspectionTypePEQ.
        /// </summary>
        /// <value>OBJECTREF data dictionary type: V</value>
        public virtual IAssetType AssetType
        {
            get
            {
                if (this.CanAutoLoad("ASSETTYPE"))
                {
                    this.LoadByKey();
                }

                if (_inspectionTypePEQBaseData.ASSETTYPE == NullDefault.IntDefault)
                {
                    _inspectionTypePEQBaseData.ASSETTYPE = 1;
                    _inspectionTypePEQBaseData.SetNotNull("ASSETTYPE");
                }

                IComponent reqChild = null;
                Result result = GetChild("Welririx.AssetManagement.AssetType", "AssetType", ref reqChild, true);
                if (result[0].Code == ResultCode.NewInstance)
                {
                    ((IAssetTypeBase)(IAssetType)reqChild).AssetType = _inspectionTypePEQBaseData.ASSETTYPE;
                }
                else if (reqChild != null)
                {
                    _inspectionTypePEQBaseData.ASSETTYPE = ((IAssetTypeBase)(IAssetType)reqChild).AssetType;
                    this.InternalOnPropertyChanged("ASSETTYPE", _inspectionTypePEQBaseData.ASSETTYPE);
                }

                return (IAssetType)(reqChild);
            }
            set
            {
                if (this.CanAutoLoad("ASSETTYPE"))
                {
                    this.LoadByKey();
                }

                bool changed = false;
                if (((value == null) && (_inspectionTypePEQBaseData.ASSETTYPE != NullDefault.IntDefault)) 
                            || ((value != null) && (_inspectionTypePEQBaseData.ASSETTYPE != ((IAssetTypeBase)value).AssetType)))
                {
                    _inspectionTypePEQBaseData.SetDirty("ASSETTYPE");
                    changed = true;
                }
                if ((value == null) || (((IAssetTypeBase)value).AssetType == 0))
                {
                    this.RemoveChild("Welririx.AssetManagement.AssetType", "AssetType");

                    _inspectionTypePEQBaseData.ASSETTYPE = 1;
                }
                else
                {
                    this.SetChild("Welririx.AssetManagement.AssetType", "AssetType", value);
                    _inspectionTypePEQBaseData.ASSETTYPE = ((IAssetTypeBase)value).AssetType;
                }

                _inspectionTypePEQBaseData.SetNotNull("ASSETTYPE");

                if (changed)
                {
                    this.InternalOnPropertyChanged("ASSETTYPE", _inspectionTypePEQBaseData.ASSETTYPE);
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the (InspectionType) key for this instance of InspectionTypePEQ.
        /// </summary>
        /// <value>I</value>
        public virtual int InspectionType
        {
            get
            {
                if (this.CanAutoLoad("INSPTYPEKEY"))
                {
                    this.LoadByKey();
                }

                return _inspectionTypePEQBaseData.INSPTYPEKEY;
            }
            set
            {
                if (this.CanAutoLoad("INSPTYPEKEY"))
                {
                    this.LoadByKey();
                }

                bool changed = false;
                if (_inspectionTypePEQBaseData.INSPTYPEKEY != value)
                {
                    _inspectionTypePEQBaseData.SetDirty("INSPTYPEKEY");
                    changed = true;
                }

                if (IsEmptyValue(value))
                {
                    _inspectionTypePEQBaseData.SetNull("INSPTYPEKEY");

                    _inspectionTypePEQBaseData.INSPTYPEKEY = NullDefault.IntDefault;

                }
                else
                {
                    _inspectionTypePEQBaseData.SetNotNull("INSPTYPEKEY");
                    _inspectionTypePEQBaseData.INSPTYPEKEY = value;
                }

                if (changed)
                {
                    this.InternalOnPropertyChanged("INSPTYPEKEY", _inspectionTypePEQBaseData.INSPTYPEKEY);
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the (PEQCODE) object reference for this instance of InspectionTypePEQ.
        /// </summary>
        /// <value>OBJECTREF data dictionary type: V</value>
        public virtual IPlantEquipmentType PEQCODE
        {
            get
            {
                if (this.CanAutoLoad("PEQCODE"))
                {
                    this.LoadByKey();
                }

                if (_inspectionTypePEQBaseData.PEQCODE == NullDefault.StringDefault)
                {
                    _inspectionTypePEQBaseData.PEQCODE = " ";
                    _inspectionTypePEQBaseData.SetNotNull("PEQCODE");
                }

                IComponent reqChild = null;
                Result result = GetChild("Welririx.AssetManagement.Plant.PlantEquipmentType", "PEQCODE", ref reqChild, true);
                if (result[0].Code == ResultCode.NewInstance)
                {
                    ((IComponentCode)(IPlantEquipmentType)reqChild).Code = _inspectionTypePEQBaseData.PEQCODE;
                }
                else if (reqChild != null)
                {
                    _inspectionTypePEQBaseData.PEQCODE = ((IComponentCode)(IPlantEquipmentType)reqChild).Code;
                    this.InternalOnPropertyChanged("PEQCODE", _inspectionTypePEQBaseData.PEQCODE);
                }

                return (IPlantEquipmentType)(reqChild);
            }
            set
            {
                if (this.CanAutoLoad("PEQCODE"))
                {
                    this.LoadByKey();
                }

                bool changed = false;
                if (((value == null) && (_inspectionTypePEQBaseData.PEQCODE != NullDefault.StringDefault)) 
                            || ((value != null) && (_inspectionTypePEQBaseData.PEQCODE != ((IComponentCode)value).Code)))
                {
                    _inspectionTypePEQBaseData.SetDirty("PEQCODE");
                    changed = true;
                }
                if ((value == null) || (((IComponentCode)value).Code == ""))
                {
                    this.RemoveChild("Welririx.AssetManagement.Plant.PlantEquipmentType", "PEQCODE");

                    _inspectionTypePEQBaseData.PEQCODE = " ";
                }
                else
                {
                    this.SetChild("Welririx.AssetManagement.Plant.PlantEquipmentType", "PEQCODE", value);
                    _inspectionTypePEQBaseData.PEQCODE = ((IComponentCode)value).Code;
                }

                _inspectionTypePEQBaseData.SetNotNull("PEQCODE");

                if (changed)
                {
                    this.InternalOnPropertyChanged("PEQCODE", _inspectionTypePEQBaseData.PEQCODE);
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the (PlantEquipmentKey) key for this instance of InspectionTypePEQ.
        /// </summary>
        /// <value>I</value>
        public virtual int PlantEquipmentKey
        {
            get
            {
                return _inspectionTypePEQBaseData.INSPTYPEPEQKEY;
            }
            set
            {
                bool changed = false;
                bool notify = false;
                if (_inspectionTypePEQBaseData.INSPTYPEPEQKEY != value)
                {
                    _inspectionTypePEQBaseData.SetDirty("INSPTYPEPEQKEY");
                    notify =  true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    changed = true;
                }

                if (IsEmptyValue(value))
                {
                    _inspectionTypePEQBaseData.SetNull("INSPTYPEPEQKEY");

                    _inspectionTypePEQBaseData.INSPTYPEPEQKEY = NullDefault.IntDefault;

                }
                else
                {
                    _inspectionTypePEQBaseData.SetNotNull("INSPTYPEPEQKEY");
                    _inspectionTypePEQBaseData.INSPTYPEPEQKEY = value;
                }

                if (notify)
                {
                    this.NotifyParent();
                }

                if (changed)
                {
                    this.InternalOnPropertyChanged("INSPTYPEPEQKEY", _inspectionTypePEQBaseData.INSPTYPEPEQKEY);
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the required quantity of the asset type for this instance of InspectionTypePEQ.
        /// </summary>
        /// <value>F</value>
        public virtual double RequiredQuantity
        {
            get
            {
                if (this.CanAutoLoad("QTYREQD"))
                {
                    this.LoadByKey();
                }

                return _inspectionTypePEQBaseData.QTYREQD;
            }
            set
            {
                if (this.CanAutoLoad("QTYREQD"))
                {
                    this.LoadByKey();
                }

                bool changed = false;
                if (_inspectionTypePEQBaseData.QTYREQD != value)
                {
                    _inspectionTypePEQBaseData.SetDirty("QTYREQD");
                    changed = true;
                }

                if (IsEmptyValue(value))
                {
                    _inspectionTypePEQBaseData.SetNull("QTYREQD");

                    _inspectionTypePEQBaseData.QTYREQD = NullDefault.DoubleDefault;

                }
                else
                {
                    _inspectionTypePEQBaseData.SetNotNull("QTYREQD");
                    _inspectionTypePEQBaseData.QTYREQD = value;
                }

                if (changed)
                {
                    this.InternalOnPropertyChanged("QTYREQD", _inspectionTypePEQBaseData.QTYREQD);
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the source for this instance of InspectionTypePEQ.
        /// </summary>
        /// <value>S</value>
        public virtual AssetInspectionSource Source
        {
            get
            {
                if (this.CanAutoLoad("INSPECTIONSRC"))
                {
                    this.LoadByKey();
                }

                string temp = _inspectionTypePEQBaseData.INSPECTIONSRC;
                if (temp.Length == 0)
                {
                    return AssetInspectionSource.NullValue;
                }
                return (AssetInspectionSource)(temp[0]);
            }
            set
            {
                bool changed = false;

                if (this.CanAutoLoad("INSPECTIONSRC"))
                {
                    this.LoadByKey();
                }

                if (_inspectionTypePEQBaseData.INSPECTIONSRC != ((char)value).ToString())
                {
                    _inspectionTypePEQBaseData.SetDirty("INSPECTIONSRC");
                    changed = true;
                }
                if (value == AssetInspectionSource.NullValue)
                {
                    _inspectionTypePEQBaseData.SetNull("INSPECTIONSRC");

                    _inspectionTypePEQBaseData.INSPECTIONSRC = NullDefault.StringDefault;
                }
                else
                {
                    _inspectionTypePEQBaseData.SetNotNull("INSPECTIONSRC");
                    _inspectionTypePEQBaseData.INSPECTIONSRC = ((char)value).ToString();
                }

                if (changed)
                {
                    this.InternalOnPropertyChanged("INSPECTIONSRC", _inspectionTypePEQBaseData.INSPECTIONSRC);
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Standard Usage for this instance of InspectionTypePEQ.
        /// </summary>
        /// <value>F</value>
        public virtual double StandardUsage
        {
            get
            {
                if (this.CanAutoLoad("STDUSG"))
                {
                    this.LoadByKey();
                }

                return _inspectionTypePEQBaseData.STDUSG;
            }
            set
            {
                if (this.CanAutoLoad("STDUSG"))
                {
                    this.LoadByKey();
                }

                bool changed = false;
                if (_inspectionTypePEQBaseData.STDUSG != value)
                {
                    _inspectionTypePEQBaseData.SetDirty("STDUSG");
                    changed = true;
                }

                if (IsEmptyValue(value))
                {
                    _inspectionTypePEQBaseData.SetNull("STDUSG");

                    _inspectionTypePEQBaseData.STDUSG = NullDefault.DoubleDefault;

                }
                else
                {
                    _inspectionTypePEQBaseData.SetNotNull("STDUSG");
                    _inspectionTypePEQBaseData.STDUSG = value;
                }

                if (changed)
                {
                    this.InternalOnPropertyChanged("STDUSG", _inspectionTypePEQBaseData.STDUSG);
                }
            }
        }
        
        public override string SystemLicense
        {
            get
            {
                return "Asset Management";
            }
        }
        
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._inspectionTypePEQBaseData;
            }
        }
        
        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result childResult = Result.Success;

            result = base.CheckAllRequired();

            if (this.IsNull("INSPTYPEKEY"))
            {
                result = result.Add(new Result(7198001L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", "InspectionType", "InspectionTypePEQ")));
            }

            if (this.IsNull("INSPTYPEPEQKEY"))
            {
                if (this.ComponentStatus != ComponentProcessStatus.Adding)
                {
                    result = result.Add(new Result(7198002L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", "PlantEquipmentKey", "InspectionTypePEQ")));
                }
            }

            return result;
        }
        
        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result childResult = Result.Success;

            result = base.CheckChildrenInDatabase();

            if (this.AssetType != null)
            {
                childResult = ((IComponent)(this.AssetType)).CheckInDatabase();
                if (!(childResult.IsSuccess))
                {
                    result = result.Add(new Result(7198000L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", "AssetType")));
                    result = result.Add(childResult);
                }
                else if ((this.IsDirty("ASSETTYPE") && !((IComponent)(this.AssetType)).IsEffective) 
                            && ((IReadOnlyComponent)(this.AssetType)).IsLoaded)
                {
                    result = result.Add(new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "AssetType")));
                }
                else
                {
                    this.AssetType = this.AssetType;
                }

            }

            if (PEQCODE != null)
            {
                childResult = ((IComponent)(PEQCODE)).CheckInDatabase();
                if (!(childResult.IsSuccess))
                {
                    result = result.Add(new Result(7198003L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", "PEQCODE")));
                    result = result.Add(childResult);
                }
                else if ((this.IsDirty("PEQCODE") && !((IComponent)(PEQCODE)).IsEffective) 
                            && ((IReadOnlyComponent)(PEQCODE)).IsLoaded)
                {
                    result = result.Add(new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "PEQCODE")));
                }
                else
                {
                    this.PEQCODE = PEQCODE;
                }

            }

            return result;
        }
        
        public override object GetDataValue(string name)
        {
            object oResult = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    oResult = _inspectionTypePEQBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    oResult = _inspectionTypePEQBaseData.ADDDTTM;
                    break;
                case "ASSETTYPE":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    oResult = _inspectionTypePEQBaseData.ASSETTYPE;
                    break;
                case "INSPECTIONSRC":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    oResult = _inspectionTypePEQBaseData.INSPECTIONSRC;
                    break;
                case "INSPTYPEKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    oResult = _inspectionTypePEQBaseData.INSPTYPEKEY;
                    break;
                case "INSPTYPEPEQKEY":
                    oResult = _inspectionTypePEQBaseData.INSPTYPEPEQKEY;
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    oResult = _inspectionTypePEQBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    oResult = _inspectionTypePEQBaseData.MODDTTM;
                    break;
                case "PEQCODE":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    oResult = _inspectionTypePEQBaseData.PEQCODE;
                    break;
                case "QTYREQD":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    oResult = _inspectionTypePEQBaseData.QTYREQD;
                    break;
                case "STDUSG":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    oResult = _inspectionTypePEQBaseData.STDUSG;
                    break;
                default:
                    oResult = base.GetDataValue(name);
                    break;
            }
            return oResult;
        }
        
        /// <summary>
        /// This method allows you to get a <see cref="RelationPool"/> of known FK Relationships
        /// </summary>
        /// <param name="oFKRelationships">By-Ref RelationPool to return the results in</param>
        /// <returns></returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;

            if (!(oFKRelationships.ContainsKey("FK_INSPTYPEPEQ_COMPTYPE1")))
            {
                CRelation relation = new CRelation();
                relation.Name = "FK_INSPTYPEPEQ_COMPTYPE";
                relation.FromProdFamAndTable = "AssetManagement.INSPTYPEPEQ";
                relation.FromKey = "ASSETTYPE";
                relation.ToProdFamAndTable = "AssetManagement.COMPTYPE";
                relation.ToKey = "COMPTYPE";
                relation.CommonID = "InspectionTypePEQ";
                oFKRelationships.Add("FK_INSPTYPEPEQ_COMPTYPE1", relation);
            }

            if (!(oFKRelationships.ContainsKey("FK_INSPTYPEPEQ_PEQCODE1")))
            {
                CRelation relation1 = new CRelation();
                relation1.Name = "FK_INSPTYPEPEQ_PEQCODE";
                relation1.FromProdFamAndTable = "AssetManagement.INSPTYPEPEQ";
                relation1.FromKey = "PEQCODE";
                relation1.ToProdFamAndTable = "AssetManagement.Plant.PLANTEQUIPMENTTYPE";
                relation1.ToKey = "CODE";
                relation1.CommonID = "InspectionTypePEQ";
                oFKRelationships.Add("FK_INSPTYPEPEQ_PEQCODE1", relation1);
            }

            return result;
        }
        
        /// <summary>
        /// Get the <see cref="SchemaTable"/> object associated with this component type
        /// </summary>
        /// <param name="oTable">Schema table object</param>
        /// <returns>Result</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            
            if ((m_SchemaTable == null))
            {
                lock(m_SchemaTableSync)
                {
                    if ((m_SchemaTable == null))
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "INSPTYPEPEQ";
                        oTable.Owner = "AssetManagement";
                        oTable.CommonID = "InspectionTypePEQ";
                        oTable.ProductFamily = "AssetManagement";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.AssetManagement.InspectionTypePEQ";
                        oTable.TableType = TableType.Table;

                        SchemaColumn col1 = new SchemaColumn();
                        col1.Name = "ADDBY";
                        col1.CommonID = "AddedBy";
                        col1.DataType = "V";
                        col1.ParentObject = oTable;
                        col1.Length = 30;
                        col1.UseSearchOrder = 0;
                        col1.ShowSearchOrder = 0;
                        col1.DefaultValue = "";
                        col1.HasCheckConstraint = false;

                        oTable.Columns.Add("ADDBY", col1);

                        SchemaColumn col2 = new SchemaColumn();
                        col2.Name = "ADDDTTM";
                        col2.CommonID = "AddedDateTime";
                        col2.DataType = "T";
                        col2.ParentObject = oTable;
                        col2.Length = 0;
                        col2.UseSearchOrder = 0;
                        col2.ShowSearchOrder = 0;
                        col2.DefaultValue = "GETDATE()";
                        col2.HasCheckConstraint = false;

                        oTable.Columns.Add("ADDDTTM", col2);

                        SchemaColumn col3 = new SchemaColumn();
                        col3.Name = "ASSETTYPE";
                        col3.CommonID = "AssetType";
                        col3.DataType = "I";
                        col3.ParentObject = oTable;
                        col3.Length = 0;
                        col3.UseSearchOrder = 0;
                        col3.ShowSearchOrder = 0;
                        col3.DefaultValue = "1";
                        col3.HasCheckConstraint = false;
                        col3.FKey = "AssetManagement.COMPTYPE";
                        col3.FKeyAsCommonID = "AssetManagement.AssetType";
                        col3.FKeyColName = "COMPTYPE";

                        oTable.Columns.Add("ASSETTYPE", col3);

                        SchemaColumn col4 = new SchemaColumn();
                        col4.Name = "INSPTYPEKEY";
                        col4.CommonID = "InspectionType";
                        col4.DataType = "I";
                        col4.ParentObject = oTable;
                        col4.Length = 0;
                        col4.UseSearchOrder = 0;
                        col4.ShowSearchOrder = 0;
                        col4.DefaultValue = "";
                        col4.HasCheckConstraint = false;

                        oTable.Columns.Add("INSPTYPEKEY", col4);

                        SchemaColumn col5 = new SchemaColumn();
                        col5.Name = "MODBY";
                        col5.CommonID = "LastModifiedBy";
                        col5.DataType = "V";
                        col5.ParentObject = oTable;
                        col5.Length = 30;
                        col5.UseSearchOrder = 0;
                        col5.ShowSearchOrder = 0;
                        col5.DefaultValue = "";
                        col5.HasCheckConstraint = false;

                        oTable.Columns.Add("MODBY", col5);

                        SchemaColumn col6 = new SchemaColumn();
                        col6.Name = "MODDTTM";
                        col6.CommonID = "LastModifiedDateTime";
                        col6.DataType = "T";
                        col6.ParentObject = oTable;
                        col6.Length = 0;
                        col6.UseSearchOrder = 0;
                        col6.ShowSearchOrder = 0;
                        col6.DefaultValue = "";
                        col6.HasCheckConstraint = false;

                        oTable.Columns.Add("MODDTTM", col6);

                        SchemaColumn col7 = new SchemaColumn();
                        col7.Name = "PEQCODE";
                        col7.CommonID = "PEQCODE";
                        col7.DataType = "V";
                        col7.ParentObject = oTable;
                        col7.Length = 10;
                        col7.UseSearchOrder = 0;
                        col7.ShowSearchOrder = 0;
                        col7.DefaultValue = " ";
                        col7.HasCheckConstraint = false;
                        col7.FKey = "AssetManagement.Plant.PLANTEQUIPMENTTYPE";
                        col7.FKeyAsCommonID = "AssetManagement.Plant.PlantEquipmentType";
                        col7.FKeyColName = "CODE";

                        oTable.Columns.Add("PEQCODE", col7);

                        SchemaColumn col8 = new SchemaColumn();
                        col8.Name = "INSPTYPEPEQKEY";
                        col8.CommonID = "PlantEquipmentKey";
                        col8.DataType = "I";
                        col8.ParentObject = oTable;
                        col8.Length = 0;
                        col8.UseSearchOrder = 0;
                        col8.ShowSearchOrder = 0;
                        col8.DefaultValue = "";
                        col8.HasCheckConstraint = false;
                        col8.Key = "PRIMARY";
                        col8.RefTable = "ZEQ_INSPTYPEPEQ";
                        oTable.PrimaryKeyColl.Add("INSPTYPEPEQKEY");
                        oTable.Columns.Add("INSPTYPEPEQKEY", col8);

                        SchemaColumn col9 = new SchemaColumn();
                        col9.Name = "QTYREQD";
                        col9.CommonID = "RequiredQuantity";
                        col9.DataType = "F";
                        col9.ParentObject = oTable;
                        col9.Length = 0;
                        col9.UseSearchOrder = 0;
                        col9.ShowSearchOrder = 0;
                        col9.DefaultValue = "";
                        col9.HasCheckConstraint = false;

                        oTable.Columns.Add("QTYREQD", col9);

                        SchemaColumn col10 = new SchemaColumn();
                        col10.Name = "INSPECTIONSRC";
                        col10.CommonID = "Source";
                        col10.DataType = "V";
                        col10.ParentObject = oTable;
                        col10.Length = 1;
                        col10.UseSearchOrder = 0;
                        col10.ShowSearchOrder = 0;
                        col10.DefaultValue = "S";
                        col10.HasCheckConstraint = true;

                        oTable.Columns.Add("INSPECTIONSRC", col10);

                        SchemaColumn col11 = new SchemaColumn();
                        col11.Name = "STDUSG";
                        col11.CommonID = "StandardUsage";
                        col11.DataType = "F";
                        col11.ParentObject = oTable;
                        col11.Length = 0;
                        col11.UseSearchOrder = 0;
                        col11.ShowSearchOrder = 0;
                        col11.DefaultValue = "";
                        col11.HasCheckConstraint = false;

                        oTable.Columns.Add("STDUSG", col11);

                        m_SchemaTable = oTable;
                    }
                }
            }

            oTable = m_SchemaTable;
            return result;
        }
        
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }
        
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            oTable = null;

            result = InspectionTypePEQBase.GetSchemaTable(out oTable);

            if (result.IsSuccess)
            {
                result = base.AppendParentClassColumnsToSchema(ref oTable);
            }

            return result;
        }
        
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    if (value is String)
                    {
                        if (((String)(value)) != _inspectionTypePEQBaseData.ADDBY)
                        {
                            _inspectionTypePEQBaseData.SetDirty("ADDBY");
                            _inspectionTypePEQBaseData.ADDBY = (String)value;
                            this.InternalOnPropertyChanged("ADDBY", _inspectionTypePEQBaseData.ADDBY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _inspectionTypePEQBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _inspectionTypePEQBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Result((int)(ResultCode.Component_ErrorInvalidValue), ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    if (value is DateTime)
                    {
                        if (((DateTime)(value)) != _inspectionTypePEQBaseData.ADDDTTM)
                        {
                            _inspectionTypePEQBaseData.SetDirty("ADDDTTM");
                            _inspectionTypePEQBaseData.ADDDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("ADDDTTM", _inspectionTypePEQBaseData.ADDDTTM);
                        }

                        if (IsEmptyValue(value))
                        {
                            _inspectionTypePEQBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _inspectionTypePEQBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Result((int)(ResultCode.Component_ErrorInvalidValue), ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "ASSETTYPE":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    if (value is Int32)
                    {
                        if (((Int32)(value)) != _inspectionTypePEQBaseData.ASSETTYPE)
                        {
                            _inspectionTypePEQBaseData.SetDirty("ASSETTYPE");
                            _inspectionTypePEQBaseData.ASSETTYPE = (Int32)value;
                            this.InternalOnPropertyChanged("ASSETTYPE", _inspectionTypePEQBaseData.ASSETTYPE);
                        }

                        if (IsEmptyValue(value))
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
                        result = new Result((int)(ResultCode.Component_ErrorInvalidValue), ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "INSPECTIONSRC":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    if (value is AssetInspectionSource)
                    {
                        this.SetProperty("Source", value);
                    }
                    else if (value is String)
                    {
                        if (((String)(value)) != _inspectionTypePEQBaseData.INSPECTIONSRC)
                        {
                            _inspectionTypePEQBaseData.SetDirty("INSPECTIONSRC");
                            _inspectionTypePEQBaseData.INSPECTIONSRC = (String)value;
                            this.InternalOnPropertyChanged("INSPECTIONSRC", _inspectionTypePEQBaseData.INSPECTIONSRC);
                        }

                        if (IsEmptyValue(value))
                        {
                            _inspectionTypePEQBaseData.SetNull("INSPECTIONSRC");
                        }
                        else
                        {
                            _inspectionTypePEQBaseData.SetNotNull("INSPECTIONSRC");
                        }
                    }
                    else
                    {
                        result = new Result((int)(ResultCode.Component_ErrorInvalidValue), ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "INSPTYPEKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    if (value is Int32)
                    {
                        if (((Int32)(value)) != _inspectionTypePEQBaseData.INSPTYPEKEY)
                        {
                            _inspectionTypePEQBaseData.SetDirty("INSPTYPEKEY");
                            _inspectionTypePEQBaseData.INSPTYPEKEY = (Int32)value;
                            this.InternalOnPropertyChanged("INSPTYPEKEY", _inspectionTypePEQBaseData.INSPTYPEKEY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _inspectionTypePEQBaseData.SetNull("INSPTYPEKEY");
                        }
                        else
                        {
                            _inspectionTypePEQBaseData.SetNotNull("INSPTYPEKEY");
                        }
                    }
                    else
                    {
                        result = new Result((int)(ResultCode.Component_ErrorInvalidValue), ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "INSPTYPEPEQKEY":
                    if (value is Int32)
                    {
                        if (((Int32)(value)) != _inspectionTypePEQBaseData.INSPTYPEPEQKEY)
                        {
                            _inspectionTypePEQBaseData.SetDirty("INSPTYPEPEQKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _inspectionTypePEQBaseData.INSPTYPEPEQKEY = (Int32)value;
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("INSPTYPEPEQKEY", _inspectionTypePEQBaseData.INSPTYPEPEQKEY);
                        }

                        if (IsEmptyValue(value))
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
                        result = new Result((int)(ResultCode.Component_ErrorInvalidValue), ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    if (value is String)
                    {
                        if (((String)(value)) != _inspectionTypePEQBaseData.MODBY)
                        {
                            _inspectionTypePEQBaseData.SetDirty("MODBY");
                            _inspectionTypePEQBaseData.MODBY = (String)value;
                            this.InternalOnPropertyChanged("MODBY", _inspectionTypePEQBaseData.MODBY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _inspectionTypePEQBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _inspectionTypePEQBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Result((int)(ResultCode.Component_ErrorInvalidValue), ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    if (value is DateTime)
                    {
                        if (((DateTime)(value)) != _inspectionTypePEQBaseData.MODDTTM)
                        {
                            _inspectionTypePEQBaseData.SetDirty("MODDTTM");
                            _inspectionTypePEQBaseData.MODDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("MODDTTM", _inspectionTypePEQBaseData.MODDTTM);
                        }

                        if (IsEmptyValue(value))
                        {
                            _inspectionTypePEQBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _inspectionTypePEQBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result((int)(ResultCode.Component_ErrorInvalidValue), ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "PEQCODE":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    if (value is String)
                    {
                        if (((String)(value)) != _inspectionTypePEQBaseData.PEQCODE)
                        {
                            _inspectionTypePEQBaseData.SetDirty("PEQCODE");
                            _inspectionTypePEQBaseData.PEQCODE = (String)value;
                            this.InternalOnPropertyChanged("PEQCODE", _inspectionTypePEQBaseData.PEQCODE);
                        }

                        if (IsEmptyValue(value))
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
                        result = new Result((int)(ResultCode.Component_ErrorInvalidValue), ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "QTYREQD":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    if (value is Double)
                    {
                        if (((Double)(value)) != _inspectionTypePEQBaseData.QTYREQD)
                        {
                            _inspectionTypePEQBaseData.SetDirty("QTYREQD");
                            _inspectionTypePEQBaseData.QTYREQD = (Double)value;
                            this.InternalOnPropertyChanged("QTYREQD", _inspectionTypePEQBaseData.QTYREQD);
                        }

                        if (IsEmptyValue(value))
                        {
                            _inspectionTypePEQBaseData.SetNull("QTYREQD");
                        }
                        else
                        {
                            _inspectionTypePEQBaseData.SetNotNull("QTYREQD");
                        }
                    }
                    else
                    {
                        result = new Result((int)(ResultCode.Component_ErrorInvalidValue), ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
                case "STDUSG":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    if (value is Double)
                    {
                        if (((Double)(value)) != _inspectionTypePEQBaseData.STDUSG)
                        {
                            _inspectionTypePEQBaseData.SetDirty("STDUSG");
                            _inspectionTypePEQBaseData.STDUSG = (Double)value;
                            this.InternalOnPropertyChanged("STDUSG", _inspectionTypePEQBaseData.STDUSG);
                        }

                        if (IsEmptyValue(value))
                        {
                            _inspectionTypePEQBaseData.SetNull("STDUSG");
                        }
                        else
                        {
                            _inspectionTypePEQBaseData.SetNotNull("STDUSG");
                        }
                    }
                    else
                    {
                        result = new Result((int)(ResultCode.Component_ErrorInvalidValue), ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        
        public override void SetDefaultValues()
        {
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

            base.SetDefaultValues();
        }
        
        private static object m_SchemaTableSync = new object();
        
        [GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public class InspectionTypePEQBaseData : ComponentData<InspectionTypePEQBase.InspectionTypePEQBaseData>
        {
            public string ADDBY;

            public System.DateTime ADDDTTM;

            public int ASSETTYPE;

            public string INSPECTIONSRC;

            public int INSPTYPEKEY;

            public int INSPTYPEPEQKEY;

            public string MODBY;

            public System.DateTime MODDTTM;

            public string PEQCODE;

            public double QTYREQD;

            public double STDUSG;

            /// <summary>
            /// Constructs a new instance.
            /// </summary>
            public InspectionTypePEQBaseData() : 
                    base(11)
            {
            }
            
            public override int GetColumnIndex(string name)
            {
                int retVal = -1;

                switch (name.ToUpper())
                {
                    case "ADDBY":
                        retVal = 0;
                        break;
                    case "ADDDTTM":
                        retVal = 1;
                        break;
                    case "ASSETTYPE":
                        retVal = 2;
                        break;
                    case "INSPECTIONSRC":
                        retVal = 3;
                        break;
                    case "INSPTYPEKEY":
                        retVal = 4;
                        break;
                    case "INSPTYPEPEQKEY":
                        retVal = 5;
                        break;
                    case "MODBY":
                        retVal = 6;
                        break;
                    case "MODDTTM":
                        retVal = 7;
                        break;
                    case "PEQCODE":
                        retVal = 8;
                        break;
                    case "QTYREQD":
                        retVal = 9;
                        break;
                    case "STDUSG":
                        retVal = 10;
                        break;
                    default:
                        break;
                }
                return retVal;
            }
            
            protected override void Copy(InspectionTypePEQBase.InspectionTypePEQBaseData from, InspectionTypePEQBase.InspectionTypePEQBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ASSETTYPE = from.ASSETTYPE;
                to.INSPECTIONSRC = from.INSPECTIONSRC;
                to.INSPTYPEKEY = from.INSPTYPEKEY;
                to.INSPTYPEPEQKEY = from.INSPTYPEPEQKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PEQCODE = from.PEQCODE;
                to.QTYREQD = from.QTYREQD;
                to.STDUSG = from.STDUSG;
            }
        }
    }
}
