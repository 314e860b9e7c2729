using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Security.Permissions;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.WorkManagement;
namespace Welririx.AssetManagement
{
	[GeneratedCode("Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract partial class UnitMaintenanceScheduleBase : Welririx.Core.Business.Component, IUnitMaintenanceScheduleBase, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager
	{
		protected static SchemaTable m_SchemaTable;
		private UnitMaintenanceScheduleBaseData _unitMaintenanceScheduleBaseData = new UnitMaintenanceScheduleBaseData();
		public UnitMaintenanceScheduleBase()
		 : base()
		{
			m_sTableName = "SMUNIT";
			KeyColumns.Add(new DBRef(m_sTableName, "SCHEDKEY"));
			ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			SetDefaultValues();
		}
		public UnitMaintenanceScheduleBase(SerializationInfo info, StreamingContext context)
		 : base(info, context)
		{
			m_sTableName = "SMUNIT";
			KeyColumns.Add(new DBRef(m_sTableName, "SCHEDKEY"));
			ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			SetDefaultValues();
		}
		public virtual IActivityDefinition Activity
		{
			get
			{
				if ( CanAutoLoad("ACTKEY") )
					LoadByKey();
				Result ret = null;
				IComponent comp = null;
				if( _unitMaintenanceScheduleBaseData.ACTKEY == NullDefault.IntDefault ) 
				{
					_unitMaintenanceScheduleBaseData.ACTKEY = 1;
					_unitMaintenanceScheduleBaseData.SetNotNull("ACTKEY");
				}
				ret = this.GetChild("Welririx.WorkManagement.ActivityDefinition", "Activity", ref comp, true);
				if (ret[0].Code == ResultCode.NewInstance)
				{
					((IActivityDefinitionBase)comp).ActivityDefinitionKey = _unitMaintenanceScheduleBaseData.ACTKEY;
				}
				else if(comp != null) 
				{
					_unitMaintenanceScheduleBaseData.ACTKEY = ((IActivityDefinitionBase)comp).ActivityDefinitionKey;
					InternalOnPropertyChanged("ACTKEY", _unitMaintenanceScheduleBaseData.ACTKEY);
				}
				return (IActivityDefinition)comp;
			}
			set
			{
				if (CanAutoLoad("ACTKEY") )
					LoadByKey();
				bool bChanged = false;
				if( value == null && _unitMaintenanceScheduleBaseData.ACTKEY != NullDefault.IntDefault
					 || value != null && _unitMaintenanceScheduleBaseData.ACTKEY != ((IActivityDefinitionBase)value).ActivityDefinitionKey)
				{
					_unitMaintenanceScheduleBaseData.SetDirty("ACTKEY");
					bChanged = true;
				}
			
				if( value == null || ((IActivityDefinitionBase)value).ActivityDefinitionKey  == 0)
				{
					RemoveChild("Welririx.WorkManagement.ActivityDefinition", "Activity");
					_unitMaintenanceScheduleBaseData.ACTKEY = 1;
				}
				else 
				{
					SetChild("Welririx.WorkManagement.ActivityDefinition", "Activity", (IComponent)value);
					_unitMaintenanceScheduleBaseData.ACTKEY = ((IActivityDefinitionBase)value).ActivityDefinitionKey;
				}
				_unitMaintenanceScheduleBaseData.SetNotNull("ACTKEY");
				if( bChanged ) 
				{
					InternalOnPropertyChanged("ACTKEY", _unitMaintenanceScheduleBaseData.ACTKEY);
				}
			}
		}
		public virtual IAsset Asset
		{
			get
			{
				if ( CanAutoLoad("COMPKEY") )
					LoadByKey();
				Result ret = null;
				IComponent comp = null;
				if( _unitMaintenanceScheduleBaseData.COMPKEY == NullDefault.IntDefault ) 
				{
					_unitMaintenanceScheduleBaseData.COMPKEY = 1;
					_unitMaintenanceScheduleBaseData.SetNotNull("COMPKEY");
				}
				ret = this.GetChild("Welririx.AssetManagement.Asset", "Asset", ref comp, true);
				if (ret[0].Code == ResultCode.NewInstance)
				{
					((IAssetBase)comp).AssetKey = _unitMaintenanceScheduleBaseData.COMPKEY;
				}
				else if(comp != null) 
				{
					_unitMaintenanceScheduleBaseData.COMPKEY = ((IAssetBase)comp).AssetKey;
					InternalOnPropertyChanged("COMPKEY", _unitMaintenanceScheduleBaseData.COMPKEY);
				}
				return (IAsset)comp;
			}
			set
			{
				if (CanAutoLoad("COMPKEY") )
					LoadByKey();
				bool bChanged = false;
				if( value == null && _unitMaintenanceScheduleBaseData.COMPKEY != NullDefault.IntDefault
					 || value != null && _unitMaintenanceScheduleBaseData.COMPKEY != ((IAssetBase)value).AssetKey)
				{
					_unitMaintenanceScheduleBaseData.SetDirty("COMPKEY");
					bChanged = true;
				}
			
				if( value == null || ((IAssetBase)value).AssetKey  == 0)
				{
					RemoveChild("Welririx.AssetManagement.Asset", "Asset");
					_unitMaintenanceScheduleBaseData.COMPKEY = 1;
				}
				else 
				{
					SetChild("Welririx.AssetManagement.Asset", "Asset", (IComponent)value);
					_unitMaintenanceScheduleBaseData.COMPKEY = ((IAssetBase)value).AssetKey;
				}
				_unitMaintenanceScheduleBaseData.SetNotNull("COMPKEY");
				if( bChanged ) 
				{
					InternalOnPropertyChanged("COMPKEY", _unitMaintenanceScheduleBaseData.COMPKEY);
				}
			}
		}
		public virtual IAssetType AssetType
		{
			get
			{
				if ( CanAutoLoad("COMPTYPE") )
					LoadByKey();
				Result ret = null;
				IComponent comp = null;
				if( _unitMaintenanceScheduleBaseData.COMPTYPE == NullDefault.IntDefault ) 
				{
					_unitMaintenanceScheduleBaseData.COMPTYPE = 1;
					_unitMaintenanceScheduleBaseData.SetNotNull("COMPTYPE");
				}
				ret = this.GetChild("Welririx.AssetManagement.AssetType", "AssetType", ref comp, true);
				if (ret[0].Code == ResultCode.NewInstance)
				{
					((IAssetTypeBase)comp).AssetType = _unitMaintenanceScheduleBaseData.COMPTYPE;
				}
				else if(comp != null) 
				{
					_unitMaintenanceScheduleBaseData.COMPTYPE = ((IAssetTypeBase)comp).AssetType;
					InternalOnPropertyChanged("COMPTYPE", _unitMaintenanceScheduleBaseData.COMPTYPE);
				}
				return (IAssetType)comp;
			}
			set
			{
				if (CanAutoLoad("COMPTYPE") )
					LoadByKey();
				bool bChanged = false;
				if( value == null && _unitMaintenanceScheduleBaseData.COMPTYPE != NullDefault.IntDefault
					 || value != null && _unitMaintenanceScheduleBaseData.COMPTYPE != ((IAssetTypeBase)value).AssetType)
				{
					_unitMaintenanceScheduleBaseData.SetDirty("COMPTYPE");
					bChanged = true;
				}
			
				if( value == null || ((IAssetTypeBase)value).AssetType  == 0)
				{
					RemoveChild("Welririx.AssetManagement.AssetType", "AssetType");
					_unitMaintenanceScheduleBaseData.COMPTYPE = 1;
				}
				else 
				{
					SetChild("Welririx.AssetManagement.AssetType", "AssetType", (IComponent)value);
					_unitMaintenanceScheduleBaseData.COMPTYPE = ((IAssetTypeBase)value).AssetType;
				}
				_unitMaintenanceScheduleBaseData.SetNotNull("COMPTYPE");
				if( bChanged ) 
				{
					InternalOnPropertyChanged("COMPTYPE", _unitMaintenanceScheduleBaseData.COMPTYPE);
				}
			}
		}
		public virtual Welririx.Resources.IEmployee AssignedTo
		{
			get
			{
				if ( CanAutoLoad("ASSIGNED") )
					LoadByKey();
				Result ret = null;
				IComponent comp = null;
				if( _unitMaintenanceScheduleBaseData.ASSIGNED == NullDefault.StringDefault ) 
				{
					_unitMaintenanceScheduleBaseData.ASSIGNED = " ";
					_unitMaintenanceScheduleBaseData.SetNotNull("ASSIGNED");
				}
				ret = this.GetChild("Welririx.Resources.Employee", "AssignedTo", ref comp, true);
				if (ret[0].Code == ResultCode.NewInstance)
				{
					((Welririx.Resources.IEmployeeBase)comp).EmployeeID = _unitMaintenanceScheduleBaseData.ASSIGNED;
				}
				else if(comp != null) 
				{
					_unitMaintenanceScheduleBaseData.ASSIGNED = ((Welririx.Resources.IEmployeeBase)comp).EmployeeID;
					InternalOnPropertyChanged("ASSIGNED", _unitMaintenanceScheduleBaseData.ASSIGNED);
				}
				return (Welririx.Resources.IEmployee)comp;
			}
			set
			{
				if (CanAutoLoad("ASSIGNED") )
					LoadByKey();
				bool bChanged = false;
				if( value == null && _unitMaintenanceScheduleBaseData.ASSIGNED != NullDefault.StringDefault
					 || value != null && _unitMaintenanceScheduleBaseData.ASSIGNED != ((Welririx.Resources.IEmployeeBase)value).EmployeeID)
				{
					_unitMaintenanceScheduleBaseData.SetDirty("ASSIGNED");
					bChanged = true;
				}
			
				if( value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID  == "")
				{
					RemoveChild("Welririx.Resources.Employee", "AssignedTo");
					_unitMaintenanceScheduleBaseData.ASSIGNED = " ";
				}
				else 
				{
					SetChild("Welririx.Resources.Employee", "AssignedTo", (IComponent)value);
					_unitMaintenanceScheduleBaseData.ASSIGNED = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				_unitMaintenanceScheduleBaseData.SetNotNull("ASSIGNED");
				if( bChanged ) 
				{
					InternalOnPropertyChanged("ASSIGNED", _unitMaintenanceScheduleBaseData.ASSIGNED);
				}
			}
		}
		public virtual Welririx.WorkManagement.IAuthorization Authorization
		{
			get
			{
				if ( CanAutoLoad("AUTH") )
					LoadByKey();
				Result ret = null;
				IComponent comp = null;
				if( _unitMaintenanceScheduleBaseData.AUTH == NullDefault.StringDefault ) 
				{
					_unitMaintenanceScheduleBaseData.AUTH = " ";
					_unitMaintenanceScheduleBaseData.SetNotNull("AUTH");
				}
				ret = this.GetChild("Welririx.WorkManagement.Authorization", "Authorization", ref comp, true);
				if (ret[0].Code == ResultCode.NewInstance)
				{
					((Welririx.Core.Business.IComponentCode)comp).Code = _unitMaintenanceScheduleBaseData.AUTH;
				}
				else if(comp != null) 
				{
					_unitMaintenanceScheduleBaseData.AUTH = ((Welririx.Core.Business.IComponentCode)comp).Code;
					InternalOnPropertyChanged("AUTH", _unitMaintenanceScheduleBaseData.AUTH);
				}
				return (Welririx.WorkManagement.IAuthorization)comp;
			}
			set
			{
				if (CanAutoLoad("AUTH") )
					LoadByKey();
				bool bChanged = false;
				if( value == null && _unitMaintenanceScheduleBaseData.AUTH != NullDefault.StringDefault
					 || value != null && _unitMaintenanceScheduleBaseData.AUTH != ((Core.Business.IComponentCode)value).Code)
				{
					_unitMaintenanceScheduleBaseData.SetDirty("AUTH");
					bChanged = true;
				}
			
				if( value == null || ((Core.Business.IComponentCode)value).Code  == "")
				{
					RemoveChild("Welririx.WorkManagement.Authorization", "Authorization");
					_unitMaintenanceScheduleBaseData.AUTH = " ";
				}
				else 
				{
					SetChild("Welririx.WorkManagement.Authorization", "Authorization", (IComponent)value);
					_unitMaintenanceScheduleBaseData.AUTH = ((Core.Business.IComponentCode)value).Code;
				}
				_unitMaintenanceScheduleBaseData.SetNotNull("AUTH");
				if( bChanged ) 
				{
					InternalOnPropertyChanged("AUTH", _unitMaintenanceScheduleBaseData.AUTH);
				}
			}
		}
		public virtual Welririx.Resources.IBudgetNumber Budget
		{
			get
			{
				if ( CanAutoLoad("BUDGETKEY") )
					LoadByKey();
				Result ret = null;
				IComponent comp = null;
				if( _unitMaintenanceScheduleBaseData.BUDGETKEY == NullDefault.IntDefault ) 
				{
					_unitMaintenanceScheduleBaseData.BUDGETKEY = 1;
					_unitMaintenanceScheduleBaseData.SetNotNull("BUDGETKEY");
				}
				ret = this.GetChild("Welririx.Resources.BudgetNumber", "Budget", ref comp, true);
				if (ret[0].Code == ResultCode.NewInstance)
				{
					((Welririx.Resources.IBudgetNumberBase)comp).BudgetNumberKey = _unitMaintenanceScheduleBaseData.BUDGETKEY;
				}
				else if(comp != null) 
				{
					_unitMaintenanceScheduleBaseData.BUDGETKEY = ((Welririx.Resources.IBudgetNumberBase)comp).BudgetNumberKey;
					InternalOnPropertyChanged("BUDGETKEY", _unitMaintenanceScheduleBaseData.BUDGETKEY);
				}
				return (Welririx.Resources.IBudgetNumber)comp;
			}
			set
			{
				if (CanAutoLoad("BUDGETKEY") )
					LoadByKey();
				bool bChanged = false;
				if( value == null && _unitMaintenanceScheduleBaseData.BUDGETKEY != NullDefault.IntDefault
					 || value != null && _unitMaintenanceScheduleBaseData.BUDGETKEY != ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey)
				{
					_unitMaintenanceScheduleBaseData.SetDirty("BUDGETKEY");
					bChanged = true;
				}
			
				if( value == null || ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey  == 0)
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "Budget");
					_unitMaintenanceScheduleBaseData.BUDGETKEY = 1;
				}
				else 
				{
					SetChild("Welririx.Resources.BudgetNumber", "Budget", (IComponent)value);
					_unitMaintenanceScheduleBaseData.BUDGETKEY = ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey;
				}
				_unitMaintenanceScheduleBaseData.SetNotNull("BUDGETKEY");
				if( bChanged ) 
				{
					InternalOnPropertyChanged("BUDGETKEY", _unitMaintenanceScheduleBaseData.BUDGETKEY);
				}
			}
		}
		public virtual string BudgetNumber
		{
			get
			{
				if ( CanAutoLoad("BGTNO") )
					LoadByKey();
				return _unitMaintenanceScheduleBaseData.BGTNO;
			}
			set
			{
				if( CanAutoLoad("BGTNO") )
					LoadByKey();
				bool bChanged = false;
				if( _unitMaintenanceScheduleBaseData.BGTNO != value)
				{
					_unitMaintenanceScheduleBaseData.SetDirty("BGTNO");
					bChanged = true;
				}
				if( IsEmptyValue(value) )
				{
					_unitMaintenanceScheduleBaseData.SetNull("BGTNO");
					_unitMaintenanceScheduleBaseData.BGTNO = NullDefault.StringDefault;
				}
				else {
					_unitMaintenanceScheduleBaseData.SetNotNull("BGTNO");
					_unitMaintenanceScheduleBaseData.BGTNO = value;
				}
				if( bChanged ) 
				{
					InternalOnPropertyChanged("BGTNO", _unitMaintenanceScheduleBaseData.BGTNO);
				}
			}
		}
		public virtual bool CalculateByWorkdays
		{
			get
			{
				if ( CanAutoLoad("WORKDAY") )
					LoadByKey();
				return _unitMaintenanceScheduleBaseData.WORKDAY == "Y";
			}
			set
			{
				if( CanAutoLoad("WORKDAY") )
					LoadByKey();
				bool bChanged = false;
				if( _unitMaintenanceScheduleBaseData.WORKDAY != (value ? "Y" : "N"))
				{
					_unitMaintenanceScheduleBaseData.SetDirty("WORKDAY");
					bChanged = true;
				}
				if( IsEmptyValue(value) )
				{
					_unitMaintenanceScheduleBaseData.SetNull("WORKDAY");
					_unitMaintenanceScheduleBaseData.WORKDAY = "N";
				}
				else {
					_unitMaintenanceScheduleBaseData.SetNotNull("WORKDAY");
					_unitMaintenanceScheduleBaseData.WORKDAY = value ? "Y" : "N";
				}
				if( bChanged ) 
				{
					InternalOnPropertyChanged("WORKDAY", _unitMaintenanceScheduleBaseData.WORKDAY);
				}
			}
		}
		public virtual DateTime CycleFromMonthDay
		{
			get
			{
				if ( CanAutoLoad("CYCLEFR") )
					LoadByKey();
				return _unitMaintenanceScheduleBaseData.CYCLEFR;
			}
			set
			{
				if( CanAutoLoad("CYCLEFR") )
					LoadByKey();
				bool bChanged = false;
				if( _unitMaintenanceScheduleBaseData.CYCLEFR != value)
				{
					_unitMaintenanceScheduleBaseData.SetDirty("CYCLEFR");
					bChanged = true;
				}
				if( IsEmptyValue(value) )
				{
					_unitMaintenanceScheduleBaseData.SetNull("CYCLEFR");
					_unitMaintenanceScheduleBaseData.CYCLEFR = NullDefault.DateTimeDefault;
				}
				else {
					_unitMaintenanceScheduleBaseData.SetNotNull("CYCLEFR");
					_unitMaintenanceScheduleBaseData.CYCLEFR = value;
				}
				if( bChanged ) 
				{
					InternalOnPropertyChanged("CYCLEFR", _unitMaintenanceScheduleBaseData.CYCLEFR);
				}
			}
		}
		public virtual DateTime CycleToMonthDay
		{
			get
			{
				if ( CanAutoLoad("CYCLETO") )
					LoadByKey();
				return _unitMaintenanceScheduleBaseData.CYCLETO;
			}
			set
			{
				if( CanAutoLoad("CYCLETO") )
					LoadByKey();
				bool bChanged = false;
				if( _unitMaintenanceScheduleBaseData.CYCLETO != value)
				{
					_unitMaintenanceScheduleBaseData.SetDirty("CYCLETO");
					bChanged = true;
				}
				if( IsEmptyValue(value) )
				{
					_unitMaintenanceScheduleBaseData.SetNull("CYCLETO");
					_unitMaintenanceScheduleBaseData.CYCLETO = NullDefault.DateTimeDefault;
				}
				else {
					_unitMaintenanceScheduleBaseData.SetNotNull("CYCLETO");
					_unitMaintenanceScheduleBaseData.CYCLETO = value;
				}
				if( bChanged ) 
				{
					InternalOnPropertyChanged("CYCLETO", _unitMaintenanceScheduleBaseData.CYCLETO);
				}
			}
		}
		public virtual Welririx.WorkManagement.IDataGroupSecurity DataGroup
		{
			get
			{
				if ( CanAutoLoad("DATAGRP") )
					LoadByKey();
				Result ret = null;
				IComponent comp = null;
				if( _unitMaintenanceScheduleBaseData.DATAGRP == NullDefault.StringDefault ) 
				{
					_unitMaintenanceScheduleBaseData.DATAGRP = " ";
					_unitMaintenanceScheduleBaseData.SetNotNull("DATAGRP");
				}
				ret = this.GetChild("Welririx.WorkManagement.DataGroupSecurity", "DataGroup", ref comp, true);
				if (ret[0].Code == ResultCode.NewInstance)
				{
					((Welririx.Core.Business.IComponentCode)comp).Code = _unitMaintenanceScheduleBaseData.DATAGRP;
				}
				else if(comp != null) 
				{
					_unitMaintenanceScheduleBaseData.DATAGRP = ((Welririx.Core.Business.IComponentCode)comp).Code;
					InternalOnPropertyChanged("DATAGRP", _unitMaintenanceScheduleBaseData.DATAGRP);
				}
				return (Welririx.WorkManagement.IDataGroupSecurity)comp;
			}
			set
			{
				if (CanAutoLoad("DATAGRP") )
					LoadByKey();
				bool bChanged = false;
				if( value == null && _unitMaintenanceScheduleBaseData.DATAGRP != NullDefault.StringDefault
					 || value != null && _unitMaintenanceScheduleBaseData.DATAGRP != ((Core.Business.IComponentCode)value).Code)
				{
					_unitMaintenanceScheduleBaseData.SetDirty("DATAGRP");
					bChanged = true;
				}
			
				if( value == null || ((Core.Business.IComponentCode)value).Code  == "")
				{
					RemoveChild("Welririx.WorkManagement.DataGroupSecurity", "DataGroup");
					_unitMaintenanceScheduleBaseData.DATAGRP = " ";
				}
				else 
				{
					SetChild("Welririx.WorkManagement.DataGroupSecurity", "DataGroup", (IComponent)value);
					_unitMaintenanceScheduleBaseData.DATAGRP = ((Core.Business.IComponentCode)value).Code;
				}
				_unitMaintenanceScheduleBaseData.SetNotNull("DATAGRP");
				if( bChanged ) 
				{
					InternalOnPropertyChanged("DATAGRP", _unitMaintenanceScheduleBaseData.DATAGRP);
				}
			}
		}
		public virtual int DueByDays
		{
			get
			{
				if ( CanAutoLoad("SUSPDAYS") )
					LoadByKey();
				return _unitMaintenanceScheduleBaseData.SUSPDAYS;
			}
			set
			{
				if( CanAutoLoad("SUSPDAYS") )
					LoadByKey();
				bool bChanged = false;
				if( _unitMaintenanceScheduleBaseData.SUSPDAYS != value)
				{
					_unitMaintenanceScheduleBaseData.SetDirty("SUSPDAYS");
					bChanged = true;
				}
				if( IsEmptyValue(value) )
				{
					_unitMaintenanceScheduleBaseData.SetNull("SUSPDAYS");
					_unitMaintenanceScheduleBaseData.SUSPDAYS = NullDefault.IntDefault;
				}
				else {
					_unitMaintenanceScheduleBaseData.SetNotNull("SUSPDAYS");
					_unitMaintenanceScheduleBaseData.SUSPDAYS = value;
				}
				if( bChanged ) 
				{
					InternalOnPropertyChanged("SUSPDAYS", _unitMaintenanceScheduleBaseData.SUSPDAYS);
				}
			}
		}
		public virtual int DueByHours
		{
			get
			{
				if ( CanAutoLoad("SUSPHRS") )
					LoadByKey();
				return _unitMaintenanceScheduleBaseData.SUSPHRS;
			}
			set
			{
				if( CanAutoLoad("SUSPHRS") )
					LoadByKey();
				bool bChanged = false;
				if( _unitMaintenanceScheduleBaseData.SUSPHRS != value)
				{
					_unitMaintenanceScheduleBaseData.SetDirty("SUSPHRS");
					bChanged = true;
				}
				if( IsEmptyValue(value) )
				{
					_unitMaintenanceScheduleBaseData.SetNull("SUSPHRS");
					_unitMaintenanceScheduleBaseData.SUSPHRS = NullDefault.IntDefault;
				}
				else {
					_unitMaintenanceScheduleBaseData.SetNotNull("SUSPHRS");
					_unitMaintenanceScheduleBaseData.SUSPHRS = value;
				}
				if( bChanged ) 
				{
					InternalOnPropertyChanged("SUSPHRS", _unitMaintenanceScheduleBaseData.SUSPHRS);
				}
			}
		}
		public virtual string EstimateAverageMonthlyUsage
		{
			get
			{
				if ( CanAutoLoad("ESTIMATE") )
					LoadByKey();
				return _unitMaintenanceScheduleBaseData.ESTIMATE;
			}
			set
			{
				if( CanAutoLoad("ESTIMATE") )
					LoadByKey();
				bool bChanged = false;
				if( _unitMaintenanceScheduleBaseData.ESTIMATE != value)
				{
					_unitMaintenanceScheduleBaseData.SetDirty("ESTIMATE");
					bChanged = true;
				}
				if( IsEmptyValue(value) )
				{
					_unitMaintenanceScheduleBaseData.SetNull("ESTIMATE");
					_unitMaintenanceScheduleBaseData.ESTIMATE = NullDefault.StringDefault;
				}
				else {
					_unitMaintenanceScheduleBaseData.SetNotNull("ESTIMATE");
					_unitMaintenanceScheduleBaseData.ESTIMATE = value;
				}
				if( bChanged ) 
				{
					InternalOnPropertyChanged("ESTIMATE", _unitMaintenanceScheduleBaseData.ESTIMATE);
				}
			}
		}
		public virtual DateTime ExpireDate
		{
			get
			{
				if ( CanAutoLoad("EXPDATE") )
					LoadByKey();
				return _unitMaintenanceScheduleBaseData.EXPDATE;
			}
			set
			{
				if( CanAutoLoad("EXPDATE") )
					LoadByKey();
				bool bChanged = false;
				if( _unitMaintenanceScheduleBaseData.EXPDATE != value)
				{
					_unitMaintenanceScheduleBaseData.SetDirty("EXPDATE");
					bChanged = true;
				}
				if( IsEmptyValue(value) )
				{
					_unitMaintenanceScheduleBaseData.SetNull("EXPDATE");
					_unitMaintenanceScheduleBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else {
					_unitMaintenanceScheduleBaseData.SetNotNull("EXPDATE");
					_unitMaintenanceScheduleBaseData.EXPDATE = value;
				}
				if( bChanged ) 
				{
					InternalOnPropertyChanged("EXPDATE", _unitMaintenanceScheduleBaseData.EXPDATE);
				}
			}
		}
		/// <summary>
		/// Indicates that holidays will be included in the maintenance calculation.  This means that while tracking future assets, the system will not skip holidays when determining the next maintenance date.
		/// </summary>
		public virtual bool IncludeHolidays
		{
			get
			{
				if ( CanAutoLoad("HOLIDAY") )
					LoadByKey();
				return _unitMaintenanceScheduleBaseData.HOLIDAY == "Y";
			}
			set
			{
				if( CanAutoLoad("HOLIDAY") )
					LoadByKey();
				bool bChanged = false;
				if( _unitMaintenanceScheduleBaseData.HOLIDAY != (value ? "Y" : "N"))
				{
					_unitMaintenanceScheduleBaseData.SetDirty("HOLIDAY");
					bChanged = true;
				}
				if( IsEmptyValue(value) )
				{
					_unitMaintenanceScheduleBaseData.SetNull("HOLIDAY");
					_unitMaintenanceScheduleBaseData.HOLIDAY = "N";
				}
				else {
					_unitMaintenanceScheduleBaseData.SetNotNull("HOLIDAY");
					_unitMaintenanceScheduleBaseData.HOLIDAY = value ? "Y" : "N";
				}
				if( bChanged ) 
				{
					InternalOnPropertyChanged("HOLIDAY", _unitMaintenanceScheduleBaseData.HOLIDAY);
				}
			}
		}

		public virtual TimeUnit2 IntervalUnitOfMeasure
		{
			get
			{
				if ( CanAutoLoad("TIMEUNIT") )
					LoadByKey();
				string value = _unitMaintenanceScheduleBaseData.TIMEUNIT;
				if (value.Length == 0)
					return TimeUnit2.None;
				return (TimeUnit2)value[0];
			}
			set
			{
				bool bChanged = false;
				if( CanAutoLoad("TIMEUNIT") )
					LoadByKey();
				if( _unitMaintenanceScheduleBaseData.TIMEUNIT != ((char)value).ToString())
				{
					_unitMaintenanceScheduleBaseData.SetDirty("TIMEUNIT");
					bChanged = true;
				}
				if (value == TimeUnit2.None) // None (days, the default) is stored as null.
				{
					_unitMaintenanceScheduleBaseData.SetNull("TIMEUNIT");
					_unitMaintenanceScheduleBaseData.TIMEUNIT = NullDefault.StringDefault;
				}
				else {
					_unitMaintenanceScheduleBaseData.SetNotNull("TIMEUNIT");
					_unitMaintenanceScheduleBaseData.TIMEUNIT = ((char)value).ToString();
				}
				if( bChanged ) 
				{
					InternalOnPropertyChanged("TIMEUNIT", _unitMaintenanceScheduleBaseData.TIMEUNIT);
				}
			}
		}
	}
}
