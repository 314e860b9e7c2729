using System;
using System.ComponentModel;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Batch;
using Welririx.Core.Business;
using static Welririx.Core.ComponentCode;
using Welririx.Core.ComponentSupport;
using Welririx.Core.ComponentSupport.ServiceHost;
using Welririx.Core.Data;
using Welririx.Core.Utility;

namespace Welririx.AssetManagement
{
    #region Base Class 

	/// <summary>
	/// Please note that this class is marked abstract which means that 
	/// it will not be instantiated directly.  Use the "IAssetProject" interface to access 
	/// the AssetProject component.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Vendor Solutions - Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AssetProjectBase : ComponentCode, IAssetProjectBase
	{
		#region Definition

		protected static SchemaTable m_SchemaTable;
			
		#endregion

		#region Constructors

		public AssetProjectBase() : base()
		{
			Init("ASSETPROJECT", "AssetProject", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

			_componentCodeData = _assetProjectBaseData;
			SetDefaultValues();		
		}

		public AssetProjectBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("ASSETPROJECT", "AssetProject", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

			_componentCodeData = _assetProjectBaseData;
			SetDefaultValues();		
		}

		#endregion

		#region Properties

		/// <summary>
		/// This indicates if the ComponentCode is marked as Effective.  It determines this by the Effective Date
		/// and Expire Date columns. If the Effective Date is not populated it will use today's date as the effective date 
		/// AND if the Expire Date is not populated it will use today's date as the expire date.
		/// 
		/// Returns true if the code is effective.
		/// </summary>
		public override bool IsEffective
		{
			get 
			{
				// scheduled expirations?
				if (ExpireDate != NullDefault.DateTimeDefault)
				{
					if (ExpireDate.Date < DateTime.Now.Date)
					{
						return false;
					}
				}

				// and effective date?
				if (EffectiveDate != NullDefault.DateTimeDefault)
				{
					return EffectiveDate.Date <= DateTime.Now.Date;
				}

				return true;			
			}
		}

		public override string SystemLicense 
		{ 
			get { return "Asset Management"; }
		}
			
		/// <summary>
		/// This property returns the reference to the protected member container that is being used to 
		/// serialize/deserialize the object using the IXmlSerializable interface.  The object is only used 
		/// as a temporary container and is not modified by this property.
		/// <remarks>
		/// This property is primary used for serialization.
		/// Use with caution and only when absolutely necessary!!  This property
		/// violates the encapsulation principle.
		/// </remarks>
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get 
			{
				return _assetProjectBaseData;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// This function verifies that all required properties are set.  Includes the call to the parent component.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;			
			result = base.CheckAllRequired();
			return result;
		}

		/// <summary>
		/// This function verifies that any child component required to be in the database is in the database.
		/// Includes the call to the parent component.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;			
			result = base.CheckChildrenInDatabase();
			return result;
		}

		#region Data Store Property Accessor Functions

		/// <summary>
		/// This routine allows access to any Data Store property from this class or from the base 
		/// class.  Note: this call will return all properties that are or descendant from
		/// the base class.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object rValue = null;
			
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					rValue = _assetProjectBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					rValue = _assetProjectBaseData.ADDDTTM;
					break;
				case "CODE":
					rValue = _assetProjectBaseData.CODE;
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name))
						LoadByKey();
					rValue = _assetProjectBaseData.DESCRIPT;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					rValue = _assetProjectBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					rValue = _assetProjectBaseData.EXPDATE;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					rValue = _assetProjectBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					rValue = _assetProjectBaseData.MODDTTM;
					break;
				default:
					rValue = base.GetDataValue(name);
					break;
			}

			return rValue;
		}
		
		#endregion

		/// <summary>
		/// GetFKRelationships retrieves the foreign key relationships for this object.
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			return result;
		}

		/// <summary>
		/// This method return the schema of this component/object.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();

						oTable.Name = "ASSETPROJECT";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "AssetProject";
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.AssetProject";
						oTable.TableType = TableType.Table;

						SchemaColumn schemaColumn;

						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "ADDBY";
						schemaColumn.CommonID = "AddedBy";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = 30;
						schemaColumn.UseSearchOrder = 0;
						schemaColumn.ShowSearchOrder = 0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", schemaColumn);
						
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "ADDDTTM";
						schemaColumn.CommonID = "AddedDateTime";
						schemaColumn.DataType = "T";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = 0;
						schemaColumn.UseSearchOrder = 0;
						schemaColumn.ShowSearchOrder = 0;
						schemaColumn.DefaultValue = "GETDATE()";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", schemaColumn);
						
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "CODE";
						schemaColumn.CommonID = "Code";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = 10;
						schemaColumn.UseSearchOrder = 1;
						schemaColumn.ShowSearchOrder = 1;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						schemaColumn.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", schemaColumn);
						
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "DESCRIPT";
						schemaColumn.CommonID = "Description";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = 300;
						schemaColumn.UseSearchOrder = 2;
						schemaColumn.ShowSearchOrder = 2;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", schemaColumn);
						
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "EFFDATE";
						schemaColumn.CommonID = "EffectiveDate";
						schemaColumn.DataType = "T";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = 0;
						schemaColumn.UseSearchOrder = 0;
						schemaColumn.ShowSearchOrder = 3;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", schemaColumn);
						
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "EXPDATE";
						schemaColumn.CommonID = "ExpireDate";
						schemaColumn.DataType = "T";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = 0;
						schemaColumn.UseSearchOrder = 0;
						schemaColumn.ShowSearchOrder = 4;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", schemaColumn);
						
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "MODBY";
						schemaColumn.CommonID = "LastModifiedBy";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = 30;
						schemaColumn.UseSearchOrder = 0;
						schemaColumn.ShowSearchOrder = 0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", schemaColumn);
						
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "MODDTTM";
						schemaColumn.CommonID = "LastModifiedDateTime";
						schemaColumn.DataType = "T";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = 0;
						schemaColumn.UseSearchOrder = 0;
						schemaColumn.ShowSearchOrder = 0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", schemaColumn);
						
						
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;

			return result;
		}

		/// <summary>
		/// Gets the Table Name of the collection that matches the specified 
		/// common ID.  Returns null if there is no match.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		
		/// <summary>
		/// Gets the schema of the component object and with all of its 
		/// parent classes.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			oTable = null;

			result = GetSchemaTable(out oTable);

			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		#region Data Set Property Accessor Functions

		/// <summary>
		/// This routine allows access to set all the Data Store properties that are or descendant from this class.
		/// Note: this call will call all properties that are or descendant from
		/// the base class.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _assetProjectBaseData.ADDBY)
						{
							_assetProjectBaseData.SetDirty("ADDBY");
							_assetProjectBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _assetProjectBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
							_assetProjectBaseData.SetNull("ADDBY");
						else
							_assetProjectBaseData.SetNotNull("ADDBY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _assetProjectBaseData.ADDDTTM)
						{
							_assetProjectBaseData.SetDirty("ADDDTTM");
							_assetProjectBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _assetProjectBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
							_assetProjectBaseData.SetNull("ADDDTTM");
						else
							_assetProjectBaseData.SetNotNull("ADDDTTM");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "CODE":
					if (value is string)
					{
						if ((string)value != _assetProjectBaseData.CODE)
						{
							_assetProjectBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_assetProjectBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _assetProjectBaseData.CODE);
						}
						if (IsEmptyValue(value))
							_assetProjectBaseData.SetNull("CODE");
						else
							_assetProjectBaseData.SetNotNull("CODE");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _assetProjectBaseData.DESCRIPT)
						{
							_assetProjectBaseData.SetDirty("DESCRIPT");
							_assetProjectBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _assetProjectBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value))
							_assetProjectBaseData.SetNull("DESCRIPT");
						else
							_assetProjectBaseData.SetNotNull("DESCRIPT");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _assetProjectBaseData.EFFDATE)
						{
							_assetProjectBaseData.SetDirty("EFFDATE");
							_assetProjectBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _assetProjectBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
							_assetProjectBaseData.SetNull("EFFDATE");
						else
							_assetProjectBaseData.SetNotNull("EFFDATE");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _assetProjectBaseData.EXPDATE)
						{
							_assetProjectBaseData.SetDirty("EXPDATE");
							_assetProjectBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _assetProjectBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
							_assetProjectBaseData.SetNull("EXPDATE");
						else
							_assetProjectBaseData.SetNotNull("EXPDATE");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _assetProjectBaseData.MODBY)
						{
							_assetProjectBaseData.SetDirty("MODBY");
							_assetProjectBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _assetProjectBaseData.MODBY);
						}
						if (IsEmptyValue(value))
							_assetProjectBaseData.SetNull("MODBY");
						else
							_assetProjectBaseData.SetNotNull("MODBY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _assetProjectBaseData.MODDTTM)
						{
							_assetProjectBaseData.SetDirty("MODDTTM");
							_assetProjectBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _assetProjectBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
							_assetProjectBaseData.SetNull("MODDTTM");
						else
							_assetProjectBaseData.SetNotNull("MODDTTM");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
			
				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}

		#endregion

		/// <summary>
		/// This function sets default valuse for all the data store properties.
		/// </summary>
		public override void SetDefaultValues()
		{
			_assetProjectBaseData.ADDBY = NullDefault.StringDefault;
			_assetProjectBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetProjectBaseData.CODE = NullDefault.StringDefault;
			_assetProjectBaseData.DESCRIPT = NullDefault.StringDefault;
			_assetProjectBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_assetProjectBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_assetProjectBaseData.MODBY = NullDefault.StringDefault;
			_assetProjectBaseData.MODDTTM = NullDefault.DateTimeDefault;
	
			base.SetDefaultValues();
		}
		#endregion
		
		#region Underlying Data Store for Component

		private static object m_SchemaTableSync = new object();

		#region Component Data Store Class

		[Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Vendor Solutions - Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class AssetProjectBaseData : ComponentCodeData<AssetProjectBaseData>, IComponentCodeData
		{
			public AssetProjectBaseData() : base(8)
			{
			}
			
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
					case "CODE":
						index = 2;
						break;
					case "DESCRIPT":
						index = 3;
						break;
					case "EFFDATE":
						index = 4;
						break;
					case "EXPDATE":
						index = 5;
						break;
					case "MODBY":
						index = 6;
						break;
					case "MODDTTM":
						index = 7;
						break;
				}

				return index;
			}

			protected override void Copy(AssetProjectBaseData from, AssetProjectBaseData to)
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
		
			#region IComponentCodeData Members

			System.DateTime IComponentCodeData.ADDDTTM
			{
				get { return this.ADDDTTM; }
				set { this.ADDDTTM = value; }
			}

			string IComponentCodeData.ADDBY
			{
				get { return this.ADDBY; }
				set { this.ADDBY = value; }
			}

			string IComponentCodeData.MODBY
			{
				get { return this.MODBY; }
				set { this.MODBY = value; }
			}

			System.DateTime IComponentCodeData.MODDTTM
			{
				get { return this.MODDTTM; }
				set { this.MODDTTM = value; }
			}

			System.DateTime IComponentCodeData.EFFDATE
			{
				get { return this.EFFDATE; }
				set { this.EFFDATE = value; }
			}

			System.DateTime IComponentCodeData.EXPDATE
			{
				get { return this.EXPDATE; }
				set { this.EXPDATE = value; }
			}

			string IComponentCodeData.CODE
			{
				get { return this.CODE; }
				set { this.CODE = value; }
			}

			string IComponentCodeData.DESCRIPT
			{
				get { return this.DESCRIPT; }
				set { this.DESCRIPT = value; }
			}

			#endregion
		}

		#endregion
		#endregion

		#region Member Variables

		private AssetProjectBaseData _assetProjectBaseData = new AssetProjectBaseData();
		
		#endregion

	}
    #endregion
	
	/// <summary>
	/// This is the AssetProject component object.
	/// This object represents the properties and methods of a AssetProject.
	/// </summary>
	[Serializable]
	public class AssetProject : AssetProjectBase, IAssetProject, IAssetProjectBase
	{
		#region Constructors

		public AssetProject() : base()
		{
		}

		public AssetProject(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion

		#region Constants
			
		private const string AddSavePoint = "A_512442828132958_11";
		private const string DeleteSavePoint = "D_512442828132958_11";
		private const string UpdateSavePoint = "U_512442828132958_11";
		
		#endregion

		#region Methods
		
		public override Result Add()
		{

			Result result = Result.Success;

			result = BeginTransaction(AddSavePoint);
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
						result = CommitTransaction(AddSavePoint);
					else
						result = result.Add(RollBackTransaction(AddSavePoint));
				}
				catch (System.Exception ex)
				{
					result = result.Add(RollBackTransaction(AddSavePoint));
					result = result.Add(new Result((long)ResultCode.Component_ErrorAddingObjectSQL, ResultSeverity.Error, ex));
				}
			}
			return result;
		}
		
		public override Result Delete()
		{

			Result result = Result.Success;

			result = BeginTransaction(DeleteSavePoint);
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
						result = CommitTransaction(DeleteSavePoint);
					else
						result = result.Add(RollBackTransaction(DeleteSavePoint));
				}
				catch (System.Exception ex)
				{
					result = result.Add(RollBackTransaction(DeleteSavePoint));
					result = result.Add(new Result((long)ResultCode.Component_ErrorDeletingObjectSQL, ResultSeverity.Error, ex));
				}
			}
			return result;
		}


		public override Result Update() 
		{

			Result result = Result.Success;

			result = BeginTransaction(UpdateSavePoint);
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
						result = CommitTransaction(UpdateSavePoint);
					else
						result = result.Add(RollBackTransaction(UpdateSavePoint));
				}
				catch (System.Exception ex)
				{
					result = result.Add(RollBackTransaction(UpdateSavePoint)); 
					result = result.Add(new Result((long)ResultCode.Component_ErrorUpdatingObjectSQL, ResultSeverity.Error, ex));
				}
			}
			return result;
		}

		#endregion
	}
}
