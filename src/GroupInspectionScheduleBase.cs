namespace Welririx.AssetManagement {
    using System;
    using System.Threading;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Attributes;
    using System.CodeDom.Compiler;
    
    
    [GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class GroupInspectionScheduleBase : Welririx.Core.Business.Component, IGroupInspectionScheduleBase {
        
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        
        private static object m_SchemaTableSync = new object();
        
        private GroupInspectionScheduleBaseData _groupInspectionScheduleBaseData = new GroupInspectionScheduleBaseData();
        
        [GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class GroupInspectionScheduleBaseData : ComponentData<GroupInspectionScheduleBaseData> {
            
            public string ADDBY;
            
            public System.DateTime ADDDTTM;
            
            public string ASSIGNED;
            
            public int COMPTYPE;
            
            public System.DateTime CYCLEFR;
            
            public System.DateTime CYCLETO;
            
            public string ENDOFMON;
            
            public System.DateTime EXPDATE;
            
            public int GROUPKEY;
            
            public int GROUPSCHEDKEY;
            
            public string HOLD;
            
            public string HOLIDAY;
            
            public string INSPSOURCE;
            
            public int INSPTYPE;
            
            public string MODBY;
            
            public System.DateTime MODDTTM;
            
            public string RESCHEDBY;
            
            public string RESPONSIBILITY;
            
            public System.DateTime SCHEDDTTM;
            
            public string SPECINST;
            
            public string SPECINST_SEARCH;
            
            public short TIMEINT;
            
            public string TIMEUNIT;
            
            public string WEEKDAY;
            
            public string WEEKEND;
            
            public string WORKDAY;
            
            public GroupInspectionScheduleBaseData() : 
                    base(26) {
            }
            
            public override int GetColumnIndex(string name) {
                int retIndex = -1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                        retIndex = 0;
                        break;
                    case "ADDDTTM":
                        retIndex = 1;
                        break;
                    case "ASSIGNED":
                        retIndex = 2;
                        break;
                    case "COMPTYPE":
                        retIndex = 3;
                        break;
                    case "CYCLEFR":
                        retIndex = 4;
                        break;
                    case "CYCLETO":
                        retIndex = 5;
                        break;
                    case "ENDOFMON":
                        retIndex = 6;
                        break;
                    case "EXPDATE":
                        retIndex = 7;
                        break;
                    case "GROUPKEY":
                        retIndex = 8;
                        break;
                    case "GROUPSCHEDKEY":
                        retIndex = 9;
                        break;
                    case "HOLD":
                        retIndex = 10;
                        break;
                    case "HOLIDAY":
                        retIndex = 11;
                        break;
                    case "INSPSOURCE":
                        retIndex = 12;
                        break;
                    case "INSPTYPE":
                        retIndex = 13;
                        break;
                    case "MODBY":
                        retIndex = 14;
                        break;
                    case "MODDTTM":
                        retIndex = 15;
                        break;
                    case "RESCHEDBY":
                        retIndex = 16;
                        break;
                    case "RESPONSIBILITY":
                        retIndex = 17;
                        break;
                    case "SCHEDDTTM":
                        retIndex = 18;
                        break;
                    case "SPECINST":
                        retIndex = 19;
                        break;
                    case "SPECINST_SEARCH":
                        retIndex = 20;
                        break;
                    case "TIMEINT":
                        retIndex = 21;
                        break;
                    case "TIMEUNIT":
                        retIndex = 22;
                        break;
                    case "WEEKDAY":
                        retIndex = 23;
                        break;
                    case "WEEKEND":
                        retIndex = 24;
                        break;
                    case "WORKDAY":
                        retIndex = 25;
                        break;
                }
                return retIndex;
            }
            
            protected override void Copy(GroupInspectionScheduleBaseData from, GroupInspectionScheduleBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ASSIGNED = from.ASSIGNED;
                to.COMPTYPE = from.COMPTYPE;
                to.CYCLEFR = from.CYCLEFR;
                to.CYCLETO = from.CYCLETO;
                to.ENDOFMON = from.ENDOFMON;
                to.EXPDATE = from.EXPDATE;
                to.GROUPKEY = from.GROUPKEY;
                to.GROUPSCHEDKEY = from.GROUPSCHEDKEY;
                to.HOLD = from.HOLD;
                to.HOLIDAY = from.HOLIDAY;
                to.INSPSOURCE = from.INSPSOURCE;
                to.INSPTYPE = from.INSPTYPE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.RESCHEDBY = from.RESCHEDBY;
                to.RESPONSIBILITY = from.RESPONSIBILITY;
                to.SCHEDDTTM = from.SCHEDDTTM;
                to.SPECINST = from.SPECINST;
                to.SPECINST_SEARCH = from.SPECINST_SEARCH;
                to.TIMEINT = from.TIMEINT;
                to.TIMEUNIT = from.TIMEUNIT;
                to.WEEKDAY = from.WEEKDAY;
                to.WEEKEND = from.WEEKEND;
                to.WORKDAY = from.WORKDAY;
            }
        }
        
        public GroupInspectionScheduleBase() {
            m_sTableName = "GROUPINSPSCHED";
            KeyColumns.Add(new DBRef(m_sTableName, "GROUPSCHEDKEY"));
            SetDefaultValues();
        }
        
        public GroupInspectionScheduleBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            m_sTableName = "GROUPINSPSCHED";
            KeyColumns.Add(new DBRef(m_sTableName, "GROUPSCHEDKEY"));
            SetDefaultValues();
        }
        
        public virtual IAssetGroup AssetGroup {
            get {
                if (CanAutoLoad("GROUPKEY")) {
                    LoadByKey();
                }
                Welririx.Core.Result rslt = null;
                IComponent oChildBase = null;
                if ((_groupInspectionScheduleBaseData.GROUPKEY == NullDefault.IntDefault)) {
                    _groupInspectionScheduleBaseData.GROUPKEY = 1;
                    _groupInspectionScheduleBaseData.SetNotNull("GROUPKEY");
                }
                rslt = GetChild("Welririx.AssetManagement.AssetGroup", "AssetGroup", ref oChildBase, true);
                if ((rslt[0].Code == ResultCode.NewInstance)) {
                    ((Welririx.AssetManagement.IAssetGroupBase)(oChildBase)).GroupKey = _groupInspectionScheduleBaseData.GROUPKEY;
                }
                else {
                    if ((oChildBase != null)) {
                        _groupInspectionScheduleBaseData.GROUPKEY = ((Welririx.AssetManagement.IAssetGroupBase)(oChildBase)).GroupKey;
                        InternalOnPropertyChanged("GROUPKEY", _groupInspectionScheduleBaseData.GROUPKEY);
                    }
                }
                return ((Welririx.AssetManagement.IAssetGroup)(oChildBase));
            }
            set {
                if (CanAutoLoad("GROUPKEY")) {
                    LoadByKey();
                }
                bool changed = false;
                if ((((value == null) 
                            && (_groupInspectionScheduleBaseData.GROUPKEY != NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (_groupInspectionScheduleBaseData.GROUPKEY != ((Welririx.AssetManagement.IAssetGroupBase)(value)).GroupKey)))) {
                    _groupInspectionScheduleBaseData.SetDirty("GROUPKEY");
                    changed = true;
                }
                if (((value == null) 
                            || (((Welririx.AssetManagement.IAssetGroupBase)(value)).GroupKey == 0))) {
                    RemoveChild("Welririx.AssetManagement.AssetGroup", "AssetGroup");
                    _groupInspectionScheduleBaseData.GROUPKEY = 1;
                }
                else {
                    SetChild("Welririx.AssetManagement.AssetGroup", "AssetGroup", ((Welririx.Core.Business.IComponent)(value)));
                    _groupInspectionScheduleBaseData.GROUPKEY = ((Welririx.AssetManagement.IAssetGroupBase)(value)).GroupKey;
                }
                _groupInspectionScheduleBaseData.SetNotNull("GROUPKEY");
                if (changed) {
                    InternalOnPropertyChanged("GROUPKEY", _groupInspectionScheduleBaseData.GROUPKEY);
                }
            }
        }
        
        public virtual IAssetType AssetType {
            get {
                if (CanAutoLoad("COMPTYPE")) {
                    LoadByKey();
                }
                Welririx.Core.Result rslt = null;
                IComponent oChildBase = null;
                if ((_groupInspectionScheduleBaseData.COMPTYPE == NullDefault.IntDefault)) {
                    _groupInspectionScheduleBaseData.COMPTYPE = 1;
                    _groupInspectionScheduleBaseData.SetNotNull("COMPTYPE");
                }
                rslt = GetChild("Welririx.AssetManagement.AssetType", "AssetType", ref oChildBase, true);
                if ((rslt[0].Code == ResultCode.NewInstance)) {
                    ((Welririx.AssetManagement.IAssetTypeBase)(oChildBase)).AssetType = _groupInspectionScheduleBaseData.COMPTYPE;
                }
                else {
                    if ((oChildBase != null)) {
                        _groupInspectionScheduleBaseData.COMPTYPE = ((Welririx.AssetManagement.IAssetTypeBase)(oChildBase)).AssetType;
                        InternalOnPropertyChanged("COMPTYPE", _groupInspectionScheduleBaseData.COMPTYPE);
                    }
                }
                return ((Welririx.AssetManagement.IAssetType)(oChildBase));
            }
            set {
                if (CanAutoLoad("COMPTYPE")) {
                    LoadByKey();
                }
                bool changed = false;
                if ((((value == null) 
                            && (_groupInspectionScheduleBaseData.COMPTYPE != NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (_groupInspectionScheduleBaseData.COMPTYPE != ((Welririx.AssetManagement.IAssetTypeBase)(value)).AssetType)))) {
                    _groupInspectionScheduleBaseData.SetDirty("COMPTYPE");
                    changed = true;
                }
                if (((value == null) 
                            || (((Welririx.AssetManagement.IAssetTypeBase)(value)).AssetType == 0))) {
                    RemoveChild("Welririx.AssetManagement.AssetType", "AssetType");
                    _groupInspectionScheduleBaseData.COMPTYPE = 1;
                }
                else {
                    SetChild("Welririx.AssetManagement.AssetType", "AssetType", ((Welririx.Core.Business.IComponent)(value)));
                    _groupInspectionScheduleBaseData.COMPTYPE = ((Welririx.AssetManagement.IAssetTypeBase)(value)).AssetType;
                }
                _groupInspectionScheduleBaseData.SetNotNull("COMPTYPE");
                if (changed) {
                    InternalOnPropertyChanged("COMPTYPE", _groupInspectionScheduleBaseData.COMPTYPE);
                }
            }
        }
        
        public virtual Welririx.Resources.IEmployee AssignedTo {
            get {
                if (CanAutoLoad("ASSIGNED")) {
                    LoadByKey();
                }
                Welririx.Core.Result rslt = null;
                IComponent oChildBase = null;
                if ((_groupInspectionScheduleBaseData.ASSIGNED == NullDefault.StringDefault)) {
                    _groupInspectionScheduleBaseData.ASSIGNED = " ";
                    _groupInspectionScheduleBaseData.SetNotNull("ASSIGNED");
                }
                rslt = GetChild("Welririx.Resources.Employee", "AssignedTo", ref oChildBase, true);
                if ((rslt[0].Code == ResultCode.NewInstance)) {
                    ((Welririx.Resources.IEmployeeBase)(oChildBase)).EmployeeID = _groupInspectionScheduleBaseData.ASSIGNED;
                }
                else {
                    if ((oChildBase != null)) {
                        _groupInspectionScheduleBaseData.ASSIGNED = ((Welririx.Resources.IEmployeeBase)(oChildBase)).EmployeeID;
                        InternalOnPropertyChanged("ASSIGNED", _groupInspectionScheduleBaseData.ASSIGNED);
                    }
                }
                return ((Welririx.Resources.IEmployee)(oChildBase));
            }
            set {
                if (CanAutoLoad("ASSIGNED")) {
                    LoadByKey();
                }
                bool changed = false;
                if ((((value == null) 
                            && (_groupInspectionScheduleBaseData.ASSIGNED != NullDefault.StringDefault)) 
                            || ((value != null) 
                            && (_groupInspectionScheduleBaseData.ASSIGNED != ((Welririx.Resources.IEmployeeBase)(value)).EmployeeID)))) {
                    _groupInspectionScheduleBaseData.SetDirty("ASSIGNED");
                    changed = true;
                }
                if (((value == null) 
                            || (((Welririx.Resources.IEmployeeBase)(value)).EmployeeID == ""))) {
                    RemoveChild("Welririx.Resources.Employee", "AssignedTo");
                    _groupInspectionScheduleBaseData.ASSIGNED = " ";
                }
                else {
                    SetChild("Welririx.Resources.Employee", "AssignedTo", ((Welririx.Core.Business.IComponent)(value)));
                    _groupInspectionScheduleBaseData.ASSIGNED = ((Welririx.Resources.IEmployeeBase)(value)).EmployeeID;
                }
                _groupInspectionScheduleBaseData.SetNotNull("ASSIGNED");
                if (changed) {
                    InternalOnPropertyChanged("ASSIGNED", _groupInspectionScheduleBaseData.ASSIGNED);
                }
            }
        }
        
        public virtual bool CalculateByWorkDays {
            get {
                if (CanAutoLoad("WORKDAY")) {
                    LoadByKey();
                }
                return (_groupInspectionScheduleBaseData.WORKDAY == "Y");
            }
            set {
                if (CanAutoLoad("WORKDAY")) {
                    LoadByKey();
                }
                bool changed = false;
                if ((_groupInspectionScheduleBaseData.WORKDAY != (value ? "Y" : "N"))) {
                    _groupInspectionScheduleBaseData.SetDirty("WORKDAY");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _groupInspectionScheduleBaseData.SetNull("WORKDAY");
                    _groupInspectionScheduleBaseData.WORKDAY = "N";
                }
                else {
                    _groupInspectionScheduleBaseData.SetNotNull("WORKDAY");
                    _groupInspectionScheduleBaseData.WORKDAY = (value ? "Y" : "N");
                }
                if (changed) {
                    InternalOnPropertyChanged("WORKDAY", _groupInspectionScheduleBaseData.WORKDAY);
                }
            }
        }
        
        public virtual System.DateTime CycleFromMonthDay {
            get {
                if (CanAutoLoad("CYCLEFR")) {
                    LoadByKey();
                }
                return _groupInspectionScheduleBaseData.CYCLEFR;
            }
            set {
                if (CanAutoLoad("CYCLEFR")) {
                    LoadByKey();
                }
                bool changed = false;
                if ((_groupInspectionScheduleBaseData.CYCLEFR != value)) {
                    _groupInspectionScheduleBaseData.SetDirty("CYCLEFR");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _groupInspectionScheduleBaseData.SetNull("CYCLEFR");
                    _groupInspectionScheduleBaseData.CYCLEFR = NullDefault.DateTimeDefault;
                }
                else {
                    _groupInspectionScheduleBaseData.SetNotNull("CYCLEFR");
                    _groupInspectionScheduleBaseData.CYCLEFR = value;
                }
                if (changed) {
                    InternalOnPropertyChanged("CYCLEFR", _groupInspectionScheduleBaseData.CYCLEFR);
                }
            }
        }
        
        public virtual System.DateTime CycleToMonthDay {
            get {
                if (CanAutoLoad("CYCLETO")) {
                    LoadByKey();
                }
                return _groupInspectionScheduleBaseData.CYCLETO;
            }
            set {
                if (CanAutoLoad("CYCLETO")) {
                    LoadByKey();
                }
                bool changed = false;
                if ((_groupInspectionScheduleBaseData.CYCLETO != value)) {
                    _groupInspectionScheduleBaseData.SetDirty("CYCLETO");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _groupInspectionScheduleBaseData.SetNull("CYCLETO");
                    _groupInspectionScheduleBaseData.CYCLETO = NullDefault.DateTimeDefault;
                }
                else {
                    _groupInspectionScheduleBaseData.SetNotNull("CYCLETO");
                    _groupInspectionScheduleBaseData.CYCLETO = value;
                }
                if (changed) {
                    InternalOnPropertyChanged("CYCLETO", _groupInspectionScheduleBaseData.CYCLETO);
                }
            }
        }
        
        public virtual System.DateTime ExpireDate {
            get {
                if (CanAutoLoad("EXPDATE")) {
                    LoadByKey();
                }
                return _groupInspectionScheduleBaseData.EXPDATE;
            }
            set {
                if (CanAutoLoad("EXPDATE")) {
                    LoadByKey();
                }
                bool changed = false;
                if ((_groupInspectionScheduleBaseData.EXPDATE != value)) {
                    _groupInspectionScheduleBaseData.SetDirty("EXPDATE");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _groupInspectionScheduleBaseData.SetNull("EXPDATE");
                    _groupInspectionScheduleBaseData.EXPDATE = NullDefault.DateTimeDefault;
                }
                else {
                    _groupInspectionScheduleBaseData.SetNotNull("EXPDATE");
                    _groupInspectionScheduleBaseData.EXPDATE = value;
                }
                if (changed) {
                    InternalOnPropertyChanged("EXPDATE", _groupInspectionScheduleBaseData.EXPDATE);
                }
            }
        }
        
        public virtual int GroupInspectionScheduleKey {
            get {
                return _groupInspectionScheduleBaseData.GROUPSCHEDKEY;
            }
            set {
                bool notify = false;
                bool changed = false;
                if ((_groupInspectionScheduleBaseData.GROUPSCHEDKEY != value)) {
                    _groupInspectionScheduleBaseData.SetDirty("GROUPSCHEDKEY");
                    changed = true;
                    IsValid = false;
                    IsLoaded = false;
                    notify = true;
                }
                if (IsEmptyValue(value)) {
                    _groupInspectionScheduleBaseData.SetNull("GROUPSCHEDKEY");
                    _groupInspectionScheduleBaseData.GROUPSCHEDKEY = NullDefault.IntDefault;
                }
                else {
                    _groupInspectionScheduleBaseData.SetNotNull("GROUPSCHEDKEY");
                    _groupInspectionScheduleBaseData.GROUPSCHEDKEY = value;
                }
                if (notify) {
                    NotifyParent();
                }
                if (changed) {
                    InternalOnPropertyChanged("GROUPSCHEDKEY", _groupInspectionScheduleBaseData.GROUPSCHEDKEY);
                }
            }
        }
        
        public virtual bool IncludeHolidays {
            get {
                if (CanAutoLoad("HOLIDAY")) {
                    LoadByKey();
                }
                return (_groupInspectionScheduleBaseData.HOLIDAY == "Y");
            }
            set {
                if (CanAutoLoad("HOLIDAY")) {
                    LoadByKey();
                }
                bool changed = false;
                if ((_groupInspectionScheduleBaseData.HOLIDAY != (value ? "Y" : "N"))) {
                    _groupInspectionScheduleBaseData.SetDirty("HOLIDAY");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _groupInspectionScheduleBaseData.SetNull("HOLIDAY");
                    _groupInspectionScheduleBaseData.HOLIDAY = "N";
                }
                else {
                    _groupInspectionScheduleBaseData.SetNotNull("HOLIDAY");
                    _groupInspectionScheduleBaseData.HOLIDAY = (value ? "Y" : "N");
                }
                if (changed) {
                    InternalOnPropertyChanged("HOLIDAY", _groupInspectionScheduleBaseData.HOLIDAY);
                }
            }
        }
        
        public virtual AssetInspectionSource InspectionSource {
            get {
                if (CanAutoLoad("INSPSOURCE")) {
                    LoadByKey();
                }
                string strVal = _groupInspectionScheduleBaseData.INSPSOURCE;
                if ((strVal.Length == 0)) {
                    return AssetInspectionSource.NullValue;
                }
                return ((AssetInspectionSource)(strVal[0]));
            }
            set {
                bool changed = false;
                if (CanAutoLoad("INSPSOURCE")) {
                    LoadByKey();
                }
                if ((_groupInspectionScheduleBaseData.INSPSOURCE != ((char)(value)).ToString())) {
                    _groupInspectionScheduleBaseData.SetDirty("INSPSOURCE");
                    changed = true;
                }
                if ((value == AssetInspectionSource.NullValue)) {
                    _groupInspectionScheduleBaseData.SetNull("INSPSOURCE");
                    _groupInspectionScheduleBaseData.INSPSOURCE = NullDefault.StringDefault;
                }
                else {
                    _groupInspectionScheduleBaseData.SetNotNull("INSPSOURCE");
                    _groupInspectionScheduleBaseData.INSPSOURCE = ((char)(value)).ToString();
                }
                if (changed) {
                    InternalOnPropertyChanged("INSPSOURCE", _groupInspectionScheduleBaseData.INSPSOURCE);
                }
            }
        }
        
        public virtual int InspectionType {
            get {
                if (CanAutoLoad("INSPTYPE")) {
                    LoadByKey();
                }
                return _groupInspectionScheduleBaseData.INSPTYPE;
            }
            set {
                if (CanAutoLoad("INSPTYPE")) {
                    LoadByKey();
                }
                bool changed = false;
                if ((_groupInspectionScheduleBaseData.INSPTYPE != value)) {
                    _groupInspectionScheduleBaseData.SetDirty("INSPTYPE");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _groupInspectionScheduleBaseData.SetNull("INSPTYPE");
                    _groupInspectionScheduleBaseData.INSPTYPE = NullDefault.IntDefault;
                }
                else {
                    _groupInspectionScheduleBaseData.SetNotNull("INSPTYPE");
                    _groupInspectionScheduleBaseData.INSPTYPE = value;
                }
                if (changed) {
                    InternalOnPropertyChanged("INSPTYPE", _groupInspectionScheduleBaseData.INSPTYPE);
                }
            }
        }
        
        public virtual TimeUnit2 IntervalUnitOfMeasure {
            get {
                if (CanAutoLoad("TIMEUNIT")) {
                    LoadByKey();
                }
                string strVal = _groupInspectionScheduleBaseData.TIMEUNIT;
                if ((strVal.Length == 0)) {
                    return TimeUnit2.None;
                }
                return ((TimeUnit2)(strVal[0]));
            }
            set {
                bool changed = false;
                if (CanAutoLoad("TIMEUNIT")) {
                    LoadByKey();
                }
                if ((_groupInspectionScheduleBaseData.TIMEUNIT != ((char)(value)).ToString())) {
                    _groupInspectionScheduleBaseData.SetDirty("TIMEUNIT");
                    changed = true;
                }
                if ((value == TimeUnit2.None)) {
                    _groupInspectionScheduleBaseData.SetNull("TIMEUNIT");
                    _groupInspectionScheduleBaseData.TIMEUNIT = NullDefault.StringDefault;
                }
                else {
                    _groupInspectionScheduleBaseData.SetNotNull("TIMEUNIT");
                    _groupInspectionScheduleBaseData.TIMEUNIT = ((char)(value)).ToString();
                }
                if (changed) {
                    InternalOnPropertyChanged("TIMEUNIT", _groupInspectionScheduleBaseData.TIMEUNIT);
                }
            }
        }
        
        public virtual bool OnHold {
            get {
                if (CanAutoLoad("HOLD")) {
                    LoadByKey();
                }
                return (_groupInspectionScheduleBaseData.HOLD == "Y");
            }
            set {
                if (CanAutoLoad("HOLD")) {
                    LoadByKey();
                }
                bool changed = false;
                if ((_groupInspectionScheduleBaseData.HOLD != (value ? "Y" : "N"))) {
                    _groupInspectionScheduleBaseData.SetDirty("HOLD");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _groupInspectionScheduleBaseData.SetNull("HOLD");
                    _groupInspectionScheduleBaseData.HOLD = "N";
                }
                else {
                    _groupInspectionScheduleBaseData.SetNotNull("HOLD");
                    _groupInspectionScheduleBaseData.HOLD = (value ? "Y" : "N");
                }
                if (changed) {
                    InternalOnPropertyChanged("HOLD", _groupInspectionScheduleBaseData.HOLD);
                }
            }
        }
        
        public virtual bool PerformOnLastDayOfMonth {
            get {
                if (CanAutoLoad("ENDOFMON")) {
                    LoadByKey();
                }
                return (_groupInspectionScheduleBaseData.ENDOFMON == "Y");
            }
            set {
                if (CanAutoLoad("ENDOFMON")) {
                    LoadByKey();
                }
                bool changed = false;
                if ((_groupInspectionScheduleBaseData.ENDOFMON != (value ? "Y" : "N"))) {
                    _groupInspectionScheduleBaseData.SetDirty("ENDOFMON");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _groupInspectionScheduleBaseData.SetNull("ENDOFMON");
                    _groupInspectionScheduleBaseData.ENDOFMON = "N";
                }
                else {
                    _groupInspectionScheduleBaseData.SetNotNull("ENDOFMON");
                    _groupInspectionScheduleBaseData.ENDOFMON = (value ? "Y" : "N");
                }
                if (changed) {
                    InternalOnPropertyChanged("ENDOFMON", _groupInspectionScheduleBaseData.ENDOFMON);
                }
            }
        }
        
        public virtual RescheduleBy RescheduleMethod {
            get {
                if (CanAutoLoad("RESCHEDBY")) {
                    LoadByKey();
                }
                string strVal = _groupInspectionScheduleBaseData.RESCHEDBY;
                if ((strVal.Length == 0)) {
                    return RescheduleBy.None;
                }
                return ((RescheduleBy)(strVal[0]));
            }
            set {
                bool changed = false;
                if (CanAutoLoad("RESCHEDBY")) {
                    LoadByKey();
                }
                if ((_groupInspectionScheduleBaseData.RESCHEDBY != ((char)(value)).ToString())) {
                    _groupInspectionScheduleBaseData.SetDirty("RESCHEDBY");
                    changed = true;
                }
                if ((value == RescheduleBy.None)) {
                    _groupInspectionScheduleBaseData.SetNull("RESCHEDBY");
                    _groupInspectionScheduleBaseData.RESCHEDBY = NullDefault.StringDefault;
                }
                else {
                    _groupInspectionScheduleBaseData.SetNotNull("RESCHEDBY");
                    _groupInspectionScheduleBaseData.RESCHEDBY = ((char)(value)).ToString();
                }
                if (changed) {
                    InternalOnPropertyChanged("RESCHEDBY", _groupInspectionScheduleBaseData.RESCHEDBY);
                }
            }
        }
        
        public virtual Welririx.WorkManagement.IResponsibility Responsibility {
            get {
                if (CanAutoLoad("RESPONSIBILITY")) {
                    LoadByKey();
                }
                Welririx.Core.Result rslt = null;
                IComponent oChildBase = null;
                if ((_groupInspectionScheduleBaseData.RESPONSIBILITY == NullDefault.StringDefault)) {
                    _groupInspectionScheduleBaseData.RESPONSIBILITY = " ";
                    _groupInspectionScheduleBaseData.SetNotNull("RESPONSIBILITY");
                }
                rslt = GetChild("Welririx.WorkManagement.Responsibility", "Responsibility", ref oChildBase, true);
                if ((rslt[0].Code == ResultCode.NewInstance)) {
                    ((Welririx.Core.Business.IComponentCode)(oChildBase)).Code = _groupInspectionScheduleBaseData.RESPONSIBILITY;
                }
                else {
                    if ((oChildBase != null)) {
                        _groupInspectionScheduleBaseData.RESPONSIBILITY = ((Welririx.Core.Business.IComponentCode)(oChildBase)).Code;
                        InternalOnPropertyChanged("RESPONSIBILITY", _groupInspectionScheduleBaseData.RESPONSIBILITY);
                    }
                }
                return ((Welririx.WorkManagement.IResponsibility)(oChildBase));
            }
            set {
                if (CanAutoLoad("RESPONSIBILITY")) {
                    LoadByKey();
                }
                bool changed = false;
                if ((((value == null) 
                            && (_groupInspectionScheduleBaseData.RESPONSIBILITY != NullDefault.StringDefault)) 
                            || ((value != null) 
                            && (_groupInspectionScheduleBaseData.RESPONSIBILITY != ((Welririx.Core.Business.IComponentCode)(value)).Code)))) {
                    _groupInspectionScheduleBaseData.SetDirty("RESPONSIBILITY");
                    changed = true;
                }
                if (((value == null) 
                            || (((Welririx.Core.Business.IComponentCode)(value)).Code == ""))) {
                    RemoveChild("Welririx.WorkManagement.Responsibility", "Responsibility");
                    _groupInspectionScheduleBaseData.RESPONSIBILITY = " ";
                }
                else {
                    SetChild("Welririx.WorkManagement.Responsibility", "Responsibility", ((Welririx.Core.Business.IComponent)(value)));
                    _groupInspectionScheduleBaseData.RESPONSIBILITY = ((Welririx.Core.Business.IComponentCode)(value)).Code;
                }
                _groupInspectionScheduleBaseData.SetNotNull("RESPONSIBILITY");
                if (changed) {
                    InternalOnPropertyChanged("RESPONSIBILITY", _groupInspectionScheduleBaseData.RESPONSIBILITY);
                }
            }
        }
        
        public virtual System.DateTime ScheduledDateTime {
            get {
                if (CanAutoLoad("SCHEDDTTM")) {
                    LoadByKey();
                }
                return _groupInspectionScheduleBaseData.SCHEDDTTM;
            }
            set {
                if (CanAutoLoad("SCHEDDTTM")) {
                    LoadByKey();
                }
                bool changed = false;
                if ((_groupInspectionScheduleBaseData.SCHEDDTTM != value)) {
                    _groupInspectionScheduleBaseData.SetDirty("SCHEDDTTM");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _groupInspectionScheduleBaseData.SetNull("SCHEDDTTM");
                    _groupInspectionScheduleBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
                }
                else {
                    _groupInspectionScheduleBaseData.SetNotNull("SCHEDDTTM");
                    _groupInspectionScheduleBaseData.SCHEDDTTM = value;
                }
                if (changed) {
                    InternalOnPropertyChanged("SCHEDDTTM", _groupInspectionScheduleBaseData.SCHEDDTTM);
                }
            }
        }
        
        public virtual string SpecialInstructions {
            get {
                if (CanAutoLoad("SPECINST")) {
                    LoadByKey();
                }
                return _groupInspectionScheduleBaseData.SPECINST;
            }
            set {
                if (CanAutoLoad("SPECINST")) {
                    LoadByKey();
                }
                bool changed = false;
                if ((_groupInspectionScheduleBaseData.SPECINST != value)) {
                    _groupInspectionScheduleBaseData.SetDirty("SPECINST");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _groupInspectionScheduleBaseData.SetNull("SPECINST");
                    _groupInspectionScheduleBaseData.SPECINST = NullDefault.StringDefault;
                }
                else {
                    _groupInspectionScheduleBaseData.SetNotNull("SPECINST");
                    _groupInspectionScheduleBaseData.SPECINST = value;
                }
                if (changed) {
                    InternalOnPropertyChanged("SPECINST", _groupInspectionScheduleBaseData.SPECINST);
                }
            }
        }
        
        public virtual short TimeInterval {
            get {
                if (CanAutoLoad("TIMEINT")) {
                    LoadByKey();
                }
                return _groupInspectionScheduleBaseData.TIMEINT;
            }
            set {
                if (CanAutoLoad("TIMEINT")) {
                    LoadByKey();
                }
                bool changed = false;
                if ((_groupInspectionScheduleBaseData.TIMEINT != value)) {
                    _groupInspectionScheduleBaseData.SetDirty("TIMEINT");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _groupInspectionScheduleBaseData.SetNull("TIMEINT");
                    _groupInspectionScheduleBaseData.TIMEINT = NullDefault.ShortDefault;
                }
                else {
                    _groupInspectionScheduleBaseData.SetNotNull("TIMEINT");
                    _groupInspectionScheduleBaseData.TIMEINT = value;
                }
                if (changed) {
                    InternalOnPropertyChanged("TIMEINT", _groupInspectionScheduleBaseData.TIMEINT);
                }
            }
        }
        
        public virtual bool ValidOnWeekday {
            get {
                if (CanAutoLoad("WEEKDAY")) {
                    LoadByKey();
                }
                return (_groupInspectionScheduleBaseData.WEEKDAY == "Y");
            }
            set {
                if (CanAutoLoad("WEEKDAY")) {
                    LoadByKey();
                }
                bool changed = false;
                if ((_groupInspectionScheduleBaseData.WEEKDAY != (value ? "Y" : "N"))) {
                    _groupInspectionScheduleBaseData.SetDirty("WEEKDAY");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _groupInspectionScheduleBaseData.SetNull("WEEKDAY");
                    _groupInspectionScheduleBaseData.WEEKDAY = "N";
                }
                else {
                    _groupInspectionScheduleBaseData.SetNotNull("WEEKDAY");
                    _groupInspectionScheduleBaseData.WEEKDAY = (value ? "Y" : "N");
                }
                if (changed) {
                    InternalOnPropertyChanged("WEEKDAY", _groupInspectionScheduleBaseData.WEEKDAY);
                }
            }
        }
        
        public virtual bool ValidOnWeekend {
            get {
                if (CanAutoLoad("WEEKEND")) {
                    LoadByKey();
                }
                return (_groupInspectionScheduleBaseData.WEEKEND == "Y");
            }
            set {
                if (CanAutoLoad("WEEKEND")) {
                    LoadByKey();
                }
                bool changed = false;
                if ((_groupInspectionScheduleBaseData.WEEKEND != (value ? "Y" : "N"))) {
                    _groupInspectionScheduleBaseData.SetDirty("WEEKEND");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _groupInspectionScheduleBaseData.SetNull("WEEKEND");
                    _groupInspectionScheduleBaseData.WEEKEND = "N";
                }
                else {
                    _groupInspectionScheduleBaseData.SetNotNull("WEEKEND");
                    _groupInspectionScheduleBaseData.WEEKEND = (value ? "Y" : "N");
                }
                if (changed) {
                    InternalOnPropertyChanged("WEEKEND", _groupInspectionScheduleBaseData.WEEKEND);
                }
            }
        }
        
        public override bool IsEffective {
            get {
                if ((ExpireDate != NullDefault.DateTimeDefault)) {
                    DateTime expDateVal = ExpireDate;
                    if ((expDateVal.Date < System.DateTime.Now.Date)) {
                        return false;
                    }
                }
                return true;
            }
        }
        
        public override string SystemLicense {
            get {
                return "Asset Management";
            }
        }
        
        [ClientVisibilityAttribute(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore {
            get {
                return this._groupInspectionScheduleBaseData;
            }
        }
        
        protected override Welririx.Core.Result CheckAllRequired() {
            Welririx.Core.Result rsltAllReq = Welririx.Core.Result.Success;
            Welririx.Core.Result rsltTmp = Welririx.Core.Result.Success;
            rsltAllReq = base.CheckAllRequired();
            if ((IsNull("GROUPSCHEDKEY") 
                        && (ComponentStatus != Welririx.Core.Business.ComponentProcessStatus.Adding))) {
                rsltAllReq = rsltAllReq.Add(new Result(6844003L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
                            "GroupInspectionScheduleKey",
                            "GroupInspectionSchedule"})));
            }
            if (IsNull("INSPSOURCE")) {
                rsltAllReq = rsltAllReq.Add(new Result(6844004L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
                            "InspectionSource",
                            "GroupInspectionSchedule"})));
            }
            if (IsNull("INSPTYPE")) {
                rsltAllReq = rsltAllReq.Add(new Result(6844005L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
                            "InspectionType",
                            "GroupInspectionSchedule"})));
            }
            return rsltAllReq;
        }
        
        protected override Welririx.Core.Result CheckChildrenInDatabase() {
            Welririx.Core.Result rsltChild = Welririx.Core.Result.Success;
            Welririx.Core.Result rsltDB = Welririx.Core.Result.Success;
            rsltChild = base.CheckChildrenInDatabase();
            if ((AssetGroup != null)) {
                rsltDB = ((Welririx.Core.Business.IComponent)(AssetGroup)).CheckInDatabase();
                if (rsltDB.IsSuccess == false) {
                    rsltChild = rsltChild.Add(new Result(6844002L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "AssetGroup"})));
                    rsltChild = rsltChild.Add(rsltDB);
                }
                else {
                    if (((IsDirty("GROUPKEY") == true) 
                                && ((((Welririx.Core.Business.IComponent)(AssetGroup)).IsEffective == false) 
                                && (((Welririx.Core.Business.IReadOnlyComponent)(AssetGroup)).IsLoaded == true)))) {
                        rsltChild = rsltChild.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "AssetGroup"})));
                    }
                    else {
                        AssetGroup = AssetGroup;
                    }
                }
            }
            if ((AssetType != null)) {
                rsltDB = ((Welririx.Core.Business.IComponent)(AssetType)).CheckInDatabase();
                if (rsltDB.IsSuccess == false) {
                    rsltChild = rsltChild.Add(new Result(6844001L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "AssetType"})));
                    rsltChild = rsltChild.Add(rsltDB);
                }
                else {
                    if (((IsDirty("COMPTYPE") == true) 
                                && ((((Welririx.Core.Business.IComponent)(AssetType)).IsEffective == false) 
                                && (((Welririx.Core.Business.IReadOnlyComponent)(AssetType)).IsLoaded == true)))) {
                        rsltChild = rsltChild.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "AssetType"})));
                    }
                    else {
                        AssetType = AssetType;
                    }
                }
            }
            if ((AssignedTo != null)) {
                rsltDB = ((Welririx.Core.Business.IComponent)(AssignedTo)).CheckInDatabase();
                if (rsltDB.IsSuccess == false) {
                    rsltChild = rsltChild.Add(new Result(6844000L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "AssignedTo"})));
                    rsltChild = rsltChild.Add(rsltDB);
                }
                else {
                    if (((IsDirty("ASSIGNED") == true) 
                                && ((((Welririx.Core.Business.IComponent)(AssignedTo)).IsEffective == false) 
                                && (((Welririx.Core.Business.IReadOnlyComponent)(AssignedTo)).IsLoaded == true)))) {
                        rsltChild = rsltChild.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "AssignedTo"})));
                    }
                    else {
                        AssignedTo = AssignedTo;
                    }
                }
            }
            if ((Responsibility != null)) {
                rsltDB = ((Welririx.Core.Business.IComponent)(Responsibility)).CheckInDatabase();
                if (rsltDB.IsSuccess == false) {
                    rsltChild = rsltChild.Add(new Result(6844006L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "Responsibility"})));
                    rsltChild = rsltChild.Add(rsltDB);
                }
                else {
                    if (((IsDirty("RESPONSIBILITY") == true) 
                                && ((((Welririx.Core.Business.IComponent)(Responsibility)).IsEffective == false) 
                                && (((Welririx.Core.Business.IReadOnlyComponent)(Responsibility)).IsLoaded == true)))) {
                        rsltChild = rsltChild.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "Responsibility"})));
                    }
                    else {
                        Responsibility = Responsibility;
                    }
                }
            }
            return rsltChild;
        }
        
        public override object GetDataValue(string name) {
            object retVal = null;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _groupInspectionScheduleBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _groupInspectionScheduleBaseData.ADDDTTM;
                    break;
                case "ASSIGNED":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _groupInspectionScheduleBaseData.ASSIGNED;
                    break;
                case "COMPTYPE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _groupInspectionScheduleBaseData.COMPTYPE;
                    break;
                case "CYCLEFR":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _groupInspectionScheduleBaseData.CYCLEFR;
                    break;
                case "CYCLETO":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _groupInspectionScheduleBaseData.CYCLETO;
                    break;
                case "ENDOFMON":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _groupInspectionScheduleBaseData.ENDOFMON;
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _groupInspectionScheduleBaseData.EXPDATE;
                    break;
                case "GROUPKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _groupInspectionScheduleBaseData.GROUPKEY;
                    break;
                case "GROUPSCHEDKEY":
                    retVal = _groupInspectionScheduleBaseData.GROUPSCHEDKEY;
                    break;
                case "HOLD":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _groupInspectionScheduleBaseData.HOLD;
                    break;
                case "HOLIDAY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _groupInspectionScheduleBaseData.HOLIDAY;
                    break;
                case "INSPSOURCE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _groupInspectionScheduleBaseData.INSPSOURCE;
                    break;
                case "INSPTYPE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _groupInspectionScheduleBaseData.INSPTYPE;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _groupInspectionScheduleBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _groupInspectionScheduleBaseData.MODDTTM;
                    break;
                case "RESCHEDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _groupInspectionScheduleBaseData.RESCHEDBY;
                    break;
                case "RESPONSIBILITY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _groupInspectionScheduleBaseData.RESPONSIBILITY;
                    break;
                case "SCHEDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _groupInspectionScheduleBaseData.SCHEDDTTM;
                    break;
                case "SPECINST":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _groupInspectionScheduleBaseData.SPECINST;
                    break;
                case "SPECINST_SEARCH":
                    retVal = _groupInspectionScheduleBaseData.SPECINST_SEARCH;
                    break;
                case "TIMEINT":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _groupInspectionScheduleBaseData.TIMEINT;
                    break;
                case "TIMEUNIT":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _groupInspectionScheduleBaseData.TIMEUNIT;
                    break;
                case "WEEKDAY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _groupInspectionScheduleBaseData.WEEKDAY;
                    break;
                case "WEEKEND":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _groupInspectionScheduleBaseData.WEEKEND;
                    break;
                case "WORKDAY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _groupInspectionScheduleBaseData.WORKDAY;
                    break;
                default:
                    retVal = base.GetDataValue(name);
                    break;
            }
            return retVal;
        }
        
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships) {
            Welririx.Core.Result rslt = Welririx.Core.Result.Success;
            if ((oFKRelationships.ContainsKey("FK_GROUPINSPSCHED_GROUPKEY1") == false)) {
                Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
                rel.Name = "FK_GROUPINSPSCHED_GROUPKEY";
                rel.FromProdFamAndTable = "AssetManagement.GROUPINSPSCHED";
                rel.FromKey = "GROUPKEY";
                rel.ToProdFamAndTable = "AssetManagement.ASSETGRP";
                rel.ToKey = "GROUPKEY";
                rel.CommonID = "GroupInspectionSchedules";
                oFKRelationships.Add("FK_GROUPINSPSCHED_GROUPKEY1", rel);
            }
            if ((oFKRelationships.ContainsKey("FK_GROUPINSPSCHED_COMPKEY1") == false)) {
                Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
                rel.Name = "FK_GROUPINSPSCHED_COMPKEY";
                rel.FromProdFamAndTable = "AssetManagement.GROUPINSPSCHED";
                rel.FromKey = "COMPTYPE";
                rel.ToProdFamAndTable = "AssetManagement.COMPTYPE";
                rel.ToKey = "COMPTYPE";
                rel.CommonID = "GroupInspectionSchedules";
                oFKRelationships.Add("FK_GROUPINSPSCHED_COMPKEY1", rel);
            }
            if ((oFKRelationships.ContainsKey("FK_GROUPINSPSCHED_ASSIGNED1") == false)) {
                Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
                rel.Name = "FK_GROUPINSPSCHED_ASSIGNED";
                rel.FromProdFamAndTable = "AssetManagement.GROUPINSPSCHED";
                rel.FromKey = "ASSIGNED";
                rel.ToProdFamAndTable = "Resources.EMPLOYEE";
                rel.ToKey = "EMPID";
                rel.CommonID = "GroupInspectionSchedule";
                oFKRelationships.Add("FK_GROUPINSPSCHED_ASSIGNED1", rel);
            }
            if ((oFKRelationships.ContainsKey("FK_GROUPINSPSCHED_RESPONSIBILI1") == false)) {
                Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
                rel.Name = "FK_GROUPINSPSCHED_RESPONSIBILI";
                rel.FromProdFamAndTable = "AssetManagement.GROUPINSPSCHED";
                rel.FromKey = "RESPONSIBILITY";
                rel.ToProdFamAndTable = "WorkManagement.RESPONSIBILITY";
                rel.ToKey = "CODE";
                rel.CommonID = "GroupInspectionSchedule";
                oFKRelationships.Add("FK_GROUPINSPSCHED_RESPONSIBILI1", rel);
            }
            return rslt;
        }
        
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Welririx.Core.Result rslt = Welririx.Core.Result.Success;
            if ((m_SchemaTable == null)) {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(m_SchemaTableSync, ref lockTaken);
                    if ((m_SchemaTable == null)) {
                        oTable = new SchemaTable();
                        oTable.Name = "GROUPINSPSCHED";
                        oTable.Owner = "AssetManagement";
                        oTable.CommonID = "GroupInspectionSchedule";
                        oTable.ProductFamily = "AssetManagement";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.AssetManagement.GroupInspectionSchedule";
                        oTable.TableType = Welririx.Core.Data.TableType.Table;
                        Welririx.Core.Data.SchemaColumn col;
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "ADDBY";
                        col.CommonID = "AddedBy";
                        col.DataType = "V";
                        col.ParentObject = oTable;
                        col.Length = 30;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", col);
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "ADDDTTM";
                        col.CommonID = "AddedDateTime";
                        col.DataType = "T";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "GETDATE()";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", col);
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "GROUPKEY";
                        col.CommonID = "AssetGroup";
                        col.DataType = "I";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "1";
                        col.HasCheckConstraint = false;
                        col.FKey = "AssetManagement.ASSETGRP";
                        col.FKeyAsCommonID = "AssetManagement.AssetGroup";
                        col.FKeyColName = "GROUPKEY";
                        oTable.Columns.Add("GROUPKEY", col);
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "COMPTYPE";
                        col.CommonID = "AssetType";
                        col.DataType = "I";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "1";
                        col.HasCheckConstraint = false;
                        col.FKey = "AssetManagement.COMPTYPE";
                        col.FKeyAsCommonID = "AssetManagement.AssetType";
                        col.FKeyColName = "COMPTYPE";
                        oTable.Columns.Add("COMPTYPE", col);
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "ASSIGNED";
                        col.CommonID = "AssignedTo";
                        col.DataType = "V";
                        col.ParentObject = oTable;
                        col.Length = 12;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = " ";
                        col.HasCheckConstraint = false;
                        col.FKey = "Resources.EMPLOYEE";
                        col.FKeyAsCommonID = "Resources.Employee";
                        col.FKeyColName = "EMPID";
                        oTable.Columns.Add("ASSIGNED", col);
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "WORKDAY";
                        col.CommonID = "CalculateByWorkDays";
                        col.DataType = "V";
                        col.ParentObject = oTable;
                        col.Length = 1;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = true;
                        oTable.Columns.Add("WORKDAY", col);
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "CYCLEFR";
                        col.CommonID = "CycleFromMonthDay";
                        col.DataType = "T";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("CYCLEFR", col);
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "CYCLETO";
                        col.CommonID = "CycleToMonthDay";
                        col.DataType = "T";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("CYCLETO", col);
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "EXPDATE";
                        col.CommonID = "ExpireDate";
                        col.DataType = "T";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", col);
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "GROUPSCHEDKEY";
                        col.CommonID = "GroupInspectionScheduleKey";
                        col.DataType = "I";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 1;
                        col.ShowSearchOrder = 1;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        col.Key = "PRIMARY";
                        col.RefTable = "ZEQ_GROUPINSPSCHED";
                        oTable.PrimaryKeyColl.Add("GROUPSCHEDKEY");
                        oTable.Columns.Add("GROUPSCHEDKEY", col);
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "HOLIDAY";
                        col.CommonID = "IncludeHolidays";
                        col.DataType = "V";
                        col.ParentObject = oTable;
                        col.Length = 1;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = true;
                        oTable.Columns.Add("HOLIDAY", col);
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "INSPSOURCE";
                        col.CommonID = "InspectionSource";
                        col.DataType = "V";
                        col.ParentObject = oTable;
                        col.Length = 1;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "S";
                        col.HasCheckConstraint = true;
                        oTable.Columns.Add("INSPSOURCE", col);
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "INSPTYPE";
                        col.CommonID = "InspectionType";
                        col.DataType = "I";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("INSPTYPE", col);
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "TIMEUNIT";
                        col.CommonID = "IntervalUnitOfMeasure";
                        col.DataType = "V";
                        col.ParentObject = oTable;
                        col.Length = 1;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = true;
                        oTable.Columns.Add("TIMEUNIT", col);
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "MODBY";
                        col.CommonID = "LastModifiedBy";
                        col.DataType = "V";
                        col.ParentObject = oTable;
                        col.Length = 30;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", col);
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "MODDTTM";
                        col.CommonID = "LastModifiedDateTime";
                        col.DataType = "T";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", col);
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "HOLD";
                        col.CommonID = "OnHold";
                        col.DataType = "V";
                        col.ParentObject = oTable;
                        col.Length = 1;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = true;
                        oTable.Columns.Add("HOLD", col);
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "ENDOFMON";
                        col.CommonID = "PerformOnLastDayOfMonth";
                        col.DataType = "V";
                        col.ParentObject = oTable;
                        col.Length = 1;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = true;
                        oTable.Columns.Add("ENDOFMON", col);
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "RESCHEDBY";
                        col.CommonID = "RescheduleMethod";
                        col.DataType = "V";
                        col.ParentObject = oTable;
                        col.Length = 1;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = true;
                        oTable.Columns.Add("RESCHEDBY", col);
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "RESPONSIBILITY";
                        col.CommonID = "Responsibility";
                        col.DataType = "V";
                        col.ParentObject = oTable;
                        col.Length = 10;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = " ";
                        col.HasCheckConstraint = false;
                        col.FKey = "WorkManagement.RESPONSIBILITY";
                        col.FKeyAsCommonID = "WorkManagement.Responsibility";
                        col.FKeyColName = "CODE";
                        oTable.Columns.Add("RESPONSIBILITY", col);
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "SCHEDDTTM";
                        col.CommonID = "ScheduledDateTime";
                        col.DataType = "T";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("SCHEDDTTM", col);
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "SPECINST";
                        col.CommonID = "SpecialInstructions";
                        col.DataType = "L";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("SPECINST", col);
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "SPECINST_SEARCH";
                        col.CommonID = "";
                        col.DataType = "V";
                        col.ParentObject = oTable;
                        col.Length = 2000;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("SPECINST_SEARCH", col);
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "TIMEINT";
                        col.CommonID = "TimeInterval";
                        col.DataType = "S";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("TIMEINT", col);
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "WEEKDAY";
                        col.CommonID = "ValidOnWeekday";
                        col.DataType = "V";
                        col.ParentObject = oTable;
                        col.Length = 1;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = true;
                        oTable.Columns.Add("WEEKDAY", col);
                        col = new Welririx.Core.Data.SchemaColumn();
                        col.Name = "WEEKEND";
                        col.CommonID = "ValidOnWeekend";
                        col.DataType = "V";
                        col.ParentObject = oTable;
                        col.Length = 1;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = true;
                        oTable.Columns.Add("WEEKEND", col);
                        m_SchemaTable = oTable;
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(m_SchemaTableSync);
                    }
                }
            }
            oTable = m_SchemaTable;
            return rslt;
        }
        
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            return null;
        }
        
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Welririx.Core.Result rslt = Welririx.Core.Result.Success;
            oTable = null;
            rslt = GetSchemaTable(out oTable);
            if (rslt.IsSuccess) {
                rslt = AppendParentClassColumnsToSchema(ref oTable);
            };
            return rslt;
        }
        
        public override Welririx.Core.Result SetDataValue(string name, object value) {
            Result rslt = Result.Success;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is string)) {
                        if ((((string)(value)) != _groupInspectionScheduleBaseData.ADDBY)) {
                            _groupInspectionScheduleBaseData.SetDirty("ADDBY");
                            _groupInspectionScheduleBaseData.ADDBY = ((string)(value));
                            InternalOnPropertyChanged("ADDBY", _groupInspectionScheduleBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value)) {
                            _groupInspectionScheduleBaseData.SetNull("ADDBY");
                        }
                        else {
                            _groupInspectionScheduleBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else {
                        rslt = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is DateTime)) {
                        if ((((DateTime)(value)) != _groupInspectionScheduleBaseData.ADDDTTM)) {
                            _groupInspectionScheduleBaseData.SetDirty("ADDDTTM");
                            _groupInspectionScheduleBaseData.ADDDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("ADDDTTM", _groupInspectionScheduleBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value)) {
                            _groupInspectionScheduleBaseData.SetNull("ADDDTTM");
                        }
                        else {
                            _groupInspectionScheduleBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else {
                        rslt = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.DateTime",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "ASSIGNED":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is string)) {
                        if ((((string)(value)) != _groupInspectionScheduleBaseData.ASSIGNED)) {
                            _groupInspectionScheduleBaseData.SetDirty("ASSIGNED");
                            _groupInspectionScheduleBaseData.ASSIGNED = ((string)(value));
                            InternalOnPropertyChanged("ASSIGNED", _groupInspectionScheduleBaseData.ASSIGNED);
                        }
                        if (IsEmptyValue(value)) {
                            _groupInspectionScheduleBaseData.SetNull("ASSIGNED");
                        }
                        else {
                            _groupInspectionScheduleBaseData.SetNotNull("ASSIGNED");
                        }
                    }
                    else {
                        rslt = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "COMPTYPE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is int)) {
                        if ((((int)(value)) != _groupInspectionScheduleBaseData.COMPTYPE)) {
                            _groupInspectionScheduleBaseData.SetDirty("COMPTYPE");
                            _groupInspectionScheduleBaseData.COMPTYPE = ((int)(value));
                            InternalOnPropertyChanged("COMPTYPE", _groupInspectionScheduleBaseData.COMPTYPE);
                        }
                        if (IsEmptyValue(value)) {
                            _groupInspectionScheduleBaseData.SetNull("COMPTYPE");
                        }
                        else {
                            _groupInspectionScheduleBaseData.SetNotNull("COMPTYPE");
                        }
                    }
                    else {
                        rslt = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "CYCLEFR":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is DateTime)) {
                        if ((((DateTime)(value)) != _groupInspectionScheduleBaseData.CYCLEFR)) {
                            _groupInspectionScheduleBaseData.SetDirty("CYCLEFR");
                            _groupInspectionScheduleBaseData.CYCLEFR = ((System.DateTime)(value));
                            InternalOnPropertyChanged("CYCLEFR", _groupInspectionScheduleBaseData.CYCLEFR);
                        }
                        if (IsEmptyValue(value)) {
                            _groupInspectionScheduleBaseData.SetNull("CYCLEFR");
                        }
                        else {
                            _groupInspectionScheduleBaseData.SetNotNull("CYCLEFR");
                        }
                    }
                    else {
                        rslt = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.DateTime",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "CYCLETO":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is DateTime)) {
                        if ((((DateTime)(value)) != _groupInspectionScheduleBaseData.CYCLETO)) {
                            _groupInspectionScheduleBaseData.SetDirty("CYCLETO");
                            _groupInspectionScheduleBaseData.CYCLETO = ((System.DateTime)(value));
                            InternalOnPropertyChanged("CYCLETO", _groupInspectionScheduleBaseData.CYCLETO);
                        }
                        if (IsEmptyValue(value)) {
                            _groupInspectionScheduleBaseData.SetNull("CYCLETO");
                        }
                        else {
                            _groupInspectionScheduleBaseData.SetNotNull("CYCLETO");
                        }
                    }
                    else {
                        rslt = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.DateTime",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "ENDOFMON":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is string)) {
                        if ((((string)(value)) != _groupInspectionScheduleBaseData.ENDOFMON)) {
                            _groupInspectionScheduleBaseData.SetDirty("ENDOFMON");
                            _groupInspectionScheduleBaseData.ENDOFMON = ((string)(value));
                            InternalOnPropertyChanged("ENDOFMON", _groupInspectionScheduleBaseData.ENDOFMON);
                        }
                        if (IsEmptyValue(value)) {
                            _groupInspectionScheduleBaseData.SetNull("ENDOFMON");
                        }
                        else {
                            _groupInspectionScheduleBaseData.SetNotNull("ENDOFMON");
                        }
                    }
                    else {
                        rslt = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is DateTime)) {
                        if ((((DateTime)(value)) != _groupInspectionScheduleBaseData.EXPDATE)) {
                            _groupInspectionScheduleBaseData.SetDirty("EXPDATE");
                            _groupInspectionScheduleBaseData.EXPDATE = ((System.DateTime)(value));
                            InternalOnPropertyChanged("EXPDATE", _groupInspectionScheduleBaseData.EXPDATE);
                        }
                        if (IsEmptyValue(value)) {
                            _groupInspectionScheduleBaseData.SetNull("EXPDATE");
                        }
                        else {
                            _groupInspectionScheduleBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else {
                        rslt = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.DateTime",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "GROUPKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is int)) {
                        if ((((int)(value)) != _groupInspectionScheduleBaseData.GROUPKEY)) {
                            _groupInspectionScheduleBaseData.SetDirty("GROUPKEY");
                            _groupInspectionScheduleBaseData.GROUPKEY = ((int)(value));
                            InternalOnPropertyChanged("GROUPKEY", _groupInspectionScheduleBaseData.GROUPKEY);
                        }
                        if (IsEmptyValue(value)) {
                            _groupInspectionScheduleBaseData.SetNull("GROUPKEY");
                        }
                        else {
                            _groupInspectionScheduleBaseData.SetNotNull("GROUPKEY");
                        }
                    }
                    else {
                        rslt = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "GROUPSCHEDKEY":
                    if ((value is int)) {
                        if ((((int)(value)) != _groupInspectionScheduleBaseData.GROUPSCHEDKEY)) {
                            _groupInspectionScheduleBaseData.SetDirty("GROUPSCHEDKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _groupInspectionScheduleBaseData.GROUPSCHEDKEY = ((int)(value));
                            NotifyParent();
                            InternalOnPropertyChanged("GROUPSCHEDKEY", _groupInspectionScheduleBaseData.GROUPSCHEDKEY);
                        }
                        if (IsEmptyValue(value)) {
                            _groupInspectionScheduleBaseData.SetNull("GROUPSCHEDKEY");
                        }
                        else {
                            _groupInspectionScheduleBaseData.SetNotNull("GROUPSCHEDKEY");
                        }
                    }
                    else {
                        rslt = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "HOLD":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is string)) {
                        if ((((string)(value)) != _groupInspectionScheduleBaseData.HOLD)) {
                            _groupInspectionScheduleBaseData.SetDirty("HOLD");
                            _groupInspectionScheduleBaseData.HOLD = ((string)(value));
                            InternalOnPropertyChanged("HOLD", _groupInspectionScheduleBaseData.HOLD);
                        }
                        if (IsEmptyValue(value)) {
                            _groupInspectionScheduleBaseData.SetNull("HOLD");
                        }
                        else {
                            _groupInspectionScheduleBaseData.SetNotNull("HOLD");
                        }
                    }
                    else {
                        rslt = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "HOLIDAY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is string)) {
                        if ((((string)(value)) != _groupInspectionScheduleBaseData.HOLIDAY)) {
                            _groupInspectionScheduleBaseData.SetDirty("HOLIDAY");
                            _groupInspectionScheduleBaseData.HOLIDAY = ((string)(value));
                            InternalOnPropertyChanged("HOLIDAY", _groupInspectionScheduleBaseData.HOLIDAY);
                        }
                        if (IsEmptyValue(value)) {
                            _groupInspectionScheduleBaseData.SetNull("HOLIDAY");
                        }
                        else {
                            _groupInspectionScheduleBaseData.SetNotNull("HOLIDAY");
                        }
                    }
                    else {
                        rslt = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "INSPSOURCE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is AssetInspectionSource)) {
                        base.SetProperty("InspectionSource", value);
                    }
                    else {
                        if ((value is string)) {
                            if ((((string)(value)) != _groupInspectionScheduleBaseData.INSPSOURCE)) {
                                _groupInspectionScheduleBaseData.SetDirty("INSPSOURCE");
                                _groupInspectionScheduleBaseData.INSPSOURCE = ((string)(value));
                                InternalOnPropertyChanged("INSPSOURCE", _groupInspectionScheduleBaseData.INSPSOURCE);
                            }
                            if (IsEmptyValue(value)) {
                                _groupInspectionScheduleBaseData.SetNull("INSPSOURCE");
                            }
                            else {
                                _groupInspectionScheduleBaseData.SetNotNull("INSPSOURCE");
                            }
                        }
                        else {
                            rslt = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.String",
                                            Convert.ToString(value)}));
                        }
                    }
                    break;
                case "INSPTYPE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is int)) {
                        if ((((int)(value)) != _groupInspectionScheduleBaseData.INSPTYPE)) {
                            _groupInspectionScheduleBaseData.SetDirty("INSPTYPE");
                            _groupInspectionScheduleBaseData.INSPTYPE = ((int)(value));
                            InternalOnPropertyChanged("INSPTYPE", _groupInspectionScheduleBaseData.INSPTYPE);
                        }
                        if (IsEmptyValue(value)) {
                            _groupInspectionScheduleBaseData.SetNull("INSPTYPE");
                        }
                        else {
                            _groupInspectionScheduleBaseData.SetNotNull("INSPTYPE");
                        }
                    }
                    else {
                        rslt = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is string)) {
                        if ((((string)(value)) != _groupInspectionScheduleBaseData.MODBY)) {
                            _groupInspectionScheduleBaseData.SetDirty("MODBY");
                            _groupInspectionScheduleBaseData.MODBY = ((string)(value));
                            InternalOnPropertyChanged("MODBY", _groupInspectionScheduleBaseData.MODBY);
                        }
                        if (IsEmptyValue(value)) {
                            _groupInspectionScheduleBaseData.SetNull("MODBY");
                        }
                        else {
                            _groupInspectionScheduleBaseData.SetNotNull("MODBY");
                        }
                    }
                    else {
                        rslt = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is DateTime)) {
                        if ((((DateTime)(value)) != _groupInspectionScheduleBaseData.MODDTTM)) {
                            _groupInspectionScheduleBaseData.SetDirty("MODDTTM");
                            _groupInspectionScheduleBaseData.MODDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("MODDTTM", _groupInspectionScheduleBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value)) {
                            _groupInspectionScheduleBaseData.SetNull("MODDTTM");
                        }
                        else {
                            _groupInspectionScheduleBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else {
                        rslt = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.DateTime",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "RESCHEDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is RescheduleBy)) {
                        base.SetProperty("RescheduleMethod", value);
                    }
                    else {
                        if ((value is string)) {
                            if ((((string)(value)) != _groupInspectionScheduleBaseData.RESCHEDBY)) {
                                _groupInspectionScheduleBaseData.SetDirty("RESCHEDBY");
                                _groupInspectionScheduleBaseData.RESCHEDBY = ((string)(value));
                                InternalOnPropertyChanged("RESCHEDBY", _groupInspectionScheduleBaseData.RESCHEDBY);
                            }
                            if (IsEmptyValue(value)) {
                                _groupInspectionScheduleBaseData.SetNull("RESCHEDBY");
                            }
                            else {
                                _groupInspectionScheduleBaseData.SetNotNull("RESCHEDBY");
                            }
                        }
                        else {
                            rslt = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.String",
                                            Convert.ToString(value)}));
                        }
                    }
                    break;
                case "RESPONSIBILITY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is string)) {
                        if ((((string)(value)) != _groupInspectionScheduleBaseData.RESPONSIBILITY)) {
                            _groupInspectionScheduleBaseData.SetDirty("RESPONSIBILITY");
                            _groupInspectionScheduleBaseData.RESPONSIBILITY = ((string)(value));
                            InternalOnPropertyChanged("RESPONSIBILITY", _groupInspectionScheduleBaseData.RESPONSIBILITY);
                        }
                        if (IsEmptyValue(value)) {
                            _groupInspectionScheduleBaseData.SetNull("RESPONSIBILITY");
                        }
                        else {
                            _groupInspectionScheduleBaseData.SetNotNull("RESPONSIBILITY");
                        }
                    }
                    else {
                        rslt = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "SCHEDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is DateTime)) {
                        if ((((DateTime)(value)) != _groupInspectionScheduleBaseData.SCHEDDTTM)) {
                            _groupInspectionScheduleBaseData.SetDirty("SCHEDDTTM");
                            _groupInspectionScheduleBaseData.SCHEDDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("SCHEDDTTM", _groupInspectionScheduleBaseData.SCHEDDTTM);
                        }
                        if (IsEmptyValue(value)) {
                            _groupInspectionScheduleBaseData.SetNull("SCHEDDTTM");
                        }
                        else {
                            _groupInspectionScheduleBaseData.SetNotNull("SCHEDDTTM");
                        }
                    }
                    else {
                        rslt = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.DateTime",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "SPECINST":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is string)) {
                        if ((((string)(value)) != _groupInspectionScheduleBaseData.SPECINST)) {
                            _groupInspectionScheduleBaseData.SetDirty("SPECINST");
                            _groupInspectionScheduleBaseData.SPECINST = ((string)(value));
                            InternalOnPropertyChanged("SPECINST", _groupInspectionScheduleBaseData.SPECINST);
                        }
                        if (IsEmptyValue(value)) {
                            _groupInspectionScheduleBaseData.SetNull("SPECINST");
                        }
                        else {
                            _groupInspectionScheduleBaseData.SetNotNull("SPECINST");
                        }
                    }
                    else {
                        rslt = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "SPECINST_SEARCH":
                    if ((value is string)) {
                        if ((((string)(value)) != _groupInspectionScheduleBaseData.SPECINST_SEARCH)) {
                            _groupInspectionScheduleBaseData.SetDirty("SPECINST_SEARCH");
                            _groupInspectionScheduleBaseData.SPECINST_SEARCH = ((string)(value));
                            InternalOnPropertyChanged("SPECINST", _groupInspectionScheduleBaseData.SPECINST);
                        }
                        if (IsEmptyValue(value)) {
                            _groupInspectionScheduleBaseData.SetNull("SPECINST_SEARCH");
                        }
                        else {
                            _groupInspectionScheduleBaseData.SetNotNull("SPECINST_SEARCH");
                        }
                    }
                    else {
                        rslt = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "TIMEINT":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is short)) {
                        if ((((short)(value)) != _groupInspectionScheduleBaseData.TIMEINT)) {
                            _groupInspectionScheduleBaseData.SetDirty("TIMEINT");
                            _groupInspectionScheduleBaseData.TIMEINT = ((short)(value));
                            InternalOnPropertyChanged("TIMEINT", _groupInspectionScheduleBaseData.TIMEINT);
                        }
                        if (IsEmptyValue(value)) {
                            _groupInspectionScheduleBaseData.SetNull("TIMEINT");
                        }
                        else {
                            _groupInspectionScheduleBaseData.SetNotNull("TIMEINT");
                        }
                    }
                    else {
                        rslt = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int16",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "TIMEUNIT":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is TimeUnit2)) {
                        base.SetProperty("IntervalUnitOfMeasure", value);
                    }
                    else {
                        if ((value is string)) {
                            if ((((string)(value)) != _groupInspectionScheduleBaseData.TIMEUNIT)) {
                                _groupInspectionScheduleBaseData.SetDirty("TIMEUNIT");
                                _groupInspectionScheduleBaseData.TIMEUNIT = ((string)(value));
                                InternalOnPropertyChanged("TIMEUNIT", _groupInspectionScheduleBaseData.TIMEUNIT);
                            }
                            if (IsEmptyValue(value)) {
                                _groupInspectionScheduleBaseData.SetNull("TIMEUNIT");
                            }
                            else {
                                _groupInspectionScheduleBaseData.SetNotNull("TIMEUNIT");
                            }
                        }
                        else {
                            rslt = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.String",
                                            Convert.ToString(value)}));
                        }
                    }
                    break;
                case "WEEKDAY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is string)) {
                        if ((((string)(value)) != _groupInspectionScheduleBaseData.WEEKDAY)) {
                            _groupInspectionScheduleBaseData.SetDirty("WEEKDAY");
                            _groupInspectionScheduleBaseData.WEEKDAY = ((string)(value));
                            InternalOnPropertyChanged("WEEKDAY", _groupInspectionScheduleBaseData.WEEKDAY);
                        }
                        if (IsEmptyValue(value)) {
                            _groupInspectionScheduleBaseData.SetNull("WEEKDAY");
                        }
                        else {
                            _groupInspectionScheduleBaseData.SetNotNull("WEEKDAY");
                        }
                    }
                    else {
                        rslt = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "WEEKEND":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is string)) {
                        if ((((string)(value)) != _groupInspectionScheduleBaseData.WEEKEND)) {
                            _groupInspectionScheduleBaseData.SetDirty("WEEKEND");
                            _groupInspectionScheduleBaseData.WEEKEND = ((string)(value));
                            InternalOnPropertyChanged("WEEKEND", _groupInspectionScheduleBaseData.WEEKEND);
                        }
                        if (IsEmptyValue(value)) {
                            _groupInspectionScheduleBaseData.SetNull("WEEKEND");
                        }
                        else {
                            _groupInspectionScheduleBaseData.SetNotNull("WEEKEND");
                        }
                    }
                    else {
                        rslt = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "WORKDAY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is string)) {
                        if ((((string)(value)) != _groupInspectionScheduleBaseData.WORKDAY)) {
                            _groupInspectionScheduleBaseData.SetDirty("WORKDAY");
                            _groupInspectionScheduleBaseData.WORKDAY = ((string)(value));
                            InternalOnPropertyChanged("WORKDAY", _groupInspectionScheduleBaseData.WORKDAY);
                        }
                        if (IsEmptyValue(value)) {
                            _groupInspectionScheduleBaseData.SetNull("WORKDAY");
                        }
                        else {
                            _groupInspectionScheduleBaseData.SetNotNull("WORKDAY");
                        }
                    }
                    else {
                        rslt = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                default:
                    rslt = base.SetDataValue(name, value);
                    break;
            }
            return rslt;
        }
        
        public override void SetDefaultValues() {
            _groupInspectionScheduleBaseData.ADDBY = NullDefault.StringDefault;
            _groupInspectionScheduleBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _groupInspectionScheduleBaseData.ASSIGNED = NullDefault.StringDefault;
            _groupInspectionScheduleBaseData.COMPTYPE = NullDefault.IntDefault;
            _groupInspectionScheduleBaseData.CYCLEFR = NullDefault.DateTimeDefault;
            _groupInspectionScheduleBaseData.CYCLETO = NullDefault.DateTimeDefault;
            _groupInspectionScheduleBaseData.ENDOFMON = NullDefault.StringDefault;
            _groupInspectionScheduleBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _groupInspectionScheduleBaseData.GROUPKEY = NullDefault.IntDefault;
            _groupInspectionScheduleBaseData.GROUPSCHEDKEY = NullDefault.IntDefault;
            _groupInspectionScheduleBaseData.HOLD = NullDefault.StringDefault;
            _groupInspectionScheduleBaseData.HOLIDAY = NullDefault.StringDefault;
            _groupInspectionScheduleBaseData.INSPSOURCE = "S";
            _groupInspectionScheduleBaseData.INSPTYPE = NullDefault.IntDefault;
            _groupInspectionScheduleBaseData.MODBY = NullDefault.StringDefault;
            _groupInspectionScheduleBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _groupInspectionScheduleBaseData.RESCHEDBY = NullDefault.StringDefault;
            _groupInspectionScheduleBaseData.RESPONSIBILITY = NullDefault.StringDefault;
            _groupInspectionScheduleBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
            _groupInspectionScheduleBaseData.SPECINST = NullDefault.StringDefault;
            _groupInspectionScheduleBaseData.TIMEINT = NullDefault.ShortDefault;
            _groupInspectionScheduleBaseData.TIMEUNIT = NullDefault.StringDefault;
            _groupInspectionScheduleBaseData.WEEKDAY = NullDefault.StringDefault;
            _groupInspectionScheduleBaseData.WEEKEND = NullDefault.StringDefault;
            _groupInspectionScheduleBaseData.WORKDAY = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
    }
}
