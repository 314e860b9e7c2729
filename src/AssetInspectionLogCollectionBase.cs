namespace Welririx.AssetManagement
{    
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Component = Welririx.Core.Business.Component;

    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class AssetInspectionLogCollectionBase : Welririx.Core.Business.ComponentCollection, IAssetInspectionLogCollectionBase
    {
        private AssetInspectionLogBase.AssetInspectionLogBaseData _assetInspectionLogBaseData = new AssetInspectionLogBase.AssetInspectionLogBaseData();
        
        public AssetInspectionLogCollectionBase()
        {
            m_sTableName = "ASSETINSPLOG";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "ASSETINSPLOGKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("ASSETINSPNUM", "COMMONKEY", "ASSETINSPECTION"));
            this.SetDefaultValues();
        }
        
        public AssetInspectionLogCollectionBase(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
            m_sTableName = "ASSETINSPLOG";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "ASSETINSPLOGKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("ASSETINSPNUM", "COMMONKEY", "ASSETINSPECTION"));
            this.SetDefaultValues();
        }

        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.AssetManagement.AssetInspectionLog";
            }
        }

        public virtual int AssetInspLogKey
        {
            set
            {
                bool bStateChanged = false;
                bool bDataDirty = false;
                if (_assetInspectionLogBaseData.ASSETINSPLOGKEY != value)
                {
                    _assetInspectionLogBaseData.SetDirty("ASSETINSPLOGKEY");
                    bDataDirty = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    bStateChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _assetInspectionLogBaseData.SetNull("ASSETINSPLOGKEY");
                    _assetInspectionLogBaseData.ASSETINSPLOGKEY = NullDefault.IntDefault;
                }
                else
                {
                    _assetInspectionLogBaseData.SetNotNull("ASSETINSPLOGKEY");
                    _assetInspectionLogBaseData.ASSETINSPLOGKEY = value;
                }
                if (bStateChanged)
                {
                    this.NotifyParent();
                }
                if (bDataDirty)
                {
                    this.InternalOnPropertyChanged("ASSETINSPLOGKEY", _assetInspectionLogBaseData.ASSETINSPLOGKEY);
                }
            }
            get
            {
                return _assetInspectionLogBaseData.ASSETINSPLOGKEY;
            }
        }

        public virtual int AssetInspNum
        {
            set
            {
                if (this.CanAutoLoad("ASSETINSPNUM"))
                {
                    this.LoadByKey();
                }
                bool bDataDirty = false;
                if (_assetInspectionLogBaseData.ASSETINSPNUM != value)
                {
                    _assetInspectionLogBaseData.SetDirty("ASSETINSPNUM");
                    bDataDirty = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _assetInspectionLogBaseData.SetNull("ASSETINSPNUM");
                    _assetInspectionLogBaseData.ASSETINSPNUM = NullDefault.IntDefault;
                }
                else
                {
                    _assetInspectionLogBaseData.SetNotNull("ASSETINSPNUM");
                    _assetInspectionLogBaseData.ASSETINSPNUM = value;
                }
                if (bDataDirty)
                {
                    this.InternalOnPropertyChanged("ASSETINSPNUM", _assetInspectionLogBaseData.ASSETINSPNUM);
                }
            }
            get
            {
                if (this.CanAutoLoad("ASSETINSPNUM"))
                {
                    this.LoadByKey();
                }
                return _assetInspectionLogBaseData.ASSETINSPNUM;
            }
        }

        public virtual string LogBy
        {
            set
            {
                if (this.CanAutoLoad("LOGBY"))
                {
                    this.LoadByKey();
                }
                bool bDataDirty = false;
                if (_assetInspectionLogBaseData.LOGBY != value)
                {
                    _assetInspectionLogBaseData.SetDirty("LOGBY");
                    bDataDirty = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _assetInspectionLogBaseData.SetNull("LOGBY");
                    _assetInspectionLogBaseData.LOGBY = NullDefault.StringDefault;
                }
                else
                {
                    _assetInspectionLogBaseData.SetNotNull("LOGBY");
                    _assetInspectionLogBaseData.LOGBY = value;
                }
                if (bDataDirty)
                {
                    this.InternalOnPropertyChanged("LOGBY", _assetInspectionLogBaseData.LOGBY);
                }
            }
            get
            {
                if (this.CanAutoLoad("LOGBY"))
                {
                    this.LoadByKey();
                }
                return _assetInspectionLogBaseData.LOGBY;
            }
        }

        public virtual string LogType
        {
            set
            {
                if (this.CanAutoLoad("LOGTYPE"))
                {
                    this.LoadByKey();
                }
                bool bDataDirty = false;
                if (_assetInspectionLogBaseData.LOGTYPE != value)
                {
                    _assetInspectionLogBaseData.SetDirty("LOGTYPE");
                    bDataDirty = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _assetInspectionLogBaseData.SetNull("LOGTYPE");
                    _assetInspectionLogBaseData.LOGTYPE = NullDefault.StringDefault;
                }
                else
                {
                    _assetInspectionLogBaseData.SetNotNull("LOGTYPE");
                    _assetInspectionLogBaseData.LOGTYPE = value;
                }
                if (bDataDirty)
                {
                    this.InternalOnPropertyChanged("LOGTYPE", _assetInspectionLogBaseData.LOGTYPE);
                }
            }
            get
            {
                if (this.CanAutoLoad("LOGTYPE"))
                {
                    this.LoadByKey();
                }
                return _assetInspectionLogBaseData.LOGTYPE;
            }
        }

        public override string SystemLicense
        {
            get
            {
                return "Asset Management";
            }
        }

        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Visible)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _assetInspectionLogBaseData;
            }
        }

        public override object GetDataValue(string name)
        {
            object oValue = null;
            switch (name.ToUpper())
            {
                case "ASSETINSPLOGKEY":
                    oValue = _assetInspectionLogBaseData.ASSETINSPLOGKEY;
                    break;
                case "ASSETINSPNUM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = _assetInspectionLogBaseData.ASSETINSPNUM;
                    break;
                case "LOGBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = _assetInspectionLogBaseData.LOGBY;
                    break;
                case "LOGTYPE":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = _assetInspectionLogBaseData.LOGTYPE;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return AssetInspectionLogBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return AssetInspectionLogCollectionBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            switch (name.ToUpper())
            {
                case "ASSETINSPLOGKEY":
                    if (value is int)
                    {
                        if (((int)(value)) != _assetInspectionLogBaseData.ASSETINSPLOGKEY)
                        {
                            _assetInspectionLogBaseData.SetDirty("ASSETINSPLOGKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _assetInspectionLogBaseData.ASSETINSPLOGKEY = ((int)(value));
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("ASSETINSPLOGKEY", _assetInspectionLogBaseData.ASSETINSPLOGKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _assetInspectionLogBaseData.SetNull("ASSETINSPLOGKEY");
                        }
                        else
                        {
                            _assetInspectionLogBaseData.SetNotNull("ASSETINSPLOGKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                            name,
                            "System.Int32",
                            Convert.ToString(value)}));
                    }
                    break;
                case "ASSETINSPNUM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if (((int)(value)) != _assetInspectionLogBaseData.ASSETINSPNUM)
                        {
                            _assetInspectionLogBaseData.SetDirty("ASSETINSPNUM");
                            _assetInspectionLogBaseData.ASSETINSPNUM = ((int)(value));
                            this.InternalOnPropertyChanged("ASSETINSPNUM", _assetInspectionLogBaseData.ASSETINSPNUM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _assetInspectionLogBaseData.SetNull("ASSETINSPNUM");
                        }
                        else
                        {
                            _assetInspectionLogBaseData.SetNotNull("ASSETINSPNUM");
                        }
                    }
                    else
                    {
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                            name,
                            "System.Int32",
                            Convert.ToString(value)}));
                    }
                    break;
                case "LOGBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if (((string)(value)) != _assetInspectionLogBaseData.LOGBY)
                        {
                            _assetInspectionLogBaseData.SetDirty("LOGBY");
                            _assetInspectionLogBaseData.LOGBY = ((string)(value));
                            this.InternalOnPropertyChanged("LOGBY", _assetInspectionLogBaseData.LOGBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _assetInspectionLogBaseData.SetNull("LOGBY");
                        }
                        else
                        {
                            _assetInspectionLogBaseData.SetNotNull("LOGBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                            name,
                            "System.String",
                            Convert.ToString(value)}));
                    }
                    break;
                case "LOGTYPE":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if (((string)(value)) != _assetInspectionLogBaseData.LOGTYPE)
                        {
                            _assetInspectionLogBaseData.SetDirty("LOGTYPE");
                            _assetInspectionLogBaseData.LOGTYPE = ((string)(value));
                            this.InternalOnPropertyChanged("LOGTYPE", _assetInspectionLogBaseData.LOGTYPE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _assetInspectionLogBaseData.SetNull("LOGTYPE");
                        }
                        else
                        {
                            _assetInspectionLogBaseData.SetNotNull("LOGTYPE");
                        }
                    }
                    else
                    {
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                            name,
                            "System.String",
                            Convert.ToString(value)}));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }

        public override void SetDefaultValues()
        {
            _assetInspectionLogBaseData.ADDBY = NullDefault.StringDefault;
            _assetInspectionLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _assetInspectionLogBaseData.ASSETINSPLOGKEY = 1;
            _assetInspectionLogBaseData.ASSETINSPNUM = NullDefault.IntDefault;
            _assetInspectionLogBaseData.COMMENTS = NullDefault.StringDefault;
            _assetInspectionLogBaseData.LOGBY = NullDefault.StringDefault;
            _assetInspectionLogBaseData.LOGFROMDATETIME = NullDefault.DateTimeDefault;
            _assetInspectionLogBaseData.LOGTODATETIME = NullDefault.DateTimeDefault;
            _assetInspectionLogBaseData.LOGTYPE = NullDefault.StringDefault;
            _assetInspectionLogBaseData.MODBY = NullDefault.StringDefault;
            _assetInspectionLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
    }
}
