using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;
using Welririx.Core.Validation;
using Core = Welririx.Core;

namespace Welririx.AssetManagement
{
	/// <summary>This class represents a collection of <see cref="Welririx.AssetManagement.AttributeType"/> objects.</summary>
	/// <!-- Start Custom Code Summary --><!-- End Custom Code Summary -->
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Northwind Systems - Civic Suite Rev 8.4.0.0", "8.4.0.0")]
	public class AttributeTypeCollectionBase : ComponentCodeCollection, IAttributeTypeCollectionBase
	{
		/// <summary>
		/// One data record holds the filter value and the defaults; UnderlyingDataStore hands out
		/// this same instance.
		/// </summary>
		AttributeTypeBase.AttributeTypeBaseData _attributeTypeBaseData = new AttributeTypeBase.AttributeTypeBaseData();
		//============================================================================================

		/// <summary>
		/// Constructor, creates an empty object. <!-- Start Custom Code Summary --><!-- End Custom Code Summary -->
		/// </summary>
		public AttributeTypeCollectionBase() : base()
		{
			m_sTableName = "AttributeType";
	// CODE is the key column; a second constructor call on one object would add it twice, so it is
	// added only here and in the serialization constructor.
	this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "CODE"));
			// Defaults are set after the table name and key are in place, so any base logic that
			// reads them sees this table.
			SetDefaultValues();
		}
		//============================================================================================
		/// <summary>
		/// The constructor is invoked for any serialization request. It will retrieve the current object
		///	out of the serialization stream. <!-- Start Custom Code Constructor --><!-- End Custom Code Constructor -->
		/// </summary>
		/// <param name="info">The population information containing the values of all the data members with which to populate this object.</param>
		/// <param name="context">The streaming context.</param>
		public AttributeTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "AttributeType";
	this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "CODE"));
			// The defaults are applied after base deserialization has run.
			SetDefaultValues();
		}

#region Public Properties
		//============================================================================================
		/// <exclude />
		/// <summary>Returns the Moniker of the child <see cref="Welririx.AssetManagement.AttributeType"/> objects.</summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.AssetManagement.AttributeType"; }
		}
		//============================================================================================
		/// <summary>Allows you to list the <see cref="Welririx.AssetManagement.AttributeType"/> objects in a collection by the <c>Code</c> field.</summary>
		public virtual string Code
		{
			get { return _attributeTypeBaseData.CODE; }
			set
			{
				bool bDirty = false;
				bool bValueModified = false;

				// Only a real change marks the field dirty, clears IsValid and IsLoaded, and
				// notifies the parent; assigning the same value again still reapplies the null
				// flag below.
				if (_attributeTypeBaseData.CODE != value)
				{
					_attributeTypeBaseData.SetDirty("CODE");
					bValueModified = true;
					IsValid = false;
					IsLoaded = false;
					bDirty = true;
				}

				// Runs after the dirty check, so an empty value still changes storage: the field
				// is flagged null and holds NullDefault.StringDefault rather than the value passed
				// in.
				if (IsEmptyValue(value))
				{
					_attributeTypeBaseData.SetNull("CODE");
					_attributeTypeBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_attributeTypeBaseData.SetNotNull("CODE");
					_attributeTypeBaseData.CODE = value;
				}

				if (bDirty)
				{
					NotifyParent();
				}

				if (bValueModified)
				{
					// The event reports the stored value, which for an empty input is
					// NullDefault.StringDefault, not the value that was assigned.
					InternalOnPropertyChanged("CODE", _attributeTypeBaseData.CODE);
				}
}
		}
		//============================================================================================
		/// <exclude />
		/// <summary>Returns the license of the parent <see cref="Welririx.AssetManagement"/> module.</summary>
		public override string SystemLicense
		{
			get { return "Asset Management"; }
		}
		//============================================================================================
		/// <exclude />
		/// <summary>Returns the underlying data store of the current component.</summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _attributeTypeBaseData; }
		}
#endregion

#region Public Methods
		//============================================================================================
		/// <exclude />
		/// <summary>This method can be used to retrieve value of a field by name from the underlying database
		///	structure or from a child entity collection. <!-- Start Custom Code Summary --><!-- End Custom Code Summary --></summary>
		/// <param name="name">The name of the field.</param>
		/// <returns>The value of the field.</returns>
		public override object GetDataValue(string name)
		{
			object value = null;

			// Matching is case-insensitive; any name other than CODE is left to the base class.
			switch (name.ToUpper())
			{
				case "CODE":
					value = _attributeTypeBaseData.CODE;
					break;

				default:
					value = base.GetDataValue(name);
					break;
			}

			return value;
		}
		//============================================================================================
		/// <exclude />
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AttributeTypeBase.GetSchemaTable(out oTable);
		}
		//============================================================================================
		/// <exclude />
		/// <summary>Returns a <see cref="Welririx.Core.Data.SchemaTable"/> object that describes the current collection and its underlying database structure.</summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			// Assigned first because an out parameter has to be set on every path.
			oTable = null;
			return AttributeTypeBase.GetSchemaTable(out oTable);
		}
		//============================================================================================
		/// <exclude />
		///	<summary>Sets the specified field with the supplied value. <!-- Start Custom Code Summary --><!-- End Custom Code Summary --></summary>
		///	<param name="name">The name of the field.</param>
		///	<param name="value">The value to set the field to.</param>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			// Names other than CODE go to the base class, which applies its own checks.
			switch (name.ToUpper())
			{
				case "CODE":
					// A null value fails this type test and returns error 28011 instead of
					// clearing the field, which differs from assigning null through the Code
					// property.
					if (value is System.String)
					{
						if ((string)value != _attributeTypeBaseData.CODE)
						{
							_attributeTypeBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							// The field is assigned before NotifyParent and the change event, so
							// both see the new value.
							_attributeTypeBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _attributeTypeBaseData.CODE);
}

						// Unlike the Code setter, an empty string is stored as given here; only
						// the null flag changes.
						if (IsEmptyValue(value)) { _attributeTypeBaseData.SetNull("CODE"); }
						else { _attributeTypeBaseData.SetNotNull("CODE"); }
					}
					else
					{
						// The message names the field, the expected type and the rejected value as
						// text.
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}
		//============================================================================================
		/// <exclude />
		///	<summary>Sets the private members to the specified default values.</summary>
		public override void SetDefaultValues()
		{
			_attributeTypeBaseData.ADDBY = NullDefault.StringDefault;
			_attributeTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			// Code starts as a single space rather than NullDefault.StringDefault, so a new
			// collection's filter holds a non-empty value.
			_attributeTypeBaseData.CODE = " ";
			_attributeTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_attributeTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_attributeTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_attributeTypeBaseData.MODBY = NullDefault.StringDefault;
			_attributeTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			// The base defaults are applied last, after this class has set its own fields.
			base.SetDefaultValues();
		}
#endregion
	}
}
