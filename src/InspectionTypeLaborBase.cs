using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Resources;
using Welririx.Core.Business;
using Welririx.Core.Records;
using Welririx.Core.Attributes;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
    /// <summary>
    /// Automatically generated class Welririx.AssetManagement.InspectionTypeLabor, that corresponds to
    /// the ZEQINSTYLABRLink Welririx component with Moniker Welririx.AssetManagement.InspectionTypeLabor
    /// </summary>

    [System.CodeDom.Compiler.GeneratedCode("Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class InspectionTypeLaborBase : Component, IInspectionTypeLaborBase, IXmlSerializable, ITransactable
    {
        /// <summary>
        /// Necessary DB schema informations
        /// </summary>
        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
        #region Component members

        private InspectionTypeLaborBaseData _inspectionTypeLaborBaseData = new InspectionTypeLaborBaseData();

        public InspectionTypeLaborBase()
        {
            m_sTableName = "INSPTYPELABR";
            KeyColumns.Add(new DBRef(m_sTableName,"INSPTYPELABORKEY"));

            SetDefaultValues();
        }

        public InspectionTypeLaborBase(SerializationInfo info, StreamingContext context)
            : base(
                info, context)
        {
            m_sTableName = "INSPTYPELABR";
            KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPELABORKEY"));

            SetDefaultValues();
        }
        #endregion

        #region Interface properties and methods

        /// <summary>
        /// Strongly typed property of type Welririx.AssetManagement.IAssetType that represents the ASSETTYPE parent child relationship.
        /// <para>AssetType field length = 0</para>
        /// </summary>
        public virtual IAssetType AssetType
        {
            get
            {
                if (CanAutoLoad("ASSETTYPE"))
                    LoadByKey();
                Result oResult = null;
                IComponent oChildCOMP = null;
                if (_inspectionTypeLaborBaseData.ASSETTYPE == NullDefault.IntDefault)
                {
                    _inspectionTypeLaborBaseData.ASSETTYPE = 1;
                    _inspectionTypeLaborBaseData.SetNotNull("ASSETTYPE");
                }
                oResult = GetChild("Welririx.AssetManagement.AssetType", "AssetType", ref oChildCOMP, true);

                if (oResult[0].Code == ResultCode.NewInstance)
                {
                    ((IAssetTypeBase)oChildCOMP).AssetType = _inspectionTypeLaborBaseData.ASSETTYPE;
                }
                else
                {
                    if (oChildCOMP != null)
                    {
                        _inspectionTypeLaborBaseData.ASSETTYPE = ((IAssetTypeBase)oChildCOMP).AssetType;
                        InternalOnPropertyChanged("ASSETTYPE", _inspectionTypeLaborBaseData.ASSETTYPE);
                    }
                }

                return (IAssetType) oChildCOMP;
            }
            set
            {
                if (CanAutoLoad("ASSETTYPE"))
                    LoadByKey();
                bool bDirty;
                bDirty = false;
                if ((value == null && _inspectionTypeLaborBaseData.ASSETTYPE != NullDefault.IntDefault)
                ||(value != null && _inspectionTypeLaborBaseData.ASSETTYPE != ((IAssetTypeBase)(value)).AssetType))
                {
                    _inspectionTypeLaborBaseData.SetDirty("ASSETTYPE");
                    
                    bDirty = true;
                }
                if (value == null || ((IAssetTypeBase)(value)).AssetType == 0)
                {
                    RemoveChild("Welririx.AssetManagement.AssetType", "AssetType");
                    _inspectionTypeLaborBaseData.ASSETTYPE = 1;
                }
                else
                {
                    SetChild("Welririx.AssetManagement.AssetType", "AssetType", (IComponent)value);
                    _inspectionTypeLaborBaseData.ASSETTYPE = ((IAssetTypeBase)(value)).AssetType;
                }
                _inspectionTypeLaborBaseData.SetNotNull("ASSETTYPE");
                if (bDirty)
                {
                    InternalOnPropertyChanged("ASSETTYPE", _inspectionTypeLaborBaseData.ASSETTYPE);
                }
             }
        }


        /// <summary>
        /// Strongly typed property for the INSPTYPEKEY database field
        /// <para>Required. Column Type: Int, Length: 0</para>
        /// </summary>
        public virtual Int32 InspectionType
        {
            get
            {
                if (CanAutoLoad("INSPTYPEKEY"))
                    LoadByKey();
                return _inspectionTypeLaborBaseData.INSPTYPEKEY;
            }
            set
            {
                if (CanAutoLoad("INSPTYPEKEY"))
                    LoadByKey();
                bool bDirty;
                bDirty = false;
                if (_inspectionTypeLaborBaseData.INSPTYPEKEY != value)
                {
                    _inspectionTypeLaborBaseData.SetDirty("INSPTYPEKEY");
                    
                    bDirty = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _inspectionTypeLaborBaseData.SetNull("INSPTYPEKEY");
                    _inspectionTypeLaborBaseData.INSPTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionTypeLaborBaseData.SetNotNull("INSPTYPEKEY");
                    _inspectionTypeLaborBaseData.INSPTYPEKEY = value;
                }
                if (bDirty)
                {
                    InternalOnPropertyChanged("INSPTYPEKEY", _inspectionTypeLaborBaseData.INSPTYPEKEY);
                }
            }
        }


        /// <summary>
        /// Strongly typed property of type Welririx.Resources.IJobClass that represents the JOBCLASS parent child relationship.
        /// <para>JobClassification field length = 0</para>
        /// </summary>
        public virtual Welririx.Resources.IJobClass JobClassification
        {
            get
            {
                if (CanAutoLoad("JOBCLASS"))
                    LoadByKey();
                Result oResult = null;
                IComponent oChildCOMP = null;
                if (_inspectionTypeLaborBaseData.JOBCLASS == NullDefault.StringDefault)
                {
                    _inspectionTypeLaborBaseData.JOBCLASS = " ";
                    _inspectionTypeLaborBaseData.SetNotNull("JOBCLASS");
                }
                oResult = GetChild("Welririx.Resources.JobClass", "JobClassification", ref oChildCOMP, true);

                if (oResult[0].Code == ResultCode.NewInstance)
                {
                    ((IComponentCode)oChildCOMP).Code = _inspectionTypeLaborBaseData.JOBCLASS;
                }
                else
                {
                    if (oChildCOMP != null)
                    {
                        _inspectionTypeLaborBaseData.JOBCLASS = ((IComponentCode)oChildCOMP).Code;
                        InternalOnPropertyChanged("JOBCLASS", _inspectionTypeLaborBaseData.JOBCLASS);
                    }
                }

                return (Welririx.Resources.IJobClass) oChildCOMP;
            }
            set
            {
                if (CanAutoLoad("JOBCLASS"))
                    LoadByKey();
                bool bDirty;
                bDirty = false;
                if ((value == null && _inspectionTypeLaborBaseData.JOBCLASS != NullDefault.StringDefault)
                ||(value != null && _inspectionTypeLaborBaseData.JOBCLASS != ((IComponentCode)(value)).Code))
                {
                    _inspectionTypeLaborBaseData.SetDirty("JOBCLASS");
                    
                    bDirty = true;
                }
                if (value == null || ((IComponentCode)(value)).Code == "")
                {
                    RemoveChild("Welririx.Resources.JobClass", "JobClassification");
                    _inspectionTypeLaborBaseData.JOBCLASS = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.JobClass", "JobClassification", (IComponent)value);
                    _inspectionTypeLaborBaseData.JOBCLASS = ((IComponentCode)(value)).Code;
                }
                _inspectionTypeLaborBaseData.SetNotNull("JOBCLASS");
                if (bDirty)
                {
                    InternalOnPropertyChanged("JOBCLASS", _inspectionTypeLaborBaseData.JOBCLASS);
                }
             }
        }


        /// <summary>
        /// Strongly typed property for the INSPTYPELABORKEY database field
        /// <para>Required. Primary key. Column Type: Int, Length: 0</para>
        /// </summary>
        public virtual Int32 LaborKey
        {
            get
            {
                return _inspectionTypeLaborBaseData.INSPTYPELABORKEY;
            }
            set
            {
                bool bDirty, bKeyDirty;
                bDirty = false;
                bKeyDirty = false;
                if (_inspectionTypeLaborBaseData.INSPTYPELABORKEY != value)
                {
                    _inspectionTypeLaborBaseData.SetDirty("INSPTYPELABORKEY");
                    bKeyDirty = true;
                    IsValid = false;
                    IsLoaded = false;
                    bDirty = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _inspectionTypeLaborBaseData.SetNull("INSPTYPELABORKEY");
                    _inspectionTypeLaborBaseData.INSPTYPELABORKEY = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionTypeLaborBaseData.SetNotNull("INSPTYPELABORKEY");
                    _inspectionTypeLaborBaseData.INSPTYPELABORKEY = value;
                }
                if (bDirty)
                {
                    NotifyParent();
                }
                if (bKeyDirty)
                {
                    InternalOnPropertyChanged("INSPTYPELABORKEY", _inspectionTypeLaborBaseData.INSPTYPELABORKEY);
                }
            }
        }


        /// <summary>
        /// Strongly typed property for the QTYREQD database field
        /// <para>Required. Column Type: Float, Length: 0</para>
        /// </summary>
        public virtual Double RequiredQuantity
        {
            get
            {
                if (CanAutoLoad("QTYREQD"))
                    LoadByKey();
                return _inspectionTypeLaborBaseData.QTYREQD;
            }
            set
            {
                if (CanAutoLoad("QTYREQD"))
                    LoadByKey();
                bool bDirty;
                bDirty = false;
                if (_inspectionTypeLaborBaseData.QTYREQD != value)
                {
                    _inspectionTypeLaborBaseData.SetDirty("QTYREQD");
                    
                    bDirty = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _inspectionTypeLaborBaseData.SetNull("QTYREQD");
                    _inspectionTypeLaborBaseData.QTYREQD = NullDefault.DoubleDefault;
                }
                else
                {
                    _inspectionTypeLaborBaseData.SetNotNull("QTYREQD");
                    _inspectionTypeLaborBaseData.QTYREQD = value;
                }
                if (bDirty)
                {
                    InternalOnPropertyChanged("QTYREQD", _inspectionTypeLaborBaseData.QTYREQD);
                }
            }
        }


        /// <summary>Strongly typed property for the INSPECTIONSRC database field</summary>
        public virtual AssetInspectionSource Source
        {
            get
            {
                if (CanAutoLoad("INSPECTIONSRC"))
                    LoadByKey();
                string sVal = _inspectionTypeLaborBaseData.INSPECTIONSRC;
                if (sVal.Length == 0)
                    return (AssetInspectionSource) 32;
                else
                    return (AssetInspectionSource) sVal[0];
            }
            set
            {
                bool bDirty;
                bDirty = false;
                if (CanAutoLoad("INSPECTIONSRC"))
                    LoadByKey();
                if (_inspectionTypeLaborBaseData.INSPECTIONSRC != (Char)(int)value + "" )
                {
                    _inspectionTypeLaborBaseData.SetDirty("INSPECTIONSRC");
                    
                    bDirty = true;
                }

                if ((AssetInspectionSource)32 == value)
                {
                    _inspectionTypeLaborBaseData.SetNull("INSPECTIONSRC");
                    _inspectionTypeLaborBaseData.INSPECTIONSRC = NullDefault.StringDefault;
                }
                else
                {
                    _inspectionTypeLaborBaseData.SetNotNull("INSPECTIONSRC");
                    _inspectionTypeLaborBaseData.INSPECTIONSRC = (Char)(int)value + "";
                }
                if (bDirty)
                {
                    InternalOnPropertyChanged("INSPECTIONSRC", _inspectionTypeLaborBaseData.INSPECTIONSRC);
                }

             }
        }


        /// <summary>
        /// Strongly typed property for the STDHRS database field
        /// <para>Required. Column Type: Float, Length: 0</para>
        /// </summary>
        public virtual Double StandardCompletionHours
        {
            get
            {
                if (CanAutoLoad("STDHRS"))
                    LoadByKey();
                return _inspectionTypeLaborBaseData.STDHRS;
            }
            set
            {
                if (CanAutoLoad("STDHRS"))
                    LoadByKey();
                bool bDirty;
                bDirty = false;
                if (_inspectionTypeLaborBaseData.STDHRS != value)
                {
                    _inspectionTypeLaborBaseData.SetDirty("STDHRS");
                    
                    bDirty = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _inspectionTypeLaborBaseData.SetNull("STDHRS");
                    _inspectionTypeLaborBaseData.STDHRS = NullDefault.DoubleDefault;
                }
                else
                {
                    _inspectionTypeLaborBaseData.SetNotNull("STDHRS");
                    _inspectionTypeLaborBaseData.STDHRS = value;
                }
                if (bDirty)
                {
                    InternalOnPropertyChanged("STDHRS", _inspectionTypeLaborBaseData.STDHRS);
                }
            }
        }

        #region ITransactable Members

        public override string SystemLicense
        {
            get { return "Asset Management"; }
        }

        #endregion

        #endregion

        #region Private methods

        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore => _inspectionTypeLaborBaseData;

        #endregion

        #region Protected methods

        protected override Result CheckAllRequired()
        {
            Result oResult = Result.Success;
            oResult = base.CheckAllRequired();
            if (IsNull("INSPTYPEKEY"))
            {
                oResult = oResult.Add(new Result(
                    7190001,
                    ResultSeverity.Fatal,
                    LoadLocalString("Component_ErrorRequired",
                    "InspectionType","InspectionTypeLabor")));
            }
            if (IsNull("INSPTYPELABORKEY")
                && ComponentStatus != ComponentProcessStatus.Adding)
            {
                oResult = oResult.Add(new Result(
                    7190002,
                    ResultSeverity.Fatal,
                    LoadLocalString("Component_ErrorRequired",
                    "LaborKey","InspectionTypeLabor")));
            }
            return oResult;

        }

        protected override Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;
            Result oChildResult = Result.Success;
            oResult = base.CheckChildrenInDatabase();
            if (AssetType != null)
            {
                oChildResult = ((IComponent)AssetType).CheckInDatabase();

                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(
                        7190000,
                        ResultSeverity.Fatal,
                        LoadLocalString(
                            "Component_ErrorInvalidRecord",
                            "AssetType")));
                    oResult = oResult.Add(oChildResult);
                }
                else if (IsDirty("ASSETTYPE") && !((IComponent)AssetType).IsEffective
                     && ((IReadOnlyComponent)AssetType).IsLoaded)
                {
                    oResult = oResult.Add(new Result(
                        2029,
                        ResultSeverity.Fatal,
                        LoadLocalString("Component_ErrorNotEffective",
                                        "AssetType")));
                }
                else
                     AssetType = AssetType;
             }
            if (JobClassification != null)
            {
                oChildResult = ((IComponent)JobClassification).CheckInDatabase();

                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(
                        7190003,
                        ResultSeverity.Fatal,
                        LoadLocalString(
                            "Component_ErrorInvalidRecord",
                            "JobClassification")));
                    oResult = oResult.Add(oChildResult);
                }
                else if (IsDirty("JOBCLASS") && !((IComponent)JobClassification).IsEffective
                     && ((IReadOnlyComponent)JobClassification).IsLoaded)
                {
                    oResult = oResult.Add(new Result(
                        2029,
                        ResultSeverity.Fatal,
                        LoadLocalString("Component_ErrorNotEffective",
                                        "JobClassification")));
                }
                else
                     JobClassification = JobClassification;
             }
            return oResult;
        }


        /// <summary>
        /// Overrides method defined in Component.cs
        /// </summary>
        /// <param name="name">The name of the property</param>
        /// <returns></returns>
        public override object GetDataValue(string name)
        {
            object oValue = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = _inspectionTypeLaborBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = _inspectionTypeLaborBaseData.ADDDTTM;
                    break;
                case "ASSETTYPE":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = _inspectionTypeLaborBaseData.ASSETTYPE;
                    break;
                case "INSPECTIONSRC":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = _inspectionTypeLaborBaseData.INSPECTIONSRC;
                    break;
                case "INSPTYPEKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = _inspectionTypeLaborBaseData.INSPTYPEKEY;
                    break;
                case "INSPTYPELABORKEY":
                    oValue = _inspectionTypeLaborBaseData.INSPTYPELABORKEY;
                    break;
                case "JOBCLASS":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = _inspectionTypeLaborBaseData.JOBCLASS;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = _inspectionTypeLaborBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = _inspectionTypeLaborBaseData.MODDTTM;
                    break;
                case "QTYREQD":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = _inspectionTypeLaborBaseData.QTYREQD;
                    break;
                case "STDHRS":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = _inspectionTypeLaborBaseData.STDHRS;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_INSPTYPELABR_COMPTYPE1"))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "FK_INSPTYPELABR_COMPTYPE";
                oRel.FromProdFamAndTable = "AssetManagement.INSPTYPELABR";
                oRel.FromKey = "ASSETTYPE";
                oRel.ToProdFamAndTable = "AssetManagement.COMPTYPE";
                oRel.ToKey = "COMPTYPE";
                oRel.CommonID = "InspectionTypeLabor";
                oFKRelationships.Add("FK_INSPTYPELABR_COMPTYPE1", oRel);
            }
            if (!oFKRelationships.ContainsKey("FK_INSPTYPELABR_JOBCLASS1"))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "FK_INSPTYPELABR_JOBCLASS";
                oRel.FromProdFamAndTable = "AssetManagement.INSPTYPELABR";
                oRel.FromKey = "JOBCLASS";
                oRel.ToProdFamAndTable = "Resources.EMPJOBCLASSTYPE";
                oRel.ToKey = "CODE";
                oRel.CommonID = "LaborJob";
                oFKRelationships.Add("FK_INSPTYPELABR_JOBCLASS1", oRel);
            }
            return oResult;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "INSPTYPELABR";
                        oTable.Owner = "AssetManagement";
                        oTable.CommonID = "InspectionTypeLabor";
                        oTable.ProductFamily = "AssetManagement";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.AssetManagement.InspectionTypeLabor";
                        oTable.TableType = TableType.Table;
                        SchemaColumn oColSchema;
                        oColSchema = new SchemaColumn();
                        oColSchema.Name = "ADDBY";
                        oColSchema.CommonID = "AddedBy";
                        oColSchema.DataType = "V";
                        oColSchema.ParentObject = oTable;
                        oColSchema.Length = 30;
                        oColSchema.UseSearchOrder = 0;
                        oColSchema.ShowSearchOrder = 0;
                        oColSchema.DefaultValue = "";
                        oColSchema.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oColSchema);
                        oColSchema = new SchemaColumn();
                        oColSchema.Name = "ADDDTTM";
                        oColSchema.CommonID = "AddedDateTime";
                        oColSchema.DataType = "T";
                        oColSchema.ParentObject = oTable;
                        oColSchema.Length = 0;
                        oColSchema.UseSearchOrder = 0;
                        oColSchema.ShowSearchOrder = 0;
                        oColSchema.DefaultValue = "GETDATE()";
                        oColSchema.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oColSchema);
                        oColSchema = new SchemaColumn();
                        oColSchema.Name = "ASSETTYPE";
                        oColSchema.CommonID = "AssetType";
                        oColSchema.DataType = "I";
                        oColSchema.ParentObject = oTable;
                        oColSchema.Length = 0;
                        oColSchema.UseSearchOrder = 0;
                        oColSchema.ShowSearchOrder = 0;
                        oColSchema.DefaultValue = "1";
                        oColSchema.HasCheckConstraint = false;
                         oColSchema.FKey = "AssetManagement.COMPTYPE";
                            oColSchema.FKeyAsCommonID = "AssetManagement.AssetType";
                            oColSchema.FKeyColName = "COMPTYPE";
                        oTable.Columns.Add("ASSETTYPE", oColSchema);
                        oColSchema = new SchemaColumn();
                        oColSchema.Name = "INSPTYPEKEY";
                        oColSchema.CommonID = "InspectionType";
                        oColSchema.DataType = "I";
                        oColSchema.ParentObject = oTable;
                        oColSchema.Length = 0;
                        oColSchema.UseSearchOrder = 0;
                        oColSchema.ShowSearchOrder = 0;
                        oColSchema.DefaultValue = "";
                        oColSchema.HasCheckConstraint = false;
                        oTable.Columns.Add("INSPTYPEKEY", oColSchema);
                        oColSchema = new SchemaColumn();
                        oColSchema.Name = "JOBCLASS";
                        oColSchema.CommonID = "JobClassification";
                        oColSchema.DataType = "V";
                        oColSchema.ParentObject = oTable;
                        oColSchema.Length = 10;
                        oColSchema.UseSearchOrder = 0;
                        oColSchema.ShowSearchOrder = 0;
                        oColSchema.DefaultValue = " ";
                        oColSchema.HasCheckConstraint = false;
                         oColSchema.FKey = "Resources.EMPJOBCLASSTYPE";
                            oColSchema.FKeyAsCommonID = "Resources.JobClass";
                            oColSchema.FKeyColName = "CODE";
                        oTable.Columns.Add("JOBCLASS", oColSchema);
                        oColSchema = new SchemaColumn();
                        oColSchema.Name = "INSPTYPELABORKEY";
                        oColSchema.CommonID = "LaborKey";
                        oColSchema.DataType = "I";
                        oColSchema.ParentObject = oTable;
                        oColSchema.Length = 0;
                        oColSchema.UseSearchOrder = 0;
                        oColSchema.ShowSearchOrder = 0;
                        oColSchema.DefaultValue = "";
                        oColSchema.HasCheckConstraint = false;
                        oColSchema.Key = "PRIMARY";
                        oColSchema.RefTable = "ZEQ_INSPTYPELABR";
                            oTable.PrimaryKeyColl.Add("INSPTYPELABORKEY");
                        oTable.Columns.Add("INSPTYPELABORKEY", oColSchema);
                        oColSchema = new SchemaColumn();
                        oColSchema.Name = "MODBY";
                        oColSchema.CommonID = "LastModifiedBy";
                        oColSchema.DataType = "V";
                        oColSchema.ParentObject = oTable;
                        oColSchema.Length = 30;
                        oColSchema.UseSearchOrder = 0;
                        oColSchema.ShowSearchOrder = 0;
                        oColSchema.DefaultValue = "";
                        oColSchema.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oColSchema);
                        oColSchema = new SchemaColumn();
                        oColSchema.Name = "MODDTTM";
                        oColSchema.CommonID = "LastModifiedDateTime";
                        oColSchema.DataType = "T";
                        oColSchema.ParentObject = oTable;
                        oColSchema.Length = 0;
                        oColSchema.UseSearchOrder = 0;
                        oColSchema.ShowSearchOrder = 0;
                        oColSchema.DefaultValue = "";
                        oColSchema.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oColSchema);
                        oColSchema = new SchemaColumn();
                        oColSchema.Name = "QTYREQD";
                        oColSchema.CommonID = "RequiredQuantity";
                        oColSchema.DataType = "F";
                        oColSchema.ParentObject = oTable;
                        oColSchema.Length = 0;
                        oColSchema.UseSearchOrder = 0;
                        oColSchema.ShowSearchOrder = 0;
                        oColSchema.DefaultValue = "";
                        oColSchema.HasCheckConstraint = false;
                        oTable.Columns.Add("QTYREQD", oColSchema);
                        oColSchema = new SchemaColumn();
                        oColSchema.Name = "INSPECTIONSRC";
                        oColSchema.CommonID = "Source";
                        oColSchema.DataType = "V";
                        oColSchema.ParentObject = oTable;
                        oColSchema.Length = 1;
                        oColSchema.UseSearchOrder = 0;
                        oColSchema.ShowSearchOrder = 0;
                        oColSchema.DefaultValue = @"S";
                        oColSchema.HasCheckConstraint = true;
                        oTable.Columns.Add("INSPECTIONSRC", oColSchema);
                        oColSchema = new SchemaColumn();
                        oColSchema.Name = "STDHRS";
                        oColSchema.CommonID = "StandardCompletionHours";
                        oColSchema.DataType = "F";
                        oColSchema.ParentObject = oTable;
                        oColSchema.Length = 0;
                        oColSchema.UseSearchOrder = 0;
                        oColSchema.ShowSearchOrder = 0;
                        oColSchema.DefaultValue = "";
                        oColSchema.HasCheckConstraint = false;
                        oTable.Columns.Add("STDHRS", oColSchema);

                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return oResult;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            string sTable = null;
            return sTable;
        }

        /// <summary>
        /// Gets the schema table that describes this component's properties.
        /// </summary>
        /// <returns></returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            oTable = null;
            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess)
            {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        }

        /// <summary>
        /// Overrides method defined in Component.cs
        /// </summary>
        /// <param name="name">The name of the property</param>
        /// <param name="value">The new value of the property</param>
        public override Result SetDataValue(string name, object value)
        {
             Result oResult = Result.Success;
             string sUpperTag=name.ToUpper();
             switch (sUpperTag)
             {
                case "ADDBY":
                        if (CanAutoLoad(name))
                            LoadByKey();
                        if (value is System.String)
                        {
                            if ((System.String)value !=
                                    _inspectionTypeLaborBaseData.ADDBY)
                            {
                                _inspectionTypeLaborBaseData.SetDirty("ADDBY");
                                _inspectionTypeLaborBaseData.ADDBY = (System.String)value;
                                InternalOnPropertyChanged("ADDBY", 
                                        _inspectionTypeLaborBaseData.ADDBY);
                            }
                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _inspectionTypeLaborBaseData.SetNull("ADDBY");
                            }
                            else
                            {
                                _inspectionTypeLaborBaseData.SetNotNull("ADDBY");
                            }
                        }
                        else
                        {
                            oResult = new Result(
                                ResultCode.Component_ErrorInvalidValue,
                                ResultSeverity.Error, 
                                LoadLocalString("Component_ErrorInvalidValue",
                                                name,"System.String", System.Convert.ToString(value)));
                        }
                     break;
                case "ADDDTTM":
                        if (CanAutoLoad(name))
                            LoadByKey();
                        if (value is System.DateTime)
                        {
                            if ((System.DateTime)value !=
                                    _inspectionTypeLaborBaseData.ADDDTTM)
                            {
                                _inspectionTypeLaborBaseData.SetDirty("ADDDTTM");
                                _inspectionTypeLaborBaseData.ADDDTTM = (System.DateTime)value;
                                InternalOnPropertyChanged("ADDDTTM", 
                                        _inspectionTypeLaborBaseData.ADDDTTM);
                            }
                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _inspectionTypeLaborBaseData.SetNull("ADDDTTM");
                            }
                            else
                            {
                                _inspectionTypeLaborBaseData.SetNotNull("ADDDTTM");
                            }
                        }
                        else
                        {
                            oResult = new Result(
                                ResultCode.Component_ErrorInvalidValue,
                                ResultSeverity.Error, 
                                LoadLocalString("Component_ErrorInvalidValue",
                                                name,"System.DateTime", System.Convert.ToString(value)));
                        }
                     break;
                case "ASSETTYPE":
                        if (CanAutoLoad(name))
                            LoadByKey();
                        if (value is System.Int32)
                        {
                            if ((System.Int32)value !=
                                    _inspectionTypeLaborBaseData.ASSETTYPE)
                            {
                                _inspectionTypeLaborBaseData.SetDirty("ASSETTYPE");
                                _inspectionTypeLaborBaseData.ASSETTYPE = (System.Int32)value;
                                InternalOnPropertyChanged("ASSETTYPE", 
                                        _inspectionTypeLaborBaseData.ASSETTYPE);
                            }
                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
                            oResult = new Result(
                                ResultCode.Component_ErrorInvalidValue,
                                ResultSeverity.Error, 
                                LoadLocalString("Component_ErrorInvalidValue",
                                                name,"System.Int32", System.Convert.ToString(value)));
                        }
                     break;
                case "INSPECTIONSRC":
                        if (CanAutoLoad(name))
                            LoadByKey();
                        if (value is AssetInspectionSource) 
                        {
                            SetProperty("Source", value);
                        }
                        else if (value is System.String)
                        {
                            if ((System.String)value !=
                                    _inspectionTypeLaborBaseData.INSPECTIONSRC)
                            {
                                _inspectionTypeLaborBaseData.SetDirty("INSPECTIONSRC");
                                _inspectionTypeLaborBaseData.INSPECTIONSRC = (System.String)value;
                                InternalOnPropertyChanged("INSPECTIONSRC", 
                                        _inspectionTypeLaborBaseData.INSPECTIONSRC);
                            }
                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _inspectionTypeLaborBaseData.SetNull("INSPECTIONSRC");
                            }
                            else
                            {
                                _inspectionTypeLaborBaseData.SetNotNull("INSPECTIONSRC");
                            }
                        }
                        else
                        {
                            oResult = new Result(
                                ResultCode.Component_ErrorInvalidValue,
                                ResultSeverity.Error, 
                                LoadLocalString("Component_ErrorInvalidValue",
                                                name,"System.String", System.Convert.ToString(value)));
                        }
                     break;
                case "INSPTYPEKEY":
                        if (CanAutoLoad(name))
                            LoadByKey();
                        if (value is System.Int32)
                        {
                            if ((System.Int32)value !=
                                    _inspectionTypeLaborBaseData.INSPTYPEKEY)
                            {
                                _inspectionTypeLaborBaseData.SetDirty("INSPTYPEKEY");
                                _inspectionTypeLaborBaseData.INSPTYPEKEY = (System.Int32)value;
                                InternalOnPropertyChanged("INSPTYPEKEY", 
                                        _inspectionTypeLaborBaseData.INSPTYPEKEY);
                            }
                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _inspectionTypeLaborBaseData.SetNull("INSPTYPEKEY");
                            }
                            else
                            {
                                _inspectionTypeLaborBaseData.SetNotNull("INSPTYPEKEY");
                            }
                        }
                        else
                        {
                            oResult = new Result(
                                ResultCode.Component_ErrorInvalidValue,
                                ResultSeverity.Error, 
                                LoadLocalString("Component_ErrorInvalidValue",
                                                name,"System.Int32", System.Convert.ToString(value)));
                        }
                     break;
                case "INSPTYPELABORKEY":
                        if (value is System.Int32)
                        {
                            if ((System.Int32)value !=
                                    _inspectionTypeLaborBaseData.INSPTYPELABORKEY)
                            {
                                _inspectionTypeLaborBaseData.SetDirty("INSPTYPELABORKEY");
                                IsValid = false;
                                IsLoaded = false;
                                _inspectionTypeLaborBaseData.INSPTYPELABORKEY = (System.Int32)value;
                                NotifyParent();
                                InternalOnPropertyChanged("INSPTYPELABORKEY", 
                                        _inspectionTypeLaborBaseData.INSPTYPELABORKEY);
                            }
                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
                            oResult = new Result(
                                ResultCode.Component_ErrorInvalidValue,
                                ResultSeverity.Error, 
                                LoadLocalString("Component_ErrorInvalidValue",
                                                name,"System.Int32", System.Convert.ToString(value)));
                        }
                     break;
                case "JOBCLASS":
                        if (CanAutoLoad(name))
                            LoadByKey();
                        if (value is System.String)
                        {
                            if ((System.String)value !=
                                    _inspectionTypeLaborBaseData.JOBCLASS)
                            {
                                _inspectionTypeLaborBaseData.SetDirty("JOBCLASS");
                                _inspectionTypeLaborBaseData.JOBCLASS = (System.String)value;
                                InternalOnPropertyChanged("JOBCLASS", 
                                        _inspectionTypeLaborBaseData.JOBCLASS);
                            }
                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
                            oResult = new Result(
                                ResultCode.Component_ErrorInvalidValue,
                                ResultSeverity.Error, 
                                LoadLocalString("Component_ErrorInvalidValue",
                                                name,"System.String", System.Convert.ToString(value)));
                        }
                     break;
                case "MODBY":
                        if (CanAutoLoad(name))
                            LoadByKey();
                        if (value is System.String)
                        {
                            if ((System.String)value !=
                                    _inspectionTypeLaborBaseData.MODBY)
                            {
                                _inspectionTypeLaborBaseData.SetDirty("MODBY");
                                _inspectionTypeLaborBaseData.MODBY = (System.String)value;
                                InternalOnPropertyChanged("MODBY", 
                                        _inspectionTypeLaborBaseData.MODBY);
                            }
                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _inspectionTypeLaborBaseData.SetNull("MODBY");
                            }
                            else
                            {
                                _inspectionTypeLaborBaseData.SetNotNull("MODBY");
                            }
                        }
                        else
                        {
                            oResult = new Result(
                                ResultCode.Component_ErrorInvalidValue,
                                ResultSeverity.Error, 
                                LoadLocalString("Component_ErrorInvalidValue",
                                                name,"System.String", System.Convert.ToString(value)));
                        }
                     break;
                case "MODDTTM":
                        if (CanAutoLoad(name))
                            LoadByKey();
                        if (value is System.DateTime)
                        {
                            if ((System.DateTime)value !=
                                    _inspectionTypeLaborBaseData.MODDTTM)
                            {
                                _inspectionTypeLaborBaseData.SetDirty("MODDTTM");
                                _inspectionTypeLaborBaseData.MODDTTM = (System.DateTime)value;
                                InternalOnPropertyChanged("MODDTTM", 
                                        _inspectionTypeLaborBaseData.MODDTTM);
                            }
                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _inspectionTypeLaborBaseData.SetNull("MODDTTM");
                            }
                            else
                            {
                                _inspectionTypeLaborBaseData.SetNotNull("MODDTTM");
                            }
                        }
                        else
                        {
                            oResult = new Result(
                                ResultCode.Component_ErrorInvalidValue,
                                ResultSeverity.Error, 
                                LoadLocalString("Component_ErrorInvalidValue",
                                                name,"System.DateTime", System.Convert.ToString(value)));
                        }
                     break;
                case "QTYREQD":
                        if (CanAutoLoad(name))
                            LoadByKey();
                        if (value is System.Double)
                        {
                            if ((System.Double)value !=
                                    _inspectionTypeLaborBaseData.QTYREQD)
                            {
                                _inspectionTypeLaborBaseData.SetDirty("QTYREQD");
                                _inspectionTypeLaborBaseData.QTYREQD = (System.Double)value;
                                InternalOnPropertyChanged("QTYREQD", 
                                        _inspectionTypeLaborBaseData.QTYREQD);
                            }
                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _inspectionTypeLaborBaseData.SetNull("QTYREQD");
                            }
                            else
                            {
                                _inspectionTypeLaborBaseData.SetNotNull("QTYREQD");
                            }
                        }
                        else
                        {
                            oResult = new Result(
                                ResultCode.Component_ErrorInvalidValue,
                                ResultSeverity.Error, 
                                LoadLocalString("Component_ErrorInvalidValue",
                                                name,"System.Double", System.Convert.ToString(value)));
                        }
                     break;
                case "STDHRS":
                        if (CanAutoLoad(name))
                            LoadByKey();
                        if (value is System.Double)
                        {
                            if ((System.Double)value !=
                                    _inspectionTypeLaborBaseData.STDHRS)
                            {
                                _inspectionTypeLaborBaseData.SetDirty("STDHRS");
                                _inspectionTypeLaborBaseData.STDHRS = (System.Double)value;
                                InternalOnPropertyChanged("STDHRS", 
                                        _inspectionTypeLaborBaseData.STDHRS);
                            }
                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _inspectionTypeLaborBaseData.SetNull("STDHRS");
                            }
                            else
                            {
                                _inspectionTypeLaborBaseData.SetNotNull("STDHRS");
                            }
                        }
                        else
                        {
                            oResult = new Result(
                                ResultCode.Component_ErrorInvalidValue,
                                ResultSeverity.Error, 
                                LoadLocalString("Component_ErrorInvalidValue",
                                                name,"System.Double", System.Convert.ToString(value)));
                        }
                     break;
                default:
                     oResult = base.SetDataValue(name, value);
                     break;
             }
             return oResult;
        }


        #region data setting processing methods
        /// <summary>
        /// Overrides method defined in Component.cs
        /// </summary>
        public override void SetDefaultValues()
        {
            _inspectionTypeLaborBaseData.ADDBY = @NullDefault.StringDefault;
            _inspectionTypeLaborBaseData.ADDDTTM = @NullDefault.DateTimeDefault;
            _inspectionTypeLaborBaseData.ASSETTYPE = @NullDefault.IntDefault;
            _inspectionTypeLaborBaseData.INSPECTIONSRC = @"S";
            _inspectionTypeLaborBaseData.INSPTYPEKEY = @NullDefault.IntDefault;
            _inspectionTypeLaborBaseData.INSPTYPELABORKEY = @NullDefault.IntDefault;
            _inspectionTypeLaborBaseData.JOBCLASS = @NullDefault.StringDefault;
            _inspectionTypeLaborBaseData.MODBY = @NullDefault.StringDefault;
            _inspectionTypeLaborBaseData.MODDTTM = @NullDefault.DateTimeDefault;
            _inspectionTypeLaborBaseData.QTYREQD = @NullDefault.DoubleDefault;
            _inspectionTypeLaborBaseData.STDHRS = @NullDefault.DoubleDefault;
            base.SetDefaultValues();
        }
        #endregion


        #region Xml GetData and SetData methods
        #region Subclass _inspectionTypeLaborBaseData declaration
        [System.CodeDom.Compiler.GeneratedCode("Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class InspectionTypeLaborBaseData : ComponentData<InspectionTypeLaborBaseData>
        {
             public string ADDBY;
             public DateTime ADDDTTM;
             public Int32 ASSETTYPE;
             public string INSPECTIONSRC;
             public Int32 INSPTYPEKEY;
             public Int32 INSPTYPELABORKEY;
             public string JOBCLASS;
             public string MODBY;
             public DateTime MODDTTM;
             public Double QTYREQD;
             public Double STDHRS;
             public InspectionTypeLaborBaseData() : base(11)
             {
             }

            public override int GetColumnIndex(string name)
            {
                int iIndex = -1;
                switch(name.ToUpper())
                {
                    case "ADDBY":
                        iIndex = 0;
                        break;
                    case "ADDDTTM":
                        iIndex = 1;
                        break;
                    case "ASSETTYPE":
                        iIndex = 2;
                        break;
                    case "INSPECTIONSRC":
                        iIndex = 3;
                        break;
                    case "INSPTYPEKEY":
                        iIndex = 4;
                        break;
                    case "INSPTYPELABORKEY":
                        iIndex = 5;
                        break;
                    case "JOBCLASS":
                        iIndex = 6;
                        break;
                    case "MODBY":
                        iIndex = 7;
                        break;
                    case "MODDTTM":
                        iIndex = 8;
                        break;
                    case "QTYREQD":
                        iIndex = 9;
                        break;
                    case "STDHRS":
                        iIndex = 10;
                        break;
                }
                return iIndex;
            }

            protected override void Copy(InspectionTypeLaborBaseData from, InspectionTypeLaborBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ASSETTYPE = from.ASSETTYPE;
                to.INSPECTIONSRC = from.INSPECTIONSRC;
                to.INSPTYPEKEY = from.INSPTYPEKEY;
                to.INSPTYPELABORKEY = from.INSPTYPELABORKEY;
                to.JOBCLASS = from.JOBCLASS;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.QTYREQD = from.QTYREQD;
                to.STDHRS = from.STDHRS;
            }
        }
        #endregion
        #endregion
        #endregion

    }
}
