namespace Welririx.AssetManagement
{
    #region Using Directives

    using System;
    using System.Data.SqlClient;
    using System.Reflection.Emit;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    #endregion

    /// <summary>
    /// AssetLogTypeCollectionBase Data Manager auto-generated base class for accessing
    /// the data table:
    /// ASSETLOGTYPE
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Northwind Solutions - Northwind Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class AssetLogTypeCollectionBase : ComponentCodeCollection, IAssetLogTypeCollectionBase
    {

        #region Instance Declarations (MCB)
        private AssetLogTypeBase.AssetLogTypeBaseData _assetLogTypeBaseData = new AssetLogTypeBase.AssetLogTypeBaseData();
        #endregion

        #region Constructors/Finalizers (MCB)
        /// <summary>
        /// Default constructor
        /// </summary>
        public AssetLogTypeCollectionBase()
            : base()
        {
            this.m_sTableName = "ASSETLOGTYPE";
            this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            this.SetDefaultValues();

        }

        public AssetLogTypeCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.m_sTableName = "ASSETLOGTYPE";
            this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            this.SetDefaultValues();
        }

        #endregion

        #region Base Class Property Implementations (MCB)

        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.AssetManagement.AssetLogType";
            }
        }

        public virtual string Code
        {
            get
            {
                return _assetLogTypeBaseData.CODE;
            }
            set
            {
                bool parentValidation = false;
                bool notifyChange = false;
                if (_assetLogTypeBaseData.CODE != value)
                {
                    this._assetLogTypeBaseData.SetDirty("CODE");
                    notifyChange = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    parentValidation = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    this._assetLogTypeBaseData.SetNull("CODE");
                    _assetLogTypeBaseData.CODE = NullDefault.StringDefault;
                }
                else
                {
                    this._assetLogTypeBaseData.SetNotNull("CODE");
                    _assetLogTypeBaseData.CODE = value;
                }
                if (parentValidation)
                {
                    this.NotifyParent();
                }
                if (notifyChange)
                {
                    this.InternalOnPropertyChanged("CODE", _assetLogTypeBaseData.CODE);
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
                return _assetLogTypeBaseData;
            }
        }
        #endregion

        #region Base Class Method Implementations (MCB)
        public override object GetDataValue(string name)
        {
            object toReturn = null;
            switch (name.ToUpper())
            {
                case "CODE":
                    toReturn = _assetLogTypeBaseData.CODE;
                    break;
                default:
                    toReturn = base.GetDataValue(name);
                    break;
            }
            return toReturn;
        }

        /// <summary>
        /// Returns the schema for this component
        /// </summary>
        /// <param name="oTable">The schema</param>
        /// <returns>Result object</returns>
        new public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return AssetLogTypeBase.GetSchemaTable(out oTable);
        }
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, object value)
        {
            Result theResult = Result.Success;
            switch (name.ToUpper())
            {
                case "CODE":
                    if (value is String)
                    {
                        if ((string)value != _assetLogTypeBaseData.CODE)
                        {
                            this._assetLogTypeBaseData.SetDirty("CODE");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _assetLogTypeBaseData.CODE = (String)value;
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("CODE", _assetLogTypeBaseData.CODE);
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
                        theResult = new Result((int)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                default:
                    theResult = base.SetDataValue(name, value);
                    break;
            }
            return theResult;
        }

        public override void SetDefaultValues()
        {
            _assetLogTypeBaseData.ADDBY = NullDefault.StringDefault;
            _assetLogTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _assetLogTypeBaseData.CODE = @" ";
            _assetLogTypeBaseData.DESCRIPT = NullDefault.StringDefault;
            _assetLogTypeBaseData.DETAILPAGE = NullDefault.StringDefault;
            _assetLogTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _assetLogTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _assetLogTypeBaseData.MODBY = NullDefault.StringDefault;
            _assetLogTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        #endregion

    }
}
