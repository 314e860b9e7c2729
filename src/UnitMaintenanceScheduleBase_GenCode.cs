namespace Welririx.AssetManagement
{
	/// <summary>
	/// The base class for <see cref="UnitMaintenanceSchedule" />.
	/// </summary>
	/// <remarks>
	/// This Base class is distributed in compiled form with Welririx.AssetManagement.dll.
	/// <para>
	/// <see cref="UnitMaintenanceSchedule" /> is the Business Logic Component to use for Structure Maintenance Schedule related database access.
	/// </para>
	/// <para>
	/// This component maps to and returns data from the UNITMAINTSCHED database table.
	/// </para>
	/// </remarks>
	public abstract partial class UnitMaintenanceScheduleBase : global::Welririx.Core.Business.Component, global::Welririx.AssetManagement.IUnitMaintenanceScheduleBase
	{
		/// <summary>
		/// Sets the value of a named property.
		/// </summary>
		/// <param name="name">The name of the property as defined in the property service. </param>
		/// <param name="value">The value to set the named property to. </param>
		/// <returns><see cref="Core.Result" />.</returns>
		/// <remarks>
		/// 	<para>
		/// Where the value is a string, and is empty, it will be stored to the database as NULL.
		/// </para>
		/// 	<para>
		/// If <see cref="global::Welririx.Core.Business.Component.AutoLoad" /> is true, and <see cref="global::Welririx.Core.Business.Component.IsLoaded" /> is false,
		/// between <see cref="global::Welririx.Core.Business.Component.LoadByKey" /> and GetDataValue.
		/// </para>
		/// 	<para>
		/// CAUTION: The stand-alone usage of this method can invalidate the integrity of the object.
		/// It is recommended that your custom code not use this method directly.
		/// </para>
		/// </remarks>
		/// <seealso cref="M:Welririx.Core.Business.Component.GetDataValue(string)" />
		public override global::Welririx.Core.Result SetDataValue(string name, object value)
		{
			// Starts as success and is replaced only by a type mismatch or by the base class
			// result, so a name that matches a case and gets a value of the right type returns
			// success. Only one case runs per call, so at most one error is produced.
			global::Welririx.Core.Result errResult = global::Welririx.Core.Result.Success;
			// Let's see if this property is defined
			switch (name.ToUpper())
			{
				// Every case below follows the same order. It may auto-load, then checks the type,
				// then marks the field dirty, assigns it and raises the change notice, and finally
				// updates the null flag. Keep this order when adding a column. Marking dirty after
				// the notice would let a handler see a changed value on a field that is not yet
				// flagged as changed.
				case "ACTKEY": // ActKey
					// Auto-loading runs before the type check, so even a call that ends in a type
					// error may have loaded the record.
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						// Loading first means the comparison below runs against the stored value
						// rather than an unloaded default. Without it, setting a field to its
						// stored value could still mark the field dirty.
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is int)
					{
						// Dirty marking and the change notice happen only when the value differs,
						// so setting the same value twice leaves the field clean and raises no
						// second notice.
						if ((int) value != _unitMaintenanceScheduleBaseData.ACTKEY)
						{
							// The field is flagged before it is assigned, so the flag and the new
							// value are both in place before any listener runs.
							_unitMaintenanceScheduleBaseData.SetDirty("ACTKEY");
							_unitMaintenanceScheduleBaseData.ACTKEY = (int) value;
							// The notice carries the column name and the value now held in the
							// data object, not the raw argument.
							InternalOnPropertyChanged("ACTKEY", _unitMaintenanceScheduleBaseData.ACTKEY);
						}
						// The null flag is updated on every call of the right type, even when the
						// value is unchanged. A repeated empty value therefore still ends with the
						// column marked null.
						if (IsEmptyValue(value))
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
						// A wrong type never throws. The field, its dirty flag and its null flag
						// stay as they were, and the caller gets result 28011 with Error severity.
						// A null argument fails every "is" test, so it always lands here.
						// Convert.ToString turns that null into an empty string for the message.
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "ADDBY": // AddBy
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is string)
					{
						// String comparison here is ordinal and case-sensitive, so "abc" after
						// "ABC" counts as a change.
						if ((string) value != _unitMaintenanceScheduleBaseData.ADDBY)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("ADDBY");
							_unitMaintenanceScheduleBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY", _unitMaintenanceScheduleBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("ADDBY");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "ADDDTTM": // AddDttm
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is System.DateTime)
					{
						// DateTime equality compares ticks only, so two values that differ only in
						// their Kind count as equal and do not mark the field dirty.
						if ((System.DateTime) value != _unitMaintenanceScheduleBaseData.ADDDTTM)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("ADDDTTM");
							_unitMaintenanceScheduleBaseData.ADDDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _unitMaintenanceScheduleBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "ASSIGNED": // Assigned
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is string)
					{
						if ((string) value != _unitMaintenanceScheduleBaseData.ASSIGNED)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("ASSIGNED");
							_unitMaintenanceScheduleBaseData.ASSIGNED = (string) value;
							InternalOnPropertyChanged("ASSIGNED", _unitMaintenanceScheduleBaseData.ASSIGNED);
						}
						if (IsEmptyValue(value))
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
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "AUTH": // Auth
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is string)
					{
						if ((string) value != _unitMaintenanceScheduleBaseData.AUTH)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("AUTH");
							_unitMaintenanceScheduleBaseData.AUTH = (string) value;
							InternalOnPropertyChanged("AUTH", _unitMaintenanceScheduleBaseData.AUTH);
						}
						if (IsEmptyValue(value))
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
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "BGTNO": // BgtNo
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is string)
					{
						if ((string) value != _unitMaintenanceScheduleBaseData.BGTNO)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("BGTNO");
							_unitMaintenanceScheduleBaseData.BGTNO = (string) value;
							InternalOnPropertyChanged("BGTNO", _unitMaintenanceScheduleBaseData.BGTNO);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("BGTNO");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("BGTNO");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "BUDGETKEY": // BudgetKey
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is int)
					{
						if ((int) value != _unitMaintenanceScheduleBaseData.BUDGETKEY)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("BUDGETKEY");
							_unitMaintenanceScheduleBaseData.BUDGETKEY = (int) value;
							InternalOnPropertyChanged("BUDGETKEY", _unitMaintenanceScheduleBaseData.BUDGETKEY);
						}
						if (IsEmptyValue(value))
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
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "COMPKEY": // CompKey
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is int)
					{
						if ((int) value != _unitMaintenanceScheduleBaseData.COMPKEY)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("COMPKEY");
							_unitMaintenanceScheduleBaseData.COMPKEY = (int) value;
							InternalOnPropertyChanged("COMPKEY", _unitMaintenanceScheduleBaseData.COMPKEY);
						}
						if (IsEmptyValue(value))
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
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "COMPTYPE": // CompType
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is int)
					{
						if ((int) value != _unitMaintenanceScheduleBaseData.COMPTYPE)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("COMPTYPE");
							_unitMaintenanceScheduleBaseData.COMPTYPE = (int) value;
							InternalOnPropertyChanged("COMPTYPE", _unitMaintenanceScheduleBaseData.COMPTYPE);
						}
						if (IsEmptyValue(value))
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
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "CYCLEFR": // CycleFr
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is System.DateTime)
					{
						if ((System.DateTime) value != _unitMaintenanceScheduleBaseData.CYCLEFR)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("CYCLEFR");
							_unitMaintenanceScheduleBaseData.CYCLEFR = (System.DateTime) value;
							InternalOnPropertyChanged("CYCLEFR", _unitMaintenanceScheduleBaseData.CYCLEFR);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("CYCLEFR");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("CYCLEFR");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "CYCLETO": // CycleTo
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is System.DateTime)
					{
						if ((System.DateTime) value != _unitMaintenanceScheduleBaseData.CYCLETO)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("CYCLETO");
							_unitMaintenanceScheduleBaseData.CYCLETO = (System.DateTime) value;
							InternalOnPropertyChanged("CYCLETO", _unitMaintenanceScheduleBaseData.CYCLETO);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("CYCLETO");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("CYCLETO");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "DATAGRP": // DataGrp
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is string)
					{
						if ((string) value != _unitMaintenanceScheduleBaseData.DATAGRP)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("DATAGRP");
							_unitMaintenanceScheduleBaseData.DATAGRP = (string) value;
							InternalOnPropertyChanged("DATAGRP", _unitMaintenanceScheduleBaseData.DATAGRP);
						}
						if (IsEmptyValue(value))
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
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "ENDOFMON": // EndOfMon
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is string)
					{
						if ((string) value != _unitMaintenanceScheduleBaseData.ENDOFMON)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("ENDOFMON");
							_unitMaintenanceScheduleBaseData.ENDOFMON = (string) value;
							InternalOnPropertyChanged("ENDOFMON", _unitMaintenanceScheduleBaseData.ENDOFMON);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("ENDOFMON");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("ENDOFMON");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "ESTIMATE": // Estimate
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is string)
					{
						if ((string) value != _unitMaintenanceScheduleBaseData.ESTIMATE)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("ESTIMATE");
							_unitMaintenanceScheduleBaseData.ESTIMATE = (string) value;
							InternalOnPropertyChanged("ESTIMATE", _unitMaintenanceScheduleBaseData.ESTIMATE);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("ESTIMATE");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("ESTIMATE");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "EXPDATE": // ExpDate
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is System.DateTime)
					{
						if ((System.DateTime) value != _unitMaintenanceScheduleBaseData.EXPDATE)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("EXPDATE");
							_unitMaintenanceScheduleBaseData.EXPDATE = (System.DateTime) value;
							InternalOnPropertyChanged("EXPDATE", _unitMaintenanceScheduleBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("EXPDATE");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "HOLD": // Hold
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is string)
					{
						if ((string) value != _unitMaintenanceScheduleBaseData.HOLD)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("HOLD");
							_unitMaintenanceScheduleBaseData.HOLD = (string) value;
							InternalOnPropertyChanged("HOLD", _unitMaintenanceScheduleBaseData.HOLD);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("HOLD");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("HOLD");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "HOLIDAY": // Holiday
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is string)
					{
						if ((string) value != _unitMaintenanceScheduleBaseData.HOLIDAY)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("HOLIDAY");
							_unitMaintenanceScheduleBaseData.HOLIDAY = (string) value;
							InternalOnPropertyChanged("HOLIDAY", _unitMaintenanceScheduleBaseData.HOLIDAY);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("HOLIDAY");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("HOLIDAY");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "LASTPMDTTM": // LastPmDttm
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is System.DateTime)
					{
						if ((System.DateTime) value != _unitMaintenanceScheduleBaseData.LASTPMDTTM)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("LASTPMDTTM");
							_unitMaintenanceScheduleBaseData.LASTPMDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("LASTPMDTTM", _unitMaintenanceScheduleBaseData.LASTPMDTTM);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("LASTPMDTTM");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("LASTPMDTTM");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "LINEARFROMFT": // LinearFromFt
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is double)
					{
						// Double fields accept only a boxed double. A boxed int 3 or a float 3f
						// fails the check and returns the error. Equality is exact, so 0.1 + 0.2
						// differs from 0.3 and marks the field dirty. NaN never equals itself, so
						// setting NaN marks the field dirty and raises a notice on every call.
						if ((double) value != _unitMaintenanceScheduleBaseData.LINEARFROMFT)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("LINEARFROMFT");
							_unitMaintenanceScheduleBaseData.LINEARFROMFT = (double) value;
							InternalOnPropertyChanged("LINEARFROMFT", _unitMaintenanceScheduleBaseData.LINEARFROMFT);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("LINEARFROMFT");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("LINEARFROMFT");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", System.Convert.ToString(value)));
					}
					break;
				case "LINEARFROMM": // LinearFromM
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is double)
					{
						if ((double) value != _unitMaintenanceScheduleBaseData.LINEARFROMM)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("LINEARFROMM");
							_unitMaintenanceScheduleBaseData.LINEARFROMM = (double) value;
							InternalOnPropertyChanged("LINEARFROMM", _unitMaintenanceScheduleBaseData.LINEARFROMM);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("LINEARFROMM");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("LINEARFROMM");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", System.Convert.ToString(value)));
					}
					break;
				case "LINEARTOFT": // LinearToFt
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is double)
					{
						if ((double) value != _unitMaintenanceScheduleBaseData.LINEARTOFT)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("LINEARTOFT");
							_unitMaintenanceScheduleBaseData.LINEARTOFT = (double) value;
							InternalOnPropertyChanged("LINEARTOFT", _unitMaintenanceScheduleBaseData.LINEARTOFT);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("LINEARTOFT");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("LINEARTOFT");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", System.Convert.ToString(value)));
					}
					break;
				case "LINEARTOM": // LinearToM
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is double)
					{
						if ((double) value != _unitMaintenanceScheduleBaseData.LINEARTOM)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("LINEARTOM");
							_unitMaintenanceScheduleBaseData.LINEARTOM = (double) value;
							InternalOnPropertyChanged("LINEARTOM", _unitMaintenanceScheduleBaseData.LINEARTOM);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("LINEARTOM");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("LINEARTOM");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", System.Convert.ToString(value)));
					}
					break;
				case "MAINTTYPE": // MaintType
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is string)
					{
						if ((string) value != _unitMaintenanceScheduleBaseData.MAINTTYPE)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("MAINTTYPE");
							_unitMaintenanceScheduleBaseData.MAINTTYPE = (string) value;
							InternalOnPropertyChanged("MAINTTYPE", _unitMaintenanceScheduleBaseData.MAINTTYPE);
						}
						if (IsEmptyValue(value))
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
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "MODBY": // ModBy
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is string)
					{
						if ((string) value != _unitMaintenanceScheduleBaseData.MODBY)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("MODBY");
							_unitMaintenanceScheduleBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY", _unitMaintenanceScheduleBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("MODBY");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "MODDTTM": // ModDttm
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is System.DateTime)
					{
						if ((System.DateTime) value != _unitMaintenanceScheduleBaseData.MODDTTM)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("MODDTTM");
							_unitMaintenanceScheduleBaseData.MODDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _unitMaintenanceScheduleBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("MODDTTM");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "PLANNEDQTY": // PlannedQty
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is double)
					{
						if ((double) value != _unitMaintenanceScheduleBaseData.PLANNEDQTY)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("PLANNEDQTY");
							_unitMaintenanceScheduleBaseData.PLANNEDQTY = (double) value;
							InternalOnPropertyChanged("PLANNEDQTY", _unitMaintenanceScheduleBaseData.PLANNEDQTY);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("PLANNEDQTY");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("PLANNEDQTY");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", System.Convert.ToString(value)));
					}
					break;
				case "PRI": // Pri
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is string)
					{
						if ((string) value != _unitMaintenanceScheduleBaseData.PRI)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("PRI");
							_unitMaintenanceScheduleBaseData.PRI = (string) value;
							InternalOnPropertyChanged("PRI", _unitMaintenanceScheduleBaseData.PRI);
						}
						if (IsEmptyValue(value))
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
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "PROJECT": // Project
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is string)
					{
						if ((string) value != _unitMaintenanceScheduleBaseData.PROJECT)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("PROJECT");
							_unitMaintenanceScheduleBaseData.PROJECT = (string) value;
							InternalOnPropertyChanged("PROJECT", _unitMaintenanceScheduleBaseData.PROJECT);
						}
						if (IsEmptyValue(value))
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
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "RESCHEDBY": // RescheduleBy, RescheduleMethod
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is global::Welririx.AssetManagement.RescheduleBy)
					{
						// A RescheduleBy enum value is passed on to the RescheduleMethod property
						// instead of being written to the column. This field's own dirty flag,
						// null flag and notice are not touched directly on that path.
						SetProperty("RescheduleMethod", value);
					}
					else if (value is string)
					{
						// Only a raw string reaches the column directly. Any type other than the
						// enum or a string is rejected, and the message names only System.String
						// as the expected type.
						if ((string) value != _unitMaintenanceScheduleBaseData.RESCHEDBY)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("RESCHEDBY");
							_unitMaintenanceScheduleBaseData.RESCHEDBY = (string) value;
							InternalOnPropertyChanged("RESCHEDBY", _unitMaintenanceScheduleBaseData.RESCHEDBY);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("RESCHEDBY");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("RESCHEDBY");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "RESPONSIBILITY": // Responsibility
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is string)
					{
						if ((string) value != _unitMaintenanceScheduleBaseData.RESPONSIBILITY)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("RESPONSIBILITY");
							_unitMaintenanceScheduleBaseData.RESPONSIBILITY = (string) value;
							InternalOnPropertyChanged("RESPONSIBILITY", _unitMaintenanceScheduleBaseData.RESPONSIBILITY);
						}
						if (IsEmptyValue(value))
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
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "RWATTRKEY": // RwAttrKey
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is int)
					{
						if ((int) value != _unitMaintenanceScheduleBaseData.RWATTRKEY)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("RWATTRKEY");
							_unitMaintenanceScheduleBaseData.RWATTRKEY = (int) value;
							InternalOnPropertyChanged("RWATTRKEY", _unitMaintenanceScheduleBaseData.RWATTRKEY);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("RWATTRKEY");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("RWATTRKEY");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "RWATTRTYPE": // RwAttrType, RoadwayAttributeType
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is global::Welririx.AssetManagement.RoadwayAttributeType)
					{
						// A RoadwayAttributeType value is routed to the RoadwayAttributeType
						// property. Only a plain int is stored straight into the column.
						SetProperty("RoadwayAttributeType", value);
					}
					else if (value is int)
					{
						// A boxed enum fails "is int", which is why the enum check has to come
						// first. Swapping the two branches would not change this, but removing the
						// enum branch would make enum values return the error.
						if ((int) value != _unitMaintenanceScheduleBaseData.RWATTRTYPE)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("RWATTRTYPE");
							_unitMaintenanceScheduleBaseData.RWATTRTYPE = (int) value;
							InternalOnPropertyChanged("RWATTRTYPE", _unitMaintenanceScheduleBaseData.RWATTRTYPE);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("RWATTRTYPE");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("RWATTRTYPE");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "RWXSP": // RwXsp
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is string)
					{
						if ((string) value != _unitMaintenanceScheduleBaseData.RWXSP)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("RWXSP");
							_unitMaintenanceScheduleBaseData.RWXSP = (string) value;
							InternalOnPropertyChanged("RWXSP", _unitMaintenanceScheduleBaseData.RWXSP);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("RWXSP");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("RWXSP");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "SCHEDDTTM": // SchedDttm
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is System.DateTime)
					{
						if ((System.DateTime) value != _unitMaintenanceScheduleBaseData.SCHEDDTTM)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("SCHEDDTTM");
							_unitMaintenanceScheduleBaseData.SCHEDDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("SCHEDDTTM", _unitMaintenanceScheduleBaseData.SCHEDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("SCHEDDTTM");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("SCHEDDTTM");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "SCHEDGRP": // SchedGrp
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is string)
					{
						if ((string) value != _unitMaintenanceScheduleBaseData.SCHEDGRP)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("SCHEDGRP");
							_unitMaintenanceScheduleBaseData.SCHEDGRP = (string) value;
							InternalOnPropertyChanged("SCHEDGRP", _unitMaintenanceScheduleBaseData.SCHEDGRP);
						}
						if (IsEmptyValue(value))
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
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				// The key column skips auto-load. Loading here would fetch the record for the key
				// that is about to be replaced.
				case "SCHEDKEY": // SchedKey
					// Validates that the value is a valid type before setting the property
					if (value is int)
					{
						if ((int) value != _unitMaintenanceScheduleBaseData.SCHEDKEY)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("SCHEDKEY");
							// Changing the key puts the object in the not-valid and not-loaded
							// state before the new key is stored. Any later auto-loading access
							// then reloads by the new key instead of keeping data from the old
							// record.
							base.IsValid = false;
							base.IsLoaded = false;
							_unitMaintenanceScheduleBaseData.SCHEDKEY = (int) value;
							// The parent is told after the new key is in place, so it sees the new
							// key.
							NotifyParent();
							InternalOnPropertyChanged("SCHEDKEY", _unitMaintenanceScheduleBaseData.SCHEDKEY);
						}
						if (IsEmptyValue(value))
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
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "SPECINST": // SpecInst
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is string)
					{
						if ((string) value != _unitMaintenanceScheduleBaseData.SPECINST)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("SPECINST");
							_unitMaintenanceScheduleBaseData.SPECINST = (string) value;
							InternalOnPropertyChanged("SPECINST", _unitMaintenanceScheduleBaseData.SPECINST);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("SPECINST");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("SPECINST");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				// This column also skips auto-load. Its change notice is raised under the SPECINST
				// name and carries the SPECINST value, not this column's.
				case "SPECINST_SEARCH": // SpecInst_Search, SpecInst
					// Validates that the value is a valid type before setting the property
					if (value is string)
					{
						if ((string) value != _unitMaintenanceScheduleBaseData.SPECINST_SEARCH)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("SPECINST_SEARCH");
							_unitMaintenanceScheduleBaseData.SPECINST_SEARCH = (string) value;
							InternalOnPropertyChanged("SPECINST", _unitMaintenanceScheduleBaseData.SPECINST);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("SPECINST_SEARCH");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("SPECINST_SEARCH");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "SRC": // Src
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is string)
					{
						if ((string) value != _unitMaintenanceScheduleBaseData.SRC)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("SRC");
							_unitMaintenanceScheduleBaseData.SRC = (string) value;
							InternalOnPropertyChanged("SRC", _unitMaintenanceScheduleBaseData.SRC);
						}
						if (IsEmptyValue(value))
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
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "STANDARDWORKORDERKEY": // StandardWorkOrderKey
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is int)
					{
						if ((int) value != _unitMaintenanceScheduleBaseData.STANDARDWORKORDERKEY)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("STANDARDWORKORDERKEY");
							_unitMaintenanceScheduleBaseData.STANDARDWORKORDERKEY = (int) value;
							InternalOnPropertyChanged("STANDARDWORKORDERKEY", _unitMaintenanceScheduleBaseData.STANDARDWORKORDERKEY);
						}
						if (IsEmptyValue(value))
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
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "SUSPDAYS": // SuspDays
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is int)
					{
						if ((int) value != _unitMaintenanceScheduleBaseData.SUSPDAYS)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("SUSPDAYS");
							_unitMaintenanceScheduleBaseData.SUSPDAYS = (int) value;
							InternalOnPropertyChanged("SUSPDAYS", _unitMaintenanceScheduleBaseData.SUSPDAYS);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("SUSPDAYS");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("SUSPDAYS");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "SUSPHRS": // SuspHrs
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is int)
					{
						if ((int) value != _unitMaintenanceScheduleBaseData.SUSPHRS)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("SUSPHRS");
							_unitMaintenanceScheduleBaseData.SUSPHRS = (int) value;
							InternalOnPropertyChanged("SUSPHRS", _unitMaintenanceScheduleBaseData.SUSPHRS);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("SUSPHRS");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("SUSPHRS");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "TIMEINT": // TimeInt
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is short)
					{
						// This column needs a boxed short. A plain literal such as 5 is boxed as
						// int and fails, so a caller must pass (short)5. A long or a byte is also
						// rejected.
						if ((short) value != _unitMaintenanceScheduleBaseData.TIMEINT)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("TIMEINT");
							_unitMaintenanceScheduleBaseData.TIMEINT = (short) value;
							InternalOnPropertyChanged("TIMEINT", _unitMaintenanceScheduleBaseData.TIMEINT);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("TIMEINT");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("TIMEINT");
						}
					}
					else
					{
						// The message names System.Int16 as the expected type.
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", System.Convert.ToString(value)));
					}
					break;
				case "TIMEUNIT": // TimeUnit, IntervalUnitOfMeasure
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is global::Welririx.AssetManagement.TimeUnit2)
					{
						// A TimeUnit2 value is routed to the IntervalUnitOfMeasure property. Only
						// a string goes straight into the column.
						SetProperty("IntervalUnitOfMeasure", value);
					}
					else if (value is string)
					{
						if ((string) value != _unitMaintenanceScheduleBaseData.TIMEUNIT)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("TIMEUNIT");
							_unitMaintenanceScheduleBaseData.TIMEUNIT = (string) value;
							InternalOnPropertyChanged("TIMEUNIT", _unitMaintenanceScheduleBaseData.TIMEUNIT);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("TIMEUNIT");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("TIMEUNIT");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "USGINT": // UsgInt
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is double)
					{
						if ((double) value != _unitMaintenanceScheduleBaseData.USGINT)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("USGINT");
							_unitMaintenanceScheduleBaseData.USGINT = (double) value;
							InternalOnPropertyChanged("USGINT", _unitMaintenanceScheduleBaseData.USGINT);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("USGINT");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("USGINT");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", System.Convert.ToString(value)));
					}
					break;
				case "USGLASTPM": // UsgLastPm
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is int)
					{
						if ((int) value != _unitMaintenanceScheduleBaseData.USGLASTPM)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("USGLASTPM");
							_unitMaintenanceScheduleBaseData.USGLASTPM = (int) value;
							InternalOnPropertyChanged("USGLASTPM", _unitMaintenanceScheduleBaseData.USGLASTPM);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("USGLASTPM");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("USGLASTPM");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "USGNEXTPM": // UsgNextPm
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is int)
					{
						if ((int) value != _unitMaintenanceScheduleBaseData.USGNEXTPM)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("USGNEXTPM");
							_unitMaintenanceScheduleBaseData.USGNEXTPM = (int) value;
							InternalOnPropertyChanged("USGNEXTPM", _unitMaintenanceScheduleBaseData.USGNEXTPM);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("USGNEXTPM");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("USGNEXTPM");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "WEEKDAY": // WeekDay
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is string)
					{
						if ((string) value != _unitMaintenanceScheduleBaseData.WEEKDAY)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("WEEKDAY");
							_unitMaintenanceScheduleBaseData.WEEKDAY = (string) value;
							InternalOnPropertyChanged("WEEKDAY", _unitMaintenanceScheduleBaseData.WEEKDAY);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("WEEKDAY");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("WEEKDAY");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "WEEKEND": // WeekEnd
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is string)
					{
						if ((string) value != _unitMaintenanceScheduleBaseData.WEEKEND)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("WEEKEND");
							_unitMaintenanceScheduleBaseData.WEEKEND = (string) value;
							InternalOnPropertyChanged("WEEKEND", _unitMaintenanceScheduleBaseData.WEEKEND);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("WEEKEND");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("WEEKEND");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "WORKDAY": // WorkDay
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is string)
					{
						if ((string) value != _unitMaintenanceScheduleBaseData.WORKDAY)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("WORKDAY");
							_unitMaintenanceScheduleBaseData.WORKDAY = (string) value;
							InternalOnPropertyChanged("WORKDAY", _unitMaintenanceScheduleBaseData.WORKDAY);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("WORKDAY");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("WORKDAY");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "WORKDAYSONLY": // WorkDaysOnly
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is string)
					{
						if ((string) value != _unitMaintenanceScheduleBaseData.WORKDAYSONLY)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("WORKDAYSONLY");
							_unitMaintenanceScheduleBaseData.WORKDAYSONLY = (string) value;
							InternalOnPropertyChanged("WORKDAYSONLY", _unitMaintenanceScheduleBaseData.WORKDAYSONLY);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("WORKDAYSONLY");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("WORKDAYSONLY");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "WOSTATUS": // WoStatus
					if (base.CanAutoLoad(name)) // Either we're loaded, or we don't auto-load
					{
						LoadByKey();
					}
					// Validates that the value is a valid type before setting the property
					if (value is string)
					{
						if ((string) value != _unitMaintenanceScheduleBaseData.WOSTATUS)
						{
							_unitMaintenanceScheduleBaseData.SetDirty("WOSTATUS");
							_unitMaintenanceScheduleBaseData.WOSTATUS = (string) value;
							InternalOnPropertyChanged("WOSTATUS", _unitMaintenanceScheduleBaseData.WOSTATUS);
						}
						if (IsEmptyValue(value))
						{
							_unitMaintenanceScheduleBaseData.SetNull("WOSTATUS");
						}
						else
						{
							_unitMaintenanceScheduleBaseData.SetNotNull("WOSTATUS");
						}
					}
					else
					{
						errResult = new global::Welririx.Core.Result(global::Welririx.Core.ResultCode.Component_ErrorInvalidValue, global::Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				// Names matched by no case fall through to the base component, which decides
				// whether the name is valid. Its result is returned unchanged. Matching above is
				// on the upper-cased name, so "actkey" and "ActKey" both reach the ACTKEY case. A
				// null name throws on ToUpper before any case is tried.
				default:
					// This proeprty is not defined at this component level, but may be valid on some other component that's out there
					errResult = base.SetDataValue(name, value);
					break;
			}
			// The return value is the only error signal. Callers that ignore it will not notice a
			// rejected type, since the field keeps its previous value.
			return errResult;
		}	}
}
