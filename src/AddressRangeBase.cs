using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Property;

namespace Welririx.AssetManagement
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Example Vendor - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class AddressRangeBase :
        Welririx.Core.Business.Component,
        IAddressRangeBase
    {
        public AddressRangeBase()
        {
            m_sTableName = "COMPRNGE";
            KeyColumns.Add(new DBRef(m_sTableName, "RNGEKEY"));
            SetDefaultValues();
        }

        public AddressRangeBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context)
        {
            m_sTableName = "COMPRNGE";
            KeyColumns.Add(new DBRef(m_sTableName, "RNGEKEY"));
            SetDefaultValues();
        }

        /// <summary>
        /// Gets or sets the Address
        /// </summary>
        /// <value>The Address</value>		
        public virtual IAddress Address
        {
            get
            {
                if (CanAutoLoad("ADDRKEY"))	LoadByKey();
                Result resultChild;
                IComponent child = null;
                if (_addressRangeBaseData.ADDRKEY == NullDefault.IntDefault)
                {
                    _addressRangeBaseData.ADDRKEY = 1;
                    _addressRangeBaseData.SetNotNull("ADDRKEY");
                }
                resultChild = this.GetChild("Welririx.Property.Address", "Address", ref child, true);
                if(resultChild[0].Code == ResultCode.NewInstance)
                {
                    ((IAddress)child).AddressKey = _addressRangeBaseData.ADDRKEY;
                }
                else if (child != null)
                {
                    _addressRangeBaseData.ADDRKEY = ((IAddress)child).AddressKey;
                    InternalOnPropertyChanged("ADDRKEY", _addressRangeBaseData.ADDRKEY);
                }
                return (IAddress)child;
            }
            set
            {
                if (CanAutoLoad("ADDRKEY"))	LoadByKey();
                bool valueChanged = false;
                if ((value == null && _addressRangeBaseData.ADDRKEY != NullDefault.IntDefault) ||
                    (value != null && _addressRangeBaseData.ADDRKEY != value.AddressKey))
                {
                    _addressRangeBaseData.SetDirty("ADDRKEY");
                    valueChanged = true;
                }
                if (value == null || value.AddressKey == 0)
                {
                    this.RemoveChild("Welririx.Property.Address", "Address");
                    _addressRangeBaseData.ADDRKEY = 1;
                }
                else
                {
                    this.SetChild("Welririx.Property.Address", "Address", value);
                    _addressRangeBaseData.ADDRKEY = value.AddressKey;
                }
                _addressRangeBaseData.SetNotNull("ADDRKEY");
                if (valueChanged) InternalOnPropertyChanged("ADDRKEY", _addressRangeBaseData.ADDRKEY);
            }
        } // Address

        /// <summary>
        /// Gets or sets the AddressQualifier
        /// </summary>
        /// <value>The AddressQualifier</value>		
        public virtual string AddressQualifier
        {
            get
            {
                if (CanAutoLoad("ADDRQUAL"))	LoadByKey();
                return _addressRangeBaseData.ADDRQUAL;
            }
            set
            {
                if (CanAutoLoad("ADDRQUAL"))	LoadByKey();
                bool valueChanged = false;
                if (_addressRangeBaseData.ADDRQUAL != value)
                {
                    _addressRangeBaseData.SetDirty("ADDRQUAL");
                    valueChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _addressRangeBaseData.SetNull("ADDRQUAL");
                    _addressRangeBaseData.ADDRQUAL = NullDefault.StringDefault;
                }
                else
                {
                    _addressRangeBaseData.SetNotNull("ADDRQUAL");
                    _addressRangeBaseData.ADDRQUAL = value;
                }
                if (valueChanged) InternalOnPropertyChanged("ADDRQUAL", _addressRangeBaseData.ADDRQUAL);
            }
        } // AddressQualifier

        /// <summary>
        /// Gets or sets the Asset
        /// </summary>
        /// <value>The Asset</value>		
        public virtual IAsset Asset
        {
            get
            {
                if (CanAutoLoad("COMPKEY"))	LoadByKey();
                Result resultChild;
                IComponent child = null;
                if (_addressRangeBaseData.COMPKEY == NullDefault.IntDefault)
                {
                    _addressRangeBaseData.COMPKEY = 1;
                    _addressRangeBaseData.SetNotNull("COMPKEY");
                }
                resultChild = this.GetChild("Welririx.AssetManagement.Asset", "Asset", ref child, true);
                if(resultChild[0].Code == ResultCode.NewInstance)
                {
                    ((IAssetBase)(IAsset)child).AssetKey = _addressRangeBaseData.COMPKEY;
                }
                else if (child != null)
                {
                    _addressRangeBaseData.COMPKEY = ((IAssetBase)(IAsset)child).AssetKey;
                    InternalOnPropertyChanged("COMPKEY", _addressRangeBaseData.COMPKEY);
                }
                return (IAsset)child;
            }
            set
            {
                if (CanAutoLoad("COMPKEY"))	LoadByKey();
                bool valueChanged = false;
                if ((value == null && _addressRangeBaseData.COMPKEY != NullDefault.IntDefault) ||
                    (value != null && _addressRangeBaseData.COMPKEY != ((IAssetBase)value).AssetKey))
                {
                    _addressRangeBaseData.SetDirty("COMPKEY");
                    valueChanged = true;
                }
                if (value == null || ((IAssetBase)value).AssetKey == 0)
                {
                    this.RemoveChild("Welririx.AssetManagement.Asset", "Asset");
                    _addressRangeBaseData.COMPKEY = 1;
                }
                else
                {
                    this.SetChild("Welririx.AssetManagement.Asset", "Asset", value);
                    _addressRangeBaseData.COMPKEY = ((IAssetBase)value).AssetKey;
                }
                _addressRangeBaseData.SetNotNull("COMPKEY");
                if (valueChanged) InternalOnPropertyChanged("COMPKEY", _addressRangeBaseData.COMPKEY);
            }
        } // Asset

        /// <summary>
        /// Gets or sets the AssetType
        /// </summary>
        /// <value>The AssetType</value>		
        public virtual int AssetType
        {
            get
            {
                if (CanAutoLoad("COMPTYPE"))	LoadByKey();
                return _addressRangeBaseData.COMPTYPE;
            }
            set
            {
                if (CanAutoLoad("COMPTYPE"))	LoadByKey();
                bool valueChanged = false;
                if (_addressRangeBaseData.COMPTYPE != value)
                {
                    _addressRangeBaseData.SetDirty("COMPTYPE");
                    valueChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _addressRangeBaseData.SetNull("COMPTYPE");
                    _addressRangeBaseData.COMPTYPE = NullDefault.IntDefault;
                }
                else
                {
                    _addressRangeBaseData.SetNotNull("COMPTYPE");
                    _addressRangeBaseData.COMPTYPE = value;
                }
                if (valueChanged) InternalOnPropertyChanged("COMPTYPE", _addressRangeBaseData.COMPTYPE);
            }
        } // AssetType

        /// <summary>
        /// Gets or sets the IsEvenRange
        /// </summary>
        /// <value>The IsEvenRange</value>		
        public virtual string IsEvenRange
        {
            get
            {
                if (CanAutoLoad("EVENFLAG"))	LoadByKey();
                return _addressRangeBaseData.EVENFLAG;
            }
            set
            {
                if (CanAutoLoad("EVENFLAG"))	LoadByKey();
                bool valueChanged = false;
                if (_addressRangeBaseData.EVENFLAG != value)
                {
                    _addressRangeBaseData.SetDirty("EVENFLAG");
                    valueChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _addressRangeBaseData.SetNull("EVENFLAG");
                    _addressRangeBaseData.EVENFLAG = NullDefault.StringDefault;
                }
                else
                {
                    _addressRangeBaseData.SetNotNull("EVENFLAG");
                    _addressRangeBaseData.EVENFLAG = value;
                }
                if (valueChanged) InternalOnPropertyChanged("EVENFLAG", _addressRangeBaseData.EVENFLAG);
            }
        } // IsEvenRange

        /// <summary>
        /// Gets or sets the RangeAddressKey
        /// </summary>
        /// <value>The RangeAddressKey</value>		
        public virtual int RangeAddressKey
        {
            get
            {
                return _addressRangeBaseData.RNGEKEY;
            }
            set
            {
                bool propertyUpdateNeeded = false;
                bool valueChanged = false;
                if (_addressRangeBaseData.RNGEKEY != value)
                {
                    _addressRangeBaseData.SetDirty("RNGEKEY");
                    valueChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    propertyUpdateNeeded = true;
                }
                if (IsEmptyValue(value))
                {
                    _addressRangeBaseData.SetNull("RNGEKEY");
                    _addressRangeBaseData.RNGEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _addressRangeBaseData.SetNotNull("RNGEKEY");
                    _addressRangeBaseData.RNGEKEY = value;
                }
                if (propertyUpdateNeeded) NotifyParent();
                if (valueChanged) InternalOnPropertyChanged("RNGEKEY", _addressRangeBaseData.RNGEKEY);
            }
        } // RangeAddressKey

        // internal data store		
        private AddressRangeBaseData _addressRangeBaseData = new AddressRangeBaseData();

        //Database schema Information
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Example Vendor - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class AddressRangeBaseData : Welririx.Core.Business.ComponentData<AddressRangeBaseData>
        {
            public string ADDBY; 
            public DateTime ADDDTTM; 
            public int ADDRKEY; 
            public string ADDRQUAL; 
            public int COMPKEY; 
            public int COMPTYPE; 
            public string EVENFLAG; 
            public string MODBY; 
            public DateTime MODDTTM; 
            public int RNGEKEY; 

            public AddressRangeBaseData() : base(10) {}

            public override int GetColumnIndex(string name)
            {
                int index = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        index = 0;
                        break;
                    case "ADDDTTM":
                        index = 1;
                        break;
                    case "ADDRKEY":
                        index = 2;
                        break;
                    case "ADDRQUAL":
                        index = 3;
                        break;
                    case "COMPKEY":
                        index = 4;
                        break;
                    case "COMPTYPE":
                        index = 5;
                        break;
                    case "EVENFLAG":
                        index = 6;
                        break;
                    case "MODBY":
                        index = 7;
                        break;
                    case "MODDTTM":
                        index = 8;
                        break;
                    case "RNGEKEY":
                        index = 9;
                        break;
                }
                return index;
            }

            protected override void Copy(AddressRangeBaseData from, AddressRangeBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ADDRKEY = from.ADDRKEY;
                to.ADDRQUAL = from.ADDRQUAL;
                to.COMPKEY = from.COMPKEY;
                to.COMPTYPE = from.COMPTYPE;
                to.EVENFLAG = from.EVENFLAG;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.RNGEKEY = from.RNGEKEY;
            }
        }

        /// <summary>
        /// Used to indicate which product this component belongs to
        /// </summary>
        public override string SystemLicense {get {return "Asset Management";}}
        
        /// <summary>
        /// Data used by the DataAccessor to insert update and delete this component's data
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore {get {return _addressRangeBaseData;}}	
			
        /// <summary>
        /// virtual function to check all required need to be override, so to check more condition.
        /// </summary>
        protected override Result CheckAllRequired()
        {
            Result result = Welririx.Core.Result.Success;
            Result resultChild = Welririx.Core.Result.Success;
			
            result = base.CheckAllRequired();
			
			
            if (this.IsNull("RNGEKEY") && ComponentStatus != ComponentProcessStatus.Adding)
            {
                result = result.Add(new Result(1573002L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"RangeAddressKey", "AddressRange"})));
            }

			
            return result;
        }
	
        /// <summary>
        /// recursively check all data, see whether is valid to insert into database
        /// </summary>
        protected override Result CheckChildrenInDatabase()
        {
            Result result = Welririx.Core.Result.Success;
            Result resultChild = Welririx.Core.Result.Success;
			
            result = base.CheckChildrenInDatabase();			  	
			
            if (Address != null)
            {
                resultChild = Address.CheckInDatabase();
                if(!resultChild.IsSuccess)
                {
                    result = result.Add(new Result(1573000L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Address"})));
                    result = result.Add(resultChild);
                }
                else if (IsDirty("ADDRKEY") && !Address.IsEffective && ((IReadOnlyComponent)Address).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Address"})));
                }
                else
                {
                    Address = Address;
                }
            }
            if (Asset != null)
            {
                resultChild = Asset.CheckInDatabase();
                if(!resultChild.IsSuccess)
                {
                    result = result.Add(new Result(1573001L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Asset"})));
                    result = result.Add(resultChild);
                }
                else if (IsDirty("COMPKEY") && !Asset.IsEffective && ((IReadOnlyComponent)Asset).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Asset"})));
                }
                else
                {
                    Asset = Asset;
                }
            }
			
            return result;
        }
		  
        /// <summary>
        /// Returns a dynamic property value based on the column name.
        /// </summary>
        /// <param name="name">column name</param>
        /// <returns>the value</returns>
        public override object GetDataValue(string name)
        {
            object objVal;
            switch(name.ToUpper())
            {
                case "ADDBY": 
                    if (CanAutoLoad(name)) LoadByKey(); 
                    objVal = _addressRangeBaseData.ADDBY;
                    break;
                case "ADDDTTM": 
                    if (CanAutoLoad(name)) LoadByKey(); 
                    objVal = _addressRangeBaseData.ADDDTTM;
                    break;
                case "ADDRKEY": 
                    if (CanAutoLoad(name)) LoadByKey(); 
                    objVal = _addressRangeBaseData.ADDRKEY;
                    break;
                case "ADDRQUAL": 
                    if (CanAutoLoad(name)) LoadByKey(); 
                    objVal = _addressRangeBaseData.ADDRQUAL;
                    break;
                case "COMPKEY": 
                    if (CanAutoLoad(name)) LoadByKey(); 
                    objVal = _addressRangeBaseData.COMPKEY;
                    break;
                case "COMPTYPE": 
                    if (CanAutoLoad(name)) LoadByKey(); 
                    objVal = _addressRangeBaseData.COMPTYPE;
                    break;
                case "EVENFLAG": 
                    if (CanAutoLoad(name)) LoadByKey(); 
                    objVal = _addressRangeBaseData.EVENFLAG;
                    break;
                case "MODBY": 
                    if (CanAutoLoad(name)) LoadByKey(); 
                    objVal = _addressRangeBaseData.MODBY;
                    break;
                case "MODDTTM": 
                    if (CanAutoLoad(name)) LoadByKey(); 
                    objVal = _addressRangeBaseData.MODDTTM;
                    break;
                case "RNGEKEY": 
                    objVal = _addressRangeBaseData.RNGEKEY;
                    break;
                default:
                    objVal = base.GetDataValue(name);
                    break;
            }
       
            return objVal;
        }

        private static object m_SchemaTableSync = new object();

        //Database table/view schema Information
        protected static SchemaTable m_SchemaTable = null;

        //find all the "foreign key" relationship in the SchemaTable
        //if can't find , return Result.Fail
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;

            // check relationship
            if (!oFKRelationships.ContainsKey("FK_COMPRNGE_ADDRKEY1"))
            {
                CRelation relationship = new CRelation();
                relationship.Name = "FK_COMPRNGE_ADDRKEY";
                relationship.FromProdFamAndTable = "AssetManagement.COMPRNGE";
                relationship.FromKey = "ADDRKEY";
                relationship.ToProdFamAndTable = "Property.ADDRESS";
                relationship.ToKey = "ADDRKEY";
                relationship.CommonID = "AddressRanges";
                oFKRelationships.Add("FK_COMPRNGE_ADDRKEY1", relationship);
            }
            if (!oFKRelationships.ContainsKey("FK_COMPRNGE_COMPKEY1"))
            {
                CRelation relationship = new CRelation();
                relationship.Name = "FK_COMPRNGE_COMPKEY";
                relationship.FromProdFamAndTable = "AssetManagement.COMPRNGE";
                relationship.FromKey = "COMPKEY";
                relationship.ToProdFamAndTable = "AssetManagement.COMP";
                relationship.ToKey = "COMPKEY";
                relationship.CommonID = "AddressRanges";
                oFKRelationships.Add("FK_COMPRNGE_COMPKEY1", relationship);
            }
            return result;
        } //public static Result GetFKRelationships

        //return SchemaTable of this component
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();

                        //compose SchemaTable
                        oTable.Name = "COMPRNGE";
                        oTable.Owner = "AssetManagement";
                        oTable.CommonID = "AddressRange";
                        oTable.ProductFamily = "AssetManagement";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.AssetManagement.AddressRange";
                        oTable.TableType = TableType.Table;

                        SchemaColumn oSchemaColumn;
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "ADDBY";
                        oSchemaColumn.CommonID = "AddedBy";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 30;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = @"";
                        oSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "ADDDTTM";
                        oSchemaColumn.CommonID = "AddedDateTime";
                        oSchemaColumn.DataType = "T";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 0;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = @"GETDATE()";
                        oSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "ADDRKEY";
                        oSchemaColumn.CommonID = "Address";
                        oSchemaColumn.DataType = "I";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 0;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = @"1";
                        oSchemaColumn.HasCheckConstraint = false;
                        oSchemaColumn.FKey = "Property.ADDRESS";
                        oSchemaColumn.FKeyAsCommonID = "Property.Address";
                        oSchemaColumn.FKeyColName = "ADDRKEY";
                        oTable.Columns.Add("ADDRKEY", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "ADDRQUAL";
                        oSchemaColumn.CommonID = "AddressQualifier";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 300;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = @"";
                        oSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDRQUAL", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "COMPKEY";
                        oSchemaColumn.CommonID = "Asset";
                        oSchemaColumn.DataType = "I";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 0;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = @"1";
                        oSchemaColumn.HasCheckConstraint = false;
                        oSchemaColumn.FKey = "AssetManagement.COMP";
                        oSchemaColumn.FKeyAsCommonID = "AssetManagement.Asset";
                        oSchemaColumn.FKeyColName = "COMPKEY";
                        oTable.Columns.Add("COMPKEY", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "COMPTYPE";
                        oSchemaColumn.CommonID = "AssetType";
                        oSchemaColumn.DataType = "I";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 0;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = @"";
                        oSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("COMPTYPE", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "EVENFLAG";
                        oSchemaColumn.CommonID = "IsEvenRange";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 1;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = @"";
                        oSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("EVENFLAG", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "MODBY";
                        oSchemaColumn.CommonID = "LastModifiedBy";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 30;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = @"";
                        oSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "MODDTTM";
                        oSchemaColumn.CommonID = "LastModifiedDateTime";
                        oSchemaColumn.DataType = "T";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 0;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = @"";
                        oSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oSchemaColumn);
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "RNGEKEY";
                        oSchemaColumn.CommonID = "RangeAddressKey";
                        oSchemaColumn.DataType = "I";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 0;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = @"";
                        oSchemaColumn.HasCheckConstraint = false;
                        oSchemaColumn.Key = "PRIMARY";
                        oSchemaColumn.RefTable = "ZEQ_COMPRNGE";
                        oTable.PrimaryKeyColl.Add("RNGEKEY");
                        oTable.Columns.Add("RNGEKEY", oSchemaColumn);

                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        } //public static Result GetSchemaTable 

        //find the tablename for the child collection property based on the FKCommonID
        //if can't find, return null
        /// <summary>
        /// Queries the Schema Table and gets the name of the table of the ChildCollectionProperty specified by sFKCommonID
        /// </summary>
        /// <param name="sFKCommonID">Common Id of the ChildCollectionProperty</param>
        /// <returns>Table Name or null if not found</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        } //public static string GetTableNameOfChildCollection(string sFKCommonID)

        //return the SchemaTable of this component includes its base class
        //it's used for create dynamic object and set value from XML
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {
                result = AppendParentClassColumnsToSchema (ref oTable);
            }
            return result;
        }

        //set the value of the property based on property name
        //used for create dynamic object and set value from XML
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch(name.ToUpper())			
            {
                case "ADDBY": 
                    if (CanAutoLoad(name)) LoadByKey(); 
                    if (value is string)
                    {
                        if ((string)value != _addressRangeBaseData.ADDBY)
                        {
                            _addressRangeBaseData.SetDirty("ADDBY");
                            _addressRangeBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _addressRangeBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _addressRangeBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _addressRangeBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM": 
                    if (CanAutoLoad(name)) LoadByKey(); 
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _addressRangeBaseData.ADDDTTM)
                        {
                            _addressRangeBaseData.SetDirty("ADDDTTM");
                            _addressRangeBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _addressRangeBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _addressRangeBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _addressRangeBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "ADDRKEY": 
                    if (CanAutoLoad(name)) LoadByKey(); 
                    if (value is int)
                    {
                        if ((int)value != _addressRangeBaseData.ADDRKEY)
                        {
                            _addressRangeBaseData.SetDirty("ADDRKEY");
                            _addressRangeBaseData.ADDRKEY = (int)value;
                            InternalOnPropertyChanged("ADDRKEY", _addressRangeBaseData.ADDRKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _addressRangeBaseData.SetNull("ADDRKEY");
                        }
                        else
                        {
                            _addressRangeBaseData.SetNotNull("ADDRKEY");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "ADDRQUAL": 
                    if (CanAutoLoad(name)) LoadByKey(); 
                    if (value is string)
                    {
                        if ((string)value != _addressRangeBaseData.ADDRQUAL)
                        {
                            _addressRangeBaseData.SetDirty("ADDRQUAL");
                            _addressRangeBaseData.ADDRQUAL = (string)value;
                            InternalOnPropertyChanged("ADDRQUAL", _addressRangeBaseData.ADDRQUAL);
                        }
                        if (IsEmptyValue(value))
                        {
                            _addressRangeBaseData.SetNull("ADDRQUAL");
                        }
                        else
                        {
                            _addressRangeBaseData.SetNotNull("ADDRQUAL");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "COMPKEY": 
                    if (CanAutoLoad(name)) LoadByKey(); 
                    if (value is int)
                    {
                        if ((int)value != _addressRangeBaseData.COMPKEY)
                        {
                            _addressRangeBaseData.SetDirty("COMPKEY");
                            _addressRangeBaseData.COMPKEY = (int)value;
                            InternalOnPropertyChanged("COMPKEY", _addressRangeBaseData.COMPKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _addressRangeBaseData.SetNull("COMPKEY");
                        }
                        else
                        {
                            _addressRangeBaseData.SetNotNull("COMPKEY");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "COMPTYPE": 
                    if (CanAutoLoad(name)) LoadByKey(); 
                    if (value is int)
                    {
                        if ((int)value != _addressRangeBaseData.COMPTYPE)
                        {
                            _addressRangeBaseData.SetDirty("COMPTYPE");
                            _addressRangeBaseData.COMPTYPE = (int)value;
                            InternalOnPropertyChanged("COMPTYPE", _addressRangeBaseData.COMPTYPE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _addressRangeBaseData.SetNull("COMPTYPE");
                        }
                        else
                        {
                            _addressRangeBaseData.SetNotNull("COMPTYPE");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "EVENFLAG": 
                    if (CanAutoLoad(name)) LoadByKey(); 
                    if (value is string)
                    {
                        if ((string)value != _addressRangeBaseData.EVENFLAG)
                        {
                            _addressRangeBaseData.SetDirty("EVENFLAG");
                            _addressRangeBaseData.EVENFLAG = (string)value;
                            InternalOnPropertyChanged("EVENFLAG", _addressRangeBaseData.EVENFLAG);
                        }
                        if (IsEmptyValue(value))
                        {
                            _addressRangeBaseData.SetNull("EVENFLAG");
                        }
                        else
                        {
                            _addressRangeBaseData.SetNotNull("EVENFLAG");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "MODBY": 
                    if (CanAutoLoad(name)) LoadByKey(); 
                    if (value is string)
                    {
                        if ((string)value != _addressRangeBaseData.MODBY)
                        {
                            _addressRangeBaseData.SetDirty("MODBY");
                            _addressRangeBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _addressRangeBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _addressRangeBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _addressRangeBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM": 
                    if (CanAutoLoad(name)) LoadByKey(); 
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _addressRangeBaseData.MODDTTM)
                        {
                            _addressRangeBaseData.SetDirty("MODDTTM");
                            _addressRangeBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _addressRangeBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _addressRangeBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _addressRangeBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "RNGEKEY": 
                    if (value is int)
                    {
                        if ((int)value != _addressRangeBaseData.RNGEKEY)
                        {
                            _addressRangeBaseData.SetDirty("RNGEKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _addressRangeBaseData.RNGEKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("RNGEKEY", _addressRangeBaseData.RNGEKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _addressRangeBaseData.SetNull("RNGEKEY");
                        }
                        else
                        {
                            _addressRangeBaseData.SetNotNull("RNGEKEY");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                default:
                    result = base.SetDataValue (name, value);
                    break;
            }

            return result;
        }
			
        //reset all data value to the default values
        public override void SetDefaultValues ()
        {
            _addressRangeBaseData.ADDBY = NullDefault.StringDefault;
            _addressRangeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _addressRangeBaseData.ADDRKEY = NullDefault.IntDefault;
            _addressRangeBaseData.ADDRQUAL = NullDefault.StringDefault;
            _addressRangeBaseData.COMPKEY = NullDefault.IntDefault;
            _addressRangeBaseData.COMPTYPE = NullDefault.IntDefault;
            _addressRangeBaseData.EVENFLAG = NullDefault.StringDefault;
            _addressRangeBaseData.MODBY = NullDefault.StringDefault;
            _addressRangeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _addressRangeBaseData.RNGEKEY = NullDefault.IntDefault;

            base.SetDefaultValues();
        }
    }
}
