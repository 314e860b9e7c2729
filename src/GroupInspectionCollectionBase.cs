using System;
using Welririx.Core;
using Welririx.Core.Logging;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Events;
#region Namespace References
using Welririx.Core.Attributes;
#endregion
#region Component Specific Namespace References
using System.Runtime.Serialization;
using Welririx.Core.Security;
using Welririx.Core.Xml;
using Welririx.AssetManagement;
using Welririx.Core.Query;
using Welririx.Core.Data.Paging;
using Welririx.Business.BatchManager;
#endregion
namespace Welririx.AssetManagement
{
	/// <summary>
	/// A collection of <see cref="GroupInspection"/> objects.
	/// </summary>
	/// <remarks>
	/// <para>
	/// The base collection class exists to allow customization of the
	/// collection without breaking the supportability of the product.
	/// This class should not be modified and should be left to perform
	/// the "automatic" functionality of the component.
	/// </para>
	/// <para>
	/// To modify the collection,
	/// modify the "non-generated" version of this file.
	/// </para>
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class GroupInspectionCollectionBase : ComponentCollection, IGroupInspectionCollectionBase
	{
		/// <summary>
		/// The underlying data object.
		/// </summary>
		private GroupInspectionBase.GroupInspectionBaseData _groupInspectionBaseData = new GroupInspectionBase.GroupInspectionBaseData();

		#region constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GroupInspectionCollectionBase"/> class.
		/// </summary>
		public GroupInspectionCollectionBase() : base()
		{
			m_sTableName = "GROUPINSP";
			KeyColumns.Add(new DBRef(m_sTableName, "GROUPINSPKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GroupInspectionCollectionBase"/> class.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		public GroupInspectionCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "GROUPINSP";
			KeyColumns.Add(new DBRef(m_sTableName, "GROUPINSPKEY"));
			SetDefaultValues();
		}
		#endregion
		/// <summary>
		/// Gets the child moniker.
		/// </summary>
		/// <remarks>Contains a moniker referring to the child object for this type collection.</remarks>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.GroupInspection";
			}
		}

		/// <summary>
		/// Gets or sets the value of the AssetType.
		/// </summary>
		/// <value>
		/// Type: System.Int32
		///  
		/// </value>
		public virtual int AssetType
		{
			get
			{
				if (CanAutoLoad("COMPTYPE"))
				{
					LoadByKey();
				}
				return _groupInspectionBaseData.COMPTYPE;
			}
			set
			{
				if (CanAutoLoad("COMPTYPE"))
				{
					LoadByKey();
				}
				bool bNotify = false;
				if (_groupInspectionBaseData.COMPTYPE != value)
				{
					_groupInspectionBaseData.SetDirty("COMPTYPE");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_groupInspectionBaseData.SetNull("COMPTYPE");
					_groupInspectionBaseData.COMPTYPE = NullDefault.IntDefault;
				}
				else
				{
					_groupInspectionBaseData.SetNotNull("COMPTYPE");
					_groupInspectionBaseData.COMPTYPE = value;
				}
				if (bNotify)
				{
					InternalOnPropertyChanged("COMPTYPE", _groupInspectionBaseData.COMPTYPE);
				}
			}
		}
		/// <summary>
		/// Gets or sets the value of the GroupInspectionKey.
		/// </summary>
		/// <value>
		/// Type: System.Int32
		///  
		/// </value>
		public virtual int GroupInspectionKey
		{
			get
			{
				return _groupInspectionBaseData.GROUPINSPKEY;
			}
			set
			{
				bool bNotify = false;
				bool bInternalPropertyChanged = false;
				if (_groupInspectionBaseData.GROUPINSPKEY != value)
				{
					_groupInspectionBaseData.SetDirty("GROUPINSPKEY");
					bInternalPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_groupInspectionBaseData.SetNull("GROUPINSPKEY");
					_groupInspectionBaseData.GROUPINSPKEY = NullDefault.IntDefault;
				}
				else
				{
					_groupInspectionBaseData.SetNotNull("GROUPINSPKEY");
					_groupInspectionBaseData.GROUPINSPKEY = value;
				}
				if (bNotify)
				{
					NotifyParent();
				}
				if (bInternalPropertyChanged)
				{
					InternalOnPropertyChanged("GROUPINSPKEY", _groupInspectionBaseData.GROUPINSPKEY);
				}
			}
		}

		/// <summary>
		/// Gets the version license used with this component.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Asset Management";
			}
		}

		/// <summary>
		/// The underlying data object that is used to store values for this component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _groupInspectionBaseData;
			}
		}

		/// <summary>
		/// Given a database name get the indexed value.
		/// </summary>
		/// <param name="name">The name of the database value.</param>
		/// <returns>The value, otherwise null.</returns>
		public override object GetDataValue(string name)
		{
			object val = null;
			switch(name.ToUpper())
			{
			case "COMPTYPE":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
				}
				val = _groupInspectionBaseData.COMPTYPE;
				break;
			case "GROUPINSPKEY":
				val = _groupInspectionBaseData.GROUPINSPKEY;
				break;
			default:
				val = base.GetDataValue(name);
				break;
			}
			return val;
		}

		/// <summary>
		/// Gets the schema table.
		/// </summary>
		/// <param name="oTable">The schema table.</param>
		/// <returns>
		/// The <see cref="Result"/>.
		/// </returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return GroupInspectionBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Abstract method implementation to return the table schema.
		/// </summary>
		/// <param name="oTable">The table requested.</param>
		/// <returns>The result of the request.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return GroupInspectionBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Given a database name set the indexed value.
		/// </summary>
		/// <param name="name">The name of the database value</param>
		/// <param name="value">The object(value) to set the value to.</param>
		/// <returns>The result of setting the value. Note: <see cref="ResultSeverity"/> may contain a warning.</returns>
		public override Result SetDataValue(string name, Object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
			case "COMPTYPE":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is Int32 )
				{
					if ((int)value != _groupInspectionBaseData.COMPTYPE)
					{
						_groupInspectionBaseData.SetDirty("COMPTYPE");
						_groupInspectionBaseData.COMPTYPE = (int)value;
						InternalOnPropertyChanged("COMPTYPE", _groupInspectionBaseData.COMPTYPE);
					}
					if (IsEmptyValue(value))
					{
						_groupInspectionBaseData.SetNull("COMPTYPE");
					}
					else
					{
						_groupInspectionBaseData.SetNotNull("COMPTYPE");
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue" , name, "System.Int32" ,  System.Convert.ToString(value)));
				}
				break;
			case "GROUPINSPKEY":
				if (value is Int32 )
				{
					if ((int)value != _groupInspectionBaseData.GROUPINSPKEY)
					{
						_groupInspectionBaseData.SetDirty("GROUPINSPKEY");
						IsValid = false;
						IsLoaded = false;
						_groupInspectionBaseData.GROUPINSPKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("GROUPINSPKEY", _groupInspectionBaseData.GROUPINSPKEY);
					}
					if (IsEmptyValue(value))
					{
						_groupInspectionBaseData.SetNull("GROUPINSPKEY");
					}
					else
					{
						_groupInspectionBaseData.SetNotNull("GROUPINSPKEY");
					}
				}
				else
				{
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue" , name, "System.Int32" ,  System.Convert.ToString(value)));
				}
				break;
			default:
				result = base.SetDataValue( name, value );
				break;
			}
			return result;
		}
		/// <summary>
		/// Sets all of the values of the component to the design time default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_groupInspectionBaseData.ADDBY = NullDefault.StringDefault;
			_groupInspectionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_groupInspectionBaseData.COMMENTS = NullDefault.StringDefault;
			_groupInspectionBaseData.COMPTYPE = NullDefault.IntDefault;
			_groupInspectionBaseData.GROUPINSPKEY = NullDefault.IntDefault;
			_groupInspectionBaseData.GRPDESC = NullDefault.StringDefault;
			_groupInspectionBaseData.INSPSOURCE = "S";
			_groupInspectionBaseData.INSPTYPE = NullDefault.IntDefault;
			_groupInspectionBaseData.MODBY = NullDefault.StringDefault;
			_groupInspectionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}
}
