namespace Welririx.AssetManagement
{
    using System;
    using System.Runtime.Serialization;
	using System.CodeDom.Compiler;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Query;
    using Welririx.Core.Trace;
    using Welririx.Resources;
    using Welririx.AssetManagement.Fleet;


	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class AssetInspectionFleetEquipmentCostBase : Component, IAssetInspectionFleetEquipmentCostBase
    {
        
        protected static SchemaTable m_SchemaTable;
        private AssetInspectionFleetEquipmentCostBaseData _assetInspectionFleetEquipmentCostBaseData = new AssetInspectionFleetEquipmentCostBaseData();
        
        #region Constructors
        public AssetInspectionFleetEquipmentCostBase():base()
        {
 
            m_sTableName = "INSPCOSTFEQ";
			KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
			ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));

		SetDefaultValues();
            
        }
        
        public AssetInspectionFleetEquipmentCostBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
 
            m_sTableName = "INSPCOSTFEQ";
			KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
			ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));

		SetDefaultValues();
            
        }
        #endregion
        
        #region Accesor methods


        
        public virtual IAsset Asset
        {
            get
            {
                if (CanAutoLoad("COMPKEY"))
                {
                    LoadByKey();
                }

                Result oResult = null;
                IComponent oComponent = null;
                
                if (_assetInspectionFleetEquipmentCostBaseData.COMPKEY == NullDefault.IntDefault)
                {
                    _assetInspectionFleetEquipmentCostBaseData.COMPKEY = 1;
                    _assetInspectionFleetEquipmentCostBaseData.SetNotNull("COMPKEY");
                }
                oResult = GetChild("Welririx.AssetManagement.Asset", "Asset", ref oComponent, true);
                if (oResult.Code == ResultCode.NewInstance)
                {
                    ((IAssetBase)((IAsset)oComponent)).AssetKey = _assetInspectionFleetEquipmentCostBaseData.COMPKEY;
                }
                else if (oComponent != null)
                {
                    _assetInspectionFleetEquipmentCostBaseData.COMPKEY = ((IAssetBase)((IAsset)oComponent)).AssetKey;
                    InternalOnPropertyChanged("COMPKEY", _assetInspectionFleetEquipmentCostBaseData.COMPKEY);
                }

                return (IAsset)oComponent;
            }
            set
            {
                if (CanAutoLoad("COMPKEY")) LoadByKey();
                
                bool isChanged = false;
                if ((value == null && _assetInspectionFleetEquipmentCostBaseData.COMPKEY != NullDefault.IntDefault) || (value != null && _assetInspectionFleetEquipmentCostBaseData.COMPKEY != ((IAssetBase)value).AssetKey))
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetDirty("COMPKEY");
                    isChanged = true;
                }
                if(value == null || ((IAssetBase)value).AssetKey == 0)
                {
                    base.RemoveChild("Welririx.AssetManagement.Asset", "Asset");
                    _assetInspectionFleetEquipmentCostBaseData.COMPKEY = 1;
                }
                else
                {
                    base.SetChild("Welririx.AssetManagement.Asset", "Asset", value);
                    _assetInspectionFleetEquipmentCostBaseData.COMPKEY = ((IAssetBase)value).AssetKey;
                }
                _assetInspectionFleetEquipmentCostBaseData.SetNotNull("COMPKEY");
                if (isChanged)
                {
                    base.InternalOnPropertyChanged("COMPKEY", _assetInspectionFleetEquipmentCostBaseData.COMPKEY);
                }
            }
        }
        
        
        public virtual IAssetType AssetType
        {
            get
            {
                if (CanAutoLoad("COMPTYPE"))
                {
                    LoadByKey();
                }

                Result oResult = null;
                IComponent oComponent = null;
                
                if (_assetInspectionFleetEquipmentCostBaseData.COMPTYPE == NullDefault.IntDefault)
                {
                    _assetInspectionFleetEquipmentCostBaseData.COMPTYPE = 1;
                    _assetInspectionFleetEquipmentCostBaseData.SetNotNull("COMPTYPE");
                }
                oResult = GetChild("Welririx.AssetManagement.AssetType", "AssetType", ref oComponent, true);
                if (oResult.Code == ResultCode.NewInstance)
                {
                    ((IAssetTypeBase)((IAssetType)oComponent)).AssetType = _assetInspectionFleetEquipmentCostBaseData.COMPTYPE;
                }
                else if (oComponent != null)
                {
                    _assetInspectionFleetEquipmentCostBaseData.COMPTYPE = ((IAssetTypeBase)((IAssetType)oComponent)).AssetType;
                    InternalOnPropertyChanged("COMPTYPE", _assetInspectionFleetEquipmentCostBaseData.COMPTYPE);
                }

                return (IAssetType)oComponent;
            }
            set
            {
                if (CanAutoLoad("COMPTYPE")) LoadByKey();
                
                bool isChanged = false;
                if ((value == null && _assetInspectionFleetEquipmentCostBaseData.COMPTYPE != NullDefault.IntDefault) || (value != null && _assetInspectionFleetEquipmentCostBaseData.COMPTYPE != ((IAssetTypeBase)value).AssetType))
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetDirty("COMPTYPE");
                    isChanged = true;
                }
                if(value == null || ((IAssetTypeBase)value).AssetType == 0)
                {
                    base.RemoveChild("Welririx.AssetManagement.AssetType", "AssetType");
                    _assetInspectionFleetEquipmentCostBaseData.COMPTYPE = 1;
                }
                else
                {
                    base.SetChild("Welririx.AssetManagement.AssetType", "AssetType", value);
                    _assetInspectionFleetEquipmentCostBaseData.COMPTYPE = ((IAssetTypeBase)value).AssetType;
                }
                _assetInspectionFleetEquipmentCostBaseData.SetNotNull("COMPTYPE");
                if (isChanged)
                {
                    base.InternalOnPropertyChanged("COMPTYPE", _assetInspectionFleetEquipmentCostBaseData.COMPTYPE);
                }
            }
        }
        
        
        public virtual DateTime ChargeDateTime
        {
            get
            {
                if (CanAutoLoad("CHRGDTTM"))
                {
                    LoadByKey();
                }

                return _assetInspectionFleetEquipmentCostBaseData.CHRGDTTM;
            }
            set
            {
                if (CanAutoLoad("CHRGDTTM")) LoadByKey();
                
                bool isChanged = false;
                if (_assetInspectionFleetEquipmentCostBaseData.CHRGDTTM != value)
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetDirty("CHRGDTTM");
                    isChanged = true;
                }
                if(IsEmptyValue(value))
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetNull("CHRGDTTM");
                    _assetInspectionFleetEquipmentCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
                }
                else 
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetNotNull("CHRGDTTM");
                    _assetInspectionFleetEquipmentCostBaseData.CHRGDTTM = value;
                }
                if (isChanged)
                {
                    base.InternalOnPropertyChanged("CHRGDTTM", _assetInspectionFleetEquipmentCostBaseData.CHRGDTTM);
                }
            }
        }
        
        
        public virtual DateTime ChargeDateTimeEnd
        {
            get
            {
                if (CanAutoLoad("CHRGDTTMTO"))
                {
                    LoadByKey();
                }

                return _assetInspectionFleetEquipmentCostBaseData.CHRGDTTMTO;
            }
            set
            {
                if (CanAutoLoad("CHRGDTTMTO")) LoadByKey();
                
                bool isChanged = false;
                if (_assetInspectionFleetEquipmentCostBaseData.CHRGDTTMTO != value)
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetDirty("CHRGDTTMTO");
                    isChanged = true;
                }
                if(IsEmptyValue(value))
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetNull("CHRGDTTMTO");
                    _assetInspectionFleetEquipmentCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
                }
                else 
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetNotNull("CHRGDTTMTO");
                    _assetInspectionFleetEquipmentCostBaseData.CHRGDTTMTO = value;
                }
                if (isChanged)
                {
                    base.InternalOnPropertyChanged("CHRGDTTMTO", _assetInspectionFleetEquipmentCostBaseData.CHRGDTTMTO);
                }
            }
        }
        
        
        public virtual string Comments
        {
            get
            {
                if (CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();
                }

                return _assetInspectionFleetEquipmentCostBaseData.COMMENTS;
            }
            set
            {
                if (CanAutoLoad("COMMENTS")) LoadByKey();
                
                bool isChanged = false;
                if (_assetInspectionFleetEquipmentCostBaseData.COMMENTS != value)
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetDirty("COMMENTS");
                    isChanged = true;
                }
                if(IsEmptyValue(value))
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetNull("COMMENTS");
                    _assetInspectionFleetEquipmentCostBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else 
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetNotNull("COMMENTS");
                    _assetInspectionFleetEquipmentCostBaseData.COMMENTS = value;
                }
                if (isChanged)
                {
                    base.InternalOnPropertyChanged("COMMENTS", _assetInspectionFleetEquipmentCostBaseData.COMMENTS);
                }
            }
        }
        
        
        public virtual int CostKey
        {
            get
            {
                return _assetInspectionFleetEquipmentCostBaseData.COSTKEY;
            }
            set
            {
                bool isPrimaryChanged = false;
                bool isChanged = false;
                if (_assetInspectionFleetEquipmentCostBaseData.COSTKEY != value)
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetDirty("COSTKEY");
                    isChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    isPrimaryChanged = true; 
                }
                if(IsEmptyValue(value))
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetNull("COSTKEY");
                    _assetInspectionFleetEquipmentCostBaseData.COSTKEY = NullDefault.IntDefault;
                }
                else 
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetNotNull("COSTKEY");
                    _assetInspectionFleetEquipmentCostBaseData.COSTKEY = value;
                }
                if (isPrimaryChanged)
                {
                    NotifyParent();
                }
                if (isChanged)
                {
                    base.InternalOnPropertyChanged("COSTKEY", _assetInspectionFleetEquipmentCostBaseData.COSTKEY);
                }
            }
        }
        
        
        public virtual IBudgetNumber DestinationBudgetKey
        {
            get
            {
                if (CanAutoLoad("DSTBGTKEY"))
                {
                    LoadByKey();
                }

                Result oResult = null;
                IComponent oComponent = null;
                
                if (_assetInspectionFleetEquipmentCostBaseData.DSTBGTKEY == NullDefault.IntDefault)
                {
                    _assetInspectionFleetEquipmentCostBaseData.DSTBGTKEY = 1;
                    _assetInspectionFleetEquipmentCostBaseData.SetNotNull("DSTBGTKEY");
                }
                oResult = GetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", ref oComponent, true);
                if (oResult.Code == ResultCode.NewInstance)
                {
                    ((IBudgetNumberBase)((IBudgetNumber)oComponent)).BudgetNumberKey = _assetInspectionFleetEquipmentCostBaseData.DSTBGTKEY;
                }
                else if (oComponent != null)
                {
                    _assetInspectionFleetEquipmentCostBaseData.DSTBGTKEY = ((IBudgetNumberBase)((IBudgetNumber)oComponent)).BudgetNumberKey;
                    InternalOnPropertyChanged("DSTBGTKEY", _assetInspectionFleetEquipmentCostBaseData.DSTBGTKEY);
                }

                return (IBudgetNumber)oComponent;
            }
            set
            {
                if (CanAutoLoad("DSTBGTKEY")) LoadByKey();
                
                bool isChanged = false;
                if ((value == null && _assetInspectionFleetEquipmentCostBaseData.DSTBGTKEY != NullDefault.IntDefault) || (value != null && _assetInspectionFleetEquipmentCostBaseData.DSTBGTKEY != ((IBudgetNumberBase)value).BudgetNumberKey))
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetDirty("DSTBGTKEY");
                    isChanged = true;
                }
                if(value == null || ((IBudgetNumberBase)value).BudgetNumberKey == 0)
                {
                    base.RemoveChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey");
                    _assetInspectionFleetEquipmentCostBaseData.DSTBGTKEY = 1;
                }
                else
                {
                    base.SetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", value);
                    _assetInspectionFleetEquipmentCostBaseData.DSTBGTKEY = ((IBudgetNumberBase)value).BudgetNumberKey;
                }
                _assetInspectionFleetEquipmentCostBaseData.SetNotNull("DSTBGTKEY");
                if (isChanged)
                {
                    base.InternalOnPropertyChanged("DSTBGTKEY", _assetInspectionFleetEquipmentCostBaseData.DSTBGTKEY);
                }
            }
        }
        
        
        public virtual IFleetEquipmentType EquipmentType
        {
            get
            {
                if (CanAutoLoad("EQTYPE"))
                {
                    LoadByKey();
                }

                Result oResult = null;
                IComponent oComponent = null;
                
                if (_assetInspectionFleetEquipmentCostBaseData.EQTYPE == NullDefault.StringDefault)
                {
                    _assetInspectionFleetEquipmentCostBaseData.EQTYPE = " ";
                    _assetInspectionFleetEquipmentCostBaseData.SetNotNull("EQTYPE");
                }
                oResult = GetChild("Welririx.AssetManagement.Fleet.FleetEquipmentType", "EquipmentType", ref oComponent, true);
                if (oResult.Code == ResultCode.NewInstance)
                {
                    ((IComponentCode)((IFleetEquipmentType)oComponent)).Code = _assetInspectionFleetEquipmentCostBaseData.EQTYPE;
                }
                else if (oComponent != null)
                {
                    _assetInspectionFleetEquipmentCostBaseData.EQTYPE = ((IComponentCode)((IFleetEquipmentType)oComponent)).Code;
                    InternalOnPropertyChanged("EQTYPE", _assetInspectionFleetEquipmentCostBaseData.EQTYPE);
                }

                return (IFleetEquipmentType)oComponent;
            }
            set
            {
                if (CanAutoLoad("EQTYPE")) LoadByKey();
                
                bool isChanged = false;
                if ((value == null && _assetInspectionFleetEquipmentCostBaseData.EQTYPE != NullDefault.StringDefault) || (value != null && _assetInspectionFleetEquipmentCostBaseData.EQTYPE != ((IComponentCode)value).Code))
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetDirty("EQTYPE");
                    isChanged = true;
                }
                if(value == null || ((IComponentCode)value).Code == "")
                {
                    base.RemoveChild("Welririx.AssetManagement.Fleet.FleetEquipmentType", "EquipmentType");
                    _assetInspectionFleetEquipmentCostBaseData.EQTYPE = " ";
                }
                else
                {
                    base.SetChild("Welririx.AssetManagement.Fleet.FleetEquipmentType", "EquipmentType", value);
                    _assetInspectionFleetEquipmentCostBaseData.EQTYPE = ((IComponentCode)value).Code;
                }
                _assetInspectionFleetEquipmentCostBaseData.SetNotNull("EQTYPE");
                if (isChanged)
                {
                    base.InternalOnPropertyChanged("EQTYPE", _assetInspectionFleetEquipmentCostBaseData.EQTYPE);
                }
            }
        }
        
        
        public virtual IAsset EquipmentUnit
        {
            get
            {
                if (CanAutoLoad("EQKEY"))
                {
                    LoadByKey();
                }

                Result oResult = null;
                IComponent oComponent = null;
                
                if (_assetInspectionFleetEquipmentCostBaseData.EQKEY == NullDefault.IntDefault)
                {
                    _assetInspectionFleetEquipmentCostBaseData.EQKEY = 1;
                    _assetInspectionFleetEquipmentCostBaseData.SetNotNull("EQKEY");
                }
                oResult = GetChild("Welririx.AssetManagement.Asset", "EquipmentUnit", ref oComponent, true);
                if (oResult.Code == ResultCode.NewInstance)
                {
                    ((IAssetBase)((IAsset)oComponent)).AssetKey = _assetInspectionFleetEquipmentCostBaseData.EQKEY;
                }
                else if (oComponent != null)
                {
                    _assetInspectionFleetEquipmentCostBaseData.EQKEY = ((IAssetBase)((IAsset)oComponent)).AssetKey;
                    InternalOnPropertyChanged("EQKEY", _assetInspectionFleetEquipmentCostBaseData.EQKEY);
                }

                return (IAsset)oComponent;
            }
            set
            {
                if (CanAutoLoad("EQKEY")) LoadByKey();
                
                bool isChanged = false;
                if ((value == null && _assetInspectionFleetEquipmentCostBaseData.EQKEY != NullDefault.IntDefault) || (value != null && _assetInspectionFleetEquipmentCostBaseData.EQKEY != ((IAssetBase)value).AssetKey))
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetDirty("EQKEY");
                    isChanged = true;
                }
                if(value == null || ((IAssetBase)value).AssetKey == 0)
                {
                    base.RemoveChild("Welririx.AssetManagement.Asset", "EquipmentUnit");
                    _assetInspectionFleetEquipmentCostBaseData.EQKEY = 1;
                }
                else
                {
                    base.SetChild("Welririx.AssetManagement.Asset", "EquipmentUnit", value);
                    _assetInspectionFleetEquipmentCostBaseData.EQKEY = ((IAssetBase)value).AssetKey;
                }
                _assetInspectionFleetEquipmentCostBaseData.SetNotNull("EQKEY");
                if (isChanged)
                {
                    base.InternalOnPropertyChanged("EQKEY", _assetInspectionFleetEquipmentCostBaseData.EQKEY);
                }
            }
        }
        
        
        public virtual int InspectionKey
        {
            get
            {
                if (CanAutoLoad("INSPKEY"))
                {
                    LoadByKey();
                }

                return _assetInspectionFleetEquipmentCostBaseData.INSPKEY;
            }
            set
            {
                if (CanAutoLoad("INSPKEY")) LoadByKey();
                
                bool isChanged = false;
                if (_assetInspectionFleetEquipmentCostBaseData.INSPKEY != value)
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetDirty("INSPKEY");
                    isChanged = true;
                }
                if(IsEmptyValue(value))
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetNull("INSPKEY");
                    _assetInspectionFleetEquipmentCostBaseData.INSPKEY = NullDefault.IntDefault;
                }
                else 
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetNotNull("INSPKEY");
                    _assetInspectionFleetEquipmentCostBaseData.INSPKEY = value;
                }
                if (isChanged)
                {
                    base.InternalOnPropertyChanged("INSPKEY", _assetInspectionFleetEquipmentCostBaseData.INSPKEY);
                }
            }
        }
        
        
        public virtual int InspectionType
        {
            get
            {
                if (CanAutoLoad("INSPTYPE"))
                {
                    LoadByKey();
                }

                return _assetInspectionFleetEquipmentCostBaseData.INSPTYPE;
            }
            set
            {
                if (CanAutoLoad("INSPTYPE")) LoadByKey();
                
                bool isChanged = false;
                if (_assetInspectionFleetEquipmentCostBaseData.INSPTYPE != value)
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetDirty("INSPTYPE");
                    isChanged = true;
                }
                if(IsEmptyValue(value))
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetNull("INSPTYPE");
                    _assetInspectionFleetEquipmentCostBaseData.INSPTYPE = NullDefault.IntDefault;
                }
                else 
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetNotNull("INSPTYPE");
                    _assetInspectionFleetEquipmentCostBaseData.INSPTYPE = value;
                }
                if (isChanged)
                {
                    base.InternalOnPropertyChanged("INSPTYPE", _assetInspectionFleetEquipmentCostBaseData.INSPTYPE);
                }
            }
        }
        
        
        public virtual IEmployee Operator
        {
            get
            {
                if (CanAutoLoad("OPERATOR"))
                {
                    LoadByKey();
                }

                Result oResult = null;
                IComponent oComponent = null;
                
                if (_assetInspectionFleetEquipmentCostBaseData.OPERATOR == NullDefault.StringDefault)
                {
                    _assetInspectionFleetEquipmentCostBaseData.OPERATOR = " ";
                    _assetInspectionFleetEquipmentCostBaseData.SetNotNull("OPERATOR");
                }
                oResult = GetChild("Welririx.Resources.Employee", "Operator", ref oComponent, true);
                if (oResult.Code == ResultCode.NewInstance)
                {
                    ((IEmployeeBase)((IEmployee)oComponent)).EmployeeID = _assetInspectionFleetEquipmentCostBaseData.OPERATOR;
                }
                else if (oComponent != null)
                {
                    _assetInspectionFleetEquipmentCostBaseData.OPERATOR = ((IEmployeeBase)((IEmployee)oComponent)).EmployeeID;
                    InternalOnPropertyChanged("OPERATOR", _assetInspectionFleetEquipmentCostBaseData.OPERATOR);
                }

                return (IEmployee)oComponent;
            }
            set
            {
                if (CanAutoLoad("OPERATOR")) LoadByKey();
                
                bool isChanged = false;
                if ((value == null && _assetInspectionFleetEquipmentCostBaseData.OPERATOR != NullDefault.StringDefault) || (value != null && _assetInspectionFleetEquipmentCostBaseData.OPERATOR != ((IEmployeeBase)value).EmployeeID))
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetDirty("OPERATOR");
                    isChanged = true;
                }
                if(value == null || ((IEmployeeBase)value).EmployeeID == "")
                {
                    base.RemoveChild("Welririx.Resources.Employee", "Operator");
                    _assetInspectionFleetEquipmentCostBaseData.OPERATOR = " ";
                }
                else
                {
                    base.SetChild("Welririx.Resources.Employee", "Operator", value);
                    _assetInspectionFleetEquipmentCostBaseData.OPERATOR = ((IEmployeeBase)value).EmployeeID;
                }
                _assetInspectionFleetEquipmentCostBaseData.SetNotNull("OPERATOR");
                if (isChanged)
                {
                    base.InternalOnPropertyChanged("OPERATOR", _assetInspectionFleetEquipmentCostBaseData.OPERATOR);
                }
            }
        }
        
        
        public virtual double QuantityUsed
        {
            get
            {
                if (CanAutoLoad("USAGE"))
                {
                    LoadByKey();
                }

                return _assetInspectionFleetEquipmentCostBaseData.USAGE;
            }
            set
            {
                if (CanAutoLoad("USAGE")) LoadByKey();
                
                bool isChanged = false;
                if (_assetInspectionFleetEquipmentCostBaseData.USAGE != value)
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetDirty("USAGE");
                    isChanged = true;
                }
                if(IsEmptyValue(value))
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetNull("USAGE");
                    _assetInspectionFleetEquipmentCostBaseData.USAGE = NullDefault.DoubleDefault;
                }
                else 
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetNotNull("USAGE");
                    _assetInspectionFleetEquipmentCostBaseData.USAGE = value;
                }
                if (isChanged)
                {
                    base.InternalOnPropertyChanged("USAGE", _assetInspectionFleetEquipmentCostBaseData.USAGE);
                }
            }
        }
        
        
        public virtual decimal Rate
        {
            get
            {
                if (CanAutoLoad("RATE"))
                {
                    LoadByKey();
                }

                return _assetInspectionFleetEquipmentCostBaseData.RATE;
            }
            set
            {
                if (CanAutoLoad("RATE")) LoadByKey();
                
                bool isChanged = false;
                if (_assetInspectionFleetEquipmentCostBaseData.RATE != value)
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetDirty("RATE");
                    isChanged = true;
                }
                if(IsEmptyValue(value))
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetNull("RATE");
                    _assetInspectionFleetEquipmentCostBaseData.RATE = NullDefault.DecimalDefault;
                }
                else 
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetNotNull("RATE");
                    _assetInspectionFleetEquipmentCostBaseData.RATE = Math.Round(value, 4);
                }
                if (isChanged)
                {
                    base.InternalOnPropertyChanged("RATE", _assetInspectionFleetEquipmentCostBaseData.RATE);
                }
            }
        }
        
        
        public virtual AssetInspectionSource Source
        {
            get
            {
                if (CanAutoLoad("SRC"))
                {
                    LoadByKey();
                }

                string temp = _assetInspectionFleetEquipmentCostBaseData.SRC;
                if (temp.Length == 0)
                {
                	return AssetInspectionSource.NullValue;
				}
				else
				{
					return (AssetInspectionSource)temp[0];
				}
            }
            set
            {
                bool isChanged = false;
                if (CanAutoLoad("SRC")) LoadByKey();
                
                if (_assetInspectionFleetEquipmentCostBaseData.SRC != ((char)value).ToString())
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetDirty("SRC");
                    isChanged = true;
                }
                if (value == AssetInspectionSource.NullValue)
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetNull("SRC");
                    _assetInspectionFleetEquipmentCostBaseData.SRC = NullDefault.StringDefault;
                }
                else
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetNotNull("SRC");
                    _assetInspectionFleetEquipmentCostBaseData.SRC = ((char)value).ToString();
                }
                if (isChanged)
                {
                    base.InternalOnPropertyChanged("SRC", _assetInspectionFleetEquipmentCostBaseData.SRC);
                }
            }
        }
        
        
        public virtual IBudgetNumber SourceBudgetKey
        {
            get
            {
                if (CanAutoLoad("SRCBGTKEY"))
                {
                    LoadByKey();
                }

                Result oResult = null;
                IComponent oComponent = null;
                
                if (_assetInspectionFleetEquipmentCostBaseData.SRCBGTKEY == NullDefault.IntDefault)
                {
                    _assetInspectionFleetEquipmentCostBaseData.SRCBGTKEY = 1;
                    _assetInspectionFleetEquipmentCostBaseData.SetNotNull("SRCBGTKEY");
                }
                oResult = GetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", ref oComponent, true);
                if (oResult.Code == ResultCode.NewInstance)
                {
                    ((IBudgetNumberBase)((IBudgetNumber)oComponent)).BudgetNumberKey = _assetInspectionFleetEquipmentCostBaseData.SRCBGTKEY;
                }
                else if (oComponent != null)
                {
                    _assetInspectionFleetEquipmentCostBaseData.SRCBGTKEY = ((IBudgetNumberBase)((IBudgetNumber)oComponent)).BudgetNumberKey;
                    InternalOnPropertyChanged("SRCBGTKEY", _assetInspectionFleetEquipmentCostBaseData.SRCBGTKEY);
                }

                return (IBudgetNumber)oComponent;
            }
            set
            {
                if (CanAutoLoad("SRCBGTKEY")) LoadByKey();
                
                bool isChanged = false;
                if ((value == null && _assetInspectionFleetEquipmentCostBaseData.SRCBGTKEY != NullDefault.IntDefault) || (value != null && _assetInspectionFleetEquipmentCostBaseData.SRCBGTKEY != ((IBudgetNumberBase)value).BudgetNumberKey))
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetDirty("SRCBGTKEY");
                    isChanged = true;
                }
                if(value == null || ((IBudgetNumberBase)value).BudgetNumberKey == 0)
                {
                    base.RemoveChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey");
                    _assetInspectionFleetEquipmentCostBaseData.SRCBGTKEY = 1;
                }
                else
                {
                    base.SetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", value);
                    _assetInspectionFleetEquipmentCostBaseData.SRCBGTKEY = ((IBudgetNumberBase)value).BudgetNumberKey;
                }
                _assetInspectionFleetEquipmentCostBaseData.SetNotNull("SRCBGTKEY");
                if (isChanged)
                {
                    base.InternalOnPropertyChanged("SRCBGTKEY", _assetInspectionFleetEquipmentCostBaseData.SRCBGTKEY);
                }
            }
        }
        
        
        public virtual decimal TotalCost
        {
            get
            {
                if (CanAutoLoad("TOTCOST"))
                {
                    LoadByKey();
                }

                return _assetInspectionFleetEquipmentCostBaseData.TOTCOST;
            }
            set
            {
                if (CanAutoLoad("TOTCOST")) LoadByKey();
                
                bool isChanged = false;
                if (_assetInspectionFleetEquipmentCostBaseData.TOTCOST != value)
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetDirty("TOTCOST");
                    isChanged = true;
                }
                if(IsEmptyValue(value))
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetNull("TOTCOST");
                    _assetInspectionFleetEquipmentCostBaseData.TOTCOST = NullDefault.DecimalDefault;
                }
                else 
                {
                    _assetInspectionFleetEquipmentCostBaseData.SetNotNull("TOTCOST");
                    _assetInspectionFleetEquipmentCostBaseData.TOTCOST = Math.Round(value, 4);
                }
                if (isChanged)
                {
                    base.InternalOnPropertyChanged("TOTCOST", _assetInspectionFleetEquipmentCostBaseData.TOTCOST);
                }
            }
        }
        #endregion

    
        public override string SystemLicense
        {
            get
            {
                return "Asset Management";
            
            }
        }


        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _assetInspectionFleetEquipmentCostBaseData;
            }
        }


        #region Check Properties methods

		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oTemp = Result.Success;
	        oResult = base.CheckAllRequired();
            
			if (IsNull("COSTKEY") && ComponentStatus != ComponentProcessStatus.Adding)
				oResult = oResult.Add(new Result(7040002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"CostKey", "AssetInspectionFleetEquipmentCost"})));	
            
			return oResult;
		}


		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oTemp = Result.Success;
	        oResult = base.CheckChildrenInDatabase();
            if (this.Asset != null)
            {
                oTemp = ((IComponent)this.Asset).CheckInDatabase();
                if (!oTemp.IsSuccess)
                {
                    oResult = oResult.Add(new Result(7040000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Asset"})));
                    oResult = oResult.Add(oTemp);
                }
                else
                {
					if (IsDirty("COMPKEY") && ((IComponent)this.Asset).IsEffective == false && ((IReadOnlyComponent)this.Asset).IsLoaded == true)
						oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"Asset"})));
					else
						this.Asset = this.Asset;
				}
            }
            if (this.AssetType != null)
            {
                oTemp = ((IComponent)this.AssetType).CheckInDatabase();
                if (!oTemp.IsSuccess)
                {
                    oResult = oResult.Add(new Result(7040001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"AssetType"})));
                    oResult = oResult.Add(oTemp);
                }
                else
                {
					if (IsDirty("COMPTYPE") && ((IComponent)this.AssetType).IsEffective == false && ((IReadOnlyComponent)this.AssetType).IsLoaded == true)
						oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"AssetType"})));
					else
						this.AssetType = this.AssetType;
				}
            }
            if (this.DestinationBudgetKey != null)
            {
                oTemp = ((IComponent)this.DestinationBudgetKey).CheckInDatabase();
                if (!oTemp.IsSuccess)
                {
                    oResult = oResult.Add(new Result(7040003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"DestinationBudgetKey"})));
                    oResult = oResult.Add(oTemp);
                }
                else
                {
					if (IsDirty("DSTBGTKEY") && ((IComponent)this.DestinationBudgetKey).IsEffective == false && ((IReadOnlyComponent)this.DestinationBudgetKey).IsLoaded == true)
						oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"DestinationBudgetKey"})));
					else
						this.DestinationBudgetKey = this.DestinationBudgetKey;
				}
            }
            if (this.EquipmentType != null)
            {
                oTemp = ((IComponent)this.EquipmentType).CheckInDatabase();
                if (!oTemp.IsSuccess)
                {
                    oResult = oResult.Add(new Result(7040005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"EquipmentType"})));
                    oResult = oResult.Add(oTemp);
                }
                else
                {
					if (IsDirty("EQTYPE") && ((IComponent)this.EquipmentType).IsEffective == false && ((IReadOnlyComponent)this.EquipmentType).IsLoaded == true)
						oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"EquipmentType"})));
					else
						this.EquipmentType = this.EquipmentType;
				}
            }
            if (this.EquipmentUnit != null)
            {
                oTemp = ((IComponent)this.EquipmentUnit).CheckInDatabase();
                if (!oTemp.IsSuccess)
                {
                    oResult = oResult.Add(new Result(7040004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"EquipmentUnit"})));
                    oResult = oResult.Add(oTemp);
                }
                else
                {
					if (IsDirty("EQKEY") && ((IComponent)this.EquipmentUnit).IsEffective == false && ((IReadOnlyComponent)this.EquipmentUnit).IsLoaded == true)
						oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"EquipmentUnit"})));
					else
						this.EquipmentUnit = this.EquipmentUnit;
				}
            }
            if (this.Operator != null)
            {
                oTemp = ((IComponent)this.Operator).CheckInDatabase();
                if (!oTemp.IsSuccess)
                {
                    oResult = oResult.Add(new Result(7040006, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Operator"})));
                    oResult = oResult.Add(oTemp);
                }
                else
                {
					if (IsDirty("OPERATOR") && ((IComponent)this.Operator).IsEffective == false && ((IReadOnlyComponent)this.Operator).IsLoaded == true)
						oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"Operator"})));
					else
						this.Operator = this.Operator;
				}
            }
            if (this.SourceBudgetKey != null)
            {
                oTemp = ((IComponent)this.SourceBudgetKey).CheckInDatabase();
                if (!oTemp.IsSuccess)
                {
                    oResult = oResult.Add(new Result(7040007, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"SourceBudgetKey"})));
                    oResult = oResult.Add(oTemp);
                }
                else
                {
					if (IsDirty("SRCBGTKEY") && ((IComponent)this.SourceBudgetKey).IsEffective == false && ((IReadOnlyComponent)this.SourceBudgetKey).IsLoaded == true)
						oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"SourceBudgetKey"})));
					else
						this.SourceBudgetKey = this.SourceBudgetKey;
				}
            }
            return oResult;
		}
        #endregion
        
        public override object GetDataValue(string name)
        {
            object oValue = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _assetInspectionFleetEquipmentCostBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _assetInspectionFleetEquipmentCostBaseData.ADDDTTM;
                    break;
                case "CHRGDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _assetInspectionFleetEquipmentCostBaseData.CHRGDTTM;
                    break;
                case "CHRGDTTMTO":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _assetInspectionFleetEquipmentCostBaseData.CHRGDTTMTO;
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _assetInspectionFleetEquipmentCostBaseData.COMMENTS;
                    break;
                case "COMPKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _assetInspectionFleetEquipmentCostBaseData.COMPKEY;
                    break;
                case "COMPTYPE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _assetInspectionFleetEquipmentCostBaseData.COMPTYPE;
                    break;
                case "COSTKEY":
                    oValue = _assetInspectionFleetEquipmentCostBaseData.COSTKEY;
                    break;
                case "DSTBGTKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _assetInspectionFleetEquipmentCostBaseData.DSTBGTKEY;
                    break;
                case "EQKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _assetInspectionFleetEquipmentCostBaseData.EQKEY;
                    break;
                case "EQTYPE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _assetInspectionFleetEquipmentCostBaseData.EQTYPE;
                    break;
                case "INSPKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _assetInspectionFleetEquipmentCostBaseData.INSPKEY;
                    break;
                case "INSPTYPE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _assetInspectionFleetEquipmentCostBaseData.INSPTYPE;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _assetInspectionFleetEquipmentCostBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _assetInspectionFleetEquipmentCostBaseData.MODDTTM;
                    break;
                case "OPERATOR":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _assetInspectionFleetEquipmentCostBaseData.OPERATOR;
                    break;
                case "RATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _assetInspectionFleetEquipmentCostBaseData.RATE;
                    break;
                case "SRC":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _assetInspectionFleetEquipmentCostBaseData.SRC;
                    break;
                case "SRCBGTKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _assetInspectionFleetEquipmentCostBaseData.SRCBGTKEY;
                    break;
                case "TOTCOST":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _assetInspectionFleetEquipmentCostBaseData.TOTCOST;
                    break;
                case "USAGE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _assetInspectionFleetEquipmentCostBaseData.USAGE;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }


        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;
            
            if (!oFKRelationships.ContainsKey("FK_INSPCOSTFEQ_COMPKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_INSPCOSTFEQ_COMPKEY";
				oRelation.FromProdFamAndTable = "AssetManagement.INSPCOSTFEQ";
				oRelation.FromKey = "COMPKEY";
				oRelation.ToProdFamAndTable = "AssetManagement.COMP";
				oRelation.ToKey = "COMPKEY";
				oRelation.CommonID = "AssetInspectionFleetEquipmentCosts";
				oFKRelationships.Add("FK_INSPCOSTFEQ_COMPKEY1", oRelation);
            }
            
            if (!oFKRelationships.ContainsKey("FK_INSPCOSTFEQ_COMPTYPE1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_INSPCOSTFEQ_COMPTYPE";
				oRelation.FromProdFamAndTable = "AssetManagement.INSPCOSTFEQ";
				oRelation.FromKey = "COMPTYPE";
				oRelation.ToProdFamAndTable = "AssetManagement.COMPTYPE";
				oRelation.ToKey = "COMPTYPE";
				oRelation.CommonID = "AssetInspectionFleetEquipmentCost??";
				oFKRelationships.Add("FK_INSPCOSTFEQ_COMPTYPE1", oRelation);
            }
            
            if (!oFKRelationships.ContainsKey("FK_INSPCOSTFEQ_DSTBGTKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_INSPCOSTFEQ_DSTBGTKEY";
				oRelation.FromProdFamAndTable = "AssetManagement.INSPCOSTFEQ";
				oRelation.FromKey = "DSTBGTKEY";
				oRelation.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				oRelation.ToKey = "BUDGETNUMBERKEY";
				oRelation.CommonID = "AssetInspectionFleetEquipmentCost??";
				oFKRelationships.Add("FK_INSPCOSTFEQ_DSTBGTKEY1", oRelation);
            }
            
            if (!oFKRelationships.ContainsKey("FK_INSPCOSTFEQ_EQTYPE1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_INSPCOSTFEQ_EQTYPE";
				oRelation.FromProdFamAndTable = "AssetManagement.INSPCOSTFEQ";
				oRelation.FromKey = "EQTYPE";
				oRelation.ToProdFamAndTable = "AssetManagement.Fleet.FLEETEQUIPMENTTYPE";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "AssetInspectionFleetEquipmentCosts";
				oFKRelationships.Add("FK_INSPCOSTFEQ_EQTYPE1", oRelation);
            }
            
            if (!oFKRelationships.ContainsKey("FK_INSPCOSTFEQ_EQKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_INSPCOSTFEQ_EQKEY";
				oRelation.FromProdFamAndTable = "AssetManagement.INSPCOSTFEQ";
				oRelation.FromKey = "EQKEY";
				oRelation.ToProdFamAndTable = "AssetManagement.COMP";
				oRelation.ToKey = "COMPKEY";
				oRelation.CommonID = "AssetInspectionFleetEquipmentCosts";
				oFKRelationships.Add("FK_INSPCOSTFEQ_EQKEY1", oRelation);
            }
            
            if (!oFKRelationships.ContainsKey("FK_INSPCOSTFEQ_OPERATOR1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_INSPCOSTFEQ_OPERATOR";
				oRelation.FromProdFamAndTable = "AssetManagement.INSPCOSTFEQ";
				oRelation.FromKey = "OPERATOR";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "AssetInspectionFleetEquipmentCosts";
				oFKRelationships.Add("FK_INSPCOSTFEQ_OPERATOR1", oRelation);
            }
            
            if (!oFKRelationships.ContainsKey("FK_INSPCOSTFEQ_SRCBGTKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_INSPCOSTFEQ_SRCBGTKEY";
				oRelation.FromProdFamAndTable = "AssetManagement.INSPCOSTFEQ";
				oRelation.FromKey = "SRCBGTKEY";
				oRelation.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				oRelation.ToKey = "BUDGETNUMBERKEY";
				oRelation.CommonID = "AssetInspectionFleetEquipmentCost??";
				oFKRelationships.Add("FK_INSPCOSTFEQ_SRCBGTKEY1", oRelation);
            }
            
            return oResult;
        }
        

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
                        oTable.Name = "INSPCOSTFEQ";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "AssetInspectionFleetEquipmentCost";
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.AssetInspectionFleetEquipmentCost";
						oTable.TableType = TableType.Table;
		
						SchemaColumn oSchemaColumn;
				                    
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name =  "ADDBY";
						oSchemaColumn.CommonID =  "AddedBy";
						oSchemaColumn.DataType =  "V";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length =  30;
						oSchemaColumn.UseSearchOrder =  0;
						oSchemaColumn.ShowSearchOrder =  0;
						oSchemaColumn.DefaultValue  = "";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oSchemaColumn);
										                    
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name =  "ADDDTTM";
						oSchemaColumn.CommonID =  "AddedDateTime";
						oSchemaColumn.DataType =  "T";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length =  0;
						oSchemaColumn.UseSearchOrder =  0;
						oSchemaColumn.ShowSearchOrder =  0;
						oSchemaColumn.DefaultValue  = "GETDATE()";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oSchemaColumn);
										                    
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name =  "COMPKEY";
						oSchemaColumn.CommonID =  "Asset";
						oSchemaColumn.DataType =  "I";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length =  0;
						oSchemaColumn.UseSearchOrder =  0;
						oSchemaColumn.ShowSearchOrder =  0;
						oSchemaColumn.DefaultValue  = "1";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey =  "AssetManagement.COMP";
						oSchemaColumn.FKeyAsCommonID =  "AssetManagement.Asset";
						oSchemaColumn.FKeyColName =  "COMPKEY";
						oTable.Columns.Add("COMPKEY", oSchemaColumn);
										                    
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name =  "COMPTYPE";
						oSchemaColumn.CommonID =  "AssetType";
						oSchemaColumn.DataType =  "I";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length =  0;
						oSchemaColumn.UseSearchOrder =  0;
						oSchemaColumn.ShowSearchOrder =  0;
						oSchemaColumn.DefaultValue  = "1";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey =  "AssetManagement.COMPTYPE";
						oSchemaColumn.FKeyAsCommonID =  "AssetManagement.AssetType";
						oSchemaColumn.FKeyColName =  "COMPTYPE";
						oTable.Columns.Add("COMPTYPE", oSchemaColumn);
										                    
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name =  "CHRGDTTM";
						oSchemaColumn.CommonID =  "ChargeDateTime";
						oSchemaColumn.DataType =  "T";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length =  0;
						oSchemaColumn.UseSearchOrder =  0;
						oSchemaColumn.ShowSearchOrder =  0;
						oSchemaColumn.DefaultValue  = "";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("CHRGDTTM", oSchemaColumn);
										                    
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name =  "CHRGDTTMTO";
						oSchemaColumn.CommonID =  "ChargeDateTimeEnd";
						oSchemaColumn.DataType =  "T";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length =  0;
						oSchemaColumn.UseSearchOrder =  0;
						oSchemaColumn.ShowSearchOrder =  0;
						oSchemaColumn.DefaultValue  = "";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("CHRGDTTMTO", oSchemaColumn);
										                    
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name =  "COMMENTS";
						oSchemaColumn.CommonID =  "Comments";
						oSchemaColumn.DataType =  "V";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length =  300;
						oSchemaColumn.UseSearchOrder =  0;
						oSchemaColumn.ShowSearchOrder =  0;
						oSchemaColumn.DefaultValue  = "";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", oSchemaColumn);
										                    
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name =  "COSTKEY";
						oSchemaColumn.CommonID =  "CostKey";
						oSchemaColumn.DataType =  "I";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length =  0;
						oSchemaColumn.UseSearchOrder =  0;
						oSchemaColumn.ShowSearchOrder =  0;
						oSchemaColumn.DefaultValue  = "";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.Key =  "PRIMARY";
						oSchemaColumn.RefTable =  "ZEQ_INSPCOSTFEQ";
						oTable.PrimaryKeyColl.Add("COSTKEY");
						oTable.Columns.Add("COSTKEY", oSchemaColumn);
										                    
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name =  "DSTBGTKEY";
						oSchemaColumn.CommonID =  "DestinationBudgetKey";
						oSchemaColumn.DataType =  "I";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length =  0;
						oSchemaColumn.UseSearchOrder =  0;
						oSchemaColumn.ShowSearchOrder =  0;
						oSchemaColumn.DefaultValue  = "1";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey =  "Resources.BUDGETNUMBER";
						oSchemaColumn.FKeyAsCommonID =  "Resources.BudgetNumber";
						oSchemaColumn.FKeyColName =  "BUDGETNUMBERKEY";
						oTable.Columns.Add("DSTBGTKEY", oSchemaColumn);
										                    
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name =  "EQTYPE";
						oSchemaColumn.CommonID =  "EquipmentType";
						oSchemaColumn.DataType =  "V";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length =  10;
						oSchemaColumn.UseSearchOrder =  0;
						oSchemaColumn.ShowSearchOrder =  0;
						oSchemaColumn.DefaultValue  = " ";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey =  "AssetManagement.Fleet.FLEETEQUIPMENTTYPE";
						oSchemaColumn.FKeyAsCommonID =  "AssetManagement.Fleet.FleetEquipmentType";
						oSchemaColumn.FKeyColName =  "CODE";
						oTable.Columns.Add("EQTYPE", oSchemaColumn);
										                    
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name =  "EQKEY";
						oSchemaColumn.CommonID =  "EquipmentUnit";
						oSchemaColumn.DataType =  "I";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length =  0;
						oSchemaColumn.UseSearchOrder =  0;
						oSchemaColumn.ShowSearchOrder =  0;
						oSchemaColumn.DefaultValue  = "1";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey =  "AssetManagement.COMP";
						oSchemaColumn.FKeyAsCommonID =  "AssetManagement.Asset";
						oSchemaColumn.FKeyColName =  "COMPKEY";
						oTable.Columns.Add("EQKEY", oSchemaColumn);
										                    
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name =  "INSPKEY";
						oSchemaColumn.CommonID =  "InspectionKey";
						oSchemaColumn.DataType =  "I";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length =  0;
						oSchemaColumn.UseSearchOrder =  0;
						oSchemaColumn.ShowSearchOrder =  0;
						oSchemaColumn.DefaultValue  = "1";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("INSPKEY", oSchemaColumn);
										                    
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name =  "INSPTYPE";
						oSchemaColumn.CommonID =  "InspectionType";
						oSchemaColumn.DataType =  "I";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length =  0;
						oSchemaColumn.UseSearchOrder =  0;
						oSchemaColumn.ShowSearchOrder =  0;
						oSchemaColumn.DefaultValue  = "";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("INSPTYPE", oSchemaColumn);
										                    
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name =  "MODBY";
						oSchemaColumn.CommonID =  "LastModifiedBy";
						oSchemaColumn.DataType =  "V";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length =  30;
						oSchemaColumn.UseSearchOrder =  0;
						oSchemaColumn.ShowSearchOrder =  0;
						oSchemaColumn.DefaultValue  = "";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oSchemaColumn);
										                    
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name =  "MODDTTM";
						oSchemaColumn.CommonID =  "LastModifiedDateTime";
						oSchemaColumn.DataType =  "T";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length =  0;
						oSchemaColumn.UseSearchOrder =  0;
						oSchemaColumn.ShowSearchOrder =  0;
						oSchemaColumn.DefaultValue  = "";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oSchemaColumn);
										                    
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name =  "OPERATOR";
						oSchemaColumn.CommonID =  "Operator";
						oSchemaColumn.DataType =  "V";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length =  12;
						oSchemaColumn.UseSearchOrder =  0;
						oSchemaColumn.ShowSearchOrder =  0;
						oSchemaColumn.DefaultValue  = " ";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey =  "Resources.EMPLOYEE";
						oSchemaColumn.FKeyAsCommonID =  "Resources.Employee";
						oSchemaColumn.FKeyColName =  "EMPID";
						oTable.Columns.Add("OPERATOR", oSchemaColumn);
										                    
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name =  "USAGE";
						oSchemaColumn.CommonID =  "QuantityUsed";
						oSchemaColumn.DataType =  "F";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length =  0;
						oSchemaColumn.UseSearchOrder =  0;
						oSchemaColumn.ShowSearchOrder =  0;
						oSchemaColumn.DefaultValue  = "";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("USAGE", oSchemaColumn);
										                    
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name =  "RATE";
						oSchemaColumn.CommonID =  "Rate";
						oSchemaColumn.DataType =  "C";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length =  0;
						oSchemaColumn.UseSearchOrder =  0;
						oSchemaColumn.ShowSearchOrder =  0;
						oSchemaColumn.DefaultValue  = "";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("RATE", oSchemaColumn);
										                    
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name =  "SRC";
						oSchemaColumn.CommonID =  "Source";
						oSchemaColumn.DataType =  "V";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length =  1;
						oSchemaColumn.UseSearchOrder =  0;
						oSchemaColumn.ShowSearchOrder =  0;
						oSchemaColumn.DefaultValue  = "S";
						oSchemaColumn.HasCheckConstraint = true;
						oTable.Columns.Add("SRC", oSchemaColumn);
										                    
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name =  "SRCBGTKEY";
						oSchemaColumn.CommonID =  "SourceBudgetKey";
						oSchemaColumn.DataType =  "I";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length =  0;
						oSchemaColumn.UseSearchOrder =  0;
						oSchemaColumn.ShowSearchOrder =  0;
						oSchemaColumn.DefaultValue  = "1";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey =  "Resources.BUDGETNUMBER";
						oSchemaColumn.FKeyAsCommonID =  "Resources.BudgetNumber";
						oSchemaColumn.FKeyColName =  "BUDGETNUMBERKEY";
						oTable.Columns.Add("SRCBGTKEY", oSchemaColumn);
										                    
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name =  "TOTCOST";
						oSchemaColumn.CommonID =  "TotalCost";
						oSchemaColumn.DataType =  "C";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length =  0;
						oSchemaColumn.UseSearchOrder =  0;
						oSchemaColumn.ShowSearchOrder =  0;
						oSchemaColumn.DefaultValue  = "";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("TOTCOST", oSchemaColumn);
				
						m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            
            return oResult;
        }
        

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            string rValue = null;
            return rValue;
        }

        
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


        #region SetProperty methods
        
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            switch (name.ToUpper())
            {
				#region Set Column Properties
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();

                    if (value is string)
                    {
                        if ((string)value != _assetInspectionFleetEquipmentCostBaseData.ADDBY)
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetDirty("ADDBY");
                            _assetInspectionFleetEquipmentCostBaseData.ADDBY = (string)value;
					        InternalOnPropertyChanged("ADDBY", _assetInspectionFleetEquipmentCostBaseData.ADDBY);
                        }
                        if(IsEmptyValue(value))
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();

                    if (value is DateTime)
                    {
                        if ((DateTime)value != _assetInspectionFleetEquipmentCostBaseData.ADDDTTM)
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetDirty("ADDDTTM");
                            _assetInspectionFleetEquipmentCostBaseData.ADDDTTM = (DateTime)value;
					        InternalOnPropertyChanged("ADDDTTM", _assetInspectionFleetEquipmentCostBaseData.ADDDTTM);
                        }
                        if(IsEmptyValue(value))
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    break;
                case "CHRGDTTM":
                    if (CanAutoLoad(name)) LoadByKey();

                    if (value is DateTime)
                    {
                        if ((DateTime)value != _assetInspectionFleetEquipmentCostBaseData.CHRGDTTM)
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetDirty("CHRGDTTM");
                            _assetInspectionFleetEquipmentCostBaseData.CHRGDTTM = (DateTime)value;
					        InternalOnPropertyChanged("CHRGDTTM", _assetInspectionFleetEquipmentCostBaseData.CHRGDTTM);
                        }
                        if(IsEmptyValue(value))
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNull("CHRGDTTM");
                        }
                        else
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNotNull("CHRGDTTM");
                        }
                    }
                    else
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    break;
                case "CHRGDTTMTO":
                    if (CanAutoLoad(name)) LoadByKey();

                    if (value is DateTime)
                    {
                        if ((DateTime)value != _assetInspectionFleetEquipmentCostBaseData.CHRGDTTMTO)
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetDirty("CHRGDTTMTO");
                            _assetInspectionFleetEquipmentCostBaseData.CHRGDTTMTO = (DateTime)value;
					        InternalOnPropertyChanged("CHRGDTTMTO", _assetInspectionFleetEquipmentCostBaseData.CHRGDTTMTO);
                        }
                        if(IsEmptyValue(value))
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNull("CHRGDTTMTO");
                        }
                        else
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNotNull("CHRGDTTMTO");
                        }
                    }
                    else
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name)) LoadByKey();

                    if (value is string)
                    {
                        if ((string)value != _assetInspectionFleetEquipmentCostBaseData.COMMENTS)
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetDirty("COMMENTS");
                            _assetInspectionFleetEquipmentCostBaseData.COMMENTS = (string)value;
					        InternalOnPropertyChanged("COMMENTS", _assetInspectionFleetEquipmentCostBaseData.COMMENTS);
                        }
                        if(IsEmptyValue(value))
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNull("COMMENTS");
                        }
                        else
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    break;
                case "COMPKEY":
                    if (CanAutoLoad(name)) LoadByKey();

                    if (value is int)
                    {
                        if ((int)value != _assetInspectionFleetEquipmentCostBaseData.COMPKEY)
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetDirty("COMPKEY");
                            _assetInspectionFleetEquipmentCostBaseData.COMPKEY = (int)value;
					        InternalOnPropertyChanged("COMPKEY", _assetInspectionFleetEquipmentCostBaseData.COMPKEY);
                        }
                        if(IsEmptyValue(value))
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNull("COMPKEY");
                        }
                        else
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNotNull("COMPKEY");
                        }
                    }
                    else
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    break;
                case "COMPTYPE":
                    if (CanAutoLoad(name)) LoadByKey();

                    if (value is int)
                    {
                        if ((int)value != _assetInspectionFleetEquipmentCostBaseData.COMPTYPE)
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetDirty("COMPTYPE");
                            _assetInspectionFleetEquipmentCostBaseData.COMPTYPE = (int)value;
					        InternalOnPropertyChanged("COMPTYPE", _assetInspectionFleetEquipmentCostBaseData.COMPTYPE);
                        }
                        if(IsEmptyValue(value))
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNull("COMPTYPE");
                        }
                        else
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNotNull("COMPTYPE");
                        }
                    }
                    else
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    break;
                case "COSTKEY":

                    if (value is int)
                    {
                        if ((int)value != _assetInspectionFleetEquipmentCostBaseData.COSTKEY)
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetDirty("COSTKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _assetInspectionFleetEquipmentCostBaseData.COSTKEY = (int)value;
                            NotifyParent();
					        InternalOnPropertyChanged("COSTKEY", _assetInspectionFleetEquipmentCostBaseData.COSTKEY);
                        }
                        if(IsEmptyValue(value))
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNull("COSTKEY");
                        }
                        else
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNotNull("COSTKEY");
                        }
                    }
                    else
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    break;
                case "DSTBGTKEY":
                    if (CanAutoLoad(name)) LoadByKey();

                    if (value is int)
                    {
                        if ((int)value != _assetInspectionFleetEquipmentCostBaseData.DSTBGTKEY)
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetDirty("DSTBGTKEY");
                            _assetInspectionFleetEquipmentCostBaseData.DSTBGTKEY = (int)value;
					        InternalOnPropertyChanged("DSTBGTKEY", _assetInspectionFleetEquipmentCostBaseData.DSTBGTKEY);
                        }
                        if(IsEmptyValue(value))
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNull("DSTBGTKEY");
                        }
                        else
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNotNull("DSTBGTKEY");
                        }
                    }
                    else
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    break;
                case "EQKEY":
                    if (CanAutoLoad(name)) LoadByKey();

                    if (value is int)
                    {
                        if ((int)value != _assetInspectionFleetEquipmentCostBaseData.EQKEY)
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetDirty("EQKEY");
                            _assetInspectionFleetEquipmentCostBaseData.EQKEY = (int)value;
					        InternalOnPropertyChanged("EQKEY", _assetInspectionFleetEquipmentCostBaseData.EQKEY);
                        }
                        if(IsEmptyValue(value))
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNull("EQKEY");
                        }
                        else
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNotNull("EQKEY");
                        }
                    }
                    else
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    break;
                case "EQTYPE":
                    if (CanAutoLoad(name)) LoadByKey();

                    if (value is string)
                    {
                        if ((string)value != _assetInspectionFleetEquipmentCostBaseData.EQTYPE)
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetDirty("EQTYPE");
                            _assetInspectionFleetEquipmentCostBaseData.EQTYPE = (string)value;
					        InternalOnPropertyChanged("EQTYPE", _assetInspectionFleetEquipmentCostBaseData.EQTYPE);
                        }
                        if(IsEmptyValue(value))
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNull("EQTYPE");
                        }
                        else
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNotNull("EQTYPE");
                        }
                    }
                    else
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    break;
                case "INSPKEY":
                    if (CanAutoLoad(name)) LoadByKey();

                    if (value is int)
                    {
                        if ((int)value != _assetInspectionFleetEquipmentCostBaseData.INSPKEY)
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetDirty("INSPKEY");
                            _assetInspectionFleetEquipmentCostBaseData.INSPKEY = (int)value;
					        InternalOnPropertyChanged("INSPKEY", _assetInspectionFleetEquipmentCostBaseData.INSPKEY);
                        }
                        if(IsEmptyValue(value))
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNull("INSPKEY");
                        }
                        else
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNotNull("INSPKEY");
                        }
                    }
                    else
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    break;
                case "INSPTYPE":
                    if (CanAutoLoad(name)) LoadByKey();

                    if (value is int)
                    {
                        if ((int)value != _assetInspectionFleetEquipmentCostBaseData.INSPTYPE)
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetDirty("INSPTYPE");
                            _assetInspectionFleetEquipmentCostBaseData.INSPTYPE = (int)value;
					        InternalOnPropertyChanged("INSPTYPE", _assetInspectionFleetEquipmentCostBaseData.INSPTYPE);
                        }
                        if(IsEmptyValue(value))
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNull("INSPTYPE");
                        }
                        else
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNotNull("INSPTYPE");
                        }
                    }
                    else
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();

                    if (value is string)
                    {
                        if ((string)value != _assetInspectionFleetEquipmentCostBaseData.MODBY)
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetDirty("MODBY");
                            _assetInspectionFleetEquipmentCostBaseData.MODBY = (string)value;
					        InternalOnPropertyChanged("MODBY", _assetInspectionFleetEquipmentCostBaseData.MODBY);
                        }
                        if(IsEmptyValue(value))
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();

                    if (value is DateTime)
                    {
                        if ((DateTime)value != _assetInspectionFleetEquipmentCostBaseData.MODDTTM)
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetDirty("MODDTTM");
                            _assetInspectionFleetEquipmentCostBaseData.MODDTTM = (DateTime)value;
					        InternalOnPropertyChanged("MODDTTM", _assetInspectionFleetEquipmentCostBaseData.MODDTTM);
                        }
                        if(IsEmptyValue(value))
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    break;
                case "OPERATOR":
                    if (CanAutoLoad(name)) LoadByKey();

                    if (value is string)
                    {
                        if ((string)value != _assetInspectionFleetEquipmentCostBaseData.OPERATOR)
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetDirty("OPERATOR");
                            _assetInspectionFleetEquipmentCostBaseData.OPERATOR = (string)value;
					        InternalOnPropertyChanged("OPERATOR", _assetInspectionFleetEquipmentCostBaseData.OPERATOR);
                        }
                        if(IsEmptyValue(value))
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNull("OPERATOR");
                        }
                        else
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNotNull("OPERATOR");
                        }
                    }
                    else
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    break;
                case "RATE":
                    if (CanAutoLoad(name)) LoadByKey();

                    if (value is decimal)
                    {
                        if ((decimal)value != _assetInspectionFleetEquipmentCostBaseData.RATE)
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetDirty("RATE");
                            _assetInspectionFleetEquipmentCostBaseData.RATE = Math.Round((decimal)value, 4);
					        InternalOnPropertyChanged("RATE", _assetInspectionFleetEquipmentCostBaseData.RATE);
                        }
                        if(IsEmptyValue(value))
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNull("RATE");
                        }
                        else
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNotNull("RATE");
                        }
                    }
                    else
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
                    break;
                case "SRC":
                    if (CanAutoLoad(name)) LoadByKey();

                    if (value is AssetInspectionSource)
                    {
                        SetProperty("Source", value);
                    }
                    else if (value is string)
                    {
                    	#pragma warning disable 472
                        if ((string)value != _assetInspectionFleetEquipmentCostBaseData.SRC)
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetDirty("SRC");
                            _assetInspectionFleetEquipmentCostBaseData.SRC = (string)value;
					        InternalOnPropertyChanged("SRC", _assetInspectionFleetEquipmentCostBaseData.SRC);
                        }
						#pragma warning restore 472
						
                        if(IsEmptyValue(value))
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNull("SRC");
                        }
                        else
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNotNull("SRC");
                        }
                    }
                    else
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    break;
                case "SRCBGTKEY":
                    if (CanAutoLoad(name)) LoadByKey();

                    if (value is int)
                    {
                        if ((int)value != _assetInspectionFleetEquipmentCostBaseData.SRCBGTKEY)
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetDirty("SRCBGTKEY");
                            _assetInspectionFleetEquipmentCostBaseData.SRCBGTKEY = (int)value;
					        InternalOnPropertyChanged("SRCBGTKEY", _assetInspectionFleetEquipmentCostBaseData.SRCBGTKEY);
                        }
                        if(IsEmptyValue(value))
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNull("SRCBGTKEY");
                        }
                        else
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNotNull("SRCBGTKEY");
                        }
                    }
                    else
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    break;
                case "TOTCOST":
                    if (CanAutoLoad(name)) LoadByKey();

                    if (value is decimal)
                    {
                        if ((decimal)value != _assetInspectionFleetEquipmentCostBaseData.TOTCOST)
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetDirty("TOTCOST");
                            _assetInspectionFleetEquipmentCostBaseData.TOTCOST = Math.Round((decimal)value, 4);
					        InternalOnPropertyChanged("TOTCOST", _assetInspectionFleetEquipmentCostBaseData.TOTCOST);
                        }
                        if(IsEmptyValue(value))
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNull("TOTCOST");
                        }
                        else
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNotNull("TOTCOST");
                        }
                    }
                    else
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
                    break;
                case "USAGE":
                    if (CanAutoLoad(name)) LoadByKey();

                    if (value is double)
                    {
                        if ((double)value != _assetInspectionFleetEquipmentCostBaseData.USAGE)
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetDirty("USAGE");
                            _assetInspectionFleetEquipmentCostBaseData.USAGE = (double)value;
					        InternalOnPropertyChanged("USAGE", _assetInspectionFleetEquipmentCostBaseData.USAGE);
                        }
                        if(IsEmptyValue(value))
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNull("USAGE");
                        }
                        else
                        {
                            _assetInspectionFleetEquipmentCostBaseData.SetNotNull("USAGE");
                        }
                    }
                    else
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Double", Convert.ToString(value)}));
                    break;
				#endregion
                
				#region Set FK Properties
                #endregion
        
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }
        
        
        public override void SetDefaultValues()
        {
            _assetInspectionFleetEquipmentCostBaseData.ADDBY = NullDefault.StringDefault;
            _assetInspectionFleetEquipmentCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _assetInspectionFleetEquipmentCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
            _assetInspectionFleetEquipmentCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
            _assetInspectionFleetEquipmentCostBaseData.COMMENTS = NullDefault.StringDefault;
            _assetInspectionFleetEquipmentCostBaseData.COMPKEY = NullDefault.IntDefault;
            _assetInspectionFleetEquipmentCostBaseData.COMPTYPE = NullDefault.IntDefault;
            _assetInspectionFleetEquipmentCostBaseData.COSTKEY = NullDefault.IntDefault;
            _assetInspectionFleetEquipmentCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
            _assetInspectionFleetEquipmentCostBaseData.EQKEY = NullDefault.IntDefault;
            _assetInspectionFleetEquipmentCostBaseData.EQTYPE = NullDefault.StringDefault;
            _assetInspectionFleetEquipmentCostBaseData.INSPKEY = 1;
            _assetInspectionFleetEquipmentCostBaseData.INSPTYPE = NullDefault.IntDefault;
            _assetInspectionFleetEquipmentCostBaseData.MODBY = NullDefault.StringDefault;
            _assetInspectionFleetEquipmentCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _assetInspectionFleetEquipmentCostBaseData.OPERATOR = NullDefault.StringDefault;
            _assetInspectionFleetEquipmentCostBaseData.RATE = NullDefault.DecimalDefault;
            _assetInspectionFleetEquipmentCostBaseData.SRC = "S";
            _assetInspectionFleetEquipmentCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
            _assetInspectionFleetEquipmentCostBaseData.TOTCOST = NullDefault.DecimalDefault;
            _assetInspectionFleetEquipmentCostBaseData.USAGE = NullDefault.DoubleDefault;
            
            base.SetDefaultValues();
        }
        #endregion
    
        #region Private
        private static object m_SchemaTableSync = new object();
    
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class AssetInspectionFleetEquipmentCostBaseData : ComponentData<AssetInspectionFleetEquipmentCostBaseData>
        {
            #region Data Columns
            public string ADDBY;
            public DateTime ADDDTTM;
            public DateTime CHRGDTTM;
            public DateTime CHRGDTTMTO;
            public string COMMENTS;
            public int COMPKEY;
            public int COMPTYPE;
            public int COSTKEY;
            public int DSTBGTKEY;
            public int EQKEY;
            public string EQTYPE;
            public int INSPKEY;
            public int INSPTYPE;
            public string MODBY;
            public DateTime MODDTTM;
            public string OPERATOR;
            public decimal RATE;
            public string SRC;
            public int SRCBGTKEY;
            public decimal TOTCOST;
            public double USAGE;
            #endregion
            
            /// <summary>
            /// Constructor
            /// </summary>
            public AssetInspectionFleetEquipmentCostBaseData() : base(21)
            {
            }
            

            /// <summary>
            /// Get the index of the specified column.
            /// </summary>
            public override int GetColumnIndex(string name)
            {
                int iColumn = -1;

                switch (name.ToUpper())
                {
                    case "ADDBY":
                        iColumn = 0;
                        break;
                    case "ADDDTTM":
                        iColumn = 1;
                        break;
                    case "CHRGDTTM":
                        iColumn = 2;
                        break;
                    case "CHRGDTTMTO":
                        iColumn = 3;
                        break;
                    case "COMMENTS":
                        iColumn = 4;
                        break;
                    case "COMPKEY":
                        iColumn = 5;
                        break;
                    case "COMPTYPE":
                        iColumn = 6;
                        break;
                    case "COSTKEY":
                        iColumn = 7;
                        break;
                    case "DSTBGTKEY":
                        iColumn = 8;
                        break;
                    case "EQKEY":
                        iColumn = 9;
                        break;
                    case "EQTYPE":
                        iColumn = 10;
                        break;
                    case "INSPKEY":
                        iColumn = 11;
                        break;
                    case "INSPTYPE":
                        iColumn = 12;
                        break;
                    case "MODBY":
                        iColumn = 13;
                        break;
                    case "MODDTTM":
                        iColumn = 14;
                        break;
                    case "OPERATOR":
                        iColumn = 15;
                        break;
                    case "RATE":
                        iColumn = 16;
                        break;
                    case "SRC":
                        iColumn = 17;
                        break;
                    case "SRCBGTKEY":
                        iColumn = 18;
                        break;
                    case "TOTCOST":
                        iColumn = 19;
                        break;
                    case "USAGE":
                        iColumn = 20;
                        break;
                    default:
                        break;
                }

                return iColumn;
            }


            protected override void Copy(AssetInspectionFleetEquipmentCostBaseData from, AssetInspectionFleetEquipmentCostBaseData to)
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
        #endregion

    }
    
}
