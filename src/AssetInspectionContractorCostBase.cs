using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Foundation;
using Welririx.Foundation.Data;
using Welririx.Foundation.Data.DAFactory;
using Welririx.BusinessRules;
using Welririx.Common.Interface;
using Welririx.Contract;
using Welririx.Resources;
using Welririx.Common;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Utility;
using Core = Welririx.Core;


namespace Welririx.AssetManagement
{
    /// <summary>
    /// Base generated class
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" )]
    abstract public class AssetInspectionContractorCostBase : Welririx.Core.Business.Component, IAssetInspectionContractorCostBase
    {
        #region Schema

        protected static SchemaTable m_SchemaTable = null;
        private static object m_SchemaTableSync = new object();

        #endregion

        #region Construction

        private AssetInspectionContractorCostBaseData _assetInspectionContractorCostBaseData = new AssetInspectionContractorCostBaseData();

        public AssetInspectionContractorCostBase()
        {
            m_sTableName = "INSPCOSTCONT";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "COSTKEY"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
            SetDefaultValues();
        }

        public AssetInspectionContractorCostBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "INSPCOSTCONT";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "COSTKEY"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
            SetDefaultValues();
        }

        #endregion

        #region Children

        /// <summary>
        /// The Asset component that this component is associated with.
        /// 
        /// </summary>
        public virtual IAsset Asset
        {
            get
            {
                if (CanAutoLoad("COMPKEY"))
                {
                    LoadByKey();
                }

                Core.Result oResult = null;
                IComponent oComb = null;

                if (_assetInspectionContractorCostBaseData.COMPKEY == NullDefault.IntDefault)
                {
                    _assetInspectionContractorCostBaseData.COMPKEY = 1;
                    _assetInspectionContractorCostBaseData.SetNotNull("COMPKEY");
                }

                oResult = GetChild("Welririx.AssetManagement.Asset", "Asset", ref oComb, true);

                if (oResult[0].Code == ResultCode.NewInstance)
                {
                    ((IAssetBase)oComb).AssetKey = _assetInspectionContractorCostBaseData.COMPKEY;
                }
                else if (oComb != null)
                {
                    _assetInspectionContractorCostBaseData.COMPKEY = ((IAssetBase)oComb).AssetKey;
                    InternalOnPropertyChanged("COMPKEY", _assetInspectionContractorCostBaseData.COMPKEY);
                }

                return (IAsset)oComb;
            }
            set
            {
                if (CanAutoLoad("COMPKEY"))
                {
                    LoadByKey();
                }

                bool bOneOfTheKeysHasChanged = false;
                if ((value == null && _assetInspectionContractorCostBaseData.COMPKEY != NullDefault.IntDefault) ||
                    (value != null && _assetInspectionContractorCostBaseData.COMPKEY != ((IAssetBase)value).AssetKey))
                {
                    _assetInspectionContractorCostBaseData.SetDirty("COMPKEY");
                    bOneOfTheKeysHasChanged = true;
                }

                if (value == null || ((IAssetBase)value).AssetKey == 0)
                {
                    RemoveChild("Welririx.AssetManagement.Asset", "Asset");
                    _assetInspectionContractorCostBaseData.COMPKEY = 1;
                }
                else
                {
                    SetChild("Welririx.AssetManagement.Asset", "Asset", value);
                    _assetInspectionContractorCostBaseData.COMPKEY = ((IAssetBase)value).AssetKey;
                }

                _assetInspectionContractorCostBaseData.SetNotNull("COMPKEY");

                if (bOneOfTheKeysHasChanged)
                {
                    InternalOnPropertyChanged("COMPKEY", _assetInspectionContractorCostBaseData.COMPKEY);
                }
            }
        }

        /// <summary>
        /// The AssetType component that this component is associated with.
        /// 
        /// </summary>
        public virtual IAssetType AssetType
        {
            get
            {
                if (CanAutoLoad("COMPTYPE"))
                {
                    LoadByKey();
                }

                Core.Result oResult = null;
                IComponent oComb = null;

                if (_assetInspectionContractorCostBaseData.COMPTYPE == NullDefault.IntDefault)
                {
                    _assetInspectionContractorCostBaseData.COMPTYPE = 1;
                    _assetInspectionContractorCostBaseData.SetNotNull("COMPTYPE");
                }

                oResult = GetChild("Welririx.AssetManagement.AssetType", "AssetType", ref oComb, true);

                if (oResult[0].Code == ResultCode.NewInstance)
                {
                    ((IAssetTypeBase)oComb).AssetType = _assetInspectionContractorCostBaseData.COMPTYPE;
                }
                else if (oComb != null)
                {
                    _assetInspectionContractorCostBaseData.COMPTYPE = ((IAssetTypeBase)oComb).AssetType;
                    InternalOnPropertyChanged("COMPTYPE", _assetInspectionContractorCostBaseData.COMPTYPE);
                }

                return (IAssetType)oComb;
            }
            set
            {
                if (CanAutoLoad("COMPTYPE"))
                {
                    LoadByKey();
                }

                bool bOneOfTheKeysHasChanged = false;
                if ((value == null && _assetInspectionContractorCostBaseData.COMPTYPE != NullDefault.IntDefault) ||
                    (value != null && _assetInspectionContractorCostBaseData.COMPTYPE != ((IAssetTypeBase)value).AssetType))
                {
                    _assetInspectionContractorCostBaseData.SetDirty("COMPTYPE");
                    bOneOfTheKeysHasChanged = true;
                }

                if (value == null || ((IAssetTypeBase)value).AssetType == 0)
                {
                    RemoveChild("Welririx.AssetManagement.AssetType", "AssetType");
                    _assetInspectionContractorCostBaseData.COMPTYPE = 1;
                }
                else
                {
                    SetChild("Welririx.AssetManagement.AssetType", "AssetType", value);
                    _assetInspectionContractorCostBaseData.COMPTYPE = ((IAssetTypeBase)value).AssetType;
                }

                _assetInspectionContractorCostBaseData.SetNotNull("COMPTYPE");

                if (bOneOfTheKeysHasChanged)
                {
                    InternalOnPropertyChanged("COMPTYPE", _assetInspectionContractorCostBaseData.COMPTYPE);
                }
            }
        }

        /// <summary>
        /// The ServiceContract component that this component is associated with.
        /// 
        /// </summary>
        public virtual Welririx.Contract.IServiceContract Contract
        {
            get
            {
                if (CanAutoLoad("CTRACTKEY"))
                {
                    LoadByKey();
                }

                Core.Result oResult = null;
                IComponent oComb = null;

                if (_assetInspectionContractorCostBaseData.CTRACTKEY == NullDefault.IntDefault)
                {
                    _assetInspectionContractorCostBaseData.CTRACTKEY = 1;
                    _assetInspectionContractorCostBaseData.SetNotNull("CTRACTKEY");
                }

                oResult = GetChild("Welririx.Contract.ServiceContract", "Contract", ref oComb, true);

                if (oResult[0].Code == ResultCode.NewInstance)
                {
                    ((Welririx.Contract.IServiceContractBase)oComb).ContractKey = _assetInspectionContractorCostBaseData.CTRACTKEY;
                }
                else if (oComb != null)
                {
                    _assetInspectionContractorCostBaseData.CTRACTKEY = ((Welririx.Contract.IServiceContractBase)oComb).ContractKey;
                    InternalOnPropertyChanged("CTRACTKEY", _assetInspectionContractorCostBaseData.CTRACTKEY);
                }

                return (Welririx.Contract.IServiceContract)oComb;
            }
            set
            {
                if (CanAutoLoad("CTRACTKEY"))
                {
                    LoadByKey();
                }

                bool bOneOfTheKeysHasChanged = false;
                if ((value == null && _assetInspectionContractorCostBaseData.CTRACTKEY != NullDefault.IntDefault) ||
                    (value != null && _assetInspectionContractorCostBaseData.CTRACTKEY != ((Welririx.Contract.IServiceContractBase)value).ContractKey))
                {
                    _assetInspectionContractorCostBaseData.SetDirty("CTRACTKEY");
                    bOneOfTheKeysHasChanged = true;
                }

                if (value == null || ((Welririx.Contract.IServiceContractBase)value).ContractKey == 0)
                {
                    RemoveChild("Welririx.Contract.ServiceContract", "Contract");
                    _assetInspectionContractorCostBaseData.CTRACTKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Contract.ServiceContract", "Contract", value);
                    _assetInspectionContractorCostBaseData.CTRACTKEY = ((Welririx.Contract.IServiceContractBase)value).ContractKey;
                }

                _assetInspectionContractorCostBaseData.SetNotNull("CTRACTKEY");

                if (bOneOfTheKeysHasChanged)
                {
                    InternalOnPropertyChanged("CTRACTKEY", _assetInspectionContractorCostBaseData.CTRACTKEY);
                }
            }
        }

        /// <summary>
        /// The ServiceContractLineItem component that this component is associated with.
        /// 
        /// </summary>
        public virtual Welririx.Contract.IServiceContractLineItem ContractLineItem
        {
            get
            {
                if (CanAutoLoad("CTRACLIKEY"))
                {
                    LoadByKey();
                }

                Core.Result oResult = null;
                IComponent oComb = null;

                if (_assetInspectionContractorCostBaseData.CTRACLIKEY == NullDefault.IntDefault)
                {
                    _assetInspectionContractorCostBaseData.CTRACLIKEY = 1;
                    _assetInspectionContractorCostBaseData.SetNotNull("CTRACLIKEY");
                }

                oResult = GetChild("Welririx.Contract.ServiceContractLineItem", "ContractLineItem", ref oComb, true);

                if (oResult[0].Code == ResultCode.NewInstance)
                {
                    ((Welririx.Contract.IServiceContractLineItemBase)oComb).ContractLineItemKey = _assetInspectionContractorCostBaseData.CTRACLIKEY;
                }
                else if (oComb != null)
                {
                    _assetInspectionContractorCostBaseData.CTRACLIKEY = ((Welririx.Contract.IServiceContractLineItemBase)oComb).ContractLineItemKey;
                    InternalOnPropertyChanged("CTRACLIKEY", _assetInspectionContractorCostBaseData.CTRACLIKEY);
                }

                return (Welririx.Contract.IServiceContractLineItem)oComb;
            }
            set
            {
                if (CanAutoLoad("CTRACLIKEY"))
                {
                    LoadByKey();
                }

                bool bOneOfTheKeysHasChanged = false;
                if ((value == null && _assetInspectionContractorCostBaseData.CTRACLIKEY != NullDefault.IntDefault) ||
                    (value != null && _assetInspectionContractorCostBaseData.CTRACLIKEY != ((Welririx.Contract.IServiceContractLineItemBase)value).ContractLineItemKey))
                {
                    _assetInspectionContractorCostBaseData.SetDirty("CTRACLIKEY");
                    bOneOfTheKeysHasChanged = true;
                }

                if (value == null || ((Welririx.Contract.IServiceContractLineItemBase)value).ContractLineItemKey == 0)
                {
                    RemoveChild("Welririx.Contract.ServiceContractLineItem", "ContractLineItem");
                    _assetInspectionContractorCostBaseData.CTRACLIKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Contract.ServiceContractLineItem", "ContractLineItem", value);
                    _assetInspectionContractorCostBaseData.CTRACLIKEY = ((Welririx.Contract.IServiceContractLineItemBase)value).ContractLineItemKey;
                }

                _assetInspectionContractorCostBaseData.SetNotNull("CTRACLIKEY");

                if (bOneOfTheKeysHasChanged)
                {
                    InternalOnPropertyChanged("CTRACLIKEY", _assetInspectionContractorCostBaseData.CTRACLIKEY);
                }
            }
        }

        /// <summary>
        /// The ContactIdentity component that this component is associated with.
        /// 
        /// </summary>
        public virtual IContactIdentity ContractorContact
        {
            get
            {
                if (CanAutoLoad("CONTACT"))
                {
                    LoadByKey();
                }

                Core.Result oResult = null;
                IComponent oComb = null;

                if (_assetInspectionContractorCostBaseData.CONTACT == NullDefault.IntDefault)
                {
                    _assetInspectionContractorCostBaseData.CONTACT = 1;
                    _assetInspectionContractorCostBaseData.SetNotNull("CONTACT");
                }

                oResult = GetChild("Welririx.Resources.ContactIdentity", "ContractorContact", ref oComb, true);

                if (oResult[0].Code == ResultCode.NewInstance)
                {
                    ((IContactIdentityBase)oComb).IdentityKey = _assetInspectionContractorCostBaseData.CONTACT;
                }
                else if (oComb != null)
                {
                    _assetInspectionContractorCostBaseData.CONTACT = ((IContactIdentityBase)oComb).IdentityKey;
                    InternalOnPropertyChanged("CONTACT", _assetInspectionContractorCostBaseData.CONTACT);
                }

                return (IContactIdentity)oComb;
            }
            set
            {
                if (CanAutoLoad("CONTACT"))
                {
                    LoadByKey();
                }

                bool bOneOfTheKeysHasChanged = false;
                if ((value == null && _assetInspectionContractorCostBaseData.CONTACT != NullDefault.IntDefault) ||
                    (value != null && _assetInspectionContractorCostBaseData.CONTACT != ((IContactIdentityBase)value).IdentityKey))
                {
                    _assetInspectionContractorCostBaseData.SetDirty("CONTACT");
                    bOneOfTheKeysHasChanged = true;
                }

                if (value == null || ((IContactIdentityBase)value).IdentityKey == 0)
                {
                    RemoveChild("Welririx.Resources.ContactIdentity", "ContractorContact");
                    _assetInspectionContractorCostBaseData.CONTACT = 1;
                }
                else
                {
                    SetChild("Welririx.Resources.ContactIdentity", "ContractorContact", value);
                    _assetInspectionContractorCostBaseData.CONTACT = ((IContactIdentityBase)value).IdentityKey;
                }

                _assetInspectionContractorCostBaseData.SetNotNull("CONTACT");

                if (bOneOfTheKeysHasChanged)
                {
                    InternalOnPropertyChanged("CONTACT", _assetInspectionContractorCostBaseData.CONTACT);
                }
            }
        }

        /// <summary>
        /// The ServiceContractRate component that this component is associated with.
        /// 
        /// </summary>
        public virtual Welririx.Contract.IServiceContractRate ContractRate
        {
            get
            {
                if (CanAutoLoad("RATEKEY"))
                {
                    LoadByKey();
                }

                Core.Result oResult = null;
                IComponent oComb = null;

                if (_assetInspectionContractorCostBaseData.RATEKEY == NullDefault.IntDefault)
                {
                    _assetInspectionContractorCostBaseData.RATEKEY = 1;
                    _assetInspectionContractorCostBaseData.SetNotNull("RATEKEY");
                }

                oResult = GetChild("Welririx.Contract.ServiceContractRate", "ContractRate", ref oComb, true);

                if (oResult[0].Code == ResultCode.NewInstance)
                {
                    ((Welririx.Contract.IServiceContractRateBase)oComb).RateKey = _assetInspectionContractorCostBaseData.RATEKEY;
                }
                else if (oComb != null)
                {
                    _assetInspectionContractorCostBaseData.RATEKEY = ((Welririx.Contract.IServiceContractRateBase)oComb).RateKey;
                    InternalOnPropertyChanged("RATEKEY", _assetInspectionContractorCostBaseData.RATEKEY);
                }

                return (Welririx.Contract.IServiceContractRate)oComb;
            }
            set
            {
                if (CanAutoLoad("RATEKEY"))
                {
                    LoadByKey();
                }

                bool bOneOfTheKeysHasChanged = false;
                if ((value == null && _assetInspectionContractorCostBaseData.RATEKEY != NullDefault.IntDefault) ||
                    (value != null && _assetInspectionContractorCostBaseData.RATEKEY != ((Welririx.Contract.IServiceContractRateBase)value).RateKey))
                {
                    _assetInspectionContractorCostBaseData.SetDirty("RATEKEY");
                    bOneOfTheKeysHasChanged = true;
                }

                if (value == null || ((Welririx.Contract.IServiceContractRateBase)value).RateKey == 0)
                {
                    RemoveChild("Welririx.Contract.ServiceContractRate", "ContractRate");
                    _assetInspectionContractorCostBaseData.RATEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Contract.ServiceContractRate", "ContractRate", value);
                    _assetInspectionContractorCostBaseData.RATEKEY = ((Welririx.Contract.IServiceContractRateBase)value).RateKey;
                }

                _assetInspectionContractorCostBaseData.SetNotNull("RATEKEY");

                if (bOneOfTheKeysHasChanged)
                {
                    InternalOnPropertyChanged("RATEKEY", _assetInspectionContractorCostBaseData.RATEKEY);
                }
            }
        }

        /// <summary>
        /// The BudgetNumber component that this component is associated with.
        /// 
        /// </summary>
        public virtual IBudgetNumber DestinationBudgetKey
        {
            get
            {
                if (CanAutoLoad("DSTBGTKEY"))
                {
                    LoadByKey();
                }

                Core.Result oResult = null;
                IComponent oComb = null;

                if (_assetInspectionContractorCostBaseData.DSTBGTKEY == NullDefault.IntDefault)
                {
                    _assetInspectionContractorCostBaseData.DSTBGTKEY = 1;
                    _assetInspectionContractorCostBaseData.SetNotNull("DSTBGTKEY");
                }

                oResult = GetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", ref oComb, true);

                if (oResult[0].Code == ResultCode.NewInstance)
                {
                    ((IBudgetNumberBase)oComb).BudgetNumberKey = _assetInspectionContractorCostBaseData.DSTBGTKEY;
                }
                else if (oComb != null)
                {
                    _assetInspectionContractorCostBaseData.DSTBGTKEY = ((IBudgetNumberBase)oComb).BudgetNumberKey;
                    InternalOnPropertyChanged("DSTBGTKEY", _assetInspectionContractorCostBaseData.DSTBGTKEY);
                }

                return (IBudgetNumber)oComb;
            }
            set
            {
                if (CanAutoLoad("DSTBGTKEY"))
                {
                    LoadByKey();
                }

                bool bOneOfTheKeysHasChanged = false;
                if ((value == null && _assetInspectionContractorCostBaseData.DSTBGTKEY != NullDefault.IntDefault) ||
                    (value != null && _assetInspectionContractorCostBaseData.DSTBGTKEY != ((IBudgetNumberBase)value).BudgetNumberKey))
                {
                    _assetInspectionContractorCostBaseData.SetDirty("DSTBGTKEY");
                    bOneOfTheKeysHasChanged = true;
                }

                if (value == null || ((IBudgetNumberBase)value).BudgetNumberKey == 0)
                {
                    RemoveChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey");
                    _assetInspectionContractorCostBaseData.DSTBGTKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", value);
                    _assetInspectionContractorCostBaseData.DSTBGTKEY = ((IBudgetNumberBase)value).BudgetNumberKey;
                }

                _assetInspectionContractorCostBaseData.SetNotNull("DSTBGTKEY");

                if (bOneOfTheKeysHasChanged)
                {
                    InternalOnPropertyChanged("DSTBGTKEY", _assetInspectionContractorCostBaseData.DSTBGTKEY);
                }
            }
        }

        /// <summary>
        /// The BudgetNumber component that this component is associated with.
        /// 
        /// </summary>
        public virtual IBudgetNumber SourceBudgetKey
        {
            get
            {
                if (CanAutoLoad("SRCBGTKEY"))
                {
                    LoadByKey();
                }

                Core.Result oResult = null;
                IComponent oComb = null;

                if (_assetInspectionContractorCostBaseData.SRCBGTKEY == NullDefault.IntDefault)
                {
                    _assetInspectionContractorCostBaseData.SRCBGTKEY = 1;
                    _assetInspectionContractorCostBaseData.SetNotNull("SRCBGTKEY");
                }

                oResult = GetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", ref oComb, true);

                if (oResult[0].Code == ResultCode.NewInstance)
                {
                    ((IBudgetNumberBase)oComb).BudgetNumberKey = _assetInspectionContractorCostBaseData.SRCBGTKEY;
                }
                else if (oComb != null)
                {
                    _assetInspectionContractorCostBaseData.SRCBGTKEY = ((IBudgetNumberBase)oComb).BudgetNumberKey;
                    InternalOnPropertyChanged("SRCBGTKEY", _assetInspectionContractorCostBaseData.SRCBGTKEY);
                }

                return (IBudgetNumber)oComb;
            }
            set
            {
                if (CanAutoLoad("SRCBGTKEY"))
                {
                    LoadByKey();
                }

                bool bOneOfTheKeysHasChanged = false;
                if ((value == null && _assetInspectionContractorCostBaseData.SRCBGTKEY != NullDefault.IntDefault) ||
                    (value != null && _assetInspectionContractorCostBaseData.SRCBGTKEY != ((IBudgetNumberBase)value).BudgetNumberKey))
                {
                    _assetInspectionContractorCostBaseData.SetDirty("SRCBGTKEY");
                    bOneOfTheKeysHasChanged = true;
                }

                if (value == null || ((IBudgetNumberBase)value).BudgetNumberKey == 0)
                {
                    RemoveChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey");
                    _assetInspectionContractorCostBaseData.SRCBGTKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", value);
                    _assetInspectionContractorCostBaseData.SRCBGTKEY = ((IBudgetNumberBase)value).BudgetNumberKey;
                }

                _assetInspectionContractorCostBaseData.SetNotNull("SRCBGTKEY");

                if (bOneOfTheKeysHasChanged)
                {
                    InternalOnPropertyChanged("SRCBGTKEY", _assetInspectionContractorCostBaseData.SRCBGTKEY);
                }
            }
        }

        /// <summary>
        /// The AssetUnitOfMeasure component that this component is associated with.
        /// 
        /// </summary>
        public virtual IAssetUnitOfMeasure UnitOfMeasure
        {
            get
            {
                if (CanAutoLoad("UOM"))
                {
                    LoadByKey();
                }

                Core.Result oResult = null;
                IComponent oComb = null;

                if (_assetInspectionContractorCostBaseData.UOM == NullDefault.StringDefault)
                {
                    _assetInspectionContractorCostBaseData.UOM = " ";
                    _assetInspectionContractorCostBaseData.SetNotNull("UOM");
                }

                oResult = GetChild("Welririx.AssetManagement.AssetUnitOfMeasure", "UnitOfMeasure", ref oComb, true);

                if (oResult[0].Code == ResultCode.NewInstance)
                {
                    ((IAssetUnitOfMeasure)oComb).Code = _assetInspectionContractorCostBaseData.UOM;
                }
                else if (oComb != null)
                {
                    _assetInspectionContractorCostBaseData.UOM = ((IAssetUnitOfMeasure)oComb).Code;
                    InternalOnPropertyChanged("UOM", _assetInspectionContractorCostBaseData.UOM);
                }

                return (IAssetUnitOfMeasure)oComb;
            }
            set
            {
                if (CanAutoLoad("UOM"))
                {
                    LoadByKey();
                }

                bool bOneOfTheKeysHasChanged = false;
                if ((value == null && _assetInspectionContractorCostBaseData.UOM != NullDefault.StringDefault) ||
                    (value != null && _assetInspectionContractorCostBaseData.UOM != ((IAssetUnitOfMeasure)value).Code))
                {
                    _assetInspectionContractorCostBaseData.SetDirty("UOM");
                    bOneOfTheKeysHasChanged = true;
                }

                if (value == null || ((IAssetUnitOfMeasure)value).Code == "")
                {
                    RemoveChild("Welririx.AssetManagement.AssetUnitOfMeasure", "UnitOfMeasure");
                    _assetInspectionContractorCostBaseData.UOM = " ";
                }
                else
                {
                    SetChild("Welririx.AssetManagement.AssetUnitOfMeasure", "UnitOfMeasure", value);
                    _assetInspectionContractorCostBaseData.UOM = ((IAssetUnitOfMeasure)value).Code;
                }

                _assetInspectionContractorCostBaseData.SetNotNull("UOM");

                if (bOneOfTheKeysHasChanged)
                {
                    InternalOnPropertyChanged("UOM", _assetInspectionContractorCostBaseData.UOM);
                }
            }
        }

        #endregion

        #region Data Properties

        /// <summary>
        /// The CostKey field stores numeric keys assigned by the system.
        /// </summary>
        /// <value>
        /// Data Type:    INTEGER
        /// Default Value:NULL
        /// 
        /// 
        /// </value>
        public virtual int CostKey
        {
            get
            {
                return _assetInspectionContractorCostBaseData.COSTKEY;
            }
            set
            {
                bool bOneOfTheKeysHasChanged = false;
                bool bValueHasChanged = false;
                if (_assetInspectionContractorCostBaseData.COSTKEY != value)
                {
                    _assetInspectionContractorCostBaseData.SetDirty("COSTKEY");
                    bValueHasChanged = true;

                    //Cause a revalidate
                    IsValid = false;
                    IsLoaded = false;
                    bOneOfTheKeysHasChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _assetInspectionContractorCostBaseData.SetNull("COSTKEY");
                    _assetInspectionContractorCostBaseData.COSTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _assetInspectionContractorCostBaseData.SetNotNull("COSTKEY");
                    _assetInspectionContractorCostBaseData.COSTKEY = value;
                }

                if (bOneOfTheKeysHasChanged)
                {
                    NotifyParent();
                }

                if (bValueHasChanged)
                {
                    InternalOnPropertyChanged("COSTKEY", _assetInspectionContractorCostBaseData.COSTKEY);
                }
            }
        }

        /// <summary>
        /// The InspectionKey field stores numeric keys assigned by the system.
        /// </summary>
        /// <value>
        /// Data Type:    INTEGER
        /// Default Value:1
        /// 
        /// 
        /// </value>
        public virtual int InspectionKey
        {
            get
            {
                if (CanAutoLoad("INSPKEY"))
                {
                    LoadByKey();
                }
                return _assetInspectionContractorCostBaseData.INSPKEY;
            }
            set
            {
                if (CanAutoLoad("INSPKEY"))
                {
                    LoadByKey();
                }

                bool bValueHasChanged = false;
                if (_assetInspectionContractorCostBaseData.INSPKEY != value)
                {
                    _assetInspectionContractorCostBaseData.SetDirty("INSPKEY");
                    bValueHasChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _assetInspectionContractorCostBaseData.SetNull("INSPKEY");
                    _assetInspectionContractorCostBaseData.INSPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _assetInspectionContractorCostBaseData.SetNotNull("INSPKEY");
                    _assetInspectionContractorCostBaseData.INSPKEY = value;
                }

                if (bValueHasChanged)
                {
                    InternalOnPropertyChanged("INSPKEY", _assetInspectionContractorCostBaseData.INSPKEY);
                }
            }
        }

        /// <summary>
        /// The InspectionType field stores a numeric value.
        /// </summary>
        /// <value>
        /// Data Type:    INTEGER
        /// Default Value:NULL
        /// Description:  This column will contain 1 if the cost record was created by the work completion associated with the
        ///               inspection and it will contain 0 if the cost record was entered directly by an inspector.
        /// </value>
        public virtual int InspectionType
        {
            get
            {
                if (CanAutoLoad("INSPTYPE"))
                {
                    LoadByKey();
                }
                return _assetInspectionContractorCostBaseData.INSPTYPE;
            }
            set
            {
                if (CanAutoLoad("INSPTYPE"))
                {
                    LoadByKey();
                }

                bool bValueHasChanged = false;
                if (_assetInspectionContractorCostBaseData.INSPTYPE != value)
                {
                    _assetInspectionContractorCostBaseData.SetDirty("INSPTYPE");
                    bValueHasChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _assetInspectionContractorCostBaseData.SetNull("INSPTYPE");
                    _assetInspectionContractorCostBaseData.INSPTYPE = NullDefault.IntDefault;
                }
                else
                {
                    _assetInspectionContractorCostBaseData.SetNotNull("INSPTYPE");
                    _assetInspectionContractorCostBaseData.INSPTYPE = value;
                }

                if (bValueHasChanged)
                {
                    InternalOnPropertyChanged("INSPTYPE", _assetInspectionContractorCostBaseData.INSPTYPE);
                }
            }
        }

        /// <summary>
        /// The Usage field stores a numeric value.
        /// </summary>
        /// <value>
        /// Data Type:    DECIMAL
        /// Default Value:NULL
        /// Description:  Contains the usage value for the work done with a particular cost record , also known as ?Cost Code?.
        ///               For example, if there were 40 hours of labor performed for a set of maintenance work, then you might enter 40
        ///               here.
        ///             
        /// Minimum Value   Double.MinValue
        /// Maximum Value   1.79769313486231E+308
        /// </value>
        public virtual double Usage
        {
            get
            {
                if (CanAutoLoad("USAGE"))
                {
                    LoadByKey();
                }
                return _assetInspectionContractorCostBaseData.USAGE;
            }
            set
            {
                if (CanAutoLoad("USAGE"))
                {
                    LoadByKey();
                }

                bool bValueHasChanged = false;
                if (_assetInspectionContractorCostBaseData.USAGE != value)
                {
                    _assetInspectionContractorCostBaseData.SetDirty("USAGE");
                    bValueHasChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _assetInspectionContractorCostBaseData.SetNull("USAGE");
                    _assetInspectionContractorCostBaseData.USAGE = NullDefault.DoubleDefault;
                }
                else
                {
                    _assetInspectionContractorCostBaseData.SetNotNull("USAGE");
                    _assetInspectionContractorCostBaseData.USAGE = value;
                }

                if (bValueHasChanged)
                {
                    InternalOnPropertyChanged("USAGE", _assetInspectionContractorCostBaseData.USAGE);
                }
            }
        }

        /// <summary>
        /// The ChargeDateTime field stores timestamps.
        /// </summary>
        /// <value>
        /// Data Type:    TIMESTAMP
        /// Default Value:NULL
        /// Description:  For cost recorded through work orders, this is the same as the start date of the work order.  For
        ///               inspectors manually entering a cost, this is the DateTime that the cost was incurred.
        /// </value>
        public virtual System.DateTime ChargeDateTime
        {
            get
            {
                if (CanAutoLoad("CHRGDTTM"))
                {
                    LoadByKey();
                }
                return _assetInspectionContractorCostBaseData.CHRGDTTM;
            }
            set
            {
                if (CanAutoLoad("CHRGDTTM"))
                {
                    LoadByKey();
                }

                bool bValueHasChanged = false;
                if (_assetInspectionContractorCostBaseData.CHRGDTTM != value)
                {
                    _assetInspectionContractorCostBaseData.SetDirty("CHRGDTTM");
                    bValueHasChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _assetInspectionContractorCostBaseData.SetNull("CHRGDTTM");
                    _assetInspectionContractorCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    _assetInspectionContractorCostBaseData.SetNotNull("CHRGDTTM");
                    _assetInspectionContractorCostBaseData.CHRGDTTM = value;
                }

                if (bValueHasChanged)
                {
                    InternalOnPropertyChanged("CHRGDTTM", _assetInspectionContractorCostBaseData.CHRGDTTM);
                }
            }
        }

        /// <summary>
        /// The ChargeDateTimeEnd field stores timestamps.
        /// </summary>
        /// <value>
        /// Data Type:    TIMESTAMP
        /// Default Value:NULL
        /// Description:  For cost recorded through work orders, this is the same as the end date of the work order.  For
        ///               inspectors manually entering a cost, this is the DateTime that the cost was incurred.
        /// </value>
        public virtual System.DateTime ChargeDateTimeEnd
        {
            get
            {
                if (CanAutoLoad("CHRGDTTMTO"))
                {
                    LoadByKey();
                }
                return _assetInspectionContractorCostBaseData.CHRGDTTMTO;
            }
            set
            {
                if (CanAutoLoad("CHRGDTTMTO"))
                {
                    LoadByKey();
                }

                bool bValueHasChanged = false;
                if (_assetInspectionContractorCostBaseData.CHRGDTTMTO != value)
                {
                    _assetInspectionContractorCostBaseData.SetDirty("CHRGDTTMTO");
                    bValueHasChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _assetInspectionContractorCostBaseData.SetNull("CHRGDTTMTO");
                    _assetInspectionContractorCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
                }
                else
                {
                    _assetInspectionContractorCostBaseData.SetNotNull("CHRGDTTMTO");
                    _assetInspectionContractorCostBaseData.CHRGDTTMTO = value;
                }

                if (bValueHasChanged)
                {
                    InternalOnPropertyChanged("CHRGDTTMTO", _assetInspectionContractorCostBaseData.CHRGDTTMTO);
                }
            }
        }

        /// <summary>
        /// The Comments field stores a string.
        /// </summary>
        /// <value>
        /// Data Type:    VARCHAR
        /// Default Value:NULL
        /// Description:  Cost comments field
        /// 
        /// Length        300
        /// </value>
        public virtual string Comments
        {
            get
            {
                if (CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();
                }
                return _assetInspectionContractorCostBaseData.COMMENTS;
            }
            set
            {
                if (CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();
                }

                bool bValueHasChanged = false;
                if (_assetInspectionContractorCostBaseData.COMMENTS != value)
                {
                    _assetInspectionContractorCostBaseData.SetDirty("COMMENTS");
                    bValueHasChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _assetInspectionContractorCostBaseData.SetNull("COMMENTS");
                    _assetInspectionContractorCostBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    _assetInspectionContractorCostBaseData.SetNotNull("COMMENTS");
                    _assetInspectionContractorCostBaseData.COMMENTS = value;
                }

                if (bValueHasChanged)
                {
                    InternalOnPropertyChanged("COMMENTS", _assetInspectionContractorCostBaseData.COMMENTS);
                }
            }
        }

        /// <summary>
        /// The Rate field stores numeric value.
        /// </summary>
        /// <value>
        /// Data Type:    CURRENCY
        /// Default Value:NULL
        /// Description:  Amount of money to be billed per unit used.  This value will default from the matching Contractor record
        ///               ?Account Line? item.  Once this value is defaulted in, it can be changed by the user.
        /// 
        /// </value>
        public virtual decimal Rate
        {
            get
            {
                if (CanAutoLoad("RATE"))
                {
                    LoadByKey();
                }
                return _assetInspectionContractorCostBaseData.RATE;
            }
            set
            {
                if (CanAutoLoad("RATE"))
                {
                    LoadByKey();
                }

                bool bValueHasChanged = false;
                if (_assetInspectionContractorCostBaseData.RATE != value)
                {
                    _assetInspectionContractorCostBaseData.SetDirty("RATE");
                    bValueHasChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _assetInspectionContractorCostBaseData.SetNull("RATE");
                    _assetInspectionContractorCostBaseData.RATE = NullDefault.DecimalDefault;
                }
                else
                {
                    _assetInspectionContractorCostBaseData.SetNotNull("RATE");
                    _assetInspectionContractorCostBaseData.RATE = Math.Round(value, 4);
                }

                if (bValueHasChanged)
                {
                    InternalOnPropertyChanged("RATE", _assetInspectionContractorCostBaseData.RATE);
                }
            }
        }

        /// <summary>
        /// The Source field stores a flag value.
        /// </summary>
        /// <value>
        /// Data Type:    CHAR
        /// Default Value:S
        /// Description:  Determines whether the costs were entered directly against the inspection or generated through the
        ///               inspection-related work completion records.
        /// </value>
        public virtual AssetInspectionSource Source
        {
            get
            {
                if (CanAutoLoad("SRC"))
                {
                    LoadByKey();
                }
                string sFlag = _assetInspectionContractorCostBaseData.SRC;
                if (sFlag.Length == 0)
                {
                    return AssetInspectionSource.NullValue;
                }
                else
                {
                    return (AssetInspectionSource)sFlag[0];
                }
            }
            set
            {
                bool bValueHasChanged = false;
                if (CanAutoLoad("SRC"))
                {
                    LoadByKey();
                }
                if (_assetInspectionContractorCostBaseData.SRC != ((char)value).ToString())
                {
                    _assetInspectionContractorCostBaseData.SetDirty("SRC");
                    bValueHasChanged = true;
                }

                if (value == AssetInspectionSource.NullValue)
                {
                    _assetInspectionContractorCostBaseData.SetNull("SRC");
                    _assetInspectionContractorCostBaseData.SRC = NullDefault.StringDefault;
                }
                else
                {
                    _assetInspectionContractorCostBaseData.SetNotNull("SRC");
                    _assetInspectionContractorCostBaseData.SRC = ((char)value).ToString();
                }

                if (bValueHasChanged)
                {
                    InternalOnPropertyChanged("SRC", _assetInspectionContractorCostBaseData.SRC);
                }
            }
        }

        /// <summary>
        /// The TotalCost field stores numeric value.
        /// </summary>
        /// <value>
        /// Data Type:    CURRENCY
        /// Default Value:NULL
        /// Description:  Total Cost as derived by the associated Contractor Rate and unit of measure that has been selected.  The
        ///               value is determined from the Unit value and account ?Rate?
        /// 
        /// </value>
        public virtual decimal TotalCost
        {
            get
            {
                if (CanAutoLoad("TOTCOST"))
                {
                    LoadByKey();
                }
                return _assetInspectionContractorCostBaseData.TOTCOST;
            }
            set
            {
                if (CanAutoLoad("TOTCOST"))
                {
                    LoadByKey();
                }

                bool bValueHasChanged = false;
                if (_assetInspectionContractorCostBaseData.TOTCOST != value)
                {
                    _assetInspectionContractorCostBaseData.SetDirty("TOTCOST");
                    bValueHasChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _assetInspectionContractorCostBaseData.SetNull("TOTCOST");
                    _assetInspectionContractorCostBaseData.TOTCOST = NullDefault.DecimalDefault;
                }
                else
                {
                    _assetInspectionContractorCostBaseData.SetNotNull("TOTCOST");
                    _assetInspectionContractorCostBaseData.TOTCOST = Math.Round(value, 4);
                }

                if (bValueHasChanged)
                {
                    InternalOnPropertyChanged("TOTCOST", _assetInspectionContractorCostBaseData.TOTCOST);
                }
            }
        }

        #endregion

        #region Component overrides

        public override string SystemLicense
        {
            get { return "Asset Management"; }
        }

        /// <summary>
        /// Gives you direct access to the table/dataset that contains all the data of this component
        /// </summary>
        /// <remarks>
        /// Use this if you need direct access to the data of this component from the outside. This will happy very rarely
        /// and only in certain kinds of deployment scenario's. Only use this if you know what you are doing. Accessing the datastore
        /// prevent any business rules from executing and any interaction between the component and the underlying database as well.
        /// </remarks>
        [ClientVisibility( ClientVisibility.VisibilityLevel.Visible )]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _assetInspectionContractorCostBaseData;
            }
        }

        protected override Welririx.Core.Result CheckAllRequired()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            Welririx.Core.Result oResultBuffer = Welririx.Core.Result.Success;

            oResult = base.CheckAllRequired();

            if (IsNull("COSTKEY") && ComponentStatus != ComponentProcessStatus.Adding)
            {
                oResult = oResult.Add(new Welririx.Core.Result(7034003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "CostKey", "AssetInspectionContractorCost")));
            }
            if (IsNull("INSPKEY"))
            {
                oResult = oResult.Add(new Welririx.Core.Result(7034007, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "InspectionKey", "AssetInspectionContractorCost")));
            }
            if (IsNull("INSPTYPE"))
            {
                oResult = oResult.Add(new Welririx.Core.Result(7034008, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "InspectionType", "AssetInspectionContractorCost")));
            }

            return oResult;
        }

        protected override Welririx.Core.Result CheckChildrenInDatabase()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            Welririx.Core.Result oResultBuffer = Welririx.Core.Result.Success;

            oResult = base.CheckChildrenInDatabase();

            if (this.Asset != null)
            {
                oResultBuffer = ((IAsset)this.Asset).CheckInDatabase();
                if (!oResultBuffer.IsSuccess)
                {
                    oResult = oResult.Add(new Welririx.Core.Result(7034000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Asset")));
                    oResult = oResult.Add(oResultBuffer);
                }
                else
                {
                    //check effective;
                    if (IsDirty("COMPKEY") && !((IAsset)this.Asset).IsEffective && ((IAsset)this.Asset).IsLoaded)
                    {
                        oResult = oResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Asset")));
                    }
                    else
                    {
                        this.Asset = this.Asset;
                    }
                }
            }
            if (this.AssetType != null)
            {
                oResultBuffer = ((IAssetType)this.AssetType).CheckInDatabase();
                if (!oResultBuffer.IsSuccess)
                {
                    oResult = oResult.Add(new Welririx.Core.Result(7034001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "AssetType")));
                    oResult = oResult.Add(oResultBuffer);
                }
                else
                {
                    //check effective;
                    if (IsDirty("COMPTYPE") && !((IAssetType)this.AssetType).IsEffective && ((IAssetType)this.AssetType).IsLoaded)
                    {
                        oResult = oResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AssetType")));
                    }
                    else
                    {
                        this.AssetType = this.AssetType;
                    }
                }
            }
            if (this.Contract != null)
            {
                oResultBuffer = ((IServiceContract)this.Contract).CheckInDatabase();
                if (!oResultBuffer.IsSuccess)
                {
                    oResult = oResult.Add(new Welririx.Core.Result(7034005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Contract")));
                    oResult = oResult.Add(oResultBuffer);
                }
                else
                {
                    //check effective;
                    if (IsDirty("CTRACTKEY") && !((IServiceContract)this.Contract).IsEffective && ((IServiceContract)this.Contract).IsLoaded)
                    {
                        oResult = oResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Contract")));
                    }
                    else
                    {
                        this.Contract = this.Contract;
                    }
                }
            }
            if (this.ContractLineItem != null)
            {
                oResultBuffer = ((IServiceContractLineItem)this.ContractLineItem).CheckInDatabase();
                if (!oResultBuffer.IsSuccess)
                {
                    oResult = oResult.Add(new Welririx.Core.Result(7034004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ContractLineItem")));
                    oResult = oResult.Add(oResultBuffer);
                }
                else
                {
                    //check effective;
                    if (IsDirty("CTRACLIKEY") && !((IServiceContractLineItem)this.ContractLineItem).IsEffective && ((IServiceContractLineItem)this.ContractLineItem).IsLoaded)
                    {
                        oResult = oResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ContractLineItem")));
                    }
                    else
                    {
                        this.ContractLineItem = this.ContractLineItem;
                    }
                }
            }
            if (this.ContractorContact != null)
            {
                oResultBuffer = ((IContactIdentity)this.ContractorContact).CheckInDatabase();
                if (!oResultBuffer.IsSuccess)
                {
                    oResult = oResult.Add(new Welririx.Core.Result(7034012, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ContractorContact")));
                    oResult = oResult.Add(oResultBuffer);
                }
                else
                {
                    //check effective;
                    if (IsDirty("CONTACT") && !((IContactIdentity)this.ContractorContact).IsEffective && ((IContactIdentity)this.ContractorContact).IsLoaded)
                    {
                        oResult = oResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ContractorContact")));
                    }
                    else
                    {
                        this.ContractorContact = this.ContractorContact;
                    }
                }
            }
            if (this.ContractRate != null)
            {
                oResultBuffer = ((IServiceContractRate)this.ContractRate).CheckInDatabase();
                if (!oResultBuffer.IsSuccess)
                {
                    oResult = oResult.Add(new Welririx.Core.Result(7034009, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ContractRate")));
                    oResult = oResult.Add(oResultBuffer);
                }
                else
                {
                    //check effective;
                    if (IsDirty("RATEKEY") && !((IServiceContractRate)this.ContractRate).IsEffective && ((IServiceContractRate)this.ContractRate).IsLoaded)
                    {
                        oResult = oResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ContractRate")));
                    }
                    else
                    {
                        this.ContractRate = this.ContractRate;
                    }
                }
            }
            if (this.DestinationBudgetKey != null)
            {
                oResultBuffer = ((IBudgetNumber)this.DestinationBudgetKey).CheckInDatabase();
                if (!oResultBuffer.IsSuccess)
                {
                    oResult = oResult.Add(new Welririx.Core.Result(7034006, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "DestinationBudgetKey")));
                    oResult = oResult.Add(oResultBuffer);
                }
                else
                {
                    //check effective;
                    if (IsDirty("DSTBGTKEY") && !((IBudgetNumber)this.DestinationBudgetKey).IsEffective && ((IBudgetNumber)this.DestinationBudgetKey).IsLoaded)
                    {
                        oResult = oResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "DestinationBudgetKey")));
                    }
                    else
                    {
                        this.DestinationBudgetKey = this.DestinationBudgetKey;
                    }
                }
            }
            if (this.SourceBudgetKey != null)
            {
                oResultBuffer = ((IBudgetNumber)this.SourceBudgetKey).CheckInDatabase();
                if (!oResultBuffer.IsSuccess)
                {
                    oResult = oResult.Add(new Welririx.Core.Result(7034010, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "SourceBudgetKey")));
                    oResult = oResult.Add(oResultBuffer);
                }
                else
                {
                    //check effective;
                    if (IsDirty("SRCBGTKEY") && !((IBudgetNumber)this.SourceBudgetKey).IsEffective && ((IBudgetNumber)this.SourceBudgetKey).IsLoaded)
                    {
                        oResult = oResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "SourceBudgetKey")));
                    }
                    else
                    {
                        this.SourceBudgetKey = this.SourceBudgetKey;
                    }
                }
            }
            if (this.UnitOfMeasure != null)
            {
                oResultBuffer = ((IAssetUnitOfMeasure)this.UnitOfMeasure).CheckInDatabase();
                if (!oResultBuffer.IsSuccess)
                {
                    oResult = oResult.Add(new Welririx.Core.Result(7034011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "UnitOfMeasure")));
                    oResult = oResult.Add(oResultBuffer);
                }
                else
                {
                    //check effective;
                    if (IsDirty("UOM") && !((IAssetUnitOfMeasure)this.UnitOfMeasure).IsEffective && ((IAssetUnitOfMeasure)this.UnitOfMeasure).IsLoaded)
                    {
                        oResult = oResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "UnitOfMeasure")));
                    }
                    else
                    {
                        this.UnitOfMeasure = this.UnitOfMeasure;
                    }
                }
            }

            return oResult;
        }

        public override object GetDataValue(string name)
        {
            object objResult = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        objResult = _assetInspectionContractorCostBaseData.ADDBY;
                        break;
                    }
                case "ADDDTTM":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        objResult = _assetInspectionContractorCostBaseData.ADDDTTM;
                        break;
                    }
                case "CHRGDTTM":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        objResult = _assetInspectionContractorCostBaseData.CHRGDTTM;
                        break;
                    }
                case "CHRGDTTMTO":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        objResult = _assetInspectionContractorCostBaseData.CHRGDTTMTO;
                        break;
                    }
                case "COMMENTS":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        objResult = _assetInspectionContractorCostBaseData.COMMENTS;
                        break;
                    }
                case "COMPKEY":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        objResult = _assetInspectionContractorCostBaseData.COMPKEY;
                        break;
                    }
                case "COMPTYPE":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        objResult = _assetInspectionContractorCostBaseData.COMPTYPE;
                        break;
                    }
                case "CONTACT":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        objResult = _assetInspectionContractorCostBaseData.CONTACT;
                        break;
                    }
                case "COSTKEY":
                {
                        objResult = _assetInspectionContractorCostBaseData.COSTKEY;
                        break;
                    }
                case "CTRACLIKEY":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        objResult = _assetInspectionContractorCostBaseData.CTRACLIKEY;
                        break;
                    }
                case "CTRACTKEY":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        objResult = _assetInspectionContractorCostBaseData.CTRACTKEY;
                        break;
                    }
                case "DSTBGTKEY":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        objResult = _assetInspectionContractorCostBaseData.DSTBGTKEY;
                        break;
                    }
                case "INSPKEY":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        objResult = _assetInspectionContractorCostBaseData.INSPKEY;
                        break;
                    }
                case "INSPTYPE":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        objResult = _assetInspectionContractorCostBaseData.INSPTYPE;
                        break;
                    }
                case "MODBY":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        objResult = _assetInspectionContractorCostBaseData.MODBY;
                        break;
                    }
                case "MODDTTM":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        objResult = _assetInspectionContractorCostBaseData.MODDTTM;
                        break;
                    }
                case "RATE":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        objResult = _assetInspectionContractorCostBaseData.RATE;
                        break;
                    }
                case "RATEKEY":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        objResult = _assetInspectionContractorCostBaseData.RATEKEY;
                        break;
                    }
                case "SRC":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        objResult = _assetInspectionContractorCostBaseData.SRC;
                        break;
                    }
                case "SRCBGTKEY":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        objResult = _assetInspectionContractorCostBaseData.SRCBGTKEY;
                        break;
                    }
                case "TOTCOST":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        objResult = _assetInspectionContractorCostBaseData.TOTCOST;
                        break;
                    }
                case "UOM":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        objResult = _assetInspectionContractorCostBaseData.UOM;
                        break;
                    }
                case "USAGE":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        objResult = _assetInspectionContractorCostBaseData.USAGE;
                        break;
                    }
                default:
                    {
                        objResult = base.GetDataValue( name );
                        break;
                    }
            }
            return objResult;
        }

        public override Core.Result SetDataValue(string name, object value)
        {
            Core.Result oResult = Core.Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is String)
                        {
                            if ((string)value != _assetInspectionContractorCostBaseData.ADDBY)
                            {
                                _assetInspectionContractorCostBaseData.SetDirty("ADDBY");
                                _assetInspectionContractorCostBaseData.ADDBY = (string)value;
                                InternalOnPropertyChanged("ADDBY", _assetInspectionContractorCostBaseData.ADDBY);
                            }
                            if (IsEmptyValue(value))
                            {
                                _assetInspectionContractorCostBaseData.SetNull("ADDBY");
                            }
                            else
                            {
                                _assetInspectionContractorCostBaseData.SetNotNull("ADDBY");
                            }
                        }
                        else
                        {
                            oResult = new Core.Result(Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }
                        break;
                    }
                case "ADDDTTM":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is DateTime)
                        {
                            if ((DateTime)value != _assetInspectionContractorCostBaseData.ADDDTTM)
                            {
                                _assetInspectionContractorCostBaseData.SetDirty("ADDDTTM");
                                _assetInspectionContractorCostBaseData.ADDDTTM = (DateTime)value;
                                InternalOnPropertyChanged("ADDDTTM", _assetInspectionContractorCostBaseData.ADDDTTM);
                            }
                            if (IsEmptyValue(value))
                            {
                                _assetInspectionContractorCostBaseData.SetNull("ADDDTTM");
                            }
                            else
                            {
                                _assetInspectionContractorCostBaseData.SetNotNull("ADDDTTM");
                            }
                        }
                        else
                        {
                            oResult = new Core.Result(Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                        }
                        break;
                    }
                case "CHRGDTTM":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is DateTime)
                        {
                            if ((DateTime)value != _assetInspectionContractorCostBaseData.CHRGDTTM)
                            {
                                _assetInspectionContractorCostBaseData.SetDirty("CHRGDTTM");
                                _assetInspectionContractorCostBaseData.CHRGDTTM = (DateTime)value;
                                InternalOnPropertyChanged("CHRGDTTM", _assetInspectionContractorCostBaseData.CHRGDTTM);
                            }
                            if (IsEmptyValue(value))
                            {
                                _assetInspectionContractorCostBaseData.SetNull("CHRGDTTM");
                            }
                            else
                            {
                                _assetInspectionContractorCostBaseData.SetNotNull("CHRGDTTM");
                            }
                        }
                        else
                        {
                            oResult = new Core.Result(Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                        }
                        break;
                    }
                case "CHRGDTTMTO":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is DateTime)
                        {
                            if ((DateTime)value != _assetInspectionContractorCostBaseData.CHRGDTTMTO)
                            {
                                _assetInspectionContractorCostBaseData.SetDirty("CHRGDTTMTO");
                                _assetInspectionContractorCostBaseData.CHRGDTTMTO = (DateTime)value;
                                InternalOnPropertyChanged("CHRGDTTMTO", _assetInspectionContractorCostBaseData.CHRGDTTMTO);
                            }
                            if (IsEmptyValue(value))
                            {
                                _assetInspectionContractorCostBaseData.SetNull("CHRGDTTMTO");
                            }
                            else
                            {
                                _assetInspectionContractorCostBaseData.SetNotNull("CHRGDTTMTO");
                            }
                        }
                        else
                        {
                            oResult = new Core.Result(Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                        }
                        break;
                    }
                case "COMMENTS":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is String)
                        {
                            if ((string)value != _assetInspectionContractorCostBaseData.COMMENTS)
                            {
                                _assetInspectionContractorCostBaseData.SetDirty("COMMENTS");
                                _assetInspectionContractorCostBaseData.COMMENTS = (string)value;
                                InternalOnPropertyChanged("COMMENTS", _assetInspectionContractorCostBaseData.COMMENTS);
                            }
                            if (IsEmptyValue(value))
                            {
                                _assetInspectionContractorCostBaseData.SetNull("COMMENTS");
                            }
                            else
                            {
                                _assetInspectionContractorCostBaseData.SetNotNull("COMMENTS");
                            }
                        }
                        else
                        {
                            oResult = new Core.Result(Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }
                        break;
                    }
                case "COMPKEY":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is int)
                        {
                            if ((int)value != _assetInspectionContractorCostBaseData.COMPKEY)
                            {
                                _assetInspectionContractorCostBaseData.SetDirty("COMPKEY");
                                _assetInspectionContractorCostBaseData.COMPKEY = (int)value;
                                InternalOnPropertyChanged("COMPKEY", _assetInspectionContractorCostBaseData.COMPKEY);
                            }
                            if (IsEmptyValue(value))
                            {
                                _assetInspectionContractorCostBaseData.SetNull("COMPKEY");
                            }
                            else
                            {
                                _assetInspectionContractorCostBaseData.SetNotNull("COMPKEY");
                            }
                        }
                        else
                        {
                            oResult = new Core.Result(Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        }
                        break;
                    }
                case "COMPTYPE":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is int)
                        {
                            if ((int)value != _assetInspectionContractorCostBaseData.COMPTYPE)
                            {
                                _assetInspectionContractorCostBaseData.SetDirty("COMPTYPE");
                                _assetInspectionContractorCostBaseData.COMPTYPE = (int)value;
                                InternalOnPropertyChanged("COMPTYPE", _assetInspectionContractorCostBaseData.COMPTYPE);
                            }
                            if (IsEmptyValue(value))
                            {
                                _assetInspectionContractorCostBaseData.SetNull("COMPTYPE");
                            }
                            else
                            {
                                _assetInspectionContractorCostBaseData.SetNotNull("COMPTYPE");
                            }
                        }
                        else
                        {
                            oResult = new Core.Result(Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        }
                        break;
                    }
                case "CONTACT":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is int)
                        {
                            if ((int)value != _assetInspectionContractorCostBaseData.CONTACT)
                            {
                                _assetInspectionContractorCostBaseData.SetDirty("CONTACT");
                                _assetInspectionContractorCostBaseData.CONTACT = (int)value;
                                InternalOnPropertyChanged("CONTACT", _assetInspectionContractorCostBaseData.CONTACT);
                            }
                            if (IsEmptyValue(value))
                            {
                                _assetInspectionContractorCostBaseData.SetNull("CONTACT");
                            }
                            else
                            {
                                _assetInspectionContractorCostBaseData.SetNotNull("CONTACT");
                            }
                        }
                        else
                        {
                            oResult = new Core.Result(Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        }
                        break;
                    }
                case "COSTKEY":
                {
                        if (value is int)
                        {
                            if ((int)value != _assetInspectionContractorCostBaseData.COSTKEY)
                            {
                                _assetInspectionContractorCostBaseData.SetDirty("COSTKEY");
                                IsValid = false;
                                IsLoaded = false;
                                _assetInspectionContractorCostBaseData.COSTKEY = (int)value;
                                NotifyParent();
                                InternalOnPropertyChanged("COSTKEY", _assetInspectionContractorCostBaseData.COSTKEY);
                            }
                            if (IsEmptyValue(value))
                            {
                                _assetInspectionContractorCostBaseData.SetNull("COSTKEY");
                            }
                            else
                            {
                                _assetInspectionContractorCostBaseData.SetNotNull("COSTKEY");
                            }
                        }
                        else
                        {
                            oResult = new Core.Result(Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        }
                        break;
                    }
                case "CTRACLIKEY":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is int)
                        {
                            if ((int)value != _assetInspectionContractorCostBaseData.CTRACLIKEY)
                            {
                                _assetInspectionContractorCostBaseData.SetDirty("CTRACLIKEY");
                                _assetInspectionContractorCostBaseData.CTRACLIKEY = (int)value;
                                InternalOnPropertyChanged("CTRACLIKEY", _assetInspectionContractorCostBaseData.CTRACLIKEY);
                            }
                            if (IsEmptyValue(value))
                            {
                                _assetInspectionContractorCostBaseData.SetNull("CTRACLIKEY");
                            }
                            else
                            {
                                _assetInspectionContractorCostBaseData.SetNotNull("CTRACLIKEY");
                            }
                        }
                        else
                        {
                            oResult = new Core.Result(Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        }
                        break;
                    }
                case "CTRACTKEY":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is int)
                        {
                            if ((int)value != _assetInspectionContractorCostBaseData.CTRACTKEY)
                            {
                                _assetInspectionContractorCostBaseData.SetDirty("CTRACTKEY");
                                _assetInspectionContractorCostBaseData.CTRACTKEY = (int)value;
                                InternalOnPropertyChanged("CTRACTKEY", _assetInspectionContractorCostBaseData.CTRACTKEY);
                            }
                            if (IsEmptyValue(value))
                            {
                                _assetInspectionContractorCostBaseData.SetNull("CTRACTKEY");
                            }
                            else
                            {
                                _assetInspectionContractorCostBaseData.SetNotNull("CTRACTKEY");
                            }
                        }
                        else
                        {
                            oResult = new Core.Result(Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        }
                        break;
                    }
                case "DSTBGTKEY":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is int)
                        {
                            if ((int)value != _assetInspectionContractorCostBaseData.DSTBGTKEY)
                            {
                                _assetInspectionContractorCostBaseData.SetDirty("DSTBGTKEY");
                                _assetInspectionContractorCostBaseData.DSTBGTKEY = (int)value;
                                InternalOnPropertyChanged("DSTBGTKEY", _assetInspectionContractorCostBaseData.DSTBGTKEY);
                            }
                            if (IsEmptyValue(value))
                            {
                                _assetInspectionContractorCostBaseData.SetNull("DSTBGTKEY");
                            }
                            else
                            {
                                _assetInspectionContractorCostBaseData.SetNotNull("DSTBGTKEY");
                            }
                        }
                        else
                        {
                            oResult = new Core.Result(Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        }
                        break;
                    }
                case "INSPKEY":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is int)
                        {
                            if ((int)value != _assetInspectionContractorCostBaseData.INSPKEY)
                            {
                                _assetInspectionContractorCostBaseData.SetDirty("INSPKEY");
                                _assetInspectionContractorCostBaseData.INSPKEY = (int)value;
                                InternalOnPropertyChanged("INSPKEY", _assetInspectionContractorCostBaseData.INSPKEY);
                            }
                            if (IsEmptyValue(value))
                            {
                                _assetInspectionContractorCostBaseData.SetNull("INSPKEY");
                            }
                            else
                            {
                                _assetInspectionContractorCostBaseData.SetNotNull("INSPKEY");
                            }
                        }
                        else
                        {
                            oResult = new Core.Result(Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        }
                        break;
                    }
                case "INSPTYPE":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is int)
                        {
                            if ((int)value != _assetInspectionContractorCostBaseData.INSPTYPE)
                            {
                                _assetInspectionContractorCostBaseData.SetDirty("INSPTYPE");
                                _assetInspectionContractorCostBaseData.INSPTYPE = (int)value;
                                InternalOnPropertyChanged("INSPTYPE", _assetInspectionContractorCostBaseData.INSPTYPE);
                            }
                            if (IsEmptyValue(value))
                            {
                                _assetInspectionContractorCostBaseData.SetNull("INSPTYPE");
                            }
                            else
                            {
                                _assetInspectionContractorCostBaseData.SetNotNull("INSPTYPE");
                            }
                        }
                        else
                        {
                            oResult = new Core.Result(Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        }
                        break;
                    }
                case "MODBY":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is String)
                        {
                            if ((string)value != _assetInspectionContractorCostBaseData.MODBY)
                            {
                                _assetInspectionContractorCostBaseData.SetDirty("MODBY");
                                _assetInspectionContractorCostBaseData.MODBY = (string)value;
                                InternalOnPropertyChanged("MODBY", _assetInspectionContractorCostBaseData.MODBY);
                            }
                            if (IsEmptyValue(value))
                            {
                                _assetInspectionContractorCostBaseData.SetNull("MODBY");
                            }
                            else
                            {
                                _assetInspectionContractorCostBaseData.SetNotNull("MODBY");
                            }
                        }
                        else
                        {
                            oResult = new Core.Result(Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }
                        break;
                    }
                case "MODDTTM":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is DateTime)
                        {
                            if ((DateTime)value != _assetInspectionContractorCostBaseData.MODDTTM)
                            {
                                _assetInspectionContractorCostBaseData.SetDirty("MODDTTM");
                                _assetInspectionContractorCostBaseData.MODDTTM = (DateTime)value;
                                InternalOnPropertyChanged("MODDTTM", _assetInspectionContractorCostBaseData.MODDTTM);
                            }
                            if (IsEmptyValue(value))
                            {
                                _assetInspectionContractorCostBaseData.SetNull("MODDTTM");
                            }
                            else
                            {
                                _assetInspectionContractorCostBaseData.SetNotNull("MODDTTM");
                            }
                        }
                        else
                        {
                            oResult = new Core.Result(Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                        }
                        break;
                    }
                case "RATE":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is decimal)
                        {
                            if ((decimal)value != _assetInspectionContractorCostBaseData.RATE)
                            {
                                _assetInspectionContractorCostBaseData.SetDirty("RATE");
                                _assetInspectionContractorCostBaseData.RATE = Math.Round((decimal)value, 4);
                                InternalOnPropertyChanged("RATE", _assetInspectionContractorCostBaseData.RATE);
                            }
                            if (IsEmptyValue(value))
                            {
                                _assetInspectionContractorCostBaseData.SetNull("RATE");
                            }
                            else
                            {
                                _assetInspectionContractorCostBaseData.SetNotNull("RATE");
                            }
                        }
                        else
                        {
                            oResult = new Core.Result(Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
                        }
                        break;
                    }
                case "RATEKEY":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is int)
                        {
                            if ((int)value != _assetInspectionContractorCostBaseData.RATEKEY)
                            {
                                _assetInspectionContractorCostBaseData.SetDirty("RATEKEY");
                                _assetInspectionContractorCostBaseData.RATEKEY = (int)value;
                                InternalOnPropertyChanged("RATEKEY", _assetInspectionContractorCostBaseData.RATEKEY);
                            }
                            if (IsEmptyValue(value))
                            {
                                _assetInspectionContractorCostBaseData.SetNull("RATEKEY");
                            }
                            else
                            {
                                _assetInspectionContractorCostBaseData.SetNotNull("RATEKEY");
                            }
                        }
                        else
                        {
                            oResult = new Core.Result(Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        }
                        break;
                    }
                case "SRC":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is AssetInspectionSource)
                        {
                            SetProperty("Source", value);
                        }
                        else if (value is System.String)
                        {
                            if ((string)value != _assetInspectionContractorCostBaseData.SRC)
                            {
                                _assetInspectionContractorCostBaseData.SetDirty("SRC");
                                _assetInspectionContractorCostBaseData.SRC = (string)value;
                                InternalOnPropertyChanged("SRC", _assetInspectionContractorCostBaseData.SRC);
                            }
                            if (IsEmptyValue(value))
                            {
                                _assetInspectionContractorCostBaseData.SetNull("SRC");
                            }
                            else
                            {
                                _assetInspectionContractorCostBaseData.SetNotNull("SRC");
                            }
                        }
                        else
                        {
                            oResult = new Core.Result(Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }
                        break;
                    }
                case "SRCBGTKEY":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is int)
                        {
                            if ((int)value != _assetInspectionContractorCostBaseData.SRCBGTKEY)
                            {
                                _assetInspectionContractorCostBaseData.SetDirty("SRCBGTKEY");
                                _assetInspectionContractorCostBaseData.SRCBGTKEY = (int)value;
                                InternalOnPropertyChanged("SRCBGTKEY", _assetInspectionContractorCostBaseData.SRCBGTKEY);
                            }
                            if (IsEmptyValue(value))
                            {
                                _assetInspectionContractorCostBaseData.SetNull("SRCBGTKEY");
                            }
                            else
                            {
                                _assetInspectionContractorCostBaseData.SetNotNull("SRCBGTKEY");
                            }
                        }
                        else
                        {
                            oResult = new Core.Result(Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        }
                        break;
                    }
                case "TOTCOST":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is decimal)
                        {
                            if ((decimal)value != _assetInspectionContractorCostBaseData.TOTCOST)
                            {
                                _assetInspectionContractorCostBaseData.SetDirty("TOTCOST");
                                _assetInspectionContractorCostBaseData.TOTCOST = Math.Round((decimal)value, 4);
                                InternalOnPropertyChanged("TOTCOST", _assetInspectionContractorCostBaseData.TOTCOST);
                            }
                            if (IsEmptyValue(value))
                            {
                                _assetInspectionContractorCostBaseData.SetNull("TOTCOST");
                            }
                            else
                            {
                                _assetInspectionContractorCostBaseData.SetNotNull("TOTCOST");
                            }
                        }
                        else
                        {
                            oResult = new Core.Result(Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
                        }
                        break;
                    }
                case "UOM":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is String)
                        {
                            if ((string)value != _assetInspectionContractorCostBaseData.UOM)
                            {
                                _assetInspectionContractorCostBaseData.SetDirty("UOM");
                                _assetInspectionContractorCostBaseData.UOM = (string)value;
                                InternalOnPropertyChanged("UOM", _assetInspectionContractorCostBaseData.UOM);
                            }
                            if (IsEmptyValue(value))
                            {
                                _assetInspectionContractorCostBaseData.SetNull("UOM");
                            }
                            else
                            {
                                _assetInspectionContractorCostBaseData.SetNotNull("UOM");
                            }
                        }
                        else
                        {
                            oResult = new Core.Result(Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }
                        break;
                    }
                case "USAGE":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is double)
                        {
                            if ((double)value != _assetInspectionContractorCostBaseData.USAGE)
                            {
                                _assetInspectionContractorCostBaseData.SetDirty("USAGE");
                                _assetInspectionContractorCostBaseData.USAGE = (double)value;
                                InternalOnPropertyChanged("USAGE", _assetInspectionContractorCostBaseData.USAGE);
                            }
                            if (IsEmptyValue(value))
                            {
                                _assetInspectionContractorCostBaseData.SetNull("USAGE");
                            }
                            else
                            {
                                _assetInspectionContractorCostBaseData.SetNotNull("USAGE");
                            }
                        }
                        else
                        {
                            oResult = new Core.Result(Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                        }
                        break;
                    }
                default:
                    {
                        oResult = base.SetDataValue( name, value );
                        break;
                    }
            }
            return oResult;
        }

        public static Welririx.Core.Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            if (!oFKRelationships.ContainsKey("FK_INSPCSTCONT_ASSET1"))
            {
                Core.Data.CRelation oData = new Core.Data.CRelation();
                oData.Name = "FK_INSPCSTCONT_ASSET";
                oData.FromProdFamAndTable = "AssetManagement.INSPCOSTCONT";
                oData.FromKey = "COMPKEY";
                oData.ToProdFamAndTable = "AssetManagement.COMP";
                oData.ToKey = "COMPKEY";
                oData.CommonID = "ContractorCosts";
                oFKRelationships.Add("FK_INSPCSTCONT_ASSET1", oData);
            }
            if (!oFKRelationships.ContainsKey("FK_INSPCOSTCONT_COMPTYPE1"))
            {
                Core.Data.CRelation oData = new Core.Data.CRelation();
                oData.Name = "FK_INSPCOSTCONT_COMPTYPE";
                oData.FromProdFamAndTable = "AssetManagement.INSPCOSTCONT";
                oData.FromKey = "COMPTYPE";
                oData.ToProdFamAndTable = "AssetManagement.COMPTYPE";
                oData.ToKey = "COMPTYPE";
                oData.CommonID = "AssetInspectionContractorCost??";
                oFKRelationships.Add("FK_INSPCOSTCONT_COMPTYPE1", oData);
            }
            if (!oFKRelationships.ContainsKey("FK_INSPCSTCONT_CTRACTKEY1"))
            {
                Core.Data.CRelation oData = new Core.Data.CRelation();
                oData.Name = "FK_INSPCSTCONT_CTRACTKEY";
                oData.FromProdFamAndTable = "AssetManagement.INSPCOSTCONT";
                oData.FromKey = "CTRACTKEY";
                oData.ToProdFamAndTable = "Contract.SRVCCONTRACT";
                oData.ToKey = "SRVCCTKEY";
                oData.CommonID = "Contract";
                oFKRelationships.Add("FK_INSPCSTCONT_CTRACTKEY1", oData);
            }
            if (!oFKRelationships.ContainsKey("FK_INSPCSTCONT_CTRACLIKEY1"))
            {
                Core.Data.CRelation oData = new Core.Data.CRelation();
                oData.Name = "FK_INSPCSTCONT_CTRACLIKEY";
                oData.FromProdFamAndTable = "AssetManagement.INSPCOSTCONT";
                oData.FromKey = "CTRACLIKEY";
                oData.ToProdFamAndTable = "Contract.SRVCCTLI";
                oData.ToKey = "SRVCCTLIKEY";
                oData.CommonID = "ContractorCosts";
                oFKRelationships.Add("FK_INSPCSTCONT_CTRACLIKEY1", oData);
            }
            if (!oFKRelationships.ContainsKey("CONTACTASSETINSPCOSTS1"))
            {
                Core.Data.CRelation oData = new Core.Data.CRelation();
                oData.Name = "CONTACTASSETINSPCOSTS";
                oData.FromProdFamAndTable = "AssetManagement.INSPCOSTCONT";
                oData.FromKey = "CONTACT";
                oData.ToProdFamAndTable = "Resources.CNTCTID";
                oData.ToKey = "IDKEY";
                oData.CommonID = "ContractorInspcetionCosts";
                oFKRelationships.Add("CONTACTASSETINSPCOSTS1", oData);
            }
            if (!oFKRelationships.ContainsKey("FK_INSPCOSTCONT_RATEKEY1"))
            {
                Core.Data.CRelation oData = new Core.Data.CRelation();
                oData.Name = "FK_INSPCOSTCONT_RATEKEY";
                oData.FromProdFamAndTable = "AssetManagement.INSPCOSTCONT";
                oData.FromKey = "RATEKEY";
                oData.ToProdFamAndTable = "Contract.SRVCCTRATE";
                oData.ToKey = "RATEKEY";
                oData.CommonID = "AssetInspectionContractorCost??";
                oFKRelationships.Add("FK_INSPCOSTCONT_RATEKEY1", oData);
            }
            if (!oFKRelationships.ContainsKey("FK_INSPCOSTCONT_DSTBGTKEY1"))
            {
                Core.Data.CRelation oData = new Core.Data.CRelation();
                oData.Name = "FK_INSPCOSTCONT_DSTBGTKEY";
                oData.FromProdFamAndTable = "AssetManagement.INSPCOSTCONT";
                oData.FromKey = "DSTBGTKEY";
                oData.ToProdFamAndTable = "Resources.BUDGETNUMBER";
                oData.ToKey = "BUDGETNUMBERKEY";
                oData.CommonID = "AssetInspectionContractorCost??";
                oFKRelationships.Add("FK_INSPCOSTCONT_DSTBGTKEY1", oData);
            }
            if (!oFKRelationships.ContainsKey("FK_INSPCOSTCONT_SRCBGTKEY1"))
            {
                Core.Data.CRelation oData = new Core.Data.CRelation();
                oData.Name = "FK_INSPCOSTCONT_SRCBGTKEY";
                oData.FromProdFamAndTable = "AssetManagement.INSPCOSTCONT";
                oData.FromKey = "SRCBGTKEY";
                oData.ToProdFamAndTable = "Resources.BUDGETNUMBER";
                oData.ToKey = "BUDGETNUMBERKEY";
                oData.CommonID = "AssetInspectionContractorCost??";
                oFKRelationships.Add("FK_INSPCOSTCONT_SRCBGTKEY1", oData);
            }
            if (!oFKRelationships.ContainsKey("FK_INSPCOSTCONT_UOM1"))
            {
                Core.Data.CRelation oData = new Core.Data.CRelation();
                oData.Name = "FK_INSPCOSTCONT_UOM";
                oData.FromProdFamAndTable = "AssetManagement.INSPCOSTCONT";
                oData.FromKey = "UOM";
                oData.ToProdFamAndTable = "AssetManagement.COMPUNITMEASURE";
                oData.ToKey = "CODE";
                oData.CommonID = "AssetInspectionContractorCost??";
                oFKRelationships.Add("FK_INSPCOSTCONT_UOM1", oData);
            }


            return oResult;
        }

        public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
        {
            Core.Result oResult = Core.Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "INSPCOSTCONT";
                        oTable.Owner = "AssetManagement";
                        oTable.CommonID = "AssetInspectionContractorCost";
                        oTable.ProductFamily = "AssetManagement";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.AssetManagement.AssetInspectionContractorCost";
                        oTable.TableType = Welririx.Core.Data.TableType.Table;

                        SchemaColumn oColADDBY = new SchemaColumn();
                        oColADDBY.Name = "ADDBY";
                        oColADDBY.CommonID = "AddedBy";
                        oColADDBY.DataType = "V";
                        oColADDBY.ParentObject = oTable;
                        oColADDBY.Length = 30;
                        oColADDBY.UseSearchOrder = 0;
                        oColADDBY.ShowSearchOrder = 0;
                        oColADDBY.DefaultValue = "";
                        oColADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oColADDBY);

                        SchemaColumn oColADDDTTM = new SchemaColumn();
                        oColADDDTTM.Name = "ADDDTTM";
                        oColADDDTTM.CommonID = "AddedDateTime";
                        oColADDDTTM.DataType = "T";
                        oColADDDTTM.ParentObject = oTable;
                        oColADDDTTM.Length = 0;
                        oColADDDTTM.UseSearchOrder = 0;
                        oColADDDTTM.ShowSearchOrder = 0;
                        oColADDDTTM.DefaultValue = "GETDATE()";
                        oColADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oColADDDTTM);

                        SchemaColumn oColCOMPKEY = new SchemaColumn();
                        oColCOMPKEY.Name = "COMPKEY";
                        oColCOMPKEY.CommonID = "Asset";
                        oColCOMPKEY.DataType = "I";
                        oColCOMPKEY.ParentObject = oTable;
                        oColCOMPKEY.Length = 0;
                        oColCOMPKEY.UseSearchOrder = 0;
                        oColCOMPKEY.ShowSearchOrder = 0;
                        oColCOMPKEY.DefaultValue = "1";
                        oColCOMPKEY.HasCheckConstraint = false;
                        oColCOMPKEY.FKey = "AssetManagement.COMP";
                        oColCOMPKEY.FKeyAsCommonID = "AssetManagement.Asset";
                        oColCOMPKEY.FKeyColName = "COMPKEY";
                        oTable.Columns.Add("COMPKEY", oColCOMPKEY);

                        SchemaColumn oColCOMPTYPE = new SchemaColumn();
                        oColCOMPTYPE.Name = "COMPTYPE";
                        oColCOMPTYPE.CommonID = "AssetType";
                        oColCOMPTYPE.DataType = "I";
                        oColCOMPTYPE.ParentObject = oTable;
                        oColCOMPTYPE.Length = 0;
                        oColCOMPTYPE.UseSearchOrder = 0;
                        oColCOMPTYPE.ShowSearchOrder = 0;
                        oColCOMPTYPE.DefaultValue = "1";
                        oColCOMPTYPE.HasCheckConstraint = false;
                        oColCOMPTYPE.FKey = "AssetManagement.COMPTYPE";
                        oColCOMPTYPE.FKeyAsCommonID = "AssetManagement.AssetType";
                        oColCOMPTYPE.FKeyColName = "COMPTYPE";
                        oTable.Columns.Add("COMPTYPE", oColCOMPTYPE);

                        SchemaColumn oColCHRGDTTM = new SchemaColumn();
                        oColCHRGDTTM.Name = "CHRGDTTM";
                        oColCHRGDTTM.CommonID = "ChargeDateTime";
                        oColCHRGDTTM.DataType = "T";
                        oColCHRGDTTM.ParentObject = oTable;
                        oColCHRGDTTM.Length = 0;
                        oColCHRGDTTM.UseSearchOrder = 0;
                        oColCHRGDTTM.ShowSearchOrder = 0;
                        oColCHRGDTTM.DefaultValue = "";
                        oColCHRGDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("CHRGDTTM", oColCHRGDTTM);

                        SchemaColumn oColCHRGDTTMTO = new SchemaColumn();
                        oColCHRGDTTMTO.Name = "CHRGDTTMTO";
                        oColCHRGDTTMTO.CommonID = "ChargeDateTimeEnd";
                        oColCHRGDTTMTO.DataType = "T";
                        oColCHRGDTTMTO.ParentObject = oTable;
                        oColCHRGDTTMTO.Length = 0;
                        oColCHRGDTTMTO.UseSearchOrder = 0;
                        oColCHRGDTTMTO.ShowSearchOrder = 0;
                        oColCHRGDTTMTO.DefaultValue = "";
                        oColCHRGDTTMTO.HasCheckConstraint = false;
                        oTable.Columns.Add("CHRGDTTMTO", oColCHRGDTTMTO);

                        SchemaColumn oColCOMMENTS = new SchemaColumn();
                        oColCOMMENTS.Name = "COMMENTS";
                        oColCOMMENTS.CommonID = "Comments";
                        oColCOMMENTS.DataType = "V";
                        oColCOMMENTS.ParentObject = oTable;
                        oColCOMMENTS.Length = 300;
                        oColCOMMENTS.UseSearchOrder = 0;
                        oColCOMMENTS.ShowSearchOrder = 0;
                        oColCOMMENTS.DefaultValue = "";
                        oColCOMMENTS.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS", oColCOMMENTS);

                        SchemaColumn oColCTRACTKEY = new SchemaColumn();
                        oColCTRACTKEY.Name = "CTRACTKEY";
                        oColCTRACTKEY.CommonID = "Contract";
                        oColCTRACTKEY.DataType = "I";
                        oColCTRACTKEY.ParentObject = oTable;
                        oColCTRACTKEY.Length = 0;
                        oColCTRACTKEY.UseSearchOrder = 0;
                        oColCTRACTKEY.ShowSearchOrder = 0;
                        oColCTRACTKEY.DefaultValue = "1";
                        oColCTRACTKEY.HasCheckConstraint = false;
                        oColCTRACTKEY.FKey = "Contract.SRVCCONTRACT";
                        oColCTRACTKEY.FKeyAsCommonID = "Contract.ServiceContract";
                        oColCTRACTKEY.FKeyColName = "SRVCCTKEY";
                        oTable.Columns.Add("CTRACTKEY", oColCTRACTKEY);

                        SchemaColumn oColCTRACLIKEY = new SchemaColumn();
                        oColCTRACLIKEY.Name = "CTRACLIKEY";
                        oColCTRACLIKEY.CommonID = "ContractLineItem";
                        oColCTRACLIKEY.DataType = "I";
                        oColCTRACLIKEY.ParentObject = oTable;
                        oColCTRACLIKEY.Length = 0;
                        oColCTRACLIKEY.UseSearchOrder = 0;
                        oColCTRACLIKEY.ShowSearchOrder = 0;
                        oColCTRACLIKEY.DefaultValue = "1";
                        oColCTRACLIKEY.HasCheckConstraint = false;
                        oColCTRACLIKEY.FKey = "Contract.SRVCCTLI";
                        oColCTRACLIKEY.FKeyAsCommonID = "Contract.ServiceContractLineItem";
                        oColCTRACLIKEY.FKeyColName = "SRVCCTLIKEY";
                        oTable.Columns.Add("CTRACLIKEY", oColCTRACLIKEY);

                        SchemaColumn oColCONTACT = new SchemaColumn();
                        oColCONTACT.Name = "CONTACT";
                        oColCONTACT.CommonID = "ContractorContact";
                        oColCONTACT.DataType = "I";
                        oColCONTACT.ParentObject = oTable;
                        oColCONTACT.Length = 0;
                        oColCONTACT.UseSearchOrder = 0;
                        oColCONTACT.ShowSearchOrder = 0;
                        oColCONTACT.DefaultValue = "1";
                        oColCONTACT.HasCheckConstraint = false;
                        oColCONTACT.FKey = "Resources.CNTCTID";
                        oColCONTACT.FKeyAsCommonID = "Resources.ContactIdentity";
                        oColCONTACT.FKeyColName = "IDKEY";
                        oTable.Columns.Add("CONTACT", oColCONTACT);

                        SchemaColumn oColRATEKEY = new SchemaColumn();
                        oColRATEKEY.Name = "RATEKEY";
                        oColRATEKEY.CommonID = "ContractRate";
                        oColRATEKEY.DataType = "I";
                        oColRATEKEY.ParentObject = oTable;
                        oColRATEKEY.Length = 0;
                        oColRATEKEY.UseSearchOrder = 0;
                        oColRATEKEY.ShowSearchOrder = 0;
                        oColRATEKEY.DefaultValue = "1";
                        oColRATEKEY.HasCheckConstraint = false;
                        oColRATEKEY.FKey = "Contract.SRVCCTRATE";
                        oColRATEKEY.FKeyAsCommonID = "Contract.ServiceContractRate";
                        oColRATEKEY.FKeyColName = "RATEKEY";
                        oTable.Columns.Add("RATEKEY", oColRATEKEY);

                        SchemaColumn oColCOSTKEY = new SchemaColumn();
                        oColCOSTKEY.Name = "COSTKEY";
                        oColCOSTKEY.CommonID = "CostKey";
                        oColCOSTKEY.DataType = "I";
                        oColCOSTKEY.ParentObject = oTable;
                        oColCOSTKEY.Length = 0;
                        oColCOSTKEY.UseSearchOrder = 0;
                        oColCOSTKEY.ShowSearchOrder = 0;
                        oColCOSTKEY.DefaultValue = "";
                        oColCOSTKEY.HasCheckConstraint = false;
                        oColCOSTKEY.Key = "PRIMARY";
                        oColCOSTKEY.RefTable = "ZEQ_INSPCOSTCONT";
                        oTable.PrimaryKeyColl.Add("COSTKEY");
                        oTable.Columns.Add("COSTKEY", oColCOSTKEY);

                        SchemaColumn oColDSTBGTKEY = new SchemaColumn();
                        oColDSTBGTKEY.Name = "DSTBGTKEY";
                        oColDSTBGTKEY.CommonID = "DestinationBudgetKey";
                        oColDSTBGTKEY.DataType = "I";
                        oColDSTBGTKEY.ParentObject = oTable;
                        oColDSTBGTKEY.Length = 0;
                        oColDSTBGTKEY.UseSearchOrder = 0;
                        oColDSTBGTKEY.ShowSearchOrder = 0;
                        oColDSTBGTKEY.DefaultValue = "1";
                        oColDSTBGTKEY.HasCheckConstraint = false;
                        oColDSTBGTKEY.FKey = "Resources.BUDGETNUMBER";
                        oColDSTBGTKEY.FKeyAsCommonID = "Resources.BudgetNumber";
                        oColDSTBGTKEY.FKeyColName = "BUDGETNUMBERKEY";
                        oTable.Columns.Add("DSTBGTKEY", oColDSTBGTKEY);

                        SchemaColumn oColINSPKEY = new SchemaColumn();
                        oColINSPKEY.Name = "INSPKEY";
                        oColINSPKEY.CommonID = "InspectionKey";
                        oColINSPKEY.DataType = "I";
                        oColINSPKEY.ParentObject = oTable;
                        oColINSPKEY.Length = 0;
                        oColINSPKEY.UseSearchOrder = 0;
                        oColINSPKEY.ShowSearchOrder = 0;
                        oColINSPKEY.DefaultValue = "1";
                        oColINSPKEY.HasCheckConstraint = false;
                        oTable.Columns.Add("INSPKEY", oColINSPKEY);

                        SchemaColumn oColINSPTYPE = new SchemaColumn();
                        oColINSPTYPE.Name = "INSPTYPE";
                        oColINSPTYPE.CommonID = "InspectionType";
                        oColINSPTYPE.DataType = "I";
                        oColINSPTYPE.ParentObject = oTable;
                        oColINSPTYPE.Length = 0;
                        oColINSPTYPE.UseSearchOrder = 0;
                        oColINSPTYPE.ShowSearchOrder = 0;
                        oColINSPTYPE.DefaultValue = "";
                        oColINSPTYPE.HasCheckConstraint = false;
                        oTable.Columns.Add("INSPTYPE", oColINSPTYPE);

                        SchemaColumn oColMODBY = new SchemaColumn();
                        oColMODBY.Name = "MODBY";
                        oColMODBY.CommonID = "LastModifiedBy";
                        oColMODBY.DataType = "V";
                        oColMODBY.ParentObject = oTable;
                        oColMODBY.Length = 30;
                        oColMODBY.UseSearchOrder = 0;
                        oColMODBY.ShowSearchOrder = 0;
                        oColMODBY.DefaultValue = "";
                        oColMODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oColMODBY);

                        SchemaColumn oColMODDTTM = new SchemaColumn();
                        oColMODDTTM.Name = "MODDTTM";
                        oColMODDTTM.CommonID = "LastModifiedDateTime";
                        oColMODDTTM.DataType = "T";
                        oColMODDTTM.ParentObject = oTable;
                        oColMODDTTM.Length = 0;
                        oColMODDTTM.UseSearchOrder = 0;
                        oColMODDTTM.ShowSearchOrder = 0;
                        oColMODDTTM.DefaultValue = "";
                        oColMODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oColMODDTTM);

                        SchemaColumn oColRATE = new SchemaColumn();
                        oColRATE.Name = "RATE";
                        oColRATE.CommonID = "Rate";
                        oColRATE.DataType = "C";
                        oColRATE.ParentObject = oTable;
                        oColRATE.Length = 0;
                        oColRATE.UseSearchOrder = 0;
                        oColRATE.ShowSearchOrder = 0;
                        oColRATE.DefaultValue = "";
                        oColRATE.HasCheckConstraint = false;
                        oTable.Columns.Add("RATE", oColRATE);

                        SchemaColumn oColSRC = new SchemaColumn();
                        oColSRC.Name = "SRC";
                        oColSRC.CommonID = "Source";
                        oColSRC.DataType = "V";
                        oColSRC.ParentObject = oTable;
                        oColSRC.Length = 1;
                        oColSRC.UseSearchOrder = 0;
                        oColSRC.ShowSearchOrder = 0;
                        oColSRC.DefaultValue = "S";
                        oColSRC.HasCheckConstraint = true;
                        oTable.Columns.Add("SRC", oColSRC);

                        SchemaColumn oColSRCBGTKEY = new SchemaColumn();
                        oColSRCBGTKEY.Name = "SRCBGTKEY";
                        oColSRCBGTKEY.CommonID = "SourceBudgetKey";
                        oColSRCBGTKEY.DataType = "I";
                        oColSRCBGTKEY.ParentObject = oTable;
                        oColSRCBGTKEY.Length = 0;
                        oColSRCBGTKEY.UseSearchOrder = 0;
                        oColSRCBGTKEY.ShowSearchOrder = 0;
                        oColSRCBGTKEY.DefaultValue = "1";
                        oColSRCBGTKEY.HasCheckConstraint = false;
                        oColSRCBGTKEY.FKey = "Resources.BUDGETNUMBER";
                        oColSRCBGTKEY.FKeyAsCommonID = "Resources.BudgetNumber";
                        oColSRCBGTKEY.FKeyColName = "BUDGETNUMBERKEY";
                        oTable.Columns.Add("SRCBGTKEY", oColSRCBGTKEY);

                        SchemaColumn oColTOTCOST = new SchemaColumn();
                        oColTOTCOST.Name = "TOTCOST";
                        oColTOTCOST.CommonID = "TotalCost";
                        oColTOTCOST.DataType = "C";
                        oColTOTCOST.ParentObject = oTable;
                        oColTOTCOST.Length = 0;
                        oColTOTCOST.UseSearchOrder = 0;
                        oColTOTCOST.ShowSearchOrder = 0;
                        oColTOTCOST.DefaultValue = "";
                        oColTOTCOST.HasCheckConstraint = false;
                        oTable.Columns.Add("TOTCOST", oColTOTCOST);

                        SchemaColumn oColUOM = new SchemaColumn();
                        oColUOM.Name = "UOM";
                        oColUOM.CommonID = "UnitOfMeasure";
                        oColUOM.DataType = "V";
                        oColUOM.ParentObject = oTable;
                        oColUOM.Length = 10;
                        oColUOM.UseSearchOrder = 0;
                        oColUOM.ShowSearchOrder = 0;
                        oColUOM.DefaultValue = " ";
                        oColUOM.HasCheckConstraint = false;
                        oColUOM.FKey = "AssetManagement.COMPUNITMEASURE";
                        oColUOM.FKeyAsCommonID = "AssetManagement.AssetUnitOfMeasure";
                        oColUOM.FKeyColName = "CODE";
                        oTable.Columns.Add("UOM", oColUOM);

                        SchemaColumn oColUSAGE = new SchemaColumn();
                        oColUSAGE.Name = "USAGE";
                        oColUSAGE.CommonID = "Usage";
                        oColUSAGE.DataType = "F";
                        oColUSAGE.ParentObject = oTable;
                        oColUSAGE.Length = 0;
                        oColUSAGE.UseSearchOrder = 0;
                        oColUSAGE.ShowSearchOrder = 0;
                        oColUSAGE.DefaultValue = "";
                        oColUSAGE.HasCheckConstraint = false;
                        oTable.Columns.Add("USAGE", oColUSAGE);



                        m_SchemaTable = oTable;
                    }
                }
            }

            oTable = m_SchemaTable;

            return oResult;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            switch (sFKCommonID)
            {
                default:
                    return null;
            }
        }

        protected override Core.Result GetTheSchemaTable( out SchemaTable oTable )
        {
            Core.Result oResult = Core.Result.Success;
            oTable = null;

            oResult = GetSchemaTable( out oTable );

            if ( oResult.IsSuccess )
            {
                oResult = AppendParentClassColumnsToSchema( ref oTable );
            }
            return oResult;
        }

        #endregion

        #region SetDefaultValues
        public override void SetDefaultValues()
        {
            _assetInspectionContractorCostBaseData.ADDBY = NullDefault.StringDefault;
            _assetInspectionContractorCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _assetInspectionContractorCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
            _assetInspectionContractorCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
            _assetInspectionContractorCostBaseData.COMMENTS = NullDefault.StringDefault;
            _assetInspectionContractorCostBaseData.COMPKEY = NullDefault.IntDefault;
            _assetInspectionContractorCostBaseData.COMPTYPE = NullDefault.IntDefault;
            _assetInspectionContractorCostBaseData.CONTACT = NullDefault.IntDefault;
            _assetInspectionContractorCostBaseData.COSTKEY = NullDefault.IntDefault;
            _assetInspectionContractorCostBaseData.CTRACLIKEY = NullDefault.IntDefault;
            _assetInspectionContractorCostBaseData.CTRACTKEY = NullDefault.IntDefault;
            _assetInspectionContractorCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
            _assetInspectionContractorCostBaseData.INSPKEY = 1;
            _assetInspectionContractorCostBaseData.INSPTYPE = NullDefault.IntDefault;
            _assetInspectionContractorCostBaseData.MODBY = NullDefault.StringDefault;
            _assetInspectionContractorCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _assetInspectionContractorCostBaseData.RATE = NullDefault.DecimalDefault;
            _assetInspectionContractorCostBaseData.RATEKEY = NullDefault.IntDefault;
            _assetInspectionContractorCostBaseData.SRC = "S";
            _assetInspectionContractorCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
            _assetInspectionContractorCostBaseData.TOTCOST = NullDefault.DecimalDefault;
            _assetInspectionContractorCostBaseData.UOM = NullDefault.StringDefault;
            _assetInspectionContractorCostBaseData.USAGE = NullDefault.DoubleDefault;

            base.SetDefaultValues();
        }
        #endregion

        #region AssetInspectionContractorCostBaseData class

        /// <summary>
        /// Base data class for AssetInspectionContractorCost component.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" )]
        public class AssetInspectionContractorCostBaseData : ComponentData<AssetInspectionContractorCostBaseData>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            public DateTime CHRGDTTM;
            public DateTime CHRGDTTMTO;
            public string COMMENTS;
            public int COMPKEY;
            public int COMPTYPE;
            public int CONTACT;
            public int COSTKEY;
            public int CTRACLIKEY;
            public int CTRACTKEY;
            public int DSTBGTKEY;
            public int INSPKEY;
            public int INSPTYPE;
            public string MODBY;
            public DateTime MODDTTM;
            public decimal RATE;
            public int RATEKEY;
            public string SRC;
            public int SRCBGTKEY;
            public decimal TOTCOST;
            public string UOM;
            public double USAGE;

            public AssetInspectionContractorCostBaseData() : base(23)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int idx = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                    {
                        idx = 0;
                        break;
                    }
                    case "ADDDTTM":
                    {
                        idx = 1;
                        break;
                    }
                    case "CHRGDTTM":
                    {
                        idx = 2;
                        break;
                    }
                    case "CHRGDTTMTO":
                    {
                        idx = 3;
                        break;
                    }
                    case "COMMENTS":
                    {
                        idx = 4;
                        break;
                    }
                    case "COMPKEY":
                    {
                        idx = 5;
                        break;
                    }
                    case "COMPTYPE":
                    {
                        idx = 6;
                        break;
                    }
                    case "CONTACT":
                    {
                        idx = 7;
                        break;
                    }
                    case "COSTKEY":
                    {
                        idx = 8;
                        break;
                    }
                    case "CTRACLIKEY":
                    {
                        idx = 9;
                        break;
                    }
                    case "CTRACTKEY":
                    {
                        idx = 10;
                        break;
                    }
                    case "DSTBGTKEY":
                    {
                        idx = 11;
                        break;
                    }
                    case "INSPKEY":
                    {
                        idx = 12;
                        break;
                    }
                    case "INSPTYPE":
                    {
                        idx = 13;
                        break;
                    }
                    case "MODBY":
                    {
                        idx = 14;
                        break;
                    }
                    case "MODDTTM":
                    {
                        idx = 15;
                        break;
                    }
                    case "RATE":
                    {
                        idx = 16;
                        break;
                    }
                    case "RATEKEY":
                    {
                        idx = 17;
                        break;
                    }
                    case "SRC":
                    {
                        idx = 18;
                        break;
                    }
                    case "SRCBGTKEY":
                    {
                        idx = 19;
                        break;
                    }
                    case "TOTCOST":
                    {
                        idx = 20;
                        break;
                    }
                    case "UOM":
                    {
                        idx = 21;
                        break;
                    }
                    case "USAGE":
                    {
                        idx = 22;
                        break;
                    }
                }
                return idx;
            }

            protected override void Copy(AssetInspectionContractorCostBaseData from, AssetInspectionContractorCostBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CHRGDTTM = from.CHRGDTTM;
                to.CHRGDTTMTO = from.CHRGDTTMTO;
                to.COMMENTS = from.COMMENTS;
                to.COMPKEY = from.COMPKEY;
                to.COMPTYPE = from.COMPTYPE;
                to.CONTACT = from.CONTACT;
                to.COSTKEY = from.COSTKEY;
                to.CTRACLIKEY = from.CTRACLIKEY;
                to.CTRACTKEY = from.CTRACTKEY;
                to.DSTBGTKEY = from.DSTBGTKEY;
                to.INSPKEY = from.INSPKEY;
                to.INSPTYPE = from.INSPTYPE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.RATE = from.RATE;
                to.RATEKEY = from.RATEKEY;
                to.SRC = from.SRC;
                to.SRCBGTKEY = from.SRCBGTKEY;
                to.TOTCOST = from.TOTCOST;
                to.UOM = from.UOM;
                to.USAGE = from.USAGE;
            }
        }

        #endregion
    }
}
