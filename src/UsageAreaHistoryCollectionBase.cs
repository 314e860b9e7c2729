using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Security;
using System.Security.Permissions;
using System.ComponentModel;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Formula;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.AssetManagement
{
   /// <summary>
   ///
	/// This is the base class for the UsageAreaHistoryCollection class.
   /// This class represents a collection of
   ///
   /// </summary>
   /// <remarks>
	/// Do Not Modify this class.  Add any code to the UsageAreaHistoryCollection class.
   /// </remarks>
	[GeneratedCode("Northwind Code Generator Rev 8.4.0.0","8.4.0.0")]
	public class UsageAreaHistoryCollectionBase : Welririx.Core.Business.ComponentCollection, IUsageAreaHistoryCollectionBase
	{
		private UsageAreaHistoryBase.UsageAreaHistoryBaseData _usageAreaHistoryBaseData = new UsageAreaHistoryBase.UsageAreaHistoryBaseData();

		/// <summary>
		/// Default constructor
		/// </summary>
		/// <remarks>
		/// </remarks>
		public UsageAreaHistoryCollectionBase() : base()
		{
			m_sTableName = "ASSUSGAREA";
			KeyColumns.Add(new DBRef(m_sTableName,"AREAHISTKEY"));
			ParentLinkages.Add(new DBParentLinkage("COMPKEY","COMPKEY","COMP"));
			SetDefaultValues();
		}
		/// <summary>
		/// Serializes the UsageAreaHistoryCollectionBase object
		/// </summary>
		/// <param name="info">serialized container</param>
		/// <param name="context">stream context</param>
		/// <remarks>
		/// </remarks>
        public UsageAreaHistoryCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "ASSUSGAREA";
			KeyColumns.Add(new DBRef(m_sTableName,"AREAHISTKEY"));
			ParentLinkages.Add(new DBParentLinkage("COMPKEY","COMPKEY","COMP"));
			SetDefaultValues();
		}
			
		/// <summary>
		/// This is the moniker for the UsageAreaHistory component.
		/// </summary>
		/// <remarks>
		/// </remarks>
        protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.UsageAreaHistory";
			}
		}
		
		#region AreaHistoryKey property
		/// <summary>
		/// The AreaHistoryKey column type is system.int32.
		/// </summary>
		/// <value>The AreaHistoryKey property gets/sets the value of the UsageAreaHistoryCollectionBase.AreaHistoryKey column when read/set.</value>
		/// <remarks>
		/// This column is the Primary Key column.
		/// </remarks>
		public virtual int AreaHistoryKey
		{
			get
			{
		return _usageAreaHistoryBaseData.AREAHISTKEY;
			}
			set
			{
		bool valueInitialized = false;
										bool valueChanged = false;
				if (_usageAreaHistoryBaseData.AREAHISTKEY != value)
				{
					_usageAreaHistoryBaseData.SetDirty("AREAHISTKEY");
					valueChanged = true;						
					IsValid = false;
					IsLoaded = false;
					valueInitialized = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_usageAreaHistoryBaseData.SetNull("AREAHISTKEY");
					_usageAreaHistoryBaseData.AREAHISTKEY = NullDefault.IntDefault;
				 }
				 else
				 {
					_usageAreaHistoryBaseData.SetNotNull("AREAHISTKEY");
				_usageAreaHistoryBaseData.AREAHISTKEY = value;
				 }					
								
						if (valueInitialized)
						{
								 NotifyParent();
						}
						if (valueChanged)
						{
								InternalOnPropertyChanged("AREAHISTKEY", _usageAreaHistoryBaseData.AREAHISTKEY);
						}
				}
		}
		#endregion
		
		#region Asset property
		/// <summary>
		/// The Asset column type is system.int32.
		/// </summary>
		/// <value>The Asset property gets/sets the value of the UsageAreaHistoryCollectionBase.Asset column when read/set.</value>
		/// <remarks>
		/// This column is a Foreign Key column.
		/// </remarks>
		public virtual int Asset
		{
			get
			{
				if(CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}
				return _usageAreaHistoryBaseData.COMPKEY;
			}
			
			set
			{
				if(CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}
				bool valueInitialized = false;
				if (_usageAreaHistoryBaseData.COMPKEY != value)
				{
					_usageAreaHistoryBaseData.SetDirty("COMPKEY");
					valueInitialized = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_usageAreaHistoryBaseData.SetNull("COMPKEY");
					_usageAreaHistoryBaseData.COMPKEY = NullDefault.IntDefault;
				 }
				 else
				 {
					_usageAreaHistoryBaseData.SetNotNull("COMPKEY");
				_usageAreaHistoryBaseData.COMPKEY = value;
				 }								
								
				if (valueInitialized)
				{
						InternalOnPropertyChanged("COMPKEY", _usageAreaHistoryBaseData.COMPKEY);
				}
			}
		}
		#endregion
		
		#region UsageArea property
		/// <summary>
		/// The UsageArea column type is system.int32.
		/// </summary>
		/// <value>The UsageArea property gets/sets the value of the UsageAreaHistoryCollectionBase.UsageArea column when read/set.</value>
		/// <remarks>
		/// This column is a Foreign Key column.
		/// </remarks>
		public virtual int UsageArea
		{
			get
			{
				if(CanAutoLoad("USGAREAKEY"))
				{
					LoadByKey();
				}
				return _usageAreaHistoryBaseData.USGAREAKEY;
			}
			
			set
			{
				if(CanAutoLoad("USGAREAKEY"))
				{
					LoadByKey();
				}
				bool valueInitialized = false;
				if (_usageAreaHistoryBaseData.USGAREAKEY != value)
				{
					_usageAreaHistoryBaseData.SetDirty("USGAREAKEY");
					valueInitialized = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_usageAreaHistoryBaseData.SetNull("USGAREAKEY");
					_usageAreaHistoryBaseData.USGAREAKEY = NullDefault.IntDefault;
				 }
				 else
				 {
					_usageAreaHistoryBaseData.SetNotNull("USGAREAKEY");
				_usageAreaHistoryBaseData.USGAREAKEY = value;
				 }								
								
				if (valueInitialized)
				{
						InternalOnPropertyChanged("USGAREAKEY", _usageAreaHistoryBaseData.USGAREAKEY);
				}
			}
		}
		#endregion
		#region SystemLicense property
		/// <summary>
		/// The Asset Management license name where this object is licensed.
		/// </summary>
		/// <value>The SystemLicense property gets the value of the license name for the UsageAreaHistoryCollectionBase.SystemLicense property when read.</value>
		/// <remarks>
		/// </remarks>
		public override string SystemLicense 
		{
			get
			{
				return "Asset Management";
			}
		}
		#endregion

		#region UnderlyingDataStore property
		/// <summary>
		/// A pointer to the UsageAreaHistoryBaseData class that wraps our underlying data store.
		/// </summary>
		/// <value>The UnderlyingDataStore property gets the value of the UsageAreaHistoryCollectionBase._usageAreaHistoryBaseData variable when read.</value>
		/// <remarks>
		/// This is marked as hidden, to hide it from the client version of the object.
		/// </remarks>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _usageAreaHistoryBaseData;
			}
		}
		#endregion
		/// <summary>
		/// This method will lookup a value by the given name and return it to the caller.
		/// </summary>
		/// <param name="name">name of the value</param>
		/// <returns>Returns an object representing the value</returns>
		/// <remarks>
		/// </remarks>
		public override object GetDataValue(string name)
		{
			object oData = null;
			
			switch (name.ToUpper())
			{
				case "AREAHISTKEY":
				{
					oData = _usageAreaHistoryBaseData.AREAHISTKEY;
					break;
				}
			
				case "COMPKEY":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oData = _usageAreaHistoryBaseData.COMPKEY;
					break;
				}
			
				case "USGAREAKEY":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oData = _usageAreaHistoryBaseData.USGAREAKEY;
					break;
				}
				default:
				{
					oData = base.GetDataValue(name);
					break;
				}

			}

			return oData;
		}
		/// <summary>
		/// Returns all the meta data dealing with underlying schema.
		/// 
		/// This should not be overwritten in any child classes
		/// </summary>
		/// <param name="oTable">The schema object that will be filled in with schema information</param>
		/// <returns>A value representing the success of the operation.</returns>
		/// <remarks>
		/// </remarks>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return UsageAreaHistoryBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// This returns the schema table for the purposes of populating the object model tables
		/// </summary>
		/// <param name="oTable">schema table in which to populate schema information</param>
		/// <returns>Result.Success if successful, Result otherwise</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return UsageAreaHistoryBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// This method will set the given data value to the given component value
		/// </summary>
		/// <param name="name">name of the value to be set</param>
		/// <param name="value">value to be set</param>
		/// <returns>Returns result if datatype could not be set or found.</returns>
		/// <remarks>
		/// </remarks>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch (name.ToUpper())
			{			
				case "AREAHISTKEY":
				{
					if (value is System.Int32)
					{
						if ((int)value != _usageAreaHistoryBaseData.AREAHISTKEY)
						{
							_usageAreaHistoryBaseData.SetDirty("AREAHISTKEY");
							IsValid = false;
							IsLoaded = false;
							// Set the value
							_usageAreaHistoryBaseData.AREAHISTKEY = (int)value;
							// Notify the parent that the child key changed.
							NotifyParent();
							InternalOnPropertyChanged("AREAHISTKEY",_usageAreaHistoryBaseData.AREAHISTKEY);
						}
						if (IsEmptyValue(value))
						{
							_usageAreaHistoryBaseData.SetNull("AREAHISTKEY");
						}
						else
						{
							_usageAreaHistoryBaseData.SetNotNull("AREAHISTKEY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
				}
			
				case "COMPKEY":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _usageAreaHistoryBaseData.COMPKEY)
						{
							_usageAreaHistoryBaseData.SetDirty("COMPKEY");
							// Set the value
							_usageAreaHistoryBaseData.COMPKEY = (int)value;
							InternalOnPropertyChanged("COMPKEY",_usageAreaHistoryBaseData.COMPKEY);
						}
						if (IsEmptyValue(value))
						{
							_usageAreaHistoryBaseData.SetNull("COMPKEY");
						}
						else
						{
							_usageAreaHistoryBaseData.SetNotNull("COMPKEY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
				}
			
				case "USGAREAKEY":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _usageAreaHistoryBaseData.USGAREAKEY)
						{
							_usageAreaHistoryBaseData.SetDirty("USGAREAKEY");
							// Set the value
							_usageAreaHistoryBaseData.USGAREAKEY = (int)value;
							InternalOnPropertyChanged("USGAREAKEY",_usageAreaHistoryBaseData.USGAREAKEY);
						}
						if (IsEmptyValue(value))
						{
							_usageAreaHistoryBaseData.SetNull("USGAREAKEY");
						}
						else
						{
							_usageAreaHistoryBaseData.SetNotNull("USGAREAKEY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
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
		/// This method will set the default values, if any, into the component.
		/// This is specifically called when a new component is created, before
		/// any values are set.
		/// </summary>
		/// <remarks>
		/// </remarks>
		public override void SetDefaultValues()
		{
			_usageAreaHistoryBaseData.ADDBY = NullDefault.StringDefault;
			_usageAreaHistoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_usageAreaHistoryBaseData.AREAHISTKEY = NullDefault.IntDefault;
			_usageAreaHistoryBaseData.COMMENTS = NullDefault.StringDefault;
			_usageAreaHistoryBaseData.COMPKEY = NullDefault.IntDefault;
			_usageAreaHistoryBaseData.INSTDT = NullDefault.DateTimeDefault;
			_usageAreaHistoryBaseData.MODBY = NullDefault.StringDefault;
			_usageAreaHistoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_usageAreaHistoryBaseData.REMDT = NullDefault.DateTimeDefault;
			_usageAreaHistoryBaseData.USGAREAKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	}
}
