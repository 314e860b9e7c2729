using System;
using System.CodeDom.Compiler;
using System.Data.Common;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Business.MetaInformation;
using Welririx.Core.Security;
using Welririx.Core.Validation;
using Welririx.Core.Attributes;
using Welririx.Core.Localization;


namespace Welririx.AssetManagement
{
	[GeneratedCode("Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class NamePlateBase : ComponentCode, INamePlateBase
	{
		public NamePlateBase() 
		{
			// Any programmer-defined code belongs in the NamePlate class not in the NamePlateBase class
			Init("NAMEPLATE", "NamePlate", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			this._componentCodeData = this._namePlateBaseData;
			this.SetDefaultValues();
		}

		[Serializable]
		[GeneratedCode("Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class NamePlateBaseData : ComponentCodeData<NamePlateBaseData>, IComponentCodeData
		{
			/**
			* <summary>
			* Create a new instance of NamePlateBaseData.
			* </summary>
			* 
			*/
			public NamePlateBaseData() : base(8)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int iResult = -1;
				switch (name.ToUpper())
				{
					case "ADDBY" :
						iResult = 0;
						break;
					case "ADDDTTM" :
						iResult = 1;
						break;
					case "CODE" :
						iResult = 2;
						break;
					case "DESCRIPT" :
						iResult = 3;
						break;
					case "EFFDATE" :
						iResult = 4;
						break;
					case "EXPDATE" :
						iResult = 5;
						break;
					case "MODBY" :
						iResult = 6;
						break;
					case "MODDTTM" :
						iResult = 7;
						break;
				}

				return iResult;
			}

			protected override void Copy(NamePlateBaseData from, NamePlateBaseData to)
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
					return this.ADDDTTM;
				}
				set
				{
					this.ADDDTTM = value;
				}
			}

			string IComponentCodeData.ADDBY
			{
				get
				{
					return this.ADDBY;
				}
				set
				{
					this.ADDBY = value;
				}
			}

			string IComponentCodeData.MODBY
			{
				get
				{
					return this.MODBY;
				}
				set
				{
					this.MODBY = value;
				}
			}

			DateTime IComponentCodeData.MODDTTM
			{
				get
				{
					return this.MODDTTM;
				}
				set
				{
					this.MODDTTM = value;
				}
			}

			DateTime IComponentCodeData.EFFDATE
			{
				get
				{
					return this.EFFDATE;
				}
				set
				{
					this.EFFDATE = value;
				}
			}

			DateTime IComponentCodeData.EXPDATE
			{
				get
				{
					return this.EXPDATE;
				}
				set
				{
					this.EXPDATE = value;
				}
			}

			string IComponentCodeData.CODE
			{
				get
				{
					return this.CODE;
				}
				set
				{
					this.CODE = value;
				}
			}

			string IComponentCodeData.DESCRIPT
			{
				get
				{
					return this.DESCRIPT;
				}
				set
				{
					this.DESCRIPT = value;
				}
			}
		}
		private NamePlateBaseData _namePlateBaseData = new NamePlateBaseData();
		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();

		[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._namePlateBaseData;
			}
		}

		public override bool IsEffective
		{
			get
			{
				if (this.ExpireDate != NullDefault.DateTimeDefault && this.ExpireDate.Date < DateTime.Now.Date)
				{
					return false;
				}
				if (this.EffectiveDate != NullDefault.DateTimeDefault)
				{
					return this.EffectiveDate.Date <= DateTime.Now.Date;
				}
				return true;
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "Asset Management";
			}
		}

		/// <summary>
		/// Used to check all the Required fields.
		/// </summary>
		/// <returns>
		/// The results of the check
		/// </returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result tempResult = Result.Success;
			result = base.CheckAllRequired();





			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result tempResult = Result.Success;
			result = base.CheckChildrenInDatabase();
			return result;
		}

		public override object GetDataValue(string name)
		{
			object oResult = null;
			switch (name.ToUpper())
			{
				case "ADDBY" :
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					oResult = this._namePlateBaseData.ADDBY;
					break;
				case "ADDDTTM" :
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					oResult = this._namePlateBaseData.ADDDTTM;
					break;
				case "CODE" :
					oResult = this._namePlateBaseData.CODE;
					break;
				case "DESCRIPT" :
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					oResult = this._namePlateBaseData.DESCRIPT;
					break;
				case "EFFDATE" :
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					oResult = this._namePlateBaseData.EFFDATE;
					break;
				case "EXPDATE" :
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					oResult = this._namePlateBaseData.EXPDATE;
					break;
				case "MODBY" :
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					oResult = this._namePlateBaseData.MODBY;
					break;
				case "MODDTTM" :
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					oResult = this._namePlateBaseData.MODDTTM;
					break;
				default :
					oResult = base.GetDataValue(name);
					break;
			}

			return oResult;

		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			return oResult;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if (m_SchemaTable == null)
			{
				// Prevent race conditions in building the current lookup table.
				lock (m_SchemaTableSync) {
				 if( m_SchemaTable == null )
				 {
					oTable = new SchemaTable();
					oTable.Name = "NAMEPLATE";
					oTable.Owner = "AssetManagement";
					oTable.CommonID = "NamePlate";
					oTable.ProductFamily = "AssetManagement";
					oTable.HasNullRec = true;
					oTable.Moniker = "Welririx.AssetManagement.NamePlate";
					oTable.TableType = TableType.Table;
					SchemaColumn col;
					col = new SchemaColumn();
					col.Name = "ADDBY";
					col.CommonID = "AddedBy";
					col.DataType= "V";
					col.ParentObject = oTable;
					col.Length = 30;
					col.UseSearchOrder = 0;
					col.ShowSearchOrder = 0;
					col.DefaultValue= "";
					col.HasCheckConstraint= false;
					oTable.Columns.Add("ADDBY", col);

					col = new SchemaColumn();
					col.Name = "ADDDTTM";
					col.CommonID = "AddedDateTime";
					col.DataType= "T";
					col.ParentObject = oTable;
					col.Length = 0;
					col.UseSearchOrder = 0;
					col.ShowSearchOrder = 0;
					col.DefaultValue= "GETDATE()";
					col.HasCheckConstraint= false;
					oTable.Columns.Add("ADDDTTM", col);

					col = new SchemaColumn();
					col.Name = "CODE";
					col.CommonID = "Code";
					col.DataType= "V";
					col.ParentObject = oTable;
					col.Length = 10;
					col.UseSearchOrder = 1;
					col.ShowSearchOrder = 1;
					col.DefaultValue= " ";
					col.HasCheckConstraint= false;
					col.Key = "PRIMARY";
					oTable.PrimaryKeyColl.Add("CODE");
					oTable.Columns.Add("CODE", col);

					col = new SchemaColumn();
					col.Name = "DESCRIPT";
					col.CommonID = "Description";
					col.DataType= "V";
					col.ParentObject = oTable;
					col.Length = 300;
					col.UseSearchOrder = 2;
					col.ShowSearchOrder = 2;
					col.DefaultValue= "";
					col.HasCheckConstraint= false;
					oTable.Columns.Add("DESCRIPT", col);

					col = new SchemaColumn();
					col.Name = "EFFDATE";
					col.CommonID = "EffectiveDate";
					col.DataType= "T";
					col.ParentObject = oTable;
					col.Length = 0;
					col.UseSearchOrder = 0;
					col.ShowSearchOrder = 3;
					col.DefaultValue= "";
					col.HasCheckConstraint= false;
					oTable.Columns.Add("EFFDATE", col);

					col = new SchemaColumn();
					col.Name = "EXPDATE";
					col.CommonID = "ExpireDate";
					col.DataType= "T";
					col.ParentObject = oTable;
					col.Length = 0;
					col.UseSearchOrder = 0;
					col.ShowSearchOrder = 4;
					col.DefaultValue= "";
					col.HasCheckConstraint= false;
					oTable.Columns.Add("EXPDATE", col);

					col = new SchemaColumn();
					col.Name = "MODBY";
					col.CommonID = "LastModifiedBy";
					col.DataType= "V";
					col.ParentObject = oTable;
					col.Length = 30;
					col.UseSearchOrder = 0;
					col.ShowSearchOrder = 0;
					col.DefaultValue= "";
					col.HasCheckConstraint= false;
					oTable.Columns.Add("MODBY", col);

					col = new SchemaColumn();
					col.Name = "MODDTTM";
					col.CommonID = "LastModifiedDateTime";
					col.DataType= "T";
					col.ParentObject = oTable;
					col.Length = 0;
					col.UseSearchOrder = 0;
					col.ShowSearchOrder = 0;
					col.DefaultValue= "";
					col.HasCheckConstraint= false;
					oTable.Columns.Add("MODDTTM", col);

					m_SchemaTable = oTable;
				 }
				}
			}
			oTable = m_SchemaTable;

			return oResult;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = NamePlateBase.GetSchemaTable(out oTable);
			if( oResult.IsSuccess )
			{
				oResult = this.AppendParentClassColumnsToSchema(ref oTable);
			}

			return oResult;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY" :
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is string)
					{
						if ((string) value != this._namePlateBaseData.ADDBY)
						{
							this._namePlateBaseData.SetDirty("ADDBY");
							this._namePlateBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY", this._namePlateBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._namePlateBaseData.SetNull("ADDBY");
						}
						else
						{
							_namePlateBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM" :
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime) value != this._namePlateBaseData.ADDDTTM)
						{
							this._namePlateBaseData.SetDirty("ADDDTTM");
							this._namePlateBaseData.ADDDTTM = (DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", this._namePlateBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							this._namePlateBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_namePlateBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "CODE" :
					if (value is string)
					{
						if ((string) value != this._namePlateBaseData.CODE)
						{
							this._namePlateBaseData.SetDirty("CODE");
							this.IsValid = false;
							this.IsLoaded = false;
							this._namePlateBaseData.CODE = (string) value;
							this.NotifyParent();
							InternalOnPropertyChanged("CODE", this._namePlateBaseData.CODE);
						}
						if (Component.IsEmptyValue(value))
						{
							this._namePlateBaseData.SetNull("CODE");
						}
						else
						{
							_namePlateBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "DESCRIPT" :
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is string)
					{
						if ((string) value != this._namePlateBaseData.DESCRIPT)
						{
							this._namePlateBaseData.SetDirty("DESCRIPT");
							this._namePlateBaseData.DESCRIPT = (string) value;
							InternalOnPropertyChanged("DESCRIPT", this._namePlateBaseData.DESCRIPT);
						}
						if (Component.IsEmptyValue(value))
						{
							this._namePlateBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_namePlateBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "EFFDATE" :
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime) value != this._namePlateBaseData.EFFDATE)
						{
							this._namePlateBaseData.SetDirty("EFFDATE");
							this._namePlateBaseData.EFFDATE = (DateTime) value;
							InternalOnPropertyChanged("EFFDATE", this._namePlateBaseData.EFFDATE);
						}
						if (Component.IsEmptyValue(value))
						{
							this._namePlateBaseData.SetNull("EFFDATE");
						}
						else
						{
							_namePlateBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "EXPDATE" :
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime) value != this._namePlateBaseData.EXPDATE)
						{
							this._namePlateBaseData.SetDirty("EXPDATE");
							this._namePlateBaseData.EXPDATE = (DateTime) value;
							InternalOnPropertyChanged("EXPDATE", this._namePlateBaseData.EXPDATE);
						}
						if (Component.IsEmptyValue(value))
						{
							this._namePlateBaseData.SetNull("EXPDATE");
						}
						else
						{
							_namePlateBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "MODBY" :
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is string)
					{
						if ((string) value != this._namePlateBaseData.MODBY)
						{
							this._namePlateBaseData.SetDirty("MODBY");
							this._namePlateBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY", this._namePlateBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._namePlateBaseData.SetNull("MODBY");
						}
						else
						{
							_namePlateBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM" :
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime) value != this._namePlateBaseData.MODDTTM)
						{
							this._namePlateBaseData.SetDirty("MODDTTM");
							this._namePlateBaseData.MODDTTM = (DateTime) value;
							InternalOnPropertyChanged("MODDTTM", this._namePlateBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							this._namePlateBaseData.SetNull("MODDTTM");
						}
						else
						{
							_namePlateBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		public override void SetDefaultValues()
		{
			this._namePlateBaseData.ADDBY = NullDefault.StringDefault;
			this._namePlateBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._namePlateBaseData.CODE = " ";
			this._namePlateBaseData.DESCRIPT = NullDefault.StringDefault;
			this._namePlateBaseData.EFFDATE = NullDefault.DateTimeDefault;
			this._namePlateBaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._namePlateBaseData.MODBY = NullDefault.StringDefault;
			this._namePlateBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public NamePlateBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Any programmer-defined code belongs in the NamePlate class not in the NamePlateBase class
			Init("NAMEPLATE", "NamePlate", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			this._componentCodeData = this._namePlateBaseData;
			this.SetDefaultValues();
		}
	}
}
