namespace Welririx.AssetManagement
{
	using System;
	using System.CodeDom.Compiler;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Security;
	using Welririx.Core.Logging;
	using Welririx.Core.Attributes;
	using Welririx.Core.Data;
	using Welririx.Core.Systems;
	using Welririx.Core.SystemServices;
	using Welririx.Core.TransactionManagement;
	using Welririx.Core.Business;

	// Begin Class AcquisitionTypeBase 
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AcquisitionTypeBase 
		: ComponentCode
, IAcquisitionTypeBase
	
	{
		// Special Thread-Safe SchemaTable property handling
		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();
	// Data Object Accessor
		private AcquisitionTypeBaseData _acquisitionTypeBaseData = new AcquisitionTypeBaseData();
		[Serializable()]
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    		public class AcquisitionTypeBaseData
			: ComponentCode.ComponentCodeData<AcquisitionTypeBaseData>
			
		, IComponentCodeData{
			public AcquisitionTypeBaseData()
				: base(8 /* Number of Columns */)
			{
			}
			
			public override int GetColumnIndex(string name)
			{
				int nResult = -1;
				
				switch(name.ToUpper())
				{
					case "ADDBY" : nResult = 0; break;
					case "ADDDTTM" : nResult = 1; break;
					case "CODE" : nResult = 2; break;
					case "DESCRIPT" : nResult = 3; break;
					case "EFFDATE" : nResult = 4; break;
					case "EXPDATE" : nResult = 5; break;
					case "MODBY" : nResult = 6; break;
					case "MODDTTM" : nResult = 7; break;
					default: nResult = -1; break;
				}
				return nResult;
			}

			override protected void Copy(AcquisitionTypeBaseData from, AcquisitionTypeBaseData to)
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
		}
		
		public AcquisitionTypeBase()
			:base()
		{
			Init("ACQUISTIONTYPE", "AcquisitionType", 
				"CODE", 
				"DESCRIPT"
				, "EFFDATE", "EXPDATE");
			_componentCodeData = _acquisitionTypeBaseData;
			SetDefaultValues();
		}
		
		public AcquisitionTypeBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			Init("ACQUISTIONTYPE", "AcquisitionType", 
				"CODE", 
				"DESCRIPT"
				, "EFFDATE", "EXPDATE");
			_componentCodeData = _acquisitionTypeBaseData;
			SetDefaultValues();
		}
		// Beginning of Generated Code for all Effective / Expiring components -

		override public bool IsEffective{
			get {
				if (ExpireDate != NullDefault.DateTimeDefault && ExpireDate.Date < DateTime.Now.Date)
				return false;
				if (EffectiveDate != NullDefault.DateTimeDefault)
				return EffectiveDate.Date <= DateTime.Now.Date;
				return true;
			}
		}
		
		// End of Generated Code for all Effective / Expiring components 

		// Beginning of Generated Code for all Licensed components - 

		override public string SystemLicense{
			get {
				return "Asset Management";
			}
		}
		
		// End of Generated Code for all Licensed components 

		/// <summary>
		/// Gets the IComponentData object associated with this Component
		/// </summary>
		/// <returns>IComponentData.  The object required for storing and retrieving data.</returns>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _acquisitionTypeBaseData; }
		}

		protected override Result CheckAllRequired()
		{
			Result res = Result.Success;
			Result tmp = Result.Success;
			res = base.CheckAllRequired(); 
			return res;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result res = Result.Success;
			Result tmp = Result.Success;
			res = base.CheckChildrenInDatabase(); 
			return res;
		}

		public override object GetDataValue(string name)

		{
			object result = null;

			#region " Get column values "
			switch (name.ToUpper()){
			// Get Specific Column values 
						case "ADDBY":
				if (CanAutoLoad(name)) LoadByKey(); result = _acquisitionTypeBaseData.ADDBY;
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name)) LoadByKey(); result = _acquisitionTypeBaseData.ADDDTTM;
				break;
			case "CODE":
				result = _acquisitionTypeBaseData.CODE;
				break;
			case "DESCRIPT":
				if (CanAutoLoad(name)) LoadByKey(); result = _acquisitionTypeBaseData.DESCRIPT;
				break;
			case "EFFDATE":
				if (CanAutoLoad(name)) LoadByKey(); result = _acquisitionTypeBaseData.EFFDATE;
				break;
			case "EXPDATE":
				if (CanAutoLoad(name)) LoadByKey(); result = _acquisitionTypeBaseData.EXPDATE;
				break;
			case "MODBY":
				if (CanAutoLoad(name)) LoadByKey(); result = _acquisitionTypeBaseData.MODBY;
				break;
			case "MODDTTM":
				if (CanAutoLoad(name)) LoadByKey(); result = _acquisitionTypeBaseData.MODDTTM;
				break;
				default :
				result = base.GetDataValue(name);
				break;
			}
			#endregion
			return result;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			return result;
		}
		
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			// Schema Column object
			SchemaColumn oColumn;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
			// Table Schema Definition
			oTable = new SchemaTable();
			oTable.Name = "ACQUISTIONTYPE";
			oTable.Owner = "AssetManagement";
			oTable.CommonID = "AcquisitionType";
			oTable.ProductFamily = "AssetManagement";
			oTable.HasNullRec = true;
			oTable.Moniker = "Welririx.AssetManagement.AcquisitionType";
			oTable.TableType = TableType.Table | TableType.Table;

			// Column ADDBY
			oColumn = new SchemaColumn();
			oColumn.Name = "ADDBY";
			oColumn.CommonID = "AddedBy";
			oColumn.DataType = SchemaColumn.DataTypeValues.V.ToString();
			oColumn.ParentObject = oTable;
			oColumn.Length = 30;
			oColumn.UseSearchOrder = 0;
			oColumn.ShowSearchOrder = 0;
			oColumn.DefaultValue = "";
			oColumn.HasCheckConstraint = false;
			oTable.Columns.Add("ADDBY", oColumn);

			// Column ADDDTTM
			oColumn = new SchemaColumn();
			oColumn.Name = "ADDDTTM";
			oColumn.CommonID = "AddedDateTime";
			oColumn.DataType = SchemaColumn.DataTypeValues.T.ToString();
			oColumn.ParentObject = oTable;
			oColumn.Length = 0;
			oColumn.UseSearchOrder = 0;
			oColumn.ShowSearchOrder = 0;
			oColumn.DefaultValue = "GETDATE()";
			oColumn.HasCheckConstraint = false;
			oTable.Columns.Add("ADDDTTM", oColumn);

			// Column CODE
			oColumn = new SchemaColumn();
			oColumn.Name = "CODE";
			oColumn.CommonID = "Code";
			oColumn.DataType = SchemaColumn.DataTypeValues.V.ToString();
			oColumn.ParentObject = oTable;
			oColumn.Length = 10;
			oColumn.UseSearchOrder = 1;
			oColumn.ShowSearchOrder = 1;
			oColumn.DefaultValue = "";
			oColumn.HasCheckConstraint = false;
			oColumn.Key = "PRIMARY";
			oTable.PrimaryKeyColl.Add("CODE");
			oTable.Columns.Add("CODE", oColumn);

			// Column DESCRIPT
			oColumn = new SchemaColumn();
			oColumn.Name = "DESCRIPT";
			oColumn.CommonID = "Description";
			oColumn.DataType = SchemaColumn.DataTypeValues.V.ToString();
			oColumn.ParentObject = oTable;
			oColumn.Length = 300;
			oColumn.UseSearchOrder = 2;
			oColumn.ShowSearchOrder = 2;
			oColumn.DefaultValue = "";
			oColumn.HasCheckConstraint = false;
			oTable.Columns.Add("DESCRIPT", oColumn);

			// Column EFFDATE
			oColumn = new SchemaColumn();
			oColumn.Name = "EFFDATE";
			oColumn.CommonID = "EffectiveDate";
			oColumn.DataType = SchemaColumn.DataTypeValues.T.ToString();
			oColumn.ParentObject = oTable;
			oColumn.Length = 0;
			oColumn.UseSearchOrder = 0;
			oColumn.ShowSearchOrder = 3;
			oColumn.DefaultValue = "";
			oColumn.HasCheckConstraint = false;
			oTable.Columns.Add("EFFDATE", oColumn);

			// Column EXPDATE
			oColumn = new SchemaColumn();
			oColumn.Name = "EXPDATE";
			oColumn.CommonID = "ExpireDate";
			oColumn.DataType = SchemaColumn.DataTypeValues.T.ToString();
			oColumn.ParentObject = oTable;
			oColumn.Length = 0;
			oColumn.UseSearchOrder = 0;
			oColumn.ShowSearchOrder = 4;
			oColumn.DefaultValue = "";
			oColumn.HasCheckConstraint = false;
			oTable.Columns.Add("EXPDATE", oColumn);

			// Column MODBY
			oColumn = new SchemaColumn();
			oColumn.Name = "MODBY";
			oColumn.CommonID = "LastModifiedBy";
			oColumn.DataType = SchemaColumn.DataTypeValues.V.ToString();
			oColumn.ParentObject = oTable;
			oColumn.Length = 30;
			oColumn.UseSearchOrder = 0;
			oColumn.ShowSearchOrder = 0;
			oColumn.DefaultValue = "";
			oColumn.HasCheckConstraint = false;
			oTable.Columns.Add("MODBY", oColumn);

			// Column MODDTTM
			oColumn = new SchemaColumn();
			oColumn.Name = "MODDTTM";
			oColumn.CommonID = "LastModifiedDateTime";
			oColumn.DataType = SchemaColumn.DataTypeValues.T.ToString();
			oColumn.ParentObject = oTable;
			oColumn.Length = 0;
			oColumn.UseSearchOrder = 0;
			oColumn.ShowSearchOrder = 0;
			oColumn.DefaultValue = "";
			oColumn.HasCheckConstraint = false;
			oTable.Columns.Add("MODDTTM", oColumn);

					m_SchemaTable = oTable;
						}
				}
			}
			oTable = m_SchemaTable;

			return result;
		}
		

  		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string result = null;
			return result;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			Result result = Result.Success;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}
		
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			#region " Set column values "
			switch (name.ToUpper())
			{
				// Set Specific Column Values
				case "ADDBY":
			if (CanAutoLoad(name)) LoadByKey(); 
			if (value is string)
			{
				if ((string)value != _acquisitionTypeBaseData.ADDBY)
				{
					_acquisitionTypeBaseData.SetDirty("ADDBY");
					_acquisitionTypeBaseData.ADDBY = (string)value;
					InternalOnPropertyChanged("ADDBY", _acquisitionTypeBaseData.ADDBY);
				}
				if (IsEmptyValue(value))
					_acquisitionTypeBaseData.SetNull("ADDBY");
				else
				_acquisitionTypeBaseData.SetNotNull("ADDBY");
												break;
			}
			result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
			break;

			case "ADDDTTM":
			if (CanAutoLoad(name)) LoadByKey(); 
			if (value is DateTime)
			{
				if ((DateTime)value != _acquisitionTypeBaseData.ADDDTTM)
				{
					_acquisitionTypeBaseData.SetDirty("ADDDTTM");
					_acquisitionTypeBaseData.ADDDTTM = (DateTime)value;
					InternalOnPropertyChanged("ADDDTTM", _acquisitionTypeBaseData.ADDDTTM);
				}
				if (IsEmptyValue(value))
					_acquisitionTypeBaseData.SetNull("ADDDTTM");
				else
				_acquisitionTypeBaseData.SetNotNull("ADDDTTM");
												break;
			}
			result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
			break;

			case "CODE":
			//We specifically do not load here
			
			if (value is string)
			{
				if ((string)value != _acquisitionTypeBaseData.CODE)
				{
					_acquisitionTypeBaseData.SetDirty("CODE");
					IsValid = false;
					IsLoaded = false;
					_acquisitionTypeBaseData.CODE = (string)value;
					NotifyParent();
					InternalOnPropertyChanged("CODE", _acquisitionTypeBaseData.CODE);
				}
				if (IsEmptyValue(value))
					_acquisitionTypeBaseData.SetNull("CODE");
				else
				_acquisitionTypeBaseData.SetNotNull("CODE");
												break;
			}
			result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
			break;

			case "DESCRIPT":
			if (CanAutoLoad(name)) LoadByKey(); 
			if (value is string)
			{
				if ((string)value != _acquisitionTypeBaseData.DESCRIPT)
				{
					_acquisitionTypeBaseData.SetDirty("DESCRIPT");
					_acquisitionTypeBaseData.DESCRIPT = (string)value;
					InternalOnPropertyChanged("DESCRIPT", _acquisitionTypeBaseData.DESCRIPT);
				}
				if (IsEmptyValue(value))
					_acquisitionTypeBaseData.SetNull("DESCRIPT");
				else
				_acquisitionTypeBaseData.SetNotNull("DESCRIPT");
												break;
			}
			result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
			break;

			case "EFFDATE":
			if (CanAutoLoad(name)) LoadByKey(); 
			if (value is DateTime)
			{
				if ((DateTime)value != _acquisitionTypeBaseData.EFFDATE)
				{
					_acquisitionTypeBaseData.SetDirty("EFFDATE");
					_acquisitionTypeBaseData.EFFDATE = (DateTime)value;
					InternalOnPropertyChanged("EFFDATE", _acquisitionTypeBaseData.EFFDATE);
				}
				if (IsEmptyValue(value))
					_acquisitionTypeBaseData.SetNull("EFFDATE");
				else
				_acquisitionTypeBaseData.SetNotNull("EFFDATE");
												break;
			}
			result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
			break;

			case "EXPDATE":
			if (CanAutoLoad(name)) LoadByKey(); 
			if (value is DateTime)
			{
				if ((DateTime)value != _acquisitionTypeBaseData.EXPDATE)
				{
					_acquisitionTypeBaseData.SetDirty("EXPDATE");
					_acquisitionTypeBaseData.EXPDATE = (DateTime)value;
					InternalOnPropertyChanged("EXPDATE", _acquisitionTypeBaseData.EXPDATE);
				}
				if (IsEmptyValue(value))
					_acquisitionTypeBaseData.SetNull("EXPDATE");
				else
				_acquisitionTypeBaseData.SetNotNull("EXPDATE");
												break;
			}
			result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
			break;

			case "MODBY":
			if (CanAutoLoad(name)) LoadByKey(); 
			if (value is string)
			{
				if ((string)value != _acquisitionTypeBaseData.MODBY)
				{
					_acquisitionTypeBaseData.SetDirty("MODBY");
					_acquisitionTypeBaseData.MODBY = (string)value;
					InternalOnPropertyChanged("MODBY", _acquisitionTypeBaseData.MODBY);
				}
				if (IsEmptyValue(value))
					_acquisitionTypeBaseData.SetNull("MODBY");
				else
				_acquisitionTypeBaseData.SetNotNull("MODBY");
												break;
			}
			result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
			break;

			case "MODDTTM":
			if (CanAutoLoad(name)) LoadByKey(); 
			if (value is DateTime)
			{
				if ((DateTime)value != _acquisitionTypeBaseData.MODDTTM)
				{
					_acquisitionTypeBaseData.SetDirty("MODDTTM");
					_acquisitionTypeBaseData.MODDTTM = (DateTime)value;
					InternalOnPropertyChanged("MODDTTM", _acquisitionTypeBaseData.MODDTTM);
				}
				if (IsEmptyValue(value))
					_acquisitionTypeBaseData.SetNull("MODDTTM");
				else
				_acquisitionTypeBaseData.SetNotNull("MODDTTM");
												break;
			}
			result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
			break;

			
				default: 
				result = base.SetDataValue(name, value); 
				break;
			}
			#endregion
			return result;
		}


		public override void SetDefaultValues()
		{
			_acquisitionTypeBaseData.ADDBY = NullDefault.StringDefault;
			_acquisitionTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_acquisitionTypeBaseData.CODE = NullDefault.StringDefault;
			_acquisitionTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_acquisitionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_acquisitionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_acquisitionTypeBaseData.MODBY = NullDefault.StringDefault;
			_acquisitionTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

	}
	// End Class AcquisitionTypeBase
	
	
	[System.SerializableAttribute()]
	public class AcquisitionType: AcquisitionTypeBase, IAcquisitionType
		, IAcquisitionTypeBase
	{
		public AcquisitionType(): base()
		{}

		public AcquisitionType(SerializationInfo info, StreamingContext context) :
					base(info, context)
		{}

		// Override the Add method so we can wrap the database calls in one transaction
		public override Result Add()
		{
			Result result = Result.Success;
			const string TXN_KEY = "A_1048_1149";
			result = BeginTransaction(TXN_KEY);

			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction(TXN_KEY);
					}
					else  // AddInternal failed do a rollback.
					{
						result += RollBackTransaction(TXN_KEY);
					}
				}
 				catch(Exception e)
				{
					result += RollBackTransaction(TXN_KEY);
					result += new Result(2031L, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		// Override the Update method so we can wrap the database calls in one transaction
		public override Result Update()
		{
			Result result = Result.Success;
			const string TXN_KEY = "U_1048_1149";
			result = BeginTransaction(TXN_KEY);

			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction(TXN_KEY);
					}
					else  // UpdateInternal failed do a rollback.
					{
						result += RollBackTransaction(TXN_KEY);
					}
				}
 				catch(Exception e)
				{
					result += RollBackTransaction(TXN_KEY);
					result += new Result(2032L, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		// Override the Delete method so we can wrap the database calls in one transaction
		public override Result Delete()
		{
			Result result = Result.Success;
			const string TXN_KEY = "D_1048_1149";
			result = BeginTransaction(TXN_KEY);

			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction(TXN_KEY);
					}
					else  // DeleteInternal failed do a rollback.
					{
						result += RollBackTransaction(TXN_KEY);
					}
				}
 				catch(Exception e)
				{
					result += RollBackTransaction(TXN_KEY);
					result += new Result(2033L, ResultSeverity.Error, e);
				}
			}
			return result;
		}
	}
	
}



//----------------------- End of Main Code -----------------------
