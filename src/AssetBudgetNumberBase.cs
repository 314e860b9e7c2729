using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Utilities;
using Welririx.Core.ServerLibrary;
using Welririx.Core.BusinessSecurity;
using Welririx.Core.Attributes;

#pragma warning disable 1591

namespace Welririx.AssetManagement
{
    #region AssetBudgetNumberBase

    [GeneratedCode("Sample Code Builder - Sample Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class AssetBudgetNumberBase : Welririx.Core.ComponentCode, IAssetBudgetNumberBase
    {
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;
        private static object m_SchemaTableSync = new object();
        private AssetBudgetNumberBaseData _assetBudgetNumberBaseData = new AssetBudgetNumberBaseData();

        public AssetBudgetNumberBase()
        {
            Init("ASSETBUDGET", "AssetBudgetNumber", 
                "CODE", 
                "DESCRIPT", 
                "EFFDATE", 
                "EXPDATE");

            _componentCodeData = _assetBudgetNumberBaseData;
            this.SetDefaultValues();
        }

        public AssetBudgetNumberBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

            Init("ASSETBUDGET", "AssetBudgetNumber", 
                "CODE", 
                "DESCRIPT", 
                "EFFDATE", 
                "EXPDATE");

            _componentCodeData = _assetBudgetNumberBaseData;
            this.SetDefaultValues();
        }

        //overrides Component object
        public override bool IsEffective
        {
            get
            {
                if (this.ExpireDate != NullDefault.DateTimeDefault && this.ExpireDate.Date < DateTime.Now.Date)
                {
                    return false;
                }
                else if (this.EffectiveDate != NullDefault.DateTimeDefault)
                {
                    return this.EffectiveDate.Date <= DateTime.Now.Date;
                }
                else
                {
                    return true;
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

        /// <summary>A ComponentData object that contains all the data for the Component instance. Used to serialize the component's data.</summary>
        [ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                return _assetBudgetNumberBaseData;
            }
        }

        protected override Welririx.Core.Result CheckAllRequired()
        {
            Result oResult = Result.Success;
            Result oFieldResult = Result.Success;

            oResult = base.CheckAllRequired();

            return oResult;
        }

        protected override Welririx.Core.Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;
            Result oChildResult = Result.Success;

            oResult = base.CheckChildrenInDatabase();

            return oResult;

        }

        /// <summary>
        /// Allow to directly access to an object's property value without intellisense
        /// using a string name, which given at run-time.
        /// </summary>
        /// <param name="name">The name of the property</param>
        /// <returns></returns>
        public override Object GetDataValue(string name)
        {
            object oResultValue = null;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oResultValue = _assetBudgetNumberBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oResultValue = _assetBudgetNumberBaseData.ADDDTTM;
                    break;
                case "CODE":
                    
                    oResultValue = _assetBudgetNumberBaseData.CODE;
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oResultValue = _assetBudgetNumberBaseData.DESCRIPT;
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oResultValue = _assetBudgetNumberBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oResultValue = _assetBudgetNumberBaseData.EXPDATE;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oResultValue = _assetBudgetNumberBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oResultValue = _assetBudgetNumberBaseData.MODDTTM;
                    break;
                default:
                    oResultValue = base.GetDataValue(name);
                    break;
            }

            return oResultValue;
        }

        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
            Welririx.Core.Result oResult = Result.Success;

            return oResult;
        }

        public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Result oResult = Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new Welririx.Core.Data.SchemaTable();

                        #region AssetBudgetNumberSchemaTable

                        oTable.Name = "ASSETBUDGET";
                        oTable.Owner = "AssetManagement";
                        oTable.CommonID = "AssetBudgetNumber";
                        oTable.ProductFamily = "AssetManagement";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.AssetManagement.AssetBudgetNumber";
                        oTable.TableType = TableType.Table | TableType.Table | TableType.Table;

                        SchemaColumn oADDBYField = new SchemaColumn();
                        oADDBYField.Name = "ADDBY";
                        oADDBYField.CommonID = "AddedBy";
                        oADDBYField.DataType = "V";
                        oADDBYField.ParentObject = oTable;
                        oADDBYField.Length = 30;
                        oADDBYField.UseSearchOrder = 0;
                        oADDBYField.ShowSearchOrder = 0;
                        oADDBYField.DefaultValue = @"";
                        oADDBYField.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oADDBYField);
                        SchemaColumn oADDDTTMField = new SchemaColumn();
                        oADDDTTMField.Name = "ADDDTTM";
                        oADDDTTMField.CommonID = "AddedDateTime";
                        oADDDTTMField.DataType = "T";
                        oADDDTTMField.ParentObject = oTable;
                        oADDDTTMField.Length = 0;
                        oADDDTTMField.UseSearchOrder = 0;
                        oADDDTTMField.ShowSearchOrder = 0;
                        oADDDTTMField.DefaultValue = @"GETDATE()";
                        oADDDTTMField.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oADDDTTMField);
                        SchemaColumn oCODEField = new SchemaColumn();
                        oCODEField.Name = "CODE";
                        oCODEField.CommonID = "Code";
                        oCODEField.DataType = "V";
                        oCODEField.ParentObject = oTable;
                        oCODEField.Length = 24;
                        oCODEField.UseSearchOrder = 1;
                        oCODEField.ShowSearchOrder = 1;
                        oCODEField.DefaultValue = @"";
                        oCODEField.HasCheckConstraint = false;
                        oCODEField.Key = @"PRIMARY";
                        oTable.PrimaryKeyColl.Add("CODE");
                        oTable.Columns.Add("CODE", oCODEField);
                        SchemaColumn oDESCRIPTField = new SchemaColumn();
                        oDESCRIPTField.Name = "DESCRIPT";
                        oDESCRIPTField.CommonID = "Description";
                        oDESCRIPTField.DataType = "V";
                        oDESCRIPTField.ParentObject = oTable;
                        oDESCRIPTField.Length = 300;
                        oDESCRIPTField.UseSearchOrder = 2;
                        oDESCRIPTField.ShowSearchOrder = 2;
                        oDESCRIPTField.DefaultValue = @"";
                        oDESCRIPTField.HasCheckConstraint = false;
                        oTable.Columns.Add("DESCRIPT", oDESCRIPTField);
                        SchemaColumn oEFFDATEField = new SchemaColumn();
                        oEFFDATEField.Name = "EFFDATE";
                        oEFFDATEField.CommonID = "EffectiveDate";
                        oEFFDATEField.DataType = "T";
                        oEFFDATEField.ParentObject = oTable;
                        oEFFDATEField.Length = 0;
                        oEFFDATEField.UseSearchOrder = 0;
                        oEFFDATEField.ShowSearchOrder = 3;
                        oEFFDATEField.DefaultValue = @"";
                        oEFFDATEField.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", oEFFDATEField);
                        SchemaColumn oEXPDATEField = new SchemaColumn();
                        oEXPDATEField.Name = "EXPDATE";
                        oEXPDATEField.CommonID = "ExpireDate";
                        oEXPDATEField.DataType = "T";
                        oEXPDATEField.ParentObject = oTable;
                        oEXPDATEField.Length = 0;
                        oEXPDATEField.UseSearchOrder = 0;
                        oEXPDATEField.ShowSearchOrder = 4;
                        oEXPDATEField.DefaultValue = @"";
                        oEXPDATEField.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", oEXPDATEField);
                        SchemaColumn oMODBYField = new SchemaColumn();
                        oMODBYField.Name = "MODBY";
                        oMODBYField.CommonID = "LastModifiedBy";
                        oMODBYField.DataType = "V";
                        oMODBYField.ParentObject = oTable;
                        oMODBYField.Length = 30;
                        oMODBYField.UseSearchOrder = 0;
                        oMODBYField.ShowSearchOrder = 0;
                        oMODBYField.DefaultValue = @"";
                        oMODBYField.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oMODBYField);
                        SchemaColumn oMODDTTMField = new SchemaColumn();
                        oMODDTTMField.Name = "MODDTTM";
                        oMODDTTMField.CommonID = "LastModifiedDateTime";
                        oMODDTTMField.DataType = "T";
                        oMODDTTMField.ParentObject = oTable;
                        oMODDTTMField.Length = 0;
                        oMODDTTMField.UseSearchOrder = 0;
                        oMODDTTMField.ShowSearchOrder = 0;
                        oMODDTTMField.DefaultValue = @"";
                        oMODDTTMField.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oMODDTTMField);
                        m_SchemaTable = oTable;

                        #endregion
                    }
                }
            }

            oTable = m_SchemaTable;

            return oResult;

        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            String oRetVal = null;

            return oRetVal;
        }

        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Result oResult = Result.Success;

            oTable = null;

            oResult = AssetBudgetNumber.GetSchemaTable(out oTable);

            if (oResult.IsSuccess)
            {
                //Add in this class's column information to the SchemaTable
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }

            return oResult;

        }

        /// <summary>
        /// Allow to change an object's property value directly without intellisense
        /// using a string name, which is given at run time.
        /// </summary>
        /// <param name="name">The name of the property</param>
        /// <param name="value">The value which the object's property will be set to</param>
        /// <returns></returns>
        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            string sNameUpperCase = name.ToUpper();
            switch (sNameUpperCase)
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _assetBudgetNumberBaseData.ADDBY)
                        {
                            _assetBudgetNumberBaseData.SetDirty("ADDBY");
                            _assetBudgetNumberBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _assetBudgetNumberBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _assetBudgetNumberBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _assetBudgetNumberBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                          oResult = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", value == null ? "null" : Convert.ToString(value) }));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _assetBudgetNumberBaseData.ADDDTTM)
                        {
                            _assetBudgetNumberBaseData.SetDirty("ADDDTTM");
                            _assetBudgetNumberBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _assetBudgetNumberBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _assetBudgetNumberBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _assetBudgetNumberBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                          oResult = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", value == null ? "null" : Convert.ToString(value) }));
                    }
                    break;
                case "CODE":
                    
                    if (value is string)
                    {
                        if ((string)value != _assetBudgetNumberBaseData.CODE)
                        {
                            _assetBudgetNumberBaseData.SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;
                            _assetBudgetNumberBaseData.CODE = (string)value;
                            NotifyParent();
                            InternalOnPropertyChanged("CODE", _assetBudgetNumberBaseData.CODE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _assetBudgetNumberBaseData.SetNull("CODE");
                        }
                        else
                        {
                            _assetBudgetNumberBaseData.SetNotNull("CODE");
                        }
                    }
                    else
                    {
                          oResult = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", value == null ? "null" : Convert.ToString(value) }));
                    }
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _assetBudgetNumberBaseData.DESCRIPT)
                        {
                            _assetBudgetNumberBaseData.SetDirty("DESCRIPT");
                            _assetBudgetNumberBaseData.DESCRIPT = (string)value;
                            InternalOnPropertyChanged("DESCRIPT", _assetBudgetNumberBaseData.DESCRIPT);
                        }
                        if (IsEmptyValue(value))
                        {
                            _assetBudgetNumberBaseData.SetNull("DESCRIPT");
                        }
                        else
                        {
                            _assetBudgetNumberBaseData.SetNotNull("DESCRIPT");
                        }
                    }
                    else
                    {
                          oResult = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", value == null ? "null" : Convert.ToString(value) }));
                    }
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _assetBudgetNumberBaseData.EFFDATE)
                        {
                            _assetBudgetNumberBaseData.SetDirty("EFFDATE");
                            _assetBudgetNumberBaseData.EFFDATE = (DateTime)value;
                            InternalOnPropertyChanged("EFFDATE", _assetBudgetNumberBaseData.EFFDATE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _assetBudgetNumberBaseData.SetNull("EFFDATE");
                        }
                        else
                        {
                            _assetBudgetNumberBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else
                    {
                          oResult = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", value == null ? "null" : Convert.ToString(value) }));
                    }
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _assetBudgetNumberBaseData.EXPDATE)
                        {
                            _assetBudgetNumberBaseData.SetDirty("EXPDATE");
                            _assetBudgetNumberBaseData.EXPDATE = (DateTime)value;
                            InternalOnPropertyChanged("EXPDATE", _assetBudgetNumberBaseData.EXPDATE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _assetBudgetNumberBaseData.SetNull("EXPDATE");
                        }
                        else
                        {
                            _assetBudgetNumberBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else
                    {
                          oResult = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", value == null ? "null" : Convert.ToString(value) }));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _assetBudgetNumberBaseData.MODBY)
                        {
                            _assetBudgetNumberBaseData.SetDirty("MODBY");
                            _assetBudgetNumberBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _assetBudgetNumberBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _assetBudgetNumberBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _assetBudgetNumberBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                          oResult = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", value == null ? "null" : Convert.ToString(value) }));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _assetBudgetNumberBaseData.MODDTTM)
                        {
                            _assetBudgetNumberBaseData.SetDirty("MODDTTM");
                            _assetBudgetNumberBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _assetBudgetNumberBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _assetBudgetNumberBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _assetBudgetNumberBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                          oResult = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", value == null ? "null" : Convert.ToString(value) }));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }

            return oResult;
        }

        public override void SetDefaultValues()
        {

            _assetBudgetNumberBaseData.ADDBY = NullDefault.StringDefault;
            _assetBudgetNumberBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _assetBudgetNumberBaseData.CODE = NullDefault.StringDefault;
            _assetBudgetNumberBaseData.DESCRIPT = NullDefault.StringDefault;
            _assetBudgetNumberBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _assetBudgetNumberBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _assetBudgetNumberBaseData.MODBY = NullDefault.StringDefault;
            _assetBudgetNumberBaseData.MODDTTM = NullDefault.DateTimeDefault;

            base.SetDefaultValues();
        }

        /// Data Table implementation class for AssetBudgetNumber
        [Serializable()]
        [GeneratedCode("Sample Code Builder - Sample Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class AssetBudgetNumberBaseData : Welririx.Core.ComponentCode.ComponentCodeData<AssetBudgetNumberBaseData>, Welririx.Core.ComponentCode.IComponentCodeData
        {
            public AssetBudgetNumberBaseData()
                : base(8)
            {
            }

            /// <summary>
            /// Gets the column index for the given column name.
            /// </summary>
            /// <param name="name">The column name.</param>
            /// <returns>
            /// The column index, or -1 if the name could not be found.
            /// </returns>
            public override int GetColumnIndex(string name)
            {
                int iReturn = -1;

                switch (name.ToUpper())
                {
                    case "ADDBY":
                        iReturn = 0;
                        break;
                    case "ADDDTTM":
                        iReturn = 1;
                        break;
                    case "CODE":
                        iReturn = 2;
                        break;
                    case "DESCRIPT":
                        iReturn = 3;
                        break;
                    case "EFFDATE":
                        iReturn = 4;
                        break;
                    case "EXPDATE":
                        iReturn = 5;
                        break;
                    case "MODBY":
                        iReturn = 6;
                        break;
                    case "MODDTTM":
                        iReturn = 7;
                        break;
                }

                return iReturn;
            }

            /// <summary>
            /// Copies the specified from.
            /// </summary>
            /// <param name="from">From.</param>
            /// <param name="to">To.</param>
            protected override void Copy(AssetBudgetNumberBaseData from, AssetBudgetNumberBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CODE = from.CODE;
                to.DESCRIPT = from.DESCRIPT;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
#region IComponentCodeData Members

            DateTime Welririx.Core.ComponentCode.IComponentCodeData.ADDDTTM
            {
                get
                {
                    return base.ADDDTTM;
                }
                set
                {
                    base.ADDDTTM = value;
                }
            }

            string Welririx.Core.ComponentCode.IComponentCodeData.ADDBY
            {
                get
                {
                    return base.ADDBY;
                }
                set
                {
                    base.ADDBY = value;
                }
            }

            string Welririx.Core.ComponentCode.IComponentCodeData.MODBY
            {
                get
                {
                    return base.MODBY;
                }
                set
                {
                    base.MODBY = value;
                }
            }

            DateTime Welririx.Core.ComponentCode.IComponentCodeData.MODDTTM
            {
                get
                {
                    return base.MODDTTM;
                }
                set
                {
                    base.MODDTTM = value;
                }
            }

            DateTime Welririx.Core.ComponentCode.IComponentCodeData.EFFDATE
            {
                get
                {
                    return base.EFFDATE;
                }
                set
                {
                    base.EFFDATE = value;
                }
            }

            DateTime Welririx.Core.ComponentCode.IComponentCodeData.EXPDATE
            {
                get
                {
                    return base.EXPDATE;
                }
                set
                {
                    base.EXPDATE = value;
                }
            }

            string Welririx.Core.ComponentCode.IComponentCodeData.CODE
            {
                get
                {
                    return base.CODE;
                }
                set
                {
                    base.CODE = value;
                }
            }

            string Welririx.Core.ComponentCode.IComponentCodeData.DESCRIPT
            {
                get
                {
                    return base.DESCRIPT;
                }
                set
                {
                    base.DESCRIPT = value;
                }
            }

#endregion
        }
    }

    #endregion
}

#pragma warning restore 1591
