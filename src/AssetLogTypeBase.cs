using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace Welririx.AssetManagement
{
    [GeneratedCode("Sample Vendor Solutions - Sample Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class AssetLogTypeBase : ComponentCode, IAssetLogTypeBase, IComponentCode, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, System.Xml.Serialization.IXmlSerializable, ITransactable, IStateManager
    {
        public AssetLogTypeBase()
        {
            base.Init("ASSETLOGTYPE", "AssetLogType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            this._componentCodeData = this._assetLogTypeBaseData;
            this.SetDefaultValues();
        }
        public AssetLogTypeBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            base.Init("ASSETLOGTYPE", "AssetLogType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            this._componentCodeData = this._assetLogTypeBaseData;
            this.SetDefaultValues();
        }

        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            result = base.CheckAllRequired();
            return result;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            result = base.CheckChildrenInDatabase();
            return result;
        }

        public override object GetDataValue(string name)
        {
            object result = null;
            string text;
            if ((text = name.ToUpper()) != null)
            {
                if (!(text == "ADDBY"))
                {
                    if (!(text == "ADDDTTM"))
                    {
                        if (!(text == "CODE"))
                        {
                            if (!(text == "DESCRIPT"))
                            {
                                if (!(text == "DETAILPAGE"))
                                {
                                    if (!(text == "EFFDATE"))
                                    {
                                        if (!(text == "EXPDATE"))
                                        {
                                            if (!(text == "MODBY"))
                                            {
                                                if (!(text == "MODDTTM"))
                                                {
                                                    result = base.GetDataValue(name);
                                                }
                                                else
                                                {
                                                    if (base.CanAutoLoad(name))
                                                    {
                                                        base.LoadByKey();
                                                    }
                                                    result = this._assetLogTypeBaseData.MODDTTM;
                                                }
                                            }
                                            else
                                            {
                                                if (base.CanAutoLoad(name))
                                                {
                                                    base.LoadByKey();
                                                }
                                                result = this._assetLogTypeBaseData.MODBY;
                                            }
                                        }
                                        else
                                        {
                                            if (base.CanAutoLoad(name))
                                            {
                                                base.LoadByKey();
                                            }
                                            result = this._assetLogTypeBaseData.EXPDATE;
                                        }
                                    }
                                    else
                                    {
                                        if (base.CanAutoLoad(name))
                                        {
                                            base.LoadByKey();
                                        }
                                        result = this._assetLogTypeBaseData.EFFDATE;
                                    }
                                }
                                else
                                {
                                    if (base.CanAutoLoad(name))
                                    {
                                        base.LoadByKey();
                                    }
                                    result = this._assetLogTypeBaseData.DETAILPAGE;
                                }
                            }
                            else
                            {
                                if (base.CanAutoLoad(name))
                                {
                                    base.LoadByKey();
                                }
                                result = this._assetLogTypeBaseData.DESCRIPT;
                            }
                        }
                        else
                        {
                            result = this._assetLogTypeBaseData.CODE;
                        }
                    }
                    else
                    {
                        if (base.CanAutoLoad(name))
                        {
                            base.LoadByKey();
                        }
                        result = this._assetLogTypeBaseData.ADDDTTM;
                    }
                }
                else
                {
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    result = this._assetLogTypeBaseData.ADDBY;
                }
            }
            else
            {
                result = base.GetDataValue(name);
            }
            return result;
        }

        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            string text;
            if ((text = name.ToUpper()) != null)
            {
                if (!(text == "ADDBY"))
                {
                    if (!(text == "ADDDTTM"))
                    {
                        if (!(text == "CODE"))
                        {
                            if (!(text == "DESCRIPT"))
                            {
                                if (!(text == "DETAILPAGE"))
                                {
                                    if (!(text == "EFFDATE"))
                                    {
                                        if (!(text == "EXPDATE"))
                                        {
                                            if (!(text == "MODBY"))
                                            {
                                                if (!(text == "MODDTTM"))
                                                {
                                                    result = base.SetDataValue(name, value);
                                                }
                                                else
                                                {
                                                    if (base.CanAutoLoad(name))
                                                    {
                                                        base.LoadByKey();
                                                    }
                                                    if (value is DateTime)
                                                    {
                                                        if ((DateTime)value != this._assetLogTypeBaseData.MODDTTM)
                                                        {
                                                            this._assetLogTypeBaseData.SetDirty("MODDTTM");
                                                            this._assetLogTypeBaseData.MODDTTM = (DateTime)value;
                                                            base.InternalOnPropertyChanged("MODDTTM", this._assetLogTypeBaseData.MODDTTM);
                                                        }
                                                        if (Component.IsEmptyValue(value))
                                                        {
                                                            this._assetLogTypeBaseData.SetNull("MODDTTM");
                                                        }
                                                        else
                                                        {
                                                            this._assetLogTypeBaseData.SetNotNull("MODDTTM");
                                                        }
                                                    }
                                                    else
                                                    {
                                                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
                                                {
                                                    name,
                                                    "System.DateTime",
                                                    Convert.ToString(value)
                                                }));
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (base.CanAutoLoad(name))
                                                {
                                                    base.LoadByKey();
                                                }
                                                if (value is string)
                                                {
                                                    if ((string)value != this._assetLogTypeBaseData.MODBY)
                                                    {
                                                        this._assetLogTypeBaseData.SetDirty("MODBY");
                                                        this._assetLogTypeBaseData.MODBY = (string)value;
                                                        base.InternalOnPropertyChanged("MODBY", this._assetLogTypeBaseData.MODBY);
                                                    }
                                                    if (Component.IsEmptyValue(value))
                                                    {
                                                        this._assetLogTypeBaseData.SetNull("MODBY");
                                                    }
                                                    else
                                                    {
                                                        this._assetLogTypeBaseData.SetNotNull("MODBY");
                                                    }
                                                }
                                                else
                                                {
                                                    result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
                                            {
                                                name,
                                                "System.String",
                                                Convert.ToString(value)
                                            }));
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (base.CanAutoLoad(name))
                                            {
                                                base.LoadByKey();
                                            }
                                            if (value is DateTime)
                                            {
                                                if ((DateTime)value != this._assetLogTypeBaseData.EXPDATE)
                                                {
                                                    this._assetLogTypeBaseData.SetDirty("EXPDATE");
                                                    this._assetLogTypeBaseData.EXPDATE = (DateTime)value;
                                                    base.InternalOnPropertyChanged("EXPDATE", this._assetLogTypeBaseData.EXPDATE);
                                                }
                                                if (Component.IsEmptyValue(value))
                                                {
                                                    this._assetLogTypeBaseData.SetNull("EXPDATE");
                                                }
                                                else
                                                {
                                                    this._assetLogTypeBaseData.SetNotNull("EXPDATE");
                                                }
                                            }
                                            else
                                            {
                                                result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
                                        {
                                            name,
                                            "System.DateTime",
                                            Convert.ToString(value)
                                        }));
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (base.CanAutoLoad(name))
                                        {
                                            base.LoadByKey();
                                        }
                                        if (value is DateTime)
                                        {
                                            if ((DateTime)value != this._assetLogTypeBaseData.EFFDATE)
                                            {
                                                this._assetLogTypeBaseData.SetDirty("EFFDATE");
                                                this._assetLogTypeBaseData.EFFDATE = (DateTime)value;
                                                base.InternalOnPropertyChanged("EFFDATE", this._assetLogTypeBaseData.EFFDATE);
                                            }
                                            if (Component.IsEmptyValue(value))
                                            {
                                                this._assetLogTypeBaseData.SetNull("EFFDATE");
                                            }
                                            else
                                            {
                                                this._assetLogTypeBaseData.SetNotNull("EFFDATE");
                                            }
                                        }
                                        else
                                        {
                                            result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
                            {
                                name,
                                "System.DateTime",
                                Convert.ToString(value)
                            }));
                                        }
                                    }
                                }
                                else
                                {
                                    if (base.CanAutoLoad(name))
                                    {
                                        base.LoadByKey();
                                    }
                                    if (value is string)
                                    {
                                        if ((string)value != this._assetLogTypeBaseData.DETAILPAGE)
                                        {
                                            this._assetLogTypeBaseData.SetDirty("DETAILPAGE");
                                            this._assetLogTypeBaseData.DETAILPAGE = (string)value;
                                            base.InternalOnPropertyChanged("DETAILPAGE", this._assetLogTypeBaseData.DETAILPAGE);
                                        }
                                        if (Component.IsEmptyValue(value))
                                        {
                                            this._assetLogTypeBaseData.SetNull("DETAILPAGE");
                                        }
                                        else
                                        {
                                            this._assetLogTypeBaseData.SetNotNull("DETAILPAGE");
                                        }
                                    }
                                    else
                                    {
                                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
                        {
                            name,
                            "System.String",
                            Convert.ToString(value)
                        }));
                                    }
                                }
                            }
                            else
                            {
                                if (base.CanAutoLoad(name))
                                {
                                    base.LoadByKey();
                                }
                                if (value is string)
                                {
                                    if ((string)value != this._assetLogTypeBaseData.DESCRIPT)
                                    {
                                        this._assetLogTypeBaseData.SetDirty("DESCRIPT");
                                        this._assetLogTypeBaseData.DESCRIPT = (string)value;
                                        base.InternalOnPropertyChanged("DESCRIPT", this._assetLogTypeBaseData.DESCRIPT);
                                    }
                                    if (Component.IsEmptyValue(value))
                                    {
                                        this._assetLogTypeBaseData.SetNull("DESCRIPT");
                                    }
                                    else
                                    {
                                        this._assetLogTypeBaseData.SetNotNull("DESCRIPT");
                                    }
                                }
                                else
                                {
                                    result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
                    {
                        name,
                        "System.String",
                        Convert.ToString(value)
                    }));
                                }
                            }
                        }
                        else
                        {
                            if (value is string)
                            {
                                if ((string)value != this._assetLogTypeBaseData.CODE)
                                {
                                    this._assetLogTypeBaseData.SetDirty("CODE");
                                    base.IsValid = false;
                                    base.IsLoaded = false;
                                    this._assetLogTypeBaseData.CODE = (string)value;
                                    base.NotifyParent();
                                    base.InternalOnPropertyChanged("CODE", this._assetLogTypeBaseData.CODE);
                                }
                                if (Component.IsEmptyValue(value))
                                {
                                    this._assetLogTypeBaseData.SetNull("CODE");
                                }
                                else
                                {
                                    this._assetLogTypeBaseData.SetNotNull("CODE");
                                }
                            }
                            else
                            {
                                result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
                {
                    name,
                    "System.String",
                    Convert.ToString(value)
                }));
                            }
                        }
                    }
                    else
                    {
                        if (base.CanAutoLoad(name))
                        {
                            base.LoadByKey();
                        }
                        if (value is DateTime)
                        {
                            if ((DateTime)value != this._assetLogTypeBaseData.ADDDTTM)
                            {
                                this._assetLogTypeBaseData.SetDirty("ADDDTTM");
                                this._assetLogTypeBaseData.ADDDTTM = (DateTime)value;
                                base.InternalOnPropertyChanged("ADDDTTM", this._assetLogTypeBaseData.ADDDTTM);
                            }
                            if (Component.IsEmptyValue(value))
                            {
                                this._assetLogTypeBaseData.SetNull("ADDDTTM");
                            }
                            else
                            {
                                this._assetLogTypeBaseData.SetNotNull("ADDDTTM");
                            }
                        }
                        else
                        {
                            result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
                {
                    name,
                    "System.DateTime",
                    Convert.ToString(value)
                }));
                        }
                    }
                }
                else
                {
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._assetLogTypeBaseData.ADDBY)
                        {
                            this._assetLogTypeBaseData.SetDirty("ADDBY");
                            this._assetLogTypeBaseData.ADDBY = (string)value;
                            base.InternalOnPropertyChanged("ADDBY", this._assetLogTypeBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._assetLogTypeBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._assetLogTypeBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
                {
                    name,
                    "System.String",
                    Convert.ToString(value)
                }));
                    }
                }
            }
            else
            {
                result = base.SetDataValue(name, value);
            }
            return result;
        }

        public override void SetDefaultValues()
        {
            this._assetLogTypeBaseData.ADDBY = NullDefault.StringDefault;
            this._assetLogTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._assetLogTypeBaseData.CODE = " ";
            this._assetLogTypeBaseData.DESCRIPT = NullDefault.StringDefault;
            this._assetLogTypeBaseData.DETAILPAGE = NullDefault.StringDefault;
            this._assetLogTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            this._assetLogTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            this._assetLogTypeBaseData.MODBY = NullDefault.StringDefault;
            this._assetLogTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = null;
            result = AssetLogTypeBase.GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }

        private static object m_SchemaTableSync = new object();
        protected static SchemaTable m_SchemaTable = null;
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            if (AssetLogTypeBase.m_SchemaTable == null)
            {
                lock (AssetLogTypeBase.m_SchemaTableSync)
                {
                    if (AssetLogTypeBase.m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "ASSETLOGTYPE";
                        oTable.Owner = "AssetManagement";
                        oTable.CommonID = "AssetLogType";
                        oTable.ProductFamily = "AssetManagement";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.AssetManagement.AssetLogType";
                        oTable.TableType = TableType.Table;
                        SchemaColumn oColumn = new SchemaColumn();
                        oColumn.Name = "ADDBY";
                        oColumn.CommonID = "AddedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "ADDDTTM";
                        oColumn.CommonID = "AddedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "GETDATE()";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "CODE";
                        oColumn.CommonID = "Code";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 10;
                        oColumn.UseSearchOrder = 1;
                        oColumn.ShowSearchOrder = 1;
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("CODE");
                        oTable.Columns.Add("CODE", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "DESCRIPT";
                        oColumn.CommonID = "Description";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 300;
                        oColumn.UseSearchOrder = 2;
                        oColumn.ShowSearchOrder = 2;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("DESCRIPT", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "DETAILPAGE";
                        oColumn.CommonID = "DetailPage";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 300;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("DETAILPAGE", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "EFFDATE";
                        oColumn.CommonID = "EffectiveDate";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 3;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "EXPDATE";
                        oColumn.CommonID = "ExpireDate";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 4;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "MODBY";
                        oColumn.CommonID = "LastModifiedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "MODDTTM";
                        oColumn.CommonID = "LastModifiedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oColumn);
                        AssetLogTypeBase.m_SchemaTable = oTable;
                    }
                }
            }
            oTable = AssetLogTypeBase.m_SchemaTable;
            return result;
        }
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;
            return result;
        }
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            string result = null;
            return result;
        }
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._assetLogTypeBaseData;
            }
        }
        private AssetLogTypeBase.AssetLogTypeBaseData _assetLogTypeBaseData = new AssetLogTypeBase.AssetLogTypeBaseData();
        [Serializable]
        [GeneratedCode("Sample Vendor Solutions - Sample Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class AssetLogTypeBaseData : Welririx.Core.ComponentCode.ComponentCodeData<AssetLogTypeBase.AssetLogTypeBaseData>, Welririx.Core.ComponentCode.IComponentCodeData, IComponentData, IOriginator<ComponentDataMemento>
        {
            public AssetLogTypeBaseData() : base(9)
            {
            }

            public string DETAILPAGE;
            System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.ADDDTTM
            {
                get
                {
                    return base.ADDDTTM;
                }
                set
                {
                    base.ADDDTTM = value;
                }
            }

            string Welririx.Core.ComponentCode.IComponentCodeData.ADDBY
            {
                get
                {
                    return base.ADDBY;
                }
                set
                {
                    base.ADDBY = value;
                }
            }

            string Welririx.Core.ComponentCode.IComponentCodeData.MODBY
            {
                get
                {
                    return base.MODBY;
                }
                set
                {
                    base.MODBY = value;
                }
            }

            System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.MODDTTM
            {
                get
                {
                    return base.MODDTTM;
                }
                set
                {
                    base.MODDTTM = value;
                }
            }

            System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.EFFDATE
            {
                get
                {
                    return base.EFFDATE;
                }
                set
                {
                    base.EFFDATE = value;
                }
            }

            System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.EXPDATE
            {
                get
                {
                    return base.EXPDATE;
                }
                set
                {
                    base.EXPDATE = value;
                }
            }

            string Welririx.Core.ComponentCode.IComponentCodeData.CODE
            {
                get
                {
                    return base.CODE;
                }
                set
                {
                    base.CODE = value;
                }
            }

            string Welririx.Core.ComponentCode.IComponentCodeData.DESCRIPT
            {
                get
                {
                    return base.DESCRIPT;
                }
                set
                {
                    base.DESCRIPT = value;
                }
            }

            public override int GetColumnIndex(string name)
            {
                int result = -1;
                string text;
                if ((text = name.ToUpper()) != null)
                {
                    if (!(text == "ADDBY"))
                    {
                        if (!(text == "ADDDTTM"))
                        {
                            if (!(text == "CODE"))
                            {
                                if (!(text == "DESCRIPT"))
                                {
                                    if (!(text == "DETAILPAGE"))
                                    {
                                        if (!(text == "EFFDATE"))
                                        {
                                            if (!(text == "EXPDATE"))
                                            {
                                                if (!(text == "MODBY"))
                                                {
                                                    if (text == "MODDTTM")
                                                    {
                                                        result = 8;
                                                    }
                                                }
                                                else
                                                {
                                                    result = 7;
                                                }
                                            }
                                            else
                                            {
                                                result = 6;
                                            }
                                        }
                                        else
                                        {
                                            result = 5;
                                        }
                                    }
                                    else
                                    {
                                        result = 4;
                                    }
                                }
                                else
                                {
                                    result = 3;
                                }
                            }
                            else
                            {
                                result = 2;
                            }
                        }
                        else
                        {
                            result = 1;
                        }
                    }
                    else
                    {
                        result = 0;
                    }
                }
                return result;
            }

            protected override void Copy(AssetLogTypeBase.AssetLogTypeBaseData from, AssetLogTypeBase.AssetLogTypeBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CODE = from.CODE;
                to.DESCRIPT = from.DESCRIPT;
                to.DETAILPAGE = from.DETAILPAGE;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
        }
        public virtual string DetailPage
        {
            get
            {
                if (base.CanAutoLoad("DETAILPAGE"))
                {
                    base.LoadByKey();
                }
                return this._assetLogTypeBaseData.DETAILPAGE;
            }
            set
            {
                if (base.CanAutoLoad("DETAILPAGE"))
                {
                    base.LoadByKey();
                }
                bool flag = false;
                if (this._assetLogTypeBaseData.DETAILPAGE != value)
                {
                    this._assetLogTypeBaseData.SetDirty("DETAILPAGE");
                    flag = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._assetLogTypeBaseData.SetNull("DETAILPAGE");
                    this._assetLogTypeBaseData.DETAILPAGE = NullDefault.StringDefault;
                }
                else
                {
                    this._assetLogTypeBaseData.SetNotNull("DETAILPAGE");
                    this._assetLogTypeBaseData.DETAILPAGE = value;
                }
                if (flag)
                {
                    base.InternalOnPropertyChanged("DETAILPAGE", this._assetLogTypeBaseData.DETAILPAGE);
                }
            }
        }

        public override bool IsEffective
        {
            get
            {
                if ((base.ExpireDate == NullDefault.DateTimeDefault || base.ExpireDate.Date >= DateTime.Now.Date) && (base.EffectiveDate == NullDefault.DateTimeDefault || base.EffectiveDate.Date <= DateTime.Now.Date))
                {
                    return true;
                }
                return false;
            }
        }

        public override string SystemLicense
        {
            get
            {
                return "Asset Management";
            }
        }
    }
}
