using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.AssetManagement
{
  /// <summary>
  /// Represents a collection of <see cref="AddressRange"/> components.
  /// </summary>
  [GeneratedCodeAttribute("Dorveren"+" "+"Global"+" "+"Solutions"+" "+"-"+" "+"Dorveren"+" "+"Public"+" "+"Sector"+" "+"Rev"+" "+"8.4"+"."+"0"+"."+"0", "8"+"."+"4"+"."+"0"+"."+"0")]       
  public class AddressRangeCollectionBase : ComponentCollection, IAddressRangeCollectionBase
  {
    /// <summary>
    /// An internal representation of underlying data.
    /// </summary>
    private AddressRangeBase.AddressRangeBaseData _addressRangeBaseData = new AddressRangeBase.AddressRangeBaseData();

    /// <summary>
    /// Initializes a new instance of the AddressRangeCollectionBase class.
    /// </summary>              
    public AddressRangeCollectionBase()
    {
      m_sTableName = "COMPRNGE";

      KeyColumns.Add(new DBRef(m_sTableName, "RNGEKEY"));
      
      SetDefaultValues();
    }
    
    /// <summary>
    /// Creates a new instance of this class using serialized data. 
    /// </summary>
    public AddressRangeCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
      m_sTableName = "COMPRNGE";

      KeyColumns.Add(new DBRef(m_sTableName, "RNGEKEY"));
      
      SetDefaultValues();
    }
    
    /// <summary>
    /// Gets the name of the class of the individual components that this component
    /// collection contains. Intended for use by subclasses and base classes.
    /// </summary>
    /// <returns>
    /// The moniker of the class of the individual component types that this collection
    /// contains.
    /// </returns> 
    protected override string ChildMoniker { get { return "Welririx"+"."+"AssetManagement"+"."+"AddressRange"; } }
    /// <summary>
    /// Bindable version of the property.
    /// </summary>
    /// <remarks>
    /// Such a property, when accessed, loads in all data from the database
    /// if it can auto-load and has not already so done.
    /// </remarks>
    public virtual int Address
    {
      get
      {
        if (CanAutoLoad("ADDRKEY")) LoadByKey();
        return _addressRangeBaseData.ADDRKEY;
      }
      set
      {
        if (CanAutoLoad("ADDRKEY")) LoadByKey();
        bool bChanged = false;
        if (_addressRangeBaseData.ADDRKEY != value)
        {
          _addressRangeBaseData.SetDirty("ADDRKEY");
          bChanged = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _addressRangeBaseData.SetNull("ADDRKEY");
          _addressRangeBaseData.ADDRKEY = NullDefault.IntDefault;
        }
        else
        {
          _addressRangeBaseData.SetNotNull("ADDRKEY");
          _addressRangeBaseData.ADDRKEY = value;
        }
        if (bChanged)
          InternalOnPropertyChanged("ADDRKEY", _addressRangeBaseData.ADDRKEY); 
      }
    }

    /// <summary>
    /// Bindable version of the property.
    /// </summary>
    /// <remarks>
    /// Such a property, when accessed, loads in all data from the database
    /// if it can auto-load and has not already so done.
    /// </remarks>
    public virtual int Asset
    {
      get
      {
        if (CanAutoLoad("COMPKEY")) LoadByKey();
        return _addressRangeBaseData.COMPKEY;
      }
      set
      {
        if (CanAutoLoad("COMPKEY")) LoadByKey();
        bool bChanged = false;
        if (_addressRangeBaseData.COMPKEY != value)
        {
          _addressRangeBaseData.SetDirty("COMPKEY");
          bChanged = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _addressRangeBaseData.SetNull("COMPKEY");
          _addressRangeBaseData.COMPKEY = NullDefault.IntDefault;
        }
        else
        {
          _addressRangeBaseData.SetNotNull("COMPKEY");
          _addressRangeBaseData.COMPKEY = value;
        }
        if (bChanged)
          InternalOnPropertyChanged("COMPKEY", _addressRangeBaseData.COMPKEY); 
      }
    }

    /// <summary>
    /// Not bindable version of the property.
    /// </summary>
    /// <remarks>
    /// Such a property does not automatically load data from the database.
    /// </remarks>
    public virtual int RangeAddressKey
    {
      get
      {
        return _addressRangeBaseData.RNGEKEY;
      }
      set
      {
        bool bParent = false;
        bool bChanged = false;
        if (_addressRangeBaseData.RNGEKEY != value)
        {
          _addressRangeBaseData.SetDirty("RNGEKEY");
          bChanged = true; bParent = true;
          IsValid = false;
          IsLoaded = false;
        }
        if (Component.IsEmptyValue(value))
        {
          _addressRangeBaseData.SetNull("RNGEKEY");
          _addressRangeBaseData.RNGEKEY = NullDefault.IntDefault;
        }
        else
        {
          _addressRangeBaseData.SetNotNull("RNGEKEY");
          _addressRangeBaseData.RNGEKEY = value;
        }
        if (bParent) NotifyParent();
        if (bChanged)
          InternalOnPropertyChanged("RNGEKEY", _addressRangeBaseData.RNGEKEY); 
      }
    }
    
    /// <summary>
    /// License code for this component.
    /// </summary>
    public override string SystemLicense { get { return "Asset"+" "+"Management"; } }
    
    /// <summary>
    /// This property allows data values to be gotten and set
    /// via a lightweight data object.
    /// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]       
    public override IComponentData UnderlyingDataStore { get { return _addressRangeBaseData; } }
    
    /// <summary>
    /// This method allows data values to be gotten via their logical, case-independent names.
    /// </summary>
    /// <remarks>
    /// Unrecognized names are passed on to the base class method.
    /// </remarks>
    /// <param name="name">The logical, case-independent name of a data value.</param>
    /// <returns>The requested value, obtained from the requested source.</returns>
    public override object GetDataValue(string name)
    {
      object oReturn = null;
      switch (name.ToUpper())
      {
        case "ADDRKEY":
          if (CanAutoLoad(name)) LoadByKey();
          oReturn = _addressRangeBaseData.ADDRKEY;
          break;
        case "COMPKEY":
          if (CanAutoLoad(name)) LoadByKey();
          oReturn = _addressRangeBaseData.COMPKEY;
          break;
        case "RNGEKEY":
          oReturn = _addressRangeBaseData.RNGEKEY;
          break;
        default:
          oReturn = base.GetDataValue(name);
          break;
      }
      return oReturn;
    }
    
    /// <summary>
    /// This static method returns the schema table of named columns and data types 
    /// as exposed by this <see cref="AddressRangeCollectionBase"/> type. 
    /// </summary>
    /// <param name="oTable">A schema table object (or null, if a failure result is returned).</param>
    /// <returns>
    /// A success result (test using <see cref="Result.IsSuccess"/> or <see cref="Result.IsFailure"/>),
    /// or a failure result.
    /// </returns>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      return AddressRangeBase.GetSchemaTable(out oTable);
    }

    /// <summary>
    /// This method returns the schema table of named columns and data types 
    /// as exposed by this <see cref="AddressRangeCollectionBase"/> type. 
    /// </summary>
    /// <param name="oTable">A schema table object (or null, if a failure result is returned).</param>
    /// <returns>
    /// A success result (test using <see cref="Result.IsSuccess"/> or <see cref="Result.IsFailure"/>),
    /// or a failure result.
    /// </returns>
    /// <seealso cref="GetSchemaTable"/>
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      return AddressRangeBase.GetSchemaTable(out oTable);
    }
    
    /// <summary>
    /// This method allows data values to be set via their logical, case-independent names.
    /// </summary>
    /// <remarks>
    /// Unrecognized names are passed on to the base class method.
    /// </remarks>
    /// <param name="name">The logical, case-independent name of a data value.</param>
    /// <param name="value">The value to set.</param>
    /// <returns>
    /// A success result (test using <see cref="Result.IsSuccess"/> or <see cref="Result.IsFailure"/>),
    /// or a failure result if the value is not valid.
    /// </returns>
    public override Result SetDataValue(string name, object value)
    {
      Result oResult = Result.Success;
      switch (name.ToUpper())
      {
        case "ADDRKEY":
          if (CanAutoLoad(name)) LoadByKey();
          if (value is int)
          {
            if ((int) value != _addressRangeBaseData.ADDRKEY)
            {
              _addressRangeBaseData.SetDirty("ADDRKEY");
              _addressRangeBaseData.ADDRKEY = (int) value;
              InternalOnPropertyChanged("ADDRKEY", _addressRangeBaseData.ADDRKEY);
            }
            if (Component.IsEmptyValue(value))
              _addressRangeBaseData.SetNull("ADDRKEY");
            else
              _addressRangeBaseData.SetNotNull("ADDRKEY");
          }
          else oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
            LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          break;
        case "COMPKEY":
          if (CanAutoLoad(name)) LoadByKey();
          if (value is int)
          {
            if ((int) value != _addressRangeBaseData.COMPKEY)
            {
              _addressRangeBaseData.SetDirty("COMPKEY");
              _addressRangeBaseData.COMPKEY = (int) value;
              InternalOnPropertyChanged("COMPKEY", _addressRangeBaseData.COMPKEY);
            }
            if (Component.IsEmptyValue(value))
              _addressRangeBaseData.SetNull("COMPKEY");
            else
              _addressRangeBaseData.SetNotNull("COMPKEY");
          }
          else oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
            LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          break;
        case "RNGEKEY":
          if (value is int)
          {
            if ((int) value != _addressRangeBaseData.RNGEKEY)
            {
              _addressRangeBaseData.SetDirty("RNGEKEY");
              IsValid = false;
              IsLoaded = false;
              _addressRangeBaseData.RNGEKEY = (int) value;
              NotifyParent();
              InternalOnPropertyChanged("RNGEKEY", _addressRangeBaseData.RNGEKEY);
            }
            if (Component.IsEmptyValue(value))
              _addressRangeBaseData.SetNull("RNGEKEY");
            else
              _addressRangeBaseData.SetNotNull("RNGEKEY");
          }
          else oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
            LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          break;
        default:
          oResult = base.SetDataValue(name, value);
          break;
      }
      return oResult;
    }
    
    /// <summary>
    /// Set the default values for this collection component instance (not the DB)
    /// </summary>
    public override void SetDefaultValues()
    {
      _addressRangeBaseData.ADDBY = NullDefault.StringDefault;
      _addressRangeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _addressRangeBaseData.ADDRKEY = NullDefault.IntDefault;
      _addressRangeBaseData.ADDRQUAL = NullDefault.StringDefault;
      _addressRangeBaseData.COMPKEY = NullDefault.IntDefault;
      _addressRangeBaseData.COMPTYPE = NullDefault.IntDefault;
      _addressRangeBaseData.EVENFLAG = NullDefault.StringDefault;
      _addressRangeBaseData.MODBY = NullDefault.StringDefault;
      _addressRangeBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _addressRangeBaseData.RNGEKEY = NullDefault.IntDefault;
      
      base.SetDefaultValues();
    }
  }
}
