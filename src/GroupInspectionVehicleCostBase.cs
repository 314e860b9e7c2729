using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;


namespace Welririx.AssetManagement
{
    /// <summary>
    /// <p>The base generated object for the GroupInspectionVehicleCost business object.
    /// This generated object contains all the valid properties for the GroupInspectionVehicleCost.</p>
    /// <p>Do not make changes to this object.  Any changes made to this object may be lost
    /// the next time it is regenerated.  Add your custom code to the derived GroupInspectionVehicleCost
    /// object instead.</p>
    /// </summary>
	
    [System.CodeDom.Compiler.GeneratedCodeAttribute( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class GroupInspectionVehicleCostBase : Welririx.Core.Business.Component, IGroupInspectionVehicleCostBase, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
    {
        protected static SchemaTable m_SchemaTable;
        GroupInspectionVehicleCostBaseData _groupInspectionVehicleCostBaseData = new GroupInspectionVehicleCostBaseData();
        /// <summary>
        /// Default no-arg constructor.  This method is useful when loading or creating new
        /// records.
        /// </summary>
        public GroupInspectionVehicleCostBase() : base()
        {
            this.m_sTableName = "GRPINSPCOSTVEH";
			KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
            ParentLinkages.Add(new DBParentLinkage("GRPINSPKEY", "GROUPINSPKEY", "GROUPINSP"));           
            this.SetDefaultValues();
        }
        /// <summary>
        /// Constructor that takes serialization objects.  This constructor is used 
        /// when the object is part of a Remoting call.
        /// </summary>
        /// <param name="info">
        /// The serialization data passed from the Remote object.
        /// </param>
        /// <param name="context">
        /// The streaming context for the serialization constructor.
        /// </param>
        public GroupInspectionVehicleCostBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.m_sTableName = "GRPINSPCOSTVEH";
			KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
            ParentLinkages.Add(new DBParentLinkage("GRPINSPKEY", "GROUPINSPKEY", "GROUPINSP"));
            this.SetDefaultValues();
        }

        /// <summary>
        /// <p>This method provides strongly-typed access to the ChargeDateTime property.</p>
        /// <p>The property refers to the ChargeDateTime field in the GRPINSPCOSTVEH table.  It uses the database
        /// column named CHRGDTTM.</p>
        /// </summary>
		/// <value><p>The value is of type <see cref="System.DateTime" />.</p>
        /// </value>
        public virtual System.DateTime ChargeDateTime
        {
            get
            {
                if (CanAutoLoad("CHRGDTTM"))
                {
                    LoadByKey();
                }
                return _groupInspectionVehicleCostBaseData.CHRGDTTM;
            }
            set
            {
                if (CanAutoLoad("CHRGDTTM"))
                {
                    LoadByKey();
                }
                bool bIsChanged = false;
                if (_groupInspectionVehicleCostBaseData.CHRGDTTM != value)
                {
                    _groupInspectionVehicleCostBaseData.SetDirty("CHRGDTTM");
                    bIsChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _groupInspectionVehicleCostBaseData.SetNull("CHRGDTTM");
                    _groupInspectionVehicleCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    _groupInspectionVehicleCostBaseData.SetNotNull("CHRGDTTM");
                    _groupInspectionVehicleCostBaseData.CHRGDTTM = value;
                }
                if (bIsChanged)
                {
                    InternalOnPropertyChanged("CHRGDTTM", _groupInspectionVehicleCostBaseData.CHRGDTTM);
                }
            }
        }
		
        /// <summary>
        /// <p>This method provides strongly-typed access to the ChargeDateTimeEnd property.</p>
        /// <p>The property refers to the ChargeDateTimeEnd field in the GRPINSPCOSTVEH table.  It uses the database
        /// column named CHRGDTTMTO.</p>
        /// </summary>
		/// <value><p>The value is of type <see cref="System.DateTime" />.</p>
        /// </value>
        public virtual System.DateTime ChargeDateTimeEnd
        {
            get
            {
                if (CanAutoLoad("CHRGDTTMTO"))
                {
                    LoadByKey();
                }
                return _groupInspectionVehicleCostBaseData.CHRGDTTMTO;
            }
            set
            {
                if (CanAutoLoad("CHRGDTTMTO"))
                {
                    LoadByKey();
                }
                bool bIsChanged = false;
                if (_groupInspectionVehicleCostBaseData.CHRGDTTMTO != value)
                {
                    _groupInspectionVehicleCostBaseData.SetDirty("CHRGDTTMTO");
                    bIsChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _groupInspectionVehicleCostBaseData.SetNull("CHRGDTTMTO");
                    _groupInspectionVehicleCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
                }
                else
                {
                    _groupInspectionVehicleCostBaseData.SetNotNull("CHRGDTTMTO");
                    _groupInspectionVehicleCostBaseData.CHRGDTTMTO = value;
                }
                if (bIsChanged)
                {
                    InternalOnPropertyChanged("CHRGDTTMTO", _groupInspectionVehicleCostBaseData.CHRGDTTMTO);
                }
            }
        }
		
        /// <summary>
        /// <p>This method provides strongly-typed access to the Comments property.</p>
        /// <p>The property refers to the Comments field in the GRPINSPCOSTVEH table.  It uses the database
        /// column named COMMENTS.</p>
        /// </summary>
		/// <value><p>The value is of type <see cref="System.String" />.</p>
        /// </value>
        public virtual System.String Comments
        {
            get
            {
                if (CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();
                }
                return _groupInspectionVehicleCostBaseData.COMMENTS;
            }
            set
            {
                if (CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();
                }
                bool bIsChanged = false;
                if (_groupInspectionVehicleCostBaseData.COMMENTS != value)
                {
                    _groupInspectionVehicleCostBaseData.SetDirty("COMMENTS");
                    bIsChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _groupInspectionVehicleCostBaseData.SetNull("COMMENTS");
                    _groupInspectionVehicleCostBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    _groupInspectionVehicleCostBaseData.SetNotNull("COMMENTS");
                    _groupInspectionVehicleCostBaseData.COMMENTS = value;
                }
                if (bIsChanged)
                {
                    InternalOnPropertyChanged("COMMENTS", _groupInspectionVehicleCostBaseData.COMMENTS);
                }
            }
        }
		
        /// <summary>
        /// <p>This method provides strongly-typed access to the CostKey property.</p>
        /// <p>The property refers to the CostKey field in the GRPINSPCOSTVEH table.  It uses the database
        /// column named COSTKEY.</p>
        /// </summary>
		/// <value><p>The value is of type <see cref="System.Int32" />.</p>
        /// </value>
        public virtual System.Int32 CostKey
        {
            get
            {
                return _groupInspectionVehicleCostBaseData.COSTKEY;
            }
            set
            {
                bool bIsChanged = false;
                bool bChanged = false;
                if (_groupInspectionVehicleCostBaseData.COSTKEY != value)
                {
                    _groupInspectionVehicleCostBaseData.SetDirty("COSTKEY");
                    bChanged = true;
                    // Disable loading on any lazy loaded properties
                    IsValid = false;
                    IsLoaded = false;
                    bIsChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _groupInspectionVehicleCostBaseData.SetNull("COSTKEY");
                    _groupInspectionVehicleCostBaseData.COSTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _groupInspectionVehicleCostBaseData.SetNotNull("COSTKEY");
                    _groupInspectionVehicleCostBaseData.COSTKEY = value;
                }
                if (bIsChanged)
                {
                    NotifyParent();
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("COSTKEY", _groupInspectionVehicleCostBaseData.COSTKEY);
                }
            }
        }
		
        /// <summary>
        /// <p>This method provides strongly-typed access to the DestinationBudgetKey property.</p>
        /// <p>The property refers to the DestinationBudgetKey field in the GRPINSPCOSTVEH table.  It uses the database
        /// column named DSTBGTKEY.</p>
        /// </summary>
		/// <value><p>The value is of type <see cref="Welririx.Resources.IBudgetNumber" />.</p>
        /// </value>
        public virtual Welririx.Resources.IBudgetNumber DestinationBudgetKey
        {
            get
            {
                if (CanAutoLoad("DSTBGTKEY"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oComponent = null;
                if (_groupInspectionVehicleCostBaseData.DSTBGTKEY == NullDefault.IntDefault)
                {
					_groupInspectionVehicleCostBaseData.DSTBGTKEY = 1;
					_groupInspectionVehicleCostBaseData.SetNotNull("DSTBGTKEY");
                }

                oResult = this.GetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", ref oComponent, true);
                if (oResult[0].Code == ResultCode.NewInstance)
                {
					((IBudgetNumberBase)(Welririx.Resources.IBudgetNumber)oComponent).BudgetNumberKey = _groupInspectionVehicleCostBaseData.DSTBGTKEY;
                }
                else
                {
					if (oComponent != null)
					{
						_groupInspectionVehicleCostBaseData.DSTBGTKEY = ((IBudgetNumberBase)(Welririx.Resources.IBudgetNumber)oComponent).BudgetNumberKey;
						InternalOnPropertyChanged("DSTBGTKEY", _groupInspectionVehicleCostBaseData.DSTBGTKEY);
					}
                }
				return (Welririx.Resources.IBudgetNumber)oComponent;
            }
			
            set
            {
                if (CanAutoLoad("DSTBGTKEY"))
                {
                    LoadByKey();
                }
				
                bool isChanged = false;
                if (
                ((object)value == null && _groupInspectionVehicleCostBaseData.DSTBGTKEY != NullDefault.IntDefault) ||
                ((object)value != null && _groupInspectionVehicleCostBaseData.DSTBGTKEY != ((IBudgetNumberBase)value).BudgetNumberKey))
                {
                    _groupInspectionVehicleCostBaseData.SetDirty("DSTBGTKEY");
                    isChanged = true;
                }
				if ((object)value == null || (((IBudgetNumberBase)value).BudgetNumberKey == 0))
                {
					RemoveChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey");
                    _groupInspectionVehicleCostBaseData.DSTBGTKEY = 1;
                }
                else
                {
					SetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", (IComponent)value);
                    _groupInspectionVehicleCostBaseData.DSTBGTKEY = ((IBudgetNumberBase)value).BudgetNumberKey;
                }
                
                _groupInspectionVehicleCostBaseData.SetNotNull("DSTBGTKEY");
                
                if (isChanged)
                {
                    InternalOnPropertyChanged("DSTBGTKEY", _groupInspectionVehicleCostBaseData.DSTBGTKEY);
                }
            }
        }
		
        /// <summary>
        /// <p>This method provides strongly-typed access to the GroupInspection property.</p>
        /// <p>The property refers to the GroupInspection field in the GRPINSPCOSTVEH table.  It uses the database
        /// column named GRPINSPKEY.</p>
        /// </summary>
		/// <value><p>The value is of type <see cref="Welririx.AssetManagement.IGroupInspection" />.</p>
        /// </value>
        public virtual Welririx.AssetManagement.IGroupInspection GroupInspection
        {
            get
            {
                if (CanAutoLoad("GRPINSPKEY"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oComponent = null;
                if (_groupInspectionVehicleCostBaseData.GRPINSPKEY == NullDefault.IntDefault)
                {
					_groupInspectionVehicleCostBaseData.GRPINSPKEY = 1;
					_groupInspectionVehicleCostBaseData.SetNotNull("GRPINSPKEY");
                }

                oResult = this.GetChild("Welririx.AssetManagement.GroupInspection", "GroupInspection", ref oComponent, true);
                if (oResult[0].Code == ResultCode.NewInstance)
                {
					((IGroupInspectionBase)(Welririx.AssetManagement.IGroupInspection)oComponent).GroupInspectionKey = _groupInspectionVehicleCostBaseData.GRPINSPKEY;
                }
                else
                {
					if (oComponent != null)
					{
						_groupInspectionVehicleCostBaseData.GRPINSPKEY = ((IGroupInspectionBase)(Welririx.AssetManagement.IGroupInspection)oComponent).GroupInspectionKey;
						InternalOnPropertyChanged("GRPINSPKEY", _groupInspectionVehicleCostBaseData.GRPINSPKEY);
					}
                }
				return (Welririx.AssetManagement.IGroupInspection)oComponent;
            }
			
            set
            {
                if (CanAutoLoad("GRPINSPKEY"))
                {
                    LoadByKey();
                }
				
                bool isChanged = false;
                if (
                ((object)value == null && _groupInspectionVehicleCostBaseData.GRPINSPKEY != NullDefault.IntDefault) ||
                ((object)value != null && _groupInspectionVehicleCostBaseData.GRPINSPKEY != ((IGroupInspectionBase)value).GroupInspectionKey))
                {
                    _groupInspectionVehicleCostBaseData.SetDirty("GRPINSPKEY");
                    isChanged = true;
                }
				if ((object)value == null || (((IGroupInspectionBase)value).GroupInspectionKey == 0))
                {
					RemoveChild("Welririx.AssetManagement.GroupInspection", "GroupInspection");
                    _groupInspectionVehicleCostBaseData.GRPINSPKEY = 1;
                }
                else
                {
					SetChild("Welririx.AssetManagement.GroupInspection", "GroupInspection", (IComponent)value);
                    _groupInspectionVehicleCostBaseData.GRPINSPKEY = ((IGroupInspectionBase)value).GroupInspectionKey;
                }
                
                _groupInspectionVehicleCostBaseData.SetNotNull("GRPINSPKEY");
                
                if (isChanged)
                {
                    InternalOnPropertyChanged("GRPINSPKEY", _groupInspectionVehicleCostBaseData.GRPINSPKEY);
                }
            }
        }
		
        /// <summary>
        /// <p>This method provides strongly-typed access to the Operator property.</p>
        /// <p>The property refers to the Operator field in the GRPINSPCOSTVEH table.  It uses the database
        /// column named OPERATOR.</p>
        /// </summary>
		/// <value><p>The value is of type <see cref="Welririx.Resources.IEmployee" />.</p>
        /// </value>
        public virtual Welririx.Resources.IEmployee Operator
        {
            get
            {
                if (CanAutoLoad("OPERATOR"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oComponent = null;
                if (_groupInspectionVehicleCostBaseData.OPERATOR == NullDefault.StringDefault)
                {
					_groupInspectionVehicleCostBaseData.OPERATOR = " ";
					_groupInspectionVehicleCostBaseData.SetNotNull("OPERATOR");
                }

                oResult = this.GetChild("Welririx.Resources.Employee", "Operator", ref oComponent, true);
                if (oResult[0].Code == ResultCode.NewInstance)
                {
					((IEmployeeBase)(Welririx.Resources.IEmployee)oComponent).EmployeeID = _groupInspectionVehicleCostBaseData.OPERATOR;
                }
                else
                {
					if (oComponent != null)
					{
						_groupInspectionVehicleCostBaseData.OPERATOR = ((IEmployeeBase)(Welririx.Resources.IEmployee)oComponent).EmployeeID;
						InternalOnPropertyChanged("OPERATOR", _groupInspectionVehicleCostBaseData.OPERATOR);
					}
                }
				return (Welririx.Resources.IEmployee)oComponent;
            }
			
            set
            {
                if (CanAutoLoad("OPERATOR"))
                {
                    LoadByKey();
                }
				
                bool isChanged = false;
                if (
                ((object)value == null && _groupInspectionVehicleCostBaseData.OPERATOR != NullDefault.StringDefault) ||
                ((object)value != null && _groupInspectionVehicleCostBaseData.OPERATOR != ((IEmployeeBase)value).EmployeeID))
                {
                    _groupInspectionVehicleCostBaseData.SetDirty("OPERATOR");
                    isChanged = true;
                }
				if ((object)value == null || (((IEmployeeBase)value).EmployeeID == ""))
                {
					RemoveChild("Welririx.Resources.Employee", "Operator");
                    _groupInspectionVehicleCostBaseData.OPERATOR = " ";
                }
                else
                {
					SetChild("Welririx.Resources.Employee", "Operator", (IComponent)value);
                    _groupInspectionVehicleCostBaseData.OPERATOR = ((IEmployeeBase)value).EmployeeID;
                }
                
                _groupInspectionVehicleCostBaseData.SetNotNull("OPERATOR");
                
                if (isChanged)
                {
                    InternalOnPropertyChanged("OPERATOR", _groupInspectionVehicleCostBaseData.OPERATOR);
                }
            }
        }
		
        /// <summary>
        /// <p>This method provides strongly-typed access to the QuantityUsed property.</p>
        /// <p>The property refers to the QuantityUsed field in the GRPINSPCOSTVEH table.  It uses the database
        /// column named USAGE.</p>
        /// </summary>
		/// <value><p>The value is of type <see cref="System.Double" />.</p>
        /// </value>
        public virtual System.Double QuantityUsed
        {
            get
            {
                if (CanAutoLoad("USAGE"))
                {
                    LoadByKey();
                }
                return _groupInspectionVehicleCostBaseData.USAGE;
            }
            set
            {
                if (CanAutoLoad("USAGE"))
                {
                    LoadByKey();
                }
                bool bIsChanged = false;
                if (_groupInspectionVehicleCostBaseData.USAGE != value)
                {
                    _groupInspectionVehicleCostBaseData.SetDirty("USAGE");
                    bIsChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _groupInspectionVehicleCostBaseData.SetNull("USAGE");
                    _groupInspectionVehicleCostBaseData.USAGE = NullDefault.DoubleDefault;
                }
                else
                {
                    _groupInspectionVehicleCostBaseData.SetNotNull("USAGE");
                    _groupInspectionVehicleCostBaseData.USAGE = value;
                }
                if (bIsChanged)
                {
                    InternalOnPropertyChanged("USAGE", _groupInspectionVehicleCostBaseData.USAGE);
                }
            }
        }
		
        /// <summary>
        /// <p>This method provides strongly-typed access to the Rate property.</p>
        /// <p>The property refers to the Rate field in the GRPINSPCOSTVEH table.  It uses the database
        /// column named RATE.</p>
        /// </summary>
		/// <value><p>The value is of type <see cref="System.Decimal" />.</p>
        /// </value>
        public virtual System.Decimal Rate
        {
            get
            {
                if (CanAutoLoad("RATE"))
                {
                    LoadByKey();
                }
                return _groupInspectionVehicleCostBaseData.RATE;
            }
            set
            {
                if (CanAutoLoad("RATE"))
                {
                    LoadByKey();
                }
                bool bIsChanged = false;
                if (_groupInspectionVehicleCostBaseData.RATE != value)
                {
                    _groupInspectionVehicleCostBaseData.SetDirty("RATE");
                    bIsChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _groupInspectionVehicleCostBaseData.SetNull("RATE");
                    _groupInspectionVehicleCostBaseData.RATE = NullDefault.DecimalDefault;
                }
                else
                {
                    _groupInspectionVehicleCostBaseData.SetNotNull("RATE");
                    _groupInspectionVehicleCostBaseData.RATE = Math.Round(value, 4);
                }
                if (bIsChanged)
                {
                    InternalOnPropertyChanged("RATE", _groupInspectionVehicleCostBaseData.RATE);
                }
            }
        }
		
        /// <summary>
        /// <p>This method provides strongly-typed access to the SourceBudgetKey property.</p>
        /// <p>The property refers to the SourceBudgetKey field in the GRPINSPCOSTVEH table.  It uses the database
        /// column named SRCBGTKEY.</p>
        /// </summary>
		/// <value><p>The value is of type <see cref="Welririx.Resources.IBudgetNumber" />.</p>
        /// </value>
        public virtual Welririx.Resources.IBudgetNumber SourceBudgetKey
        {
            get
            {
                if (CanAutoLoad("SRCBGTKEY"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oComponent = null;
                if (_groupInspectionVehicleCostBaseData.SRCBGTKEY == NullDefault.IntDefault)
                {
					_groupInspectionVehicleCostBaseData.SRCBGTKEY = 1;
					_groupInspectionVehicleCostBaseData.SetNotNull("SRCBGTKEY");
                }

                oResult = this.GetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", ref oComponent, true);
                if (oResult[0].Code == ResultCode.NewInstance)
                {
					((IBudgetNumberBase)(Welririx.Resources.IBudgetNumber)oComponent).BudgetNumberKey = _groupInspectionVehicleCostBaseData.SRCBGTKEY;
                }
                else
                {
					if (oComponent != null)
					{
						_groupInspectionVehicleCostBaseData.SRCBGTKEY = ((IBudgetNumberBase)(Welririx.Resources.IBudgetNumber)oComponent).BudgetNumberKey;
						InternalOnPropertyChanged("SRCBGTKEY", _groupInspectionVehicleCostBaseData.SRCBGTKEY);
					}
                }
				return (Welririx.Resources.IBudgetNumber)oComponent;
            }
			
            set
            {
                if (CanAutoLoad("SRCBGTKEY"))
                {
                    LoadByKey();
                }
				
                bool isChanged = false;
                if (
                ((object)value == null && _groupInspectionVehicleCostBaseData.SRCBGTKEY != NullDefault.IntDefault) ||
                ((object)value != null && _groupInspectionVehicleCostBaseData.SRCBGTKEY != ((IBudgetNumberBase)value).BudgetNumberKey))
                {
                    _groupInspectionVehicleCostBaseData.SetDirty("SRCBGTKEY");
                    isChanged = true;
                }
				if ((object)value == null || (((IBudgetNumberBase)value).BudgetNumberKey == 0))
                {
					RemoveChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey");
                    _groupInspectionVehicleCostBaseData.SRCBGTKEY = 1;
                }
                else
                {
					SetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", (IComponent)value);
                    _groupInspectionVehicleCostBaseData.SRCBGTKEY = ((IBudgetNumberBase)value).BudgetNumberKey;
                }
                
                _groupInspectionVehicleCostBaseData.SetNotNull("SRCBGTKEY");
                
                if (isChanged)
                {
                    InternalOnPropertyChanged("SRCBGTKEY", _groupInspectionVehicleCostBaseData.SRCBGTKEY);
                }
            }
        }
		
        /// <summary>
        /// <p>This method provides strongly-typed access to the TotalCost property.</p>
        /// <p>The property refers to the TotalCost field in the GRPINSPCOSTVEH table.  It uses the database
        /// column named TOTCOST.</p>
        /// </summary>
		/// <value><p>The value is of type <see cref="System.Decimal" />.</p>
        /// </value>
        public virtual System.Decimal TotalCost
        {
            get
            {
                if (CanAutoLoad("TOTCOST"))
                {
                    LoadByKey();
                }
                return _groupInspectionVehicleCostBaseData.TOTCOST;
            }
            set
            {
                if (CanAutoLoad("TOTCOST"))
                {
                    LoadByKey();
                }
                bool bIsChanged = false;
                if (_groupInspectionVehicleCostBaseData.TOTCOST != value)
                {
                    _groupInspectionVehicleCostBaseData.SetDirty("TOTCOST");
                    bIsChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _groupInspectionVehicleCostBaseData.SetNull("TOTCOST");
                    _groupInspectionVehicleCostBaseData.TOTCOST = NullDefault.DecimalDefault;
                }
                else
                {
                    _groupInspectionVehicleCostBaseData.SetNotNull("TOTCOST");
                    _groupInspectionVehicleCostBaseData.TOTCOST = Math.Round(value, 4);
                }
                if (bIsChanged)
                {
                    InternalOnPropertyChanged("TOTCOST", _groupInspectionVehicleCostBaseData.TOTCOST);
                }
            }
        }
		
        /// <summary>
        /// <p>This method provides strongly-typed access to the Vehicle property.</p>
        /// <p>The property refers to the Vehicle field in the GRPINSPCOSTVEH table.  It uses the database
        /// column named VEHKEY.</p>
        /// </summary>
		/// <value><p>The value is of type <see cref="Welririx.AssetManagement.IAsset" />.</p>
        /// </value>
        public virtual Welririx.AssetManagement.IAsset Vehicle
        {
            get
            {
                if (CanAutoLoad("VEHKEY"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oComponent = null;
                if (_groupInspectionVehicleCostBaseData.VEHKEY == NullDefault.IntDefault)
                {
					_groupInspectionVehicleCostBaseData.VEHKEY = 1;
					_groupInspectionVehicleCostBaseData.SetNotNull("VEHKEY");
                }

                oResult = this.GetChild("Welririx.AssetManagement.Asset", "Vehicle", ref oComponent, true);
                if (oResult[0].Code == ResultCode.NewInstance)
                {
					((IAssetBase)(Welririx.AssetManagement.IAsset)oComponent).AssetKey = _groupInspectionVehicleCostBaseData.VEHKEY;
                }
                else
                {
					if (oComponent != null)
					{
						_groupInspectionVehicleCostBaseData.VEHKEY = ((IAssetBase)(Welririx.AssetManagement.IAsset)oComponent).AssetKey;
						InternalOnPropertyChanged("VEHKEY", _groupInspectionVehicleCostBaseData.VEHKEY);
					}
                }
				return (Welririx.AssetManagement.IAsset)oComponent;
            }
			
            set
            {
                if (CanAutoLoad("VEHKEY"))
                {
                    LoadByKey();
                }
				
                bool isChanged = false;
                if (
                ((object)value == null && _groupInspectionVehicleCostBaseData.VEHKEY != NullDefault.IntDefault) ||
                ((object)value != null && _groupInspectionVehicleCostBaseData.VEHKEY != ((IAssetBase)value).AssetKey))
                {
                    _groupInspectionVehicleCostBaseData.SetDirty("VEHKEY");
                    isChanged = true;
                }
				if ((object)value == null || (((IAssetBase)value).AssetKey == 0))
                {
					RemoveChild("Welririx.AssetManagement.Asset", "Vehicle");
                    _groupInspectionVehicleCostBaseData.VEHKEY = 1;
                }
                else
                {
					SetChild("Welririx.AssetManagement.Asset", "Vehicle", (IComponent)value);
                    _groupInspectionVehicleCostBaseData.VEHKEY = ((IAssetBase)value).AssetKey;
                }
                
                _groupInspectionVehicleCostBaseData.SetNotNull("VEHKEY");
                
                if (isChanged)
                {
                    InternalOnPropertyChanged("VEHKEY", _groupInspectionVehicleCostBaseData.VEHKEY);
                }
            }
        }
		
        /// <summary>
        /// <p>This method provides strongly-typed access to the VehicleType property.</p>
        /// <p>The property refers to the VehicleType field in the GRPINSPCOSTVEH table.  It uses the database
        /// column named VEHTYPE.</p>
        /// </summary>
		/// <value><p>The value is of type <see cref="Welririx.AssetManagement.Fleet.IVehicleType" />.</p>
        /// </value>
        public virtual Welririx.AssetManagement.Fleet.IVehicleType VehicleType
        {
            get
            {
                if (CanAutoLoad("VEHTYPE"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oComponent = null;
                if (_groupInspectionVehicleCostBaseData.VEHTYPE == NullDefault.StringDefault)
                {
					_groupInspectionVehicleCostBaseData.VEHTYPE = " ";
					_groupInspectionVehicleCostBaseData.SetNotNull("VEHTYPE");
                }

                oResult = this.GetChild("Welririx.AssetManagement.Fleet.VehicleType", "VehicleType", ref oComponent, true);
                if (oResult[0].Code == ResultCode.NewInstance)
                {
					((IComponentCode)(Welririx.AssetManagement.Fleet.IVehicleType)oComponent).Code = _groupInspectionVehicleCostBaseData.VEHTYPE;
                }
                else
                {
					if (oComponent != null)
					{
						_groupInspectionVehicleCostBaseData.VEHTYPE = ((IComponentCode)(Welririx.AssetManagement.Fleet.IVehicleType)oComponent).Code;
						InternalOnPropertyChanged("VEHTYPE", _groupInspectionVehicleCostBaseData.VEHTYPE);
					}
                }
				return (Welririx.AssetManagement.Fleet.IVehicleType)oComponent;
            }
			
            set
            {
                if (CanAutoLoad("VEHTYPE"))
                {
                    LoadByKey();
                }
				
                bool isChanged = false;
                if (
                ((object)value == null && _groupInspectionVehicleCostBaseData.VEHTYPE != NullDefault.StringDefault) ||
                ((object)value != null && _groupInspectionVehicleCostBaseData.VEHTYPE != ((IComponentCode)value).Code))
                {
                    _groupInspectionVehicleCostBaseData.SetDirty("VEHTYPE");
                    isChanged = true;
                }
				if ((object)value == null || (((IComponentCode)value).Code == ""))
                {
					RemoveChild("Welririx.AssetManagement.Fleet.VehicleType", "VehicleType");
                    _groupInspectionVehicleCostBaseData.VEHTYPE = " ";
                }
                else
                {
					SetChild("Welririx.AssetManagement.Fleet.VehicleType", "VehicleType", (IComponent)value);
                    _groupInspectionVehicleCostBaseData.VEHTYPE = ((IComponentCode)value).Code;
                }
                
                _groupInspectionVehicleCostBaseData.SetNotNull("VEHTYPE");
                
                if (isChanged)
                {
                    InternalOnPropertyChanged("VEHTYPE", _groupInspectionVehicleCostBaseData.VEHTYPE);
                }
            }
        }

        /// <summary>
        /// Defines the SystemLicense that this record belongs to.
        /// </summary>
        public override string SystemLicense 
        { 
            get 
            { 
                return "Asset Management"; 
            }
        }
		
        /// <summary>
        /// The data store contains the data values for this component.  The data store can be shared
        /// between multiple components to allow instances of the same business object to share data.
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _groupInspectionVehicleCostBaseData; }
        }

		/// <summary>
		/// Method to verify that all required properties of this object have valid values.  It is used when
		/// trying to determine whether or not an object is valid to save to the database.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result checkResult = Result.Success;
			Result functionResult = Result.Success;
			checkResult = base.CheckAllRequired();
			if (this.IsNull("COSTKEY") && ComponentStatus != ComponentProcessStatus.Adding)
			{
				checkResult = checkResult.Add(new Result(512441777858646L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorRequired", "CostKey", "GroupInspectionVehicleCost")));
			}
			return checkResult;
		}
		
		/// <summary>
		/// Method to verify that any children or owned business objects are in the database before saving
		/// this object.  If any child or owned business object is not in the database, the save operation will
		/// fail.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result checkResult = Result.Success;
			Result functionResult = Result.Success;
			checkResult = base.CheckChildrenInDatabase();
			if ((object)DestinationBudgetKey != null)
			{
				functionResult = ((IComponent)DestinationBudgetKey).CheckInDatabase();
				if (!functionResult.IsSuccess)
				{
					checkResult = checkResult.Add(new Result(512441777858647L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidRecord", "DestinationBudgetKey")));
					checkResult = checkResult.Add(functionResult);
				}
				else if (IsDirty("DSTBGTKEY") && !((IComponent)DestinationBudgetKey).IsEffective && ((IReadOnlyComponent)DestinationBudgetKey).IsLoaded)
				{
					checkResult = checkResult.Add(new Result(2029L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorNotEffective", "DestinationBudgetKey")));
				}
				else
				{
					DestinationBudgetKey = DestinationBudgetKey;
				}
			}
			
			if ((object)GroupInspection != null)
			{
				functionResult = ((IComponent)GroupInspection).CheckInDatabase();
				if (!functionResult.IsSuccess)
				{
					checkResult = checkResult.Add(new Result(512441777858648L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidRecord", "GroupInspection")));
					checkResult = checkResult.Add(functionResult);
				}
				else if (IsDirty("GRPINSPKEY") && !((IComponent)GroupInspection).IsEffective && ((IReadOnlyComponent)GroupInspection).IsLoaded)
				{
					checkResult = checkResult.Add(new Result(2029L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorNotEffective", "GroupInspection")));
				}
				else
				{
					GroupInspection = GroupInspection;
				}
			}
			
			if ((object)Operator != null)
			{
				functionResult = ((IComponent)Operator).CheckInDatabase();
				if (!functionResult.IsSuccess)
				{
					checkResult = checkResult.Add(new Result(512441777858649L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidRecord", "Operator")));
					checkResult = checkResult.Add(functionResult);
				}
				else if (IsDirty("OPERATOR") && !((IComponent)Operator).IsEffective && ((IReadOnlyComponent)Operator).IsLoaded)
				{
					checkResult = checkResult.Add(new Result(2029L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorNotEffective", "Operator")));
				}
				else
				{
					Operator = Operator;
				}
			}
			
			if ((object)SourceBudgetKey != null)
			{
				functionResult = ((IComponent)SourceBudgetKey).CheckInDatabase();
				if (!functionResult.IsSuccess)
				{
					checkResult = checkResult.Add(new Result(512441777858650L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidRecord", "SourceBudgetKey")));
					checkResult = checkResult.Add(functionResult);
				}
				else if (IsDirty("SRCBGTKEY") && !((IComponent)SourceBudgetKey).IsEffective && ((IReadOnlyComponent)SourceBudgetKey).IsLoaded)
				{
					checkResult = checkResult.Add(new Result(2029L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorNotEffective", "SourceBudgetKey")));
				}
				else
				{
					SourceBudgetKey = SourceBudgetKey;
				}
			}
			
			if ((object)Vehicle != null)
			{
				functionResult = ((IComponent)Vehicle).CheckInDatabase();
				if (!functionResult.IsSuccess)
				{
					checkResult = checkResult.Add(new Result(512441777858651L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidRecord", "Vehicle")));
					checkResult = checkResult.Add(functionResult);
				}
				else if (IsDirty("VEHKEY") && !((IComponent)Vehicle).IsEffective && ((IReadOnlyComponent)Vehicle).IsLoaded)
				{
					checkResult = checkResult.Add(new Result(2029L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorNotEffective", "Vehicle")));
				}
				else
				{
					Vehicle = Vehicle;
				}
			}
			
			if ((object)VehicleType != null)
			{
				functionResult = ((IComponent)VehicleType).CheckInDatabase();
				if (!functionResult.IsSuccess)
				{
					checkResult = checkResult.Add(new Result(512441777858652L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidRecord", "VehicleType")));
					checkResult = checkResult.Add(functionResult);
				}
				else if (IsDirty("VEHTYPE") && !((IComponent)VehicleType).IsEffective && ((IReadOnlyComponent)VehicleType).IsLoaded)
				{
					checkResult = checkResult.Add(new Result(2029L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorNotEffective", "VehicleType")));
				}
				else
				{
					VehicleType = VehicleType;
				}
			}
			return checkResult;
		}
		/// <summary>
		/// Method to get the value of any data field in the class by passing in the name as a string.  This
		/// method should be avoided if possible since it is not strongly typed.  This method is used for things
		/// such as data binding where the field to get the value from is determined dynamically.
		/// </summary>
		/// <param name="name">
		/// The field name to get the value for.	
		/// </param>
		/// <returns>
		/// The value of the field as an object.
		/// </returns>
		public override object GetDataValue(string name)
		{
			object returnValue = null;
			string value = name.ToUpper();
			switch (value)
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _groupInspectionVehicleCostBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _groupInspectionVehicleCostBaseData.ADDDTTM;
					break;
				}
				case "CHRGDTTM":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _groupInspectionVehicleCostBaseData.CHRGDTTM;
					break;
				}
				case "CHRGDTTMTO":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _groupInspectionVehicleCostBaseData.CHRGDTTMTO;
					break;
				}
				case "COMMENTS":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _groupInspectionVehicleCostBaseData.COMMENTS;
					break;
				}
				case "COSTKEY":
				{
					returnValue = _groupInspectionVehicleCostBaseData.COSTKEY;
					break;
				}
				case "DSTBGTKEY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _groupInspectionVehicleCostBaseData.DSTBGTKEY;
					break;
				}
				case "GRPINSPKEY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _groupInspectionVehicleCostBaseData.GRPINSPKEY;
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _groupInspectionVehicleCostBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _groupInspectionVehicleCostBaseData.MODDTTM;
					break;
				}
				case "OPERATOR":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _groupInspectionVehicleCostBaseData.OPERATOR;
					break;
				}
				case "RATE":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _groupInspectionVehicleCostBaseData.RATE;
					break;
				}
				case "SRCBGTKEY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _groupInspectionVehicleCostBaseData.SRCBGTKEY;
					break;
				}
				case "TOTCOST":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _groupInspectionVehicleCostBaseData.TOTCOST;
					break;
				}
				case "USAGE":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _groupInspectionVehicleCostBaseData.USAGE;
					break;
				}
				case "VEHKEY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _groupInspectionVehicleCostBaseData.VEHKEY;
					break;
				}
				case "VEHTYPE":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _groupInspectionVehicleCostBaseData.VEHTYPE;
					break;
				}
				default:
				{
					returnValue = base.GetDataValue(name);
					break;
				}
			}
            return returnValue;
		}
        /// <summary>
        /// <p>Method to get the FK- relationships for this, class</p>
		/// <P>Finds the relationships (links) that this class has to other classes which it uses as source classes. The method also
		/// find what links it has to other classes that use it as a source class</p>
        /// </summary>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
			Result oResult = Result.Success;

            //Relationships defined in Database "GRPINSPCOSTVEH" and Product "AssetManagement"
            if (!oFKRelationships.ContainsKey("FK_GRPINSPCOSTVEH_DSTBGTKEY1"))
            {
                CRelation oCRelation = new CRelation();
                oCRelation.Name = @"FK_GRPINSPCOSTVEH_DSTBGTKEY";
                oCRelation.FromProdFamAndTable = @"AssetManagement.GRPINSPCOSTVEH";
                oCRelation.FromKey = @"DSTBGTKEY";
                oCRelation.ToProdFamAndTable = @"Resources.BUDGETNUMBER";
                oCRelation.ToKey = @"BUDGETNUMBERKEY";
                oCRelation.CommonID = @"GroupInspectionVehicleCosts";
                oFKRelationships.Add("FK_GRPINSPCOSTVEH_DSTBGTKEY1", oCRelation);
            }

            if (!oFKRelationships.ContainsKey("GROUPINSPVEHICLECOSTS1"))
            {
                CRelation oCRelation = new CRelation();
                oCRelation.Name = @"GROUPINSPVEHICLECOSTS";
                oCRelation.FromProdFamAndTable = @"AssetManagement.GRPINSPCOSTVEH";
                oCRelation.FromKey = @"GRPINSPKEY";
                oCRelation.ToProdFamAndTable = @"AssetManagement.GROUPINSP";
                oCRelation.ToKey = @"GROUPINSPKEY";
                oCRelation.CommonID = @"GroupInspVehicleCosts";
                oFKRelationships.Add("GROUPINSPVEHICLECOSTS1", oCRelation);
            }

            if (!oFKRelationships.ContainsKey("FK_GRPINSPCOSTVEH_OPERATOR1"))
            {
                CRelation oCRelation = new CRelation();
                oCRelation.Name = @"FK_GRPINSPCOSTVEH_OPERATOR";
                oCRelation.FromProdFamAndTable = @"AssetManagement.GRPINSPCOSTVEH";
                oCRelation.FromKey = @"OPERATOR";
                oCRelation.ToProdFamAndTable = @"Resources.EMPLOYEE";
                oCRelation.ToKey = @"EMPID";
                oCRelation.CommonID = @"GroupInspectionVehicleCosts";
                oFKRelationships.Add("FK_GRPINSPCOSTVEH_OPERATOR1", oCRelation);
            }

            if (!oFKRelationships.ContainsKey("FK_GRPINSPCOSTVEH_SRCBGTKEY1"))
            {
                CRelation oCRelation = new CRelation();
                oCRelation.Name = @"FK_GRPINSPCOSTVEH_SRCBGTKEY";
                oCRelation.FromProdFamAndTable = @"AssetManagement.GRPINSPCOSTVEH";
                oCRelation.FromKey = @"SRCBGTKEY";
                oCRelation.ToProdFamAndTable = @"Resources.BUDGETNUMBER";
                oCRelation.ToKey = @"BUDGETNUMBERKEY";
                oCRelation.CommonID = @"GroupInspectionVehicleCosts";
                oFKRelationships.Add("FK_GRPINSPCOSTVEH_SRCBGTKEY1", oCRelation);
            }

            if (!oFKRelationships.ContainsKey("FK_GRPINSPCOSTVEH_VEHKEY1"))
            {
                CRelation oCRelation = new CRelation();
                oCRelation.Name = @"FK_GRPINSPCOSTVEH_VEHKEY";
                oCRelation.FromProdFamAndTable = @"AssetManagement.GRPINSPCOSTVEH";
                oCRelation.FromKey = @"VEHKEY";
                oCRelation.ToProdFamAndTable = @"AssetManagement.COMP";
                oCRelation.ToKey = @"COMPKEY";
                oCRelation.CommonID = @"GroupInspectionVehicleCosts";
                oFKRelationships.Add("FK_GRPINSPCOSTVEH_VEHKEY1", oCRelation);
            }

            if (!oFKRelationships.ContainsKey("FK_GRPINSPCOSTVEH_VEHTYPE1"))
            {
                CRelation oCRelation = new CRelation();
                oCRelation.Name = @"FK_GRPINSPCOSTVEH_VEHTYPE";
                oCRelation.FromProdFamAndTable = @"AssetManagement.GRPINSPCOSTVEH";
                oCRelation.FromKey = @"VEHTYPE";
                oCRelation.ToProdFamAndTable = @"AssetManagement.Fleet.FLEETVEHICLETYPE";
                oCRelation.ToKey = @"CODE";
                oCRelation.CommonID = @"GroupInspectionVehicleCosts";
                oFKRelationships.Add("FK_GRPINSPCOSTVEH_VEHTYPE1", oCRelation);
            }
            return oResult;
        }

        
        /// <summary>
        /// Method to get the table structure for this class.  
        /// </summary>
        /// <param name="oTable">The value stored in the static m_oSchemaTable variable.</param>
        /// <returns>
		/// <p>The method returns a Result object that contains all possible
		/// warnings and errors from the method call.</p>
		/// </returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            // Result object that is changed if any errors or warnings occur and then returned
            Result oResult = Result.Success;
            if (m_SchemaTable == null)
            {
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
					
						oTable.Name = "GRPINSPCOSTVEH";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "GroupInspectionVehicleCost";
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.GroupInspectionVehicleCost";
						oTable.TableType = TableType.Table;


						/**************ADDBY*************/
						SchemaColumn oSchemaColumn1 = new SchemaColumn();
						oSchemaColumn1.Name = "ADDBY";
						oSchemaColumn1.CommonID = "AddedBy";
						oSchemaColumn1.DataType = "V";
						oSchemaColumn1.ParentObject = oTable;
						oSchemaColumn1.Length = (short)30;
						oSchemaColumn1.UseSearchOrder = 0;
						oSchemaColumn1.ShowSearchOrder = 0;
						oSchemaColumn1.DefaultValue = "";
						oSchemaColumn1.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oSchemaColumn1);


						/**************ADDDTTM*************/
						SchemaColumn oSchemaColumn2 = new SchemaColumn();
						oSchemaColumn2.Name = "ADDDTTM";
						oSchemaColumn2.CommonID = "AddedDateTime";
						oSchemaColumn2.DataType = "T";
						oSchemaColumn2.ParentObject = oTable;
						oSchemaColumn2.Length = (short)0;
						oSchemaColumn2.UseSearchOrder = 0;
						oSchemaColumn2.ShowSearchOrder = 0;
						oSchemaColumn2.DefaultValue = "GETDATE()";
						oSchemaColumn2.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oSchemaColumn2);


						/**************CHRGDTTM*************/
						SchemaColumn oSchemaColumn3 = new SchemaColumn();
						oSchemaColumn3.Name = "CHRGDTTM";
						oSchemaColumn3.CommonID = "ChargeDateTime";
						oSchemaColumn3.DataType = "T";
						oSchemaColumn3.ParentObject = oTable;
						oSchemaColumn3.Length = (short)0;
						oSchemaColumn3.UseSearchOrder = 0;
						oSchemaColumn3.ShowSearchOrder = 0;
						oSchemaColumn3.DefaultValue = "";
						oSchemaColumn3.HasCheckConstraint = false;
						oTable.Columns.Add("CHRGDTTM", oSchemaColumn3);


						/**************CHRGDTTMTO*************/
						SchemaColumn oSchemaColumn4 = new SchemaColumn();
						oSchemaColumn4.Name = "CHRGDTTMTO";
						oSchemaColumn4.CommonID = "ChargeDateTimeEnd";
						oSchemaColumn4.DataType = "T";
						oSchemaColumn4.ParentObject = oTable;
						oSchemaColumn4.Length = (short)0;
						oSchemaColumn4.UseSearchOrder = 0;
						oSchemaColumn4.ShowSearchOrder = 0;
						oSchemaColumn4.DefaultValue = "";
						oSchemaColumn4.HasCheckConstraint = false;
						oTable.Columns.Add("CHRGDTTMTO", oSchemaColumn4);


						/**************COMMENTS*************/
						SchemaColumn oSchemaColumn5 = new SchemaColumn();
						oSchemaColumn5.Name = "COMMENTS";
						oSchemaColumn5.CommonID = "Comments";
						oSchemaColumn5.DataType = "V";
						oSchemaColumn5.ParentObject = oTable;
						oSchemaColumn5.Length = (short)300;
						oSchemaColumn5.UseSearchOrder = 0;
						oSchemaColumn5.ShowSearchOrder = 0;
						oSchemaColumn5.DefaultValue = "";
						oSchemaColumn5.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", oSchemaColumn5);


						/**************COSTKEY*************/
						SchemaColumn oSchemaColumn6 = new SchemaColumn();
						oSchemaColumn6.Name = "COSTKEY";
						oSchemaColumn6.CommonID = "CostKey";
						oSchemaColumn6.DataType = "I";
						oSchemaColumn6.ParentObject = oTable;
						oSchemaColumn6.Length = (short)0;
						oSchemaColumn6.UseSearchOrder = 0;
						oSchemaColumn6.ShowSearchOrder = 0;
						oSchemaColumn6.DefaultValue = "";
						oSchemaColumn6.HasCheckConstraint = false;
						oSchemaColumn6.Key = "PRIMARY";
						oSchemaColumn6.RefTable = "ZEQ_GRPINSPCOSTVEH";
						oTable.PrimaryKeyColl.Add("COSTKEY");
						oTable.Columns.Add("COSTKEY", oSchemaColumn6);


						/**************DSTBGTKEY*************/
						SchemaColumn oSchemaColumn7 = new SchemaColumn();
						oSchemaColumn7.Name = "DSTBGTKEY";
						oSchemaColumn7.CommonID = "DestinationBudgetKey";
						oSchemaColumn7.DataType = "I";
						oSchemaColumn7.ParentObject = oTable;
						oSchemaColumn7.Length = (short)0;
						oSchemaColumn7.UseSearchOrder = 0;
						oSchemaColumn7.ShowSearchOrder = 0;
						oSchemaColumn7.DefaultValue = "1";
						oSchemaColumn7.HasCheckConstraint = false;
						oSchemaColumn7.FKey = "Resources.BUDGETNUMBER";
						oSchemaColumn7.FKeyAsCommonID = "Resources.BudgetNumber";
						oSchemaColumn7.FKeyColName = "BUDGETNUMBERKEY";
						oTable.Columns.Add("DSTBGTKEY", oSchemaColumn7);


						/**************GRPINSPKEY*************/
						SchemaColumn oSchemaColumn8 = new SchemaColumn();
						oSchemaColumn8.Name = "GRPINSPKEY";
						oSchemaColumn8.CommonID = "GroupInspection";
						oSchemaColumn8.DataType = "I";
						oSchemaColumn8.ParentObject = oTable;
						oSchemaColumn8.Length = (short)0;
						oSchemaColumn8.UseSearchOrder = 0;
						oSchemaColumn8.ShowSearchOrder = 0;
						oSchemaColumn8.DefaultValue = "1";
						oSchemaColumn8.HasCheckConstraint = false;
						oSchemaColumn8.FKey = "AssetManagement.GROUPINSP";
						oSchemaColumn8.FKeyAsCommonID = "AssetManagement.GroupInspection";
						oSchemaColumn8.FKeyColName = "GROUPINSPKEY";
						oTable.Columns.Add("GRPINSPKEY", oSchemaColumn8);


						/**************MODBY*************/
						SchemaColumn oSchemaColumn9 = new SchemaColumn();
						oSchemaColumn9.Name = "MODBY";
						oSchemaColumn9.CommonID = "LastModifiedBy";
						oSchemaColumn9.DataType = "V";
						oSchemaColumn9.ParentObject = oTable;
						oSchemaColumn9.Length = (short)30;
						oSchemaColumn9.UseSearchOrder = 0;
						oSchemaColumn9.ShowSearchOrder = 0;
						oSchemaColumn9.DefaultValue = "";
						oSchemaColumn9.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oSchemaColumn9);


						/**************MODDTTM*************/
						SchemaColumn oSchemaColumn10 = new SchemaColumn();
						oSchemaColumn10.Name = "MODDTTM";
						oSchemaColumn10.CommonID = "LastModifiedDateTime";
						oSchemaColumn10.DataType = "T";
						oSchemaColumn10.ParentObject = oTable;
						oSchemaColumn10.Length = (short)0;
						oSchemaColumn10.UseSearchOrder = 0;
						oSchemaColumn10.ShowSearchOrder = 0;
						oSchemaColumn10.DefaultValue = "";
						oSchemaColumn10.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oSchemaColumn10);


						/**************OPERATOR*************/
						SchemaColumn oSchemaColumn11 = new SchemaColumn();
						oSchemaColumn11.Name = "OPERATOR";
						oSchemaColumn11.CommonID = "Operator";
						oSchemaColumn11.DataType = "V";
						oSchemaColumn11.ParentObject = oTable;
						oSchemaColumn11.Length = (short)12;
						oSchemaColumn11.UseSearchOrder = 0;
						oSchemaColumn11.ShowSearchOrder = 0;
						oSchemaColumn11.DefaultValue = " ";
						oSchemaColumn11.HasCheckConstraint = false;
						oSchemaColumn11.FKey = "Resources.EMPLOYEE";
						oSchemaColumn11.FKeyAsCommonID = "Resources.Employee";
						oSchemaColumn11.FKeyColName = "EMPID";
						oTable.Columns.Add("OPERATOR", oSchemaColumn11);


						/**************USAGE*************/
						SchemaColumn oSchemaColumn12 = new SchemaColumn();
						oSchemaColumn12.Name = "USAGE";
						oSchemaColumn12.CommonID = "QuantityUsed";
						oSchemaColumn12.DataType = "F";
						oSchemaColumn12.ParentObject = oTable;
						oSchemaColumn12.Length = (short)0;
						oSchemaColumn12.UseSearchOrder = 0;
						oSchemaColumn12.ShowSearchOrder = 0;
						oSchemaColumn12.DefaultValue = "";
						oSchemaColumn12.HasCheckConstraint = false;
						oTable.Columns.Add("USAGE", oSchemaColumn12);


						/**************RATE*************/
						SchemaColumn oSchemaColumn13 = new SchemaColumn();
						oSchemaColumn13.Name = "RATE";
						oSchemaColumn13.CommonID = "Rate";
						oSchemaColumn13.DataType = "C";
						oSchemaColumn13.ParentObject = oTable;
						oSchemaColumn13.Length = (short)0;
						oSchemaColumn13.UseSearchOrder = 0;
						oSchemaColumn13.ShowSearchOrder = 0;
						oSchemaColumn13.DefaultValue = "";
						oSchemaColumn13.HasCheckConstraint = false;
						oTable.Columns.Add("RATE", oSchemaColumn13);


						/**************SRCBGTKEY*************/
						SchemaColumn oSchemaColumn14 = new SchemaColumn();
						oSchemaColumn14.Name = "SRCBGTKEY";
						oSchemaColumn14.CommonID = "SourceBudgetKey";
						oSchemaColumn14.DataType = "I";
						oSchemaColumn14.ParentObject = oTable;
						oSchemaColumn14.Length = (short)0;
						oSchemaColumn14.UseSearchOrder = 0;
						oSchemaColumn14.ShowSearchOrder = 0;
						oSchemaColumn14.DefaultValue = "1";
						oSchemaColumn14.HasCheckConstraint = false;
						oSchemaColumn14.FKey = "Resources.BUDGETNUMBER";
						oSchemaColumn14.FKeyAsCommonID = "Resources.BudgetNumber";
						oSchemaColumn14.FKeyColName = "BUDGETNUMBERKEY";
						oTable.Columns.Add("SRCBGTKEY", oSchemaColumn14);


						/**************TOTCOST*************/
						SchemaColumn oSchemaColumn15 = new SchemaColumn();
						oSchemaColumn15.Name = "TOTCOST";
						oSchemaColumn15.CommonID = "TotalCost";
						oSchemaColumn15.DataType = "C";
						oSchemaColumn15.ParentObject = oTable;
						oSchemaColumn15.Length = (short)0;
						oSchemaColumn15.UseSearchOrder = 0;
						oSchemaColumn15.ShowSearchOrder = 0;
						oSchemaColumn15.DefaultValue = "";
						oSchemaColumn15.HasCheckConstraint = false;
						oTable.Columns.Add("TOTCOST", oSchemaColumn15);


						/**************VEHKEY*************/
						SchemaColumn oSchemaColumn16 = new SchemaColumn();
						oSchemaColumn16.Name = "VEHKEY";
						oSchemaColumn16.CommonID = "Vehicle";
						oSchemaColumn16.DataType = "I";
						oSchemaColumn16.ParentObject = oTable;
						oSchemaColumn16.Length = (short)0;
						oSchemaColumn16.UseSearchOrder = 0;
						oSchemaColumn16.ShowSearchOrder = 0;
						oSchemaColumn16.DefaultValue = "1";
						oSchemaColumn16.HasCheckConstraint = false;
						oSchemaColumn16.FKey = "AssetManagement.COMP";
						oSchemaColumn16.FKeyAsCommonID = "AssetManagement.Asset";
						oSchemaColumn16.FKeyColName = "COMPKEY";
						oTable.Columns.Add("VEHKEY", oSchemaColumn16);


						/**************VEHTYPE*************/
						SchemaColumn oSchemaColumn17 = new SchemaColumn();
						oSchemaColumn17.Name = "VEHTYPE";
						oSchemaColumn17.CommonID = "VehicleType";
						oSchemaColumn17.DataType = "V";
						oSchemaColumn17.ParentObject = oTable;
						oSchemaColumn17.Length = (short)10;
						oSchemaColumn17.UseSearchOrder = 0;
						oSchemaColumn17.ShowSearchOrder = 0;
						oSchemaColumn17.DefaultValue = " ";
						oSchemaColumn17.HasCheckConstraint = false;
						oSchemaColumn17.FKey = "AssetManagement.Fleet.FLEETVEHICLETYPE";
						oSchemaColumn17.FKeyAsCommonID = "AssetManagement.Fleet.VehicleType";
						oSchemaColumn17.FKeyColName = "CODE";
						oTable.Columns.Add("VEHTYPE", oSchemaColumn17);

						m_SchemaTable = oTable;
					}
				}
            }
			oTable = m_SchemaTable;
			return oResult;
        }
        /// <summary>
        /// Method to get the name of the childclass sets that exists on this object.
        /// </summary>
		/// <remarks>
		/// The name given is the fieldname under which the set is stored using SetChildSet method.  And not neccessarily
		/// the table name.
		/// </remarks>
        public static string GetTableNameOfChildCollection( string sFKCommonID)
        {
            return null;
        }
		/// <summary>
		/// Returns the tableschema used for this class.
		/// </summary>
		/// <returns>Tableschema for the componet at hand.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}
		/// <summary>
		/// Method to set the value of a data field in the class.  This method is not strongly typed and is used
		/// when the name of the field to set is determined dynamically.
		/// </summary>
		/// <param name="name">
		/// The name of the field to set.
		/// </param>
		/// <param name="value">
		/// The new value to set it to.
		/// </param>
		public override Result SetDataValue(string name, object value)
		{
			Result returnResult = Result.Success;
			string sName = name.ToUpper();
			switch (sName)
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{
						if ((System.String)value != _groupInspectionVehicleCostBaseData.ADDBY)
						{
							_groupInspectionVehicleCostBaseData.SetDirty("ADDBY");
							_groupInspectionVehicleCostBaseData.ADDBY = (System.String)value;
							InternalOnPropertyChanged("ADDBY", _groupInspectionVehicleCostBaseData.ADDBY);
						}
						if (IsEmptyValue((System.String)value))
						{
							_groupInspectionVehicleCostBaseData.SetNull("ADDBY");
						}
						else
						{
							_groupInspectionVehicleCostBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						returnResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _groupInspectionVehicleCostBaseData.ADDDTTM)
						{
							_groupInspectionVehicleCostBaseData.SetDirty("ADDDTTM");
							_groupInspectionVehicleCostBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _groupInspectionVehicleCostBaseData.ADDDTTM);
						}
						if (IsEmptyValue((System.DateTime)value))
						{
							_groupInspectionVehicleCostBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_groupInspectionVehicleCostBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						returnResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "CHRGDTTM":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _groupInspectionVehicleCostBaseData.CHRGDTTM)
						{
							_groupInspectionVehicleCostBaseData.SetDirty("CHRGDTTM");
							_groupInspectionVehicleCostBaseData.CHRGDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("CHRGDTTM", _groupInspectionVehicleCostBaseData.CHRGDTTM);
						}
						if (IsEmptyValue((System.DateTime)value))
						{
							_groupInspectionVehicleCostBaseData.SetNull("CHRGDTTM");
						}
						else
						{
							_groupInspectionVehicleCostBaseData.SetNotNull("CHRGDTTM");
						}
					}
					else
					{
						returnResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "CHRGDTTMTO":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _groupInspectionVehicleCostBaseData.CHRGDTTMTO)
						{
							_groupInspectionVehicleCostBaseData.SetDirty("CHRGDTTMTO");
							_groupInspectionVehicleCostBaseData.CHRGDTTMTO = (System.DateTime)value;
							InternalOnPropertyChanged("CHRGDTTMTO", _groupInspectionVehicleCostBaseData.CHRGDTTMTO);
						}
						if (IsEmptyValue((System.DateTime)value))
						{
							_groupInspectionVehicleCostBaseData.SetNull("CHRGDTTMTO");
						}
						else
						{
							_groupInspectionVehicleCostBaseData.SetNotNull("CHRGDTTMTO");
						}
					}
					else
					{
						returnResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "COMMENTS":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{
						if ((System.String)value != _groupInspectionVehicleCostBaseData.COMMENTS)
						{
							_groupInspectionVehicleCostBaseData.SetDirty("COMMENTS");
							_groupInspectionVehicleCostBaseData.COMMENTS = (System.String)value;
							InternalOnPropertyChanged("COMMENTS", _groupInspectionVehicleCostBaseData.COMMENTS);
						}
						if (IsEmptyValue((System.String)value))
						{
							_groupInspectionVehicleCostBaseData.SetNull("COMMENTS");
						}
						else
						{
							_groupInspectionVehicleCostBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						returnResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "COSTKEY":
				{
					if (value is System.Int32)
					{
						if ((System.Int32)value != _groupInspectionVehicleCostBaseData.COSTKEY)
						{
							_groupInspectionVehicleCostBaseData.SetDirty("COSTKEY");
							IsValid = false;
							IsLoaded = false;
							_groupInspectionVehicleCostBaseData.COSTKEY = (System.Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("COSTKEY", _groupInspectionVehicleCostBaseData.COSTKEY);
						}
						if (IsEmptyValue((System.Int32)value))
						{
							_groupInspectionVehicleCostBaseData.SetNull("COSTKEY");
						}
						else
						{
							_groupInspectionVehicleCostBaseData.SetNotNull("COSTKEY");
						}
					}
					else
					{
						returnResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "DSTBGTKEY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Int32)
					{
						if ((System.Int32)value != _groupInspectionVehicleCostBaseData.DSTBGTKEY)
						{
							_groupInspectionVehicleCostBaseData.SetDirty("DSTBGTKEY");
							_groupInspectionVehicleCostBaseData.DSTBGTKEY = (System.Int32)value;
							InternalOnPropertyChanged("DSTBGTKEY", _groupInspectionVehicleCostBaseData.DSTBGTKEY);
						}
						if (IsEmptyValue((System.Int32)value))
						{
							_groupInspectionVehicleCostBaseData.SetNull("DSTBGTKEY");
						}
						else
						{
							_groupInspectionVehicleCostBaseData.SetNotNull("DSTBGTKEY");
						}
					}
					else
					{
						returnResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "GRPINSPKEY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Int32)
					{
						if ((System.Int32)value != _groupInspectionVehicleCostBaseData.GRPINSPKEY)
						{
							_groupInspectionVehicleCostBaseData.SetDirty("GRPINSPKEY");
							_groupInspectionVehicleCostBaseData.GRPINSPKEY = (System.Int32)value;
							InternalOnPropertyChanged("GRPINSPKEY", _groupInspectionVehicleCostBaseData.GRPINSPKEY);
						}
						if (IsEmptyValue((System.Int32)value))
						{
							_groupInspectionVehicleCostBaseData.SetNull("GRPINSPKEY");
						}
						else
						{
							_groupInspectionVehicleCostBaseData.SetNotNull("GRPINSPKEY");
						}
					}
					else
					{
						returnResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{
						if ((System.String)value != _groupInspectionVehicleCostBaseData.MODBY)
						{
							_groupInspectionVehicleCostBaseData.SetDirty("MODBY");
							_groupInspectionVehicleCostBaseData.MODBY = (System.String)value;
							InternalOnPropertyChanged("MODBY", _groupInspectionVehicleCostBaseData.MODBY);
						}
						if (IsEmptyValue((System.String)value))
						{
							_groupInspectionVehicleCostBaseData.SetNull("MODBY");
						}
						else
						{
							_groupInspectionVehicleCostBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						returnResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _groupInspectionVehicleCostBaseData.MODDTTM)
						{
							_groupInspectionVehicleCostBaseData.SetDirty("MODDTTM");
							_groupInspectionVehicleCostBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _groupInspectionVehicleCostBaseData.MODDTTM);
						}
						if (IsEmptyValue((System.DateTime)value))
						{
							_groupInspectionVehicleCostBaseData.SetNull("MODDTTM");
						}
						else
						{
							_groupInspectionVehicleCostBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						returnResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "OPERATOR":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{
						if ((System.String)value != _groupInspectionVehicleCostBaseData.OPERATOR)
						{
							_groupInspectionVehicleCostBaseData.SetDirty("OPERATOR");
							_groupInspectionVehicleCostBaseData.OPERATOR = (System.String)value;
							InternalOnPropertyChanged("OPERATOR", _groupInspectionVehicleCostBaseData.OPERATOR);
						}
						if (IsEmptyValue((System.String)value))
						{
							_groupInspectionVehicleCostBaseData.SetNull("OPERATOR");
						}
						else
						{
							_groupInspectionVehicleCostBaseData.SetNotNull("OPERATOR");
						}
					}
					else
					{
						returnResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "RATE":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Decimal)
					{
						if ((System.Decimal)value != _groupInspectionVehicleCostBaseData.RATE)
						{
							_groupInspectionVehicleCostBaseData.SetDirty("RATE");
							_groupInspectionVehicleCostBaseData.RATE = Math.Round((System.Decimal)value, 4);
							InternalOnPropertyChanged("RATE", _groupInspectionVehicleCostBaseData.RATE);
						}
						if (IsEmptyValue((System.Decimal)value))
						{
							_groupInspectionVehicleCostBaseData.SetNull("RATE");
						}
						else
						{
							_groupInspectionVehicleCostBaseData.SetNotNull("RATE");
						}
					}
					else
					{
						returnResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					}
					break;
				}
				case "SRCBGTKEY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Int32)
					{
						if ((System.Int32)value != _groupInspectionVehicleCostBaseData.SRCBGTKEY)
						{
							_groupInspectionVehicleCostBaseData.SetDirty("SRCBGTKEY");
							_groupInspectionVehicleCostBaseData.SRCBGTKEY = (System.Int32)value;
							InternalOnPropertyChanged("SRCBGTKEY", _groupInspectionVehicleCostBaseData.SRCBGTKEY);
						}
						if (IsEmptyValue((System.Int32)value))
						{
							_groupInspectionVehicleCostBaseData.SetNull("SRCBGTKEY");
						}
						else
						{
							_groupInspectionVehicleCostBaseData.SetNotNull("SRCBGTKEY");
						}
					}
					else
					{
						returnResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "TOTCOST":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Decimal)
					{
						if ((System.Decimal)value != _groupInspectionVehicleCostBaseData.TOTCOST)
						{
							_groupInspectionVehicleCostBaseData.SetDirty("TOTCOST");
							_groupInspectionVehicleCostBaseData.TOTCOST = Math.Round((System.Decimal)value, 4);
							InternalOnPropertyChanged("TOTCOST", _groupInspectionVehicleCostBaseData.TOTCOST);
						}
						if (IsEmptyValue((System.Decimal)value))
						{
							_groupInspectionVehicleCostBaseData.SetNull("TOTCOST");
						}
						else
						{
							_groupInspectionVehicleCostBaseData.SetNotNull("TOTCOST");
						}
					}
					else
					{
						returnResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					}
					break;
				}
				case "USAGE":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Double)
					{
						if ((System.Double)value != _groupInspectionVehicleCostBaseData.USAGE)
						{
							_groupInspectionVehicleCostBaseData.SetDirty("USAGE");
							_groupInspectionVehicleCostBaseData.USAGE = (System.Double)value;
							InternalOnPropertyChanged("USAGE", _groupInspectionVehicleCostBaseData.USAGE);
						}
						if (IsEmptyValue((System.Double)value))
						{
							_groupInspectionVehicleCostBaseData.SetNull("USAGE");
						}
						else
						{
							_groupInspectionVehicleCostBaseData.SetNotNull("USAGE");
						}
					}
					else
					{
						returnResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					}
					break;
				}
				case "VEHKEY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Int32)
					{
						if ((System.Int32)value != _groupInspectionVehicleCostBaseData.VEHKEY)
						{
							_groupInspectionVehicleCostBaseData.SetDirty("VEHKEY");
							_groupInspectionVehicleCostBaseData.VEHKEY = (System.Int32)value;
							InternalOnPropertyChanged("VEHKEY", _groupInspectionVehicleCostBaseData.VEHKEY);
						}
						if (IsEmptyValue((System.Int32)value))
						{
							_groupInspectionVehicleCostBaseData.SetNull("VEHKEY");
						}
						else
						{
							_groupInspectionVehicleCostBaseData.SetNotNull("VEHKEY");
						}
					}
					else
					{
						returnResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "VEHTYPE":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{
						if ((System.String)value != _groupInspectionVehicleCostBaseData.VEHTYPE)
						{
							_groupInspectionVehicleCostBaseData.SetDirty("VEHTYPE");
							_groupInspectionVehicleCostBaseData.VEHTYPE = (System.String)value;
							InternalOnPropertyChanged("VEHTYPE", _groupInspectionVehicleCostBaseData.VEHTYPE);
						}
						if (IsEmptyValue((System.String)value))
						{
							_groupInspectionVehicleCostBaseData.SetNull("VEHTYPE");
						}
						else
						{
							_groupInspectionVehicleCostBaseData.SetNotNull("VEHTYPE");
						}
					}
					else
					{
						returnResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				default:
				{
					returnResult = base.SetDataValue(name, value);
					break;
				}
			}
            return returnResult;
		}
		
		/// <summary>
		/// Method to set the default values for the object.
		/// </summary>
		public override void SetDefaultValues()
		{
			_groupInspectionVehicleCostBaseData.ADDBY = NullDefault.StringDefault;

			_groupInspectionVehicleCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;

			_groupInspectionVehicleCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;

			_groupInspectionVehicleCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;

			_groupInspectionVehicleCostBaseData.COMMENTS = NullDefault.StringDefault;

			_groupInspectionVehicleCostBaseData.COSTKEY = NullDefault.IntDefault;

			_groupInspectionVehicleCostBaseData.DSTBGTKEY = NullDefault.IntDefault;

			_groupInspectionVehicleCostBaseData.GRPINSPKEY = NullDefault.IntDefault;

			_groupInspectionVehicleCostBaseData.MODBY = NullDefault.StringDefault;

			_groupInspectionVehicleCostBaseData.MODDTTM = NullDefault.DateTimeDefault;

			_groupInspectionVehicleCostBaseData.OPERATOR = NullDefault.StringDefault;

			_groupInspectionVehicleCostBaseData.RATE = NullDefault.DecimalDefault;

			_groupInspectionVehicleCostBaseData.SRCBGTKEY = NullDefault.IntDefault;

			_groupInspectionVehicleCostBaseData.TOTCOST = NullDefault.DecimalDefault;

			_groupInspectionVehicleCostBaseData.USAGE = NullDefault.DoubleDefault;

			_groupInspectionVehicleCostBaseData.VEHKEY = NullDefault.IntDefault;

			_groupInspectionVehicleCostBaseData.VEHTYPE = NullDefault.StringDefault;

			 
            base.SetDefaultValues();
			
		}

		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// Structure to hold the data for this class.
		/// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class GroupInspectionVehicleCostBaseData : ComponentData<GroupInspectionVehicleCostBaseData>
		{
			/// <summary>
			/// <p>Internal member to hold the value of the ADDBY field.</p>
			/// <p>Data type = VARCHAR2, column length = 30, is key = no, is nullable = yes.  </p>				
			/// <p>See <see cref="GroupInspectionVehicleCostBase.AddedBy">GroupInspectionVehicleCost.AddedBy</see></p>.
			/// </summary>
			public System.String ADDBY;

			/// <summary>
			/// <p>Internal member to hold the value of the ADDDTTM field.</p>
			/// <p>Data type = TIMESTAMP(6), column length = 0, is key = no, is nullable = yes.  </p>				
			/// <p>See <see cref="GroupInspectionVehicleCostBase.AddedDateTime">GroupInspectionVehicleCost.AddedDateTime</see></p>.
			/// </summary>
			public System.DateTime ADDDTTM;

			/// <summary>
			/// <p>Internal member to hold the value of the CHRGDTTM field.</p>
			/// <p>Data type = TIMESTAMP(6), column length = 0, is key = no, is nullable = yes.  </p>				
			/// <p>See <see cref="GroupInspectionVehicleCostBase.ChargeDateTime">GroupInspectionVehicleCost.ChargeDateTime</see></p>.
			/// </summary>
			public System.DateTime CHRGDTTM;

			/// <summary>
			/// <p>Internal member to hold the value of the CHRGDTTMTO field.</p>
			/// <p>Data type = TIMESTAMP(6), column length = 0, is key = no, is nullable = yes.  </p>				
			/// <p>See <see cref="GroupInspectionVehicleCostBase.ChargeDateTimeEnd">GroupInspectionVehicleCost.ChargeDateTimeEnd</see></p>.
			/// </summary>
			public System.DateTime CHRGDTTMTO;

			/// <summary>
			/// <p>Internal member to hold the value of the COMMENTS field.</p>
			/// <p>Data type = VARCHAR2, column length = 300, is key = no, is nullable = yes.  </p>				
			/// <p>See <see cref="GroupInspectionVehicleCostBase.Comments">GroupInspectionVehicleCost.Comments</see></p>.
			/// </summary>
			public System.String COMMENTS;

			/// <summary>
			/// <p>Internal member to hold the value of the COSTKEY field.</p>
			/// <p>Data type = NUMBER, column length = 22, is key = yes, is nullable = yes.  </p>				
			/// <p>See <see cref="GroupInspectionVehicleCostBase.CostKey">GroupInspectionVehicleCost.CostKey</see></p>.
			/// </summary>
			public System.Int32 COSTKEY;

			/// <summary>
			/// <p>Internal member to hold the value of the DSTBGTKEY field.</p>
			/// <p>Data type = NUMBER, column length = 22, is key = no, is nullable = yes.  </p>				
			/// <p>See <see cref="GroupInspectionVehicleCostBase.DestinationBudgetKey">GroupInspectionVehicleCost.DestinationBudgetKey</see></p>.
			/// </summary>
			public System.Int32 DSTBGTKEY;

			/// <summary>
			/// <p>Internal member to hold the value of the GRPINSPKEY field.</p>
			/// <p>Data type = NUMBER, column length = 22, is key = no, is nullable = yes.  </p>				
			/// <p>See <see cref="GroupInspectionVehicleCostBase.GroupInspection">GroupInspectionVehicleCost.GroupInspection</see></p>.
			/// </summary>
			public System.Int32 GRPINSPKEY;

			/// <summary>
			/// <p>Internal member to hold the value of the MODBY field.</p>
			/// <p>Data type = VARCHAR2, column length = 30, is key = no, is nullable = yes.  </p>				
			/// <p>See <see cref="GroupInspectionVehicleCostBase.LastModifiedBy">GroupInspectionVehicleCost.LastModifiedBy</see></p>.
			/// </summary>
			public System.String MODBY;

			/// <summary>
			/// <p>Internal member to hold the value of the MODDTTM field.</p>
			/// <p>Data type = TIMESTAMP(6), column length = 0, is key = no, is nullable = yes.  </p>				
			/// <p>See <see cref="GroupInspectionVehicleCostBase.LastModifiedDateTime">GroupInspectionVehicleCost.LastModifiedDateTime</see></p>.
			/// </summary>
			public System.DateTime MODDTTM;

			/// <summary>
			/// <p>Internal member to hold the value of the OPERATOR field.</p>
			/// <p>Data type = VARCHAR2, column length = 12, is key = no, is nullable = yes.  </p>				
			/// <p>See <see cref="GroupInspectionVehicleCostBase.Operator">GroupInspectionVehicleCost.Operator</see></p>.
			/// </summary>
			public System.String OPERATOR;

			/// <summary>
			/// <p>Internal member to hold the value of the RATE field.</p>
			/// <p>Data type = NUMBER, column length = 22, is key = no, is nullable = yes.  </p>				
			/// <p>See <see cref="GroupInspectionVehicleCostBase.Rate">GroupInspectionVehicleCost.Rate</see></p>.
			/// </summary>
			public System.Decimal RATE;

			/// <summary>
			/// <p>Internal member to hold the value of the SRCBGTKEY field.</p>
			/// <p>Data type = NUMBER, column length = 22, is key = no, is nullable = yes.  </p>				
			/// <p>See <see cref="GroupInspectionVehicleCostBase.SourceBudgetKey">GroupInspectionVehicleCost.SourceBudgetKey</see></p>.
			/// </summary>
			public System.Int32 SRCBGTKEY;

			/// <summary>
			/// <p>Internal member to hold the value of the TOTCOST field.</p>
			/// <p>Data type = NUMBER, column length = 22, is key = no, is nullable = yes.  </p>				
			/// <p>See <see cref="GroupInspectionVehicleCostBase.TotalCost">GroupInspectionVehicleCost.TotalCost</see></p>.
			/// </summary>
			public System.Decimal TOTCOST;

			/// <summary>
			/// <p>Internal member to hold the value of the USAGE field.</p>
			/// <p>Data type = FLOAT, column length = 0, is key = no, is nullable = yes.  </p>				
			/// <p>See <see cref="GroupInspectionVehicleCostBase.QuantityUsed">GroupInspectionVehicleCost.QuantityUsed</see></p>.
			/// </summary>
			public System.Double USAGE;

			/// <summary>
			/// <p>Internal member to hold the value of the VEHKEY field.</p>
			/// <p>Data type = NUMBER, column length = 22, is key = no, is nullable = yes.  </p>				
			/// <p>See <see cref="GroupInspectionVehicleCostBase.Vehicle">GroupInspectionVehicleCost.Vehicle</see></p>.
			/// </summary>
			public System.Int32 VEHKEY;

			/// <summary>
			/// <p>Internal member to hold the value of the VEHTYPE field.</p>
			/// <p>Data type = VARCHAR2, column length = 10, is key = no, is nullable = yes.  </p>				
			/// <p>See <see cref="GroupInspectionVehicleCostBase.VehicleType">GroupInspectionVehicleCost.VehicleType</see></p>.
			/// </summary>
			public System.String VEHTYPE;

			/// <summary>
			/// Constructor for the GroupInspectionVehicleCostBaseData class.
			/// </summary>
			public GroupInspectionVehicleCostBaseData() : base(17 )
			{
			}
			/// <summary>
			/// Returns the index of the named column, or -1 if the column is unknown.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int returnValue = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
					{
						returnValue = 0;
						break;
					}
					case "ADDDTTM":
					{
						returnValue = 1;
						break;
					}
					case "CHRGDTTM":
					{
						returnValue = 2;
						break;
					}
					case "CHRGDTTMTO":
					{
						returnValue = 3;
						break;
					}
					case "COMMENTS":
					{
						returnValue = 4;
						break;
					}
					case "COSTKEY":
					{
						returnValue = 5;
						break;
					}
					case "DSTBGTKEY":
					{
						returnValue = 6;
						break;
					}
					case "GRPINSPKEY":
					{
						returnValue = 7;
						break;
					}
					case "MODBY":
					{
						returnValue = 8;
						break;
					}
					case "MODDTTM":
					{
						returnValue = 9;
						break;
					}
					case "OPERATOR":
					{
						returnValue = 10;
						break;
					}
					case "RATE":
					{
						returnValue = 11;
						break;
					}
					case "SRCBGTKEY":
					{
						returnValue = 12;
						break;
					}
					case "TOTCOST":
					{
						returnValue = 13;
						break;
					}
					case "USAGE":
					{
						returnValue = 14;
						break;
					}
					case "VEHKEY":
					{
						returnValue = 15;
						break;
					}
					case "VEHTYPE":
					{
						returnValue = 16;
						break;
					}
				}
				return returnValue;
			}
			
			/// <summary>
			/// Internal method to copy one data store into another.
			/// </summary>
			protected override void Copy(GroupInspectionVehicleCostBaseData from, GroupInspectionVehicleCostBaseData to)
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
				to.OPERATOR = from.OPERATOR;
				to.RATE = from.RATE;
				to.SRCBGTKEY = from.SRCBGTKEY;
				to.TOTCOST = from.TOTCOST;
				to.USAGE = from.USAGE;
				to.VEHKEY = from.VEHKEY;
				to.VEHTYPE = from.VEHTYPE;
			}
		}
	}
}
