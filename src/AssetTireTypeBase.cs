using System;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Rules;
using Welririx.Core.Utilities;
using Welririx.Core.Utilities.Caching;
using static Welririx.Core.ComponentCode;
using Welririx.Core.Resources;
using Welririx.BackgroundJob.Exceptions;
using Welririx.Logging;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// This is the Business Service base class for the  AssetTireType domain.
	/// </summary>
	[GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AssetTireTypeBase : ComponentCode, IAssetTireTypeBase
	{
		#region Static Members

		#region Static Data Memebers
		private static object m_SchemaTableSync = new Object();
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		#endregion

		#region GetSchemaTable
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result lResult = Result.Success;

			// Lock the static schema table
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					// Check again... it may have changed since the lock...
					if (m_SchemaTable == null)
					{
						// Setup the new SchemaTable
						oTable = new SchemaTable();
						oTable.Name = "ASSETTIRETYPE";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "AssetTireType";
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.AssetTireType";
						oTable.TableType = (TableType.Table   |  TableType.Table  |  TableType.Table);

						// Setup the SchemaColumns
						SchemaColumn lColumn = null;

						lColumn = new SchemaColumn();
						lColumn.Name = "ADDBY"; 
						lColumn.CommonID = "AddedBy"; 
						lColumn.DataType = "V"; 
						lColumn.ParentObject = oTable;
						lColumn.Length = (short)30;
						lColumn.UseSearchOrder = (short)0;
						lColumn.ShowSearchOrder = (short)0;
						lColumn.DefaultValue = "";
						lColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", lColumn);
						lColumn = new SchemaColumn();
						lColumn.Name = "ADDDTTM"; 
						lColumn.CommonID = "AddedDateTime"; 
						lColumn.DataType = "T"; 
						lColumn.ParentObject = oTable;
						lColumn.Length = (short)0;
						lColumn.UseSearchOrder = (short)0;
						lColumn.ShowSearchOrder = (short)0;
						lColumn.DefaultValue = "GETDATE()";
						lColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", lColumn);
						lColumn = new SchemaColumn();
						lColumn.Name = "CODE"; 
						lColumn.CommonID = "Code"; 
						lColumn.DataType = "V"; 
						lColumn.ParentObject = oTable;
						lColumn.Length = (short)10;
						lColumn.UseSearchOrder = (short)1;
						lColumn.ShowSearchOrder = (short)1;
						lColumn.DefaultValue = "";
						lColumn.HasCheckConstraint = false;
						lColumn.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", lColumn);
						lColumn = new SchemaColumn();
						lColumn.Name = "DESCRIPT"; 
						lColumn.CommonID = "Description"; 
						lColumn.DataType = "V"; 
						lColumn.ParentObject = oTable;
						lColumn.Length = (short)300;
						lColumn.UseSearchOrder = (short)2;
						lColumn.ShowSearchOrder = (short)2;
						lColumn.DefaultValue = "";
						lColumn.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", lColumn);
						lColumn = new SchemaColumn();
						lColumn.Name = "EFFDATE"; 
						lColumn.CommonID = "EffectiveDate"; 
						lColumn.DataType = "T"; 
						lColumn.ParentObject = oTable;
						lColumn.Length = (short)0;
						lColumn.UseSearchOrder = (short)0;
						lColumn.ShowSearchOrder = (short)3;
						lColumn.DefaultValue = "";
						lColumn.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", lColumn);
						lColumn = new SchemaColumn();
						lColumn.Name = "EXPDATE"; 
						lColumn.CommonID = "ExpireDate"; 
						lColumn.DataType = "T"; 
						lColumn.ParentObject = oTable;
						lColumn.Length = (short)0;
						lColumn.UseSearchOrder = (short)0;
						lColumn.ShowSearchOrder = (short)4;
						lColumn.DefaultValue = "";
						lColumn.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", lColumn);
						lColumn = new SchemaColumn();
						lColumn.Name = "MODBY"; 
						lColumn.CommonID = "LastModifiedBy"; 
						lColumn.DataType = "V"; 
						lColumn.ParentObject = oTable;
						lColumn.Length = (short)30;
						lColumn.UseSearchOrder = (short)0;
						lColumn.ShowSearchOrder = (short)0;
						lColumn.DefaultValue = "";
						lColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", lColumn);
						lColumn = new SchemaColumn();
						lColumn.Name = "MODDTTM"; 
						lColumn.CommonID = "LastModifiedDateTime"; 
						lColumn.DataType = "T"; 
						lColumn.ParentObject = oTable;
						lColumn.Length = (short)0;
						lColumn.UseSearchOrder = (short)0;
						lColumn.ShowSearchOrder = (short)0;
						lColumn.DefaultValue = "";
						lColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", lColumn);
		
						// Set the static reference
						m_SchemaTable = oTable;
					}
			
				}
			}
			oTable = m_SchemaTable;
			return lResult;
		}
		#endregion

		#region GetTheSchemaTable
		/// <summary>
		/// Method to get the schema table for this ...Code component,
		/// with the parent class columns appended to it.
		/// </summary>
		/// <param name="oTable"> The schema object of this component.</param>
		/// <returns></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result lResult = Result.Success;
			
			// Get the schema of this component first
			oTable = null;
			lResult = GetSchemaTable(out oTable);

			if (lResult.IsSuccess)
			{
				// Now, append the parents columns to this schema too.
				lResult = AppendParentClassColumnsToSchema(ref oTable);
			}

			return lResult;
		}
		#endregion
		
		#region GetFKRelationships
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result lResult = Result.Success;
			return lResult;
		}
		#endregion

        #region GetTableNameOfChildCollection
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }
        #endregion

		#endregion

		#region Public Data Class

		/// <summary>
		/// Serializeable data used to store our domain class properties internally
		/// </summary>
		[Serializable]
		[GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class AssetTireTypeBaseData : ComponentCodeData<AssetTireTypeBase.AssetTireTypeBaseData>, IComponentCodeData
		{
			#region Constructor
			public AssetTireTypeBaseData() : base(8) {}

			#endregion

			#region Copy
			protected override void Copy(AssetTireTypeBase.AssetTireTypeBaseData from,
				AssetTireTypeBase.AssetTireTypeBaseData to)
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
			#endregion

			#region IComponentCodeData Members
			#region ADDDTTM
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
			#endregion

			#region ADDBY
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
			#endregion

			#region MODBY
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
			#endregion

			#region MODDTTM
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
			#endregion

			#region EFFDATE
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
			#endregion

			#region EXPDATE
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
			#endregion

			#region CODE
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
			#endregion

			#region DESCRIPT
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
			#endregion
			#endregion

			#region GetColumnIndex
			public override int GetColumnIndex(string name)
			{
				int iResult = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
					{
						iResult = 0;
						break;
					}

					case "ADDDTTM":
					{
						iResult = 1;
						break;
					}

					case "CODE":
					{
						iResult = 2;
						break;
					}

					case "DESCRIPT":
					{
						iResult = 3;
						break;
					}

					case "EFFDATE":
					{
						iResult = 4;
						break;
					}

					case "EXPDATE":
					{
						iResult = 5;
						break;
					}

					case "MODBY":
					{
						iResult = 6;
						break;
					}

					case "MODDTTM":
					{
						iResult = 7;
						break;
					}
				}

				return iResult;
			}
			#endregion
		}
		#endregion
		
		#region Internal Members

		private AssetTireTypeBaseData _assetTireTypeBaseData = new AssetTireTypeBaseData();

		#endregion

		#region Constructors
		/// <summary>
		/// Default constructor
		/// </summary>
		public AssetTireTypeBase()
		{
			Init("ASSETTIRETYPE", "AssetTireType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _assetTireTypeBaseData;

			SetDefaultValues();
		}

		public AssetTireTypeBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			Init("ASSETTIRETYPE", "AssetTireType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _assetTireTypeBaseData;

			SetDefaultValues();
		}

		#endregion

		#region public \ override methods

		#region SetDefaultValues
		public override void SetDefaultValues()
		{          
  			_assetTireTypeBaseData.ADDBY = NullDefault.StringDefault;
			_assetTireTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetTireTypeBaseData.CODE = NullDefault.StringDefault;
			_assetTireTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_assetTireTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_assetTireTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_assetTireTypeBaseData.MODBY = NullDefault.StringDefault;
			_assetTireTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion

		#region IsEffective
		public override bool IsEffective
		{
			get
			{
				if ((ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date) 
					&& (EffectiveDate == NullDefault.DateTimeDefault ||EffectiveDate.Date <= DateTime.Now.Date) )
				{
					return true;
				}
 
				return false;
			}
		}

		#endregion

		#region SystemLicense
		public override string SystemLicense
		{
			get
			{
				return "Asset Management";
			}
		}
		#endregion

		#region UnderlyingDataStore
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _assetTireTypeBaseData;
			}
		}
		#endregion

		#region GetDataValue
		public override object GetDataValue(string name)
		{
			object oResult = null;

			switch(name.ToUpper())
			{
				case "ADDBY":
				{
 					if (CanAutoLoad(name)) 
						LoadByKey();

					oResult = this._assetTireTypeBaseData.ADDBY;		
					break;
				}

				case "ADDDTTM":
				{
 					if (CanAutoLoad(name)) 
						LoadByKey();

					oResult = this._assetTireTypeBaseData.ADDDTTM;		
					break;
				}

				case "CODE":
				{
					oResult = this._assetTireTypeBaseData.CODE;		
					break;
				}

				case "DESCRIPT":
				{
 					if (CanAutoLoad(name)) 
						LoadByKey();

					oResult = this._assetTireTypeBaseData.DESCRIPT;		
					break;
				}

				case "EFFDATE":
				{
 					if (CanAutoLoad(name)) 
						LoadByKey();

					oResult = this._assetTireTypeBaseData.EFFDATE;		
					break;
				}

				case "EXPDATE":
				{
 					if (CanAutoLoad(name)) 
						LoadByKey();

					oResult = this._assetTireTypeBaseData.EXPDATE;		
					break;
				}

				case "MODBY":
				{
 					if (CanAutoLoad(name)) 
						LoadByKey();

					oResult = this._assetTireTypeBaseData.MODBY;		
					break;
				}

				case "MODDTTM":
				{
 					if (CanAutoLoad(name)) 
						LoadByKey();

					oResult = this._assetTireTypeBaseData.MODDTTM;		
					break;
				}


				default:
				{
					oResult = base.GetDataValue(name);
					break;
				}

			}

			return oResult;
		}
		#endregion

		#region SetDataValue
		public override Result SetDataValue(string name, object value)
		{
			Result lResult = Result.Success;

			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();

 					if (value is String) 
					{
						if ((((String) value)) != this._assetTireTypeBaseData.ADDBY)
						{
							this._assetTireTypeBaseData.SetDirty("ADDBY");
							this._assetTireTypeBaseData.ADDBY = (String) value;
							InternalOnPropertyChanged("ADDBY", this._assetTireTypeBaseData.ADDBY);
						}
 					    if (IsEmptyValue(value))
						{
							this._assetTireTypeBaseData.SetNull("ADDBY");
						}
						else
						{
							this._assetTireTypeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						lResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value) }));
					}

					break;
				}

				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();

 					if (value is DateTime) 
					{
						if ((((DateTime) value)) != this._assetTireTypeBaseData.ADDDTTM)
						{
							this._assetTireTypeBaseData.SetDirty("ADDDTTM");
							this._assetTireTypeBaseData.ADDDTTM = (DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", this._assetTireTypeBaseData.ADDDTTM);
						}
 					    if (IsEmptyValue(value))
						{
							this._assetTireTypeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							this._assetTireTypeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						lResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value) }));
					}

					break;
				}

				case "CODE":
				{
 					if (value is String) 
					{
						if ((((String) value)) != this._assetTireTypeBaseData.CODE)
						{
							this._assetTireTypeBaseData.SetDirty("CODE");

							//
							//******************************** Start Block **********************************
							//
							if (!IsManualInProgress(ManualInternal.SetDataValueCode)) 
							{
								IsValid = false;
								IsLoaded = false; 
							}
							//
							//********************************** End Block **********************************
							//

							this._assetTireTypeBaseData.CODE = (String) value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", this._assetTireTypeBaseData.CODE);
						}
 					    if (IsEmptyValue(value))
						{
							this._assetTireTypeBaseData.SetNull("CODE");
						}
						else
						{
							this._assetTireTypeBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						lResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value) }));
					}

 					break;
				 }

				case "DESCRIPT":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();

 					if (value is String) 
					{
						if ((((String) value)) != this._assetTireTypeBaseData.DESCRIPT)
						{
							this._assetTireTypeBaseData.SetDirty("DESCRIPT");
							this._assetTireTypeBaseData.DESCRIPT = (String) value;
							InternalOnPropertyChanged("DESCRIPT", this._assetTireTypeBaseData.DESCRIPT);
						}
 					    if (IsEmptyValue(value))
						{
							this._assetTireTypeBaseData.SetNull("DESCRIPT");
						}
						else
						{
							this._assetTireTypeBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						lResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value) }));
					}

					break;
				}

				case "EFFDATE":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();

 					if (value is DateTime) 
					{
						if ((((DateTime) value)) != this._assetTireTypeBaseData.EFFDATE)
						{
							this._assetTireTypeBaseData.SetDirty("EFFDATE");
							this._assetTireTypeBaseData.EFFDATE = (DateTime) value;
							InternalOnPropertyChanged("EFFDATE", this._assetTireTypeBaseData.EFFDATE);
						}
 					    if (IsEmptyValue(value))
						{
							this._assetTireTypeBaseData.SetNull("EFFDATE");
						}
						else
						{
							this._assetTireTypeBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						lResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value) }));
					}

					break;
				}

				case "EXPDATE":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();

 					if (value is DateTime) 
					{
						if ((((DateTime) value)) != this._assetTireTypeBaseData.EXPDATE)
						{
							this._assetTireTypeBaseData.SetDirty("EXPDATE");
							this._assetTireTypeBaseData.EXPDATE = (DateTime) value;
							InternalOnPropertyChanged("EXPDATE", this._assetTireTypeBaseData.EXPDATE);
						}
 					    if (IsEmptyValue(value))
						{
							this._assetTireTypeBaseData.SetNull("EXPDATE");
						}
						else
						{
							this._assetTireTypeBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						lResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value) }));
					}

					break;
				}

				case "MODBY":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();

 					if (value is String) 
					{
						if ((((String) value)) != this._assetTireTypeBaseData.MODBY)
						{
							this._assetTireTypeBaseData.SetDirty("MODBY");
							this._assetTireTypeBaseData.MODBY = (String) value;
							InternalOnPropertyChanged("MODBY", this._assetTireTypeBaseData.MODBY);
						}
 					    if (IsEmptyValue(value))
						{
							this._assetTireTypeBaseData.SetNull("MODBY");
						}
						else
						{
							this._assetTireTypeBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						lResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value) }));
					}

					break;
				}

				case "MODDTTM":
				{
					if (CanAutoLoad(name)) 
						LoadByKey();

 					if (value is DateTime) 
					{
						if ((((DateTime) value)) != this._assetTireTypeBaseData.MODDTTM)
						{
							this._assetTireTypeBaseData.SetDirty("MODDTTM");
							this._assetTireTypeBaseData.MODDTTM = (DateTime) value;
							InternalOnPropertyChanged("MODDTTM", this._assetTireTypeBaseData.MODDTTM);
						}
 					    if (IsEmptyValue(value))
						{
							this._assetTireTypeBaseData.SetNull("MODDTTM");
						}
						else
						{
							this._assetTireTypeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						lResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value) }));
					}

					break;
				}


				default:
				{
					lResult = base.SetDataValue(name, value);
					break;
				}
			}

			return lResult;
		}
		#endregion
        
		#region CheckAllRequired
		protected override Result CheckAllRequired()
		{
			Result lResult = Result.Success;

			lResult = base.CheckAllRequired();
			return lResult;
		}
		#endregion

		#region CheckChildrenInDatabase
		protected override Result CheckChildrenInDatabase()
		{
			Result lResult = Result.Success;

			lResult = base.CheckChildrenInDatabase();
			return lResult;
		}
		#endregion

		#endregion
	}
}
