#region NameSpaces

using System;
using System.Xml.Serialization;

using Microsoft.Win32.SafeHandles;

using Welririx.Core;
using Welririx.Utility;
using Welririx.Utility.Logging;
using Welririx.Core.CoreUser;
using Welririx.Core.Validation;
using Welririx.Core.Security;
using Welririx.Core.Security.Syntax;
using Welririx.Core.Security.Syntax.Enums;
using Welririx.Core.SystemFramework;
using Welririx.Core.UserIdentity;
using Welririx.Core.Database;
using Welririx.Core.BusinessLibrary;
using Welririx.Core.Configuration;
using Welririx.Core.Localization;
using Welririx.BillingCommon;
using Welririx.Core.Attachments;

using Welririx.Core.Business;
using Welririx.Core.Business.Events;
using Welririx.Core.MetaData;

#endregion

namespace Welririx.AssetManagement {
	/// ------------------------------------------------------------------------
	///
	/// <summary>
	///          Class AssetBase
	/// </summary>
	///
	/// ------------------------------------------------------------------------
	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso Systems - Contoso Suite Rev 8.4.0.0", "8.4.0.0") ]
    
	public abstract partial class AssetBase : Welririx.Core.Business.Component, Welririx.AssetManagement.IAssetBase {


        /// ------------------------------------------------------------------------
        /// <summary>
        /// SetDataValue sets named value.
        /// </summary>
        /// <param name="name">The name of the value to set.</param>
        /// <param name="value">The value.</param>
        public override Result SetDataValue(string name, object value) {
            Result result = Result.Success;
            switch(name.ToUpper()) {
                case "ACTION":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is string) {
                        // set the value
                        
                        if ((string)value != _assetBaseData.ACTION) {
                            _assetBaseData.SetDirty("ACTION");
                            _assetBaseData.ACTION = (string)value;
                            InternalOnPropertyChanged("ACTION", _assetBaseData.ACTION);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("ACTION");
                        } else {
                            _assetBaseData.SetNotNull("ACTION");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "ADDBY":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is string) {
                        // set the value
                        
                        if ((string)value != _assetBaseData.ADDBY) {
                            _assetBaseData.SetDirty("ADDBY");
                            _assetBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _assetBaseData.ADDBY);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("ADDBY");
                        } else {
                            _assetBaseData.SetNotNull("ADDBY");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is DateTime) {
                        // set the value
                        
                        if ((DateTime)value != _assetBaseData.ADDDTTM) {
                            _assetBaseData.SetDirty("ADDDTTM");
                            _assetBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _assetBaseData.ADDDTTM);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("ADDDTTM");
                        } else {
                            _assetBaseData.SetNotNull("ADDDTTM");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "ADDRKEY":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is int) {
                        // set the value
                        
                        if ((int)value != _assetBaseData.ADDRKEY) {
                            _assetBaseData.SetDirty("ADDRKEY");
                            _assetBaseData.ADDRKEY = (int)value;
                            InternalOnPropertyChanged("ADDRKEY", _assetBaseData.ADDRKEY);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("ADDRKEY");
                        } else {
                            _assetBaseData.SetNotNull("ADDRKEY");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "ADDRQUAL":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is string) {
                        // set the value
                        
                        if ((string)value != _assetBaseData.ADDRQUAL) {
                            _assetBaseData.SetDirty("ADDRQUAL");
                            _assetBaseData.ADDRQUAL = (string)value;
                            InternalOnPropertyChanged("ADDRQUAL", _assetBaseData.ADDRQUAL);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("ADDRQUAL");
                        } else {
                            _assetBaseData.SetNotNull("ADDRQUAL");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "ALTERNATEID":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is string) {
                        // set the value
                        
                        if ((string)value != _assetBaseData.ALTERNATEID) {
                            _assetBaseData.SetDirty("ALTERNATEID");
                            _assetBaseData.ALTERNATEID = (string)value;
                            InternalOnPropertyChanged("ALTERNATEID", _assetBaseData.ALTERNATEID);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("ALTERNATEID");
                        } else {
                            _assetBaseData.SetNotNull("ALTERNATEID");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "AREA":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is string) {
                        // set the value
                        
                        if ((string)value != _assetBaseData.AREA) {
                            _assetBaseData.SetDirty("AREA");
                            _assetBaseData.AREA = (string)value;
                            InternalOnPropertyChanged("AREA", _assetBaseData.AREA);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("AREA");
                        } else {
                            _assetBaseData.SetNotNull("AREA");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "BLDGFLOOR":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is int) {
                        // set the value
                        
                        if ((int)value != _assetBaseData.BLDGFLOOR) {
                            _assetBaseData.SetDirty("BLDGFLOOR");
                            _assetBaseData.BLDGFLOOR = (int)value;
                            InternalOnPropertyChanged("BLDGFLOOR", _assetBaseData.BLDGFLOOR);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("BLDGFLOOR");
                        } else {
                            _assetBaseData.SetNotNull("BLDGFLOOR");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "BLDGROOM":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is int) {
                        // set the value
                        
                        if ((int)value != _assetBaseData.BLDGROOM) {
                            _assetBaseData.SetDirty("BLDGROOM");
                            _assetBaseData.BLDGROOM = (int)value;
                            InternalOnPropertyChanged("BLDGROOM", _assetBaseData.BLDGROOM);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("BLDGROOM");
                        } else {
                            _assetBaseData.SetNotNull("BLDGROOM");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "COMPKEY":
                    if (value is int) {
                        // set the value


                        if ((int)value != _assetBaseData.COMPKEY) {
                            _assetBaseData.SetDirty("COMPKEY");
                            IsValid = false; IsLoaded = false;
                            _assetBaseData.COMPKEY = (int)value;
							
							NotifyParent();
							InternalOnPropertyChanged("COMPKEY", _assetBaseData.COMPKEY);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("COMPKEY");
                        } else {
                            _assetBaseData.SetNotNull("COMPKEY");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "COMPLEXKEY":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is int) {
                        // set the value
                        
                        if ((int)value != _assetBaseData.COMPLEXKEY) {
                            _assetBaseData.SetDirty("COMPLEXKEY");
                            _assetBaseData.COMPLEXKEY = (int)value;
                            InternalOnPropertyChanged("COMPLEXKEY", _assetBaseData.COMPLEXKEY);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("COMPLEXKEY");
                        } else {
                            _assetBaseData.SetNotNull("COMPLEXKEY");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "COMPTYPE":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is int) {
                        // set the value
                        
                        if ((int)value != _assetBaseData.COMPTYPE) {
                            _assetBaseData.SetDirty("COMPTYPE");
                            _assetBaseData.COMPTYPE = (int)value;
                            InternalOnPropertyChanged("COMPTYPE", _assetBaseData.COMPTYPE);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("COMPTYPE");
                        } else {
                            _assetBaseData.SetNotNull("COMPTYPE");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "DISTRICT":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is string) {
                        // set the value
                        
                        if ((string)value != _assetBaseData.DISTRICT) {
                            _assetBaseData.SetDirty("DISTRICT");
                            _assetBaseData.DISTRICT = (string)value;
                            InternalOnPropertyChanged("DISTRICT", _assetBaseData.DISTRICT);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("DISTRICT");
                        } else {
                            _assetBaseData.SetNotNull("DISTRICT");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "EXPBY":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is string) {
                        // set the value
                        
                        if ((string)value != _assetBaseData.EXPBY) {
                            _assetBaseData.SetDirty("EXPBY");
                            _assetBaseData.EXPBY = (string)value;
                            InternalOnPropertyChanged("EXPBY", _assetBaseData.EXPBY);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("EXPBY");
                        } else {
                            _assetBaseData.SetNotNull("EXPBY");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "EXPDATE":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is DateTime) {
                        // set the value
                        
                        if ((DateTime)value != _assetBaseData.EXPDATE) {
                            _assetBaseData.SetDirty("EXPDATE");
                            _assetBaseData.EXPDATE = (DateTime)value;
                            InternalOnPropertyChanged("EXPDATE", _assetBaseData.EXPDATE);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("EXPDATE");
                        } else {
                            _assetBaseData.SetNotNull("EXPDATE");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "INTKEY":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is int) {
                        // set the value
                        
                        if ((int)value != _assetBaseData.INTKEY) {
                            _assetBaseData.SetDirty("INTKEY");
                            _assetBaseData.INTKEY = (int)value;
                            InternalOnPropertyChanged("INTKEY", _assetBaseData.INTKEY);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("INTKEY");
                        } else {
                            _assetBaseData.SetNotNull("INTKEY");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "LOC":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is string) {
                        // set the value
                        
                        if ((string)value != _assetBaseData.LOC) {
                            _assetBaseData.SetDirty("LOC");
                            _assetBaseData.LOC = (string)value;
                            InternalOnPropertyChanged("LOC", _assetBaseData.LOC);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("LOC");
                        } else {
                            _assetBaseData.SetNotNull("LOC");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "MAINCOMP1":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is int) {
                        // set the value
                        
                        if ((int)value != _assetBaseData.MAINCOMP1) {
                            _assetBaseData.SetDirty("MAINCOMP1");
                            _assetBaseData.MAINCOMP1 = (int)value;
                            InternalOnPropertyChanged("MAINCOMP1", _assetBaseData.MAINCOMP1);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("MAINCOMP1");
                        } else {
                            _assetBaseData.SetNotNull("MAINCOMP1");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "MAINCOMP2":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is int) {
                        // set the value
                        
                        if ((int)value != _assetBaseData.MAINCOMP2) {
                            _assetBaseData.SetDirty("MAINCOMP2");
                            _assetBaseData.MAINCOMP2 = (int)value;
                            InternalOnPropertyChanged("MAINCOMP2", _assetBaseData.MAINCOMP2);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("MAINCOMP2");
                        } else {
                            _assetBaseData.SetNotNull("MAINCOMP2");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "MAINKEY":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is int) {
                        // set the value
                        
                        if ((int)value != _assetBaseData.MAINKEY) {
                            _assetBaseData.SetDirty("MAINKEY");
                            _assetBaseData.MAINKEY = (int)value;
                            InternalOnPropertyChanged("MAINKEY", _assetBaseData.MAINKEY);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("MAINKEY");
                        } else {
                            _assetBaseData.SetNotNull("MAINKEY");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "MAINKEY1":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is int) {
                        // set the value
                        
                        if ((int)value != _assetBaseData.MAINKEY1) {
                            _assetBaseData.SetDirty("MAINKEY1");
                            _assetBaseData.MAINKEY1 = (int)value;
                            InternalOnPropertyChanged("MAINKEY1", _assetBaseData.MAINKEY1);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("MAINKEY1");
                        } else {
                            _assetBaseData.SetNotNull("MAINKEY1");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "MAINKEY2":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is int) {
                        // set the value
                        
                        if ((int)value != _assetBaseData.MAINKEY2) {
                            _assetBaseData.SetDirty("MAINKEY2");
                            _assetBaseData.MAINKEY2 = (int)value;
                            InternalOnPropertyChanged("MAINKEY2", _assetBaseData.MAINKEY2);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("MAINKEY2");
                        } else {
                            _assetBaseData.SetNotNull("MAINKEY2");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "MAPNO":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is string) {
                        // set the value
                        
                        if ((string)value != _assetBaseData.MAPNO) {
                            _assetBaseData.SetDirty("MAPNO");
                            _assetBaseData.MAPNO = (string)value;
                            InternalOnPropertyChanged("MAPNO", _assetBaseData.MAPNO);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("MAPNO");
                        } else {
                            _assetBaseData.SetNotNull("MAPNO");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is string) {
                        // set the value
                        
                        if ((string)value != _assetBaseData.MODBY) {
                            _assetBaseData.SetDirty("MODBY");
                            _assetBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _assetBaseData.MODBY);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("MODBY");
                        } else {
                            _assetBaseData.SetNotNull("MODBY");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is DateTime) {
                        // set the value
                        
                        if ((DateTime)value != _assetBaseData.MODDTTM) {
                            _assetBaseData.SetDirty("MODDTTM");
                            _assetBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _assetBaseData.MODDTTM);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("MODDTTM");
                        } else {
                            _assetBaseData.SetNotNull("MODDTTM");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "PARLINENO":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is string) {
                        // set the value
                        
                        if ((string)value != _assetBaseData.PARLINENO) {
                            _assetBaseData.SetDirty("PARLINENO");
                            _assetBaseData.PARLINENO = (string)value;
                            InternalOnPropertyChanged("PARLINENO", _assetBaseData.PARLINENO);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("PARLINENO");
                        } else {
                            _assetBaseData.SetNotNull("PARLINENO");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "PRCLKEY":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is int) {
                        // set the value
                        
                        if ((int)value != _assetBaseData.PRCLKEY) {
                            _assetBaseData.SetDirty("PRCLKEY");
                            _assetBaseData.PRCLKEY = (int)value;
                            InternalOnPropertyChanged("PRCLKEY", _assetBaseData.PRCLKEY);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("PRCLKEY");
                        } else {
                            _assetBaseData.SetNotNull("PRCLKEY");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "RSEGKEY":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is int) {
                        // set the value
                        
                        if ((int)value != _assetBaseData.RSEGKEY) {
                            _assetBaseData.SetDirty("RSEGKEY");
                            _assetBaseData.RSEGKEY = (int)value;
                            InternalOnPropertyChanged("RSEGKEY", _assetBaseData.RSEGKEY);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("RSEGKEY");
                        } else {
                            _assetBaseData.SetNotNull("RSEGKEY");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "SEGKEY":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is int) {
                        // set the value
                        
                        if ((int)value != _assetBaseData.SEGKEY) {
                            _assetBaseData.SetDirty("SEGKEY");
                            _assetBaseData.SEGKEY = (int)value;
                            InternalOnPropertyChanged("SEGKEY", _assetBaseData.SEGKEY);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("SEGKEY");
                        } else {
                            _assetBaseData.SetNotNull("SEGKEY");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "SITEKEY":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is int) {
                        // set the value
                        
                        if ((int)value != _assetBaseData.SITEKEY) {
                            _assetBaseData.SetDirty("SITEKEY");
                            _assetBaseData.SITEKEY = (int)value;
                            InternalOnPropertyChanged("SITEKEY", _assetBaseData.SITEKEY);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("SITEKEY");
                        } else {
                            _assetBaseData.SetNotNull("SITEKEY");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "SLKEY":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is int) {
                        // set the value
                        
                        if ((int)value != _assetBaseData.SLKEY) {
                            _assetBaseData.SetDirty("SLKEY");
                            _assetBaseData.SLKEY = (int)value;
                            InternalOnPropertyChanged("SLKEY", _assetBaseData.SLKEY);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("SLKEY");
                        } else {
                            _assetBaseData.SetNotNull("SLKEY");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "SUBAREA":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is string) {
                        // set the value
                        
                        if ((string)value != _assetBaseData.SUBAREA) {
                            _assetBaseData.SetDirty("SUBAREA");
                            _assetBaseData.SUBAREA = (string)value;
                            InternalOnPropertyChanged("SUBAREA", _assetBaseData.SUBAREA);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("SUBAREA");
                        } else {
                            _assetBaseData.SetNotNull("SUBAREA");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "UNITDESC":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is string) {
                        // set the value
                        
                        if ((string)value != _assetBaseData.UNITDESC) {
                            _assetBaseData.SetDirty("UNITDESC");
                            _assetBaseData.UNITDESC = (string)value;
                            InternalOnPropertyChanged("UNITDESC", _assetBaseData.UNITDESC);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("UNITDESC");
                        } else {
                            _assetBaseData.SetNotNull("UNITDESC");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "UNITID":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is string) {
                        // set the value
                        
                        if ((string)value != _assetBaseData.UNITID) {
                            _assetBaseData.SetDirty("UNITID");
                            _assetBaseData.UNITID = (string)value;
                            InternalOnPropertyChanged("UNITID", _assetBaseData.UNITID);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("UNITID");
                        } else {
                            _assetBaseData.SetNotNull("UNITID");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "UNITID2":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is string) {
                        // set the value
                        
                        if ((string)value != _assetBaseData.UNITID2) {
                            _assetBaseData.SetDirty("UNITID2");
                            _assetBaseData.UNITID2 = (string)value;
                            InternalOnPropertyChanged("UNITID2", _assetBaseData.UNITID2);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("UNITID2");
                        } else {
                            _assetBaseData.SetNotNull("UNITID2");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "UNITTYPE":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is string) {
                        // set the value
                        
                        if ((string)value != _assetBaseData.UNITTYPE) {
                            _assetBaseData.SetDirty("UNITTYPE");
                            _assetBaseData.UNITTYPE = (string)value;
                            InternalOnPropertyChanged("UNITTYPE", _assetBaseData.UNITTYPE);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("UNITTYPE");
                        } else {
                            _assetBaseData.SetNotNull("UNITTYPE");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "USGAREAKEY":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is int) {
                        // set the value
                        
                        if ((int)value != _assetBaseData.USGAREAKEY) {
                            _assetBaseData.SetDirty("USGAREAKEY");
                            _assetBaseData.USGAREAKEY = (int)value;
                            InternalOnPropertyChanged("USGAREAKEY", _assetBaseData.USGAREAKEY);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("USGAREAKEY");
                        } else {
                            _assetBaseData.SetNotNull("USGAREAKEY");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "XINGKEY":
                    // work out if we need to load
                    
                    if (CanAutoLoad(name))  {
                        LoadByKey();
                    }
                    if (value is int) {
                        // set the value
                        
                        if ((int)value != _assetBaseData.XINGKEY) {
                            _assetBaseData.SetDirty("XINGKEY");
                            _assetBaseData.XINGKEY = (int)value;
                            InternalOnPropertyChanged("XINGKEY", _assetBaseData.XINGKEY);

                        }
                        if (IsEmptyValue(value)) {
                            _assetBaseData.SetNull("XINGKEY");
                        } else {
                            _assetBaseData.SetNotNull("XINGKEY");
                        }
                        
                    } else {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                break;
            }
            return result;
        }
	}
}
