using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Resources;
using System.Runtime.Serialization;

namespace Welririx.AssetManagement
{
    /// <summary>Component which holds the details of the labor costs in an asset inspection.</summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
 	public abstract class AssetInspectionLaborCostBase : Welririx.Core.Business.Component, Welririx.AssetManagement.IAssetInspectionLaborCostBase
	{
		#region Class Data
        /// <summary>Class serialization container</summary>
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
 		public class AssetInspectionLaborCostBaseData: Welririx.Core.Business.ComponentData<AssetInspectionLaborCostBaseData>
		{
			/// <summary>Field contains the data for ADDBY from the database</summary>
			 public string  ADDBY;
			/// <summary>Field contains the data for ADDDTTM from the database</summary>
			 public System.DateTime  ADDDTTM;
			/// <summary>Field contains the data for BNFTMULT from the database</summary>
			 public decimal  BNFTMULT;
			/// <summary>Field contains the data for BNFTRATE from the database</summary>
			 public decimal  BNFTRATE;
			/// <summary>Field contains the data for CHRGDTTM from the database</summary>
			 public System.DateTime  CHRGDTTM;
			/// <summary>Field contains the data for CHRGDTTMTO from the database</summary>
			 public System.DateTime  CHRGDTTMTO;
			/// <summary>Field contains the data for COMMENTS from the database</summary>
			 public string  COMMENTS;
			/// <summary>Field contains the data for COMPKEY from the database</summary>
			 public int  COMPKEY;
			/// <summary>Field contains the data for COMPTYPE from the database</summary>
			 public int  COMPTYPE;
			/// <summary>Field contains the data for COSTKEY from the database</summary>
			 public int  COSTKEY;
			/// <summary>Field contains the data for CREWTYPE from the database</summary>
			 public string  CREWTYPE;
			/// <summary>Field contains the data for DSTBGTKEY from the database</summary>
			 public int  DSTBGTKEY;
			/// <summary>Field contains the data for EMPID from the database</summary>
			 public string  EMPID;
			/// <summary>Field contains the data for HRLYADJ from the database</summary>
			 public decimal  HRLYADJ;
			/// <summary>Field contains the data for INSPKEY from the database</summary>
			 public int  INSPKEY;
			/// <summary>Field contains the data for INSPTYPE from the database</summary>
			 public int  INSPTYPE;
			/// <summary>Field contains the data for JOBCLASS from the database</summary>
			 public string  JOBCLASS;
			/// <summary>Field contains the data for LABOR from the database</summary>
			 public string  LABOR;
			/// <summary>Field contains the data for LEAVE from the database</summary>
			 public string  LEAVE;
			/// <summary>Field contains the data for MODBY from the database</summary>
			 public string  MODBY;
			/// <summary>Field contains the data for MODDTTM from the database</summary>
			 public System.DateTime  MODDTTM;
			/// <summary>Field contains the data for PAYTYPE from the database</summary>
			 public string  PAYTYPE;
			/// <summary>Field contains the data for RATE from the database</summary>
			 public decimal  RATE;
			/// <summary>Field contains the data for RATEADD from the database</summary>
			 public decimal  RATEADD;
			/// <summary>Field contains the data for RATEMULT from the database</summary>
			 public decimal  RATEMULT;
			/// <summary>Field contains the data for RESPONSIBILITY from the database</summary>
			 public string  RESPONSIBILITY;
			/// <summary>Field contains the data for SRC from the database</summary>
			 public string  SRC;
			/// <summary>Field contains the data for SRCBGTKEY from the database</summary>
			 public int  SRCBGTKEY;
			/// <summary>Field contains the data for TOTCOST from the database</summary>
			 public decimal  TOTCOST;
			/// <summary>Field contains the data for USAGE from the database</summary>
			 public double  USAGE;

			/// <summary>default constructor</summary>
			public AssetInspectionLaborCostBaseData() : base(30)
			{
			}
            public override int GetColumnIndex(string name)
            {
                int columnIndex = -1;
                switch (name.ToUpper())
                {
				case "ADDBY":
					columnIndex = 0;
					break;
				case "ADDDTTM":
					columnIndex = 1;
					break;
				case "BNFTMULT":
					columnIndex = 2;
					break;
				case "BNFTRATE":
					columnIndex = 3;
					break;
				case "CHRGDTTM":
					columnIndex = 4;
					break;
				case "CHRGDTTMTO":
					columnIndex = 5;
					break;
				case "COMMENTS":
					columnIndex = 6;
					break;
				case "COMPKEY":
					columnIndex = 7;
					break;
				case "COMPTYPE":
					columnIndex = 8;
					break;
				case "COSTKEY":
					columnIndex = 9;
					break;
				case "CREWTYPE":
					columnIndex = 10;
					break;
				case "DSTBGTKEY":
					columnIndex = 11;
					break;
				case "EMPID":
					columnIndex = 12;
					break;
				case "HRLYADJ":
					columnIndex = 13;
					break;
				case "INSPKEY":
					columnIndex = 14;
					break;
				case "INSPTYPE":
					columnIndex = 15;
					break;
				case "JOBCLASS":
					columnIndex = 16;
					break;
				case "LABOR":
					columnIndex = 17;
					break;
				case "LEAVE":
					columnIndex = 18;
					break;
				case "MODBY":
					columnIndex = 19;
					break;
				case "MODDTTM":
					columnIndex = 20;
					break;
				case "PAYTYPE":
					columnIndex = 21;
					break;
				case "RATE":
					columnIndex = 22;
					break;
				case "RATEADD":
					columnIndex = 23;
					break;
				case "RATEMULT":
					columnIndex = 24;
					break;
				case "RESPONSIBILITY":
					columnIndex = 25;
					break;
				case "SRC":
					columnIndex = 26;
					break;
				case "SRCBGTKEY":
					columnIndex = 27;
					break;
				case "TOTCOST":
					columnIndex = 28;
					break;
				case "USAGE":
					columnIndex = 29;
					break;
				}
                return columnIndex;
            }

            /// <summary>Copies values from one instance of the class to another</summary>
            /// <param name="from">Source to copy from</param>
            /// <param name="to">Destination to copy to</param>
            protected override void Copy(AssetInspectionLaborCostBaseData from, AssetInspectionLaborCostBaseData to) 
			{
			   to.ADDBY = from.ADDBY;
			   to.ADDDTTM = from.ADDDTTM;
			   to.BNFTMULT = from.BNFTMULT;
			   to.BNFTRATE = from.BNFTRATE;
			   to.CHRGDTTM = from.CHRGDTTM;
			   to.CHRGDTTMTO = from.CHRGDTTMTO;
			   to.COMMENTS = from.COMMENTS;
			   to.COMPKEY = from.COMPKEY;
			   to.COMPTYPE = from.COMPTYPE;
			   to.COSTKEY = from.COSTKEY;
			   to.CREWTYPE = from.CREWTYPE;
			   to.DSTBGTKEY = from.DSTBGTKEY;
			   to.EMPID = from.EMPID;
			   to.HRLYADJ = from.HRLYADJ;
			   to.INSPKEY = from.INSPKEY;
			   to.INSPTYPE = from.INSPTYPE;
			   to.JOBCLASS = from.JOBCLASS;
			   to.LABOR = from.LABOR;
			   to.LEAVE = from.LEAVE;
			   to.MODBY = from.MODBY;
			   to.MODDTTM = from.MODDTTM;
			   to.PAYTYPE = from.PAYTYPE;
			   to.RATE = from.RATE;
			   to.RATEADD = from.RATEADD;
			   to.RATEMULT = from.RATEMULT;
			   to.RESPONSIBILITY = from.RESPONSIBILITY;
			   to.SRC = from.SRC;
			   to.SRCBGTKEY = from.SRCBGTKEY;
			   to.TOTCOST = from.TOTCOST;
			   to.USAGE = from.USAGE;
			}
		}
		#endregion
		#region Class Member Declarations
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private AssetInspectionLaborCostBaseData 	_assetInspectionLaborCostBaseData = new AssetInspectionLaborCostBaseData();
		#endregion

		#region Constructors
		/// <summary>
		/// Creates a new instance of AssetInspectionLaborCostBase.
		/// </summary>
		public AssetInspectionLaborCostBase()
		{
			base.m_sTableName = "INSPCOSTLABR";
			base.KeyColumns.Add(new DBRef(base.m_sTableName,"COSTKEY"));
			base.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			this.SetDefaultValues();
		}
		/// <summary>
		/// Creates a new instance of AssetInspectionLaborCostBase.
		/// </summary>
		public AssetInspectionLaborCostBase(SerializationInfo info, StreamingContext context) : base(info,context)
		{
			base.m_sTableName = "INSPCOSTLABR"; 
			base.KeyColumns.Add(new DBRef(base.m_sTableName,"COSTKEY"));
			base.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			this.SetDefaultValues();
		}
		#endregion
		#region Custom Component Child Relationship Properties

		/// <summary>Asset child that this AssetInspectionLaborCostBase is associated with</summary>
		virtual public IAsset Asset
		{
			get
			{
                if (CanAutoLoad("COMPKEY"))
				{
					 this.LoadByKey();
				}
				Result oResult = null;
				IComponent oComponent = null;
				if (_assetInspectionLaborCostBaseData.COMPKEY == NullDefault.IntDefault) //No BR/DR so set default value
				{
					_assetInspectionLaborCostBaseData.COMPKEY = 1;
					_assetInspectionLaborCostBaseData.SetNotNull("COMPKEY");
				}
				oResult = GetChild("Welririx.AssetManagement.Asset", "Asset", ref oComponent, true);
				if(oResult[0].Code == ResultCode.NewInstance) //30 = "Component_WarningNoRecords"
				{
					((IAssetBase)((IAsset)oComponent)).AssetKey = _assetInspectionLaborCostBaseData.COMPKEY;
				}
				else if (oComponent != null)
				{
					_assetInspectionLaborCostBaseData.COMPKEY = ((IAssetBase)((IAsset)oComponent)).AssetKey;
					base.InternalOnPropertyChanged("COMPKEY", _assetInspectionLaborCostBaseData.COMPKEY);
				}

				return (IAsset)oComponent;
			}
			set
			{
                if (CanAutoLoad("COMPKEY"))
				{
					 this.LoadByKey();
				}
				bool isDirtied = false;
				if ((value == null && _assetInspectionLaborCostBaseData.COMPKEY != NullDefault.IntDefault) || 
				    (value != null && _assetInspectionLaborCostBaseData.COMPKEY != value.AssetKey))
				{
					_assetInspectionLaborCostBaseData.SetDirty("COMPKEY");
					isDirtied = true;
				}
				if(value == null || ((IAssetBase)value).AssetKey == 0)
				{
					this.RemoveChild("Welririx.AssetManagement.Asset","Asset");			    
					_assetInspectionLaborCostBaseData.COMPKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.AssetManagement.Asset","Asset",(IComponent)value);
					_assetInspectionLaborCostBaseData.COMPKEY = ((IAssetBase)value).AssetKey;
				}
				_assetInspectionLaborCostBaseData.SetNotNull("COMPKEY");
				if (isDirtied)
				{
					base.InternalOnPropertyChanged("COMPKEY", _assetInspectionLaborCostBaseData.COMPKEY);
				}
			}
		}
		/// <summary>AssetType child that this AssetInspectionLaborCostBase is associated with</summary>
		virtual public IAssetType AssetType
		{
			get
			{
                if (CanAutoLoad("COMPTYPE"))
				{
					 this.LoadByKey();
				}
				Result oResult = null;
				IComponent oComponent = null;
				if (_assetInspectionLaborCostBaseData.COMPTYPE == NullDefault.IntDefault) //No BR/DR so set default value
				{
					_assetInspectionLaborCostBaseData.COMPTYPE = 1;
					_assetInspectionLaborCostBaseData.SetNotNull("COMPTYPE");
				}
				oResult = GetChild("Welririx.AssetManagement.AssetType", "AssetType", ref oComponent, true);
				if(oResult[0].Code == ResultCode.NewInstance) //30 = "Component_WarningNoRecords"
				{
					((IAssetTypeBase)((IAssetType)oComponent)).AssetType = _assetInspectionLaborCostBaseData.COMPTYPE;
				}
				else if (oComponent != null)
				{
					_assetInspectionLaborCostBaseData.COMPTYPE = ((IAssetTypeBase)((IAssetType)oComponent)).AssetType;
					base.InternalOnPropertyChanged("COMPTYPE", _assetInspectionLaborCostBaseData.COMPTYPE);
				}

				return (IAssetType)oComponent;
			}
			set
			{
                if (CanAutoLoad("COMPTYPE"))
				{
					 this.LoadByKey();
				}
				bool isDirtied = false;
				if ((value == null && _assetInspectionLaborCostBaseData.COMPTYPE != NullDefault.IntDefault) || 
				    (value != null && _assetInspectionLaborCostBaseData.COMPTYPE != value.AssetType))
				{
					_assetInspectionLaborCostBaseData.SetDirty("COMPTYPE");
					isDirtied = true;
				}
				if(value == null || ((IAssetTypeBase)value).AssetType == 0)
				{
					this.RemoveChild("Welririx.AssetManagement.AssetType","AssetType");			    
					_assetInspectionLaborCostBaseData.COMPTYPE = 1;
				}
				else
				{
					this.SetChild("Welririx.AssetManagement.AssetType","AssetType",(IComponent)value);
					_assetInspectionLaborCostBaseData.COMPTYPE = ((IAssetTypeBase)value).AssetType;
				}
				_assetInspectionLaborCostBaseData.SetNotNull("COMPTYPE");
				if (isDirtied)
				{
					base.InternalOnPropertyChanged("COMPTYPE", _assetInspectionLaborCostBaseData.COMPTYPE);
				}
			}
		}

		/// <summary>DestinationBudgetKey child that this AssetInspectionLaborCost is associated with</summary>
		virtual public IBudgetNumber DestinationBudgetKey
		{
			get
			{
       if (CanAutoLoad("DSTBGTKEY"))
				{
					 this.LoadByKey();
				}
				Result oResult = null;
				IComponent oComponent = null;
				if (_assetInspectionLaborCostBaseData.DSTBGTKEY == NullDefault.IntDefault) //No BR/DR so set default value
				{
					_assetInspectionLaborCostBaseData.DSTBGTKEY = 1;
					_assetInspectionLaborCostBaseData.SetNotNull("DSTBGTKEY");
				}
				oResult = GetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", ref oComponent, true);
				if(oResult[0].Code == ResultCode.NewInstance) //30 = "Component_WarningNoRecords"
				{
					((IBudgetNumberBase)((IBudgetNumber)oComponent)).BudgetNumberKey = _assetInspectionLaborCostBaseData.DSTBGTKEY;
				}
				else if (oComponent != null)
				{
					_assetInspectionLaborCostBaseData.DSTBGTKEY = ((IBudgetNumberBase)((IBudgetNumber)oComponent)).BudgetNumberKey;
					base.InternalOnPropertyChanged("DSTBGTKEY", _assetInspectionLaborCostBaseData.DSTBGTKEY);
				}

				return (IBudgetNumber)oComponent;
			}
			set
			{
                if (CanAutoLoad("DSTBGTKEY"))
				{
					 this.LoadByKey();
				}
				bool isDirtied = false;
				if((value == null && _assetInspectionLaborCostBaseData.DSTBGTKEY != NullDefault.IntDefault) || 
				   (value != null && _assetInspectionLaborCostBaseData.DSTBGTKEY != value.BudgetNumberKey) )
				{
					_assetInspectionLaborCostBaseData.SetDirty("DSTBGTKEY");
					isDirtied = true;
				}
				if(value == null || ((IBudgetNumberBase)value).BudgetNumberKey == 0)
				{
					this.RemoveChild("Welririx.Resources.BudgetNumber","DestinationBudgetKey");			    
					_assetInspectionLaborCostBaseData.DSTBGTKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.Resources.BudgetNumber","DestinationBudgetKey",(IComponent)value);
					_assetInspectionLaborCostBaseData.DSTBGTKEY = ((IBudgetNumberBase)value).BudgetNumberKey;
				}
				_assetInspectionLaborCostBaseData.SetNotNull("DSTBGTKEY");
				if (isDirtied)
				{
					base.InternalOnPropertyChanged("DSTBGTKEY", _assetInspectionLaborCostBaseData.DSTBGTKEY);
				}
			}
		}

		/// <summary>Employee child that this AssetInspectionLaborCost is associated with</summary>
		virtual public IEmployee Employee
		{
			get
			{
       if (CanAutoLoad("EMPID"))
				{
					 this.LoadByKey();
				}
				Result oResult = null;
				IComponent oComponent = null;
				if (_assetInspectionLaborCostBaseData.EMPID == NullDefault.StringDefault) //No BR/DR so set default value
				{
					_assetInspectionLaborCostBaseData.EMPID = " ";
					_assetInspectionLaborCostBaseData.SetNotNull("EMPID");
				}
				oResult = GetChild("Welririx.Resources.Employee", "Employee", ref oComponent, true);
				if(oResult[0].Code == ResultCode.NewInstance) //30 = "Component_WarningNoRecords"
				{
					((IEmployeeBase)((IEmployee)oComponent)).EmployeeID = _assetInspectionLaborCostBaseData.EMPID;
				}
				else if (oComponent != null)
				{
					_assetInspectionLaborCostBaseData.EMPID = ((IEmployeeBase)((IEmployee)oComponent)).EmployeeID;
					base.InternalOnPropertyChanged("EMPID", _assetInspectionLaborCostBaseData.EMPID);
				}

				return (IEmployee)oComponent;
			}
			set
			{
                if (CanAutoLoad("EMPID"))
				{
					 this.LoadByKey();
				}
				bool isDirtied = false;
				if ((value == null && _assetInspectionLaborCostBaseData.EMPID != NullDefault.StringDefault) || 
				    (value != null && _assetInspectionLaborCostBaseData.EMPID != value.EmployeeID))
				{
					_assetInspectionLaborCostBaseData.SetDirty("EMPID");
					isDirtied = true;
				}
				if(value == null || ((IEmployeeBase)value).EmployeeID == "")
				{
					this.RemoveChild("Welririx.Resources.Employee","Employee");			    
					_assetInspectionLaborCostBaseData.EMPID = " ";
				}
				else
				{
					this.SetChild("Welririx.Resources.Employee","Employee",(IComponent)value);
					_assetInspectionLaborCostBaseData.EMPID = ((IEmployeeBase)value).EmployeeID;
				}
				_assetInspectionLaborCostBaseData.SetNotNull("EMPID");
				if (isDirtied)
				{
					base.InternalOnPropertyChanged("EMPID", _assetInspectionLaborCostBaseData.EMPID);
				}
			}
		}

		/// <summary>JobClass child that this AssetInspectionLaborCost is associated with</summary>
		virtual public IJobClass JobClassification
		{
			get
			{
       if (CanAutoLoad("JOBCLASS"))
				{
					 this.LoadByKey();
				}
				Result oResult = null;
				IComponent oComponent = null;
				if (_assetInspectionLaborCostBaseData.JOBCLASS == NullDefault.StringDefault) //No BR/DR so set default value
				{
					_assetInspectionLaborCostBaseData.JOBCLASS = " ";
					_assetInspectionLaborCostBaseData.SetNotNull("JOBCLASS");
				}
				oResult = GetChild("Welririx.Resources.JobClass", "JobClassification", ref oComponent, true);
				if(oResult[0].Code == ResultCode.NewInstance) //30 = "Component_WarningNoRecords"
				{
					((IComponentCode)((IJobClass)oComponent)).Code = _assetInspectionLaborCostBaseData.JOBCLASS;
				}
				else if (oComponent != null)
				{
					_assetInspectionLaborCostBaseData.JOBCLASS = ((IComponentCode)((IJobClass)oComponent)).Code;
					base.InternalOnPropertyChanged("JOBCLASS", _assetInspectionLaborCostBaseData.JOBCLASS);
				}

				return (IJobClass)oComponent;
			}
			set
			{
                if (CanAutoLoad("JOBCLASS"))
				{
					 this.LoadByKey();
				}
				bool isDirtied = false;
				if ((value == null && _assetInspectionLaborCostBaseData.JOBCLASS != NullDefault.StringDefault) || 
				    (value != null && _assetInspectionLaborCostBaseData.JOBCLASS != value.Code))
				{
					_assetInspectionLaborCostBaseData.SetDirty("JOBCLASS");
					isDirtied = true;
				}
				if(value == null || ((IComponentCode)value).Code == "")
				{
					this.RemoveChild("Welririx.Resources.JobClass","JobClassification");			    
					_assetInspectionLaborCostBaseData.JOBCLASS = " ";
				}
				else
				{
					this.SetChild("Welririx.Resources.JobClass","JobClassification",(IComponent)value);
					_assetInspectionLaborCostBaseData.JOBCLASS = ((IComponentCode)value).Code;
				}
				_assetInspectionLaborCostBaseData.SetNotNull("JOBCLASS");
				if (isDirtied)
				{
					base.InternalOnPropertyChanged("JOBCLASS", _assetInspectionLaborCostBaseData.JOBCLASS);
				}
			}
		}

		/// <summary>LaborType child that this AssetInspectionLaborCost is associated with</summary>
		virtual public ILaborType LaborType
		{
			get
			{
       if (CanAutoLoad("LABOR"))
				{
					 this.LoadByKey();
				}
				Result oResult = null;
				IComponent oComponent = null;
				if (_assetInspectionLaborCostBaseData.LABOR == NullDefault.StringDefault) //No BR/DR so set default value
				{
					_assetInspectionLaborCostBaseData.LABOR = " ";
					_assetInspectionLaborCostBaseData.SetNotNull("LABOR");
				}
				oResult = GetChild("Welririx.Resources.LaborType", "LaborType", ref oComponent, true);
				if(oResult[0].Code == ResultCode.NewInstance) //30 = "Component_WarningNoRecords"
				{
					((IComponentCode)((ILaborType)oComponent)).Code = _assetInspectionLaborCostBaseData.LABOR;
				}
				else if (oComponent != null)
				{
					_assetInspectionLaborCostBaseData.LABOR = ((IComponentCode)((ILaborType)oComponent)).Code;
					base.InternalOnPropertyChanged("LABOR", _assetInspectionLaborCostBaseData.LABOR);
				}

				return (ILaborType)oComponent;
			}
			set
			{
                if (CanAutoLoad("LABOR"))
				{
					 this.LoadByKey();
				}
				bool isDirtied = false;
				if ((value == null && _assetInspectionLaborCostBaseData.LABOR != NullDefault.StringDefault) || 
				    (value != null && _assetInspectionLaborCostBaseData.LABOR != value.Code))
				{
					_assetInspectionLaborCostBaseData.SetDirty("LABOR");
					isDirtied = true;
				}
				if(value == null || ((IComponentCode)value).Code == "")
				{
					this.RemoveChild("Welririx.Resources.LaborType","LaborType");			    
					_assetInspectionLaborCostBaseData.LABOR = " ";
				}
				else
				{
					this.SetChild("Welririx.Resources.LaborType","LaborType",(IComponent)value);
					_assetInspectionLaborCostBaseData.LABOR = ((IComponentCode)value).Code;
				}
				_assetInspectionLaborCostBaseData.SetNotNull("LABOR");
				if (isDirtied)
				{
					base.InternalOnPropertyChanged("LABOR", _assetInspectionLaborCostBaseData.LABOR);
				}
			}
		}

        /// <summary>LeaveType child that this AssetInspectionLaborCost is associated with</summary>
		virtual public ILeaveType LeaveType
		{
			get
			{
       if (CanAutoLoad("LEAVE"))
				{
					 this.LoadByKey();
				}
				Result oResult = null;
				IComponent oComponent = null;
				if (_assetInspectionLaborCostBaseData.LEAVE == NullDefault.StringDefault) //No BR/DR so set default value
				{
					_assetInspectionLaborCostBaseData.LEAVE = " ";
					_assetInspectionLaborCostBaseData.SetNotNull("LEAVE");
				}
				oResult = GetChild("Welririx.Resources.LeaveType", "LeaveType", ref oComponent, true);
				if(oResult[0].Code == ResultCode.NewInstance) //30 = "Component_WarningNoRecords"
				{
					((IComponentCode)((ILeaveType)oComponent)).Code = _assetInspectionLaborCostBaseData.LEAVE;
				}
				else if (oComponent != null)
				{
					_assetInspectionLaborCostBaseData.LEAVE = ((IComponentCode)((ILeaveType)oComponent)).Code;
					base.InternalOnPropertyChanged("LEAVE", _assetInspectionLaborCostBaseData.LEAVE);
				}

				return (ILeaveType)oComponent;
			}
			set
			{
                if (CanAutoLoad("LEAVE"))
				{
					 this.LoadByKey();
				}
				bool isDirtied = false;
				if ((value == null && _assetInspectionLaborCostBaseData.LEAVE != NullDefault.StringDefault) || 
				    (value != null && _assetInspectionLaborCostBaseData.LEAVE != value.Code))
				{
					_assetInspectionLaborCostBaseData.SetDirty("LEAVE");
					isDirtied = true;
				}
				if(value == null || ((IComponentCode)value).Code == "")
				{
					this.RemoveChild("Welririx.Resources.LeaveType","LeaveType");			    
					_assetInspectionLaborCostBaseData.LEAVE = " ";
				}
				else
				{
					this.SetChild("Welririx.Resources.LeaveType","LeaveType",(IComponent)value);
					_assetInspectionLaborCostBaseData.LEAVE = ((IComponentCode)value).Code;
				}
				_assetInspectionLaborCostBaseData.SetNotNull("LEAVE");
				if (isDirtied)
				{
					base.InternalOnPropertyChanged("LEAVE", _assetInspectionLaborCostBaseData.LEAVE);
				}
			}
		}

        /// <summary>PayType child that this AssetInspectionLaborCost is associated with</summary>
        virtual public IPayType PayType
        {
            get
            {
       if (CanAutoLoad("PAYTYPE"))
				{
					 this.LoadByKey();
				}
				Result oResult = null;
				IComponent oComponent = null;
				if (_assetInspectionLaborCostBaseData.PAYTYPE == NullDefault.StringDefault) //No BR/DR so set default value
				{
					_assetInspectionLaborCostBaseData.PAYTYPE = " ";
					_assetInspectionLaborCostBaseData.SetNotNull("PAYTYPE");
				}
				oResult = GetChild("Welririx.Resources.PayType", "PayType", ref oComponent, true);
				if(oResult[0].Code == ResultCode.NewInstance) //30 = "Component_WarningNoRecords"
				{
					((IComponentCode)((IPayType)oComponent)).Code = _assetInspectionLaborCostBaseData.PAYTYPE;
				}
				else if (oComponent != null)
				{
					_assetInspectionLaborCostBaseData.PAYTYPE = ((IComponentCode)((IPayType)oComponent)).Code;
					base.InternalOnPropertyChanged("PAYTYPE", _assetInspectionLaborCostBaseData.PAYTYPE);
				}

				return (IPayType)oComponent;
			}
			set
			{
                if (CanAutoLoad("PAYTYPE"))
				{
					 this.LoadByKey();
				}
				bool isDirtied = false;
				if ((value == null && _assetInspectionLaborCostBaseData.PAYTYPE != NullDefault.StringDefault) || 
				    (value != null && _assetInspectionLaborCostBaseData.PAYTYPE != value.Code))
				{
					_assetInspectionLaborCostBaseData.SetDirty("PAYTYPE");
					isDirtied = true;
				}
				if(value == null || ((IComponentCode)value).Code == "")
				{
					this.RemoveChild("Welririx.Resources.PayType","PayType");			    
					_assetInspectionLaborCostBaseData.PAYTYPE = " ";
				}
				else
				{
					this.SetChild("Welririx.Resources.PayType","PayType",(IComponent)value);
					_assetInspectionLaborCostBaseData.PAYTYPE = ((IComponentCode)value).Code;
				}
				_assetInspectionLaborCostBaseData.SetNotNull("PAYTYPE");
				if (isDirtied)
				{
					base.InternalOnPropertyChanged("PAYTYPE", _assetInspectionLaborCostBaseData.PAYTYPE);
				}
			}
		}

		/// <summary>SourceBudgetKey child that this AssetInspectionLaborCost is associated with</summary>
		virtual public IBudgetNumber SourceBudgetKey
		{
			get
			{
       if (CanAutoLoad("SRCBGTKEY"))
				{
					 this.LoadByKey();
				}
				Result oResult = null;
				IComponent oComponent = null;
				if (_assetInspectionLaborCostBaseData.SRCBGTKEY == NullDefault.IntDefault) //No BR/DR so set default value
				{
					_assetInspectionLaborCostBaseData.SRCBGTKEY = 1;
					_assetInspectionLaborCostBaseData.SetNotNull("SRCBGTKEY");
				}
				oResult = GetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", ref oComponent, true);
				if(oResult[0].Code == ResultCode.NewInstance) //30 = "Component_WarningNoRecords"
				{
					((IBudgetNumberBase)((IBudgetNumber)oComponent)).BudgetNumberKey = _assetInspectionLaborCostBaseData.SRCBGTKEY;
				}
				else if (oComponent != null)
				{
					_assetInspectionLaborCostBaseData.SRCBGTKEY = ((IBudgetNumberBase)((IBudgetNumber)oComponent)).BudgetNumberKey;
					base.InternalOnPropertyChanged("SRCBGTKEY", _assetInspectionLaborCostBaseData.SRCBGTKEY);
				}

				return (IBudgetNumber)oComponent;
			}
			set
			{
       if (CanAutoLoad("SRCBGTKEY"))
				{
					 this.LoadByKey();
				}
				bool isDirtied = false;
				if((value == null && _assetInspectionLaborCostBaseData.SRCBGTKEY != NullDefault.IntDefault) || 
				   (value != null && _assetInspectionLaborCostBaseData.SRCBGTKEY != value.BudgetNumberKey) )
				{
					_assetInspectionLaborCostBaseData.SetDirty("SRCBGTKEY");
					isDirtied = true;
				}
				if(value == null || ((IBudgetNumberBase)value).BudgetNumberKey == 0)
				{
					this.RemoveChild("Welririx.Resources.BudgetNumber","SourceBudgetKey");			    
					_assetInspectionLaborCostBaseData.SRCBGTKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.Resources.BudgetNumber","SourceBudgetKey",(IComponent)value);
					_assetInspectionLaborCostBaseData.SRCBGTKEY = ((IBudgetNumberBase)value).BudgetNumberKey;
				}
				_assetInspectionLaborCostBaseData.SetNotNull("SRCBGTKEY");
				if (isDirtied)
				{
					base.InternalOnPropertyChanged("SRCBGTKEY", _assetInspectionLaborCostBaseData.SRCBGTKEY);
				}
			}
		}
		#endregion
		#region Class Property Declarations
		virtual public decimal BenefitMultiplier
		{
			get
			{
                if (CanAutoLoad("BNFTMULT"))
				{
					 this.LoadByKey();
				}
				return _assetInspectionLaborCostBaseData.BNFTMULT;
			}
			set
			{
                if (CanAutoLoad("BNFTMULT"))
				{
					 this.LoadByKey();
				}
				bool isDirtied = false;
				if( _assetInspectionLaborCostBaseData.BNFTMULT != value )
				{
					_assetInspectionLaborCostBaseData.SetDirty("BNFTMULT");
					isDirtied = true;
				}
				if (IsEmptyValue(value))
				{
					_assetInspectionLaborCostBaseData.SetNull("BNFTMULT");
					_assetInspectionLaborCostBaseData.BNFTMULT = NullDefault.DecimalDefault;
				}
				else
				{
					_assetInspectionLaborCostBaseData.SetNotNull("BNFTMULT");
					_assetInspectionLaborCostBaseData.BNFTMULT = Math.Round(value,4);
				}
				if (isDirtied)
				{
					base.InternalOnPropertyChanged("BNFTMULT", _assetInspectionLaborCostBaseData.BNFTMULT);
				}
			}
		}
		virtual public decimal BenefitRate
		{
			get
			{
                if (CanAutoLoad("BNFTRATE"))
				{
					 this.LoadByKey();
				}
				return _assetInspectionLaborCostBaseData.BNFTRATE;
			}
			set
			{
                if (CanAutoLoad("BNFTRATE"))
				{
					 this.LoadByKey();
				}
				bool isDirtied = false;
				if( _assetInspectionLaborCostBaseData.BNFTRATE != value )
				{
					_assetInspectionLaborCostBaseData.SetDirty("BNFTRATE");
					isDirtied = true;
				}
				if (IsEmptyValue(value))
				{
					_assetInspectionLaborCostBaseData.SetNull("BNFTRATE");
					_assetInspectionLaborCostBaseData.BNFTRATE = NullDefault.DecimalDefault;
				}
				else
				{
					_assetInspectionLaborCostBaseData.SetNotNull("BNFTRATE");
					_assetInspectionLaborCostBaseData.BNFTRATE = Math.Round(value,4);
				}
				if (isDirtied)
				{
					base.InternalOnPropertyChanged("BNFTRATE", _assetInspectionLaborCostBaseData.BNFTRATE);
				}
			}
		}
		virtual public System.DateTime ChargeDateTime
		{
			get
			{
                if (CanAutoLoad("CHRGDTTM"))
				{
					 this.LoadByKey();
				}
				return _assetInspectionLaborCostBaseData.CHRGDTTM;
			}
			set
			{
                if (CanAutoLoad("CHRGDTTM"))
				{
					 this.LoadByKey();
				}
				bool isDirtied = false;
				if( _assetInspectionLaborCostBaseData.CHRGDTTM != value )
				{
					_assetInspectionLaborCostBaseData.SetDirty("CHRGDTTM");
					isDirtied = true;
				}
				if (IsEmptyValue(value))
				{
					_assetInspectionLaborCostBaseData.SetNull("CHRGDTTM");
					_assetInspectionLaborCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_assetInspectionLaborCostBaseData.SetNotNull("CHRGDTTM");
					_assetInspectionLaborCostBaseData.CHRGDTTM = value;
				}
				if (isDirtied)
				{
					base.InternalOnPropertyChanged("CHRGDTTM", _assetInspectionLaborCostBaseData.CHRGDTTM);
				}
			}
		}
		virtual public System.DateTime ChargeDateTimeEnd
		{
			get
			{
                if (CanAutoLoad("CHRGDTTMTO"))
				{
					 this.LoadByKey();
				}
				return _assetInspectionLaborCostBaseData.CHRGDTTMTO;
			}
			set
			{
                if (CanAutoLoad("CHRGDTTMTO"))
				{
					 this.LoadByKey();
				}
				bool isDirtied = false;
				if( _assetInspectionLaborCostBaseData.CHRGDTTMTO != value )
				{
					_assetInspectionLaborCostBaseData.SetDirty("CHRGDTTMTO");
					isDirtied = true;
				}
				if (IsEmptyValue(value))
				{
					_assetInspectionLaborCostBaseData.SetNull("CHRGDTTMTO");
					_assetInspectionLaborCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
				}
				else
				{
					_assetInspectionLaborCostBaseData.SetNotNull("CHRGDTTMTO");
					_assetInspectionLaborCostBaseData.CHRGDTTMTO = value;
				}
				if (isDirtied)
				{
					base.InternalOnPropertyChanged("CHRGDTTMTO", _assetInspectionLaborCostBaseData.CHRGDTTMTO);
				}
			}
		}
		virtual public string Comments
		{
			get
			{
                if (CanAutoLoad("COMMENTS"))
				{
					 this.LoadByKey();
				}
				return _assetInspectionLaborCostBaseData.COMMENTS;
			}
			set
			{
                if (CanAutoLoad("COMMENTS"))
				{
					 this.LoadByKey();
				}
				bool isDirtied = false;
				if( _assetInspectionLaborCostBaseData.COMMENTS != value )
				{
					_assetInspectionLaborCostBaseData.SetDirty("COMMENTS");
					isDirtied = true;
				}
				if (IsEmptyValue(value))
				{
					_assetInspectionLaborCostBaseData.SetNull("COMMENTS");
					_assetInspectionLaborCostBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_assetInspectionLaborCostBaseData.SetNotNull("COMMENTS");
					_assetInspectionLaborCostBaseData.COMMENTS = value;
				}
				if (isDirtied)
				{
					base.InternalOnPropertyChanged("COMMENTS", _assetInspectionLaborCostBaseData.COMMENTS);
				}
			}
		}
		virtual public int CostKey
		{
			get
			{
				return _assetInspectionLaborCostBaseData.COSTKEY;
			}
			set
			{
				bool oldIsKeyedValue = false;
				bool isDirtied = false;
				if( _assetInspectionLaborCostBaseData.COSTKEY != value )
				{
					_assetInspectionLaborCostBaseData.SetDirty("COSTKEY");
					isDirtied = true;
					this.IsValid = false;
					this.IsLoaded = false;
					oldIsKeyedValue = true;
				}
				if (IsEmptyValue(value))
				{
					_assetInspectionLaborCostBaseData.SetNull("COSTKEY");
					_assetInspectionLaborCostBaseData.COSTKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetInspectionLaborCostBaseData.SetNotNull("COSTKEY");
					_assetInspectionLaborCostBaseData.COSTKEY = value;
				}
				if (oldIsKeyedValue)
				{
	 				base.NotifyParent();
				}
				if (isDirtied)
				{
					base.InternalOnPropertyChanged("COSTKEY", _assetInspectionLaborCostBaseData.COSTKEY);
				}
			}
		}
		virtual public string CrewType
		{
			get
			{
                if (CanAutoLoad("CREWTYPE"))
				{
					 this.LoadByKey();
				}
				return _assetInspectionLaborCostBaseData.CREWTYPE;
			}
			set
			{
                if (CanAutoLoad("CREWTYPE"))
				{
					 this.LoadByKey();
				}
				bool isDirtied = false;
				if( _assetInspectionLaborCostBaseData.CREWTYPE != value )
				{
					_assetInspectionLaborCostBaseData.SetDirty("CREWTYPE");
					isDirtied = true;
				}
				if (IsEmptyValue(value))
				{
					_assetInspectionLaborCostBaseData.SetNull("CREWTYPE");
					_assetInspectionLaborCostBaseData.CREWTYPE = NullDefault.StringDefault;
				}
				else
				{
					_assetInspectionLaborCostBaseData.SetNotNull("CREWTYPE");
					_assetInspectionLaborCostBaseData.CREWTYPE = value;
				}
				if (isDirtied)
				{
					base.InternalOnPropertyChanged("CREWTYPE", _assetInspectionLaborCostBaseData.CREWTYPE);
				}
			}
		}
		virtual public decimal HourlyAdjustment
		{
			get
			{
                if (CanAutoLoad("HRLYADJ"))
				{
					 this.LoadByKey();
				}
				return _assetInspectionLaborCostBaseData.HRLYADJ;
			}
			set
			{
                if (CanAutoLoad("HRLYADJ"))
				{
					 this.LoadByKey();
				}
				bool isDirtied = false;
				if( _assetInspectionLaborCostBaseData.HRLYADJ != value )
				{
					_assetInspectionLaborCostBaseData.SetDirty("HRLYADJ");
					isDirtied = true;
				}
				if (IsEmptyValue(value))
				{
					_assetInspectionLaborCostBaseData.SetNull("HRLYADJ");
					_assetInspectionLaborCostBaseData.HRLYADJ = NullDefault.DecimalDefault;
				}
				else
				{
					_assetInspectionLaborCostBaseData.SetNotNull("HRLYADJ");
					_assetInspectionLaborCostBaseData.HRLYADJ = Math.Round(value,4);
				}
				if (isDirtied)
				{
					base.InternalOnPropertyChanged("HRLYADJ", _assetInspectionLaborCostBaseData.HRLYADJ);
				}
			}
		}
		virtual public double HoursWorked
		{
			get
			{
                if (CanAutoLoad("USAGE"))
				{
					 this.LoadByKey();
				}
				return _assetInspectionLaborCostBaseData.USAGE;
			}
			set
			{
                if (CanAutoLoad("USAGE"))
				{
					 this.LoadByKey();
				}
				bool isDirtied = false;
				if( _assetInspectionLaborCostBaseData.USAGE != value )
				{
					_assetInspectionLaborCostBaseData.SetDirty("USAGE");
					isDirtied = true;
				}
				if (IsEmptyValue(value))
				{
					_assetInspectionLaborCostBaseData.SetNull("USAGE");
					_assetInspectionLaborCostBaseData.USAGE = NullDefault.DoubleDefault;
				}
				else
				{
					_assetInspectionLaborCostBaseData.SetNotNull("USAGE");
					_assetInspectionLaborCostBaseData.USAGE = value;
				}
				if (isDirtied)
				{
					base.InternalOnPropertyChanged("USAGE", _assetInspectionLaborCostBaseData.USAGE);
				}
			}
		}
		virtual public int InspectionKey
		{
			get
			{
                if (CanAutoLoad("INSPKEY"))
				{
					 this.LoadByKey();
				}
				return _assetInspectionLaborCostBaseData.INSPKEY;
			}
			set
			{
                if (CanAutoLoad("INSPKEY"))
				{
					 this.LoadByKey();
				}
				bool isDirtied = false;
				if( _assetInspectionLaborCostBaseData.INSPKEY != value )
				{
					_assetInspectionLaborCostBaseData.SetDirty("INSPKEY");
					isDirtied = true;
				}
				if (IsEmptyValue(value))
				{
					_assetInspectionLaborCostBaseData.SetNull("INSPKEY");
					_assetInspectionLaborCostBaseData.INSPKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetInspectionLaborCostBaseData.SetNotNull("INSPKEY");
					_assetInspectionLaborCostBaseData.INSPKEY = value;
				}
				if (isDirtied)
				{
					base.InternalOnPropertyChanged("INSPKEY", _assetInspectionLaborCostBaseData.INSPKEY);
				}
			}
		}
		virtual public int InspectionType
		{
			get
			{
                if (CanAutoLoad("INSPTYPE"))
				{
					 this.LoadByKey();
				}
				return _assetInspectionLaborCostBaseData.INSPTYPE;
			}
			set
			{
                if (CanAutoLoad("INSPTYPE"))
				{
					 this.LoadByKey();
				}
				bool isDirtied = false;
				if( _assetInspectionLaborCostBaseData.INSPTYPE != value )
				{
					_assetInspectionLaborCostBaseData.SetDirty("INSPTYPE");
					isDirtied = true;
				}
				if (IsEmptyValue(value))
				{
					_assetInspectionLaborCostBaseData.SetNull("INSPTYPE");
					_assetInspectionLaborCostBaseData.INSPTYPE = NullDefault.IntDefault;
				}
				else
				{
					_assetInspectionLaborCostBaseData.SetNotNull("INSPTYPE");
					_assetInspectionLaborCostBaseData.INSPTYPE = value;
				}
				if (isDirtied)
				{
					base.InternalOnPropertyChanged("INSPTYPE", _assetInspectionLaborCostBaseData.INSPTYPE);
				}
			}
		}
		virtual public decimal Rate
		{
			get
			{
                if (CanAutoLoad("RATE"))
				{
					 this.LoadByKey();
				}
				return _assetInspectionLaborCostBaseData.RATE;
			}
			set
			{
                if (CanAutoLoad("RATE"))
				{
					 this.LoadByKey();
				}
				bool isDirtied = false;
				if( _assetInspectionLaborCostBaseData.RATE != value )
				{
					_assetInspectionLaborCostBaseData.SetDirty("RATE");
					isDirtied = true;
				}
				if (IsEmptyValue(value))
				{
					_assetInspectionLaborCostBaseData.SetNull("RATE");
					_assetInspectionLaborCostBaseData.RATE = NullDefault.DecimalDefault;
				}
				else
				{
					_assetInspectionLaborCostBaseData.SetNotNull("RATE");
					_assetInspectionLaborCostBaseData.RATE = Math.Round(value,4);
				}
				if (isDirtied)
				{
					base.InternalOnPropertyChanged("RATE", _assetInspectionLaborCostBaseData.RATE);
				}
			}
		}
		virtual public decimal RateAdditive
		{
			get
			{
                if (CanAutoLoad("RATEADD"))
				{
					 this.LoadByKey();
				}
				return _assetInspectionLaborCostBaseData.RATEADD;
			}
			set
			{
                if (CanAutoLoad("RATEADD"))
				{
					 this.LoadByKey();
				}
				bool isDirtied = false;
				if( _assetInspectionLaborCostBaseData.RATEADD != value )
				{
					_assetInspectionLaborCostBaseData.SetDirty("RATEADD");
					isDirtied = true;
				}
				if (IsEmptyValue(value))
				{
					_assetInspectionLaborCostBaseData.SetNull("RATEADD");
					_assetInspectionLaborCostBaseData.RATEADD = NullDefault.DecimalDefault;
				}
				else
				{
					_assetInspectionLaborCostBaseData.SetNotNull("RATEADD");
					_assetInspectionLaborCostBaseData.RATEADD = Math.Round(value,4);
				}
				if (isDirtied)
				{
					base.InternalOnPropertyChanged("RATEADD", _assetInspectionLaborCostBaseData.RATEADD);
				}
			}
		}
		virtual public decimal RateMultiplier
		{
			get
			{
                if (CanAutoLoad("RATEMULT"))
				{
					 this.LoadByKey();
				}
				return _assetInspectionLaborCostBaseData.RATEMULT;
			}
			set
			{
                if (CanAutoLoad("RATEMULT"))
				{
					 this.LoadByKey();
				}
				bool isDirtied = false;
				if( _assetInspectionLaborCostBaseData.RATEMULT != value )
				{
					_assetInspectionLaborCostBaseData.SetDirty("RATEMULT");
					isDirtied = true;
				}
				if (IsEmptyValue(value))
				{
					_assetInspectionLaborCostBaseData.SetNull("RATEMULT");
					_assetInspectionLaborCostBaseData.RATEMULT = NullDefault.DecimalDefault;
				}
				else
				{
					_assetInspectionLaborCostBaseData.SetNotNull("RATEMULT");
					_assetInspectionLaborCostBaseData.RATEMULT = Math.Round(value,4);
				}
				if (isDirtied)
				{
					base.InternalOnPropertyChanged("RATEMULT", _assetInspectionLaborCostBaseData.RATEMULT);
				}
			}
		}
		virtual public string Responsibility
		{
			get
			{
                if (CanAutoLoad("RESPONSIBILITY"))
				{
					 this.LoadByKey();
				}
				return _assetInspectionLaborCostBaseData.RESPONSIBILITY;
			}
			set
			{
                if (CanAutoLoad("RESPONSIBILITY"))
				{
					 this.LoadByKey();
				}
				bool isDirtied = false;
				if( _assetInspectionLaborCostBaseData.RESPONSIBILITY != value )
				{
					_assetInspectionLaborCostBaseData.SetDirty("RESPONSIBILITY");
					isDirtied = true;
				}
				if (IsEmptyValue(value))
				{
					_assetInspectionLaborCostBaseData.SetNull("RESPONSIBILITY");
					_assetInspectionLaborCostBaseData.RESPONSIBILITY = NullDefault.StringDefault;
				}
				else
				{
					_assetInspectionLaborCostBaseData.SetNotNull("RESPONSIBILITY");
					_assetInspectionLaborCostBaseData.RESPONSIBILITY = value;
				}
				if (isDirtied)
				{
					base.InternalOnPropertyChanged("RESPONSIBILITY", _assetInspectionLaborCostBaseData.RESPONSIBILITY);
				}
			}
		}
		virtual public AssetInspectionSource Source
		{
			get
			{
                if (CanAutoLoad("SRC"))
				{
					 this.LoadByKey();
				}
                string val = _assetInspectionLaborCostBaseData.SRC;
				if(val.Length == 0)
				{
					return AssetInspectionSource.NullValue;
				} 
				return (AssetInspectionSource)val[0];
			}
			set
			{
                bool isDirtied = false;
				if (CanAutoLoad("SRC"))
				{
					this.LoadByKey();
				}
                if (_assetInspectionLaborCostBaseData.SRC != ((char)value).ToString())
				{
					_assetInspectionLaborCostBaseData.SetDirty("SRC");
					isDirtied = true;
				}
				if (value == AssetInspectionSource.NullValue)
				{
					_assetInspectionLaborCostBaseData.SetNull("SRC");
					_assetInspectionLaborCostBaseData.SRC = NullDefault.StringDefault;
				}
				else
				{
					_assetInspectionLaborCostBaseData.SetNotNull("SRC");
					_assetInspectionLaborCostBaseData.SRC = ((char)value).ToString();
				}
				if (isDirtied)
				{
                    base.InternalOnPropertyChanged("SRC", _assetInspectionLaborCostBaseData.SRC);
				}
			}
		}
		virtual public decimal TotalCost
		{
			get
			{
                if (CanAutoLoad("TOTCOST"))
				{
					 this.LoadByKey();
				}
				return _assetInspectionLaborCostBaseData.TOTCOST;
			}
			set
			{
                if (CanAutoLoad("TOTCOST"))
				{
					 this.LoadByKey();
				}
				bool isDirtied = false;
				if( _assetInspectionLaborCostBaseData.TOTCOST != value )
				{
					_assetInspectionLaborCostBaseData.SetDirty("TOTCOST");
					isDirtied = true;
				}
				if (IsEmptyValue(value))
				{
					_assetInspectionLaborCostBaseData.SetNull("TOTCOST");
					_assetInspectionLaborCostBaseData.TOTCOST = NullDefault.DecimalDefault;
				}
				else
				{
					_assetInspectionLaborCostBaseData.SetNotNull("TOTCOST");
					_assetInspectionLaborCostBaseData.TOTCOST = Math.Round(value,4);
				}
				if (isDirtied)
				{
					base.InternalOnPropertyChanged("TOTCOST", _assetInspectionLaborCostBaseData.TOTCOST);
				}
			}
		}
		#endregion
		#region Custom Properties
		
		/// <summary>Returns "Asset Management" as the system license string.</summary>
		public override string SystemLicense
		{
			get{ return "Asset Management"; }
		}
        /// <summary>Gets an IComponentData object containing all the data of this component.</summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _assetInspectionLaborCostBaseData; }
        }

		#endregion
  		#region Check, GetTableName, and GetSchema Methods
		/// <summary>Placeholder that the GenVBBusClassBase and GenCSharpBusClassBase generators override to return their specific SchemaTable.</summary>
		/// <param name="oTable">SchemaTable of the component</param>
		/// <returns>Success if no exceptions occurred</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
		    Result result = Welririx.Core.Result.Success;
		    oTable = null;
			result = AssetInspectionLaborCostBase.GetSchemaTable(out oTable);
			if (result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);
			return result;
		}
        
		/// <summary>Checks all the Required data columns to see if they have a value</summary>
		/// <returns>Success if no exceptions occurred</returns>
		protected override Result CheckAllRequired()
		{
		     Result result = Result.Success;
			 result = base.CheckAllRequired();
			if(base.IsNull("COSTKEY") && base.ComponentStatus != ComponentProcessStatus.Adding)
			{
				result = result.Add(new Result(7036002,ResultSeverity.Error,base.LoadLocalString("Component_ErrorRequired","CostKey","AssetInspectionLaborCost")));
			}
			if(base.IsNull("INSPKEY"))
			{
				result = result.Add(new Result(7036005,ResultSeverity.Error,base.LoadLocalString("Component_ErrorRequired","InspectionKey","AssetInspectionLaborCost")));
			}
			if(base.IsNull("INSPTYPE"))
			{
				result = result.Add(new Result(7036006,ResultSeverity.Error,base.LoadLocalString("Component_ErrorRequired","InspectionType","AssetInspectionLaborCost")));
			}
			return result;
		}
		
		/// <summary>Checks all the child columns that are populated to make sure they are in the database</summary>
		/// <returns>Success if no exceptions occurred</returns>
		protected override Result CheckChildrenInDatabase()
		{
		    Result result = Result.Success;
			Result subresult = Result.Success;
		         
            result = base.CheckChildrenInDatabase();
            if (this.Asset != null)
            {
              subresult = this.Asset.CheckInDatabase();
              if (subresult.HasFailed)
              {
                 result = result.Add(new Result(7036000,ResultSeverity.Error,base.LoadLocalString("Component_ErrorInvalidRecord","Asset")));
                 result = result.Add(subresult);
              }
              else if (this.IsDirty("COMPKEY") && !this.Asset.IsEffective && this.Asset.IsLoaded)
              {
                result = result.Add(new Result(2029, ResultSeverity.Error,  base.LoadLocalString("Component_ErrorNotEffective", "Asset")));
              }
              else
              {
                  // Refresh by reloading the value into the property                 
                  this.Asset = this.Asset; 
              }
            }
            if (this.AssetType != null)
            {
              subresult = this.AssetType.CheckInDatabase();
              if (subresult.HasFailed)
              {
                 result = result.Add(new Result(7036001,ResultSeverity.Error,base.LoadLocalString("Component_ErrorInvalidRecord","AssetType")));
                 result = result.Add(subresult);
              }
              else if (this.IsDirty("COMPTYPE") && !this.AssetType.IsEffective && this.AssetType.IsLoaded)
              {
                result = result.Add(new Result(2029, ResultSeverity.Error,  base.LoadLocalString("Component_ErrorNotEffective", "AssetType")));
              }
              else
              {
                  // Refresh by reloading the value into the property                 
                  this.AssetType = this.AssetType; 
              }
            }
            if(this.DestinationBudgetKey != null)
            {
              subresult = this.DestinationBudgetKey.CheckInDatabase();
              if (subresult.HasFailed)
              {
                 result = result.Add(new Result(7036003,ResultSeverity.Error,base.LoadLocalString("Component_ErrorInvalidRecord","DestinationBudgetKey")));
                 result = result.Add(subresult);
              }
              else if (this.IsDirty("DSTBGTKEY") && !this.DestinationBudgetKey.IsEffective && this.DestinationBudgetKey.IsLoaded)
              {
                result = result.Add(new Result(2029, ResultSeverity.Error,  base.LoadLocalString("Component_ErrorNotEffective", "DestinationBudgetKey")));
              }
              else
              {
                  // Refresh by reloading the value into the property                 
                  this.DestinationBudgetKey = this.DestinationBudgetKey; 
              }
            }
            if(this.Employee != null)
            {
              subresult = this.Employee.CheckInDatabase();
              if (subresult.HasFailed)
              {
                 result = result.Add(new Result(7036004,ResultSeverity.Error,base.LoadLocalString("Component_ErrorInvalidRecord","Employee")));
                 result = result.Add(subresult);
              }
              else if (this.IsDirty("EMPID") && !this.Employee.IsEffective && this.Employee.IsLoaded)
              {
                result = result.Add(new Result(2029, ResultSeverity.Error,  base.LoadLocalString("Component_ErrorNotEffective", "Employee")));
              }
              else
              {
                  // Refresh by reloading the value into the property                 
                  this.Employee = this.Employee; 
              }
            }
            if(this.JobClassification != null)
            {
              subresult = this.JobClassification.CheckInDatabase();
              if (subresult.HasFailed)
              {
                 result = result.Add(new Result(7036007,ResultSeverity.Error,base.LoadLocalString("Component_ErrorInvalidRecord","JobClassification")));
                 result = result.Add(subresult);
              }
              else if (this.IsDirty("JOBCLASS") && !this.JobClassification.IsEffective && this.JobClassification.IsLoaded)
              {
                result = result.Add(new Result(2029, ResultSeverity.Error,  base.LoadLocalString("Component_ErrorNotEffective", "JobClassification")));
              }
              else
              {
                  // Refresh by reloading the value into the property                 
                  this.JobClassification = this.JobClassification; 
              }
            }
            if(this.LaborType != null)
            {
              subresult = this.LaborType.CheckInDatabase();
              if (subresult.HasFailed)
              {
                 result = result.Add(new Result(7036008,ResultSeverity.Error,base.LoadLocalString("Component_ErrorInvalidRecord","LaborType")));
                 result = result.Add(subresult);
              }
              else if (this.IsDirty("LABOR") && !this.LaborType.IsEffective && this.LaborType.IsLoaded)
              {
                result = result.Add(new Result(2029, ResultSeverity.Error,  base.LoadLocalString("Component_ErrorNotEffective", "LaborType")));
              }
              else
              {
                  // Refresh by reloading the value into the property                 
                  this.LaborType = this.LaborType; 
              }
            }
            if(this.LeaveType != null)
            {
              subresult = this.LeaveType.CheckInDatabase();
              if (subresult.HasFailed)
              {
                 result = result.Add(new Result(7036009,ResultSeverity.Error,base.LoadLocalString("Component_ErrorInvalidRecord","LeaveType")));
                 result = result.Add(subresult);
              }
              else if (this.IsDirty("LEAVE") && !this.LeaveType.IsEffective && this.LeaveType.IsLoaded)
              {
                result = result.Add(new Result(2029, ResultSeverity.Error,  base.LoadLocalString("Component_ErrorNotEffective", "LeaveType")));
              }
              else
              {
                  // Refresh by reloading the value into the property                 
                  this.LeaveType = this.LeaveType; 
              }
            }
            if(this.PayType != null)
            {
              subresult = this.PayType.CheckInDatabase();
              if (subresult.HasFailed)
              {
                 result = result.Add(new Result(7036010,ResultSeverity.Error,base.LoadLocalString("Component_ErrorInvalidRecord","PayType")));
                 result = result.Add(subresult);
              }
              else if (this.IsDirty("PAYTYPE") && !this.PayType.IsEffective && this.PayType.IsLoaded)
              {
                result = result.Add(new Result(2029, ResultSeverity.Error,  base.LoadLocalString("Component_ErrorNotEffective", "PayType")));
              }
              else
              {
                  // Refresh by reloading the value into the property                 
                  this.PayType = this.PayType; 
              }
            }
            if(this.SourceBudgetKey != null)
            {
              subresult = this.SourceBudgetKey.CheckInDatabase();
              if (subresult.HasFailed)
              {
                 result = result.Add(new Result(7036011,ResultSeverity.Error,base.LoadLocalString("Component_ErrorInvalidRecord","SourceBudgetKey")));
                 result = result.Add(subresult);
              }
              else if (this.IsDirty("SRCBGTKEY") && !this.SourceBudgetKey.IsEffective && this.SourceBudgetKey.IsLoaded)
              {
                result = result.Add(new Result(2029, ResultSeverity.Error,  base.LoadLocalString("Component_ErrorNotEffective", "SourceBudgetKey")));
              }
              else
              {
                  // Refresh by reloading the value into the property                 
                  this.SourceBudgetKey = this.SourceBudgetKey; 
              }
            }
		    return result;
		}

		#endregion
	
		#region GetDataValue and SetDataValue Methods
 
        public override object GetDataValue(string name)
        {
            object val = null;
            switch (name.ToUpper())
            {
			case "ADDBY":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				val = _assetInspectionLaborCostBaseData.ADDBY;
				break;
			case "ADDDTTM":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				val = _assetInspectionLaborCostBaseData.ADDDTTM;
				break;
			case "BNFTMULT":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				val = _assetInspectionLaborCostBaseData.BNFTMULT;
				break;
			case "BNFTRATE":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				val = _assetInspectionLaborCostBaseData.BNFTRATE;
				break;
			case "CHRGDTTM":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				val = _assetInspectionLaborCostBaseData.CHRGDTTM;
				break;
			case "CHRGDTTMTO":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				val = _assetInspectionLaborCostBaseData.CHRGDTTMTO;
				break;
			case "COMMENTS":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				val = _assetInspectionLaborCostBaseData.COMMENTS;
				break;
			case "COMPKEY":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				val = _assetInspectionLaborCostBaseData.COMPKEY;
				break;
			case "COMPTYPE":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				val = _assetInspectionLaborCostBaseData.COMPTYPE;
				break;
			case "COSTKEY":
				val = _assetInspectionLaborCostBaseData.COSTKEY;
				break;
			case "CREWTYPE":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				val = _assetInspectionLaborCostBaseData.CREWTYPE;
				break;
			case "DSTBGTKEY":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				val = _assetInspectionLaborCostBaseData.DSTBGTKEY;
				break;
			case "EMPID":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				val = _assetInspectionLaborCostBaseData.EMPID;
				break;
			case "HRLYADJ":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				val = _assetInspectionLaborCostBaseData.HRLYADJ;
				break;
			case "INSPKEY":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				val = _assetInspectionLaborCostBaseData.INSPKEY;
				break;
			case "INSPTYPE":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				val = _assetInspectionLaborCostBaseData.INSPTYPE;
				break;
			case "JOBCLASS":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				val = _assetInspectionLaborCostBaseData.JOBCLASS;
				break;
			case "LABOR":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				val = _assetInspectionLaborCostBaseData.LABOR;
				break;
			case "LEAVE":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				val = _assetInspectionLaborCostBaseData.LEAVE;
				break;
			case "MODBY":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				val = _assetInspectionLaborCostBaseData.MODBY;
				break;
			case "MODDTTM":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				val = _assetInspectionLaborCostBaseData.MODDTTM;
				break;
			case "PAYTYPE":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				val = _assetInspectionLaborCostBaseData.PAYTYPE;
				break;
			case "RATE":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				val = _assetInspectionLaborCostBaseData.RATE;
				break;
			case "RATEADD":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				val = _assetInspectionLaborCostBaseData.RATEADD;
				break;
			case "RATEMULT":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				val = _assetInspectionLaborCostBaseData.RATEMULT;
				break;
			case "RESPONSIBILITY":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				val = _assetInspectionLaborCostBaseData.RESPONSIBILITY;
				break;
			case "SRC":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				val = _assetInspectionLaborCostBaseData.SRC;
				break;
			case "SRCBGTKEY":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				val = _assetInspectionLaborCostBaseData.SRCBGTKEY;
				break;
			case "TOTCOST":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				val = _assetInspectionLaborCostBaseData.TOTCOST;
				break;
			case "USAGE":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				val = _assetInspectionLaborCostBaseData.USAGE;
				break;
			default:
				val = base.GetDataValue(name);
				break;
			}
			return val;
		}

        public override Result SetDataValue(string name, object value) 
        {
		    Result result = Welririx.Core.Result.Success;
			string strName = name.ToUpper();
            
            switch (strName)
            {
			case "ADDBY":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				if (value is string)
				{
					if ((string)value != _assetInspectionLaborCostBaseData.ADDBY)
					{
						_assetInspectionLaborCostBaseData.SetDirty(strName);
						_assetInspectionLaborCostBaseData.ADDBY = (string)value;
						base.InternalOnPropertyChanged("ADDBY", _assetInspectionLaborCostBaseData.ADDBY);
					}
                	if(IsEmptyValue(value))
					{
						_assetInspectionLaborCostBaseData.SetNull(strName);
					}
					else 
					{
						_assetInspectionLaborCostBaseData.SetNotNull(strName);
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
				}
				break;
			case "ADDDTTM":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				if (value is DateTime)
				{
					if ((DateTime)value != _assetInspectionLaborCostBaseData.ADDDTTM)
					{
						_assetInspectionLaborCostBaseData.SetDirty(strName);
						_assetInspectionLaborCostBaseData.ADDDTTM = (DateTime)value;
						base.InternalOnPropertyChanged("ADDDTTM", _assetInspectionLaborCostBaseData.ADDDTTM);
					}
                	if(IsEmptyValue(value))
					{
						_assetInspectionLaborCostBaseData.SetNull(strName);
					}
					else 
					{
						_assetInspectionLaborCostBaseData.SetNotNull(strName);
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
				}
				break;
			case "BNFTMULT":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				if (value is decimal)
				{
					if ((decimal)value != _assetInspectionLaborCostBaseData.BNFTMULT)
					{
						_assetInspectionLaborCostBaseData.SetDirty(strName);
						_assetInspectionLaborCostBaseData.BNFTMULT = Math.Round((decimal)value,4);
						base.InternalOnPropertyChanged("BNFTMULT", _assetInspectionLaborCostBaseData.BNFTMULT);
					}
                	if(IsEmptyValue(value))
					{
						_assetInspectionLaborCostBaseData.SetNull(strName);
					}
					else 
					{
						_assetInspectionLaborCostBaseData.SetNotNull(strName);
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Decimal",Convert.ToString(value)));
				}
				break;
			case "BNFTRATE":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				if (value is decimal)
				{
					if ((decimal)value != _assetInspectionLaborCostBaseData.BNFTRATE)
					{
						_assetInspectionLaborCostBaseData.SetDirty(strName);
						_assetInspectionLaborCostBaseData.BNFTRATE = Math.Round((decimal)value,4);
						base.InternalOnPropertyChanged("BNFTRATE", _assetInspectionLaborCostBaseData.BNFTRATE);
					}
                	if(IsEmptyValue(value))
					{
						_assetInspectionLaborCostBaseData.SetNull(strName);
					}
					else 
					{
						_assetInspectionLaborCostBaseData.SetNotNull(strName);
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Decimal",Convert.ToString(value)));
				}
				break;
			case "CHRGDTTM":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				if (value is DateTime)
				{
					if ((DateTime)value != _assetInspectionLaborCostBaseData.CHRGDTTM)
					{
						_assetInspectionLaborCostBaseData.SetDirty(strName);
						_assetInspectionLaborCostBaseData.CHRGDTTM = (DateTime)value;
						base.InternalOnPropertyChanged("CHRGDTTM", _assetInspectionLaborCostBaseData.CHRGDTTM);
					}
                	if(IsEmptyValue(value))
					{
						_assetInspectionLaborCostBaseData.SetNull(strName);
					}
					else 
					{
						_assetInspectionLaborCostBaseData.SetNotNull(strName);
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
				}
				break;
			case "CHRGDTTMTO":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				if (value is DateTime)
				{
					if ((DateTime)value != _assetInspectionLaborCostBaseData.CHRGDTTMTO)
					{
						_assetInspectionLaborCostBaseData.SetDirty(strName);
						_assetInspectionLaborCostBaseData.CHRGDTTMTO = (DateTime)value;
						base.InternalOnPropertyChanged("CHRGDTTMTO", _assetInspectionLaborCostBaseData.CHRGDTTMTO);
					}
                	if(IsEmptyValue(value))
					{
						_assetInspectionLaborCostBaseData.SetNull(strName);
					}
					else 
					{
						_assetInspectionLaborCostBaseData.SetNotNull(strName);
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
				}
				break;
			case "COMMENTS":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				if (value is string)
				{
					if ((string)value != _assetInspectionLaborCostBaseData.COMMENTS)
					{
						_assetInspectionLaborCostBaseData.SetDirty(strName);
						_assetInspectionLaborCostBaseData.COMMENTS = (string)value;
						base.InternalOnPropertyChanged("COMMENTS", _assetInspectionLaborCostBaseData.COMMENTS);
					}
                	if(IsEmptyValue(value))
					{
						_assetInspectionLaborCostBaseData.SetNull(strName);
					}
					else 
					{
						_assetInspectionLaborCostBaseData.SetNotNull(strName);
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
				}
				break;
			case "COMPKEY":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				if (value is int)
				{
					if ((int)value != _assetInspectionLaborCostBaseData.COMPKEY)
					{
						_assetInspectionLaborCostBaseData.SetDirty(strName);
						_assetInspectionLaborCostBaseData.COMPKEY = (int)value;
						base.InternalOnPropertyChanged("COMPKEY", _assetInspectionLaborCostBaseData.COMPKEY);
					}
                	if(IsEmptyValue(value))
					{
						_assetInspectionLaborCostBaseData.SetNull(strName);
					}
					else 
					{
						_assetInspectionLaborCostBaseData.SetNotNull(strName);
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
				}
				break;
			case "COMPTYPE":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				if (value is int)
				{
					if ((int)value != _assetInspectionLaborCostBaseData.COMPTYPE)
					{
						_assetInspectionLaborCostBaseData.SetDirty(strName);
						_assetInspectionLaborCostBaseData.COMPTYPE = (int)value;
						base.InternalOnPropertyChanged("COMPTYPE", _assetInspectionLaborCostBaseData.COMPTYPE);
					}
                	if(IsEmptyValue(value))
					{
						_assetInspectionLaborCostBaseData.SetNull(strName);
					}
					else 
					{
						_assetInspectionLaborCostBaseData.SetNotNull(strName);
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
				}
				break;
			case "COSTKEY":
				if (value is int)
				{
					if ((int)value != _assetInspectionLaborCostBaseData.COSTKEY)
					{
						_assetInspectionLaborCostBaseData.SetDirty(strName);
						this.IsValid = false;
 						this.IsLoaded = false;
						_assetInspectionLaborCostBaseData.COSTKEY = (int)value;
	 					base.NotifyParent();
						base.InternalOnPropertyChanged("COSTKEY", _assetInspectionLaborCostBaseData.COSTKEY);
					}
                	if(IsEmptyValue(value))
					{
						_assetInspectionLaborCostBaseData.SetNull(strName);
					}
					else 
					{
						_assetInspectionLaborCostBaseData.SetNotNull(strName);
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
				}
				break;
			case "CREWTYPE":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				if (value is string)
				{
					if ((string)value != _assetInspectionLaborCostBaseData.CREWTYPE)
					{
						_assetInspectionLaborCostBaseData.SetDirty(strName);
						_assetInspectionLaborCostBaseData.CREWTYPE = (string)value;
						base.InternalOnPropertyChanged("CREWTYPE", _assetInspectionLaborCostBaseData.CREWTYPE);
					}
                	if(IsEmptyValue(value))
					{
						_assetInspectionLaborCostBaseData.SetNull(strName);
					}
					else 
					{
						_assetInspectionLaborCostBaseData.SetNotNull(strName);
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
				}
				break;
			case "DSTBGTKEY":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				if (value is int)
				{
					if ((int)value != _assetInspectionLaborCostBaseData.DSTBGTKEY)
					{
						_assetInspectionLaborCostBaseData.SetDirty(strName);
						_assetInspectionLaborCostBaseData.DSTBGTKEY = (int)value;
						base.InternalOnPropertyChanged("DSTBGTKEY", _assetInspectionLaborCostBaseData.DSTBGTKEY);
					}
                	if(IsEmptyValue(value))
					{
						_assetInspectionLaborCostBaseData.SetNull(strName);
					}
					else 
					{
						_assetInspectionLaborCostBaseData.SetNotNull(strName);
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
				}
				break;
			case "EMPID":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				if (value is string)
				{
					if ((string)value != _assetInspectionLaborCostBaseData.EMPID)
					{
						_assetInspectionLaborCostBaseData.SetDirty(strName);
						_assetInspectionLaborCostBaseData.EMPID = (string)value;
						base.InternalOnPropertyChanged("EMPID", _assetInspectionLaborCostBaseData.EMPID);
					}
                	if(IsEmptyValue(value))
					{
						_assetInspectionLaborCostBaseData.SetNull(strName);
					}
					else 
					{
						_assetInspectionLaborCostBaseData.SetNotNull(strName);
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
				}
				break;
			case "HRLYADJ":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				if (value is decimal)
				{
					if ((decimal)value != _assetInspectionLaborCostBaseData.HRLYADJ)
					{
						_assetInspectionLaborCostBaseData.SetDirty(strName);
						_assetInspectionLaborCostBaseData.HRLYADJ = Math.Round((decimal)value,4);
						base.InternalOnPropertyChanged("HRLYADJ", _assetInspectionLaborCostBaseData.HRLYADJ);
					}
                	if(IsEmptyValue(value))
					{
						_assetInspectionLaborCostBaseData.SetNull(strName);
					}
					else 
					{
						_assetInspectionLaborCostBaseData.SetNotNull(strName);
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Decimal",Convert.ToString(value)));
				}
				break;
			case "INSPKEY":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				if (value is int)
				{
					if ((int)value != _assetInspectionLaborCostBaseData.INSPKEY)
					{
						_assetInspectionLaborCostBaseData.SetDirty(strName);
						_assetInspectionLaborCostBaseData.INSPKEY = (int)value;
						base.InternalOnPropertyChanged("INSPKEY", _assetInspectionLaborCostBaseData.INSPKEY);
					}
                	if(IsEmptyValue(value))
					{
						_assetInspectionLaborCostBaseData.SetNull(strName);
					}
					else 
					{
						_assetInspectionLaborCostBaseData.SetNotNull(strName);
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
				}
				break;
			case "INSPTYPE":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				if (value is int)
				{
					if ((int)value != _assetInspectionLaborCostBaseData.INSPTYPE)
					{
						_assetInspectionLaborCostBaseData.SetDirty(strName);
						_assetInspectionLaborCostBaseData.INSPTYPE = (int)value;
						base.InternalOnPropertyChanged("INSPTYPE", _assetInspectionLaborCostBaseData.INSPTYPE);
					}
                	if(IsEmptyValue(value))
					{
						_assetInspectionLaborCostBaseData.SetNull(strName);
					}
					else 
					{
						_assetInspectionLaborCostBaseData.SetNotNull(strName);
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
				}
				break;
			case "JOBCLASS":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				if (value is string)
				{
					if ((string)value != _assetInspectionLaborCostBaseData.JOBCLASS)
					{
						_assetInspectionLaborCostBaseData.SetDirty(strName);
						_assetInspectionLaborCostBaseData.JOBCLASS = (string)value;
						base.InternalOnPropertyChanged("JOBCLASS", _assetInspectionLaborCostBaseData.JOBCLASS);
					}
                	if(IsEmptyValue(value))
					{
						_assetInspectionLaborCostBaseData.SetNull(strName);
					}
					else 
					{
						_assetInspectionLaborCostBaseData.SetNotNull(strName);
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
				}
				break;
			case "LABOR":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				if (value is string)
				{
					if ((string)value != _assetInspectionLaborCostBaseData.LABOR)
					{
						_assetInspectionLaborCostBaseData.SetDirty(strName);
						_assetInspectionLaborCostBaseData.LABOR = (string)value;
						base.InternalOnPropertyChanged("LABOR", _assetInspectionLaborCostBaseData.LABOR);
					}
                	if(IsEmptyValue(value))
					{
						_assetInspectionLaborCostBaseData.SetNull(strName);
					}
					else 
					{
						_assetInspectionLaborCostBaseData.SetNotNull(strName);
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
				}
				break;
			case "LEAVE":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				if (value is string)
				{
					if ((string)value != _assetInspectionLaborCostBaseData.LEAVE)
					{
						_assetInspectionLaborCostBaseData.SetDirty(strName);
						_assetInspectionLaborCostBaseData.LEAVE = (string)value;
						base.InternalOnPropertyChanged("LEAVE", _assetInspectionLaborCostBaseData.LEAVE);
					}
                	if(IsEmptyValue(value))
					{
						_assetInspectionLaborCostBaseData.SetNull(strName);
					}
					else 
					{
						_assetInspectionLaborCostBaseData.SetNotNull(strName);
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
				}
				break;
			case "MODBY":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				if (value is string)
				{
					if ((string)value != _assetInspectionLaborCostBaseData.MODBY)
					{
						_assetInspectionLaborCostBaseData.SetDirty(strName);
						_assetInspectionLaborCostBaseData.MODBY = (string)value;
						base.InternalOnPropertyChanged("MODBY", _assetInspectionLaborCostBaseData.MODBY);
					}
                	if(IsEmptyValue(value))
					{
						_assetInspectionLaborCostBaseData.SetNull(strName);
					}
					else 
					{
						_assetInspectionLaborCostBaseData.SetNotNull(strName);
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
				}
				break;
			case "MODDTTM":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				if (value is DateTime)
				{
					if ((DateTime)value != _assetInspectionLaborCostBaseData.MODDTTM)
					{
						_assetInspectionLaborCostBaseData.SetDirty(strName);
						_assetInspectionLaborCostBaseData.MODDTTM = (DateTime)value;
						base.InternalOnPropertyChanged("MODDTTM", _assetInspectionLaborCostBaseData.MODDTTM);
					}
                	if(IsEmptyValue(value))
					{
						_assetInspectionLaborCostBaseData.SetNull(strName);
					}
					else 
					{
						_assetInspectionLaborCostBaseData.SetNotNull(strName);
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
				}
				break;
			case "PAYTYPE":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				if (value is string)
				{
					if ((string)value != _assetInspectionLaborCostBaseData.PAYTYPE)
					{
						_assetInspectionLaborCostBaseData.SetDirty(strName);
						_assetInspectionLaborCostBaseData.PAYTYPE = (string)value;
						base.InternalOnPropertyChanged("PAYTYPE", _assetInspectionLaborCostBaseData.PAYTYPE);
					}
                	if(IsEmptyValue(value))
					{
						_assetInspectionLaborCostBaseData.SetNull(strName);
					}
					else 
					{
						_assetInspectionLaborCostBaseData.SetNotNull(strName);
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
				}
				break;
			case "RATE":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				if (value is decimal)
				{
					if ((decimal)value != _assetInspectionLaborCostBaseData.RATE)
					{
						_assetInspectionLaborCostBaseData.SetDirty(strName);
						_assetInspectionLaborCostBaseData.RATE = Math.Round((decimal)value,4);
						base.InternalOnPropertyChanged("RATE", _assetInspectionLaborCostBaseData.RATE);
					}
                	if(IsEmptyValue(value))
					{
						_assetInspectionLaborCostBaseData.SetNull(strName);
					}
					else 
					{
						_assetInspectionLaborCostBaseData.SetNotNull(strName);
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Decimal",Convert.ToString(value)));
				}
				break;
			case "RATEADD":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				if (value is decimal)
				{
					if ((decimal)value != _assetInspectionLaborCostBaseData.RATEADD)
					{
						_assetInspectionLaborCostBaseData.SetDirty(strName);
						_assetInspectionLaborCostBaseData.RATEADD = Math.Round((decimal)value,4);
						base.InternalOnPropertyChanged("RATEADD", _assetInspectionLaborCostBaseData.RATEADD);
					}
                	if(IsEmptyValue(value))
					{
						_assetInspectionLaborCostBaseData.SetNull(strName);
					}
					else 
					{
						_assetInspectionLaborCostBaseData.SetNotNull(strName);
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Decimal",Convert.ToString(value)));
				}
				break;
			case "RATEMULT":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				if (value is decimal)
				{
					if ((decimal)value != _assetInspectionLaborCostBaseData.RATEMULT)
					{
						_assetInspectionLaborCostBaseData.SetDirty(strName);
						_assetInspectionLaborCostBaseData.RATEMULT = Math.Round((decimal)value,4);
						base.InternalOnPropertyChanged("RATEMULT", _assetInspectionLaborCostBaseData.RATEMULT);
					}
                	if(IsEmptyValue(value))
					{
						_assetInspectionLaborCostBaseData.SetNull(strName);
					}
					else 
					{
						_assetInspectionLaborCostBaseData.SetNotNull(strName);
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Decimal",Convert.ToString(value)));
				}
				break;
			case "RESPONSIBILITY":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				if (value is string)
				{
					if ((string)value != _assetInspectionLaborCostBaseData.RESPONSIBILITY)
					{
						_assetInspectionLaborCostBaseData.SetDirty(strName);
						_assetInspectionLaborCostBaseData.RESPONSIBILITY = (string)value;
						base.InternalOnPropertyChanged("RESPONSIBILITY", _assetInspectionLaborCostBaseData.RESPONSIBILITY);
					}
                	if(IsEmptyValue(value))
					{
						_assetInspectionLaborCostBaseData.SetNull(strName);
					}
					else 
					{
						_assetInspectionLaborCostBaseData.SetNotNull(strName);
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
				}
				break;
			case "SRC":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
                if (value is AssetInspectionSource)
				{
					// Call the property setter that takes an enum
					SetProperty("Source", value);
				}
				else if (value is string)
				{
					if ((string)value != _assetInspectionLaborCostBaseData.SRC)
					{
						_assetInspectionLaborCostBaseData.SetDirty(strName);
						_assetInspectionLaborCostBaseData.SRC = (string)value;
						base.InternalOnPropertyChanged("SRC", _assetInspectionLaborCostBaseData.SRC);
					}
                	if(IsEmptyValue(value))
					{
						_assetInspectionLaborCostBaseData.SetNull(strName);
					}
					else 
					{
						_assetInspectionLaborCostBaseData.SetNotNull(strName);
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
				}
				break;
			case "SRCBGTKEY":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				if (value is int)
				{
					if ((int)value != _assetInspectionLaborCostBaseData.SRCBGTKEY)
					{
						_assetInspectionLaborCostBaseData.SetDirty(strName);
						_assetInspectionLaborCostBaseData.SRCBGTKEY = (int)value;
						base.InternalOnPropertyChanged("SRCBGTKEY", _assetInspectionLaborCostBaseData.SRCBGTKEY);
					}
                	if(IsEmptyValue(value))
					{
						_assetInspectionLaborCostBaseData.SetNull(strName);
					}
					else 
					{
						_assetInspectionLaborCostBaseData.SetNotNull(strName);
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
				}
				break;
			case "TOTCOST":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				if (value is decimal)
				{
					if ((decimal)value != _assetInspectionLaborCostBaseData.TOTCOST)
					{
						_assetInspectionLaborCostBaseData.SetDirty(strName);
						_assetInspectionLaborCostBaseData.TOTCOST = Math.Round((decimal)value,4);
						base.InternalOnPropertyChanged("TOTCOST", _assetInspectionLaborCostBaseData.TOTCOST);
					}
                	if(IsEmptyValue(value))
					{
						_assetInspectionLaborCostBaseData.SetNull(strName);
					}
					else 
					{
						_assetInspectionLaborCostBaseData.SetNotNull(strName);
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Decimal",Convert.ToString(value)));
				}
				break;
			case "USAGE":
                if (CanAutoLoad(name))
                {
					 LoadByKey();
                }
				if (value is double)
				{
					if ((double)value != _assetInspectionLaborCostBaseData.USAGE)
					{
						_assetInspectionLaborCostBaseData.SetDirty(strName);
						_assetInspectionLaborCostBaseData.USAGE = (double)value;
						base.InternalOnPropertyChanged("USAGE", _assetInspectionLaborCostBaseData.USAGE);
					}
                	if(IsEmptyValue(value))
					{
						_assetInspectionLaborCostBaseData.SetNull(strName);
					}
					else 
					{
						_assetInspectionLaborCostBaseData.SetNotNull(strName);
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Double",Convert.ToString(value)));
				}
				break;
			default:
				result = base.SetDataValue(name, value);
				break;
			}
			return result;
		}
		#endregion
		#region SetDefaultValues method	
        ///<summary>Sets the values of the class to its defaults</summary>
	    public override void SetDefaultValues()
		{
			_assetInspectionLaborCostBaseData.ADDBY = NullDefault.StringDefault;
			_assetInspectionLaborCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetInspectionLaborCostBaseData.BNFTMULT = NullDefault.DecimalDefault;
			_assetInspectionLaborCostBaseData.BNFTRATE = NullDefault.DecimalDefault;
			_assetInspectionLaborCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
			_assetInspectionLaborCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
			_assetInspectionLaborCostBaseData.COMMENTS = NullDefault.StringDefault;
			_assetInspectionLaborCostBaseData.COMPKEY = NullDefault.IntDefault;
			_assetInspectionLaborCostBaseData.COMPTYPE = NullDefault.IntDefault;
			_assetInspectionLaborCostBaseData.COSTKEY = NullDefault.IntDefault;
			_assetInspectionLaborCostBaseData.CREWTYPE = NullDefault.StringDefault;
			_assetInspectionLaborCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
			_assetInspectionLaborCostBaseData.EMPID = NullDefault.StringDefault;
			_assetInspectionLaborCostBaseData.HRLYADJ = NullDefault.DecimalDefault;
			_assetInspectionLaborCostBaseData.INSPKEY = 1;
			_assetInspectionLaborCostBaseData.INSPTYPE = NullDefault.IntDefault;
			_assetInspectionLaborCostBaseData.JOBCLASS = NullDefault.StringDefault;
			_assetInspectionLaborCostBaseData.LABOR = NullDefault.StringDefault;
            _assetInspectionLaborCostBaseData.LEAVE = NullDefault.StringDefault;
			_assetInspectionLaborCostBaseData.MODBY = NullDefault.StringDefault;
			_assetInspectionLaborCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_assetInspectionLaborCostBaseData.PAYTYPE = NullDefault.StringDefault;
			_assetInspectionLaborCostBaseData.RATE = NullDefault.DecimalDefault;
			_assetInspectionLaborCostBaseData.RATEADD = NullDefault.DecimalDefault;
			_assetInspectionLaborCostBaseData.RATEMULT = NullDefault.DecimalDefault;
			_assetInspectionLaborCostBaseData.RESPONSIBILITY = NullDefault.StringDefault;
			_assetInspectionLaborCostBaseData.SRC = "S";
			_assetInspectionLaborCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
			_assetInspectionLaborCostBaseData.TOTCOST = NullDefault.DecimalDefault;
			_assetInspectionLaborCostBaseData.USAGE = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}		
        #endregion
 		#region GetSchemaTable Method
		/// <summary>Creates the SchemaTable for the Component</summary>
		/// <param name="oTable">The SchemaTable object that represents the component's backing store</param>
		/// <returns>Success if no exceptions occurred</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
		    Result result = Welririx.Core.Result.Success;
		    if(m_SchemaTable == null)
		    {       
               lock(m_SchemaTableSync)
               {
			        if(m_SchemaTable == null)
			        {
						oTable = new SchemaTable();
					    
						oTable.Name = "INSPCOSTLABR";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "AssetInspectionLaborCost";
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.AssetInspectionLaborCost";
						oTable.TableType = TableType.Table;
        
						SchemaColumn column;

						column = new SchemaColumn();
						column.Name = "ADDBY";
						column.CommonID = "AddedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", column);

						// AD.Plus.AddedDateTime
						column = new SchemaColumn();
						column.Name = "ADDDTTM";
						column.CommonID = "AddedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "GETDATE()";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", column);

						// Asset~InspectionLaborCosts.Asset
						column = new SchemaColumn();
						column.Name = "COMPKEY";
						column.CommonID = "Asset";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						column.FKey = "AssetManagement.COMP";
						column.FKeyAsCommonID = "AssetManagement.Asset";
						column.FKeyColName = "COMPKEY";
						oTable.Columns.Add("COMPKEY", column);

						// Inspection~Labor.AssetType
						column = new SchemaColumn();
						column.Name = "COMPTYPE";
						column.CommonID = "AssetType";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						column.FKey = "AssetManagement.COMPTYPE";
						column.FKeyAsCommonID = "AssetManagement.AssetType";
						column.FKeyColName = "COMPTYPE";
						oTable.Columns.Add("COMPTYPE", column);

						// LaborCosts.BenefitMultiplier
						column = new SchemaColumn();
						column.Name = "BNFTMULT";
						column.CommonID = "BenefitMultiplier";
						column.DataType = "C";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("BNFTMULT", column);

						// LaborCosts.BenefitRate
						column = new SchemaColumn();
						column.Name = "BNFTRATE";
						column.CommonID = "BenefitRate";
						column.DataType = "C";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("BNFTRATE", column);

						// LaborCosts.ChargeDateTime
						column = new SchemaColumn();
						column.Name = "CHRGDTTM";
						column.CommonID = "ChargeDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("CHRGDTTM", column);

						// LaborCosts.ChargeDateTimeEnd
						column = new SchemaColumn();
						column.Name = "CHRGDTTMTO";
						column.CommonID = "ChargeDateTimeEnd";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("CHRGDTTMTO", column);

						// LaborCosts.Comments
						column = new SchemaColumn();
						column.Name = "COMMENTS";
						column.CommonID = "Comments";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 300;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", column);

						// LaborCosts.CostKey
						column = new SchemaColumn();
						column.Name = "COSTKEY";
						column.CommonID = "CostKey";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						column.Key = "PRIMARY";
						column.RefTable = "ZEQ_INSPCOSTLABR";
						oTable.PrimaryKeyColl.Add("COSTKEY");
						oTable.Columns.Add("COSTKEY", column);

						// LaborCosts.CrewType
						column = new SchemaColumn();
						column.Name = "CREWTYPE";
						column.CommonID = "CrewType";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("CREWTYPE", column);

						// LaborCosts.DestinationBudgetKey
						column = new SchemaColumn();
						column.Name = "DSTBGTKEY";
						column.CommonID = "DestinationBudgetKey";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						column.FKey = "Resources.BUDGETNUMBER";
						column.FKeyAsCommonID = "Resources.BudgetNumber";
						column.FKeyColName = "BUDGETNUMBERKEY";
						oTable.Columns.Add("DSTBGTKEY", column);

						// LaborCosts.Employee
						column = new SchemaColumn();
						column.Name = "EMPID";
						column.CommonID = "Employee";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 12;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = " ";
						column.HasCheckConstraint = false;
						column.FKey = "Resources.EMPLOYEE";
						column.FKeyAsCommonID = "Resources.Employee";
						column.FKeyColName = "EMPID";
						oTable.Columns.Add("EMPID", column);

						// LaborCosts.HourlyAdjustment
						column = new SchemaColumn();
						column.Name = "HRLYADJ";
						column.CommonID = "HourlyAdjustment";
						column.DataType = "C";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("HRLYADJ", column);

						// LaborCosts.HoursWorked
						column = new SchemaColumn();
						column.Name = "USAGE";
						column.CommonID = "HoursWorked";
						column.DataType = "F";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("USAGE", column);

						// LaborCosts.InspectionKey
						column = new SchemaColumn();
						column.Name = "INSPKEY";
						column.CommonID = "InspectionKey";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("INSPKEY", column);

						// LaborCosts.InspectionType
						column = new SchemaColumn();
						column.Name = "INSPTYPE";
						column.CommonID = "InspectionType";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("INSPTYPE", column);

						// LaborCosts.JobClassification
						column = new SchemaColumn();
						column.Name = "JOBCLASS";
						column.CommonID = "JobClassification";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = " ";
						column.HasCheckConstraint = false;
						column.FKey = "Resources.EMPJOBCLASSTYPE";
						column.FKeyAsCommonID = "Resources.JobClass";
						column.FKeyColName = "CODE";
						oTable.Columns.Add("JOBCLASS", column);

						// LaborCosts.LaborType
						column = new SchemaColumn();
						column.Name = "LABOR";
						column.CommonID = "LaborType";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = " ";
						column.HasCheckConstraint = false;
						column.FKey = "Resources.LABRTYPE";
						column.FKeyAsCommonID = "Resources.LaborType";
						column.FKeyColName = "CODE";
						oTable.Columns.Add("LABOR", column);

						// LaborCosts.LastModifiedBy
						column = new SchemaColumn();
						column.Name = "MODBY";
						column.CommonID = "LastModifiedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", column);

						// LaborCosts.LastModifiedDateTime
						column = new SchemaColumn();
						column.Name = "MODDTTM";
						column.CommonID = "LastModifiedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", column);

						// LaborCosts.LeaveType
						column = new SchemaColumn();
						column.Name = "LEAVE";
						column.CommonID = "LeaveType";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = " ";
						column.HasCheckConstraint = false;
						column.FKey = "Resources.TBL170";
						column.FKeyAsCommonID = "Resources.LeaveType";
						column.FKeyColName = "CODE";
						oTable.Columns.Add("LEAVE", column);

						// LaborCosts.PayType
						column = new SchemaColumn();
						column.Name = "PAYTYPE";
						column.CommonID = "PayType";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = " ";
						column.HasCheckConstraint = false;
						column.FKey = "Resources.PAYTYPE";
						column.FKeyAsCommonID = "Resources.PayType";
						column.FKeyColName = "CODE";
						oTable.Columns.Add("PAYTYPE", column);

						// LaborCosts.Rate
						column = new SchemaColumn();
						column.Name = "RATE";
						column.CommonID = "Rate";
						column.DataType = "C";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("RATE", column);

						// LaborCosts.RateAdditive
						column = new SchemaColumn();
						column.Name = "RATEADD";
						column.CommonID = "RateAdditive";
						column.DataType = "C";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("RATEADD", column);

						// LaborCosts.RateMultiplier
						column = new SchemaColumn();
						column.Name = "RATEMULT";
						column.CommonID = "RateMultiplier";
						column.DataType = "C";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("RATEMULT", column);

						// LaborCosts.Responsibility
						column = new SchemaColumn();
						column.Name = "RESPONSIBILITY";
						column.CommonID = "Responsibility";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("RESPONSIBILITY", column);

						// LaborCosts.Source
						column = new SchemaColumn();
						column.Name = "SRC";
						column.CommonID = "Source";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 1;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "S";
						column.HasCheckConstraint = true;
						oTable.Columns.Add("SRC", column);

						// LaborCosts.SourceBudgetKey
						column = new SchemaColumn();
						column.Name = "SRCBGTKEY";
						column.CommonID = "SourceBudgetKey";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						column.FKey = "Resources.BUDGETNUMBER";
						column.FKeyAsCommonID = "Resources.BudgetNumber";
						column.FKeyColName = "BUDGETNUMBERKEY";
						oTable.Columns.Add("SRCBGTKEY", column);

						// LaborCosts.TotalCost
						column = new SchemaColumn();
						column.Name = "TOTCOST";
						column.CommonID = "TotalCost";
						column.DataType = "C";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("TOTCOST", column);

						m_SchemaTable = oTable;
			        }
               }
		    }
		    oTable = m_SchemaTable;
		    return result;
		}
		#endregion
 		#region GetTableNameOfChildCollection Method
		/// <summary>Gets the name of the table that is associated with the child class</summary>
		/// <param name="sFKCommonID">CommonID of the child class as a foreign key</param>
		/// <returns>Name of the table backing the child class, or null if it does not exist</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch(sFKCommonID)
			{
			default:
				return null;
			}
		}
		#endregion
 		#region GetFKRelationships Method
		/// <summary>Adds Parent relationships that are contained in this class</summary>
		/// <param name="oFKRelationships">RelationPool to append parent relationships to</param>
		/// <returns>Success if no exceptions occurred</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
		    Result result = Welririx.Core.Result.Success;
			if(!oFKRelationships.ContainsKey("FK_INSPCSTLABOR_COMPKEY1"))
			{
				Welririx.Core.Data.CRelation oFKRel = new Welririx.Core.Data.CRelation();
				oFKRel.Name = "FK_INSPCSTLABOR_COMPKEY";
				oFKRel.FromProdFamAndTable = "AssetManagement.INSPCOSTLABR";
				oFKRel.FromKey = "COMPKEY";
				oFKRel.ToProdFamAndTable = "AssetManagement.COMP";
				oFKRel.ToKey = "COMPKEY";
				oFKRel.CommonID = "AssetInspectionLaborCosts";
				oFKRelationships.Add("FK_INSPCSTLABOR_COMPKEY1", oFKRel);
			}
			if(!oFKRelationships.ContainsKey("FK_INSPCOSTLABR_COMPTYPE1"))
			{
				Welririx.Core.Data.CRelation oFKRel = new Welririx.Core.Data.CRelation();
				oFKRel.Name = "FK_INSPCOSTLABR_COMPTYPE";
				oFKRel.FromProdFamAndTable = "AssetManagement.INSPCOSTLABR";
				oFKRel.FromKey = "COMPTYPE";
				oFKRel.ToProdFamAndTable = "AssetManagement.COMPTYPE";
				oFKRel.ToKey = "COMPTYPE";
				oFKRel.CommonID = "AssetInspectionLaborCost??";
				oFKRelationships.Add("FK_INSPCOSTLABR_COMPTYPE1", oFKRel);
			}
			if(!oFKRelationships.ContainsKey("FK_INSPCOSTLABR_DSTBGTKEY1"))
			{
				Welririx.Core.Data.CRelation oFKRel = new Welririx.Core.Data.CRelation();
				oFKRel.Name = "FK_INSPCOSTLABR_DSTBGTKEY";
				oFKRel.FromProdFamAndTable = "AssetManagement.INSPCOSTLABR";
				oFKRel.FromKey = "DSTBGTKEY";
				oFKRel.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				oFKRel.ToKey = "BUDGETNUMBERKEY";
				oFKRel.CommonID = "AssetInspectionLaborCost??";
				oFKRelationships.Add("FK_INSPCOSTLABR_DSTBGTKEY1", oFKRel);
			}
			if(!oFKRelationships.ContainsKey("FK_INSPCSTLABOR_EMPID1"))
			{
				Welririx.Core.Data.CRelation oFKRel = new Welririx.Core.Data.CRelation();
				oFKRel.Name = "FK_INSPCSTLABOR_EMPID";
				oFKRel.FromProdFamAndTable = "AssetManagement.INSPCOSTLABR";
				oFKRel.FromKey = "EMPID";
				oFKRel.ToProdFamAndTable = "Resources.EMPLOYEE";
				oFKRel.ToKey = "EMPID";
				oFKRel.CommonID = "LaborCosts";
				oFKRelationships.Add("FK_INSPCSTLABOR_EMPID1", oFKRel);
			}
			if(!oFKRelationships.ContainsKey("FK_INSPCSTLABOR_JOBCLASS1"))
			{
				Welririx.Core.Data.CRelation oFKRel = new Welririx.Core.Data.CRelation();
				oFKRel.Name = "FK_INSPCSTLABOR_JOBCLASS";
				oFKRel.FromProdFamAndTable = "AssetManagement.INSPCOSTLABR";
				oFKRel.FromKey = "JOBCLASS";
				oFKRel.ToProdFamAndTable = "Resources.EMPJOBCLASSTYPE";
				oFKRel.ToKey = "CODE";
				oFKRel.CommonID = "LaborCosts";
				oFKRelationships.Add("FK_INSPCSTLABOR_JOBCLASS1", oFKRel);
			}
			if(!oFKRelationships.ContainsKey("FK_INSPCSTLABOR_LABOR1"))
			{
				Welririx.Core.Data.CRelation oFKRel = new Welririx.Core.Data.CRelation();
				oFKRel.Name = "FK_INSPCSTLABOR_LABOR";
				oFKRel.FromProdFamAndTable = "AssetManagement.INSPCOSTLABR";
				oFKRel.FromKey = "LABOR";
				oFKRel.ToProdFamAndTable = "Resources.LABRTYPE";
				oFKRel.ToKey = "CODE";
				oFKRel.CommonID = "LaborCosts";
				oFKRelationships.Add("FK_INSPCSTLABOR_LABOR1", oFKRel);
			}
			if(!oFKRelationships.ContainsKey("FK_INSPCSTLABOR_LEAVE1"))
			{
				Welririx.Core.Data.CRelation oFKRel = new Welririx.Core.Data.CRelation();
				oFKRel.Name = "FK_INSPCSTLABOR_LEAVE";
				oFKRel.FromProdFamAndTable = "AssetManagement.INSPCOSTLABR";
				oFKRel.FromKey = "LEAVE";
				oFKRel.ToProdFamAndTable = "Resources.TBL170";
				oFKRel.ToKey = "CODE";
				oFKRel.CommonID = "LaborCosts";
				oFKRelationships.Add("FK_INSPCSTLABOR_LEAVE1", oFKRel);
			}
			if(!oFKRelationships.ContainsKey("FK_INSPCSTLABOR_PAYTYPE1"))
			{
				Welririx.Core.Data.CRelation oFKRel = new Welririx.Core.Data.CRelation();
				oFKRel.Name = "FK_INSPCSTLABOR_PAYTYPE";
				oFKRel.FromProdFamAndTable = "AssetManagement.INSPCOSTLABR";
				oFKRel.FromKey = "PAYTYPE";
				oFKRel.ToProdFamAndTable = "Resources.PAYTYPE";
				oFKRel.ToKey = "CODE";
				oFKRel.CommonID = "LaborCosts";
				oFKRelationships.Add("FK_INSPCSTLABOR_PAYTYPE1", oFKRel);
			}
			if(!oFKRelationships.ContainsKey("FK_INSPCOSTLABR_SRCBGTKEY1"))
			{
				Welririx.Core.Data.CRelation oFKRel = new Welririx.Core.Data.CRelation();
				oFKRel.Name = "FK_INSPCOSTLABR_SRCBGTKEY";
				oFKRel.FromProdFamAndTable = "AssetManagement.INSPCOSTLABR";
				oFKRel.FromKey = "SRCBGTKEY";
				oFKRel.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				oFKRel.ToKey = "BUDGETNUMBERKEY";
				oFKRel.CommonID = "AssetInspectionLaborCost??";
				oFKRelationships.Add("FK_INSPCOSTLABR_SRCBGTKEY1", oFKRel);
			}
			return result;
		}
		#endregion
	}
}
