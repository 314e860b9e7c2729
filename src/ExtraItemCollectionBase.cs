using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using System.ComponentModel;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;

namespace Welririx.AssetManagement
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ExtraItemCollectionBase : ComponentCodeCollection, IExtraItemCollectionBase
	{
		ExtraItemBase.ExtraItemBaseData _extraItemBaseData = new ExtraItemBase.ExtraItemBaseData();

		public ExtraItemCollectionBase() : base()
		{
			m_sTableName = "COMPXTRAITEM";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}


		public ExtraItemCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "COMPXTRAITEM";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}


		/// <summary>
		/// Get the local interface used to create child components in this collection
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.ExtraItem";
			}
		}


		/// <summary>
		/// Represents the data property CODE
		/// </summary>
		public virtual string Code
		{
			get
			{
				return _extraItemBaseData.CODE;
			}
			set
			{
				bool notify = false;
				bool propChanged = false;
				if (_extraItemBaseData.CODE != value)
				{
					_extraItemBaseData.SetDirty("CODE");
					propChanged = true;
					IsValid = false;
					IsLoaded = false;
					notify = true;
				} // if (_extraItemBaseData.CODE != value)

				if (IsEmptyValue(value))
				{
					_extraItemBaseData.SetNull("CODE");
					_extraItemBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_extraItemBaseData.SetNotNull("CODE");
					_extraItemBaseData.CODE = value;
				}
				//notify the parent
				if(notify == true)
				{
					NotifyParent();
				}
				if (propChanged == true)
				{
					InternalOnPropertyChanged("CODE", _extraItemBaseData.CODE);
				} // if ( propChanged == true )
			}
		}


		/// <summary>
		/// Represents the data property USGUNIT
		/// </summary>
		public virtual string UsageUnit
		{
			get
			{
				if(CanAutoLoad("USGUNIT"))
				{
					LoadByKey();
				}
				return _extraItemBaseData.USGUNIT;
			}
			set
			{
				if(CanAutoLoad("USGUNIT"))
				{
					LoadByKey();
				}
				bool propChanged = false;
				if (_extraItemBaseData.USGUNIT != value)
				{
					_extraItemBaseData.SetDirty("USGUNIT");
					propChanged = true;
				} // if (_extraItemBaseData.USGUNIT != value)

				if (IsEmptyValue(value))
				{
					_extraItemBaseData.SetNull("USGUNIT");
					_extraItemBaseData.USGUNIT = NullDefault.StringDefault;
				}
				else
				{
					_extraItemBaseData.SetNotNull("USGUNIT");
					_extraItemBaseData.USGUNIT = value;
				}
				if (propChanged == true)
				{
					InternalOnPropertyChanged("USGUNIT", _extraItemBaseData.USGUNIT);
				} // if ( propChanged == true )
			}
		}


		/// <summary>
		/// Get the license type that controls this component
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Asset Management";
			}
		}


		/// <summary>
		/// Get the underlying data store for this component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _extraItemBaseData;
			}
		}


		/// <summary>
		/// Generic property get for public DataBase Component properties.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object result = null;
			switch (name.ToUpper())
			{
				case "CODE":
				{
					result = _extraItemBaseData.CODE;
					break;
				}
				case "USGUNIT":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _extraItemBaseData.USGUNIT;
					break;
				}
				default:
				{
					result = base.GetDataValue(name);
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Gets the schema table of this component.
		/// </summary>
		static public Result GetSchemaTable(out SchemaTable oTable)
		{
			return Welririx.AssetManagement.ExtraItemBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Used by the Component Framework to interrogate its schema columns.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return Welririx.AssetManagement.ExtraItemBase.GetSchemaTable(out oTable);
		} // protected override Result GetTheSchemaTable( out SchemaTable oTable ) {


		/// <summary>
		/// Generic property set for public DataBase Component properties.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result res = Result.Success;
			switch (name.ToUpper())
			{
				case "CODE":
				{
					if(value is System.String)
					{
						if((string)value != _extraItemBaseData.CODE)
						{
							_extraItemBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_extraItemBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _extraItemBaseData.CODE);
						}
						if(IsEmptyValue(value) == true)
						{
							_extraItemBaseData.SetNull("CODE");
						}
						else
						{
							_extraItemBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "USGUNIT":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is System.String)
					{
						if((string)value != _extraItemBaseData.USGUNIT)
						{
							_extraItemBaseData.SetDirty("USGUNIT");
							_extraItemBaseData.USGUNIT = (string)value;
							InternalOnPropertyChanged("USGUNIT", _extraItemBaseData.USGUNIT);
						}
						if(IsEmptyValue(value) == true)
						{
							_extraItemBaseData.SetNull("USGUNIT");
						}
						else
						{
							_extraItemBaseData.SetNotNull("USGUNIT");
						}
					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				default:
				{
					res = base.SetDataValue(name, value);
					break;
				}
			}
			return res;
		}

		/// <summary>
		/// Used by the component initialization to initialize all database columns to their defaults.
		/// </summary>
		public override void SetDefaultValues()
		{
			_extraItemBaseData.ADDBY = NullDefault.StringDefault;
			_extraItemBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_extraItemBaseData.CODE = NullDefault.StringDefault;
			_extraItemBaseData.DESCRIPT = NullDefault.StringDefault;
			_extraItemBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_extraItemBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_extraItemBaseData.MODBY = NullDefault.StringDefault;
			_extraItemBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_extraItemBaseData.RATE = NullDefault.DecimalDefault;
			_extraItemBaseData.USGUNIT = NullDefault.StringDefault;
			base.SetDefaultValues();
		} // public override void SetDefaultValues() {
	}
}
