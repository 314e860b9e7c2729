using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.SystemHelpers;
using Welririx.Resources;
using Welririx.Security;
using Welririx.Security.Modules;
using Welririx.Security.PrivilegedCode;
using Welririx.Batch;
using Welririx.Batch.Attributes;
using Welririx.Extension.Attributes;
using Welririx.Utility.Serialization;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
namespace Welririx.AssetManagement
{
	/// <summary>
	/// GroupInspectionToolCostBase is the code base for the GroupInspectionToolCost class. It contains a number of methods and properties common to both process and table components.
	/// </summary>
	[GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class GroupInspectionToolCostBase : Component, IGroupInspectionToolCostBase
	{
		#region Inner Classes
		/// <summary> 
		/// This class provides a container for all the data members specific to GroupInspectionToolCostBase.
		/// </summary>
		[GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class GroupInspectionToolCostBaseData : ComponentData<GroupInspectionToolCostBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public DateTime CHRGDTTM;
			public DateTime CHRGDTTMTO;
			public string COMMENTS;
			public int COSTKEY;
			public int DSTBGTKEY;
			public int GRPINSPKEY;
			public string MODBY;
			public DateTime MODDTTM;
			public decimal RATE;
			public int SRCBGTKEY;
			public string TOOLCODE;
			public decimal TOTCOST;
			public double USAGE;
			public GroupInspectionToolCostBaseData() : base(15)	{}
			
			public override int GetColumnIndex(string name)
			{
				int iColIndex = -1; 
				switch (name.ToUpper())
				{
					case "ADDBY":
						iColIndex = 0;
						break;
					case "ADDDTTM":
						iColIndex = 1;
						break;
					case "CHRGDTTM":
						iColIndex = 2;
						break;
					case "CHRGDTTMTO":
						iColIndex = 3;
						break;
					case "COMMENTS":
						iColIndex = 4;
						break;
					case "COSTKEY":
						iColIndex = 5;
						break;
					case "DSTBGTKEY":
						iColIndex = 6;
						break;
					case "GRPINSPKEY":
						iColIndex = 7;
						break;
					case "MODBY":
						iColIndex = 8;
						break;
					case "MODDTTM":
						iColIndex = 9;
						break;
					case "RATE":
						iColIndex = 10;
						break;
					case "SRCBGTKEY":
						iColIndex = 11;
						break;
					case "TOOLCODE":
						iColIndex = 12;
						break;
					case "TOTCOST":
						iColIndex = 13;
						break;
					case "USAGE":
						iColIndex = 14;
						break;
				}
				return iColIndex;
			}						
			
			protected override void Copy(GroupInspectionToolCostBaseData from, GroupInspectionToolCostBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CHRGDTTM = from.CHRGDTTM;
				to.CHRGDTTMTO = from.CHRGDTTMTO;
				to.COMMENTS = from.COMMENTS;
				to.COSTKEY = from.COSTKEY;
				to.DSTBGTKEY = from.DSTBGTKEY;
				to.GRPINSPKEY = from.GRPINSPKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.RATE = from.RATE;
				to.SRCBGTKEY = from.SRCBGTKEY;
				to.TOOLCODE = from.TOOLCODE;
				to.TOTCOST = from.TOTCOST;
				to.USAGE = from.USAGE;
			}			
		}
		#endregion
		#region Syncronization objects	
		private static object m_SchemaTableSync = new object();
		#endregion
		
		protected static SchemaTable m_SchemaTable;
		
		#region Constructors
		/// <summary> 
		/// Constructor for the class.
		/// </summary>
		public GroupInspectionToolCostBase()
		{
			// Initialize the table and primary key.  Setup the foreign keys and parent object.
			this.m_sTableName = "GRPINSPCOSTTOOL";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "COSTKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("GRPINSPKEY", "GROUPINSPKEY", "GROUPINSP"));
			SetDefaultValues();
		}
		
		/// <summary> 
		/// Constructor for the class.
		/// </summary>
		public GroupInspectionToolCostBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Initialize the table and primary key.  Setup the foreign keys and parent object.
			this.m_sTableName = "GRPINSPCOSTTOOL";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "COSTKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("GRPINSPKEY", "GROUPINSPKEY", "GROUPINSP"));
			SetDefaultValues();
		}
		
		#endregion
		#region Public Properties
		private GroupInspectionToolCostBaseData _groupInspectionToolCostBaseData = new GroupInspectionToolCostBaseData();
		
		///<summary>
		/// The date and time the group inspection tool charge occurred.
		///</summary>
		public virtual DateTime ChargeDateTime
		{
			get
			{
				if (base.CanAutoLoad("CHRGDTTM")) base.LoadByKey();
				return _groupInspectionToolCostBaseData.CHRGDTTM;
			}
			set
			{
				if (base.CanAutoLoad("CHRGDTTM")) base.LoadByKey();
				bool bDoNotify = false;
				if (_groupInspectionToolCostBaseData.CHRGDTTM != value)
				{
					_groupInspectionToolCostBaseData.SetDirty("CHRGDTTM");
					bDoNotify = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_groupInspectionToolCostBaseData.SetNull("CHRGDTTM");
					_groupInspectionToolCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_groupInspectionToolCostBaseData.SetNotNull("CHRGDTTM");
					_groupInspectionToolCostBaseData.CHRGDTTM = value;
				}
				if (bDoNotify == true)
				{
					InternalOnPropertyChanged("CHRGDTTM", _groupInspectionToolCostBaseData.CHRGDTTM);
				}
			}
		}
		///<summary>
		/// The optional end date and time the charge ended.
		///</summary>
		public virtual DateTime ChargeDateTimeEnd
		{
			get
			{
				if (base.CanAutoLoad("CHRGDTTMTO")) base.LoadByKey();
				return _groupInspectionToolCostBaseData.CHRGDTTMTO;
			}
			set
			{
				if (base.CanAutoLoad("CHRGDTTMTO")) base.LoadByKey();
				bool bDoNotify = false;
				if (_groupInspectionToolCostBaseData.CHRGDTTMTO != value)
				{
					_groupInspectionToolCostBaseData.SetDirty("CHRGDTTMTO");
					bDoNotify = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_groupInspectionToolCostBaseData.SetNull("CHRGDTTMTO");
					_groupInspectionToolCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
				}
				else
				{
					_groupInspectionToolCostBaseData.SetNotNull("CHRGDTTMTO");
					_groupInspectionToolCostBaseData.CHRGDTTMTO = value;
				}
				if (bDoNotify == true)
				{
					InternalOnPropertyChanged("CHRGDTTMTO", _groupInspectionToolCostBaseData.CHRGDTTMTO);
				}
			}
		}
		///<summary>
		/// The optional comments describing the group inspection tool charge.
		///</summary>
		public virtual String Comments
		{
			get
			{
				if (base.CanAutoLoad("COMMENTS")) base.LoadByKey();
				return _groupInspectionToolCostBaseData.COMMENTS;
			}
			set
			{
				if (base.CanAutoLoad("COMMENTS")) base.LoadByKey();
				bool bDoNotify = false;
				if (_groupInspectionToolCostBaseData.COMMENTS != value)
				{
					_groupInspectionToolCostBaseData.SetDirty("COMMENTS");
					bDoNotify = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_groupInspectionToolCostBaseData.SetNull("COMMENTS");
					_groupInspectionToolCostBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_groupInspectionToolCostBaseData.SetNotNull("COMMENTS");
					_groupInspectionToolCostBaseData.COMMENTS = value;
				}
				if (bDoNotify == true)
				{
					InternalOnPropertyChanged("COMMENTS", _groupInspectionToolCostBaseData.COMMENTS);
				}
			}
		}
		///<summary>
		/// The unique identifier for the tool charge.
		///</summary>
		public virtual int CostKey
		{
			get
			{
				// Getting the primary key property does not cause a auto-load be done.
				return _groupInspectionToolCostBaseData.COSTKEY;
			}
			set
			{
				bool bDoNotifyParent = false;
				bool bDoNotifyPropertyChanged = false;
				if (_groupInspectionToolCostBaseData.COSTKEY != value)
				{
					_groupInspectionToolCostBaseData.SetDirty("COSTKEY");
					bDoNotifyPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bDoNotifyParent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_groupInspectionToolCostBaseData.SetNull("COSTKEY");
					_groupInspectionToolCostBaseData.COSTKEY = NullDefault.IntDefault;
				}
				else
				{
					_groupInspectionToolCostBaseData.SetNotNull("COSTKEY");
					_groupInspectionToolCostBaseData.COSTKEY = value;
				}
				if (bDoNotifyParent == true)
				{
					NotifyParent();
				}
				if (bDoNotifyPropertyChanged == true)
				{
					InternalOnPropertyChanged("COSTKEY", _groupInspectionToolCostBaseData.COSTKEY);
				}
			}
		}
		///<summary>
		/// The unique identifier of the budget.
		///</summary>
		public virtual IBudgetNumber DestinationBudgetKey
		{
			get
			{
				if (base.CanAutoLoad("DSTBGTKEY")) base.LoadByKey();
				Result oResult = null;
				IComponent oReferenced = null;
				if (_groupInspectionToolCostBaseData.DSTBGTKEY == NullDefault.IntDefault) // Default value (from database) is null - initialize the foreign key to 1.
				{
					_groupInspectionToolCostBaseData.DSTBGTKEY = 1;
					_groupInspectionToolCostBaseData.SetNotNull("DSTBGTKEY");
				}
				oResult = GetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", ref oReferenced, true);
				if (oResult[0].Code == ResultCode.NewInstance)
				{
					((IBudgetNumberBase)(IBudgetNumber)(oReferenced)).BudgetNumberKey = _groupInspectionToolCostBaseData.DSTBGTKEY;
				}
				else if (oReferenced != null)
				{
					_groupInspectionToolCostBaseData.DSTBGTKEY = ((IBudgetNumberBase)(IBudgetNumber)(oReferenced)).BudgetNumberKey;
					InternalOnPropertyChanged("DSTBGTKEY", _groupInspectionToolCostBaseData.DSTBGTKEY);
				}
				return (IBudgetNumber)oReferenced;
			}
			set
			{
				if (base.CanAutoLoad("DSTBGTKEY")) base.LoadByKey();
				bool bDoNotify = false;
				// Allow setting the foreign key to be null.
				if ((value == null && _groupInspectionToolCostBaseData.DSTBGTKEY != NullDefault.IntDefault) || (value != null && _groupInspectionToolCostBaseData.DSTBGTKEY != ((IBudgetNumberBase)value).BudgetNumberKey))
				{
					_groupInspectionToolCostBaseData.SetDirty("DSTBGTKEY");
					bDoNotify = true;
				}
				if ((value == null) || (((IBudgetNumberBase)value).BudgetNumberKey == 0))
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey");
					_groupInspectionToolCostBaseData.DSTBGTKEY = 1; // The FK is set to 1 instead of nulled because null is not allowed for FKs in the database.
				}
				else
				{
					SetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", value);
					_groupInspectionToolCostBaseData.DSTBGTKEY = ((IBudgetNumberBase)value).BudgetNumberKey;
				}
				_groupInspectionToolCostBaseData.SetNotNull("DSTBGTKEY");
				if (bDoNotify == true)
				{
					InternalOnPropertyChanged("DSTBGTKEY", _groupInspectionToolCostBaseData.DSTBGTKEY);
				}
			}
		}
		///<summary>
		/// The inspection identifier for the group inspection.
		///</summary>
		public virtual IGroupInspection GroupInspection
		{
			get
			{
				if (base.CanAutoLoad("GRPINSPKEY")) base.LoadByKey();
				Result oResult = null;
				IComponent oReferenced = null;
				if (_groupInspectionToolCostBaseData.GRPINSPKEY == NullDefault.IntDefault) // Default value (from database) is null - initialize the foreign key to 1.
				{
					_groupInspectionToolCostBaseData.GRPINSPKEY = 1;
					_groupInspectionToolCostBaseData.SetNotNull("GRPINSPKEY");
				}
				oResult = GetChild("Welririx.AssetManagement.GroupInspection", "GroupInspection", ref oReferenced, true);
				if (oResult[0].Code == ResultCode.NewInstance)
				{
					((IGroupInspectionBase)(IGroupInspection)(oReferenced)).GroupInspectionKey = _groupInspectionToolCostBaseData.GRPINSPKEY;
				}
				else if (oReferenced != null)
				{
					_groupInspectionToolCostBaseData.GRPINSPKEY = ((IGroupInspectionBase)(IGroupInspection)(oReferenced)).GroupInspectionKey;
					InternalOnPropertyChanged("GRPINSPKEY", _groupInspectionToolCostBaseData.GRPINSPKEY);
				}
				return (IGroupInspection)oReferenced;
			}
			set
			{
				if (base.CanAutoLoad("GRPINSPKEY")) base.LoadByKey();
				bool bDoNotify = false;
				// Allow setting the foreign key to be null.
				if ((value == null && _groupInspectionToolCostBaseData.GRPINSPKEY != NullDefault.IntDefault) || (value != null && _groupInspectionToolCostBaseData.GRPINSPKEY != ((IGroupInspectionBase)value).GroupInspectionKey))
				{
					_groupInspectionToolCostBaseData.SetDirty("GRPINSPKEY");
					bDoNotify = true;
				}
				if ((value == null) || (((IGroupInspectionBase)value).GroupInspectionKey == 0))
				{
					RemoveChild("Welririx.AssetManagement.GroupInspection", "GroupInspection");
					_groupInspectionToolCostBaseData.GRPINSPKEY = 1; // The FK is set to 1 instead of nulled because null is not allowed for FKs in the database.
				}
				else
				{
					SetChild("Welririx.AssetManagement.GroupInspection", "GroupInspection", value);
					_groupInspectionToolCostBaseData.GRPINSPKEY = ((IGroupInspectionBase)value).GroupInspectionKey;
				}
				_groupInspectionToolCostBaseData.SetNotNull("GRPINSPKEY");
				if (bDoNotify == true)
				{
					InternalOnPropertyChanged("GRPINSPKEY", _groupInspectionToolCostBaseData.GRPINSPKEY);
				}
			}
		}
		///<summary>
		/// The number of tool units calculated used during the process.
		///</summary>
		public virtual double QuantityUsed
		{
			get
			{
				if (base.CanAutoLoad("USAGE")) base.LoadByKey();
				return _groupInspectionToolCostBaseData.USAGE;
			}
			set
			{
				if (base.CanAutoLoad("USAGE")) base.LoadByKey();
				bool bDoNotify = false;
				if (_groupInspectionToolCostBaseData.USAGE != value)
				{
					_groupInspectionToolCostBaseData.SetDirty("USAGE");
					bDoNotify = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_groupInspectionToolCostBaseData.SetNull("USAGE");
					_groupInspectionToolCostBaseData.USAGE = NullDefault.DoubleDefault;
				}
				else
				{
					_groupInspectionToolCostBaseData.SetNotNull("USAGE");
					_groupInspectionToolCostBaseData.USAGE = value;
				}
				if (bDoNotify == true)
				{
					InternalOnPropertyChanged("USAGE", _groupInspectionToolCostBaseData.USAGE);
				}
			}
		}
		///<summary>
		/// The charge made or billed for performing group inspections using the tool.
		///</summary>
		public virtual Decimal Rate
		{
			get
			{
				if (base.CanAutoLoad("RATE")) base.LoadByKey();
				return _groupInspectionToolCostBaseData.RATE;
			}
			set
			{
				if (base.CanAutoLoad("RATE")) base.LoadByKey();
				bool bDoNotify = false;
				if (_groupInspectionToolCostBaseData.RATE != value)
				{
					_groupInspectionToolCostBaseData.SetDirty("RATE");
					bDoNotify = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_groupInspectionToolCostBaseData.SetNull("RATE");
					_groupInspectionToolCostBaseData.RATE = NullDefault.DecimalDefault;
				}
				else
				{
					_groupInspectionToolCostBaseData.SetNotNull("RATE");
					_groupInspectionToolCostBaseData.RATE = decimal.Round(value, 4);
				}
				if (bDoNotify == true)
				{
					InternalOnPropertyChanged("RATE", _groupInspectionToolCostBaseData.RATE);
				}
			}
		}
		///<summary>
		/// The unique identifier of the budget.
		///</summary>
		public virtual IBudgetNumber SourceBudgetKey
		{
			get
			{
				if (base.CanAutoLoad("SRCBGTKEY")) base.LoadByKey();
				Result oResult = null;
				IComponent oReferenced = null;
				if (_groupInspectionToolCostBaseData.SRCBGTKEY == NullDefault.IntDefault) // Default value (from database) is null - initialize the foreign key to 1.
				{
					_groupInspectionToolCostBaseData.SRCBGTKEY = 1;
					_groupInspectionToolCostBaseData.SetNotNull("SRCBGTKEY");
				}
				oResult = GetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", ref oReferenced, true);
				if (oResult[0].Code == ResultCode.NewInstance)
				{
					((IBudgetNumberBase)(IBudgetNumber)(oReferenced)).BudgetNumberKey = _groupInspectionToolCostBaseData.SRCBGTKEY;
				}
				else if (oReferenced != null)
				{
					_groupInspectionToolCostBaseData.SRCBGTKEY = ((IBudgetNumberBase)(IBudgetNumber)(oReferenced)).BudgetNumberKey;
					InternalOnPropertyChanged("SRCBGTKEY", _groupInspectionToolCostBaseData.SRCBGTKEY);
				}
				return (IBudgetNumber)oReferenced;
			}
			set
			{
				if (base.CanAutoLoad("SRCBGTKEY")) base.LoadByKey();
				bool bDoNotify = false;
				// Allow setting the foreign key to be null.
				if ((value == null && _groupInspectionToolCostBaseData.SRCBGTKEY != NullDefault.IntDefault) || (value != null && _groupInspectionToolCostBaseData.SRCBGTKEY != ((IBudgetNumberBase)value).BudgetNumberKey))
				{
					_groupInspectionToolCostBaseData.SetDirty("SRCBGTKEY");
					bDoNotify = true;
				}
				if ((value == null) || (((IBudgetNumberBase)value).BudgetNumberKey == 0))
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey");
					_groupInspectionToolCostBaseData.SRCBGTKEY = 1; // The FK is set to 1 instead of nulled because null is not allowed for FKs in the database.
				}
				else
				{
					SetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", value);
					_groupInspectionToolCostBaseData.SRCBGTKEY = ((IBudgetNumberBase)value).BudgetNumberKey;
				}
				_groupInspectionToolCostBaseData.SetNotNull("SRCBGTKEY");
				if (bDoNotify == true)
				{
					InternalOnPropertyChanged("SRCBGTKEY", _groupInspectionToolCostBaseData.SRCBGTKEY);
				}
			}
		}
		///<summary>
		/// The inspection tool identifier.
		///</summary>
		public virtual IInspectionTool Tool
		{
			get
			{
				if (base.CanAutoLoad("TOOLCODE")) base.LoadByKey();
				Result oResult = null;
				IComponent oReferenced = null;
				if (_groupInspectionToolCostBaseData.TOOLCODE == NullDefault.StringDefault) // Default value (from database) is null - initialize the foreign key to a blank.
				{
					_groupInspectionToolCostBaseData.TOOLCODE = " ";
					_groupInspectionToolCostBaseData.SetNotNull("TOOLCODE");
				}
				oResult = GetChild("Welririx.AssetManagement.InspectionTool", "Tool", ref oReferenced, true);
				if (oResult[0].Code == ResultCode.NewInstance)
				{
					((IComponentCode)(IInspectionTool)(oReferenced)).Code = _groupInspectionToolCostBaseData.TOOLCODE;
				}
				else if (oReferenced != null)
				{
					_groupInspectionToolCostBaseData.TOOLCODE = ((IComponentCode)(IInspectionTool)(oReferenced)).Code;
					InternalOnPropertyChanged("TOOLCODE", _groupInspectionToolCostBaseData.TOOLCODE);
				}
				return (IInspectionTool)oReferenced;
			}
			set
			{
				if (base.CanAutoLoad("TOOLCODE")) base.LoadByKey();
				bool bDoNotify = false;
				// Allow setting the foreign key to be null.
				if ((value == null && _groupInspectionToolCostBaseData.TOOLCODE != NullDefault.StringDefault) || (value != null && _groupInspectionToolCostBaseData.TOOLCODE != ((IComponentCode)value).Code))
				{
					_groupInspectionToolCostBaseData.SetDirty("TOOLCODE");
					bDoNotify = true;
				}
				if ((value == null) || (((IComponentCode)value).Code == ""))
				{
					RemoveChild("Welririx.AssetManagement.InspectionTool", "Tool");
					_groupInspectionToolCostBaseData.TOOLCODE = " "; // The FK is set to a blank instead of nulled because null is not allowed for FKs in the database.
				}
				else
				{
					SetChild("Welririx.AssetManagement.InspectionTool", "Tool", value);
					_groupInspectionToolCostBaseData.TOOLCODE = ((IComponentCode)value).Code;
				}
				_groupInspectionToolCostBaseData.SetNotNull("TOOLCODE");
				if (bDoNotify == true)
				{
					InternalOnPropertyChanged("TOOLCODE", _groupInspectionToolCostBaseData.TOOLCODE);
				}
			}
		}
		///<summary>
		/// The calculated charge made or billed for performing group inspections using the tool.
		///</summary>
		public virtual Decimal TotalCost
		{
			get
			{
				if (base.CanAutoLoad("TOTCOST")) base.LoadByKey();
				return _groupInspectionToolCostBaseData.TOTCOST;
			}
			set
			{
				if (base.CanAutoLoad("TOTCOST")) base.LoadByKey();
				bool bDoNotify = false;
				if (_groupInspectionToolCostBaseData.TOTCOST != value)
				{
					_groupInspectionToolCostBaseData.SetDirty("TOTCOST");
					bDoNotify = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_groupInspectionToolCostBaseData.SetNull("TOTCOST");
					_groupInspectionToolCostBaseData.TOTCOST = NullDefault.DecimalDefault;
				}
				else
				{
					_groupInspectionToolCostBaseData.SetNotNull("TOTCOST");
					_groupInspectionToolCostBaseData.TOTCOST = decimal.Round(value, 4);
				}
				if (bDoNotify == true)
				{
					InternalOnPropertyChanged("TOTCOST", _groupInspectionToolCostBaseData.TOTCOST);
				}
			}
		}
		#endregion
    
   		#region Public Properties (Implementation of abstract members in base class) 
		public override string SystemLicense
		{
			get { return "Asset Management"; }
		}
		
      	[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get 
			{
				return _groupInspectionToolCostBaseData;
			}
		} 
		#endregion
    		
   		#region Protected/Private Methods
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oSubResult = Result.Success;
			oResult = base.CheckAllRequired();
			if (this.IsNull("COSTKEY") && ComponentStatus != ComponentProcessStatus.Adding)
			    oResult = oResult.Add(new Result(512441306841669L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired",new string[] { "CostKey", "GroupInspectionToolCost" })));
			return oResult;
		}
	
    		
		/// <summary>
		/// Called by CheckChildrenInDatabase in the base class to validate the keys to referenced components.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oSubResult = Result.Success;
			oResult = base.CheckChildrenInDatabase();
			if (DestinationBudgetKey != null)
			{
				oSubResult = DestinationBudgetKey.CheckInDatabase();
				if (!oSubResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(512441306841670L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[] { "DestinationBudgetKey" })));
					oResult = oResult.Add(oSubResult);
				}
				else
				{
					if (this.IsDirty("DSTBGTKEY") && (!DestinationBudgetKey.IsEffective) && DestinationBudgetKey.IsLoaded)
						oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",new string[] { "DestinationBudgetKey" })));
					else
						DestinationBudgetKey = DestinationBudgetKey;
				}
			}
			if (this.GroupInspection != null)
			{
				oSubResult = this.GroupInspection.CheckInDatabase();
				if (!oSubResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(512441306841671L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[] { "GroupInspection" })));
					oResult = oResult.Add(oSubResult);
				}
				else
				{
					if (this.IsDirty("GRPINSPKEY") && (!this.GroupInspection.IsEffective) && this.GroupInspection.IsLoaded)
						oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",new string[] { "GroupInspection" })));
					else
						this.GroupInspection = this.GroupInspection;
				}
			}
			if (SourceBudgetKey != null)
			{
				oSubResult = SourceBudgetKey.CheckInDatabase();
				if (!oSubResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(512441306841672L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[] { "SourceBudgetKey" })));
					oResult = oResult.Add(oSubResult);
				}
				else
				{
					if (this.IsDirty("SRCBGTKEY") && (!SourceBudgetKey.IsEffective) && SourceBudgetKey.IsLoaded)
						oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",new string[] { "SourceBudgetKey" })));
					else
						SourceBudgetKey = SourceBudgetKey;
				}
			}
			if (Tool != null)
			{
				oSubResult = Tool.CheckInDatabase();
				if (!oSubResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(512441306841673L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[] { "Tool" })));
					oResult = oResult.Add(oSubResult);
				}
				else
				{
					if (this.IsDirty("TOOLCODE") && (!Tool.IsEffective) && Tool.IsLoaded)
						oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",new string[] { "Tool" })));
					else
						Tool = Tool;
				}
			}
			return oResult;
		}
    		    
       	#pragma warning disable 618
		public override object GetDataValue(string name)
		{
			object oReturnValue = null;
			switch(name.ToUpper())
			{
				case "ADDBY" :
				    if (base.CanAutoLoad(name)) base.LoadByKey();
				    oReturnValue = _groupInspectionToolCostBaseData.ADDBY;
					break;
				case "ADDDTTM" :
				    if (base.CanAutoLoad(name)) base.LoadByKey();
				    oReturnValue = _groupInspectionToolCostBaseData.ADDDTTM;
					break;
				case "CHRGDTTM" :
				    if (base.CanAutoLoad(name)) base.LoadByKey();
				    oReturnValue = _groupInspectionToolCostBaseData.CHRGDTTM;
					break;
				case "CHRGDTTMTO" :
				    if (base.CanAutoLoad(name)) base.LoadByKey();
				    oReturnValue = _groupInspectionToolCostBaseData.CHRGDTTMTO;
					break;
				case "COMMENTS" :
				    if (base.CanAutoLoad(name)) base.LoadByKey();
				    oReturnValue = _groupInspectionToolCostBaseData.COMMENTS;
					break;
				case "COSTKEY" :
				    oReturnValue = _groupInspectionToolCostBaseData.COSTKEY;
					break;
				case "DSTBGTKEY" :
				    if (base.CanAutoLoad(name)) base.LoadByKey();
				    oReturnValue = _groupInspectionToolCostBaseData.DSTBGTKEY;
					break;
				case "GRPINSPKEY" :
				    if (base.CanAutoLoad(name)) base.LoadByKey();
				    oReturnValue = _groupInspectionToolCostBaseData.GRPINSPKEY;
					break;
				case "MODBY" :
				    if (base.CanAutoLoad(name)) base.LoadByKey();
				    oReturnValue = _groupInspectionToolCostBaseData.MODBY;
					break;
				case "MODDTTM" :
				    if (base.CanAutoLoad(name)) base.LoadByKey();
				    oReturnValue = _groupInspectionToolCostBaseData.MODDTTM;
					break;
				case "RATE" :
				    if (base.CanAutoLoad(name)) base.LoadByKey();
				    oReturnValue = _groupInspectionToolCostBaseData.RATE;
					break;
				case "SRCBGTKEY" :
				    if (base.CanAutoLoad(name)) base.LoadByKey();
				    oReturnValue = _groupInspectionToolCostBaseData.SRCBGTKEY;
					break;
				case "TOOLCODE" :
				    if (base.CanAutoLoad(name)) base.LoadByKey();
				    oReturnValue = _groupInspectionToolCostBaseData.TOOLCODE;
					break;
				case "TOTCOST" :
				    if (base.CanAutoLoad(name)) base.LoadByKey();
				    oReturnValue = _groupInspectionToolCostBaseData.TOTCOST;
					break;
				case "USAGE" :
				    if (base.CanAutoLoad(name)) base.LoadByKey();
				    oReturnValue = _groupInspectionToolCostBaseData.USAGE;
					break;
				default :
					oReturnValue = base.GetDataValue(name);
					break;
			}
			return oReturnValue;
		}
		#pragma warning restore 618
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			if (oFKRelationships.ContainsKey("FK_GRPINSPCOSTTOOL_DSTBGTKEY1") == false)
			{
				// Add the foreign key to the cache.
				CRelation oTempRel= new CRelation();
				oTempRel.Name = "FK_GRPINSPCOSTTOOL_DSTBGTKEY";
				oTempRel.FromProdFamAndTable = "AssetManagement.GRPINSPCOSTTOOL";
				oTempRel.FromKey = "DSTBGTKEY";
				oTempRel.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				oTempRel.ToKey = "BUDGETNUMBERKEY";
				oTempRel.CommonID = "GroupInspectionToolCosts";
				oFKRelationships.Add("FK_GRPINSPCOSTTOOL_DSTBGTKEY1", oTempRel);
			}
			if (oFKRelationships.ContainsKey("GROUPINSPTOOLCOSTS1") == false)
			{
				// Add the foreign key to the cache.
				CRelation oTempRel= new CRelation();
				oTempRel.Name = "GROUPINSPTOOLCOSTS";
				oTempRel.FromProdFamAndTable = "AssetManagement.GRPINSPCOSTTOOL";
				oTempRel.FromKey = "GRPINSPKEY";
				oTempRel.ToProdFamAndTable = "AssetManagement.GROUPINSP";
				oTempRel.ToKey = "GROUPINSPKEY";
				oTempRel.CommonID = "GroupInspToolCosts";
				oFKRelationships.Add("GROUPINSPTOOLCOSTS1", oTempRel);
			}
			if (oFKRelationships.ContainsKey("FK_GRPINSPCOSTTOOL_SRCBGTKEY1") == false)
			{
				// Add the foreign key to the cache.
				CRelation oTempRel= new CRelation();
				oTempRel.Name = "FK_GRPINSPCOSTTOOL_SRCBGTKEY";
				oTempRel.FromProdFamAndTable = "AssetManagement.GRPINSPCOSTTOOL";
				oTempRel.FromKey = "SRCBGTKEY";
				oTempRel.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				oTempRel.ToKey = "BUDGETNUMBERKEY";
				oTempRel.CommonID = "GroupInspectionToolCosts";
				oFKRelationships.Add("FK_GRPINSPCOSTTOOL_SRCBGTKEY1", oTempRel);
			}
			if (oFKRelationships.ContainsKey("FK_GRPINSPCOSTTOOL_TOOLCODE1") == false)
			{
				// Add the foreign key to the cache.
				CRelation oTempRel= new CRelation();
				oTempRel.Name = "FK_GRPINSPCOSTTOOL_TOOLCODE";
				oTempRel.FromProdFamAndTable = "AssetManagement.GRPINSPCOSTTOOL";
				oTempRel.FromKey = "TOOLCODE";
				oTempRel.ToProdFamAndTable = "AssetManagement.INSPTOOL";
				oTempRel.ToKey = "CODE";
				oTempRel.CommonID = "GroupInspectionToolCosts";
				oFKRelationships.Add("FK_GRPINSPCOSTTOOL_TOOLCODE1", oTempRel);
			}
			return oResult;
		}
		#pragma warning disable 618
		
		/// <summary>
		/// This method creates the SchemaTable object to cache the database information in memory.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
		
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "GRPINSPCOSTTOOL";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "GroupInspectionToolCost";
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.GroupInspectionToolCost";
						oTable.TableType = TableType.Table;


						SchemaColumn oColumnADDBY = new SchemaColumn();
						oColumnADDBY.Name = "ADDBY";
						oColumnADDBY.CommonID = "AddedBy";	
						oColumnADDBY.DataType = "V";
						oColumnADDBY.ParentObject = oTable;
						oColumnADDBY.Length = 30;
						oColumnADDBY.UseSearchOrder = 0;
						oColumnADDBY.ShowSearchOrder =0;
						oColumnADDBY.DefaultValue = "";
						oColumnADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumnADDBY);

		
						SchemaColumn oColumnADDDTTM = new SchemaColumn();
						oColumnADDDTTM.Name = "ADDDTTM";
						oColumnADDDTTM.CommonID = "AddedDateTime";	
						oColumnADDDTTM.DataType = "T";
						oColumnADDDTTM.ParentObject = oTable;
						oColumnADDDTTM.Length = 0;
						oColumnADDDTTM.UseSearchOrder = 0;
						oColumnADDDTTM.ShowSearchOrder =0;
						oColumnADDDTTM.DefaultValue = "GETDATE()";
						oColumnADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumnADDDTTM);

		
						SchemaColumn oColumnCHRGDTTM = new SchemaColumn();
						oColumnCHRGDTTM.Name = "CHRGDTTM";
						oColumnCHRGDTTM.CommonID = "ChargeDateTime";	
						oColumnCHRGDTTM.DataType = "T";
						oColumnCHRGDTTM.ParentObject = oTable;
						oColumnCHRGDTTM.Length = 0;
						oColumnCHRGDTTM.UseSearchOrder = 0;
						oColumnCHRGDTTM.ShowSearchOrder =0;
						oColumnCHRGDTTM.DefaultValue = "";
						oColumnCHRGDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("CHRGDTTM", oColumnCHRGDTTM);

		
						SchemaColumn oColumnCHRGDTTMTO = new SchemaColumn();
						oColumnCHRGDTTMTO.Name = "CHRGDTTMTO";
						oColumnCHRGDTTMTO.CommonID = "ChargeDateTimeEnd";	
						oColumnCHRGDTTMTO.DataType = "T";
						oColumnCHRGDTTMTO.ParentObject = oTable;
						oColumnCHRGDTTMTO.Length = 0;
						oColumnCHRGDTTMTO.UseSearchOrder = 0;
						oColumnCHRGDTTMTO.ShowSearchOrder =0;
						oColumnCHRGDTTMTO.DefaultValue = "";
						oColumnCHRGDTTMTO.HasCheckConstraint = false;
						oTable.Columns.Add("CHRGDTTMTO", oColumnCHRGDTTMTO);

		
						SchemaColumn oColumnCOMMENTS = new SchemaColumn();
						oColumnCOMMENTS.Name = "COMMENTS";
						oColumnCOMMENTS.CommonID = "Comments";	
						oColumnCOMMENTS.DataType = "V";
						oColumnCOMMENTS.ParentObject = oTable;
						oColumnCOMMENTS.Length = 300;
						oColumnCOMMENTS.UseSearchOrder = 0;
						oColumnCOMMENTS.ShowSearchOrder =0;
						oColumnCOMMENTS.DefaultValue = "";
						oColumnCOMMENTS.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", oColumnCOMMENTS);

		
						SchemaColumn oColumnCOSTKEY = new SchemaColumn();
						oColumnCOSTKEY.Name = "COSTKEY";
						oColumnCOSTKEY.CommonID = "CostKey";	
						oColumnCOSTKEY.DataType = "I";
						oColumnCOSTKEY.ParentObject = oTable;
						oColumnCOSTKEY.Length = 0;
						oColumnCOSTKEY.UseSearchOrder = 0;
						oColumnCOSTKEY.ShowSearchOrder =0;
						oColumnCOSTKEY.DefaultValue = "";
						oColumnCOSTKEY.HasCheckConstraint = false;
						oColumnCOSTKEY.Key = "PRIMARY";
						oColumnCOSTKEY.RefTable = "ZEQ_GRPINSPCOSTTOOL";
						oTable.PrimaryKeyColl.Add("COSTKEY");
						oTable.Columns.Add("COSTKEY", oColumnCOSTKEY);

		
						SchemaColumn oColumnDSTBGTKEY = new SchemaColumn();
						oColumnDSTBGTKEY.Name = "DSTBGTKEY";
						oColumnDSTBGTKEY.CommonID = "DestinationBudgetKey";	
						oColumnDSTBGTKEY.DataType = "I";
						oColumnDSTBGTKEY.ParentObject = oTable;
						oColumnDSTBGTKEY.Length = 0;
						oColumnDSTBGTKEY.UseSearchOrder = 0;
						oColumnDSTBGTKEY.ShowSearchOrder =0;
						oColumnDSTBGTKEY.DefaultValue = "1";
						oColumnDSTBGTKEY.HasCheckConstraint = false;
						oColumnDSTBGTKEY.FKey = "Resources.BUDGETNUMBER";
						oColumnDSTBGTKEY.FKeyAsCommonID = "Resources.BudgetNumber";	
						oColumnDSTBGTKEY.FKeyColName = "BUDGETNUMBERKEY";
						oTable.Columns.Add("DSTBGTKEY", oColumnDSTBGTKEY);

		
						SchemaColumn oColumnGRPINSPKEY = new SchemaColumn();
						oColumnGRPINSPKEY.Name = "GRPINSPKEY";
						oColumnGRPINSPKEY.CommonID = "GroupInspection";	
						oColumnGRPINSPKEY.DataType = "I";
						oColumnGRPINSPKEY.ParentObject = oTable;
						oColumnGRPINSPKEY.Length = 0;
						oColumnGRPINSPKEY.UseSearchOrder = 0;
						oColumnGRPINSPKEY.ShowSearchOrder =0;
						oColumnGRPINSPKEY.DefaultValue = "1";
						oColumnGRPINSPKEY.HasCheckConstraint = false;
						oColumnGRPINSPKEY.FKey = "AssetManagement.GROUPINSP";
						oColumnGRPINSPKEY.FKeyAsCommonID = "AssetManagement.GroupInspection";	
						oColumnGRPINSPKEY.FKeyColName = "GROUPINSPKEY";
						oTable.Columns.Add("GRPINSPKEY", oColumnGRPINSPKEY);

		
						SchemaColumn oColumnMODBY = new SchemaColumn();
						oColumnMODBY.Name = "MODBY";
						oColumnMODBY.CommonID = "LastModifiedBy";	
						oColumnMODBY.DataType = "V";
						oColumnMODBY.ParentObject = oTable;
						oColumnMODBY.Length = 30;
						oColumnMODBY.UseSearchOrder = 0;
						oColumnMODBY.ShowSearchOrder =0;
						oColumnMODBY.DefaultValue = "";
						oColumnMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumnMODBY);

		
						SchemaColumn oColumnMODDTTM = new SchemaColumn();
						oColumnMODDTTM.Name = "MODDTTM";
						oColumnMODDTTM.CommonID = "LastModifiedDateTime";	
						oColumnMODDTTM.DataType = "T";
						oColumnMODDTTM.ParentObject = oTable;
						oColumnMODDTTM.Length = 0;
						oColumnMODDTTM.UseSearchOrder = 0;
						oColumnMODDTTM.ShowSearchOrder =0;
						oColumnMODDTTM.DefaultValue = "";
						oColumnMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumnMODDTTM);

		
						SchemaColumn oColumnUSAGE = new SchemaColumn();
						oColumnUSAGE.Name = "USAGE";
						oColumnUSAGE.CommonID = "QuantityUsed";	
						oColumnUSAGE.DataType = "F";
						oColumnUSAGE.ParentObject = oTable;
						oColumnUSAGE.Length = 0;
						oColumnUSAGE.UseSearchOrder = 0;
						oColumnUSAGE.ShowSearchOrder =0;
						oColumnUSAGE.DefaultValue = "";
						oColumnUSAGE.HasCheckConstraint = false;
						oTable.Columns.Add("USAGE", oColumnUSAGE);

		
						SchemaColumn oColumnRATE = new SchemaColumn();
						oColumnRATE.Name = "RATE";
						oColumnRATE.CommonID = "Rate";	
						oColumnRATE.DataType = "C";
						oColumnRATE.ParentObject = oTable;
						oColumnRATE.Length = 0;
						oColumnRATE.UseSearchOrder = 0;
						oColumnRATE.ShowSearchOrder =0;
						oColumnRATE.DefaultValue = "";
						oColumnRATE.HasCheckConstraint = false;
						oTable.Columns.Add("RATE", oColumnRATE);

		
						SchemaColumn oColumnSRCBGTKEY = new SchemaColumn();
						oColumnSRCBGTKEY.Name = "SRCBGTKEY";
						oColumnSRCBGTKEY.CommonID = "SourceBudgetKey";	
						oColumnSRCBGTKEY.DataType = "I";
						oColumnSRCBGTKEY.ParentObject = oTable;
						oColumnSRCBGTKEY.Length = 0;
						oColumnSRCBGTKEY.UseSearchOrder = 0;
						oColumnSRCBGTKEY.ShowSearchOrder =0;
						oColumnSRCBGTKEY.DefaultValue = "1";
						oColumnSRCBGTKEY.HasCheckConstraint = false;
						oColumnSRCBGTKEY.FKey = "Resources.BUDGETNUMBER";
						oColumnSRCBGTKEY.FKeyAsCommonID = "Resources.BudgetNumber";	
						oColumnSRCBGTKEY.FKeyColName = "BUDGETNUMBERKEY";
						oTable.Columns.Add("SRCBGTKEY", oColumnSRCBGTKEY);

		
						SchemaColumn oColumnTOOLCODE = new SchemaColumn();
						oColumnTOOLCODE.Name = "TOOLCODE";
						oColumnTOOLCODE.CommonID = "Tool";	
						oColumnTOOLCODE.DataType = "V";
						oColumnTOOLCODE.ParentObject = oTable;
						oColumnTOOLCODE.Length = 10;
						oColumnTOOLCODE.UseSearchOrder = 0;
						oColumnTOOLCODE.ShowSearchOrder =0;
						oColumnTOOLCODE.DefaultValue = " ";
						oColumnTOOLCODE.HasCheckConstraint = false;
						oColumnTOOLCODE.FKey = "AssetManagement.INSPTOOL";
						oColumnTOOLCODE.FKeyAsCommonID = "AssetManagement.InspectionTool";	
						oColumnTOOLCODE.FKeyColName = "CODE";
						oTable.Columns.Add("TOOLCODE", oColumnTOOLCODE);

		
						SchemaColumn oColumnTOTCOST = new SchemaColumn();
						oColumnTOTCOST.Name = "TOTCOST";
						oColumnTOTCOST.CommonID = "TotalCost";	
						oColumnTOTCOST.DataType = "C";
						oColumnTOTCOST.ParentObject = oTable;
						oColumnTOTCOST.Length = 0;
						oColumnTOTCOST.UseSearchOrder = 0;
						oColumnTOTCOST.ShowSearchOrder =0;
						oColumnTOTCOST.DefaultValue = "";
						oColumnTOTCOST.HasCheckConstraint = false;
						oTable.Columns.Add("TOTCOST", oColumnTOTCOST);


						m_SchemaTable = oTable;
					} // if m_SchemaTable == nothing
				} // Synclock 
			} // If m_SchemaTable == nothing

			oTable = m_SchemaTable;
			return oResult;
		}
		
		/// <summary>
		/// Gets the name of the table of a child collection given the foreign key relationship name used for the join.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string sTableName = null;
			return sTableName;
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			
			if (oResult.IsSuccess == true)
				oResult = AppendParentClassColumnsToSchema(ref oTable); // This needs to be done to end up with the right columns in the result.
			return oResult;
		}
		#pragma warning restore 618
		#pragma warning disable 618
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY" :
				    if (base.CanAutoLoad(name)) base.LoadByKey();
				    if (value is string)
				    {
				    if ((string)value != _groupInspectionToolCostBaseData.ADDBY)
				    {
				        _groupInspectionToolCostBaseData.SetDirty("ADDBY");
				        _groupInspectionToolCostBaseData.ADDBY = (string)value;
				        InternalOnPropertyChanged("ADDBY", _groupInspectionToolCostBaseData.ADDBY);
				    }
				        if (Component.IsEmptyValue(value))
				        {
				            _groupInspectionToolCostBaseData.SetNull("ADDBY");
				        }
				        else{
				            _groupInspectionToolCostBaseData.SetNotNull("ADDBY");
    				    }
    				    }
				    else
				    {
				          oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.String", Convert.ToString(value)}));
    				    }
					break;
				case "ADDDTTM" :
				    if (base.CanAutoLoad(name)) base.LoadByKey();
				    if (value is DateTime)
				    {
				    if ((DateTime)value != _groupInspectionToolCostBaseData.ADDDTTM)
				    {
				        _groupInspectionToolCostBaseData.SetDirty("ADDDTTM");
				        _groupInspectionToolCostBaseData.ADDDTTM = (DateTime)value;
				        InternalOnPropertyChanged("ADDDTTM", _groupInspectionToolCostBaseData.ADDDTTM);
				    }
				        if (Component.IsEmptyValue(value))
				        {
				            _groupInspectionToolCostBaseData.SetNull("ADDDTTM");
				        }
				        else{
				            _groupInspectionToolCostBaseData.SetNotNull("ADDDTTM");
    				    }
    				    }
				    else
				    {
				          oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.DateTime", Convert.ToString(value)}));
    				    }
					break;
				case "CHRGDTTM" :
				    if (base.CanAutoLoad(name)) base.LoadByKey();
				    if (value is DateTime)
				    {
				    if ((DateTime)value != _groupInspectionToolCostBaseData.CHRGDTTM)
				    {
				        _groupInspectionToolCostBaseData.SetDirty("CHRGDTTM");
				        _groupInspectionToolCostBaseData.CHRGDTTM = (DateTime)value;
				        InternalOnPropertyChanged("CHRGDTTM", _groupInspectionToolCostBaseData.CHRGDTTM);
				    }
				        if (Component.IsEmptyValue(value))
				        {
				            _groupInspectionToolCostBaseData.SetNull("CHRGDTTM");
				        }
				        else{
				            _groupInspectionToolCostBaseData.SetNotNull("CHRGDTTM");
    				    }
    				    }
				    else
				    {
				          oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.DateTime", Convert.ToString(value)}));
    				    }
					break;
				case "CHRGDTTMTO" :
				    if (base.CanAutoLoad(name)) base.LoadByKey();
				    if (value is DateTime)
				    {
				    if ((DateTime)value != _groupInspectionToolCostBaseData.CHRGDTTMTO)
				    {
				        _groupInspectionToolCostBaseData.SetDirty("CHRGDTTMTO");
				        _groupInspectionToolCostBaseData.CHRGDTTMTO = (DateTime)value;
				        InternalOnPropertyChanged("CHRGDTTMTO", _groupInspectionToolCostBaseData.CHRGDTTMTO);
				    }
				        if (Component.IsEmptyValue(value))
				        {
				            _groupInspectionToolCostBaseData.SetNull("CHRGDTTMTO");
				        }
				        else{
				            _groupInspectionToolCostBaseData.SetNotNull("CHRGDTTMTO");
    				    }
    				    }
				    else
				    {
				          oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.DateTime", Convert.ToString(value)}));
    				    }
					break;
				case "COMMENTS" :
				    if (base.CanAutoLoad(name)) base.LoadByKey();
				    if (value is string)
				    {
				    if ((string)value != _groupInspectionToolCostBaseData.COMMENTS)
				    {
				        _groupInspectionToolCostBaseData.SetDirty("COMMENTS");
				        _groupInspectionToolCostBaseData.COMMENTS = (string)value;
				        InternalOnPropertyChanged("COMMENTS", _groupInspectionToolCostBaseData.COMMENTS);
				    }
				        if (Component.IsEmptyValue(value))
				        {
				            _groupInspectionToolCostBaseData.SetNull("COMMENTS");
				        }
				        else{
				            _groupInspectionToolCostBaseData.SetNotNull("COMMENTS");
    				    }
    				    }
				    else
				    {
				          oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.String", Convert.ToString(value)}));
    				    }
					break;
				case "COSTKEY" :
				    if (value is Int32)
				    {
				        if ((int)value != _groupInspectionToolCostBaseData.COSTKEY)
				        {
				            _groupInspectionToolCostBaseData.SetDirty("COSTKEY");
				            IsValid = false;
				            IsLoaded = false;
				            _groupInspectionToolCostBaseData.COSTKEY = (int)value;
				            NotifyParent();
				            InternalOnPropertyChanged("COSTKEY", _groupInspectionToolCostBaseData.COSTKEY);
				        }
				        if (Component.IsEmptyValue(value))
				        {
				            _groupInspectionToolCostBaseData.SetNull("COSTKEY");
				        }
				        else{
				            _groupInspectionToolCostBaseData.SetNotNull("COSTKEY");
    				    }
    				    }
				    else
				    {
				          oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString(value)}));
    				    }
					break;
				case "DSTBGTKEY" :
				    if (base.CanAutoLoad(name)) base.LoadByKey();
				    if (value is Int32)
				    {
				    if ((int)value != _groupInspectionToolCostBaseData.DSTBGTKEY)
				    {
				        _groupInspectionToolCostBaseData.SetDirty("DSTBGTKEY");
				        _groupInspectionToolCostBaseData.DSTBGTKEY = (int)value;
				        InternalOnPropertyChanged("DSTBGTKEY", _groupInspectionToolCostBaseData.DSTBGTKEY);
				    }
				        if (Component.IsEmptyValue(value))
				        {
				            _groupInspectionToolCostBaseData.SetNull("DSTBGTKEY");
				        }
				        else{
				            _groupInspectionToolCostBaseData.SetNotNull("DSTBGTKEY");
    				    }
    				    }
				    else
				    {
				          oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString(value)}));
    				    }
					break;
				case "GRPINSPKEY" :
				    if (base.CanAutoLoad(name)) base.LoadByKey();
				    if (value is Int32)
				    {
				    if ((int)value != _groupInspectionToolCostBaseData.GRPINSPKEY)
				    {
				        _groupInspectionToolCostBaseData.SetDirty("GRPINSPKEY");
				        _groupInspectionToolCostBaseData.GRPINSPKEY = (int)value;
				        InternalOnPropertyChanged("GRPINSPKEY", _groupInspectionToolCostBaseData.GRPINSPKEY);
				    }
				        if (Component.IsEmptyValue(value))
				        {
				            _groupInspectionToolCostBaseData.SetNull("GRPINSPKEY");
				        }
				        else{
				            _groupInspectionToolCostBaseData.SetNotNull("GRPINSPKEY");
    				    }
    				    }
				    else
				    {
				          oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString(value)}));
    				    }
					break;
				case "MODBY" :
				    if (base.CanAutoLoad(name)) base.LoadByKey();
				    if (value is string)
				    {
				    if ((string)value != _groupInspectionToolCostBaseData.MODBY)
				    {
				        _groupInspectionToolCostBaseData.SetDirty("MODBY");
				        _groupInspectionToolCostBaseData.MODBY = (string)value;
				        InternalOnPropertyChanged("MODBY", _groupInspectionToolCostBaseData.MODBY);
				    }
				        if (Component.IsEmptyValue(value))
				        {
				            _groupInspectionToolCostBaseData.SetNull("MODBY");
				        }
				        else{
				            _groupInspectionToolCostBaseData.SetNotNull("MODBY");
    				    }
    				    }
				    else
				    {
				          oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.String", Convert.ToString(value)}));
    				    }
					break;
				case "MODDTTM" :
				    if (base.CanAutoLoad(name)) base.LoadByKey();
				    if (value is DateTime)
				    {
				    if ((DateTime)value != _groupInspectionToolCostBaseData.MODDTTM)
				    {
				        _groupInspectionToolCostBaseData.SetDirty("MODDTTM");
				        _groupInspectionToolCostBaseData.MODDTTM = (DateTime)value;
				        InternalOnPropertyChanged("MODDTTM", _groupInspectionToolCostBaseData.MODDTTM);
				    }
				        if (Component.IsEmptyValue(value))
				        {
				            _groupInspectionToolCostBaseData.SetNull("MODDTTM");
				        }
				        else{
				            _groupInspectionToolCostBaseData.SetNotNull("MODDTTM");
    				    }
    				    }
				    else
				    {
				          oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.DateTime", Convert.ToString(value)}));
    				    }
					break;
				case "RATE" :
				    if (base.CanAutoLoad(name)) base.LoadByKey();
				    if (value is Decimal)
				    {
				    if ((decimal)value != _groupInspectionToolCostBaseData.RATE)
				    {
				        _groupInspectionToolCostBaseData.SetDirty("RATE");
				        _groupInspectionToolCostBaseData.RATE = decimal.Round((decimal)value, 4);
				        InternalOnPropertyChanged("RATE", _groupInspectionToolCostBaseData.RATE);
				    }
				        if (Component.IsEmptyValue(value))
				        {
				            _groupInspectionToolCostBaseData.SetNull("RATE");
				        }
				        else{
				            _groupInspectionToolCostBaseData.SetNotNull("RATE");
    				    }
    				    }
				    else
				    {
				          oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Decimal", Convert.ToString(value)}));
    				    }
					break;
				case "SRCBGTKEY" :
				    if (base.CanAutoLoad(name)) base.LoadByKey();
				    if (value is Int32)
				    {
				    if ((int)value != _groupInspectionToolCostBaseData.SRCBGTKEY)
				    {
				        _groupInspectionToolCostBaseData.SetDirty("SRCBGTKEY");
				        _groupInspectionToolCostBaseData.SRCBGTKEY = (int)value;
				        InternalOnPropertyChanged("SRCBGTKEY", _groupInspectionToolCostBaseData.SRCBGTKEY);
				    }
				        if (Component.IsEmptyValue(value))
				        {
				            _groupInspectionToolCostBaseData.SetNull("SRCBGTKEY");
				        }
				        else{
				            _groupInspectionToolCostBaseData.SetNotNull("SRCBGTKEY");
    				    }
    				    }
				    else
				    {
				          oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString(value)}));
    				    }
					break;
				case "TOOLCODE" :
				    if (base.CanAutoLoad(name)) base.LoadByKey();
				    if (value is string)
				    {
				    if ((string)value != _groupInspectionToolCostBaseData.TOOLCODE)
				    {
				        _groupInspectionToolCostBaseData.SetDirty("TOOLCODE");
				        _groupInspectionToolCostBaseData.TOOLCODE = (string)value;
				        InternalOnPropertyChanged("TOOLCODE", _groupInspectionToolCostBaseData.TOOLCODE);
				    }
				        if (Component.IsEmptyValue(value))
				        {
				            _groupInspectionToolCostBaseData.SetNull("TOOLCODE");
				        }
				        else{
				            _groupInspectionToolCostBaseData.SetNotNull("TOOLCODE");
    				    }
    				    }
				    else
				    {
				          oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.String", Convert.ToString(value)}));
    				    }
					break;
				case "TOTCOST" :
				    if (base.CanAutoLoad(name)) base.LoadByKey();
				    if (value is Decimal)
				    {
				    if ((decimal)value != _groupInspectionToolCostBaseData.TOTCOST)
				    {
				        _groupInspectionToolCostBaseData.SetDirty("TOTCOST");
				        _groupInspectionToolCostBaseData.TOTCOST = decimal.Round((decimal)value, 4);
				        InternalOnPropertyChanged("TOTCOST", _groupInspectionToolCostBaseData.TOTCOST);
				    }
				        if (Component.IsEmptyValue(value))
				        {
				            _groupInspectionToolCostBaseData.SetNull("TOTCOST");
				        }
				        else{
				            _groupInspectionToolCostBaseData.SetNotNull("TOTCOST");
    				    }
    				    }
				    else
				    {
				          oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Decimal", Convert.ToString(value)}));
    				    }
					break;
				case "USAGE" :
				    if (base.CanAutoLoad(name)) base.LoadByKey();
				    if (value is double)
				    {
				    if ((double)value != _groupInspectionToolCostBaseData.USAGE)
				    {
				        _groupInspectionToolCostBaseData.SetDirty("USAGE");
				        _groupInspectionToolCostBaseData.USAGE = (double)value;
				        InternalOnPropertyChanged("USAGE", _groupInspectionToolCostBaseData.USAGE);
				    }
				        if (Component.IsEmptyValue(value))
				        {
				            _groupInspectionToolCostBaseData.SetNull("USAGE");
				        }
				        else{
				            _groupInspectionToolCostBaseData.SetNotNull("USAGE");
    				    }
    				    }
				    else
				    {
				          oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Double", Convert.ToString(value)}));
    				    }
					break;
				default :
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}
		#pragma warning restore 618
		
		public  override void SetDefaultValues()
		{
			_groupInspectionToolCostBaseData.ADDBY=NullDefault.StringDefault;
			_groupInspectionToolCostBaseData.ADDDTTM=NullDefault.DateTimeDefault;
			_groupInspectionToolCostBaseData.CHRGDTTM=NullDefault.DateTimeDefault;
			_groupInspectionToolCostBaseData.CHRGDTTMTO=NullDefault.DateTimeDefault;
			_groupInspectionToolCostBaseData.COMMENTS=NullDefault.StringDefault;
			_groupInspectionToolCostBaseData.COSTKEY=NullDefault.IntDefault;
			_groupInspectionToolCostBaseData.DSTBGTKEY=NullDefault.IntDefault;
			_groupInspectionToolCostBaseData.GRPINSPKEY=NullDefault.IntDefault;
			_groupInspectionToolCostBaseData.MODBY=NullDefault.StringDefault;
			_groupInspectionToolCostBaseData.MODDTTM=NullDefault.DateTimeDefault;
			_groupInspectionToolCostBaseData.RATE=NullDefault.DecimalDefault;
			_groupInspectionToolCostBaseData.SRCBGTKEY=NullDefault.IntDefault;
			_groupInspectionToolCostBaseData.TOOLCODE=NullDefault.StringDefault;
			_groupInspectionToolCostBaseData.TOTCOST=NullDefault.DecimalDefault;
			_groupInspectionToolCostBaseData.USAGE=NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}
		#endregion			
	}
}
