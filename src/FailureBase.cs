using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Security;
using System.CodeDom.Compiler;

namespace Welririx.AssetManagement {
    [GeneratedCode( "Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class FailureBase : Component, IFailureBase
    { 
        #region FailureBaseData
        [GeneratedCode( "Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class FailureBaseData : ComponentData<FailureBaseData>
        {
            public string  ADDBY;
            public DateTime  ADDDTTM;
            public string  COMPFLAG;
            public DateTime  EXPDATE;
            public string  FAILCODE;
            public string  FAILDESC;
            public int  FAILKEY;
            public string  MODBY;
            public DateTime  MODDTTM;
            public FailureBaseData(): base(9)
            {
            }
            public override int GetColumnIndex(string name)
            {
                int iRetIndex = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY"         : { iRetIndex = 0; break; }
                    case "ADDDTTM"       : { iRetIndex = 1; break; }
                    case "COMPFLAG"      : { iRetIndex = 2; break; }
                    case "EXPDATE"       : { iRetIndex = 3; break; }
                    case "FAILCODE"      : { iRetIndex = 4; break; }
                    case "FAILDESC"      : { iRetIndex = 5; break; }
                    case "FAILKEY"       : { iRetIndex = 6; break; }
                    case "MODBY"         : { iRetIndex = 7; break; }
                    case "MODDTTM"       : { iRetIndex = 8; break; }
                }
                return iRetIndex;
            }
            protected override void Copy(FailureBaseData from, FailureBaseData to)
            {
                to.ADDBY       = from.ADDBY;
                to.ADDDTTM     = from.ADDDTTM;
                to.COMPFLAG    = from.COMPFLAG;
                to.EXPDATE     = from.EXPDATE;
                to.FAILCODE    = from.FAILCODE;
                to.FAILDESC    = from.FAILDESC;
                to.FAILKEY     = from.FAILKEY;
                to.MODBY       = from.MODBY;
                to.MODDTTM     = from.MODDTTM;
            }
        }
        #endregion

        #region Member Variables
        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
        private FailureBaseData _failureBaseData = new FailureBaseData();
        #endregion

        #region Constructors

        // Default constructor
        public FailureBase()
        {
            m_sTableName = "FAILDEFN";
            KeyColumns.Add(new DBRef(m_sTableName, "FAILKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "FAILCODE"));
            SetDefaultValues();
        }

        /// <summary>
        /// Serialization ctor for components.
        /// </summary>
        public FailureBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "FAILDEFN";
            KeyColumns.Add(new DBRef(m_sTableName, "FAILKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "FAILCODE"));
            SetDefaultValues();
        }

        #endregion

        #region Properties
        public virtual IAssetFailureCollection AssetFailures
        {
            get
            {
                IComponent retComponent;
                Result oResult = GetChild("Welririx.AssetManagement.AssetFailureCollection", "AssetFailures", out retComponent);
                if (oResult[0].Code == ResultCode.NewInstance)
                {
                    ((IAssetFailureCollectionBase)retComponent).FailureDefinition = _failureBaseData.FAILKEY;
                }
                return (IAssetFailureCollection) retComponent;
            }
        }
        public virtual Welririx.AssetManagement.Risk.Mgmt.IAssetRiskCollection AssetRiskHighestFailureDefinition
        {
            get
            {
                IComponent retComponent;
                Result oResult = GetChild("Welririx.AssetManagement.Risk.Mgmt.AssetRiskCollection", "AssetRiskHighestFailureDefinition", out retComponent);
                if (oResult[0].Code == ResultCode.NewInstance)
                {
                    ((Risk.Mgmt.IAssetRiskCollectionBase)retComponent).HighestFailureDefinition = _failureBaseData.FAILKEY;
                }
                return (Risk.Mgmt.IAssetRiskCollection) retComponent;
            }
        }
        public virtual Welririx.AssetManagement.Risk.Mgmt.ICoFMultiplierCollection CoFMultipliers
        {
            get
            {
                IComponent retComponent;
                Result oResult = GetChild("Welririx.AssetManagement.Risk.Mgmt.CoFMultiplierCollection", "CoFMultipliers", out retComponent);
                if (oResult[0].Code == ResultCode.NewInstance)
                {
                    ((Risk.Mgmt.ICoFMultiplierCollectionBase)retComponent).FailureDefinition = _failureBaseData.FAILKEY;
                }
                return (Risk.Mgmt.ICoFMultiplierCollection) retComponent;
            }
        }
        public virtual  string  Description
        { 
            get
            {
                if (CanAutoLoad("FAILDESC"))
                {
                    LoadByKey();
                }
                return _failureBaseData.FAILDESC;
            }
            set
            {
                if (CanAutoLoad("FAILDESC"))
                {
                    LoadByKey();
                }
                bool bPropertyChanged = false;
                if (_failureBaseData.FAILDESC != value)
                {
                    _failureBaseData.SetDirty("FAILDESC");
                    bPropertyChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _failureBaseData.SetNull("FAILDESC");
                    _failureBaseData.FAILDESC = NullDefault.StringDefault;
                }
                else
                {
                    _failureBaseData.SetNotNull("FAILDESC");
                    _failureBaseData.FAILDESC = value;
                }
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("FAILDESC", _failureBaseData.FAILDESC);
				}
            }
        }
        public virtual  DateTime  ExpireDate
        { 
            get
            {
                if (CanAutoLoad("EXPDATE"))
                {
                    LoadByKey();
                }
                return _failureBaseData.EXPDATE;
            }
            set
            {
                if (CanAutoLoad("EXPDATE"))
                {
                    LoadByKey();
                }
                bool bPropertyChanged = false;
                if (_failureBaseData.EXPDATE != value)
                {
                    _failureBaseData.SetDirty("EXPDATE");
                    bPropertyChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _failureBaseData.SetNull("EXPDATE");
                    _failureBaseData.EXPDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _failureBaseData.SetNotNull("EXPDATE");
                    _failureBaseData.EXPDATE = value;
                }
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("EXPDATE", _failureBaseData.EXPDATE);
				}
            }
        }
        public virtual  string  Failure
        { 
            get
            {
                if (CanAutoLoad("FAILCODE"))
                {
                    LoadByKey();
                }
                return _failureBaseData.FAILCODE;
            }
            set
            {
                if (CanAutoLoad("FAILCODE"))
                {
                    LoadByKey();
                }
                bool bPropertyChanged = false;
                if (_failureBaseData.FAILCODE != value)
                {
                    _failureBaseData.SetDirty("FAILCODE");
                    bPropertyChanged = true;
					IsValid = false;
                    if (IsEmptyValue(value))
                    {
                        FailureDefinitionKey = NullDefault.IntDefault;
                    }
                }
                if (IsEmptyValue(value))
                {
                    _failureBaseData.SetNull("FAILCODE");
                    _failureBaseData.FAILCODE = NullDefault.StringDefault;
                }
                else
                {
                    _failureBaseData.SetNotNull("FAILCODE");
                    _failureBaseData.FAILCODE = value;
                }
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("FAILCODE", _failureBaseData.FAILCODE);
				}
            }
        }
        public virtual  int  FailureDefinitionKey
        { 
            get
            {
                return _failureBaseData.FAILKEY;
            }
            set
            {
                bool bPropertyChanged = false;
                bool bNotifyDataValueChanged = false;
                if (_failureBaseData.FAILKEY != value)
                {
                    _failureBaseData.SetDirty("FAILKEY");
                    bNotifyDataValueChanged = true;
					IsValid = false;
					IsLoaded = false;
                    bPropertyChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _failureBaseData.SetNull("FAILKEY");
                    _failureBaseData.FAILKEY = NullDefault.IntDefault;
                }
                else
                {
                    _failureBaseData.SetNotNull("FAILKEY");
                    _failureBaseData.FAILKEY = value;
                }
				if (bPropertyChanged)
                {
					NotifyParent();
				}
				if (bNotifyDataValueChanged)
				{
					InternalOnPropertyChanged("FAILKEY", _failureBaseData.FAILKEY);
				}
            }
        }
        public virtual Welririx.WorkManagement.IWorkOrderFailureCollection Failures
        {
            get
            {
                IComponent retComponent;
                Result oResult = GetChild("Welririx.WorkManagement.WorkOrderFailureCollection", "Failures", out retComponent);
                if (oResult[0].Code == ResultCode.NewInstance)
                {
                    ((Welririx.WorkManagement.IWorkOrderFailureCollectionBase)retComponent).FailureDefinition = _failureBaseData.FAILKEY;
                }
                return (Welririx.WorkManagement.IWorkOrderFailureCollection) retComponent;
            }
        }
        public virtual  bool  HasAssets
        { 
            get
            {
                if (CanAutoLoad("COMPFLAG"))
                {
                    LoadByKey();
                }
                return _failureBaseData.COMPFLAG == "Y";
            }
            set
            {
                if (CanAutoLoad("COMPFLAG"))
                {
                    LoadByKey();
                }
                bool bPropertyChanged = false;
                if (_failureBaseData.COMPFLAG != (value ? "Y" : "N"))
                {
                    _failureBaseData.SetDirty("COMPFLAG");
                    bPropertyChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _failureBaseData.SetNull("COMPFLAG");
                    _failureBaseData.COMPFLAG = "N";
                }
                else
                {
                    _failureBaseData.SetNotNull("COMPFLAG");
                    _failureBaseData.COMPFLAG = value ? "Y" : "N";
                }
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("COMPFLAG", _failureBaseData.COMPFLAG);
				}
            }
        }
        public virtual Welririx.AssetManagement.Risk.Mgmt.IPoFMultiplierCollection PoFMultipliers
        {
            get
            {
                IComponent retComponent;
                Result oResult = GetChild("Welririx.AssetManagement.Risk.Mgmt.PoFMultiplierCollection", "PoFMultipliers", out retComponent);
                if (oResult[0].Code == ResultCode.NewInstance)
                {
                    ((Risk.Mgmt.IPoFMultiplierCollectionBase)retComponent).FailureDefinition = _failureBaseData.FAILKEY;
                }
                return (Risk.Mgmt.IPoFMultiplierCollection) retComponent;
            }
        }
        public override bool IsEffective
        {
            get
            {
				if (ExpireDate != NullDefault.DateTimeDefault &&
				    ExpireDate.Date < DateTime.Now.Date)
				{
					return false;
				}
                return true;
            }
        }
        public override string  SystemLicense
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
                return _failureBaseData;
            }
        }
        #endregion

        #region Methods
        protected override Result CheckAllRequired()
        {
            Result oResult = Result.Success;
            Result oRetResult = Result.Success;
            oResult = base.CheckAllRequired();
            if (IsNull("FAILCODE"))
            {
                oResult = oResult.Add(new Result(1649000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"Failure",  "Failure" })));
            }
            if (IsNull("FAILKEY") && ComponentStatus != ComponentProcessStatus.Adding)
            {
                oResult = oResult.Add(new Result(1649001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"FailureDefinitionKey",  "Failure" })));
            }
            return oResult;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;
            Result oRetResult = Result.Success;
            oResult = base.CheckChildrenInDatabase();
            return oResult;
        }
        public override object GetDataValue(string name)
        {
            object result = null;
            switch (name.ToUpper())
            {
                case "ADDBY"         :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _failureBaseData.ADDBY;
                    break;
                case "ADDDTTM"       :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _failureBaseData.ADDDTTM;
                    break;
                case "COMPFLAG"      :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _failureBaseData.COMPFLAG;
                    break;
                case "EXPDATE"       :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _failureBaseData.EXPDATE;
                    break;
                case "FAILCODE"      :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _failureBaseData.FAILCODE;
                    break;
                case "FAILDESC"      :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _failureBaseData.FAILDESC;
                    break;
                case "FAILKEY"       :
                    result = _failureBaseData.FAILKEY;
                    break;
                case "MODBY"         :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _failureBaseData.MODBY;
                    break;
                case "MODDTTM"       :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _failureBaseData.MODDTTM;
                    break;
                default: 
                    result = base.GetDataValue(name);
                    break;
            }
            return result;
        }
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result retResult = Result.Success;
            return retResult;
        }
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result retResult = Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
	                    oTable = new SchemaTable();
	                    oTable.Name = "FAILDEFN";
	                    oTable.Owner = "AssetManagement";
	                    oTable.CommonID = "Failure";
	                    oTable.ProductFamily="AssetManagement";
	                    oTable.HasNullRec = true;
	                    oTable.Moniker = "Welririx.AssetManagement.Failure";
	                    oTable.TableType = TableType.Table;
	                    SchemaColumn oCol;
	                    oCol = new SchemaColumn();
		                    oCol.Name = "ADDBY";
		                    oCol.CommonID = "AddedBy";
		                    oCol.DataType = "V";
		                    oCol.ParentObject = oTable;
		                    oCol.Length = 30;
		                    oCol.UseSearchOrder = 0;
		                    oCol.ShowSearchOrder = 0;
		                    oCol.DefaultValue = "";
		                    oCol.HasCheckConstraint = false;
		                    oTable.Columns.Add("ADDBY", oCol);
	                    oCol = new SchemaColumn();
		                    oCol.Name = "ADDDTTM";
		                    oCol.CommonID = "AddedDateTime";
		                    oCol.DataType = "T";
		                    oCol.ParentObject = oTable;
		                    oCol.Length = 0;
		                    oCol.UseSearchOrder = 0;
		                    oCol.ShowSearchOrder = 0;
		                    oCol.DefaultValue = "GETDATE()";
		                    oCol.HasCheckConstraint = false;
		                    oTable.Columns.Add("ADDDTTM", oCol);
	                    oCol = new SchemaColumn();
		                    oCol.Name = "FAILDESC";
		                    oCol.CommonID = "Description";
		                    oCol.DataType = "V";
		                    oCol.ParentObject = oTable;
		                    oCol.Length = 30;
		                    oCol.UseSearchOrder = 2;
		                    oCol.ShowSearchOrder = 2;
		                    oCol.DefaultValue = "";
		                    oCol.HasCheckConstraint = false;
		                    oTable.Columns.Add("FAILDESC", oCol);
	                    oCol = new SchemaColumn();
		                    oCol.Name = "EXPDATE";
		                    oCol.CommonID = "ExpireDate";
		                    oCol.DataType = "T";
		                    oCol.ParentObject = oTable;
		                    oCol.Length = 0;
		                    oCol.UseSearchOrder = 3;
		                    oCol.ShowSearchOrder = 3;
		                    oCol.DefaultValue = "";
		                    oCol.HasCheckConstraint = false;
		                    oTable.Columns.Add("EXPDATE", oCol);
	                    oCol = new SchemaColumn();
		                    oCol.Name = "FAILCODE";
		                    oCol.CommonID = "Failure";
		                    oCol.DataType = "V";
		                    oCol.ParentObject = oTable;
		                    oCol.Length = 10;
		                    oCol.UseSearchOrder = 1;
		                    oCol.ShowSearchOrder = 1;
		                    oCol.DefaultValue = "";
		                    oCol.HasCheckConstraint = false;
		                    oCol.Key = "UNIQUE";
		                    oTable.UniqueConstraintColl.Add("Failure");
		                    oTable.Columns.Add("FAILCODE", oCol);
	                    oCol = new SchemaColumn();
		                    oCol.Name = "FAILKEY";
		                    oCol.CommonID = "FailureDefinitionKey";
		                    oCol.DataType = "I";
		                    oCol.ParentObject = oTable;
		                    oCol.Length = 0;
		                    oCol.UseSearchOrder = 0;
		                    oCol.ShowSearchOrder = 0;
		                    oCol.DefaultValue = "";
		                    oCol.HasCheckConstraint = false;
		                    oCol.Key = "PRIMARY";
		                    oCol.RefTable = "ZEQ_FAILDEFN";
		                    oTable.PrimaryKeyColl.Add("FAILKEY");
		                    oTable.Columns.Add("FAILKEY", oCol);
	                    oCol = new SchemaColumn();
		                    oCol.Name = "COMPFLAG";
		                    oCol.CommonID = "HasAssets";
		                    oCol.DataType = "V";
		                    oCol.ParentObject = oTable;
		                    oCol.Length = 1;
		                    oCol.UseSearchOrder = 4;
		                    oCol.ShowSearchOrder = 4;
		                    oCol.DefaultValue = "";
		                    oCol.HasCheckConstraint = true;
		                    oTable.Columns.Add("COMPFLAG", oCol);
	                    oCol = new SchemaColumn();
		                    oCol.Name = "MODBY";
		                    oCol.CommonID = "LastModifiedBy";
		                    oCol.DataType = "V";
		                    oCol.ParentObject = oTable;
		                    oCol.Length = 30;
		                    oCol.UseSearchOrder = 0;
		                    oCol.ShowSearchOrder = 0;
		                    oCol.DefaultValue = "";
		                    oCol.HasCheckConstraint = false;
		                    oTable.Columns.Add("MODBY", oCol);
	                    oCol = new SchemaColumn();
		                    oCol.Name = "MODDTTM";
		                    oCol.CommonID = "LastModifiedDateTime";
		                    oCol.DataType = "T";
		                    oCol.ParentObject = oTable;
		                    oCol.Length = 0;
		                    oCol.UseSearchOrder = 0;
		                    oCol.ShowSearchOrder = 0;
		                    oCol.DefaultValue = "";
		                    oCol.HasCheckConstraint = false;
		                    oTable.Columns.Add("MODDTTM", oCol);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return retResult;
        }
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            if (sFKCommonID.CompareTo("AssetFailures") == 0)
            {
                return "AssetManagement.AssetFailure";
            }
            if (sFKCommonID.CompareTo("AssetRiskHighestFailureDefinition") == 0)
            {
                return "AssetManagement.Risk.Mgmt.AssetRisk";
            }
            if (sFKCommonID.CompareTo("CoFMultipliers") == 0)
            {
                return "AssetManagement.Risk.Mgmt.CoFMultiplier";
            }
            if (sFKCommonID.CompareTo("PoFMultipliers") == 0)
            {
                return "AssetManagement.Risk.Mgmt.PoFMultiplier";
            }
            if (sFKCommonID.CompareTo("Failures") == 0)
            {
                return "WorkManagement.WorkOrderFailure";
            }

            return null;
        }
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result retResult = Result.Success;
            oTable = null;
            retResult = GetSchemaTable(out oTable);
            if (retResult.IsSuccess)
            {
                retResult = AppendParentClassColumnsToSchema(ref oTable);
            }
            return retResult;
        }
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            string colName = name.ToUpper();
            switch (colName)
            {
                case "ADDBY"         :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _failureBaseData.ADDBY)
                        {
                            _failureBaseData.SetDirty("ADDBY");
                            _failureBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _failureBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _failureBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _failureBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM"       :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _failureBaseData.ADDDTTM)
                        {
                            _failureBaseData.SetDirty("ADDDTTM");
                            _failureBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _failureBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _failureBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _failureBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "COMPFLAG"      :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _failureBaseData.COMPFLAG)
                        {
                            _failureBaseData.SetDirty("COMPFLAG");
                            _failureBaseData.COMPFLAG = (string)value;
                            InternalOnPropertyChanged("COMPFLAG", _failureBaseData.COMPFLAG);
                        }
                        if (IsEmptyValue(value))
                        {
                            _failureBaseData.SetNull("COMPFLAG");
                        }
                        else
                        {
                            _failureBaseData.SetNotNull("COMPFLAG");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "EXPDATE"       :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _failureBaseData.EXPDATE)
                        {
                            _failureBaseData.SetDirty("EXPDATE");
                            _failureBaseData.EXPDATE = (DateTime)value;
                            InternalOnPropertyChanged("EXPDATE", _failureBaseData.EXPDATE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _failureBaseData.SetNull("EXPDATE");
                        }
                        else
                        {
                            _failureBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "FAILCODE"      :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _failureBaseData.FAILCODE)
                        {
                            _failureBaseData.SetDirty("FAILCODE");
                            IsValid = false;
                            _failureBaseData.FAILCODE = (string)value;
                            InternalOnPropertyChanged("FAILCODE", _failureBaseData.FAILCODE);
                            if (IsEmptyValue(value))
                            {
                                SetDataValue("FAILKEY", NullDefault.IntDefault);
                            }
                        }
                        if (IsEmptyValue(value))
                        {
                            _failureBaseData.SetNull("FAILCODE");
                        }
                        else
                        {
                            _failureBaseData.SetNotNull("FAILCODE");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "FAILDESC"      :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _failureBaseData.FAILDESC)
                        {
                            _failureBaseData.SetDirty("FAILDESC");
                            _failureBaseData.FAILDESC = (string)value;
                            InternalOnPropertyChanged("FAILDESC", _failureBaseData.FAILDESC);
                        }
                        if (IsEmptyValue(value))
                        {
                            _failureBaseData.SetNull("FAILDESC");
                        }
                        else
                        {
                            _failureBaseData.SetNotNull("FAILDESC");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "FAILKEY"       :
                    if (value is int)
                    {
                        if ((int)value != _failureBaseData.FAILKEY)
                        {
                            _failureBaseData.SetDirty("FAILKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _failureBaseData.FAILKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("FAILKEY", _failureBaseData.FAILKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _failureBaseData.SetNull("FAILKEY");
                        }
                        else
                        {
                            _failureBaseData.SetNotNull("FAILKEY");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "MODBY"         :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _failureBaseData.MODBY)
                        {
                            _failureBaseData.SetDirty("MODBY");
                            _failureBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _failureBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _failureBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _failureBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM"       :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _failureBaseData.MODDTTM)
                        {
                            _failureBaseData.SetDirty("MODDTTM");
                            _failureBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _failureBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _failureBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _failureBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                default :
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        public override void SetDefaultValues()
        {
            _failureBaseData.ADDBY = NullDefault.StringDefault;
            _failureBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _failureBaseData.COMPFLAG = NullDefault.StringDefault;
            _failureBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _failureBaseData.FAILCODE = NullDefault.StringDefault;
            _failureBaseData.FAILDESC = NullDefault.StringDefault;
            _failureBaseData.FAILKEY = NullDefault.IntDefault;
            _failureBaseData.MODBY = NullDefault.StringDefault;
            _failureBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        #endregion
    }
}
