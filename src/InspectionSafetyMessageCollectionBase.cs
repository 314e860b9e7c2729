using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Utilities;
using Welririx.ServiceObjects;
using Welririx.Core.Attributes;
using Welririx.Core.Data.Paging;
using e5.Utilities;
using e5.CoreObjects.Workflows;
using Welririx.AssetManagement.DataArea;
using Welririx.XmlSerializerX;

namespace Welririx.AssetManagement
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Generator 8.4.0.0", "8.4.0.0")]
	public class InspectionSafetyMessageCollectionBase : ComponentCollection, IInspectionSafetyMessageCollectionBase
	{
		#region Variables
		private InspectionSafetyMessageBase.InspectionSafetyMessageBaseData _inspectionSafetyMessageBaseData = new InspectionSafetyMessageBase.InspectionSafetyMessageBaseData();
		#endregion

		#region Properties
        /// <summary>
        /// (readonly)
        /// </summary>
		protected override string ChildMoniker { get { return "Welririx.AssetManagement.InspectionSafetyMessage"; }}

		public virtual int AssetType
		{
			get
			{
				if (CanAutoLoad("ASSETTYPE"))
				{
					LoadByKey();
				}
				return _inspectionSafetyMessageBaseData.ASSETTYPE;
			}
			set
			{
				if (CanAutoLoad("ASSETTYPE"))
				{
					LoadByKey();
				}	
				bool dirty = false;
				
				if (_inspectionSafetyMessageBaseData.ASSETTYPE != value)
				{
					_inspectionSafetyMessageBaseData.SetDirty("ASSETTYPE");
					dirty = true;
				}

				if (IsEmptyValue(value))
				{
					_inspectionSafetyMessageBaseData.SetNull("ASSETTYPE");
					_inspectionSafetyMessageBaseData.ASSETTYPE = NullDefault.IntDefault;
				}
				else
				{
					_inspectionSafetyMessageBaseData.SetNotNull("ASSETTYPE");
					_inspectionSafetyMessageBaseData.ASSETTYPE = value;
				}
				if (dirty)
				{
					InternalOnPropertyChanged("ASSETTYPE", _inspectionSafetyMessageBaseData.ASSETTYPE);
				}
			}
		}

		public virtual string Code
		{
			get
			{
				if (CanAutoLoad("SAFECODE"))
				{
					LoadByKey();
				}
				return _inspectionSafetyMessageBaseData.SAFECODE;
			}
			set
			{
				if (CanAutoLoad("SAFECODE"))
				{
					LoadByKey();
				}	
				bool dirty = false;
				
				if (_inspectionSafetyMessageBaseData.SAFECODE != value)
				{
					_inspectionSafetyMessageBaseData.SetDirty("SAFECODE");
					dirty = true;
				}

				if (IsEmptyValue(value))
				{
					_inspectionSafetyMessageBaseData.SetNull("SAFECODE");
					_inspectionSafetyMessageBaseData.SAFECODE = NullDefault.StringDefault;
				}
				else
				{
					_inspectionSafetyMessageBaseData.SetNotNull("SAFECODE");
					_inspectionSafetyMessageBaseData.SAFECODE = value;
				}
				if (dirty)
				{
					InternalOnPropertyChanged("SAFECODE", _inspectionSafetyMessageBaseData.SAFECODE);
				}
			}
		}

		public virtual int SafetyMessageKey
		{
			get
			{
				return _inspectionSafetyMessageBaseData.INSPTYPESAFETYMSGKEY;
			}
			set
			{
				
				bool notifyParent = false,
				 dirty = false;
				if (_inspectionSafetyMessageBaseData.INSPTYPESAFETYMSGKEY != value)
				{
					_inspectionSafetyMessageBaseData.SetDirty("INSPTYPESAFETYMSGKEY");
					dirty = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}

				if (IsEmptyValue(value))
				{
					_inspectionSafetyMessageBaseData.SetNull("INSPTYPESAFETYMSGKEY");
					_inspectionSafetyMessageBaseData.INSPTYPESAFETYMSGKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionSafetyMessageBaseData.SetNotNull("INSPTYPESAFETYMSGKEY");
					_inspectionSafetyMessageBaseData.INSPTYPESAFETYMSGKEY = value;
				}
				if (notifyParent)
				{ 
					NotifyParent();
				}
				if (dirty)
				{
					InternalOnPropertyChanged("INSPTYPESAFETYMSGKEY", _inspectionSafetyMessageBaseData.INSPTYPESAFETYMSGKEY);
				}
			}
		}
 
		public override string SystemLicense { get { return "Asset Management"; } }
        /// <summary>
        /// (protected)
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _inspectionSafetyMessageBaseData;
			}
		}

		#endregion

		#region Methods
		public override Object GetDataValue(string name)
		{ 
			Object retVal = null;
			
			switch (name.ToUpper())
			{

				case "ASSETTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retVal = _inspectionSafetyMessageBaseData.ASSETTYPE;
					break;

				case "SAFECODE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retVal = _inspectionSafetyMessageBaseData.SAFECODE;
					break;

				case "INSPTYPESAFETYMSGKEY":
				    retVal =_inspectionSafetyMessageBaseData.INSPTYPESAFETYMSGKEY;
				    break;
				default:
					retVal = base.GetDataValue(name);
					break;
			}
			return retVal;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return InspectionSafetyMessageBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return InspectionSafetyMessageBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{ 
			Result result = Result.Success;
			
			switch (name.ToUpper())
			{

				case "ASSETTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _inspectionSafetyMessageBaseData.ASSETTYPE)
						{
							_inspectionSafetyMessageBaseData.SetDirty("ASSETTYPE");
							_inspectionSafetyMessageBaseData.ASSETTYPE = (int)value;
							InternalOnPropertyChanged("ASSETTYPE", _inspectionSafetyMessageBaseData.ASSETTYPE);
						}

						if (IsEmptyValue(value))
						{
							_inspectionSafetyMessageBaseData.SetNull("ASSETTYPE");
						}
						else
						{
							_inspectionSafetyMessageBaseData.SetNotNull("ASSETTYPE");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;

				case "SAFECODE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _inspectionSafetyMessageBaseData.SAFECODE)
						{
							_inspectionSafetyMessageBaseData.SetDirty("SAFECODE");
							_inspectionSafetyMessageBaseData.SAFECODE = (string)value;
							InternalOnPropertyChanged("SAFECODE", _inspectionSafetyMessageBaseData.SAFECODE);
						}

						if (IsEmptyValue(value))
						{
							_inspectionSafetyMessageBaseData.SetNull("SAFECODE");
						}
						else
						{
							_inspectionSafetyMessageBaseData.SetNotNull("SAFECODE");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;

				case "INSPTYPESAFETYMSGKEY":
				    if (value is int)
				    {
				        if ((int) value != _inspectionSafetyMessageBaseData.INSPTYPESAFETYMSGKEY)
				        {
				            _inspectionSafetyMessageBaseData.SetDirty("INSPTYPESAFETYMSGKEY");
				            IsValid = false;
				            IsLoaded = false;
				            _inspectionSafetyMessageBaseData.INSPTYPESAFETYMSGKEY = (int) value;
				            NotifyParent();
				            InternalOnPropertyChanged("INSPTYPESAFETYMSGKEY", _inspectionSafetyMessageBaseData.INSPTYPESAFETYMSGKEY);
				        }

				        if (IsEmptyValue(value))
				        {
				            _inspectionSafetyMessageBaseData.SetNull("INSPTYPESAFETYMSGKEY");
				        }
				        else
				        {
				            _inspectionSafetyMessageBaseData.SetNotNull("INSPTYPESAFETYMSGKEY");
				        }
				    }
				    else
				    {
				        result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				    }
				    break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		public override void SetDefaultValues()
		{
			_inspectionSafetyMessageBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionSafetyMessageBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionSafetyMessageBaseData.ASSETTYPE = NullDefault.IntDefault;
			_inspectionSafetyMessageBaseData.COMMENTS = NullDefault.StringDefault;
			_inspectionSafetyMessageBaseData.CONDINSPTYPEKEY = NullDefault.IntDefault;
			_inspectionSafetyMessageBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_inspectionSafetyMessageBaseData.FEATUREINSPTYPEKEY = NullDefault.IntDefault;
			_inspectionSafetyMessageBaseData.INDEXNO = NullDefault.IntDefault;
			_inspectionSafetyMessageBaseData.INSPECTIONSOURCE = "S";
			_inspectionSafetyMessageBaseData.INSPECTIONTYPE = NullDefault.IntDefault;
			_inspectionSafetyMessageBaseData.INSPTYPESAFETYMSGKEY = NullDefault.IntDefault;
			_inspectionSafetyMessageBaseData.MODBY = NullDefault.StringDefault;
			_inspectionSafetyMessageBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_inspectionSafetyMessageBaseData.SAFECODE = NullDefault.StringDefault;
			_inspectionSafetyMessageBaseData.SERVICEINSPTYPEKEY = NullDefault.IntDefault;

			base.SetDefaultValues();
		}
		#endregion

		#region Constructors
		public InspectionSafetyMessageCollectionBase() : base()
		{
			// Constructor
			m_sTableName = "INSPTYPESAFETYMESSAGE";

			KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPESAFETYMSGKEY"));
			ParentLinkages.Add(new DBParentLinkage("ASSETTYPE", "COMPTYPE", "COMPTYPE"));
			
			SetDefaultValues();
		}

		public InspectionSafetyMessageCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Constructor
			m_sTableName = "INSPTYPESAFETYMESSAGE";

			KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPESAFETYMSGKEY"));
			ParentLinkages.Add(new DBParentLinkage("ASSETTYPE", "COMPTYPE", "COMPTYPE"));

			SetDefaultValues();
		}
		#endregion

	}
}
