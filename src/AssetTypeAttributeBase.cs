namespace Welririx.AssetManagement {
// STANDARD NAMESPACES
using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

//CORE NAMESPACES
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;


/// <summary>
/// Abstract base class for AssetTypeAttribute.<br></br>
/// Do not modify this class manually. AssetTypeAttributeBase is auto-generated from AssetManagement/AssetTypeAttribute table.<br></br>
/// </summary>
[GeneratedCode("Example Solutions - Example Generator Rev 8.4.0.0", "8.4.0.0")]
public abstract class AssetTypeAttributeBase : LinkComponent, IAssetTypeAttributeBase
{
   #region Fields

   protected static SchemaTable m_SchemaTable;
   private AssetTypeAttributeBaseData _assetTypeAttributeBaseData = new AssetTypeAttributeBaseData();

   #endregion

   #region Properties


   public virtual IAssetType AssetType{
             
               get
               {                                                        
                   Result result = null; 
                   IComponent component = null;   
                  
                   
                  if (_assetTypeAttributeBaseData.COMPTYPE == NullDefault.IntDefault)
                   { _assetTypeAttributeBaseData.COMPTYPE = 1;
                   _assetTypeAttributeBaseData.SetNotNull("COMPTYPE");}
                               
                  
                   result = GetChild( "Welririx.AssetManagement.AssetType", "AssetType", ref component, true);
                   if (result[0].Code == ResultCode.NewInstance)
                   {
                       ((IAssetTypeBase) (IAssetType) component).AssetType = _assetTypeAttributeBaseData.COMPTYPE;
                   }   
                   else if (component!=null)
                   {
                        _assetTypeAttributeBaseData.COMPTYPE = ((IAssetTypeBase) (IAssetType) component).AssetType;
                        InternalOnPropertyChanged("COMPTYPE", _assetTypeAttributeBaseData.COMPTYPE);
                   }                   
                   return (IAssetType) component;
               }               
               set
               {  
                  bool changed = false;
                  bool propertyOrdinalchanged = false;
                        
                  if ((value == null && _assetTypeAttributeBaseData.COMPTYPE != NullDefault.IntDefault) || (value != null && _assetTypeAttributeBaseData.COMPTYPE != ((IAssetTypeBase)value).AssetType))
                  {
	                  _assetTypeAttributeBaseData.SetDirty("COMPTYPE");  
	                  propertyOrdinalchanged = true;
	                  this.IsValid = false;
	                  this.IsLoaded = false;
	                  changed = true; 
	          }

                  if (value == null || ((IAssetTypeBase)value).AssetType == 0) 
                  {
                       RemoveChild( "Welririx.AssetManagement.AssetType", "AssetType");
                       _assetTypeAttributeBaseData.COMPTYPE = 1;
                  }
                  else
                   {
                        SetChild( "Welririx.AssetManagement.AssetType", "AssetType", (IComponent) value);
                        _assetTypeAttributeBaseData.COMPTYPE = ((IAssetTypeBase) value).AssetType;
                   }    
                  _assetTypeAttributeBaseData.SetNotNull("COMPTYPE");
                  if (changed)
				{ 
					NotifyParent();
				}
				if (propertyOrdinalchanged)
				{
					InternalOnPropertyChanged("COMPTYPE", _assetTypeAttributeBaseData.COMPTYPE);
				}												
                  
               }               

               
           }


   public virtual IAttribute Attribute{
             
               get
               {                                                        
                   Result result = null; 
                   IComponent component = null;   
                  
                   
                  if (_assetTypeAttributeBaseData.ATTRIBUTEKEY == NullDefault.IntDefault)
                   { _assetTypeAttributeBaseData.ATTRIBUTEKEY = 1;
                   _assetTypeAttributeBaseData.SetNotNull("ATTRIBUTEKEY");}
                               
                  
                   result = GetChild( "Welririx.AssetManagement.Attribute", "Attribute", ref component, true);
                   if (result[0].Code == ResultCode.NewInstance)
                   {
                       ((IAttributeBase) (IAttribute) component).AttributeKey = _assetTypeAttributeBaseData.ATTRIBUTEKEY;
                   }   
                   else if (component!=null)
                   {
                        _assetTypeAttributeBaseData.ATTRIBUTEKEY = ((IAttributeBase) (IAttribute) component).AttributeKey;
                        InternalOnPropertyChanged("ATTRIBUTEKEY", _assetTypeAttributeBaseData.ATTRIBUTEKEY);
                   }                   
                   return (IAttribute) component;
               }               
               set
               {  
                  bool changed = false;
                  bool propertyOrdinalchanged = false;
                        
                  if ((value == null && _assetTypeAttributeBaseData.ATTRIBUTEKEY != NullDefault.IntDefault) || (value != null && _assetTypeAttributeBaseData.ATTRIBUTEKEY != ((IAttributeBase)value).AttributeKey))
                  {
	                  _assetTypeAttributeBaseData.SetDirty("ATTRIBUTEKEY");  
	                  propertyOrdinalchanged = true;
	                  this.IsValid = false;
	                  this.IsLoaded = false;
	                  changed = true; 
	          }

                  if (value == null || ((IAttributeBase)value).AttributeKey == 0) 
                  {
                       RemoveChild( "Welririx.AssetManagement.Attribute", "Attribute");
                       _assetTypeAttributeBaseData.ATTRIBUTEKEY = 1;
                  }
                  else
                   {
                        SetChild( "Welririx.AssetManagement.Attribute", "Attribute", (IComponent) value);
                        _assetTypeAttributeBaseData.ATTRIBUTEKEY = ((IAttributeBase) value).AttributeKey;
                   }    
                  _assetTypeAttributeBaseData.SetNotNull("ATTRIBUTEKEY");
                  if (changed)
				{ 
					NotifyParent();
				}
				if (propertyOrdinalchanged)
				{
					InternalOnPropertyChanged("ATTRIBUTEKEY", _assetTypeAttributeBaseData.ATTRIBUTEKEY);
				}												
                  
               }               

               
           }


   #endregion

   #region Constructors


   public AssetTypeAttributeBase() 
       : 
       base()
   {
       
       m_sTableName = "AssetTypeAttribute";
       KeyColumns.Add(new DBRef(m_sTableName, "COMPTYPE"));
       KeyColumns.Add(new DBRef(m_sTableName, "ATTRIBUTEKEY"));


       ParentLinkages.Add(new DBParentLinkage("COMPTYPE", "COMPTYPE", "COMPTYPE" ));
       ParentLinkages.Add(new DBParentLinkage("ATTRIBUTEKEY", "ATTRIBUTEKEY", "Attribute" ));

       SetDefaultValues();
   }
   
   

   /// <summary>
   /// The serialization constructor.
   /// </summary>
   /// <param name="info">Serialization data.</param>
   /// <param name="context">Streaming context.</param>
   public AssetTypeAttributeBase(SerializationInfo info, StreamingContext context)
       : 
       base(info, context)
   {
      
       m_sTableName = "AssetTypeAttribute";
       KeyColumns.Add(new DBRef(m_sTableName, "COMPTYPE"));
       KeyColumns.Add(new DBRef(m_sTableName, "ATTRIBUTEKEY"));

       ParentLinkages.Add(new DBParentLinkage("COMPTYPE", "COMPTYPE", "COMPTYPE" ));
       ParentLinkages.Add(new DBParentLinkage("ATTRIBUTEKEY", "ATTRIBUTEKEY", "Attribute" ));

       SetDefaultValues();
   }
     
   #endregion    

    #region Overridden properties

    /// <summary>
    /// Gets the System license associated with the component.
    /// </summary>
    /// <value>String containing the System license.</value>
    public override string SystemLicense
    {
        get { return "Asset Management"; }
    }

    
    [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]    
    public override IComponentData UnderlyingDataStore
    {
        get { return _assetTypeAttributeBaseData; }
    }


    #endregion
  #region Overridden Methods

    /// <summary>
    /// Checks that all the required properties/attributes are set.
    /// </summary>
    /// <returns>Result object indicating whether all the required properties/attributes are set.</returns>
    protected override Result CheckAllRequired()
    {
        Result result = Result.Success;
        Result childResult = Result.Success;

        result = base.CheckAllRequired();
            if (AssetType != null)
            {
                childResult = AssetType.CheckRequiredIDs();
            }
        if (AssetType.IsNullRec || IsNull("COMPTYPE") || !childResult.IsSuccess)
        {
            result = result.Add(childResult);
            result = result.Add(new Result(1038002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"AssetType", "AssetTypeAttribute"})));	
        }
            if (Attribute != null)
            {
                childResult = Attribute.CheckRequiredIDs();
            }
        if (Attribute.IsNullRec || IsNull("ATTRIBUTEKEY") || !childResult.IsSuccess)
        {
            result = result.Add(childResult);
            result = result.Add(new Result(1038000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"Attribute", "AssetTypeAttribute"})));	
        }

        return result;
    }


    /// <summary>
    /// Checks to make sure the parent/child relationship is valid.
    /// </summary>
    /// <returns>Result object indicating whether the parent/child relationship is valid.</returns>
    protected override Result CheckChildrenInDatabase()
    {
        Result result = Result.Success;
        Result childResult = Result.Success;
        
        result = base.CheckChildrenInDatabase();
            if( AssetType != null )
            {
                childResult = AssetType.CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    // Invalid ID, no inheritence should be done.
				    result = result.Add( new Result(1038003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"AssetType"})));	
				    result = result.Add( childResult );
               }
			    else if ( this.IsDirty("COMPTYPE") && AssetType.IsEffective == false && ((IReadOnlyComponent)AssetType).IsLoaded )	
			    {	
				    result = result.Add( new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"AssetType"}))); 
			    }				
                else{
                    // Call the setter to set Key values to match child keys.
                    AssetType = AssetType;
                }
          }
            if( Attribute != null )
            {
                childResult = Attribute.CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    // Invalid ID, no inheritence should be done.
				    result = result.Add( new Result(1038001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Attribute"})));	
				    result = result.Add( childResult );
               }
			    else if ( this.IsDirty("ATTRIBUTEKEY") && Attribute.IsEffective == false && ((IReadOnlyComponent)Attribute).IsLoaded )	
			    {	
				    result = result.Add( new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"Attribute"}))); 
			    }				
                else{
                    // Call the setter to set Key values to match child keys.
                    Attribute = Attribute;
                }
          }

        return  result;
    }

    /// <summary>
    /// This method retrieves a value stored in the component given a property name.
    /// It can be used if the property is known at runtime.
    /// </summary>
    /// <param name="name">The name of the property to transfer]."></param>
    /// <returns>The value of the property.</returns>
    public override object GetDataValue(string name)
    {
        object returnObject = null;


        switch (name.ToUpper())
        {
            case "ADDBY":
                if ( CanAutoLoad(name) )
                    LoadByKey();
                returnObject = _assetTypeAttributeBaseData.ADDBY;
                break;
            case "ADDDTTM":
                if ( CanAutoLoad(name) )
                    LoadByKey();
                returnObject = _assetTypeAttributeBaseData.ADDDTTM;
                break;
            case "ATTRIBUTEKEY":
                returnObject = _assetTypeAttributeBaseData.ATTRIBUTEKEY;
                break;
            case "COMPTYPE":
                returnObject = _assetTypeAttributeBaseData.COMPTYPE;
                break;
            case "MODBY":
                if ( CanAutoLoad(name) )
                    LoadByKey();
                returnObject = _assetTypeAttributeBaseData.MODBY;
                break;
            case "MODDTTM":
                if ( CanAutoLoad(name) )
                    LoadByKey();
                returnObject = _assetTypeAttributeBaseData.MODDTTM;
                break;
            default:

                returnObject = base.GetDataValue(name);
                break;
        }

        return returnObject;
    }
    /// <summary>
    /// SetDataValue override.
    /// </summary>
    /// <param name="name"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    public override Result SetDataValue(string name, object value)
    {
        Result result = Result.Success;

    switch (name.ToUpper())
    {
        case "ADDBY":
            if ( CanAutoLoad(name) )
                LoadByKey();
            if (value is System.String)
            {
                if ((string)value != _assetTypeAttributeBaseData.ADDBY)
                {
                    _assetTypeAttributeBaseData.SetDirty("ADDBY");
                    _assetTypeAttributeBaseData.ADDBY = (string)value;
                    InternalOnPropertyChanged("ADDBY", _assetTypeAttributeBaseData.ADDBY);
                } 
                if (IsEmptyValue(value))
                {
                    _assetTypeAttributeBaseData.SetNull("ADDBY");
                }
                else
                {
                    _assetTypeAttributeBaseData.SetNotNull("ADDBY");
                }
            }
            else
            {
                result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
            }
            break;
        case "ADDDTTM":
            if ( CanAutoLoad(name) )
                LoadByKey();
            if (value is System.DateTime)
            {
                if ((System.DateTime)value != _assetTypeAttributeBaseData.ADDDTTM)
                {
                    _assetTypeAttributeBaseData.SetDirty("ADDDTTM");
                    _assetTypeAttributeBaseData.ADDDTTM = (System.DateTime)value;
                    InternalOnPropertyChanged("ADDDTTM", _assetTypeAttributeBaseData.ADDDTTM);
                } 
                if (IsEmptyValue(value))
                {
                    _assetTypeAttributeBaseData.SetNull("ADDDTTM");
                }
                else
                {
                    _assetTypeAttributeBaseData.SetNotNull("ADDDTTM");
                }
            }
            else
            {
                result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
            }
            break;
        case "ATTRIBUTEKEY":
            if (value is System.Int32)
            {
                if ((Int32)value != _assetTypeAttributeBaseData.ATTRIBUTEKEY)
                {
                    _assetTypeAttributeBaseData.SetDirty("ATTRIBUTEKEY");
                    IsValid = false;
                    IsLoaded = false;
                    _assetTypeAttributeBaseData.ATTRIBUTEKEY = (Int32)value;
                    NotifyParent();
                    InternalOnPropertyChanged("ATTRIBUTEKEY", _assetTypeAttributeBaseData.ATTRIBUTEKEY);
                } 
                if (IsEmptyValue(value))
                {
                    _assetTypeAttributeBaseData.SetNull("ATTRIBUTEKEY");
                }
                else
                {
                    _assetTypeAttributeBaseData.SetNotNull("ATTRIBUTEKEY");
                }
            }
            else
            {
                result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
            }
            break;
        case "COMPTYPE":
            if (value is System.Int32)
            {
                if ((Int32)value != _assetTypeAttributeBaseData.COMPTYPE)
                {
                    _assetTypeAttributeBaseData.SetDirty("COMPTYPE");
                    IsValid = false;
                    IsLoaded = false;
                    _assetTypeAttributeBaseData.COMPTYPE = (Int32)value;
                    NotifyParent();
                    InternalOnPropertyChanged("COMPTYPE", _assetTypeAttributeBaseData.COMPTYPE);
                } 
                if (IsEmptyValue(value))
                {
                    _assetTypeAttributeBaseData.SetNull("COMPTYPE");
                }
                else
                {
                    _assetTypeAttributeBaseData.SetNotNull("COMPTYPE");
                }
            }
            else
            {
                result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
            }
            break;
        case "MODBY":
            if ( CanAutoLoad(name) )
                LoadByKey();
            if (value is System.String)
            {
                if ((string)value != _assetTypeAttributeBaseData.MODBY)
                {
                    _assetTypeAttributeBaseData.SetDirty("MODBY");
                    _assetTypeAttributeBaseData.MODBY = (string)value;
                    InternalOnPropertyChanged("MODBY", _assetTypeAttributeBaseData.MODBY);
                } 
                if (IsEmptyValue(value))
                {
                    _assetTypeAttributeBaseData.SetNull("MODBY");
                }
                else
                {
                    _assetTypeAttributeBaseData.SetNotNull("MODBY");
                }
            }
            else
            {
                result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
            }
            break;
        case "MODDTTM":
            if ( CanAutoLoad(name) )
                LoadByKey();
            if (value is System.DateTime)
            {
                if ((System.DateTime)value != _assetTypeAttributeBaseData.MODDTTM)
                {
                    _assetTypeAttributeBaseData.SetDirty("MODDTTM");
                    _assetTypeAttributeBaseData.MODDTTM = (System.DateTime)value;
                    InternalOnPropertyChanged("MODDTTM", _assetTypeAttributeBaseData.MODDTTM);
                } 
                if (IsEmptyValue(value))
                {
                    _assetTypeAttributeBaseData.SetNull("MODDTTM");
                }
                else
                {
                    _assetTypeAttributeBaseData.SetNotNull("MODDTTM");
                }
            }
            else
            {
                result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
            }
            break;
        default:
            result = base.SetDataValue(name, value);
            break;
    }
        return result;
    }


    /// <summary>
    /// Initializes the data-containing members of the component to their default values.
    /// </summary>
    public override void SetDefaultValues()
    {
        _assetTypeAttributeBaseData.ADDBY = NullDefault.StringDefault;
        _assetTypeAttributeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
        _assetTypeAttributeBaseData.ATTRIBUTEKEY = NullDefault.IntDefault;
        _assetTypeAttributeBaseData.COMPTYPE = NullDefault.IntDefault;
        _assetTypeAttributeBaseData.MODBY = NullDefault.StringDefault;
        _assetTypeAttributeBaseData.MODDTTM = NullDefault.DateTimeDefault;
        
        base.SetDefaultValues();
    }


    #endregion

	#region Static Methods

	#region Relationship Loading

	/// <summary>
    /// This function returns a object of Welririx.Core.Data.RelationPool, containing
    /// the Relationships that this component contains as a Foreign key.
    /// </summary>
	public static Result GetFKRelationships( ref RelationPool oFKRelationships)
	{
		Result result = Result.Success;

		
		if (!oFKRelationships.ContainsKey("ATTRIBUTES1")) 
		{
			CRelation oRel = new CRelation();
			oRel.Name = "ATTRIBUTES";
			oRel.FromProdFamAndTable = "AssetManagement.AssetTypeAttribute";
			oRel.FromKey = "COMPTYPE";
			oRel.ToProdFamAndTable = "AssetManagement.COMPTYPE";
			oRel.ToKey = "COMPTYPE";
			oRel.CommonID = "Attributes";			
			oFKRelationships.Add("ATTRIBUTES1", oRel);
		}			

		if (!oFKRelationships.ContainsKey("ASSETTYPES1")) 
		{
			CRelation oRel = new CRelation();
			oRel.Name = "ASSETTYPES";
			oRel.FromProdFamAndTable = "AssetManagement.AssetTypeAttribute";
			oRel.FromKey = "ATTRIBUTEKEY";
			oRel.ToProdFamAndTable = "AssetManagement.Attribute";
			oRel.ToKey = "ATTRIBUTEKEY";
			oRel.CommonID = "AssetTypes";			
			oFKRelationships.Add("ASSETTYPES1", oRel);
		}			

		return result;
	}

	/// <summary>
    /// This function returns a string of the table name for which a given FKeyCommonID 
    /// is used as a Foreign Key.
    /// </summary>
	public static string GetTableNameOfChildCollection(string sFKCommonID)
	{
		switch(sFKCommonID)
		{

			default: //unrecognized relationship
				return null;
		}
	}
	#endregion Relationship Loading

	#region Schema Table construction

    private static object m_SchemaTableSync = new object( );
    /// <summary>
    /// This function returns a SchemaTable object defining the
    /// fields and other relevant information about this class. 
    /// This function uses Double-checked Lock pattern for performance.
    /// </summary>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
        Result result = Result.Success;

        #region Double-checked Lock pattern
        if ( m_SchemaTable == null )
        {
            lock ( m_SchemaTableSync )
            {
                if ( m_SchemaTable == null )
                {
                    #region Generate new schema table
                    oTable = new SchemaTable( );
                    oTable.Name = "AssetTypeAttribute";
		            oTable.Owner = "AssetManagement";
		            oTable.CommonID = "AssetTypeAttribute";
		            oTable.ProductFamily = "AssetManagement";
		            oTable.HasNullRec = true;
		            oTable.Moniker = "Welririx.AssetManagement.AssetTypeAttribute";
		            oTable.TableType = TableType.Table;

					SchemaColumn oColumn;
                    
		            oColumn = new SchemaColumn();
		            oColumn.Name = "ADDBY";
		            oColumn.CommonID = "AddedBy";
		            oColumn.DataType = "V";
		            oColumn.ParentObject = oTable;
		            oColumn.Length = 30;
		            oColumn.UseSearchOrder = 0;
		            oColumn.ShowSearchOrder = 0;
		            oColumn.DefaultValue = "";
		            oColumn.HasCheckConstraint = false;
		            
		            oTable.Columns.Add("ADDBY", oColumn);
		            
                    
		            oColumn = new SchemaColumn();
		            oColumn.Name = "ADDDTTM";
		            oColumn.CommonID = "AddedDateTime";
		            oColumn.DataType = "T";
		            oColumn.ParentObject = oTable;
		            oColumn.Length = 0;
		            oColumn.UseSearchOrder = 0;
		            oColumn.ShowSearchOrder = 0;
		            oColumn.DefaultValue = "GETDATE()";
		            oColumn.HasCheckConstraint = false;
		            
		            oTable.Columns.Add("ADDDTTM", oColumn);
		            
                    
		            oColumn = new SchemaColumn();
		            oColumn.Name = "COMPTYPE";
		            oColumn.CommonID = "AssetType";
		            oColumn.DataType = "I";
		            oColumn.ParentObject = oTable;
		            oColumn.Length = 0;
		            oColumn.UseSearchOrder = 0;
		            oColumn.ShowSearchOrder = 0;
		            oColumn.DefaultValue = "1";
		            oColumn.HasCheckConstraint = false;
		            oColumn.FKey = "AssetManagement.COMPTYPE";
		            oColumn.FKeyAsCommonID = "AssetManagement.AssetType";
		            oColumn.FKeyColName = "COMPTYPE";
		            oColumn.Key = "PRIMARY";
		            oTable.PrimaryKeyColl.Add("COMPTYPE");
		            oTable.Columns.Add("COMPTYPE", oColumn);
		            
                    
		            oColumn = new SchemaColumn();
		            oColumn.Name = "ATTRIBUTEKEY";
		            oColumn.CommonID = "Attribute";
		            oColumn.DataType = "I";
		            oColumn.ParentObject = oTable;
		            oColumn.Length = 0;
		            oColumn.UseSearchOrder = 0;
		            oColumn.ShowSearchOrder = 0;
		            oColumn.DefaultValue = "1";
		            oColumn.HasCheckConstraint = false;
		            oColumn.FKey = "AssetManagement.Attribute";
		            oColumn.FKeyAsCommonID = "AssetManagement.Attribute";
		            oColumn.FKeyColName = "ATTRIBUTEKEY";
		            oColumn.Key = "PRIMARY";
		            oTable.PrimaryKeyColl.Add("ATTRIBUTEKEY");
		            oTable.Columns.Add("ATTRIBUTEKEY", oColumn);
		            
                    
		            oColumn = new SchemaColumn();
		            oColumn.Name = "MODBY";
		            oColumn.CommonID = "LastModifiedBy";
		            oColumn.DataType = "V";
		            oColumn.ParentObject = oTable;
		            oColumn.Length = 30;
		            oColumn.UseSearchOrder = 0;
		            oColumn.ShowSearchOrder = 0;
		            oColumn.DefaultValue = "";
		            oColumn.HasCheckConstraint = false;
		            
		            oTable.Columns.Add("MODBY", oColumn);
		            
                    
		            oColumn = new SchemaColumn();
		            oColumn.Name = "MODDTTM";
		            oColumn.CommonID = "LastModifiedDateTime";
		            oColumn.DataType = "T";
		            oColumn.ParentObject = oTable;
		            oColumn.Length = 0;
		            oColumn.UseSearchOrder = 0;
		            oColumn.ShowSearchOrder = 0;
		            oColumn.DefaultValue = "";
		            oColumn.HasCheckConstraint = false;
		            
		            oTable.Columns.Add("MODDTTM", oColumn);

                    

                    #endregion

                    m_SchemaTable = oTable;
                }
            }
        }
        #endregion

        oTable = m_SchemaTable;
        return result;
    }



    /// <summary>
    /// GetTheSchemaTable method returns a SchemaTable object defining the
    /// fields of child and parent as well as other relevant information about this class.
    /// </summary>
    /// <param name="oTable">SchemaTable object defining the field names and properties that
    /// are common to subclasses.</param>
    /// <returns></returns>
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
        Result result = Result.Success;

        oTable = null;

        result = GetSchemaTable(out oTable);
        if (result.IsSuccess)
        {
            result = AppendParentClassColumnsToSchema(ref oTable);
            // result could be success with warning
        }
        return result;
    }

	

	#endregion Schema Table construction
	#endregion Static Methods

    #region Data store

    /// <summary>
    /// Holds the column values of an AssetTypeAttribute record.
    /// </summary>
    [GeneratedCode("Example Solutions - Example Generator Rev 8.4.0.0", "8.4.0.0")]
    public class AssetTypeAttributeBaseData : ComponentData<AssetTypeAttributeBaseData>
    {
        public string ADDBY;
        public System.DateTime ADDDTTM;
        public int ATTRIBUTEKEY;
        public int COMPTYPE;
        public string MODBY;
        public System.DateTime MODDTTM;

        public AssetTypeAttributeBaseData()
            :
            base(6)
        {
        }

        /// <summary>
        /// Returns the index of the given column, or -1 when the column is unknown.
        /// </summary>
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
                case "ATTRIBUTEKEY":
                    index = 2;
                    break;
                case "COMPTYPE":
                    index = 3;
                    break;
                case "MODBY":
                    index = 4;
                    break;
                case "MODDTTM":
                    index = 5;
                    break;
            }

            return index;
        }

        /// <summary>
        /// Copies all column values from one data store to another.
        /// </summary>
        protected override void Copy(AssetTypeAttributeBaseData from, AssetTypeAttributeBaseData to)
        {
            to.ADDBY = from.ADDBY;
            to.ADDDTTM = from.ADDDTTM;
            to.ATTRIBUTEKEY = from.ATTRIBUTEKEY;
            to.COMPTYPE = from.COMPTYPE;
            to.MODBY = from.MODBY;
            to.MODDTTM = from.MODDTTM;
        }
    }

    #endregion


}
}
