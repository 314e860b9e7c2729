namespace Welririx.AssetManagement

{
    using System;
    using Welririx.Core;
    using Welririx.Core.BatchManager;
    using Welririx.Core.Business;
    using Welririx.Core.Attributes;
    using Welririx.Core.Context;
    using Welririx.Core.Data;
    using Welririx.Core.Exceptions;
    using Welririx.Core.Data.QueryLanguage;
    using Welririx.Core.Utilities;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using Welririx.Core.Data.Paging;
    using System.CodeDom.Compiler;
    
    #region AssetProblemCollectionBase

    /// <summary>
    /// This is an generated collection base class that represents records in the AssetProblem table
    /// </summary>
    [GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class AssetProblemCollectionBase : ComponentCodeCollection, IAssetProblemCollectionBase
    {
        // The private data store
        private AssetProblemBase.AssetProblemBaseData @_assetProblemBaseData = new AssetProblemBase.AssetProblemBaseData();
        
        #region Constructors
        
        /// <summary>
        /// This is an auto-generated Constructor for the AssetProblemCollectionBase object
        /// </summary>
        public AssetProblemCollectionBase()
        {	
            // Sets the name of the table the component refers to
            m_sTableName = "ASSETPROBLEM";
            // The DBRef() sets the primary key(s) of the class.
            KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

            base.SetDefaultValues();
        }
        
        /// <summary>
        /// This is an auto-generated Constructor for the AssetProblemCollectionBase object
        /// </summary>
        public AssetProblemCollectionBase
            (SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Sets the name of the table the component refers to
            m_sTableName = "ASSETPROBLEM";
            // The DBRef() sets the primary key(s) of the class.
            KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

            base.SetDefaultValues();
        }
        
        #endregion
        
		#region Component Overrides

        /// <summary>
        /// Gets the moniker of the Child collection.
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.AssetManagement.AssetProblem";
            }
        }


        /// <summary>
        /// This is an auto-generated Property for the Code field.
        /// <BR>This field is the primary key for the record.</BR>
        /// </summary>
        /// <value>Type = string</value>
        /// <remarks>
        /// If an empty value is assigned the field is marked as null and the default value for the type is assigned
        /// </remarks>
        public virtual string @Code
        {
            set 
            { 
                bool notify = false;
                bool propChange = false;
            
                // if we have a new value
                if (@_assetProblemBaseData.CODE != value) 
                {
					// Mark field as dirty
                    _assetProblemBaseData.SetDirty("CODE");

                    // set the property changed args object to be raised later
                    propChange = true;

                    // If the field is used in a validation we need to reset the valid flag
                    IsValid = false;
                    IsLoaded = false;

                    // we need to notify the parent
                    notify = true;
                }
                
                if (IsEmptyValue(value))
                {
                    _assetProblemBaseData.SetNull("CODE");
                    value = NullDefault.StringDefault;
                }
                else
                    _assetProblemBaseData.SetNotNull("CODE");
                
                // Set the new value
                _assetProblemBaseData.CODE = value;
                
                // do we need to notify the parent?
                if (notify) 
                    NotifyParent();

                // do we need to raise PropertyChange event?
                if (propChange)
                    InternalOnPropertyChanged("CODE", _assetProblemBaseData.CODE); 
            }
            get 
            {
                return _assetProblemBaseData.CODE;
            }
        }
		

        /// <summary>
        /// Gets the system license for the component.
        /// </summary>
        public override string SystemLicense
        {
            get { return "Asset Management"; }
        }
        
        /// <summary>
        /// Gets the underlying data store object for the class.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _assetProblemBaseData; }
        }
        #endregion

        /// <summary>
        /// Gets the data value for a column specified by its name
        /// </summary>
        /// <param name="name">The name of the Column whose value is to be found</param>
        /// <returns>The value for the column specified by name</returns>
        public override object GetDataValue(string name)
        {
            object ret = null;
        
            switch(name.ToUpper()) 
            {
			    case "CODE":
				    ret = _assetProblemBaseData.CODE;
				    break;
                default:
                {
                   ret = base.GetDataValue(name);
                   break;
                }
            }
            return ret;
        }


        /// <summary>
        /// Static method to get a SchemaTable for this business object.  
        /// <BR>This can be used for identifying the schema/mandatory fields, and if columns are nullable.
        /// </summary>
        /// <param name="oTable">The SchemaTable generated by this method.</param>
        /// <returns>
        /// A success/failure result which should be checked before using the returned Schema
        /// </returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return AssetProblemBase.GetSchemaTable(out oTable);
        }
        /// <summary>
        /// Method to get a SchemaTable for this object instance.  
        /// <BR>This can be used for identifying the schema/mandatory fields, and if columns are nullable.
        /// </summary>
        /// <param name="oTable">The SchemaTable generated by this method.</param>
        /// <returns>
        /// A success/failure result which should be checked before using the returned Schema
        /// </returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            // Initialise the table
            oTable = null;

            // Send back the result from the static Schema build table
            return AssetProblemBase.GetSchemaTable(out oTable);
        }


        /// <summary>
        /// Sets the data value for a column specified by a name
        /// </summary>
        /// <param name="name">The name of the Column whose value is to be set</param>
        /// <param name="value">The value to which column is to be set</param>
        /// <returns>A result that indicates whether the setting was a success</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result ret = Result.Success;

            switch(name.ToUpper()) 
            {
    			case "CODE":
                    
                    // Type is an string
                    if (value is string)
                    {
                        // if we have a new value
                        if ((string)value != _assetProblemBaseData.CODE)
                        {
					        // Mark field as dirty
                            _assetProblemBaseData.SetDirty("CODE");

                            // Validation related changes (for null, mandatory and read-only updatable)
                            IsValid = false;
                            IsLoaded = false;
                            _assetProblemBaseData.CODE = (string)value;

                            NotifyParent();
                            InternalOnPropertyChanged("CODE", _assetProblemBaseData.CODE);
                        }
                        
                        if (IsEmptyValue(value))
                            _assetProblemBaseData.SetNull("CODE");
                        else
                            _assetProblemBaseData.SetNotNull("CODE");
                    }
                    // Let the user know they are setting an invalid value
                    else
                        ret = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(String).ToString(), Convert.ToString(value)));
                    
                    break;
                
                default:
                    {
                        ret = base.SetDataValue(name, value);
                        break;
                    }
            } 
            
            return ret;
        }
        

        
        
        
        
        
        public override void SetDefaultValues()
        {
           // uses the defaults file if set - or nulls
           _assetProblemBaseData.ADDBY = NullDefault.StringDefault; 
           _assetProblemBaseData.ADDDTTM = NullDefault.DateTimeDefault; 
           _assetProblemBaseData.CODE = NullDefault.StringDefault; 
           _assetProblemBaseData.DESCRIPT = NullDefault.StringDefault; 
           _assetProblemBaseData.EFFDATE = NullDefault.DateTimeDefault; 
           _assetProblemBaseData.EXPDATE = NullDefault.DateTimeDefault; 
           _assetProblemBaseData.MODBY = NullDefault.StringDefault; 
           _assetProblemBaseData.MODDTTM = NullDefault.DateTimeDefault; 
           // Call on the base class to set any default values
           base.SetDefaultValues();
        }
    }
    #endregion
}
