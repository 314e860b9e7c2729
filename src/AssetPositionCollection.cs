using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.DBProviders;
using Welririx.Core.Expressions;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	[GeneratedCode("Sample Vendor Solutions - Sample Vendor Suite Rev 8.4.0.0", "8.4.0.0")]
	public class AssetPositionCollectionBase : ComponentCollection, IAssetPositionCollectionBase
	{
		private AssetPositionBase.AssetPositionBaseData _assetPositionBaseData = new AssetPositionBase.AssetPositionBaseData();

		public AssetPositionCollectionBase()
		{
			m_sTableName = "ASSETPOSITION";

			this.KeyColumns.Add( new DBRef(m_sTableName, "ASSETPOSITIONKEY" ));
			
			SetDefaultValues();
		}

		public AssetPositionCollectionBase( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context )
		{
			m_sTableName = "ASSETPOSITION";

			this.KeyColumns.Add( new DBRef(m_sTableName, "ASSETPOSITIONKEY" ));
			
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.AssetPosition";
			}
		}

		public virtual int AssetPositionKey
		{
			get
			{
				return _assetPositionBaseData.ASSETPOSITIONKEY; 
			}
			set
			{
				bool bPropertyChanged = Convert.ToBoolean(false);
				bool bDataChanged = Convert.ToBoolean(false);
				if(_assetPositionBaseData.ASSETPOSITIONKEY != value)
				{
					_assetPositionBaseData.SetDirty("ASSETPOSITIONKEY");
					bDataChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bPropertyChanged = true;
				}

				if( IsEmptyValue( value ) )
				{
					_assetPositionBaseData.SetNull("ASSETPOSITIONKEY");
					_assetPositionBaseData.ASSETPOSITIONKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetPositionBaseData.SetNotNull("ASSETPOSITIONKEY");
					_assetPositionBaseData.ASSETPOSITIONKEY = value;
				}

				if (bPropertyChanged==true) NotifyParent();
				if (bDataChanged==true)	InternalOnPropertyChanged("ASSETPOSITIONKEY",_assetPositionBaseData.ASSETPOSITIONKEY);
			}
		}
		/// <summary>
		/// Used within the License Verification as it forces the forms to verify whether the user has
		/// access to the module and therefore the collection.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Asset Management";
			}
		}

		[ClientVisibility( ClientVisibility.VisibilityLevel.Internal )]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _assetPositionBaseData;
			}
		}
		/// <summary>
		/// GetDataValue
		/// </summary>
		public override object GetDataValue(string name)
		{
			object resultObj = null;
			switch(name.ToUpper())
			{
				case "ASSETPOSITIONKEY":
					resultObj = _assetPositionBaseData.ASSETPOSITIONKEY;
					break;
				default:
					resultObj = base.GetDataValue(name);
					break;
			}
			return resultObj; 
		}


		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return AssetPositionBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the schema table.
		/// </summary>
		/// <param name="oTable">Output.</param>
		/// <returns>Result.</returns>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return  AssetPositionBase.GetSchemaTable(out oTable);
		}


		/// <summary>
		/// SetDataValue
		/// </summary>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			switch(name.ToUpper())
			{
				case "ASSETPOSITIONKEY":
					if( value is int)
					{
						if( (int)value != _assetPositionBaseData.ASSETPOSITIONKEY )
						{
							_assetPositionBaseData.SetDirty("ASSETPOSITIONKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_assetPositionBaseData.ASSETPOSITIONKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ASSETPOSITIONKEY",_assetPositionBaseData.ASSETPOSITIONKEY);
						}
						if( IsEmptyValue( value ) ) 
							_assetPositionBaseData.SetNull("ASSETPOSITIONKEY");
						else
							_assetPositionBaseData.SetNotNull("ASSETPOSITIONKEY");
					}
					else
						result = new Welririx.Core.Result( Welririx.Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString( value )} ) );
					break;
				default:
					result = base.SetDataValue(name,value);
					break;
			}
			return result;
		}

		/// <summary>
		/// SetDefaultValues
		/// </summary>
		public override void SetDefaultValues()
		{
			_assetPositionBaseData.ADDBY = NullDefault.StringDefault;
			_assetPositionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetPositionBaseData.ADDRKEY = 1;
			_assetPositionBaseData.ASSETPOSITIONKEY = NullDefault.IntDefault;
			_assetPositionBaseData.COMPTYPE = 1;
			_assetPositionBaseData.MODBY = NullDefault.StringDefault;
			_assetPositionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_assetPositionBaseData.POSITIONS = NullDefault.IntDefault;
		
			base.SetDefaultValues();
		}


	}


	[Serializable]
	public class AssetPositionCollection : AssetPositionCollectionBase, IAssetPositionCollection
	{
		public AssetPositionCollection() 
		{
		}
		
		public AssetPositionCollection( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context )
		{
		}

	}
}
