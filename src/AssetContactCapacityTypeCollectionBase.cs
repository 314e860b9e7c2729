using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.ComponentContracts;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Attachments;

namespace Welririx.AssetManagement
{
  /// <summary>
  ///	This is the Base class for collections that hold <see cref="Welririx.AssetManagement.AssetContactCapacityTypeBase"/>
  ///	
  /// <para>Iteration is supported using the Iterator pattern implemented by <see cref="Welririx.Core.Business.ComponentCollection"/></para>
  ///
  /// </summary>
  [GeneratedCode( @"Contoso Tools - Component Generator Rev 8.4.0.0", "8.4.0.0" )]
  public class AssetContactCapacityTypeCollectionBase : ComponentCodeCollection, IAssetContactCapacityTypeCollectionBase, IComponentCodeCollection, IComponentCollection, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager, IPager
  {

    //////////////////////////////////////////////////////////
    // member variables
    //////////////////////////////////////////////////////////

    private AssetContactCapacityTypeBase.AssetContactCapacityTypeBaseData _assetContactCapacityTypeBaseData = new AssetContactCapacityTypeBase.AssetContactCapacityTypeBaseData();

    //////////////////////////////////////////////////////////
    // constructors
    //////////////////////////////////////////////////////////

    /// <summary>
    /// Constructor
    /// </summary>
    public AssetContactCapacityTypeCollectionBase() : base ()
    {
      // initialize the global variables to reference the correct tables and columns
      this.m_sTableName = "COMPCNTCCAPACITY";
      this.KeyColumns.Add( new DBRef( this.m_sTableName, "CODE"));

      SetDefaultValues();
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="info">Runtime Serialization information.</param>
    /// <param name="context">Runtime Serialization context.</param>
    public AssetContactCapacityTypeCollectionBase( SerializationInfo info, StreamingContext context ) : base( info, context )
    {
      // initialize the global variables to reference the correct tables and columns
      this.m_sTableName = "COMPCNTCCAPACITY";
      this.KeyColumns.Add( new DBRef( this.m_sTableName, "CODE"));

      SetDefaultValues();
    }
    #region Properties

    /// <summary>
    /// A reflection like way to get the name of this child component for use later on. 
    /// This decoupling from an actual COMP object will enable subclasses to be created.
    /// </summary>
    protected override string ChildMoniker
    {
      get 
      {
        return "Welririx.AssetManagement.AssetContactCapacityType";
      }
    }

    /// <summary> <para>Field name: CODE</para>  <para>Database column: COMPCNTCCAPACITY.CODE</para> </summary>
    public virtual string Code { get { return _assetContactCapacityTypeBaseData.CODE; } set 
    { 
	    bool bNotify = false;
      bool bNonCriticalChanged = false;
      if (_assetContactCapacityTypeBaseData.CODE != value)
      {
        _assetContactCapacityTypeBaseData.SetDirty( "CODE");
        bNonCriticalChanged = true;
        bNotify = true;

        IsValid = false;
        IsLoaded = false;
      }

      if (Component.IsEmptyValue(value))
      {
        _assetContactCapacityTypeBaseData.SetNull( "CODE");
        _assetContactCapacityTypeBaseData.CODE = NullDefault.StringDefault; 
        
      }
      else
      {
        _assetContactCapacityTypeBaseData.SetNotNull( "CODE");
        _assetContactCapacityTypeBaseData.CODE = value;
      }
      if (bNotify) NotifyParent(); 
      if (bNonCriticalChanged) InternalOnPropertyChanged("CODE", _assetContactCapacityTypeBaseData.CODE);
    } }

    /// <summary>
    /// Indicates which license is required to use this component object. 
    /// </summary>
    public override string SystemLicense
    {
      get {return "Asset Management"; }
    }

    /// <summary>
    /// Make this data available to components for certain operations.
    /// </summary>
		[ClientVisibility( ClientVisibility.VisibilityLevel.Internal )]
    public override IComponentData UnderlyingDataStore
    {
      get{ return _assetContactCapacityTypeBaseData; }
    }

    #endregion Properties

    #region Methods

    /// <summary>
    /// To get data from a Collection. Use this method if for any reason the column name of an attribute
    /// of this component is unknown or does not exist at design time.
    /// </summary>
    /// <param name="name">Name of column</param>
    public override object GetDataValue(string name)
    {
      object oResult = null;

      switch(name.ToUpper())
      {
        case "CODE":
          oResult =  _assetContactCapacityTypeBaseData.CODE;
          break;
        default:
          oResult = base.GetDataValue(name);
          break;
      }

      return oResult;
    }

    /// <summary>
    /// Returns the DataTable schema. Examines the attributes of fields marked with AttributeDBFieldInfoAttribute .
    /// </summary>
    /// <param name="oTable">Datatable Schema</param>
    /// <returns>Result</returns>
    public new static Result GetSchemaTable( out SchemaTable oTable )
    {
      return AssetContactCapacityTypeBase.GetSchemaTable( out oTable );
    }

    /// <summary>
    /// Returns the DataTable schema. Examines the attributes of fields marked with AttributeDBFieldInfoAttribute .
    /// </summary>
    /// <param name="oTable">Datatable Schema</param>
    /// <returns>Result</returns>
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      return AssetContactCapacityTypeBase.GetSchemaTable( out oTable );
    }

    /// <summary>
    /// To set data inside a Collection. Use this method if for any reason the column name of an attribute
    /// of this component is unknown or does not exist at design time. You can use this when the child object
    /// is a subclass therefore does not directly know about columns. 
    /// </summary>
    /// <param name="name">Column Name to set.</param>
    /// <param name="value">Value to set.</param>
    /// <returns>Result of setting the requested value.</returns>
    public override Result SetDataValue(string name, object value)
    {
      Result oResult = Result.Success;

      switch(name.ToUpper())
      {
        case "CODE":
          if (value is string)
          {
            if ((string)value != _assetContactCapacityTypeBaseData.CODE)
            {
              _assetContactCapacityTypeBaseData.SetDirty( "CODE");
              IsValid = false;
              IsLoaded = false;
              _assetContactCapacityTypeBaseData.CODE = (string)value;
              NotifyParent();
              InternalOnPropertyChanged("CODE", _assetContactCapacityTypeBaseData.CODE);
            }
            if (Component.IsEmptyValue(value))
            {
              _assetContactCapacityTypeBaseData.SetNull( "CODE");
            }
            else
            {
              _assetContactCapacityTypeBaseData.SetNotNull( "CODE");
            }
          }
          else
            oResult = new Result((long)ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value) ));  
          break;
        default:
          oResult = base.SetDataValue(name, value);
          break;
      }

      return oResult;
    }

    /// <summary>
    /// Helper method that calls each column attribute to reset its value to the defined default value. Then calls it's base classes SetDefaultValues();
    /// </summary>
    public override void SetDefaultValues()
    {
      _assetContactCapacityTypeBaseData.ADDBY = NullDefault.StringDefault;
      _assetContactCapacityTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _assetContactCapacityTypeBaseData.CODE = NullDefault.StringDefault;
      _assetContactCapacityTypeBaseData.DESCRIPT = NullDefault.StringDefault;
      _assetContactCapacityTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
      _assetContactCapacityTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
      _assetContactCapacityTypeBaseData.MODBY = NullDefault.StringDefault;
      _assetContactCapacityTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
      base.SetDefaultValues();
    }

    #endregion Methods
  }
}
