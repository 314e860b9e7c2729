using System;
using System.CodeDom.Compiler;
using System.Xml.XPath;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.AssetManagement
{
	#region GroupInspectionLaborCostBase Component

	/// <summary>
	/// Abstract GroupInspectionLaborCostBase component.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class GroupInspectionLaborCostBase : Welririx.Core.Business.Component, Welririx.AssetManagement.IGroupInspectionLaborCostBase
	{
		protected static SchemaTable m_SchemaTable;
		private GroupInspectionLaborCostBaseData _groupInspectionLaborCostBaseData = new GroupInspectionLaborCostBaseData();

		#region Constructors
		
		public GroupInspectionLaborCostBase()
		{
			m_sTableName = "GRPINSPCOSTLABR";
			KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
			ParentLinkages.Add(new DBParentLinkage("GRPINSPKEY", "GROUPINSPKEY", "GROUPINSP"));
			SetDefaultValues();
		}

		public GroupInspectionLaborCostBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "GRPINSPCOSTLABR";
			KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
			ParentLinkages.Add(new DBParentLinkage("GRPINSPKEY", "GROUPINSPKEY", "GROUPINSP")); 
			SetDefaultValues();
		}
		
		#endregion

		#region Data Properties

		public virtual decimal BenefitMultiplier
		{
			get
			{
				if (CanAutoLoad("BNFTMULT"))
				{
					LoadByKey();
				}
				return this._groupInspectionLaborCostBaseData.BNFTMULT;
			}
			set
			{
				if (CanAutoLoad("BNFTMULT"))
				{
					LoadByKey();
				}
  
				bool raiseEvent = false;
				if (this._groupInspectionLaborCostBaseData.BNFTMULT != value)
				{
					this._groupInspectionLaborCostBaseData.SetDirty("BNFTMULT");
					raiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					this._groupInspectionLaborCostBaseData.SetNull("BNFTMULT");
					this._groupInspectionLaborCostBaseData.BNFTMULT = NullDefault.DecimalDefault;
				}
				else
				{
					this._groupInspectionLaborCostBaseData.SetNotNull("BNFTMULT"); 
					this._groupInspectionLaborCostBaseData.BNFTMULT = System.Math.Round(value, 4);
				} 
 
				if (raiseEvent)
				{
					InternalOnPropertyChanged("BNFTMULT", this._groupInspectionLaborCostBaseData.BNFTMULT);
				}
			}
		}
		
		// BenefitRate		
		public virtual decimal BenefitRate
		{
			get
			{
				if (CanAutoLoad("BNFTRATE"))
				{
					LoadByKey();
				}
				return this._groupInspectionLaborCostBaseData.BNFTRATE;
			}
			set
			{
				if (CanAutoLoad("BNFTRATE"))
				{
					LoadByKey();
				}
  
				bool raiseEvent = false;
				if (this._groupInspectionLaborCostBaseData.BNFTRATE != value)
				{
					this._groupInspectionLaborCostBaseData.SetDirty("BNFTRATE");
					raiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					this._groupInspectionLaborCostBaseData.SetNull("BNFTRATE");
					this._groupInspectionLaborCostBaseData.BNFTRATE = NullDefault.DecimalDefault;
				}
				else
				{
					this._groupInspectionLaborCostBaseData.SetNotNull("BNFTRATE"); 
					this._groupInspectionLaborCostBaseData.BNFTRATE = System.Math.Round(value, 4);
				} 
 
				if (raiseEvent)
				{
					InternalOnPropertyChanged("BNFTRATE", this._groupInspectionLaborCostBaseData.BNFTRATE);
				}
			}
		}
		
		// ChargeDateTime		
		public virtual DateTime ChargeDateTime
		{
			get
			{
				if (CanAutoLoad("CHRGDTTM"))
				{
					LoadByKey();
				}
				return this._groupInspectionLaborCostBaseData.CHRGDTTM;
			}
			set
			{
				if (CanAutoLoad("CHRGDTTM"))
				{
					LoadByKey();
				}
  
				bool raiseEvent = false;
				if (this._groupInspectionLaborCostBaseData.CHRGDTTM != value)
				{
					this._groupInspectionLaborCostBaseData.SetDirty("CHRGDTTM");
					raiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					this._groupInspectionLaborCostBaseData.SetNull("CHRGDTTM");
					this._groupInspectionLaborCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					this._groupInspectionLaborCostBaseData.SetNotNull("CHRGDTTM"); 
					this._groupInspectionLaborCostBaseData.CHRGDTTM = value;
				} 
 
				if (raiseEvent)
				{
					InternalOnPropertyChanged("CHRGDTTM", this._groupInspectionLaborCostBaseData.CHRGDTTM);
				}
			}
		}
		
		// ChargeDateTimeEnd		
		public virtual DateTime ChargeDateTimeEnd
		{
			get
			{
				if (CanAutoLoad("CHRGDTTMTO"))
				{
					LoadByKey();
				}
				return this._groupInspectionLaborCostBaseData.CHRGDTTMTO;
			}
			set
			{
				if (CanAutoLoad("CHRGDTTMTO"))
				{
					LoadByKey();
				}
  
				bool raiseEvent = false;
				if (this._groupInspectionLaborCostBaseData.CHRGDTTMTO != value)
				{
					this._groupInspectionLaborCostBaseData.SetDirty("CHRGDTTMTO");
					raiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					this._groupInspectionLaborCostBaseData.SetNull("CHRGDTTMTO");
					this._groupInspectionLaborCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
				}
				else
				{
					this._groupInspectionLaborCostBaseData.SetNotNull("CHRGDTTMTO"); 
					this._groupInspectionLaborCostBaseData.CHRGDTTMTO = value;
				} 
 
				if (raiseEvent)
				{
					InternalOnPropertyChanged("CHRGDTTMTO", this._groupInspectionLaborCostBaseData.CHRGDTTMTO);
				}
			}
		}
		
		// Comments		
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				return this._groupInspectionLaborCostBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
  
				bool raiseEvent = false;
				if (this._groupInspectionLaborCostBaseData.COMMENTS != value)
				{
					this._groupInspectionLaborCostBaseData.SetDirty("COMMENTS");
					raiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					this._groupInspectionLaborCostBaseData.SetNull("COMMENTS");
					this._groupInspectionLaborCostBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					this._groupInspectionLaborCostBaseData.SetNotNull("COMMENTS"); 
					this._groupInspectionLaborCostBaseData.COMMENTS = value;
				} 
 
				if (raiseEvent)
				{
					InternalOnPropertyChanged("COMMENTS", this._groupInspectionLaborCostBaseData.COMMENTS);
				}
			}
		}
		
		// CostKey		
		public virtual int CostKey
		{
			get
			{
				return this._groupInspectionLaborCostBaseData.COSTKEY;
			}
			set
			{
				bool notifyParent = false;
				bool raiseEvent = false;
				if (this._groupInspectionLaborCostBaseData.COSTKEY != value)
				{
					this._groupInspectionLaborCostBaseData.SetDirty("COSTKEY");
					raiseEvent = true;
					IsValid = false; 
					IsLoaded = false;
					notifyParent = true;
				}
				if (IsEmptyValue(value))
				{
					this._groupInspectionLaborCostBaseData.SetNull("COSTKEY");
					this._groupInspectionLaborCostBaseData.COSTKEY = NullDefault.IntDefault;
				}
				else
				{
					this._groupInspectionLaborCostBaseData.SetNotNull("COSTKEY"); 
					this._groupInspectionLaborCostBaseData.COSTKEY = value;
				} 
 
				if (notifyParent)
				{
					NotifyParent();
				}
				if (raiseEvent)
				{
					InternalOnPropertyChanged("COSTKEY", this._groupInspectionLaborCostBaseData.COSTKEY);
				}
			}
		}
		
		public virtual Welririx.Resources.IBudgetNumber DestinationBudgetKey
		{
			get
			{
				if (CanAutoLoad("DSTBGTKEY"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent obj = null;
				if (this._groupInspectionLaborCostBaseData.DSTBGTKEY == NullDefault.IntDefault)
				{
					this._groupInspectionLaborCostBaseData.DSTBGTKEY = 1;
					this._groupInspectionLaborCostBaseData.SetNotNull("DSTBGTKEY");
				}
				result = GetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", out obj);
				if (result[0].Code == ResultCode.NewInstance)
				{
					((Welririx.Resources.IBudgetNumber)obj).BudgetNumberKey = this._groupInspectionLaborCostBaseData.DSTBGTKEY;
				}
				else if (obj != null)
				{
					this._groupInspectionLaborCostBaseData.DSTBGTKEY = ((Welririx.Resources.IBudgetNumber)obj).BudgetNumberKey;
					InternalOnPropertyChanged("DSTBGTKEY", this._groupInspectionLaborCostBaseData.DSTBGTKEY);
				}

				return (Welririx.Resources.IBudgetNumber)obj;
			}
			set
			{
				if (CanAutoLoad("DSTBGTKEY"))
				{
					LoadByKey();
				}
			
				bool raiseEvent = false;
				if (
					(value == null && this._groupInspectionLaborCostBaseData.DSTBGTKEY != NullDefault.IntDefault) ||
					(value != null && this._groupInspectionLaborCostBaseData.DSTBGTKEY != value.BudgetNumberKey) )
				{
					this._groupInspectionLaborCostBaseData.SetDirty("DSTBGTKEY");
					raiseEvent = true;
				}
				if (value == null || value.BudgetNumberKey == 0)
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey");
					this._groupInspectionLaborCostBaseData.DSTBGTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", value);
					this._groupInspectionLaborCostBaseData.DSTBGTKEY = value.BudgetNumberKey;
				}
				this._groupInspectionLaborCostBaseData.SetNotNull("DSTBGTKEY");

				if (raiseEvent)
				{
					InternalOnPropertyChanged("DSTBGTKEY", this._groupInspectionLaborCostBaseData.DSTBGTKEY);
				}
			}
		}
		
		public virtual Welririx.Resources.IEmployee Employee
		{
			get
			{
				if (CanAutoLoad("EMPID"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent obj = null;
				if (this._groupInspectionLaborCostBaseData.EMPID == NullDefault.StringDefault)
				{
					this._groupInspectionLaborCostBaseData.EMPID = " ";
					this._groupInspectionLaborCostBaseData.SetNotNull("EMPID");
				}
				result = GetChild("Welririx.Resources.Employee", "Employee", out obj);
				if (result[0].Code == ResultCode.NewInstance)
				{
					((Welririx.Resources.IEmployee)obj).EmployeeID = this._groupInspectionLaborCostBaseData.EMPID;
				}
				else if (obj != null)
				{
					this._groupInspectionLaborCostBaseData.EMPID = ((Welririx.Resources.IEmployee)obj).EmployeeID;
					InternalOnPropertyChanged("EMPID", this._groupInspectionLaborCostBaseData.EMPID);
				}

				return (Welririx.Resources.IEmployee)obj;
			}
			set
			{
				if (CanAutoLoad("EMPID"))
				{
					LoadByKey();
				}
			
				bool raiseEvent = false;
				if (
					(value == null && this._groupInspectionLaborCostBaseData.EMPID != NullDefault.StringDefault) ||
					(value != null && this._groupInspectionLaborCostBaseData.EMPID != value.EmployeeID) )
				{
					this._groupInspectionLaborCostBaseData.SetDirty("EMPID");
					raiseEvent = true;
				}
				if (value == null || value.EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "Employee");
					this._groupInspectionLaborCostBaseData.EMPID = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "Employee", value);
					this._groupInspectionLaborCostBaseData.EMPID = value.EmployeeID;
				}
				this._groupInspectionLaborCostBaseData.SetNotNull("EMPID");

				if (raiseEvent)
				{
					InternalOnPropertyChanged("EMPID", this._groupInspectionLaborCostBaseData.EMPID);
				}
			}
		}
		
		public virtual Welririx.AssetManagement.IGroupInspection GroupInspection
		{
			get
			{
				if (CanAutoLoad("GRPINSPKEY"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent obj = null;
				if (this._groupInspectionLaborCostBaseData.GRPINSPKEY == NullDefault.IntDefault)
				{
					this._groupInspectionLaborCostBaseData.GRPINSPKEY = 1;
					this._groupInspectionLaborCostBaseData.SetNotNull("GRPINSPKEY");
				}
				result = GetChild("Welririx.AssetManagement.GroupInspection", "GroupInspection", out obj);
				if (result[0].Code == ResultCode.NewInstance)
				{
					((Welririx.AssetManagement.IGroupInspection)obj).GroupInspectionKey = this._groupInspectionLaborCostBaseData.GRPINSPKEY;
				}
				else if (obj != null)
				{
					this._groupInspectionLaborCostBaseData.GRPINSPKEY = ((Welririx.AssetManagement.IGroupInspection)obj).GroupInspectionKey;
					InternalOnPropertyChanged("GRPINSPKEY", this._groupInspectionLaborCostBaseData.GRPINSPKEY);
				}

				return (Welririx.AssetManagement.IGroupInspection)obj;
			}
			set
			{
				if (CanAutoLoad("GRPINSPKEY"))
				{
					LoadByKey();
				}
			
				bool raiseEvent = false;
				if (
					(value == null && this._groupInspectionLaborCostBaseData.GRPINSPKEY != NullDefault.IntDefault) ||
					(value != null && this._groupInspectionLaborCostBaseData.GRPINSPKEY != value.GroupInspectionKey) )
				{
					this._groupInspectionLaborCostBaseData.SetDirty("GRPINSPKEY");
					raiseEvent = true;
				}
				if (value == null || value.GroupInspectionKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.GroupInspection", "GroupInspection");
					this._groupInspectionLaborCostBaseData.GRPINSPKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.GroupInspection", "GroupInspection", value);
					this._groupInspectionLaborCostBaseData.GRPINSPKEY = value.GroupInspectionKey;
				}
				this._groupInspectionLaborCostBaseData.SetNotNull("GRPINSPKEY");

				if (raiseEvent)
				{
					InternalOnPropertyChanged("GRPINSPKEY", this._groupInspectionLaborCostBaseData.GRPINSPKEY);
				}
			}
		}
		
		// HourlyAdjustment		
		public virtual decimal HourlyAdjustment
		{
			get
			{
				if (CanAutoLoad("HRLYADJ"))
				{
					LoadByKey();
				}
				return this._groupInspectionLaborCostBaseData.HRLYADJ;
			}
			set
			{
				if (CanAutoLoad("HRLYADJ"))
				{
					LoadByKey();
				}
  
				bool raiseEvent = false;
				if (this._groupInspectionLaborCostBaseData.HRLYADJ != value)
				{
					this._groupInspectionLaborCostBaseData.SetDirty("HRLYADJ");
					raiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					this._groupInspectionLaborCostBaseData.SetNull("HRLYADJ");
					this._groupInspectionLaborCostBaseData.HRLYADJ = NullDefault.DecimalDefault;
				}
				else
				{
					this._groupInspectionLaborCostBaseData.SetNotNull("HRLYADJ"); 
					this._groupInspectionLaborCostBaseData.HRLYADJ = System.Math.Round(value, 4);
				} 
 
				if (raiseEvent)
				{
					InternalOnPropertyChanged("HRLYADJ", this._groupInspectionLaborCostBaseData.HRLYADJ);
				}
			}
		}
		
		// HoursWorked		
		public virtual double HoursWorked
		{
			get
			{
				if (CanAutoLoad("USAGE"))
				{
					LoadByKey();
				}
				return this._groupInspectionLaborCostBaseData.USAGE;
			}
			set
			{
				if (CanAutoLoad("USAGE"))
				{
					LoadByKey();
				}
  
				bool raiseEvent = false;
				if (this._groupInspectionLaborCostBaseData.USAGE != value)
				{
					this._groupInspectionLaborCostBaseData.SetDirty("USAGE");
					raiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					this._groupInspectionLaborCostBaseData.SetNull("USAGE");
					this._groupInspectionLaborCostBaseData.USAGE = NullDefault.DoubleDefault;
				}
				else
				{
					this._groupInspectionLaborCostBaseData.SetNotNull("USAGE"); 
					this._groupInspectionLaborCostBaseData.USAGE = value;
				} 
 
				if (raiseEvent)
				{
					InternalOnPropertyChanged("USAGE", this._groupInspectionLaborCostBaseData.USAGE);
				}
			}
		}
		
		public virtual Welririx.Resources.IJobClass JobClassification
		{
			get
			{
				if (CanAutoLoad("JOBCLASS"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent obj = null;
				if (this._groupInspectionLaborCostBaseData.JOBCLASS == NullDefault.StringDefault)
				{
					this._groupInspectionLaborCostBaseData.JOBCLASS = " ";
					this._groupInspectionLaborCostBaseData.SetNotNull("JOBCLASS");
				}
				result = GetChild("Welririx.Resources.JobClass", "JobClassification", out obj);
				if (result[0].Code == ResultCode.NewInstance)
				{
					((Welririx.Resources.IJobClass)obj).Code = this._groupInspectionLaborCostBaseData.JOBCLASS;
				}
				else if (obj != null)
				{
					this._groupInspectionLaborCostBaseData.JOBCLASS = ((Welririx.Resources.IJobClass)obj).Code;
					InternalOnPropertyChanged("JOBCLASS", this._groupInspectionLaborCostBaseData.JOBCLASS);
				}

				return (Welririx.Resources.IJobClass)obj;
			}
			set
			{
				if (CanAutoLoad("JOBCLASS"))
				{
					LoadByKey();
				}
			
				bool raiseEvent = false;
				if (
					(value == null && this._groupInspectionLaborCostBaseData.JOBCLASS != NullDefault.StringDefault) ||
					(value != null && this._groupInspectionLaborCostBaseData.JOBCLASS != value.Code) )
				{
					this._groupInspectionLaborCostBaseData.SetDirty("JOBCLASS");
					raiseEvent = true;
				}
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.Resources.JobClass", "JobClassification");
					this._groupInspectionLaborCostBaseData.JOBCLASS = " ";
				}
				else
				{
					SetChild("Welririx.Resources.JobClass", "JobClassification", value);
					this._groupInspectionLaborCostBaseData.JOBCLASS = value.Code;
				}
				this._groupInspectionLaborCostBaseData.SetNotNull("JOBCLASS");

				if (raiseEvent)
				{
					InternalOnPropertyChanged("JOBCLASS", this._groupInspectionLaborCostBaseData.JOBCLASS);
				}
			}
		}
		
		public virtual Welririx.Resources.IPayType PayType
		{
			get
			{
				if (CanAutoLoad("PAYTYPE"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent obj = null;
				if (this._groupInspectionLaborCostBaseData.PAYTYPE == NullDefault.StringDefault)
				{
					this._groupInspectionLaborCostBaseData.PAYTYPE = " ";
					this._groupInspectionLaborCostBaseData.SetNotNull("PAYTYPE");
				}
				result = GetChild("Welririx.Resources.PayType", "PayType", out obj);
				if (result[0].Code == ResultCode.NewInstance)
				{
					((Welririx.Resources.IPayType)obj).Code = this._groupInspectionLaborCostBaseData.PAYTYPE;
				}
				else if (obj != null)
				{
					this._groupInspectionLaborCostBaseData.PAYTYPE = ((Welririx.Resources.IPayType)obj).Code;
					InternalOnPropertyChanged("PAYTYPE", this._groupInspectionLaborCostBaseData.PAYTYPE);
				}

				return (Welririx.Resources.IPayType)obj;
			}
			set
			{
				if (CanAutoLoad("PAYTYPE"))
				{
					LoadByKey();
				}
			
				bool raiseEvent = false;
				if (
					(value == null && this._groupInspectionLaborCostBaseData.PAYTYPE != NullDefault.StringDefault) ||
					(value != null && this._groupInspectionLaborCostBaseData.PAYTYPE != value.Code) )
				{
					this._groupInspectionLaborCostBaseData.SetDirty("PAYTYPE");
					raiseEvent = true;
				}
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.Resources.PayType", "PayType");
					this._groupInspectionLaborCostBaseData.PAYTYPE = " ";
				}
				else
				{
					SetChild("Welririx.Resources.PayType", "PayType", value);
					this._groupInspectionLaborCostBaseData.PAYTYPE = value.Code;
				}
				this._groupInspectionLaborCostBaseData.SetNotNull("PAYTYPE");

				if (raiseEvent)
				{
					InternalOnPropertyChanged("PAYTYPE", this._groupInspectionLaborCostBaseData.PAYTYPE);
				}
			}
		}
		
		// Rate		
		public virtual decimal Rate
		{
			get
			{
				if (CanAutoLoad("RATE"))
				{
					LoadByKey();
				}
				return this._groupInspectionLaborCostBaseData.RATE;
			}
			set
			{
				if (CanAutoLoad("RATE"))
				{
					LoadByKey();
				}
  
				bool raiseEvent = false;
				if (this._groupInspectionLaborCostBaseData.RATE != value)
				{
					this._groupInspectionLaborCostBaseData.SetDirty("RATE");
					raiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					this._groupInspectionLaborCostBaseData.SetNull("RATE");
					this._groupInspectionLaborCostBaseData.RATE = NullDefault.DecimalDefault;
				}
				else
				{
					this._groupInspectionLaborCostBaseData.SetNotNull("RATE"); 
					this._groupInspectionLaborCostBaseData.RATE = System.Math.Round(value, 4);
				} 
 
				if (raiseEvent)
				{
					InternalOnPropertyChanged("RATE", this._groupInspectionLaborCostBaseData.RATE);
				}
			}
		}
		
		// RateAdditive		
		public virtual decimal RateAdditive
		{
			get
			{
				if (CanAutoLoad("RATEADD"))
				{
					LoadByKey();
				}
				return this._groupInspectionLaborCostBaseData.RATEADD;
			}
			set
			{
				if (CanAutoLoad("RATEADD"))
				{
					LoadByKey();
				}
  
				bool raiseEvent = false;
				if (this._groupInspectionLaborCostBaseData.RATEADD != value)
				{
					this._groupInspectionLaborCostBaseData.SetDirty("RATEADD");
					raiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					this._groupInspectionLaborCostBaseData.SetNull("RATEADD");
					this._groupInspectionLaborCostBaseData.RATEADD = NullDefault.DecimalDefault;
				}
				else
				{
					this._groupInspectionLaborCostBaseData.SetNotNull("RATEADD"); 
					this._groupInspectionLaborCostBaseData.RATEADD = System.Math.Round(value, 4);
				} 
 
				if (raiseEvent)
				{
					InternalOnPropertyChanged("RATEADD", this._groupInspectionLaborCostBaseData.RATEADD);
				}
			}
		}
		
		// RateMultiplier		
		public virtual decimal RateMultiplier
		{
			get
			{
				if (CanAutoLoad("RATEMULT"))
				{
					LoadByKey();
				}
				return this._groupInspectionLaborCostBaseData.RATEMULT;
			}
			set
			{
				if (CanAutoLoad("RATEMULT"))
				{
					LoadByKey();
				}
  
				bool raiseEvent = false;
				if (this._groupInspectionLaborCostBaseData.RATEMULT != value)
				{
					this._groupInspectionLaborCostBaseData.SetDirty("RATEMULT");
					raiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					this._groupInspectionLaborCostBaseData.SetNull("RATEMULT");
					this._groupInspectionLaborCostBaseData.RATEMULT = NullDefault.DecimalDefault;
				}
				else
				{
					this._groupInspectionLaborCostBaseData.SetNotNull("RATEMULT"); 
					this._groupInspectionLaborCostBaseData.RATEMULT = System.Math.Round(value, 4);
				} 
 
				if (raiseEvent)
				{
					InternalOnPropertyChanged("RATEMULT", this._groupInspectionLaborCostBaseData.RATEMULT);
				}
			}
		}
		
		public virtual Welririx.Resources.IBudgetNumber SourceBudgetKey
		{
			get
			{
				if (CanAutoLoad("SRCBGTKEY"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent obj = null;
				if (this._groupInspectionLaborCostBaseData.SRCBGTKEY == NullDefault.IntDefault)
				{
					this._groupInspectionLaborCostBaseData.SRCBGTKEY = 1;
					this._groupInspectionLaborCostBaseData.SetNotNull("SRCBGTKEY");
				}
				result = GetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", out obj);
				if (result[0].Code == ResultCode.NewInstance)
				{
					((Welririx.Resources.IBudgetNumber)obj).BudgetNumberKey = this._groupInspectionLaborCostBaseData.SRCBGTKEY;
				}
				else if (obj != null)
				{
					this._groupInspectionLaborCostBaseData.SRCBGTKEY = ((Welririx.Resources.IBudgetNumber)obj).BudgetNumberKey;
					InternalOnPropertyChanged("SRCBGTKEY", this._groupInspectionLaborCostBaseData.SRCBGTKEY);
				}

				return (Welririx.Resources.IBudgetNumber)obj;
			}
			set
			{
				if (CanAutoLoad("SRCBGTKEY"))
				{
					LoadByKey();
				}
			
				bool raiseEvent = false;
				if (
					(value == null && this._groupInspectionLaborCostBaseData.SRCBGTKEY != NullDefault.IntDefault) ||
					(value != null && this._groupInspectionLaborCostBaseData.SRCBGTKEY != value.BudgetNumberKey) )
				{
					this._groupInspectionLaborCostBaseData.SetDirty("SRCBGTKEY");
					raiseEvent = true;
				}
				if (value == null || value.BudgetNumberKey == 0)
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey");
					this._groupInspectionLaborCostBaseData.SRCBGTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", value);
					this._groupInspectionLaborCostBaseData.SRCBGTKEY = value.BudgetNumberKey;
				}
				this._groupInspectionLaborCostBaseData.SetNotNull("SRCBGTKEY");

				if (raiseEvent)
				{
					InternalOnPropertyChanged("SRCBGTKEY", this._groupInspectionLaborCostBaseData.SRCBGTKEY);
				}
			}
		}
		
		// TotalCost		
		public virtual decimal TotalCost
		{
			get
			{
				if (CanAutoLoad("TOTCOST"))
				{
					LoadByKey();
				}
				return this._groupInspectionLaborCostBaseData.TOTCOST;
			}
			set
			{
				if (CanAutoLoad("TOTCOST"))
				{
					LoadByKey();
				}
  
				bool raiseEvent = false;
				if (this._groupInspectionLaborCostBaseData.TOTCOST != value)
				{
					this._groupInspectionLaborCostBaseData.SetDirty("TOTCOST");
					raiseEvent = true;
				}
				if (IsEmptyValue(value))
				{
					this._groupInspectionLaborCostBaseData.SetNull("TOTCOST");
					this._groupInspectionLaborCostBaseData.TOTCOST = NullDefault.DecimalDefault;
				}
				else
				{
					this._groupInspectionLaborCostBaseData.SetNotNull("TOTCOST"); 
					this._groupInspectionLaborCostBaseData.TOTCOST = System.Math.Round(value, 4);
				} 
 
				if (raiseEvent)
				{
					InternalOnPropertyChanged("TOTCOST", this._groupInspectionLaborCostBaseData.TOTCOST);
				}
			}
		}
		#endregion

		#region Basic Component Overrides

		public override string SystemLicense { get { return "Asset Management"; } }

		/// <summary>
		/// Gets the underlying data store that the component uses to read and write persistent data.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _groupInspectionLaborCostBaseData; }
		}
		#endregion

		#region Validation Functions

		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;

			result = base.CheckAllRequired();
			if (IsNull("COSTKEY") && (ComponentStatus != ComponentProcessStatus.Adding))
			{
				result = result.Add(
					new Result(		512444333691091,
						ResultSeverity.Error,
						LoadLocalString("Component_ErrorRequired", "CostKey", "GroupInspectionLaborCost")));
			}

			if (this.GroupInspection != null)
				childResult = this.GroupInspection.CheckRequiredIDs();

			if (this.GroupInspection.IsNullRec || (IsNull("GRPINSPKEY")) || (!childResult.IsSuccess))
			{
				result = result.Add(childResult);
				result = result.Add(
					new Result(		512444333691092,
						ResultSeverity.Error,
						LoadLocalString("Component_ErrorRequired", "GroupInspection", "GroupInspectionLaborCost")));
			}
			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;

			result = base.CheckChildrenInDatabase();
			if (DestinationBudgetKey != null)
			{
				childResult = DestinationBudgetKey.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(
						new Result(512444333691093,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidRecord", "DestinationBudgetKey")));
					result = result.Add(childResult);
				}
				else if (IsDirty("DSTBGTKEY") && (!DestinationBudgetKey.IsEffective) && (((IReadOnlyComponent)DestinationBudgetKey).IsLoaded))
				{
					result = result.Add(
						new Result(		2029,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorNotEffective", "DestinationBudgetKey")));
				}
				else
				{
					DestinationBudgetKey = DestinationBudgetKey;
				}
			}
			if (Employee != null)
			{
				childResult = Employee.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(
						new Result(512444333691094,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidRecord", "Employee")));
					result = result.Add(childResult);
				}
				else if (IsDirty("EMPID") && (!Employee.IsEffective) && (((IReadOnlyComponent)Employee).IsLoaded))
				{
					result = result.Add(
						new Result(		2029,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorNotEffective", "Employee")));
				}
				else
				{
					Employee = Employee;
				}
			}
			if (this.GroupInspection != null)
			{
				childResult = this.GroupInspection.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(
						new Result(512444333691095,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidRecord", "GroupInspection")));
					result = result.Add(childResult);
				}
				else if (IsDirty("GRPINSPKEY") && (!this.GroupInspection.IsEffective) && (((IReadOnlyComponent)this.GroupInspection).IsLoaded))
				{
					result = result.Add(
						new Result(		2029,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorNotEffective", "GroupInspection")));
				}
				else
				{
					this.GroupInspection = this.GroupInspection;
				}
			}
			if (JobClassification != null)
			{
				childResult = JobClassification.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(
						new Result(512444333691096,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidRecord", "JobClassification")));
					result = result.Add(childResult);
				}
				else if (IsDirty("JOBCLASS") && (!JobClassification.IsEffective) && (((IReadOnlyComponent)JobClassification).IsLoaded))
				{
					result = result.Add(
						new Result(		2029,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorNotEffective", "JobClassification")));
				}
				else
				{
					JobClassification = JobClassification;
				}
			}
			if (PayType != null)
			{
				childResult = PayType.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(
						new Result(512444333691097,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidRecord", "PayType")));
					result = result.Add(childResult);
				}
				else if (IsDirty("PAYTYPE") && (!PayType.IsEffective) && (((IReadOnlyComponent)PayType).IsLoaded))
				{
					result = result.Add(
						new Result(		2029,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorNotEffective", "PayType")));
				}
				else
				{
					PayType = PayType;
				}
			}
			if (SourceBudgetKey != null)
			{
				childResult = SourceBudgetKey.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(
						new Result(512444333691098,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidRecord", "SourceBudgetKey")));
					result = result.Add(childResult);
				}
				else if (IsDirty("SRCBGTKEY") && (!SourceBudgetKey.IsEffective) && (((IReadOnlyComponent)SourceBudgetKey).IsLoaded))
				{
					result = result.Add(
						new Result(		2029,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorNotEffective", "SourceBudgetKey")));
				}
				else
				{
					SourceBudgetKey = SourceBudgetKey;
				}
			}

			return result;
		}

		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class GroupInspectionLaborCostBaseData : ComponentData<GroupInspectionLaborCostBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public decimal BNFTMULT;
			public decimal BNFTRATE;
			public DateTime CHRGDTTM;
			public DateTime CHRGDTTMTO;
			public string COMMENTS;
			public int COSTKEY;
			public int DSTBGTKEY;
			public string EMPID;
			public int GRPINSPKEY;
			public decimal HRLYADJ;
			public string JOBCLASS;
			public string MODBY;
			public DateTime MODDTTM;
			public string PAYTYPE;
			public decimal RATE;
			public decimal RATEADD;
			public decimal RATEMULT;
			public int SRCBGTKEY;
			public decimal TOTCOST;
			public double USAGE;

			public GroupInspectionLaborCostBaseData() : base(22) {}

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
					case "BNFTMULT":
						index = 2;
						break;
					case "BNFTRATE":
						index = 3;
						break;
					case "CHRGDTTM":
						index = 4;
						break;
					case "CHRGDTTMTO":
						index = 5;
						break;
					case "COMMENTS":
						index = 6;
						break;
					case "COSTKEY":
						index = 7;
						break;
					case "DSTBGTKEY":
						index = 8;
						break;
					case "EMPID":
						index = 9;
						break;
					case "GRPINSPKEY":
						index = 10;
						break;
					case "HRLYADJ":
						index = 11;
						break;
					case "JOBCLASS":
						index = 12;
						break;
					case "MODBY":
						index = 13;
						break;
					case "MODDTTM":
						index = 14;
						break;
					case "PAYTYPE":
						index = 15;
						break;
					case "RATE":
						index = 16;
						break;
					case "RATEADD":
						index = 17;
						break;
					case "RATEMULT":
						index = 18;
						break;
					case "SRCBGTKEY":
						index = 19;
						break;
					case "TOTCOST":
						index = 20;
						break;
					case "USAGE":
						index = 21;
						break;
				}
				return index;
			}

			protected override void Copy(GroupInspectionLaborCostBaseData from, GroupInspectionLaborCostBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.BNFTMULT = from.BNFTMULT;
				to.BNFTRATE = from.BNFTRATE;
				to.CHRGDTTM = from.CHRGDTTM;
				to.CHRGDTTMTO = from.CHRGDTTMTO;
				to.COMMENTS = from.COMMENTS;
				to.COSTKEY = from.COSTKEY;
				to.DSTBGTKEY = from.DSTBGTKEY;
				to.EMPID = from.EMPID;
				to.GRPINSPKEY = from.GRPINSPKEY;
				to.HRLYADJ = from.HRLYADJ;
				to.JOBCLASS = from.JOBCLASS;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PAYTYPE = from.PAYTYPE;
				to.RATE = from.RATE;
				to.RATEADD = from.RATEADD;
				to.RATEMULT = from.RATEMULT;
				to.SRCBGTKEY = from.SRCBGTKEY;
				to.TOTCOST = from.TOTCOST;
				to.USAGE = from.USAGE;
			}
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_GRPINSPCOSTLABR_DSTBGTKEY1"))
			{
				CRelation rel = new CRelation();
				rel.Name = "FK_GRPINSPCOSTLABR_DSTBGTKEY";
				rel.FromProdFamAndTable = "AssetManagement.GRPINSPCOSTLABR";
				rel.FromKey = "DSTBGTKEY";
				rel.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				rel.ToKey = "BUDGETNUMBERKEY";
				rel.CommonID = "GroupInspectionLaborCost";
				oFKRelationships.Add("FK_GRPINSPCOSTLABR_DSTBGTKEY1", rel);
			}
			if (!oFKRelationships.ContainsKey("FK_INSPCSTLABOR_EMPID1"))
			{
				CRelation rel = new CRelation();
				rel.Name = "FK_INSPCSTLABOR_EMPID";
				rel.FromProdFamAndTable = "AssetManagement.GRPINSPCOSTLABR";
				rel.FromKey = "EMPID";
				rel.ToProdFamAndTable = "Resources.EMPLOYEE";
				rel.ToKey = "EMPID";
				rel.CommonID = "LaborCosts";
				oFKRelationships.Add("FK_INSPCSTLABOR_EMPID1", rel);
			}
			if (!oFKRelationships.ContainsKey("GROUPINSPLABORCOSTS1"))
			{
				CRelation rel = new CRelation();
				rel.Name = "GROUPINSPLABORCOSTS";
				rel.FromProdFamAndTable = "AssetManagement.GRPINSPCOSTLABR";
				rel.FromKey = "GRPINSPKEY";
				rel.ToProdFamAndTable = "AssetManagement.GROUPINSP";
				rel.ToKey = "GROUPINSPKEY";
				rel.CommonID = "GroupInspLaborCosts";
				oFKRelationships.Add("GROUPINSPLABORCOSTS1", rel);
			}
			if (!oFKRelationships.ContainsKey("FK_INSPCSTLABOR_JOBCLASS1"))
			{
				CRelation rel = new CRelation();
				rel.Name = "FK_INSPCSTLABOR_JOBCLASS";
				rel.FromProdFamAndTable = "AssetManagement.GRPINSPCOSTLABR";
				rel.FromKey = "JOBCLASS";
				rel.ToProdFamAndTable = "Resources.EMPJOBCLASSTYPE";
				rel.ToKey = "CODE";
				rel.CommonID = "LaborCosts";
				oFKRelationships.Add("FK_INSPCSTLABOR_JOBCLASS1", rel);
			}
			if (!oFKRelationships.ContainsKey("FK_INSPCSTLABOR_PAYTYPE1"))
			{
				CRelation rel = new CRelation();
				rel.Name = "FK_INSPCSTLABOR_PAYTYPE";
				rel.FromProdFamAndTable = "AssetManagement.GRPINSPCOSTLABR";
				rel.FromKey = "PAYTYPE";
				rel.ToProdFamAndTable = "Resources.PAYTYPE";
				rel.ToKey = "CODE";
				rel.CommonID = "LaborCosts";
				oFKRelationships.Add("FK_INSPCSTLABOR_PAYTYPE1", rel);
			}
			if (!oFKRelationships.ContainsKey("FK_GRPINSPCOSTLABR_SRCBGTKEY1"))
			{
				CRelation rel = new CRelation();
				rel.Name = "FK_GRPINSPCOSTLABR_SRCBGTKEY";
				rel.FromProdFamAndTable = "AssetManagement.GRPINSPCOSTLABR";
				rel.FromKey = "SRCBGTKEY";
				rel.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				rel.ToKey = "BUDGETNUMBERKEY";
				rel.CommonID = "GroupInspectionLaborCost";
				oFKRelationships.Add("FK_GRPINSPCOSTLABR_SRCBGTKEY1", rel);
			}

			return result;
		}

		/// <summary>
		/// Provides access to the schema in a static sense.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						// columns
						oTable = new SchemaTable();
						oTable.Name = "GRPINSPCOSTLABR";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "GroupInspectionLaborCost";
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.GroupInspectionLaborCost";
						oTable.TableType = TableType.Table;
						SchemaColumn column;

							// add ADDBY column
							column = new SchemaColumn();
							column.Name = "ADDBY";
							column.CommonID = "AddedBy";
							column.DataType = "V";
							column.ParentObject = oTable;
							column.Length = 30;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = @"";
							column.HasCheckConstraint = false;
							oTable.Columns.Add("ADDBY", column);
							// add ADDDTTM column
							column = new SchemaColumn();
							column.Name = "ADDDTTM";
							column.CommonID = "AddedDateTime";
							column.DataType = "T";
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = @"GETDATE()";
							column.HasCheckConstraint = false;
							oTable.Columns.Add("ADDDTTM", column);
							// add BNFTMULT column
							column = new SchemaColumn();
							column.Name = "BNFTMULT";
							column.CommonID = "BenefitMultiplier";
							column.DataType = "C";
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = @"";
							column.HasCheckConstraint = false;
							oTable.Columns.Add("BNFTMULT", column);
							// add BNFTRATE column
							column = new SchemaColumn();
							column.Name = "BNFTRATE";
							column.CommonID = "BenefitRate";
							column.DataType = "C";
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = @"";
							column.HasCheckConstraint = false;
							oTable.Columns.Add("BNFTRATE", column);
							// add CHRGDTTM column
							column = new SchemaColumn();
							column.Name = "CHRGDTTM";
							column.CommonID = "ChargeDateTime";
							column.DataType = "T";
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = @"";
							column.HasCheckConstraint = false;
							oTable.Columns.Add("CHRGDTTM", column);
							// add CHRGDTTMTO column
							column = new SchemaColumn();
							column.Name = "CHRGDTTMTO";
							column.CommonID = "ChargeDateTimeEnd";
							column.DataType = "T";
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = @"";
							column.HasCheckConstraint = false;
							oTable.Columns.Add("CHRGDTTMTO", column);
							// add COMMENTS column
							column = new SchemaColumn();
							column.Name = "COMMENTS";
							column.CommonID = "Comments";
							column.DataType = "V";
							column.ParentObject = oTable;
							column.Length = 300;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = @"";
							column.HasCheckConstraint = false;
							oTable.Columns.Add("COMMENTS", column);
							// add COSTKEY column
							column = new SchemaColumn();
							column.Name = "COSTKEY";
							column.CommonID = "CostKey";
							column.DataType = "I";
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = @"";
							column.HasCheckConstraint = false;
							column.Key = "PRIMARY";
							column.RefTable = "ZEQ_GRPINSPCOSTLABR";
							oTable.PrimaryKeyColl.Add("COSTKEY");
							oTable.Columns.Add("COSTKEY", column);
							// add DSTBGTKEY column
							column = new SchemaColumn();
							column.Name = "DSTBGTKEY";
							column.CommonID = "DestinationBudgetKey";
							column.DataType = "I";
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = @"1";
							column.HasCheckConstraint = false;
							column.FKey = "Resources.BUDGETNUMBER";
							column.FKeyAsCommonID = "Resources.BudgetNumber";
							column.FKeyColName = "BUDGETNUMBERKEY";
							oTable.Columns.Add("DSTBGTKEY", column);
							// add EMPID column
							column = new SchemaColumn();
							column.Name = "EMPID";
							column.CommonID = "Employee";
							column.DataType = "V";
							column.ParentObject = oTable;
							column.Length = 12;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = @" ";
							column.HasCheckConstraint = false;
							column.FKey = "Resources.EMPLOYEE";
							column.FKeyAsCommonID = "Resources.Employee";
							column.FKeyColName = "EMPID";
							oTable.Columns.Add("EMPID", column);
							// add GRPINSPKEY column
							column = new SchemaColumn();
							column.Name = "GRPINSPKEY";
							column.CommonID = "GroupInspection";
							column.DataType = "I";
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = @"1";
							column.HasCheckConstraint = false;
							column.FKey = "AssetManagement.GROUPINSP";
							column.FKeyAsCommonID = "AssetManagement.GroupInspection";
							column.FKeyColName = "GROUPINSPKEY";
							oTable.Columns.Add("GRPINSPKEY", column);
							// add HRLYADJ column
							column = new SchemaColumn();
							column.Name = "HRLYADJ";
							column.CommonID = "HourlyAdjustment";
							column.DataType = "C";
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = @"";
							column.HasCheckConstraint = false;
							oTable.Columns.Add("HRLYADJ", column);
							// add USAGE column
							column = new SchemaColumn();
							column.Name = "USAGE";
							column.CommonID = "HoursWorked";
							column.DataType = "F";
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = @"";
							column.HasCheckConstraint = false;
							oTable.Columns.Add("USAGE", column);
							// add JOBCLASS column
							column = new SchemaColumn();
							column.Name = "JOBCLASS";
							column.CommonID = "JobClassification";
							column.DataType = "V";
							column.ParentObject = oTable;
							column.Length = 10;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = @" ";
							column.HasCheckConstraint = false;
							column.FKey = "Resources.EMPJOBCLASSTYPE";
							column.FKeyAsCommonID = "Resources.JobClass";
							column.FKeyColName = "CODE";
							oTable.Columns.Add("JOBCLASS", column);
							// add MODBY column
							column = new SchemaColumn();
							column.Name = "MODBY";
							column.CommonID = "LastModifiedBy";
							column.DataType = "V";
							column.ParentObject = oTable;
							column.Length = 30;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = @"";
							column.HasCheckConstraint = false;
							oTable.Columns.Add("MODBY", column);
							// add MODDTTM column
							column = new SchemaColumn();
							column.Name = "MODDTTM";
							column.CommonID = "LastModifiedDateTime";
							column.DataType = "T";
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = @"";
							column.HasCheckConstraint = false;
							oTable.Columns.Add("MODDTTM", column);
							// add PAYTYPE column
							column = new SchemaColumn();
							column.Name = "PAYTYPE";
							column.CommonID = "PayType";
							column.DataType = "V";
							column.ParentObject = oTable;
							column.Length = 10;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = @" ";
							column.HasCheckConstraint = false;
							column.FKey = "Resources.PAYTYPE";
							column.FKeyAsCommonID = "Resources.PayType";
							column.FKeyColName = "CODE";
							oTable.Columns.Add("PAYTYPE", column);
							// add RATE column
							column = new SchemaColumn();
							column.Name = "RATE";
							column.CommonID = "Rate";
							column.DataType = "C";
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = @"";
							column.HasCheckConstraint = false;
							oTable.Columns.Add("RATE", column);
							// add RATEADD column
							column = new SchemaColumn();
							column.Name = "RATEADD";
							column.CommonID = "RateAdditive";
							column.DataType = "C";
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = @"";
							column.HasCheckConstraint = false;
							oTable.Columns.Add("RATEADD", column);
							// add RATEMULT column
							column = new SchemaColumn();
							column.Name = "RATEMULT";
							column.CommonID = "RateMultiplier";
							column.DataType = "C";
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = @"";
							column.HasCheckConstraint = false;
							oTable.Columns.Add("RATEMULT", column);
							// add SRCBGTKEY column
							column = new SchemaColumn();
							column.Name = "SRCBGTKEY";
							column.CommonID = "SourceBudgetKey";
							column.DataType = "I";
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = @"1";
							column.HasCheckConstraint = false;
							column.FKey = "Resources.BUDGETNUMBER";
							column.FKeyAsCommonID = "Resources.BudgetNumber";
							column.FKeyColName = "BUDGETNUMBERKEY";
							oTable.Columns.Add("SRCBGTKEY", column);
							// add TOTCOST column
							column = new SchemaColumn();
							column.Name = "TOTCOST";
							column.CommonID = "TotalCost";
							column.DataType = "C";
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = @"";
							column.HasCheckConstraint = false;
							oTable.Columns.Add("TOTCOST", column);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;

			return result;
		}
		private static object m_SchemaTableSync = new object();

		public static string	GetTableNameOfChildCollection(string sFKCommonID)
		{
			string return_value = null;

			return return_value;
		}
		#endregion

		#region Get/Set Values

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

		public override object GetDataValue(string name)
		{
			object returnValue = null;

			switch (name.ToUpper())
		{
			case "ADDBY":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = this._groupInspectionLaborCostBaseData.ADDBY;
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = this._groupInspectionLaborCostBaseData.ADDDTTM;
				break;
			case "BNFTMULT":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = this._groupInspectionLaborCostBaseData.BNFTMULT;
				break;
			case "BNFTRATE":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = this._groupInspectionLaborCostBaseData.BNFTRATE;
				break;
			case "CHRGDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = this._groupInspectionLaborCostBaseData.CHRGDTTM;
				break;
			case "CHRGDTTMTO":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = this._groupInspectionLaborCostBaseData.CHRGDTTMTO;
				break;
			case "COMMENTS":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = this._groupInspectionLaborCostBaseData.COMMENTS;
				break;
			case "COSTKEY":
				returnValue = this._groupInspectionLaborCostBaseData.COSTKEY;
				break;
			case "DSTBGTKEY":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = this._groupInspectionLaborCostBaseData.DSTBGTKEY;
				break;
			case "EMPID":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = this._groupInspectionLaborCostBaseData.EMPID;
				break;
			case "GRPINSPKEY":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = this._groupInspectionLaborCostBaseData.GRPINSPKEY;
				break;
			case "HRLYADJ":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = this._groupInspectionLaborCostBaseData.HRLYADJ;
				break;
			case "JOBCLASS":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = this._groupInspectionLaborCostBaseData.JOBCLASS;
				break;
			case "MODBY":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = this._groupInspectionLaborCostBaseData.MODBY;
				break;
			case "MODDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = this._groupInspectionLaborCostBaseData.MODDTTM;
				break;
			case "PAYTYPE":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = this._groupInspectionLaborCostBaseData.PAYTYPE;
				break;
			case "RATE":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = this._groupInspectionLaborCostBaseData.RATE;
				break;
			case "RATEADD":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = this._groupInspectionLaborCostBaseData.RATEADD;
				break;
			case "RATEMULT":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = this._groupInspectionLaborCostBaseData.RATEMULT;
				break;
			case "SRCBGTKEY":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = this._groupInspectionLaborCostBaseData.SRCBGTKEY;
				break;
			case "TOTCOST":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = this._groupInspectionLaborCostBaseData.TOTCOST;
				break;
			case "USAGE":
				if (CanAutoLoad(name)) LoadByKey();
				returnValue = this._groupInspectionLaborCostBaseData.USAGE;
				break;
			default:
				returnValue = base.GetDataValue(name);
				break;
			}
			return returnValue;
		}

		/// <summary>
		/// Sets the value of a property in the component using its string name.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
			case "ADDBY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is string)
				{
					if ((string)value != this._groupInspectionLaborCostBaseData.ADDBY)
					{
						this._groupInspectionLaborCostBaseData.SetDirty("ADDBY");
						this._groupInspectionLaborCostBaseData.ADDBY = (string)value;
						InternalOnPropertyChanged("ADDBY", this._groupInspectionLaborCostBaseData.ADDBY);
					}
					if (IsEmptyValue(value)) this._groupInspectionLaborCostBaseData.SetNull("ADDBY");
					else this._groupInspectionLaborCostBaseData.SetNotNull("ADDBY");
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString ("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is DateTime)
				{
					if ((DateTime)value != this._groupInspectionLaborCostBaseData.ADDDTTM)
					{
						this._groupInspectionLaborCostBaseData.SetDirty("ADDDTTM");
						this._groupInspectionLaborCostBaseData.ADDDTTM = (DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", this._groupInspectionLaborCostBaseData.ADDDTTM);
					}
					if (IsEmptyValue(value)) this._groupInspectionLaborCostBaseData.SetNull("ADDDTTM");
					else this._groupInspectionLaborCostBaseData.SetNotNull("ADDDTTM");
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString ("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "BNFTMULT":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is decimal)
				{
					if ((decimal)value != this._groupInspectionLaborCostBaseData.BNFTMULT)
					{
						this._groupInspectionLaborCostBaseData.SetDirty("BNFTMULT");
						this._groupInspectionLaborCostBaseData.BNFTMULT = System.Math.Round((decimal)value, 4);
						InternalOnPropertyChanged("BNFTMULT", this._groupInspectionLaborCostBaseData.BNFTMULT);
					}
					if (IsEmptyValue(value)) this._groupInspectionLaborCostBaseData.SetNull("BNFTMULT");
					else this._groupInspectionLaborCostBaseData.SetNotNull("BNFTMULT");
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString ("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
				}
				break;
			case "BNFTRATE":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is decimal)
				{
					if ((decimal)value != this._groupInspectionLaborCostBaseData.BNFTRATE)
					{
						this._groupInspectionLaborCostBaseData.SetDirty("BNFTRATE");
						this._groupInspectionLaborCostBaseData.BNFTRATE = System.Math.Round((decimal)value, 4);
						InternalOnPropertyChanged("BNFTRATE", this._groupInspectionLaborCostBaseData.BNFTRATE);
					}
					if (IsEmptyValue(value)) this._groupInspectionLaborCostBaseData.SetNull("BNFTRATE");
					else this._groupInspectionLaborCostBaseData.SetNotNull("BNFTRATE");
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString ("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
				}
				break;
			case "CHRGDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is DateTime)
				{
					if ((DateTime)value != this._groupInspectionLaborCostBaseData.CHRGDTTM)
					{
						this._groupInspectionLaborCostBaseData.SetDirty("CHRGDTTM");
						this._groupInspectionLaborCostBaseData.CHRGDTTM = (DateTime)value;
						InternalOnPropertyChanged("CHRGDTTM", this._groupInspectionLaborCostBaseData.CHRGDTTM);
					}
					if (IsEmptyValue(value)) this._groupInspectionLaborCostBaseData.SetNull("CHRGDTTM");
					else this._groupInspectionLaborCostBaseData.SetNotNull("CHRGDTTM");
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString ("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "CHRGDTTMTO":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is DateTime)
				{
					if ((DateTime)value != this._groupInspectionLaborCostBaseData.CHRGDTTMTO)
					{
						this._groupInspectionLaborCostBaseData.SetDirty("CHRGDTTMTO");
						this._groupInspectionLaborCostBaseData.CHRGDTTMTO = (DateTime)value;
						InternalOnPropertyChanged("CHRGDTTMTO", this._groupInspectionLaborCostBaseData.CHRGDTTMTO);
					}
					if (IsEmptyValue(value)) this._groupInspectionLaborCostBaseData.SetNull("CHRGDTTMTO");
					else this._groupInspectionLaborCostBaseData.SetNotNull("CHRGDTTMTO");
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString ("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "COMMENTS":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is string)
				{
					if ((string)value != this._groupInspectionLaborCostBaseData.COMMENTS)
					{
						this._groupInspectionLaborCostBaseData.SetDirty("COMMENTS");
						this._groupInspectionLaborCostBaseData.COMMENTS = (string)value;
						InternalOnPropertyChanged("COMMENTS", this._groupInspectionLaborCostBaseData.COMMENTS);
					}
					if (IsEmptyValue(value)) this._groupInspectionLaborCostBaseData.SetNull("COMMENTS");
					else this._groupInspectionLaborCostBaseData.SetNotNull("COMMENTS");
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString ("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "COSTKEY":
				if (value is int)
				{
					if ((int)value != this._groupInspectionLaborCostBaseData.COSTKEY)
					{
						this._groupInspectionLaborCostBaseData.SetDirty("COSTKEY");
						IsValid = false; 
						IsLoaded = false;
						this._groupInspectionLaborCostBaseData.COSTKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("COSTKEY", this._groupInspectionLaborCostBaseData.COSTKEY);
					}
					if (IsEmptyValue(value)) this._groupInspectionLaborCostBaseData.SetNull("COSTKEY");
					else this._groupInspectionLaborCostBaseData.SetNotNull("COSTKEY");
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString ("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "DSTBGTKEY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is int)
				{
					if ((int)value != this._groupInspectionLaborCostBaseData.DSTBGTKEY)
					{
						this._groupInspectionLaborCostBaseData.SetDirty("DSTBGTKEY");
						this._groupInspectionLaborCostBaseData.DSTBGTKEY = (int)value;
						InternalOnPropertyChanged("DSTBGTKEY", this._groupInspectionLaborCostBaseData.DSTBGTKEY);
					}
					if (IsEmptyValue(value)) this._groupInspectionLaborCostBaseData.SetNull("DSTBGTKEY");
					else this._groupInspectionLaborCostBaseData.SetNotNull("DSTBGTKEY");
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString ("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "EMPID":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is string)
				{
					if ((string)value != this._groupInspectionLaborCostBaseData.EMPID)
					{
						this._groupInspectionLaborCostBaseData.SetDirty("EMPID");
						this._groupInspectionLaborCostBaseData.EMPID = (string)value;
						InternalOnPropertyChanged("EMPID", this._groupInspectionLaborCostBaseData.EMPID);
					}
					if (IsEmptyValue(value)) this._groupInspectionLaborCostBaseData.SetNull("EMPID");
					else this._groupInspectionLaborCostBaseData.SetNotNull("EMPID");
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString ("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "GRPINSPKEY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is int)
				{
					if ((int)value != this._groupInspectionLaborCostBaseData.GRPINSPKEY)
					{
						this._groupInspectionLaborCostBaseData.SetDirty("GRPINSPKEY");
						this._groupInspectionLaborCostBaseData.GRPINSPKEY = (int)value;
						InternalOnPropertyChanged("GRPINSPKEY", this._groupInspectionLaborCostBaseData.GRPINSPKEY);
					}
					if (IsEmptyValue(value)) this._groupInspectionLaborCostBaseData.SetNull("GRPINSPKEY");
					else this._groupInspectionLaborCostBaseData.SetNotNull("GRPINSPKEY");
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString ("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "HRLYADJ":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is decimal)
				{
					if ((decimal)value != this._groupInspectionLaborCostBaseData.HRLYADJ)
					{
						this._groupInspectionLaborCostBaseData.SetDirty("HRLYADJ");
						this._groupInspectionLaborCostBaseData.HRLYADJ = System.Math.Round((decimal)value, 4);
						InternalOnPropertyChanged("HRLYADJ", this._groupInspectionLaborCostBaseData.HRLYADJ);
					}
					if (IsEmptyValue(value)) this._groupInspectionLaborCostBaseData.SetNull("HRLYADJ");
					else this._groupInspectionLaborCostBaseData.SetNotNull("HRLYADJ");
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString ("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
				}
				break;
			case "JOBCLASS":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is string)
				{
					if ((string)value != this._groupInspectionLaborCostBaseData.JOBCLASS)
					{
						this._groupInspectionLaborCostBaseData.SetDirty("JOBCLASS");
						this._groupInspectionLaborCostBaseData.JOBCLASS = (string)value;
						InternalOnPropertyChanged("JOBCLASS", this._groupInspectionLaborCostBaseData.JOBCLASS);
					}
					if (IsEmptyValue(value)) this._groupInspectionLaborCostBaseData.SetNull("JOBCLASS");
					else this._groupInspectionLaborCostBaseData.SetNotNull("JOBCLASS");
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString ("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "MODBY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is string)
				{
					if ((string)value != this._groupInspectionLaborCostBaseData.MODBY)
					{
						this._groupInspectionLaborCostBaseData.SetDirty("MODBY");
						this._groupInspectionLaborCostBaseData.MODBY = (string)value;
						InternalOnPropertyChanged("MODBY", this._groupInspectionLaborCostBaseData.MODBY);
					}
					if (IsEmptyValue(value)) this._groupInspectionLaborCostBaseData.SetNull("MODBY");
					else this._groupInspectionLaborCostBaseData.SetNotNull("MODBY");
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString ("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "MODDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is DateTime)
				{
					if ((DateTime)value != this._groupInspectionLaborCostBaseData.MODDTTM)
					{
						this._groupInspectionLaborCostBaseData.SetDirty("MODDTTM");
						this._groupInspectionLaborCostBaseData.MODDTTM = (DateTime)value;
						InternalOnPropertyChanged("MODDTTM", this._groupInspectionLaborCostBaseData.MODDTTM);
					}
					if (IsEmptyValue(value)) this._groupInspectionLaborCostBaseData.SetNull("MODDTTM");
					else this._groupInspectionLaborCostBaseData.SetNotNull("MODDTTM");
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString ("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "PAYTYPE":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is string)
				{
					if ((string)value != this._groupInspectionLaborCostBaseData.PAYTYPE)
					{
						this._groupInspectionLaborCostBaseData.SetDirty("PAYTYPE");
						this._groupInspectionLaborCostBaseData.PAYTYPE = (string)value;
						InternalOnPropertyChanged("PAYTYPE", this._groupInspectionLaborCostBaseData.PAYTYPE);
					}
					if (IsEmptyValue(value)) this._groupInspectionLaborCostBaseData.SetNull("PAYTYPE");
					else this._groupInspectionLaborCostBaseData.SetNotNull("PAYTYPE");
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString ("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "RATE":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is decimal)
				{
					if ((decimal)value != this._groupInspectionLaborCostBaseData.RATE)
					{
						this._groupInspectionLaborCostBaseData.SetDirty("RATE");
						this._groupInspectionLaborCostBaseData.RATE = System.Math.Round((decimal)value, 4);
						InternalOnPropertyChanged("RATE", this._groupInspectionLaborCostBaseData.RATE);
					}
					if (IsEmptyValue(value)) this._groupInspectionLaborCostBaseData.SetNull("RATE");
					else this._groupInspectionLaborCostBaseData.SetNotNull("RATE");
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString ("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
				}
				break;
			case "RATEADD":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is decimal)
				{
					if ((decimal)value != this._groupInspectionLaborCostBaseData.RATEADD)
					{
						this._groupInspectionLaborCostBaseData.SetDirty("RATEADD");
						this._groupInspectionLaborCostBaseData.RATEADD = System.Math.Round((decimal)value, 4);
						InternalOnPropertyChanged("RATEADD", this._groupInspectionLaborCostBaseData.RATEADD);
					}
					if (IsEmptyValue(value)) this._groupInspectionLaborCostBaseData.SetNull("RATEADD");
					else this._groupInspectionLaborCostBaseData.SetNotNull("RATEADD");
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString ("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
				}
				break;
			case "RATEMULT":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is decimal)
				{
					if ((decimal)value != this._groupInspectionLaborCostBaseData.RATEMULT)
					{
						this._groupInspectionLaborCostBaseData.SetDirty("RATEMULT");
						this._groupInspectionLaborCostBaseData.RATEMULT = System.Math.Round((decimal)value, 4);
						InternalOnPropertyChanged("RATEMULT", this._groupInspectionLaborCostBaseData.RATEMULT);
					}
					if (IsEmptyValue(value)) this._groupInspectionLaborCostBaseData.SetNull("RATEMULT");
					else this._groupInspectionLaborCostBaseData.SetNotNull("RATEMULT");
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString ("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
				}
				break;
			case "SRCBGTKEY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is int)
				{
					if ((int)value != this._groupInspectionLaborCostBaseData.SRCBGTKEY)
					{
						this._groupInspectionLaborCostBaseData.SetDirty("SRCBGTKEY");
						this._groupInspectionLaborCostBaseData.SRCBGTKEY = (int)value;
						InternalOnPropertyChanged("SRCBGTKEY", this._groupInspectionLaborCostBaseData.SRCBGTKEY);
					}
					if (IsEmptyValue(value)) this._groupInspectionLaborCostBaseData.SetNull("SRCBGTKEY");
					else this._groupInspectionLaborCostBaseData.SetNotNull("SRCBGTKEY");
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString ("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "TOTCOST":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is decimal)
				{
					if ((decimal)value != this._groupInspectionLaborCostBaseData.TOTCOST)
					{
						this._groupInspectionLaborCostBaseData.SetDirty("TOTCOST");
						this._groupInspectionLaborCostBaseData.TOTCOST = System.Math.Round((decimal)value, 4);
						InternalOnPropertyChanged("TOTCOST", this._groupInspectionLaborCostBaseData.TOTCOST);
					}
					if (IsEmptyValue(value)) this._groupInspectionLaborCostBaseData.SetNull("TOTCOST");
					else this._groupInspectionLaborCostBaseData.SetNotNull("TOTCOST");
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString ("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
				}
				break;
			case "USAGE":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is double)
				{
					if ((double)value != this._groupInspectionLaborCostBaseData.USAGE)
					{
						this._groupInspectionLaborCostBaseData.SetDirty("USAGE");
						this._groupInspectionLaborCostBaseData.USAGE = (double)value;
						InternalOnPropertyChanged("USAGE", this._groupInspectionLaborCostBaseData.USAGE);
					}
					if (IsEmptyValue(value)) this._groupInspectionLaborCostBaseData.SetNull("USAGE");
					else this._groupInspectionLaborCostBaseData.SetNotNull("USAGE");
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString ("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
				}
				break;
			default:
				result = base.SetDataValue(name, value);
				break;
			}
			return result;
		}

		#endregion

		#region Set Default Values

		public override void SetDefaultValues()
		{
			this._groupInspectionLaborCostBaseData.ADDBY = NullDefault.StringDefault;
			this._groupInspectionLaborCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._groupInspectionLaborCostBaseData.BNFTMULT = NullDefault.DecimalDefault;
			this._groupInspectionLaborCostBaseData.BNFTRATE = NullDefault.DecimalDefault;
			this._groupInspectionLaborCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
			this._groupInspectionLaborCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
			this._groupInspectionLaborCostBaseData.COMMENTS = NullDefault.StringDefault;
			this._groupInspectionLaborCostBaseData.COSTKEY = NullDefault.IntDefault;
			this._groupInspectionLaborCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
			this._groupInspectionLaborCostBaseData.EMPID = NullDefault.StringDefault;
			this._groupInspectionLaborCostBaseData.GRPINSPKEY = NullDefault.IntDefault;
			this._groupInspectionLaborCostBaseData.HRLYADJ = NullDefault.DecimalDefault;
			this._groupInspectionLaborCostBaseData.JOBCLASS = NullDefault.StringDefault;
			this._groupInspectionLaborCostBaseData.MODBY = NullDefault.StringDefault;
			this._groupInspectionLaborCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._groupInspectionLaborCostBaseData.PAYTYPE = NullDefault.StringDefault;
			this._groupInspectionLaborCostBaseData.RATE = NullDefault.DecimalDefault;
			this._groupInspectionLaborCostBaseData.RATEADD = NullDefault.DecimalDefault;
			this._groupInspectionLaborCostBaseData.RATEMULT = NullDefault.DecimalDefault;
			this._groupInspectionLaborCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
			this._groupInspectionLaborCostBaseData.TOTCOST = NullDefault.DecimalDefault;
			this._groupInspectionLaborCostBaseData.USAGE = NullDefault.DoubleDefault;

			base.SetDefaultValues();
		}

		#endregion

	}

	#endregion

}
