using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Utility;
using Welririx.Core.Attributes;
using Welririx.Core.BackwardsCompatibility;
using Welririx.Core.Localization;
using Welririx.Core.ErrorProcessing;

using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.BatchManager;
using Welririx.Core.BatchManager.Generation;
using Welririx.Processes;
using Welririx.DataList;
using Welririx.CustomObjects;

using Welririx.Attachments;
using Welririx.AuditTrail;
using Welririx.Resources;
using Welririx.Common;
using Welririx.Acadmin.Setup;
using Welririx.Common.Init;
using Welririx.AssetManagement.Plant;
namespace Welririx.AssetManagement
{
	/// <summary>
	///  This is an abstract base class for GroupInspectionPlantEquipmentCost.
	///  An instance of this class is a record in the GRPINSPCOSTPEQ table.
	/// </summary>
	[GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")] 
	public abstract class GroupInspectionPlantEquipmentCostBase : Welririx.Core.Business.Component, IGroupInspectionPlantEquipmentCostBase
	{
		[GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")] 
		public class GroupInspectionPlantEquipmentCostBaseData : ComponentData<GroupInspectionPlantEquipmentCostBase.GroupInspectionPlantEquipmentCostBaseData> 
		{
			
			public string ADDBY;
			public DateTime ADDDTTM;
			public DateTime CHRGDTTM;
			public DateTime CHRGDTTMTO;
			public string COMMENTS;
			public int COSTKEY;
			public int DSTBGTKEY;
			public int EQKEY;
			public string EQTYPE;
			public int GRPINSPKEY;
			public string MODBY;
			public DateTime MODDTTM;
			public string OPERATOR;
			public decimal RATE;
			public int SRCBGTKEY;
			public decimal TOTCOST;
			public double USAGE;
			
			public GroupInspectionPlantEquipmentCostBaseData() : base(17) {}
			
			/// <summary>
			/// Gets the column index by it's name.
			/// </summary>
			/// <param name="name">The column name.</param>
			/// <returns>The column index.</returns>
			public override int GetColumnIndex(string name)
			{
				
				int iRetVal = -1;
				switch(name.ToUpper())
				{
					
					case "ADDBY": iRetVal = 0;
						break;
					case "ADDDTTM": iRetVal = 1;
						break;
					case "CHRGDTTM": iRetVal = 2;
						break;
					case "CHRGDTTMTO": iRetVal = 3;
						break;
					case "COMMENTS": iRetVal = 4;
						break;
					case "COSTKEY": iRetVal = 5;
						break;
					case "DSTBGTKEY": iRetVal = 6;
						break;
					case "EQKEY": iRetVal = 7;
						break;
					case "EQTYPE": iRetVal = 8;
						break;
					case "GRPINSPKEY": iRetVal = 9;
						break;
					case "MODBY": iRetVal = 10;
						break;
					case "MODDTTM": iRetVal = 11;
						break;
					case "OPERATOR": iRetVal = 12;
						break;
					case "RATE": iRetVal = 13;
						break;
					case "SRCBGTKEY": iRetVal = 14;
						break;
					case "TOTCOST": iRetVal = 15;
						break;
					case "USAGE": iRetVal = 16;
						break;
					default: break;
				}
				
				return iRetVal;
			}
			
			protected override void Copy(GroupInspectionPlantEquipmentCostBase.GroupInspectionPlantEquipmentCostBaseData from, GroupInspectionPlantEquipmentCostBase.GroupInspectionPlantEquipmentCostBaseData to)
			{
			    
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CHRGDTTM = from.CHRGDTTM;
				to.CHRGDTTMTO = from.CHRGDTTMTO;
				to.COMMENTS = from.COMMENTS;
				to.COSTKEY = from.COSTKEY;
				to.DSTBGTKEY = from.DSTBGTKEY;
				to.EQKEY = from.EQKEY;
				to.EQTYPE = from.EQTYPE;
				to.GRPINSPKEY = from.GRPINSPKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.OPERATOR = from.OPERATOR;
				to.RATE = from.RATE;
				to.SRCBGTKEY = from.SRCBGTKEY;
				to.TOTCOST = from.TOTCOST;
				to.USAGE = from.USAGE;
			}
		}
		
		/**
		 * The SchemaTable (meta-data) for this class.
		 */
		protected static SchemaTable	m_SchemaTable;
		
		private GroupInspectionPlantEquipmentCostBaseData _groupInspectionPlantEquipmentCostBaseData = new GroupInspectionPlantEquipmentCostBaseData();							
		/// <summary>Default constructor.</summary>
		public GroupInspectionPlantEquipmentCostBase()
		{
			m_sTableName = "GRPINSPCOSTPEQ";
			
			KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
			
			ParentLinkages.Add(new DBParentLinkage("GRPINSPKEY", "GROUPINSPKEY", "GROUPINSP"));
			
			SetDefaultValues();
		}
		
		/// <summary>Serialization constructor.</summary>
		public GroupInspectionPlantEquipmentCostBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "GRPINSPCOSTPEQ";
			
			KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
			
			ParentLinkages.Add(new DBParentLinkage("GRPINSPKEY", "GROUPINSPKEY", "GROUPINSP"));
			
			SetDefaultValues();
		}
		
		#region Overridable Properties including Foreign Key Objects
		
		public virtual DateTime ChargeDateTime
		{
			get
			{
				
				if (CanAutoLoad( "CHRGDTTM" )) { ((Component)this).LoadByKey(); }
				return _groupInspectionPlantEquipmentCostBaseData.CHRGDTTM;
			}
			
			set
			{
				
				if (CanAutoLoad( "CHRGDTTM" )) { ((Component)this).LoadByKey(); }
				bool propertyChanged = false;
				
				if (_groupInspectionPlantEquipmentCostBaseData.CHRGDTTM != value )
				{
					_groupInspectionPlantEquipmentCostBaseData.SetDirty("CHRGDTTM");
					propertyChanged = true;
				}
				
				
				if (IsEmptyValue(value))
				{
					_groupInspectionPlantEquipmentCostBaseData.SetNull("CHRGDTTM");
					_groupInspectionPlantEquipmentCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_groupInspectionPlantEquipmentCostBaseData.SetNotNull("CHRGDTTM");
					_groupInspectionPlantEquipmentCostBaseData.CHRGDTTM = value;
				}
				
				if (propertyChanged)
				{
					InternalOnPropertyChanged("CHRGDTTM", _groupInspectionPlantEquipmentCostBaseData.CHRGDTTM);
				}
			}
		}
		
		
		public virtual DateTime ChargeDateTimeEnd
		{
			get
			{
				
				if (CanAutoLoad( "CHRGDTTMTO" )) { ((Component)this).LoadByKey(); }
				return _groupInspectionPlantEquipmentCostBaseData.CHRGDTTMTO;
			}
			
			set
			{
				
				if (CanAutoLoad( "CHRGDTTMTO" )) { ((Component)this).LoadByKey(); }
				bool propertyChanged = false;
				
				if (_groupInspectionPlantEquipmentCostBaseData.CHRGDTTMTO != value )
				{
					_groupInspectionPlantEquipmentCostBaseData.SetDirty("CHRGDTTMTO");
					propertyChanged = true;
				}
				
				
				if (IsEmptyValue(value))
				{
					_groupInspectionPlantEquipmentCostBaseData.SetNull("CHRGDTTMTO");
					_groupInspectionPlantEquipmentCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
				}
				else
				{
					_groupInspectionPlantEquipmentCostBaseData.SetNotNull("CHRGDTTMTO");
					_groupInspectionPlantEquipmentCostBaseData.CHRGDTTMTO = value;
				}
				
				if (propertyChanged)
				{
					InternalOnPropertyChanged("CHRGDTTMTO", _groupInspectionPlantEquipmentCostBaseData.CHRGDTTMTO);
				}
			}
		}
		
		
		public virtual string Comments
		{
			get
			{
				
				if (CanAutoLoad( "COMMENTS" )) { ((Component)this).LoadByKey(); }
				return _groupInspectionPlantEquipmentCostBaseData.COMMENTS;
			}
			
			set
			{
				
				if (CanAutoLoad( "COMMENTS" )) { ((Component)this).LoadByKey(); }
				bool propertyChanged = false;
				
				if (_groupInspectionPlantEquipmentCostBaseData.COMMENTS != value )
				{
					_groupInspectionPlantEquipmentCostBaseData.SetDirty("COMMENTS");
					propertyChanged = true;
				}
				
				
				if (IsEmptyValue(value))
				{
					_groupInspectionPlantEquipmentCostBaseData.SetNull("COMMENTS");
					_groupInspectionPlantEquipmentCostBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_groupInspectionPlantEquipmentCostBaseData.SetNotNull("COMMENTS");
					_groupInspectionPlantEquipmentCostBaseData.COMMENTS = value;
				}
				
				if (propertyChanged)
				{
					InternalOnPropertyChanged("COMMENTS", _groupInspectionPlantEquipmentCostBaseData.COMMENTS);
				}
			}
		}
		
		
		public virtual int CostKey
		{
			get
			{
				
				return _groupInspectionPlantEquipmentCostBaseData.COSTKEY;
			}
			
			set
			{
				
				bool parentNotified = false;
				bool propertyChanged = false;
				
				if (_groupInspectionPlantEquipmentCostBaseData.COSTKEY != value )
				{
					_groupInspectionPlantEquipmentCostBaseData.SetDirty("COSTKEY");
					propertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					parentNotified = true;
				}
				
				
				if (IsEmptyValue(value))
				{
					_groupInspectionPlantEquipmentCostBaseData.SetNull("COSTKEY");
					_groupInspectionPlantEquipmentCostBaseData.COSTKEY = NullDefault.IntDefault;
				}
				else
				{
					_groupInspectionPlantEquipmentCostBaseData.SetNotNull("COSTKEY");
					_groupInspectionPlantEquipmentCostBaseData.COSTKEY = value;
				}
				
				if (parentNotified)
				{
					NotifyParent();
				}
				
				if (propertyChanged)
				{
					InternalOnPropertyChanged("COSTKEY", _groupInspectionPlantEquipmentCostBaseData.COSTKEY);
				}
			}
		}
		
		
		public virtual IBudgetNumber DestinationBudgetKey
		{
			
			get
			{
				if (CanAutoLoad( "DSTBGTKEY" )) { ((Component)this).LoadByKey(); }
				Result results = null;
				IComponent child = null;
				if(_groupInspectionPlantEquipmentCostBaseData.DSTBGTKEY == NullDefault.IntDefault)
				{
					_groupInspectionPlantEquipmentCostBaseData.DSTBGTKEY = 1;
					_groupInspectionPlantEquipmentCostBaseData.SetNotNull("DSTBGTKEY");
				}
				
				results = GetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", ref child, true);
				
				if(results[0].Code == ResultCode.NewInstance)
				{
					((IBudgetNumberBase) child).BudgetNumberKey = _groupInspectionPlantEquipmentCostBaseData.DSTBGTKEY;
				}
				else if(child != null)
				{
					_groupInspectionPlantEquipmentCostBaseData.DSTBGTKEY = ((IBudgetNumberBase) child).BudgetNumberKey;
					InternalOnPropertyChanged("DSTBGTKEY", _groupInspectionPlantEquipmentCostBaseData.DSTBGTKEY);
				}

				return (IBudgetNumber) child;
			}
			
			set
			{
				
				if (CanAutoLoad( "DSTBGTKEY" )) { ((Component)this).LoadByKey(); }
				bool propertyChanged = false;				
				if((value == null && _groupInspectionPlantEquipmentCostBaseData.DSTBGTKEY != NullDefault.IntDefault) || 
				    (value != null && _groupInspectionPlantEquipmentCostBaseData.DSTBGTKEY != ((IBudgetNumberBase) value).BudgetNumberKey))
				{
					_groupInspectionPlantEquipmentCostBaseData.SetDirty("DSTBGTKEY");
					propertyChanged = true;
				}
				
				if(value == null || ((IBudgetNumberBase) value).BudgetNumberKey == 0)
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey");
					_groupInspectionPlantEquipmentCostBaseData.DSTBGTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", (IComponent) value);
					_groupInspectionPlantEquipmentCostBaseData.DSTBGTKEY = ((IBudgetNumberBase) value).BudgetNumberKey;
				}
				_groupInspectionPlantEquipmentCostBaseData.SetNotNull("DSTBGTKEY");

				if (propertyChanged)
				{
					InternalOnPropertyChanged("DSTBGTKEY", _groupInspectionPlantEquipmentCostBaseData.DSTBGTKEY);
				}
			}
		}
		
		public virtual IPlantEquipmentType EquipmentType
		{
			
			get
			{
				if (CanAutoLoad( "EQTYPE" )) { ((Component)this).LoadByKey(); }
				Result results = null;
				IComponent child = null;
				if(_groupInspectionPlantEquipmentCostBaseData.EQTYPE == NullDefault.StringDefault)
				{
					_groupInspectionPlantEquipmentCostBaseData.EQTYPE = " ";
					_groupInspectionPlantEquipmentCostBaseData.SetNotNull("EQTYPE");
				}
				
				results = GetChild("Welririx.AssetManagement.Plant.PlantEquipmentType", "EquipmentType", ref child, true);
				
				if(results[0].Code == ResultCode.NewInstance)
				{
					((IComponentCode) child).Code = _groupInspectionPlantEquipmentCostBaseData.EQTYPE;
				}
				else if(child != null)
				{
					_groupInspectionPlantEquipmentCostBaseData.EQTYPE = ((IComponentCode) child).Code;
					InternalOnPropertyChanged("EQTYPE", _groupInspectionPlantEquipmentCostBaseData.EQTYPE);
				}

				return (IPlantEquipmentType) child;
			}
			
			set
			{
				
				if (CanAutoLoad( "EQTYPE" )) { ((Component)this).LoadByKey(); }
				bool propertyChanged = false;				
				if((value == null && _groupInspectionPlantEquipmentCostBaseData.EQTYPE != NullDefault.StringDefault) || 
				    (value != null && _groupInspectionPlantEquipmentCostBaseData.EQTYPE != ((IComponentCode) value).Code))
				{
					_groupInspectionPlantEquipmentCostBaseData.SetDirty("EQTYPE");
					propertyChanged = true;
				}
				
				if(value == null || ((IComponentCode) value).Code == "")
				{
					RemoveChild("Welririx.AssetManagement.Plant.PlantEquipmentType", "EquipmentType");
					_groupInspectionPlantEquipmentCostBaseData.EQTYPE = " ";
				}
				else
				{
					SetChild("Welririx.AssetManagement.Plant.PlantEquipmentType", "EquipmentType", (IComponent) value);
					_groupInspectionPlantEquipmentCostBaseData.EQTYPE = ((IComponentCode) value).Code;
				}
				_groupInspectionPlantEquipmentCostBaseData.SetNotNull("EQTYPE");

				if (propertyChanged)
				{
					InternalOnPropertyChanged("EQTYPE", _groupInspectionPlantEquipmentCostBaseData.EQTYPE);
				}
			}
		}
		
		public virtual IAsset EquipmentUnit
		{
			
			get
			{
				if (CanAutoLoad( "EQKEY" )) { ((Component)this).LoadByKey(); }
				Result results = null;
				IComponent child = null;
				if(_groupInspectionPlantEquipmentCostBaseData.EQKEY == NullDefault.IntDefault)
				{
					_groupInspectionPlantEquipmentCostBaseData.EQKEY = 1;
					_groupInspectionPlantEquipmentCostBaseData.SetNotNull("EQKEY");
				}
				
				results = GetChild("Welririx.AssetManagement.Asset", "EquipmentUnit", ref child, true);
				
				if(results[0].Code == ResultCode.NewInstance)
				{
					((IAssetBase) child).AssetKey = _groupInspectionPlantEquipmentCostBaseData.EQKEY;
				}
				else if(child != null)
				{
					_groupInspectionPlantEquipmentCostBaseData.EQKEY = ((IAssetBase) child).AssetKey;
					InternalOnPropertyChanged("EQKEY", _groupInspectionPlantEquipmentCostBaseData.EQKEY);
				}

				return (IAsset) child;
			}
			
			set
			{
				
				if (CanAutoLoad( "EQKEY" )) { ((Component)this).LoadByKey(); }
				bool propertyChanged = false;				
				if((value == null && _groupInspectionPlantEquipmentCostBaseData.EQKEY != NullDefault.IntDefault) || 
				    (value != null && _groupInspectionPlantEquipmentCostBaseData.EQKEY != ((IAssetBase) value).AssetKey))
				{
					_groupInspectionPlantEquipmentCostBaseData.SetDirty("EQKEY");
					propertyChanged = true;
				}
				
				if(value == null || ((IAssetBase) value).AssetKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Asset", "EquipmentUnit");
					_groupInspectionPlantEquipmentCostBaseData.EQKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Asset", "EquipmentUnit", (IComponent) value);
					_groupInspectionPlantEquipmentCostBaseData.EQKEY = ((IAssetBase) value).AssetKey;
				}
				_groupInspectionPlantEquipmentCostBaseData.SetNotNull("EQKEY");

				if (propertyChanged)
				{
					InternalOnPropertyChanged("EQKEY", _groupInspectionPlantEquipmentCostBaseData.EQKEY);
				}
			}
		}
		
		public virtual IGroupInspection GroupInspection
		{
			
			get
			{
				if (CanAutoLoad( "GRPINSPKEY" )) { ((Component)this).LoadByKey(); }
				Result results = null;
				IComponent child = null;
				if(_groupInspectionPlantEquipmentCostBaseData.GRPINSPKEY == NullDefault.IntDefault)
				{
					_groupInspectionPlantEquipmentCostBaseData.GRPINSPKEY = 1;
					_groupInspectionPlantEquipmentCostBaseData.SetNotNull("GRPINSPKEY");
				}
				
				results = GetChild("Welririx.AssetManagement.GroupInspection", "GroupInspection", ref child, true);
				
				if(results[0].Code == ResultCode.NewInstance)
				{
					((IGroupInspectionBase) child).GroupInspectionKey = _groupInspectionPlantEquipmentCostBaseData.GRPINSPKEY;
				}
				else if(child != null)
				{
					_groupInspectionPlantEquipmentCostBaseData.GRPINSPKEY = ((IGroupInspectionBase) child).GroupInspectionKey;
					InternalOnPropertyChanged("GRPINSPKEY", _groupInspectionPlantEquipmentCostBaseData.GRPINSPKEY);
				}

				return (IGroupInspection) child;
			}
			
			set
			{
				
				if (CanAutoLoad( "GRPINSPKEY" )) { ((Component)this).LoadByKey(); }
				bool propertyChanged = false;				
				if((value == null && _groupInspectionPlantEquipmentCostBaseData.GRPINSPKEY != NullDefault.IntDefault) || 
				    (value != null && _groupInspectionPlantEquipmentCostBaseData.GRPINSPKEY != ((IGroupInspectionBase) value).GroupInspectionKey))
				{
					_groupInspectionPlantEquipmentCostBaseData.SetDirty("GRPINSPKEY");
					propertyChanged = true;
				}
				
				if(value == null || ((IGroupInspectionBase) value).GroupInspectionKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.GroupInspection", "GroupInspection");
					_groupInspectionPlantEquipmentCostBaseData.GRPINSPKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.GroupInspection", "GroupInspection", (IComponent) value);
					_groupInspectionPlantEquipmentCostBaseData.GRPINSPKEY = ((IGroupInspectionBase) value).GroupInspectionKey;
				}
				_groupInspectionPlantEquipmentCostBaseData.SetNotNull("GRPINSPKEY");

				if (propertyChanged)
				{
					InternalOnPropertyChanged("GRPINSPKEY", _groupInspectionPlantEquipmentCostBaseData.GRPINSPKEY);
				}
			}
		}
		
		public virtual IEmployee Operator
		{
			
			get
			{
				if (CanAutoLoad( "OPERATOR" )) { ((Component)this).LoadByKey(); }
				Result results = null;
				IComponent child = null;
				if(_groupInspectionPlantEquipmentCostBaseData.OPERATOR == NullDefault.StringDefault)
				{
					_groupInspectionPlantEquipmentCostBaseData.OPERATOR = " ";
					_groupInspectionPlantEquipmentCostBaseData.SetNotNull("OPERATOR");
				}
				
				results = GetChild("Welririx.Resources.Employee", "Operator", ref child, true);
				
				if(results[0].Code == ResultCode.NewInstance)
				{
					((IEmployeeBase) child).EmployeeID = _groupInspectionPlantEquipmentCostBaseData.OPERATOR;
				}
				else if(child != null)
				{
					_groupInspectionPlantEquipmentCostBaseData.OPERATOR = ((IEmployeeBase) child).EmployeeID;
					InternalOnPropertyChanged("OPERATOR", _groupInspectionPlantEquipmentCostBaseData.OPERATOR);
				}

				return (IEmployee) child;
			}
			
			set
			{
				
				if (CanAutoLoad( "OPERATOR" )) { ((Component)this).LoadByKey(); }
				bool propertyChanged = false;				
				if((value == null && _groupInspectionPlantEquipmentCostBaseData.OPERATOR != NullDefault.StringDefault) || 
				    (value != null && _groupInspectionPlantEquipmentCostBaseData.OPERATOR != ((IEmployeeBase) value).EmployeeID))
				{
					_groupInspectionPlantEquipmentCostBaseData.SetDirty("OPERATOR");
					propertyChanged = true;
				}
				
				if(value == null || ((IEmployeeBase) value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "Operator");
					_groupInspectionPlantEquipmentCostBaseData.OPERATOR = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "Operator", (IComponent) value);
					_groupInspectionPlantEquipmentCostBaseData.OPERATOR = ((IEmployeeBase) value).EmployeeID;
				}
				_groupInspectionPlantEquipmentCostBaseData.SetNotNull("OPERATOR");

				if (propertyChanged)
				{
					InternalOnPropertyChanged("OPERATOR", _groupInspectionPlantEquipmentCostBaseData.OPERATOR);
				}
			}
		}
		
		
		public virtual double QuantityUsed
		{
			get
			{
				
				if (CanAutoLoad( "USAGE" )) { ((Component)this).LoadByKey(); }
				return _groupInspectionPlantEquipmentCostBaseData.USAGE;
			}
			
			set
			{
				
				if (CanAutoLoad( "USAGE" )) { ((Component)this).LoadByKey(); }
				bool propertyChanged = false;
				
				if (_groupInspectionPlantEquipmentCostBaseData.USAGE != value )
				{
					_groupInspectionPlantEquipmentCostBaseData.SetDirty("USAGE");
					propertyChanged = true;
				}
				
				
				if (IsEmptyValue(value))
				{
					_groupInspectionPlantEquipmentCostBaseData.SetNull("USAGE");
					_groupInspectionPlantEquipmentCostBaseData.USAGE = NullDefault.DoubleDefault;
				}
				else
				{
					_groupInspectionPlantEquipmentCostBaseData.SetNotNull("USAGE");
					_groupInspectionPlantEquipmentCostBaseData.USAGE = value;
				}
				
				if (propertyChanged)
				{
					InternalOnPropertyChanged("USAGE", _groupInspectionPlantEquipmentCostBaseData.USAGE);
				}
			}
		}
		
		
		public virtual decimal Rate
		{
			get
			{
				
				if (CanAutoLoad( "RATE" )) { ((Component)this).LoadByKey(); }
				return _groupInspectionPlantEquipmentCostBaseData.RATE;
			}
			
			set
			{
				
				if (CanAutoLoad( "RATE" )) { ((Component)this).LoadByKey(); }
				bool propertyChanged = false;
				
				if (_groupInspectionPlantEquipmentCostBaseData.RATE != value )
				{
					_groupInspectionPlantEquipmentCostBaseData.SetDirty("RATE");
					propertyChanged = true;
				}
				
				
				if (IsEmptyValue(value))
				{
					_groupInspectionPlantEquipmentCostBaseData.SetNull("RATE");
					_groupInspectionPlantEquipmentCostBaseData.RATE = NullDefault.DecimalDefault;
				}
				else
				{
					_groupInspectionPlantEquipmentCostBaseData.SetNotNull("RATE");
					_groupInspectionPlantEquipmentCostBaseData.RATE = Math.Round(value, 4);
				}
				
				if (propertyChanged)
				{
					InternalOnPropertyChanged("RATE", _groupInspectionPlantEquipmentCostBaseData.RATE);
				}
			}
		}
		
		public virtual IBudgetNumber SourceBudgetKey
		{
			
			get
			{
				if (CanAutoLoad( "SRCBGTKEY" )) { ((Component)this).LoadByKey(); }
				Result results = null;
				IComponent child = null;
				if(_groupInspectionPlantEquipmentCostBaseData.SRCBGTKEY == NullDefault.IntDefault)
				{
					_groupInspectionPlantEquipmentCostBaseData.SRCBGTKEY = 1;
					_groupInspectionPlantEquipmentCostBaseData.SetNotNull("SRCBGTKEY");
				}
				
				results = GetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", ref child, true);
				
				if(results[0].Code == ResultCode.NewInstance)
				{
					((IBudgetNumberBase) child).BudgetNumberKey = _groupInspectionPlantEquipmentCostBaseData.SRCBGTKEY;
				}
				else if(child != null)
				{
					_groupInspectionPlantEquipmentCostBaseData.SRCBGTKEY = ((IBudgetNumberBase) child).BudgetNumberKey;
					InternalOnPropertyChanged("SRCBGTKEY", _groupInspectionPlantEquipmentCostBaseData.SRCBGTKEY);
				}

				return (IBudgetNumber) child;
			}
			
			set
			{
				
				if (CanAutoLoad( "SRCBGTKEY" )) { ((Component)this).LoadByKey(); }
				bool propertyChanged = false;				
				if((value == null && _groupInspectionPlantEquipmentCostBaseData.SRCBGTKEY != NullDefault.IntDefault) || 
				    (value != null && _groupInspectionPlantEquipmentCostBaseData.SRCBGTKEY != ((IBudgetNumberBase) value).BudgetNumberKey))
				{
					_groupInspectionPlantEquipmentCostBaseData.SetDirty("SRCBGTKEY");
					propertyChanged = true;
				}
				
				if(value == null || ((IBudgetNumberBase) value).BudgetNumberKey == 0)
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey");
					_groupInspectionPlantEquipmentCostBaseData.SRCBGTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", (IComponent) value);
					_groupInspectionPlantEquipmentCostBaseData.SRCBGTKEY = ((IBudgetNumberBase) value).BudgetNumberKey;
				}
				_groupInspectionPlantEquipmentCostBaseData.SetNotNull("SRCBGTKEY");

				if (propertyChanged)
				{
					InternalOnPropertyChanged("SRCBGTKEY", _groupInspectionPlantEquipmentCostBaseData.SRCBGTKEY);
				}
			}
		}
		
		
		public virtual decimal TotalCost
		{
			get
			{
				
				if (CanAutoLoad( "TOTCOST" )) { ((Component)this).LoadByKey(); }
				return _groupInspectionPlantEquipmentCostBaseData.TOTCOST;
			}
			
			set
			{
				
				if (CanAutoLoad( "TOTCOST" )) { ((Component)this).LoadByKey(); }
				bool propertyChanged = false;
				
				if (_groupInspectionPlantEquipmentCostBaseData.TOTCOST != value )
				{
					_groupInspectionPlantEquipmentCostBaseData.SetDirty("TOTCOST");
					propertyChanged = true;
				}
				
				
				if (IsEmptyValue(value))
				{
					_groupInspectionPlantEquipmentCostBaseData.SetNull("TOTCOST");
					_groupInspectionPlantEquipmentCostBaseData.TOTCOST = NullDefault.DecimalDefault;
				}
				else
				{
					_groupInspectionPlantEquipmentCostBaseData.SetNotNull("TOTCOST");
					_groupInspectionPlantEquipmentCostBaseData.TOTCOST = Math.Round(value, 4);
				}
				
				if (propertyChanged)
				{
					InternalOnPropertyChanged("TOTCOST", _groupInspectionPlantEquipmentCostBaseData.TOTCOST);
				}
			}
		}
		
		#endregion
		
		
		#region System Infrastructure
		
		
		[ClientVisibility( ClientVisibility.VisibilityLevel.Internal )]
		public override IComponentData UnderlyingDataStore
		{
			get { return _groupInspectionPlantEquipmentCostBaseData; }
		}
		
		/// <summary>
		/// The license which this component belongs to.
		/// </summary>
		public override string SystemLicense
		{
			get{ return "Asset Management"; }
		}
		
		/// <summary>
		/// This function returns the Foreign Keys defined in the database and not having explicit 
		/// AppRelationship objects.  The Foreign Keys are used to create new CRelation objects for
		/// inclusion in the AppRelationship Pool.
		/// </summary>
		/// <param name="oFKRelationships">Returns the Foreign Key Relationships</param>
		/// <returns>Result</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships) 
		{
			Result theResults = Result.Success;	
			
			if(!oFKRelationships.ContainsKey("FK_GRPINSPCOSTPEQ_DSTBGTKEY1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_GRPINSPCOSTPEQ_DSTBGTKEY";
				relation.FromProdFamAndTable = "AssetManagement.GRPINSPCOSTPEQ";
				relation.FromKey = "DSTBGTKEY";
				relation.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				relation.ToKey = "BUDGETNUMBERKEY";
				relation.CommonID = "GroupInspectionPlantEquipmentCosts";
				oFKRelationships.Add("FK_GRPINSPCOSTPEQ_DSTBGTKEY1", relation);
			}
			
			if(!oFKRelationships.ContainsKey("FK_GRPINSPCOSTPEQ_EQTYPE1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_GRPINSPCOSTPEQ_EQTYPE";
				relation.FromProdFamAndTable = "AssetManagement.GRPINSPCOSTPEQ";
				relation.FromKey = "EQTYPE";
				relation.ToProdFamAndTable = "AssetManagement.Plant.PLANTEQUIPMENTTYPE";
				relation.ToKey = "CODE";
				relation.CommonID = "PlantEquipmentCosts";
				oFKRelationships.Add("FK_GRPINSPCOSTPEQ_EQTYPE1", relation);
			}
			
			if(!oFKRelationships.ContainsKey("FK_GRPINSPCOSTPEQ_EQKEY1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_GRPINSPCOSTPEQ_EQKEY";
				relation.FromProdFamAndTable = "AssetManagement.GRPINSPCOSTPEQ";
				relation.FromKey = "EQKEY";
				relation.ToProdFamAndTable = "AssetManagement.COMP";
				relation.ToKey = "COMPKEY";
				relation.CommonID = "PlantEquipmentCosts";
				oFKRelationships.Add("FK_GRPINSPCOSTPEQ_EQKEY1", relation);
			}
			
			if(!oFKRelationships.ContainsKey("GROUPINSPPLANTEQUIPMENTCOSTS1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "GROUPINSPPLANTEQUIPMENTCOSTS";
				relation.FromProdFamAndTable = "AssetManagement.GRPINSPCOSTPEQ";
				relation.FromKey = "GRPINSPKEY";
				relation.ToProdFamAndTable = "AssetManagement.GROUPINSP";
				relation.ToKey = "GROUPINSPKEY";
				relation.CommonID = "GroupInspPlantEquipmentCosts";
				oFKRelationships.Add("GROUPINSPPLANTEQUIPMENTCOSTS1", relation);
			}
			
			if(!oFKRelationships.ContainsKey("FK_GRPINSPCOSTPEQ_OPERATOR1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_GRPINSPCOSTPEQ_OPERATOR";
				relation.FromProdFamAndTable = "AssetManagement.GRPINSPCOSTPEQ";
				relation.FromKey = "OPERATOR";
				relation.ToProdFamAndTable = "Resources.EMPLOYEE";
				relation.ToKey = "EMPID";
				relation.CommonID = "PlantEquipmentCosts";
				oFKRelationships.Add("FK_GRPINSPCOSTPEQ_OPERATOR1", relation);
			}
			
			if(!oFKRelationships.ContainsKey("FK_GRPINSPCOSTPEQ_SRCBGTKEY1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_GRPINSPCOSTPEQ_SRCBGTKEY";
				relation.FromProdFamAndTable = "AssetManagement.GRPINSPCOSTPEQ";
				relation.FromKey = "SRCBGTKEY";
				relation.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				relation.ToKey = "BUDGETNUMBERKEY";
				relation.CommonID = "GroupInspectionPlantEquipmentCosts";
				oFKRelationships.Add("FK_GRPINSPCOSTPEQ_SRCBGTKEY1", relation);
			}
			
			return theResults;
			
		}
		
		
		/// <summary>
		/// Builds the schema information for the table once and returns the cached copy
		/// on later calls.
		/// </summary>
		/// <param name="oTable">Returns a SchemaTable object which is the definitive data access information for the table.</param>
		/// <returns>Result</returns>
		public static Result GetSchemaTable(out SchemaTable oTable) 
		{
			Result theResults = Result.Success;
			
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					
					if (m_SchemaTable == null) 
					{
						
						oTable = new SchemaTable();
						oTable.Name = "GRPINSPCOSTPEQ";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "GroupInspectionPlantEquipmentCost";
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.GroupInspectionPlantEquipmentCost";
						SchemaColumn column;
						
						oTable.TableType = TableType.Table;
						
						/* [AssetManagement].[GRPINSPCOSTPEQ].[ADDBY] */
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
						
						
						/* [AssetManagement].[GRPINSPCOSTPEQ].[ADDDTTM] */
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
						
						
						/* [AssetManagement].[GRPINSPCOSTPEQ].[CHRGDTTM] */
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
						
						
						/* [AssetManagement].[GRPINSPCOSTPEQ].[CHRGDTTMTO] */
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
						
						
						/* [AssetManagement].[GRPINSPCOSTPEQ].[COMMENTS] */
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
						
						
						/* [AssetManagement].[GRPINSPCOSTPEQ].[COSTKEY] */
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
						column.RefTable = "ZEQ_GRPINSPCOSTPEQ";
						oTable.PrimaryKeyColl.Add("COSTKEY");
						oTable.Columns.Add("COSTKEY", column);
						
						
						/* [AssetManagement].[GRPINSPCOSTPEQ].[DSTBGTKEY] */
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
						
						
						/* [AssetManagement].[GRPINSPCOSTPEQ].[EQTYPE] */
						column = new SchemaColumn();
						column.Name = "EQTYPE";
						column.CommonID = "EquipmentType";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = " ";
						column.HasCheckConstraint = false;
						column.FKey = "AssetManagement.Plant.PLANTEQUIPMENTTYPE";
						column.FKeyAsCommonID = "AssetManagement.Plant.PlantEquipmentType";
						column.FKeyColName = "CODE";
						oTable.Columns.Add("EQTYPE", column);
						
						
						/* [AssetManagement].[GRPINSPCOSTPEQ].[EQKEY] */
						column = new SchemaColumn();
						column.Name = "EQKEY";
						column.CommonID = "EquipmentUnit";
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
						oTable.Columns.Add("EQKEY", column);
						
						
						/* [AssetManagement].[GRPINSPCOSTPEQ].[GRPINSPKEY] */
						column = new SchemaColumn();
						column.Name = "GRPINSPKEY";
						column.CommonID = "GroupInspection";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						column.FKey = "AssetManagement.GROUPINSP";
						column.FKeyAsCommonID = "AssetManagement.GroupInspection";
						column.FKeyColName = "GROUPINSPKEY";
						oTable.Columns.Add("GRPINSPKEY", column);
						
						
						/* [AssetManagement].[GRPINSPCOSTPEQ].[MODBY] */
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
						
						
						/* [AssetManagement].[GRPINSPCOSTPEQ].[MODDTTM] */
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
						
						
						/* [AssetManagement].[GRPINSPCOSTPEQ].[OPERATOR] */
						column = new SchemaColumn();
						column.Name = "OPERATOR";
						column.CommonID = "Operator";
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
						oTable.Columns.Add("OPERATOR", column);
						
						
						/* [AssetManagement].[GRPINSPCOSTPEQ].[USAGE] */
						column = new SchemaColumn();
						column.Name = "USAGE";
						column.CommonID = "QuantityUsed";
						column.DataType = "F";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("USAGE", column);
						
						
						/* [AssetManagement].[GRPINSPCOSTPEQ].[RATE] */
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
						
						
						/* [AssetManagement].[GRPINSPCOSTPEQ].[SRCBGTKEY] */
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
						
						
						/* [AssetManagement].[GRPINSPCOSTPEQ].[TOTCOST] */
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
			
			return theResults;
		}

		/// <summary>
		/// This function returns a table name of child table by given common ID of foreign key
		/// constraint from child to parent. For the use of BOGenerator.
		/// </summary>
		/// <param name="sFKCommonID">the common ID of the forign key constraint</param>
		/// <returns>the name of child table in the constraint. if it is not found, return null</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>
		/// Maintains a set of information about the table.
		/// </summary>
		/// <param name="oTable">Returns a SchemaTable object that has the Schema data for the table.</param>
		/// <returns>Result</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable) 
		{
			Result theResults = Result.Success;
			oTable = null;
			theResults = GetSchemaTable(out oTable);
			
			if(theResults.IsSuccess)
			{
				theResults = AppendParentClassColumnsToSchema(ref oTable);
			}
			
			return theResults;
		}
		
		#endregion
		
		#region Columns/Attributes  Manipulation
		
		/// <summary>
		/// Gets the named Attribute/Column value.
		/// </summary>
		/// <param name="name">The Attribute name.</param>
		/// <returns>The Attribute value.</returns>
		public override object GetDataValue(string name)
		{
			
			object theValue = null;
			switch(name.ToUpper())
			{
				
				case "ADDBY": 
					if (CanAutoLoad( name )) { ((Component)this).LoadByKey(); }
					theValue = _groupInspectionPlantEquipmentCostBaseData.ADDBY;
					break;
				case "ADDDTTM": 
					if (CanAutoLoad( name )) { ((Component)this).LoadByKey(); }
					theValue = _groupInspectionPlantEquipmentCostBaseData.ADDDTTM;
					break;
				case "CHRGDTTM": 
					if (CanAutoLoad( name )) { ((Component)this).LoadByKey(); }
					theValue = _groupInspectionPlantEquipmentCostBaseData.CHRGDTTM;
					break;
				case "CHRGDTTMTO": 
					if (CanAutoLoad( name )) { ((Component)this).LoadByKey(); }
					theValue = _groupInspectionPlantEquipmentCostBaseData.CHRGDTTMTO;
					break;
				case "COMMENTS": 
					if (CanAutoLoad( name )) { ((Component)this).LoadByKey(); }
					theValue = _groupInspectionPlantEquipmentCostBaseData.COMMENTS;
					break;
				case "COSTKEY": 
					
					theValue = _groupInspectionPlantEquipmentCostBaseData.COSTKEY;
					break;
				case "DSTBGTKEY": 
					if (CanAutoLoad( name )) { ((Component)this).LoadByKey(); }
					theValue = _groupInspectionPlantEquipmentCostBaseData.DSTBGTKEY;
					break;
				case "EQKEY": 
					if (CanAutoLoad( name )) { ((Component)this).LoadByKey(); }
					theValue = _groupInspectionPlantEquipmentCostBaseData.EQKEY;
					break;
				case "EQTYPE": 
					if (CanAutoLoad( name )) { ((Component)this).LoadByKey(); }
					theValue = _groupInspectionPlantEquipmentCostBaseData.EQTYPE;
					break;
				case "GRPINSPKEY": 
					if (CanAutoLoad( name )) { ((Component)this).LoadByKey(); }
					theValue = _groupInspectionPlantEquipmentCostBaseData.GRPINSPKEY;
					break;
				case "MODBY": 
					if (CanAutoLoad( name )) { ((Component)this).LoadByKey(); }
					theValue = _groupInspectionPlantEquipmentCostBaseData.MODBY;
					break;
				case "MODDTTM": 
					if (CanAutoLoad( name )) { ((Component)this).LoadByKey(); }
					theValue = _groupInspectionPlantEquipmentCostBaseData.MODDTTM;
					break;
				case "OPERATOR": 
					if (CanAutoLoad( name )) { ((Component)this).LoadByKey(); }
					theValue = _groupInspectionPlantEquipmentCostBaseData.OPERATOR;
					break;
				case "RATE": 
					if (CanAutoLoad( name )) { ((Component)this).LoadByKey(); }
					theValue = _groupInspectionPlantEquipmentCostBaseData.RATE;
					break;
				case "SRCBGTKEY": 
					if (CanAutoLoad( name )) { ((Component)this).LoadByKey(); }
					theValue = _groupInspectionPlantEquipmentCostBaseData.SRCBGTKEY;
					break;
				case "TOTCOST": 
					if (CanAutoLoad( name )) { ((Component)this).LoadByKey(); }
					theValue = _groupInspectionPlantEquipmentCostBaseData.TOTCOST;
					break;
				case "USAGE": 
					if (CanAutoLoad( name )) { ((Component)this).LoadByKey(); }
					theValue = _groupInspectionPlantEquipmentCostBaseData.USAGE;
					break;
				default:			
					theValue = base.GetDataValue(name);
					break;
			}
			
			return theValue;
		}
		
		/// <summary>
		/// Checks to see if all required data are in place in order to perform a database action 
		/// i.e. checks for correct or needed ID data in the component object according to the action
		/// being performed.  This functionality is used by CheckRequiredActiveData and CheckRequiredMaintainData.
		/// </summary>
		/// <returns>Result</returns>
		protected override Result CheckAllRequired() 
		{
			Result theResults = Result.Success;
			Result theResults1 = Result.Success;
			theResults = base.CheckAllRequired();
			
			if (IsNull("COSTKEY") && ComponentStatus != ComponentProcessStatus.Adding)
			{
				theResults = theResults.Add(new Result(512442574378123, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"CostKey", "GroupInspectionPlantEquipmentCost"})));
			}
			
			if(this.GroupInspection != null) theResults1 = this.GroupInspection.CheckRequiredIDs();
			
			if ((this.GroupInspection).IsNullRec || IsNull("GRPINSPKEY") || !theResults1.IsSuccess)
			{
				theResults = theResults.Add(theResults1);
				theResults = theResults.Add(new Result(512442574378124, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"GroupInspection", "GroupInspectionPlantEquipmentCost"})));
			}
			
			return theResults;
		}
		
		/// <summary>
		/// Checks that every referenced child record exists in the database and, when its key 
		/// has been changed, that it is effective.
		/// </summary>
		/// <returns>Result</returns>
		protected override Result CheckChildrenInDatabase() 
		{
			Result theResults = Result.Success;
			Result theResult = Result.Success;
			theResults = base.CheckChildrenInDatabase();
			
			// Adding or updating authority tables would require the children to be checked in db
			if(DestinationBudgetKey != null) 
			{
				theResult = DestinationBudgetKey.CheckInDatabase();
				
				if(!theResult.IsSuccess) 
				{
					theResults = theResults.Add(new Result(512442574378125, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"DestinationBudgetKey"})));
					theResults = theResults.Add(theResult);
				}
				else if( IsDirty("DSTBGTKEY") && !DestinationBudgetKey.IsEffective && ((IReadOnlyComponent)DestinationBudgetKey).IsLoaded )
				{
					theResults = theResults.Add(new Result(2029, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorNotEffective", new string[] {"DestinationBudgetKey"})));
				}
				else 
				{
					DestinationBudgetKey = DestinationBudgetKey; 
				}
			}
			
			// Adding or updating authority tables would require the children to be checked in db
			if(EquipmentType != null) 
			{
				theResult = EquipmentType.CheckInDatabase();
				
				if(!theResult.IsSuccess) 
				{
					theResults = theResults.Add(new Result(512442574378126, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"EquipmentType"})));
					theResults = theResults.Add(theResult);
				}
				else if( IsDirty("EQTYPE") && !EquipmentType.IsEffective && ((IReadOnlyComponent)EquipmentType).IsLoaded )
				{
					theResults = theResults.Add(new Result(2029, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorNotEffective", new string[] {"EquipmentType"})));
				}
				else 
				{
					EquipmentType = EquipmentType; 
				}
			}
			
			// Adding or updating authority tables would require the children to be checked in db
			if(EquipmentUnit != null) 
			{
				theResult = EquipmentUnit.CheckInDatabase();
				
				if(!theResult.IsSuccess) 
				{
					theResults = theResults.Add(new Result(512442574378127, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"EquipmentUnit"})));
					theResults = theResults.Add(theResult);
				}
				else if( IsDirty("EQKEY") && !EquipmentUnit.IsEffective && ((IReadOnlyComponent)EquipmentUnit).IsLoaded )
				{
					theResults = theResults.Add(new Result(2029, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorNotEffective", new string[] {"EquipmentUnit"})));
				}
				else 
				{
					EquipmentUnit = EquipmentUnit; 
				}
			}
			
			// Adding or updating authority tables would require the children to be checked in db
			if(this.GroupInspection != null) 
			{
				theResult = this.GroupInspection.CheckInDatabase();
				
				if(!theResult.IsSuccess) 
				{
					theResults = theResults.Add(new Result(512442574378128, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"GroupInspection"})));
					theResults = theResults.Add(theResult);
				}
				else if( IsDirty("GRPINSPKEY") && !this.GroupInspection.IsEffective && ((IReadOnlyComponent)this.GroupInspection).IsLoaded )
				{
					theResults = theResults.Add(new Result(2029, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorNotEffective", new string[] {"GroupInspection"})));
				}
				else 
				{
					this.GroupInspection = this.GroupInspection; 
				}
			}
			
			// Adding or updating authority tables would require the children to be checked in db
			if(Operator != null) 
			{
				theResult = Operator.CheckInDatabase();
				
				if(!theResult.IsSuccess) 
				{
					theResults = theResults.Add(new Result(512442574378129, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Operator"})));
					theResults = theResults.Add(theResult);
				}
				else if( IsDirty("OPERATOR") && !Operator.IsEffective && ((IReadOnlyComponent)Operator).IsLoaded )
				{
					theResults = theResults.Add(new Result(2029, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorNotEffective", new string[] {"Operator"})));
				}
				else 
				{
					Operator = Operator; 
				}
			}
			
			// Adding or updating authority tables would require the children to be checked in db
			if(SourceBudgetKey != null) 
			{
				theResult = SourceBudgetKey.CheckInDatabase();
				
				if(!theResult.IsSuccess) 
				{
					theResults = theResults.Add(new Result(512442574378130, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"SourceBudgetKey"})));
					theResults = theResults.Add(theResult);
				}
				else if( IsDirty("SRCBGTKEY") && !SourceBudgetKey.IsEffective && ((IReadOnlyComponent)SourceBudgetKey).IsLoaded )
				{
					theResults = theResults.Add(new Result(2029, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorNotEffective", new string[] {"SourceBudgetKey"})));
				}
				else 
				{
					SourceBudgetKey = SourceBudgetKey; 
				}
			}
			
			return theResults;
		}
		
		/// <summary>
		/// Sets the named Attribute/Column value.
		/// </summary>
		/// <param name="name">The Attribute name.</param>
		/// <param name="value">The Attribute value.</param>
		/// <returns>Result</returns>
		public override Result SetDataValue(string name, object value) 
		{
			Result theResults = Result.Success;
			string uName = name.ToUpper();
			
			switch(uName)
			{
				
				case "ADDBY": 
					// Loads the full object if an incompleted object is encountered.
					if (CanAutoLoad( name )) { ((Component)this).LoadByKey(); }
					
					if(value is System.String)
					{
						if((string)value != _groupInspectionPlantEquipmentCostBaseData.ADDBY)
						{
							_groupInspectionPlantEquipmentCostBaseData.SetDirty("ADDBY");
							_groupInspectionPlantEquipmentCostBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY", _groupInspectionPlantEquipmentCostBaseData.ADDBY);
						}
						
						if(IsEmptyValue(value))
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNull("ADDBY");
						}
						else
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						theResults = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					
					break;
				case "ADDDTTM": 
					// Loads the full object if an incompleted object is encountered.
					if (CanAutoLoad( name )) { ((Component)this).LoadByKey(); }
					
					if(value is System.DateTime)
					{
						if((DateTime)value != _groupInspectionPlantEquipmentCostBaseData.ADDDTTM)
						{
							_groupInspectionPlantEquipmentCostBaseData.SetDirty("ADDDTTM");
							_groupInspectionPlantEquipmentCostBaseData.ADDDTTM = (DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _groupInspectionPlantEquipmentCostBaseData.ADDDTTM);
						}
						
						if(IsEmptyValue(value))
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						theResults = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					
					break;
				case "CHRGDTTM": 
					// Loads the full object if an incompleted object is encountered.
					if (CanAutoLoad( name )) { ((Component)this).LoadByKey(); }
					
					if(value is System.DateTime)
					{
						if((DateTime)value != _groupInspectionPlantEquipmentCostBaseData.CHRGDTTM)
						{
							_groupInspectionPlantEquipmentCostBaseData.SetDirty("CHRGDTTM");
							_groupInspectionPlantEquipmentCostBaseData.CHRGDTTM = (DateTime) value;
							InternalOnPropertyChanged("CHRGDTTM", _groupInspectionPlantEquipmentCostBaseData.CHRGDTTM);
						}
						
						if(IsEmptyValue(value))
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNull("CHRGDTTM");
						}
						else
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNotNull("CHRGDTTM");
						}
					}
					else
					{
						theResults = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					
					break;
				case "CHRGDTTMTO": 
					// Loads the full object if an incompleted object is encountered.
					if (CanAutoLoad( name )) { ((Component)this).LoadByKey(); }
					
					if(value is System.DateTime)
					{
						if((DateTime)value != _groupInspectionPlantEquipmentCostBaseData.CHRGDTTMTO)
						{
							_groupInspectionPlantEquipmentCostBaseData.SetDirty("CHRGDTTMTO");
							_groupInspectionPlantEquipmentCostBaseData.CHRGDTTMTO = (DateTime) value;
							InternalOnPropertyChanged("CHRGDTTMTO", _groupInspectionPlantEquipmentCostBaseData.CHRGDTTMTO);
						}
						
						if(IsEmptyValue(value))
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNull("CHRGDTTMTO");
						}
						else
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNotNull("CHRGDTTMTO");
						}
					}
					else
					{
						theResults = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					
					break;
				case "COMMENTS": 
					// Loads the full object if an incompleted object is encountered.
					if (CanAutoLoad( name )) { ((Component)this).LoadByKey(); }
					
					if(value is System.String)
					{
						if((string)value != _groupInspectionPlantEquipmentCostBaseData.COMMENTS)
						{
							_groupInspectionPlantEquipmentCostBaseData.SetDirty("COMMENTS");
							_groupInspectionPlantEquipmentCostBaseData.COMMENTS = (string) value;
							InternalOnPropertyChanged("COMMENTS", _groupInspectionPlantEquipmentCostBaseData.COMMENTS);
						}
						
						if(IsEmptyValue(value))
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNull("COMMENTS");
						}
						else
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						theResults = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					
					break;
				case "COSTKEY": 
					
					if(value is System.Int32)
					{
						if((int)value != _groupInspectionPlantEquipmentCostBaseData.COSTKEY)
						{
							_groupInspectionPlantEquipmentCostBaseData.SetDirty("COSTKEY");
							IsValid = false;
							IsLoaded = false;
							
							_groupInspectionPlantEquipmentCostBaseData.COSTKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("COSTKEY", _groupInspectionPlantEquipmentCostBaseData.COSTKEY);
						}
						
						if(IsEmptyValue(value))
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNull("COSTKEY");
						}
						else
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNotNull("COSTKEY");
						}
					}
					else
					{
						theResults = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					
					break;
				case "DSTBGTKEY": 
					// Loads the full object if an incompleted object is encountered.
					if (CanAutoLoad( name )) { ((Component)this).LoadByKey(); }
					
					if(value is System.Int32)
					{
						if((int)value != _groupInspectionPlantEquipmentCostBaseData.DSTBGTKEY)
						{
							_groupInspectionPlantEquipmentCostBaseData.SetDirty("DSTBGTKEY");
							_groupInspectionPlantEquipmentCostBaseData.DSTBGTKEY = (int) value;
							InternalOnPropertyChanged("DSTBGTKEY", _groupInspectionPlantEquipmentCostBaseData.DSTBGTKEY);
						}
						
						if(IsEmptyValue(value))
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNull("DSTBGTKEY");
						}
						else
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNotNull("DSTBGTKEY");
						}
					}
					else
					{
						theResults = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					
					break;
				case "EQKEY": 
					// Loads the full object if an incompleted object is encountered.
					if (CanAutoLoad( name )) { ((Component)this).LoadByKey(); }
					
					if(value is System.Int32)
					{
						if((int)value != _groupInspectionPlantEquipmentCostBaseData.EQKEY)
						{
							_groupInspectionPlantEquipmentCostBaseData.SetDirty("EQKEY");
							_groupInspectionPlantEquipmentCostBaseData.EQKEY = (int) value;
							InternalOnPropertyChanged("EQKEY", _groupInspectionPlantEquipmentCostBaseData.EQKEY);
						}
						
						if(IsEmptyValue(value))
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNull("EQKEY");
						}
						else
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNotNull("EQKEY");
						}
					}
					else
					{
						theResults = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					
					break;
				case "EQTYPE": 
					// Loads the full object if an incompleted object is encountered.
					if (CanAutoLoad( name )) { ((Component)this).LoadByKey(); }
					
					if(value is System.String)
					{
						if((string)value != _groupInspectionPlantEquipmentCostBaseData.EQTYPE)
						{
							_groupInspectionPlantEquipmentCostBaseData.SetDirty("EQTYPE");
							_groupInspectionPlantEquipmentCostBaseData.EQTYPE = (string) value;
							InternalOnPropertyChanged("EQTYPE", _groupInspectionPlantEquipmentCostBaseData.EQTYPE);
						}
						
						if(IsEmptyValue(value))
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNull("EQTYPE");
						}
						else
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNotNull("EQTYPE");
						}
					}
					else
					{
						theResults = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					
					break;
				case "GRPINSPKEY": 
					// Loads the full object if an incompleted object is encountered.
					if (CanAutoLoad( name )) { ((Component)this).LoadByKey(); }
					
					if(value is System.Int32)
					{
						if((int)value != _groupInspectionPlantEquipmentCostBaseData.GRPINSPKEY)
						{
							_groupInspectionPlantEquipmentCostBaseData.SetDirty("GRPINSPKEY");
							_groupInspectionPlantEquipmentCostBaseData.GRPINSPKEY = (int) value;
							InternalOnPropertyChanged("GRPINSPKEY", _groupInspectionPlantEquipmentCostBaseData.GRPINSPKEY);
						}
						
						if(IsEmptyValue(value))
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNull("GRPINSPKEY");
						}
						else
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNotNull("GRPINSPKEY");
						}
					}
					else
					{
						theResults = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					
					break;
				case "MODBY": 
					// Loads the full object if an incompleted object is encountered.
					if (CanAutoLoad( name )) { ((Component)this).LoadByKey(); }
					
					if(value is System.String)
					{
						if((string)value != _groupInspectionPlantEquipmentCostBaseData.MODBY)
						{
							_groupInspectionPlantEquipmentCostBaseData.SetDirty("MODBY");
							_groupInspectionPlantEquipmentCostBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY", _groupInspectionPlantEquipmentCostBaseData.MODBY);
						}
						
						if(IsEmptyValue(value))
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNull("MODBY");
						}
						else
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						theResults = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					
					break;
				case "MODDTTM": 
					// Loads the full object if an incompleted object is encountered.
					if (CanAutoLoad( name )) { ((Component)this).LoadByKey(); }
					
					if(value is System.DateTime)
					{
						if((DateTime)value != _groupInspectionPlantEquipmentCostBaseData.MODDTTM)
						{
							_groupInspectionPlantEquipmentCostBaseData.SetDirty("MODDTTM");
							_groupInspectionPlantEquipmentCostBaseData.MODDTTM = (DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _groupInspectionPlantEquipmentCostBaseData.MODDTTM);
						}
						
						if(IsEmptyValue(value))
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNull("MODDTTM");
						}
						else
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						theResults = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					
					break;
				case "OPERATOR": 
					// Loads the full object if an incompleted object is encountered.
					if (CanAutoLoad( name )) { ((Component)this).LoadByKey(); }
					
					if(value is System.String)
					{
						if((string)value != _groupInspectionPlantEquipmentCostBaseData.OPERATOR)
						{
							_groupInspectionPlantEquipmentCostBaseData.SetDirty("OPERATOR");
							_groupInspectionPlantEquipmentCostBaseData.OPERATOR = (string) value;
							InternalOnPropertyChanged("OPERATOR", _groupInspectionPlantEquipmentCostBaseData.OPERATOR);
						}
						
						if(IsEmptyValue(value))
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNull("OPERATOR");
						}
						else
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNotNull("OPERATOR");
						}
					}
					else
					{
						theResults = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					
					break;
				case "RATE": 
					// Loads the full object if an incompleted object is encountered.
					if (CanAutoLoad( name )) { ((Component)this).LoadByKey(); }
					
					if(value is System.Decimal)
					{
						if((decimal)value != _groupInspectionPlantEquipmentCostBaseData.RATE)
						{
							_groupInspectionPlantEquipmentCostBaseData.SetDirty("RATE");
							_groupInspectionPlantEquipmentCostBaseData.RATE = Math.Round((decimal) value, 4);
							InternalOnPropertyChanged("RATE", _groupInspectionPlantEquipmentCostBaseData.RATE);
						}
						
						if(IsEmptyValue(value))
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNull("RATE");
						}
						else
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNotNull("RATE");
						}
					}
					else
					{
						theResults = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Decimal", Convert.ToString(value)}));
					}
					
					break;
				case "SRCBGTKEY": 
					// Loads the full object if an incompleted object is encountered.
					if (CanAutoLoad( name )) { ((Component)this).LoadByKey(); }
					
					if(value is System.Int32)
					{
						if((int)value != _groupInspectionPlantEquipmentCostBaseData.SRCBGTKEY)
						{
							_groupInspectionPlantEquipmentCostBaseData.SetDirty("SRCBGTKEY");
							_groupInspectionPlantEquipmentCostBaseData.SRCBGTKEY = (int) value;
							InternalOnPropertyChanged("SRCBGTKEY", _groupInspectionPlantEquipmentCostBaseData.SRCBGTKEY);
						}
						
						if(IsEmptyValue(value))
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNull("SRCBGTKEY");
						}
						else
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNotNull("SRCBGTKEY");
						}
					}
					else
					{
						theResults = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					
					break;
				case "TOTCOST": 
					// Loads the full object if an incompleted object is encountered.
					if (CanAutoLoad( name )) { ((Component)this).LoadByKey(); }
					
					if(value is System.Decimal)
					{
						if((decimal)value != _groupInspectionPlantEquipmentCostBaseData.TOTCOST)
						{
							_groupInspectionPlantEquipmentCostBaseData.SetDirty("TOTCOST");
							_groupInspectionPlantEquipmentCostBaseData.TOTCOST = Math.Round((decimal) value, 4);
							InternalOnPropertyChanged("TOTCOST", _groupInspectionPlantEquipmentCostBaseData.TOTCOST);
						}
						
						if(IsEmptyValue(value))
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNull("TOTCOST");
						}
						else
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNotNull("TOTCOST");
						}
					}
					else
					{
						theResults = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Decimal", Convert.ToString(value)}));
					}
					
					break;
				case "USAGE": 
					// Loads the full object if an incompleted object is encountered.
					if (CanAutoLoad( name )) { ((Component)this).LoadByKey(); }
					
					if(value is System.Double)
					{
						if((double)value != _groupInspectionPlantEquipmentCostBaseData.USAGE)
						{
							_groupInspectionPlantEquipmentCostBaseData.SetDirty("USAGE");
							_groupInspectionPlantEquipmentCostBaseData.USAGE = (double) value;
							InternalOnPropertyChanged("USAGE", _groupInspectionPlantEquipmentCostBaseData.USAGE);
						}
						
						if(IsEmptyValue(value))
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNull("USAGE");
						}
						else
						{
							_groupInspectionPlantEquipmentCostBaseData.SetNotNull("USAGE");
						}
					}
					else
					{
						theResults = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Double", Convert.ToString(value)}));
					}
					
					break;
				default:			
					theResults = base.SetDataValue(name, value);
					break;
			}
			
			return theResults;
		}
		
		/// <summary>
		/// Sets Component attributes/Columns and Child Component attributes/Columns to their default values.
		/// </summary>
		public override void SetDefaultValues() 
		{	
			
			_groupInspectionPlantEquipmentCostBaseData.ADDBY = NullDefault.StringDefault;
			_groupInspectionPlantEquipmentCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_groupInspectionPlantEquipmentCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
			_groupInspectionPlantEquipmentCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
			_groupInspectionPlantEquipmentCostBaseData.COMMENTS = NullDefault.StringDefault;
			_groupInspectionPlantEquipmentCostBaseData.COSTKEY = NullDefault.IntDefault;
			_groupInspectionPlantEquipmentCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
			_groupInspectionPlantEquipmentCostBaseData.EQKEY = NullDefault.IntDefault;
			_groupInspectionPlantEquipmentCostBaseData.EQTYPE = NullDefault.StringDefault;
			_groupInspectionPlantEquipmentCostBaseData.GRPINSPKEY = NullDefault.IntDefault;
			_groupInspectionPlantEquipmentCostBaseData.MODBY = NullDefault.StringDefault;
			_groupInspectionPlantEquipmentCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_groupInspectionPlantEquipmentCostBaseData.OPERATOR = NullDefault.StringDefault;
			_groupInspectionPlantEquipmentCostBaseData.RATE = NullDefault.DecimalDefault;
			_groupInspectionPlantEquipmentCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
			_groupInspectionPlantEquipmentCostBaseData.TOTCOST = NullDefault.DecimalDefault;
			_groupInspectionPlantEquipmentCostBaseData.USAGE = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}
		private static Object m_SchemaTableSync = new Object();
		
		#endregion
	}
}
