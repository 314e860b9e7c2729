namespace Welririx.AssetManagement
{
  using System;
  using System.ComponentModel;
  using System.ComponentModel.Design;
  using System.Runtime.Serialization;
  using System.Runtime.Serialization.Formatters.Binary;
  using System.Resources;
  using System.Xml;
  using System.Xml.Serialization;
  using System.Xml.XPath;
  using System.Xml.Xsl;
  using Welririx.Core;
  using Welririx.Core.Data;
  using Welririx.Core.Business;
  using Welririx.Core.Attributes;
  using CO=Welririx.Core.Data.ComparisonOperator;
  using F=Welririx.Core.Data.F;
  using Envelope = Welririx.Core.Xml.Soap.Envelope;

  [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public class AssetSegmentDefinitionCriteriaCollectionBase : Welririx.Core.Business.ComponentCollection, IAssetSegmentDefinitionCriteriaCollectionBase
  {
    AssetSegmentDefinitionCriteriaBase.AssetSegmentDefinitionCriteriaBaseData _assetSegmentDefinitionCriteriaBaseData = new AssetSegmentDefinitionCriteriaBase.AssetSegmentDefinitionCriteriaBaseData();
    public AssetSegmentDefinitionCriteriaCollectionBase() : base()
    {
      m_sTableName = "ASSETSEGMENTDEFNCRIT";
      KeyColumns.Add(new DBRef(m_sTableName, "ASSETSEGMENTDEFNCRITKEY"));
      ParentLinkages.Add(new DBParentLinkage("ASSETSEGMENTDEFNKEY", "ASSETSEGMENTDEFNKEY", "ASSETSEGMENTDEFN"));
      SetDefaultValues();
    }
    public AssetSegmentDefinitionCriteriaCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      m_sTableName = "ASSETSEGMENTDEFNCRIT";
      KeyColumns.Add(new DBRef(m_sTableName, "ASSETSEGMENTDEFNCRITKEY"));
      ParentLinkages.Add(new DBParentLinkage("ASSETSEGMENTDEFNKEY", "ASSETSEGMENTDEFNKEY", "ASSETSEGMENTDEFN"));
      SetDefaultValues();
    }
    #region Constants
    #endregion
    #region Properties
    /// <summary>
    /// Child Moniker
    /// </summary>
    protected override string ChildMoniker
    {
      get { return "Welririx.AssetManagement.AssetSegmentDefinitionCriteria"; }
    }
    /// <summary>
    /// ASSETSEGMENTDEFNKEY
    /// </summary>
    public virtual int AssetSegmentDefinition
    {
      get { if (CanAutoLoad("ASSETSEGMENTDEFNKEY")) { LoadByKey(); } return _assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNKEY; }
      set { if (CanAutoLoad("ASSETSEGMENTDEFNKEY")) { LoadByKey(); } bool bNotify = false; if (_assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNKEY != value) { _assetSegmentDefinitionCriteriaBaseData.SetDirty("ASSETSEGMENTDEFNKEY"); bNotify = true; } if (IsEmptyValue(value)) { _assetSegmentDefinitionCriteriaBaseData.SetNull("ASSETSEGMENTDEFNKEY"); _assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNKEY = NullDefault.IntDefault; } else { _assetSegmentDefinitionCriteriaBaseData.SetNotNull("ASSETSEGMENTDEFNKEY"); _assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNKEY = value; } if (bNotify) { InternalOnPropertyChanged("ASSETSEGMENTDEFNKEY", _assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNKEY); } }
    }
    /// <summary>
    /// ASSETSEGMENTDEFNCRITKEY
    /// </summary>
    public virtual int AssetSegmentDefinitionCriteriaKey
    {
      get { return _assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNCRITKEY; }
      set { bool bNotify = false; bool bRaise = false; if (_assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNCRITKEY != value) { _assetSegmentDefinitionCriteriaBaseData.SetDirty("ASSETSEGMENTDEFNCRITKEY"); bRaise = true; IsValid = false; IsLoaded = false; bNotify = true; } if (IsEmptyValue(value)) { _assetSegmentDefinitionCriteriaBaseData.SetNull("ASSETSEGMENTDEFNCRITKEY"); _assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNCRITKEY = NullDefault.IntDefault; } else { _assetSegmentDefinitionCriteriaBaseData.SetNotNull("ASSETSEGMENTDEFNCRITKEY"); _assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNCRITKEY = value; } if (bNotify) { NotifyParent(); } if (bRaise) { InternalOnPropertyChanged("ASSETSEGMENTDEFNCRITKEY", _assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNCRITKEY); } }
    }
    /// <summary>
    /// COMPTYPE
    /// </summary>
    public virtual int AssetType
    {
      get { if (CanAutoLoad("COMPTYPE")) { LoadByKey(); } return _assetSegmentDefinitionCriteriaBaseData.COMPTYPE; }
      set { if (CanAutoLoad("COMPTYPE")) { LoadByKey(); } bool bNotify = false; if (_assetSegmentDefinitionCriteriaBaseData.COMPTYPE != value) { _assetSegmentDefinitionCriteriaBaseData.SetDirty("COMPTYPE"); bNotify = true; } if (IsEmptyValue(value)) { _assetSegmentDefinitionCriteriaBaseData.SetNull("COMPTYPE"); _assetSegmentDefinitionCriteriaBaseData.COMPTYPE = NullDefault.IntDefault; } else { _assetSegmentDefinitionCriteriaBaseData.SetNotNull("COMPTYPE"); _assetSegmentDefinitionCriteriaBaseData.COMPTYPE = value; } if (bNotify) { InternalOnPropertyChanged("COMPTYPE", _assetSegmentDefinitionCriteriaBaseData.COMPTYPE); } }
    }

    public override string SystemLicense
    {
      get { return "Asset Management";}
    }

    /// <summary>
    /// Property UnderlyingDataStore
    /// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
    public override IComponentData UnderlyingDataStore
    {
      get { return _assetSegmentDefinitionCriteriaBaseData; }
    }
    #endregion
    #region Methods
    /// <summary>
    /// Deal with a get value call for any column in this table
    /// </summary>
    /// <param name="name">Name of column to get value from</param>
    /// <returns>Property value</returns>
    /// <exception cref="BusinessException">As per value getter</exception>
    public override object GetDataValue( string name)
    {
      object oRtn = null;
      switch (name.ToUpper())
      {
        case "ASSETSEGMENTDEFNCRITKEY":
          oRtn = _assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNCRITKEY;
          break;
        case "ASSETSEGMENTDEFNKEY":
          if (CanAutoLoad( name)) { LoadByKey(); }
          oRtn = _assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNKEY;
          break;
        case "COMPTYPE":
          if (CanAutoLoad( name)) { LoadByKey(); }
          oRtn = _assetSegmentDefinitionCriteriaBaseData.COMPTYPE;
          break;
        default:
          oRtn = base.GetDataValue( name);
          break;
      }
      return oRtn;
    }
    /// <summary>
    /// Get table schema for this component
    /// </summary>
    /// <param name="oTable">Out parameter to hold the table schema object</param>
    /// <returns>Result indicating success or not</returns>
    public static Result GetSchemaTable(
        out SchemaTable oTable)
    {
      return AssetSegmentDefinitionCriteriaBase.GetSchemaTable(out oTable);
    }
    // Allow async schema generation
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      return AssetSegmentDefinitionCriteriaBase.GetSchemaTable(out oTable);
    }
    /// <summary>
    /// Deal with a set value call for any column in this table
    /// </summary>
    /// <param name="name">Name of column to set value for</param>
    /// <param name="value">Value to set</param>
    /// <returns>Empty result collection if all went well, else details of warnings / errors</returns>
    public override Result SetDataValue( string name, object value)
    {
      Result oResult = Result.Success;
      switch (name.ToUpper())
      {
        case "ASSETSEGMENTDEFNCRITKEY":
          if (value is int)
          {
            if ((int)value != _assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNCRITKEY)
            {
              _assetSegmentDefinitionCriteriaBaseData.SetDirty("ASSETSEGMENTDEFNCRITKEY"); IsValid = false; IsLoaded = false; _assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNCRITKEY = (int)value;
              NotifyParent();
              InternalOnPropertyChanged("ASSETSEGMENTDEFNCRITKEY", _assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNCRITKEY);
            }
            if (IsEmptyValue( value)) { _assetSegmentDefinitionCriteriaBaseData.SetNull("ASSETSEGMENTDEFNCRITKEY"); }
            else { _assetSegmentDefinitionCriteriaBaseData.SetNotNull("ASSETSEGMENTDEFNCRITKEY"); }
          }
          else { oResult = new Result((int)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString( value) })); }
          break;
        case "ASSETSEGMENTDEFNKEY":
          
          if (CanAutoLoad( name)) { LoadByKey(); }
          
          if (value is int)
          {
            if ((int)value != _assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNKEY)
            {
              _assetSegmentDefinitionCriteriaBaseData.SetDirty("ASSETSEGMENTDEFNKEY"); _assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNKEY = (int)value;
              InternalOnPropertyChanged("ASSETSEGMENTDEFNKEY", _assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNKEY);
            }
            if (IsEmptyValue( value)) { _assetSegmentDefinitionCriteriaBaseData.SetNull("ASSETSEGMENTDEFNKEY"); }
            else { _assetSegmentDefinitionCriteriaBaseData.SetNotNull("ASSETSEGMENTDEFNKEY"); }
          }
          else { oResult = new Result((int)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString( value) })); }
          break;
        case "COMPTYPE":
          
          if (CanAutoLoad( name)) { LoadByKey(); }
          
          if (value is int)
          {
            if ((int)value != _assetSegmentDefinitionCriteriaBaseData.COMPTYPE)
            {
              _assetSegmentDefinitionCriteriaBaseData.SetDirty("COMPTYPE"); _assetSegmentDefinitionCriteriaBaseData.COMPTYPE = (int)value;
              InternalOnPropertyChanged("COMPTYPE", _assetSegmentDefinitionCriteriaBaseData.COMPTYPE);
            }
            if (IsEmptyValue( value)) { _assetSegmentDefinitionCriteriaBaseData.SetNull("COMPTYPE"); }
            else { _assetSegmentDefinitionCriteriaBaseData.SetNotNull("COMPTYPE"); }
          }
          else { oResult = new Result((int)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString( value) })); }
          break;
        default:
          oResult = base.SetDataValue( name, value);
          break;
      }
      return oResult;
    }
    public override void SetDefaultValues()
    {
      _assetSegmentDefinitionCriteriaBaseData.ADDBY = NullDefault.StringDefault;
      _assetSegmentDefinitionCriteriaBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNCRITKEY = NullDefault.IntDefault;
      _assetSegmentDefinitionCriteriaBaseData.ASSETSEGMENTDEFNKEY = NullDefault.IntDefault;
      _assetSegmentDefinitionCriteriaBaseData.ATTRCODE = NullDefault.StringDefault;
      _assetSegmentDefinitionCriteriaBaseData.ATTRKEY = NullDefault.IntDefault;
      _assetSegmentDefinitionCriteriaBaseData.ATTRTYPE = NullDefault.StringDefault;
      _assetSegmentDefinitionCriteriaBaseData.COMPTYPE = NullDefault.IntDefault;
      _assetSegmentDefinitionCriteriaBaseData.MODBY = NullDefault.StringDefault;
      _assetSegmentDefinitionCriteriaBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _assetSegmentDefinitionCriteriaBaseData.UNITTYPE = NullDefault.StringDefault;
      base.SetDefaultValues();
    }
    #endregion
  }
}
