namespace Welririx.AssetManagement
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    using Welririx.Core.Business;
    using Welririx.Core.Attributes;

    //
    // The data layout of the Component file
    //
    [GeneratedCode("Contoso Code Builder Rev 8.4.0.0","8.4.0.0")]
    public class AssetLocationCollectionBase :
        ComponentCollection,
        IAssetLocationCollectionBase
    {

        private AssetLocationBase.AssetLocationBaseData _assetLocationBaseData = new AssetLocationBase.AssetLocationBaseData();

        // Constructor with no arguments
        public AssetLocationCollectionBase()
            : base()
        {
            m_sTableName = "COMPLOC";
            this.KeyColumns.Add(new DBRef(m_sTableName, "COMPLOCKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "ADDRKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "COMPTYPE"));
            // Set Default Values
            SetDefaultValues();
        }

        // Serialisation constructor
        public AssetLocationCollectionBase( SerializationInfo info, StreamingContext context )
            : base( info, context )
        {
            m_sTableName = "COMPLOC";
            this.KeyColumns.Add( new DBRef( m_sTableName, "COMPLOCKEY" ) );
            this.IDColumns.Add( new DBRef(m_sTableName, "ADDRKEY" ) );
            this.IDColumns.Add(new DBRef(m_sTableName, "COMPTYPE" ) );

            SetDefaultValues();
        }

        protected override string ChildMoniker 
        {
            get { return "Welririx.AssetManagement.AssetLocation"; }
        }
					/// <summary>
			/// Street Address
			/// </summary>
			public virtual int Address
			{
				get 
				{ 
					if ( this.CanAutoLoad( "ADDRKEY" ) )
					{
						this.LoadByKey();
					}
					return _assetLocationBaseData.ADDRKEY;
				}
				set
				{ 
					if (this.CanAutoLoad("ADDRKEY"))
					{
						this.LoadByKey();
					}
					bool bChanged = false;
					if (_assetLocationBaseData.ADDRKEY != value)
					{
						_assetLocationBaseData.SetDirty( "ADDRKEY" );
						bChanged = true;
						this.IsValid = false;
						if (IsEmptyValue(value))
						{
							AssetLocationKey = NullDefault.IntDefault;
						}
					}
					if (IsEmptyValue(value))
					{
						_assetLocationBaseData.SetNull("ADDRKEY" );
						_assetLocationBaseData.ADDRKEY = NullDefault.IntDefault;
					}
					else
					{
						_assetLocationBaseData.SetNotNull("ADDRKEY" );
						_assetLocationBaseData.ADDRKEY = value;
					}
					
					// Raise component's property changed event if data changed
					if (bChanged) 
					{
						this.InternalOnPropertyChanged( "ADDRKEY" ,  _assetLocationBaseData.ADDRKEY );
					}
				}
			}
						/// <summary>
			/// Asset location correlation key.  This is used for related tables such as attachments.
			/// </summary>
			public virtual int AssetLocationKey
			{
				get 
				{ 
					return _assetLocationBaseData.COMPLOCKEY;
				}
				set
				{ 
					bool bChanged = false;
					bool sendNotification = false;
					if (_assetLocationBaseData.COMPLOCKEY != value)
					{
						_assetLocationBaseData.SetDirty( "COMPLOCKEY" );
						sendNotification = true;
						this.IsValid = false;
						this.IsLoaded = false;
						bChanged = true;
					}
					if (IsEmptyValue(value))
					{
						_assetLocationBaseData.SetNull("COMPLOCKEY" );
						_assetLocationBaseData.COMPLOCKEY = NullDefault.IntDefault;
					}
					else
					{
						_assetLocationBaseData.SetNotNull("COMPLOCKEY" );
						_assetLocationBaseData.COMPLOCKEY = value;
					}
					
					// Send notification to parent
					if (sendNotification) 
					{
						this.NotifyParent();
					}
					// Raise component's property changed event if data changed
					if (bChanged) 
					{
						this.InternalOnPropertyChanged( "COMPLOCKEY" ,  _assetLocationBaseData.COMPLOCKEY );
					}
				}
			}
						/// <summary>
			/// Component Type
			/// </summary>
			public virtual int AssetType
			{
				get 
				{ 
					if ( this.CanAutoLoad( "COMPTYPE" ) )
					{
						this.LoadByKey();
					}
					return _assetLocationBaseData.COMPTYPE;
				}
				set
				{ 
					if (this.CanAutoLoad("COMPTYPE"))
					{
						this.LoadByKey();
					}
					bool bChanged = false;
					if (_assetLocationBaseData.COMPTYPE != value)
					{
						_assetLocationBaseData.SetDirty( "COMPTYPE" );
						bChanged = true;
						this.IsValid = false;
						if (IsEmptyValue(value))
						{
							AssetLocationKey = NullDefault.IntDefault;
						}
					}
					if (IsEmptyValue(value))
					{
						_assetLocationBaseData.SetNull("COMPTYPE" );
						_assetLocationBaseData.COMPTYPE = NullDefault.IntDefault;
					}
					else
					{
						_assetLocationBaseData.SetNotNull("COMPTYPE" );
						_assetLocationBaseData.COMPTYPE = value;
					}
					
					// Raise component's property changed event if data changed
					if (bChanged) 
					{
						this.InternalOnPropertyChanged( "COMPTYPE" ,  _assetLocationBaseData.COMPTYPE );
					}
				}
			}
						/// <summary>
			/// Parcel
			/// </summary>
			public virtual int Parcel
			{
				get 
				{ 
					if ( this.CanAutoLoad( "PRCLKEY" ) )
					{
						this.LoadByKey();
					}
					return _assetLocationBaseData.PRCLKEY;
				}
				set
				{ 
					if (this.CanAutoLoad("PRCLKEY"))
					{
						this.LoadByKey();
					}
					bool bChanged = false;
					if (_assetLocationBaseData.PRCLKEY != value)
					{
						_assetLocationBaseData.SetDirty( "PRCLKEY" );
						bChanged = true;
					}
					if (IsEmptyValue(value))
					{
						_assetLocationBaseData.SetNull("PRCLKEY" );
						_assetLocationBaseData.PRCLKEY = NullDefault.IntDefault;
					}
					else
					{
						_assetLocationBaseData.SetNotNull("PRCLKEY" );
						_assetLocationBaseData.PRCLKEY = value;
					}
					
					// Raise component's property changed event if data changed
					if (bChanged) 
					{
						this.InternalOnPropertyChanged( "PRCLKEY" ,  _assetLocationBaseData.PRCLKEY );
					}
				}
			}
			
        public override string SystemLicense   
        { 
            get { return "Asset Management"; } 
        }

        // Get Data Provider
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore 
        {
            get {return _assetLocationBaseData;}
        }

        /// <summary>
        /// Method to return any property in the component using the column name
        /// </summary>
        /// <param name="name">Column Name</param>
        public override object GetDataValue(string name)
        {
            object returnVal = null;
            switch (name.ToUpper())
            {
                case "ADDRKEY":
					if ( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
                    returnVal = _assetLocationBaseData.ADDRKEY;
                    break;
                case "COMPLOCKEY":
                    returnVal = _assetLocationBaseData.COMPLOCKEY;
                    break;
                case "COMPTYPE":
					if ( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
                    returnVal = _assetLocationBaseData.COMPTYPE;
                    break;
                case "PRCLKEY":
					if ( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
                    returnVal = _assetLocationBaseData.PRCLKEY;
                    break;
                default:
                    returnVal = base.GetDataValue(name);
                    break;
            }
            return returnVal;
        }

        /// <summary>
        /// Method to return the component's schema
        /// </summary>
        /// <param name="oTable"></param>
        public static Result GetSchemaTable(out SchemaTable oTable)
		{
            return AssetLocationBase.GetSchemaTable(out oTable);
		}

        /// <summary>
        /// Method to return the component's schema using the underlying abstract method	    
        /// </summary>
        /// <param name="oTable"></param>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return AssetLocationBase.GetSchemaTable(out oTable);
        }


        /// <summary>
        /// Method to set any property in the component using the column name
        /// </summary>
        /// <param name="name">Column Name</param>
        /// <param name="value">Value to set</param>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDRKEY":
					if ( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
                    if (value is System.Int32) 
					{
						if ((int)value != _assetLocationBaseData.ADDRKEY)
						{
							_assetLocationBaseData.SetDirty("ADDRKEY");
							this.IsValid = false;
						    _assetLocationBaseData.ADDRKEY = (int)value;
		                    // Raise component's property changed event if data changed
			                this.InternalOnPropertyChanged("ADDRKEY" ,  _assetLocationBaseData.ADDRKEY );
							if (IsEmptyValue(value))
							{
								this.SetDataValue("COMPLOCKEY" , NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							_assetLocationBaseData.SetNull("ADDRKEY" );
						}
						else
						{
						    _assetLocationBaseData.SetNotNull("ADDRKEY" );
						}
					}
					else 
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, 
							ResultSeverity.Error, 
							this.LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Int32" , Convert.ToString(value)));
					}
                    break;
                case "COMPLOCKEY":
                    if (value is System.Int32) 
					{
						if ((int)value != _assetLocationBaseData.COMPLOCKEY)
						{
							_assetLocationBaseData.SetDirty("COMPLOCKEY");
							this.IsValid = false;
							this.IsLoaded = false;
						    _assetLocationBaseData.COMPLOCKEY = (int)value;
							this.NotifyParent();
		                    // Raise component's property changed event if data changed
			                this.InternalOnPropertyChanged("COMPLOCKEY" ,  _assetLocationBaseData.COMPLOCKEY );
						}
						if (IsEmptyValue(value))
						{
							_assetLocationBaseData.SetNull("COMPLOCKEY" );
						}
						else
						{
						    _assetLocationBaseData.SetNotNull("COMPLOCKEY" );
						}
					}
					else 
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, 
							ResultSeverity.Error, 
							this.LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Int32" , Convert.ToString(value)));
					}
                    break;
                case "COMPTYPE":
					if ( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
                    if (value is System.Int32) 
					{
						if ((int)value != _assetLocationBaseData.COMPTYPE)
						{
							_assetLocationBaseData.SetDirty("COMPTYPE");
							this.IsValid = false;
						    _assetLocationBaseData.COMPTYPE = (int)value;
		                    // Raise component's property changed event if data changed
			                this.InternalOnPropertyChanged("COMPTYPE" ,  _assetLocationBaseData.COMPTYPE );
							if (IsEmptyValue(value))
							{
								this.SetDataValue("COMPLOCKEY" , NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							_assetLocationBaseData.SetNull("COMPTYPE" );
						}
						else
						{
						    _assetLocationBaseData.SetNotNull("COMPTYPE" );
						}
					}
					else 
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, 
							ResultSeverity.Error, 
							this.LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Int32" , Convert.ToString(value)));
					}
                    break;
                case "PRCLKEY":
					if ( this.CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
                    if (value is System.Int32) 
					{
						if ((int)value != _assetLocationBaseData.PRCLKEY)
						{
							_assetLocationBaseData.SetDirty("PRCLKEY");
						    _assetLocationBaseData.PRCLKEY = (int)value;
		                    // Raise component's property changed event if data changed
			                this.InternalOnPropertyChanged("PRCLKEY" ,  _assetLocationBaseData.PRCLKEY );
						}
						if (IsEmptyValue(value))
						{
							_assetLocationBaseData.SetNull("PRCLKEY" );
						}
						else
						{
						    _assetLocationBaseData.SetNotNull("PRCLKEY" );
						}
					}
					else 
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, 
							ResultSeverity.Error, 
							this.LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Int32" , Convert.ToString(value)));
					}
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Method for setting the default values of the component
        /// </summary>
        public override void SetDefaultValues()
        {
			_assetLocationBaseData.ADDBY = NullDefault.StringDefault;
			_assetLocationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetLocationBaseData.ADDRKEY = NullDefault.IntDefault;
			_assetLocationBaseData.ADDRQUAL = NullDefault.StringDefault;
			_assetLocationBaseData.AREA = NullDefault.StringDefault;
			_assetLocationBaseData.COMPLOCKEY = NullDefault.IntDefault;
			_assetLocationBaseData.COMPTYPE = NullDefault.IntDefault;
			_assetLocationBaseData.DISTRICT = NullDefault.StringDefault;
			_assetLocationBaseData.LOCATION = NullDefault.StringDefault;
			_assetLocationBaseData.MAPNO = NullDefault.StringDefault;
			_assetLocationBaseData.MODBY = NullDefault.StringDefault;
			_assetLocationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_assetLocationBaseData.POS = NullDefault.IntDefault;
			_assetLocationBaseData.PRCLKEY = NullDefault.IntDefault;
			_assetLocationBaseData.SUBAREA = NullDefault.StringDefault;
			_assetLocationBaseData.XCOORD = NullDefault.DoubleDefault;
			_assetLocationBaseData.YCOORD = NullDefault.DoubleDefault;
			_assetLocationBaseData.ZCOORD = NullDefault.DoubleDefault;
            base.SetDefaultValues();
        }
    }
    
    /// <summary>
    /// Summary description for AssetLocationCollection.
    /// </summary>
    [Serializable]
    public class AssetLocationCollection : AssetLocationCollectionBase, IAssetLocationCollection
    {
        /// <summary>
        /// Class contstructor with no arguments
        /// </summary>
        public AssetLocationCollection()
            : base()
        {
        }

        /// <summary>
        /// Class contstructor for deserialisation
        /// </summary>
        /// <param name="info">Serialization info for a component</param>
        /// <param name="context">Streaming context for the component</param>
        public AssetLocationCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
