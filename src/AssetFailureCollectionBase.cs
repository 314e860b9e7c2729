using System;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Common;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;

namespace Welririx.AssetManagement
{
    /// <summary>
    /// Collection Business calls for AssetFailureCollection Collection
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class AssetFailureCollectionBase : ComponentCollection, IAssetFailureCollectionBase
    {
        #region Constructors

        public AssetFailureCollectionBase() 
        { 
            m_sTableName = "FAILCOMP";
            KeyColumns.Add(new DBRef(m_sTableName, "FAILCMPKEY"));
            ParentLinkages.Add(new DBParentLinkage("FAILKEY","FAILKEY","FAILDEFN"));
            SetDefaultValues();
        }
        public AssetFailureCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        { 
            m_sTableName = "FAILCOMP";
            KeyColumns.Add(new DBRef(m_sTableName, "FAILCMPKEY"));
            ParentLinkages.Add(new DBParentLinkage("FAILKEY","FAILKEY","FAILDEFN"));
            SetDefaultValues();
        }

        #endregion

        // caching data object
        AssetFailureBase.AssetFailureBaseData _assetFailureBaseData = new AssetFailureBase.AssetFailureBaseData();
        
        protected override string ChildMoniker
        { 
            get
            {
                return "Welririx.AssetManagement.AssetFailure";
            }
        }
        
        /// <summary>
        /// A value indicates the type of an asset including Facilities, Network assets and Improvements.  
        /// <para>The possible values are:</para>
        /// <list type="bullet">
        /// <item><term>0 </term><description>Network Asset</description></item>
        /// <item><term>1 </term><description>Facility</description></item>
        /// <item><term>2 </term><description>Improvement</description></item>
        /// </list>
        /// </summary>
        /// <value>
        /// The AssetType
        /// <para>Aspect: COMPTYPE</para>
        /// </value>
        public virtual Int32 AssetType
        {
            get
			{
                if(CanAutoLoad("COMPTYPE"))
				{
                  LoadByKey();
                }
                return _assetFailureBaseData.COMPTYPE;
            }
            set
			{
                if(CanAutoLoad("COMPTYPE"))
				{
                  LoadByKey();
                }
                bool bChanged = false;
                if( _assetFailureBaseData.COMPTYPE != value )
                {
                    _assetFailureBaseData.SetDirty("COMPTYPE");
                    bChanged = true;
                }
                if( Component.IsEmptyValue(value) )
                {
                    _assetFailureBaseData.SetNull("COMPTYPE");
                    _assetFailureBaseData.COMPTYPE = NullDefault.IntDefault;
                }
                else
                {
                    _assetFailureBaseData.SetNotNull("COMPTYPE");
                    _assetFailureBaseData.COMPTYPE = value;
                }
                if (bChanged)
                    InternalOnPropertyChanged("COMPTYPE", _assetFailureBaseData.COMPTYPE);
            }
        }
        
        /// <summary>
        /// SST Component Key
        /// <para>Holds the key value of the component associated with this component 
        ///   that represents the asset with the failure details</para>
        /// </summary>
        /// <value>
        /// The FailureAssetKey
        /// <para>Aspect: FAILCMPKEY</para>
        /// </value>
        public virtual Int32 FailureAssetKey
        {
            get
			{
                return _assetFailureBaseData.FAILCMPKEY;
            }
            set
			{
                bool bKeyChanged = false;
                bool bChanged = false;
                if( _assetFailureBaseData.FAILCMPKEY != value )
                {
                    _assetFailureBaseData.SetDirty("FAILCMPKEY");
                    bChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bKeyChanged = true;
                }
                if( Component.IsEmptyValue(value) )
                {
                    _assetFailureBaseData.SetNull("FAILCMPKEY");
                    _assetFailureBaseData.FAILCMPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _assetFailureBaseData.SetNotNull("FAILCMPKEY");
                    _assetFailureBaseData.FAILCMPKEY = value;
                }
                if (bKeyChanged)
                    NotifyParent();
                if (bChanged)
                    InternalOnPropertyChanged("FAILCMPKEY", _assetFailureBaseData.FAILCMPKEY);
            }
        }
        
        /// <summary>
        /// A failure definition associated with this failure component
        /// <para>Foreign Key to FAILDEFN</para>
        /// </summary>
        /// <value>
        /// The FailureDefinition
        /// <para>Aspect: FAILKEY</para>
        /// </value>
        public virtual Int32 FailureDefinition
        {
            get
			{
                if(CanAutoLoad("FAILKEY"))
				{
                  LoadByKey();
                }
                return _assetFailureBaseData.FAILKEY;
            }
            set
			{
                if(CanAutoLoad("FAILKEY"))
				{
                  LoadByKey();
                }
                bool bChanged = false;
                if( _assetFailureBaseData.FAILKEY != value )
                {
                    _assetFailureBaseData.SetDirty("FAILKEY");
                    bChanged = true;
                }
                if( Component.IsEmptyValue(value) )
                {
                    _assetFailureBaseData.SetNull("FAILKEY");
                    _assetFailureBaseData.FAILKEY = NullDefault.IntDefault;
                }
                else
                {
                    _assetFailureBaseData.SetNotNull("FAILKEY");
                    _assetFailureBaseData.FAILKEY = value;
                }
                if (bChanged)
                    InternalOnPropertyChanged("FAILKEY", _assetFailureBaseData.FAILKEY);
            }
        }
        
        /// <summary>
        /// Gets the licensing requirements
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
          get { return _assetFailureBaseData; }
        }
        
        /// <summary>
        /// Uses the field constant to find the appropriate value from storage, 
        /// will return a null if none is found. With no database hits. Used 
        /// internally for serialization between client and server.
        /// </summary>
        /// <param name="name">The name of the property that the data value is being fetched for.</param>
        /// <returns>The value contained in the DataValue member referenced by a string.</returns>
        public override Object GetDataValue(string name)
        {
            object result = null;
          
            switch(name.ToUpper())
	    {
                case "COMPTYPE":
	            if(CanAutoLoad(name))
		    {
                      LoadByKey();
                    }
                    result = _assetFailureBaseData.COMPTYPE;
                    break;
                case "FAILCMPKEY":
                    result = _assetFailureBaseData.FAILCMPKEY;
                    break;
                case "FAILKEY":
	            if(CanAutoLoad(name))
		    {
                      LoadByKey();
                    }
                    result = _assetFailureBaseData.FAILKEY;
                    break;
                default:
                    result = base.GetDataValue(name);
                    break;
	    }
          
            return result;
        }
        
        /// <summary>
        /// Gets the Schema Table for this Business Entity
        /// </summary>
        /// <param name="oTable">Out parameter containing the schema table</param>
        /// <returns>Result indicating success or failure of Schema Request</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
          return AssetFailureBase.GetSchemaTable(out oTable) ;
        }
        
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
           oTable = null;

           Result result = AssetFailureBase.GetSchemaTable(out oTable);
           
           return result;
        }
        
        /// <summary>
        /// Sets the Data value that corresponds to the field where te name field matches the field constant. 
        /// Used internally for serialization between client and server.
        /// </summary>
        /// <param name="name">The name of the property where the data value is being set to.</param>
        /// <param name="value">The Block Value that is being set.</param>
        /// <returns>A Result indicating the success of the Set operation.</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
          
            switch(name.ToUpper())
	    {
                case "COMPTYPE":
	            if(CanAutoLoad(name))
		    {
                      LoadByKey();
                    }
                    if( value is Int32 )
                    {
                        if( (Int32)value != _assetFailureBaseData.COMPTYPE )
                        {
                            _assetFailureBaseData.SetDirty("COMPTYPE");
                            _assetFailureBaseData.COMPTYPE = (Int32)value;
                            InternalOnPropertyChanged("COMPTYPE", _assetFailureBaseData.COMPTYPE);
                        }
                        if (Component.IsEmptyValue(value))
                            _assetFailureBaseData.SetNull("COMPTYPE");
                        else
                            _assetFailureBaseData.SetNotNull("COMPTYPE");
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32", Convert.ToString(value)));
            	    }
                    break;
                case "FAILCMPKEY":
                    if( value is Int32 )
                    {
                        if( (Int32)value != _assetFailureBaseData.FAILCMPKEY )
                        {
                            _assetFailureBaseData.SetDirty("FAILCMPKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _assetFailureBaseData.FAILCMPKEY = (Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("FAILCMPKEY", _assetFailureBaseData.FAILCMPKEY);
                        }
                        if (Component.IsEmptyValue(value))
                            _assetFailureBaseData.SetNull("FAILCMPKEY");
                        else
                            _assetFailureBaseData.SetNotNull("FAILCMPKEY");
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32", Convert.ToString(value)));
            	    }
                    break;
                case "FAILKEY":
	            if(CanAutoLoad(name))
		    {
                      LoadByKey();
                    }
                    if( value is Int32 )
                    {
                        if( (Int32)value != _assetFailureBaseData.FAILKEY )
                        {
                            _assetFailureBaseData.SetDirty("FAILKEY");
                            _assetFailureBaseData.FAILKEY = (Int32)value;
                            InternalOnPropertyChanged("FAILKEY", _assetFailureBaseData.FAILKEY);
                        }
                        if (Component.IsEmptyValue(value))
                            _assetFailureBaseData.SetNull("FAILKEY");
                        else
                            _assetFailureBaseData.SetNotNull("FAILKEY");
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32", Convert.ToString(value)));
            	    }
                    break;
                default:
	            result = base.SetDataValue(name,value);
                    break;
	    }
          
            return result;
        }
        
        /// <summary>
        /// This call populates the class with the default values from the database schema.
        /// </summary>
        public override void SetDefaultValues()
        {
            // set all the values
            _assetFailureBaseData.ADDBY = NullDefault.StringDefault;
            _assetFailureBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _assetFailureBaseData.ATTRKEY = NullDefault.IntDefault;
            _assetFailureBaseData.ATTRTYPE = NullDefault.StringDefault;
            _assetFailureBaseData.COMPTYPE = NullDefault.IntDefault;
            _assetFailureBaseData.FAILCMPKEY = NullDefault.IntDefault;
            _assetFailureBaseData.FAILKEY = NullDefault.IntDefault;
            _assetFailureBaseData.MODBY = NullDefault.StringDefault;
            _assetFailureBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _assetFailureBaseData.UNITTYPE = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
    }
}
