using System;
using System.Security.Permissions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.CodeDom.Compiler;


using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Logging;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Environment;
using Welririx.Core.Data.Paging;
using Welririx.Core.Collections;
using Welririx.Controllers;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// <para>This is a base class for the <see cref="InspectionTypeExtraItemCollection"/> class.</para>
	/// 
	/// <para>An InspectionTypeExtraItem object represents a record in the database.
	/// </para>
	/// 
	/// <para>This class is an ItemsCollection style component; this means that collections have an extra level of heirachy from what might be expected. This extra level contains elements that are common to a set of business objects. 
	/// InspectionTypeExtraItemCollectionBase is the base class for <see cref="InspectionTypeExtraItemCollection"/> objects.</para>
	/// </summary>
	/// <seealso cref="ComponentCollection"/>
	[GeneratedCodeAttribute("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionTypeExtraItemCollectionBase : ComponentCollection, IInspectionTypeExtraItemCollectionBase
		
		
	{

		
		/// <summary>
		/// This is the instance used to store all properties that are defined for InspectionTypeExtraItemCollection.
		/// </summary>			
		private InspectionTypeExtraItemBase.InspectionTypeExtraItemBaseData _inspectionTypeExtraItemBaseData = new InspectionTypeExtraItemBase.InspectionTypeExtraItemBaseData();

		


		/// <summary>
		/// Constructs an <see cref="InspectionTypeExtraItemCollectionBase"/> instance.
		/// </summary>
		public InspectionTypeExtraItemCollectionBase()
			: base() 
		{
		
			

			// Set table name
            m_sTableName = "INSPTYPEXTRA";
            
			// Define the key reference
            this.KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPEXTRAKEY"));
            
			

			// Default the value for all subitem(s) that inherit from <see cref="Welririx.AssetManagement.InspectionTypeExtraItem"/> type.
		 	SetDefaultValues();
	
		} // InspectionTypeExtraItemCollectionBase()

        /// <summary>
		/// This constructor is used to perform object deserialization. 
		/// </summary>
		/// <param name="info">The serialization information object.</param>
		/// <param name="context">The serialization context.</param>
		public InspectionTypeExtraItemCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			

            // Set table name
            m_sTableName = "INSPTYPEXTRA";
            
			// Define the key reference
            this.KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPEXTRAKEY"));
            
			

			// Default the value for all subitem(s) that inherit from <see cref="Welririx.AssetManagement.InspectionTypeExtraItem"/> type.
		 	SetDefaultValues();
	
		} // InspectionTypeExtraItemCollectionBase()	

		
		
        #region Properties

        /// <summary>
        /// Gets the moniker for the child of the collection.
        /// </summary>
        /// <value>The moniker for the child of the collection.</value>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.AssetManagement.InspectionTypeExtraItem";
            }
        } // ChildMoniker

	
								
		/// <summary>
		/// Gets and sets the ASSETTYPE.
		/// </summary>
        /// <value>The ASSETTYPE.</value>
		public virtual int AssetType
		{
			get 
			{

				// Are we meant to auto load on get of a not loaded property?
				if (CanAutoLoad("ASSETTYPE"))
				{
					// Yes, load the object
                    this.LoadByKey();
				} // if
					
				return _inspectionTypeExtraItemBaseData.ASSETTYPE;
			} // get

			set 
			{
				// Are we meant to auto load on get of a not loaded property?
				if (CanAutoLoad("ASSETTYPE"))
				{
					// Yes, load the object
                    this.LoadByKey();
				} // if

				bool hasChanges = false;
				
				// Has the value changed?
				if (_inspectionTypeExtraItemBaseData.ASSETTYPE != value)
				{
					// Yes it has, flag as dirty
					_inspectionTypeExtraItemBaseData.SetDirty("ASSETTYPE");
					
					hasChanges = true;
				} // if
		
				// Is the value defined?
				if (IsEmptyValue(value))
				{
					// No it is not, flag as null
					_inspectionTypeExtraItemBaseData.SetNull("ASSETTYPE");

                    // Set default value
					_inspectionTypeExtraItemBaseData.ASSETTYPE = NullDefault.IntDefault;
				}
				else
				{
					// Flag as NOT null
					_inspectionTypeExtraItemBaseData.SetNotNull("ASSETTYPE");

					// Assign value	
					_inspectionTypeExtraItemBaseData.ASSETTYPE = value;
				} // else

				if (hasChanges)
				{
					// Notify listeners we have changed the value
					this.InternalOnPropertyChanged("ASSETTYPE", _inspectionTypeExtraItemBaseData.ASSETTYPE);
				} // if
		
			} // set
		} // ASSETTYPE
										
		/// <summary>
		/// Gets and sets the XTRACODE.
		/// </summary>
        /// <value>The XTRACODE.</value>
		public virtual string ExtraItemCode
		{
			get 
			{

				// Are we meant to auto load on get of a not loaded property?
				if (CanAutoLoad("XTRACODE"))
				{
					// Yes, load the object
                    this.LoadByKey();
				} // if
					
				return _inspectionTypeExtraItemBaseData.XTRACODE;
			} // get

			set 
			{
				// Are we meant to auto load on get of a not loaded property?
				if (CanAutoLoad("XTRACODE"))
				{
					// Yes, load the object
                    this.LoadByKey();
				} // if

				bool hasChanges = false;
				
				// Has the value changed?
				if (_inspectionTypeExtraItemBaseData.XTRACODE != value)
				{
					// Yes it has, flag as dirty
					_inspectionTypeExtraItemBaseData.SetDirty("XTRACODE");
					
					hasChanges = true;
				} // if
		
				// Is the value defined?
				if (IsEmptyValue(value))
				{
					// No it is not, flag as null
					_inspectionTypeExtraItemBaseData.SetNull("XTRACODE");

                    // Set default value
					_inspectionTypeExtraItemBaseData.XTRACODE = NullDefault.StringDefault;
				}
				else
				{
					// Flag as NOT null
					_inspectionTypeExtraItemBaseData.SetNotNull("XTRACODE");

					// Assign value	
					_inspectionTypeExtraItemBaseData.XTRACODE = value;
				} // else

				if (hasChanges)
				{
					// Notify listeners we have changed the value
					this.InternalOnPropertyChanged("XTRACODE", _inspectionTypeExtraItemBaseData.XTRACODE);
				} // if
		
			} // set
		} // XTRACODE
		
		/// <summary>
		/// Gets and sets the unique key for this component.
		/// </summary>
        /// <value>The unique key for this component.</value>
		public virtual int ExtraItemKey
		{
			get 
			{					
				return _inspectionTypeExtraItemBaseData.INSPTYPEXTRAKEY;
			} // get
			
			set 
			{
				

				bool hasChangedBeyond = false;
				bool hasChanged = false;
				
				// Has the value changed?
				if (_inspectionTypeExtraItemBaseData.INSPTYPEXTRAKEY != value)
				{
					// Yes it has, flag as dirty
					_inspectionTypeExtraItemBaseData.SetDirty("INSPTYPEXTRAKEY");
					hasChanged = true;

					// This means it hasn't been loaded from the database nor validated
					this.IsValid = false;
					this.IsLoaded = false;
        					
					hasChangedBeyond = true;
					
				} // if
	
				// Is the value defined?
				if (IsEmptyValue(value))
				{
					// No it is not, flag as null
					_inspectionTypeExtraItemBaseData.SetNull("INSPTYPEXTRAKEY");

                    // Set default value
					_inspectionTypeExtraItemBaseData.INSPTYPEXTRAKEY = NullDefault.IntDefault;
				}
				else
				{
					// Flag as NOT null
					_inspectionTypeExtraItemBaseData.SetNotNull("INSPTYPEXTRAKEY");

					// Assign value	
					_inspectionTypeExtraItemBaseData.INSPTYPEXTRAKEY = value;
				} // else

				if (hasChangedBeyond)
				{
					// Collection elements must inform their parent one of their values have change.
					this.NotifyParent();
				} // if
				
				if (hasChanged)
				{
					// Notify listeners we have changed the value
					this.InternalOnPropertyChanged("INSPTYPEXTRAKEY", _inspectionTypeExtraItemBaseData.INSPTYPEXTRAKEY);
				} // if

			} // set

		} // INSPTYPEXTRAKEY
		
					
		/// <summary>
		/// Gets the name of the license for the item instanciated by the collection. 
		/// </summary>
		/// <value>The license for the instance of the component.</value>
		public override string SystemLicense
		{
			get
			{
				return "Asset Management";
			} // get
		
		} // SystemLicense
		
		
		/// <summary>
		/// Gets the object used to store all properties that are defined for InspectionTypeExtraItemCollection.
		/// </summary>
        /// <value>The object used to store all properties that are defined for InspectionTypeExtraItemCollection.</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{						
				// Return the underlying data storage object
				return _inspectionTypeExtraItemBaseData;
			} // get
		} // UnderlyingDataStore
		
		#endregion
		
		#region Public Methods

		




					
		/// <summary>
		/// Gets a DataValue for a particular item. This interface provides direct access
		/// to the component's internals regardless of scope and should not be made part
		/// of the external published API for a component.
		/// </summary>
		/// <param name="name">The property name</param>
		/// <returns>The data value of the property</returns>
		public override object GetDataValue(string name)
		{
			object oValue = null;

			switch (name.ToUpper())
			{			
				
				case "ASSETTYPE":
					// Are we meant to auto load on get of a not loaded property?
					if (this.CanAutoLoad(name))
					{
						// Yes, load the object
						this.LoadByKey();
					} // if

					oValue = _inspectionTypeExtraItemBaseData.ASSETTYPE;
					break;
										
				case "INSPTYPEXTRAKEY":
					oValue = _inspectionTypeExtraItemBaseData.INSPTYPEXTRAKEY;						
					break;
										
				case "XTRACODE":
					// Are we meant to auto load on get of a not loaded property?
					if (this.CanAutoLoad(name))
					{
						// Yes, load the object
						this.LoadByKey();
					} // if

					oValue = _inspectionTypeExtraItemBaseData.XTRACODE;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			} // switch

			return oValue;
		} // GetDataValue


		/// <summary>
		/// Gets the schema table.
		/// </summary>
        /// <param name="oTable">The schema object.</param>
		/// <returns>The result type.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return InspectionTypeExtraItemBase.GetSchemaTable(out oTable);
		} // GetSchemaTable

		/// <summary>
		/// Gets the schema table.
		/// </summary>
        /// <param name="oTable">The schema object.</param>
		/// <returns>The result type.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return InspectionTypeExtraItemBase.GetSchemaTable(out oTable);
		} // GetTheSchemaTable


		/// <summary>
		/// Sets a particular DataValue. This interface provides direct access
		/// to the component's internals regardless of scope and should not be made part
		/// of the external published API for a component.
		/// </summary>
		/// <param name="name">The dataItem name</param>
		/// <param name="value">The dataItem value</param>
		/// <returns>Returns true if the setting of the value is successful; otherwise false.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{				
				
				case "ASSETTYPE":
					// Are we meant to auto load on get of a not loaded property?
					if (this.CanAutoLoad(name))
					{
						// Yes, load the object
						this.LoadByKey();
					} // if

						// Test to see if the value assigned can be assigned to the type defined for this item
                    if (value is int)
                    {   

					    // Has the value changed?
					    if (((int) value) != _inspectionTypeExtraItemBaseData.ASSETTYPE)
					    {
						    // Yes it has, flag as dirty
						    _inspectionTypeExtraItemBaseData.SetDirty("ASSETTYPE");
                        				
						    // Assign value
						    _inspectionTypeExtraItemBaseData.ASSETTYPE = ((int) value);
						
						    // Notify listeners we have changed the value
						    this.InternalOnPropertyChanged("ASSETTYPE", _inspectionTypeExtraItemBaseData.ASSETTYPE);
						

					    } // if
	
					    // Is the value defined?
					    if ((IsEmptyValue(value)))
					    {
						    // No it is not, flag as null
						    _inspectionTypeExtraItemBaseData.SetNull("ASSETTYPE");
					    }
					    else
					    {
						    // Flag as NOT null
						    _inspectionTypeExtraItemBaseData.SetNotNull("ASSETTYPE");
					    } // else
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    } // else
                    break;
				
								
				case "INSPTYPEXTRAKEY":
						// Test to see if the value assigned can be assigned to the type defined for this item
                    if (value is int)
                    {   

					    // Has the value changed?
					    if (((int) value) != _inspectionTypeExtraItemBaseData.INSPTYPEXTRAKEY)
					    {
						    // Yes it has, flag as dirty
						    _inspectionTypeExtraItemBaseData.SetDirty("INSPTYPEXTRAKEY");
                        				
						    // This means it hasn't been loaded from the database nor validated
						    this.IsValid = false;
						    this.IsLoaded = false;
						    
						    // Assign value
						    _inspectionTypeExtraItemBaseData.INSPTYPEXTRAKEY = ((int) value);
						    // Collection elements must inform their parent one of their values have change.
						    NotifyParent();
						
						    // Notify listeners we have changed the value
						    this.InternalOnPropertyChanged("INSPTYPEXTRAKEY", _inspectionTypeExtraItemBaseData.INSPTYPEXTRAKEY);
						

					    } // if
	
					    // Is the value defined?
					    if ((IsEmptyValue(value)))
					    {
						    // No it is not, flag as null
						    _inspectionTypeExtraItemBaseData.SetNull("INSPTYPEXTRAKEY");
					    }
					    else
					    {
						    // Flag as NOT null
						    _inspectionTypeExtraItemBaseData.SetNotNull("INSPTYPEXTRAKEY");
					    } // else
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    } // else
                    break;
				
								
				case "XTRACODE":
					// Are we meant to auto load on get of a not loaded property?
					if (this.CanAutoLoad(name))
					{
						// Yes, load the object
						this.LoadByKey();
					} // if

						// Test to see if the value assigned can be assigned to the type defined for this item
                    if (value is string)
                    {   

					    // Has the value changed?
					    if (((string) value) != _inspectionTypeExtraItemBaseData.XTRACODE)
					    {
						    // Yes it has, flag as dirty
						    _inspectionTypeExtraItemBaseData.SetDirty("XTRACODE");
                        				
						    // Assign value
						    _inspectionTypeExtraItemBaseData.XTRACODE = ((string) value);
						
						    // Notify listeners we have changed the value
						    this.InternalOnPropertyChanged("XTRACODE", _inspectionTypeExtraItemBaseData.XTRACODE);
						

					    } // if
	
					    // Is the value defined?
					    if ((IsEmptyValue(value)))
					    {
						    // No it is not, flag as null
						    _inspectionTypeExtraItemBaseData.SetNull("XTRACODE");
					    }
					    else
					    {
						    // Flag as NOT null
						    _inspectionTypeExtraItemBaseData.SetNotNull("XTRACODE");
					    } // else
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    } // else
                    break;
				default:
					result = base.SetDataValue(name, value);
					break;
			} // switch

			return result;
		} // SetDataValue 


		/// <summary>
		/// Sets all the default values for this component.
		/// </summary>
		public override void SetDefaultValues()
		{	
			
			_inspectionTypeExtraItemBaseData.ADDBY = NullDefault.StringDefault;
			
			_inspectionTypeExtraItemBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			
			_inspectionTypeExtraItemBaseData.ASSETTYPE = NullDefault.IntDefault;
			
			_inspectionTypeExtraItemBaseData.INSPECTIONSRC = "S";
			
			_inspectionTypeExtraItemBaseData.INSPTYPEKEY = NullDefault.IntDefault;
			
			_inspectionTypeExtraItemBaseData.INSPTYPEXTRAKEY = NullDefault.IntDefault;
			
			_inspectionTypeExtraItemBaseData.MODBY = NullDefault.StringDefault;
			
			_inspectionTypeExtraItemBaseData.MODDTTM = NullDefault.DateTimeDefault;
			
			_inspectionTypeExtraItemBaseData.QTYREQD = NullDefault.DoubleDefault;
			
			_inspectionTypeExtraItemBaseData.STDUSG = NullDefault.DoubleDefault;
			
			_inspectionTypeExtraItemBaseData.XTRACODE = NullDefault.StringDefault;
            
            
			// Set base defaults
			base.SetDefaultValues();
		} // SetDefaultValues
		#endregion		
	

	} // InspectionTypeExtraItemCollectionBase

} // Welririx.AssetManagement
