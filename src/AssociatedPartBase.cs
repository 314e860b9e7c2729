namespace Welririx.AssetManagement
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using IComponent = Welririx.Core.Business.IComponent;

	/// <summary>
	/// This is the base class for AssociatedPart that contains the standard behavior
	/// (properties, schema information and validation).
	/// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class AssociatedPartBase : Welririx.Core.Business.LinkComponent, Welririx.AssetManagement.IAssociatedPartBase
	{
		#region Static Declarations

		/// <summary>
		/// Schema table for this business component. This variable caches schema information for this component.
		/// </summary>
		protected static SchemaTable m_SchemaTable;



		#endregion 
		#region class AssociatedPartBaseData
		/// <summary>
		/// The data store for the AssociatedPart class. All business component properties are stored in this structure.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class AssociatedPartBaseData : Welririx.Core.Business.ComponentData<AssociatedPartBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int COMPKEY;
			public string MODBY;
			public DateTime MODDTTM;
			public int PRTKEY;
			public double QTY;
			public string USGDESC;
			public string USGDESC_SEARCH;

			/// <summary>
			/// Basic constructor. Provides an empty component data object with 
			/// the proper number of columns
			/// for the component.
			/// </summary>
			public AssociatedPartBaseData() : base(9)
			{
			}

			 /// <summary>
			/// Copies the AssociatedPart properties from one to another.
			/// </summary>
			/// <param name="from">The AssociatedPart properties to be copied from.</param>
			/// <param name="to">The AssociatedPart properties to be copied to.</param>
			protected override void Copy(AssociatedPartBaseData from, AssociatedPartBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.COMPKEY = from.COMPKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PRTKEY = from.PRTKEY;
				to.QTY = from.QTY;
				to.USGDESC = from.USGDESC;
				to.USGDESC_SEARCH = from.USGDESC_SEARCH;
			 }

			/// <summary>
			/// Provides access to the data item index based on a string value.
			/// </summary>
			/// <param name="name">The name of a data item.</param>
			/// <returns>The index of the data item.</returns>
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
					case "COMPKEY":
						index = 2;
						break;
					case "MODBY":
						index = 3;
						break;
					case "MODDTTM":
						index = 4;
						break;
					case "PRTKEY":
						index = 5;
						break;
					case "QTY":
						index = 6;
						break;
					case "USGDESC":
						index = 7;
						break;
					case "USGDESC_SEARCH":
						index = 8;
						break;
					default:
						break;
				}
				return index;
			}
		}
		private AssociatedPartBaseData _associatedPartBaseData = new AssociatedPartBaseData();
		#endregion //AssociatedPartBaseData
		#region Constructors 
        /// <summary>
        /// Basic constructor. Provides an empty business component object.
        /// </summary>
        public AssociatedPartBase()
        {

			m_sTableName = "ASSOCPRT";

			// Initialize the Key Columns
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, @"COMPKEY"));
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, @"PRTKEY"));

			// Initialize the ParentLinkages
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage(@"COMPKEY", @"COMPKEY", @"COMP"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage(@"PRTKEY", @"PRTKEY", @"PRTCAT"));

			SetDefaultValues();
		}

		/// <summary>
		/// Serialization constructor.
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		public AssociatedPartBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{

			m_sTableName = "ASSOCPRT";

			// Initialized the Key Columns
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, @"COMPKEY"));
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, @"PRTKEY"));

			// Initialize the ParentLinkages
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage(@"COMPKEY", @"COMPKEY", @"COMP"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage(@"PRTKEY", @"PRTKEY", @"PRTCAT"));

			SetDefaultValues();
		}
		#endregion //Constructors

		#region Infrastructure
		#region SetDefaultValues 

		/// <summary>
		/// Sets the default values for the properties in this component. 
		/// </summary>
		public override void SetDefaultValues()
		{
			_associatedPartBaseData.ADDBY = NullDefault.StringDefault;
			_associatedPartBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_associatedPartBaseData.COMPKEY = NullDefault.IntDefault;
			_associatedPartBaseData.MODBY = NullDefault.StringDefault;
			_associatedPartBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_associatedPartBaseData.PRTKEY = NullDefault.IntDefault;
			_associatedPartBaseData.QTY = NullDefault.DoubleDefault;
			_associatedPartBaseData.USGDESC = NullDefault.StringDefault;

			base.SetDefaultValues();

		}
		#endregion //SetDefaultValues 

		#region Static Methods

		#region GetFKRelationships

		/// <summary>
		/// Generates a RelationPool object that contains all of the foreign key relationships.
		/// </summary>
		/// <param name="oFKRelationships">The RelationPool object that contains all of the foreign key relationships. This gets passed by reference.</param>
		/// <returns>Result object that indicates success.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result r = Result.Success;
			if (oFKRelationships.ContainsKey(@"FK_ASSOCPRT_COMPKEY1") == false)
			{
				CRelation rASSOCPRT_COMPKEYRel = new CRelation();
				rASSOCPRT_COMPKEYRel.Name = @"FK_ASSOCPRT_COMPKEY";
				rASSOCPRT_COMPKEYRel.FromProdFamAndTable = @"AssetManagement.ASSOCPRT";
				rASSOCPRT_COMPKEYRel.FromKey = @"COMPKEY";
				rASSOCPRT_COMPKEYRel.ToProdFamAndTable = @"AssetManagement.COMP";
				rASSOCPRT_COMPKEYRel.ToKey = @"COMPKEY";
				rASSOCPRT_COMPKEYRel.CommonID = "AssociatedParts";
				oFKRelationships.Add(@"FK_ASSOCPRT_COMPKEY1", rASSOCPRT_COMPKEYRel);
			}
			if (oFKRelationships.ContainsKey(@"FK_ASSOCPRT_PRTKEY1") == false)
			{
				CRelation rASSOCPRT_PRTKEYRel = new CRelation();
				rASSOCPRT_PRTKEYRel.Name = @"FK_ASSOCPRT_PRTKEY";
				rASSOCPRT_PRTKEYRel.FromProdFamAndTable = @"AssetManagement.ASSOCPRT";
				rASSOCPRT_PRTKEYRel.FromKey = @"PRTKEY";
				rASSOCPRT_PRTKEYRel.ToProdFamAndTable = @"Inventory.PRTCAT";
				rASSOCPRT_PRTKEYRel.ToKey = @"PRTKEY";
				rASSOCPRT_PRTKEYRel.CommonID = "AssociatedAssets";
				oFKRelationships.Add(@"FK_ASSOCPRT_PRTKEY1", rASSOCPRT_PRTKEYRel);
			}
			return r;
		}
		#endregion

		#region GetSchemaTable

		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// Gets  the schema for this table.
		/// </summary>
		/// <param name="oTable">Reference variable used for returning this table's schema.</param>
		/// <returns>Result object that indicates success.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result r = Result.Success;
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
                        
						SchemaTable newTable = new SchemaTable();
						newTable.Name = @"ASSOCPRT";
						newTable.Owner = @"AssetManagement";
						newTable.CommonID = @"AssociatedPart";
						newTable.ProductFamily = @"AssetManagement";
						newTable.HasNullRec = false;
						newTable.Moniker = @"Welririx.AssetManagement.AssociatedPart";
						newTable.TableType = TableType.Table;

						SchemaColumn addByCol = new SchemaColumn();
						addByCol.Name = @"ADDBY";
						addByCol.CommonID = @"AddedBy";
						addByCol.DataType = @"V";
						addByCol.ParentObject = newTable;					
						addByCol.Length = Convert.ToInt16(30);	
						addByCol.UseSearchOrder = 0;		
						addByCol.ShowSearchOrder = 0;
						addByCol.DefaultValue = @"";
						addByCol.HasCheckConstraint = false;
						newTable.Columns.Add(@"ADDBY", addByCol);

						SchemaColumn addDttmCol = new SchemaColumn();
						addDttmCol.Name = @"ADDDTTM";
						addDttmCol.CommonID = @"AddedDateTime";
						addDttmCol.DataType = @"T";
						addDttmCol.ParentObject = newTable;					
						addDttmCol.Length = Convert.ToInt16(0);	
						addDttmCol.UseSearchOrder = 0;		
						addDttmCol.ShowSearchOrder = 0;
						addDttmCol.DefaultValue = @"GETDATE()";
						addDttmCol.HasCheckConstraint = false;
						newTable.Columns.Add(@"ADDDTTM", addDttmCol);

						SchemaColumn compKeyCol = new SchemaColumn();
						compKeyCol.Name = @"COMPKEY";
						compKeyCol.CommonID = @"Asset";
						compKeyCol.DataType = @"I";
						compKeyCol.ParentObject = newTable;					
						compKeyCol.Length = Convert.ToInt16(0);	
						compKeyCol.UseSearchOrder = 0;		
						compKeyCol.ShowSearchOrder = 0;
						compKeyCol.DefaultValue = @"";
						compKeyCol.HasCheckConstraint = false;
						compKeyCol.FKey = @"AssetManagement.COMP";
						compKeyCol.FKeyAsCommonID = @"AssetManagement.Asset";
						compKeyCol.FKeyColName = @"COMPKEY";
						compKeyCol.Key = @"PRIMARY";
						newTable.PrimaryKeyColl.Add(@"COMPKEY"); 
						newTable.Columns.Add(@"COMPKEY", compKeyCol);

						SchemaColumn usgDescCol = new SchemaColumn();
						usgDescCol.Name = @"USGDESC";
						usgDescCol.CommonID = @"Description";
						usgDescCol.DataType = @"L";
						usgDescCol.ParentObject = newTable;					
						usgDescCol.Length = Convert.ToInt16(0);	
						usgDescCol.UseSearchOrder = 0;		
						usgDescCol.ShowSearchOrder = 0;
						usgDescCol.DefaultValue = @"";
						usgDescCol.HasCheckConstraint = false;
						newTable.Columns.Add(@"USGDESC", usgDescCol);

						SchemaColumn usgDesc_SearchCol = new SchemaColumn();
						usgDesc_SearchCol.Name = @"USGDESC_SEARCH";
						usgDesc_SearchCol.CommonID = @"";
						usgDesc_SearchCol.DataType = @"V";
						usgDesc_SearchCol.ParentObject = newTable;					
						usgDesc_SearchCol.Length = Convert.ToInt16(2000);	
						usgDesc_SearchCol.UseSearchOrder = 0;		
						usgDesc_SearchCol.ShowSearchOrder = 0;
						usgDesc_SearchCol.DefaultValue = @"";
						usgDesc_SearchCol.HasCheckConstraint = false;
						newTable.Columns.Add(@"USGDESC_SEARCH", usgDesc_SearchCol);

						SchemaColumn modByCol = new SchemaColumn();
						modByCol.Name = @"MODBY";
						modByCol.CommonID = @"LastModifiedBy";
						modByCol.DataType = @"V";
						modByCol.ParentObject = newTable;					
						modByCol.Length = Convert.ToInt16(30);	
						modByCol.UseSearchOrder = 0;		
						modByCol.ShowSearchOrder = 0;
						modByCol.DefaultValue = @"";
						modByCol.HasCheckConstraint = false;
						newTable.Columns.Add(@"MODBY", modByCol);

						SchemaColumn modDttmCol = new SchemaColumn();
						modDttmCol.Name = @"MODDTTM";
						modDttmCol.CommonID = @"LastModifiedDateTime";
						modDttmCol.DataType = @"T";
						modDttmCol.ParentObject = newTable;					
						modDttmCol.Length = Convert.ToInt16(0);	
						modDttmCol.UseSearchOrder = 0;		
						modDttmCol.ShowSearchOrder = 0;
						modDttmCol.DefaultValue = @"";
						modDttmCol.HasCheckConstraint = false;
						newTable.Columns.Add(@"MODDTTM", modDttmCol);

						SchemaColumn prtKeyCol = new SchemaColumn();
						prtKeyCol.Name = @"PRTKEY";
						prtKeyCol.CommonID = @"Part";
						prtKeyCol.DataType = @"I";
						prtKeyCol.ParentObject = newTable;					
						prtKeyCol.Length = Convert.ToInt16(0);	
						prtKeyCol.UseSearchOrder = 0;		
						prtKeyCol.ShowSearchOrder = 0;
						prtKeyCol.DefaultValue = @"";
						prtKeyCol.HasCheckConstraint = false;
						prtKeyCol.FKey = @"Inventory.PRTCAT";
						prtKeyCol.FKeyAsCommonID = @"Inventory.PartCatalog";
						prtKeyCol.FKeyColName = @"PRTKEY";
						prtKeyCol.Key = @"PRIMARY";
						newTable.PrimaryKeyColl.Add(@"PRTKEY"); 
						newTable.Columns.Add(@"PRTKEY", prtKeyCol);

						SchemaColumn qtyCol = new SchemaColumn();
						qtyCol.Name = @"QTY";
						qtyCol.CommonID = @"Quantity";
						qtyCol.DataType = @"F";
						qtyCol.ParentObject = newTable;					
						qtyCol.Length = Convert.ToInt16(0);	
						qtyCol.UseSearchOrder = 0;		
						qtyCol.ShowSearchOrder = 0;
						qtyCol.DefaultValue = @"";
						qtyCol.HasCheckConstraint = false;
						newTable.Columns.Add(@"QTY", qtyCol);

						m_SchemaTable = newTable;
					}
				}
			}

			oTable = m_SchemaTable;
						
			return r;
		}
		#endregion
		#region GetTableNameOfChildCollection

        /// <summary>
        /// Returns the table associated with a child collection.
        /// </summary>
        /// <param name="sFKCommonID">The common ID of child element</param>
        /// <returns>The name of the table associated with the child collection.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch (sFKCommonID)
			{
				default:
					break;
			}
			return null;
		}
		#endregion

		#endregion //Static Methods

		#region Component Overrides (Private and Protected)
		/// <summary>
		/// This method is used to check all properties that have been flagged as required in the schema to determine their validity.
		/// </summary>
		/// <returns>returns Result.Success if the check is successful or the proper message Id if it fails</returns>
		protected override Result CheckAllRequired()
		{
			#region Check All Required
			Result result = Result.Success;


			result = base.CheckAllRequired();

			#endregion

			return result;
		}
		#region GetSchemaTable

		/// <summary>
		///	Gets the schema for this table.
		/// </summary>
		/// <param name="oTable">Out parameter of the SchemaTable type.  This table contains the schema for this component.</param>
		/// <returns> A Result object that indicates the success of the operation</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;

			result = GetSchemaTable(out oTable);
			if (result.IsSuccess == true)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}

			return result;
		}
		#endregion

		#region GetDataValue

		/// <summary>
		/// Provides the underlying support for getting a data value from the component. This function is called from the backing property for this component.
		/// </summary>
		/// <param name="name">The name of the property, as well as the column name from the data store.</param>
		/// <returns>The value of the data item.</returns>
		public override object GetDataValue (string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _associatedPartBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					val = _associatedPartBaseData.ADDDTTM;
					break;
				case "COMPKEY":
					val = _associatedPartBaseData.COMPKEY;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _associatedPartBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					val = _associatedPartBaseData.MODDTTM;
					break;
				case "PRTKEY":
					val = _associatedPartBaseData.PRTKEY;
					break;
				case "QTY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _associatedPartBaseData.QTY;
					break;
				case "USGDESC":
					if (CanAutoLoad(name)) LoadByKey();
					val = _associatedPartBaseData.USGDESC;
					break;
				case "USGDESC_SEARCH":
					val = _associatedPartBaseData.USGDESC_SEARCH;
					break;
				default:
					val = base.GetDataValue(name);
					break;
			}
			return val;
		}
		#endregion

		#region SetDataValue

		/// <summary>
		/// Provides the underlying support for setting a data value on the component.  This function is called from the backing property for this component.
		/// </summary>
		/// <param name="name">The name of the property to set, as well as the name of the column from the data store.</param>
		/// <param name="value">The value to set the property to.</param>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
					   if ((string)value != _associatedPartBaseData.ADDBY)
						{
							_associatedPartBaseData.SetDirty(@"ADDBY");
							_associatedPartBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged(@"ADDBY", _associatedPartBaseData.ADDBY);
						}

						if (IsEmptyValue(value))
						{
							_associatedPartBaseData.SetNull(@"ADDBY");
						}
						else
						{
							_associatedPartBaseData.SetNotNull(@"ADDBY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",  Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
					   if ((DateTime)value != _associatedPartBaseData.ADDDTTM)
						{
							_associatedPartBaseData.SetDirty(@"ADDDTTM");
							_associatedPartBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged(@"ADDDTTM", _associatedPartBaseData.ADDDTTM);
						}

						if (IsEmptyValue(value))
						{
							_associatedPartBaseData.SetNull(@"ADDDTTM");
						}
						else
						{
							_associatedPartBaseData.SetNotNull(@"ADDDTTM");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime",  Convert.ToString(value)));
					}
					break;
				case "COMPKEY":
					if (value is int)
					{
					   if ((int)value != _associatedPartBaseData.COMPKEY)
						{
							_associatedPartBaseData.SetDirty(@"COMPKEY");
							IsValid = false;
							IsLoaded = false;
							_associatedPartBaseData.COMPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged(@"COMPKEY", _associatedPartBaseData.COMPKEY);
						}

						if (IsEmptyValue(value))
						{
							_associatedPartBaseData.SetNull(@"COMPKEY");
						}
						else
						{
							_associatedPartBaseData.SetNotNull(@"COMPKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",  Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
					   if ((string)value != _associatedPartBaseData.MODBY)
						{
							_associatedPartBaseData.SetDirty(@"MODBY");
							_associatedPartBaseData.MODBY = (string)value;
							InternalOnPropertyChanged(@"MODBY", _associatedPartBaseData.MODBY);
						}

						if (IsEmptyValue(value))
						{
							_associatedPartBaseData.SetNull(@"MODBY");
						}
						else
						{
							_associatedPartBaseData.SetNotNull(@"MODBY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",  Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
					   if ((DateTime)value != _associatedPartBaseData.MODDTTM)
						{
							_associatedPartBaseData.SetDirty(@"MODDTTM");
							_associatedPartBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged(@"MODDTTM", _associatedPartBaseData.MODDTTM);
						}

						if (IsEmptyValue(value))
						{
							_associatedPartBaseData.SetNull(@"MODDTTM");
						}
						else
						{
							_associatedPartBaseData.SetNotNull(@"MODDTTM");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime",  Convert.ToString(value)));
					}
					break;
				case "PRTKEY":
					if (value is int)
					{
					   if ((int)value != _associatedPartBaseData.PRTKEY)
						{
							_associatedPartBaseData.SetDirty(@"PRTKEY");
							IsValid = false;
							IsLoaded = false;
							_associatedPartBaseData.PRTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged(@"PRTKEY", _associatedPartBaseData.PRTKEY);
						}

						if (IsEmptyValue(value))
						{
							_associatedPartBaseData.SetNull(@"PRTKEY");
						}
						else
						{
							_associatedPartBaseData.SetNotNull(@"PRTKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",  Convert.ToString(value)));
					}
					break;
				case "QTY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is double)
					{
					   if ((double)value != _associatedPartBaseData.QTY)
						{
							_associatedPartBaseData.SetDirty(@"QTY");
							_associatedPartBaseData.QTY = (double)value;
							InternalOnPropertyChanged(@"QTY", _associatedPartBaseData.QTY);
						}

						if (IsEmptyValue(value))
						{
							_associatedPartBaseData.SetNull(@"QTY");
						}
						else
						{
							_associatedPartBaseData.SetNotNull(@"QTY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double",  Convert.ToString(value)));
					}
					break;
				case "USGDESC":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
					   if ((string)value != _associatedPartBaseData.USGDESC)
						{
							_associatedPartBaseData.SetDirty(@"USGDESC");
							_associatedPartBaseData.USGDESC = (string)value;
							InternalOnPropertyChanged(@"USGDESC", _associatedPartBaseData.USGDESC);
						}

						if (IsEmptyValue(value))
						{
							_associatedPartBaseData.SetNull(@"USGDESC");
						}
						else
						{
							_associatedPartBaseData.SetNotNull(@"USGDESC");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",  Convert.ToString(value)));
					}
					break;
				case "USGDESC_SEARCH":
					if(value is string)
					{
					   if ((string)value != _associatedPartBaseData.USGDESC_SEARCH)
						{
							_associatedPartBaseData.SetDirty(@"USGDESC_SEARCH");
							_associatedPartBaseData.USGDESC_SEARCH = (string)value;
							InternalOnPropertyChanged(@"USGDESC", _associatedPartBaseData.USGDESC);
						}

						if (IsEmptyValue(value))
						{
							_associatedPartBaseData.SetNull(@"USGDESC_SEARCH");
						}
						else
						{
							_associatedPartBaseData.SetNotNull(@"USGDESC_SEARCH");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",  Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		#endregion

		#region CheckChildrenInDatabase

		/// <summary>
		/// Used to ensure that all children exist in the Database.
		/// </summary>
		/// <returns>A Result object that indicates the success of the operation.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;
			result = base.CheckChildrenInDatabase();
			
			if (Asset != null)
			{
				childResult = Asset.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(new Result(2544000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Asset")));
					result = result.Add(childResult);
				}
				else if (IsDirty("COMPKEY") && !Asset.IsEffective && Asset.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Asset")));
				}
				else
				{
					// Make the UnderlyingDataStore bind as well.
					Asset = Asset;
				}
			}
			
			if (Part != null)
			{
				childResult = Part.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(new Result(2544001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Part")));
					result = result.Add(childResult);
				}
				else if (IsDirty("PRTKEY") && !Part.IsEffective && Part.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Part")));
				}
				else
				{
					// Make the UnderlyingDataStore bind as well.
					Part = Part;
				}
			}
			
			return result;
		}
		#endregion

		#endregion //Component Overrides
		#endregion

		#region Public Methods 
		/// <summary>
		/// Gets or sets the Asset property of the AssociatedPart component. This property is associated with the COMPKEY field and the corresponding Asset.AssetKey field.
		/// </summary>
		/// <value>The Asset associated with this AssociatedPart</value>
		/// <docalias Welririx.AssetManagement.AssociatedPartBase.Asset>
		///		<alias type="property" name="Asset"/>
		///		<alias type="field" name="COMPKEY"/>
		/// </docalias>
        public virtual IAsset Asset
        {
            // Accessor method for the associated object.
            // If the load returns an invalid record result, the key of the loaded object is set from this component.
            // Otherwise, if an object is returned, its key is copied to this component.
            get
            {
				Result result = null;
				IComponent value = null;		
				
				// If key is null
				//     set it to default
				if (_associatedPartBaseData.COMPKEY == NullDefault.IntDefault)
				{
					_associatedPartBaseData.COMPKEY = 1;
					_associatedPartBaseData.SetNotNull("COMPKEY");
				}

				result = GetChild("Welririx.AssetManagement.Asset", "Asset", ref value, true);
				if (result[0].Code == ResultCode.NewInstance)
				{
					((IAssetBase)value).AssetKey = _associatedPartBaseData.COMPKEY;
				}
				else if (value != null)
				{
					_associatedPartBaseData.COMPKEY = ((IAssetBase)value).AssetKey;
					InternalOnPropertyChanged(@"COMPKEY", this._associatedPartBaseData.COMPKEY);
				}
				return (IAsset)value;
			}
			set
			{
				bool notify = false;
				bool keyChanged = false;

				if ((value == null && this._associatedPartBaseData.COMPKEY != NullDefault.IntDefault)
					||
					(value != null && this._associatedPartBaseData.COMPKEY != ((IAssetBase)value).AssetKey))
				{
					this._associatedPartBaseData.SetDirty(@"COMPKEY");
					keyChanged = true;

					this.IsValid = false;
					this.IsLoaded = false;
					notify = true;
				}

				if (value == null || ((IAssetBase)value).AssetKey == 0)
				{
					this.RemoveChild("Welririx.AssetManagement.Asset", "Asset");
					this._associatedPartBaseData.COMPKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.AssetManagement.Asset", "Asset", value);
					this._associatedPartBaseData.COMPKEY = ((IAssetBase)value).AssetKey;
				}
				_associatedPartBaseData.SetNotNull("COMPKEY");
				if (notify)
				{
					this.NotifyParent();
				}				
				
				if (keyChanged)
				{
					InternalOnPropertyChanged(@"COMPKEY", this._associatedPartBaseData.COMPKEY);
				}
            }
        }
		
		/// <summary>
		/// Gets or sets the Description property of the AssociatedPart component. This property is associated with the AssociatedPart.USGDESC field.
		/// </summary>
		/// <docalias>
		///		<alias type="property" name="Description"/>
		///		<alias type="field" name="USGDESC"/>
		///		<alias type="table" name="ASSOCPRT"/>
		/// </docalias>
		/// <value>The Description</value>
		public virtual System.String Description
		{
			get
			{		
				// Load the value if necessary
				if (CanAutoLoad("USGDESC"))
				{
					LoadByKey();
				}
				return _associatedPartBaseData.USGDESC;				
			}
			set
			{
				// Load the value if necessary
				if (CanAutoLoad("USGDESC"))
				{
					LoadByKey();
				}
				bool valueChanged = false;
				if(_associatedPartBaseData.USGDESC != value)
				{
					_associatedPartBaseData.SetDirty(@"USGDESC");
					valueChanged = true;
				}
								
				if (IsEmptyValue(value))
				{
					_associatedPartBaseData.SetNull(@"USGDESC");
					_associatedPartBaseData.USGDESC = NullDefault.StringDefault;
				}
				else
				{
					_associatedPartBaseData.SetNotNull(@"USGDESC");
					_associatedPartBaseData.USGDESC = value;
				}
				
				if (valueChanged)
				{
					InternalOnPropertyChanged(@"USGDESC", this._associatedPartBaseData.USGDESC);
				}
            }
        }
		
		/// <summary>
		/// Gets or sets the Part property of the AssociatedPart component. This property is associated with the PRTKEY field and the corresponding Part.PartKey field.
		/// </summary>
		/// <value>The Part associated with this AssociatedPart</value>
		/// <docalias Welririx.AssetManagement.AssociatedPartBase.Part>
		///		<alias type="property" name="Part"/>
		///		<alias type="field" name="PRTKEY"/>
		/// </docalias>
		public virtual Welririx.Inventory.IPartCatalog Part
        {
            // Accessor method for the associated object.
            // If the load returns an invalid record result, the key of the loaded object is set from this component.
            // Otherwise, if an object is returned, its key is copied to this component.
            get
            {
				Result result = null;
				IComponent value = null;		
				
				// If key is null
				//     set it to default
				if (_associatedPartBaseData.PRTKEY == NullDefault.IntDefault)
				{
					_associatedPartBaseData.PRTKEY = 1;
					_associatedPartBaseData.SetNotNull("PRTKEY");
				}

				result = GetChild("Welririx.Inventory.PartCatalog", "Part", ref value, true);
				if (result[0].Code == ResultCode.NewInstance)
				{
					((Welririx.Inventory.IPartCatalogBase)value).PartKey = _associatedPartBaseData.PRTKEY;
				}
				else if (value != null)
				{
					_associatedPartBaseData.PRTKEY = ((Welririx.Inventory.IPartCatalogBase)value).PartKey;
					InternalOnPropertyChanged(@"PRTKEY", this._associatedPartBaseData.PRTKEY);
				}
				return (Welririx.Inventory.IPartCatalog)value;
			}
			set
			{
				bool notify = false;
				bool keyChanged = false;

				if ((value == null && this._associatedPartBaseData.PRTKEY != NullDefault.IntDefault)
					||
					(value != null && this._associatedPartBaseData.PRTKEY != ((Welririx.Inventory.IPartCatalogBase)value).PartKey))
				{
					this._associatedPartBaseData.SetDirty(@"PRTKEY");
					keyChanged = true;

					this.IsValid = false;
					this.IsLoaded = false;
					notify = true;
				}

				if (value == null || ((Welririx.Inventory.IPartCatalogBase)value).PartKey == 0)
				{
					this.RemoveChild("Welririx.Inventory.PartCatalog", "Part");
					this._associatedPartBaseData.PRTKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.Inventory.PartCatalog", "Part", value);
					this._associatedPartBaseData.PRTKEY = ((Welririx.Inventory.IPartCatalogBase)value).PartKey;
				}
				_associatedPartBaseData.SetNotNull("PRTKEY");
				if (notify)
				{
					this.NotifyParent();
				}				
				
				if (keyChanged)
				{
					InternalOnPropertyChanged(@"PRTKEY", this._associatedPartBaseData.PRTKEY);
				}
            }
        }
		
		/// <summary>
		/// Gets or sets the Quantity property of the AssociatedPart component. This property is associated with the AssociatedPart.QTY field.
		/// </summary>
		/// <docalias>
		///		<alias type="property" name="Quantity"/>
		///		<alias type="field" name="QTY"/>
		///		<alias type="table" name="ASSOCPRT"/>
		/// </docalias>
		/// <value>The Quantity</value>
		public virtual System.Double Quantity
		{
			get
			{		
				// Load the value if necessary
				if (CanAutoLoad("QTY"))
				{
					LoadByKey();
				}
				return _associatedPartBaseData.QTY;				
			}
			set
			{
				// Load the value if necessary
				if (CanAutoLoad("QTY"))
				{
					LoadByKey();
				}
				bool valueChanged = false;
				if(_associatedPartBaseData.QTY != value)
				{
					_associatedPartBaseData.SetDirty(@"QTY");
					valueChanged = true;
				}
								
				if (IsEmptyValue(value))
				{
					_associatedPartBaseData.SetNull(@"QTY");
					_associatedPartBaseData.QTY = NullDefault.DoubleDefault;
				}
				else
				{
					_associatedPartBaseData.SetNotNull(@"QTY");
					_associatedPartBaseData.QTY = value;
				}
				
				if (valueChanged)
				{
					InternalOnPropertyChanged(@"QTY", this._associatedPartBaseData.QTY);
				}
            }
        }
		

		#endregion //Public Methods 

		#region Public Properties
		#region SystemLicense

		/// <summary>
		/// Returns the name of the license product for this component.
		/// </summary>
		public override String SystemLicense
		{
			get
			{
				return "Asset Management";
			}
		}
		#endregion
		#region UnderlyingDataStore
		/// <summary>
		/// Returns the data storage structure containing all of the values currently stored 
		/// in the component.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return this._associatedPartBaseData;
			}
		}
		#endregion
		#endregion //Public Properties
	}
}
