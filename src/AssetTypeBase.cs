namespace Welririx.AssetManagement
{
#region || NAMESPACES ||
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core.Attributes;
using Welririx.Core.Configuration;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Utilities;
#endregion

#region || INTERFACES ||
/// <summary>
/// IAssetTypeBase
/// </summary>
#endregion
[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
public partial interface IAssetTypeBase : INonValidateComponent {
 IAssetInspectionCollection AssetInspections { get; }
 int AssetType {
  get;
  set; }
 Welririx.Incident.IIncidentAssetCollection AssetTypeIncAsset { get; }
 IAssetTypeAttributeCollection Attributes { get; }
 Welririx.AssetManagement.AssetTypeClass Class {
  get;
  set; }
 string ComponentTypeCode {
  get;
  set; }
 Welririx.AssetManagement.AgencyDefined.IAssetTypeComponentTypeCollection ComponentTypes { get; }
 string Description {
  get;
  set; }
 string DetailPageClass {
  get;
  set; }
 System.DateTime ExpireDate {
  get;
  set; }
 IInspectionSafetyMessageCollection SafetyMessages { get; }
 Welririx.Inventory.IStockAreaCollection StockAreas { get; }
 Welririx.AssetManagement.AgencyDefined.IAssetTypeUnitTypeCollection UnitTypes { get; }
 Welririx.AssetManagement.AssetValuation.IAssetValuationCollection Valuations { get; }
}

#region || BASE CLASS ||
/// <summary>
/// The base class for AssetTypeBase.
/// </summary>

#endregion
[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
public abstract class AssetTypeBase : Component, IAssetTypeBase{
 
 protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
 public const string COMPTYPE_PROP = "COMPTYPE";
 private AssetTypeBaseData _assetTypeBaseData = new AssetTypeBaseData();
 
 #region || CONSTRUCTOR ||

 public AssetTypeBase()
 : base() {
  // initialize member variables
  m_sTableName = @"COMPTYPE";
  KeyColumns.Add(new DBRef(m_sTableName, @"COMPTYPE"));
  IDColumns.Add(new DBRef(m_sTableName, @"COMPDESC"));
  SetDefaultValues();
 }
 
 public AssetTypeBase(SerializationInfo info, StreamingContext context)
 : base(info, context) {
  // initialize member variables
  m_sTableName = @"COMPTYPE";
  KeyColumns.Add(new DBRef(m_sTableName, @"COMPTYPE"));
  IDColumns.Add(new DBRef(m_sTableName, @"COMPDESC"));
  SetDefaultValues();
 }

 #endregion

 #region || PROPERTIES ||
 
 public virtual IAssetInspectionCollection AssetInspections {
  get {
   IComponent component;
Welririx.Core.Result result = GetChild("Welririx.AssetManagement.AssetInspectionCollection", "AssetInspections", out component)
; 
   if (result[0].Code == ResultCode.NewInstance)
   {
    ((IAssetInspectionCollectionBase)((IAssetInspectionCollection)component)).AssetType =  _assetTypeBaseData.COMPTYPE;

   }
   return (IAssetInspectionCollection)component;
  }
 }
 
 public virtual int AssetType {
  get {
   
   return _assetTypeBaseData.COMPTYPE;
  }
  set {
   
   bool shouldNotify = false;
   bool propertyChanged = false;
   
   if (_assetTypeBaseData.COMPTYPE != value) {
    _assetTypeBaseData.SetDirty("COMPTYPE");
    propertyChanged = true;
    IsValid = false;
    IsLoaded = false;
    shouldNotify = true;
   }
   if (IsEmptyValue(value))
   {
    _assetTypeBaseData.SetNull("COMPTYPE");
    _assetTypeBaseData.COMPTYPE = NullDefault.IntDefault;
   }
   else {
    _assetTypeBaseData.SetNotNull("COMPTYPE");
    _assetTypeBaseData.COMPTYPE = value;
   }

   if (shouldNotify)
    NotifyParent();
   if (propertyChanged)
    InternalOnPropertyChanged("COMPTYPE", _assetTypeBaseData.COMPTYPE);
  }
 }
 
 public virtual Welririx.Incident.IIncidentAssetCollection AssetTypeIncAsset {
  get {
   IComponent component;
Welririx.Core.Result result = GetChild("Welririx.Incident.IncidentAssetCollection", "AssetTypeIncAsset", out component)
; 
   if (result[0].Code == ResultCode.NewInstance)
   {
    ((Welririx.Incident.IIncidentAssetCollectionBase)((Welririx.Incident.IIncidentAssetCollection)component)).AssetType =  _assetTypeBaseData.COMPTYPE;

   }
   return (Welririx.Incident.IIncidentAssetCollection)component;
  }
 }
 
 public virtual IAssetTypeAttributeCollection Attributes {
  get {
   IComponent component;
Welririx.Core.Result result = GetChild("Welririx.AssetManagement.AssetTypeAttributeCollection", "Attributes", out component)
; 
   if (result[0].Code == ResultCode.NewInstance)
   {
    ((IAssetTypeAttributeCollectionBase)((IAssetTypeAttributeCollection)component)).AssetType =  _assetTypeBaseData.COMPTYPE;

   }
   return (IAssetTypeAttributeCollection)component;
  }
 }
 
 public virtual Welririx.AssetManagement.AssetTypeClass Class {
  get {
   
   if (CanAutoLoad("CLASS")) 
    LoadByKey();
   return (AssetTypeClass)_assetTypeBaseData.CLASS;
  }
  set {
   
   bool propertyChanged = false;
   
   if (CanAutoLoad("CLASS")) 
    LoadByKey();
   if ((int)_assetTypeBaseData.CLASS != (int)value) {
    _assetTypeBaseData.SetDirty("CLASS");
    propertyChanged = true;
   }
   if (value == (AssetTypeClass)0)
   {
    _assetTypeBaseData.SetNull("CLASS");
    _assetTypeBaseData.CLASS = NullDefault.IntDefault;
   }
   else {
    _assetTypeBaseData.SetNotNull("CLASS");
    _assetTypeBaseData.CLASS = (int)value;
   }

   if (propertyChanged)
    InternalOnPropertyChanged("CLASS", _assetTypeBaseData.CLASS);
  }
 }
 
 public virtual string ComponentTypeCode {
  get {
   
   if (CanAutoLoad("COMPCODE")) 
    LoadByKey();
   return _assetTypeBaseData.COMPCODE;
  }
  set {
   if (CanAutoLoad("COMPCODE")) 
    LoadByKey();
   
   bool propertyChanged = false;
   
   if (_assetTypeBaseData.COMPCODE != value) {
    _assetTypeBaseData.SetDirty("COMPCODE");
    propertyChanged = true;
   }
   if (IsEmptyValue(value))
   {
    _assetTypeBaseData.SetNull("COMPCODE");
    _assetTypeBaseData.COMPCODE = NullDefault.StringDefault;
   }
   else {
    _assetTypeBaseData.SetNotNull("COMPCODE");
    _assetTypeBaseData.COMPCODE = value;
   }

   if (propertyChanged)
    InternalOnPropertyChanged("COMPCODE", _assetTypeBaseData.COMPCODE);
  }
 }
 
 public virtual Welririx.AssetManagement.AgencyDefined.IAssetTypeComponentTypeCollection ComponentTypes {
  get {
   IComponent component;
Welririx.Core.Result result = GetChild("Welririx.AssetManagement.AgencyDefined.AssetTypeComponentTypeCollection", "ComponentTypes", out component)
; 
   if (result[0].Code == ResultCode.NewInstance)
   {
    ((Welririx.AssetManagement.AgencyDefined.IAssetTypeComponentTypeCollectionBase)((Welririx.AssetManagement.AgencyDefined.IAssetTypeComponentTypeCollection)component)).AssetType =  _assetTypeBaseData.COMPTYPE;

   }
   return (Welririx.AssetManagement.AgencyDefined.IAssetTypeComponentTypeCollection)component;
  }
 }
 
 public virtual string Description {
  get {
   
   if (CanAutoLoad("COMPDESC")) 
    LoadByKey();
   return _assetTypeBaseData.COMPDESC;
  }
  set {
   if (CanAutoLoad("COMPDESC")) 
    LoadByKey();
   
   bool propertyChanged = false;
   
   if (_assetTypeBaseData.COMPDESC != value) {
    _assetTypeBaseData.SetDirty("COMPDESC");
    propertyChanged = true;
    IsValid = false;
    if (IsEmptyValue(value))
    {
     AssetType = NullDefault.IntDefault;
    }
   }
   if (IsEmptyValue(value))
   {
    _assetTypeBaseData.SetNull("COMPDESC");
    _assetTypeBaseData.COMPDESC = NullDefault.StringDefault;
   }
   else {
    _assetTypeBaseData.SetNotNull("COMPDESC");
    _assetTypeBaseData.COMPDESC = value;
   }

   if (propertyChanged)
    InternalOnPropertyChanged("COMPDESC", _assetTypeBaseData.COMPDESC);
  }
 }
 
 public virtual string DetailPageClass {
  get {
   
   if (CanAutoLoad("DETAILPAGECLASS")) 
    LoadByKey();
   return _assetTypeBaseData.DETAILPAGECLASS;
  }
  set {
   if (CanAutoLoad("DETAILPAGECLASS")) 
    LoadByKey();
   
   bool propertyChanged = false;
   
   if (_assetTypeBaseData.DETAILPAGECLASS != value) {
    _assetTypeBaseData.SetDirty("DETAILPAGECLASS");
    propertyChanged = true;
   }
   if (IsEmptyValue(value))
   {
    _assetTypeBaseData.SetNull("DETAILPAGECLASS");
    _assetTypeBaseData.DETAILPAGECLASS = NullDefault.StringDefault;
   }
   else {
    _assetTypeBaseData.SetNotNull("DETAILPAGECLASS");
    _assetTypeBaseData.DETAILPAGECLASS = value;
   }

   if (propertyChanged)
    InternalOnPropertyChanged("DETAILPAGECLASS", _assetTypeBaseData.DETAILPAGECLASS);
  }
 }
 
 public virtual System.DateTime ExpireDate {
  get {
   
   if (CanAutoLoad("EXPDATE")) 
    LoadByKey();
   return _assetTypeBaseData.EXPDATE;
  }
  set {
   if (CanAutoLoad("EXPDATE")) 
    LoadByKey();
   
   bool propertyChanged = false;
   
   if (_assetTypeBaseData.EXPDATE != value) {
    _assetTypeBaseData.SetDirty("EXPDATE");
    propertyChanged = true;
   }
   if (IsEmptyValue(value))
   {
    _assetTypeBaseData.SetNull("EXPDATE");
    _assetTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
   }
   else {
    _assetTypeBaseData.SetNotNull("EXPDATE");
    _assetTypeBaseData.EXPDATE = value;
   }

   if (propertyChanged)
    InternalOnPropertyChanged("EXPDATE", _assetTypeBaseData.EXPDATE);
  }
 }
 
 public virtual IInspectionSafetyMessageCollection SafetyMessages {
  get {
   IComponent component;
Welririx.Core.Result result = GetChild("Welririx.AssetManagement.InspectionSafetyMessageCollection", "SafetyMessages", out component)
; 
   if (result[0].Code == ResultCode.NewInstance)
   {
    ((IInspectionSafetyMessageCollectionBase)((IInspectionSafetyMessageCollection)component)).AssetType =  _assetTypeBaseData.COMPTYPE;

   }
   return (IInspectionSafetyMessageCollection)component;
  }
 }
 
 public virtual Welririx.Inventory.IStockAreaCollection StockAreas {
  get {
   IComponent component;
Welririx.Core.Result result = GetChild("Welririx.Inventory.StockAreaCollection", "StockAreas", out component)
; 
   if (result[0].Code == ResultCode.NewInstance)
   {
    ((Welririx.Inventory.IStockAreaCollectionBase)((Welririx.Inventory.IStockAreaCollection)component)).AssetType =  _assetTypeBaseData.COMPTYPE;

   }
   return (Welririx.Inventory.IStockAreaCollection)component;
  }
 }
 
 public virtual Welririx.AssetManagement.AgencyDefined.IAssetTypeUnitTypeCollection UnitTypes {
  get {
   IComponent component;
Welririx.Core.Result result = GetChild("Welririx.AssetManagement.AgencyDefined.AssetTypeUnitTypeCollection", "UnitTypes", out component)
; 
   if (result[0].Code == ResultCode.NewInstance)
   {
    ((Welririx.AssetManagement.AgencyDefined.IAssetTypeUnitTypeCollectionBase)((Welririx.AssetManagement.AgencyDefined.IAssetTypeUnitTypeCollection)component)).AssetType =  _assetTypeBaseData.COMPTYPE;

   }
   return (Welririx.AssetManagement.AgencyDefined.IAssetTypeUnitTypeCollection)component;
  }
 }
 
 public virtual Welririx.AssetManagement.AssetValuation.IAssetValuationCollection Valuations {
  get {
   IComponent component;
Welririx.Core.Result result = GetChild("Welririx.AssetManagement.AssetValuation.AssetValuationCollection", "Valuations", out component)
; 
   if (result[0].Code == ResultCode.NewInstance)
   {
    ((Welririx.AssetManagement.AssetValuation.IAssetValuationCollectionBase)((Welririx.AssetManagement.AssetValuation.IAssetValuationCollection)component)).AssetType =  _assetTypeBaseData.COMPTYPE;

   }
   return (Welririx.AssetManagement.AssetValuation.IAssetValuationCollection)component;
  }
 }
 
 
 /// <summary>
 /// Returns true if the Asset Management Type is effective.
 /// </summary>
 public override bool IsEffective{
  get{
   return ExpireDate == NullDefault.DateTimeDefault ? true : ExpireDate.Date >= DateTime.Now.Date;
  }
 }
 
 
 /// <summary>
 /// Returns the system license related to this component.  It is applicable to all subclasses.
 /// </summary>
 public override string SystemLicense{
  get
  {
   return @"Asset Management";
  }
 }
 
 
 /// <summary>
 /// Returns the class of the underlyingData being used
 /// This API is not suppose to work on the client side
 /// </summary>
 [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
 public override IComponentData UnderlyingDataStore{
  get{
   return _assetTypeBaseData;
  }
 }

 #endregion
  
 #region || FUNCTIONS ||

 
 protected override Result CheckAllRequired()
 {
  Result foundError = Result.Success;
  
  // Call CheckAllRequired on the parent object.
  foundError = base.CheckAllRequired();
  
  // NOT NULL Constraint
  if (this.IsNull("COMPTYPE") && this.ComponentStatus != ComponentProcessStatus.Adding)
   foundError = foundError.Add(new Result(2656001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"AssetType", "AssetType"})));

  // NOT NULL Constraint
  if (this.IsNull("COMPCODE"))
   foundError = foundError.Add(new Result(2656000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"ComponentTypeCode", "AssetType"})));

  // NOT NULL Constraint
  if (this.IsNull("COMPDESC"))
   foundError = foundError.Add(new Result(2656002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"Description", "AssetType"})));
  

  
  
  return foundError;
 }
 

 protected override Result CheckChildrenInDatabase()
 {
  Result foundError = Result.Success;
  
  // Check the Objects that have an FK relationship with our Primary Key. 
  foundError = base.CheckChildrenInDatabase();
  
  return foundError;
 }
 
 /// <summary>
 /// This method is the base implementation to return properties from a data object.
 /// </summary>
 public override object GetDataValue(string name)
 {
  object oData;
    switch (name.ToUpper())
    {
   case "ADDBY":
   {
   
    if (CanAutoLoad(name)) 
     LoadByKey();
    oData = _assetTypeBaseData.ADDBY;
    break;
   }
   
   case "ADDDTTM":
   {
   
    if (CanAutoLoad(name)) 
     LoadByKey();
    oData = _assetTypeBaseData.ADDDTTM;
    break;
   }
   
   case "CLASS":
   {
   
    if (CanAutoLoad(name)) 
     LoadByKey();
    oData = _assetTypeBaseData.CLASS;
    break;
   }
   
   case "COMPCODE":
   {
   
    if (CanAutoLoad(name)) 
     LoadByKey();
    oData = _assetTypeBaseData.COMPCODE;
    break;
   }
   
   case "COMPDESC":
   {
   
    if (CanAutoLoad(name)) 
     LoadByKey();
    oData = _assetTypeBaseData.COMPDESC;
    break;
   }
   
   case "COMPTYPE":
   {
   
    oData = _assetTypeBaseData.COMPTYPE;
    break;
   }
   
   case "DETAILPAGECLASS":
   {
   
    if (CanAutoLoad(name)) 
     LoadByKey();
    oData = _assetTypeBaseData.DETAILPAGECLASS;
    break;
   }
   
   case "EXPDATE":
   {
   
    if (CanAutoLoad(name)) 
     LoadByKey();
    oData = _assetTypeBaseData.EXPDATE;
    break;
   }
   
   case "MODBY":
   {
   
    if (CanAutoLoad(name)) 
     LoadByKey();
    oData = _assetTypeBaseData.MODBY;
    break;
   }
   
   case "MODDTTM":
   {
   
    if (CanAutoLoad(name)) 
     LoadByKey();
    oData = _assetTypeBaseData.MODDTTM;
    break;
   }
   
   default:
    oData = base.GetDataValue(name);
    break;
    }
  
  return oData;
 }
 
 /// <summary>
 /// Set up the list of available Foreign Key relationship
 /// </summary>
 /// <param name="oFKRelationships"></param>
 /// <returns></returns>
 public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
 {
  Result foundError = Result.Success;

  return foundError;
 }
 
 private static object m_SchemaTableSync = new object();
 
 public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
 {
  Result foundError = Result.Success;
  
  if (m_SchemaTable == null)
  {
   lock (m_SchemaTableSync)
   {
    if (m_SchemaTable == null)
    {
     // set up the table
     oTable = new SchemaTable();
     oTable.Name = @"COMPTYPE";
     oTable.Owner = @"AssetManagement";
     oTable.CommonID = "AssetType";
     oTable.ProductFamily = @"AssetManagement";
     oTable.HasNullRec = true;
     oTable.Moniker = "Welririx.AssetManagement.AssetType";
     oTable.TableType = TableType.Table;

     // set up the columns

     {
      // ADDBY
      SchemaColumn oColumn0 = new SchemaColumn();

      oColumn0.Name = @"ADDBY";
      oColumn0.CommonID = "AddedBy";
      oColumn0.DataType = "V";
      oColumn0.ParentObject = oTable;
      oColumn0.Length = 30;
      oColumn0.UseSearchOrder = 0;
      oColumn0.ShowSearchOrder = 0;
      oColumn0.DefaultValue = "";
      oColumn0.HasCheckConstraint = false;
      
      oTable.Columns.Add("ADDBY", oColumn0);
     }

     {
      // ADDDTTM
      SchemaColumn oColumn1 = new SchemaColumn();

      oColumn1.Name = @"ADDDTTM";
      oColumn1.CommonID = "AddedDateTime";
      oColumn1.DataType = "T";
      oColumn1.ParentObject = oTable;
      oColumn1.Length = 0;
      oColumn1.UseSearchOrder = 0;
      oColumn1.ShowSearchOrder = 0;
      oColumn1.DefaultValue = "GETDATE()";
      oColumn1.HasCheckConstraint = false;
      
      oTable.Columns.Add("ADDDTTM", oColumn1);
     }

     {
      // COMPTYPE
      SchemaColumn oColumn2 = new SchemaColumn();

      oColumn2.Name = @"COMPTYPE";
      oColumn2.CommonID = "AssetType";
      oColumn2.DataType = "I";
      oColumn2.ParentObject = oTable;
      oColumn2.Length = 0;
      oColumn2.UseSearchOrder = 0;
      oColumn2.ShowSearchOrder = 0;
      oColumn2.DefaultValue = "";
      oColumn2.HasCheckConstraint = false;
      oColumn2.Key = "PRIMARY";
      oColumn2.RefTable = @"ZEQ_COMPTYPE";
      oTable.PrimaryKeyColl.Add("COMPTYPE");
      
      oTable.Columns.Add("COMPTYPE", oColumn2);
     }

     {
      // CLASS
      SchemaColumn oColumn3 = new SchemaColumn();

      oColumn3.Name = @"CLASS";
      oColumn3.CommonID = "Class";
      oColumn3.DataType = "I";
      oColumn3.ParentObject = oTable;
      oColumn3.Length = 0;
      oColumn3.UseSearchOrder = 0;
      oColumn3.ShowSearchOrder = 0;
      oColumn3.DefaultValue = "";
      oColumn3.HasCheckConstraint = true;
      
      oTable.Columns.Add("CLASS", oColumn3);
     }

     {
      // COMPCODE
      SchemaColumn oColumn4 = new SchemaColumn();

      oColumn4.Name = @"COMPCODE";
      oColumn4.CommonID = "ComponentTypeCode";
      oColumn4.DataType = "V";
      oColumn4.ParentObject = oTable;
      oColumn4.Length = 4;
      oColumn4.UseSearchOrder = 0;
      oColumn4.ShowSearchOrder = 0;
      oColumn4.DefaultValue = "";
      oColumn4.HasCheckConstraint = false;
      
      oTable.Columns.Add("COMPCODE", oColumn4);
     }

     {
      // COMPDESC
      SchemaColumn oColumn5 = new SchemaColumn();

      oColumn5.Name = @"COMPDESC";
      oColumn5.CommonID = "Description";
      oColumn5.DataType = "V";
      oColumn5.ParentObject = oTable;
      oColumn5.Length = 30;
      oColumn5.UseSearchOrder = 1;
      oColumn5.ShowSearchOrder = 1;
      oColumn5.DefaultValue = "";
      oColumn5.HasCheckConstraint = false;
      oColumn5.Key = "UNIQUE";
      oTable.UniqueConstraintColl.Add("Description");
      
      oTable.Columns.Add("COMPDESC", oColumn5);
     }

     {
      // DETAILPAGECLASS
      SchemaColumn oColumn6 = new SchemaColumn();

      oColumn6.Name = @"DETAILPAGECLASS";
      oColumn6.CommonID = "DetailPageClass";
      oColumn6.DataType = "V";
      oColumn6.ParentObject = oTable;
      oColumn6.Length = 300;
      oColumn6.UseSearchOrder = 0;
      oColumn6.ShowSearchOrder = 0;
      oColumn6.DefaultValue = "";
      oColumn6.HasCheckConstraint = false;
      
      oTable.Columns.Add("DETAILPAGECLASS", oColumn6);
     }

     {
      // EXPDATE
      SchemaColumn oColumn7 = new SchemaColumn();

      oColumn7.Name = @"EXPDATE";
      oColumn7.CommonID = "ExpireDate";
      oColumn7.DataType = "T";
      oColumn7.ParentObject = oTable;
      oColumn7.Length = 0;
      oColumn7.UseSearchOrder = 0;
      oColumn7.ShowSearchOrder = 0;
      oColumn7.DefaultValue = "";
      oColumn7.HasCheckConstraint = false;
      
      oTable.Columns.Add("EXPDATE", oColumn7);
     }

     {
      // MODBY
      SchemaColumn oColumn8 = new SchemaColumn();

      oColumn8.Name = @"MODBY";
      oColumn8.CommonID = "LastModifiedBy";
      oColumn8.DataType = "V";
      oColumn8.ParentObject = oTable;
      oColumn8.Length = 30;
      oColumn8.UseSearchOrder = 0;
      oColumn8.ShowSearchOrder = 0;
      oColumn8.DefaultValue = "";
      oColumn8.HasCheckConstraint = false;
      
      oTable.Columns.Add("MODBY", oColumn8);
     }

     {
      // MODDTTM
      SchemaColumn oColumn9 = new SchemaColumn();

      oColumn9.Name = @"MODDTTM";
      oColumn9.CommonID = "LastModifiedDateTime";
      oColumn9.DataType = "T";
      oColumn9.ParentObject = oTable;
      oColumn9.Length = 0;
      oColumn9.UseSearchOrder = 0;
      oColumn9.ShowSearchOrder = 0;
      oColumn9.DefaultValue = "";
      oColumn9.HasCheckConstraint = false;
      
      oTable.Columns.Add("MODDTTM", oColumn9);
     }
     m_SchemaTable = oTable;
    }
   }
  }
  oTable = m_SchemaTable;
  return foundError;
 }
 
 /// <summary>
 /// Returns the Fully Qualified Class Name of any child collection that is available based on the passed in FKCommonID for that collection.
 /// This is used by BusinessServices.GetChildCollection().
 /// </summary>
 /// <param name="sFKCommonID"></param>
 public static string GetTableNameOfChildCollection(string sFKCommonID)
 {
  string sClassName;
   
  if (sFKCommonID.CompareTo("AssetInspections") == 0)
   sClassName = "AssetManagement.AssetInspection";
   
  else if (sFKCommonID.CompareTo("Attributes") == 0)
   sClassName = "AssetManagement.AssetTypeAttribute";
   
  else if (sFKCommonID.CompareTo("ComponentTypes") == 0)
   sClassName = "AssetManagement.AgencyDefined.AssetTypeComponentType";
   
  else if (sFKCommonID.CompareTo("UnitTypes") == 0)
   sClassName = "AssetManagement.AgencyDefined.AssetTypeUnitType";
   
  else if (sFKCommonID.CompareTo("Valuations") == 0)
   sClassName = "AssetManagement.AssetValuation.AssetValuation";
   
  else if (sFKCommonID.CompareTo("AssetTypeIncAsset") == 0)
   sClassName = "Incident.IncidentAsset";
   
  else if (sFKCommonID.CompareTo("SafetyMessages") == 0)
   sClassName = "AssetManagement.InspectionSafetyMessage";
   
  else if (sFKCommonID.CompareTo("StockAreas") == 0)
   sClassName = "Inventory.StockArea";
   
  else
   sClassName = null;
   
  return sClassName;
 }
 
 /// <summary>
 /// Return the schematable for this component.
 /// </summary>
 /// <param name="oTable"></param>
 /// <returns></returns>
 protected override Result GetTheSchemaTable(out SchemaTable oTable)
 {
  Result foundError = Result.Success;
  oTable = null;
  foundError = AssetTypeBase.GetSchemaTable(out oTable);
    
    

  if (foundError.IsSuccess) {
   foundError = this.AppendParentClassColumnsToSchema(ref oTable);}
  return foundError;
 }
 
 /// <summary>
 /// This method is the base implementation to update the value of a named property.
 /// </summary>
 public override Result SetDataValue(string name, object value)
 {
  Result foundError = Result.Success;
  

  switch (name.ToUpper())
  {
   case "ADDBY":
   {
   
    if (CanAutoLoad(name)) 
     LoadByKey();
    
    if (value is string)
    {
     if ((string)value != _assetTypeBaseData.ADDBY)
     {
      _assetTypeBaseData.SetDirty("ADDBY");
      _assetTypeBaseData.ADDBY = (string)value ;
      InternalOnPropertyChanged("ADDBY", _assetTypeBaseData.ADDBY);
     }
     if (IsEmptyValue(value))
     {
      _assetTypeBaseData.SetNull("ADDBY");
     }
     else
     {
      _assetTypeBaseData.SetNotNull("ADDBY");
     }}
    else
     foundError = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
    break;
   }
   
   case "ADDDTTM":
   {
   
    if (CanAutoLoad(name)) 
     LoadByKey();
    
    if (value is DateTime)
    {
     if ((DateTime)value != _assetTypeBaseData.ADDDTTM)
     {
      _assetTypeBaseData.SetDirty("ADDDTTM");
      _assetTypeBaseData.ADDDTTM = (DateTime)value ;
      InternalOnPropertyChanged("ADDDTTM", _assetTypeBaseData.ADDDTTM);
     }
     if (IsEmptyValue(value))
     {
      _assetTypeBaseData.SetNull("ADDDTTM");
     }
     else
     {
      _assetTypeBaseData.SetNotNull("ADDDTTM");
     }}
    else
     foundError = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
    break;
   }
   
   case "CLASS":
   {
   
    if (CanAutoLoad(name)) 
     LoadByKey();
    
    if (value is AssetTypeClass)
    {
     this.SetProperty("Class", value); // generic Enum handling.
    }
    else if (value is Int32)
    {
     if ((Int32)value != _assetTypeBaseData.CLASS)
     {
      _assetTypeBaseData.SetDirty("CLASS");
      _assetTypeBaseData.CLASS = (Int32)value ;
      InternalOnPropertyChanged("CLASS", _assetTypeBaseData.CLASS);
     }
     if (IsEmptyValue(value))
     {
      _assetTypeBaseData.SetNull("CLASS");
     }
     else
     {
      _assetTypeBaseData.SetNotNull("CLASS");
     }}
    else
     foundError = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
    break;
   }
   
   case "COMPCODE":
   {
   
    if (CanAutoLoad(name)) 
     LoadByKey();
    
    if (value is string)
    {
     if ((string)value != _assetTypeBaseData.COMPCODE)
     {
      _assetTypeBaseData.SetDirty("COMPCODE");
      _assetTypeBaseData.COMPCODE = (string)value ;
      InternalOnPropertyChanged("COMPCODE", _assetTypeBaseData.COMPCODE);
     }
     if (IsEmptyValue(value))
     {
      _assetTypeBaseData.SetNull("COMPCODE");
     }
     else
     {
      _assetTypeBaseData.SetNotNull("COMPCODE");
     }}
    else
     foundError = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
    break;
   }
   
   case "COMPDESC":
   {
   
    if (CanAutoLoad(name)) 
     LoadByKey();
    
    if (value is string)
    {
     if ((string)value != _assetTypeBaseData.COMPDESC)
     {
      _assetTypeBaseData.SetDirty("COMPDESC");
      IsValid = false;
      _assetTypeBaseData.COMPDESC = (string)value ;
      InternalOnPropertyChanged("COMPDESC", _assetTypeBaseData.COMPDESC);
      if (IsEmptyValue(value))
      {
       SetDataValue("COMPTYPE", NullDefault.IntDefault);
      }
     }
     if (IsEmptyValue(value))
     {
      _assetTypeBaseData.SetNull("COMPDESC");
     }
     else
     {
      _assetTypeBaseData.SetNotNull("COMPDESC");
     }}
    else
     foundError = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
    break;
   }
   
   case "COMPTYPE":
   {
   
    if (value is Int32)
    {
     if ((Int32)value != _assetTypeBaseData.COMPTYPE)
     {
      _assetTypeBaseData.SetDirty("COMPTYPE");
      IsValid = false;
      IsLoaded = false;
      _assetTypeBaseData.COMPTYPE = (Int32)value ;
      this.NotifyParent();
      InternalOnPropertyChanged("COMPTYPE", _assetTypeBaseData.COMPTYPE);
     }
     if (IsEmptyValue(value))
     {
      _assetTypeBaseData.SetNull("COMPTYPE");
     }
     else
     {
      _assetTypeBaseData.SetNotNull("COMPTYPE");
     }}
    else
     foundError = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
    break;
   }
   
   case "DETAILPAGECLASS":
   {
   
    if (CanAutoLoad(name)) 
     LoadByKey();
    
    if (value is string)
    {
     if ((string)value != _assetTypeBaseData.DETAILPAGECLASS)
     {
      _assetTypeBaseData.SetDirty("DETAILPAGECLASS");
      _assetTypeBaseData.DETAILPAGECLASS = (string)value ;
      InternalOnPropertyChanged("DETAILPAGECLASS", _assetTypeBaseData.DETAILPAGECLASS);
     }
     if (IsEmptyValue(value))
     {
      _assetTypeBaseData.SetNull("DETAILPAGECLASS");
     }
     else
     {
      _assetTypeBaseData.SetNotNull("DETAILPAGECLASS");
     }}
    else
     foundError = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
    break;
   }
   
   case "EXPDATE":
   {
   
    if (CanAutoLoad(name)) 
     LoadByKey();
    
    if (value is DateTime)
    {
     if ((DateTime)value != _assetTypeBaseData.EXPDATE)
     {
      _assetTypeBaseData.SetDirty("EXPDATE");
      _assetTypeBaseData.EXPDATE = (DateTime)value ;
      InternalOnPropertyChanged("EXPDATE", _assetTypeBaseData.EXPDATE);
     }
     if (IsEmptyValue(value))
     {
      _assetTypeBaseData.SetNull("EXPDATE");
     }
     else
     {
      _assetTypeBaseData.SetNotNull("EXPDATE");
     }}
    else
     foundError = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
    break;
   }
   
   case "MODBY":
   {
   
    if (CanAutoLoad(name)) 
     LoadByKey();
    
    if (value is string)
    {
     if ((string)value != _assetTypeBaseData.MODBY)
     {
      _assetTypeBaseData.SetDirty("MODBY");
      _assetTypeBaseData.MODBY = (string)value ;
      InternalOnPropertyChanged("MODBY", _assetTypeBaseData.MODBY);
     }
     if (IsEmptyValue(value))
     {
      _assetTypeBaseData.SetNull("MODBY");
     }
     else
     {
      _assetTypeBaseData.SetNotNull("MODBY");
     }}
    else
     foundError = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
    break;
   }
   
   case "MODDTTM":
   {
   
    if (CanAutoLoad(name)) 
     LoadByKey();
    
    if (value is DateTime)
    {
     if ((DateTime)value != _assetTypeBaseData.MODDTTM)
     {
      _assetTypeBaseData.SetDirty("MODDTTM");
      _assetTypeBaseData.MODDTTM = (DateTime)value ;
      InternalOnPropertyChanged("MODDTTM", _assetTypeBaseData.MODDTTM);
     }
     if (IsEmptyValue(value))
     {
      _assetTypeBaseData.SetNull("MODDTTM");
     }
     else
     {
      _assetTypeBaseData.SetNotNull("MODDTTM");
     }}
    else
     foundError = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
    break;
   }
   
   default:
    foundError = base.SetDataValue(name, value);
    break;
  }
  
  return foundError;
 }
 
 /// <summary>
 /// Sets the default values.
 /// </summary>
 public override void SetDefaultValues()
 {
  
  // initialize all the data object columns
  _assetTypeBaseData.ADDBY = NullDefault.StringDefault;
  _assetTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
  _assetTypeBaseData.CLASS = NullDefault.IntDefault;
  _assetTypeBaseData.COMPCODE = NullDefault.StringDefault;
  _assetTypeBaseData.COMPDESC = NullDefault.StringDefault;
  _assetTypeBaseData.COMPTYPE = NullDefault.IntDefault;
  _assetTypeBaseData.DETAILPAGECLASS = NullDefault.StringDefault;
  _assetTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
  _assetTypeBaseData.MODBY = NullDefault.StringDefault;
  _assetTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
  
  // call SetDefaultValues from the parent object.
  base.SetDefaultValues();
 }
 #endregion
 
 #region || DATA OBJECTS ||
 

 /// <summary>
 /// DataObject for Component AssetTypeBase
 /// </summary>
 [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
 public class AssetTypeBaseData : ComponentData<AssetTypeBaseData> {

  // define all the local variables
  public string ADDBY;
  public System.DateTime ADDDTTM;
  public int CLASS;
  public string COMPCODE;
  public string COMPDESC;
  public int COMPTYPE;
  public string DETAILPAGECLASS;
  public System.DateTime EXPDATE;
  public string MODBY;
  public System.DateTime MODDTTM;
  
  public AssetTypeBaseData()
  : base(10) {
  }
  
  /// <summary>
  /// Used by the component's property to retrieve its backing data.  For internal use only.
  /// </summary>
  public override int GetColumnIndex(string name)
  {
   int index = -1;
   switch (name.ToUpper())
   {
    case "ADDBY": index = 0; break;
    case "ADDDTTM": index = 1; break;
    case "CLASS": index = 2; break;
    case "COMPCODE": index = 3; break;
    case "COMPDESC": index = 4; break;
    case "COMPTYPE": index = 5; break;
    case "DETAILPAGECLASS": index = 6; break;
    case "EXPDATE": index = 7; break;
    case "MODBY": index = 8; break;
    case "MODDTTM": index = 9; break;
   }
   return index;
  }


  protected override void Copy(AssetTypeBaseData from, AssetTypeBaseData to) {

   to.ADDBY = from.ADDBY;
   to.ADDDTTM = from.ADDDTTM;
   to.CLASS = from.CLASS;
   to.COMPCODE = from.COMPCODE;
   to.COMPDESC = from.COMPDESC;
   to.COMPTYPE = from.COMPTYPE;
   to.DETAILPAGECLASS = from.DETAILPAGECLASS;
   to.EXPDATE = from.EXPDATE;
   to.MODBY = from.MODBY;
   to.MODDTTM = from.MODDTTM;
  }

 }

 #endregion
 }
}
