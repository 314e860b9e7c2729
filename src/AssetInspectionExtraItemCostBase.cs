using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Configuration;
using Welririx.Core.BatchManager;

namespace Welririx.AssetManagement
{
  /// <summary>
  /// Generated base component for the asset inspection extra item cost table (INSPCOSTXTRA).
  /// </summary>
  [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract class AssetInspectionExtraItemCostBase : Welririx.Core.Business.Component, IAssetInspectionExtraItemCostBase
  {
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class AssetInspectionExtraItemCostBaseData : ComponentData<AssetInspectionExtraItemCostBaseData>
    {
      public string ADDBY;
      public System.DateTime ADDDTTM;
      public System.DateTime CHRGDTTM;
      public System.DateTime CHRGDTTMTO;
      public string COMMENTS;
      public int COMPKEY;
      public int COMPTYPE;
      public int COSTKEY;
      public int DSTBGTKEY;
      public string EXTRAITEM;
      public int INSPKEY;
      public int INSPTYPE;
      public string MODBY;
      public System.DateTime MODDTTM;
      public decimal RATE;
      public string SRC;
      public int SRCBGTKEY;
      public decimal TOTCOST;
      public double USAGE;

      public AssetInspectionExtraItemCostBaseData() : base(19) { }

      public override int GetColumnIndex(string name)
      {
        int result = -1;

        switch (name.ToUpper())
        { 
          case "ADDBY":
            result = 0;
            break;
          case "ADDDTTM":
            result = 1;
            break;
          case "CHRGDTTM":
            result = 2;
            break;
          case "CHRGDTTMTO":
            result = 3;
            break;
          case "COMMENTS":
            result = 4;
            break;
          case "COMPKEY":
            result = 5;
            break;
          case "COMPTYPE":
            result = 6;
            break;
          case "COSTKEY":
            result = 7;
            break;
          case "DSTBGTKEY":
            result = 8;
            break;
          case "EXTRAITEM":
            result = 9;
            break;
          case "INSPKEY":
            result = 10;
            break;
          case "INSPTYPE":
            result = 11;
            break;
          case "MODBY":
            result = 12;
            break;
          case "MODDTTM":
            result = 13;
            break;
          case "RATE":
            result = 14;
            break;
          case "SRC":
            result = 15;
            break;
          case "SRCBGTKEY":
            result = 16;
            break;
          case "TOTCOST":
            result = 17;
            break;
          case "USAGE":
            result = 18;
            break;
        }

        return result;
      }

      protected override void Copy (AssetInspectionExtraItemCostBaseData from, AssetInspectionExtraItemCostBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.COMPKEY = from.COMPKEY;
        to.COMPTYPE = from.COMPTYPE;
        to.CHRGDTTM = from.CHRGDTTM;
        to.CHRGDTTMTO = from.CHRGDTTMTO;
        to.COMMENTS = from.COMMENTS;
        to.COSTKEY = from.COSTKEY;
        to.DSTBGTKEY = from.DSTBGTKEY;
        to.EXTRAITEM = from.EXTRAITEM;
        to.INSPKEY = from.INSPKEY;
        to.INSPTYPE = from.INSPTYPE;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.RATE = from.RATE;
        to.SRC = from.SRC;
        to.SRCBGTKEY = from.SRCBGTKEY;
        to.TOTCOST = from.TOTCOST;
        to.USAGE = from.USAGE;
      }
    }

    private AssetInspectionExtraItemCostBaseData _assetInspectionExtraItemCostBaseData = new AssetInspectionExtraItemCostBaseData();

		/// <summary>
		/// Constructor for the AssetInspectionExtraItemCostBase class.
		/// </summary>
		public AssetInspectionExtraItemCostBase() : base()
		{
			m_sTableName = "INSPCOSTXTRA";
			KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
			ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			SetDefaultValues();
		}
		
		public AssetInspectionExtraItemCostBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "INSPCOSTXTRA";
			KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
			ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			SetDefaultValues();
		}
		
    /// <summary>
    /// Field getter/setter for Asset
    /// </summary>
    public virtual IAsset Asset
    {
      get
      {
        if (CanAutoLoad("COMPKEY"))
        {
          LoadByKey();
        }

        Result result = null;
        IComponent oChild = null;
      
      
        if ((_assetInspectionExtraItemCostBaseData.COMPKEY == NullDefault.IntDefault))
        {
          _assetInspectionExtraItemCostBaseData.COMPKEY = 1;
          _assetInspectionExtraItemCostBaseData.SetNotNull("COMPKEY");
        }
      
        result = GetChild("Welririx.AssetManagement.Asset", "Asset", ref oChild, true);
      
      
        if (result [0].Code == ResultCode.NewInstance)
        {
          ((IAssetBase)((IAsset)oChild)).AssetKey = _assetInspectionExtraItemCostBaseData.COMPKEY;
        }
        else if (oChild != null)
        {
          _assetInspectionExtraItemCostBaseData.COMPKEY = ((IAssetBase)((IAsset)oChild)).AssetKey;
          InternalOnPropertyChanged("COMPKEY", _assetInspectionExtraItemCostBaseData.COMPKEY );
        }

        return (IAsset)oChild;
      }
      set
      {
        if (CanAutoLoad("COMPKEY"))
        {
          LoadByKey();
        }

        bool isFirePropertyChangedEvent = false;
        if ((value == null && _assetInspectionExtraItemCostBaseData.COMPKEY != NullDefault.IntDefault) || 
                (value != null && _assetInspectionExtraItemCostBaseData.COMPKEY != ((IAssetBase)value).AssetKey))
        {
          _assetInspectionExtraItemCostBaseData.SetDirty("COMPKEY");
          isFirePropertyChangedEvent = true;
        }
        
        if (value == null || ((IAssetBase)value).AssetKey == 0)
        {
          RemoveChild("Welririx.AssetManagement.Asset", "Asset");
          _assetInspectionExtraItemCostBaseData.COMPKEY = 1;
        }
        else
        {
          SetChild("Welririx.AssetManagement.Asset", "Asset", (IComponent)value);
          _assetInspectionExtraItemCostBaseData.COMPKEY = ((IAssetBase)value).AssetKey;
        }
        _assetInspectionExtraItemCostBaseData.SetNotNull("COMPKEY");

        if (isFirePropertyChangedEvent)
        {
          InternalOnPropertyChanged("COMPKEY", _assetInspectionExtraItemCostBaseData.COMPKEY);
        }
      }
    }

    /// <summary>
    /// Field getter/setter for AssetType
    /// </summary>
    public virtual IAssetType AssetType
    {
      get
      {
        if (CanAutoLoad("COMPTYPE"))
        {
          LoadByKey();
        }

        Result result = null;
        IComponent oChild = null;
      
      
        if ((_assetInspectionExtraItemCostBaseData.COMPTYPE == NullDefault.IntDefault))
        {
          _assetInspectionExtraItemCostBaseData.COMPTYPE = 1;
          _assetInspectionExtraItemCostBaseData.SetNotNull("COMPTYPE");
        }
      
        result = GetChild("Welririx.AssetManagement.AssetType", "AssetType", ref oChild, true);
      
      
        if (result [0].Code == ResultCode.NewInstance)
        {
          ((IAssetTypeBase)((IAssetType)oChild)).AssetType = _assetInspectionExtraItemCostBaseData.COMPTYPE;
        }
        else if (oChild != null)
        {
          _assetInspectionExtraItemCostBaseData.COMPTYPE = ((IAssetTypeBase)((IAssetType)oChild)).AssetType;
          InternalOnPropertyChanged("COMPTYPE", _assetInspectionExtraItemCostBaseData.COMPTYPE );
        }

        return (IAssetType)oChild;
      }
      set
      {
        if (CanAutoLoad("COMPTYPE"))
        {
          LoadByKey();
        }

        bool isFirePropertyChangedEvent = false;
        if ((value == null && _assetInspectionExtraItemCostBaseData.COMPTYPE != NullDefault.IntDefault) || 
                (value != null && _assetInspectionExtraItemCostBaseData.COMPTYPE != ((IAssetTypeBase)value).AssetType))
        {
          _assetInspectionExtraItemCostBaseData.SetDirty("COMPTYPE");
          isFirePropertyChangedEvent = true;
        }
        
        if (value == null || ((IAssetTypeBase)value).AssetType == 0)
        {
          RemoveChild("Welririx.AssetManagement.AssetType", "AssetType");
          _assetInspectionExtraItemCostBaseData.COMPTYPE = 1;
        }
        else
        {
          SetChild("Welririx.AssetManagement.AssetType", "AssetType", (IComponent)value);
          _assetInspectionExtraItemCostBaseData.COMPTYPE = ((IAssetTypeBase)value).AssetType;
        }
        _assetInspectionExtraItemCostBaseData.SetNotNull("COMPTYPE");

        if (isFirePropertyChangedEvent)
        {
          InternalOnPropertyChanged("COMPTYPE", _assetInspectionExtraItemCostBaseData.COMPTYPE);
        }
      }
    }

    /// <summary>
    /// Field getter/setter for ChargeDateTime
    /// </summary>
    public virtual System.DateTime ChargeDateTime
    {
      get
      {
        if (CanAutoLoad("CHRGDTTM"))
        {
          LoadByKey();
        }

        return _assetInspectionExtraItemCostBaseData.CHRGDTTM;
      }
      set
      {
        if (CanAutoLoad("CHRGDTTM"))
        {
          LoadByKey();
        }

        bool isFirePropertyChangedEvent = false;
        if (_assetInspectionExtraItemCostBaseData.CHRGDTTM != value)
        {
          _assetInspectionExtraItemCostBaseData.SetDirty("CHRGDTTM");
          isFirePropertyChangedEvent = true;
        }
        
        if (IsEmptyValue(value))
        {
          _assetInspectionExtraItemCostBaseData.SetNull("CHRGDTTM");
          _assetInspectionExtraItemCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
        }
        else
        {
          _assetInspectionExtraItemCostBaseData.SetNotNull("CHRGDTTM");
          _assetInspectionExtraItemCostBaseData.CHRGDTTM = value;
        }

        if (isFirePropertyChangedEvent)
        {
          InternalOnPropertyChanged("CHRGDTTM", _assetInspectionExtraItemCostBaseData.CHRGDTTM);
        }
      }
    }

    /// <summary>
    /// Field getter/setter for ChargeDateTimeEnd
    /// </summary>
    public virtual System.DateTime ChargeDateTimeEnd
    {
      get
      {
        if (CanAutoLoad("CHRGDTTMTO"))
        {
          LoadByKey();
        }

        return _assetInspectionExtraItemCostBaseData.CHRGDTTMTO;
      }
      set
      {
        if (CanAutoLoad("CHRGDTTMTO"))
        {
          LoadByKey();
        }

        bool isFirePropertyChangedEvent = false;
        if (_assetInspectionExtraItemCostBaseData.CHRGDTTMTO != value)
        {
          _assetInspectionExtraItemCostBaseData.SetDirty("CHRGDTTMTO");
          isFirePropertyChangedEvent = true;
        }
        
        if (IsEmptyValue(value))
        {
          _assetInspectionExtraItemCostBaseData.SetNull("CHRGDTTMTO");
          _assetInspectionExtraItemCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
        }
        else
        {
          _assetInspectionExtraItemCostBaseData.SetNotNull("CHRGDTTMTO");
          _assetInspectionExtraItemCostBaseData.CHRGDTTMTO = value;
        }

        if (isFirePropertyChangedEvent)
        {
          InternalOnPropertyChanged("CHRGDTTMTO", _assetInspectionExtraItemCostBaseData.CHRGDTTMTO);
        }
      }
    }

    /// <summary>
    /// Field getter/setter for Comments
    /// </summary>
    public virtual string Comments
    {
      get
      {
        if (CanAutoLoad("COMMENTS"))
        {
          LoadByKey();
        }

        return _assetInspectionExtraItemCostBaseData.COMMENTS;
      }
      set
      {
        if (CanAutoLoad("COMMENTS"))
        {
          LoadByKey();
        }

        bool isFirePropertyChangedEvent = false;
        if (_assetInspectionExtraItemCostBaseData.COMMENTS != value)
        {
          _assetInspectionExtraItemCostBaseData.SetDirty("COMMENTS");
          isFirePropertyChangedEvent = true;
        }
        
        if (IsEmptyValue(value))
        {
          _assetInspectionExtraItemCostBaseData.SetNull("COMMENTS");
          _assetInspectionExtraItemCostBaseData.COMMENTS = NullDefault.StringDefault;
        }
        else
        {
          _assetInspectionExtraItemCostBaseData.SetNotNull("COMMENTS");
          _assetInspectionExtraItemCostBaseData.COMMENTS = value;
        }

        if (isFirePropertyChangedEvent)
        {
          InternalOnPropertyChanged("COMMENTS", _assetInspectionExtraItemCostBaseData.COMMENTS);
        }
      }
    }

    /// <summary>
    /// Field getter/setter for CostKey
    /// </summary>
    public virtual int CostKey
    {
      get
      {
        return _assetInspectionExtraItemCostBaseData.COSTKEY;
      }
      set
      {
        bool isParentNotify = false;
        bool isFirePropertyChangedEvent = false;
        if (_assetInspectionExtraItemCostBaseData.COSTKEY != value)
        {
          _assetInspectionExtraItemCostBaseData.SetDirty("COSTKEY");
          isFirePropertyChangedEvent = true;
          IsValid = false;
          IsLoaded = false;
          
          isParentNotify = true;
        }
        
        if (IsEmptyValue(value))
        {
          _assetInspectionExtraItemCostBaseData.SetNull("COSTKEY");
          _assetInspectionExtraItemCostBaseData.COSTKEY = NullDefault.IntDefault;
        }
        else
        {
          _assetInspectionExtraItemCostBaseData.SetNotNull("COSTKEY");
          _assetInspectionExtraItemCostBaseData.COSTKEY = value;
        }

        if (isParentNotify)
        {
          this.NotifyParent();
        }

        if (isFirePropertyChangedEvent)
        {
          InternalOnPropertyChanged("COSTKEY", _assetInspectionExtraItemCostBaseData.COSTKEY);
        }
      }
    }

    /// <summary>
    /// Field getter/setter for DestinationBudgetKey
    /// </summary>
    public virtual Welririx.Resources.IBudgetNumber DestinationBudgetKey
    {
      get
      {
        if (CanAutoLoad("DSTBGTKEY"))
        {
          LoadByKey();
        }

        Result result = null;
        IComponent oChild = null;
      
      
        if ((_assetInspectionExtraItemCostBaseData.DSTBGTKEY == NullDefault.IntDefault))
        {
          _assetInspectionExtraItemCostBaseData.DSTBGTKEY = 1;
          _assetInspectionExtraItemCostBaseData.SetNotNull("DSTBGTKEY");
        }
      
        result = GetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", ref oChild, true);
      
      
        if (result [0].Code == ResultCode.NewInstance)
        {
          ((Welririx.Resources.IBudgetNumberBase)((Welririx.Resources.IBudgetNumber)oChild)).BudgetNumberKey = _assetInspectionExtraItemCostBaseData.DSTBGTKEY;
        }
        else if (oChild != null)
        {
          _assetInspectionExtraItemCostBaseData.DSTBGTKEY = ((Welririx.Resources.IBudgetNumberBase)((Welririx.Resources.IBudgetNumber)oChild)).BudgetNumberKey;
          InternalOnPropertyChanged("DSTBGTKEY", _assetInspectionExtraItemCostBaseData.DSTBGTKEY );
        }

        return (Welririx.Resources.IBudgetNumber)oChild;
      }
      set
      {
        if (CanAutoLoad("DSTBGTKEY"))
        {
          LoadByKey();
        }

        bool isFirePropertyChangedEvent = false;
        if ((value == null && _assetInspectionExtraItemCostBaseData.DSTBGTKEY != NullDefault.IntDefault) || 
                (value != null && _assetInspectionExtraItemCostBaseData.DSTBGTKEY != ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey))
        {
          _assetInspectionExtraItemCostBaseData.SetDirty("DSTBGTKEY");
          isFirePropertyChangedEvent = true;
        }
        
        if (value == null || ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey == 0)
        {
          RemoveChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey");
          _assetInspectionExtraItemCostBaseData.DSTBGTKEY = 1;
        }
        else
        {
          SetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", (IComponent)value);
          _assetInspectionExtraItemCostBaseData.DSTBGTKEY = ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey;
        }
        _assetInspectionExtraItemCostBaseData.SetNotNull("DSTBGTKEY");

        if (isFirePropertyChangedEvent)
        {
          InternalOnPropertyChanged("DSTBGTKEY", _assetInspectionExtraItemCostBaseData.DSTBGTKEY);
        }
      }
    }

    /// <summary>
    /// Field getter/setter for ExtraItem
    /// </summary>
    public virtual IExtraItem ExtraItem
    {
      get
      {
        if (CanAutoLoad("EXTRAITEM"))
        {
          LoadByKey();
        }

        Result result = null;
        IComponent oChild = null;
      
      
        if ((_assetInspectionExtraItemCostBaseData.EXTRAITEM == NullDefault.StringDefault))
        {
          _assetInspectionExtraItemCostBaseData.EXTRAITEM = " ";
          _assetInspectionExtraItemCostBaseData.SetNotNull("EXTRAITEM");
        }
      
        result = GetChild("Welririx.AssetManagement.ExtraItem", "ExtraItem", ref oChild, true);
      
      
        if (result [0].Code == ResultCode.NewInstance)
        {
          ((IComponentCode)((IExtraItem)oChild)).Code = _assetInspectionExtraItemCostBaseData.EXTRAITEM;
        }
        else if (oChild != null)
        {
          _assetInspectionExtraItemCostBaseData.EXTRAITEM = ((IComponentCode)((IExtraItem)oChild)).Code;
          InternalOnPropertyChanged("EXTRAITEM", _assetInspectionExtraItemCostBaseData.EXTRAITEM );
        }

        return (IExtraItem)oChild;
      }
      set
      {
        if (CanAutoLoad("EXTRAITEM"))
        {
          LoadByKey();
        }

        bool isFirePropertyChangedEvent = false;
        if ((value == null && _assetInspectionExtraItemCostBaseData.EXTRAITEM != NullDefault.StringDefault) || 
                (value != null && _assetInspectionExtraItemCostBaseData.EXTRAITEM != ((IComponentCode)value).Code))
        {
          _assetInspectionExtraItemCostBaseData.SetDirty("EXTRAITEM");
          isFirePropertyChangedEvent = true;
        }
        
        if (value == null || ((IComponentCode)value).Code == "")
        {
          RemoveChild("Welririx.AssetManagement.ExtraItem", "ExtraItem");
          _assetInspectionExtraItemCostBaseData.EXTRAITEM = " ";
        }
        else
        {
          SetChild("Welririx.AssetManagement.ExtraItem", "ExtraItem", (IComponent)value);
          _assetInspectionExtraItemCostBaseData.EXTRAITEM = ((IComponentCode)value).Code;
        }
        _assetInspectionExtraItemCostBaseData.SetNotNull("EXTRAITEM");

        if (isFirePropertyChangedEvent)
        {
          InternalOnPropertyChanged("EXTRAITEM", _assetInspectionExtraItemCostBaseData.EXTRAITEM);
        }
      }
    }

    /// <summary>
    /// Field getter/setter for InspectionKey
    /// </summary>
    public virtual int InspectionKey
    {
      get
      {
        if (CanAutoLoad("INSPKEY"))
        {
          LoadByKey();
        }

        return _assetInspectionExtraItemCostBaseData.INSPKEY;
      }
      set
      {
        if (CanAutoLoad("INSPKEY"))
        {
          LoadByKey();
        }

        bool isFirePropertyChangedEvent = false;
        if (_assetInspectionExtraItemCostBaseData.INSPKEY != value)
        {
          _assetInspectionExtraItemCostBaseData.SetDirty("INSPKEY");
          isFirePropertyChangedEvent = true;
        }
        
        if (IsEmptyValue(value))
        {
          _assetInspectionExtraItemCostBaseData.SetNull("INSPKEY");
          _assetInspectionExtraItemCostBaseData.INSPKEY = NullDefault.IntDefault;
        }
        else
        {
          _assetInspectionExtraItemCostBaseData.SetNotNull("INSPKEY");
          _assetInspectionExtraItemCostBaseData.INSPKEY = value;
        }

        if (isFirePropertyChangedEvent)
        {
          InternalOnPropertyChanged("INSPKEY", _assetInspectionExtraItemCostBaseData.INSPKEY);
        }
      }
    }

    /// <summary>
    /// Field getter/setter for InspectionType
    /// </summary>
    public virtual int InspectionType
    {
      get
      {
        if (CanAutoLoad("INSPTYPE"))
        {
          LoadByKey();
        }

        return _assetInspectionExtraItemCostBaseData.INSPTYPE;
      }
      set
      {
        if (CanAutoLoad("INSPTYPE"))
        {
          LoadByKey();
        }

        bool isFirePropertyChangedEvent = false;
        if (_assetInspectionExtraItemCostBaseData.INSPTYPE != value)
        {
          _assetInspectionExtraItemCostBaseData.SetDirty("INSPTYPE");
          isFirePropertyChangedEvent = true;
        }
        
        if (IsEmptyValue(value))
        {
          _assetInspectionExtraItemCostBaseData.SetNull("INSPTYPE");
          _assetInspectionExtraItemCostBaseData.INSPTYPE = NullDefault.IntDefault;
        }
        else
        {
          _assetInspectionExtraItemCostBaseData.SetNotNull("INSPTYPE");
          _assetInspectionExtraItemCostBaseData.INSPTYPE = value;
        }

        if (isFirePropertyChangedEvent)
        {
          InternalOnPropertyChanged("INSPTYPE", _assetInspectionExtraItemCostBaseData.INSPTYPE);
        }
      }
    }

    /// <summary>
    /// Field getter/setter for QuantityUsed
    /// </summary>
    public virtual double QuantityUsed
    {
      get
      {
        if (CanAutoLoad("USAGE"))
        {
          LoadByKey();
        }

        return _assetInspectionExtraItemCostBaseData.USAGE;
      }
      set
      {
        if (CanAutoLoad("USAGE"))
        {
          LoadByKey();
        }

        bool isFirePropertyChangedEvent = false;
        if (_assetInspectionExtraItemCostBaseData.USAGE != value)
        {
          _assetInspectionExtraItemCostBaseData.SetDirty("USAGE");
          isFirePropertyChangedEvent = true;
        }
        
        if (IsEmptyValue(value))
        {
          _assetInspectionExtraItemCostBaseData.SetNull("USAGE");
          _assetInspectionExtraItemCostBaseData.USAGE = NullDefault.DoubleDefault;
        }
        else
        {
          _assetInspectionExtraItemCostBaseData.SetNotNull("USAGE");
          _assetInspectionExtraItemCostBaseData.USAGE = value;
        }

        if (isFirePropertyChangedEvent)
        {
          InternalOnPropertyChanged("USAGE", _assetInspectionExtraItemCostBaseData.USAGE);
        }
      }
    }

    /// <summary>
    /// Field getter/setter for Rate
    /// </summary>
    public virtual decimal Rate
    {
      get
      {
        if (CanAutoLoad("RATE"))
        {
          LoadByKey();
        }

        return _assetInspectionExtraItemCostBaseData.RATE;
      }
      set
      {
        if (CanAutoLoad("RATE"))
        {
          LoadByKey();
        }

        bool isFirePropertyChangedEvent = false;
        if (_assetInspectionExtraItemCostBaseData.RATE != value)
        {
          _assetInspectionExtraItemCostBaseData.SetDirty("RATE");
          isFirePropertyChangedEvent = true;
        }
        
        if (IsEmptyValue(value))
        {
          _assetInspectionExtraItemCostBaseData.SetNull("RATE");
          _assetInspectionExtraItemCostBaseData.RATE = NullDefault.DecimalDefault;
        }
        else
        {
          _assetInspectionExtraItemCostBaseData.SetNotNull("RATE");
          _assetInspectionExtraItemCostBaseData.RATE = Math.Round(value,4);
        }

        if (isFirePropertyChangedEvent)
        {
          InternalOnPropertyChanged("RATE", _assetInspectionExtraItemCostBaseData.RATE);
        }
      }
    }

    /// <summary>
    /// Field getter/setter for Source
    /// </summary>
    public virtual AssetInspectionSource Source
    {
      get
      {
        if (CanAutoLoad("SRC"))
        {
          LoadByKey();
        }

        string value = _assetInspectionExtraItemCostBaseData.SRC;
        if (value.Length == 0)
        {
          return AssetInspectionSource.NullValue;
        }

        return (AssetInspectionSource)value[0];
      }
      set
      {
        bool isFirePropertyChangedEvent = false;
        if (CanAutoLoad("SRC"))
        {
          LoadByKey();
        }

        if (_assetInspectionExtraItemCostBaseData.SRC != ((char)value).ToString())
        {
          _assetInspectionExtraItemCostBaseData.SetDirty("SRC");
          isFirePropertyChangedEvent = true;
        }
        
        if (value == AssetInspectionSource.NullValue)
        {
          _assetInspectionExtraItemCostBaseData.SetNull("SRC");
          _assetInspectionExtraItemCostBaseData.SRC = NullDefault.StringDefault;
        }
        else
        {
          _assetInspectionExtraItemCostBaseData.SetNotNull("SRC");
          _assetInspectionExtraItemCostBaseData.SRC = ((char)value).ToString();
        }

        if (isFirePropertyChangedEvent)
        {
          InternalOnPropertyChanged("SRC", _assetInspectionExtraItemCostBaseData.SRC);
        }
      }
    }

    /// <summary>
    /// Field getter/setter for SourceBudgetKey
    /// </summary>
    public virtual Welririx.Resources.IBudgetNumber SourceBudgetKey
    {
      get
      {
        if (CanAutoLoad("SRCBGTKEY"))
        {
          LoadByKey();
        }

        Result result = null;
        IComponent oChild = null;
      
      
        if ((_assetInspectionExtraItemCostBaseData.SRCBGTKEY == NullDefault.IntDefault))
        {
          _assetInspectionExtraItemCostBaseData.SRCBGTKEY = 1;
          _assetInspectionExtraItemCostBaseData.SetNotNull("SRCBGTKEY");
        }
      
        result = GetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", ref oChild, true);
      
      
        if (result [0].Code == ResultCode.NewInstance)
        {
          ((Welririx.Resources.IBudgetNumberBase)((Welririx.Resources.IBudgetNumber)oChild)).BudgetNumberKey = _assetInspectionExtraItemCostBaseData.SRCBGTKEY;
        }
        else if (oChild != null)
        {
          _assetInspectionExtraItemCostBaseData.SRCBGTKEY = ((Welririx.Resources.IBudgetNumberBase)((Welririx.Resources.IBudgetNumber)oChild)).BudgetNumberKey;
          InternalOnPropertyChanged("SRCBGTKEY", _assetInspectionExtraItemCostBaseData.SRCBGTKEY );
        }

        return (Welririx.Resources.IBudgetNumber)oChild;
      }
      set
      {
        if (CanAutoLoad("SRCBGTKEY"))
        {
          LoadByKey();
        }

        bool isFirePropertyChangedEvent = false;
        if ((value == null && _assetInspectionExtraItemCostBaseData.SRCBGTKEY != NullDefault.IntDefault) || 
                (value != null && _assetInspectionExtraItemCostBaseData.SRCBGTKEY != ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey))
        {
          _assetInspectionExtraItemCostBaseData.SetDirty("SRCBGTKEY");
          isFirePropertyChangedEvent = true;
        }
        
        if (value == null || ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey == 0)
        {
          RemoveChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey");
          _assetInspectionExtraItemCostBaseData.SRCBGTKEY = 1;
        }
        else
        {
          SetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", (IComponent)value);
          _assetInspectionExtraItemCostBaseData.SRCBGTKEY = ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey;
        }
        _assetInspectionExtraItemCostBaseData.SetNotNull("SRCBGTKEY");

        if (isFirePropertyChangedEvent)
        {
          InternalOnPropertyChanged("SRCBGTKEY", _assetInspectionExtraItemCostBaseData.SRCBGTKEY);
        }
      }
    }

    /// <summary>
    /// Field getter/setter for TotalCost
    /// </summary>
    public virtual decimal TotalCost
    {
      get
      {
        if (CanAutoLoad("TOTCOST"))
        {
          LoadByKey();
        }

        return _assetInspectionExtraItemCostBaseData.TOTCOST;
      }
      set
      {
        if (CanAutoLoad("TOTCOST"))
        {
          LoadByKey();
        }

        bool isFirePropertyChangedEvent = false;
        if (_assetInspectionExtraItemCostBaseData.TOTCOST != value)
        {
          _assetInspectionExtraItemCostBaseData.SetDirty("TOTCOST");
          isFirePropertyChangedEvent = true;
        }
        
        if (IsEmptyValue(value))
        {
          _assetInspectionExtraItemCostBaseData.SetNull("TOTCOST");
          _assetInspectionExtraItemCostBaseData.TOTCOST = NullDefault.DecimalDefault;
        }
        else
        {
          _assetInspectionExtraItemCostBaseData.SetNotNull("TOTCOST");
          _assetInspectionExtraItemCostBaseData.TOTCOST = Math.Round(value,4);
        }

        if (isFirePropertyChangedEvent)
        {
          InternalOnPropertyChanged("TOTCOST", _assetInspectionExtraItemCostBaseData.TOTCOST);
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
    
    #region ITransactable Members
    
    /// <summary>
    /// Holds the underlying data in sturctured form.
    /// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return this._assetInspectionExtraItemCostBaseData;
      }
    }

    #endregion

    /// <summary>
    /// This is used to check that all the required fields are filled in.
    /// </summary>
    /// <returns>It returns Result object.</returns>
    protected override Result CheckAllRequired()
    {
      Result result = Result.Success;

      //First call the parent class.
      result = base.CheckAllRequired();

      if (IsNull("COSTKEY") && (((Welririx.Core.Business.IReadOnlyComponent)this).ComponentStatus != Welririx.Core.Business.ComponentProcessStatus.Adding))
        result = result.Add(new Result(7038002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "CostKey", "AssetInspectionExtraItemCost")));

      if (IsNull("INSPKEY"))
        result = result.Add(new Result(7038005, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "InspectionKey", "AssetInspectionExtraItemCost")));

      if (IsNull("INSPTYPE"))
        result = result.Add(new Result(7038006, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "InspectionType", "AssetInspectionExtraItemCost")));

      return result;
    }

    /// <summary>
    /// This is to check all the parent objects in the database are valid.
    /// </summary>
    /// <returns>It returns Result object.</returns>
    protected override Result CheckChildrenInDatabase()
    {
      Result result = Result.Success;
      Result objResult = Result.Success;

      result = base.CheckChildrenInDatabase(); //First call the parent class.

      if (this.Asset != null)
      {
        objResult = ((IComponent)this.Asset).CheckInDatabase();
        if (!objResult.IsSuccess)
        {
          result = result.Add(new Result(7038000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Asset")));
          result = result.Add(objResult);
        }
        else if (IsDirty("COMPKEY") && !((IComponent)this.Asset).IsEffective && ((IReadOnlyComponent)this.Asset).IsLoaded)
        {
          result = result.Add(new Result(ResultCode.Component_ErrorNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Asset")));
        }
        else
        {
          // Re-assign to get new property changed event
          // Re-assigning will force each components' business rules to run
          // If Asset.PrimaryKey does not equal _assetInspectionExtraItemCostBaseData.COMPKEY, Core will fire event
          this.Asset = this.Asset; 
        }
      }

      if (this.AssetType != null)
      {
        objResult = ((IComponent)this.AssetType).CheckInDatabase();
        if (!objResult.IsSuccess)
        {
          result = result.Add(new Result(7038001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "AssetType")));
          result = result.Add(objResult);
        }
        else if (IsDirty("COMPTYPE") && !((IComponent)this.AssetType).IsEffective && ((IReadOnlyComponent)this.AssetType).IsLoaded)
        {
          result = result.Add(new Result(ResultCode.Component_ErrorNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AssetType")));
        }
        else
        {
          // Re-assign to get new property changed event
          // Re-assigning will force each components' business rules to run
          // If AssetType.PrimaryKey does not equal _assetInspectionExtraItemCostBaseData.COMPTYPE, Core will fire event
          this.AssetType = this.AssetType; 
        }
      }

      if (this.DestinationBudgetKey != null)
      {
        objResult = ((IComponent)this.DestinationBudgetKey).CheckInDatabase();
        if (!objResult.IsSuccess)
        {
          result = result.Add(new Result(7038003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "DestinationBudgetKey")));
          result = result.Add(objResult);
        }
        else if (IsDirty("DSTBGTKEY") && !((IComponent)this.DestinationBudgetKey).IsEffective && ((IReadOnlyComponent)this.DestinationBudgetKey).IsLoaded)
        {
          result = result.Add(new Result(ResultCode.Component_ErrorNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "DestinationBudgetKey")));
        }
        else
        {
          // Re-assign to get new property changed event
          // Re-assigning will force each components' business rules to run
          // If DestinationBudgetKey.PrimaryKey does not equal _assetInspectionExtraItemCostBaseData.DSTBGTKEY, Core will fire event
          DestinationBudgetKey = DestinationBudgetKey; 
        }
      }

      if (this.ExtraItem != null)
      {
        objResult = ((IComponent)this.ExtraItem).CheckInDatabase();
        if (!objResult.IsSuccess)
        {
          result = result.Add(new Result(7038004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ExtraItem")));
          result = result.Add(objResult);
        }
        else if (IsDirty("EXTRAITEM") && !((IComponent)this.ExtraItem).IsEffective && ((IReadOnlyComponent)this.ExtraItem).IsLoaded)
        {
          result = result.Add(new Result(ResultCode.Component_ErrorNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ExtraItem")));
        }
        else
        {
          // Re-assign to get new property changed event
          // Re-assigning will force each components' business rules to run
          // If ExtraItem.PrimaryKey does not equal _assetInspectionExtraItemCostBaseData.EXTRAITEM, Core will fire event
          this.ExtraItem = this.ExtraItem; 
        }
      }

      if (this.SourceBudgetKey != null)
      {
        objResult = ((IComponent)this.SourceBudgetKey).CheckInDatabase();
        if (!objResult.IsSuccess)
        {
          result = result.Add(new Result(7038007, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "SourceBudgetKey")));
          result = result.Add(objResult);
        }
        else if (IsDirty("SRCBGTKEY") && !((IComponent)this.SourceBudgetKey).IsEffective && ((IReadOnlyComponent)this.SourceBudgetKey).IsLoaded)
        {
          result = result.Add(new Result(ResultCode.Component_ErrorNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "SourceBudgetKey")));
        }
        else
        {
          // Re-assign to get new property changed event
          // Re-assigning will force each components' business rules to run
          // If SourceBudgetKey.PrimaryKey does not equal _assetInspectionExtraItemCostBaseData.SRCBGTKEY, Core will fire event
          SourceBudgetKey = SourceBudgetKey; 
        }
      }

      return result;
    }

    /// <summary>
    /// This is inherited method, which returns value of the local attribute.
    /// </summary>
    /// <param name="name"> parameter name should match with the look up name.</param>
    /// <returns>It returns the object associated with the name.It 
    /// can return null, int, string, etc...</returns>
    public override object GetDataValue (string name)
    {
      object value = null;
      switch (name.ToUpper ())
      { 
        case "ADDBY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _assetInspectionExtraItemCostBaseData.ADDBY;
          break;
        case "ADDDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _assetInspectionExtraItemCostBaseData.ADDDTTM;
          break;
        case "COMPKEY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _assetInspectionExtraItemCostBaseData.COMPKEY;
          break;
        case "COMPTYPE":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _assetInspectionExtraItemCostBaseData.COMPTYPE;
          break;
        case "CHRGDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _assetInspectionExtraItemCostBaseData.CHRGDTTM;
          break;
        case "CHRGDTTMTO":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _assetInspectionExtraItemCostBaseData.CHRGDTTMTO;
          break;
        case "COMMENTS":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _assetInspectionExtraItemCostBaseData.COMMENTS;
          break;
        case "COSTKEY":
          value = _assetInspectionExtraItemCostBaseData.COSTKEY;
          break;
        case "DSTBGTKEY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _assetInspectionExtraItemCostBaseData.DSTBGTKEY;
          break;
        case "EXTRAITEM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _assetInspectionExtraItemCostBaseData.EXTRAITEM;
          break;
        case "INSPKEY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _assetInspectionExtraItemCostBaseData.INSPKEY;
          break;
        case "INSPTYPE":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _assetInspectionExtraItemCostBaseData.INSPTYPE;
          break;
        case "MODBY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _assetInspectionExtraItemCostBaseData.MODBY;
          break;
        case "MODDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _assetInspectionExtraItemCostBaseData.MODDTTM;
          break;
        case "RATE":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _assetInspectionExtraItemCostBaseData.RATE;
          break;
        case "SRC":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _assetInspectionExtraItemCostBaseData.SRC;
          break;
        case "SRCBGTKEY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _assetInspectionExtraItemCostBaseData.SRCBGTKEY;
          break;
        case "TOTCOST":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _assetInspectionExtraItemCostBaseData.TOTCOST;
          break;
        case "USAGE":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _assetInspectionExtraItemCostBaseData.USAGE;
          break;
        default:
          value = base.GetDataValue(name);
          break;
      }
      return value;
    }

			/// <summary>
    /// This is used for to get the foriegn key relationship
    /// </summary>
    /// <param name="oFKRelationships">it will return the foreign key relationship.</param> 
    /// <returns>It returns Result object.</returns>
    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result result = Result.Success;

      if (!oFKRelationships.ContainsKey("FK_INSPCOSTXTRA_COMPKEY1"))
      {
        CRelation oRelation = new CRelation();
        oRelation.Name = "FK_INSPCOSTXTRA_COMPKEY";
        oRelation.FromProdFamAndTable = "AssetManagement.INSPCOSTXTRA";
        oRelation.FromKey = "COMPKEY";
        oRelation.ToProdFamAndTable = "AssetManagement.COMP";
        oRelation.ToKey = "COMPKEY";
        oRelation.CommonID = "AssetInspectionExtraItemCosts";
        oFKRelationships.Add("FK_INSPCOSTXTRA_COMPKEY1", oRelation);
      }

      if (!oFKRelationships.ContainsKey("FK_INSPCOSTXTRA_COMPTYPE1"))
      {
        CRelation oRelation = new CRelation();
        oRelation.Name = "FK_INSPCOSTXTRA_COMPTYPE";
        oRelation.FromProdFamAndTable = "AssetManagement.INSPCOSTXTRA";
        oRelation.FromKey = "COMPTYPE";
        oRelation.ToProdFamAndTable = "AssetManagement.COMPTYPE";
        oRelation.ToKey = "COMPTYPE";
        oRelation.CommonID = "AssetInspectionExtraItemCost??";
        oFKRelationships.Add("FK_INSPCOSTXTRA_COMPTYPE1", oRelation);
      }

      if (!oFKRelationships.ContainsKey("FK_INSPCOSTXTRA_DSTBGTKEY1"))
      {
        CRelation oRelation = new CRelation();
        oRelation.Name = "FK_INSPCOSTXTRA_DSTBGTKEY";
        oRelation.FromProdFamAndTable = "AssetManagement.INSPCOSTXTRA";
        oRelation.FromKey = "DSTBGTKEY";
        oRelation.ToProdFamAndTable = "Resources.BUDGETNUMBER";
        oRelation.ToKey = "BUDGETNUMBERKEY";
        oRelation.CommonID = "AssetInspectionExtraItemCost??";
        oFKRelationships.Add("FK_INSPCOSTXTRA_DSTBGTKEY1", oRelation);
      }

      if (!oFKRelationships.ContainsKey("FK_INSPCOSTXTRA_EXTRAITEM1"))
      {
        CRelation oRelation = new CRelation();
        oRelation.Name = "FK_INSPCOSTXTRA_EXTRAITEM";
        oRelation.FromProdFamAndTable = "AssetManagement.INSPCOSTXTRA";
        oRelation.FromKey = "EXTRAITEM";
        oRelation.ToProdFamAndTable = "AssetManagement.COMPXTRAITEM";
        oRelation.ToKey = "CODE";
        oRelation.CommonID = "AssetInspectionExtraItemCosts";
        oFKRelationships.Add("FK_INSPCOSTXTRA_EXTRAITEM1", oRelation);
      }

      if (!oFKRelationships.ContainsKey("FK_INSPCOSTXTRA_SRCBGTKEY1"))
      {
        CRelation oRelation = new CRelation();
        oRelation.Name = "FK_INSPCOSTXTRA_SRCBGTKEY";
        oRelation.FromProdFamAndTable = "AssetManagement.INSPCOSTXTRA";
        oRelation.FromKey = "SRCBGTKEY";
        oRelation.ToProdFamAndTable = "Resources.BUDGETNUMBER";
        oRelation.ToKey = "BUDGETNUMBERKEY";
        oRelation.CommonID = "AssetInspectionExtraItemCost??";
        oFKRelationships.Add("FK_INSPCOSTXTRA_SRCBGTKEY1", oRelation);
      }

      return result;
    }
		
    protected static SchemaTable m_SchemaTable;

    private static object m_SchemaTableSync = new object();

    /// <summary>
    /// This is used to get the Schema Table of the class.
    /// The Schema Table Object can be used in creating the DB table.
    /// </summary>
    /// <param name="oTable">It holds the schema table for the class.</param>
    /// <returns>It returns Result object.</returns>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;

      if (m_SchemaTable == null)
      {
        lock (m_SchemaTableSync)
        {
          if (m_SchemaTable == null)
          {
            oTable = new SchemaTable();
            oTable.Name = "INSPCOSTXTRA";
            oTable.Owner = "AssetManagement";
            oTable.CommonID = "AssetInspectionExtraItemCost";
            oTable.ProductFamily ="AssetManagement";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.AssetManagement.AssetInspectionExtraItemCost";
            oTable.TableType = TableType.Table;

            // Add columns
            SchemaColumn addBy = new SchemaColumn();
            addBy.Name = "ADDBY";
            addBy.CommonID = "AddedBy";
            addBy.DataType = "V";
            addBy.ParentObject = oTable;
            addBy.Length = 30;
            addBy.UseSearchOrder = 0;
            addBy.ShowSearchOrder = 0;
            addBy.DefaultValue = "";
            addBy.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY", addBy);
            
            SchemaColumn addDate = new SchemaColumn();
            addDate.Name = "ADDDTTM";
            addDate.CommonID = "AddedDateTime";
            addDate.DataType = "T";
            addDate.ParentObject = oTable;
            addDate.Length = 0;
            addDate.UseSearchOrder = 0;
            addDate.ShowSearchOrder = 0;
            addDate.DefaultValue = "GETDATE()";
            addDate.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM", addDate);
            
            SchemaColumn compKey = new SchemaColumn();
            compKey.Name = "COMPKEY";
            compKey.CommonID = "Asset";
            compKey.DataType = "I";
            compKey.ParentObject = oTable;
            compKey.Length = 0;
            compKey.UseSearchOrder = 0;
            compKey.ShowSearchOrder = 0;
            compKey.DefaultValue = "1";
            compKey.HasCheckConstraint = false;
            compKey.FKey = "AssetManagement.COMP";
            compKey.FKeyAsCommonID = "AssetManagement.Asset";
            compKey.FKeyColName = "COMPKEY";
            oTable.Columns.Add("COMPKEY", compKey);
            
            SchemaColumn compType = new SchemaColumn();
            compType.Name = "COMPTYPE";
            compType.CommonID = "AssetType";
            compType.DataType = "I";
            compType.ParentObject = oTable;
            compType.Length = 0;
            compType.UseSearchOrder = 0;
            compType.ShowSearchOrder = 0;
            compType.DefaultValue = "1";
            compType.HasCheckConstraint = false;
            compType.FKey = "AssetManagement.COMPTYPE";
            compType.FKeyAsCommonID = "AssetManagement.AssetType";
            compType.FKeyColName = "COMPTYPE";
            oTable.Columns.Add("COMPTYPE", compType);
            
            SchemaColumn dttm = new SchemaColumn();
            dttm.Name = "CHRGDTTM";
            dttm.CommonID = "ChargeDateTime";
            dttm.DataType = "T";
            dttm.ParentObject = oTable;
            dttm.Length = 0;
            dttm.UseSearchOrder = 0;
            dttm.ShowSearchOrder = 0;
            dttm.DefaultValue = "";
            dttm.HasCheckConstraint = false;
            oTable.Columns.Add("CHRGDTTM", dttm);
            
            SchemaColumn ttm = new SchemaColumn();
            ttm.Name = "CHRGDTTMTO";
            ttm.CommonID = "ChargeDateTimeEnd";
            ttm.DataType = "T";
            ttm.ParentObject = oTable;
            ttm.Length = 0;
            ttm.UseSearchOrder = 0;
            ttm.ShowSearchOrder = 0;
            ttm.DefaultValue = "";
            ttm.HasCheckConstraint = false;
            oTable.Columns.Add("CHRGDTTMTO", ttm);
            
            SchemaColumn comments1 = new SchemaColumn();
            comments1.Name = "COMMENTS";
            comments1.CommonID = "Comments";
            comments1.DataType = "V";
            comments1.ParentObject = oTable;
            comments1.Length = 300;
            comments1.UseSearchOrder = 0;
            comments1.ShowSearchOrder = 0;
            comments1.DefaultValue = "";
            comments1.HasCheckConstraint = false;
            oTable.Columns.Add("COMMENTS", comments1);
            
            SchemaColumn costKey = new SchemaColumn();
            costKey.Name = "COSTKEY";
            costKey.CommonID = "CostKey";
            costKey.DataType = "I";
            costKey.ParentObject = oTable;
            costKey.Length = 0;
            costKey.UseSearchOrder = 0;
            costKey.ShowSearchOrder = 0;
            costKey.DefaultValue = "";
            costKey.HasCheckConstraint = false;
            costKey.Key = "PRIMARY";
            costKey.RefTable = "ZEQ_INSPCOSTXTRA";
            oTable.PrimaryKeyColl.Add("COSTKEY");
            oTable.Columns.Add("COSTKEY", costKey);
            
            SchemaColumn dstBgtKey = new SchemaColumn();
            dstBgtKey.Name = "DSTBGTKEY";
            dstBgtKey.CommonID = "DestinationBudgetKey";
            dstBgtKey.DataType = "I";
            dstBgtKey.ParentObject = oTable;
            dstBgtKey.Length = 0;
            dstBgtKey.UseSearchOrder = 0;
            dstBgtKey.ShowSearchOrder = 0;
            dstBgtKey.DefaultValue = "1";
            dstBgtKey.HasCheckConstraint = false;
            dstBgtKey.FKey = "Resources.BUDGETNUMBER";
            dstBgtKey.FKeyAsCommonID = "Resources.BudgetNumber";
            dstBgtKey.FKeyColName = "BUDGETNUMBERKEY";
            oTable.Columns.Add("DSTBGTKEY", dstBgtKey);
            
            SchemaColumn extraitem = new SchemaColumn();
            extraitem.Name = "EXTRAITEM";
            extraitem.CommonID = "ExtraItem";
            extraitem.DataType = "V";
            extraitem.ParentObject = oTable;
            extraitem.Length = 10;
            extraitem.UseSearchOrder = 0;
            extraitem.ShowSearchOrder = 0;
            extraitem.DefaultValue = " ";
            extraitem.HasCheckConstraint = false;
            extraitem.FKey = "AssetManagement.COMPXTRAITEM";
            extraitem.FKeyAsCommonID = "AssetManagement.ExtraItem";
            extraitem.FKeyColName = "CODE";
            oTable.Columns.Add("EXTRAITEM", extraitem);
            
            SchemaColumn inspKey = new SchemaColumn();
            inspKey.Name = "INSPKEY";
            inspKey.CommonID = "InspectionKey";
            inspKey.DataType = "I";
            inspKey.ParentObject = oTable;
            inspKey.Length = 0;
            inspKey.UseSearchOrder = 0;
            inspKey.ShowSearchOrder = 0;
            inspKey.DefaultValue = "1";
            inspKey.HasCheckConstraint = false;
            oTable.Columns.Add("INSPKEY", inspKey);
            
            SchemaColumn inspType = new SchemaColumn();
            inspType.Name = "INSPTYPE";
            inspType.CommonID = "InspectionType";
            inspType.DataType = "I";
            inspType.ParentObject = oTable;
            inspType.Length = 0;
            inspType.UseSearchOrder = 0;
            inspType.ShowSearchOrder = 0;
            inspType.DefaultValue = "";
            inspType.HasCheckConstraint = false;
            oTable.Columns.Add("INSPTYPE", inspType);
            
            SchemaColumn modby = new SchemaColumn();
            modby.Name = "MODBY";
            modby.CommonID = "LastModifiedBy";
            modby.DataType = "V";
            modby.ParentObject = oTable;
            modby.Length = 30;
            modby.UseSearchOrder = 0;
            modby.ShowSearchOrder = 0;
            modby.DefaultValue = "";
            modby.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY", modby);
            
            SchemaColumn moddttm = new SchemaColumn();
            moddttm.Name = "MODDTTM";
            moddttm.CommonID = "LastModifiedDateTime";
            moddttm.DataType = "T";
            moddttm.ParentObject = oTable;
            moddttm.Length = 0;
            moddttm.UseSearchOrder = 0;
            moddttm.ShowSearchOrder = 0;
            moddttm.DefaultValue = "";
            moddttm.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM", moddttm);
            
            SchemaColumn usage = new SchemaColumn();
            usage.Name = "USAGE";
            usage.CommonID = "QuantityUsed";
            usage.DataType = "F";
            usage.ParentObject = oTable;
            usage.Length = 0;
            usage.UseSearchOrder = 0;
            usage.ShowSearchOrder = 0;
            usage.DefaultValue = "";
            usage.HasCheckConstraint = false;
            oTable.Columns.Add("USAGE", usage);
            
            SchemaColumn rate = new SchemaColumn();
            rate.Name = "RATE";
            rate.CommonID = "Rate";
            rate.DataType = "C";
            rate.ParentObject = oTable;
            rate.Length = 0;
            rate.UseSearchOrder = 0;
            rate.ShowSearchOrder = 0;
            rate.DefaultValue = "";
            rate.HasCheckConstraint = false;
            oTable.Columns.Add("RATE", rate);
            
            SchemaColumn src = new SchemaColumn();
            src.Name = "SRC";
            src.CommonID = "Source";
            src.DataType = "V";
            src.ParentObject = oTable;
            src.Length = 1;
            src.UseSearchOrder = 0;
            src.ShowSearchOrder = 0;
            src.DefaultValue = "S";
            src.HasCheckConstraint = true;
            oTable.Columns.Add("SRC", src);
            
            SchemaColumn srcBgtKey = new SchemaColumn();
            srcBgtKey.Name = "SRCBGTKEY";
            srcBgtKey.CommonID = "SourceBudgetKey";
            srcBgtKey.DataType = "I";
            srcBgtKey.ParentObject = oTable;
            srcBgtKey.Length = 0;
            srcBgtKey.UseSearchOrder = 0;
            srcBgtKey.ShowSearchOrder = 0;
            srcBgtKey.DefaultValue = "1";
            srcBgtKey.HasCheckConstraint = false;
            srcBgtKey.FKey = "Resources.BUDGETNUMBER";
            srcBgtKey.FKeyAsCommonID = "Resources.BudgetNumber";
            srcBgtKey.FKeyColName = "BUDGETNUMBERKEY";
            oTable.Columns.Add("SRCBGTKEY", srcBgtKey);
            
            SchemaColumn totCost = new SchemaColumn();
            totCost.Name = "TOTCOST";
            totCost.CommonID = "TotalCost";
            totCost.DataType = "C";
            totCost.ParentObject = oTable;
            totCost.Length = 0;
            totCost.UseSearchOrder = 0;
            totCost.ShowSearchOrder = 0;
            totCost.DefaultValue = "";
            totCost.HasCheckConstraint = false;
            oTable.Columns.Add("TOTCOST", totCost);
            
            m_SchemaTable = oTable;
          }  
        }
      }
      oTable = m_SchemaTable;
     
      return result;
    }


    /// <summary>
    /// Returns the table name for the child collection associated with the given common id.
    /// This component has no child collections.
    /// </summary>
    /// <param name="sFKCommonID"> parameter name should match with the common id.</param>
    /// <returns>It returns the table name as string associated with common id</returns>
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      return null;
    }


    /// <summary>
    /// This is a inherited method, which is used to get the Schema Table of the class
    /// as well as its parent class. The Schema Table Object can be used in creating
    /// the DB table.
    /// </summary>
    /// <param name="oTable">It holds the schema table for the class</param>
    /// <returns>It returns Result object in the form of SUCCESS/FAILURE.</returns>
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

    /// <summary>
    /// This is a inherited method, which is used to set the value associated with the name.
    /// </summary>
    /// <param name="name">paramter should match with the name in persistent layer.</param>
    /// <param name="value">value associated with the field.</param>
    public override Result SetDataValue(string name, object value)
    {
      Result result = Result.Success;

      switch (name.ToUpper())
      {
        case "ADDBY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is string)
          {
            if ((string)value != _assetInspectionExtraItemCostBaseData.ADDBY)
            {
              _assetInspectionExtraItemCostBaseData.SetDirty("ADDBY");
              _assetInspectionExtraItemCostBaseData.ADDBY = (string)value;
              InternalOnPropertyChanged("ADDBY", _assetInspectionExtraItemCostBaseData.ADDBY);
            }

            if (IsEmptyValue(value))
            {
              _assetInspectionExtraItemCostBaseData.SetNull("ADDBY");
            }
            else
            {
              _assetInspectionExtraItemCostBaseData.SetNotNull("ADDBY");
            }
          }
          else
          {
            result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, 
              LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;
        case "ADDDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.DateTime)
          {
            if ((System.DateTime)value != _assetInspectionExtraItemCostBaseData.ADDDTTM)
            {
              _assetInspectionExtraItemCostBaseData.SetDirty("ADDDTTM");
              _assetInspectionExtraItemCostBaseData.ADDDTTM = (System.DateTime)value;
              InternalOnPropertyChanged("ADDDTTM", _assetInspectionExtraItemCostBaseData.ADDDTTM);
            }

            if (IsEmptyValue(value))
            {
              _assetInspectionExtraItemCostBaseData.SetNull("ADDDTTM");
            }
            else
            {
              _assetInspectionExtraItemCostBaseData.SetNotNull("ADDDTTM");
            }
          }
          else
          {
            result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, 
              LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
          }
          break;
        case "COMPKEY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is int)
          {
            if ((int)value != _assetInspectionExtraItemCostBaseData.COMPKEY)
            {
              _assetInspectionExtraItemCostBaseData.SetDirty("COMPKEY");
              _assetInspectionExtraItemCostBaseData.COMPKEY = (int)value;
              InternalOnPropertyChanged("COMPKEY", _assetInspectionExtraItemCostBaseData.COMPKEY);
            }

            if (IsEmptyValue(value))
            {
              _assetInspectionExtraItemCostBaseData.SetNull("COMPKEY");
            }
            else
            {
              _assetInspectionExtraItemCostBaseData.SetNotNull("COMPKEY");
            }
          }
          else
          {
            result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, 
              LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
        case "COMPTYPE":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is int)
          {
            if ((int)value != _assetInspectionExtraItemCostBaseData.COMPTYPE)
            {
              _assetInspectionExtraItemCostBaseData.SetDirty("COMPTYPE");
              _assetInspectionExtraItemCostBaseData.COMPTYPE = (int)value;
              InternalOnPropertyChanged("COMPTYPE", _assetInspectionExtraItemCostBaseData.COMPTYPE);
            }

            if (IsEmptyValue(value))
            {
              _assetInspectionExtraItemCostBaseData.SetNull("COMPTYPE");
            }
            else
            {
              _assetInspectionExtraItemCostBaseData.SetNotNull("COMPTYPE");
            }
          }
          else
          {
            result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, 
              LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
        case "CHRGDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.DateTime)
          {
            if ((System.DateTime)value != _assetInspectionExtraItemCostBaseData.CHRGDTTM)
            {
              _assetInspectionExtraItemCostBaseData.SetDirty("CHRGDTTM");
              _assetInspectionExtraItemCostBaseData.CHRGDTTM = (System.DateTime)value;
              InternalOnPropertyChanged("CHRGDTTM", _assetInspectionExtraItemCostBaseData.CHRGDTTM);
            }

            if (IsEmptyValue(value))
            {
              _assetInspectionExtraItemCostBaseData.SetNull("CHRGDTTM");
            }
            else
            {
              _assetInspectionExtraItemCostBaseData.SetNotNull("CHRGDTTM");
            }
          }
          else
          {
            result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, 
              LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
          }
          break;
        case "CHRGDTTMTO":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.DateTime)
          {
            if ((System.DateTime)value != _assetInspectionExtraItemCostBaseData.CHRGDTTMTO)
            {
              _assetInspectionExtraItemCostBaseData.SetDirty("CHRGDTTMTO");
              _assetInspectionExtraItemCostBaseData.CHRGDTTMTO = (System.DateTime)value;
              InternalOnPropertyChanged("CHRGDTTMTO", _assetInspectionExtraItemCostBaseData.CHRGDTTMTO);
            }

            if (IsEmptyValue(value))
            {
              _assetInspectionExtraItemCostBaseData.SetNull("CHRGDTTMTO");
            }
            else
            {
              _assetInspectionExtraItemCostBaseData.SetNotNull("CHRGDTTMTO");
            }
          }
          else
          {
            result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, 
              LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
          }
          break;
        case "COMMENTS":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is string)
          {
            if ((string)value != _assetInspectionExtraItemCostBaseData.COMMENTS)
            {
              _assetInspectionExtraItemCostBaseData.SetDirty("COMMENTS");
              _assetInspectionExtraItemCostBaseData.COMMENTS = (string)value;
              InternalOnPropertyChanged("COMMENTS", _assetInspectionExtraItemCostBaseData.COMMENTS);
            }

            if (IsEmptyValue(value))
            {
              _assetInspectionExtraItemCostBaseData.SetNull("COMMENTS");
            }
            else
            {
              _assetInspectionExtraItemCostBaseData.SetNotNull("COMMENTS");
            }
          }
          else
          {
            result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, 
              LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;
        case "COSTKEY":
          if (value is int)
          {
            if ((int)value != _assetInspectionExtraItemCostBaseData.COSTKEY)
            {
              _assetInspectionExtraItemCostBaseData.SetDirty("COSTKEY");
              IsValid = false;
              IsLoaded = false;
              _assetInspectionExtraItemCostBaseData.COSTKEY = (int)value;
              NotifyParent();
              InternalOnPropertyChanged("COSTKEY", _assetInspectionExtraItemCostBaseData.COSTKEY);
            }

            if (IsEmptyValue(value))
            {
              _assetInspectionExtraItemCostBaseData.SetNull("COSTKEY");
            }
            else
            {
              _assetInspectionExtraItemCostBaseData.SetNotNull("COSTKEY");
            }
          }
          else
          {
            result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, 
              LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
        case "DSTBGTKEY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is int)
          {
            if ((int)value != _assetInspectionExtraItemCostBaseData.DSTBGTKEY)
            {
              _assetInspectionExtraItemCostBaseData.SetDirty("DSTBGTKEY");
              _assetInspectionExtraItemCostBaseData.DSTBGTKEY = (int)value;
              InternalOnPropertyChanged("DSTBGTKEY", _assetInspectionExtraItemCostBaseData.DSTBGTKEY);
            }

            if (IsEmptyValue(value))
            {
              _assetInspectionExtraItemCostBaseData.SetNull("DSTBGTKEY");
            }
            else
            {
              _assetInspectionExtraItemCostBaseData.SetNotNull("DSTBGTKEY");
            }
          }
          else
          {
            result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, 
              LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
        case "EXTRAITEM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is string)
          {
            if ((string)value != _assetInspectionExtraItemCostBaseData.EXTRAITEM)
            {
              _assetInspectionExtraItemCostBaseData.SetDirty("EXTRAITEM");
              _assetInspectionExtraItemCostBaseData.EXTRAITEM = (string)value;
              InternalOnPropertyChanged("EXTRAITEM", _assetInspectionExtraItemCostBaseData.EXTRAITEM);
            }

            if (IsEmptyValue(value))
            {
              _assetInspectionExtraItemCostBaseData.SetNull("EXTRAITEM");
            }
            else
            {
              _assetInspectionExtraItemCostBaseData.SetNotNull("EXTRAITEM");
            }
          }
          else
          {
            result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, 
              LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;
        case "INSPKEY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is int)
          {
            if ((int)value != _assetInspectionExtraItemCostBaseData.INSPKEY)
            {
              _assetInspectionExtraItemCostBaseData.SetDirty("INSPKEY");
              _assetInspectionExtraItemCostBaseData.INSPKEY = (int)value;
              InternalOnPropertyChanged("INSPKEY", _assetInspectionExtraItemCostBaseData.INSPKEY);
            }

            if (IsEmptyValue(value))
            {
              _assetInspectionExtraItemCostBaseData.SetNull("INSPKEY");
            }
            else
            {
              _assetInspectionExtraItemCostBaseData.SetNotNull("INSPKEY");
            }
          }
          else
          {
            result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, 
              LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
        case "INSPTYPE":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is int)
          {
            if ((int)value != _assetInspectionExtraItemCostBaseData.INSPTYPE)
            {
              _assetInspectionExtraItemCostBaseData.SetDirty("INSPTYPE");
              _assetInspectionExtraItemCostBaseData.INSPTYPE = (int)value;
              InternalOnPropertyChanged("INSPTYPE", _assetInspectionExtraItemCostBaseData.INSPTYPE);
            }

            if (IsEmptyValue(value))
            {
              _assetInspectionExtraItemCostBaseData.SetNull("INSPTYPE");
            }
            else
            {
              _assetInspectionExtraItemCostBaseData.SetNotNull("INSPTYPE");
            }
          }
          else
          {
            result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, 
              LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
        case "MODBY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is string)
          {
            if ((string)value != _assetInspectionExtraItemCostBaseData.MODBY)
            {
              _assetInspectionExtraItemCostBaseData.SetDirty("MODBY");
              _assetInspectionExtraItemCostBaseData.MODBY = (string)value;
              InternalOnPropertyChanged("MODBY", _assetInspectionExtraItemCostBaseData.MODBY);
            }

            if (IsEmptyValue(value))
            {
              _assetInspectionExtraItemCostBaseData.SetNull("MODBY");
            }
            else
            {
              _assetInspectionExtraItemCostBaseData.SetNotNull("MODBY");
            }
          }
          else
          {
            result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, 
              LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;
        case "MODDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.DateTime)
          {
            if ((System.DateTime)value != _assetInspectionExtraItemCostBaseData.MODDTTM)
            {
              _assetInspectionExtraItemCostBaseData.SetDirty("MODDTTM");
              _assetInspectionExtraItemCostBaseData.MODDTTM = (System.DateTime)value;
              InternalOnPropertyChanged("MODDTTM", _assetInspectionExtraItemCostBaseData.MODDTTM);
            }

            if (IsEmptyValue(value))
            {
              _assetInspectionExtraItemCostBaseData.SetNull("MODDTTM");
            }
            else
            {
              _assetInspectionExtraItemCostBaseData.SetNotNull("MODDTTM");
            }
          }
          else
          {
            result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, 
              LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
          }
          break;
        case "RATE":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is decimal)
          {
            if ((decimal)value != _assetInspectionExtraItemCostBaseData.RATE)
            {
              _assetInspectionExtraItemCostBaseData.SetDirty("RATE");
              _assetInspectionExtraItemCostBaseData.RATE = Math.Round((decimal)value, 4);
              InternalOnPropertyChanged("RATE", _assetInspectionExtraItemCostBaseData.RATE);
            }

            if (IsEmptyValue(value))
            {
              _assetInspectionExtraItemCostBaseData.SetNull("RATE");
            }
            else
            {
              _assetInspectionExtraItemCostBaseData.SetNotNull("RATE");
            }
          }
          else
          {
            result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, 
              LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
          }
          break;
        case "SRC":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is AssetInspectionSource)
          {
            SetProperty("Source", value);
          }
          else if (value is string)
          {
            if ((string)value != _assetInspectionExtraItemCostBaseData.SRC)
            {
              _assetInspectionExtraItemCostBaseData.SetDirty("SRC");
              _assetInspectionExtraItemCostBaseData.SRC = (string)value;
              InternalOnPropertyChanged("SRC", _assetInspectionExtraItemCostBaseData.SRC);
            }

            if (IsEmptyValue(value))
            {
              _assetInspectionExtraItemCostBaseData.SetNull("SRC");
            }
            else
            {
              _assetInspectionExtraItemCostBaseData.SetNotNull("SRC");
            }
          }
          else
          {
            result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, 
              LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;
        case "SRCBGTKEY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is int)
          {
            if ((int)value != _assetInspectionExtraItemCostBaseData.SRCBGTKEY)
            {
              _assetInspectionExtraItemCostBaseData.SetDirty("SRCBGTKEY");
              _assetInspectionExtraItemCostBaseData.SRCBGTKEY = (int)value;
              InternalOnPropertyChanged("SRCBGTKEY", _assetInspectionExtraItemCostBaseData.SRCBGTKEY);
            }

            if (IsEmptyValue(value))
            {
              _assetInspectionExtraItemCostBaseData.SetNull("SRCBGTKEY");
            }
            else
            {
              _assetInspectionExtraItemCostBaseData.SetNotNull("SRCBGTKEY");
            }
          }
          else
          {
            result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, 
              LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
        case "TOTCOST":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is decimal)
          {
            if ((decimal)value != _assetInspectionExtraItemCostBaseData.TOTCOST)
            {
              _assetInspectionExtraItemCostBaseData.SetDirty("TOTCOST");
              _assetInspectionExtraItemCostBaseData.TOTCOST = Math.Round((decimal)value, 4);
              InternalOnPropertyChanged("TOTCOST", _assetInspectionExtraItemCostBaseData.TOTCOST);
            }

            if (IsEmptyValue(value))
            {
              _assetInspectionExtraItemCostBaseData.SetNull("TOTCOST");
            }
            else
            {
              _assetInspectionExtraItemCostBaseData.SetNotNull("TOTCOST");
            }
          }
          else
          {
            result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, 
              LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
          }
          break;
        case "USAGE":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is double)
          {
            if ((double)value != _assetInspectionExtraItemCostBaseData.USAGE)
            {
              _assetInspectionExtraItemCostBaseData.SetDirty("USAGE");
              _assetInspectionExtraItemCostBaseData.USAGE = (double)value;
              InternalOnPropertyChanged("USAGE", _assetInspectionExtraItemCostBaseData.USAGE);
            }

            if (IsEmptyValue(value))
            {
              _assetInspectionExtraItemCostBaseData.SetNull("USAGE");
            }
            else
            {
              _assetInspectionExtraItemCostBaseData.SetNotNull("USAGE");
            }
          }
          else
          {
            result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, 
              LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
          }
          break;
        default:
          result = base.SetDataValue(name, value);
          break;
      }

      return result;
    }

    /// <summary>
    /// Sets the default values for the component's properties.
    /// </summary>
    public override void SetDefaultValues()
    {
      _assetInspectionExtraItemCostBaseData.ADDBY = NullDefault.StringDefault;
      _assetInspectionExtraItemCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _assetInspectionExtraItemCostBaseData.COMPKEY = NullDefault.IntDefault;
      _assetInspectionExtraItemCostBaseData.COMPTYPE = NullDefault.IntDefault;
      _assetInspectionExtraItemCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
      _assetInspectionExtraItemCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
      _assetInspectionExtraItemCostBaseData.COMMENTS = NullDefault.StringDefault;
      _assetInspectionExtraItemCostBaseData.COSTKEY = NullDefault.IntDefault;
      _assetInspectionExtraItemCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
      _assetInspectionExtraItemCostBaseData.EXTRAITEM = NullDefault.StringDefault;
      _assetInspectionExtraItemCostBaseData.INSPKEY = 1;
      _assetInspectionExtraItemCostBaseData.INSPTYPE = NullDefault.IntDefault;
      _assetInspectionExtraItemCostBaseData.MODBY = NullDefault.StringDefault;
      _assetInspectionExtraItemCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _assetInspectionExtraItemCostBaseData.RATE = NullDefault.DecimalDefault;
      _assetInspectionExtraItemCostBaseData.SRC = "S";
      _assetInspectionExtraItemCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
      _assetInspectionExtraItemCostBaseData.TOTCOST = NullDefault.DecimalDefault;
      _assetInspectionExtraItemCostBaseData.USAGE = NullDefault.DoubleDefault;
      base.SetDefaultValues();
    }
  }
}
