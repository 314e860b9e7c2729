using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using System.CodeDom.Compiler;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;

namespace Welririx.AssetManagement
{
	[GeneratedCode("Example Software - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class SafetyMessageCollectionBase : Welririx.Core.ComponentCodeCollection, ISafetyMessageCollectionBase
	{
		SafetyMessageBase.SafetyMessageBaseData _safetyMessageBaseData = new SafetyMessageBase.SafetyMessageBaseData();

		public SafetyMessageCollectionBase()
		{
			m_sTableName = "ASSETSAFETY";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		public SafetyMessageCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
			m_sTableName = "ASSETSAFETY";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		#region Properties
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.SafetyMessage";
			}
		}

		public virtual string Code {
			get { 
				return _safetyMessageBaseData.CODE; 
			}
			set {
				bool isDirty = false;
				bool isRaisePropertyChanged = false;
				if (_safetyMessageBaseData.CODE != value)
				{
					((Welririx.Core.Business.ComponentData<SafetyMessageBase.SafetyMessageBaseData>)_safetyMessageBaseData).SetDirty("CODE");
					
					isRaisePropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					isDirty = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_safetyMessageBaseData.SetNull("CODE");
					_safetyMessageBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_safetyMessageBaseData.SetNotNull("CODE");
					_safetyMessageBaseData.CODE = value; 
				}
				if (isDirty)
				{
					NotifyParent();
				}
				if (isRaisePropertyChanged)
				{
					InternalOnPropertyChanged("CODE",_safetyMessageBaseData.CODE );
				}
			}
		}

		public override string SystemLicense 
		{ 
			get {
				return "Asset Management";
			}
		}

		[Welririx.Core.Attributes.ClientVisibility( Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Visible )]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _safetyMessageBaseData;
			}
		}
		#endregion

		#region Public methods
		public override object  GetDataValue(string name)
		{
			object oValue = null;

			switch(name.ToUpper())
			{
				case "CODE":
					oValue = _safetyMessageBaseData.CODE;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}

			return oValue;
		}

		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return Welririx.AssetManagement.SafetyMessageBase.GetSchemaTable(out oTable);
		}
		#if !CLIENTONLY
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return SafetyMessageBase.GetSchemaTable(out oTable);
		}
		#endif

		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result oRes = Welririx.Core.Result.Success;
			switch(name.ToUpper())
			{
				case "CODE":
					  if(value is System.String)
					    {
						    if((string)value != _safetyMessageBaseData.CODE)
						    {
							    _safetyMessageBaseData.SetDirty("CODE");
							    IsValid = false;
							    IsLoaded = false;
							    
							    _safetyMessageBaseData.CODE = (string)value;
							    NotifyParent();
							    InternalOnPropertyChanged("CODE",_safetyMessageBaseData.CODE );
						    }

							    if(Welririx.Core.Business.Component.IsEmptyValue(value))
							    {
							    _safetyMessageBaseData.SetNull("CODE");
							    }
							    else
							    {
							    _safetyMessageBaseData.SetNotNull("CODE");
							    }
					    }
					    else
					    {
						    oRes = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							    LoadLocalString("Component_ErrorInvalidValue", name, "System.String" , Convert.ToString(value)));
					    }
					    break;  			
				default:
					oRes = base.SetDataValue(name,value);
					break;
			}

			return oRes;
		}

        public override void SetDefaultValues()
        {
			_safetyMessageBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_safetyMessageBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_safetyMessageBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
			_safetyMessageBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
			_safetyMessageBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_safetyMessageBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_safetyMessageBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_safetyMessageBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
