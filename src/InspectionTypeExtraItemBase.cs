using System;
using System.Globalization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement
{
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract class InspectionTypeExtraItemBase : Component, IInspectionTypeExtraItemBase, ITransactable
  {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class InspectionTypeExtraItemBaseData : ComponentData<InspectionTypeExtraItemBaseData>
    {
      public string ADDBY;
      public DateTime ADDDTTM;
      public int ASSETTYPE;
      public string INSPECTIONSRC;
      public int INSPTYPEKEY;
      public int INSPTYPEXTRAKEY;
      public string MODBY;
      public DateTime MODDTTM;
      public double QTYREQD;
      public double STDUSG;
      public string XTRACODE;

    // Default constructor.
      public InspectionTypeExtraItemBaseData() : base(11)
      {
      }

    // Declare method bodies.
      public override int GetColumnIndex(string name)
      {
        int i = -1;
        switch (name.ToUpper())
        {
          case "ADDBY": i = 0; break;
          case "ADDDTTM": i = 1; break;
          case "ASSETTYPE": i = 2; break;
          case "INSPECTIONSRC": i = 3; break;
          case "INSPTYPEKEY": i = 4; break;
          case "INSPTYPEXTRAKEY": i = 5; break;
          case "MODBY": i = 6; break;
          case "MODDTTM": i = 7; break;
          case "QTYREQD": i = 8; break;
          case "STDUSG": i = 9; break;
          case "XTRACODE": i = 10; break;
        }

        return i;
      }

      protected override void Copy(InspectionTypeExtraItemBase.InspectionTypeExtraItemBaseData from,
        InspectionTypeExtraItemBase.InspectionTypeExtraItemBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.ASSETTYPE = from.ASSETTYPE;
        to.INSPECTIONSRC = from.INSPECTIONSRC;
        to.INSPTYPEKEY = from.INSPTYPEKEY;
        to.INSPTYPEXTRAKEY = from.INSPTYPEXTRAKEY;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.QTYREQD = from.QTYREQD;
        to.STDUSG = from.STDUSG;
        to.XTRACODE = from.XTRACODE;
      }
    } // end of InspectionTypeExtraItemBaseData class definition

    protected static SchemaTable m_SchemaTable;

    private static object m_SchemaTableSync = new object();
    private InspectionTypeExtraItemBaseData _inspectionTypeExtraItemBaseData = new InspectionTypeExtraItemBaseData();

    public InspectionTypeExtraItemBase()
    {
      m_sTableName = "INSPTYPEXTRA";
      KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPEXTRAKEY"));
			SetDefaultValues();
    }

    public InspectionTypeExtraItemBase(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      m_sTableName = "INSPTYPEXTRA";
      KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPEXTRAKEY"));
			SetDefaultValues();
    }

    // Child Accessors
    public virtual IAssetType AssetType
    {
      get
      {
        if (CanAutoLoad("ASSETTYPE"))
        {
          LoadByKey();
        }
        
        Result result;
        IComponent ret = null;

        if (_inspectionTypeExtraItemBaseData.ASSETTYPE == NullDefault.IntDefault)
        {
          _inspectionTypeExtraItemBaseData.ASSETTYPE = 1;
          _inspectionTypeExtraItemBaseData.SetNotNull("ASSETTYPE");
        }

        result = GetChild("Welririx.AssetManagement.AssetType", "AssetType", ref ret, true);

        if (result[0].Code == ResultCode.NewInstance)
        {
          ((IAssetTypeBase)(IAssetType)ret).AssetType = _inspectionTypeExtraItemBaseData.ASSETTYPE;
        }
        else if (ret != null)
        {
          _inspectionTypeExtraItemBaseData.ASSETTYPE = ((IAssetTypeBase)(IAssetType)ret).AssetType;
          InternalOnPropertyChanged("ASSETTYPE", _inspectionTypeExtraItemBaseData.ASSETTYPE);
        }

        return (IAssetType)ret;
      }
      set
      {
        if (CanAutoLoad("ASSETTYPE"))
        {
          LoadByKey();
        }

        bool notify = false;

        if ((value == null && _inspectionTypeExtraItemBaseData.ASSETTYPE != NullDefault.IntDefault) ||
			    (value != null && _inspectionTypeExtraItemBaseData.ASSETTYPE != value.AssetType))
        {
				  _inspectionTypeExtraItemBaseData.SetDirty("ASSETTYPE");
				  notify = true;
        }

        if (value == null || value.AssetType == 0)
        {
          RemoveChild("Welririx.AssetManagement.AssetType", "AssetType");
          _inspectionTypeExtraItemBaseData.ASSETTYPE = 1;
				  _inspectionTypeExtraItemBaseData.SetNotNull("ASSETTYPE");
        }
        else
        {
          SetChild("Welririx.AssetManagement.AssetType", "AssetType", value);
          _inspectionTypeExtraItemBaseData.ASSETTYPE = value.AssetType;
				  _inspectionTypeExtraItemBaseData.SetNotNull("ASSETTYPE");
        }

		    if (notify)
        {
          InternalOnPropertyChanged("ASSETTYPE", _inspectionTypeExtraItemBaseData.ASSETTYPE);
        }
      }
    }
    public virtual IExtraItem ExtraItemCode
    {
      get
      {
        if (CanAutoLoad("XTRACODE"))
        {
          LoadByKey();
        }
        
        Result result;
        IComponent ret = null;

        if (_inspectionTypeExtraItemBaseData.XTRACODE == NullDefault.StringDefault)
        {
          _inspectionTypeExtraItemBaseData.XTRACODE = " ";
          _inspectionTypeExtraItemBaseData.SetNotNull("XTRACODE");
        }

        result = GetChild("Welririx.AssetManagement.ExtraItem", "ExtraItemCode", ref ret, true);

        if (result[0].Code == ResultCode.NewInstance)
        {
          ((IComponentCode)(IExtraItem)ret).Code = _inspectionTypeExtraItemBaseData.XTRACODE;
        }
        else if (ret != null)
        {
          _inspectionTypeExtraItemBaseData.XTRACODE = ((IComponentCode)(IExtraItem)ret).Code;
          InternalOnPropertyChanged("XTRACODE", _inspectionTypeExtraItemBaseData.XTRACODE);
        }

        return (IExtraItem)ret;
      }
      set
      {
        if (CanAutoLoad("XTRACODE"))
        {
          LoadByKey();
        }

        bool notify = false;

        if ((value == null && _inspectionTypeExtraItemBaseData.XTRACODE != NullDefault.StringDefault) ||
			    (value != null && _inspectionTypeExtraItemBaseData.XTRACODE != value.Code))
        {
				  _inspectionTypeExtraItemBaseData.SetDirty("XTRACODE");
				  notify = true;
        }

        if (value == null || value.Code == "")
        {
          RemoveChild("Welririx.AssetManagement.ExtraItem", "ExtraItemCode");
          _inspectionTypeExtraItemBaseData.XTRACODE = " ";
				  
        }
        else
        {
          SetChild("Welririx.AssetManagement.ExtraItem", "ExtraItemCode", value);
          _inspectionTypeExtraItemBaseData.XTRACODE = value.Code;
				  
        }
				_inspectionTypeExtraItemBaseData.SetNotNull("XTRACODE");
		    if (notify)
        {
          InternalOnPropertyChanged("XTRACODE", _inspectionTypeExtraItemBaseData.XTRACODE);
        }
      }
    }

    // Column Accessors
    public virtual int ExtraItemKey
    {
      get
      {
        return _inspectionTypeExtraItemBaseData.INSPTYPEXTRAKEY;
      }
      set
      {
        bool notify = false;
        bool internalNotify = false;

        if (_inspectionTypeExtraItemBaseData.INSPTYPEXTRAKEY != value)
        {
					_inspectionTypeExtraItemBaseData.SetDirty("INSPTYPEXTRAKEY");
					internalNotify = true;

          IsValid = false;
          IsLoaded = false;
          notify = true;
        }

          if (IsEmptyValue(value))
          {
						_inspectionTypeExtraItemBaseData.SetNull("INSPTYPEXTRAKEY");
            _inspectionTypeExtraItemBaseData.INSPTYPEXTRAKEY = NullDefault.IntDefault;
          }
          else
          {
						_inspectionTypeExtraItemBaseData.SetNotNull("INSPTYPEXTRAKEY");
            _inspectionTypeExtraItemBaseData.INSPTYPEXTRAKEY = value;
          }

          if (notify)
          {
            NotifyParent();
          }
          if (internalNotify)
          {
            InternalOnPropertyChanged("INSPTYPEXTRAKEY", _inspectionTypeExtraItemBaseData.INSPTYPEXTRAKEY);
          }
      }
    }

    public virtual int InspectionType
    {
      get
      {
        if (CanAutoLoad("INSPTYPEKEY"))
        {
          LoadByKey();
        }
        return _inspectionTypeExtraItemBaseData.INSPTYPEKEY;
      }
      set
      {
        if (CanAutoLoad("INSPTYPEKEY"))
        {
          LoadByKey();
        }

        bool notify = false;

        if (_inspectionTypeExtraItemBaseData.INSPTYPEKEY != value)
        {
				  _inspectionTypeExtraItemBaseData.SetDirty("INSPTYPEKEY");
				  notify = true;
        }

          if (IsEmptyValue(value))
          {
						_inspectionTypeExtraItemBaseData.SetNull("INSPTYPEKEY");
            _inspectionTypeExtraItemBaseData.INSPTYPEKEY = NullDefault.IntDefault;
          }
          else
          {
						_inspectionTypeExtraItemBaseData.SetNotNull("INSPTYPEKEY");
            _inspectionTypeExtraItemBaseData.INSPTYPEKEY = value;
          }

		    if (notify)
        {
          InternalOnPropertyChanged("INSPTYPEKEY", _inspectionTypeExtraItemBaseData.INSPTYPEKEY);
        }
      }
    }

    public virtual double RequiredQuantity
    {
      get
      {
        if (CanAutoLoad("QTYREQD"))
        {
          LoadByKey();
        }
        return _inspectionTypeExtraItemBaseData.QTYREQD;
      }
      set
      {
        if (CanAutoLoad("QTYREQD"))
        {
          LoadByKey();
        }

        bool notify = false;

        if (_inspectionTypeExtraItemBaseData.QTYREQD != value)
        {
				  _inspectionTypeExtraItemBaseData.SetDirty("QTYREQD");
				  notify = true;
        }

          if (IsEmptyValue(value))
          {
						_inspectionTypeExtraItemBaseData.SetNull("QTYREQD");
            _inspectionTypeExtraItemBaseData.QTYREQD = NullDefault.DoubleDefault;
          }
          else
          {
						_inspectionTypeExtraItemBaseData.SetNotNull("QTYREQD");
            _inspectionTypeExtraItemBaseData.QTYREQD = value;
          }

		    if (notify)
        {
          InternalOnPropertyChanged("QTYREQD", _inspectionTypeExtraItemBaseData.QTYREQD);
        }
      }
    }

    public virtual AssetInspectionSource Source
    {
      get
      {
        if (CanAutoLoad("INSPECTIONSRC"))
        {
          LoadByKey();
        }
        string sSource = _inspectionTypeExtraItemBaseData.INSPECTIONSRC;

        if (sSource.Length == 0)
        {
          return AssetInspectionSource.NullValue;
        }

        return (AssetInspectionSource)(sSource[0]);
      }
      set
      {
        bool notify = false;

				if (CanAutoLoad("INSPECTIONSRC"))
        {
          LoadByKey();
        }

        if (_inspectionTypeExtraItemBaseData.INSPECTIONSRC != ((char)value).ToString(CultureInfo.InvariantCulture))
        {
          _inspectionTypeExtraItemBaseData.SetDirty("INSPECTIONSRC");
          notify = true;
        }

          if (value == AssetInspectionSource.NullValue)
          {
					_inspectionTypeExtraItemBaseData.SetNull("INSPECTIONSRC");
					_inspectionTypeExtraItemBaseData.INSPECTIONSRC = NullDefault.StringDefault;
          }
          else
          {
					_inspectionTypeExtraItemBaseData.SetNotNull("INSPECTIONSRC");
					_inspectionTypeExtraItemBaseData.INSPECTIONSRC = ((char)value).ToString(CultureInfo.InvariantCulture);
          }

        if (notify)
        {
          InternalOnPropertyChanged("INSPECTIONSRC", _inspectionTypeExtraItemBaseData.INSPECTIONSRC);
        }
      }
    }

    public virtual double StandardUsage
    {
      get
      {
        if (CanAutoLoad("STDUSG"))
        {
          LoadByKey();
        }
        return _inspectionTypeExtraItemBaseData.STDUSG;
      }
      set
      {
        if (CanAutoLoad("STDUSG"))
        {
          LoadByKey();
        }

        bool notify = false;

        if (_inspectionTypeExtraItemBaseData.STDUSG != value)
        {
				  _inspectionTypeExtraItemBaseData.SetDirty("STDUSG");
				  notify = true;
        }

          if (IsEmptyValue(value))
          {
						_inspectionTypeExtraItemBaseData.SetNull("STDUSG");
            _inspectionTypeExtraItemBaseData.STDUSG = NullDefault.DoubleDefault;
          }
          else
          {
						_inspectionTypeExtraItemBaseData.SetNotNull("STDUSG");
            _inspectionTypeExtraItemBaseData.STDUSG = value;
          }

		    if (notify)
        {
          InternalOnPropertyChanged("STDUSG", _inspectionTypeExtraItemBaseData.STDUSG);
        }
      }
    }

    // Overridden Component Properties and Methods and such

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
        return _inspectionTypeExtraItemBaseData;
      }
    }
    #region Validation

    protected override Result CheckAllRequired()
    {
      Result result = Result.Success;
      Result newResult = Result.Success;

      result = base.CheckAllRequired();
      if (IsNull("INSPTYPEXTRAKEY") && (ComponentStatus != ComponentProcessStatus.Adding))
        result = result.Add(new Result(7196002L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ExtraItemKey", "InspectionTypeExtraItem")));

      if (IsNull("INSPTYPEKEY"))
        result = result.Add(new Result(7196001L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "InspectionType", "InspectionTypeExtraItem")));
      

      return result;
    }

    protected override Result CheckChildrenInDatabase()
    {
      Result result = Result.Success;
      Result newResult = Result.Success;

      result = base.CheckChildrenInDatabase();
      if (AssetType != null)
      {
        newResult = AssetType.CheckInDatabase();
        if (!newResult.IsSuccess)
        {
          result = result.Add(new Result(7196000L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "AssetType")));
          result = result.Add(newResult);
        }
        else if (IsDirty("ASSETTYPE") && !AssetType.IsEffective && AssetType.IsLoaded)
        {
          result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AssetType")));
        }
        else
        {
          AssetType = AssetType; // does permit checking.
        }
      }
      if (ExtraItemCode != null)
      {
        newResult = ExtraItemCode.CheckInDatabase();
        if (!newResult.IsSuccess)
        {
          result = result.Add(new Result(7196003L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ExtraItemCode")));
          result = result.Add(newResult);
        }
        else if (IsDirty("XTRACODE") && !ExtraItemCode.IsEffective && ExtraItemCode.IsLoaded)
        {
          result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ExtraItemCode")));
        }
        else
        {
          ExtraItemCode = ExtraItemCode; // does permit checking.
        }
      }
      return result;
    }



    #endregion

    #region Protected members

    public override Object GetDataValue(string name)
    {
      #region Preconditions
      #endregion

      Object oValue = null;
      switch (name.ToUpper())
      {
        case "ADDBY":
          if (CanAutoLoad(name)) { LoadByKey(); }
          oValue = _inspectionTypeExtraItemBaseData.ADDBY;
          break;
        case "ADDDTTM":
          if (CanAutoLoad(name)) { LoadByKey(); }
          oValue = _inspectionTypeExtraItemBaseData.ADDDTTM;
          break;
        case "ASSETTYPE":
          if (CanAutoLoad(name)) { LoadByKey(); }
          oValue = _inspectionTypeExtraItemBaseData.ASSETTYPE;
          break;
        case "INSPECTIONSRC":
          if (CanAutoLoad(name)) { LoadByKey(); }
          oValue = _inspectionTypeExtraItemBaseData.INSPECTIONSRC;
          break;
        case "INSPTYPEKEY":
          if (CanAutoLoad(name)) { LoadByKey(); }
          oValue = _inspectionTypeExtraItemBaseData.INSPTYPEKEY;
          break;
        case "INSPTYPEXTRAKEY":
          oValue = _inspectionTypeExtraItemBaseData.INSPTYPEXTRAKEY;
          break;
        case "MODBY":
          if (CanAutoLoad(name)) { LoadByKey(); }
          oValue = _inspectionTypeExtraItemBaseData.MODBY;
          break;
        case "MODDTTM":
          if (CanAutoLoad(name)) { LoadByKey(); }
          oValue = _inspectionTypeExtraItemBaseData.MODDTTM;
          break;
        case "QTYREQD":
          if (CanAutoLoad(name)) { LoadByKey(); }
          oValue = _inspectionTypeExtraItemBaseData.QTYREQD;
          break;
        case "STDUSG":
          if (CanAutoLoad(name)) { LoadByKey(); }
          oValue = _inspectionTypeExtraItemBaseData.STDUSG;
          break;
        case "XTRACODE":
          if (CanAutoLoad(name)) { LoadByKey(); }
          oValue = _inspectionTypeExtraItemBaseData.XTRACODE;
          break;
        default:
          oValue = base.GetDataValue(name);
          break;
      }

      #region Postconditions


      #endregion

      return oValue;
    }

    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result result = Result.Success;

      if (!oFKRelationships.ContainsKey("FK_INSPTYPEXTRA_COMPTYPE1"))
      {
        CRelation relation = new CRelation();
        relation.Name = "FK_INSPTYPEXTRA_COMPTYPE";
        relation.FromProdFamAndTable = "AssetManagement.INSPTYPEXTRA";
        relation.FromKey = "ASSETTYPE";
        relation.ToProdFamAndTable = "AssetManagement.COMPTYPE";
        relation.ToKey = "COMPTYPE";
        relation.CommonID = "InspectionTypeExtraItem";
        oFKRelationships.Add("FK_INSPTYPEXTRA_COMPTYPE1", relation);
      }
      if (!oFKRelationships.ContainsKey("FK_INSPTYPEXTRA_EXTRACODE1"))
      {
        CRelation relation = new CRelation();
        relation.Name = "FK_INSPTYPEXTRA_EXTRACODE";
        relation.FromProdFamAndTable = "AssetManagement.INSPTYPEXTRA";
        relation.FromKey = "XTRACODE";
        relation.ToProdFamAndTable = "AssetManagement.COMPXTRAITEM";
        relation.ToKey = "CODE";
        relation.CommonID = "InspectionTypeExtraItem";
        oFKRelationships.Add("FK_INSPTYPEXTRA_EXTRACODE1", relation);
      }

      return result;
    }

    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;

      // Check for a statically defined table that describes
      // the database table.
      if (m_SchemaTable == null)
      {
        lock (m_SchemaTableSync)
        {
          if (m_SchemaTable == null)
          {
            SchemaTable table = new SchemaTable();

            table.Name = "INSPTYPEXTRA";
            table.Owner = "AssetManagement";
            table.CommonID = "InspectionTypeExtraItem";
            table.ProductFamily = "AssetManagement";
            table.HasNullRec = true;
            table.Moniker = "Welririx.AssetManagement.InspectionTypeExtraItem";
            table.TableType = TableType.Table;

            // ADDBY: STRING (30): AddedBy
            SchemaColumn column = new SchemaColumn();
            column.Name = "ADDBY";
            column.CommonID = "AddedBy";
            column.DataType = "V";
            column.ParentObject = table;
            column.Length = 30;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = "";
            column.HasCheckConstraint = false;
            table.Columns.Add("ADDBY", column); 

            // ADDDTTM: DATETIME : AddedDateTime
            column = new SchemaColumn();
            column.Name = "ADDDTTM";
            column.CommonID = "AddedDateTime";
            column.DataType = "T";
            column.ParentObject = table;
            column.Length = 0;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = "GETDATE()";
            column.HasCheckConstraint = false;
            table.Columns.Add("ADDDTTM", column); 

            // ASSETTYPE: INT : AssetType
            column = new SchemaColumn();
            column.Name = "ASSETTYPE";
            column.CommonID = "AssetType";
            column.DataType = "I";
            column.ParentObject = table;
            column.Length = 0;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = "1";
            column.HasCheckConstraint = false;
            column.FKey = "AssetManagement.COMPTYPE";
            column.FKeyAsCommonID = "AssetManagement.AssetType";
            column.FKeyColName = "COMPTYPE";
            table.Columns.Add("ASSETTYPE", column); 

            // XTRACODE: STRING (10): ExtraItemCode
            column = new SchemaColumn();
            column.Name = "XTRACODE";
            column.CommonID = "ExtraItemCode";
            column.DataType = "V";
            column.ParentObject = table;
            column.Length = 10;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = " ";
            column.HasCheckConstraint = false;
            column.FKey = "AssetManagement.COMPXTRAITEM";
            column.FKeyAsCommonID = "AssetManagement.ExtraItem";
            column.FKeyColName = "CODE";
            table.Columns.Add("XTRACODE", column); 

            // INSPTYPEXTRAKEY: INT : ExtraItemKey
            column = new SchemaColumn();
            column.Name = "INSPTYPEXTRAKEY";
            column.CommonID = "ExtraItemKey";
            column.DataType = "I";
            column.ParentObject = table;
            column.Length = 0;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = "";
            column.HasCheckConstraint = false;
            column.Key = "PRIMARY";
            column.RefTable = "ZEQ_INSPTYPEXTRA";
            table.PrimaryKeyColl.Add("INSPTYPEXTRAKEY");
            table.Columns.Add("INSPTYPEXTRAKEY", column); 

            // INSPTYPEKEY: INT : InspectionType
            column = new SchemaColumn();
            column.Name = "INSPTYPEKEY";
            column.CommonID = "InspectionType";
            column.DataType = "I";
            column.ParentObject = table;
            column.Length = 0;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = "";
            column.HasCheckConstraint = false;
            table.Columns.Add("INSPTYPEKEY", column); 

            // MODBY: STRING (30): LastModifiedBy
            column = new SchemaColumn();
            column.Name = "MODBY";
            column.CommonID = "LastModifiedBy";
            column.DataType = "V";
            column.ParentObject = table;
            column.Length = 30;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = "";
            column.HasCheckConstraint = false;
            table.Columns.Add("MODBY", column); 

            // MODDTTM: DATETIME : LastModifiedDateTime
            column = new SchemaColumn();
            column.Name = "MODDTTM";
            column.CommonID = "LastModifiedDateTime";
            column.DataType = "T";
            column.ParentObject = table;
            column.Length = 0;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = "";
            column.HasCheckConstraint = false;
            table.Columns.Add("MODDTTM", column); 

            // QTYREQD: FLOAT : RequiredQuantity
            column = new SchemaColumn();
            column.Name = "QTYREQD";
            column.CommonID = "RequiredQuantity";
            column.DataType = "F";
            column.ParentObject = table;
            column.Length = 0;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = "";
            column.HasCheckConstraint = false;
            table.Columns.Add("QTYREQD", column); 

            // INSPECTIONSRC: STRING (1): Source
            column = new SchemaColumn();
            column.Name = "INSPECTIONSRC";
            column.CommonID = "Source";
            column.DataType = "V";
            column.ParentObject = table;
            column.Length = 1;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = "S";
            column.HasCheckConstraint = true;
            table.Columns.Add("INSPECTIONSRC", column); 

            // STDUSG: FLOAT : StandardUsage
            column = new SchemaColumn();
            column.Name = "STDUSG";
            column.CommonID = "StandardUsage";
            column.DataType = "F";
            column.ParentObject = table;
            column.Length = 0;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = "";
            column.HasCheckConstraint = false;
            table.Columns.Add("STDUSG", column); 

            m_SchemaTable = table;
          }
        }
      }
      oTable = m_SchemaTable;

      return result;
    }

    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      string tableName = null;
      return tableName;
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

    public override Result SetDataValue(string name, Object value)
    {
      #region Preconditions
      #endregion

      Result result = Result.Success;

      switch (name.ToUpper())
      {
        case "ADDBY":
          if (CanAutoLoad(name)) { LoadByKey(); }
          if (value is String)
          {
           if ((string)value != _inspectionTypeExtraItemBaseData.ADDBY)
           {
             _inspectionTypeExtraItemBaseData.SetDirty("ADDBY");
             _inspectionTypeExtraItemBaseData.ADDBY = (string)value;
             InternalOnPropertyChanged("ADDBY", _inspectionTypeExtraItemBaseData.ADDBY);
           }

           if (IsEmptyValue(value))
           {
             _inspectionTypeExtraItemBaseData.SetNull("ADDBY");
           }
           else
           {
             _inspectionTypeExtraItemBaseData.SetNotNull("ADDBY");
           }
          }
          else
          {
            result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
              LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)) );
          }
          break;
        case "ADDDTTM":
          if (CanAutoLoad(name)) { LoadByKey(); }
          if (value is DateTime)
          {
           if ((DateTime)value != _inspectionTypeExtraItemBaseData.ADDDTTM)
           {
             _inspectionTypeExtraItemBaseData.SetDirty("ADDDTTM");
             _inspectionTypeExtraItemBaseData.ADDDTTM = (DateTime)value;
             InternalOnPropertyChanged("ADDDTTM", _inspectionTypeExtraItemBaseData.ADDDTTM);
           }

           if (IsEmptyValue(value))
           {
             _inspectionTypeExtraItemBaseData.SetNull("ADDDTTM");
           }
           else
           {
             _inspectionTypeExtraItemBaseData.SetNotNull("ADDDTTM");
           }
          }
          else
          {
            result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
              LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)) );
          }
          break;
        case "ASSETTYPE":
          if (CanAutoLoad(name)) { LoadByKey(); }
          if (value is int)
          {
           if ((int)value != _inspectionTypeExtraItemBaseData.ASSETTYPE)
           {
             _inspectionTypeExtraItemBaseData.SetDirty("ASSETTYPE");
             _inspectionTypeExtraItemBaseData.ASSETTYPE = (int)value;
             InternalOnPropertyChanged("ASSETTYPE", _inspectionTypeExtraItemBaseData.ASSETTYPE);
           }

           if (IsEmptyValue(value))
           {
             _inspectionTypeExtraItemBaseData.SetNull("ASSETTYPE");
           }
           else
           {
             _inspectionTypeExtraItemBaseData.SetNotNull("ASSETTYPE");
           }
          }
          else
          {
            result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
              LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)) );
          }
          break;
        case "INSPECTIONSRC":
          if (CanAutoLoad(name)) { LoadByKey(); }
          if (value is AssetInspectionSource)
          {
            SetProperty("Source", value);
            break;
          }
          if (value is String)
          {
           if ((string)value != _inspectionTypeExtraItemBaseData.INSPECTIONSRC)
           {
             _inspectionTypeExtraItemBaseData.SetDirty("INSPECTIONSRC");
             _inspectionTypeExtraItemBaseData.INSPECTIONSRC = (string)value;
             InternalOnPropertyChanged("INSPECTIONSRC", _inspectionTypeExtraItemBaseData.INSPECTIONSRC);
           }

           if (IsEmptyValue(value))
           {
             _inspectionTypeExtraItemBaseData.SetNull("INSPECTIONSRC");
           }
           else
           {
             _inspectionTypeExtraItemBaseData.SetNotNull("INSPECTIONSRC");
           }
          }
          else
          {
            result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
              LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)) );
          }
          break;
        case "INSPTYPEKEY":
          if (CanAutoLoad(name)) { LoadByKey(); }
          if (value is int)
          {
           if ((int)value != _inspectionTypeExtraItemBaseData.INSPTYPEKEY)
           {
             _inspectionTypeExtraItemBaseData.SetDirty("INSPTYPEKEY");
             _inspectionTypeExtraItemBaseData.INSPTYPEKEY = (int)value;
             InternalOnPropertyChanged("INSPTYPEKEY", _inspectionTypeExtraItemBaseData.INSPTYPEKEY);
           }

           if (IsEmptyValue(value))
           {
             _inspectionTypeExtraItemBaseData.SetNull("INSPTYPEKEY");
           }
           else
           {
             _inspectionTypeExtraItemBaseData.SetNotNull("INSPTYPEKEY");
           }
          }
          else
          {
            result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
              LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)) );
          }
          break;
        case "INSPTYPEXTRAKEY":
          if (value is int)
          {
           if ((int)value != _inspectionTypeExtraItemBaseData.INSPTYPEXTRAKEY)
           {
             _inspectionTypeExtraItemBaseData.SetDirty("INSPTYPEXTRAKEY");
             IsValid = false;
             IsLoaded = false;
             _inspectionTypeExtraItemBaseData.INSPTYPEXTRAKEY = (int)value;
             NotifyParent();
             InternalOnPropertyChanged("INSPTYPEXTRAKEY", _inspectionTypeExtraItemBaseData.INSPTYPEXTRAKEY);
           }

           if (IsEmptyValue(value))
           {
             _inspectionTypeExtraItemBaseData.SetNull("INSPTYPEXTRAKEY");
           }
           else
           {
             _inspectionTypeExtraItemBaseData.SetNotNull("INSPTYPEXTRAKEY");
           }
          }
          else
          {
            result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
              LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)) );
          }
          break;
        case "MODBY":
          if (CanAutoLoad(name)) { LoadByKey(); }
          if (value is String)
          {
           if ((string)value != _inspectionTypeExtraItemBaseData.MODBY)
           {
             _inspectionTypeExtraItemBaseData.SetDirty("MODBY");
             _inspectionTypeExtraItemBaseData.MODBY = (string)value;
             InternalOnPropertyChanged("MODBY", _inspectionTypeExtraItemBaseData.MODBY);
           }

           if (IsEmptyValue(value))
           {
             _inspectionTypeExtraItemBaseData.SetNull("MODBY");
           }
           else
           {
             _inspectionTypeExtraItemBaseData.SetNotNull("MODBY");
           }
          }
          else
          {
            result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
              LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)) );
          }
          break;
        case "MODDTTM":
          if (CanAutoLoad(name)) { LoadByKey(); }
          if (value is DateTime)
          {
           if ((DateTime)value != _inspectionTypeExtraItemBaseData.MODDTTM)
           {
             _inspectionTypeExtraItemBaseData.SetDirty("MODDTTM");
             _inspectionTypeExtraItemBaseData.MODDTTM = (DateTime)value;
             InternalOnPropertyChanged("MODDTTM", _inspectionTypeExtraItemBaseData.MODDTTM);
           }

           if (IsEmptyValue(value))
           {
             _inspectionTypeExtraItemBaseData.SetNull("MODDTTM");
           }
           else
           {
             _inspectionTypeExtraItemBaseData.SetNotNull("MODDTTM");
           }
          }
          else
          {
            result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
              LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)) );
          }
          break;
        case "QTYREQD":
          if (CanAutoLoad(name)) { LoadByKey(); }
          if (value is double)
          {
           if ((double)value != _inspectionTypeExtraItemBaseData.QTYREQD)
           {
             _inspectionTypeExtraItemBaseData.SetDirty("QTYREQD");
             _inspectionTypeExtraItemBaseData.QTYREQD = (double)value;
             InternalOnPropertyChanged("QTYREQD", _inspectionTypeExtraItemBaseData.QTYREQD);
           }

           if (IsEmptyValue(value))
           {
             _inspectionTypeExtraItemBaseData.SetNull("QTYREQD");
           }
           else
           {
             _inspectionTypeExtraItemBaseData.SetNotNull("QTYREQD");
           }
          }
          else
          {
            result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
              LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)) );
          }
          break;
        case "STDUSG":
          if (CanAutoLoad(name)) { LoadByKey(); }
          if (value is double)
          {
           if ((double)value != _inspectionTypeExtraItemBaseData.STDUSG)
           {
             _inspectionTypeExtraItemBaseData.SetDirty("STDUSG");
             _inspectionTypeExtraItemBaseData.STDUSG = (double)value;
             InternalOnPropertyChanged("STDUSG", _inspectionTypeExtraItemBaseData.STDUSG);
           }

           if (IsEmptyValue(value))
           {
             _inspectionTypeExtraItemBaseData.SetNull("STDUSG");
           }
           else
           {
             _inspectionTypeExtraItemBaseData.SetNotNull("STDUSG");
           }
          }
          else
          {
            result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
              LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)) );
          }
          break;
        case "XTRACODE":
          if (CanAutoLoad(name)) { LoadByKey(); }
          if (value is String)
          {
           if ((string)value != _inspectionTypeExtraItemBaseData.XTRACODE)
           {
             _inspectionTypeExtraItemBaseData.SetDirty("XTRACODE");
             _inspectionTypeExtraItemBaseData.XTRACODE = (string)value;
             InternalOnPropertyChanged("XTRACODE", _inspectionTypeExtraItemBaseData.XTRACODE);
           }

           if (IsEmptyValue(value))
           {
             _inspectionTypeExtraItemBaseData.SetNull("XTRACODE");
           }
           else
           {
             _inspectionTypeExtraItemBaseData.SetNotNull("XTRACODE");
           }
          }
          else
          {
            result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
              LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)) );
          }
          break;
        default:
          result = base.SetDataValue(name, value);
          break;
      }

      #region Postconditions


      #endregion

      return result;
    }

    public override void SetDefaultValues()
    {
      _inspectionTypeExtraItemBaseData.ADDBY = NullDefault.StringDefault;
      _inspectionTypeExtraItemBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _inspectionTypeExtraItemBaseData.ASSETTYPE = NullDefault.IntDefault;
      _inspectionTypeExtraItemBaseData.INSPECTIONSRC = "S";
      _inspectionTypeExtraItemBaseData.INSPTYPEKEY = NullDefault.IntDefault;
      _inspectionTypeExtraItemBaseData.INSPTYPEXTRAKEY = NullDefault.IntDefault;
      _inspectionTypeExtraItemBaseData.MODBY = NullDefault.StringDefault;
      _inspectionTypeExtraItemBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _inspectionTypeExtraItemBaseData.QTYREQD = NullDefault.DoubleDefault;
      _inspectionTypeExtraItemBaseData.STDUSG = NullDefault.DoubleDefault;
      _inspectionTypeExtraItemBaseData.XTRACODE = NullDefault.StringDefault;
      base.SetDefaultValues();
    }
    #endregion
  }
} // Welririx.AssetManagement
