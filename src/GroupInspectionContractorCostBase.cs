namespace Welririx.AssetManagement
{
    using System;
    using System.CodeDom.Compiler;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.BusinessComponent;
    using Welririx.Core.BPE;
    using Welririx.Core.Data;
    using Welririx.Core.Persistence;
    using Welririx.Core.Security;
    using Welririx.Core.Transaction;
    using Welririx.Core.Workflow;
    using Welririx.Collections;
    using Welririx.Core.Localization;
    using Welririx.Resources;
    using Welririx.Contract;

    /// <summary>
    /// Class GroupInspectionContractorCostBase.
    /// </summary>
    [GeneratedCodeAttribute(@"Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", @"8.4.0.0")]    
    public abstract  class GroupInspectionContractorCostBase: Welririx.Core.Business.Component, Welririx.AssetManagement.IGroupInspectionContractorCostBase 
    {
        /// <summary>
        /// The cached schema table.
        /// </summary>
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

        /// <summary>
        /// Initializes a new instance of the <see cref="GroupInspectionContractorCostBase" /> class.
        /// </summary>
        public GroupInspectionContractorCostBase()
            : base()
        {
            m_sTableName = @"GRPINSPCOSTCONT";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,@"COSTKEY"));

            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("GRPINSPKEY", "GROUPINSPKEY", "GROUPINSP"));
            SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GroupInspectionContractorCostBase" /> class.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo" /> that holds the serialized data to populate the object.</param>
        /// <param name="context">The <see cref="SerializationContext" /> that indicates the source and destination of the serialized stream.</param>
        public GroupInspectionContractorCostBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            m_sTableName = @"GRPINSPCOSTCONT";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,@"COSTKEY"));

            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("GRPINSPKEY", "GROUPINSPKEY", "GROUPINSP"));
            SetDefaultValues();
        }

        /// <summary>
        /// The data storage for this component.
        /// </summary>
        private GroupInspectionContractorCostBaseData _groupInspectionContractorCostBaseData = new GroupInspectionContractorCostBaseData();

        /// <summary>
        /// Gets/Sets Charge Date Time
        /// </summary>        
        public virtual System.DateTime ChargeDateTime
        {
            get
            {
                if (CanAutoLoad(@"CHRGDTTM"))
                {
                    LoadByKey();
                }

                return _groupInspectionContractorCostBaseData.CHRGDTTM;
             }
            set
            {
                if (CanAutoLoad(@"CHRGDTTM"))
                {
                    LoadByKey();
                }

                bool bValueChanged = false;

                if (_groupInspectionContractorCostBaseData.CHRGDTTM != value)
                {
                    _groupInspectionContractorCostBaseData.SetDirty(@"CHRGDTTM");
                    bValueChanged = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _groupInspectionContractorCostBaseData.SetNull(@"CHRGDTTM");
                    _groupInspectionContractorCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    _groupInspectionContractorCostBaseData.SetNotNull(@"CHRGDTTM");
                    _groupInspectionContractorCostBaseData.CHRGDTTM = value;
                }

                if (bValueChanged)
                {
                    InternalOnPropertyChanged(@"CHRGDTTM", _groupInspectionContractorCostBaseData.CHRGDTTM);
                }
            }
        }

        /// <summary>
        /// Gets/Sets Charge Date TimeEnd
        /// </summary>        
        public virtual System.DateTime ChargeDateTimeEnd
        {
            get
            {
                if (CanAutoLoad(@"CHRGDTTMTO"))
                {
                    LoadByKey();
                }

                return _groupInspectionContractorCostBaseData.CHRGDTTMTO;
             }
            set
            {
                if (CanAutoLoad(@"CHRGDTTMTO"))
                {
                    LoadByKey();
                }

                bool bValueChanged = false;

                if (_groupInspectionContractorCostBaseData.CHRGDTTMTO != value)
                {
                    _groupInspectionContractorCostBaseData.SetDirty(@"CHRGDTTMTO");
                    bValueChanged = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _groupInspectionContractorCostBaseData.SetNull(@"CHRGDTTMTO");
                    _groupInspectionContractorCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
                }
                else
                {
                    _groupInspectionContractorCostBaseData.SetNotNull(@"CHRGDTTMTO");
                    _groupInspectionContractorCostBaseData.CHRGDTTMTO = value;
                }

                if (bValueChanged)
                {
                    InternalOnPropertyChanged(@"CHRGDTTMTO", _groupInspectionContractorCostBaseData.CHRGDTTMTO);
                }
            }
        }

        /// <summary>
        /// Gets/Sets Comments
        /// </summary>        
        public virtual System.String Comments
        {
            get
            {
                if (CanAutoLoad(@"COMMENTS"))
                {
                    LoadByKey();
                }

                return _groupInspectionContractorCostBaseData.COMMENTS;
             }
            set
            {
                if (CanAutoLoad(@"COMMENTS"))
                {
                    LoadByKey();
                }

                bool bValueChanged = false;

                if (_groupInspectionContractorCostBaseData.COMMENTS != value)
                {
                    _groupInspectionContractorCostBaseData.SetDirty(@"COMMENTS");
                    bValueChanged = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _groupInspectionContractorCostBaseData.SetNull(@"COMMENTS");
                    _groupInspectionContractorCostBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    _groupInspectionContractorCostBaseData.SetNotNull(@"COMMENTS");
                    _groupInspectionContractorCostBaseData.COMMENTS = value;
                }

                if (bValueChanged)
                {
                    InternalOnPropertyChanged(@"COMMENTS", _groupInspectionContractorCostBaseData.COMMENTS);
                }
            }
        }

        /// <summary>
        /// Gets/Sets Contract (Service Contract)
        /// </summary>        
        public virtual Welririx.Contract.IServiceContract Contract
        {
            get
            {
                if (CanAutoLoad(@"CTRACTKEY"))
                {
                    LoadByKey();
                }

                Result oRes = null;
                Welririx.Core.Business.IComponent oComponent = null;

                if (_groupInspectionContractorCostBaseData.CTRACTKEY == NullDefault.IntDefault)
                {
                    _groupInspectionContractorCostBaseData.CTRACTKEY = 1;
                    _groupInspectionContractorCostBaseData.SetNotNull(@"CTRACTKEY");
                }
                oRes = base.GetChild("Welririx.Contract.ServiceContract", "Contract", ref oComponent, true);
                if (oRes[0].Code == ResultCode.NewInstance)
                {
                    ((Welririx.Contract.IServiceContractBase)((Welririx.Contract.IServiceContract)oComponent)).ContractKey = _groupInspectionContractorCostBaseData.CTRACTKEY;
                }
                else if (oComponent != null)
                {
                     _groupInspectionContractorCostBaseData.CTRACTKEY = ((Welririx.Contract.IServiceContractBase)((Welririx.Contract.IServiceContract)oComponent)).ContractKey;
                    InternalOnPropertyChanged("CTRACTKEY", _groupInspectionContractorCostBaseData.CTRACTKEY);
                }

                return (Welririx.Contract.IServiceContract)oComponent;
            }
            set
            {
                if (CanAutoLoad(@"CTRACTKEY"))
                {
                    LoadByKey();
                }

                bool bIsIDChanged = false;

                if (((value == null) && (_groupInspectionContractorCostBaseData.CTRACTKEY != Welririx.Core.Business.NullDefault.IntDefault)) || 
                    ((value != null) && (_groupInspectionContractorCostBaseData.CTRACTKEY != value.ContractKey)))
                {
                    bIsIDChanged = true;
                    _groupInspectionContractorCostBaseData.SetDirty(@"CTRACTKEY");
                }

                if ((value == null) || (value.ContractKey == 0))
                {
                    RemoveChild("Welririx.Contract.ServiceContract", "Contract");
                    _groupInspectionContractorCostBaseData.CTRACTKEY = 1;
                }
                else
                { 
                    SetChild("Welririx.Contract.ServiceContract", "Contract", value);
                    _groupInspectionContractorCostBaseData.CTRACTKEY = value.ContractKey;
                }
                _groupInspectionContractorCostBaseData.SetNotNull(@"CTRACTKEY");
                
                if (bIsIDChanged)
                { 
                    InternalOnPropertyChanged("CTRACTKEY", _groupInspectionContractorCostBaseData.CTRACTKEY);
                }
            }
        }

        /// <summary>
        /// Gets/Sets Contract (Service Contract) Line Item
        /// </summary>        
        public virtual Welririx.Contract.IServiceContractLineItem ContractLineItem
        {
            get
            {
                if (CanAutoLoad(@"CTRACLIKEY"))
                {
                    LoadByKey();
                }

                Result oRes = null;
                Welririx.Core.Business.IComponent oComponent = null;

                if (_groupInspectionContractorCostBaseData.CTRACLIKEY == NullDefault.IntDefault)
                {
                    _groupInspectionContractorCostBaseData.CTRACLIKEY = 1;
                    _groupInspectionContractorCostBaseData.SetNotNull(@"CTRACLIKEY");
                }
                oRes = base.GetChild("Welririx.Contract.ServiceContractLineItem", "ContractLineItem", ref oComponent, true);
                if (oRes[0].Code == ResultCode.NewInstance)
                {
                    ((Welririx.Contract.IServiceContractLineItemBase)((Welririx.Contract.IServiceContractLineItem)oComponent)).ContractLineItemKey = _groupInspectionContractorCostBaseData.CTRACLIKEY;
                }
                else if (oComponent != null)
                {
                     _groupInspectionContractorCostBaseData.CTRACLIKEY = ((Welririx.Contract.IServiceContractLineItemBase)((Welririx.Contract.IServiceContractLineItem)oComponent)).ContractLineItemKey;
                    InternalOnPropertyChanged("CTRACLIKEY", _groupInspectionContractorCostBaseData.CTRACLIKEY);
                }

                return (Welririx.Contract.IServiceContractLineItem)oComponent;
            }
            set
            {
                if (CanAutoLoad(@"CTRACLIKEY"))
                {
                    LoadByKey();
                }

                bool bIsIDChanged = false;

                if (((value == null) && (_groupInspectionContractorCostBaseData.CTRACLIKEY != Welririx.Core.Business.NullDefault.IntDefault)) || 
                    ((value != null) && (_groupInspectionContractorCostBaseData.CTRACLIKEY != value.ContractLineItemKey)))
                {
                    bIsIDChanged = true;
                    _groupInspectionContractorCostBaseData.SetDirty(@"CTRACLIKEY");
                }

                if ((value == null) || (value.ContractLineItemKey == 0))
                {
                    RemoveChild("Welririx.Contract.ServiceContractLineItem", "ContractLineItem");
                    _groupInspectionContractorCostBaseData.CTRACLIKEY = 1;
                }
                else
                { 
                    SetChild("Welririx.Contract.ServiceContractLineItem", "ContractLineItem", value);
                    _groupInspectionContractorCostBaseData.CTRACLIKEY = value.ContractLineItemKey;
                }
                _groupInspectionContractorCostBaseData.SetNotNull(@"CTRACLIKEY");
                
                if (bIsIDChanged)
                { 
                    InternalOnPropertyChanged("CTRACLIKEY", _groupInspectionContractorCostBaseData.CTRACLIKEY);
                }
            }
        }

        /// <summary>
        /// Gets/Sets Contractor Contact (Contact Identity)
        /// </summary>        
        public virtual Welririx.Resources.IContactIdentity ContractorContact
        {
            get
            {
                if (CanAutoLoad(@"CONTACT"))
                {
                    LoadByKey();
                }

                Result oRes = null;
                Welririx.Core.Business.IComponent oComponent = null;

                if (_groupInspectionContractorCostBaseData.CONTACT == NullDefault.IntDefault)
                {
                    _groupInspectionContractorCostBaseData.CONTACT = 1;
                    _groupInspectionContractorCostBaseData.SetNotNull(@"CONTACT");
                }
                oRes = base.GetChild("Welririx.Resources.ContactIdentity", "ContractorContact", ref oComponent, true);
                if (oRes[0].Code == ResultCode.NewInstance)
                {
                    ((Welririx.Resources.IContactIdentityBase)((Welririx.Resources.IContactIdentity)oComponent)).IdentityKey = _groupInspectionContractorCostBaseData.CONTACT;
                }
                else if (oComponent != null)
                {
                     _groupInspectionContractorCostBaseData.CONTACT = ((Welririx.Resources.IContactIdentityBase)((Welririx.Resources.IContactIdentity)oComponent)).IdentityKey;
                    InternalOnPropertyChanged("CONTACT", _groupInspectionContractorCostBaseData.CONTACT);
                }

                return (Welririx.Resources.IContactIdentity)oComponent;
            }
            set
            {
                if (CanAutoLoad(@"CONTACT"))
                {
                    LoadByKey();
                }

                bool bIsIDChanged = false;

                if (((value == null) && (_groupInspectionContractorCostBaseData.CONTACT != Welririx.Core.Business.NullDefault.IntDefault)) || 
                    ((value != null) && (_groupInspectionContractorCostBaseData.CONTACT != value.IdentityKey)))
                {
                    bIsIDChanged = true;
                    _groupInspectionContractorCostBaseData.SetDirty(@"CONTACT");
                }

                if ((value == null) || (value.IdentityKey == 0))
                {
                    RemoveChild("Welririx.Resources.ContactIdentity", "ContractorContact");
                    _groupInspectionContractorCostBaseData.CONTACT = 1;
                }
                else
                { 
                    SetChild("Welririx.Resources.ContactIdentity", "ContractorContact", value);
                    _groupInspectionContractorCostBaseData.CONTACT = value.IdentityKey;
                }
                _groupInspectionContractorCostBaseData.SetNotNull(@"CONTACT");
                
                if (bIsIDChanged)
                { 
                    InternalOnPropertyChanged("CONTACT", _groupInspectionContractorCostBaseData.CONTACT);
                }
            }
        }

        /// <summary>
        /// Gets/Sets Contractor Rate (Service Contract Rate)
        /// </summary>        
        public virtual Welririx.Contract.IServiceContractRate ContractRate
        {
            get
            {
                if (CanAutoLoad(@"RATEKEY"))
                {
                    LoadByKey();
                }

                Result oRes = null;
                Welririx.Core.Business.IComponent oComponent = null;

                if (_groupInspectionContractorCostBaseData.RATEKEY == NullDefault.IntDefault)
                {
                    _groupInspectionContractorCostBaseData.RATEKEY = 1;
                    _groupInspectionContractorCostBaseData.SetNotNull(@"RATEKEY");
                }
                oRes = base.GetChild("Welririx.Contract.ServiceContractRate", "ContractRate", ref oComponent, true);
                if (oRes[0].Code == ResultCode.NewInstance)
                {
                    ((Welririx.Contract.IServiceContractRateBase)((Welririx.Contract.IServiceContractRate)oComponent)).RateKey = _groupInspectionContractorCostBaseData.RATEKEY;
                }
                else if (oComponent != null)
                {
                     _groupInspectionContractorCostBaseData.RATEKEY = ((Welririx.Contract.IServiceContractRateBase)((Welririx.Contract.IServiceContractRate)oComponent)).RateKey;
                    InternalOnPropertyChanged("RATEKEY", _groupInspectionContractorCostBaseData.RATEKEY);
                }

                return (Welririx.Contract.IServiceContractRate)oComponent;
            }
            set
            {
                if (CanAutoLoad(@"RATEKEY"))
                {
                    LoadByKey();
                }

                bool bIsIDChanged = false;

                if (((value == null) && (_groupInspectionContractorCostBaseData.RATEKEY != Welririx.Core.Business.NullDefault.IntDefault)) || 
                    ((value != null) && (_groupInspectionContractorCostBaseData.RATEKEY != value.RateKey)))
                {
                    bIsIDChanged = true;
                    _groupInspectionContractorCostBaseData.SetDirty(@"RATEKEY");
                }

                if ((value == null) || (value.RateKey == 0))
                {
                    RemoveChild("Welririx.Contract.ServiceContractRate", "ContractRate");
                    _groupInspectionContractorCostBaseData.RATEKEY = 1;
                }
                else
                { 
                    SetChild("Welririx.Contract.ServiceContractRate", "ContractRate", value);
                    _groupInspectionContractorCostBaseData.RATEKEY = value.RateKey;
                }
                _groupInspectionContractorCostBaseData.SetNotNull(@"RATEKEY");
                
                if (bIsIDChanged)
                { 
                    InternalOnPropertyChanged("RATEKEY", _groupInspectionContractorCostBaseData.RATEKEY);
                }
            }
        }

        /// <summary>
        /// Gets/Sets Cost Key
        /// </summary>        
        public virtual System.Int32 CostKey
        {
            get
            {
                return _groupInspectionContractorCostBaseData.COSTKEY;
             }
            set
            {
                bool bParentNoLongerValid = false;
                bool bValueChanged = false;

                if (_groupInspectionContractorCostBaseData.COSTKEY != value)
                {
                    _groupInspectionContractorCostBaseData.SetDirty(@"COSTKEY");
                    bValueChanged = true;

    				IsValid = false;
    				IsLoaded = false;
                    bParentNoLongerValid = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _groupInspectionContractorCostBaseData.SetNull(@"COSTKEY");
                    _groupInspectionContractorCostBaseData.COSTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _groupInspectionContractorCostBaseData.SetNotNull(@"COSTKEY");
                    _groupInspectionContractorCostBaseData.COSTKEY = value;
                }

                if (bParentNoLongerValid)
                {
                    NotifyParent(); // clear parent's chained state and parent's kid status
                }

                if (bValueChanged)
                {
                    InternalOnPropertyChanged(@"COSTKEY", _groupInspectionContractorCostBaseData.COSTKEY);
                }
            }
        }

        /// <summary>
        /// Gets/Sets Destination Budget Key (Budget Number)
        /// </summary>        
        public virtual Welririx.Resources.IBudgetNumber DestinationBudgetKey
        {
            get
            {
                if (CanAutoLoad(@"DSTBGTKEY"))
                {
                    LoadByKey();
                }

                Result oRes = null;
                Welririx.Core.Business.IComponent oComponent = null;

                if (_groupInspectionContractorCostBaseData.DSTBGTKEY == NullDefault.IntDefault)
                {
                    _groupInspectionContractorCostBaseData.DSTBGTKEY = 1;
                    _groupInspectionContractorCostBaseData.SetNotNull(@"DSTBGTKEY");
                }
                oRes = base.GetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", ref oComponent, true);
                if (oRes[0].Code == ResultCode.NewInstance)
                {
                    ((Welririx.Resources.IBudgetNumberBase)((Welririx.Resources.IBudgetNumber)oComponent)).BudgetNumberKey = _groupInspectionContractorCostBaseData.DSTBGTKEY;
                }
                else if (oComponent != null)
                {
                     _groupInspectionContractorCostBaseData.DSTBGTKEY = ((Welririx.Resources.IBudgetNumberBase)((Welririx.Resources.IBudgetNumber)oComponent)).BudgetNumberKey;
                    InternalOnPropertyChanged("DSTBGTKEY", _groupInspectionContractorCostBaseData.DSTBGTKEY);
                }

                return (Welririx.Resources.IBudgetNumber)oComponent;
            }
            set
            {
                if (CanAutoLoad(@"DSTBGTKEY"))
                {
                    LoadByKey();
                }

                bool bIsIDChanged = false;

                if (((value == null) && (_groupInspectionContractorCostBaseData.DSTBGTKEY != Welririx.Core.Business.NullDefault.IntDefault)) || 
                    ((value != null) && (_groupInspectionContractorCostBaseData.DSTBGTKEY != value.BudgetNumberKey)))
                {
                    bIsIDChanged = true;
                    _groupInspectionContractorCostBaseData.SetDirty(@"DSTBGTKEY");
                }

                if ((value == null) || (value.BudgetNumberKey == 0))
                {
                    RemoveChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey");
                    _groupInspectionContractorCostBaseData.DSTBGTKEY = 1;
                }
                else
                { 
                    SetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", value);
                    _groupInspectionContractorCostBaseData.DSTBGTKEY = value.BudgetNumberKey;
                }
                _groupInspectionContractorCostBaseData.SetNotNull(@"DSTBGTKEY");
                
                if (bIsIDChanged)
                { 
                    InternalOnPropertyChanged("DSTBGTKEY", _groupInspectionContractorCostBaseData.DSTBGTKEY);
                }
            }
        }

        /// <summary>
        /// Gets/Sets Group Inspection (Group Inspection)
        /// </summary>        
        public virtual Welririx.AssetManagement.IGroupInspection GroupInspection
        {
            get
            {
                if (CanAutoLoad(@"GRPINSPKEY"))
                {
                    LoadByKey();
                }

                Result oRes = null;
                Welririx.Core.Business.IComponent oComponent = null;

                if (_groupInspectionContractorCostBaseData.GRPINSPKEY == NullDefault.IntDefault)
                {
                    _groupInspectionContractorCostBaseData.GRPINSPKEY = 1;
                    _groupInspectionContractorCostBaseData.SetNotNull(@"GRPINSPKEY");
                }
                oRes = base.GetChild("Welririx.AssetManagement.GroupInspection", "GroupInspection", ref oComponent, true);
                if (oRes[0].Code == ResultCode.NewInstance)
                {
                    ((Welririx.AssetManagement.IGroupInspectionBase)((Welririx.AssetManagement.IGroupInspection)oComponent)).GroupInspectionKey = _groupInspectionContractorCostBaseData.GRPINSPKEY;
                }
                else if (oComponent != null)
                {
                     _groupInspectionContractorCostBaseData.GRPINSPKEY = ((Welririx.AssetManagement.IGroupInspectionBase)((Welririx.AssetManagement.IGroupInspection)oComponent)).GroupInspectionKey;
                    InternalOnPropertyChanged("GRPINSPKEY", _groupInspectionContractorCostBaseData.GRPINSPKEY);
                }

                return (Welririx.AssetManagement.IGroupInspection)oComponent;
            }
            set
            {
                if (CanAutoLoad(@"GRPINSPKEY"))
                {
                    LoadByKey();
                }

                bool bIsIDChanged = false;

                if (((value == null) && (_groupInspectionContractorCostBaseData.GRPINSPKEY != Welririx.Core.Business.NullDefault.IntDefault)) || 
                    ((value != null) && (_groupInspectionContractorCostBaseData.GRPINSPKEY != value.GroupInspectionKey)))
                {
                    bIsIDChanged = true;
                    _groupInspectionContractorCostBaseData.SetDirty(@"GRPINSPKEY");
                }

                if ((value == null) || (value.GroupInspectionKey == 0))
                {
                    RemoveChild("Welririx.AssetManagement.GroupInspection", "GroupInspection");
                    _groupInspectionContractorCostBaseData.GRPINSPKEY = 1;
                }
                else
                { 
                    SetChild("Welririx.AssetManagement.GroupInspection", "GroupInspection", value);
                    _groupInspectionContractorCostBaseData.GRPINSPKEY = value.GroupInspectionKey;
                }
                _groupInspectionContractorCostBaseData.SetNotNull(@"GRPINSPKEY");
                
                if (bIsIDChanged)
                { 
                    InternalOnPropertyChanged("GRPINSPKEY", _groupInspectionContractorCostBaseData.GRPINSPKEY);
                }
            }
        }

        /// <summary>
        /// Gets/Sets Rate
        /// </summary>        
        public virtual System.Decimal Rate
        {
            get
            {
                if (CanAutoLoad(@"RATE"))
                {
                    LoadByKey();
                }

                return _groupInspectionContractorCostBaseData.RATE;
             }
            set
            {
                if (CanAutoLoad(@"RATE"))
                {
                    LoadByKey();
                }

                bool bValueChanged = false;

                if (_groupInspectionContractorCostBaseData.RATE != value)
                {
                    _groupInspectionContractorCostBaseData.SetDirty(@"RATE");
                    bValueChanged = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _groupInspectionContractorCostBaseData.SetNull(@"RATE");
                    _groupInspectionContractorCostBaseData.RATE = NullDefault.DecimalDefault;
                }
                else
                {
                    _groupInspectionContractorCostBaseData.SetNotNull(@"RATE");
                    _groupInspectionContractorCostBaseData.RATE = Math.Round(value, 4);
                }

                if (bValueChanged)
                {
                    InternalOnPropertyChanged(@"RATE", _groupInspectionContractorCostBaseData.RATE);
                }
            }
        }

        /// <summary>
        /// Gets/Sets Source Budget Key (Budget Number)
        /// </summary>        
        public virtual Welririx.Resources.IBudgetNumber SourceBudgetKey
        {
            get
            {
                if (CanAutoLoad(@"SRCBGTKEY"))
                {
                    LoadByKey();
                }

                Result oRes = null;
                Welririx.Core.Business.IComponent oComponent = null;

                if (_groupInspectionContractorCostBaseData.SRCBGTKEY == NullDefault.IntDefault)
                {
                    _groupInspectionContractorCostBaseData.SRCBGTKEY = 1;
                    _groupInspectionContractorCostBaseData.SetNotNull(@"SRCBGTKEY");
                }
                oRes = base.GetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", ref oComponent, true);
                if (oRes[0].Code == ResultCode.NewInstance)
                {
                    ((Welririx.Resources.IBudgetNumberBase)((Welririx.Resources.IBudgetNumber)oComponent)).BudgetNumberKey = _groupInspectionContractorCostBaseData.SRCBGTKEY;
                }
                else if (oComponent != null)
                {
                     _groupInspectionContractorCostBaseData.SRCBGTKEY = ((Welririx.Resources.IBudgetNumberBase)((Welririx.Resources.IBudgetNumber)oComponent)).BudgetNumberKey;
                    InternalOnPropertyChanged("SRCBGTKEY", _groupInspectionContractorCostBaseData.SRCBGTKEY);
                }

                return (Welririx.Resources.IBudgetNumber)oComponent;
            }
            set
            {
                if (CanAutoLoad(@"SRCBGTKEY"))
                {
                    LoadByKey();
                }

                bool bIsIDChanged = false;

                if (((value == null) && (_groupInspectionContractorCostBaseData.SRCBGTKEY != Welririx.Core.Business.NullDefault.IntDefault)) || 
                    ((value != null) && (_groupInspectionContractorCostBaseData.SRCBGTKEY != value.BudgetNumberKey)))
                {
                    bIsIDChanged = true;
                    _groupInspectionContractorCostBaseData.SetDirty(@"SRCBGTKEY");
                }

                if ((value == null) || (value.BudgetNumberKey == 0))
                {
                    RemoveChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey");
                    _groupInspectionContractorCostBaseData.SRCBGTKEY = 1;
                }
                else
                { 
                    SetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", value);
                    _groupInspectionContractorCostBaseData.SRCBGTKEY = value.BudgetNumberKey;
                }
                _groupInspectionContractorCostBaseData.SetNotNull(@"SRCBGTKEY");
                
                if (bIsIDChanged)
                { 
                    InternalOnPropertyChanged("SRCBGTKEY", _groupInspectionContractorCostBaseData.SRCBGTKEY);
                }
            }
        }

        /// <summary>
        /// Gets/Sets Total Cost
        /// </summary>        
        public virtual System.Decimal TotalCost
        {
            get
            {
                if (CanAutoLoad(@"TOTCOST"))
                {
                    LoadByKey();
                }

                return _groupInspectionContractorCostBaseData.TOTCOST;
             }
            set
            {
                if (CanAutoLoad(@"TOTCOST"))
                {
                    LoadByKey();
                }

                bool bValueChanged = false;

                if (_groupInspectionContractorCostBaseData.TOTCOST != value)
                {
                    _groupInspectionContractorCostBaseData.SetDirty(@"TOTCOST");
                    bValueChanged = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _groupInspectionContractorCostBaseData.SetNull(@"TOTCOST");
                    _groupInspectionContractorCostBaseData.TOTCOST = NullDefault.DecimalDefault;
                }
                else
                {
                    _groupInspectionContractorCostBaseData.SetNotNull(@"TOTCOST");
                    _groupInspectionContractorCostBaseData.TOTCOST = Math.Round(value, 4);
                }

                if (bValueChanged)
                {
                    InternalOnPropertyChanged(@"TOTCOST", _groupInspectionContractorCostBaseData.TOTCOST);
                }
            }
        }

        /// <summary>
        /// Gets/Sets UOM (Asset Unit Of Measure)
        /// </summary>        
        public virtual Welririx.AssetManagement.IAssetUnitOfMeasure UnitOfMeasure
        {
            get
            {
                if (CanAutoLoad(@"UOM"))
                {
                    LoadByKey();
                }

                Result oRes = null;
                Welririx.Core.Business.IComponent oComponent = null;

                if (_groupInspectionContractorCostBaseData.UOM == NullDefault.StringDefault)
                {
                    _groupInspectionContractorCostBaseData.UOM = @" ";
                    _groupInspectionContractorCostBaseData.SetNotNull(@"UOM");
                }
                oRes = base.GetChild("Welririx.AssetManagement.AssetUnitOfMeasure", "UnitOfMeasure", ref oComponent, true);
                if (oRes[0].Code == ResultCode.NewInstance)
                {
                    ((Welririx.Core.Business.IComponentCode)((Welririx.AssetManagement.IAssetUnitOfMeasure)oComponent)).Code = _groupInspectionContractorCostBaseData.UOM;
                }
                else if (oComponent != null)
                {
                     _groupInspectionContractorCostBaseData.UOM = ((Welririx.Core.Business.IComponentCode)((Welririx.AssetManagement.IAssetUnitOfMeasure)oComponent)).Code;
                    InternalOnPropertyChanged("UOM", _groupInspectionContractorCostBaseData.UOM);
                }

                return (Welririx.AssetManagement.IAssetUnitOfMeasure)oComponent;
            }
            set
            {
                if (CanAutoLoad(@"UOM"))
                {
                    LoadByKey();
                }

                bool bIsIDChanged = false;

                if (((value == null) && (_groupInspectionContractorCostBaseData.UOM != Welririx.Core.Business.NullDefault.StringDefault)) || 
                    ((value != null) && (_groupInspectionContractorCostBaseData.UOM != value.Code)))
                {
                    bIsIDChanged = true;
                    _groupInspectionContractorCostBaseData.SetDirty(@"UOM");
                }

                if ((value == null) || (value.Code == @""))
                {
                    RemoveChild("Welririx.AssetManagement.AssetUnitOfMeasure", "UnitOfMeasure");
                    _groupInspectionContractorCostBaseData.UOM = @" ";
                }
                else
                { 
                    SetChild("Welririx.AssetManagement.AssetUnitOfMeasure", "UnitOfMeasure", value);
                    _groupInspectionContractorCostBaseData.UOM = value.Code;
                }
                _groupInspectionContractorCostBaseData.SetNotNull(@"UOM");
                
                if (bIsIDChanged)
                { 
                    InternalOnPropertyChanged("UOM", _groupInspectionContractorCostBaseData.UOM);
                }
            }
        }

        /// <summary>
        /// Gets/Sets Usage
        /// </summary>        
        public virtual System.Double Usage
        {
            get
            {
                if (CanAutoLoad(@"USAGE"))
                {
                    LoadByKey();
                }

                return _groupInspectionContractorCostBaseData.USAGE;
             }
            set
            {
                if (CanAutoLoad(@"USAGE"))
                {
                    LoadByKey();
                }

                bool bValueChanged = false;

                if (_groupInspectionContractorCostBaseData.USAGE != value)
                {
                    _groupInspectionContractorCostBaseData.SetDirty(@"USAGE");
                    bValueChanged = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _groupInspectionContractorCostBaseData.SetNull(@"USAGE");
                    _groupInspectionContractorCostBaseData.USAGE = NullDefault.DoubleDefault;
                }
                else
                {
                    _groupInspectionContractorCostBaseData.SetNotNull(@"USAGE");
                    _groupInspectionContractorCostBaseData.USAGE = value;
                }

                if (bValueChanged)
                {
                    InternalOnPropertyChanged(@"USAGE", _groupInspectionContractorCostBaseData.USAGE);
                }
            }
        }

        /// <summary>
        /// Gets the license of the component.
        /// </summary>        
        /// <value>The license of the component.</value>
        public override string SystemLicense
        {
            get
            {                
                return "Asset Management";
            }
        }

        /// <summary>
        /// Gets data store.
        /// </summary>        
        /// <value>The data store.</value>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get 
            {
                return _groupInspectionContractorCostBaseData;
            }
        }

        /// <summary>
        /// Checks all required.
        /// </summary>        
        /// <returns>Result object with references to warnings and errors.</returns>
        protected override Result CheckAllRequired()
        {
            Result oCheckRequiredResult = Result.Success;
            Result oRequiredIDResult = Result.Success;

            oCheckRequiredResult = base.CheckAllRequired();

            // Only require ID once an ID is attempted to be set. Don't check when a new record is created.
            // Check that the iD is null because properties will run through the property tests even if 
            // they have the same value.
            if ((IsNull(@"COSTKEY")) && (ComponentStatus != ComponentProcessStatus.Adding))
            {                
                oCheckRequiredResult = oCheckRequiredResult.Add(new Result(512441319496834, ResultSeverity.Error, LoadLocalString(@"Component_ErrorRequired", "CostKey", @"GroupInspectionContractorCost")));
            }
            

            if (GroupInspection != null)
            {
                oRequiredIDResult = GroupInspection.CheckRequiredIDs();
            }

            if ((GroupInspection.IsNullRec) || (IsNull(@"GRPINSPKEY")) || (!oRequiredIDResult.IsSuccess))
            {
                oCheckRequiredResult = oCheckRequiredResult.Add(oRequiredIDResult);
                oCheckRequiredResult = oCheckRequiredResult.Add(new Result(512441319496835, Welririx.Core.ResultSeverity.Error, LoadLocalString(@"Component_ErrorRequired", @"GroupInspection", @"GroupInspectionContractorCost")));
            }
					 
            return oCheckRequiredResult;
        }

        /// <summary>
        /// Checks the children in database.
        /// </summary>
        /// <returns>Result object with references to warnings and errors.</returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result oCheckInDBResult = Result.Success;
            Result oCheckIDResult = Result.Success;            

            oCheckInDBResult = base.CheckChildrenInDatabase();
            
 
            if (Contract != null)
            {
                oCheckIDResult = ((Welririx.Core.Business.IComponent)Contract).CheckInDatabase();
                if (!oCheckIDResult.IsSuccess)
                {
                    oCheckInDBResult = oCheckInDBResult.Add(new Result(512441319496836, Welririx.Core.ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidRecord", "Contract")));
                    oCheckInDBResult = oCheckInDBResult.Add(oCheckIDResult);
                }
                else if (IsDirty(@"CTRACTKEY") && !Contract.IsEffective && ((IReadOnlyComponent)Contract).IsLoaded)
                {
                    oCheckInDBResult = oCheckInDBResult.Add(new Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString(@"Component_ErrorNotEffective", "Contract")));
                }
                else
                {
                    Contract = Contract;
                }
            }
            
 
            if (ContractLineItem != null)
            {
                oCheckIDResult = ((Welririx.Core.Business.IComponent)ContractLineItem).CheckInDatabase();
                if (!oCheckIDResult.IsSuccess)
                {
                    oCheckInDBResult = oCheckInDBResult.Add(new Result(512441319496837, Welririx.Core.ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidRecord", "ContractLineItem")));
                    oCheckInDBResult = oCheckInDBResult.Add(oCheckIDResult);
                }
                else if (IsDirty(@"CTRACLIKEY") && !ContractLineItem.IsEffective && ((IReadOnlyComponent)ContractLineItem).IsLoaded)
                {
                    oCheckInDBResult = oCheckInDBResult.Add(new Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString(@"Component_ErrorNotEffective", "ContractLineItem")));
                }
                else
                {
                    ContractLineItem = ContractLineItem;
                }
            }
            
 
            if (ContractorContact != null)
            {
                oCheckIDResult = ((Welririx.Core.Business.IComponent)ContractorContact).CheckInDatabase();
                if (!oCheckIDResult.IsSuccess)
                {
                    oCheckInDBResult = oCheckInDBResult.Add(new Result(512441319496838, Welririx.Core.ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidRecord", "ContractorContact")));
                    oCheckInDBResult = oCheckInDBResult.Add(oCheckIDResult);
                }
                else if (IsDirty(@"CONTACT") && !ContractorContact.IsEffective && ((IReadOnlyComponent)ContractorContact).IsLoaded)
                {
                    oCheckInDBResult = oCheckInDBResult.Add(new Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString(@"Component_ErrorNotEffective", "ContractorContact")));
                }
                else
                {
                    ContractorContact = ContractorContact;
                }
            }
            
 
            if (ContractRate != null)
            {
                oCheckIDResult = ((Welririx.Core.Business.IComponent)ContractRate).CheckInDatabase();
                if (!oCheckIDResult.IsSuccess)
                {
                    oCheckInDBResult = oCheckInDBResult.Add(new Result(512441319496839, Welririx.Core.ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidRecord", "ContractRate")));
                    oCheckInDBResult = oCheckInDBResult.Add(oCheckIDResult);
                }
                else if (IsDirty(@"RATEKEY") && !ContractRate.IsEffective && ((IReadOnlyComponent)ContractRate).IsLoaded)
                {
                    oCheckInDBResult = oCheckInDBResult.Add(new Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString(@"Component_ErrorNotEffective", "ContractRate")));
                }
                else
                {
                    ContractRate = ContractRate;
                }
            }
            
 
            if (DestinationBudgetKey != null)
            {
                oCheckIDResult = ((Welririx.Core.Business.IComponent)DestinationBudgetKey).CheckInDatabase();
                if (!oCheckIDResult.IsSuccess)
                {
                    oCheckInDBResult = oCheckInDBResult.Add(new Result(512441319496840, Welririx.Core.ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidRecord", "DestinationBudgetKey")));
                    oCheckInDBResult = oCheckInDBResult.Add(oCheckIDResult);
                }
                else if (IsDirty(@"DSTBGTKEY") && !DestinationBudgetKey.IsEffective && ((IReadOnlyComponent)DestinationBudgetKey).IsLoaded)
                {
                    oCheckInDBResult = oCheckInDBResult.Add(new Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString(@"Component_ErrorNotEffective", "DestinationBudgetKey")));
                }
                else
                {
                    DestinationBudgetKey = DestinationBudgetKey;
                }
            }
            
            
 
            if (GroupInspection != null)
            {
                oCheckIDResult = ((Welririx.Core.Business.IComponent)GroupInspection).CheckInDatabase();
                if (!oCheckIDResult.IsSuccess)
                {
                    oCheckInDBResult = oCheckInDBResult.Add(new Result(512441319496841, Welririx.Core.ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidRecord", "GroupInspection")));
                    oCheckInDBResult = oCheckInDBResult.Add(oCheckIDResult);
                }
                else if (IsDirty(@"GRPINSPKEY") && !GroupInspection.IsEffective && ((IReadOnlyComponent)GroupInspection).IsLoaded)
                {
                    oCheckInDBResult = oCheckInDBResult.Add(new Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString(@"Component_ErrorNotEffective", "GroupInspection")));
                }
                else
                {
                    GroupInspection = GroupInspection;
                }
            }
            
 
            if (SourceBudgetKey != null)
            {
                oCheckIDResult = ((Welririx.Core.Business.IComponent)SourceBudgetKey).CheckInDatabase();
                if (!oCheckIDResult.IsSuccess)
                {
                    oCheckInDBResult = oCheckInDBResult.Add(new Result(512441319496842, Welririx.Core.ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidRecord", "SourceBudgetKey")));
                    oCheckInDBResult = oCheckInDBResult.Add(oCheckIDResult);
                }
                else if (IsDirty(@"SRCBGTKEY") && !SourceBudgetKey.IsEffective && ((IReadOnlyComponent)SourceBudgetKey).IsLoaded)
                {
                    oCheckInDBResult = oCheckInDBResult.Add(new Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString(@"Component_ErrorNotEffective", "SourceBudgetKey")));
                }
                else
                {
                    SourceBudgetKey = SourceBudgetKey;
                }
            }
            
 
            if (UnitOfMeasure != null)
            {
                oCheckIDResult = ((Welririx.Core.Business.IComponent)UnitOfMeasure).CheckInDatabase();
                if (!oCheckIDResult.IsSuccess)
                {
                    oCheckInDBResult = oCheckInDBResult.Add(new Result(512441319496843, Welririx.Core.ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidRecord", "UnitOfMeasure")));
                    oCheckInDBResult = oCheckInDBResult.Add(oCheckIDResult);
                }
                else if (IsDirty(@"UOM") && !UnitOfMeasure.IsEffective && ((IReadOnlyComponent)UnitOfMeasure).IsLoaded)
                {
                    oCheckInDBResult = oCheckInDBResult.Add(new Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString(@"Component_ErrorNotEffective", "UnitOfMeasure")));
                }
                else
                {
                    UnitOfMeasure = UnitOfMeasure;
                }
            }
            
			
            return oCheckInDBResult;
		}        
        /// <summary>
        /// Gets the data for a specified property.
        /// </summary>        
        /// <param name="name">The name of the property whose data is being retrieved.</param>
        /// <returns>The component data.</returns>
        
        public override object GetDataValue(string name)
        {
            object oRetVal = null;

            switch (name.ToUpper())
            {
                case @"ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oRetVal = _groupInspectionContractorCostBaseData.ADDBY;
                    break;

                case @"ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oRetVal = _groupInspectionContractorCostBaseData.ADDDTTM;
                    break;

                case @"CHRGDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oRetVal = _groupInspectionContractorCostBaseData.CHRGDTTM;
                    break;

                case @"CHRGDTTMTO":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oRetVal = _groupInspectionContractorCostBaseData.CHRGDTTMTO;
                    break;

                case @"COMMENTS":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oRetVal = _groupInspectionContractorCostBaseData.COMMENTS;
                    break;

                case @"CONTACT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oRetVal = _groupInspectionContractorCostBaseData.CONTACT;
                    break;

                case @"COSTKEY":
                    oRetVal = _groupInspectionContractorCostBaseData.COSTKEY;
                    break;

                case @"CTRACLIKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oRetVal = _groupInspectionContractorCostBaseData.CTRACLIKEY;
                    break;

                case @"CTRACTKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oRetVal = _groupInspectionContractorCostBaseData.CTRACTKEY;
                    break;

                case @"DSTBGTKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oRetVal = _groupInspectionContractorCostBaseData.DSTBGTKEY;
                    break;

                case @"GRPINSPKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oRetVal = _groupInspectionContractorCostBaseData.GRPINSPKEY;
                    break;

                case @"MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oRetVal = _groupInspectionContractorCostBaseData.MODBY;
                    break;

                case @"MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oRetVal = _groupInspectionContractorCostBaseData.MODDTTM;
                    break;

                case @"RATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oRetVal = _groupInspectionContractorCostBaseData.RATE;
                    break;

                case @"RATEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oRetVal = _groupInspectionContractorCostBaseData.RATEKEY;
                    break;

                case @"SRCBGTKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oRetVal = _groupInspectionContractorCostBaseData.SRCBGTKEY;
                    break;

                case @"TOTCOST":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oRetVal = _groupInspectionContractorCostBaseData.TOTCOST;
                    break;

                case @"UOM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oRetVal = _groupInspectionContractorCostBaseData.UOM;
                    break;

                case @"USAGE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oRetVal = _groupInspectionContractorCostBaseData.USAGE;
                    break;

                default:
                    oRetVal = base.GetDataValue(name);
                    break;
            }

            return oRetVal;
        }

        /// <summary>
        /// Gets the FK relationships.
        /// </summary>
        /// <param name="oFKRelationships">The o FK relationships.</param>
        /// <returns>Result object with references to warnings and errors.</returns>
        public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
            Result oRetVal = Result.Success;

            if (!oFKRelationships.ContainsKey(@"FK_INSPCSTCONT_CTRACTKEY1"))
            {
                Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
                oRelation.Name = @"FK_INSPCSTCONT_CTRACTKEY";
                oRelation.FromProdFamAndTable = @"AssetManagement.GRPINSPCOSTCONT";
                oRelation.FromKey = @"CTRACTKEY";
                oRelation.ToProdFamAndTable = @"Contract.SRVCCONTRACT";                
                oRelation.ToKey = @"SRVCCTKEY";
                oRelation.CommonID = "Contract";
                oFKRelationships.Add(@"FK_INSPCSTCONT_CTRACTKEY1", oRelation);
            }
            
            if (!oFKRelationships.ContainsKey(@"FK_INSPCSTCONT_CTRACLIKEY1"))
            {
                Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
                oRelation.Name = @"FK_INSPCSTCONT_CTRACLIKEY";
                oRelation.FromProdFamAndTable = @"AssetManagement.GRPINSPCOSTCONT";
                oRelation.FromKey = @"CTRACLIKEY";
                oRelation.ToProdFamAndTable = @"Contract.SRVCCTLI";                
                oRelation.ToKey = @"SRVCCTLIKEY";
                oRelation.CommonID = "ContractorCosts";
                oFKRelationships.Add(@"FK_INSPCSTCONT_CTRACLIKEY1", oRelation);
            }
            
            if (!oFKRelationships.ContainsKey(@"CONTACTASSETINSPCOSTS1"))
            {
                Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
                oRelation.Name = @"CONTACTASSETINSPCOSTS";
                oRelation.FromProdFamAndTable = @"AssetManagement.GRPINSPCOSTCONT";
                oRelation.FromKey = @"CONTACT";
                oRelation.ToProdFamAndTable = @"Resources.CNTCTID";                
                oRelation.ToKey = @"IDKEY";
                oRelation.CommonID = "ContractorInspectionCosts";
                oFKRelationships.Add(@"CONTACTASSETINSPCOSTS1", oRelation);
            }
            
            if (!oFKRelationships.ContainsKey(@"FK_GRPINSPCOSTCONT_RATEKEY1"))
            {
                Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
                oRelation.Name = @"FK_GRPINSPCOSTCONT_RATEKEY";
                oRelation.FromProdFamAndTable = @"AssetManagement.GRPINSPCOSTCONT";
                oRelation.FromKey = @"RATEKEY";
                oRelation.ToProdFamAndTable = @"Contract.SRVCCTRATE";                
                oRelation.ToKey = @"RATEKEY";
                oRelation.CommonID = "GroupInspectionContractorCosts";
                oFKRelationships.Add(@"FK_GRPINSPCOSTCONT_RATEKEY1", oRelation);
            }
            
            if (!oFKRelationships.ContainsKey(@"FK_GRPINSPCOSTCONT_DSTBGTKEY1"))
            {
                Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
                oRelation.Name = @"FK_GRPINSPCOSTCONT_DSTBGTKEY";
                oRelation.FromProdFamAndTable = @"AssetManagement.GRPINSPCOSTCONT";
                oRelation.FromKey = @"DSTBGTKEY";
                oRelation.ToProdFamAndTable = @"Resources.BUDGETNUMBER";                
                oRelation.ToKey = @"BUDGETNUMBERKEY";
                oRelation.CommonID = "GroupInspectionContractorCosts";
                oFKRelationships.Add(@"FK_GRPINSPCOSTCONT_DSTBGTKEY1", oRelation);
            }
            
            if (!oFKRelationships.ContainsKey(@"GROUPINSPCONTRACTORCOSTS1"))
            {
                Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
                oRelation.Name = @"GROUPINSPCONTRACTORCOSTS";
                oRelation.FromProdFamAndTable = @"AssetManagement.GRPINSPCOSTCONT";
                oRelation.FromKey = @"GRPINSPKEY";
                oRelation.ToProdFamAndTable = @"AssetManagement.GROUPINSP";                
                oRelation.ToKey = @"GROUPINSPKEY";
                oRelation.CommonID = "GroupInspContractorCosts";
                oFKRelationships.Add(@"GROUPINSPCONTRACTORCOSTS1", oRelation);
            }
            
            if (!oFKRelationships.ContainsKey(@"FK_GRPINSPCOSTCONT_SRCBGTKEY1"))
            {
                Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
                oRelation.Name = @"FK_GRPINSPCOSTCONT_SRCBGTKEY";
                oRelation.FromProdFamAndTable = @"AssetManagement.GRPINSPCOSTCONT";
                oRelation.FromKey = @"SRCBGTKEY";
                oRelation.ToProdFamAndTable = @"Resources.BUDGETNUMBER";                
                oRelation.ToKey = @"BUDGETNUMBERKEY";
                oRelation.CommonID = "GroupInspectionContractorCosts";
                oFKRelationships.Add(@"FK_GRPINSPCOSTCONT_SRCBGTKEY1", oRelation);
            }
            
            if (!oFKRelationships.ContainsKey(@"FK_GRPINSPCOSTCONT_UOM1"))
            {
                Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
                oRelation.Name = @"FK_GRPINSPCOSTCONT_UOM";
                oRelation.FromProdFamAndTable = @"AssetManagement.GRPINSPCOSTCONT";
                oRelation.FromKey = @"UOM";
                oRelation.ToProdFamAndTable = @"AssetManagement.COMPUNITMEASURE";                
                oRelation.ToKey = @"CODE";
                oRelation.CommonID = "GroupInspectionContractorCosts";
                oFKRelationships.Add(@"FK_GRPINSPCOSTCONT_UOM1", oRelation);
            }
			
            return oRetVal;
        }
        
        private static object m_SchemaTableSync = new object();        
        /// <summary>
        /// Gets the schema table.
        /// </summary>
        /// <param name="oTable">The table.</param>
        /// <returns>Result object with references to warnings and errors.</returns>
        public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Result oRetVal = Result.Success;

            // Thread-safe double check locking. The lock creates a memory barrier.           
            if (m_SchemaTable == null) 
            {
                lock (m_SchemaTableSync) 
                {                
                    if (m_SchemaTable == null) 
                    {
                Welririx.Core.Data.SchemaColumn oColumn;
                oTable = new Welririx.Core.Data.SchemaTable();
                oTable.Name = "GRPINSPCOSTCONT";
                oTable.Owner = "AssetManagement";
                oTable.CommonID = "GroupInspectionContractorCost";
                oTable.ProductFamily = "AssetManagement";
                oTable.HasNullRec = true;
                oTable.Moniker = "Welririx.AssetManagement.GroupInspectionContractorCost";
                oTable.TableType = TableType.Table;

                oColumn = new Welririx.Core.Data.SchemaColumn();
                oColumn.Name = "ADDBY";
                oColumn.CommonID = "AddedBy";
                oColumn.DataType = "V";
                oColumn.ParentObject = oTable;
                oColumn.Length = 30;
                oColumn.UseSearchOrder = 0;
                oColumn.ShowSearchOrder = 0;
                oColumn.DefaultValue = "";
                oColumn.HasCheckConstraint = false;
                oTable.Columns.Add("ADDBY", oColumn);

                oColumn = new Welririx.Core.Data.SchemaColumn();
                oColumn.Name = "ADDDTTM";
                oColumn.CommonID = "AddedDateTime";
                oColumn.DataType = "T";
                oColumn.ParentObject = oTable;
                oColumn.Length = 0;
                oColumn.UseSearchOrder = 0;
                oColumn.ShowSearchOrder = 0;
                oColumn.DefaultValue = @"GETDATE()";
                oColumn.HasCheckConstraint = false;
                oTable.Columns.Add("ADDDTTM", oColumn);

                oColumn = new Welririx.Core.Data.SchemaColumn();
                oColumn.Name = "CHRGDTTM";
                oColumn.CommonID = "ChargeDateTime";
                oColumn.DataType = "T";
                oColumn.ParentObject = oTable;
                oColumn.Length = 0;
                oColumn.UseSearchOrder = 0;
                oColumn.ShowSearchOrder = 0;
                oColumn.DefaultValue = "";
                oColumn.HasCheckConstraint = false;
                oTable.Columns.Add("CHRGDTTM", oColumn);

                oColumn = new Welririx.Core.Data.SchemaColumn();
                oColumn.Name = "CHRGDTTMTO";
                oColumn.CommonID = "ChargeDateTimeEnd";
                oColumn.DataType = "T";
                oColumn.ParentObject = oTable;
                oColumn.Length = 0;
                oColumn.UseSearchOrder = 0;
                oColumn.ShowSearchOrder = 0;
                oColumn.DefaultValue = "";
                oColumn.HasCheckConstraint = false;
                oTable.Columns.Add("CHRGDTTMTO", oColumn);

                oColumn = new Welririx.Core.Data.SchemaColumn();
                oColumn.Name = "COMMENTS";
                oColumn.CommonID = "Comments";
                oColumn.DataType = "V";
                oColumn.ParentObject = oTable;
                oColumn.Length = 300;
                oColumn.UseSearchOrder = 0;
                oColumn.ShowSearchOrder = 0;
                oColumn.DefaultValue = "";
                oColumn.HasCheckConstraint = false;
                oTable.Columns.Add("COMMENTS", oColumn);

                oColumn = new Welririx.Core.Data.SchemaColumn();
                oColumn.Name = "CTRACTKEY";
                oColumn.CommonID = "Contract";
                oColumn.DataType = "I";
                oColumn.ParentObject = oTable;
                oColumn.Length = 0;
                oColumn.UseSearchOrder = 0;
                oColumn.ShowSearchOrder = 0;
                oColumn.DefaultValue = "1";
                oColumn.HasCheckConstraint = false;
                    oColumn.FKey = "Contract.SRVCCONTRACT";
                    oColumn.FKeyAsCommonID = "Contract.ServiceContract";
                    oColumn.FKeyColName = "SRVCCTKEY";
                oTable.Columns.Add("CTRACTKEY", oColumn);

                oColumn = new Welririx.Core.Data.SchemaColumn();
                oColumn.Name = "CTRACLIKEY";
                oColumn.CommonID = "ContractLineItem";
                oColumn.DataType = "I";
                oColumn.ParentObject = oTable;
                oColumn.Length = 0;
                oColumn.UseSearchOrder = 0;
                oColumn.ShowSearchOrder = 0;
                oColumn.DefaultValue = "1";
                oColumn.HasCheckConstraint = false;
                    oColumn.FKey = "Contract.SRVCCTLI";
                    oColumn.FKeyAsCommonID = "Contract.ServiceContractLineItem";
                    oColumn.FKeyColName = "SRVCCTLIKEY";
                oTable.Columns.Add("CTRACLIKEY", oColumn);

                oColumn = new Welririx.Core.Data.SchemaColumn();
                oColumn.Name = "CONTACT";
                oColumn.CommonID = "ContractorContact";
                oColumn.DataType = "I";
                oColumn.ParentObject = oTable;
                oColumn.Length = 0;
                oColumn.UseSearchOrder = 0;
                oColumn.ShowSearchOrder = 0;
                oColumn.DefaultValue = "1";
                oColumn.HasCheckConstraint = false;
                    oColumn.FKey = "Resources.CNTCTID";
                    oColumn.FKeyAsCommonID = "Resources.ContactIdentity";
                    oColumn.FKeyColName = "IDKEY";
                oTable.Columns.Add("CONTACT", oColumn);

                oColumn = new Welririx.Core.Data.SchemaColumn();
                oColumn.Name = "RATEKEY";
                oColumn.CommonID = "ContractRate";
                oColumn.DataType = "I";
                oColumn.ParentObject = oTable;
                oColumn.Length = 0;
                oColumn.UseSearchOrder = 0;
                oColumn.ShowSearchOrder = 0;
                oColumn.DefaultValue = "1";
                oColumn.HasCheckConstraint = false;
                    oColumn.FKey = "Contract.SRVCCTRATE";
                    oColumn.FKeyAsCommonID = "Contract.ServiceContractRate";
                    oColumn.FKeyColName = "RATEKEY";
                oTable.Columns.Add("RATEKEY", oColumn);

                oColumn = new Welririx.Core.Data.SchemaColumn();
                oColumn.Name = "COSTKEY";
                oColumn.CommonID = "CostKey";
                oColumn.DataType = "I";
                oColumn.ParentObject = oTable;
                oColumn.Length = 0;
                oColumn.UseSearchOrder = 0;
                oColumn.ShowSearchOrder = 0;
                oColumn.DefaultValue = "";
                oColumn.HasCheckConstraint = false;
                    oColumn.Key = "PRIMARY";
                    oColumn.RefTable = "ZEQ_GRPINSPCOSTCONT";
                oTable.PrimaryKeyColl.Add("COSTKEY");
                oTable.Columns.Add("COSTKEY", oColumn);

                oColumn = new Welririx.Core.Data.SchemaColumn();
                oColumn.Name = "DSTBGTKEY";
                oColumn.CommonID = "DestinationBudgetKey";
                oColumn.DataType = "I";
                oColumn.ParentObject = oTable;
                oColumn.Length = 0;
                oColumn.UseSearchOrder = 0;
                oColumn.ShowSearchOrder = 0;
                oColumn.DefaultValue = "1";
                oColumn.HasCheckConstraint = false;
                    oColumn.FKey = "Resources.BUDGETNUMBER";
                    oColumn.FKeyAsCommonID = "Resources.BudgetNumber";
                    oColumn.FKeyColName = "BUDGETNUMBERKEY";
                oTable.Columns.Add("DSTBGTKEY", oColumn);

                oColumn = new Welririx.Core.Data.SchemaColumn();
                oColumn.Name = "GRPINSPKEY";
                oColumn.CommonID = "GroupInspection";
                oColumn.DataType = "I";
                oColumn.ParentObject = oTable;
                oColumn.Length = 0;
                oColumn.UseSearchOrder = 0;
                oColumn.ShowSearchOrder = 0;
                oColumn.DefaultValue = "1";
                oColumn.HasCheckConstraint = false;
                    oColumn.FKey = "AssetManagement.GROUPINSP";
                    oColumn.FKeyAsCommonID = "AssetManagement.GroupInspection";
                    oColumn.FKeyColName = "GROUPINSPKEY";
                oTable.Columns.Add("GRPINSPKEY", oColumn);

                oColumn = new Welririx.Core.Data.SchemaColumn();
                oColumn.Name = "MODBY";
                oColumn.CommonID = "LastModifiedBy";
                oColumn.DataType = "V";
                oColumn.ParentObject = oTable;
                oColumn.Length = 30;
                oColumn.UseSearchOrder = 0;
                oColumn.ShowSearchOrder = 0;
                oColumn.DefaultValue = "";
                oColumn.HasCheckConstraint = false;
                oTable.Columns.Add("MODBY", oColumn);

                oColumn = new Welririx.Core.Data.SchemaColumn();
                oColumn.Name = "MODDTTM";
                oColumn.CommonID = "LastModifiedDateTime";
                oColumn.DataType = "T";
                oColumn.ParentObject = oTable;
                oColumn.Length = 0;
                oColumn.UseSearchOrder = 0;
                oColumn.ShowSearchOrder = 0;
                oColumn.DefaultValue = "";
                oColumn.HasCheckConstraint = false;
                oTable.Columns.Add("MODDTTM", oColumn);

                oColumn = new Welririx.Core.Data.SchemaColumn();
                oColumn.Name = "RATE";
                oColumn.CommonID = "Rate";
                oColumn.DataType = "C";
                oColumn.ParentObject = oTable;
                oColumn.Length = 0;
                oColumn.UseSearchOrder = 0;
                oColumn.ShowSearchOrder = 0;
                oColumn.DefaultValue = "";
                oColumn.HasCheckConstraint = false;
                oTable.Columns.Add("RATE", oColumn);

                oColumn = new Welririx.Core.Data.SchemaColumn();
                oColumn.Name = "SRCBGTKEY";
                oColumn.CommonID = "SourceBudgetKey";
                oColumn.DataType = "I";
                oColumn.ParentObject = oTable;
                oColumn.Length = 0;
                oColumn.UseSearchOrder = 0;
                oColumn.ShowSearchOrder = 0;
                oColumn.DefaultValue = "1";
                oColumn.HasCheckConstraint = false;
                    oColumn.FKey = "Resources.BUDGETNUMBER";
                    oColumn.FKeyAsCommonID = "Resources.BudgetNumber";
                    oColumn.FKeyColName = "BUDGETNUMBERKEY";
                oTable.Columns.Add("SRCBGTKEY", oColumn);

                oColumn = new Welririx.Core.Data.SchemaColumn();
                oColumn.Name = "TOTCOST";
                oColumn.CommonID = "TotalCost";
                oColumn.DataType = "C";
                oColumn.ParentObject = oTable;
                oColumn.Length = 0;
                oColumn.UseSearchOrder = 0;
                oColumn.ShowSearchOrder = 0;
                oColumn.DefaultValue = "";
                oColumn.HasCheckConstraint = false;
                oTable.Columns.Add("TOTCOST", oColumn);

                oColumn = new Welririx.Core.Data.SchemaColumn();
                oColumn.Name = "UOM";
                oColumn.CommonID = "UnitOfMeasure";
                oColumn.DataType = "V";
                oColumn.ParentObject = oTable;
                oColumn.Length = 10;
                oColumn.UseSearchOrder = 0;
                oColumn.ShowSearchOrder = 0;
                oColumn.DefaultValue = " ";
                oColumn.HasCheckConstraint = false;
                    oColumn.FKey = "AssetManagement.COMPUNITMEASURE";
                    oColumn.FKeyAsCommonID = "AssetManagement.AssetUnitOfMeasure";
                    oColumn.FKeyColName = "CODE";
                oTable.Columns.Add("UOM", oColumn);

                oColumn = new Welririx.Core.Data.SchemaColumn();
                oColumn.Name = "USAGE";
                oColumn.CommonID = "Usage";
                oColumn.DataType = "F";
                oColumn.ParentObject = oTable;
                oColumn.Length = 0;
                oColumn.UseSearchOrder = 0;
                oColumn.ShowSearchOrder = 0;
                oColumn.DefaultValue = "";
                oColumn.HasCheckConstraint = false;
                oTable.Columns.Add("USAGE", oColumn);
                        m_SchemaTable = oTable;
                    }
                }
            }

            oTable = m_SchemaTable;
            
            return oRetVal;
        }
        /// <summary>
        /// Gets the name of the table of child collection.
        /// </summary>
        /// <param name="sFKCommonID">The s FK common ID.</param>
        /// <returns>The table name as string.</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }                
        /// <summary>
        /// Gets the schema table.
        /// </summary>
        /// <param name="oTable">The table.</param>
        /// <returns>Result object with references to warnings and errors.</returns>
        protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Result oRetVal = Result.Success;
            oTable = null;
            oRetVal = GetSchemaTable(out oTable);

            if (oRetVal.IsSuccess)
            {   
                oRetVal = AppendParentClassColumnsToSchema(ref oTable);
            }                               

            return oRetVal;
        }
        /// <summary>
        /// Sets the data value for a specified property.
        /// </summary>
        /// <param name="name">The name of the property whose data is being set.</param>
        /// <param name="value">The value being set.</param>
        /// <returns>Result object with references to warnings and errors.</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result oRetVal = Result.Success;
            switch (name.ToUpper())
            {
                case @"ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.String)
                    {   
                        if ((string)value != _groupInspectionContractorCostBaseData.ADDBY)
                        {
                             _groupInspectionContractorCostBaseData.SetDirty(@"ADDBY");
                            _groupInspectionContractorCostBaseData.ADDBY = (String)value;
                            InternalOnPropertyChanged("ADDBY", _groupInspectionContractorCostBaseData.ADDBY);
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _groupInspectionContractorCostBaseData.SetNull(@"ADDBY");
                        }
                        else
                        {
                            _groupInspectionContractorCostBaseData.SetNotNull(@"ADDBY");
                        }
                    }
                    else
                    {
                        oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, Core.ResultSeverity.Warning, LoadLocalString(@"Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case @"ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.DateTime)
                    {   
                        if ((System.DateTime)value != _groupInspectionContractorCostBaseData.ADDDTTM)
                        {
                             _groupInspectionContractorCostBaseData.SetDirty(@"ADDDTTM");
                            _groupInspectionContractorCostBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _groupInspectionContractorCostBaseData.ADDDTTM);
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _groupInspectionContractorCostBaseData.SetNull(@"ADDDTTM");
                        }
                        else
                        {
                            _groupInspectionContractorCostBaseData.SetNotNull(@"ADDDTTM");
                        }
                    }
                    else
                    {
                        oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, Core.ResultSeverity.Warning, LoadLocalString(@"Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;

                case @"CHRGDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.DateTime)
                    {   
                        if ((System.DateTime)value != _groupInspectionContractorCostBaseData.CHRGDTTM)
                        {
                             _groupInspectionContractorCostBaseData.SetDirty(@"CHRGDTTM");
                            _groupInspectionContractorCostBaseData.CHRGDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("CHRGDTTM", _groupInspectionContractorCostBaseData.CHRGDTTM);
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _groupInspectionContractorCostBaseData.SetNull(@"CHRGDTTM");
                        }
                        else
                        {
                            _groupInspectionContractorCostBaseData.SetNotNull(@"CHRGDTTM");
                        }
                    }
                    else
                    {
                        oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, Core.ResultSeverity.Warning, LoadLocalString(@"Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;

                case @"CHRGDTTMTO":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.DateTime)
                    {   
                        if ((System.DateTime)value != _groupInspectionContractorCostBaseData.CHRGDTTMTO)
                        {
                             _groupInspectionContractorCostBaseData.SetDirty(@"CHRGDTTMTO");
                            _groupInspectionContractorCostBaseData.CHRGDTTMTO = (System.DateTime)value;
                            InternalOnPropertyChanged("CHRGDTTMTO", _groupInspectionContractorCostBaseData.CHRGDTTMTO);
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _groupInspectionContractorCostBaseData.SetNull(@"CHRGDTTMTO");
                        }
                        else
                        {
                            _groupInspectionContractorCostBaseData.SetNotNull(@"CHRGDTTMTO");
                        }
                    }
                    else
                    {
                        oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, Core.ResultSeverity.Warning, LoadLocalString(@"Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;

                case @"COMMENTS":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.String)
                    {   
                        if ((string)value != _groupInspectionContractorCostBaseData.COMMENTS)
                        {
                             _groupInspectionContractorCostBaseData.SetDirty(@"COMMENTS");
                            _groupInspectionContractorCostBaseData.COMMENTS = (String)value;
                            InternalOnPropertyChanged("COMMENTS", _groupInspectionContractorCostBaseData.COMMENTS);
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _groupInspectionContractorCostBaseData.SetNull(@"COMMENTS");
                        }
                        else
                        {
                            _groupInspectionContractorCostBaseData.SetNotNull(@"COMMENTS");
                        }
                    }
                    else
                    {
                        oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, Core.ResultSeverity.Warning, LoadLocalString(@"Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case @"CONTACT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.Int32)
                    {   
                        if ((int)value != _groupInspectionContractorCostBaseData.CONTACT)
                        {
                             _groupInspectionContractorCostBaseData.SetDirty(@"CONTACT");
                            _groupInspectionContractorCostBaseData.CONTACT = (Int32)value;
                            InternalOnPropertyChanged("CONTACT", _groupInspectionContractorCostBaseData.CONTACT);
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _groupInspectionContractorCostBaseData.SetNull(@"CONTACT");
                        }
                        else
                        {
                            _groupInspectionContractorCostBaseData.SetNotNull(@"CONTACT");
                        }
                    }
                    else
                    {
                        oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, Core.ResultSeverity.Warning, LoadLocalString(@"Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case @"COSTKEY":
                    if (value is System.Int32)
                    {   
                        if ((int)value != _groupInspectionContractorCostBaseData.COSTKEY)
                        {
                             _groupInspectionContractorCostBaseData.SetDirty(@"COSTKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _groupInspectionContractorCostBaseData.COSTKEY = (Int32)value;
                            NotifyParent(); // clear parent's chained state and parent's kid status
                            InternalOnPropertyChanged("COSTKEY", _groupInspectionContractorCostBaseData.COSTKEY);
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _groupInspectionContractorCostBaseData.SetNull(@"COSTKEY");
                        }
                        else
                        {
                            _groupInspectionContractorCostBaseData.SetNotNull(@"COSTKEY");
                        }
                    }
                    else
                    {
                        oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, Core.ResultSeverity.Warning, LoadLocalString(@"Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case @"CTRACLIKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.Int32)
                    {   
                        if ((int)value != _groupInspectionContractorCostBaseData.CTRACLIKEY)
                        {
                             _groupInspectionContractorCostBaseData.SetDirty(@"CTRACLIKEY");
                            _groupInspectionContractorCostBaseData.CTRACLIKEY = (Int32)value;
                            InternalOnPropertyChanged("CTRACLIKEY", _groupInspectionContractorCostBaseData.CTRACLIKEY);
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _groupInspectionContractorCostBaseData.SetNull(@"CTRACLIKEY");
                        }
                        else
                        {
                            _groupInspectionContractorCostBaseData.SetNotNull(@"CTRACLIKEY");
                        }
                    }
                    else
                    {
                        oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, Core.ResultSeverity.Warning, LoadLocalString(@"Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case @"CTRACTKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.Int32)
                    {   
                        if ((int)value != _groupInspectionContractorCostBaseData.CTRACTKEY)
                        {
                             _groupInspectionContractorCostBaseData.SetDirty(@"CTRACTKEY");
                            _groupInspectionContractorCostBaseData.CTRACTKEY = (Int32)value;
                            InternalOnPropertyChanged("CTRACTKEY", _groupInspectionContractorCostBaseData.CTRACTKEY);
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _groupInspectionContractorCostBaseData.SetNull(@"CTRACTKEY");
                        }
                        else
                        {
                            _groupInspectionContractorCostBaseData.SetNotNull(@"CTRACTKEY");
                        }
                    }
                    else
                    {
                        oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, Core.ResultSeverity.Warning, LoadLocalString(@"Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case @"DSTBGTKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.Int32)
                    {   
                        if ((int)value != _groupInspectionContractorCostBaseData.DSTBGTKEY)
                        {
                             _groupInspectionContractorCostBaseData.SetDirty(@"DSTBGTKEY");
                            _groupInspectionContractorCostBaseData.DSTBGTKEY = (Int32)value;
                            InternalOnPropertyChanged("DSTBGTKEY", _groupInspectionContractorCostBaseData.DSTBGTKEY);
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _groupInspectionContractorCostBaseData.SetNull(@"DSTBGTKEY");
                        }
                        else
                        {
                            _groupInspectionContractorCostBaseData.SetNotNull(@"DSTBGTKEY");
                        }
                    }
                    else
                    {
                        oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, Core.ResultSeverity.Warning, LoadLocalString(@"Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case @"GRPINSPKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.Int32)
                    {   
                        if ((int)value != _groupInspectionContractorCostBaseData.GRPINSPKEY)
                        {
                             _groupInspectionContractorCostBaseData.SetDirty(@"GRPINSPKEY");
                            _groupInspectionContractorCostBaseData.GRPINSPKEY = (Int32)value;
                            InternalOnPropertyChanged("GRPINSPKEY", _groupInspectionContractorCostBaseData.GRPINSPKEY);
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _groupInspectionContractorCostBaseData.SetNull(@"GRPINSPKEY");
                        }
                        else
                        {
                            _groupInspectionContractorCostBaseData.SetNotNull(@"GRPINSPKEY");
                        }
                    }
                    else
                    {
                        oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, Core.ResultSeverity.Warning, LoadLocalString(@"Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case @"MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.String)
                    {   
                        if ((string)value != _groupInspectionContractorCostBaseData.MODBY)
                        {
                             _groupInspectionContractorCostBaseData.SetDirty(@"MODBY");
                            _groupInspectionContractorCostBaseData.MODBY = (String)value;
                            InternalOnPropertyChanged("MODBY", _groupInspectionContractorCostBaseData.MODBY);
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _groupInspectionContractorCostBaseData.SetNull(@"MODBY");
                        }
                        else
                        {
                            _groupInspectionContractorCostBaseData.SetNotNull(@"MODBY");
                        }
                    }
                    else
                    {
                        oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, Core.ResultSeverity.Warning, LoadLocalString(@"Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case @"MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.DateTime)
                    {   
                        if ((System.DateTime)value != _groupInspectionContractorCostBaseData.MODDTTM)
                        {
                             _groupInspectionContractorCostBaseData.SetDirty(@"MODDTTM");
                            _groupInspectionContractorCostBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _groupInspectionContractorCostBaseData.MODDTTM);
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _groupInspectionContractorCostBaseData.SetNull(@"MODDTTM");
                        }
                        else
                        {
                            _groupInspectionContractorCostBaseData.SetNotNull(@"MODDTTM");
                        }
                    }
                    else
                    {
                        oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, Core.ResultSeverity.Warning, LoadLocalString(@"Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;

                case @"RATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.Decimal)
                    {   
                        if ((decimal)value != _groupInspectionContractorCostBaseData.RATE)
                        {
                             _groupInspectionContractorCostBaseData.SetDirty(@"RATE");
                            _groupInspectionContractorCostBaseData.RATE = Math.Round((decimal)value, 4);
                            InternalOnPropertyChanged("RATE", _groupInspectionContractorCostBaseData.RATE);
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _groupInspectionContractorCostBaseData.SetNull(@"RATE");
                        }
                        else
                        {
                            _groupInspectionContractorCostBaseData.SetNotNull(@"RATE");
                        }
                    }
                    else
                    {
                        oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, Core.ResultSeverity.Warning, LoadLocalString(@"Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
                    }
                    break;

                case @"RATEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.Int32)
                    {   
                        if ((int)value != _groupInspectionContractorCostBaseData.RATEKEY)
                        {
                             _groupInspectionContractorCostBaseData.SetDirty(@"RATEKEY");
                            _groupInspectionContractorCostBaseData.RATEKEY = (Int32)value;
                            InternalOnPropertyChanged("RATEKEY", _groupInspectionContractorCostBaseData.RATEKEY);
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _groupInspectionContractorCostBaseData.SetNull(@"RATEKEY");
                        }
                        else
                        {
                            _groupInspectionContractorCostBaseData.SetNotNull(@"RATEKEY");
                        }
                    }
                    else
                    {
                        oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, Core.ResultSeverity.Warning, LoadLocalString(@"Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case @"SRCBGTKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.Int32)
                    {   
                        if ((int)value != _groupInspectionContractorCostBaseData.SRCBGTKEY)
                        {
                             _groupInspectionContractorCostBaseData.SetDirty(@"SRCBGTKEY");
                            _groupInspectionContractorCostBaseData.SRCBGTKEY = (Int32)value;
                            InternalOnPropertyChanged("SRCBGTKEY", _groupInspectionContractorCostBaseData.SRCBGTKEY);
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _groupInspectionContractorCostBaseData.SetNull(@"SRCBGTKEY");
                        }
                        else
                        {
                            _groupInspectionContractorCostBaseData.SetNotNull(@"SRCBGTKEY");
                        }
                    }
                    else
                    {
                        oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, Core.ResultSeverity.Warning, LoadLocalString(@"Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case @"TOTCOST":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.Decimal)
                    {   
                        if ((decimal)value != _groupInspectionContractorCostBaseData.TOTCOST)
                        {
                             _groupInspectionContractorCostBaseData.SetDirty(@"TOTCOST");
                            _groupInspectionContractorCostBaseData.TOTCOST = Math.Round((decimal)value, 4);
                            InternalOnPropertyChanged("TOTCOST", _groupInspectionContractorCostBaseData.TOTCOST);
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _groupInspectionContractorCostBaseData.SetNull(@"TOTCOST");
                        }
                        else
                        {
                            _groupInspectionContractorCostBaseData.SetNotNull(@"TOTCOST");
                        }
                    }
                    else
                    {
                        oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, Core.ResultSeverity.Warning, LoadLocalString(@"Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
                    }
                    break;

                case @"UOM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.String)
                    {   
                        if ((string)value != _groupInspectionContractorCostBaseData.UOM)
                        {
                             _groupInspectionContractorCostBaseData.SetDirty(@"UOM");
                            _groupInspectionContractorCostBaseData.UOM = (String)value;
                            InternalOnPropertyChanged("UOM", _groupInspectionContractorCostBaseData.UOM);
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _groupInspectionContractorCostBaseData.SetNull(@"UOM");
                        }
                        else
                        {
                            _groupInspectionContractorCostBaseData.SetNotNull(@"UOM");
                        }
                    }
                    else
                    {
                        oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, Core.ResultSeverity.Warning, LoadLocalString(@"Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case @"USAGE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.Double)
                    {   
                        if ((double)value != _groupInspectionContractorCostBaseData.USAGE)
                        {
                             _groupInspectionContractorCostBaseData.SetDirty(@"USAGE");
                            _groupInspectionContractorCostBaseData.USAGE = (Double)value;
                            InternalOnPropertyChanged("USAGE", _groupInspectionContractorCostBaseData.USAGE);
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _groupInspectionContractorCostBaseData.SetNull(@"USAGE");
                        }
                        else
                        {
                            _groupInspectionContractorCostBaseData.SetNotNull(@"USAGE");
                        }
                    }
                    else
                    {
                        oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, Core.ResultSeverity.Warning, LoadLocalString(@"Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;

                default:
                    oRetVal = base.SetDataValue(name, value);
                    break;
            }

            return oRetVal;
        } 
        
        /// <summary>
        /// Sets the default values for an instantiated component.
        /// </summary>
        public override void SetDefaultValues()
        {
            _groupInspectionContractorCostBaseData.ADDBY = NullDefault.StringDefault;
            _groupInspectionContractorCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _groupInspectionContractorCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
            _groupInspectionContractorCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
            _groupInspectionContractorCostBaseData.COMMENTS = NullDefault.StringDefault;
            _groupInspectionContractorCostBaseData.CONTACT = NullDefault.IntDefault;
            _groupInspectionContractorCostBaseData.COSTKEY = NullDefault.IntDefault;
            _groupInspectionContractorCostBaseData.CTRACLIKEY = NullDefault.IntDefault;
            _groupInspectionContractorCostBaseData.CTRACTKEY = NullDefault.IntDefault;
            _groupInspectionContractorCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
            _groupInspectionContractorCostBaseData.GRPINSPKEY = NullDefault.IntDefault;
            _groupInspectionContractorCostBaseData.MODBY = NullDefault.StringDefault;
            _groupInspectionContractorCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _groupInspectionContractorCostBaseData.RATE = NullDefault.DecimalDefault;
            _groupInspectionContractorCostBaseData.RATEKEY = NullDefault.IntDefault;
            _groupInspectionContractorCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
            _groupInspectionContractorCostBaseData.TOTCOST = NullDefault.DecimalDefault;
            _groupInspectionContractorCostBaseData.UOM = NullDefault.StringDefault;
            _groupInspectionContractorCostBaseData.USAGE = NullDefault.DoubleDefault;

 			base.SetDefaultValues();
        }        

        /// <summary>
        /// Data storage for GroupInspectionContractorCostBase.
        /// </summary>
        [GeneratedCodeAttribute(@"Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", @"8.4.0.0")]     
        public class GroupInspectionContractorCostBaseData : Welririx.Core.Business.ComponentData<GroupInspectionContractorCostBaseData>
        {
           public string ADDBY;
           public System.DateTime ADDDTTM;
           public System.DateTime CHRGDTTM;
           public System.DateTime CHRGDTTMTO;
           public string COMMENTS;
           public int CONTACT;
           public int COSTKEY;
           public int CTRACLIKEY;
           public int CTRACTKEY;
           public int DSTBGTKEY;
           public int GRPINSPKEY;
           public string MODBY;
           public System.DateTime MODDTTM;
           public decimal RATE;
           public int RATEKEY;
           public int SRCBGTKEY;
           public decimal TOTCOST;
           public string UOM;
           public double USAGE;
           
            /// <summary>
            /// Initializes a new instance of the <see cref="GroupInspectionContractorCostBaseData" /> class.
            /// </summary>
            public GroupInspectionContractorCostBaseData()
                : base(19)
            {
            }

            /// <summary>
            /// Gets the index of the column.
            /// </summary>
            /// <remarks>Used for increasing the speed of the databinding when accessing data via column names</remarks>
            /// <param name="name">The name.</param>
            /// <returns>System.Int32.</returns>
            public override int GetColumnIndex(string name)
            {
                int iRetVal = -1;;

                switch (name.ToUpper())
                {
                    case @"ADDBY":
                        iRetVal = 0;
                        break;

                    case @"ADDDTTM":
                        iRetVal = 1;
                        break;

                    case @"CHRGDTTM":
                        iRetVal = 2;
                        break;

                    case @"CHRGDTTMTO":
                        iRetVal = 3;
                        break;

                    case @"COMMENTS":
                        iRetVal = 4;
                        break;

                    case @"CONTACT":
                        iRetVal = 5;
                        break;

                    case @"COSTKEY":
                        iRetVal = 6;
                        break;

                    case @"CTRACLIKEY":
                        iRetVal = 7;
                        break;

                    case @"CTRACTKEY":
                        iRetVal = 8;
                        break;

                    case @"DSTBGTKEY":
                        iRetVal = 9;
                        break;

                    case @"GRPINSPKEY":
                        iRetVal = 10;
                        break;

                    case @"MODBY":
                        iRetVal = 11;
                        break;

                    case @"MODDTTM":
                        iRetVal = 12;
                        break;

                    case @"RATE":
                        iRetVal = 13;
                        break;

                    case @"RATEKEY":
                        iRetVal = 14;
                        break;

                    case @"SRCBGTKEY":
                        iRetVal = 15;
                        break;

                    case @"TOTCOST":
                        iRetVal = 16;
                        break;

                    case @"UOM":
                        iRetVal = 17;
                        break;

                    case @"USAGE":
                        iRetVal = 18;
                        break;
                }

                return iRetVal;
            }
            /// <summary>
            /// Copies the specified from.
            /// </summary>
            /// <param name="from">From.</param>
            /// <param name="to">To.</param>
           protected override void Copy(GroupInspectionContractorCostBaseData from, GroupInspectionContractorCostBaseData to)
           {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CHRGDTTM = from.CHRGDTTM;
                to.CHRGDTTMTO = from.CHRGDTTMTO;
                to.COMMENTS = from.COMMENTS;
                to.CONTACT = from.CONTACT;
                to.COSTKEY = from.COSTKEY;
                to.CTRACLIKEY = from.CTRACLIKEY;
                to.CTRACTKEY = from.CTRACTKEY;
                to.DSTBGTKEY = from.DSTBGTKEY;
                to.GRPINSPKEY = from.GRPINSPKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.RATE = from.RATE;
                to.RATEKEY = from.RATEKEY;
                to.SRCBGTKEY = from.SRCBGTKEY;
                to.TOTCOST = from.TOTCOST;
                to.UOM = from.UOM;
                to.USAGE = from.USAGE;
           }
        }
    }
}
