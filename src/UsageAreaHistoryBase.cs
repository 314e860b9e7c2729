namespace Welririx.AssetManagement
{
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using System;
    using System.CodeDom.Compiler;

    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class UsageAreaHistoryBase : Component, IUsageAreaHistoryBase, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, System.Xml.Serialization.IXmlSerializable, ITransactable, IStateManager
    {
        private UsageAreaHistoryBaseData _usageAreaHistoryBaseData = new UsageAreaHistoryBaseData();
        protected static SchemaTable m_SchemaTable;

        public UsageAreaHistoryBase()
        {
            this.m_sTableName = "ASSUSGAREA";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "AREAHISTKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
            this.SetDefaultValues();
        }

        public UsageAreaHistoryBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            this.m_sTableName = "ASSUSGAREA";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "AREAHISTKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
            this.SetDefaultValues();
        }

        public virtual int AreaHistoryKey
        {
            get
            {
                return this._usageAreaHistoryBaseData.AREAHISTKEY;
            }
            set
            {
                bool notifyParent = false;
                bool raiseChanged = false;
                if (this._usageAreaHistoryBaseData.AREAHISTKEY != value)
                {
                    this._usageAreaHistoryBaseData.SetDirty("AREAHISTKEY");
                    raiseChanged = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    notifyParent = true;
                }
                if (IsEmptyValue(value))
                {
                    this._usageAreaHistoryBaseData.SetNull("AREAHISTKEY");
                    this._usageAreaHistoryBaseData.AREAHISTKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._usageAreaHistoryBaseData.SetNotNull("AREAHISTKEY");
                    this._usageAreaHistoryBaseData.AREAHISTKEY = value;
                }
                if (notifyParent)
                {
                    base.NotifyParent();
                }
                if (raiseChanged)
                {
                    base.InternalOnPropertyChanged("AREAHISTKEY", this._usageAreaHistoryBaseData.AREAHISTKEY);
                }
            }
        }

        public virtual IAsset Asset
        {
            get
            {
                if (base.CanAutoLoad("COMPKEY"))
                {
                    base.LoadByKey();
                }
                Result childResult = null;
                IComponent component = null;
                if (this._usageAreaHistoryBaseData.COMPKEY == NullDefault.IntDefault)
                {
                    this._usageAreaHistoryBaseData.COMPKEY = 1;
                    this._usageAreaHistoryBaseData.SetNotNull("COMPKEY");
                }
                childResult = base.GetChild("Welririx.AssetManagement.Asset", "Asset", ref component, true);
                if (childResult[0].Code == ResultCode.NewInstance)
                {
                    ((IAssetBase) ((IAsset) component)).AssetKey = this._usageAreaHistoryBaseData.COMPKEY;
                }
                else if (component != null)
                {
                    this._usageAreaHistoryBaseData.COMPKEY = ((IAssetBase) ((IAsset) component)).AssetKey;
                    base.InternalOnPropertyChanged("COMPKEY", this._usageAreaHistoryBaseData.COMPKEY);
                }
                return (IAsset) component;
            }
            set
            {
                if (base.CanAutoLoad("COMPKEY"))
                {
                    base.LoadByKey();
                }
                bool flag = false;
                if (((((IAsset) value == null) && (this._usageAreaHistoryBaseData.COMPKEY != NullDefault.IntDefault)) || (((IAsset) value != null) && (this._usageAreaHistoryBaseData.COMPKEY != ((IAssetBase) value).AssetKey))))
                {
                    this._usageAreaHistoryBaseData.SetDirty("COMPKEY");
                    flag = true;
                }
                if (((IAsset) value == null) || (((IAssetBase) ((IAsset) value)).AssetKey == 0))
                {
                    this.RemoveChild("Welririx.AssetManagement.Asset", "Asset");
                    this._usageAreaHistoryBaseData.COMPKEY = 1;
                }
                else
                {
                    this.SetChild("Welririx.AssetManagement.Asset", "Asset", (IComponent) (IAsset) value);
                    this._usageAreaHistoryBaseData.COMPKEY = ((IAssetBase) ((IAsset) value)).AssetKey;
                }
                this._usageAreaHistoryBaseData.SetNotNull("COMPKEY");
                if (flag)
                {
                    base.InternalOnPropertyChanged("COMPKEY", this._usageAreaHistoryBaseData.COMPKEY);
                }
            }
        }

        public virtual string Comments
        {
            get
            {
                if (base.CanAutoLoad("COMMENTS"))
                {
                    base.LoadByKey();
                }
                return this._usageAreaHistoryBaseData.COMMENTS;
            }
            set
            {
                if (base.CanAutoLoad("COMMENTS"))
                {
                    base.LoadByKey();
                }
                bool flag = false;
                if (this._usageAreaHistoryBaseData.COMMENTS != value)
                {
                    this._usageAreaHistoryBaseData.SetDirty("COMMENTS");
                    flag = true;
                }
                if (IsEmptyValue(value))
                {
                    this._usageAreaHistoryBaseData.SetNull("COMMENTS");
                    this._usageAreaHistoryBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    this._usageAreaHistoryBaseData.SetNotNull("COMMENTS");
                    this._usageAreaHistoryBaseData.COMMENTS = value;
                }
                if (flag)
                {
                    base.InternalOnPropertyChanged("COMMENTS", this._usageAreaHistoryBaseData.COMMENTS);
                }
            }
        }

        public virtual DateTime InstalledDate
        {
            get
            {
                if (base.CanAutoLoad("INSTDT"))
                {
                    base.LoadByKey();
                }
                return this._usageAreaHistoryBaseData.INSTDT;
            }
            set
            {
                if (base.CanAutoLoad("INSTDT"))
                {
                    base.LoadByKey();
                }
                bool flag = false;
                if (this._usageAreaHistoryBaseData.INSTDT != value)
                {
                    this._usageAreaHistoryBaseData.SetDirty("INSTDT");
                    flag = true;
                }
                if (IsEmptyValue(value))
                {
                    this._usageAreaHistoryBaseData.SetNull("INSTDT");
                    this._usageAreaHistoryBaseData.INSTDT = NullDefault.DateTimeDefault;
                }
                else
                {
                    this._usageAreaHistoryBaseData.SetNotNull("INSTDT");
                    this._usageAreaHistoryBaseData.INSTDT = value;
                }
                if (flag)
                {
                    base.InternalOnPropertyChanged("INSTDT", this._usageAreaHistoryBaseData.INSTDT);
                }
            }
        }

        public virtual DateTime RemovedDate
        {
            get
            {
                if (base.CanAutoLoad("REMDT"))
                {
                    base.LoadByKey();
                }
                return this._usageAreaHistoryBaseData.REMDT;
            }
            set
            {
                if (base.CanAutoLoad("REMDT"))
                {
                    base.LoadByKey();
                }
                bool flag = false;
                if (this._usageAreaHistoryBaseData.REMDT != value)
                {
                    this._usageAreaHistoryBaseData.SetDirty("REMDT");
                    flag = true;
                }
                if (IsEmptyValue(value))
                {
                    this._usageAreaHistoryBaseData.SetNull("REMDT");
                    this._usageAreaHistoryBaseData.REMDT = NullDefault.DateTimeDefault;
                }
                else
                {
                    this._usageAreaHistoryBaseData.SetNotNull("REMDT");
                    this._usageAreaHistoryBaseData.REMDT = value;
                }
                if (flag)
                {
                    base.InternalOnPropertyChanged("REMDT", this._usageAreaHistoryBaseData.REMDT);
                }
            }
        }

        public virtual IAsset UsageArea
        {
            get
            {
                if (base.CanAutoLoad("USGAREAKEY"))
                {
                    base.LoadByKey();
                }
                Result childResult = null;
                IComponent component = null;
                if (this._usageAreaHistoryBaseData.USGAREAKEY == NullDefault.IntDefault)
                {
                    this._usageAreaHistoryBaseData.USGAREAKEY = 1;
                    this._usageAreaHistoryBaseData.SetNotNull("USGAREAKEY");
                }
                childResult = base.GetChild("Welririx.AssetManagement.Asset", "UsageArea", ref component, true);
                if (childResult[0].Code == ResultCode.NewInstance)
                {
                    ((IAssetBase) ((IAsset) component)).AssetKey = this._usageAreaHistoryBaseData.USGAREAKEY;
                }
                else if (component != null)
                {
                    this._usageAreaHistoryBaseData.USGAREAKEY = ((IAssetBase) ((IAsset) component)).AssetKey;
                    base.InternalOnPropertyChanged("USGAREAKEY", this._usageAreaHistoryBaseData.USGAREAKEY);
                }
                return (IAsset) component;
            }
            set
            {
                if (base.CanAutoLoad("USGAREAKEY"))
                {
                    base.LoadByKey();
                }
                bool flag = false;
                if (((((IAsset) value == null) && (this._usageAreaHistoryBaseData.USGAREAKEY != NullDefault.IntDefault)) || (((IAsset) value != null) && (this._usageAreaHistoryBaseData.USGAREAKEY != ((IAssetBase) value).AssetKey))))
                {
                    this._usageAreaHistoryBaseData.SetDirty("USGAREAKEY");
                    flag = true;
                }
                if (((IAsset) value == null) || (((IAssetBase) ((IAsset) value)).AssetKey == 0))
                {
                    this.RemoveChild("Welririx.AssetManagement.Asset", "UsageArea");
                    this._usageAreaHistoryBaseData.USGAREAKEY = 1;
                }
                else
                {
                    this.SetChild("Welririx.AssetManagement.Asset", "UsageArea", (IComponent) (IAsset) value);
                    this._usageAreaHistoryBaseData.USGAREAKEY = ((IAssetBase) ((IAsset) value)).AssetKey;
                }
                this._usageAreaHistoryBaseData.SetNotNull("USGAREAKEY");
                if (flag)
                {
                    base.InternalOnPropertyChanged("USGAREAKEY", this._usageAreaHistoryBaseData.USGAREAKEY);
                }
            }
        }

        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            result = base.CheckAllRequired();
            if (this.IsNull("AREAHISTKEY") && (base.ComponentStatus != ComponentProcessStatus.Adding))
            {
                result = result.Add(new Result(3965000L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[] { "AreaHistoryKey", "UsageAreaHistory" }), null, string.Empty));
            }
            return result;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result childCheck = Result.Success;
            result = base.CheckChildrenInDatabase();
            if (this.Asset != null)
            {
                childCheck = ((IComponent) this.Asset).CheckInDatabase();
                if (!childCheck.IsSuccess)
                {
                    result = result.Add(new Result(3965001L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Asset" }), null, string.Empty));
                    result = result.Add(childCheck);
                }
                else
                {
                    if (((this.IsDirty("COMPKEY") && !((IComponent) this.Asset).IsEffective) && ((IReadOnlyComponent) this.Asset).IsLoaded))
                    {
                        result = result.Add(new Result(2029L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] { "Asset" }), null, string.Empty));
                    }
                    else
                    {
                        this.Asset = this.Asset;
                    }
                }
            }
            if (this.UsageArea != null)
            {
                childCheck = ((IComponent) this.UsageArea).CheckInDatabase();
                if (!childCheck.IsSuccess)
                {
                    result = result.Add(new Result(3965002L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "UsageArea" }), null, string.Empty));
                    result = result.Add(childCheck);
                }
                else
                {
                    if (((this.IsDirty("USGAREAKEY") && !((IComponent) this.UsageArea).IsEffective) && ((IReadOnlyComponent) this.UsageArea).IsLoaded))
                    {
                        result = result.Add(new Result(2029L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] { "UsageArea" }), null, string.Empty));
                    }
                    else
                    {
                        this.UsageArea = this.UsageArea;
                    }
                }
            }
            return result;
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._usageAreaHistoryBaseData;
            }
        }

        public override string SystemLicense
        {
            get
            {
                return "Asset Management";
            }
        }

        public override object GetDataValue(string name)
        {
            object value = null;
            string key = name.ToUpper();
            switch (key)
            {
                case "ADDBY":
                {
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = this._usageAreaHistoryBaseData.ADDBY;
                    break;
                }
                case "ADDDTTM":
                {
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = this._usageAreaHistoryBaseData.ADDDTTM;
                    break;
                }
                case "AREAHISTKEY":
                {
                    value = this._usageAreaHistoryBaseData.AREAHISTKEY;
                    break;
                }
                case "COMMENTS":
                {
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = this._usageAreaHistoryBaseData.COMMENTS;
                    break;
                }
                case "COMMENTS_SEARCH":
                {
                    value = this._usageAreaHistoryBaseData.COMMENTS_SEARCH;
                    break;
                }
                case "COMPKEY":
                {
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = this._usageAreaHistoryBaseData.COMPKEY;
                    break;
                }
                case "INSTDT":
                {
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = this._usageAreaHistoryBaseData.INSTDT;
                    break;
                }
                case "MODBY":
                {
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = this._usageAreaHistoryBaseData.MODBY;
                    break;
                }
                case "MODDTTM":
                {
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = this._usageAreaHistoryBaseData.MODDTTM;
                    break;
                }
                case "REMDT":
                {
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = this._usageAreaHistoryBaseData.REMDT;
                    break;
                }
                case "USGAREAKEY":
                {
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = this._usageAreaHistoryBaseData.USGAREAKEY;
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

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_ASSUSGAREA_COMPKEY1"))
            {
                CRelation relation1 = new CRelation();
                relation1.Name = "FK_ASSUSGAREA_COMPKEY";
                relation1.FromProdFamAndTable = "AssetManagement.ASSUSGAREA";
                relation1.FromKey = "COMPKEY";
                relation1.ToProdFamAndTable = "AssetManagement.COMP";
                relation1.ToKey = "COMPKEY";
                relation1.CommonID = "UsageAreaHistories";
                oFKRelationships.Add("FK_ASSUSGAREA_COMPKEY1", relation1);
            }
            if (!oFKRelationships.ContainsKey("FK_ASSUSGAREA_USGAREAKEY1"))
            {
                CRelation relation2 = new CRelation();
                relation2.Name = "FK_ASSUSGAREA_USGAREAKEY";
                relation2.FromProdFamAndTable = "AssetManagement.ASSUSGAREA";
                relation2.FromKey = "USGAREAKEY";
                relation2.ToProdFamAndTable = "AssetManagement.COMP";
                relation2.ToKey = "COMPKEY";
                relation2.CommonID = "UsageAreaHistories";
                oFKRelationships.Add("FK_ASSUSGAREA_USGAREAKEY1", relation2);
            }
            return result;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "ASSUSGAREA";
                        oTable.Owner = "AssetManagement";
                        oTable.CommonID = "UsageAreaHistory";
                        oTable.ProductFamily = "AssetManagement";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.AssetManagement.UsageAreaHistory";
                        oTable.TableType = TableType.Table;
                        SchemaColumn column1 = new SchemaColumn();
                        column1.Name = "ADDBY";
                        column1.CommonID = "AddedBy";
                        column1.DataType = "V";
                        column1.ParentObject = oTable;
                        column1.Length = 30;
                        column1.UseSearchOrder = 0;
                        column1.ShowSearchOrder = 0;
                        column1.DefaultValue = "";
                        column1.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", column1);
                        SchemaColumn column2 = new SchemaColumn();
                        column2.Name = "ADDDTTM";
                        column2.CommonID = "AddedDateTime";
                        column2.DataType = "T";
                        column2.ParentObject = oTable;
                        column2.Length = 0;
                        column2.UseSearchOrder = 0;
                        column2.ShowSearchOrder = 0;
                        column2.DefaultValue = "GETDATE()";
                        column2.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", column2);
                        SchemaColumn column3 = new SchemaColumn();
                        column3.Name = "AREAHISTKEY";
                        column3.CommonID = "AreaHistoryKey";
                        column3.DataType = "I";
                        column3.ParentObject = oTable;
                        column3.Length = 0;
                        column3.UseSearchOrder = 0;
                        column3.ShowSearchOrder = 0;
                        column3.DefaultValue = "";
                        column3.HasCheckConstraint = false;
                        column3.Key = "PRIMARY";
                        column3.RefTable = "ZEQ_ASSUSGAREA";
                        oTable.PrimaryKeyColl.Add("AREAHISTKEY");
                        oTable.Columns.Add("AREAHISTKEY", column3);
                        SchemaColumn column4 = new SchemaColumn();
                        column4.Name = "COMPKEY";
                        column4.CommonID = "Asset";
                        column4.DataType = "I";
                        column4.ParentObject = oTable;
                        column4.Length = 0;
                        column4.UseSearchOrder = 0;
                        column4.ShowSearchOrder = 0;
                        column4.DefaultValue = "1";
                        column4.HasCheckConstraint = false;
                        column4.FKey = "AssetManagement.COMP";
                        column4.FKeyAsCommonID = "AssetManagement.Asset";
                        column4.FKeyColName = "COMPKEY";
                        oTable.Columns.Add("COMPKEY", column4);
                        SchemaColumn column5 = new SchemaColumn();
                        column5.Name = "COMMENTS";
                        column5.CommonID = "Comments";
                        column5.DataType = "L";
                        column5.ParentObject = oTable;
                        column5.Length = 0;
                        column5.UseSearchOrder = 0;
                        column5.ShowSearchOrder = 0;
                        column5.DefaultValue = "";
                        column5.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS", column5);
                        SchemaColumn column6 = new SchemaColumn();
                        column6.Name = "COMMENTS_SEARCH";
                        column6.CommonID = "";
                        column6.DataType = "V";
                        column6.ParentObject = oTable;
                        column6.Length = 0x7d0;
                        column6.UseSearchOrder = 0;
                        column6.ShowSearchOrder = 0;
                        column6.DefaultValue = "";
                        column6.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS_SEARCH", column6);
                        SchemaColumn column7 = new SchemaColumn();
                        column7.Name = "INSTDT";
                        column7.CommonID = "InstalledDate";
                        column7.DataType = "T";
                        column7.ParentObject = oTable;
                        column7.Length = 0;
                        column7.UseSearchOrder = 0;
                        column7.ShowSearchOrder = 0;
                        column7.DefaultValue = "";
                        column7.HasCheckConstraint = false;
                        oTable.Columns.Add("INSTDT", column7);
                        SchemaColumn column8 = new SchemaColumn();
                        column8.Name = "MODBY";
                        column8.CommonID = "LastModifiedBy";
                        column8.DataType = "V";
                        column8.ParentObject = oTable;
                        column8.Length = 30;
                        column8.UseSearchOrder = 0;
                        column8.ShowSearchOrder = 0;
                        column8.DefaultValue = "";
                        column8.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", column8);
                        SchemaColumn column9 = new SchemaColumn();
                        column9.Name = "MODDTTM";
                        column9.CommonID = "LastModifiedDateTime";
                        column9.DataType = "T";
                        column9.ParentObject = oTable;
                        column9.Length = 0;
                        column9.UseSearchOrder = 0;
                        column9.ShowSearchOrder = 0;
                        column9.DefaultValue = "";
                        column9.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", column9);
                        SchemaColumn column10 = new SchemaColumn();
                        column10.Name = "REMDT";
                        column10.CommonID = "RemovedDate";
                        column10.DataType = "T";
                        column10.ParentObject = oTable;
                        column10.Length = 0;
                        column10.UseSearchOrder = 0;
                        column10.ShowSearchOrder = 0;
                        column10.DefaultValue = "";
                        column10.HasCheckConstraint = false;
                        oTable.Columns.Add("REMDT", column10);
                        SchemaColumn column11 = new SchemaColumn();
                        column11.Name = "USGAREAKEY";
                        column11.CommonID = "UsageArea";
                        column11.DataType = "I";
                        column11.ParentObject = oTable;
                        column11.Length = 0;
                        column11.UseSearchOrder = 0;
                        column11.ShowSearchOrder = 0;
                        column11.DefaultValue = "1";
                        column11.HasCheckConstraint = false;
                        column11.FKey = "AssetManagement.COMP";
                        column11.FKeyAsCommonID = "AssetManagement.Asset";
                        column11.FKeyColName = "COMPKEY";
                        oTable.Columns.Add("USGAREAKEY", column11);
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
            string key = name.ToUpper();
            switch (key)
            {
                case "ADDBY":
                {
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((((string) value) != this._usageAreaHistoryBaseData.ADDBY))
                        {
                            this._usageAreaHistoryBaseData.SetDirty("ADDBY");
                            this._usageAreaHistoryBaseData.ADDBY = (string) value;
                            base.InternalOnPropertyChanged("ADDBY", this._usageAreaHistoryBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._usageAreaHistoryBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._usageAreaHistoryBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }), null, string.Empty);
                    }
                    break;
                }
                case "ADDDTTM":
                {
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if (((DateTime) value) != this._usageAreaHistoryBaseData.ADDDTTM)
                        {
                            this._usageAreaHistoryBaseData.SetDirty("ADDDTTM");
                            this._usageAreaHistoryBaseData.ADDDTTM = (DateTime) value;
                            base.InternalOnPropertyChanged("ADDDTTM", this._usageAreaHistoryBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._usageAreaHistoryBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this._usageAreaHistoryBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }), null, string.Empty);
                    }
                    break;
                }
                case "AREAHISTKEY":
                {
                    if (value is int)
                    {
                        if (((int) value) != this._usageAreaHistoryBaseData.AREAHISTKEY)
                        {
                            this._usageAreaHistoryBaseData.SetDirty("AREAHISTKEY");
                            base.IsValid = false;
                            base.IsLoaded = false;
                            this._usageAreaHistoryBaseData.AREAHISTKEY = (int) value;
                            base.NotifyParent();
                            base.InternalOnPropertyChanged("AREAHISTKEY", this._usageAreaHistoryBaseData.AREAHISTKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._usageAreaHistoryBaseData.SetNull("AREAHISTKEY");
                        }
                        else
                        {
                            this._usageAreaHistoryBaseData.SetNotNull("AREAHISTKEY");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }), null, string.Empty);
                    }
                    break;
                }
                case "COMMENTS":
                {
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((((string) value) != this._usageAreaHistoryBaseData.COMMENTS))
                        {
                            this._usageAreaHistoryBaseData.SetDirty("COMMENTS");
                            this._usageAreaHistoryBaseData.COMMENTS = (string) value;
                            base.InternalOnPropertyChanged("COMMENTS", this._usageAreaHistoryBaseData.COMMENTS);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._usageAreaHistoryBaseData.SetNull("COMMENTS");
                        }
                        else
                        {
                            this._usageAreaHistoryBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }), null, string.Empty);
                    }
                    break;
                }
                case "COMMENTS_SEARCH":
                {
                    if (value is string)
                    {
                        if ((((string) value) != this._usageAreaHistoryBaseData.COMMENTS_SEARCH))
                        {
                            this._usageAreaHistoryBaseData.SetDirty("COMMENTS_SEARCH");
                            this._usageAreaHistoryBaseData.COMMENTS_SEARCH = (string) value;
                            base.InternalOnPropertyChanged("COMMENTS", this._usageAreaHistoryBaseData.COMMENTS);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._usageAreaHistoryBaseData.SetNull("COMMENTS_SEARCH");
                        }
                        else
                        {
                            this._usageAreaHistoryBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }), null, string.Empty);
                    }
                    break;
                }
                case "COMPKEY":
                {
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is int)
                    {
                        if (((int) value) != this._usageAreaHistoryBaseData.COMPKEY)
                        {
                            this._usageAreaHistoryBaseData.SetDirty("COMPKEY");
                            this._usageAreaHistoryBaseData.COMPKEY = (int) value;
                            base.InternalOnPropertyChanged("COMPKEY", this._usageAreaHistoryBaseData.COMPKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._usageAreaHistoryBaseData.SetNull("COMPKEY");
                        }
                        else
                        {
                            this._usageAreaHistoryBaseData.SetNotNull("COMPKEY");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }), null, string.Empty);
                    }
                    break;
                }
                case "INSTDT":
                {
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if (((DateTime) value) != this._usageAreaHistoryBaseData.INSTDT)
                        {
                            this._usageAreaHistoryBaseData.SetDirty("INSTDT");
                            this._usageAreaHistoryBaseData.INSTDT = (DateTime) value;
                            base.InternalOnPropertyChanged("INSTDT", this._usageAreaHistoryBaseData.INSTDT);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._usageAreaHistoryBaseData.SetNull("INSTDT");
                        }
                        else
                        {
                            this._usageAreaHistoryBaseData.SetNotNull("INSTDT");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }), null, string.Empty);
                    }
                    break;
                }
                case "MODBY":
                {
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((((string) value) != this._usageAreaHistoryBaseData.MODBY))
                        {
                            this._usageAreaHistoryBaseData.SetDirty("MODBY");
                            this._usageAreaHistoryBaseData.MODBY = (string) value;
                            base.InternalOnPropertyChanged("MODBY", this._usageAreaHistoryBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._usageAreaHistoryBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            this._usageAreaHistoryBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }), null, string.Empty);
                    }
                    break;
                }
                case "MODDTTM":
                {
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if (((DateTime) value) != this._usageAreaHistoryBaseData.MODDTTM)
                        {
                            this._usageAreaHistoryBaseData.SetDirty("MODDTTM");
                            this._usageAreaHistoryBaseData.MODDTTM = (DateTime) value;
                            base.InternalOnPropertyChanged("MODDTTM", this._usageAreaHistoryBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._usageAreaHistoryBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            this._usageAreaHistoryBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }), null, string.Empty);
                    }
                    break;
                }
                case "REMDT":
                {
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if (((DateTime) value) != this._usageAreaHistoryBaseData.REMDT)
                        {
                            this._usageAreaHistoryBaseData.SetDirty("REMDT");
                            this._usageAreaHistoryBaseData.REMDT = (DateTime) value;
                            base.InternalOnPropertyChanged("REMDT", this._usageAreaHistoryBaseData.REMDT);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._usageAreaHistoryBaseData.SetNull("REMDT");
                        }
                        else
                        {
                            this._usageAreaHistoryBaseData.SetNotNull("REMDT");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }), null, string.Empty);
                    }
                    break;
                }
                case "USGAREAKEY":
                {
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is int)
                    {
                        if (((int) value) != this._usageAreaHistoryBaseData.USGAREAKEY)
                        {
                            this._usageAreaHistoryBaseData.SetDirty("USGAREAKEY");
                            this._usageAreaHistoryBaseData.USGAREAKEY = (int) value;
                            base.InternalOnPropertyChanged("USGAREAKEY", this._usageAreaHistoryBaseData.USGAREAKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._usageAreaHistoryBaseData.SetNull("USGAREAKEY");
                        }
                        else
                        {
                            this._usageAreaHistoryBaseData.SetNotNull("USGAREAKEY");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }), null, string.Empty);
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

        public override void SetDefaultValues()
        {
            this._usageAreaHistoryBaseData.ADDBY = NullDefault.StringDefault;
            this._usageAreaHistoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._usageAreaHistoryBaseData.AREAHISTKEY = NullDefault.IntDefault;
            this._usageAreaHistoryBaseData.COMMENTS = NullDefault.StringDefault;
            this._usageAreaHistoryBaseData.COMPKEY = NullDefault.IntDefault;
            this._usageAreaHistoryBaseData.INSTDT = NullDefault.DateTimeDefault;
            this._usageAreaHistoryBaseData.MODBY = NullDefault.StringDefault;
            this._usageAreaHistoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._usageAreaHistoryBaseData.REMDT = NullDefault.DateTimeDefault;
            this._usageAreaHistoryBaseData.USGAREAKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }

        private static object m_SchemaTableSync = new object();

        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class UsageAreaHistoryBaseData : ComponentData<UsageAreaHistoryBase.UsageAreaHistoryBaseData>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            public int AREAHISTKEY;
            public string COMMENTS;
            public string COMMENTS_SEARCH;
            public int COMPKEY;
            public DateTime INSTDT;
            public string MODBY;
            public DateTime MODDTTM;
            public DateTime REMDT;
            public int USGAREAKEY;

            protected override void Copy(UsageAreaHistoryBase.UsageAreaHistoryBaseData from, UsageAreaHistoryBase.UsageAreaHistoryBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.AREAHISTKEY = from.AREAHISTKEY;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.COMPKEY = from.COMPKEY;
                to.INSTDT = from.INSTDT;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.REMDT = from.REMDT;
                to.USGAREAKEY = from.USGAREAKEY;
            }

            public UsageAreaHistoryBaseData() : base(11)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int num = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                    {
                        num = 0;
                        break;
                    }
                    case "ADDDTTM":
                    {
                        num = 1;
                        break;
                    }
                    case "AREAHISTKEY":
                    {
                        num = 2;
                        break;
                    }
                    case "COMMENTS":
                    {
                        num = 3;
                        break;
                    }
                    case "COMMENTS_SEARCH":
                    {
                        num = 4;
                        break;
                    }
                    case "COMPKEY":
                    {
                        num = 5;
                        break;
                    }
                    case "INSTDT":
                    {
                        num = 6;
                        break;
                    }
                    case "MODBY":
                    {
                        num = 7;
                        break;
                    }
                    case "MODDTTM":
                    {
                        num = 8;
                        break;
                    }
                    case "REMDT":
                    {
                        num = 9;
                        break;
                    }
                    case "USGAREAKEY":
                    {
                        num = 10;
                        break;
                    }
                }
                return num;
            }
        }
    }
}
