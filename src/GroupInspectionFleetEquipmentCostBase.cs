namespace Welririx.AssetManagement
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using System.CodeDom.Compiler;

    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public  abstract class GroupInspectionFleetEquipmentCostBase : Welririx.Core.Business.Component, Welririx.AssetManagement.IGroupInspectionFleetEquipmentCostBase
	{
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		private GroupInspectionFleetEquipmentCostBaseData _groupInspectionFleetEquipmentCostBaseData = new GroupInspectionFleetEquipmentCostBaseData();


		public GroupInspectionFleetEquipmentCostBase() 
		{
			m_sTableName = "GRPINSPCOSTFEQ";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "COSTKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("GRPINSPKEY", "GROUPINSPKEY", "GROUPINSP"));
      SetDefaultValues();
		}


		public GroupInspectionFleetEquipmentCostBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
			base(info, context)
		{
			m_sTableName = "GRPINSPCOSTFEQ";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "COSTKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("GRPINSPKEY", "GROUPINSPKEY", "GROUPINSP"));
      SetDefaultValues();
		}


		/// <summary />
		public virtual System.DateTime ChargeDateTime 
		{
			get 
			{
				if (CanAutoLoad("CHRGDTTM"))
				{
					LoadByKey();
				}
				
				return _groupInspectionFleetEquipmentCostBaseData.CHRGDTTM;
			}
			set 
			{
				if (CanAutoLoad("CHRGDTTM"))
				{
					LoadByKey();
				}
				
				bool modified = false;
				
				if  (_groupInspectionFleetEquipmentCostBaseData.CHRGDTTM != value)
				{
					_groupInspectionFleetEquipmentCostBaseData.SetDirty("CHRGDTTM");
					modified = true;
				}
				
				
				if (IsEmptyValue(value))
				{
					_groupInspectionFleetEquipmentCostBaseData.SetNull("CHRGDTTM");
					_groupInspectionFleetEquipmentCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_groupInspectionFleetEquipmentCostBaseData.SetNotNull("CHRGDTTM");
					_groupInspectionFleetEquipmentCostBaseData.CHRGDTTM = value;	
				}

				if (modified)
				{
					InternalOnPropertyChanged("CHRGDTTM", _groupInspectionFleetEquipmentCostBaseData.CHRGDTTM);
				}
			}
		}


		/// <summary />
		public virtual System.DateTime ChargeDateTimeEnd 
		{
			get 
			{
				if (CanAutoLoad("CHRGDTTMTO"))
				{
					LoadByKey();
				}
				
				return _groupInspectionFleetEquipmentCostBaseData.CHRGDTTMTO;
			}
			set 
			{
				if (CanAutoLoad("CHRGDTTMTO"))
				{
					LoadByKey();
				}
				
				bool modified = false;
				
				if  (_groupInspectionFleetEquipmentCostBaseData.CHRGDTTMTO != value)
				{
					_groupInspectionFleetEquipmentCostBaseData.SetDirty("CHRGDTTMTO");
					modified = true;
				}
				
				
				if (IsEmptyValue(value))
				{
					_groupInspectionFleetEquipmentCostBaseData.SetNull("CHRGDTTMTO");
					_groupInspectionFleetEquipmentCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
				}
				else
				{
					_groupInspectionFleetEquipmentCostBaseData.SetNotNull("CHRGDTTMTO");
					_groupInspectionFleetEquipmentCostBaseData.CHRGDTTMTO = value;	
				}

				if (modified)
				{
					InternalOnPropertyChanged("CHRGDTTMTO", _groupInspectionFleetEquipmentCostBaseData.CHRGDTTMTO);
				}
			}
		}


		/// <summary />
		public virtual string Comments 
		{
			get 
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				
				return _groupInspectionFleetEquipmentCostBaseData.COMMENTS;
			}
			set 
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				
				bool modified = false;
				
				if  (_groupInspectionFleetEquipmentCostBaseData.COMMENTS != value)
				{
					_groupInspectionFleetEquipmentCostBaseData.SetDirty("COMMENTS");
					modified = true;
				}
				
				
				if (IsEmptyValue(value))
				{
					_groupInspectionFleetEquipmentCostBaseData.SetNull("COMMENTS");
					_groupInspectionFleetEquipmentCostBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_groupInspectionFleetEquipmentCostBaseData.SetNotNull("COMMENTS");
					_groupInspectionFleetEquipmentCostBaseData.COMMENTS = value;	
				}

				if (modified)
				{
					InternalOnPropertyChanged("COMMENTS", _groupInspectionFleetEquipmentCostBaseData.COMMENTS);
				}
			}
		}


		/// <summary />
		public virtual int CostKey 
		{
			get 
			{
				return _groupInspectionFleetEquipmentCostBaseData.COSTKEY;
			}
			set
			{
				bool notifyParent = false;
				bool modified = false;

				if (_groupInspectionFleetEquipmentCostBaseData.COSTKEY != value)
				{
					_groupInspectionFleetEquipmentCostBaseData.SetDirty("COSTKEY");
					modified = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				
				
				if (IsEmptyValue(value))
				{
					_groupInspectionFleetEquipmentCostBaseData.SetNull("COSTKEY");
					_groupInspectionFleetEquipmentCostBaseData.COSTKEY = NullDefault.IntDefault;
				}
				else
				{
					_groupInspectionFleetEquipmentCostBaseData.SetNotNull("COSTKEY");
					_groupInspectionFleetEquipmentCostBaseData.COSTKEY = value;	
				}
				
				if (notifyParent)
				{
					NotifyParent();
				}

				if (modified)
				{
					InternalOnPropertyChanged("COSTKEY", _groupInspectionFleetEquipmentCostBaseData.COSTKEY);
				}
			}				
		}


		/// <summary />
		public virtual Welririx.Resources.IBudgetNumber DestinationBudgetKey 
		{
			get 
			{
				if (CanAutoLoad("DSTBGTKEY"))
				{
					LoadByKey();
				}
				
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent child = null;

        // if a null rec constant is defined in config, set the fk id col to that val
        if (_groupInspectionFleetEquipmentCostBaseData.DSTBGTKEY == NullDefault.IntDefault)
        {
          _groupInspectionFleetEquipmentCostBaseData.DSTBGTKEY = 1;
          _groupInspectionFleetEquipmentCostBaseData.SetNotNull("DSTBGTKEY");
        }
            
				result = GetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", ref child, true);
				
				if (result[0].Code == ResultCode.NewInstance) // component was not created
				{
          ((Welririx.Resources.IBudgetNumberBase)child).BudgetNumberKey = _groupInspectionFleetEquipmentCostBaseData.DSTBGTKEY;
				}
				else
				{
					if (child != null)
					{
            _groupInspectionFleetEquipmentCostBaseData.DSTBGTKEY = ((Welririx.Resources.IBudgetNumberBase)child).BudgetNumberKey;
            InternalOnPropertyChanged("DSTBGTKEY", _groupInspectionFleetEquipmentCostBaseData.DSTBGTKEY);
          }
				} 

				return (Welririx.Resources.IBudgetNumber)child;
			}
			set 
			{
				if (CanAutoLoad("DSTBGTKEY"))
				{
					LoadByKey();
				}
				
				bool modified = false;
				
				if ((value == null && _groupInspectionFleetEquipmentCostBaseData.DSTBGTKEY != NullDefault.IntDefault) || (value != null && _groupInspectionFleetEquipmentCostBaseData.DSTBGTKEY != value.BudgetNumberKey))
				{
					_groupInspectionFleetEquipmentCostBaseData.SetDirty("DSTBGTKEY");
					modified = true;
				}

				if ((value == null) || (value.BudgetNumberKey == 0)) 
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey");
          _groupInspectionFleetEquipmentCostBaseData.DSTBGTKEY = 1;
				}
				else 
				{
					SetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", value);
          _groupInspectionFleetEquipmentCostBaseData.DSTBGTKEY = value.BudgetNumberKey;					
				}

        _groupInspectionFleetEquipmentCostBaseData.SetNotNull("DSTBGTKEY");

				if (modified)
				{
					InternalOnPropertyChanged("DSTBGTKEY", _groupInspectionFleetEquipmentCostBaseData.DSTBGTKEY);
				}
			}
		}


		/// <summary />
		public virtual Welririx.AssetManagement.Fleet.IFleetEquipmentType EquipmentType 
		{
			get 
			{
				if (CanAutoLoad("EQTYPE"))
				{
					LoadByKey();
				}
				
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent child = null;

        // if a null rec constant is defined in config, set the fk+id col to that val
        if (_groupInspectionFleetEquipmentCostBaseData.EQTYPE == NullDefault.StringDefault)
        {
          _groupInspectionFleetEquipmentCostBaseData.EQTYPE = " ";
          _groupInspectionFleetEquipmentCostBaseData.SetNotNull("EQTYPE");
        }

        result = GetChild("Welririx.AssetManagement.Fleet.FleetEquipmentType", "EquipmentType", ref child, true);
				
				if (result[0].Code == ResultCode.NewInstance) // component was not created
				{
          ((Welririx.Core.Business.IComponentCode)child).Code = _groupInspectionFleetEquipmentCostBaseData.EQTYPE;
				}
				else
				{
					if (child != null)
					{
            _groupInspectionFleetEquipmentCostBaseData.EQTYPE = ((Welririx.Core.Business.IComponentCode)child).Code;
            InternalOnPropertyChanged("EQTYPE", _groupInspectionFleetEquipmentCostBaseData.EQTYPE);
          }
				} 

				return (Welririx.AssetManagement.Fleet.IFleetEquipmentType)child;
			}
			set 
			{
				if (CanAutoLoad("EQTYPE"))
				{
					LoadByKey();
				}
				
				bool modified = false;
				
				if ((value == null && _groupInspectionFleetEquipmentCostBaseData.EQTYPE != NullDefault.StringDefault) || (value != null && _groupInspectionFleetEquipmentCostBaseData.EQTYPE != value.Code))
				{
					_groupInspectionFleetEquipmentCostBaseData.SetDirty("EQTYPE");
					modified = true;
				}

				if ((value == null) || (value.Code == "")) 
				{
					RemoveChild("Welririx.AssetManagement.Fleet.FleetEquipmentType", "EquipmentType");
          _groupInspectionFleetEquipmentCostBaseData.EQTYPE = " ";
				}
				else 
				{
					SetChild("Welririx.AssetManagement.Fleet.FleetEquipmentType", "EquipmentType", value);
          _groupInspectionFleetEquipmentCostBaseData.EQTYPE = value.Code;					
				}

        _groupInspectionFleetEquipmentCostBaseData.SetNotNull("EQTYPE");

				if (modified)
				{
					InternalOnPropertyChanged("EQTYPE", _groupInspectionFleetEquipmentCostBaseData.EQTYPE);
				}
			}
		}


		/// <summary />
		public virtual Welririx.AssetManagement.IAsset EquipmentUnit 
		{
			get 
			{
				if (CanAutoLoad("EQKEY"))
				{
					LoadByKey();
				}
				
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent child = null;

        // if a null rec constant is defined in config, set the fk id col to that val
        if (_groupInspectionFleetEquipmentCostBaseData.EQKEY == NullDefault.IntDefault)
        {
          _groupInspectionFleetEquipmentCostBaseData.EQKEY = 1;
          _groupInspectionFleetEquipmentCostBaseData.SetNotNull("EQKEY");
        }
            
				result = GetChild("Welririx.AssetManagement.Asset", "EquipmentUnit", ref child, true);
				
				if (result[0].Code == ResultCode.NewInstance) // component was not created
				{
          ((Welririx.AssetManagement.IAssetBase)child).AssetKey = _groupInspectionFleetEquipmentCostBaseData.EQKEY;
				}
				else
				{
					if (child != null)
					{
            _groupInspectionFleetEquipmentCostBaseData.EQKEY = ((Welririx.AssetManagement.IAssetBase)child).AssetKey;
            InternalOnPropertyChanged("EQKEY", _groupInspectionFleetEquipmentCostBaseData.EQKEY);
          }
				} 

				return (Welririx.AssetManagement.IAsset)child;
			}
			set 
			{
				if (CanAutoLoad("EQKEY"))
				{
					LoadByKey();
				}
				
				bool modified = false;
				
				if ((value == null && _groupInspectionFleetEquipmentCostBaseData.EQKEY != NullDefault.IntDefault) || (value != null && _groupInspectionFleetEquipmentCostBaseData.EQKEY != value.AssetKey))
				{
					_groupInspectionFleetEquipmentCostBaseData.SetDirty("EQKEY");
					modified = true;
				}

				if ((value == null) || (value.AssetKey == 0)) 
				{
					RemoveChild("Welririx.AssetManagement.Asset", "EquipmentUnit");
          _groupInspectionFleetEquipmentCostBaseData.EQKEY = 1;
				}
				else 
				{
					SetChild("Welririx.AssetManagement.Asset", "EquipmentUnit", value);
          _groupInspectionFleetEquipmentCostBaseData.EQKEY = value.AssetKey;					
				}

        _groupInspectionFleetEquipmentCostBaseData.SetNotNull("EQKEY");

				if (modified)
				{
					InternalOnPropertyChanged("EQKEY", _groupInspectionFleetEquipmentCostBaseData.EQKEY);
				}
			}
		}


		/// <summary />
		public virtual Welririx.AssetManagement.IGroupInspection GroupInspection 
		{
			get 
			{
				if (CanAutoLoad("GRPINSPKEY"))
				{
					LoadByKey();
				}
				
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent child = null;

        // if a null rec constant is defined in config, set the fk id col to that val
        if (_groupInspectionFleetEquipmentCostBaseData.GRPINSPKEY == NullDefault.IntDefault)
        {
          _groupInspectionFleetEquipmentCostBaseData.GRPINSPKEY = 1;
          _groupInspectionFleetEquipmentCostBaseData.SetNotNull("GRPINSPKEY");
        }
            
				result = GetChild("Welririx.AssetManagement.GroupInspection", "GroupInspection", ref child, true);
				
				if (result[0].Code == ResultCode.NewInstance) // component was not created
				{
          ((Welririx.AssetManagement.IGroupInspectionBase)child).GroupInspectionKey = _groupInspectionFleetEquipmentCostBaseData.GRPINSPKEY;
				}
				else
				{
					if (child != null)
					{
            _groupInspectionFleetEquipmentCostBaseData.GRPINSPKEY = ((Welririx.AssetManagement.IGroupInspectionBase)child).GroupInspectionKey;
            InternalOnPropertyChanged("GRPINSPKEY", _groupInspectionFleetEquipmentCostBaseData.GRPINSPKEY);
          }
				} 

				return (Welririx.AssetManagement.IGroupInspection)child;
			}
			set 
			{
				if (CanAutoLoad("GRPINSPKEY"))
				{
					LoadByKey();
				}
				
				bool modified = false;
				
				if ((value == null && _groupInspectionFleetEquipmentCostBaseData.GRPINSPKEY != NullDefault.IntDefault) || (value != null && _groupInspectionFleetEquipmentCostBaseData.GRPINSPKEY != value.GroupInspectionKey))
				{
					_groupInspectionFleetEquipmentCostBaseData.SetDirty("GRPINSPKEY");
					modified = true;
				}

				if ((value == null) || (value.GroupInspectionKey == 0)) 
				{
					RemoveChild("Welririx.AssetManagement.GroupInspection", "GroupInspection");
          _groupInspectionFleetEquipmentCostBaseData.GRPINSPKEY = 1;
				}
				else 
				{
					SetChild("Welririx.AssetManagement.GroupInspection", "GroupInspection", value);
          _groupInspectionFleetEquipmentCostBaseData.GRPINSPKEY = value.GroupInspectionKey;					
				}

        _groupInspectionFleetEquipmentCostBaseData.SetNotNull("GRPINSPKEY");

				if (modified)
				{
					InternalOnPropertyChanged("GRPINSPKEY", _groupInspectionFleetEquipmentCostBaseData.GRPINSPKEY);
				}
			}
		}


		/// <summary />
		public virtual Welririx.Resources.IEmployee Operator 
		{
			get 
			{
				if (CanAutoLoad("OPERATOR"))
				{
					LoadByKey();
				}
				
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent child = null;

        // if a null rec constant is defined in config, set the fk+id col to that val
        if (_groupInspectionFleetEquipmentCostBaseData.OPERATOR == NullDefault.StringDefault)
        {
          _groupInspectionFleetEquipmentCostBaseData.OPERATOR = " ";
          _groupInspectionFleetEquipmentCostBaseData.SetNotNull("OPERATOR");
        }

        result = GetChild("Welririx.Resources.Employee", "Operator", ref child, true);
				
				if (result[0].Code == ResultCode.NewInstance) // component was not created
				{
          ((Welririx.Resources.IEmployeeBase)child).EmployeeID = _groupInspectionFleetEquipmentCostBaseData.OPERATOR;
				}
				else
				{
					if (child != null)
					{
            _groupInspectionFleetEquipmentCostBaseData.OPERATOR = ((Welririx.Resources.IEmployeeBase)child).EmployeeID;
            InternalOnPropertyChanged("OPERATOR", _groupInspectionFleetEquipmentCostBaseData.OPERATOR);
          }
				} 

				return (Welririx.Resources.IEmployee)child;
			}
			set 
			{
				if (CanAutoLoad("OPERATOR"))
				{
					LoadByKey();
				}
				
				bool modified = false;
				
				if ((value == null && _groupInspectionFleetEquipmentCostBaseData.OPERATOR != NullDefault.StringDefault) || (value != null && _groupInspectionFleetEquipmentCostBaseData.OPERATOR != value.EmployeeID))
				{
					_groupInspectionFleetEquipmentCostBaseData.SetDirty("OPERATOR");
					modified = true;
				}

				if ((value == null) || (value.EmployeeID == "")) 
				{
					RemoveChild("Welririx.Resources.Employee", "Operator");
          _groupInspectionFleetEquipmentCostBaseData.OPERATOR = " ";
				}
				else 
				{
					SetChild("Welririx.Resources.Employee", "Operator", value);
          _groupInspectionFleetEquipmentCostBaseData.OPERATOR = value.EmployeeID;					
				}

        _groupInspectionFleetEquipmentCostBaseData.SetNotNull("OPERATOR");

				if (modified)
				{
					InternalOnPropertyChanged("OPERATOR", _groupInspectionFleetEquipmentCostBaseData.OPERATOR);
				}
			}
		}


		/// <summary />
		public virtual double QuantityUsed 
		{
			get 
			{
				if (CanAutoLoad("USAGE"))
				{
					LoadByKey();
				}
				
				return _groupInspectionFleetEquipmentCostBaseData.USAGE;
			}
			set 
			{
				if (CanAutoLoad("USAGE"))
				{
					LoadByKey();
				}
				
				bool modified = false;
				
				if  (_groupInspectionFleetEquipmentCostBaseData.USAGE != value)
				{
					_groupInspectionFleetEquipmentCostBaseData.SetDirty("USAGE");
					modified = true;
				}
				
				
				if (IsEmptyValue(value))
				{
					_groupInspectionFleetEquipmentCostBaseData.SetNull("USAGE");
					_groupInspectionFleetEquipmentCostBaseData.USAGE = NullDefault.DoubleDefault;
				}
				else
				{
					_groupInspectionFleetEquipmentCostBaseData.SetNotNull("USAGE");
					_groupInspectionFleetEquipmentCostBaseData.USAGE = value;	
				}

				if (modified)
				{
					InternalOnPropertyChanged("USAGE", _groupInspectionFleetEquipmentCostBaseData.USAGE);
				}
			}
		}


		/// <summary />
		public virtual decimal Rate 
		{
			get 
			{
				if (CanAutoLoad("RATE"))
				{
					LoadByKey();
				}
				
				return _groupInspectionFleetEquipmentCostBaseData.RATE;
			}
			set 
			{
				if (CanAutoLoad("RATE"))
				{
					LoadByKey();
				}
				
				bool modified = false;
				
				if  (_groupInspectionFleetEquipmentCostBaseData.RATE != value)
				{
					_groupInspectionFleetEquipmentCostBaseData.SetDirty("RATE");
					modified = true;
				}
				
				
				if (IsEmptyValue(value))
				{
					_groupInspectionFleetEquipmentCostBaseData.SetNull("RATE");
					_groupInspectionFleetEquipmentCostBaseData.RATE = NullDefault.DecimalDefault;
				}
				else
				{
          _groupInspectionFleetEquipmentCostBaseData.SetNotNull("RATE");
          _groupInspectionFleetEquipmentCostBaseData.RATE = Math.Round(value, 4);	
				}

				if (modified)
				{
					InternalOnPropertyChanged("RATE", _groupInspectionFleetEquipmentCostBaseData.RATE);
				}
			}
		}


		/// <summary />
		public virtual Welririx.Resources.IBudgetNumber SourceBudgetKey 
		{
			get 
			{
				if (CanAutoLoad("SRCBGTKEY"))
				{
					LoadByKey();
				}
				
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent child = null;

        // if a null rec constant is defined in config, set the fk id col to that val
        if (_groupInspectionFleetEquipmentCostBaseData.SRCBGTKEY == NullDefault.IntDefault)
        {
          _groupInspectionFleetEquipmentCostBaseData.SRCBGTKEY = 1;
          _groupInspectionFleetEquipmentCostBaseData.SetNotNull("SRCBGTKEY");
        }
            
				result = GetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", ref child, true);
				
				if (result[0].Code == ResultCode.NewInstance) // component was not created
				{
          ((Welririx.Resources.IBudgetNumberBase)child).BudgetNumberKey = _groupInspectionFleetEquipmentCostBaseData.SRCBGTKEY;
				}
				else
				{
					if (child != null)
					{
            _groupInspectionFleetEquipmentCostBaseData.SRCBGTKEY = ((Welririx.Resources.IBudgetNumberBase)child).BudgetNumberKey;
            InternalOnPropertyChanged("SRCBGTKEY", _groupInspectionFleetEquipmentCostBaseData.SRCBGTKEY);
          }
				} 

				return (Welririx.Resources.IBudgetNumber)child;
			}
			set 
			{
				if (CanAutoLoad("SRCBGTKEY"))
				{
					LoadByKey();
				}
				
				bool modified = false;
				
				if ((value == null && _groupInspectionFleetEquipmentCostBaseData.SRCBGTKEY != NullDefault.IntDefault) || (value != null && _groupInspectionFleetEquipmentCostBaseData.SRCBGTKEY != value.BudgetNumberKey))
				{
					_groupInspectionFleetEquipmentCostBaseData.SetDirty("SRCBGTKEY");
					modified = true;
				}

				if ((value == null) || (value.BudgetNumberKey == 0)) 
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey");
          _groupInspectionFleetEquipmentCostBaseData.SRCBGTKEY = 1;
				}
				else 
				{
					SetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", value);
          _groupInspectionFleetEquipmentCostBaseData.SRCBGTKEY = value.BudgetNumberKey;					
				}

        _groupInspectionFleetEquipmentCostBaseData.SetNotNull("SRCBGTKEY");

				if (modified)
				{
					InternalOnPropertyChanged("SRCBGTKEY", _groupInspectionFleetEquipmentCostBaseData.SRCBGTKEY);
				}
			}
		}


		/// <summary />
		public virtual decimal TotalCost 
		{
			get 
			{
				if (CanAutoLoad("TOTCOST"))
				{
					LoadByKey();
				}
				
				return _groupInspectionFleetEquipmentCostBaseData.TOTCOST;
			}
			set 
			{
				if (CanAutoLoad("TOTCOST"))
				{
					LoadByKey();
				}
				
				bool modified = false;
				
				if  (_groupInspectionFleetEquipmentCostBaseData.TOTCOST != value)
				{
					_groupInspectionFleetEquipmentCostBaseData.SetDirty("TOTCOST");
					modified = true;
				}
				
				
				if (IsEmptyValue(value))
				{
					_groupInspectionFleetEquipmentCostBaseData.SetNull("TOTCOST");
					_groupInspectionFleetEquipmentCostBaseData.TOTCOST = NullDefault.DecimalDefault;
				}
				else
				{
          _groupInspectionFleetEquipmentCostBaseData.SetNotNull("TOTCOST");
          _groupInspectionFleetEquipmentCostBaseData.TOTCOST = Math.Round(value, 4);	
				}

				if (modified)
				{
					InternalOnPropertyChanged("TOTCOST", _groupInspectionFleetEquipmentCostBaseData.TOTCOST);
				}
			}
		}


		/// <summary>
		/// Gets the unique system id of the product to which this component class belongs.
		/// </summary>
		public override string SystemLicense 
		{
			get 
			{
				return "Asset Management";
			}
		}


		/// <summary>
		/// Provides access to the state of the component.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get 
			{
				return _groupInspectionFleetEquipmentCostBaseData;
			}
		}


		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			Welririx.Core.Result childResult = Welririx.Core.Result.Success;

			result = base.CheckAllRequired();

			// CostKey is required
			if (IsNull("COSTKEY") && ComponentStatus != Welririx.Core.Business.ComponentProcessStatus.Adding)
			{
				result = result.Add(new Welririx.Core.Result(512441710457896, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[2] {"CostKey", "GroupInspectionFleetEquipmentCost"})));
			}


			return result;
		}


		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			Welririx.Core.Result childResult = Welririx.Core.Result.Success;

			result = base.CheckChildrenInDatabase();

			// DestinationBudgetKey must be exist in database
			if (DestinationBudgetKey != null)
			{
				childResult = DestinationBudgetKey.CheckInDatabase();

				if (!childResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(512441710457897, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[1] {"DestinationBudgetKey"})));
					result = result.Add(childResult);
				}
				else if (IsDirty("DSTBGTKEY") && !DestinationBudgetKey.IsEffective && DestinationBudgetKey.IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[1] {"DestinationBudgetKey"})));
				}
				else
				{
					DestinationBudgetKey = DestinationBudgetKey;
				}
			}	


			// EquipmentType must be exist in database
			if (EquipmentType != null)
			{
				childResult = EquipmentType.CheckInDatabase();

				if (!childResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(512441710457898, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[1] {"EquipmentType"})));
					result = result.Add(childResult);
				}
				else if (IsDirty("EQTYPE") && !EquipmentType.IsEffective && EquipmentType.IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[1] {"EquipmentType"})));
				}
				else
				{
					EquipmentType = EquipmentType;
				}
			}	


			// EquipmentUnit must be exist in database
			if (EquipmentUnit != null)
			{
				childResult = EquipmentUnit.CheckInDatabase();

				if (!childResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(512441710457899, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[1] {"EquipmentUnit"})));
					result = result.Add(childResult);
				}
				else if (IsDirty("EQKEY") && !EquipmentUnit.IsEffective && EquipmentUnit.IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[1] {"EquipmentUnit"})));
				}
				else
				{
					EquipmentUnit = EquipmentUnit;
				}
			}	


			// GroupInspection must be exist in database
			if (GroupInspection != null)
			{
				childResult = GroupInspection.CheckInDatabase();

				if (!childResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(512441710457900, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[1] {"GroupInspection"})));
					result = result.Add(childResult);
				}
				else if (IsDirty("GRPINSPKEY") && !GroupInspection.IsEffective && GroupInspection.IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[1] {"GroupInspection"})));
				}
				else
				{
					GroupInspection = GroupInspection;
				}
			}	


			// Operator must be exist in database
			if (Operator != null)
			{
				childResult = Operator.CheckInDatabase();

				if (!childResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(512441710457901, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[1] {"Operator"})));
					result = result.Add(childResult);
				}
				else if (IsDirty("OPERATOR") && !Operator.IsEffective && Operator.IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[1] {"Operator"})));
				}
				else
				{
					Operator = Operator;
				}
			}	


			// SourceBudgetKey must be exist in database
			if (SourceBudgetKey != null)
			{
				childResult = SourceBudgetKey.CheckInDatabase();

				if (!childResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(512441710457902, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[1] {"SourceBudgetKey"})));
					result = result.Add(childResult);
				}
				else if (IsDirty("SRCBGTKEY") && !SourceBudgetKey.IsEffective && SourceBudgetKey.IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[1] {"SourceBudgetKey"})));
				}
				else
				{
					SourceBudgetKey = SourceBudgetKey;
				}
			}	


			return result;
		}


		/// <summary>
		/// Get a data value for the specified field name.
		/// </summary>
		/// <param name="name">Field name.</param>
		/// <returns>The value of the field.</returns>
		public override object GetDataValue(string name)
		{
			object returnValue = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
		      {
            if ( CanAutoLoad(name) )
            {
              LoadByKey();
            }
            returnValue = _groupInspectionFleetEquipmentCostBaseData.ADDBY;
            break;
          }

				case "ADDDTTM":
		      {
            if ( CanAutoLoad(name) )
            {
              LoadByKey();
            }
            returnValue = _groupInspectionFleetEquipmentCostBaseData.ADDDTTM;
            break;
          }

				case "CHRGDTTM":
		      {
            if ( CanAutoLoad(name) )
            {
              LoadByKey();
            }
            returnValue = _groupInspectionFleetEquipmentCostBaseData.CHRGDTTM;
            break;
          }

				case "CHRGDTTMTO":
		      {
            if ( CanAutoLoad(name) )
            {
              LoadByKey();
            }
            returnValue = _groupInspectionFleetEquipmentCostBaseData.CHRGDTTMTO;
            break;
          }

				case "COMMENTS":
		      {
            if ( CanAutoLoad(name) )
            {
              LoadByKey();
            }
            returnValue = _groupInspectionFleetEquipmentCostBaseData.COMMENTS;
            break;
          }

				case "COSTKEY":
          returnValue = _groupInspectionFleetEquipmentCostBaseData.COSTKEY;
          break;

				case "DSTBGTKEY":
		      {
            if ( CanAutoLoad(name) )
            {
              LoadByKey();
            }
            returnValue = _groupInspectionFleetEquipmentCostBaseData.DSTBGTKEY;
            break;
          }

				case "EQKEY":
		      {
            if ( CanAutoLoad(name) )
            {
              LoadByKey();
            }
            returnValue = _groupInspectionFleetEquipmentCostBaseData.EQKEY;
            break;
          }

				case "EQTYPE":
		      {
            if ( CanAutoLoad(name) )
            {
              LoadByKey();
            }
            returnValue = _groupInspectionFleetEquipmentCostBaseData.EQTYPE;
            break;
          }

				case "GRPINSPKEY":
		      {
            if ( CanAutoLoad(name) )
            {
              LoadByKey();
            }
            returnValue = _groupInspectionFleetEquipmentCostBaseData.GRPINSPKEY;
            break;
          }

				case "MODBY":
		      {
            if ( CanAutoLoad(name) )
            {
              LoadByKey();
            }
            returnValue = _groupInspectionFleetEquipmentCostBaseData.MODBY;
            break;
          }

				case "MODDTTM":
		      {
            if ( CanAutoLoad(name) )
            {
              LoadByKey();
            }
            returnValue = _groupInspectionFleetEquipmentCostBaseData.MODDTTM;
            break;
          }

				case "OPERATOR":
		      {
            if ( CanAutoLoad(name) )
            {
              LoadByKey();
            }
            returnValue = _groupInspectionFleetEquipmentCostBaseData.OPERATOR;
            break;
          }

				case "RATE":
		      {
            if ( CanAutoLoad(name) )
            {
              LoadByKey();
            }
            returnValue = _groupInspectionFleetEquipmentCostBaseData.RATE;
            break;
          }

				case "SRCBGTKEY":
		      {
            if ( CanAutoLoad(name) )
            {
              LoadByKey();
            }
            returnValue = _groupInspectionFleetEquipmentCostBaseData.SRCBGTKEY;
            break;
          }

				case "TOTCOST":
		      {
            if ( CanAutoLoad(name) )
            {
              LoadByKey();
            }
            returnValue = _groupInspectionFleetEquipmentCostBaseData.TOTCOST;
            break;
          }

				case "USAGE":
		      {
            if ( CanAutoLoad(name) )
            {
              LoadByKey();
            }
            returnValue = _groupInspectionFleetEquipmentCostBaseData.USAGE;
            break;
          }

        default:
          returnValue = base.GetDataValue(name);
          break;
			}
						
			return returnValue;
		}


		/// <summary> 
		/// Returns an initialized collection of its foreign keys to other components
		/// </summary>
		/// <param name="oFKRelationships">collection to initialize</param>
		/// <returns>Result</returns>
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;						


			// FK_GRPINSPCOSTFEQ_DSTBGTKEY
			if (!oFKRelationships.ContainsKey("FK_GRPINSPCOSTFEQ_DSTBGTKEY1"))
			{
				Welririx.Core.Data.CRelation newFKRelationship = new Welririx.Core.Data.CRelation();
				newFKRelationship.Name = "FK_GRPINSPCOSTFEQ_DSTBGTKEY";
				newFKRelationship.FromProdFamAndTable = "AssetManagement.GRPINSPCOSTFEQ";
				newFKRelationship.FromKey = "DSTBGTKEY";
				newFKRelationship.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				newFKRelationship.ToKey = "BUDGETNUMBERKEY";
				newFKRelationship.CommonID = "GroupInspectionFleetEquipmentCosts";
				oFKRelationships.Add("FK_GRPINSPCOSTFEQ_DSTBGTKEY1", newFKRelationship);
			}

			// FK_GRPINSPCOSTFEQ_EQTYPE
			if (!oFKRelationships.ContainsKey("FK_GRPINSPCOSTFEQ_EQTYPE1"))
			{
				Welririx.Core.Data.CRelation newFKRelationship = new Welririx.Core.Data.CRelation();
				newFKRelationship.Name = "FK_GRPINSPCOSTFEQ_EQTYPE";
				newFKRelationship.FromProdFamAndTable = "AssetManagement.GRPINSPCOSTFEQ";
				newFKRelationship.FromKey = "EQTYPE";
				newFKRelationship.ToProdFamAndTable = "AssetManagement.Fleet.FLEETEQUIPMENTTYPE";
				newFKRelationship.ToKey = "CODE";
				newFKRelationship.CommonID = "GroupInspectionFleetEquipmentCosts";
				oFKRelationships.Add("FK_GRPINSPCOSTFEQ_EQTYPE1", newFKRelationship);
			}

			// FK_GRPINSPCOSTFEQ_EQKEY
			if (!oFKRelationships.ContainsKey("FK_GRPINSPCOSTFEQ_EQKEY1"))
			{
				Welririx.Core.Data.CRelation newFKRelationship = new Welririx.Core.Data.CRelation();
				newFKRelationship.Name = "FK_GRPINSPCOSTFEQ_EQKEY";
				newFKRelationship.FromProdFamAndTable = "AssetManagement.GRPINSPCOSTFEQ";
				newFKRelationship.FromKey = "EQKEY";
				newFKRelationship.ToProdFamAndTable = "AssetManagement.COMP";
				newFKRelationship.ToKey = "COMPKEY";
				newFKRelationship.CommonID = "GroupInspectionFleetEquipmentCosts";
				oFKRelationships.Add("FK_GRPINSPCOSTFEQ_EQKEY1", newFKRelationship);
			}

			// GROUPINSPFLEETEQUIPMENTCOSTS
			if (!oFKRelationships.ContainsKey("GROUPINSPFLEETEQUIPMENTCOSTS1"))
			{
				Welririx.Core.Data.CRelation newFKRelationship = new Welririx.Core.Data.CRelation();
				newFKRelationship.Name = "GROUPINSPFLEETEQUIPMENTCOSTS";
				newFKRelationship.FromProdFamAndTable = "AssetManagement.GRPINSPCOSTFEQ";
				newFKRelationship.FromKey = "GRPINSPKEY";
				newFKRelationship.ToProdFamAndTable = "AssetManagement.GROUPINSP";
				newFKRelationship.ToKey = "GROUPINSPKEY";
				newFKRelationship.CommonID = "GroupInspFleetEquipmentCosts";
				oFKRelationships.Add("GROUPINSPFLEETEQUIPMENTCOSTS1", newFKRelationship);
			}

			// FK_GRPINSPCOSTFEQ_OPERATOR
			if (!oFKRelationships.ContainsKey("FK_GRPINSPCOSTFEQ_OPERATOR1"))
			{
				Welririx.Core.Data.CRelation newFKRelationship = new Welririx.Core.Data.CRelation();
				newFKRelationship.Name = "FK_GRPINSPCOSTFEQ_OPERATOR";
				newFKRelationship.FromProdFamAndTable = "AssetManagement.GRPINSPCOSTFEQ";
				newFKRelationship.FromKey = "OPERATOR";
				newFKRelationship.ToProdFamAndTable = "Resources.EMPLOYEE";
				newFKRelationship.ToKey = "EMPID";
				newFKRelationship.CommonID = "GroupInspectionFleetEquipmentCosts";
				oFKRelationships.Add("FK_GRPINSPCOSTFEQ_OPERATOR1", newFKRelationship);
			}

			// FK_GRPINSPCOSTFEQ_SRCBGTKEY
			if (!oFKRelationships.ContainsKey("FK_GRPINSPCOSTFEQ_SRCBGTKEY1"))
			{
				Welririx.Core.Data.CRelation newFKRelationship = new Welririx.Core.Data.CRelation();
				newFKRelationship.Name = "FK_GRPINSPCOSTFEQ_SRCBGTKEY";
				newFKRelationship.FromProdFamAndTable = "AssetManagement.GRPINSPCOSTFEQ";
				newFKRelationship.FromKey = "SRCBGTKEY";
				newFKRelationship.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				newFKRelationship.ToKey = "BUDGETNUMBERKEY";
				newFKRelationship.CommonID = "GroupInspectionFleetEquipmentCosts";
				oFKRelationships.Add("FK_GRPINSPCOSTFEQ_SRCBGTKEY1", newFKRelationship);
			}


			return result;
		}


		/// <summary> 
		/// Initializes a static SchemaTable class (used privately either for 
		/// validation or when querying.)
		/// </summary>
		/// <param name="oTable">SchemaTable to initialize</param>
		/// <returns>Result</returns>
    public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
      Welririx.Core.Result result = Welririx.Core.Result.Success;						
      object lockObject = null;

			if (m_SchemaTable == null)
			{
				try
				{
          System.Threading.Monitor.Enter(lockObject = m_SchemaTableSync);
					if (m_SchemaTable == null)
					{
						// SchemaTable object
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = "GRPINSPCOSTFEQ";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "GroupInspectionFleetEquipmentCost";
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.GroupInspectionFleetEquipmentCost";
						oTable.TableType = Welririx.Core.Data.TableType.Table;

						// SchemaColumns
						Welririx.Core.Data.SchemaColumn oColumnADDBY = new Welririx.Core.Data.SchemaColumn();
						oColumnADDBY.Name = "ADDBY";
						oColumnADDBY.CommonID = "AddedBy";
						oColumnADDBY.DataType = "V";
						oColumnADDBY.ParentObject = oTable;
						oColumnADDBY.Length = 30;
						oColumnADDBY.UseSearchOrder = 0;
						oColumnADDBY.ShowSearchOrder = 0;
						oColumnADDBY.DefaultValue = "";
						oColumnADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumnADDBY);

						Welririx.Core.Data.SchemaColumn oColumnADDDTTM = new Welririx.Core.Data.SchemaColumn();
						oColumnADDDTTM.Name = "ADDDTTM";
						oColumnADDDTTM.CommonID = "AddedDateTime";
						oColumnADDDTTM.DataType = "T";
						oColumnADDDTTM.ParentObject = oTable;
						oColumnADDDTTM.Length = 0;
						oColumnADDDTTM.UseSearchOrder = 0;
						oColumnADDDTTM.ShowSearchOrder = 0;
						oColumnADDDTTM.DefaultValue = "GETDATE()";
						oColumnADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumnADDDTTM);

						Welririx.Core.Data.SchemaColumn oColumnCHRGDTTM = new Welririx.Core.Data.SchemaColumn();
						oColumnCHRGDTTM.Name = "CHRGDTTM";
						oColumnCHRGDTTM.CommonID = "ChargeDateTime";
						oColumnCHRGDTTM.DataType = "T";
						oColumnCHRGDTTM.ParentObject = oTable;
						oColumnCHRGDTTM.Length = 0;
						oColumnCHRGDTTM.UseSearchOrder = 0;
						oColumnCHRGDTTM.ShowSearchOrder = 0;
						oColumnCHRGDTTM.DefaultValue = "";
						oColumnCHRGDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("CHRGDTTM", oColumnCHRGDTTM);

						Welririx.Core.Data.SchemaColumn oColumnCHRGDTTMTO = new Welririx.Core.Data.SchemaColumn();
						oColumnCHRGDTTMTO.Name = "CHRGDTTMTO";
						oColumnCHRGDTTMTO.CommonID = "ChargeDateTimeEnd";
						oColumnCHRGDTTMTO.DataType = "T";
						oColumnCHRGDTTMTO.ParentObject = oTable;
						oColumnCHRGDTTMTO.Length = 0;
						oColumnCHRGDTTMTO.UseSearchOrder = 0;
						oColumnCHRGDTTMTO.ShowSearchOrder = 0;
						oColumnCHRGDTTMTO.DefaultValue = "";
						oColumnCHRGDTTMTO.HasCheckConstraint = false;
						oTable.Columns.Add("CHRGDTTMTO", oColumnCHRGDTTMTO);

						Welririx.Core.Data.SchemaColumn oColumnCOMMENTS = new Welririx.Core.Data.SchemaColumn();
						oColumnCOMMENTS.Name = "COMMENTS";
						oColumnCOMMENTS.CommonID = "Comments";
						oColumnCOMMENTS.DataType = "V";
						oColumnCOMMENTS.ParentObject = oTable;
						oColumnCOMMENTS.Length = 300;
						oColumnCOMMENTS.UseSearchOrder = 0;
						oColumnCOMMENTS.ShowSearchOrder = 0;
						oColumnCOMMENTS.DefaultValue = "";
						oColumnCOMMENTS.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", oColumnCOMMENTS);

						Welririx.Core.Data.SchemaColumn oColumnCOSTKEY = new Welririx.Core.Data.SchemaColumn();
						oColumnCOSTKEY.Name = "COSTKEY";
						oColumnCOSTKEY.CommonID = "CostKey";
						oColumnCOSTKEY.DataType = "I";
						oColumnCOSTKEY.ParentObject = oTable;
						oColumnCOSTKEY.Length = 0;
						oColumnCOSTKEY.UseSearchOrder = 0;
						oColumnCOSTKEY.ShowSearchOrder = 0;
						oColumnCOSTKEY.DefaultValue = "";
						oColumnCOSTKEY.HasCheckConstraint = false;
						oColumnCOSTKEY.Key = "PRIMARY";
						oColumnCOSTKEY.RefTable = "ZEQ_GRPINSPCOSTFEQ";
						oTable.PrimaryKeyColl.Add("COSTKEY");
						oTable.Columns.Add("COSTKEY", oColumnCOSTKEY);

						Welririx.Core.Data.SchemaColumn oColumnDSTBGTKEY = new Welririx.Core.Data.SchemaColumn();
						oColumnDSTBGTKEY.Name = "DSTBGTKEY";
						oColumnDSTBGTKEY.CommonID = "DestinationBudgetKey";
						oColumnDSTBGTKEY.DataType = "I";
						oColumnDSTBGTKEY.ParentObject = oTable;
						oColumnDSTBGTKEY.Length = 0;
						oColumnDSTBGTKEY.UseSearchOrder = 0;
						oColumnDSTBGTKEY.ShowSearchOrder = 0;
						oColumnDSTBGTKEY.DefaultValue = "1";
						oColumnDSTBGTKEY.HasCheckConstraint = false;
						oColumnDSTBGTKEY.FKey = "Resources.BUDGETNUMBER";
						oColumnDSTBGTKEY.FKeyAsCommonID = "Resources.BudgetNumber";
						oColumnDSTBGTKEY.FKeyColName = "BUDGETNUMBERKEY";
						oTable.Columns.Add("DSTBGTKEY", oColumnDSTBGTKEY);

						Welririx.Core.Data.SchemaColumn oColumnEQTYPE = new Welririx.Core.Data.SchemaColumn();
						oColumnEQTYPE.Name = "EQTYPE";
						oColumnEQTYPE.CommonID = "EquipmentType";
						oColumnEQTYPE.DataType = "V";
						oColumnEQTYPE.ParentObject = oTable;
						oColumnEQTYPE.Length = 10;
						oColumnEQTYPE.UseSearchOrder = 0;
						oColumnEQTYPE.ShowSearchOrder = 0;
						oColumnEQTYPE.DefaultValue = " ";
						oColumnEQTYPE.HasCheckConstraint = false;
						oColumnEQTYPE.FKey = "AssetManagement.Fleet.FLEETEQUIPMENTTYPE";
						oColumnEQTYPE.FKeyAsCommonID = "AssetManagement.Fleet.FleetEquipmentType";
						oColumnEQTYPE.FKeyColName = "CODE";
						oTable.Columns.Add("EQTYPE", oColumnEQTYPE);

						Welririx.Core.Data.SchemaColumn oColumnEQKEY = new Welririx.Core.Data.SchemaColumn();
						oColumnEQKEY.Name = "EQKEY";
						oColumnEQKEY.CommonID = "EquipmentUnit";
						oColumnEQKEY.DataType = "I";
						oColumnEQKEY.ParentObject = oTable;
						oColumnEQKEY.Length = 0;
						oColumnEQKEY.UseSearchOrder = 0;
						oColumnEQKEY.ShowSearchOrder = 0;
						oColumnEQKEY.DefaultValue = "1";
						oColumnEQKEY.HasCheckConstraint = false;
						oColumnEQKEY.FKey = "AssetManagement.COMP";
						oColumnEQKEY.FKeyAsCommonID = "AssetManagement.Asset";
						oColumnEQKEY.FKeyColName = "COMPKEY";
						oTable.Columns.Add("EQKEY", oColumnEQKEY);

						Welririx.Core.Data.SchemaColumn oColumnGRPINSPKEY = new Welririx.Core.Data.SchemaColumn();
						oColumnGRPINSPKEY.Name = "GRPINSPKEY";
						oColumnGRPINSPKEY.CommonID = "GroupInspection";
						oColumnGRPINSPKEY.DataType = "I";
						oColumnGRPINSPKEY.ParentObject = oTable;
						oColumnGRPINSPKEY.Length = 0;
						oColumnGRPINSPKEY.UseSearchOrder = 0;
						oColumnGRPINSPKEY.ShowSearchOrder = 0;
						oColumnGRPINSPKEY.DefaultValue = "1";
						oColumnGRPINSPKEY.HasCheckConstraint = false;
						oColumnGRPINSPKEY.FKey = "AssetManagement.GROUPINSP";
						oColumnGRPINSPKEY.FKeyAsCommonID = "AssetManagement.GroupInspection";
						oColumnGRPINSPKEY.FKeyColName = "GROUPINSPKEY";
						oTable.Columns.Add("GRPINSPKEY", oColumnGRPINSPKEY);

						Welririx.Core.Data.SchemaColumn oColumnMODBY = new Welririx.Core.Data.SchemaColumn();
						oColumnMODBY.Name = "MODBY";
						oColumnMODBY.CommonID = "LastModifiedBy";
						oColumnMODBY.DataType = "V";
						oColumnMODBY.ParentObject = oTable;
						oColumnMODBY.Length = 30;
						oColumnMODBY.UseSearchOrder = 0;
						oColumnMODBY.ShowSearchOrder = 0;
						oColumnMODBY.DefaultValue = "";
						oColumnMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumnMODBY);

						Welririx.Core.Data.SchemaColumn oColumnMODDTTM = new Welririx.Core.Data.SchemaColumn();
						oColumnMODDTTM.Name = "MODDTTM";
						oColumnMODDTTM.CommonID = "LastModifiedDateTime";
						oColumnMODDTTM.DataType = "T";
						oColumnMODDTTM.ParentObject = oTable;
						oColumnMODDTTM.Length = 0;
						oColumnMODDTTM.UseSearchOrder = 0;
						oColumnMODDTTM.ShowSearchOrder = 0;
						oColumnMODDTTM.DefaultValue = "";
						oColumnMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumnMODDTTM);

						Welririx.Core.Data.SchemaColumn oColumnOPERATOR = new Welririx.Core.Data.SchemaColumn();
						oColumnOPERATOR.Name = "OPERATOR";
						oColumnOPERATOR.CommonID = "Operator";
						oColumnOPERATOR.DataType = "V";
						oColumnOPERATOR.ParentObject = oTable;
						oColumnOPERATOR.Length = 12;
						oColumnOPERATOR.UseSearchOrder = 0;
						oColumnOPERATOR.ShowSearchOrder = 0;
						oColumnOPERATOR.DefaultValue = " ";
						oColumnOPERATOR.HasCheckConstraint = false;
						oColumnOPERATOR.FKey = "Resources.EMPLOYEE";
						oColumnOPERATOR.FKeyAsCommonID = "Resources.Employee";
						oColumnOPERATOR.FKeyColName = "EMPID";
						oTable.Columns.Add("OPERATOR", oColumnOPERATOR);

						Welririx.Core.Data.SchemaColumn oColumnUSAGE = new Welririx.Core.Data.SchemaColumn();
						oColumnUSAGE.Name = "USAGE";
						oColumnUSAGE.CommonID = "QuantityUsed";
						oColumnUSAGE.DataType = "F";
						oColumnUSAGE.ParentObject = oTable;
						oColumnUSAGE.Length = 0;
						oColumnUSAGE.UseSearchOrder = 0;
						oColumnUSAGE.ShowSearchOrder = 0;
						oColumnUSAGE.DefaultValue = "";
						oColumnUSAGE.HasCheckConstraint = false;
						oTable.Columns.Add("USAGE", oColumnUSAGE);

						Welririx.Core.Data.SchemaColumn oColumnRATE = new Welririx.Core.Data.SchemaColumn();
						oColumnRATE.Name = "RATE";
						oColumnRATE.CommonID = "Rate";
						oColumnRATE.DataType = "C";
						oColumnRATE.ParentObject = oTable;
						oColumnRATE.Length = 0;
						oColumnRATE.UseSearchOrder = 0;
						oColumnRATE.ShowSearchOrder = 0;
						oColumnRATE.DefaultValue = "";
						oColumnRATE.HasCheckConstraint = false;
						oTable.Columns.Add("RATE", oColumnRATE);

						Welririx.Core.Data.SchemaColumn oColumnSRCBGTKEY = new Welririx.Core.Data.SchemaColumn();
						oColumnSRCBGTKEY.Name = "SRCBGTKEY";
						oColumnSRCBGTKEY.CommonID = "SourceBudgetKey";
						oColumnSRCBGTKEY.DataType = "I";
						oColumnSRCBGTKEY.ParentObject = oTable;
						oColumnSRCBGTKEY.Length = 0;
						oColumnSRCBGTKEY.UseSearchOrder = 0;
						oColumnSRCBGTKEY.ShowSearchOrder = 0;
						oColumnSRCBGTKEY.DefaultValue = "1";
						oColumnSRCBGTKEY.HasCheckConstraint = false;
						oColumnSRCBGTKEY.FKey = "Resources.BUDGETNUMBER";
						oColumnSRCBGTKEY.FKeyAsCommonID = "Resources.BudgetNumber";
						oColumnSRCBGTKEY.FKeyColName = "BUDGETNUMBERKEY";
						oTable.Columns.Add("SRCBGTKEY", oColumnSRCBGTKEY);

						Welririx.Core.Data.SchemaColumn oColumnTOTCOST = new Welririx.Core.Data.SchemaColumn();
						oColumnTOTCOST.Name = "TOTCOST";
						oColumnTOTCOST.CommonID = "TotalCost";
						oColumnTOTCOST.DataType = "C";
						oColumnTOTCOST.ParentObject = oTable;
						oColumnTOTCOST.Length = 0;
						oColumnTOTCOST.UseSearchOrder = 0;
						oColumnTOTCOST.ShowSearchOrder = 0;
						oColumnTOTCOST.DefaultValue = "";
						oColumnTOTCOST.HasCheckConstraint = false;
						oTable.Columns.Add("TOTCOST", oColumnTOTCOST);


						m_SchemaTable = oTable;
					}
				}
				finally
				{
					if (lockObject != null)
          {
            System.Threading.Monitor.Exit(lockObject);
          }
				}
			}

			oTable = m_SchemaTable;

			return result;
		}


		/// <summary> 
		/// Returns the string table name of foreign key collection corresponding
		/// to the given common ID.
		/// </summary>
		/// <param name="sFKCommonID">Foreign key common ID.</param>
		/// <returns>Table name of child collection.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }


		/// <summary>
		/// Get the internal Welririx.Core.Data.SchemaTable object for this component.
		/// </summary>
		/// <param name="oTable">The SchemaTable object to return.</param>
		/// <returns></returns>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			oTable = null;
			
			result = GetSchemaTable(out oTable);
			
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			
			return result;
		}


		/// <summary>
		/// Set a data value into the field name given.
		/// </summary>
		/// <param name="name">Field name.</param>
		/// <param name="value">Data to set into the given field.</param>
		/// <returns></returns>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result returnResult = Welririx.Core.Result.Success;
			
			switch (name.ToUpper())
			{
				case "ADDBY":
          if ( CanAutoLoad(name) )
          {
            LoadByKey();
          }
          if (value is string)
          {
            if ((string)value != _groupInspectionFleetEquipmentCostBaseData.ADDBY)
            {
              _groupInspectionFleetEquipmentCostBaseData.SetDirty("ADDBY");
              _groupInspectionFleetEquipmentCostBaseData.ADDBY = (string)value;
              InternalOnPropertyChanged("ADDBY", _groupInspectionFleetEquipmentCostBaseData.ADDBY);
            }
            if (IsEmptyValue(value))
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNull("ADDBY");
            }
            else
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNotNull("ADDBY");
            }
          }
          else
          {
            returnResult = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String", Convert.ToString(value)}));
          }
					break;
						
				case "ADDDTTM":
          if ( CanAutoLoad(name) )
          {
            LoadByKey();
          }
          if (value is DateTime)
          {
            if ((DateTime)value != _groupInspectionFleetEquipmentCostBaseData.ADDDTTM)
            {
              _groupInspectionFleetEquipmentCostBaseData.SetDirty("ADDDTTM");
              _groupInspectionFleetEquipmentCostBaseData.ADDDTTM = (DateTime)value;
              InternalOnPropertyChanged("ADDDTTM", _groupInspectionFleetEquipmentCostBaseData.ADDDTTM);
            }
            if (IsEmptyValue(value))
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNull("ADDDTTM");
            }
            else
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNotNull("ADDDTTM");
            }
          }
          else
          {
            returnResult = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.DateTime", Convert.ToString(value)}));
          }
					break;
						
				case "CHRGDTTM":
          if ( CanAutoLoad(name) )
          {
            LoadByKey();
          }
          if (value is DateTime)
          {
            if ((DateTime)value != _groupInspectionFleetEquipmentCostBaseData.CHRGDTTM)
            {
              _groupInspectionFleetEquipmentCostBaseData.SetDirty("CHRGDTTM");
              _groupInspectionFleetEquipmentCostBaseData.CHRGDTTM = (DateTime)value;
              InternalOnPropertyChanged("CHRGDTTM", _groupInspectionFleetEquipmentCostBaseData.CHRGDTTM);
            }
            if (IsEmptyValue(value))
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNull("CHRGDTTM");
            }
            else
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNotNull("CHRGDTTM");
            }
          }
          else
          {
            returnResult = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.DateTime", Convert.ToString(value)}));
          }
					break;
						
				case "CHRGDTTMTO":
          if ( CanAutoLoad(name) )
          {
            LoadByKey();
          }
          if (value is DateTime)
          {
            if ((DateTime)value != _groupInspectionFleetEquipmentCostBaseData.CHRGDTTMTO)
            {
              _groupInspectionFleetEquipmentCostBaseData.SetDirty("CHRGDTTMTO");
              _groupInspectionFleetEquipmentCostBaseData.CHRGDTTMTO = (DateTime)value;
              InternalOnPropertyChanged("CHRGDTTMTO", _groupInspectionFleetEquipmentCostBaseData.CHRGDTTMTO);
            }
            if (IsEmptyValue(value))
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNull("CHRGDTTMTO");
            }
            else
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNotNull("CHRGDTTMTO");
            }
          }
          else
          {
            returnResult = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.DateTime", Convert.ToString(value)}));
          }
					break;
						
				case "COMMENTS":
          if ( CanAutoLoad(name) )
          {
            LoadByKey();
          }
          if (value is string)
          {
            if ((string)value != _groupInspectionFleetEquipmentCostBaseData.COMMENTS)
            {
              _groupInspectionFleetEquipmentCostBaseData.SetDirty("COMMENTS");
              _groupInspectionFleetEquipmentCostBaseData.COMMENTS = (string)value;
              InternalOnPropertyChanged("COMMENTS", _groupInspectionFleetEquipmentCostBaseData.COMMENTS);
            }
            if (IsEmptyValue(value))
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNull("COMMENTS");
            }
            else
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNotNull("COMMENTS");
            }
          }
          else
          {
            returnResult = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String", Convert.ToString(value)}));
          }
					break;

				case "COSTKEY":
          if (value is int)
          {
            if ((int)value != _groupInspectionFleetEquipmentCostBaseData.COSTKEY)
            {
              _groupInspectionFleetEquipmentCostBaseData.SetDirty("COSTKEY");
              IsValid = false;
					    IsLoaded = false;
              _groupInspectionFleetEquipmentCostBaseData.COSTKEY = (int)value;
              NotifyParent();
              InternalOnPropertyChanged("COSTKEY", _groupInspectionFleetEquipmentCostBaseData.COSTKEY);
            }
            if (IsEmptyValue(value))
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNull("COSTKEY");
            }
            else
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNotNull("COSTKEY");
            }
          }
          else
          {
            returnResult = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Int32", Convert.ToString(value)}));
          }
					break;
						
				case "DSTBGTKEY":
          if ( CanAutoLoad(name) )
          {
            LoadByKey();
          }
          if (value is int)
          {
            if ((int)value != _groupInspectionFleetEquipmentCostBaseData.DSTBGTKEY)
            {
              _groupInspectionFleetEquipmentCostBaseData.SetDirty("DSTBGTKEY");
              _groupInspectionFleetEquipmentCostBaseData.DSTBGTKEY = (int)value;
              InternalOnPropertyChanged("DSTBGTKEY", _groupInspectionFleetEquipmentCostBaseData.DSTBGTKEY);
            }
            if (IsEmptyValue(value))
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNull("DSTBGTKEY");
            }
            else
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNotNull("DSTBGTKEY");
            }
          }
          else
          {
            returnResult = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Int32", Convert.ToString(value)}));
          }
					break;
						
				case "EQKEY":
          if ( CanAutoLoad(name) )
          {
            LoadByKey();
          }
          if (value is int)
          {
            if ((int)value != _groupInspectionFleetEquipmentCostBaseData.EQKEY)
            {
              _groupInspectionFleetEquipmentCostBaseData.SetDirty("EQKEY");
              _groupInspectionFleetEquipmentCostBaseData.EQKEY = (int)value;
              InternalOnPropertyChanged("EQKEY", _groupInspectionFleetEquipmentCostBaseData.EQKEY);
            }
            if (IsEmptyValue(value))
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNull("EQKEY");
            }
            else
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNotNull("EQKEY");
            }
          }
          else
          {
            returnResult = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Int32", Convert.ToString(value)}));
          }
					break;
						
				case "EQTYPE":
          if ( CanAutoLoad(name) )
          {
            LoadByKey();
          }
          if (value is string)
          {
            if ((string)value != _groupInspectionFleetEquipmentCostBaseData.EQTYPE)
            {
              _groupInspectionFleetEquipmentCostBaseData.SetDirty("EQTYPE");
              _groupInspectionFleetEquipmentCostBaseData.EQTYPE = (string)value;
              InternalOnPropertyChanged("EQTYPE", _groupInspectionFleetEquipmentCostBaseData.EQTYPE);
            }
            if (IsEmptyValue(value))
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNull("EQTYPE");
            }
            else
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNotNull("EQTYPE");
            }
          }
          else
          {
            returnResult = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String", Convert.ToString(value)}));
          }
					break;
						
				case "GRPINSPKEY":
          if ( CanAutoLoad(name) )
          {
            LoadByKey();
          }
          if (value is int)
          {
            if ((int)value != _groupInspectionFleetEquipmentCostBaseData.GRPINSPKEY)
            {
              _groupInspectionFleetEquipmentCostBaseData.SetDirty("GRPINSPKEY");
              _groupInspectionFleetEquipmentCostBaseData.GRPINSPKEY = (int)value;
              InternalOnPropertyChanged("GRPINSPKEY", _groupInspectionFleetEquipmentCostBaseData.GRPINSPKEY);
            }
            if (IsEmptyValue(value))
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNull("GRPINSPKEY");
            }
            else
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNotNull("GRPINSPKEY");
            }
          }
          else
          {
            returnResult = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Int32", Convert.ToString(value)}));
          }
					break;
						
				case "MODBY":
          if ( CanAutoLoad(name) )
          {
            LoadByKey();
          }
          if (value is string)
          {
            if ((string)value != _groupInspectionFleetEquipmentCostBaseData.MODBY)
            {
              _groupInspectionFleetEquipmentCostBaseData.SetDirty("MODBY");
              _groupInspectionFleetEquipmentCostBaseData.MODBY = (string)value;
              InternalOnPropertyChanged("MODBY", _groupInspectionFleetEquipmentCostBaseData.MODBY);
            }
            if (IsEmptyValue(value))
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNull("MODBY");
            }
            else
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNotNull("MODBY");
            }
          }
          else
          {
            returnResult = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String", Convert.ToString(value)}));
          }
					break;
						
				case "MODDTTM":
          if ( CanAutoLoad(name) )
          {
            LoadByKey();
          }
          if (value is DateTime)
          {
            if ((DateTime)value != _groupInspectionFleetEquipmentCostBaseData.MODDTTM)
            {
              _groupInspectionFleetEquipmentCostBaseData.SetDirty("MODDTTM");
              _groupInspectionFleetEquipmentCostBaseData.MODDTTM = (DateTime)value;
              InternalOnPropertyChanged("MODDTTM", _groupInspectionFleetEquipmentCostBaseData.MODDTTM);
            }
            if (IsEmptyValue(value))
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNull("MODDTTM");
            }
            else
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNotNull("MODDTTM");
            }
          }
          else
          {
            returnResult = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.DateTime", Convert.ToString(value)}));
          }
					break;
						
				case "OPERATOR":
          if ( CanAutoLoad(name) )
          {
            LoadByKey();
          }
          if (value is string)
          {
            if ((string)value != _groupInspectionFleetEquipmentCostBaseData.OPERATOR)
            {
              _groupInspectionFleetEquipmentCostBaseData.SetDirty("OPERATOR");
              _groupInspectionFleetEquipmentCostBaseData.OPERATOR = (string)value;
              InternalOnPropertyChanged("OPERATOR", _groupInspectionFleetEquipmentCostBaseData.OPERATOR);
            }
            if (IsEmptyValue(value))
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNull("OPERATOR");
            }
            else
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNotNull("OPERATOR");
            }
          }
          else
          {
            returnResult = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String", Convert.ToString(value)}));
          }
					break;
						
				case "RATE":
          if ( CanAutoLoad(name) )
          {
            LoadByKey();
          }
          if (value is decimal)
          {
            if ((decimal)value != _groupInspectionFleetEquipmentCostBaseData.RATE)
            {
              _groupInspectionFleetEquipmentCostBaseData.SetDirty("RATE");
              _groupInspectionFleetEquipmentCostBaseData.RATE = Math.Round((decimal)value, 4);
              InternalOnPropertyChanged("RATE", _groupInspectionFleetEquipmentCostBaseData.RATE);
            }
            if (IsEmptyValue(value))
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNull("RATE");
            }
            else
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNotNull("RATE");
            }
          }
          else
          {
            returnResult = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Decimal", Convert.ToString(value)}));
          }
					break;
						
				case "SRCBGTKEY":
          if ( CanAutoLoad(name) )
          {
            LoadByKey();
          }
          if (value is int)
          {
            if ((int)value != _groupInspectionFleetEquipmentCostBaseData.SRCBGTKEY)
            {
              _groupInspectionFleetEquipmentCostBaseData.SetDirty("SRCBGTKEY");
              _groupInspectionFleetEquipmentCostBaseData.SRCBGTKEY = (int)value;
              InternalOnPropertyChanged("SRCBGTKEY", _groupInspectionFleetEquipmentCostBaseData.SRCBGTKEY);
            }
            if (IsEmptyValue(value))
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNull("SRCBGTKEY");
            }
            else
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNotNull("SRCBGTKEY");
            }
          }
          else
          {
            returnResult = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Int32", Convert.ToString(value)}));
          }
					break;
						
				case "TOTCOST":
          if ( CanAutoLoad(name) )
          {
            LoadByKey();
          }
          if (value is decimal)
          {
            if ((decimal)value != _groupInspectionFleetEquipmentCostBaseData.TOTCOST)
            {
              _groupInspectionFleetEquipmentCostBaseData.SetDirty("TOTCOST");
              _groupInspectionFleetEquipmentCostBaseData.TOTCOST = Math.Round((decimal)value, 4);
              InternalOnPropertyChanged("TOTCOST", _groupInspectionFleetEquipmentCostBaseData.TOTCOST);
            }
            if (IsEmptyValue(value))
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNull("TOTCOST");
            }
            else
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNotNull("TOTCOST");
            }
          }
          else
          {
            returnResult = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Decimal", Convert.ToString(value)}));
          }
					break;
						
				case "USAGE":
          if ( CanAutoLoad(name) )
          {
            LoadByKey();
          }
          if (value is double)
          {
            if ((double)value != _groupInspectionFleetEquipmentCostBaseData.USAGE)
            {
              _groupInspectionFleetEquipmentCostBaseData.SetDirty("USAGE");
              _groupInspectionFleetEquipmentCostBaseData.USAGE = (double)value;
              InternalOnPropertyChanged("USAGE", _groupInspectionFleetEquipmentCostBaseData.USAGE);
            }
            if (IsEmptyValue(value))
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNull("USAGE");
            }
            else
            {
              _groupInspectionFleetEquipmentCostBaseData.SetNotNull("USAGE");
            }
          }
          else
          {
            returnResult = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Double", Convert.ToString(value)}));
          }
					break;
						
				default:
					returnResult = base.SetDataValue(name, value);
					break;
			}

			return returnResult;
		}

      /// <summary>
      /// Sets the null defaults on FieldRefs for this component instance
      /// </summary>
      public override void SetDefaultValues()
      {
        _groupInspectionFleetEquipmentCostBaseData.ADDBY = NullDefault.StringDefault;
		    _groupInspectionFleetEquipmentCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
		    _groupInspectionFleetEquipmentCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
		    _groupInspectionFleetEquipmentCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
		    _groupInspectionFleetEquipmentCostBaseData.COMMENTS = NullDefault.StringDefault;
		    _groupInspectionFleetEquipmentCostBaseData.COSTKEY = NullDefault.IntDefault;
		    _groupInspectionFleetEquipmentCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
		    _groupInspectionFleetEquipmentCostBaseData.EQKEY = NullDefault.IntDefault;
		    _groupInspectionFleetEquipmentCostBaseData.EQTYPE = NullDefault.StringDefault;
		    _groupInspectionFleetEquipmentCostBaseData.GRPINSPKEY = NullDefault.IntDefault;
		    _groupInspectionFleetEquipmentCostBaseData.MODBY = NullDefault.StringDefault;
		    _groupInspectionFleetEquipmentCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
		    _groupInspectionFleetEquipmentCostBaseData.OPERATOR = NullDefault.StringDefault;
		    _groupInspectionFleetEquipmentCostBaseData.RATE = NullDefault.DecimalDefault;
		    _groupInspectionFleetEquipmentCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
		    _groupInspectionFleetEquipmentCostBaseData.TOTCOST = NullDefault.DecimalDefault;
		    _groupInspectionFleetEquipmentCostBaseData.USAGE = NullDefault.DoubleDefault;
		    base.SetDefaultValues();
      }

    private static object m_SchemaTableSync = new object();

    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class GroupInspectionFleetEquipmentCostBaseData : Welririx.Core.Business.ComponentData<GroupInspectionFleetEquipmentCostBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public System.DateTime CHRGDTTM;
			public System.DateTime CHRGDTTMTO;
			public string COMMENTS;
			public int COSTKEY;
			public int DSTBGTKEY;
			public int EQKEY;
			public string EQTYPE;
			public int GRPINSPKEY;
			public string MODBY;
			public System.DateTime MODDTTM;
			public string OPERATOR;
			public decimal RATE;
			public int SRCBGTKEY;
			public decimal TOTCOST;
			public double USAGE;

			public GroupInspectionFleetEquipmentCostBaseData() : base (17)
			{
			}

    public override int GetColumnIndex(string name)
    {
      int rc = -1;
			
      switch (name.ToUpper())
      {
        case "ADDBY":
          rc = 0;
          break;
				case "ADDDTTM":
          rc = 1;
          break;
				case "CHRGDTTM":
          rc = 2;
          break;
				case "CHRGDTTMTO":
          rc = 3;
          break;
				case "COMMENTS":
          rc = 4;
          break;
				case "COSTKEY":
          rc = 5;
          break;
				case "DSTBGTKEY":
          rc = 6;
          break;
				case "EQKEY":
          rc = 7;
          break;
				case "EQTYPE":
          rc = 8;
          break;
				case "GRPINSPKEY":
          rc = 9;
          break;
				case "MODBY":
          rc = 10;
          break;
				case "MODDTTM":
          rc = 11;
          break;
				case "OPERATOR":
          rc = 12;
          break;
				case "RATE":
          rc = 13;
          break;
				case "SRCBGTKEY":
          rc = 14;
          break;
				case "TOTCOST":
          rc = 15;
          break;
				case "USAGE":
          rc = 16;
          break;
        default:
          break;
      }

      return rc;
    }


    protected override void Copy(GroupInspectionFleetEquipmentCostBaseData from, GroupInspectionFleetEquipmentCostBaseData to)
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
  }
}
