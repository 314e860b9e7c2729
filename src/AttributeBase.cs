using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Permissions;

using Welririx.Core;
using Welririx.Core.DataAccess;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.SystemObjects;


namespace Welririx.AssetManagement
{
	/// <summary>
	/// Generates AttributeComponent to contain Attribute basic properties and methods.
	/// </summary>
	///	<remarks>
	/// To customize component behavior, create your own component class and extend AttributeBase.
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AttributeBase: Component, IAttributeBase
	{
		protected static SchemaTable m_SchemaTable;

		private readonly AttributeBaseData _attributeBaseData = new AttributeBaseData();

		#region Constructors

		/// <summary>
		/// This constructor instantiates AttributeComponent with a Transaction persist token.
		/// </summary>
		public AttributeBase() : base()
		{
			m_sTableName = "Attribute";
			KeyColumns.Add(new DBRef(m_sTableName, "ATTRIBUTEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ASSETTYPECLASS"));
			IDColumns.Add(new DBRef(m_sTableName, "ATTRIBUTETYPE"));

			SetDefaultValues(); 
		}

		/// <summary>
		/// This constructor instantiates AttributeComponent with a Transaction persist token.
		/// </summary>
		public AttributeBase(System.Runtime.Serialization.SerializationInfo info, 
			StreamingContext context) : base(info, context) 
		{
			m_sTableName = "Attribute";
			KeyColumns.Add(new DBRef(m_sTableName, "ATTRIBUTEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ASSETTYPECLASS"));
			IDColumns.Add(new DBRef(m_sTableName, "ATTRIBUTETYPE"));

			SetDefaultValues(); 
		}


		#endregion // Constructors

		#region Public Properties

		/// <summary>
		/// AssetTypeClass identifies an Asset Type Class valid value. Attribute AssetTypeClass  is  required.
		/// </summary>
		public virtual AssetTypeClass AssetTypeClass
		{
			get
			{
				if (CanAutoLoad("ASSETTYPECLASS"))
					LoadByKey();
				return (AssetTypeClass) _attributeBaseData.ASSETTYPECLASS;
			}
			set
			{
				bool propChanged=false;

				// this just looks to see if another component needs to load
				if (CanAutoLoad(("ASSETTYPECLASS")))
					LoadByKey();

				if (_attributeBaseData.ASSETTYPECLASS!= (int)value)
				{
					// not null component must be valid
					_attributeBaseData.SetDirty("ASSETTYPECLASS");
					propChanged = true; 
                         	
					IsValid = false;
					if (IsEmptyValue(value)) 
						AttributeKey = NullDefault.IntDefault;
				}
				if(value == (AssetTypeClass) 0)
				{
                    _attributeBaseData.SetNull("ASSETTYPECLASS");
					_attributeBaseData.ASSETTYPECLASS = NullDefault.IntDefault;
				}
				else
				{
    				_attributeBaseData.SetNotNull("ASSETTYPECLASS");
					_attributeBaseData.ASSETTYPECLASS = (int) value;
				}
				if (propChanged)
					InternalOnPropertyChanged("ASSETTYPECLASS", _attributeBaseData.ASSETTYPECLASS);
			}
		}

		/// <summary>
		/// Holds collection of Asset Types
		/// </summary>
		public virtual IAssetTypeAttributeCollection AssetTypes
		{
			get
			{
				IComponent tmp;
				  Result res = GetChild("Welririx.AssetManagement.AssetTypeAttributeCollection",
							 "AssetTypes", out tmp);

				if (res[0].Code == ResultCode.NewInstance)
				{
					((IAssetTypeAttributeCollectionBase)tmp).Attribute = _attributeBaseData.ATTRIBUTEKEY;
				}

				return (IAssetTypeAttributeCollection) tmp;
			}
		}

		/// <summary>
		/// Contains the ID value for this Attribute.
		/// </summary>
		public virtual int AttributeKey
		{
			get
			{
				return _attributeBaseData.ATTRIBUTEKEY;
			}
			set
			{
				bool parentNotify=false;
				bool propChanged=false;

				// check to see if we need to set isLoaded = false
				// before we change anything to cause a loadByKey in the future to cause
				// total component reload (good for pkey changes)
				if (_attributeBaseData.ATTRIBUTEKEY!= value)
				{
					// null component needs data set right
					_attributeBaseData.SetDirty("ATTRIBUTEKEY");
					propChanged = true;
						
					IsValid = false;
					IsLoaded =  false;
					parentNotify = true;
				}
 
				if (IsEmptyValue(value))
				{
					_attributeBaseData.SetNull("ATTRIBUTEKEY");
					_attributeBaseData.ATTRIBUTEKEY = NullDefault.IntDefault;
				}
				else
				{
					_attributeBaseData.SetNotNull("ATTRIBUTEKEY");
					_attributeBaseData.ATTRIBUTEKEY = value;
				}

				if (parentNotify)
					NotifyParent();
				if (propChanged)
					InternalOnPropertyChanged("ATTRIBUTEKEY", _attributeBaseData.ATTRIBUTEKEY);
			}
		}

		/// <summary>
		/// AttributeType  contains a parent reference to a AttributeType  if it is defined.
		/// </summary>
		public virtual IAttributeType AttributeType
		{
			get
			{
				if (CanAutoLoad("ATTRIBUTETYPE"))
					LoadByKey();

				Result res = null;
				IComponent tmp = null;
				if(_attributeBaseData.ATTRIBUTETYPE == NullDefault.StringDefault)
				{
					_attributeBaseData.ATTRIBUTETYPE = " ";
				    _attributeBaseData.SetNotNull("ATTRIBUTETYPE");
				}

				res = GetChild("Welririx.AssetManagement.AttributeType", 
					"AttributeType", ref tmp, true);
				if (res[0].Code == ResultCode.NewInstance)
				{
					((IComponentCode)tmp).Code = _attributeBaseData.ATTRIBUTETYPE;
				}
				else if (tmp!=null) 
				{
					_attributeBaseData.ATTRIBUTETYPE = ((IComponentCode)tmp).Code;
					InternalOnPropertyChanged("ATTRIBUTETYPE", _attributeBaseData.ATTRIBUTETYPE);
				}                      

				return (IAttributeType) tmp;
			}
			set 
			{
				if (CanAutoLoad("ATTRIBUTETYPE")) 
					LoadByKey();

				bool propChanged=false;

				if (value ==null && _attributeBaseData.ATTRIBUTETYPE != NullDefault.StringDefault ||
					value !=null && _attributeBaseData.ATTRIBUTETYPE != value.Code)
				{
					_attributeBaseData.SetDirty("ATTRIBUTETYPE");
					propChanged = true ;

					IsValid = false; 
					if (IsEmptyValue(value)) 
						AttributeKey= NullDefault.IntDefault;
				}
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.AssetManagement.AttributeType", "AttributeType");
					_attributeBaseData.ATTRIBUTETYPE = " ";
				}
				else 
				{
					SetChild("Welririx.AssetManagement.AttributeType", "AttributeType", 
						(IComponent) value);
					_attributeBaseData.ATTRIBUTETYPE = value.Code;
				}

				_attributeBaseData.SetNotNull("ATTRIBUTETYPE");
				if (propChanged)
					InternalOnPropertyChanged("ATTRIBUTETYPE", _attributeBaseData.ATTRIBUTETYPE);
			}
		}

		#endregion // Public Properties

		#region Component Overrides

		/// <summary>
		/// System license that component is a part of.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Asset Management";
			}
		}

		/// <summary>
		/// Used for internal purposes.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _attributeBaseData;
			}
		}

		/// <summary>
		/// Called before Adding, Updating, or Deleting to ensure that all required values are set.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			// This method is cascaded through all the Components.
			Result resVal = Result.Success; 
			Result resIsValid = Result.Success;

			// Calls base method to check underlying component/system.
			resVal = base.CheckAllRequired (); 

			///////////////////////////////////////////////////////////
			// AssetTypeClass is a required value --
			if(IsNull("ASSETTYPECLASS"))
			{
				resVal = resVal.Add(new Result(1044000, ResultSeverity.Error, 
					LoadLocalString("Component_ErrorRequired", 
					new string[] {"AssetTypeClass", "Attribute"})));
			}
			// AttributeKey is a required value --
			if(IsNull("ATTRIBUTEKEY") && ComponentStatus != ComponentProcessStatus.Adding)
			{
				resVal = resVal.Add(new Result(1044001, ResultSeverity.Error, 
					LoadLocalString("Component_ErrorRequired", 
					new string[] {"AttributeKey", "Attribute"})));
			}
			///////////////////////////////////////////////////////////
			// AttributeType is a Required reference --
			if (this.AttributeType != null) 
				resIsValid = ((IComponent)this.AttributeType).CheckRequiredIDs();
			if (((IComponent)this.AttributeType).IsNullRec ||IsNull("ATTRIBUTETYPE")||!resIsValid.IsSuccess)
			{
				resVal = resVal.Add(resIsValid);
				resVal = resVal.Add(new Result(1044002, ResultSeverity.Error, 
					LoadLocalString("Component_ErrorRequired", 
					new string[] {"AttributeType", "Attribute"})));
			}
			return resVal;
		}

		/// <summary>
		/// Called before Adding or Updating. Cascades this method down to all child components,
		/// too. 
		/// </summary>
		/// <returns>
		/// This method returns a <see cref="Result"/> to indicate the success of the method. 
		/// </returns>
		protected override Result CheckChildrenInDatabase()
		{
			// This method is cascaded through all the Components.
			Result resVal = Result.Success; 
			Result resIsValid = Result.Success;

			// Calls base method to check underlying component/system.
			resVal = base.CheckChildrenInDatabase();

			///////////////////////////////////////////////////////////
			// AttributeType: for reference to AttributeType 
			if (this.AttributeType != null)
			{
				resIsValid = ((IComponent)this.AttributeType).CheckInDatabase();
				if (!resIsValid.IsSuccess)
				{
					resVal = resVal.Add(new Result(1044003, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidRecord", 
						new string[]{"AttributeType"})));
					resVal = resVal.Add(resIsValid);
				}
				else if (IsDirty("ATTRIBUTETYPE") && 
					!((IComponent)this.AttributeType).IsEffective && 
					((IReadOnlyComponent)this.AttributeType).IsLoaded)
				{
					resVal = resVal.Add(new Result(2029, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorNotEffective", 
						new string[]{"AttributeType"})));
				}
				else
				{
                    this.AttributeType = this.AttributeType;
				}
			}
			return resVal;
		}

		/// <summary>
		/// Gets a value for a field using the name of the field from the database.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object retObj = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) 
						LoadByKey();
					retObj = _attributeBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) 
						LoadByKey();
					retObj = _attributeBaseData.ADDDTTM;
					break;
				case "ASSETTYPECLASS":
					if (CanAutoLoad(name)) 
						LoadByKey();
					retObj = _attributeBaseData.ASSETTYPECLASS;
					break;
				case "ATTRIBUTEKEY":
					retObj = _attributeBaseData.ATTRIBUTEKEY;
					break;
				case "ATTRIBUTETYPE":
					if (CanAutoLoad(name)) 
						LoadByKey();
					retObj = _attributeBaseData.ATTRIBUTETYPE;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) 
						LoadByKey();
					retObj = _attributeBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) 
						LoadByKey();
					retObj = _attributeBaseData.MODDTTM;
					break;
				default:
					retObj = base.GetDataValue(name);
					break;
			}
			return retObj;
		}
 
		/// <summary>
		/// A collection of information that defines a relationship in a database.
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			// Relation ATTRIBUTETYPE
			if (!oFKRelationships.ContainsKey("ATTRIBUTETYPE1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "ATTRIBUTETYPE";
				relation.FromProdFamAndTable = "AssetManagement.Attribute";
				relation.FromKey = "ATTRIBUTETYPE";
				relation.ToProdFamAndTable = "AssetManagement.AttributeType";
				relation.ToKey = "CODE";
				relation.CommonID = "AttributeType";
				oFKRelationships.Add("ATTRIBUTETYPE1", relation);
			}
			return result;
		}

		/// <summary>
		/// A collection of information that defines the layout of a table within a database.
		/// </summary>
		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			Result Welririx_Core_ExpectedResults_Result = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable sta = new SchemaTable();
						sta.Name = "Attribute";
						sta.Owner = "AssetManagement";
						sta.CommonID = "Attribute";
						sta.ProductFamily = "AssetManagement";
						sta.HasNullRec = true;
						sta.Moniker = "Welririx.AssetManagement.Attribute";
						sta.TableType = TableType.Table;
						SchemaColumn stc_addby = new SchemaColumn();
						stc_addby.Name = "ADDBY";
						stc_addby.CommonID = "AddedBy";
						stc_addby.DataType = "V";
						stc_addby.ParentObject = sta;
						stc_addby.Length = 30;
						stc_addby.UseSearchOrder = 0;
						stc_addby.ShowSearchOrder = 0;
						stc_addby.DefaultValue = "";
						stc_addby.HasCheckConstraint = false;
						sta.Columns.Add("ADDBY", stc_addby);
						SchemaColumn stc_adddttm = new SchemaColumn();
						stc_adddttm.Name = "ADDDTTM";
						stc_adddttm.CommonID = "AddedDateTime";
						stc_adddttm.DataType = "T";
						stc_adddttm.ParentObject = sta;
						stc_adddttm.Length = 0;
						stc_adddttm.UseSearchOrder = 0;
						stc_adddttm.ShowSearchOrder = 0;
						stc_adddttm.DefaultValue = "GETDATE()";
						stc_adddttm.HasCheckConstraint = false;
						sta.Columns.Add("ADDDTTM", stc_adddttm);
						SchemaColumn stc_assettypeclass = new SchemaColumn();
						stc_assettypeclass.Name = "ASSETTYPECLASS";
						stc_assettypeclass.CommonID = "AssetTypeClass";
						stc_assettypeclass.DataType = "I";
						stc_assettypeclass.ParentObject = sta;
						stc_assettypeclass.Length = 0;
						stc_assettypeclass.UseSearchOrder = 0;
						stc_assettypeclass.ShowSearchOrder = 0;
						stc_assettypeclass.DefaultValue = "1";
						stc_assettypeclass.HasCheckConstraint = true;
						stc_assettypeclass.Key = "UNIQUE";
						sta.UniqueConstraintColl.Add("AssetTypeClass");
						sta.Columns.Add("ASSETTYPECLASS", stc_assettypeclass);
						SchemaColumn stc_attributekey = new SchemaColumn();
						stc_attributekey.Name = "ATTRIBUTEKEY";
						stc_attributekey.CommonID = "AttributeKey";
						stc_attributekey.DataType = "I";
						stc_attributekey.ParentObject = sta;
						stc_attributekey.Length = 0;
						stc_attributekey.UseSearchOrder = 0;
						stc_attributekey.ShowSearchOrder = 0;
						stc_attributekey.DefaultValue = "";
						stc_attributekey.HasCheckConstraint = false;
						stc_attributekey.Key = "PRIMARY";
						stc_attributekey.RefTable = "ZEQ_Attribute";
						sta.PrimaryKeyColl.Add("ATTRIBUTEKEY");
						sta.Columns.Add("ATTRIBUTEKEY", stc_attributekey);
						SchemaColumn stc_attributetype = new SchemaColumn();
						stc_attributetype.Name = "ATTRIBUTETYPE";
						stc_attributetype.CommonID = "AttributeType";
						stc_attributetype.DataType = "V";
						stc_attributetype.ParentObject = sta;
						stc_attributetype.Length = 10;
						stc_attributetype.UseSearchOrder = 0;
						stc_attributetype.ShowSearchOrder = 0;
						stc_attributetype.DefaultValue = " ";
						stc_attributetype.HasCheckConstraint = false;
						stc_attributetype.FKey = "AssetManagement.AttributeType";
						stc_attributetype.FKeyAsCommonID= "AssetManagement.AttributeType";
						stc_attributetype.FKeyColName= "CODE";
						stc_attributetype.Key = "UNIQUE";
						sta.UniqueConstraintColl.Add("AttributeType");
						sta.Columns.Add("ATTRIBUTETYPE", stc_attributetype);
						SchemaColumn stc_modby = new SchemaColumn();
						stc_modby.Name = "MODBY";
						stc_modby.CommonID = "LastModifiedBy";
						stc_modby.DataType = "V";
						stc_modby.ParentObject = sta;
						stc_modby.Length = 30;
						stc_modby.UseSearchOrder = 0;
						stc_modby.ShowSearchOrder = 0;
						stc_modby.DefaultValue = "";
						stc_modby.HasCheckConstraint = false;
						sta.Columns.Add("MODBY", stc_modby);
						SchemaColumn stc_moddttm = new SchemaColumn();
						stc_moddttm.Name = "MODDTTM";
						stc_moddttm.CommonID = "LastModifiedDateTime";
						stc_moddttm.DataType = "T";
						stc_moddttm.ParentObject = sta;
						stc_moddttm.Length = 0;
						stc_moddttm.UseSearchOrder = 0;
						stc_moddttm.ShowSearchOrder = 0;
						stc_moddttm.DefaultValue = "";
						stc_moddttm.HasCheckConstraint = false;
						sta.Columns.Add("MODDTTM", stc_moddttm);

						m_SchemaTable = sta;
					}
				}
			}
			oTable = m_SchemaTable;
			return Welririx_Core_ExpectedResults_Result;

		}

		static object m_SchemaTableSync = new Object();

		/// <summary>
		/// A helper function that returns component name.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
            if (sFKCommonID.CompareTo("AssetTypes") == 0)
                return "AssetManagement.AssetTypeAttribute";
            return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;

			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		/// <summary>
		/// Sets a field on a AttributeComponent using the name of the field.
		/// </summary>
		/// <param name="name"> Case insensitive name of the field from the database that you want to set.</param>
		/// <param name="value"> Value to set the field to.</param>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper()) 
			{
				case "ADDBY":                                          
					if (CanAutoLoad(name)) 
						LoadByKey();

					if (value is string)
					{
						if ((string)value != _attributeBaseData.ADDBY)
						{
							_attributeBaseData.SetDirty("ADDBY");
							_attributeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _attributeBaseData.ADDBY);
						}

						if (IsEmptyValue(value))
						{
							_attributeBaseData.SetNull("ADDBY");
						}
						else
						{
							_attributeBaseData.SetNotNull("ADDBY");
						}
						break;
					}
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidValue", 
						new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				case "ADDDTTM":                                          
					if (CanAutoLoad(name)) 
						LoadByKey();

					if (value is DateTime)
					{
						if ((DateTime)value != _attributeBaseData.ADDDTTM)
						{
							_attributeBaseData.SetDirty("ADDDTTM");
							_attributeBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _attributeBaseData.ADDDTTM);
						}

						if (IsEmptyValue(value))
						{
							_attributeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_attributeBaseData.SetNotNull("ADDDTTM");
						}
						break;
					}
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidValue", 
						new string[]{name, "System.DateTime", Convert.ToString(value)}));
					break;
				case "ASSETTYPECLASS":                                          
					if (CanAutoLoad(name)) 
						LoadByKey();

					if (value is AssetTypeClass)
					{
						SetProperty("AssetTypeClass", value);
						break;
					}
					if (value is Int32)
					{
						if ((int)value != _attributeBaseData.ASSETTYPECLASS)
						{
							_attributeBaseData.SetDirty("ASSETTYPECLASS");
							IsValid = false;
							_attributeBaseData.ASSETTYPECLASS = (int)value;
							InternalOnPropertyChanged("ASSETTYPECLASS", _attributeBaseData.ASSETTYPECLASS);

							if (IsEmptyValue(value)) 
								SetDataValue("ATTRIBUTEKEY", NullDefault.IntDefault);
						}

						if (IsEmptyValue(value))
						{
							_attributeBaseData.SetNull("ASSETTYPECLASS");
						}
						else
						{
							_attributeBaseData.SetNotNull("ASSETTYPECLASS");
						}
						break;
					}
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidValue", 
						new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "ATTRIBUTEKEY":                                          
					if (value is Int32)
					{
						if ((int)value != _attributeBaseData.ATTRIBUTEKEY)
						{
							_attributeBaseData.SetDirty("ATTRIBUTEKEY");
							IsValid = false;
							IsLoaded =  false;

							_attributeBaseData.ATTRIBUTEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ATTRIBUTEKEY", _attributeBaseData.ATTRIBUTEKEY);
						}

						if (IsEmptyValue(value))
						{
							_attributeBaseData.SetNull("ATTRIBUTEKEY");
						}
						else
						{
							_attributeBaseData.SetNotNull("ATTRIBUTEKEY");
						}
						break;
					}
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidValue", 
						new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "ATTRIBUTETYPE":                                          
					if (CanAutoLoad(name)) 
						LoadByKey();

					if (value is string)
					{
						if ((string)value != _attributeBaseData.ATTRIBUTETYPE)
						{
							_attributeBaseData.SetDirty("ATTRIBUTETYPE");
							IsValid = false;
							_attributeBaseData.ATTRIBUTETYPE = (string)value;
							InternalOnPropertyChanged("ATTRIBUTETYPE", _attributeBaseData.ATTRIBUTETYPE);

							if (IsEmptyValue(value)) 
								SetDataValue("ATTRIBUTEKEY", NullDefault.IntDefault);
						}

						if (IsEmptyValue(value))
						{
							_attributeBaseData.SetNull("ATTRIBUTETYPE");
						}
						else
						{
							_attributeBaseData.SetNotNull("ATTRIBUTETYPE");
						}
						break;
					}
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidValue", 
						new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				case "MODBY":                                          
					if (CanAutoLoad(name)) 
						LoadByKey();

					if (value is string)
					{
						if ((string)value != _attributeBaseData.MODBY)
						{
							_attributeBaseData.SetDirty("MODBY");
							_attributeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _attributeBaseData.MODBY);
						}

						if (IsEmptyValue(value))
						{
							_attributeBaseData.SetNull("MODBY");
						}
						else
						{
							_attributeBaseData.SetNotNull("MODBY");
						}
						break;
					}
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidValue", 
						new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				case "MODDTTM":                                          
					if (CanAutoLoad(name)) 
						LoadByKey();

					if (value is DateTime)
					{
						if ((DateTime)value != _attributeBaseData.MODDTTM)
						{
							_attributeBaseData.SetDirty("MODDTTM");
							_attributeBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _attributeBaseData.MODDTTM);
						}

						if (IsEmptyValue(value))
						{
							_attributeBaseData.SetNull("MODDTTM");
						}
						else
						{
							_attributeBaseData.SetNotNull("MODDTTM");
						}
						break;
					}
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidValue", 
						new string[]{name, "System.DateTime", Convert.ToString(value)}));
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;  
		}

		/// <summary>
		/// Sets all the properties of AttributeComponent to be in their default state.
		/// </summary>
		public override void SetDefaultValues()
		{
			_attributeBaseData.ADDBY = NullDefault.StringDefault;
			_attributeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_attributeBaseData.ASSETTYPECLASS = 1;
			_attributeBaseData.ATTRIBUTEKEY = NullDefault.IntDefault;
			_attributeBaseData.ATTRIBUTETYPE = NullDefault.StringDefault;
			_attributeBaseData.MODBY = NullDefault.StringDefault;
			_attributeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion // Component Overrides


		#region Component Data

		/// <summary>
		/// Holds the data for this component.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class AttributeBaseData : ComponentData<AttributeBaseData>
		{
			#region Public Data Fields

			public string ADDBY;
			public DateTime ADDDTTM;
			public int ASSETTYPECLASS;
			public int ATTRIBUTEKEY;
			public string ATTRIBUTETYPE;
			public string MODBY;
			public DateTime MODDTTM;

			#endregion // Public Properties

			#region Constructors

			public AttributeBaseData() : base(7)
			{
			}

			#endregion // Constructors

			#region ComponentData Overrides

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
					case "ASSETTYPECLASS":
						index = 2;
						break;
					case "ATTRIBUTEKEY":
						index = 3;
						break;
					case "ATTRIBUTETYPE":
						index = 4;
						break;
					case "MODBY":
						index = 5;
						break;
					case "MODDTTM":
						index = 6;
						break;
				}
				return index;
			}

			protected override void Copy(AttributeBaseData from, AttributeBaseData to)
			{
				to.ADDBY= from.ADDBY;
				to.ADDDTTM= from.ADDDTTM;
				to.ASSETTYPECLASS= from.ASSETTYPECLASS;
				to.ATTRIBUTEKEY= from.ATTRIBUTEKEY;
				to.ATTRIBUTETYPE= from.ATTRIBUTETYPE;
				to.MODBY= from.MODBY;
				to.MODDTTM= from.MODDTTM;
			}

			#endregion // ComponentData Overrides
		}
		#endregion
	}
}
