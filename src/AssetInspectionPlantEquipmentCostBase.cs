#region Using Directives

using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

using Welririx.Resources;
using Welririx.AssetManagement.Plant;


#endregion

namespace Welririx.AssetManagement
{
    /// <summary>
    /// Represents the base class for the AssetInspectionPlantEquipmentCost Class in the Assetmanagement.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class AssetInspectionPlantEquipmentCostBase : Component, IAssetInspectionPlantEquipmentCostBase
    {

        /// <summary>
        /// <para>The model's data store. Keeps the individual properties in synch.</para>
        /// </summary>
        private AssetInspectionPlantEquipmentCostBase.AssetInspectionPlantEquipmentCostBaseData _assetInspectionPlantEquipmentCostBaseData = new AssetInspectionPlantEquipmentCostBase.AssetInspectionPlantEquipmentCostBaseData();


        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        /// <summary>
        /// Constructor
        /// </summary>
        public AssetInspectionPlantEquipmentCostBase()
        {
            m_sTableName = "INSPCOSTPEQ";

            this.KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));

            SetDefaultValues();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public AssetInspectionPlantEquipmentCostBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "INSPCOSTPEQ";

            this.KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));

            SetDefaultValues();
        }

        #region Public Model Methods
        /// <summary> 
        /// Asset 
        /// </summary>
        public virtual IAsset Asset
        {
            get
            {
                if (this.CanAutoLoad("COMPKEY")) this.LoadByKey();

                Result resAsset   = null;
                IComponent compAsset = null;
                if (this._assetInspectionPlantEquipmentCostBaseData.COMPKEY == NullDefault.IntDefault)
                {
                    this._assetInspectionPlantEquipmentCostBaseData.COMPKEY = 1;
                    this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("COMPKEY");
                }

                resAsset = GetChild("Welririx.AssetManagement.Asset", "Asset", ref compAsset, true);
                if (resAsset[0].Code == ResultCode.NewInstance)
                {
                    ((IAssetBase)(IAsset)compAsset).AssetKey = this._assetInspectionPlantEquipmentCostBaseData.COMPKEY;
                }
                else if (compAsset != null)
                {
                    this._assetInspectionPlantEquipmentCostBaseData.COMPKEY = ((IAssetBase)(IAsset)compAsset).AssetKey;
                    InternalOnPropertyChanged("COMPKEY", this._assetInspectionPlantEquipmentCostBaseData.COMPKEY);
                }

                return (IAsset)compAsset;
            }
            set
            {
                if (this.CanAutoLoad("COMPKEY")) this.LoadByKey();

                bool bChanged = false;
                if ((value == null && this._assetInspectionPlantEquipmentCostBaseData.COMPKEY != NullDefault.IntDefault)
                 || (value != null && this._assetInspectionPlantEquipmentCostBaseData.COMPKEY != ((IAssetBase)value).AssetKey))
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetDirty("COMPKEY");
                    bChanged = true;
                }

                if (value == null || ((IAssetBase)value).AssetKey == 0)
                {
                    RemoveChild("Welririx.AssetManagement.Asset", "Asset");
                    this._assetInspectionPlantEquipmentCostBaseData.COMPKEY = 1;
                }
                else
                {
                    SetChild("Welririx.AssetManagement.Asset", "Asset", (IComponent)value);
                    this._assetInspectionPlantEquipmentCostBaseData.COMPKEY = ((IAssetBase)value).AssetKey;
                }
                this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("COMPKEY");
                if (bChanged) InternalOnPropertyChanged("COMPKEY", this._assetInspectionPlantEquipmentCostBaseData.COMPKEY);
            }
        }

        /// <summary> 
        /// AssetType 
        /// </summary>
        public virtual IAssetType AssetType
        {
            get
            {
                if (this.CanAutoLoad("COMPTYPE")) this.LoadByKey();

                Result resAssetType   = null;
                IComponent compAssetType = null;
                if (this._assetInspectionPlantEquipmentCostBaseData.COMPTYPE == NullDefault.IntDefault)
                {
                    this._assetInspectionPlantEquipmentCostBaseData.COMPTYPE = 1;
                    this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("COMPTYPE");
                }

                resAssetType = GetChild("Welririx.AssetManagement.AssetType", "AssetType", ref compAssetType, true);
                if (resAssetType[0].Code == ResultCode.NewInstance)
                {
                    ((IAssetTypeBase)(IAssetType)compAssetType).AssetType = this._assetInspectionPlantEquipmentCostBaseData.COMPTYPE;
                }
                else if (compAssetType != null)
                {
                    this._assetInspectionPlantEquipmentCostBaseData.COMPTYPE = ((IAssetTypeBase)(IAssetType)compAssetType).AssetType;
                    InternalOnPropertyChanged("COMPTYPE", this._assetInspectionPlantEquipmentCostBaseData.COMPTYPE);
                }

                return (IAssetType)compAssetType;
            }
            set
            {
                if (this.CanAutoLoad("COMPTYPE")) this.LoadByKey();

                bool bChanged = false;
                if ((value == null && this._assetInspectionPlantEquipmentCostBaseData.COMPTYPE != NullDefault.IntDefault)
                 || (value != null && this._assetInspectionPlantEquipmentCostBaseData.COMPTYPE != ((IAssetTypeBase)value).AssetType))
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetDirty("COMPTYPE");
                    bChanged = true;
                }

                if (value == null || ((IAssetTypeBase)value).AssetType == 0)
                {
                    RemoveChild("Welririx.AssetManagement.AssetType", "AssetType");
                    this._assetInspectionPlantEquipmentCostBaseData.COMPTYPE = 1;
                }
                else
                {
                    SetChild("Welririx.AssetManagement.AssetType", "AssetType", (IComponent)value);
                    this._assetInspectionPlantEquipmentCostBaseData.COMPTYPE = ((IAssetTypeBase)value).AssetType;
                }
                this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("COMPTYPE");
                if (bChanged) InternalOnPropertyChanged("COMPTYPE", this._assetInspectionPlantEquipmentCostBaseData.COMPTYPE);
            }
        }

        /// <summary> 
        /// ChargeDateTime 
        /// </summary>
        public virtual DateTime ChargeDateTime
        {
            get
            {
                if (this.CanAutoLoad("CHRGDTTM")) this.LoadByKey();
                return this._assetInspectionPlantEquipmentCostBaseData.CHRGDTTM;
            }
            set
            {
                if (this.CanAutoLoad("CHRGDTTM")) this.LoadByKey();
                bool bChanged = false;

                if (this._assetInspectionPlantEquipmentCostBaseData.CHRGDTTM != value)
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetDirty("CHRGDTTM");
                    bChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetNull("CHRGDTTM");
                    this._assetInspectionPlantEquipmentCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("CHRGDTTM");
                    this._assetInspectionPlantEquipmentCostBaseData.CHRGDTTM = value;
                }
                if (bChanged) InternalOnPropertyChanged("CHRGDTTM", this._assetInspectionPlantEquipmentCostBaseData.CHRGDTTM);
            }
        }  

        /// <summary> 
        /// ChargeDateTimeEnd 
        /// </summary>
        public virtual DateTime ChargeDateTimeEnd
        {
            get
            {
                if (this.CanAutoLoad("CHRGDTTMTO")) this.LoadByKey();
                return this._assetInspectionPlantEquipmentCostBaseData.CHRGDTTMTO;
            }
            set
            {
                if (this.CanAutoLoad("CHRGDTTMTO")) this.LoadByKey();
                bool bChanged = false;

                if (this._assetInspectionPlantEquipmentCostBaseData.CHRGDTTMTO != value)
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetDirty("CHRGDTTMTO");
                    bChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetNull("CHRGDTTMTO");
                    this._assetInspectionPlantEquipmentCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
                }
                else
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("CHRGDTTMTO");
                    this._assetInspectionPlantEquipmentCostBaseData.CHRGDTTMTO = value;
                }
                if (bChanged) InternalOnPropertyChanged("CHRGDTTMTO", this._assetInspectionPlantEquipmentCostBaseData.CHRGDTTMTO);
            }
        }  

        /// <summary> 
        /// Comments 
        /// </summary>
        public virtual string Comments
        {
            get
            {
                if (this.CanAutoLoad("COMMENTS")) this.LoadByKey();
                return this._assetInspectionPlantEquipmentCostBaseData.COMMENTS;
            }
            set
            {
                if (this.CanAutoLoad("COMMENTS")) this.LoadByKey();
                bool bChanged = false;

                if (this._assetInspectionPlantEquipmentCostBaseData.COMMENTS != value)
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetDirty("COMMENTS");
                    bChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetNull("COMMENTS");
                    this._assetInspectionPlantEquipmentCostBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("COMMENTS");
                    this._assetInspectionPlantEquipmentCostBaseData.COMMENTS = value;
                }
                if (bChanged) InternalOnPropertyChanged("COMMENTS", this._assetInspectionPlantEquipmentCostBaseData.COMMENTS);
            }
        }  

        /// <summary> 
        /// CostKey 
        /// </summary>
        public virtual int CostKey
        {
            get
            {
                return this._assetInspectionPlantEquipmentCostBaseData.COSTKEY; 
            }
            set
            {
                bool bChanged = false;
                bool bPChanged = false;

                if (this._assetInspectionPlantEquipmentCostBaseData.COSTKEY != value)
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetDirty("COSTKEY");
                    bPChanged = true;
                    this.IsValid = false; this.IsLoaded = false;
                    bChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetNull("COSTKEY");
                    this._assetInspectionPlantEquipmentCostBaseData.COSTKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("COSTKEY");
                    this._assetInspectionPlantEquipmentCostBaseData.COSTKEY = value;
                }
                if (bChanged) NotifyParent();
                if (bPChanged) InternalOnPropertyChanged("COSTKEY", this._assetInspectionPlantEquipmentCostBaseData.COSTKEY); 
            }
        }

        /// <summary> 
        /// DestinationBudgetKey 
        /// </summary>
        public virtual IBudgetNumber DestinationBudgetKey
        {
            get
            {
                if (this.CanAutoLoad("DSTBGTKEY")) this.LoadByKey();

                Result resBudgetNumber   = null;
                IComponent compBudgetNumber = null;
                if (this._assetInspectionPlantEquipmentCostBaseData.DSTBGTKEY == NullDefault.IntDefault)
                {
                    this._assetInspectionPlantEquipmentCostBaseData.DSTBGTKEY = 1;
                    this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("DSTBGTKEY");
                }

                resBudgetNumber = GetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", ref compBudgetNumber, true);
                if (resBudgetNumber[0].Code == ResultCode.NewInstance)
                {
                    ((IBudgetNumberBase)(IBudgetNumber)compBudgetNumber).BudgetNumberKey = this._assetInspectionPlantEquipmentCostBaseData.DSTBGTKEY;
                }
                else if (compBudgetNumber != null)
                {
                    this._assetInspectionPlantEquipmentCostBaseData.DSTBGTKEY = ((IBudgetNumberBase)(IBudgetNumber)compBudgetNumber).BudgetNumberKey;
                    InternalOnPropertyChanged("DSTBGTKEY", this._assetInspectionPlantEquipmentCostBaseData.DSTBGTKEY);
                }

                return (IBudgetNumber)compBudgetNumber;
            }
            set
            {
                if (this.CanAutoLoad("DSTBGTKEY")) this.LoadByKey();

                bool bChanged = false;
                if ((value == null && this._assetInspectionPlantEquipmentCostBaseData.DSTBGTKEY != NullDefault.IntDefault)
                 || (value != null && this._assetInspectionPlantEquipmentCostBaseData.DSTBGTKEY != ((IBudgetNumberBase)value).BudgetNumberKey))
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetDirty("DSTBGTKEY");
                    bChanged = true;
                }

                if (value == null || ((IBudgetNumberBase)value).BudgetNumberKey == 0)
                {
                    RemoveChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey");
                    this._assetInspectionPlantEquipmentCostBaseData.DSTBGTKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", (IComponent)value);
                    this._assetInspectionPlantEquipmentCostBaseData.DSTBGTKEY = ((IBudgetNumberBase)value).BudgetNumberKey;
                }
                this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("DSTBGTKEY");
                if (bChanged) InternalOnPropertyChanged("DSTBGTKEY", this._assetInspectionPlantEquipmentCostBaseData.DSTBGTKEY);
            }
        }

        /// <summary> 
        /// EquipmentType 
        /// </summary>
        public virtual IPlantEquipmentType EquipmentType
        {
            get
            {
                if (this.CanAutoLoad("EQTYPE")) this.LoadByKey();

                Result resPlantEquipmentType   = null;
                IComponent compPlantEquipmentType = null;
                if (this._assetInspectionPlantEquipmentCostBaseData.EQTYPE == NullDefault.StringDefault)
                {
                    this._assetInspectionPlantEquipmentCostBaseData.EQTYPE = " ";
                    this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("EQTYPE");
                }

                resPlantEquipmentType = GetChild("Welririx.AssetManagement.Plant.PlantEquipmentType", "EquipmentType", ref compPlantEquipmentType, true);
                if (resPlantEquipmentType[0].Code == ResultCode.NewInstance)
                {
                    ((IComponentCode)(IPlantEquipmentType)compPlantEquipmentType).Code = this._assetInspectionPlantEquipmentCostBaseData.EQTYPE;
                }
                else if (compPlantEquipmentType != null)
                {
                    this._assetInspectionPlantEquipmentCostBaseData.EQTYPE = ((IComponentCode)(IPlantEquipmentType)compPlantEquipmentType).Code;
                    InternalOnPropertyChanged("EQTYPE", this._assetInspectionPlantEquipmentCostBaseData.EQTYPE);
                }

                return (IPlantEquipmentType)compPlantEquipmentType;
            }
            set
            {
                if (this.CanAutoLoad("EQTYPE")) this.LoadByKey();

                bool bChanged = false;
                if ((value == null && this._assetInspectionPlantEquipmentCostBaseData.EQTYPE != NullDefault.StringDefault)
                 || (value != null && this._assetInspectionPlantEquipmentCostBaseData.EQTYPE != ((IComponentCode)value).Code))
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetDirty("EQTYPE");
                    bChanged = true;
                }

                if (value == null || ((IComponentCode)value).Code == "")
                {
                    RemoveChild("Welririx.AssetManagement.Plant.PlantEquipmentType", "EquipmentType");
                    this._assetInspectionPlantEquipmentCostBaseData.EQTYPE = " ";
                }
                else
                {
                    SetChild("Welririx.AssetManagement.Plant.PlantEquipmentType", "EquipmentType", (IComponent)value);
                    this._assetInspectionPlantEquipmentCostBaseData.EQTYPE = ((IComponentCode)value).Code;
                }
                this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("EQTYPE");
                if (bChanged) InternalOnPropertyChanged("EQTYPE", this._assetInspectionPlantEquipmentCostBaseData.EQTYPE);
            }
        }

        /// <summary> 
        /// EquipmentUnit 
        /// </summary>
        public virtual IAsset EquipmentUnit
        {
            get
            {
                if (this.CanAutoLoad("EQKEY")) this.LoadByKey();

                Result resEquipmentUnit   = null;
                IComponent compEquipmentUnit = null;
                if (this._assetInspectionPlantEquipmentCostBaseData.EQKEY == NullDefault.IntDefault)
                {
                    this._assetInspectionPlantEquipmentCostBaseData.EQKEY = 1;
                    this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("EQKEY");
                }

                resEquipmentUnit = GetChild("Welririx.AssetManagement.Asset", "EquipmentUnit", ref compEquipmentUnit, true);
                if (resEquipmentUnit[0].Code == ResultCode.NewInstance)
                {
                    ((IAssetBase)(IAsset)compEquipmentUnit).AssetKey = this._assetInspectionPlantEquipmentCostBaseData.EQKEY;
                }
                else if (compEquipmentUnit != null)
                {
                    this._assetInspectionPlantEquipmentCostBaseData.EQKEY = ((IAssetBase)(IAsset)compEquipmentUnit).AssetKey;
                    InternalOnPropertyChanged("EQKEY", this._assetInspectionPlantEquipmentCostBaseData.EQKEY);
                }

                return (IAsset)compEquipmentUnit;
            }
            set
            {
                if (this.CanAutoLoad("EQKEY")) this.LoadByKey();

                bool bChanged = false;
                if ((value == null && this._assetInspectionPlantEquipmentCostBaseData.EQKEY != NullDefault.IntDefault)
                 || (value != null && this._assetInspectionPlantEquipmentCostBaseData.EQKEY != ((IAssetBase)value).AssetKey))
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetDirty("EQKEY");
                    bChanged = true;
                }

                if (value == null || ((IAssetBase)value).AssetKey == 0)
                {
                    RemoveChild("Welririx.AssetManagement.Asset", "EquipmentUnit");
                    this._assetInspectionPlantEquipmentCostBaseData.EQKEY = 1;
                }
                else
                {
                    SetChild("Welririx.AssetManagement.Asset", "EquipmentUnit", (IComponent)value);
                    this._assetInspectionPlantEquipmentCostBaseData.EQKEY = ((IAssetBase)value).AssetKey;
                }
                this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("EQKEY");
                if (bChanged) InternalOnPropertyChanged("EQKEY", this._assetInspectionPlantEquipmentCostBaseData.EQKEY);
            }
        }

        /// <summary> 
        /// InspectionKey 
        /// </summary>
        public virtual int InspectionKey
        {
            get
            {
                if (this.CanAutoLoad("INSPKEY")) this.LoadByKey();
                return this._assetInspectionPlantEquipmentCostBaseData.INSPKEY;
            }
            set
            {
                if (this.CanAutoLoad("INSPKEY")) this.LoadByKey();
                bool bChanged = false;

                if (this._assetInspectionPlantEquipmentCostBaseData.INSPKEY != value)
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetDirty("INSPKEY");
                    bChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetNull("INSPKEY");
                    this._assetInspectionPlantEquipmentCostBaseData.INSPKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("INSPKEY");
                    this._assetInspectionPlantEquipmentCostBaseData.INSPKEY = value;
                }
                if (bChanged) InternalOnPropertyChanged("INSPKEY", this._assetInspectionPlantEquipmentCostBaseData.INSPKEY);
            }
        } 

        /// <summary> 
        /// InspectionType 
        /// </summary>
        public virtual int InspectionType
        {
            get
            {
                if (this.CanAutoLoad("INSPTYPE")) this.LoadByKey();
                return this._assetInspectionPlantEquipmentCostBaseData.INSPTYPE;
            }
            set
            {
                if (this.CanAutoLoad("INSPTYPE")) this.LoadByKey();
                bool bChanged = false;

                if (this._assetInspectionPlantEquipmentCostBaseData.INSPTYPE != value)
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetDirty("INSPTYPE");
                    bChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetNull("INSPTYPE");
                    this._assetInspectionPlantEquipmentCostBaseData.INSPTYPE = NullDefault.IntDefault;
                }
                else
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("INSPTYPE");
                    this._assetInspectionPlantEquipmentCostBaseData.INSPTYPE = value;
                }
                if (bChanged) InternalOnPropertyChanged("INSPTYPE", this._assetInspectionPlantEquipmentCostBaseData.INSPTYPE);
            }
        }  

        /// <summary> 
        /// Operator 
        /// </summary>
        public virtual IEmployee Operator
        {
            get
            {
                if (this.CanAutoLoad("OPERATOR")) this.LoadByKey();

                Result resEmployee   = null;
                IComponent compEmployee = null;
                if (this._assetInspectionPlantEquipmentCostBaseData.OPERATOR == NullDefault.StringDefault)
                {
                    this._assetInspectionPlantEquipmentCostBaseData.OPERATOR = " ";
                    this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("OPERATOR");
                }

                resEmployee = GetChild("Welririx.Resources.Employee", "Operator", ref compEmployee, true);
                if (resEmployee[0].Code == ResultCode.NewInstance)
                {
                    ((IEmployeeBase)(IEmployee)compEmployee).EmployeeID = this._assetInspectionPlantEquipmentCostBaseData.OPERATOR;
                }
                else if (compEmployee != null)
                {
                    this._assetInspectionPlantEquipmentCostBaseData.OPERATOR = ((IEmployeeBase)(IEmployee)compEmployee).EmployeeID;
                    InternalOnPropertyChanged("OPERATOR", this._assetInspectionPlantEquipmentCostBaseData.OPERATOR);
                }

                return (IEmployee)compEmployee;
            }
            set
            {
                if (this.CanAutoLoad("OPERATOR")) this.LoadByKey();

                bool bChanged = false;
                if ((value == null && this._assetInspectionPlantEquipmentCostBaseData.OPERATOR != NullDefault.StringDefault)
                 || (value != null && this._assetInspectionPlantEquipmentCostBaseData.OPERATOR != ((IEmployeeBase)value).EmployeeID))
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetDirty("OPERATOR");
                    bChanged = true;
                }

                if (value == null || ((IEmployeeBase)value).EmployeeID == "")
                {
                    RemoveChild("Welririx.Resources.Employee", "Operator");
                    this._assetInspectionPlantEquipmentCostBaseData.OPERATOR = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.Employee", "Operator", (IComponent)value);
                    this._assetInspectionPlantEquipmentCostBaseData.OPERATOR = ((IEmployeeBase)value).EmployeeID;
                }
                this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("OPERATOR");
                if (bChanged) InternalOnPropertyChanged("OPERATOR", this._assetInspectionPlantEquipmentCostBaseData.OPERATOR);
            }
        }

        /// <summary> 
        /// QuantityUsed 
        /// </summary>
        public virtual double QuantityUsed
        {
            get
            {
                if (this.CanAutoLoad("USAGE")) this.LoadByKey();
                return this._assetInspectionPlantEquipmentCostBaseData.USAGE;
            }
            set
            {
                if (this.CanAutoLoad("USAGE")) this.LoadByKey();
                bool bChanged = false;

                if (this._assetInspectionPlantEquipmentCostBaseData.USAGE != value)
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetDirty("USAGE");
                    bChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetNull("USAGE");
                    this._assetInspectionPlantEquipmentCostBaseData.USAGE = NullDefault.DoubleDefault;
                }
                else
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("USAGE");
                    this._assetInspectionPlantEquipmentCostBaseData.USAGE = value;
                }
                if (bChanged) InternalOnPropertyChanged("USAGE", this._assetInspectionPlantEquipmentCostBaseData.USAGE);
            }
        }  

        /// <summary> 
        /// Rate 
        /// </summary>
        public virtual decimal Rate
        {
            get
            {
                if (this.CanAutoLoad("RATE")) this.LoadByKey();
                return this._assetInspectionPlantEquipmentCostBaseData.RATE;
            }
            set
            {
                if (this.CanAutoLoad("RATE")) this.LoadByKey();
                bool bChanged = false;

                if (this._assetInspectionPlantEquipmentCostBaseData.RATE != value)
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetDirty("RATE");
                    bChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetNull("RATE");
                    this._assetInspectionPlantEquipmentCostBaseData.RATE = NullDefault.DecimalDefault;
                }
                else
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("RATE");
                    this._assetInspectionPlantEquipmentCostBaseData.RATE = Math.Round(value, 4);
                }
                if (bChanged) InternalOnPropertyChanged("RATE", this._assetInspectionPlantEquipmentCostBaseData.RATE);
            }
        }  

        /// <summary> 
        /// Source 
        /// </summary>
        public virtual AssetInspectionSource Source
        {
            get
            {
                if (this.CanAutoLoad("SRC")) this.LoadByKey();
                string _value = this._assetInspectionPlantEquipmentCostBaseData.SRC;
                if (_value.Length == 0) return AssetInspectionSource.NullValue;
                return (AssetInspectionSource)_value[0];
            }
            set
            {
                bool bChanged = false;
                if (this.CanAutoLoad("SRC")) this.LoadByKey();
                if (this._assetInspectionPlantEquipmentCostBaseData.SRC != ((char)value).ToString())
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetDirty("SRC");
                    bChanged = true;
                }
                
                if (value == AssetInspectionSource.NullValue)
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetNull("SRC");
                    this._assetInspectionPlantEquipmentCostBaseData.SRC = NullDefault.StringDefault;
                }
                else
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("SRC");
                    this._assetInspectionPlantEquipmentCostBaseData.SRC = ((char)value).ToString();
                }
                if (bChanged) InternalOnPropertyChanged("SRC", this._assetInspectionPlantEquipmentCostBaseData.SRC);
            }
        }

        /// <summary> 
        /// SourceBudgetKey 
        /// </summary>
        public virtual IBudgetNumber SourceBudgetKey
        {
            get
            {
                if (this.CanAutoLoad("SRCBGTKEY")) this.LoadByKey();

                Result resBudgetNumber   = null;
                IComponent compBudgetNumber = null;
                if (this._assetInspectionPlantEquipmentCostBaseData.SRCBGTKEY == NullDefault.IntDefault)
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SRCBGTKEY = 1;
                    this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("SRCBGTKEY");
                }

                resBudgetNumber = GetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", ref compBudgetNumber, true);
                if (resBudgetNumber[0].Code == ResultCode.NewInstance)
                {
                    ((IBudgetNumberBase)(IBudgetNumber)compBudgetNumber).BudgetNumberKey = this._assetInspectionPlantEquipmentCostBaseData.SRCBGTKEY;
                }
                else if (compBudgetNumber != null)
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SRCBGTKEY = ((IBudgetNumberBase)(IBudgetNumber)compBudgetNumber).BudgetNumberKey;
                    InternalOnPropertyChanged("SRCBGTKEY", this._assetInspectionPlantEquipmentCostBaseData.SRCBGTKEY);
                }

                return (IBudgetNumber)compBudgetNumber;
            }
            set
            {
                if (this.CanAutoLoad("SRCBGTKEY")) this.LoadByKey();

                bool bChanged = false;
                if ((value == null && this._assetInspectionPlantEquipmentCostBaseData.SRCBGTKEY != NullDefault.IntDefault)
                 || (value != null && this._assetInspectionPlantEquipmentCostBaseData.SRCBGTKEY != ((IBudgetNumberBase)value).BudgetNumberKey))
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetDirty("SRCBGTKEY");
                    bChanged = true;
                }

                if (value == null || ((IBudgetNumberBase)value).BudgetNumberKey == 0)
                {
                    RemoveChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey");
                    this._assetInspectionPlantEquipmentCostBaseData.SRCBGTKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", (IComponent)value);
                    this._assetInspectionPlantEquipmentCostBaseData.SRCBGTKEY = ((IBudgetNumberBase)value).BudgetNumberKey;
                }
                this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("SRCBGTKEY");
                if (bChanged) InternalOnPropertyChanged("SRCBGTKEY", this._assetInspectionPlantEquipmentCostBaseData.SRCBGTKEY);
            }
        }

        /// <summary> 
        /// TotalCost 
        /// </summary>
        public virtual decimal TotalCost
        {
            get
            {
                if (this.CanAutoLoad("TOTCOST")) this.LoadByKey();
                return this._assetInspectionPlantEquipmentCostBaseData.TOTCOST;
            }
            set
            {
                if (this.CanAutoLoad("TOTCOST")) this.LoadByKey();
                bool bChanged = false;

                if (this._assetInspectionPlantEquipmentCostBaseData.TOTCOST != value)
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetDirty("TOTCOST");
                    bChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetNull("TOTCOST");
                    this._assetInspectionPlantEquipmentCostBaseData.TOTCOST = NullDefault.DecimalDefault;
                }
                else
                {
                    this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("TOTCOST");
                    this._assetInspectionPlantEquipmentCostBaseData.TOTCOST = Math.Round(value, 4);
                }
                if (bChanged) InternalOnPropertyChanged("TOTCOST", this._assetInspectionPlantEquipmentCostBaseData.TOTCOST);
            }
        }  

        #endregion

        /// <summary>
        /// SystemLicense
        /// </summary>
        public override string SystemLicense {get { return "Asset Management";}}

        #region Internal Interface
        /// <summary>
        /// The component's underlying data store.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                return this._assetInspectionPlantEquipmentCostBaseData;
            }
        }

        #endregion

        #region Validation
        /// <summary>
        /// Make sure the required fields are not null for this component, and all its children.
        /// </summary>
        protected override Result CheckAllRequired()
        {
            Result res = Result.Success;

            res = base.CheckAllRequired();
            if (IsNull("COSTKEY") && this.ComponentStatus != ComponentProcessStatus.Adding)
                res = res.Add(new Result((long)7042002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired",new string[] {"CostKey","AssetInspectionPlantEquipmentCost"})));
            if (IsNull("INSPKEY"))
                res = res.Add(new Result((long)7042006, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired",new string[] {"InspectionKey","AssetInspectionPlantEquipmentCost"})));
            if (IsNull("INSPTYPE"))
                res = res.Add(new Result((long)7042007, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired",new string[] {"InspectionType","AssetInspectionPlantEquipmentCost"})));
 
            return res;
        }

        /// <summary>
        /// Makes sure that the inspection record represented by this component is a valid record.
        /// A record is valid only if all of its linked records have been stored in the database.
        /// </summary>
        protected override Result CheckChildrenInDatabase()
        {
            Result res = Result.Success;
            Result subRes = Result.Success;

            res = base.CheckChildrenInDatabase();

            if (this.Asset != null)
            {
                subRes = this.Asset.CheckInDatabase();
                if (!subRes.IsSuccess)
                {
                    res = res.Add(new Result((long)7042000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[] {"Asset"})));
                    res = res.Add(subRes);
                }
                else
                {
                    if (IsDirty("COMPKEY") && !((IAssetBase)this.Asset).IsEffective && this.Asset.IsLoaded)
                        res = res.Add(new Result((long)2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"Asset"})));
                    else
                        this.Asset = this.Asset;
                }
            }

            if (this.AssetType != null)
            {
                subRes = this.AssetType.CheckInDatabase();
                if (!subRes.IsSuccess)
                {
                    res = res.Add(new Result((long)7042001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[] {"AssetType"})));
                    res = res.Add(subRes);
                }
                else
                {
                    if (IsDirty("COMPTYPE") && !((IAssetType)this.AssetType).IsEffective && this.AssetType.IsLoaded)
                        res = res.Add(new Result((long)2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"AssetType"})));
                    else
                        this.AssetType = this.AssetType;
                }
            }

            if (this.DestinationBudgetKey != null)
            {
                subRes = this.DestinationBudgetKey.CheckInDatabase();
                if (!subRes.IsSuccess)
                {
                    res = res.Add(new Result((long)7042003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[] {"DestinationBudgetKey"})));
                    res = res.Add(subRes);
                }
                else
                {
                    if (IsDirty("DSTBGTKEY") && !((IBudgetNumber)this.DestinationBudgetKey).IsEffective && this.DestinationBudgetKey.IsLoaded)
                        res = res.Add(new Result((long)2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"DestinationBudgetKey"})));
                    else
                        this.DestinationBudgetKey = this.DestinationBudgetKey;
                }
            }

            if (this.EquipmentType != null)
            {
                subRes = this.EquipmentType.CheckInDatabase();
                if (!subRes.IsSuccess)
                {
                    res = res.Add(new Result((long)7042005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[] {"EquipmentType"})));
                    res = res.Add(subRes);
                }
                else
                {
                    if (IsDirty("EQTYPE") && !((IPlantEquipmentType)this.EquipmentType).IsEffective && this.EquipmentType.IsLoaded)
                        res = res.Add(new Result((long)2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"EquipmentType"})));
                    else
                        this.EquipmentType = this.EquipmentType;
                }
            }

            if (this.EquipmentUnit != null)
            {
                subRes = this.EquipmentUnit.CheckInDatabase();
                if (!subRes.IsSuccess)
                {
                    res = res.Add(new Result((long)7042004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[] {"EquipmentUnit"})));
                    res = res.Add(subRes);
                }
                else
                {
                    if (IsDirty("EQKEY") && !((IAssetBase)this.EquipmentUnit).IsEffective && this.EquipmentUnit.IsLoaded)
                        res = res.Add(new Result((long)2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"EquipmentUnit"})));
                    else
                        this.EquipmentUnit = this.EquipmentUnit;
                }
            }

            if (this.Operator != null)
            {
                subRes = this.Operator.CheckInDatabase();
                if (!subRes.IsSuccess)
                {
                    res = res.Add(new Result((long)7042008, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[] {"Operator"})));
                    res = res.Add(subRes);
                }
                else
                {
                    if (IsDirty("OPERATOR") && !((IEmployee)this.Operator).IsEffective && this.Operator.IsLoaded)
                        res = res.Add(new Result((long)2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"Operator"})));
                    else
                        this.Operator = this.Operator;
                }
            }

            if (this.SourceBudgetKey != null)
            {
                subRes = this.SourceBudgetKey.CheckInDatabase();
                if (!subRes.IsSuccess)
                {
                    res = res.Add(new Result((long)7042009, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[] {"SourceBudgetKey"})));
                    res = res.Add(subRes);
                }
                else
                {
                    if (IsDirty("SRCBGTKEY") && !((IBudgetNumber)this.SourceBudgetKey).IsEffective && this.SourceBudgetKey.IsLoaded)
                        res = res.Add(new Result((long)2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"SourceBudgetKey"})));
                    else
                        this.SourceBudgetKey = this.SourceBudgetKey;
                }
            }

            return res;
        }

        #endregion

        #region GetData/SetData
        /// <summary>
        /// Get the data value for a given column.
        /// </summary>
        /// <param name="name">The column name.</param>
        /// <returns>An object. Null if the name is not found.</returns>
        public override object GetDataValue(string name)
        {
            object _value = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    _value = this._assetInspectionPlantEquipmentCostBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    _value = this._assetInspectionPlantEquipmentCostBaseData.ADDDTTM;
                    break;
                case "CHRGDTTM":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    _value = this._assetInspectionPlantEquipmentCostBaseData.CHRGDTTM;
                    break;     
                case "CHRGDTTMTO":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    _value = this._assetInspectionPlantEquipmentCostBaseData.CHRGDTTMTO;
                    break;     
                case "COMMENTS":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    _value = this._assetInspectionPlantEquipmentCostBaseData.COMMENTS;
                    break;     
                case "COMPKEY":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    _value = this._assetInspectionPlantEquipmentCostBaseData.COMPKEY;
                    break;     
                case "COMPTYPE":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    _value = this._assetInspectionPlantEquipmentCostBaseData.COMPTYPE;
                    break;     
                case "COSTKEY":
                    _value = this._assetInspectionPlantEquipmentCostBaseData.COSTKEY;
                    break;     
                case "DSTBGTKEY":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    _value = this._assetInspectionPlantEquipmentCostBaseData.DSTBGTKEY;
                    break;     
                case "EQKEY":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    _value = this._assetInspectionPlantEquipmentCostBaseData.EQKEY;
                    break;     
                case "EQTYPE":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    _value = this._assetInspectionPlantEquipmentCostBaseData.EQTYPE;
                    break;     
                case "INSPKEY":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    _value = this._assetInspectionPlantEquipmentCostBaseData.INSPKEY;
                    break;     
                case "INSPTYPE":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    _value = this._assetInspectionPlantEquipmentCostBaseData.INSPTYPE;
                    break;     
                case "MODBY":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    _value = this._assetInspectionPlantEquipmentCostBaseData.MODBY;
                    break;     
                case "MODDTTM":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    _value = this._assetInspectionPlantEquipmentCostBaseData.MODDTTM;
                    break;     
                case "OPERATOR":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    _value = this._assetInspectionPlantEquipmentCostBaseData.OPERATOR;
                    break;     
                case "RATE":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    _value = this._assetInspectionPlantEquipmentCostBaseData.RATE;
                    break;     
                case "SRC":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    _value = this._assetInspectionPlantEquipmentCostBaseData.SRC;
                    break;     
                case "SRCBGTKEY":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    _value = this._assetInspectionPlantEquipmentCostBaseData.SRCBGTKEY;
                    break;     
                case "TOTCOST":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    _value = this._assetInspectionPlantEquipmentCostBaseData.TOTCOST;
                    break;     
                case "USAGE":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    _value = this._assetInspectionPlantEquipmentCostBaseData.USAGE;
                    break;     
                default:
                    _value = base.GetDataValue(name);
                    break;
            }
            return _value;
        }

        ///<summary>
        /// Get primary key and foreign key relationships for this class.
        /// </summary>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result res = Result.Success;
            if(!oFKRelationships.ContainsKey("FK_INSPCOSTPEQ_ASSET1"))
            {
                Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
                rel.Name = "FK_INSPCOSTPEQ_ASSET";
                rel.FromProdFamAndTable = "AssetManagement.INSPCOSTPEQ";
                rel.FromKey = "COMPKEY";
                rel.ToProdFamAndTable = "AssetManagement.COMP";
                rel.ToKey = "COMPKEY";
                rel.CommonID = "AssetInspectionPlantEquipmentCosts";
                oFKRelationships.Add("FK_INSPCOSTPEQ_ASSET1", rel);
            }
            if(!oFKRelationships.ContainsKey("FK_INSPCOSTPEQ_COMPTYPE1"))
            {
                Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
                rel.Name = "FK_INSPCOSTPEQ_COMPTYPE";
                rel.FromProdFamAndTable = "AssetManagement.INSPCOSTPEQ";
                rel.FromKey = "COMPTYPE";
                rel.ToProdFamAndTable = "AssetManagement.COMPTYPE";
                rel.ToKey = "COMPTYPE";
                rel.CommonID = "AssetInspectionPlantEquipmentCost??";
                oFKRelationships.Add("FK_INSPCOSTPEQ_COMPTYPE1", rel);
            }
            if(!oFKRelationships.ContainsKey("FK_INSPCOSTPEQ_DSTBGTKEY1"))
            {
                Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
                rel.Name = "FK_INSPCOSTPEQ_DSTBGTKEY";
                rel.FromProdFamAndTable = "AssetManagement.INSPCOSTPEQ";
                rel.FromKey = "DSTBGTKEY";
                rel.ToProdFamAndTable = "Resources.BUDGETNUMBER";
                rel.ToKey = "BUDGETNUMBERKEY";
                rel.CommonID = "AssetInspectionPlantEquipmentCost??";
                oFKRelationships.Add("FK_INSPCOSTPEQ_DSTBGTKEY1", rel);
            }
            if(!oFKRelationships.ContainsKey("FK_INSPCOSTPEQ_EQTYPE1"))
            {
                Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
                rel.Name = "FK_INSPCOSTPEQ_EQTYPE";
                rel.FromProdFamAndTable = "AssetManagement.INSPCOSTPEQ";
                rel.FromKey = "EQTYPE";
                rel.ToProdFamAndTable = "AssetManagement.Plant.PLANTEQUIPMENTTYPE";
                rel.ToKey = "CODE";
                rel.CommonID = "PlantEquipmentCosts";
                oFKRelationships.Add("FK_INSPCOSTPEQ_EQTYPE1", rel);
            }
            if(!oFKRelationships.ContainsKey("FK_INSPCOSTPEQ_EQKEY1"))
            {
                Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
                rel.Name = "FK_INSPCOSTPEQ_EQKEY";
                rel.FromProdFamAndTable = "AssetManagement.INSPCOSTPEQ";
                rel.FromKey = "EQKEY";
                rel.ToProdFamAndTable = "AssetManagement.COMP";
                rel.ToKey = "COMPKEY";
                rel.CommonID = "PlantEquipmentCosts";
                oFKRelationships.Add("FK_INSPCOSTPEQ_EQKEY1", rel);
            }
            if(!oFKRelationships.ContainsKey("FK_INSPCOSTPEQ_OPERATOR1"))
            {
                Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
                rel.Name = "FK_INSPCOSTPEQ_OPERATOR";
                rel.FromProdFamAndTable = "AssetManagement.INSPCOSTPEQ";
                rel.FromKey = "OPERATOR";
                rel.ToProdFamAndTable = "Resources.EMPLOYEE";
                rel.ToKey = "EMPID";
                rel.CommonID = "PlantEquipmentCosts";
                oFKRelationships.Add("FK_INSPCOSTPEQ_OPERATOR1", rel);
            }
            if(!oFKRelationships.ContainsKey("FK_INSPCOSTPEQ_SRCBGTKEY1"))
            {
                Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
                rel.Name = "FK_INSPCOSTPEQ_SRCBGTKEY";
                rel.FromProdFamAndTable = "AssetManagement.INSPCOSTPEQ";
                rel.FromKey = "SRCBGTKEY";
                rel.ToProdFamAndTable = "Resources.BUDGETNUMBER";
                rel.ToKey = "BUDGETNUMBERKEY";
                rel.CommonID = "AssetInspectionPlantEquipmentCost??";
                oFKRelationships.Add("FK_INSPCOSTPEQ_SRCBGTKEY1", rel);
            }
            return res;
        }

        private static object m_SchemaTableSync = new object();

        /// <summary>
        /// Get the schema of the database table as a SchemaTable.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result res = Result.Success;
            if(m_SchemaTable == null)
            {
                lock(m_SchemaTableSync)
                {
                    if(m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "INSPCOSTPEQ";
                        oTable.Owner = "AssetManagement";
                        oTable.CommonID = "AssetInspectionPlantEquipmentCost";
                        oTable.ProductFamily = "AssetManagement";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.AssetManagement.AssetInspectionPlantEquipmentCost";
                        oTable.TableType = TableType.Table;
                           SchemaColumn col0 = new SchemaColumn();
                           col0.Name = "ADDBY";
                           col0.CommonID = "AddedBy";
                           col0.DataType = "V";
                           col0.ParentObject = oTable;
                           col0.Length = 30;
                           col0.UseSearchOrder = 0;
                           col0.ShowSearchOrder = 0;
                           col0.DefaultValue = "";
                           col0.HasCheckConstraint = false;
                           oTable.Columns.Add("ADDBY", col0);
                           SchemaColumn col1 = new SchemaColumn();
                           col1.Name = "ADDDTTM";
                           col1.CommonID = "AddedDateTime";
                           col1.DataType = "T";
                           col1.ParentObject = oTable;
                           col1.Length = 0;
                           col1.UseSearchOrder = 0;
                           col1.ShowSearchOrder = 0;
                           col1.DefaultValue = "GETDATE()";
                           col1.HasCheckConstraint = false;
                           oTable.Columns.Add("ADDDTTM", col1);
                           SchemaColumn col2 = new SchemaColumn();
                           col2.Name = "COMPKEY";
                           col2.CommonID = "Asset";
                           col2.DataType = "I";
                           col2.ParentObject = oTable;
                           col2.Length = 0;
                           col2.UseSearchOrder = 0;
                           col2.ShowSearchOrder = 0;
                           col2.DefaultValue = "1";
                           col2.HasCheckConstraint = false;
                           col2.FKey = "AssetManagement.COMP";
                           col2.FKeyAsCommonID = "AssetManagement.Asset";
                           col2.FKeyColName = "COMPKEY";
                           oTable.Columns.Add("COMPKEY", col2);
                           SchemaColumn col3 = new SchemaColumn();
                           col3.Name = "COMPTYPE";
                           col3.CommonID = "AssetType";
                           col3.DataType = "I";
                           col3.ParentObject = oTable;
                           col3.Length = 0;
                           col3.UseSearchOrder = 0;
                           col3.ShowSearchOrder = 0;
                           col3.DefaultValue = "1";
                           col3.HasCheckConstraint = false;
                           col3.FKey = "AssetManagement.COMPTYPE";
                           col3.FKeyAsCommonID = "AssetManagement.AssetType";
                           col3.FKeyColName = "COMPTYPE";
                           oTable.Columns.Add("COMPTYPE", col3);
                           SchemaColumn col4 = new SchemaColumn();
                           col4.Name = "CHRGDTTM";
                           col4.CommonID = "ChargeDateTime";
                           col4.DataType = "T";
                           col4.ParentObject = oTable;
                           col4.Length = 0;
                           col4.UseSearchOrder = 0;
                           col4.ShowSearchOrder = 0;
                           col4.DefaultValue = "";
                           col4.HasCheckConstraint = false;
                           oTable.Columns.Add("CHRGDTTM", col4);
                           SchemaColumn col5 = new SchemaColumn();
                           col5.Name = "CHRGDTTMTO";
                           col5.CommonID = "ChargeDateTimeEnd";
                           col5.DataType = "T";
                           col5.ParentObject = oTable;
                           col5.Length = 0;
                           col5.UseSearchOrder = 0;
                           col5.ShowSearchOrder = 0;
                           col5.DefaultValue = "";
                           col5.HasCheckConstraint = false;
                           oTable.Columns.Add("CHRGDTTMTO", col5);
                           SchemaColumn col6 = new SchemaColumn();
                           col6.Name = "COMMENTS";
                           col6.CommonID = "Comments";
                           col6.DataType = "V";
                           col6.ParentObject = oTable;
                           col6.Length = 300;
                           col6.UseSearchOrder = 0;
                           col6.ShowSearchOrder = 0;
                           col6.DefaultValue = "";
                           col6.HasCheckConstraint = false;
                           oTable.Columns.Add("COMMENTS", col6);
                           SchemaColumn col7 = new SchemaColumn();
                           col7.Name = "COSTKEY";
                           col7.CommonID = "CostKey";
                           col7.DataType = "I";
                           col7.ParentObject = oTable;
                           col7.Length = 0;
                           col7.UseSearchOrder = 0;
                           col7.ShowSearchOrder = 0;
                           col7.DefaultValue = "";
                           col7.HasCheckConstraint = false;
                           col7.Key = "PRIMARY";
                           col7.RefTable = "ZEQ_INSPCOSTPEQ";
                           oTable.PrimaryKeyColl.Add("COSTKEY");
                           oTable.Columns.Add("COSTKEY", col7);
                           SchemaColumn col8 = new SchemaColumn();
                           col8.Name = "DSTBGTKEY";
                           col8.CommonID = "DestinationBudgetKey";
                           col8.DataType = "I";
                           col8.ParentObject = oTable;
                           col8.Length = 0;
                           col8.UseSearchOrder = 0;
                           col8.ShowSearchOrder = 0;
                           col8.DefaultValue = "1";
                           col8.HasCheckConstraint = false;
                           col8.FKey = "Resources.BUDGETNUMBER";
                           col8.FKeyAsCommonID = "Resources.BudgetNumber";
                           col8.FKeyColName = "BUDGETNUMBERKEY";
                           oTable.Columns.Add("DSTBGTKEY", col8);
                           SchemaColumn col9 = new SchemaColumn();
                           col9.Name = "EQTYPE";
                           col9.CommonID = "EquipmentType";
                           col9.DataType = "V";
                           col9.ParentObject = oTable;
                           col9.Length = 10;
                           col9.UseSearchOrder = 0;
                           col9.ShowSearchOrder = 0;
                           col9.DefaultValue = " ";
                           col9.HasCheckConstraint = false;
                           col9.FKey = "AssetManagement.Plant.PLANTEQUIPMENTTYPE";
                           col9.FKeyAsCommonID = "AssetManagement.Plant.PlantEquipmentType";
                           col9.FKeyColName = "CODE";
                           oTable.Columns.Add("EQTYPE", col9);
                           SchemaColumn col10 = new SchemaColumn();
                           col10.Name = "EQKEY";
                           col10.CommonID = "EquipmentUnit";
                           col10.DataType = "I";
                           col10.ParentObject = oTable;
                           col10.Length = 0;
                           col10.UseSearchOrder = 0;
                           col10.ShowSearchOrder = 0;
                           col10.DefaultValue = "1";
                           col10.HasCheckConstraint = false;
                           col10.FKey = "AssetManagement.COMP";
                           col10.FKeyAsCommonID = "AssetManagement.Asset";
                           col10.FKeyColName = "COMPKEY";
                           oTable.Columns.Add("EQKEY", col10);
                           SchemaColumn col11 = new SchemaColumn();
                           col11.Name = "INSPKEY";
                           col11.CommonID = "InspectionKey";
                           col11.DataType = "I";
                           col11.ParentObject = oTable;
                           col11.Length = 0;
                           col11.UseSearchOrder = 0;
                           col11.ShowSearchOrder = 0;
                           col11.DefaultValue = "1";
                           col11.HasCheckConstraint = false;
                           oTable.Columns.Add("INSPKEY", col11);
                           SchemaColumn col12 = new SchemaColumn();
                           col12.Name = "INSPTYPE";
                           col12.CommonID = "InspectionType";
                           col12.DataType = "I";
                           col12.ParentObject = oTable;
                           col12.Length = 0;
                           col12.UseSearchOrder = 0;
                           col12.ShowSearchOrder = 0;
                           col12.DefaultValue = "";
                           col12.HasCheckConstraint = false;
                           oTable.Columns.Add("INSPTYPE", col12);
                           SchemaColumn col13 = new SchemaColumn();
                           col13.Name = "MODBY";
                           col13.CommonID = "LastModifiedBy";
                           col13.DataType = "V";
                           col13.ParentObject = oTable;
                           col13.Length = 30;
                           col13.UseSearchOrder = 0;
                           col13.ShowSearchOrder = 0;
                           col13.DefaultValue = "";
                           col13.HasCheckConstraint = false;
                           oTable.Columns.Add("MODBY", col13);
                           SchemaColumn col14 = new SchemaColumn();
                           col14.Name = "MODDTTM";
                           col14.CommonID = "LastModifiedDateTime";
                           col14.DataType = "T";
                           col14.ParentObject = oTable;
                           col14.Length = 0;
                           col14.UseSearchOrder = 0;
                           col14.ShowSearchOrder = 0;
                           col14.DefaultValue = "";
                           col14.HasCheckConstraint = false;
                           oTable.Columns.Add("MODDTTM", col14);
                           SchemaColumn col15 = new SchemaColumn();
                           col15.Name = "OPERATOR";
                           col15.CommonID = "Operator";
                           col15.DataType = "V";
                           col15.ParentObject = oTable;
                           col15.Length = 12;
                           col15.UseSearchOrder = 0;
                           col15.ShowSearchOrder = 0;
                           col15.DefaultValue = " ";
                           col15.HasCheckConstraint = false;
                           col15.FKey = "Resources.EMPLOYEE";
                           col15.FKeyAsCommonID = "Resources.Employee";
                           col15.FKeyColName = "EMPID";
                           oTable.Columns.Add("OPERATOR", col15);
                           SchemaColumn col16 = new SchemaColumn();
                           col16.Name = "USAGE";
                           col16.CommonID = "QuantityUsed";
                           col16.DataType = "F";
                           col16.ParentObject = oTable;
                           col16.Length = 0;
                           col16.UseSearchOrder = 0;
                           col16.ShowSearchOrder = 0;
                           col16.DefaultValue = "";
                           col16.HasCheckConstraint = false;
                           oTable.Columns.Add("USAGE", col16);
                           SchemaColumn col17 = new SchemaColumn();
                           col17.Name = "RATE";
                           col17.CommonID = "Rate";
                           col17.DataType = "C";
                           col17.ParentObject = oTable;
                           col17.Length = 0;
                           col17.UseSearchOrder = 0;
                           col17.ShowSearchOrder = 0;
                           col17.DefaultValue = "";
                           col17.HasCheckConstraint = false;
                           oTable.Columns.Add("RATE", col17);
                           SchemaColumn col18 = new SchemaColumn();
                           col18.Name = "SRC";
                           col18.CommonID = "Source";
                           col18.DataType = "V";
                           col18.ParentObject = oTable;
                           col18.Length = 1;
                           col18.UseSearchOrder = 0;
                           col18.ShowSearchOrder = 0;
                           col18.DefaultValue = "S";
                           col18.HasCheckConstraint = true;
                           oTable.Columns.Add("SRC", col18);
                           SchemaColumn col19 = new SchemaColumn();
                           col19.Name = "SRCBGTKEY";
                           col19.CommonID = "SourceBudgetKey";
                           col19.DataType = "I";
                           col19.ParentObject = oTable;
                           col19.Length = 0;
                           col19.UseSearchOrder = 0;
                           col19.ShowSearchOrder = 0;
                           col19.DefaultValue = "1";
                           col19.HasCheckConstraint = false;
                           col19.FKey = "Resources.BUDGETNUMBER";
                           col19.FKeyAsCommonID = "Resources.BudgetNumber";
                           col19.FKeyColName = "BUDGETNUMBERKEY";
                           oTable.Columns.Add("SRCBGTKEY", col19);
                           SchemaColumn col20 = new SchemaColumn();
                           col20.Name = "TOTCOST";
                           col20.CommonID = "TotalCost";
                           col20.DataType = "C";
                           col20.ParentObject = oTable;
                           col20.Length = 0;
                           col20.UseSearchOrder = 0;
                           col20.ShowSearchOrder = 0;
                           col20.DefaultValue = "";
                           col20.HasCheckConstraint = false;
                           oTable.Columns.Add("TOTCOST", col20);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return res;
        }
        ///<summary>
        /// Get the table name from the highest table in the hierarchy. To determine the highest table, simply look for the table that represents the common ID. If the common ID is not present , then the table name does not have any hierarchy and it is the parent class table.
        /// </summary>
        ///
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }
        /// <summary>
         /// See <see cref="Welririx.Core.Business.Component.GetTheSchemaTable"/>
        /// </summary>
        protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Result res = Result.Success;
            oTable = null;
            res = GetSchemaTable(out oTable);
            if (res.IsSuccess) res = this.AppendParentClassColumnsToSchema(ref oTable);
            return res;
        }

        /// <summary>
        /// Set the value of a column.
        /// </summary>
        /// <param name="name">the column name</param>
        /// <param name="value">the value</param>
        public override Result SetDataValue(string name, object value)
        {
	
            Result res = Result.Success;
            string sName = name.ToUpper();
            switch (sName)
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    if (value is string)
                    {
                        if (((string)value) != this._assetInspectionPlantEquipmentCostBaseData.ADDBY)
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetDirty("ADDBY");
                            this._assetInspectionPlantEquipmentCostBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", this._assetInspectionPlantEquipmentCostBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        res = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    if (value is DateTime)
                    {
                        if (((DateTime)value) != this._assetInspectionPlantEquipmentCostBaseData.ADDDTTM)
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetDirty("ADDDTTM");
                            this._assetInspectionPlantEquipmentCostBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", this._assetInspectionPlantEquipmentCostBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        res = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "CHRGDTTM":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    if (value is DateTime)
                    {
                        if (((DateTime)value) != this._assetInspectionPlantEquipmentCostBaseData.CHRGDTTM)
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetDirty("CHRGDTTM");
                            this._assetInspectionPlantEquipmentCostBaseData.CHRGDTTM = (DateTime)value;
                            InternalOnPropertyChanged("CHRGDTTM", this._assetInspectionPlantEquipmentCostBaseData.CHRGDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNull("CHRGDTTM");
                        }
                        else
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("CHRGDTTM");
                        }
                    }
                    else
                    {
                        res = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;     
                case "CHRGDTTMTO":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    if (value is DateTime)
                    {
                        if (((DateTime)value) != this._assetInspectionPlantEquipmentCostBaseData.CHRGDTTMTO)
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetDirty("CHRGDTTMTO");
                            this._assetInspectionPlantEquipmentCostBaseData.CHRGDTTMTO = (DateTime)value;
                            InternalOnPropertyChanged("CHRGDTTMTO", this._assetInspectionPlantEquipmentCostBaseData.CHRGDTTMTO);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNull("CHRGDTTMTO");
                        }
                        else
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("CHRGDTTMTO");
                        }
                    }
                    else
                    {
                        res = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;     
                case "COMMENTS":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    if (value is string)
                    {
                        if (((string)value) != this._assetInspectionPlantEquipmentCostBaseData.COMMENTS)
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetDirty("COMMENTS");
                            this._assetInspectionPlantEquipmentCostBaseData.COMMENTS = (string)value;
                            InternalOnPropertyChanged("COMMENTS", this._assetInspectionPlantEquipmentCostBaseData.COMMENTS);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNull("COMMENTS");
                        }
                        else
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else
                    {
                        res = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;     
                case "COMPKEY":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    if (value is int)
                    {
                        if (((int)value) != this._assetInspectionPlantEquipmentCostBaseData.COMPKEY)
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetDirty("COMPKEY");
                            this._assetInspectionPlantEquipmentCostBaseData.COMPKEY = (int)value;
                            InternalOnPropertyChanged("COMPKEY", this._assetInspectionPlantEquipmentCostBaseData.COMPKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNull("COMPKEY");
                        }
                        else
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("COMPKEY");
                        }
                    }
                    else
                    {
                        res = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;     
                case "COMPTYPE":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    if (value is int)
                    {
                        if (((int)value) != this._assetInspectionPlantEquipmentCostBaseData.COMPTYPE)
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetDirty("COMPTYPE");
                            this._assetInspectionPlantEquipmentCostBaseData.COMPTYPE = (int)value;
                            InternalOnPropertyChanged("COMPTYPE", this._assetInspectionPlantEquipmentCostBaseData.COMPTYPE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNull("COMPTYPE");
                        }
                        else
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("COMPTYPE");
                        }
                    }
                    else
                    {
                        res = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;     
                case "COSTKEY":
                    if (value is int)
                    {                       
                        if (((int)value) != this._assetInspectionPlantEquipmentCostBaseData.COSTKEY)
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetDirty("COSTKEY");
                            this.IsValid = false; this.IsLoaded = false;
                            this._assetInspectionPlantEquipmentCostBaseData.COSTKEY = (int)value;
                            this.NotifyParent();
                            InternalOnPropertyChanged("COSTKEY", this._assetInspectionPlantEquipmentCostBaseData.COSTKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNull("COSTKEY");
                        }
                        else
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("COSTKEY");
                        }
                    }
                    else
                    {
                        res = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;     
                case "DSTBGTKEY":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    if (value is int)
                    {
                        if (((int)value) != this._assetInspectionPlantEquipmentCostBaseData.DSTBGTKEY)
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetDirty("DSTBGTKEY");
                            this._assetInspectionPlantEquipmentCostBaseData.DSTBGTKEY = (int)value;
                            InternalOnPropertyChanged("DSTBGTKEY", this._assetInspectionPlantEquipmentCostBaseData.DSTBGTKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNull("DSTBGTKEY");
                        }
                        else
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("DSTBGTKEY");
                        }
                    }
                    else
                    {
                        res = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;     
                case "EQKEY":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    if (value is int)
                    {
                        if (((int)value) != this._assetInspectionPlantEquipmentCostBaseData.EQKEY)
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetDirty("EQKEY");
                            this._assetInspectionPlantEquipmentCostBaseData.EQKEY = (int)value;
                            InternalOnPropertyChanged("EQKEY", this._assetInspectionPlantEquipmentCostBaseData.EQKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNull("EQKEY");
                        }
                        else
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("EQKEY");
                        }
                    }
                    else
                    {
                        res = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;     
                case "EQTYPE":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    if (value is string)
                    {
                        if (((string)value) != this._assetInspectionPlantEquipmentCostBaseData.EQTYPE)
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetDirty("EQTYPE");
                            this._assetInspectionPlantEquipmentCostBaseData.EQTYPE = (string)value;
                            InternalOnPropertyChanged("EQTYPE", this._assetInspectionPlantEquipmentCostBaseData.EQTYPE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNull("EQTYPE");
                        }
                        else
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("EQTYPE");
                        }
                    }
                    else
                    {
                        res = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;     
                case "INSPKEY":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    if (value is int)
                    {
                        if (((int)value) != this._assetInspectionPlantEquipmentCostBaseData.INSPKEY)
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetDirty("INSPKEY");
                            this._assetInspectionPlantEquipmentCostBaseData.INSPKEY = (int)value;
                            InternalOnPropertyChanged("INSPKEY", this._assetInspectionPlantEquipmentCostBaseData.INSPKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNull("INSPKEY");
                        }
                        else
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("INSPKEY");
                        }
                    }
                    else
                    {
                        res = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;     
                case "INSPTYPE":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    if (value is int)
                    {
                        if (((int)value) != this._assetInspectionPlantEquipmentCostBaseData.INSPTYPE)
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetDirty("INSPTYPE");
                            this._assetInspectionPlantEquipmentCostBaseData.INSPTYPE = (int)value;
                            InternalOnPropertyChanged("INSPTYPE", this._assetInspectionPlantEquipmentCostBaseData.INSPTYPE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNull("INSPTYPE");
                        }
                        else
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("INSPTYPE");
                        }
                    }
                    else
                    {
                        res = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;     
                case "MODBY":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    if (value is string)
                    {
                        if (((string)value) != this._assetInspectionPlantEquipmentCostBaseData.MODBY)
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetDirty("MODBY");
                            this._assetInspectionPlantEquipmentCostBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", this._assetInspectionPlantEquipmentCostBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        res = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;     
                case "MODDTTM":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    if (value is DateTime)
                    {
                        if (((DateTime)value) != this._assetInspectionPlantEquipmentCostBaseData.MODDTTM)
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetDirty("MODDTTM");
                            this._assetInspectionPlantEquipmentCostBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", this._assetInspectionPlantEquipmentCostBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        res = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;     
                case "OPERATOR":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    if (value is string)
                    {
                        if (((string)value) != this._assetInspectionPlantEquipmentCostBaseData.OPERATOR)
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetDirty("OPERATOR");
                            this._assetInspectionPlantEquipmentCostBaseData.OPERATOR = (string)value;
                            InternalOnPropertyChanged("OPERATOR", this._assetInspectionPlantEquipmentCostBaseData.OPERATOR);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNull("OPERATOR");
                        }
                        else
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("OPERATOR");
                        }
                    }
                    else
                    {
                        res = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;     
                case "RATE":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    if (value is decimal)
                    {
                        if (((decimal)value) != this._assetInspectionPlantEquipmentCostBaseData.RATE)
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetDirty("RATE");
                            this._assetInspectionPlantEquipmentCostBaseData.RATE = Math.Round((decimal)value, 4);
                            InternalOnPropertyChanged("RATE", this._assetInspectionPlantEquipmentCostBaseData.RATE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNull("RATE");
                        }
                        else
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("RATE");
                        }
                    }
                    else
                    {
                        res = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Decimal", Convert.ToString(value)}));
                    }
                    break;     
                case "SRC":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    if (value is AssetInspectionSource)
                    {
                        SetProperty("Source", value);
                    }
                    else if (value is string)
                    {
                        if (((string)value) != this._assetInspectionPlantEquipmentCostBaseData.SRC)
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetDirty("SRC");
                            this._assetInspectionPlantEquipmentCostBaseData.SRC = (string)value;
                            InternalOnPropertyChanged("SRC", this._assetInspectionPlantEquipmentCostBaseData.SRC);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNull("SRC");
                        }
                        else
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("SRC");
                        }
                    }
                    else
                    {
                        res = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;     
                case "SRCBGTKEY":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    if (value is int)
                    {
                        if (((int)value) != this._assetInspectionPlantEquipmentCostBaseData.SRCBGTKEY)
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetDirty("SRCBGTKEY");
                            this._assetInspectionPlantEquipmentCostBaseData.SRCBGTKEY = (int)value;
                            InternalOnPropertyChanged("SRCBGTKEY", this._assetInspectionPlantEquipmentCostBaseData.SRCBGTKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNull("SRCBGTKEY");
                        }
                        else
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("SRCBGTKEY");
                        }
                    }
                    else
                    {
                        res = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;     
                case "TOTCOST":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    if (value is decimal)
                    {
                        if (((decimal)value) != this._assetInspectionPlantEquipmentCostBaseData.TOTCOST)
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetDirty("TOTCOST");
                            this._assetInspectionPlantEquipmentCostBaseData.TOTCOST = Math.Round((decimal)value, 4);
                            InternalOnPropertyChanged("TOTCOST", this._assetInspectionPlantEquipmentCostBaseData.TOTCOST);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNull("TOTCOST");
                        }
                        else
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("TOTCOST");
                        }
                    }
                    else
                    {
                        res = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Decimal", Convert.ToString(value)}));
                    }
                    break;     
                case "USAGE":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    if (value is double)
                    {
                        if (((double)value) != this._assetInspectionPlantEquipmentCostBaseData.USAGE)
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetDirty("USAGE");
                            this._assetInspectionPlantEquipmentCostBaseData.USAGE = (double)value;
                            InternalOnPropertyChanged("USAGE", this._assetInspectionPlantEquipmentCostBaseData.USAGE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNull("USAGE");
                        }
                        else
                        {
                            this._assetInspectionPlantEquipmentCostBaseData.SetNotNull("USAGE");
                        }
                    }
                    else
                    {
                        res = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Double", Convert.ToString(value)}));
                    }
                    break;     
                default:
                    res = base.SetDataValue(name, value);
                    break;	
            }
            return res;
        }

        /// <summary>
        /// Sets the default values of the properies to be null and defaults.
        /// </summary>
        public override void SetDefaultValues()
        {
            this._assetInspectionPlantEquipmentCostBaseData.ADDBY = NullDefault.StringDefault;
            this._assetInspectionPlantEquipmentCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._assetInspectionPlantEquipmentCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
            this._assetInspectionPlantEquipmentCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
            this._assetInspectionPlantEquipmentCostBaseData.COMMENTS = NullDefault.StringDefault;
            this._assetInspectionPlantEquipmentCostBaseData.COMPKEY = NullDefault.IntDefault;
            this._assetInspectionPlantEquipmentCostBaseData.COMPTYPE = NullDefault.IntDefault;
            this._assetInspectionPlantEquipmentCostBaseData.COSTKEY = NullDefault.IntDefault;
            this._assetInspectionPlantEquipmentCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
            this._assetInspectionPlantEquipmentCostBaseData.EQKEY = NullDefault.IntDefault;
            this._assetInspectionPlantEquipmentCostBaseData.EQTYPE = NullDefault.StringDefault;
            this._assetInspectionPlantEquipmentCostBaseData.INSPKEY = 1;
            this._assetInspectionPlantEquipmentCostBaseData.INSPTYPE = NullDefault.IntDefault;
            this._assetInspectionPlantEquipmentCostBaseData.MODBY = NullDefault.StringDefault;
            this._assetInspectionPlantEquipmentCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._assetInspectionPlantEquipmentCostBaseData.OPERATOR = NullDefault.StringDefault;
            this._assetInspectionPlantEquipmentCostBaseData.RATE = NullDefault.DecimalDefault;
            this._assetInspectionPlantEquipmentCostBaseData.SRC = "S";
            this._assetInspectionPlantEquipmentCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
            this._assetInspectionPlantEquipmentCostBaseData.TOTCOST = NullDefault.DecimalDefault;
            this._assetInspectionPlantEquipmentCostBaseData.USAGE = NullDefault.DoubleDefault;
			
            base.SetDefaultValues();
        }
        #endregion

        /// <summary>
        /// The underlying data store for the AssetInspectionPlantEquipmentCost class.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class AssetInspectionPlantEquipmentCostBaseData : ComponentData<AssetInspectionPlantEquipmentCostBase.AssetInspectionPlantEquipmentCostBaseData>
        {
            /// <summary>
            /// AddedBy Property.
            /// </summary>
            public string ADDBY;
            
            /// <summary>
            /// AddedDateTime Property.
            /// </summary>
            public System.DateTime ADDDTTM;
            
            /// <summary>
            /// ChargeDateTime Property.
            /// </summary>
            public System.DateTime CHRGDTTM;
            
            /// <summary>
            /// ChargeDateTimeEnd Property.
            /// </summary>
            public System.DateTime CHRGDTTMTO;
            
            /// <summary>
            /// Comments Property.
            /// </summary>
            public string COMMENTS;
            
            /// <summary>
            /// Asset Property.
            /// </summary>
            public int COMPKEY;
            
            /// <summary>
            /// AssetType Property.
            /// </summary>
            public int COMPTYPE;
            
            /// <summary>
            /// CostKey Property.
            /// </summary>
            public int COSTKEY;
            
            /// <summary>
            /// DestinationBudgetKey Property.
            /// </summary>
            public int DSTBGTKEY;
            
            /// <summary>
            /// EquipmentUnit Property.
            /// </summary>
            public int EQKEY;
            
            /// <summary>
            /// EquipmentType Property.
            /// </summary>
            public string EQTYPE;
            
            /// <summary>
            /// InspectionKey Property.
            /// </summary>
            public int INSPKEY;
            
            /// <summary>
            /// InspectionType Property.
            /// </summary>
            public int INSPTYPE;
            
            /// <summary>
            /// LastModifiedBy Property.
            /// </summary>
            public string MODBY;
            
            /// <summary>
            /// LastModifiedDateTime Property.
            /// </summary>
            public System.DateTime MODDTTM;
            
            /// <summary>
            /// Operator Property.
            /// </summary>
            public string OPERATOR;
            
            /// <summary>
            /// Rate Property.
            /// </summary>
            public decimal RATE;
            
            /// <summary>
            /// Source Property.
            /// </summary>
            public string SRC;
            
            /// <summary>
            /// SourceBudgetKey Property.
            /// </summary>
            public int SRCBGTKEY;
            
            /// <summary>
            /// TotalCost Property.
            /// </summary>
            public decimal TOTCOST;
            
            /// <summary>
            /// QuantityUsed Property.
            /// </summary>
            public double USAGE;
			
            /// <summary>
            /// Constructor.
            /// </summary>
            public AssetInspectionPlantEquipmentCostBaseData() : base(21) { }
            
            /// <summary>
            /// See <see cref="ComponentData.GetColumnIndex"/>.
            /// </summary>
            public override int GetColumnIndex(string name)
            {
                int iIndex = -1;
                switch(name.ToUpper())
                {
                    case "ADDBY":
                        iIndex = 0;
                        break;
                    case "ADDDTTM":
                        iIndex = 1;
                        break;
                    case "CHRGDTTM":
                        iIndex = 2;
                        break;     
                    case "CHRGDTTMTO":
                        iIndex = 3;
                        break;     
                    case "COMMENTS":
                        iIndex = 4;
                        break;     
                    case "COMPKEY":
                        iIndex = 5;
                        break;     
                    case "COMPTYPE":
                        iIndex = 6;
                        break;     
                    case "COSTKEY":
                        iIndex = 7;
                        break;     
                    case "DSTBGTKEY":
                        iIndex = 8;
                        break;     
                    case "EQKEY":
                        iIndex = 9;
                        break;     
                    case "EQTYPE":
                        iIndex = 10;
                        break;     
                    case "INSPKEY":
                        iIndex = 11;
                        break;     
                    case "INSPTYPE":
                        iIndex = 12;
                        break;     
                    case "MODBY":
                        iIndex = 13;
                        break;     
                    case "MODDTTM":
                        iIndex = 14;
                        break;     
                    case "OPERATOR":
                        iIndex = 15;
                        break;     
                    case "RATE":
                        iIndex = 16;
                        break;     
                    case "SRC":
                        iIndex = 17;
                        break;     
                    case "SRCBGTKEY":
                        iIndex = 18;
                        break;     
                    case "TOTCOST":
                        iIndex = 19;
                        break;     
                    case "USAGE":
                        iIndex = 20;
                        break;     
                }
                return iIndex;
            }
            /// <summary>
             /// Helper function for copying the member variables of the component data stores.
             /// </summary>
            protected override void Copy(AssetInspectionPlantEquipmentCostBase.AssetInspectionPlantEquipmentCostBaseData from, AssetInspectionPlantEquipmentCostBase.AssetInspectionPlantEquipmentCostBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CHRGDTTM = from.CHRGDTTM;
                to.CHRGDTTMTO = from.CHRGDTTMTO;
                to.COMMENTS = from.COMMENTS;
                to.COMPKEY = from.COMPKEY;
                to.COMPTYPE = from.COMPTYPE;
                to.COSTKEY = from.COSTKEY;
                to.DSTBGTKEY = from.DSTBGTKEY;
                to.EQKEY = from.EQKEY;
                to.EQTYPE = from.EQTYPE;
                to.INSPKEY = from.INSPKEY;
                to.INSPTYPE = from.INSPTYPE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.OPERATOR = from.OPERATOR;
                to.RATE = from.RATE;
                to.SRC = from.SRC;
                to.SRCBGTKEY = from.SRCBGTKEY;
                to.TOTCOST = from.TOTCOST;
                to.USAGE = from.USAGE;
            }
        }
    }
}
