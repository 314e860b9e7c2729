using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using System.Runtime.Serialization;
using System.ComponentModel;
using Welririx.Core.Attributes;
using Welririx.Core.Data.Paging;

namespace Welririx.AssetManagement
{
	#region AssetTiresCollectionBase Class
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class AssetTiresCollectionBase : ComponentCollection, IAssetTiresCollectionBase
	{
		#region Business Properties and Methods

		private AssetTiresBase.AssetTiresBaseData _assetTiresBaseData = new AssetTiresBase.AssetTiresBaseData();

        /// <summary>
		/// Initializes a new instance of the <see cref="AssetTiresCollectionBase"/> class.
		/// </summary>
		public AssetTiresCollectionBase()  : base()
		{
			m_sTableName = "ASSETTIRES";
			KeyColumns.Add(new DBRef(m_sTableName, "ASSETTIREKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "COMPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "TIREPOS"));
			ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AssetTiresCollectionBase" /> class with serialized data.
		/// </summary>
		/// <param name="info">The <see cref="SerializationInfo" /> that holds the serialized object data.</param>
		/// <param name="context">The <see cref="StreamingContext" /> that contains the contextual information about the source or destination.</param>
		public AssetTiresCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "ASSETTIRES";
			KeyColumns.Add(new DBRef(m_sTableName, "ASSETTIREKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "COMPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "TIREPOS"));
			ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			SetDefaultValues();
		}

		/// <summary>
		/// Gets the child moniker.
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.AssetManagement.AssetTires"; }
		}
				/// <summary>
		/// Gets or sets the Asset property.
		/// </summary>
		/// <value>The asset.</value>
		/// <returns>The property value.</returns>
		/// <example>
		/// 	<code>
		///         AssetTires oAssetTires;
		///
		///         &#x2F;&#x2F;Set the Asset property value
		///         oAssetTires.Asset = value;
		///
		///         &#x2F;&#x2F;Get the Asset property value
		///         value = oAssetTires.Asset;
		///      </code>
		/// </example>
		public virtual int Asset
		{
			get
			{
				// Check to see if we can AutoLoad, and if we need to load ourselves.
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}

				return _assetTiresBaseData.COMPKEY;
			}
			set
			{
				// A little clumpsy, but if we "set", we are forcing a load of the object
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}

				bool bExecuteNotify = false;

				// Check to see if we actaully need to set the data.
				if (_assetTiresBaseData.COMPKEY != value)
				{
					_assetTiresBaseData.SetDirty("COMPKEY");
					bExecuteNotify = true;
					IsValid = false;

					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						AssetTireKey = Welririx.Core.Business.NullDefault.IntDefault;
					}
				}


				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetTiresBaseData.SetNull("COMPKEY");
					_assetTiresBaseData.COMPKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_assetTiresBaseData.SetNotNull("COMPKEY");
					_assetTiresBaseData.COMPKEY = value;
				}

				//Notify any interested parties that the data was set.
				if (bExecuteNotify)
				{
					InternalOnPropertyChanged("COMPKEY", _assetTiresBaseData.COMPKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the AssetTireKey property.
		/// </summary>
		/// <value>The asset tire key.</value>
		/// <returns>The property value.</returns>
		/// <example>
		/// 	<code>
		///         AssetTires oAssetTires;
		///
		///         &#x2F;&#x2F;Set the AssetTireKey property value
		///         oAssetTires.AssetTireKey = value;
		///
		///         &#x2F;&#x2F;Get the AssetTireKey property value
		///         value = oAssetTires.AssetTireKey;
		///      </code>
		/// </example>
		public virtual int AssetTireKey
		{
			get
			{
				// Get Data
				return _assetTiresBaseData.ASSETTIREKEY;
			}
			set
			{
				bool bExecuteNotify = false;
                bool bExecuteChange = false;
				// Check to see if we actaully need to set data
				if (_assetTiresBaseData.ASSETTIREKEY != value)
				{
					_assetTiresBaseData.SetDirty("ASSETTIREKEY");
					bExecuteChange = true;
					IsValid = false;
					IsLoaded = false;
					bExecuteNotify = true;

				}

				// Set Data
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetTiresBaseData.SetNull("ASSETTIREKEY");
					_assetTiresBaseData.ASSETTIREKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_assetTiresBaseData.SetNotNull("ASSETTIREKEY");
					_assetTiresBaseData.ASSETTIREKEY = value;
				}

				// Should we let our parent know?
				if (bExecuteNotify)
				{
					NotifyParent();
				}

				// OnChange?
				if (bExecuteChange)
				{
					InternalOnPropertyChanged("ASSETTIREKEY", _assetTiresBaseData.ASSETTIREKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the TireManufacturer property.
		/// </summary>
		/// <value>The tire manufacturer.</value>
		/// <returns>The property value.</returns>
		/// <example>
		/// 	<code>
		///         AssetTires oAssetTires;
		///
		///         &#x2F;&#x2F;Set the TireManufacturer property value
		///         oAssetTires.TireManufacturer = value;
		///
		///         &#x2F;&#x2F;Get the TireManufacturer property value
		///         value = oAssetTires.TireManufacturer;
		///      </code>
		/// </example>
		public virtual int TireManufacturer
		{
			get
			{
				// Check to see if we can AutoLoad, and if we need to load ourselves.
				if (CanAutoLoad("TIREMFGKEY"))
				{
					LoadByKey();
				}

				return _assetTiresBaseData.TIREMFGKEY;
			}
			set
			{
				// A little clumpsy, but if we "set", we are forcing a load of the object
				if (CanAutoLoad("TIREMFGKEY"))
				{
					LoadByKey();
				}

				bool bExecuteNotify = false;

				// Check to see if we actaully need to set the data.
				if (_assetTiresBaseData.TIREMFGKEY != value)
				{
					_assetTiresBaseData.SetDirty("TIREMFGKEY");
					bExecuteNotify = true;
				}


				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetTiresBaseData.SetNull("TIREMFGKEY");
					_assetTiresBaseData.TIREMFGKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_assetTiresBaseData.SetNotNull("TIREMFGKEY");
					_assetTiresBaseData.TIREMFGKEY = value;
				}

				//Notify any interested parties that the data was set.
				if (bExecuteNotify)
				{
					InternalOnPropertyChanged("TIREMFGKEY", _assetTiresBaseData.TIREMFGKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the TirePosition property.
		/// </summary>
		/// <value>The tire position.</value>
		/// <returns>The property value.</returns>
		/// <example>
		/// 	<code>
		///         AssetTires oAssetTires;
		///
		///         &#x2F;&#x2F;Set the TirePosition property value
		///         oAssetTires.TirePosition = value;
		///
		///         &#x2F;&#x2F;Get the TirePosition property value
		///         value = oAssetTires.TirePosition;
		///      </code>
		/// </example>
		public virtual string TirePosition
		{
			get
			{
				// Check to see if we can AutoLoad, and if we need to load ourselves.
				if (CanAutoLoad("TIREPOS"))
				{
					LoadByKey();
				}

				return _assetTiresBaseData.TIREPOS;
			}
			set
			{
				// A little clumpsy, but if we "set", we are forcing a load of the object
				if (CanAutoLoad("TIREPOS"))
				{
					LoadByKey();
				}

				bool bExecuteNotify = false;

				// Check to see if we actaully need to set the data.
				if (_assetTiresBaseData.TIREPOS != value)
				{
					_assetTiresBaseData.SetDirty("TIREPOS");
					bExecuteNotify = true;
					IsValid = false;

					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						AssetTireKey = Welririx.Core.Business.NullDefault.IntDefault;
					}
				}


				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetTiresBaseData.SetNull("TIREPOS");
					_assetTiresBaseData.TIREPOS = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_assetTiresBaseData.SetNotNull("TIREPOS");
					_assetTiresBaseData.TIREPOS = value;
				}

				//Notify any interested parties that the data was set.
				if (bExecuteNotify)
				{
					InternalOnPropertyChanged("TIREPOS", _assetTiresBaseData.TIREPOS);
				}
			}
		}

		/// <summary>
		/// Gets or sets the TireType property.
		/// </summary>
		/// <value>The tire type.</value>
		/// <returns>The property value.</returns>
		/// <example>
		/// 	<code>
		///         AssetTires oAssetTires;
		///
		///         &#x2F;&#x2F;Set the TireType property value
		///         oAssetTires.TireType = value;
		///
		///         &#x2F;&#x2F;Get the TireType property value
		///         value = oAssetTires.TireType;
		///      </code>
		/// </example>
		public virtual string TireType
		{
			get
			{
				// Check to see if we can AutoLoad, and if we need to load ourselves.
				if (CanAutoLoad("TIRETYPE"))
				{
					LoadByKey();
				}

				return _assetTiresBaseData.TIRETYPE;
			}
			set
			{
				// A little clumpsy, but if we "set", we are forcing a load of the object
				if (CanAutoLoad("TIRETYPE"))
				{
					LoadByKey();
				}

				bool bExecuteNotify = false;

				// Check to see if we actaully need to set the data.
				if (_assetTiresBaseData.TIRETYPE != value)
				{
					_assetTiresBaseData.SetDirty("TIRETYPE");
					bExecuteNotify = true;
				}


				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetTiresBaseData.SetNull("TIRETYPE");
					_assetTiresBaseData.TIRETYPE = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_assetTiresBaseData.SetNotNull("TIRETYPE");
					_assetTiresBaseData.TIRETYPE = value;
				}

				//Notify any interested parties that the data was set.
				if (bExecuteNotify)
				{
					InternalOnPropertyChanged("TIRETYPE", _assetTiresBaseData.TIRETYPE);
				}
			}
		}

		/// <summary>
		/// Gets or sets the TreadType property.
		/// </summary>
		/// <value>The tread type.</value>
		/// <returns>The property value.</returns>
		/// <example>
		/// 	<code>
		///         AssetTires oAssetTires;
		///
		///         &#x2F;&#x2F;Set the TreadType property value
		///         oAssetTires.TreadType = value;
		///
		///         &#x2F;&#x2F;Get the TreadType property value
		///         value = oAssetTires.TreadType;
		///      </code>
		/// </example>
		public virtual string TreadType
		{
			get
			{
				// Check to see if we can AutoLoad, and if we need to load ourselves.
				if (CanAutoLoad("TREADTYPE"))
				{
					LoadByKey();
				}

				return _assetTiresBaseData.TREADTYPE;
			}
			set
			{
				// A little clumpsy, but if we "set", we are forcing a load of the object
				if (CanAutoLoad("TREADTYPE"))
				{
					LoadByKey();
				}

				bool bExecuteNotify = false;

				// Check to see if we actaully need to set the data.
				if (_assetTiresBaseData.TREADTYPE != value)
				{
					_assetTiresBaseData.SetDirty("TREADTYPE");
					bExecuteNotify = true;
				}


				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetTiresBaseData.SetNull("TREADTYPE");
					_assetTiresBaseData.TREADTYPE = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_assetTiresBaseData.SetNotNull("TREADTYPE");
					_assetTiresBaseData.TREADTYPE = value;
				}

				//Notify any interested parties that the data was set.
				if (bExecuteNotify)
				{
					InternalOnPropertyChanged("TREADTYPE", _assetTiresBaseData.TREADTYPE);
				}
			}
		}

		/// <summary>
		/// Gets or sets the WheelManufacturer property.
		/// </summary>
		/// <value>The wheel manufacturer.</value>
		/// <returns>The property value.</returns>
		/// <example>
		/// 	<code>
		///         AssetTires oAssetTires;
		///
		///         &#x2F;&#x2F;Set the WheelManufacturer property value
		///         oAssetTires.WheelManufacturer = value;
		///
		///         &#x2F;&#x2F;Get the WheelManufacturer property value
		///         value = oAssetTires.WheelManufacturer;
		///      </code>
		/// </example>
		public virtual int WheelManufacturer
		{
			get
			{
				// Check to see if we can AutoLoad, and if we need to load ourselves.
				if (CanAutoLoad("WHLMFGKEY"))
				{
					LoadByKey();
				}

				return _assetTiresBaseData.WHLMFGKEY;
			}
			set
			{
				// A little clumpsy, but if we "set", we are forcing a load of the object
				if (CanAutoLoad("WHLMFGKEY"))
				{
					LoadByKey();
				}

				bool bExecuteNotify = false;

				// Check to see if we actaully need to set the data.
				if (_assetTiresBaseData.WHLMFGKEY != value)
				{
					_assetTiresBaseData.SetDirty("WHLMFGKEY");
					bExecuteNotify = true;
				}


				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetTiresBaseData.SetNull("WHLMFGKEY");
					_assetTiresBaseData.WHLMFGKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_assetTiresBaseData.SetNotNull("WHLMFGKEY");
					_assetTiresBaseData.WHLMFGKEY = value;
				}

				//Notify any interested parties that the data was set.
				if (bExecuteNotify)
				{
					InternalOnPropertyChanged("WHLMFGKEY", _assetTiresBaseData.WHLMFGKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the WheelType property.
		/// </summary>
		/// <value>The wheel type.</value>
		/// <returns>The property value.</returns>
		/// <example>
		/// 	<code>
		///         AssetTires oAssetTires;
		///
		///         &#x2F;&#x2F;Set the WheelType property value
		///         oAssetTires.WheelType = value;
		///
		///         &#x2F;&#x2F;Get the WheelType property value
		///         value = oAssetTires.WheelType;
		///      </code>
		/// </example>
		public virtual string WheelType
		{
			get
			{
				// Check to see if we can AutoLoad, and if we need to load ourselves.
				if (CanAutoLoad("WHLTYPE"))
				{
					LoadByKey();
				}

				return _assetTiresBaseData.WHLTYPE;
			}
			set
			{
				// A little clumpsy, but if we "set", we are forcing a load of the object
				if (CanAutoLoad("WHLTYPE"))
				{
					LoadByKey();
				}

				bool bExecuteNotify = false;

				// Check to see if we actaully need to set the data.
				if (_assetTiresBaseData.WHLTYPE != value)
				{
					_assetTiresBaseData.SetDirty("WHLTYPE");
					bExecuteNotify = true;
				}


				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetTiresBaseData.SetNull("WHLTYPE");
					_assetTiresBaseData.WHLTYPE = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_assetTiresBaseData.SetNotNull("WHLTYPE");
					_assetTiresBaseData.WHLTYPE = value;
				}

				//Notify any interested parties that the data was set.
				if (bExecuteNotify)
				{
					InternalOnPropertyChanged("WHLTYPE", _assetTiresBaseData.WHLTYPE);
				}
			}
		}

        ///<summary>
        ///SystemLicense is the license that has to be enabled for this collection to be used (emulates Foundation type security).
        ///</summary>
        ///<returns>System.String</returns>
        public override string SystemLicense 
		{
			get { return "Asset Management"; }
		}

		#endregion
		#region Overridden methods

		/// <summary>
		/// Gets the underlying data store for this component.
		/// </summary>
		/// <remarks>This is for Welririx internal use. Do not call.</remarks>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]  // Do Not Remove (Hides this property as it is an internal usage property)
		public override IComponentData UnderlyingDataStore
		{
			get { return _assetTiresBaseData; }
		}

		/// <summary>
		/// Gets the value of a single field.
		/// </summary>
		/// <param name="name">Name of the field to be returned.</param>
		/// <returns>Column Value</returns>
		public override object GetDataValue(string name)
		{
			object columnValue = null;

			switch (name.ToUpper())
			{
				   case "ASSETTIREKEY":
				   {
					   columnValue = _assetTiresBaseData.ASSETTIREKEY;
					   break;
				   }
			 
				   case "COMPKEY":
				   {
					   if (CanAutoLoad(name))
					   {
						LoadByKey();
					   }
					   columnValue = _assetTiresBaseData.COMPKEY;
					   break;
				   }
			 
				   case "TIREMFGKEY":
				   {
					   if (CanAutoLoad(name))
					   {
						LoadByKey();
					   }
					   columnValue = _assetTiresBaseData.TIREMFGKEY;
					   break;
				   }
			 
				   case "TIREPOS":
				   {
					   if (CanAutoLoad(name))
					   {
						LoadByKey();
					   }
					   columnValue = _assetTiresBaseData.TIREPOS;
					   break;
				   }
			 
				   case "TIRETYPE":
				   {
					   if (CanAutoLoad(name))
					   {
						LoadByKey();
					   }
					   columnValue = _assetTiresBaseData.TIRETYPE;
					   break;
				   }
			 
				   case "TREADTYPE":
				   {
					   if (CanAutoLoad(name))
					   {
						LoadByKey();
					   }
					   columnValue = _assetTiresBaseData.TREADTYPE;
					   break;
				   }
			 
				   case "WHLMFGKEY":
				   {
					   if (CanAutoLoad(name))
					   {
						LoadByKey();
					   }
					   columnValue = _assetTiresBaseData.WHLMFGKEY;
					   break;
				   }
			 
				   case "WHLTYPE":
				   {
					   if (CanAutoLoad(name))
					   {
						LoadByKey();
					   }
					   columnValue = _assetTiresBaseData.WHLTYPE;
					   break;
				   }
			 
				   default:
				   {
					   columnValue = base.GetDataValue(name);
					   break;
				   }
			 }

			return columnValue;
		}
        
		/// <summary>
		/// Loads the schema information for this class, if not already loaded.
		/// </summary>
		/// <returns>Result</returns>
		/// <remarks>
		/// This method should not have to be called this directly.
		/// </remarks>
		public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AssetTiresBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the SchemaTable.
		/// </summary>
		/// <returns><see cref="Result"/></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return AssetTiresBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the value of a single field.
		/// </summary>
		/// <param name="name">Name of the field to be set.</param>
		/// <param name="value">Value to set.</param>
		/// <returns><see cref="Result"/></returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch (name.ToUpper())
			{
				case "ASSETTIREKEY":
					{
						if (value is int)
						{
							if ((int) value != _assetTiresBaseData.ASSETTIREKEY)
							{
								_assetTiresBaseData.SetDirty("ASSETTIREKEY");
								IsValid = false;
								IsLoaded = false;
								_assetTiresBaseData.ASSETTIREKEY = (int) value;
								NotifyParent();
								InternalOnPropertyChanged("ASSETTIREKEY", _assetTiresBaseData.ASSETTIREKEY);
							}

							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								_assetTiresBaseData.SetNull("ASSETTIREKEY");
							}
							else
							{
								_assetTiresBaseData.SetNotNull("ASSETTIREKEY");
							}
						}
						else
						{
							oResult = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
								LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
						break;
					}

                case "COMPKEY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }

                        if (value is int)
                        {
                            if ((int)value != _assetTiresBaseData.COMPKEY)
                            {
                                _assetTiresBaseData.SetDirty("COMPKEY");
                                IsValid = false;
                                _assetTiresBaseData.COMPKEY = (int)value;
                                InternalOnPropertyChanged("COMPKEY", _assetTiresBaseData.COMPKEY);

                                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                                {
                                    SetDataValue("ASSETTIREKEY", Welririx.Core.Business.NullDefault.IntDefault);
                                }
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _assetTiresBaseData.SetNull("COMPKEY");
                            }
                            else
                            {
                                _assetTiresBaseData.SetNotNull("COMPKEY");
                            }
                        }
                        else
                        {
                            oResult = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
                                LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        }
                        break;
                    }

				case "TIREMFGKEY":
					{
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}

						if (value is int)
						{
							if ((int) value != _assetTiresBaseData.TIREMFGKEY)
							{
								_assetTiresBaseData.SetDirty("TIREMFGKEY");
								_assetTiresBaseData.TIREMFGKEY = (int) value;
								InternalOnPropertyChanged("TIREMFGKEY", _assetTiresBaseData.TIREMFGKEY);
							}

							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								_assetTiresBaseData.SetNull("TIREMFGKEY");
							}
							else
							{
								_assetTiresBaseData.SetNotNull("TIREMFGKEY");
							}
						}
						else
						{
							oResult = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
								LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
						break;
					}

                case "TIREPOS":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }

                        if (value is string)
                        {
                            if ((string)value != _assetTiresBaseData.TIREPOS)
                            {
                                _assetTiresBaseData.SetDirty("TIREPOS");
                                IsValid = false;
                                _assetTiresBaseData.TIREPOS = (string)value;
                                InternalOnPropertyChanged("TIREPOS", _assetTiresBaseData.TIREPOS);

                                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                                {
                                    SetDataValue("ASSETTIREKEY", Welririx.Core.Business.NullDefault.IntDefault);
                                }
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _assetTiresBaseData.SetNull("TIREPOS");
                            }
                            else
                            {
                                _assetTiresBaseData.SetNotNull("TIREPOS");
                            }
                        }
                        else
                        {
                            oResult = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
                                LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }
                        break;
                    }

                case "TIRETYPE":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }

                        if (value is string)
                        {
                            if ((string)value != _assetTiresBaseData.TIRETYPE)
                            {
                                _assetTiresBaseData.SetDirty("TIRETYPE");
                                _assetTiresBaseData.TIRETYPE = (string)value;
                                InternalOnPropertyChanged("TIRETYPE", _assetTiresBaseData.TIRETYPE);
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _assetTiresBaseData.SetNull("TIRETYPE");
                            }
                            else
                            {
                                _assetTiresBaseData.SetNotNull("TIRETYPE");
                            }
                        }
                        else
                        {
                            oResult = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
                                LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }
                        break;
                    }

                case "TREADTYPE":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }

                        if (value is string)
                        {
                            if ((string)value != _assetTiresBaseData.TREADTYPE)
                            {
                                _assetTiresBaseData.SetDirty("TREADTYPE");
                                _assetTiresBaseData.TREADTYPE = (string)value;
                                InternalOnPropertyChanged("TREADTYPE", _assetTiresBaseData.TREADTYPE);
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _assetTiresBaseData.SetNull("TREADTYPE");
                            }
                            else
                            {
                                _assetTiresBaseData.SetNotNull("TREADTYPE");
                            }
                        }
                        else
                        {
                            oResult = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
                                LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }
                        break;
                    }

				case "WHLMFGKEY":
					{
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}

						if (value is int)
						{
							if ((int) value != _assetTiresBaseData.WHLMFGKEY)
							{
								_assetTiresBaseData.SetDirty("WHLMFGKEY");
								_assetTiresBaseData.WHLMFGKEY = (int) value;
								InternalOnPropertyChanged("WHLMFGKEY", _assetTiresBaseData.WHLMFGKEY);
							}

							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								_assetTiresBaseData.SetNull("WHLMFGKEY");
							}
							else
							{
								_assetTiresBaseData.SetNotNull("WHLMFGKEY");
							}
						}
						else
						{
							oResult = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
								LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
						break;
					}

                case "WHLTYPE":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }

                        if (value is string)
                        {
                            if ((string)value != _assetTiresBaseData.WHLTYPE)
                            {
                                _assetTiresBaseData.SetDirty("WHLTYPE");
                                _assetTiresBaseData.WHLTYPE = (string)value;
                                InternalOnPropertyChanged("WHLTYPE", _assetTiresBaseData.WHLTYPE);
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _assetTiresBaseData.SetNull("WHLTYPE");
                            }
                            else
                            {
                                _assetTiresBaseData.SetNotNull("WHLTYPE");
                            }
                        }
                        else
                        {
                            oResult = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
                                LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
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
        
		/// <summary>
		/// Sets the default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_assetTiresBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_assetTiresBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_assetTiresBaseData.ASSETTIREKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_assetTiresBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			_assetTiresBaseData.COMPKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_assetTiresBaseData.INSTDT = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_assetTiresBaseData.INSTMILES = Welririx.Core.Business.NullDefault.IntDefault;
			_assetTiresBaseData.INSTODREAD = Welririx.Core.Business.NullDefault.IntDefault;
			_assetTiresBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_assetTiresBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_assetTiresBaseData.TIREMDL = Welririx.Core.Business.NullDefault.StringDefault;
			_assetTiresBaseData.TIREMFGKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_assetTiresBaseData.TIREPOS = Welririx.Core.Business.NullDefault.StringDefault;
			_assetTiresBaseData.TIRESIZE = Welririx.Core.Business.NullDefault.StringDefault;
			_assetTiresBaseData.TIRESN = Welririx.Core.Business.NullDefault.StringDefault;
			_assetTiresBaseData.TIRETYPE = Welririx.Core.Business.NullDefault.StringDefault;
			_assetTiresBaseData.TIREWRNTY = Welririx.Core.Business.NullDefault.StringDefault;
			_assetTiresBaseData.TREADTYPE = Welririx.Core.Business.NullDefault.StringDefault;
			_assetTiresBaseData.WHLMDL = Welririx.Core.Business.NullDefault.StringDefault;
			_assetTiresBaseData.WHLMFGKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_assetTiresBaseData.WHLSIZE = Welririx.Core.Business.NullDefault.StringDefault;
			_assetTiresBaseData.WHLTYPE = Welririx.Core.Business.NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
	#endregion
}
