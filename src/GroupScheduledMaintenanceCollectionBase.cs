using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Transactions;

#pragma warning disable 1591

namespace Welririx.AssetManagement
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class GroupScheduledMaintenanceCollectionBase : ComponentCollection, IGroupScheduledMaintenanceCollectionBase
	{
		GroupScheduledMaintenanceBase.GroupScheduledMaintenanceBaseData _groupScheduledMaintenanceBaseData = new GroupScheduledMaintenanceBase.GroupScheduledMaintenanceBaseData();

		public GroupScheduledMaintenanceCollectionBase() : base()
		{
			m_sTableName = "SMGROUP";

			KeyColumns.Add(new DBRef(m_sTableName, "SCHEDKEY"));

			SetDefaultValues();
		}

		public GroupScheduledMaintenanceCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "SMGROUP";

			KeyColumns.Add(new DBRef(m_sTableName, "SCHEDKEY"));

			SetDefaultValues();
		}

		protected override String ChildMoniker
		{
			get { return "Welririx.AssetManagement.GroupScheduledMaintenance"; }
		}


		public virtual int Activity
		{
			get
			{
				if (CanAutoLoad("ACTKEY"))
					LoadByKey();
				return _groupScheduledMaintenanceBaseData.ACTKEY;
			}
			set
			{
				if (CanAutoLoad("ACTKEY"))
					LoadByKey();
				Boolean changed = false;
				if (_groupScheduledMaintenanceBaseData.ACTKEY != value)
				{
					_groupScheduledMaintenanceBaseData.SetDirty("ACTKEY");
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_groupScheduledMaintenanceBaseData.SetNull("ACTKEY");
					_groupScheduledMaintenanceBaseData.ACTKEY = NullDefault.IntDefault;
				}
				else
				{
					_groupScheduledMaintenanceBaseData.SetNotNull("ACTKEY");
					_groupScheduledMaintenanceBaseData.ACTKEY = value;
				}
				if (changed)
					InternalOnPropertyChanged("ACTKEY", _groupScheduledMaintenanceBaseData.ACTKEY);
			}
		}


		public virtual int AssetGroup
		{
			get
			{
				if (CanAutoLoad("GROUPKEY"))
					LoadByKey();
				return _groupScheduledMaintenanceBaseData.GROUPKEY;
			}
			set
			{
				if (CanAutoLoad("GROUPKEY"))
					LoadByKey();
				Boolean changed = false;
				if (_groupScheduledMaintenanceBaseData.GROUPKEY != value)
				{
					_groupScheduledMaintenanceBaseData.SetDirty("GROUPKEY");
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_groupScheduledMaintenanceBaseData.SetNull("GROUPKEY");
					_groupScheduledMaintenanceBaseData.GROUPKEY = NullDefault.IntDefault;
				}
				else
				{
					_groupScheduledMaintenanceBaseData.SetNotNull("GROUPKEY");
					_groupScheduledMaintenanceBaseData.GROUPKEY = value;
				}
				if (changed)
					InternalOnPropertyChanged("GROUPKEY", _groupScheduledMaintenanceBaseData.GROUPKEY);
			}
		}


		public virtual String AssignedTo
		{
			get
			{
				if (CanAutoLoad("ASSIGNED"))
					LoadByKey();
				return _groupScheduledMaintenanceBaseData.ASSIGNED;
			}
			set
			{
				if (CanAutoLoad("ASSIGNED"))
					LoadByKey();
				Boolean changed = false;
				if (_groupScheduledMaintenanceBaseData.ASSIGNED != value)
				{
					_groupScheduledMaintenanceBaseData.SetDirty("ASSIGNED");
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_groupScheduledMaintenanceBaseData.SetNull("ASSIGNED");
					_groupScheduledMaintenanceBaseData.ASSIGNED = NullDefault.StringDefault;
				}
				else
				{
					_groupScheduledMaintenanceBaseData.SetNotNull("ASSIGNED");
					_groupScheduledMaintenanceBaseData.ASSIGNED = value;
				}
				if (changed)
					InternalOnPropertyChanged("ASSIGNED", _groupScheduledMaintenanceBaseData.ASSIGNED);
			}
		}


		public virtual String Authorization
		{
			get
			{
				if (CanAutoLoad("AUTH"))
					LoadByKey();
				return _groupScheduledMaintenanceBaseData.AUTH;
			}
			set
			{
				if (CanAutoLoad("AUTH"))
					LoadByKey();
				Boolean changed = false;
				if (_groupScheduledMaintenanceBaseData.AUTH != value)
				{
					_groupScheduledMaintenanceBaseData.SetDirty("AUTH");
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_groupScheduledMaintenanceBaseData.SetNull("AUTH");
					_groupScheduledMaintenanceBaseData.AUTH = NullDefault.StringDefault;
				}
				else
				{
					_groupScheduledMaintenanceBaseData.SetNotNull("AUTH");
					_groupScheduledMaintenanceBaseData.AUTH = value;
				}
				if (changed)
					InternalOnPropertyChanged("AUTH", _groupScheduledMaintenanceBaseData.AUTH);
			}
		}


		public virtual int Budget
		{
			get
			{
				if (CanAutoLoad("BUDGETKEY"))
					LoadByKey();
				return _groupScheduledMaintenanceBaseData.BUDGETKEY;
			}
			set
			{
				if (CanAutoLoad("BUDGETKEY"))
					LoadByKey();
				Boolean changed = false;
				if (_groupScheduledMaintenanceBaseData.BUDGETKEY != value)
				{
					_groupScheduledMaintenanceBaseData.SetDirty("BUDGETKEY");
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_groupScheduledMaintenanceBaseData.SetNull("BUDGETKEY");
					_groupScheduledMaintenanceBaseData.BUDGETKEY = NullDefault.IntDefault;
				}
				else
				{
					_groupScheduledMaintenanceBaseData.SetNotNull("BUDGETKEY");
					_groupScheduledMaintenanceBaseData.BUDGETKEY = value;
				}
				if (changed)
					InternalOnPropertyChanged("BUDGETKEY", _groupScheduledMaintenanceBaseData.BUDGETKEY);
			}
		}


		public virtual String DataGroup
		{
			get
			{
				if (CanAutoLoad("DATAGRP"))
					LoadByKey();
				return _groupScheduledMaintenanceBaseData.DATAGRP;
			}
			set
			{
				if (CanAutoLoad("DATAGRP"))
					LoadByKey();
				Boolean changed = false;
				if (_groupScheduledMaintenanceBaseData.DATAGRP != value)
				{
					_groupScheduledMaintenanceBaseData.SetDirty("DATAGRP");
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_groupScheduledMaintenanceBaseData.SetNull("DATAGRP");
					_groupScheduledMaintenanceBaseData.DATAGRP = NullDefault.StringDefault;
				}
				else
				{
					_groupScheduledMaintenanceBaseData.SetNotNull("DATAGRP");
					_groupScheduledMaintenanceBaseData.DATAGRP = value;
				}
				if (changed)
					InternalOnPropertyChanged("DATAGRP", _groupScheduledMaintenanceBaseData.DATAGRP);
			}
		}


		public virtual int GroupScheduleKey
		{
			get { return _groupScheduledMaintenanceBaseData.SCHEDKEY; }
			set
			{
				Boolean changed1 = false, changed = false;
				if (_groupScheduledMaintenanceBaseData.SCHEDKEY != value)
				{
					_groupScheduledMaintenanceBaseData.SetDirty("SCHEDKEY");
					changed = true;
					IsValid = false;
					IsLoaded = false;
					changed1 = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_groupScheduledMaintenanceBaseData.SetNull("SCHEDKEY");
					_groupScheduledMaintenanceBaseData.SCHEDKEY = NullDefault.IntDefault;
				}
				else
				{
					_groupScheduledMaintenanceBaseData.SetNotNull("SCHEDKEY");
					_groupScheduledMaintenanceBaseData.SCHEDKEY = value;
				}
				if (changed1)
					NotifyParent();
				if (changed)
					InternalOnPropertyChanged("SCHEDKEY", _groupScheduledMaintenanceBaseData.SCHEDKEY);
			}
		}


		public virtual String MaintenanceType
		{
			get
			{
				if (CanAutoLoad("MAINTTYPE"))
					LoadByKey();
				return _groupScheduledMaintenanceBaseData.MAINTTYPE;
			}
			set
			{
				if (CanAutoLoad("MAINTTYPE"))
					LoadByKey();
				Boolean changed = false;
				if (_groupScheduledMaintenanceBaseData.MAINTTYPE != value)
				{
					_groupScheduledMaintenanceBaseData.SetDirty("MAINTTYPE");
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_groupScheduledMaintenanceBaseData.SetNull("MAINTTYPE");
					_groupScheduledMaintenanceBaseData.MAINTTYPE = NullDefault.StringDefault;
				}
				else
				{
					_groupScheduledMaintenanceBaseData.SetNotNull("MAINTTYPE");
					_groupScheduledMaintenanceBaseData.MAINTTYPE = value;
				}
				if (changed)
					InternalOnPropertyChanged("MAINTTYPE", _groupScheduledMaintenanceBaseData.MAINTTYPE);
			}
		}


		public virtual String Priority
		{
			get
			{
				if (CanAutoLoad("PRI"))
					LoadByKey();
				return _groupScheduledMaintenanceBaseData.PRI;
			}
			set
			{
				if (CanAutoLoad("PRI"))
					LoadByKey();
				Boolean changed = false;
				if (_groupScheduledMaintenanceBaseData.PRI != value)
				{
					_groupScheduledMaintenanceBaseData.SetDirty("PRI");
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_groupScheduledMaintenanceBaseData.SetNull("PRI");
					_groupScheduledMaintenanceBaseData.PRI = NullDefault.StringDefault;
				}
				else
				{
					_groupScheduledMaintenanceBaseData.SetNotNull("PRI");
					_groupScheduledMaintenanceBaseData.PRI = value;
				}
				if (changed)
					InternalOnPropertyChanged("PRI", _groupScheduledMaintenanceBaseData.PRI);
			}
		}


		public virtual String Project
		{
			get
			{
				if (CanAutoLoad("PROJECT"))
					LoadByKey();
				return _groupScheduledMaintenanceBaseData.PROJECT;
			}
			set
			{
				if (CanAutoLoad("PROJECT"))
					LoadByKey();
				Boolean changed = false;
				if (_groupScheduledMaintenanceBaseData.PROJECT != value)
				{
					_groupScheduledMaintenanceBaseData.SetDirty("PROJECT");
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_groupScheduledMaintenanceBaseData.SetNull("PROJECT");
					_groupScheduledMaintenanceBaseData.PROJECT = NullDefault.StringDefault;
				}
				else
				{
					_groupScheduledMaintenanceBaseData.SetNotNull("PROJECT");
					_groupScheduledMaintenanceBaseData.PROJECT = value;
				}
				if (changed)
					InternalOnPropertyChanged("PROJECT", _groupScheduledMaintenanceBaseData.PROJECT);
			}
		}


		public virtual String Responsibility
		{
			get
			{
				if (CanAutoLoad("RESPONSIBILITY"))
					LoadByKey();
				return _groupScheduledMaintenanceBaseData.RESPONSIBILITY;
			}
			set
			{
				if (CanAutoLoad("RESPONSIBILITY"))
					LoadByKey();
				Boolean changed = false;
				if (_groupScheduledMaintenanceBaseData.RESPONSIBILITY != value)
				{
					_groupScheduledMaintenanceBaseData.SetDirty("RESPONSIBILITY");
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_groupScheduledMaintenanceBaseData.SetNull("RESPONSIBILITY");
					_groupScheduledMaintenanceBaseData.RESPONSIBILITY = NullDefault.StringDefault;
				}
				else
				{
					_groupScheduledMaintenanceBaseData.SetNotNull("RESPONSIBILITY");
					_groupScheduledMaintenanceBaseData.RESPONSIBILITY = value;
				}
				if (changed)
					InternalOnPropertyChanged("RESPONSIBILITY", _groupScheduledMaintenanceBaseData.RESPONSIBILITY);
			}
		}


		public virtual String ScheduleGroup
		{
			get
			{
				if (CanAutoLoad("SCHEDGRP"))
					LoadByKey();
				return _groupScheduledMaintenanceBaseData.SCHEDGRP;
			}
			set
			{
				if (CanAutoLoad("SCHEDGRP"))
					LoadByKey();
				Boolean changed = false;
				if (_groupScheduledMaintenanceBaseData.SCHEDGRP != value)
				{
					_groupScheduledMaintenanceBaseData.SetDirty("SCHEDGRP");
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_groupScheduledMaintenanceBaseData.SetNull("SCHEDGRP");
					_groupScheduledMaintenanceBaseData.SCHEDGRP = NullDefault.StringDefault;
				}
				else
				{
					_groupScheduledMaintenanceBaseData.SetNotNull("SCHEDGRP");
					_groupScheduledMaintenanceBaseData.SCHEDGRP = value;
				}
				if (changed)
					InternalOnPropertyChanged("SCHEDGRP", _groupScheduledMaintenanceBaseData.SCHEDGRP);
			}
		}


		public virtual String Source
		{
			get
			{
				if (CanAutoLoad("SRC"))
					LoadByKey();
				return _groupScheduledMaintenanceBaseData.SRC;
			}
			set
			{
				if (CanAutoLoad("SRC"))
					LoadByKey();
				Boolean changed = false;
				if (_groupScheduledMaintenanceBaseData.SRC != value)
				{
					_groupScheduledMaintenanceBaseData.SetDirty("SRC");
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_groupScheduledMaintenanceBaseData.SetNull("SRC");
					_groupScheduledMaintenanceBaseData.SRC = NullDefault.StringDefault;
				}
				else
				{
					_groupScheduledMaintenanceBaseData.SetNotNull("SRC");
					_groupScheduledMaintenanceBaseData.SRC = value;
				}
				if (changed)
					InternalOnPropertyChanged("SRC", _groupScheduledMaintenanceBaseData.SRC);
			}
		}


		public virtual int StandardWorkOrder
		{
			get
			{
				if (CanAutoLoad("STANDARDWORKORDERKEY"))
					LoadByKey();
				return _groupScheduledMaintenanceBaseData.STANDARDWORKORDERKEY;
			}
			set
			{
				if (CanAutoLoad("STANDARDWORKORDERKEY"))
					LoadByKey();
				Boolean changed = false;
				if (_groupScheduledMaintenanceBaseData.STANDARDWORKORDERKEY != value)
				{
					_groupScheduledMaintenanceBaseData.SetDirty("STANDARDWORKORDERKEY");
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_groupScheduledMaintenanceBaseData.SetNull("STANDARDWORKORDERKEY");
					_groupScheduledMaintenanceBaseData.STANDARDWORKORDERKEY = NullDefault.IntDefault;
				}
				else
				{
					_groupScheduledMaintenanceBaseData.SetNotNull("STANDARDWORKORDERKEY");
					_groupScheduledMaintenanceBaseData.STANDARDWORKORDERKEY = value;
				}
				if (changed)
					InternalOnPropertyChanged("STANDARDWORKORDERKEY", _groupScheduledMaintenanceBaseData.STANDARDWORKORDERKEY);
			}
		}


		public override String SystemLicense
		{
			get { return "Asset Management"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _groupScheduledMaintenanceBaseData; }
		}


		#region Get & Set Methods for Data Values, Original Values, and ErrorDescription
		public override object GetDataValue(string name)
		{
			Object oReturn = null;

			switch (name.ToUpper())
			{
				case "ACTKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _groupScheduledMaintenanceBaseData.ACTKEY;
					break;
				case "ASSIGNED":
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _groupScheduledMaintenanceBaseData.ASSIGNED;
					break;
				case "AUTH":
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _groupScheduledMaintenanceBaseData.AUTH;
					break;
				case "BUDGETKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _groupScheduledMaintenanceBaseData.BUDGETKEY;
					break;
				case "DATAGRP":
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _groupScheduledMaintenanceBaseData.DATAGRP;
					break;
				case "GROUPKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _groupScheduledMaintenanceBaseData.GROUPKEY;
					break;
				case "MAINTTYPE":
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _groupScheduledMaintenanceBaseData.MAINTTYPE;
					break;
				case "PRI":
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _groupScheduledMaintenanceBaseData.PRI;
					break;
				case "PROJECT":
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _groupScheduledMaintenanceBaseData.PROJECT;
					break;
				case "RESPONSIBILITY":
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _groupScheduledMaintenanceBaseData.RESPONSIBILITY;
					break;
				case "SCHEDGRP":
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _groupScheduledMaintenanceBaseData.SCHEDGRP;
					break;
				case "SCHEDKEY":
					oReturn = _groupScheduledMaintenanceBaseData.SCHEDKEY;
					break;
				case "SRC":
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _groupScheduledMaintenanceBaseData.SRC;
					break;
				case "STANDARDWORKORDERKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _groupScheduledMaintenanceBaseData.STANDARDWORKORDERKEY;
					break;
				default:
					oReturn = base.GetDataValue(name);
					break;
			}

			return oReturn;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return GroupScheduledMaintenanceBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return GroupScheduledMaintenanceBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch (name.ToUpper())
			{
				case "ACTKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.Int32)
					{
						if ((int)value != _groupScheduledMaintenanceBaseData.ACTKEY)
						{
							_groupScheduledMaintenanceBaseData.SetDirty("ACTKEY");
							_groupScheduledMaintenanceBaseData.ACTKEY = (int)value;
							InternalOnPropertyChanged("ACTKEY", _groupScheduledMaintenanceBaseData.ACTKEY);
						}
						if (IsEmptyValue(value))
							_groupScheduledMaintenanceBaseData.SetNull("ACTKEY");
						else _groupScheduledMaintenanceBaseData.SetNotNull("ACTKEY");
					}
					else
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "ASSIGNED":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.String)
					{
						if ((string)value != _groupScheduledMaintenanceBaseData.ASSIGNED)
						{
							_groupScheduledMaintenanceBaseData.SetDirty("ASSIGNED");
							_groupScheduledMaintenanceBaseData.ASSIGNED = (string)value;
							InternalOnPropertyChanged("ASSIGNED", _groupScheduledMaintenanceBaseData.ASSIGNED);
						}
						if (IsEmptyValue(value))
							_groupScheduledMaintenanceBaseData.SetNull("ASSIGNED");
						else _groupScheduledMaintenanceBaseData.SetNotNull("ASSIGNED");
					}
					else
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "AUTH":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.String)
					{
						if ((string)value != _groupScheduledMaintenanceBaseData.AUTH)
						{
							_groupScheduledMaintenanceBaseData.SetDirty("AUTH");
							_groupScheduledMaintenanceBaseData.AUTH = (string)value;
							InternalOnPropertyChanged("AUTH", _groupScheduledMaintenanceBaseData.AUTH);
						}
						if (IsEmptyValue(value))
							_groupScheduledMaintenanceBaseData.SetNull("AUTH");
						else _groupScheduledMaintenanceBaseData.SetNotNull("AUTH");
					}
					else
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "BUDGETKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.Int32)
					{
						if ((int)value != _groupScheduledMaintenanceBaseData.BUDGETKEY)
						{
							_groupScheduledMaintenanceBaseData.SetDirty("BUDGETKEY");
							_groupScheduledMaintenanceBaseData.BUDGETKEY = (int)value;
							InternalOnPropertyChanged("BUDGETKEY", _groupScheduledMaintenanceBaseData.BUDGETKEY);
						}
						if (IsEmptyValue(value))
							_groupScheduledMaintenanceBaseData.SetNull("BUDGETKEY");
						else _groupScheduledMaintenanceBaseData.SetNotNull("BUDGETKEY");
					}
					else
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "DATAGRP":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.String)
					{
						if ((string)value != _groupScheduledMaintenanceBaseData.DATAGRP)
						{
							_groupScheduledMaintenanceBaseData.SetDirty("DATAGRP");
							_groupScheduledMaintenanceBaseData.DATAGRP = (string)value;
							InternalOnPropertyChanged("DATAGRP", _groupScheduledMaintenanceBaseData.DATAGRP);
						}
						if (IsEmptyValue(value))
							_groupScheduledMaintenanceBaseData.SetNull("DATAGRP");
						else _groupScheduledMaintenanceBaseData.SetNotNull("DATAGRP");
					}
					else
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "GROUPKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.Int32)
					{
						if ((int)value != _groupScheduledMaintenanceBaseData.GROUPKEY)
						{
							_groupScheduledMaintenanceBaseData.SetDirty("GROUPKEY");
							_groupScheduledMaintenanceBaseData.GROUPKEY = (int)value;
							InternalOnPropertyChanged("GROUPKEY", _groupScheduledMaintenanceBaseData.GROUPKEY);
						}
						if (IsEmptyValue(value))
							_groupScheduledMaintenanceBaseData.SetNull("GROUPKEY");
						else _groupScheduledMaintenanceBaseData.SetNotNull("GROUPKEY");
					}
					else
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "MAINTTYPE":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.String)
					{
						if ((string)value != _groupScheduledMaintenanceBaseData.MAINTTYPE)
						{
							_groupScheduledMaintenanceBaseData.SetDirty("MAINTTYPE");
							_groupScheduledMaintenanceBaseData.MAINTTYPE = (string)value;
							InternalOnPropertyChanged("MAINTTYPE", _groupScheduledMaintenanceBaseData.MAINTTYPE);
						}
						if (IsEmptyValue(value))
							_groupScheduledMaintenanceBaseData.SetNull("MAINTTYPE");
						else _groupScheduledMaintenanceBaseData.SetNotNull("MAINTTYPE");
					}
					else
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "PRI":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.String)
					{
						if ((string)value != _groupScheduledMaintenanceBaseData.PRI)
						{
							_groupScheduledMaintenanceBaseData.SetDirty("PRI");
							_groupScheduledMaintenanceBaseData.PRI = (string)value;
							InternalOnPropertyChanged("PRI", _groupScheduledMaintenanceBaseData.PRI);
						}
						if (IsEmptyValue(value))
							_groupScheduledMaintenanceBaseData.SetNull("PRI");
						else _groupScheduledMaintenanceBaseData.SetNotNull("PRI");
					}
					else
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "PROJECT":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.String)
					{
						if ((string)value != _groupScheduledMaintenanceBaseData.PROJECT)
						{
							_groupScheduledMaintenanceBaseData.SetDirty("PROJECT");
							_groupScheduledMaintenanceBaseData.PROJECT = (string)value;
							InternalOnPropertyChanged("PROJECT", _groupScheduledMaintenanceBaseData.PROJECT);
						}
						if (IsEmptyValue(value))
							_groupScheduledMaintenanceBaseData.SetNull("PROJECT");
						else _groupScheduledMaintenanceBaseData.SetNotNull("PROJECT");
					}
					else
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "RESPONSIBILITY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.String)
					{
						if ((string)value != _groupScheduledMaintenanceBaseData.RESPONSIBILITY)
						{
							_groupScheduledMaintenanceBaseData.SetDirty("RESPONSIBILITY");
							_groupScheduledMaintenanceBaseData.RESPONSIBILITY = (string)value;
							InternalOnPropertyChanged("RESPONSIBILITY", _groupScheduledMaintenanceBaseData.RESPONSIBILITY);
						}
						if (IsEmptyValue(value))
							_groupScheduledMaintenanceBaseData.SetNull("RESPONSIBILITY");
						else _groupScheduledMaintenanceBaseData.SetNotNull("RESPONSIBILITY");
					}
					else
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "SCHEDGRP":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.String)
					{
						if ((string)value != _groupScheduledMaintenanceBaseData.SCHEDGRP)
						{
							_groupScheduledMaintenanceBaseData.SetDirty("SCHEDGRP");
							_groupScheduledMaintenanceBaseData.SCHEDGRP = (string)value;
							InternalOnPropertyChanged("SCHEDGRP", _groupScheduledMaintenanceBaseData.SCHEDGRP);
						}
						if (IsEmptyValue(value))
							_groupScheduledMaintenanceBaseData.SetNull("SCHEDGRP");
						else _groupScheduledMaintenanceBaseData.SetNotNull("SCHEDGRP");
					}
					else
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "SCHEDKEY":
					if (value is System.Int32)
					{
						if ((int)value != _groupScheduledMaintenanceBaseData.SCHEDKEY)
						{
							_groupScheduledMaintenanceBaseData.SetDirty("SCHEDKEY");
							IsValid = false;
							IsLoaded = false;
							_groupScheduledMaintenanceBaseData.SCHEDKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("SCHEDKEY", _groupScheduledMaintenanceBaseData.SCHEDKEY);
						}
						if (IsEmptyValue(value))
							_groupScheduledMaintenanceBaseData.SetNull("SCHEDKEY");
						else _groupScheduledMaintenanceBaseData.SetNotNull("SCHEDKEY");
					}
					else
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "SRC":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.String)
					{
						if ((string)value != _groupScheduledMaintenanceBaseData.SRC)
						{
							_groupScheduledMaintenanceBaseData.SetDirty("SRC");
							_groupScheduledMaintenanceBaseData.SRC = (string)value;
							InternalOnPropertyChanged("SRC", _groupScheduledMaintenanceBaseData.SRC);
						}
						if (IsEmptyValue(value))
							_groupScheduledMaintenanceBaseData.SetNull("SRC");
						else _groupScheduledMaintenanceBaseData.SetNotNull("SRC");
					}
					else
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "STANDARDWORKORDERKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.Int32)
					{
						if ((int)value != _groupScheduledMaintenanceBaseData.STANDARDWORKORDERKEY)
						{
							_groupScheduledMaintenanceBaseData.SetDirty("STANDARDWORKORDERKEY");
							_groupScheduledMaintenanceBaseData.STANDARDWORKORDERKEY = (int)value;
							InternalOnPropertyChanged("STANDARDWORKORDERKEY", _groupScheduledMaintenanceBaseData.STANDARDWORKORDERKEY);
						}
						if (IsEmptyValue(value))
							_groupScheduledMaintenanceBaseData.SetNull("STANDARDWORKORDERKEY");
						else _groupScheduledMaintenanceBaseData.SetNotNull("STANDARDWORKORDERKEY");
					}
					else
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}

			return oResult;
		}

		public override void SetDefaultValues()
		{
			_groupScheduledMaintenanceBaseData.ACTKEY = NullDefault.IntDefault;
			_groupScheduledMaintenanceBaseData.ADDBY = NullDefault.StringDefault;
			_groupScheduledMaintenanceBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_groupScheduledMaintenanceBaseData.ASSIGNED = NullDefault.StringDefault;
			_groupScheduledMaintenanceBaseData.AUTH = NullDefault.StringDefault;
			_groupScheduledMaintenanceBaseData.BGTNO = NullDefault.StringDefault;
			_groupScheduledMaintenanceBaseData.BUDGETKEY = NullDefault.IntDefault;
			_groupScheduledMaintenanceBaseData.CYCLEFR = NullDefault.DateTimeDefault;
			_groupScheduledMaintenanceBaseData.CYCLETO = NullDefault.DateTimeDefault;
			_groupScheduledMaintenanceBaseData.DATAGRP = NullDefault.StringDefault;
			_groupScheduledMaintenanceBaseData.ENDOFMON = NullDefault.StringDefault;
			_groupScheduledMaintenanceBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_groupScheduledMaintenanceBaseData.GROUPKEY = NullDefault.IntDefault;
			_groupScheduledMaintenanceBaseData.HOLD = NullDefault.StringDefault;
			_groupScheduledMaintenanceBaseData.HOLIDAY = NullDefault.StringDefault;
			_groupScheduledMaintenanceBaseData.MAINTTYPE = NullDefault.StringDefault;
			_groupScheduledMaintenanceBaseData.MODBY = NullDefault.StringDefault;
			_groupScheduledMaintenanceBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_groupScheduledMaintenanceBaseData.PRI = NullDefault.StringDefault;
			_groupScheduledMaintenanceBaseData.PROJECT = NullDefault.StringDefault;
			_groupScheduledMaintenanceBaseData.RESCHEDBY = NullDefault.StringDefault;
			_groupScheduledMaintenanceBaseData.RESPONSIBILITY = NullDefault.StringDefault;
			_groupScheduledMaintenanceBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
			_groupScheduledMaintenanceBaseData.SCHEDGRP = NullDefault.StringDefault;
			_groupScheduledMaintenanceBaseData.SCHEDKEY = NullDefault.IntDefault;
			_groupScheduledMaintenanceBaseData.SPECINST = NullDefault.StringDefault;
			_groupScheduledMaintenanceBaseData.SRC = NullDefault.StringDefault;
			_groupScheduledMaintenanceBaseData.STANDARDWORKORDERKEY = NullDefault.IntDefault;
			_groupScheduledMaintenanceBaseData.SUSPDAYS = NullDefault.IntDefault;
			_groupScheduledMaintenanceBaseData.SUSPHRS = NullDefault.IntDefault;
			_groupScheduledMaintenanceBaseData.TIMEINT = NullDefault.ShortDefault;
			_groupScheduledMaintenanceBaseData.TIMEUNIT = NullDefault.StringDefault;
			_groupScheduledMaintenanceBaseData.WEEKDAY = NullDefault.StringDefault;
			_groupScheduledMaintenanceBaseData.WEEKEND = NullDefault.StringDefault;
			_groupScheduledMaintenanceBaseData.WORKDAY = NullDefault.StringDefault;
			_groupScheduledMaintenanceBaseData.WORKDAYSONLY = "Y";
			base.SetDefaultValues();
		}

		#endregion
	}
}
