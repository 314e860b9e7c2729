//---------------------------------------------------------------------
// Version: 8.4.0.0
//
// Description: Collection of GroupInspectionContractorCost objects.
//
//---------------------------------------------------------------------
namespace Welririx.AssetManagement
{
    #region Using directives

    using System;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.CodeDom.Compiler;

    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    using Welririx.Core.Data.Search;
    using Welririx.Core.Business;
    using Welririx.Core.Serialization;
    using Welririx.Core.Attributes;
    using Welririx.Core.LogManager;
    using Welririx.Core.Customizations;
    using Welririx.Core.Localization;
    using Welririx.Core.Utilities;

    #endregion Using directives

    /// <summary>
    /// Provides a strong-typed collection of <see cref="GroupInspectionContractorCost"/> objects.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class GroupInspectionContractorCostCollectionBase : Welririx.Core.Business.ComponentCollection,
        IGroupInspectionContractorCostCollectionBase
    {
        #region Data

        /// <summary>
        /// Provides a strong-typed value object to represent a System.Data.DataSource.
        /// </summary>
        private GroupInspectionContractorCostBase.GroupInspectionContractorCostBaseData _groupInspectionContractorCostBaseData = new GroupInspectionContractorCostBase.GroupInspectionContractorCostBaseData();

        #endregion

        #region Constructors and cloning methods

        /// <summary>
        /// Constructs a new GroupInspectionContractorCostCollectionBase object.
        /// </summary>
        public GroupInspectionContractorCostCollectionBase()
        {
            this.m_sTableName = "GRPINSPCOSTCONT";
            // Column descriptors.
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "COSTKEY"));

            this.ParentLinkages.Add(new DBParentLinkage("GRPINSPKEY", "GROUPINSPKEY", "GROUPINSP"));
            this.SetDefaultValues();
        }

        /// <summary>
        /// Constructor required by .NET serialization
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public GroupInspectionContractorCostCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.m_sTableName = "GRPINSPCOSTCONT";
            // Column descriptors.
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "COSTKEY"));

            this.ParentLinkages.Add(new DBParentLinkage("GRPINSPKEY", "GROUPINSPKEY", "GROUPINSP"));
            this.SetDefaultValues();
        }


        #endregion  // Constructors and cloning methods

        #region Public interfaces: IGroupInspectionContractorCostCollectionBase

        #region Welririx.Core.CollectionBase overries

        /// <summary>
        /// This property returns the full moniker path for the child GroupInspectionContractorCost components.
        /// </summary>
        protected override string ChildMoniker
        {
            get
            { 
                return "Welririx.AssetManagement.GroupInspectionContractorCost";
            }
        }

        #endregion

		#region Strongly typed properties - GroupInspectionContractorCost

		/// <summary>
        /// Gets or sets the value of the CTRACLIKEY column in the underlying table
        /// as a <see cref="int"/> data type.
        /// </summary>
        public virtual int ContractLineItem 
		{
            get 
			{
                if (CanAutoLoad("CTRACLIKEY"))
                {
                    base.LoadByKey();
                }
                return _groupInspectionContractorCostBaseData.CTRACLIKEY;
			}
			set
            {
                if (CanAutoLoad("CTRACLIKEY"))
                {
                    base.LoadByKey();
                }
                bool onPropertyChanged = false;

				if (_groupInspectionContractorCostBaseData.CTRACLIKEY != value)
                {
                    _groupInspectionContractorCostBaseData.SetDirty("CTRACLIKEY");
                    onPropertyChanged = true;
                }
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    // The "EmptyValue" of a field is passed in, nullify the 
                    // field in that case.
                    _groupInspectionContractorCostBaseData.SetNull("CTRACLIKEY");
                    _groupInspectionContractorCostBaseData.CTRACLIKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _groupInspectionContractorCostBaseData.SetNotNull("CTRACLIKEY");
                    _groupInspectionContractorCostBaseData.CTRACLIKEY = value;
                }
                if(onPropertyChanged)
                {
                    InternalOnPropertyChanged("CTRACLIKEY", _groupInspectionContractorCostBaseData.CTRACLIKEY);
                }
            }
		}

		/// <summary>
        /// Gets or sets the value of the CONTACT column in the underlying table
        /// as a <see cref="int"/> data type.
        /// </summary>
        public virtual int ContractorContact 
		{
            get 
			{
                if (CanAutoLoad("CONTACT"))
                {
                    base.LoadByKey();
                }
                return _groupInspectionContractorCostBaseData.CONTACT;
			}
			set
            {
                if (CanAutoLoad("CONTACT"))
                {
                    base.LoadByKey();
                }
                bool onPropertyChanged = false;

				if (_groupInspectionContractorCostBaseData.CONTACT != value)
                {
                    _groupInspectionContractorCostBaseData.SetDirty("CONTACT");
                    onPropertyChanged = true;
                }
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    // The "EmptyValue" of a field is passed in, nullify the 
                    // field in that case.
                    _groupInspectionContractorCostBaseData.SetNull("CONTACT");
                    _groupInspectionContractorCostBaseData.CONTACT = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _groupInspectionContractorCostBaseData.SetNotNull("CONTACT");
                    _groupInspectionContractorCostBaseData.CONTACT = value;
                }
                if(onPropertyChanged)
                {
                    InternalOnPropertyChanged("CONTACT", _groupInspectionContractorCostBaseData.CONTACT);
                }
            }
		}

		/// <summary>
        /// Gets or sets the value of the RATEKEY column in the underlying table
        /// as a <see cref="int"/> data type.
        /// </summary>
        public virtual int ContractRate 
		{
            get 
			{
                if (CanAutoLoad("RATEKEY"))
                {
                    base.LoadByKey();
                }
                return _groupInspectionContractorCostBaseData.RATEKEY;
			}
			set
            {
                if (CanAutoLoad("RATEKEY"))
                {
                    base.LoadByKey();
                }
                bool onPropertyChanged = false;

				if (_groupInspectionContractorCostBaseData.RATEKEY != value)
                {
                    _groupInspectionContractorCostBaseData.SetDirty("RATEKEY");
                    onPropertyChanged = true;
                }
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    // The "EmptyValue" of a field is passed in, nullify the 
                    // field in that case.
                    _groupInspectionContractorCostBaseData.SetNull("RATEKEY");
                    _groupInspectionContractorCostBaseData.RATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _groupInspectionContractorCostBaseData.SetNotNull("RATEKEY");
                    _groupInspectionContractorCostBaseData.RATEKEY = value;
                }
                if(onPropertyChanged)
                {
                    InternalOnPropertyChanged("RATEKEY", _groupInspectionContractorCostBaseData.RATEKEY);
                }
            }
		}

		/// <summary>
        /// Gets or sets the value of the COSTKEY column in the underlying table
        /// as a <see cref="int"/> data type.
        /// </summary>
        public virtual int CostKey
		{
            get 
			{
                return _groupInspectionContractorCostBaseData.COSTKEY;
			}
			set
            {
                bool notifyParent = false;
                bool onPropertyChanged = false;

				if (_groupInspectionContractorCostBaseData.COSTKEY != value)
                {
                    _groupInspectionContractorCostBaseData.SetDirty("COSTKEY");
                    onPropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    notifyParent = true;
                }
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    // The "EmptyValue" of a field is passed in, nullify the 
                    // field in that case.
                    _groupInspectionContractorCostBaseData.SetNull("COSTKEY");
                    _groupInspectionContractorCostBaseData.COSTKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _groupInspectionContractorCostBaseData.SetNotNull("COSTKEY");
                    _groupInspectionContractorCostBaseData.COSTKEY = value;
                }
                if (notifyParent)
                {
                    NotifyParent();
                }
                if(onPropertyChanged)
                {
                    InternalOnPropertyChanged("COSTKEY", _groupInspectionContractorCostBaseData.COSTKEY);
                }
            }
		}

		/// <summary>
        /// Gets or sets the value of the DSTBGTKEY column in the underlying table
        /// as a <see cref="int"/> data type.
        /// </summary>
        public virtual int DestinationBudgetKey 
		{
            get 
			{
                if (CanAutoLoad("DSTBGTKEY"))
                {
                    base.LoadByKey();
                }
                return _groupInspectionContractorCostBaseData.DSTBGTKEY;
			}
			set
            {
                if (CanAutoLoad("DSTBGTKEY"))
                {
                    base.LoadByKey();
                }
                bool onPropertyChanged = false;

				if (_groupInspectionContractorCostBaseData.DSTBGTKEY != value)
                {
                    _groupInspectionContractorCostBaseData.SetDirty("DSTBGTKEY");
                    onPropertyChanged = true;
                }
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    // The "EmptyValue" of a field is passed in, nullify the 
                    // field in that case.
                    _groupInspectionContractorCostBaseData.SetNull("DSTBGTKEY");
                    _groupInspectionContractorCostBaseData.DSTBGTKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _groupInspectionContractorCostBaseData.SetNotNull("DSTBGTKEY");
                    _groupInspectionContractorCostBaseData.DSTBGTKEY = value;
                }
                if(onPropertyChanged)
                {
                    InternalOnPropertyChanged("DSTBGTKEY", _groupInspectionContractorCostBaseData.DSTBGTKEY);
                }
            }
		}

		/// <summary>
        /// Gets or sets the value of the GRPINSPKEY column in the underlying table
        /// as a <see cref="int"/> data type.
        /// </summary>
        public virtual int GroupInspection 
		{
            get 
			{
                if (CanAutoLoad("GRPINSPKEY"))
                {
                    base.LoadByKey();
                }
                return _groupInspectionContractorCostBaseData.GRPINSPKEY;
			}
			set
            {
                if (CanAutoLoad("GRPINSPKEY"))
                {
                    base.LoadByKey();
                }
                bool onPropertyChanged = false;

				if (_groupInspectionContractorCostBaseData.GRPINSPKEY != value)
                {
                    _groupInspectionContractorCostBaseData.SetDirty("GRPINSPKEY");
                    onPropertyChanged = true;
                }
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    // The "EmptyValue" of a field is passed in, nullify the 
                    // field in that case.
                    _groupInspectionContractorCostBaseData.SetNull("GRPINSPKEY");
                    _groupInspectionContractorCostBaseData.GRPINSPKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _groupInspectionContractorCostBaseData.SetNotNull("GRPINSPKEY");
                    _groupInspectionContractorCostBaseData.GRPINSPKEY = value;
                }
                if(onPropertyChanged)
                {
                    InternalOnPropertyChanged("GRPINSPKEY", _groupInspectionContractorCostBaseData.GRPINSPKEY);
                }
            }
		}

		/// <summary>
        /// Gets or sets the value of the SRCBGTKEY column in the underlying table
        /// as a <see cref="int"/> data type.
        /// </summary>
        public virtual int SourceBudgetKey 
		{
            get 
			{
                if (CanAutoLoad("SRCBGTKEY"))
                {
                    base.LoadByKey();
                }
                return _groupInspectionContractorCostBaseData.SRCBGTKEY;
			}
			set
            {
                if (CanAutoLoad("SRCBGTKEY"))
                {
                    base.LoadByKey();
                }
                bool onPropertyChanged = false;

				if (_groupInspectionContractorCostBaseData.SRCBGTKEY != value)
                {
                    _groupInspectionContractorCostBaseData.SetDirty("SRCBGTKEY");
                    onPropertyChanged = true;
                }
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    // The "EmptyValue" of a field is passed in, nullify the 
                    // field in that case.
                    _groupInspectionContractorCostBaseData.SetNull("SRCBGTKEY");
                    _groupInspectionContractorCostBaseData.SRCBGTKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _groupInspectionContractorCostBaseData.SetNotNull("SRCBGTKEY");
                    _groupInspectionContractorCostBaseData.SRCBGTKEY = value;
                }
                if(onPropertyChanged)
                {
                    InternalOnPropertyChanged("SRCBGTKEY", _groupInspectionContractorCostBaseData.SRCBGTKEY);
                }
            }
		}

		/// <summary>
        /// Gets or sets the value of the UOM column in the underlying table
        /// as a <see cref="string"/> data type.
        /// </summary>
        public virtual string UnitOfMeasure
		{
            get 
			{
                if (CanAutoLoad("UOM"))
                {
                    base.LoadByKey();
                }
                return _groupInspectionContractorCostBaseData.UOM;
			}
			set
            {
                if (CanAutoLoad("UOM"))
                {
                    base.LoadByKey();
                }
                bool onPropertyChanged = false;

				if (_groupInspectionContractorCostBaseData.UOM != value)
                {
                    _groupInspectionContractorCostBaseData.SetDirty("UOM");
                    onPropertyChanged = true;
                }
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    // The "EmptyValue" of a field is passed in, nullify the 
                    // field in that case.
                    _groupInspectionContractorCostBaseData.SetNull("UOM");
                    _groupInspectionContractorCostBaseData.UOM = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    _groupInspectionContractorCostBaseData.SetNotNull("UOM");
                    _groupInspectionContractorCostBaseData.UOM = value;
                }
                if(onPropertyChanged)
                {
                    InternalOnPropertyChanged("UOM", _groupInspectionContractorCostBaseData.UOM);
                }
			}
		}

		#endregion // Strongly typed properties

        /// <summary>Gets a value indicating which product component a specific component collection belongs too.
        /// <para>Inherited from Welririx.Core.ComponentCollection.SystemLicense.</para>
        /// </summary>
        /// <value>The product component that a specific component collection belongs too.</value>
        public override string SystemLicense
        {
            get
            {
                return "Asset Management";
            }
        }

        #endregion // Public interfaces: IGroupInspectionContractorCostCollectionBase

        #region Overridden components

        /// <summary>Gets the code generation data store associated with the current collection.
        /// <para>Inherited from Welririx.Core.ComponentCollection.UnderlyingDataStore.</para>
        /// </summary>
        /// <value>An Welririx.Core.Business.IComponentData interface representing the code generation data store.</value>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _groupInspectionContractorCostBaseData;
            }
        }

        /// <summary>Internal method used to get a data value, based on schema name.</summary>
        /// <param name="name">Name of data column.</param>
        /// <returns>Data value associated with the data column.</returns>
        public override object GetDataValue(string name)
        {
            object returnVal = null;
            switch(name.ToUpper())
            {
				case "CONTACT" :
                    if (CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    returnVal = _groupInspectionContractorCostBaseData.CONTACT;
                    break;
				case "COSTKEY" :
                    returnVal = _groupInspectionContractorCostBaseData.COSTKEY;
                    break;
				case "CTRACLIKEY" :
                    if (CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    returnVal = _groupInspectionContractorCostBaseData.CTRACLIKEY;
                    break;
				case "DSTBGTKEY" :
                    if (CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    returnVal = _groupInspectionContractorCostBaseData.DSTBGTKEY;
                    break;
				case "GRPINSPKEY" :
                    if (CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    returnVal = _groupInspectionContractorCostBaseData.GRPINSPKEY;
                    break;
				case "RATEKEY" :
                    if (CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    returnVal = _groupInspectionContractorCostBaseData.RATEKEY;
                    break;
				case "SRCBGTKEY" :
                    if (CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    returnVal = _groupInspectionContractorCostBaseData.SRCBGTKEY;
                    break;
				case "UOM" :
                    if (CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    returnVal = _groupInspectionContractorCostBaseData.UOM;
                    break;

                default :
                    returnVal = base.GetDataValue(name);
                    break;
            }

            return returnVal;
        }

        /// <summary>
        /// Internal method used to set the schema information.
        /// </summary>
        /// <returns>
        /// A Welririx.Core.SchemaTable object describing the Component's schema.
        /// </returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return GroupInspectionContractorCostBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Internal method used to set the schema information.
        /// <para>Overridden from Welririx.Core.Component</para>
        /// </summary>
        /// <returns>
        /// A Welririx.Core.Data.SchemaTable object describing the Component's schema.
        /// </returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return GroupInspectionContractorCostBase.GetSchemaTable(out oTable);
        }

        /// <summary>Internal method used to set a data value, based on schema name.</summary>
        /// <param name="name">Name of schema data column.</param>
        /// <param name="value">Data value to use.</param>
        /// <returns>Result error success information.</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result returnVal = Result.Success;
            switch(name.ToUpper())
            {
				case "CONTACT" :
                    if (CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is System.Int32)
                    {
                        if ((int)value != _groupInspectionContractorCostBaseData.CONTACT)
                        {
                            _groupInspectionContractorCostBaseData.SetDirty("CONTACT");
                            _groupInspectionContractorCostBaseData.CONTACT = (int)value;
                            InternalOnPropertyChanged("CONTACT", _groupInspectionContractorCostBaseData.CONTACT);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _groupInspectionContractorCostBaseData.SetNull("CONTACT");
                        }
                        else
                        {
                            _groupInspectionContractorCostBaseData.SetNotNull("CONTACT");
                        }
                    }
                    else
                    {
                        returnVal = new Result (ResultCode.Component_ErrorInvalidValue,
                             ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.Int32", System.Convert.ToString(value)}));
                    }
                    break;
				case "COSTKEY" :
                    if (value is System.Int32)
                    {
						if ((int)value != _groupInspectionContractorCostBaseData.COSTKEY)
                        {
                            _groupInspectionContractorCostBaseData.SetDirty("COSTKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _groupInspectionContractorCostBaseData.COSTKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("COSTKEY", _groupInspectionContractorCostBaseData.COSTKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _groupInspectionContractorCostBaseData.SetNull("COSTKEY");
                        }
                        else
                        {
                            _groupInspectionContractorCostBaseData.SetNotNull("COSTKEY");
                        }
                    }
                    else
                    {
                        returnVal = new Result (ResultCode.Component_ErrorInvalidValue,
                             ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.Int32", System.Convert.ToString(value)}));
                    }
                    break;
				case "CTRACLIKEY" :
                    if (CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is System.Int32)
                    {
                        if ((int)value != _groupInspectionContractorCostBaseData.CTRACLIKEY)
                        {
                            _groupInspectionContractorCostBaseData.SetDirty("CTRACLIKEY");
                            _groupInspectionContractorCostBaseData.CTRACLIKEY = (int)value;
                            InternalOnPropertyChanged("CTRACLIKEY", _groupInspectionContractorCostBaseData.CTRACLIKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _groupInspectionContractorCostBaseData.SetNull("CTRACLIKEY");
                        }
                        else
                        {
                            _groupInspectionContractorCostBaseData.SetNotNull("CTRACLIKEY");
                        }
                    }
                    else
                    {
                        returnVal = new Result (ResultCode.Component_ErrorInvalidValue,
                             ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.Int32", System.Convert.ToString(value)}));
                    }
                    break;
				case "DSTBGTKEY" :
                    if (CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is System.Int32)
                    {
                        if ((int)value != _groupInspectionContractorCostBaseData.DSTBGTKEY)
                        {
                            _groupInspectionContractorCostBaseData.SetDirty("DSTBGTKEY");
                            _groupInspectionContractorCostBaseData.DSTBGTKEY = (int)value;
                            InternalOnPropertyChanged("DSTBGTKEY", _groupInspectionContractorCostBaseData.DSTBGTKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _groupInspectionContractorCostBaseData.SetNull("DSTBGTKEY");
                        }
                        else
                        {
                            _groupInspectionContractorCostBaseData.SetNotNull("DSTBGTKEY");
                        }
                    }
                    else
                    {
                        returnVal = new Result (ResultCode.Component_ErrorInvalidValue,
                             ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.Int32", System.Convert.ToString(value)}));
                    }
                    break;
				case "GRPINSPKEY" :
                    if (CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is System.Int32)
                    {
                        if ((int)value != _groupInspectionContractorCostBaseData.GRPINSPKEY)
                        {
                            _groupInspectionContractorCostBaseData.SetDirty("GRPINSPKEY");
                            _groupInspectionContractorCostBaseData.GRPINSPKEY = (int)value;
                            InternalOnPropertyChanged("GRPINSPKEY", _groupInspectionContractorCostBaseData.GRPINSPKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _groupInspectionContractorCostBaseData.SetNull("GRPINSPKEY");
                        }
                        else
                        {
                            _groupInspectionContractorCostBaseData.SetNotNull("GRPINSPKEY");
                        }
                    }
                    else
                    {
                        returnVal = new Result (ResultCode.Component_ErrorInvalidValue,
                             ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.Int32", System.Convert.ToString(value)}));
                    }
                    break;
				case "RATEKEY" :
                    if (CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is System.Int32)
                    {
                        if ((int)value != _groupInspectionContractorCostBaseData.RATEKEY)
                        {
                            _groupInspectionContractorCostBaseData.SetDirty("RATEKEY");
                            _groupInspectionContractorCostBaseData.RATEKEY = (int)value;
                            InternalOnPropertyChanged("RATEKEY", _groupInspectionContractorCostBaseData.RATEKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _groupInspectionContractorCostBaseData.SetNull("RATEKEY");
                        }
                        else
                        {
                            _groupInspectionContractorCostBaseData.SetNotNull("RATEKEY");
                        }
                    }
                    else
                    {
                        returnVal = new Result (ResultCode.Component_ErrorInvalidValue,
                             ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.Int32", System.Convert.ToString(value)}));
                    }
                    break;
				case "SRCBGTKEY" :
                    if (CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is System.Int32)
                    {
                        if ((int)value != _groupInspectionContractorCostBaseData.SRCBGTKEY)
                        {
                            _groupInspectionContractorCostBaseData.SetDirty("SRCBGTKEY");
                            _groupInspectionContractorCostBaseData.SRCBGTKEY = (int)value;
                            InternalOnPropertyChanged("SRCBGTKEY", _groupInspectionContractorCostBaseData.SRCBGTKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _groupInspectionContractorCostBaseData.SetNull("SRCBGTKEY");
                        }
                        else
                        {
                            _groupInspectionContractorCostBaseData.SetNotNull("SRCBGTKEY");
                        }
                    }
                    else
                    {
                        returnVal = new Result (ResultCode.Component_ErrorInvalidValue,
                             ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.Int32", System.Convert.ToString(value)}));
                    }
                    break;
				case "UOM" :
                    if (CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is System.String)
                    {
                        if ((string)value != _groupInspectionContractorCostBaseData.UOM)
                        {
                            _groupInspectionContractorCostBaseData.SetDirty("UOM");
                            _groupInspectionContractorCostBaseData.UOM = (string)value;
                            InternalOnPropertyChanged("UOM", _groupInspectionContractorCostBaseData.UOM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _groupInspectionContractorCostBaseData.SetNull("UOM");
                        }
                        else
                        {
                            _groupInspectionContractorCostBaseData.SetNotNull("UOM");
                        }
                    }
                    else
                    {
                        returnVal = new Result (ResultCode.Component_ErrorInvalidValue,
                             ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String", System.Convert.ToString(value)}));
                    }
                    break;

                default :
                    returnVal = base.SetDataValue(name, value);
                    break;
            }
            
            return returnVal;
        }

        /// <summary>
        /// Set all the data associated with the component's columns to default (empty) values
        /// as defined in Welririx.Core.Business.NullDefault.
        /// </summary>
        public override void SetDefaultValues()
        {
				_groupInspectionContractorCostBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;

                _groupInspectionContractorCostBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;

                _groupInspectionContractorCostBaseData.CHRGDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;

                _groupInspectionContractorCostBaseData.CHRGDTTMTO = Welririx.Core.Business.NullDefault.DateTimeDefault;

                _groupInspectionContractorCostBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;

                _groupInspectionContractorCostBaseData.CONTACT = Welririx.Core.Business.NullDefault.IntDefault;

                _groupInspectionContractorCostBaseData.COSTKEY = Welririx.Core.Business.NullDefault.IntDefault;

                _groupInspectionContractorCostBaseData.CTRACLIKEY = Welririx.Core.Business.NullDefault.IntDefault;

                _groupInspectionContractorCostBaseData.CTRACTKEY = Welririx.Core.Business.NullDefault.IntDefault;

                _groupInspectionContractorCostBaseData.DSTBGTKEY = Welririx.Core.Business.NullDefault.IntDefault;

                _groupInspectionContractorCostBaseData.GRPINSPKEY = Welririx.Core.Business.NullDefault.IntDefault;

				_groupInspectionContractorCostBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;

                _groupInspectionContractorCostBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;

                _groupInspectionContractorCostBaseData.RATE = Welririx.Core.Business.NullDefault.DecimalDefault;

                _groupInspectionContractorCostBaseData.RATEKEY = Welririx.Core.Business.NullDefault.IntDefault;

                _groupInspectionContractorCostBaseData.SRCBGTKEY = Welririx.Core.Business.NullDefault.IntDefault;

                _groupInspectionContractorCostBaseData.TOTCOST = Welririx.Core.Business.NullDefault.DecimalDefault;

				_groupInspectionContractorCostBaseData.UOM = Welririx.Core.Business.NullDefault.StringDefault;

                _groupInspectionContractorCostBaseData.USAGE = Welririx.Core.Business.NullDefault.DoubleDefault;

            base.SetDefaultValues();
        }

        #endregion


    }

    /// <summary>
    /// Provides a strong-typed collection of <see cref="GroupInspectionContractorCost"/> objects.
    /// </summary>
    [Serializable()]
    public class GroupInspectionContractorCostCollection : GroupInspectionContractorCostCollectionBase,
        IGroupInspectionContractorCostCollection
    {

        #region Constructors and cloning methods

        /// <summary>
        /// Constructs a new GroupInspectionContractorCostCollection object.
        /// </summary>
        public GroupInspectionContractorCostCollection() : base()
        {}

        /// <summary>
        /// Constructor required by .NET serialization
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public GroupInspectionContractorCostCollection(SerializationInfo info, StreamingContext context)
            : base(info, context) {}

        #endregion  // Constructors and cloning methods
    }
}
