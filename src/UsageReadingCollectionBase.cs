using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Attachments;

namespace Welririx.AssetManagement
{
    ///<summary>
    /// The UsageReadingCollectionBase class is designed for working with collections of Usage Readings.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCode("Example Vendor - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class UsageReadingCollectionBase : ComponentCollection, IUsageReadingCollectionBase
    {
        #region Private Members
        private UsageReadingBase.UsageReadingBaseData _usageReadingBaseData = new UsageReadingBase.UsageReadingBaseData();
        #endregion
            
        #region Constructors and Destructors

        /// <summary>
        /// Construct a new UsageReadingCollectionBase.
        /// </summary>
        public UsageReadingCollectionBase()
        {
            m_sTableName = "USGREADING";
            this.KeyColumns.Add(new DBRef(m_sTableName, "USGREADINGKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
            this.ParentLinkages.Add(new DBParentLinkage("GROUPPROJECT", "GRPPROJKEY", "GRPPROJ"));
            this.ParentLinkages.Add(new DBParentLinkage("SERVICEREQUEST", "SERVNO", "CUSTPROB"));
            
            SetDefaultValues();
        }
        
        /// <summary>For serialization purposes</summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
        public UsageReadingCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "USGREADING";
            this.KeyColumns.Add(new DBRef(m_sTableName, "USGREADINGKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
            this.ParentLinkages.Add(new DBParentLinkage("GROUPPROJECT", "GRPPROJKEY", "GRPPROJ"));
            this.ParentLinkages.Add(new DBParentLinkage("SERVICEREQUEST", "SERVNO", "CUSTPROB"));

            SetDefaultValues();
        }
        #endregion

        #region Components

        /// <summary> Retrieve the CHILD component moniker </summary>
        ///
        /// <returns> Child component moniker </returns>
        protected override string ChildMoniker
        {
            get { return "Welririx.AssetManagement.UsageReading"; }
        }


        #endregion

        #region Public Properties

        /// <summary>
        /// The System License this Business Object belongs to.
        /// </summary>
        public override string SystemLicense
        {
			get { return "Asset Management"; }
        }

        #region Public Virtual Properties

        /// <summary>
		/// Supports COMP.COMPKEY
		/// </summary>
		public virtual int Asset 
        {
            get 
            {
                if (CanAutoLoad("COMPKEY")) LoadByKey();
                return _usageReadingBaseData.COMPKEY; 
            }
            set 
            {
                if (CanAutoLoad("COMPKEY")) LoadByKey();
                bool hasChanged = false;
                if (_usageReadingBaseData.COMPKEY != value)
                {
                    _usageReadingBaseData.SetDirty("COMPKEY");
                    hasChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _usageReadingBaseData.SetNull("COMPKEY");
                    _usageReadingBaseData.COMPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _usageReadingBaseData.SetNotNull("COMPKEY");
                    _usageReadingBaseData.COMPKEY = value;
                }
                if (hasChanged)
                {
                    InternalOnPropertyChanged("COMPKEY", _usageReadingBaseData.COMPKEY);
                }
            }
        }

        /// <summary>
		/// Supports GRPPROJ.GRPPROJKEY
		/// </summary>
		public virtual int GroupProject 
        {
            get 
            {
                if (CanAutoLoad("GROUPPROJECT")) LoadByKey();
                return _usageReadingBaseData.GROUPPROJECT; 
            }
            set 
            {
                if (CanAutoLoad("GROUPPROJECT")) LoadByKey();
                bool hasChanged = false;
                if (_usageReadingBaseData.GROUPPROJECT != value)
                {
                    _usageReadingBaseData.SetDirty("GROUPPROJECT");
                    hasChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _usageReadingBaseData.SetNull("GROUPPROJECT");
                    _usageReadingBaseData.GROUPPROJECT = NullDefault.IntDefault;
                }
                else
                {
                    _usageReadingBaseData.SetNotNull("GROUPPROJECT");
                    _usageReadingBaseData.GROUPPROJECT = value;
                }
                if (hasChanged)
                {
                    InternalOnPropertyChanged("GROUPPROJECT", _usageReadingBaseData.GROUPPROJECT);
                }
            }
        }

        /// <summary>
		/// Supports CUSTPROB.SERVNO
		/// </summary>
		public virtual int ServiceRequest 
        {
            get 
            {
                if (CanAutoLoad("SERVICEREQUEST")) LoadByKey();
                return _usageReadingBaseData.SERVICEREQUEST; 
            }
            set 
            {
                if (CanAutoLoad("SERVICEREQUEST")) LoadByKey();
                bool hasChanged = false;
                if (_usageReadingBaseData.SERVICEREQUEST != value)
                {
                    _usageReadingBaseData.SetDirty("SERVICEREQUEST");
                    hasChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _usageReadingBaseData.SetNull("SERVICEREQUEST");
                    _usageReadingBaseData.SERVICEREQUEST = NullDefault.IntDefault;
                }
                else
                {
                    _usageReadingBaseData.SetNotNull("SERVICEREQUEST");
                    _usageReadingBaseData.SERVICEREQUEST = value;
                }
                if (hasChanged)
                {
                    InternalOnPropertyChanged("SERVICEREQUEST", _usageReadingBaseData.SERVICEREQUEST);
                }
            }
        }

        /// <summary>
		/// Supports USGREADING.USGREADINGKEY
		/// </summary>
		public virtual int UsageReadingKey 
        {
            get 
            { 
                return _usageReadingBaseData.USGREADINGKEY; 
            }
            set 
            {
                bool bKeyChanged = false;
                bool hasChanged = false;
                if (_usageReadingBaseData.USGREADINGKEY != value)
                {
                    _usageReadingBaseData.SetDirty("USGREADINGKEY");
                    hasChanged = true;
                    base.IsValid = false;
					base.IsLoaded = false;
                	bKeyChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _usageReadingBaseData.SetNull("USGREADINGKEY");
                    _usageReadingBaseData.USGREADINGKEY = NullDefault.IntDefault;
                }
                else
                {
                    _usageReadingBaseData.SetNotNull("USGREADINGKEY");
                    _usageReadingBaseData.USGREADINGKEY = value;
                }
                if (bKeyChanged)
                {
                    NotifyParent();
                }
                if (hasChanged)
                {
                    InternalOnPropertyChanged("USGREADINGKEY", _usageReadingBaseData.USGREADINGKEY);
                }
            }
        }

        /// <summary>
		/// Supports WORKORDER.HISTKEY
		/// </summary>
		public virtual int WorkOrder 
        {
            get 
            {
                if (CanAutoLoad("HISTKEY")) LoadByKey();
                return _usageReadingBaseData.HISTKEY; 
            }
            set 
            {
                if (CanAutoLoad("HISTKEY")) LoadByKey();
                bool hasChanged = false;
                if (_usageReadingBaseData.HISTKEY != value)
                {
                    _usageReadingBaseData.SetDirty("HISTKEY");
                    hasChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _usageReadingBaseData.SetNull("HISTKEY");
                    _usageReadingBaseData.HISTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _usageReadingBaseData.SetNotNull("HISTKEY");
                    _usageReadingBaseData.HISTKEY = value;
                }
                if (hasChanged)
                {
                    InternalOnPropertyChanged("HISTKEY", _usageReadingBaseData.HISTKEY);
                }
            }
        }
        #endregion

        #endregion

        #region Public Methods

        #region IUnderlyingStore Members

		/// <summary>
		/// Returns the underlying storage object for this business component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
		    get { return _usageReadingBaseData; }
		}

        #region GetDataValue
        /// <summary>
        /// Gets the value of the specified property.
        /// </summary>
        /// <param name="name">Name of property.</param>
        /// <returns>Value of property.</returns>
        public override object GetDataValue(string name)
        {
            object oValue = null;

            switch (name.ToUpper())
            {
                case "COMPKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _usageReadingBaseData.COMPKEY;
                    break;

                case "GROUPPROJECT":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _usageReadingBaseData.GROUPPROJECT;
                    break;

                case "HISTKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _usageReadingBaseData.HISTKEY;
                    break;

                case "SERVICEREQUEST":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _usageReadingBaseData.SERVICEREQUEST;
                    break;

                case "USGREADINGKEY":
                    oValue = _usageReadingBaseData.USGREADINGKEY;
                    break;

                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }
        #endregion

        #region GetTheSchemaTable
        /// <summary>
        /// GetSchemaTable is used to fetch the Static Schema information for this component.  This gets information from the DataBase Schema.
        /// </summary>
        /// <param name="oTable">outputs the SchemaTable information</param>
        /// <returns>Result: Success if successful, otherwise an Exception</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return UsageReadingBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// GetTheSchemaTable is used to fetch the Static Schema information for this component.  This gets information from the DataBase Schema.
        /// </summary>
        /// <param name="oTable">outputs the SchemaTable information</param>
        /// <returns>Result: Success if successful, otherwise an Exception</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return UsageReadingBase.GetSchemaTable(out oTable);
        }
        #endregion

		#region SetDataValue
		/// <summary>
		/// SetDataValue
		/// </summary>
		/// <param name="name">Parameter name</param>
		/// <param name="value">Parameter value</param>
		/// <returns>Result: Success if successful, otherwise an Exception</returns>
		public override Result SetDataValue(string name, object value)
		{
		    Result oResult = Result.Success;
		    switch (name.ToUpper())
            {
                case "COMPKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                      if ((int)value != _usageReadingBaseData.COMPKEY)
                      {
                        _usageReadingBaseData.SetDirty("COMPKEY");
                        _usageReadingBaseData.COMPKEY = (int)value;
                        InternalOnPropertyChanged("COMPKEY", _usageReadingBaseData.COMPKEY);
                      }
                      if (IsEmptyValue(value))
                      {
                        _usageReadingBaseData.SetNull("COMPKEY");
                      }
                      else
                      {
                        _usageReadingBaseData.SetNotNull("COMPKEY");
                      }
                    }
                    else
                    {
                        oResult += new Result(ResultCode.Component_ErrorInvalidValue, (ResultSeverity.Error), this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "GROUPPROJECT":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                      if ((int)value != _usageReadingBaseData.GROUPPROJECT)
                      {
                        _usageReadingBaseData.SetDirty("GROUPPROJECT");
                        _usageReadingBaseData.GROUPPROJECT = (int)value;
                        InternalOnPropertyChanged("GROUPPROJECT", _usageReadingBaseData.GROUPPROJECT);
                      }
                      if (IsEmptyValue(value))
                      {
                        _usageReadingBaseData.SetNull("GROUPPROJECT");
                      }
                      else
                      {
                        _usageReadingBaseData.SetNotNull("GROUPPROJECT");
                      }
                    }
                    else
                    {
                        oResult += new Result(ResultCode.Component_ErrorInvalidValue, (ResultSeverity.Error), this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "HISTKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                      if ((int)value != _usageReadingBaseData.HISTKEY)
                      {
                        _usageReadingBaseData.SetDirty("HISTKEY");
                        _usageReadingBaseData.HISTKEY = (int)value;
                        InternalOnPropertyChanged("HISTKEY", _usageReadingBaseData.HISTKEY);
                      }
                      if (IsEmptyValue(value))
                      {
                        _usageReadingBaseData.SetNull("HISTKEY");
                      }
                      else
                      {
                        _usageReadingBaseData.SetNotNull("HISTKEY");
                      }
                    }
                    else
                    {
                        oResult += new Result(ResultCode.Component_ErrorInvalidValue, (ResultSeverity.Error), this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "SERVICEREQUEST":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                      if ((int)value != _usageReadingBaseData.SERVICEREQUEST)
                      {
                        _usageReadingBaseData.SetDirty("SERVICEREQUEST");
                        _usageReadingBaseData.SERVICEREQUEST = (int)value;
                        InternalOnPropertyChanged("SERVICEREQUEST", _usageReadingBaseData.SERVICEREQUEST);
                      }
                      if (IsEmptyValue(value))
                      {
                        _usageReadingBaseData.SetNull("SERVICEREQUEST");
                      }
                      else
                      {
                        _usageReadingBaseData.SetNotNull("SERVICEREQUEST");
                      }
                    }
                    else
                    {
                        oResult += new Result(ResultCode.Component_ErrorInvalidValue, (ResultSeverity.Error), this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "USGREADINGKEY":
                    if (value is int)
                    {
                      if ((int)value != _usageReadingBaseData.USGREADINGKEY)
                      {
                        _usageReadingBaseData.SetDirty("USGREADINGKEY");
                      	base.IsValid = false;
						base.IsLoaded = false;
                      	_usageReadingBaseData.USGREADINGKEY = (int)value;
                        NotifyParent();
                        InternalOnPropertyChanged("USGREADINGKEY", _usageReadingBaseData.USGREADINGKEY);
                      }
                      if (IsEmptyValue(value))
                      {
                        _usageReadingBaseData.SetNull("USGREADINGKEY");
                      }
                      else
                      {
                        _usageReadingBaseData.SetNotNull("USGREADINGKEY");
                      }
                    }
                    else
                    {
                        oResult += new Result(ResultCode.Component_ErrorInvalidValue, (ResultSeverity.Error), this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
		}
		#endregion

        #region SetDefaultValues
        /// <summary>
        /// The SetDefaultValues public method sets each of the UsageReadingData Data Values
        /// back to the default value.
        /// </summary>
        public override void SetDefaultValues()
        {
            _usageReadingBaseData.ADDBY = NullDefault.StringDefault;
            _usageReadingBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _usageReadingBaseData.COMPKEY = NullDefault.IntDefault;
            _usageReadingBaseData.GROUPPROJECT = NullDefault.IntDefault;
            _usageReadingBaseData.HISTKEY = NullDefault.IntDefault;
            _usageReadingBaseData.INSPKEY = NullDefault.IntDefault;
            _usageReadingBaseData.MODBY = NullDefault.StringDefault;
            _usageReadingBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _usageReadingBaseData.RDGDTTM = NullDefault.DateTimeDefault;
            _usageReadingBaseData.READING = NullDefault.DoubleDefault;
            _usageReadingBaseData.SERVICEREQUEST = NullDefault.IntDefault;
            _usageReadingBaseData.USGREADINGKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        #endregion

		#endregion

        #endregion
    }

    /// <summary>
    /// The UsageReadingCollection public class.
    /// </summary>
    [Serializable()]
    public class UsageReadingCollection : UsageReadingCollectionBase, IUsageReadingCollection
    {
        #region Constructors and Destructors

        /// <summary>
        /// Construct a new UsageReadingCollection.
        /// </summary>
        public UsageReadingCollection() {}
        
        /// <summary>Constructor required for serialization</summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
        public UsageReadingCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
        #endregion
	}
}
