namespace Welririx.AssetManagement
{
	using System;
	using System.Data.SqlTypes;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Data;
	using Welririx.Core.Text;
	using Welririx.Core.Business;
	using Welririx.AssetManagement;
	using Welririx.WorkManagement;
	using System.CodeDom.Compiler;

	/// <summary>
	/// Represents the abstract base class for HistoricalPerformanceIndicator.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class HistoricalPerformanceIndicatorBase : Welririx.Core.Business.Component, IHistoricalPerformanceIndicatorBase
	{
		private HistoricalPerformanceIndicatorBaseData _historicalPerformanceIndicatorBaseData = new HistoricalPerformanceIndicatorBaseData();
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();

		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class HistoricalPerformanceIndicatorBaseData : Welririx.Core.Business.ComponentData<HistoricalPerformanceIndicatorBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int HISTKEY;
			public int HISTPERFKEY;
			public string MODBY;
			public DateTime MODDTTM;
			public int PERFKEY;
			public Double PERFVAL;
			public DateTime READDTTM;
			public HistoricalPerformanceIndicatorBaseData() : base(9)
			{
			}
			public override int GetColumnIndex(string name)
			{
				int returnIndex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						returnIndex = 0;
						break;
					case "ADDDTTM":
						returnIndex = 1;
						break;
					case "HISTKEY":
						returnIndex = 2;
						break;
					case "HISTPERFKEY":
						returnIndex = 3;
						break;
					case "MODBY":
						returnIndex = 4;
						break;
					case "MODDTTM":
						returnIndex = 5;
						break;
					case "PERFKEY":
						returnIndex = 6;
						break;
					case "PERFVAL":
						returnIndex = 7;
						break;
					case "READDTTM":
						returnIndex = 8;
						break;
				}	// switch

				return returnIndex;
			}	// GetColumnIndex

			protected override void Copy(HistoricalPerformanceIndicatorBaseData from, HistoricalPerformanceIndicatorBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.HISTKEY = from.HISTKEY;
				to.HISTPERFKEY = from.HISTPERFKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PERFKEY = from.PERFKEY;
				to.PERFVAL = from.PERFVAL;
				to.READDTTM = from.READDTTM;
			}	// Copy
		}	// ComponentData

		public HistoricalPerformanceIndicatorBase()
			: base()
		{ 
			m_sTableName = "HISTPERF";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "HISTPERFKEY"));

			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PERFKEY", "PERFKEY", "COMPPERF"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("HISTKEY", "HISTKEY", "HISTORY"));

			this.SetDefaultValues();
		}	// HistoricalPerformanceIndicatorBase

		public HistoricalPerformanceIndicatorBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{ 
			m_sTableName = "HISTPERF";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "HISTPERFKEY"));

			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PERFKEY", "PERFKEY", "COMPPERF"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("HISTKEY", "HISTKEY", "HISTORY"));

			this.SetDefaultValues();
		}	// HistoricalPerformanceIndicatorBase


		public virtual int PerformanceHistoryKey
		{
			get
			{
				return _historicalPerformanceIndicatorBaseData.HISTPERFKEY;
			}	// int PerformanceHistoryKey - Get

			set
			{
				bool isKeyChanged = false;
				bool isDirty = false;

				if(_historicalPerformanceIndicatorBaseData.HISTPERFKEY != value)
				{
					// Set/Clear "dirty" flag
					_historicalPerformanceIndicatorBaseData.SetDirty("HISTPERFKEY");
					isDirty = true;

					base.IsValid = false;
					base.IsLoaded = false;
					isKeyChanged = true;
				}	// if

				if (IsEmptyValue(value))
				{
					_historicalPerformanceIndicatorBaseData.SetNull("HISTPERFKEY");
					_historicalPerformanceIndicatorBaseData.HISTPERFKEY = NullDefault.IntDefault;
				}	// if
				else
				{
					_historicalPerformanceIndicatorBaseData.SetNotNull("HISTPERFKEY"); 
					_historicalPerformanceIndicatorBaseData.HISTPERFKEY = value;
				}	// else

				if (isKeyChanged)
					this.NotifyParent();

				if (isDirty)
				{
					// Trigger event for "Dirty" flag
					this.InternalOnPropertyChanged("HISTPERFKEY", _historicalPerformanceIndicatorBaseData.HISTPERFKEY);
				}	// if
			}	// int PerformanceHistoryKey - Set
		}	// PerformanceHistoryKey

		public virtual IAssetPerformanceIndicator PerformanceKey
		{
			get
			{
				if (this.CanAutoLoad("PERFKEY"))
					this.LoadByKey();

				Result result = null;
				IComponent component = null;

				if(_historicalPerformanceIndicatorBaseData.PERFKEY == NullDefault.IntDefault)
				{
					_historicalPerformanceIndicatorBaseData.PERFKEY = 1;
					_historicalPerformanceIndicatorBaseData.SetNotNull("PERFKEY");
				}	// if

				result = base.GetChild("Welririx.AssetManagement.AssetPerformanceIndicator", "PerformanceKey", ref component, true);
				if (result[0].Code == ResultCode.NewInstance)
				{
					((IAssetPerformanceIndicatorBase)((IAssetPerformanceIndicator)component)).PerformanceKey = _historicalPerformanceIndicatorBaseData.PERFKEY;
				}	// if
				else if(component != null)	// assign found component to properties
				{
					_historicalPerformanceIndicatorBaseData.PERFKEY = ((IAssetPerformanceIndicatorBase)((IAssetPerformanceIndicator)component)).PerformanceKey;
					// Trigger event for "Dirty" flag
					this.InternalOnPropertyChanged("PERFKEY", _historicalPerformanceIndicatorBaseData.PERFKEY);
				}	// else if

				return (IAssetPerformanceIndicator)component;
			}	// PerformanceKey - Get

			set
			{
				if (this.CanAutoLoad("PERFKEY"))
					this.LoadByKey();

				bool isDirty = false;

				if((((value == null) && (_historicalPerformanceIndicatorBaseData.PERFKEY != NullDefault.IntDefault)) || ((value != null) && (_historicalPerformanceIndicatorBaseData.PERFKEY != ((IAssetPerformanceIndicatorBase)value).PerformanceKey))))
				{
					// Set/Clear "dirty" flag
					_historicalPerformanceIndicatorBaseData.SetDirty("PERFKEY");
					isDirty = true;
				}	// if
  
				if((value == null) || (((IAssetPerformanceIndicatorBase)value).PerformanceKey == 0))
				{
					this.RemoveChild("Welririx.AssetManagement.AssetPerformanceIndicator", "PerformanceKey");
					_historicalPerformanceIndicatorBaseData.PERFKEY = 1;
				}	// if
				else
				{
					this.SetChild("Welririx.AssetManagement.AssetPerformanceIndicator", "PerformanceKey", (IComponent)value);
					_historicalPerformanceIndicatorBaseData.PERFKEY = ((IAssetPerformanceIndicatorBase)value).PerformanceKey;
				}	// else
  
				_historicalPerformanceIndicatorBaseData.SetNotNull("PERFKEY"); 

				if (isDirty)
				{
					// Trigger event for "Dirty" flag
					this.InternalOnPropertyChanged("PERFKEY", _historicalPerformanceIndicatorBaseData.PERFKEY);
				}	// if
			}	// PerformanceKey - Set
		}	// PerformanceKey

		public virtual DateTime ReadingDate
		{
			get
			{
				if (this.CanAutoLoad("READDTTM"))
					this.LoadByKey();

				return _historicalPerformanceIndicatorBaseData.READDTTM;
			}	// DateTime ReadingDate - Get

			set
			{
				if (this.CanAutoLoad("READDTTM"))
					this.LoadByKey();

				bool isDirty = false;
				if(_historicalPerformanceIndicatorBaseData.READDTTM != value)
				{
					// Set/Clear "dirty" flag
					_historicalPerformanceIndicatorBaseData.SetDirty("READDTTM");
					isDirty = true;
				}	// if

				if (IsEmptyValue(value))
				{
					_historicalPerformanceIndicatorBaseData.SetNull("READDTTM");
					_historicalPerformanceIndicatorBaseData.READDTTM = NullDefault.DateTimeDefault;
				}	// if
				else
				{
					_historicalPerformanceIndicatorBaseData.SetNotNull("READDTTM"); 
					_historicalPerformanceIndicatorBaseData.READDTTM = value;
				}	// else

				if (isDirty)
				{
					// Trigger event for "Dirty" flag
					this.InternalOnPropertyChanged("READDTTM", _historicalPerformanceIndicatorBaseData.READDTTM);
				}	// if
			}	// DateTime ReadingDate - Set
		}	// ReadingDate

		public virtual Double Value
		{
			get
			{
				if (this.CanAutoLoad("PERFVAL"))
					this.LoadByKey();

				return _historicalPerformanceIndicatorBaseData.PERFVAL;
			}	// Double Value - Get

			set
			{
				if (this.CanAutoLoad("PERFVAL"))
					this.LoadByKey();

				bool isDirty = false;
				if(_historicalPerformanceIndicatorBaseData.PERFVAL != value)
				{
					// Set/Clear "dirty" flag
					_historicalPerformanceIndicatorBaseData.SetDirty("PERFVAL");
					isDirty = true;
				}	// if

				if (IsEmptyValue(value))
				{
					_historicalPerformanceIndicatorBaseData.SetNull("PERFVAL");
					_historicalPerformanceIndicatorBaseData.PERFVAL = NullDefault.DoubleDefault;
				}	// if
				else
				{
					_historicalPerformanceIndicatorBaseData.SetNotNull("PERFVAL"); 
					_historicalPerformanceIndicatorBaseData.PERFVAL = value;
				}	// else

				if (isDirty)
				{
					// Trigger event for "Dirty" flag
					this.InternalOnPropertyChanged("PERFVAL", _historicalPerformanceIndicatorBaseData.PERFVAL);
				}	// if
			}	// Double Value - Set
		}	// Value

		public virtual IWorkOrder WorkOrder
		{
			get
			{
				if (this.CanAutoLoad("HISTKEY"))
					this.LoadByKey();

				Result result = null;
				IComponent component = null;

				if(_historicalPerformanceIndicatorBaseData.HISTKEY == NullDefault.IntDefault)
				{
					_historicalPerformanceIndicatorBaseData.HISTKEY = 1;
					_historicalPerformanceIndicatorBaseData.SetNotNull("HISTKEY");
				}	// if

				result = base.GetChild("Welririx.WorkManagement.WorkOrder", "WorkOrder", ref component, true);
				if (result[0].Code == ResultCode.NewInstance)
				{
					((IWorkOrderBase)((IWorkOrder)component)).WorkOrderNumber = _historicalPerformanceIndicatorBaseData.HISTKEY;
				}	// if
				else if(component != null)	// assign found component to properties
				{
					_historicalPerformanceIndicatorBaseData.HISTKEY = ((IWorkOrderBase)((IWorkOrder)component)).WorkOrderNumber;
					// Trigger event for "Dirty" flag
					this.InternalOnPropertyChanged("HISTKEY", _historicalPerformanceIndicatorBaseData.HISTKEY);
				}	// else if

				return (IWorkOrder)component;
			}	// WorkOrder - Get

			set
			{
				if (this.CanAutoLoad("HISTKEY"))
					this.LoadByKey();

				bool isDirty = false;

				if((((value == null) && (_historicalPerformanceIndicatorBaseData.HISTKEY != NullDefault.IntDefault)) || ((value != null) && (_historicalPerformanceIndicatorBaseData.HISTKEY != ((IWorkOrderBase)value).WorkOrderNumber))))
				{
					// Set/Clear "dirty" flag
					_historicalPerformanceIndicatorBaseData.SetDirty("HISTKEY");
					isDirty = true;
				}	// if
  
				if((value == null) || (((IWorkOrderBase)value).WorkOrderNumber == 0))
				{
					this.RemoveChild("Welririx.WorkManagement.WorkOrder", "WorkOrder");
					_historicalPerformanceIndicatorBaseData.HISTKEY = 1;
				}	// if
				else
				{
					this.SetChild("Welririx.WorkManagement.WorkOrder", "WorkOrder", (IComponent)value);
					_historicalPerformanceIndicatorBaseData.HISTKEY = ((IWorkOrderBase)value).WorkOrderNumber;
				}	// else
  
				_historicalPerformanceIndicatorBaseData.SetNotNull("HISTKEY"); 

				if (isDirty)
				{
					// Trigger event for "Dirty" flag
					this.InternalOnPropertyChanged("HISTKEY", _historicalPerformanceIndicatorBaseData.HISTKEY);
				}	// if
			}	// WorkOrder - Set
		}	// WorkOrder

		public override string SystemLicense
		{
			get
			{
				return "Asset Management";
			}	// string SystemLicense - Get
		}	// SystemLicense

		/// <summary>
		/// Returns the association name for the specified child association moniker.
		/// </summary>
		/// <param name="sFKCommonID">The common id of the child association.</param>
		/// <returns>The table name as string.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch(sFKCommonID)
			{
				default:
					return null;
			}	// switch
		}	// GetTableNameOfChildCollection

		/// <summary>
		/// Get schema table and its set of fields and keys.
		/// </summary>
		/// <param name="oTable">The schema table for this class.</param>
		/// <returns>The result of the operation.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
	
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable newSchemaTable = new SchemaTable();
						newSchemaTable.Name = "HISTPERF";
						newSchemaTable.Owner = "AssetManagement";
			newSchemaTable.CommonID = "HistoricalPerformanceIndicator";															newSchemaTable.ProductFamily = "AssetManagement";																		newSchemaTable.HasNullRec = true;															newSchemaTable.Moniker = "Welririx.AssetManagement.HistoricalPerformanceIndicator";													newSchemaTable.TableType = TableType.Table;
						
						#region Columns
						SchemaColumn sColumn;
						 
						sColumn = new SchemaColumn();
						sColumn.Name = "ADDBY";
						sColumn.CommonID = "AddedBy";
						sColumn.DataType = "V";
						sColumn.ParentObject = newSchemaTable;
						sColumn.Length = 30;
						sColumn.UseSearchOrder = 0;
						sColumn.ShowSearchOrder = 0;
						sColumn.DefaultValue = "";
						
						sColumn.HasCheckConstraint = false;																		newSchemaTable.Columns.Add("ADDBY", sColumn);
						
						sColumn = new SchemaColumn();
						sColumn.Name = "ADDDTTM";
						sColumn.CommonID = "AddedDateTime";
						sColumn.DataType = "T";
						sColumn.ParentObject = newSchemaTable;
						sColumn.Length = 0;
						sColumn.UseSearchOrder = 0;
						sColumn.ShowSearchOrder = 0;
						sColumn.DefaultValue = "GETDATE()";
						
						sColumn.HasCheckConstraint = false;																		newSchemaTable.Columns.Add("ADDDTTM", sColumn);
						
						sColumn = new SchemaColumn();
						sColumn.Name = "MODBY";
						sColumn.CommonID = "LastModifiedBy";
						sColumn.DataType = "V";
						sColumn.ParentObject = newSchemaTable;
						sColumn.Length = 30;
						sColumn.UseSearchOrder = 0;
						sColumn.ShowSearchOrder = 0;
						sColumn.DefaultValue = "";

						sColumn.HasCheckConstraint = false;																		newSchemaTable.Columns.Add("MODBY", sColumn);

						sColumn = new SchemaColumn();
						sColumn.Name = "MODDTTM";
						sColumn.CommonID = "LastModifiedDateTime";
						sColumn.DataType = "T";
						sColumn.ParentObject = newSchemaTable;
						sColumn.Length = 0;
						sColumn.UseSearchOrder = 0;
						sColumn.ShowSearchOrder = 0;
						sColumn.DefaultValue = "";

						sColumn.HasCheckConstraint = false;																		newSchemaTable.Columns.Add("MODDTTM", sColumn);

						sColumn = new SchemaColumn();
						sColumn.Name = "HISTPERFKEY";
						sColumn.CommonID = "PerformanceHistoryKey";
						sColumn.DataType = "I";
						sColumn.ParentObject = newSchemaTable;
						sColumn.Length = 0;
						sColumn.UseSearchOrder = 0;
						sColumn.ShowSearchOrder = 0;
						sColumn.DefaultValue = "";

						sColumn.HasCheckConstraint = false;
						sColumn.Key = "PRIMARY";																				sColumn.RefTable = "ZEQ_HISTPERF";
						newSchemaTable.PrimaryKeyColl.Add("HISTPERFKEY");
						newSchemaTable.Columns.Add("HISTPERFKEY", sColumn);

						sColumn = new SchemaColumn();
						sColumn.Name = "PERFKEY";
						sColumn.CommonID = "PerformanceKey";
						sColumn.DataType = "I";
						sColumn.ParentObject = newSchemaTable;
						sColumn.Length = 0;
						sColumn.UseSearchOrder = 0;
						sColumn.ShowSearchOrder = 0;
						sColumn.DefaultValue = "1";

						sColumn.HasCheckConstraint = false;
						sColumn.FKey = "AssetManagement.COMPPERF";
						sColumn.FKeyAsCommonID = "AssetManagement.AssetPerformanceIndicator";
						sColumn.FKeyColName = "PERFKEY";
						newSchemaTable.Columns.Add("PERFKEY", sColumn);

						sColumn = new SchemaColumn();
						sColumn.Name = "READDTTM";
						sColumn.CommonID = "ReadingDate";
						sColumn.DataType = "T";
						sColumn.ParentObject = newSchemaTable;
						sColumn.Length = 0;
						sColumn.UseSearchOrder = 0;
						sColumn.ShowSearchOrder = 0;
						sColumn.DefaultValue = "";

						sColumn.HasCheckConstraint = false;																		newSchemaTable.Columns.Add("READDTTM", sColumn);

						sColumn = new SchemaColumn();
						sColumn.Name = "PERFVAL";
						sColumn.CommonID = "Value";
						sColumn.DataType = "F";
						sColumn.ParentObject = newSchemaTable;
						sColumn.Length = 0;
						sColumn.UseSearchOrder = 0;
						sColumn.ShowSearchOrder = 0;
						sColumn.DefaultValue = "";

						sColumn.HasCheckConstraint = false;																		newSchemaTable.Columns.Add("PERFVAL", sColumn);

						sColumn = new SchemaColumn();
						sColumn.Name = "HISTKEY";
						sColumn.CommonID = "WorkOrder";
						sColumn.DataType = "I";
						sColumn.ParentObject = newSchemaTable;
						sColumn.Length = 0;
						sColumn.UseSearchOrder = 0;
						sColumn.ShowSearchOrder = 0;
						sColumn.DefaultValue = "1";

						sColumn.HasCheckConstraint = false;
						sColumn.FKey = "WorkManagement.HISTORY";
						sColumn.FKeyAsCommonID = "WorkManagement.WorkOrder";
						sColumn.FKeyColName = "HISTKEY";
						newSchemaTable.Columns.Add("HISTKEY", sColumn);
						#endregion
						
						m_SchemaTable = newSchemaTable;
					}	// if
				}	// lock
			}	// if

			oTable = m_SchemaTable;

			return result;
		}	// GetSchemaTable

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result returnResult = Result.Success;
			oTable = null;

			returnResult = GetSchemaTable(out oTable);

			if (returnResult.IsSuccess)
			{
				returnResult = this.AppendParentClassColumnsToSchema(ref oTable);
			}	// if

			return returnResult;
		}	// GetTheSchemaTable

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result returnResult = Result.Success;

			if (oFKRelationships.ContainsKey("FK_HISTPERF_PERFKEY1") == false)
			{
				CRelation cRelation = new CRelation();
				cRelation.Name = "FK_HISTPERF_PERFKEY";
				cRelation.FromProdFamAndTable = "AssetManagement.HISTPERF";
				cRelation.FromKey = "PERFKEY";
				cRelation.ToProdFamAndTable = "AssetManagement.COMPPERF";
				cRelation.ToKey = "PERFKEY";
				cRelation.CommonID = "HistoricalPerformanceIndicator";
				oFKRelationships.Add("FK_HISTPERF_PERFKEY1", cRelation);
			}	// if

			if (oFKRelationships.ContainsKey("FK_HISTPERF_HISTKEY1") == false)
			{
				CRelation cRelation = new CRelation();
				cRelation.Name = "FK_HISTPERF_HISTKEY";
				cRelation.FromProdFamAndTable = "AssetManagement.HISTPERF";
				cRelation.FromKey = "HISTKEY";
				cRelation.ToProdFamAndTable = "WorkManagement.HISTORY";
				cRelation.ToKey = "HISTKEY";
				cRelation.CommonID = "HistoricalPerformanceIndicators";
				oFKRelationships.Add("FK_HISTPERF_HISTKEY1", cRelation);
			}	// if

			return returnResult;
		}	// GetFKRelationships

		public override object GetDataValue(string name)
		{
			object value = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();

					value = _historicalPerformanceIndicatorBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name))
						this.LoadByKey();

					value = _historicalPerformanceIndicatorBaseData.ADDDTTM;
					break;
				case "HISTKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();

					value = _historicalPerformanceIndicatorBaseData.HISTKEY;
					break;
				case "HISTPERFKEY":
					value = _historicalPerformanceIndicatorBaseData.HISTPERFKEY;
					break;
				case "MODBY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();

					value = _historicalPerformanceIndicatorBaseData.MODBY;
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name))
						this.LoadByKey();

					value = _historicalPerformanceIndicatorBaseData.MODDTTM;
					break;
				case "PERFKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();

					value = _historicalPerformanceIndicatorBaseData.PERFKEY;
					break;
				case "PERFVAL":
					if (this.CanAutoLoad(name))
						this.LoadByKey();

					value = _historicalPerformanceIndicatorBaseData.PERFVAL;
					break;
				case "READDTTM":
					if (this.CanAutoLoad(name))
						this.LoadByKey();

					value = _historicalPerformanceIndicatorBaseData.READDTTM;
					break;
				default :
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}	// GetDataValue

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();

					if (value is string)
					{
						if ((string)value != _historicalPerformanceIndicatorBaseData.ADDBY)
						{
							_historicalPerformanceIndicatorBaseData.SetDirty("ADDBY");
							_historicalPerformanceIndicatorBaseData.ADDBY = (string)value;
							this.InternalOnPropertyChanged("ADDBY", _historicalPerformanceIndicatorBaseData.ADDBY);
						}	// if

						if (IsEmptyValue(value))
							_historicalPerformanceIndicatorBaseData.SetNull("ADDBY");
						else
						{
							this._historicalPerformanceIndicatorBaseData.SetNotNull("ADDBY"); 
						}	// else
					}	// if 
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name))
						this.LoadByKey();

					if (value is DateTime)
					{
						if ((DateTime)value != _historicalPerformanceIndicatorBaseData.ADDDTTM)
						{
							_historicalPerformanceIndicatorBaseData.SetDirty("ADDDTTM");
							_historicalPerformanceIndicatorBaseData.ADDDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", _historicalPerformanceIndicatorBaseData.ADDDTTM);
						}	// if

						if (IsEmptyValue(value))
							_historicalPerformanceIndicatorBaseData.SetNull("ADDDTTM");
						else
						{
							this._historicalPerformanceIndicatorBaseData.SetNotNull("ADDDTTM"); 
						}	// else
					}	// if 
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "HISTKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();

					if (value is int)
					{
						if ((int)value != _historicalPerformanceIndicatorBaseData.HISTKEY)
						{
							_historicalPerformanceIndicatorBaseData.SetDirty("HISTKEY");
							_historicalPerformanceIndicatorBaseData.HISTKEY = (int)value;
							this.InternalOnPropertyChanged("HISTKEY", _historicalPerformanceIndicatorBaseData.HISTKEY);
						}	// if

						if (IsEmptyValue(value))
							_historicalPerformanceIndicatorBaseData.SetNull("HISTKEY");
						else
						{
							this._historicalPerformanceIndicatorBaseData.SetNotNull("HISTKEY"); 
						}	// else
					}	// if 
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "HISTPERFKEY":
					if (value is int)
					{
						if ((int)value != _historicalPerformanceIndicatorBaseData.HISTPERFKEY)
						{
							_historicalPerformanceIndicatorBaseData.SetDirty("HISTPERFKEY");

							this.IsValid = false;
							this.IsLoaded = false;
							_historicalPerformanceIndicatorBaseData.HISTPERFKEY = (int)value;
							this.NotifyParent();

							this.InternalOnPropertyChanged("HISTPERFKEY", _historicalPerformanceIndicatorBaseData.HISTPERFKEY);
						}	// if

						if (IsEmptyValue(value))
							_historicalPerformanceIndicatorBaseData.SetNull("HISTPERFKEY");
						else
						{
							this._historicalPerformanceIndicatorBaseData.SetNotNull("HISTPERFKEY"); 
						}	// else
					}	// if 
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "MODBY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();

					if (value is string)
					{
						if ((string)value != _historicalPerformanceIndicatorBaseData.MODBY)
						{
							_historicalPerformanceIndicatorBaseData.SetDirty("MODBY");
							_historicalPerformanceIndicatorBaseData.MODBY = (string)value;
							this.InternalOnPropertyChanged("MODBY", _historicalPerformanceIndicatorBaseData.MODBY);
						}	// if

						if (IsEmptyValue(value))
							_historicalPerformanceIndicatorBaseData.SetNull("MODBY");
						else
						{
							this._historicalPerformanceIndicatorBaseData.SetNotNull("MODBY"); 
						}	// else
					}	// if 
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name))
						this.LoadByKey();

					if (value is DateTime)
					{
						if ((DateTime)value != _historicalPerformanceIndicatorBaseData.MODDTTM)
						{
							_historicalPerformanceIndicatorBaseData.SetDirty("MODDTTM");
							_historicalPerformanceIndicatorBaseData.MODDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", _historicalPerformanceIndicatorBaseData.MODDTTM);
						}	// if

						if (IsEmptyValue(value))
							_historicalPerformanceIndicatorBaseData.SetNull("MODDTTM");
						else
						{
							this._historicalPerformanceIndicatorBaseData.SetNotNull("MODDTTM"); 
						}	// else
					}	// if 
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "PERFKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();

					if (value is int)
					{
						if ((int)value != _historicalPerformanceIndicatorBaseData.PERFKEY)
						{
							_historicalPerformanceIndicatorBaseData.SetDirty("PERFKEY");
							_historicalPerformanceIndicatorBaseData.PERFKEY = (int)value;
							this.InternalOnPropertyChanged("PERFKEY", _historicalPerformanceIndicatorBaseData.PERFKEY);
						}	// if

						if (IsEmptyValue(value))
							_historicalPerformanceIndicatorBaseData.SetNull("PERFKEY");
						else
						{
							this._historicalPerformanceIndicatorBaseData.SetNotNull("PERFKEY"); 
						}	// else
					}	// if 
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "PERFVAL":
					if (this.CanAutoLoad(name))
						this.LoadByKey();

					if (value is Double)
					{
						if ((Double)value != _historicalPerformanceIndicatorBaseData.PERFVAL)
						{
							_historicalPerformanceIndicatorBaseData.SetDirty("PERFVAL");
							_historicalPerformanceIndicatorBaseData.PERFVAL = (Double)value;
							this.InternalOnPropertyChanged("PERFVAL", _historicalPerformanceIndicatorBaseData.PERFVAL);
						}	// if

						if (IsEmptyValue(value))
							_historicalPerformanceIndicatorBaseData.SetNull("PERFVAL");
						else
						{
							this._historicalPerformanceIndicatorBaseData.SetNotNull("PERFVAL"); 
						}	// else
					}	// if 
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					break;
				case "READDTTM":
					if (this.CanAutoLoad(name))
						this.LoadByKey();

					if (value is DateTime)
					{
						if ((DateTime)value != _historicalPerformanceIndicatorBaseData.READDTTM)
						{
							_historicalPerformanceIndicatorBaseData.SetDirty("READDTTM");
							_historicalPerformanceIndicatorBaseData.READDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("READDTTM", _historicalPerformanceIndicatorBaseData.READDTTM);
						}	// if

						if (IsEmptyValue(value))
							_historicalPerformanceIndicatorBaseData.SetNull("READDTTM");
						else
						{
							this._historicalPerformanceIndicatorBaseData.SetNotNull("READDTTM"); 
						}	// else
					}	// if 
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}	// switch
			return result;
		}	// SetDataValue

        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._historicalPerformanceIndicatorBaseData;
			}	// IComponentData UnderlyingDataStore - Get
		}	// UnderlyingDataStore

		/// <summary>
		/// Validates the component for integrity.
		/// </summary>
		/// <returns>The result of the validation.</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result accResult = Result.Success;
	
			result = base.CheckAllRequired();
		
			if (this.IsNull("HISTPERFKEY") && this.ComponentStatus != ComponentProcessStatus.Adding)
			{
				result = result.Add(new Result(1228001, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", "PerformanceHistoryKey", "HistoricalPerformanceIndicator")));
		}	// if
	
			return result;
		}	// CheckAllRequired

		/// <summary>
		/// Verify if the required parent entities of the current instance exist.
		/// </summary>
		/// <returns>The result of the validation.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result accResult = Result.Success;

			result = base.CheckChildrenInDatabase();
			if (this.PerformanceKey != null)
			{
				accResult = this.PerformanceKey.CheckInDatabase();
				if (!accResult.IsSuccess)
				{
					result = result.Add(new Result(1228002, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "PerformanceKey")));
					result = result.Add(accResult);
				}	// if
				else if(this.IsDirty("PERFKEY") && !this.PerformanceKey.IsEffective && this.PerformanceKey.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "PerformanceKey")));
				}	// else if
				else
				{
					this.PerformanceKey = this.PerformanceKey; // reset the property
				}	// else
			}	// if
			if (this.WorkOrder != null)
			{
				accResult = this.WorkOrder.CheckInDatabase();
				if (!accResult.IsSuccess)
				{
					result = result.Add(new Result(1228000, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "WorkOrder")));
					result = result.Add(accResult);
				}	// if
				else if(this.IsDirty("HISTKEY") && !this.WorkOrder.IsEffective && this.WorkOrder.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "WorkOrder")));
				}	// else if
				else
				{
					this.WorkOrder = this.WorkOrder; // reset the property
				}	// else
			}	// if

			return result;
		}	// CheckChildrenInDatabase

		/// <summary>
		/// Restores the object to a default state.
		/// </summary>
		public override void SetDefaultValues()
		{
			this._historicalPerformanceIndicatorBaseData.ADDBY = NullDefault.StringDefault;
			this._historicalPerformanceIndicatorBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._historicalPerformanceIndicatorBaseData.HISTKEY = NullDefault.IntDefault;
			this._historicalPerformanceIndicatorBaseData.HISTPERFKEY = NullDefault.IntDefault;
			this._historicalPerformanceIndicatorBaseData.MODBY = NullDefault.StringDefault;
			this._historicalPerformanceIndicatorBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._historicalPerformanceIndicatorBaseData.PERFKEY = NullDefault.IntDefault;
			this._historicalPerformanceIndicatorBaseData.PERFVAL = NullDefault.DoubleDefault;
			this._historicalPerformanceIndicatorBaseData.READDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}	// SetDefaultValues
	}	// HistoricalPerformanceIndicatorBase
}	// Welririx.AssetManagement
