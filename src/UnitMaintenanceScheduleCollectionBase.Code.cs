using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Summary description for UnitMaintenanceScheduleCollectionBase.
	/// </summary>
	[GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class UnitMaintenanceScheduleCollectionBase : Welririx.Core.Business.ComponentCollection, Welririx.AssetManagement.IUnitMaintenanceScheduleCollectionBase
	{
		/// <summary>
		/// UnitMaintenanceScheduleBaseData defines the data schema of the parent UnitMaintenanceScheduleBase object.
		/// </summary>
		private Welririx.AssetManagement.UnitMaintenanceScheduleBase.UnitMaintenanceScheduleBaseData _unitMaintenanceScheduleBaseData = new Welririx.AssetManagement.UnitMaintenanceScheduleBase.UnitMaintenanceScheduleBaseData();

		#region Constructors

		public UnitMaintenanceScheduleCollectionBase() :
			base()
		{
			m_sTableName = "SMUNIT";
			KeyColumns.Add(new DBRef(m_sTableName, "SCHEDKEY"));
			ParentLinkages.Add( new DBParentLinkage("COMPKEY", "COMPKEY", "COMP" ));
			
			SetDefaultValues();
		}

		/// <summary>
		/// Serialization constructor.
		/// </summary>
		public UnitMaintenanceScheduleCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
			base(info, context)
		{
			m_sTableName = "SMUNIT";
			KeyColumns.Add(new DBRef(m_sTableName, "SCHEDKEY"));
			ParentLinkages.Add( new DBParentLinkage("COMPKEY", "COMPKEY", "COMP" ));
			
			SetDefaultValues();
		}
		#endregion

		protected override string ChildMoniker
		{
			get { return "Welririx.AssetManagement.UnitMaintenanceSchedule";}
		}

		#region Properties

/// <summary>
/// No documentation is available.
/// </summary>
public virtual int Activity
{
	#region Property Get Implementation
	
	get 
	{
		if ( CanAutoLoad("ACTKEY") )
		{
			LoadByKey();
		}
		
		return _unitMaintenanceScheduleBaseData.ACTKEY;
	}
	
	#endregion
	#region Property Set Implementation

	set
	{ 
		if ( CanAutoLoad("ACTKEY") )
		{
			LoadByKey();
		}
		bool bPropertyChanged = false;

		if ((_unitMaintenanceScheduleBaseData.ACTKEY != value))
		{
			_unitMaintenanceScheduleBaseData.SetDirty("ACTKEY");
			bPropertyChanged = true;
		}

		if (Welririx.Core.Business.Component.IsEmptyValue(value))
		{
		
			_unitMaintenanceScheduleBaseData.SetNull("ACTKEY");
			_unitMaintenanceScheduleBaseData.ACTKEY = Welririx.Core.Business.NullDefault.IntDefault;
		}
		else
		{
			_unitMaintenanceScheduleBaseData.SetNotNull("ACTKEY");
			_unitMaintenanceScheduleBaseData.ACTKEY = value;
		}

		if ( bPropertyChanged )
		{
			InternalOnPropertyChanged("ACTKEY",_unitMaintenanceScheduleBaseData.ACTKEY);
		}
	
	}
	
	#endregion
}

/// <summary>
/// No documentation is available.
/// </summary>
public virtual int Asset
{
	#region Property Get Implementation
	
	get 
	{
		if ( CanAutoLoad("COMPKEY") )
		{
			LoadByKey();
		}
		
		return _unitMaintenanceScheduleBaseData.COMPKEY;
	}
	
	#endregion
	#region Property Set Implementation

	set
	{ 
		if ( CanAutoLoad("COMPKEY") )
		{
			LoadByKey();
		}
		bool bPropertyChanged = false;

		if ((_unitMaintenanceScheduleBaseData.COMPKEY != value))
		{
			_unitMaintenanceScheduleBaseData.SetDirty("COMPKEY");
			bPropertyChanged = true;
		}

		if (Welririx.Core.Business.Component.IsEmptyValue(value))
		{
		
			_unitMaintenanceScheduleBaseData.SetNull("COMPKEY");
			_unitMaintenanceScheduleBaseData.COMPKEY = Welririx.Core.Business.NullDefault.IntDefault;
		}
		else
		{
			_unitMaintenanceScheduleBaseData.SetNotNull("COMPKEY");
			_unitMaintenanceScheduleBaseData.COMPKEY = value;
		}

		if ( bPropertyChanged )
		{
			InternalOnPropertyChanged("COMPKEY",_unitMaintenanceScheduleBaseData.COMPKEY);
		}
	
	}
	
	#endregion
}

/// <summary>
/// No documentation is available.
/// </summary>
public virtual int AssetType
{
	#region Property Get Implementation
	
	get 
	{
		if ( CanAutoLoad("COMPTYPE") )
		{
			LoadByKey();
		}
		
		return _unitMaintenanceScheduleBaseData.COMPTYPE;
	}
	
	#endregion
	#region Property Set Implementation

	set
	{ 
		if ( CanAutoLoad("COMPTYPE") )
		{
			LoadByKey();
		}
		bool bPropertyChanged = false;

		if ((_unitMaintenanceScheduleBaseData.COMPTYPE != value))
		{
			_unitMaintenanceScheduleBaseData.SetDirty("COMPTYPE");
			bPropertyChanged = true;
		}

		if (Welririx.Core.Business.Component.IsEmptyValue(value))
		{
		
			_unitMaintenanceScheduleBaseData.SetNull("COMPTYPE");
			_unitMaintenanceScheduleBaseData.COMPTYPE = Welririx.Core.Business.NullDefault.IntDefault;
		}
		else
		{
			_unitMaintenanceScheduleBaseData.SetNotNull("COMPTYPE");
			_unitMaintenanceScheduleBaseData.COMPTYPE = value;
		}

		if ( bPropertyChanged )
		{
			InternalOnPropertyChanged("COMPTYPE",_unitMaintenanceScheduleBaseData.COMPTYPE);
		}
	
	}
	
	#endregion
}

/// <summary>
/// No documentation is available.
/// </summary>
public virtual string AssignedTo
{
	#region Property Get Implementation
	
	get 
	{
		if ( CanAutoLoad("ASSIGNED") )
		{
			LoadByKey();
		}
		
		return _unitMaintenanceScheduleBaseData.ASSIGNED;
	}
	
	#endregion
	#region Property Set Implementation

	set
	{ 
		if ( CanAutoLoad("ASSIGNED") )
		{
			LoadByKey();
		}
		bool bPropertyChanged = false;

		if ((_unitMaintenanceScheduleBaseData.ASSIGNED != value))
		{
			_unitMaintenanceScheduleBaseData.SetDirty("ASSIGNED");
			bPropertyChanged = true;
		}

		if (Welririx.Core.Business.Component.IsEmptyValue(value))
		{
		
			_unitMaintenanceScheduleBaseData.SetNull("ASSIGNED");
			_unitMaintenanceScheduleBaseData.ASSIGNED = Welririx.Core.Business.NullDefault.StringDefault;
		}
		else
		{
			_unitMaintenanceScheduleBaseData.SetNotNull("ASSIGNED");
			_unitMaintenanceScheduleBaseData.ASSIGNED = value;
		}

		if ( bPropertyChanged )
		{
			InternalOnPropertyChanged("ASSIGNED",_unitMaintenanceScheduleBaseData.ASSIGNED);
		}
	
	}
	
	#endregion
}

/// <summary>
/// No documentation is available.
/// </summary>
public virtual string Authorization
{
	#region Property Get Implementation
	
	get 
	{
		if ( CanAutoLoad("AUTH") )
		{
			LoadByKey();
		}
		
		return _unitMaintenanceScheduleBaseData.AUTH;
	}
	
	#endregion
	#region Property Set Implementation

	set
	{ 
		if ( CanAutoLoad("AUTH") )
		{
			LoadByKey();
		}
		bool bPropertyChanged = false;

		if ((_unitMaintenanceScheduleBaseData.AUTH != value))
		{
			_unitMaintenanceScheduleBaseData.SetDirty("AUTH");
			bPropertyChanged = true;
		}

		if (Welririx.Core.Business.Component.IsEmptyValue(value))
		{
		
			_unitMaintenanceScheduleBaseData.SetNull("AUTH");
			_unitMaintenanceScheduleBaseData.AUTH = Welririx.Core.Business.NullDefault.StringDefault;
		}
		else
		{
			_unitMaintenanceScheduleBaseData.SetNotNull("AUTH");
			_unitMaintenanceScheduleBaseData.AUTH = value;
		}

		if ( bPropertyChanged )
		{
			InternalOnPropertyChanged("AUTH",_unitMaintenanceScheduleBaseData.AUTH);
		}
	
	}
	
	#endregion
}

/// <summary>
/// No documentation is available.
/// </summary>
public virtual int Budget
{
	#region Property Get Implementation
	
	get 
	{
		if ( CanAutoLoad("BUDGETKEY") )
		{
			LoadByKey();
		}
		
		return _unitMaintenanceScheduleBaseData.BUDGETKEY;
	}
	
	#endregion
	#region Property Set Implementation

	set
	{ 
		if ( CanAutoLoad("BUDGETKEY") )
		{
			LoadByKey();
		}
		bool bPropertyChanged = false;

		if ((_unitMaintenanceScheduleBaseData.BUDGETKEY != value))
		{
			_unitMaintenanceScheduleBaseData.SetDirty("BUDGETKEY");
			bPropertyChanged = true;
		}

		if (Welririx.Core.Business.Component.IsEmptyValue(value))
		{
		
			_unitMaintenanceScheduleBaseData.SetNull("BUDGETKEY");
			_unitMaintenanceScheduleBaseData.BUDGETKEY = Welririx.Core.Business.NullDefault.IntDefault;
		}
		else
		{
			_unitMaintenanceScheduleBaseData.SetNotNull("BUDGETKEY");
			_unitMaintenanceScheduleBaseData.BUDGETKEY = value;
		}

		if ( bPropertyChanged )
		{
			InternalOnPropertyChanged("BUDGETKEY",_unitMaintenanceScheduleBaseData.BUDGETKEY);
		}
	
	}
	
	#endregion
}

/// <summary>
/// No documentation is available.
/// </summary>
public virtual string DataGroup
{
	#region Property Get Implementation
	
	get 
	{
		if ( CanAutoLoad("DATAGRP") )
		{
			LoadByKey();
		}
		
		return _unitMaintenanceScheduleBaseData.DATAGRP;
	}
	
	#endregion
	#region Property Set Implementation

	set
	{ 
		if ( CanAutoLoad("DATAGRP") )
		{
			LoadByKey();
		}
		bool bPropertyChanged = false;

		if ((_unitMaintenanceScheduleBaseData.DATAGRP != value))
		{
			_unitMaintenanceScheduleBaseData.SetDirty("DATAGRP");
			bPropertyChanged = true;
		}

		if (Welririx.Core.Business.Component.IsEmptyValue(value))
		{
		
			_unitMaintenanceScheduleBaseData.SetNull("DATAGRP");
			_unitMaintenanceScheduleBaseData.DATAGRP = Welririx.Core.Business.NullDefault.StringDefault;
		}
		else
		{
			_unitMaintenanceScheduleBaseData.SetNotNull("DATAGRP");
			_unitMaintenanceScheduleBaseData.DATAGRP = value;
		}

		if ( bPropertyChanged )
		{
			InternalOnPropertyChanged("DATAGRP",_unitMaintenanceScheduleBaseData.DATAGRP);
		}
	
	}
	
	#endregion
}

/// <summary>
/// No documentation is available.
/// </summary>
public virtual string MaintenanceType
{
	#region Property Get Implementation
	
	get 
	{
		if ( CanAutoLoad("MAINTTYPE") )
		{
			LoadByKey();
		}
		
		return _unitMaintenanceScheduleBaseData.MAINTTYPE;
	}
	
	#endregion
	#region Property Set Implementation

	set
	{ 
		if ( CanAutoLoad("MAINTTYPE") )
		{
			LoadByKey();
		}
		bool bPropertyChanged = false;

		if ((_unitMaintenanceScheduleBaseData.MAINTTYPE != value))
		{
			_unitMaintenanceScheduleBaseData.SetDirty("MAINTTYPE");
			bPropertyChanged = true;
		}

		if (Welririx.Core.Business.Component.IsEmptyValue(value))
		{
		
			_unitMaintenanceScheduleBaseData.SetNull("MAINTTYPE");
			_unitMaintenanceScheduleBaseData.MAINTTYPE = Welririx.Core.Business.NullDefault.StringDefault;
		}
		else
		{
			_unitMaintenanceScheduleBaseData.SetNotNull("MAINTTYPE");
			_unitMaintenanceScheduleBaseData.MAINTTYPE = value;
		}

		if ( bPropertyChanged )
		{
			InternalOnPropertyChanged("MAINTTYPE",_unitMaintenanceScheduleBaseData.MAINTTYPE);
		}
	
	}
	
	#endregion
}

/// <summary>
/// No documentation is available.
/// </summary>
public virtual string Priority
{
	#region Property Get Implementation
	
	get 
	{
		if ( CanAutoLoad("PRI") )
		{
			LoadByKey();
		}
		
		return _unitMaintenanceScheduleBaseData.PRI;
	}
	
	#endregion
	#region Property Set Implementation

	set
	{ 
		if ( CanAutoLoad("PRI") )
		{
			LoadByKey();
		}
		bool bPropertyChanged = false;

		if ((_unitMaintenanceScheduleBaseData.PRI != value))
		{
			_unitMaintenanceScheduleBaseData.SetDirty("PRI");
			bPropertyChanged = true;
		}

		if (Welririx.Core.Business.Component.IsEmptyValue(value))
		{
		
			_unitMaintenanceScheduleBaseData.SetNull("PRI");
			_unitMaintenanceScheduleBaseData.PRI = Welririx.Core.Business.NullDefault.StringDefault;
		}
		else
		{
			_unitMaintenanceScheduleBaseData.SetNotNull("PRI");
			_unitMaintenanceScheduleBaseData.PRI = value;
		}

		if ( bPropertyChanged )
		{
			InternalOnPropertyChanged("PRI",_unitMaintenanceScheduleBaseData.PRI);
		}
	
	}
	
	#endregion
}

/// <summary>
/// No documentation is available.
/// </summary>
public virtual string Project
{
	#region Property Get Implementation
	
	get 
	{
		if ( CanAutoLoad("PROJECT") )
		{
			LoadByKey();
		}
		
		return _unitMaintenanceScheduleBaseData.PROJECT;
	}
	
	#endregion
	#region Property Set Implementation

	set
	{ 
		if ( CanAutoLoad("PROJECT") )
		{
			LoadByKey();
		}
		bool bPropertyChanged = false;

		if ((_unitMaintenanceScheduleBaseData.PROJECT != value))
		{
			_unitMaintenanceScheduleBaseData.SetDirty("PROJECT");
			bPropertyChanged = true;
		}

		if (Welririx.Core.Business.Component.IsEmptyValue(value))
		{
		
			_unitMaintenanceScheduleBaseData.SetNull("PROJECT");
			_unitMaintenanceScheduleBaseData.PROJECT = Welririx.Core.Business.NullDefault.StringDefault;
		}
		else
		{
			_unitMaintenanceScheduleBaseData.SetNotNull("PROJECT");
			_unitMaintenanceScheduleBaseData.PROJECT = value;
		}

		if ( bPropertyChanged )
		{
			InternalOnPropertyChanged("PROJECT",_unitMaintenanceScheduleBaseData.PROJECT);
		}
	
	}
	
	#endregion
}

/// <summary>
/// No documentation is available.
/// </summary>
public virtual string Responsibility
{
	#region Property Get Implementation
	
	get 
	{
		if ( CanAutoLoad("RESPONSIBILITY") )
		{
			LoadByKey();
		}
		
		return _unitMaintenanceScheduleBaseData.RESPONSIBILITY;
	}
	
	#endregion
	#region Property Set Implementation

	set
	{ 
		if ( CanAutoLoad("RESPONSIBILITY") )
		{
			LoadByKey();
		}
		bool bPropertyChanged = false;

		if ((_unitMaintenanceScheduleBaseData.RESPONSIBILITY != value))
		{
			_unitMaintenanceScheduleBaseData.SetDirty("RESPONSIBILITY");
			bPropertyChanged = true;
		}

		if (Welririx.Core.Business.Component.IsEmptyValue(value))
		{
		
			_unitMaintenanceScheduleBaseData.SetNull("RESPONSIBILITY");
			_unitMaintenanceScheduleBaseData.RESPONSIBILITY = Welririx.Core.Business.NullDefault.StringDefault;
		}
		else
		{
			_unitMaintenanceScheduleBaseData.SetNotNull("RESPONSIBILITY");
			_unitMaintenanceScheduleBaseData.RESPONSIBILITY = value;
		}

		if ( bPropertyChanged )
		{
			InternalOnPropertyChanged("RESPONSIBILITY",_unitMaintenanceScheduleBaseData.RESPONSIBILITY);
		}
	
	}
	
	#endregion
}

/// <summary>
/// No documentation is available.
/// </summary>
public virtual string ScheduleGroup
{
	#region Property Get Implementation
	
	get 
	{
		if ( CanAutoLoad("SCHEDGRP") )
		{
			LoadByKey();
		}
		
		return _unitMaintenanceScheduleBaseData.SCHEDGRP;
	}
	
	#endregion
	#region Property Set Implementation

	set
	{ 
		if ( CanAutoLoad("SCHEDGRP") )
		{
			LoadByKey();
		}
		bool bPropertyChanged = false;

		if ((_unitMaintenanceScheduleBaseData.SCHEDGRP != value))
		{
			_unitMaintenanceScheduleBaseData.SetDirty("SCHEDGRP");
			bPropertyChanged = true;
		}

		if (Welririx.Core.Business.Component.IsEmptyValue(value))
		{
		
			_unitMaintenanceScheduleBaseData.SetNull("SCHEDGRP");
			_unitMaintenanceScheduleBaseData.SCHEDGRP = Welririx.Core.Business.NullDefault.StringDefault;
		}
		else
		{
			_unitMaintenanceScheduleBaseData.SetNotNull("SCHEDGRP");
			_unitMaintenanceScheduleBaseData.SCHEDGRP = value;
		}

		if ( bPropertyChanged )
		{
			InternalOnPropertyChanged("SCHEDGRP",_unitMaintenanceScheduleBaseData.SCHEDGRP);
		}
	
	}
	
	#endregion
}

/// <summary>
/// No documentation is available.
/// </summary>
public virtual string Source
{
	#region Property Get Implementation
	
	get 
	{
		if ( CanAutoLoad("SRC") )
		{
			LoadByKey();
		}
		
		return _unitMaintenanceScheduleBaseData.SRC;
	}
	
	#endregion
	#region Property Set Implementation

	set
	{ 
		if ( CanAutoLoad("SRC") )
		{
			LoadByKey();
		}
		bool bPropertyChanged = false;

		if ((_unitMaintenanceScheduleBaseData.SRC != value))
		{
			_unitMaintenanceScheduleBaseData.SetDirty("SRC");
			bPropertyChanged = true;
		}

		if (Welririx.Core.Business.Component.IsEmptyValue(value))
		{
		
			_unitMaintenanceScheduleBaseData.SetNull("SRC");
			_unitMaintenanceScheduleBaseData.SRC = Welririx.Core.Business.NullDefault.StringDefault;
		}
		else
		{
			_unitMaintenanceScheduleBaseData.SetNotNull("SRC");
			_unitMaintenanceScheduleBaseData.SRC = value;
		}

		if ( bPropertyChanged )
		{
			InternalOnPropertyChanged("SRC",_unitMaintenanceScheduleBaseData.SRC);
		}
	
	}
	
	#endregion
}

/// <summary>
/// No documentation is available.
/// </summary>
public virtual int StandardWorkOrder
{
	#region Property Get Implementation
	
	get 
	{
		if ( CanAutoLoad("STANDARDWORKORDERKEY") )
		{
			LoadByKey();
		}
		
		return _unitMaintenanceScheduleBaseData.STANDARDWORKORDERKEY;
	}
	
	#endregion
	#region Property Set Implementation

	set
	{ 
		if ( CanAutoLoad("STANDARDWORKORDERKEY") )
		{
			LoadByKey();
		}
		bool bPropertyChanged = false;

		if ((_unitMaintenanceScheduleBaseData.STANDARDWORKORDERKEY != value))
		{
			_unitMaintenanceScheduleBaseData.SetDirty("STANDARDWORKORDERKEY");
			bPropertyChanged = true;
		}

		if (Welririx.Core.Business.Component.IsEmptyValue(value))
		{
		
			_unitMaintenanceScheduleBaseData.SetNull("STANDARDWORKORDERKEY");
			_unitMaintenanceScheduleBaseData.STANDARDWORKORDERKEY = Welririx.Core.Business.NullDefault.IntDefault;
		}
		else
		{
			_unitMaintenanceScheduleBaseData.SetNotNull("STANDARDWORKORDERKEY");
			_unitMaintenanceScheduleBaseData.STANDARDWORKORDERKEY = value;
		}

		if ( bPropertyChanged )
		{
			InternalOnPropertyChanged("STANDARDWORKORDERKEY",_unitMaintenanceScheduleBaseData.STANDARDWORKORDERKEY);
		}
	
	}
	
	#endregion
}

/// <summary>
/// No documentation is available.
/// </summary>
public virtual int UnitScheduleKey
{
	#region Property Get Implementation
	
	get 
	{
		return _unitMaintenanceScheduleBaseData.SCHEDKEY;
	}
	
	#endregion
	#region Property Set Implementation

	set
	{ 
		bool bNotifyParent = false;
		bool bPropertyChanged = false;

		if ((_unitMaintenanceScheduleBaseData.SCHEDKEY != value))
		{
			_unitMaintenanceScheduleBaseData.SetDirty("SCHEDKEY");
			bPropertyChanged = true;
			IsValid = false;
			IsLoaded = false;
			bNotifyParent = true;
		}

		if (Welririx.Core.Business.Component.IsEmptyValue(value))
		{
		
			_unitMaintenanceScheduleBaseData.SetNull("SCHEDKEY");
			_unitMaintenanceScheduleBaseData.SCHEDKEY = Welririx.Core.Business.NullDefault.IntDefault;
		}
		else
		{
			_unitMaintenanceScheduleBaseData.SetNotNull("SCHEDKEY");
			_unitMaintenanceScheduleBaseData.SCHEDKEY = value;
		}

		if ( bNotifyParent )
		{
			NotifyParent();
		}
		
		if ( bPropertyChanged )
		{
			InternalOnPropertyChanged("SCHEDKEY",_unitMaintenanceScheduleBaseData.SCHEDKEY);
		}
	
	}
	
	#endregion
}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get 
			{
				return _unitMaintenanceScheduleBaseData;
			}
		}

		public override object GetDataValue(string name)
		{
			object oReturnValue;

			switch ( name.ToUpper() )
			{
					
				case "ACTKEY":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					oReturnValue = _unitMaintenanceScheduleBaseData.ACTKEY;
					break;
					
				case "ASSIGNED":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					oReturnValue = _unitMaintenanceScheduleBaseData.ASSIGNED;
					break;
					
				case "AUTH":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					oReturnValue = _unitMaintenanceScheduleBaseData.AUTH;
					break;
					
				case "BUDGETKEY":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					oReturnValue = _unitMaintenanceScheduleBaseData.BUDGETKEY;
					break;
					
				case "COMPKEY":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					oReturnValue = _unitMaintenanceScheduleBaseData.COMPKEY;
					break;
					
				case "COMPTYPE":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					oReturnValue = _unitMaintenanceScheduleBaseData.COMPTYPE;
					break;
					
				case "DATAGRP":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					oReturnValue = _unitMaintenanceScheduleBaseData.DATAGRP;
					break;
					
				case "MAINTTYPE":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					oReturnValue = _unitMaintenanceScheduleBaseData.MAINTTYPE;
					break;
					
				case "PRI":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					oReturnValue = _unitMaintenanceScheduleBaseData.PRI;
					break;
					
				case "PROJECT":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					oReturnValue = _unitMaintenanceScheduleBaseData.PROJECT;
					break;
					
				case "RESPONSIBILITY":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					oReturnValue = _unitMaintenanceScheduleBaseData.RESPONSIBILITY;
					break;
					
				case "SCHEDGRP":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					oReturnValue = _unitMaintenanceScheduleBaseData.SCHEDGRP;
					break;
					
				case "SCHEDKEY":
					oReturnValue = _unitMaintenanceScheduleBaseData.SCHEDKEY;
					break;
					
				case "SRC":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					oReturnValue = _unitMaintenanceScheduleBaseData.SRC;
					break;
					
				case "STANDARDWORKORDERKEY":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					oReturnValue = _unitMaintenanceScheduleBaseData.STANDARDWORKORDERKEY;
					break;
					
				default:
					oReturnValue = base.GetDataValue(name);
					break;
			}

			return oReturnValue;
		}

		/// <summary>
		/// Retrieves the table schema. 
		/// </summary>
		/// <returns>Result</returns>
		public static Welririx.Core.Result GetSchemaTable( out SchemaTable oTable )
		{
			return UnitMaintenanceScheduleBase.GetSchemaTable( out oTable );
		}

		/// <summary>
		/// Retrieves the table schema.
		/// </summary>
		/// <returns>Result</returns>
		protected override Welririx.Core.Result GetTheSchemaTable( out SchemaTable oTable )
		{
			oTable = null;
			return UnitMaintenanceScheduleBase.GetSchemaTable(out oTable );
		}

		public override Result SetDataValue(string name, object value)
		{
			try
			{
				Result dataResult = Result.Success;

				switch ( name.ToUpper() )
				{
						
					case "ACTKEY":
						if ( CanAutoLoad(name) )
						{
							LoadByKey();
						}
						if ( value is System.Int32 )
						{
							if ((int)value != _unitMaintenanceScheduleBaseData.ACTKEY)
							{
								_unitMaintenanceScheduleBaseData.SetDirty("ACTKEY");
								_unitMaintenanceScheduleBaseData.ACTKEY = (int)value;
								InternalOnPropertyChanged("ACTKEY",_unitMaintenanceScheduleBaseData.ACTKEY);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{	
								_unitMaintenanceScheduleBaseData.SetNull("ACTKEY");
							}
							else
							{
								_unitMaintenanceScheduleBaseData.SetNotNull("ACTKEY");
							}
						}
						else
						{
							dataResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", new string[]{@"ACTKEY", @"System.Int32", Convert.ToString(value)}));
						}
						break;
						
					case "ASSIGNED":
						if ( CanAutoLoad(name) )
						{
							LoadByKey();
						}
						if ( value is System.String )
						{
							if ((string)value != _unitMaintenanceScheduleBaseData.ASSIGNED)
							{
								_unitMaintenanceScheduleBaseData.SetDirty("ASSIGNED");
								_unitMaintenanceScheduleBaseData.ASSIGNED = (string)value;
								InternalOnPropertyChanged("ASSIGNED",_unitMaintenanceScheduleBaseData.ASSIGNED);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{	
								_unitMaintenanceScheduleBaseData.SetNull("ASSIGNED");
							}
							else
							{
								_unitMaintenanceScheduleBaseData.SetNotNull("ASSIGNED");
							}
						}
						else
						{
							dataResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", new string[]{@"ASSIGNED", @"System.String", Convert.ToString(value)}));
						}
						break;
						
					case "AUTH":
						if ( CanAutoLoad(name) )
						{
							LoadByKey();
						}
						if ( value is System.String )
						{
							if ((string)value != _unitMaintenanceScheduleBaseData.AUTH)
							{
								_unitMaintenanceScheduleBaseData.SetDirty("AUTH");
								_unitMaintenanceScheduleBaseData.AUTH = (string)value;
								InternalOnPropertyChanged("AUTH",_unitMaintenanceScheduleBaseData.AUTH);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{	
								_unitMaintenanceScheduleBaseData.SetNull("AUTH");
							}
							else
							{
								_unitMaintenanceScheduleBaseData.SetNotNull("AUTH");
							}
						}
						else
						{
							dataResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", new string[]{@"AUTH", @"System.String", Convert.ToString(value)}));
						}
						break;
						
					case "BUDGETKEY":
						if ( CanAutoLoad(name) )
						{
							LoadByKey();
						}
						if ( value is System.Int32 )
						{
							if ((int)value != _unitMaintenanceScheduleBaseData.BUDGETKEY)
							{
								_unitMaintenanceScheduleBaseData.SetDirty("BUDGETKEY");
								_unitMaintenanceScheduleBaseData.BUDGETKEY = (int)value;
								InternalOnPropertyChanged("BUDGETKEY",_unitMaintenanceScheduleBaseData.BUDGETKEY);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{	
								_unitMaintenanceScheduleBaseData.SetNull("BUDGETKEY");
							}
							else
							{
								_unitMaintenanceScheduleBaseData.SetNotNull("BUDGETKEY");
							}
						}
						else
						{
							dataResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", new string[]{@"BUDGETKEY", @"System.Int32", Convert.ToString(value)}));
						}
						break;
						
					case "COMPKEY":
						if ( CanAutoLoad(name) )
						{
							LoadByKey();
						}
						if ( value is System.Int32 )
						{
							if ((int)value != _unitMaintenanceScheduleBaseData.COMPKEY)
							{
								_unitMaintenanceScheduleBaseData.SetDirty("COMPKEY");
								_unitMaintenanceScheduleBaseData.COMPKEY = (int)value;
								InternalOnPropertyChanged("COMPKEY",_unitMaintenanceScheduleBaseData.COMPKEY);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{	
								_unitMaintenanceScheduleBaseData.SetNull("COMPKEY");
							}
							else
							{
								_unitMaintenanceScheduleBaseData.SetNotNull("COMPKEY");
							}
						}
						else
						{
							dataResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", new string[]{@"COMPKEY", @"System.Int32", Convert.ToString(value)}));
						}
						break;
						
					case "COMPTYPE":
						if ( CanAutoLoad(name) )
						{
							LoadByKey();
						}
						if ( value is System.Int32 )
						{
							if ((int)value != _unitMaintenanceScheduleBaseData.COMPTYPE)
							{
								_unitMaintenanceScheduleBaseData.SetDirty("COMPTYPE");
								_unitMaintenanceScheduleBaseData.COMPTYPE = (int)value;
								InternalOnPropertyChanged("COMPTYPE",_unitMaintenanceScheduleBaseData.COMPTYPE);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{	
								_unitMaintenanceScheduleBaseData.SetNull("COMPTYPE");
							}
							else
							{
								_unitMaintenanceScheduleBaseData.SetNotNull("COMPTYPE");
							}
						}
						else
						{
							dataResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", new string[]{@"COMPTYPE", @"System.Int32", Convert.ToString(value)}));
						}
						break;
						
					case "DATAGRP":
						if ( CanAutoLoad(name) )
						{
							LoadByKey();
						}
						if ( value is System.String )
						{
							if ((string)value != _unitMaintenanceScheduleBaseData.DATAGRP)
							{
								_unitMaintenanceScheduleBaseData.SetDirty("DATAGRP");
								_unitMaintenanceScheduleBaseData.DATAGRP = (string)value;
								InternalOnPropertyChanged("DATAGRP",_unitMaintenanceScheduleBaseData.DATAGRP);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{	
								_unitMaintenanceScheduleBaseData.SetNull("DATAGRP");
							}
							else
							{
								_unitMaintenanceScheduleBaseData.SetNotNull("DATAGRP");
							}
						}
						else
						{
							dataResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", new string[]{@"DATAGRP", @"System.String", Convert.ToString(value)}));
						}
						break;
						
					case "MAINTTYPE":
						if ( CanAutoLoad(name) )
						{
							LoadByKey();
						}
						if ( value is System.String )
						{
							if ((string)value != _unitMaintenanceScheduleBaseData.MAINTTYPE)
							{
								_unitMaintenanceScheduleBaseData.SetDirty("MAINTTYPE");
								_unitMaintenanceScheduleBaseData.MAINTTYPE = (string)value;
								InternalOnPropertyChanged("MAINTTYPE",_unitMaintenanceScheduleBaseData.MAINTTYPE);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{	
								_unitMaintenanceScheduleBaseData.SetNull("MAINTTYPE");
							}
							else
							{
								_unitMaintenanceScheduleBaseData.SetNotNull("MAINTTYPE");
							}
						}
						else
						{
							dataResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", new string[]{@"MAINTTYPE", @"System.String", Convert.ToString(value)}));
						}
						break;
						
					case "PRI":
						if ( CanAutoLoad(name) )
						{
							LoadByKey();
						}
						if ( value is System.String )
						{
							if ((string)value != _unitMaintenanceScheduleBaseData.PRI)
							{
								_unitMaintenanceScheduleBaseData.SetDirty("PRI");
								_unitMaintenanceScheduleBaseData.PRI = (string)value;
								InternalOnPropertyChanged("PRI",_unitMaintenanceScheduleBaseData.PRI);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{	
								_unitMaintenanceScheduleBaseData.SetNull("PRI");
							}
							else
							{
								_unitMaintenanceScheduleBaseData.SetNotNull("PRI");
							}
						}
						else
						{
							dataResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", new string[]{@"PRI", @"System.String", Convert.ToString(value)}));
						}
						break;
						
					case "PROJECT":
						if ( CanAutoLoad(name) )
						{
							LoadByKey();
						}
						if ( value is System.String )
						{
							if ((string)value != _unitMaintenanceScheduleBaseData.PROJECT)
							{
								_unitMaintenanceScheduleBaseData.SetDirty("PROJECT");
								_unitMaintenanceScheduleBaseData.PROJECT = (string)value;
								InternalOnPropertyChanged("PROJECT",_unitMaintenanceScheduleBaseData.PROJECT);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{	
								_unitMaintenanceScheduleBaseData.SetNull("PROJECT");
							}
							else
							{
								_unitMaintenanceScheduleBaseData.SetNotNull("PROJECT");
							}
						}
						else
						{
							dataResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", new string[]{@"PROJECT", @"System.String", Convert.ToString(value)}));
						}
						break;
						
					case "RESPONSIBILITY":
						if ( CanAutoLoad(name) )
						{
							LoadByKey();
						}
						if ( value is System.String )
						{
							if ((string)value != _unitMaintenanceScheduleBaseData.RESPONSIBILITY)
							{
								_unitMaintenanceScheduleBaseData.SetDirty("RESPONSIBILITY");
								_unitMaintenanceScheduleBaseData.RESPONSIBILITY = (string)value;
								InternalOnPropertyChanged("RESPONSIBILITY",_unitMaintenanceScheduleBaseData.RESPONSIBILITY);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{	
								_unitMaintenanceScheduleBaseData.SetNull("RESPONSIBILITY");
							}
							else
							{
								_unitMaintenanceScheduleBaseData.SetNotNull("RESPONSIBILITY");
							}
						}
						else
						{
							dataResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", new string[]{@"RESPONSIBILITY", @"System.String", Convert.ToString(value)}));
						}
						break;
						
					case "SCHEDGRP":
						if ( CanAutoLoad(name) )
						{
							LoadByKey();
						}
						if ( value is System.String )
						{
							if ((string)value != _unitMaintenanceScheduleBaseData.SCHEDGRP)
							{
								_unitMaintenanceScheduleBaseData.SetDirty("SCHEDGRP");
								_unitMaintenanceScheduleBaseData.SCHEDGRP = (string)value;
								InternalOnPropertyChanged("SCHEDGRP",_unitMaintenanceScheduleBaseData.SCHEDGRP);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{	
								_unitMaintenanceScheduleBaseData.SetNull("SCHEDGRP");
							}
							else
							{
								_unitMaintenanceScheduleBaseData.SetNotNull("SCHEDGRP");
							}
						}
						else
						{
							dataResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", new string[]{@"SCHEDGRP", @"System.String", Convert.ToString(value)}));
						}
						break;
						
					case "SCHEDKEY":
						if ( value is System.Int32 )
						{
							if ((int)value != _unitMaintenanceScheduleBaseData.SCHEDKEY)
							{
								_unitMaintenanceScheduleBaseData.SetDirty("SCHEDKEY");
								IsValid = false;
								IsLoaded = false;
								_unitMaintenanceScheduleBaseData.SCHEDKEY = (int)value;
								NotifyParent();
								InternalOnPropertyChanged("SCHEDKEY",_unitMaintenanceScheduleBaseData.SCHEDKEY);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{	
								_unitMaintenanceScheduleBaseData.SetNull("SCHEDKEY");
							}
							else
							{
								_unitMaintenanceScheduleBaseData.SetNotNull("SCHEDKEY");
							}
						}
						else
						{
							dataResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", new string[]{@"SCHEDKEY", @"System.Int32", Convert.ToString(value)}));
						}
						break;
						
					case "SRC":
						if ( CanAutoLoad(name) )
						{
							LoadByKey();
						}
						if ( value is System.String )
						{
							if ((string)value != _unitMaintenanceScheduleBaseData.SRC)
							{
								_unitMaintenanceScheduleBaseData.SetDirty("SRC");
								_unitMaintenanceScheduleBaseData.SRC = (string)value;
								InternalOnPropertyChanged("SRC",_unitMaintenanceScheduleBaseData.SRC);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{	
								_unitMaintenanceScheduleBaseData.SetNull("SRC");
							}
							else
							{
								_unitMaintenanceScheduleBaseData.SetNotNull("SRC");
							}
						}
						else
						{
							dataResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", new string[]{@"SRC", @"System.String", Convert.ToString(value)}));
						}
						break;
						
					case "STANDARDWORKORDERKEY":
						if ( CanAutoLoad(name) )
						{
							LoadByKey();
						}
						if ( value is System.Int32 )
						{
							if ((int)value != _unitMaintenanceScheduleBaseData.STANDARDWORKORDERKEY)
							{
								_unitMaintenanceScheduleBaseData.SetDirty("STANDARDWORKORDERKEY");
								_unitMaintenanceScheduleBaseData.STANDARDWORKORDERKEY = (int)value;
								InternalOnPropertyChanged("STANDARDWORKORDERKEY",_unitMaintenanceScheduleBaseData.STANDARDWORKORDERKEY);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{	
								_unitMaintenanceScheduleBaseData.SetNull("STANDARDWORKORDERKEY");
							}
							else
							{
								_unitMaintenanceScheduleBaseData.SetNotNull("STANDARDWORKORDERKEY");
							}
						}
						else
						{
							dataResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", new string[]{@"STANDARDWORKORDERKEY", @"System.Int32", Convert.ToString(value)}));
						}
						break;
						
					default:
						dataResult = base.SetDataValue( name, value );
						break;
				}

				return dataResult;
			}
			catch ( SystemException scEx )
			{
				throw new SystemError( new BusinessError( "UnitMaintenanceScheduleCollection", "SetDataValue", "StatusMessage_ErrorOccurred", scEx.ToString() ) );
			}
		}

		public override void SetDefaultValues()
		{
			_unitMaintenanceScheduleBaseData.ACTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_unitMaintenanceScheduleBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_unitMaintenanceScheduleBaseData.ASSIGNED = Welririx.Core.Business.NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.AUTH = Welririx.Core.Business.NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.BGTNO = Welririx.Core.Business.NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.BUDGETKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_unitMaintenanceScheduleBaseData.COMPKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_unitMaintenanceScheduleBaseData.COMPTYPE = Welririx.Core.Business.NullDefault.IntDefault;
			_unitMaintenanceScheduleBaseData.CYCLEFR = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_unitMaintenanceScheduleBaseData.CYCLETO = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_unitMaintenanceScheduleBaseData.DATAGRP = Welririx.Core.Business.NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.ENDOFMON = Welririx.Core.Business.NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.ESTIMATE = Welririx.Core.Business.NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_unitMaintenanceScheduleBaseData.HOLD = "N";
			_unitMaintenanceScheduleBaseData.HOLIDAY = Welririx.Core.Business.NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.LASTPMDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_unitMaintenanceScheduleBaseData.LINEARFROMFT = 0;
			_unitMaintenanceScheduleBaseData.LINEARFROMM = 0;
			_unitMaintenanceScheduleBaseData.LINEARTOFT = 0;
			_unitMaintenanceScheduleBaseData.LINEARTOM = 0;
			_unitMaintenanceScheduleBaseData.MAINTTYPE = Welririx.Core.Business.NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_unitMaintenanceScheduleBaseData.PLANNEDQTY = Welririx.Core.Business.NullDefault.DoubleDefault;
			_unitMaintenanceScheduleBaseData.PRI = Welririx.Core.Business.NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.PROJECT = Welririx.Core.Business.NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.RESCHEDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.RESPONSIBILITY = Welririx.Core.Business.NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.RWATTRKEY = 1;
			_unitMaintenanceScheduleBaseData.RWATTRTYPE = Welririx.Core.Business.NullDefault.IntDefault;
			_unitMaintenanceScheduleBaseData.RWXSP = Welririx.Core.Business.NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.SCHEDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_unitMaintenanceScheduleBaseData.SCHEDGRP = Welririx.Core.Business.NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.SCHEDKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_unitMaintenanceScheduleBaseData.SPECINST = Welririx.Core.Business.NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.SRC = Welririx.Core.Business.NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.STANDARDWORKORDERKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_unitMaintenanceScheduleBaseData.SUSPDAYS = Welririx.Core.Business.NullDefault.IntDefault;
			_unitMaintenanceScheduleBaseData.SUSPHRS = Welririx.Core.Business.NullDefault.IntDefault;
			_unitMaintenanceScheduleBaseData.TIMEINT = Welririx.Core.Business.NullDefault.ShortDefault;
			_unitMaintenanceScheduleBaseData.TIMEUNIT = Welririx.Core.Business.NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.USGINT = Welririx.Core.Business.NullDefault.DoubleDefault;
			_unitMaintenanceScheduleBaseData.USGLASTPM = Welririx.Core.Business.NullDefault.IntDefault;
			_unitMaintenanceScheduleBaseData.USGNEXTPM = Welririx.Core.Business.NullDefault.IntDefault;
			_unitMaintenanceScheduleBaseData.WEEKDAY = "Y";
			_unitMaintenanceScheduleBaseData.WEEKEND = Welririx.Core.Business.NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.WORKDAY = Welririx.Core.Business.NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.WORKDAYSONLY = "Y";
			_unitMaintenanceScheduleBaseData.WOSTATUS = Welririx.Core.Business.NullDefault.StringDefault;

			base.SetDefaultValues(); // Peform recursion of any component relationships
		}

		public override string SystemLicense
		{
			get
			{
				return ("Asset Management");
			}
		}

		#endregion
	}
}
