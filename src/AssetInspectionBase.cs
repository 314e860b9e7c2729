using System;
using System.Resources;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using Microsoft.Win32;
using System.Security.Cryptography;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Pipes;
using Welririx.Core.EventMgmt;
using Welririx.Core.Claims;
using Welririx.Core.Attachments;
using Welririx.Core.Security;
using Welririx.Core.Utility;
using Welririx.Core.Enumerations;
using Welririx.Core.Serialization;
using Welririx.Core.Attributes;
using Welririx.Core.Diagnostics;
using Welririx.Resources;
using Welririx.Incident;

namespace Welririx.AssetManagement
{
    /// <summary>
    /// Holds the underlying data structure for the <see cref= "AssetInspection"/> Component
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Example Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class AssetInspectionBase : Component, IAssetInspectionBase
    {

        #region Public Definitions

        /// <summary>
        /// Contains the data for the
        /// <see cref= "AssetInspection"/> Component
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Example Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public class AssetInspectionBaseData : ComponentData<AssetInspectionBaseData>
        {
            public string ADDBY;

            public System.DateTime ADDDTTM;

            public string ASSIGNTO;

            public int BUDGETNUMBER;

            public string CANCELINSP;

            public int COMMONKEY;

            public string COMPBY;

            public System.DateTime COMPDTTM;

            public int COMPKEY;

            public int COMPTYPE;

            public System.DateTime EXPDATE;

            public int GROUPINSPKEY;

            public int INCIDENT;

            public string INITBY;

            public System.DateTime INITDTTM;

            public int INSPKEY;

            public string INSPSOURCE;

            public string INSPTYPE;

            public double LINEARFROMFT;

            public double LINEARFROMM;

            public double LINEARTOFT;

            public double LINEARTOM;

            public string MODBY;

            public System.DateTime MODDTTM;

            public string OBIMPFLAG;

            public string PRIORITY;

            public string PROBLEM;

            public string PROJECT;

            public string REFERENCENO;

            public string RESPONSIBILITY;

            public System.DateTime SCHEDDTTM;

            public string SRC;

            public System.DateTime STARTDTTM;

            /// <summary>
            /// Initialize a new instance holding the 33 columns of the component.
            /// </summary>
            public AssetInspectionBaseData() : base(33)
            {
            }

            /// <summary>
            /// Returns the index in the component data for the given column name
            /// </summary>
            /// <param name="name">the column name to get the index for</param>
            /// <returns>the index or -1 if the column name is not known</returns>
            public override int GetColumnIndex(string name)
            {
                int index = -1;
                switch( name.ToUpper() )
                {
                    case "ADDBY" :
                        index = 0;
                        break;
                    case "ADDDTTM" :
                        index = 1;
                        break;
                    case "ASSIGNTO" :
                        index = 2;
                        break;
                    case "BUDGETNUMBER" :
                        index = 3;
                        break;
                    case "CANCELINSP" :
                        index = 4;
                        break;
                    case "COMMONKEY" :
                        index = 5;
                        break;
                    case "COMPBY" :
                        index = 6;
                        break;
                    case "COMPDTTM" :
                        index = 7;
                        break;
                    case "COMPKEY" :
                        index = 8;
                        break;
                    case "COMPTYPE" :
                        index = 9;
                        break;
                    case "EXPDATE" :
                        index = 10;
                        break;
                    case "GROUPINSPKEY" :
                        index = 11;
                        break;
                    case "INCIDENT" :
                        index = 12;
                        break;
                    case "INITBY" :
                        index = 13;
                        break;
                    case "INITDTTM" :
                        index = 14;
                        break;
                    case "INSPKEY" :
                        index = 15;
                        break;
                    case "INSPSOURCE" :
                        index = 16;
                        break;
                    case "INSPTYPE" :
                        index = 17;
                        break;
                    case "LINEARFROMFT" :
                        index = 18;
                        break;
                    case "LINEARFROMM" :
                        index = 19;
                        break;
                    case "LINEARTOFT" :
                        index = 20;
                        break;
                    case "LINEARTOM" :
                        index = 21;
                        break;
                    case "MODBY" :
                        index = 22;
                        break;
                    case "MODDTTM" :
                        index = 23;
                        break;
                    case "OBIMPFLAG" :
                        index = 24;
                        break;
                    case "PRIORITY" :
                        index = 25;
                        break;
                    case "PROBLEM" :
                        index = 26;
                        break;
                    case "PROJECT" :
                        index = 27;
                        break;
                    case "REFERENCENO" :
                        index = 28;
                        break;
                    case "RESPONSIBILITY" :
                        index = 29;
                        break;
                    case "SCHEDDTTM" :
                        index = 30;
                        break;
                    case "SRC" :
                        index = 31;
                        break;
                    case "STARTDTTM" :
                        index = 32;
                        break;
                }
                return index;
            }

            /// <summary>
            /// Copy the memory portion of this class
            /// </summary>
            /// <param name="from">the object to copy from</param>
            /// <param name="to">the object to store the copy in</param>
            protected override void Copy(AssetInspectionBaseData from, AssetInspectionBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ASSIGNTO = from.ASSIGNTO;
                to.BUDGETNUMBER = from.BUDGETNUMBER;
                to.CANCELINSP = from.CANCELINSP;
                to.COMMONKEY = from.COMMONKEY;
                to.COMPBY = from.COMPBY;
                to.COMPDTTM = from.COMPDTTM;
                to.COMPKEY = from.COMPKEY;
                to.COMPTYPE = from.COMPTYPE;
                to.EXPDATE = from.EXPDATE;
                to.GROUPINSPKEY = from.GROUPINSPKEY;
                to.INCIDENT = from.INCIDENT;
                to.INITBY = from.INITBY;
                to.INITDTTM = from.INITDTTM;
                to.INSPKEY = from.INSPKEY;
                to.INSPSOURCE = from.INSPSOURCE;
                to.INSPTYPE = from.INSPTYPE;
                to.LINEARFROMFT = from.LINEARFROMFT;
                to.LINEARFROMM = from.LINEARFROMM;
                to.LINEARTOFT = from.LINEARTOFT;
                to.LINEARTOM = from.LINEARTOM;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.OBIMPFLAG = from.OBIMPFLAG;
                to.PRIORITY = from.PRIORITY;
                to.PROBLEM = from.PROBLEM;
                to.PROJECT = from.PROJECT;
                to.REFERENCENO = from.REFERENCENO;
                to.RESPONSIBILITY = from.RESPONSIBILITY;
                to.SCHEDDTTM = from.SCHEDDTTM;
                to.SRC = from.SRC;
                to.STARTDTTM = from.STARTDTTM;
            }
        } 

        #endregion


        #region Public members

        /// <summary>
        /// The cached schema table of this component.
        /// </summary>
        protected static SchemaTable m_SchemaTable;

        /// <summary>
        /// The Underlyign dataPersistence instance.
        /// </summary>
        private AssetInspectionBaseData _assetInspectionBaseData = new AssetInspectionBaseData();
        #endregion

        #region Constructors

        /// <summary>
        /// Initialize a new instance of the <see cref= "AssetInspection"/> class.
        /// </summary>
        public AssetInspectionBase()
        {
            m_sTableName = "ASSETINSPECTION";
            base.KeyColumns.Add(new Welririx.Core.Data.DBRef( m_sTableName, "COMMONKEY"));
            base.IDColumns.Add(new Welririx.Core.Data.DBRef( m_sTableName, "COMPTYPE"));
            base.IDColumns.Add(new Welririx.Core.Data.DBRef( m_sTableName, "INSPKEY"));
            base.IDColumns.Add(new Welririx.Core.Data.DBRef( m_sTableName, "SRC"));
            base.ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
            base.ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("COMPTYPE", "COMPTYPE", "COMPTYPE"));
            base.ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("INCIDENT", "INCKEY", "INCDNT"));
            this.SetDefaultValues();
        }

        /// <summary>
        /// Deserialization constructor.
        /// </summary>
        /// <param name="info">The serialized object data.</param>
        /// <param name="context">The serialization context.</param>
        public AssetInspectionBase(SerializationInfo info, StreamingContext context) : base(info,context)
        {
            m_sTableName = "ASSETINSPECTION";
            base.KeyColumns.Add(new Welririx.Core.Data.DBRef( m_sTableName, "COMMONKEY"));
            base.IDColumns.Add(new Welririx.Core.Data.DBRef( m_sTableName, "COMPTYPE"));
            base.IDColumns.Add(new Welririx.Core.Data.DBRef( m_sTableName, "INSPKEY"));
            base.IDColumns.Add(new Welririx.Core.Data.DBRef( m_sTableName, "SRC"));
            base.ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
            base.ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("COMPTYPE", "COMPTYPE", "COMPTYPE"));
            base.ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("INCIDENT", "INCKEY", "INCDNT"));
            this.SetDefaultValues();
        }
        #endregion


        #region Component Utility Methods

        /// <summary>
        /// Returns the underlying data implementation for this component.
        /// </summary>
        /// <value>Provides the internal data storage for this component</value>
        [ClientVisibilityAttribute(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        { 
            get {return _assetInspectionBaseData; }
        }

        /// <summary>
        /// Return the schema table for this component
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            oTable = null;
            oResult = GetSchemaTable(out oTable);
            if( oResult.IsSuccess )
            {
                oResult = this.AppendParentClassColumnsToSchema( ref oTable );
            }
            return oResult;
        }

        /// <summary>
        /// Cascading method from Component to load values from schema into 
        /// CONDataCollection.
        /// </summary>
        /// <param name= "name"></param>
        public override object GetDataValue(string name)
        {
            object retVal = null;
            switch(name.ToUpper())
            {
                case "ADDBY":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    retVal = _assetInspectionBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    retVal = _assetInspectionBaseData.ADDDTTM;
                    break;
                case "ASSIGNTO":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    retVal = _assetInspectionBaseData.ASSIGNTO;
                    break;
                case "BUDGETNUMBER":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    retVal = _assetInspectionBaseData.BUDGETNUMBER;
                    break;
                case "CANCELINSP":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    retVal = _assetInspectionBaseData.CANCELINSP;
                    break;
                case "COMMONKEY":
                    retVal = _assetInspectionBaseData.COMMONKEY;
                    break;
                case "COMPBY":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    retVal = _assetInspectionBaseData.COMPBY;
                    break;
                case "COMPDTTM":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    retVal = _assetInspectionBaseData.COMPDTTM;
                    break;
                case "COMPKEY":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    retVal = _assetInspectionBaseData.COMPKEY;
                    break;
                case "COMPTYPE":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    retVal = _assetInspectionBaseData.COMPTYPE;
                    break;
                case "EXPDATE":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    retVal = _assetInspectionBaseData.EXPDATE;
                    break;
                case "GROUPINSPKEY":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    retVal = _assetInspectionBaseData.GROUPINSPKEY;
                    break;
                case "INCIDENT":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    retVal = _assetInspectionBaseData.INCIDENT;
                    break;
                case "INITBY":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    retVal = _assetInspectionBaseData.INITBY;
                    break;
                case "INITDTTM":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    retVal = _assetInspectionBaseData.INITDTTM;
                    break;
                case "INSPKEY":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    retVal = _assetInspectionBaseData.INSPKEY;
                    break;
                case "INSPSOURCE":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    retVal = _assetInspectionBaseData.INSPSOURCE;
                    break;
                case "INSPTYPE":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    retVal = _assetInspectionBaseData.INSPTYPE;
                    break;
                case "LINEARFROMFT":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    retVal = _assetInspectionBaseData.LINEARFROMFT;
                    break;
                case "LINEARFROMM":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    retVal = _assetInspectionBaseData.LINEARFROMM;
                    break;
                case "LINEARTOFT":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    retVal = _assetInspectionBaseData.LINEARTOFT;
                    break;
                case "LINEARTOM":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    retVal = _assetInspectionBaseData.LINEARTOM;
                    break;
                case "MODBY":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    retVal = _assetInspectionBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    retVal = _assetInspectionBaseData.MODDTTM;
                    break;
                case "OBIMPFLAG":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    retVal = _assetInspectionBaseData.OBIMPFLAG;
                    break;
                case "PRIORITY":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    retVal = _assetInspectionBaseData.PRIORITY;
                    break;
                case "PROBLEM":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    retVal = _assetInspectionBaseData.PROBLEM;
                    break;
                case "PROJECT":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    retVal = _assetInspectionBaseData.PROJECT;
                    break;
                case "REFERENCENO":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    retVal = _assetInspectionBaseData.REFERENCENO;
                    break;
                case "RESPONSIBILITY":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    retVal = _assetInspectionBaseData.RESPONSIBILITY;
                    break;
                case "SCHEDDTTM":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    retVal = _assetInspectionBaseData.SCHEDDTTM;
                    break;
                case "SRC":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    retVal = _assetInspectionBaseData.SRC;
                    break;
                case "STARTDTTM":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    retVal = _assetInspectionBaseData.STARTDTTM;
                    break;
                default:
                    retVal = base.GetDataValue(name);
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Cascading method from Component to store values from CONDataCollection
        /// into the physical data storage.
        /// </summary>
        /// <param name= "name"></param>
        /// <param name= "oValue"></param>
        public override Result SetDataValue(string name, Object value)
        {
            Result retVal = Result.Success;
            switch( name.ToUpper() )
            {
                case "ADDBY":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    if( value is string )
                    {
                        if( (string) value != _assetInspectionBaseData.ADDBY )
                        {
                            _assetInspectionBaseData.SetDirty("ADDBY");
                            _assetInspectionBaseData.ADDBY = ((string) value);
                            InternalOnPropertyChanged("ADDBY", _assetInspectionBaseData.ADDBY);
                        }
                        if( IsEmptyValue(value) ) _assetInspectionBaseData.SetNull("ADDBY");
                        else _assetInspectionBaseData.SetNotNull("ADDBY");
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    if( value is System.DateTime )
                    {
                        if( (System.DateTime) value != _assetInspectionBaseData.ADDDTTM )
                        {
                            _assetInspectionBaseData.SetDirty("ADDDTTM");
                            _assetInspectionBaseData.ADDDTTM = ((System.DateTime) value);
                            InternalOnPropertyChanged("ADDDTTM", _assetInspectionBaseData.ADDDTTM);
                        }
                        if( IsEmptyValue(value) ) _assetInspectionBaseData.SetNull("ADDDTTM");
                        else _assetInspectionBaseData.SetNotNull("ADDDTTM");
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "ASSIGNTO":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    if( value is string )
                    {
                        if( (string) value != _assetInspectionBaseData.ASSIGNTO )
                        {
                            _assetInspectionBaseData.SetDirty("ASSIGNTO");
                            _assetInspectionBaseData.ASSIGNTO = ((string) value);
                            InternalOnPropertyChanged("ASSIGNTO", _assetInspectionBaseData.ASSIGNTO);
                        }
                        if( IsEmptyValue(value) ) _assetInspectionBaseData.SetNull("ASSIGNTO");
                        else _assetInspectionBaseData.SetNotNull("ASSIGNTO");
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "BUDGETNUMBER":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    if( value is int )
                    {
                        if( (int) value != _assetInspectionBaseData.BUDGETNUMBER )
                        {
                            _assetInspectionBaseData.SetDirty("BUDGETNUMBER");
                            _assetInspectionBaseData.BUDGETNUMBER = ((int) value);
                            InternalOnPropertyChanged("BUDGETNUMBER", _assetInspectionBaseData.BUDGETNUMBER);
                        }
                        if( IsEmptyValue(value) ) _assetInspectionBaseData.SetNull("BUDGETNUMBER");
                        else _assetInspectionBaseData.SetNotNull("BUDGETNUMBER");
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "CANCELINSP":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    if( value is string )
                    {
                        if( (string) value != _assetInspectionBaseData.CANCELINSP )
                        {
                            _assetInspectionBaseData.SetDirty("CANCELINSP");
                            _assetInspectionBaseData.CANCELINSP = ((string) value);
                            InternalOnPropertyChanged("CANCELINSP", _assetInspectionBaseData.CANCELINSP);
                        }
                        if( IsEmptyValue(value) ) _assetInspectionBaseData.SetNull("CANCELINSP");
                        else _assetInspectionBaseData.SetNotNull("CANCELINSP");
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "COMMONKEY":
                    if( value is int )
                    {
                        if( (int) value != _assetInspectionBaseData.COMMONKEY )
                        {
                            _assetInspectionBaseData.SetDirty("COMMONKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _assetInspectionBaseData.COMMONKEY = ((int) value);
                            NotifyParent();
                            InternalOnPropertyChanged("COMMONKEY", _assetInspectionBaseData.COMMONKEY);
                        }
                        if( IsEmptyValue(value) ) _assetInspectionBaseData.SetNull("COMMONKEY");
                        else _assetInspectionBaseData.SetNotNull("COMMONKEY");
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "COMPBY":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    if( value is string )
                    {
                        if( (string) value != _assetInspectionBaseData.COMPBY )
                        {
                            _assetInspectionBaseData.SetDirty("COMPBY");
                            _assetInspectionBaseData.COMPBY = ((string) value);
                            InternalOnPropertyChanged("COMPBY", _assetInspectionBaseData.COMPBY);
                        }
                        if( IsEmptyValue(value) ) _assetInspectionBaseData.SetNull("COMPBY");
                        else _assetInspectionBaseData.SetNotNull("COMPBY");
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "COMPDTTM":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    if( value is System.DateTime )
                    {
                        if( (System.DateTime) value != _assetInspectionBaseData.COMPDTTM )
                        {
                            _assetInspectionBaseData.SetDirty("COMPDTTM");
                            _assetInspectionBaseData.COMPDTTM = ((System.DateTime) value);
                            InternalOnPropertyChanged("COMPDTTM", _assetInspectionBaseData.COMPDTTM);
                        }
                        if( IsEmptyValue(value) ) _assetInspectionBaseData.SetNull("COMPDTTM");
                        else _assetInspectionBaseData.SetNotNull("COMPDTTM");
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "COMPKEY":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    if( value is int )
                    {
                        if( (int) value != _assetInspectionBaseData.COMPKEY )
                        {
                            _assetInspectionBaseData.SetDirty("COMPKEY");
                            _assetInspectionBaseData.COMPKEY = ((int) value);
                            InternalOnPropertyChanged("COMPKEY", _assetInspectionBaseData.COMPKEY);
                        }
                        if( IsEmptyValue(value) ) _assetInspectionBaseData.SetNull("COMPKEY");
                        else _assetInspectionBaseData.SetNotNull("COMPKEY");
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "COMPTYPE":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    if( value is int )
                    {
                        if( (int) value != _assetInspectionBaseData.COMPTYPE )
                        {
                            _assetInspectionBaseData.SetDirty("COMPTYPE");
                            IsValid = false;
                            _assetInspectionBaseData.COMPTYPE = ((int) value);
                            InternalOnPropertyChanged("COMPTYPE", _assetInspectionBaseData.COMPTYPE);
                            if( IsEmptyValue(value) )
                            {
                                SetDataValue("COMMONKEY", NullDefault.IntDefault);
                            }
                        }
                        if( IsEmptyValue(value) ) _assetInspectionBaseData.SetNull("COMPTYPE");
                        else _assetInspectionBaseData.SetNotNull("COMPTYPE");
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "EXPDATE":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    if( value is System.DateTime )
                    {
                        if( (System.DateTime) value != _assetInspectionBaseData.EXPDATE )
                        {
                            _assetInspectionBaseData.SetDirty("EXPDATE");
                            _assetInspectionBaseData.EXPDATE = ((System.DateTime) value);
                            InternalOnPropertyChanged("EXPDATE", _assetInspectionBaseData.EXPDATE);
                        }
                        if( IsEmptyValue(value) ) _assetInspectionBaseData.SetNull("EXPDATE");
                        else _assetInspectionBaseData.SetNotNull("EXPDATE");
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "GROUPINSPKEY":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    if( value is int )
                    {
                        if( (int) value != _assetInspectionBaseData.GROUPINSPKEY )
                        {
                            _assetInspectionBaseData.SetDirty("GROUPINSPKEY");
                            _assetInspectionBaseData.GROUPINSPKEY = ((int) value);
                            InternalOnPropertyChanged("GROUPINSPKEY", _assetInspectionBaseData.GROUPINSPKEY);
                        }
                        if( IsEmptyValue(value) ) _assetInspectionBaseData.SetNull("GROUPINSPKEY");
                        else _assetInspectionBaseData.SetNotNull("GROUPINSPKEY");
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "INCIDENT":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    if( value is int )
                    {
                        if( (int) value != _assetInspectionBaseData.INCIDENT )
                        {
                            _assetInspectionBaseData.SetDirty("INCIDENT");
                            _assetInspectionBaseData.INCIDENT = ((int) value);
                            InternalOnPropertyChanged("INCIDENT", _assetInspectionBaseData.INCIDENT);
                        }
                        if( IsEmptyValue(value) ) _assetInspectionBaseData.SetNull("INCIDENT");
                        else _assetInspectionBaseData.SetNotNull("INCIDENT");
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "INITBY":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    if( value is string )
                    {
                        if( (string) value != _assetInspectionBaseData.INITBY )
                        {
                            _assetInspectionBaseData.SetDirty("INITBY");
                            _assetInspectionBaseData.INITBY = ((string) value);
                            InternalOnPropertyChanged("INITBY", _assetInspectionBaseData.INITBY);
                        }
                        if( IsEmptyValue(value) ) _assetInspectionBaseData.SetNull("INITBY");
                        else _assetInspectionBaseData.SetNotNull("INITBY");
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "INITDTTM":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    if( value is System.DateTime )
                    {
                        if( (System.DateTime) value != _assetInspectionBaseData.INITDTTM )
                        {
                            _assetInspectionBaseData.SetDirty("INITDTTM");
                            _assetInspectionBaseData.INITDTTM = ((System.DateTime) value);
                            InternalOnPropertyChanged("INITDTTM", _assetInspectionBaseData.INITDTTM);
                        }
                        if( IsEmptyValue(value) ) _assetInspectionBaseData.SetNull("INITDTTM");
                        else _assetInspectionBaseData.SetNotNull("INITDTTM");
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "INSPKEY":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    if( value is int )
                    {
                        if( (int) value != _assetInspectionBaseData.INSPKEY )
                        {
                            _assetInspectionBaseData.SetDirty("INSPKEY");
                            IsValid = false;
                            _assetInspectionBaseData.INSPKEY = ((int) value);
                            InternalOnPropertyChanged("INSPKEY", _assetInspectionBaseData.INSPKEY);
                            if( IsEmptyValue(value) )
                            {
                                SetDataValue("COMMONKEY", NullDefault.IntDefault);
                            }
                        }
                        if( IsEmptyValue(value) ) _assetInspectionBaseData.SetNull("INSPKEY");
                        else _assetInspectionBaseData.SetNotNull("INSPKEY");
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "INSPSOURCE":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    if( value is string )
                    {
                        if( (string) value != _assetInspectionBaseData.INSPSOURCE )
                        {
                            _assetInspectionBaseData.SetDirty("INSPSOURCE");
                            _assetInspectionBaseData.INSPSOURCE = ((string) value);
                            InternalOnPropertyChanged("INSPSOURCE", _assetInspectionBaseData.INSPSOURCE);
                        }
                        if( IsEmptyValue(value) ) _assetInspectionBaseData.SetNull("INSPSOURCE");
                        else _assetInspectionBaseData.SetNotNull("INSPSOURCE");
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "INSPTYPE":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    if( value is string )
                    {
                        if( (string) value != _assetInspectionBaseData.INSPTYPE )
                        {
                            _assetInspectionBaseData.SetDirty("INSPTYPE");
                            _assetInspectionBaseData.INSPTYPE = ((string) value);
                            InternalOnPropertyChanged("INSPTYPE", _assetInspectionBaseData.INSPTYPE);
                        }
                        if( IsEmptyValue(value) ) _assetInspectionBaseData.SetNull("INSPTYPE");
                        else _assetInspectionBaseData.SetNotNull("INSPTYPE");
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "LINEARFROMFT":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    if( value is double )
                    {
                        if( (double) value != _assetInspectionBaseData.LINEARFROMFT )
                        {
                            _assetInspectionBaseData.SetDirty("LINEARFROMFT");
                            _assetInspectionBaseData.LINEARFROMFT = ((double) value);
                            InternalOnPropertyChanged("LINEARFROMFT", _assetInspectionBaseData.LINEARFROMFT);
                        }
                        if( IsEmptyValue(value) ) _assetInspectionBaseData.SetNull("LINEARFROMFT");
                        else _assetInspectionBaseData.SetNotNull("LINEARFROMFT");
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Double", Convert.ToString(value)}));
                    }
                    break;
                case "LINEARFROMM":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    if( value is double )
                    {
                        if( (double) value != _assetInspectionBaseData.LINEARFROMM )
                        {
                            _assetInspectionBaseData.SetDirty("LINEARFROMM");
                            _assetInspectionBaseData.LINEARFROMM = ((double) value);
                            InternalOnPropertyChanged("LINEARFROMM", _assetInspectionBaseData.LINEARFROMM);
                        }
                        if( IsEmptyValue(value) ) _assetInspectionBaseData.SetNull("LINEARFROMM");
                        else _assetInspectionBaseData.SetNotNull("LINEARFROMM");
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Double", Convert.ToString(value)}));
                    }
                    break;
                case "LINEARTOFT":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    if( value is double )
                    {
                        if( (double) value != _assetInspectionBaseData.LINEARTOFT )
                        {
                            _assetInspectionBaseData.SetDirty("LINEARTOFT");
                            _assetInspectionBaseData.LINEARTOFT = ((double) value);
                            InternalOnPropertyChanged("LINEARTOFT", _assetInspectionBaseData.LINEARTOFT);
                        }
                        if( IsEmptyValue(value) ) _assetInspectionBaseData.SetNull("LINEARTOFT");
                        else _assetInspectionBaseData.SetNotNull("LINEARTOFT");
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Double", Convert.ToString(value)}));
                    }
                    break;
                case "LINEARTOM":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    if( value is double )
                    {
                        if( (double) value != _assetInspectionBaseData.LINEARTOM )
                        {
                            _assetInspectionBaseData.SetDirty("LINEARTOM");
                            _assetInspectionBaseData.LINEARTOM = ((double) value);
                            InternalOnPropertyChanged("LINEARTOM", _assetInspectionBaseData.LINEARTOM);
                        }
                        if( IsEmptyValue(value) ) _assetInspectionBaseData.SetNull("LINEARTOM");
                        else _assetInspectionBaseData.SetNotNull("LINEARTOM");
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Double", Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    if( value is string )
                    {
                        if( (string) value != _assetInspectionBaseData.MODBY )
                        {
                            _assetInspectionBaseData.SetDirty("MODBY");
                            _assetInspectionBaseData.MODBY = ((string) value);
                            InternalOnPropertyChanged("MODBY", _assetInspectionBaseData.MODBY);
                        }
                        if( IsEmptyValue(value) ) _assetInspectionBaseData.SetNull("MODBY");
                        else _assetInspectionBaseData.SetNotNull("MODBY");
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    if( value is System.DateTime )
                    {
                        if( (System.DateTime) value != _assetInspectionBaseData.MODDTTM )
                        {
                            _assetInspectionBaseData.SetDirty("MODDTTM");
                            _assetInspectionBaseData.MODDTTM = ((System.DateTime) value);
                            InternalOnPropertyChanged("MODDTTM", _assetInspectionBaseData.MODDTTM);
                        }
                        if( IsEmptyValue(value) ) _assetInspectionBaseData.SetNull("MODDTTM");
                        else _assetInspectionBaseData.SetNotNull("MODDTTM");
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "OBIMPFLAG":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    if( value is string )
                    {
                        if( (string) value != _assetInspectionBaseData.OBIMPFLAG )
                        {
                            _assetInspectionBaseData.SetDirty("OBIMPFLAG");
                            _assetInspectionBaseData.OBIMPFLAG = ((string) value);
                            InternalOnPropertyChanged("OBIMPFLAG", _assetInspectionBaseData.OBIMPFLAG);
                        }
                        if( IsEmptyValue(value) ) _assetInspectionBaseData.SetNull("OBIMPFLAG");
                        else _assetInspectionBaseData.SetNotNull("OBIMPFLAG");
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "PRIORITY":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    if( value is string )
                    {
                        if( (string) value != _assetInspectionBaseData.PRIORITY )
                        {
                            _assetInspectionBaseData.SetDirty("PRIORITY");
                            _assetInspectionBaseData.PRIORITY = ((string) value);
                            InternalOnPropertyChanged("PRIORITY", _assetInspectionBaseData.PRIORITY);
                        }
                        if( IsEmptyValue(value) ) _assetInspectionBaseData.SetNull("PRIORITY");
                        else _assetInspectionBaseData.SetNotNull("PRIORITY");
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "PROBLEM":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    if( value is string )
                    {
                        if( (string) value != _assetInspectionBaseData.PROBLEM )
                        {
                            _assetInspectionBaseData.SetDirty("PROBLEM");
                            _assetInspectionBaseData.PROBLEM = ((string) value);
                            InternalOnPropertyChanged("PROBLEM", _assetInspectionBaseData.PROBLEM);
                        }
                        if( IsEmptyValue(value) ) _assetInspectionBaseData.SetNull("PROBLEM");
                        else _assetInspectionBaseData.SetNotNull("PROBLEM");
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "PROJECT":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    if( value is string )
                    {
                        if( (string) value != _assetInspectionBaseData.PROJECT )
                        {
                            _assetInspectionBaseData.SetDirty("PROJECT");
                            _assetInspectionBaseData.PROJECT = ((string) value);
                            InternalOnPropertyChanged("PROJECT", _assetInspectionBaseData.PROJECT);
                        }
                        if( IsEmptyValue(value) ) _assetInspectionBaseData.SetNull("PROJECT");
                        else _assetInspectionBaseData.SetNotNull("PROJECT");
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "REFERENCENO":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    if( value is string )
                    {
                        if( (string) value != _assetInspectionBaseData.REFERENCENO )
                        {
                            _assetInspectionBaseData.SetDirty("REFERENCENO");
                            _assetInspectionBaseData.REFERENCENO = ((string) value);
                            InternalOnPropertyChanged("REFERENCENO", _assetInspectionBaseData.REFERENCENO);
                        }
                        if( IsEmptyValue(value) ) _assetInspectionBaseData.SetNull("REFERENCENO");
                        else _assetInspectionBaseData.SetNotNull("REFERENCENO");
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "RESPONSIBILITY":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    if( value is string )
                    {
                        if( (string) value != _assetInspectionBaseData.RESPONSIBILITY )
                        {
                            _assetInspectionBaseData.SetDirty("RESPONSIBILITY");
                            _assetInspectionBaseData.RESPONSIBILITY = ((string) value);
                            InternalOnPropertyChanged("RESPONSIBILITY", _assetInspectionBaseData.RESPONSIBILITY);
                        }
                        if( IsEmptyValue(value) ) _assetInspectionBaseData.SetNull("RESPONSIBILITY");
                        else _assetInspectionBaseData.SetNotNull("RESPONSIBILITY");
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "SCHEDDTTM":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    if( value is System.DateTime )
                    {
                        if( (System.DateTime) value != _assetInspectionBaseData.SCHEDDTTM )
                        {
                            _assetInspectionBaseData.SetDirty("SCHEDDTTM");
                            _assetInspectionBaseData.SCHEDDTTM = ((System.DateTime) value);
                            InternalOnPropertyChanged("SCHEDDTTM", _assetInspectionBaseData.SCHEDDTTM);
                        }
                        if( IsEmptyValue(value) ) _assetInspectionBaseData.SetNull("SCHEDDTTM");
                        else _assetInspectionBaseData.SetNotNull("SCHEDDTTM");
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "SRC":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    if( value is AssetInspectionSource )
                    {
                        SetProperty("Source", value);
                    }
                    else if( value is string )
                    {
                        if( (string) value != _assetInspectionBaseData.SRC )
                        {
                            _assetInspectionBaseData.SetDirty("SRC");
                            IsValid = false;
                            _assetInspectionBaseData.SRC = ((string) value);
                            InternalOnPropertyChanged("SRC", _assetInspectionBaseData.SRC);
                            if( IsEmptyValue(value) )
                            {
                                SetDataValue("COMMONKEY", NullDefault.IntDefault);
                            }
                        }
                        if( IsEmptyValue(value) ) _assetInspectionBaseData.SetNull("SRC");
                        else _assetInspectionBaseData.SetNotNull("SRC");
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "STARTDTTM":
                    if( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    if( value is System.DateTime )
                    {
                        if( (System.DateTime) value != _assetInspectionBaseData.STARTDTTM )
                        {
                            _assetInspectionBaseData.SetDirty("STARTDTTM");
                            _assetInspectionBaseData.STARTDTTM = ((System.DateTime) value);
                            InternalOnPropertyChanged("STARTDTTM", _assetInspectionBaseData.STARTDTTM);
                        }
                        if( IsEmptyValue(value) ) _assetInspectionBaseData.SetNull("STARTDTTM");
                        else _assetInspectionBaseData.SetNotNull("STARTDTTM");
                    }
                    else
                    {
                        retVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                default:
                     retVal = base.SetDataValue(name, value);
                     break;
            }
            return retVal;
        }


        /// <summary>
        /// Set all the foreign key relationships in the given collection with the CommonID
        /// as the key and the value being a <see cref= "CRelation"/> object containing
        /// the details of the relation.
        /// </summary>
        /// <param name= "oFKRelationships">the pool to set the relations into</param>
        public static Welririx.Core.Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;
            if( !oFKRelationships.ContainsKey( "FK_ASSETINSPECTION_18529_11" ))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "FK_ASSETINSPECTION_18529_1" ;
                oRel.FromProdFamAndTable = "AssetManagement.ASSETINSPECTION" ;
                oRel.FromKey = "COMPKEY" ;
                oRel.ToProdFamAndTable = "AssetManagement.COMP" ;
                oRel.ToKey = "COMPKEY" ;
                oRel.CommonID = "AssetInspections";
                oFKRelationships.Add( "FK_ASSETINSPECTION_18529_11", oRel );
            }

            if( !oFKRelationships.ContainsKey( "FK_ASSETINSPECTION_18532_11" ))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "FK_ASSETINSPECTION_18532_1" ;
                oRel.FromProdFamAndTable = "AssetManagement.ASSETINSPECTION" ;
                oRel.FromKey = "COMPTYPE" ;
                oRel.ToProdFamAndTable = "AssetManagement.COMPTYPE" ;
                oRel.ToKey = "COMPTYPE" ;
                oRel.CommonID = "AssetInspections";
                oFKRelationships.Add( "FK_ASSETINSPECTION_18532_11", oRel );
            }

            if( !oFKRelationships.ContainsKey( "FK_ASSETINSPECTION_EMP1" ))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "FK_ASSETINSPECTION_EMP" ;
                oRel.FromProdFamAndTable = "AssetManagement.ASSETINSPECTION" ;
                oRel.FromKey = "ASSIGNTO" ;
                oRel.ToProdFamAndTable = "Resources.EMPLOYEE" ;
                oRel.ToKey = "EMPID" ;
                oRel.CommonID = "AssetInspection";
                oFKRelationships.Add( "FK_ASSETINSPECTION_EMP1", oRel );
            }

            if( !oFKRelationships.ContainsKey( "FK_INSPECTION_BGT1" ))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "FK_INSPECTION_BGT" ;
                oRel.FromProdFamAndTable = "AssetManagement.ASSETINSPECTION" ;
                oRel.FromKey = "BUDGETNUMBER" ;
                oRel.ToProdFamAndTable = "Resources.BUDGETNUMBER" ;
                oRel.ToKey = "BUDGETNUMBERKEY" ;
                oRel.CommonID = "AssetInspections";
                oFKRelationships.Add( "FK_INSPECTION_BGT1", oRel );
            }

            if( !oFKRelationships.ContainsKey( "FK_ASSETINSPINC1" ))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "FK_ASSETINSPINC" ;
                oRel.FromProdFamAndTable = "AssetManagement.ASSETINSPECTION" ;
                oRel.FromKey = "INCIDENT" ;
                oRel.ToProdFamAndTable = "Incident.INCDNT" ;
                oRel.ToKey = "INCKEY" ;
                oRel.CommonID = "AssetInspections";
                oFKRelationships.Add( "FK_ASSETINSPINC1", oRel );
            }

            if( !oFKRelationships.ContainsKey( "FK_INSPECTION_INIT1" ))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "FK_INSPECTION_INIT" ;
                oRel.FromProdFamAndTable = "AssetManagement.ASSETINSPECTION" ;
                oRel.FromKey = "INITBY" ;
                oRel.ToProdFamAndTable = "Resources.EMPLOYEE" ;
                oRel.ToKey = "EMPID" ;
                oRel.CommonID = "AssetInspections";
                oFKRelationships.Add( "FK_INSPECTION_INIT1", oRel );
            }

            if( !oFKRelationships.ContainsKey( "FK_INSPECTION_SOURCE1" ))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "FK_INSPECTION_SOURCE" ;
                oRel.FromProdFamAndTable = "AssetManagement.ASSETINSPECTION" ;
                oRel.FromKey = "INSPSOURCE" ;
                oRel.ToProdFamAndTable = "AssetManagement.ASSETSOURCE" ;
                oRel.ToKey = "CODE" ;
                oRel.CommonID = "AssetInspection";
                oFKRelationships.Add( "FK_INSPECTION_SOURCE1", oRel );
            }

            if( !oFKRelationships.ContainsKey( "FK_INSPECTION_PRI1" ))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "FK_INSPECTION_PRI" ;
                oRel.FromProdFamAndTable = "AssetManagement.ASSETINSPECTION" ;
                oRel.FromKey = "PRIORITY" ;
                oRel.ToProdFamAndTable = "AssetManagement.ASSETPRIORITY" ;
                oRel.ToKey = "CODE" ;
                oRel.CommonID = "AssetInspections";
                oFKRelationships.Add( "FK_INSPECTION_PRI1", oRel );
            }

            if( !oFKRelationships.ContainsKey( "FK_INSPECTION_PROB1" ))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "FK_INSPECTION_PROB" ;
                oRel.FromProdFamAndTable = "AssetManagement.ASSETINSPECTION" ;
                oRel.FromKey = "PROBLEM" ;
                oRel.ToProdFamAndTable = "AssetManagement.ASSETPROBLEM" ;
                oRel.ToKey = "CODE" ;
                oRel.CommonID = "AssetInspections";
                oFKRelationships.Add( "FK_INSPECTION_PROB1", oRel );
            }

            if( !oFKRelationships.ContainsKey( "FK_INSPECTION_PROJ1" ))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "FK_INSPECTION_PROJ" ;
                oRel.FromProdFamAndTable = "AssetManagement.ASSETINSPECTION" ;
                oRel.FromKey = "PROJECT" ;
                oRel.ToProdFamAndTable = "AssetManagement.ASSETPROJECT" ;
                oRel.ToKey = "CODE" ;
                oRel.CommonID = "AssetInspections";
                oFKRelationships.Add( "FK_INSPECTION_PROJ1", oRel );
            }

            return oResult;
        }

        /// <summary>
        /// Returns the table name for the given child collection
        /// </summary>
        /// <param name="sFKCommonID">the common id of the collection</param>
        /// <returns>the table name or null if the csommon id was not recognised</returns>
        public static string GetTableNameOfChildCollection( string sFKCommonID )
        {
            if( sFKCommonID.CompareTo("AssetInspectionLog") == 0 )
            {
                return "AssetManagement.AssetInspectionLog";
            }
            if( sFKCommonID.CompareTo("AssetInspectionsToServiceRequests") == 0 )
            {
                return "AssetManagement.AssetInspectionServiceRequest";
            }
            return null;
        }

        /// <summary>
        /// Create the local schema table
        /// </summary>
        /// <param name="oTable">the schema table to populate</param>
        /// <returns>success or error</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            if( m_SchemaTable == null )
            {
                lock( m_SchemaTableSync )
                {
                    if( m_SchemaTable == null )
                    {
                        oTable = new SchemaTable();

                        oTable.Name = "ASSETINSPECTION";
                        oTable.Owner = "AssetManagement";
                        oTable.CommonID = "AssetInspection";
                        oTable.ProductFamily = "AssetManagement";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.AssetManagement.AssetInspection";
                        oTable.TableType = Welririx.Core.Data.TableType.Table;

                        SchemaColumn oCol = new SchemaColumn();
                        oCol.Name = "ADDBY";
                        oCol.CommonID = "AddedBy";
                        oCol.DataType = "V";
                        oCol.ParentObject = oTable;
                        oCol.Length = (Int16) 30;
                        oCol.UseSearchOrder = (Int16) 0;
                        oCol.ShowSearchOrder = (Int16) 0;
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY",oCol);

                        oCol = new SchemaColumn();
                        oCol.Name = "ADDDTTM";
                        oCol.CommonID = "AddedDateTime";
                        oCol.DataType = "T";
                        oCol.ParentObject = oTable;
                        oCol.Length = (Int16) 0;
                        oCol.UseSearchOrder = (Int16) 0;
                        oCol.ShowSearchOrder = (Int16) 0;
                        oCol.DefaultValue = "GETDATE()";
                        oCol.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM",oCol);

                        oCol = new SchemaColumn();
                        oCol.Name = "COMPKEY";
                        oCol.CommonID = "Asset";
                        oCol.DataType = "I";
                        oCol.ParentObject = oTable;
                        oCol.Length = (Int16) 0;
                        oCol.UseSearchOrder = (Int16) 0;
                        oCol.ShowSearchOrder = (Int16) 0;
                        oCol.DefaultValue = "1";
                        oCol.HasCheckConstraint = false;
                        oCol.FKey = "AssetManagement.COMP";
                        oCol.FKeyAsCommonID = "AssetManagement.Asset";
                        oCol.FKeyColName = "COMPKEY";
                        oTable.Columns.Add("COMPKEY",oCol);

                        oCol = new SchemaColumn();
                        oCol.Name = "COMPTYPE";
                        oCol.CommonID = "AssetType";
                        oCol.DataType = "I";
                        oCol.ParentObject = oTable;
                        oCol.Length = (Int16) 0;
                        oCol.UseSearchOrder = (Int16) 0;
                        oCol.ShowSearchOrder = (Int16) 0;
                        oCol.DefaultValue = "1";
                        oCol.HasCheckConstraint = false;
                        oCol.FKey = "AssetManagement.COMPTYPE";
                        oCol.FKeyAsCommonID = "AssetManagement.AssetType";
                        oCol.FKeyColName = "COMPTYPE";
                        oCol.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add( "AssetType" );
                        oTable.Columns.Add("COMPTYPE",oCol);

                        oCol = new SchemaColumn();
                        oCol.Name = "ASSIGNTO";
                        oCol.CommonID = "AssignedTo";
                        oCol.DataType = "V";
                        oCol.ParentObject = oTable;
                        oCol.Length = (Int16) 12;
                        oCol.UseSearchOrder = (Int16) 0;
                        oCol.ShowSearchOrder = (Int16) 0;
                        oCol.DefaultValue = " ";
                        oCol.HasCheckConstraint = false;
                        oCol.FKey = "Resources.EMPLOYEE";
                        oCol.FKeyAsCommonID = "Resources.Employee";
                        oCol.FKeyColName = "EMPID";
                        oTable.Columns.Add("ASSIGNTO",oCol);

                        oCol = new SchemaColumn();
                        oCol.Name = "BUDGETNUMBER";
                        oCol.CommonID = "BudgetNumber";
                        oCol.DataType = "I";
                        oCol.ParentObject = oTable;
                        oCol.Length = (Int16) 0;
                        oCol.UseSearchOrder = (Int16) 0;
                        oCol.ShowSearchOrder = (Int16) 0;
                        oCol.DefaultValue = "1";
                        oCol.HasCheckConstraint = false;
                        oCol.FKey = "Resources.BUDGETNUMBER";
                        oCol.FKeyAsCommonID = "Resources.BudgetNumber";
                        oCol.FKeyColName = "BUDGETNUMBERKEY";
                        oTable.Columns.Add("BUDGETNUMBER",oCol);

                        oCol = new SchemaColumn();
                        oCol.Name = "CANCELINSP";
                        oCol.CommonID = "CancelInspection";
                        oCol.DataType = "V";
                        oCol.ParentObject = oTable;
                        oCol.Length = (Int16) 1;
                        oCol.UseSearchOrder = (Int16) 0;
                        oCol.ShowSearchOrder = (Int16) 0;
                        oCol.DefaultValue = "N";
                        oCol.HasCheckConstraint = true;
                        oTable.Columns.Add("CANCELINSP",oCol);

                        oCol = new SchemaColumn();
                        oCol.Name = "COMMONKEY";
                        oCol.CommonID = "CommonInspectionKey";
                        oCol.DataType = "I";
                        oCol.ParentObject = oTable;
                        oCol.Length = (Int16) 0;
                        oCol.UseSearchOrder = (Int16) 0;
                        oCol.ShowSearchOrder = (Int16) 0;
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
                        oCol.Key = "PRIMARY";
                        oCol.RefTable = "ZEQ_ASSETINSPECTION";
                        oTable.PrimaryKeyColl.Add( "COMMONKEY" );
                        oTable.Columns.Add("COMMONKEY",oCol);

                        oCol = new SchemaColumn();
                        oCol.Name = "COMPBY";
                        oCol.CommonID = "CompletedBy";
                        oCol.DataType = "V";
                        oCol.ParentObject = oTable;
                        oCol.Length = (Int16) 12;
                        oCol.UseSearchOrder = (Int16) 0;
                        oCol.ShowSearchOrder = (Int16) 0;
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
                        oTable.Columns.Add("COMPBY",oCol);

                        oCol = new SchemaColumn();
                        oCol.Name = "COMPDTTM";
                        oCol.CommonID = "CompletedDateTime";
                        oCol.DataType = "T";
                        oCol.ParentObject = oTable;
                        oCol.Length = (Int16) 0;
                        oCol.UseSearchOrder = (Int16) 0;
                        oCol.ShowSearchOrder = (Int16) 0;
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
                        oTable.Columns.Add("COMPDTTM",oCol);

                        oCol = new SchemaColumn();
                        oCol.Name = "EXPDATE";
                        oCol.CommonID = "ExpireDate";
                        oCol.DataType = "T";
                        oCol.ParentObject = oTable;
                        oCol.Length = (Int16) 0;
                        oCol.UseSearchOrder = (Int16) 0;
                        oCol.ShowSearchOrder = (Int16) 0;
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE",oCol);

                        oCol = new SchemaColumn();
                        oCol.Name = "GROUPINSPKEY";
                        oCol.CommonID = "GroupInspection";
                        oCol.DataType = "I";
                        oCol.ParentObject = oTable;
                        oCol.Length = (Int16) 0;
                        oCol.UseSearchOrder = (Int16) 0;
                        oCol.ShowSearchOrder = (Int16) 0;
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
                        oTable.Columns.Add("GROUPINSPKEY",oCol);

                        oCol = new SchemaColumn();
                        oCol.Name = "INCIDENT";
                        oCol.CommonID = "Incident";
                        oCol.DataType = "I";
                        oCol.ParentObject = oTable;
                        oCol.Length = (Int16) 0;
                        oCol.UseSearchOrder = (Int16) 0;
                        oCol.ShowSearchOrder = (Int16) 0;
                        oCol.DefaultValue = "1";
                        oCol.HasCheckConstraint = false;
                        oCol.FKey = "Incident.INCDNT";
                        oCol.FKeyAsCommonID = "Incident.Incident";
                        oCol.FKeyColName = "INCKEY";
                        oTable.Columns.Add("INCIDENT",oCol);

                        oCol = new SchemaColumn();
                        oCol.Name = "INITBY";
                        oCol.CommonID = "InitiatedBy";
                        oCol.DataType = "V";
                        oCol.ParentObject = oTable;
                        oCol.Length = (Int16) 12;
                        oCol.UseSearchOrder = (Int16) 0;
                        oCol.ShowSearchOrder = (Int16) 0;
                        oCol.DefaultValue = " ";
                        oCol.HasCheckConstraint = false;
                        oCol.FKey = "Resources.EMPLOYEE";
                        oCol.FKeyAsCommonID = "Resources.Employee";
                        oCol.FKeyColName = "EMPID";
                        oTable.Columns.Add("INITBY",oCol);

                        oCol = new SchemaColumn();
                        oCol.Name = "INITDTTM";
                        oCol.CommonID = "InitiatedDateTime";
                        oCol.DataType = "T";
                        oCol.ParentObject = oTable;
                        oCol.Length = (Int16) 0;
                        oCol.UseSearchOrder = (Int16) 0;
                        oCol.ShowSearchOrder = (Int16) 0;
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
                        oTable.Columns.Add("INITDTTM",oCol);

                        oCol = new SchemaColumn();
                        oCol.Name = "INSPKEY";
                        oCol.CommonID = "InspectionNumber";
                        oCol.DataType = "I";
                        oCol.ParentObject = oTable;
                        oCol.Length = (Int16) 0;
                        oCol.UseSearchOrder = (Int16) 0;
                        oCol.ShowSearchOrder = (Int16) 0;
                        oCol.DefaultValue = "1";
                        oCol.HasCheckConstraint = false;
                        oCol.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add( "InspectionNumber" );
                        oTable.Columns.Add("INSPKEY",oCol);

                        oCol = new SchemaColumn();
                        oCol.Name = "INSPSOURCE";
                        oCol.CommonID = "InspectionSource";
                        oCol.DataType = "V";
                        oCol.ParentObject = oTable;
                        oCol.Length = (Int16) 10;
                        oCol.UseSearchOrder = (Int16) 0;
                        oCol.ShowSearchOrder = (Int16) 0;
                        oCol.DefaultValue = " ";
                        oCol.HasCheckConstraint = false;
                        oCol.FKey = "AssetManagement.ASSETSOURCE";
                        oCol.FKeyAsCommonID = "AssetManagement.AssetSource";
                        oCol.FKeyColName = "CODE";
                        oTable.Columns.Add("INSPSOURCE",oCol);

                        oCol = new SchemaColumn();
                        oCol.Name = "INSPTYPE";
                        oCol.CommonID = "InspectionType";
                        oCol.DataType = "V";
                        oCol.ParentObject = oTable;
                        oCol.Length = (Int16) 10;
                        oCol.UseSearchOrder = (Int16) 0;
                        oCol.ShowSearchOrder = (Int16) 0;
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
                        oTable.Columns.Add("INSPTYPE",oCol);

                        oCol = new SchemaColumn();
                        oCol.Name = "OBIMPFLAG";
                        oCol.CommonID = "IsObservationsImported";
                        oCol.DataType = "V";
                        oCol.ParentObject = oTable;
                        oCol.Length = (Int16) 1;
                        oCol.UseSearchOrder = (Int16) 0;
                        oCol.ShowSearchOrder = (Int16) 0;
                        oCol.DefaultValue = "N";
                        oCol.HasCheckConstraint = true;
                        oTable.Columns.Add("OBIMPFLAG",oCol);

                        oCol = new SchemaColumn();
                        oCol.Name = "MODBY";
                        oCol.CommonID = "LastModifiedBy";
                        oCol.DataType = "V";
                        oCol.ParentObject = oTable;
                        oCol.Length = (Int16) 30;
                        oCol.UseSearchOrder = (Int16) 0;
                        oCol.ShowSearchOrder = (Int16) 0;
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY",oCol);

                        oCol = new SchemaColumn();
                        oCol.Name = "MODDTTM";
                        oCol.CommonID = "LastModifiedDateTime";
                        oCol.DataType = "T";
                        oCol.ParentObject = oTable;
                        oCol.Length = (Int16) 0;
                        oCol.UseSearchOrder = (Int16) 0;
                        oCol.ShowSearchOrder = (Int16) 0;
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM",oCol);

                        oCol = new SchemaColumn();
                        oCol.Name = "LINEARFROMFT";
                        oCol.CommonID = "LinearFromFeet";
                        oCol.DataType = "F";
                        oCol.ParentObject = oTable;
                        oCol.Length = (Int16) 0;
                        oCol.UseSearchOrder = (Int16) 0;
                        oCol.ShowSearchOrder = (Int16) 0;
                        oCol.DefaultValue = "0";
                        oCol.HasCheckConstraint = false;
                        oTable.Columns.Add("LINEARFROMFT",oCol);

                        oCol = new SchemaColumn();
                        oCol.Name = "LINEARFROMM";
                        oCol.CommonID = "LinearFromMeters";
                        oCol.DataType = "F";
                        oCol.ParentObject = oTable;
                        oCol.Length = (Int16) 0;
                        oCol.UseSearchOrder = (Int16) 0;
                        oCol.ShowSearchOrder = (Int16) 0;
                        oCol.DefaultValue = "0";
                        oCol.HasCheckConstraint = false;
                        oTable.Columns.Add("LINEARFROMM",oCol);

                        oCol = new SchemaColumn();
                        oCol.Name = "LINEARTOFT";
                        oCol.CommonID = "LinearToFeet";
                        oCol.DataType = "F";
                        oCol.ParentObject = oTable;
                        oCol.Length = (Int16) 0;
                        oCol.UseSearchOrder = (Int16) 0;
                        oCol.ShowSearchOrder = (Int16) 0;
                        oCol.DefaultValue = "0";
                        oCol.HasCheckConstraint = false;
                        oTable.Columns.Add("LINEARTOFT",oCol);

                        oCol = new SchemaColumn();
                        oCol.Name = "LINEARTOM";
                        oCol.CommonID = "LinearToMeters";
                        oCol.DataType = "F";
                        oCol.ParentObject = oTable;
                        oCol.Length = (Int16) 0;
                        oCol.UseSearchOrder = (Int16) 0;
                        oCol.ShowSearchOrder = (Int16) 0;
                        oCol.DefaultValue = "0";
                        oCol.HasCheckConstraint = false;
                        oTable.Columns.Add("LINEARTOM",oCol);

                        oCol = new SchemaColumn();
                        oCol.Name = "PRIORITY";
                        oCol.CommonID = "Priority";
                        oCol.DataType = "V";
                        oCol.ParentObject = oTable;
                        oCol.Length = (Int16) 10;
                        oCol.UseSearchOrder = (Int16) 0;
                        oCol.ShowSearchOrder = (Int16) 0;
                        oCol.DefaultValue = " ";
                        oCol.HasCheckConstraint = false;
                        oCol.FKey = "AssetManagement.ASSETPRIORITY";
                        oCol.FKeyAsCommonID = "AssetManagement.AssetPriority";
                        oCol.FKeyColName = "CODE";
                        oTable.Columns.Add("PRIORITY",oCol);

                        oCol = new SchemaColumn();
                        oCol.Name = "PROBLEM";
                        oCol.CommonID = "Problem";
                        oCol.DataType = "V";
                        oCol.ParentObject = oTable;
                        oCol.Length = (Int16) 10;
                        oCol.UseSearchOrder = (Int16) 0;
                        oCol.ShowSearchOrder = (Int16) 0;
                        oCol.DefaultValue = " ";
                        oCol.HasCheckConstraint = false;
                        oCol.FKey = "AssetManagement.ASSETPROBLEM";
                        oCol.FKeyAsCommonID = "AssetManagement.AssetProblem";
                        oCol.FKeyColName = "CODE";
                        oTable.Columns.Add("PROBLEM",oCol);

                        oCol = new SchemaColumn();
                        oCol.Name = "PROJECT";
                        oCol.CommonID = "Project";
                        oCol.DataType = "V";
                        oCol.ParentObject = oTable;
                        oCol.Length = (Int16) 10;
                        oCol.UseSearchOrder = (Int16) 0;
                        oCol.ShowSearchOrder = (Int16) 0;
                        oCol.DefaultValue = " ";
                        oCol.HasCheckConstraint = false;
                        oCol.FKey = "AssetManagement.ASSETPROJECT";
                        oCol.FKeyAsCommonID = "AssetManagement.AssetProject";
                        oCol.FKeyColName = "CODE";
                        oTable.Columns.Add("PROJECT",oCol);

                        oCol = new SchemaColumn();
                        oCol.Name = "REFERENCENO";
                        oCol.CommonID = "ReferenceNumber";
                        oCol.DataType = "V";
                        oCol.ParentObject = oTable;
                        oCol.Length = (Int16) 20;
                        oCol.UseSearchOrder = (Int16) 0;
                        oCol.ShowSearchOrder = (Int16) 0;
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
                        oTable.Columns.Add("REFERENCENO",oCol);

                        oCol = new SchemaColumn();
                        oCol.Name = "RESPONSIBILITY";
                        oCol.CommonID = "Responsibility";
                        oCol.DataType = "V";
                        oCol.ParentObject = oTable;
                        oCol.Length = (Int16) 10;
                        oCol.UseSearchOrder = (Int16) 0;
                        oCol.ShowSearchOrder = (Int16) 0;
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
                        oTable.Columns.Add("RESPONSIBILITY",oCol);

                        oCol = new SchemaColumn();
                        oCol.Name = "SCHEDDTTM";
                        oCol.CommonID = "ScheduledDateTime";
                        oCol.DataType = "T";
                        oCol.ParentObject = oTable;
                        oCol.Length = (Int16) 0;
                        oCol.UseSearchOrder = (Int16) 0;
                        oCol.ShowSearchOrder = (Int16) 0;
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
                        oTable.Columns.Add("SCHEDDTTM",oCol);

                        oCol = new SchemaColumn();
                        oCol.Name = "SRC";
                        oCol.CommonID = "Source";
                        oCol.DataType = "V";
                        oCol.ParentObject = oTable;
                        oCol.Length = (Int16) 1;
                        oCol.UseSearchOrder = (Int16) 0;
                        oCol.ShowSearchOrder = (Int16) 0;
                        oCol.DefaultValue = "S";
                        oCol.HasCheckConstraint = true;
                        oCol.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add( "Source" );
                        oTable.Columns.Add("SRC",oCol);

                        oCol = new SchemaColumn();
                        oCol.Name = "STARTDTTM";
                        oCol.CommonID = "StartDateTime";
                        oCol.DataType = "T";
                        oCol.ParentObject = oTable;
                        oCol.Length = (Int16) 0;
                        oCol.UseSearchOrder = (Int16) 0;
                        oCol.ShowSearchOrder = (Int16) 0;
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
                        oTable.Columns.Add("STARTDTTM",oCol);


                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return oResult;
        }

        private static object m_SchemaTableSync = new object();

        /// <summary>
        /// Sets the default values of the component data.
        /// </summary>
        public override void SetDefaultValues()
        {
            _assetInspectionBaseData.ADDBY = NullDefault.StringDefault;
            _assetInspectionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _assetInspectionBaseData.ASSIGNTO = NullDefault.StringDefault;
            _assetInspectionBaseData.BUDGETNUMBER = NullDefault.IntDefault;
            _assetInspectionBaseData.CANCELINSP = "N";
            _assetInspectionBaseData.COMMONKEY = NullDefault.IntDefault;
            _assetInspectionBaseData.COMPBY = NullDefault.StringDefault;
            _assetInspectionBaseData.COMPDTTM = NullDefault.DateTimeDefault;
            _assetInspectionBaseData.COMPKEY = NullDefault.IntDefault;
            _assetInspectionBaseData.COMPTYPE = NullDefault.IntDefault;
            _assetInspectionBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _assetInspectionBaseData.GROUPINSPKEY = NullDefault.IntDefault;
            _assetInspectionBaseData.INCIDENT = NullDefault.IntDefault;
            _assetInspectionBaseData.INITBY = NullDefault.StringDefault;
            _assetInspectionBaseData.INITDTTM = NullDefault.DateTimeDefault;
            _assetInspectionBaseData.INSPKEY = 1;
            _assetInspectionBaseData.INSPSOURCE = NullDefault.StringDefault;
            _assetInspectionBaseData.INSPTYPE = NullDefault.StringDefault;
            _assetInspectionBaseData.LINEARFROMFT = 0;
            _assetInspectionBaseData.LINEARFROMM = 0;
            _assetInspectionBaseData.LINEARTOFT = 0;
            _assetInspectionBaseData.LINEARTOM = 0;
            _assetInspectionBaseData.MODBY = NullDefault.StringDefault;
            _assetInspectionBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _assetInspectionBaseData.OBIMPFLAG = "N";
            _assetInspectionBaseData.PRIORITY = NullDefault.StringDefault;
            _assetInspectionBaseData.PROBLEM = NullDefault.StringDefault;
            _assetInspectionBaseData.PROJECT = NullDefault.StringDefault;
            _assetInspectionBaseData.REFERENCENO = NullDefault.StringDefault;
            _assetInspectionBaseData.RESPONSIBILITY = NullDefault.StringDefault;
            _assetInspectionBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
            _assetInspectionBaseData.SRC = "S";
            _assetInspectionBaseData.STARTDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();            
        }
        #endregion
        #region Properties

        /// <summary>
        /// Get or set the Asset component
        /// </summary>
        public virtual Welririx.AssetManagement.IAsset Asset
        {
            get
            {
                if( this.CanAutoLoad("COMPKEY") )
                    this.LoadByKey();
                Result oResult = null;
                IComponent oComponent = null;
                if (_assetInspectionBaseData.COMPKEY == NullDefault.IntDefault)
                {
                    _assetInspectionBaseData.COMPKEY = 1;
                    _assetInspectionBaseData.SetNotNull("COMPKEY");
                }
                oResult = GetChild("Welririx.AssetManagement.Asset", "Asset", ref oComponent, true);
                if ( oResult[0].Code == ResultCode.NewInstance)
                {
                    ((IAssetBase)oComponent).AssetKey = _assetInspectionBaseData.COMPKEY;
                }
                else if (  oComponent != null )
                {
                    _assetInspectionBaseData.COMPKEY = ((IAssetBase)oComponent).AssetKey;
                    InternalOnPropertyChanged("COMPKEY", _assetInspectionBaseData.COMPKEY);
                }
                return (Welririx.AssetManagement.IAsset) oComponent;
            }
            set
            {
                if( this.CanAutoLoad("COMPKEY") )
                    this.LoadByKey();
                bool nullnessChanged = false;
                if (null == value && _assetInspectionBaseData.COMPKEY != NullDefault.IntDefault
                     || null != value && _assetInspectionBaseData.COMPKEY != ((IAssetBase)value).AssetKey)
                {
                    _assetInspectionBaseData.SetDirty("COMPKEY");
                    nullnessChanged = true;
                }
                if (null == value || ((IAssetBase)value).AssetKey == 0)
                {
                    RemoveChild("Welririx.AssetManagement.Asset", "Asset");
                    _assetInspectionBaseData.COMPKEY = 1;
                }
                else
                {
                    SetChild("Welririx.AssetManagement.Asset", "Asset", value);
                    _assetInspectionBaseData.COMPKEY = ((IAssetBase)value).AssetKey;
                }
                _assetInspectionBaseData.SetNotNull("COMPKEY");
                if(nullnessChanged)
                    InternalOnPropertyChanged("COMPKEY", _assetInspectionBaseData.COMPKEY);
            }
        }

        /// <summary>
        /// Get the AssetInspectionLogCollection component
        /// </summary>
        public virtual Welririx.AssetManagement.IAssetInspectionLogCollection AssetInspectionLog
        {
            get
            {
                IComponent oComponent = null;
                Result oResult = GetChild("Welririx.AssetManagement.AssetInspectionLogCollection", "AssetInspectionLog", out oComponent);
                if ( oResult[0].Code==ResultCode.NewInstance )
                {
                    ((IAssetInspectionLogCollectionBase)oComponent).AssetInspNum = CommonInspectionKey;
                }
                return (Welririx.AssetManagement.IAssetInspectionLogCollection) oComponent;
            }
        }

        /// <summary>
        /// Get the AssetInspectionServiceRequestCollection component
        /// </summary>
        public virtual Welririx.AssetManagement.IAssetInspectionServiceRequestCollection AssetInspectionsToServiceRequests
        {
            get
            {
                IComponent oComponent = null;
                Result oResult = GetChild("Welririx.AssetManagement.AssetInspectionServiceRequestCollection", "AssetInspectionsToServiceRequests", out oComponent);
                if ( oResult[0].Code==ResultCode.NewInstance )
                {
                    ((IAssetInspectionServiceRequestCollectionBase)oComponent).AssetInspection = CommonInspectionKey;
                }
                return (Welririx.AssetManagement.IAssetInspectionServiceRequestCollection) oComponent;
            }
        }

        /// <summary>
        /// Get or set the AssetType component
        /// </summary>
        public virtual Welririx.AssetManagement.IAssetType AssetType
        {
            get
            {
                if( this.CanAutoLoad("COMPTYPE") )
                    this.LoadByKey();
                Result oResult = null;
                IComponent oComponent = null;
                if (_assetInspectionBaseData.COMPTYPE == NullDefault.IntDefault)
                {
                    _assetInspectionBaseData.COMPTYPE = 1;
                    _assetInspectionBaseData.SetNotNull("COMPTYPE");
                }
                oResult = GetChild("Welririx.AssetManagement.AssetType", "AssetType", ref oComponent, true);
                if ( oResult[0].Code == ResultCode.NewInstance)
                {
                    ((IAssetTypeBase)oComponent).AssetType = _assetInspectionBaseData.COMPTYPE;
                }
                else if (  oComponent != null )
                {
                    _assetInspectionBaseData.COMPTYPE = ((IAssetTypeBase)oComponent).AssetType;
                    InternalOnPropertyChanged("COMPTYPE", _assetInspectionBaseData.COMPTYPE);
                }
                return (Welririx.AssetManagement.IAssetType) oComponent;
            }
            set
            {
                if( this.CanAutoLoad("COMPTYPE") )
                    this.LoadByKey();
                bool nullnessChanged = false;
                if (null == value && _assetInspectionBaseData.COMPTYPE != NullDefault.IntDefault
                     || null != value && _assetInspectionBaseData.COMPTYPE != ((IAssetTypeBase)value).AssetType)
                {
                    _assetInspectionBaseData.SetDirty("COMPTYPE");
                    nullnessChanged = true;
                    IsValid = false;
                    if (IsEmptyValue(value))
                    {
                        CommonInspectionKey = NullDefault.IntDefault;
                    }
                }
                if (null == value || ((IAssetTypeBase)value).AssetType == 0)
                {
                    RemoveChild("Welririx.AssetManagement.AssetType", "AssetType");
                    _assetInspectionBaseData.COMPTYPE = 1;
                }
                else
                {
                    SetChild("Welririx.AssetManagement.AssetType", "AssetType", value);
                    _assetInspectionBaseData.COMPTYPE = ((IAssetTypeBase)value).AssetType;
                }
                _assetInspectionBaseData.SetNotNull("COMPTYPE");
                if(nullnessChanged)
                    InternalOnPropertyChanged("COMPTYPE", _assetInspectionBaseData.COMPTYPE);
            }
        }

        /// <summary>
        /// Get or set the Employee component
        /// </summary>
        public virtual Welririx.Resources.IEmployee AssignedTo
        {
            get
            {
                if( this.CanAutoLoad("ASSIGNTO") )
                    this.LoadByKey();
                Result oResult = null;
                IComponent oComponent = null;
                if (_assetInspectionBaseData.ASSIGNTO == NullDefault.StringDefault)
                {
                    _assetInspectionBaseData.ASSIGNTO = " ";
                    _assetInspectionBaseData.SetNotNull("ASSIGNTO");
                }
                oResult = GetChild("Welririx.Resources.Employee", "AssignedTo", ref oComponent, true);
                if ( oResult[0].Code == ResultCode.NewInstance)
                {
                    ((IEmployeeBase)oComponent).EmployeeID = _assetInspectionBaseData.ASSIGNTO;
                }
                else if (  oComponent != null )
                {
                    _assetInspectionBaseData.ASSIGNTO = ((IEmployeeBase)oComponent).EmployeeID;
                    InternalOnPropertyChanged("ASSIGNTO", _assetInspectionBaseData.ASSIGNTO);
                }
                return (Welririx.Resources.IEmployee) oComponent;
            }
            set
            {
                if( this.CanAutoLoad("ASSIGNTO") )
                    this.LoadByKey();
                bool nullnessChanged = false;
                if (null == value && _assetInspectionBaseData.ASSIGNTO != NullDefault.StringDefault
                     || null != value && _assetInspectionBaseData.ASSIGNTO != ((IEmployeeBase)value).EmployeeID)
                {
                    _assetInspectionBaseData.SetDirty("ASSIGNTO");
                    nullnessChanged = true;
                }
                if (null == value || ((IEmployeeBase)value).EmployeeID == "")
                {
                    RemoveChild("Welririx.Resources.Employee", "AssignedTo");
                    _assetInspectionBaseData.ASSIGNTO = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.Employee", "AssignedTo", value);
                    _assetInspectionBaseData.ASSIGNTO = ((IEmployeeBase)value).EmployeeID;
                }
                _assetInspectionBaseData.SetNotNull("ASSIGNTO");
                if(nullnessChanged)
                    InternalOnPropertyChanged("ASSIGNTO", _assetInspectionBaseData.ASSIGNTO);
            }
        }

        /// <summary>
        /// Get or set the BudgetNumber component
        /// </summary>
        public virtual Welririx.Resources.IBudgetNumber BudgetNumber
        {
            get
            {
                if( this.CanAutoLoad("BUDGETNUMBER") )
                    this.LoadByKey();
                Result oResult = null;
                IComponent oComponent = null;
                if (_assetInspectionBaseData.BUDGETNUMBER == NullDefault.IntDefault)
                {
                    _assetInspectionBaseData.BUDGETNUMBER = 1;
                    _assetInspectionBaseData.SetNotNull("BUDGETNUMBER");
                }
                oResult = GetChild("Welririx.Resources.BudgetNumber", "BudgetNumber", ref oComponent, true);
                if ( oResult[0].Code == ResultCode.NewInstance)
                {
                    ((IBudgetNumberBase)oComponent).BudgetNumberKey = _assetInspectionBaseData.BUDGETNUMBER;
                }
                else if (  oComponent != null )
                {
                    _assetInspectionBaseData.BUDGETNUMBER = ((IBudgetNumberBase)oComponent).BudgetNumberKey;
                    InternalOnPropertyChanged("BUDGETNUMBER", _assetInspectionBaseData.BUDGETNUMBER);
                }
                return (Welririx.Resources.IBudgetNumber) oComponent;
            }
            set
            {
                if( this.CanAutoLoad("BUDGETNUMBER") )
                    this.LoadByKey();
                bool nullnessChanged = false;
                if (null == value && _assetInspectionBaseData.BUDGETNUMBER != NullDefault.IntDefault
                     || null != value && _assetInspectionBaseData.BUDGETNUMBER != ((IBudgetNumberBase)value).BudgetNumberKey)
                {
                    _assetInspectionBaseData.SetDirty("BUDGETNUMBER");
                    nullnessChanged = true;
                }
                if (null == value || ((IBudgetNumberBase)value).BudgetNumberKey == 0)
                {
                    RemoveChild("Welririx.Resources.BudgetNumber", "BudgetNumber");
                    _assetInspectionBaseData.BUDGETNUMBER = 1;
                }
                else
                {
                    SetChild("Welririx.Resources.BudgetNumber", "BudgetNumber", value);
                    _assetInspectionBaseData.BUDGETNUMBER = ((IBudgetNumberBase)value).BudgetNumberKey;
                }
                _assetInspectionBaseData.SetNotNull("BUDGETNUMBER");
                if(nullnessChanged)
                    InternalOnPropertyChanged("BUDGETNUMBER", _assetInspectionBaseData.BUDGETNUMBER);
            }
        }

        /// <summary>
        /// Get or set the bool component
        /// </summary>
        public virtual System.Boolean CancelInspection
        {
            get
            {
                if( this.CanAutoLoad("CANCELINSP") )
                    this.LoadByKey();
                return _assetInspectionBaseData.CANCELINSP == "Y";
            }
            set
            {
                if( this.CanAutoLoad("CANCELINSP") )
                    this.LoadByKey();
                bool nullnessChanged = false;
                if ((_assetInspectionBaseData.CANCELINSP != (value ? "Y" : "N")))
                {
                    _assetInspectionBaseData.SetDirty("CANCELINSP");
                    nullnessChanged = true;
                }
                if ( IsEmptyValue(value) )
                {
                    _assetInspectionBaseData.SetNull("CANCELINSP");
                    _assetInspectionBaseData.CANCELINSP = ("N");
                }
                else
                {
                    _assetInspectionBaseData.SetNotNull("CANCELINSP");
                    _assetInspectionBaseData.CANCELINSP = (value ? "Y" : "N");
                }
                if(nullnessChanged)
                    InternalOnPropertyChanged("CANCELINSP", _assetInspectionBaseData.CANCELINSP);
            }
        }

        /// <summary>
        /// Get or set the int component
        /// </summary>
        public virtual System.Int32 CommonInspectionKey
        {
            get
            {
                return _assetInspectionBaseData.COMMONKEY;
            }
            set
            {
                bool baseCode = false;
                bool nullnessChanged = false;
                if ((_assetInspectionBaseData.COMMONKEY != value))
                {
                    _assetInspectionBaseData.SetDirty("COMMONKEY");
                    nullnessChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    baseCode = true;
                }
                if ( IsEmptyValue(value) )
                {
                    _assetInspectionBaseData.SetNull("COMMONKEY");
                    _assetInspectionBaseData.COMMONKEY = (NullDefault.IntDefault);
                }
                else
                {
                    _assetInspectionBaseData.SetNotNull("COMMONKEY");
                    _assetInspectionBaseData.COMMONKEY = (value);
                }
                if (baseCode)
                    NotifyParent();
                if(nullnessChanged)
                    InternalOnPropertyChanged("COMMONKEY", _assetInspectionBaseData.COMMONKEY);
            }
        }

        /// <summary>
        /// Get or set the string component
        /// </summary>
        public virtual System.String CompletedBy
        {
            get
            {
                if( this.CanAutoLoad("COMPBY") )
                    this.LoadByKey();
                return _assetInspectionBaseData.COMPBY;
            }
            set
            {
                if( this.CanAutoLoad("COMPBY") )
                    this.LoadByKey();
                bool nullnessChanged = false;
                if ((_assetInspectionBaseData.COMPBY != value))
                {
                    _assetInspectionBaseData.SetDirty("COMPBY");
                    nullnessChanged = true;
                }
                if ( IsEmptyValue(value) )
                {
                    _assetInspectionBaseData.SetNull("COMPBY");
                    _assetInspectionBaseData.COMPBY = (NullDefault.StringDefault);
                }
                else
                {
                    _assetInspectionBaseData.SetNotNull("COMPBY");
                    _assetInspectionBaseData.COMPBY = (value);
                }
                if(nullnessChanged)
                    InternalOnPropertyChanged("COMPBY", _assetInspectionBaseData.COMPBY);
            }
        }

        /// <summary>
        /// Get or set the DateTime component
        /// </summary>
        public virtual System.DateTime CompletedDateTime
        {
            get
            {
                if( this.CanAutoLoad("COMPDTTM") )
                    this.LoadByKey();
                return _assetInspectionBaseData.COMPDTTM;
            }
            set
            {
                if( this.CanAutoLoad("COMPDTTM") )
                    this.LoadByKey();
                bool nullnessChanged = false;
                if ((_assetInspectionBaseData.COMPDTTM != value))
                {
                    _assetInspectionBaseData.SetDirty("COMPDTTM");
                    nullnessChanged = true;
                }
                if ( IsEmptyValue(value) )
                {
                    _assetInspectionBaseData.SetNull("COMPDTTM");
                    _assetInspectionBaseData.COMPDTTM = (NullDefault.DateTimeDefault);
                }
                else
                {
                    _assetInspectionBaseData.SetNotNull("COMPDTTM");
                    _assetInspectionBaseData.COMPDTTM = (value);
                }
                if(nullnessChanged)
                    InternalOnPropertyChanged("COMPDTTM", _assetInspectionBaseData.COMPDTTM);
            }
        }

        /// <summary>
        /// Get or set the DateTime component
        /// </summary>
        public virtual System.DateTime ExpireDate
        {
            get
            {
                if( this.CanAutoLoad("EXPDATE") )
                    this.LoadByKey();
                return _assetInspectionBaseData.EXPDATE;
            }
            set
            {
                if( this.CanAutoLoad("EXPDATE") )
                    this.LoadByKey();
                bool nullnessChanged = false;
                if ((_assetInspectionBaseData.EXPDATE != value))
                {
                    _assetInspectionBaseData.SetDirty("EXPDATE");
                    nullnessChanged = true;
                }
                if ( IsEmptyValue(value) )
                {
                    _assetInspectionBaseData.SetNull("EXPDATE");
                    _assetInspectionBaseData.EXPDATE = (NullDefault.DateTimeDefault);
                }
                else
                {
                    _assetInspectionBaseData.SetNotNull("EXPDATE");
                    _assetInspectionBaseData.EXPDATE = (value);
                }
                if(nullnessChanged)
                    InternalOnPropertyChanged("EXPDATE", _assetInspectionBaseData.EXPDATE);
            }
        }

        /// <summary>
        /// Get or set the int component
        /// </summary>
        public virtual System.Int32 GroupInspection
        {
            get
            {
                if( this.CanAutoLoad("GROUPINSPKEY") )
                    this.LoadByKey();
                return _assetInspectionBaseData.GROUPINSPKEY;
            }
            set
            {
                if( this.CanAutoLoad("GROUPINSPKEY") )
                    this.LoadByKey();
                bool nullnessChanged = false;
                if ((_assetInspectionBaseData.GROUPINSPKEY != value))
                {
                    _assetInspectionBaseData.SetDirty("GROUPINSPKEY");
                    nullnessChanged = true;
                }
                if ( IsEmptyValue(value) )
                {
                    _assetInspectionBaseData.SetNull("GROUPINSPKEY");
                    _assetInspectionBaseData.GROUPINSPKEY = (NullDefault.IntDefault);
                }
                else
                {
                    _assetInspectionBaseData.SetNotNull("GROUPINSPKEY");
                    _assetInspectionBaseData.GROUPINSPKEY = (value);
                }
                if(nullnessChanged)
                    InternalOnPropertyChanged("GROUPINSPKEY", _assetInspectionBaseData.GROUPINSPKEY);
            }
        }

        /// <summary>
        /// Get or set the Incident component
        /// </summary>
        public virtual Welririx.Incident.IIncident Incident
        {
            get
            {
                if( this.CanAutoLoad("INCIDENT") )
                    this.LoadByKey();
                Result oResult = null;
                IComponent oComponent = null;
                if (_assetInspectionBaseData.INCIDENT == NullDefault.IntDefault)
                {
                    _assetInspectionBaseData.INCIDENT = 1;
                    _assetInspectionBaseData.SetNotNull("INCIDENT");
                }
                oResult = GetChild("Welririx.Incident.Incident", "Incident", ref oComponent, true);
                if ( oResult[0].Code == ResultCode.NewInstance)
                {
                    ((IIncidentBase)oComponent).IncidentKey = _assetInspectionBaseData.INCIDENT;
                }
                else if (  oComponent != null )
                {
                    _assetInspectionBaseData.INCIDENT = ((IIncidentBase)oComponent).IncidentKey;
                    InternalOnPropertyChanged("INCIDENT", _assetInspectionBaseData.INCIDENT);
                }
                return (Welririx.Incident.IIncident) oComponent;
            }
            set
            {
                if( this.CanAutoLoad("INCIDENT") )
                    this.LoadByKey();
                bool nullnessChanged = false;
                if (null == value && _assetInspectionBaseData.INCIDENT != NullDefault.IntDefault
                     || null != value && _assetInspectionBaseData.INCIDENT != ((IIncidentBase)value).IncidentKey)
                {
                    _assetInspectionBaseData.SetDirty("INCIDENT");
                    nullnessChanged = true;
                }
                if (null == value || ((IIncidentBase)value).IncidentKey == 0)
                {
                    RemoveChild("Welririx.Incident.Incident", "Incident");
                    _assetInspectionBaseData.INCIDENT = 1;
                }
                else
                {
                    SetChild("Welririx.Incident.Incident", "Incident", value);
                    _assetInspectionBaseData.INCIDENT = ((IIncidentBase)value).IncidentKey;
                }
                _assetInspectionBaseData.SetNotNull("INCIDENT");
                if(nullnessChanged)
                    InternalOnPropertyChanged("INCIDENT", _assetInspectionBaseData.INCIDENT);
            }
        }

        /// <summary>
        /// Get or set the Employee component
        /// </summary>
        public virtual Welririx.Resources.IEmployee InitiatedBy
        {
            get
            {
                if( this.CanAutoLoad("INITBY") )
                    this.LoadByKey();
                Result oResult = null;
                IComponent oComponent = null;
                if (_assetInspectionBaseData.INITBY == NullDefault.StringDefault)
                {
                    _assetInspectionBaseData.INITBY = " ";
                    _assetInspectionBaseData.SetNotNull("INITBY");
                }
                oResult = GetChild("Welririx.Resources.Employee", "InitiatedBy", ref oComponent, true);
                if ( oResult[0].Code == ResultCode.NewInstance)
                {
                    ((IEmployeeBase)oComponent).EmployeeID = _assetInspectionBaseData.INITBY;
                }
                else if (  oComponent != null )
                {
                    _assetInspectionBaseData.INITBY = ((IEmployeeBase)oComponent).EmployeeID;
                    InternalOnPropertyChanged("INITBY", _assetInspectionBaseData.INITBY);
                }
                return (Welririx.Resources.IEmployee) oComponent;
            }
            set
            {
                if( this.CanAutoLoad("INITBY") )
                    this.LoadByKey();
                bool nullnessChanged = false;
                if (null == value && _assetInspectionBaseData.INITBY != NullDefault.StringDefault
                     || null != value && _assetInspectionBaseData.INITBY != ((IEmployeeBase)value).EmployeeID)
                {
                    _assetInspectionBaseData.SetDirty("INITBY");
                    nullnessChanged = true;
                }
                if (null == value || ((IEmployeeBase)value).EmployeeID == "")
                {
                    RemoveChild("Welririx.Resources.Employee", "InitiatedBy");
                    _assetInspectionBaseData.INITBY = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.Employee", "InitiatedBy", value);
                    _assetInspectionBaseData.INITBY = ((IEmployeeBase)value).EmployeeID;
                }
                _assetInspectionBaseData.SetNotNull("INITBY");
                if(nullnessChanged)
                    InternalOnPropertyChanged("INITBY", _assetInspectionBaseData.INITBY);
            }
        }

        /// <summary>
        /// Get or set the DateTime component
        /// </summary>
        public virtual System.DateTime InitiatedDateTime
        {
            get
            {
                if( this.CanAutoLoad("INITDTTM") )
                    this.LoadByKey();
                return _assetInspectionBaseData.INITDTTM;
            }
            set
            {
                if( this.CanAutoLoad("INITDTTM") )
                    this.LoadByKey();
                bool nullnessChanged = false;
                if ((_assetInspectionBaseData.INITDTTM != value))
                {
                    _assetInspectionBaseData.SetDirty("INITDTTM");
                    nullnessChanged = true;
                }
                if ( IsEmptyValue(value) )
                {
                    _assetInspectionBaseData.SetNull("INITDTTM");
                    _assetInspectionBaseData.INITDTTM = (NullDefault.DateTimeDefault);
                }
                else
                {
                    _assetInspectionBaseData.SetNotNull("INITDTTM");
                    _assetInspectionBaseData.INITDTTM = (value);
                }
                if(nullnessChanged)
                    InternalOnPropertyChanged("INITDTTM", _assetInspectionBaseData.INITDTTM);
            }
        }

        /// <summary>
        /// Get or set the int component
        /// </summary>
        public virtual System.Int32 InspectionNumber
        {
            get
            {
                if( this.CanAutoLoad("INSPKEY") )
                    this.LoadByKey();
                return _assetInspectionBaseData.INSPKEY;
            }
            set
            {
                if( this.CanAutoLoad("INSPKEY") )
                    this.LoadByKey();
                bool nullnessChanged = false;
                if ((_assetInspectionBaseData.INSPKEY != value))
                {
                    _assetInspectionBaseData.SetDirty("INSPKEY");
                    nullnessChanged = true;
                    this.IsValid = false;
                    if (IsEmptyValue(value))
                    {
                        CommonInspectionKey = NullDefault.IntDefault;
                    }
                }
                if ( IsEmptyValue(value) )
                {
                    _assetInspectionBaseData.SetNull("INSPKEY");
                    _assetInspectionBaseData.INSPKEY = (NullDefault.IntDefault);
                }
                else
                {
                    _assetInspectionBaseData.SetNotNull("INSPKEY");
                    _assetInspectionBaseData.INSPKEY = (value);
                }
                if(nullnessChanged)
                    InternalOnPropertyChanged("INSPKEY", _assetInspectionBaseData.INSPKEY);
            }
        }

        /// <summary>
        /// Get or set the AssetSource component
        /// </summary>
        public virtual Welririx.AssetManagement.IAssetSource InspectionSource
        {
            get
            {
                if( this.CanAutoLoad("INSPSOURCE") )
                    this.LoadByKey();
                Result oResult = null;
                IComponent oComponent = null;
                if (_assetInspectionBaseData.INSPSOURCE == NullDefault.StringDefault)
                {
                    _assetInspectionBaseData.INSPSOURCE = " ";
                    _assetInspectionBaseData.SetNotNull("INSPSOURCE");
                }
                oResult = GetChild("Welririx.AssetManagement.AssetSource", "InspectionSource", ref oComponent, true);
                if ( oResult[0].Code == ResultCode.NewInstance)
                {
                    ((IComponentCode)oComponent).Code = _assetInspectionBaseData.INSPSOURCE;
                }
                else if (  oComponent != null )
                {
                    _assetInspectionBaseData.INSPSOURCE = ((IComponentCode)oComponent).Code;
                    InternalOnPropertyChanged("INSPSOURCE", _assetInspectionBaseData.INSPSOURCE);
                }
                return (Welririx.AssetManagement.IAssetSource) oComponent;
            }
            set
            {
                if( this.CanAutoLoad("INSPSOURCE") )
                    this.LoadByKey();
                bool nullnessChanged = false;
                if (null == value && _assetInspectionBaseData.INSPSOURCE != NullDefault.StringDefault
                     || null != value && _assetInspectionBaseData.INSPSOURCE != ((IComponentCode)value).Code)
                {
                    _assetInspectionBaseData.SetDirty("INSPSOURCE");
                    nullnessChanged = true;
                }
                if (null == value || ((IComponentCode)value).Code == "")
                {
                    RemoveChild("Welririx.AssetManagement.AssetSource", "InspectionSource");
                    _assetInspectionBaseData.INSPSOURCE = " ";
                }
                else
                {
                    SetChild("Welririx.AssetManagement.AssetSource", "InspectionSource", value);
                    _assetInspectionBaseData.INSPSOURCE = ((IComponentCode)value).Code;
                }
                _assetInspectionBaseData.SetNotNull("INSPSOURCE");
                if(nullnessChanged)
                    InternalOnPropertyChanged("INSPSOURCE", _assetInspectionBaseData.INSPSOURCE);
            }
        }

        /// <summary>
        /// Get or set the string component
        /// </summary>
        public virtual System.String InspectionType
        {
            get
            {
                if( this.CanAutoLoad("INSPTYPE") )
                    this.LoadByKey();
                return _assetInspectionBaseData.INSPTYPE;
            }
            set
            {
                if( this.CanAutoLoad("INSPTYPE") )
                    this.LoadByKey();
                bool nullnessChanged = false;
                if ((_assetInspectionBaseData.INSPTYPE != value))
                {
                    _assetInspectionBaseData.SetDirty("INSPTYPE");
                    nullnessChanged = true;
                }
                if ( IsEmptyValue(value) )
                {
                    _assetInspectionBaseData.SetNull("INSPTYPE");
                    _assetInspectionBaseData.INSPTYPE = (NullDefault.StringDefault);
                }
                else
                {
                    _assetInspectionBaseData.SetNotNull("INSPTYPE");
                    _assetInspectionBaseData.INSPTYPE = (value);
                }
                if(nullnessChanged)
                    InternalOnPropertyChanged("INSPTYPE", _assetInspectionBaseData.INSPTYPE);
            }
        }

        /// <summary>
        /// Get or set the bool component
        /// </summary>
        public virtual System.Boolean IsObservationsImported
        {
            get
            {
                if( this.CanAutoLoad("OBIMPFLAG") )
                    this.LoadByKey();
                return _assetInspectionBaseData.OBIMPFLAG == "Y";
            }
            set
            {
                if( this.CanAutoLoad("OBIMPFLAG") )
                    this.LoadByKey();
                bool nullnessChanged = false;
                if ((_assetInspectionBaseData.OBIMPFLAG != (value ? "Y" : "N")))
                {
                    _assetInspectionBaseData.SetDirty("OBIMPFLAG");
                    nullnessChanged = true;
                }
                if ( IsEmptyValue(value) )
                {
                    _assetInspectionBaseData.SetNull("OBIMPFLAG");
                    _assetInspectionBaseData.OBIMPFLAG = ("N");
                }
                else
                {
                    _assetInspectionBaseData.SetNotNull("OBIMPFLAG");
                    _assetInspectionBaseData.OBIMPFLAG = (value ? "Y" : "N");
                }
                if(nullnessChanged)
                    InternalOnPropertyChanged("OBIMPFLAG", _assetInspectionBaseData.OBIMPFLAG);
            }
        }

        /// <summary>
        /// Get or set the double component
        /// </summary>
        public virtual System.Double LinearFromFeet
        {
            get
            {
                if( this.CanAutoLoad("LINEARFROMFT") )
                    this.LoadByKey();
                return _assetInspectionBaseData.LINEARFROMFT;
            }
            set
            {
                if( this.CanAutoLoad("LINEARFROMFT") )
                    this.LoadByKey();
                bool nullnessChanged = false;
                if ((_assetInspectionBaseData.LINEARFROMFT != value))
                {
                    _assetInspectionBaseData.SetDirty("LINEARFROMFT");
                    nullnessChanged = true;
                }
                if ( IsEmptyValue(value) )
                {
                    _assetInspectionBaseData.SetNull("LINEARFROMFT");
                    _assetInspectionBaseData.LINEARFROMFT = (NullDefault.DoubleDefault);
                }
                else
                {
                    _assetInspectionBaseData.SetNotNull("LINEARFROMFT");
                    _assetInspectionBaseData.LINEARFROMFT = (value);
                }
                if(nullnessChanged)
                    InternalOnPropertyChanged("LINEARFROMFT", _assetInspectionBaseData.LINEARFROMFT);
            }
        }

        /// <summary>
        /// Get or set the double component
        /// </summary>
        public virtual System.Double LinearFromMeters
        {
            get
            {
                if( this.CanAutoLoad("LINEARFROMM") )
                    this.LoadByKey();
                return _assetInspectionBaseData.LINEARFROMM;
            }
            set
            {
                if( this.CanAutoLoad("LINEARFROMM") )
                    this.LoadByKey();
                bool nullnessChanged = false;
                if ((_assetInspectionBaseData.LINEARFROMM != value))
                {
                    _assetInspectionBaseData.SetDirty("LINEARFROMM");
                    nullnessChanged = true;
                }
                if ( IsEmptyValue(value) )
                {
                    _assetInspectionBaseData.SetNull("LINEARFROMM");
                    _assetInspectionBaseData.LINEARFROMM = (NullDefault.DoubleDefault);
                }
                else
                {
                    _assetInspectionBaseData.SetNotNull("LINEARFROMM");
                    _assetInspectionBaseData.LINEARFROMM = (value);
                }
                if(nullnessChanged)
                    InternalOnPropertyChanged("LINEARFROMM", _assetInspectionBaseData.LINEARFROMM);
            }
        }

        /// <summary>
        /// Get or set the double component
        /// </summary>
        public virtual System.Double LinearToFeet
        {
            get
            {
                if( this.CanAutoLoad("LINEARTOFT") )
                    this.LoadByKey();
                return _assetInspectionBaseData.LINEARTOFT;
            }
            set
            {
                if( this.CanAutoLoad("LINEARTOFT") )
                    this.LoadByKey();
                bool nullnessChanged = false;
                if ((_assetInspectionBaseData.LINEARTOFT != value))
                {
                    _assetInspectionBaseData.SetDirty("LINEARTOFT");
                    nullnessChanged = true;
                }
                if ( IsEmptyValue(value) )
                {
                    _assetInspectionBaseData.SetNull("LINEARTOFT");
                    _assetInspectionBaseData.LINEARTOFT = (NullDefault.DoubleDefault);
                }
                else
                {
                    _assetInspectionBaseData.SetNotNull("LINEARTOFT");
                    _assetInspectionBaseData.LINEARTOFT = (value);
                }
                if(nullnessChanged)
                    InternalOnPropertyChanged("LINEARTOFT", _assetInspectionBaseData.LINEARTOFT);
            }
        }

        /// <summary>
        /// Get or set the double component
        /// </summary>
        public virtual System.Double LinearToMeters
        {
            get
            {
                if( this.CanAutoLoad("LINEARTOM") )
                    this.LoadByKey();
                return _assetInspectionBaseData.LINEARTOM;
            }
            set
            {
                if( this.CanAutoLoad("LINEARTOM") )
                    this.LoadByKey();
                bool nullnessChanged = false;
                if ((_assetInspectionBaseData.LINEARTOM != value))
                {
                    _assetInspectionBaseData.SetDirty("LINEARTOM");
                    nullnessChanged = true;
                }
                if ( IsEmptyValue(value) )
                {
                    _assetInspectionBaseData.SetNull("LINEARTOM");
                    _assetInspectionBaseData.LINEARTOM = (NullDefault.DoubleDefault);
                }
                else
                {
                    _assetInspectionBaseData.SetNotNull("LINEARTOM");
                    _assetInspectionBaseData.LINEARTOM = (value);
                }
                if(nullnessChanged)
                    InternalOnPropertyChanged("LINEARTOM", _assetInspectionBaseData.LINEARTOM);
            }
        }

        /// <summary>
        /// Get or set the AssetPriority component
        /// </summary>
        public virtual Welririx.AssetManagement.IAssetPriority Priority
        {
            get
            {
                if( this.CanAutoLoad("PRIORITY") )
                    this.LoadByKey();
                Result oResult = null;
                IComponent oComponent = null;
                if (_assetInspectionBaseData.PRIORITY == NullDefault.StringDefault)
                {
                    _assetInspectionBaseData.PRIORITY = " ";
                    _assetInspectionBaseData.SetNotNull("PRIORITY");
                }
                oResult = GetChild("Welririx.AssetManagement.AssetPriority", "Priority", ref oComponent, true);
                if ( oResult[0].Code == ResultCode.NewInstance)
                {
                    ((IComponentCode)oComponent).Code = _assetInspectionBaseData.PRIORITY;
                }
                else if (  oComponent != null )
                {
                    _assetInspectionBaseData.PRIORITY = ((IComponentCode)oComponent).Code;
                    InternalOnPropertyChanged("PRIORITY", _assetInspectionBaseData.PRIORITY);
                }
                return (Welririx.AssetManagement.IAssetPriority) oComponent;
            }
            set
            {
                if( this.CanAutoLoad("PRIORITY") )
                    this.LoadByKey();
                bool nullnessChanged = false;
                if (null == value && _assetInspectionBaseData.PRIORITY != NullDefault.StringDefault
                     || null != value && _assetInspectionBaseData.PRIORITY != ((IComponentCode)value).Code)
                {
                    _assetInspectionBaseData.SetDirty("PRIORITY");
                    nullnessChanged = true;
                }
                if (null == value || ((IComponentCode)value).Code == "")
                {
                    RemoveChild("Welririx.AssetManagement.AssetPriority", "Priority");
                    _assetInspectionBaseData.PRIORITY = " ";
                }
                else
                {
                    SetChild("Welririx.AssetManagement.AssetPriority", "Priority", value);
                    _assetInspectionBaseData.PRIORITY = ((IComponentCode)value).Code;
                }
                _assetInspectionBaseData.SetNotNull("PRIORITY");
                if(nullnessChanged)
                    InternalOnPropertyChanged("PRIORITY", _assetInspectionBaseData.PRIORITY);
            }
        }

        /// <summary>
        /// Get or set the AssetProblem component
        /// </summary>
        public virtual Welririx.AssetManagement.IAssetProblem Problem
        {
            get
            {
                if( this.CanAutoLoad("PROBLEM") )
                    this.LoadByKey();
                Result oResult = null;
                IComponent oComponent = null;
                if (_assetInspectionBaseData.PROBLEM == NullDefault.StringDefault)
                {
                    _assetInspectionBaseData.PROBLEM = " ";
                    _assetInspectionBaseData.SetNotNull("PROBLEM");
                }
                oResult = GetChild("Welririx.AssetManagement.AssetProblem", "Problem", ref oComponent, true);
                if ( oResult[0].Code == ResultCode.NewInstance)
                {
                    ((IComponentCode)oComponent).Code = _assetInspectionBaseData.PROBLEM;
                }
                else if (  oComponent != null )
                {
                    _assetInspectionBaseData.PROBLEM = ((IComponentCode)oComponent).Code;
                    InternalOnPropertyChanged("PROBLEM", _assetInspectionBaseData.PROBLEM);
                }
                return (Welririx.AssetManagement.IAssetProblem) oComponent;
            }
            set
            {
                if( this.CanAutoLoad("PROBLEM") )
                    this.LoadByKey();
                bool nullnessChanged = false;
                if (null == value && _assetInspectionBaseData.PROBLEM != NullDefault.StringDefault
                     || null != value && _assetInspectionBaseData.PROBLEM != ((IComponentCode)value).Code)
                {
                    _assetInspectionBaseData.SetDirty("PROBLEM");
                    nullnessChanged = true;
                }
                if (null == value || ((IComponentCode)value).Code == "")
                {
                    RemoveChild("Welririx.AssetManagement.AssetProblem", "Problem");
                    _assetInspectionBaseData.PROBLEM = " ";
                }
                else
                {
                    SetChild("Welririx.AssetManagement.AssetProblem", "Problem", value);
                    _assetInspectionBaseData.PROBLEM = ((IComponentCode)value).Code;
                }
                _assetInspectionBaseData.SetNotNull("PROBLEM");
                if(nullnessChanged)
                    InternalOnPropertyChanged("PROBLEM", _assetInspectionBaseData.PROBLEM);
            }
        }

        /// <summary>
        /// Get or set the AssetProject component
        /// </summary>
        public virtual Welririx.AssetManagement.IAssetProject Project
        {
            get
            {
                if( this.CanAutoLoad("PROJECT") )
                    this.LoadByKey();
                Result oResult = null;
                IComponent oComponent = null;
                if (_assetInspectionBaseData.PROJECT == NullDefault.StringDefault)
                {
                    _assetInspectionBaseData.PROJECT = " ";
                    _assetInspectionBaseData.SetNotNull("PROJECT");
                }
                oResult = GetChild("Welririx.AssetManagement.AssetProject", "Project", ref oComponent, true);
                if ( oResult[0].Code == ResultCode.NewInstance)
                {
                    ((IComponentCode)oComponent).Code = _assetInspectionBaseData.PROJECT;
                }
                else if (  oComponent != null )
                {
                    _assetInspectionBaseData.PROJECT = ((IComponentCode)oComponent).Code;
                    InternalOnPropertyChanged("PROJECT", _assetInspectionBaseData.PROJECT);
                }
                return (Welririx.AssetManagement.IAssetProject) oComponent;
            }
            set
            {
                if( this.CanAutoLoad("PROJECT") )
                    this.LoadByKey();
                bool nullnessChanged = false;
                if (null == value && _assetInspectionBaseData.PROJECT != NullDefault.StringDefault
                     || null != value && _assetInspectionBaseData.PROJECT != ((IComponentCode)value).Code)
                {
                    _assetInspectionBaseData.SetDirty("PROJECT");
                    nullnessChanged = true;
                }
                if (null == value || ((IComponentCode)value).Code == "")
                {
                    RemoveChild("Welririx.AssetManagement.AssetProject", "Project");
                    _assetInspectionBaseData.PROJECT = " ";
                }
                else
                {
                    SetChild("Welririx.AssetManagement.AssetProject", "Project", value);
                    _assetInspectionBaseData.PROJECT = ((IComponentCode)value).Code;
                }
                _assetInspectionBaseData.SetNotNull("PROJECT");
                if(nullnessChanged)
                    InternalOnPropertyChanged("PROJECT", _assetInspectionBaseData.PROJECT);
            }
        }

        /// <summary>
        /// Get or set the string component
        /// </summary>
        public virtual System.String ReferenceNumber
        {
            get
            {
                if( this.CanAutoLoad("REFERENCENO") )
                    this.LoadByKey();
                return _assetInspectionBaseData.REFERENCENO;
            }
            set
            {
                if( this.CanAutoLoad("REFERENCENO") )
                    this.LoadByKey();
                bool nullnessChanged = false;
                if ((_assetInspectionBaseData.REFERENCENO != value))
                {
                    _assetInspectionBaseData.SetDirty("REFERENCENO");
                    nullnessChanged = true;
                }
                if ( IsEmptyValue(value) )
                {
                    _assetInspectionBaseData.SetNull("REFERENCENO");
                    _assetInspectionBaseData.REFERENCENO = (NullDefault.StringDefault);
                }
                else
                {
                    _assetInspectionBaseData.SetNotNull("REFERENCENO");
                    _assetInspectionBaseData.REFERENCENO = (value);
                }
                if(nullnessChanged)
                    InternalOnPropertyChanged("REFERENCENO", _assetInspectionBaseData.REFERENCENO);
            }
        }

        /// <summary>
        /// Get or set the string component
        /// </summary>
        public virtual System.String Responsibility
        {
            get
            {
                if( this.CanAutoLoad("RESPONSIBILITY") )
                    this.LoadByKey();
                return _assetInspectionBaseData.RESPONSIBILITY;
            }
            set
            {
                if( this.CanAutoLoad("RESPONSIBILITY") )
                    this.LoadByKey();
                bool nullnessChanged = false;
                if ((_assetInspectionBaseData.RESPONSIBILITY != value))
                {
                    _assetInspectionBaseData.SetDirty("RESPONSIBILITY");
                    nullnessChanged = true;
                }
                if ( IsEmptyValue(value) )
                {
                    _assetInspectionBaseData.SetNull("RESPONSIBILITY");
                    _assetInspectionBaseData.RESPONSIBILITY = (NullDefault.StringDefault);
                }
                else
                {
                    _assetInspectionBaseData.SetNotNull("RESPONSIBILITY");
                    _assetInspectionBaseData.RESPONSIBILITY = (value);
                }
                if(nullnessChanged)
                    InternalOnPropertyChanged("RESPONSIBILITY", _assetInspectionBaseData.RESPONSIBILITY);
            }
        }

        /// <summary>
        /// Get or set the DateTime component
        /// </summary>
        public virtual System.DateTime ScheduledDateTime
        {
            get
            {
                if( this.CanAutoLoad("SCHEDDTTM") )
                    this.LoadByKey();
                return _assetInspectionBaseData.SCHEDDTTM;
            }
            set
            {
                if( this.CanAutoLoad("SCHEDDTTM") )
                    this.LoadByKey();
                bool nullnessChanged = false;
                if ((_assetInspectionBaseData.SCHEDDTTM != value))
                {
                    _assetInspectionBaseData.SetDirty("SCHEDDTTM");
                    nullnessChanged = true;
                }
                if ( IsEmptyValue(value) )
                {
                    _assetInspectionBaseData.SetNull("SCHEDDTTM");
                    _assetInspectionBaseData.SCHEDDTTM = (NullDefault.DateTimeDefault);
                }
                else
                {
                    _assetInspectionBaseData.SetNotNull("SCHEDDTTM");
                    _assetInspectionBaseData.SCHEDDTTM = (value);
                }
                if(nullnessChanged)
                    InternalOnPropertyChanged("SCHEDDTTM", _assetInspectionBaseData.SCHEDDTTM);
            }
        }

        /// <summary>
        /// Get or set the enum component
        /// </summary>
        public virtual Welririx.AssetManagement.AssetInspectionSource Source
        {
            get
            {
                if( this.CanAutoLoad("SRC") )
                    this.LoadByKey();
                string val = _assetInspectionBaseData.SRC;
                if ( val.Length == 0 )
                    return AssetInspectionSource.NullValue;
                return (AssetInspectionSource) val[0];
            }
            set
            {
                bool nullnessChanged = false;
                if( this.CanAutoLoad("SRC") )
                    this.LoadByKey();
                if ( _assetInspectionBaseData.SRC != ((char)value).ToString() )
                {
                    _assetInspectionBaseData.SetDirty("SRC");
                    nullnessChanged = true;
                    this.IsValid = false;
                    if (IsEmptyValue(value))
                    {
                        CommonInspectionKey = NullDefault.IntDefault;
                    }
                }
                if( value == AssetInspectionSource.NullValue )
                {
                    _assetInspectionBaseData.SetNull("SRC");
                    _assetInspectionBaseData.SRC = (NullDefault.StringDefault);
                }
                else
                {
                    _assetInspectionBaseData.SetNotNull("SRC");
                    _assetInspectionBaseData.SRC = ((char)value).ToString();
                } 
                if(nullnessChanged)
                    InternalOnPropertyChanged("SRC", _assetInspectionBaseData.SRC);
            }
        }

        /// <summary>
        /// Get or set the DateTime component
        /// </summary>
        public virtual System.DateTime StartDateTime
        {
            get
            {
                if( this.CanAutoLoad("STARTDTTM") )
                    this.LoadByKey();
                return _assetInspectionBaseData.STARTDTTM;
            }
            set
            {
                if( this.CanAutoLoad("STARTDTTM") )
                    this.LoadByKey();
                bool nullnessChanged = false;
                if ((_assetInspectionBaseData.STARTDTTM != value))
                {
                    _assetInspectionBaseData.SetDirty("STARTDTTM");
                    nullnessChanged = true;
                }
                if ( IsEmptyValue(value) )
                {
                    _assetInspectionBaseData.SetNull("STARTDTTM");
                    _assetInspectionBaseData.STARTDTTM = (NullDefault.DateTimeDefault);
                }
                else
                {
                    _assetInspectionBaseData.SetNotNull("STARTDTTM");
                    _assetInspectionBaseData.STARTDTTM = (value);
                }
                if(nullnessChanged)
                    InternalOnPropertyChanged("STARTDTTM", _assetInspectionBaseData.STARTDTTM);
            }
        }

        #endregion

        public override bool IsEffective { 
            get { return this.ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault || this.ExpireDate.Date >= DateTime.Now.Date; }
        }

      

        public override string SystemLicense
        {
            get
            {
                return "Asset Management";
            }
        }

        #region Check Methods

        /// <summary>
        /// Check the parts of the component for completeness 
        /// </summary>
        protected override Result CheckAllRequired()
        {
            Result oResult = Result.Success;
            Result oRes = Result.Success;
            oResult = base.CheckAllRequired();
            if( Asset != null )
                oRes = Asset.CheckRequiredIDs();
            if( Asset.IsNullRec || this.IsNull("COMPKEY") || !oRes.IsSuccess )
            {
                oResult = oResult.Add( oRes );
                oResult = oResult.Add( new Result(512442200365157L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"Asset", "AssetInspection"})));
            }
            if( AssetType != null )
                oRes = AssetType.CheckRequiredIDs();
            if( AssetType.IsNullRec || this.IsNull("COMPTYPE") || !oRes.IsSuccess )
            {
                oResult = oResult.Add( oRes );
                oResult = oResult.Add( new Result(512442200365158L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"AssetType", "AssetInspection"})));
            }
            if ( this.IsNull( "COMMONKEY" ) && this.ComponentStatus != ComponentProcessStatus.Loading ) 
                oResult = oResult.Add( new Result( 512442200365159L, ResultSeverity.Error, LoadLocalString( "Component_ErrorRequired", new string[] {"CommonInspectionKey", "AssetInspection"} ) ) );
            if ( this.IsNull( "INSPKEY" ) ) 
                oResult = oResult.Add( new Result( 512442200365160L, ResultSeverity.Error, LoadLocalString( "Component_ErrorRequired", new string[] {"InspectionNumber", "AssetInspection"} ) ) );
            return oResult;
        }

        /// <summary>
        /// Check unloaded child components to ensure they are in the database so that the 
        /// foreign keys are valid.
        /// </summary>
        protected override Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;
            Result oEffRes = Result.Success;
            oResult = base.CheckChildrenInDatabase();
            if (this.Asset != null)
            {
                oEffRes = this.Asset.CheckInDatabase();
                if (!oEffRes.IsSuccess)
                {
                    oResult = oResult.Add(new Result(512442200365161L, ResultSeverity.Error,  LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Asset" })));
                    oResult = oResult.Add(oEffRes);
                }
                else if (IsDirty("COMPKEY") && !this.Asset.IsEffective && this.Asset.IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "Asset" })));
                }
                else
                {
                    this.Asset = this.Asset;
                }
            }
            if (this.AssetType != null)
            {
                oEffRes = this.AssetType.CheckInDatabase();
                if (!oEffRes.IsSuccess)
                {
                    oResult = oResult.Add(new Result(512442200365162L, ResultSeverity.Error,  LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AssetType" })));
                    oResult = oResult.Add(oEffRes);
                }
                else if (IsDirty("COMPTYPE") && !this.AssetType.IsEffective && this.AssetType.IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "AssetType" })));
                }
                else
                {
                    this.AssetType = this.AssetType;
                }
            }
            if (AssignedTo != null)
            {
                oEffRes = AssignedTo.CheckInDatabase();
                if (!oEffRes.IsSuccess)
                {
                    oResult = oResult.Add(new Result(512442200365163L, ResultSeverity.Error,  LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AssignedTo" })));
                    oResult = oResult.Add(oEffRes);
                }
                else if (IsDirty("ASSIGNTO") && !AssignedTo.IsEffective && AssignedTo.IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "AssignedTo" })));
                }
                else
                {
                    AssignedTo = AssignedTo;
                }
            }
            if (BudgetNumber != null)
            {
                oEffRes = BudgetNumber.CheckInDatabase();
                if (!oEffRes.IsSuccess)
                {
                    oResult = oResult.Add(new Result(512442200365164L, ResultSeverity.Error,  LoadLocalString("Component_ErrorInvalidRecord", new string[] { "BudgetNumber" })));
                    oResult = oResult.Add(oEffRes);
                }
                else if (IsDirty("BUDGETNUMBER") && !BudgetNumber.IsEffective && BudgetNumber.IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "BudgetNumber" })));
                }
                else
                {
                    BudgetNumber = BudgetNumber;
                }
            }
            if (this.Incident != null)
            {
                oEffRes = this.Incident.CheckInDatabase();
                if (!oEffRes.IsSuccess)
                {
                    oResult = oResult.Add(new Result(512442200365165L, ResultSeverity.Error,  LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Incident" })));
                    oResult = oResult.Add(oEffRes);
                }
                else if (IsDirty("INCIDENT") && !this.Incident.IsEffective && this.Incident.IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "Incident" })));
                }
                else
                {
                    this.Incident = this.Incident;
                }
            }
            if (InitiatedBy != null)
            {
                oEffRes = InitiatedBy.CheckInDatabase();
                if (!oEffRes.IsSuccess)
                {
                    oResult = oResult.Add(new Result(512442200365166L, ResultSeverity.Error,  LoadLocalString("Component_ErrorInvalidRecord", new string[] { "InitiatedBy" })));
                    oResult = oResult.Add(oEffRes);
                }
                else if (IsDirty("INITBY") && !InitiatedBy.IsEffective && InitiatedBy.IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "InitiatedBy" })));
                }
                else
                {
                    InitiatedBy = InitiatedBy;
                }
            }
            if (InspectionSource != null)
            {
                oEffRes = InspectionSource.CheckInDatabase();
                if (!oEffRes.IsSuccess)
                {
                    oResult = oResult.Add(new Result(512442200365167L, ResultSeverity.Error,  LoadLocalString("Component_ErrorInvalidRecord", new string[] { "InspectionSource" })));
                    oResult = oResult.Add(oEffRes);
                }
                else if (IsDirty("INSPSOURCE") && !InspectionSource.IsEffective && InspectionSource.IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "InspectionSource" })));
                }
                else
                {
                    InspectionSource = InspectionSource;
                }
            }
            if (Priority != null)
            {
                oEffRes = Priority.CheckInDatabase();
                if (!oEffRes.IsSuccess)
                {
                    oResult = oResult.Add(new Result(512442200365168L, ResultSeverity.Error,  LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Priority" })));
                    oResult = oResult.Add(oEffRes);
                }
                else if (IsDirty("PRIORITY") && !Priority.IsEffective && Priority.IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "Priority" })));
                }
                else
                {
                    Priority = Priority;
                }
            }
            if (Problem != null)
            {
                oEffRes = Problem.CheckInDatabase();
                if (!oEffRes.IsSuccess)
                {
                    oResult = oResult.Add(new Result(512442200365169L, ResultSeverity.Error,  LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Problem" })));
                    oResult = oResult.Add(oEffRes);
                }
                else if (IsDirty("PROBLEM") && !Problem.IsEffective && Problem.IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "Problem" })));
                }
                else
                {
                    Problem = Problem;
                }
            }
            if (Project != null)
            {
                oEffRes = Project.CheckInDatabase();
                if (!oEffRes.IsSuccess)
                {
                    oResult = oResult.Add(new Result(512442200365170L, ResultSeverity.Error,  LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Project" })));
                    oResult = oResult.Add(oEffRes);
                }
                else if (IsDirty("PROJECT") && !Project.IsEffective && Project.IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "Project" })));
                }
                else
                {
                    Project = Project;
                }
            }
            return oResult;
        }
        #endregion
    }
}
