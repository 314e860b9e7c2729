#pragma warning disable 1591

namespace Welririx.AssetManagement
{
	using System;
	using System.CodeDom.Compiler;
	using Welririx.Core.UserProfiles;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Database;
	using Welririx.Batch;
	using Welririx.Core.BatchManager;
	using System.Xml.Serialization;
	using System.Runtime;
	using System.Runtime.Serialization;
	using Welririx.Hi.Message;

	// Auto Generated
	[GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AssetPropertyBase : Welririx.Core.Business.LinkComponent, IAssetPropertyBase
	{
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private AssetPropertyBaseData _assetPropertyBaseData = new AssetPropertyBaseData();

		[GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class AssetPropertyBaseData : ComponentData<AssetPropertyBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public string COMMENTS;
			public int COMPKEY;
			public int COMPPROPKEY;
			public int COMPTYPE;
			public string DELFLAG;
			public double DISTFROMFT;
			public double DISTFROMM;
			public double DISTTOFT;
			public double DISTTOM;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int PROPKEY;

			public AssetPropertyBaseData() : base(14) {}
			protected override void Copy(AssetPropertyBaseData from, AssetPropertyBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.COMMENTS = from.COMMENTS;
				to.COMPKEY = from.COMPKEY;
				to.COMPPROPKEY = from.COMPPROPKEY;
				to.COMPTYPE = from.COMPTYPE;
				to.DELFLAG = from.DELFLAG;
				to.DISTFROMFT = from.DISTFROMFT;
				to.DISTFROMM = from.DISTFROMM;
				to.DISTTOFT = from.DISTTOFT;
				to.DISTTOM = from.DISTTOM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PROPKEY = from.PROPKEY;
			}

			public override int GetColumnIndex(string name)
			{
				int result = -1;
				switch (name.ToUpper())
				{
				case "ADDBY": result = 0; break;
				case "ADDDTTM": result = 1; break;
				case "COMMENTS": result = 2; break;
				case "COMPKEY": result = 3; break;
				case "COMPPROPKEY": result = 4; break;
				case "COMPTYPE": result = 5; break;
				case "DELFLAG": result = 6; break;
				case "DISTFROMFT": result = 7; break;
				case "DISTFROMM": result = 8; break;
				case "DISTTOFT": result = 9; break;
				case "DISTTOM": result = 10; break;
				case "MODBY": result = 11; break;
				case "MODDTTM": result = 12; break;
				case "PROPKEY": result = 13; break;
				}
				return result;
			}
		}


		public AssetPropertyBase()
		{
			m_sTableName = "COMPPROPERTY";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"COMPPROPKEY"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"COMPKEY"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"PROPKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("COMPKEY","COMPKEY","COMP"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PROPKEY","PROPKEY","PROPERTYINFORMATION"));

			SetDefaultValues();
		}

		public AssetPropertyBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "COMPPROPERTY";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"COMPPROPKEY"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"COMPKEY"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"PROPKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("COMPKEY","COMPKEY","COMP"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PROPKEY","PROPKEY","PROPERTYINFORMATION"));

			SetDefaultValues();
		}

		#region Properties

		public virtual IAsset AssetKey
		{
			get
			{
				if (this.CanAutoLoad("COMPKEY")) LoadByKey();
				Result oResult = null;
				IComponent oComponent = null;
				if (this._assetPropertyBaseData.COMPKEY == NullDefault.IntDefault)
				{
					this._assetPropertyBaseData.COMPKEY = 1;
					this._assetPropertyBaseData.SetNotNull("COMPKEY");
				}
				oResult = this.GetChild("Welririx.AssetManagement.Asset", "AssetKey", ref oComponent, true);
				if (oResult[0].Code == ResultCode.NewInstance)
				{
					((IAssetBase)(IAsset)oComponent).AssetKey = this._assetPropertyBaseData.COMPKEY;
				}
				else if (oComponent != null)
				{
					this._assetPropertyBaseData.COMPKEY = ((IAssetBase)(IAsset)oComponent).AssetKey;
					InternalOnPropertyChanged("COMPKEY", this._assetPropertyBaseData.COMPKEY);
				}
				return (IAsset)oComponent;
			}
			set
			{
				if (this.CanAutoLoad("COMPKEY")) LoadByKey();
				bool boolOnPropertyChangedFired = false;
				if (value == null && this._assetPropertyBaseData.COMPKEY != NullDefault.IntDefault ||
						value != null && this._assetPropertyBaseData.COMPKEY != ((IAssetBase)value).AssetKey)
				{
					this._assetPropertyBaseData.SetDirty("COMPKEY");
					boolOnPropertyChangedFired = true;
					IsValid = false;
					if (IsEmptyValue(value)) this.AssetPropertyKey = NullDefault.IntDefault;
				}
				if (value == null || ((IAssetBase)value).AssetKey == 0)
				{
					this.RemoveChild("Welririx.AssetManagement.Asset", "AssetKey");
					this._assetPropertyBaseData.COMPKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.AssetManagement.Asset", "AssetKey", (IComponent)value);
					this._assetPropertyBaseData.COMPKEY = ((IAssetBase)value).AssetKey;
				}
				this._assetPropertyBaseData.SetNotNull("COMPKEY");
				if (boolOnPropertyChangedFired) InternalOnPropertyChanged("COMPKEY", this._assetPropertyBaseData.COMPKEY);
			}
		}

		public virtual int AssetPropertyKey
		{
			get
			{
				return this._assetPropertyBaseData.COMPPROPKEY;
			}
			set
			{
				// Check for Null values if appropriate.
				bool notifyParentsBD = false;
				bool boolOnPropertyChangedFired = false;
				if (this._assetPropertyBaseData.COMPPROPKEY != value)
				{
					this._assetPropertyBaseData.SetDirty("COMPPROPKEY");
					boolOnPropertyChangedFired = true;
					IsValid = false;
					IsLoaded = false;
					notifyParentsBD = true;
				}

				if (IsEmptyValue(value))
				{
					this._assetPropertyBaseData.SetNull("COMPPROPKEY");
					this._assetPropertyBaseData.COMPPROPKEY = NullDefault.IntDefault;
				}
				else
				{
					this._assetPropertyBaseData.SetNotNull("COMPPROPKEY");
					this._assetPropertyBaseData.COMPPROPKEY = value;
				}

				if (notifyParentsBD) this.NotifyParent();
 				if (boolOnPropertyChangedFired) InternalOnPropertyChanged("COMPPROPKEY", this._assetPropertyBaseData.COMPPROPKEY);
			}
		}

		public virtual int AssetType
		{
			get
			{
				if (this.CanAutoLoad("COMPTYPE")) LoadByKey();
				return this._assetPropertyBaseData.COMPTYPE;
			}
			set
			{
				if (this.CanAutoLoad("COMPTYPE")) LoadByKey();
				// Check for Null values if appropriate.
				bool boolOnPropertyChangedFired = false;
				if (this._assetPropertyBaseData.COMPTYPE != value)
				{
					this._assetPropertyBaseData.SetDirty("COMPTYPE");
					boolOnPropertyChangedFired = true;
				}

				if (IsEmptyValue(value))
				{
					this._assetPropertyBaseData.SetNull("COMPTYPE");
					this._assetPropertyBaseData.COMPTYPE = NullDefault.IntDefault;
				}
				else
				{
					this._assetPropertyBaseData.SetNotNull("COMPTYPE");
					this._assetPropertyBaseData.COMPTYPE = value;
				}

 				if (boolOnPropertyChangedFired) InternalOnPropertyChanged("COMPTYPE", this._assetPropertyBaseData.COMPTYPE);
			}
		}

		public virtual string Comments
		{
			get
			{
				if (this.CanAutoLoad("COMMENTS")) LoadByKey();
				return this._assetPropertyBaseData.COMMENTS;
			}
			set
			{
				if (this.CanAutoLoad("COMMENTS")) LoadByKey();
				// Check for Null values if appropriate.
				bool boolOnPropertyChangedFired = false;
				if (this._assetPropertyBaseData.COMMENTS != value)
				{
					this._assetPropertyBaseData.SetDirty("COMMENTS");
					boolOnPropertyChangedFired = true;
				}

				if (IsEmptyValue(value))
				{
					this._assetPropertyBaseData.SetNull("COMMENTS");
					this._assetPropertyBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					this._assetPropertyBaseData.SetNotNull("COMMENTS");
					this._assetPropertyBaseData.COMMENTS = value;
				}

 				if (boolOnPropertyChangedFired) InternalOnPropertyChanged("COMMENTS", this._assetPropertyBaseData.COMMENTS);
			}
		}

		public virtual double FeetFromEntity
		{
			get
			{
				if (this.CanAutoLoad("DISTFROMFT")) LoadByKey();
				return this._assetPropertyBaseData.DISTFROMFT;
			}
			set
			{
				if (this.CanAutoLoad("DISTFROMFT")) LoadByKey();
				// Check for Null values if appropriate.
				bool boolOnPropertyChangedFired = false;
				if (this._assetPropertyBaseData.DISTFROMFT != value)
				{
					this._assetPropertyBaseData.SetDirty("DISTFROMFT");
					boolOnPropertyChangedFired = true;
				}

				if (IsEmptyValue(value))
				{
					this._assetPropertyBaseData.SetNull("DISTFROMFT");
					this._assetPropertyBaseData.DISTFROMFT = NullDefault.DoubleDefault;
				}
				else
				{
					this._assetPropertyBaseData.SetNotNull("DISTFROMFT");
					this._assetPropertyBaseData.DISTFROMFT = value;
				}

 				if (boolOnPropertyChangedFired) InternalOnPropertyChanged("DISTFROMFT", this._assetPropertyBaseData.DISTFROMFT);
			}
		}

		public virtual double FeetToEntity
		{
			get
			{
				if (this.CanAutoLoad("DISTTOFT")) LoadByKey();
				return this._assetPropertyBaseData.DISTTOFT;
			}
			set
			{
				if (this.CanAutoLoad("DISTTOFT")) LoadByKey();
				// Check for Null values if appropriate.
				bool boolOnPropertyChangedFired = false;
				if (this._assetPropertyBaseData.DISTTOFT != value)
				{
					this._assetPropertyBaseData.SetDirty("DISTTOFT");
					boolOnPropertyChangedFired = true;
				}

				if (IsEmptyValue(value))
				{
					this._assetPropertyBaseData.SetNull("DISTTOFT");
					this._assetPropertyBaseData.DISTTOFT = NullDefault.DoubleDefault;
				}
				else
				{
					this._assetPropertyBaseData.SetNotNull("DISTTOFT");
					this._assetPropertyBaseData.DISTTOFT = value;
				}

 				if (boolOnPropertyChangedFired) InternalOnPropertyChanged("DISTTOFT", this._assetPropertyBaseData.DISTTOFT);
			}
		}

		public virtual string IsDeleted
		{
			get
			{
				if (this.CanAutoLoad("DELFLAG")) LoadByKey();
				return this._assetPropertyBaseData.DELFLAG;
			}
			set
			{
				if (this.CanAutoLoad("DELFLAG")) LoadByKey();
				// Check for Null values if appropriate.
				bool boolOnPropertyChangedFired = false;
				if (this._assetPropertyBaseData.DELFLAG != value)
				{
					this._assetPropertyBaseData.SetDirty("DELFLAG");
					boolOnPropertyChangedFired = true;
				}

				if (IsEmptyValue(value))
				{
					this._assetPropertyBaseData.SetNull("DELFLAG");
					this._assetPropertyBaseData.DELFLAG = NullDefault.StringDefault;
				}
				else
				{
					this._assetPropertyBaseData.SetNotNull("DELFLAG");
					this._assetPropertyBaseData.DELFLAG = value;
				}

 				if (boolOnPropertyChangedFired) InternalOnPropertyChanged("DELFLAG", this._assetPropertyBaseData.DELFLAG);
			}
		}

		public virtual double MetersFromEntity
		{
			get
			{
				if (this.CanAutoLoad("DISTFROMM")) LoadByKey();
				return this._assetPropertyBaseData.DISTFROMM;
			}
			set
			{
				if (this.CanAutoLoad("DISTFROMM")) LoadByKey();
				// Check for Null values if appropriate.
				bool boolOnPropertyChangedFired = false;
				if (this._assetPropertyBaseData.DISTFROMM != value)
				{
					this._assetPropertyBaseData.SetDirty("DISTFROMM");
					boolOnPropertyChangedFired = true;
				}

				if (IsEmptyValue(value))
				{
					this._assetPropertyBaseData.SetNull("DISTFROMM");
					this._assetPropertyBaseData.DISTFROMM = NullDefault.DoubleDefault;
				}
				else
				{
					this._assetPropertyBaseData.SetNotNull("DISTFROMM");
					this._assetPropertyBaseData.DISTFROMM = value;
				}

 				if (boolOnPropertyChangedFired) InternalOnPropertyChanged("DISTFROMM", this._assetPropertyBaseData.DISTFROMM);
			}
		}

		public virtual double MetersToEntity
		{
			get
			{
				if (this.CanAutoLoad("DISTTOM")) LoadByKey();
				return this._assetPropertyBaseData.DISTTOM;
			}
			set
			{
				if (this.CanAutoLoad("DISTTOM")) LoadByKey();
				// Check for Null values if appropriate.
				bool boolOnPropertyChangedFired = false;
				if (this._assetPropertyBaseData.DISTTOM != value)
				{
					this._assetPropertyBaseData.SetDirty("DISTTOM");
					boolOnPropertyChangedFired = true;
				}

				if (IsEmptyValue(value))
				{
					this._assetPropertyBaseData.SetNull("DISTTOM");
					this._assetPropertyBaseData.DISTTOM = NullDefault.DoubleDefault;
				}
				else
				{
					this._assetPropertyBaseData.SetNotNull("DISTTOM");
					this._assetPropertyBaseData.DISTTOM = value;
				}

 				if (boolOnPropertyChangedFired) InternalOnPropertyChanged("DISTTOM", this._assetPropertyBaseData.DISTTOM);
			}
		}

		public virtual Welririx.Property.IPropertyInformation PropertyKey
		{
			get
			{
				if (this.CanAutoLoad("PROPKEY")) LoadByKey();
				Result oResult = null;
				IComponent oComponent = null;
				if (this._assetPropertyBaseData.PROPKEY == NullDefault.IntDefault)
				{
					this._assetPropertyBaseData.PROPKEY = 1;
					this._assetPropertyBaseData.SetNotNull("PROPKEY");
				}
				oResult = this.GetChild("Welririx.Property.PropertyInformation", "PropertyKey", ref oComponent, true);
				if (oResult[0].Code == ResultCode.NewInstance)
				{
					((Property.IPropertyInformationBase)(Property.IPropertyInformation)oComponent).PropertyKey = this._assetPropertyBaseData.PROPKEY;
				}
				else if (oComponent != null)
				{
					this._assetPropertyBaseData.PROPKEY = ((Property.IPropertyInformationBase)(Property.IPropertyInformation)oComponent).PropertyKey;
					InternalOnPropertyChanged("PROPKEY", this._assetPropertyBaseData.PROPKEY);
				}
				return (Property.IPropertyInformation)oComponent;
			}
			set
			{
				if (this.CanAutoLoad("PROPKEY")) LoadByKey();
				bool boolOnPropertyChangedFired = false;
				if (value == null && this._assetPropertyBaseData.PROPKEY != NullDefault.IntDefault ||
						value != null && this._assetPropertyBaseData.PROPKEY != ((Property.IPropertyInformationBase)value).PropertyKey)
				{
					this._assetPropertyBaseData.SetDirty("PROPKEY");
					boolOnPropertyChangedFired = true;
					IsValid = false;
					if (IsEmptyValue(value)) this.AssetPropertyKey = NullDefault.IntDefault;
				}
				if (value == null || ((Property.IPropertyInformationBase)value).PropertyKey == 0)
				{
					this.RemoveChild("Welririx.Property.PropertyInformation", "PropertyKey");
					this._assetPropertyBaseData.PROPKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.Property.PropertyInformation", "PropertyKey", (IComponent)value);
					this._assetPropertyBaseData.PROPKEY = ((Property.IPropertyInformationBase)value).PropertyKey;
				}
				this._assetPropertyBaseData.SetNotNull("PROPKEY");
				if (boolOnPropertyChangedFired) InternalOnPropertyChanged("PROPKEY", this._assetPropertyBaseData.PROPKEY);
			}
		}

		public override string SystemLicense
		{
			get {return "Asset Management";}
		}

		/// <summary>
		/// Provides an interface for controllers to read underlying data objects for model interfaces.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._assetPropertyBaseData;
			}
		}

		#endregion Properties

		#region Methods
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Result oResult = Welririx.Core.Result.Success;
			Result oAssetKeyIDResult = Welririx.Core.Result.Success;
			Result oPropertyKeyIDResult = Welririx.Core.Result.Success;

			oResult = base.CheckAllRequired();

			if (this.AssetKey != null) oAssetKeyIDResult = ((IComponent)this.AssetKey).CheckRequiredIDs();
			if (((IComponent)this.AssetKey).IsNullRec || this.IsNull("COMPKEY") || !oAssetKeyIDResult.IsSuccess)
			{
				oResult = oResult.Add(oAssetKeyIDResult);
				oResult = oResult.Add(new Welririx.Core.Result(9341000L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorRequired",new string[] {"AssetKey", "AssetProperty"})));
			}

			if (this.IsNull("COMPPROPKEY") && this.ComponentStatus != ComponentProcessStatus.Adding)
			{
				oResult = oResult.Add(new Welririx.Core.Result(9341002L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorRequired",new string[] {"AssetPropertyKey", "AssetProperty"})));
			}

			if (this.PropertyKey != null) oPropertyKeyIDResult = ((IComponent)this.PropertyKey).CheckRequiredIDs();
			if (((IComponent)this.PropertyKey).IsNullRec || this.IsNull("PROPKEY") || !oPropertyKeyIDResult.IsSuccess)
			{
				oResult = oResult.Add(oPropertyKeyIDResult);
				oResult = oResult.Add(new Welririx.Core.Result(9341003L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorRequired",new string[] {"PropertyKey", "AssetProperty"})));
			}
			return oResult;
		}

		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Result oResult = base.CheckChildrenInDatabase();
			Result oChildResult = Welririx.Core.Result.Success;
			if (this.AssetKey != null)
			{
				oChildResult = ((IComponent)this.AssetKey).CheckInDatabase();
				if (!oChildResult.IsSuccess)
				{
					oResult = oResult.Add(new Welririx.Core.Result(9341001L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidRecord",new string[] {"AssetKey"})));
					oResult = oResult.Add(oChildResult);
				}
				else if (this.IsDirty("COMPKEY") && !((IComponent)this.AssetKey).IsEffective && ((IReadOnlyComponent)this.AssetKey).IsLoaded)
				{
					oResult = oResult.Add(new Welririx.Core.Result(2029L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorNotEffective",new string[] {"AssetKey"})));
				}
				else
				{
					this.AssetKey = this.AssetKey;
				}
			}

			if (this.PropertyKey != null)
			{
				oChildResult = ((IComponent)this.PropertyKey).CheckInDatabase();
				if (!oChildResult.IsSuccess)
				{
					oResult = oResult.Add(new Welririx.Core.Result(9341004L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidRecord",new string[] {"PropertyKey"})));
					oResult = oResult.Add(oChildResult);
				}
				else if (this.IsDirty("PROPKEY") && !((IComponent)this.PropertyKey).IsEffective && ((IReadOnlyComponent)this.PropertyKey).IsLoaded)
				{
					oResult = oResult.Add(new Welririx.Core.Result(2029L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorNotEffective",new string[] {"PropertyKey"})));
				}
				else
				{
					this.PropertyKey = this.PropertyKey;
				}
			}
			return oResult;
		}

		public override object GetDataValue(string name)
		{
			object result = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (this.CanAutoLoad(name)) LoadByKey();
					result = this._assetPropertyBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name)) LoadByKey();
					result = this._assetPropertyBaseData.ADDDTTM;
					break;
				case "COMMENTS":
					if (this.CanAutoLoad(name)) LoadByKey();
					result = this._assetPropertyBaseData.COMMENTS;
					break;
				case "COMPKEY":
					if (this.CanAutoLoad(name)) LoadByKey();
					result = this._assetPropertyBaseData.COMPKEY;
					break;
				case "COMPPROPKEY":
					result = this._assetPropertyBaseData.COMPPROPKEY;
					break;
				case "COMPTYPE":
					if (this.CanAutoLoad(name)) LoadByKey();
					result = this._assetPropertyBaseData.COMPTYPE;
					break;
				case "DELFLAG":
					if (this.CanAutoLoad(name)) LoadByKey();
					result = this._assetPropertyBaseData.DELFLAG;
					break;
				case "DISTFROMFT":
					if (this.CanAutoLoad(name)) LoadByKey();
					result = this._assetPropertyBaseData.DISTFROMFT;
					break;
				case "DISTFROMM":
					if (this.CanAutoLoad(name)) LoadByKey();
					result = this._assetPropertyBaseData.DISTFROMM;
					break;
				case "DISTTOFT":
					if (this.CanAutoLoad(name)) LoadByKey();
					result = this._assetPropertyBaseData.DISTTOFT;
					break;
				case "DISTTOM":
					if (this.CanAutoLoad(name)) LoadByKey();
					result = this._assetPropertyBaseData.DISTTOM;
					break;
				case "MODBY":
					if (this.CanAutoLoad(name)) LoadByKey();
					result = this._assetPropertyBaseData.MODBY;
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name)) LoadByKey();
					result = this._assetPropertyBaseData.MODDTTM;
					break;
				case "PROPKEY":
					if (this.CanAutoLoad(name)) LoadByKey();
					result = this._assetPropertyBaseData.PROPKEY;
					break;
				default:
					result = base.GetDataValue(name);
					break;
			}
			return result;
		}


		static public Result GetFKRelationships( ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_COMPPROPERTY_COMPKEY1"))
			{
				Welririx.Core.Data.CRelation aRel = new Welririx.Core.Data.CRelation();
				aRel.Name = "FK_COMPPROPERTY_COMPKEY";
				aRel.FromProdFamAndTable = "AssetManagement.COMPPROPERTY";
				aRel.FromKey = "COMPKEY";
				aRel.ToProdFamAndTable = "AssetManagement.COMP";
				aRel.ToKey = "COMPKEY";
				aRel.CommonID = "AssetProperties";
				oFKRelationships.Add("FK_COMPPROPERTY_COMPKEY1",aRel);
			}

			if (!oFKRelationships.ContainsKey("FK_COMPPROPERTY_PROP1"))
			{
				Welririx.Core.Data.CRelation aRel = new Welririx.Core.Data.CRelation();
				aRel.Name = "FK_COMPPROPERTY_PROP";
				aRel.FromProdFamAndTable = "AssetManagement.COMPPROPERTY";
				aRel.FromKey = "PROPKEY";
				aRel.ToProdFamAndTable = "Property.PROPERTYINFORMATION";
				aRel.ToKey = "PROPKEY";
				aRel.CommonID = "AssetProperties";
				oFKRelationships.Add("FK_COMPPROPERTY_PROP1",aRel);
			}
			return result;
		}

		static public Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result result = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = "COMPPROPERTY";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "AssetProperty";
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.AssetManagement.AssetProperty";
						oTable.TableType = Welririx.Core.Data.TableType.Table;
						Welririx.Core.Data.SchemaColumn oSchema;
						oSchema = new Welririx.Core.Data.SchemaColumn();
						oSchema.Name = "ADDBY";
						oSchema.CommonID = "AddedBy";
						oSchema.DataType = "V";
						oSchema.ParentObject = oTable;
						oSchema.Length = 30;
						oSchema.UseSearchOrder = 0;
						oSchema.ShowSearchOrder = 0;
						oSchema.DefaultValue = "";
						oSchema.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oSchema);
						oSchema = new Welririx.Core.Data.SchemaColumn();
						oSchema.Name = "ADDDTTM";
						oSchema.CommonID = "AddedDateTime";
						oSchema.DataType = "T";
						oSchema.ParentObject = oTable;
						oSchema.Length = 0;
						oSchema.UseSearchOrder = 0;
						oSchema.ShowSearchOrder = 0;
						oSchema.DefaultValue = "GETDATE()";
						oSchema.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oSchema);
						oSchema = new Welririx.Core.Data.SchemaColumn();
						oSchema.Name = "COMPKEY";
						oSchema.CommonID = "AssetKey";
						oSchema.DataType = "I";
						oSchema.ParentObject = oTable;
						oSchema.Length = 0;
						oSchema.UseSearchOrder = 0;
						oSchema.ShowSearchOrder = 0;
						oSchema.DefaultValue = "1";
						oSchema.HasCheckConstraint = false;
						oSchema.FKey = "AssetManagement.COMP";
						oSchema.FKeyAsCommonID = "AssetManagement.Asset";
						oSchema.FKeyColName = "COMPKEY";
						oSchema.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("AssetKey");
						oTable.Columns.Add("COMPKEY", oSchema);
						oSchema = new Welririx.Core.Data.SchemaColumn();
						oSchema.Name = "COMPPROPKEY";
						oSchema.CommonID = "AssetPropertyKey";
						oSchema.DataType = "I";
						oSchema.ParentObject = oTable;
						oSchema.Length = 0;
						oSchema.UseSearchOrder = 0;
						oSchema.ShowSearchOrder = 0;
						oSchema.DefaultValue = "";
						oSchema.HasCheckConstraint = false;
						oSchema.Key = "PRIMARY";
						oSchema.RefTable = "ZEQ_COMPPROPERTY";
						oTable.PrimaryKeyColl.Add("COMPPROPKEY");
						oTable.Columns.Add("COMPPROPKEY", oSchema);
						oSchema = new Welririx.Core.Data.SchemaColumn();
						oSchema.Name = "COMPTYPE";
						oSchema.CommonID = "AssetType";
						oSchema.DataType = "I";
						oSchema.ParentObject = oTable;
						oSchema.Length = 0;
						oSchema.UseSearchOrder = 0;
						oSchema.ShowSearchOrder = 0;
						oSchema.DefaultValue = "";
						oSchema.HasCheckConstraint = false;
						oTable.Columns.Add("COMPTYPE", oSchema);
						oSchema = new Welririx.Core.Data.SchemaColumn();
						oSchema.Name = "COMMENTS";
						oSchema.CommonID = "Comments";
						oSchema.DataType = "V";
						oSchema.ParentObject = oTable;
						oSchema.Length = 300;
						oSchema.UseSearchOrder = 0;
						oSchema.ShowSearchOrder = 0;
						oSchema.DefaultValue = "";
						oSchema.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", oSchema);
						oSchema = new Welririx.Core.Data.SchemaColumn();
						oSchema.Name = "DISTFROMFT";
						oSchema.CommonID = "FeetFromEntity";
						oSchema.DataType = "F";
						oSchema.ParentObject = oTable;
						oSchema.Length = 0;
						oSchema.UseSearchOrder = 0;
						oSchema.ShowSearchOrder = 0;
						oSchema.DefaultValue = "";
						oSchema.HasCheckConstraint = false;
						oTable.Columns.Add("DISTFROMFT", oSchema);
						oSchema = new Welririx.Core.Data.SchemaColumn();
						oSchema.Name = "DISTTOFT";
						oSchema.CommonID = "FeetToEntity";
						oSchema.DataType = "F";
						oSchema.ParentObject = oTable;
						oSchema.Length = 0;
						oSchema.UseSearchOrder = 0;
						oSchema.ShowSearchOrder = 0;
						oSchema.DefaultValue = "";
						oSchema.HasCheckConstraint = false;
						oTable.Columns.Add("DISTTOFT", oSchema);
						oSchema = new Welririx.Core.Data.SchemaColumn();
						oSchema.Name = "DELFLAG";
						oSchema.CommonID = "IsDeleted";
						oSchema.DataType = "V";
						oSchema.ParentObject = oTable;
						oSchema.Length = 1;
						oSchema.UseSearchOrder = 0;
						oSchema.ShowSearchOrder = 0;
						oSchema.DefaultValue = "";
						oSchema.HasCheckConstraint = false;
						oTable.Columns.Add("DELFLAG", oSchema);
						oSchema = new Welririx.Core.Data.SchemaColumn();
						oSchema.Name = "MODBY";
						oSchema.CommonID = "LastModifiedBy";
						oSchema.DataType = "V";
						oSchema.ParentObject = oTable;
						oSchema.Length = 30;
						oSchema.UseSearchOrder = 0;
						oSchema.ShowSearchOrder = 0;
						oSchema.DefaultValue = "";
						oSchema.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oSchema);
						oSchema = new Welririx.Core.Data.SchemaColumn();
						oSchema.Name = "MODDTTM";
						oSchema.CommonID = "LastModifiedDateTime";
						oSchema.DataType = "T";
						oSchema.ParentObject = oTable;
						oSchema.Length = 0;
						oSchema.UseSearchOrder = 0;
						oSchema.ShowSearchOrder = 0;
						oSchema.DefaultValue = "";
						oSchema.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oSchema);
						oSchema = new Welririx.Core.Data.SchemaColumn();
						oSchema.Name = "DISTFROMM";
						oSchema.CommonID = "MetersFromEntity";
						oSchema.DataType = "F";
						oSchema.ParentObject = oTable;
						oSchema.Length = 0;
						oSchema.UseSearchOrder = 0;
						oSchema.ShowSearchOrder = 0;
						oSchema.DefaultValue = "";
						oSchema.HasCheckConstraint = false;
						oTable.Columns.Add("DISTFROMM", oSchema);
						oSchema = new Welririx.Core.Data.SchemaColumn();
						oSchema.Name = "DISTTOM";
						oSchema.CommonID = "MetersToEntity";
						oSchema.DataType = "F";
						oSchema.ParentObject = oTable;
						oSchema.Length = 0;
						oSchema.UseSearchOrder = 0;
						oSchema.ShowSearchOrder = 0;
						oSchema.DefaultValue = "";
						oSchema.HasCheckConstraint = false;
						oTable.Columns.Add("DISTTOM", oSchema);
						oSchema = new Welririx.Core.Data.SchemaColumn();
						oSchema.Name = "PROPKEY";
						oSchema.CommonID = "PropertyKey";
						oSchema.DataType = "I";
						oSchema.ParentObject = oTable;
						oSchema.Length = 0;
						oSchema.UseSearchOrder = 0;
						oSchema.ShowSearchOrder = 0;
						oSchema.DefaultValue = "1";
						oSchema.HasCheckConstraint = false;
						oSchema.FKey = "Property.PROPERTYINFORMATION";
						oSchema.FKeyAsCommonID = "Property.PropertyInformation";
						oSchema.FKeyColName = "PROPKEY";
						oSchema.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("PropertyKey");
						oTable.Columns.Add("PROPKEY", oSchema);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}
	

		static public string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string result = null;
			return result;
		}


		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
 			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}


		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (this.CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != this._assetPropertyBaseData.ADDBY)
						{
							this._assetPropertyBaseData.SetDirty("ADDBY");
							this._assetPropertyBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", this._assetPropertyBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							this._assetPropertyBaseData.SetNull("ADDBY");
						}
						else
						{
							this._assetPropertyBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != this._assetPropertyBaseData.ADDDTTM)
						{
							this._assetPropertyBaseData.SetDirty("ADDDTTM");
							this._assetPropertyBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", this._assetPropertyBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							this._assetPropertyBaseData.SetNull("ADDDTTM");
						}
						else
						{
							this._assetPropertyBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
					}
					break;
				case "COMMENTS":
					if (this.CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != this._assetPropertyBaseData.COMMENTS)
						{
							this._assetPropertyBaseData.SetDirty("COMMENTS");
							this._assetPropertyBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", this._assetPropertyBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							this._assetPropertyBaseData.SetNull("COMMENTS");
						}
						else
						{
							this._assetPropertyBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case "COMPKEY":
					if (this.CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32)
					{
						if ((int)value != this._assetPropertyBaseData.COMPKEY)
						{
							this._assetPropertyBaseData.SetDirty("COMPKEY");
							IsValid = false;
							this._assetPropertyBaseData.COMPKEY = (int)value;
							InternalOnPropertyChanged("COMPKEY", this._assetPropertyBaseData.COMPKEY);
							if (IsEmptyValue(value)) SetDataValue("COMPPROPKEY",NullDefault.IntDefault);
						}
						if (IsEmptyValue(value))
						{
							this._assetPropertyBaseData.SetNull("COMPKEY");
						}
						else
						{
							this._assetPropertyBaseData.SetNotNull("COMPKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
					break;
				case "COMPPROPKEY":
					if (value is System.Int32)
					{
						if ((int)value != this._assetPropertyBaseData.COMPPROPKEY)
						{
							this._assetPropertyBaseData.SetDirty("COMPPROPKEY");
							IsValid = false;
							IsLoaded = false;
							this._assetPropertyBaseData.COMPPROPKEY = (int)value;
							this.NotifyParent();
							InternalOnPropertyChanged("COMPPROPKEY", this._assetPropertyBaseData.COMPPROPKEY);
						}
						if (IsEmptyValue(value))
						{
							this._assetPropertyBaseData.SetNull("COMPPROPKEY");
						}
						else
						{
							this._assetPropertyBaseData.SetNotNull("COMPPROPKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
					break;
				case "COMPTYPE":
					if (this.CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32)
					{
						if ((int)value != this._assetPropertyBaseData.COMPTYPE)
						{
							this._assetPropertyBaseData.SetDirty("COMPTYPE");
							this._assetPropertyBaseData.COMPTYPE = (int)value;
							InternalOnPropertyChanged("COMPTYPE", this._assetPropertyBaseData.COMPTYPE);
						}
						if (IsEmptyValue(value))
						{
							this._assetPropertyBaseData.SetNull("COMPTYPE");
						}
						else
						{
							this._assetPropertyBaseData.SetNotNull("COMPTYPE");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
					break;
				case "DELFLAG":
					if (this.CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != this._assetPropertyBaseData.DELFLAG)
						{
							this._assetPropertyBaseData.SetDirty("DELFLAG");
							this._assetPropertyBaseData.DELFLAG = (string)value;
							InternalOnPropertyChanged("DELFLAG", this._assetPropertyBaseData.DELFLAG);
						}
						if (IsEmptyValue(value))
						{
							this._assetPropertyBaseData.SetNull("DELFLAG");
						}
						else
						{
							this._assetPropertyBaseData.SetNotNull("DELFLAG");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case "DISTFROMFT":
					if (this.CanAutoLoad(name)) LoadByKey();
					if (value is System.Double)
					{
						if ((double)value != this._assetPropertyBaseData.DISTFROMFT)
						{
							this._assetPropertyBaseData.SetDirty("DISTFROMFT");
							this._assetPropertyBaseData.DISTFROMFT = (double)value;
							InternalOnPropertyChanged("DISTFROMFT", this._assetPropertyBaseData.DISTFROMFT);
						}
						if (IsEmptyValue(value))
						{
							this._assetPropertyBaseData.SetNull("DISTFROMFT");
						}
						else
						{
							this._assetPropertyBaseData.SetNotNull("DISTFROMFT");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", System.Convert.ToString(value) }));
					}
					break;
				case "DISTFROMM":
					if (this.CanAutoLoad(name)) LoadByKey();
					if (value is System.Double)
					{
						if ((double)value != this._assetPropertyBaseData.DISTFROMM)
						{
							this._assetPropertyBaseData.SetDirty("DISTFROMM");
							this._assetPropertyBaseData.DISTFROMM = (double)value;
							InternalOnPropertyChanged("DISTFROMM", this._assetPropertyBaseData.DISTFROMM);
						}
						if (IsEmptyValue(value))
						{
							this._assetPropertyBaseData.SetNull("DISTFROMM");
						}
						else
						{
							this._assetPropertyBaseData.SetNotNull("DISTFROMM");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", System.Convert.ToString(value) }));
					}
					break;
				case "DISTTOFT":
					if (this.CanAutoLoad(name)) LoadByKey();
					if (value is System.Double)
					{
						if ((double)value != this._assetPropertyBaseData.DISTTOFT)
						{
							this._assetPropertyBaseData.SetDirty("DISTTOFT");
							this._assetPropertyBaseData.DISTTOFT = (double)value;
							InternalOnPropertyChanged("DISTTOFT", this._assetPropertyBaseData.DISTTOFT);
						}
						if (IsEmptyValue(value))
						{
							this._assetPropertyBaseData.SetNull("DISTTOFT");
						}
						else
						{
							this._assetPropertyBaseData.SetNotNull("DISTTOFT");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", System.Convert.ToString(value) }));
					}
					break;
				case "DISTTOM":
					if (this.CanAutoLoad(name)) LoadByKey();
					if (value is System.Double)
					{
						if ((double)value != this._assetPropertyBaseData.DISTTOM)
						{
							this._assetPropertyBaseData.SetDirty("DISTTOM");
							this._assetPropertyBaseData.DISTTOM = (double)value;
							InternalOnPropertyChanged("DISTTOM", this._assetPropertyBaseData.DISTTOM);
						}
						if (IsEmptyValue(value))
						{
							this._assetPropertyBaseData.SetNull("DISTTOM");
						}
						else
						{
							this._assetPropertyBaseData.SetNotNull("DISTTOM");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", System.Convert.ToString(value) }));
					}
					break;
				case "MODBY":
					if (this.CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != this._assetPropertyBaseData.MODBY)
						{
							this._assetPropertyBaseData.SetDirty("MODBY");
							this._assetPropertyBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", this._assetPropertyBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							this._assetPropertyBaseData.SetNull("MODBY");
						}
						else
						{
							this._assetPropertyBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != this._assetPropertyBaseData.MODDTTM)
						{
							this._assetPropertyBaseData.SetDirty("MODDTTM");
							this._assetPropertyBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", this._assetPropertyBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							this._assetPropertyBaseData.SetNull("MODDTTM");
						}
						else
						{
							this._assetPropertyBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
					}
					break;
				case "PROPKEY":
					if (this.CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32)
					{
						if ((int)value != this._assetPropertyBaseData.PROPKEY)
						{
							this._assetPropertyBaseData.SetDirty("PROPKEY");
							IsValid = false;
							this._assetPropertyBaseData.PROPKEY = (int)value;
							InternalOnPropertyChanged("PROPKEY", this._assetPropertyBaseData.PROPKEY);
							if (IsEmptyValue(value)) SetDataValue("COMPPROPKEY",NullDefault.IntDefault);
						}
						if (IsEmptyValue(value))
						{
							this._assetPropertyBaseData.SetNull("PROPKEY");
						}
						else
						{
							this._assetPropertyBaseData.SetNotNull("PROPKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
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
			this._assetPropertyBaseData.ADDBY = NullDefault.StringDefault;
			this._assetPropertyBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._assetPropertyBaseData.COMMENTS = NullDefault.StringDefault;
			this._assetPropertyBaseData.COMPKEY = NullDefault.IntDefault;
			this._assetPropertyBaseData.COMPPROPKEY = NullDefault.IntDefault;
			this._assetPropertyBaseData.COMPTYPE = NullDefault.IntDefault;
			this._assetPropertyBaseData.DELFLAG = NullDefault.StringDefault;
			this._assetPropertyBaseData.DISTFROMFT = NullDefault.DoubleDefault;
			this._assetPropertyBaseData.DISTFROMM = NullDefault.DoubleDefault;
			this._assetPropertyBaseData.DISTTOFT = NullDefault.DoubleDefault;
			this._assetPropertyBaseData.DISTTOM = NullDefault.DoubleDefault;
			this._assetPropertyBaseData.MODBY = NullDefault.StringDefault;
			this._assetPropertyBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._assetPropertyBaseData.PROPKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion Methods

	}
}

#pragma warning restore 1591
