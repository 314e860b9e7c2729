using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Management.Module;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// This is an auto-generated class representing the AssetDetailPageCollection business object.
	/// This is a collection of AssetDetailPages and provides methods for working with that collection.
	/// The AssetDetailPageCollectionBase object is typically used as the parent class for AssetDetailPageCollection
	/// type objects, which contain the regional business rules for this component.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class AssetDetailPageCollectionBase : ComponentCollection, IAssetDetailPageCollectionBase
	{
		private AssetDetailPageBase.AssetDetailPageBaseData _assetDetailPageBaseData = new AssetDetailPageBase.AssetDetailPageBaseData();
		/// <summary>
		/// This is the default constructor for the AssetDetailPageCollectionBase class.
		/// </summary>
		public AssetDetailPageCollectionBase()
		{
			m_sTableName = "ASSETDETAILPAGE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "DETAILPAGEKEY"));
			SetDefaultValues();
		}
		/// <summary>
		/// This is the serialization constructor for the AssetDetailPageCollectionBase class.
		/// </summary>
		public AssetDetailPageCollectionBase(SerializationInfo info, StreamingContext context): base(info, context)
		{
			m_sTableName = "ASSETDETAILPAGE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "DETAILPAGEKEY"));
			SetDefaultValues();
		}
		/// <summary>
		/// This gets the moniker for the child class, used internally.
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.AssetManagement.AssetDetailPage"; }
		}
		/// <summary>
		/// This is the Asset Type that should use the Detail Page.
		/// </summary>
		public virtual int AssetType
		{
			get
			{
				if (this.CanAutoLoad("ASSETTYPE")) {this.LoadByKey();}
				return _assetDetailPageBaseData.ASSETTYPE;
			}
			set
			{
				if (this.CanAutoLoad("ASSETTYPE")) {this.LoadByKey();}
				bool needEvent = false;
				if (_assetDetailPageBaseData.ASSETTYPE != value)
				{
					_assetDetailPageBaseData.SetDirty("ASSETTYPE");
					needEvent = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetDetailPageBaseData.SetNull("ASSETTYPE");
					_assetDetailPageBaseData.ASSETTYPE = NullDefault.IntDefault;
				}
				else
				{
					_assetDetailPageBaseData.SetNotNull("ASSETTYPE");
					_assetDetailPageBaseData.ASSETTYPE = value;
				}
				if(needEvent)
				{
					base.InternalOnPropertyChanged("ASSETTYPE", _assetDetailPageBaseData.ASSETTYPE);
				}
			}
		}
		/// <summary>
		/// This is the system generated key value to uniquely identify an AssetDetailPage.
		/// </summary>
		public virtual int DetailPageKey
		{
			get { return _assetDetailPageBaseData.DETAILPAGEKEY; }
			set
			{
				bool changed = false;
				bool needEvent = false;
				if (_assetDetailPageBaseData.DETAILPAGEKEY != value)
				{
					_assetDetailPageBaseData.SetDirty("DETAILPAGEKEY");
					needEvent = true;
					base.IsValid = false;
					base.IsLoaded = false;
					changed = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetDetailPageBaseData.SetNull("DETAILPAGEKEY");
					_assetDetailPageBaseData.DETAILPAGEKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetDetailPageBaseData.SetNotNull("DETAILPAGEKEY");
					_assetDetailPageBaseData.DETAILPAGEKEY = value;
				}
				if (changed)
				{
					NotifyParent();
				}
				if(needEvent)
				{
					base.InternalOnPropertyChanged("DETAILPAGEKEY", _assetDetailPageBaseData.DETAILPAGEKEY);
				}
			}
		}
		/// <summary>
		/// As a code system column this contains the internal code value used for programming and should not be displayed to an 
		/// end user.
		/// </summary>
		public virtual int EventHandler
		{
			get
			{
				if (this.CanAutoLoad("EVENTHANDLERKEY")) {this.LoadByKey();}
				return _assetDetailPageBaseData.EVENTHANDLERKEY;
			}
			set
			{
				if (this.CanAutoLoad("EVENTHANDLERKEY")) {this.LoadByKey();}
				bool needEvent = false;
				if (_assetDetailPageBaseData.EVENTHANDLERKEY != value)
				{
					_assetDetailPageBaseData.SetDirty("EVENTHANDLERKEY");
					needEvent = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetDetailPageBaseData.SetNull("EVENTHANDLERKEY");
					_assetDetailPageBaseData.EVENTHANDLERKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetDetailPageBaseData.SetNotNull("EVENTHANDLERKEY");
					_assetDetailPageBaseData.EVENTHANDLERKEY = value;
				}
				if(needEvent)
				{
					base.InternalOnPropertyChanged("EVENTHANDLERKEY", _assetDetailPageBaseData.EVENTHANDLERKEY);
				}
			}
		}
		/// <summary>
		/// This indicates the license the component is associated with.
		/// </summary>
		public override string SystemLicense
		{
			get {
				return "Asset Management";
			}
		}
		/// <summary>
		/// This provides access to the underlying componentdata object for custom properties.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _assetDetailPageBaseData; }
		}
		#region Public Methods
		/// <summary>
		/// To set the value of a column by reflection both exact type and object type must be known at compile time.  This method is provided
		/// to allow strings to be used for the exact type.  This method returns the internal value of a specified column.
		/// </summary>
		/// <param name="name">The column name to read from, which is not case sensitive.</param>
		/// <returns>Result status of the operation.  This will contain the value which was retrieved.</returns>
		public override object GetDataValue(string name)
		{
			object retValue = null;
			switch(name.ToUpper())
			{
				case "ASSETTYPE":
					if (this.CanAutoLoad(name)) {this.LoadByKey();}
					retValue = _assetDetailPageBaseData.ASSETTYPE;
					break;
				case "DETAILPAGEKEY":
					retValue = _assetDetailPageBaseData.DETAILPAGEKEY;
					break;
				case "EVENTHANDLERKEY":
					if (this.CanAutoLoad(name)) {this.LoadByKey();}
					retValue = _assetDetailPageBaseData.EVENTHANDLERKEY;
					break;
				default:
					retValue = base.GetDataValue(name);
					break;
			}
			return retValue;
		}
		/// <summary>
		/// This is a helper function to provide the schema for the component.
		/// </summary>
		/// <param name="oTable">Returns the current schema table for use.</param>
		/// <returns>Result status of the operation.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AssetDetailPageBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// This is a helper function to provide the schema for the component.  The Client ViewBuilder uses this to populate the 
		/// child controls when restoring saved views.
		/// </summary>
		/// <param name="oTable">Returns the current schema table for use.</param>
		/// <returns>Result status of the operation.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return AssetDetailPageBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// To set the value of a column by reflection both exact type and object type must be known at compile time.  This method is provided
		/// to allow strings to be used for the exact type.  This helper method sets the value of a specified column.  As a result
		/// of calling this method the column will be flagged as dirty.
		/// </summary>
		/// <param name="name">The column name to write to, which is not case sensitive.</param>
		/// <param name="value">The value to attempt to save into the column.</param>
		/// <returns>Result status of the operation.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "ASSETTYPE":
					if (this.CanAutoLoad(name)) {this.LoadByKey();}
					if (value is int && value != DBNull.Value)
					{
						if((int) value != _assetDetailPageBaseData.ASSETTYPE)
						{
							_assetDetailPageBaseData.SetDirty("ASSETTYPE");
							_assetDetailPageBaseData.ASSETTYPE = (int)value;
							base.InternalOnPropertyChanged("ASSETTYPE", _assetDetailPageBaseData.ASSETTYPE);
						}
						if (Component.IsEmptyValue(value))
						{
							_assetDetailPageBaseData.SetNull("ASSETTYPE");
						}
						else
						{
							_assetDetailPageBaseData.SetNotNull("ASSETTYPE");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "DETAILPAGEKEY":
					if (value is int && value != DBNull.Value)
					{
						if((int) value != _assetDetailPageBaseData.DETAILPAGEKEY)
						{
							_assetDetailPageBaseData.SetDirty("DETAILPAGEKEY");
							base.IsValid = false;
							base.IsLoaded = false;
							_assetDetailPageBaseData.DETAILPAGEKEY = (int)value;
							NotifyParent();
							base.InternalOnPropertyChanged("DETAILPAGEKEY", _assetDetailPageBaseData.DETAILPAGEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_assetDetailPageBaseData.SetNull("DETAILPAGEKEY");
						}
						else
						{
							_assetDetailPageBaseData.SetNotNull("DETAILPAGEKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "EVENTHANDLERKEY":
					if (this.CanAutoLoad(name)) {this.LoadByKey();}
					if (value is int && value != DBNull.Value)
					{
						if((int) value != _assetDetailPageBaseData.EVENTHANDLERKEY)
						{
							_assetDetailPageBaseData.SetDirty("EVENTHANDLERKEY");
							_assetDetailPageBaseData.EVENTHANDLERKEY = (int)value;
							base.InternalOnPropertyChanged("EVENTHANDLERKEY", _assetDetailPageBaseData.EVENTHANDLERKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_assetDetailPageBaseData.SetNull("EVENTHANDLERKEY");
						}
						else
						{
							_assetDetailPageBaseData.SetNotNull("EVENTHANDLERKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		/// <summary>
		/// This sets all the default values of the class.
		/// </summary>
		public override void SetDefaultValues()
		{
			_assetDetailPageBaseData.ADDBY = NullDefault.StringDefault;
			_assetDetailPageBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetDetailPageBaseData.ASSETTYPE = NullDefault.IntDefault;
			_assetDetailPageBaseData.CLASSDESC = NullDefault.StringDefault;
			_assetDetailPageBaseData.CLASSNAME = NullDefault.StringDefault;
			_assetDetailPageBaseData.DETAILPAGEKEY = NullDefault.IntDefault;
			_assetDetailPageBaseData.DISPLAYORDER = NullDefault.IntDefault;
			_assetDetailPageBaseData.EFFECTIVEDATE = NullDefault.DateTimeDefault;
			_assetDetailPageBaseData.EVENTHANDLERKEY = NullDefault.IntDefault;
			_assetDetailPageBaseData.EXPIREDATE = NullDefault.DateTimeDefault;
			_assetDetailPageBaseData.MODBY = NullDefault.StringDefault;
			_assetDetailPageBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_assetDetailPageBaseData.TITLE = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
