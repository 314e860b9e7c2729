using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
namespace Welririx.AssetManagement
{
	/// <summary>
	/// Represents a collection of AssetWheelType instances.
	/// <para />
	/// This class is inherited from <see cref="Welririx.Core.ComponentCodeCollection"/> and implements the <see cref="IAssetWheelTypeCollectionBase"/> interface.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class AssetWheelTypeCollectionBase : Welririx.Core.ComponentCodeCollection, IAssetWheelTypeCollectionBase
	{
		#region Private Data Members

		private AssetWheelTypeBase.AssetWheelTypeBaseData _assetWheelTypeBaseData = new AssetWheelTypeBase.AssetWheelTypeBaseData();

		#endregion

		#region Constructors

		/// <summary>
		/// Creates a new instance of the <see cref="AssetWheelTypeCollectionBase"/> class.
		/// </summary>
		public AssetWheelTypeCollectionBase()
		{
			m_sTableName = "ASSETWHEELTYPE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			this.SetDefaultValues();
		}

		/// <summary>
		/// Constructor used during deserialization.
		/// </summary>
		/// <param name="info">A <see cref="SerializationInfo"/> instance containing the serialization parameters.</param>
		/// <param name="context">A <see cref="StreamingContext"/> instance containing the streaming parameters.</param>
		public AssetWheelTypeCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "ASSETWHEELTYPE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			this.SetDefaultValues();
		}

		#endregion

		#region Public Properties (Joined Table)

		/// <summary>
		/// Gets the moniker associated with the <see cref="AssetWheelType"/> class.
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.AssetManagement.AssetWheelType"; }
		}

		#endregion

		#region Public Properties (Main Table)
		/// <summary>
		/// This key identifies a single Wheel Type on an asset device.
		/// <para />
		/// This property represents the CODE field of the ASSETWHEELTYPE table.
		/// <para />
		/// Max Length: <c>4</c>.
		/// <para />
		/// Allows Nulls: <c>False</c>.
		/// <para />
		/// Default Value: <c>null</c>.
		/// </summary>
		public virtual string Code
		{
			get { return _assetWheelTypeBaseData.CODE; }
			set
			{
				bool notify = false;
				bool changed = false;
				if (_assetWheelTypeBaseData.CODE != value)
				{
					_assetWheelTypeBaseData.SetDirty("CODE");
					changed = true;
					IsValid = false;
					this.IsLoaded = false;
					notify = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_assetWheelTypeBaseData.SetNull("CODE");
					_assetWheelTypeBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_assetWheelTypeBaseData.SetNotNull("CODE");
					_assetWheelTypeBaseData.CODE = value;
				}
				if (notify)
				{
					this.NotifyParent();
				}
				if (changed)
				{
					this.InternalOnPropertyChanged("CODE", _assetWheelTypeBaseData.CODE);
				}
			}
		}
		#endregion

		#region Public Properties (Other)

		/// <summary>
		/// Gets the license name associated with this collection.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Asset Management";
			}
		}

		/// <summary>
		/// Returns the underlying data object for this <see cref="IReadOnlyComponent"/> component or <see langword="null"/> if the component does not have a data-store.
		/// </summary>
		/// <seealso cref="Welririx.Core.Attributes.ClientVisibility" />
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Visible)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _assetWheelTypeBaseData; }
		}
		#endregion

		#region Data Value Methods

		/// <summary>
		/// Gets the value of the specified property.
		/// </summary>
		/// <param name="name">
		/// The name of the property to retrieve.
		/// </param>
		/// <returns>
		/// The value of the specified property.
		/// </returns>
		/// <remarks>
		/// This method uses the name of the property, which is not nessecarily the same as the field name.
		/// <para />
		/// This method can return <see langword="null"/> if the field value is not set, or DBNull if the field value has been explicity set to NULL.
		/// </remarks>
		public override object GetDataValue(string name)
		{
			object retVal = null;
			switch (name.ToUpper())
			{
				case "CODE":
					retVal = _assetWheelTypeBaseData.CODE;
					break;
				default:
					retVal = base.GetDataValue(name);
					break;
			}
			return retVal;
		}

		/// <summary>
		/// Gets the schema table.
		/// </summary>
		/// <param name="oTable">The schema table.</param>
		/// <returns>
		/// A status value indicating whether the method succeeded.
		/// </returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AssetWheelTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the schema table.
		/// </summary>
		/// <param name="oTable">The schema table.</param>
		/// <returns>
		/// A status value indicating whether the method succeeded.
		/// </returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return AssetWheelTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the specified property to a value.
		/// </summary>
		/// <param name="name">
		/// The name of the property to set.
		/// </param>
		/// <param name="value">
		/// The value for the property. This value can be <see langword="null" />.
		/// </param>
		/// <returns>
		/// A result value indicating whether the method succeeded.
		/// </returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "CODE":
					if (value is string)
					{
						if ((string)value != _assetWheelTypeBaseData.CODE)
						{
							_assetWheelTypeBaseData.SetDirty("CODE");
							IsValid = false;
							this.IsLoaded = false;
							_assetWheelTypeBaseData.CODE = (string)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("CODE", _assetWheelTypeBaseData.CODE);
						}
						if (Component.IsEmptyValue(value))
						{
							_assetWheelTypeBaseData.SetNull("CODE");
						}
						else
						{
							_assetWheelTypeBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// Sets all properties to their default values.
		/// </summary>
		/// <remarks>
		/// This method should only be used when initializing a new component.
		/// </remarks>
		public override void SetDefaultValues()
		{
			_assetWheelTypeBaseData.ADDBY = NullDefault.StringDefault;
			_assetWheelTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetWheelTypeBaseData.CODE = NullDefault.StringDefault;
			_assetWheelTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_assetWheelTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_assetWheelTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_assetWheelTypeBaseData.MODBY = NullDefault.StringDefault;
			_assetWheelTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}

		#endregion
	}
}
