namespace Welririx.AssetManagement
{
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class PerformanceIndicatorCollectionBase : ComponentCodeCollection, IPerformanceIndicatorCollectionBase, IComponentCodeCollection, IComponentCollection, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager, Welririx.Core.Data.Paging.IPager, System.Collections.ICollection, System.Collections.IEnumerable, System.ComponentModel.IListSource
    {
        private PerformanceIndicatorBase.PerformanceIndicatorBaseData _performanceIndicatorBaseData = new PerformanceIndicatorBase.PerformanceIndicatorBaseData();

        public PerformanceIndicatorCollectionBase()
        {
            this.m_sTableName = "PERFORMANCEINDICATOR";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "CODE"));
            this.SetDefaultValues();
        }

        public PerformanceIndicatorCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.m_sTableName = "PERFORMANCEINDICATOR";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "CODE"));
            this.SetDefaultValues();
        }

        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.AssetManagement.PerformanceIndicator";
            }
        }

        public virtual string Code
        {
            get
            {
                return this._performanceIndicatorBaseData.CODE;
            }
            set
            {
                bool notifyParent = false;
                bool raiseChanged = false;
                if (this._performanceIndicatorBaseData.CODE != value)
                {
                    this._performanceIndicatorBaseData.SetDirty("CODE");
                    raiseChanged = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    notifyParent = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._performanceIndicatorBaseData.SetNull("CODE");
                    this._performanceIndicatorBaseData.CODE = NullDefault.StringDefault;
                }
                else
                {
                    this._performanceIndicatorBaseData.SetNotNull("CODE");
                    this._performanceIndicatorBaseData.CODE = value;
                }
                if (notifyParent)
                {
                    base.NotifyParent();
                }
                if (raiseChanged)
                {
                    base.InternalOnPropertyChanged("CODE", this._performanceIndicatorBaseData.CODE);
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

        [ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._performanceIndicatorBaseData;
            }
        }

        public override object GetDataValue(string name)
        {
            string str = name.ToUpper();
            if ((str != null) && (str == "CODE"))
            {
                return this._performanceIndicatorBaseData.CODE;
            }
            return base.GetDataValue(name);
        }

        public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
        {
            return PerformanceIndicatorBase.GetSchemaTable(out oTable);
        }

        protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return PerformanceIndicatorBase.GetSchemaTable(out oTable);
        }

        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            string str = name.ToUpper();
            if ((str != null) && (str == "CODE"))
            {
                if (value is string)
                {
                    if (((string)value) != this._performanceIndicatorBaseData.CODE)
                    {
                        this._performanceIndicatorBaseData.SetDirty("CODE");
                        base.IsValid = false;
                        base.IsLoaded = false;
                        this._performanceIndicatorBaseData.CODE = (string)value;
                        base.NotifyParent();
                        base.InternalOnPropertyChanged("CODE", this._performanceIndicatorBaseData.CODE);
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        this._performanceIndicatorBaseData.SetNull("CODE");
                    }
                    else
                    {
                        this._performanceIndicatorBaseData.SetNotNull("CODE");
                    }
                }
                else
                {
                    result = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                }
                return result;
            }
            return base.SetDataValue(name, value);
        }

        public override void SetDefaultValues()
        {
            this._performanceIndicatorBaseData.ADDBY = NullDefault.StringDefault;
            this._performanceIndicatorBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._performanceIndicatorBaseData.CODE = NullDefault.StringDefault;
            this._performanceIndicatorBaseData.DESCRIPT = NullDefault.StringDefault;
            this._performanceIndicatorBaseData.EFFDATE = NullDefault.DateTimeDefault;
            this._performanceIndicatorBaseData.EXPDATE = NullDefault.DateTimeDefault;
            this._performanceIndicatorBaseData.MODBY = NullDefault.StringDefault;
            this._performanceIndicatorBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
    }
}
