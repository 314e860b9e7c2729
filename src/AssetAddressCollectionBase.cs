using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Utilities;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data.ServiceContracts;
using Welririx.Core.Enums;
using Welririx.Core.Logging;
using Welririx.Core.StringRoutines;
using Welririx.Core.Attributes;
using Welririx.Data.Business;
using Welririx.Foundation.Data.Core;

namespace Welririx.AssetManagement
{
  [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public class AssetAddressCollectionBase :
    ComponentCollection,
    IAssetAddressCollectionBase
  {
    private AssetAddressBase.AssetAddressBaseData _assetAddressBaseData =
      new AssetAddressBase.AssetAddressBaseData();

    #region Constructors
    /// <summary>
    /// The default constructor
    /// </summary>
    public AssetAddressCollectionBase()
    {
      m_sTableName = "COMPADDR";
      this.KeyColumns.Add(new DBRef(m_sTableName, "COMPADDKEY"));
    
      this.IDColumns.Add(new DBRef(m_sTableName, "ADDRKEY"));
      this.IDColumns.Add(new DBRef(m_sTableName, "COMPKEY"));
      this.ParentLinkages.Add(new DBParentLinkage("ADDRKEY", "ADDRKEY", "ADDRESS"));
      this.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
      SetDefaultValues();
    }
    /// <summary>
    /// The constructor used in serialization
    /// </summary>
    /// <param name="info"></param>
    /// <param name="context"></param>
    public AssetAddressCollectionBase(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      m_sTableName = "COMPADDR";
      this.KeyColumns.Add(new DBRef(m_sTableName, "COMPADDKEY"));
    
      this.IDColumns.Add(new DBRef(m_sTableName, "ADDRKEY"));
      this.IDColumns.Add(new DBRef(m_sTableName, "COMPKEY"));
      this.ParentLinkages.Add(new DBParentLinkage("ADDRKEY", "ADDRKEY", "ADDRESS"));
      this.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
      SetDefaultValues();
    }
    /// <summary>
    /// <see cref="ChildMoniker">See Welririx.Core.Business.ComponentCollection</see>
    /// </summary>
    protected override string ChildMoniker
    {
      get { return "Welririx.AssetManagement.AssetAddress"; }
    }
    #endregion
    #region Properties

    public virtual int Address
    {
      get
      {
        if (this.CanAutoLoad("ADDRKEY"))
        {
          this.LoadByKey();
        }

        return _assetAddressBaseData.ADDRKEY;
      }
      set
      {
        if (this.CanAutoLoad("ADDRKEY"))
        {
          this.LoadByKey();
        }

        bool notify = false;
        if (_assetAddressBaseData.ADDRKEY != value)
        {
          _assetAddressBaseData.SetDirty("ADDRKEY");
          notify = true;
          this.IsValid = false;
          if (Component.IsEmptyValue(value))
          {
            this.ComponentAddressKey = NullDefault.IntDefault;
          }
        }

        if (Component.IsEmptyValue(value))
        {
          _assetAddressBaseData.SetNull("ADDRKEY");
          _assetAddressBaseData.ADDRKEY = NullDefault.IntDefault;
        }
        else
        {
          _assetAddressBaseData.SetNotNull("ADDRKEY");
          _assetAddressBaseData.ADDRKEY = value;
        }
        if (notify)
        {
          InternalOnPropertyChanged("ADDRKEY", _assetAddressBaseData.ADDRKEY);
        }
      }
    }
    public virtual int Asset
    {
      get
      {
        if (this.CanAutoLoad("COMPKEY"))
        {
          this.LoadByKey();
        }

        return _assetAddressBaseData.COMPKEY;
      }
      set
      {
        if (this.CanAutoLoad("COMPKEY"))
        {
          this.LoadByKey();
        }

        bool notify = false;
        if (_assetAddressBaseData.COMPKEY != value)
        {
          _assetAddressBaseData.SetDirty("COMPKEY");
          notify = true;
          this.IsValid = false;
          if (Component.IsEmptyValue(value))
          {
            this.ComponentAddressKey = NullDefault.IntDefault;
          }
        }

        if (Component.IsEmptyValue(value))
        {
          _assetAddressBaseData.SetNull("COMPKEY");
          _assetAddressBaseData.COMPKEY = NullDefault.IntDefault;
        }
        else
        {
          _assetAddressBaseData.SetNotNull("COMPKEY");
          _assetAddressBaseData.COMPKEY = value;
        }
        if (notify)
        {
          InternalOnPropertyChanged("COMPKEY", _assetAddressBaseData.COMPKEY);
        }
      }
    }
    public virtual int ComponentAddressKey
    {
      get
      {
        
        return _assetAddressBaseData.COMPADDKEY;
      }
      set
      {
        

        bool notifyParent = false;
        bool notifyListeners = false;

        
        
        if (_assetAddressBaseData.COMPADDKEY != value)
        {
          _assetAddressBaseData.SetDirty("COMPADDKEY");
          notifyListeners = true;
          this.IsValid = false;
          this.IsLoaded = false;
          notifyParent = true;
        }

        if (Component.IsEmptyValue(value))
        {
          _assetAddressBaseData.SetNull("COMPADDKEY");
                    _assetAddressBaseData.COMPADDKEY = NullDefault.IntDefault;
        }
        else
        {
          _assetAddressBaseData.SetNotNull("COMPADDKEY");
                    _assetAddressBaseData.COMPADDKEY = value;
        }
        if (notifyParent)
        {
          this.NotifyParent();
        }
        if (notifyListeners)
        {
          InternalOnPropertyChanged("COMPADDKEY", _assetAddressBaseData.COMPADDKEY);
        }
      }
    }

    /// <summary>
    /// Gets the specific license this component is part of
    /// </summary>
    /// <value>The system license.</value>
    public override string SystemLicense
    {
      get { return "Asset Management"; }
    }
    
    /// <summary>
    /// This property holds the actual implementation of ComponentDataBase used by this
    /// <see cref="IComponent"/>
    /// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
    public override Welririx.Core.Business.IComponentData UnderlyingDataStore
    {
      get { return _assetAddressBaseData; }
    }
    #endregion

    #region Component Data update methods/functions
    /// <summary>
    /// <see cref="GetDataValue">See Welririx.Core.Business.Component</see>
    /// </summary>
    public override object GetDataValue(string name)
    {
      object returnValue = null;

      switch (name.ToUpper())
      {
        case "ADDRKEY":
        {
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }

          returnValue = _assetAddressBaseData.ADDRKEY;
          break;
        }
        case "COMPADDKEY":
        {
                    returnValue = _assetAddressBaseData.COMPADDKEY;
          break;
        }
        case "COMPKEY":
        {
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }

          returnValue = _assetAddressBaseData.COMPKEY;
          break;
        }
        default:
        {
          returnValue = base.GetDataValue(name);
          break;
        }
      }
      return returnValue;
    }

    /// <summary>
    /// <see cref="GetSchemaTable">See Welririx.Core.Business.Component</see>
    /// </summary>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      return AssetAddressBase.GetSchemaTable(out oTable);
    }

    /// <summary>
    /// <see cref="GetTheSchemaTable">See Welririx.Core.Business.ComponentCollection</see>
    /// </summary>
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      return AssetAddressBase.GetSchemaTable(out oTable);
    }

    /// <summary>
    /// <see cref="SetDataValue">See Welririx.Core.Business.Component</see>
    /// </summary>
    public override Result SetDataValue(string name, object value)
    {
      Result returnValue = Result.Success;

      switch (name.ToUpper())
      {
        case "ADDRKEY":
        {
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }

          if (value is Int32)
          {
            if ((Int32)value != _assetAddressBaseData.ADDRKEY)
            {
              _assetAddressBaseData.SetDirty("ADDRKEY");
              this.IsValid = false;
          
              _assetAddressBaseData.ADDRKEY = (Int32)value;
              this.InternalOnPropertyChanged("ADDRKEY", _assetAddressBaseData.ADDRKEY);
              if (Component.IsEmptyValue(value))
              {
                this.SetDataValue("COMPADDKEY", NullDefault.IntDefault);
              }
            }
            if (Component.IsEmptyValue(value))
            {
              _assetAddressBaseData.SetNull("ADDRKEY");
              break;
            }
            _assetAddressBaseData.SetNotNull("ADDRKEY");
            break;
          }

          returnValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int32", Convert.ToString(value)}));
          break;
        }
        case "COMPADDKEY":
        {
          
          if (value is Int32)
          {
            if ((Int32)value != _assetAddressBaseData.COMPADDKEY)
            {
              _assetAddressBaseData.SetDirty("COMPADDKEY");
              this.IsValid = false;
              this.IsLoaded = false;
              _assetAddressBaseData.COMPADDKEY = (Int32)value;
              this.NotifyParent();
              this.InternalOnPropertyChanged("COMPADDKEY", _assetAddressBaseData.COMPADDKEY);
            }
            if (Component.IsEmptyValue(value))
            {
              _assetAddressBaseData.SetNull("COMPADDKEY");
              break;
            }
            _assetAddressBaseData.SetNotNull("COMPADDKEY");
            break;
          }

          returnValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int32", Convert.ToString(value)}));
          
          break;
        }
        case "COMPKEY":
        {
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }

          if (value is Int32)
          {
            if ((Int32)value != _assetAddressBaseData.COMPKEY)
            {
              _assetAddressBaseData.SetDirty("COMPKEY");
              this.IsValid = false;
          
              _assetAddressBaseData.COMPKEY = (Int32)value;
              this.InternalOnPropertyChanged("COMPKEY", _assetAddressBaseData.COMPKEY);
              if (Component.IsEmptyValue(value))
              {
                this.SetDataValue("COMPADDKEY", NullDefault.IntDefault);
              }
            }
            if (Component.IsEmptyValue(value))
            {
              _assetAddressBaseData.SetNull("COMPKEY");
              break;
            }
            _assetAddressBaseData.SetNotNull("COMPKEY");
            break;
          }

          returnValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int32", Convert.ToString(value)}));
          break;
        }
        default:
        {
          returnValue = base.SetDataValue(name, value);
          break;
        }
      }
      return returnValue;
    }
    /// <summary>
    /// <see cref="SetDefaultValues">See Welririx.Core.Business.Component</see>
    /// </summary>
    public override void SetDefaultValues()
    {
      _assetAddressBaseData.ADDBY = NullDefault.StringDefault;
      _assetAddressBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _assetAddressBaseData.ADDRKEY = NullDefault.IntDefault;
      _assetAddressBaseData.ADDRQUAL = NullDefault.StringDefault;
      _assetAddressBaseData.COMPADDKEY = NullDefault.IntDefault;
      _assetAddressBaseData.COMPKEY = NullDefault.IntDefault;
      _assetAddressBaseData.COMPTYPE = NullDefault.IntDefault;
      _assetAddressBaseData.DELFLAG = NullDefault.StringDefault;
      _assetAddressBaseData.DISTFROMFT = NullDefault.DoubleDefault;
      _assetAddressBaseData.DISTFROMM = NullDefault.DoubleDefault;
      _assetAddressBaseData.DISTTOFT = NullDefault.DoubleDefault;
      _assetAddressBaseData.DISTTOM = NullDefault.DoubleDefault;
      _assetAddressBaseData.MODBY = NullDefault.StringDefault;
      _assetAddressBaseData.MODDTTM = NullDefault.DateTimeDefault;
      base.SetDefaultValues();
    }
    #endregion
  }
}
