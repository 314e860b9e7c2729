using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.AssetManagement
{
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract class AssetContactBase : Welririx.Core.Business.Component, IAssetContactBase
  {
    protected static SchemaTable m_SchemaTable;

    public AssetContactBase()
        : base()
    {
      m_sTableName = "COMPCNTC";
      KeyColumns.Add(new DBRef(m_sTableName, "COMPCNTKEY"));
      ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
      SetDefaultValues();
    }

    public AssetContactBase(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
      m_sTableName = "COMPCNTC";
      KeyColumns.Add(new DBRef(m_sTableName, "COMPCNTKEY"));
      ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
      SetDefaultValues();
    }

    public virtual Welririx.AssetManagement.IAsset Asset
    {
      get
      {
        if (CanAutoLoad("COMPKEY"))
        {
          LoadByKey();
        }
        Result childLoadResult = null;
        IComponent castResource = null;
        if (_assetContactBaseData.COMPKEY == NullDefault.IntDefault)
        {
          _assetContactBaseData.COMPKEY = 1;
          _assetContactBaseData.SetNotNull("COMPKEY");
        }
        childLoadResult = GetChild("Welririx.AssetManagement.Asset", "Asset", ref castResource, true);
        if (childLoadResult[0].Code == ResultCode.NewInstance)
        {
          ((Welririx.AssetManagement.IAssetBase)(Welririx.AssetManagement.IAsset)castResource).AssetKey = _assetContactBaseData.COMPKEY;
        }
        else if (castResource != null)
        {
          _assetContactBaseData.COMPKEY = ((Welririx.AssetManagement.IAssetBase)(Welririx.AssetManagement.IAsset)castResource).AssetKey;
          this.InternalOnPropertyChanged("COMPKEY", _assetContactBaseData.COMPKEY);
        }
        return (Welririx.AssetManagement.IAsset)castResource;
      }
      set
      {
        if (CanAutoLoad("COMPKEY"))
        {
          LoadByKey();
        }
        bool shouldNotifyParent = false;
        if ((value == null && _assetContactBaseData.COMPKEY != NullDefault.IntDefault) || (value != null && _assetContactBaseData.COMPKEY != ((Welririx.AssetManagement.IAssetBase)value).AssetKey))
        {
          _assetContactBaseData.SetDirty("COMPKEY");
          shouldNotifyParent = true;
        }
        if (value == null || ((Welririx.AssetManagement.IAssetBase)value).AssetKey == 0)
        {
          RemoveChild("Welririx.AssetManagement.Asset", "Asset");
          _assetContactBaseData.COMPKEY = 1;
        }
        else
        {
          SetChild("Welririx.AssetManagement.Asset", "Asset", (IComponent)value);
          _assetContactBaseData.COMPKEY = ((Welririx.AssetManagement.IAssetBase)value).AssetKey;
        }
        _assetContactBaseData.SetNotNull("COMPKEY");
        if (shouldNotifyParent)
        {
          this.InternalOnPropertyChanged("COMPKEY", _assetContactBaseData.COMPKEY);
        }
      }
    }

    public virtual int AssetContactKey
    {
      get
      {
        return _assetContactBaseData.COMPCNTKEY;
      }
      set
      {
        bool shouldNotifyParent = false;
        bool raiseEvent = false;
        if (_assetContactBaseData.COMPCNTKEY != value)
        {
          _assetContactBaseData.SetDirty("COMPCNTKEY");
          raiseEvent = true;
          this.IsValid = false;
          this.IsLoaded = false;
          shouldNotifyParent = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _assetContactBaseData.SetNull("COMPCNTKEY");
          _assetContactBaseData.COMPCNTKEY = NullDefault.IntDefault;
        }
        else
        {
          _assetContactBaseData.SetNotNull("COMPCNTKEY");
          _assetContactBaseData.COMPCNTKEY = value;
        }
        if (shouldNotifyParent)
        {
          this.NotifyParent();
        }
        if (raiseEvent)
        {
          this.InternalOnPropertyChanged("COMPCNTKEY", _assetContactBaseData.COMPCNTKEY);
        }
      }
    }

    public virtual Welririx.AssetManagement.IAssetContactCapacityType Capacity
    {
      get
      {
        if (CanAutoLoad("CAPACITY"))
        {
          LoadByKey();
        }
        Result childLoadResult = null;
        IComponent castResource = null;
        if (_assetContactBaseData.CAPACITY == NullDefault.StringDefault)
        {
          _assetContactBaseData.CAPACITY = " ";
          _assetContactBaseData.SetNotNull("CAPACITY");
        }
        childLoadResult = GetChild("Welririx.AssetManagement.AssetContactCapacityType", "Capacity", ref castResource, true);
        if (childLoadResult[0].Code == ResultCode.NewInstance)
        {
          ((Welririx.Core.Business.IComponentCode)(Welririx.AssetManagement.IAssetContactCapacityType)castResource).Code = _assetContactBaseData.CAPACITY;
        }
        else if (castResource != null)
        {
          _assetContactBaseData.CAPACITY = ((Welririx.Core.Business.IComponentCode)(Welririx.AssetManagement.IAssetContactCapacityType)castResource).Code;
          this.InternalOnPropertyChanged("CAPACITY", _assetContactBaseData.CAPACITY);
        }
        return (Welririx.AssetManagement.IAssetContactCapacityType)castResource;
      }
      set
      {
        if (CanAutoLoad("CAPACITY"))
        {
          LoadByKey();
        }
        bool shouldNotifyParent = false;
        if ((value == null && _assetContactBaseData.CAPACITY != NullDefault.StringDefault) || (value != null && _assetContactBaseData.CAPACITY != ((Welririx.Core.Business.IComponentCode)value).Code))
        {
          _assetContactBaseData.SetDirty("CAPACITY");
          shouldNotifyParent = true;
        }
        if (value == null || ((Welririx.Core.Business.IComponentCode)value).Code == "")
        {
          RemoveChild("Welririx.AssetManagement.AssetContactCapacityType", "Capacity");
          _assetContactBaseData.CAPACITY = " ";
        }
        else
        {
          SetChild("Welririx.AssetManagement.AssetContactCapacityType", "Capacity", (IComponent)value);
          _assetContactBaseData.CAPACITY = ((Welririx.Core.Business.IComponentCode)value).Code;
        }
        _assetContactBaseData.SetNotNull("CAPACITY");
        if (shouldNotifyParent)
        {
          this.InternalOnPropertyChanged("CAPACITY", _assetContactBaseData.CAPACITY);
        }
      }
    }

    public virtual DateTime CapacityFromDateTime
    {
      get
      {
        if (CanAutoLoad("CAPFRDTTM"))
        {
          LoadByKey();
        }
        return _assetContactBaseData.CAPFRDTTM;
      }
      set
      {
        if (CanAutoLoad("CAPFRDTTM"))
        {
          LoadByKey();
        }
        bool shouldNotifyParent = false;
        if (_assetContactBaseData.CAPFRDTTM != value)
        {
          _assetContactBaseData.SetDirty("CAPFRDTTM");
          shouldNotifyParent = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _assetContactBaseData.SetNull("CAPFRDTTM");
          _assetContactBaseData.CAPFRDTTM = NullDefault.DateTimeDefault;
        }
        else
        {
          _assetContactBaseData.SetNotNull("CAPFRDTTM");
          _assetContactBaseData.CAPFRDTTM = value;
        }
        if (shouldNotifyParent)
        {
          this.InternalOnPropertyChanged("CAPFRDTTM", _assetContactBaseData.CAPFRDTTM);
        }
      }
    }

    public virtual DateTime CapacityToDateTime
    {
      get
      {
        if (CanAutoLoad("CAPTODTTM"))
        {
          LoadByKey();
        }
        return _assetContactBaseData.CAPTODTTM;
      }
      set
      {
        if (CanAutoLoad("CAPTODTTM"))
        {
          LoadByKey();
        }
        bool shouldNotifyParent = false;
        if (_assetContactBaseData.CAPTODTTM != value)
        {
          _assetContactBaseData.SetDirty("CAPTODTTM");
          shouldNotifyParent = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _assetContactBaseData.SetNull("CAPTODTTM");
          _assetContactBaseData.CAPTODTTM = NullDefault.DateTimeDefault;
        }
        else
        {
          _assetContactBaseData.SetNotNull("CAPTODTTM");
          _assetContactBaseData.CAPTODTTM = value;
        }
        if (shouldNotifyParent)
        {
          this.InternalOnPropertyChanged("CAPTODTTM", _assetContactBaseData.CAPTODTTM);
        }
      }
    }

    public virtual String Comments
    {
      get
      {
        if (CanAutoLoad("COMMENTS"))
        {
          LoadByKey();
        }
        return _assetContactBaseData.COMMENTS;
      }
      set
      {
        if (CanAutoLoad("COMMENTS"))
        {
          LoadByKey();
        }
        bool shouldNotifyParent = false;
        if (_assetContactBaseData.COMMENTS != value)
        {
          _assetContactBaseData.SetDirty("COMMENTS");
          shouldNotifyParent = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _assetContactBaseData.SetNull("COMMENTS");
          _assetContactBaseData.COMMENTS = NullDefault.StringDefault;
        }
        else
        {
          _assetContactBaseData.SetNotNull("COMMENTS");
          _assetContactBaseData.COMMENTS = value;
        }
        if (shouldNotifyParent)
        {
          this.InternalOnPropertyChanged("COMMENTS", _assetContactBaseData.COMMENTS);
        }
      }
    }

    public virtual Welririx.Resources.IContact Contact
    {
      get
      {
        if (CanAutoLoad("CNTCTKEY"))
        {
          LoadByKey();
        }
        Result childLoadResult = null;
        IComponent castResource = null;
        if (_assetContactBaseData.CNTCTKEY == NullDefault.IntDefault)
        {
          _assetContactBaseData.CNTCTKEY = 1;
          _assetContactBaseData.SetNotNull("CNTCTKEY");
        }
        childLoadResult = GetChild("Welririx.Resources.Contact", "Contact", ref castResource, true);
        if (childLoadResult[0].Code == ResultCode.NewInstance)
        {
          ((Welririx.Resources.IContactBase)(Welririx.Resources.IContact)castResource).ContactKey = _assetContactBaseData.CNTCTKEY;
        }
        else if (castResource != null)
        {
          _assetContactBaseData.CNTCTKEY = ((Welririx.Resources.IContactBase)(Welririx.Resources.IContact)castResource).ContactKey;
          this.InternalOnPropertyChanged("CNTCTKEY", _assetContactBaseData.CNTCTKEY);
        }
        return (Welririx.Resources.IContact)castResource;
      }
      set
      {
        if (CanAutoLoad("CNTCTKEY"))
        {
          LoadByKey();
        }
        bool shouldNotifyParent = false;
        if ((value == null && _assetContactBaseData.CNTCTKEY != NullDefault.IntDefault) || (value != null && _assetContactBaseData.CNTCTKEY != ((Welririx.Resources.IContactBase)value).ContactKey))
        {
          _assetContactBaseData.SetDirty("CNTCTKEY");
          shouldNotifyParent = true;
        }
        if (value == null || ((Welririx.Resources.IContactBase)value).ContactKey == 0)
        {
          RemoveChild("Welririx.Resources.Contact", "Contact");
          _assetContactBaseData.CNTCTKEY = 1;
        }
        else
        {
          SetChild("Welririx.Resources.Contact", "Contact", (IComponent)value);
          _assetContactBaseData.CNTCTKEY = ((Welririx.Resources.IContactBase)value).ContactKey;
        }
        _assetContactBaseData.SetNotNull("CNTCTKEY");
        if (shouldNotifyParent)
        {
          this.InternalOnPropertyChanged("CNTCTKEY", _assetContactBaseData.CNTCTKEY);
        }
      }
    }

    public virtual String Unit
    {
      get
      {
        if (CanAutoLoad("UNIT"))
        {
          LoadByKey();
        }
        return _assetContactBaseData.UNIT;
      }
      set
      {
        if (CanAutoLoad("UNIT"))
        {
          LoadByKey();
        }
        bool shouldNotifyParent = false;
        if (_assetContactBaseData.UNIT != value)
        {
          _assetContactBaseData.SetDirty("UNIT");
          shouldNotifyParent = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _assetContactBaseData.SetNull("UNIT");
          _assetContactBaseData.UNIT = NullDefault.StringDefault;
        }
        else
        {
          _assetContactBaseData.SetNotNull("UNIT");
          _assetContactBaseData.UNIT = value;
        }
        if (shouldNotifyParent)
        {
          this.InternalOnPropertyChanged("UNIT", _assetContactBaseData.UNIT);
        }
      }
    }

    public override string SystemLicense
    {
      get { return "Asset Management"; }
    }

    #region  Private/internal data structure

    [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Visible)]
    public override Welririx.Core.Business.IComponentData UnderlyingDataStore
    {
      get
      {
        return (Welririx.Core.Business.IComponentData)_assetContactBaseData;
      }
    }

    private AssetContactBaseData _assetContactBaseData = new AssetContactBaseData();
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class AssetContactBaseData : ComponentData<AssetContactBaseData>
    {
      private const int COL_COUNT = 12;

      public string ADDBY;
      public DateTime ADDDTTM;
      public string CAPACITY;
      public DateTime CAPFRDTTM;
      public DateTime CAPTODTTM;
      public int CNTCTKEY;
      public string COMMENTS;
      public int COMPCNTKEY;
      public int COMPKEY;
      public string MODBY;
      public DateTime MODDTTM;
      public string UNIT;

      public AssetContactBaseData() : base(COL_COUNT) { }

      public override int GetColumnIndex(string name)
      {
        int nIndex = -1;
        switch (name.ToUpper())
        {
        case "ADDBY": nIndex = 0; break;
        case "ADDDTTM": nIndex = 1; break;
        case "CAPACITY": nIndex = 2; break;
        case "CAPFRDTTM": nIndex = 3; break;
        case "CAPTODTTM": nIndex = 4; break;
        case "CNTCTKEY": nIndex = 5; break;
        case "COMMENTS": nIndex = 6; break;
        case "COMPCNTKEY": nIndex = 7; break;
        case "COMPKEY": nIndex = 8; break;
        case "MODBY": nIndex = 9; break;
        case "MODDTTM": nIndex = 10; break;
        case "UNIT": nIndex = 11; break;
        }
        return nIndex;
      }

      protected override void Copy(AssetContactBaseData from, AssetContactBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.CAPACITY = from.CAPACITY;
        to.CAPFRDTTM = from.CAPFRDTTM;
        to.CAPTODTTM = from.CAPTODTTM;
        to.CNTCTKEY = from.CNTCTKEY;
        to.COMMENTS = from.COMMENTS;
        to.COMPCNTKEY = from.COMPCNTKEY;
        to.COMPKEY = from.COMPKEY;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.UNIT = from.UNIT;
      }
    }
    #endregion


    protected override Result CheckAllRequired()
    {
      Result result = Result.Success;
      Result childCheckResult = Result.Success;

      result = base.CheckAllRequired();
      if (this.Asset != null)
      {
        childCheckResult = this.Asset.CheckRequiredIDs();
      }
      if (this.Asset.IsNullRec || this.IsNull("COMPKEY") || childCheckResult.IsSuccess == false)
      {
        result = result.Add(childCheckResult);
        result = result.Add(new Result(1504004, ResultSeverity.Fatal, LoadLocalString("Component_ErrorRequired", new string[] { "Asset", "AssetContact" })));
      }
      if (this.IsNull("COMPCNTKEY") && ComponentStatus != ComponentProcessStatus.Adding)
      {
        result = result.Add(new Result(1504003, ResultSeverity.Fatal, LoadLocalString("Component_ErrorRequired", new string[] { "AssetContactKey", "AssetContact" })));
      }
      if (this.Contact != null)
      {
        childCheckResult = this.Contact.CheckRequiredIDs();
      }
      if (this.Contact.IsNullRec || this.IsNull("CNTCTKEY") || childCheckResult.IsSuccess == false)
      {
        result = result.Add(childCheckResult);
        result = result.Add(new Result(1504001, ResultSeverity.Fatal, LoadLocalString("Component_ErrorRequired", new string[] { "Contact", "AssetContact" })));
      }
      return result;
    }

    protected override Result CheckChildrenInDatabase()
    {
      Result result = Result.Success;
      Result childCheckResult = Result.Success;

      result = base.CheckChildrenInDatabase();
      if (this.Asset != null)
      {
        childCheckResult = this.Asset.CheckInDatabase();
        if (childCheckResult.IsSuccess == false)
        {
          result = result.Add(new Result(1504005, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Asset" })));
          result = result.Add(childCheckResult);
        }
        else if ( (this.IsDirty("COMPKEY")) && (this.Asset.IsEffective == false) && ((IReadOnlyComponent)this.Asset).IsLoaded)
        {
          result = result.Add(new Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", new string[] { "Asset"})));
        }
        else
        {
          this.Asset = this.Asset; // Updates the validity of child records
        }
      }
      if (this.Capacity != null)
      {
        childCheckResult = this.Capacity.CheckInDatabase();
        if (childCheckResult.IsSuccess == false)
        {
          result = result.Add(new Result(1504000, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Capacity" })));
          result = result.Add(childCheckResult);
        }
        else if ( (this.IsDirty("CAPACITY")) && (this.Capacity.IsEffective == false) && ((IReadOnlyComponent)this.Capacity).IsLoaded)
        {
          result = result.Add(new Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", new string[] { "Capacity"})));
        }
        else
        {
          this.Capacity = this.Capacity; // Updates the validity of child records
        }
      }
      if (this.Contact != null)
      {
        childCheckResult = this.Contact.CheckInDatabase();
        if (childCheckResult.IsSuccess == false)
        {
          result = result.Add(new Result(1504002, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Contact" })));
          result = result.Add(childCheckResult);
        }
        else if ( (this.IsDirty("CNTCTKEY")) && (this.Contact.IsEffective == false) && ((IReadOnlyComponent)this.Contact).IsLoaded)
        {
          result = result.Add(new Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", new string[] { "Contact"})));
        }
        else
        {
          this.Contact = this.Contact; // Updates the validity of child records
        }
      }
      return result;
    }

    public override object GetDataValue(string name)
    {
      object value = null;

      switch (name.ToUpper())
      {
      case "ADDBY":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        value = _assetContactBaseData.ADDBY;
        break;
      case "ADDDTTM":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        value = _assetContactBaseData.ADDDTTM;
        break;
      case "CAPACITY":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        value = _assetContactBaseData.CAPACITY;
        break;
      case "CAPFRDTTM":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        value = _assetContactBaseData.CAPFRDTTM;
        break;
      case "CAPTODTTM":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        value = _assetContactBaseData.CAPTODTTM;
        break;
      case "CNTCTKEY":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        value = _assetContactBaseData.CNTCTKEY;
        break;
      case "COMMENTS":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        value = _assetContactBaseData.COMMENTS;
        break;
      case "COMPCNTKEY":
        value = _assetContactBaseData.COMPCNTKEY;
        break;
      case "COMPKEY":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        value = _assetContactBaseData.COMPKEY;
        break;
      case "MODBY":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        value = _assetContactBaseData.MODBY;
        break;
      case "MODDTTM":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        value = _assetContactBaseData.MODDTTM;
        break;
      case "UNIT":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        value = _assetContactBaseData.UNIT;
        break;
      default:
        value = base.GetDataValue(name);
        break;
      }
      return value;
    }

    public static new Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result result = Result.Success;

      if (oFKRelationships.ContainsKey("FK_COMPCNTC_COMPKEY1") == false)
      {
        Welririx.Core.Data.CRelation theFKRelation;

        theFKRelation = new Welririx.Core.Data.CRelation();
        theFKRelation.Name = "FK_COMPCNTC_COMPKEY";
        theFKRelation.FromProdFamAndTable = "AssetManagement.COMPCNTC";
        theFKRelation.FromKey = "COMPKEY";
        theFKRelation.ToProdFamAndTable = "AssetManagement.COMP";
        theFKRelation.ToKey = "COMPKEY";
        theFKRelation.CommonID = "AssetContacts";

        oFKRelationships.Add("FK_COMPCNTC_COMPKEY1", theFKRelation);
      }

      if (oFKRelationships.ContainsKey("FK_COMPCNTC_CAPACITY1") == false)
      {
        Welririx.Core.Data.CRelation theFKRelation;

        theFKRelation = new Welririx.Core.Data.CRelation();
        theFKRelation.Name = "FK_COMPCNTC_CAPACITY";
        theFKRelation.FromProdFamAndTable = "AssetManagement.COMPCNTC";
        theFKRelation.FromKey = "CAPACITY";
        theFKRelation.ToProdFamAndTable = "AssetManagement.COMPCNTCCAPACITY";
        theFKRelation.ToKey = "CODE";
        theFKRelation.CommonID = "AssetContact";

        oFKRelationships.Add("FK_COMPCNTC_CAPACITY1", theFKRelation);
      }

      if (oFKRelationships.ContainsKey("FK_COMPCNTC_CNTCTKEY1") == false)
      {
        Welririx.Core.Data.CRelation theFKRelation;

        theFKRelation = new Welririx.Core.Data.CRelation();
        theFKRelation.Name = "FK_COMPCNTC_CNTCTKEY";
        theFKRelation.FromProdFamAndTable = "AssetManagement.COMPCNTC";
        theFKRelation.FromKey = "CNTCTKEY";
        theFKRelation.ToProdFamAndTable = "Resources.CONTACT";
        theFKRelation.ToKey = "CNTCTKEY";
        theFKRelation.CommonID = "AssetContact";

        oFKRelationships.Add("FK_COMPCNTC_CNTCTKEY1", theFKRelation);
      }

      return result;
    }

    private static object m_SchemaTableSync = new object();

    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;

      if (m_SchemaTable == null)
      {
        lock (m_SchemaTableSync)
        {
          if (m_SchemaTable == null)
          {
            SchemaTable tempTable = new SchemaTable();

            tempTable.Name = "COMPCNTC";
            tempTable.Owner = "AssetManagement";
            tempTable.CommonID = "AssetContact";
            tempTable.ProductFamily = "AssetManagement";
            tempTable.HasNullRec = true;
            tempTable.Moniker = "Welririx.AssetManagement.AssetContact";
            tempTable.TableType = TableType.Table;

            SchemaColumn tempColumn;

            tempColumn = new SchemaColumn();
            tempColumn.Name = "ADDBY";
            tempColumn.CommonID = "AddedBy";
            tempColumn.DataType = "V";
            tempColumn.ParentObject = tempTable;
            tempColumn.Length = 30;
            tempColumn.UseSearchOrder = 0;
            tempColumn.ShowSearchOrder = 0;
            tempColumn.DefaultValue = @"";
            tempColumn.HasCheckConstraint = false;
            tempTable.Columns.Add("ADDBY", tempColumn);

            tempColumn = new SchemaColumn();
            tempColumn.Name = "ADDDTTM";
            tempColumn.CommonID = "AddedDateTime";
            tempColumn.DataType = "T";
            tempColumn.ParentObject = tempTable;
            tempColumn.Length = 0;
            tempColumn.UseSearchOrder = 0;
            tempColumn.ShowSearchOrder = 0;
            tempColumn.DefaultValue = @"GETDATE()";
            tempColumn.HasCheckConstraint = false;
            tempTable.Columns.Add("ADDDTTM", tempColumn);

            tempColumn = new SchemaColumn();
            tempColumn.Name = "COMPKEY";
            tempColumn.CommonID = "Asset";
            tempColumn.DataType = "I";
            tempColumn.ParentObject = tempTable;
            tempColumn.Length = 0;
            tempColumn.UseSearchOrder = 0;
            tempColumn.ShowSearchOrder = 0;
            tempColumn.DefaultValue = @"1";
            tempColumn.HasCheckConstraint = false;
            tempColumn.FKey = "AssetManagement.COMP";
            tempColumn.FKeyAsCommonID = "AssetManagement.Asset";
            tempColumn.FKeyColName = "COMPKEY";
            tempTable.Columns.Add("COMPKEY", tempColumn);

            tempColumn = new SchemaColumn();
            tempColumn.Name = "COMPCNTKEY";
            tempColumn.CommonID = "AssetContactKey";
            tempColumn.DataType = "I";
            tempColumn.ParentObject = tempTable;
            tempColumn.Length = 0;
            tempColumn.UseSearchOrder = 0;
            tempColumn.ShowSearchOrder = 0;
            tempColumn.DefaultValue = @"";
            tempColumn.HasCheckConstraint = false;
            tempColumn.Key = "PRIMARY";
            tempColumn.RefTable = "ZEQ_COMPCNTC";
            tempTable.PrimaryKeyColl.Add("COMPCNTKEY");
            tempTable.Columns.Add("COMPCNTKEY", tempColumn);

            tempColumn = new SchemaColumn();
            tempColumn.Name = "CAPACITY";
            tempColumn.CommonID = "Capacity";
            tempColumn.DataType = "V";
            tempColumn.ParentObject = tempTable;
            tempColumn.Length = 10;
            tempColumn.UseSearchOrder = 0;
            tempColumn.ShowSearchOrder = 0;
            tempColumn.DefaultValue = @" ";
            tempColumn.HasCheckConstraint = false;
            tempColumn.FKey = "AssetManagement.COMPCNTCCAPACITY";
            tempColumn.FKeyAsCommonID = "AssetManagement.AssetContactCapacityType";
            tempColumn.FKeyColName = "CODE";
            tempTable.Columns.Add("CAPACITY", tempColumn);

            tempColumn = new SchemaColumn();
            tempColumn.Name = "CAPFRDTTM";
            tempColumn.CommonID = "CapacityFromDateTime";
            tempColumn.DataType = "T";
            tempColumn.ParentObject = tempTable;
            tempColumn.Length = 0;
            tempColumn.UseSearchOrder = 0;
            tempColumn.ShowSearchOrder = 0;
            tempColumn.DefaultValue = @"";
            tempColumn.HasCheckConstraint = false;
            tempTable.Columns.Add("CAPFRDTTM", tempColumn);

            tempColumn = new SchemaColumn();
            tempColumn.Name = "CAPTODTTM";
            tempColumn.CommonID = "CapacityToDateTime";
            tempColumn.DataType = "T";
            tempColumn.ParentObject = tempTable;
            tempColumn.Length = 0;
            tempColumn.UseSearchOrder = 0;
            tempColumn.ShowSearchOrder = 0;
            tempColumn.DefaultValue = @"";
            tempColumn.HasCheckConstraint = false;
            tempTable.Columns.Add("CAPTODTTM", tempColumn);

            tempColumn = new SchemaColumn();
            tempColumn.Name = "COMMENTS";
            tempColumn.CommonID = "Comments";
            tempColumn.DataType = "N";
            tempColumn.ParentObject = tempTable;
            tempColumn.Length = 0;
            tempColumn.UseSearchOrder = 0;
            tempColumn.ShowSearchOrder = 0;
            tempColumn.DefaultValue = @"";
            tempColumn.HasCheckConstraint = false;
            tempTable.Columns.Add("COMMENTS", tempColumn);

            tempColumn = new SchemaColumn();
            tempColumn.Name = "CNTCTKEY";
            tempColumn.CommonID = "Contact";
            tempColumn.DataType = "I";
            tempColumn.ParentObject = tempTable;
            tempColumn.Length = 0;
            tempColumn.UseSearchOrder = 0;
            tempColumn.ShowSearchOrder = 0;
            tempColumn.DefaultValue = @"1";
            tempColumn.HasCheckConstraint = false;
            tempColumn.FKey = "Resources.CONTACT";
            tempColumn.FKeyAsCommonID = "Resources.Contact";
            tempColumn.FKeyColName = "CNTCTKEY";
            tempTable.Columns.Add("CNTCTKEY", tempColumn);

            tempColumn = new SchemaColumn();
            tempColumn.Name = "MODBY";
            tempColumn.CommonID = "LastModifiedBy";
            tempColumn.DataType = "V";
            tempColumn.ParentObject = tempTable;
            tempColumn.Length = 30;
            tempColumn.UseSearchOrder = 0;
            tempColumn.ShowSearchOrder = 0;
            tempColumn.DefaultValue = @"";
            tempColumn.HasCheckConstraint = false;
            tempTable.Columns.Add("MODBY", tempColumn);

            tempColumn = new SchemaColumn();
            tempColumn.Name = "MODDTTM";
            tempColumn.CommonID = "LastModifiedDateTime";
            tempColumn.DataType = "T";
            tempColumn.ParentObject = tempTable;
            tempColumn.Length = 0;
            tempColumn.UseSearchOrder = 0;
            tempColumn.ShowSearchOrder = 0;
            tempColumn.DefaultValue = @"";
            tempColumn.HasCheckConstraint = false;
            tempTable.Columns.Add("MODDTTM", tempColumn);

            tempColumn = new SchemaColumn();
            tempColumn.Name = "UNIT";
            tempColumn.CommonID = "Unit";
            tempColumn.DataType = "V";
            tempColumn.ParentObject = tempTable;
            tempColumn.Length = 10;
            tempColumn.UseSearchOrder = 0;
            tempColumn.ShowSearchOrder = 0;
            tempColumn.DefaultValue = @"";
            tempColumn.HasCheckConstraint = false;
            tempTable.Columns.Add("UNIT", tempColumn);
            m_SchemaTable = tempTable;
          }
        }
      }
      oTable = m_SchemaTable;

      return result;
    }

    public static new string GetTableNameOfChildCollection(string sFKCommonID)
    {
      return null;
    }

    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;
      oTable = null;

      result = GetSchemaTable(out oTable);
      if (result.IsSuccess)
      {
        result = AppendParentClassColumnsToSchema(ref oTable);
      }

      return result;
    }

    public override Result SetDataValue(string name, object value)
    {
      Result result = Result.Success;

      string tempName;
      tempName = name.ToUpper();

      switch (tempName)
      {
      case "ADDBY":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }

        if (value is string)
          {
          if ((string)value != _assetContactBaseData.ADDBY)
          {
            _assetContactBaseData.SetDirty("ADDBY");
            _assetContactBaseData.ADDBY = (String)value;
            this.InternalOnPropertyChanged("ADDBY", _assetContactBaseData.ADDBY);
          }
          if (Component.IsEmptyValue(value))
          {
            _assetContactBaseData.SetNull("ADDBY");
          }
          else
          {
            _assetContactBaseData.SetNotNull("ADDBY");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
        }
        break;
      case "ADDDTTM":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }

        if (value is DateTime)
          {
          if ((DateTime)value != _assetContactBaseData.ADDDTTM)
          {
            _assetContactBaseData.SetDirty("ADDDTTM");
            _assetContactBaseData.ADDDTTM = (DateTime)value;
            this.InternalOnPropertyChanged("ADDDTTM", _assetContactBaseData.ADDDTTM);
          }
          if (Component.IsEmptyValue(value))
          {
            _assetContactBaseData.SetNull("ADDDTTM");
          }
          else
          {
            _assetContactBaseData.SetNotNull("ADDDTTM");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
        }
        break;
      case "CAPACITY":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }

        if (value is string)
          {
          if ((string)value != _assetContactBaseData.CAPACITY)
          {
            _assetContactBaseData.SetDirty("CAPACITY");
            _assetContactBaseData.CAPACITY = (String)value;
            this.InternalOnPropertyChanged("CAPACITY", _assetContactBaseData.CAPACITY);
          }
          if (Component.IsEmptyValue(value))
          {
            _assetContactBaseData.SetNull("CAPACITY");
          }
          else
          {
            _assetContactBaseData.SetNotNull("CAPACITY");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
        }
        break;
      case "CAPFRDTTM":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }

        if (value is DateTime)
          {
          if ((DateTime)value != _assetContactBaseData.CAPFRDTTM)
          {
            _assetContactBaseData.SetDirty("CAPFRDTTM");
            _assetContactBaseData.CAPFRDTTM = (DateTime)value;
            this.InternalOnPropertyChanged("CAPFRDTTM", _assetContactBaseData.CAPFRDTTM);
          }
          if (Component.IsEmptyValue(value))
          {
            _assetContactBaseData.SetNull("CAPFRDTTM");
          }
          else
          {
            _assetContactBaseData.SetNotNull("CAPFRDTTM");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
        }
        break;
      case "CAPTODTTM":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }

        if (value is DateTime)
          {
          if ((DateTime)value != _assetContactBaseData.CAPTODTTM)
          {
            _assetContactBaseData.SetDirty("CAPTODTTM");
            _assetContactBaseData.CAPTODTTM = (DateTime)value;
            this.InternalOnPropertyChanged("CAPTODTTM", _assetContactBaseData.CAPTODTTM);
          }
          if (Component.IsEmptyValue(value))
          {
            _assetContactBaseData.SetNull("CAPTODTTM");
          }
          else
          {
            _assetContactBaseData.SetNotNull("CAPTODTTM");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
        }
        break;
      case "CNTCTKEY":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }

        if (value is int)
          {
          if ((int)value != _assetContactBaseData.CNTCTKEY)
          {
            _assetContactBaseData.SetDirty("CNTCTKEY");
            _assetContactBaseData.CNTCTKEY = (int)value;
            this.InternalOnPropertyChanged("CNTCTKEY", _assetContactBaseData.CNTCTKEY);
          }
          if (Component.IsEmptyValue(value))
          {
            _assetContactBaseData.SetNull("CNTCTKEY");
          }
          else
          {
            _assetContactBaseData.SetNotNull("CNTCTKEY");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
        }
        break;
      case "COMMENTS":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }

        if (value is string)
          {
          if ((string)value != _assetContactBaseData.COMMENTS)
          {
            _assetContactBaseData.SetDirty("COMMENTS");
            _assetContactBaseData.COMMENTS = (String)value;
            this.InternalOnPropertyChanged("COMMENTS", _assetContactBaseData.COMMENTS);
          }
          if (Component.IsEmptyValue(value))
          {
            _assetContactBaseData.SetNull("COMMENTS");
          }
          else
          {
            _assetContactBaseData.SetNotNull("COMMENTS");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
        }
        break;
      case "COMPCNTKEY":

        if (value is int)
          {
          if ((int)value != _assetContactBaseData.COMPCNTKEY)
          {
            _assetContactBaseData.SetDirty("COMPCNTKEY");
            this.IsValid = false;
            this.IsLoaded = false;
            _assetContactBaseData.COMPCNTKEY = (int)value;
            this.NotifyParent();
            this.InternalOnPropertyChanged("COMPCNTKEY", _assetContactBaseData.COMPCNTKEY);
          }
          if (Component.IsEmptyValue(value))
          {
            _assetContactBaseData.SetNull("COMPCNTKEY");
          }
          else
          {
            _assetContactBaseData.SetNotNull("COMPCNTKEY");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
        }
        break;
      case "COMPKEY":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }

        if (value is int)
          {
          if ((int)value != _assetContactBaseData.COMPKEY)
          {
            _assetContactBaseData.SetDirty("COMPKEY");
            _assetContactBaseData.COMPKEY = (int)value;
            this.InternalOnPropertyChanged("COMPKEY", _assetContactBaseData.COMPKEY);
          }
          if (Component.IsEmptyValue(value))
          {
            _assetContactBaseData.SetNull("COMPKEY");
          }
          else
          {
            _assetContactBaseData.SetNotNull("COMPKEY");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
        }
        break;
      case "MODBY":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }

        if (value is string)
          {
          if ((string)value != _assetContactBaseData.MODBY)
          {
            _assetContactBaseData.SetDirty("MODBY");
            _assetContactBaseData.MODBY = (String)value;
            this.InternalOnPropertyChanged("MODBY", _assetContactBaseData.MODBY);
          }
          if (Component.IsEmptyValue(value))
          {
            _assetContactBaseData.SetNull("MODBY");
          }
          else
          {
            _assetContactBaseData.SetNotNull("MODBY");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
        }
        break;
      case "MODDTTM":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }

        if (value is DateTime)
          {
          if ((DateTime)value != _assetContactBaseData.MODDTTM)
          {
            _assetContactBaseData.SetDirty("MODDTTM");
            _assetContactBaseData.MODDTTM = (DateTime)value;
            this.InternalOnPropertyChanged("MODDTTM", _assetContactBaseData.MODDTTM);
          }
          if (Component.IsEmptyValue(value))
          {
            _assetContactBaseData.SetNull("MODDTTM");
          }
          else
          {
            _assetContactBaseData.SetNotNull("MODDTTM");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
        }
        break;
      case "UNIT":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }

        if (value is string)
          {
          if ((string)value != _assetContactBaseData.UNIT)
          {
            _assetContactBaseData.SetDirty("UNIT");
            _assetContactBaseData.UNIT = (String)value;
            this.InternalOnPropertyChanged("UNIT", _assetContactBaseData.UNIT);
          }
          if (Component.IsEmptyValue(value))
          {
            _assetContactBaseData.SetNull("UNIT");
          }
          else
          {
            _assetContactBaseData.SetNotNull("UNIT");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
        }
        break;
      default:
        result = base.SetDataValue(name, value);
        break;
      }
      return result;
    }

    /// <summary>
    /// Populates the class's machinery with default values. Used when setting an IComponent
    /// to its default state.
    /// </summary>
    public override void SetDefaultValues()
    {
      _assetContactBaseData.ADDBY = NullDefault.StringDefault;
      _assetContactBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _assetContactBaseData.CAPACITY = NullDefault.StringDefault;
      _assetContactBaseData.CAPFRDTTM = NullDefault.DateTimeDefault;
      _assetContactBaseData.CAPTODTTM = NullDefault.DateTimeDefault;
      _assetContactBaseData.CNTCTKEY = NullDefault.IntDefault;
      _assetContactBaseData.COMMENTS = NullDefault.StringDefault;
      _assetContactBaseData.COMPCNTKEY = NullDefault.IntDefault;
      _assetContactBaseData.COMPKEY = NullDefault.IntDefault;
      _assetContactBaseData.MODBY = NullDefault.StringDefault;
      _assetContactBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _assetContactBaseData.UNIT = NullDefault.StringDefault;

      base.SetDefaultValues();
    }
  }
}
