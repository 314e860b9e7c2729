using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Interfaces;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.PropertyBinding;
using Welririx.Core.Security;
using Welririx.Core.Security.Services;

using Welririx.AssetManagement;
using Welririx.Core.Resources;

namespace Welririx.AssetManagement {
  /// <summary>
  /// Base class for the GroupInspection component.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
  public abstract class GroupInspectionBase : Component , 
      IGroupInspectionBase, 
      Welririx.Core.Business.IComponent, 
      Welririx.Core.Business.INonValidateComponent, 
      Welririx.Core.Business.IReadOnlyComponent, 
      IDisposable, 
      System.Xml.Serialization.IXmlSerializable, 
      Welririx.Core.Business.ITransactable, 
      Welririx.Core.Business.IStateManager
   {
	/// <summary>
	/// Variable to hold the server-side (data) schema.
	/// </summary>
    protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;

	/// <summary>
	/// Lock object guarding the creation of the schema.
	/// </summary>
	private static object m_SchemaTableSync = new object();

	/// <summary>
	/// Server side (data) values of this component.
	/// </summary>
	private GroupInspectionBase.GroupInspectionBaseData _groupInspectionBaseData = new GroupInspectionBase.GroupInspectionBaseData();

    /// <summary>
    /// Constructor. Creates a new component based on the underlying ComponentData object.
    /// </summary>
	public GroupInspectionBase(): base() {
      m_sTableName = "GROUPINSP";
      KeyColumns.Add(new DBRef(m_sTableName, @"GROUPINSPKEY"));
      this.SetDefaultValues();
	}
	
	/// <summary>
	///  Create a new component based on a SerializationInfo object.
	/// </summary>
	public GroupInspectionBase(SerializationInfo info, StreamingContext context): base(info, context) {
      m_sTableName = "GROUPINSP";
      KeyColumns.Add(new DBRef(m_sTableName, @"GROUPINSPKEY"));
      this.SetDefaultValues();
	}

	/// <summary>
	/// Cost Group AssetType
	/// </summary>
	/// <remarks>
	/// The reference is resolved by <see cref="AssetType.AssetTypeKey"/> on this 
	/// Component and <see cref="GroupInspection.AssetType"/> on 
	/// <see cref="AssetType"/>.
	/// </remarks>
	public virtual IAssetType AssetType 
	{
		get 
		{
			if (CanAutoLoad("COMPTYPE"))
			{
				LoadByKey();
			}
			
			Welririx.Core.Result oResult = null;
			IComponent component = null;
			
			if(_groupInspectionBaseData.COMPTYPE == Welririx.Core.Business.NullDefault.IntDefault) 
			{
				_groupInspectionBaseData.COMPTYPE = 1;
				_groupInspectionBaseData.SetNotNull("COMPTYPE");
			}
			
			oResult = GetChild("Welririx.AssetManagement.AssetType", "AssetType", ref component, true);
			if(oResult[0].Code == ResultCode.NewInstance) 
			{
                ((IAssetTypeBase)((IAssetType)component)).AssetType = _groupInspectionBaseData.COMPTYPE;
			}
			else if(component != null)
			{
				_groupInspectionBaseData.COMPTYPE = ((IAssetTypeBase)((IAssetType)component)).AssetType;
				InternalOnPropertyChanged("COMPTYPE", _groupInspectionBaseData.COMPTYPE);
			}
			return (IAssetType)component;
		}
		set
		{
			bool bPropertyChanged = false;
			
			if (CanAutoLoad("COMPTYPE"))
			{
				LoadByKey();
			}
			
			if((value == null && _groupInspectionBaseData.COMPTYPE != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _groupInspectionBaseData.COMPTYPE != ((IAssetTypeBase)value).AssetType)) 
			{
				_groupInspectionBaseData.SetDirty("COMPTYPE");
				bPropertyChanged = true;
			}
			
			if(value == null || ((IAssetTypeBase)value).AssetType == 0) 
			{
				RemoveChild("Welririx.AssetManagement.AssetType", "AssetType");
				_groupInspectionBaseData.COMPTYPE = 1;
			}
			else 
			{
				SetChild("Welririx.AssetManagement.AssetType", "AssetType", value);
				_groupInspectionBaseData.COMPTYPE = ((IAssetTypeBase)value).AssetType;
			}
			
			_groupInspectionBaseData.SetNotNull("COMPTYPE");
			
			if(bPropertyChanged)
			{
				InternalOnPropertyChanged("COMPTYPE", _groupInspectionBaseData.COMPTYPE);
			}
		}
	}

	/// <summary>
	/// Comments
	/// </summary>
	/// <remarks>
	/// Maps to COMMENTS column on the server, <see cref="F:GroupInspectionBaseData.COMMENTS" />
	/// on the local server side data.
	/// </remarks>
	public virtual System.String Comments 
	{
		get 
		{
			if (CanAutoLoad("COMMENTS"))
			{
				LoadByKey();
			}
			
			return _groupInspectionBaseData.COMMENTS;
		}
		set
		{
			bool bPropertyChanged = false;
			
			if (CanAutoLoad("COMMENTS"))
			{
				LoadByKey();
			}
			
			if(_groupInspectionBaseData.COMMENTS != value) 
			{
				_groupInspectionBaseData.SetDirty("COMMENTS");
				bPropertyChanged = true;
			}
			if(Component.IsEmptyValue(value)) 
			{
				_groupInspectionBaseData.SetNull("COMMENTS");
				_groupInspectionBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			} 
			else 
			{
				_groupInspectionBaseData.SetNotNull("COMMENTS");
				_groupInspectionBaseData.COMMENTS = value;
			}
			
			if(bPropertyChanged)
			{
				InternalOnPropertyChanged("COMMENTS", _groupInspectionBaseData.COMMENTS);
			}
		}
	}

	/// <summary>
	/// Description
	/// </summary>
	/// <remarks>
	/// Maps to GRPDESC column on the server, <see cref="F:GroupInspectionBaseData.GRPDESC" />
	/// on the local server side data.
	/// </remarks>
	public virtual System.String Description 
	{
		get 
		{
			if (CanAutoLoad("GRPDESC"))
			{
				LoadByKey();
			}
			
			return _groupInspectionBaseData.GRPDESC;
		}
		set
		{
			bool bPropertyChanged = false;
			
			if (CanAutoLoad("GRPDESC"))
			{
				LoadByKey();
			}
			
			if(_groupInspectionBaseData.GRPDESC != value) 
			{
				_groupInspectionBaseData.SetDirty("GRPDESC");
				bPropertyChanged = true;
			}
			if(Component.IsEmptyValue(value)) 
			{
				_groupInspectionBaseData.SetNull("GRPDESC");
				_groupInspectionBaseData.GRPDESC = Welririx.Core.Business.NullDefault.StringDefault;
			} 
			else 
			{
				_groupInspectionBaseData.SetNotNull("GRPDESC");
				_groupInspectionBaseData.GRPDESC = value;
			}
			
			if(bPropertyChanged)
			{
				InternalOnPropertyChanged("GRPDESC", _groupInspectionBaseData.GRPDESC);
			}
		}
	}

	/// <summary>
	/// GroupInspection GroupInspContractorCosts
	/// </summary>
	/// <remarks>
	/// The collection is resolved by <see cref="GroupInspectionContractorCost.GroupInspectionKey"/> on this 
	/// Component and <see cref="GroupInspection.GroupInspectionKey"/> on 
	/// <see cref="GroupInspectionContractorCostCollection"/>.
	/// </remarks>
	public virtual IGroupInspectionContractorCostCollection GroupInspContractorCosts 
	{
		get 
		{
			IComponent component;
			Welririx.Core.Result oResult = GetChild("Welririx.AssetManagement.GroupInspectionContractorCostCollection", "GroupInspContractorCosts", out component);
			if(oResult[0].Code == ResultCode.NewInstance)
			{
				((IGroupInspectionContractorCostCollectionBase)((IGroupInspectionContractorCostCollection)component)).GroupInspection = _groupInspectionBaseData.GROUPINSPKEY;
			}
			return (IGroupInspectionContractorCostCollection)component;
		}
	}

	/// <summary>
	/// Group Inspection
	/// </summary>
	/// <remarks>
	/// Maps to GROUPINSPKEY column on the server, <see cref="F:GroupInspectionBaseData.GROUPINSPKEY" />
	/// on the local server side data.
	/// </remarks>
	public virtual System.Int32 GroupInspectionKey 
	{
		get 
		{
			return _groupInspectionBaseData.GROUPINSPKEY;
		}
		set
		{
			bool bNotifyNeeded = false;
			bool bPropertyChanged = false;
			
			if(_groupInspectionBaseData.GROUPINSPKEY != value) 
			{
				_groupInspectionBaseData.SetDirty("GROUPINSPKEY");
				bPropertyChanged = true;
				this.IsValid = false;
				this.IsLoaded = false;
				bNotifyNeeded = true;
			}
			if(Component.IsEmptyValue(value)) 
			{
				_groupInspectionBaseData.SetNull("GROUPINSPKEY");
				_groupInspectionBaseData.GROUPINSPKEY = Welririx.Core.Business.NullDefault.IntDefault;
			} 
			else 
			{
				_groupInspectionBaseData.SetNotNull("GROUPINSPKEY");
				_groupInspectionBaseData.GROUPINSPKEY = value;
			}
			
			if(bNotifyNeeded)
			{
				NotifyParent();
			}
			
			if(bPropertyChanged)
			{
				InternalOnPropertyChanged("GROUPINSPKEY", _groupInspectionBaseData.GROUPINSPKEY);
			}
		}
	}

	/// <summary>
	/// GroupInspection GroupInspExtraItemCosts
	/// </summary>
	/// <remarks>
	/// The collection is resolved by <see cref="GroupInspectionExtraItemCost.GroupInspectionKey"/> on this 
	/// Component and <see cref="GroupInspection.GroupInspectionKey"/> on 
	/// <see cref="GroupInspectionExtraItemCostCollection"/>.
	/// </remarks>
	public virtual IGroupInspectionExtraItemCostCollection GroupInspExtraItemCosts 
	{
		get 
		{
			IComponent component;
			Welririx.Core.Result oResult = GetChild("Welririx.AssetManagement.GroupInspectionExtraItemCostCollection", "GroupInspExtraItemCosts", out component);
			if(oResult[0].Code == ResultCode.NewInstance)
			{
				((IGroupInspectionExtraItemCostCollectionBase)((IGroupInspectionExtraItemCostCollection)component)).GroupInspection = _groupInspectionBaseData.GROUPINSPKEY;
			}
			return (IGroupInspectionExtraItemCostCollection)component;
		}
	}

	/// <summary>
	/// GroupInspection GroupInspFleetEquipmentCosts
	/// </summary>
	/// <remarks>
	/// The collection is resolved by <see cref="GroupInspectionFleetEquipmentCost.GroupInspectionKey"/> on this 
	/// Component and <see cref="GroupInspection.GroupInspectionKey"/> on 
	/// <see cref="GroupInspectionFleetEquipmentCostCollection"/>.
	/// </remarks>
	public virtual IGroupInspectionFleetEquipmentCostCollection GroupInspFleetEquipmentCosts 
	{
		get 
		{
			IComponent component;
			Welririx.Core.Result oResult = GetChild("Welririx.AssetManagement.GroupInspectionFleetEquipmentCostCollection", "GroupInspFleetEquipmentCosts", out component);
			if(oResult[0].Code == ResultCode.NewInstance)
			{
				((IGroupInspectionFleetEquipmentCostCollectionBase)((IGroupInspectionFleetEquipmentCostCollection)component)).GroupInspection = _groupInspectionBaseData.GROUPINSPKEY;
			}
			return (IGroupInspectionFleetEquipmentCostCollection)component;
		}
	}

	/// <summary>
	/// GroupInspection GroupInspLaborCosts
	/// </summary>
	/// <remarks>
	/// The collection is resolved by <see cref="GroupInspectionLaborCost.GroupInspectionKey"/> on this 
	/// Component and <see cref="GroupInspection.GroupInspectionKey"/> on 
	/// <see cref="GroupInspectionLaborCostCollection"/>.
	/// </remarks>
	public virtual IGroupInspectionLaborCostCollection GroupInspLaborCosts 
	{
		get 
		{
			IComponent component;
			Welririx.Core.Result oResult = GetChild("Welririx.AssetManagement.GroupInspectionLaborCostCollection", "GroupInspLaborCosts", out component);
			if(oResult[0].Code == ResultCode.NewInstance)
			{
				((IGroupInspectionLaborCostCollectionBase)((IGroupInspectionLaborCostCollection)component)).GroupInspection = _groupInspectionBaseData.GROUPINSPKEY;
			}
			return (IGroupInspectionLaborCostCollection)component;
		}
	}

	/// <summary>
	/// GroupInspection GroupInspPlantEquipmentCosts
	/// </summary>
	/// <remarks>
	/// The collection is resolved by <see cref="GroupInspectionPlantEquipmentCost.GroupInspectionKey"/> on this 
	/// Component and <see cref="GroupInspection.GroupInspectionKey"/> on 
	/// <see cref="GroupInspectionPlantEquipmentCostCollection"/>.
	/// </remarks>
	public virtual IGroupInspectionPlantEquipmentCostCollection GroupInspPlantEquipmentCosts 
	{
		get 
		{
			IComponent component;
			Welririx.Core.Result oResult = GetChild("Welririx.AssetManagement.GroupInspectionPlantEquipmentCostCollection", "GroupInspPlantEquipmentCosts", out component);
			if(oResult[0].Code == ResultCode.NewInstance)
			{
				((IGroupInspectionPlantEquipmentCostCollectionBase)((IGroupInspectionPlantEquipmentCostCollection)component)).GroupInspection = _groupInspectionBaseData.GROUPINSPKEY;
			}
			return (IGroupInspectionPlantEquipmentCostCollection)component;
		}
	}

	/// <summary>
	/// GroupInspection GroupInspToolCosts
	/// </summary>
	/// <remarks>
	/// The collection is resolved by <see cref="GroupInspectionToolCost.GroupInspectionKey"/> on this 
	/// Component and <see cref="GroupInspection.GroupInspectionKey"/> on 
	/// <see cref="GroupInspectionToolCostCollection"/>.
	/// </remarks>
	public virtual IGroupInspectionToolCostCollection GroupInspToolCosts 
	{
		get 
		{
			IComponent component;
			Welririx.Core.Result oResult = GetChild("Welririx.AssetManagement.GroupInspectionToolCostCollection", "GroupInspToolCosts", out component);
			if(oResult[0].Code == ResultCode.NewInstance)
			{
				((IGroupInspectionToolCostCollectionBase)((IGroupInspectionToolCostCollection)component)).GroupInspection = _groupInspectionBaseData.GROUPINSPKEY;
			}
			return (IGroupInspectionToolCostCollection)component;
		}
	}

	/// <summary>
	/// GroupInspection GroupInspVehicleCosts
	/// </summary>
	/// <remarks>
	/// The collection is resolved by <see cref="GroupInspectionVehicleCost.GroupInspectionKey"/> on this 
	/// Component and <see cref="GroupInspection.GroupInspectionKey"/> on 
	/// <see cref="GroupInspectionVehicleCostCollection"/>.
	/// </remarks>
	public virtual IGroupInspectionVehicleCostCollection GroupInspVehicleCosts 
	{
		get 
		{
			IComponent component;
			Welririx.Core.Result oResult = GetChild("Welririx.AssetManagement.GroupInspectionVehicleCostCollection", "GroupInspVehicleCosts", out component);
			if(oResult[0].Code == ResultCode.NewInstance)
			{
				((IGroupInspectionVehicleCostCollectionBase)((IGroupInspectionVehicleCostCollection)component)).GroupInspection = _groupInspectionBaseData.GROUPINSPKEY;
			}
			return (IGroupInspectionVehicleCostCollection)component;
		}
	}

	/// <summary>
	/// Source from which inspection was performed
	/// </summary>
	/// <remarks>
	/// Maps to INSPSOURCE column on the server, <see cref="F:GroupInspectionBaseData.INSPSOURCE" />
	/// on the local server side data.
	/// </remarks>
	public virtual AssetInspectionSource InspectionSource 
	{
		get 
		{
			if (CanAutoLoad("INSPSOURCE"))
			{
				LoadByKey();
			}
			
			string sTempValue = _groupInspectionBaseData.INSPSOURCE;
			if (sTempValue.Length == 0)
			{
				return Welririx.AssetManagement.AssetInspectionSource.NullValue;
			}
			return (AssetInspectionSource)sTempValue[0];
		}
		set
		{
			bool bPropertyChanged = false;
			
			if (CanAutoLoad("INSPSOURCE"))
			{
				LoadByKey();
			}
			
			if(_groupInspectionBaseData.INSPSOURCE != (((char)value)).ToString()) 
			{
				_groupInspectionBaseData.SetDirty("INSPSOURCE");
				bPropertyChanged = true;
			}
			
			if (value == Welririx.AssetManagement.AssetInspectionSource.NullValue)
			{
				_groupInspectionBaseData.SetNull("INSPSOURCE");
				_groupInspectionBaseData.INSPSOURCE = Welririx.Core.Business.NullDefault.StringDefault;
			}
			else 
			{
				_groupInspectionBaseData.SetNotNull("INSPSOURCE");
				_groupInspectionBaseData.INSPSOURCE = (((char)value)).ToString();
			}
			
			if(bPropertyChanged)
			{
				InternalOnPropertyChanged("INSPSOURCE", _groupInspectionBaseData.INSPSOURCE);
			}
		}
	}

	/// <summary>
	/// Inspection Type for which Recommendation is made
	/// </summary>
	/// <remarks>
	/// Maps to INSPTYPE column on the server, <see cref="F:GroupInspectionBaseData.INSPTYPE" />
	/// on the local server side data.
	/// </remarks>
	public virtual System.Int32 InspectionType 
	{
		get 
		{
			if (CanAutoLoad("INSPTYPE"))
			{
				LoadByKey();
			}
			
			return _groupInspectionBaseData.INSPTYPE;
		}
		set
		{
			bool bPropertyChanged = false;
			
			if (CanAutoLoad("INSPTYPE"))
			{
				LoadByKey();
			}
			
			if(_groupInspectionBaseData.INSPTYPE != value) 
			{
				_groupInspectionBaseData.SetDirty("INSPTYPE");
				bPropertyChanged = true;
			}
			if(Component.IsEmptyValue(value)) 
			{
				_groupInspectionBaseData.SetNull("INSPTYPE");
				_groupInspectionBaseData.INSPTYPE = Welririx.Core.Business.NullDefault.IntDefault;
			} 
			else 
			{
				_groupInspectionBaseData.SetNotNull("INSPTYPE");
				_groupInspectionBaseData.INSPTYPE = value;
			}
			
			if(bPropertyChanged)
			{
				InternalOnPropertyChanged("INSPTYPE", _groupInspectionBaseData.INSPTYPE);
			}
		}
	}

	/// <summary>
	/// System license key.
	/// Used for checking if user has rights to access certain server objects.
	/// </summary>

	public override System.String SystemLicense { 
		get { 
			return "Asset Management"; 
			} 
	}

	/// <summary>
	/// Underlying data object. Promoted directly from Component, additional
	/// access modifier.
	/// </summary>
	[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
	public override IComponentData UnderlyingDataStore 
	{
	
		get
		{
			return _groupInspectionBaseData;
		}
	}

	/// <summary>
	/// Checks if all required properties on this component are
	/// valid (non-null)
	/// </summary>
	/// <returns>Success if all required properties are filled or 
	/// anything else indicating failure.</returns>
	protected override Welririx.Core.Result CheckAllRequired()
	{
		Welririx.Core.Result oResult = Welririx.Core.Result.Success;
		Welririx.Core.Result failIfRequiredNull = Welririx.Core.Result.Success;
		
		oResult = base.CheckAllRequired();
		
		return oResult;
	}

	/// <summary>
	/// Check to make sure referential integrity is met for all of this component's
	/// owned (child) components. This method checks not only the components that are
	/// child components now, but also checks all the components that have been removed,
	/// but are still in the database.
	/// </summary>
	/// <returns>Success, or failure if problem(s exist.</returns>
	protected override Welririx.Core.Result CheckChildrenInDatabase()
	{
		Welririx.Core.Result oResult = Welririx.Core.Result.Success;
		Welririx.Core.Result componentResult = Welririx.Core.Result.Success;
		
		// First check base classes...
		oResult = base.CheckChildrenInDatabase();
		
		if(this.AssetType != null) 
		{
			componentResult = this.AssetType.CheckInDatabase();
			if(!componentResult.IsSuccess) 
			{
				oResult = oResult.Add(new Welririx.Core.Result(6866000, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "AssetType")));
				oResult = oResult.Add(componentResult);
			} 
			else if (IsDirty("COMPTYPE") && !this.AssetType.IsEffective && ((IReadOnlyComponent)this.AssetType).IsLoaded)
			{
				oResult = oResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "AssetType")));
			}
			else {
				this.AssetType = this.AssetType;
			}
		}
		
		return oResult;
	}

	/// <summary>
	/// Retrieves the value for the given property using property constants.
	/// </summary>
	/// <param name="name">Name of the property whose value to return.</param>
	/// <returns>The value for the given property.</returns>
	/// <remarks>
	/// The possible values for property on this component are defined in <see cref="GroupInspection.GroupInspectionConstant" />.
	/// </remarks>
	public override object GetDataValue(string name)
	{
		object value = null;
		
		switch(name.ToUpper()) 
		{
			
			case "ADDBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				value = _groupInspectionBaseData.ADDBY; 
				break; 
			case "ADDDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				value = _groupInspectionBaseData.ADDDTTM; 
				break; 
			case "COMMENTS":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				value = _groupInspectionBaseData.COMMENTS; 
				break; 
			case "COMPTYPE":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				value = _groupInspectionBaseData.COMPTYPE; 
				break; 
			case "GROUPINSPKEY":
				value = _groupInspectionBaseData.GROUPINSPKEY; 
				break; 
			case "GRPDESC":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				value = _groupInspectionBaseData.GRPDESC; 
				break; 
			case "INSPSOURCE":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				value = _groupInspectionBaseData.INSPSOURCE; 
				break; 
			case "INSPTYPE":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				value = _groupInspectionBaseData.INSPTYPE; 
				break; 
			case "MODBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				value = _groupInspectionBaseData.MODBY; 
				break; 
			case "MODDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				value = _groupInspectionBaseData.MODDTTM; 
				break; 
			default:
				value = base.GetDataValue(name);
				break;
		}
		
		return value;
	}
	
	/// <summary>
	/// Gets the references of a PKs or AKs that are Referenced by a FK on other tables.<br></br>
	/// Key: the name of the fk. Value: the CRelation that describes the relationship involved.<br></br>
	/// </summary>
	public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships) 
	{
		Welririx.Core.Result oResult = Welririx.Core.Result.Success;
		
		if (!oFKRelationships.ContainsKey("FK_GROUPINSP_COMPTYPE1"))
		{
			CRelation relObj = new CRelation();
			relObj.Name = "FK_GROUPINSP_COMPTYPE";
			relObj.FromProdFamAndTable = "AssetManagement.GROUPINSP";
			relObj.FromKey = "COMPTYPE";
			relObj.ToProdFamAndTable = "AssetManagement.COMPTYPE";
			relObj.ToKey = "COMPTYPE";
			relObj.CommonID = "GroupInspections";
			oFKRelationships.Add("FK_GROUPINSP_COMPTYPE1", relObj);
		}
		
		return oResult;
	}
	
	/// <summary>
	/// Load the server-side (data) schema for the GroupInspection component.
	/// </summary>
	/// <param name="oTable">Variable to hold the server-side (data) schema.</param>
	public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) 
	{
		Welririx.Core.Result oResult = Welririx.Core.Result.Success;
		
		if (m_SchemaTable == null)
		{
			lock(m_SchemaTableSync)
			{
				if (m_SchemaTable == null) 
				{
				oTable = new Welririx.Core.Data.SchemaTable();
				oTable.Name = "GROUPINSP";
				oTable.Owner = "AssetManagement";
				oTable.CommonID = "GroupInspection";
				oTable.ProductFamily = "AssetManagement";
				oTable.HasNullRec = true;	
				oTable.Moniker = "Welririx.AssetManagement.GroupInspection";
				oTable.TableType = Welririx.Core.Data.TableType.Table;
				SchemaColumn col = null;
				
				col = new SchemaColumn();
				col.Name = "ADDBY";
				col.CommonID = "AddedBy";
				col.DataType = "V";
				col.ParentObject = oTable;
				col.Length = 30;
				col.UseSearchOrder = 0;
				col.ShowSearchOrder = 0;
				col.DefaultValue = "";
				col.HasCheckConstraint = false;
				oTable.Columns.Add("ADDBY", col);
				
				col = new SchemaColumn();
				col.Name = "ADDDTTM";
				col.CommonID = "AddedDateTime";
				col.DataType = "T";
				col.ParentObject = oTable;
				col.Length = 0;
				col.UseSearchOrder = 0;
				col.ShowSearchOrder = 0;
				col.DefaultValue = @"GETDATE()";
				col.HasCheckConstraint = false;
				oTable.Columns.Add("ADDDTTM", col);
				
				col = new SchemaColumn();
				col.Name = "COMPTYPE";
				col.CommonID = "AssetType";
				col.DataType = "I";
				col.ParentObject = oTable;
				col.Length = 0;
				col.UseSearchOrder = 0;
				col.ShowSearchOrder = 0;
				col.DefaultValue = "1";
				col.HasCheckConstraint = false;
				col.FKey = "AssetManagement.COMPTYPE";
				col.FKeyAsCommonID = "AssetManagement.AssetType";
				col.FKeyColName = "COMPTYPE";
				oTable.Columns.Add("COMPTYPE", col);
				
				col = new SchemaColumn();
				col.Name = "COMMENTS";
				col.CommonID = "Comments";
				col.DataType = "N";
				col.ParentObject = oTable;
				col.Length = 0;
				col.UseSearchOrder = 0;
				col.ShowSearchOrder = 0;
				col.DefaultValue = "";
				col.HasCheckConstraint = false;
				oTable.Columns.Add("COMMENTS", col);
				
				col = new SchemaColumn();
				col.Name = "GRPDESC";
				col.CommonID = "Description";
				col.DataType = "V";
				col.ParentObject = oTable;
				col.Length = 300;
				col.UseSearchOrder = 0;
				col.ShowSearchOrder = 0;
				col.DefaultValue = "";
				col.HasCheckConstraint = false;
				oTable.Columns.Add("GRPDESC", col);
				
				col = new SchemaColumn();
				col.Name = "GROUPINSPKEY";
				col.CommonID = "GroupInspectionKey";
				col.DataType = "I";
				col.ParentObject = oTable;
				col.Length = 0;
				col.UseSearchOrder = 0;
				col.ShowSearchOrder = 0;
				col.DefaultValue = "";
				col.HasCheckConstraint = false;
				col.Key = "PRIMARY";
				col.RefTable = @"ZEQ_GROUPINSP";
				oTable.PrimaryKeyColl.Add("GROUPINSPKEY");
				oTable.Columns.Add("GROUPINSPKEY", col);
				
				col = new SchemaColumn();
				col.Name = "INSPSOURCE";
				col.CommonID = "InspectionSource";
				col.DataType = "V";
				col.ParentObject = oTable;
				col.Length = 1;
				col.UseSearchOrder = 0;
				col.ShowSearchOrder = 0;
				col.DefaultValue = "S";
				col.HasCheckConstraint = true;
				oTable.Columns.Add("INSPSOURCE", col);
				
				col = new SchemaColumn();
				col.Name = "INSPTYPE";
				col.CommonID = "InspectionType";
				col.DataType = "I";
				col.ParentObject = oTable;
				col.Length = 0;
				col.UseSearchOrder = 0;
				col.ShowSearchOrder = 0;
				col.DefaultValue = "";
				col.HasCheckConstraint = false;
				oTable.Columns.Add("INSPTYPE", col);
				
				col = new SchemaColumn();
				col.Name = "MODBY";
				col.CommonID = "LastModifiedBy";
				col.DataType = "V";
				col.ParentObject = oTable;
				col.Length = 30;
				col.UseSearchOrder = 0;
				col.ShowSearchOrder = 0;
				col.DefaultValue = "";
				col.HasCheckConstraint = false;
				oTable.Columns.Add("MODBY", col);
				
				col = new SchemaColumn();
				col.Name = "MODDTTM";
				col.CommonID = "LastModifiedDateTime";
				col.DataType = "T";
				col.ParentObject = oTable;
				col.Length = 0;
				col.UseSearchOrder = 0;
				col.ShowSearchOrder = 0;
				col.DefaultValue = "";
				col.HasCheckConstraint = false;
				oTable.Columns.Add("MODDTTM", col);

				m_SchemaTable = oTable;
				} 
			}
		}
		oTable = m_SchemaTable;
		
		return oResult;
	}
	
	/// <summary>
	/// For FK relationships that have this table in the "from" side, this method gets the table name that is on the "to" side.
	/// </summary>
	/// <param name="sFKCommonID">The relationship name (name of the constraint, or CommonID of the relationship).</param>
	/// <returns>The table name in the "ProdFamily.Name" format.</returns>
	public static string GetTableNameOfChildCollection(string sFKCommonID) 
	{
		if (sFKCommonID.CompareTo("GroupInspContractorCosts") == 0)
		{
			return "AssetManagement.GroupInspectionContractorCost";
		}
		if (sFKCommonID.CompareTo("GroupInspExtraItemCosts") == 0)
		{
			return "AssetManagement.GroupInspectionExtraItemCost";
		}
		if (sFKCommonID.CompareTo("GroupInspFleetEquipmentCosts") == 0)
		{
			return "AssetManagement.GroupInspectionFleetEquipmentCost";
		}
		if (sFKCommonID.CompareTo("GroupInspLaborCosts") == 0)
		{
			return "AssetManagement.GroupInspectionLaborCost";
		}
		if (sFKCommonID.CompareTo("GroupInspPlantEquipmentCosts") == 0)
		{
			return "AssetManagement.GroupInspectionPlantEquipmentCost";
		}
		if (sFKCommonID.CompareTo("GroupInspToolCosts") == 0)
		{
			return "AssetManagement.GroupInspectionToolCost";
		}
		if (sFKCommonID.CompareTo("GroupInspVehicleCosts") == 0)
		{
			return "AssetManagement.GroupInspectionVehicleCost";
		}
		return null;
	}
	
	/// <summary>
	/// Load the server-side (data) schema for the GroupInspection component.
	/// </summary>
	/// <param name="oTable">Variable to hold the server-side (data) schema.</param>
	protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
	{
		Welririx.Core.Result oResult = Welririx.Core.Result.Success;
		oTable = null;
		
		oResult = GetSchemaTable(out oTable);
		
		if(oResult.IsSuccess) 
		{
			oResult =  AppendParentClassColumnsToSchema(ref oTable);
		}
		
		return oResult;
	}
	
	/// <summary>
	/// Sets the value for the given property using property constants.
	/// </summary>
	/// <param name="name">Name of the property whose value to set.</param>
	/// <param name="value">New value for the property.</param>
	/// <remarks>
	/// The possible values for property are defined in <see cref="GroupInspection.GroupInspectionConstant" />.
	/// </remarks>
	public override Welririx.Core.Result SetDataValue(string name, object value)
	{
		Welririx.Core.Result __result = Welririx.Core.Result.Success;
		
		switch(name.ToUpper()) 
		{
			
			case "ADDBY":
			{
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.String)
				{
					if((System.String)value != _groupInspectionBaseData.ADDBY) 
					{
						_groupInspectionBaseData.SetDirty("ADDBY");
						_groupInspectionBaseData.ADDBY = (System.String)value;
						InternalOnPropertyChanged("ADDBY", _groupInspectionBaseData.ADDBY);
					}
					if(Component.IsEmptyValue(value)) 
					{
						_groupInspectionBaseData.SetNull("ADDBY");
					} 
					else 
					{
						_groupInspectionBaseData.SetNotNull("ADDBY");
					}
				}
				else 
				{
					__result = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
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
					if((System.DateTime)value != _groupInspectionBaseData.ADDDTTM) 
					{
						_groupInspectionBaseData.SetDirty("ADDDTTM");
						_groupInspectionBaseData.ADDDTTM = (System.DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _groupInspectionBaseData.ADDDTTM);
					}
					if(Component.IsEmptyValue(value)) 
					{
						_groupInspectionBaseData.SetNull("ADDDTTM");
					} 
					else 
					{
						_groupInspectionBaseData.SetNotNull("ADDDTTM");
					}
				}
				else 
				{
					__result = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
				}
				break; 
			}
			case "COMMENTS":
			{
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.String)
				{
					if((System.String)value != _groupInspectionBaseData.COMMENTS) 
					{
						_groupInspectionBaseData.SetDirty("COMMENTS");
						_groupInspectionBaseData.COMMENTS = (System.String)value;
						InternalOnPropertyChanged("COMMENTS", _groupInspectionBaseData.COMMENTS);
					}
					if(Component.IsEmptyValue(value)) 
					{
						_groupInspectionBaseData.SetNull("COMMENTS");
					} 
					else 
					{
						_groupInspectionBaseData.SetNotNull("COMMENTS");
					}
				}
				else 
				{
					__result = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
				}
				break; 
			}
			case "COMPTYPE":
			{
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.Int32)
				{
					if((System.Int32)value != _groupInspectionBaseData.COMPTYPE) 
					{
						_groupInspectionBaseData.SetDirty("COMPTYPE");
						_groupInspectionBaseData.COMPTYPE = (System.Int32)value;
						InternalOnPropertyChanged("COMPTYPE", _groupInspectionBaseData.COMPTYPE);
					}
					if(Component.IsEmptyValue(value)) 
					{
						_groupInspectionBaseData.SetNull("COMPTYPE");
					} 
					else 
					{
						_groupInspectionBaseData.SetNotNull("COMPTYPE");
					}
				}
				else 
				{
					__result = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
				}
				break; 
			}
			case "GROUPINSPKEY":
			{
				if (value is System.Int32)
				{
					if((System.Int32)value != _groupInspectionBaseData.GROUPINSPKEY) 
					{
						_groupInspectionBaseData.SetDirty("GROUPINSPKEY");
						this.IsValid = false;
						this.IsLoaded = false;
						_groupInspectionBaseData.GROUPINSPKEY = (System.Int32)value;
						NotifyParent();
						InternalOnPropertyChanged("GROUPINSPKEY", _groupInspectionBaseData.GROUPINSPKEY);
					}
					if(Component.IsEmptyValue(value)) 
					{
						_groupInspectionBaseData.SetNull("GROUPINSPKEY");
					} 
					else 
					{
						_groupInspectionBaseData.SetNotNull("GROUPINSPKEY");
					}
				}
				else 
				{
					__result = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
				}
				break; 
			}
			case "GRPDESC":
			{
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.String)
				{
					if((System.String)value != _groupInspectionBaseData.GRPDESC) 
					{
						_groupInspectionBaseData.SetDirty("GRPDESC");
						_groupInspectionBaseData.GRPDESC = (System.String)value;
						InternalOnPropertyChanged("GRPDESC", _groupInspectionBaseData.GRPDESC);
					}
					if(Component.IsEmptyValue(value)) 
					{
						_groupInspectionBaseData.SetNull("GRPDESC");
					} 
					else 
					{
						_groupInspectionBaseData.SetNotNull("GRPDESC");
					}
				}
				else 
				{
					__result = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
				}
				break; 
			}
			case "INSPSOURCE":
			{
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if(value is AssetInspectionSource) 
				{
					this.SetProperty("InspectionSource", value);
				}
				else if (value is System.String)
				{
					if((System.String)value != _groupInspectionBaseData.INSPSOURCE) 
					{
						_groupInspectionBaseData.SetDirty("INSPSOURCE");
						_groupInspectionBaseData.INSPSOURCE = (System.String)value;
						InternalOnPropertyChanged("INSPSOURCE", _groupInspectionBaseData.INSPSOURCE);
					}
					if(Component.IsEmptyValue(value)) 
					{
						_groupInspectionBaseData.SetNull("INSPSOURCE");
					} 
					else 
					{
						_groupInspectionBaseData.SetNotNull("INSPSOURCE");
					}
				}
				else 
				{
					__result = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
				}
				break; 
			}
			case "INSPTYPE":
			{
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.Int32)
				{
					if((System.Int32)value != _groupInspectionBaseData.INSPTYPE) 
					{
						_groupInspectionBaseData.SetDirty("INSPTYPE");
						_groupInspectionBaseData.INSPTYPE = (System.Int32)value;
						InternalOnPropertyChanged("INSPTYPE", _groupInspectionBaseData.INSPTYPE);
					}
					if(Component.IsEmptyValue(value)) 
					{
						_groupInspectionBaseData.SetNull("INSPTYPE");
					} 
					else 
					{
						_groupInspectionBaseData.SetNotNull("INSPTYPE");
					}
				}
				else 
				{
					__result = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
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
					if((System.String)value != _groupInspectionBaseData.MODBY) 
					{
						_groupInspectionBaseData.SetDirty("MODBY");
						_groupInspectionBaseData.MODBY = (System.String)value;
						InternalOnPropertyChanged("MODBY", _groupInspectionBaseData.MODBY);
					}
					if(Component.IsEmptyValue(value)) 
					{
						_groupInspectionBaseData.SetNull("MODBY");
					} 
					else 
					{
						_groupInspectionBaseData.SetNotNull("MODBY");
					}
				}
				else 
				{
					__result = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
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
					if((System.DateTime)value != _groupInspectionBaseData.MODDTTM) 
					{
						_groupInspectionBaseData.SetDirty("MODDTTM");
						_groupInspectionBaseData.MODDTTM = (System.DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _groupInspectionBaseData.MODDTTM);
					}
					if(Component.IsEmptyValue(value)) 
					{
						_groupInspectionBaseData.SetNull("MODDTTM");
					} 
					else 
					{
						_groupInspectionBaseData.SetNotNull("MODDTTM");
					}
				}
				else 
				{
					__result = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
				}
				break; 
			}
			default:
				__result = base.SetDataValue(name, value);
				break;
		}
		
		return __result;
	}

    /// <summary>
    /// Sets all of the properties on this component to the defined default value.
    /// </summary>
    /// <remarks>This method should also be used to initialize the component.</remarks>
	public override void SetDefaultValues()
	{
		_groupInspectionBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
		_groupInspectionBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
		_groupInspectionBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
		_groupInspectionBaseData.COMPTYPE = Welririx.Core.Business.NullDefault.IntDefault;
		_groupInspectionBaseData.GROUPINSPKEY = Welririx.Core.Business.NullDefault.IntDefault;
		_groupInspectionBaseData.GRPDESC = Welririx.Core.Business.NullDefault.StringDefault;
		_groupInspectionBaseData.INSPSOURCE = "S";
		_groupInspectionBaseData.INSPTYPE = Welririx.Core.Business.NullDefault.IntDefault;
		_groupInspectionBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
		_groupInspectionBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
		base.SetDefaultValues();
	}
	
	/// <summary>
	/// ComponentData for GroupInspectionBase.
	///
	/// This class is a Value Object and should not be changed by hand. 
	/// It is regenerated on each code generation. 
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class GroupInspectionBaseData : Welririx.Core.Business.ComponentData<GroupInspectionBase.GroupInspectionBaseData>
	{
		public string ADDBY;
		public DateTime ADDDTTM;
		public string COMMENTS;
		public int COMPTYPE;
		public int GROUPINSPKEY;
		public string GRPDESC;
		public string INSPSOURCE;
		public int INSPTYPE;
		public string MODBY;
		public DateTime MODDTTM;
		
		public GroupInspectionBaseData() : base(10) 
		{
			
		}
		
		public override int GetColumnIndex(string name) 
		{
			int index = -1;
			
			switch(name.ToUpper()) 
			{
				case "ADDBY":
					index = 0;
					break;
				case "ADDDTTM":
					index = 1;
					break;
				case "COMMENTS":
					index = 2;
					break;
				case "COMPTYPE":
					index = 3;
					break;
				case "GROUPINSPKEY":
					index = 4;
					break;
				case "GRPDESC":
					index = 5;
					break;
				case "INSPSOURCE":
					index = 6;
					break;
				case "INSPTYPE":
					index = 7;
					break;
				case "MODBY":
					index = 8;
					break;
				case "MODDTTM":
					index = 9;
					break;
			}
			return index;
		}

		protected override void Copy(GroupInspectionBase.GroupInspectionBaseData from, GroupInspectionBase.GroupInspectionBaseData to)
		{
			to.ADDBY = from.ADDBY;
			to.ADDDTTM = from.ADDDTTM;
			to.COMMENTS = from.COMMENTS;
			to.COMPTYPE = from.COMPTYPE;
			to.GROUPINSPKEY = from.GROUPINSPKEY;
			to.GRPDESC = from.GRPDESC;
			to.INSPSOURCE = from.INSPSOURCE;
			to.INSPTYPE = from.INSPTYPE;
			to.MODBY = from.MODBY;
			to.MODDTTM = from.MODDTTM;
		}
	}
	
  }
}
