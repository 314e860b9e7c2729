#region
using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
#endregion
namespace Welririx.AssetManagement
{
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class FuelUsageCollectionBase : Welririx.Core.Business.ComponentCollection, IFuelUsageCollectionBase
    {
        #region Constructors
        /// <summary>
        /// Default constructor 
        /// </summary>
        public FuelUsageCollectionBase() : 
                base()
        {
m_sTableName = "ASSETFUEL";
            KeyColumns.Add(new DBRef(m_sTableName, "ASSFUELKEY"));
            ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
            SetDefaultValues();
}
        /// <summary>
        /// Deserialization constructor 
        /// </summary>
        public FuelUsageCollectionBase(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
m_sTableName = "ASSETFUEL";
            KeyColumns.Add(new DBRef(m_sTableName, "ASSFUELKEY"));
            ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
            SetDefaultValues();
}
        #endregion
        #region Internal Data Store
        private FuelUsageBase.FuelUsageBaseData _fuelUsageBaseData = new FuelUsageBase.FuelUsageBaseData();
        #endregion
        #region Public Properties
            protected override string ChildMoniker
            {
                get 
                { 
                    return "Welririx.AssetManagement.FuelUsage"; 
                }
            }

        /// <summary>
        /// Asset
        /// </summary>
        public virtual int Asset
        {
            get 
            {
                if (CanAutoLoad("COMPKEY"))
                {
                    LoadByKey();
                }
                return _fuelUsageBaseData.COMPKEY; 
            }
            set 
            {
                if (CanAutoLoad("COMPKEY"))
                {
                    LoadByKey();
                }
                bool bNotify = false;
                if (_fuelUsageBaseData.COMPKEY != value) 
                {
                    _fuelUsageBaseData.SetDirty("COMPKEY");
                    bNotify = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _fuelUsageBaseData.SetNull("COMPKEY");
                    _fuelUsageBaseData.COMPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _fuelUsageBaseData.SetNotNull("COMPKEY");
                    _fuelUsageBaseData.COMPKEY = value;
                }    
                if (bNotify)
                {
                    InternalOnPropertyChanged("COMPKEY", _fuelUsageBaseData.COMPKEY);
                }
             }
        }

        /// <summary>
        /// DestinationBudgetKey
        /// </summary>
        public virtual int DestinationBudgetKey
        {
            get 
            {
                if (CanAutoLoad("DSTBGTKEY"))
                {
                    LoadByKey();
                }
                return _fuelUsageBaseData.DSTBGTKEY; 
            }
            set 
            {
                if (CanAutoLoad("DSTBGTKEY"))
                {
                    LoadByKey();
                }
                bool bNotify = false;
                if (_fuelUsageBaseData.DSTBGTKEY != value) 
                {
                    _fuelUsageBaseData.SetDirty("DSTBGTKEY");
                    bNotify = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _fuelUsageBaseData.SetNull("DSTBGTKEY");
                    _fuelUsageBaseData.DSTBGTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _fuelUsageBaseData.SetNotNull("DSTBGTKEY");
                    _fuelUsageBaseData.DSTBGTKEY = value;
                }    
                if (bNotify)
                {
                    InternalOnPropertyChanged("DSTBGTKEY", _fuelUsageBaseData.DSTBGTKEY);
                }
             }
        }

        /// <summary>
        /// FilledBy
        /// </summary>
        public virtual string FilledBy
        {
            get 
            {
                if (CanAutoLoad("FILLEMP"))
                {
                    LoadByKey();
                }
                return _fuelUsageBaseData.FILLEMP; 
            }
            set 
            {
                if (CanAutoLoad("FILLEMP"))
                {
                    LoadByKey();
                }
                bool bNotify = false;
                if (_fuelUsageBaseData.FILLEMP != value) 
                {
                    _fuelUsageBaseData.SetDirty("FILLEMP");
                    bNotify = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _fuelUsageBaseData.SetNull("FILLEMP");
                    _fuelUsageBaseData.FILLEMP = NullDefault.StringDefault;
                }
                else
                {
                    _fuelUsageBaseData.SetNotNull("FILLEMP");
                    _fuelUsageBaseData.FILLEMP = value;
                }    
                if (bNotify)
                {
                    InternalOnPropertyChanged("FILLEMP", _fuelUsageBaseData.FILLEMP);
                }
             }
        }

        /// <summary>
        /// FilledLocation
        /// </summary>
        public virtual string FilledLocation
        {
            get 
            {
                if (CanAutoLoad("FILLLOC"))
                {
                    LoadByKey();
                }
                return _fuelUsageBaseData.FILLLOC; 
            }
            set 
            {
                if (CanAutoLoad("FILLLOC"))
                {
                    LoadByKey();
                }
                bool bNotify = false;
                if (_fuelUsageBaseData.FILLLOC != value) 
                {
                    _fuelUsageBaseData.SetDirty("FILLLOC");
                    bNotify = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _fuelUsageBaseData.SetNull("FILLLOC");
                    _fuelUsageBaseData.FILLLOC = NullDefault.StringDefault;
                }
                else
                {
                    _fuelUsageBaseData.SetNotNull("FILLLOC");
                    _fuelUsageBaseData.FILLLOC = value;
                }    
                if (bNotify)
                {
                    InternalOnPropertyChanged("FILLLOC", _fuelUsageBaseData.FILLLOC);
                }
             }
        }

        /// <summary>
        /// The collection primary key
        /// </summary>
        public virtual int FuelKey
        {
            get
            {
                return _fuelUsageBaseData.ASSFUELKEY; 
            }
            set 
            {
                bool bParentChanged = false;
                bool bNotify = false;
            
                if (_fuelUsageBaseData.ASSFUELKEY != value) 
                {
                    _fuelUsageBaseData.SetDirty("ASSFUELKEY");
                    bNotify = true;
                    IsValid = false;
                    IsLoaded = false;
                    bParentChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _fuelUsageBaseData.SetNull("ASSFUELKEY");
                    _fuelUsageBaseData.ASSFUELKEY = NullDefault.IntDefault;
                }
                else
                {
                    _fuelUsageBaseData.SetNotNull("ASSFUELKEY");
                    _fuelUsageBaseData.ASSFUELKEY = value;
                }
            
                if(bParentChanged)
                {
                    NotifyParent();
                }
                if (bNotify)
                {
                    InternalOnPropertyChanged("ASSFUELKEY", _fuelUsageBaseData.ASSFUELKEY);
                }
            }
        }

        /// <summary>
        /// FuelType
        /// </summary>
        public virtual string FuelType
        {
            get 
            {
                if (CanAutoLoad("FUELTYPE"))
                {
                    LoadByKey();
                }
                return _fuelUsageBaseData.FUELTYPE; 
            }
            set 
            {
                if (CanAutoLoad("FUELTYPE"))
                {
                    LoadByKey();
                }
                bool bNotify = false;
                if (_fuelUsageBaseData.FUELTYPE != value) 
                {
                    _fuelUsageBaseData.SetDirty("FUELTYPE");
                    bNotify = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _fuelUsageBaseData.SetNull("FUELTYPE");
                    _fuelUsageBaseData.FUELTYPE = NullDefault.StringDefault;
                }
                else
                {
                    _fuelUsageBaseData.SetNotNull("FUELTYPE");
                    _fuelUsageBaseData.FUELTYPE = value;
                }    
                if (bNotify)
                {
                    InternalOnPropertyChanged("FUELTYPE", _fuelUsageBaseData.FUELTYPE);
                }
             }
        }

        /// <summary>
        /// SourceBudgetKey
        /// </summary>
        public virtual int SourceBudgetKey
        {
            get 
            {
                if (CanAutoLoad("SRCBGTKEY"))
                {
                    LoadByKey();
                }
                return _fuelUsageBaseData.SRCBGTKEY; 
            }
            set 
            {
                if (CanAutoLoad("SRCBGTKEY"))
                {
                    LoadByKey();
                }
                bool bNotify = false;
                if (_fuelUsageBaseData.SRCBGTKEY != value) 
                {
                    _fuelUsageBaseData.SetDirty("SRCBGTKEY");
                    bNotify = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _fuelUsageBaseData.SetNull("SRCBGTKEY");
                    _fuelUsageBaseData.SRCBGTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _fuelUsageBaseData.SetNotNull("SRCBGTKEY");
                    _fuelUsageBaseData.SRCBGTKEY = value;
                }    
                if (bNotify)
                {
                    InternalOnPropertyChanged("SRCBGTKEY", _fuelUsageBaseData.SRCBGTKEY);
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
        #endregion

        #region Internal Properties
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Visible)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _fuelUsageBaseData; } 
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the value of the specified field.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public override object GetDataValue(string name)
        {
            object result = null;

            switch (name.ToUpper())
            {
                case "ASSFUELKEY":

                    result = _fuelUsageBaseData.ASSFUELKEY;
                    break;
                case "COMPKEY":
                    if ( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    result = _fuelUsageBaseData.COMPKEY;
                    break;
                case "DSTBGTKEY":
                    if ( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    result = _fuelUsageBaseData.DSTBGTKEY;
                    break;
                case "FILLEMP":
                    if ( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    result = _fuelUsageBaseData.FILLEMP;
                    break;
                case "FILLLOC":
                    if ( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    result = _fuelUsageBaseData.FILLLOC;
                    break;
                case "FUELTYPE":
                    if ( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    result = _fuelUsageBaseData.FUELTYPE;
                    break;
                case "SRCBGTKEY":
                    if ( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    result = _fuelUsageBaseData.SRCBGTKEY;
                    break;
                default:
                    result = base.GetDataValue(name);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns this collection's schema table
        /// </summary>
        /// <returns>A reference to a new instance of <see cref="SchemaTable">SchemaTable</see></returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return FuelUsageBase.GetSchemaTable(out oTable);
        }
        
        /// <summary>
        /// Returns the collection's schema table
        /// </summary>
        /// <returns>A reference to a new instance of <see cref="SchemaTable">SchemaTable</see></returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return FuelUsageBase.GetSchemaTable(out oTable);
        }
        
        /// <summary>
        /// Sets the value of the specified field.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
                case "ASSFUELKEY":
                    if (value is int)
                    {
                        if ((int)value != _fuelUsageBaseData.ASSFUELKEY)
                        {
                            _fuelUsageBaseData.SetDirty("ASSFUELKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _fuelUsageBaseData.ASSFUELKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("ASSFUELKEY", _fuelUsageBaseData.ASSFUELKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _fuelUsageBaseData.SetNull("ASSFUELKEY");
                        }
                        else
                        {
                            _fuelUsageBaseData.SetNotNull("ASSFUELKEY");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, 
                             ResultSeverity.Error, 
                             LoadLocalString(
                             "Component_ErrorInvalidValue",
                             new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "COMPKEY":
                    if ( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _fuelUsageBaseData.COMPKEY)
                        {
                            _fuelUsageBaseData.SetDirty("COMPKEY");
                            _fuelUsageBaseData.COMPKEY = (int)value;
                            InternalOnPropertyChanged("COMPKEY", _fuelUsageBaseData.COMPKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _fuelUsageBaseData.SetNull("COMPKEY");
                        }
                        else
                        {
                            _fuelUsageBaseData.SetNotNull("COMPKEY");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, 
                             ResultSeverity.Error, 
                             LoadLocalString(
                             "Component_ErrorInvalidValue",
                             new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "DSTBGTKEY":
                    if ( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _fuelUsageBaseData.DSTBGTKEY)
                        {
                            _fuelUsageBaseData.SetDirty("DSTBGTKEY");
                            _fuelUsageBaseData.DSTBGTKEY = (int)value;
                            InternalOnPropertyChanged("DSTBGTKEY", _fuelUsageBaseData.DSTBGTKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _fuelUsageBaseData.SetNull("DSTBGTKEY");
                        }
                        else
                        {
                            _fuelUsageBaseData.SetNotNull("DSTBGTKEY");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, 
                             ResultSeverity.Error, 
                             LoadLocalString(
                             "Component_ErrorInvalidValue",
                             new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "FILLEMP":
                    if ( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _fuelUsageBaseData.FILLEMP)
                        {
                            _fuelUsageBaseData.SetDirty("FILLEMP");
                            _fuelUsageBaseData.FILLEMP = (string)value;
                            InternalOnPropertyChanged("FILLEMP", _fuelUsageBaseData.FILLEMP);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _fuelUsageBaseData.SetNull("FILLEMP");
                        }
                        else
                        {
                            _fuelUsageBaseData.SetNotNull("FILLEMP");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, 
                             ResultSeverity.Error, 
                             LoadLocalString(
                             "Component_ErrorInvalidValue",
                             new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "FILLLOC":
                    if ( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _fuelUsageBaseData.FILLLOC)
                        {
                            _fuelUsageBaseData.SetDirty("FILLLOC");
                            _fuelUsageBaseData.FILLLOC = (string)value;
                            InternalOnPropertyChanged("FILLLOC", _fuelUsageBaseData.FILLLOC);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _fuelUsageBaseData.SetNull("FILLLOC");
                        }
                        else
                        {
                            _fuelUsageBaseData.SetNotNull("FILLLOC");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, 
                             ResultSeverity.Error, 
                             LoadLocalString(
                             "Component_ErrorInvalidValue",
                             new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "FUELTYPE":
                    if ( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _fuelUsageBaseData.FUELTYPE)
                        {
                            _fuelUsageBaseData.SetDirty("FUELTYPE");
                            _fuelUsageBaseData.FUELTYPE = (string)value;
                            InternalOnPropertyChanged("FUELTYPE", _fuelUsageBaseData.FUELTYPE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _fuelUsageBaseData.SetNull("FUELTYPE");
                        }
                        else
                        {
                            _fuelUsageBaseData.SetNotNull("FUELTYPE");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, 
                             ResultSeverity.Error, 
                             LoadLocalString(
                             "Component_ErrorInvalidValue",
                             new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "SRCBGTKEY":
                    if ( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _fuelUsageBaseData.SRCBGTKEY)
                        {
                            _fuelUsageBaseData.SetDirty("SRCBGTKEY");
                            _fuelUsageBaseData.SRCBGTKEY = (int)value;
                            InternalOnPropertyChanged("SRCBGTKEY", _fuelUsageBaseData.SRCBGTKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _fuelUsageBaseData.SetNull("SRCBGTKEY");
                        }
                        else
                        {
                            _fuelUsageBaseData.SetNotNull("SRCBGTKEY");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, 
                             ResultSeverity.Error, 
                             LoadLocalString(
                             "Component_ErrorInvalidValue",
                             new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Sets default values on its properties
        /// </summary>
        public override void SetDefaultValues()
        {
            _fuelUsageBaseData.ADDBY = NullDefault.StringDefault;
            _fuelUsageBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _fuelUsageBaseData.ASSFUELKEY = NullDefault.IntDefault;
            _fuelUsageBaseData.BGTNO = NullDefault.StringDefault;
            _fuelUsageBaseData.COMMENTS = NullDefault.StringDefault;
            _fuelUsageBaseData.COMPKEY = NullDefault.IntDefault;
            _fuelUsageBaseData.DSTBGTKEY = NullDefault.IntDefault;
            _fuelUsageBaseData.FILLDTTM = NullDefault.DateTimeDefault;
            _fuelUsageBaseData.FILLEMP = NullDefault.StringDefault;
            _fuelUsageBaseData.FILLLOC = NullDefault.StringDefault;
            _fuelUsageBaseData.FUELTYPE = NullDefault.StringDefault;
            _fuelUsageBaseData.MODBY = NullDefault.StringDefault;
            _fuelUsageBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _fuelUsageBaseData.SRCBGTKEY = NullDefault.IntDefault;
            _fuelUsageBaseData.TOTUSAGE = NullDefault.DoubleDefault;
            _fuelUsageBaseData.UNITPRICE = NullDefault.DecimalDefault;
            _fuelUsageBaseData.UNITS = NullDefault.DoubleDefault;
            _fuelUsageBaseData.UOM = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
        #endregion
    }
}
