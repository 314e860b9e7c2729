using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using static Welririx.Core.ComponentCode;
using Welririx.Core.Attributes;

namespace Welririx.AssetManagement
{
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class AssetUnitOfMeasureBase : ComponentCode, IAssetUnitOfMeasureBase
    {   
        [Serializable]
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class AssetUnitOfMeasureBaseData : ComponentCodeData<AssetUnitOfMeasureBaseData>, IComponentCodeData
        {
            public AssetUnitOfMeasureBaseData() : base(8)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int iIndex  = -1; 
                switch(name.ToUpper()) 
                {
                    case "ADDBY":
                        iIndex  = 0; 
                        break; 
                    case "ADDDTTM":
                        iIndex  = 1; 
                        break; 
                    case "CODE":
                        iIndex  = 2; 
                        break; 
                    case "DESCRIPT":
                        iIndex  = 3; 
                        break; 
                    case "EFFDATE":
                        iIndex  = 4; 
                        break; 
                    case "EXPDATE":
                        iIndex  = 5; 
                        break; 
                    case "MODBY":
                        iIndex  = 6; 
                        break; 
                    case "MODDTTM":
                        iIndex  = 7; 
                        break; 
                } // select
                return iIndex; 
            }

            protected override void Copy(AssetUnitOfMeasureBaseData from, AssetUnitOfMeasureBaseData to)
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

            DateTime IComponentCodeData.ADDDTTM
            {
                get { return this.ADDDTTM; }
                set { this.ADDDTTM = value; }
            }

            string IComponentCodeData.ADDBY
            {
                get { return this.ADDBY; }
                set { this.ADDBY = value; }
            }

            string IComponentCodeData.MODBY
            {
                get { return this.MODBY; }
                set { this.MODBY = value; }
            }

            DateTime IComponentCodeData.MODDTTM
            {
                get { return this.MODDTTM; }
                set { this.MODDTTM = value; }
            }

            DateTime IComponentCodeData.EFFDATE
            {
                get { return this.EFFDATE; }
                set { this.EFFDATE = value; }
            }

            DateTime IComponentCodeData.EXPDATE
            {
                get { return this.EXPDATE; }
                set { this.EXPDATE = value; }
            }

            string IComponentCodeData.CODE
            {
                get { return this.CODE; }
                set { this.CODE = value; }
            }

            string IComponentCodeData.DESCRIPT
            {
                get { return this.DESCRIPT; }
                set { this.DESCRIPT = value; }
            }

            #endregion
        }

        protected static SchemaTable  m_SchemaTable; 
        private static object m_SchemaTableSync = new object();

        public AssetUnitOfMeasureBase():base()
        {
            Init(
                "COMPUNITMEASURE", "AssetUnitOfMeasure", "CODE", "DESCRIPT",  "EFFDATE", "EXPDATE");
            this._componentCodeData = this._assetUnitOfMeasureBaseData;
            this.SetDefaultValues();
        }
        
        public AssetUnitOfMeasureBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            Init(
                "COMPUNITMEASURE", "AssetUnitOfMeasure", "CODE", "DESCRIPT",  "EFFDATE", "EXPDATE");
            this._componentCodeData = this._assetUnitOfMeasureBaseData;
            this.SetDefaultValues();
        }

        private AssetUnitOfMeasureBaseData _assetUnitOfMeasureBaseData = new AssetUnitOfMeasureBaseData();

        public override bool IsEffective
        {
            get 
            {
                if (this.ExpireDate != NullDefault.DateTimeDefault && this.ExpireDate.Date < DateTime.Now.Date)
                    return false;
                if (this.EffectiveDate != NullDefault.DateTimeDefault)
                    return this.EffectiveDate.Date <= DateTime.Now.Date;
                return true;
            }
        }

        public override string SystemLicense
        { 
            get  { return @"Asset Management"; }
        }

		[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
        public override IComponentData UnderlyingDataStore
        {
            get { return this._assetUnitOfMeasureBaseData; }
        }

        protected override Result CheckAllRequired()
        {
            Result r = Result.Success;
            Result dataCheckResult = Result.Success;
            r = base.CheckAllRequired();
            return r;
        }	

        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result dataCheckResult = Result.Success;
            result = base.CheckChildrenInDatabase();
            return result;
        }	


       
        public override object GetDataValue(string name)
        {
            object value = null; 
            switch(name.ToUpper())
            {
                case "ADDBY":
            	{
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                        
                    value = _assetUnitOfMeasureBaseData.ADDBY; 
                    break; 
            	}
                case "ADDDTTM":
            	{
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                        
                    value = _assetUnitOfMeasureBaseData.ADDDTTM; 
                    break; 
            	}
                case "CODE":
            	{
                    value = _assetUnitOfMeasureBaseData.CODE; 
                    break; 
            	}
                case "DESCRIPT":
            	{
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                        
                    value = _assetUnitOfMeasureBaseData.DESCRIPT; 
                    break; 
            	}
                case "EFFDATE":
            	{
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                        
                    value = _assetUnitOfMeasureBaseData.EFFDATE; 
                    break; 
            	}
                case "EXPDATE":
            	{
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                        
                    value = _assetUnitOfMeasureBaseData.EXPDATE; 
                    break; 
            	}
                case "MODBY":
            	{
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                        
                    value = _assetUnitOfMeasureBaseData.MODBY; 
                    break; 
            	}
                case "MODDTTM":
            	{
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                        
                    value = _assetUnitOfMeasureBaseData.MODDTTM; 
                    break; 
            	}
                default: 
                    value = base.GetDataValue(name);
                    break; 
            } // switch

            return value; 
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;	
            return result; 
        }

        
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result r = Result.Success;
            
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();   
                        oTable.Name     = "COMPUNITMEASURE"; 
                        oTable.Owner    = "AssetManagement"; 
                        oTable.CommonID = "AssetUnitOfMeasure"; 
                        oTable.ProductFamily = "AssetManagement"; 
                        oTable.HasNullRec = true; 
                        oTable.Moniker = "Welririx.AssetManagement.AssetUnitOfMeasure";
                        oTable.TableType = TableType.Table;
                        
        	            SchemaColumn oColADDBY = new SchemaColumn();
        	            oColADDBY.Name = "ADDBY";
        	            oColADDBY.CommonID = "AddedBy";
        	            oColADDBY.DataType = "V";
        	            oColADDBY.ParentObject = oTable;
        	            oColADDBY.Length = 30;
        	            oColADDBY.UseSearchOrder = 0;
        	            oColADDBY.ShowSearchOrder = 0;
        	            oColADDBY.DefaultValue = "";
        	            oColADDBY.HasCheckConstraint = false;
        	            oTable.Columns.Add("ADDBY", oColADDBY);
        
                        SchemaColumn oColADDDTTM = new SchemaColumn();
        	            oColADDDTTM.Name = "ADDDTTM";
        	            oColADDDTTM.CommonID = "AddedDateTime";
        	            oColADDDTTM.DataType = "T";
        	            oColADDDTTM.ParentObject = oTable;
        	            oColADDDTTM.Length = 0;
        	            oColADDDTTM.UseSearchOrder = 0;
        	            oColADDDTTM.ShowSearchOrder = 0;
        	            oColADDDTTM.DefaultValue = "GETDATE()";
        	            oColADDDTTM.HasCheckConstraint = false;
        	            oTable.Columns.Add("ADDDTTM", oColADDDTTM);
        
                        SchemaColumn oColCODE = new SchemaColumn();
        	            oColCODE.Name = "CODE";
        	            oColCODE.CommonID = "Code";
        	            oColCODE.DataType = "V";
        	            oColCODE.ParentObject = oTable;
        	            oColCODE.Length = 10;
        	            oColCODE.UseSearchOrder = 1;
        	            oColCODE.ShowSearchOrder = 1;
        	            oColCODE.DefaultValue = "";
        	            oColCODE.HasCheckConstraint = false;
        	            oColCODE.Key = "PRIMARY";
        	            oTable.PrimaryKeyColl.Add("CODE");
        	            oTable.Columns.Add("CODE", oColCODE);
        
                        SchemaColumn oColDESCRIPT = new SchemaColumn();
        	            oColDESCRIPT.Name = "DESCRIPT";
        	            oColDESCRIPT.CommonID = "Description";
        	            oColDESCRIPT.DataType = "V";
        	            oColDESCRIPT.ParentObject = oTable;
        	            oColDESCRIPT.Length = 300;
        	            oColDESCRIPT.UseSearchOrder = 2;
        	            oColDESCRIPT.ShowSearchOrder = 2;
        	            oColDESCRIPT.DefaultValue = "";
        	            oColDESCRIPT.HasCheckConstraint = false;
        	            oTable.Columns.Add("DESCRIPT", oColDESCRIPT);
        
                        SchemaColumn oColEFFDATE = new SchemaColumn();
        	            oColEFFDATE.Name = "EFFDATE";
        	            oColEFFDATE.CommonID = "EffectiveDate";
        	            oColEFFDATE.DataType = "T";
        	            oColEFFDATE.ParentObject = oTable;
        	            oColEFFDATE.Length = 0;
        	            oColEFFDATE.UseSearchOrder = 0;
        	            oColEFFDATE.ShowSearchOrder = 3;
        	            oColEFFDATE.DefaultValue = "";
        	            oColEFFDATE.HasCheckConstraint = false;
        	            oTable.Columns.Add("EFFDATE", oColEFFDATE);
        
                        SchemaColumn oColEXPDATE = new SchemaColumn();
        	            oColEXPDATE.Name = "EXPDATE";
        	            oColEXPDATE.CommonID = "ExpireDate";
        	            oColEXPDATE.DataType = "T";
        	            oColEXPDATE.ParentObject = oTable;
        	            oColEXPDATE.Length = 0;
        	            oColEXPDATE.UseSearchOrder = 0;
        	            oColEXPDATE.ShowSearchOrder = 4;
        	            oColEXPDATE.DefaultValue = "";
        	            oColEXPDATE.HasCheckConstraint = false;
        	            oTable.Columns.Add("EXPDATE", oColEXPDATE);
        
                        SchemaColumn oColMODBY = new SchemaColumn();
        	            oColMODBY.Name = "MODBY";
        	            oColMODBY.CommonID = "LastModifiedBy";
        	            oColMODBY.DataType = "V";
        	            oColMODBY.ParentObject = oTable;
        	            oColMODBY.Length = 30;
        	            oColMODBY.UseSearchOrder = 0;
        	            oColMODBY.ShowSearchOrder = 0;
        	            oColMODBY.DefaultValue = "";
        	            oColMODBY.HasCheckConstraint = false;
        	            oTable.Columns.Add("MODBY", oColMODBY);
        
                        SchemaColumn oColMODDTTM = new SchemaColumn();
        	            oColMODDTTM.Name = "MODDTTM";
        	            oColMODDTTM.CommonID = "LastModifiedDateTime";
        	            oColMODDTTM.DataType = "T";
        	            oColMODDTTM.ParentObject = oTable;
        	            oColMODDTTM.Length = 0;
        	            oColMODDTTM.UseSearchOrder = 0;
        	            oColMODDTTM.ShowSearchOrder = 0;
        	            oColMODDTTM.DefaultValue = "";
        	            oColMODDTTM.HasCheckConstraint = false;
        	            oTable.Columns.Add("MODDTTM", oColMODDTTM);
        
        		        m_SchemaTable = oTable ;			
                    }
                }
    		}
    		oTable = m_SchemaTable;
    		

            return r; 
        } // GetSchemaTable
        
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result r = Result.Success;
            oTable   = null;

            r = GetSchemaTable(out oTable);
            if(r.IsSuccess)
            {
                r = AppendParentClassColumnsToSchema(ref oTable); 
            }

            return r;
        }

                
		public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            string sNameUC = name.ToUpper();
            switch(sNameUC) 
            {
                case "ADDBY":
            	{
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                        
                    if (value is string)
                    {
                        if ((string)value != this._assetUnitOfMeasureBaseData.ADDBY)
                        {
                            this._assetUnitOfMeasureBaseData.SetDirty("ADDBY");
                            this._assetUnitOfMeasureBaseData.ADDBY = (string)value;
                            this.InternalOnPropertyChanged("ADDBY", this._assetUnitOfMeasureBaseData.ADDBY);

                        }
                        if (IsEmptyValue(value))
                            this._assetUnitOfMeasureBaseData.SetNull("ADDBY");
                        else
                            this._assetUnitOfMeasureBaseData.SetNotNull("ADDBY");
                    } 
                    else
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break; 
				}
                case "ADDDTTM":
            	{
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                        
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._assetUnitOfMeasureBaseData.ADDDTTM)
                        {
                            this._assetUnitOfMeasureBaseData.SetDirty("ADDDTTM");
                            this._assetUnitOfMeasureBaseData.ADDDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("ADDDTTM", this._assetUnitOfMeasureBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                            this._assetUnitOfMeasureBaseData.SetNull("ADDDTTM");
                        else
                            this._assetUnitOfMeasureBaseData.SetNotNull("ADDDTTM");
                    } 
                    else
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    break; 
				}
                case "CODE":
            	{
                    if (value is string)
                    {
                        if ((string)value != this._assetUnitOfMeasureBaseData.CODE)
                        {
                            this._assetUnitOfMeasureBaseData.SetDirty("CODE");
                            this.IsValid = false;
        
                            this.IsLoaded = false;
        
                            this._assetUnitOfMeasureBaseData.CODE = (string)value;
                            this.NotifyParent();   
                            this.InternalOnPropertyChanged("CODE", this._assetUnitOfMeasureBaseData.CODE);

                        }
                        if (IsEmptyValue(value))
                            this._assetUnitOfMeasureBaseData.SetNull("CODE");
                        else
                            this._assetUnitOfMeasureBaseData.SetNotNull("CODE");
                    } 
                    else
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break; 
				}
                case "DESCRIPT":
            	{
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                        
                    if (value is string)
                    {
                        if ((string)value != this._assetUnitOfMeasureBaseData.DESCRIPT)
                        {
                            this._assetUnitOfMeasureBaseData.SetDirty("DESCRIPT");
                            this._assetUnitOfMeasureBaseData.DESCRIPT = (string)value;
                            this.InternalOnPropertyChanged("DESCRIPT", this._assetUnitOfMeasureBaseData.DESCRIPT);
                        }
                        if (IsEmptyValue(value))
                            this._assetUnitOfMeasureBaseData.SetNull("DESCRIPT");
                        else
                            this._assetUnitOfMeasureBaseData.SetNotNull("DESCRIPT");
                    } 
                    else
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break; 
				}
                case "EFFDATE":
            	{
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                        
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._assetUnitOfMeasureBaseData.EFFDATE)
                        {
                            this._assetUnitOfMeasureBaseData.SetDirty("EFFDATE");
                            this._assetUnitOfMeasureBaseData.EFFDATE = (DateTime)value;
                            this.InternalOnPropertyChanged("EFFDATE", this._assetUnitOfMeasureBaseData.EFFDATE);
                        }
                        if (IsEmptyValue(value))
                            this._assetUnitOfMeasureBaseData.SetNull("EFFDATE");
                        else
                            this._assetUnitOfMeasureBaseData.SetNotNull("EFFDATE");
                    } 
                    else
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    break; 
				}
                case "EXPDATE":
            	{
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                        
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._assetUnitOfMeasureBaseData.EXPDATE)
                        {
                            this._assetUnitOfMeasureBaseData.SetDirty("EXPDATE");
                            this._assetUnitOfMeasureBaseData.EXPDATE = (DateTime)value;
                            this.InternalOnPropertyChanged("EXPDATE", this._assetUnitOfMeasureBaseData.EXPDATE);
                        }
                        if (IsEmptyValue(value))
                            this._assetUnitOfMeasureBaseData.SetNull("EXPDATE");
                        else
                            this._assetUnitOfMeasureBaseData.SetNotNull("EXPDATE");
                    } 
                    else
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    break; 
				}
                case "MODBY":
            	{
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                        
                    if (value is string)
                    {
                        if ((string)value != this._assetUnitOfMeasureBaseData.MODBY)
                        {
                            this._assetUnitOfMeasureBaseData.SetDirty("MODBY");
                            this._assetUnitOfMeasureBaseData.MODBY = (string)value;
                            this.InternalOnPropertyChanged("MODBY", this._assetUnitOfMeasureBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                            this._assetUnitOfMeasureBaseData.SetNull("MODBY");
                        else
                            this._assetUnitOfMeasureBaseData.SetNotNull("MODBY");
                    } 
                    else
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break; 
				}
                case "MODDTTM":
            	{
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                        
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._assetUnitOfMeasureBaseData.MODDTTM)
                        {
                            this._assetUnitOfMeasureBaseData.SetDirty("MODDTTM");
                            this._assetUnitOfMeasureBaseData.MODDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("MODDTTM", this._assetUnitOfMeasureBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                            this._assetUnitOfMeasureBaseData.SetNull("MODDTTM");
                        else
                            this._assetUnitOfMeasureBaseData.SetNotNull("MODDTTM");
                    } 
                    else
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    break; 
				}
                default:
                {   // Candidate for parent class
                    result = base.SetDataValue(name, value);                  
                    break; 
                }
            } // switch      

            return result; 
        }		

        public override void SetDefaultValues()
        {
            _assetUnitOfMeasureBaseData.ADDBY = NullDefault.StringDefault;
            _assetUnitOfMeasureBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _assetUnitOfMeasureBaseData.CODE = NullDefault.StringDefault;
            _assetUnitOfMeasureBaseData.DESCRIPT = NullDefault.StringDefault;
            _assetUnitOfMeasureBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _assetUnitOfMeasureBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _assetUnitOfMeasureBaseData.MODBY = NullDefault.StringDefault;
            _assetUnitOfMeasureBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues(); 
        }


    }
}
