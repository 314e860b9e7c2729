using System;
using System.Xml.XPath;
using System.Runtime.Serialization;
using System.Data.SqlClient;

using Welririx.Core;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// <p>
	/// Fuel Fill Location Lookup Table. Stores Fuel Fill Location Code and Description.
	/// </p>
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AssetFuelFillLocationBase : Welririx.Core.ComponentCode, IAssetFuelFillLocationBase
	{
		#region Private data
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object(); // provides thread synchronization for lazy load of private static m_SchemaTable above
		private AssetFuelFillLocationBaseData _assetFuelFillLocationBaseData = new AssetFuelFillLocationBaseData();


		#endregion

		/// <summary>
		/// Constructs the <see cref="Welririx.AssetManagement.AssetFuelFillLocationBase"/> type with no arguments.
		/// </summary>
		public AssetFuelFillLocationBase() : base()
		{
			Init("ASSETFUELFILLLOCATION", "AssetFuelFillLocation", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _assetFuelFillLocationBaseData;
			SetDefaultValues();
		}
		
		/// <summary>
		/// Constructs the <see cref="Welririx.AssetManagement.AssetFuelFillLocationBase"/> type with Serialization arguments.
		/// </summary>
		public AssetFuelFillLocationBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			Init("ASSETFUELFILLLOCATION", "AssetFuelFillLocation", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _assetFuelFillLocationBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// Checks to see if the calling code is within the effective date
		/// range defined by <c>EXPDATE</c> and <c>EFFDATE</c>
		/// </summary>
		public override bool IsEffective{
			get {
				
				if (this.ExpireDate != Core.Business.NullDefault.DateTimeDefault)
				{
					if (this.ExpireDate.Date >= System.DateTime.Now.Date)
					{
						// record is possibly within effective datre range, check the effective date
						if (this.EffectiveDate != Core.Business.NullDefault.DateTimeDefault)
						{
							return (this.EffectiveDate.Date <= System.DateTime.Now.Date);
						}
						else
						{
							// the effective date is null defaulted to min date so we should just consider an effective date of less
							// than now to be true.
							return true;
						}
					}
					else
					{
						// record has expired
						return false;
					}
				}
				else
				{
					// this record does not have an expire date
					// check to see if there is an effective date
					if (this.EffectiveDate != Core.Business.NullDefault.DateTimeDefault)
					{
						return (this.EffectiveDate.Date <= System.DateTime.Now.Date);
					}
				}
				// the record has neither an expire date nor an effective date, so it is always effective
				return true;
			}
		}

		/// <summary>
		/// Gets a hard coded string that specifies the system license for <i>Asset Management</i> .
		/// </summary>
		public override string SystemLicense{
			get {return "Asset Management";}
		} //End of SystemLicense
		
		/// <summary>
		/// <para>
		/// Gets the underlying ComponentCodeData object for this component instance. For internal use only.
		/// Use this when updating component data that does not have property setters.
		/// </para>
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
			get{ return _assetFuelFillLocationBaseData; }
		}

		/// <summary>
		/// When overridden checks the required fields for the component
		/// according to the specific rules defined for a particular
		/// component and the user's needs.
		/// </summary>
		/// <returns>A result success when the required fields have been 
		/// correctly specified.</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			result = Result.Success;

			// check base component required fields
			result = base.CheckAllRequired();
			return result;
		}

		/// <summary>
		/// Checks component children to see if they are in the database or not.
		/// </summary>
		/// <returns>A result success when the checks can be completed 
		/// successfully.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			result = Result.Success;

			// check base component children
			result = base.CheckChildrenInDatabase();
			return result;
		}

		/// <summary>
		/// Use this function to get the value of a specific field in the component.
		/// </summary>
		/// <param name="name">The name of the field.</param>
		/// <returns>The value set to the specified field.</returns>
		public override object GetDataValue(string name)
		{
			object returnValue = null;

			switch (name.ToUpper())
			{
				case "ADDBY" /* AssetFuelFillLocation.AddedBy */:
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					returnValue = this._assetFuelFillLocationBaseData.ADDBY;
					break;
				case "ADDDTTM" /* AssetFuelFillLocation.AddedDateTime */:
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					returnValue = this._assetFuelFillLocationBaseData.ADDDTTM;
					break;
				case "CODE" /* AssetFuelFillLocation.Code */:
					returnValue = this._assetFuelFillLocationBaseData.CODE;
					break;
				case "DESCRIPT" /* AssetFuelFillLocation.Description */:
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					returnValue = this._assetFuelFillLocationBaseData.DESCRIPT;
					break;
				case "EFFDATE" /* AssetFuelFillLocation.EffectiveDate */:
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					returnValue = this._assetFuelFillLocationBaseData.EFFDATE;
					break;
				case "EXPDATE" /* AssetFuelFillLocation.ExpireDate */:
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					returnValue = this._assetFuelFillLocationBaseData.EXPDATE;
					break;
				case "MODBY" /* AssetFuelFillLocation.LastModifiedBy */:
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					returnValue = this._assetFuelFillLocationBaseData.MODBY;
					break;
				case "MODDTTM" /* AssetFuelFillLocation.LastModifiedDateTime */:
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					returnValue = this._assetFuelFillLocationBaseData.MODDTTM;
					break;
				default:
					returnValue = base.GetDataValue(name);
					break;
			}
			return returnValue;
		}

		/// <summary>
		/// Used to get relationship metadata for generic programming code.
		/// </summary>
		/// <param name="oFKRelationships">A collection of relationship information.</param>
		/// <returns>Success on successful retrieval and failure on unsuccessful.</returns>
		public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			return result;
		}

		/// <summary>
		/// Used to get database schema information for the
		/// <c>ASSETFUELFILLLOCATION</c> database
		/// table.
		/// </summary>
		/// <param name="oTable">A <see cref="Welririx.Core.Data.SchemaTable"/> 
		/// object containing metadata from the database table.</param>
		/// <returns>A <see cref="Welririx.Core.Result"/> object indicating 
		/// Success on successful retrieval and Failure on unsuccessful.</returns>
		public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result result = Result.Success;
			if(m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = "ASSETFUELFILLLOCATION";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "AssetFuelFillLocation";
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.AssetFuelFillLocation";
						oTable.TableType = Core.Data.TableType.Table;

//Table Schema connfigurations for all columns in the database table.
						Core.Data.SchemaColumn newCol;
						
						newCol = new Core.Data.SchemaColumn();
						newCol.Name = "ADDBY"; newCol.CommonID = "AddedBy";
						newCol.DataType = "V";
						newCol.ParentObject = oTable;
						newCol.Length = 30; 
						newCol.UseSearchOrder = 0; newCol.ShowSearchOrder = 0; newCol.DefaultValue = "";newCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", newCol);
						
						newCol = new Core.Data.SchemaColumn();
						newCol.Name = "ADDDTTM"; newCol.CommonID = "AddedDateTime";
						newCol.DataType = "T";
						newCol.ParentObject = oTable;
						newCol.Length = 0; 
						newCol.UseSearchOrder = 0; newCol.ShowSearchOrder = 0; newCol.DefaultValue = "GETDATE()";newCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", newCol);
						
						newCol = new Core.Data.SchemaColumn();
						newCol.Name = "CODE"; newCol.CommonID = "Code";
						newCol.DataType = "V";
						newCol.ParentObject = oTable;
						newCol.Length = 10; 
						newCol.UseSearchOrder = 1; newCol.ShowSearchOrder = 1; newCol.DefaultValue = "";newCol.HasCheckConstraint = false;
						newCol.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", newCol);
						
						newCol = new Core.Data.SchemaColumn();
						newCol.Name = "DESCRIPT"; newCol.CommonID = "Description";
						newCol.DataType = "V";
						newCol.ParentObject = oTable;
						newCol.Length = 300; 
						newCol.UseSearchOrder = 2; newCol.ShowSearchOrder = 2; newCol.DefaultValue = "";newCol.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", newCol);
						
						newCol = new Core.Data.SchemaColumn();
						newCol.Name = "EFFDATE"; newCol.CommonID = "EffectiveDate";
						newCol.DataType = "T";
						newCol.ParentObject = oTable;
						newCol.Length = 0; 
						newCol.UseSearchOrder = 0; newCol.ShowSearchOrder = 3; newCol.DefaultValue = "";newCol.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", newCol);
						
						newCol = new Core.Data.SchemaColumn();
						newCol.Name = "EXPDATE"; newCol.CommonID = "ExpireDate";
						newCol.DataType = "T";
						newCol.ParentObject = oTable;
						newCol.Length = 0; 
						newCol.UseSearchOrder = 0; newCol.ShowSearchOrder = 4; newCol.DefaultValue = "";newCol.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", newCol);
						
						newCol = new Core.Data.SchemaColumn();
						newCol.Name = "MODBY"; newCol.CommonID = "LastModifiedBy";
						newCol.DataType = "V";
						newCol.ParentObject = oTable;
						newCol.Length = 30; 
						newCol.UseSearchOrder = 0; newCol.ShowSearchOrder = 0; newCol.DefaultValue = "";newCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", newCol);
						
						newCol = new Core.Data.SchemaColumn();
						newCol.Name = "MODDTTM"; newCol.CommonID = "LastModifiedDateTime";
						newCol.DataType = "T";
						newCol.ParentObject = oTable;
						newCol.Length = 0; 
						newCol.UseSearchOrder = 0; newCol.ShowSearchOrder = 0; newCol.DefaultValue = "";newCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", newCol);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		/// <summary>
		/// Not Supported. This component has no children.
		/// </summary>
		/// <param name="sFKCommonID"></param>
		/// <returns></returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>
		/// Returns the database schema information for the component.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		protected override Result GetTheSchemaTable(out Core.Data.SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		/// <summary>
		/// Use this method to set a value to one of the data properties in the
		/// component class.
		/// </summary>
		/// <param name="name">The name of the property.</param>
		/// <param name="value">The value to assign to the property.</param>
		/// <returns>The success if no problems with the value are found.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY" /* AssetFuelFillLocation.AddedBy */:
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if(value is System.String)
					{
						if((System.String)value != _assetFuelFillLocationBaseData.ADDBY)
						{
							_assetFuelFillLocationBaseData.SetDirty("ADDBY");
							this._assetFuelFillLocationBaseData.ADDBY = (System.String)value;
							this.InternalOnPropertyChanged("ADDBY", this._assetFuelFillLocationBaseData.ADDBY);
						}

						if (IsEmptyValue(value))
						{
							_assetFuelFillLocationBaseData.SetNull("ADDBY");
						}
						else
						{
							_assetFuelFillLocationBaseData.SetNotNull("ADDBY");
						}
					}
                    else
					    result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				break;
				case "ADDDTTM" /* AssetFuelFillLocation.AddedDateTime */:
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if(value is System.DateTime)
					{
						if((System.DateTime)value != _assetFuelFillLocationBaseData.ADDDTTM)
						{
							_assetFuelFillLocationBaseData.SetDirty("ADDDTTM");
							this._assetFuelFillLocationBaseData.ADDDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", this._assetFuelFillLocationBaseData.ADDDTTM);
						}

						if (IsEmptyValue(value))
						{
							_assetFuelFillLocationBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_assetFuelFillLocationBaseData.SetNotNull("ADDDTTM");
						}
					}
                    else
					    result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				break;
				case "CODE" /* AssetFuelFillLocation.Code */:
					if(value is System.String)
					{
						if((System.String)value != _assetFuelFillLocationBaseData.CODE)
						{
							_assetFuelFillLocationBaseData.SetDirty("CODE");
							this.IsValid=false;
							this.IsLoaded=false;
							this._assetFuelFillLocationBaseData.CODE = (System.String)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("CODE", this._assetFuelFillLocationBaseData.CODE);
						}

						if (IsEmptyValue(value))
						{
							_assetFuelFillLocationBaseData.SetNull("CODE");
						}
						else
						{
							_assetFuelFillLocationBaseData.SetNotNull("CODE");
						}
					}
                    else
					    result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				break;
				case "DESCRIPT" /* AssetFuelFillLocation.Description */:
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if(value is System.String)
					{
						if((System.String)value != _assetFuelFillLocationBaseData.DESCRIPT)
						{
							_assetFuelFillLocationBaseData.SetDirty("DESCRIPT");
							this._assetFuelFillLocationBaseData.DESCRIPT = (System.String)value;
							this.InternalOnPropertyChanged("DESCRIPT", this._assetFuelFillLocationBaseData.DESCRIPT);
						}

						if (IsEmptyValue(value))
						{
							_assetFuelFillLocationBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_assetFuelFillLocationBaseData.SetNotNull("DESCRIPT");
						}
					}
                    else
					    result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				break;
				case "EFFDATE" /* AssetFuelFillLocation.EffectiveDate */:
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if(value is System.DateTime)
					{
						if((System.DateTime)value != _assetFuelFillLocationBaseData.EFFDATE)
						{
							_assetFuelFillLocationBaseData.SetDirty("EFFDATE");
							this._assetFuelFillLocationBaseData.EFFDATE = (System.DateTime)value;
							this.InternalOnPropertyChanged("EFFDATE", this._assetFuelFillLocationBaseData.EFFDATE);
						}

						if (IsEmptyValue(value))
						{
							_assetFuelFillLocationBaseData.SetNull("EFFDATE");
						}
						else
						{
							_assetFuelFillLocationBaseData.SetNotNull("EFFDATE");
						}
					}
                    else
					    result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				break;
				case "EXPDATE" /* AssetFuelFillLocation.ExpireDate */:
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if(value is System.DateTime)
					{
						if((System.DateTime)value != _assetFuelFillLocationBaseData.EXPDATE)
						{
							_assetFuelFillLocationBaseData.SetDirty("EXPDATE");
							this._assetFuelFillLocationBaseData.EXPDATE = (System.DateTime)value;
							this.InternalOnPropertyChanged("EXPDATE", this._assetFuelFillLocationBaseData.EXPDATE);
						}

						if (IsEmptyValue(value))
						{
							_assetFuelFillLocationBaseData.SetNull("EXPDATE");
						}
						else
						{
							_assetFuelFillLocationBaseData.SetNotNull("EXPDATE");
						}
					}
                    else
					    result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				break;
				case "MODBY" /* AssetFuelFillLocation.LastModifiedBy */:
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if(value is System.String)
					{
						if((System.String)value != _assetFuelFillLocationBaseData.MODBY)
						{
							_assetFuelFillLocationBaseData.SetDirty("MODBY");
							this._assetFuelFillLocationBaseData.MODBY = (System.String)value;
							this.InternalOnPropertyChanged("MODBY", this._assetFuelFillLocationBaseData.MODBY);
						}

						if (IsEmptyValue(value))
						{
							_assetFuelFillLocationBaseData.SetNull("MODBY");
						}
						else
						{
							_assetFuelFillLocationBaseData.SetNotNull("MODBY");
						}
					}
                    else
					    result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				break;
				case "MODDTTM" /* AssetFuelFillLocation.LastModifiedDateTime */:
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if(value is System.DateTime)
					{
						if((System.DateTime)value != _assetFuelFillLocationBaseData.MODDTTM)
						{
							_assetFuelFillLocationBaseData.SetDirty("MODDTTM");
							this._assetFuelFillLocationBaseData.MODDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", this._assetFuelFillLocationBaseData.MODDTTM);
						}

						if (IsEmptyValue(value))
						{
							_assetFuelFillLocationBaseData.SetNull("MODDTTM");
						}
						else
						{
							_assetFuelFillLocationBaseData.SetNotNull("MODDTTM");
						}
					}
                    else
					    result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}
		/// <summary>
		/// Use this method to set the component field values to the default 
		/// values that were specified in the database.
		/// </summary>
		public override void SetDefaultValues()
		{
			this._assetFuelFillLocationBaseData.ADDBY = Core.Business.NullDefault.StringDefault;
			this._assetFuelFillLocationBaseData.ADDDTTM = Core.Business.NullDefault.DateTimeDefault;
			this._assetFuelFillLocationBaseData.CODE = Core.Business.NullDefault.StringDefault;
			this._assetFuelFillLocationBaseData.DESCRIPT = Core.Business.NullDefault.StringDefault;
			this._assetFuelFillLocationBaseData.EFFDATE = Core.Business.NullDefault.DateTimeDefault;
			this._assetFuelFillLocationBaseData.EXPDATE = Core.Business.NullDefault.DateTimeDefault;
			this._assetFuelFillLocationBaseData.MODBY = Core.Business.NullDefault.StringDefault;
			this._assetFuelFillLocationBaseData.MODDTTM = Core.Business.NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

#region AssetFuelFillLocationBaseData
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		[Serializable]
		public class AssetFuelFillLocationBaseData : ComponentCodeData<AssetFuelFillLocationBaseData>, Welririx.Core.ComponentCode.IComponentCodeData
		{
			/// <summary>
			/// Initializes a new instance of the <see cref="AssetFuelFillLocationBaseData"/> class.
			/// </summary>
			public AssetFuelFillLocationBaseData() : base (8) {}

			/// <summary>
			/// Gets the column index.
			/// </summary>
			/// <remarks>Overriding this method provides the performance optimization</remarks>
			/// <param name="name">the column name.</param>
			/// <returns>the column index</returns>
			public override int GetColumnIndex(string name)
			{
				int returnValue = -1;

				switch (name.ToUpper())
				{
					case "ADDBY" /* AssetFuelFillLocation.AddedBy */:
						returnValue = 0;
						break;
					case "ADDDTTM" /* AssetFuelFillLocation.AddedDateTime */:
						returnValue = 1;
						break;
					case "CODE" /* AssetFuelFillLocation.Code */:
						returnValue = 2;
						break;
					case "DESCRIPT" /* AssetFuelFillLocation.Description */:
						returnValue = 3;
						break;
					case "EFFDATE" /* AssetFuelFillLocation.EffectiveDate */:
						returnValue = 4;
						break;
					case "EXPDATE" /* AssetFuelFillLocation.ExpireDate */:
						returnValue = 5;
						break;
					case "MODBY" /* AssetFuelFillLocation.LastModifiedBy */:
						returnValue = 6;
						break;
					case "MODDTTM" /* AssetFuelFillLocation.LastModifiedDateTime */:
						returnValue = 7;
						break;
				}

				return returnValue;
			}


			/// <summary>
			/// Copies the specified from.  This is done instead of relying on the base Class Copy mechanism ((IComponentData.)SerializationData) because 
			/// (IComponentData.)SerializationData copy's only the Internal Generated column private members.  In this overrided method, we copy all the members.
			/// </summary>
			/// <param name="from">From.</param>
			/// <param name="to">To.</param>
			protected override void Copy(AssetFuelFillLocationBaseData from, AssetFuelFillLocationBaseData to)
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
			#region Table Properties
			DateTime Core.ComponentCode.IComponentCodeData.ADDDTTM
			{
				get { return base.ADDDTTM; }
				set { base.ADDDTTM = value; }
			}
			String Core.ComponentCode.IComponentCodeData.ADDBY
			{
				get { return base.ADDBY; }
				set { base.ADDBY = value; }
			}
		DateTime Core.ComponentCode.IComponentCodeData.MODDTTM
		{
			get { return base.MODDTTM; }
			set { base.MODDTTM = value; }
		}
		String Core.ComponentCode.IComponentCodeData.MODBY
		{
			get { return base.MODBY; }
			set { base.MODBY = value; }
		}
		DateTime Core.ComponentCode.IComponentCodeData.EFFDATE
		{
			get { return base.EFFDATE; }
			set { base.EFFDATE = value; }
		}
		DateTime Core.ComponentCode.IComponentCodeData.EXPDATE
		{
			get { return base.EXPDATE; }
			set { base.EXPDATE = value; }
		}
		String Core.ComponentCode.IComponentCodeData.CODE
		{
			get { return base.CODE; }
			set { base.CODE = value; }
		}
		String Core.ComponentCode.IComponentCodeData.DESCRIPT
		{
			get { return base.DESCRIPT; }
			set { base.DESCRIPT = value; }
		}
	#endregion
	}
#endregion
}
}
