using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.ComponentModel;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Collections;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Logging;
using Welririx.Core.Metadata;
using Welririx.Core.Naming;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base class for AssetProblem.
	/// Provides the business logic for AssetProblem.
	/// </summary>
	[GeneratedCode( "Contoso Tools - Contoso Generator Rev 8.4.0.0", "8.4.0.0" )]
	public abstract class AssetProblemBase : ComponentCode, IAssetProblemBase
	{
		protected static SchemaTable m_SchemaTable;

		#region Constructors
		/// <summary>
		/// The default constructor.
		/// </summary>
		public AssetProblemBase()
		{

			Init( "ASSETPROBLEM", "AssetProblem", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE" );
			_componentCodeData = _assetProblemBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// This constructer is used by the serialization engine to deserialize this component.
		/// </summary>
		/// <param name="info">The object that contains the serialization information used to construct this object.</param>
		/// <param name="context">The serialization context for this object.</param>
		public AssetProblemBase( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{

			Init( "ASSETPROBLEM", "AssetProblem", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE" );
			_componentCodeData = _assetProblemBaseData;
			SetDefaultValues();
		}
		#endregion

		#region Business Methods

		private AssetProblemBaseData _assetProblemBaseData = new AssetProblemBaseData();

			#region Public Methods

		#region Property Overrides

		/// <summary>
		/// Gets if the data is effective as of today.
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				if ( ExpireDate != NullDefault.DateTimeDefault
					 && ExpireDate.Date < DateTime.Now.Date )
				{
					return false;
				}
				if ( EffectiveDate != NullDefault.DateTimeDefault
					 && EffectiveDate.Date > DateTime.Now.Date )
				{
					return false;
				}
				return true;
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "Asset Management"; // Do not load local string, as this is defined as a constant.
			}
		}

		/// <summary>
		/// Gets the underlying data store for this component.
		/// </summary>
		/// <returns></returns>
		[ClientVisibility( ClientVisibility.VisibilityLevel.Visible )]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _assetProblemBaseData;
			}
		}
		#endregion // Property Overrides
		#endregion //Public Methods
		#endregion //Business Methods

		#region Methods to override in derived class

		/// <summary>
		/// This method checks to ensure all required fields are filled in.
		/// </summary>
		/// <returns>Result.Failure</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			// no required fields, return success
			result = base.CheckAllRequired(); // CheckAllRequired() checks the parent class for success
			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;

			result = base.CheckChildrenInDatabase();
			return result;
		}

		/// <summary>
		/// Gets the value of an individual data field.
		/// </summary>
		/// <returns></returns>
		public override object GetDataValue( string name )
		{
			object oRetval = null;
			switch ( name.ToUpper() )
			{
				case "ADDBY":
				{
					if ( CanAutoLoad( name ) ) { LoadByKey(); }
					oRetval = _assetProblemBaseData.ADDBY;
					break;
				}

				case "ADDDTTM":
				{
					if ( CanAutoLoad( name ) ) { LoadByKey(); }
					oRetval = _assetProblemBaseData.ADDDTTM;
					break;
				}

				case "CODE":
				{
					// Primary Key
					oRetval = _assetProblemBaseData.CODE;
					break;
				}

				case "DESCRIPT":
				{
					if ( CanAutoLoad( name ) ) { LoadByKey(); }
					oRetval = _assetProblemBaseData.DESCRIPT;
					break;
				}

				case "EFFDATE":
				{
					if ( CanAutoLoad( name ) ) { LoadByKey(); }
					oRetval = _assetProblemBaseData.EFFDATE;
					break;
				}

				case "EXPDATE":
				{
					if ( CanAutoLoad( name ) ) { LoadByKey(); }
					oRetval = _assetProblemBaseData.EXPDATE;
					break;
				}

				case "MODBY":
				{
					if ( CanAutoLoad( name ) ) { LoadByKey(); }
					oRetval = _assetProblemBaseData.MODBY;
					break;
				}

				case "MODDTTM":
				{
					if ( CanAutoLoad( name ) ) { LoadByKey(); }
					oRetval = _assetProblemBaseData.MODDTTM;
					break;
				}

				default:
				{
					oRetval = base.GetDataValue( name );
					break;
				}
			}

			return oRetval;
		}
	


		/// <summary>
		/// Get the foreign key relationships for the ASSETPROBLEM table.
		/// </summary>
		/// <returns>Result.Success</returns>
		public static Result GetFKRelationships( ref RelationPool oFKRelationships )
		{
			Result result = Result.Success;

			return result;
		}

		static private Object m_SchemaTableSync = new Object();

		/// <summary>
		/// Gets the table metadata.
		/// </summary>
		/// <returns>Result.Success</returns>
		public static Result GetSchemaTable( out SchemaTable oTable )
		{
			Result result = Result.Success;

			if ( m_SchemaTable == null )
			{
				lock ( m_SchemaTableSync )
				{
					if ( m_SchemaTable == null )
					{
						// SchemaTable : Holds table information.
						oTable = new SchemaTable();
						oTable.Name = "ASSETPROBLEM";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "AssetProblem";
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.AssetProblem";
						oTable.TableType = TableType.Table | TableType.Table | TableType.Table | TableType.Table;
						SchemaColumn schemaColumn;
						// SchemaColumn : Holds the ADDBY Column information.
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = @"ADDBY";
						schemaColumn.CommonID = "AddedBy";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = Convert.ToInt16( 30 );
						schemaColumn.UseSearchOrder = 0;
						schemaColumn.ShowSearchOrder = 0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add( @"ADDBY", schemaColumn );

						// SchemaColumn : Holds the ADDDTTM Column information.
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = @"ADDDTTM";
						schemaColumn.CommonID = "AddedDateTime";
						schemaColumn.DataType = "T";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = Convert.ToInt16( 0 );
						schemaColumn.UseSearchOrder = 0;
						schemaColumn.ShowSearchOrder = 0;
						schemaColumn.DefaultValue = "GETDATE()";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add( @"ADDDTTM", schemaColumn );

						// SchemaColumn : Holds the CODE Column information.
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = @"CODE";
						schemaColumn.CommonID = "Code";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = Convert.ToInt16( 10 );
						schemaColumn.UseSearchOrder = 1;
						schemaColumn.ShowSearchOrder = 1;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						schemaColumn.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add( "CODE" );
						oTable.Columns.Add( @"CODE", schemaColumn );

						// SchemaColumn : Holds the DESCRIPT Column information.
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = @"DESCRIPT";
						schemaColumn.CommonID = "Description";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = Convert.ToInt16( 300 );
						schemaColumn.UseSearchOrder = 2;
						schemaColumn.ShowSearchOrder = 2;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add( @"DESCRIPT", schemaColumn );

						// SchemaColumn : Holds the EFFDATE Column information.
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = @"EFFDATE";
						schemaColumn.CommonID = "EffectiveDate";
						schemaColumn.DataType = "T";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = Convert.ToInt16( 0 );
						schemaColumn.UseSearchOrder = 0;
						schemaColumn.ShowSearchOrder = 3;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add( @"EFFDATE", schemaColumn );

						// SchemaColumn : Holds the EXPDATE Column information.
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = @"EXPDATE";
						schemaColumn.CommonID = "ExpireDate";
						schemaColumn.DataType = "T";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = Convert.ToInt16( 0 );
						schemaColumn.UseSearchOrder = 0;
						schemaColumn.ShowSearchOrder = 4;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add( @"EXPDATE", schemaColumn );

						// SchemaColumn : Holds the MODBY Column information.
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = @"MODBY";
						schemaColumn.CommonID = "LastModifiedBy";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = Convert.ToInt16( 30 );
						schemaColumn.UseSearchOrder = 0;
						schemaColumn.ShowSearchOrder = 0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add( @"MODBY", schemaColumn );

						// SchemaColumn : Holds the MODDTTM Column information.
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = @"MODDTTM";
						schemaColumn.CommonID = "LastModifiedDateTime";
						schemaColumn.DataType = "T";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = Convert.ToInt16( 0 );
						schemaColumn.UseSearchOrder = 0;
						schemaColumn.ShowSearchOrder = 0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add( @"MODDTTM", schemaColumn );

						// Assigning the schema table to the static member.
						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;

			return result;
		}

		/// <summary>
		/// Use this method to get the name of the table for a particular fkCommonId.
		/// This method allows this component's child tables to be of any type.
		/// If this method returns an empty string, the child table should be of the
		///	same type as this parent component.
		/// </summary>
		/// <param name="sFKCommonID"></param>
		/// <returns></returns>
		public static string GetTableNameOfChildCollection( string sFKCommonID )
		{
			string result = null;

			return result;
		}

		/// <summary>
		/// This method is called to get the table data
		/// </summary>
		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			Result result = Result.Success;
			oTable = null;

			result = GetSchemaTable( out oTable );
			if ( result.IsSuccess )
			{
				// Use this method to add the parent tables columns to the current tables schema table.
				result = AppendParentClassColumnsToSchema( ref oTable );
			}
			return result;
		}

		/// <summary>
		/// Allows you to set the value of an individual data field.
		/// </summary>
		/// <returns>Value</returns>
		public override Result SetDataValue( string name, Object value )
		{
			Result result = Result.Success;

			switch ( name.ToUpper() )
			{
				case "ADDBY":
				{
					if ( CanAutoLoad( name ) ) { LoadByKey(); }
					if ( value is string )
					{
						if ( (string)value != _assetProblemBaseData.ADDBY )
						{
							_assetProblemBaseData.SetDirty( "ADDBY" );
							_assetProblemBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged( "ADDBY", _assetProblemBaseData.ADDBY );
						}

						if ( IsEmptyValue( value ) )
						{
							_assetProblemBaseData.SetNull( "ADDBY" );
						}
						else
						{
							_assetProblemBaseData.SetNotNull( "ADDBY" );
						}
					}
					else
					{
						result = new Result( ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString( value )} ) );
					}
					break;
				}

				case "ADDDTTM":
				{
					if ( CanAutoLoad( name ) ) { LoadByKey(); }
					if ( value is DateTime )
					{
						if ( (DateTime)value != _assetProblemBaseData.ADDDTTM )
						{
							_assetProblemBaseData.SetDirty( "ADDDTTM" );
							_assetProblemBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged( "ADDDTTM", _assetProblemBaseData.ADDDTTM );
						}

						if ( IsEmptyValue( value ) )
						{
							_assetProblemBaseData.SetNull( "ADDDTTM" );
						}
						else
						{
							_assetProblemBaseData.SetNotNull( "ADDDTTM" );
						}
					}
					else
					{
						result = new Result( ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString( value )} ) );
					}
					break;
				}

				case "CODE":
				{
					// Primary Key
					if ( value is string )
					{
						if ( (string)value != _assetProblemBaseData.CODE )
						{
							_assetProblemBaseData.SetDirty( "CODE" );
							IsValid = false;
							IsLoaded = false;
							_assetProblemBaseData.CODE = (string)value;
							NotifyParent(); // Notify the component parent that this primary key has changed.
							InternalOnPropertyChanged( "CODE", _assetProblemBaseData.CODE );
						}

						if ( IsEmptyValue( value ) )
						{
							_assetProblemBaseData.SetNull( "CODE" );
						}
						else
						{
							_assetProblemBaseData.SetNotNull( "CODE" );
						}
					}
					else
					{
						result = new Result( ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString( value )} ) );
					}
					break;
				}

				case "DESCRIPT":
				{
					if ( CanAutoLoad( name ) ) { LoadByKey(); }
					if ( value is string )
					{
						if ( (string)value != _assetProblemBaseData.DESCRIPT )
						{
							_assetProblemBaseData.SetDirty( "DESCRIPT" );
							_assetProblemBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged( "DESCRIPT", _assetProblemBaseData.DESCRIPT );
						}

						if ( IsEmptyValue( value ) )
						{
							_assetProblemBaseData.SetNull( "DESCRIPT" );
						}
						else
						{
							_assetProblemBaseData.SetNotNull( "DESCRIPT" );
						}
					}
					else
					{
						result = new Result( ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString( value )} ) );
					}
					break;
				}

				case "EFFDATE":
				{
					if ( CanAutoLoad( name ) ) { LoadByKey(); }
					if ( value is DateTime )
					{
						if ( (DateTime)value != _assetProblemBaseData.EFFDATE )
						{
							_assetProblemBaseData.SetDirty( "EFFDATE" );
							_assetProblemBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged( "EFFDATE", _assetProblemBaseData.EFFDATE );
						}

						if ( IsEmptyValue( value ) )
						{
							_assetProblemBaseData.SetNull( "EFFDATE" );
						}
						else
						{
							_assetProblemBaseData.SetNotNull( "EFFDATE" );
						}
					}
					else
					{
						result = new Result( ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString( value )} ) );
					}
					break;
				}

				case "EXPDATE":
				{
					if ( CanAutoLoad( name ) ) { LoadByKey(); }
					if ( value is DateTime )
					{
						if ( (DateTime)value != _assetProblemBaseData.EXPDATE )
						{
							_assetProblemBaseData.SetDirty( "EXPDATE" );
							_assetProblemBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged( "EXPDATE", _assetProblemBaseData.EXPDATE );
						}

						if ( IsEmptyValue( value ) )
						{
							_assetProblemBaseData.SetNull( "EXPDATE" );
						}
						else
						{
							_assetProblemBaseData.SetNotNull( "EXPDATE" );
						}
					}
					else
					{
						result = new Result( ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString( value )} ) );
					}
					break;
				}

				case "MODBY":
				{
					if ( CanAutoLoad( name ) ) { LoadByKey(); }
					if ( value is string )
					{
						if ( (string)value != _assetProblemBaseData.MODBY )
						{
							_assetProblemBaseData.SetDirty( "MODBY" );
							_assetProblemBaseData.MODBY = (string)value;
							InternalOnPropertyChanged( "MODBY", _assetProblemBaseData.MODBY );
						}

						if ( IsEmptyValue( value ) )
						{
							_assetProblemBaseData.SetNull( "MODBY" );
						}
						else
						{
							_assetProblemBaseData.SetNotNull( "MODBY" );
						}
					}
					else
					{
						result = new Result( ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString( value )} ) );
					}
					break;
				}

				case "MODDTTM":
				{
					if ( CanAutoLoad( name ) ) { LoadByKey(); }
					if ( value is DateTime )
					{
						if ( (DateTime)value != _assetProblemBaseData.MODDTTM )
						{
							_assetProblemBaseData.SetDirty( "MODDTTM" );
							_assetProblemBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged( "MODDTTM", _assetProblemBaseData.MODDTTM );
						}

						if ( IsEmptyValue( value ) )
						{
							_assetProblemBaseData.SetNull( "MODDTTM" );
						}
						else
						{
							_assetProblemBaseData.SetNotNull( "MODDTTM" );
						}
					}
					else
					{
						result = new Result( ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString( value )} ) );
					}
					break;
				}

				default:
				{
					result = base.SetDataValue( name, value );
					break;
				}
			}

			return result;
		}
		/// <summary>
		/// This method set the default values for all of the business component fields as specified
		/// in the COLUMN_DEFINITIONS table.  If no default value is specified, and DefaultValueType
		/// is equal to DefaultValueType.ApplicationOverride, then a .NET NullDefault value is assigned.
		/// </summary>
		public override void SetDefaultValues()
		{
	
			_assetProblemBaseData.ADDBY = NullDefault.StringDefault;
			_assetProblemBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetProblemBaseData.CODE = NullDefault.StringDefault;
			_assetProblemBaseData.DESCRIPT = NullDefault.StringDefault;
			_assetProblemBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_assetProblemBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_assetProblemBaseData.MODBY = NullDefault.StringDefault;
			_assetProblemBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}

		#endregion // Methods to override in derived class

		#region ComponentCodeData

		/// <summary>
		/// The implementation of component data for this component.
		/// This class is used to store and handle all of the properties for this component.
		/// Application Developers can extend this class by adding additional properties.
		/// </summary>
		[GeneratedCode( "Contoso Tools - Contoso Generator Rev 8.4.0.0", "8.4.0.0" )]
		[Serializable]
		public class AssetProblemBaseData : Welririx.Core.ComponentCode.ComponentCodeData
		<AssetProblemBase.AssetProblemBaseData>, IComponentCodeData
		{
			/// <summary>
			/// The default constructor.
			/// </summary>
			public AssetProblemBaseData()
				: base( 8 )
			{
			}

			#region Public Methods

			/// <summary>
			/// Copies the properties of one instance to another.
			/// </summary>
			/// <param name="from">The instance that will be copied</param>
			/// <param name="to">The new copy of the data</param>
			protected override void Copy( AssetProblemBase.AssetProblemBaseData from, AssetProblemBase.AssetProblemBaseData to )
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}

			/// <summary>
			/// Gets the index for the passed in type.
			/// </summary>
			/// <param name="name"></param>
			/// <returns>Index starting at 0</returns>
			public override Int32 GetColumnIndex( string name )
			{
				Int32 intReturnVal = -1;
				switch ( name.ToUpper() )
				{
					case "ADDBY":
					{
						intReturnVal = 0;
						break;
					}

					case "ADDDTTM":
					{
						intReturnVal = 1;
						break;
					}

					case "CODE":
					{
						intReturnVal = 2;
						break;
					}

					case "DESCRIPT":
					{
						intReturnVal = 3;
						break;
					}

					case "EFFDATE":
					{
						intReturnVal = 4;
						break;
					}

					case "EXPDATE":
					{
						intReturnVal = 5;
						break;
					}

					case "MODBY":
					{
						intReturnVal = 6;
						break;
					}

					case "MODDTTM":
					{
						intReturnVal = 7;
						break;
					}

				}

				return intReturnVal;
			}
			#endregion //Public Methods

			#region Properties Interface Implementation

			DateTime IComponentCodeData.ADDDTTM
			{
				get { return base.ADDDTTM; }
				set { base.ADDDTTM = value; }
			}

			string IComponentCodeData.ADDBY
			{
				get { return base.ADDBY; }
				set { base.ADDBY = value; }
			}

			string IComponentCodeData.MODBY
			{
				get { return base.MODBY; }
				set { base.MODBY = value; }
			}

			DateTime IComponentCodeData.MODDTTM
			{
				get { return base.MODDTTM; }
				set { base.MODDTTM = value; }
			}

			DateTime IComponentCodeData.EFFDATE
			{
				get { return base.EFFDATE; }
				set { base.EFFDATE = value; }
			}

			DateTime IComponentCodeData.EXPDATE
			{
				get { return base.EXPDATE; }
				set { base.EXPDATE = value; }
			}

			string IComponentCodeData.CODE
			{
				get { return base.CODE; }
				set { base.CODE = value; }
			}

			string IComponentCodeData.DESCRIPT
			{
				get { return base.DESCRIPT; }
				set { base.DESCRIPT = value; }
			}
			#endregion //Properties Interface Implementation
		}
		#endregion //Component Data

	}
}
