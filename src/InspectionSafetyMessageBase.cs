namespace Welririx.AssetManagement
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;

	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Attributes;


	/// <summary>
	/// Primary Base layer (noncorresponding-to-database) class for the Welririx.AssetManagement.InspectionSafetyMessage component.
	/// </summary>
	///
	[GeneratedCode("Example Tools - Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionSafetyMessageBase : Component, IInspectionSafetyMessageBase
	{
		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// A class that contains all the underlying variables of an AssetManagement.InspectionSafetyMessageBase component.
		/// </summary>
		///
		[GeneratedCode("Example Tools - Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class InspectionSafetyMessageBaseData : ComponentData<InspectionSafetyMessageBaseData>
		{
			// member variables for each of the columns
			///		<summary>
			///		value for column ADDBY
			///		</summary>
			public string ADDBY;

			///		<summary>
			///		value for column ADDDTTM
			///		</summary>
			public System.DateTime ADDDTTM;

			///		<summary>
			///		value for column ASSETTYPE
			///		</summary>
			public int ASSETTYPE;

			///		<summary>
			///		value for column COMMENTS
			///		</summary>
			public string COMMENTS;

			///		<summary>
			///		value for column COMMENTS_SEARCH
			///		</summary>
			public string COMMENTS_SEARCH;

			///		<summary>
			///		value for column CONDINSPTYPEKEY
			///		</summary>
			public int CONDINSPTYPEKEY;

			///		<summary>
			///		value for column EXPDATE
			///		</summary>
			public System.DateTime EXPDATE;

			///		<summary>
			///		value for column FEATUREINSPTYPEKEY
			///		</summary>
			public int FEATUREINSPTYPEKEY;

			///		<summary>
			///		value for column INDEXNO
			///		</summary>
			public int INDEXNO;

			///		<summary>
			///		value for column INSPECTIONSOURCE
			///		</summary>
			public string INSPECTIONSOURCE;

			///		<summary>
			///		value for column INSPECTIONTYPE
			///		</summary>
			public int INSPECTIONTYPE;

			///		<summary>
			///		value for column INSPTYPESAFETYMSGKEY
			///		</summary>
			public int INSPTYPESAFETYMSGKEY;

			///		<summary>
			///		value for column MODBY
			///		</summary>
			public string MODBY;

			///		<summary>
			///		value for column MODDTTM
			///		</summary>
			public System.DateTime MODDTTM;

			///		<summary>
			///		value for column SAFECODE
			///		</summary>
			public string SAFECODE;

			///		<summary>
			///		value for column SERVICEINSPTYPEKEY
			///		</summary>
			public int SERVICEINSPTYPEKEY;


			public InspectionSafetyMessageBaseData() : base(16)
			{
			}


			public override int GetColumnIndex(string name)
			{
				int ret = -1;

				switch(name.ToUpper())
				{
					case "ADDBY":
						ret=0;
						break;

					case "ADDDTTM":
						ret=1;
						break;

					case "ASSETTYPE":
						ret=2;
						break;

					case "COMMENTS":
						ret=3;
						break;

					case "COMMENTS_SEARCH":
						ret=4;
						break;

					case "CONDINSPTYPEKEY":
						ret=5;
						break;

					case "EXPDATE":
						ret=6;
						break;

					case "FEATUREINSPTYPEKEY":
						ret=7;
						break;

					case "INDEXNO":
						ret=8;
						break;

					case "INSPECTIONSOURCE":
						ret=9;
						break;

					case "INSPECTIONTYPE":
						ret=10;
						break;

					case "INSPTYPESAFETYMSGKEY":
						ret=11;
						break;

					case "MODBY":
						ret=12;
						break;

					case "MODDTTM":
						ret=13;
						break;

					case "SAFECODE":
						ret=14;
						break;

					case "SERVICEINSPTYPEKEY":
						ret=15;
						break;
				}
				return ret;
			}
			

			protected override void Copy(InspectionSafetyMessageBaseData from, InspectionSafetyMessageBaseData to)
			{


				to.ADDBY = from.ADDBY;

				to.ADDDTTM = from.ADDDTTM;

				to.ASSETTYPE = from.ASSETTYPE;

				to.COMMENTS = from.COMMENTS;

				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;

				to.CONDINSPTYPEKEY = from.CONDINSPTYPEKEY;

				to.EXPDATE = from.EXPDATE;

				to.FEATUREINSPTYPEKEY = from.FEATUREINSPTYPEKEY;

				to.INDEXNO = from.INDEXNO;

				to.INSPECTIONSOURCE = from.INSPECTIONSOURCE;

				to.INSPECTIONTYPE = from.INSPECTIONTYPE;

				to.INSPTYPESAFETYMSGKEY = from.INSPTYPESAFETYMSGKEY;

				to.MODBY = from.MODBY;

				to.MODDTTM = from.MODDTTM;

				to.SAFECODE = from.SAFECODE;

				to.SERVICEINSPTYPEKEY = from.SERVICEINSPTYPEKEY;

			}
		}

		private InspectionSafetyMessageBaseData _inspectionSafetyMessageBaseData = new InspectionSafetyMessageBaseData();

		public InspectionSafetyMessageBase() : base()
		{
			m_sTableName = "INSPTYPESAFETYMESSAGE";
			
			KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPESAFETYMSGKEY"));
			ParentLinkages.Add(new DBParentLinkage("ASSETTYPE","COMPTYPE", "COMPTYPE"));
			SetDefaultValues();
		}


		public InspectionSafetyMessageBase
		(
			SerializationInfo info,
			StreamingContext context
		)
			: base(info, context)
		{
			m_sTableName = "INSPTYPESAFETYMESSAGE";

			KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPESAFETYMSGKEY"));
			ParentLinkages.Add(new DBParentLinkage("ASSETTYPE","COMPTYPE", "COMPTYPE"));
			SetDefaultValues();
		}


		///	<summary>
		/// This property provides strongly typed access to the parent IAssetType component.
		///	</summary>
		///	<value>
		/// The Welririx.AssetManagement.IAssetType interface provides access to a Welririx.AssetManagement.AssetType component.
		///	</value>
		public virtual IAssetType AssetType
		{
			get
			{
				if (CanAutoLoad("ASSETTYPE"))
				{
					LoadByKey();
				}

				Result res = null;
				IAssetType oRetVal = null;
				IComponent oAssetType = null;

				if (_inspectionSafetyMessageBaseData.ASSETTYPE == NullDefault.IntDefault)
				{
					_inspectionSafetyMessageBaseData.ASSETTYPE = 1;
					_inspectionSafetyMessageBaseData.SetNotNull("ASSETTYPE");
				}

				res = GetChild("Welririx.AssetManagement.AssetType", "AssetType", ref oAssetType, true);
				oRetVal = (IAssetType) oAssetType;

				if (res[0].Code == ResultCode.NewInstance)
				{
					oRetVal.AssetType = _inspectionSafetyMessageBaseData.ASSETTYPE;
				}
				else if (oRetVal != null)
				{
					_inspectionSafetyMessageBaseData.ASSETTYPE = oRetVal.AssetType;
					InternalOnPropertyChanged("ASSETTYPE", _inspectionSafetyMessageBaseData.ASSETTYPE);
				}

				return oRetVal;
			}

			set
			{
				if (CanAutoLoad("ASSETTYPE"))
				{
					LoadByKey();
				}

				bool notify = false;

				if((value == null && _inspectionSafetyMessageBaseData.ASSETTYPE != NullDefault.IntDefault) || (value != null && _inspectionSafetyMessageBaseData.ASSETTYPE != value.AssetType))
				{
					_inspectionSafetyMessageBaseData.SetDirty("ASSETTYPE");
					notify = true;
				}

				if (value == null || value.AssetType == 0)
				{
					RemoveChild("Welririx.AssetManagement.AssetType", "AssetType");
					_inspectionSafetyMessageBaseData.ASSETTYPE = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetType", "AssetType", value);
					_inspectionSafetyMessageBaseData.ASSETTYPE = value.AssetType;
				}
				_inspectionSafetyMessageBaseData.SetNotNull("ASSETTYPE");

				if (notify)
				{
					InternalOnPropertyChanged("ASSETTYPE", _inspectionSafetyMessageBaseData.ASSETTYPE);
				}
			}
		}


		///	<summary>
		/// This property provides strongly typed access to the parent ISafetyMessage component.
		///	</summary>
		///	<value>
		/// The Welririx.AssetManagement.ISafetyMessage interface provides access to a Welririx.AssetManagement.SafetyMessage component.
		///	</value>
		public virtual ISafetyMessage Code
		{
			get
			{
				if (CanAutoLoad("SAFECODE"))
				{
					LoadByKey();
				}

				Result res = null;
				ISafetyMessage oRetVal = null;
				IComponent oSafetyMessage = null;

				if (_inspectionSafetyMessageBaseData.SAFECODE == NullDefault.StringDefault)
				{
					_inspectionSafetyMessageBaseData.SAFECODE = " ";
					_inspectionSafetyMessageBaseData.SetNotNull("SAFECODE");
				}

				res = GetChild("Welririx.AssetManagement.SafetyMessage", "Code", ref oSafetyMessage, true);
				oRetVal = (ISafetyMessage) oSafetyMessage;

				if (res[0].Code == ResultCode.NewInstance)
				{
					oRetVal.Code = _inspectionSafetyMessageBaseData.SAFECODE;
				}
				else if (oRetVal != null)
				{
					_inspectionSafetyMessageBaseData.SAFECODE = oRetVal.Code;
					InternalOnPropertyChanged("SAFECODE", _inspectionSafetyMessageBaseData.SAFECODE);
				}

				return oRetVal;
			}

			set
			{
				if (CanAutoLoad("SAFECODE"))
				{
					LoadByKey();
				}

				bool notify = false;

				if((value == null && _inspectionSafetyMessageBaseData.SAFECODE != NullDefault.StringDefault) || (value != null && _inspectionSafetyMessageBaseData.SAFECODE != value.Code))
				{
					_inspectionSafetyMessageBaseData.SetDirty("SAFECODE");
					notify = true;
				}

				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.AssetManagement.SafetyMessage", "Code");
					_inspectionSafetyMessageBaseData.SAFECODE = " ";
				}
				else
				{
					SetChild("Welririx.AssetManagement.SafetyMessage", "Code", value);
					_inspectionSafetyMessageBaseData.SAFECODE = value.Code;
				}
				_inspectionSafetyMessageBaseData.SetNotNull("SAFECODE");

				if (notify)
				{
					InternalOnPropertyChanged("SAFECODE", _inspectionSafetyMessageBaseData.SAFECODE);
				}
			}
		}


		///	<summary>
		/// This property provides strongly typed access to the underlying data column COMMENTS.
		///	</summary>
		///	<value>
		/// Comments about the Safety for the Inspection.
		/// 
		///	This attribute is a System.String.
		///	</value>
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}

				return _inspectionSafetyMessageBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}

				bool notify = false;

				if (_inspectionSafetyMessageBaseData.COMMENTS != value)
				{
					_inspectionSafetyMessageBaseData.SetDirty("COMMENTS");
					notify = true;
				}

				if (IsEmptyValue(value))
				{
					_inspectionSafetyMessageBaseData.SetNull("COMMENTS");
					_inspectionSafetyMessageBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_inspectionSafetyMessageBaseData.SetNotNull("COMMENTS");
					_inspectionSafetyMessageBaseData.COMMENTS = value;
				}

				if (notify)
				{
					InternalOnPropertyChanged("COMMENTS", _inspectionSafetyMessageBaseData.COMMENTS);
				}
			}
		}


		///	<summary>
		/// This property provides strongly typed access to the underlying data column CONDINSPTYPEKEY.
		///	</summary>
		///	<value>
		/// This property is a foreign key to ZEQ_CONDINSPTYPE -- Condition Inspection
		/// This refers to Inspection Rule code to be used to evaluate the Safety message applicability
		/// 
		///	This attribute is a System.Int32.
		///	</value>
		public virtual int ConditionInspKey
		{
			get
			{
				if (CanAutoLoad("CONDINSPTYPEKEY"))
				{
					LoadByKey();
				}

				return _inspectionSafetyMessageBaseData.CONDINSPTYPEKEY;
			}
			set
			{
				if (CanAutoLoad("CONDINSPTYPEKEY"))
				{
					LoadByKey();
				}

				bool notify = false;

				if (_inspectionSafetyMessageBaseData.CONDINSPTYPEKEY != value)
				{
					_inspectionSafetyMessageBaseData.SetDirty("CONDINSPTYPEKEY");
					notify = true;
				}

				if (IsEmptyValue(value))
				{
					_inspectionSafetyMessageBaseData.SetNull("CONDINSPTYPEKEY");
					_inspectionSafetyMessageBaseData.CONDINSPTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionSafetyMessageBaseData.SetNotNull("CONDINSPTYPEKEY");
					_inspectionSafetyMessageBaseData.CONDINSPTYPEKEY = value;
				}

				if (notify)
				{
					InternalOnPropertyChanged("CONDINSPTYPEKEY", _inspectionSafetyMessageBaseData.CONDINSPTYPEKEY);
				}
			}
		}


		///	<summary>
		/// This property provides strongly typed access to the underlying data column EXPDATE.
		///	</summary>
		///	<value>
		/// Date until which the message tied to the safetycode will be active
		/// 
		///	This attribute is a System.DateTime.
		///	</value>
		public virtual System.DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}

				return _inspectionSafetyMessageBaseData.EXPDATE;
			}
			set
			{
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}

				bool notify = false;

				if (_inspectionSafetyMessageBaseData.EXPDATE != value)
				{
					_inspectionSafetyMessageBaseData.SetDirty("EXPDATE");
					notify = true;
				}

				if (IsEmptyValue(value))
				{
					_inspectionSafetyMessageBaseData.SetNull("EXPDATE");
					_inspectionSafetyMessageBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_inspectionSafetyMessageBaseData.SetNotNull("EXPDATE");
					_inspectionSafetyMessageBaseData.EXPDATE = value;
				}

				if (notify)
				{
					InternalOnPropertyChanged("EXPDATE", _inspectionSafetyMessageBaseData.EXPDATE);
				}
			}
		}


		///	<summary>
		/// This property provides strongly typed access to the underlying data column FEATUREINSPTYPEKEY.
		///	</summary>
		///	<value>
		/// This property is a foreign key to ZEQ_FEATUREINSPTYPE -- Inspection Type Feature
		/// This refers to upto 10 possible features for a given inspection rule.
		/// 
		///	This attribute is a System.Int32.
		///	</value>
		public virtual int FeatureInspKey
		{
			get
			{
				if (CanAutoLoad("FEATUREINSPTYPEKEY"))
				{
					LoadByKey();
				}

				return _inspectionSafetyMessageBaseData.FEATUREINSPTYPEKEY;
			}
			set
			{
				if (CanAutoLoad("FEATUREINSPTYPEKEY"))
				{
					LoadByKey();
				}

				bool notify = false;

				if (_inspectionSafetyMessageBaseData.FEATUREINSPTYPEKEY != value)
				{
					_inspectionSafetyMessageBaseData.SetDirty("FEATUREINSPTYPEKEY");
					notify = true;
				}

				if (IsEmptyValue(value))
				{
					_inspectionSafetyMessageBaseData.SetNull("FEATUREINSPTYPEKEY");
					_inspectionSafetyMessageBaseData.FEATUREINSPTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionSafetyMessageBaseData.SetNotNull("FEATUREINSPTYPEKEY");
					_inspectionSafetyMessageBaseData.FEATUREINSPTYPEKEY = value;
				}

				if (notify)
				{
					InternalOnPropertyChanged("FEATUREINSPTYPEKEY", _inspectionSafetyMessageBaseData.FEATUREINSPTYPEKEY);
				}
			}
		}


		///	<summary>
		/// This property provides strongly typed access to the underlying data column INSPECTIONSOURCE.
		///	</summary>
		///	<value>
		/// This indicates the type of inspection this safety message would be used for.
		/// 
		///	This attribute is a System.String.
		///	</value>
		public virtual AssetInspectionSource InspectionSource
		{
			get
			{
				if (CanAutoLoad("INSPECTIONSOURCE"))
				{
					LoadByKey();
				}

				string val = _inspectionSafetyMessageBaseData.INSPECTIONSOURCE;
				if (val.Length == 0) return AssetInspectionSource.NullValue;
				
				return (AssetInspectionSource)val[0];
			}
			set
			{
				bool notify = false;

				if (CanAutoLoad("INSPECTIONSOURCE"))
				{
					LoadByKey();
				}

				if (_inspectionSafetyMessageBaseData.INSPECTIONSOURCE != ((char)value).ToString())
				{
					_inspectionSafetyMessageBaseData.SetDirty("INSPECTIONSOURCE");
					notify = true;
				}

				if (value == AssetInspectionSource.NullValue)
				{
					_inspectionSafetyMessageBaseData.SetNull("INSPECTIONSOURCE");
					_inspectionSafetyMessageBaseData.INSPECTIONSOURCE = NullDefault.StringDefault;
				}
				else
				{
					_inspectionSafetyMessageBaseData.SetNotNull("INSPECTIONSOURCE");
					_inspectionSafetyMessageBaseData.INSPECTIONSOURCE = ((char)value).ToString();
				}

				if (notify)
				{
					InternalOnPropertyChanged("INSPECTIONSOURCE", _inspectionSafetyMessageBaseData.INSPECTIONSOURCE);
				}
			}
		}


		///	<summary>
		/// This property provides strongly typed access to the underlying data column INSPECTIONTYPE.
		///	</summary>
		///	<value>
		/// This column is a foreign key to an inspectiontype i.e. InspTypeKey in the ZEQ_INSPECTIONTYPE table
		/// This refers to the 10 digit unique primary key identifier for the InspectionType
		/// InspectionType defines the various possible map assets types
		/// 
		///	This attribute is a System.Int32.
		///	</value>
		public virtual int InspectionType
		{
			get
			{
				if (CanAutoLoad("INSPECTIONTYPE"))
				{
					LoadByKey();
				}

				return _inspectionSafetyMessageBaseData.INSPECTIONTYPE;
			}
			set
			{
				if (CanAutoLoad("INSPECTIONTYPE"))
				{
					LoadByKey();
				}

				bool notify = false;

				if (_inspectionSafetyMessageBaseData.INSPECTIONTYPE != value)
				{
					_inspectionSafetyMessageBaseData.SetDirty("INSPECTIONTYPE");
					notify = true;
				}

				if (IsEmptyValue(value))
				{
					_inspectionSafetyMessageBaseData.SetNull("INSPECTIONTYPE");
					_inspectionSafetyMessageBaseData.INSPECTIONTYPE = NullDefault.IntDefault;
				}
				else
				{
					_inspectionSafetyMessageBaseData.SetNotNull("INSPECTIONTYPE");
					_inspectionSafetyMessageBaseData.INSPECTIONTYPE = value;
				}

				if (notify)
				{
					InternalOnPropertyChanged("INSPECTIONTYPE", _inspectionSafetyMessageBaseData.INSPECTIONTYPE);
				}
			}
		}


		///	<summary>
		/// This property provides strongly typed access to the underlying data column INSPTYPESAFETYMSGKEY.
		///	</summary>
		///	<value>
		/// This attribute is a System.Int32.
		///	</value>
		public virtual int SafetyMessageKey
		{
			get
			{
				return _inspectionSafetyMessageBaseData.INSPTYPESAFETYMSGKEY;
			}
			set
			{
				bool notify = false;
				bool notifyProp = false;

				if (_inspectionSafetyMessageBaseData.INSPTYPESAFETYMSGKEY != value)
				{
					_inspectionSafetyMessageBaseData.SetDirty("INSPTYPESAFETYMSGKEY");
					notifyProp = true;

					IsValid = false;
					IsLoaded = false;
					notify = true;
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

				if (notify)
				{
					NotifyParent();
				}

				if (notifyProp)
				{
					InternalOnPropertyChanged("INSPTYPESAFETYMSGKEY", _inspectionSafetyMessageBaseData.INSPTYPESAFETYMSGKEY);
				}
			}
		}


		///	<summary>
		/// This property provides strongly typed access to the underlying data column SERVICEINSPTYPEKEY.
		///	</summary>
		///	<value>
		/// This property is a foreign key to ZEQ_INSPTYPESERVICE -- Inspection Service Rule
		/// This refers to possible service request which should be generated when the specific
		/// condition arises.
		/// 
		///	This attribute is a System.Int32.
		///	</value>
		public virtual int ServiceInspKey
		{
			get
			{
				if (CanAutoLoad("SERVICEINSPTYPEKEY"))
				{
					LoadByKey();
				}

				return _inspectionSafetyMessageBaseData.SERVICEINSPTYPEKEY;
			}
			set
			{
				if (CanAutoLoad("SERVICEINSPTYPEKEY"))
				{
					LoadByKey();
				}

				bool notify = false;

				if (_inspectionSafetyMessageBaseData.SERVICEINSPTYPEKEY != value)
				{
					_inspectionSafetyMessageBaseData.SetDirty("SERVICEINSPTYPEKEY");
					notify = true;
				}

				if (IsEmptyValue(value))
				{
					_inspectionSafetyMessageBaseData.SetNull("SERVICEINSPTYPEKEY");
					_inspectionSafetyMessageBaseData.SERVICEINSPTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionSafetyMessageBaseData.SetNotNull("SERVICEINSPTYPEKEY");
					_inspectionSafetyMessageBaseData.SERVICEINSPTYPEKEY = value;
				}

				if (notify)
				{
					InternalOnPropertyChanged("SERVICEINSPTYPEKEY", _inspectionSafetyMessageBaseData.SERVICEINSPTYPEKEY);
				}
			}
		}


		///	<summary>
		/// This property provides strongly typed access to the underlying data column INDEXNO.
		///	</summary>
		///	<value>
		/// Used to sort relationships.
		/// 
		///	This attribute is a System.Int32.
		///	</value>
		public virtual int SortOrder
		{
			get
			{
				if (CanAutoLoad("INDEXNO"))
				{
					LoadByKey();
				}

				return _inspectionSafetyMessageBaseData.INDEXNO;
			}
			set
			{
				if (CanAutoLoad("INDEXNO"))
				{
					LoadByKey();
				}

				bool notify = false;

				if (_inspectionSafetyMessageBaseData.INDEXNO != value)
				{
					_inspectionSafetyMessageBaseData.SetDirty("INDEXNO");
					notify = true;
				}

				if (IsEmptyValue(value))
				{
					_inspectionSafetyMessageBaseData.SetNull("INDEXNO");
					_inspectionSafetyMessageBaseData.INDEXNO = NullDefault.IntDefault;
				}
				else
				{
					_inspectionSafetyMessageBaseData.SetNotNull("INDEXNO");
					_inspectionSafetyMessageBaseData.INDEXNO = value;
				}

				if (notify)
				{
					InternalOnPropertyChanged("INDEXNO", _inspectionSafetyMessageBaseData.INDEXNO);
				}
			}
		}


		/// <summary>
		/// Returns whether this component is Effective.  A component is
		/// effective when it has no expiry date or when its expiry date
		/// has not yet passed.
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				if (ExpireDate != NullDefault.DateTimeDefault)
				{
					return (ExpireDate.Date >= DateTime.Now.Date);
				}
				return true;
			}
		}
		
		
		/// <summary>
		/// Returns a string representing the license of the overall application.
		/// </summary>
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
				return _inspectionSafetyMessageBaseData;
			}
		}


		///	<summary>
		///	Performs a check to confirm that all the required columns on the component
		///	have been set.
		///	</summary>
		protected override Result CheckAllRequired()
		{
			Result oRes = Result.Success;
			string sMsg;
			
			oRes = base.CheckAllRequired();
		
			if (this.IsNull("INSPTYPESAFETYMSGKEY") && ComponentStatus != ComponentProcessStatus.Adding)
			{
				sMsg = LoadLocalString("Component_ErrorRequired", "SafetyMessageKey", "InspectionSafetyMessage");
				oRes = oRes.Add(new Result(7106001, ResultSeverity.Error, sMsg));
			}

			return oRes;
		}


		/// <summary>
		/// Checks whether all the Children on the component are valid.
		/// </summary>
		/// <returns></returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oRes = Result.Success;
			Result oNewRes = Result.Success;
			string sMsg;

			oRes = base.CheckChildrenInDatabase();

			if (this.AssetType != null)
			{
				oNewRes = this.AssetType.CheckInDatabase();
				if (!oNewRes.IsSuccess)
				{
					sMsg = LoadLocalString("Component_ErrorInvalidRecord", "AssetType");
					oRes = oRes.Add(new Result(7106000, ResultSeverity.Error, sMsg));
					oRes = oRes.Add(oNewRes);
				}
				else if (this.IsDirty("ASSETTYPE") && ! this.AssetType.IsEffective && this.AssetType.IsLoaded)
				{				
					oRes = oRes.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AssetType")));
				}
				else
				{
					this.AssetType = this.AssetType;
				}
			}

			if (this.Code != null)
			{
				oNewRes = this.Code.CheckInDatabase();
				if (!oNewRes.IsSuccess)
				{
					sMsg = LoadLocalString("Component_ErrorInvalidRecord", "Code");
					oRes = oRes.Add(new Result(7106002, ResultSeverity.Error, sMsg));
					oRes = oRes.Add(oNewRes);
				}
				else if (this.IsDirty("SAFECODE") && ! this.Code.IsEffective && this.Code.IsLoaded)
				{				
					oRes = oRes.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Code")));
				}
				else
				{
					this.Code = this.Code;
				}
			}

			return oRes;
		}

		
		/// <summary>
		/// This method returns the value of the data column specified.  
		/// </summary>
		///	<param name="name">
		///	The string name of the column.
		///	</param>
		public override object GetDataValue(string name)
		{
			object oRetVal = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _inspectionSafetyMessageBaseData.ADDBY;
					break;

				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _inspectionSafetyMessageBaseData.ADDDTTM;
					break;

				case "ASSETTYPE":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _inspectionSafetyMessageBaseData.ASSETTYPE;
					break;

				case "COMMENTS":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _inspectionSafetyMessageBaseData.COMMENTS;
					break;

				case "COMMENTS_SEARCH":
					oRetVal = _inspectionSafetyMessageBaseData.COMMENTS_SEARCH;
					break;

				case "CONDINSPTYPEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _inspectionSafetyMessageBaseData.CONDINSPTYPEKEY;
					break;

				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _inspectionSafetyMessageBaseData.EXPDATE;
					break;

				case "FEATUREINSPTYPEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _inspectionSafetyMessageBaseData.FEATUREINSPTYPEKEY;
					break;

				case "INDEXNO":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _inspectionSafetyMessageBaseData.INDEXNO;
					break;

				case "INSPECTIONSOURCE":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _inspectionSafetyMessageBaseData.INSPECTIONSOURCE;
					break;

				case "INSPECTIONTYPE":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _inspectionSafetyMessageBaseData.INSPECTIONTYPE;
					break;

				case "INSPTYPESAFETYMSGKEY":
					oRetVal = _inspectionSafetyMessageBaseData.INSPTYPESAFETYMSGKEY;
					break;

				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _inspectionSafetyMessageBaseData.MODBY;
					break;

				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _inspectionSafetyMessageBaseData.MODDTTM;
					break;

				case "SAFECODE":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _inspectionSafetyMessageBaseData.SAFECODE;
					break;

				case "SERVICEINSPTYPEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _inspectionSafetyMessageBaseData.SERVICEINSPTYPEKEY;
					break;

				default:
					// if no match, *MUST* fall back to default behavior
					oRetVal = base.GetDataValue(name);
					break;
			}

			return oRetVal;
		}
		
		
		public static Result GetFKRelationships
		(
			ref Welririx.Core.Data.RelationPool oFKRelationships
		)
		{
			Result oRes = Result.Success;
			
			if (!oFKRelationships.ContainsKey("FK_INSPTYPESAFETYMESSAGE_1"))
			{
				CRelation o=new CRelation();
				o.Name="FK_INSPTYPESAFETYMESSAGE_";
				o.FromProdFamAndTable="AssetManagement.INSPTYPESAFETYMESSAGE";
				o.FromKey="ASSETTYPE";
				o.ToProdFamAndTable="AssetManagement.COMPTYPE";
				o.ToKey="COMPTYPE";
				o.CommonID="SafetyMessages";
				oFKRelationships.Add("FK_INSPTYPESAFETYMESSAGE_1", o);
			}

			if (!oFKRelationships.ContainsKey("FK_INSPTYPESAFETYMESSAGE_SAFEC1"))
			{
				CRelation o=new CRelation();
				o.Name="FK_INSPTYPESAFETYMESSAGE_SAFEC";
				o.FromProdFamAndTable="AssetManagement.INSPTYPESAFETYMESSAGE";
				o.FromKey="SAFECODE";
				o.ToProdFamAndTable="AssetManagement.ASSETSAFETY";
				o.ToKey="CODE";
				o.CommonID="SafetyMessages";
				oFKRelationships.Add("FK_INSPTYPESAFETYMESSAGE_SAFEC1", o);
			}

			return oRes;
		}


		public static Result GetSchemaTable
		(
			out SchemaTable oTable
		)
		{
			Result oRes = Result.Success;
		
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "INSPTYPESAFETYMESSAGE";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "InspectionSafetyMessage";
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.InspectionSafetyMessage";
						oTable.TableType = TableType.Table;
		
		
						SchemaColumn column;
		
						column = new SchemaColumn();
						column.Name = "ADDBY";
						column.CommonID = "AddedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", column);
		
						column = new SchemaColumn();
						column.Name = "ADDDTTM";
						column.CommonID = "AddedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "GETDATE()";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", column);
		
						column = new SchemaColumn();
						column.Name = "ASSETTYPE";
						column.CommonID = "AssetType";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						column.FKey = "AssetManagement.COMPTYPE";
						column.FKeyAsCommonID = "AssetManagement.AssetType";
						column.FKeyColName = "COMPTYPE";
						oTable.Columns.Add("ASSETTYPE", column);
		
						column = new SchemaColumn();
						column.Name = "SAFECODE";
						column.CommonID = "Code";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = " ";
						column.HasCheckConstraint = false;
						column.FKey = "AssetManagement.ASSETSAFETY";
						column.FKeyAsCommonID = "AssetManagement.SafetyMessage";
						column.FKeyColName = "CODE";
						oTable.Columns.Add("SAFECODE", column);
		
						column = new SchemaColumn();
						column.Name = "COMMENTS";
						column.CommonID = "Comments";
						column.DataType = "L";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", column);
		
						column = new SchemaColumn();
						column.Name = "COMMENTS_SEARCH";
						column.CommonID = "";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 2000;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", column);
		
						column = new SchemaColumn();
						column.Name = "CONDINSPTYPEKEY";
						column.CommonID = "ConditionInspKey";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("CONDINSPTYPEKEY", column);
		
						column = new SchemaColumn();
						column.Name = "EXPDATE";
						column.CommonID = "ExpireDate";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", column);
		
						column = new SchemaColumn();
						column.Name = "FEATUREINSPTYPEKEY";
						column.CommonID = "FeatureInspKey";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("FEATUREINSPTYPEKEY", column);
		
						column = new SchemaColumn();
						column.Name = "INSPECTIONSOURCE";
						column.CommonID = "InspectionSource";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 1;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "S";
						column.HasCheckConstraint = true;
						oTable.Columns.Add("INSPECTIONSOURCE", column);
		
						column = new SchemaColumn();
						column.Name = "INSPECTIONTYPE";
						column.CommonID = "InspectionType";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("INSPECTIONTYPE", column);
		
						column = new SchemaColumn();
						column.Name = "MODBY";
						column.CommonID = "LastModifiedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", column);
		
						column = new SchemaColumn();
						column.Name = "MODDTTM";
						column.CommonID = "LastModifiedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", column);
		
						column = new SchemaColumn();
						column.Name = "INSPTYPESAFETYMSGKEY";
						column.CommonID = "SafetyMessageKey";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						column.Key = "PRIMARY";
						column.RefTable = "ZEQ_INSPTYPESAFETYMESSAGE";
						oTable.PrimaryKeyColl.Add("INSPTYPESAFETYMSGKEY");
						oTable.Columns.Add("INSPTYPESAFETYMSGKEY", column);
		
						column = new SchemaColumn();
						column.Name = "SERVICEINSPTYPEKEY";
						column.CommonID = "ServiceInspKey";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("SERVICEINSPTYPEKEY", column);
		
						column = new SchemaColumn();
						column.Name = "INDEXNO";
						column.CommonID = "SortOrder";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("INDEXNO", column);
		
						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
		
			return oRes;
		}


		//## The next method returns the schema name of a child collection.
		//## The client can use the returned value to call GetCollection or GetCollectionByPage.
		public static string GetTableNameOfChildCollection
		(
			string sFKCommonID
		)
		{
			return null;
		}


		///	<summary>
		///	This method gets the cached schema object corresponding to the table in the database
		///	that this component corresponds to.
		///	</summary>
		protected override Result GetTheSchemaTable
		(
			out SchemaTable oTable
		)
		{
			Result res = Result.Success;
			oTable = null;

			res = GetSchemaTable(out oTable);

			if (res.IsSuccess)
			{
				res = AppendParentClassColumnsToSchema(ref oTable);
			}

			return res;
		}


		public override Result SetDataValue(string name, object value)
		{
			Result oRetVal = Result.Success;

			string sColName = name.ToUpper();
			

			switch (sColName)
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if (((string)value) != _inspectionSafetyMessageBaseData.ADDBY)
						{
							_inspectionSafetyMessageBaseData.SetDirty("ADDBY"); 
							_inspectionSafetyMessageBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _inspectionSafetyMessageBaseData.ADDBY);
						}
						//We want to check the original value, rather than the 
						//current one
						if (IsEmptyValue(value))
						{
							_inspectionSafetyMessageBaseData.SetNull("ADDBY");
						}
						else
						{
							_inspectionSafetyMessageBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if (((DateTime)value) != _inspectionSafetyMessageBaseData.ADDDTTM)
						{
							_inspectionSafetyMessageBaseData.SetDirty("ADDDTTM"); 
							_inspectionSafetyMessageBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _inspectionSafetyMessageBaseData.ADDDTTM);
						}
						//We want to check the original value, rather than the 
						//current one
						if (IsEmptyValue(value))
						{
							_inspectionSafetyMessageBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_inspectionSafetyMessageBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;

				case "ASSETTYPE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if (((int)value) != _inspectionSafetyMessageBaseData.ASSETTYPE)
						{
							_inspectionSafetyMessageBaseData.SetDirty("ASSETTYPE"); 
							_inspectionSafetyMessageBaseData.ASSETTYPE = (int)value;
							InternalOnPropertyChanged("ASSETTYPE", _inspectionSafetyMessageBaseData.ASSETTYPE);
						}
						//We want to check the original value, rather than the 
						//current one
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
						oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				case "COMMENTS":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if (((string)value) != _inspectionSafetyMessageBaseData.COMMENTS)
						{
							_inspectionSafetyMessageBaseData.SetDirty("COMMENTS"); 
							_inspectionSafetyMessageBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _inspectionSafetyMessageBaseData.COMMENTS);
						}
						//We want to check the original value, rather than the 
						//current one
						if (IsEmptyValue(value))
						{
							_inspectionSafetyMessageBaseData.SetNull("COMMENTS");
						}
						else
						{
							_inspectionSafetyMessageBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				case "COMMENTS_SEARCH":
					if (value is string)
					{
						if (((string)value) != _inspectionSafetyMessageBaseData.COMMENTS_SEARCH)
						{
							_inspectionSafetyMessageBaseData.SetDirty("COMMENTS_SEARCH");
							_inspectionSafetyMessageBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", _inspectionSafetyMessageBaseData.COMMENTS);
						}
						//We want to check the original value, rather than the 
						//current one
						if (IsEmptyValue(value))
						{
							_inspectionSafetyMessageBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_inspectionSafetyMessageBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				case "CONDINSPTYPEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if (((int)value) != _inspectionSafetyMessageBaseData.CONDINSPTYPEKEY)
						{
							_inspectionSafetyMessageBaseData.SetDirty("CONDINSPTYPEKEY"); 
							_inspectionSafetyMessageBaseData.CONDINSPTYPEKEY = (int)value;
							InternalOnPropertyChanged("CONDINSPTYPEKEY", _inspectionSafetyMessageBaseData.CONDINSPTYPEKEY);
						}
						//We want to check the original value, rather than the 
						//current one
						if (IsEmptyValue(value))
						{
							_inspectionSafetyMessageBaseData.SetNull("CONDINSPTYPEKEY");
						}
						else
						{
							_inspectionSafetyMessageBaseData.SetNotNull("CONDINSPTYPEKEY");
						}
					}
					else
					{
						oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if (((DateTime)value) != _inspectionSafetyMessageBaseData.EXPDATE)
						{
							_inspectionSafetyMessageBaseData.SetDirty("EXPDATE"); 
							_inspectionSafetyMessageBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _inspectionSafetyMessageBaseData.EXPDATE);
						}
						//We want to check the original value, rather than the 
						//current one
						if (IsEmptyValue(value))
						{
							_inspectionSafetyMessageBaseData.SetNull("EXPDATE");
						}
						else
						{
							_inspectionSafetyMessageBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;

				case "FEATUREINSPTYPEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if (((int)value) != _inspectionSafetyMessageBaseData.FEATUREINSPTYPEKEY)
						{
							_inspectionSafetyMessageBaseData.SetDirty("FEATUREINSPTYPEKEY"); 
							_inspectionSafetyMessageBaseData.FEATUREINSPTYPEKEY = (int)value;
							InternalOnPropertyChanged("FEATUREINSPTYPEKEY", _inspectionSafetyMessageBaseData.FEATUREINSPTYPEKEY);
						}
						//We want to check the original value, rather than the 
						//current one
						if (IsEmptyValue(value))
						{
							_inspectionSafetyMessageBaseData.SetNull("FEATUREINSPTYPEKEY");
						}
						else
						{
							_inspectionSafetyMessageBaseData.SetNotNull("FEATUREINSPTYPEKEY");
						}
					}
					else
					{
						oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				case "INDEXNO":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if (((int)value) != _inspectionSafetyMessageBaseData.INDEXNO)
						{
							_inspectionSafetyMessageBaseData.SetDirty("INDEXNO"); 
							_inspectionSafetyMessageBaseData.INDEXNO = (int)value;
							InternalOnPropertyChanged("INDEXNO", _inspectionSafetyMessageBaseData.INDEXNO);
						}
						//We want to check the original value, rather than the 
						//current one
						if (IsEmptyValue(value))
						{
							_inspectionSafetyMessageBaseData.SetNull("INDEXNO");
						}
						else
						{
							_inspectionSafetyMessageBaseData.SetNotNull("INDEXNO");
						}
					}
					else
					{
						oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				case "INSPECTIONSOURCE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is AssetInspectionSource)
					{
						base.SetProperty("InspectionSource", value);
					}
					else if (value is string)
					{
						if (((string)value) != _inspectionSafetyMessageBaseData.INSPECTIONSOURCE)
						{
							_inspectionSafetyMessageBaseData.SetDirty("INSPECTIONSOURCE"); 
							_inspectionSafetyMessageBaseData.INSPECTIONSOURCE = (string)value;
							InternalOnPropertyChanged("INSPECTIONSOURCE", _inspectionSafetyMessageBaseData.INSPECTIONSOURCE);
						}
						//We want to check the original value, rather than the 
						//current one
						if (IsEmptyValue(value))
						{
							_inspectionSafetyMessageBaseData.SetNull("INSPECTIONSOURCE");
						}
						else
						{
							_inspectionSafetyMessageBaseData.SetNotNull("INSPECTIONSOURCE");
						}
					}
					else
					{
						oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				case "INSPECTIONTYPE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if (((int)value) != _inspectionSafetyMessageBaseData.INSPECTIONTYPE)
						{
							_inspectionSafetyMessageBaseData.SetDirty("INSPECTIONTYPE"); 
							_inspectionSafetyMessageBaseData.INSPECTIONTYPE = (int)value;
							InternalOnPropertyChanged("INSPECTIONTYPE", _inspectionSafetyMessageBaseData.INSPECTIONTYPE);
						}
						//We want to check the original value, rather than the 
						//current one
						if (IsEmptyValue(value))
						{
							_inspectionSafetyMessageBaseData.SetNull("INSPECTIONTYPE");
						}
						else
						{
							_inspectionSafetyMessageBaseData.SetNotNull("INSPECTIONTYPE");
						}
					}
					else
					{
						oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				case "INSPTYPESAFETYMSGKEY":
					if (value is int)
					{
						if (((int)value) != _inspectionSafetyMessageBaseData.INSPTYPESAFETYMSGKEY)
						{
							_inspectionSafetyMessageBaseData.SetDirty("INSPTYPESAFETYMSGKEY"); 
							IsValid = false;
							IsLoaded = false;
							_inspectionSafetyMessageBaseData.INSPTYPESAFETYMSGKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("INSPTYPESAFETYMSGKEY", _inspectionSafetyMessageBaseData.INSPTYPESAFETYMSGKEY);
						}
						//We want to check the original value, rather than the 
						//current one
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
						oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if (((string)value) != _inspectionSafetyMessageBaseData.MODBY)
						{
							_inspectionSafetyMessageBaseData.SetDirty("MODBY"); 
							_inspectionSafetyMessageBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _inspectionSafetyMessageBaseData.MODBY);
						}
						//We want to check the original value, rather than the 
						//current one
						if (IsEmptyValue(value))
						{
							_inspectionSafetyMessageBaseData.SetNull("MODBY");
						}
						else
						{
							_inspectionSafetyMessageBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if (((DateTime)value) != _inspectionSafetyMessageBaseData.MODDTTM)
						{
							_inspectionSafetyMessageBaseData.SetDirty("MODDTTM"); 
							_inspectionSafetyMessageBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _inspectionSafetyMessageBaseData.MODDTTM);
						}
						//We want to check the original value, rather than the 
						//current one
						if (IsEmptyValue(value))
						{
							_inspectionSafetyMessageBaseData.SetNull("MODDTTM");
						}
						else
						{
							_inspectionSafetyMessageBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;

				case "SAFECODE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if (((string)value) != _inspectionSafetyMessageBaseData.SAFECODE)
						{
							_inspectionSafetyMessageBaseData.SetDirty("SAFECODE"); 
							_inspectionSafetyMessageBaseData.SAFECODE = (string)value;
							InternalOnPropertyChanged("SAFECODE", _inspectionSafetyMessageBaseData.SAFECODE);
						}
						//We want to check the original value, rather than the 
						//current one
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
						oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				case "SERVICEINSPTYPEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if (((int)value) != _inspectionSafetyMessageBaseData.SERVICEINSPTYPEKEY)
						{
							_inspectionSafetyMessageBaseData.SetDirty("SERVICEINSPTYPEKEY"); 
							_inspectionSafetyMessageBaseData.SERVICEINSPTYPEKEY = (int)value;
							InternalOnPropertyChanged("SERVICEINSPTYPEKEY", _inspectionSafetyMessageBaseData.SERVICEINSPTYPEKEY);
						}
						//We want to check the original value, rather than the 
						//current one
						if (IsEmptyValue(value))
						{
							_inspectionSafetyMessageBaseData.SetNull("SERVICEINSPTYPEKEY");
						}
						else
						{
							_inspectionSafetyMessageBaseData.SetNotNull("SERVICEINSPTYPEKEY");
						}
					}
					else
					{
						oRetVal = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				default:
					//If no match found, pass it to the base class
					oRetVal = base.SetDataValue(name, value);
					break;
			}

			return oRetVal;
		}


		///	<summary>
		///	Sets all the columns to their default values.
		///	</summary>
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

	}
}
