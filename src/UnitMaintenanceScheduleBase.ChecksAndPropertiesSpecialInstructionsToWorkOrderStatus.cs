/*
 * Validates a unit maintenance schedule's linked records and its required key, and exposes some of
 * its columns as properties backed by _unitMaintenanceScheduleBaseData. CheckChildrenInDatabase
 * visits each non-null reference in a fixed order and asks it to verify itself against the
 * database. It collects every failure into one Result rather than stopping at the first. Each
 * column property can load the record through CanAutoLoad and LoadByKey, then compares, flags
 * dirty and null, stores, and raises InternalOnPropertyChanged only on a real change.
 * UnitScheduleKey skips loading and instead resets the valid and loaded state and notifies the
 * parent.
 */
namespace Welririx.AssetManagement
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Collections;
	using Welririx.Core.Configuration;
	using Welririx.Core.UserMessages;
	using Welririx.Core.Query;
	using Welririx.Core.Setup;
	using Welririx.Core.Attributes;
	using Welririx.Core.ObjectContext;
	using Welririx.Resources;
	using Welririx.WorkManagement;
	
	public abstract partial class UnitMaintenanceScheduleBase : Welririx.Core.Business.Component, IUnitMaintenanceScheduleBase
	{
		#region Methods
		/// <summary>
		/// Finds all child components. This method should be overridden to return any components
		/// that this component might contain. This method should only be called
		/// when <see cref="CheckStatus(Welririx.Core.Business.CheckStatusSpan)">CheckStatus</see>
		/// or <see cref="CheckAllRequired">CheckAllRequired</see> are executed.
		/// </summary>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			// Errors build up in result through Result.Add, starting from the base class outcome,
			// so one call reports every bad reference together; none of the blocks below returns
			// early.
			Welririx.Core.Result result = Result.Success;
			// tempResult is reused by every block and is only read right after that block's
			// CheckInDatabase call.
			Result tempResult = Result.Success;
			
			//Call the base class's method
			result = base.CheckChildrenInDatabase();
			
			// A null Activity is skipped, so an unset reference never produces an error here; the
			// same holds for every block below.
			if (this.Activity != null)
			{
				// Each block has three outcomes: a failed database check adds the block's own
				// invalid-record code plus the child's result; otherwise a not-effective child
				// adds 2029; otherwise the property is assigned to itself.
				tempResult = this.Activity.CheckInDatabase();
				if (!tempResult.IsSuccess)
				{
					// The localized invalid-record text names the property, and the child's own
					// result is appended after it so the underlying reason is reported alongside
					// the wrapper error.
					result = result.Add(new Welririx.Core.Result(1170000, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Activity"})));
					result = result.Add(tempResult);
				}
				else if (IsDirty("ACTKEY") && !Activity.IsEffective && ((IReadOnlyComponent)Activity).IsLoaded)
				{
					// The not-effective error is raised only when the ACTKEY column was changed on
					// this record and the child is loaded, so an unchanged link to a record that
					// has since expired is not reported by this check.
					result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]{"Activity"})));
				}
				else
				{
					// Assigning the property to itself passes the verified child back through its
					// setter; the StandardWorkOrder block at the end shows what that does for one
					// setter.
					this.Activity = this.Activity;
				}
			}
			
			// Invalid-record codes belong to properties and do not follow block order: Asset uses
			// 1170004, AssetType 1170005 and AssignedTo 1170001. Match codes by property name, not
			// by position.
			if (this.Asset != null)
			{
				tempResult = this.Asset.CheckInDatabase();
				if (!tempResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1170004, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Asset"})));
					result = result.Add(tempResult);
				}
				else if (IsDirty("COMPKEY") && !Asset.IsEffective && ((IReadOnlyComponent)Asset).IsLoaded)
				{
					// Every not-effective failure shares code 2029, so only the property name in
					// the localized text tells them apart.
					result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]{"Asset"})));
				}
				else
				{
					this.Asset = this.Asset;
				}
			}
			
			// The string passed to IsDirty is the data column behind the property, here COMPTYPE,
			// not the property name AssetType.
			if (this.AssetType != null)
			{
				tempResult = this.AssetType.CheckInDatabase();
				if (!tempResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1170005, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AssetType"})));
					result = result.Add(tempResult);
				}
				else if (IsDirty("COMPTYPE") && !AssetType.IsEffective && ((IReadOnlyComponent)AssetType).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]{"AssetType"})));
				}
				else
				{
					this.AssetType = this.AssetType;
				}
			}
			
			// AssignedTo is gated on the ASSIGNED column and reports 1170001 when its database
			// check fails.
			if (this.AssignedTo != null)
			{
				tempResult = this.AssignedTo.CheckInDatabase();
				if (!tempResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1170001, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AssignedTo"})));
					result = result.Add(tempResult);
				}
				else if (IsDirty("ASSIGNED") && !AssignedTo.IsEffective && ((IReadOnlyComponent)AssignedTo).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]{"AssignedTo"})));
				}
				else
				{
					this.AssignedTo = this.AssignedTo;
				}
			}
			
			// Authorization is gated on the AUTH column and reports 1170002.
			if (this.Authorization != null)
			{
				tempResult = this.Authorization.CheckInDatabase();
				if (!tempResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1170002, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Authorization"})));
					result = result.Add(tempResult);
				}
				else if (IsDirty("AUTH") && !Authorization.IsEffective && ((IReadOnlyComponent)Authorization).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]{"Authorization"})));
				}
				else
				{
					this.Authorization = this.Authorization;
				}
			}
			
			// Budget is gated on BUDGETKEY and reports 1170003.
			if (this.Budget != null)
			{
				tempResult = this.Budget.CheckInDatabase();
				if (!tempResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1170003, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Budget"})));
					result = result.Add(tempResult);
				}
				else if (IsDirty("BUDGETKEY") && !Budget.IsEffective && ((IReadOnlyComponent)Budget).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]{"Budget"})));
				}
				else
				{
					this.Budget = this.Budget;
				}
			}
			
			// DataGroup is gated on DATAGRP and reports 1170006.
			if (this.DataGroup != null)
			{
				tempResult = this.DataGroup.CheckInDatabase();
				if (!tempResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1170006, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"DataGroup"})));
					result = result.Add(tempResult);
				}
				else if (IsDirty("DATAGRP") && !DataGroup.IsEffective && ((IReadOnlyComponent)DataGroup).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]{"DataGroup"})));
				}
				else
				{
					this.DataGroup = this.DataGroup;
				}
			}
			
			// MaintenanceType is gated on MAINTTYPE and reports 1170007.
			if (this.MaintenanceType != null)
			{
				tempResult = this.MaintenanceType.CheckInDatabase();
				if (!tempResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1170007, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"MaintenanceType"})));
					result = result.Add(tempResult);
				}
				else if (IsDirty("MAINTTYPE") && !MaintenanceType.IsEffective && ((IReadOnlyComponent)MaintenanceType).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]{"MaintenanceType"})));
				}
				else
				{
					this.MaintenanceType = this.MaintenanceType;
				}
			}
			
			// Priority is gated on PRI and reports 1170008.
			if (this.Priority != null)
			{
				tempResult = this.Priority.CheckInDatabase();
				if (!tempResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1170008, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Priority"})));
					result = result.Add(tempResult);
				}
				else if (IsDirty("PRI") && !Priority.IsEffective && ((IReadOnlyComponent)Priority).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]{"Priority"})));
				}
				else
				{
					this.Priority = this.Priority;
				}
			}
			
			// Project is gated on PROJECT and reports 1170009.
			if (this.Project != null)
			{
				tempResult = this.Project.CheckInDatabase();
				if (!tempResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1170009, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Project"})));
					result = result.Add(tempResult);
				}
				else if (IsDirty("PROJECT") && !Project.IsEffective && ((IReadOnlyComponent)Project).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]{"Project"})));
				}
				else
				{
					this.Project = this.Project;
				}
			}
			
			// Responsibility is gated on RESPONSIBILITY and reports 1170010.
			if (this.Responsibility != null)
			{
				tempResult = this.Responsibility.CheckInDatabase();
				if (!tempResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1170010, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Responsibility"})));
					result = result.Add(tempResult);
				}
				else if (IsDirty("RESPONSIBILITY") && !Responsibility.IsEffective && ((IReadOnlyComponent)Responsibility).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]{"Responsibility"})));
				}
				else
				{
					this.Responsibility = this.Responsibility;
				}
			}
			
			// ScheduleGroup reports 1170011. The next code, 1170012, is used by CheckAllRequired
			// for the missing key, so Source below continues at 1170013.
			if (this.ScheduleGroup != null)
			{
				tempResult = this.ScheduleGroup.CheckInDatabase();
				if (!tempResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1170011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ScheduleGroup"})));
					result = result.Add(tempResult);
				}
				else if (IsDirty("SCHEDGRP") && !ScheduleGroup.IsEffective && ((IReadOnlyComponent)ScheduleGroup).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]{"ScheduleGroup"})));
				}
				else
				{
					this.ScheduleGroup = this.ScheduleGroup;
				}
			}
			
			if (this.Source != null)
			{
				tempResult = this.Source.CheckInDatabase();
				if (!tempResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1170013, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Source"})));
					result = result.Add(tempResult);
				}
				else if (IsDirty("SRC") && !Source.IsEffective && ((IReadOnlyComponent)Source).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]{"Source"})));
				}
				else
				{
					this.Source = this.Source;
				}
			}
			
			// Reading StandardWorkOrder runs its getter first. That getter may rewrite
			// STANDARDWORKORDERKEY and raise a property-changed event before any check runs.
			if (this.StandardWorkOrder != null)
			{
				tempResult = this.StandardWorkOrder.CheckInDatabase();
				if (!tempResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1170014, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"StandardWorkOrder"})));
					result = result.Add(tempResult);
				}
				else if (IsDirty("STANDARDWORKORDERKEY") && !StandardWorkOrder.IsEffective && ((IReadOnlyComponent)StandardWorkOrder).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]{"StandardWorkOrder"})));
				}
				else
				{
					// Here the self-assignment goes through the setter below. The getter has
					// already aligned the child's key with the stored key, so no dirty flag is
					// set. SetChild runs again and the key is rewritten and flagged not null. If
					// that key is 0, the child is removed and 1 is stored instead.
					this.StandardWorkOrder = this.StandardWorkOrder;
				}
			}
			
			// Returns the base checks combined with every child error added above.
			return result;
		}
		
		/// <summary>
		/// Adds one rule to the base required-field checks: the schedule key must be present once
		/// the component is past the Adding state.
		/// </summary>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result result = Result.Success;
			
			//Call the base class's method
			result = base.CheckAllRequired();
			
			// A missing SCHEDKEY is allowed while ComponentStatus is Adding, so a new record can
			// be validated before it has a key; in any other status it produces error 1170012.
			if (this.IsNull("SCHEDKEY") && this.ComponentStatus != ComponentProcessStatus.Adding)
			{
				// The message arguments name the property UnitScheduleKey and the component, not
				// the column SCHEDKEY.
				result = result.Add(new Welririx.Core.Result(1170012, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[]{"UnitScheduleKey", "UnitMaintenanceSchedule"})));
			}
			
			return result;
		}

		#endregion

		#region Attributes
		/// <summary>
		/// string Welririx.AssetManagement.IUnitMaintenanceScheduleBase.SpecialInstructions
		/// <p>This field contains special instructions or notes to be printed on any work order or activity created for this Unit Maintenance Schedule.</p>
		/// </summary>
		public virtual string SpecialInstructions
		{
			// Reading can load the record through LoadByKey when CanAutoLoad allows it for
			// SPECINST, so even a getter may cause a load.
			get
			{
				if (this.CanAutoLoad("SPECINST"))
				{
					this.LoadByKey();
				}
				return _unitMaintenanceScheduleBaseData.SPECINST;
			}
			
			set
			{
				// Loading before the comparison means the dirty test below compares against the
				// loaded record rather than an unloaded default.
				if (this.CanAutoLoad("SPECINST"))
				{
					this.LoadByKey();
				}
				bool changed = false;
				
				// Dirtiness is judged on the raw incoming value, before the empty value is turned
				// into the null default below.
				if (_unitMaintenanceScheduleBaseData.SPECINST != value)
				{
					_unitMaintenanceScheduleBaseData.SetDirty("SPECINST");
					changed = true;
				}
				
				// An empty value is stored as NullDefault.StringDefault with the column flagged
				// null; any other value is stored as given and flagged not null.
				if (Component.IsEmptyValue(value))
				{
					_unitMaintenanceScheduleBaseData.SetNull("SPECINST");
					_unitMaintenanceScheduleBaseData.SPECINST = NullDefault.StringDefault;
				}
				else
				{
					_unitMaintenanceScheduleBaseData.SetNotNull("SPECINST");
					_unitMaintenanceScheduleBaseData.SPECINST = value;
				}
				
				// The event carries the stored value, so subscribers see the normalized default
				// rather than the raw input.
				if (changed)
				{
					this.InternalOnPropertyChanged("SPECINST", _unitMaintenanceScheduleBaseData.SPECINST);
				}
			}
		}

		/// <summary>
		/// Welririx.WorkManagement.IStandardWorkOrder Welririx.AssetManagement.IUnitMaintenanceScheduleBase.StandardWorkOrder
		/// <p>A child of the Unit Maintenance Schedule. This component contains additional details about the work order to be created for this
		/// schedule.</p>
		/// </summary>
		public virtual Welririx.WorkManagement.IStandardWorkOrder StandardWorkOrder
		{
			get
			{
				// Same load step as the other properties, keyed on STANDARDWORKORDERKEY.
				if (this.CanAutoLoad("STANDARDWORKORDERKEY"))
				{
					this.LoadByKey();
				}
				Welririx.Core.Result lastResult = null;
				Welririx.Core.Business.IComponent tempComponent = null;
				
				// When the stored key is still the int null default, it is replaced with 1 and
				// flagged not null before the child is fetched. GetChild therefore never sees the
				// null default from this getter.
				if (_unitMaintenanceScheduleBaseData.STANDARDWORKORDERKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_unitMaintenanceScheduleBaseData.STANDARDWORKORDERKEY = 1;
					_unitMaintenanceScheduleBaseData.SetNotNull("STANDARDWORKORDERKEY");
				}
				
				// GetChild fills tempComponent through the ref argument, and the first entry of
				// its result decides which branch below runs.
				lastResult = this.GetChild("Welririx.WorkManagement.StandardWorkOrder", "StandardWorkOrder", ref tempComponent, true);
				// A newly created child takes the stored key. An existing child instead supplies
				// its key to the column, and the change event then fires even when that key did
				// not change.
				if (lastResult[0].Code == ResultCode.NewInstance)
				{
					((IStandardWorkOrderBase)((Welririx.WorkManagement.IStandardWorkOrder)tempComponent)).StandardWorkOrderKey = _unitMaintenanceScheduleBaseData.STANDARDWORKORDERKEY;
				}
				else if (tempComponent != null)
				{
					_unitMaintenanceScheduleBaseData.STANDARDWORKORDERKEY = ((IStandardWorkOrderBase)((Welririx.WorkManagement.IStandardWorkOrder)tempComponent)).StandardWorkOrderKey;
					this.InternalOnPropertyChanged("STANDARDWORKORDERKEY", this._unitMaintenanceScheduleBaseData.STANDARDWORKORDERKEY);
				}
				// If GetChild left tempComponent null, the cast yields null and the getter returns
				// null.
				return (IStandardWorkOrder)tempComponent;
			}
			
			set
			{
				if (this.CanAutoLoad("STANDARDWORKORDERKEY"))
				{
					this.LoadByKey();
				}
				bool changed = false;
				// The column is marked dirty in two cases: clearing a key that differs from the
				// null default, or assigning a child whose key differs from the stored key.
				// Assigning the same child again leaves the column clean.
				if ((value == null && _unitMaintenanceScheduleBaseData.STANDARDWORKORDERKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _unitMaintenanceScheduleBaseData.STANDARDWORKORDERKEY != ((IStandardWorkOrderBase)value).StandardWorkOrderKey))
				{
					_unitMaintenanceScheduleBaseData.SetDirty("STANDARDWORKORDERKEY");
					changed = true;
				}
				
				// The null test comes first, so the cast on the right is never reached for a null
				// value. Either a null value or a child whose key is 0 detaches the child and
				// stores 1.
				if ((value == null) || (((IStandardWorkOrderBase)value).StandardWorkOrderKey == 0))
				{
					this.RemoveChild("Welririx.WorkManagement.StandardWorkOrder", "StandardWorkOrder");
					_unitMaintenanceScheduleBaseData.STANDARDWORKORDERKEY = 1;
				}
				else
				{
					// Any other child is attached under the StandardWorkOrder slot, and its key is
					// copied into the column.
					this.SetChild("Welririx.WorkManagement.StandardWorkOrder", "StandardWorkOrder", (Welririx.Core.Business.IComponent)value);
					_unitMaintenanceScheduleBaseData.STANDARDWORKORDERKEY = ((IStandardWorkOrderBase)value).StandardWorkOrderKey;
				}
				// Both branches store a concrete key, so after any assignment the column is
				// flagged not null.
				_unitMaintenanceScheduleBaseData.SetNotNull("STANDARDWORKORDERKEY");
				if (changed)
				{
					// The event carries the stored key, so after clearing, subscribers receive 1.
					this.InternalOnPropertyChanged("STANDARDWORKORDERKEY", _unitMaintenanceScheduleBaseData.STANDARDWORKORDERKEY);
				}
			}
		}

		/// <summary>
		/// short Welririx.AssetManagement.IUnitMaintenanceScheduleBase.TimeInterval
		/// <p>This field determines the time schedule interval. Any intervals generated by this maintenance schedule will use this frequency.</p>
		/// </summary>
		public virtual short TimeInterval
		{
			get
			{
				// The same load-then-compare pattern holds for TIMEINT as for SPECINST.
				if (this.CanAutoLoad("TIMEINT"))
				{
					this.LoadByKey();
				}
				return _unitMaintenanceScheduleBaseData.TIMEINT;
			}
			
			set
			{
				if (this.CanAutoLoad("TIMEINT"))
				{
					this.LoadByKey();
				}
				bool changed = false;
				
				if (_unitMaintenanceScheduleBaseData.TIMEINT != value)
				{
					_unitMaintenanceScheduleBaseData.SetDirty("TIMEINT");
					changed = true;
				}
				
				// Component.IsEmptyValue decides emptiness for the short value; an empty interval
				// is stored as NullDefault.ShortDefault and flagged null.
				if (Component.IsEmptyValue(value))
				{
					_unitMaintenanceScheduleBaseData.SetNull("TIMEINT");
					_unitMaintenanceScheduleBaseData.TIMEINT = NullDefault.ShortDefault;
				}
				else
				{
					_unitMaintenanceScheduleBaseData.SetNotNull("TIMEINT");
					_unitMaintenanceScheduleBaseData.TIMEINT = value;
				}
				
				if (changed)
				{
					this.InternalOnPropertyChanged("TIMEINT", _unitMaintenanceScheduleBaseData.TIMEINT);
				}
			}
		}

		/// <summary>
		/// int Welririx.AssetManagement.IUnitMaintenanceScheduleBase.UnitScheduleKey
		/// <p>Primary key for component instance</p>
		/// </summary>
		public virtual int UnitScheduleKey
		{
			// Unlike the other properties, the key is read and written without CanAutoLoad or
			// LoadByKey, so reading it never triggers a load.
			get
			{
				return _unitMaintenanceScheduleBaseData.SCHEDKEY;
			}
			
			set
			{
				//we will store items tempoarily until all values are set according to new key
				bool notifyParentInformation = false;
				bool notifyPropertyChange = false;
				
				//if new value is different than current value, notify that by marking it as dirty and changing validated and loaded to flase
				if (_unitMaintenanceScheduleBaseData.SCHEDKEY != value)
				{
					_unitMaintenanceScheduleBaseData.SetDirty("SCHEDKEY");
					notifyPropertyChange = true;
					// Clearing IsValid and IsLoaded marks the data held for the previous key as
					// neither validated nor loaded for the new one.
					this.IsValid = false;
					this.IsLoaded = false;
					notifyParentInformation = true;
				}
				//be sure to only assign value if value is not null, if value is null...set to default
				if (Component.IsEmptyValue(value))
				{
					// An empty key is stored as NullDefault.IntDefault and flagged null, which is
					// the condition CheckAllRequired reports outside the Adding state.
					_unitMaintenanceScheduleBaseData.SetNull("SCHEDKEY");
					_unitMaintenanceScheduleBaseData.SCHEDKEY = NullDefault.IntDefault;
				}
				else
				{
					_unitMaintenanceScheduleBaseData.SetNotNull("SCHEDKEY");
					_unitMaintenanceScheduleBaseData.SCHEDKEY = value;
				}
				
				//if any new values are different, notify parent
				if (notifyParentInformation)
				{
					// NotifyParent runs before the property-changed event, and both run only after
					// the new key has been stored, so handlers read the new value.
					this.NotifyParent();
				}
				
				//if values change, notify that property changed
				if (notifyPropertyChange)
				{
					this.InternalOnPropertyChanged("SCHEDKEY", _unitMaintenanceScheduleBaseData.SCHEDKEY);
				}
			}
		}

		/// <summary>
		/// double Welririx.AssetManagement.IUnitMaintenanceScheduleBase.UsageInterval
		/// <p>This field determines the usage schedule interval. Any intervals generated by this maintenance schedule will use this frequency.</p>
		/// </summary>
		public virtual double UsageInterval
		{
			get
			{
				if (this.CanAutoLoad("USGINT"))
				{
					this.LoadByKey();
				}
				return _unitMaintenanceScheduleBaseData.USGINT;
			}
			
			set
			{
				if (this.CanAutoLoad("USGINT"))
				{
					this.LoadByKey();
				}
				bool changed = false;
				
				// The comparison is exact, so a value that differs only by floating-point rounding
				// still marks USGINT dirty.
				if (_unitMaintenanceScheduleBaseData.USGINT != value)
				{
					_unitMaintenanceScheduleBaseData.SetDirty("USGINT");
					changed = true;
				}
				
				// An empty usage interval becomes NullDefault.DoubleDefault with the column
				// flagged null.
				if (Component.IsEmptyValue(value))
				{
					_unitMaintenanceScheduleBaseData.SetNull("USGINT");
					_unitMaintenanceScheduleBaseData.USGINT = NullDefault.DoubleDefault;
				}
				else
				{
					_unitMaintenanceScheduleBaseData.SetNotNull("USGINT");
					_unitMaintenanceScheduleBaseData.USGINT = value;
				}
				
				if (changed)
				{
					this.InternalOnPropertyChanged("USGINT", _unitMaintenanceScheduleBaseData.USGINT);
				}
			}
		}

		/// <summary>
		/// int Welririx.AssetManagement.IUnitMaintenanceScheduleBase.UsageLastCompleted
		/// <p>The last reading from the meter that was used to generate a time or usage interval request.</p>
		/// </summary>
		public virtual int UsageLastCompleted
		{
			get
			{
				if (this.CanAutoLoad("USGLASTPM"))
				{
					this.LoadByKey();
				}
				return _unitMaintenanceScheduleBaseData.USGLASTPM;
			}
			
			set
			{
				if (this.CanAutoLoad("USGLASTPM"))
				{
					this.LoadByKey();
				}
				bool changed = false;
				
				// The meter reading is compared as an int, and a change of even one unit marks
				// USGLASTPM dirty and raises the event.
				if (_unitMaintenanceScheduleBaseData.USGLASTPM != value)
				{
					_unitMaintenanceScheduleBaseData.SetDirty("USGLASTPM");
					changed = true;
				}
				
				// An empty reading is stored as NullDefault.IntDefault and flagged null.
				if (Component.IsEmptyValue(value))
				{
					_unitMaintenanceScheduleBaseData.SetNull("USGLASTPM");
					_unitMaintenanceScheduleBaseData.USGLASTPM = NullDefault.IntDefault;
				}
				else
				{
					_unitMaintenanceScheduleBaseData.SetNotNull("USGLASTPM");
					_unitMaintenanceScheduleBaseData.USGLASTPM = value;
				}
				
				if (changed)
				{
					this.InternalOnPropertyChanged("USGLASTPM", _unitMaintenanceScheduleBaseData.USGLASTPM);
				}
			}
		}

		/// <summary>
		/// int Welririx.AssetManagement.IUnitMaintenanceScheduleBase.UsageNextScheduled
		/// <p>The next reading from the meter that will cause the creation of time or usage interval completed activity or work order.</p>
		/// </summary>
		public virtual int UsageNextScheduled
		{
			get
			{
				if (this.CanAutoLoad("USGNEXTPM"))
				{
					this.LoadByKey();
				}
				return _unitMaintenanceScheduleBaseData.USGNEXTPM;
			}
			
			set
			{
				if (this.CanAutoLoad("USGNEXTPM"))
				{
					this.LoadByKey();
				}
				bool changed = false;
				
				// USGNEXTPM is handled the same way as USGLASTPM; the two readings are set
				// independently, and nothing here keeps them in any order.
				if (_unitMaintenanceScheduleBaseData.USGNEXTPM != value)
				{
					_unitMaintenanceScheduleBaseData.SetDirty("USGNEXTPM");
					changed = true;
				}
				
				// An empty next reading is stored as NullDefault.IntDefault and flagged null.
				if (Component.IsEmptyValue(value))
				{
					_unitMaintenanceScheduleBaseData.SetNull("USGNEXTPM");
					_unitMaintenanceScheduleBaseData.USGNEXTPM = NullDefault.IntDefault;
				}
				else
				{
					_unitMaintenanceScheduleBaseData.SetNotNull("USGNEXTPM");
					_unitMaintenanceScheduleBaseData.USGNEXTPM = value;
				}
				
				if (changed)
				{
					this.InternalOnPropertyChanged("USGNEXTPM", _unitMaintenanceScheduleBaseData.USGNEXTPM);
				}
			}
		}

		/// <summary>
		/// bool Welririx.AssetManagement.IUnitMaintenanceScheduleBase.ValidOnWeekday
		/// <p>Set this field to create this schedule Monday through Friday.</p>
		/// </summary>
		public virtual bool ValidOnWeekday
		{
			get
			{
				if (this.CanAutoLoad("WEEKDAY"))
				{
					this.LoadByKey();
				}
				// The flag is stored as text, and only exactly "Y" reads true; "N", any other text
				// or a null string all read false.
				return _unitMaintenanceScheduleBaseData.WEEKDAY == "Y";
			}
			
			set
			{
				if (this.CanAutoLoad("WEEKDAY"))
				{
					this.LoadByKey();
				}
				bool changed = false;
				
				// The incoming bool is mapped to "Y" or "N" before comparing, so setting false on
				// a column holding anything other than "N" marks it dirty.
				if (_unitMaintenanceScheduleBaseData.WEEKDAY != (value ? "Y" : "N"))
				{
					_unitMaintenanceScheduleBaseData.SetDirty("WEEKDAY");
					changed = true;
				}
				
				// If IsEmptyValue judges the bool empty, the column is flagged null but still
				// holds "N", so the getter reads false either way.
				if (Component.IsEmptyValue(value))
				{
					_unitMaintenanceScheduleBaseData.SetNull("WEEKDAY");
					_unitMaintenanceScheduleBaseData.WEEKDAY = "N";
				}
				else
				{
					_unitMaintenanceScheduleBaseData.SetNotNull("WEEKDAY");
					_unitMaintenanceScheduleBaseData.WEEKDAY = value ? "Y" : "N";
				}
				
				if (changed)
				{
					this.InternalOnPropertyChanged("WEEKDAY", _unitMaintenanceScheduleBaseData.WEEKDAY);
				}
			}
		}

		/// <summary>
		/// bool Welririx.AssetManagement.IUnitMaintenanceScheduleBase.ValidOnWeekend
		/// <p>Set this field to create this schedule on weekends (Saturday and Sunday).</p>
		/// </summary>
		public virtual bool ValidOnWeekend
		{
			get
			{
				if (this.CanAutoLoad("WEEKEND"))
				{
					this.LoadByKey();
				}
				// As with WEEKDAY, only the exact text "Y" reads true.
				return _unitMaintenanceScheduleBaseData.WEEKEND == "Y";
			}
			
			set
			{
				if (this.CanAutoLoad("WEEKEND"))
				{
					this.LoadByKey();
				}
				bool changed = false;
				
				if (_unitMaintenanceScheduleBaseData.WEEKEND != (value ? "Y" : "N"))
				{
					_unitMaintenanceScheduleBaseData.SetDirty("WEEKEND");
					changed = true;
				}
				
				// An empty bool again leaves "N" in WEEKEND with the column flagged null.
				if (Component.IsEmptyValue(value))
				{
					_unitMaintenanceScheduleBaseData.SetNull("WEEKEND");
					_unitMaintenanceScheduleBaseData.WEEKEND = "N";
				}
				else
				{
					_unitMaintenanceScheduleBaseData.SetNotNull("WEEKEND");
					_unitMaintenanceScheduleBaseData.WEEKEND = value ? "Y" : "N";
				}
				
				if (changed)
				{
					this.InternalOnPropertyChanged("WEEKEND", _unitMaintenanceScheduleBaseData.WEEKEND);
				}
			}
		}

		/// <summary>
		/// bool Welririx.AssetManagement.IUnitMaintenanceScheduleBase.WorkdaysOnly
		/// <p>Set this field to create this schedule on working days only.</p>
		/// </summary>
		public virtual bool WorkdaysOnly
		{
			get
			{
				if (this.CanAutoLoad("WORKDAYSONLY"))
				{
					this.LoadByKey();
				}
				// As with WEEKDAY, only the exact text "Y" reads true.
				return _unitMaintenanceScheduleBaseData.WORKDAYSONLY == "Y";
			}
			
			set
			{
				if (this.CanAutoLoad("WORKDAYSONLY"))
				{
					this.LoadByKey();
				}
				bool changed = false;
				
				if (_unitMaintenanceScheduleBaseData.WORKDAYSONLY != (value ? "Y" : "N"))
				{
					_unitMaintenanceScheduleBaseData.SetDirty("WORKDAYSONLY");
					changed = true;
				}
				
				// An empty bool leaves "N" in WORKDAYSONLY with the column flagged null.
				if (Component.IsEmptyValue(value))
				{
					_unitMaintenanceScheduleBaseData.SetNull("WORKDAYSONLY");
					_unitMaintenanceScheduleBaseData.WORKDAYSONLY = "N";
				}
				else
				{
					_unitMaintenanceScheduleBaseData.SetNotNull("WORKDAYSONLY");
					_unitMaintenanceScheduleBaseData.WORKDAYSONLY = value ? "Y" : "N";
				}
				
				if (changed)
				{
					this.InternalOnPropertyChanged("WORKDAYSONLY", _unitMaintenanceScheduleBaseData.WORKDAYSONLY);
				}
			}
		}

		/// <summary>
		/// string Welririx.AssetManagement.IUnitMaintenanceScheduleBase.WorkOrderStatus
		/// <p>The Activity Status Control Table value which determines the final status of the activity created by this maintenance schedule.</p>
		/// </summary>
		public virtual string WorkOrderStatus
		{
			get
			{
				if (this.CanAutoLoad("WOSTATUS"))
				{
					this.LoadByKey();
				}
				return _unitMaintenanceScheduleBaseData.WOSTATUS;
			}
			
			set
			{
				if (this.CanAutoLoad("WOSTATUS"))
				{
					this.LoadByKey();
				}
				bool changed = false;
				
				// The status text is compared as given, so a change in letter case alone still
				// marks WOSTATUS dirty.
				if (_unitMaintenanceScheduleBaseData.WOSTATUS != value)
				{
					_unitMaintenanceScheduleBaseData.SetDirty("WOSTATUS");
					changed = true;
				}
				
				// An empty status is stored as NullDefault.StringDefault with the column flagged
				// null.
				if (Component.IsEmptyValue(value))
				{
					_unitMaintenanceScheduleBaseData.SetNull("WOSTATUS");
					_unitMaintenanceScheduleBaseData.WOSTATUS = NullDefault.StringDefault;
				}
				else
				{
					_unitMaintenanceScheduleBaseData.SetNotNull("WOSTATUS");
					_unitMaintenanceScheduleBaseData.WOSTATUS = value;
				}
				
				if (changed)
				{
					this.InternalOnPropertyChanged("WOSTATUS", _unitMaintenanceScheduleBaseData.WOSTATUS);
				}
			}
		}


		#endregion

		#region Attribute Ancillary Methods
		/// <summary>
		/// bool Welririx.AssetManagement.IUnitMaintenanceScheduleBase.IsEffective
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				// An ExpireDate equal to the DateTime null default means no expiry is set, and
				// such a record is always effective.
				if (!(this.ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault))
				{
					// Only the date parts are compared, against the local current date, so a
					// record stays effective through its whole expiry day and becomes ineffective
					// the next day. For example, an expiry on a Monday is effective all of Monday
					// but not on Tuesday.
					return (this.ExpireDate.Date >= DateTime.Now.Date);
				}
				return true;
			}
		}

		#endregion

		#region Ancillary Methods


		/// <summary>
		/// string Welririx.AssetManagement.IUnitMaintenanceScheduleBase.SystemLicense
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				// Returns a fixed license name without loading anything.
				return "Asset Management";
			}
		}


			#endregion

		#region Ancillary Data Methods


		/// <summary>
		/// Welririx.Core.Business.IComponentData Welririx.Core.Business.Component.UnderlyingDataStore
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibilityAttribute(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				// Exposes _unitMaintenanceScheduleBaseData, the data object whose column values
				// and null and dirty flags every property above reads and writes.
				return _unitMaintenanceScheduleBaseData;
			}
		}


			#endregion
	}
}
