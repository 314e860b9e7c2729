#pragma warning disable 1591
#pragma warning disable 1570

namespace Welririx.AssetManagement {
    using System;
    using System.CodeDom.Compiler;

    using System.Runtime.Serialization;
    
    using System.Xml.Serialization;

    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Types;
    using Welririx.Core.Validation;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Databases;
    using Welririx.Core.Logging;
    
    using Attachments;
    

    using Welririx.Core.Attributes;
    using Welririx.Core.Business.Security;
    using Welririx.Core.Data.Oql;
        

    
    [GeneratedCode("Northwind Generator Rev 8.4.0.0", "8.4.0.0")]
    public class AssetPropertyCollectionBase : Welririx.Core.Business.LinkComponentCollection, Welririx.AssetManagement.IAssetPropertyCollectionBase {
        
        // Fields
        private AssetPropertyBase.AssetPropertyBaseData _assetPropertyBaseData = new AssetPropertyBase.AssetPropertyBaseData();

        // Methods
        public AssetPropertyCollectionBase() {
            this.m_sTableName = "COMPPROPERTY";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "COMPPROPKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "COMPKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "PROPKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PROPKEY", "PROPKEY", "PROPERTYINFORMATION"));
            SetDefaultValues();
        }

        public AssetPropertyCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context) {
            this.m_sTableName = "COMPPROPERTY";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "COMPPROPKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "COMPKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "PROPKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PROPKEY", "PROPKEY", "PROPERTYINFORMATION"));
            SetDefaultValues();
        }
        #region Moniker
        
        // Properties
        protected override string ChildMoniker {
            get {
                return "Welririx.AssetManagement.AssetProperty";
            }
        }

        #endregion



        #region Public Properties AssetKey
        public virtual int AssetKey {
            get {
                if (this.CanAutoLoad("COMPKEY"))
                {
                    this.LoadByKey();
                }
                return this._assetPropertyBaseData.COMPKEY;
            }
            set {
                if (CanAutoLoad("COMPKEY"))
                {
                    LoadByKey();
                }
                bool bRaise = false;
                
                if (this._assetPropertyBaseData.COMPKEY != value)
                {
                    _assetPropertyBaseData.SetDirty("COMPKEY");
                    
                    bRaise = true;
                    IsValid = false;
                    
                    if (Component.IsEmptyValue(value))
                    {
                        AssetPropertyKey = NullDefault.IntDefault;
                    }
                }
                
                if (Component.IsEmptyValue(value))
                {
                    _assetPropertyBaseData.SetNull("COMPKEY");
                    this._assetPropertyBaseData.COMPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _assetPropertyBaseData.SetNotNull("COMPKEY");
                    this._assetPropertyBaseData.COMPKEY = value;
                }
                
                if (bRaise)
                {
                    this.InternalOnPropertyChanged("COMPKEY", this._assetPropertyBaseData.COMPKEY);
                }
            }
        }
        #endregion
        #region Public Properties AssetPropertyKey
        public virtual int AssetPropertyKey {
            get {
                return this._assetPropertyBaseData.COMPPROPKEY;
            }
            set {
                bool bLinkPropertyChanged = false;
                bool bRaise = false;
                
                if (this._assetPropertyBaseData.COMPPROPKEY != value)
                {
                    _assetPropertyBaseData.SetDirty("COMPPROPKEY");
                    
                    bRaise = true;
                    IsValid = false;

                    IsLoaded = false;
                    bLinkPropertyChanged = true;
                }
                
                if (Component.IsEmptyValue(value))
                {
                    _assetPropertyBaseData.SetNull("COMPPROPKEY");
                    this._assetPropertyBaseData.COMPPROPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _assetPropertyBaseData.SetNotNull("COMPPROPKEY");
                    this._assetPropertyBaseData.COMPPROPKEY = value;
                }
                
                if (bLinkPropertyChanged)
                {
                    this.NotifyParent();
                }
                
                if (bRaise)
                {
                    this.InternalOnPropertyChanged("COMPPROPKEY", this._assetPropertyBaseData.COMPPROPKEY);
                }
            }
        }
        #endregion
        #region Public Properties PropertyKey
        public virtual int PropertyKey {
            get {
                if (this.CanAutoLoad("PROPKEY"))
                {
                    this.LoadByKey();
                }
                return this._assetPropertyBaseData.PROPKEY;
            }
            set {
                if (CanAutoLoad("PROPKEY"))
                {
                    LoadByKey();
                }
                bool bRaise = false;
                
                if (this._assetPropertyBaseData.PROPKEY != value)
                {
                    _assetPropertyBaseData.SetDirty("PROPKEY");
                    
                    bRaise = true;
                    IsValid = false;
                    
                    if (Component.IsEmptyValue(value))
                    {
                        AssetPropertyKey = NullDefault.IntDefault;
                    }
                }
                
                if (Component.IsEmptyValue(value))
                {
                    _assetPropertyBaseData.SetNull("PROPKEY");
                    this._assetPropertyBaseData.PROPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _assetPropertyBaseData.SetNotNull("PROPKEY");
                    this._assetPropertyBaseData.PROPKEY = value;
                }
                
                if (bRaise)
                {
                    this.InternalOnPropertyChanged("PROPKEY", this._assetPropertyBaseData.PROPKEY);
                }
            }
        }
        #endregion

        #region Public Properties
        #region SystemLicense
        public override string SystemLicense {
            get {
                return "Asset Management";
            }
        }
        #endregion
        #endregion

        #region UnderlyingDataStore
        [ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Visible)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
            get {
                return this._assetPropertyBaseData;
            }
        }
        #endregion

        public override object GetDataValue(string name) {
            object oValue = null;
            switch (name.ToUpper())
            {
                case "COMPKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oValue = _assetPropertyBaseData.COMPKEY;
                    break;
                case "COMPPROPKEY":
                    oValue = _assetPropertyBaseData.COMPPROPKEY;
                    break;
                case "PROPKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oValue = _assetPropertyBaseData.PROPKEY;
                    break;
                default:
                    {
                        oValue = base.GetDataValue(name);
                        break;
                    }
            }
            return oValue;
        }

        public static Result GetSchemaTable(out SchemaTable oTable) {
            Result r;
            r = AssetPropertyBase.GetSchemaTable(out oTable);        
            return r;
        }



        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
        
            // out variable initializations...
            oTable = null;
            
            return AssetPropertyBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, object value) {

            Result r = Result.Success;
            switch (name.ToUpper())
            {
                case "COMPKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                
                    if (value is System.Int32)
                    {
                        if ((int)value != this._assetPropertyBaseData.COMPKEY)
                        {
                            _assetPropertyBaseData.SetDirty("COMPKEY");
                            IsValid = false;
                            this._assetPropertyBaseData.COMPKEY = (int)value;
                            this.InternalOnPropertyChanged("COMPKEY", this._assetPropertyBaseData.COMPKEY);
                            
                            if (Component.IsEmptyValue(value)) 
                            {
                                SetDataValue("COMPPROPKEY", NullDefault.IntDefault);
                            }
                        }
                        
                        if (Component.IsEmptyValue(value))
                        {
                            _assetPropertyBaseData.SetNull("COMPKEY");
                        }
                        else
                        {
                            _assetPropertyBaseData.SetNotNull("COMPKEY");
                        }
                    }
                    else
                    {
                        r = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name,
                                    "System.Int32",
                                    Convert.ToString(value)}));
                    }
                    break;
                case "COMPPROPKEY":
                    if (value is System.Int32)
                    {
                        if ((int)value != this._assetPropertyBaseData.COMPPROPKEY)
                        {
                            _assetPropertyBaseData.SetDirty("COMPPROPKEY");
                            IsValid = false;
                            IsLoaded = false;
                            this._assetPropertyBaseData.COMPPROPKEY = (int)value;
                            
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("COMPPROPKEY", this._assetPropertyBaseData.COMPPROPKEY);
                        }
                        
                        if (Component.IsEmptyValue(value))
                        {
                            _assetPropertyBaseData.SetNull("COMPPROPKEY");
                        }
                        else
                        {
                            _assetPropertyBaseData.SetNotNull("COMPPROPKEY");
                        }
                    }
                    else
                    {
                        r = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name,
                                    "System.Int32",
                                    Convert.ToString(value)}));
                    }
                    break;
                case "PROPKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                
                    if (value is System.Int32)
                    {
                        if ((int)value != this._assetPropertyBaseData.PROPKEY)
                        {
                            _assetPropertyBaseData.SetDirty("PROPKEY");
                            IsValid = false;
                            this._assetPropertyBaseData.PROPKEY = (int)value;
                            this.InternalOnPropertyChanged("PROPKEY", this._assetPropertyBaseData.PROPKEY);
                            
                            if (Component.IsEmptyValue(value)) 
                            {
                                SetDataValue("COMPPROPKEY", NullDefault.IntDefault);
                            }
                        }
                        
                        if (Component.IsEmptyValue(value))
                        {
                            _assetPropertyBaseData.SetNull("PROPKEY");
                        }
                        else
                        {
                            _assetPropertyBaseData.SetNotNull("PROPKEY");
                        }
                    }
                    else
                    {
                        r = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name,
                                    "System.Int32",
                                    Convert.ToString(value)}));
                    }
                    break;
                default:
                    {
                        r = base.SetDataValue(name, value);
                        break;
                    }
            }
            return r;
        }

        public override void SetDefaultValues() {
        #region Assign Defaults to Data Store
            this._assetPropertyBaseData.ADDBY = NullDefault.StringDefault;
            this._assetPropertyBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._assetPropertyBaseData.COMMENTS = NullDefault.StringDefault;
            this._assetPropertyBaseData.COMPKEY = NullDefault.IntDefault;
            this._assetPropertyBaseData.COMPPROPKEY = NullDefault.IntDefault;
            this._assetPropertyBaseData.COMPTYPE = NullDefault.IntDefault;
            this._assetPropertyBaseData.DELFLAG = NullDefault.StringDefault;
            this._assetPropertyBaseData.DISTFROMFT = NullDefault.DoubleDefault;
            this._assetPropertyBaseData.DISTFROMM = NullDefault.DoubleDefault;
            this._assetPropertyBaseData.DISTTOFT = NullDefault.DoubleDefault;
            this._assetPropertyBaseData.DISTTOM = NullDefault.DoubleDefault;
            this._assetPropertyBaseData.MODBY = NullDefault.StringDefault;
            this._assetPropertyBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._assetPropertyBaseData.PROPKEY = NullDefault.IntDefault;
        #endregion
            
            base.SetDefaultValues();
        }
    }
}
