using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.DataAccess;
using Welririx.Core.Data.ODBC;
using Welririx.Core.Exceptions;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// This class contains the base implementation for the AssetManagement.InspectionTool
    /// <para>Component identifier: AssetManagement.InspectionTool</para>
    /// </summary>
    [GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class InspectionToolBase : ComponentCode, IInspectionToolBase
	{
		// The table and column names InspectionTool.cs (its collection) uses.
		public const string kEntityName = "INSPTOOL", kColBoss_code = "CODE", kColBoss_usgunit = "USGUNIT";
		[Serializable()]
		[GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class InspectionToolBaseData : ComponentCodeData<InspectionToolBaseData>, IComponentCodeData
		{
			public decimal RATE;
			public string USGUNIT;
			public InspectionToolBaseData() : base(10)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int ordinal = -1;
				switch (name.ToUpper())
				{
					case "ADDBY": 
					{
						ordinal = 0;
						break;
					}
					case "ADDDTTM": 
					{
						ordinal = 1;
						break;
					}
					case "CODE": 
					{
						ordinal = 2;
						break;
					}
					case "DESCRIPT": 
					{
						ordinal = 3;
						break;
					}
					case "EFFDATE": 
					{
						ordinal = 4;
						break;
					}
					case "EXPDATE": 
					{
						ordinal = 5;
						break;
					}
					case "MODBY": 
					{
						ordinal = 6;
						break;
					}
					case "MODDTTM": 
					{
						ordinal = 7;
						break;
					}
					case "RATE": 
					{
						ordinal = 8;
						break;
					}
					case "USGUNIT": 
					{
						ordinal = 9;
						break;
					}
					default: 
					{
						break;
					}
				}
				return ordinal;
			}

			protected override void Copy(InspectionToolBaseData from, InspectionToolBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.RATE = from.RATE;
				to.USGUNIT = from.USGUNIT;
			}

			System.DateTime IComponentCodeData.ADDDTTM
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

			string IComponentCodeData.ADDBY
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

			string IComponentCodeData.MODBY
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

			System.DateTime IComponentCodeData.MODDTTM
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

			System.DateTime IComponentCodeData.EFFDATE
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

			System.DateTime IComponentCodeData.EXPDATE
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

			string IComponentCodeData.CODE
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

			string IComponentCodeData.DESCRIPT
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
		protected static SchemaTable m_SchemaTable;
		private InspectionToolBaseData _inspectionToolBaseData = new InspectionToolBaseData();

         /// <summary>
        /// Main constructor.
        /// </summary>
        public InspectionToolBase()
		{
			Init(
			/* Table name */			"INSPTOOL", 
			/* Component name */		"InspectionTool", 
            /* Code column name */		"CODE", 
			/* Description column name */ "DESCRIPT", 
			/* EffectiveDate column name */ "EFFDATE", 
			/* ExpireDate column name */ "EXPDATE"
			);
			_componentCodeData = _inspectionToolBaseData;
			SetDefaultValues();
		}

        /// <summary>
        /// Deserialization constructor.
        /// </summary>
        /// <param name="info">SerializationInfo.</param>
        /// <param name="context">StreamingContext.</param>
        public InspectionToolBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init(
			/* Table name */			"INSPTOOL", 
			/* Component name */		"InspectionTool", 
            /* Code column name */		"CODE", 
			/* Description column name */ "DESCRIPT", 
			/* EffectiveDate column name */ "EFFDATE", 
			/* ExpireDate column name */ "EXPDATE"
			);
			_componentCodeData = _inspectionToolBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// Gets and sets the value for Rate
        /// <para>Rate is a mapped property.</para>
        /// <para>DBMS description of the property being mapped to: INSPTOOL.RATE Data type:C</para>
        /// </summary>
		public virtual decimal Rate
		{
			get
			{
				if (CanAutoLoad("RATE"))
				{
					LoadByKey();
                }
				return _inspectionToolBaseData.RATE;
			}
			set
			{
				if (CanAutoLoad("RATE"))
				{
					LoadByKey();
				}
				bool bChanged = false;
                if (_inspectionToolBaseData.RATE != value)
                {
					_inspectionToolBaseData.SetDirty("RATE");
					bChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_inspectionToolBaseData.SetNull("RATE");
					_inspectionToolBaseData.RATE = NullDefault.DecimalDefault;
				}
				else
				{
					_inspectionToolBaseData.SetNotNull("RATE");
					_inspectionToolBaseData.RATE = Math.Round(value, 4);
				}
				if (bChanged)
					InternalOnPropertyChanged("RATE", _inspectionToolBaseData.RATE);
			}
		}

		/// <summary>
		/// Gets the component UsageUnit
		/// <para>UsageUnit is a referencing property.</para>
		/// </summary>
		public virtual IAssetUnitOfMeasure UsageUnit
		{
			get 
			{ 
				if (CanAutoLoad("USGUNIT"))
				{
					LoadByKey();
				}
				Result res = null;
				IComponent tempComponent = null;
				if (_inspectionToolBaseData.USGUNIT == NullDefault.StringDefault)
				{
					_inspectionToolBaseData.USGUNIT = " ";
					_inspectionToolBaseData.SetNotNull("USGUNIT");
				}
				res = GetChild("Welririx.AssetManagement.AssetUnitOfMeasure", "UsageUnit", ref tempComponent, true);
				if (res[0].Code == ResultCode.NewInstance)
				{
					((IAssetUnitOfMeasure)tempComponent).Code = _inspectionToolBaseData.USGUNIT;
				}
				else if (tempComponent != null)
				{
					_inspectionToolBaseData.USGUNIT = ((IAssetUnitOfMeasure)tempComponent).Code;
					InternalOnPropertyChanged("USGUNIT",_inspectionToolBaseData.USGUNIT);
				}
				return (IAssetUnitOfMeasure)tempComponent;
			}
			set 
			{ 
				if (CanAutoLoad("USGUNIT"))
				{
					LoadByKey();
                }
				bool bChanged = false; 
				if (value == null && _inspectionToolBaseData.USGUNIT != NullDefault.StringDefault ||
					value != null && _inspectionToolBaseData.USGUNIT != value.Code)
				{
					_inspectionToolBaseData.SetDirty("USGUNIT"); 
					bChanged = true; 
				}
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.AssetManagement.AssetUnitOfMeasure", "UsageUnit");
					_inspectionToolBaseData.USGUNIT = " "; 
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetUnitOfMeasure", "UsageUnit", (IComponent)value);
					_inspectionToolBaseData.USGUNIT = value.Code; 
				}
				_inspectionToolBaseData.SetNotNull("USGUNIT"); 
				if (bChanged)
					InternalOnPropertyChanged("USGUNIT",_inspectionToolBaseData.USGUNIT);  
			}
		}

		/// <summary>
		/// Gets the whether the component instance is effective.  Typically used to determine if
		/// Component is active.
		/// </summary>
		/// <returns>Whether the current component is valid based on based commonly on date ranges.</returns>
		public override bool IsEffective
		{
			get {return (((ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date) && 
					    (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date)));}
		}


		/// <summary>
		/// Gets the license for the current component.
		/// </summary>
		/// <returns>The license for the component.</returns>
		public override string SystemLicense
		{
			get {return "Asset Management";}
		}
		
		/// <summary>
		/// The underlying data store for the component implementation.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _inspectionToolBaseData;
			}
		}

		/// <summary>
		/// Check to make sure all the required properties have been set.
		/// </summary>
		/// <returns>A result detailing the required properities that are missing.</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result myResult = Result.Success;
			result = base.CheckAllRequired();
			return result;
		}

		/// <summary>
		/// Checks all the children to ensure that they exist in the database
		/// </summary>
		/// <returns></returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result myResult = Result.Success;
			result = base.CheckChildrenInDatabase();

			if (UsageUnit != null) 
			{
				myResult = UsageUnit.CheckInDatabase();
				if (!myResult.IsSuccess)
				{
					result = result.Add(new Result(7064000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"UsageUnit"}) ));
                    result = result.Add(myResult);
				}
				else if (IsDirty("USGUNIT") && !UsageUnit.IsEffective && UsageUnit.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"UsageUnit"}) ));
				}
				else
					UsageUnit = UsageUnit;		//audit the FK relationship
			}
			return result;
		}

		public override object GetDataValue(string name)
		{
			object DBvalue = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					DBvalue = _inspectionToolBaseData.ADDBY; 
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					DBvalue = _inspectionToolBaseData.ADDDTTM; 
					break;
				}
				case "CODE":
				{
					DBvalue = _inspectionToolBaseData.CODE; 
					break;
				}
				case "DESCRIPT":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					DBvalue = _inspectionToolBaseData.DESCRIPT; 
					break;
				}
				case "EFFDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					DBvalue = _inspectionToolBaseData.EFFDATE; 
					break;
				}
				case "EXPDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					DBvalue = _inspectionToolBaseData.EXPDATE; 
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					DBvalue = _inspectionToolBaseData.MODBY; 
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					DBvalue = _inspectionToolBaseData.MODDTTM; 
					break;
				}
				case "RATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					DBvalue = _inspectionToolBaseData.RATE; 
					break;
				}
				case "USGUNIT":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					DBvalue = _inspectionToolBaseData.USGUNIT; 
					break;
				}
				default:
				{
					DBvalue = base.GetDataValue(name);
					break;
				}
			}
			return DBvalue;
		}
		
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			
			if (!oFKRelationships.ContainsKey("FK_WOINSPTOOL_USGUNIT1"))
			{
				CRelation crFK_WOINSPTOOL_USGUNIT = new CRelation();
				crFK_WOINSPTOOL_USGUNIT.Name = "FK_WOINSPTOOL_USGUNIT";
				crFK_WOINSPTOOL_USGUNIT.FromProdFamAndTable = "AssetManagement.INSPTOOL";
				crFK_WOINSPTOOL_USGUNIT.FromKey = "USGUNIT";
				crFK_WOINSPTOOL_USGUNIT.ToProdFamAndTable = "AssetManagement.COMPUNITMEASURE";
				crFK_WOINSPTOOL_USGUNIT.ToKey = "CODE";
				crFK_WOINSPTOOL_USGUNIT.CommonID = "Tools";

				oFKRelationships.Add("FK_WOINSPTOOL_USGUNIT1", crFK_WOINSPTOOL_USGUNIT);
            }

			return result;
        }

		private static object m_SchemaTableSync = new object();

		public static Result GetSchemaTable (out SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable == null)
			{
			    lock (m_SchemaTableSync)
			    {
			        if (m_SchemaTable == null)
			        {
			            // standard RULE to not set m_SchemaTable until AFTER it is fully loaded!
		                oTable = new SchemaTable();
			            oTable.Name = "INSPTOOL";
			            oTable.Owner = "AssetManagement";
			            oTable.CommonID = "InspectionTool";
			            oTable.ProductFamily = "AssetManagement";
			            oTable.HasNullRec = true;
			            oTable.Moniker = "Welririx.AssetManagement.InspectionTool";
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
			            oTable.Columns.Add("ADDBY", oColumn);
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
			            oTable.Columns.Add("ADDDTTM", oColumn);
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
			            oTable.Columns.Add("CODE", oColumn);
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
			            oTable.Columns.Add("DESCRIPT", oColumn);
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
			            oTable.Columns.Add("EFFDATE", oColumn);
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
			            oTable.Columns.Add("EXPDATE", oColumn);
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
			            oTable.Columns.Add("MODBY", oColumn);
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
			            oTable.Columns.Add("MODDTTM", oColumn);
			            oColumn = new SchemaColumn();
			            oColumn.Name = "RATE";
			            oColumn.CommonID = "Rate";
			            oColumn.DataType = "C";
			            oColumn.ParentObject = oTable;
			            oColumn.Length = 0;
			            oColumn.UseSearchOrder = 0;
			            oColumn.ShowSearchOrder = 5;
			            oColumn.DefaultValue = "";
			            oColumn.HasCheckConstraint = false;
			            oTable.Columns.Add("RATE", oColumn);
			            oColumn = new SchemaColumn();
			            oColumn.Name = "USGUNIT";
			            oColumn.CommonID = "UsageUnit";
			            oColumn.FKey = "AssetManagement.COMPUNITMEASURE";
			            oColumn.FKeyAsCommonID = "AssetManagement.AssetUnitOfMeasure";
			            oColumn.FKeyColName = "CODE";
			            oColumn.DataType = "V";
			            oColumn.ParentObject = oTable;
			            oColumn.Length = 10;
			            oColumn.UseSearchOrder = 0;
			            oColumn.ShowSearchOrder = 6;
			            oColumn.DefaultValue = " ";
			            oColumn.HasCheckConstraint = false;
			            oTable.Columns.Add("USGUNIT", oColumn);

						//RULE needs to be at the bottom to ensure the schema table isn't 
						//returned before fully loaded!
						//which could result in an unexpected null reference exception
			            m_SchemaTable = oTable;
			        }
			    }
			}
            oTable = m_SchemaTable;
			return result;
        }

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{	
			//RULE: no child collections expected for code tables so always return null
			return null;
		}
		
		protected override Result GetTheSchemaTable (out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if ( result.IsSuccess )
			{
				result = AppendParentClassColumnsToSchema(ref oTable);	// recursive routine
			}
			return result;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
                        if ((string)value != _inspectionToolBaseData.ADDBY)
                        {
                            _inspectionToolBaseData.SetDirty("ADDBY");
                            _inspectionToolBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _inspectionToolBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _inspectionToolBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _inspectionToolBaseData.SetNotNull("ADDBY");
                        }
						break;
                    }
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
                        if ((DateTime)value != _inspectionToolBaseData.ADDDTTM)
                        {
                            _inspectionToolBaseData.SetDirty("ADDDTTM");
                            _inspectionToolBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _inspectionToolBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _inspectionToolBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _inspectionToolBaseData.SetNotNull("ADDDTTM");
                        }
						break;
                    }
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "CODE":
				{
					if (value is string)
					{
                        if ((string)value != _inspectionToolBaseData.CODE)
                        {
                            _inspectionToolBaseData.SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;
							_inspectionToolBaseData.CODE = (string)value;
							NotifyParent();
                            InternalOnPropertyChanged("CODE", _inspectionToolBaseData.CODE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _inspectionToolBaseData.SetNull("CODE");
                        }
                        else
                        {
                            _inspectionToolBaseData.SetNotNull("CODE");
                        }
						break;
                    }
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "DESCRIPT":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
                        if ((string)value != _inspectionToolBaseData.DESCRIPT)
                        {
                            _inspectionToolBaseData.SetDirty("DESCRIPT");
                            _inspectionToolBaseData.DESCRIPT = (string)value;
                            InternalOnPropertyChanged("DESCRIPT", _inspectionToolBaseData.DESCRIPT);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _inspectionToolBaseData.SetNull("DESCRIPT");
                        }
                        else
                        {
                            _inspectionToolBaseData.SetNotNull("DESCRIPT");
                        }
						break;
                    }
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "EFFDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
                        if ((DateTime)value != _inspectionToolBaseData.EFFDATE)
                        {
                            _inspectionToolBaseData.SetDirty("EFFDATE");
                            _inspectionToolBaseData.EFFDATE = (DateTime)value;
                            InternalOnPropertyChanged("EFFDATE", _inspectionToolBaseData.EFFDATE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _inspectionToolBaseData.SetNull("EFFDATE");
                        }
                        else
                        {
                            _inspectionToolBaseData.SetNotNull("EFFDATE");
                        }
						break;
                    }
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "EXPDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
                        if ((DateTime)value != _inspectionToolBaseData.EXPDATE)
                        {
                            _inspectionToolBaseData.SetDirty("EXPDATE");
                            _inspectionToolBaseData.EXPDATE = (DateTime)value;
                            InternalOnPropertyChanged("EXPDATE", _inspectionToolBaseData.EXPDATE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _inspectionToolBaseData.SetNull("EXPDATE");
                        }
                        else
                        {
                            _inspectionToolBaseData.SetNotNull("EXPDATE");
                        }
						break;
                    }
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
                        if ((string)value != _inspectionToolBaseData.MODBY)
                        {
                            _inspectionToolBaseData.SetDirty("MODBY");
                            _inspectionToolBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _inspectionToolBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _inspectionToolBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _inspectionToolBaseData.SetNotNull("MODBY");
                        }
						break;
                    }
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
                        if ((DateTime)value != _inspectionToolBaseData.MODDTTM)
                        {
                            _inspectionToolBaseData.SetDirty("MODDTTM");
                            _inspectionToolBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _inspectionToolBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _inspectionToolBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _inspectionToolBaseData.SetNotNull("MODDTTM");
                        }
						break;
                    }
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "RATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is decimal)
					{
						if ((decimal)value != _inspectionToolBaseData.RATE)
						{
							_inspectionToolBaseData.SetDirty("RATE");
							_inspectionToolBaseData.RATE = Math.Round((decimal)value, 4);
							InternalOnPropertyChanged("RATE", _inspectionToolBaseData.RATE);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionToolBaseData.SetNull("RATE");
						}
						else
						{
							_inspectionToolBaseData.SetNotNull("RATE");
						}
						break;
					}
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
					break;
				}
				case "USGUNIT":
				{
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _inspectionToolBaseData.USGUNIT)
                        {
                            _inspectionToolBaseData.SetDirty("USGUNIT");
                            _inspectionToolBaseData.USGUNIT = (string)value;
                            InternalOnPropertyChanged("USGUNIT", _inspectionToolBaseData.USGUNIT);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _inspectionToolBaseData.SetNull("USGUNIT");
                        }
                        else
                        {
                            _inspectionToolBaseData.SetNotNull("USGUNIT");
                        }
                        break;
                    }
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    break;
				}
				default:
				{
					result = base.SetDataValue(name, value);
					break;
				}
			}
			return result;	
		}

		public override void SetDefaultValues()
		{
			_inspectionToolBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionToolBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionToolBaseData.CODE = NullDefault.StringDefault;
			_inspectionToolBaseData.DESCRIPT = NullDefault.StringDefault;
			_inspectionToolBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_inspectionToolBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_inspectionToolBaseData.MODBY = NullDefault.StringDefault;
			_inspectionToolBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_inspectionToolBaseData.RATE = NullDefault.DecimalDefault;
			_inspectionToolBaseData.USGUNIT = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	}
}
