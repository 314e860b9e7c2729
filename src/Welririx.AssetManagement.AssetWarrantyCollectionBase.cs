using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.BatchManager;
using Welririx.Core.BatchManager.Email;
using Welririx.Core.BatchManager.Email.RecipientDataSource;
using Welririx.Core.Business;
using Welririx.Core.Business.DevTools;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Text.XML;
using Welririx.Core.Security;
using Welririx.Core.Threading;
using Welririx.VisualStudio.DevTools.CodeWriters;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Net.Mail;
using System.Net.Mime;
using System.Xml.Schema;

namespace Welririx.AssetManagement
{
    /// <summary>
    /// Asset Management - AssetWarrantyCollectionBase
    /// NOTE: DO NOT CHANGE ANY CODE IN THIS FILE. CHANGE 
    /// Welririx.AssetManagement.AssetWarrantyCollectionBase.cs INSTEAD
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class AssetWarrantyCollectionBase : ComponentCollection, IAssetWarrantyCollectionBase
    {
        // Underlying Data store used by this object
        private AssetWarrantyBase.AssetWarrantyBaseData _assetWarrantyBaseData = new AssetWarrantyBase.AssetWarrantyBaseData();

        /// <summary>
        /// Default Constructor
        /// </summary>
        public AssetWarrantyCollectionBase()
            : base()
        {
            m_sTableName = @"ASSWRNTY";

            this.KeyColumns.Add(new DBRef(m_sTableName, @"WRNTYKEY"));
            this.ParentLinkages.Add(new DBParentLinkage(@"COMPKEY", @"COMPKEY", @"COMP"));

            this.SetDefaultValues();
        }

        /// <summary>
        /// Special constructor for the Deserialization handling.  Do not use
        /// this constructor.  This constructor is in place for the serialization/
        /// deserialization engine.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public AssetWarrantyCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = @"ASSWRNTY";

            this.KeyColumns.Add(new DBRef(m_sTableName, @"WRNTYKEY"));
            this.ParentLinkages.Add(new DBParentLinkage(@"COMPKEY", @"COMPKEY", @"COMP"));

            this.SetDefaultValues();
        }

        /// <summary>
        /// ChildMoniker - 1:M child moniker
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return @"Welririx.AssetManagement.AssetWarranty";
            }
        }

        /// <summary>
        /// Asset -  COMPKEY
        /// </summary>
        public virtual int Asset
        {
            get
            {
                if (this.CanAutoLoad(@"COMPKEY"))
                {
                    this.LoadByKey();
                }
                return _assetWarrantyBaseData.COMPKEY;
            }
            set
            {
                if (this.CanAutoLoad(@"COMPKEY"))
                {
                    this.LoadByKey();
                }
                Boolean bCompareChanged = false;
                if (_assetWarrantyBaseData.COMPKEY != value)
                {
                    _assetWarrantyBaseData.SetDirty(@"COMPKEY");
                    bCompareChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _assetWarrantyBaseData.SetNull(@"COMPKEY");
                    _assetWarrantyBaseData.COMPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _assetWarrantyBaseData.SetNotNull(@"COMPKEY");
                    _assetWarrantyBaseData.COMPKEY = value;
                }
                if (bCompareChanged)
                {
                    this.InternalOnPropertyChanged(@"COMPKEY", _assetWarrantyBaseData.COMPKEY);
                }
            }
        }

        /// <summary>
        /// Contact -  CNTCTKEY
        /// </summary>
        public virtual int Contact
        {
            get
            {
                if (this.CanAutoLoad(@"CNTCTKEY"))
                {
                    this.LoadByKey();
                }
                return _assetWarrantyBaseData.CNTCTKEY;
            }
            set
            {
                if (this.CanAutoLoad(@"CNTCTKEY"))
                {
                    this.LoadByKey();
                }
                Boolean bCompareChanged = false;
                if (_assetWarrantyBaseData.CNTCTKEY != value)
                {
                    _assetWarrantyBaseData.SetDirty(@"CNTCTKEY");
                    bCompareChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _assetWarrantyBaseData.SetNull(@"CNTCTKEY");
                    _assetWarrantyBaseData.CNTCTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _assetWarrantyBaseData.SetNotNull(@"CNTCTKEY");
                    _assetWarrantyBaseData.CNTCTKEY = value;
                }
                if (bCompareChanged)
                {
                    this.InternalOnPropertyChanged(@"CNTCTKEY", _assetWarrantyBaseData.CNTCTKEY);
                }
            }
        }

        /// <summary>
        /// Manufacturer - MFGKEY
        /// </summary>
        public virtual int Manufacturer
        {
            get
            {
                if (this.CanAutoLoad(@"MFGKEY"))
                {
                    this.LoadByKey();
                }
                return _assetWarrantyBaseData.MFGKEY;
            }
            set
            {
                if (this.CanAutoLoad(@"MFGKEY"))
                {
                    this.LoadByKey();
                }
                Boolean bCompareChanged = false;
                if (_assetWarrantyBaseData.MFGKEY != value)
                {
                    _assetWarrantyBaseData.SetDirty(@"MFGKEY");
                    bCompareChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _assetWarrantyBaseData.SetNull(@"MFGKEY");
                    _assetWarrantyBaseData.MFGKEY = NullDefault.IntDefault;
                }
                else
                {
                    _assetWarrantyBaseData.SetNotNull(@"MFGKEY");
                    _assetWarrantyBaseData.MFGKEY = value;
                }
                if (bCompareChanged)
                {
                    this.InternalOnPropertyChanged(@"MFGKEY", _assetWarrantyBaseData.MFGKEY);
                }
            }
        }

        /// <summary>
        /// Warranty - WRNTYKEY
        /// </summary>
        public virtual int Warranty
        {
            get
            {
                return _assetWarrantyBaseData.WRNTYKEY;
            }
            set
            {
                //NOTE: Changing the primary key - so invalidate the collection
                Boolean bNotifyParent = false;
                Boolean bKeyColumnChanged = false;                    
                if (_assetWarrantyBaseData.WRNTYKEY != value)
                {
                    _assetWarrantyBaseData.SetDirty(@"WRNTYKEY");
                    bKeyColumnChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    bNotifyParent = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _assetWarrantyBaseData.SetNull(@"WRNTYKEY");
                    _assetWarrantyBaseData.WRNTYKEY = NullDefault.IntDefault;
                }
                else
                {
                    _assetWarrantyBaseData.SetNotNull(@"WRNTYKEY");
                    _assetWarrantyBaseData.WRNTYKEY = value;
                }
                if (bNotifyParent)
                {
                    this.NotifyParent();
                }
                if (bKeyColumnChanged)
                {
                    this.InternalOnPropertyChanged(@"WRNTYKEY", _assetWarrantyBaseData.WRNTYKEY);
                }
            }
        }

        /// <summary>
        /// WarrantyType - WRNTYTYPE
        /// </summary>
        public virtual string WarrantyType
        {
            get
            {
                if (this.CanAutoLoad(@"WRNTYTYPE"))
                {
                    this.LoadByKey();
                }
                return _assetWarrantyBaseData.WRNTYTYPE;
            }
            set
            {
                if (this.CanAutoLoad(@"WRNTYTYPE"))
                {
                    this.LoadByKey();
                }
                Boolean bCompareChanged = false;
                if (_assetWarrantyBaseData.WRNTYTYPE != value)
                {
                    _assetWarrantyBaseData.SetDirty(@"WRNTYTYPE");
                    bCompareChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _assetWarrantyBaseData.SetNull(@"WRNTYTYPE");
                    _assetWarrantyBaseData.WRNTYTYPE = NullDefault.StringDefault;
                }
                else
                {
                    _assetWarrantyBaseData.SetNotNull(@"WRNTYTYPE");
                    _assetWarrantyBaseData.WRNTYTYPE = value;
                }
                if (bCompareChanged)
                {
                    this.InternalOnPropertyChanged(@"WRNTYTYPE", _assetWarrantyBaseData.WRNTYTYPE);
                }
            }
        }


        /// <summary>
        /// SystemLicense for licensing
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "Asset Management";
            }
        }

        /// <summary>
        /// Return the underlying data (base only)
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return @_assetWarrantyBaseData;
            }
        }

        /// <summary>
        /// Returns the value within the underlying datastore (dynamic)
        /// </summary>
        /// <returns>object value</returns>
        public override object GetDataValue(string name)
        {
            object objValue = null;

            switch (name.ToUpper())
            {
                case @"CNTCTKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    objValue = _assetWarrantyBaseData.CNTCTKEY;
                    break;
                case @"COMPKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    objValue = _assetWarrantyBaseData.COMPKEY;
                    break;
                case @"MFGKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    objValue = _assetWarrantyBaseData.MFGKEY;
                    break;
                case @"WRNTYKEY":
                    objValue = _assetWarrantyBaseData.WRNTYKEY;
                    break;
                case @"WRNTYTYPE":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    objValue = _assetWarrantyBaseData.WRNTYTYPE;
                    break;

                default:
                    objValue = base.GetDataValue(name);
                    break;
            }
            return objValue;
        }

        /// <summary>
        /// GetSchemaTable
        /// </summary>
        /// <returns>Result</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return AssetWarrantyBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// GetSchemaTable
        /// </summary>
        /// <returns>Result</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return AssetWarrantyCollectionBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Set the value within the underlying datastore (dynamic)
        /// </summary>
        public override Result SetDataValue(string name, object value)
        {
            Result hr = Result.Success;

            switch (name.ToUpper())
            {
                case @"CNTCTKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _assetWarrantyBaseData.CNTCTKEY)
                        {
                            _assetWarrantyBaseData.SetDirty(@"CNTCTKEY");
                            _assetWarrantyBaseData.CNTCTKEY = (int)value;
                            this.InternalOnPropertyChanged(@"CNTCTKEY", _assetWarrantyBaseData.CNTCTKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _assetWarrantyBaseData.SetNull(@"CNTCTKEY");
                        }
                        else
                        {
                            _assetWarrantyBaseData.SetNotNull(@"CNTCTKEY");
                        }
                    }
                    else
                    {
                        hr = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case @"COMPKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _assetWarrantyBaseData.COMPKEY)
                        {
                            _assetWarrantyBaseData.SetDirty(@"COMPKEY");
                            _assetWarrantyBaseData.COMPKEY = (int)value;
                            this.InternalOnPropertyChanged(@"COMPKEY", _assetWarrantyBaseData.COMPKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _assetWarrantyBaseData.SetNull(@"COMPKEY");
                        }
                        else
                        {
                            _assetWarrantyBaseData.SetNotNull(@"COMPKEY");
                        }
                    }
                    else
                    {
                        hr = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case @"MFGKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _assetWarrantyBaseData.MFGKEY)
                        {
                            _assetWarrantyBaseData.SetDirty(@"MFGKEY");
                            _assetWarrantyBaseData.MFGKEY = (int)value;
                            this.InternalOnPropertyChanged(@"MFGKEY", _assetWarrantyBaseData.MFGKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _assetWarrantyBaseData.SetNull(@"MFGKEY");
                        }
                        else
                        {
                            _assetWarrantyBaseData.SetNotNull(@"MFGKEY");
                        }
                    }
                    else
                    {
                        hr = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case @"WRNTYKEY":
                    if (value is int)
                    {
                        if ((int)value != _assetWarrantyBaseData.WRNTYKEY)
                        {
                            _assetWarrantyBaseData.SetDirty(@"WRNTYKEY");
                            //NOTE: Changing the primary key - so invalidate the collection
                            this.IsValid = false;
                            this.IsLoaded = false;
                            //NOTE: Changing the key column, need to notify the parent parent that it has been changed
                            _assetWarrantyBaseData.WRNTYKEY = (int)value;
                            this.NotifyParent();
                            this.InternalOnPropertyChanged(@"WRNTYKEY", _assetWarrantyBaseData.WRNTYKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _assetWarrantyBaseData.SetNull(@"WRNTYKEY");
                        }
                        else
                        {
                            _assetWarrantyBaseData.SetNotNull(@"WRNTYKEY");
                        }
                    }
                    else
                    {
                        hr = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case @"WRNTYTYPE":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _assetWarrantyBaseData.WRNTYTYPE)
                        {
                            _assetWarrantyBaseData.SetDirty(@"WRNTYTYPE");
                            _assetWarrantyBaseData.WRNTYTYPE = (string)value;
                            this.InternalOnPropertyChanged(@"WRNTYTYPE", _assetWarrantyBaseData.WRNTYTYPE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _assetWarrantyBaseData.SetNull(@"WRNTYTYPE");
                        }
                        else
                        {
                            _assetWarrantyBaseData.SetNotNull(@"WRNTYTYPE");
                        }
                    }
                    else
                    {
                        hr = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;

                default:
                    hr = base.SetDataValue(name, value);
                    break;
            }

            return hr;
        }

        /// <summary>
        /// Set default values
        /// </summary>
        public override void SetDefaultValues()
        {
            _assetWarrantyBaseData.ADDBY = NullDefault.StringDefault; 
            _assetWarrantyBaseData.ADDDTTM = NullDefault.DateTimeDefault; 
            _assetWarrantyBaseData.CNTCTKEY = NullDefault.IntDefault; 
            _assetWarrantyBaseData.COMPKEY = NullDefault.IntDefault; 
            _assetWarrantyBaseData.DETAILS = NullDefault.StringDefault; 
            _assetWarrantyBaseData.EFFDT = NullDefault.DateTimeDefault; 
            _assetWarrantyBaseData.EXPDT = NullDefault.DateTimeDefault; 
            _assetWarrantyBaseData.MFGKEY = NullDefault.IntDefault; 
            _assetWarrantyBaseData.MODBY = NullDefault.StringDefault; 
            _assetWarrantyBaseData.MODDTTM = NullDefault.DateTimeDefault; 
            _assetWarrantyBaseData.WRNTYKEY = NullDefault.IntDefault; 
            _assetWarrantyBaseData.WRNTYNO = NullDefault.StringDefault; 
            _assetWarrantyBaseData.WRNTYTYPE = NullDefault.StringDefault; 

            // Setup default values
            base.SetDefaultValues();
        }

    } // class AssetWarrantyCollectionBase
}
