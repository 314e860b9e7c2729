using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using dttm = Welririx.Core.Typesafe.DateTime;

using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Business.Generation;
using Welririx.Core.Attributes;

using Welririx;
using Welririx.Business;
namespace Welririx.AssetManagement
{
	/// <summary>
	/// Definitions of how inspection types apply to equipment. The eqFleetEquipmentKey  field holds the key of equipment to which 
	/// this record is applicable.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionTypeFEQBase 
		: 
			Welririx.Core.Business.Component, 
			IInspectionTypeFEQBase			
	{
		/// <summary>
		/// Constructor. Set the table name, and define default values for the key columns.
		/// </summary>
		public InspectionTypeFEQBase() 
		{
			m_sTableName = "INSPTYPEFEQ";
			KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPEFEQKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor used for serialization, and for creating a component from an XML representation.
		/// </summary>
		/// <param name="info"></param><param name="context"></param>
		public InspectionTypeFEQBase(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
			m_sTableName = "INSPTYPEFEQ";
			KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPEFEQKEY"));
			SetDefaultValues();
		} 
		/// <summary>
		/// Called by Business framework during the check for required fields on Save and Add.
		/// </summary>
		protected override Result CheckAllRequired() 
		{
			Result oResult = Result.Success;
			Result oIndivResult = Result.Success;

			oResult = base.CheckAllRequired();

			if (IsNull("INSPTYPEFEQKEY") && ComponentStatus != Welririx.Core.Business.ComponentProcessStatus.Adding)
            {
            	oResult = oResult.Add(new Result((long)50136002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new object [] {"FleetEquipmentKey", "InspectionTypeFEQ"})));
            }

			if (IsNull("INSPTYPEKEY"))
            {
            	oResult = oResult.Add(new Result((long)50136003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new object [] {"InspectionType", "InspectionTypeFEQ"})));
            }

            return oResult;
		}
		/// <summary>
		/// Overriden method providing data required for client serialization
		/// </summary>
		/// <param name="until"></param>
		/// <param name="info"></param><param name="context"></param>
		public override void GetObjectDataForClient(Type until, SerializationInfo info, StreamingContext context) 
		{
			base.GetObjectDataForClient(until, info, context);
		
			if(until == null || until == typeof(InspectionTypeFEQBase))
			{
			    info.AddValue("Moniker", "Welririx.AssetManagement.InspectionTypeFEQ");
			}
		}
		/// <summary>
		/// Called by Business framework to check if children components are databound.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oIndivResult = new Result();

			oResult = base.CheckChildrenInDatabase();
			if(AssetType != null)
            {
				oIndivResult = ((IComponent)AssetType).CheckInDatabase();
				if(!(oIndivResult.IsSuccess))
				{
					oResult = oResult.Add(new Result(50136000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new object[] { "AssetType" })));
					oResult = oResult.Add(oIndivResult);
				}
				else if (IsDirty("ASSETTYPE") && !((IComponent)AssetType).IsEffective && ((IReadOnlyComponent)AssetType).IsLoaded)
                {
                	oResult = oResult.Add((new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",  new string [] {"AssetType"}))));
				}
                else
					AssetType = AssetType;
			}
			if(FEQCODE != null)
            {
				oIndivResult = ((IComponent)FEQCODE).CheckInDatabase();
				if(!(oIndivResult.IsSuccess))
				{
					oResult = oResult.Add(new Result(50136001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new object[] { "FEQCODE" })));
					oResult = oResult.Add(oIndivResult);
				}
				else if (IsDirty("FEQCODE") && !((IComponent)FEQCODE).IsEffective && ((IReadOnlyComponent)FEQCODE).IsLoaded)
                {
                	oResult = oResult.Add((new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",  new string [] {"FEQCODE"}))));
				}
                else
					FEQCODE = FEQCODE;
			}

			return oResult;
		}

        #region Get/Set Methods
		/// <summary>
		/// Asset type of the inspection.
		/// </summary>
		public virtual IAssetType AssetType 
		{
			set 
			{
				if (CanAutoLoad("ASSETTYPE"))
				    LoadByKey();
				bool bPropertyChanged = false;
				if(value == null && m_InspectionTypeFEQBaseData.ASSETTYPE != NullDefault.IntDefault || value != null && m_InspectionTypeFEQBaseData.ASSETTYPE != ((IAssetTypeBase)value).AssetType)
				{
					m_InspectionTypeFEQBaseData.SetDirty("ASSETTYPE");
					bPropertyChanged = true;
				}
				if(value == null || ((IAssetTypeBase)value).AssetType == 0)				
				{
					RemoveChild("Welririx.AssetManagement.AssetType", "AssetType");
					m_InspectionTypeFEQBaseData.ASSETTYPE = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetType", "AssetType", value );
					m_InspectionTypeFEQBaseData.ASSETTYPE = ((IAssetTypeBase)value).AssetType;
				}
				m_InspectionTypeFEQBaseData.SetNotNull("ASSETTYPE");
				if(bPropertyChanged)
				{
					InternalOnPropertyChanged("ASSETTYPE",m_InspectionTypeFEQBaseData.ASSETTYPE);
				}
			}

			get 
			{
				if(CanAutoLoad("ASSETTYPE"))
					LoadByKey();
                Result oResult = null;
                IComponent oComponent = null;
                if(m_InspectionTypeFEQBaseData.ASSETTYPE == NullDefault.IntDefault)
				{
					m_InspectionTypeFEQBaseData.ASSETTYPE = 1;
					m_InspectionTypeFEQBaseData.SetNotNull("ASSETTYPE");
				}
                oResult = GetChild("Welririx.AssetManagement.AssetType", "AssetType", ref oComponent, true);

	            if(oResult[0].Code == ResultCode.NewInstance)
	            {
				    ((IAssetTypeBase)(IAssetType)oComponent).AssetType = m_InspectionTypeFEQBaseData.ASSETTYPE;                                                    
	            }
				else
				if(oComponent != null)
				{
					m_InspectionTypeFEQBaseData.ASSETTYPE = ((IAssetTypeBase)(IAssetType)oComponent).AssetType;
                    InternalOnPropertyChanged("ASSETTYPE", m_InspectionTypeFEQBaseData.ASSETTYPE);
				}
				return (IAssetType)oComponent;
			}
		}

		/// <summary>
		/// Equipment type Valid Values table.
		/// </summary>
		public virtual Welririx.AssetManagement.Fleet.IFleetEquipmentType FEQCODE 
		{
			set 
			{
				if (CanAutoLoad("FEQCODE"))
				    LoadByKey();
				bool bPropertyChanged = false;
				if(value == null && m_InspectionTypeFEQBaseData.FEQCODE != NullDefault.StringDefault || value != null && m_InspectionTypeFEQBaseData.FEQCODE != ((IComponentCode)value).Code)
				{
					m_InspectionTypeFEQBaseData.SetDirty("FEQCODE");
					bPropertyChanged = true;
				}
				if(value == null || ((IComponentCode)value).Code == "")				
				{
					RemoveChild("Welririx.AssetManagement.Fleet.FleetEquipmentType", "FEQCODE");
					m_InspectionTypeFEQBaseData.FEQCODE = " ";
				}
				else
				{
					SetChild("Welririx.AssetManagement.Fleet.FleetEquipmentType", "FEQCODE", value );
					m_InspectionTypeFEQBaseData.FEQCODE = ((IComponentCode)value).Code;
				}
				m_InspectionTypeFEQBaseData.SetNotNull("FEQCODE");
				if(bPropertyChanged)
				{
					InternalOnPropertyChanged("FEQCODE",m_InspectionTypeFEQBaseData.FEQCODE);
				}
			}

			get 
			{
				if(CanAutoLoad("FEQCODE"))
					LoadByKey();
                Result oResult = null;
                IComponent oComponent = null;
                if(m_InspectionTypeFEQBaseData.FEQCODE == NullDefault.StringDefault)
				{
					m_InspectionTypeFEQBaseData.FEQCODE = " ";
					m_InspectionTypeFEQBaseData.SetNotNull("FEQCODE");
				}
                oResult = GetChild("Welririx.AssetManagement.Fleet.FleetEquipmentType", "FEQCODE", ref oComponent, true);

	            if(oResult[0].Code == ResultCode.NewInstance)
	            {
				    ((IComponentCode)(Welririx.AssetManagement.Fleet.IFleetEquipmentType)oComponent).Code = m_InspectionTypeFEQBaseData.FEQCODE;                                                    
	            }
				else
				if(oComponent != null)
				{
					m_InspectionTypeFEQBaseData.FEQCODE = ((IComponentCode)(Welririx.AssetManagement.Fleet.IFleetEquipmentType)oComponent).Code;
                    InternalOnPropertyChanged("FEQCODE", m_InspectionTypeFEQBaseData.FEQCODE);
				}
				return (Welririx.AssetManagement.Fleet.IFleetEquipmentType)oComponent;
			}
		}

		/// <summary>
		/// Fleet Equipment Key used to link the Fleet Equipment (FEQ) with the Equipment (EQ) technical tables.
		/// </summary>
		public virtual Int32 FleetEquipmentKey 
		{
			set 
			{
				bool bPropertyChanged = false;
				bool bSearchKeyPropertyChanged = false;
				if(m_InspectionTypeFEQBaseData.INSPTYPEFEQKEY != value)
				{
					m_InspectionTypeFEQBaseData.SetDirty("INSPTYPEFEQKEY");
					bSearchKeyPropertyChanged = true;

					IsValid = false;
					IsLoaded = false;
					bPropertyChanged = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))				
				{
					m_InspectionTypeFEQBaseData.SetNull("INSPTYPEFEQKEY");
					m_InspectionTypeFEQBaseData.INSPTYPEFEQKEY = NullDefault.IntDefault;
				}
				else
				{
					m_InspectionTypeFEQBaseData.SetNotNull("INSPTYPEFEQKEY");
					m_InspectionTypeFEQBaseData.INSPTYPEFEQKEY = value;
				}
				if(bPropertyChanged)
				{
					NotifyParent();
				}
				if(bSearchKeyPropertyChanged)
				{
					InternalOnPropertyChanged("INSPTYPEFEQKEY",m_InspectionTypeFEQBaseData.INSPTYPEFEQKEY);
				}
			}

			get 
			{
				return m_InspectionTypeFEQBaseData.INSPTYPEFEQKEY;

			}
		}

		/// <summary>
		/// Inspection Type Key used to link the definition of the inspection type with the equipment on which it is to be performed.
		/// </summary>
		public virtual Int32 InspectionType 
		{
			set 
			{
				if (CanAutoLoad("INSPTYPEKEY"))
				    LoadByKey();
				bool bPropertyChanged = false;
				if(m_InspectionTypeFEQBaseData.INSPTYPEKEY != value)
				{
					m_InspectionTypeFEQBaseData.SetDirty("INSPTYPEKEY");
					bPropertyChanged = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))				
				{
					m_InspectionTypeFEQBaseData.SetNull("INSPTYPEKEY");
					m_InspectionTypeFEQBaseData.INSPTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					m_InspectionTypeFEQBaseData.SetNotNull("INSPTYPEKEY");
					m_InspectionTypeFEQBaseData.INSPTYPEKEY = value;
				}
				if(bPropertyChanged)
				{
					InternalOnPropertyChanged("INSPTYPEKEY",m_InspectionTypeFEQBaseData.INSPTYPEKEY);
				}
			}

			get 
			{
				if(CanAutoLoad("INSPTYPEKEY"))
					LoadByKey();
				return m_InspectionTypeFEQBaseData.INSPTYPEKEY;

			}
		}

		/// <summary>
		/// Required quantity of this inspection type
		/// </summary>
		public virtual Double RequiredQuantity 
		{
			set 
			{
				if (CanAutoLoad("QTYREQD"))
				    LoadByKey();
				bool bPropertyChanged = false;
				if(m_InspectionTypeFEQBaseData.QTYREQD != value)
				{
					m_InspectionTypeFEQBaseData.SetDirty("QTYREQD");
					bPropertyChanged = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))				
				{
					m_InspectionTypeFEQBaseData.SetNull("QTYREQD");
					m_InspectionTypeFEQBaseData.QTYREQD = NullDefault.DoubleDefault;
				}
				else
				{
					m_InspectionTypeFEQBaseData.SetNotNull("QTYREQD");
					m_InspectionTypeFEQBaseData.QTYREQD = value;
				}
				if(bPropertyChanged)
				{
					InternalOnPropertyChanged("QTYREQD",m_InspectionTypeFEQBaseData.QTYREQD);
				}
			}

			get 
			{
				if(CanAutoLoad("QTYREQD"))
					LoadByKey();
				return m_InspectionTypeFEQBaseData.QTYREQD;

			}
		}

		/// <summary>
		/// Source used to determine how the inspection was scheduled.
		/// </summary>
		public virtual Welririx.AssetManagement.AssetInspectionSource Source 
		{
			set 
			{
				bool bPropertyChanged = false;
				if (CanAutoLoad("INSPECTIONSRC"))
				    LoadByKey();
				if(m_InspectionTypeFEQBaseData.INSPECTIONSRC != ((char)value).ToString())
				{
					m_InspectionTypeFEQBaseData.SetDirty("INSPECTIONSRC");
					bPropertyChanged = true;
				}
				if(value == AssetInspectionSource.NullValue)				
				{
					m_InspectionTypeFEQBaseData.SetNull("INSPECTIONSRC");
					m_InspectionTypeFEQBaseData.INSPECTIONSRC = NullDefault.StringDefault;
				}
				else
				{
					m_InspectionTypeFEQBaseData.SetNotNull("INSPECTIONSRC");
					m_InspectionTypeFEQBaseData.INSPECTIONSRC = ((char)value).ToString();
				}
				if(bPropertyChanged)
				{
					InternalOnPropertyChanged("INSPECTIONSRC",m_InspectionTypeFEQBaseData.INSPECTIONSRC);
				}
			}

			get 
			{
				if(CanAutoLoad("INSPECTIONSRC"))
					LoadByKey();
				string raw = m_InspectionTypeFEQBaseData.INSPECTIONSRC;
				if (raw.Length == 0)
				{
					return AssetInspectionSource.NullValue;
				}
				else
				{
					return (AssetInspectionSource)raw[0];
				}
			}
		}

		/// <summary>
		/// Standard measured inspection quantity.
		/// </summary>
		public virtual Double StandardUsage 
		{
			set 
			{
				if (CanAutoLoad("STDUSG"))
				    LoadByKey();
				bool bPropertyChanged = false;
				if(m_InspectionTypeFEQBaseData.STDUSG != value)
				{
					m_InspectionTypeFEQBaseData.SetDirty("STDUSG");
					bPropertyChanged = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))				
				{
					m_InspectionTypeFEQBaseData.SetNull("STDUSG");
					m_InspectionTypeFEQBaseData.STDUSG = NullDefault.DoubleDefault;
				}
				else
				{
					m_InspectionTypeFEQBaseData.SetNotNull("STDUSG");
					m_InspectionTypeFEQBaseData.STDUSG = value;
				}
				if(bPropertyChanged)
				{
					InternalOnPropertyChanged("STDUSG",m_InspectionTypeFEQBaseData.STDUSG);
				}
			}

			get 
			{
				if(CanAutoLoad("STDUSG"))
					LoadByKey();
				return m_InspectionTypeFEQBaseData.STDUSG;

			}
		}
		#endregion

		#region Get data values
		/// <summary>
		/// Provides access to the value for a column declared in the DB for this component.
		/// </summary>
		public override object GetDataValue(string name) 
		{
			object value = null;
			switch(name.ToUpper()) 
			{
		        case "ADDBY":
	                if (CanAutoLoad(name))
	                    LoadByKey();
				    value = m_InspectionTypeFEQBaseData.ADDBY;
				    break;
		        case "ADDDTTM":
	                if (CanAutoLoad(name))
	                    LoadByKey();
				    value = m_InspectionTypeFEQBaseData.ADDDTTM;
				    break;
		        case "ASSETTYPE":
	                if (CanAutoLoad(name))
	                    LoadByKey();
				    value = m_InspectionTypeFEQBaseData.ASSETTYPE;
				    break;
		        case "FEQCODE":
	                if (CanAutoLoad(name))
	                    LoadByKey();
				    value = m_InspectionTypeFEQBaseData.FEQCODE;
				    break;
		        case "INSPECTIONSRC":
	                if (CanAutoLoad(name))
	                    LoadByKey();
				    value = m_InspectionTypeFEQBaseData.INSPECTIONSRC;
				    break;
		        case "INSPTYPEFEQKEY":
				    value = m_InspectionTypeFEQBaseData.INSPTYPEFEQKEY;
				    break;
		        case "INSPTYPEKEY":
	                if (CanAutoLoad(name))
	                    LoadByKey();
				    value = m_InspectionTypeFEQBaseData.INSPTYPEKEY;
				    break;
		        case "MODBY":
	                if (CanAutoLoad(name))
	                    LoadByKey();
				    value = m_InspectionTypeFEQBaseData.MODBY;
				    break;
		        case "MODDTTM":
	                if (CanAutoLoad(name))
	                    LoadByKey();
				    value = m_InspectionTypeFEQBaseData.MODDTTM;
				    break;
		        case "QTYREQD":
	                if (CanAutoLoad(name))
	                    LoadByKey();
				    value = m_InspectionTypeFEQBaseData.QTYREQD;
				    break;
		        case "STDUSG":
	                if (CanAutoLoad(name))
	                    LoadByKey();
				    value = m_InspectionTypeFEQBaseData.STDUSG;
				    break;
		    default:
			    value = base.GetDataValue(name);
			    break;
			}
			return value;
		}
		#endregion

		#region Data members
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class InspectionTypeFEQBaseData : ComponentData<InspectionTypeFEQBase.InspectionTypeFEQBaseData>
		{
			/// <summary>
			/// Audit column which stores the user identification (IDEN_USER_CODE) of the person that added the record
			/// </summary>
			public string ADDBY;
			/// <summary>
			/// Audit column which stores date and time that record is added.
			/// </summary>
			public DateTime ADDDTTM;
			/// <summary>
			/// Asset type of the inspection.
			/// </summary>
			public Int32 ASSETTYPE;
			/// <summary>
			/// Equipment type Valid Values table.
			/// </summary>
			public string FEQCODE;
			/// <summary>
			/// Source used to determine how the inspection was scheduled.
			/// </summary>
			public string INSPECTIONSRC;
			/// <summary>
			/// Fleet Equipment Key used to link the Fleet Equipment (FEQ) with the Equipment (EQ) technical tables.
			/// </summary>
			public Int32 INSPTYPEFEQKEY;
			/// <summary>
			/// Inspection Type Key used to link the definition of the inspection type with the equipment on which it is to be performed.
			/// </summary>
			public Int32 INSPTYPEKEY;
			/// <summary>
			/// Audit column which stores the user identification (IDEN_USER_CODE) of the person that modified the record
			/// </summary>
			public string MODBY;
			/// <summary>
			/// Audit column which stores date and time that record is last modified.
			/// </summary>
			public DateTime MODDTTM;
			/// <summary>
			/// Required quantity of this inspection type
			/// </summary>
			public Double QTYREQD;
			/// <summary>
			/// Standard measured inspection quantity.
			/// </summary>
			public Double STDUSG;
    		/// <summary>
    		/// Constructor
    		/// </summary>
			public InspectionTypeFEQBaseData() : base(11)
    		{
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
                    case "ASSETTYPE":
                        index = 2;
                        break;
                    case "FEQCODE":
                        index = 3;
                        break;
                    case "INSPECTIONSRC":
                        index = 4;
                        break;
                    case "INSPTYPEFEQKEY":
                        index = 5;
                        break;
                    case "INSPTYPEKEY":
                        index = 6;
                        break;
                    case "MODBY":
                        index = 7;
                        break;
                    case "MODDTTM":
                        index = 8;
                        break;
                    case "QTYREQD":
                        index = 9;
                        break;
                    case "STDUSG":
                        index = 10;
                        break;
                }
                return index;
            }            
            protected override void Copy(InspectionTypeFEQBase.InspectionTypeFEQBaseData from, InspectionTypeFEQBase.InspectionTypeFEQBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ASSETTYPE = from.ASSETTYPE;
                to.FEQCODE = from.FEQCODE;
                to.INSPECTIONSRC = from.INSPECTIONSRC;
                to.INSPTYPEFEQKEY = from.INSPTYPEFEQKEY;
                to.INSPTYPEKEY = from.INSPTYPEKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.QTYREQD = from.QTYREQD;
                to.STDUSG = from.STDUSG;
            }
		}
        /// <summary>
        /// Internal data containment. Do not use directly. Use property get/set methods to access member variables.
        /// </summary>
		private InspectionTypeFEQBase.InspectionTypeFEQBaseData m_InspectionTypeFEQBaseData = new InspectionTypeFEQBase.InspectionTypeFEQBaseData();
		#endregion Data Members

		#region Foreign Key Relationships
		/// <summary>
		/// Method called by the parent class to get the FK relationships unique to this class
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships) 
		{
			Result oResult = Result.Success;

					if(!oFKRelationships.ContainsKey("FK_INSPTYPEFEQ_COMPTYPE1"))
					{
						CRelation rel = new CRelation();
						rel.Name = "FK_INSPTYPEFEQ_COMPTYPE";
						rel.FromProdFamAndTable = "AssetManagement.INSPTYPEFEQ";
						rel.FromKey = "ASSETTYPE";
						rel.ToProdFamAndTable = "AssetManagement.COMPTYPE";
						rel.ToKey = "COMPTYPE";
						rel.CommonID = "InspectionTypeFEQ";
						oFKRelationships.Add("FK_INSPTYPEFEQ_COMPTYPE1", rel);
					}

					if(!oFKRelationships.ContainsKey("FK_INSPTYPEFEQ_FEQCODE1"))
					{
						CRelation rel = new CRelation();
						rel.Name = "FK_INSPTYPEFEQ_FEQCODE";
						rel.FromProdFamAndTable = "AssetManagement.INSPTYPEFEQ";
						rel.FromKey = "FEQCODE";
						rel.ToProdFamAndTable = "AssetManagement.Fleet.FLEETEQUIPMENTTYPE";
						rel.ToKey = "CODE";
						rel.CommonID = "InspectionTypeFEQ";
						oFKRelationships.Add("FK_INSPTYPEFEQ_FEQCODE1", rel);
					}

			return oResult;
		}
		#endregion



		#region Schema Definition
		/// <summary>
		/// Method called by the parent class to construct a schema table which encapsulates the DB table for this class
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

            if (m_SchemaTable == null)
            {
				lock (m_SchemaTableSync)
				{
            		if (m_SchemaTable == null)
				    {
							oTable = new SchemaTable();
							oTable.Name = "INSPTYPEFEQ";
							oTable.Owner = "AssetManagement";
							oTable.CommonID = "InspectionTypeFEQ";
							oTable.ProductFamily = "AssetManagement";
							oTable.HasNullRec = true;
							oTable.Moniker = "Welririx.AssetManagement.InspectionTypeFEQ";
							oTable.TableType = TableType.Table;

		        			SchemaColumn col0;
							col0 = new SchemaColumn();
							col0.Name = "ADDBY";
							col0.CommonID = "AddedBy";
							col0.DataType = "V";
							col0.ParentObject = oTable;
							col0.Length = 30;
							col0.UseSearchOrder = 0;
							col0.ShowSearchOrder = 0;
							col0.DefaultValue = "";
							col0.HasCheckConstraint = false;
							oTable.Columns.Add("ADDBY", col0);

		        			SchemaColumn col1;
							col1 = new SchemaColumn();
							col1.Name = "ADDDTTM";
							col1.CommonID = "AddedDateTime";
							col1.DataType = "T";
							col1.ParentObject = oTable;
							col1.Length = 0;
							col1.UseSearchOrder = 0;
							col1.ShowSearchOrder = 0;
							col1.DefaultValue = "GETDATE()";
							col1.HasCheckConstraint = false;
							oTable.Columns.Add("ADDDTTM", col1);

		        			SchemaColumn col2;
							col2 = new SchemaColumn();
							col2.Name = "ASSETTYPE";
							col2.CommonID = "AssetType";
							col2.DataType = "I";
							col2.ParentObject = oTable;
							col2.Length = 0;
							col2.UseSearchOrder = 0;
							col2.ShowSearchOrder = 0;
							col2.DefaultValue = "1";
							col2.HasCheckConstraint = false;
							col2.FKey = "AssetManagement.COMPTYPE";
							col2.FKeyAsCommonID = "AssetManagement.AssetType";
							col2.FKeyColName = "COMPTYPE";
							oTable.Columns.Add("ASSETTYPE", col2);

		        			SchemaColumn col3;
							col3 = new SchemaColumn();
							col3.Name = "FEQCODE";
							col3.CommonID = "FEQCODE";
							col3.DataType = "V";
							col3.ParentObject = oTable;
							col3.Length = 10;
							col3.UseSearchOrder = 0;
							col3.ShowSearchOrder = 0;
							col3.DefaultValue = " ";
							col3.HasCheckConstraint = false;
							col3.FKey = "AssetManagement.Fleet.FLEETEQUIPMENTTYPE";
							col3.FKeyAsCommonID = "AssetManagement.Fleet.FleetEquipmentType";
							col3.FKeyColName = "CODE";
							oTable.Columns.Add("FEQCODE", col3);

		        			SchemaColumn col4;
							col4 = new SchemaColumn();
							col4.Name = "INSPTYPEFEQKEY";
							col4.CommonID = "FleetEquipmentKey";
							col4.DataType = "I";
							col4.ParentObject = oTable;
							col4.Length = 0;
							col4.UseSearchOrder = 0;
							col4.ShowSearchOrder = 0;
							col4.DefaultValue = "";
							col4.HasCheckConstraint = false;
							col4.Key = "PRIMARY";
							col4.RefTable = "ZEQ_INSPTYPEFEQ";
							oTable.PrimaryKeyColl.Add("INSPTYPEFEQKEY");
							oTable.Columns.Add("INSPTYPEFEQKEY", col4);

		        			SchemaColumn col5;
							col5 = new SchemaColumn();
							col5.Name = "INSPTYPEKEY";
							col5.CommonID = "InspectionType";
							col5.DataType = "I";
							col5.ParentObject = oTable;
							col5.Length = 0;
							col5.UseSearchOrder = 0;
							col5.ShowSearchOrder = 0;
							col5.DefaultValue = "";
							col5.HasCheckConstraint = false;
							oTable.Columns.Add("INSPTYPEKEY", col5);

		        			SchemaColumn col6;
							col6 = new SchemaColumn();
							col6.Name = "MODBY";
							col6.CommonID = "LastModifiedBy";
							col6.DataType = "V";
							col6.ParentObject = oTable;
							col6.Length = 30;
							col6.UseSearchOrder = 0;
							col6.ShowSearchOrder = 0;
							col6.DefaultValue = "";
							col6.HasCheckConstraint = false;
							oTable.Columns.Add("MODBY", col6);

		        			SchemaColumn col7;
							col7 = new SchemaColumn();
							col7.Name = "MODDTTM";
							col7.CommonID = "LastModifiedDateTime";
							col7.DataType = "T";
							col7.ParentObject = oTable;
							col7.Length = 0;
							col7.UseSearchOrder = 0;
							col7.ShowSearchOrder = 0;
							col7.DefaultValue = "";
							col7.HasCheckConstraint = false;
							oTable.Columns.Add("MODDTTM", col7);

		        			SchemaColumn col8;
							col8 = new SchemaColumn();
							col8.Name = "QTYREQD";
							col8.CommonID = "RequiredQuantity";
							col8.DataType = "F";
							col8.ParentObject = oTable;
							col8.Length = 0;
							col8.UseSearchOrder = 0;
							col8.ShowSearchOrder = 0;
							col8.DefaultValue = "";
							col8.HasCheckConstraint = false;
							oTable.Columns.Add("QTYREQD", col8);

		        			SchemaColumn col9;
							col9 = new SchemaColumn();
							col9.Name = "INSPECTIONSRC";
							col9.CommonID = "Source";
							col9.DataType = "V";
							col9.ParentObject = oTable;
							col9.Length = 1;
							col9.UseSearchOrder = 0;
							col9.ShowSearchOrder = 0;
							col9.DefaultValue = "S";
							col9.HasCheckConstraint = true;
							oTable.Columns.Add("INSPECTIONSRC", col9);

		        			SchemaColumn col10;
							col10 = new SchemaColumn();
							col10.Name = "STDUSG";
							col10.CommonID = "StandardUsage";
							col10.DataType = "F";
							col10.ParentObject = oTable;
							col10.Length = 0;
							col10.UseSearchOrder = 0;
							col10.ShowSearchOrder = 0;
							col10.DefaultValue = "";
							col10.HasCheckConstraint = false;
							oTable.Columns.Add("STDUSG", col10);

				            m_SchemaTable = (oTable);
				    }
				}
            }
            oTable = m_SchemaTable;
            return oResult;    
		}

		/// <summary>
		/// Reads the Table name of the child collection schemas.
		/// </summary>
		/// <param name="sFKCommonID">CommonID in Primary key - Foreign key relationship</param>
		/// <returns>Child table name, if not found in relationships, Null is returned</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable) 
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);

			if (oResult.IsSuccess) 
				oResult = this.AppendParentClassColumnsToSchema(ref oTable);
			return oResult;
		}
		#endregion Schema Definition    

		#region Set Data Values
		/// <summary>
		/// Sets the database related value by column name.
		/// </summary>
		public override Result SetDataValue(string name, object value) 
		{
			Result result = Result.Success;
			switch(name.ToUpper()) 
			{
		        case "ADDBY":
	                if (CanAutoLoad(name))
	                    LoadByKey();
				    if(value is System.String)
				    {
					    if((System.String)value != m_InspectionTypeFEQBaseData.ADDBY)
					    {
						    m_InspectionTypeFEQBaseData.SetDirty("ADDBY");
						    m_InspectionTypeFEQBaseData.ADDBY = (System.String)value;
							InternalOnPropertyChanged("ADDBY",m_InspectionTypeFEQBaseData.ADDBY);
					    }
					    if(Welririx.Core.Business.Component.IsEmptyValue(value))				
					    {
						    m_InspectionTypeFEQBaseData.SetNull("ADDBY");
					    }
					    else
					    {
						    m_InspectionTypeFEQBaseData.SetNotNull("ADDBY");
					    }
				    }
				    else
				    {
					    result = new Result((long)50110011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object [] {name, "System.String", System.Convert.ToString(value)}));
				    }
				    break;
		        case "ADDDTTM":
	                if (CanAutoLoad(name))
	                    LoadByKey();
				    if(value is System.DateTime)
				    {
					    if((System.DateTime)value != m_InspectionTypeFEQBaseData.ADDDTTM)
					    {
						    m_InspectionTypeFEQBaseData.SetDirty("ADDDTTM");
						    m_InspectionTypeFEQBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM",m_InspectionTypeFEQBaseData.ADDDTTM);
					    }
					    if(Welririx.Core.Business.Component.IsEmptyValue(value))				
					    {
						    m_InspectionTypeFEQBaseData.SetNull("ADDDTTM");
					    }
					    else
					    {
						    m_InspectionTypeFEQBaseData.SetNotNull("ADDDTTM");
					    }
				    }
				    else
				    {
					    result = new Result((long)50110011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object [] {name, "System.DateTime", System.Convert.ToString(value)}));
				    }
				    break;
		        case "ASSETTYPE":
	                if (CanAutoLoad(name))
	                    LoadByKey();
				    if(value is System.Int32)
				    {
					    if((System.Int32)value != m_InspectionTypeFEQBaseData.ASSETTYPE)
					    {
						    m_InspectionTypeFEQBaseData.SetDirty("ASSETTYPE");
						    m_InspectionTypeFEQBaseData.ASSETTYPE = (System.Int32)value;
							InternalOnPropertyChanged("ASSETTYPE",m_InspectionTypeFEQBaseData.ASSETTYPE);
					    }
					    if(Welririx.Core.Business.Component.IsEmptyValue(value))				
					    {
						    m_InspectionTypeFEQBaseData.SetNull("ASSETTYPE");
					    }
					    else
					    {
						    m_InspectionTypeFEQBaseData.SetNotNull("ASSETTYPE");
					    }
				    }
				    else
				    {
					    result = new Result((long)50110011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object [] {name, "System.Int32", System.Convert.ToString(value)}));
				    }
				    break;
		        case "FEQCODE":
	                if (CanAutoLoad(name))
	                    LoadByKey();
				    if(value is System.String)
				    {
					    if((System.String)value != m_InspectionTypeFEQBaseData.FEQCODE)
					    {
						    m_InspectionTypeFEQBaseData.SetDirty("FEQCODE");
						    m_InspectionTypeFEQBaseData.FEQCODE = (System.String)value;
							InternalOnPropertyChanged("FEQCODE",m_InspectionTypeFEQBaseData.FEQCODE);
					    }
					    if(Welririx.Core.Business.Component.IsEmptyValue(value))				
					    {
						    m_InspectionTypeFEQBaseData.SetNull("FEQCODE");
					    }
					    else
					    {
						    m_InspectionTypeFEQBaseData.SetNotNull("FEQCODE");
					    }
				    }
				    else
				    {
					    result = new Result((long)50110011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object [] {name, "System.String", System.Convert.ToString(value)}));
				    }
				    break;
		        case "INSPECTIONSRC":
	                if (CanAutoLoad(name))
	                    LoadByKey();
                    if (value is AssetInspectionSource)
						SetProperty("Source", value);
                    else
					if(value is System.String)
					{
					    if((System.String)value != m_InspectionTypeFEQBaseData.INSPECTIONSRC)
					    {
						    m_InspectionTypeFEQBaseData.SetDirty("INSPECTIONSRC");
						    m_InspectionTypeFEQBaseData.INSPECTIONSRC = (System.String)value;
							InternalOnPropertyChanged("INSPECTIONSRC",m_InspectionTypeFEQBaseData.INSPECTIONSRC);
					    }
					    if(Welririx.Core.Business.Component.IsEmptyValue(value))				
					    {
						    m_InspectionTypeFEQBaseData.SetNull("INSPECTIONSRC");
					    }
					    else
					    {
						    m_InspectionTypeFEQBaseData.SetNotNull("INSPECTIONSRC");
					    }
					}
					else
					{
					    result = new Result((long)50110011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object [] {name, "System.String", System.Convert.ToString(value)}));
					}
				    break;
		        case "INSPTYPEFEQKEY":
				    if(value is System.Int32)
				    {
					    if((System.Int32)value != m_InspectionTypeFEQBaseData.INSPTYPEFEQKEY)
					    {
						    m_InspectionTypeFEQBaseData.SetDirty("INSPTYPEFEQKEY");
						    IsValid = false;
						    IsLoaded = false;
						    m_InspectionTypeFEQBaseData.INSPTYPEFEQKEY = (System.Int32)value;
						    NotifyParent();
							InternalOnPropertyChanged("INSPTYPEFEQKEY",m_InspectionTypeFEQBaseData.INSPTYPEFEQKEY);
					    }
					    if(Welririx.Core.Business.Component.IsEmptyValue(value))				
					    {
						    m_InspectionTypeFEQBaseData.SetNull("INSPTYPEFEQKEY");
					    }
					    else
					    {
						    m_InspectionTypeFEQBaseData.SetNotNull("INSPTYPEFEQKEY");
					    }
				    }
				    else
				    {
					    result = new Result((long)50110011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object [] {name, "System.Int32", System.Convert.ToString(value)}));
				    }
				    break;
		        case "INSPTYPEKEY":
	                if (CanAutoLoad(name))
	                    LoadByKey();
				    if(value is System.Int32)
				    {
					    if((System.Int32)value != m_InspectionTypeFEQBaseData.INSPTYPEKEY)
					    {
						    m_InspectionTypeFEQBaseData.SetDirty("INSPTYPEKEY");
						    m_InspectionTypeFEQBaseData.INSPTYPEKEY = (System.Int32)value;
							InternalOnPropertyChanged("INSPTYPEKEY",m_InspectionTypeFEQBaseData.INSPTYPEKEY);
					    }
					    if(Welririx.Core.Business.Component.IsEmptyValue(value))				
					    {
						    m_InspectionTypeFEQBaseData.SetNull("INSPTYPEKEY");
					    }
					    else
					    {
						    m_InspectionTypeFEQBaseData.SetNotNull("INSPTYPEKEY");
					    }
				    }
				    else
				    {
					    result = new Result((long)50110011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object [] {name, "System.Int32", System.Convert.ToString(value)}));
				    }
				    break;
		        case "MODBY":
	                if (CanAutoLoad(name))
	                    LoadByKey();
				    if(value is System.String)
				    {
					    if((System.String)value != m_InspectionTypeFEQBaseData.MODBY)
					    {
						    m_InspectionTypeFEQBaseData.SetDirty("MODBY");
						    m_InspectionTypeFEQBaseData.MODBY = (System.String)value;
							InternalOnPropertyChanged("MODBY",m_InspectionTypeFEQBaseData.MODBY);
					    }
					    if(Welririx.Core.Business.Component.IsEmptyValue(value))				
					    {
						    m_InspectionTypeFEQBaseData.SetNull("MODBY");
					    }
					    else
					    {
						    m_InspectionTypeFEQBaseData.SetNotNull("MODBY");
					    }
				    }
				    else
				    {
					    result = new Result((long)50110011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object [] {name, "System.String", System.Convert.ToString(value)}));
				    }
				    break;
		        case "MODDTTM":
	                if (CanAutoLoad(name))
	                    LoadByKey();
				    if(value is System.DateTime)
				    {
					    if((System.DateTime)value != m_InspectionTypeFEQBaseData.MODDTTM)
					    {
						    m_InspectionTypeFEQBaseData.SetDirty("MODDTTM");
						    m_InspectionTypeFEQBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM",m_InspectionTypeFEQBaseData.MODDTTM);
					    }
					    if(Welririx.Core.Business.Component.IsEmptyValue(value))				
					    {
						    m_InspectionTypeFEQBaseData.SetNull("MODDTTM");
					    }
					    else
					    {
						    m_InspectionTypeFEQBaseData.SetNotNull("MODDTTM");
					    }
				    }
				    else
				    {
					    result = new Result((long)50110011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object [] {name, "System.DateTime", System.Convert.ToString(value)}));
				    }
				    break;
		        case "QTYREQD":
	                if (CanAutoLoad(name))
	                    LoadByKey();
				    if(value is System.Double)
				    {
					    if((System.Double)value != m_InspectionTypeFEQBaseData.QTYREQD)
					    {
						    m_InspectionTypeFEQBaseData.SetDirty("QTYREQD");
						    m_InspectionTypeFEQBaseData.QTYREQD = (System.Double)value;
							InternalOnPropertyChanged("QTYREQD",m_InspectionTypeFEQBaseData.QTYREQD);
					    }
					    if(Welririx.Core.Business.Component.IsEmptyValue(value))				
					    {
						    m_InspectionTypeFEQBaseData.SetNull("QTYREQD");
					    }
					    else
					    {
						    m_InspectionTypeFEQBaseData.SetNotNull("QTYREQD");
					    }
				    }
				    else
				    {
					    result = new Result((long)50110011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object [] {name, "System.Double", System.Convert.ToString(value)}));
				    }
				    break;
		        case "STDUSG":
	                if (CanAutoLoad(name))
	                    LoadByKey();
				    if(value is System.Double)
				    {
					    if((System.Double)value != m_InspectionTypeFEQBaseData.STDUSG)
					    {
						    m_InspectionTypeFEQBaseData.SetDirty("STDUSG");
						    m_InspectionTypeFEQBaseData.STDUSG = (System.Double)value;
							InternalOnPropertyChanged("STDUSG",m_InspectionTypeFEQBaseData.STDUSG);
					    }
					    if(Welririx.Core.Business.Component.IsEmptyValue(value))				
					    {
						    m_InspectionTypeFEQBaseData.SetNull("STDUSG");
					    }
					    else
					    {
						    m_InspectionTypeFEQBaseData.SetNotNull("STDUSG");
					    }
				    }
				    else
				    {
					    result = new Result((long)50110011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new object [] {name, "System.Double", System.Convert.ToString(value)}));
				    }
				    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
			}
			return result;
		}
		#endregion
		#region SystemLicense
		/// <summary>
		/// Overridden method mataining list of modules to which this component belongs
		/// </summary>
		public override string SystemLicense 
		{
			get 
			{
			    return "Asset Management";
			}
		}
		#endregion System License

		#region Underlying Data Store
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore 
		{
			get 
			{
				return m_InspectionTypeFEQBaseData;
			}
		}
		#endregion

		#region Set/Get Defaults

		/// <summary>
		/// Methods to set and load component member default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			m_InspectionTypeFEQBaseData.ADDBY = NullDefault.StringDefault;
			m_InspectionTypeFEQBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			m_InspectionTypeFEQBaseData.ASSETTYPE = NullDefault.IntDefault;
			m_InspectionTypeFEQBaseData.FEQCODE = NullDefault.StringDefault;
			m_InspectionTypeFEQBaseData.INSPECTIONSRC = "S";
			m_InspectionTypeFEQBaseData.INSPTYPEFEQKEY = NullDefault.IntDefault;
			m_InspectionTypeFEQBaseData.INSPTYPEKEY = NullDefault.IntDefault;
			m_InspectionTypeFEQBaseData.MODBY = NullDefault.StringDefault;
			m_InspectionTypeFEQBaseData.MODDTTM = NullDefault.DateTimeDefault;
			m_InspectionTypeFEQBaseData.QTYREQD = NullDefault.DoubleDefault;
			m_InspectionTypeFEQBaseData.STDUSG = NullDefault.DoubleDefault;


           	base.SetDefaultValues();
		}

		#endregion
	}
}
