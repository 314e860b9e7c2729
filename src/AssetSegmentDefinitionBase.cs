#pragma warning disable 1591

namespace Welririx.AssetManagement
{
	using System;
	using System.Data.Sql;
	using System.Data.SqlTypes;
	using System.Runtime.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;
	using System.Xml.Serialization;
	
	using System.Transactions;
	
	using Welririx.Core;
	using Welririx.Core.Generation;
	using Welririx.Core.Security;
	using Welririx.Core.SecurityGroups;
	using Welririx.Core.Globalization;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Collections;
	using Welririx.Core.Collections.Business;
	using Welririx.Core.Logging;
	using Welririx.Core.Schema;
	using Welririx.Core.Workflow;
	using Welririx.Core.Workflow.Generation;
	using Welririx.Core.Batches;
	using Welririx.Core.ExceptionHandling;
	
	using Attachments = Welririx.Core.Business.Attachments.Properties;
	using AssetManagement = Welririx.AssetManagement.Properties;
	
	////////////////////////////////////////////////////////////////////////////////////////////////////
	// Business Logic Layer code for: AssetSegmentDefinition
	////////////////////////////////////////////////////////////////////////////////////////////////////
	
	///<summary>
	/// The <b>AssetSegmentDefinition</b> business class is the base class from which 
	/// instances of the <b>AssetSegmentDefinition</b> class are created.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", @"8.4.0.0")]
	public abstract class AssetSegmentDefinitionBase : Component, IAssetSegmentDefinitionBase
	{
		protected static SchemaTable m_SchemaTable;
		
		private AssetSegmentDefinitionBaseData _assetSegmentDefinitionBaseData = new AssetSegmentDefinitionBaseData();

		////////////////////////////////////////////////////////////////////////////////////////////////////
		// Constructors
		////////////////////////////////////////////////////////////////////////////////////////////////////
		///<overloads>Initializes a new instance of the AssetSegmentDefinition class.</overloads>
		///<summary>Initializes a new instance of the AssetSegmentDefinition class with default parameter.</summary>
		public AssetSegmentDefinitionBase() 
		{
			m_sTableName = "ASSETSEGMENTDEFN";
			KeyColumns.Add(new DBRef(m_sTableName,"ASSETSEGMENTDEFNKEY"));
			SetDefaultValues();
		}
/// <summary>Initializes a new instance of this secured class.</summary>
		public AssetSegmentDefinitionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "ASSETSEGMENTDEFN";
			KeyColumns.Add(new DBRef(m_sTableName,"ASSETSEGMENTDEFNKEY"));
			SetDefaultValues();
		}

		#region Properties
		
		//--------------------------------------------------------------------------------
		/// <summary>Gets and sets the Asset Segment Definition Key value.</summary>
		public virtual int AssetSegmentDefinitionKey
		{
			get
			{
				return _assetSegmentDefinitionBaseData.ASSETSEGMENTDEFNKEY;
			}
			
			set
			{
				bool bPropertyChangedSent = false;
				bool bComponentReplaced = false;
				if (_assetSegmentDefinitionBaseData.ASSETSEGMENTDEFNKEY != value)
				{
					_assetSegmentDefinitionBaseData.SetDirty("ASSETSEGMENTDEFNKEY");
					bComponentReplaced = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bPropertyChangedSent = true;
				}
				if (IsEmptyValue((object)value))
				{
					_assetSegmentDefinitionBaseData.SetNull("ASSETSEGMENTDEFNKEY");
					_assetSegmentDefinitionBaseData.ASSETSEGMENTDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetSegmentDefinitionBaseData.SetNotNull("ASSETSEGMENTDEFNKEY");
					_assetSegmentDefinitionBaseData.ASSETSEGMENTDEFNKEY = value;
				}
				if (bPropertyChangedSent)
				{
					this.NotifyParent();
				}
				if (bComponentReplaced)
				{
					InternalOnPropertyChanged("ASSETSEGMENTDEFNKEY", _assetSegmentDefinitionBaseData.ASSETSEGMENTDEFNKEY);
				}
			}
		}

		//--------------------------------------------------------------------------------
		/// <summary>Gets the AssetSegmentDefinitionCriteriaCollection Child Collection</summary>
		public virtual IAssetSegmentDefinitionCriteriaCollection Criterias
		{
			get
			{
				IComponent component;
				Result result = GetChild("Welririx.AssetManagement.AssetSegmentDefinitionCriteriaCollection", "Criterias", out component);
				if (result[0].Code == ResultCode.NewInstance)
				{
					((IAssetSegmentDefinitionCriteriaCollectionBase)((IAssetSegmentDefinitionCriteriaCollection)component)).AssetSegmentDefinition = _assetSegmentDefinitionBaseData.ASSETSEGMENTDEFNKEY;
				}
				return (IAssetSegmentDefinitionCriteriaCollection)component;
			}
		}
		
		//--------------------------------------------------------------------------------
		/// <summary>Gets and sets the Description value.</summary>
		public virtual string Description
		{
			get
			{
				if (CanAutoLoad("DESCRIPTION")) LoadByKey();
				return _assetSegmentDefinitionBaseData.DESCRIPTION;
			}
			
			set
			{
				if (CanAutoLoad("DESCRIPTION")) LoadByKey();
				bool bPropertyChangedSent = false;
				if (_assetSegmentDefinitionBaseData.DESCRIPTION != value)
				{
					_assetSegmentDefinitionBaseData.SetDirty("DESCRIPTION");
					bPropertyChangedSent = true;
				}
				if (IsEmptyValue((object)value))
				{
					_assetSegmentDefinitionBaseData.SetNull("DESCRIPTION");
					_assetSegmentDefinitionBaseData.DESCRIPTION = NullDefault.StringDefault;
				}
				else
				{
					_assetSegmentDefinitionBaseData.SetNotNull("DESCRIPTION");
					_assetSegmentDefinitionBaseData.DESCRIPTION = value;
				}
				if (bPropertyChangedSent)
				{
					InternalOnPropertyChanged("DESCRIPTION", _assetSegmentDefinitionBaseData.DESCRIPTION);
				}
			}
		}
		
		//--------------------------------------------------------------------------------
		/// <summary>Gets and sets the Maximum Length In Feet value.</summary>
		public virtual double MaximumLengthInFeet
		{
			get
			{
				if (CanAutoLoad("MAXSEGFT")) LoadByKey();
				return _assetSegmentDefinitionBaseData.MAXSEGFT;
			}
			
			set
			{
				if (CanAutoLoad("MAXSEGFT")) LoadByKey();
				bool bPropertyChangedSent = false;
				if (_assetSegmentDefinitionBaseData.MAXSEGFT != value)
				{
					_assetSegmentDefinitionBaseData.SetDirty("MAXSEGFT");
					bPropertyChangedSent = true;
				}
				if (IsEmptyValue((object)value))
				{
					_assetSegmentDefinitionBaseData.SetNull("MAXSEGFT");
					_assetSegmentDefinitionBaseData.MAXSEGFT = NullDefault.DoubleDefault;
				}
				else
				{
					_assetSegmentDefinitionBaseData.SetNotNull("MAXSEGFT");
					_assetSegmentDefinitionBaseData.MAXSEGFT = value;
				}
				if (bPropertyChangedSent)
				{
					InternalOnPropertyChanged("MAXSEGFT", _assetSegmentDefinitionBaseData.MAXSEGFT);
				}
			}
		}
		
		//--------------------------------------------------------------------------------
		/// <summary>Gets and sets the Maximum Length In Meters value.</summary>
		public virtual double MaximumLengthInMeters
		{
			get
			{
				if (CanAutoLoad("MAXSEGM")) LoadByKey();
				return _assetSegmentDefinitionBaseData.MAXSEGM;
			}
			
			set
			{
				if (CanAutoLoad("MAXSEGM")) LoadByKey();
				bool bPropertyChangedSent = false;
				if (_assetSegmentDefinitionBaseData.MAXSEGM != value)
				{
					_assetSegmentDefinitionBaseData.SetDirty("MAXSEGM");
					bPropertyChangedSent = true;
				}
				if (IsEmptyValue((object)value))
				{
					_assetSegmentDefinitionBaseData.SetNull("MAXSEGM");
					_assetSegmentDefinitionBaseData.MAXSEGM = NullDefault.DoubleDefault;
				}
				else
				{
					_assetSegmentDefinitionBaseData.SetNotNull("MAXSEGM");
					_assetSegmentDefinitionBaseData.MAXSEGM = value;
				}
				if (bPropertyChangedSent)
				{
					InternalOnPropertyChanged("MAXSEGM", _assetSegmentDefinitionBaseData.MAXSEGM);
				}
			}
		}
		
		//--------------------------------------------------------------------------------
		/// <summary>Gets and sets the Name value.</summary>
		public virtual string Name
		{
			get
			{
				if (CanAutoLoad("NAME")) LoadByKey();
				return _assetSegmentDefinitionBaseData.NAME;
			}
			
			set
			{
				if (CanAutoLoad("NAME")) LoadByKey();
				bool bPropertyChangedSent = false;
				if (_assetSegmentDefinitionBaseData.NAME != value)
				{
					_assetSegmentDefinitionBaseData.SetDirty("NAME");
					bPropertyChangedSent = true;
				}
				if (IsEmptyValue((object)value))
				{
					_assetSegmentDefinitionBaseData.SetNull("NAME");
					_assetSegmentDefinitionBaseData.NAME = NullDefault.StringDefault;
				}
				else
				{
					_assetSegmentDefinitionBaseData.SetNotNull("NAME");
					_assetSegmentDefinitionBaseData.NAME = value;
				}
				if (bPropertyChangedSent)
				{
					InternalOnPropertyChanged("NAME", _assetSegmentDefinitionBaseData.NAME);
				}
			}
		}
		
		//--------------------------------------------------------------------------------
		/// <summary>Gets the AssetSegmentCollection Child Collection</summary>
		public virtual IAssetSegmentCollection Segments
		{
			get
			{
				IComponent component;
				Result result = GetChild("Welririx.AssetManagement.AssetSegmentCollection", "Segments", out component);
				if (result[0].Code == ResultCode.NewInstance)
				{
					((IAssetSegmentCollectionBase)((IAssetSegmentCollection)component)).AssetSegmentDefinition = _assetSegmentDefinitionBaseData.ASSETSEGMENTDEFNKEY;
				}
				return (IAssetSegmentCollection)component;
			}
		}
		
		#endregion	//Properties

		////////////////////////////////////////////////////////////////////////////////////////////////////
		// Methods to interface with the local schema
		////////////////////////////////////////////////////////////////////////////////////////////////////
		public override string SystemLicense
		{
			get { return "Asset Management"; }
		}

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return this._assetSegmentDefinitionBaseData; }
		}
		
		//--------------------------------------------------------------------------------
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result resultTmp = Result.Success;
				
			result = base.CheckAllRequired();
				
			if (this.IsNull("NAME"))
			{
				result = result.Add(new Result(
					ResultCode.Component_ErrorRequired,
					ResultSeverity.Error,
					LoadLocalString("Component_ErrorRequired",
						"Name",
						"AssetSegmentDefinition")));
			}
				
			return result;

		}
		
		//--------------------------------------------------------------------------------
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result resultTmp = Result.Success;
			
			result = base.CheckChildrenInDatabase();
									
			return result;
		}
		//--------------------------------------------------------------------------------
		/// <summary>Get the table relationships represented by this Business Layer class.</summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			return result;
		}

		//--------------------------------------------------------------------------------
		/// <summary>Get the table definition associated with the class represented by this Business Layer class.</summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			
			if (null == m_SchemaTable)
			{
				lock(m_SchemaTableSync)
				{
					if (null == m_SchemaTable)
					{
						oTable = new SchemaTable();
						oTable.Name = "ASSETSEGMENTDEFN";
						oTable.Owner = "AssetManagement";
						oTable.CommonID="AssetSegmentDefinition";
						oTable.ProductFamily = @"AssetManagement";
						oTable.HasNullRec = true;
						
						oTable.Moniker = "Welririx.AssetManagement.AssetSegmentDefinition";
						oTable.TableType = TableType.Table;
						
		//--------------------------------------------------------------------------------
						SchemaColumn schemaColumn;
								
		//--------------------------------------------------------------------------------
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "ADDBY";
						schemaColumn.CommonID="AddedBy";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						
						schemaColumn.Length = 30;
						schemaColumn.UseSearchOrder = 0;
						schemaColumn.ShowSearchOrder = 0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", schemaColumn);
								
		//--------------------------------------------------------------------------------
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "ADDDTTM";
						schemaColumn.CommonID="AddedDateTime";
						schemaColumn.DataType = "T";
						schemaColumn.ParentObject = oTable;
						
						schemaColumn.Length = 0;
						schemaColumn.UseSearchOrder = 0;
						schemaColumn.ShowSearchOrder = 0;
						schemaColumn.DefaultValue = "GETDATE()";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", schemaColumn);
								
		//--------------------------------------------------------------------------------
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "ASSETSEGMENTDEFNKEY";
						schemaColumn.CommonID="AssetSegmentDefinitionKey";
						schemaColumn.DataType = "I";
						schemaColumn.ParentObject = oTable;
						
						schemaColumn.Length = 0;
						schemaColumn.UseSearchOrder = 0;
						schemaColumn.ShowSearchOrder = 0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						schemaColumn.Key = "PRIMARY";
						schemaColumn.RefTable = "ZEQ_ASSETSEGMENTDEFN";
						oTable.PrimaryKeyColl.Add("ASSETSEGMENTDEFNKEY");
						oTable.Columns.Add("ASSETSEGMENTDEFNKEY", schemaColumn);
								
		//--------------------------------------------------------------------------------
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "DESCRIPTION";
						schemaColumn.CommonID="Description";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						
						schemaColumn.Length = 150;
						schemaColumn.UseSearchOrder = 2;
						schemaColumn.ShowSearchOrder = 2;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPTION", schemaColumn);
								
		//--------------------------------------------------------------------------------
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "MODBY";
						schemaColumn.CommonID="LastModifiedBy";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						
						schemaColumn.Length = 30;
						schemaColumn.UseSearchOrder = 0;
						schemaColumn.ShowSearchOrder = 0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", schemaColumn);
								
		//--------------------------------------------------------------------------------
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "MODDTTM";
						schemaColumn.CommonID="LastModifiedDateTime";
						schemaColumn.DataType = "T";
						schemaColumn.ParentObject = oTable;
						
						schemaColumn.Length = 0;
						schemaColumn.UseSearchOrder = 0;
						schemaColumn.ShowSearchOrder = 0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", schemaColumn);
								
		//--------------------------------------------------------------------------------
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "MAXSEGFT";
						schemaColumn.CommonID="MaximumLengthInFeet";
						schemaColumn.DataType = "F";
						schemaColumn.ParentObject = oTable;
						
						schemaColumn.Length = 0;
						schemaColumn.UseSearchOrder = 3;
						schemaColumn.ShowSearchOrder = 3;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MAXSEGFT", schemaColumn);
								
		//--------------------------------------------------------------------------------
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "MAXSEGM";
						schemaColumn.CommonID="MaximumLengthInMeters";
						schemaColumn.DataType = "F";
						schemaColumn.ParentObject = oTable;
						
						schemaColumn.Length = 0;
						schemaColumn.UseSearchOrder = 4;
						schemaColumn.ShowSearchOrder = 4;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MAXSEGM", schemaColumn);
								
		//--------------------------------------------------------------------------------
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "NAME";
						schemaColumn.CommonID="Name";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						
						schemaColumn.Length = 30;
						schemaColumn.UseSearchOrder = 1;
						schemaColumn.ShowSearchOrder = 1;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("NAME", schemaColumn);

						m_SchemaTable = oTable;
					}
				}		
			}
			
			oTable = m_SchemaTable;

			return result;
		}
		//--------------------------------------------------------------------------------
		/// <summary>Gets the related table name based on the CommonID of the Foreign Key (that is, the SchemaTable.CommonID).</summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("Segments") == 0)
			{
				return "AssetManagement.AssetSegment";			
			}
			else if (sFKCommonID.CompareTo("Criterias") == 0)
			{
				return "AssetManagement.AssetSegmentDefinitionCriteria";			
			}
			else return null;
		}

		//--------------------------------------------------------------------------------
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = AssetSegmentDefinition.GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}
		
		//--------------------------------------------------------------------------------
		/// <summary>Sets the value of the object named by name.</summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if (((string)value) != _assetSegmentDefinitionBaseData.ADDBY)
						{
							_assetSegmentDefinitionBaseData.SetDirty("ADDBY");
							_assetSegmentDefinitionBaseData.ADDBY = ((string)value);
							InternalOnPropertyChanged("ADDBY", _assetSegmentDefinitionBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_assetSegmentDefinitionBaseData.SetNull("ADDBY");
						}
						else
						{
							_assetSegmentDefinitionBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if (((DateTime)value) != _assetSegmentDefinitionBaseData.ADDDTTM)
						{
							_assetSegmentDefinitionBaseData.SetDirty("ADDDTTM");
							_assetSegmentDefinitionBaseData.ADDDTTM = ((DateTime)value);
							InternalOnPropertyChanged("ADDDTTM", _assetSegmentDefinitionBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_assetSegmentDefinitionBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_assetSegmentDefinitionBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",System.Convert.ToString(value)));
					}
					break;
				case "ASSETSEGMENTDEFNKEY":
					if (value is Int32)
					{
						if (((Int32)value) != _assetSegmentDefinitionBaseData.ASSETSEGMENTDEFNKEY)
						{
							_assetSegmentDefinitionBaseData.SetDirty("ASSETSEGMENTDEFNKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_assetSegmentDefinitionBaseData.ASSETSEGMENTDEFNKEY = ((Int32)value);
							this.NotifyParent();
							InternalOnPropertyChanged("ASSETSEGMENTDEFNKEY", _assetSegmentDefinitionBaseData.ASSETSEGMENTDEFNKEY);
						}
						if (IsEmptyValue(value))
						{
							_assetSegmentDefinitionBaseData.SetNull("ASSETSEGMENTDEFNKEY");
						}
						else
						{
							_assetSegmentDefinitionBaseData.SetNotNull("ASSETSEGMENTDEFNKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",System.Convert.ToString(value)));
					}
					break;
				case "DESCRIPTION":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if (((string)value) != _assetSegmentDefinitionBaseData.DESCRIPTION)
						{
							_assetSegmentDefinitionBaseData.SetDirty("DESCRIPTION");
							_assetSegmentDefinitionBaseData.DESCRIPTION = ((string)value);
							InternalOnPropertyChanged("DESCRIPTION", _assetSegmentDefinitionBaseData.DESCRIPTION);
						}
						if (IsEmptyValue(value))
						{
							_assetSegmentDefinitionBaseData.SetNull("DESCRIPTION");
						}
						else
						{
							_assetSegmentDefinitionBaseData.SetNotNull("DESCRIPTION");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
					}
					break;
				case "MAXSEGFT":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is Double)
					{
						if (((Double)value) != _assetSegmentDefinitionBaseData.MAXSEGFT)
						{
							_assetSegmentDefinitionBaseData.SetDirty("MAXSEGFT");
							_assetSegmentDefinitionBaseData.MAXSEGFT = ((Double)value);
							InternalOnPropertyChanged("MAXSEGFT", _assetSegmentDefinitionBaseData.MAXSEGFT);
						}
						if (IsEmptyValue(value))
						{
							_assetSegmentDefinitionBaseData.SetNull("MAXSEGFT");
						}
						else
						{
							_assetSegmentDefinitionBaseData.SetNotNull("MAXSEGFT");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Double",System.Convert.ToString(value)));
					}
					break;
				case "MAXSEGM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is Double)
					{
						if (((Double)value) != _assetSegmentDefinitionBaseData.MAXSEGM)
						{
							_assetSegmentDefinitionBaseData.SetDirty("MAXSEGM");
							_assetSegmentDefinitionBaseData.MAXSEGM = ((Double)value);
							InternalOnPropertyChanged("MAXSEGM", _assetSegmentDefinitionBaseData.MAXSEGM);
						}
						if (IsEmptyValue(value))
						{
							_assetSegmentDefinitionBaseData.SetNull("MAXSEGM");
						}
						else
						{
							_assetSegmentDefinitionBaseData.SetNotNull("MAXSEGM");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Double",System.Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if (((string)value) != _assetSegmentDefinitionBaseData.MODBY)
						{
							_assetSegmentDefinitionBaseData.SetDirty("MODBY");
							_assetSegmentDefinitionBaseData.MODBY = ((string)value);
							InternalOnPropertyChanged("MODBY", _assetSegmentDefinitionBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_assetSegmentDefinitionBaseData.SetNull("MODBY");
						}
						else
						{
							_assetSegmentDefinitionBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if (((DateTime)value) != _assetSegmentDefinitionBaseData.MODDTTM)
						{
							_assetSegmentDefinitionBaseData.SetDirty("MODDTTM");
							_assetSegmentDefinitionBaseData.MODDTTM = ((DateTime)value);
							InternalOnPropertyChanged("MODDTTM", _assetSegmentDefinitionBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_assetSegmentDefinitionBaseData.SetNull("MODDTTM");
						}
						else
						{
							_assetSegmentDefinitionBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",System.Convert.ToString(value)));
					}
					break;
				case "NAME":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if (((string)value) != _assetSegmentDefinitionBaseData.NAME)
						{
							_assetSegmentDefinitionBaseData.SetDirty("NAME");
							_assetSegmentDefinitionBaseData.NAME = ((string)value);
							InternalOnPropertyChanged("NAME", _assetSegmentDefinitionBaseData.NAME);
						}
						if (IsEmptyValue(value))
						{
							_assetSegmentDefinitionBaseData.SetNull("NAME");
						}
						else
						{
							_assetSegmentDefinitionBaseData.SetNotNull("NAME");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}			
			return result;
		}		
		
		//--------------------------------------------------------------------------------
		public override object GetDataValue(string name)
		{
			object value = null;
			
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					value = (object)_assetSegmentDefinitionBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					value = (object)_assetSegmentDefinitionBaseData.ADDDTTM;
					break;
				case "ASSETSEGMENTDEFNKEY":
					value = (object)_assetSegmentDefinitionBaseData.ASSETSEGMENTDEFNKEY;
					break;
				case "DESCRIPTION":
					if (CanAutoLoad(name)) LoadByKey();
					value = (object)_assetSegmentDefinitionBaseData.DESCRIPTION;
					break;
				case "MAXSEGFT":
					if (CanAutoLoad(name)) LoadByKey();
					value = (object)_assetSegmentDefinitionBaseData.MAXSEGFT;
					break;
				case "MAXSEGM":
					if (CanAutoLoad(name)) LoadByKey();
					value = (object)_assetSegmentDefinitionBaseData.MAXSEGM;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					value = (object)_assetSegmentDefinitionBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					value = (object)_assetSegmentDefinitionBaseData.MODDTTM;
					break;
				case "NAME":
					if (CanAutoLoad(name)) LoadByKey();
					value = (object)_assetSegmentDefinitionBaseData.NAME;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
				
			return value;
		}
		
		//--------------------------------------------------------------------------------
		public override void SetDefaultValues()
		{
			this._assetSegmentDefinitionBaseData.ADDBY = NullDefault.StringDefault;
			this._assetSegmentDefinitionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._assetSegmentDefinitionBaseData.ASSETSEGMENTDEFNKEY = NullDefault.IntDefault;
			this._assetSegmentDefinitionBaseData.DESCRIPTION = NullDefault.StringDefault;
			this._assetSegmentDefinitionBaseData.MAXSEGFT = NullDefault.DoubleDefault;
			this._assetSegmentDefinitionBaseData.MAXSEGM = NullDefault.DoubleDefault;
			this._assetSegmentDefinitionBaseData.MODBY = NullDefault.StringDefault;
			this._assetSegmentDefinitionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._assetSegmentDefinitionBaseData.NAME = NullDefault.StringDefault;

			base.SetDefaultValues();
		}

		//--------------------------------------------------------------------------------
		private static object m_SchemaTableSync = new object();

		////////////////////////////////////////////////////////////////////////////////////////////////////
		// Data storage class for:  AssetSegmentDefinition
		////////////////////////////////////////////////////////////////////////////////////////////////////
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", @"8.4.0.0")]
		public class AssetSegmentDefinitionBaseData : ComponentData<AssetSegmentDefinitionBaseData>
		{
			public string ADDBY;
			
			public DateTime ADDDTTM;
			
			public int ASSETSEGMENTDEFNKEY;
			
			public string DESCRIPTION;
			
			public double MAXSEGFT;
			
			public double MAXSEGM;
			
			public string MODBY;
			
			public DateTime MODDTTM;
			
			public string NAME;
			
			public AssetSegmentDefinitionBaseData() : base(9)
			{
			}
					
			//--------------------------------------------------------------------------------
			public override int GetColumnIndex(string name)
			{
				int result = -1;
				
				switch (name.ToUpper())
				{
					case "ADDBY":
						result = 0;
						break;
					case "ADDDTTM":
						result = 1;
						break;
					case "ASSETSEGMENTDEFNKEY":
						result = 2;
						break;
					case "DESCRIPTION":
						result = 3;
						break;
					case "MAXSEGFT":
						result = 4;
						break;
					case "MAXSEGM":
						result = 5;
						break;
					case "MODBY":
						result = 6;
						break;
					case "MODDTTM":
						result = 7;
						break;
					case "NAME":
						result = 8;
						break;
				}
				
				return result;
			}

			protected override void Copy(AssetSegmentDefinitionBaseData from, AssetSegmentDefinitionBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ASSETSEGMENTDEFNKEY = from.ASSETSEGMENTDEFNKEY;
				to.DESCRIPTION = from.DESCRIPTION;
				to.MAXSEGFT = from.MAXSEGFT;
				to.MAXSEGM = from.MAXSEGM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NAME = from.NAME;
			}
				
		}
		////////////////////////////////////////////////////////////////////////////////////////////////////
		// End of data storage class for:  AssetSegmentDefinition
		////////////////////////////////////////////////////////////////////////////////////////////////////
	}
}

#pragma warning restore 1591
