using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Client;
using Welririx.Core.Common;
using Welririx.Core.Data;
using Welririx.Core.Managers;
using Welririx.Core.Warnings;
using Welririx.Core.Data.Paging;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Access a collection of <see cref="AssetProject"/> instances.
	/// </summary>
	/// <remarks>
	/// All <see cref="ComponentCollection"/> classes should derive from this class or one that derives from it. They
	/// contain <see cref="Component"/> instances that derive from <see cref="Component"/>. 
	/// The collection is stored in the underlying <see cref="ArrayList"/>.
	/// </remarks>
	[GeneratedCode("Example Vendor - Example Suite Rev 8.4.0.0", "8.4.0.0")]
	public class AssetProjectCollectionBase : Welririx.Core.ComponentCodeCollection, Welririx.AssetManagement.IAssetProjectCollectionBase
	{
		private AssetProjectBase.AssetProjectBaseData _assetProjectBaseData = new AssetProjectBase.AssetProjectBaseData();

		/// <summary>
		/// Initializes new instance of <see cref="AssetProjectCollectionBase"/> class. 
		/// </summary>
		/// <remarks>
		/// Use <see cref="ComponentCollection.ItemMoniker"/> when naming AssetProject components.
		/// </remarks>
		public AssetProjectCollectionBase()
		{
			m_sTableName = "ASSETPROJECT";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		} //AssetProjectCollectionBase

		/// <summary>
		/// Infrastructure. Initializes new instance of <see cref="AssetProjectCollectionBase"/> class. 
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public AssetProjectCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "ASSETPROJECT";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		} //AssetProjectCollectionBase

		

		/// <summary>
		/// The moniker used to create <see cref="AssetProject"/> 
		/// instances in the collection.
		/// </summary>
		protected override string ChildMoniker 
		{
			get { return "Welririx.AssetManagement.AssetProject"; }
		} //ChildMoniker

		
		/// <summary>
		/// A required unique identifier for each row in the database which allows the application to track the row in the database across multiple application sessions.
		/// </summary>
		public virtual string Code
		{
			get { return _assetProjectBaseData.CODE; }
			set
			{
				bool flag=false;
				bool flagPropChanged=false;
				// Set the data column in the data store if column value is changed 
				if (_assetProjectBaseData.CODE != value)
				{
					_assetProjectBaseData.SetDirty("CODE");
					flagPropChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					flag = true;
				}
				if (IsEmptyValue(value))
				{
					_assetProjectBaseData.SetNull("CODE");
					_assetProjectBaseData.CODE=Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_assetProjectBaseData.SetNotNull("CODE");
					_assetProjectBaseData.CODE=value;
				}
				if (flag)
				{
					NotifyParent();
				}
				if (flagPropChanged)
				{
					InternalOnPropertyChanged("CODE", _assetProjectBaseData.CODE);
				}
			}
		} //Code

		
		/// <summary>
		/// License to be used for the base SourceCode class
		/// </summary>
		public override string SystemLicense
		{
			get { return "Asset Management"; }
		} //SystemLicense

		/// <summary>
		/// Underlying data storage. Directly accesses the underlying database result row if available else the in-memory data structure.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _assetProjectBaseData; }
		} //UnderlyingDataStore
		
		/// <summary>
		/// Get the property value corresponding to the given database column name
		/// </summary>
		/// <param name="name">
		/// Database column name to use to retrieve the underlying property value
		/// </param>
		/// <returns>
		/// The property value
		/// </returns>
		public override object GetDataValue(string name)
		{
			object oValue = null;

			switch (name.ToUpper())
			{
				case "CODE":
					oValue = _assetProjectBaseData.CODE;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}

			return oValue;
		} //GetDataValue
		
		/// <summary>
		/// Get the table schema. Allows the calling code to determine the schema attributes of the corresponding
		/// table or view.
		/// </summary>
		/// <param name="oTable">Output parameter. The table schema.</param>
		/// <returns>A <see cref="Result"/> object with the result of the operation</returns>
		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return AssetProjectBase.GetSchemaTable(out oTable);
		} //GetSchemaTable

		/// <summary>
		/// Get the table schema. Allows the calling code to determine the schema attributes of the corresponding
		/// table or view.
		/// </summary>
		/// <param name="oTable">Output parameter. The table schema.</param>
		/// <returns>A <see cref="Result"/> object with the result of the operation.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return AssetProjectBase.GetSchemaTable(out oTable);
		} //GetTheSchemaTable
		
		/// <summary>
		/// Set a single property (corresponding to the database column) on the business object.
		/// </summary>
		/// <param name="name">
		/// Database column name type enumerated in GetType
		/// </param>
		/// <param name="value">
		/// Value to set
		/// </param>
		/// <returns>
		/// The result object indicated whether the set occurred successfully. 
		/// </returns>
		/// <remarks>Setting collection rows dynamical could cause issues because post-commit handling
		/// is not resolved with post-commit events.
		/// </remarks>
		public override Result SetDataValue(string name, object value)
		{
			Result res = Result.Success;

			switch (name.ToUpper())
			{
				case "CODE":
					if (value is System.String)
					{
						if ((System.String)value != _assetProjectBaseData.CODE)
						{
							_assetProjectBaseData.SetDirty("CODE");
							this.IsValid = false;
							this.IsLoaded = false;
							_assetProjectBaseData.CODE=(System.String)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _assetProjectBaseData.CODE);
						}
						if (IsEmptyValue(value))
						{
							_assetProjectBaseData.SetNull("CODE");
						}
						else
						{
							_assetProjectBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",Convert.ToString(value)}));
					}
					break;
				default:
					res = base.SetDataValue(name, value);
					break;
			}

            return res;
		} //SetDataValue

		
		/// <summary>
		/// Set all class-level variables in the class and its ancestors to default values.
		/// </summary>
		/// <remarks>
		/// This method should not be directly invoked by a developer. It will be invoked by the 
		/// framework when a new instance of the object is created.
		/// </remarks>
		public override void SetDefaultValues()
		{
			_assetProjectBaseData.ADDBY=Welririx.Core.Business.NullDefault.StringDefault;
			_assetProjectBaseData.ADDDTTM=Welririx.Core.Business.NullDefault.DateTimeDefault;
			_assetProjectBaseData.CODE=Welririx.Core.Business.NullDefault.StringDefault;
			_assetProjectBaseData.DESCRIPT=Welririx.Core.Business.NullDefault.StringDefault;
			_assetProjectBaseData.EFFDATE=Welririx.Core.Business.NullDefault.DateTimeDefault;
			_assetProjectBaseData.EXPDATE=Welririx.Core.Business.NullDefault.DateTimeDefault;
			_assetProjectBaseData.MODBY=Welririx.Core.Business.NullDefault.StringDefault;
			_assetProjectBaseData.MODDTTM=Welririx.Core.Business.NullDefault.DateTimeDefault;
			
			base.SetDefaultValues();
		} //SetDefaultValues
	} //AssetProjectCollectionBase
} //Welririx.AssetManagement
