using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.AbstractDataProvider;
using Welririx.Core.Server.RTD;
using Welririx.Core.Utility;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// The AssetSafetyMessagesCollectionBase class implements a Collection of AssetSafetyMessages components.
	/// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class AssetSafetyMessagesCollectionBase : ComponentCollection, IAssetSafetyMessagesCollectionBase
	{
		AssetSafetyMessagesBase.AssetSafetyMessagesBaseData _assetSafetyMessagesBaseData = new AssetSafetyMessagesBase.AssetSafetyMessagesBaseData(); 

		/// <summary>
		/// Initializes a new instance of the AssetSafetyMessagesCollectionBase class.
		/// </summary>
		public AssetSafetyMessagesCollectionBase(): base()
		{
			m_sTableName = "COMPSAFETYMESSAGE";
			this.KeyColumns.Add( new DBRef(m_sTableName,"SAFEMSGKEY") );
			
			this.ParentLinkages.Add( new DBParentLinkage("COMPKEY", "COMPKEY", "COMP") );

			SetDefaultValues();
		}

		/// <summary>Used by .NET remoting serialization to serialize the object. 
		/// <note type="special">Client/server serialization specific data are lightweight, and are used when a component resides in different locations.
		/// For example using the web services approach to perform calls over HTTP. Contained properties must be primitive types or classes which themselves
		/// are XML serializable.</note>
		/// </summary>
		/// <param name="info">The required serialization info class.</param>
		/// <param name="context">The required serialization context.</param>
		public AssetSafetyMessagesCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "COMPSAFETYMESSAGE";
			this.KeyColumns.Add( new DBRef(m_sTableName,"SAFEMSGKEY") );
			
			this.ParentLinkages.Add( new DBParentLinkage("COMPKEY", "COMPKEY", "COMP") );

			SetDefaultValues();
		}
  
    #region Public Properties

		/// <summary>
		/// Name of the child HMI to return.
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.AssetManagement.AssetSafetyMessages"; }
		}

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public virtual int Asset
		{
			get 
			{
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey(); 
				}
				return _assetSafetyMessagesBaseData.COMPKEY;
			}
			set 
			{
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey(); 
				}
				
				bool dirty = false;

				if (_assetSafetyMessagesBaseData.COMPKEY != value)
				{	_assetSafetyMessagesBaseData.SetDirty("COMPKEY");
					dirty = true;
				}

				if(Component.IsEmptyValue(value) == true)
				{
					_assetSafetyMessagesBaseData.SetNull("COMPKEY");
					_assetSafetyMessagesBaseData.COMPKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetSafetyMessagesBaseData.SetNotNull("COMPKEY");
					_assetSafetyMessagesBaseData.COMPKEY = value;
				}

				if (dirty == true)
				{
					InternalOnPropertyChanged("COMPKEY", _assetSafetyMessagesBaseData.COMPKEY);
				}
			} // set
		}

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public virtual string Code
		{
			get 
			{
				if (CanAutoLoad("SAFECODE"))
				{
					LoadByKey(); 
				}
				return _assetSafetyMessagesBaseData.SAFECODE;
			}
			set 
			{
				if (CanAutoLoad("SAFECODE"))
				{
					LoadByKey(); 
				}
				
				bool dirty = false;

				if (_assetSafetyMessagesBaseData.SAFECODE != value)
				{	_assetSafetyMessagesBaseData.SetDirty("SAFECODE");
					dirty = true;
				}

				if(Component.IsEmptyValue(value) == true)
				{
					_assetSafetyMessagesBaseData.SetNull("SAFECODE");
					_assetSafetyMessagesBaseData.SAFECODE = NullDefault.StringDefault;
				}
				else
				{
					_assetSafetyMessagesBaseData.SetNotNull("SAFECODE");
					_assetSafetyMessagesBaseData.SAFECODE = value;
				}

				if (dirty == true)
				{
					InternalOnPropertyChanged("SAFECODE", _assetSafetyMessagesBaseData.SAFECODE);
				}
			} // set
		}

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public virtual int SafetyMessageKey
		{
			get 
			{
				return _assetSafetyMessagesBaseData.SAFEMSGKEY;
			}
			set 
			{
				bool dirty = false;
				bool raiseEvent = false;

				if (_assetSafetyMessagesBaseData.SAFEMSGKEY != value)
				{	_assetSafetyMessagesBaseData.SetDirty("SAFEMSGKEY");
					raiseEvent = true;
					IsValid = false;
					IsLoaded = false;
					dirty = true;
				}

				if(Component.IsEmptyValue(value) == true)
				{
					_assetSafetyMessagesBaseData.SetNull("SAFEMSGKEY");
					_assetSafetyMessagesBaseData.SAFEMSGKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetSafetyMessagesBaseData.SetNotNull("SAFEMSGKEY");
					_assetSafetyMessagesBaseData.SAFEMSGKEY = value;
				}

				if (dirty == true)
				{
					NotifyParent();
				}

				if (raiseEvent == true)
				{
					InternalOnPropertyChanged("SAFEMSGKEY", _assetSafetyMessagesBaseData.SAFEMSGKEY);
				}
			} // set
		}

		/// <summary>
		/// Override to specify the License legal name.
		/// Defaults to the assembly name, but derived class implementations may override
		/// to provide a potentially more reliable hard-coded or enumerated string, as Assembly
		/// names are mutable.
		/// </summary>
		public override string SystemLicense { get { return ("Asset Management"); } }

		/// <summary>
		/// Used to directly access the underlying IComponentData store for serialization and
		/// metadata retrieval. No way back out from here! WARNING: That means this will work in
		/// a rich client, but fail in a remote business facade client. Designers should replace with
		/// a new XML data hook, which serializes that data for presentation!
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{ get { return _assetSafetyMessagesBaseData; } }
  
	#endregion

 #region Public Methods

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public override object GetDataValue(string name)
		{
			object val = null;
			switch(name.ToUpper())
			{
				case "COMPKEY":
				{
				if (CanAutoLoad(name))
				{
					LoadByKey(); 
				}
					
					val = _assetSafetyMessagesBaseData.COMPKEY;
				} break;

				case "SAFECODE":
				{
				if (CanAutoLoad(name))
				{
					LoadByKey(); 
				}
					
					val = _assetSafetyMessagesBaseData.SAFECODE;
				} break;

				case "SAFEMSGKEY":
				{
					val = _assetSafetyMessagesBaseData.SAFEMSGKEY;
				} break;

				default: val = base.GetDataValue(name); break;
			}
			return (val);
		} // GetDataValue


		/// <summary>
		/// Table structure for the COMPSAFETYMESSAGE table
		/// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return (AssetSafetyMessagesBase.GetSchemaTable(out oTable));
		}

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        protected  override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return (AssetSafetyMessagesBase.GetSchemaTable(out oTable));
		}

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public override Result SetDataValue(string name, object value)
		{
			Result theResult = Result.Success;

			switch(name.ToUpper())
			{
				case "COMPKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey(); 
					}
					
					if (value is System.Int32)
					{
						if ((int)value != _assetSafetyMessagesBaseData.COMPKEY)
						{	
							_assetSafetyMessagesBaseData.SetDirty("COMPKEY");
							_assetSafetyMessagesBaseData.COMPKEY = (int)value;
							InternalOnPropertyChanged("COMPKEY", _assetSafetyMessagesBaseData.COMPKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_assetSafetyMessagesBaseData.SetNull("COMPKEY");
						}
						else
						{
							_assetSafetyMessagesBaseData.SetNotNull("COMPKEY");
						}
					}
					else
					{
						theResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
				} break; 

				case "SAFECODE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey(); 
					}
					
					if (value is System.String)
					{
						if ((string)value != _assetSafetyMessagesBaseData.SAFECODE)
						{	
							_assetSafetyMessagesBaseData.SetDirty("SAFECODE");
							_assetSafetyMessagesBaseData.SAFECODE = (string)value;
							InternalOnPropertyChanged("SAFECODE", _assetSafetyMessagesBaseData.SAFECODE);
						}

						if (Component.IsEmptyValue(value))
						{
							_assetSafetyMessagesBaseData.SetNull("SAFECODE");
						}
						else
						{
							_assetSafetyMessagesBaseData.SetNotNull("SAFECODE");
						}
					}
					else
					{
						theResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
				} break; 

				case "SAFEMSGKEY":
				{
					if (value is System.Int32)
					{
						if ((int)value != _assetSafetyMessagesBaseData.SAFEMSGKEY)
						{	
							_assetSafetyMessagesBaseData.SetDirty("SAFEMSGKEY");
							IsValid = false;
							IsLoaded = false;
							_assetSafetyMessagesBaseData.SAFEMSGKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("SAFEMSGKEY", _assetSafetyMessagesBaseData.SAFEMSGKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_assetSafetyMessagesBaseData.SetNull("SAFEMSGKEY");
						}
						else
						{
							_assetSafetyMessagesBaseData.SetNotNull("SAFEMSGKEY");
						}
					}
					else
					{
						theResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
				} break; 

				default: theResult = base.SetDataValue(name, value); break;
			}
			return (theResult);
		} // SetDataValue

		/// <summary>
		/// Designed to be called by the constructor so that all members can be
		/// initialized to a default value.
		/// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public override void SetDefaultValues()
		{
			_assetSafetyMessagesBaseData.ADDBY = NullDefault.StringDefault;
			_assetSafetyMessagesBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetSafetyMessagesBaseData.COMMENTS = NullDefault.StringDefault;
			_assetSafetyMessagesBaseData.COMPKEY = NullDefault.IntDefault;
			_assetSafetyMessagesBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_assetSafetyMessagesBaseData.INDEXNO = NullDefault.IntDefault;
			_assetSafetyMessagesBaseData.MODBY = NullDefault.StringDefault;
			_assetSafetyMessagesBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_assetSafetyMessagesBaseData.SAFECODE = NullDefault.StringDefault;
			_assetSafetyMessagesBaseData.SAFEMSGKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

 #endregion
	}
}
