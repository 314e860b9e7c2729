using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Business.Generation;
using Welririx.Core.Validation;
using System.CodeDom.Compiler;
using Welririx.Core.Data.Paging;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Summary description for AttributeCollectionBase.
	/// </summary>
	[GeneratedCode("Example Code Generator Rev 8.4.0.0","8.4.0.0")]
	public class AttributeCollectionBase : ComponentCollection, IAttributeCollectionBase
	{

		/// <summary>
		/// This is the structure that contains the underlying data store
		/// </summary>
		private AttributeBase.AttributeBaseData _attributeBaseData = new AttributeBase.AttributeBaseData();

		//
		//Constructors
		//

		/// <summary>
		/// Class constructor
		/// </summary>
		public AttributeCollectionBase()
		{
			m_sTableName = "Attribute";
			this.KeyColumns.Add(new DBRef(m_sTableName, "ATTRIBUTEKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "ASSETTYPECLASS"));
			this.IDColumns.Add(new DBRef(m_sTableName, "ATTRIBUTETYPE"));
			SetDefaultValues();
		}
		/// <summary>
		/// Class constructor that initializes all data members to defaults
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public AttributeCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "Attribute";
			this.KeyColumns.Add(new DBRef(m_sTableName, "ATTRIBUTEKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "ASSETTYPECLASS"));
			this.IDColumns.Add(new DBRef(m_sTableName, "ATTRIBUTETYPE"));
			SetDefaultValues();
		}
		//
		//Properties
		//
		/// <summary>
		/// ChildMoniker is used as part of the string built when the framework attempts to find a schema table for an XML Serialization
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.Attribute";
			}
		}
		/// <summary>
		/// Gets or sets the attribute key.
		/// </summary>
		public virtual int AttributeKey
		{
			get
			{
				return _attributeBaseData.ATTRIBUTEKEY;
			}
			set
			{
				bool bNotify = false;
				bool bPropertyChanged = false;

				if (_attributeBaseData.ATTRIBUTEKEY != value)
				{
						_attributeBaseData.SetDirty("ATTRIBUTEKEY");
						bPropertyChanged = true;
						base.IsValid = false;
						base.IsLoaded = false;
						bNotify = true;			
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_attributeBaseData.SetNull("ATTRIBUTEKEY");
					_attributeBaseData.ATTRIBUTEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_attributeBaseData.SetNotNull("ATTRIBUTEKEY");
					_attributeBaseData.ATTRIBUTEKEY = value;
				}
			
				if (bNotify)
					base.NotifyParent();
				if (bPropertyChanged)
					base.InternalOnPropertyChanged("ATTRIBUTEKEY", _attributeBaseData.ATTRIBUTEKEY);
			}
		}
		/// <summary>
		/// Returns the installed System License that this component belongs to
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Asset Management";
			}
		}
		/// <summary>
		/// Access to underlying data store
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _attributeBaseData as IComponentData;
			}
		}
		//
		// Methods
		//
		/// <summary>
		/// Retrieves a value from the collection based on the name of the property.
		/// </summary>
		/// <param name="name">Property column name</param>
		/// <returns>The value of the property</returns>
		public override object GetDataValue(string name)
		{
			object retValue = null;

			switch (name.ToUpper())
			{
				case "ATTRIBUTEKEY":
					retValue = _attributeBaseData.ATTRIBUTEKEY;
					break;
				default:
					retValue = base.GetDataValue(name);
					break;
			}
			return retValue;
		}
		/// <summary>
		/// GetSchemaTable
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
		{
			return AttributeBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Used for the object builders to pick up the right schema table in Serialization.
		/// Loads a standard schema table through a call to the component
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return AttributeBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Sets the data value for the filterName (colunmname) to the new value.
		/// </summary>
		/// <param name="name">filterName(colunmname)</param>
		/// <param name="value">new value</param>
		/// <returns>Welririx.Core.Result</returns>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result rs = Result.Success;
			switch (name.ToUpper())
			{
				case "ATTRIBUTEKEY":
					if (value is Int32)
					{
						if ((int)value != _attributeBaseData.ATTRIBUTEKEY)
						{
							_attributeBaseData.SetDirty("ATTRIBUTEKEY");
							base.IsValid = false;
							base.IsLoaded = false;
							_attributeBaseData.ATTRIBUTEKEY = (int)value;
							base.NotifyParent();
							base.InternalOnPropertyChanged("ATTRIBUTEKEY", _attributeBaseData.ATTRIBUTEKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_attributeBaseData.SetNull("ATTRIBUTEKEY");
						}
						else
						{
							_attributeBaseData.SetNotNull("ATTRIBUTEKEY");
						}
					}
					else
					{
						rs = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Information, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					rs = base.SetDataValue(name, value);
					break;
			}

			return rs;
		}
		/// <summary>
		/// Sets the data members of the collection to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_attributeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_attributeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_attributeBaseData.ASSETTYPECLASS = 1;
			_attributeBaseData.ATTRIBUTEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_attributeBaseData.ATTRIBUTETYPE = Welririx.Core.Business.NullDefault.StringDefault;
			_attributeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_attributeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}
}
