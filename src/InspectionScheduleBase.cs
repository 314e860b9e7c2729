namespace Welririx.AssetManagement
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Attributes;
  using Welririx.Core.Data;
  using Welririx.Core.Reflection;
  using Welririx.Core.Business;
  using Welririx.Resources;
  using Welririx.AssetManagement.Building;

  /// <summary>
  /// Base Class for common methods and properties for InspectionSchedule. 
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso Tools - Contoso Suite Rev 8.4.0.0", "8.4.0.0")]
  public abstract class InspectionScheduleBase : Component, IInspectionScheduleBase
  {
    protected static SchemaTable m_SchemaTable;

    private InspectionScheduleBaseData _inspectionScheduleBaseData = new InspectionScheduleBaseData();
    public InspectionScheduleBase()
    {
      m_sTableName = "INSPSCHED";
      KeyColumns.Add(new DBRef(m_sTableName,"INSPSCHEDKEY"));
      ParentLinkages.Add(new DBParentLinkage("COMPKEY","COMPKEY","COMP"));
      SetDefaultValues();
    }
    public InspectionScheduleBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
    {
      m_sTableName = "INSPSCHED";
      KeyColumns.Add(new DBRef(m_sTableName,"INSPSCHEDKEY"));
      ParentLinkages.Add(new DBParentLinkage("COMPKEY","COMPKEY","COMP"));
      SetDefaultValues();
    }
    public virtual IAsset Asset
    {
      get 
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("COMPKEY"))
          {
            LoadByKey();
          }
          Result res = null;
          IComponent childComp = null;
          // For non nullable FK, create a empty record if the value is null.
          if(_inspectionScheduleBaseData.COMPKEY == NullDefault.IntDefault)
          {
            _inspectionScheduleBaseData.COMPKEY = 1;
            _inspectionScheduleBaseData.SetNotNull("COMPKEY");
          }
          res = GetChild("Welririx.AssetManagement.Asset", "Asset", ref childComp, true);
          
          if(res[0].Code == ResultCode.NewInstance)
          {
            ((IAssetBase)childComp).AssetKey=_inspectionScheduleBaseData.COMPKEY;
          }
          else if (childComp != null)
          {
            // For default FK, if the load was sucessful, the data key value is to be replaced with the retrieved child's pk.
            _inspectionScheduleBaseData.COMPKEY = ((IAssetBase)childComp).AssetKey;
            InternalOnPropertyChanged("COMPKEY", _inspectionScheduleBaseData.COMPKEY);
          }
          return (IAsset)childComp;
        }
      set
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("COMPKEY"))
          {
            LoadByKey();
          }
          bool bUpdated = false;
          // Check if we need to update.
          if (((value == null) && _inspectionScheduleBaseData.COMPKEY!=NullDefault.IntDefault)
            ||(value != null && _inspectionScheduleBaseData.COMPKEY != ((IAssetBase)value).AssetKey))
          {
            _inspectionScheduleBaseData.SetDirty("COMPKEY");
            bUpdated = true;
          }
          if(value == null || ((IAssetBase)value).AssetKey == 0)
          {
            RemoveChild("Welririx.AssetManagement.Asset", "Asset");
            _inspectionScheduleBaseData.COMPKEY = 1;
            _inspectionScheduleBaseData.SetNotNull("COMPKEY");
          }
          else
          {
            SetChild("Welririx.AssetManagement.Asset", "Asset", value);
             _inspectionScheduleBaseData.COMPKEY = ((IAssetBase)value).AssetKey;
            _inspectionScheduleBaseData.SetNotNull("COMPKEY");
          }
          
          if(bUpdated)
          {
            InternalOnPropertyChanged("COMPKEY", _inspectionScheduleBaseData.COMPKEY);
          }
        }
    }

    public virtual Welririx.Resources.IEmployee AssignedTo
    {
      get 
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("ASSIGNED"))
          {
            LoadByKey();
          }
          Result res = null;
          IComponent childComp = null;
          // For non nullable FK, create a empty record if the value is null.
          if(_inspectionScheduleBaseData.ASSIGNED == NullDefault.StringDefault)
          {
            _inspectionScheduleBaseData.ASSIGNED = " ";
            _inspectionScheduleBaseData.SetNotNull("ASSIGNED");
          }
          res = GetChild("Welririx.Resources.Employee", "AssignedTo", ref childComp, true);
          
          if(res[0].Code == ResultCode.NewInstance)
          {
            ((Welririx.Resources.IEmployeeBase)childComp).EmployeeID=_inspectionScheduleBaseData.ASSIGNED;
          }
          else if (childComp != null)
          {
            // For default FK, if the load was sucessful, the data key value is to be replaced with the retrieved child's pk.
            _inspectionScheduleBaseData.ASSIGNED = ((Welririx.Resources.IEmployeeBase)childComp).EmployeeID;
            InternalOnPropertyChanged("ASSIGNED", _inspectionScheduleBaseData.ASSIGNED);
          }
          return (Welririx.Resources.IEmployee)childComp;
        }
      set
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("ASSIGNED"))
          {
            LoadByKey();
          }
          bool bUpdated = false;
          // Check if we need to update.
          if (((value == null) && _inspectionScheduleBaseData.ASSIGNED!=NullDefault.StringDefault)
            ||(value != null && _inspectionScheduleBaseData.ASSIGNED != ((Welririx.Resources.IEmployeeBase)value).EmployeeID))
          {
            _inspectionScheduleBaseData.SetDirty("ASSIGNED");
            bUpdated = true;
          }
          if(value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
          {
            RemoveChild("Welririx.Resources.Employee", "AssignedTo");
            _inspectionScheduleBaseData.ASSIGNED = " ";
            _inspectionScheduleBaseData.SetNotNull("ASSIGNED");
          }
          else
          {
            SetChild("Welririx.Resources.Employee", "AssignedTo", value);
             _inspectionScheduleBaseData.ASSIGNED = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
            _inspectionScheduleBaseData.SetNotNull("ASSIGNED");
          }
          
          if(bUpdated)
          {
            InternalOnPropertyChanged("ASSIGNED", _inspectionScheduleBaseData.ASSIGNED);
          }
        }
    }

    public virtual Welririx.AssetManagement.Building.IBuildingFloor BuildingFloor
    {
      get 
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("BLDGFLOOR"))
          {
            LoadByKey();
          }
          Result res = null;
          IComponent childComp = null;
          // For non nullable FK, create a empty record if the value is null.
          if(_inspectionScheduleBaseData.BLDGFLOOR == NullDefault.IntDefault)
          {
            _inspectionScheduleBaseData.BLDGFLOOR = 1;
            _inspectionScheduleBaseData.SetNotNull("BLDGFLOOR");
          }
          res = GetChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor", ref childComp, true);
          
          if(res[0].Code == ResultCode.NewInstance)
          {
            ((Welririx.AssetManagement.Building.IBuildingFloorBase)childComp).FloorDetailKey=_inspectionScheduleBaseData.BLDGFLOOR;
          }
          else if (childComp != null)
          {
            // For default FK, if the load was sucessful, the data key value is to be replaced with the retrieved child's pk.
            _inspectionScheduleBaseData.BLDGFLOOR = ((Welririx.AssetManagement.Building.IBuildingFloorBase)childComp).FloorDetailKey;
            InternalOnPropertyChanged("BLDGFLOOR", _inspectionScheduleBaseData.BLDGFLOOR);
          }
          return (Welririx.AssetManagement.Building.IBuildingFloor)childComp;
        }
      set
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("BLDGFLOOR"))
          {
            LoadByKey();
          }
          bool bUpdated = false;
          // Check if we need to update.
          if (((value == null) && _inspectionScheduleBaseData.BLDGFLOOR!=NullDefault.IntDefault)
            ||(value != null && _inspectionScheduleBaseData.BLDGFLOOR != ((Welririx.AssetManagement.Building.IBuildingFloorBase)value).FloorDetailKey))
          {
            _inspectionScheduleBaseData.SetDirty("BLDGFLOOR");
            bUpdated = true;
          }
          if(value == null || ((Welririx.AssetManagement.Building.IBuildingFloorBase)value).FloorDetailKey == 0)
          {
            RemoveChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor");
            _inspectionScheduleBaseData.BLDGFLOOR = 1;
            _inspectionScheduleBaseData.SetNotNull("BLDGFLOOR");
          }
          else
          {
            SetChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor", value);
             _inspectionScheduleBaseData.BLDGFLOOR = ((Welririx.AssetManagement.Building.IBuildingFloorBase)value).FloorDetailKey;
            _inspectionScheduleBaseData.SetNotNull("BLDGFLOOR");
          }
          
          if(bUpdated)
          {
            InternalOnPropertyChanged("BLDGFLOOR", _inspectionScheduleBaseData.BLDGFLOOR);
          }
        }
    }

    public virtual Welririx.AssetManagement.Building.IBuildingRoom BuildingRoom
    {
      get 
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("BLDGROOM"))
          {
            LoadByKey();
          }
          Result res = null;
          IComponent childComp = null;
          // For non nullable FK, create a empty record if the value is null.
          if(_inspectionScheduleBaseData.BLDGROOM == NullDefault.IntDefault)
          {
            _inspectionScheduleBaseData.BLDGROOM = 1;
            _inspectionScheduleBaseData.SetNotNull("BLDGROOM");
          }
          res = GetChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom", ref childComp, true);
          
          if(res[0].Code == ResultCode.NewInstance)
          {
            ((Welririx.AssetManagement.Building.IBuildingRoomBase)childComp).RoomDetailKey=_inspectionScheduleBaseData.BLDGROOM;
          }
          else if (childComp != null)
          {
            // For default FK, if the load was sucessful, the data key value is to be replaced with the retrieved child's pk.
            _inspectionScheduleBaseData.BLDGROOM = ((Welririx.AssetManagement.Building.IBuildingRoomBase)childComp).RoomDetailKey;
            InternalOnPropertyChanged("BLDGROOM", _inspectionScheduleBaseData.BLDGROOM);
          }
          return (Welririx.AssetManagement.Building.IBuildingRoom)childComp;
        }
      set
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("BLDGROOM"))
          {
            LoadByKey();
          }
          bool bUpdated = false;
          // Check if we need to update.
          if (((value == null) && _inspectionScheduleBaseData.BLDGROOM!=NullDefault.IntDefault)
            ||(value != null && _inspectionScheduleBaseData.BLDGROOM != ((Welririx.AssetManagement.Building.IBuildingRoomBase)value).RoomDetailKey))
          {
            _inspectionScheduleBaseData.SetDirty("BLDGROOM");
            bUpdated = true;
          }
          if(value == null || ((Welririx.AssetManagement.Building.IBuildingRoomBase)value).RoomDetailKey == 0)
          {
            RemoveChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom");
            _inspectionScheduleBaseData.BLDGROOM = 1;
            _inspectionScheduleBaseData.SetNotNull("BLDGROOM");
          }
          else
          {
            SetChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom", value);
             _inspectionScheduleBaseData.BLDGROOM = ((Welririx.AssetManagement.Building.IBuildingRoomBase)value).RoomDetailKey;
            _inspectionScheduleBaseData.SetNotNull("BLDGROOM");
          }
          
          if(bUpdated)
          {
            InternalOnPropertyChanged("BLDGROOM", _inspectionScheduleBaseData.BLDGROOM);
          }
        }
    }

    public virtual bool CalculateByWorkDays
    {
      get 
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("WORKDAY"))
          {
            LoadByKey();
          }
          return (_inspectionScheduleBaseData.WORKDAY == "Y") ? true : false;
        }
      set
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("WORKDAY"))
          {
            LoadByKey();
          }
          bool bUpdated = false;
          // Check if we need to update.
          if (_inspectionScheduleBaseData.WORKDAY != (( value )?"Y":"N"))
          {
            _inspectionScheduleBaseData.SetDirty("WORKDAY");
            bUpdated = true;
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("WORKDAY");
            _inspectionScheduleBaseData.WORKDAY = "N";
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("WORKDAY");
             _inspectionScheduleBaseData.WORKDAY = (value)?"Y":"N";
          }
          
          if(bUpdated)
          {
            InternalOnPropertyChanged("WORKDAY", _inspectionScheduleBaseData.WORKDAY);
          }
        }
    }

    public virtual DateTime CycleFromMonthDay
    {
      get 
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("CYCLEFR"))
          {
            LoadByKey();
          }
          return _inspectionScheduleBaseData.CYCLEFR;
        }
      set
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("CYCLEFR"))
          {
            LoadByKey();
          }
          bool bUpdated = false;
          // Check if we need to update.
          if (_inspectionScheduleBaseData.CYCLEFR != (value ))
          {
            _inspectionScheduleBaseData.SetDirty("CYCLEFR");
            bUpdated = true;
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("CYCLEFR");
            _inspectionScheduleBaseData.CYCLEFR = NullDefault.DateTimeDefault;
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("CYCLEFR");
             _inspectionScheduleBaseData.CYCLEFR = value;
          }
          
          if(bUpdated)
          {
            InternalOnPropertyChanged("CYCLEFR", _inspectionScheduleBaseData.CYCLEFR);
          }
        }
    }

    public virtual DateTime CycleToMonthDay
    {
      get 
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("CYCLETO"))
          {
            LoadByKey();
          }
          return _inspectionScheduleBaseData.CYCLETO;
        }
      set
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("CYCLETO"))
          {
            LoadByKey();
          }
          bool bUpdated = false;
          // Check if we need to update.
          if (_inspectionScheduleBaseData.CYCLETO != (value ))
          {
            _inspectionScheduleBaseData.SetDirty("CYCLETO");
            bUpdated = true;
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("CYCLETO");
            _inspectionScheduleBaseData.CYCLETO = NullDefault.DateTimeDefault;
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("CYCLETO");
             _inspectionScheduleBaseData.CYCLETO = value;
          }
          
          if(bUpdated)
          {
            InternalOnPropertyChanged("CYCLETO", _inspectionScheduleBaseData.CYCLETO);
          }
        }
    }

    public virtual string EstimateAverageMonthlyUsage
    {
      get 
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("ESTIMATE"))
          {
            LoadByKey();
          }
          return _inspectionScheduleBaseData.ESTIMATE;
        }
      set
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("ESTIMATE"))
          {
            LoadByKey();
          }
          bool bUpdated = false;
          // Check if we need to update.
          if (_inspectionScheduleBaseData.ESTIMATE != (value ))
          {
            _inspectionScheduleBaseData.SetDirty("ESTIMATE");
            bUpdated = true;
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("ESTIMATE");
            _inspectionScheduleBaseData.ESTIMATE = NullDefault.StringDefault;
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("ESTIMATE");
             _inspectionScheduleBaseData.ESTIMATE = value;
          }
          
          if(bUpdated)
          {
            InternalOnPropertyChanged("ESTIMATE", _inspectionScheduleBaseData.ESTIMATE);
          }
        }
    }

    public virtual DateTime ExpireDate
    {
      get 
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("EXPDATE"))
          {
            LoadByKey();
          }
          return _inspectionScheduleBaseData.EXPDATE;
        }
      set
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("EXPDATE"))
          {
            LoadByKey();
          }
          bool bUpdated = false;
          // Check if we need to update.
          if (_inspectionScheduleBaseData.EXPDATE != (value ))
          {
            _inspectionScheduleBaseData.SetDirty("EXPDATE");
            bUpdated = true;
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("EXPDATE");
            _inspectionScheduleBaseData.EXPDATE = NullDefault.DateTimeDefault;
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("EXPDATE");
             _inspectionScheduleBaseData.EXPDATE = value;
          }
          
          if(bUpdated)
          {
            InternalOnPropertyChanged("EXPDATE", _inspectionScheduleBaseData.EXPDATE);
          }
        }
    }

    public virtual bool IncludeHolidays
    {
      get 
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("HOLIDAY"))
          {
            LoadByKey();
          }
          return (_inspectionScheduleBaseData.HOLIDAY == "Y") ? true : false;
        }
      set
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("HOLIDAY"))
          {
            LoadByKey();
          }
          bool bUpdated = false;
          // Check if we need to update.
          if (_inspectionScheduleBaseData.HOLIDAY != (( value )?"Y":"N"))
          {
            _inspectionScheduleBaseData.SetDirty("HOLIDAY");
            bUpdated = true;
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("HOLIDAY");
            _inspectionScheduleBaseData.HOLIDAY = "N";
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("HOLIDAY");
             _inspectionScheduleBaseData.HOLIDAY = (value)?"Y":"N";
          }
          
          if(bUpdated)
          {
            InternalOnPropertyChanged("HOLIDAY", _inspectionScheduleBaseData.HOLIDAY);
          }
        }
    }

    public virtual int InspectionScheduleKey
    {
      get  {return _inspectionScheduleBaseData.INSPSCHEDKEY;}
      set
        {
          bool bNotify = false;
          bool bUpdated = false;
          if (_inspectionScheduleBaseData.INSPSCHEDKEY != value)
          {
            _inspectionScheduleBaseData.SetDirty("INSPSCHEDKEY");
            bUpdated = true;
            IsValid = false;
            IsLoaded = false;
            bNotify = true;
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("INSPSCHEDKEY");
            _inspectionScheduleBaseData.INSPSCHEDKEY = NullDefault.IntDefault;
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("INSPSCHEDKEY");
            _inspectionScheduleBaseData.INSPSCHEDKEY = value;
          }
          
          if (bNotify)
          {
            NotifyParent();
          }
          
          if(bUpdated)
          {
            InternalOnPropertyChanged("INSPSCHEDKEY", _inspectionScheduleBaseData.INSPSCHEDKEY);
          }
        }

    }

    public virtual AssetInspectionSource InspectionSource
    {
      get 
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("INSPSOURCE"))
          {
            LoadByKey();
          }
          string str = _inspectionScheduleBaseData.INSPSOURCE;
          if (str.Length == 0)
          {
            return AssetInspectionSource.NullValue;
          }
          return (AssetInspectionSource)str[0];
        }
      set
        {
          bool bUpdated = false;
          // Check if we need to update.
          if (CanAutoLoad("INSPSOURCE"))
          {
            LoadByKey();
          }
          if (_inspectionScheduleBaseData.INSPSOURCE != ((char)value).ToString())
          {
            _inspectionScheduleBaseData.SetDirty("INSPSOURCE");
            bUpdated = true;
          }
          if (value == AssetInspectionSource.NullValue)
          {
            _inspectionScheduleBaseData.SetNull("INSPSOURCE");
            _inspectionScheduleBaseData.INSPSOURCE = NullDefault.StringDefault;
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("INSPSOURCE");
            _inspectionScheduleBaseData.INSPSOURCE = ((char)value).ToString();
          }
          if(bUpdated)
          {
            InternalOnPropertyChanged("INSPSOURCE", _inspectionScheduleBaseData.INSPSOURCE);
          }
        }
    }

    public virtual int InspectionType
    {
      get 
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("INSPTYPE"))
          {
            LoadByKey();
          }
          return _inspectionScheduleBaseData.INSPTYPE;
        }
      set
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("INSPTYPE"))
          {
            LoadByKey();
          }
          bool bUpdated = false;
          // Check if we need to update.
          if (_inspectionScheduleBaseData.INSPTYPE != (value ))
          {
            _inspectionScheduleBaseData.SetDirty("INSPTYPE");
            bUpdated = true;
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("INSPTYPE");
            _inspectionScheduleBaseData.INSPTYPE = NullDefault.IntDefault;
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("INSPTYPE");
             _inspectionScheduleBaseData.INSPTYPE = value;
          }
          
          if(bUpdated)
          {
            InternalOnPropertyChanged("INSPTYPE", _inspectionScheduleBaseData.INSPTYPE);
          }
        }
    }

    public virtual string InspectionTypeCode
    {
      get 
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("INSPTYPECODE"))
          {
            LoadByKey();
          }
          return _inspectionScheduleBaseData.INSPTYPECODE;
        }
      set
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("INSPTYPECODE"))
          {
            LoadByKey();
          }
          bool bUpdated = false;
          // Check if we need to update.
          if (_inspectionScheduleBaseData.INSPTYPECODE != (value ))
          {
            _inspectionScheduleBaseData.SetDirty("INSPTYPECODE");
            bUpdated = true;
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("INSPTYPECODE");
            _inspectionScheduleBaseData.INSPTYPECODE = NullDefault.StringDefault;
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("INSPTYPECODE");
             _inspectionScheduleBaseData.INSPTYPECODE = value;
          }
          
          if(bUpdated)
          {
            InternalOnPropertyChanged("INSPTYPECODE", _inspectionScheduleBaseData.INSPTYPECODE);
          }
        }
    }

    public virtual TimeUnit2 IntervalUnitOfMeasure
    {
      get 
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("TIMEUNIT"))
          {
            LoadByKey();
          }
          string str = _inspectionScheduleBaseData.TIMEUNIT;
          if (str.Length == 0)
          {
            return TimeUnit2.None;
          }
          return (TimeUnit2)str[0];
        }
      set
        {
          bool bUpdated = false;
          // Check if we need to update.
          if (CanAutoLoad("TIMEUNIT"))
          {
            LoadByKey();
          }
          if (_inspectionScheduleBaseData.TIMEUNIT != ((char)value).ToString())
          {
            _inspectionScheduleBaseData.SetDirty("TIMEUNIT");
            bUpdated = true;
          }
          if (value == TimeUnit2.None)
          {
            _inspectionScheduleBaseData.SetNull("TIMEUNIT");
            _inspectionScheduleBaseData.TIMEUNIT = NullDefault.StringDefault;
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("TIMEUNIT");
            _inspectionScheduleBaseData.TIMEUNIT = ((char)value).ToString();
          }
          if(bUpdated)
          {
            InternalOnPropertyChanged("TIMEUNIT", _inspectionScheduleBaseData.TIMEUNIT);
          }
        }
    }

    public virtual DateTime LastCompletedDateTime
    {
      get 
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("LASTPMDTTM"))
          {
            LoadByKey();
          }
          return _inspectionScheduleBaseData.LASTPMDTTM;
        }
      set
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("LASTPMDTTM"))
          {
            LoadByKey();
          }
          bool bUpdated = false;
          // Check if we need to update.
          if (_inspectionScheduleBaseData.LASTPMDTTM != (value ))
          {
            _inspectionScheduleBaseData.SetDirty("LASTPMDTTM");
            bUpdated = true;
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("LASTPMDTTM");
            _inspectionScheduleBaseData.LASTPMDTTM = NullDefault.DateTimeDefault;
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("LASTPMDTTM");
             _inspectionScheduleBaseData.LASTPMDTTM = value;
          }
          
          if(bUpdated)
          {
            InternalOnPropertyChanged("LASTPMDTTM", _inspectionScheduleBaseData.LASTPMDTTM);
          }
        }
    }

    public virtual double LinearFromFeet
    {
      get 
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("LINEARFROMFT"))
          {
            LoadByKey();
          }
          return _inspectionScheduleBaseData.LINEARFROMFT;
        }
      set
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("LINEARFROMFT"))
          {
            LoadByKey();
          }
          bool bUpdated = false;
          // Check if we need to update.
          if (_inspectionScheduleBaseData.LINEARFROMFT != (value ))
          {
            _inspectionScheduleBaseData.SetDirty("LINEARFROMFT");
            bUpdated = true;
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("LINEARFROMFT");
            _inspectionScheduleBaseData.LINEARFROMFT = NullDefault.DoubleDefault;
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("LINEARFROMFT");
             _inspectionScheduleBaseData.LINEARFROMFT = value;
          }
          
          if(bUpdated)
          {
            InternalOnPropertyChanged("LINEARFROMFT", _inspectionScheduleBaseData.LINEARFROMFT);
          }
        }
    }

    public virtual double LinearFromMeters
    {
      get 
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("LINEARFROMM"))
          {
            LoadByKey();
          }
          return _inspectionScheduleBaseData.LINEARFROMM;
        }
      set
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("LINEARFROMM"))
          {
            LoadByKey();
          }
          bool bUpdated = false;
          // Check if we need to update.
          if (_inspectionScheduleBaseData.LINEARFROMM != (value ))
          {
            _inspectionScheduleBaseData.SetDirty("LINEARFROMM");
            bUpdated = true;
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("LINEARFROMM");
            _inspectionScheduleBaseData.LINEARFROMM = NullDefault.DoubleDefault;
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("LINEARFROMM");
             _inspectionScheduleBaseData.LINEARFROMM = value;
          }
          
          if(bUpdated)
          {
            InternalOnPropertyChanged("LINEARFROMM", _inspectionScheduleBaseData.LINEARFROMM);
          }
        }
    }

    public virtual double LinearToFeet
    {
      get 
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("LINEARTOFT"))
          {
            LoadByKey();
          }
          return _inspectionScheduleBaseData.LINEARTOFT;
        }
      set
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("LINEARTOFT"))
          {
            LoadByKey();
          }
          bool bUpdated = false;
          // Check if we need to update.
          if (_inspectionScheduleBaseData.LINEARTOFT != (value ))
          {
            _inspectionScheduleBaseData.SetDirty("LINEARTOFT");
            bUpdated = true;
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("LINEARTOFT");
            _inspectionScheduleBaseData.LINEARTOFT = NullDefault.DoubleDefault;
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("LINEARTOFT");
             _inspectionScheduleBaseData.LINEARTOFT = value;
          }
          
          if(bUpdated)
          {
            InternalOnPropertyChanged("LINEARTOFT", _inspectionScheduleBaseData.LINEARTOFT);
          }
        }
    }

    public virtual double LinearToMeters
    {
      get 
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("LINEARTOM"))
          {
            LoadByKey();
          }
          return _inspectionScheduleBaseData.LINEARTOM;
        }
      set
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("LINEARTOM"))
          {
            LoadByKey();
          }
          bool bUpdated = false;
          // Check if we need to update.
          if (_inspectionScheduleBaseData.LINEARTOM != (value ))
          {
            _inspectionScheduleBaseData.SetDirty("LINEARTOM");
            bUpdated = true;
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("LINEARTOM");
            _inspectionScheduleBaseData.LINEARTOM = NullDefault.DoubleDefault;
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("LINEARTOM");
             _inspectionScheduleBaseData.LINEARTOM = value;
          }
          
          if(bUpdated)
          {
            InternalOnPropertyChanged("LINEARTOM", _inspectionScheduleBaseData.LINEARTOM);
          }
        }
    }

    public virtual bool OnHold
    {
      get 
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("HOLD"))
          {
            LoadByKey();
          }
          return (_inspectionScheduleBaseData.HOLD == "Y") ? true : false;
        }
      set
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("HOLD"))
          {
            LoadByKey();
          }
          bool bUpdated = false;
          // Check if we need to update.
          if (_inspectionScheduleBaseData.HOLD != (( value )?"Y":"N"))
          {
            _inspectionScheduleBaseData.SetDirty("HOLD");
            bUpdated = true;
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("HOLD");
            _inspectionScheduleBaseData.HOLD = "N";
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("HOLD");
             _inspectionScheduleBaseData.HOLD = (value)?"Y":"N";
          }
          
          if(bUpdated)
          {
            InternalOnPropertyChanged("HOLD", _inspectionScheduleBaseData.HOLD);
          }
        }
    }

    public virtual bool PerformOnLastDayOfMonth
    {
      get 
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("ENDOFMON"))
          {
            LoadByKey();
          }
          return (_inspectionScheduleBaseData.ENDOFMON == "Y") ? true : false;
        }
      set
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("ENDOFMON"))
          {
            LoadByKey();
          }
          bool bUpdated = false;
          // Check if we need to update.
          if (_inspectionScheduleBaseData.ENDOFMON != (( value )?"Y":"N"))
          {
            _inspectionScheduleBaseData.SetDirty("ENDOFMON");
            bUpdated = true;
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("ENDOFMON");
            _inspectionScheduleBaseData.ENDOFMON = "N";
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("ENDOFMON");
             _inspectionScheduleBaseData.ENDOFMON = (value)?"Y":"N";
          }
          
          if(bUpdated)
          {
            InternalOnPropertyChanged("ENDOFMON", _inspectionScheduleBaseData.ENDOFMON);
          }
        }
    }

    public virtual RescheduleBy RescheduleMethod
    {
      get 
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("RESCHEDBY"))
          {
            LoadByKey();
          }
          string str = _inspectionScheduleBaseData.RESCHEDBY;
          if (str.Length == 0)
          {
            return RescheduleBy.None;
          }
          return (RescheduleBy)str[0];
        }
      set
        {
          bool bUpdated = false;
          // Check if we need to update.
          if (CanAutoLoad("RESCHEDBY"))
          {
            LoadByKey();
          }
          if (_inspectionScheduleBaseData.RESCHEDBY != ((char)value).ToString())
          {
            _inspectionScheduleBaseData.SetDirty("RESCHEDBY");
            bUpdated = true;
          }
          if (value == RescheduleBy.None)
          {
            _inspectionScheduleBaseData.SetNull("RESCHEDBY");
            _inspectionScheduleBaseData.RESCHEDBY = NullDefault.StringDefault;
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("RESCHEDBY");
            _inspectionScheduleBaseData.RESCHEDBY = ((char)value).ToString();
          }
          if(bUpdated)
          {
            InternalOnPropertyChanged("RESCHEDBY", _inspectionScheduleBaseData.RESCHEDBY);
          }
        }
    }

    public virtual Welririx.AssetManagement.IAssetResponsibility Responsibility
    {
      get 
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("RESPONSIBILITY"))
          {
            LoadByKey();
          }
          Result res = null;
          IComponent childComp = null;
          // For non nullable FK, create a empty record if the value is null.
          if(_inspectionScheduleBaseData.RESPONSIBILITY == NullDefault.StringDefault)
          {
            _inspectionScheduleBaseData.RESPONSIBILITY = " ";
            _inspectionScheduleBaseData.SetNotNull("RESPONSIBILITY");
          }
          res = GetChild("Welririx.AssetManagement.AssetResponsibility", "Responsibility", ref childComp, true);
          
          if(res[0].Code == ResultCode.NewInstance)
          {
            ((Welririx.Core.Business.IComponentCode)childComp).Code=_inspectionScheduleBaseData.RESPONSIBILITY;
          }
          else if (childComp != null)
          {
            // For default FK, if the load was sucessful, the data key value is to be replaced with the retrieved child's pk.
            _inspectionScheduleBaseData.RESPONSIBILITY = ((Welririx.Core.Business.IComponentCode)childComp).Code;
            InternalOnPropertyChanged("RESPONSIBILITY", _inspectionScheduleBaseData.RESPONSIBILITY);
          }
          return (Welririx.AssetManagement.IAssetResponsibility)childComp;
        }
      set
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("RESPONSIBILITY"))
          {
            LoadByKey();
          }
          bool bUpdated = false;
          // Check if we need to update.
          if (((value == null) && _inspectionScheduleBaseData.RESPONSIBILITY!=NullDefault.StringDefault)
            ||(value != null && _inspectionScheduleBaseData.RESPONSIBILITY != ((Welririx.Core.Business.IComponentCode)value).Code))
          {
            _inspectionScheduleBaseData.SetDirty("RESPONSIBILITY");
            bUpdated = true;
          }
          if(value == null || ((Welririx.Core.Business.IComponentCode)value).Code == "")
          {
            RemoveChild("Welririx.AssetManagement.AssetResponsibility", "Responsibility");
            _inspectionScheduleBaseData.RESPONSIBILITY = " ";
            _inspectionScheduleBaseData.SetNotNull("RESPONSIBILITY");
          }
          else
          {
            SetChild("Welririx.AssetManagement.AssetResponsibility", "Responsibility", value);
             _inspectionScheduleBaseData.RESPONSIBILITY = ((Welririx.Core.Business.IComponentCode)value).Code;
            _inspectionScheduleBaseData.SetNotNull("RESPONSIBILITY");
          }
          
          if(bUpdated)
          {
            InternalOnPropertyChanged("RESPONSIBILITY", _inspectionScheduleBaseData.RESPONSIBILITY);
          }
        }
    }

    public virtual DateTime ScheduledDateTime
    {
      get 
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("SCHEDDTTM"))
          {
            LoadByKey();
          }
          return _inspectionScheduleBaseData.SCHEDDTTM;
        }
      set
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("SCHEDDTTM"))
          {
            LoadByKey();
          }
          bool bUpdated = false;
          // Check if we need to update.
          if (_inspectionScheduleBaseData.SCHEDDTTM != (value ))
          {
            _inspectionScheduleBaseData.SetDirty("SCHEDDTTM");
            bUpdated = true;
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("SCHEDDTTM");
            _inspectionScheduleBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("SCHEDDTTM");
             _inspectionScheduleBaseData.SCHEDDTTM = value;
          }
          
          if(bUpdated)
          {
            InternalOnPropertyChanged("SCHEDDTTM", _inspectionScheduleBaseData.SCHEDDTTM);
          }
        }
    }

    public virtual string SpecialInstructions
    {
      get 
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("SPECINST"))
          {
            LoadByKey();
          }
          return _inspectionScheduleBaseData.SPECINST;
        }
      set
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("SPECINST"))
          {
            LoadByKey();
          }
          bool bUpdated = false;
          // Check if we need to update.
          if (_inspectionScheduleBaseData.SPECINST != (value ))
          {
            _inspectionScheduleBaseData.SetDirty("SPECINST");
            bUpdated = true;
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("SPECINST");
            _inspectionScheduleBaseData.SPECINST = NullDefault.StringDefault;
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("SPECINST");
             _inspectionScheduleBaseData.SPECINST = value;
          }
          
          if(bUpdated)
          {
            InternalOnPropertyChanged("SPECINST", _inspectionScheduleBaseData.SPECINST);
          }
        }
    }

    public virtual short TimeInterval
    {
      get 
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("TIMEINT"))
          {
            LoadByKey();
          }
          return _inspectionScheduleBaseData.TIMEINT;
        }
      set
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("TIMEINT"))
          {
            LoadByKey();
          }
          bool bUpdated = false;
          // Check if we need to update.
          if (_inspectionScheduleBaseData.TIMEINT != (value ))
          {
            _inspectionScheduleBaseData.SetDirty("TIMEINT");
            bUpdated = true;
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("TIMEINT");
            _inspectionScheduleBaseData.TIMEINT = NullDefault.ShortDefault;
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("TIMEINT");
             _inspectionScheduleBaseData.TIMEINT = value;
          }
          
          if(bUpdated)
          {
            InternalOnPropertyChanged("TIMEINT", _inspectionScheduleBaseData.TIMEINT);
          }
        }
    }

    public virtual double UsageInterval
    {
      get 
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("USGINT"))
          {
            LoadByKey();
          }
          return _inspectionScheduleBaseData.USGINT;
        }
      set
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("USGINT"))
          {
            LoadByKey();
          }
          bool bUpdated = false;
          // Check if we need to update.
          if (_inspectionScheduleBaseData.USGINT != (value ))
          {
            _inspectionScheduleBaseData.SetDirty("USGINT");
            bUpdated = true;
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("USGINT");
            _inspectionScheduleBaseData.USGINT = NullDefault.DoubleDefault;
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("USGINT");
             _inspectionScheduleBaseData.USGINT = value;
          }
          
          if(bUpdated)
          {
            InternalOnPropertyChanged("USGINT", _inspectionScheduleBaseData.USGINT);
          }
        }
    }

    public virtual bool ValidOnWeekday
    {
      get 
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("WEEKDAY"))
          {
            LoadByKey();
          }
          return (_inspectionScheduleBaseData.WEEKDAY == "Y") ? true : false;
        }
      set
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("WEEKDAY"))
          {
            LoadByKey();
          }
          bool bUpdated = false;
          // Check if we need to update.
          if (_inspectionScheduleBaseData.WEEKDAY != (( value )?"Y":"N"))
          {
            _inspectionScheduleBaseData.SetDirty("WEEKDAY");
            bUpdated = true;
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("WEEKDAY");
            _inspectionScheduleBaseData.WEEKDAY = "N";
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("WEEKDAY");
             _inspectionScheduleBaseData.WEEKDAY = (value)?"Y":"N";
          }
          
          if(bUpdated)
          {
            InternalOnPropertyChanged("WEEKDAY", _inspectionScheduleBaseData.WEEKDAY);
          }
        }
    }

    public virtual bool ValidOnWeekend
    {
      get 
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("WEEKEND"))
          {
            LoadByKey();
          }
          return (_inspectionScheduleBaseData.WEEKEND == "Y") ? true : false;
        }
      set
        {
          // If not loaded, check if we have enough to auto load.
          if (CanAutoLoad("WEEKEND"))
          {
            LoadByKey();
          }
          bool bUpdated = false;
          // Check if we need to update.
          if (_inspectionScheduleBaseData.WEEKEND != (( value )?"Y":"N"))
          {
            _inspectionScheduleBaseData.SetDirty("WEEKEND");
            bUpdated = true;
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("WEEKEND");
            _inspectionScheduleBaseData.WEEKEND = "N";
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("WEEKEND");
             _inspectionScheduleBaseData.WEEKEND = (value)?"Y":"N";
          }
          
          if(bUpdated)
          {
            InternalOnPropertyChanged("WEEKEND", _inspectionScheduleBaseData.WEEKEND);
          }
        }
    }

    #region INonValidateComponent Members
    public override bool IsEffective
    {
      get 
      {
        if (!(ExpireDate == NullDefault.DateTimeDefault))
          return ((DateTime)ExpireDate).Date >= DateTime.Now.Date;
        else
          return true;
      }
    }
    #endregion

    public override string SystemLicense
    {
      get
      {
        return "Asset Management";
      }
    }
    [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return (IComponentData)_inspectionScheduleBaseData;
      }
    }

    #region Check Required
    protected override Welririx.Core.Result CheckAllRequired()
    {
      Welririx.Core.Result res = Result.Success;
      Result chkChildrenResult = Result.Success;
      // Start with checking if base required attribute are Reqired.
      res = base.CheckAllRequired();
      if(IsNull("INSPSCHEDKEY")
        && ComponentStatus != Welririx.Core.Business.ComponentProcessStatus.Adding)
         {
          res = res.Add(
            new Result(6842004, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "InspectionScheduleKey", "InspectionSchedule"))
            );
         }
      if(IsNull("INSPSOURCE"))
         {
          res = res.Add(
            new Result(6842005, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "InspectionSource", "InspectionSchedule"))
            );
         }
      if(IsNull("INSPTYPE"))
         {
          res = res.Add(
            new Result(6842006, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "InspectionType", "InspectionSchedule"))
            );
         }
      return res;
    }
    #endregion
    #region Check Children Exist In Database
    protected override Welririx.Core.Result CheckChildrenInDatabase()
    {
      Welririx.Core.Result result = Result.Success;
      Welririx.Core.Result chkChildrenResult = Result.Success;
      result = base.CheckChildrenInDatabase();
      //Check if child AssetKey exists in database.
      if(Asset != null )
      {
        chkChildrenResult =  ((IComponent)Asset).CheckInDatabase();
        if (!chkChildrenResult.IsSuccess)
        {
           result = result.Add(
              new Result(6842003, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Asset")));
           result = result.Add(chkChildrenResult);
        }
        else if (IsDirty("COMPKEY") &&
          !((IComponent)Asset).IsEffective && ((IReadOnlyComponent)Asset).IsLoaded)
        {
            result = result.Add(
                new Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Asset")));   
        }
        else
        {
          /* trigger type checks */
          Asset = Asset;
        }
      }
      //Check if child EmployeeID exists in database.
      if(AssignedTo != null )
      {
        chkChildrenResult =  ((IComponent)AssignedTo).CheckInDatabase();
        if (!chkChildrenResult.IsSuccess)
        {
           result = result.Add(
              new Result(6842000, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "AssignedTo")));
           result = result.Add(chkChildrenResult);
        }
        else if (IsDirty("ASSIGNED") &&
          !((IComponent)AssignedTo).IsEffective && ((IReadOnlyComponent)AssignedTo).IsLoaded)
        {
            result = result.Add(
                new Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AssignedTo")));   
        }
        else
        {
          /* trigger type checks */
          AssignedTo = AssignedTo;
        }
      }
      //Check if child FloorDetailKey exists in database.
      if(BuildingFloor != null )
      {
        chkChildrenResult =  ((IComponent)BuildingFloor).CheckInDatabase();
        if (!chkChildrenResult.IsSuccess)
        {
           result = result.Add(
              new Result(6842001, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "BuildingFloor")));
           result = result.Add(chkChildrenResult);
        }
        else if (IsDirty("BLDGFLOOR") &&
          !((IComponent)BuildingFloor).IsEffective && ((IReadOnlyComponent)BuildingFloor).IsLoaded)
        {
            result = result.Add(
                new Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "BuildingFloor")));   
        }
        else
        {
          /* trigger type checks */
          BuildingFloor = BuildingFloor;
        }
      }
      //Check if child RoomDetailKey exists in database.
      if(BuildingRoom != null )
      {
        chkChildrenResult =  ((IComponent)BuildingRoom).CheckInDatabase();
        if (!chkChildrenResult.IsSuccess)
        {
           result = result.Add(
              new Result(6842002, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "BuildingRoom")));
           result = result.Add(chkChildrenResult);
        }
        else if (IsDirty("BLDGROOM") &&
          !((IComponent)BuildingRoom).IsEffective && ((IReadOnlyComponent)BuildingRoom).IsLoaded)
        {
            result = result.Add(
                new Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "BuildingRoom")));   
        }
        else
        {
          /* trigger type checks */
          BuildingRoom = BuildingRoom;
        }
      }
      //Check if child Code exists in database.
      if(Responsibility != null )
      {
        chkChildrenResult =  ((IComponent)Responsibility).CheckInDatabase();
        if (!chkChildrenResult.IsSuccess)
        {
           result = result.Add(
              new Result(6842007, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Responsibility")));
           result = result.Add(chkChildrenResult);
        }
        else if (IsDirty("RESPONSIBILITY") &&
          !((IComponent)Responsibility).IsEffective && ((IReadOnlyComponent)Responsibility).IsLoaded)
        {
            result = result.Add(
                new Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Responsibility")));   
        }
        else
        {
          /* trigger type checks */
          Responsibility = Responsibility;
        }
      }
      return result;
    }
    #endregion
    #region GetDataValue/SetDataValue
    public override object GetDataValue(string name)
    {
      object oValue = null;
      switch (name.ToUpper())
      {
      case "ADDBY":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        oValue = _inspectionScheduleBaseData.ADDBY; 
        break;
      case "ADDDTTM":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        oValue = _inspectionScheduleBaseData.ADDDTTM; 
        break;
      case "ASSIGNED":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        oValue = _inspectionScheduleBaseData.ASSIGNED; 
        break;
      case "BLDGFLOOR":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        oValue = _inspectionScheduleBaseData.BLDGFLOOR; 
        break;
      case "BLDGROOM":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        oValue = _inspectionScheduleBaseData.BLDGROOM; 
        break;
      case "COMPKEY":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        oValue = _inspectionScheduleBaseData.COMPKEY; 
        break;
      case "CYCLEFR":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        oValue = _inspectionScheduleBaseData.CYCLEFR; 
        break;
      case "CYCLETO":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        oValue = _inspectionScheduleBaseData.CYCLETO; 
        break;
      case "ENDOFMON":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        oValue = _inspectionScheduleBaseData.ENDOFMON; 
        break;
      case "ESTIMATE":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        oValue = _inspectionScheduleBaseData.ESTIMATE; 
        break;
      case "EXPDATE":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        oValue = _inspectionScheduleBaseData.EXPDATE; 
        break;
      case "HOLD":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        oValue = _inspectionScheduleBaseData.HOLD; 
        break;
      case "HOLIDAY":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        oValue = _inspectionScheduleBaseData.HOLIDAY; 
        break;
      case "INSPSCHEDKEY":
        oValue = _inspectionScheduleBaseData.INSPSCHEDKEY; 
        break;
      case "INSPSOURCE":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        oValue = _inspectionScheduleBaseData.INSPSOURCE; 
        break;
      case "INSPTYPE":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        oValue = _inspectionScheduleBaseData.INSPTYPE; 
        break;
      case "INSPTYPECODE":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        oValue = _inspectionScheduleBaseData.INSPTYPECODE; 
        break;
      case "LASTPMDTTM":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        oValue = _inspectionScheduleBaseData.LASTPMDTTM; 
        break;
      case "LINEARFROMFT":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        oValue = _inspectionScheduleBaseData.LINEARFROMFT; 
        break;
      case "LINEARFROMM":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        oValue = _inspectionScheduleBaseData.LINEARFROMM; 
        break;
      case "LINEARTOFT":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        oValue = _inspectionScheduleBaseData.LINEARTOFT; 
        break;
      case "LINEARTOM":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        oValue = _inspectionScheduleBaseData.LINEARTOM; 
        break;
      case "MODBY":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        oValue = _inspectionScheduleBaseData.MODBY; 
        break;
      case "MODDTTM":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        oValue = _inspectionScheduleBaseData.MODDTTM; 
        break;
      case "RESCHEDBY":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        oValue = _inspectionScheduleBaseData.RESCHEDBY; 
        break;
      case "RESPONSIBILITY":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        oValue = _inspectionScheduleBaseData.RESPONSIBILITY; 
        break;
      case "SCHEDDTTM":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        oValue = _inspectionScheduleBaseData.SCHEDDTTM; 
        break;
      case "SPECINST":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        oValue = _inspectionScheduleBaseData.SPECINST; 
        break;
      case "SPECINST_SEARCH":
        oValue = _inspectionScheduleBaseData.SPECINST_SEARCH; 
        break;
      case "TIMEINT":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        oValue = _inspectionScheduleBaseData.TIMEINT; 
        break;
      case "TIMEUNIT":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        oValue = _inspectionScheduleBaseData.TIMEUNIT; 
        break;
      case "USGINT":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        oValue = _inspectionScheduleBaseData.USGINT; 
        break;
      case "WEEKDAY":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        oValue = _inspectionScheduleBaseData.WEEKDAY; 
        break;
      case "WEEKEND":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        oValue = _inspectionScheduleBaseData.WEEKEND; 
        break;
      case "WORKDAY":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        oValue = _inspectionScheduleBaseData.WORKDAY; 
        break;
      default:
        oValue = base.GetDataValue(name);
        break;
      }
      return oValue;
    }
    #endregion
    #region FKRelationships
    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result result = Result.Success;
      if(!oFKRelationships.ContainsKey("FK_INSPSCHED_COMPKEY1"))
      {
        CRelation oRelation007 = new CRelation();
        oRelation007.Name = "FK_INSPSCHED_COMPKEY";
        oRelation007.FromProdFamAndTable = "AssetManagement.INSPSCHED";
        oRelation007.FromKey = "COMPKEY";
        oRelation007.ToProdFamAndTable = "AssetManagement.COMP";
        oRelation007.ToKey = "COMPKEY";
        oRelation007.CommonID = "InspectionSchedules";
        oFKRelationships.Add("FK_INSPSCHED_COMPKEY1", oRelation007);
      }

      if(!oFKRelationships.ContainsKey("FK_INSPSCHED_ASSIGNED1"))
      {
        CRelation oRelation008 = new CRelation();
        oRelation008.Name = "FK_INSPSCHED_ASSIGNED";
        oRelation008.FromProdFamAndTable = "AssetManagement.INSPSCHED";
        oRelation008.FromKey = "ASSIGNED";
        oRelation008.ToProdFamAndTable = "Resources.EMPLOYEE";
        oRelation008.ToKey = "EMPID";
        oRelation008.CommonID = "InspectionSchedule";
        oFKRelationships.Add("FK_INSPSCHED_ASSIGNED1", oRelation008);
      }

      if(!oFKRelationships.ContainsKey("FK_INSPSCHED_FLOOR1"))
      {
        CRelation oRelation009 = new CRelation();
        oRelation009.Name = "FK_INSPSCHED_FLOOR";
        oRelation009.FromProdFamAndTable = "AssetManagement.INSPSCHED";
        oRelation009.FromKey = "BLDGFLOOR";
        oRelation009.ToProdFamAndTable = "AssetManagement.Building.BLDGFLOR";
        oRelation009.ToKey = "BLDGDTLKEY";
        oRelation009.CommonID = "InspectionSchedules";
        oFKRelationships.Add("FK_INSPSCHED_FLOOR1", oRelation009);
      }

      if(!oFKRelationships.ContainsKey("FK_INSPSCHED_ROOM1"))
      {
        CRelation oRelation00A = new CRelation();
        oRelation00A.Name = "FK_INSPSCHED_ROOM";
        oRelation00A.FromProdFamAndTable = "AssetManagement.INSPSCHED";
        oRelation00A.FromKey = "BLDGROOM";
        oRelation00A.ToProdFamAndTable = "AssetManagement.Building.BLDGROOM";
        oRelation00A.ToKey = "BLDGDTLKEY";
        oRelation00A.CommonID = "InspectionSchedules";
        oFKRelationships.Add("FK_INSPSCHED_ROOM1", oRelation00A);
      }

      if(!oFKRelationships.ContainsKey("FK_INSPSCHED_RESPONSIBILITY1"))
      {
        CRelation oRelation00B = new CRelation();
        oRelation00B.Name = "FK_INSPSCHED_RESPONSIBILITY";
        oRelation00B.FromProdFamAndTable = "AssetManagement.INSPSCHED";
        oRelation00B.FromKey = "RESPONSIBILITY";
        oRelation00B.ToProdFamAndTable = "AssetManagement.ASSETRESPONSIBILITY";
        oRelation00B.ToKey = "CODE";
        oRelation00B.CommonID = "InspectionScheduleCrew";
        oFKRelationships.Add("FK_INSPSCHED_RESPONSIBILITY1", oRelation00B);
      }

      return result;
    }
    #endregion
    #region GetSchemaTable
    private static object m_SchemaTableSync = new object();
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;
      if (m_SchemaTable == null)
      {
       lock(m_SchemaTableSync)
       {
        if (m_SchemaTable == null)
        { 
          //create SchemaTable
          oTable = new Welririx.Core.Data.SchemaTable();
          // set table properties
          oTable.Name = "INSPSCHED";
          oTable.Owner = "AssetManagement";
          oTable.CommonID = "InspectionSchedule";
          oTable.ProductFamily = "AssetManagement";
          oTable.HasNullRec = true;
          oTable.Moniker = "Welririx.AssetManagement.InspectionSchedule";
          oTable.TableType = TableType.Table;

          // define column schemas
          SchemaColumn colADDBY = new Welririx.Core.Data.SchemaColumn();
          colADDBY.Name = "ADDBY";
          colADDBY.CommonID = "AddedBy";
          colADDBY.DataType = "V";
          colADDBY.ParentObject = oTable;
          colADDBY.Length = 30;
          colADDBY.UseSearchOrder = 0;
          colADDBY.ShowSearchOrder = 0;
          colADDBY.DefaultValue = "";
          colADDBY.HasCheckConstraint = false;
          oTable.Columns.Add("ADDBY", colADDBY);
          SchemaColumn colADDDTTM = new Welririx.Core.Data.SchemaColumn();
          colADDDTTM.Name = "ADDDTTM";
          colADDDTTM.CommonID = "AddedDateTime";
          colADDDTTM.DataType = "T";
          colADDDTTM.ParentObject = oTable;
          colADDDTTM.Length = 0;
          colADDDTTM.UseSearchOrder = 0;
          colADDDTTM.ShowSearchOrder = 0;
          colADDDTTM.DefaultValue = "GETDATE()";
          colADDDTTM.HasCheckConstraint = false;
          oTable.Columns.Add("ADDDTTM", colADDDTTM);
          SchemaColumn colCOMPKEY = new Welririx.Core.Data.SchemaColumn();
          colCOMPKEY.Name = "COMPKEY";
          colCOMPKEY.CommonID = "Asset";
          colCOMPKEY.DataType = "I";
          colCOMPKEY.ParentObject = oTable;
          colCOMPKEY.Length = 0;
          colCOMPKEY.UseSearchOrder = 0;
          colCOMPKEY.ShowSearchOrder = 0;
          colCOMPKEY.DefaultValue = "1";
          colCOMPKEY.HasCheckConstraint = false;
          colCOMPKEY.FKey = "AssetManagement.COMP";
          colCOMPKEY.FKeyAsCommonID = "AssetManagement.Asset";
          colCOMPKEY.FKeyColName = "COMPKEY";
          oTable.Columns.Add("COMPKEY", colCOMPKEY);
          SchemaColumn colASSIGNED = new Welririx.Core.Data.SchemaColumn();
          colASSIGNED.Name = "ASSIGNED";
          colASSIGNED.CommonID = "AssignedTo";
          colASSIGNED.DataType = "V";
          colASSIGNED.ParentObject = oTable;
          colASSIGNED.Length = 12;
          colASSIGNED.UseSearchOrder = 0;
          colASSIGNED.ShowSearchOrder = 0;
          colASSIGNED.DefaultValue = " ";
          colASSIGNED.HasCheckConstraint = false;
          colASSIGNED.FKey = "Resources.EMPLOYEE";
          colASSIGNED.FKeyAsCommonID = "Resources.Employee";
          colASSIGNED.FKeyColName = "EMPID";
          oTable.Columns.Add("ASSIGNED", colASSIGNED);
          SchemaColumn colBLDGFLOOR = new Welririx.Core.Data.SchemaColumn();
          colBLDGFLOOR.Name = "BLDGFLOOR";
          colBLDGFLOOR.CommonID = "BuildingFloor";
          colBLDGFLOOR.DataType = "I";
          colBLDGFLOOR.ParentObject = oTable;
          colBLDGFLOOR.Length = 0;
          colBLDGFLOOR.UseSearchOrder = 0;
          colBLDGFLOOR.ShowSearchOrder = 0;
          colBLDGFLOOR.DefaultValue = "1";
          colBLDGFLOOR.HasCheckConstraint = false;
          colBLDGFLOOR.FKey = "AssetManagement.Building.BLDGFLOR";
          colBLDGFLOOR.FKeyAsCommonID = "AssetManagement.Building.BuildingFloor";
          colBLDGFLOOR.FKeyColName = "BLDGDTLKEY";
          oTable.Columns.Add("BLDGFLOOR", colBLDGFLOOR);
          SchemaColumn colBLDGROOM = new Welririx.Core.Data.SchemaColumn();
          colBLDGROOM.Name = "BLDGROOM";
          colBLDGROOM.CommonID = "BuildingRoom";
          colBLDGROOM.DataType = "I";
          colBLDGROOM.ParentObject = oTable;
          colBLDGROOM.Length = 0;
          colBLDGROOM.UseSearchOrder = 0;
          colBLDGROOM.ShowSearchOrder = 0;
          colBLDGROOM.DefaultValue = "1";
          colBLDGROOM.HasCheckConstraint = false;
          colBLDGROOM.FKey = "AssetManagement.Building.BLDGROOM";
          colBLDGROOM.FKeyAsCommonID = "AssetManagement.Building.BuildingRoom";
          colBLDGROOM.FKeyColName = "BLDGDTLKEY";
          oTable.Columns.Add("BLDGROOM", colBLDGROOM);
          SchemaColumn colWORKDAY = new Welririx.Core.Data.SchemaColumn();
          colWORKDAY.Name = "WORKDAY";
          colWORKDAY.CommonID = "CalculateByWorkDays";
          colWORKDAY.DataType = "V";
          colWORKDAY.ParentObject = oTable;
          colWORKDAY.Length = 1;
          colWORKDAY.UseSearchOrder = 0;
          colWORKDAY.ShowSearchOrder = 0;
          colWORKDAY.DefaultValue = "";
          colWORKDAY.HasCheckConstraint = true;
          oTable.Columns.Add("WORKDAY", colWORKDAY);
          SchemaColumn colCYCLEFR = new Welririx.Core.Data.SchemaColumn();
          colCYCLEFR.Name = "CYCLEFR";
          colCYCLEFR.CommonID = "CycleFromMonthDay";
          colCYCLEFR.DataType = "T";
          colCYCLEFR.ParentObject = oTable;
          colCYCLEFR.Length = 0;
          colCYCLEFR.UseSearchOrder = 0;
          colCYCLEFR.ShowSearchOrder = 0;
          colCYCLEFR.DefaultValue = "";
          colCYCLEFR.HasCheckConstraint = false;
          oTable.Columns.Add("CYCLEFR", colCYCLEFR);
          SchemaColumn colCYCLETO = new Welririx.Core.Data.SchemaColumn();
          colCYCLETO.Name = "CYCLETO";
          colCYCLETO.CommonID = "CycleToMonthDay";
          colCYCLETO.DataType = "T";
          colCYCLETO.ParentObject = oTable;
          colCYCLETO.Length = 0;
          colCYCLETO.UseSearchOrder = 0;
          colCYCLETO.ShowSearchOrder = 0;
          colCYCLETO.DefaultValue = "";
          colCYCLETO.HasCheckConstraint = false;
          oTable.Columns.Add("CYCLETO", colCYCLETO);
          SchemaColumn colESTIMATE = new Welririx.Core.Data.SchemaColumn();
          colESTIMATE.Name = "ESTIMATE";
          colESTIMATE.CommonID = "EstimateAverageMonthlyUsage";
          colESTIMATE.DataType = "V";
          colESTIMATE.ParentObject = oTable;
          colESTIMATE.Length = 1;
          colESTIMATE.UseSearchOrder = 0;
          colESTIMATE.ShowSearchOrder = 0;
          colESTIMATE.DefaultValue = "";
          colESTIMATE.HasCheckConstraint = false;
          oTable.Columns.Add("ESTIMATE", colESTIMATE);
          SchemaColumn colEXPDATE = new Welririx.Core.Data.SchemaColumn();
          colEXPDATE.Name = "EXPDATE";
          colEXPDATE.CommonID = "ExpireDate";
          colEXPDATE.DataType = "T";
          colEXPDATE.ParentObject = oTable;
          colEXPDATE.Length = 0;
          colEXPDATE.UseSearchOrder = 0;
          colEXPDATE.ShowSearchOrder = 0;
          colEXPDATE.DefaultValue = "";
          colEXPDATE.HasCheckConstraint = false;
          oTable.Columns.Add("EXPDATE", colEXPDATE);
          SchemaColumn colHOLIDAY = new Welririx.Core.Data.SchemaColumn();
          colHOLIDAY.Name = "HOLIDAY";
          colHOLIDAY.CommonID = "IncludeHolidays";
          colHOLIDAY.DataType = "V";
          colHOLIDAY.ParentObject = oTable;
          colHOLIDAY.Length = 1;
          colHOLIDAY.UseSearchOrder = 0;
          colHOLIDAY.ShowSearchOrder = 0;
          colHOLIDAY.DefaultValue = "";
          colHOLIDAY.HasCheckConstraint = true;
          oTable.Columns.Add("HOLIDAY", colHOLIDAY);
          SchemaColumn colINSPSCHEDKEY = new Welririx.Core.Data.SchemaColumn();
          colINSPSCHEDKEY.Name = "INSPSCHEDKEY";
          colINSPSCHEDKEY.CommonID = "InspectionScheduleKey";
          colINSPSCHEDKEY.DataType = "I";
          colINSPSCHEDKEY.ParentObject = oTable;
          colINSPSCHEDKEY.Length = 0;
          colINSPSCHEDKEY.UseSearchOrder = 1;
          colINSPSCHEDKEY.ShowSearchOrder = 1;
          colINSPSCHEDKEY.DefaultValue = "";
          colINSPSCHEDKEY.HasCheckConstraint = false;
          colINSPSCHEDKEY.Key = "PRIMARY";
          colINSPSCHEDKEY.RefTable = "ZEQ_INSPSCHED";
          oTable.PrimaryKeyColl.Add("INSPSCHEDKEY");
          oTable.Columns.Add("INSPSCHEDKEY", colINSPSCHEDKEY);
          SchemaColumn colINSPSOURCE = new Welririx.Core.Data.SchemaColumn();
          colINSPSOURCE.Name = "INSPSOURCE";
          colINSPSOURCE.CommonID = "InspectionSource";
          colINSPSOURCE.DataType = "V";
          colINSPSOURCE.ParentObject = oTable;
          colINSPSOURCE.Length = 1;
          colINSPSOURCE.UseSearchOrder = 0;
          colINSPSOURCE.ShowSearchOrder = 0;
          colINSPSOURCE.DefaultValue = "S";
          colINSPSOURCE.HasCheckConstraint = true;
          oTable.Columns.Add("INSPSOURCE", colINSPSOURCE);
          SchemaColumn colINSPTYPE = new Welririx.Core.Data.SchemaColumn();
          colINSPTYPE.Name = "INSPTYPE";
          colINSPTYPE.CommonID = "InspectionType";
          colINSPTYPE.DataType = "I";
          colINSPTYPE.ParentObject = oTable;
          colINSPTYPE.Length = 0;
          colINSPTYPE.UseSearchOrder = 0;
          colINSPTYPE.ShowSearchOrder = 0;
          colINSPTYPE.DefaultValue = "";
          colINSPTYPE.HasCheckConstraint = false;
          oTable.Columns.Add("INSPTYPE", colINSPTYPE);
          SchemaColumn colINSPTYPECODE = new Welririx.Core.Data.SchemaColumn();
          colINSPTYPECODE.Name = "INSPTYPECODE";
          colINSPTYPECODE.CommonID = "InspectionTypeCode";
          colINSPTYPECODE.DataType = "V";
          colINSPTYPECODE.ParentObject = oTable;
          colINSPTYPECODE.Length = 10;
          colINSPTYPECODE.UseSearchOrder = 0;
          colINSPTYPECODE.ShowSearchOrder = 0;
          colINSPTYPECODE.DefaultValue = "";
          colINSPTYPECODE.HasCheckConstraint = false;
          oTable.Columns.Add("INSPTYPECODE", colINSPTYPECODE);
          SchemaColumn colTIMEUNIT = new Welririx.Core.Data.SchemaColumn();
          colTIMEUNIT.Name = "TIMEUNIT";
          colTIMEUNIT.CommonID = "IntervalUnitOfMeasure";
          colTIMEUNIT.DataType = "V";
          colTIMEUNIT.ParentObject = oTable;
          colTIMEUNIT.Length = 1;
          colTIMEUNIT.UseSearchOrder = 0;
          colTIMEUNIT.ShowSearchOrder = 0;
          colTIMEUNIT.DefaultValue = "";
          colTIMEUNIT.HasCheckConstraint = true;
          oTable.Columns.Add("TIMEUNIT", colTIMEUNIT);
          SchemaColumn colLASTPMDTTM = new Welririx.Core.Data.SchemaColumn();
          colLASTPMDTTM.Name = "LASTPMDTTM";
          colLASTPMDTTM.CommonID = "LastCompletedDateTime";
          colLASTPMDTTM.DataType = "T";
          colLASTPMDTTM.ParentObject = oTable;
          colLASTPMDTTM.Length = 0;
          colLASTPMDTTM.UseSearchOrder = 0;
          colLASTPMDTTM.ShowSearchOrder = 0;
          colLASTPMDTTM.DefaultValue = "";
          colLASTPMDTTM.HasCheckConstraint = false;
          oTable.Columns.Add("LASTPMDTTM", colLASTPMDTTM);
          SchemaColumn colMODBY = new Welririx.Core.Data.SchemaColumn();
          colMODBY.Name = "MODBY";
          colMODBY.CommonID = "LastModifiedBy";
          colMODBY.DataType = "V";
          colMODBY.ParentObject = oTable;
          colMODBY.Length = 30;
          colMODBY.UseSearchOrder = 0;
          colMODBY.ShowSearchOrder = 0;
          colMODBY.DefaultValue = "";
          colMODBY.HasCheckConstraint = false;
          oTable.Columns.Add("MODBY", colMODBY);
          SchemaColumn colMODDTTM = new Welririx.Core.Data.SchemaColumn();
          colMODDTTM.Name = "MODDTTM";
          colMODDTTM.CommonID = "LastModifiedDateTime";
          colMODDTTM.DataType = "T";
          colMODDTTM.ParentObject = oTable;
          colMODDTTM.Length = 0;
          colMODDTTM.UseSearchOrder = 0;
          colMODDTTM.ShowSearchOrder = 0;
          colMODDTTM.DefaultValue = "";
          colMODDTTM.HasCheckConstraint = false;
          oTable.Columns.Add("MODDTTM", colMODDTTM);
          SchemaColumn colLINEARFROMFT = new Welririx.Core.Data.SchemaColumn();
          colLINEARFROMFT.Name = "LINEARFROMFT";
          colLINEARFROMFT.CommonID = "LinearFromFeet";
          colLINEARFROMFT.DataType = "F";
          colLINEARFROMFT.ParentObject = oTable;
          colLINEARFROMFT.Length = 0;
          colLINEARFROMFT.UseSearchOrder = 0;
          colLINEARFROMFT.ShowSearchOrder = 0;
          colLINEARFROMFT.DefaultValue = "0";
          colLINEARFROMFT.HasCheckConstraint = false;
          oTable.Columns.Add("LINEARFROMFT", colLINEARFROMFT);
          SchemaColumn colLINEARFROMM = new Welririx.Core.Data.SchemaColumn();
          colLINEARFROMM.Name = "LINEARFROMM";
          colLINEARFROMM.CommonID = "LinearFromMeters";
          colLINEARFROMM.DataType = "F";
          colLINEARFROMM.ParentObject = oTable;
          colLINEARFROMM.Length = 0;
          colLINEARFROMM.UseSearchOrder = 0;
          colLINEARFROMM.ShowSearchOrder = 0;
          colLINEARFROMM.DefaultValue = "0";
          colLINEARFROMM.HasCheckConstraint = false;
          oTable.Columns.Add("LINEARFROMM", colLINEARFROMM);
          SchemaColumn colLINEARTOFT = new Welririx.Core.Data.SchemaColumn();
          colLINEARTOFT.Name = "LINEARTOFT";
          colLINEARTOFT.CommonID = "LinearToFeet";
          colLINEARTOFT.DataType = "F";
          colLINEARTOFT.ParentObject = oTable;
          colLINEARTOFT.Length = 0;
          colLINEARTOFT.UseSearchOrder = 0;
          colLINEARTOFT.ShowSearchOrder = 0;
          colLINEARTOFT.DefaultValue = "0";
          colLINEARTOFT.HasCheckConstraint = false;
          oTable.Columns.Add("LINEARTOFT", colLINEARTOFT);
          SchemaColumn colLINEARTOM = new Welririx.Core.Data.SchemaColumn();
          colLINEARTOM.Name = "LINEARTOM";
          colLINEARTOM.CommonID = "LinearToMeters";
          colLINEARTOM.DataType = "F";
          colLINEARTOM.ParentObject = oTable;
          colLINEARTOM.Length = 0;
          colLINEARTOM.UseSearchOrder = 0;
          colLINEARTOM.ShowSearchOrder = 0;
          colLINEARTOM.DefaultValue = "0";
          colLINEARTOM.HasCheckConstraint = false;
          oTable.Columns.Add("LINEARTOM", colLINEARTOM);
          SchemaColumn colHOLD = new Welririx.Core.Data.SchemaColumn();
          colHOLD.Name = "HOLD";
          colHOLD.CommonID = "OnHold";
          colHOLD.DataType = "V";
          colHOLD.ParentObject = oTable;
          colHOLD.Length = 1;
          colHOLD.UseSearchOrder = 0;
          colHOLD.ShowSearchOrder = 0;
          colHOLD.DefaultValue = "";
          colHOLD.HasCheckConstraint = true;
          oTable.Columns.Add("HOLD", colHOLD);
          SchemaColumn colENDOFMON = new Welririx.Core.Data.SchemaColumn();
          colENDOFMON.Name = "ENDOFMON";
          colENDOFMON.CommonID = "PerformOnLastDayOfMonth";
          colENDOFMON.DataType = "V";
          colENDOFMON.ParentObject = oTable;
          colENDOFMON.Length = 1;
          colENDOFMON.UseSearchOrder = 0;
          colENDOFMON.ShowSearchOrder = 0;
          colENDOFMON.DefaultValue = "";
          colENDOFMON.HasCheckConstraint = true;
          oTable.Columns.Add("ENDOFMON", colENDOFMON);
          SchemaColumn colRESCHEDBY = new Welririx.Core.Data.SchemaColumn();
          colRESCHEDBY.Name = "RESCHEDBY";
          colRESCHEDBY.CommonID = "RescheduleMethod";
          colRESCHEDBY.DataType = "V";
          colRESCHEDBY.ParentObject = oTable;
          colRESCHEDBY.Length = 1;
          colRESCHEDBY.UseSearchOrder = 0;
          colRESCHEDBY.ShowSearchOrder = 0;
          colRESCHEDBY.DefaultValue = "";
          colRESCHEDBY.HasCheckConstraint = true;
          oTable.Columns.Add("RESCHEDBY", colRESCHEDBY);
          SchemaColumn colRESPONSIBILITY = new Welririx.Core.Data.SchemaColumn();
          colRESPONSIBILITY.Name = "RESPONSIBILITY";
          colRESPONSIBILITY.CommonID = "Responsibility";
          colRESPONSIBILITY.DataType = "V";
          colRESPONSIBILITY.ParentObject = oTable;
          colRESPONSIBILITY.Length = 10;
          colRESPONSIBILITY.UseSearchOrder = 0;
          colRESPONSIBILITY.ShowSearchOrder = 0;
          colRESPONSIBILITY.DefaultValue = " ";
          colRESPONSIBILITY.HasCheckConstraint = false;
          colRESPONSIBILITY.FKey = "AssetManagement.ASSETRESPONSIBILITY";
          colRESPONSIBILITY.FKeyAsCommonID = "AssetManagement.AssetResponsibility";
          colRESPONSIBILITY.FKeyColName = "CODE";
          oTable.Columns.Add("RESPONSIBILITY", colRESPONSIBILITY);
          SchemaColumn colSCHEDDTTM = new Welririx.Core.Data.SchemaColumn();
          colSCHEDDTTM.Name = "SCHEDDTTM";
          colSCHEDDTTM.CommonID = "ScheduledDateTime";
          colSCHEDDTTM.DataType = "T";
          colSCHEDDTTM.ParentObject = oTable;
          colSCHEDDTTM.Length = 0;
          colSCHEDDTTM.UseSearchOrder = 0;
          colSCHEDDTTM.ShowSearchOrder = 0;
          colSCHEDDTTM.DefaultValue = "";
          colSCHEDDTTM.HasCheckConstraint = false;
          oTable.Columns.Add("SCHEDDTTM", colSCHEDDTTM);
          SchemaColumn colSPECINST = new Welririx.Core.Data.SchemaColumn();
          colSPECINST.Name = "SPECINST";
          colSPECINST.CommonID = "SpecialInstructions";
          colSPECINST.DataType = "L";
          colSPECINST.ParentObject = oTable;
          colSPECINST.Length = 0;
          colSPECINST.UseSearchOrder = 0;
          colSPECINST.ShowSearchOrder = 0;
          colSPECINST.DefaultValue = "";
          colSPECINST.HasCheckConstraint = false;
          oTable.Columns.Add("SPECINST", colSPECINST);
          SchemaColumn colSPECINST_SEARCH = new Welririx.Core.Data.SchemaColumn();
          colSPECINST_SEARCH.Name = "SPECINST_SEARCH";
          colSPECINST_SEARCH.CommonID = "";
          colSPECINST_SEARCH.DataType = "V";
          colSPECINST_SEARCH.ParentObject = oTable;
          colSPECINST_SEARCH.Length = 2000;
          colSPECINST_SEARCH.UseSearchOrder = 0;
          colSPECINST_SEARCH.ShowSearchOrder = 0;
          colSPECINST_SEARCH.DefaultValue = "";
          colSPECINST_SEARCH.HasCheckConstraint = false;
          oTable.Columns.Add("SPECINST_SEARCH", colSPECINST_SEARCH);
          SchemaColumn colTIMEINT = new Welririx.Core.Data.SchemaColumn();
          colTIMEINT.Name = "TIMEINT";
          colTIMEINT.CommonID = "TimeInterval";
          colTIMEINT.DataType = "S";
          colTIMEINT.ParentObject = oTable;
          colTIMEINT.Length = 0;
          colTIMEINT.UseSearchOrder = 0;
          colTIMEINT.ShowSearchOrder = 0;
          colTIMEINT.DefaultValue = "";
          colTIMEINT.HasCheckConstraint = false;
          oTable.Columns.Add("TIMEINT", colTIMEINT);
          SchemaColumn colUSGINT = new Welririx.Core.Data.SchemaColumn();
          colUSGINT.Name = "USGINT";
          colUSGINT.CommonID = "UsageInterval";
          colUSGINT.DataType = "F";
          colUSGINT.ParentObject = oTable;
          colUSGINT.Length = 0;
          colUSGINT.UseSearchOrder = 0;
          colUSGINT.ShowSearchOrder = 0;
          colUSGINT.DefaultValue = "";
          colUSGINT.HasCheckConstraint = false;
          oTable.Columns.Add("USGINT", colUSGINT);
          SchemaColumn colWEEKDAY = new Welririx.Core.Data.SchemaColumn();
          colWEEKDAY.Name = "WEEKDAY";
          colWEEKDAY.CommonID = "ValidOnWeekday";
          colWEEKDAY.DataType = "V";
          colWEEKDAY.ParentObject = oTable;
          colWEEKDAY.Length = 1;
          colWEEKDAY.UseSearchOrder = 0;
          colWEEKDAY.ShowSearchOrder = 0;
          colWEEKDAY.DefaultValue = "Y";
          colWEEKDAY.HasCheckConstraint = true;
          oTable.Columns.Add("WEEKDAY", colWEEKDAY);
          SchemaColumn colWEEKEND = new Welririx.Core.Data.SchemaColumn();
          colWEEKEND.Name = "WEEKEND";
          colWEEKEND.CommonID = "ValidOnWeekend";
          colWEEKEND.DataType = "V";
          colWEEKEND.ParentObject = oTable;
          colWEEKEND.Length = 1;
          colWEEKEND.UseSearchOrder = 0;
          colWEEKEND.ShowSearchOrder = 0;
          colWEEKEND.DefaultValue = "N";
          colWEEKEND.HasCheckConstraint = true;
          oTable.Columns.Add("WEEKEND", colWEEKEND);

          // assign table schema
          m_SchemaTable = oTable;
         }
        }
       }
      oTable = m_SchemaTable;
      return result;
    }
    #endregion
    #region GetTableNameOfChildCollection
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      return null;
    }
    #endregion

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

    #region SetDataValue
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
        if( value is string){
          if ((string)value != _inspectionScheduleBaseData.ADDBY)
          {
            _inspectionScheduleBaseData.SetDirty("ADDBY");
            _inspectionScheduleBaseData.ADDBY = (string)value;
            InternalOnPropertyChanged("ADDBY", _inspectionScheduleBaseData.ADDBY);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("ADDBY");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("ADDBY");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
        }
        break;
      case "ADDDTTM":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        if( value is DateTime){
          if ((DateTime)value != _inspectionScheduleBaseData.ADDDTTM)
          {
            _inspectionScheduleBaseData.SetDirty("ADDDTTM");
            _inspectionScheduleBaseData.ADDDTTM = (DateTime)value;
            InternalOnPropertyChanged("ADDDTTM", _inspectionScheduleBaseData.ADDDTTM);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("ADDDTTM");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("ADDDTTM");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
        }
        break;
      case "ASSIGNED":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        if( value is string){
          if ((string)value != _inspectionScheduleBaseData.ASSIGNED)
          {
            _inspectionScheduleBaseData.SetDirty("ASSIGNED");
            _inspectionScheduleBaseData.ASSIGNED = (string)value;
            InternalOnPropertyChanged("ASSIGNED", _inspectionScheduleBaseData.ASSIGNED);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("ASSIGNED");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("ASSIGNED");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
        }
        break;
      case "BLDGFLOOR":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        if( value is int){
          if ((int)value != _inspectionScheduleBaseData.BLDGFLOOR)
          {
            _inspectionScheduleBaseData.SetDirty("BLDGFLOOR");
            _inspectionScheduleBaseData.BLDGFLOOR = (int)value;
            InternalOnPropertyChanged("BLDGFLOOR", _inspectionScheduleBaseData.BLDGFLOOR);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("BLDGFLOOR");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("BLDGFLOOR");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
        }
        break;
      case "BLDGROOM":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        if( value is int){
          if ((int)value != _inspectionScheduleBaseData.BLDGROOM)
          {
            _inspectionScheduleBaseData.SetDirty("BLDGROOM");
            _inspectionScheduleBaseData.BLDGROOM = (int)value;
            InternalOnPropertyChanged("BLDGROOM", _inspectionScheduleBaseData.BLDGROOM);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("BLDGROOM");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("BLDGROOM");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
        }
        break;
      case "COMPKEY":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        if( value is int){
          if ((int)value != _inspectionScheduleBaseData.COMPKEY)
          {
            _inspectionScheduleBaseData.SetDirty("COMPKEY");
            _inspectionScheduleBaseData.COMPKEY = (int)value;
            InternalOnPropertyChanged("COMPKEY", _inspectionScheduleBaseData.COMPKEY);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("COMPKEY");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("COMPKEY");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
        }
        break;
      case "CYCLEFR":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        if( value is DateTime){
          if ((DateTime)value != _inspectionScheduleBaseData.CYCLEFR)
          {
            _inspectionScheduleBaseData.SetDirty("CYCLEFR");
            _inspectionScheduleBaseData.CYCLEFR = (DateTime)value;
            InternalOnPropertyChanged("CYCLEFR", _inspectionScheduleBaseData.CYCLEFR);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("CYCLEFR");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("CYCLEFR");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
        }
        break;
      case "CYCLETO":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        if( value is DateTime){
          if ((DateTime)value != _inspectionScheduleBaseData.CYCLETO)
          {
            _inspectionScheduleBaseData.SetDirty("CYCLETO");
            _inspectionScheduleBaseData.CYCLETO = (DateTime)value;
            InternalOnPropertyChanged("CYCLETO", _inspectionScheduleBaseData.CYCLETO);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("CYCLETO");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("CYCLETO");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
        }
        break;
      case "ENDOFMON":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        if( value is string){
          if ((string)value != _inspectionScheduleBaseData.ENDOFMON)
          {
            _inspectionScheduleBaseData.SetDirty("ENDOFMON");
            _inspectionScheduleBaseData.ENDOFMON = (string)value;
            InternalOnPropertyChanged("ENDOFMON", _inspectionScheduleBaseData.ENDOFMON);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("ENDOFMON");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("ENDOFMON");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
        }
        break;
      case "ESTIMATE":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        if( value is string){
          if ((string)value != _inspectionScheduleBaseData.ESTIMATE)
          {
            _inspectionScheduleBaseData.SetDirty("ESTIMATE");
            _inspectionScheduleBaseData.ESTIMATE = (string)value;
            InternalOnPropertyChanged("ESTIMATE", _inspectionScheduleBaseData.ESTIMATE);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("ESTIMATE");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("ESTIMATE");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
        }
        break;
      case "EXPDATE":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        if( value is DateTime){
          if ((DateTime)value != _inspectionScheduleBaseData.EXPDATE)
          {
            _inspectionScheduleBaseData.SetDirty("EXPDATE");
            _inspectionScheduleBaseData.EXPDATE = (DateTime)value;
            InternalOnPropertyChanged("EXPDATE", _inspectionScheduleBaseData.EXPDATE);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("EXPDATE");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("EXPDATE");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
        }
        break;
      case "HOLD":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        if( value is string){
          if ((string)value != _inspectionScheduleBaseData.HOLD)
          {
            _inspectionScheduleBaseData.SetDirty("HOLD");
            _inspectionScheduleBaseData.HOLD = (string)value;
            InternalOnPropertyChanged("HOLD", _inspectionScheduleBaseData.HOLD);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("HOLD");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("HOLD");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
        }
        break;
      case "HOLIDAY":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        if( value is string){
          if ((string)value != _inspectionScheduleBaseData.HOLIDAY)
          {
            _inspectionScheduleBaseData.SetDirty("HOLIDAY");
            _inspectionScheduleBaseData.HOLIDAY = (string)value;
            InternalOnPropertyChanged("HOLIDAY", _inspectionScheduleBaseData.HOLIDAY);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("HOLIDAY");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("HOLIDAY");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
        }
        break;
      case "INSPSCHEDKEY":
        if( value is int){
          if ((int)value != _inspectionScheduleBaseData.INSPSCHEDKEY)
          {
            _inspectionScheduleBaseData.SetDirty("INSPSCHEDKEY");
            IsValid = false;
            IsLoaded = false;
            _inspectionScheduleBaseData.INSPSCHEDKEY = (int)value;
            NotifyParent();
            InternalOnPropertyChanged("INSPSCHEDKEY", _inspectionScheduleBaseData.INSPSCHEDKEY);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("INSPSCHEDKEY");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("INSPSCHEDKEY");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
        }
        break;
      case "INSPSOURCE":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        if (value is AssetInspectionSource)
        {
          SetProperty("InspectionSource", value);
        }
        else if( value is string){
          if ((string)value != _inspectionScheduleBaseData.INSPSOURCE)
          {
            _inspectionScheduleBaseData.SetDirty("INSPSOURCE");
            _inspectionScheduleBaseData.INSPSOURCE = (string)value;
            InternalOnPropertyChanged("INSPSOURCE", _inspectionScheduleBaseData.INSPSOURCE);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("INSPSOURCE");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("INSPSOURCE");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
        }
        break;
      case "INSPTYPE":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        if( value is int){
          if ((int)value != _inspectionScheduleBaseData.INSPTYPE)
          {
            _inspectionScheduleBaseData.SetDirty("INSPTYPE");
            _inspectionScheduleBaseData.INSPTYPE = (int)value;
            InternalOnPropertyChanged("INSPTYPE", _inspectionScheduleBaseData.INSPTYPE);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("INSPTYPE");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("INSPTYPE");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
        }
        break;
      case "INSPTYPECODE":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        if( value is string){
          if ((string)value != _inspectionScheduleBaseData.INSPTYPECODE)
          {
            _inspectionScheduleBaseData.SetDirty("INSPTYPECODE");
            _inspectionScheduleBaseData.INSPTYPECODE = (string)value;
            InternalOnPropertyChanged("INSPTYPECODE", _inspectionScheduleBaseData.INSPTYPECODE);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("INSPTYPECODE");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("INSPTYPECODE");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
        }
        break;
      case "LASTPMDTTM":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        if( value is DateTime){
          if ((DateTime)value != _inspectionScheduleBaseData.LASTPMDTTM)
          {
            _inspectionScheduleBaseData.SetDirty("LASTPMDTTM");
            _inspectionScheduleBaseData.LASTPMDTTM = (DateTime)value;
            InternalOnPropertyChanged("LASTPMDTTM", _inspectionScheduleBaseData.LASTPMDTTM);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("LASTPMDTTM");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("LASTPMDTTM");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
        }
        break;
      case "LINEARFROMFT":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        if( value is double){
          if ((double)value != _inspectionScheduleBaseData.LINEARFROMFT)
          {
            _inspectionScheduleBaseData.SetDirty("LINEARFROMFT");
            _inspectionScheduleBaseData.LINEARFROMFT = (double)value;
            InternalOnPropertyChanged("LINEARFROMFT", _inspectionScheduleBaseData.LINEARFROMFT);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("LINEARFROMFT");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("LINEARFROMFT");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
        }
        break;
      case "LINEARFROMM":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        if( value is double){
          if ((double)value != _inspectionScheduleBaseData.LINEARFROMM)
          {
            _inspectionScheduleBaseData.SetDirty("LINEARFROMM");
            _inspectionScheduleBaseData.LINEARFROMM = (double)value;
            InternalOnPropertyChanged("LINEARFROMM", _inspectionScheduleBaseData.LINEARFROMM);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("LINEARFROMM");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("LINEARFROMM");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
        }
        break;
      case "LINEARTOFT":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        if( value is double){
          if ((double)value != _inspectionScheduleBaseData.LINEARTOFT)
          {
            _inspectionScheduleBaseData.SetDirty("LINEARTOFT");
            _inspectionScheduleBaseData.LINEARTOFT = (double)value;
            InternalOnPropertyChanged("LINEARTOFT", _inspectionScheduleBaseData.LINEARTOFT);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("LINEARTOFT");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("LINEARTOFT");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
        }
        break;
      case "LINEARTOM":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        if( value is double){
          if ((double)value != _inspectionScheduleBaseData.LINEARTOM)
          {
            _inspectionScheduleBaseData.SetDirty("LINEARTOM");
            _inspectionScheduleBaseData.LINEARTOM = (double)value;
            InternalOnPropertyChanged("LINEARTOM", _inspectionScheduleBaseData.LINEARTOM);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("LINEARTOM");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("LINEARTOM");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
        }
        break;
      case "MODBY":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        if( value is string){
          if ((string)value != _inspectionScheduleBaseData.MODBY)
          {
            _inspectionScheduleBaseData.SetDirty("MODBY");
            _inspectionScheduleBaseData.MODBY = (string)value;
            InternalOnPropertyChanged("MODBY", _inspectionScheduleBaseData.MODBY);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("MODBY");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("MODBY");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
        }
        break;
      case "MODDTTM":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        if( value is DateTime){
          if ((DateTime)value != _inspectionScheduleBaseData.MODDTTM)
          {
            _inspectionScheduleBaseData.SetDirty("MODDTTM");
            _inspectionScheduleBaseData.MODDTTM = (DateTime)value;
            InternalOnPropertyChanged("MODDTTM", _inspectionScheduleBaseData.MODDTTM);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("MODDTTM");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("MODDTTM");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
        }
        break;
      case "RESCHEDBY":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        if (value is RescheduleBy)
        {
          SetProperty("RescheduleMethod", value);
        }
        else if( value is string){
          if ((string)value != _inspectionScheduleBaseData.RESCHEDBY)
          {
            _inspectionScheduleBaseData.SetDirty("RESCHEDBY");
            _inspectionScheduleBaseData.RESCHEDBY = (string)value;
            InternalOnPropertyChanged("RESCHEDBY", _inspectionScheduleBaseData.RESCHEDBY);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("RESCHEDBY");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("RESCHEDBY");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
        }
        break;
      case "RESPONSIBILITY":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        if( value is string){
          if ((string)value != _inspectionScheduleBaseData.RESPONSIBILITY)
          {
            _inspectionScheduleBaseData.SetDirty("RESPONSIBILITY");
            _inspectionScheduleBaseData.RESPONSIBILITY = (string)value;
            InternalOnPropertyChanged("RESPONSIBILITY", _inspectionScheduleBaseData.RESPONSIBILITY);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("RESPONSIBILITY");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("RESPONSIBILITY");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
        }
        break;
      case "SCHEDDTTM":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        if( value is DateTime){
          if ((DateTime)value != _inspectionScheduleBaseData.SCHEDDTTM)
          {
            _inspectionScheduleBaseData.SetDirty("SCHEDDTTM");
            _inspectionScheduleBaseData.SCHEDDTTM = (DateTime)value;
            InternalOnPropertyChanged("SCHEDDTTM", _inspectionScheduleBaseData.SCHEDDTTM);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("SCHEDDTTM");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("SCHEDDTTM");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
        }
        break;
      case "SPECINST":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        if( value is string){
          if ((string)value != _inspectionScheduleBaseData.SPECINST)
          {
            _inspectionScheduleBaseData.SetDirty("SPECINST");
            _inspectionScheduleBaseData.SPECINST = (string)value;
            InternalOnPropertyChanged("SPECINST", _inspectionScheduleBaseData.SPECINST);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("SPECINST");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("SPECINST");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
        }
        break;
      case "SPECINST_SEARCH":
        if( value is string){
          if ((string)value != _inspectionScheduleBaseData.SPECINST_SEARCH)
          {
            _inspectionScheduleBaseData.SetDirty("SPECINST_SEARCH");
            _inspectionScheduleBaseData.SPECINST_SEARCH = (string)value;
            InternalOnPropertyChanged("SPECINST", _inspectionScheduleBaseData.SPECINST);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("SPECINST_SEARCH");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("SPECINST_SEARCH");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
        }
        break;
      case "TIMEINT":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        if( value is Int16){
          if ((Int16)value != _inspectionScheduleBaseData.TIMEINT)
          {
            _inspectionScheduleBaseData.SetDirty("TIMEINT");
            _inspectionScheduleBaseData.TIMEINT = (Int16)value;
            InternalOnPropertyChanged("TIMEINT", _inspectionScheduleBaseData.TIMEINT);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("TIMEINT");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("TIMEINT");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
        }
        break;
      case "TIMEUNIT":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        if (value is TimeUnit2)
        {
          SetProperty("IntervalUnitOfMeasure", value);
        }
        else if( value is string){
          if ((string)value != _inspectionScheduleBaseData.TIMEUNIT)
          {
            _inspectionScheduleBaseData.SetDirty("TIMEUNIT");
            _inspectionScheduleBaseData.TIMEUNIT = (string)value;
            InternalOnPropertyChanged("TIMEUNIT", _inspectionScheduleBaseData.TIMEUNIT);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("TIMEUNIT");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("TIMEUNIT");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
        }
        break;
      case "USGINT":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        if( value is double){
          if ((double)value != _inspectionScheduleBaseData.USGINT)
          {
            _inspectionScheduleBaseData.SetDirty("USGINT");
            _inspectionScheduleBaseData.USGINT = (double)value;
            InternalOnPropertyChanged("USGINT", _inspectionScheduleBaseData.USGINT);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("USGINT");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("USGINT");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
        }
        break;
      case "WEEKDAY":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        if( value is string){
          if ((string)value != _inspectionScheduleBaseData.WEEKDAY)
          {
            _inspectionScheduleBaseData.SetDirty("WEEKDAY");
            _inspectionScheduleBaseData.WEEKDAY = (string)value;
            InternalOnPropertyChanged("WEEKDAY", _inspectionScheduleBaseData.WEEKDAY);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("WEEKDAY");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("WEEKDAY");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
        }
        break;
      case "WEEKEND":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        if( value is string){
          if ((string)value != _inspectionScheduleBaseData.WEEKEND)
          {
            _inspectionScheduleBaseData.SetDirty("WEEKEND");
            _inspectionScheduleBaseData.WEEKEND = (string)value;
            InternalOnPropertyChanged("WEEKEND", _inspectionScheduleBaseData.WEEKEND);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("WEEKEND");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("WEEKEND");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
        }
        break;
      case "WORKDAY":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
        if( value is string){
          if ((string)value != _inspectionScheduleBaseData.WORKDAY)
          {
            _inspectionScheduleBaseData.SetDirty("WORKDAY");
            _inspectionScheduleBaseData.WORKDAY = (string)value;
            InternalOnPropertyChanged("WORKDAY", _inspectionScheduleBaseData.WORKDAY);
          }
          if(IsEmptyValue(value))
          {
            _inspectionScheduleBaseData.SetNull("WORKDAY");
          }
          else
          {
            _inspectionScheduleBaseData.SetNotNull("WORKDAY");
          }
        }
        else
        {
          result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
        }
        break;
      default:
        result = base.SetDataValue(name, value);
        break;
      }
      return result;
    }
    #endregion
    #region SetDefaultValue
    public override void SetDefaultValues()
    {
      _inspectionScheduleBaseData.ADDBY = NullDefault.StringDefault;
      _inspectionScheduleBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _inspectionScheduleBaseData.ASSIGNED = NullDefault.StringDefault;
      _inspectionScheduleBaseData.BLDGFLOOR = NullDefault.IntDefault;
      _inspectionScheduleBaseData.BLDGROOM = NullDefault.IntDefault;
      _inspectionScheduleBaseData.COMPKEY = NullDefault.IntDefault;
      _inspectionScheduleBaseData.CYCLEFR = NullDefault.DateTimeDefault;
      _inspectionScheduleBaseData.CYCLETO = NullDefault.DateTimeDefault;
      _inspectionScheduleBaseData.ENDOFMON = NullDefault.StringDefault;
      _inspectionScheduleBaseData.ESTIMATE = NullDefault.StringDefault;
      _inspectionScheduleBaseData.EXPDATE = NullDefault.DateTimeDefault;
      _inspectionScheduleBaseData.HOLD = NullDefault.StringDefault;
      _inspectionScheduleBaseData.HOLIDAY = NullDefault.StringDefault;
      _inspectionScheduleBaseData.INSPSCHEDKEY = NullDefault.IntDefault;
      _inspectionScheduleBaseData.INSPSOURCE = "S";
      _inspectionScheduleBaseData.INSPTYPE = NullDefault.IntDefault;
      _inspectionScheduleBaseData.INSPTYPECODE = NullDefault.StringDefault;
      _inspectionScheduleBaseData.LASTPMDTTM = NullDefault.DateTimeDefault;
      _inspectionScheduleBaseData.LINEARFROMFT = 0;
      _inspectionScheduleBaseData.LINEARFROMM = 0;
      _inspectionScheduleBaseData.LINEARTOFT = 0;
      _inspectionScheduleBaseData.LINEARTOM = 0;
      _inspectionScheduleBaseData.MODBY = NullDefault.StringDefault;
      _inspectionScheduleBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _inspectionScheduleBaseData.RESCHEDBY = NullDefault.StringDefault;
      _inspectionScheduleBaseData.RESPONSIBILITY = NullDefault.StringDefault;
      _inspectionScheduleBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
      _inspectionScheduleBaseData.SPECINST = NullDefault.StringDefault;
      _inspectionScheduleBaseData.TIMEINT = NullDefault.ShortDefault;
      _inspectionScheduleBaseData.TIMEUNIT = NullDefault.StringDefault;
      _inspectionScheduleBaseData.USGINT = NullDefault.DoubleDefault;
      _inspectionScheduleBaseData.WEEKDAY = "Y";
      _inspectionScheduleBaseData.WEEKEND = "N";
      _inspectionScheduleBaseData.WORKDAY = NullDefault.StringDefault;
      base.SetDefaultValues();
    }
    #endregion

    /// <summary>
    /// Pooled property data class for InspectionScheduleBase.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso Tools - Contoso Suite Rev 8.4.0.0", "8.4.0.0")]
    public class InspectionScheduleBaseData : ComponentData<InspectionScheduleBase.InspectionScheduleBaseData> 
    {
      public string ADDBY;
      public DateTime ADDDTTM;
      public string ASSIGNED;
      public int BLDGFLOOR;
      public int BLDGROOM;
      public int COMPKEY;
      public DateTime CYCLEFR;
      public DateTime CYCLETO;
      public string ENDOFMON;
      public string ESTIMATE;
      public DateTime EXPDATE;
      public string HOLD;
      public string HOLIDAY;
      public int INSPSCHEDKEY;
      public string INSPSOURCE;
      public int INSPTYPE;
      public string INSPTYPECODE;
      public DateTime LASTPMDTTM;
      public double LINEARFROMFT;
      public double LINEARFROMM;
      public double LINEARTOFT;
      public double LINEARTOM;
      public string MODBY;
      public DateTime MODDTTM;
      public string RESCHEDBY;
      public string RESPONSIBILITY;
      public DateTime SCHEDDTTM;
      public string SPECINST;
      public string SPECINST_SEARCH;
      public short TIMEINT;
      public string TIMEUNIT;
      public double USGINT;
      public string WEEKDAY;
      public string WEEKEND;
      public string WORKDAY;
      public InspectionScheduleBaseData() : base(35){}
      // column index method
      public override int GetColumnIndex(string name)
      {
        int nIndex = - 1;
        switch (name.ToUpper())
        {
        case "ADDBY" : nIndex =  0; break;
        case "ADDDTTM" : nIndex =  1; break;
        case "ASSIGNED" : nIndex =  2; break;
        case "BLDGFLOOR" : nIndex =  3; break;
        case "BLDGROOM" : nIndex =  4; break;
        case "COMPKEY" : nIndex =  5; break;
        case "CYCLEFR" : nIndex =  6; break;
        case "CYCLETO" : nIndex =  7; break;
        case "ENDOFMON" : nIndex =  8; break;
        case "ESTIMATE" : nIndex =  9; break;
        case "EXPDATE" : nIndex =  10; break;
        case "HOLD" : nIndex =  11; break;
        case "HOLIDAY" : nIndex =  12; break;
        case "INSPSCHEDKEY" : nIndex =  13; break;
        case "INSPSOURCE" : nIndex =  14; break;
        case "INSPTYPE" : nIndex =  15; break;
        case "INSPTYPECODE" : nIndex =  16; break;
        case "LASTPMDTTM" : nIndex =  17; break;
        case "LINEARFROMFT" : nIndex =  18; break;
        case "LINEARFROMM" : nIndex =  19; break;
        case "LINEARTOFT" : nIndex =  20; break;
        case "LINEARTOM" : nIndex =  21; break;
        case "MODBY" : nIndex =  22; break;
        case "MODDTTM" : nIndex =  23; break;
        case "RESCHEDBY" : nIndex =  24; break;
        case "RESPONSIBILITY" : nIndex =  25; break;
        case "SCHEDDTTM" : nIndex =  26; break;
        case "SPECINST" : nIndex =  27; break;
        case "SPECINST_SEARCH" : nIndex =  28; break;
        case "TIMEINT" : nIndex =  29; break;
        case "TIMEUNIT" : nIndex =  30; break;
        case "USGINT" : nIndex =  31; break;
        case "WEEKDAY" : nIndex =  32; break;
        case "WEEKEND" : nIndex =  33; break;
        case "WORKDAY" : nIndex =  34; break;
        }
        return nIndex;
      }

      protected override void Copy(InspectionScheduleBase.InspectionScheduleBaseData from, InspectionScheduleBase.InspectionScheduleBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.ASSIGNED = from.ASSIGNED;
        to.BLDGFLOOR = from.BLDGFLOOR;
        to.BLDGROOM = from.BLDGROOM;
        to.COMPKEY = from.COMPKEY;
        to.CYCLEFR = from.CYCLEFR;
        to.CYCLETO = from.CYCLETO;
        to.ENDOFMON = from.ENDOFMON;
        to.ESTIMATE = from.ESTIMATE;
        to.EXPDATE = from.EXPDATE;
        to.HOLD = from.HOLD;
        to.HOLIDAY = from.HOLIDAY;
        to.INSPSCHEDKEY = from.INSPSCHEDKEY;
        to.INSPSOURCE = from.INSPSOURCE;
        to.INSPTYPE = from.INSPTYPE;
        to.INSPTYPECODE = from.INSPTYPECODE;
        to.LASTPMDTTM = from.LASTPMDTTM;
        to.LINEARFROMFT = from.LINEARFROMFT;
        to.LINEARFROMM = from.LINEARFROMM;
        to.LINEARTOFT = from.LINEARTOFT;
        to.LINEARTOM = from.LINEARTOM;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.RESCHEDBY = from.RESCHEDBY;
        to.RESPONSIBILITY = from.RESPONSIBILITY;
        to.SCHEDDTTM = from.SCHEDDTTM;
        to.SPECINST = from.SPECINST;
        to.SPECINST_SEARCH = from.SPECINST_SEARCH;
        to.TIMEINT = from.TIMEINT;
        to.TIMEUNIT = from.TIMEUNIT;
        to.USGINT = from.USGINT;
        to.WEEKDAY = from.WEEKDAY;
        to.WEEKEND = from.WEEKEND;
        to.WORKDAY = from.WORKDAY;
      }
    }
  }
}
