using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// <p><font color="red"><b>NOTE: This header is automatically generated. DO NOT MODIFY!</b></font></p>
	/// Implements the IComponentCollection which is the default interface of all aggregated collection objects.  This is an aggregation of AssetContact and is a child of Asset.
	/// <p><font color="red"><b>NOTE: This header is automatically generated. DO NOT MODIFY!</b></font></p>
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Public Sector Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class AssetContactCollectionBase : ComponentCollection, IAssetContactCollectionBase, IComponentCollection, IPager
	{
		private AssetContactBase.AssetContactBaseData _assetContactBaseData = new AssetContactBase.AssetContactBaseData();

		/// <summary>
		/// Class Constructor.
		/// </summary>
		public AssetContactCollectionBase() : base()
		{
			m_sTableName = "COMPCNTC";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "COMPCNTKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			SetDefaultValues();
		}

		/// <summary>
		/// Class Constructor.
		/// </summary>
		/// <param name="info">info</param>
		/// <param name="context">context</param>
		public AssetContactCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "COMPCNTC";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "COMPCNTKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			SetDefaultValues();
		}

		/// <summary>
		/// Internal var to store Moniker/Type information.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.AssetContact";
			}
		}

		/// <summary>
		/// <p><font color="red"><b>NOTE: This header is automatically generated. DO NOT MODIFY!</b></font></p>
		/// The property that is bound to the underlying database Binding.
		/// <p><font color="red"><b>NOTE: This header is automatically generated. DO NOT MODIFY!</b></font></p>
		/// </summary>
		public virtual int Asset
		{
			get
			{
				if (this.CanAutoLoad("COMPKEY"))
				{
					this.LoadByKey();
				}

				return this._assetContactBaseData.COMPKEY;
			}
			set
			{
				if (this.CanAutoLoad("COMPKEY"))
				{
					this.LoadByKey();
				}

				bool bPropertyChanged = false;
				if (_assetContactBaseData.COMPKEY != value)
				{
					this._assetContactBaseData.SetDirty("COMPKEY");
					bPropertyChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._assetContactBaseData.SetNull("COMPKEY");
					this._assetContactBaseData.COMPKEY = Core.Business.NullDefault.IntDefault;
				}
				else
				{
					this._assetContactBaseData.SetNotNull("COMPKEY");
					this._assetContactBaseData.COMPKEY = value;
				}

				if (bPropertyChanged)
				{
					this.InternalOnPropertyChanged("COMPKEY", this._assetContactBaseData.COMPKEY);
				}
			}
		}

		/// <summary>
		/// <p><font color="red"><b>NOTE: This header is automatically generated. DO NOT MODIFY!</b></font></p>
		/// The property that is bound to the underlying database Binding.
		/// <p><font color="red"><b>NOTE: This header is automatically generated. DO NOT MODIFY!</b></font></p>
		/// </summary>
		public virtual int AssetContactKey
		{
			get
			{
				return this._assetContactBaseData.COMPCNTKEY;
			}
			set
			{
				bool bParentPropertyChanged = false;
				bool bPropertyChanged = false;
				if (this._assetContactBaseData.COMPCNTKEY != value)
				{
					this._assetContactBaseData.SetDirty("COMPCNTKEY");
					bPropertyChanged = true;

					this.IsValid = false;
					this.IsLoaded = false;
					bParentPropertyChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._assetContactBaseData.SetNull("COMPCNTKEY");
					this._assetContactBaseData.COMPCNTKEY = Core.Business.NullDefault.IntDefault;
				}
				else
				{
					this._assetContactBaseData.SetNotNull("COMPCNTKEY");
					this._assetContactBaseData.COMPCNTKEY = value;
				}

				if (bParentPropertyChanged)
				{
					this.NotifyParent();
				}

				if (bPropertyChanged)
				{
					this.InternalOnPropertyChanged("COMPCNTKEY", this._assetContactBaseData.COMPCNTKEY);
				}
			}
		}

		/// <summary>
		/// <p><font color="red"><b>NOTE: This header is automatically generated. DO NOT MODIFY!</b></font></p>
		/// The property that is bound to the underlying database Binding.
		/// <p><font color="red"><b>NOTE: This header is automatically generated. DO NOT MODIFY!</b></font></p>
		/// </summary>
		public virtual string Capacity
		{
			get
			{
				if (this.CanAutoLoad("CAPACITY"))
				{
					this.LoadByKey();
				}

				return this._assetContactBaseData.CAPACITY;
			}
			set
			{
				if (this.CanAutoLoad("CAPACITY"))
				{
					this.LoadByKey();
				}

				bool bPropertyChanged = false;
				if (_assetContactBaseData.CAPACITY != value)
				{
					this._assetContactBaseData.SetDirty("CAPACITY");
					bPropertyChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._assetContactBaseData.SetNull("CAPACITY");
					this._assetContactBaseData.CAPACITY = Core.Business.NullDefault.StringDefault;
				}
				else
				{
					this._assetContactBaseData.SetNotNull("CAPACITY");
					this._assetContactBaseData.CAPACITY = value;
				}

				if (bPropertyChanged)
				{
					this.InternalOnPropertyChanged("CAPACITY", this._assetContactBaseData.CAPACITY);
				}
			}
		}

		/// <summary>
		/// <p><font color="red"><b>NOTE: This header is automatically generated. DO NOT MODIFY!</b></font></p>
		/// The property that is bound to the underlying database Binding.
		/// <p><font color="red"><b>NOTE: This header is automatically generated. DO NOT MODIFY!</b></font></p>
		/// </summary>
		public virtual int Contact
		{
			get
			{
				if (this.CanAutoLoad("CNTCTKEY"))
				{
					this.LoadByKey();
				}

				return this._assetContactBaseData.CNTCTKEY;
			}
			set
			{
				if (this.CanAutoLoad("CNTCTKEY"))
				{
					this.LoadByKey();
				}

				bool bPropertyChanged = false;
				if (_assetContactBaseData.CNTCTKEY != value)
				{
					this._assetContactBaseData.SetDirty("CNTCTKEY");
					bPropertyChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._assetContactBaseData.SetNull("CNTCTKEY");
					this._assetContactBaseData.CNTCTKEY = Core.Business.NullDefault.IntDefault;
				}
				else
				{
					this._assetContactBaseData.SetNotNull("CNTCTKEY");
					this._assetContactBaseData.CNTCTKEY = value;
				}

				if (bPropertyChanged)
				{
					this.InternalOnPropertyChanged("CNTCTKEY", this._assetContactBaseData.CNTCTKEY);
				}
			}
		}

		/// <summary>
		/// Retrieves extended information about the license that this component belongs to.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Asset Management";
			}
		}

		/// <summary>
		/// Public accessor to the underlying data holder.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._assetContactBaseData;
			}
		}

		/// <summary>
		/// This is the generic accessor for dynamic lookup of the value of the data object.
		/// </summary>
		/// <param name="name">The string name of the object that should be returned.</param>
		public override object GetDataValue(string name)
		{
			object oRetVal;
			switch (name.ToUpper())
			{
			case "CAPACITY":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					oRetVal = this._assetContactBaseData.CAPACITY;
					break;
				}
			case "CNTCTKEY":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					oRetVal = this._assetContactBaseData.CNTCTKEY;
					break;
				}
			case "COMPCNTKEY":
				{
					oRetVal = this._assetContactBaseData.COMPCNTKEY;
					break;
				}
			case "COMPKEY":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					oRetVal = this._assetContactBaseData.COMPKEY;
					break;
				}
			default:
				{
					oRetVal = base.GetDataValue(name);
					break;
				}
			}

			return oRetVal;
		}

		/// <summary>
		/// Provides a Result to only retrieve a copy of the schema from the database.  The schema can then be queried by the method GetSchemaDataTable.
		/// </summary>
		/// <param name="oTable">The string output value for the data type of the parameter</param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AssetContactBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Internal Accessor to the schema file
		/// </summary>
		/// <param name="oTable">schema output</param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return AssetContactBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This is the generic accessor for the value of the data object.
		/// </summary>
		/// <param name="name">The string name of the object that should be returned.</param>
		/// <param name="value">The underlying value of the property passed.</param>
		/// <returns>OK, No, or Error</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oRetVal = Result.Success;
			switch (name.ToUpper())
			{
			case "CAPACITY":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is string)
					{
						if ((string) value != this._assetContactBaseData.CAPACITY)
						{
							this._assetContactBaseData.SetDirty("CAPACITY");
							this._assetContactBaseData.CAPACITY = (string) value;
							this.InternalOnPropertyChanged("CAPACITY", this._assetContactBaseData.CAPACITY);
						}

						if (Component.IsEmptyValue(value))
						{
							this._assetContactBaseData.SetNull("CAPACITY");
						}
						else
						{
							this._assetContactBaseData.SetNotNull("CAPACITY");
						}
					}
					else
					{
						oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}

					break;
				}
			case "CNTCTKEY":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is int)
					{
						if ((int) value != this._assetContactBaseData.CNTCTKEY)
						{
							this._assetContactBaseData.SetDirty("CNTCTKEY");
							this._assetContactBaseData.CNTCTKEY = (int) value;
							this.InternalOnPropertyChanged("CNTCTKEY", this._assetContactBaseData.CNTCTKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							this._assetContactBaseData.SetNull("CNTCTKEY");
						}
						else
						{
							this._assetContactBaseData.SetNotNull("CNTCTKEY");
						}
					}
					else
					{
						oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}

					break;
				}
			case "COMPCNTKEY":
				{
					if (value is int)
					{
						if ((int) value != this._assetContactBaseData.COMPCNTKEY)
						{
							this._assetContactBaseData.SetDirty("COMPCNTKEY");

							this.IsValid = false;
							this.IsLoaded = false;
							this._assetContactBaseData.COMPCNTKEY = (int) value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("COMPCNTKEY", this._assetContactBaseData.COMPCNTKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							this._assetContactBaseData.SetNull("COMPCNTKEY");
						}
						else
						{
							this._assetContactBaseData.SetNotNull("COMPCNTKEY");
						}
					}
					else
					{
						oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}

					break;
				}
			case "COMPKEY":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is int)
					{
						if ((int) value != this._assetContactBaseData.COMPKEY)
						{
							this._assetContactBaseData.SetDirty("COMPKEY");
							this._assetContactBaseData.COMPKEY = (int) value;
							this.InternalOnPropertyChanged("COMPKEY", this._assetContactBaseData.COMPKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							this._assetContactBaseData.SetNull("COMPKEY");
						}
						else
						{
							this._assetContactBaseData.SetNotNull("COMPKEY");
						}
					}
					else
					{
						oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}

					break;
				}
			default:
				{
					oRetVal = base.SetDataValue(name, value);
					break;
				}
			}

			return oRetVal;
		}

		/// <summary>
		/// Initializes all fields to the Welririx Core default values.  Calls CoreObject base for custom field SetDefaultValues.
		/// </summary>
		public override void SetDefaultValues()
		{
			this._assetContactBaseData.ADDBY = Core.Business.NullDefault.StringDefault;
			this._assetContactBaseData.ADDDTTM = Core.Business.NullDefault.DateTimeDefault;
			this._assetContactBaseData.CAPACITY = Core.Business.NullDefault.StringDefault;
			this._assetContactBaseData.CAPFRDTTM = Core.Business.NullDefault.DateTimeDefault;
			this._assetContactBaseData.CAPTODTTM = Core.Business.NullDefault.DateTimeDefault;
			this._assetContactBaseData.CNTCTKEY = Core.Business.NullDefault.IntDefault;
			this._assetContactBaseData.COMMENTS = Core.Business.NullDefault.StringDefault;
			this._assetContactBaseData.COMPCNTKEY = Core.Business.NullDefault.IntDefault;
			this._assetContactBaseData.COMPKEY = Core.Business.NullDefault.IntDefault;
			this._assetContactBaseData.MODBY = Core.Business.NullDefault.StringDefault;
			this._assetContactBaseData.MODDTTM = Core.Business.NullDefault.DateTimeDefault;
			this._assetContactBaseData.UNIT = Core.Business.NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	}
}
