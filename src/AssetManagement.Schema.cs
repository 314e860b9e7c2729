// The repeat of AssetSourceBase below stays out of the build: AssetSourceBase.cs holds the fuller copy.
#if ASSETSOURCEBASE_REPEAT
namespace Welririx.AssetManagement {
    using System;
    using System.ComponentModel;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    using Welririx.Core.Business;
    using Welririx.Core.Business.BatchManagement;
    using Welririx.Core.Logging;
    using Welririx.Core.Attributes;
    using System.Data;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;


    public partial class AssetSourceBase 
    {
        internal class AssetSourceBaseData : ComponentData<AssetSourceBaseData>
        {
            /// <summary>
            /// Name: ADDBY, Type: VarChar(0020)
            /// </summary>
            public string ADDBY = NullDefault.StringDefault;


            /// <summary>
            /// Name: ADDDTTM, Type: DateTime(8)
            /// </summary>
            public DateTime ADDDTTM = NullDefault.DateTimeDefault;


            /// <summary>
            /// Name: CODE, Type: VarChar(0030)
            /// </summary>
            public string CODE = NullDefault.StringDefault;


            /// <summary>
            /// Name: DESCRIPT, Type: VarChar(0050)
            /// </summary>
            public string DESCRIPT = NullDefault.StringDefault;


            /// <summary>
            /// Name: EFFDATE, Type: DateTime(8)
            /// </summary>
            public DateTime EFFDATE = NullDefault.DateTimeDefault;


            /// <summary>
            /// Name: EXPDATE, Type: DateTime(8)
            /// </summary>
            public DateTime EXPDATE = NullDefault.DateTimeDefault;


            /// <summary>
            /// Name: MODBY, Type: VarChar(0020)
            /// </summary>
            public string MODBY = NullDefault.StringDefault;


            /// <summary>
            /// Name: MODDTTM, Type: DateTime(8)
            /// </summary>
            public DateTime MODDTTM = NullDefault.DateTimeDefault;
        }

        public static Result GetSchemaTable(out SchemaTable theTable)
        {
            theTable = new SchemaTable(typeof(AssetSource), "ASSETSOURCE");
            SchemaColumn column;

            column = new SchemaColumn("ADDBY", typeof(string), DbType.AnsiString, false, false, false, false, 20, null, "Add Information\x20", null);
            theTable.Add(column.Name, column);

            column = new SchemaColumn("ADDDTTM", typeof(DateTime), DbType.DateTime, false, false, false, false, 8, 8, "Add Information\x20", null);
            theTable.Add(column.Name, column);

            column = new SchemaColumn("CODE", typeof(string), DbType.AnsiString, true, true, false, false, 30, null, null, null);
            theTable.Add(column.Name, column);

            column = new SchemaColumn("DESCRIPT", typeof(string), DbType.AnsiString, false, false, true, false, 50, null, null, null);
            theTable.Add(column.Name, column);

            column = new SchemaColumn("EFFDATE", typeof(DateTime), DbType.DateTime, false, false, true, false, 8, 8, null, null);
            theTable.Add(column.Name, column);

            column = new SchemaColumn("EXPDATE", typeof(DateTime), DbType.DateTime, false, false, true, false, 8, 8, null, null);
            theTable.Add(column.Name, column);

            column = new SchemaColumn("MODBY", typeof(string), DbType.AnsiString, false, false, false, false, 20, null, "Modified Information\x20", null);
            theTable.Add(column.Name, column);

            column = new SchemaColumn("MODDTTM", typeof(DateTime), DbType.DateTime, false, false, false, false, 8, 8, "Modified Information\x20", null);
            theTable.Add(column.Name, column);
            return Result.Success;
        }


    }
}

#endif

namespace Welririx.AssetManagement {
    using System;
    using System.CodeDom.Compiler;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Data;
    using Welririx.Core.Logging;
    using Welririx.Core.Business;
    using Welririx.Core.Data.Paging;

    [GeneratedCode("Contoso Generator 8.4.0.0", "8.4.0.0")]
    public class AssetSourceCollectionBase 
        : ComponentCodeCollection
          , IAssetSourceCollectionBase
    {
        private AssetSourceBase.AssetSourceBaseData _assetSourceBaseData = new AssetSourceBase.AssetSourceBaseData();
        public AssetSourceCollectionBase() : base()
        {
            m_sTableName = "ASSETSOURCE";
            
            KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
        
            SetDefaultValues();
        }
        
        public AssetSourceCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
        {
            m_sTableName = "ASSETSOURCE";
            
            KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
        
            SetDefaultValues();
        }
        
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.AssetManagement.AssetSource";
            }
        }

        #region Component Interface

        #region Properties
        public virtual string Code
        {
            get { return _assetSourceBaseData.CODE; }
            set
            {
                bool isMangingParentNotification = false;
                bool isNotExecutingPropertyChanged = false;
                if (_assetSourceBaseData.CODE != value)
                {
                    _assetSourceBaseData.SetDirty("CODE");

                    isNotExecutingPropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    isMangingParentNotification = true;
                }
                if (IsEmptyValue(value))
                {
                    _assetSourceBaseData.SetNull("CODE");
                    _assetSourceBaseData.CODE = NullDefault.StringDefault;
                }
                else
                {
                    _assetSourceBaseData.SetNotNull("CODE");
                    _assetSourceBaseData.CODE = value;
                }
                if (isMangingParentNotification) { NotifyParent(); }
                if (isNotExecutingPropertyChanged) { InternalOnPropertyChanged("CODE", _assetSourceBaseData.CODE); }
            }
        }

        public override string SystemLicense
        {
            get
            {
                return "Asset Management";
            }
        }

		[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _assetSourceBaseData;
			}
		}
        #endregion

        #region Methods

        public override object GetDataValue(string name)
        {
            object theValue = null;

            switch (name.ToUpper())
            {
                case "CODE":
                    theValue = _assetSourceBaseData.CODE;
                    break;
                default:
                    theValue = base.GetDataValue(name);
                    break;
            }
            
            return theValue;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return AssetSourceBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return AssetSourceBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, object value)
        {
            Result theResult = Result.Success;
        
            switch (name.ToUpper())
            {
                case "CODE":
                    if (value is System.String)
                    {
                        if (((string)value) != _assetSourceBaseData.CODE)
                        {
                            _assetSourceBaseData.SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;
                            _assetSourceBaseData.CODE = (string)value;
                        }
                        if(IsEmptyValue(value)) {
                            _assetSourceBaseData.SetNull("CODE");
                        } else {
                            _assetSourceBaseData.SetNotNull("CODE");
                        }
                        NotifyParent();
                        InternalOnPropertyChanged("CODE", _assetSourceBaseData.CODE);
                    }
                    else
                    {
                        theResult = new Result(ResultCode.Component_ErrorInvalidValue,
                            ResultSeverity.Error,       
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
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
            _assetSourceBaseData.ADDBY = NullDefault.StringDefault;
            _assetSourceBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _assetSourceBaseData.CODE = NullDefault.StringDefault;
            _assetSourceBaseData.DESCRIPT = NullDefault.StringDefault;
            _assetSourceBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _assetSourceBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _assetSourceBaseData.MODBY = NullDefault.StringDefault;
            _assetSourceBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        #endregion

        #endregion
    }

    [Serializable]
    public class AssetSourceCollection : AssetSourceCollectionBase, IAssetSourceCollection
    {
        public AssetSourceCollection() : base()
        {
        }
        
        public AssetSourceCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
        {
        }
    }
}
