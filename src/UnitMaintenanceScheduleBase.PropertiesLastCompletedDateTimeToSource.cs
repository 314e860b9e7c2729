using System;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Logging;
using Welririx.Core.Util;
using Welririx.Core.State;
using Welririx.Core.Utility.Attributes;

using ComponentSchema;
using Welririx.WorkManagement;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Abstract Base Class for UnitMaintenanceSchedule which represents a Schedule that performs Maintenance on Units.
	/// </summary>
	public abstract partial class UnitMaintenanceScheduleBase : Component, IUnitMaintenanceScheduleBase
	{
		#region Properties
		/// <summary>
		/// Property that represents the Model field <see cref="Welririx.AssetManagement.UnitMaintenanceScheduleBase.LastCompletedDateTime"/>  
		/// <para>Date of the last maintenance performed</para>
		/// </summary>
		public virtual System.DateTime LastCompletedDateTime
		{
			get
			{
				// Loading runs before the field is read, so a record that has only its key set
				// returns stored data rather than the default.
				if (CanAutoLoad("LASTPMDTTM")) LoadByKey();
				return _unitMaintenanceScheduleBaseData.LASTPMDTTM;
			}
			set
			{
				// The load must happen before the comparison below. Otherwise the dirty check
				// would compare against an unloaded default and could miss or invent a change.
				if (CanAutoLoad("LASTPMDTTM")) LoadByKey();
				bool isNotifyPropertyChanged = false;
				if(_unitMaintenanceScheduleBaseData.LASTPMDTTM != value)
				{
					// The field is marked dirty before it is stored, and only when the incoming
					// value differs. Setting the same value again leaves it clean.
					_unitMaintenanceScheduleBaseData.SetDirty("LASTPMDTTM");
					isNotifyPropertyChanged = true;
				}
				// A value that IsEmptyValue treats as empty is saved as a database null, and the
				// in-memory field holds the DateTime null default instead.
				if (IsEmptyValue(value))
				{
					_unitMaintenanceScheduleBaseData.SetNull("LASTPMDTTM");
					_unitMaintenanceScheduleBaseData.LASTPMDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_unitMaintenanceScheduleBaseData.SetNotNull("LASTPMDTTM");
					_unitMaintenanceScheduleBaseData.LASTPMDTTM = value;
				}
				if(isNotifyPropertyChanged)
				{
					// The notification carries the value as stored, so listeners see the null
					// default rather than the raw input when the input was empty.
					InternalOnPropertyChanged("LASTPMDTTM", _unitMaintenanceScheduleBaseData.LASTPMDTTM);
				}
			}
		}
		/// <summary>
		/// Property that represents the Model field <see cref="Welririx.AssetManagement.UnitMaintenanceScheduleBase.LinearFromFeet"/>  
		/// <para>Linear from, as feet.</para>
		/// </summary>
		public virtual double LinearFromFeet
		{
			get
			{
				if (CanAutoLoad("LINEARFROMFT")) LoadByKey();
				return _unitMaintenanceScheduleBaseData.LINEARFROMFT;
			}
			set
			{
				if (CanAutoLoad("LINEARFROMFT")) LoadByKey();
				bool isNotifyPropertyChanged = false;
				if(_unitMaintenanceScheduleBaseData.LINEARFROMFT != value)
				{
					_unitMaintenanceScheduleBaseData.SetDirty("LINEARFROMFT");
					isNotifyPropertyChanged = true;
				}
				// An empty double becomes null with the double default stored. Whether 0 counts as
				// empty depends on IsEmptyValue.
				if (IsEmptyValue(value))
				{
					_unitMaintenanceScheduleBaseData.SetNull("LINEARFROMFT");
					_unitMaintenanceScheduleBaseData.LINEARFROMFT = NullDefault.DoubleDefault;
				}
				else
				{
					_unitMaintenanceScheduleBaseData.SetNotNull("LINEARFROMFT");
					_unitMaintenanceScheduleBaseData.LINEARFROMFT = value;
				}
				if(isNotifyPropertyChanged)
				{
					InternalOnPropertyChanged("LINEARFROMFT", _unitMaintenanceScheduleBaseData.LINEARFROMFT);
				}
			}
		}
		/// <summary>
		/// Property that represents the Model field <see cref="Welririx.AssetManagement.UnitMaintenanceScheduleBase.LinearFromMeters"/>  
		/// <para>Linear from, as meters.</para>
		/// </summary>
		public virtual double LinearFromMeters
		{
			get
			{
				if (CanAutoLoad("LINEARFROMM")) LoadByKey();
				return _unitMaintenanceScheduleBaseData.LINEARFROMM;
			}
			set
			{
				if (CanAutoLoad("LINEARFROMM")) LoadByKey();
				bool isNotifyPropertyChanged = false;
				if(_unitMaintenanceScheduleBaseData.LINEARFROMM != value)
				{
					_unitMaintenanceScheduleBaseData.SetDirty("LINEARFROMM");
					isNotifyPropertyChanged = true;
				}
				// The meters fields are stored independently of the feet fields. Nothing here
				// converts between them, so each pair must be set consistently by the caller.
				if (IsEmptyValue(value))
				{
					_unitMaintenanceScheduleBaseData.SetNull("LINEARFROMM");
					_unitMaintenanceScheduleBaseData.LINEARFROMM = NullDefault.DoubleDefault;
				}
				else
				{
					_unitMaintenanceScheduleBaseData.SetNotNull("LINEARFROMM");
					_unitMaintenanceScheduleBaseData.LINEARFROMM = value;
				}
				if(isNotifyPropertyChanged)
				{
					InternalOnPropertyChanged("LINEARFROMM", _unitMaintenanceScheduleBaseData.LINEARFROMM);
				}
			}
		}
		/// <summary>
		/// Property that represents the Model field <see cref="Welririx.AssetManagement.UnitMaintenanceScheduleBase.LinearToFeet"/>  
		/// <para>Linear to, as feet.</para>
		/// </summary>
		public virtual double LinearToFeet
		{
			get
			{
				if (CanAutoLoad("LINEARTOFT")) LoadByKey();
				return _unitMaintenanceScheduleBaseData.LINEARTOFT;
			}
			set
			{
				if (CanAutoLoad("LINEARTOFT")) LoadByKey();
				bool isNotifyPropertyChanged = false;
				if(_unitMaintenanceScheduleBaseData.LINEARTOFT != value)
				{
					_unitMaintenanceScheduleBaseData.SetDirty("LINEARTOFT");
					isNotifyPropertyChanged = true;
				}
				// An empty LinearToFeet is stored as null with the double default, as
				// LinearFromFeet is.
				if (IsEmptyValue(value))
				{
					_unitMaintenanceScheduleBaseData.SetNull("LINEARTOFT");
					_unitMaintenanceScheduleBaseData.LINEARTOFT = NullDefault.DoubleDefault;
				}
				else
				{
					_unitMaintenanceScheduleBaseData.SetNotNull("LINEARTOFT");
					_unitMaintenanceScheduleBaseData.LINEARTOFT = value;
				}
				if(isNotifyPropertyChanged)
				{
					InternalOnPropertyChanged("LINEARTOFT", _unitMaintenanceScheduleBaseData.LINEARTOFT);
				}
			}
		}
		/// <summary>
		/// Property that represents the Model field <see cref="Welririx.AssetManagement.UnitMaintenanceScheduleBase.LinearToMeters"/>  
		/// <para>Linear to, as meters.</para>
		/// </summary>
		public virtual double LinearToMeters
		{
			get
			{
				if (CanAutoLoad("LINEARTOM")) LoadByKey();
				return _unitMaintenanceScheduleBaseData.LINEARTOM;
			}
			set
			{
				if (CanAutoLoad("LINEARTOM")) LoadByKey();
				bool isNotifyPropertyChanged = false;
				if(_unitMaintenanceScheduleBaseData.LINEARTOM != value)
				{
					_unitMaintenanceScheduleBaseData.SetDirty("LINEARTOM");
					isNotifyPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_unitMaintenanceScheduleBaseData.SetNull("LINEARTOM");
					_unitMaintenanceScheduleBaseData.LINEARTOM = NullDefault.DoubleDefault;
				}
				else
				{
					_unitMaintenanceScheduleBaseData.SetNotNull("LINEARTOM");
					_unitMaintenanceScheduleBaseData.LINEARTOM = value;
				}
				if(isNotifyPropertyChanged)
				{
					InternalOnPropertyChanged("LINEARTOM", _unitMaintenanceScheduleBaseData.LINEARTOM);
				}
			}
		}
		/// <summary>
		/// Property that represents the Model field <see cref="Welririx.AssetManagement.UnitMaintenanceScheduleBase.MaintenanceType"/>  
		/// <para>Class representing the Maintenance Type in the context of a Schedule. As this is a base class the only value is ' '</para>
		/// </summary>
		public virtual IMaintenanceType MaintenanceType
		{
			get
			{
				if (CanAutoLoad("MAINTTYPE")) LoadByKey();
				//Create the key object for the Child class
				Result childCreateKeyResult = null;
				IComponent childComponent = null;
				//If the Key object is not set, set it to empty string
				if (_unitMaintenanceScheduleBaseData.MAINTTYPE == NullDefault.StringDefault)
				{
					// An unset key is replaced with a single space and marked not-null before the
					// child is looked up, so GetChild always receives a concrete key. After the
					// first read, the stored value is " " rather than the null default.
					_unitMaintenanceScheduleBaseData.MAINTTYPE = " ";
					_unitMaintenanceScheduleBaseData.SetNotNull("MAINTTYPE");
				}
				//Get the Child Component from the Key object
				childCreateKeyResult = GetChild("Welririx.WorkManagement.MaintenanceType", "MaintenanceType", ref childComponent, true);
				// When GetChild returns code 30, the flow runs the other way from the else branch:
				// the stored key is pushed onto the child, instead of the child's Code being
				// copied back into the record.
				if (childCreateKeyResult[0].Code == ResultCode.NewInstance)
				{
					//If the component is New and the Commit is not valid only set the Key 
					//Since Get hasn't been called you can be sure that the values didn't change literally
					((IMaintenanceType)childComponent).Code = _unitMaintenanceScheduleBaseData.MAINTTYPE;
				}
				else if (childComponent != null)
				{
					//Set the Key Parts in a way that is guaranteed not to change anything
					//This is becuase the Key might not match the literally values of the component
					//if the information has changed but a Get hasn't been called on this component
					_unitMaintenanceScheduleBaseData.MAINTTYPE = ((IMaintenanceType)childComponent).Code;
					// A plain read can change MAINTTYPE to the child's current Code, so this
					// getter raises a change notification. It does not call SetDirty, so reading
					// alone does not mark the field for saving.
					InternalOnPropertyChanged("MAINTTYPE", _unitMaintenanceScheduleBaseData.MAINTTYPE);
				}
				return (IMaintenanceType)childComponent;
			}
			set
			{
				if (CanAutoLoad("MAINTTYPE")) LoadByKey();
				bool isNotifyPropertyChanged = false;
				// Dirty check. With a null value, the field counts as changed only if it differs
				// from the null default. With a component, it counts as changed if its Code
				// differs from the stored key.
				if ((value == null && _unitMaintenanceScheduleBaseData.MAINTTYPE != NullDefault.StringDefault) || (value != null && _unitMaintenanceScheduleBaseData.MAINTTYPE != ((IComponentCode)value).Code))
				{
					_unitMaintenanceScheduleBaseData.SetDirty("MAINTTYPE");
					isNotifyPropertyChanged = true;
				}
				// A null component and a component whose Code is "" are treated alike: the child
				// link is dropped and the key becomes a single space, the same placeholder the
				// getter uses.
				if (value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.WorkManagement.MaintenanceType", "MaintenanceType");
					_unitMaintenanceScheduleBaseData.MAINTTYPE = " ";
				}
				else
				{
					// The child is attached before its Code is copied into the key, so the link
					// and the key refer to the same component once the setter returns.
					SetChild("Welririx.WorkManagement.MaintenanceType", "MaintenanceType", (IComponent)value);
					_unitMaintenanceScheduleBaseData.MAINTTYPE = ((IComponentCode)value).Code;
				}
				// The key column is marked not-null on both branches, so clearing a reference
				// stores " " rather than a database null.
				_unitMaintenanceScheduleBaseData.SetNotNull("MAINTTYPE");
				if(isNotifyPropertyChanged)
				{
					InternalOnPropertyChanged("MAINTTYPE", _unitMaintenanceScheduleBaseData.MAINTTYPE);
				}
			}
		}
		/// <summary>
		/// Property that represents the Model field <see cref="Welririx.AssetManagement.UnitMaintenanceScheduleBase.OnHold"/>  
		/// <para>Flag that indicates that maintenance scheduling needs to be stopped.</para>
		/// </summary>
		public virtual System.Boolean OnHold
		{
			get
			{
				if (CanAutoLoad("HOLD")) LoadByKey();
				// Only an exact "Y" reads as true. "N", an empty string and anything else read as
				// false.
				return _unitMaintenanceScheduleBaseData.HOLD=="Y";
			}
			set
			{
				if (CanAutoLoad("HOLD")) LoadByKey();
				bool isNotifyPropertyChanged = false;
				// The flag is compared in its stored "Y"/"N" form, so setting false on a field
				// already holding "N" raises no notification.
				if(_unitMaintenanceScheduleBaseData.HOLD != (value?"Y":"N"))
				{
					_unitMaintenanceScheduleBaseData.SetDirty("HOLD");
					isNotifyPropertyChanged = true;
				}
				// When IsEmptyValue treats the bool as empty, the column is marked null but still
				// holds "N", so the getter returns false.
				if (IsEmptyValue(value))
				{
					_unitMaintenanceScheduleBaseData.SetNull("HOLD");
					_unitMaintenanceScheduleBaseData.HOLD = "N";
				}
				else
				{
					_unitMaintenanceScheduleBaseData.SetNotNull("HOLD");
					_unitMaintenanceScheduleBaseData.HOLD = (value?"Y":"N");
				}
				if(isNotifyPropertyChanged)
				{
					InternalOnPropertyChanged("HOLD", _unitMaintenanceScheduleBaseData.HOLD);
				}
			}
		}
		/// <summary>
		/// Property that represents the Model field <see cref="Welririx.AssetManagement.UnitMaintenanceScheduleBase.PerformOnLastDayOfMonth"/>  
		/// <para>Flag that indicates to schedule maintenance on the last day of the month rather than the scheduled day.</para>
		/// </summary>
		public virtual System.Boolean PerformOnLastDayOfMonth
		{
			get
			{
				if (CanAutoLoad("ENDOFMON")) LoadByKey();
				// ENDOFMON uses the same "Y"/"N" encoding as HOLD. Only "Y" means true.
				return _unitMaintenanceScheduleBaseData.ENDOFMON=="Y";
			}
			set
			{
				if (CanAutoLoad("ENDOFMON")) LoadByKey();
				bool isNotifyPropertyChanged = false;
				if(_unitMaintenanceScheduleBaseData.ENDOFMON != (value?"Y":"N"))
				{
					_unitMaintenanceScheduleBaseData.SetDirty("ENDOFMON");
					isNotifyPropertyChanged = true;
				}
				// An empty value is stored as null with "N" in place, so the flag reads false.
				if (IsEmptyValue(value))
				{
					_unitMaintenanceScheduleBaseData.SetNull("ENDOFMON");
					_unitMaintenanceScheduleBaseData.ENDOFMON = "N";
				}
				else
				{
					_unitMaintenanceScheduleBaseData.SetNotNull("ENDOFMON");
					_unitMaintenanceScheduleBaseData.ENDOFMON = (value?"Y":"N");
				}
				if(isNotifyPropertyChanged)
				{
					InternalOnPropertyChanged("ENDOFMON", _unitMaintenanceScheduleBaseData.ENDOFMON);
				}
			}
		}
		/// <summary>
		/// Property that represents the Model field <see cref="Welririx.AssetManagement.UnitMaintenanceScheduleBase.PlannedQuantity"/>  
		/// <para>Planned quantity or volume for the Maintenance workorder.</para>
		/// </summary>
		public virtual double PlannedQuantity
		{
			get
			{
				if (CanAutoLoad("PLANNEDQTY")) LoadByKey();
				return _unitMaintenanceScheduleBaseData.PLANNEDQTY;
			}
			set
			{
				if (CanAutoLoad("PLANNEDQTY")) LoadByKey();
				bool isNotifyPropertyChanged = false;
				if(_unitMaintenanceScheduleBaseData.PLANNEDQTY != value)
				{
					_unitMaintenanceScheduleBaseData.SetDirty("PLANNEDQTY");
					isNotifyPropertyChanged = true;
				}
				// An empty PlannedQuantity is saved as null with the double default held in
				// memory.
				if (IsEmptyValue(value))
				{
					_unitMaintenanceScheduleBaseData.SetNull("PLANNEDQTY");
					_unitMaintenanceScheduleBaseData.PLANNEDQTY = NullDefault.DoubleDefault;
				}
				else
				{
					_unitMaintenanceScheduleBaseData.SetNotNull("PLANNEDQTY");
					_unitMaintenanceScheduleBaseData.PLANNEDQTY = value;
				}
				if(isNotifyPropertyChanged)
				{
					InternalOnPropertyChanged("PLANNEDQTY", _unitMaintenanceScheduleBaseData.PLANNEDQTY);
				}
			}
		}
		/// <summary>
		/// Property that represents the Model field <see cref="Welririx.AssetManagement.UnitMaintenanceScheduleBase.Priority"/>  
		/// <para>The priority of Corrective Maintenance.</para>
		/// </summary>
		public virtual IPriority Priority
		{
			get
			{
				// Same lazy-load pattern as MaintenanceType. PRI is filled with " " when unset,
				// and a read may change it to the child's Code.
				if (CanAutoLoad("PRI")) LoadByKey();
				//Create the key object for the Child class
				Result childCreateKeyResult = null;
				IComponent childComponent = null;
				//If the Key object is not set, set it to empty string
				if (_unitMaintenanceScheduleBaseData.PRI == NullDefault.StringDefault)
				{
					_unitMaintenanceScheduleBaseData.PRI = " ";
					_unitMaintenanceScheduleBaseData.SetNotNull("PRI");
				}
				//Get the Child Component from the Key object
				childCreateKeyResult = GetChild("Welririx.WorkManagement.Priority", "Priority", ref childComponent, true);
				// When GetChild returns code 30, the child takes the stored PRI, as in
				// MaintenanceType.
				if (childCreateKeyResult[0].Code == ResultCode.NewInstance)
				{
					//If the component is New and the Commit is not valid only set the Key 
					//Since Get hasn't been called you can be sure that the values didn't change literally
					((IPriority)childComponent).Code = _unitMaintenanceScheduleBaseData.PRI;
				}
				else if (childComponent != null)
				{
					//Set the Key Parts in a way that is guaranteed not to change anything
					//This is becuase the Key might not match the literally values of the component
					//if the information has changed but a Get hasn't been called on this component
					_unitMaintenanceScheduleBaseData.PRI = ((IPriority)childComponent).Code;
					InternalOnPropertyChanged("PRI", _unitMaintenanceScheduleBaseData.PRI);
				}
				return (IPriority)childComponent;
			}
			set
			{
				if (CanAutoLoad("PRI")) LoadByKey();
				bool isNotifyPropertyChanged = false;
				if ((value == null && _unitMaintenanceScheduleBaseData.PRI != NullDefault.StringDefault) || (value != null && _unitMaintenanceScheduleBaseData.PRI != ((IComponentCode)value).Code))
				{
					_unitMaintenanceScheduleBaseData.SetDirty("PRI");
					isNotifyPropertyChanged = true;
				}
				if (value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.WorkManagement.Priority", "Priority");
					_unitMaintenanceScheduleBaseData.PRI = " ";
				}
				else
				{
					SetChild("Welririx.WorkManagement.Priority", "Priority", (IComponent)value);
					_unitMaintenanceScheduleBaseData.PRI = ((IComponentCode)value).Code;
				}
				_unitMaintenanceScheduleBaseData.SetNotNull("PRI");
				if(isNotifyPropertyChanged)
				{
					InternalOnPropertyChanged("PRI", _unitMaintenanceScheduleBaseData.PRI);
				}
			}
		}
		/// <summary>
		/// Property that represents the Model field <see cref="Welririx.AssetManagement.UnitMaintenanceScheduleBase.Project"/>  
		/// <para>Class representing the Project values on this object in a SCHEDULE context.</para>
		/// </summary>
		public virtual IProject Project
		{
			get
			{
				// The Project key follows the same rules as the other child references: " " when
				// unset, and synced from the child's Code on read.
				if (CanAutoLoad("PROJECT")) LoadByKey();
				//Create the key object for the Child class
				Result childCreateKeyResult = null;
				IComponent childComponent = null;
				//If the Key object is not set, set it to empty string
				if (_unitMaintenanceScheduleBaseData.PROJECT == NullDefault.StringDefault)
				{
					_unitMaintenanceScheduleBaseData.PROJECT = " ";
					_unitMaintenanceScheduleBaseData.SetNotNull("PROJECT");
				}
				//Get the Child Component from the Key object
				childCreateKeyResult = GetChild("Welririx.WorkManagement.Project", "Project", ref childComponent, true);
				if (childCreateKeyResult[0].Code == ResultCode.NewInstance)
				{
					//If the component is New and the Commit is not valid only set the Key 
					//Since Get hasn't been called you can be sure that the values didn't change literally
					((IProject)childComponent).Code = _unitMaintenanceScheduleBaseData.PROJECT;
				}
				else if (childComponent != null)
				{
					//Set the Key Parts in a way that is guaranteed not to change anything
					//This is becuase the Key might not match the literally values of the component
					//if the information has changed but a Get hasn't been called on this component
					_unitMaintenanceScheduleBaseData.PROJECT = ((IProject)childComponent).Code;
					InternalOnPropertyChanged("PROJECT", _unitMaintenanceScheduleBaseData.PROJECT);
				}
				return (IProject)childComponent;
			}
			set
			{
				if (CanAutoLoad("PROJECT")) LoadByKey();
				bool isNotifyPropertyChanged = false;
				if ((value == null && _unitMaintenanceScheduleBaseData.PROJECT != NullDefault.StringDefault) || (value != null && _unitMaintenanceScheduleBaseData.PROJECT != ((IComponentCode)value).Code))
				{
					_unitMaintenanceScheduleBaseData.SetDirty("PROJECT");
					isNotifyPropertyChanged = true;
				}
				if (value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.WorkManagement.Project", "Project");
					_unitMaintenanceScheduleBaseData.PROJECT = " ";
				}
				else
				{
					SetChild("Welririx.WorkManagement.Project", "Project", (IComponent)value);
					_unitMaintenanceScheduleBaseData.PROJECT = ((IComponentCode)value).Code;
				}
				_unitMaintenanceScheduleBaseData.SetNotNull("PROJECT");
				if(isNotifyPropertyChanged)
				{
					InternalOnPropertyChanged("PROJECT", _unitMaintenanceScheduleBaseData.PROJECT);
				}
			}
		}
		/// <summary>
		/// Property that represents the Model field <see cref="Welririx.AssetManagement.UnitMaintenanceScheduleBase.RescheduleMethod"/>  
		/// </summary>
		public virtual RescheduleBy RescheduleMethod
		{
			get
			{
				if (CanAutoLoad("RESCHEDBY")) LoadByKey();
				string value = _unitMaintenanceScheduleBaseData.RESCHEDBY;
				// An empty RESCHEDBY string maps to RescheduleBy.None, so Unknown stands for
				// "no method stored" rather than for a stored character.
				if (value.Length == 0)
				{
					return (RescheduleBy)RescheduleBy.None;
				}
				// Only the first character is read, and its char code is cast to the enum. A
				// stored "X" gives (RescheduleBy)'X', even if no member has that value.
				return (RescheduleBy)value[0];
			}
			set
			{
				bool isNotifyPropertyChanged = false;
				// Here the notify flag is declared before the auto-load. The load still runs
				// before the comparison, so the dirty check sees the loaded value.
				if (CanAutoLoad("RESCHEDBY")) LoadByKey();
				// The enum value is written as a one-character string, the reverse of the getter,
				// so a value survives a set/get round trip.
				if(_unitMaintenanceScheduleBaseData.RESCHEDBY != ((char)value).ToString())
				{
					_unitMaintenanceScheduleBaseData.SetDirty("RESCHEDBY");
					isNotifyPropertyChanged = true;
				}
				// Unknown is stored as a null column with the string default, which matches how
				// the getter treats an empty string.
				if (value == RescheduleBy.None)
				{
					_unitMaintenanceScheduleBaseData.SetNull("RESCHEDBY");
					_unitMaintenanceScheduleBaseData.RESCHEDBY = NullDefault.StringDefault;
				}
				else
				{
					_unitMaintenanceScheduleBaseData.SetNotNull("RESCHEDBY");
					_unitMaintenanceScheduleBaseData.RESCHEDBY = ((char)value).ToString();
				}
				if(isNotifyPropertyChanged)
				{
					InternalOnPropertyChanged("RESCHEDBY", _unitMaintenanceScheduleBaseData.RESCHEDBY);
				}
			}
		}
		/// <summary>
		/// Property that represents the Model field <see cref="Welririx.AssetManagement.UnitMaintenanceScheduleBase.Responsibility"/>  
		/// <para>The responsibility for the Maintenance Work.</para>
		/// </summary>
		public virtual IResponsibility Responsibility
		{
			get
			{
				// The Responsibility key follows the same rules as the other child references.
				if (CanAutoLoad("RESPONSIBILITY")) LoadByKey();
				//Create the key object for the Child class
				Result childCreateKeyResult = null;
				IComponent childComponent = null;
				//If the Key object is not set, set it to empty string
				if (_unitMaintenanceScheduleBaseData.RESPONSIBILITY == NullDefault.StringDefault)
				{
					_unitMaintenanceScheduleBaseData.RESPONSIBILITY = " ";
					_unitMaintenanceScheduleBaseData.SetNotNull("RESPONSIBILITY");
				}
				//Get the Child Component from the Key object
				childCreateKeyResult = GetChild("Welririx.WorkManagement.Responsibility", "Responsibility", ref childComponent, true);
				if (childCreateKeyResult[0].Code == ResultCode.NewInstance)
				{
					//If the component is New and the Commit is not valid only set the Key 
					//Since Get hasn't been called you can be sure that the values didn't change literally
					((IResponsibility)childComponent).Code = _unitMaintenanceScheduleBaseData.RESPONSIBILITY;
				}
				else if (childComponent != null)
				{
					//Set the Key Parts in a way that is guaranteed not to change anything
					//This is becuase the Key might not match the literally values of the component
					//if the information has changed but a Get hasn't been called on this component
					_unitMaintenanceScheduleBaseData.RESPONSIBILITY = ((IResponsibility)childComponent).Code;
					InternalOnPropertyChanged("RESPONSIBILITY", _unitMaintenanceScheduleBaseData.RESPONSIBILITY);
				}
				return (IResponsibility)childComponent;
			}
			set
			{
				if (CanAutoLoad("RESPONSIBILITY")) LoadByKey();
				bool isNotifyPropertyChanged = false;
				if ((value == null && _unitMaintenanceScheduleBaseData.RESPONSIBILITY != NullDefault.StringDefault) || (value != null && _unitMaintenanceScheduleBaseData.RESPONSIBILITY != ((IComponentCode)value).Code))
				{
					_unitMaintenanceScheduleBaseData.SetDirty("RESPONSIBILITY");
					isNotifyPropertyChanged = true;
				}
				if (value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.WorkManagement.Responsibility", "Responsibility");
					_unitMaintenanceScheduleBaseData.RESPONSIBILITY = " ";
				}
				else
				{
					SetChild("Welririx.WorkManagement.Responsibility", "Responsibility", (IComponent)value);
					_unitMaintenanceScheduleBaseData.RESPONSIBILITY = ((IComponentCode)value).Code;
				}
				_unitMaintenanceScheduleBaseData.SetNotNull("RESPONSIBILITY");
				if(isNotifyPropertyChanged)
				{
					InternalOnPropertyChanged("RESPONSIBILITY", _unitMaintenanceScheduleBaseData.RESPONSIBILITY);
				}
			}
		}
		/// <summary>
		/// Property that represents the Model field <see cref="Welririx.AssetManagement.UnitMaintenanceScheduleBase.RoadwayAttribute"/>  
		/// <para>Schedule'd Route/Roadway Attribute</para>
		/// </summary>
		public virtual System.Int32 RoadwayAttribute
		{
			get
			{
				if (CanAutoLoad("RWATTRKEY")) LoadByKey();
				return _unitMaintenanceScheduleBaseData.RWATTRKEY;
			}
			set
			{
				if (CanAutoLoad("RWATTRKEY")) LoadByKey();
				bool isNotifyPropertyChanged = false;
				if(_unitMaintenanceScheduleBaseData.RWATTRKEY != value)
				{
					_unitMaintenanceScheduleBaseData.SetDirty("RWATTRKEY");
					isNotifyPropertyChanged = true;
				}
				// An empty RoadwayAttribute key is stored as null with the int default held in
				// memory.
				if (IsEmptyValue(value))
				{
					_unitMaintenanceScheduleBaseData.SetNull("RWATTRKEY");
					_unitMaintenanceScheduleBaseData.RWATTRKEY = NullDefault.IntDefault;
				}
				else
				{
					_unitMaintenanceScheduleBaseData.SetNotNull("RWATTRKEY");
					_unitMaintenanceScheduleBaseData.RWATTRKEY = value;
				}
				if(isNotifyPropertyChanged)
				{
					InternalOnPropertyChanged("RWATTRKEY", _unitMaintenanceScheduleBaseData.RWATTRKEY);
				}
			}
		}
		/// <summary>
		/// Property that represents the Model field <see cref="Welririx.AssetManagement.UnitMaintenanceScheduleBase.RoadwayAttributeType"/>  
		/// </summary>
		public virtual RoadwayAttributeType RoadwayAttributeType
		{
			get
			{
				if (CanAutoLoad("RWATTRTYPE")) LoadByKey();
				return (RoadwayAttributeType)_unitMaintenanceScheduleBaseData.RWATTRTYPE;
			}
			set
			{
				bool isNotifyPropertyChanged = false;
				if (CanAutoLoad("RWATTRTYPE")) LoadByKey();
				if(_unitMaintenanceScheduleBaseData.RWATTRTYPE != (int)value)
				{
					_unitMaintenanceScheduleBaseData.SetDirty("RWATTRTYPE");
					isNotifyPropertyChanged = true;
				}
				// Unknown is stored as null with the int default. The getter casts the stored int
				// straight back to the enum, so the null default reads back as whatever member has
				// that number.
				if ((RoadwayAttributeType)value == RoadwayAttributeType.Unknown)
				{
					_unitMaintenanceScheduleBaseData.SetNull("RWATTRTYPE");
					_unitMaintenanceScheduleBaseData.RWATTRTYPE = NullDefault.IntDefault;
				}
				else
				{
					_unitMaintenanceScheduleBaseData.SetNotNull("RWATTRTYPE");
					_unitMaintenanceScheduleBaseData.RWATTRTYPE = (int)value;
				}
				if(isNotifyPropertyChanged)
				{
					InternalOnPropertyChanged("RWATTRTYPE", _unitMaintenanceScheduleBaseData.RWATTRTYPE);
				}
			}
		}
		/// <summary>
		/// Property that represents the Model field <see cref="Welririx.AssetManagement.UnitMaintenanceScheduleBase.RoadwayXSP"/>  
		/// <para>Xsp</para>
		/// </summary>
		public virtual System.String RoadwayXSP
		{
			get
			{
				if (CanAutoLoad("RWXSP")) LoadByKey();
				return _unitMaintenanceScheduleBaseData.RWXSP;
			}
			set
			{
				if (CanAutoLoad("RWXSP")) LoadByKey();
				bool isNotifyPropertyChanged = false;
				if(_unitMaintenanceScheduleBaseData.RWXSP != value)
				{
					_unitMaintenanceScheduleBaseData.SetDirty("RWXSP");
					isNotifyPropertyChanged = true;
				}
				// An empty RoadwayXSP string is stored as null with the string default held in
				// memory.
				if (IsEmptyValue(value))
				{
					_unitMaintenanceScheduleBaseData.SetNull("RWXSP");
					_unitMaintenanceScheduleBaseData.RWXSP = NullDefault.StringDefault;
				}
				else
				{
					_unitMaintenanceScheduleBaseData.SetNotNull("RWXSP");
					_unitMaintenanceScheduleBaseData.RWXSP = value;
				}
				if(isNotifyPropertyChanged)
				{
					InternalOnPropertyChanged("RWXSP", _unitMaintenanceScheduleBaseData.RWXSP);
				}
			}
		}
		/// <summary>
		/// Property that represents the Model field <see cref="Welririx.AssetManagement.UnitMaintenanceScheduleBase.ScheduledDateTime"/>  
		/// <para>Date the next maintenance in this schedule will be performed</para>
		/// </summary>
		public virtual System.DateTime ScheduledDateTime
		{
			get
			{
				if (CanAutoLoad("SCHEDDTTM")) LoadByKey();
				return _unitMaintenanceScheduleBaseData.SCHEDDTTM;
			}
			set
			{
				if (CanAutoLoad("SCHEDDTTM")) LoadByKey();
				bool isNotifyPropertyChanged = false;
				if(_unitMaintenanceScheduleBaseData.SCHEDDTTM != value)
				{
					_unitMaintenanceScheduleBaseData.SetDirty("SCHEDDTTM");
					isNotifyPropertyChanged = true;
				}
				// An empty ScheduledDateTime is saved as null with the DateTime null default in
				// memory.
				if (IsEmptyValue(value))
				{
					_unitMaintenanceScheduleBaseData.SetNull("SCHEDDTTM");
					_unitMaintenanceScheduleBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_unitMaintenanceScheduleBaseData.SetNotNull("SCHEDDTTM");
					_unitMaintenanceScheduleBaseData.SCHEDDTTM = value;
				}
				if(isNotifyPropertyChanged)
				{
					InternalOnPropertyChanged("SCHEDDTTM", _unitMaintenanceScheduleBaseData.SCHEDDTTM);
				}
			}
		}
		/// <summary>
		/// Property that represents the Model field <see cref="Welririx.AssetManagement.UnitMaintenanceScheduleBase.ScheduleGroup"/>  
		/// <para>Schedule group</para>
		/// </summary>
		public virtual IScheduleGroup ScheduleGroup
		{
			get
			{
				// The ScheduleGroup child is looked up under the AssetManagement namespace, while
				// the other references use WorkManagement. The key handling is the same.
				if (CanAutoLoad("SCHEDGRP")) LoadByKey();
				//Create the key object for the Child class
				Result childCreateKeyResult = null;
				IComponent childComponent = null;
				//If the Key object is not set, set it to empty string
				if (_unitMaintenanceScheduleBaseData.SCHEDGRP == NullDefault.StringDefault)
				{
					_unitMaintenanceScheduleBaseData.SCHEDGRP = " ";
					_unitMaintenanceScheduleBaseData.SetNotNull("SCHEDGRP");
				}
				//Get the Child Component from the Key object
				childCreateKeyResult = GetChild("Welririx.AssetManagement.ScheduleGroup", "ScheduleGroup", ref childComponent, true);
				if (childCreateKeyResult[0].Code == ResultCode.NewInstance)
				{
					//If the component is New and the Commit is not valid only set the Key 
					//Since Get hasn't been called you can be sure that the values didn't change literally
					((IScheduleGroup)childComponent).Code = _unitMaintenanceScheduleBaseData.SCHEDGRP;
				}
				else if (childComponent != null)
				{
					//Set the Key Parts in a way that is guaranteed not to change anything
					//This is becuase the Key might not match the literally values of the component
					//if the information has changed but a Get hasn't been called on this component
					_unitMaintenanceScheduleBaseData.SCHEDGRP = ((IScheduleGroup)childComponent).Code;
					InternalOnPropertyChanged("SCHEDGRP", _unitMaintenanceScheduleBaseData.SCHEDGRP);
				}
				return (IScheduleGroup)childComponent;
			}
			set
			{
				if (CanAutoLoad("SCHEDGRP")) LoadByKey();
				bool isNotifyPropertyChanged = false;
				if ((value == null && _unitMaintenanceScheduleBaseData.SCHEDGRP != NullDefault.StringDefault) || (value != null && _unitMaintenanceScheduleBaseData.SCHEDGRP != ((IComponentCode)value).Code))
				{
					_unitMaintenanceScheduleBaseData.SetDirty("SCHEDGRP");
					isNotifyPropertyChanged = true;
				}
				// A null group, or one whose Code is "", detaches the child and stores the " "
				// placeholder.
				if (value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.AssetManagement.ScheduleGroup", "ScheduleGroup");
					_unitMaintenanceScheduleBaseData.SCHEDGRP = " ";
				}
				else
				{
					SetChild("Welririx.AssetManagement.ScheduleGroup", "ScheduleGroup", (IComponent)value);
					_unitMaintenanceScheduleBaseData.SCHEDGRP = ((IComponentCode)value).Code;
				}
				_unitMaintenanceScheduleBaseData.SetNotNull("SCHEDGRP");
				if(isNotifyPropertyChanged)
				{
					InternalOnPropertyChanged("SCHEDGRP", _unitMaintenanceScheduleBaseData.SCHEDGRP);
				}
			}
		}
		/// <summary>
		/// Property that represents the Model field <see cref="Welririx.AssetManagement.UnitMaintenanceScheduleBase.Source"/>  
		/// <para>Class representing the Source values on this object in a SCHEDULE context.</para>
		/// </summary>
		public virtual ISource Source
		{
			get
			{
				// The Source key follows the same rules as the other child references.
				if (CanAutoLoad("SRC")) LoadByKey();
				//Create the key object for the Child class
				Result childCreateKeyResult = null;
				IComponent childComponent = null;
				//If the Key object is not set, set it to empty string
				if (_unitMaintenanceScheduleBaseData.SRC == NullDefault.StringDefault)
				{
					_unitMaintenanceScheduleBaseData.SRC = " ";
					_unitMaintenanceScheduleBaseData.SetNotNull("SRC");
				}
				//Get the Child Component from the Key object
				childCreateKeyResult = GetChild("Welririx.WorkManagement.Source", "Source", ref childComponent, true);
				if (childCreateKeyResult[0].Code == ResultCode.NewInstance)
				{
					//If the component is New and the Commit is not valid only set the Key 
					//Since Get hasn't been called you can be sure that the values didn't change literally
					((ISource)childComponent).Code = _unitMaintenanceScheduleBaseData.SRC;
				}
				else if (childComponent != null)
				{
					//Set the Key Parts in a way that is guaranteed not to change anything
					//This is becuase the Key might not match the literally values of the component
					//if the information has changed but a Get hasn't been called on this component
					_unitMaintenanceScheduleBaseData.SRC = ((ISource)childComponent).Code;
					InternalOnPropertyChanged("SRC", _unitMaintenanceScheduleBaseData.SRC);
				}
				return (ISource)childComponent;
			}
			set
			{
				if (CanAutoLoad("SRC")) LoadByKey();
				bool isNotifyPropertyChanged = false;
				if ((value == null && _unitMaintenanceScheduleBaseData.SRC != NullDefault.StringDefault) || (value != null && _unitMaintenanceScheduleBaseData.SRC != ((IComponentCode)value).Code))
				{
					_unitMaintenanceScheduleBaseData.SetDirty("SRC");
					isNotifyPropertyChanged = true;
				}
				// A null Source, or one whose Code is "", detaches the child and stores the " "
				// placeholder.
				if (value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.WorkManagement.Source", "Source");
					_unitMaintenanceScheduleBaseData.SRC = " ";
				}
				else
				{
					SetChild("Welririx.WorkManagement.Source", "Source", (IComponent)value);
					_unitMaintenanceScheduleBaseData.SRC = ((IComponentCode)value).Code;
				}
				_unitMaintenanceScheduleBaseData.SetNotNull("SRC");
				if(isNotifyPropertyChanged)
				{
					InternalOnPropertyChanged("SRC", _unitMaintenanceScheduleBaseData.SRC);
				}
			}
		}
		#endregion
	}
}
