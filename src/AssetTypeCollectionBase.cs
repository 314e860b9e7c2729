using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Principal;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Welririx.AssetManagement;
using Welririx.CodeManager;
using Welririx.Common;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Mapping;
using Welririx.Core.Security;
using Welririx.Core.Utility;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// The .NET class representing an AssetTypeCollectionBase
	/// </summary>
	[GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" )]
	public class AssetTypeCollectionBase : ComponentCollection, IAssetTypeCollectionBase
	{

		private AssetTypeBase.AssetTypeBaseData _assetTypeBaseData = new AssetTypeBase.AssetTypeBaseData();

		/// <summary>
		/// Class constructor
		/// </summary>
		public AssetTypeCollectionBase()
		{
			// Class initialization goes here
			m_sTableName = "COMPTYPE";

			KeyColumns.Add( new DBRef( m_sTableName, AssetTypeBase.COMPTYPE_PROP ) );

			IDColumns.Add( new DBRef( m_sTableName, "COMPDESC" ) ); //Hardcoding because name differs.
      
			// Initialise local properties
			SetDefaultValues();
      
		}


		public AssetTypeCollectionBase(SerializationInfo info, StreamingContext context) : base( info, context )
		{

			// Class initialization goes here
			m_sTableName = "COMPTYPE";

			KeyColumns.Add( new DBRef( m_sTableName, AssetTypeBase.COMPTYPE_PROP ) );

			IDColumns.Add( new DBRef( m_sTableName, "COMPDESC" ) ); //Hardcoding because name differs.
      
			// Initialise local properties
			SetDefaultValues();
      
		}

		
		#region Collection Class Info

		/// <summary>
		/// Returns the component moniker
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.AssetManagement.AssetType"; }
		}

		#endregion


		#region Properties
		/// <summary>
		/// Gets or sets the AssetType property
		/// </summary>
		public virtual int AssetType
		{
			get { return _assetTypeBaseData.COMPTYPE; }
			set
			{
				Boolean triggerUpdateParent = false;
				Boolean firePropertyChange = false;
        
				if( _assetTypeBaseData.COMPTYPE != value)
				{
					_assetTypeBaseData.SetDirty(AssetTypeBase.COMPTYPE_PROP);
					firePropertyChange = true;
					IsValid = false;
					IsLoaded = false;
					triggerUpdateParent = true;
				}

				if( IsEmptyValue( value) )
				{
					_assetTypeBaseData.SetNull(AssetTypeBase.COMPTYPE_PROP);
					_assetTypeBaseData.COMPTYPE = NullDefault.IntDefault;
				}
				else
				{
					_assetTypeBaseData.SetNotNull(AssetTypeBase.COMPTYPE_PROP);
					_assetTypeBaseData.COMPTYPE = value;
				}
        
				if (triggerUpdateParent)
				{
					NotifyParent();
				}
        
				if (firePropertyChange)
				{
					InternalOnPropertyChanged(AssetTypeBase.COMPTYPE_PROP, _assetTypeBaseData.COMPTYPE);
				}
			}
		}

		#endregion

		#region System Overrides

		/// <summary>
		/// Gets the UnderlyingDataStore for this component. This exposes the underlying
		/// DataSet for direct manipulation. This is generally only used internally by
		/// the framework. You would not use this.
		/// </summary>
		[ClientVisibility( ClientVisibility.VisibilityLevel.Internal )]
		public override IComponentData UnderlyingDataStore
		{
			get { return _assetTypeBaseData; }
		}

		public override string SystemLicense
		{
			get { return "Asset Management"; }
		}

		/// <summary>
		/// Gets the data value of the component encapsulated by this API component.
		/// </summary>
		/// <param name="name">The name of the data to retrieve.</param>
		/// <returns>The data, if any, that was stored under the specified name.</returns>
		/// <seealso cref="UnderlyingDataStore"/>
		public override object GetDataValue( string name ) 
		{
			object value = null;

			switch( name.ToUpper() )
			{
				case AssetTypeBase.COMPTYPE_PROP: 
				{
					value = _assetTypeBaseData.COMPTYPE;
					break;
				}
				default:
				{
					value = base.GetDataValue( name );
					break;
				}
			}
			return value;
		}

		public static Result GetSchemaTable( out SchemaTable oTable )
		{
			return AssetTypeBase.GetSchemaTable( out oTable );
		}

		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			oTable = null;
      
			return AssetTypeBase.GetSchemaTable( out oTable );
		}

		/// <summary>
		/// Sets the data value of the component encapsulated by this API component.
		/// </summary>
		/// <param name="name">The name of the data to store.</param>
		/// <param name="value">The data to store. This will be returned when 
		/// <see cref="GetDataValue"/> is called.</param>
		/// <returns>A <see cref="Result"/> object that is always <see cref="Result.Success"/>.</returns>
		public override Result SetDataValue( string name, object value ) 
		{
			//Lets say that it is going to be successful and only dig deeper if we find an exception
			Result oResult = Result.Success;

			switch( name.ToUpper() )
			{
				case AssetTypeBase.COMPTYPE_PROP:
				{
					if (value is int)
					{
						if ((int) value != _assetTypeBaseData.COMPTYPE )
						{
							_assetTypeBaseData.SetDirty(AssetTypeBase.COMPTYPE_PROP);
							IsValid = false;
							IsLoaded = false;
							_assetTypeBaseData.COMPTYPE = (int) value;
							NotifyParent();
							InternalOnPropertyChanged(AssetTypeBase.COMPTYPE_PROP, _assetTypeBaseData.COMPTYPE);
						}
            
						if( IsEmptyValue( value ) )
						{
							_assetTypeBaseData.SetNull(AssetTypeBase.COMPTYPE_PROP);
						}
						else
						{
							_assetTypeBaseData.SetNotNull(AssetTypeBase.COMPTYPE_PROP);
						}
					}
					else
					{
						oResult = new Result( ResultCode.Component_ErrorInvalidValue,
							ResultSeverity.Error,
							LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value ) ) );
					}
					break;
				}
				default:
				{
					oResult = base.SetDataValue( name, value );
					break;
				}
			}
			return oResult;
		}

		public override void SetDefaultValues() 
		{
			_assetTypeBaseData.ADDBY = NullDefault.StringDefault;
			_assetTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetTypeBaseData.CLASS = NullDefault.IntDefault;
			_assetTypeBaseData.COMPCODE = NullDefault.StringDefault;
			_assetTypeBaseData.COMPDESC = NullDefault.StringDefault;
			_assetTypeBaseData.COMPTYPE = NullDefault.IntDefault;
			_assetTypeBaseData.DETAILPAGECLASS = NullDefault.StringDefault;
			_assetTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_assetTypeBaseData.MODBY = NullDefault.StringDefault;
			_assetTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();

		}

	  #endregion

	}
}
