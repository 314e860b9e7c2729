using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Common.Interfaces;

namespace Welririx.AssetManagement
{
	#region Component Code

	#region AssetContactCapacityTypeBase

	/// <summary>
	/// AssetContactCapacityTypeBase provides all the application behaviour and data-independent functionality for
	/// AssetContactCapacityType.
	/// Application-specific code is added through the use of inheritance between the Main class components and their
	/// parent ancestor.
	/// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AssetContactCapacityTypeBase : ComponentCode, IAssetContactCapacityTypeBase
	{
		#region Auto-Properties

		#endregion

		#region Properties

		public override bool IsEffective
		{
			get {return ((ExpireDate.Equals(NullDefault.DateTimeDefault) || ExpireDate.Date >= DateTime.Now.Date) && (EffectiveDate.Equals(NullDefault.DateTimeDefault) || EffectiveDate.Date <= DateTime.Now.Date)); }
		}
     
		public override string SystemLicense
		{
			get { return "Asset Management"; }
		}

        [ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
        public override IComponentData UnderlyingDataStore { get { return _assetContactCapacityTypeBaseData; } }

		#endregion

		#region Class Attributes

        /// <summary>
        /// Check that all required fields are not null/empty.
        /// </summary>
        /// <returns>Result</returns>
        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;

            // Base class check (as it also checks children and own data values)
            result = base.CheckAllRequired();
            return result;
        }
        #endregion

		#region Methods

        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            result = base.CheckChildrenInDatabase();
            return result;
        }

        public override object GetDataValue(string name)
        {
            object data = null;

            switch (name.ToUpper())
            {
            	case "ADDBY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
				    data = _assetContactCapacityTypeBaseData.ADDBY;
            		break;
            	case "ADDDTTM":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
				    data = _assetContactCapacityTypeBaseData.ADDDTTM;
            		break;
            	case "CODE":
				    data = _assetContactCapacityTypeBaseData.CODE;
            		break;
            	case "DESCRIPT":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
				    data = _assetContactCapacityTypeBaseData.DESCRIPT;
            		break;
            	case "EFFDATE":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
				    data = _assetContactCapacityTypeBaseData.EFFDATE;
            		break;
            	case "EXPDATE":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
				    data = _assetContactCapacityTypeBaseData.EXPDATE;
            		break;
            	case "MODBY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
				    data = _assetContactCapacityTypeBaseData.MODBY;
            		break;
            	case "MODDTTM":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
				    data = _assetContactCapacityTypeBaseData.MODDTTM;
            		break;
                default:
                    data = base.GetDataValue(name);
                    break;
            }
            return data;
        }
        // Static methods

        /// <summary>
        /// Get FK relationships  
        /// </summary>
        /// <param name="oFKRelationships">RelationPool</param>
        /// <returns> Result </returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result                       = Result.Success;
            return result;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            if(m_SchemaTable == null)
            {
                lock(m_SchemaTableSync)
                {
                    if(m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        #region Schema definitions
                        oTable.Name = "COMPCNTCCAPACITY";
                        oTable.Owner = "AssetManagement";
                        oTable.CommonID = "AssetContactCapacityType";
                        oTable.ProductFamily = "AssetManagement";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.AssetManagement.AssetContactCapacityType";
            
                        oTable.TableType = 	Welririx.Core.Data.TableType.Table;
                        //      Columns

                        SchemaColumn oADDBY = new SchemaColumn();
                        oADDBY.Name = "ADDBY";
                        oADDBY.CommonID = "AddedBy";
                        oADDBY.DataType = "V";
                        oADDBY.ParentObject = oTable;
                        oADDBY.Length = 30;
                        oADDBY.UseSearchOrder = 0;
                        oADDBY.ShowSearchOrder = 0;
                        oADDBY.DefaultValue = "";
                        
                        oADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY",oADDBY);
                
                        SchemaColumn oADDDTTM = new SchemaColumn();
                        oADDDTTM.Name = "ADDDTTM";
                        oADDDTTM.CommonID = "AddedDateTime";
                        oADDDTTM.DataType = "T";
                        oADDDTTM.ParentObject = oTable;
                        oADDDTTM.Length = 0;
                        oADDDTTM.UseSearchOrder = 0;
                        oADDDTTM.ShowSearchOrder = 0;
                        oADDDTTM.DefaultValue = "GETDATE()";
                        
                        oADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM",oADDDTTM);
                
                        SchemaColumn oCODE = new SchemaColumn();
                        oCODE.Name = "CODE";
                        oCODE.CommonID = "Code";
                        oCODE.DataType = "V";
                        oCODE.ParentObject = oTable;
                        oCODE.Length = 10;
                        oCODE.UseSearchOrder = 1;
                        oCODE.ShowSearchOrder = 1;
                        oCODE.DefaultValue = "";
                        oCODE.HasCheckConstraint = false;
                        oCODE.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("CODE");
                        oTable.Columns.Add("CODE",oCODE);
                
                        SchemaColumn oDESCRIPT = new SchemaColumn();
                        oDESCRIPT.Name = "DESCRIPT";
                        oDESCRIPT.CommonID = "Description";
                        oDESCRIPT.DataType = "V";
                        oDESCRIPT.ParentObject = oTable;
                        oDESCRIPT.Length = 300;
                        oDESCRIPT.UseSearchOrder = 2;
                        oDESCRIPT.ShowSearchOrder = 2;
                        oDESCRIPT.DefaultValue = "";
                        
                        oDESCRIPT.HasCheckConstraint = false;
                        oTable.Columns.Add("DESCRIPT",oDESCRIPT);
                
                        SchemaColumn oEFFDATE = new SchemaColumn();
                        oEFFDATE.Name = "EFFDATE";
                        oEFFDATE.CommonID = "EffectiveDate";
                        oEFFDATE.DataType = "T";
                        oEFFDATE.ParentObject = oTable;
                        oEFFDATE.Length = 0;
                        oEFFDATE.UseSearchOrder = 0;
                        oEFFDATE.ShowSearchOrder = 3;
                        oEFFDATE.DefaultValue = "";
                        
                        oEFFDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE",oEFFDATE);
                
                        SchemaColumn oEXPDATE = new SchemaColumn();
                        oEXPDATE.Name = "EXPDATE";
                        oEXPDATE.CommonID = "ExpireDate";
                        oEXPDATE.DataType = "T";
                        oEXPDATE.ParentObject = oTable;
                        oEXPDATE.Length = 0;
                        oEXPDATE.UseSearchOrder = 0;
                        oEXPDATE.ShowSearchOrder = 4;
                        oEXPDATE.DefaultValue = "";
                        
                        oEXPDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE",oEXPDATE);
                
                        SchemaColumn oMODBY = new SchemaColumn();
                        oMODBY.Name = "MODBY";
                        oMODBY.CommonID = "LastModifiedBy";
                        oMODBY.DataType = "V";
                        oMODBY.ParentObject = oTable;
                        oMODBY.Length = 30;
                        oMODBY.UseSearchOrder = 0;
                        oMODBY.ShowSearchOrder = 0;
                        oMODBY.DefaultValue = "";
                        
                        oMODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY",oMODBY);
                
                        SchemaColumn oMODDTTM = new SchemaColumn();
                        oMODDTTM.Name = "MODDTTM";
                        oMODDTTM.CommonID = "LastModifiedDateTime";
                        oMODDTTM.DataType = "T";
                        oMODDTTM.ParentObject = oTable;
                        oMODDTTM.Length = 0;
                        oMODDTTM.UseSearchOrder = 0;
                        oMODDTTM.ShowSearchOrder = 0;
                        oMODDTTM.DefaultValue = "";
                        
                        oMODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM",oMODDTTM);
                        #endregion
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        }

        // Instance methods

        /// <summary>
        /// Get the name of the collection containing the likes of this child
        /// </summary>
        /// <param name="sFKCommonID">string</param>
        /// <returns> string </returns>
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
            if (result.IsSuccess)
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            return result;
        }

        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
            	// ADDBY
            	case "ADDBY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is string)
					{
						if ((string)value != _assetContactCapacityTypeBaseData.ADDBY)
						{
							_assetContactCapacityTypeBaseData.SetDirty("ADDBY");
							_assetContactCapacityTypeBaseData.ADDBY = (string)value;
							this.InternalOnPropertyChanged("ADDBY", _assetContactCapacityTypeBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
							_assetContactCapacityTypeBaseData.SetNull("ADDBY");
						else 
							_assetContactCapacityTypeBaseData.SetNotNull("ADDBY");
					}
					else
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            		break;
            	// ADDDTTM
            	case "ADDDTTM":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _assetContactCapacityTypeBaseData.ADDDTTM)
						{
							_assetContactCapacityTypeBaseData.SetDirty("ADDDTTM");
							_assetContactCapacityTypeBaseData.ADDDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", _assetContactCapacityTypeBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
							_assetContactCapacityTypeBaseData.SetNull("ADDDTTM");
						else 
							_assetContactCapacityTypeBaseData.SetNotNull("ADDDTTM");
					}
					else
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
            		break;
            	// CODE
            	case "CODE":
					if (value is string)
					{
						if ((string)value != _assetContactCapacityTypeBaseData.CODE)
						{
							_assetContactCapacityTypeBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_assetContactCapacityTypeBaseData.CODE = (string)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("CODE", _assetContactCapacityTypeBaseData.CODE);
						}
						if (Component.IsEmptyValue(value))
							_assetContactCapacityTypeBaseData.SetNull("CODE");
						else 
							_assetContactCapacityTypeBaseData.SetNotNull("CODE");
					}
					else
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            		break;
            	// DESCRIPT
            	case "DESCRIPT":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is string)
					{
						if ((string)value != _assetContactCapacityTypeBaseData.DESCRIPT)
						{
							_assetContactCapacityTypeBaseData.SetDirty("DESCRIPT");
							_assetContactCapacityTypeBaseData.DESCRIPT = (string)value;
							this.InternalOnPropertyChanged("DESCRIPT", _assetContactCapacityTypeBaseData.DESCRIPT);
						}
						if (Component.IsEmptyValue(value))
							_assetContactCapacityTypeBaseData.SetNull("DESCRIPT");
						else 
							_assetContactCapacityTypeBaseData.SetNotNull("DESCRIPT");
					}
					else
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            		break;
            	// EFFDATE
            	case "EFFDATE":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _assetContactCapacityTypeBaseData.EFFDATE)
						{
							_assetContactCapacityTypeBaseData.SetDirty("EFFDATE");
							_assetContactCapacityTypeBaseData.EFFDATE = (DateTime)value;
							this.InternalOnPropertyChanged("EFFDATE", _assetContactCapacityTypeBaseData.EFFDATE);
						}
						if (Component.IsEmptyValue(value))
							_assetContactCapacityTypeBaseData.SetNull("EFFDATE");
						else 
							_assetContactCapacityTypeBaseData.SetNotNull("EFFDATE");
					}
					else
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
            		break;
            	// EXPDATE
            	case "EXPDATE":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _assetContactCapacityTypeBaseData.EXPDATE)
						{
							_assetContactCapacityTypeBaseData.SetDirty("EXPDATE");
							_assetContactCapacityTypeBaseData.EXPDATE = (DateTime)value;
							this.InternalOnPropertyChanged("EXPDATE", _assetContactCapacityTypeBaseData.EXPDATE);
						}
						if (Component.IsEmptyValue(value))
							_assetContactCapacityTypeBaseData.SetNull("EXPDATE");
						else 
							_assetContactCapacityTypeBaseData.SetNotNull("EXPDATE");
					}
					else
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
            		break;
            	// MODBY
            	case "MODBY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is string)
					{
						if ((string)value != _assetContactCapacityTypeBaseData.MODBY)
						{
							_assetContactCapacityTypeBaseData.SetDirty("MODBY");
							_assetContactCapacityTypeBaseData.MODBY = (string)value;
							this.InternalOnPropertyChanged("MODBY", _assetContactCapacityTypeBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
							_assetContactCapacityTypeBaseData.SetNull("MODBY");
						else 
							_assetContactCapacityTypeBaseData.SetNotNull("MODBY");
					}
					else
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            		break;
            	// MODDTTM
            	case "MODDTTM":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _assetContactCapacityTypeBaseData.MODDTTM)
						{
							_assetContactCapacityTypeBaseData.SetDirty("MODDTTM");
							_assetContactCapacityTypeBaseData.MODDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", _assetContactCapacityTypeBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
							_assetContactCapacityTypeBaseData.SetNull("MODDTTM");
						else 
							_assetContactCapacityTypeBaseData.SetNotNull("MODDTTM");
					}
					else
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
            		break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
	        }
	        return result;
        }

        public override void SetDefaultValues( )
        {
            _assetContactCapacityTypeBaseData.ADDBY                                       = NullDefault.StringDefault;
            _assetContactCapacityTypeBaseData.ADDDTTM                                     = NullDefault.DateTimeDefault;
            _assetContactCapacityTypeBaseData.CODE                                        = NullDefault.StringDefault;
            _assetContactCapacityTypeBaseData.DESCRIPT                                    = NullDefault.StringDefault;
            _assetContactCapacityTypeBaseData.EFFDATE                                     = NullDefault.DateTimeDefault;
            _assetContactCapacityTypeBaseData.EXPDATE                                     = NullDefault.DateTimeDefault;
            _assetContactCapacityTypeBaseData.MODBY                                       = NullDefault.StringDefault;
            _assetContactCapacityTypeBaseData.MODDTTM                                     = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }

    	#endregion Methods

		#region Instance Variables

        protected static SchemaTable m_SchemaTable = null;
        private AssetContactCapacityTypeBaseData _assetContactCapacityTypeBaseData = new AssetContactCapacityTypeBaseData();
        private static object m_SchemaTableSync = new object();

		#endregion

		#region Construction Code

		//constructor
		public AssetContactCapacityTypeBase() : base()
		{
			this.Init("COMPCNTCCAPACITY", "AssetContactCapacityType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _assetContactCapacityTypeBaseData;
			this.SetDefaultValues(); //Set auto-properties to default values
		}
		// Deserialize constructor
		public AssetContactCapacityTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.Init("COMPCNTCCAPACITY", "AssetContactCapacityType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _assetContactCapacityTypeBaseData;
			this.SetDefaultValues(); //Set auto-properties to default values
		}

		#endregion

		#region ContactCapacity Specific Code

		#endregion

		#region Memento
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class AssetContactCapacityTypeBaseData : ComponentCodeData<AssetContactCapacityTypeBaseData>, IComponentCodeData
		{
			#region Constructors

			public AssetContactCapacityTypeBaseData() : base(8) {}

			#endregion

			#region Constants


			#endregion
			#region Properties


			#endregion

			#region Methods

            public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch(name.ToUpper())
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
                    default:
                        break;
				}
				return index;
			}

			protected override void Copy(AssetContactCapacityTypeBaseData from, AssetContactCapacityTypeBaseData to)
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
            DateTime IComponentCodeData.ADDDTTM {
                get { return ADDDTTM; }
                set { ADDDTTM = value; }
            }
            string IComponentCodeData.ADDBY {
                get { return ADDBY; }
                set { ADDBY = value; }
            }
            string IComponentCodeData.MODBY {
                get { return MODBY; }
                set { MODBY = value; }
            }
            DateTime IComponentCodeData.MODDTTM {
                get { return MODDTTM; }
                set { MODDTTM = value; }
            }
            DateTime IComponentCodeData.EFFDATE {
                get { return EFFDATE; }
                set { EFFDATE = value; }
            }
            DateTime IComponentCodeData.EXPDATE {
                get { return EXPDATE; }
                set { EXPDATE = value; }
            }
            string IComponentCodeData.CODE {
                get { return CODE; }
                set { CODE = value; }
            }
            string IComponentCodeData.DESCRIPT {
                get { return DESCRIPT; }
                set { DESCRIPT = value; }
            }
        }

		#endregion
	}

	#endregion

	#endregion

	#region AssetContactCapacityType

	#region Child

	[Serializable()]
	public class AssetContactCapacityType : AssetContactCapacityTypeBase, IAssetContactCapacityType 
	{

		#region Methods

		public override Result Add()
		{
			Result result = Result.Success;
			result = this.BeginTransaction("A_1048_6587");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
						result = CommitTransaction("A_1048_6587");
					else
						result += RollBackTransaction("A_1048_6587");
				}
				catch (Exception e)
				{
					result += this.RollBackTransaction("A_1048_6587");
					result += new Result(2031L, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		public override Result Update()
		{
			Result result = Result.Success;
			result = this.BeginTransaction("U_1048_6587");
			if (result.IsSuccess)
			{
				try
				{
					result = this.UpdateInternal();
					if (result.IsSuccess)
						result = CommitTransaction("U_1048_6587");
					else
						result += RollBackTransaction("U_1048_6587");
				}
				catch (Exception e)
				{
					result += this.RollBackTransaction("U_1048_6587");
					result += new Result(2032L, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		public override Result Delete()
		{
			Result result = Result.Success;
			result = this.BeginTransaction("D_1048_6587");
			if (result.IsSuccess)
			{
				try
				{
					result = this.DeleteInternal();
					if (result.IsSuccess)
						result = CommitTransaction("D_1048_6587");
					else
						result += RollBackTransaction("D_1048_6587");
				}
				catch (Exception e)
				{
					result += this.RollBackTransaction("D_1048_6587");
					result += new Result(2033L, ResultSeverity.Error, e);
				}
			}
			return result;
		}
		#endregion
	
		#region Construction Code

		// Default constructor
		public AssetContactCapacityType() : base()
		{
		}
		// Deserialize constructor
		public AssetContactCapacityType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
	}

	#endregion Child
	#endregion AssetContactCapacityType

}
