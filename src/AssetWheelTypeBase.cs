using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Interfaces;

#pragma warning disable 612, 628, 1591
namespace Welririx.AssetManagement
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Component Code Generator 8.4.0.0", "8.4.0.0")]
	public abstract class AssetWheelTypeBase : Welririx.Core.ComponentCode, IAssetWheelTypeBase
	{
		 // Schema Table
		protected static SchemaTable m_SchemaTable;

		public AssetWheelTypeBase()
		{
			base.Init("ASSETWHEELTYPE", "AssetWheelType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _assetWheelTypeBaseData;
			SetDefaultValues();
		}

		public AssetWheelTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.Init("ASSETWHEELTYPE", "AssetWheelType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _assetWheelTypeBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// Gets and sets the AssetWheelTypeBase data component.
		/// </summary>
		AssetWheelTypeBaseData _assetWheelTypeBaseData = new AssetWheelTypeBaseData();
		/// <summary>
		/// Returns true if the record is effective and otherwise false (if it is within the expire and effective dates).
		/// </summary>
		public override Boolean IsEffective
		{
			get
			{
				if (ExpireDate != NullDefault.DateTimeDefault)
				{
					if (ExpireDate.Date < DateTime.Now.Date)
					{
						return false;
					}
				}

				if (EffectiveDate != NullDefault.DateTimeDefault)
				{
					if (EffectiveDate.Date <= DateTime.Now.Date)
					{
						return true;
					}
				}
				else
				{
					return true;
				}

				return false;
			}
		}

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
			get
			{
				return this._assetWheelTypeBaseData;
			}
		}

		/// <summary>
		/// Checks on required data for this AssetWheelType.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result returnValue = Result.Success;
			Result localResult = Result.Success;
			returnValue = base.CheckAllRequired();
			return returnValue;
		}

		/// <summary>
		/// Checks that child records referred to in this record exists in the database.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result returnValue = Result.Success;
			Result localResult = Result.Success;
			returnValue = base.CheckChildrenInDatabase();
			return returnValue;
		}

		/// <summary>
		/// Gets the value of the column for the current record.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object localValue = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					localValue = this._assetWheelTypeBaseData.ADDBY;
					break;

				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					localValue = this._assetWheelTypeBaseData.ADDDTTM;
					break;

				case "CODE":
					localValue = this._assetWheelTypeBaseData.CODE;
					break;

				case "DESCRIPT":
					if (CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					localValue = this._assetWheelTypeBaseData.DESCRIPT;
					break;

				case "EFFDATE":
					if (CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					localValue = this._assetWheelTypeBaseData.EFFDATE;
					break;

				case "EXPDATE":
					if (CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					localValue = this._assetWheelTypeBaseData.EXPDATE;
					break;

				case "MODBY":
					if (CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					localValue = this._assetWheelTypeBaseData.MODBY;
					break;

				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					localValue = this._assetWheelTypeBaseData.MODDTTM;
					break;

				default:
					localValue = base.GetDataValue(name);
					break;
			}

			return localValue;
		}
 
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result returnValue = Result.Success;

			 // no foreign keys in this table
			 // no child relationships either
			return returnValue;
		}
	
		/// <summary>
		/// Static method to access the SchemaTable for the public client.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result returnValue = Result.Success;

			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "ASSETWHEELTYPE";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "AssetWheelType";
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.AssetWheelType";
						oTable.TableType = TableType.Table;
						SchemaColumn oColumn;
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add(oColumn.Name, oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add(oColumn.Name, oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "CODE";
						oColumn.CommonID = "Code";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = 1;
						oColumn.ShowSearchOrder = 1;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add(oColumn.Name, oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "DESCRIPT";
						oColumn.CommonID = "Description";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 300;
						oColumn.UseSearchOrder = 2;
						oColumn.ShowSearchOrder = 2;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add(oColumn.Name, oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "EFFDATE";
						oColumn.CommonID = "EffectiveDate";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 3;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add(oColumn.Name, oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "EXPDATE";
						oColumn.CommonID = "ExpireDate";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 4;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add(oColumn.Name, oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add(oColumn.Name, oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add(oColumn.Name, oColumn);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;

			return returnValue;
		}
	
		/// <summary>
		/// Returns the table name of a child collection; this component has none.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;	// no child collections
		}

		/// <summary>
		/// Gets the SchemaTable including the columns of the parent class.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result returnValue = Result.Success;

			oTable = null;
			returnValue = GetSchemaTable(out oTable);

			if (returnValue.IsSuccess)
			{
				 // now let's add any columns of our ComponentParentClass
				returnValue = this.AppendParentClassColumnsToSchema(ref oTable);
			}

			return returnValue;
		}

		/// <summary>
		/// Sets the value of a column for the current record.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result returnValue = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != this._assetWheelTypeBaseData.ADDBY)
						{
							_assetWheelTypeBaseData.SetDirty("ADDBY");
							this._assetWheelTypeBaseData.ADDBY = (String)value;
							InternalOnPropertyChanged("ADDBY", this._assetWheelTypeBaseData.ADDBY);
						}
	
						if (IsEmptyValue(value))
						{
							// null
							_assetWheelTypeBaseData.SetNull("ADDBY");
						}
						else
						{
							// not null
							_assetWheelTypeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						returnValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					}
					break;

				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != this._assetWheelTypeBaseData.ADDDTTM)
						{
							_assetWheelTypeBaseData.SetDirty("ADDDTTM");
							this._assetWheelTypeBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", this._assetWheelTypeBaseData.ADDDTTM);
						}
	
						if (IsEmptyValue(value))
						{
							// null
							_assetWheelTypeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							// not null
							_assetWheelTypeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						returnValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
					}
					break;

				case "CODE":
					if (value is string)
					{
						if ((string)value != this._assetWheelTypeBaseData.CODE)
						{
							_assetWheelTypeBaseData.SetDirty("CODE");
							this.IsValid = false; this.IsLoaded = false;
							this._assetWheelTypeBaseData.CODE = (String)value;
							this.NotifyParent();
							InternalOnPropertyChanged("CODE", this._assetWheelTypeBaseData.CODE);
						}
	
						if (IsEmptyValue(value))
						{
							// null
							_assetWheelTypeBaseData.SetNull("CODE");
						}
						else
						{
							// not null
							_assetWheelTypeBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						returnValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					}
					break;

				case "DESCRIPT":
					if (CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != this._assetWheelTypeBaseData.DESCRIPT)
						{
							_assetWheelTypeBaseData.SetDirty("DESCRIPT");
							this._assetWheelTypeBaseData.DESCRIPT = (String)value;
							InternalOnPropertyChanged("DESCRIPT", this._assetWheelTypeBaseData.DESCRIPT);
						}
	
						if (IsEmptyValue(value))
						{
							// null
							_assetWheelTypeBaseData.SetNull("DESCRIPT");
						}
						else
						{
							// not null
							_assetWheelTypeBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						returnValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					}
					break;

				case "EFFDATE":
					if (CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != this._assetWheelTypeBaseData.EFFDATE)
						{
							_assetWheelTypeBaseData.SetDirty("EFFDATE");
							this._assetWheelTypeBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", this._assetWheelTypeBaseData.EFFDATE);
						}
	
						if (IsEmptyValue(value))
						{
							// null
							_assetWheelTypeBaseData.SetNull("EFFDATE");
						}
						else
						{
							// not null
							_assetWheelTypeBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						returnValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
					}
					break;

				case "EXPDATE":
					if (CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != this._assetWheelTypeBaseData.EXPDATE)
						{
							_assetWheelTypeBaseData.SetDirty("EXPDATE");
							this._assetWheelTypeBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", this._assetWheelTypeBaseData.EXPDATE);
						}
	
						if (IsEmptyValue(value))
						{
							// null
							_assetWheelTypeBaseData.SetNull("EXPDATE");
						}
						else
						{
							// not null
							_assetWheelTypeBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						returnValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
					}
					break;

				case "MODBY":
					if (CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != this._assetWheelTypeBaseData.MODBY)
						{
							_assetWheelTypeBaseData.SetDirty("MODBY");
							this._assetWheelTypeBaseData.MODBY = (String)value;
							InternalOnPropertyChanged("MODBY", this._assetWheelTypeBaseData.MODBY);
						}
	
						if (IsEmptyValue(value))
						{
							// null
							_assetWheelTypeBaseData.SetNull("MODBY");
						}
						else
						{
							// not null
							_assetWheelTypeBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						returnValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					}
					break;

				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != this._assetWheelTypeBaseData.MODDTTM)
						{
							_assetWheelTypeBaseData.SetDirty("MODDTTM");
							this._assetWheelTypeBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", this._assetWheelTypeBaseData.MODDTTM);
						}
	
						if (IsEmptyValue(value))
						{
							// null
							_assetWheelTypeBaseData.SetNull("MODDTTM");
						}
						else
						{
							// not null
							_assetWheelTypeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						returnValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
					}
					break;

				default:
					returnValue = base.SetDataValue(name, value);
					break;
			}

			return returnValue;
		}
	
		/// <summary>
		/// Sets the NullDefault value for each of the columns.
		/// </summary>
		public override void SetDefaultValues()
		{
			this._assetWheelTypeBaseData.ADDBY = NullDefault.StringDefault;
			this._assetWheelTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._assetWheelTypeBaseData.CODE = NullDefault.StringDefault;
			this._assetWheelTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			this._assetWheelTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			this._assetWheelTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._assetWheelTypeBaseData.MODBY = NullDefault.StringDefault;
			this._assetWheelTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		private static object m_SchemaTableSync = new object();
		/// <summary>
		/// Contains the data for the AssetWheelTypeBase component.
		/// <br />Defines the following columns:
		/// <list>
		/// <br />	<item name="ADDBY" alias="" commonid="AddedBy" type="V" length="30" />
		/// <br />	<item name="ADDDTTM" alias="" commonid="AddedDateTime" type="T" length="" />
		/// <br />	<item name="CODE" alias="" commonid="Code" type="V" length="10" />
		/// <br />	<item name="DESCRIPT" alias="" commonid="Description" type="V" length="300" />
		/// <br />	<item name="EFFDATE" alias="" commonid="EffectiveDate" type="T" length="" />
		/// <br />	<item name="EXPDATE" alias="" commonid="ExpireDate" type="T" length="" />
		/// <br />	<item name="MODBY" alias="" commonid="LastModifiedBy" type="V" length="30" />
		/// <br />	<item name="MODDTTM" alias="" commonid="LastModifiedDateTime" type="T" length="" />
		/// </list>
		/// </summary>
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Component Code Generator 8.4.0.0", "8.4.0.0")]
		public class AssetWheelTypeBaseData : ComponentCodeData<AssetWheelTypeBaseData>, IComponentCodeData
		{
			/// <summary>
			/// Initializes a new instance of the AssetWheelTypeBaseData class.
			/// </summary>
			public AssetWheelTypeBaseData() : base(8)
			{
			}
			public override int GetColumnIndex(string name)
			{
				int returnValue = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						returnValue = 0;
						break;
					case "ADDDTTM":
						returnValue = 1;
						break;
					case "CODE":
						returnValue = 2;
						break;
					case "DESCRIPT":
						returnValue = 3;
						break;
					case "EFFDATE":
						returnValue = 4;
						break;
					case "EXPDATE":
						returnValue = 5;
						break;
					case "MODBY":
						returnValue = 6;
						break;
					case "MODDTTM":
						returnValue = 7;
						break;
				}
				return returnValue;
			}
			protected override void Copy(AssetWheelTypeBaseData from, AssetWheelTypeBaseData to)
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
				get
				{
					return base.ADDDTTM;
				}
				set
				{
					base.ADDDTTM = value;
				}
			}
			String IComponentCodeData.ADDBY
			{
				get
				{
					return base.ADDBY;
				}
				set
				{
					base.ADDBY = value;
				}
			}
			String IComponentCodeData.MODBY
			{
				get
				{
					return base.MODBY;
				}
				set
				{
					base.MODBY = value;
				}
			}
			DateTime IComponentCodeData.MODDTTM
			{
				get
				{
					return base.MODDTTM;
				}
				set
				{
					base.MODDTTM = value;
				}
			}
			DateTime IComponentCodeData.EFFDATE
			{
				get
				{
					return base.EFFDATE;
				}
				set
				{
					base.EFFDATE = value;
				}
			}
			DateTime IComponentCodeData.EXPDATE
			{
				get
				{
					return base.EXPDATE;
				}
				set
				{
					base.EXPDATE = value;
				}
			}
			String IComponentCodeData.CODE
			{
				get
				{
					return base.CODE;
				}
				set
				{
					base.CODE = value;
				}
			}
			String IComponentCodeData.DESCRIPT
			{
				get
				{
					return base.DESCRIPT;
				}
				set
				{
					base.DESCRIPT = value;
				}
			}
		}
	}
}
#pragma warning restore 612, 628, 1591
