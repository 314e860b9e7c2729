using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using Welririx.Core.Messaging;
using Welririx.Utility.DevelopmentSupport;

namespace Welririx.AssetManagement
{
	#region UsageAreaParcelCollectionBase
	/// <summary>
	/// UsageAreaParcelCollectionBase Business Component Collection
	/// </summary>
	[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public class UsageAreaParcelCollectionBase: Welririx.Core.Business.ComponentCollection, IUsageAreaParcelCollectionBase
	{
		#region Variables and Properties

		#region Variables
		private UsageAreaParcelBase.UsageAreaParcelBaseData _usageAreaParcelBaseData = new UsageAreaParcelBase.UsageAreaParcelBaseData();
		#endregion

		#region Constructors

		public UsageAreaParcelCollectionBase()
		{
			m_sTableName = "COMPPRCL";
			this.KeyColumns.Add(new DBRef(m_sTableName, "COMPPRCKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			SetDefaultValues();
		}

		public UsageAreaParcelCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "COMPPRCL";
			this.KeyColumns.Add(new DBRef(m_sTableName, "COMPPRCKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			SetDefaultValues();
		}
		#endregion

		#region Properties

		/// <summary>
        ///  parent/linkage property for property Welririx.AssetManagement.UsageAreaParcelCollectionBase.UsageAreaParcelCollectionBase
        /// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.UsageAreaParcel";
			}
		}
		
		
		/// <summary>
        ///  the field that is illustrated here corresponds to the COMPKEY field in the 
        /// PERM.COMPPRCL table. Holds the system key of the attached  Usage area record.
        /// </summary>
		public virtual int Asset 
		{
			get
			{
				if (this.CanAutoLoad("COMPKEY"))
				{
					this.LoadByKey();
				}
				return _usageAreaParcelBaseData.COMPKEY; 
			}
			
			set
			{	
				if (this.CanAutoLoad("COMPKEY"))
				{
					this.LoadByKey();
				}
				bool bChanged = false;
				
				if (_usageAreaParcelBaseData.COMPKEY != value)
				{
					_usageAreaParcelBaseData.SetDirty("COMPKEY");
					bChanged = true;
				}
				
				if (Component.IsEmptyValue(value)) 
				{
					_usageAreaParcelBaseData.SetNull("COMPKEY");
					_usageAreaParcelBaseData.COMPKEY = NullDefault.IntDefault;
				}
				else
				{
					_usageAreaParcelBaseData.SetNotNull("COMPKEY");
					_usageAreaParcelBaseData.COMPKEY = value;
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("COMPKEY", _usageAreaParcelBaseData.COMPKEY);
				}
			}
		}

		
		/// <summary>
        ///  the field that is illustrated here corresponds to the COMPPRCKEY field in the 
        /// PERM.COMPPRCL table. Holds the system generated key for this record and is the primary 
        /// key for this table.
        /// </summary>
		public virtual int AssetParcelKey 
		{
			get
			{
				return _usageAreaParcelBaseData.COMPPRCKEY; 
			}
			
			set
			{	
				bool bChanged = false;
				bool bIdChanged = false;
				
				if (_usageAreaParcelBaseData.COMPPRCKEY != value)
				{
					_usageAreaParcelBaseData.SetDirty("COMPPRCKEY");
					bIdChanged = true;
					
					IsValid = false;
					IsLoaded = false;
					
					bChanged = true;
	
				}
				
				if (Component.IsEmptyValue(value)) 
				{
					_usageAreaParcelBaseData.SetNull("COMPPRCKEY");
					_usageAreaParcelBaseData.COMPPRCKEY = NullDefault.IntDefault;
				}
				else
				{
					_usageAreaParcelBaseData.SetNotNull("COMPPRCKEY");
					_usageAreaParcelBaseData.COMPPRCKEY = value;
				}
				if (bChanged)
				{
					NotifyParent();
				}
				
				if (bIdChanged)
				{
					InternalOnPropertyChanged("COMPPRCKEY", _usageAreaParcelBaseData.COMPPRCKEY);
				}
			}
		}

		
		/// <summary>
        ///  the field that is illustrated here corresponds to the PRCLKEY field in the 
        /// PERM.COMPPRCL table. Holds the system key of the attached  parcel.
        /// </summary>
		public virtual int Parcel 
		{
			get
			{
				if (this.CanAutoLoad("PRCLKEY"))
				{
					this.LoadByKey();
				}
				return _usageAreaParcelBaseData.PRCLKEY; 
			}
			
			set
			{	
				if (this.CanAutoLoad("PRCLKEY"))
				{
					this.LoadByKey();
				}
				bool bChanged = false;
				
				if (_usageAreaParcelBaseData.PRCLKEY != value)
				{
					_usageAreaParcelBaseData.SetDirty("PRCLKEY");
					bChanged = true;
				}
				
				if (Component.IsEmptyValue(value)) 
				{
					_usageAreaParcelBaseData.SetNull("PRCLKEY");
					_usageAreaParcelBaseData.PRCLKEY = NullDefault.IntDefault;
				}
				else
				{
					_usageAreaParcelBaseData.SetNotNull("PRCLKEY");
					_usageAreaParcelBaseData.PRCLKEY = value;
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("PRCLKEY", _usageAreaParcelBaseData.PRCLKEY);
				}
			}
		}
		
		public override string SystemLicense
		{
			get
			{
				return "Asset Management";
			}
		}
		
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _usageAreaParcelBaseData;
			}
		}
		#endregion
		#endregion
		
		#region Methods
        /// <summary>
        /// Method for retrieving Column value by column name
        /// </summary>
        /// <param name="name">type string</param>
        /// <returns>type object</returns>
		public override object GetDataValue(string name)
		{	
			object val = null;
			switch(name.ToUpper())
			{
				
				case "COMPKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					val = _usageAreaParcelBaseData.COMPKEY;
					break;
				case "COMPPRCKEY":
					val = _usageAreaParcelBaseData.COMPPRCKEY;
					break;
				case "PRCLKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					val = _usageAreaParcelBaseData.PRCLKEY;
					break;
				default:
					val = base.GetDataValue(name);
					break;
			}
			return val;
		}



		/// <summary>
        /// Returns the Table information
        /// </summary>
        /// <param name="oTable"></param>
        /// <returns></returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return UsageAreaParcelBase.GetSchemaTable(out oTable);
		}
		
		

		/// <summary>
        /// Returns the Table information
        /// </summary>
        /// <param name="oTable"></param>
        /// <returns></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return UsageAreaParcelBase.GetSchemaTable(out oTable);
		}
		
        /// <summary>
        /// Method for setting Column value by column name
        /// </summary>
        /// <param name="name">type string</param>
        /// <param name="value">type object</param>
		public override Result SetDataValue(string name, object value)
		{
			Result res = new Result();
			switch(name.ToUpper())
			{
				
				case "COMPKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _usageAreaParcelBaseData.COMPKEY)
						{
							_usageAreaParcelBaseData.SetDirty("COMPKEY");
							_usageAreaParcelBaseData.COMPKEY = (int)value;
							this.InternalOnPropertyChanged("COMPKEY", _usageAreaParcelBaseData.COMPKEY);
						}
						if (Component.IsEmptyValue(value)) 
						{
							_usageAreaParcelBaseData.SetNull("COMPKEY");
						}
						else
						{
							_usageAreaParcelBaseData.SetNotNull("COMPKEY");
						}
					}
					else
					{
						res += new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "COMPPRCKEY":
					if (value is int)
					{
						if ((int)value != _usageAreaParcelBaseData.COMPPRCKEY)
						{
							_usageAreaParcelBaseData.SetDirty("COMPPRCKEY");
							IsValid = false;
							IsLoaded = false;
							_usageAreaParcelBaseData.COMPPRCKEY = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("COMPPRCKEY", _usageAreaParcelBaseData.COMPPRCKEY);
						}
						if (Component.IsEmptyValue(value)) 
						{
							_usageAreaParcelBaseData.SetNull("COMPPRCKEY");
						}
						else
						{
							_usageAreaParcelBaseData.SetNotNull("COMPPRCKEY");
						}
					}
					else
					{
						res += new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "PRCLKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _usageAreaParcelBaseData.PRCLKEY)
						{
							_usageAreaParcelBaseData.SetDirty("PRCLKEY");
							_usageAreaParcelBaseData.PRCLKEY = (int)value;
							this.InternalOnPropertyChanged("PRCLKEY", _usageAreaParcelBaseData.PRCLKEY);
						}
						if (Component.IsEmptyValue(value)) 
						{
							_usageAreaParcelBaseData.SetNull("PRCLKEY");
						}
						else
						{
							_usageAreaParcelBaseData.SetNotNull("PRCLKEY");
						}
					}
					else
					{
						res += new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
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
            _usageAreaParcelBaseData.ADDBY = NullDefault.StringDefault;
			_usageAreaParcelBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_usageAreaParcelBaseData.COMPKEY = NullDefault.IntDefault;
			_usageAreaParcelBaseData.COMPPRCKEY = NullDefault.IntDefault;
			_usageAreaParcelBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_usageAreaParcelBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_usageAreaParcelBaseData.MODBY = NullDefault.StringDefault;
			_usageAreaParcelBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_usageAreaParcelBaseData.PRCLKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
	#endregion UsageAreaParcelCollectionBase
}
