using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
    /// <summary>
    /// HistoricalPerformanceIndicatorBase and HistoricalPerformanceIndicatorCollectionBase classes
    /// The HistoricalPerformanceIndicatorBase Class provides the ability to Get/Set/Add/Update/Delete any row 
    ///     of data from the HISTPERF table.
    /// The HistoricalPerformanceIndicatorCollectionBase Class provides the ability to Create collections of
    ///     HistoricalPerformanceIndicatorBase, Sort, Find, Add, Remove among other features and can be bound to ASP.NET datagrids
    ///     just like the concept of VB DataSets and ADO Recordsets.
    /// Version 8.4.0.0
    /// </summary>
	[GeneratedCode("Sample Code Generator 8.4.0.0", "8.4.0.0")]
    public class HistoricalPerformanceIndicatorCollectionBase : ComponentCollection, IHistoricalPerformanceIndicatorCollectionBase
    {
		#region Data Structure

		HistoricalPerformanceIndicatorBase.HistoricalPerformanceIndicatorBaseData _historicalPerformanceIndicatorBaseData = new HistoricalPerformanceIndicatorBase.HistoricalPerformanceIndicatorBaseData();
        #endregion


        #region Construction

        /// <summary>
        /// Default constructor for a collection of HistoricalPerformanceIndicatorBase components.
        /// </summary>
        public HistoricalPerformanceIndicatorCollectionBase() : base()
        {

			m_sTableName = "HISTPERF";

			// Now perform system initialization common to all constructors                                                               
			// add key Columns
			this.KeyColumns.Add(new DBRef(m_sTableName, "HISTPERFKEY"));

			this.ParentLinkages.Add(new DBParentLinkage("PERFKEY", "PERFKEY", "COMPPERF"));
			this.ParentLinkages.Add(new DBParentLinkage("HISTKEY", "HISTKEY", "HISTORY"));
			
			SetDefaultValues();
        }

        /// <summary>
        /// default serialization constructor
        /// </summary>
        public HistoricalPerformanceIndicatorCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {

			m_sTableName = "HISTPERF";

			// Now perform system initialization common to all constructors
			// add key Columns
			this.KeyColumns.Add(new DBRef(m_sTableName, "HISTPERFKEY"));

			this.ParentLinkages.Add(new DBParentLinkage("PERFKEY", "PERFKEY", "COMPPERF"));
			this.ParentLinkages.Add(new DBParentLinkage("HISTKEY", "HISTKEY", "HISTORY"));
			
			SetDefaultValues();
        }

        #endregion


        #region DataObject Properties

        /// <summary>
        /// Type name of the child components held by this collection
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.AssetManagement.HistoricalPerformanceIndicator";
            }
        }

	    /// <summary>
	    /// No description in the data dictionary.
        /// This mandatory property corresponds to the physical data source column 'HISTPERF.HISTPERFKEY'. This column does not allow NULLS.
	    /// </summary>
	    public virtual int PerformanceHistoryKey
	    {
		    get
		    {
			    return _historicalPerformanceIndicatorBaseData.HISTPERFKEY;
		    }
		    set
		    {
                bool parentNotify = false;
                bool notify = false;
			    if (_historicalPerformanceIndicatorBaseData.HISTPERFKEY != value)
			    {
				    _historicalPerformanceIndicatorBaseData.SetDirty("HISTPERFKEY");
                    notify = true;
                    IsValid = false;
                    IsLoaded = false;
                    parentNotify = true;
			    }
			
			    if (Component.IsEmptyValue(value))
			    {
				    _historicalPerformanceIndicatorBaseData.SetNull("HISTPERFKEY");
				    _historicalPerformanceIndicatorBaseData.HISTPERFKEY = NullDefault.IntDefault;
			    }
			    else
			    {
    				_historicalPerformanceIndicatorBaseData.SetNotNull("HISTPERFKEY");
				    _historicalPerformanceIndicatorBaseData.HISTPERFKEY = value;
			    }
                if (parentNotify)
                {
                    NotifyParent();
                }
                if (notify)
                {
    			    InternalOnPropertyChanged("HISTPERFKEY", _historicalPerformanceIndicatorBaseData.HISTPERFKEY);
                }
		    }
	    }

	    /// <summary>
	    /// No description in the data dictionary.
        /// This mandatory property corresponds to the physical data source column 'HISTPERF.PERFKEY'. This column does not allow NULLS.
	    /// </summary>
	    public virtual int PerformanceKey
	    {
		    get
		    {
			    if ( CanAutoLoad("PERFKEY") )
			    {
				    LoadByKey();
			    }
			    return _historicalPerformanceIndicatorBaseData.PERFKEY;
		    }
		    set
		    {
			    if ( CanAutoLoad("PERFKEY") )
			    {
				    LoadByKey();
			    }
                bool notify = false;
			    if (_historicalPerformanceIndicatorBaseData.PERFKEY != value)
			    {
				    _historicalPerformanceIndicatorBaseData.SetDirty("PERFKEY");
				    notify = true;
			    }
			
			    if (Component.IsEmptyValue(value))
			    {
				    _historicalPerformanceIndicatorBaseData.SetNull("PERFKEY");
				    _historicalPerformanceIndicatorBaseData.PERFKEY = NullDefault.IntDefault;
			    }
			    else
			    {
    				_historicalPerformanceIndicatorBaseData.SetNotNull("PERFKEY");
				    _historicalPerformanceIndicatorBaseData.PERFKEY = value;
			    }
                if (notify)
                {
    			    InternalOnPropertyChanged("PERFKEY", _historicalPerformanceIndicatorBaseData.PERFKEY);
                }
		    }
	    }

	    /// <summary>
	    /// No description in the data dictionary.
        /// This mandatory property corresponds to the physical data source column 'HISTPERF.HISTKEY'. This column does not allow NULLS.
	    /// </summary>
	    public virtual int WorkOrder
	    {
		    get
		    {
			    if ( CanAutoLoad("HISTKEY") )
			    {
				    LoadByKey();
			    }
			    return _historicalPerformanceIndicatorBaseData.HISTKEY;
		    }
		    set
		    {
			    if ( CanAutoLoad("HISTKEY") )
			    {
				    LoadByKey();
			    }
                bool notify = false;
			    if (_historicalPerformanceIndicatorBaseData.HISTKEY != value)
			    {
				    _historicalPerformanceIndicatorBaseData.SetDirty("HISTKEY");
				    notify = true;
			    }
			
			    if (Component.IsEmptyValue(value))
			    {
				    _historicalPerformanceIndicatorBaseData.SetNull("HISTKEY");
				    _historicalPerformanceIndicatorBaseData.HISTKEY = NullDefault.IntDefault;
			    }
			    else
			    {
    				_historicalPerformanceIndicatorBaseData.SetNotNull("HISTKEY");
				    _historicalPerformanceIndicatorBaseData.HISTKEY = value;
			    }
                if (notify)
                {
    			    InternalOnPropertyChanged("HISTKEY", _historicalPerformanceIndicatorBaseData.HISTKEY);
                }
		    }
	    }

        /// <summary>
        /// Get the System license
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "Asset Management";
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _historicalPerformanceIndicatorBaseData; }
        }
        #endregion

 
        #region DataObject Methods


		public override object GetDataValue(string name)
		{
			object result = null;
			switch (name.ToUpper())
			{
				case "HISTKEY":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					result = _historicalPerformanceIndicatorBaseData.HISTKEY;
					break;

				case "HISTPERFKEY":
					result = _historicalPerformanceIndicatorBaseData.HISTPERFKEY;
					break;

				case "PERFKEY":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					result = _historicalPerformanceIndicatorBaseData.PERFKEY;
					break;

				default:
					result = base.GetDataValue(name);
					break;
			}

			return result;
		}

		/// <summary>
		/// Get the schema table 
		/// </summary>
		public static Result GetSchemaTable( out SchemaTable oTable )
		{
			return HistoricalPerformanceIndicatorBase.GetSchemaTable( out oTable );
		}

		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			oTable = null;  
			return HistoricalPerformanceIndicatorBase.GetSchemaTable( out oTable );
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
	        switch (name.ToUpper())
	        {
		        case "HISTKEY":
			        if ( CanAutoLoad(name) )
			        {
				        LoadByKey();
			        }

			        if (value is int)
			        {
				        if ((int)value != _historicalPerformanceIndicatorBaseData.HISTKEY)
				        {
                            _historicalPerformanceIndicatorBaseData.SetDirty("HISTKEY");
					        _historicalPerformanceIndicatorBaseData.HISTKEY = (int)value;
					        InternalOnPropertyChanged("HISTKEY", _historicalPerformanceIndicatorBaseData.HISTKEY);
				        }

				        if (Component.IsEmptyValue(value))
				        {
					        _historicalPerformanceIndicatorBaseData.SetNull("HISTKEY");
				        }
				        else
				        {
					        _historicalPerformanceIndicatorBaseData.SetNotNull("HISTKEY");
				        }
			        }
			        else
			        {
				        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
			        }
                    break;

		        case "HISTPERFKEY":
			        if (value is int)
			        {
				        if ((int)value != _historicalPerformanceIndicatorBaseData.HISTPERFKEY)
				        {
                            _historicalPerformanceIndicatorBaseData.SetDirty("HISTPERFKEY");
                            IsValid = false;
                            IsLoaded = false;

					        _historicalPerformanceIndicatorBaseData.HISTPERFKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("HISTPERFKEY", _historicalPerformanceIndicatorBaseData.HISTPERFKEY);
				        }

				        if (Component.IsEmptyValue(value))
				        {
					        _historicalPerformanceIndicatorBaseData.SetNull("HISTPERFKEY");
				        }
				        else
				        {
					        _historicalPerformanceIndicatorBaseData.SetNotNull("HISTPERFKEY");
				        }
			        }
			        else
			        {
				        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
			        }
                    break;

		        case "PERFKEY":
			        if ( CanAutoLoad(name) )
			        {
				        LoadByKey();
			        }

			        if (value is int)
			        {
				        if ((int)value != _historicalPerformanceIndicatorBaseData.PERFKEY)
				        {
                            _historicalPerformanceIndicatorBaseData.SetDirty("PERFKEY");
					        _historicalPerformanceIndicatorBaseData.PERFKEY = (int)value;
					        InternalOnPropertyChanged("PERFKEY", _historicalPerformanceIndicatorBaseData.PERFKEY);
				        }

				        if (Component.IsEmptyValue(value))
				        {
					        _historicalPerformanceIndicatorBaseData.SetNull("PERFKEY");
				        }
				        else
				        {
					        _historicalPerformanceIndicatorBaseData.SetNotNull("PERFKEY");
				        }
			        }
			        else
			        {
				        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
			        }
                    break;

				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		
		public override void SetDefaultValues()
		{


	        _historicalPerformanceIndicatorBaseData.ADDBY = NullDefault.StringDefault;
	        _historicalPerformanceIndicatorBaseData.ADDDTTM = NullDefault.DateTimeDefault;
	        _historicalPerformanceIndicatorBaseData.HISTKEY = NullDefault.IntDefault;
	        _historicalPerformanceIndicatorBaseData.HISTPERFKEY = NullDefault.IntDefault;
	        _historicalPerformanceIndicatorBaseData.MODBY = NullDefault.StringDefault;
	        _historicalPerformanceIndicatorBaseData.MODDTTM = NullDefault.DateTimeDefault;
	        _historicalPerformanceIndicatorBaseData.PERFKEY = NullDefault.IntDefault;
	        _historicalPerformanceIndicatorBaseData.PERFVAL = NullDefault.DoubleDefault;
	        _historicalPerformanceIndicatorBaseData.READDTTM = NullDefault.DateTimeDefault;
	        
	        
	        base.SetDefaultValues();
		}
		#endregion

    }

}
