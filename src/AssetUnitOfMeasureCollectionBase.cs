using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;	

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.DBAccess;
using Welririx.Core.Data.Metadata;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data.Query;
using Welririx.Core.Enums;
using Welririx.Core.Exceptions.MSIExceptions;
using Welririx.Diagnostics;


namespace Welririx.AssetManagement
{	
	#region AssetUnitOfMeasureCollectionBase Class

	/// <summary>
	/// AssetUnitOfMeasureCollectionBase is a collection class containing IAssetUnitOfMeasure components.  The collection fetches and saves instances of
	/// AssetUnitOfMeasure components directly to and from the database.
	/// </summary>
	/// <remarks>
	/// <para>
	/// <b>Database Requirements:</b>	
	/// <br/>
	/// <br/>There must be a table named <b>COMPUNITMEASURE</b> in the database.  That table should have the following column(s):
	/// <br/>
	/// <br/>- <b>CODE</b>, which should be a primary key, should be a string type (CHAR, VARCHAR, etc...) large enough to hold 10 characters.
	/// </para>
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class AssetUnitOfMeasureCollectionBase : ComponentCodeCollection, IAssetUnitOfMeasureCollectionBase
	{
		#region Class Members

		private AssetUnitOfMeasureBase.AssetUnitOfMeasureBaseData _assetUnitOfMeasureBaseData = new Welririx.AssetManagement.AssetUnitOfMeasureBase.AssetUnitOfMeasureBaseData();
		#endregion

		#region Constructors

		/// <summary>
		/// Default Constructor
		/// </summary>
		public AssetUnitOfMeasureCollectionBase() : base()
		{
			m_sTableName = "COMPUNITMEASURE";

			// Add Keys for this table.
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));
		
			// Set all default values.
			SetDefaultValues();
		}

		/// <summary>
		/// This constructor lets you create the collection from within serialization constructors (i.e. objects using .NET Remoting).
		/// </summary>
		public AssetUnitOfMeasureCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "COMPUNITMEASURE";

			// Add Keys for this table.
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));

			// Set all default values.
			SetDefaultValues();
		}

		#endregion
 
		#region Properties

		/// <summary>
		/// Return the full moniker for children.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.AssetUnitOfMeasure";
			}
		}

		public virtual string Code
		{
			get
			{
				return _assetUnitOfMeasureBaseData.CODE;
			}

			set
			{
				bool bDataChanged = false;
				bool bNotifyPropertyChanged = false;
				
				if(_assetUnitOfMeasureBaseData.CODE != value) 
				{
					_assetUnitOfMeasureBaseData.SetDirty("CODE");
					bNotifyPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bDataChanged = true;
				}
				
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetUnitOfMeasureBaseData.SetNull("CODE");
					_assetUnitOfMeasureBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_assetUnitOfMeasureBaseData.SetNotNull("CODE");
					_assetUnitOfMeasureBaseData.CODE = value;
				}

				if (bDataChanged == true) 
				{
					NotifyParent();
				}

				if (bNotifyPropertyChanged == true) 
				{
					InternalOnPropertyChanged("CODE", _assetUnitOfMeasureBaseData.CODE);
				}
			}
		}

		/// <summary>
		/// Get System License for this component.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Asset Management";
			}
		}
		#endregion

		#region Public methods

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return (Welririx.Core.Business.IComponentData)_assetUnitOfMeasureBaseData;
			}
		}
	
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch(name.ToUpper())
			{
				case "CODE":
					oValue = _assetUnitOfMeasureBaseData.CODE;
					break;	
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AssetUnitOfMeasureBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return AssetUnitOfMeasureBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value) 
		{ 
			Result res = Result.Success;

			switch(name.ToUpper()) 
			{  
				case "CODE":
					if (value is string)
					{
						if ((string)value != _assetUnitOfMeasureBaseData.CODE) 
						{
							_assetUnitOfMeasureBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_assetUnitOfMeasureBaseData.CODE = (string) value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _assetUnitOfMeasureBaseData.CODE);
						}

						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_assetUnitOfMeasureBaseData.SetNull("CODE");
						}
						else
						{
							_assetUnitOfMeasureBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				default:
					res = base.SetDataValue(name, value);
					break;
			}
			
			return res;
		}

		public override void SetDefaultValues()
		{
			_assetUnitOfMeasureBaseData.ADDBY = NullDefault.StringDefault;
			_assetUnitOfMeasureBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetUnitOfMeasureBaseData.CODE = NullDefault.StringDefault;
			_assetUnitOfMeasureBaseData.DESCRIPT = NullDefault.StringDefault;
			_assetUnitOfMeasureBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_assetUnitOfMeasureBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_assetUnitOfMeasureBaseData.MODBY = NullDefault.StringDefault;
			_assetUnitOfMeasureBaseData.MODDTTM = NullDefault.DateTimeDefault;
			// Also call base class so it can set its defaults.
			base.SetDefaultValues();
		}
		#endregion	
	}
	#endregion
}
