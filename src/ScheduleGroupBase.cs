namespace Welririx.AssetManagement {
    using System;
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Controls;
    using Welririx.Core.Data;
    
    
    /// <summary>
    /// Structure and behaviour for the ScheduleGroup component object
    /// </summary>
    [GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ScheduleGroupBase : ComponentCode, IScheduleGroupBase {
        
        protected static SchemaTable m_SchemaTable;
        
        private ScheduleGroupBaseData _scheduleGroupBaseData = new ScheduleGroupBaseData();
        
        /// <summary>
        /// Initialize a new object instance
        /// </summary>
        public ScheduleGroupBase() {
            this.Init(@"SCHEDGRP", "ScheduleGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            base._componentCodeData = this._scheduleGroupBaseData;
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// Initialize a new object instance (for serialization)
        /// </summary>
        public ScheduleGroupBase(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
            this.Init(@"SCHEDGRP", "ScheduleGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            base._componentCodeData = this._scheduleGroupBaseData;
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// Gets a value indicating whether this ComponentCode is effective
        /// </summary>
        public override bool IsEffective {
            get {
                if (((this.ExpireDate == NullDefault.DateTimeDefault) 
                            || (this.ExpireDate.Date >= System.DateTime.Now.Date))) {
                    if ((this.EffectiveDate != NullDefault.DateTimeDefault)) {
                        return (this.EffectiveDate.Date <= System.DateTime.Now.Date);
                    }
                    else {
                        return true;
                    }
                }
                else {
                    return false;
                }
            }
        }
        
        /// <summary>
        /// Gets a string for the License for this component type
        /// </summary>
        /// <returns>
        /// Returns a string indiciting the License
        /// </returns>
        public override string SystemLicense {
            get {
                return "Asset Management";
            }
        }
        
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore {
            get {
                return this._scheduleGroupBaseData;
            }
        }
        
        /// <summary>
        /// Perform all 'required property' checking (for adding and updating)
        /// </summary>
        /// <returns>
        /// Returns a Result indicating success or failure
        /// </returns>
        protected override Result CheckAllRequired() {
            Result result = Result.Success;
            Result result_IgnoreMe = Result.Success;
            result = base.CheckAllRequired();
            return result;
        }
        
        /// <summary>
        /// Verify that all child 'many' objects exist in the database.
        /// </summary>
        /// <returns>
        /// Returns a Result indicating success or failure
        /// </returns>
        protected override Result CheckChildrenInDatabase() {
            Result result = Result.Success;
            Result result_IgnoreMe = Result.Success;
            result = base.CheckChildrenInDatabase();
            return result;
        }
        
        public override object GetDataValue(string name) {
            object returnValue = null;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._scheduleGroupBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._scheduleGroupBaseData.ADDDTTM;
                    break;
                case "CODE":
                    returnValue = this._scheduleGroupBaseData.CODE;
                    break;
                case "DESCRIPT":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._scheduleGroupBaseData.DESCRIPT;
                    break;
                case "EFFDATE":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._scheduleGroupBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._scheduleGroupBaseData.EXPDATE;
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._scheduleGroupBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._scheduleGroupBaseData.MODDTTM;
                    break;
                default:
                    returnValue = base.GetDataValue(name);
                    break;
            }
            return returnValue;
        }
        
        /// <summary>
        /// Finds the Relationships for the table objects that refer to this
        /// </summary>
        /// <param name="oFKRelationships">
        /// RelationPool for adding relation
        /// </param>
        /// <returns>
        /// Result
        /// </returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
            Result result = Result.Success;
            return result;
        }
        
        /// <summary>
        /// Get the schema for the underlying data table
        /// </summary>
        /// <param name="oTable">
        /// the returned table
        /// </param>
        /// <returns>
        /// Returns a Result
        /// </returns>
        public static Result GetSchemaTable(out SchemaTable oTable) {
            Result result = Result.Success;
            if ((m_SchemaTable == null)) {
                bool __lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(m_SchemaTableSync, ref __lockTaken);
                    if ((m_SchemaTable == null)) {
                        // The table does not exist, so create it
                        oTable = new SchemaTable();
                        oTable.Name = @"SCHEDGRP";
                        oTable.Owner = @"AssetManagement";
                        oTable.CommonID = @"ScheduleGroup";
                        oTable.ProductFamily = @"AssetManagement";
                        oTable.HasNullRec = true;
                        oTable.Moniker = @"Welririx.AssetManagement.ScheduleGroup";
                        oTable.TableType = TableType.Table;
                        SchemaColumn newCol0 = new SchemaColumn();
                        newCol0.Name = @"ADDBY";
                        newCol0.CommonID = @"AddedBy";
                        newCol0.DataType = @"V";
                        newCol0.ParentObject = oTable;
                        newCol0.Length = 30;
                        newCol0.UseSearchOrder = 0;
                        newCol0.ShowSearchOrder = 0;
                        newCol0.DefaultValue = @"";
                        newCol0.HasCheckConstraint = false;
                        oTable.Columns.Add(@"ADDBY", newCol0);
                        SchemaColumn newCol1 = new SchemaColumn();
                        newCol1.Name = @"ADDDTTM";
                        newCol1.CommonID = @"AddedDateTime";
                        newCol1.DataType = @"T";
                        newCol1.ParentObject = oTable;
                        newCol1.Length = 0;
                        newCol1.UseSearchOrder = 0;
                        newCol1.ShowSearchOrder = 0;
                        newCol1.DefaultValue = @"GETDATE()";
                        newCol1.HasCheckConstraint = false;
                        oTable.Columns.Add(@"ADDDTTM", newCol1);
                        SchemaColumn newCol2 = new SchemaColumn();
                        newCol2.Name = @"CODE";
                        newCol2.CommonID = @"Code";
                        newCol2.DataType = @"V";
                        newCol2.ParentObject = oTable;
                        newCol2.Length = 10;
                        newCol2.UseSearchOrder = 1;
                        newCol2.ShowSearchOrder = 1;
                        newCol2.DefaultValue = @"";
                        newCol2.HasCheckConstraint = false;
                        newCol2.Key = @"PRIMARY";
                        oTable.PrimaryKeyColl.Add(@"CODE");
                        oTable.Columns.Add(@"CODE", newCol2);
                        SchemaColumn newCol3 = new SchemaColumn();
                        newCol3.Name = @"DESCRIPT";
                        newCol3.CommonID = @"Description";
                        newCol3.DataType = @"V";
                        newCol3.ParentObject = oTable;
                        newCol3.Length = 300;
                        newCol3.UseSearchOrder = 2;
                        newCol3.ShowSearchOrder = 2;
                        newCol3.DefaultValue = @"";
                        newCol3.HasCheckConstraint = false;
                        oTable.Columns.Add(@"DESCRIPT", newCol3);
                        SchemaColumn newCol4 = new SchemaColumn();
                        newCol4.Name = @"EFFDATE";
                        newCol4.CommonID = @"EffectiveDate";
                        newCol4.DataType = @"T";
                        newCol4.ParentObject = oTable;
                        newCol4.Length = 0;
                        newCol4.UseSearchOrder = 0;
                        newCol4.ShowSearchOrder = 3;
                        newCol4.DefaultValue = @"";
                        newCol4.HasCheckConstraint = false;
                        oTable.Columns.Add(@"EFFDATE", newCol4);
                        SchemaColumn newCol5 = new SchemaColumn();
                        newCol5.Name = @"EXPDATE";
                        newCol5.CommonID = @"ExpireDate";
                        newCol5.DataType = @"T";
                        newCol5.ParentObject = oTable;
                        newCol5.Length = 0;
                        newCol5.UseSearchOrder = 0;
                        newCol5.ShowSearchOrder = 4;
                        newCol5.DefaultValue = @"";
                        newCol5.HasCheckConstraint = false;
                        oTable.Columns.Add(@"EXPDATE", newCol5);
                        SchemaColumn newCol6 = new SchemaColumn();
                        newCol6.Name = @"MODBY";
                        newCol6.CommonID = @"LastModifiedBy";
                        newCol6.DataType = @"V";
                        newCol6.ParentObject = oTable;
                        newCol6.Length = 30;
                        newCol6.UseSearchOrder = 0;
                        newCol6.ShowSearchOrder = 0;
                        newCol6.DefaultValue = @"";
                        newCol6.HasCheckConstraint = false;
                        oTable.Columns.Add(@"MODBY", newCol6);
                        SchemaColumn newCol7 = new SchemaColumn();
                        newCol7.Name = @"MODDTTM";
                        newCol7.CommonID = @"LastModifiedDateTime";
                        newCol7.DataType = @"T";
                        newCol7.ParentObject = oTable;
                        newCol7.Length = 0;
                        newCol7.UseSearchOrder = 0;
                        newCol7.ShowSearchOrder = 0;
                        newCol7.DefaultValue = @"";
                        newCol7.HasCheckConstraint = false;
                        oTable.Columns.Add(@"MODDTTM", newCol7);
                        m_SchemaTable = oTable;
                    }
                }
                finally {
                    if (__lockTaken) System.Threading.Monitor.Exit(m_SchemaTableSync);
                }
            }
            oTable = m_SchemaTable;
            return result;
        }
        
        public static System.String GetTableNameOfChildCollection(string sFKCommonID) {
            return null;
        }
        
        /// <summary>
        /// Return the SchemaTable object for this component
        /// </summary>
        /// <param name="oTable">
        /// the returned table
        /// </param>
        /// <returns>
        /// Returns a Result
        /// </returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            Result result = Result.Success;
            oTable = null;
            result = ScheduleGroupBase.GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }
        
        /// <summary>
        /// Set a named property of this ScheduleGroup given an Object.
        /// </summary>
        /// <param name="name">
        /// The name of the property to set the value for.
        /// </param>
        /// <param name="value">
        /// The value to set the named property to.
        /// </param>
        /// <returns>
        /// Returns a Result indicating success or failure
        /// </returns>
        public override Result SetDataValue(string name, object value) {
            Result result = Result.Success;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != this._scheduleGroupBaseData.ADDBY)) {
                            this._scheduleGroupBaseData.SetDirty("ADDBY");
                            this._scheduleGroupBaseData.ADDBY = ((string)(value));
                            this.InternalOnPropertyChanged("ADDBY", this._scheduleGroupBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._scheduleGroupBaseData.SetNull("ADDBY");
                        }
                        else {
                            this._scheduleGroupBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (((System.DateTime)(value) != this._scheduleGroupBaseData.ADDDTTM)) {
                            this._scheduleGroupBaseData.SetDirty("ADDDTTM");
                            this._scheduleGroupBaseData.ADDDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("ADDDTTM", this._scheduleGroupBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._scheduleGroupBaseData.SetNull("ADDDTTM");
                        }
                        else {
                            this._scheduleGroupBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                case "CODE":
                    if ((value is string)) {
                        if (((string)(value) != this._scheduleGroupBaseData.CODE)) {
                            this._scheduleGroupBaseData.SetDirty("CODE");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._scheduleGroupBaseData.CODE = ((string)(value));
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("CODE", this._scheduleGroupBaseData.CODE);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._scheduleGroupBaseData.SetNull("CODE");
                        }
                        else {
                            this._scheduleGroupBaseData.SetNotNull("CODE");
                        }
                    }
                    else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                case "DESCRIPT":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != this._scheduleGroupBaseData.DESCRIPT)) {
                            this._scheduleGroupBaseData.SetDirty("DESCRIPT");
                            this._scheduleGroupBaseData.DESCRIPT = ((string)(value));
                            this.InternalOnPropertyChanged("DESCRIPT", this._scheduleGroupBaseData.DESCRIPT);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._scheduleGroupBaseData.SetNull("DESCRIPT");
                        }
                        else {
                            this._scheduleGroupBaseData.SetNotNull("DESCRIPT");
                        }
                    }
                    else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                case "EFFDATE":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (((System.DateTime)(value) != this._scheduleGroupBaseData.EFFDATE)) {
                            this._scheduleGroupBaseData.SetDirty("EFFDATE");
                            this._scheduleGroupBaseData.EFFDATE = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("EFFDATE", this._scheduleGroupBaseData.EFFDATE);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._scheduleGroupBaseData.SetNull("EFFDATE");
                        }
                        else {
                            this._scheduleGroupBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                case "EXPDATE":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (((System.DateTime)(value) != this._scheduleGroupBaseData.EXPDATE)) {
                            this._scheduleGroupBaseData.SetDirty("EXPDATE");
                            this._scheduleGroupBaseData.EXPDATE = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("EXPDATE", this._scheduleGroupBaseData.EXPDATE);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._scheduleGroupBaseData.SetNull("EXPDATE");
                        }
                        else {
                            this._scheduleGroupBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != this._scheduleGroupBaseData.MODBY)) {
                            this._scheduleGroupBaseData.SetDirty("MODBY");
                            this._scheduleGroupBaseData.MODBY = ((string)(value));
                            this.InternalOnPropertyChanged("MODBY", this._scheduleGroupBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._scheduleGroupBaseData.SetNull("MODBY");
                        }
                        else {
                            this._scheduleGroupBaseData.SetNotNull("MODBY");
                        }
                    }
                    else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (((System.DateTime)(value) != this._scheduleGroupBaseData.MODDTTM)) {
                            this._scheduleGroupBaseData.SetDirty("MODDTTM");
                            this._scheduleGroupBaseData.MODDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("MODDTTM", this._scheduleGroupBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._scheduleGroupBaseData.SetNull("MODDTTM");
                        }
                        else {
                            this._scheduleGroupBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Loads this object with default values
        /// </summary>
        public override void SetDefaultValues() {
            this._scheduleGroupBaseData.ADDBY = NullDefault.StringDefault;
            this._scheduleGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._scheduleGroupBaseData.CODE = NullDefault.StringDefault;
            this._scheduleGroupBaseData.DESCRIPT = NullDefault.StringDefault;
            this._scheduleGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
            this._scheduleGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
            this._scheduleGroupBaseData.MODBY = NullDefault.StringDefault;
            this._scheduleGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        
        private static object m_SchemaTableSync = new object();
        
        /// <summary>
        /// Inner class to implement the core data for this ScheduleGroup class.
        /// </summary>
        /// <seealso cref="Welririx.Core.Business.IOriginator">
        /// IOriginator
        /// </seealso>
        /// <seealso cref="Welririx.Core.Business.IComponentData">
        /// IComponentData
        /// </seealso>
        [Serializable()]
        [GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ScheduleGroupBaseData : Welririx.Core.ComponentCode.ComponentCodeData<ScheduleGroupBaseData>, Welririx.Core.ComponentCode.IComponentCodeData {
            
            /// <summary>
            /// Initialize a new instance
            /// </summary>
            public ScheduleGroupBaseData() : 
                    base(8) {
            }
            
            /// <summary>
            /// A mapping between column names and the their index position in the data object
            /// </summary>
            /// <param name="name">
            /// the column name to locate
            /// </param>
            /// <returns>
            /// Returns an integer representing the index position of the column.
            /// </returns>
            public override int GetColumnIndex(string name) {
                int returnValue = -1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                        returnValue = 0;
                        break;
                    case "ADDDTTM":
                        returnValue = 1;
                        break;
                    case "CODE":
                        returnValue = 2;
                        break;
                    case "DESCRIPT":
                        returnValue = 3;
                        break;
                    case "EFFDATE":
                        returnValue = 4;
                        break;
                    case "EXPDATE":
                        returnValue = 5;
                        break;
                    case "MODBY":
                        returnValue = 6;
                        break;
                    case "MODDTTM":
                        returnValue = 7;
                        break;
                }
                return returnValue;
            }
            
            /// <summary>
            /// Copy 'from' object data into 'to' object.
            /// </summary>
            /// <param name="from">
            /// The object that holds the source data
            /// </param>
            /// <param name="to">
            /// The object that will recieve the data in from
            /// </param>
            protected override void Copy(ScheduleGroupBaseData from, ScheduleGroupBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CODE = from.CODE;
                to.DESCRIPT = from.DESCRIPT;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
            
            /// <summary>
            /// Get/Set the ADDDTTM property value.
            /// </summary>
            System.DateTime IComponentCodeData.ADDDTTM {
                get {
                    return this.ADDDTTM;
                }
                set {
                    this.ADDDTTM = value;
                }
            }
            
            /// <summary>
            /// Get/Set the ADDBY property value.
            /// </summary>
            string IComponentCodeData.ADDBY {
                get {
                    return this.ADDBY;
                }
                set {
                    this.ADDBY = value;
                }
            }
            
            /// <summary>
            /// Get/Set the MODBY property value.
            /// </summary>
            string IComponentCodeData.MODBY {
                get {
                    return this.MODBY;
                }
                set {
                    this.MODBY = value;
                }
            }
            
            /// <summary>
            /// Get/Set the MODDTTM property value.
            /// </summary>
            System.DateTime IComponentCodeData.MODDTTM {
                get {
                    return this.MODDTTM;
                }
                set {
                    this.MODDTTM = value;
                }
            }
            
            /// <summary>
            /// Get/Set the EFFDATE property value.
            /// </summary>
            System.DateTime IComponentCodeData.EFFDATE {
                get {
                    return this.EFFDATE;
                }
                set {
                    this.EFFDATE = value;
                }
            }
            
            /// <summary>
            /// Get/Set the EXPDATE property value.
            /// </summary>
            System.DateTime IComponentCodeData.EXPDATE {
                get {
                    return this.EXPDATE;
                }
                set {
                    this.EXPDATE = value;
                }
            }
            
            /// <summary>
            /// Get/Set the CODE property value.
            /// </summary>
            string IComponentCodeData.CODE {
                get {
                    return this.CODE;
                }
                set {
                    this.CODE = value;
                }
            }
            
            /// <summary>
            /// Get/Set the DESCRIPT property value.
            /// </summary>
            string IComponentCodeData.DESCRIPT {
                get {
                    return this.DESCRIPT;
                }
                set {
                    this.DESCRIPT = value;
                }
            }
        }
    }
}
