using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;

using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Example Tools - Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class NameplateInformationBase : LinkComponent, INameplateInformationBase
    {
        protected static SchemaTable m_SchemaTable;//this is a reference to the shared underlying schema object for this class.
        private static object m_SchemaTableSync = new object();
        private NameplateInformationBaseData _nameplateInformationBaseData = new NameplateInformationBaseData();

        public NameplateInformationBase ():base()
        {
            this.m_sTableName = "COMPNAMP";
            this.KeyColumns.Add(new DBRef(m_sTableName, "COMPKEY"));
            this.KeyColumns.Add(new DBRef(m_sTableName, "NPCODE"));
            //One or more of the key columns refers to a column in a different table.
            this.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));

            SetDefaultValues();
        }
		
        public NameplateInformationBase(SerializationInfo info, StreamingContext context) : base(info, context) 
        {
            this.m_sTableName = "COMPNAMP";
            this.KeyColumns.Add(new DBRef(m_sTableName, "COMPKEY"));
            this.KeyColumns.Add(new DBRef(m_sTableName, "NPCODE"));
            //One or more of the key columns refers to a column in a different table.
            this.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));


            SetDefaultValues();
        }

        public virtual Welririx.AssetManagement.IAsset Asset 
        { 
            get
            {
                    Result oResult = null;
                    IComponent oComponent = null;
                    if(_nameplateInformationBaseData.COMPKEY == NullDefault.IntDefault)
                    {
                        _nameplateInformationBaseData.COMPKEY = 1;
                        _nameplateInformationBaseData.SetNotNull("COMPKEY");
                    }
                    oResult = GetChild("Welririx.AssetManagement.Asset","Asset",ref oComponent, true);
                    if(oResult[0].Code == ResultCode.NewInstance)
                    {
                        ((IAssetBase)(IAsset) oComponent).AssetKey = _nameplateInformationBaseData.COMPKEY;
                    }
                    else if(oComponent != null)
                    {
                        _nameplateInformationBaseData.COMPKEY = ((IAssetBase)(IAsset) oComponent).AssetKey;
                        InternalOnPropertyChanged("COMPKEY",_nameplateInformationBaseData.COMPKEY);
                    }
                    return (IAsset)oComponent;
            }
            set
            {
                    bool oNotifyParent = false;
                    bool oInternalPropertyChanged = false;

                    if((value == null && _nameplateInformationBaseData.COMPKEY != NullDefault.IntDefault) ||
                       (value != null && _nameplateInformationBaseData.COMPKEY != value.AssetKey))
                    {
                        _nameplateInformationBaseData.SetDirty("COMPKEY");
                        oInternalPropertyChanged = true;
                        IsValid = false;
                        IsLoaded = false;
                        oNotifyParent = true;
                    }
                    if(value == null || value.AssetKey == 0) 
                    {
                        RemoveChild("Welririx.AssetManagement.Asset","Asset");
                        _nameplateInformationBaseData.COMPKEY =1;
                    }
                    else
                    {
                        SetChild("Welririx.AssetManagement.Asset","Asset", value);
                        _nameplateInformationBaseData.COMPKEY = value.AssetKey;
                    }
                    _nameplateInformationBaseData.SetNotNull("COMPKEY");
                    if(oNotifyParent){NotifyParent();}
                    if(oInternalPropertyChanged){InternalOnPropertyChanged("COMPKEY",_nameplateInformationBaseData.COMPKEY);}
            }
        }
        public virtual Welririx.AssetManagement.INamePlate NamePlate 
        { 
            get
            {
                    Result oResult = null;
                    IComponent oComponent = null;

                    if(_nameplateInformationBaseData.NPCODE == NullDefault.StringDefault)
                    {
                        _nameplateInformationBaseData.NPCODE = " ";
                        _nameplateInformationBaseData.SetNotNull("NPCODE");
                    }
                    oResult = GetChild("Welririx.AssetManagement.NamePlate","NamePlate",ref oComponent, true);
                    if(oResult[0].Code == ResultCode.NewInstance)
                    {
                        ((IComponentCode)(INamePlate) oComponent).Code = _nameplateInformationBaseData.NPCODE;
                    }
                    else if(oComponent != null)
                    {
                        _nameplateInformationBaseData.NPCODE = ((IComponentCode)(INamePlate) oComponent).Code;
                        InternalOnPropertyChanged("NPCODE",_nameplateInformationBaseData.NPCODE);
                    }
                    return (INamePlate)oComponent;
            }
            set
            {
                    bool oNotifyParent = false;
                    bool oInternalPropertyChanged = false;

                    if((value == null && _nameplateInformationBaseData.NPCODE != NullDefault.StringDefault) ||
                       (value != null && _nameplateInformationBaseData.NPCODE != value.Code))
                    {
                        _nameplateInformationBaseData.SetDirty("NPCODE");
                        oInternalPropertyChanged = true;
                        IsValid = false;
                        IsLoaded = false;
                        oNotifyParent = true;
                    }
                    if(value == null || value.Code == "") 
                    {
                        RemoveChild("Welririx.AssetManagement.NamePlate","NamePlate");
                        _nameplateInformationBaseData.NPCODE =" ";
                    }
                    else
                    {
                        SetChild("Welririx.AssetManagement.NamePlate","NamePlate", value);
                        _nameplateInformationBaseData.NPCODE = value.Code;
                    }
                    _nameplateInformationBaseData.SetNotNull("NPCODE");
                    if(oNotifyParent){NotifyParent();}
                    if(oInternalPropertyChanged){InternalOnPropertyChanged("NPCODE",_nameplateInformationBaseData.NPCODE);}
            }
        }
        public virtual string Value 
        { 
            get
            {
                if(CanAutoLoad("NPVALUE"))
                {
                    LoadByKey();
                }
                return _nameplateInformationBaseData.NPVALUE;
            }
            set
            {
                if(CanAutoLoad("NPVALUE"))
                {
                    LoadByKey();
                }
                bool oInternalPropertyChanged = false;

                if(_nameplateInformationBaseData.NPVALUE != value)
                {
                    _nameplateInformationBaseData.SetDirty("NPVALUE");
                    oInternalPropertyChanged = true;
                }
                if(Component.IsEmptyValue(value))
                {
                    _nameplateInformationBaseData.SetNull("NPVALUE");
                    _nameplateInformationBaseData.NPVALUE = NullDefault.StringDefault;
                }
                else
                {
                    _nameplateInformationBaseData.SetNotNull("NPVALUE");
                    _nameplateInformationBaseData.NPVALUE = value;
                }
                if (oInternalPropertyChanged){InternalOnPropertyChanged("NPVALUE",_nameplateInformationBaseData.NPVALUE);}
            }
        }

        public override string SystemLicense
        {
            get {return "Asset Management";}
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get {return _nameplateInformationBaseData;}
        }

        protected override Result CheckAllRequired()
        {
            Result oOverallResult = Result.Success;
            Result oThisResult = Result.Success;

            oOverallResult = base.CheckAllRequired();

            //Asset
            if(this.Asset != null) { oThisResult = this.Asset.CheckRequiredIDs(); }
            if(this.Asset.IsNullRec || this.IsNull("COMPKEY") || !oThisResult.IsSuccess)
            {
                oOverallResult = oOverallResult.Add(oThisResult);
                oOverallResult = oOverallResult.Add(new Result(1245000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"Asset","NameplateInformation"})));
            }
            //NamePlate
            if(this.NamePlate != null) { oThisResult = this.NamePlate.CheckRequiredIDs(); }
            if(this.NamePlate.IsNullRec || this.IsNull("NPCODE") || !oThisResult.IsSuccess)
            {
                oOverallResult = oOverallResult.Add(oThisResult);
                oOverallResult = oOverallResult.Add(new Result(1245002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"NamePlate","NameplateInformation"})));
            }
            return oOverallResult;
        }
		
        protected override Result CheckChildrenInDatabase()
        {
            Result oOverallResult = Result.Success;
            Result oThisResult = Result.Success;

            oOverallResult = base.CheckChildrenInDatabase();

            //Asset
            if(this.Asset != null) 
            {
                oThisResult = this.Asset.CheckInDatabase();
                if(!oThisResult.IsSuccess)
                {
                    oOverallResult = oOverallResult.Add(new Result(1245001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Asset"})));
                    oOverallResult = oOverallResult.Add(oThisResult);
                }
                else if(IsDirty("COMPKEY") && !this.Asset.IsEffective && ((IReadOnlyComponent) this.Asset).IsLoaded)
                {
                    oOverallResult = oOverallResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"Asset"})));
                }
                else
                {
                    this.Asset = this.Asset;
                }
            }
            //NamePlate
            if(this.NamePlate != null) 
            {
                oThisResult = this.NamePlate.CheckInDatabase();
                if(!oThisResult.IsSuccess)
                {
                    oOverallResult = oOverallResult.Add(new Result(1245003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"NamePlate"})));
                    oOverallResult = oOverallResult.Add(oThisResult);
                }
                else if(IsDirty("NPCODE") && !this.NamePlate.IsEffective && ((IReadOnlyComponent) this.NamePlate).IsLoaded)
                {
                    oOverallResult = oOverallResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"NamePlate"})));
                }
                else
                {
                    this.NamePlate = this.NamePlate;
                }
            }
            return oOverallResult;
        }

        public override object GetDataValue(string name)
        {
            object oReturn = null;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
			        oReturn = _nameplateInformationBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
			        oReturn = _nameplateInformationBaseData.ADDDTTM;
                    break;
                case "COMPKEY":
			        oReturn = _nameplateInformationBaseData.COMPKEY;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
			        oReturn = _nameplateInformationBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
			        oReturn = _nameplateInformationBaseData.MODDTTM;
                    break;
                case "NPCODE":
			        oReturn = _nameplateInformationBaseData.NPCODE;
                    break;
                case "NPVALUE":
                    if (CanAutoLoad(name))
                        LoadByKey();
			        oReturn = _nameplateInformationBaseData.NPVALUE;
                    break;
                default:
                    oReturn = base.GetDataValue(name);
                    break;
            }
            return oReturn;
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;
            if(!oFKRelationships.ContainsKey("FK_COMPNAMP_COMPKEY1"))
            {
                CRelation o1 = new CRelation();
                o1.Name = "FK_COMPNAMP_COMPKEY";
                o1.FromProdFamAndTable = "AssetManagement.COMPNAMP";
                o1.FromKey = "COMPKEY";
                o1.ToProdFamAndTable = "AssetManagement.COMP";
                o1.ToKey = "COMPKEY";
                o1.CommonID = "NamePlates";
                oFKRelationships.Add("FK_COMPNAMP_COMPKEY1",o1);
            }

            if(!oFKRelationships.ContainsKey("FK_COMPNAMP_NPCODE1"))
            {
                CRelation o1 = new CRelation();
                o1.Name = "FK_COMPNAMP_NPCODE";
                o1.FromProdFamAndTable = "AssetManagement.COMPNAMP";
                o1.FromKey = "NPCODE";
                o1.ToProdFamAndTable = "AssetManagement.NAMEPLATE";
                o1.ToKey = "CODE";
                o1.CommonID = "NameplateInformations";
                oFKRelationships.Add("FK_COMPNAMP_NPCODE1",o1);
            }
            return oResult;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;

            //The schema object is shared among instances of this class.
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    //The reference does not exist, so the schema object must be loaded.
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "COMPNAMP";
                        oTable.Owner = "AssetManagement";
                        oTable.CommonID = "NameplateInformation";
                        oTable.ProductFamily = "AssetManagement";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.AssetManagement.NameplateInformation";
                        oTable.TableType = TableType.Table;

                        //Add columns
                        SchemaColumn oColumn = null;
                        //ADDBY
                        oColumn = new SchemaColumn();
                        oColumn.Name = "ADDBY";
                        oColumn.CommonID = "AddedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue ="";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY",oColumn);

                        //ADDDTTM
                        oColumn = new SchemaColumn();
                        oColumn.Name = "ADDDTTM";
                        oColumn.CommonID = "AddedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue ="GETDATE()";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM",oColumn);

                        //COMPKEY
                        oColumn = new SchemaColumn();
                        oColumn.Name = "COMPKEY";
                        oColumn.CommonID = "Asset";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue ="";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "AssetManagement.COMP";
                        oColumn.FKeyAsCommonID = "AssetManagement.Asset";
                        oColumn.FKeyColName = "COMPKEY";
            
                        oColumn.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("COMPKEY");

                        oTable.Columns.Add("COMPKEY",oColumn);

                        //MODBY
                        oColumn = new SchemaColumn();
                        oColumn.Name = "MODBY";
                        oColumn.CommonID = "LastModifiedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue ="";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY",oColumn);

                        //MODDTTM
                        oColumn = new SchemaColumn();
                        oColumn.Name = "MODDTTM";
                        oColumn.CommonID = "LastModifiedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue ="";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM",oColumn);

                        //NPCODE
                        oColumn = new SchemaColumn();
                        oColumn.Name = "NPCODE";
                        oColumn.CommonID = "NamePlate";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 10;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue ="";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "AssetManagement.NAMEPLATE";
                        oColumn.FKeyAsCommonID = "AssetManagement.NamePlate";
                        oColumn.FKeyColName = "CODE";
            
                        oColumn.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("NPCODE");

                        oTable.Columns.Add("NPCODE",oColumn);

                        //NPVALUE
                        oColumn = new SchemaColumn();
                        oColumn.Name = "NPVALUE";
                        oColumn.CommonID = "Value";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 20;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue ="";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("NPVALUE",oColumn);


                        //Point the shared schema object to the newly loaded instance.
                        m_SchemaTable = oTable;
                    }
                } //locked
            }
            oTable = m_SchemaTable;
            return oResult;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            oTable = null;
            oResult = GetSchemaTable(out oTable);
            if(oResult.IsSuccess)
            {
                oResult = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        }

        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if((string) value != _nameplateInformationBaseData.ADDBY)
                        {
                            _nameplateInformationBaseData.SetDirty("ADDBY");
                            _nameplateInformationBaseData.ADDBY = (string) value;
                            InternalOnPropertyChanged("ADDBY",_nameplateInformationBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _nameplateInformationBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _nameplateInformationBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.String", Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.DateTime)
                    {
                        if((System.DateTime) value != _nameplateInformationBaseData.ADDDTTM)
                        {
                            _nameplateInformationBaseData.SetDirty("ADDDTTM");
                            _nameplateInformationBaseData.ADDDTTM = (System.DateTime) value;
                            InternalOnPropertyChanged("ADDDTTM",_nameplateInformationBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _nameplateInformationBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _nameplateInformationBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "COMPKEY":
                    if (value is int)
                    {
                        if((int) value != _nameplateInformationBaseData.COMPKEY)
                        {
                            _nameplateInformationBaseData.SetDirty("COMPKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _nameplateInformationBaseData.COMPKEY = (int) value;
                            NotifyParent();
                            InternalOnPropertyChanged("COMPKEY",_nameplateInformationBaseData.COMPKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _nameplateInformationBaseData.SetNull("COMPKEY");
                        }
                        else
                        {
                            _nameplateInformationBaseData.SetNotNull("COMPKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if((string) value != _nameplateInformationBaseData.MODBY)
                        {
                            _nameplateInformationBaseData.SetDirty("MODBY");
                            _nameplateInformationBaseData.MODBY = (string) value;
                            InternalOnPropertyChanged("MODBY",_nameplateInformationBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _nameplateInformationBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _nameplateInformationBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.String", Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.DateTime)
                    {
                        if((System.DateTime) value != _nameplateInformationBaseData.MODDTTM)
                        {
                            _nameplateInformationBaseData.SetDirty("MODDTTM");
                            _nameplateInformationBaseData.MODDTTM = (System.DateTime) value;
                            InternalOnPropertyChanged("MODDTTM",_nameplateInformationBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _nameplateInformationBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _nameplateInformationBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "NPCODE":
                    if (value is string)
                    {
                        if((string) value != _nameplateInformationBaseData.NPCODE)
                        {
                            _nameplateInformationBaseData.SetDirty("NPCODE");
                            IsValid = false;
                            IsLoaded = false;
                            _nameplateInformationBaseData.NPCODE = (string) value;
                            NotifyParent();
                            InternalOnPropertyChanged("NPCODE",_nameplateInformationBaseData.NPCODE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _nameplateInformationBaseData.SetNull("NPCODE");
                        }
                        else
                        {
                            _nameplateInformationBaseData.SetNotNull("NPCODE");
                        }
                    }
                    else
                    {
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.String", Convert.ToString(value)}));
                    }
                    break;
                case "NPVALUE":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if((string) value != _nameplateInformationBaseData.NPVALUE)
                        {
                            _nameplateInformationBaseData.SetDirty("NPVALUE");
                            _nameplateInformationBaseData.NPVALUE = (string) value;
                            InternalOnPropertyChanged("NPVALUE",_nameplateInformationBaseData.NPVALUE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _nameplateInformationBaseData.SetNull("NPVALUE");
                        }
                        else
                        {
                            _nameplateInformationBaseData.SetNotNull("NPVALUE");
                        }
                    }
                    else
                    {
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.String", Convert.ToString(value)}));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name,value);
                    break;
            }
            return oResult;
        }

        public override void SetDefaultValues()
        {
            _nameplateInformationBaseData.ADDBY = NullDefault.StringDefault;
            _nameplateInformationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _nameplateInformationBaseData.COMPKEY = NullDefault.IntDefault;
            _nameplateInformationBaseData.MODBY = NullDefault.StringDefault;
            _nameplateInformationBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _nameplateInformationBaseData.NPCODE = NullDefault.StringDefault;
            _nameplateInformationBaseData.NPVALUE = NullDefault.StringDefault;
            base.SetDefaultValues();
        }


        [System.CodeDom.Compiler.GeneratedCodeAttribute("Example Tools - Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class NameplateInformationBaseData : ComponentData<NameplateInformationBase.NameplateInformationBaseData>
        {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int COMPKEY;
            public string MODBY;
            public System.DateTime MODDTTM;
            public string NPCODE;
            public string NPVALUE;


            public NameplateInformationBaseData() : base(7) {}
            public override int GetColumnIndex(string name)
            {
                int oReturn = -1;

                switch (name.ToUpper())
                {
                    case "ADDBY":
                        oReturn = 0;
                        break;
                    case "ADDDTTM":
                        oReturn = 1;
                        break;
                    case "COMPKEY":
                        oReturn = 2;
                        break;
                    case "MODBY":
                        oReturn = 3;
                        break;
                    case "MODDTTM":
                        oReturn = 4;
                        break;
                    case "NPCODE":
                        oReturn = 5;
                        break;
                    case "NPVALUE":
                        oReturn = 6;
                        break;
                    default:
                        break;
                }
                return oReturn;
            }

            protected override void Copy(NameplateInformationBaseData from, NameplateInformationBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.COMPKEY = from.COMPKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.NPCODE = from.NPCODE;
                to.NPVALUE = from.NPVALUE;
            }
        }
    }
}
