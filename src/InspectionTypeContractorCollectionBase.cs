using System;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	///<summary>
	/// A base class for objects of the <see cref="Welririx.AssetManagement.InspectionTypeContractorCollection"/> class.
	///</summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionTypeContractorCollectionBase : Welririx.Core.Business.ComponentCollection, IInspectionTypeContractorCollectionBase
	{
		private InspectionTypeContractorBase.InspectionTypeContractorBaseData _inspectionTypeContractorBaseData = new Welririx.AssetManagement.InspectionTypeContractorBase.InspectionTypeContractorBaseData();
		/// <summary>
		/// Initializes a new instance of the InspectionTypeContractorCollectionBase class.
		/// </summary>
		public InspectionTypeContractorCollectionBase()
			: base()
		{
			m_sTableName = "INSPTYPECONT";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "INSPTYPECONTKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of the InspectionTypeContractorCollectionBase class.
		/// </summary>
		public InspectionTypeContractorCollectionBase(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "INSPTYPECONT";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "INSPTYPECONTKEY"));
			SetDefaultValues();
		}

		/// <summary>Defines the Moniker string for child objects for this collection.</summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.InspectionTypeContractor";
			}
		}

		/// <summary>
		/// Gets or sets the AssetType.
		/// </summary>
		/// <value>
		/// <para>The key of the asset type.</para>
		/// </value>
		public virtual int AssetType
		{
			get
			{
				
				if (CanAutoLoad("ASSETTYPE")) LoadByKey();

				return _inspectionTypeContractorBaseData.ASSETTYPE;
			}
			set
			{
				if (CanAutoLoad("ASSETTYPE")) LoadByKey();

				bool bIsInternal = false;

				if (_inspectionTypeContractorBaseData.ASSETTYPE != value)
				{
					_inspectionTypeContractorBaseData.SetDirty("ASSETTYPE");

					bIsInternal = true;
				}

				if (IsEmptyValue(value)) 
				{
					_inspectionTypeContractorBaseData.SetNull("ASSETTYPE");
					_inspectionTypeContractorBaseData.ASSETTYPE = NullDefault.IntDefault;
				}
				else
				{
					_inspectionTypeContractorBaseData.SetNotNull("ASSETTYPE");
					_inspectionTypeContractorBaseData.ASSETTYPE = value;
				}

				if (bIsInternal)
				{
					InternalOnPropertyChanged("ASSETTYPE", _inspectionTypeContractorBaseData.ASSETTYPE);
	 			}
			}
		}

		/// <summary>
		/// Gets or sets the ContractorCode.
		/// </summary>
		/// <value>
		/// <para>Code of contractor</para>
		/// </value>
		public virtual string ContractorCode
		{
			get
			{
				
				if (CanAutoLoad("CONTCODE")) LoadByKey();

				return _inspectionTypeContractorBaseData.CONTCODE;
			}
			set
			{
				if (CanAutoLoad("CONTCODE")) LoadByKey();

				bool bIsInternal = false;

				if (_inspectionTypeContractorBaseData.CONTCODE != value)
				{
					_inspectionTypeContractorBaseData.SetDirty("CONTCODE");

					bIsInternal = true;
				}

				if (IsEmptyValue(value)) 
				{
					_inspectionTypeContractorBaseData.SetNull("CONTCODE");
					_inspectionTypeContractorBaseData.CONTCODE = NullDefault.StringDefault;
				}
				else
				{
					_inspectionTypeContractorBaseData.SetNotNull("CONTCODE");
					_inspectionTypeContractorBaseData.CONTCODE = value;
				}

				if (bIsInternal)
				{
					InternalOnPropertyChanged("CONTCODE", _inspectionTypeContractorBaseData.CONTCODE);
	 			}
			}
		}

		/// <summary>
		/// Gets or sets the ContractorKey.
		/// </summary>
		/// <value>
		/// <para>The key of the default inspection type contractor.</para>
		/// </value>
		public virtual int ContractorKey
		{
			get
			{
		    
				return _inspectionTypeContractorBaseData.INSPTYPECONTKEY;
			}
			set
			{
				bool bIsInternal = false;
				bool bIsInternalKey = false;

				if (_inspectionTypeContractorBaseData.INSPTYPECONTKEY != value)
				{
					_inspectionTypeContractorBaseData.SetDirty("INSPTYPECONTKEY");

					bIsInternalKey = true;
					IsValid = false;
					IsLoaded = false;
					bIsInternal = true;
				}

				if (IsEmptyValue(value)) 
				{
					_inspectionTypeContractorBaseData.SetNull("INSPTYPECONTKEY");
					_inspectionTypeContractorBaseData.INSPTYPECONTKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionTypeContractorBaseData.SetNotNull("INSPTYPECONTKEY");
					_inspectionTypeContractorBaseData.INSPTYPECONTKEY = value;
				}

				if (bIsInternal)
				{
					NotifyParent();
	 			}

				if (bIsInternalKey)
				{
					InternalOnPropertyChanged("INSPTYPECONTKEY", _inspectionTypeContractorBaseData.INSPTYPECONTKEY);
				}
			}
		}

		/// <summary>For internal use.  Returns the name of the license to which this component belongs.</summary>
		public override string SystemLicense
		{
			get
			{
				return "Asset Management";
			}
		}

		/// <summary>For internal use.</summary>
		[Welririx.Core.Attributes.ClientVisibility (Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Visible)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore 
		{
			get
			{
				return this._inspectionTypeContractorBaseData;	
			}
		}

		/// <summary> Get the value of the a property.</summary>
		public override object GetDataValue(string name)
		{
			object value = null;
			
			switch (name.ToUpper())
			{
			case "ASSETTYPE":
	
				if (CanAutoLoad(name)) LoadByKey();
				
				value = _inspectionTypeContractorBaseData.ASSETTYPE;
				break;

			case "CONTCODE":
	
				if (CanAutoLoad(name)) LoadByKey();
				
				value = _inspectionTypeContractorBaseData.CONTCODE;
				break;

			case "INSPTYPECONTKEY":
	    
				value = _inspectionTypeContractorBaseData.INSPTYPECONTKEY;
				break;

			
			default:
				value = base.GetDataValue(name);
				break;
			}
			
			return value;
		}
	
		/// <summary>Use the static constructor to retrieve the schema table.</summary>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return InspectionTypeContractorBase.GetSchemaTable(out oTable);
		}

		/// <summary>Retrieves the schema table for the underlying component data object.</summary>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;

			return InspectionTypeContractorBase.GetSchemaTable(out oTable);
		}

		/// <summary> Set the value of a property.</summary>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			
			switch (name.ToUpper())
			{
			case "ASSETTYPE":
	
				if (CanAutoLoad(name)) LoadByKey();
				
				if (value is int)
				{
					if (((int)value) != _inspectionTypeContractorBaseData.ASSETTYPE)
					{
						_inspectionTypeContractorBaseData.SetDirty("ASSETTYPE");

						_inspectionTypeContractorBaseData.ASSETTYPE = ((int)value);
		                
						InternalOnPropertyChanged("ASSETTYPE", _inspectionTypeContractorBaseData.ASSETTYPE);
					}

					if (IsEmptyValue(value))
					{
						_inspectionTypeContractorBaseData.SetNull("ASSETTYPE");
					}
					else
					{
						_inspectionTypeContractorBaseData.SetNotNull("ASSETTYPE");
					}
				}
				else
				{
					result = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;

			case "CONTCODE":
	
				if (CanAutoLoad(name)) LoadByKey();
				
				if (value is string)
				{
					if (((string)value) != _inspectionTypeContractorBaseData.CONTCODE)
					{
						_inspectionTypeContractorBaseData.SetDirty("CONTCODE");

						_inspectionTypeContractorBaseData.CONTCODE = ((string)value);
		                
						InternalOnPropertyChanged("CONTCODE", _inspectionTypeContractorBaseData.CONTCODE);
					}

					if (IsEmptyValue(value))
					{
						_inspectionTypeContractorBaseData.SetNull("CONTCODE");
					}
					else
					{
						_inspectionTypeContractorBaseData.SetNotNull("CONTCODE");
					}
				}
				else
				{
					result = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;

			case "INSPTYPECONTKEY":
	    
				if (value is int)
				{
					if (((int)value) != _inspectionTypeContractorBaseData.INSPTYPECONTKEY)
					{
						_inspectionTypeContractorBaseData.SetDirty("INSPTYPECONTKEY");

						// We reset IsValid and IsLoaded if Key property is changed
						IsValid = false;
						IsLoaded = false;
						_inspectionTypeContractorBaseData.INSPTYPECONTKEY = ((int)value);
		                NotifyParent();
						InternalOnPropertyChanged("INSPTYPECONTKEY", _inspectionTypeContractorBaseData.INSPTYPECONTKEY);
					}

					if (IsEmptyValue(value))
					{
						_inspectionTypeContractorBaseData.SetNull("INSPTYPECONTKEY");
					}
					else
					{
						_inspectionTypeContractorBaseData.SetNotNull("INSPTYPECONTKEY");
					}
				}
				else
				{
					result = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;

			default:
				result = base.SetDataValue(name, value);
				break;
			}

			return result;
		}
		/// <summary>Set the default values for this component.</summary>
		public override void SetDefaultValues()
		{
			_inspectionTypeContractorBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionTypeContractorBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionTypeContractorBaseData.ASSETTYPE = NullDefault.IntDefault;
			_inspectionTypeContractorBaseData.CONTCODE = NullDefault.StringDefault;
			_inspectionTypeContractorBaseData.INSPECTIONSRC = "S";
			_inspectionTypeContractorBaseData.INSPTYPECONTKEY = NullDefault.IntDefault;
			_inspectionTypeContractorBaseData.INSPTYPEKEY = NullDefault.IntDefault;
			_inspectionTypeContractorBaseData.MODBY = NullDefault.StringDefault;
			_inspectionTypeContractorBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_inspectionTypeContractorBaseData.RATE = NullDefault.DecimalDefault;
			_inspectionTypeContractorBaseData.STDHRS = NullDefault.DoubleDefault;
		

			base.SetDefaultValues();
		}
	}
}
