using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using static Welririx.Core.ComponentCode;
using Welririx.Core.Security;
using Welririx.Core.Utils;
using System.Xml.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Collections;
using System.Runtime.Serialization;

namespace Welririx.AssetManagement
{
    #region ComponentClass
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class AssetWarrantyTypeBase : ComponentCode, IAssetWarrantyTypeBase
    {
    #region Private Class Data
        private AssetWarrantyTypeBaseData _assetWarrantyTypeBaseData = new AssetWarrantyTypeBaseData();
    #endregion // Private Class Data

    #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AssetWarrantyTypeBase"/> class.
        /// </summary>
        public AssetWarrantyTypeBase() : base()
        {
            base.Init("ASSWRNTYTYPE", "AssetWarrantyType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _assetWarrantyTypeBaseData;
            SetDefaultValues();
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="AssetWarrantyTypeBase"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        public AssetWarrantyTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            base.Init("ASSWRNTYTYPE", "AssetWarrantyType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _assetWarrantyTypeBaseData;
            SetDefaultValues();
        }
    #endregion // Constructors
    #region Private Data
        /// <summary>
        /// The m_ schema table
        /// </summary>
        protected static SchemaTable m_SchemaTable = null;
        private static object m_SchemaTableSync = new object();
    #endregion // Private Data

    #region Properties
    #region Public
        /// <summary>
        /// Gets a value indicating whether this instance is effective.
        /// </summary>
        /// <value><c>true</c> if this instance is effective; otherwise, <c>false</c>.</value>
        public override bool IsEffective
        {
            get
            {
                if ((ExpireDate != NullDefault.DateTimeDefault) && (ExpireDate.Date < DateTime.Now.Date))
                {
                    return false;
                }
                if ((EffectiveDate != NullDefault.DateTimeDefault) && (EffectiveDate.Date > DateTime.Now.Date)) 
                {
                    return false;
                }
                return true;
            }
        }
    #endregion // Public
    #region Non-Browsable
        /// <summary>
        /// Gets the system license.
        /// </summary>
        /// <value>The system license.</value>
        public override string SystemLicense
        {
            get { return "Asset Management"; }
        }
        /// <summary>
        /// Gets the underlying data store.
        /// </summary>
        /// <value>The underlying data store.</value>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _assetWarrantyTypeBaseData; }
        }
    #endregion // Non-Browsable
    #endregion // Properties
    #region Methods
    #region Protected
        /// <summary>
        /// The base class uses this function to find out which required properties have not been set so that
        /// it may raise an exception indicating they must be set.
        /// </summary>
        /// <returns>Result.</returns>
        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;

            result = base.CheckAllRequired();

            return result;
        }
        /// <summary>
        /// The base class uses this function to find out if the parent object exists in the database.
        /// </summary>
        /// <returns>Result.</returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;

            result = base.CheckChildrenInDatabase();

            return result;
        }

        /// <summary>
        /// The base class uses this function to retrieve a property value without knowing its real type.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>System.Object.</returns>
        public override object GetDataValue(string name)
        {
            object retVal = null;
            switch(name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    retVal = _assetWarrantyTypeBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    retVal = _assetWarrantyTypeBaseData.ADDDTTM;
                    break;
                case "CODE":
                    retVal = _assetWarrantyTypeBaseData.CODE;
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name)) LoadByKey();
                    retVal = _assetWarrantyTypeBaseData.DESCRIPT;
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    retVal = _assetWarrantyTypeBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    retVal = _assetWarrantyTypeBaseData.EXPDATE;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    retVal = _assetWarrantyTypeBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    retVal = _assetWarrantyTypeBaseData.MODDTTM;
                    break;
                default:
                    retVal = base.GetDataValue(name);
                    break;
            }
            return retVal;
        }
    #endregion // Protected
    #region Public
        /// <summary>
        /// Gets the foreign key relationships of this component; there are none.
        /// </summary>
        /// <param name="oFKRelationships">The relationship pool.</param>
        /// <returns>The result.</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result retVal = Result.Success;
            return retVal;
        }
        /// <summary>
        /// Returns the extrapolated data for this components table and all of its potential sub-types.
        /// </summary>
        /// <param name="oTable">Containing the return table.</param>
        /// <returns>The result.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result retVal = Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "ASSWRNTYTYPE";
                        oTable.Owner = "AssetManagement";
                        oTable.CommonID = "AssetWarrantyType";
                        oTable.ProductFamily = "AssetManagement";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.AssetManagement.AssetWarrantyType";
                        oTable.TableType = TableType.Table;

            
                        SchemaColumn sc;

                        sc = new SchemaColumn();
                        sc.Name = "ADDBY";
                        sc.CommonID = "AddedBy";
                        sc.DataType = "V";
                        sc.ParentObject = oTable;
                        sc.Length = 30;
                        sc.UseSearchOrder = 0;
                        sc.ShowSearchOrder = 0;
                        sc.DefaultValue = "";
                        sc.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", sc);

                        sc = new SchemaColumn();
                        sc.Name = "ADDDTTM";
                        sc.CommonID = "AddedDateTime";
                        sc.DataType = "T";
                        sc.ParentObject = oTable;
                        sc.Length = 0;
                        sc.UseSearchOrder = 0;
                        sc.ShowSearchOrder = 0;
                        sc.DefaultValue = "GETDATE()";
                        sc.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", sc);

                        sc = new SchemaColumn();
                        sc.Name = "CODE";
                        sc.CommonID = "Code";
                        sc.DataType = "V";
                        sc.ParentObject = oTable;
                        sc.Length = 10;
                        sc.UseSearchOrder = 1;
                        sc.ShowSearchOrder = 1;
                        sc.DefaultValue = "";
                        sc.HasCheckConstraint = false;
                        sc.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("CODE");
                        oTable.Columns.Add("CODE", sc);

                        sc = new SchemaColumn();
                        sc.Name = "DESCRIPT";
                        sc.CommonID = "Description";
                        sc.DataType = "V";
                        sc.ParentObject = oTable;
                        sc.Length = 300;
                        sc.UseSearchOrder = 2;
                        sc.ShowSearchOrder = 2;
                        sc.DefaultValue = "";
                        sc.HasCheckConstraint = false;
                        oTable.Columns.Add("DESCRIPT", sc);

                        sc = new SchemaColumn();
                        sc.Name = "EFFDATE";
                        sc.CommonID = "EffectiveDate";
                        sc.DataType = "T";
                        sc.ParentObject = oTable;
                        sc.Length = 0;
                        sc.UseSearchOrder = 0;
                        sc.ShowSearchOrder = 3;
                        sc.DefaultValue = "";
                        sc.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", sc);

                        sc = new SchemaColumn();
                        sc.Name = "EXPDATE";
                        sc.CommonID = "ExpireDate";
                        sc.DataType = "T";
                        sc.ParentObject = oTable;
                        sc.Length = 0;
                        sc.UseSearchOrder = 0;
                        sc.ShowSearchOrder = 4;
                        sc.DefaultValue = "";
                        sc.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", sc);

                        sc = new SchemaColumn();
                        sc.Name = "MODBY";
                        sc.CommonID = "LastModifiedBy";
                        sc.DataType = "V";
                        sc.ParentObject = oTable;
                        sc.Length = 30;
                        sc.UseSearchOrder = 0;
                        sc.ShowSearchOrder = 0;
                        sc.DefaultValue = "";
                        sc.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", sc);

                        sc = new SchemaColumn();
                        sc.Name = "MODDTTM";
                        sc.CommonID = "LastModifiedDateTime";
                        sc.DataType = "T";
                        sc.ParentObject = oTable;
                        sc.Length = 0;
                        sc.UseSearchOrder = 0;
                        sc.ShowSearchOrder = 0;
                        sc.DefaultValue = "";
                        sc.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", sc);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return retVal;
        }
        /// <summary>
        /// Provides the name of the primary table for the child collection containing the passed-in FKCommonID for this component.
        /// </summary>
        /// <param name="sFKCommonID">The CommonID for the key in question.</param>
        /// <returns>system.String.</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            string sTableName = null;

            return sTableName;
        }
        /// <summary>
        /// The base class uses this function to retrieve the extrapolated data for this components table.
        /// </summary>
        /// <param name="oTable">Containing the return table.</param>
        /// <returns>The result.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = null;
            result = AssetWarrantyTypeBase.GetSchemaTable(out oTable);
            if (result.IsSuccess)
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            return result;
        }

        /// <summary>
        /// The base class uses this function to set a property value without knowing its real type.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        /// <returns>Result.</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result retVal = Result.Success;
            switch(name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _assetWarrantyTypeBaseData.ADDBY)
                        {
                            _assetWarrantyTypeBaseData.SetDirty("ADDBY");
                            _assetWarrantyTypeBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _assetWarrantyTypeBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _assetWarrantyTypeBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _assetWarrantyTypeBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _assetWarrantyTypeBaseData.ADDDTTM)
                        {
                            _assetWarrantyTypeBaseData.SetDirty("ADDDTTM");
                            _assetWarrantyTypeBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _assetWarrantyTypeBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _assetWarrantyTypeBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _assetWarrantyTypeBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;
                case "CODE":
                    if (value is string)
                    {
                        if ((string)value != _assetWarrantyTypeBaseData.CODE)
                        {
                            _assetWarrantyTypeBaseData.SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;
                            _assetWarrantyTypeBaseData.CODE = (string)value;
                            NotifyParent();
                            InternalOnPropertyChanged("CODE", _assetWarrantyTypeBaseData.CODE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _assetWarrantyTypeBaseData.SetNull("CODE");
                        }
                        else
                        {
                            _assetWarrantyTypeBaseData.SetNotNull("CODE");
                        }
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _assetWarrantyTypeBaseData.DESCRIPT)
                        {
                            _assetWarrantyTypeBaseData.SetDirty("DESCRIPT");
                            _assetWarrantyTypeBaseData.DESCRIPT = (string)value;
                            InternalOnPropertyChanged("DESCRIPT", _assetWarrantyTypeBaseData.DESCRIPT);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _assetWarrantyTypeBaseData.SetNull("DESCRIPT");
                        }
                        else
                        {
                            _assetWarrantyTypeBaseData.SetNotNull("DESCRIPT");
                        }
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _assetWarrantyTypeBaseData.EFFDATE)
                        {
                            _assetWarrantyTypeBaseData.SetDirty("EFFDATE");
                            _assetWarrantyTypeBaseData.EFFDATE = (DateTime)value;
                            InternalOnPropertyChanged("EFFDATE", _assetWarrantyTypeBaseData.EFFDATE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _assetWarrantyTypeBaseData.SetNull("EFFDATE");
                        }
                        else
                        {
                            _assetWarrantyTypeBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _assetWarrantyTypeBaseData.EXPDATE)
                        {
                            _assetWarrantyTypeBaseData.SetDirty("EXPDATE");
                            _assetWarrantyTypeBaseData.EXPDATE = (DateTime)value;
                            InternalOnPropertyChanged("EXPDATE", _assetWarrantyTypeBaseData.EXPDATE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _assetWarrantyTypeBaseData.SetNull("EXPDATE");
                        }
                        else
                        {
                            _assetWarrantyTypeBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _assetWarrantyTypeBaseData.MODBY)
                        {
                            _assetWarrantyTypeBaseData.SetDirty("MODBY");
                            _assetWarrantyTypeBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _assetWarrantyTypeBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _assetWarrantyTypeBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _assetWarrantyTypeBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _assetWarrantyTypeBaseData.MODDTTM)
                        {
                            _assetWarrantyTypeBaseData.SetDirty("MODDTTM");
                            _assetWarrantyTypeBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _assetWarrantyTypeBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _assetWarrantyTypeBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _assetWarrantyTypeBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;
                default:
                    retVal = base.SetDataValue(name, value);
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Sets the default values.
        /// </summary>
        public override void SetDefaultValues()
        {
            _assetWarrantyTypeBaseData.ADDBY = NullDefault.StringDefault;
            _assetWarrantyTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _assetWarrantyTypeBaseData.CODE = NullDefault.StringDefault;
            _assetWarrantyTypeBaseData.DESCRIPT = NullDefault.StringDefault;
            _assetWarrantyTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _assetWarrantyTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _assetWarrantyTypeBaseData.MODBY = NullDefault.StringDefault;
            _assetWarrantyTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
    #endregion // Public
    #endregion // Methods
    #region Private Methods
    #endregion // Private Methods
    #region Nested Classes
        /// <summary>
        /// Class AssetWarrantyTypeBaseData.
        /// </summary>
        /// <remarks>This is needed to allow default records to be inserted into memory</remarks>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class AssetWarrantyTypeBaseData : ComponentCodeData<AssetWarrantyTypeBaseData>, IComponentCodeData
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="AssetWarrantyTypeBaseData"/> class.
            /// </summary>
            public AssetWarrantyTypeBaseData() : base(8)
            {
            }
            /// <summary>
            /// Gets the index of the column.
            /// </summary>
            /// <param name="name">The name.</param>
            /// <returns>System.Int32.</returns>
            public override int GetColumnIndex(string name)
            {
                int index = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        index = 0;
                        break;
                    case "ADDDTTM":
                        index = 1;
                        break;
                    case "CODE":
                        index = 2;
                        break;
                    case "DESCRIPT":
                        index = 3;
                        break;
                    case "EFFDATE":
                        index = 4;
                        break;
                    case "EXPDATE":
                        index = 5;
                        break;
                    case "MODBY":
                        index = 6;
                        break;
                    case "MODDTTM":
                        index = 7;
                        break;
                }
                return index;
            }

            /// <summary>
            /// Copies the specified from.
            /// </summary>
            /// <param name="from">From.</param>
            /// <param name="to">To.</param>
            protected override void Copy(AssetWarrantyTypeBaseData from, AssetWarrantyTypeBaseData to)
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

            #region ICOmponentCodeData Interface Methods
            /// <summary>
            /// Gets or sets the ADDDTTM.
            /// </summary>
            /// <value>The ADDDTTM.</value>
            DateTime IComponentCodeData.ADDDTTM
            {
                get { return this.ADDDTTM; }
                set { this.ADDDTTM = value; }
            }
            /// <summary>
            /// Gets or sets the ADDBY.
            /// </summary>
            /// <value>The ADDBY.</value>
            string IComponentCodeData.ADDBY
            {
                get { return this.ADDBY; }
                set { this.ADDBY = value; }
            }
            /// <summary>
            /// Gets or sets the MODBY.
            /// </summary>
            /// <value>The MODBY.</value>
            string IComponentCodeData.MODBY
            {
                get { return this.MODBY; }
                set { this.MODBY = value; }
            }
            /// <summary>
            /// Gets or sets the MODDTTM.
            /// </summary>
            /// <value>The MODDTTM.</value>
            DateTime IComponentCodeData.MODDTTM
            {
                get { return this.MODDTTM; }
                set { this.MODDTTM = value; }
            }
            /// <summary>
            /// Gets or sets the EFFDATE.
            /// </summary>
            /// <value>The EFFDATE.</value>
            DateTime IComponentCodeData.EFFDATE
            {
                get { return this.EFFDATE; }
                set { this.EFFDATE = value; }
            }
            /// <summary>
            /// Gets or sets the EXPDATE.
            /// </summary>
            /// <value>The EXPDATE.</value>
            DateTime IComponentCodeData.EXPDATE
            {
                get { return this.EXPDATE; }
                set { this.EXPDATE = value; }
            }
            /// <summary>
            /// Gets or sets the CODE.
            /// </summary>
            /// <value>The CODE.</value>
            string IComponentCodeData.CODE
            {
                get { return this.CODE; }
                set { this.CODE = value; }
            }
            /// <summary>
            /// Gets or sets the DESCRIPT.
            /// </summary>
            /// <value>The DESCRIPT.</value>
            string IComponentCodeData.DESCRIPT
            {
                get { return this.DESCRIPT; }
                set { this.DESCRIPT = value; }
            }
            #endregion
        }
    #endregion // Nested Classes
    }
    #endregion // ComponentClass
}
