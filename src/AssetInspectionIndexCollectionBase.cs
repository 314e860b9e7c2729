namespace Welririx.AssetManagement
{
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;

	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

		/// <summary>
		/// Base class used to create a collection of <see cref="IAssetInspectionIndex"/>
		/// components.
		/// </summary>
		/// <remarks>
		/// <para>This class is a generic class that all consumers can use to load a
		/// collection of AssetInspectionIndex components. Usually the Load method would be called
		/// on this object to load a collection of AssetInspectionIndex components that
		/// representing a number of rows that satisfy a condition.</para>
		/// </remarks>
		[GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class AssetInspectionIndexCollectionBase : ComponentCollection, IAssetInspectionIndexCollectionBase
		{
			/// <summary>
			/// Initializes a new <see cref="AssetInspectionIndexCollectionBase"/> instance.
			/// </summary>
			/// <remarks>
			/// Instantiate AssetInspectionIndexCollectionBase using the new keyword, specifying one of the constructors.
			/// </remarks>
			public AssetInspectionIndexCollectionBase() : base()
			{
				// When views are used it may be necessary to override the value of m_sTableName
				// and to add the view columns to the m_oColumnsToExcludeFromUpdate collection
				m_sTableName = "ASSETINSPINDEX";
				this.KeyColumns.Add(new DBRef(m_sTableName, "INSPNDXKEY"));
				this.IDColumns.Add(new DBRef(m_sTableName, "COMPTYPE"));
				this.IDColumns.Add(new DBRef(m_sTableName, "INSPNDX"));
				SetDefaultValues();
			}
			
			/// <summary>
			/// Initializes a new <see cref="AssetInspectionIndexCollectionBase"/> instance with serializable data.
			/// </summary>
			/// <remarks>
			/// This creates a copy of this component. See <see href="http://msdn.microsoft.com/en-us/library/xsa4321w.aspx">.NET Framework Developer's Guide: Copying Objects</see> for more information.
			/// </remarks>
			/// <param name="info">The Serialization info class.</param>
			/// <param name="context">The Streaming Context class.</param>
			public AssetInspectionIndexCollectionBase(SerializationInfo info, StreamingContext context) : base (info, context)
			{
				// When views are used it may be necessary to override the value of m_sTableName
				// and to add the view columns to the m_oColumnsToExcludeFromUpdate collection
				m_sTableName = "ASSETINSPINDEX";
				this.KeyColumns.Add(new DBRef(m_sTableName, "INSPNDXKEY"));
				this.IDColumns.Add(new DBRef(m_sTableName, "COMPTYPE"));
				this.IDColumns.Add(new DBRef(m_sTableName, "INSPNDX"));
				SetDefaultValues();
			}			
			// Embedded class to represent the Data Store
			private AssetInspectionIndexBase.AssetInspectionIndexBaseData _assetInspectionIndexBaseData = new AssetInspectionIndexBase.AssetInspectionIndexBaseData();

			/// <summary>
			/// Gets the type of child component this collection contains.
			/// </summary>
			/// <value>A <see cref="System.String"/> representing the Component Type of the child of this collection.</value>
			protected override string ChildMoniker
			{
				get
				{
					return "Welririx.AssetManagement.AssetInspectionIndex";
				}
			}


			/// <summary>
			/// Gets or sets the Asset Type.  
			/// </summary>
			/// <value>
			/// <para>This field represents the COMPTYPE column on the ASSETINSPINDEX table.
			/// You can access, read and query on this field.</para>
			/// <para>System.Int32 representing a Asset Type.  This value can range 
			/// from System.Int32.MinValue to System.Int32.MaxValue.</para>
			/// </value>
			/// <exception cref="ALSException">Thrown when the value is not valid for that property.  Contains extra information in data.</exception>
			public virtual int AssetType
			{
				get
				{	
					if(CanAutoLoad("COMPTYPE")) { LoadByKey(); }
					return _assetInspectionIndexBaseData.COMPTYPE;
				}
				set
				{	
					if(CanAutoLoad("COMPTYPE")) { LoadByKey(); }
					bool propertyChanged = false;
					if ((_assetInspectionIndexBaseData.COMPTYPE != value ))
					{
						_assetInspectionIndexBaseData.SetDirty("COMPTYPE");
						propertyChanged = true;
						IsValid = false;
						if (Component.IsEmptyValue(value))
						{
							InspectionIndexKey = NullDefault.IntDefault;
						}
					}
                    if (Component.IsEmptyValue(value))
                    {
						_assetInspectionIndexBaseData.SetNull("COMPTYPE");
						_assetInspectionIndexBaseData.COMPTYPE = NullDefault.IntDefault;
					}
					else
					{
						_assetInspectionIndexBaseData.SetNotNull("COMPTYPE");
						_assetInspectionIndexBaseData.COMPTYPE = value;
					}
					if(propertyChanged)
					{
						InternalOnPropertyChanged("COMPTYPE", _assetInspectionIndexBaseData.COMPTYPE);
					}
				}
			}


			/// <summary>
			/// Gets or sets the Curve Formularto use to identify how much data exists for our curve calculations.  
			/// </summary>
			/// <value>
			/// <para>This field represents the CURVEFORMULAR column on the ASSETINSPINDEX table.
			/// You can access, read and query on this field.</para>
			/// <para>An integer value representing the type of curve formula to use to calculate or
			/// identify how much data exists for our curve calculations.  This value can range 
			/// from <see cref="int.MinValue"/> to <see cref="int.MaxValue"/>.</para>
			/// </value>
			/// <exception cref="ALSException">Thrown when the value is not valid for that property.  Contains extra information in data.</exception>
			public virtual int CurveFormular
			{
				get
				{	
					if(CanAutoLoad("CURVEFORMULAR")) { LoadByKey(); }
					return _assetInspectionIndexBaseData.CURVEFORMULAR;
				}
				set
				{	
					if(CanAutoLoad("CURVEFORMULAR")) { LoadByKey(); }
					bool propertyChanged = false;
					if ((_assetInspectionIndexBaseData.CURVEFORMULAR != value ))
					{
						_assetInspectionIndexBaseData.SetDirty("CURVEFORMULAR");
						propertyChanged = true;
					}
                    if (Component.IsEmptyValue(value))
                    {
						_assetInspectionIndexBaseData.SetNull("CURVEFORMULAR");
						_assetInspectionIndexBaseData.CURVEFORMULAR = NullDefault.IntDefault;
					}
					else
					{
						_assetInspectionIndexBaseData.SetNotNull("CURVEFORMULAR");
						_assetInspectionIndexBaseData.CURVEFORMULAR = value;
					}
					if(propertyChanged)
					{
						InternalOnPropertyChanged("CURVEFORMULAR", _assetInspectionIndexBaseData.CURVEFORMULAR);
					}
				}
			}

			/// <summary>
			/// Gets or sets a reference to the Event Handler key.  
			/// </summary>
			/// <value>
			/// <para>This field represents the EVENTHANDLERKEY column on the ASSETINSPINDEX table.
			/// You can access, read and query on this field.</para>
			/// <para>An integer value referencing the event handler for this inspection index.  This value can range 
			/// from <see cref="int.MinValue"/> to <see cref="int.MaxValue"/>.</para>
			/// </value>
			/// <exception cref="ALSException">Thrown when the value is not valid for that property.  Contains extra information in data.</exception>
			public virtual int EventHandler
			{
				get
				{	
					if(CanAutoLoad("EVENTHANDLERKEY")) { LoadByKey(); }
					return _assetInspectionIndexBaseData.EVENTHANDLERKEY;
				}
				set
				{	
					if(CanAutoLoad("EVENTHANDLERKEY")) { LoadByKey(); }
					bool propertyChanged = false;
					if ((_assetInspectionIndexBaseData.EVENTHANDLERKEY != value ))
					{
						_assetInspectionIndexBaseData.SetDirty("EVENTHANDLERKEY");
						propertyChanged = true;
					}
                    if (Component.IsEmptyValue(value))
                    {
						_assetInspectionIndexBaseData.SetNull("EVENTHANDLERKEY");
						_assetInspectionIndexBaseData.EVENTHANDLERKEY = NullDefault.IntDefault;
					}
					else
					{
						_assetInspectionIndexBaseData.SetNotNull("EVENTHANDLERKEY");
						_assetInspectionIndexBaseData.EVENTHANDLERKEY = value;
					}
					if(propertyChanged)
					{
						InternalOnPropertyChanged("EVENTHANDLERKEY", _assetInspectionIndexBaseData.EVENTHANDLERKEY);
					}
				}
			}

			/// <summary>
			/// Gets or sets a unique identifier for this inspection index. This is the PK of the table.  
			/// </summary>
			/// <value>
			/// <para>This field represents the INSPNDXKEY column on the ASSETINSPINDEX table.
			/// You can access, read and query on this field.</para>
			/// <para>An integer value representing the reference to the unique key
			/// for this inspection index.  This value can range 
			/// from <see cref="int.MinValue"/> to <see cref="int.MaxValue"/>.</para>
			/// </value>
			/// <exception cref="ALSException">Thrown when the value is not valid for that property.  Contains extra information in data.</exception>
			public virtual int InspectionIndexKey
			{
				get
				{	
					return _assetInspectionIndexBaseData.INSPNDXKEY;
				}
				set
				{	
					bool rowLoadRequired = false;
					bool propertyChanged = false;
					if ((_assetInspectionIndexBaseData.INSPNDXKEY != value ))
					{
						_assetInspectionIndexBaseData.SetDirty("INSPNDXKEY");
						propertyChanged = true;
						IsValid = false;
						IsLoaded = false;
						rowLoadRequired = true;
					}
                    if (Component.IsEmptyValue(value))
                    {
						_assetInspectionIndexBaseData.SetNull("INSPNDXKEY");
						_assetInspectionIndexBaseData.INSPNDXKEY = NullDefault.IntDefault;
					}
					else
					{
						_assetInspectionIndexBaseData.SetNotNull("INSPNDXKEY");
						_assetInspectionIndexBaseData.INSPNDXKEY = value;
					}
					if(rowLoadRequired)
					{
						NotifyParent();
					}
					if(propertyChanged)
					{
						InternalOnPropertyChanged("INSPNDXKEY", _assetInspectionIndexBaseData.INSPNDXKEY);
					}
				}
			}

			/// <summary>
			/// Gives the authenticating license associated with this component.
			/// </summary>
			/// <value>Read Only.</value>
			public override string SystemLicense 
			{
				get
				{
					return "Asset Management";
				}
			}
			/// <summary>
			/// Retrieves all the updatable data for the component.
			/// </summary>
			/// <value>
			/// An instance of IComponentData representing all the data for the component
			/// that was loaded.
			/// </value>
			[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
			public override IComponentData UnderlyingDataStore
			{
				get
				{
					return _assetInspectionIndexBaseData;
				}
			}


			/// <summary>
			/// Retrieves the value of a given field name.
			/// </summary>
			/// <param name="name">The name of the field from which to retrieve the value.</param>
			/// <returns>An object representing the value of the given field.</returns>
			public override object GetDataValue(string name)
			{
				object oTemp = null;
				switch(name.ToUpper())
				{
					case "COMPTYPE" : // AssetType
						if(CanAutoLoad(name)) { LoadByKey(); }
						oTemp = _assetInspectionIndexBaseData.COMPTYPE;
						break;
					case "CURVEFORMULAR" : // CurveFormular
						if(CanAutoLoad(name)) { LoadByKey(); }
						oTemp = _assetInspectionIndexBaseData.CURVEFORMULAR;
						break;
					case "EVENTHANDLERKEY" : // EventHandler
						if(CanAutoLoad(name)) { LoadByKey(); }
						oTemp = _assetInspectionIndexBaseData.EVENTHANDLERKEY;
						break;
					case "INSPNDXKEY" : // InspectionIndexKey
						oTemp = _assetInspectionIndexBaseData.INSPNDXKEY;
						break;
					default :
						oTemp =  base.GetDataValue(name); 
						break;
				}
				return oTemp;
			}

			// GetSchemaTable calls the static GetSchemaTable which is defined before. 
			/// <summary>
			/// Overrides the object class to create the Schema Table.
			/// </summary>
			/// <param name="oTable">An out parameter representing the Schema Table we created for the Component.</param>
			/// <returns>An <see cref="Result"/> object.</returns>
			public static Result GetSchemaTable(out SchemaTable oTable)
			{
				return AssetInspectionIndexBase.GetSchemaTable(out oTable);
			}

			// GetSchemaTable calls the static GetSchemaTable which is defined before. 
			/// <summary>
			/// Overrides the object class to create the Schema Table.
			/// </summary>
			/// <param name="oTable">An out parameter representing the Schema Table we created for the Component.</param>
			/// <returns>An <see cref="Result"/> object.</returns>
			protected override Result GetTheSchemaTable(out SchemaTable oTable)
			{
				oTable = null;
				return AssetInspectionIndexBase.GetSchemaTable(out oTable);
			}
			/// <summary>
			/// Sets the given value of a given field name.
			/// </summary>
			/// <param name="name">The name of the field for which to set the given value.</param>
			/// <param name="value">An object representing the value of the given field.</param>
			/// <returns>A <see cref="Result"/> object as the status of the operation.</returns>
			/// <exception cref="ALSException">Thrown when the value is not valid for that field.  Contains extra information in data.</exception>
			public override Result SetDataValue(string name, object value)
			{
				Result r = Result.Success;
				switch(name.ToUpper())
				{
					case "COMPTYPE" : // AssetType
						if(CanAutoLoad(name)) { LoadByKey(); }
						if (value is int)
						{
							if ((int)value != _assetInspectionIndexBaseData.COMPTYPE)
							{
								_assetInspectionIndexBaseData.SetDirty("COMPTYPE");
								IsValid = false;
								_assetInspectionIndexBaseData.COMPTYPE = (int)value;
								InternalOnPropertyChanged("COMPTYPE", _assetInspectionIndexBaseData.COMPTYPE);
								if (Component.IsEmptyValue(value))
								{
									SetDataValue("INSPNDXKEY", NullDefault.IntDefault);
								}
							}
							if(Component.IsEmptyValue(value))
							{
								// Set the field to NULL
								_assetInspectionIndexBaseData.SetNull("COMPTYPE");
							}
							else
							{
								// Fields must be set to NotNull for the update to occur
								_assetInspectionIndexBaseData.SetNotNull("COMPTYPE");
							}
							
						}
						else
						{					
							r = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
						break;
					case "CURVEFORMULAR" : // CurveFormular
						if(CanAutoLoad(name)) { LoadByKey(); }
						if (value is int)
						{
							if ((int)value != _assetInspectionIndexBaseData.CURVEFORMULAR)
							{
								_assetInspectionIndexBaseData.SetDirty("CURVEFORMULAR");
								_assetInspectionIndexBaseData.CURVEFORMULAR = (int)value;
								InternalOnPropertyChanged("CURVEFORMULAR", _assetInspectionIndexBaseData.CURVEFORMULAR);
							}
							if(Component.IsEmptyValue(value))
							{
								// Set the field to NULL
								_assetInspectionIndexBaseData.SetNull("CURVEFORMULAR");
							}
							else
							{
								// Fields must be set to NotNull for the update to occur
								_assetInspectionIndexBaseData.SetNotNull("CURVEFORMULAR");
							}
							
						}
						else
						{					
							r = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
						break;
					case "EVENTHANDLERKEY" : // EventHandler
						if(CanAutoLoad(name)) { LoadByKey(); }
						if (value is int)
						{
							if ((int)value != _assetInspectionIndexBaseData.EVENTHANDLERKEY)
							{
								_assetInspectionIndexBaseData.SetDirty("EVENTHANDLERKEY");
								_assetInspectionIndexBaseData.EVENTHANDLERKEY = (int)value;
								InternalOnPropertyChanged("EVENTHANDLERKEY", _assetInspectionIndexBaseData.EVENTHANDLERKEY);
							}
							if(Component.IsEmptyValue(value))
							{
								// Set the field to NULL
								_assetInspectionIndexBaseData.SetNull("EVENTHANDLERKEY");
							}
							else
							{
								// Fields must be set to NotNull for the update to occur
								_assetInspectionIndexBaseData.SetNotNull("EVENTHANDLERKEY");
							}
							
						}
						else
						{					
							r = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
						break;
					case "INSPNDXKEY" : // InspectionIndexKey
						if (value is int)
						{
							if ((int)value != _assetInspectionIndexBaseData.INSPNDXKEY)
							{
								_assetInspectionIndexBaseData.SetDirty("INSPNDXKEY");
								IsValid = false;
								IsLoaded = false;
								_assetInspectionIndexBaseData.INSPNDXKEY = (int)value;
								NotifyParent();
								InternalOnPropertyChanged("INSPNDXKEY", _assetInspectionIndexBaseData.INSPNDXKEY);
							}
							if(Component.IsEmptyValue(value))
							{
								// Set the field to NULL
								_assetInspectionIndexBaseData.SetNull("INSPNDXKEY");
							}
							else
							{
								// Fields must be set to NotNull for the update to occur
								_assetInspectionIndexBaseData.SetNotNull("INSPNDXKEY");
							}
							
						}
						else
						{					
							r = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
						break;
					default:
						r = base.SetDataValue(name,value);
						break;
				}
				return r;
			}

			/// <summary>
			/// Sets the default values for this Component.
			/// </summary>
			/// <remarks>It is recommended that you call the base method of this method.</remarks>
			public override void SetDefaultValues()
			{
				_assetInspectionIndexBaseData.ADDBY = NullDefault.StringDefault;
				_assetInspectionIndexBaseData.ADDDTTM = NullDefault.DateTimeDefault;
				_assetInspectionIndexBaseData.CALCORDER = NullDefault.IntDefault;
				_assetInspectionIndexBaseData.COMPTYPE = NullDefault.IntDefault;
				_assetInspectionIndexBaseData.CURVEFORMULAR = NullDefault.IntDefault;
				_assetInspectionIndexBaseData.EVENTHANDLERKEY = NullDefault.IntDefault;
				_assetInspectionIndexBaseData.HIGHRANGE = NullDefault.IntDefault;
				_assetInspectionIndexBaseData.INDEXDESC = NullDefault.StringDefault;
				_assetInspectionIndexBaseData.INSPNDX = NullDefault.StringDefault;
				_assetInspectionIndexBaseData.INSPNDXKEY = NullDefault.IntDefault;
				_assetInspectionIndexBaseData.LOWRANGE = NullDefault.IntDefault;
				_assetInspectionIndexBaseData.MODBY = NullDefault.StringDefault;
				_assetInspectionIndexBaseData.MODDTTM = NullDefault.DateTimeDefault;
				_assetInspectionIndexBaseData.SHOWINSP = "Y";
				_assetInspectionIndexBaseData.SHOWLIFEHIST = "Y";
				base.SetDefaultValues();
			}
		} // End of class AssetInspectionIndexCollectionBase
}
