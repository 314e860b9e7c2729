namespace Welririx.AssetManagement
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.BusinessReferences;
    using Welririx.Core.Classes;
    using Welririx.Core.Constants;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    using Welririx.Core.Interfaces;
    using Welririx.Core.Security;
    using Welririx.Core.References;
    using Welririx.Core.RuleFormula;
    using Component = Welririx.Core.Business.Component;
    
    
/// <summary>
/// Auto generated class.
/// </summary>
    [GeneratedCode("Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class GroupInspectionScheduleCollectionBase : Welririx.Core.Business.ComponentCollection, IGroupInspectionScheduleCollectionBase
    {
        private GroupInspectionScheduleBase.GroupInspectionScheduleBaseData _groupInspectionScheduleBaseData = new GroupInspectionScheduleBase.GroupInspectionScheduleBaseData();

        public GroupInspectionScheduleCollectionBase() : 
                base()
        {
            m_sTableName = "GROUPINSPSCHED";
            this.KeyColumns.Add(new DBRef(m_sTableName, "GROUPSCHEDKEY"));
            this.SetDefaultValues();
        }

        public GroupInspectionScheduleCollectionBase(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
            m_sTableName = "GROUPINSPSCHED";
            this.KeyColumns.Add(new DBRef(m_sTableName, "GROUPSCHEDKEY"));
            this.SetDefaultValues();
        }

        /// <summary>
        /// Gets the child moniker.
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.AssetManagement.GroupInspectionSchedule";
            }
        }

        /// <summary>
        /// assetgrp
        /// </summary>
        public virtual int AssetGroup
        {
            get
            {
                if (CanAutoLoad("GROUPKEY"))
                {
                    LoadByKey();
                }
                return this._groupInspectionScheduleBaseData.GROUPKEY;
            }
            set
            {
                if (CanAutoLoad("GROUPKEY"))
                {
                    LoadByKey();
                }
                bool valueChanged = false;
                if ((this._groupInspectionScheduleBaseData.GROUPKEY != value))
                {
                    this._groupInspectionScheduleBaseData.SetDirty("GROUPKEY");
                    valueChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._groupInspectionScheduleBaseData.SetNull("GROUPKEY");
                    this._groupInspectionScheduleBaseData.GROUPKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._groupInspectionScheduleBaseData.SetNotNull("GROUPKEY");
                    this._groupInspectionScheduleBaseData.GROUPKEY = value;
                }
                if (valueChanged)
                {
                    InternalOnPropertyChanged("GROUPKEY", this._groupInspectionScheduleBaseData.GROUPKEY);
                }
            }
        }

        /// <summary>
        /// assettypekey
        /// </summary>
        public virtual int AssetType
        {
            get
            {
                if (CanAutoLoad("COMPTYPE"))
                {
                    LoadByKey();
                }
                return this._groupInspectionScheduleBaseData.COMPTYPE;
            }
            set
            {
                if (CanAutoLoad("COMPTYPE"))
                {
                    LoadByKey();
                }
                bool valueChanged = false;
                if ((this._groupInspectionScheduleBaseData.COMPTYPE != value))
                {
                    this._groupInspectionScheduleBaseData.SetDirty("COMPTYPE");
                    valueChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._groupInspectionScheduleBaseData.SetNull("COMPTYPE");
                    this._groupInspectionScheduleBaseData.COMPTYPE = NullDefault.IntDefault;
                }
                else
                {
                    this._groupInspectionScheduleBaseData.SetNotNull("COMPTYPE");
                    this._groupInspectionScheduleBaseData.COMPTYPE = value;
                }
                if (valueChanged)
                {
                    InternalOnPropertyChanged("COMPTYPE", this._groupInspectionScheduleBaseData.COMPTYPE);
                }
            }
        }

        /// <summary>
        /// assigned
        /// </summary>
        public virtual string AssignedTo
        {
            get
            {
                if (CanAutoLoad("ASSIGNED"))
                {
                    LoadByKey();
                }
                return this._groupInspectionScheduleBaseData.ASSIGNED;
            }
            set
            {
                if (CanAutoLoad("ASSIGNED"))
                {
                    LoadByKey();
                }
                bool valueChanged = false;
                if ((this._groupInspectionScheduleBaseData.ASSIGNED != value))
                {
                    this._groupInspectionScheduleBaseData.SetDirty("ASSIGNED");
                    valueChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._groupInspectionScheduleBaseData.SetNull("ASSIGNED");
                    this._groupInspectionScheduleBaseData.ASSIGNED = NullDefault.StringDefault;
                }
                else
                {
                    this._groupInspectionScheduleBaseData.SetNotNull("ASSIGNED");
                    this._groupInspectionScheduleBaseData.ASSIGNED = value;
                }
                if (valueChanged)
                {
                    InternalOnPropertyChanged("ASSIGNED", this._groupInspectionScheduleBaseData.ASSIGNED);
                }
            }
        }

        /// <summary>
        /// Group Scd key
        /// </summary>
        public virtual int GroupInspectionScheduleKey
        {
            get
            {
                return this._groupInspectionScheduleBaseData.GROUPSCHEDKEY;
            }
            set
            {
                bool valueChanged = false;
                bool notifyProperty = false;
                if ((this._groupInspectionScheduleBaseData.GROUPSCHEDKEY != value))
                {
                    this._groupInspectionScheduleBaseData.SetDirty("GROUPSCHEDKEY");
                    notifyProperty = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    valueChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._groupInspectionScheduleBaseData.SetNull("GROUPSCHEDKEY");
                    this._groupInspectionScheduleBaseData.GROUPSCHEDKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._groupInspectionScheduleBaseData.SetNotNull("GROUPSCHEDKEY");
                    this._groupInspectionScheduleBaseData.GROUPSCHEDKEY = value;
                }
                if (valueChanged)
                {
                    NotifyParent();
                }
                if (notifyProperty)
                {
                    InternalOnPropertyChanged("GROUPSCHEDKEY", this._groupInspectionScheduleBaseData.GROUPSCHEDKEY);
                }
            }
        }

        /// <summary>
        /// responsibility
        /// </summary>
        public virtual string Responsibility
        {
            get
            {
                if (CanAutoLoad("RESPONSIBILITY"))
                {
                    LoadByKey();
                }
                return this._groupInspectionScheduleBaseData.RESPONSIBILITY;
            }
            set
            {
                if (CanAutoLoad("RESPONSIBILITY"))
                {
                    LoadByKey();
                }
                bool valueChanged = false;
                if ((this._groupInspectionScheduleBaseData.RESPONSIBILITY != value))
                {
                    this._groupInspectionScheduleBaseData.SetDirty("RESPONSIBILITY");
                    valueChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._groupInspectionScheduleBaseData.SetNull("RESPONSIBILITY");
                    this._groupInspectionScheduleBaseData.RESPONSIBILITY = NullDefault.StringDefault;
                }
                else
                {
                    this._groupInspectionScheduleBaseData.SetNotNull("RESPONSIBILITY");
                    this._groupInspectionScheduleBaseData.RESPONSIBILITY = value;
                }
                if (valueChanged)
                {
                    InternalOnPropertyChanged("RESPONSIBILITY", this._groupInspectionScheduleBaseData.RESPONSIBILITY);
                }
            }
        }

        /// <summary>
        /// Gets the system license that this component applies to.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "Asset Management";
            }
        }

        /// <summary>
        /// Gets the component data.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._groupInspectionScheduleBaseData;
            }
        }

        /// <summary>
        /// Gets a property value from the component.
        /// </summary>
        public override object GetDataValue(string name)
        {
            object propVal = null;
            switch (name.ToUpper())
            {
                case "ASSIGNED":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    propVal = this._groupInspectionScheduleBaseData.ASSIGNED;
                    break;
                case "COMPTYPE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    propVal = this._groupInspectionScheduleBaseData.COMPTYPE;
                    break;
                case "GROUPKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    propVal = this._groupInspectionScheduleBaseData.GROUPKEY;
                    break;
                case "GROUPSCHEDKEY":
                    propVal = this._groupInspectionScheduleBaseData.GROUPSCHEDKEY;
                    break;
                case "RESPONSIBILITY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    propVal = this._groupInspectionScheduleBaseData.RESPONSIBILITY;
                    break;
                default:
                    propVal = base.GetDataValue(name);
                    break;
            }
            return propVal;
        }

        /// <summary>
        /// Static method that returns a SchemaTable object loaded with the schema for this component.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return GroupInspectionScheduleBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Returns a SchemaTable object loaded with the schema for this component.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return GroupInspectionScheduleBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets the specified value to a component property.
        /// </summary>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Welririx.Core.Result.Success;
            switch (name.ToUpper())
            {
                case "ASSIGNED":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is String)
                    {
                        if ((((String)(value)) != this._groupInspectionScheduleBaseData.ASSIGNED))
                        {
                            this._groupInspectionScheduleBaseData.SetDirty("ASSIGNED");
                            this._groupInspectionScheduleBaseData.ASSIGNED = ((String)(value));
                            InternalOnPropertyChanged("ASSIGNED", this._groupInspectionScheduleBaseData.ASSIGNED);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._groupInspectionScheduleBaseData.SetNull("ASSIGNED");
                        }
                        else
                        {
                            this._groupInspectionScheduleBaseData.SetNotNull("ASSIGNED");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "COMPTYPE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((((int)(value)) != this._groupInspectionScheduleBaseData.COMPTYPE))
                        {
                            this._groupInspectionScheduleBaseData.SetDirty("COMPTYPE");
                            this._groupInspectionScheduleBaseData.COMPTYPE = ((int)(value));
                            InternalOnPropertyChanged("COMPTYPE", this._groupInspectionScheduleBaseData.COMPTYPE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._groupInspectionScheduleBaseData.SetNull("COMPTYPE");
                        }
                        else
                        {
                            this._groupInspectionScheduleBaseData.SetNotNull("COMPTYPE");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] {
                                        name,
                                        "System.Int32",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "GROUPKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((((int)(value)) != this._groupInspectionScheduleBaseData.GROUPKEY))
                        {
                            this._groupInspectionScheduleBaseData.SetDirty("GROUPKEY");
                            this._groupInspectionScheduleBaseData.GROUPKEY = ((int)(value));
                            InternalOnPropertyChanged("GROUPKEY", this._groupInspectionScheduleBaseData.GROUPKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._groupInspectionScheduleBaseData.SetNull("GROUPKEY");
                        }
                        else
                        {
                            this._groupInspectionScheduleBaseData.SetNotNull("GROUPKEY");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] {
                                        name,
                                        "System.Int32",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "GROUPSCHEDKEY":
                    if (value is int)
                    {
                        if ((((int)(value)) != this._groupInspectionScheduleBaseData.GROUPSCHEDKEY))
                        {
                            this._groupInspectionScheduleBaseData.SetDirty("GROUPSCHEDKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._groupInspectionScheduleBaseData.GROUPSCHEDKEY = ((int)(value));
                            NotifyParent();
                            InternalOnPropertyChanged("GROUPSCHEDKEY", this._groupInspectionScheduleBaseData.GROUPSCHEDKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._groupInspectionScheduleBaseData.SetNull("GROUPSCHEDKEY");
                        }
                        else
                        {
                            this._groupInspectionScheduleBaseData.SetNotNull("GROUPSCHEDKEY");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] {
                                        name,
                                        "System.Int32",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "RESPONSIBILITY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is String)
                    {
                        if ((((String)(value)) != this._groupInspectionScheduleBaseData.RESPONSIBILITY))
                        {
                            this._groupInspectionScheduleBaseData.SetDirty("RESPONSIBILITY");
                            this._groupInspectionScheduleBaseData.RESPONSIBILITY = ((String)(value));
                            InternalOnPropertyChanged("RESPONSIBILITY", this._groupInspectionScheduleBaseData.RESPONSIBILITY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._groupInspectionScheduleBaseData.SetNull("RESPONSIBILITY");
                        }
                        else
                        {
                            this._groupInspectionScheduleBaseData.SetNotNull("RESPONSIBILITY");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new String[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Sets the component properties to their default values.
        /// </summary>
        public override void SetDefaultValues()
        {
            this._groupInspectionScheduleBaseData.ADDBY = NullDefault.StringDefault;
            this._groupInspectionScheduleBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._groupInspectionScheduleBaseData.ASSIGNED = NullDefault.StringDefault;
            this._groupInspectionScheduleBaseData.COMPTYPE = NullDefault.IntDefault;
            this._groupInspectionScheduleBaseData.CYCLEFR = NullDefault.DateTimeDefault;
            this._groupInspectionScheduleBaseData.CYCLETO = NullDefault.DateTimeDefault;
            this._groupInspectionScheduleBaseData.ENDOFMON = NullDefault.StringDefault;
            this._groupInspectionScheduleBaseData.EXPDATE = NullDefault.DateTimeDefault;
            this._groupInspectionScheduleBaseData.GROUPKEY = NullDefault.IntDefault;
            this._groupInspectionScheduleBaseData.GROUPSCHEDKEY = NullDefault.IntDefault;
            this._groupInspectionScheduleBaseData.HOLD = NullDefault.StringDefault;
            this._groupInspectionScheduleBaseData.HOLIDAY = NullDefault.StringDefault;
            this._groupInspectionScheduleBaseData.INSPSOURCE = "S";
            this._groupInspectionScheduleBaseData.INSPTYPE = NullDefault.IntDefault;
            this._groupInspectionScheduleBaseData.MODBY = NullDefault.StringDefault;
            this._groupInspectionScheduleBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._groupInspectionScheduleBaseData.RESCHEDBY = NullDefault.StringDefault;
            this._groupInspectionScheduleBaseData.RESPONSIBILITY = NullDefault.StringDefault;
            this._groupInspectionScheduleBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
            this._groupInspectionScheduleBaseData.SPECINST = NullDefault.StringDefault;
            this._groupInspectionScheduleBaseData.TIMEINT = NullDefault.ShortDefault;
            this._groupInspectionScheduleBaseData.TIMEUNIT = NullDefault.StringDefault;
            this._groupInspectionScheduleBaseData.WEEKDAY = NullDefault.StringDefault;
            this._groupInspectionScheduleBaseData.WEEKEND = NullDefault.StringDefault;
            this._groupInspectionScheduleBaseData.WORKDAY = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
    }
}
