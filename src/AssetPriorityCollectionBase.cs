#pragma warning disable 1591
using System.CodeDom.Compiler;
using Welririx.Core.Logging;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Schema;
using Welririx.Core.Reporting;
using Welririx.Core.Security;
using Welririx.Core.Xml;
using Welririx.Core.Business;
using Welririx.Core.Serialization;
using Welririx.Core.Globalization;
using Welririx.Core.Attributes;
using Welririx.Core.License;
using Welririx.Core.Data.Paging;
using Attachments = Welririx.Core.Attachments;
using Welririx.Core.Workflow;
using Welririx.Core.ExceptionHandling;
using Welririx.Core.Services.Config;

namespace Welririx.AssetManagement
{
    /// <summary>
    /// A strongly-typed collection of <see cref="AssetPriority"/> objects.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class AssetPriorityCollectionBase : ComponentCodeCollection, IAssetPriorityCollectionBase
    {
        #region private member variables
        private AssetPriorityBase.AssetPriorityBaseData _assetPriorityBaseData = new AssetPriorityBase.AssetPriorityBaseData();
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AssetPriorityCollectionBase"/> class.
        /// </summary>
        public AssetPriorityCollectionBase() : base()
        {
            m_sTableName = "ASSETPRIORITY";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));

            SetDefaultValues();
        }
        #endregion

        #region Code that Apparently is required to get serialization working.
        /// <summary>
        /// Initializes a new instance of the <see cref="AssetPriorityCollectionBase"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        public AssetPriorityCollectionBase(System.Runtime.Serialization.SerializationInfo info,
                                      System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            m_sTableName = "ASSETPRIORITY";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));

            SetDefaultValues();
        }

        #endregion


        #region Properties
        /// <summary>
        /// Gets the child type moniker.
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.AssetManagement.AssetPriority";
            }
        }

        /// <summary>
        /// Gets or sets the Code property.
        /// </summary>
        /// <value>The Code.</value>
        public virtual string Code
        {
            get
            {
                return _assetPriorityBaseData.CODE;
            }
            set
            {
                bool isChanged = false;
                bool changeEvent = false;
                if (_assetPriorityBaseData.CODE != value)
                {
                    _assetPriorityBaseData.SetDirty("CODE");
                    changeEvent = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    isChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _assetPriorityBaseData.SetNull("CODE");
                    _assetPriorityBaseData.CODE = NullDefault.StringDefault;
                }
                else
                {
                    _assetPriorityBaseData.SetNotNull("CODE");
                    _assetPriorityBaseData.CODE = value;
                }
                if (isChanged)
                {
                    NotifyParent();
                }
                if (changeEvent)
                {
                    InternalOnPropertyChanged("CODE", _assetPriorityBaseData.CODE);
                }
            }
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Gets the underlying system license mnemonic.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "Asset Management";
            }
        }


        /// <summary>
        /// Gets the underlying data store.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _assetPriorityBaseData;
            }
        }

        /// <summary>
        /// Gets the value for the data name.
        /// </summary>
        public override object GetDataValue(string name)
        {
            object returnValue = null;
            switch (name.ToUpper())
            {
                case "CODE":

                    returnValue = _assetPriorityBaseData.CODE;
                    break;
                default:

                    returnValue = base.GetDataValue(name);
                    break;
            }
            return returnValue;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return AssetPriorityBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
                oTable = null;
                return AssetPriorityBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets the value for the data name.
        /// </summary>
        public override Result SetDataValue(string name, object value)
        {
            Result returnValue = Result.Success;

            switch (name.ToUpper())
            {
                case "CODE":
                    if (value is string)
                    {
                        if ((string)value != _assetPriorityBaseData.CODE)
                        {
                            _assetPriorityBaseData.SetDirty("CODE");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _assetPriorityBaseData.CODE = (string)value;
                            NotifyParent();
                            InternalOnPropertyChanged("CODE", _assetPriorityBaseData.CODE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _assetPriorityBaseData.SetNull("CODE");
                        }
                        else
                        {
                            _assetPriorityBaseData.SetNotNull("CODE");
                        }
                    }
                    else
                    {
                        returnValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    }
                    break;
                default:
                    returnValue = base.SetDataValue(name, value);
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// Sets the default values.
        /// </summary>
        public override void SetDefaultValues()
        {
            _assetPriorityBaseData.ADDBY = NullDefault.StringDefault;
            _assetPriorityBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _assetPriorityBaseData.CODE = NullDefault.StringDefault;
            _assetPriorityBaseData.DESCRIPT = NullDefault.StringDefault;
            _assetPriorityBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _assetPriorityBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _assetPriorityBaseData.MODBY = NullDefault.StringDefault;
            _assetPriorityBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }



        #endregion
    }
}
