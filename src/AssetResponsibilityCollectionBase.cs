#pragma warning disable 1591

#region Using directives

using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Configuration.Manager;
using Welririx.Core.Configuration.Settings;
using Welririx.Core.Data;
using Welririx.Core.Data.SqlTypes;
using Welririx.Core.Utilities;

using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business.Audit;
using Welririx.Core.Audit;
using EntityCompareRef = Welririx.CodeGeneration.Core.Model.TechnicalModel.EntityCompareRef;


#endregion

namespace Welririx.AssetManagement{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Generator Rev 8.4.0.0", "8.4.0.0")]
	public class AssetResponsibilityCollectionBase : ComponentCodeCollection , IAssetResponsibilityCollectionBase {
	
		#region Local variables
	
		private AssetResponsibilityBase.AssetResponsibilityBaseData _assetResponsibilityBaseData = new AssetResponsibilityBase.AssetResponsibilityBaseData();
		
		#endregion

		public AssetResponsibilityCollectionBase()
		{
			m_sTableName = "ASSETRESPONSIBILITY";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}
		
		#region Constructors
		
		public AssetResponsibilityCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "ASSETRESPONSIBILITY";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}
		
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.AssetResponsibility";
			}
		}

		#endregion

		#region IAssetResponsibilityCollection Members
		

		
		public virtual string Code		
		{
			get
			{
				return _assetResponsibilityBaseData.CODE;
			}
			set
			{ 

				bool valueChanged = false;
				bool propertyChanged = false;				

				// Flag values as changed and invalidate them
				if (_assetResponsibilityBaseData.CODE != value)
				{
					_assetResponsibilityBaseData.SetDirty("CODE");
					propertyChanged = true;
					base.IsValid = false;
					base.IsLoaded = false;
					valueChanged = true;
				}
				// Handle 'ValueEmpty' or NULL values

				if (IsEmptyValue(value))
				{
					_assetResponsibilityBaseData.SetNull("CODE");
					_assetResponsibilityBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_assetResponsibilityBaseData.SetNotNull("CODE");
					_assetResponsibilityBaseData.CODE = value;
				}
				
				// Notify parent of DataEntityType 
				if (valueChanged)
				{
					NotifyParent();
				}

				// Notify this objects dependents
				if (propertyChanged)
				{
					base.InternalOnPropertyChanged("CODE", _assetResponsibilityBaseData.CODE);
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
		

		
		#endregion
		#region IAssetResponsibilityCollectionBase Members
		


        /// <summary>
		/// Gets a reference to the underlying data store
		/// <remarks>Generally an internal function, not for client code</remarks>
        /// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{	
			get
			{
				return _assetResponsibilityBaseData;
			}
		}
		

		#endregion
		#region Overridden Base methods

		public override object GetDataValue(string name)   
		{
		
   			object oValue = null;
		    
			switch (name.ToUpper())
			{
				case "CODE":
					oValue = _assetResponsibilityBaseData.CODE;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}
            
			return oValue;  
		}
		
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AssetResponsibilityBase.GetSchemaTable(out oTable);
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
			return AssetResponsibilityBase.GetSchemaTable(out oTable);
        }
      
		
		public override Result SetDataValue(string name, object value)   
		{
			Result oResult = Result.Success;
			 
			switch (name.ToUpper()) 
			{
				case "CODE":
					if (value is string) 
					{
						if ((string)value != _assetResponsibilityBaseData.CODE)
						{
							_assetResponsibilityBaseData.SetDirty("CODE");
							base.IsValid = false;
							base.IsLoaded = false;
							_assetResponsibilityBaseData.CODE = (string)value;
							NotifyParent();
							base.InternalOnPropertyChanged("CODE", _assetResponsibilityBaseData.CODE);
						}
						// Handle 'ValueEmpty' or NULL values

						if (IsEmptyValue(value))
						{
							_assetResponsibilityBaseData.SetNull("CODE");
						}
						else
						{
							_assetResponsibilityBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				default:
                    oResult = base.SetDataValue(name, value);
					break;
			}
				 
			return oResult;  
		} 

		public override void SetDefaultValues() 
		{	
			_assetResponsibilityBaseData.ADDBY = NullDefault.StringDefault; 
			_assetResponsibilityBaseData.ADDDTTM = NullDefault.DateTimeDefault; 
			_assetResponsibilityBaseData.CODE = NullDefault.StringDefault; 
			_assetResponsibilityBaseData.DESCRIPT = NullDefault.StringDefault; 
			_assetResponsibilityBaseData.EFFDATE = NullDefault.DateTimeDefault; 
			_assetResponsibilityBaseData.EXPDATE = NullDefault.DateTimeDefault; 
			_assetResponsibilityBaseData.MODBY = NullDefault.StringDefault; 
			_assetResponsibilityBaseData.MODDTTM = NullDefault.DateTimeDefault; 
			base.SetDefaultValues();
		}

		#endregion
		
	}
}

#pragma warning restore 1591
