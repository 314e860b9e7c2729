using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.AssetManagement {
    #region ScheduleGroupCollectionBase Component
    [GeneratedCodeAttribute("Contoso Generator Rev 8.4.0.0", "8.4.0.0")]
    public class ScheduleGroupCollectionBase : ComponentCodeCollection, IScheduleGroupCollectionBase {
        ScheduleGroupBase.ScheduleGroupBaseData _scheduleGroupBaseData = new ScheduleGroupBase.ScheduleGroupBaseData();
        #region Constructors
        public ScheduleGroupCollectionBase() : base() {
            m_sTableName = "SCHEDGRP";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));
            SetDefaultValues();
        }
        public ScheduleGroupCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) {
            m_sTableName = "SCHEDGRP";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));
            SetDefaultValues();
        }
        #endregion
        #region Private callbacks, Init and Dispose
        #endregion
        #region ChildMoniker
        protected override string ChildMoniker {
            get {
                return "Welririx.AssetManagement.ScheduleGroup";
            }
        }
        #endregion
        #region Public Properties
        #region Code
        public virtual string Code {
            get {
                return _scheduleGroupBaseData.CODE;
            }
            set {
                bool isChanged = false;
                bool isPropChanged = false;
                if (_scheduleGroupBaseData.CODE != value) {
                    _scheduleGroupBaseData.SetDirty("CODE");
                    isPropChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    isChanged = true;
                }
                if (IsEmptyValue(value)) {
                    _scheduleGroupBaseData.SetNull("CODE");
                    _scheduleGroupBaseData.CODE = NullDefault.StringDefault;
                }
                else {
                    _scheduleGroupBaseData.SetNotNull("CODE");
                    _scheduleGroupBaseData.CODE = value;
                }
                if (isChanged)
                    NotifyParent();
                if (isPropChanged)
                    InternalOnPropertyChanged("CODE", _scheduleGroupBaseData.CODE);
            }
        }
        #endregion
        #endregion
        #region Component methods
        public override string SystemLicense {
            get { return "Asset Management"; }
        }
        #endregion
        #region ComponentCollection methods
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore {
            get { return _scheduleGroupBaseData; }
        }
        #endregion
        #region Data methods
        public override object GetDataValue(string name) {
            object data = null;
            switch (name.ToUpper()) {
                case "CODE":
                    data = _scheduleGroupBaseData.CODE;
                    break;
                default:
                    data = base.GetDataValue(name);
                    break;
            }
            return data;
        }
        #endregion
        #region SchemaTable methods
        public static Result GetSchemaTable(out SchemaTable oTable) {
            return ScheduleGroupBase.GetSchemaTable(out oTable);
        }
        protected override Result GetTheSchemaTable( out SchemaTable oTable ) {
            oTable = null;
            return ScheduleGroupBase.GetSchemaTable(out oTable);
        }
        #endregion
        #region SetDataValue Method
        public override Result SetDataValue(string name, object value) {
            Result result = Result.Success;
            switch (name.ToUpper()) {
                case "CODE":
                    if (value is string) {
                        if ((string)value != _scheduleGroupBaseData.CODE) {
                            _scheduleGroupBaseData.SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;
                            _scheduleGroupBaseData.CODE = (string)value;
                            NotifyParent();
                            InternalOnPropertyChanged("CODE", _scheduleGroupBaseData.CODE);
                        }
                        if (IsEmptyValue(value))
                            _scheduleGroupBaseData.SetNull("CODE");
                        else
                            _scheduleGroupBaseData.SetNotNull("CODE");
                    }
                    else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        #endregion
        #region SetDefaultValues
        public override void SetDefaultValues() {
            _scheduleGroupBaseData.ADDBY = NullDefault.StringDefault;
            _scheduleGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _scheduleGroupBaseData.CODE = NullDefault.StringDefault;
            _scheduleGroupBaseData.DESCRIPT = NullDefault.StringDefault;
            _scheduleGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _scheduleGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _scheduleGroupBaseData.MODBY = NullDefault.StringDefault;
            _scheduleGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        #endregion
    }
    #endregion
}
