using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.DataAdapters;

namespace Welririx.AssetManagement
{
	[GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AttributeTypeBase : Welririx.Core.ComponentCode, IAttributeTypeBase
	{
		private static object m_SchemaTableSync = new Object();
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

		private AttributeTypeBaseData _attributeTypeBaseData = new AttributeTypeBaseData();

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the AttributeTypeBase class.
		/// </summary>
		public AttributeTypeBase() : base()
		{
			Init("AttributeType", "AttributeType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

			_componentCodeData = _attributeTypeBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of the AttributeTypeBase class (Deserialize Constructor)
		/// </summary>
		/// <param name="info">SerializationInfo instance</param>
		/// <param name="context">StreamingContext instance</param>
		public AttributeTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("AttributeType", "AttributeType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

			_componentCodeData = _attributeTypeBaseData;
			SetDefaultValues();
		}
		#endregion Constructors

		#region Implementation of IComponent

		/// <summary>
		/// Gets a value indicating whether this instance is effective.
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				if(this.ExpireDate != NullDefault.DateTimeDefault &&
				   this.ExpireDate.Date < System.DateTime.Now.Date)
				{
					return false;
				}
				if(this.EffectiveDate != NullDefault.DateTimeDefault &&
				   this.EffectiveDate.Date > System.DateTime.Now.Date)
				{
					return false;
				}
				return true;
			}
		}
		/// <summary>
		/// SystemLicense support
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Asset Management";
			}
		}
		/// <summary>
		/// Gets the underlying data for this instance
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _attributeTypeBaseData; }
		}

		/// <summary>
		///     Check all required
		/// </summary>
		/// <returns>
		///     A <see cref="Result" />
		/// </returns>
		protected override Result CheckAllRequired()
		{
			Result retValue = Result.Success;
			Result theResult = Result.Success;

			// Call super class CheckAllRequired
			retValue = base.CheckAllRequired();

			return retValue;
		}

		/// <summary>
		///     CheckChildrenInDatabase
		/// </summary>
		/// <returns>
		///     A <see cref="Result" />
		/// </returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result retValue = Result.Success;
			Result theResult = Result.Success;

			// Call super class CheckChildrenInDatabase
			retValue = base.CheckChildrenInDatabase();

			return retValue;
		}

		/// <summary>
		/// Gets the data value for the specified property
		/// </summary>
		/// <param name="name">Name of property on this Component</param>
		/// <returns>value</returns>
		public override object GetDataValue(string name)
		{
			object retValue = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retValue = _attributeTypeBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retValue = _attributeTypeBaseData.ADDDTTM;
					break;
				case "CODE":
					retValue = _attributeTypeBaseData.CODE;
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retValue = _attributeTypeBaseData.DESCRIPT;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retValue = _attributeTypeBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retValue = _attributeTypeBaseData.EXPDATE;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retValue = _attributeTypeBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retValue = _attributeTypeBaseData.MODDTTM;
					break;
				default:
				retValue = base.GetDataValue(name);
				break;
			}
			return retValue;
		}

		/// <summary>
		/// Get the foreign key collection
		/// </summary>
		/// <param name="oFKRelationships">The foreign key relationship collection</param>
		/// <returns>
		/// Result
		/// </returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result theResult = Result.Success;

			return theResult;
		}
		/// <summary>
		/// Gets the DB schema table
		/// </summary>
		/// <param name="oTable">Schema table</param>
		/// <returns>Result</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result theResult = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "AttributeType";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "AttributeType";
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.AttributeType";
						oTable.TableType = TableType.Table;
						SchemaColumn cADDBY = new SchemaColumn();
						cADDBY.Name = "ADDBY";
						cADDBY.CommonID = "AddedBy";
						cADDBY.DataType = "V";
						cADDBY.ParentObject = oTable;
						cADDBY.Length = (short)30;
						cADDBY.UseSearchOrder = 0;  
						cADDBY.ShowSearchOrder = 0; 
						cADDBY.DefaultValue = "";
						cADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", cADDBY);
						SchemaColumn cADDDTTM = new SchemaColumn();
						cADDDTTM.Name = "ADDDTTM";
						cADDDTTM.CommonID = "AddedDateTime";
						cADDDTTM.DataType = "T";
						cADDDTTM.ParentObject = oTable;
						cADDDTTM.Length = (short)0;
						cADDDTTM.UseSearchOrder = 0;  
						cADDDTTM.ShowSearchOrder = 0; 
						cADDDTTM.DefaultValue = "GETDATE()";
						cADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", cADDDTTM);
						SchemaColumn cCODE = new SchemaColumn();
						cCODE.Name = "CODE";
						cCODE.CommonID = "Code";
						cCODE.DataType = "V";
						cCODE.ParentObject = oTable;
						cCODE.Length = (short)10;
						cCODE.UseSearchOrder = 1;  
						cCODE.ShowSearchOrder = 1; 
						cCODE.DefaultValue = " ";
						cCODE.HasCheckConstraint = false;
						cCODE.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", cCODE);
						SchemaColumn cDESCRIPT = new SchemaColumn();
						cDESCRIPT.Name = "DESCRIPT";
						cDESCRIPT.CommonID = "Description";
						cDESCRIPT.DataType = "V";
						cDESCRIPT.ParentObject = oTable;
						cDESCRIPT.Length = (short)300;
						cDESCRIPT.UseSearchOrder = 2;  
						cDESCRIPT.ShowSearchOrder = 2; 
						cDESCRIPT.DefaultValue = "";
						cDESCRIPT.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", cDESCRIPT);
						SchemaColumn cEFFDATE = new SchemaColumn();
						cEFFDATE.Name = "EFFDATE";
						cEFFDATE.CommonID = "EffectiveDate";
						cEFFDATE.DataType = "T";
						cEFFDATE.ParentObject = oTable;
						cEFFDATE.Length = (short)0;
						cEFFDATE.UseSearchOrder = 0;  
						cEFFDATE.ShowSearchOrder = 0; 
						cEFFDATE.DefaultValue = "";
						cEFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", cEFFDATE);
						SchemaColumn cEXPDATE = new SchemaColumn();
						cEXPDATE.Name = "EXPDATE";
						cEXPDATE.CommonID = "ExpireDate";
						cEXPDATE.DataType = "T";
						cEXPDATE.ParentObject = oTable;
						cEXPDATE.Length = (short)0;
						cEXPDATE.UseSearchOrder = 0;  
						cEXPDATE.ShowSearchOrder = 0; 
						cEXPDATE.DefaultValue = "";
						cEXPDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", cEXPDATE);
						SchemaColumn cMODBY = new SchemaColumn();
						cMODBY.Name = "MODBY";
						cMODBY.CommonID = "LastModifiedBy";
						cMODBY.DataType = "V";
						cMODBY.ParentObject = oTable;
						cMODBY.Length = (short)30;
						cMODBY.UseSearchOrder = 0;  
						cMODBY.ShowSearchOrder = 0; 
						cMODBY.DefaultValue = "";
						cMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", cMODBY);
						SchemaColumn cMODDTTM = new SchemaColumn();
						cMODDTTM.Name = "MODDTTM";
						cMODDTTM.CommonID = "LastModifiedDateTime";
						cMODDTTM.DataType = "T";
						cMODDTTM.ParentObject = oTable;
						cMODDTTM.Length = (short)0;
						cMODDTTM.UseSearchOrder = 0;  
						cMODDTTM.ShowSearchOrder = 0; 
						cMODDTTM.DefaultValue = "";
						cMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", cMODDTTM);

						// Assign to the member variable
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;

			return theResult;
		}
		/// <summary>
		/// Get TableName of Child collection
		/// </summary>
		/// <param name="sFKCommonID"></param>
		/// <returns></returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string retValue = null;
			return retValue;
		}

		/// <summary>
		/// Gets the schema table.
		/// </summary>
		/// <param name="oTable">The o table.</param>
		/// <returns>
		/// Result
		/// </returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result theResult = Result.Success;
			oTable = null;

			theResult = GetSchemaTable(out oTable);
			if (theResult.IsSuccess)
			{
				// Append columns from the parent class into the schema
				theResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return theResult;
		}
		/// <summary>
		/// Sets the data value for the specified property
		/// </summary>
		/// <param name="name">Name of property on this Component</param>
		/// <param name="value">Value</param>
		/// <returns>Success or Failure</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result retValue = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _attributeTypeBaseData.ADDBY)
						{
							_attributeTypeBaseData.SetDirty("ADDBY");
							_attributeTypeBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY", _attributeTypeBaseData.ADDBY);
						}

						if (System.String.IsNullOrEmpty((string)value))
						{
							_attributeTypeBaseData.SetNull("ADDBY");
						}
						else
						{
							_attributeTypeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						retValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _attributeTypeBaseData.ADDDTTM)
						{
							_attributeTypeBaseData.SetDirty("ADDDTTM");
							_attributeTypeBaseData.ADDDTTM = (DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _attributeTypeBaseData.ADDDTTM);
						}

						if (DateTime.MinValue.Equals(value))
						{
							_attributeTypeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_attributeTypeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						retValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "CODE":
					if (value is string)
					{
						if ((string)value != _attributeTypeBaseData.CODE)
						{
							_attributeTypeBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_attributeTypeBaseData.CODE = (string) value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _attributeTypeBaseData.CODE);
						}

						if (System.String.IsNullOrEmpty((string)value))
						{
							_attributeTypeBaseData.SetNull("CODE");
						}
						else
						{
							_attributeTypeBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						retValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _attributeTypeBaseData.DESCRIPT)
						{
							_attributeTypeBaseData.SetDirty("DESCRIPT");
							_attributeTypeBaseData.DESCRIPT = (string) value;
							InternalOnPropertyChanged("DESCRIPT", _attributeTypeBaseData.DESCRIPT);
						}

						if (System.String.IsNullOrEmpty((string)value))
						{
							_attributeTypeBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_attributeTypeBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						retValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _attributeTypeBaseData.EFFDATE)
						{
							_attributeTypeBaseData.SetDirty("EFFDATE");
							_attributeTypeBaseData.EFFDATE = (DateTime) value;
							InternalOnPropertyChanged("EFFDATE", _attributeTypeBaseData.EFFDATE);
						}

						if (DateTime.MinValue.Equals(value))
						{
							_attributeTypeBaseData.SetNull("EFFDATE");
						}
						else
						{
							_attributeTypeBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						retValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _attributeTypeBaseData.EXPDATE)
						{
							_attributeTypeBaseData.SetDirty("EXPDATE");
							_attributeTypeBaseData.EXPDATE = (DateTime) value;
							InternalOnPropertyChanged("EXPDATE", _attributeTypeBaseData.EXPDATE);
						}

						if (DateTime.MinValue.Equals(value))
						{
							_attributeTypeBaseData.SetNull("EXPDATE");
						}
						else
						{
							_attributeTypeBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						retValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _attributeTypeBaseData.MODBY)
						{
							_attributeTypeBaseData.SetDirty("MODBY");
							_attributeTypeBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY", _attributeTypeBaseData.MODBY);
						}

						if (System.String.IsNullOrEmpty((string)value))
						{
							_attributeTypeBaseData.SetNull("MODBY");
						}
						else
						{
							_attributeTypeBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						retValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _attributeTypeBaseData.MODDTTM)
						{
							_attributeTypeBaseData.SetDirty("MODDTTM");
							_attributeTypeBaseData.MODDTTM = (DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _attributeTypeBaseData.MODDTTM);
						}

						if (DateTime.MinValue.Equals(value))
						{
							_attributeTypeBaseData.SetNull("MODDTTM");
						}
						else
						{
							_attributeTypeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						retValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				default:
				retValue = base.SetDataValue(name, value);
				break;
			}
			return retValue;
		}

		/// <summary>
		/// Set property values to default values
		/// </summary>
		public override void SetDefaultValues()
		{
			_attributeTypeBaseData.ADDBY = NullDefault.StringDefault;
			_attributeTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_attributeTypeBaseData.CODE = " ";
			_attributeTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_attributeTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_attributeTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_attributeTypeBaseData.MODBY = NullDefault.StringDefault;
			_attributeTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion Implementation of IComponent

		#region Internal AttributeTypeBase Data

		/// <summary>
		/// This class represents the underlying core data for for the AttributeType class. The data within is used to populate the UI.
		/// </summary>
		[Serializable]
		[GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class AttributeTypeBaseData : Welririx.Core.ComponentCode.ComponentCodeData<AttributeTypeBaseData>, IComponentCodeData
		{
			/// <summary>
			/// Initializes a new instance of the AttributeTypeBaseData class.
			/// </summary>
			public AttributeTypeBaseData() : base(8)
			{
			}
			/// <summary>
			/// Gets the column index
			/// </summary>
			/// <param name="name">Column name</param>
			/// <returns>Index</returns>
			public override int GetColumnIndex(string name)
			{
				int retValue = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
						retValue = 0;
						break;
					case "ADDDTTM":
						retValue = 1;
						break;
					case "CODE":
						retValue = 2;
						break;
					case "DESCRIPT":
						retValue = 3;
						break;
					case "EFFDATE":
						retValue = 4;
						break;
					case "EXPDATE":
						retValue = 5;
						break;
					case "MODBY":
						retValue = 6;
						break;
					case "MODDTTM":
						retValue = 7;
						break;
				}
				return retValue;
			}

			/// <summary>
			/// Copy properties from this data instance to another
			/// </summary>
			/// <param name="from">From object</param>
			/// <param name="to">To object</param>
			protected override void Copy(AttributeTypeBaseData from, AttributeTypeBaseData to)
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
			#region IComponentCodeData Interface Implementation
			DateTime IComponentCodeData.ADDDTTM
			{
				get
				{
					return ADDDTTM;
				}
				set
				{
					ADDDTTM = value;
				}
			}

			string IComponentCodeData.ADDBY
			{
				get
				{
					return ADDBY;
				}
				set
				{
					ADDBY = value;
				}
			}

			string IComponentCodeData.MODBY
			{
				get
				{
					return MODBY;
				}
				set
				{
					MODBY = value;
				}
			}

			DateTime IComponentCodeData.MODDTTM
			{
				get
				{
					return MODDTTM;
				}
				set
				{
					MODDTTM = value;
				}
			}

			DateTime IComponentCodeData.EFFDATE
			{
				get
				{
					return EFFDATE;
				}
				set
				{
					EFFDATE = value;
				}
			}

			DateTime IComponentCodeData.EXPDATE
			{
				get
				{
					return EXPDATE;
				}
				set
				{
					EXPDATE = value;
				}
			}

			string IComponentCodeData.CODE
			{
				get
				{
					return CODE;
				}
				set
				{
					CODE = value;
				}
			}

			string IComponentCodeData.DESCRIPT
			{
				get
				{
					return DESCRIPT;
				}
				set
				{
					DESCRIPT = value;
				}
			}
			#endregion //IComponentCodeData Interface Implementation
		}
		#endregion Internal AttributeTypeBase Data
	}
}
