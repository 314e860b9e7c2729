using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

using Welririx.BillingCommon;

namespace Welririx.AssetManagement {
  /// <summary>
  ///  AssetSegment Collection Base
  /// </summary>
  /// <remarks>This object contains properties that have a direct correlation to the underlying database object.  
  /// Password properties generated from entity methods are stored here and are not saved to the database.  
  /// Read only properties are also generated here.  This object is meant to be completely overridden.</remarks>
  [System.CodeDom.Compiler.GeneratedCode( "Northwind Solutions - Northwind Generator Rev 8.4.0.0", "8.4.0.0" )]
  public class AssetSegmentCollectionBase : ComponentCollection, IAssetSegmentCollectionBase
  {
    private AssetSegmentBase.AssetSegmentBaseData _assetSegmentBaseData = new AssetSegmentBase.AssetSegmentBaseData();

    #region Constructor
    public AssetSegmentCollectionBase()
    {
      // ----- Entity Initialization ------
      m_sTableName = "ASSETSEGMENT";
 
      this.KeyColumns.Add( new DBRef(m_sTableName, "ASSETSEGMENTKEY") );
 
      this.ParentLinkages.Add( new DBParentLinkage("COMPKEY", "COMPKEY", "COMP") );
      this.ParentLinkages.Add( new DBParentLinkage("ASSETSEGMENTDEFNKEY", "ASSETSEGMENTDEFNKEY", "ASSETSEGMENTDEFN") );
  
      SetDefaultValues();
    }
    #endregion // Constructor
    
    #region Serialization Constructor
    public AssetSegmentCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      // ----- Entity Initialization ------
      m_sTableName = "ASSETSEGMENT";
 
      this.KeyColumns.Add( new DBRef(m_sTableName, "ASSETSEGMENTKEY") );
 
      this.ParentLinkages.Add( new DBParentLinkage("COMPKEY", "COMPKEY", "COMP") );
      this.ParentLinkages.Add( new DBParentLinkage("ASSETSEGMENTDEFNKEY", "ASSETSEGMENTDEFNKEY", "ASSETSEGMENTDEFN") );
  
      SetDefaultValues();
    }
    #endregion // Serialization Constructor
    
    #region Object Properties

    protected override string ChildMoniker {
      get { return "Welririx.AssetManagement.AssetSegment"; }
    }
 
    /// <summary>
    /// The Asset of AssetSegment Collection
    /// </summary>

    public virtual int Asset
    {
      get
      {
        if ( CanAutoLoad( "COMPKEY" ) )
          LoadByKey();

        return _assetSegmentBaseData.COMPKEY;
      }
      set
      {
        if ( CanAutoLoad( "COMPKEY" ) )
          LoadByKey();

        bool bReversion = false;

        if ( _assetSegmentBaseData.COMPKEY != value )
        {
          _assetSegmentBaseData.SetDirty( "COMPKEY" );
          bReversion = true;
        }

        if ( Component.IsEmptyValue( value ) )
        {
          _assetSegmentBaseData.SetNull( "COMPKEY" );
          _assetSegmentBaseData.COMPKEY = NullDefault.IntDefault;
        }
        else
        {
          _assetSegmentBaseData.SetNotNull( "COMPKEY" );
          _assetSegmentBaseData.COMPKEY = value;
        }

        
        if ( bReversion )
         
        {
          InternalOnPropertyChanged( "COMPKEY", _assetSegmentBaseData.COMPKEY );
        }
      }
    }

    /// <summary>
    /// The AssetSegmentDefinition of AssetSegment Collection
    /// </summary>

    public virtual int AssetSegmentDefinition
    {
      get
      {
        if ( CanAutoLoad( "ASSETSEGMENTDEFNKEY" ) )
          LoadByKey();

        return _assetSegmentBaseData.ASSETSEGMENTDEFNKEY;
      }
      set
      {
        if ( CanAutoLoad( "ASSETSEGMENTDEFNKEY" ) )
          LoadByKey();

        bool bReversion = false;

        if ( _assetSegmentBaseData.ASSETSEGMENTDEFNKEY != value )
        {
          _assetSegmentBaseData.SetDirty( "ASSETSEGMENTDEFNKEY" );
          bReversion = true;
        }

        if ( Component.IsEmptyValue( value ) )
        {
          _assetSegmentBaseData.SetNull( "ASSETSEGMENTDEFNKEY" );
          _assetSegmentBaseData.ASSETSEGMENTDEFNKEY = NullDefault.IntDefault;
        }
        else
        {
          _assetSegmentBaseData.SetNotNull( "ASSETSEGMENTDEFNKEY" );
          _assetSegmentBaseData.ASSETSEGMENTDEFNKEY = value;
        }

        
        if ( bReversion )
         
        {
          InternalOnPropertyChanged( "ASSETSEGMENTDEFNKEY", _assetSegmentBaseData.ASSETSEGMENTDEFNKEY );
        }
      }
    }

    /// <summary>
    /// The AssetSegmentKey of AssetSegment Collection
    /// </summary>
    public virtual int AssetSegmentKey
    {
      get
      {
       
        return _assetSegmentBaseData.ASSETSEGMENTKEY;
      }
      set
      {
        bool bDoPropertyChangedNotification = false;

        bool bReversion = false;

       

        if ( _assetSegmentBaseData.ASSETSEGMENTKEY != value )
        {
          _assetSegmentBaseData.SetDirty( "ASSETSEGMENTKEY" );
          bReversion = true; base.IsValid = false; base.IsLoaded = false;

          bDoPropertyChangedNotification = true;
        }

        if ( Component.IsEmptyValue( value ) )
        {
          _assetSegmentBaseData.SetNull( "ASSETSEGMENTKEY" );
          _assetSegmentBaseData.ASSETSEGMENTKEY = NullDefault.IntDefault;
        }
        else
        {
          _assetSegmentBaseData.SetNotNull( "ASSETSEGMENTKEY" );
          _assetSegmentBaseData.ASSETSEGMENTKEY = value;
        }

        if ( bDoPropertyChangedNotification )
          NotifyParent();

        if ( bReversion )
        {
          InternalOnPropertyChanged( "ASSETSEGMENTKEY", _assetSegmentBaseData.ASSETSEGMENTKEY );
        }
      }
    }

    public override string SystemLicense
    {
      get
      {
        return "Asset Management";
      }
    }

    
    #endregion // Object Properties

    #region Base Object Overrides

    #region Casting operator

    /// <summary>
    /// Returns a reference to the primitive data object contained within this component.  Direct interaction
    /// with the underlying data mapper is discouraged as the rest of the framework does not automatically recognize
    /// any chanages made in this way.  The data object uses involves an alternate system of accessing and changing 
    /// data that does not independently check for null-ed properties or keep track of dirty flags.  This object
    /// should be considered internal and is for use inside the full-entity.
    /// </summary>
    [ClientVisibility( ClientVisibility.VisibilityLevel.Internal )] 
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _assetSegmentBaseData;
      }
    }

    #endregion
    
    #region Provided for efficiency

    public override object GetDataValue(string name)
    {
      object vlRet = null;

      switch ( name.ToUpper() )
      {
        case "COMPKEY":
  
          if ( CanAutoLoad( name ) )
            LoadByKey();

          vlRet = _assetSegmentBaseData.COMPKEY;
          break;

        case "ASSETSEGMENTDEFNKEY":
  
          if ( CanAutoLoad( name ) )
            LoadByKey();

          vlRet = _assetSegmentBaseData.ASSETSEGMENTDEFNKEY;
          break;

        case "ASSETSEGMENTKEY":
  
          
          vlRet = _assetSegmentBaseData.ASSETSEGMENTKEY;
          break;

        default:
          vlRet = base.GetDataValue(name);
          break;
      }

      return vlRet;
    }

    #region Schema

    public static Result GetSchemaTable( out SchemaTable oTable )
    {
      return AssetSegmentBase.GetSchemaTable(out oTable);
    }
    
    protected override Result GetTheSchemaTable( out SchemaTable oTable )
    {
      oTable = null;
      return AssetSegmentBase.GetSchemaTable(out oTable);
    }

    #endregion

    public override Result SetDataValue(string name, object value)
    {
      Result vRes = Result.Success;

      switch ( name.ToUpper() )
      {
        case "COMPKEY":
  
          if ( CanAutoLoad( name ) )
            LoadByKey();

          if ( value is Int32 )
          {
            if ( ((int)value) != _assetSegmentBaseData.COMPKEY  )
            {
              _assetSegmentBaseData.SetDirty( "COMPKEY" );

              
              _assetSegmentBaseData.COMPKEY = (int)value;
              InternalOnPropertyChanged( "COMPKEY", _assetSegmentBaseData.COMPKEY );
            }

            if ( Component.IsEmptyValue( value ) )
              _assetSegmentBaseData.SetNull( "COMPKEY" );
            else
              _assetSegmentBaseData.SetNotNull( "COMPKEY" );
          }
          else
            vRes = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString( value ) }));
          break;

        case "ASSETSEGMENTDEFNKEY":
  
          if ( CanAutoLoad( name ) )
            LoadByKey();

          if ( value is Int32 )
          {
            if ( ((int)value) != _assetSegmentBaseData.ASSETSEGMENTDEFNKEY  )
            {
              _assetSegmentBaseData.SetDirty( "ASSETSEGMENTDEFNKEY" );

              
              _assetSegmentBaseData.ASSETSEGMENTDEFNKEY = (int)value;
              InternalOnPropertyChanged( "ASSETSEGMENTDEFNKEY", _assetSegmentBaseData.ASSETSEGMENTDEFNKEY );
            }

            if ( Component.IsEmptyValue( value ) )
              _assetSegmentBaseData.SetNull( "ASSETSEGMENTDEFNKEY" );
            else
              _assetSegmentBaseData.SetNotNull( "ASSETSEGMENTDEFNKEY" );
          }
          else
            vRes = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString( value ) }));
          break;

        case "ASSETSEGMENTKEY":
  
          if ( value is Int32 )
          {
            if ( ((int)value) != _assetSegmentBaseData.ASSETSEGMENTKEY  )
            {
              _assetSegmentBaseData.SetDirty( "ASSETSEGMENTKEY" );

              base.IsValid = false;
              base.IsLoaded = false;
              
              _assetSegmentBaseData.ASSETSEGMENTKEY = (int)value;
              NotifyParent();
              InternalOnPropertyChanged( "ASSETSEGMENTKEY", _assetSegmentBaseData.ASSETSEGMENTKEY );
            }

            if ( Component.IsEmptyValue( value ) )
              _assetSegmentBaseData.SetNull( "ASSETSEGMENTKEY" );
            else
              _assetSegmentBaseData.SetNotNull( "ASSETSEGMENTKEY" );
          }
          else
            vRes = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString( value ) }));
          break;

        default:
          vRes = base.SetDataValue(name, value);
          break;
      }

      return vRes;
    }

    public override void SetDefaultValues()
    {
      _assetSegmentBaseData.ADDBY = NullDefault.StringDefault;
      _assetSegmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _assetSegmentBaseData.ASSETSEGMENTDEFNKEY = NullDefault.IntDefault;
      _assetSegmentBaseData.ASSETSEGMENTKEY = NullDefault.IntDefault;
      _assetSegmentBaseData.COMPKEY = NullDefault.IntDefault;
      _assetSegmentBaseData.DISTFROMFT = 0.0;
      _assetSegmentBaseData.DISTFROMM = 0.0;
      _assetSegmentBaseData.DISTTOFT = 0.0;
      _assetSegmentBaseData.DISTTOM = 0.0;
      _assetSegmentBaseData.GROUPBYKEY = NullDefault.IntDefault;
      _assetSegmentBaseData.LENGTHPERCENT = 100.0;
      _assetSegmentBaseData.MODBY = NullDefault.StringDefault;
      _assetSegmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _assetSegmentBaseData.MODULENAME = NullDefault.StringDefault;
      
      base.SetDefaultValues();
    }

    #endregion // Provided for efficiency

    #endregion // Base Object Overrides
  }
}
