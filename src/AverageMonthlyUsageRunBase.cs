using System;

using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Collections;
using Welririx.Core.ExceptionHandler;
using Welririx.Core.Resource;
using Welririx.Core.Business;
using Welririx.Core.Preferences;
using Welririx.Core.UserSecurity;
using Welririx.Core.Log;
using Welririx.Core.Logging;
using Welririx.Core.Data;
using Welririx.Core.Configuration;
using Welririx.Core.Factory;
using Welririx.Core.Query;
using Welririx.Core.Components;

using Welririx.Core.BatchProcessing;
using Welririx.Core.BatchChangeProcessing;
using Welririx.Core.WorkFlow;
using Welririx.Core.AFGeneration;
using Welririx.Core.BatchManager;

using Welririx.Core.Logic;

using Welririx.AssetManagement;


namespace Welririx.AssetManagement
{
  ///
  /// Component AverageMonthlyUsageRunBase
  /// 
  /// 
  /// SQLServer Database Table: AverageMonthlyUsageRun
  /// Primary Key: AverageMonthlyUsageRunKey
  /// Description: When assets have an average monthly usage  whose usage is the same with respect to month (consumable 
  /// supply usage options) instead of curring a metered transaction, the asset management process records the monthly
  /// usage using the Average Monthly Usage Process block. The block typically finds qualified assets by asset type on
  /// a monthly basis and updates their units budgeted or conusmed. The updated amount is typically a static, computed
  /// or retrieved from an external source. This business component compoenet is used to persist the run in a similar
  /// fassion to the ConsumableSupplyUsageRun.
  /// 
  [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  [Serializable()]
  public abstract class AverageMonthlyUsageRunBase : Welririx.Core.Business.Component, IAverageMonthlyUsageRunBase
  {
    #region Static Members
    protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;
    private static Object m_SchemaTableSync = new Object();
    #endregion
    
    #region Underlying Data Store
    /// 
    /// This is ComponentData AverageMonthlyUsageRunBaseData
    /// 
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    [Serializable()]
    public class AverageMonthlyUsageRunBaseData : Welririx.Core.Business.ComponentData<AverageMonthlyUsageRunBaseData>
    {
      /// 
      /// ADDBY
      /// Security field that indicates the user who created the row. This value is updated ONLY when a row is first created.
      /// 
      public String ADDBY;

      /// 
      /// ADDDTTM
      /// Security field that indicates the date-time when the project was created. This value is updated ONLY when a row is first created.
      /// 
      public DateTime ADDDTTM;

      /// 
      /// ASSETCOUNT
      /// The amount that is to be applied to the items in the run or a field to store the applied groups QTY.
      /// 
      public Int32 ASSETCOUNT;

      /// 
      /// ASSETTYPE
      /// The asset type of the assets to be included in the run.
      /// 
      public Int32 ASSETTYPE;

      /// 
      /// AVERAGEMONTHLYUSAGERUNKEY
      /// 
      public Int32 AVERAGEMONTHLYUSAGERUNKEY;

      /// 
      /// CONDITIONFORMULAKEY
      /// The condition used to include items in the run.
      /// 
      public Int32 CONDITIONFORMULAKEY;

      /// 
      /// EXCEPTIONCOUNT
      /// 
      public Int32 EXCEPTIONCOUNT;

      /// 
      /// MODBY
      /// Security field that indicates the user who updated the row most recently. This value is updated EVERY time the row is modified.
      /// 
      public String MODBY;

      /// 
      /// MODDTTM
      /// Security field that indicates the date-time when the project was lost updated. This value is updated EVERY time the row is modified.
      /// 
      public DateTime MODDTTM;

      /// 
      /// SCHEDULEKEY
      /// 
      public Int32 SCHEDULEKEY;

      /// 
      /// STARTDATETIME
      /// 
      public DateTime STARTDATETIME;

      /// 
      /// STOPDATETIME
      /// 
      public DateTime STOPDATETIME;

      /// 
      /// UNITTYPE
      /// 
      public String UNITTYPE;

      /// 
      /// Constructor
      /// 
      public AverageMonthlyUsageRunBaseData()
        : base(13)
      {
      }

      /// 
      /// <summary>
      /// GetColumnIndex(string name) - Gets the position of the column.
      /// </summary>
      /// <param name="name">String name of the column.</param>
      /// <returns>
      /// The position of the column in the BusinessComponent Underlying Data Store object. It returns -1 if the column does not exist. 
      /// </returns>
      /// The sequence of the columns is not the same as in the table. Try performing a "SELECT * FROM " in your RDBMS product for a list of the columns and their respective positions.
      /// 
      public override int GetColumnIndex(String name) {
        int iIndex = -1;
        switch (name.ToUpper())
        {
          case "ADDBY":
          {
            iIndex = 0;
            break;
          }
          case "ADDDTTM":
          {
            iIndex = 1;
            break;
          }
          case "ASSETCOUNT":
          {
            iIndex = 2;
            break;
          }
          case "ASSETTYPE":
          {
            iIndex = 3;
            break;
          }
          case "AVERAGEMONTHLYUSAGERUNKEY":
          {
            iIndex = 4;
            break;
          }
          case "CONDITIONFORMULAKEY":
          {
            iIndex = 5;
            break;
          }
          case "EXCEPTIONCOUNT":
          {
            iIndex = 6;
            break;
          }
          case "MODBY":
          {
            iIndex = 7;
            break;
          }
          case "MODDTTM":
          {
            iIndex = 8;
            break;
          }
          case "SCHEDULEKEY":
          {
            iIndex = 9;
            break;
          }
          case "STARTDATETIME":
          {
            iIndex = 10;
            break;
          }
          case "STOPDATETIME":
          {
            iIndex = 11;
            break;
          }
          case "UNITTYPE":
          {
            iIndex = 12;
            break;
          }
          default:
          {
            break;
          }
        } // switch        
        return iIndex;
      } // GetColumnIndex

      protected override void Copy(AverageMonthlyUsageRunBaseData from, AverageMonthlyUsageRunBaseData to) 
{
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.ASSETCOUNT = from.ASSETCOUNT;
        to.ASSETTYPE = from.ASSETTYPE;
        to.AVERAGEMONTHLYUSAGERUNKEY = from.AVERAGEMONTHLYUSAGERUNKEY;
        to.CONDITIONFORMULAKEY = from.CONDITIONFORMULAKEY;
        to.EXCEPTIONCOUNT = from.EXCEPTIONCOUNT;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.SCHEDULEKEY = from.SCHEDULEKEY;
        to.STARTDATETIME = from.STARTDATETIME;
        to.STOPDATETIME = from.STOPDATETIME;
        to.UNITTYPE = from.UNITTYPE;
      } // Copy
      
    } // AverageMonthlyUsageRunBaseData
    #endregion  // Underlying Data Store


    private AverageMonthlyUsageRunBaseData _averageMonthlyUsageRunBaseData = new AverageMonthlyUsageRunBaseData();

    /// 
    /// Constructor of AverageMonthlyUsageRunBase
    /// 
    public AverageMonthlyUsageRunBase()
    {
      m_sTableName = "AverageMonthlyUsageRun";

      
      KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "AVERAGEMONTHLYUSAGERUNKEY"));
      ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("SCHEDULEKEY", "SCHEDULEKEY", "SCHEDULE"));
      
      
      SetDefaultValues();
    } // AverageMonthlyUsageRun
    #region Serialize/Deserialize

    /// 
    /// Constructor of AverageMonthlyUsageRunBase
    /// 
    public AverageMonthlyUsageRunBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
    : base(info, context)
    {
      m_sTableName = "AverageMonthlyUsageRun";

      
      KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "AVERAGEMONTHLYUSAGERUNKEY"));
      ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("SCHEDULEKEY", "SCHEDULEKEY", "SCHEDULE"));
      
      
      SetDefaultValues();
    } // AverageMonthlyUsageRun
    #endregion  // Serialize/Deserialize

    #region Public Properties

    /// 
    /// Represents column ASSETCOUNT in the database.
    ///
    public virtual Int32 AssetCount 
    { 
      get
      {
        if (CanAutoLoad("ASSETCOUNT"))
        {
          LoadByKey();
        }
        return _averageMonthlyUsageRunBaseData.ASSETCOUNT;
      }
      
      set
      {
        if (CanAutoLoad("ASSETCOUNT"))
        {
          LoadByKey();
        }
        Boolean notify = false;

        if (_averageMonthlyUsageRunBaseData.ASSETCOUNT != value)
        {
          _averageMonthlyUsageRunBaseData.SetDirty("ASSETCOUNT");
          notify = true;
        }
        if (IsEmptyValue(value))
        {
          _averageMonthlyUsageRunBaseData.SetNull("ASSETCOUNT");
          _averageMonthlyUsageRunBaseData.ASSETCOUNT = NullDefault.IntDefault;
        }
        else
        {
          _averageMonthlyUsageRunBaseData.SetNotNull("ASSETCOUNT");
          _averageMonthlyUsageRunBaseData.ASSETCOUNT = value;
        }
        if (notify)
        {
          InternalOnPropertyChanged("ASSETCOUNT", _averageMonthlyUsageRunBaseData.ASSETCOUNT);
        }
      }
    }

    /// 
    /// Represents the leaf child component AssetType
    ///
    public virtual Welririx.AssetManagement.IAssetType AssetType
    {
      get
      {
        if (CanAutoLoad("ASSETTYPE"))
        {
          LoadByKey();
        }
        Result res = null;
        IComponent child = null;
        if (_averageMonthlyUsageRunBaseData.ASSETTYPE == NullDefault.IntDefault)
        {
          _averageMonthlyUsageRunBaseData.ASSETTYPE = 1;
          _averageMonthlyUsageRunBaseData.SetNotNull("ASSETTYPE");
        }
        res = GetChild("Welririx.AssetManagement.AssetType", "AssetType", ref child, true);
        if (res[0].Code == ResultCode.NewInstance)
        {
          ((IAssetTypeBase) child).AssetType = _averageMonthlyUsageRunBaseData.ASSETTYPE;
        }
        else
        {
          if (child != null)
          {
            _averageMonthlyUsageRunBaseData.ASSETTYPE = ((IAssetTypeBase) child).AssetType;
            InternalOnPropertyChanged("ASSETTYPE", _averageMonthlyUsageRunBaseData.ASSETTYPE);
          }
        }
        return (IAssetType) child;
      }
      set
      {
        if (CanAutoLoad("ASSETTYPE"))
        {
          LoadByKey();
        }
        Boolean notify = false;

        if ((value == null && _averageMonthlyUsageRunBaseData.ASSETTYPE != NullDefault.IntDefault) || (value != null && _averageMonthlyUsageRunBaseData.ASSETTYPE != ((IAssetTypeBase) value).AssetType))
        {
          _averageMonthlyUsageRunBaseData.SetDirty("ASSETTYPE");
          notify = true;
        }

        if (value == null || ((IAssetTypeBase) value).AssetType == 0)
        {
          RemoveChild("Welririx.AssetManagement.AssetType", "AssetType");
          _averageMonthlyUsageRunBaseData.ASSETTYPE = 1;
        }
        else
        {
          SetChild("Welririx.AssetManagement.AssetType", "AssetType", (IComponent) value);
          _averageMonthlyUsageRunBaseData.ASSETTYPE = ((IAssetTypeBase) value).AssetType;
        }
        _averageMonthlyUsageRunBaseData.SetNotNull("ASSETTYPE");
        if (notify)
        {
          InternalOnPropertyChanged("ASSETTYPE", _averageMonthlyUsageRunBaseData.ASSETTYPE);
        }
      }
    }

    /// 
    /// Represents column AVERAGEMONTHLYUSAGERUNKEY in the database.
    ///
    public virtual Int32 AverageMonthlyUsageRunKey 
    { 
      get
      {
        return _averageMonthlyUsageRunBaseData.AVERAGEMONTHLYUSAGERUNKEY;
      }
      
      set
      {
        Boolean notifyParent = false;
        Boolean notify = false;

        if ( _averageMonthlyUsageRunBaseData.AVERAGEMONTHLYUSAGERUNKEY != value)
        {
          _averageMonthlyUsageRunBaseData.SetDirty("AVERAGEMONTHLYUSAGERUNKEY");
          notify = true;
          IsValid = false;
          IsLoaded = false;
          notifyParent = true;
        }
        if (IsEmptyValue(value))
        {
          _averageMonthlyUsageRunBaseData.SetNull("AVERAGEMONTHLYUSAGERUNKEY");
          _averageMonthlyUsageRunBaseData.AVERAGEMONTHLYUSAGERUNKEY = NullDefault.IntDefault;
        }
        else
        {
          _averageMonthlyUsageRunBaseData.SetNotNull("AVERAGEMONTHLYUSAGERUNKEY");
          _averageMonthlyUsageRunBaseData.AVERAGEMONTHLYUSAGERUNKEY = value;
        }
        if (notifyParent)
        {
          NotifyParent();
        }
        if (notify)
        {
          InternalOnPropertyChanged("AVERAGEMONTHLYUSAGERUNKEY", _averageMonthlyUsageRunBaseData.AVERAGEMONTHLYUSAGERUNKEY);
        }
      }
    }

    /// 
    /// Represents the leaf child component ConditionFormula
    ///
    public virtual Welririx.Core.IEventHandler ConditionFormula
    {
      get
      {
        if (CanAutoLoad("CONDITIONFORMULAKEY"))
        {
          LoadByKey();
        }
        Result res = null;
        IComponent child = null;
        if (_averageMonthlyUsageRunBaseData.CONDITIONFORMULAKEY == NullDefault.IntDefault)
        {
          _averageMonthlyUsageRunBaseData.CONDITIONFORMULAKEY = 1;
          _averageMonthlyUsageRunBaseData.SetNotNull("CONDITIONFORMULAKEY");
        }
        res = GetChild("Welririx.Core.EventHandler", "ConditionFormula", ref child, true);
        if (res[0].Code == ResultCode.NewInstance)
        {
          ((IEventHandlerBase) child).HandlerKey = _averageMonthlyUsageRunBaseData.CONDITIONFORMULAKEY;
        }
        else
        {
          if (child != null)
          {
            _averageMonthlyUsageRunBaseData.CONDITIONFORMULAKEY = ((IEventHandlerBase) child).HandlerKey;
            InternalOnPropertyChanged("CONDITIONFORMULAKEY", _averageMonthlyUsageRunBaseData.CONDITIONFORMULAKEY);
          }
        }
        return (IEventHandler) child;
      }
      set
      {
        if (CanAutoLoad("CONDITIONFORMULAKEY"))
        {
          LoadByKey();
        }
        Boolean notify = false;

        if ((value == null && _averageMonthlyUsageRunBaseData.CONDITIONFORMULAKEY != NullDefault.IntDefault) || (value != null && _averageMonthlyUsageRunBaseData.CONDITIONFORMULAKEY != ((IEventHandlerBase) value).HandlerKey))
        {
          _averageMonthlyUsageRunBaseData.SetDirty("CONDITIONFORMULAKEY");
          notify = true;
        }

        if (value == null || ((IEventHandlerBase) value).HandlerKey == 0)
        {
          RemoveChild("Welririx.Core.EventHandler", "ConditionFormula");
          _averageMonthlyUsageRunBaseData.CONDITIONFORMULAKEY = 1;
        }
        else
        {
          SetChild("Welririx.Core.EventHandler", "ConditionFormula", (IComponent) value);
          _averageMonthlyUsageRunBaseData.CONDITIONFORMULAKEY = ((IEventHandlerBase) value).HandlerKey;
        }
        _averageMonthlyUsageRunBaseData.SetNotNull("CONDITIONFORMULAKEY");
        if (notify)
        {
          InternalOnPropertyChanged("CONDITIONFORMULAKEY", _averageMonthlyUsageRunBaseData.CONDITIONFORMULAKEY);
        }
      }
    }

    /// 
    /// Represents column EXCEPTIONCOUNT in the database.
    ///
    public virtual Int32 ExceptionCount 
    { 
      get
      {
        if (CanAutoLoad("EXCEPTIONCOUNT"))
        {
          LoadByKey();
        }
        return _averageMonthlyUsageRunBaseData.EXCEPTIONCOUNT;
      }
      
      set
      {
        if (CanAutoLoad("EXCEPTIONCOUNT"))
        {
          LoadByKey();
        }
        Boolean notify = false;

        if (_averageMonthlyUsageRunBaseData.EXCEPTIONCOUNT != value)
        {
          _averageMonthlyUsageRunBaseData.SetDirty("EXCEPTIONCOUNT");
          notify = true;
        }
        if (IsEmptyValue(value))
        {
          _averageMonthlyUsageRunBaseData.SetNull("EXCEPTIONCOUNT");
          _averageMonthlyUsageRunBaseData.EXCEPTIONCOUNT = NullDefault.IntDefault;
        }
        else
        {
          _averageMonthlyUsageRunBaseData.SetNotNull("EXCEPTIONCOUNT");
          _averageMonthlyUsageRunBaseData.EXCEPTIONCOUNT = value;
        }
        if (notify)
        {
          InternalOnPropertyChanged("EXCEPTIONCOUNT", _averageMonthlyUsageRunBaseData.EXCEPTIONCOUNT);
        }
      }
    }

    /// 
    /// Represents the leaf child component Schedule
    ///
    public virtual Welririx.Core.BatchProcessing.ISchedule Schedule
    {
      get
      {
        if (CanAutoLoad("SCHEDULEKEY"))
        {
          LoadByKey();
        }
        Result res = null;
        IComponent child = null;
        if (_averageMonthlyUsageRunBaseData.SCHEDULEKEY == NullDefault.IntDefault)
        {
          _averageMonthlyUsageRunBaseData.SCHEDULEKEY = 1;
          _averageMonthlyUsageRunBaseData.SetNotNull("SCHEDULEKEY");
        }
        res = GetChild("Welririx.Core.BatchProcessing.Schedule", "Schedule", ref child, true);
        if (res[0].Code == ResultCode.NewInstance)
        {
          ((Core.BatchProcessing.IScheduleBase) child).ScheduleKey = _averageMonthlyUsageRunBaseData.SCHEDULEKEY;
        }
        else
        {
          if (child != null)
          {
            _averageMonthlyUsageRunBaseData.SCHEDULEKEY = ((Core.BatchProcessing.IScheduleBase) child).ScheduleKey;
            InternalOnPropertyChanged("SCHEDULEKEY", _averageMonthlyUsageRunBaseData.SCHEDULEKEY);
          }
        }
        return (Core.BatchProcessing.ISchedule) child;
      }
      set
      {
        if (CanAutoLoad("SCHEDULEKEY"))
        {
          LoadByKey();
        }
        Boolean notify = false;

        if ((value == null && _averageMonthlyUsageRunBaseData.SCHEDULEKEY != NullDefault.IntDefault) || (value != null && _averageMonthlyUsageRunBaseData.SCHEDULEKEY != ((Core.BatchProcessing.IScheduleBase) value).ScheduleKey))
        {
          _averageMonthlyUsageRunBaseData.SetDirty("SCHEDULEKEY");
          notify = true;
        }

        if (value == null || ((Core.BatchProcessing.IScheduleBase) value).ScheduleKey == 0)
        {
          RemoveChild("Welririx.Core.BatchProcessing.Schedule", "Schedule");
          _averageMonthlyUsageRunBaseData.SCHEDULEKEY = 1;
        }
        else
        {
          SetChild("Welririx.Core.BatchProcessing.Schedule", "Schedule", (IComponent) value);
          _averageMonthlyUsageRunBaseData.SCHEDULEKEY = ((Core.BatchProcessing.IScheduleBase) value).ScheduleKey;
        }
        _averageMonthlyUsageRunBaseData.SetNotNull("SCHEDULEKEY");
        if (notify)
        {
          InternalOnPropertyChanged("SCHEDULEKEY", _averageMonthlyUsageRunBaseData.SCHEDULEKEY);
        }
      }
    }

    /// 
    /// Represents column STARTDATETIME in the database.
    ///
    public virtual System.DateTime StartDateTime 
    { 
      get
      {
        if (CanAutoLoad("STARTDATETIME"))
        {
          LoadByKey();
        }
        return _averageMonthlyUsageRunBaseData.STARTDATETIME;
      }
      
      set
      {
        if (CanAutoLoad("STARTDATETIME"))
        {
          LoadByKey();
        }
        Boolean notify = false;

        if (_averageMonthlyUsageRunBaseData.STARTDATETIME != value)
        {
          _averageMonthlyUsageRunBaseData.SetDirty("STARTDATETIME");
          notify = true;
        }
        if (IsEmptyValue(value))
        {
          _averageMonthlyUsageRunBaseData.SetNull("STARTDATETIME");
          _averageMonthlyUsageRunBaseData.STARTDATETIME = NullDefault.DateTimeDefault;
        }
        else
        {
          _averageMonthlyUsageRunBaseData.SetNotNull("STARTDATETIME");
          _averageMonthlyUsageRunBaseData.STARTDATETIME = value;
        }
        if (notify)
        {
          InternalOnPropertyChanged("STARTDATETIME", _averageMonthlyUsageRunBaseData.STARTDATETIME);
        }
      }
    }

    /// 
    /// Represents column STOPDATETIME in the database.
    ///
    public virtual System.DateTime StopDateTime 
    { 
      get
      {
        if (CanAutoLoad("STOPDATETIME"))
        {
          LoadByKey();
        }
        return _averageMonthlyUsageRunBaseData.STOPDATETIME;
      }
      
      set
      {
        if (CanAutoLoad("STOPDATETIME"))
        {
          LoadByKey();
        }
        Boolean notify = false;

        if (_averageMonthlyUsageRunBaseData.STOPDATETIME != value)
        {
          _averageMonthlyUsageRunBaseData.SetDirty("STOPDATETIME");
          notify = true;
        }
        if (IsEmptyValue(value))
        {
          _averageMonthlyUsageRunBaseData.SetNull("STOPDATETIME");
          _averageMonthlyUsageRunBaseData.STOPDATETIME = NullDefault.DateTimeDefault;
        }
        else
        {
          _averageMonthlyUsageRunBaseData.SetNotNull("STOPDATETIME");
          _averageMonthlyUsageRunBaseData.STOPDATETIME = value;
        }
        if (notify)
        {
          InternalOnPropertyChanged("STOPDATETIME", _averageMonthlyUsageRunBaseData.STOPDATETIME);
        }
      }
    }

    /// 
    /// Represents column UNITTYPE in the database.
    ///
    public virtual System.String UnitType 
    { 
      get
      {
        if (CanAutoLoad("UNITTYPE"))
        {
          LoadByKey();
        }
        return _averageMonthlyUsageRunBaseData.UNITTYPE;
      }
      
      set
      {
        if (CanAutoLoad("UNITTYPE"))
        {
          LoadByKey();
        }
        Boolean notify = false;

        if (_averageMonthlyUsageRunBaseData.UNITTYPE != value)
        {
          _averageMonthlyUsageRunBaseData.SetDirty("UNITTYPE");
          notify = true;
        }
        if (IsEmptyValue(value))
        {
          _averageMonthlyUsageRunBaseData.SetNull("UNITTYPE");
          _averageMonthlyUsageRunBaseData.UNITTYPE = NullDefault.StringDefault;
        }
        else
        {
          _averageMonthlyUsageRunBaseData.SetNotNull("UNITTYPE");
          _averageMonthlyUsageRunBaseData.UNITTYPE = value;
        }
        if (notify)
        {
          InternalOnPropertyChanged("UNITTYPE", _averageMonthlyUsageRunBaseData.UNITTYPE);
        }
      }
    }

    /// 
    /// System license name for the component AverageMonthlyUsageRun.
    /// 
    /// Since the System niche is imbedded in the core of our architecture, none of the components require anything but the System license to run.<br><br>
    /// 
    /// System License Name: Welririx.AssetManagement<br>
    /// Display Name: Asset Management
    /// 
    public override string SystemLicense 
    { 
      get 
      { 
        return "Asset Management"; 
      } 
    }
    #endregion  // Public Properties

    [ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _averageMonthlyUsageRunBaseData;
      }
    }

    #region Other Methods

    /// 
    /// Base validity method for AverageMonthlyUsageRun
    /// 
    protected override Result CheckAllRequired()
    {
      Result res = Result.Success;
      Result resLocal = Result.Success;
      res = base.CheckAllRequired();
      if (AssetType != null)
      {
        resLocal = ((Core.Business.IComponent) AssetType).CheckRequiredIDs();
      }
      if (((Core.Business.IComponent) AssetType).IsNullRec || (IsNull("ASSETTYPE")) || !resLocal.IsSuccess)
      {
        res = res.Add(resLocal);
        res = res.Add(new Result(512448665722521, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"AssetType","AverageMonthlyUsageRun"})));
      }
      return res;
    } // CheckAllRequired

    /// 
    /// CheckChildrenInDatabase is used for checking all child level components are still in the database.
    /// 
    protected override Result CheckChildrenInDatabase()
    {
      Result res = Result.Success;
      Result resLocal = Result.Success;

      res = base.CheckChildrenInDatabase();
      if (AssetType != null)
      {
        resLocal = ((Core.Business.IComponent) AssetType).CheckInDatabase();
        if (!resLocal.IsSuccess)
        {
          res = res.Add(new Result(512448665722522, ResultSeverity.Error, 
            LoadLocalString("Component_ErrorInvalidRecord", new string[] {"AssetType"})));
          res = res.Add(resLocal);
        }
        else if (IsDirty("ASSETTYPE") && !((Core.Business.IComponent) AssetType).IsEffective && ((Core.Business.IReadOnlyComponent) AssetType).IsLoaded){
          res = res.Add(new Result(2029, ResultSeverity.Error, 
            LoadLocalString("Component_ErrorNotEffective", 
            new string[] {"AssetType"})));
        }
        else
        {
          AssetType = AssetType;
        }
      }

      if (ConditionFormula != null)
      {
        resLocal = ((Core.Business.IComponent) ConditionFormula).CheckInDatabase();
        if (!resLocal.IsSuccess)
        {
          res = res.Add(new Result(512448665722523, ResultSeverity.Error, 
            LoadLocalString("Component_ErrorInvalidRecord", new string[] {"ConditionFormula"})));
          res = res.Add(resLocal);
        }
        else if (IsDirty("CONDITIONFORMULAKEY") && !((Core.Business.IComponent) ConditionFormula).IsEffective && ((Core.Business.IReadOnlyComponent) ConditionFormula).IsLoaded){
          res = res.Add(new Result(2029, ResultSeverity.Error, 
            LoadLocalString("Component_ErrorNotEffective", 
            new string[] {"ConditionFormula"})));
        }
        else
        {
          ConditionFormula = ConditionFormula;
        }
      }

      if (Schedule != null)
      {
        resLocal = ((Core.Business.IComponent) Schedule).CheckInDatabase();
        if (!resLocal.IsSuccess)
        {
          res = res.Add(new Result(512448665722524, ResultSeverity.Error, 
            LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Schedule"})));
          res = res.Add(resLocal);
        }
        else if (IsDirty("SCHEDULEKEY") && !((Core.Business.IComponent) Schedule).IsEffective && ((Core.Business.IReadOnlyComponent) Schedule).IsLoaded){
          res = res.Add(new Result(2029, ResultSeverity.Error, 
            LoadLocalString("Component_ErrorNotEffective", 
            new string[] {"Schedule"})));
        }
        else
        {
          Schedule = Schedule;
        }
      }

      return res;
    }

    /// 
    /// GetDataValue(string name) - Gets the value of the column of the BusinessComponent
    /// Underlying Data Store object. It should not be called directly. This method is provided
    /// so that the Framework can handle AnyProperty and database aggregate queries.
    /// The sequence of the columns is not the same as in the table. Try performing a "SELECT * FROM " in your RDBMS product for a list of the columns and their respective positions.
    /// <param name="name">String name of the column.</param>
    /// <returns>The value of the column in the BusinessComponent Underlying Data Store object</returns>
    ///
    public override object GetDataValue(String name)
    {
      object ret = null;
      switch (name.ToUpper())
      {
        case "ADDBY":
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          ret = _averageMonthlyUsageRunBaseData.ADDBY;
          break;
        }
        case "ADDDTTM":
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          ret = _averageMonthlyUsageRunBaseData.ADDDTTM;
          break;
        }
        case "ASSETCOUNT":
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          ret = _averageMonthlyUsageRunBaseData.ASSETCOUNT;
          break;
        }
        case "ASSETTYPE":
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          ret = _averageMonthlyUsageRunBaseData.ASSETTYPE;
          break;
        }
        case "AVERAGEMONTHLYUSAGERUNKEY":
        {
          ret = _averageMonthlyUsageRunBaseData.AVERAGEMONTHLYUSAGERUNKEY;
          break;
        }
        case "CONDITIONFORMULAKEY":
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          ret = _averageMonthlyUsageRunBaseData.CONDITIONFORMULAKEY;
          break;
        }
        case "EXCEPTIONCOUNT":
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          ret = _averageMonthlyUsageRunBaseData.EXCEPTIONCOUNT;
          break;
        }
        case "MODBY":
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          ret = _averageMonthlyUsageRunBaseData.MODBY;
          break;
        }
        case "MODDTTM":
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          ret = _averageMonthlyUsageRunBaseData.MODDTTM;
          break;
        }
        case "SCHEDULEKEY":
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          ret = _averageMonthlyUsageRunBaseData.SCHEDULEKEY;
          break;
        }
        case "STARTDATETIME":
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          ret = _averageMonthlyUsageRunBaseData.STARTDATETIME;
          break;
        }
        case "STOPDATETIME":
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          ret = _averageMonthlyUsageRunBaseData.STOPDATETIME;
          break;
        }
        case "UNITTYPE":
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          ret = _averageMonthlyUsageRunBaseData.UNITTYPE;
          break;
        }
        default:
        {
          ret = base.GetDataValue(name);
          break;
        }
      } // switch
    
      return ret;
    } // GetDataValue

    /// 
    /// The method GetFKRelationships returns the relationship defined.
    /// <param name="oFKRelationships">Result An object of RelationPool that contains the relationships.</param>
    /// <returns>Returns all of the possible relationships that are defined by the block.</returns>
    /// 
    public new static Welririx.Core.Result GetFKRelationships(
      ref Welririx.Core.Data.RelationPool oFKRelationships)
    {
      Result res = Result.Success;
      if (!oFKRelationships.ContainsKey("ASSETTYPE1"))
      {
        CRelation oRelation = new CRelation();
        oRelation.Name = "ASSETTYPE";
        oRelation.FromProdFamAndTable = "AssetManagement.AverageMonthlyUsageRun";
        oRelation.FromKey = "ASSETTYPE";
        oRelation.ToProdFamAndTable = "AssetManagement.COMPTYPE";
        oRelation.ToKey = "COMPTYPE";
        oRelation.CommonID = "AssetType";
        oFKRelationships.Add("ASSETTYPE1", oRelation);
      }
      if (!oFKRelationships.ContainsKey("CONDITIONFORMULA1"))
      {
        CRelation oRelation = new CRelation();
        oRelation.Name = "CONDITIONFORMULA";
        oRelation.FromProdFamAndTable = "AssetManagement.AverageMonthlyUsageRun";
        oRelation.FromKey = "CONDITIONFORMULAKEY";
        oRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
        oRelation.ToKey = "HANDLERKEY";
        oRelation.CommonID = "ConditionFormula";
        oFKRelationships.Add("CONDITIONFORMULA1", oRelation);
      }
      if (!oFKRelationships.ContainsKey("SCHEDULEKEY1"))
      {
        CRelation oRelation = new CRelation();
        oRelation.Name = "SCHEDULEKEY";
        oRelation.FromProdFamAndTable = "AssetManagement.AverageMonthlyUsageRun";
        oRelation.FromKey = "SCHEDULEKEY";
        oRelation.ToProdFamAndTable = "Core.BatchProcessing.SCHEDULE";
        oRelation.ToKey = "SCHEDULEKEY";
        oRelation.CommonID = "ScheduleKey";
        oFKRelationships.Add("SCHEDULEKEY1", oRelation);
      }
      return res;
    } // GetFKRelationships

    /// 
    /// Internal function for schema definition
    public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
    {
      Result res = Result.Success;

      if (m_SchemaTable == null)
      {
        lock (m_SchemaTableSync)
        {
          if (m_SchemaTable == null)
          {
            oTable = new SchemaTable();
            oTable.Name = "AverageMonthlyUsageRun";
            oTable.Owner = "AssetManagement";
            oTable.CommonID = "AverageMonthlyUsageRun";
            oTable.ProductFamily = "AssetManagement";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.AssetManagement.AverageMonthlyUsageRun";
            oTable.TableType = TableType.Table;

            // create the columns
            SchemaColumn column;
            column = new SchemaColumn();
            column.Name = "ADDBY";
            column.CommonID = "AddedBy";
            column.DataType = "V";
            column.ParentObject = oTable;
            column.Length = 30;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = "";
            column.HasCheckConstraint=false;
            oTable.Columns.Add("ADDBY", column);
            column = new SchemaColumn();
            column.Name = "ADDDTTM";
            column.CommonID = "AddedDateTime";
            column.DataType = "T";
            column.ParentObject = oTable;
            column.Length = 0;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = "GETDATE()";
            column.HasCheckConstraint=false;
            oTable.Columns.Add("ADDDTTM", column);
            column = new SchemaColumn();
            column.Name = "ASSETCOUNT";
            column.CommonID = "AssetCount";
            column.DataType = "I";
            column.ParentObject = oTable;
            column.Length = 0;
            column.UseSearchOrder = 3;
            column.ShowSearchOrder = 3;
            column.DefaultValue = "";
            column.HasCheckConstraint=false;
            oTable.Columns.Add("ASSETCOUNT", column);
            column = new SchemaColumn();
            column.Name = "ASSETTYPE";
            column.CommonID = "AssetType";
            column.DataType = "I";
            column.ParentObject = oTable;
            column.Length = 0;
            column.UseSearchOrder = 1;
            column.ShowSearchOrder = 1;
            column.DefaultValue = "1";
            column.HasCheckConstraint=false;
            column.FKey="AssetManagement.COMPTYPE";
            column.FKeyAsCommonID="AssetManagement.AssetType";
            column.FKeyColName="COMPTYPE";
            oTable.Columns.Add("ASSETTYPE", column);
            column = new SchemaColumn();
            column.Name = "AVERAGEMONTHLYUSAGERUNKEY";
            column.CommonID = "AverageMonthlyUsageRunKey";
            column.DataType = "I";
            column.ParentObject = oTable;
            column.Length = 0;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = "";
            column.HasCheckConstraint=false;
            column.Key= "PRIMARY";
            column.RefTable = "ZEQ_AverageMonthlyUsageRun";
            oTable.PrimaryKeyColl.Add("AVERAGEMONTHLYUSAGERUNKEY");
            oTable.Columns.Add("AVERAGEMONTHLYUSAGERUNKEY", column);
            column = new SchemaColumn();
            column.Name = "CONDITIONFORMULAKEY";
            column.CommonID = "ConditionFormula";
            column.DataType = "I";
            column.ParentObject = oTable;
            column.Length = 0;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = "1";
            column.HasCheckConstraint=false;
            column.FKey="Core.EVENTHANDLER";
            column.FKeyAsCommonID="Core.EventHandler";
            column.FKeyColName="HANDLERKEY";
            oTable.Columns.Add("CONDITIONFORMULAKEY", column);
            column = new SchemaColumn();
            column.Name = "EXCEPTIONCOUNT";
            column.CommonID = "ExceptionCount";
            column.DataType = "I";
            column.ParentObject = oTable;
            column.Length = 0;
            column.UseSearchOrder = 4;
            column.ShowSearchOrder = 4;
            column.DefaultValue = "";
            column.HasCheckConstraint=false;
            oTable.Columns.Add("EXCEPTIONCOUNT", column);
            column = new SchemaColumn();
            column.Name = "MODBY";
            column.CommonID = "LastModifiedBy";
            column.DataType = "V";
            column.ParentObject = oTable;
            column.Length = 30;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = "";
            column.HasCheckConstraint=false;
            oTable.Columns.Add("MODBY", column);
            column = new SchemaColumn();
            column.Name = "MODDTTM";
            column.CommonID = "LastModifiedDateTime";
            column.DataType = "T";
            column.ParentObject = oTable;
            column.Length = 0;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = "";
            column.HasCheckConstraint=false;
            oTable.Columns.Add("MODDTTM", column);
            column = new SchemaColumn();
            column.Name = "SCHEDULEKEY";
            column.CommonID = "Schedule";
            column.DataType = "I";
            column.ParentObject = oTable;
            column.Length = 0;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = "1";
            column.HasCheckConstraint=false;
            column.FKey="Core.BatchProcessing.SCHEDULE";
            column.FKeyAsCommonID="Core.BatchProcessing.Schedule";
            column.FKeyColName="SCHEDULEKEY";
            oTable.Columns.Add("SCHEDULEKEY", column);
            column = new SchemaColumn();
            column.Name = "STARTDATETIME";
            column.CommonID = "StartDateTime";
            column.DataType = "T";
            column.ParentObject = oTable;
            column.Length = 0;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = "";
            column.HasCheckConstraint=false;
            oTable.Columns.Add("STARTDATETIME", column);
            column = new SchemaColumn();
            column.Name = "STOPDATETIME";
            column.CommonID = "StopDateTime";
            column.DataType = "T";
            column.ParentObject = oTable;
            column.Length = 0;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = "";
            column.HasCheckConstraint=false;
            oTable.Columns.Add("STOPDATETIME", column);
            column = new SchemaColumn();
            column.Name = "UNITTYPE";
            column.CommonID = "UnitType";
            column.DataType = "V";
            column.ParentObject = oTable;
            column.Length = 10;
            column.UseSearchOrder = 2;
            column.ShowSearchOrder = 2;
            column.DefaultValue = "";
            column.HasCheckConstraint=false;
            oTable.Columns.Add("UNITTYPE", column);
            
            m_SchemaTable = oTable;
          }
        }
      }

      oTable = m_SchemaTable;
      return res;
    } 

    /// 
    /// Child Collection finder
    ///
    public new static string GetTableNameOfChildCollection(String sFKCommonID)
    {
      return null;
    } // GetTableNameOfChildCollection

    /// 
    /// Internal function for schema definition
    /// 
    protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
    {
      Result res = Result.Success;

      oTable = null;

      res = GetSchemaTable(out oTable);

      if (res.IsSuccess)
      {
        res = AppendParentClassColumnsToSchema(ref oTable);
      }

      return res;
    } // GetTheSchemaTable
    
    /// 
    /// SetDataValue(string name, object value) - Sets the value of the column of the BusinessComponent
    /// Underlying Data Store object. It should not be called directly. This method is provided
    /// so that the value can be set by column name.
    /// The sequence of the columns is not the same as in the table. Try performing a "SELECT * FROM " in your RDBMS product for a list of the columns and their respective positions.
    /// 
    /// <param name="name">String name of the column.</param>
    /// <param name="value">Object of the column.</param>
    /// <returns>
    /// The value of the column in the BusinessComponent Underlying Data Store object
    /// </returns>
    ///
    public override Result SetDataValue(String name, object value)
    {
      Result res = Result.Success;
      switch (name.ToUpper())
      {
        case "ADDBY":
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.String)
          {
            if ((String) value != _averageMonthlyUsageRunBaseData.ADDBY)
            {
              _averageMonthlyUsageRunBaseData.SetDirty("ADDBY");
              _averageMonthlyUsageRunBaseData.ADDBY = (String) value;
              InternalOnPropertyChanged("ADDBY", _averageMonthlyUsageRunBaseData.ADDBY);
            }
            if (IsEmptyValue(value))
            {
              _averageMonthlyUsageRunBaseData.SetNull("ADDBY");
            }
            else
            {
              _averageMonthlyUsageRunBaseData.SetNotNull("ADDBY");
            }
          }
            
          
          else
          {
              res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", 
                  new string[] {name, "System.String", Convert.ToString(value)}));
          }
          break;
        }
        case "ADDDTTM":
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.DateTime)
          {
            if ((DateTime) value != _averageMonthlyUsageRunBaseData.ADDDTTM)
            {
              _averageMonthlyUsageRunBaseData.SetDirty("ADDDTTM");
              _averageMonthlyUsageRunBaseData.ADDDTTM = (DateTime) value;
              InternalOnPropertyChanged("ADDDTTM", _averageMonthlyUsageRunBaseData.ADDDTTM);
            }
            if (IsEmptyValue(value))
            {
              _averageMonthlyUsageRunBaseData.SetNull("ADDDTTM");
            }
            else
            {
              _averageMonthlyUsageRunBaseData.SetNotNull("ADDDTTM");
            }
          }
            
          
          else
          {
              res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", 
                  new string[] {name, "System.DateTime", Convert.ToString(value)}));
          }
          break;
        }
        case "ASSETCOUNT":
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.Int32)
          {
            if ((System.Int32) value != _averageMonthlyUsageRunBaseData.ASSETCOUNT)
            {
              _averageMonthlyUsageRunBaseData.SetDirty("ASSETCOUNT");
              _averageMonthlyUsageRunBaseData.ASSETCOUNT = (Int32) value;
              InternalOnPropertyChanged("ASSETCOUNT", _averageMonthlyUsageRunBaseData.ASSETCOUNT);
            }
            if (IsEmptyValue(value))
            {
              _averageMonthlyUsageRunBaseData.SetNull("ASSETCOUNT");
            }
            else
            {
              _averageMonthlyUsageRunBaseData.SetNotNull("ASSETCOUNT");
            }
          }
            
          
          else
          {
              res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", 
                  new string[] {name, "System.Int32", Convert.ToString(value)}));
          }
          break;
        }
        case "ASSETTYPE":
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.Int32)
          {
            if ((System.Int32) value != _averageMonthlyUsageRunBaseData.ASSETTYPE)
            {
              _averageMonthlyUsageRunBaseData.SetDirty("ASSETTYPE");
              _averageMonthlyUsageRunBaseData.ASSETTYPE = (Int32) value;
              InternalOnPropertyChanged("ASSETTYPE", _averageMonthlyUsageRunBaseData.ASSETTYPE);
            }
            if (IsEmptyValue(value))
            {
              _averageMonthlyUsageRunBaseData.SetNull("ASSETTYPE");
            }
            else
            {
              _averageMonthlyUsageRunBaseData.SetNotNull("ASSETTYPE");
            }
          }
            
          
          else
          {
              res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", 
                  new string[] {name, "System.Int32", Convert.ToString(value)}));
          }
          break;
        }
        case "AVERAGEMONTHLYUSAGERUNKEY":
        {
          if (value is System.Int32)
          {
            if ((System.Int32) value != _averageMonthlyUsageRunBaseData.AVERAGEMONTHLYUSAGERUNKEY)
            {
              _averageMonthlyUsageRunBaseData.SetDirty("AVERAGEMONTHLYUSAGERUNKEY");
              IsValid = false;
              IsLoaded = false;
              _averageMonthlyUsageRunBaseData.AVERAGEMONTHLYUSAGERUNKEY = (Int32) value;
              NotifyParent();
              InternalOnPropertyChanged("AVERAGEMONTHLYUSAGERUNKEY", _averageMonthlyUsageRunBaseData.AVERAGEMONTHLYUSAGERUNKEY);
            }
            if (IsEmptyValue(value))
            {
              _averageMonthlyUsageRunBaseData.SetNull("AVERAGEMONTHLYUSAGERUNKEY");
            }
            else
            {
              _averageMonthlyUsageRunBaseData.SetNotNull("AVERAGEMONTHLYUSAGERUNKEY");
            }
          }
            
          
          else
          {
              res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", 
                  new string[] {name, "System.Int32", Convert.ToString(value)}));
          }
          break;
        }
        case "CONDITIONFORMULAKEY":
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.Int32)
          {
            if ((System.Int32) value != _averageMonthlyUsageRunBaseData.CONDITIONFORMULAKEY)
            {
              _averageMonthlyUsageRunBaseData.SetDirty("CONDITIONFORMULAKEY");
              _averageMonthlyUsageRunBaseData.CONDITIONFORMULAKEY = (Int32) value;
              InternalOnPropertyChanged("CONDITIONFORMULAKEY", _averageMonthlyUsageRunBaseData.CONDITIONFORMULAKEY);
            }
            if (IsEmptyValue(value))
            {
              _averageMonthlyUsageRunBaseData.SetNull("CONDITIONFORMULAKEY");
            }
            else
            {
              _averageMonthlyUsageRunBaseData.SetNotNull("CONDITIONFORMULAKEY");
            }
          }
            
          
          else
          {
              res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", 
                  new string[] {name, "System.Int32", Convert.ToString(value)}));
          }
          break;
        }
        case "EXCEPTIONCOUNT":
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.Int32)
          {
            if ((System.Int32) value != _averageMonthlyUsageRunBaseData.EXCEPTIONCOUNT)
            {
              _averageMonthlyUsageRunBaseData.SetDirty("EXCEPTIONCOUNT");
              _averageMonthlyUsageRunBaseData.EXCEPTIONCOUNT = (Int32) value;
              InternalOnPropertyChanged("EXCEPTIONCOUNT", _averageMonthlyUsageRunBaseData.EXCEPTIONCOUNT);
            }
            if (IsEmptyValue(value))
            {
              _averageMonthlyUsageRunBaseData.SetNull("EXCEPTIONCOUNT");
            }
            else
            {
              _averageMonthlyUsageRunBaseData.SetNotNull("EXCEPTIONCOUNT");
            }
          }
            
          
          else
          {
              res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", 
                  new string[] {name, "System.Int32", Convert.ToString(value)}));
          }
          break;
        }
        case "MODBY":
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.String)
          {
            if ((String) value != _averageMonthlyUsageRunBaseData.MODBY)
            {
              _averageMonthlyUsageRunBaseData.SetDirty("MODBY");
              _averageMonthlyUsageRunBaseData.MODBY = (String) value;
              InternalOnPropertyChanged("MODBY", _averageMonthlyUsageRunBaseData.MODBY);
            }
            if (IsEmptyValue(value))
            {
              _averageMonthlyUsageRunBaseData.SetNull("MODBY");
            }
            else
            {
              _averageMonthlyUsageRunBaseData.SetNotNull("MODBY");
            }
          }
            
          
          else
          {
              res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", 
                  new string[] {name, "System.String", Convert.ToString(value)}));
          }
          break;
        }
        case "MODDTTM":
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.DateTime)
          {
            if ((DateTime) value != _averageMonthlyUsageRunBaseData.MODDTTM)
            {
              _averageMonthlyUsageRunBaseData.SetDirty("MODDTTM");
              _averageMonthlyUsageRunBaseData.MODDTTM = (DateTime) value;
              InternalOnPropertyChanged("MODDTTM", _averageMonthlyUsageRunBaseData.MODDTTM);
            }
            if (IsEmptyValue(value))
            {
              _averageMonthlyUsageRunBaseData.SetNull("MODDTTM");
            }
            else
            {
              _averageMonthlyUsageRunBaseData.SetNotNull("MODDTTM");
            }
          }
            
          
          else
          {
              res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", 
                  new string[] {name, "System.DateTime", Convert.ToString(value)}));
          }
          break;
        }
        case "SCHEDULEKEY":
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.Int32)
          {
            if ((System.Int32) value != _averageMonthlyUsageRunBaseData.SCHEDULEKEY)
            {
              _averageMonthlyUsageRunBaseData.SetDirty("SCHEDULEKEY");
              _averageMonthlyUsageRunBaseData.SCHEDULEKEY = (Int32) value;
              InternalOnPropertyChanged("SCHEDULEKEY", _averageMonthlyUsageRunBaseData.SCHEDULEKEY);
            }
            if (IsEmptyValue(value))
            {
              _averageMonthlyUsageRunBaseData.SetNull("SCHEDULEKEY");
            }
            else
            {
              _averageMonthlyUsageRunBaseData.SetNotNull("SCHEDULEKEY");
            }
          }
            
          
          else
          {
              res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", 
                  new string[] {name, "System.Int32", Convert.ToString(value)}));
          }
          break;
        }
        case "STARTDATETIME":
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.DateTime)
          {
            if ((DateTime) value != _averageMonthlyUsageRunBaseData.STARTDATETIME)
            {
              _averageMonthlyUsageRunBaseData.SetDirty("STARTDATETIME");
              _averageMonthlyUsageRunBaseData.STARTDATETIME = (DateTime) value;
              InternalOnPropertyChanged("STARTDATETIME", _averageMonthlyUsageRunBaseData.STARTDATETIME);
            }
            if (IsEmptyValue(value))
            {
              _averageMonthlyUsageRunBaseData.SetNull("STARTDATETIME");
            }
            else
            {
              _averageMonthlyUsageRunBaseData.SetNotNull("STARTDATETIME");
            }
          }
            
          
          else
          {
              res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", 
                  new string[] {name, "System.DateTime", Convert.ToString(value)}));
          }
          break;
        }
        case "STOPDATETIME":
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.DateTime)
          {
            if ((DateTime) value != _averageMonthlyUsageRunBaseData.STOPDATETIME)
            {
              _averageMonthlyUsageRunBaseData.SetDirty("STOPDATETIME");
              _averageMonthlyUsageRunBaseData.STOPDATETIME = (DateTime) value;
              InternalOnPropertyChanged("STOPDATETIME", _averageMonthlyUsageRunBaseData.STOPDATETIME);
            }
            if (IsEmptyValue(value))
            {
              _averageMonthlyUsageRunBaseData.SetNull("STOPDATETIME");
            }
            else
            {
              _averageMonthlyUsageRunBaseData.SetNotNull("STOPDATETIME");
            }
          }
            
          
          else
          {
              res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", 
                  new string[] {name, "System.DateTime", Convert.ToString(value)}));
          }
          break;
        }
        case "UNITTYPE":
        {
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.String)
          {
            if ((String) value != _averageMonthlyUsageRunBaseData.UNITTYPE)
            {
              _averageMonthlyUsageRunBaseData.SetDirty("UNITTYPE");
              _averageMonthlyUsageRunBaseData.UNITTYPE = (String) value;
              InternalOnPropertyChanged("UNITTYPE", _averageMonthlyUsageRunBaseData.UNITTYPE);
            }
            if (IsEmptyValue(value))
            {
              _averageMonthlyUsageRunBaseData.SetNull("UNITTYPE");
            }
            else
            {
              _averageMonthlyUsageRunBaseData.SetNotNull("UNITTYPE");
            }
          }
            
          
          else
          {
              res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", 
                  new string[] {name, "System.String", Convert.ToString(value)}));
          }
          break;
        }
        default:
        {
          res = base.SetDataValue(name, value);
          break;
        }
      } // switch
      return res;
    } // SetDataValue
        

    /// 
    /// Sets the default values for the component
    /// 
    public override void SetDefaultValues()
    {
      _averageMonthlyUsageRunBaseData.ADDBY = NullDefault.StringDefault;
      _averageMonthlyUsageRunBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _averageMonthlyUsageRunBaseData.ASSETCOUNT = NullDefault.IntDefault;
      _averageMonthlyUsageRunBaseData.ASSETTYPE = NullDefault.IntDefault;
      _averageMonthlyUsageRunBaseData.AVERAGEMONTHLYUSAGERUNKEY = NullDefault.IntDefault;
      _averageMonthlyUsageRunBaseData.CONDITIONFORMULAKEY = NullDefault.IntDefault;
      _averageMonthlyUsageRunBaseData.EXCEPTIONCOUNT = NullDefault.IntDefault;
      _averageMonthlyUsageRunBaseData.MODBY = NullDefault.StringDefault;
      _averageMonthlyUsageRunBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _averageMonthlyUsageRunBaseData.SCHEDULEKEY = NullDefault.IntDefault;
      _averageMonthlyUsageRunBaseData.STARTDATETIME = NullDefault.DateTimeDefault;
      _averageMonthlyUsageRunBaseData.STOPDATETIME = NullDefault.DateTimeDefault;
      _averageMonthlyUsageRunBaseData.UNITTYPE = NullDefault.StringDefault;
      base.SetDefaultValues();
    } // SetDefaultValues
    #endregion  // Other Methods
  }
}
