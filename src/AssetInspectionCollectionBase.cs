using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Sql;
using Welririx.Core.Helper;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Entity;
using Welririx.Core.DBFunctions;
using System.Xml.Serialization;

namespace Welririx.AssetManagement
{
    /// <summary>
	/// The base class with generated logic for the AssetInspectionCollection class.  Provides static methods for selecting existing and/or instantiating new AssetInspection objects.
	/// </summary>
	/// <remarks>
	/// <para>NOTE: This class should <u>never</u> be modified directly.  If you need to customize the logic that occurs in this class, you should do so by adding or overriding methods in the <c>AssetInspectionCollection</c> class.</para>
	/// </remarks>
	[GeneratedCode("Example Systems - Example Suite Rev 8.4.0.0", "8.4.0.0")]
	public class AssetInspectionCollectionBase : ComponentCollection, IAssetInspectionCollectionBase
    {
        #region Constructor(s)

        public AssetInspectionCollectionBase()
        {
            m_sTableName = "ASSETINSPECTION";

            this.KeyColumns.Add(new DBRef(m_sTableName, "COMMONKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "COMPTYPE"));
            this.IDColumns.Add(new DBRef(m_sTableName, "INSPKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "SRC"));
            this.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
            this.ParentLinkages.Add(new DBParentLinkage("COMPTYPE", "COMPTYPE", "COMPTYPE"));
            this.ParentLinkages.Add(new DBParentLinkage("INCIDENT", "INCKEY", "INCDNT"));
            SetDefaultValues();
        }

        public AssetInspectionCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) 
        {
            m_sTableName = "ASSETINSPECTION";

            this.KeyColumns.Add(new DBRef(m_sTableName, "COMMONKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "COMPTYPE"));
            this.IDColumns.Add(new DBRef(m_sTableName, "INSPKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "SRC"));
            this.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
            this.ParentLinkages.Add(new DBParentLinkage("COMPTYPE", "COMPTYPE", "COMPTYPE"));
            this.ParentLinkages.Add(new DBParentLinkage("INCIDENT", "INCKEY", "INCDNT"));
            SetDefaultValues();
        }

        #endregion
        #region Type Specific Children Method(s)

        protected override string ChildMoniker
        {
            get { return "Welririx.AssetManagement.AssetInspection"; }
        }

        #endregion

        AssetInspectionBase.AssetInspectionBaseData _assetInspectionBaseData = new AssetInspectionBase.AssetInspectionBaseData();

        #region Public Properties

        /// <summary>
        /// Represents the database field COMPKEY
        /// </summary>
        public virtual int Asset
        {
            get
            {
                if (CanAutoLoad("COMPKEY"))
                {
                    LoadByKey();
                }
                return _assetInspectionBaseData.COMPKEY;
            }
            set
            {
                if (CanAutoLoad("COMPKEY"))
                {
                    LoadByKey();
                }

                bool changedEventNeeded = false;
                if (_assetInspectionBaseData.COMPKEY != value)
                {
                    _assetInspectionBaseData.SetDirty("COMPKEY");
                    changedEventNeeded = true;
                }

				if (Component.IsEmptyValue(value))
				{
			    	_assetInspectionBaseData.SetNull("COMPKEY");
				    _assetInspectionBaseData.COMPKEY = NullDefault.IntDefault;
				}
				else
				{
                	_assetInspectionBaseData.SetNotNull("COMPKEY");
					_assetInspectionBaseData.COMPKEY = value;
				}

                if (changedEventNeeded)
                {
                    InternalOnPropertyChanged("COMPKEY", _assetInspectionBaseData.COMPKEY);
                }
            }
        }

        /// <summary>
        /// Represents the database field COMPTYPE
        /// </summary>
        public virtual int AssetType
        {
            get
            {
                if (CanAutoLoad("COMPTYPE"))
                {
                    LoadByKey();
                }
                return _assetInspectionBaseData.COMPTYPE;
            }
            set
            {
                if (CanAutoLoad("COMPTYPE"))
                {
                    LoadByKey();
                }

                bool changedEventNeeded = false;
                if (_assetInspectionBaseData.COMPTYPE != value)
                {
                    _assetInspectionBaseData.SetDirty("COMPTYPE");
                    changedEventNeeded = true;
                    IsValid = false;
					if (Component.IsEmptyValue(value))
					{
                        CommonInspectionKey = NullDefault.IntDefault;
					}
                }

				if (Component.IsEmptyValue(value))
				{
			    	_assetInspectionBaseData.SetNull("COMPTYPE");
				    _assetInspectionBaseData.COMPTYPE = NullDefault.IntDefault;
				}
				else
				{
                	_assetInspectionBaseData.SetNotNull("COMPTYPE");
					_assetInspectionBaseData.COMPTYPE = value;
				}

                if (changedEventNeeded)
                {
                    InternalOnPropertyChanged("COMPTYPE", _assetInspectionBaseData.COMPTYPE);
                }
            }
        }

        /// <summary>
        /// Represents the database field ASSIGNTO
        /// </summary>
        public virtual string AssignedTo
        {
            get
            {
                if (CanAutoLoad("ASSIGNTO"))
                {
                    LoadByKey();
                }
                return _assetInspectionBaseData.ASSIGNTO;
            }
            set
            {
                if (CanAutoLoad("ASSIGNTO"))
                {
                    LoadByKey();
                }

                bool changedEventNeeded = false;
                if (_assetInspectionBaseData.ASSIGNTO != value)
                {
                    _assetInspectionBaseData.SetDirty("ASSIGNTO");
                    changedEventNeeded = true;
                }

				if (Component.IsEmptyValue(value))
				{
			    	_assetInspectionBaseData.SetNull("ASSIGNTO");
				    _assetInspectionBaseData.ASSIGNTO = NullDefault.StringDefault;
				}
				else
				{
                	_assetInspectionBaseData.SetNotNull("ASSIGNTO");
					_assetInspectionBaseData.ASSIGNTO = value;
				}

                if (changedEventNeeded)
                {
                    InternalOnPropertyChanged("ASSIGNTO", _assetInspectionBaseData.ASSIGNTO);
                }
            }
        }

        /// <summary>
        /// Represents the database field BUDGETNUMBER
        /// </summary>
        public virtual int BudgetNumber
        {
            get
            {
                if (CanAutoLoad("BUDGETNUMBER"))
                {
                    LoadByKey();
                }
                return _assetInspectionBaseData.BUDGETNUMBER;
            }
            set
            {
                if (CanAutoLoad("BUDGETNUMBER"))
                {
                    LoadByKey();
                }

                bool changedEventNeeded = false;
                if (_assetInspectionBaseData.BUDGETNUMBER != value)
                {
                    _assetInspectionBaseData.SetDirty("BUDGETNUMBER");
                    changedEventNeeded = true;
                }

				if (Component.IsEmptyValue(value))
				{
			    	_assetInspectionBaseData.SetNull("BUDGETNUMBER");
				    _assetInspectionBaseData.BUDGETNUMBER = NullDefault.IntDefault;
				}
				else
				{
                	_assetInspectionBaseData.SetNotNull("BUDGETNUMBER");
					_assetInspectionBaseData.BUDGETNUMBER = value;
				}

                if (changedEventNeeded)
                {
                    InternalOnPropertyChanged("BUDGETNUMBER", _assetInspectionBaseData.BUDGETNUMBER);
                }
            }
        }

        /// <summary>
        /// Represents the database field COMMONKEY
        /// </summary>
        public virtual int CommonInspectionKey
        {
            get
            {
                return _assetInspectionBaseData.COMMONKEY;
            }
            set
            {
                bool parentNotificationNeeded = false;
                bool changedEventNeeded = false;
                if (_assetInspectionBaseData.COMMONKEY != value)
                {
                    _assetInspectionBaseData.SetDirty("COMMONKEY");
                    changedEventNeeded = true;
                    IsValid = false;
                    IsLoaded = false;
                    parentNotificationNeeded = true;
                }

				if (Component.IsEmptyValue(value))
				{
			    	_assetInspectionBaseData.SetNull("COMMONKEY");
				    _assetInspectionBaseData.COMMONKEY = NullDefault.IntDefault;
				}
				else
				{
                	_assetInspectionBaseData.SetNotNull("COMMONKEY");
					_assetInspectionBaseData.COMMONKEY = value;
				}

                if (parentNotificationNeeded)
                {
                    NotifyParent();
                }
                if (changedEventNeeded)
                {
                    InternalOnPropertyChanged("COMMONKEY", _assetInspectionBaseData.COMMONKEY);
                }
            }
        }

        /// <summary>
        /// Represents the database field INCIDENT
        /// </summary>
        public virtual int Incident
        {
            get
            {
                if (CanAutoLoad("INCIDENT"))
                {
                    LoadByKey();
                }
                return _assetInspectionBaseData.INCIDENT;
            }
            set
            {
                if (CanAutoLoad("INCIDENT"))
                {
                    LoadByKey();
                }

                bool changedEventNeeded = false;
                if (_assetInspectionBaseData.INCIDENT != value)
                {
                    _assetInspectionBaseData.SetDirty("INCIDENT");
                    changedEventNeeded = true;
                }

				if (Component.IsEmptyValue(value))
				{
			    	_assetInspectionBaseData.SetNull("INCIDENT");
				    _assetInspectionBaseData.INCIDENT = NullDefault.IntDefault;
				}
				else
				{
                	_assetInspectionBaseData.SetNotNull("INCIDENT");
					_assetInspectionBaseData.INCIDENT = value;
				}

                if (changedEventNeeded)
                {
                    InternalOnPropertyChanged("INCIDENT", _assetInspectionBaseData.INCIDENT);
                }
            }
        }

        /// <summary>
        /// Represents the database field INITBY
        /// </summary>
        public virtual string InitiatedBy
        {
            get
            {
                if (CanAutoLoad("INITBY"))
                {
                    LoadByKey();
                }
                return _assetInspectionBaseData.INITBY;
            }
            set
            {
                if (CanAutoLoad("INITBY"))
                {
                    LoadByKey();
                }

                bool changedEventNeeded = false;
                if (_assetInspectionBaseData.INITBY != value)
                {
                    _assetInspectionBaseData.SetDirty("INITBY");
                    changedEventNeeded = true;
                }

				if (Component.IsEmptyValue(value))
				{
			    	_assetInspectionBaseData.SetNull("INITBY");
				    _assetInspectionBaseData.INITBY = NullDefault.StringDefault;
				}
				else
				{
                	_assetInspectionBaseData.SetNotNull("INITBY");
					_assetInspectionBaseData.INITBY = value;
				}

                if (changedEventNeeded)
                {
                    InternalOnPropertyChanged("INITBY", _assetInspectionBaseData.INITBY);
                }
            }
        }

        /// <summary>
        /// Represents the database field INSPSOURCE
        /// </summary>
        public virtual string InspectionSource
        {
            get
            {
                if (CanAutoLoad("INSPSOURCE"))
                {
                    LoadByKey();
                }
                return _assetInspectionBaseData.INSPSOURCE;
            }
            set
            {
                if (CanAutoLoad("INSPSOURCE"))
                {
                    LoadByKey();
                }

                bool changedEventNeeded = false;
                if (_assetInspectionBaseData.INSPSOURCE != value)
                {
                    _assetInspectionBaseData.SetDirty("INSPSOURCE");
                    changedEventNeeded = true;
                }

				if (Component.IsEmptyValue(value))
				{
			    	_assetInspectionBaseData.SetNull("INSPSOURCE");
				    _assetInspectionBaseData.INSPSOURCE = NullDefault.StringDefault;
				}
				else
				{
                	_assetInspectionBaseData.SetNotNull("INSPSOURCE");
					_assetInspectionBaseData.INSPSOURCE = value;
				}

                if (changedEventNeeded)
                {
                    InternalOnPropertyChanged("INSPSOURCE", _assetInspectionBaseData.INSPSOURCE);
                }
            }
        }

        /// <summary>
        /// Represents the database field PRIORITY
        /// </summary>
        public virtual string Priority
        {
            get
            {
                if (CanAutoLoad("PRIORITY"))
                {
                    LoadByKey();
                }
                return _assetInspectionBaseData.PRIORITY;
            }
            set
            {
                if (CanAutoLoad("PRIORITY"))
                {
                    LoadByKey();
                }

                bool changedEventNeeded = false;
                if (_assetInspectionBaseData.PRIORITY != value)
                {
                    _assetInspectionBaseData.SetDirty("PRIORITY");
                    changedEventNeeded = true;
                }

				if (Component.IsEmptyValue(value))
				{
			    	_assetInspectionBaseData.SetNull("PRIORITY");
				    _assetInspectionBaseData.PRIORITY = NullDefault.StringDefault;
				}
				else
				{
                	_assetInspectionBaseData.SetNotNull("PRIORITY");
					_assetInspectionBaseData.PRIORITY = value;
				}

                if (changedEventNeeded)
                {
                    InternalOnPropertyChanged("PRIORITY", _assetInspectionBaseData.PRIORITY);
                }
            }
        }

        /// <summary>
        /// Represents the database field PROBLEM
        /// </summary>
        public virtual string Problem
        {
            get
            {
                if (CanAutoLoad("PROBLEM"))
                {
                    LoadByKey();
                }
                return _assetInspectionBaseData.PROBLEM;
            }
            set
            {
                if (CanAutoLoad("PROBLEM"))
                {
                    LoadByKey();
                }

                bool changedEventNeeded = false;
                if (_assetInspectionBaseData.PROBLEM != value)
                {
                    _assetInspectionBaseData.SetDirty("PROBLEM");
                    changedEventNeeded = true;
                }

				if (Component.IsEmptyValue(value))
				{
			    	_assetInspectionBaseData.SetNull("PROBLEM");
				    _assetInspectionBaseData.PROBLEM = NullDefault.StringDefault;
				}
				else
				{
                	_assetInspectionBaseData.SetNotNull("PROBLEM");
					_assetInspectionBaseData.PROBLEM = value;
				}

                if (changedEventNeeded)
                {
                    InternalOnPropertyChanged("PROBLEM", _assetInspectionBaseData.PROBLEM);
                }
            }
        }

        /// <summary>
        /// Represents the database field PROJECT
        /// </summary>
        public virtual string Project
        {
            get
            {
                if (CanAutoLoad("PROJECT"))
                {
                    LoadByKey();
                }
                return _assetInspectionBaseData.PROJECT;
            }
            set
            {
                if (CanAutoLoad("PROJECT"))
                {
                    LoadByKey();
                }

                bool changedEventNeeded = false;
                if (_assetInspectionBaseData.PROJECT != value)
                {
                    _assetInspectionBaseData.SetDirty("PROJECT");
                    changedEventNeeded = true;
                }

				if (Component.IsEmptyValue(value))
				{
			    	_assetInspectionBaseData.SetNull("PROJECT");
				    _assetInspectionBaseData.PROJECT = NullDefault.StringDefault;
				}
				else
				{
                	_assetInspectionBaseData.SetNotNull("PROJECT");
					_assetInspectionBaseData.PROJECT = value;
				}

                if (changedEventNeeded)
                {
                    InternalOnPropertyChanged("PROJECT", _assetInspectionBaseData.PROJECT);
                }
            }
        }

        public override String SystemLicense
        {
            get
            {
                return "Asset Management";
            }
        }

        #endregion
        #region Protected Methods

        /// <summary>
        /// Gets the data store for this instance.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _assetInspectionBaseData;
            }
        }

        /// <summary>
        /// Gets the data for a given field.
        /// </summary>
        /// <param name="name">The field name for which to get data.</param>
        /// <returns>The field value.</returns>
        public override object GetDataValue(string name)
        {
            object value = null;
            switch (name.ToUpper())
            {
                case "ASSIGNTO":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _assetInspectionBaseData.ASSIGNTO;
                    break;
                case "BUDGETNUMBER":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _assetInspectionBaseData.BUDGETNUMBER;
                    break;
                case "COMMONKEY":
                    value = _assetInspectionBaseData.COMMONKEY;
                    break;
                case "COMPKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _assetInspectionBaseData.COMPKEY;
                    break;
                case "COMPTYPE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _assetInspectionBaseData.COMPTYPE;
                    break;
                case "INCIDENT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _assetInspectionBaseData.INCIDENT;
                    break;
                case "INITBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _assetInspectionBaseData.INITBY;
                    break;
                case "INSPSOURCE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _assetInspectionBaseData.INSPSOURCE;
                    break;
                case "PRIORITY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _assetInspectionBaseData.PRIORITY;
                    break;
                case "PROBLEM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _assetInspectionBaseData.PROBLEM;
                    break;
                case "PROJECT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _assetInspectionBaseData.PROJECT;
                    break;
                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return value;
        }

        /// <summary>
        /// Gets the schema table for AssetInspection.
        /// </summary>
        /// <param name="oTable">The schema table.</param>
        /// <returns>The result status.</returns>
        public new static Result GetSchemaTable(out SchemaTable oTable)
        {
            return AssetInspectionBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Gets the schema table for AssetInspection.
        /// </summary>
        /// <param name="oTable">The schema table.</param>
        /// <returns></returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return AssetInspectionBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets the data value for a given field.
        /// </summary>
        /// <param name="name">The field name.</param>
        /// <param name="value">The value to be set.</param>
        /// <returns>The result status.</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
                case "ASSIGNTO":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _assetInspectionBaseData.ASSIGNTO)
                        {
                            _assetInspectionBaseData.SetDirty("ASSIGNTO");
                            _assetInspectionBaseData.ASSIGNTO = (string)value;
                            InternalOnPropertyChanged("ASSIGNTO", _assetInspectionBaseData.ASSIGNTO);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _assetInspectionBaseData.SetNull("ASSIGNTO");
                        }
                        else
                        {
                            _assetInspectionBaseData.SetNotNull("ASSIGNTO");
						}
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "BUDGETNUMBER":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _assetInspectionBaseData.BUDGETNUMBER)
                        {
                            _assetInspectionBaseData.SetDirty("BUDGETNUMBER");
                            _assetInspectionBaseData.BUDGETNUMBER = (int)value;
                            InternalOnPropertyChanged("BUDGETNUMBER", _assetInspectionBaseData.BUDGETNUMBER);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _assetInspectionBaseData.SetNull("BUDGETNUMBER");
                        }
                        else
                        {
                            _assetInspectionBaseData.SetNotNull("BUDGETNUMBER");
						}
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "COMMONKEY":
                    if (value is int)
                    {
                        if ((int)value != _assetInspectionBaseData.COMMONKEY)
                        {
                            _assetInspectionBaseData.SetDirty("COMMONKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _assetInspectionBaseData.COMMONKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("COMMONKEY", _assetInspectionBaseData.COMMONKEY);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _assetInspectionBaseData.SetNull("COMMONKEY");
                        }
                        else
                        {
                            _assetInspectionBaseData.SetNotNull("COMMONKEY");
						}
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "COMPKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _assetInspectionBaseData.COMPKEY)
                        {
                            _assetInspectionBaseData.SetDirty("COMPKEY");
                            _assetInspectionBaseData.COMPKEY = (int)value;
                            InternalOnPropertyChanged("COMPKEY", _assetInspectionBaseData.COMPKEY);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _assetInspectionBaseData.SetNull("COMPKEY");
                        }
                        else
                        {
                            _assetInspectionBaseData.SetNotNull("COMPKEY");
						}
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "COMPTYPE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _assetInspectionBaseData.COMPTYPE)
                        {
                            _assetInspectionBaseData.SetDirty("COMPTYPE");
                            IsValid = false;
                            _assetInspectionBaseData.COMPTYPE = (int)value;
                            InternalOnPropertyChanged("COMPTYPE", _assetInspectionBaseData.COMPTYPE);
                            if (Component.IsEmptyValue(value))
                            {
                                SetDataValue("COMMONKEY", NullDefault.IntDefault);
                            }
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _assetInspectionBaseData.SetNull("COMPTYPE");
                        }
                        else
                        {
                            _assetInspectionBaseData.SetNotNull("COMPTYPE");
						}
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "INCIDENT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _assetInspectionBaseData.INCIDENT)
                        {
                            _assetInspectionBaseData.SetDirty("INCIDENT");
                            _assetInspectionBaseData.INCIDENT = (int)value;
                            InternalOnPropertyChanged("INCIDENT", _assetInspectionBaseData.INCIDENT);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _assetInspectionBaseData.SetNull("INCIDENT");
                        }
                        else
                        {
                            _assetInspectionBaseData.SetNotNull("INCIDENT");
						}
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "INITBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _assetInspectionBaseData.INITBY)
                        {
                            _assetInspectionBaseData.SetDirty("INITBY");
                            _assetInspectionBaseData.INITBY = (string)value;
                            InternalOnPropertyChanged("INITBY", _assetInspectionBaseData.INITBY);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _assetInspectionBaseData.SetNull("INITBY");
                        }
                        else
                        {
                            _assetInspectionBaseData.SetNotNull("INITBY");
						}
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "INSPSOURCE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _assetInspectionBaseData.INSPSOURCE)
                        {
                            _assetInspectionBaseData.SetDirty("INSPSOURCE");
                            _assetInspectionBaseData.INSPSOURCE = (string)value;
                            InternalOnPropertyChanged("INSPSOURCE", _assetInspectionBaseData.INSPSOURCE);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _assetInspectionBaseData.SetNull("INSPSOURCE");
                        }
                        else
                        {
                            _assetInspectionBaseData.SetNotNull("INSPSOURCE");
						}
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "PRIORITY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _assetInspectionBaseData.PRIORITY)
                        {
                            _assetInspectionBaseData.SetDirty("PRIORITY");
                            _assetInspectionBaseData.PRIORITY = (string)value;
                            InternalOnPropertyChanged("PRIORITY", _assetInspectionBaseData.PRIORITY);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _assetInspectionBaseData.SetNull("PRIORITY");
                        }
                        else
                        {
                            _assetInspectionBaseData.SetNotNull("PRIORITY");
						}
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "PROBLEM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _assetInspectionBaseData.PROBLEM)
                        {
                            _assetInspectionBaseData.SetDirty("PROBLEM");
                            _assetInspectionBaseData.PROBLEM = (string)value;
                            InternalOnPropertyChanged("PROBLEM", _assetInspectionBaseData.PROBLEM);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _assetInspectionBaseData.SetNull("PROBLEM");
                        }
                        else
                        {
                            _assetInspectionBaseData.SetNotNull("PROBLEM");
						}
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "PROJECT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _assetInspectionBaseData.PROJECT)
                        {
                            _assetInspectionBaseData.SetDirty("PROJECT");
                            _assetInspectionBaseData.PROJECT = (string)value;
                            InternalOnPropertyChanged("PROJECT", _assetInspectionBaseData.PROJECT);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _assetInspectionBaseData.SetNull("PROJECT");
                        }
                        else
                        {
                            _assetInspectionBaseData.SetNotNull("PROJECT");
						}
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Changes all database fields that are null to their default values as specified by the application.
        /// </summary>
        public override void SetDefaultValues()
        {
            _assetInspectionBaseData.ADDBY = NullDefault.StringDefault;
            _assetInspectionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _assetInspectionBaseData.ASSIGNTO = NullDefault.StringDefault;
            _assetInspectionBaseData.BUDGETNUMBER = NullDefault.IntDefault;
            _assetInspectionBaseData.CANCELINSP = "N";
            _assetInspectionBaseData.COMMONKEY = NullDefault.IntDefault;
            _assetInspectionBaseData.COMPBY = NullDefault.StringDefault;
            _assetInspectionBaseData.COMPDTTM = NullDefault.DateTimeDefault;
            _assetInspectionBaseData.COMPKEY = NullDefault.IntDefault;
            _assetInspectionBaseData.COMPTYPE = NullDefault.IntDefault;
            _assetInspectionBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _assetInspectionBaseData.GROUPINSPKEY = NullDefault.IntDefault;
            _assetInspectionBaseData.INCIDENT = NullDefault.IntDefault;
            _assetInspectionBaseData.INITBY = NullDefault.StringDefault;
            _assetInspectionBaseData.INITDTTM = NullDefault.DateTimeDefault;
            _assetInspectionBaseData.INSPKEY = 1;
            _assetInspectionBaseData.INSPSOURCE = NullDefault.StringDefault;
            _assetInspectionBaseData.INSPTYPE = NullDefault.StringDefault;
            _assetInspectionBaseData.LINEARFROMFT = 0.0;
            _assetInspectionBaseData.LINEARFROMM = 0.0;
            _assetInspectionBaseData.LINEARTOFT = 0.0;
            _assetInspectionBaseData.LINEARTOM = 0.0;
            _assetInspectionBaseData.MODBY = NullDefault.StringDefault;
            _assetInspectionBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _assetInspectionBaseData.OBIMPFLAG = "N";
            _assetInspectionBaseData.PRIORITY = NullDefault.StringDefault;
            _assetInspectionBaseData.PROBLEM = NullDefault.StringDefault;
            _assetInspectionBaseData.PROJECT = NullDefault.StringDefault;
            _assetInspectionBaseData.REFERENCENO = NullDefault.StringDefault;
            _assetInspectionBaseData.RESPONSIBILITY = NullDefault.StringDefault;
            _assetInspectionBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
            _assetInspectionBaseData.SRC = "S";
            _assetInspectionBaseData.STARTDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }


        #endregion
    }
}
