using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement
{
   #region PerformanceIndicatorBase Class
   [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
   public abstract class PerformanceIndicatorBase : Welririx.Core.ComponentCode, IPerformanceIndicatorBase
   {
      protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
      private PerformanceIndicatorBaseData _performanceIndicatorBaseData = new PerformanceIndicatorBaseData();
      

      #region Constructors
      
      public PerformanceIndicatorBase()
      {
         this.Init("PERFORMANCEINDICATOR", "PerformanceIndicator", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
         this._componentCodeData = _performanceIndicatorBaseData;
         SetDefaultValues();
      }
      
      public PerformanceIndicatorBase(SerializationInfo info, StreamingContext context)
         : base(info, context)
      {
         this.Init("PERFORMANCEINDICATOR", "PerformanceIndicator", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
         this._componentCodeData = _performanceIndicatorBaseData;
         SetDefaultValues();
      }

      #endregion
      #region Public Methods 
      
      public override bool IsEffective
      {
         get
         {
            if (this.ExpireDate != NullDefault.DateTimeDefault && (this.ExpireDate.Date < DateTime.Now.Date))
            {
               return false;
            }
            if (this.EffectiveDate != NullDefault.DateTimeDefault)
            {
               return this.EffectiveDate.Date <= DateTime.Now.Date;
            }
            return true;
         }
      }
      
      public override string SystemLicense
      {
         get { return "Asset Management"; }
      }

      
      [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
      public override IComponentData UnderlyingDataStore
      {
         get { return _performanceIndicatorBaseData; }
      }

      protected override Result CheckAllRequired()
      {
         var oResult = Result.Success;
         
         oResult = base.CheckAllRequired();
         
         return oResult;
      }
      
      protected override Result CheckChildrenInDatabase()
      {
         var oResult = Result.Success;
         
         oResult = base.CheckChildrenInDatabase();
         
         return oResult;
      }

      public override object GetDataValue(string name)
      {
         object val = null;
         
         switch (name.ToUpper())
         {
               // 
            // Property - ADDBY
            // DB column - ADDBY
            // 
            case ("ADDBY"):
				{
                  if(CanAutoLoad(name))
                  {
                     LoadByKey();
                  }
                  val = _performanceIndicatorBaseData.ADDBY;
                  break;
               }
               // 
            // Property - ADDDTTM
            // DB column - ADDDTTM
            // 
            case ("ADDDTTM"):
				{
                  if(CanAutoLoad(name))
                  {
                     LoadByKey();
                  }
                  val = _performanceIndicatorBaseData.ADDDTTM;
                  break;
               }
               // 
            // Property - Code
            // DB column - CODE
            // 
            case ("CODE"):
				{
                  val = _performanceIndicatorBaseData.CODE;
                  break;
               }
               // 
            // Property - Description
            // DB column - DESCRIPT
            // 
            case ("DESCRIPT"):
				{
                  if(CanAutoLoad(name))
                  {
                     LoadByKey();
                  }
                  val = _performanceIndicatorBaseData.DESCRIPT;
                  break;
               }
               // 
            // Property - EffectiveDate
            // DB column - EFFDATE
            // 
            case ("EFFDATE"):
				{
                  if(CanAutoLoad(name))
                  {
                     LoadByKey();
                  }
                  val = _performanceIndicatorBaseData.EFFDATE;
                  break;
               }
               // 
            // Property - ExpireDate
            // DB column - EXPDATE
            // 
            case ("EXPDATE"):
				{
                  if(CanAutoLoad(name))
                  {
                     LoadByKey();
                  }
                  val = _performanceIndicatorBaseData.EXPDATE;
                  break;
               }
               // 
            // Property - MODBY
            // DB column - MODBY
            // 
            case ("MODBY"):
				{
                  if(CanAutoLoad(name))
                  {
                     LoadByKey();
                  }
                  val = _performanceIndicatorBaseData.MODBY;
                  break;
               }
               // 
            // Property - MODDTTM
            // DB column - MODDTTM
            // 
            case ("MODDTTM"):
				{
                  if(CanAutoLoad(name))
                  {
                     LoadByKey();
                  }
                  val = _performanceIndicatorBaseData.MODDTTM;
                  break;
               }
               
            default:
				{
                  val = base.GetDataValue(name);
                  break;
               }
         }
            
         return val;
      }

      public static Result GetFKRelationships(ref RelationPool oFKRelationships)
      {
         var oResult = Result.Success;
         

         return oResult;
      }
      
      public static Result GetSchemaTable(out SchemaTable oTable)
      {
         var oResult = Result.Success;
         
         if(m_SchemaTable == null)
         {
            lock (m_SchemaTableSync)
            {
               if(m_SchemaTable == null)
               {
                  // Build the schema for the PERFORMANCEINDICATOR table and its columns.                  
                  oTable = new SchemaTable();
                  oTable.Name = "PERFORMANCEINDICATOR";
                  oTable.Owner = "AssetManagement";
                  oTable.CommonID = "PerformanceIndicator";
                  oTable.ProductFamily = "AssetManagement";
                  oTable.HasNullRec = true;
                  oTable.Moniker = "Welririx.AssetManagement.PerformanceIndicator";
                  oTable.TableType = TableType.Table;
                  
                  SchemaColumn c;
                  // Column ADDBY.
                  c = new SchemaColumn();   
                  c.Name = "ADDBY";
                  c.CommonID = "AddedBy";
                  c.DataType = "V";
                  c.ParentObject = oTable;
                  c.Length = 30;
                  c.UseSearchOrder = 0;
                  c.ShowSearchOrder = 0;
                  c.DefaultValue = "";
                  c.HasCheckConstraint = false;
            		oTable.Columns.Add("ADDBY", c);
                  
                  // Column ADDDTTM.
                  c = new SchemaColumn();   
                  c.Name = "ADDDTTM";
                  c.CommonID = "AddedDateTime";
                  c.DataType = "T";
                  c.ParentObject = oTable;
                  c.Length = 0;
                  c.UseSearchOrder = 0;
                  c.ShowSearchOrder = 0;
                  c.DefaultValue = "GETDATE()";
                  c.HasCheckConstraint = false;
            		oTable.Columns.Add("ADDDTTM", c);
                  
                  // Column CODE.
                  c = new SchemaColumn();   
                  c.Name = "CODE";
                  c.CommonID = "Code";
                  c.DataType = "V";
                  c.ParentObject = oTable;
                  c.Length = 10;
                  c.UseSearchOrder = 1;
                  c.ShowSearchOrder = 1;
                  c.DefaultValue = "";
                  c.HasCheckConstraint = false;
                  c.Key = "PRIMARY";
                  oTable.PrimaryKeyColl.Add("CODE");
            		oTable.Columns.Add("CODE", c);
                  
                  // Column DESCRIPT.
                  c = new SchemaColumn();   
                  c.Name = "DESCRIPT";
                  c.CommonID = "Description";
                  c.DataType = "V";
                  c.ParentObject = oTable;
                  c.Length = 300;
                  c.UseSearchOrder = 2;
                  c.ShowSearchOrder = 2;
                  c.DefaultValue = "";
                  c.HasCheckConstraint = false;
            		oTable.Columns.Add("DESCRIPT", c);
                  
                  // Column EFFDATE.
                  c = new SchemaColumn();   
                  c.Name = "EFFDATE";
                  c.CommonID = "EffectiveDate";
                  c.DataType = "T";
                  c.ParentObject = oTable;
                  c.Length = 0;
                  c.UseSearchOrder = 0;
                  c.ShowSearchOrder = 3;
                  c.DefaultValue = "";
                  c.HasCheckConstraint = false;
            		oTable.Columns.Add("EFFDATE", c);
                  
                  // Column EXPDATE.
                  c = new SchemaColumn();   
                  c.Name = "EXPDATE";
                  c.CommonID = "ExpireDate";
                  c.DataType = "T";
                  c.ParentObject = oTable;
                  c.Length = 0;
                  c.UseSearchOrder = 0;
                  c.ShowSearchOrder = 4;
                  c.DefaultValue = "";
                  c.HasCheckConstraint = false;
            		oTable.Columns.Add("EXPDATE", c);
                  
                  // Column MODBY.
                  c = new SchemaColumn();   
                  c.Name = "MODBY";
                  c.CommonID = "LastModifiedBy";
                  c.DataType = "V";
                  c.ParentObject = oTable;
                  c.Length = 30;
                  c.UseSearchOrder = 0;
                  c.ShowSearchOrder = 0;
                  c.DefaultValue = "";
                  c.HasCheckConstraint = false;
            		oTable.Columns.Add("MODBY", c);
                  
                  // Column MODDTTM.
                  c = new SchemaColumn();   
                  c.Name = "MODDTTM";
                  c.CommonID = "LastModifiedDateTime";
                  c.DataType = "T";
                  c.ParentObject = oTable;
                  c.Length = 0;
                  c.UseSearchOrder = 0;
                  c.ShowSearchOrder = 0;
                  c.DefaultValue = "";
                  c.HasCheckConstraint = false;
            		oTable.Columns.Add("MODDTTM", c);
                  
                  m_SchemaTable = oTable;
               }
            }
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
         var oResult = Result.Success;

         oTable = null;

         oResult = GetSchemaTable(out oTable);

         if (oResult.IsSuccess)
         {
             oResult = AppendParentClassColumnsToSchema(ref oTable);
         }

         return oResult;
      }

      public override Result SetDataValue(string name, object value)
      {
         var oResult = Result.Success;
         
         switch (name.ToUpper())
         {
            case ("ADDBY"):
				{
                  if(CanAutoLoad(name))
                  {
                     LoadByKey();
                  }
                  if( value is string )
                  {
                     if((string) value != _performanceIndicatorBaseData.ADDBY)
                     {
                        _performanceIndicatorBaseData.SetDirty("ADDBY");
                        _performanceIndicatorBaseData.ADDBY = (string) value;
                        InternalOnPropertyChanged("ADDBY", _performanceIndicatorBaseData.ADDBY);
                     }
                     if(IsEmptyValue(value))
                     {
                        _performanceIndicatorBaseData.SetNull("ADDBY");
                     }
                     else
                     {
                        _performanceIndicatorBaseData.SetNotNull("ADDBY");
                     }
                  }
                  else
                  {
                     oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                  }
                  break; 
               }
            case ("ADDDTTM"):
				{
                  if(CanAutoLoad(name))
                  {
                     LoadByKey();
                  }
                  if( value is DateTime )
                  {
                     if((DateTime) value != _performanceIndicatorBaseData.ADDDTTM)
                     {
                        _performanceIndicatorBaseData.SetDirty("ADDDTTM");
                        _performanceIndicatorBaseData.ADDDTTM = (DateTime) value;
                        InternalOnPropertyChanged("ADDDTTM", _performanceIndicatorBaseData.ADDDTTM);
                     }
                     if(IsEmptyValue(value))
                     {
                        _performanceIndicatorBaseData.SetNull("ADDDTTM");
                     }
                     else
                     {
                        _performanceIndicatorBaseData.SetNotNull("ADDDTTM");
                     }
                  }
                  else
                  {
                     oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                  }
                  break; 
               }
            case ("CODE"):
				{
                  if( value is string )
                  {
                     if((string) value != _performanceIndicatorBaseData.CODE)
                     {
                        _performanceIndicatorBaseData.SetDirty("CODE");
                        IsValid = false;
                        IsLoaded = false;
                        _performanceIndicatorBaseData.CODE = (string) value;
                        NotifyParent();
                        InternalOnPropertyChanged("CODE", _performanceIndicatorBaseData.CODE);
                     }
                     if(IsEmptyValue(value))
                     {
                        _performanceIndicatorBaseData.SetNull("CODE");
                     }
                     else
                     {
                        _performanceIndicatorBaseData.SetNotNull("CODE");
                     }
                  }
                  else
                  {
                     oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                  }
                  break; 
               }
            case ("DESCRIPT"):
				{
                  if(CanAutoLoad(name))
                  {
                     LoadByKey();
                  }
                  if( value is string )
                  {
                     if((string) value != _performanceIndicatorBaseData.DESCRIPT)
                     {
                        _performanceIndicatorBaseData.SetDirty("DESCRIPT");
                        _performanceIndicatorBaseData.DESCRIPT = (string) value;
                        InternalOnPropertyChanged("DESCRIPT", _performanceIndicatorBaseData.DESCRIPT);
                     }
                     if(IsEmptyValue(value))
                     {
                        _performanceIndicatorBaseData.SetNull("DESCRIPT");
                     }
                     else
                     {
                        _performanceIndicatorBaseData.SetNotNull("DESCRIPT");
                     }
                  }
                  else
                  {
                     oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                  }
                  break; 
               }
            case ("EFFDATE"):
				{
                  if(CanAutoLoad(name))
                  {
                     LoadByKey();
                  }
                  if( value is DateTime )
                  {
                     if((DateTime) value != _performanceIndicatorBaseData.EFFDATE)
                     {
                        _performanceIndicatorBaseData.SetDirty("EFFDATE");
                        _performanceIndicatorBaseData.EFFDATE = (DateTime) value;
                        InternalOnPropertyChanged("EFFDATE", _performanceIndicatorBaseData.EFFDATE);
                     }
                     if(IsEmptyValue(value))
                     {
                        _performanceIndicatorBaseData.SetNull("EFFDATE");
                     }
                     else
                     {
                        _performanceIndicatorBaseData.SetNotNull("EFFDATE");
                     }
                  }
                  else
                  {
                     oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                  }
                  break; 
               }
            case ("EXPDATE"):
				{
                  if(CanAutoLoad(name))
                  {
                     LoadByKey();
                  }
                  if( value is DateTime )
                  {
                     if((DateTime) value != _performanceIndicatorBaseData.EXPDATE)
                     {
                        _performanceIndicatorBaseData.SetDirty("EXPDATE");
                        _performanceIndicatorBaseData.EXPDATE = (DateTime) value;
                        InternalOnPropertyChanged("EXPDATE", _performanceIndicatorBaseData.EXPDATE);
                     }
                     if(IsEmptyValue(value))
                     {
                        _performanceIndicatorBaseData.SetNull("EXPDATE");
                     }
                     else
                     {
                        _performanceIndicatorBaseData.SetNotNull("EXPDATE");
                     }
                  }
                  else
                  {
                     oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                  }
                  break; 
               }
            case ("MODBY"):
				{
                  if(CanAutoLoad(name))
                  {
                     LoadByKey();
                  }
                  if( value is string )
                  {
                     if((string) value != _performanceIndicatorBaseData.MODBY)
                     {
                        _performanceIndicatorBaseData.SetDirty("MODBY");
                        _performanceIndicatorBaseData.MODBY = (string) value;
                        InternalOnPropertyChanged("MODBY", _performanceIndicatorBaseData.MODBY);
                     }
                     if(IsEmptyValue(value))
                     {
                        _performanceIndicatorBaseData.SetNull("MODBY");
                     }
                     else
                     {
                        _performanceIndicatorBaseData.SetNotNull("MODBY");
                     }
                  }
                  else
                  {
                     oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                  }
                  break; 
               }
            case ("MODDTTM"):
				{
                  if(CanAutoLoad(name))
                  {
                     LoadByKey();
                  }
                  if( value is DateTime )
                  {
                     if((DateTime) value != _performanceIndicatorBaseData.MODDTTM)
                     {
                        _performanceIndicatorBaseData.SetDirty("MODDTTM");
                        _performanceIndicatorBaseData.MODDTTM = (DateTime) value;
                        InternalOnPropertyChanged("MODDTTM", _performanceIndicatorBaseData.MODDTTM);
                     }
                     if(IsEmptyValue(value))
                     {
                        _performanceIndicatorBaseData.SetNull("MODDTTM");
                     }
                     else
                     {
                        _performanceIndicatorBaseData.SetNotNull("MODDTTM");
                     }
                  }
                  else
                  {
                     oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                  }
                  break; 
               }
            default:
               {
                  oResult = base.SetDataValue(name, value);
                  break; 
               }
         }
         return oResult;
      }
      
      public override void SetDefaultValues()
      {
         _performanceIndicatorBaseData.ADDBY = NullDefault.StringDefault;
         _performanceIndicatorBaseData.ADDDTTM = NullDefault.DateTimeDefault;
         _performanceIndicatorBaseData.CODE = NullDefault.StringDefault;
         _performanceIndicatorBaseData.DESCRIPT = NullDefault.StringDefault;
         _performanceIndicatorBaseData.EFFDATE = NullDefault.DateTimeDefault;
         _performanceIndicatorBaseData.EXPDATE = NullDefault.DateTimeDefault;
         _performanceIndicatorBaseData.MODBY = NullDefault.StringDefault;
         _performanceIndicatorBaseData.MODDTTM = NullDefault.DateTimeDefault;
         base.SetDefaultValues();
      }

      #endregion

      #region Private Variables
      static private System.Object m_SchemaTableSync = new System.Object();
      #endregion
      #region Private Classes 
      
      [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
      [Serializable]
      public class PerformanceIndicatorBaseData : ComponentCodeData<PerformanceIndicatorBaseData>, IComponentCodeData
      {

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
         
         public PerformanceIndicatorBaseData() :  base(8)
         {
         }
         
         public override int GetColumnIndex(string name)
         {
            var index = -1;
            
            switch (name.ToUpper())
            {
               case ("ADDBY"):
                  index = 0;
                  break;
               case ("ADDDTTM"):
                  index = 1;
                  break;
               case ("CODE"):
                  index = 2;
                  break;
               case ("DESCRIPT"):
                  index = 3;
                  break;
               case ("EFFDATE"):
                  index = 4;
                  break;
               case ("EXPDATE"):
                  index = 5;
                  break;
               case ("MODBY"):
                  index = 6;
                  break;
               case ("MODDTTM"):
                  index = 7;
                  break;
            }
            return index;
         }
         
         protected override void Copy(PerformanceIndicatorBaseData from, PerformanceIndicatorBaseData to)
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
      }
      #endregion
   }
   #endregion

}
