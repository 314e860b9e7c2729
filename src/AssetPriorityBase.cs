using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Welririx.Core.Reflection;
using Welririx.Core.Caching;
using Welririx.Core.Data;
using System.Security.Permissions;
using Welririx.Core.Attributes;

namespace Welririx.AssetManagement
{
	#region Class: AssetPriorityBase
    /// <summary>
    /// Business class for AssetPriority
    /// </summary>
    /// <remarks>
    /// Base functionality for the AssetPriority business class.
    /// </remarks>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
    public abstract class AssetPriorityBase : Welririx.Core.ComponentCode, IAssetPriorityBase
	{
		#region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public AssetPriorityBase() : base()
        {
            this.Init(
                "ASSETPRIORITY",
                "AssetPriority",
                "CODE",
                "DESCRIPT",
                "EFFDATE",
                "EXPDATE"
            );
            //Set IComponentData instance for ComponentCode
            base._componentCodeData = _assetPriorityBaseData;

            //Set the default values for all the columns.
            this.SetDefaultValues();
        }

        /// <summary>
        /// Constructor for serialization
        /// </summary>
        public AssetPriorityBase(SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
            this.Init(
                "ASSETPRIORITY",
                "AssetPriority",
                "CODE",
                "DESCRIPT",
                "EFFDATE",
                "EXPDATE"
            );
            //Set IComponentData instance for ComponentCode
            base._componentCodeData = _assetPriorityBaseData;

            //Set the default values for all the columns.
            this.SetDefaultValues();
        }
		#endregion
		
		#region Public properties

        ///<summary>
        ///IsEffective is a read only property indicating if this Code is currently in effect or not. 
        /// </summary>
        ///<returns> true, if the code is in effect
        ///false, otherwise</returns>
        public override bool IsEffective
        {
            get 
            {
            	if (this.ExpireDate == NullDefault.DateTimeDefault 
                    || this.ExpireDate.Date >= System.DateTime.Now.Date)
                    return this.EffectiveDate == NullDefault.DateTimeDefault
                           || this.EffectiveDate.Date <= System.DateTime.Now.Date;
                else return false;
            }
        }
		
		/// <summary>
		/// Gets class's license.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
                return "Asset Management";
			}
		}

		/// <summary>
		/// Gets/sets the IComponentData
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
        public override IComponentData UnderlyingDataStore
		{
			get 
			{
                return this._assetPriorityBaseData;
			}
		}
		#endregion

        #region Protected methods

        /// <summary>
		/// Overrides Component.CheckAllRequired.
		/// </summary>
		/// <returns>Result of the base check</returns>
		protected override Result CheckAllRequired()
        {
            Result theResult = Result.Success;
            
            theResult = base.CheckAllRequired();
            
            return theResult;
        }
        
		/// <summary>
		/// Overrides Component.CheckChildrenInDatabase
		/// </summary>
		/// <returns>Result of the base check</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result theResult = Result.Success;
			
		    theResult = base.CheckChildrenInDatabase();
			
			return theResult;
		}
		
        /// <summary>
        /// Return the specified data item,
        /// </summary>
        /// <param name="name">Name of data item to retrieve</param>
        /// <returns>Value of the requested data item</returns>
        public override object GetDataValue(string name)
        {
            object returnValue = null;

            //This is not case sensitive - be aware when using this method directly that
            //the preferred way is using the canonical name to avoid any typo
            switch (name.ToUpper())
            {
                                
                case @"ADDBY":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    returnValue = _assetPriorityBaseData.ADDBY;
                    break;
                
                                
                case "ADDDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    returnValue = _assetPriorityBaseData.ADDDTTM;
                    break;
                
                                
                case "CODE":
                    
                    //CODE is part of the primary business key and is loaded
                    //there.
                    returnValue = _assetPriorityBaseData.CODE;
                    break;
                
                                
                case "DESCRIPT":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    returnValue = _assetPriorityBaseData.DESCRIPT;
                    break;
                
                                
                case "EFFDATE":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    returnValue = _assetPriorityBaseData.EFFDATE;
                    break;
                
                                
                case "EXPDATE":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    returnValue = _assetPriorityBaseData.EXPDATE;
                    break;
                
                                
                case @"MODBY":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    returnValue = _assetPriorityBaseData.MODBY;
                    break;
                
                                
                case "MODDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    returnValue = _assetPriorityBaseData.MODDTTM;
                    break;
                
                                
                default:
                    returnValue = base.GetDataValue(name);
                    break;
            }
            
            return returnValue;
        }
		
		#endregion

		#region Public methods
		/// <summary>
		/// Fill oFKRelationships with relations. This method should be overridden in subclasses if needed.
		/// </summary>
		/// <param name="oFKRelationships">pool to append relations to.</param>
		/// <returns>Result.Success</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result theResult = Result.Success;
			return theResult;
		}

		/// <summary>
		/// Gets the schema table corresponding to this business object.
		/// </summary>
		/// <param name="oTable">out param to get schema table</param>
		/// <returns>Result.Success</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result theResult = Result.Success;            
			
			if (AssetPriorityBase.m_SchemaTable == null)
			{
				lock(AssetPriorityBase.m_SchemaTableSync)
				{
					if (AssetPriorityBase.m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						
						oTable.Name		   = "ASSETPRIORITY";
						oTable.Owner	   = "AssetManagement";
						oTable.CommonID    = "AssetPriority";
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec  = true;

						oTable.Moniker =
                            @"Welririx.AssetManagement.AssetPriority";
						oTable.TableType = TableType.Table;
						


					    SchemaColumn col;


                        col = new SchemaColumn();
                        
                        col.Name = "ADDBY";
                        col.CommonID = "AddedBy";
                        col.DataType = "V"; // length based on datatype
                        col.ParentObject = oTable;
                        col.Length = 30; //only for char and varchar types
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0; 
                        col.DefaultValue = @"";
                        col.HasCheckConstraint = false;
                        
                        
                        
                        
                    
                        oTable.Columns.Add("ADDBY", col);

                        
                    
                        col = new SchemaColumn();
                        
                        col.Name = "ADDDTTM";
                        col.CommonID = "AddedDateTime";
                        col.DataType = "T"; // length based on datatype
                        col.ParentObject = oTable;
                        col.Length = 0; //only for char and varchar types
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0; 
                        col.DefaultValue = @"GETDATE()";
                        col.HasCheckConstraint = false;
                        
                        
                        
                        
                    
                        oTable.Columns.Add("ADDDTTM", col);

                        
                    
                        col = new SchemaColumn();
                        
                        col.Name = "CODE";
                        col.CommonID = "Code";
                        col.DataType = "V"; // length based on datatype
                        col.ParentObject = oTable;
                        col.Length = 10; //only for char and varchar types
                        col.UseSearchOrder = 1;
                        col.ShowSearchOrder = 1; 
                        col.DefaultValue = @"";
                        col.HasCheckConstraint = false;
                        
                        
                                                col.Key = "PRIMARY";
                                                    oTable.PrimaryKeyColl.Add("CODE");
                        
                    
                        oTable.Columns.Add("CODE", col);

                        
                    
                        col = new SchemaColumn();
                        
                        col.Name = "DESCRIPT";
                        col.CommonID = "Description";
                        col.DataType = "V"; // length based on datatype
                        col.ParentObject = oTable;
                        col.Length = 300; //only for char and varchar types
                        col.UseSearchOrder = 2;
                        col.ShowSearchOrder = 2; 
                        col.DefaultValue = @"";
                        col.HasCheckConstraint = false;
                        
                        
                        
                        
                    
                        oTable.Columns.Add("DESCRIPT", col);

                        
                    
                        col = new SchemaColumn();
                        
                        col.Name = "EFFDATE";
                        col.CommonID = "EffectiveDate";
                        col.DataType = "T"; // length based on datatype
                        col.ParentObject = oTable;
                        col.Length = 0; //only for char and varchar types
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 3; 
                        col.DefaultValue = @"";
                        col.HasCheckConstraint = false;
                        
                        
                        
                        
                    
                        oTable.Columns.Add("EFFDATE", col);

                        
                    
                        col = new SchemaColumn();
                        
                        col.Name = "EXPDATE";
                        col.CommonID = "ExpireDate";
                        col.DataType = "T"; // length based on datatype
                        col.ParentObject = oTable;
                        col.Length = 0; //only for char and varchar types
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 4; 
                        col.DefaultValue = @"";
                        col.HasCheckConstraint = false;
                        
                        
                        
                        
                    
                        oTable.Columns.Add("EXPDATE", col);

                        
                    
                        col = new SchemaColumn();
                        
                        col.Name = "MODBY";
                        col.CommonID = "LastModifiedBy";
                        col.DataType = "V"; // length based on datatype
                        col.ParentObject = oTable;
                        col.Length = 30; //only for char and varchar types
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0; 
                        col.DefaultValue = @"";
                        col.HasCheckConstraint = false;
                        
                        
                        
                        
                    
                        oTable.Columns.Add("MODBY", col);

                        
                    
                        col = new SchemaColumn();
                        
                        col.Name = "MODDTTM";
                        col.CommonID = "LastModifiedDateTime";
                        col.DataType = "T"; // length based on datatype
                        col.ParentObject = oTable;
                        col.Length = 0; //only for char and varchar types
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0; 
                        col.DefaultValue = @"";
                        col.HasCheckConstraint = false;
                        
                        
                        
                        
                    
                        oTable.Columns.Add("MODDTTM", col);

                        
			            // set the static schema table in the business object after
			            // fully built out
						// 
						AssetPriorityBase.m_SchemaTable = oTable;
					}
				}
			}
            
			// out params are always assigned
			oTable = AssetPriorityBase.m_SchemaTable;			
			return theResult;
		}

		/// <summary>
		/// Gets the table name of child collection with given FK
		/// </summary>
		/// <param name="sFKCommonID">FK's commonID</param>
		/// <returns>name of the child table</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		#endregion

		#region Protected methods

        /// <summary>
        /// Overrides Component.
        /// </summary>
        /// <param name="oTable"></param>
        /// <returns></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result theResult = Result.Success;
			
			oTable = null;
			
			theResult = GetSchemaTable(out oTable);
			if (theResult.IsSuccess)
			{
				theResult = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return theResult;
		}

        /// <summary>
        /// Overrides Component, sets value of specified data item given a string name
        /// </summary>
        /// <param name="name">Name of data item</param>
        /// <param name="value">New value of data item</param>
        public override Result SetDataValue(string name, object value)
        {
            Result theResult = Result.Success;
            
            //This is not case sensitive - be aware when using this method directly that
            //the preferred way is using the canonical name to avoid any typo
            switch (name.ToUpper())
            {
                                
                case @"ADDBY":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _assetPriorityBaseData.ADDBY)
                        {
                            _assetPriorityBaseData.SetDirty("ADDBY");
                            _assetPriorityBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _assetPriorityBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _assetPriorityBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _assetPriorityBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        //raise an error because value is not of the expected type
                        theResult = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                    }

                    break;
                
                                
                case "ADDDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _assetPriorityBaseData.ADDDTTM)
                        {
                            _assetPriorityBaseData.SetDirty("ADDDTTM");
                            _assetPriorityBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _assetPriorityBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _assetPriorityBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _assetPriorityBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        //raise an error because value is not of the expected type
                        theResult = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
                    }

                    break;
                
                                
                case "CODE":
                    if (value is string)
                    {
                        if ((string)value != _assetPriorityBaseData.CODE)
                        {
                            _assetPriorityBaseData.SetDirty("CODE");
                            //Invalidate the object and mark it unloaded 
                            //because all other column might not match with the new code
                            IsValid = false;
                            IsLoaded = false;
                            
                            _assetPriorityBaseData.CODE = (string)value;
                            NotifyParent();
                            
                            InternalOnPropertyChanged("CODE", _assetPriorityBaseData.CODE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _assetPriorityBaseData.SetNull("CODE");
                        }
                        else
                        {
                            _assetPriorityBaseData.SetNotNull("CODE");
                        }
                    }
                    else
                    {
                        //raise an error because value is not of the expected type
                        theResult = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                    }

                    break;
                
                                
                case "DESCRIPT":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _assetPriorityBaseData.DESCRIPT)
                        {
                            _assetPriorityBaseData.SetDirty("DESCRIPT");
                            _assetPriorityBaseData.DESCRIPT = (string)value;
                            InternalOnPropertyChanged("DESCRIPT", _assetPriorityBaseData.DESCRIPT);
                        }
                        if (IsEmptyValue(value))
                        {
                            _assetPriorityBaseData.SetNull("DESCRIPT");
                        }
                        else
                        {
                            _assetPriorityBaseData.SetNotNull("DESCRIPT");
                        }
                    }
                    else
                    {
                        //raise an error because value is not of the expected type
                        theResult = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                    }

                    break;
                
                                
                case "EFFDATE":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _assetPriorityBaseData.EFFDATE)
                        {
                            _assetPriorityBaseData.SetDirty("EFFDATE");
                            _assetPriorityBaseData.EFFDATE = (System.DateTime)value;
                            InternalOnPropertyChanged("EFFDATE", _assetPriorityBaseData.EFFDATE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _assetPriorityBaseData.SetNull("EFFDATE");
                        }
                        else
                        {
                            _assetPriorityBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else
                    {
                        //raise an error because value is not of the expected type
                        theResult = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
                    }

                    break;
                
                                
                case "EXPDATE":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _assetPriorityBaseData.EXPDATE)
                        {
                            _assetPriorityBaseData.SetDirty("EXPDATE");
                            _assetPriorityBaseData.EXPDATE = (System.DateTime)value;
                            InternalOnPropertyChanged("EXPDATE", _assetPriorityBaseData.EXPDATE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _assetPriorityBaseData.SetNull("EXPDATE");
                        }
                        else
                        {
                            _assetPriorityBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else
                    {
                        //raise an error because value is not of the expected type
                        theResult = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
                    }

                    break;
                
                                
                case @"MODBY":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _assetPriorityBaseData.MODBY)
                        {
                            _assetPriorityBaseData.SetDirty("MODBY");
                            _assetPriorityBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _assetPriorityBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _assetPriorityBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _assetPriorityBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        //raise an error because value is not of the expected type
                        theResult = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                    }

                    break;
                
                                
                case "MODDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _assetPriorityBaseData.MODDTTM)
                        {
                            _assetPriorityBaseData.SetDirty("MODDTTM");
                            _assetPriorityBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _assetPriorityBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _assetPriorityBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _assetPriorityBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        //raise an error because value is not of the expected type
                        theResult = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
                    }

                    break;
                
                                
                default:
                    theResult = base.SetDataValue(name, value);
                    break;
            }
            return theResult;
        }
        
		/// <summary>
		/// Sets the initial values to columns
		/// </summary>
        public override void SetDefaultValues()
        {
            _assetPriorityBaseData.ADDBY = NullDefault.StringDefault;
            _assetPriorityBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _assetPriorityBaseData.CODE = NullDefault.StringDefault;
            _assetPriorityBaseData.DESCRIPT = NullDefault.StringDefault;
            _assetPriorityBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _assetPriorityBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _assetPriorityBaseData.MODBY = NullDefault.StringDefault;
            _assetPriorityBaseData.MODDTTM = NullDefault.DateTimeDefault;

            base.SetDefaultValues();
        }
        #endregion
        
        #region Private fields
        private static object m_SchemaTableSync = new Object();
        protected static SchemaTable m_SchemaTable;
        
        private AssetPriorityBaseData _assetPriorityBaseData = new AssetPriorityBaseData();
        #endregion

        #region Nested type: AssetPriorityBaseData
		[Serializable()]
		[
		System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
		public class AssetPriorityBaseData : ComponentCodeData<AssetPriorityBaseData>, ComponentCode.IComponentCodeData
		{
			#region Constructors


			/// <summary>
			/// Default constructor
			/// </summary>
			public AssetPriorityBaseData() : base(8)
			{}
			#endregion

			#region Public methods
			/// <summary>
			/// Gets the index of the column.
			/// </summary>
			/// <param name="name">Name of the column.</param>
			/// <returns></returns>
			public override int GetColumnIndex(string name)
			{
				int index = -1;

				switch (name.ToUpper())
				{
					case @"ADDBY": 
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
					case @"MODBY": 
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

			#endregion

			#region Protected Methods

			/// <summary>
			/// Overrides Clonable.Copy. 
			/// </summary>
			/// <param name="from"></param>
			/// <param name="to"></param>
			protected override void Copy(AssetPriorityBaseData from, AssetPriorityBaseData to)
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
			
			#region IComponentCodeData data property wrappers

			DateTime IComponentCodeData.ADDDTTM 
			{ 
				get{return this.ADDDTTM;} 
				set{this.ADDDTTM = value;}
			}

			string IComponentCodeData.ADDBY 
			{ 
				get{return this.ADDBY;} 
				set{this.ADDBY= value;}
			}

			string IComponentCodeData.MODBY 
			{ 
				get{return this.MODBY;} 
				set{this.MODBY= value;}
			}

			DateTime IComponentCodeData.MODDTTM 
			{
				get{return this.MODDTTM;} 
				set{this.MODDTTM= value;}
			}

			DateTime IComponentCodeData.EFFDATE 
			{
				get{return this.EFFDATE;} 
				set{this.EFFDATE= value;}
			}

			DateTime IComponentCodeData.EXPDATE 
			{
				get{return this.EXPDATE;} 
				set{this.EXPDATE= value;}
			}

			string IComponentCodeData.CODE
			{
				get{return this.CODE;} 
				set{this.CODE= value;}
			}

			string IComponentCodeData.DESCRIPT
			{
				get{return this.DESCRIPT;} 
				set{this.DESCRIPT= value;}
			}
			#endregion
		}
		#endregion
		}
	#endregion
}
