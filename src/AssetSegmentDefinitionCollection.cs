using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Services.BusinessObject;
using Welririx.Core.Serializer;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.ReportManager;
using Welririx.Core.ReportManager.DataStore;
using Welririx.Core.Attributes;
using EnumConstant = Welririx.Core.Data.Paging.PagingConstants.CursorDirection;
using EnumDescription = Welririx.Core.Business.EnumDescriptionCache.EnumDescriptor;

namespace Welririx.AssetManagement
{
    #region Root Class

    #region BASE

    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class AssetSegmentDefinitionCollectionBase : ComponentCollection, IAssetSegmentDefinitionCollectionBase
	{
        #region Member variables
		AssetSegmentDefinitionBase.AssetSegmentDefinitionBaseData _assetSegmentDefinitionBaseData = new AssetSegmentDefinitionBase.AssetSegmentDefinitionBaseData();
		#endregion
		#region Constructors
		public AssetSegmentDefinitionCollectionBase()
		{
			m_sTableName = "ASSETSEGMENTDEFN";
			KeyColumns.Add(new DBRef(m_sTableName, "ASSETSEGMENTDEFNKEY"));
			SetDefaultValues();
		}

		public AssetSegmentDefinitionCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "ASSETSEGMENTDEFN";
			KeyColumns.Add(new DBRef(m_sTableName, "ASSETSEGMENTDEFNKEY"));
			SetDefaultValues();
		}

        #endregion

		protected override string ChildMoniker { get { return "Welririx.AssetManagement.AssetSegmentDefinition"; } }
		#region Public Properties
		public virtual int AssetSegmentDefinitionKey
		{  
			get 
			{
				return _assetSegmentDefinitionBaseData.ASSETSEGMENTDEFNKEY;
			}

			set 
			{
				bool isDirty = false;
				bool hasChanged = false;
				if (_assetSegmentDefinitionBaseData.ASSETSEGMENTDEFNKEY != value)
				{
					_assetSegmentDefinitionBaseData.SetDirty("ASSETSEGMENTDEFNKEY");
					hasChanged = true;
					IsValid = false;
					IsLoaded = false;
					isDirty = true;
				}


				if (IsEmptyValue(value))
				{
					_assetSegmentDefinitionBaseData.SetNull("ASSETSEGMENTDEFNKEY");
					_assetSegmentDefinitionBaseData.ASSETSEGMENTDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetSegmentDefinitionBaseData.SetNotNull("ASSETSEGMENTDEFNKEY");
					_assetSegmentDefinitionBaseData.ASSETSEGMENTDEFNKEY = value;
				}

				if (isDirty)
				{
					NotifyParent();
				}

				if (hasChanged)
				{
					InternalOnPropertyChanged("ASSETSEGMENTDEFNKEY", _assetSegmentDefinitionBaseData.ASSETSEGMENTDEFNKEY);
				}
			}
		}

		public override string SystemLicense
		{
			get { return "Asset Management"; }
		}

        #region Client visibility for data store
        [ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _assetSegmentDefinitionBaseData;
            }
        }

        #endregion

		#endregion

		#region Public Methods

		#region GetDataValue
		public override object GetDataValue(string name)
		{
			object oReturnValue = null;
	
			switch(name.ToUpper())
			{
				case "ASSETSEGMENTDEFNKEY":
				{
					oReturnValue = _assetSegmentDefinitionBaseData.ASSETSEGMENTDEFNKEY;
					break;
				}

				default:
				{
					oReturnValue = base.GetDataValue(name); 
					break;
				}
			}
			return oReturnValue;
		}
		#endregion


		#region GetSchemaTable
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AssetSegmentDefinitionBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return AssetSegmentDefinitionBase.GetSchemaTable(out oTable);
		}
		#endregion

		#region SetDataValue
		public override Result SetDataValue(string name, object value)
		{
			// For all items which are part of the primary data row, 
			// we want to notify our parent if we change to a dirty 
			// state - so we call SetDirty directly

			Result oResult = Result.Success;

			switch(name.ToUpper())
			{
				case "ASSETSEGMENTDEFNKEY":
				{
					if (value is System.Int32)
					{

						if ((Int32)value != _assetSegmentDefinitionBaseData.ASSETSEGMENTDEFNKEY)
						{
							_assetSegmentDefinitionBaseData.SetDirty("ASSETSEGMENTDEFNKEY");
							IsValid = false;
							IsLoaded = false;

							_assetSegmentDefinitionBaseData.ASSETSEGMENTDEFNKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("ASSETSEGMENTDEFNKEY", _assetSegmentDefinitionBaseData.ASSETSEGMENTDEFNKEY);
						}


						if(IsEmptyValue(value))
						{
							_assetSegmentDefinitionBaseData.SetNull("ASSETSEGMENTDEFNKEY");
						}
						else
						{
							_assetSegmentDefinitionBaseData.SetNotNull("ASSETSEGMENTDEFNKEY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}

				default:
                {
					oResult = base.SetDataValue(name, value);
					break;
				}
			}
			return oResult;
		}
		#endregion

        #region SetDefaultValues
		public override void SetDefaultValues()
		{
			_assetSegmentDefinitionBaseData.ADDBY = NullDefault.StringDefault;
			_assetSegmentDefinitionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetSegmentDefinitionBaseData.ASSETSEGMENTDEFNKEY = NullDefault.IntDefault;
			_assetSegmentDefinitionBaseData.DESCRIPTION = NullDefault.StringDefault;
			_assetSegmentDefinitionBaseData.MAXSEGFT = NullDefault.DoubleDefault;
			_assetSegmentDefinitionBaseData.MAXSEGM = NullDefault.DoubleDefault;
			_assetSegmentDefinitionBaseData.MODBY = NullDefault.StringDefault;
			_assetSegmentDefinitionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_assetSegmentDefinitionBaseData.NAME = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
        #endregion

		#endregion
	}
	#endregion

	#endregion

	#region Derived Class

	#region ADDITIONS

	[Serializable]
	public class AssetSegmentDefinitionCollection : AssetSegmentDefinitionCollectionBase, IAssetSegmentDefinitionCollection
	{
		#region Constructors
		public AssetSegmentDefinitionCollection() : base() { }

		public AssetSegmentDefinitionCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
	}

	#endregion

	#endregion

}
