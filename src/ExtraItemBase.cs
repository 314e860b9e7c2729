namespace Welririx.AssetManagement
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using System.Resources;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ExtraItemBase : ComponentCode, IExtraItemBase
    {
        protected static SchemaTable m_SchemaTable;

        private ExtraItemBaseData _extraItemBaseData = new ExtraItemBaseData();

        //The cinstructor for ExtraItem
        public ExtraItemBase() : base()
        {
            Init("COMPXTRAITEM", "ExtraItem", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _extraItemBaseData;
            SetDefaultValues();
        }
        //The cinstructor for ExtraItem
        public ExtraItemBase(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context) : base(info,context)
        {
            Init("COMPXTRAITEM", "ExtraItem", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _extraItemBaseData;
            SetDefaultValues();    
        }
        public virtual decimal Rate
        {
            get
            {
                if( CanAutoLoad("RATE") )
                {
                    LoadByKey();
                }

                return _extraItemBaseData.RATE;
            }

            set
            {
                if( CanAutoLoad("RATE") )
                {
                    LoadByKey();
                }

                bool OnPropertyChanged = false;

                if(_extraItemBaseData.RATE != value)
                {
                    //Setting Dirty before setting value because ComponentData has new and old to compare.
                    _extraItemBaseData.SetDirty("RATE");
                    OnPropertyChanged = true;
                }        

                if( IsEmptyValue(value) )
                {
                    _extraItemBaseData.SetNull("RATE");

                    _extraItemBaseData.RATE  = NullDefault.DecimalDefault;
                }
                else
                {
                    _extraItemBaseData.SetNotNull("RATE"); // Set this column is no longer null

                    _extraItemBaseData.RATE = System.Math.Round(value, 4);
                }        
                if( OnPropertyChanged )
                {
                    InternalOnPropertyChanged("RATE", _extraItemBaseData.RATE);
                }
            }
        }

        public virtual IAssetUnitOfMeasure UsageUnit
        {
            get
            {
                if( CanAutoLoad("USGUNIT") )
                {
                    LoadByKey();
                }

                Result r = null;
                IComponent component = null;
                if(_extraItemBaseData.USGUNIT == NullDefault.StringDefault)
                {
                    _extraItemBaseData.USGUNIT = " " ;
                    _extraItemBaseData.SetNotNull("USGUNIT");                    
                }

                r = GetChild("Welririx.AssetManagement.AssetUnitOfMeasure", "UsageUnit", ref component, true);
                if( r[0].Code == ResultCode.NewInstance) // no child
                {
                    // this keeps the value in this structure in sync with the child structure to minmize db calls
                    // it only gets applied if the client tries to persist this component
                    ((IAssetUnitOfMeasure)component).Code = _extraItemBaseData.USGUNIT;
                }
                else if(component != null)
                {
                    _extraItemBaseData.USGUNIT = ((IAssetUnitOfMeasure)component).Code;
                    InternalOnPropertyChanged("USGUNIT",_extraItemBaseData.USGUNIT);
                }

                return (IAssetUnitOfMeasure)component;
            }

            set
            {
                if( CanAutoLoad("USGUNIT") )
                {
                    LoadByKey();
                }

                bool OnPropertyChanged = false;

                if((value == null && _extraItemBaseData.USGUNIT != NullDefault.StringDefault) 
                    || (value != null && _extraItemBaseData.USGUNIT != value.Code))
                {
                    //Setting Dirty before setting value because ComponentData has new and old to compare.
                    _extraItemBaseData.SetDirty("USGUNIT");
                    OnPropertyChanged = true;
                }

                // Remove or set the child
                if((value == null) || (value.Code =="" ))
                {
                    RemoveChild("Welririx.AssetManagement.AssetUnitOfMeasure", "UsageUnit");
                    _extraItemBaseData.USGUNIT = " " ;
                }
                else
                {
                    SetChild("Welririx.AssetManagement.AssetUnitOfMeasure", "UsageUnit", value);
                    _extraItemBaseData.USGUNIT = value.Code;
                }
                // not an empty value - mark it not null
                _extraItemBaseData.SetNotNull("USGUNIT");

                if(OnPropertyChanged)
                {
                    InternalOnPropertyChanged("USGUNIT",_extraItemBaseData.USGUNIT);
                }
            }
        }

        /// <summary>Determines whether component is considered to be effective</summary>
        public override bool IsEffective
        {
            get
            {
                if (ExpireDate != NullDefault.DateTimeDefault && ExpireDate.Date < DateTime.Now.Date)
                    return false;
                if (EffectiveDate != NullDefault.DateTimeDefault)
                    return EffectiveDate.Date <= DateTime.Now.Date;
                return true;
            }
        }

        /// <summary>Gets the license name.</summary>
        /// <value>The license name.</value>
        public override string SystemLicense
        {
            get
            {
                return "Asset Management";
            }
        }

        /// <summary>component data.Provides semi type safe access to underlying data</summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _extraItemBaseData;
            }
        }

        protected override Result CheckAllRequired()
        {
            Result result      = Result.Success; // Result of this instance check
            Result tot_result    = Result.Success; // Result of the calling method check

            tot_result = base.CheckAllRequired();

            return tot_result;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success; // local result
            Result retVal = Result.Success; // Return result (intended to be cumulative)

            retVal = base.CheckChildrenInDatabase(); // Surface call to parent class
            
            //got the child go over it in more detail
            if(this.UsageUnit != null)
            {
                result = ((IComponent)this.UsageUnit).CheckInDatabase();
                if (!result.IsSuccess)
                {
                    retVal = retVal.Add(new Result(6649000, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "UsageUnit" })));
                    retVal = retVal.Add(result);
                }
                else if(IsDirty("USGUNIT") && !((IComponent)this.UsageUnit).IsEffective && ((IReadOnlyComponent)this.UsageUnit).IsLoaded)
                {
                    retVal = retVal.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "UsageUnit" })));
                }
                else
                {
                    //We may want to have the validation run on the instance.
                    //But we do not want it running the global version because that will test for breakable relationships.
                    this.UsageUnit = this.UsageUnit;
                }
            }
            return retVal;
        }

        /// <summary>  
        /// Retrieve data based on the metadata name
        /// </summary> 
        /// <param name="name">metadata column name</param>
        /// <returns>object</returns>
        public override object GetDataValue(string name)
        {

            object returnVal = null;

            switch(name.ToUpper())
            {
                case "ADDBY":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    returnVal = _extraItemBaseData.ADDBY ;
                    break;

                case "ADDDTTM":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    returnVal = _extraItemBaseData.ADDDTTM ;
                    break;

                case "CODE":
                    returnVal = _extraItemBaseData.CODE ;
                    break;

                case "DESCRIPT":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    returnVal = _extraItemBaseData.DESCRIPT ;
                    break;

                case "EFFDATE":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    returnVal = _extraItemBaseData.EFFDATE ;
                    break;

                case "EXPDATE":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    returnVal = _extraItemBaseData.EXPDATE ;
                    break;

                case "MODBY":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    returnVal = _extraItemBaseData.MODBY ;
                    break;

                case "MODDTTM":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    returnVal = _extraItemBaseData.MODDTTM ;
                    break;

                case "RATE":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    returnVal = _extraItemBaseData.RATE ;
                    break;

                case "USGUNIT":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    returnVal = _extraItemBaseData.USGUNIT ;
                    break;

                default:
                    returnVal = base.GetDataValue(name);
                    break;
            }

            return returnVal;
        }

        // Returns the error in Result if something goes wrong.
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result retVal = Result.Success;
            if(!oFKRelationships.ContainsKey("FK_COMPXTRAITEM_USGUNIT1"))
            {
                CRelation pRelationStoreUSGUNIT = new CRelation();
                pRelationStoreUSGUNIT.Name = "FK_COMPXTRAITEM_USGUNIT";
                pRelationStoreUSGUNIT.FromProdFamAndTable = "AssetManagement.COMPXTRAITEM";
                pRelationStoreUSGUNIT.FromKey ="USGUNIT";
                pRelationStoreUSGUNIT.ToProdFamAndTable = "AssetManagement.COMPUNITMEASURE";
                pRelationStoreUSGUNIT.ToKey ="CODE";
                pRelationStoreUSGUNIT.CommonID = "ExtraItems";
                oFKRelationships.Add("FK_COMPXTRAITEM_USGUNIT1", pRelationStoreUSGUNIT);
            }
            return retVal;
        }

        /// <summary>
        /// Returns a readonly version of the schema table
        /// </summary>
        /// <returns>readonly SchemaTable (oTable)</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result retVal = Result.Success; // Construct success result

            if (m_SchemaTable == null)
            {
                lock(m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        SchemaTable pTable = new SchemaTable();

                        pTable.Name             = "COMPXTRAITEM";
                        pTable.Owner            = "AssetManagement";
                        pTable.CommonID         = "ExtraItem";
                        pTable.ProductFamily    = "AssetManagement";
                        pTable.HasNullRec       = true;
                        pTable.Moniker          = "Welririx.AssetManagement.ExtraItem";

                        //	get Table Type 
                        pTable.TableType        = TableType.Table;

                        SchemaColumn coADDBY = new SchemaColumn();
                        coADDBY.Name                = "ADDBY";
                        coADDBY.CommonID            = "AddedBy";
                        coADDBY.DataType            = "V";
                        coADDBY.ParentObject        = pTable;
                        coADDBY.Length              = 30; 
                        coADDBY.UseSearchOrder      = 0; 
                        coADDBY.ShowSearchOrder     = 0; 
                        coADDBY.DefaultValue        = "";
                        coADDBY.HasCheckConstraint  = false;

                        pTable.Columns.Add("ADDBY", coADDBY);

                        SchemaColumn coADDDTTM = new SchemaColumn();
                        coADDDTTM.Name                = "ADDDTTM";
                        coADDDTTM.CommonID            = "AddedDateTime";
                        coADDDTTM.DataType            = "T";
                        coADDDTTM.ParentObject        = pTable;
                        coADDDTTM.Length              = 0; 
                        coADDDTTM.UseSearchOrder      = 0; 
                        coADDDTTM.ShowSearchOrder     = 0; 
                        coADDDTTM.DefaultValue        = "GETDATE()";
                        coADDDTTM.HasCheckConstraint  = false;

                        pTable.Columns.Add("ADDDTTM", coADDDTTM);

                        SchemaColumn coCODE = new SchemaColumn();
                        coCODE.Name                = "CODE";
                        coCODE.CommonID            = "Code";
                        coCODE.DataType            = "V";
                        coCODE.ParentObject        = pTable;
                        coCODE.Length              = 10; 
                        coCODE.UseSearchOrder      = 1;
                        coCODE.ShowSearchOrder     = 1;
                        coCODE.DefaultValue        = "";
                        coCODE.HasCheckConstraint  = false;
                        coCODE.Key = "PRIMARY"; 
                        pTable.PrimaryKeyColl.Add("CODE");

                        pTable.Columns.Add("CODE", coCODE);

                        SchemaColumn coDESCRIPT = new SchemaColumn();
                        coDESCRIPT.Name                = "DESCRIPT";
                        coDESCRIPT.CommonID            = "Description";
                        coDESCRIPT.DataType            = "V";
                        coDESCRIPT.ParentObject        = pTable;
                        coDESCRIPT.Length              = 300; 
                        coDESCRIPT.UseSearchOrder      = 2; 
                        coDESCRIPT.ShowSearchOrder     = 2; 
                        coDESCRIPT.DefaultValue        = "";
                        coDESCRIPT.HasCheckConstraint  = false;

                        pTable.Columns.Add("DESCRIPT", coDESCRIPT);

                        SchemaColumn coEFFDATE = new SchemaColumn();
                        coEFFDATE.Name                = "EFFDATE";
                        coEFFDATE.CommonID            = "EffectiveDate";
                        coEFFDATE.DataType            = "T";
                        coEFFDATE.ParentObject        = pTable;
                        coEFFDATE.Length              = 0; 
                        coEFFDATE.UseSearchOrder      = 0; 
                        coEFFDATE.ShowSearchOrder     = 3; 
                        coEFFDATE.DefaultValue        = "";
                        coEFFDATE.HasCheckConstraint  = false;

                        pTable.Columns.Add("EFFDATE", coEFFDATE);

                        SchemaColumn coEXPDATE = new SchemaColumn();
                        coEXPDATE.Name                = "EXPDATE";
                        coEXPDATE.CommonID            = "ExpireDate";
                        coEXPDATE.DataType            = "T";
                        coEXPDATE.ParentObject        = pTable;
                        coEXPDATE.Length              = 0; 
                        coEXPDATE.UseSearchOrder      = 0; 
                        coEXPDATE.ShowSearchOrder     = 4; 
                        coEXPDATE.DefaultValue        = "";
                        coEXPDATE.HasCheckConstraint  = false;

                        pTable.Columns.Add("EXPDATE", coEXPDATE);

                        SchemaColumn coMODBY = new SchemaColumn();
                        coMODBY.Name                = "MODBY";
                        coMODBY.CommonID            = "LastModifiedBy";
                        coMODBY.DataType            = "V";
                        coMODBY.ParentObject        = pTable;
                        coMODBY.Length              = 30; 
                        coMODBY.UseSearchOrder      = 0; 
                        coMODBY.ShowSearchOrder     = 0; 
                        coMODBY.DefaultValue        = "";
                        coMODBY.HasCheckConstraint  = false;

                        pTable.Columns.Add("MODBY", coMODBY);

                        SchemaColumn coMODDTTM = new SchemaColumn();
                        coMODDTTM.Name                = "MODDTTM";
                        coMODDTTM.CommonID            = "LastModifiedDateTime";
                        coMODDTTM.DataType            = "T";
                        coMODDTTM.ParentObject        = pTable;
                        coMODDTTM.Length              = 0; 
                        coMODDTTM.UseSearchOrder      = 0; 
                        coMODDTTM.ShowSearchOrder     = 0; 
                        coMODDTTM.DefaultValue        = "";
                        coMODDTTM.HasCheckConstraint  = false;

                        pTable.Columns.Add("MODDTTM", coMODDTTM);

                        SchemaColumn coRATE = new SchemaColumn();
                        coRATE.Name                = "RATE";
                        coRATE.CommonID            = "Rate";
                        coRATE.DataType            = "C";
                        coRATE.ParentObject        = pTable;
                        coRATE.Length              = 0; 
                        coRATE.UseSearchOrder      = 0; 
                        coRATE.ShowSearchOrder     = 5; 
                        coRATE.DefaultValue        = "";
                        coRATE.HasCheckConstraint  = false;

                        pTable.Columns.Add("RATE", coRATE);

                        SchemaColumn coUSGUNIT = new SchemaColumn();
                        coUSGUNIT.Name                = "USGUNIT";
                        coUSGUNIT.CommonID            = "UsageUnit";
                        coUSGUNIT.DataType            = "V";
                        coUSGUNIT.ParentObject        = pTable;
                        coUSGUNIT.Length              = 10; 
                        coUSGUNIT.UseSearchOrder      = 0; 
                        coUSGUNIT.ShowSearchOrder     = 6; 
                        coUSGUNIT.DefaultValue        = " ";
                        coUSGUNIT.HasCheckConstraint  = false;
                        coUSGUNIT.FKey        = "AssetManagement.COMPUNITMEASURE";
                        coUSGUNIT.FKeyAsCommonID = "AssetManagement.AssetUnitOfMeasure";
                        coUSGUNIT.FKeyColName = "CODE";

                        pTable.Columns.Add("USGUNIT", coUSGUNIT);

                        m_SchemaTable = pTable;
                    }
                }
            }

            oTable = m_SchemaTable;

            return retVal;
        }
 
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result retVal = Result.Success; // Construct success result

            oTable = null;
            retVal = GetSchemaTable(out oTable);

            if (retVal.IsSuccess)
            {
                retVal = this.AppendParentClassColumnsToSchema( ref oTable);
            }
            return retVal;
        }

        /// <summary>
        /// Sets a date to the specified value.
        /// </summary>
        /// <param name="name">metadata column name</param>
        /// <param name="value">object</param>
        public override Result SetDataValue(string name, object value)
        {
            Result retVal = Result.Success; // Construct success result

            switch(name.ToUpper())
            {

                case "ADDBY":

                    // Retrieve the component if not already loaded
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    if (value is System.String)
                    {
                        // Only if the changed is different the old the run the following
                        if((System.String) value != _extraItemBaseData.ADDBY )
                        {
                            //Setting Dirty before setting value because ComponentData has new and old to compare.
                            _extraItemBaseData.SetDirty("ADDBY");

                            _extraItemBaseData.ADDBY  = (System.String) value;

                            InternalOnPropertyChanged("ADDBY",_extraItemBaseData.ADDBY );
                        }

                        if( IsEmptyValue(value) )
                        {
                            _extraItemBaseData.SetNull("ADDBY");

                        }
                        else
                        {
                            _extraItemBaseData.SetNotNull("ADDBY");
                        } 
                    }
                    else
                    {
                        retVal =  new Result(ResultCode.Component_ErrorInvalidValue, //Value is of wrong type
                                    ResultSeverity.Warning,
                                    LoadLocalString("Component_ErrorInvalidValue",
                                                    new string[]{name,"System.String",
                                                        Convert.ToString(value)}));
                    }

                    break;

                case "ADDDTTM":

                    // Retrieve the component if not already loaded
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    if (value is DateTime)
                    {
                        // Only if the changed is different the old the run the following
                        if((DateTime) value != _extraItemBaseData.ADDDTTM )
                        {
                            //Setting Dirty before setting value because ComponentData has new and old to compare.
                            _extraItemBaseData.SetDirty("ADDDTTM");

                            _extraItemBaseData.ADDDTTM  = (DateTime) value;

                            InternalOnPropertyChanged("ADDDTTM",_extraItemBaseData.ADDDTTM );
                        }

                        if( IsEmptyValue(value) )
                        {
                            _extraItemBaseData.SetNull("ADDDTTM");

                        }
                        else
                        {
                            _extraItemBaseData.SetNotNull("ADDDTTM");
                        } 
                    }
                    else
                    {
                        retVal =  new Result(ResultCode.Component_ErrorInvalidValue, //Value is of wrong type
                                    ResultSeverity.Warning,
                                    LoadLocalString("Component_ErrorInvalidValue",
                                                    new string[]{name,"System.DateTime",
                                                        Convert.ToString(value)}));
                    }

                    break;

                case "CODE":

                    if (value is System.String) 
                    {
                        // Only if the changed is different the old the run the following
                        if((System.String) value != _extraItemBaseData.CODE ) 
                        {
                            //Setting Dirty before setting value because ComponentData has new and old to compare.
                            _extraItemBaseData.SetDirty("CODE");

                            // Since this is a keyfield, any change to the key will reset it from permanent
                            // to inmemory
                            IsValid = false;
                            IsLoaded = false;

                            _extraItemBaseData.CODE  = (System.String) value;

                            // NotifyParent() informs the parent component to reset 
                            // its InMemory property. The code for NotifyParent() is 
                            // generated for the primary key of child table which
                            // has one and only one parent table (in the schema domain)
                            NotifyParent();

                            InternalOnPropertyChanged("CODE",_extraItemBaseData.CODE );
                        }

                        if( IsEmptyValue(value) )
                        {
                            _extraItemBaseData.SetNull("CODE");

                        }
                        else
                        {
                            _extraItemBaseData.SetNotNull("CODE");
                            
                        } 

                    }
                    else
                    {
                        retVal =  new Result(ResultCode.Component_ErrorInvalidValue, //Value is of wrong type
                                    ResultSeverity.Warning,
                                    LoadLocalString("Component_ErrorInvalidValue",
                                                    new string[]{name,"System.String",
                                                        Convert.ToString(value)}));
                    }

                    break;

                case "DESCRIPT":

                    // Retrieve the component if not already loaded
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    if (value is System.String) 
                    {
                        // Only if the changed is different the old the run the following
                        if((System.String) value != _extraItemBaseData.DESCRIPT ) 
                        {
                            //Setting Dirty before setting value because ComponentData has new and old to compare.
                            _extraItemBaseData.SetDirty("DESCRIPT");

                            _extraItemBaseData.DESCRIPT  = (System.String) value;

                            InternalOnPropertyChanged("DESCRIPT",_extraItemBaseData.DESCRIPT );
                        }

                        if( IsEmptyValue(value) )
                        {
                            _extraItemBaseData.SetNull("DESCRIPT");

                        }
                        else
                        {
                            _extraItemBaseData.SetNotNull("DESCRIPT");
                        } 

                    }
                    else
                    {
                        retVal =  new Result(ResultCode.Component_ErrorInvalidValue, //Value is of wrong type
                                    ResultSeverity.Warning,
                                    LoadLocalString("Component_ErrorInvalidValue",
                                                    new string[]{name,"System.String",
                                                        Convert.ToString(value)}));
                    }

                    break;

                case "EFFDATE":

                    // Retrieve the component if not already loaded
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    if (value is DateTime)
                    {
                        // Only if the changed is different the old the run the following
                        if((DateTime) value != _extraItemBaseData.EFFDATE )
                        {
                            //Setting Dirty before setting value because ComponentData has new and old to compare.
                            _extraItemBaseData.SetDirty("EFFDATE");

                            _extraItemBaseData.EFFDATE  = (DateTime) value;

                            InternalOnPropertyChanged("EFFDATE",_extraItemBaseData.EFFDATE );
                        }

                        if( IsEmptyValue(value) )
                        {
                            _extraItemBaseData.SetNull("EFFDATE");

                        }
                        else
                        {
                            _extraItemBaseData.SetNotNull("EFFDATE");
                        } 
                    }
                    else
                    {
                        retVal =  new Result(ResultCode.Component_ErrorInvalidValue, //Value is of wrong type
                                    ResultSeverity.Warning,
                                    LoadLocalString("Component_ErrorInvalidValue",
                                                    new string[]{name,"System.DateTime",
                                                        Convert.ToString(value)}));
                    }

                    break;

                case "EXPDATE":

                    // Retrieve the component if not already loaded
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    if (value is DateTime)
                    {
                        // Only if the changed is different the old the run the following
                        if((DateTime) value != _extraItemBaseData.EXPDATE )
                        {
                            //Setting Dirty before setting value because ComponentData has new and old to compare.
                            _extraItemBaseData.SetDirty("EXPDATE");

                            _extraItemBaseData.EXPDATE  = (DateTime) value;

                            InternalOnPropertyChanged("EXPDATE",_extraItemBaseData.EXPDATE );
                        }

                        if( IsEmptyValue(value) )
                        {
                            _extraItemBaseData.SetNull("EXPDATE");

                        }
                        else
                        {
                            _extraItemBaseData.SetNotNull("EXPDATE");
                        } 
                    }
                    else
                    {
                        retVal =  new Result(ResultCode.Component_ErrorInvalidValue, //Value is of wrong type
                                    ResultSeverity.Warning,
                                    LoadLocalString("Component_ErrorInvalidValue",
                                                    new string[]{name,"System.DateTime",
                                                        Convert.ToString(value)}));
                    }

                    break;

                case "MODBY":

                    // Retrieve the component if not already loaded
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    if (value is System.String)
                    {
                        // Only if the changed is different the old the run the following
                        if((System.String) value != _extraItemBaseData.MODBY )
                        {
                            //Setting Dirty before setting value because ComponentData has new and old to compare.
                            _extraItemBaseData.SetDirty("MODBY");

                            _extraItemBaseData.MODBY  = (System.String) value;

                            InternalOnPropertyChanged("MODBY",_extraItemBaseData.MODBY );
                        }

                        if( IsEmptyValue(value) )
                        {
                            _extraItemBaseData.SetNull("MODBY");

                        }
                        else
                        {
                            _extraItemBaseData.SetNotNull("MODBY");
                        } 
                    }
                    else
                    {
                        retVal =  new Result(ResultCode.Component_ErrorInvalidValue, //Value is of wrong type
                                    ResultSeverity.Warning,
                                    LoadLocalString("Component_ErrorInvalidValue",
                                                    new string[]{name,"System.String",
                                                        Convert.ToString(value)}));
                    }

                    break;

                case "MODDTTM":

                    // Retrieve the component if not already loaded
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    if (value is DateTime)
                    {
                        // Only if the changed is different the old the run the following
                        if((DateTime) value != _extraItemBaseData.MODDTTM )
                        {
                            //Setting Dirty before setting value because ComponentData has new and old to compare.
                            _extraItemBaseData.SetDirty("MODDTTM");

                            _extraItemBaseData.MODDTTM  = (DateTime) value;

                            InternalOnPropertyChanged("MODDTTM",_extraItemBaseData.MODDTTM );
                        }

                        if( IsEmptyValue(value) )
                        {
                            _extraItemBaseData.SetNull("MODDTTM");

                        }
                        else
                        {
                            _extraItemBaseData.SetNotNull("MODDTTM");
                        } 
                    }
                    else
                    {
                        retVal =  new Result(ResultCode.Component_ErrorInvalidValue, //Value is of wrong type
                                    ResultSeverity.Warning,
                                    LoadLocalString("Component_ErrorInvalidValue",
                                                    new string[]{name,"System.DateTime",
                                                        Convert.ToString(value)}));
                    }

                    break;

                case "RATE":

                    // Retrieve the component if not already loaded
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if (value is System.Decimal)
                    {
                        // Only if the changed is different the old the run the following
                        if((Decimal) value != _extraItemBaseData.RATE )
                        {
                            //Setting Dirty before setting value because ComponentData has new and old to compare.
                            _extraItemBaseData.SetDirty("RATE");

                           _extraItemBaseData.RATE  = System.Math.Round((Decimal) value, 4);


                            InternalOnPropertyChanged("RATE",_extraItemBaseData.RATE );
                        }

                        if( IsEmptyValue(value) )
                        {
                            _extraItemBaseData.SetNull("RATE");
                        }
                        else
                        {
                            _extraItemBaseData.SetNotNull("RATE");
                            
                        } 

                    }
                    else
                    {
                        retVal =  new Result(ResultCode.Component_ErrorInvalidValue, //Value is of wrong type
                                    ResultSeverity.Warning,
                                    LoadLocalString("Component_ErrorInvalidValue",
                                                    new string[]{name,"System.Decimal",
                                                        Convert.ToString(value)}));
                    }

                    break;

                case "USGUNIT":

                    // Retrieve the component if not already loaded
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    if (value is System.String)
                    {
                        // Only if the changed is different the old the run the following
                        if((System.String) value != _extraItemBaseData.USGUNIT )
                        {
                            //Setting Dirty before setting value because ComponentData has new and old to compare.
                            _extraItemBaseData.SetDirty("USGUNIT");

                            _extraItemBaseData.USGUNIT  = (System.String) value;

                            InternalOnPropertyChanged("USGUNIT",_extraItemBaseData.USGUNIT );
                        }

                        if( IsEmptyValue(value) )
                        {
                            _extraItemBaseData.SetNull("USGUNIT");

                        }
                        else
                        {
                            _extraItemBaseData.SetNotNull("USGUNIT");
                        } 
                    }
                    else
                    {
                        retVal =  new Result(ResultCode.Component_ErrorInvalidValue, //Value is of wrong type
                                    ResultSeverity.Warning,
                                    LoadLocalString("Component_ErrorInvalidValue",
                                                    new string[]{name,"System.String",
                                                        Convert.ToString(value)}));
                    }

                    break;

                default:
                    retVal = base.SetDataValue(name,value);
                    break;
            }

            return retVal;
        }

        // Set the value to null, or the default, if there is one
        public override void SetDefaultValues()
        {
            _extraItemBaseData.ADDBY  = NullDefault.StringDefault;
            _extraItemBaseData.ADDDTTM  = NullDefault.DateTimeDefault;
            _extraItemBaseData.CODE  = NullDefault.StringDefault;
            _extraItemBaseData.DESCRIPT  = NullDefault.StringDefault;
            _extraItemBaseData.EFFDATE  = NullDefault.DateTimeDefault;
            _extraItemBaseData.EXPDATE  = NullDefault.DateTimeDefault;
            _extraItemBaseData.MODBY  = NullDefault.StringDefault;
            _extraItemBaseData.MODDTTM  = NullDefault.DateTimeDefault;
            _extraItemBaseData.RATE  = NullDefault.DecimalDefault;
            _extraItemBaseData.USGUNIT  = NullDefault.StringDefault;

            // Call the base method to set any default values specified in the Metadata
            base.SetDefaultValues();
        }

        private static object m_SchemaTableSync = new Object();

        [Serializable]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public

        class ExtraItemBaseData : ComponentCodeData<ExtraItemBaseData>,IComponentCodeData
        {
            public decimal RATE;
            public string USGUNIT;

            public ExtraItemBaseData() : base(10)
            {
                //nothing to initialize
            }

            public override int GetColumnIndex(string name)
            {
                int index = -1;

                switch(name.ToUpper())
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

                    case "RATE":
                        index = 8;
                        break;

                    case "USGUNIT":
                        index = 9;
                        break;

                }
                return index;
            }

            protected override void Copy(ExtraItemBaseData from, ExtraItemBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CODE = from.CODE;
                to.DESCRIPT = from.DESCRIPT;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.RATE = from.RATE;
                to.USGUNIT = from.USGUNIT;
            }

            DateTime IComponentCodeData.ADDDTTM {
                get {
                    return this.ADDDTTM;
                }
                set {
                    this.ADDDTTM = value;
                }
            }
            string IComponentCodeData.ADDBY {
                get {
                    return this.ADDBY;
                }
                set {
                    this.ADDBY = value;
                }
            }
            string IComponentCodeData.MODBY {
                get {
                    return this.MODBY;
                }
                set {
                    this.MODBY = value;
                }
            }
            DateTime IComponentCodeData.MODDTTM {
                get {
                    return this.MODDTTM;
                }
                set {
                    this.MODDTTM = value;
                }
            }
            DateTime IComponentCodeData.EFFDATE {
                get {
                    return this.EFFDATE;
                }
                set {
                    this.EFFDATE = value;
                }
            }
            DateTime IComponentCodeData.EXPDATE {
                get {
                    return this.EXPDATE;
                }
                set {
                    this.EXPDATE = value;
                }
            }
            string IComponentCodeData.CODE {
                get {
                    return this.CODE;
                }
                set {
                    this.CODE = value;
                }
            }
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
