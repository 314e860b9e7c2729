using System;
using System.Linq;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
	/// --------------------------------------------------------------------------
	/// <summary>
	/// Service request map to asset positions
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public abstract class AssetPositionBase : Welririx.Core.Business.Component, Welririx.AssetManagement.IAssetPositionBase
	{
		private AssetPositionBaseData _assetPositionBaseData = new AssetPositionBaseData();
		
		private static object m_SchemaTableSync = new object();
		protected static SchemaTable m_SchemaTable = null;
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
		public class AssetPositionBaseData : ComponentData<AssetPositionBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			/// <summary>
			/// Address Classification
			/// </summary>
			public int ADDRKEY;
			/// <summary>
			/// Unique key
			/// </summary>
			public int ASSETPOSITIONKEY;
			/// <summary>
			/// Compound type
			/// </summary>
			public int COMPTYPE;
			public string MODBY;
			public DateTime MODDTTM;
			/// <summary>
			/// Positions
			/// </summary>
			public int POSITIONS;
			
			public AssetPositionBaseData() : base(8) {}
			
			protected override void Copy(AssetPositionBaseData from, AssetPositionBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ADDRKEY = from.ADDRKEY;
				to.ASSETPOSITIONKEY = from.ASSETPOSITIONKEY;
				to.COMPTYPE = from.COMPTYPE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.POSITIONS = from.POSITIONS;
			}
			
			public override int GetColumnIndex(string name) 
			{
				int iIndex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":	iIndex = 0; break;
					case "ADDDTTM":	iIndex = 1; break;
					case "ADDRKEY":	iIndex = 2; break;
					case "ASSETPOSITIONKEY":	iIndex = 3; break;
					case "COMPTYPE":	iIndex = 4; break;
					case "MODBY":	iIndex = 5; break;
					case "MODDTTM":	iIndex = 6; break;
					case "POSITIONS":	iIndex = 7; break;
				}
				return iIndex;
			}
		}
		
		// constructors
		public AssetPositionBase() : base()
		{
			m_sTableName = "ASSETPOSITION";
			KeyColumns.Add(new DBRef(m_sTableName, "ASSETPOSITIONKEY"));
			SetDefaultValues();
		}
		public AssetPositionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "ASSETPOSITION";
			KeyColumns.Add(new DBRef(m_sTableName, "ASSETPOSITIONKEY"));
			SetDefaultValues();
		}
		/// <summary>
		/// Address Classification
		/// </summary>
		public virtual int AddressKey
		{
			get
			{
				if (CanAutoLoad("ADDRKEY"))
					LoadByKey();
				return _assetPositionBaseData.ADDRKEY;
			}
			set
			{
				if (CanAutoLoad("ADDRKEY"))
					LoadByKey();
				bool bChanged = false;
				if (_assetPositionBaseData.ADDRKEY != (int)value)
				{
					_assetPositionBaseData.SetDirty("ADDRKEY");
					bChanged = true;
				}
				if (Component.IsEmptyValue((object)value))
				{
					_assetPositionBaseData.SetNull("ADDRKEY");
					_assetPositionBaseData.ADDRKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetPositionBaseData.SetNotNull("ADDRKEY");
					_assetPositionBaseData.ADDRKEY = value;
				}
				if (bChanged)
					InternalOnPropertyChanged("ADDRKEY", _assetPositionBaseData.ADDRKEY);
			}
		}
		/// <summary>
		/// Unique key
		/// </summary>
		public virtual int AssetPositionKey
		{
			get
			{
				return _assetPositionBaseData.ASSETPOSITIONKEY;
			}
			set
			{
				bool bParentChange = false;
				bool bChanged = false;
				if (_assetPositionBaseData.ASSETPOSITIONKEY != (int)value)
				{
					_assetPositionBaseData.SetDirty("ASSETPOSITIONKEY");
					bChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bParentChange = true;
				}
				if (Component.IsEmptyValue((object)value))
				{
					_assetPositionBaseData.SetNull("ASSETPOSITIONKEY");
					_assetPositionBaseData.ASSETPOSITIONKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetPositionBaseData.SetNotNull("ASSETPOSITIONKEY");
					_assetPositionBaseData.ASSETPOSITIONKEY = value;
				}
				if (bParentChange)
				{
					NotifyParent();
				}
				if (bChanged)
					InternalOnPropertyChanged("ASSETPOSITIONKEY", _assetPositionBaseData.ASSETPOSITIONKEY);
			}
		}
		/// <summary>
		/// Compound type
		/// </summary>
		public virtual int AssetType
		{
			get
			{
				if (CanAutoLoad("COMPTYPE"))
					LoadByKey();
				return _assetPositionBaseData.COMPTYPE;
			}
			set
			{
				if (CanAutoLoad("COMPTYPE"))
					LoadByKey();
				bool bChanged = false;
				if (_assetPositionBaseData.COMPTYPE != (int)value)
				{
					_assetPositionBaseData.SetDirty("COMPTYPE");
					bChanged = true;
				}
				if (Component.IsEmptyValue((object)value))
				{
					_assetPositionBaseData.SetNull("COMPTYPE");
					_assetPositionBaseData.COMPTYPE = NullDefault.IntDefault;
				}
				else
				{
					_assetPositionBaseData.SetNotNull("COMPTYPE");
					_assetPositionBaseData.COMPTYPE = value;
				}
				if (bChanged)
					InternalOnPropertyChanged("COMPTYPE", _assetPositionBaseData.COMPTYPE);
			}
		}
		/// <summary>
		/// Positions
		/// </summary>
		public virtual int Positions
		{
			get
			{
				if (CanAutoLoad("POSITIONS"))
					LoadByKey();
				return _assetPositionBaseData.POSITIONS;
			}
			set
			{
				if (CanAutoLoad("POSITIONS"))
					LoadByKey();
				bool bChanged = false;
				if (_assetPositionBaseData.POSITIONS != (int)value)
				{
					_assetPositionBaseData.SetDirty("POSITIONS");
					bChanged = true;
				}
				if (Component.IsEmptyValue((object)value))
				{
					_assetPositionBaseData.SetNull("POSITIONS");
					_assetPositionBaseData.POSITIONS = NullDefault.IntDefault;
				}
				else
				{
					_assetPositionBaseData.SetNotNull("POSITIONS");
					_assetPositionBaseData.POSITIONS = value;
				}
				if (bChanged)
					InternalOnPropertyChanged("POSITIONS", _assetPositionBaseData.POSITIONS);
			}
		}
		public override string SystemLicense { get { return "Asset Management";	} } 
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			result = base.CheckAllRequired();
			if (IsNull("ADDRKEY"))
				result = result.Add(new Result(4610000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"AddressKey", "AssetPosition"})));
			if (IsNull("ASSETPOSITIONKEY") && this.ComponentStatus != ComponentProcessStatus.Adding)
				result = result.Add(new Result(4610001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"AssetPositionKey", "AssetPosition"})));
			if (IsNull("COMPTYPE"))
				result = result.Add(new Result(4610002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"AssetType", "AssetPosition"})));
			if (IsNull("POSITIONS"))
				result = result.Add(new Result(4610003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"Positions", "AssetPosition"})));
			return result;
		}
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			result = base.CheckChildrenInDatabase();
			return result;
		}
		public override object GetDataValue(string name)
		{
			object oRet = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					oRet = _assetPositionBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					oRet = _assetPositionBaseData.ADDDTTM;
					break;
				}
				case "ADDRKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					oRet = _assetPositionBaseData.ADDRKEY;
					break;
				}
				case "ASSETPOSITIONKEY":
				{
					oRet = _assetPositionBaseData.ASSETPOSITIONKEY;
					break;
				}
				case "COMPTYPE":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					oRet = _assetPositionBaseData.COMPTYPE;
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					oRet = _assetPositionBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					oRet = _assetPositionBaseData.MODDTTM;
					break;
				}
				case "POSITIONS":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					oRet = _assetPositionBaseData.POSITIONS;
					break;
				}
				default:
				{
					oRet = base.GetDataValue(name);
					break;
				}
			}
			return oRet;
		}
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore { get { return _assetPositionBaseData; } }
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			return result;
		}
		
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if (m_SchemaTable == null)
			{
				bool bLockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(m_SchemaTableSync, ref bLockTaken);
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "ASSETPOSITION";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "AssetPosition";
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.AssetPosition";
						oTable.TableType = TableType.Table;
						SchemaColumn oCol_ADDBY = new SchemaColumn();
						oCol_ADDBY.Name = "ADDBY";
						oCol_ADDBY.CommonID = "AddedBy";
						oCol_ADDBY.DataType = "V";
						oCol_ADDBY.ParentObject = oTable;
						oCol_ADDBY.Length = 30;
						oCol_ADDBY.UseSearchOrder = 0;
						oCol_ADDBY.ShowSearchOrder = 0;
						oCol_ADDBY.DefaultValue = "";
						oCol_ADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oCol_ADDBY);
						SchemaColumn oCol_ADDDTTM = new SchemaColumn();
						oCol_ADDDTTM.Name = "ADDDTTM";
						oCol_ADDDTTM.CommonID = "AddedDateTime";
						oCol_ADDDTTM.DataType = "T";
						oCol_ADDDTTM.ParentObject = oTable;
						oCol_ADDDTTM.Length = 0;
						oCol_ADDDTTM.UseSearchOrder = 0;
						oCol_ADDDTTM.ShowSearchOrder = 0;
						oCol_ADDDTTM.DefaultValue = "GETDATE()";
						oCol_ADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oCol_ADDDTTM);
						SchemaColumn oCol_ADDRKEY = new SchemaColumn();
						oCol_ADDRKEY.Name = "ADDRKEY";
						oCol_ADDRKEY.CommonID = "AddressKey";
						oCol_ADDRKEY.DataType = "I";
						oCol_ADDRKEY.ParentObject = oTable;
						oCol_ADDRKEY.Length = 0;
						oCol_ADDRKEY.UseSearchOrder = 0;
						oCol_ADDRKEY.ShowSearchOrder = 0;
						oCol_ADDRKEY.DefaultValue = "1";
						oCol_ADDRKEY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDRKEY", oCol_ADDRKEY);
						SchemaColumn oCol_ASSETPOSITIONKEY = new SchemaColumn();
						oCol_ASSETPOSITIONKEY.Name = "ASSETPOSITIONKEY";
						oCol_ASSETPOSITIONKEY.CommonID = "AssetPositionKey";
						oCol_ASSETPOSITIONKEY.DataType = "I";
						oCol_ASSETPOSITIONKEY.ParentObject = oTable;
						oCol_ASSETPOSITIONKEY.Length = 0;
						oCol_ASSETPOSITIONKEY.UseSearchOrder = 0;
						oCol_ASSETPOSITIONKEY.ShowSearchOrder = 0;
						oCol_ASSETPOSITIONKEY.DefaultValue = "";
						oCol_ASSETPOSITIONKEY.HasCheckConstraint = false;
						oCol_ASSETPOSITIONKEY.Key = "PRIMARY";
						oCol_ASSETPOSITIONKEY.RefTable = "ZEQ_ASSETPOSITION";
						oTable.PrimaryKeyColl.Add("ASSETPOSITIONKEY");
						oTable.Columns.Add("ASSETPOSITIONKEY", oCol_ASSETPOSITIONKEY);
						SchemaColumn oCol_COMPTYPE = new SchemaColumn();
						oCol_COMPTYPE.Name = "COMPTYPE";
						oCol_COMPTYPE.CommonID = "AssetType";
						oCol_COMPTYPE.DataType = "I";
						oCol_COMPTYPE.ParentObject = oTable;
						oCol_COMPTYPE.Length = 0;
						oCol_COMPTYPE.UseSearchOrder = 0;
						oCol_COMPTYPE.ShowSearchOrder = 0;
						oCol_COMPTYPE.DefaultValue = "1";
						oCol_COMPTYPE.HasCheckConstraint = false;
						oTable.Columns.Add("COMPTYPE", oCol_COMPTYPE);
						SchemaColumn oCol_MODBY = new SchemaColumn();
						oCol_MODBY.Name = "MODBY";
						oCol_MODBY.CommonID = "LastModifiedBy";
						oCol_MODBY.DataType = "V";
						oCol_MODBY.ParentObject = oTable;
						oCol_MODBY.Length = 30;
						oCol_MODBY.UseSearchOrder = 0;
						oCol_MODBY.ShowSearchOrder = 0;
						oCol_MODBY.DefaultValue = "";
						oCol_MODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oCol_MODBY);
						SchemaColumn oCol_MODDTTM = new SchemaColumn();
						oCol_MODDTTM.Name = "MODDTTM";
						oCol_MODDTTM.CommonID = "LastModifiedDateTime";
						oCol_MODDTTM.DataType = "T";
						oCol_MODDTTM.ParentObject = oTable;
						oCol_MODDTTM.Length = 0;
						oCol_MODDTTM.UseSearchOrder = 0;
						oCol_MODDTTM.ShowSearchOrder = 0;
						oCol_MODDTTM.DefaultValue = "";
						oCol_MODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oCol_MODDTTM);
						SchemaColumn oCol_POSITIONS = new SchemaColumn();
						oCol_POSITIONS.Name = "POSITIONS";
						oCol_POSITIONS.CommonID = "Positions";
						oCol_POSITIONS.DataType = "I";
						oCol_POSITIONS.ParentObject = oTable;
						oCol_POSITIONS.Length = 0;
						oCol_POSITIONS.UseSearchOrder = 0;
						oCol_POSITIONS.ShowSearchOrder = 0;
						oCol_POSITIONS.DefaultValue = "";
						oCol_POSITIONS.HasCheckConstraint = false;
						oTable.Columns.Add("POSITIONS", oCol_POSITIONS);
						m_SchemaTable = oTable;
					}
				}
				finally
				{
					if (bLockTaken)
						System.Threading.Monitor.Exit(m_SchemaTableSync);
				}
			}
			oTable = m_SchemaTable;
			return result;
		}
		
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch (sFKCommonID)
			{
				default:
					return null;
			}
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess) result = base.AppendParentClassColumnsToSchema(ref oTable);
			return result;
		}
		public override void SetDefaultValues()
		{
			   _assetPositionBaseData.ADDBY = NullDefault.StringDefault;
			   _assetPositionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			   _assetPositionBaseData.ADDRKEY = 1;
			   _assetPositionBaseData.ASSETPOSITIONKEY = NullDefault.IntDefault;
			   _assetPositionBaseData.COMPTYPE = 1;
			   _assetPositionBaseData.MODBY = NullDefault.StringDefault;
			   _assetPositionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			   _assetPositionBaseData.POSITIONS = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _assetPositionBaseData.ADDBY)
						{
							_assetPositionBaseData.SetDirty("ADDBY");
							_assetPositionBaseData.ADDBY = ((string)value);
							InternalOnPropertyChanged("ADDBY", _assetPositionBaseData.ADDBY);
						}
						if (Component.IsEmptyValue((object)value))
							_assetPositionBaseData.SetNull("ADDBY");
						else 
							_assetPositionBaseData.SetNotNull("ADDBY");
					}
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _assetPositionBaseData.ADDDTTM)
						{
							_assetPositionBaseData.SetDirty("ADDDTTM");
							_assetPositionBaseData.ADDDTTM = ((DateTime)value);
							InternalOnPropertyChanged("ADDDTTM", _assetPositionBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue((object)value))
							_assetPositionBaseData.SetNull("ADDDTTM");
						else 
							_assetPositionBaseData.SetNotNull("ADDDTTM");
					}
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "ADDRKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _assetPositionBaseData.ADDRKEY)
						{
							_assetPositionBaseData.SetDirty("ADDRKEY");
							_assetPositionBaseData.ADDRKEY = ((int)value);
							InternalOnPropertyChanged("ADDRKEY", _assetPositionBaseData.ADDRKEY);
						}
						if (Component.IsEmptyValue((object)value))
							_assetPositionBaseData.SetNull("ADDRKEY");
						else 
							_assetPositionBaseData.SetNotNull("ADDRKEY");
					}
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					break;
				}
				case "ASSETPOSITIONKEY":
				{
					if (value is int)
					{
						if ((int)value != _assetPositionBaseData.ASSETPOSITIONKEY)
						{
							_assetPositionBaseData.SetDirty("ASSETPOSITIONKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_assetPositionBaseData.ASSETPOSITIONKEY = ((int)value);
							NotifyParent();
							InternalOnPropertyChanged("ASSETPOSITIONKEY", _assetPositionBaseData.ASSETPOSITIONKEY);
						}
						if (Component.IsEmptyValue((object)value))
							_assetPositionBaseData.SetNull("ASSETPOSITIONKEY");
						else 
							_assetPositionBaseData.SetNotNull("ASSETPOSITIONKEY");
					}
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					break;
				}
				case "COMPTYPE":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _assetPositionBaseData.COMPTYPE)
						{
							_assetPositionBaseData.SetDirty("COMPTYPE");
							_assetPositionBaseData.COMPTYPE = ((int)value);
							InternalOnPropertyChanged("COMPTYPE", _assetPositionBaseData.COMPTYPE);
						}
						if (Component.IsEmptyValue((object)value))
							_assetPositionBaseData.SetNull("COMPTYPE");
						else 
							_assetPositionBaseData.SetNotNull("COMPTYPE");
					}
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _assetPositionBaseData.MODBY)
						{
							_assetPositionBaseData.SetDirty("MODBY");
							_assetPositionBaseData.MODBY = ((string)value);
							InternalOnPropertyChanged("MODBY", _assetPositionBaseData.MODBY);
						}
						if (Component.IsEmptyValue((object)value))
							_assetPositionBaseData.SetNull("MODBY");
						else 
							_assetPositionBaseData.SetNotNull("MODBY");
					}
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _assetPositionBaseData.MODDTTM)
						{
							_assetPositionBaseData.SetDirty("MODDTTM");
							_assetPositionBaseData.MODDTTM = ((DateTime)value);
							InternalOnPropertyChanged("MODDTTM", _assetPositionBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue((object)value))
							_assetPositionBaseData.SetNull("MODDTTM");
						else 
							_assetPositionBaseData.SetNotNull("MODDTTM");
					}
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "POSITIONS":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _assetPositionBaseData.POSITIONS)
						{
							_assetPositionBaseData.SetDirty("POSITIONS");
							_assetPositionBaseData.POSITIONS = ((int)value);
							InternalOnPropertyChanged("POSITIONS", _assetPositionBaseData.POSITIONS);
						}
						if (Component.IsEmptyValue((object)value))
							_assetPositionBaseData.SetNull("POSITIONS");
						else 
							_assetPositionBaseData.SetNotNull("POSITIONS");
					}
					else
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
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
	}
}
