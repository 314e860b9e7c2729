#pragma warning disable 1591

namespace Welririx.AssetManagement
{
    using System;
	using Welririx.Core;
	using Welririx.Core.Logging;
	using Welririx.Core.Exceptions;
	using Welririx.Core.Collections;
	using Welririx.Core.Business;
	using Welririx.Core.Business.Server;
	using Welririx.Core.Data;
	using System.Xml.Serialization;
	using Welririx.Core.Doc;
	using Welririx.Core.Attributes;
    using System.CodeDom.Compiler;
    using Welririx.AssetManagement.Risk.Mgmt;
	

    /// <summary>
    /// The non-persistent base class for the AssetSegment business component (BC).
    /// This class provides all the basic functions for the persistent base class which is generated for the business
    ///    component and table of the same name.
    /// </summary>
    /// <see cref="AssetSegment"/>
	
	[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AssetSegmentBase : Welririx.Core.Business.Component, IAssetSegmentBase
    {

		private static object m_SchemaTableSync = new Object();

		private AssetSegmentBaseData _assetSegmentBaseData = new AssetSegmentBaseData();
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <remarks>
		/// This constructor does not perform a search on the database. If you wish to perform such a search, check the
		///    server API docs for sub-classes of this class.
		/// </remarks>
        /// <see cref="Component"/>
		public AssetSegmentBase() : base()
		{
			m_sTableName = "ASSETSEGMENT";
			KeyColumns.Add(new DBRef(m_sTableName, "ASSETSEGMENTKEY"));

			ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			ParentLinkages.Add(new DBParentLinkage("ASSETSEGMENTDEFNKEY", "ASSETSEGMENTDEFNKEY", "ASSETSEGMENTDEFN"));

			SetDefaultValues();
		}

		/// <summary>
		/// Constructor for object de-serialization.
		/// </summary>
		/// <remarks>
		/// This constructor does not perform a search on the database. It is used during object de-serialization.
		/// </remarks>
        /// <see cref="Component"/>
		public AssetSegmentBase(System.Runtime.Serialization.SerializationInfo info, 
			    System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "ASSETSEGMENT";
			KeyColumns.Add(new DBRef(m_sTableName, "ASSETSEGMENTKEY"));

			ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			ParentLinkages.Add(new DBParentLinkage("ASSETSEGMENTDEFNKEY", "ASSETSEGMENTDEFNKEY", "ASSETSEGMENTDEFN"));

			SetDefaultValues();
		}

		/// <summary>
		/// Returns the Asset referenced by this object. This is a dynamic reference.  Get the value whenever needed.
		/// </summary>
		public virtual IAsset Asset
		{
			get 
			{
				if (CanAutoLoad("COMPKEY"))
				{
								LoadByKey();
				}
				Result res = null;
				IComponent c = null;

				if (_assetSegmentBaseData.COMPKEY == NullDefault.IntDefault) {
					_assetSegmentBaseData.COMPKEY = 1;
					_assetSegmentBaseData.SetNotNull("COMPKEY");
				}

				res = GetChild("Welririx.AssetManagement.Asset", "Asset", ref c, true);
			    if (res[0].Code == ResultCode.NewInstance) {// record not found
			        ((IAssetBase)c).AssetKey = _assetSegmentBaseData.COMPKEY;
			    } else if (c != null) {
			        _assetSegmentBaseData.COMPKEY = ((IAssetBase)c).AssetKey;
			        InternalOnPropertyChanged("COMPKEY", _assetSegmentBaseData.COMPKEY);
			    }
				return (IAsset)c;
			}
			set 
			{
				if (CanAutoLoad("COMPKEY")) {
        						LoadByKey();
				}
				bool refresh = false;

				if ((value == null && _assetSegmentBaseData.COMPKEY != NullDefault.IntDefault)
				    || (value != null && _assetSegmentBaseData.COMPKEY != value.AssetKey)) {

				      _assetSegmentBaseData.SetDirty("COMPKEY");
				      refresh = true;
				}

				if ((value == null) || (value.AssetKey == 0)) {
				    RemoveChild("Welririx.AssetManagement.Asset", "Asset");
				    _assetSegmentBaseData.COMPKEY = 1;
				} else {
				    // set in memory reference
				    SetChild("Welririx.AssetManagement.Asset", "Asset", value);
				    _assetSegmentBaseData.COMPKEY = value.AssetKey;
				}
				_assetSegmentBaseData.SetNotNull("COMPKEY");

				if (refresh) {
				       InternalOnPropertyChanged("COMPKEY", _assetSegmentBaseData.COMPKEY);
				}
			}
		}

		/// <summary>
		/// Returns the AssetSegmentDefinition referenced by this object. This is a dynamic reference.  Get the value whenever needed.
		/// </summary>
		public virtual IAssetSegmentDefinition AssetSegmentDefinition
		{
			get 
			{
				if (CanAutoLoad("ASSETSEGMENTDEFNKEY"))
				{
								LoadByKey();
				}
				Result res = null;
				IComponent c = null;

				if (_assetSegmentBaseData.ASSETSEGMENTDEFNKEY == NullDefault.IntDefault) {
					_assetSegmentBaseData.ASSETSEGMENTDEFNKEY = 1;
					_assetSegmentBaseData.SetNotNull("ASSETSEGMENTDEFNKEY");
				}

				res = GetChild("Welririx.AssetManagement.AssetSegmentDefinition", "AssetSegmentDefinition", ref c, true);
			    if (res[0].Code == ResultCode.NewInstance) {// record not found
			        ((IAssetSegmentDefinitionBase)c).AssetSegmentDefinitionKey = _assetSegmentBaseData.ASSETSEGMENTDEFNKEY;
			    } else if (c != null) {
			        _assetSegmentBaseData.ASSETSEGMENTDEFNKEY = ((IAssetSegmentDefinitionBase)c).AssetSegmentDefinitionKey;
			        InternalOnPropertyChanged("ASSETSEGMENTDEFNKEY", _assetSegmentBaseData.ASSETSEGMENTDEFNKEY);
			    }
				return (IAssetSegmentDefinition)c;
			}
			set 
			{
				if (CanAutoLoad("ASSETSEGMENTDEFNKEY")) {
        						LoadByKey();
				}
				bool refresh = false;

				if ((value == null && _assetSegmentBaseData.ASSETSEGMENTDEFNKEY != NullDefault.IntDefault)
				    || (value != null && _assetSegmentBaseData.ASSETSEGMENTDEFNKEY != value.AssetSegmentDefinitionKey)) {

				      _assetSegmentBaseData.SetDirty("ASSETSEGMENTDEFNKEY");
				      refresh = true;
				}

				if ((value == null) || (value.AssetSegmentDefinitionKey == 0)) {
				    RemoveChild("Welririx.AssetManagement.AssetSegmentDefinition", "AssetSegmentDefinition");
				    _assetSegmentBaseData.ASSETSEGMENTDEFNKEY = 1;
				} else {
				    // set in memory reference
				    SetChild("Welririx.AssetManagement.AssetSegmentDefinition", "AssetSegmentDefinition", value);
				    _assetSegmentBaseData.ASSETSEGMENTDEFNKEY = value.AssetSegmentDefinitionKey;
				}
				_assetSegmentBaseData.SetNotNull("ASSETSEGMENTDEFNKEY");

				if (refresh) {
				       InternalOnPropertyChanged("ASSETSEGMENTDEFNKEY", _assetSegmentBaseData.ASSETSEGMENTDEFNKEY);
				}
			}
		}

		/// <summary>
		/// Gets and sets the value of AssetSegmentKey.
		/// </summary>
		/// <remarks>This attribute is a primary key property.</remarks>
		public virtual int AssetSegmentKey {
			get {
				return _assetSegmentBaseData.ASSETSEGMENTKEY;
			}
			set {
				bool parent = false;
				bool refresh = false;

				if (_assetSegmentBaseData.ASSETSEGMENTKEY != value) {
				       _assetSegmentBaseData.SetDirty("ASSETSEGMENTKEY");
				        refresh = true;
					    IsValid = false;
					    IsLoaded = false;
				      parent = true;
				}

				if (IsEmptyValue(value)) {
					   _assetSegmentBaseData.SetNull("ASSETSEGMENTKEY");
					   _assetSegmentBaseData.ASSETSEGMENTKEY = NullDefault.IntDefault;
				} else {
					   _assetSegmentBaseData.SetNotNull("ASSETSEGMENTKEY");
					   _assetSegmentBaseData.ASSETSEGMENTKEY = value;
				}

				if (parent) {
				       NotifyParent();
				}

				if (refresh) {
				       InternalOnPropertyChanged("ASSETSEGMENTKEY", _assetSegmentBaseData.ASSETSEGMENTKEY);
				}
			}
		}

		/// <summary>
		/// Gets and sets the value of DistFromFt.
		/// </summary>
		public virtual double DistFromFt {
			get {
				if (CanAutoLoad("DISTFROMFT"))
				{
								LoadByKey();
				}
				return _assetSegmentBaseData.DISTFROMFT;
			}
			set {
				if (CanAutoLoad("DISTFROMFT"))
				{
								LoadByKey();
				}
				bool refresh = false;

				if (_assetSegmentBaseData.DISTFROMFT != value) {
				       _assetSegmentBaseData.SetDirty("DISTFROMFT");
				      refresh = true;
				}

				if (IsEmptyValue(value)) {
					   _assetSegmentBaseData.SetNull("DISTFROMFT");
					   _assetSegmentBaseData.DISTFROMFT = NullDefault.DoubleDefault;
				} else {
					   _assetSegmentBaseData.SetNotNull("DISTFROMFT");
					   _assetSegmentBaseData.DISTFROMFT = value;
				}

				if (refresh) {
				       InternalOnPropertyChanged("DISTFROMFT", _assetSegmentBaseData.DISTFROMFT);
				}
			}
		}

		/// <summary>
		/// Gets and sets the value of DistFromM.
		/// </summary>
		public virtual double DistFromM {
			get {
				if (CanAutoLoad("DISTFROMM"))
				{
								LoadByKey();
				}
				return _assetSegmentBaseData.DISTFROMM;
			}
			set {
				if (CanAutoLoad("DISTFROMM"))
				{
								LoadByKey();
				}
				bool refresh = false;

				if (_assetSegmentBaseData.DISTFROMM != value) {
				       _assetSegmentBaseData.SetDirty("DISTFROMM");
				      refresh = true;
				}

				if (IsEmptyValue(value)) {
					   _assetSegmentBaseData.SetNull("DISTFROMM");
					   _assetSegmentBaseData.DISTFROMM = NullDefault.DoubleDefault;
				} else {
					   _assetSegmentBaseData.SetNotNull("DISTFROMM");
					   _assetSegmentBaseData.DISTFROMM = value;
				}

				if (refresh) {
				       InternalOnPropertyChanged("DISTFROMM", _assetSegmentBaseData.DISTFROMM);
				}
			}
		}

		/// <summary>
		/// Gets and sets the value of DistToFt.
		/// </summary>
		public virtual double DistToFt {
			get {
				if (CanAutoLoad("DISTTOFT"))
				{
								LoadByKey();
				}
				return _assetSegmentBaseData.DISTTOFT;
			}
			set {
				if (CanAutoLoad("DISTTOFT"))
				{
								LoadByKey();
				}
				bool refresh = false;

				if (_assetSegmentBaseData.DISTTOFT != value) {
				       _assetSegmentBaseData.SetDirty("DISTTOFT");
				      refresh = true;
				}

				if (IsEmptyValue(value)) {
					   _assetSegmentBaseData.SetNull("DISTTOFT");
					   _assetSegmentBaseData.DISTTOFT = NullDefault.DoubleDefault;
				} else {
					   _assetSegmentBaseData.SetNotNull("DISTTOFT");
					   _assetSegmentBaseData.DISTTOFT = value;
				}

				if (refresh) {
				       InternalOnPropertyChanged("DISTTOFT", _assetSegmentBaseData.DISTTOFT);
				}
			}
		}

		/// <summary>
		/// Gets and sets the value of DistToM.
		/// </summary>
		public virtual double DistToM {
			get {
				if (CanAutoLoad("DISTTOM"))
				{
								LoadByKey();
				}
				return _assetSegmentBaseData.DISTTOM;
			}
			set {
				if (CanAutoLoad("DISTTOM"))
				{
								LoadByKey();
				}
				bool refresh = false;

				if (_assetSegmentBaseData.DISTTOM != value) {
				       _assetSegmentBaseData.SetDirty("DISTTOM");
				      refresh = true;
				}

				if (IsEmptyValue(value)) {
					   _assetSegmentBaseData.SetNull("DISTTOM");
					   _assetSegmentBaseData.DISTTOM = NullDefault.DoubleDefault;
				} else {
					   _assetSegmentBaseData.SetNotNull("DISTTOM");
					   _assetSegmentBaseData.DISTTOM = value;
				}

				if (refresh) {
				       InternalOnPropertyChanged("DISTTOM", _assetSegmentBaseData.DISTTOM);
				}
			}
		}

		/// <summary>
		/// Gets and sets the value of GroupByKey.
		/// </summary>
		public virtual int GroupByKey {
			get {
				if (CanAutoLoad("GROUPBYKEY"))
				{
								LoadByKey();
				}
				return _assetSegmentBaseData.GROUPBYKEY;
			}
			set {
				if (CanAutoLoad("GROUPBYKEY"))
				{
								LoadByKey();
				}
				bool refresh = false;

				if (_assetSegmentBaseData.GROUPBYKEY != value) {
				       _assetSegmentBaseData.SetDirty("GROUPBYKEY");
				      refresh = true;
				}

				if (IsEmptyValue(value)) {
					   _assetSegmentBaseData.SetNull("GROUPBYKEY");
					   _assetSegmentBaseData.GROUPBYKEY = NullDefault.IntDefault;
				} else {
					   _assetSegmentBaseData.SetNotNull("GROUPBYKEY");
					   _assetSegmentBaseData.GROUPBYKEY = value;
				}

				if (refresh) {
				       InternalOnPropertyChanged("GROUPBYKEY", _assetSegmentBaseData.GROUPBYKEY);
				}
			}
		}

		/// <summary>
		/// Gets and sets the value of LengthPercent.
		/// </summary>
		public virtual double LengthPercent {
			get {
				if (CanAutoLoad("LENGTHPERCENT"))
				{
								LoadByKey();
				}
				return _assetSegmentBaseData.LENGTHPERCENT;
			}
			set {
				if (CanAutoLoad("LENGTHPERCENT"))
				{
								LoadByKey();
				}
				bool refresh = false;

				if (_assetSegmentBaseData.LENGTHPERCENT != value) {
				       _assetSegmentBaseData.SetDirty("LENGTHPERCENT");
				      refresh = true;
				}

				if (IsEmptyValue(value)) {
					   _assetSegmentBaseData.SetNull("LENGTHPERCENT");
					   _assetSegmentBaseData.LENGTHPERCENT = NullDefault.DoubleDefault;
				} else {
					   _assetSegmentBaseData.SetNotNull("LENGTHPERCENT");
					   _assetSegmentBaseData.LENGTHPERCENT = value;
				}

				if (refresh) {
				       InternalOnPropertyChanged("LENGTHPERCENT", _assetSegmentBaseData.LENGTHPERCENT);
				}
			}
		}

		/// <summary>
		/// Gets and sets the value of ModuleName.
		/// </summary>
		public virtual string ModuleName {
			get {
				if (CanAutoLoad("MODULENAME"))
				{
								LoadByKey();
				}
				return _assetSegmentBaseData.MODULENAME;
			}
			set {
				if (CanAutoLoad("MODULENAME"))
				{
								LoadByKey();
				}
				bool refresh = false;

				if (_assetSegmentBaseData.MODULENAME != value) {
				       _assetSegmentBaseData.SetDirty("MODULENAME");
				      refresh = true;
				}

				if (IsEmptyValue(value)) {
					   _assetSegmentBaseData.SetNull("MODULENAME");
					   _assetSegmentBaseData.MODULENAME = NullDefault.StringDefault;
				} else {
					   _assetSegmentBaseData.SetNotNull("MODULENAME");
					   _assetSegmentBaseData.MODULENAME = value;
				}

				if (refresh) {
				       InternalOnPropertyChanged("MODULENAME", _assetSegmentBaseData.MODULENAME);
				}
			}
	    }

		/// <summary>
		/// Returns the RiskEventCollection child collection.  This is a non-refreshing reference
		/// </summary>
		public virtual IRiskEventCollection RiskEvents
		{
			get 
			{
				IComponent c;
				Result res = GetChild("Welririx.AssetManagement.Risk.Mgmt.RiskEventCollection", "RiskEvents", out c);

			    if (res[0].Code == ResultCode.NewInstance) {// record not found
			        ((Welririx.AssetManagement.Risk.Mgmt.IRiskEventCollectionBase)c).AssetSegment = _assetSegmentBaseData.ASSETSEGMENTKEY;
			    }
				return (IRiskEventCollection)c;

			}
		}

		#region System Properties

		/// <summary>
		/// Identifies the system license the component is part of.
		/// </summary>
		/// <remarks>Internal use only.</remarks>
		public override string SystemLicense
		{
			get  {return "Asset Management";}
		}

		#endregion

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore 
		{
			get	{ return _assetSegmentBaseData; }
		}


		protected override Result CheckAllRequired() 
		{

			Result res = Result.Success;
			Result required = Result.Success;

			res = base.CheckAllRequired();

			if (this.Asset != null) 
				required = ((IComponent)Asset).CheckRequiredIDs();

        if (((IComponent)Asset).IsNullRec || IsNull("COMPKEY") || !required.IsSuccess) {
                res = res.Add(required);
                res = res.Add(new Result(9388001,ResultSeverity.Error,LoadLocalString("Component_ErrorRequired", new string[]{"Asset","AssetSegment"})));
            }
		
			return res;
		}

		protected override Result CheckChildrenInDatabase() 
		{

			Result res = Result.Success;
			Result check = Result.Success;

			res = base.CheckChildrenInDatabase();

			if (this.Asset != null) 
			{
				check = ((IComponent)Asset).CheckInDatabase();
				if (!check.IsSuccess) 
				{
					res = res.Add(new Result(9388002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Asset"})));
					res = res.Add(check);
				}
				else if (IsDirty("COMPKEY") && !Asset.IsEffective && ((IReadOnlyComponent)Asset).IsLoaded)
					res = res.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Asset"})));
				else
					Asset = Asset; // required for notification errors.
			}

			if (this.AssetSegmentDefinition != null) 
			{
				check = ((IComponent)AssetSegmentDefinition).CheckInDatabase();
				if (!check.IsSuccess) 
				{
					res = res.Add(new Result(9388000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AssetSegmentDefinition"})));
					res = res.Add(check);
				}
				else if (IsDirty("ASSETSEGMENTDEFNKEY") && !AssetSegmentDefinition.IsEffective && ((IReadOnlyComponent)AssetSegmentDefinition).IsLoaded)
					res = res.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"AssetSegmentDefinition"})));
				else
					AssetSegmentDefinition = AssetSegmentDefinition; // required for notification errors.
			}

			return res;
		}

		/// <summary>
		/// Based on the column name, returns the value from the object's local data cached
		/// </summary>
		public override object GetDataValue(string name) 
		{
			object value = null;

			switch (name.ToUpper()) 
			{
				case "ADDBY": 
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
					value = _assetSegmentBaseData.ADDBY;
					break;
				case "ADDDTTM": 
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
					value = _assetSegmentBaseData.ADDDTTM;
					break;
				case "ASSETSEGMENTDEFNKEY": 
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
					value = _assetSegmentBaseData.ASSETSEGMENTDEFNKEY;
					break;
				case "ASSETSEGMENTKEY": 
					value = _assetSegmentBaseData.ASSETSEGMENTKEY;
					break;
				case "COMPKEY": 
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
					value = _assetSegmentBaseData.COMPKEY;
					break;
				case "DISTFROMFT": 
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
					value = _assetSegmentBaseData.DISTFROMFT;
					break;
				case "DISTFROMM": 
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
					value = _assetSegmentBaseData.DISTFROMM;
					break;
				case "DISTTOFT": 
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
					value = _assetSegmentBaseData.DISTTOFT;
					break;
				case "DISTTOM": 
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
					value = _assetSegmentBaseData.DISTTOM;
					break;
				case "GROUPBYKEY": 
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
					value = _assetSegmentBaseData.GROUPBYKEY;
					break;
				case "LENGTHPERCENT": 
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
					value = _assetSegmentBaseData.LENGTHPERCENT;
					break;
				case "MODBY": 
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
					value = _assetSegmentBaseData.MODBY;
					break;
				case "MODDTTM": 
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
					value = _assetSegmentBaseData.MODDTTM;
					break;
				case "MODULENAME": 
                    if (CanAutoLoad(name))
                    {
                      LoadByKey();
                    }
					value = _assetSegmentBaseData.MODULENAME;
					break;
				default: 

					value = base.GetDataValue(name);
					break;
			}

			return value;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result res = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_ASSETSEGMENT_COMP1"))
			{
				CRelation relAsset = new CRelation();
				relAsset.Name = "FK_ASSETSEGMENT_COMP";
				relAsset.FromProdFamAndTable = "AssetManagement.ASSETSEGMENT";
				relAsset.FromKey = "COMPKEY";
				relAsset.ToProdFamAndTable = "AssetManagement.COMP";
				relAsset.ToKey = "COMPKEY";
				relAsset.CommonID = "Segments";
				oFKRelationships.Add("FK_ASSETSEGMENT_COMP1", relAsset);
			}

			if (!oFKRelationships.ContainsKey("FK_ASSETSEGMENT_DEFN1"))
			{
				CRelation relAssetSegmentDefinition = new CRelation();
				relAssetSegmentDefinition.Name = "FK_ASSETSEGMENT_DEFN";
				relAssetSegmentDefinition.FromProdFamAndTable = "AssetManagement.ASSETSEGMENT";
				relAssetSegmentDefinition.FromKey = "ASSETSEGMENTDEFNKEY";
				relAssetSegmentDefinition.ToProdFamAndTable = "AssetManagement.ASSETSEGMENTDEFN";
				relAssetSegmentDefinition.ToKey = "ASSETSEGMENTDEFNKEY";
				relAssetSegmentDefinition.CommonID = "Segments";
				oFKRelationships.Add("FK_ASSETSEGMENT_DEFN1", relAssetSegmentDefinition);
			}

			return res;

		}

		public static Result GetSchemaTable(out SchemaTable oTable) 
		{

			Result res = Result.Success;
			if(m_SchemaTable == null) {
				lock(m_SchemaTableSync) {
					if(m_SchemaTable == null) {

						oTable = new SchemaTable();
						oTable.Name = "ASSETSEGMENT";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "AssetSegment";
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.AssetSegment";
						oTable.TableType = TableType.Table;




						SchemaColumn col1 = new SchemaColumn();
	
						col1.Name = "ADDBY";
						col1.CommonID = "AddedBy";
						col1.DataType = "V";	
						col1.ParentObject = oTable;	
						col1.Length = 30;	
						col1.UseSearchOrder = 0;	
						col1.ShowSearchOrder = 0;
						col1.DefaultValue = "";	
						col1.HasCheckConstraint = false;	

						oTable.Columns.Add("ADDBY", col1);




						SchemaColumn col2 = new SchemaColumn();
	
						col2.Name = "ADDDTTM";
						col2.CommonID = "AddedDateTime";
						col2.DataType = "T";	
						col2.ParentObject = oTable;	
						col2.Length = 0;	
						col2.UseSearchOrder = 0;	
						col2.ShowSearchOrder = 0;
						col2.DefaultValue = "GETDATE()";	
						col2.HasCheckConstraint = false;	

						oTable.Columns.Add("ADDDTTM", col2);




						SchemaColumn col3 = new SchemaColumn();
	
						col3.Name = "COMPKEY";
						col3.CommonID = "Asset";
						col3.DataType = "I";	
						col3.ParentObject = oTable;	
						col3.Length = 0;	
						col3.UseSearchOrder = 3;	
						col3.ShowSearchOrder = 3;
						col3.DefaultValue = "1";	
						col3.HasCheckConstraint = false;	


						col3.FKey = "AssetManagement.COMP";


						col3.FKeyAsCommonID = "AssetManagement.Asset";



						col3.FKeyColName = "COMPKEY";


						oTable.Columns.Add("COMPKEY", col3);




						SchemaColumn col4 = new SchemaColumn();
	
						col4.Name = "ASSETSEGMENTDEFNKEY";
						col4.CommonID = "AssetSegmentDefinition";
						col4.DataType = "I";	
						col4.ParentObject = oTable;	
						col4.Length = 0;	
						col4.UseSearchOrder = 2;	
						col4.ShowSearchOrder = 2;
						col4.DefaultValue = "1";	
						col4.HasCheckConstraint = false;	


						col4.FKey = "AssetManagement.ASSETSEGMENTDEFN";


						col4.FKeyAsCommonID = "AssetManagement.AssetSegmentDefinition";



						col4.FKeyColName = "ASSETSEGMENTDEFNKEY";


						oTable.Columns.Add("ASSETSEGMENTDEFNKEY", col4);




						SchemaColumn col5 = new SchemaColumn();
	
						col5.Name = "ASSETSEGMENTKEY";
						col5.CommonID = "AssetSegmentKey";
						col5.DataType = "I";	
						col5.ParentObject = oTable;	
						col5.Length = 0;	
						col5.UseSearchOrder = 0;	
						col5.ShowSearchOrder = 0;
						col5.DefaultValue = "";	
						col5.HasCheckConstraint = false;

						col5.Key = "PRIMARY";
						col5.RefTable = "ZEQ_ASSETSEGMENT";
						oTable.PrimaryKeyColl.Add("ASSETSEGMENTKEY");

						oTable.Columns.Add("ASSETSEGMENTKEY", col5);




						SchemaColumn col6 = new SchemaColumn();
	
						col6.Name = "DISTFROMFT";
						col6.CommonID = "DistFromFt";
						col6.DataType = "F";	
						col6.ParentObject = oTable;	
						col6.Length = 0;	
						col6.UseSearchOrder = 4;	
						col6.ShowSearchOrder = 4;
						col6.DefaultValue = "0";	
						col6.HasCheckConstraint = false;	

						oTable.Columns.Add("DISTFROMFT", col6);




						SchemaColumn col7 = new SchemaColumn();
	
						col7.Name = "DISTFROMM";
						col7.CommonID = "DistFromM";
						col7.DataType = "F";	
						col7.ParentObject = oTable;	
						col7.Length = 0;	
						col7.UseSearchOrder = 5;	
						col7.ShowSearchOrder = 5;
						col7.DefaultValue = "0";	
						col7.HasCheckConstraint = false;	

						oTable.Columns.Add("DISTFROMM", col7);




						SchemaColumn col8 = new SchemaColumn();
	
						col8.Name = "DISTTOFT";
						col8.CommonID = "DistToFt";
						col8.DataType = "F";	
						col8.ParentObject = oTable;	
						col8.Length = 0;	
						col8.UseSearchOrder = 6;	
						col8.ShowSearchOrder = 6;
						col8.DefaultValue = "0";	
						col8.HasCheckConstraint = false;	

						oTable.Columns.Add("DISTTOFT", col8);




						SchemaColumn col9 = new SchemaColumn();
	
						col9.Name = "DISTTOM";
						col9.CommonID = "DistToM";
						col9.DataType = "F";	
						col9.ParentObject = oTable;	
						col9.Length = 0;	
						col9.UseSearchOrder = 7;	
						col9.ShowSearchOrder = 7;
						col9.DefaultValue = "0";	
						col9.HasCheckConstraint = false;	

						oTable.Columns.Add("DISTTOM", col9);




						SchemaColumn col10 = new SchemaColumn();
	
						col10.Name = "GROUPBYKEY";
						col10.CommonID = "GroupByKey";
						col10.DataType = "I";	
						col10.ParentObject = oTable;	
						col10.Length = 0;	
						col10.UseSearchOrder = 0;	
						col10.ShowSearchOrder = 0;
						col10.DefaultValue = "";	
						col10.HasCheckConstraint = false;	

						oTable.Columns.Add("GROUPBYKEY", col10);




						SchemaColumn col11 = new SchemaColumn();
	
						col11.Name = "MODBY";
						col11.CommonID = "LastModifiedBy";
						col11.DataType = "V";	
						col11.ParentObject = oTable;	
						col11.Length = 30;	
						col11.UseSearchOrder = 0;	
						col11.ShowSearchOrder = 0;
						col11.DefaultValue = "";	
						col11.HasCheckConstraint = false;	

						oTable.Columns.Add("MODBY", col11);




						SchemaColumn col12 = new SchemaColumn();
	
						col12.Name = "MODDTTM";
						col12.CommonID = "LastModifiedDateTime";
						col12.DataType = "T";	
						col12.ParentObject = oTable;	
						col12.Length = 0;	
						col12.UseSearchOrder = 0;	
						col12.ShowSearchOrder = 0;
						col12.DefaultValue = "";	
						col12.HasCheckConstraint = false;	

						oTable.Columns.Add("MODDTTM", col12);




						SchemaColumn col13 = new SchemaColumn();
	
						col13.Name = "LENGTHPERCENT";
						col13.CommonID = "LengthPercent";
						col13.DataType = "F";	
						col13.ParentObject = oTable;	
						col13.Length = 0;	
						col13.UseSearchOrder = 0;	
						col13.ShowSearchOrder = 8;
						col13.DefaultValue = "100";	
						col13.HasCheckConstraint = false;	

						oTable.Columns.Add("LENGTHPERCENT", col13);




						SchemaColumn col14 = new SchemaColumn();
	
						col14.Name = "MODULENAME";
						col14.CommonID = "ModuleName";
						col14.DataType = "V";	
						col14.ParentObject = oTable;	
						col14.Length = 300;	
						col14.UseSearchOrder = 1;	
						col14.ShowSearchOrder = 1;
						col14.DefaultValue = "";	
						col14.HasCheckConstraint = false;	

						oTable.Columns.Add("MODULENAME", col14);



						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;

			return res;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID) 
		{
			if (sFKCommonID.CompareTo("RiskEvents") == 0) 
			{
				return "AssetManagement.Risk.Mgmt.RiskEvent";
			}
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) 
		{
			Result res = Result.Success;
			oTable = null;

			res = GetSchemaTable(out oTable);
			
			if (res.IsSuccess) {
				// now add the parent class columns ( if any )
				res = AppendParentClassColumnsToSchema(ref oTable);
			}
			return res;
		}

		/// <summary>
		/// Sets the passed value to the object using the column name string.  Handles formatting enums, NULL values, and
		///    checks the validity of the column name and data type.
		/// </summary>
		public override Result SetDataValue(string name, object value) {

			Result res = Result.Success;

			string nameUpper = name.ToUpper();

			switch (nameUpper) {

				case "ADDBY": {                   
                    if (CanAutoLoad(name))
                    {
                       LoadByKey();
                    }
					if (value is string) {
						if ((string)value != _assetSegmentBaseData.ADDBY) {
							_assetSegmentBaseData.SetDirty("ADDBY");
							_assetSegmentBaseData.ADDBY = (string)value;
				   	        InternalOnPropertyChanged("ADDBY", _assetSegmentBaseData.ADDBY);

						}
						if (IsEmptyValue(value)) {
							_assetSegmentBaseData.SetNull("ADDBY");
						} else {
							_assetSegmentBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",Convert.ToString(value)}));
					}
					break;
                }
				case "ADDDTTM": {                   
                    if (CanAutoLoad(name))
                    {
                       LoadByKey();
                    }
					if (value is DateTime) {
						if ((DateTime)value != _assetSegmentBaseData.ADDDTTM) {
							_assetSegmentBaseData.SetDirty("ADDDTTM");
							_assetSegmentBaseData.ADDDTTM = (DateTime)value;
				   	        InternalOnPropertyChanged("ADDDTTM", _assetSegmentBaseData.ADDDTTM);

						}
						if (IsEmptyValue(value)) {
							_assetSegmentBaseData.SetNull("ADDDTTM");
						} else {
							_assetSegmentBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime",Convert.ToString(value)}));
					}
					break;
                }
				case "ASSETSEGMENTDEFNKEY": {                   
                    if (CanAutoLoad(name))
                    {
                       LoadByKey();
                    }
					if (value is int) {
						if ((int)value != _assetSegmentBaseData.ASSETSEGMENTDEFNKEY) {
							_assetSegmentBaseData.SetDirty("ASSETSEGMENTDEFNKEY");
							_assetSegmentBaseData.ASSETSEGMENTDEFNKEY = (int)value;
				   	        InternalOnPropertyChanged("ASSETSEGMENTDEFNKEY", _assetSegmentBaseData.ASSETSEGMENTDEFNKEY);

						}
						if (IsEmptyValue(value)) {
							_assetSegmentBaseData.SetNull("ASSETSEGMENTDEFNKEY");
						} else {
							_assetSegmentBaseData.SetNotNull("ASSETSEGMENTDEFNKEY");
						}
					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
					}
					break;
                }
				case "ASSETSEGMENTKEY": {
					if (value is int) {
						if ((int)value != _assetSegmentBaseData.ASSETSEGMENTKEY) {
							_assetSegmentBaseData.SetDirty("ASSETSEGMENTKEY");
							IsValid = false;
							IsLoaded = false;
							_assetSegmentBaseData.ASSETSEGMENTKEY = (int)value;
							NotifyParent();
				   	        InternalOnPropertyChanged("ASSETSEGMENTKEY", _assetSegmentBaseData.ASSETSEGMENTKEY);

						}
						if (IsEmptyValue(value)) {
							_assetSegmentBaseData.SetNull("ASSETSEGMENTKEY");
						} else {
							_assetSegmentBaseData.SetNotNull("ASSETSEGMENTKEY");
						}
					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
					}
					break;
                }
				case "COMPKEY": {                   
                    if (CanAutoLoad(name))
                    {
                       LoadByKey();
                    }
					if (value is int) {
						if ((int)value != _assetSegmentBaseData.COMPKEY) {
							_assetSegmentBaseData.SetDirty("COMPKEY");
							_assetSegmentBaseData.COMPKEY = (int)value;
				   	        InternalOnPropertyChanged("COMPKEY", _assetSegmentBaseData.COMPKEY);

						}
						if (IsEmptyValue(value)) {
							_assetSegmentBaseData.SetNull("COMPKEY");
						} else {
							_assetSegmentBaseData.SetNotNull("COMPKEY");
						}
					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
					}
					break;
                }
				case "DISTFROMFT": {                   
                    if (CanAutoLoad(name))
                    {
                       LoadByKey();
                    }
					if (value is double) {
						if ((double)value != _assetSegmentBaseData.DISTFROMFT) {
							_assetSegmentBaseData.SetDirty("DISTFROMFT");
							_assetSegmentBaseData.DISTFROMFT = (double)value;
				   	        InternalOnPropertyChanged("DISTFROMFT", _assetSegmentBaseData.DISTFROMFT);

						}
						if (IsEmptyValue(value)) {
							_assetSegmentBaseData.SetNull("DISTFROMFT");
						} else {
							_assetSegmentBaseData.SetNotNull("DISTFROMFT");
						}
					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Double",Convert.ToString(value)}));
					}
					break;
                }
				case "DISTFROMM": {                   
                    if (CanAutoLoad(name))
                    {
                       LoadByKey();
                    }
					if (value is double) {
						if ((double)value != _assetSegmentBaseData.DISTFROMM) {
							_assetSegmentBaseData.SetDirty("DISTFROMM");
							_assetSegmentBaseData.DISTFROMM = (double)value;
				   	        InternalOnPropertyChanged("DISTFROMM", _assetSegmentBaseData.DISTFROMM);

						}
						if (IsEmptyValue(value)) {
							_assetSegmentBaseData.SetNull("DISTFROMM");
						} else {
							_assetSegmentBaseData.SetNotNull("DISTFROMM");
						}
					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Double",Convert.ToString(value)}));
					}
					break;
                }
				case "DISTTOFT": {                   
                    if (CanAutoLoad(name))
                    {
                       LoadByKey();
                    }
					if (value is double) {
						if ((double)value != _assetSegmentBaseData.DISTTOFT) {
							_assetSegmentBaseData.SetDirty("DISTTOFT");
							_assetSegmentBaseData.DISTTOFT = (double)value;
				   	        InternalOnPropertyChanged("DISTTOFT", _assetSegmentBaseData.DISTTOFT);

						}
						if (IsEmptyValue(value)) {
							_assetSegmentBaseData.SetNull("DISTTOFT");
						} else {
							_assetSegmentBaseData.SetNotNull("DISTTOFT");
						}
					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Double",Convert.ToString(value)}));
					}
					break;
                }
				case "DISTTOM": {                   
                    if (CanAutoLoad(name))
                    {
                       LoadByKey();
                    }
					if (value is double) {
						if ((double)value != _assetSegmentBaseData.DISTTOM) {
							_assetSegmentBaseData.SetDirty("DISTTOM");
							_assetSegmentBaseData.DISTTOM = (double)value;
				   	        InternalOnPropertyChanged("DISTTOM", _assetSegmentBaseData.DISTTOM);

						}
						if (IsEmptyValue(value)) {
							_assetSegmentBaseData.SetNull("DISTTOM");
						} else {
							_assetSegmentBaseData.SetNotNull("DISTTOM");
						}
					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Double",Convert.ToString(value)}));
					}
					break;
                }
				case "GROUPBYKEY": {                   
                    if (CanAutoLoad(name))
                    {
                       LoadByKey();
                    }
					if (value is int) {
						if ((int)value != _assetSegmentBaseData.GROUPBYKEY) {
							_assetSegmentBaseData.SetDirty("GROUPBYKEY");
							_assetSegmentBaseData.GROUPBYKEY = (int)value;
				   	        InternalOnPropertyChanged("GROUPBYKEY", _assetSegmentBaseData.GROUPBYKEY);

						}
						if (IsEmptyValue(value)) {
							_assetSegmentBaseData.SetNull("GROUPBYKEY");
						} else {
							_assetSegmentBaseData.SetNotNull("GROUPBYKEY");
						}
					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
					}
					break;
                }
				case "LENGTHPERCENT": {                   
                    if (CanAutoLoad(name))
                    {
                       LoadByKey();
                    }
					if (value is double) {
						if ((double)value != _assetSegmentBaseData.LENGTHPERCENT) {
							_assetSegmentBaseData.SetDirty("LENGTHPERCENT");
							_assetSegmentBaseData.LENGTHPERCENT = (double)value;
				   	        InternalOnPropertyChanged("LENGTHPERCENT", _assetSegmentBaseData.LENGTHPERCENT);

						}
						if (IsEmptyValue(value)) {
							_assetSegmentBaseData.SetNull("LENGTHPERCENT");
						} else {
							_assetSegmentBaseData.SetNotNull("LENGTHPERCENT");
						}
					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Double",Convert.ToString(value)}));
					}
					break;
                }
				case "MODBY": {                   
                    if (CanAutoLoad(name))
                    {
                       LoadByKey();
                    }
					if (value is string) {
						if ((string)value != _assetSegmentBaseData.MODBY) {
							_assetSegmentBaseData.SetDirty("MODBY");
							_assetSegmentBaseData.MODBY = (string)value;
				   	        InternalOnPropertyChanged("MODBY", _assetSegmentBaseData.MODBY);

						}
						if (IsEmptyValue(value)) {
							_assetSegmentBaseData.SetNull("MODBY");
						} else {
							_assetSegmentBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",Convert.ToString(value)}));
					}
					break;
                }
				case "MODDTTM": {                   
                    if (CanAutoLoad(name))
                    {
                       LoadByKey();
                    }
					if (value is DateTime) {
						if ((DateTime)value != _assetSegmentBaseData.MODDTTM) {
							_assetSegmentBaseData.SetDirty("MODDTTM");
							_assetSegmentBaseData.MODDTTM = (DateTime)value;
				   	        InternalOnPropertyChanged("MODDTTM", _assetSegmentBaseData.MODDTTM);

						}
						if (IsEmptyValue(value)) {
							_assetSegmentBaseData.SetNull("MODDTTM");
						} else {
							_assetSegmentBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime",Convert.ToString(value)}));
					}
					break;
                }
				case "MODULENAME": {                   
                    if (CanAutoLoad(name))
                    {
                       LoadByKey();
                    }
					if (value is string) {
						if ((string)value != _assetSegmentBaseData.MODULENAME) {
							_assetSegmentBaseData.SetDirty("MODULENAME");
							_assetSegmentBaseData.MODULENAME = (string)value;
				   	        InternalOnPropertyChanged("MODULENAME", _assetSegmentBaseData.MODULENAME);

						}
						if (IsEmptyValue(value)) {
							_assetSegmentBaseData.SetNull("MODULENAME");
						} else {
							_assetSegmentBaseData.SetNotNull("MODULENAME");
						}
					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",Convert.ToString(value)}));
					}
					break;
                }
				default: {
					res = base.SetDataValue(name, value);
					break;
				}

			}

			return res;
		}

		public override void SetDefaultValues() {
			_assetSegmentBaseData.ADDBY = NullDefault.StringDefault;
			_assetSegmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetSegmentBaseData.ASSETSEGMENTDEFNKEY = NullDefault.IntDefault;
			_assetSegmentBaseData.ASSETSEGMENTKEY = NullDefault.IntDefault;
			_assetSegmentBaseData.COMPKEY = NullDefault.IntDefault;
			_assetSegmentBaseData.DISTFROMFT = 0;
			_assetSegmentBaseData.DISTFROMM = 0;
			_assetSegmentBaseData.DISTTOFT = 0;
			_assetSegmentBaseData.DISTTOM = 0;
			_assetSegmentBaseData.GROUPBYKEY = NullDefault.IntDefault;
			_assetSegmentBaseData.LENGTHPERCENT = 100;
			_assetSegmentBaseData.MODBY = NullDefault.StringDefault;
			_assetSegmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_assetSegmentBaseData.MODULENAME = NullDefault.StringDefault;

			base.SetDefaultValues();
		}

	[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class AssetSegmentBaseData : ComponentData<AssetSegmentBaseData>
	{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int ASSETSEGMENTDEFNKEY;
			public int ASSETSEGMENTKEY;
			public int COMPKEY;
			public double DISTFROMFT;
			public double DISTFROMM;
			public double DISTTOFT;
			public double DISTTOM;
			public int GROUPBYKEY;
			public double LENGTHPERCENT;
			public string MODBY;
			public DateTime MODDTTM;
			public string MODULENAME;
	

		public AssetSegmentBaseData() : base(14) {
		}

		public override int GetColumnIndex(string name)
		{
			int index = -1;
			switch (name.ToUpper())
			{
				case "ADDBY": 
					index = 0;
					break;
				case "ADDDTTM": 
					index = 1;
					break;
				case "ASSETSEGMENTDEFNKEY": 
					index = 2;
					break;
				case "ASSETSEGMENTKEY": 
					index = 3;
					break;
				case "COMPKEY": 
					index = 4;
					break;
				case "DISTFROMFT": 
					index = 5;
					break;
				case "DISTFROMM": 
					index = 6;
					break;
				case "DISTTOFT": 
					index = 7;
					break;
				case "DISTTOM": 
					index = 8;
					break;
				case "GROUPBYKEY": 
					index = 9;
					break;
				case "LENGTHPERCENT": 
					index = 10;
					break;
				case "MODBY": 
					index = 11;
					break;
				case "MODDTTM": 
					index = 12;
					break;
				case "MODULENAME": 
					index = 13;
					break;
			}
			return index;
		}

		protected override void Copy(AssetSegmentBaseData from, AssetSegmentBaseData to)
		{

					to.ADDBY = from.ADDBY;
					to.ADDDTTM = from.ADDDTTM;
					to.ASSETSEGMENTDEFNKEY = from.ASSETSEGMENTDEFNKEY;
					to.ASSETSEGMENTKEY = from.ASSETSEGMENTKEY;
					to.COMPKEY = from.COMPKEY;
					to.DISTFROMFT = from.DISTFROMFT;
					to.DISTFROMM = from.DISTFROMM;
					to.DISTTOFT = from.DISTTOFT;
					to.DISTTOM = from.DISTTOM;
					to.GROUPBYKEY = from.GROUPBYKEY;
					to.LENGTHPERCENT = from.LENGTHPERCENT;
					to.MODBY = from.MODBY;
					to.MODDTTM = from.MODDTTM;
					to.MODULENAME = from.MODULENAME;

		}
  }
  }
}

#pragma warning restore 1591
