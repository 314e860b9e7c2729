using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.Resources;
namespace Welririx.AssetManagement
{
  [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract class AssetInspectionToolCostBase : Component, IAssetInspectionToolCostBase{
    protected static SchemaTable m_SchemaTable;
    private static object m_SchemaTableSync=new object();
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class AssetInspectionToolCostBaseData:ComponentData<AssetInspectionToolCostBase.AssetInspectionToolCostBaseData>{
      public string ADDBY;
      public DateTime ADDDTTM;
      public DateTime CHRGDTTM;
      public DateTime CHRGDTTMTO;
      public string COMMENTS;
      public int COMPKEY;
      public int COMPTYPE;
      public int COSTKEY;
      public int DSTBGTKEY;
      public int INSPKEY;
      public int INSPTYPE;
      public string MODBY;
      public DateTime MODDTTM;
      public decimal RATE;
      public string SRC;
      public int SRCBGTKEY;
      public string TOOLCODE;
      public decimal TOTCOST;
      public double USAGE;
      public AssetInspectionToolCostBaseData():base(19)     {
      }
      public override int GetColumnIndex(string name)           {
        switch (name.ToUpper())        {
        case "ADDBY":
          return 0;
        case "ADDDTTM":
          return 1;
        case "CHRGDTTM":
          return 2;
        case "CHRGDTTMTO":
          return 3;
        case "COMMENTS":
          return 4;
        case "COMPKEY":
          return 5;
        case "COMPTYPE":
          return 6;
        case "COSTKEY":
          return 7;
        case "DSTBGTKEY":
          return 8;
        case "INSPKEY":
          return 9;
        case "INSPTYPE":
          return 10;
        case "MODBY":
          return 11;
        case "MODDTTM":
          return 12;
        case "RATE":
          return 13;
        case "SRC":
          return 14;
        case "SRCBGTKEY":
          return 15;
        case "TOOLCODE":
          return 16;
        case "TOTCOST":
          return 17;
        case "USAGE":
          return 18;
        default:
          return -1;
        }
      }
      protected override void Copy(AssetInspectionToolCostBase.AssetInspectionToolCostBaseData from,AssetInspectionToolCostBase.AssetInspectionToolCostBaseData to){
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.CHRGDTTM = from.CHRGDTTM;
        to.CHRGDTTMTO = from.CHRGDTTMTO;
        to.COMMENTS = from.COMMENTS;
        to.COMPKEY = from.COMPKEY;
        to.COMPTYPE = from.COMPTYPE;
        to.COSTKEY = from.COSTKEY;
        to.DSTBGTKEY = from.DSTBGTKEY;
        to.INSPKEY = from.INSPKEY;
        to.INSPTYPE = from.INSPTYPE;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.RATE = from.RATE;
        to.SRC = from.SRC;
        to.SRCBGTKEY = from.SRCBGTKEY;
        to.TOOLCODE = from.TOOLCODE;
        to.TOTCOST = from.TOTCOST;
        to.USAGE = from.USAGE;
      }
    }
    private AssetInspectionToolCostBase.AssetInspectionToolCostBaseData _assetInspectionToolCostBaseData=new AssetInspectionToolCostBase.AssetInspectionToolCostBaseData();
    public AssetInspectionToolCostBase():base()    {
      m_sTableName = "INSPCOSTTOOL";
      KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
      ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
      SetDefaultValues();
    }
    public AssetInspectionToolCostBase(SerializationInfo info, StreamingContext context):base(info, context)    {
      m_sTableName = "INSPCOSTTOOL";
      KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
      ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
      SetDefaultValues();
    }
    public virtual IAsset AssetKey{
      get{
        if(CanAutoLoad("COMPKEY")) {
          LoadByKey();
        }
        Result localResult = null;
        IComponent oTheComponent = null;
        if (_assetInspectionToolCostBaseData.COMPKEY == NullDefault.IntDefault) {
          _assetInspectionToolCostBaseData.COMPKEY = 1;
          _assetInspectionToolCostBaseData.SetNotNull("COMPKEY");
        }
        localResult = base.GetChild("Welririx.AssetManagement.Asset","AssetKey",ref oTheComponent, true);
        if (localResult[0].Code == ResultCode.NewInstance) {
          ((IAsset)oTheComponent).AssetKey = _assetInspectionToolCostBaseData.COMPKEY;
        }
        else if (oTheComponent != null) {
          _assetInspectionToolCostBaseData.COMPKEY = ((IAsset)oTheComponent).AssetKey;
          InternalOnPropertyChanged("COMPKEY", _assetInspectionToolCostBaseData.COMPKEY);
        }
        return (IAsset)oTheComponent;
      }
      set{
        if(CanAutoLoad("COMPKEY")) {
          LoadByKey();
        }
        bool sendEvent=false;
        if ((value == null && _assetInspectionToolCostBaseData.COMPKEY != NullDefault.IntDefault) || (value != null && _assetInspectionToolCostBaseData.COMPKEY != ((IAsset)value).AssetKey)) {
          _assetInspectionToolCostBaseData.SetDirty("COMPKEY");
          sendEvent = true;
        }
        if (value == null || ((IAsset)value).AssetKey == 0) {
          RemoveChild("Welririx.AssetManagement.Asset", "AssetKey");
          _assetInspectionToolCostBaseData.COMPKEY = 1;
        }
        else {
          SetChild("Welririx.AssetManagement.Asset", "AssetKey", (IComponent)value);
          _assetInspectionToolCostBaseData.COMPKEY = ((IAsset)value).AssetKey;
        }
        _assetInspectionToolCostBaseData.SetNotNull("COMPKEY");
        if (sendEvent) {
          InternalOnPropertyChanged("COMPKEY", _assetInspectionToolCostBaseData.COMPKEY);
        }
      }
    }
    public virtual IAssetType AssetType{
      get{
        if(CanAutoLoad("COMPTYPE")) {
          LoadByKey();
        }
        Result localResult = null;
        IComponent oTheComponent = null;
        if (_assetInspectionToolCostBaseData.COMPTYPE == NullDefault.IntDefault) {
          _assetInspectionToolCostBaseData.COMPTYPE = 1;
          _assetInspectionToolCostBaseData.SetNotNull("COMPTYPE");
        }
        localResult = base.GetChild("Welririx.AssetManagement.AssetType","AssetType",ref oTheComponent, true);
        if (localResult[0].Code == ResultCode.NewInstance) {
          ((IAssetType)oTheComponent).AssetType = _assetInspectionToolCostBaseData.COMPTYPE;
        }
        else if (oTheComponent != null) {
          _assetInspectionToolCostBaseData.COMPTYPE = ((IAssetType)oTheComponent).AssetType;
          InternalOnPropertyChanged("COMPTYPE", _assetInspectionToolCostBaseData.COMPTYPE);
        }
        return (IAssetType)oTheComponent;
      }
      set{
        if(CanAutoLoad("COMPTYPE")) {
          LoadByKey();
        }
        bool sendEvent=false;
        if ((value == null && _assetInspectionToolCostBaseData.COMPTYPE != NullDefault.IntDefault) || (value != null && _assetInspectionToolCostBaseData.COMPTYPE != ((IAssetType)value).AssetType)) {
          _assetInspectionToolCostBaseData.SetDirty("COMPTYPE");
          sendEvent = true;
        }
        if (value == null || ((IAssetType)value).AssetType == 0) {
          RemoveChild("Welririx.AssetManagement.AssetType", "AssetType");
          _assetInspectionToolCostBaseData.COMPTYPE = 1;
        }
        else {
          SetChild("Welririx.AssetManagement.AssetType", "AssetType", (IComponent)value);
          _assetInspectionToolCostBaseData.COMPTYPE = ((IAssetType)value).AssetType;
        }
        _assetInspectionToolCostBaseData.SetNotNull("COMPTYPE");
        if (sendEvent) {
          InternalOnPropertyChanged("COMPTYPE", _assetInspectionToolCostBaseData.COMPTYPE);
        }
      }
    }
    public virtual DateTime ChargeDateTime{
      get{
        if(CanAutoLoad("CHRGDTTM")) {
          LoadByKey();
        }
        return _assetInspectionToolCostBaseData.CHRGDTTM;
      }
      set{
        if(CanAutoLoad("CHRGDTTM")) {
          LoadByKey();
        }
        bool sendEvent=false;
        if (_assetInspectionToolCostBaseData.CHRGDTTM != value) {
          _assetInspectionToolCostBaseData.SetDirty("CHRGDTTM");
          sendEvent = true;
        }
        if (IsEmptyValue(value)) {
          _assetInspectionToolCostBaseData.SetNull("CHRGDTTM");
          _assetInspectionToolCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
        }
        else {
          _assetInspectionToolCostBaseData.SetNotNull("CHRGDTTM");
          _assetInspectionToolCostBaseData.CHRGDTTM = value;
        }
        if (sendEvent) {
          InternalOnPropertyChanged("CHRGDTTM", _assetInspectionToolCostBaseData.CHRGDTTM);
        }
      }
    }
    public virtual DateTime ChargeDateTimeEnd{
      get{
        if(CanAutoLoad("CHRGDTTMTO")) {
          LoadByKey();
        }
        return _assetInspectionToolCostBaseData.CHRGDTTMTO;
      }
      set{
        if(CanAutoLoad("CHRGDTTMTO")) {
          LoadByKey();
        }
        bool sendEvent=false;
        if (_assetInspectionToolCostBaseData.CHRGDTTMTO != value) {
          _assetInspectionToolCostBaseData.SetDirty("CHRGDTTMTO");
          sendEvent = true;
        }
        if (IsEmptyValue(value)) {
          _assetInspectionToolCostBaseData.SetNull("CHRGDTTMTO");
          _assetInspectionToolCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
        }
        else {
          _assetInspectionToolCostBaseData.SetNotNull("CHRGDTTMTO");
          _assetInspectionToolCostBaseData.CHRGDTTMTO = value;
        }
        if (sendEvent) {
          InternalOnPropertyChanged("CHRGDTTMTO", _assetInspectionToolCostBaseData.CHRGDTTMTO);
        }
      }
    }
    public virtual string Comments{
      get{
        if(CanAutoLoad("COMMENTS")) {
          LoadByKey();
        }
        return _assetInspectionToolCostBaseData.COMMENTS;
      }
      set{
        if(CanAutoLoad("COMMENTS")) {
          LoadByKey();
        }
        bool sendEvent=false;
        if (_assetInspectionToolCostBaseData.COMMENTS != value) {
          _assetInspectionToolCostBaseData.SetDirty("COMMENTS");
          sendEvent = true;
        }
        if (IsEmptyValue(value)) {
          _assetInspectionToolCostBaseData.SetNull("COMMENTS");
          _assetInspectionToolCostBaseData.COMMENTS = NullDefault.StringDefault;
        }
        else {
          _assetInspectionToolCostBaseData.SetNotNull("COMMENTS");
          _assetInspectionToolCostBaseData.COMMENTS = value;
        }
        if (sendEvent) {
          InternalOnPropertyChanged("COMMENTS", _assetInspectionToolCostBaseData.COMMENTS);
        }
      }
    }
    public virtual int CostKey{
      get{
        return _assetInspectionToolCostBaseData.COSTKEY;
      }
      set{
        bool sendEvent=false;
        bool valueChanged=false;
        if (_assetInspectionToolCostBaseData.COSTKEY != value) {
          _assetInspectionToolCostBaseData.SetDirty("COSTKEY");
          valueChanged = true;
          IsValid = false;
          IsLoaded = false;
          sendEvent = true;
        }
        if (IsEmptyValue(value)) {
          _assetInspectionToolCostBaseData.SetNull("COSTKEY");
          _assetInspectionToolCostBaseData.COSTKEY = NullDefault.IntDefault;
        }
        else {
          _assetInspectionToolCostBaseData.SetNotNull("COSTKEY");
          _assetInspectionToolCostBaseData.COSTKEY = value;
        }
        if (sendEvent) {
          NotifyParent();
        }
        if (valueChanged) {
          InternalOnPropertyChanged("COSTKEY", _assetInspectionToolCostBaseData.COSTKEY);
        }
      }
    }
    public virtual IBudgetNumber DestinationBudgetKey{
      get{
        if(CanAutoLoad("DSTBGTKEY")) {
          LoadByKey();
        }
        Result localResult = null;
        IComponent oTheComponent = null;
        if (_assetInspectionToolCostBaseData.DSTBGTKEY == NullDefault.IntDefault) {
          _assetInspectionToolCostBaseData.DSTBGTKEY = 1;
          _assetInspectionToolCostBaseData.SetNotNull("DSTBGTKEY");
        }
        localResult = base.GetChild("Welririx.Resources.BudgetNumber","DestinationBudgetKey",ref oTheComponent, true);
        if (localResult[0].Code == ResultCode.NewInstance) {
          ((IBudgetNumber)oTheComponent).BudgetNumberKey = _assetInspectionToolCostBaseData.DSTBGTKEY;
        }
        else if (oTheComponent != null) {
          _assetInspectionToolCostBaseData.DSTBGTKEY = ((IBudgetNumber)oTheComponent).BudgetNumberKey;
          InternalOnPropertyChanged("DSTBGTKEY", _assetInspectionToolCostBaseData.DSTBGTKEY);
        }
        return (IBudgetNumber)oTheComponent;
      }
      set{
        if(CanAutoLoad("DSTBGTKEY")) {
          LoadByKey();
        }
        bool sendEvent=false;
        if ((value == null && _assetInspectionToolCostBaseData.DSTBGTKEY != NullDefault.IntDefault) || (value != null && _assetInspectionToolCostBaseData.DSTBGTKEY != ((IBudgetNumber)value).BudgetNumberKey)) {
          _assetInspectionToolCostBaseData.SetDirty("DSTBGTKEY");
          sendEvent = true;
        }
        if (value == null || ((IBudgetNumber)value).BudgetNumberKey == 0) {
          RemoveChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey");
          _assetInspectionToolCostBaseData.DSTBGTKEY = 1;
        }
        else {
          SetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", (IComponent)value);
          _assetInspectionToolCostBaseData.DSTBGTKEY = ((IBudgetNumber)value).BudgetNumberKey;
        }
        _assetInspectionToolCostBaseData.SetNotNull("DSTBGTKEY");
        if (sendEvent) {
          InternalOnPropertyChanged("DSTBGTKEY", _assetInspectionToolCostBaseData.DSTBGTKEY);
        }
      }
    }
    public virtual int InspectionKey{
      get{
        if(CanAutoLoad("INSPKEY")) {
          LoadByKey();
        }
        return _assetInspectionToolCostBaseData.INSPKEY;
      }
      set{
        if(CanAutoLoad("INSPKEY")) {
          LoadByKey();
        }
        bool sendEvent=false;
        if (_assetInspectionToolCostBaseData.INSPKEY != value) {
          _assetInspectionToolCostBaseData.SetDirty("INSPKEY");
          sendEvent = true;
        }
        if (IsEmptyValue(value)) {
          _assetInspectionToolCostBaseData.SetNull("INSPKEY");
          _assetInspectionToolCostBaseData.INSPKEY = NullDefault.IntDefault;
        }
        else {
          _assetInspectionToolCostBaseData.SetNotNull("INSPKEY");
          _assetInspectionToolCostBaseData.INSPKEY = value;
        }
        if (sendEvent) {
          InternalOnPropertyChanged("INSPKEY", _assetInspectionToolCostBaseData.INSPKEY);
        }
      }
    }
    public virtual int InspectionType{
      get{
        if(CanAutoLoad("INSPTYPE")) {
          LoadByKey();
        }
        return _assetInspectionToolCostBaseData.INSPTYPE;
      }
      set{
        if(CanAutoLoad("INSPTYPE")) {
          LoadByKey();
        }
        bool sendEvent=false;
        if (_assetInspectionToolCostBaseData.INSPTYPE != value) {
          _assetInspectionToolCostBaseData.SetDirty("INSPTYPE");
          sendEvent = true;
        }
        if (IsEmptyValue(value)) {
          _assetInspectionToolCostBaseData.SetNull("INSPTYPE");
          _assetInspectionToolCostBaseData.INSPTYPE = NullDefault.IntDefault;
        }
        else {
          _assetInspectionToolCostBaseData.SetNotNull("INSPTYPE");
          _assetInspectionToolCostBaseData.INSPTYPE = value;
        }
        if (sendEvent) {
          InternalOnPropertyChanged("INSPTYPE", _assetInspectionToolCostBaseData.INSPTYPE);
        }
      }
    }
    public virtual double QuantityUsed{
      get{
        if(CanAutoLoad("USAGE")) {
          LoadByKey();
        }
        return _assetInspectionToolCostBaseData.USAGE;
      }
      set{
        if(CanAutoLoad("USAGE")) {
          LoadByKey();
        }
        bool sendEvent=false;
        if (_assetInspectionToolCostBaseData.USAGE != value) {
          _assetInspectionToolCostBaseData.SetDirty("USAGE");
          sendEvent = true;
        }
        if (IsEmptyValue(value)) {
          _assetInspectionToolCostBaseData.SetNull("USAGE");
          _assetInspectionToolCostBaseData.USAGE = NullDefault.DoubleDefault;
        }
        else {
          _assetInspectionToolCostBaseData.SetNotNull("USAGE");
          _assetInspectionToolCostBaseData.USAGE = value;
        }
        if (sendEvent) {
          InternalOnPropertyChanged("USAGE", _assetInspectionToolCostBaseData.USAGE);
        }
      }
    }
    public virtual decimal Rate{
      get{
        if(CanAutoLoad("RATE")) {
          LoadByKey();
        }
        return _assetInspectionToolCostBaseData.RATE;
      }
      set{
        if(CanAutoLoad("RATE")) {
          LoadByKey();
        }
        bool sendEvent=false;
        if (_assetInspectionToolCostBaseData.RATE != value) {
          _assetInspectionToolCostBaseData.SetDirty("RATE");
          sendEvent = true;
        }
        if (IsEmptyValue(value)) {
          _assetInspectionToolCostBaseData.SetNull("RATE");
          _assetInspectionToolCostBaseData.RATE = NullDefault.DecimalDefault;
        }
        else {
          _assetInspectionToolCostBaseData.SetNotNull("RATE");
          _assetInspectionToolCostBaseData.RATE = decimal.Round(value,4);
        }
        if (sendEvent) {
          InternalOnPropertyChanged("RATE", _assetInspectionToolCostBaseData.RATE);
        }
      }
    }
    public virtual AssetInspectionSource Source{
      get{
        if(CanAutoLoad("SRC")) {
          LoadByKey();
        }
        String temp=_assetInspectionToolCostBaseData.SRC;
        if (temp.Length == 0) {
          return AssetInspectionSource.NullValue;
        }
        return (AssetInspectionSource)temp[0];
      }
      set{
        bool sendEvent=false;
        if(CanAutoLoad("SRC")) {
          LoadByKey();
        }
        if (_assetInspectionToolCostBaseData.SRC != ((char)value).ToString()) {
          _assetInspectionToolCostBaseData.SetDirty("SRC");
          sendEvent = true;
        }
        if (value == AssetInspectionSource.NullValue) {
          _assetInspectionToolCostBaseData.SetNull("SRC");
          _assetInspectionToolCostBaseData.SRC = NullDefault.StringDefault;
        }
        else {
          _assetInspectionToolCostBaseData.SetNotNull("SRC");
          _assetInspectionToolCostBaseData.SRC = ((char)value).ToString();
        }
        if (sendEvent) {
          InternalOnPropertyChanged("SRC", _assetInspectionToolCostBaseData.SRC);
        }
      }
    }
    public virtual IBudgetNumber SourceBudgetKey{
      get{
        if(CanAutoLoad("SRCBGTKEY")) {
          LoadByKey();
        }
        Result localResult = null;
        IComponent oTheComponent = null;
        if (_assetInspectionToolCostBaseData.SRCBGTKEY == NullDefault.IntDefault) {
          _assetInspectionToolCostBaseData.SRCBGTKEY = 1;
          _assetInspectionToolCostBaseData.SetNotNull("SRCBGTKEY");
        }
        localResult = base.GetChild("Welririx.Resources.BudgetNumber","SourceBudgetKey",ref oTheComponent, true);
        if (localResult[0].Code == ResultCode.NewInstance) {
          ((IBudgetNumber)oTheComponent).BudgetNumberKey = _assetInspectionToolCostBaseData.SRCBGTKEY;
        }
        else if (oTheComponent != null) {
          _assetInspectionToolCostBaseData.SRCBGTKEY = ((IBudgetNumber)oTheComponent).BudgetNumberKey;
          InternalOnPropertyChanged("SRCBGTKEY", _assetInspectionToolCostBaseData.SRCBGTKEY);
        }
        return (IBudgetNumber)oTheComponent;
      }
      set{
        if(CanAutoLoad("SRCBGTKEY")) {
          LoadByKey();
        }
        bool sendEvent=false;
        if ((value == null && _assetInspectionToolCostBaseData.SRCBGTKEY != NullDefault.IntDefault) || (value != null && _assetInspectionToolCostBaseData.SRCBGTKEY != ((IBudgetNumber)value).BudgetNumberKey)) {
          _assetInspectionToolCostBaseData.SetDirty("SRCBGTKEY");
          sendEvent = true;
        }
        if (value == null || ((IBudgetNumber)value).BudgetNumberKey == 0) {
          RemoveChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey");
          _assetInspectionToolCostBaseData.SRCBGTKEY = 1;
        }
        else {
          SetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", (IComponent)value);
          _assetInspectionToolCostBaseData.SRCBGTKEY = ((IBudgetNumber)value).BudgetNumberKey;
        }
        _assetInspectionToolCostBaseData.SetNotNull("SRCBGTKEY");
        if (sendEvent) {
          InternalOnPropertyChanged("SRCBGTKEY", _assetInspectionToolCostBaseData.SRCBGTKEY);
        }
      }
    }
    public virtual IInspectionTool Tool{
      get{
        if(CanAutoLoad("TOOLCODE")) {
          LoadByKey();
        }
        Result localResult = null;
        IComponent oTheComponent = null;
        if (_assetInspectionToolCostBaseData.TOOLCODE == NullDefault.StringDefault) {
          _assetInspectionToolCostBaseData.TOOLCODE = " ";
          _assetInspectionToolCostBaseData.SetNotNull("TOOLCODE");
        }
        localResult = base.GetChild("Welririx.AssetManagement.InspectionTool","Tool",ref oTheComponent, true);
        if (localResult[0].Code == ResultCode.NewInstance) {
          ((IInspectionTool)oTheComponent).Code = _assetInspectionToolCostBaseData.TOOLCODE;
        }
        else if (oTheComponent != null) {
          _assetInspectionToolCostBaseData.TOOLCODE = ((IInspectionTool)oTheComponent).Code;
          InternalOnPropertyChanged("TOOLCODE", _assetInspectionToolCostBaseData.TOOLCODE);
        }
        return (IInspectionTool)oTheComponent;
      }
      set{
        if(CanAutoLoad("TOOLCODE")) {
          LoadByKey();
        }
        bool sendEvent=false;
        if ((value == null && _assetInspectionToolCostBaseData.TOOLCODE != NullDefault.StringDefault) || (value != null && _assetInspectionToolCostBaseData.TOOLCODE != ((IInspectionTool)value).Code)) {
          _assetInspectionToolCostBaseData.SetDirty("TOOLCODE");
          sendEvent = true;
        }
        if (value == null || ((IInspectionTool)value).Code == "") {
          RemoveChild("Welririx.AssetManagement.InspectionTool", "Tool");
          _assetInspectionToolCostBaseData.TOOLCODE = " ";
        }
        else {
          SetChild("Welririx.AssetManagement.InspectionTool", "Tool", (IComponent)value);
          _assetInspectionToolCostBaseData.TOOLCODE = ((IInspectionTool)value).Code;
        }
        _assetInspectionToolCostBaseData.SetNotNull("TOOLCODE");
        if (sendEvent) {
          InternalOnPropertyChanged("TOOLCODE", _assetInspectionToolCostBaseData.TOOLCODE);
        }
      }
    }
    public virtual decimal TotalCost{
      get{
        if(CanAutoLoad("TOTCOST")) {
          LoadByKey();
        }
        return _assetInspectionToolCostBaseData.TOTCOST;
      }
      set{
        if(CanAutoLoad("TOTCOST")) {
          LoadByKey();
        }
        bool sendEvent=false;
        if (_assetInspectionToolCostBaseData.TOTCOST != value) {
          _assetInspectionToolCostBaseData.SetDirty("TOTCOST");
          sendEvent = true;
        }
        if (IsEmptyValue(value)) {
          _assetInspectionToolCostBaseData.SetNull("TOTCOST");
          _assetInspectionToolCostBaseData.TOTCOST = NullDefault.DecimalDefault;
        }
        else {
          _assetInspectionToolCostBaseData.SetNotNull("TOTCOST");
          _assetInspectionToolCostBaseData.TOTCOST = decimal.Round(value,4);
        }
        if (sendEvent) {
          InternalOnPropertyChanged("TOTCOST", _assetInspectionToolCostBaseData.TOTCOST);
        }
      }
    }
    public override String SystemLicense{
      get{
        return "Asset Management";
      }
    }
    [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
    public override IComponentData UnderlyingDataStore{
      get{
        return _assetInspectionToolCostBaseData;
      }
    }
    protected override Result CheckAllRequired(){
      Result localResult=Result.Success;
      Result temp=Result.Success;
      localResult = base.CheckAllRequired();
      if (IsNull("COSTKEY") && ComponentStatus != ComponentProcessStatus.Adding) {
        localResult = localResult.Add(new Result(7048002L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "CostKey", "AssetInspectionToolCost")));
      }
      return localResult;
    }
    protected override Result CheckChildrenInDatabase(){
      Result localResult=Result.Success;
      Result temp=Result.Success;
      localResult = base.CheckChildrenInDatabase();
      if (AssetKey != null) {
        temp = AssetKey.CheckInDatabase();
        if (!temp.IsSuccess) {
          localResult = localResult.Add(new Result(7048000L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "AssetKey")));
          localResult = localResult.Add(temp);
        }
        else if (IsDirty("COMPKEY") && (!AssetKey.IsEffective && AssetKey.IsLoaded)) {
          localResult = localResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AssetKey")));
        }
        else {
          AssetKey = AssetKey;
        }
      }
      if (AssetType != null) {
        temp = AssetType.CheckInDatabase();
        if (!temp.IsSuccess) {
          localResult = localResult.Add(new Result(7048001L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "AssetType")));
          localResult = localResult.Add(temp);
        }
        else if (IsDirty("COMPTYPE") && (!AssetType.IsEffective && AssetType.IsLoaded)) {
          localResult = localResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AssetType")));
        }
        else {
          AssetType = AssetType;
        }
      }
      if (DestinationBudgetKey != null) {
        temp = DestinationBudgetKey.CheckInDatabase();
        if (!temp.IsSuccess) {
          localResult = localResult.Add(new Result(7048003L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "DestinationBudgetKey")));
          localResult = localResult.Add(temp);
        }
        else if (IsDirty("DSTBGTKEY") && (!DestinationBudgetKey.IsEffective && DestinationBudgetKey.IsLoaded)) {
          localResult = localResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "DestinationBudgetKey")));
        }
        else {
          DestinationBudgetKey = DestinationBudgetKey;
        }
      }
      if (SourceBudgetKey != null) {
        temp = SourceBudgetKey.CheckInDatabase();
        if (!temp.IsSuccess) {
          localResult = localResult.Add(new Result(7048004L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "SourceBudgetKey")));
          localResult = localResult.Add(temp);
        }
        else if (IsDirty("SRCBGTKEY") && (!SourceBudgetKey.IsEffective && SourceBudgetKey.IsLoaded)) {
          localResult = localResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "SourceBudgetKey")));
        }
        else {
          SourceBudgetKey = SourceBudgetKey;
        }
      }
      if (Tool != null) {
        temp = Tool.CheckInDatabase();
        if (!temp.IsSuccess) {
          localResult = localResult.Add(new Result(7048005L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Tool")));
          localResult = localResult.Add(temp);
        }
        else if (IsDirty("TOOLCODE") && (!Tool.IsEffective && Tool.IsLoaded)) {
          localResult = localResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Tool")));
        }
        else {
          Tool = Tool;
        }
      }
      return localResult;
    }
    public override object GetDataValue(String name){
      object ret=null;
      switch(name.ToUpper()) {
      case "ADDBY":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        ret=_assetInspectionToolCostBaseData.ADDBY;
        break;
      case "ADDDTTM":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        ret=_assetInspectionToolCostBaseData.ADDDTTM;
        break;
      case "CHRGDTTM":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        ret=_assetInspectionToolCostBaseData.CHRGDTTM;
        break;
      case "CHRGDTTMTO":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        ret=_assetInspectionToolCostBaseData.CHRGDTTMTO;
        break;
      case "COMMENTS":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        ret=_assetInspectionToolCostBaseData.COMMENTS;
        break;
      case "COMPKEY":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        ret=_assetInspectionToolCostBaseData.COMPKEY;
        break;
      case "COMPTYPE":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        ret=_assetInspectionToolCostBaseData.COMPTYPE;
        break;
      case "COSTKEY":
        ret=_assetInspectionToolCostBaseData.COSTKEY;
        break;
      case "DSTBGTKEY":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        ret=_assetInspectionToolCostBaseData.DSTBGTKEY;
        break;
      case "INSPKEY":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        ret=_assetInspectionToolCostBaseData.INSPKEY;
        break;
      case "INSPTYPE":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        ret=_assetInspectionToolCostBaseData.INSPTYPE;
        break;
      case "MODBY":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        ret=_assetInspectionToolCostBaseData.MODBY;
        break;
      case "MODDTTM":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        ret=_assetInspectionToolCostBaseData.MODDTTM;
        break;
      case "RATE":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        ret=_assetInspectionToolCostBaseData.RATE;
        break;
      case "SRC":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        ret=_assetInspectionToolCostBaseData.SRC;
        break;
      case "SRCBGTKEY":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        ret=_assetInspectionToolCostBaseData.SRCBGTKEY;
        break;
      case "TOOLCODE":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        ret=_assetInspectionToolCostBaseData.TOOLCODE;
        break;
      case "TOTCOST":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        ret=_assetInspectionToolCostBaseData.TOTCOST;
        break;
      case "USAGE":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        ret=_assetInspectionToolCostBaseData.USAGE;
        break;
      default:
        ret = base.GetDataValue(name);
        break;
      }
      return ret;
    }
    public static Result GetFKRelationships(ref RelationPool oFKRelationships){
      Result localResult;
      localResult=Result.Success;
      if(!oFKRelationships.ContainsKey("FK_INSPCOSTTOOL_COMPKEY1")) {
        CRelation temp;
        temp=new CRelation();
        temp.Name="FK_INSPCOSTTOOL_COMPKEY";
        temp.FromProdFamAndTable="AssetManagement.INSPCOSTTOOL";
        temp.FromKey="COMPKEY";
        temp.ToProdFamAndTable="AssetManagement.COMP";
        temp.ToKey="COMPKEY";
        temp.CommonID="AssetInspectionToolCosts";
        oFKRelationships.Add("FK_INSPCOSTTOOL_COMPKEY1",temp);
      }
      if(!oFKRelationships.ContainsKey("FK_INSPCOSTTOOL_COMPTYPE1")) {
        CRelation temp1;
        temp1=new CRelation();
        temp1.Name="FK_INSPCOSTTOOL_COMPTYPE";
        temp1.FromProdFamAndTable="AssetManagement.INSPCOSTTOOL";
        temp1.FromKey="COMPTYPE";
        temp1.ToProdFamAndTable="AssetManagement.COMPTYPE";
        temp1.ToKey="COMPTYPE";
        temp1.CommonID="AssetInspectionToolCost??";
        oFKRelationships.Add("FK_INSPCOSTTOOL_COMPTYPE1",temp1);
      }
      if(!oFKRelationships.ContainsKey("FK_INSPCOSTTOOL_DSTBGTKEY1")) {
        CRelation temp2;
        temp2=new CRelation();
        temp2.Name="FK_INSPCOSTTOOL_DSTBGTKEY";
        temp2.FromProdFamAndTable="AssetManagement.INSPCOSTTOOL";
        temp2.FromKey="DSTBGTKEY";
        temp2.ToProdFamAndTable="Resources.BUDGETNUMBER";
        temp2.ToKey="BUDGETNUMBERKEY";
        temp2.CommonID="AssetInspectionToolCost??";
        oFKRelationships.Add("FK_INSPCOSTTOOL_DSTBGTKEY1",temp2);
      }
      if(!oFKRelationships.ContainsKey("FK_INSPCOSTTOOL_SRCBGTKEY1")) {
        CRelation temp3;
        temp3=new CRelation();
        temp3.Name="FK_INSPCOSTTOOL_SRCBGTKEY";
        temp3.FromProdFamAndTable="AssetManagement.INSPCOSTTOOL";
        temp3.FromKey="SRCBGTKEY";
        temp3.ToProdFamAndTable="Resources.BUDGETNUMBER";
        temp3.ToKey="BUDGETNUMBERKEY";
        temp3.CommonID="AssetInspectionToolCost??";
        oFKRelationships.Add("FK_INSPCOSTTOOL_SRCBGTKEY1",temp3);
      }
      if(!oFKRelationships.ContainsKey("FK_INSPCOSTTOOL_TOOLCODE1")) {
        CRelation temp4;
        temp4=new CRelation();
        temp4.Name="FK_INSPCOSTTOOL_TOOLCODE";
        temp4.FromProdFamAndTable="AssetManagement.INSPCOSTTOOL";
        temp4.FromKey="TOOLCODE";
        temp4.ToProdFamAndTable="AssetManagement.INSPTOOL";
        temp4.ToKey="CODE";
        temp4.CommonID="AssetInspectionToolCost??";
        oFKRelationships.Add("FK_INSPCOSTTOOL_TOOLCODE1",temp4);
      }
      return(localResult);
    }
    public static Result GetSchemaTable(out SchemaTable oTable){
      Result localResult=Result.Success;
      if(m_SchemaTable == null) {
        lock(m_SchemaTableSync) {
          if(m_SchemaTable == null) {
            oTable = new SchemaTable();
            oTable.Name = "INSPCOSTTOOL";
            oTable.Owner = "AssetManagement";
            oTable.CommonID = "AssetInspectionToolCost";
            oTable.ProductFamily = "AssetManagement";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.AssetManagement.AssetInspectionToolCost";
            oTable.TableType = TableType.Table;
            SchemaColumn ADDBYcolumn = new SchemaColumn();
            ADDBYcolumn.Name = "ADDBY";
            ADDBYcolumn.CommonID= "AddedBy";
            ADDBYcolumn.DataType = "V";
            ADDBYcolumn.ParentObject = oTable;
            ADDBYcolumn.Length = 30;
            ADDBYcolumn.UseSearchOrder = 0;
            ADDBYcolumn.ShowSearchOrder = 0;
            ADDBYcolumn.DefaultValue = "";
            ADDBYcolumn.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY",ADDBYcolumn);
            SchemaColumn ADDDTTMcolumn = new SchemaColumn();
            ADDDTTMcolumn.Name = "ADDDTTM";
            ADDDTTMcolumn.CommonID= "AddedDateTime";
            ADDDTTMcolumn.DataType = "T";
            ADDDTTMcolumn.ParentObject = oTable;
            ADDDTTMcolumn.Length = 0;
            ADDDTTMcolumn.UseSearchOrder = 0;
            ADDDTTMcolumn.ShowSearchOrder = 0;
            ADDDTTMcolumn.DefaultValue = "GETDATE()";
            ADDDTTMcolumn.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM",ADDDTTMcolumn);
            SchemaColumn COMPKEYcolumn = new SchemaColumn();
            COMPKEYcolumn.Name = "COMPKEY";
            COMPKEYcolumn.CommonID= "AssetKey";
            COMPKEYcolumn.DataType = "I";
            COMPKEYcolumn.ParentObject = oTable;
            COMPKEYcolumn.Length = 0;
            COMPKEYcolumn.UseSearchOrder = 0;
            COMPKEYcolumn.ShowSearchOrder = 0;
            COMPKEYcolumn.DefaultValue = "1";
            COMPKEYcolumn.HasCheckConstraint = false;
            COMPKEYcolumn.FKey = "AssetManagement.COMP";
            COMPKEYcolumn.FKeyAsCommonID = "AssetManagement.Asset";
            COMPKEYcolumn.FKeyColName = "COMPKEY";
            oTable.Columns.Add("COMPKEY",COMPKEYcolumn);
            SchemaColumn COMPTYPEcolumn = new SchemaColumn();
            COMPTYPEcolumn.Name = "COMPTYPE";
            COMPTYPEcolumn.CommonID= "AssetType";
            COMPTYPEcolumn.DataType = "I";
            COMPTYPEcolumn.ParentObject = oTable;
            COMPTYPEcolumn.Length = 0;
            COMPTYPEcolumn.UseSearchOrder = 0;
            COMPTYPEcolumn.ShowSearchOrder = 0;
            COMPTYPEcolumn.DefaultValue = "1";
            COMPTYPEcolumn.HasCheckConstraint = false;
            COMPTYPEcolumn.FKey = "AssetManagement.COMPTYPE";
            COMPTYPEcolumn.FKeyAsCommonID = "AssetManagement.AssetType";
            COMPTYPEcolumn.FKeyColName = "COMPTYPE";
            oTable.Columns.Add("COMPTYPE",COMPTYPEcolumn);
            SchemaColumn CHRGDTTMcolumn = new SchemaColumn();
            CHRGDTTMcolumn.Name = "CHRGDTTM";
            CHRGDTTMcolumn.CommonID= "ChargeDateTime";
            CHRGDTTMcolumn.DataType = "T";
            CHRGDTTMcolumn.ParentObject = oTable;
            CHRGDTTMcolumn.Length = 0;
            CHRGDTTMcolumn.UseSearchOrder = 0;
            CHRGDTTMcolumn.ShowSearchOrder = 0;
            CHRGDTTMcolumn.DefaultValue = "";
            CHRGDTTMcolumn.HasCheckConstraint = false;
            oTable.Columns.Add("CHRGDTTM",CHRGDTTMcolumn);
            SchemaColumn CHRGDTTMTOcolumn = new SchemaColumn();
            CHRGDTTMTOcolumn.Name = "CHRGDTTMTO";
            CHRGDTTMTOcolumn.CommonID= "ChargeDateTimeEnd";
            CHRGDTTMTOcolumn.DataType = "T";
            CHRGDTTMTOcolumn.ParentObject = oTable;
            CHRGDTTMTOcolumn.Length = 0;
            CHRGDTTMTOcolumn.UseSearchOrder = 0;
            CHRGDTTMTOcolumn.ShowSearchOrder = 0;
            CHRGDTTMTOcolumn.DefaultValue = "";
            CHRGDTTMTOcolumn.HasCheckConstraint = false;
            oTable.Columns.Add("CHRGDTTMTO",CHRGDTTMTOcolumn);
            SchemaColumn COMMENTScolumn = new SchemaColumn();
            COMMENTScolumn.Name = "COMMENTS";
            COMMENTScolumn.CommonID= "Comments";
            COMMENTScolumn.DataType = "V";
            COMMENTScolumn.ParentObject = oTable;
            COMMENTScolumn.Length = 300;
            COMMENTScolumn.UseSearchOrder = 0;
            COMMENTScolumn.ShowSearchOrder = 0;
            COMMENTScolumn.DefaultValue = "";
            COMMENTScolumn.HasCheckConstraint = false;
            oTable.Columns.Add("COMMENTS",COMMENTScolumn);
            SchemaColumn COSTKEYcolumn = new SchemaColumn();
            COSTKEYcolumn.Name = "COSTKEY";
            COSTKEYcolumn.CommonID= "CostKey";
            COSTKEYcolumn.DataType = "I";
            COSTKEYcolumn.ParentObject = oTable;
            COSTKEYcolumn.Length = 0;
            COSTKEYcolumn.UseSearchOrder = 0;
            COSTKEYcolumn.ShowSearchOrder = 0;
            COSTKEYcolumn.DefaultValue = "";
            COSTKEYcolumn.HasCheckConstraint = false;
            COSTKEYcolumn.Key = "PRIMARY";
            COSTKEYcolumn.RefTable = "ZEQ_INSPCOSTTOOL";
            oTable.PrimaryKeyColl.Add("COSTKEY");
            oTable.Columns.Add("COSTKEY",COSTKEYcolumn);
            SchemaColumn DSTBGTKEYcolumn = new SchemaColumn();
            DSTBGTKEYcolumn.Name = "DSTBGTKEY";
            DSTBGTKEYcolumn.CommonID= "DestinationBudgetKey";
            DSTBGTKEYcolumn.DataType = "I";
            DSTBGTKEYcolumn.ParentObject = oTable;
            DSTBGTKEYcolumn.Length = 0;
            DSTBGTKEYcolumn.UseSearchOrder = 0;
            DSTBGTKEYcolumn.ShowSearchOrder = 0;
            DSTBGTKEYcolumn.DefaultValue = "1";
            DSTBGTKEYcolumn.HasCheckConstraint = false;
            DSTBGTKEYcolumn.FKey = "Resources.BUDGETNUMBER";
            DSTBGTKEYcolumn.FKeyAsCommonID = "Resources.BudgetNumber";
            DSTBGTKEYcolumn.FKeyColName = "BUDGETNUMBERKEY";
            oTable.Columns.Add("DSTBGTKEY",DSTBGTKEYcolumn);
            SchemaColumn INSPKEYcolumn = new SchemaColumn();
            INSPKEYcolumn.Name = "INSPKEY";
            INSPKEYcolumn.CommonID= "InspectionKey";
            INSPKEYcolumn.DataType = "I";
            INSPKEYcolumn.ParentObject = oTable;
            INSPKEYcolumn.Length = 0;
            INSPKEYcolumn.UseSearchOrder = 0;
            INSPKEYcolumn.ShowSearchOrder = 0;
            INSPKEYcolumn.DefaultValue = "";
            INSPKEYcolumn.HasCheckConstraint = false;
            oTable.Columns.Add("INSPKEY",INSPKEYcolumn);
            SchemaColumn INSPTYPEcolumn = new SchemaColumn();
            INSPTYPEcolumn.Name = "INSPTYPE";
            INSPTYPEcolumn.CommonID= "InspectionType";
            INSPTYPEcolumn.DataType = "I";
            INSPTYPEcolumn.ParentObject = oTable;
            INSPTYPEcolumn.Length = 0;
            INSPTYPEcolumn.UseSearchOrder = 0;
            INSPTYPEcolumn.ShowSearchOrder = 0;
            INSPTYPEcolumn.DefaultValue = "";
            INSPTYPEcolumn.HasCheckConstraint = false;
            oTable.Columns.Add("INSPTYPE",INSPTYPEcolumn);
            SchemaColumn MODBYcolumn = new SchemaColumn();
            MODBYcolumn.Name = "MODBY";
            MODBYcolumn.CommonID= "LastModifiedBy";
            MODBYcolumn.DataType = "V";
            MODBYcolumn.ParentObject = oTable;
            MODBYcolumn.Length = 30;
            MODBYcolumn.UseSearchOrder = 0;
            MODBYcolumn.ShowSearchOrder = 0;
            MODBYcolumn.DefaultValue = "";
            MODBYcolumn.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY",MODBYcolumn);
            SchemaColumn MODDTTMcolumn = new SchemaColumn();
            MODDTTMcolumn.Name = "MODDTTM";
            MODDTTMcolumn.CommonID= "LastModifiedDateTime";
            MODDTTMcolumn.DataType = "T";
            MODDTTMcolumn.ParentObject = oTable;
            MODDTTMcolumn.Length = 0;
            MODDTTMcolumn.UseSearchOrder = 0;
            MODDTTMcolumn.ShowSearchOrder = 0;
            MODDTTMcolumn.DefaultValue = "";
            MODDTTMcolumn.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM",MODDTTMcolumn);
            SchemaColumn USAGEcolumn = new SchemaColumn();
            USAGEcolumn.Name = "USAGE";
            USAGEcolumn.CommonID= "QuantityUsed";
            USAGEcolumn.DataType = "F";
            USAGEcolumn.ParentObject = oTable;
            USAGEcolumn.Length = 0;
            USAGEcolumn.UseSearchOrder = 0;
            USAGEcolumn.ShowSearchOrder = 0;
            USAGEcolumn.DefaultValue = "";
            USAGEcolumn.HasCheckConstraint = false;
            oTable.Columns.Add("USAGE",USAGEcolumn);
            SchemaColumn RATEcolumn = new SchemaColumn();
            RATEcolumn.Name = "RATE";
            RATEcolumn.CommonID= "Rate";
            RATEcolumn.DataType = "C";
            RATEcolumn.ParentObject = oTable;
            RATEcolumn.Length = 0;
            RATEcolumn.UseSearchOrder = 0;
            RATEcolumn.ShowSearchOrder = 0;
            RATEcolumn.DefaultValue = "";
            RATEcolumn.HasCheckConstraint = false;
            oTable.Columns.Add("RATE",RATEcolumn);
            SchemaColumn SRCcolumn = new SchemaColumn();
            SRCcolumn.Name = "SRC";
            SRCcolumn.CommonID= "Source";
            SRCcolumn.DataType = "V";
            SRCcolumn.ParentObject = oTable;
            SRCcolumn.Length = 1;
            SRCcolumn.UseSearchOrder = 0;
            SRCcolumn.ShowSearchOrder = 0;
            SRCcolumn.DefaultValue = "S";
            SRCcolumn.HasCheckConstraint = true;
            oTable.Columns.Add("SRC",SRCcolumn);
            SchemaColumn SRCBGTKEYcolumn = new SchemaColumn();
            SRCBGTKEYcolumn.Name = "SRCBGTKEY";
            SRCBGTKEYcolumn.CommonID= "SourceBudgetKey";
            SRCBGTKEYcolumn.DataType = "I";
            SRCBGTKEYcolumn.ParentObject = oTable;
            SRCBGTKEYcolumn.Length = 0;
            SRCBGTKEYcolumn.UseSearchOrder = 0;
            SRCBGTKEYcolumn.ShowSearchOrder = 0;
            SRCBGTKEYcolumn.DefaultValue = "1";
            SRCBGTKEYcolumn.HasCheckConstraint = false;
            SRCBGTKEYcolumn.FKey = "Resources.BUDGETNUMBER";
            SRCBGTKEYcolumn.FKeyAsCommonID = "Resources.BudgetNumber";
            SRCBGTKEYcolumn.FKeyColName = "BUDGETNUMBERKEY";
            oTable.Columns.Add("SRCBGTKEY",SRCBGTKEYcolumn);
            SchemaColumn TOOLCODEcolumn = new SchemaColumn();
            TOOLCODEcolumn.Name = "TOOLCODE";
            TOOLCODEcolumn.CommonID= "Tool";
            TOOLCODEcolumn.DataType = "V";
            TOOLCODEcolumn.ParentObject = oTable;
            TOOLCODEcolumn.Length = 10;
            TOOLCODEcolumn.UseSearchOrder = 0;
            TOOLCODEcolumn.ShowSearchOrder = 0;
            TOOLCODEcolumn.DefaultValue = " ";
            TOOLCODEcolumn.HasCheckConstraint = false;
            TOOLCODEcolumn.FKey = "AssetManagement.INSPTOOL";
            TOOLCODEcolumn.FKeyAsCommonID = "AssetManagement.InspectionTool";
            TOOLCODEcolumn.FKeyColName = "CODE";
            oTable.Columns.Add("TOOLCODE",TOOLCODEcolumn);
            SchemaColumn TOTCOSTcolumn = new SchemaColumn();
            TOTCOSTcolumn.Name = "TOTCOST";
            TOTCOSTcolumn.CommonID= "TotalCost";
            TOTCOSTcolumn.DataType = "C";
            TOTCOSTcolumn.ParentObject = oTable;
            TOTCOSTcolumn.Length = 0;
            TOTCOSTcolumn.UseSearchOrder = 0;
            TOTCOSTcolumn.ShowSearchOrder = 0;
            TOTCOSTcolumn.DefaultValue = "";
            TOTCOSTcolumn.HasCheckConstraint = false;
            oTable.Columns.Add("TOTCOST",TOTCOSTcolumn);
            m_SchemaTable = oTable;
          }
        }
      }
      oTable = m_SchemaTable;
      return(localResult);
    }
    public static string GetTableNameOfChildCollection(string sFKCommonID) {
      return null;
    }
    protected override Result GetTheSchemaTable(out SchemaTable oTable){
      Result localResult=Result.Success;
      oTable=null;
      localResult = GetSchemaTable(out oTable);
      if(localResult.IsSuccess) {
          localResult = AppendParentClassColumnsToSchema(ref oTable);
      }
      return(localResult);
    }
    public override Result SetDataValue(string name, object value){
      Result localResult=Result.Success;
      switch(name.ToUpper()) {
      case "ADDBY":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        if(value is string) {
          if(_assetInspectionToolCostBaseData.ADDBY != (string)value) {
            _assetInspectionToolCostBaseData.SetDirty("ADDBY");
            _assetInspectionToolCostBaseData.ADDBY = (string)value;
            InternalOnPropertyChanged("ADDBY", _assetInspectionToolCostBaseData.ADDBY);
          }
          if(IsEmptyValue(value)) {
            _assetInspectionToolCostBaseData.SetNull("ADDBY");
          }
          else {
            _assetInspectionToolCostBaseData.SetNotNull("ADDBY");
          }
        }
        else {
          localResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
        }
        break;
      case "ADDDTTM":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        if(value is DateTime) {
          if(_assetInspectionToolCostBaseData.ADDDTTM != (DateTime)value) {
            _assetInspectionToolCostBaseData.SetDirty("ADDDTTM");
            _assetInspectionToolCostBaseData.ADDDTTM = (DateTime)value;
            InternalOnPropertyChanged("ADDDTTM", _assetInspectionToolCostBaseData.ADDDTTM);
          }
          if(IsEmptyValue(value)) {
            _assetInspectionToolCostBaseData.SetNull("ADDDTTM");
          }
          else {
            _assetInspectionToolCostBaseData.SetNotNull("ADDDTTM");
          }
        }
        else {
          localResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
        }
        break;
      case "CHRGDTTM":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        if(value is DateTime) {
          if(_assetInspectionToolCostBaseData.CHRGDTTM != (DateTime)value) {
            _assetInspectionToolCostBaseData.SetDirty("CHRGDTTM");
            _assetInspectionToolCostBaseData.CHRGDTTM = (DateTime)value;
            InternalOnPropertyChanged("CHRGDTTM", _assetInspectionToolCostBaseData.CHRGDTTM);
          }
          if(IsEmptyValue(value)) {
            _assetInspectionToolCostBaseData.SetNull("CHRGDTTM");
          }
          else {
            _assetInspectionToolCostBaseData.SetNotNull("CHRGDTTM");
          }
        }
        else {
          localResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
        }
        break;
      case "CHRGDTTMTO":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        if(value is DateTime) {
          if(_assetInspectionToolCostBaseData.CHRGDTTMTO != (DateTime)value) {
            _assetInspectionToolCostBaseData.SetDirty("CHRGDTTMTO");
            _assetInspectionToolCostBaseData.CHRGDTTMTO = (DateTime)value;
            InternalOnPropertyChanged("CHRGDTTMTO", _assetInspectionToolCostBaseData.CHRGDTTMTO);
          }
          if(IsEmptyValue(value)) {
            _assetInspectionToolCostBaseData.SetNull("CHRGDTTMTO");
          }
          else {
            _assetInspectionToolCostBaseData.SetNotNull("CHRGDTTMTO");
          }
        }
        else {
          localResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
        }
        break;
      case "COMMENTS":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        if(value is string) {
          if(_assetInspectionToolCostBaseData.COMMENTS != (string)value) {
            _assetInspectionToolCostBaseData.SetDirty("COMMENTS");
            _assetInspectionToolCostBaseData.COMMENTS = (string)value;
            InternalOnPropertyChanged("COMMENTS", _assetInspectionToolCostBaseData.COMMENTS);
          }
          if(IsEmptyValue(value)) {
            _assetInspectionToolCostBaseData.SetNull("COMMENTS");
          }
          else {
            _assetInspectionToolCostBaseData.SetNotNull("COMMENTS");
          }
        }
        else {
          localResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
        }
        break;
      case "COMPKEY":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        if(value is int) {
          if(_assetInspectionToolCostBaseData.COMPKEY != (int)value) {
            _assetInspectionToolCostBaseData.SetDirty("COMPKEY");
            _assetInspectionToolCostBaseData.COMPKEY = (int)value;
            InternalOnPropertyChanged("COMPKEY", _assetInspectionToolCostBaseData.COMPKEY);
          }
          if(IsEmptyValue(value)) {
            _assetInspectionToolCostBaseData.SetNull("COMPKEY");
          }
          else {
            _assetInspectionToolCostBaseData.SetNotNull("COMPKEY");
          }
        }
        else {
          localResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
        }
        break;
      case "COMPTYPE":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        if(value is int) {
          if(_assetInspectionToolCostBaseData.COMPTYPE != (int)value) {
            _assetInspectionToolCostBaseData.SetDirty("COMPTYPE");
            _assetInspectionToolCostBaseData.COMPTYPE = (int)value;
            InternalOnPropertyChanged("COMPTYPE", _assetInspectionToolCostBaseData.COMPTYPE);
          }
          if(IsEmptyValue(value)) {
            _assetInspectionToolCostBaseData.SetNull("COMPTYPE");
          }
          else {
            _assetInspectionToolCostBaseData.SetNotNull("COMPTYPE");
          }
        }
        else {
          localResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
        }
        break;
      case "COSTKEY":
        if(value is int) {
          if(_assetInspectionToolCostBaseData.COSTKEY != (int)value) {
            _assetInspectionToolCostBaseData.SetDirty("COSTKEY");
            IsValid=false;
            IsLoaded = false;
            _assetInspectionToolCostBaseData.COSTKEY = (int)value;
            NotifyParent();
            InternalOnPropertyChanged("COSTKEY", _assetInspectionToolCostBaseData.COSTKEY);
          }
          if(IsEmptyValue(value)) {
            _assetInspectionToolCostBaseData.SetNull("COSTKEY");
          }
          else {
            _assetInspectionToolCostBaseData.SetNotNull("COSTKEY");
          }
        }
        else {
          localResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
        }
        break;
      case "DSTBGTKEY":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        if(value is int) {
          if(_assetInspectionToolCostBaseData.DSTBGTKEY != (int)value) {
            _assetInspectionToolCostBaseData.SetDirty("DSTBGTKEY");
            _assetInspectionToolCostBaseData.DSTBGTKEY = (int)value;
            InternalOnPropertyChanged("DSTBGTKEY", _assetInspectionToolCostBaseData.DSTBGTKEY);
          }
          if(IsEmptyValue(value)) {
            _assetInspectionToolCostBaseData.SetNull("DSTBGTKEY");
          }
          else {
            _assetInspectionToolCostBaseData.SetNotNull("DSTBGTKEY");
          }
        }
        else {
          localResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
        }
        break;
      case "INSPKEY":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        if(value is int) {
          if(_assetInspectionToolCostBaseData.INSPKEY != (int)value) {
            _assetInspectionToolCostBaseData.SetDirty("INSPKEY");
            _assetInspectionToolCostBaseData.INSPKEY = (int)value;
            InternalOnPropertyChanged("INSPKEY", _assetInspectionToolCostBaseData.INSPKEY);
          }
          if(IsEmptyValue(value)) {
            _assetInspectionToolCostBaseData.SetNull("INSPKEY");
          }
          else {
            _assetInspectionToolCostBaseData.SetNotNull("INSPKEY");
          }
        }
        else {
          localResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
        }
        break;
      case "INSPTYPE":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        if(value is int) {
          if(_assetInspectionToolCostBaseData.INSPTYPE != (int)value) {
            _assetInspectionToolCostBaseData.SetDirty("INSPTYPE");
            _assetInspectionToolCostBaseData.INSPTYPE = (int)value;
            InternalOnPropertyChanged("INSPTYPE", _assetInspectionToolCostBaseData.INSPTYPE);
          }
          if(IsEmptyValue(value)) {
            _assetInspectionToolCostBaseData.SetNull("INSPTYPE");
          }
          else {
            _assetInspectionToolCostBaseData.SetNotNull("INSPTYPE");
          }
        }
        else {
          localResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
        }
        break;
      case "MODBY":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        if(value is string) {
          if(_assetInspectionToolCostBaseData.MODBY != (string)value) {
            _assetInspectionToolCostBaseData.SetDirty("MODBY");
            _assetInspectionToolCostBaseData.MODBY = (string)value;
            InternalOnPropertyChanged("MODBY", _assetInspectionToolCostBaseData.MODBY);
          }
          if(IsEmptyValue(value)) {
            _assetInspectionToolCostBaseData.SetNull("MODBY");
          }
          else {
            _assetInspectionToolCostBaseData.SetNotNull("MODBY");
          }
        }
        else {
          localResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
        }
        break;
      case "MODDTTM":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        if(value is DateTime) {
          if(_assetInspectionToolCostBaseData.MODDTTM != (DateTime)value) {
            _assetInspectionToolCostBaseData.SetDirty("MODDTTM");
            _assetInspectionToolCostBaseData.MODDTTM = (DateTime)value;
            InternalOnPropertyChanged("MODDTTM", _assetInspectionToolCostBaseData.MODDTTM);
          }
          if(IsEmptyValue(value)) {
            _assetInspectionToolCostBaseData.SetNull("MODDTTM");
          }
          else {
            _assetInspectionToolCostBaseData.SetNotNull("MODDTTM");
          }
        }
        else {
          localResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
        }
        break;
      case "RATE":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        if(value is decimal) {
          if(_assetInspectionToolCostBaseData.RATE != (decimal)value) {
            _assetInspectionToolCostBaseData.SetDirty("RATE");
            _assetInspectionToolCostBaseData.RATE = decimal.Round((decimal)value,4);
            InternalOnPropertyChanged("RATE", _assetInspectionToolCostBaseData.RATE);
          }
          if(IsEmptyValue(value)) {
            _assetInspectionToolCostBaseData.SetNull("RATE");
          }
          else {
            _assetInspectionToolCostBaseData.SetNotNull("RATE");
          }
        }
        else {
          localResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
        }
        break;
      case "SRC":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        if(value is AssetInspectionSource) {
          SetProperty("Source", value);
        }
        else if(value is string) {
          if(_assetInspectionToolCostBaseData.SRC != (string)value) {
            _assetInspectionToolCostBaseData.SetDirty("SRC");
            _assetInspectionToolCostBaseData.SRC = (string)value;
            InternalOnPropertyChanged("SRC", _assetInspectionToolCostBaseData.SRC);
          }
          if(IsEmptyValue(value)) {
            _assetInspectionToolCostBaseData.SetNull("SRC");
          }
          else {
            _assetInspectionToolCostBaseData.SetNotNull("SRC");
          }
        }
        else {
          localResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
        }
        break;
      case "SRCBGTKEY":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        if(value is int) {
          if(_assetInspectionToolCostBaseData.SRCBGTKEY != (int)value) {
            _assetInspectionToolCostBaseData.SetDirty("SRCBGTKEY");
            _assetInspectionToolCostBaseData.SRCBGTKEY = (int)value;
            InternalOnPropertyChanged("SRCBGTKEY", _assetInspectionToolCostBaseData.SRCBGTKEY);
          }
          if(IsEmptyValue(value)) {
            _assetInspectionToolCostBaseData.SetNull("SRCBGTKEY");
          }
          else {
            _assetInspectionToolCostBaseData.SetNotNull("SRCBGTKEY");
          }
        }
        else {
          localResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
        }
        break;
      case "TOOLCODE":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        if(value is string) {
          if(_assetInspectionToolCostBaseData.TOOLCODE != (string)value) {
            _assetInspectionToolCostBaseData.SetDirty("TOOLCODE");
            _assetInspectionToolCostBaseData.TOOLCODE = (string)value;
            InternalOnPropertyChanged("TOOLCODE", _assetInspectionToolCostBaseData.TOOLCODE);
          }
          if(IsEmptyValue(value)) {
            _assetInspectionToolCostBaseData.SetNull("TOOLCODE");
          }
          else {
            _assetInspectionToolCostBaseData.SetNotNull("TOOLCODE");
          }
        }
        else {
          localResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
        }
        break;
      case "TOTCOST":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        if(value is decimal) {
          if(_assetInspectionToolCostBaseData.TOTCOST != (decimal)value) {
            _assetInspectionToolCostBaseData.SetDirty("TOTCOST");
            _assetInspectionToolCostBaseData.TOTCOST = decimal.Round((decimal)value,4);
            InternalOnPropertyChanged("TOTCOST", _assetInspectionToolCostBaseData.TOTCOST);
          }
          if(IsEmptyValue(value)) {
            _assetInspectionToolCostBaseData.SetNull("TOTCOST");
          }
          else {
            _assetInspectionToolCostBaseData.SetNotNull("TOTCOST");
          }
        }
        else {
          localResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
        }
        break;
      case "USAGE":
        if(CanAutoLoad(name)) {
          LoadByKey();
        }
        if(value is double) {
          if(_assetInspectionToolCostBaseData.USAGE != (double)value) {
            _assetInspectionToolCostBaseData.SetDirty("USAGE");
            _assetInspectionToolCostBaseData.USAGE = (double)value;
            InternalOnPropertyChanged("USAGE", _assetInspectionToolCostBaseData.USAGE);
          }
          if(IsEmptyValue(value)) {
            _assetInspectionToolCostBaseData.SetNull("USAGE");
          }
          else {
            _assetInspectionToolCostBaseData.SetNotNull("USAGE");
          }
        }
        else {
          localResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
        }
        break;
      default:
        localResult = base.SetDataValue(name, value);
        break;
      }
      return localResult;
    }
    public override void SetDefaultValues(){
      _assetInspectionToolCostBaseData.ADDBY = NullDefault.StringDefault;
      _assetInspectionToolCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _assetInspectionToolCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
      _assetInspectionToolCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
      _assetInspectionToolCostBaseData.COMMENTS = NullDefault.StringDefault;
      _assetInspectionToolCostBaseData.COMPKEY = NullDefault.IntDefault;
      _assetInspectionToolCostBaseData.COMPTYPE = NullDefault.IntDefault;
      _assetInspectionToolCostBaseData.COSTKEY = NullDefault.IntDefault;
      _assetInspectionToolCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
      _assetInspectionToolCostBaseData.INSPKEY = NullDefault.IntDefault;
      _assetInspectionToolCostBaseData.INSPTYPE = NullDefault.IntDefault;
      _assetInspectionToolCostBaseData.MODBY = NullDefault.StringDefault;
      _assetInspectionToolCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _assetInspectionToolCostBaseData.RATE = NullDefault.DecimalDefault;
      _assetInspectionToolCostBaseData.SRC = "S";
      _assetInspectionToolCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
      _assetInspectionToolCostBaseData.TOOLCODE = NullDefault.StringDefault;
      _assetInspectionToolCostBaseData.TOTCOST = NullDefault.DecimalDefault;
      _assetInspectionToolCostBaseData.USAGE = NullDefault.DoubleDefault;
      base.SetDefaultValues();
    }
  }
}
