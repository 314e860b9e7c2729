namespace Welririx.AssetManagement
{
#region Using directives

using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.AppServer;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;
using Welririx.Core.Utility.SqlServerTypes;

using Welririx.Core.Attributes;

using Welririx.Core.BatchManager;
using Welririx.Core.BatchManager.Generation;
using Welririx.Core.BatchManager.ProcessingResources;
using Welririx.Core.Configurator;
using Welririx.Core.Data.SchemaInfo;

using Welririx.Core.Attachments;

using Welririx.AssetManagement;

#endregion


[System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
public class GroupInspectionLaborCostCollectionBase : Welririx.Core.Business.ComponentCollection, IGroupInspectionLaborCostCollectionBase
{
	#region Constructors and initialization members

	public GroupInspectionLaborCostCollectionBase()
	{
		m_sTableName = "GRPINSPCOSTLABR";

		KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));

		ParentLinkages.Add(new DBParentLinkage( "GRPINSPKEY", "GROUPINSPKEY", "GROUPINSP"));

		SetDefaultValues();
	}

	/// <exclude/>
	public GroupInspectionLaborCostCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
	{
		m_sTableName = "GRPINSPCOSTLABR";

		KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));

		ParentLinkages.Add(new DBParentLinkage( "GRPINSPKEY", "GROUPINSPKEY", "GROUPINSP"));

		SetDefaultValues();
	}

	#endregion

	#region Table value members

	/// <summary>
	/// API name for the type of Components in this collection.
	/// </summary>
	protected override string ChildMoniker
	{
		get { return "Welririx.AssetManagement.GroupInspectionLaborCost"; }
	}
	/// <summary>
	/// Cost key.
	/// </summary>
	public virtual int CostKey
	{
		get { return _groupInspectionLaborCostBaseData.COSTKEY; }
		set
		{
			bool bWasChanged = false;
			bool bFlag = false;
			
			if (_groupInspectionLaborCostBaseData.COSTKEY != value) 
			{ 
				_groupInspectionLaborCostBaseData.SetDirty("COSTKEY"); 
				bFlag = true;
				IsValid = false; 
				IsLoaded = false;
				bWasChanged = true; 
			}

			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_groupInspectionLaborCostBaseData.SetNull("COSTKEY"); 
				_groupInspectionLaborCostBaseData.COSTKEY = NullDefault.IntDefault;
			}
			else
			{
				_groupInspectionLaborCostBaseData.SetNotNull("COSTKEY");
				_groupInspectionLaborCostBaseData.COSTKEY = value;
			}

			if (bWasChanged) { NotifyParent(); }

			if (bFlag) { InternalOnPropertyChanged("COSTKEY", _groupInspectionLaborCostBaseData.COSTKEY); }
		}
	}
	/// <summary>
	/// Dest Budget Key.
	/// </summary>
	public virtual int DestinationBudgetKey
	{
		get
		{
			if (CanAutoLoad("DSTBGTKEY")) { LoadByKey(); }

			return _groupInspectionLaborCostBaseData.DSTBGTKEY;
		}
		set
		{
			if (CanAutoLoad("DSTBGTKEY")) { LoadByKey(); }

			bool bFlag = false;
			
			if (_groupInspectionLaborCostBaseData.DSTBGTKEY != value) 
			{ 
				_groupInspectionLaborCostBaseData.SetDirty("DSTBGTKEY"); 
				bFlag = true;
				
			}

			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_groupInspectionLaborCostBaseData.SetNull("DSTBGTKEY"); 
				_groupInspectionLaborCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
			}
			else
			{
				_groupInspectionLaborCostBaseData.SetNotNull("DSTBGTKEY");
				_groupInspectionLaborCostBaseData.DSTBGTKEY = value;
			}

			if (bFlag) { InternalOnPropertyChanged("DSTBGTKEY", _groupInspectionLaborCostBaseData.DSTBGTKEY); }
		}
	}
	/// <summary>
	/// Employee ID.
	/// </summary>
	public virtual string Employee
	{
		get
		{
			if (CanAutoLoad("EMPID")) { LoadByKey(); }

			return _groupInspectionLaborCostBaseData.EMPID;
		}
		set
		{
			if (CanAutoLoad("EMPID")) { LoadByKey(); }

			bool bFlag = false;
			
			if (_groupInspectionLaborCostBaseData.EMPID != value) 
			{ 
				_groupInspectionLaborCostBaseData.SetDirty("EMPID"); 
				bFlag = true;
				
			}

			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_groupInspectionLaborCostBaseData.SetNull("EMPID"); 
				_groupInspectionLaborCostBaseData.EMPID = NullDefault.StringDefault;
			}
			else
			{
				_groupInspectionLaborCostBaseData.SetNotNull("EMPID");
				_groupInspectionLaborCostBaseData.EMPID = value;
			}

			if (bFlag) { InternalOnPropertyChanged("EMPID", _groupInspectionLaborCostBaseData.EMPID); }
		}
	}
	/// <summary>
	/// Group Insp Key.
	/// </summary>
	public virtual int GroupInspection
	{
		get
		{
			if (CanAutoLoad("GRPINSPKEY")) { LoadByKey(); }

			return _groupInspectionLaborCostBaseData.GRPINSPKEY;
		}
		set
		{
			if (CanAutoLoad("GRPINSPKEY")) { LoadByKey(); }

			bool bFlag = false;
			
			if (_groupInspectionLaborCostBaseData.GRPINSPKEY != value) 
			{ 
				_groupInspectionLaborCostBaseData.SetDirty("GRPINSPKEY"); 
				bFlag = true;
				
			}

			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_groupInspectionLaborCostBaseData.SetNull("GRPINSPKEY"); 
				_groupInspectionLaborCostBaseData.GRPINSPKEY = NullDefault.IntDefault;
			}
			else
			{
				_groupInspectionLaborCostBaseData.SetNotNull("GRPINSPKEY");
				_groupInspectionLaborCostBaseData.GRPINSPKEY = value;
			}

			if (bFlag) { InternalOnPropertyChanged("GRPINSPKEY", _groupInspectionLaborCostBaseData.GRPINSPKEY); }
		}
	}
	/// <summary>
	/// Job Classification.
	/// </summary>
	public virtual string JobClassification
	{
		get
		{
			if (CanAutoLoad("JOBCLASS")) { LoadByKey(); }

			return _groupInspectionLaborCostBaseData.JOBCLASS;
		}
		set
		{
			if (CanAutoLoad("JOBCLASS")) { LoadByKey(); }

			bool bFlag = false;
			
			if (_groupInspectionLaborCostBaseData.JOBCLASS != value) 
			{ 
				_groupInspectionLaborCostBaseData.SetDirty("JOBCLASS"); 
				bFlag = true;
				
			}

			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_groupInspectionLaborCostBaseData.SetNull("JOBCLASS"); 
				_groupInspectionLaborCostBaseData.JOBCLASS = NullDefault.StringDefault;
			}
			else
			{
				_groupInspectionLaborCostBaseData.SetNotNull("JOBCLASS");
				_groupInspectionLaborCostBaseData.JOBCLASS = value;
			}

			if (bFlag) { InternalOnPropertyChanged("JOBCLASS", _groupInspectionLaborCostBaseData.JOBCLASS); }
		}
	}
	/// <summary>
	/// Pay Type.
	/// </summary>
	public virtual string PayType
	{
		get
		{
			if (CanAutoLoad("PAYTYPE")) { LoadByKey(); }

			return _groupInspectionLaborCostBaseData.PAYTYPE;
		}
		set
		{
			if (CanAutoLoad("PAYTYPE")) { LoadByKey(); }

			bool bFlag = false;
			
			if (_groupInspectionLaborCostBaseData.PAYTYPE != value) 
			{ 
				_groupInspectionLaborCostBaseData.SetDirty("PAYTYPE"); 
				bFlag = true;
				
			}

			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_groupInspectionLaborCostBaseData.SetNull("PAYTYPE"); 
				_groupInspectionLaborCostBaseData.PAYTYPE = NullDefault.StringDefault;
			}
			else
			{
				_groupInspectionLaborCostBaseData.SetNotNull("PAYTYPE");
				_groupInspectionLaborCostBaseData.PAYTYPE = value;
			}

			if (bFlag) { InternalOnPropertyChanged("PAYTYPE", _groupInspectionLaborCostBaseData.PAYTYPE); }
		}
	}
	/// <summary>
	/// Source Budget Key.
	/// </summary>
	public virtual int SourceBudgetKey
	{
		get
		{
			if (CanAutoLoad("SRCBGTKEY")) { LoadByKey(); }

			return _groupInspectionLaborCostBaseData.SRCBGTKEY;
		}
		set
		{
			if (CanAutoLoad("SRCBGTKEY")) { LoadByKey(); }

			bool bFlag = false;
			
			if (_groupInspectionLaborCostBaseData.SRCBGTKEY != value) 
			{ 
				_groupInspectionLaborCostBaseData.SetDirty("SRCBGTKEY"); 
				bFlag = true;
				
			}

			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_groupInspectionLaborCostBaseData.SetNull("SRCBGTKEY"); 
				_groupInspectionLaborCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
			}
			else
			{
				_groupInspectionLaborCostBaseData.SetNotNull("SRCBGTKEY");
				_groupInspectionLaborCostBaseData.SRCBGTKEY = value;
			}

			if (bFlag) { InternalOnPropertyChanged("SRCBGTKEY", _groupInspectionLaborCostBaseData.SRCBGTKEY); }
		}
	}
	

	#endregion

	#region Metadata help functions

	///<summary>
	///This property returns the name of the license that controls this component.
	///This value is matched up with the UserLicense settings to control access to product components.
	///
	///In the extreme case where a component is not derived from any serialized tables (base views only, etc.),
	///this property returns an empty string.
	///</summary>
	public override string SystemLicense
	{
		get { return "Asset Management"; }
	}
	#endregion

	#region Get/set data value members

	/// <summary>
	/// This is the core data object for this component. It should be used to bind to user
	/// interface elements like a DataGrid, DataList, or repeater.
	/// </summary>
	[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
	public override IComponentData UnderlyingDataStore 
	{
		get { return _groupInspectionLaborCostBaseData; }
	}
	

	/// <summary>
	/// This is a generic way to get data values by name. It is primary used by the user interface
	/// framework to simplify data binding. It is not recomended that you use this from within
	/// your own UI pages.
	/// 
	/// Use accessor properities whenever possible as they are faster and more readable.
	/// </summary>
	public override object GetDataValue(string name)
	{
		object oValue = null;

		switch (name.ToUpper())
		{			
			case "COSTKEY":		
				oValue = _groupInspectionLaborCostBaseData.COSTKEY;
				break;
			case "DSTBGTKEY":		
				if (CanAutoLoad(name)) { LoadByKey(); }
				oValue = _groupInspectionLaborCostBaseData.DSTBGTKEY;
				break;
			case "EMPID":		
				if (CanAutoLoad(name)) { LoadByKey(); }
				oValue = _groupInspectionLaborCostBaseData.EMPID;
				break;
			case "GRPINSPKEY":		
				if (CanAutoLoad(name)) { LoadByKey(); }
				oValue = _groupInspectionLaborCostBaseData.GRPINSPKEY;
				break;
			case "JOBCLASS":		
				if (CanAutoLoad(name)) { LoadByKey(); }
				oValue = _groupInspectionLaborCostBaseData.JOBCLASS;
				break;
			case "PAYTYPE":		
				if (CanAutoLoad(name)) { LoadByKey(); }
				oValue = _groupInspectionLaborCostBaseData.PAYTYPE;
				break;
			case "SRCBGTKEY":		
				if (CanAutoLoad(name)) { LoadByKey(); }
				oValue = _groupInspectionLaborCostBaseData.SRCBGTKEY;
				break;

			default:
				oValue = base.GetDataValue(name);
				break;
		}
		return oValue;
	}
	///<summary>
	///This returns a SchemaTable object that contains the table, column and prefix information
	///for the components resources. Each component, even those that are not container for
	///database tables, should contain a SchemaTable object.
	///</summary>
	///<param name="oTable">Out value for SchemaTable</param>
	///<returns>Result object indicating success or failure of the call</returns>
	public new static Result GetSchemaTable(out SchemaTable oTable) { return GroupInspectionLaborCostBase.GetSchemaTable(out oTable); }

	///<summary>
	///Returns the SchemaTable of the components held in this collection.
	///</summary>
	protected override Result GetTheSchemaTable(out SchemaTable oTable)
	{
		oTable = null;
		return GroupInspectionLaborCostBase.GetSchemaTable(out oTable);
	}
	///<summary>
	///This is a method for setting simple properties of the current object, using in a generic way that
	///is only for special cases.
	///It allows you to set properties of different data types in the object simply by specifying
	///the property name as a string. Values of another data type than the property's are rejected
	///with an error result.
	///</summary>
	public override Result SetDataValue(string name, object value)
	{
		Result result = Result.Success;
		switch (name.ToUpper())
		{			
			case "COSTKEY":
				if (value is int)
				{
					
					if ((int)value != _groupInspectionLaborCostBaseData.COSTKEY) 
					{ 
						_groupInspectionLaborCostBaseData.SetDirty("COSTKEY"); 
						IsValid = false; 
						IsLoaded = false;
						_groupInspectionLaborCostBaseData.COSTKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("COSTKEY", _groupInspectionLaborCostBaseData.COSTKEY); 
					}

					if (IsEmptyValue(value))
					{
						_groupInspectionLaborCostBaseData.SetNull("COSTKEY");
					}
					else
					{
						_groupInspectionLaborCostBaseData.SetNotNull("COSTKEY");
					}
				} 
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			case "DSTBGTKEY":
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is int)
				{
					
					if ((int)value != _groupInspectionLaborCostBaseData.DSTBGTKEY) 
					{ 
						_groupInspectionLaborCostBaseData.SetDirty("DSTBGTKEY"); 
						_groupInspectionLaborCostBaseData.DSTBGTKEY = (int)value;
						InternalOnPropertyChanged("DSTBGTKEY", _groupInspectionLaborCostBaseData.DSTBGTKEY); 
					}

					if (IsEmptyValue(value))
					{
						_groupInspectionLaborCostBaseData.SetNull("DSTBGTKEY");
					}
					else
					{
						_groupInspectionLaborCostBaseData.SetNotNull("DSTBGTKEY");
					}
				} 
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			case "EMPID":
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is string)
				{
					
					if ((string)value != _groupInspectionLaborCostBaseData.EMPID) 
					{ 
						_groupInspectionLaborCostBaseData.SetDirty("EMPID"); 
						_groupInspectionLaborCostBaseData.EMPID = (string)value;
						InternalOnPropertyChanged("EMPID", _groupInspectionLaborCostBaseData.EMPID); 
					}

					if (IsEmptyValue(value))
					{
						_groupInspectionLaborCostBaseData.SetNull("EMPID");
					}
					else
					{
						_groupInspectionLaborCostBaseData.SetNotNull("EMPID");
					}
				} 
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
			case "GRPINSPKEY":
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is int)
				{
					
					if ((int)value != _groupInspectionLaborCostBaseData.GRPINSPKEY) 
					{ 
						_groupInspectionLaborCostBaseData.SetDirty("GRPINSPKEY"); 
						_groupInspectionLaborCostBaseData.GRPINSPKEY = (int)value;
						InternalOnPropertyChanged("GRPINSPKEY", _groupInspectionLaborCostBaseData.GRPINSPKEY); 
					}

					if (IsEmptyValue(value))
					{
						_groupInspectionLaborCostBaseData.SetNull("GRPINSPKEY");
					}
					else
					{
						_groupInspectionLaborCostBaseData.SetNotNull("GRPINSPKEY");
					}
				} 
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			case "JOBCLASS":
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is string)
				{
					
					if ((string)value != _groupInspectionLaborCostBaseData.JOBCLASS) 
					{ 
						_groupInspectionLaborCostBaseData.SetDirty("JOBCLASS"); 
						_groupInspectionLaborCostBaseData.JOBCLASS = (string)value;
						InternalOnPropertyChanged("JOBCLASS", _groupInspectionLaborCostBaseData.JOBCLASS); 
					}

					if (IsEmptyValue(value))
					{
						_groupInspectionLaborCostBaseData.SetNull("JOBCLASS");
					}
					else
					{
						_groupInspectionLaborCostBaseData.SetNotNull("JOBCLASS");
					}
				} 
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
			case "PAYTYPE":
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is string)
				{
					
					if ((string)value != _groupInspectionLaborCostBaseData.PAYTYPE) 
					{ 
						_groupInspectionLaborCostBaseData.SetDirty("PAYTYPE"); 
						_groupInspectionLaborCostBaseData.PAYTYPE = (string)value;
						InternalOnPropertyChanged("PAYTYPE", _groupInspectionLaborCostBaseData.PAYTYPE); 
					}

					if (IsEmptyValue(value))
					{
						_groupInspectionLaborCostBaseData.SetNull("PAYTYPE");
					}
					else
					{
						_groupInspectionLaborCostBaseData.SetNotNull("PAYTYPE");
					}
				} 
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
			case "SRCBGTKEY":
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is int)
				{
					
					if ((int)value != _groupInspectionLaborCostBaseData.SRCBGTKEY) 
					{ 
						_groupInspectionLaborCostBaseData.SetDirty("SRCBGTKEY"); 
						_groupInspectionLaborCostBaseData.SRCBGTKEY = (int)value;
						InternalOnPropertyChanged("SRCBGTKEY", _groupInspectionLaborCostBaseData.SRCBGTKEY); 
					}

					if (IsEmptyValue(value))
					{
						_groupInspectionLaborCostBaseData.SetNull("SRCBGTKEY");
					}
					else
					{
						_groupInspectionLaborCostBaseData.SetNotNull("SRCBGTKEY");
					}
				} 
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				}
				break;

			default:
				result = base.SetDataValue(name, value);
				break;
		}
		return result;		
	}
	
	/// <summary>
	/// This method causes the internal data store of the component to be filled with
	/// the default values for each column.
	/// </summary>
	public override void SetDefaultValues()
	{
		_groupInspectionLaborCostBaseData.ADDBY = NullDefault.StringDefault;
		_groupInspectionLaborCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
		_groupInspectionLaborCostBaseData.BNFTMULT = NullDefault.DecimalDefault;
		_groupInspectionLaborCostBaseData.BNFTRATE = NullDefault.DecimalDefault;
		_groupInspectionLaborCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
		_groupInspectionLaborCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
		_groupInspectionLaborCostBaseData.COMMENTS = NullDefault.StringDefault;
		_groupInspectionLaborCostBaseData.COSTKEY = NullDefault.IntDefault;
		_groupInspectionLaborCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
		_groupInspectionLaborCostBaseData.EMPID = NullDefault.StringDefault;
		_groupInspectionLaborCostBaseData.GRPINSPKEY = NullDefault.IntDefault;
		_groupInspectionLaborCostBaseData.HRLYADJ = NullDefault.DecimalDefault;
		_groupInspectionLaborCostBaseData.JOBCLASS = NullDefault.StringDefault;
		_groupInspectionLaborCostBaseData.MODBY = NullDefault.StringDefault;
		_groupInspectionLaborCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
		_groupInspectionLaborCostBaseData.PAYTYPE = NullDefault.StringDefault;
		_groupInspectionLaborCostBaseData.RATE = NullDefault.DecimalDefault;
		_groupInspectionLaborCostBaseData.RATEADD = NullDefault.DecimalDefault;
		_groupInspectionLaborCostBaseData.RATEMULT = NullDefault.DecimalDefault;
		_groupInspectionLaborCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
		_groupInspectionLaborCostBaseData.TOTCOST = NullDefault.DecimalDefault;
		_groupInspectionLaborCostBaseData.USAGE = NullDefault.DoubleDefault;
		
		// Call SetDefaultValues on subobjects
		base.SetDefaultValues();
	}
	#endregion
	
	#region Data Value Members

	/// <summary>
	/// Data values are private and only accessible through the public interface to this
	/// class.  Data are exposed through Property members which pass the private values
	/// through a DataStorage class.
	/// </summary>
	private GroupInspectionLaborCostBase.GroupInspectionLaborCostBaseData _groupInspectionLaborCostBaseData = new GroupInspectionLaborCostBase.GroupInspectionLaborCostBaseData();
	#endregion
}
}//Welririx.AssetManagement
