using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.WorkManagement;

namespace Welririx.AssetManagement
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AssetPerformanceIndicatorBase : Welririx.Core.Business.Component, IAssetPerformanceIndicatorBase
	{
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;
		private AssetPerformanceIndicatorBaseData _assetPerformanceIndicatorBaseData = new AssetPerformanceIndicatorBaseData();

		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class AssetPerformanceIndicatorBaseData : Welririx.Core.Business.ComponentData<AssetPerformanceIndicatorBaseData>
		{
			public int ACTIVITY;
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int COMPKEY;
			public int CREATEWO;
			public double HIGHVAL;
			public double LOWVAL;
			public string MODBY;
			public System.DateTime MODDTTM;
			public string PERFCODE;
			public int PERFKEY;
			public string PERFUM;
			public int STANDARDWORKORDERKEY;
			/// <summary>
			/// Constructor
			/// </summary>
			public AssetPerformanceIndicatorBaseData(): 
						  base(Convert.ToInt16(13))
						  {}

			/// <summary>
			/// Gets the index of the named column, or -1 if the column is unknown.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int index = -1;

				switch(name.ToUpper())
				{
					case "ACTIVITY" : 	
					{
						index = 0;
						break;
					}
					case "ADDBY" : 	
					{
						index = 1;
						break;
					}
					case "ADDDTTM" : 	
					{
						index = 2;
						break;
					}
					case "COMPKEY" : 	
					{
						index = 3;
						break;
					}
					case "CREATEWO" : 	
					{
						index = 4;
						break;
					}
					case "HIGHVAL" : 	
					{
						index = 5;
						break;
					}
					case "LOWVAL" : 	
					{
						index = 6;
						break;
					}
					case "MODBY" : 	
					{
						index = 7;
						break;
					}
					case "MODDTTM" : 	
					{
						index = 8;
						break;
					}
					case "PERFCODE" : 	
					{
						index = 9;
						break;
					}
					case "PERFKEY" : 	
					{
						index = 10;
						break;
					}
					case "PERFUM" : 	
					{
						index = 11;
						break;
					}
					case "STANDARDWORKORDERKEY" : 	
					{
						index = 12;
						break;
					}
				}

				return index;
			}

			protected override void Copy(AssetPerformanceIndicatorBaseData from, AssetPerformanceIndicatorBaseData to)
			{
				to.ACTIVITY = from.ACTIVITY;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.COMPKEY = from.COMPKEY;
				to.CREATEWO = from.CREATEWO;
				to.HIGHVAL = from.HIGHVAL;
				to.LOWVAL = from.LOWVAL;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PERFCODE = from.PERFCODE;
				to.PERFKEY = from.PERFKEY;
				to.PERFUM = from.PERFUM;
				to.STANDARDWORKORDERKEY = from.STANDARDWORKORDERKEY;
			}
		}

		public AssetPerformanceIndicatorBase(): base()
		{
			m_sTableName = "COMPPERF";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PERFKEY"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "COMPKEY"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PERFCODE"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			
			this.SetDefaultValues();
		}

		public AssetPerformanceIndicatorBase(SerializationInfo info, StreamingContext context): base(info, context)
		{
			m_sTableName = "COMPPERF";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PERFKEY"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "COMPKEY"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PERFCODE"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			
			this.SetDefaultValues();
		}

		#region Properties

public virtual Welririx.WorkManagement.IActivityDefinition Activity
		{
			get
			{
				// If we are marked for auto loading, load first
				if (this.CanAutoLoad("ACTIVITY")) 
				{
					LoadByKey();
				}
				
				Result result = null;
				IComponent oComp = null;
				
				//If the underlying rawdata is null
				if(_assetPerformanceIndicatorBaseData.ACTIVITY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					//..assign the null rec id 
					_assetPerformanceIndicatorBaseData.ACTIVITY = 1;
					_assetPerformanceIndicatorBaseData.SetNotNull("ACTIVITY");
				}
				result = this.GetChild("Welririx.WorkManagement.ActivityDefinition", "Activity", out oComp);

				//Return the null rec now, because we want the caller to have a non-null value
				if(result[0].Code == ResultCode.NewInstance)
				{
					((IActivityDefinitionBase)(IActivityDefinition)oComp).ActivityDefinitionKey = _assetPerformanceIndicatorBaseData.ACTIVITY;
				}
				else if(oComp != null)
				{
					_assetPerformanceIndicatorBaseData.ACTIVITY = ((IActivityDefinitionBase)(IActivityDefinition)oComp).ActivityDefinitionKey;
					// notify attached views
					this.InternalOnPropertyChanged("ACTIVITY", _assetPerformanceIndicatorBaseData.ACTIVITY);
				}
				return (IActivityDefinition)oComp;
			}
			set
			{
				// If we are marked for auto loading, load first
				if (this.CanAutoLoad("ACTIVITY")) 
				{
					LoadByKey();
				}		
				
				//Indicates if a change took place
				bool bUpdateValue = false;
				
				if ((value == null && _assetPerformanceIndicatorBaseData.ACTIVITY != Welririx.Core.Business.NullDefault.IntDefault) || 
				    (value != null && _assetPerformanceIndicatorBaseData.ACTIVITY != value.ActivityDefinitionKey))
				{
					_assetPerformanceIndicatorBaseData.SetDirty("ACTIVITY");
					bUpdateValue = true;
				}
				
				if (value == null || value.ActivityDefinitionKey == 0)
				{
					this.RemoveChild("Welririx.WorkManagement.ActivityDefinition", "Activity");
					_assetPerformanceIndicatorBaseData.ACTIVITY = 1;				
				}
				else
				{
					this.SetChild("Welririx.WorkManagement.ActivityDefinition", "Activity", value);
					_assetPerformanceIndicatorBaseData.ACTIVITY = value.ActivityDefinitionKey;
				}
				
				_assetPerformanceIndicatorBaseData.SetNotNull("ACTIVITY");
				
				if (bUpdateValue) 
				{
					// notify attached views
					this.InternalOnPropertyChanged("ACTIVITY", _assetPerformanceIndicatorBaseData.ACTIVITY);
				}
				
			}
		}

public virtual IAsset Asset
		{
			get
			{
				// If we are marked for auto loading, load first
				if (this.CanAutoLoad("COMPKEY")) 
				{
					LoadByKey();
				}
				
				Result result = null;
				IComponent oComp = null;
				
				//If the underlying rawdata is null
				if(_assetPerformanceIndicatorBaseData.COMPKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					//..assign the null rec id 
					_assetPerformanceIndicatorBaseData.COMPKEY = 1;
					_assetPerformanceIndicatorBaseData.SetNotNull("COMPKEY");
				}
				result = this.GetChild("Welririx.AssetManagement.Asset", "Asset", out oComp);

				//Return the null rec now, because we want the caller to have a non-null value
				if(result[0].Code == ResultCode.NewInstance)
				{
					((IAssetBase)(IAsset)oComp).AssetKey = _assetPerformanceIndicatorBaseData.COMPKEY;
				}
				else if(oComp != null)
				{
					_assetPerformanceIndicatorBaseData.COMPKEY = ((IAssetBase)(IAsset)oComp).AssetKey;
					// notify attached views
					this.InternalOnPropertyChanged("COMPKEY", _assetPerformanceIndicatorBaseData.COMPKEY);
				}
				return (IAsset)oComp;
			}
			set
			{
				// If we are marked for auto loading, load first
				if (this.CanAutoLoad("COMPKEY")) 
				{
					LoadByKey();
				}		
				
				//Indicates if a change took place
				bool bUpdateValue = false;
				
				if ((value == null && _assetPerformanceIndicatorBaseData.COMPKEY != Welririx.Core.Business.NullDefault.IntDefault) || 
				    (value != null && _assetPerformanceIndicatorBaseData.COMPKEY != value.AssetKey))
				{
					_assetPerformanceIndicatorBaseData.SetDirty("COMPKEY");
					bUpdateValue = true;
					IsValid = false;
					
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						PerformanceKey = Welririx.Core.Business.NullDefault.IntDefault;
					}
				}
				
				if (value == null || value.AssetKey == 0)
				{
					this.RemoveChild("Welririx.AssetManagement.Asset", "Asset");
					_assetPerformanceIndicatorBaseData.COMPKEY = 1;				
				}
				else
				{
					this.SetChild("Welririx.AssetManagement.Asset", "Asset", value);
					_assetPerformanceIndicatorBaseData.COMPKEY = value.AssetKey;
				}
				
				_assetPerformanceIndicatorBaseData.SetNotNull("COMPKEY");
				
				if (bUpdateValue) 
				{
					// notify attached views
					this.InternalOnPropertyChanged("COMPKEY", _assetPerformanceIndicatorBaseData.COMPKEY);
				}
				
			}
		}

public virtual IPerformanceIndicator Code
		{
			get
			{
				// If we are marked for auto loading, load first
				if (this.CanAutoLoad("PERFCODE")) 
				{
					LoadByKey();
				}
				
				Result result = null;
				IComponent oComp = null;
				
				//If the underlying rawdata is null
				if(_assetPerformanceIndicatorBaseData.PERFCODE == Welririx.Core.Business.NullDefault.StringDefault)
				{
					//..assign the null rec id 
					_assetPerformanceIndicatorBaseData.PERFCODE = " ";
					_assetPerformanceIndicatorBaseData.SetNotNull("PERFCODE");
				}
				result = this.GetChild("Welririx.AssetManagement.PerformanceIndicator", "Code", out oComp);

				//Return the null rec now, because we want the caller to have a non-null value
				if(result[0].Code == ResultCode.NewInstance)
				{
					((IComponentCode)(IPerformanceIndicator)oComp).Code = _assetPerformanceIndicatorBaseData.PERFCODE;
				}
				else if(oComp != null)
				{
					_assetPerformanceIndicatorBaseData.PERFCODE = ((IComponentCode)(IPerformanceIndicator)oComp).Code;
					// notify attached views
					this.InternalOnPropertyChanged("PERFCODE", _assetPerformanceIndicatorBaseData.PERFCODE);
				}
				return (IPerformanceIndicator)oComp;
			}
			set
			{
				// If we are marked for auto loading, load first
				if (this.CanAutoLoad("PERFCODE")) 
				{
					LoadByKey();
				}		
				
				//Indicates if a change took place
				bool bUpdateValue = false;
				
				if ((value == null && _assetPerformanceIndicatorBaseData.PERFCODE != Welririx.Core.Business.NullDefault.StringDefault) || 
				    (value != null && _assetPerformanceIndicatorBaseData.PERFCODE != value.Code))
				{
					_assetPerformanceIndicatorBaseData.SetDirty("PERFCODE");
					bUpdateValue = true;
					IsValid = false;
					
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						PerformanceKey = Welririx.Core.Business.NullDefault.IntDefault;
					}
				}
				
				if (value == null || value.Code == "")
				{
					this.RemoveChild("Welririx.AssetManagement.PerformanceIndicator", "Code");
					_assetPerformanceIndicatorBaseData.PERFCODE = " ";				
				}
				else
				{
					this.SetChild("Welririx.AssetManagement.PerformanceIndicator", "Code", value);
					_assetPerformanceIndicatorBaseData.PERFCODE = value.Code;
				}
				
				_assetPerformanceIndicatorBaseData.SetNotNull("PERFCODE");
				
				if (bUpdateValue) 
				{
					// notify attached views
					this.InternalOnPropertyChanged("PERFCODE", _assetPerformanceIndicatorBaseData.PERFCODE);
				}
				
			}
		}

public virtual AlwaysConfirmNever CreateWorkOrder
		{
			get 
			{ 
				// If we are marked for auto loading, load first
				if (this.CanAutoLoad("CREATEWO")) 
				{
					LoadByKey();
				}
				
				return (AlwaysConfirmNever)_assetPerformanceIndicatorBaseData.CREATEWO; 
			}
			set 
			{
				//Indicates if a change took place
				bool bUpdateValue = false;

				// If we are marked for auto loading, load first
				if (this.CanAutoLoad("CREATEWO")) 
				{
					LoadByKey();
				}
				
				if (_assetPerformanceIndicatorBaseData.CREATEWO != (int)value)
				{
					_assetPerformanceIndicatorBaseData.SetDirty("CREATEWO");
					bUpdateValue = true;
				}
				
				if (value == 0)
				{
					_assetPerformanceIndicatorBaseData.SetNull("CREATEWO");	
					_assetPerformanceIndicatorBaseData.CREATEWO = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_assetPerformanceIndicatorBaseData.SetNotNull("CREATEWO");
					_assetPerformanceIndicatorBaseData.CREATEWO = (int)value;
				}
				
				if (bUpdateValue) 
				{
					// notify attached views
					this.InternalOnPropertyChanged("CREATEWO", _assetPerformanceIndicatorBaseData.CREATEWO);
				}
			}
		}

public virtual double HighestValue
		{
			get 
			{ 
				// If we are marked for auto loading, load first
				if (this.CanAutoLoad("HIGHVAL")) 
				{
					LoadByKey();
				}
				
				return _assetPerformanceIndicatorBaseData.HIGHVAL; 
			}
			set 
			{
				//Indicates if a change took place
				bool bUpdateValue = false;

				// If we are marked for auto loading, load first
				if (this.CanAutoLoad("HIGHVAL")) 
				{
					LoadByKey();
				}
				
				if (_assetPerformanceIndicatorBaseData.HIGHVAL != value)
				{
					_assetPerformanceIndicatorBaseData.SetDirty("HIGHVAL");
					bUpdateValue = true;
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetPerformanceIndicatorBaseData.SetNull("HIGHVAL");	
					_assetPerformanceIndicatorBaseData.HIGHVAL = Welririx.Core.Business.NullDefault.DoubleDefault;
				}
				else
				{
					_assetPerformanceIndicatorBaseData.SetNotNull("HIGHVAL");
					_assetPerformanceIndicatorBaseData.HIGHVAL = value;
				}
				
				if (bUpdateValue) 
				{
					// notify attached views
					this.InternalOnPropertyChanged("HIGHVAL", _assetPerformanceIndicatorBaseData.HIGHVAL);
				}
			}
		}

public virtual IHistoricalPerformanceIndicatorCollection HistoricalPerformanceIndicator
		{
			get
			{	
				IComponent oComp;
				Result result = GetChild("Welririx.AssetManagement.HistoricalPerformanceIndicatorCollection", "HistoricalPerformanceIndicator", out oComp);

				if (result[0].Code == ResultCode.NewInstance)
				{
					((IHistoricalPerformanceIndicatorCollectionBase)(IHistoricalPerformanceIndicatorCollection)oComp).PerformanceKey = _assetPerformanceIndicatorBaseData.PERFKEY;
				}		
				
				return (IHistoricalPerformanceIndicatorCollection)oComp;
			}
		}

public virtual double LowestValue
		{
			get 
			{ 
				// If we are marked for auto loading, load first
				if (this.CanAutoLoad("LOWVAL")) 
				{
					LoadByKey();
				}
				
				return _assetPerformanceIndicatorBaseData.LOWVAL; 
			}
			set 
			{
				//Indicates if a change took place
				bool bUpdateValue = false;

				// If we are marked for auto loading, load first
				if (this.CanAutoLoad("LOWVAL")) 
				{
					LoadByKey();
				}
				
				if (_assetPerformanceIndicatorBaseData.LOWVAL != value)
				{
					_assetPerformanceIndicatorBaseData.SetDirty("LOWVAL");
					bUpdateValue = true;
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetPerformanceIndicatorBaseData.SetNull("LOWVAL");	
					_assetPerformanceIndicatorBaseData.LOWVAL = Welririx.Core.Business.NullDefault.DoubleDefault;
				}
				else
				{
					_assetPerformanceIndicatorBaseData.SetNotNull("LOWVAL");
					_assetPerformanceIndicatorBaseData.LOWVAL = value;
				}
				
				if (bUpdateValue) 
				{
					// notify attached views
					this.InternalOnPropertyChanged("LOWVAL", _assetPerformanceIndicatorBaseData.LOWVAL);
				}
			}
		}

public virtual int PerformanceKey
		{
			get 
			{ 
				return  _assetPerformanceIndicatorBaseData.PERFKEY; 
			}
			set 
			{
				//Indicates if a change took place
				bool bNotifyParent = false;
				bool bUpdateValue = false;


				if (_assetPerformanceIndicatorBaseData.PERFKEY != value)
				{
					_assetPerformanceIndicatorBaseData.SetDirty("PERFKEY");
					bUpdateValue = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetPerformanceIndicatorBaseData.SetNull("PERFKEY");	
					_assetPerformanceIndicatorBaseData.PERFKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_assetPerformanceIndicatorBaseData.SetNotNull("PERFKEY");
					_assetPerformanceIndicatorBaseData.PERFKEY = value;
				}
				
				if (bNotifyParent) 
				{
					NotifyParent();
				}
				if (bUpdateValue) 
				{
					// notify attached views
					this.InternalOnPropertyChanged("PERFKEY", _assetPerformanceIndicatorBaseData.PERFKEY);
				}
			}
		}

public virtual Welririx.WorkManagement.IStandardWorkOrder StandardWorkOrder
		{
			get
			{
				// If we are marked for auto loading, load first
				if (this.CanAutoLoad("STANDARDWORKORDERKEY")) 
				{
					LoadByKey();
				}
				
				Result result = null;
				IComponent oComp = null;
				
				//If the underlying rawdata is null
				if(_assetPerformanceIndicatorBaseData.STANDARDWORKORDERKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					//..assign the null rec id 
					_assetPerformanceIndicatorBaseData.STANDARDWORKORDERKEY = 1;
					_assetPerformanceIndicatorBaseData.SetNotNull("STANDARDWORKORDERKEY");
				}
				result = this.GetChild("Welririx.WorkManagement.StandardWorkOrder", "StandardWorkOrder", out oComp);

				//Return the null rec now, because we want the caller to have a non-null value
				if(result[0].Code == ResultCode.NewInstance)
				{
					((IStandardWorkOrderBase)(IStandardWorkOrder)oComp).StandardWorkOrderKey = _assetPerformanceIndicatorBaseData.STANDARDWORKORDERKEY;
				}
				else if(oComp != null)
				{
					_assetPerformanceIndicatorBaseData.STANDARDWORKORDERKEY = ((IStandardWorkOrderBase)(IStandardWorkOrder)oComp).StandardWorkOrderKey;
					// notify attached views
					this.InternalOnPropertyChanged("STANDARDWORKORDERKEY", _assetPerformanceIndicatorBaseData.STANDARDWORKORDERKEY);
				}
				return (Welririx.WorkManagement.IStandardWorkOrder)oComp;
			}
			set
			{
				// If we are marked for auto loading, load first
				if (this.CanAutoLoad("STANDARDWORKORDERKEY")) 
				{
					LoadByKey();
				}		
				
				//Indicates if a change took place
				bool bUpdateValue = false;
				
				if ((value == null && _assetPerformanceIndicatorBaseData.STANDARDWORKORDERKEY != Welririx.Core.Business.NullDefault.IntDefault) || 
				    (value != null && _assetPerformanceIndicatorBaseData.STANDARDWORKORDERKEY != value.StandardWorkOrderKey))
				{
					_assetPerformanceIndicatorBaseData.SetDirty("STANDARDWORKORDERKEY");
					bUpdateValue = true;
				}
				
				if (value == null || value.StandardWorkOrderKey == 0)
				{
					this.RemoveChild("Welririx.WorkManagement.StandardWorkOrder", "StandardWorkOrder");
					_assetPerformanceIndicatorBaseData.STANDARDWORKORDERKEY = 1;				
				}
				else
				{
					this.SetChild("Welririx.WorkManagement.StandardWorkOrder", "StandardWorkOrder", value);
					_assetPerformanceIndicatorBaseData.STANDARDWORKORDERKEY = value.StandardWorkOrderKey;
				}
				
				_assetPerformanceIndicatorBaseData.SetNotNull("STANDARDWORKORDERKEY");
				
				if (bUpdateValue) 
				{
					// notify attached views
					this.InternalOnPropertyChanged("STANDARDWORKORDERKEY", _assetPerformanceIndicatorBaseData.STANDARDWORKORDERKEY);
				}
				
			}
		}

public virtual IAssetUnitOfMeasure UnitOfMeasure
		{
			get
			{
				// If we are marked for auto loading, load first
				if (this.CanAutoLoad("PERFUM")) 
				{
					LoadByKey();
				}
				
				Result result = null;
				IComponent oComp = null;
				
				//If the underlying rawdata is null
				if(_assetPerformanceIndicatorBaseData.PERFUM == Welririx.Core.Business.NullDefault.StringDefault)
				{
					//..assign the null rec id 
					_assetPerformanceIndicatorBaseData.PERFUM = " ";
					_assetPerformanceIndicatorBaseData.SetNotNull("PERFUM");
				}
				result = this.GetChild("Welririx.AssetManagement.AssetUnitOfMeasure", "UnitOfMeasure", out oComp);

				//Return the null rec now, because we want the caller to have a non-null value
				if(result[0].Code == ResultCode.NewInstance)
				{
					((IComponentCode)(IAssetUnitOfMeasure)oComp).Code = _assetPerformanceIndicatorBaseData.PERFUM;
				}
				else if(oComp != null)
				{
					_assetPerformanceIndicatorBaseData.PERFUM = ((IComponentCode)(IAssetUnitOfMeasure)oComp).Code;
					// notify attached views
					this.InternalOnPropertyChanged("PERFUM", _assetPerformanceIndicatorBaseData.PERFUM);
				}
				return (IAssetUnitOfMeasure)oComp;
			}
			set
			{
				// If we are marked for auto loading, load first
				if (this.CanAutoLoad("PERFUM")) 
				{
					LoadByKey();
				}		
				
				//Indicates if a change took place
				bool bUpdateValue = false;
				
				if ((value == null && _assetPerformanceIndicatorBaseData.PERFUM != Welririx.Core.Business.NullDefault.StringDefault) || 
				    (value != null && _assetPerformanceIndicatorBaseData.PERFUM != value.Code))
				{
					_assetPerformanceIndicatorBaseData.SetDirty("PERFUM");
					bUpdateValue = true;
				}
				
				if (value == null || value.Code == "")
				{
					this.RemoveChild("Welririx.AssetManagement.AssetUnitOfMeasure", "UnitOfMeasure");
					_assetPerformanceIndicatorBaseData.PERFUM = " ";				
				}
				else
				{
					this.SetChild("Welririx.AssetManagement.AssetUnitOfMeasure", "UnitOfMeasure", value);
					_assetPerformanceIndicatorBaseData.PERFUM = value.Code;
				}
				
				_assetPerformanceIndicatorBaseData.SetNotNull("PERFUM");
				
				if (bUpdateValue) 
				{
					// notify attached views
					this.InternalOnPropertyChanged("PERFUM", _assetPerformanceIndicatorBaseData.PERFUM);
				}
				
			}
		}

		/// <summary>
		/// Retrieves the system license to which the component belongs.
		/// </summary>
		/// <value>The identifier of the product license.</value>
		public override string SystemLicense
		{
			get
			{
				return "Asset Management";
			}
		}

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _assetPerformanceIndicatorBaseData;
			}
		}
	
	#endregion
	
		#region Methods

		protected override Welririx.Core.Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result checkResult = Result.Success;

			//Do base class first
			result = base.CheckAllRequired();
							
			if (this.Asset != null)
			{
				checkResult = ((IAssetBase)this.Asset).CheckRequiredIDs();
			}

			if (((IAssetBase)this.Asset).IsNullRec || this.IsNull("COMPKEY") || !checkResult.IsSuccess)
			{
				result = result.Add(checkResult);
				result = result.Add(new Result((int)(AssetManagementValidations.ASSETPERFORMANCEINDICATOR_CHECKREQUIRED_COMP), ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new String[] {(string)"Asset", (string)"AssetPerformanceIndicator"})));
			}
			

			if (this.Code != null)
			{
				checkResult = ((IComponentCode)this.Code).CheckRequiredIDs();
			}

			if (((IComponentCode)this.Code).IsNullRec || this.IsNull("PERFCODE") || !checkResult.IsSuccess)
			{
				result = result.Add(checkResult);
				result = result.Add(new Result((int)(AssetManagementValidations.ASSETPERFORMANCEINDICATOR_CHECKREQUIRED_PERFORMANCEINDICATOR), ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new String[] {(string)"Code", (string)"AssetPerformanceIndicator"})));
			}
			
			if (this.IsNull("PERFKEY") && this.ComponentStatus != ComponentProcessStatus.Adding)
			{
				result = result.Add(new Result((int)(AssetManagementValidations.ASSETPERFORMANCEINDICATOR_CHECKREQUIRED), ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new String[] {(string)"PerformanceKey", (string)"AssetPerformanceIndicator"})));
			}

			return result;
		}

				
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result checkResult = Result.Success;

			//Do base class
            result = base.CheckChildrenInDatabase();

			if (this.Activity != null)
			{
				checkResult = this.Activity.CheckInDatabase();
				
				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Result((int)AssetManagementValidations.ASSETPERFORMANCEINDICATOR_CHECKCHILDRENINDATABASE_ACTIVITYDEFINITION, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] {(string)"Activity"})));
					result = result.Add(checkResult);	
				}
				else if (IsDirty("ACTIVITY") && !this.Activity.IsEffective && ((IReadOnlyComponent)this.Activity).IsLoaded)
				{
					Welririx.Core.Result invalidResult = new Result((int)AssetManagementValidations.ASSETPERFORMANCEINDICATOR_CHECKCHILDRENINDATABASE_ACTIVITYDEFINITIONNOTEFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] {(string)"Activity"}));
					result = result.Add(invalidResult);	
				}
				else
				{
					Activity = Activity;
				}
			}

			if (this.Asset != null)
			{
				checkResult = this.Asset.CheckInDatabase();
				
				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Result((int)AssetManagementValidations.ASSETPERFORMANCEINDICATOR_CHECKCHILDRENINDATABASE_ASSET, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] {(string)"Asset"})));
					result = result.Add(checkResult);	
				}
				else if (IsDirty("COMPKEY") && !this.Asset.IsEffective && ((IReadOnlyComponent)this.Asset).IsLoaded)
				{
					Welririx.Core.Result invalidResult = new Result((int)AssetManagementValidations.ASSETPERFORMANCEINDICATOR_CHECKCHILDRENINDATABASE_ASSETNOTEFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] {(string)"Asset"}));
					result = result.Add(invalidResult);	
				}
				else
				{
					Asset = Asset;
				}
			}

			if (this.Code != null)
			{
				checkResult = this.Code.CheckInDatabase();
				
				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Result((int)AssetManagementValidations.ASSETPERFORMANCEINDICATOR_CHECKCHILDRENINDATABASE_PERFORMANCEINDICATOR, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] {(string)"Code"})));
					result = result.Add(checkResult);	
				}
				else if (IsDirty("PERFCODE") && !this.Code.IsEffective && ((IReadOnlyComponent)this.Code).IsLoaded)
				{
					Welririx.Core.Result invalidResult = new Result((int)AssetManagementValidations.ASSETPERFORMANCEINDICATOR_CHECKCHILDRENINDATABASE_PERFORMANCEINDICATORNOTEFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] {(string)"Code"}));
					result = result.Add(invalidResult);	
				}
				else
				{
					Code = Code;
				}
			}

			if (this.StandardWorkOrder != null)
			{
				checkResult = this.StandardWorkOrder.CheckInDatabase();
				
				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Result((int)AssetManagementValidations.ASSETPERFORMANCEINDICATOR_CHECKCHILDRENINDATABASE_STANDARDWORKORDER, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] {(string)"StandardWorkOrder"})));
					result = result.Add(checkResult);	
				}
				else if (IsDirty("STANDARDWORKORDERKEY") && !this.StandardWorkOrder.IsEffective && ((IReadOnlyComponent)this.StandardWorkOrder).IsLoaded)
				{
					Welririx.Core.Result invalidResult = new Result((int)AssetManagementValidations.ASSETPERFORMANCEINDICATOR_CHECKCHILDRENINDATABASE_STANDARDWORKORDERNOTEFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] {(string)"StandardWorkOrder"}));
					result = result.Add(invalidResult);	
				}
				else
				{
					StandardWorkOrder = StandardWorkOrder;
				}
			}

			if (this.UnitOfMeasure != null)
			{
				checkResult = this.UnitOfMeasure.CheckInDatabase();
				
				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Result((int)AssetManagementValidations.ASSETPERFORMANCEINDICATOR_CHECKCHILDRENINDATABASE_ASSETUNITOFMEASURE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] {(string)"UnitOfMeasure"})));
					result = result.Add(checkResult);	
				}
				else if (IsDirty("PERFUM") && !this.UnitOfMeasure.IsEffective && ((IReadOnlyComponent)this.UnitOfMeasure).IsLoaded)
				{
					Welririx.Core.Result invalidResult = new Result((int)AssetManagementValidations.ASSETPERFORMANCEINDICATOR_CHECKCHILDRENINDATABASE_ASSETUNITOFMEASURENOTEFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] {(string)"UnitOfMeasure"}));
					result = result.Add(invalidResult);	
				}
				else
				{
					UnitOfMeasure = UnitOfMeasure;
				}
			}
			return result;
		}

		public override object GetDataValue(string name) 
		{
			object columnValue = null;
			
			switch (name.ToUpper())
			{

				case  "ACTIVITY":
				{
					// If we are marked for auto loading, load first
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					columnValue =  _assetPerformanceIndicatorBaseData.ACTIVITY;
					break;
				}

				case  "ADDBY":
				{
					// If we are marked for auto loading, load first
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					columnValue =  _assetPerformanceIndicatorBaseData.ADDBY;
					break;
				}

				case  "ADDDTTM":
				{
					// If we are marked for auto loading, load first
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					columnValue =  _assetPerformanceIndicatorBaseData.ADDDTTM;
					break;
				}

				case  "COMPKEY":
				{
					// If we are marked for auto loading, load first
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					columnValue =  _assetPerformanceIndicatorBaseData.COMPKEY;
					break;
				}

				case  "CREATEWO":
				{
					// If we are marked for auto loading, load first
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					columnValue =  _assetPerformanceIndicatorBaseData.CREATEWO;
					break;
				}

				case  "HIGHVAL":
				{
					// If we are marked for auto loading, load first
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					columnValue =  _assetPerformanceIndicatorBaseData.HIGHVAL;
					break;
				}

				case  "LOWVAL":
				{
					// If we are marked for auto loading, load first
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					columnValue =  _assetPerformanceIndicatorBaseData.LOWVAL;
					break;
				}

				case  "MODBY":
				{
					// If we are marked for auto loading, load first
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					columnValue =  _assetPerformanceIndicatorBaseData.MODBY;
					break;
				}

				case  "MODDTTM":
				{
					// If we are marked for auto loading, load first
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					columnValue =  _assetPerformanceIndicatorBaseData.MODDTTM;
					break;
				}

				case  "PERFCODE":
				{
					// If we are marked for auto loading, load first
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					columnValue =  _assetPerformanceIndicatorBaseData.PERFCODE;
					break;
				}

				case  "PERFKEY":
				{
					columnValue =  _assetPerformanceIndicatorBaseData.PERFKEY;
					break;
				}

				case  "PERFUM":
				{
					// If we are marked for auto loading, load first
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					columnValue =  _assetPerformanceIndicatorBaseData.PERFUM;
					break;
				}

				case  "STANDARDWORKORDERKEY":
				{
					// If we are marked for auto loading, load first
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					columnValue =  _assetPerformanceIndicatorBaseData.STANDARDWORKORDERKEY;
					break;
				}

				default:
				{
					// We didn't find the column, so let's call our base class.
					columnValue = base.GetDataValue(name);
					break;
				}
			}
			
			return columnValue;        
		}
		
		#region IReadableComponent
		
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;

		   
			if (!oFKRelationships.ContainsKey("FK_COMPPERF_ACTIVITY1"))
			{
				Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation(); 
				
				rel.Name = "FK_COMPPERF_ACTIVITY";
				rel.FromProdFamAndTable = "AssetManagement.COMPPERF";
				rel.FromKey = "ACTIVITY";
				rel.ToProdFamAndTable = "WorkManagement.ACTDEFN";
				rel.ToKey = "ACTKEY";
				rel.CommonID = "AssetPerformanceIndicators";	
			   
				oFKRelationships.Add("FK_COMPPERF_ACTIVITY1", rel);
			}

			if (!oFKRelationships.ContainsKey("FK_COMPPERF_COMPKEY1"))
			{
				Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation(); 
				
				rel.Name = "FK_COMPPERF_COMPKEY";
				rel.FromProdFamAndTable = "AssetManagement.COMPPERF";
				rel.FromKey = "COMPKEY";
				rel.ToProdFamAndTable = "AssetManagement.COMP";
				rel.ToKey = "COMPKEY";
				rel.CommonID = "PerformanceIndicators";	
			   
				oFKRelationships.Add("FK_COMPPERF_COMPKEY1", rel);
			}

			if (!oFKRelationships.ContainsKey("FK_COMPPERF_PERFCODE1"))
			{
				Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation(); 
				
				rel.Name = "FK_COMPPERF_PERFCODE";
				rel.FromProdFamAndTable = "AssetManagement.COMPPERF";
				rel.FromKey = "PERFCODE";
				rel.ToProdFamAndTable = "AssetManagement.PERFORMANCEINDICATOR";
				rel.ToKey = "CODE";
				rel.CommonID = "PerformanceIndicators";	
			   
				oFKRelationships.Add("FK_COMPPERF_PERFCODE1", rel);
			}

			if (!oFKRelationships.ContainsKey("STANDARDWORKORDERKEY1"))
			{
				Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation(); 
				
				rel.Name = "STANDARDWORKORDERKEY";
				rel.FromProdFamAndTable = "AssetManagement.COMPPERF";
				rel.FromKey = "STANDARDWORKORDERKEY";
				rel.ToProdFamAndTable = "WorkManagement.STANDARDWORKORDER";
				rel.ToKey = "STANDARDWORKORDERKEY";
				rel.CommonID = "PerformanceIndicators";	
			   
				oFKRelationships.Add("STANDARDWORKORDERKEY1", rel);
			}

			if (!oFKRelationships.ContainsKey("FK_COMPPERF_PERFUM1"))
			{
				Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation(); 
				
				rel.Name = "FK_COMPPERF_PERFUM";
				rel.FromProdFamAndTable = "AssetManagement.COMPPERF";
				rel.FromKey = "PERFUM";
				rel.ToProdFamAndTable = "AssetManagement.COMPUNITMEASURE";
				rel.ToKey = "CODE";
				rel.CommonID = "PerformanceIndicators";	
			   
				oFKRelationships.Add("FK_COMPPERF_PERFUM1", rel);
			}

			return result;
		}
		
		private static object m_SchemaTableSync = new object();
		
		public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) 
		{
			Result result = Result.Success;
			
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();

						oTable.Name = "COMPPERF";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "AssetPerformanceIndicator";
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.AssetPerformanceIndicator";
						oTable.TableType = TableType.Table;

						#region Add Columns

												SchemaColumn col_ACTIVITY = new SchemaColumn();
						col_ACTIVITY.Name = "ACTIVITY";
						col_ACTIVITY.CommonID = "Activity";
						col_ACTIVITY.DataType = "I";
						col_ACTIVITY.ParentObject = oTable;
						col_ACTIVITY.Length = 0;
						col_ACTIVITY.UseSearchOrder = 0;
						col_ACTIVITY.ShowSearchOrder = 0;
						col_ACTIVITY.DefaultValue = "1";
						col_ACTIVITY.HasCheckConstraint = false;
						col_ACTIVITY.FKey = "WorkManagement.ACTDEFN";
						col_ACTIVITY.FKeyAsCommonID = "WorkManagement.ActivityDefinition";
						col_ACTIVITY.FKeyColName = "ACTKEY";
						oTable.Columns.Add("ACTIVITY", col_ACTIVITY);
						
						SchemaColumn col_ADDBY = new SchemaColumn();
						col_ADDBY.Name = "ADDBY";
						col_ADDBY.CommonID = "AddedBy";
						col_ADDBY.DataType = "V";
						col_ADDBY.ParentObject = oTable;
						col_ADDBY.Length = 30;
						col_ADDBY.UseSearchOrder = 0;
						col_ADDBY.ShowSearchOrder = 0;
						col_ADDBY.DefaultValue = "";
						col_ADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", col_ADDBY);
						
						SchemaColumn col_ADDDTTM = new SchemaColumn();
						col_ADDDTTM.Name = "ADDDTTM";
						col_ADDDTTM.CommonID = "AddedDateTime";
						col_ADDDTTM.DataType = "T";
						col_ADDDTTM.ParentObject = oTable;
						col_ADDDTTM.Length = 0;
						col_ADDDTTM.UseSearchOrder = 0;
						col_ADDDTTM.ShowSearchOrder = 0;
						col_ADDDTTM.DefaultValue = "GETDATE()";
						col_ADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", col_ADDDTTM);
						
						SchemaColumn col_COMPKEY = new SchemaColumn();
						col_COMPKEY.Name = "COMPKEY";
						col_COMPKEY.CommonID = "Asset";
						col_COMPKEY.DataType = "I";
						col_COMPKEY.ParentObject = oTable;
						col_COMPKEY.Length = 0;
						col_COMPKEY.UseSearchOrder = 0;
						col_COMPKEY.ShowSearchOrder = 0;
						col_COMPKEY.DefaultValue = "1";
						col_COMPKEY.HasCheckConstraint = false;
						col_COMPKEY.FKey = "AssetManagement.COMP";
						col_COMPKEY.FKeyAsCommonID = "AssetManagement.Asset";
						col_COMPKEY.FKeyColName = "COMPKEY";
						col_COMPKEY.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Asset");
						oTable.Columns.Add("COMPKEY", col_COMPKEY);
						
						SchemaColumn col_PERFCODE = new SchemaColumn();
						col_PERFCODE.Name = "PERFCODE";
						col_PERFCODE.CommonID = "Code";
						col_PERFCODE.DataType = "V";
						col_PERFCODE.ParentObject = oTable;
						col_PERFCODE.Length = 10;
						col_PERFCODE.UseSearchOrder = 0;
						col_PERFCODE.ShowSearchOrder = 0;
						col_PERFCODE.DefaultValue = " ";
						col_PERFCODE.HasCheckConstraint = false;
						col_PERFCODE.FKey = "AssetManagement.PERFORMANCEINDICATOR";
						col_PERFCODE.FKeyAsCommonID = "AssetManagement.PerformanceIndicator";
						col_PERFCODE.FKeyColName = "CODE";
						col_PERFCODE.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Code");
						oTable.Columns.Add("PERFCODE", col_PERFCODE);
						
						SchemaColumn col_CREATEWO = new SchemaColumn();
						col_CREATEWO.Name = "CREATEWO";
						col_CREATEWO.CommonID = "CreateWorkOrder";
						col_CREATEWO.DataType = "I";
						col_CREATEWO.ParentObject = oTable;
						col_CREATEWO.Length = 0;
						col_CREATEWO.UseSearchOrder = 0;
						col_CREATEWO.ShowSearchOrder = 0;
						col_CREATEWO.DefaultValue = "1";
						col_CREATEWO.HasCheckConstraint = true;
						oTable.Columns.Add("CREATEWO", col_CREATEWO);
						
						SchemaColumn col_HIGHVAL = new SchemaColumn();
						col_HIGHVAL.Name = "HIGHVAL";
						col_HIGHVAL.CommonID = "HighestValue";
						col_HIGHVAL.DataType = "F";
						col_HIGHVAL.ParentObject = oTable;
						col_HIGHVAL.Length = 0;
						col_HIGHVAL.UseSearchOrder = 0;
						col_HIGHVAL.ShowSearchOrder = 0;
						col_HIGHVAL.DefaultValue = "";
						col_HIGHVAL.HasCheckConstraint = false;
						oTable.Columns.Add("HIGHVAL", col_HIGHVAL);
						
						SchemaColumn col_MODBY = new SchemaColumn();
						col_MODBY.Name = "MODBY";
						col_MODBY.CommonID = "LastModifiedBy";
						col_MODBY.DataType = "V";
						col_MODBY.ParentObject = oTable;
						col_MODBY.Length = 30;
						col_MODBY.UseSearchOrder = 0;
						col_MODBY.ShowSearchOrder = 0;
						col_MODBY.DefaultValue = "";
						col_MODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", col_MODBY);
						
						SchemaColumn col_MODDTTM = new SchemaColumn();
						col_MODDTTM.Name = "MODDTTM";
						col_MODDTTM.CommonID = "LastModifiedDateTime";
						col_MODDTTM.DataType = "T";
						col_MODDTTM.ParentObject = oTable;
						col_MODDTTM.Length = 0;
						col_MODDTTM.UseSearchOrder = 0;
						col_MODDTTM.ShowSearchOrder = 0;
						col_MODDTTM.DefaultValue = "";
						col_MODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", col_MODDTTM);
						
						SchemaColumn col_LOWVAL = new SchemaColumn();
						col_LOWVAL.Name = "LOWVAL";
						col_LOWVAL.CommonID = "LowestValue";
						col_LOWVAL.DataType = "F";
						col_LOWVAL.ParentObject = oTable;
						col_LOWVAL.Length = 0;
						col_LOWVAL.UseSearchOrder = 0;
						col_LOWVAL.ShowSearchOrder = 0;
						col_LOWVAL.DefaultValue = "";
						col_LOWVAL.HasCheckConstraint = false;
						oTable.Columns.Add("LOWVAL", col_LOWVAL);
						
						SchemaColumn col_PERFKEY = new SchemaColumn();
						col_PERFKEY.Name = "PERFKEY";
						col_PERFKEY.CommonID = "PerformanceKey";
						col_PERFKEY.DataType = "I";
						col_PERFKEY.ParentObject = oTable;
						col_PERFKEY.Length = 0;
						col_PERFKEY.UseSearchOrder = 0;
						col_PERFKEY.ShowSearchOrder = 0;
						col_PERFKEY.DefaultValue = "";
						col_PERFKEY.HasCheckConstraint = false;
						col_PERFKEY.Key = "PRIMARY";
						col_PERFKEY.RefTable = "ZEQ_COMPPERF";
						oTable.PrimaryKeyColl.Add("PERFKEY");
						oTable.Columns.Add("PERFKEY", col_PERFKEY);
						
						SchemaColumn col_STANDARDWORKORDERKEY = new SchemaColumn();
						col_STANDARDWORKORDERKEY.Name = "STANDARDWORKORDERKEY";
						col_STANDARDWORKORDERKEY.CommonID = "StandardWorkOrder";
						col_STANDARDWORKORDERKEY.DataType = "I";
						col_STANDARDWORKORDERKEY.ParentObject = oTable;
						col_STANDARDWORKORDERKEY.Length = 0;
						col_STANDARDWORKORDERKEY.UseSearchOrder = 0;
						col_STANDARDWORKORDERKEY.ShowSearchOrder = 0;
						col_STANDARDWORKORDERKEY.DefaultValue = "1";
						col_STANDARDWORKORDERKEY.HasCheckConstraint = false;
						col_STANDARDWORKORDERKEY.FKey = "WorkManagement.STANDARDWORKORDER";
						col_STANDARDWORKORDERKEY.FKeyAsCommonID = "WorkManagement.StandardWorkOrder";
						col_STANDARDWORKORDERKEY.FKeyColName = "STANDARDWORKORDERKEY";
						oTable.Columns.Add("STANDARDWORKORDERKEY", col_STANDARDWORKORDERKEY);
						
						SchemaColumn col_PERFUM = new SchemaColumn();
						col_PERFUM.Name = "PERFUM";
						col_PERFUM.CommonID = "UnitOfMeasure";
						col_PERFUM.DataType = "V";
						col_PERFUM.ParentObject = oTable;
						col_PERFUM.Length = 10;
						col_PERFUM.UseSearchOrder = 0;
						col_PERFUM.ShowSearchOrder = 0;
						col_PERFUM.DefaultValue = " ";
						col_PERFUM.HasCheckConstraint = false;
						col_PERFUM.FKey = "AssetManagement.COMPUNITMEASURE";
						col_PERFUM.FKeyAsCommonID = "AssetManagement.AssetUnitOfMeasure";
						col_PERFUM.FKeyColName = "CODE";
						oTable.Columns.Add("PERFUM", col_PERFUM);
						#endregion                        
						m_SchemaTable = oTable; 
					}
				}
			}

			oTable = m_SchemaTable; 
		   
			return result;        
		}   
		
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("HistoricalPerformanceIndicator") == 0)
			{
				return "AssetManagement.HistoricalPerformanceIndicator";
			}

			return null;
		}

		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) 
		{
			Result result = Result.Success;
			oTable = null;
			
			result = GetSchemaTable(out oTable);

			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			
			return result;        
		}   

		#endregion
		#region IUpdatableComponent Members


		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{

				case  "ACTIVITY":
				{

					// If we are marked for auto loading, load first
					if (this.CanAutoLoad(name))
					{
						LoadByKey();									
					}
					
					bool bUpdateValue = false;
					
					if(value is int)
					{
						if ((int) value != _assetPerformanceIndicatorBaseData.ACTIVITY)
						{
							_assetPerformanceIndicatorBaseData.SetDirty("ACTIVITY");
							bUpdateValue = true;
						}

						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_assetPerformanceIndicatorBaseData.SetNull("ACTIVITY");
						}
						else
						{
							_assetPerformanceIndicatorBaseData.SetNotNull("ACTIVITY");
						}

						_assetPerformanceIndicatorBaseData.ACTIVITY = (int) value;
						
						if (bUpdateValue)
						{
							// notify attached views
							this.InternalOnPropertyChanged("ACTIVITY", _assetPerformanceIndicatorBaseData.ACTIVITY);
						}
					}
					else
					{
							result = new Result((int)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
					}
										
					break;
				}

				case  "ADDBY":
				{

					// If we are marked for auto loading, load first
					if (this.CanAutoLoad(name))
					{
						LoadByKey();									
					}
					
					bool bUpdateValue = false;
					
					if(value is string)
					{
						if ((string) value != _assetPerformanceIndicatorBaseData.ADDBY)
						{
							_assetPerformanceIndicatorBaseData.SetDirty("ADDBY");
							bUpdateValue = true;
						}

						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_assetPerformanceIndicatorBaseData.SetNull("ADDBY");
						}
						else
						{
							_assetPerformanceIndicatorBaseData.SetNotNull("ADDBY");
						}

						_assetPerformanceIndicatorBaseData.ADDBY = (string) value;
						
						if (bUpdateValue)
						{
							// notify attached views
							this.InternalOnPropertyChanged("ADDBY", _assetPerformanceIndicatorBaseData.ADDBY);
						}
					}
					else
					{
							result = new Result((int)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
					}
										
					break;
				}

				case  "ADDDTTM":
				{

					// If we are marked for auto loading, load first
					if (this.CanAutoLoad(name))
					{
						LoadByKey();									
					}
					
					bool bUpdateValue = false;
					
					if(value is DateTime)
					{
						if ((DateTime) value != _assetPerformanceIndicatorBaseData.ADDDTTM)
						{
							_assetPerformanceIndicatorBaseData.SetDirty("ADDDTTM");
							bUpdateValue = true;
						}

						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_assetPerformanceIndicatorBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_assetPerformanceIndicatorBaseData.SetNotNull("ADDDTTM");
						}

						_assetPerformanceIndicatorBaseData.ADDDTTM = (DateTime) value;
						
						if (bUpdateValue)
						{
							// notify attached views
							this.InternalOnPropertyChanged("ADDDTTM", _assetPerformanceIndicatorBaseData.ADDDTTM);
						}
					}
					else
					{
							result = new Result((int)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.DateTime", Convert.ToString(value)}));
					}
										
					break;
				}

				case  "COMPKEY":
				{

					// If we are marked for auto loading, load first
					if (this.CanAutoLoad(name))
					{
						LoadByKey();									
					}
					
					bool bUpdateValue = false;
					
					if(value is int)
					{
						if ((int) value != _assetPerformanceIndicatorBaseData.COMPKEY)
						{
							_assetPerformanceIndicatorBaseData.SetDirty("COMPKEY");
							IsValid = false;
							bUpdateValue = true;
						}

						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_assetPerformanceIndicatorBaseData.SetNull("COMPKEY");
						}
						else
						{
							_assetPerformanceIndicatorBaseData.SetNotNull("COMPKEY");
						}

						_assetPerformanceIndicatorBaseData.COMPKEY = (int) value;
						
						if (bUpdateValue)
						{
							// notify attached views
							this.InternalOnPropertyChanged("COMPKEY", _assetPerformanceIndicatorBaseData.COMPKEY);
							if(Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								SetDataValue("PERFKEY", Welririx.Core.Business.NullDefault.IntDefault);
							}
						}
					}
					else
					{
							result = new Result((int)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
					}
										
					break;
				}

				case  "CREATEWO":
				{

					// If we are marked for auto loading, load first
					if (this.CanAutoLoad(name))
					{
						LoadByKey();									
					}
					
					bool bUpdateValue = false;

					if(value is AlwaysConfirmNever)
					{
						this.SetProperty("CreateWorkOrder", value);
					}
					else if(value is int)
					{
						if ((int) value != _assetPerformanceIndicatorBaseData.CREATEWO)
						{
							_assetPerformanceIndicatorBaseData.SetDirty("CREATEWO");
							bUpdateValue = true;
						}

						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_assetPerformanceIndicatorBaseData.SetNull("CREATEWO");
						}
						else
						{
							_assetPerformanceIndicatorBaseData.SetNotNull("CREATEWO");
						}

						_assetPerformanceIndicatorBaseData.CREATEWO = (int) value;
						
						if (bUpdateValue)
						{
							// notify attached views
							this.InternalOnPropertyChanged("CREATEWO", _assetPerformanceIndicatorBaseData.CREATEWO);
						}
					}
					else
					{
							result = new Result((int)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
					}
										
					break;
				}

				case  "HIGHVAL":
				{

					// If we are marked for auto loading, load first
					if (this.CanAutoLoad(name))
					{
						LoadByKey();									
					}
					
					bool bUpdateValue = false;
					
					if(value is double)
					{
						if ((double) value != _assetPerformanceIndicatorBaseData.HIGHVAL)
						{
							_assetPerformanceIndicatorBaseData.SetDirty("HIGHVAL");
							bUpdateValue = true;
						}

						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_assetPerformanceIndicatorBaseData.SetNull("HIGHVAL");
						}
						else
						{
							_assetPerformanceIndicatorBaseData.SetNotNull("HIGHVAL");
						}

						_assetPerformanceIndicatorBaseData.HIGHVAL = (double) value;
						
						if (bUpdateValue)
						{
							// notify attached views
							this.InternalOnPropertyChanged("HIGHVAL", _assetPerformanceIndicatorBaseData.HIGHVAL);
						}
					}
					else
					{
							result = new Result((int)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Double", Convert.ToString(value)}));
					}
										
					break;
				}

				case  "LOWVAL":
				{

					// If we are marked for auto loading, load first
					if (this.CanAutoLoad(name))
					{
						LoadByKey();									
					}
					
					bool bUpdateValue = false;
					
					if(value is double)
					{
						if ((double) value != _assetPerformanceIndicatorBaseData.LOWVAL)
						{
							_assetPerformanceIndicatorBaseData.SetDirty("LOWVAL");
							bUpdateValue = true;
						}

						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_assetPerformanceIndicatorBaseData.SetNull("LOWVAL");
						}
						else
						{
							_assetPerformanceIndicatorBaseData.SetNotNull("LOWVAL");
						}

						_assetPerformanceIndicatorBaseData.LOWVAL = (double) value;
						
						if (bUpdateValue)
						{
							// notify attached views
							this.InternalOnPropertyChanged("LOWVAL", _assetPerformanceIndicatorBaseData.LOWVAL);
						}
					}
					else
					{
							result = new Result((int)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Double", Convert.ToString(value)}));
					}
										
					break;
				}

				case  "MODBY":
				{

					// If we are marked for auto loading, load first
					if (this.CanAutoLoad(name))
					{
						LoadByKey();									
					}
					
					bool bUpdateValue = false;
					
					if(value is string)
					{
						if ((string) value != _assetPerformanceIndicatorBaseData.MODBY)
						{
							_assetPerformanceIndicatorBaseData.SetDirty("MODBY");
							bUpdateValue = true;
						}

						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_assetPerformanceIndicatorBaseData.SetNull("MODBY");
						}
						else
						{
							_assetPerformanceIndicatorBaseData.SetNotNull("MODBY");
						}

						_assetPerformanceIndicatorBaseData.MODBY = (string) value;
						
						if (bUpdateValue)
						{
							// notify attached views
							this.InternalOnPropertyChanged("MODBY", _assetPerformanceIndicatorBaseData.MODBY);
						}
					}
					else
					{
							result = new Result((int)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
					}
										
					break;
				}

				case  "MODDTTM":
				{

					// If we are marked for auto loading, load first
					if (this.CanAutoLoad(name))
					{
						LoadByKey();									
					}
					
					bool bUpdateValue = false;
					
					if(value is DateTime)
					{
						if ((DateTime) value != _assetPerformanceIndicatorBaseData.MODDTTM)
						{
							_assetPerformanceIndicatorBaseData.SetDirty("MODDTTM");
							bUpdateValue = true;
						}

						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_assetPerformanceIndicatorBaseData.SetNull("MODDTTM");
						}
						else
						{
							_assetPerformanceIndicatorBaseData.SetNotNull("MODDTTM");
						}

						_assetPerformanceIndicatorBaseData.MODDTTM = (DateTime) value;
						
						if (bUpdateValue)
						{
							// notify attached views
							this.InternalOnPropertyChanged("MODDTTM", _assetPerformanceIndicatorBaseData.MODDTTM);
						}
					}
					else
					{
							result = new Result((int)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.DateTime", Convert.ToString(value)}));
					}
										
					break;
				}

				case  "PERFCODE":
				{

					// If we are marked for auto loading, load first
					if (this.CanAutoLoad(name))
					{
						LoadByKey();									
					}
					
					bool bUpdateValue = false;
					
					if(value is string)
					{
						if ((string) value != _assetPerformanceIndicatorBaseData.PERFCODE)
						{
							_assetPerformanceIndicatorBaseData.SetDirty("PERFCODE");
							IsValid = false;
							bUpdateValue = true;
						}

						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_assetPerformanceIndicatorBaseData.SetNull("PERFCODE");
						}
						else
						{
							_assetPerformanceIndicatorBaseData.SetNotNull("PERFCODE");
						}

						_assetPerformanceIndicatorBaseData.PERFCODE = (string) value;
						
						if (bUpdateValue)
						{
							// notify attached views
							this.InternalOnPropertyChanged("PERFCODE", _assetPerformanceIndicatorBaseData.PERFCODE);
							if(Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								SetDataValue("PERFKEY", Welririx.Core.Business.NullDefault.IntDefault);
							}
						}
					}
					else
					{
							result = new Result((int)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
					}
										
					break;
				}

				case  "PERFKEY":
				{
					bool bUpdateValue = false;
					
					if(value is int)
					{
						if ((int) value != _assetPerformanceIndicatorBaseData.PERFKEY)
						{
							_assetPerformanceIndicatorBaseData.SetDirty("PERFKEY");
							IsValid = false;
							IsLoaded = false;
							bUpdateValue = true;
						}

						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_assetPerformanceIndicatorBaseData.SetNull("PERFKEY");
						}
						else
						{
							_assetPerformanceIndicatorBaseData.SetNotNull("PERFKEY");
						}

						_assetPerformanceIndicatorBaseData.PERFKEY = (int) value;
						
						if (bUpdateValue)
						{
							NotifyParent();
							// notify attached views
							this.InternalOnPropertyChanged("PERFKEY", _assetPerformanceIndicatorBaseData.PERFKEY);
						}
					}
					else
					{
							result = new Result((int)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
					}
										
					break;
				}

				case  "PERFUM":
				{

					// If we are marked for auto loading, load first
					if (this.CanAutoLoad(name))
					{
						LoadByKey();									
					}
					
					bool bUpdateValue = false;
					
					if(value is string)
					{
						if ((string) value != _assetPerformanceIndicatorBaseData.PERFUM)
						{
							_assetPerformanceIndicatorBaseData.SetDirty("PERFUM");
							bUpdateValue = true;
						}

						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_assetPerformanceIndicatorBaseData.SetNull("PERFUM");
						}
						else
						{
							_assetPerformanceIndicatorBaseData.SetNotNull("PERFUM");
						}

						_assetPerformanceIndicatorBaseData.PERFUM = (string) value;
						
						if (bUpdateValue)
						{
							// notify attached views
							this.InternalOnPropertyChanged("PERFUM", _assetPerformanceIndicatorBaseData.PERFUM);
						}
					}
					else
					{
							result = new Result((int)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
					}
										
					break;
				}

				case  "STANDARDWORKORDERKEY":
				{

					// If we are marked for auto loading, load first
					if (this.CanAutoLoad(name))
					{
						LoadByKey();									
					}
					
					bool bUpdateValue = false;
					
					if(value is int)
					{
						if ((int) value != _assetPerformanceIndicatorBaseData.STANDARDWORKORDERKEY)
						{
							_assetPerformanceIndicatorBaseData.SetDirty("STANDARDWORKORDERKEY");
							bUpdateValue = true;
						}

						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_assetPerformanceIndicatorBaseData.SetNull("STANDARDWORKORDERKEY");
						}
						else
						{
							_assetPerformanceIndicatorBaseData.SetNotNull("STANDARDWORKORDERKEY");
						}

						_assetPerformanceIndicatorBaseData.STANDARDWORKORDERKEY = (int) value;
						
						if (bUpdateValue)
						{
							// notify attached views
							this.InternalOnPropertyChanged("STANDARDWORKORDERKEY", _assetPerformanceIndicatorBaseData.STANDARDWORKORDERKEY);
						}
					}
					else
					{
							result = new Result((int)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
					}
										
					break;
				}

				default:
				{
					result = base.SetDataValue(name, value);
					break;
				}
			}
			
			return result;
		}

		
		/// <summary>
		/// Sets the default values for a component's class attributes
		/// </summary>
		public override void SetDefaultValues()		  
		{
			//set default values
					_assetPerformanceIndicatorBaseData.ACTIVITY = Welririx.Core.Business.NullDefault.IntDefault;

			_assetPerformanceIndicatorBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;

			_assetPerformanceIndicatorBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;

			_assetPerformanceIndicatorBaseData.COMPKEY = Welririx.Core.Business.NullDefault.IntDefault;

			_assetPerformanceIndicatorBaseData.CREATEWO = 1;

			_assetPerformanceIndicatorBaseData.HIGHVAL = Welririx.Core.Business.NullDefault.DoubleDefault;

			_assetPerformanceIndicatorBaseData.LOWVAL = Welririx.Core.Business.NullDefault.DoubleDefault;

			_assetPerformanceIndicatorBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;

			_assetPerformanceIndicatorBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;

			_assetPerformanceIndicatorBaseData.PERFCODE = Welririx.Core.Business.NullDefault.StringDefault;

			_assetPerformanceIndicatorBaseData.PERFKEY = Welririx.Core.Business.NullDefault.IntDefault;

			_assetPerformanceIndicatorBaseData.PERFUM = Welririx.Core.Business.NullDefault.StringDefault;

			_assetPerformanceIndicatorBaseData.STANDARDWORKORDERKEY = Welririx.Core.Business.NullDefault.IntDefault;

			base.SetDefaultValues();
		}
		#endregion

		#endregion
	}
}
