using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Logging;
using Welririx.Core.ManagedQueries;
using Welririx.Core.ResourceMessages;
using Welririx.Core.SessionManagement;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// An entity used in a many-to-many relationship table between
	/// the vechicle type and inspection type tables.
	///
	/// You cannot instantiate or update a component based on this component class.
	/// Instead you should use one of the derived classes.
	/// This is the base functionality for the InspectionTypeVehicleUsage component.
	/// <remarks>
	/// This class is generated. You should not edit this file.
	/// You can modify the InspectionTypeVehicleUsage component by changing the component XML file.
	/// To update with your changes, you have to regenerate the component class files.
	/// </remarks>
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionTypeVehicleUsageBase : Welririx.Core.Business.Component, Welririx.AssetManagement.IInspectionTypeVehicleUsageBase
	{

		/// <summary>
		/// The ISchemaTable that describes this component.
		/// </summary>
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;
		
		/// <summary>
		/// The data associated with the component.
		/// </summary>
		private InspectionTypeVehicleUsageBaseData _inspectionTypeVehicleUsageBaseData = new InspectionTypeVehicleUsageBaseData();

		/// <summary>
		/// Constructor for component InspectionTypeVehicleUsage
		/// </summary>
		public InspectionTypeVehicleUsageBase()
		{
			m_sTableName = "INSPTYPEVEHICLE";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "INSPTYPEVEHKEY"));
			
			SetDefaultValues();
		}

		/// <summary>
		/// Protected serialization constructor for component InspectionTypeVehicleUsage.
		/// This is used during serialization and will be only be implemented for a serializable component.
		/// </summary>
		/// <param name="info">The information used for serialization.</param>
		/// <param name="context">The context of the serialization.</param>
		public InspectionTypeVehicleUsageBase( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
			m_sTableName = "INSPTYPEVEHICLE";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "INSPTYPEVEHKEY"));
			
			SetDefaultValues();
		}

		/// <summary>
		/// The Asset type.
		/// </summary>
		public virtual IAssetType AssetType
		{
			get
			{
				if (CanAutoLoad("ASSETTYPE")) LoadByKey();
			  
			       Result oAssetTypeRes = null;
			       IComponent oAssetType = null;

			       if (this._inspectionTypeVehicleUsageBaseData.ASSETTYPE == NullDefault.IntDefault)
			       {
			               this._inspectionTypeVehicleUsageBaseData.ASSETTYPE = 1;
			               this._inspectionTypeVehicleUsageBaseData.SetNotNull("ASSETTYPE");
			       }

			       oAssetTypeRes = GetChild("Welririx.AssetManagement.AssetType", "AssetType", ref oAssetType, true);

				if (oAssetTypeRes[0].Code == ResultCode.NewInstance)
				{
					((IAssetTypeBase)(IAssetType)oAssetType).AssetType = this._inspectionTypeVehicleUsageBaseData.ASSETTYPE;
				}
				else if (oAssetType != null)
				{
					this._inspectionTypeVehicleUsageBaseData.ASSETTYPE = ((IAssetTypeBase)(IAssetType)oAssetType).AssetType;
					this.InternalOnPropertyChanged("ASSETTYPE", this._inspectionTypeVehicleUsageBaseData.ASSETTYPE);
				}
				return (IAssetType)oAssetType;
			}

			set
			{
				if (CanAutoLoad("ASSETTYPE")) LoadByKey();

				bool shouldNotifyIfChanged = false;
				if ((value == null && this._inspectionTypeVehicleUsageBaseData.ASSETTYPE != NullDefault.IntDefault)
						|| (value != null && this._inspectionTypeVehicleUsageBaseData.ASSETTYPE != ((IAssetTypeBase)value).AssetType))
				{
					this._inspectionTypeVehicleUsageBaseData.SetDirty("ASSETTYPE");
					shouldNotifyIfChanged = true;
				}
				
				if (value == null || ((IAssetTypeBase)value).AssetType == (int)0)
				{
					RemoveChild("Welririx.AssetManagement.AssetType", "AssetType");
					this._inspectionTypeVehicleUsageBaseData.ASSETTYPE = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetType", "AssetType", (IComponent)value);
					this._inspectionTypeVehicleUsageBaseData.ASSETTYPE = ((IAssetTypeBase)value).AssetType;
				}
				this._inspectionTypeVehicleUsageBaseData.SetNotNull("ASSETTYPE");
				if (shouldNotifyIfChanged)
				{
					this.InternalOnPropertyChanged("ASSETTYPE", this._inspectionTypeVehicleUsageBaseData.ASSETTYPE);
				}
			}
		}

		/// <summary>
		/// The InspectionKey identifier, part of the Primary key.
		/// </summary>
		public virtual int InspectionType
		{
			get
			{
				if (CanAutoLoad("INSPTYPEKEY")) LoadByKey();
			
				return _inspectionTypeVehicleUsageBaseData.INSPTYPEKEY;
			}
			set
			{
				if (CanAutoLoad("INSPTYPEKEY")) LoadByKey();
				
				bool shouldNotifyIfChanged = false;
				if (this._inspectionTypeVehicleUsageBaseData.INSPTYPEKEY != value)
				{
					this._inspectionTypeVehicleUsageBaseData.SetDirty("INSPTYPEKEY");
					shouldNotifyIfChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					this._inspectionTypeVehicleUsageBaseData.SetNull("INSPTYPEKEY");
					this._inspectionTypeVehicleUsageBaseData.INSPTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					this._inspectionTypeVehicleUsageBaseData.SetNotNull("INSPTYPEKEY");
					this._inspectionTypeVehicleUsageBaseData.INSPTYPEKEY = value;
				}
				if (shouldNotifyIfChanged)
				{
					this.InternalOnPropertyChanged("INSPTYPEKEY", this._inspectionTypeVehicleUsageBaseData.INSPTYPEKEY);
				}
			}
		}

		/// <summary>
		/// How many of the vehicle the inspection requires. 
		/// </summary>
		public virtual double RequiredQuantity
		{
			get
			{
				if (CanAutoLoad("QTYREQD")) LoadByKey();
				return this._inspectionTypeVehicleUsageBaseData.QTYREQD;
			}
			set
			{
				if (CanAutoLoad("QTYREQD")) LoadByKey();
				bool shouldNotifyIfChanged = false;
				if (this._inspectionTypeVehicleUsageBaseData.QTYREQD != value)
				{
					this._inspectionTypeVehicleUsageBaseData.SetDirty("QTYREQD");
					shouldNotifyIfChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					this._inspectionTypeVehicleUsageBaseData.SetNull("QTYREQD");
					this._inspectionTypeVehicleUsageBaseData.QTYREQD = NullDefault.DoubleDefault;
				}
				else
				{
					this._inspectionTypeVehicleUsageBaseData.SetNotNull("QTYREQD");
					this._inspectionTypeVehicleUsageBaseData.QTYREQD = value;
				}
				if (shouldNotifyIfChanged)
				{
					this.InternalOnPropertyChanged("QTYREQD", this._inspectionTypeVehicleUsageBaseData.QTYREQD);
				}
			}
		}

		/// <summary>
		/// Whether to take the usage from the asset service or a field.
		/// </summary>
		public virtual Welririx.AssetManagement.AssetInspectionSource Source
		{
			get
			{
				if (CanAutoLoad("INSPECTIONSRC")) LoadByKey();
				
				string src = _inspectionTypeVehicleUsageBaseData.INSPECTIONSRC;
				if (src.Length == 0)
				{
					return Welririx.AssetManagement.AssetInspectionSource.NullValue;
				}			
				else
				{
					return (Welririx.AssetManagement.AssetInspectionSource) src[0];
				}					
			}
			set
			{
				bool shouldNotifyIfChanged = false;
				if (CanAutoLoad("INSPECTIONSRC")) LoadByKey();
				
				if (this._inspectionTypeVehicleUsageBaseData.INSPECTIONSRC != ((char)value).ToString())
				{
					this._inspectionTypeVehicleUsageBaseData.SetDirty("INSPECTIONSRC");
					shouldNotifyIfChanged = true;
				}
				
				if (value == Welririx.AssetManagement.AssetInspectionSource.NullValue)
				{
					this._inspectionTypeVehicleUsageBaseData.SetNull("INSPECTIONSRC");
					this._inspectionTypeVehicleUsageBaseData.INSPECTIONSRC = NullDefault.StringDefault;
				}
				else
				{
					this._inspectionTypeVehicleUsageBaseData.SetNotNull("INSPECTIONSRC");
					this._inspectionTypeVehicleUsageBaseData.INSPECTIONSRC = ((char)value).ToString();
				}
				if (shouldNotifyIfChanged)
				{
					this.InternalOnPropertyChanged("INSPECTIONSRC", this._inspectionTypeVehicleUsageBaseData.INSPECTIONSRC);
				}
			}
		}

		/// <summary>
		/// Optional standard usage for a vehicle. This shows at the time of creation of an inspection.
		/// If Standard Usage is given for the vehicle, the standard usage will be updated in the inspection.   
		/// </summary>
		public virtual double StandardUsage
		{
			get
			{
				if (CanAutoLoad("STDUSG")) LoadByKey();
				return this._inspectionTypeVehicleUsageBaseData.STDUSG;
			}
			set
			{
				if (CanAutoLoad("STDUSG")) LoadByKey();
				bool shouldNotifyIfChanged = false;
				if (this._inspectionTypeVehicleUsageBaseData.STDUSG != value)
				{
					this._inspectionTypeVehicleUsageBaseData.SetDirty("STDUSG");
					shouldNotifyIfChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					this._inspectionTypeVehicleUsageBaseData.SetNull("STDUSG");
					this._inspectionTypeVehicleUsageBaseData.STDUSG = NullDefault.DoubleDefault;
				}
				else
				{
					this._inspectionTypeVehicleUsageBaseData.SetNotNull("STDUSG");
					this._inspectionTypeVehicleUsageBaseData.STDUSG = value;
				}
				if (shouldNotifyIfChanged)
				{
					this.InternalOnPropertyChanged("STDUSG", this._inspectionTypeVehicleUsageBaseData.STDUSG);
				}
			}
		}

		/// <summary>
		/// The Vehicle Code
		/// </summary>
		public virtual Welririx.AssetManagement.Fleet.IVehicleType VehicleCode
		{
			get
			{
				if (CanAutoLoad("VEHCODE")) LoadByKey();
			
				Result oVehicleCodeRes = null;
				IComponent oVehicleCode = null;
				
				if (this._inspectionTypeVehicleUsageBaseData.VEHCODE == NullDefault.StringDefault)
				{
					this._inspectionTypeVehicleUsageBaseData.VEHCODE = " ";
					this._inspectionTypeVehicleUsageBaseData.SetNotNull("VEHCODE");
				}

				oVehicleCodeRes = GetChild("Welririx.AssetManagement.Fleet.VehicleType", "VehicleCode", ref oVehicleCode, true);

				if (oVehicleCodeRes[0].Code == ResultCode.NewInstance)
				{
					((IComponentCode)(Welririx.AssetManagement.Fleet.IVehicleType)oVehicleCode).Code = this._inspectionTypeVehicleUsageBaseData.VEHCODE;
				}
				else if (oVehicleCode != null)
				{
					this._inspectionTypeVehicleUsageBaseData.VEHCODE = ((IComponentCode)(Welririx.AssetManagement.Fleet.IVehicleType)oVehicleCode).Code;
					this.InternalOnPropertyChanged("VEHCODE", this._inspectionTypeVehicleUsageBaseData.VEHCODE);
				}
				return (Welririx.AssetManagement.Fleet.IVehicleType)oVehicleCode;
			}
			set
			{
				if (CanAutoLoad("VEHCODE")) LoadByKey();

				bool shouldNotifyIfChanged = false;
				if ((value == null && this._inspectionTypeVehicleUsageBaseData.VEHCODE != NullDefault.StringDefault)
						|| (value != null && this._inspectionTypeVehicleUsageBaseData.VEHCODE != ((IComponentCode)value).Code))
				{
					this._inspectionTypeVehicleUsageBaseData.SetDirty("VEHCODE");
					shouldNotifyIfChanged = true;
				}
				
				if (value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.AssetManagement.Fleet.VehicleType", "VehicleCode");
					this._inspectionTypeVehicleUsageBaseData.VEHCODE = " ";
				}
				else
				{
					SetChild("Welririx.AssetManagement.Fleet.VehicleType", "VehicleCode", (IComponent)value);
					this._inspectionTypeVehicleUsageBaseData.VEHCODE = ((IComponentCode)value).Code;
				}
				this._inspectionTypeVehicleUsageBaseData.SetNotNull("VEHCODE");
				if (shouldNotifyIfChanged)
				{
					this.InternalOnPropertyChanged("VEHCODE", this._inspectionTypeVehicleUsageBaseData.VEHCODE);
				}
			}
		}
		/// <summary>
		/// The VehicleUsageKey is the primary key for InspectionTypeVehicle.
		/// </summary>
		public virtual int VehicleUsageKey
		{
			get
			{
				return this._inspectionTypeVehicleUsageBaseData.INSPTYPEVEHKEY;
			}
			set
			{
				bool shouldNotifyParentAndNewKeys = false;
				bool shouldNotifyNewKeys = false;
				if (this._inspectionTypeVehicleUsageBaseData.INSPTYPEVEHKEY != value)
				{
					this._inspectionTypeVehicleUsageBaseData.SetDirty("INSPTYPEVEHKEY");
					shouldNotifyNewKeys = true;
					IsValid = false;
					IsLoaded = false;
					shouldNotifyParentAndNewKeys = true;
				}
				
				if (IsEmptyValue(value))
				{
					this._inspectionTypeVehicleUsageBaseData.SetNull("INSPTYPEVEHKEY");
					this._inspectionTypeVehicleUsageBaseData.INSPTYPEVEHKEY = NullDefault.IntDefault;
				}
				else
				{
					this._inspectionTypeVehicleUsageBaseData.SetNotNull("INSPTYPEVEHKEY");
					this._inspectionTypeVehicleUsageBaseData.INSPTYPEVEHKEY = value;
				}
				
				if (shouldNotifyParentAndNewKeys)
				{
					NotifyParent();
				}
				if (shouldNotifyNewKeys)
				{
					this.InternalOnPropertyChanged("INSPTYPEVEHKEY", this._inspectionTypeVehicleUsageBaseData.INSPTYPEVEHKEY);
				}
			}
		}		
		/// <summary>
		/// Value of Asset Management System License
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Asset Management";
			}
		}


		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._inspectionTypeVehicleUsageBaseData;
			}
		}		

		#region Operations
		/// <summary>
		/// Check whether all required(not null) field/component have been set before saving
		/// </summary>
		/// <returns>A Result object containing a list of errors found.</returns>
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oInternalResult	= Result.Success;
			
			oResult = base.CheckAllRequired();

			if( IsNull("INSPTYPEKEY") )
			{
				oResult = oResult.Add( new Result(7204001L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "InspectionType", "InspectionTypeVehicleUsage") ) );
			}
				

			if ( IsNull( "INSPTYPEVEHKEY" ) && ComponentStatus != Welririx.Core.Business.ComponentProcessStatus.Adding )
			{
				oResult = oResult.Add( new Result(7204002L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "VehicleUsageKey", "InspectionTypeVehicleUsage") ) );
                  }
			
			return oResult;
		}
		/// <summary>
		/// Check whether all child collections and components exist before saving.
		/// </summary>
		/// <returns>A Result object containing a list of errors found.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oInternalResult = Result.Success;
			oResult = base.CheckChildrenInDatabase();
			if (AssetType != null)
			{
				oInternalResult = AssetType.CheckInDatabase();

				if (!oInternalResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(7204000L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "AssetType")));
					oResult = oResult.Add(oInternalResult);
				}
		              else if (IsDirty("ASSETTYPE") && !AssetType.IsEffective && ((IReadOnlyComponent)AssetType).IsLoaded)
                          {
                                  oResult = oResult.Add(new Result(2029L, ResultSeverity.Error,
                                                 LoadLocalString("Component_ErrorNotEffective", "AssetType")));
                          }
				else
				{
					AssetType  = AssetType;
				}		
			}			
			if (VehicleCode != null)
			{
				oInternalResult = VehicleCode.CheckInDatabase();

				if (!oInternalResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(7204003L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "VehicleCode")));
					oResult = oResult.Add(oInternalResult);
				}
		              else if (IsDirty("VEHCODE") && !VehicleCode.IsEffective && ((IReadOnlyComponent)VehicleCode).IsLoaded)
                          {
                                  oResult = oResult.Add(new Result(2029L, ResultSeverity.Error,
                                                 LoadLocalString("Component_ErrorNotEffective", "VehicleCode")));
                          }
				else
				{
					VehicleCode  = VehicleCode;
				}		
			}			
			return oResult;
		}

		/// <summary>
		/// Return data value for the database column specified
		/// </summary>
		/// <param name="name">String : Database column name (e.g. INSPTYPEVEHKEY)</param>
		/// <returns>Object : value</returns>
		public override object GetDataValue(string name)
		{
			object objReturn = null;
			switch (name.ToUpper())
			{
					            
				
				case "ADDBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					objReturn = this._inspectionTypeVehicleUsageBaseData.ADDBY;
					break;
				}
				              
				
				
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					objReturn = this._inspectionTypeVehicleUsageBaseData.ADDDTTM;
					break;
				}
				              
				
				
				case "ASSETTYPE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					objReturn = this._inspectionTypeVehicleUsageBaseData.ASSETTYPE;
					break;
				}
				              
				
				
				case "INSPECTIONSRC":
				{
					if (CanAutoLoad(name)) LoadByKey();
					objReturn = this._inspectionTypeVehicleUsageBaseData.INSPECTIONSRC;
					break;
				}
				              
				
				
				case "INSPTYPEKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					objReturn = this._inspectionTypeVehicleUsageBaseData.INSPTYPEKEY;
					break;
				}
				              
				
				
				case "INSPTYPEVEHKEY":
				{
					objReturn = this._inspectionTypeVehicleUsageBaseData.INSPTYPEVEHKEY;
					break;
				}
				              
				
				
				case "MODBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					objReturn = this._inspectionTypeVehicleUsageBaseData.MODBY;
					break;
				}
				              
				
				
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					objReturn = this._inspectionTypeVehicleUsageBaseData.MODDTTM;
					break;
				}
				              
				
				
				case "QTYREQD":
				{
					if (CanAutoLoad(name)) LoadByKey();
					objReturn = this._inspectionTypeVehicleUsageBaseData.QTYREQD;
					break;
				}
				              
				
				
				case "STDUSG":
				{
					if (CanAutoLoad(name)) LoadByKey();
					objReturn = this._inspectionTypeVehicleUsageBaseData.STDUSG;
					break;
				}
				              
				
				
				case "VEHCODE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					objReturn = this._inspectionTypeVehicleUsageBaseData.VEHCODE;
					break;
				}
				              
				default:
				{
					objReturn = base.GetDataValue(name);
					break;
				}
			}
	
			return objReturn;
		}

		/// <summary>
		/// Return a collection of FK relationships.
		/// </summary>
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			if(!oFKRelationships.ContainsKey("FK_INSPTYPEVEHICLE_COMPTYPE1"))
			{
				Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();

				rel.Name = "FK_INSPTYPEVEHICLE_COMPTYPE";
				rel.FromProdFamAndTable = "AssetManagement.INSPTYPEVEHICLE";
				rel.FromKey = "ASSETTYPE";
				rel.ToProdFamAndTable = "AssetManagement.COMPTYPE";
				rel.ToKey = "COMPTYPE";
				rel.CommonID = "InspectionTypeVehicle";			

				oFKRelationships.Add("FK_INSPTYPEVEHICLE_COMPTYPE1", rel);
			}
			if(!oFKRelationships.ContainsKey("FK_INSPTYPEVEHICLE_VEHICLETYPE1"))
			{
				Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();

				rel.Name = "FK_INSPTYPEVEHICLE_VEHICLETYPE";
				rel.FromProdFamAndTable = "AssetManagement.INSPTYPEVEHICLE";
				rel.FromKey = "VEHCODE";
				rel.ToProdFamAndTable = "AssetManagement.Fleet.FLEETVEHICLETYPE";
				rel.ToKey = "CODE";
				rel.CommonID = "InspectionTypeVehicleUsage";			

				oFKRelationships.Add("FK_INSPTYPEVEHICLE_VEHICLETYPE1", rel);
			}

			return oResult;
		}

		/// <summary>
		/// Return ISchemaTable object that describes the database table.
		/// </summary>
		/// <param name="oTable">Outputs the ISchemaTable object</param>
		/// <returns>A Result object indicating whether this method succeeded or failed.</returns>
		public static new Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Result.Success;

			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = "INSPTYPEVEHICLE"; 
						oTable.Owner = "AssetManagement"; 
						oTable.CommonID = "InspectionTypeVehicleUsage"; 
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.InspectionTypeVehicleUsage";
						oTable.TableType = Core.Data.TableType.Table;
                        
						Welririx.Core.Data.SchemaColumn oCol = new Welririx.Core.Data.SchemaColumn();

                        
						//Column: ADDBY
						oCol = new Welririx.Core.Data.SchemaColumn();
                        oCol.Name = "ADDBY";
                        oCol.CommonID = "AddedBy";
                        oCol.DataType = "V";
                        oCol.ParentObject = oTable;
                        oCol.Length = 30;
                        oCol.UseSearchOrder = 0;
                        oCol.ShowSearchOrder = 0;
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oCol);                        
                        
						//Column: ADDDTTM
						oCol = new Welririx.Core.Data.SchemaColumn();
                        oCol.Name = "ADDDTTM";
                        oCol.CommonID = "AddedDateTime";
                        oCol.DataType = "T";
                        oCol.ParentObject = oTable;
                        oCol.Length = 0;
                        oCol.UseSearchOrder = 0;
                        oCol.ShowSearchOrder = 0;
                        oCol.DefaultValue = "GETDATE()";
                        oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oCol);                        
                        
						//Column: ASSETTYPE
						oCol = new Welririx.Core.Data.SchemaColumn();
                        oCol.Name = "ASSETTYPE";
                        oCol.CommonID = "AssetType";
                        oCol.DataType = "I";
                        oCol.ParentObject = oTable;
                        oCol.Length = 0;
                        oCol.UseSearchOrder = 0;
                        oCol.ShowSearchOrder = 0;
                        oCol.DefaultValue = "1";
                        oCol.HasCheckConstraint = false;
						oCol.FKey = "AssetManagement.COMPTYPE";
                        oCol.FKeyAsCommonID = "AssetManagement.AssetType";
						oCol.FKeyColName = "COMPTYPE";
						oTable.Columns.Add("ASSETTYPE", oCol);                        
                        
						//Column: INSPTYPEKEY
						oCol = new Welririx.Core.Data.SchemaColumn();
                        oCol.Name = "INSPTYPEKEY";
                        oCol.CommonID = "InspectionType";
                        oCol.DataType = "I";
                        oCol.ParentObject = oTable;
                        oCol.Length = 0;
                        oCol.UseSearchOrder = 0;
                        oCol.ShowSearchOrder = 0;
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
						oTable.Columns.Add("INSPTYPEKEY", oCol);                        
                        
						//Column: MODBY
						oCol = new Welririx.Core.Data.SchemaColumn();
                        oCol.Name = "MODBY";
                        oCol.CommonID = "LastModifiedBy";
                        oCol.DataType = "V";
                        oCol.ParentObject = oTable;
                        oCol.Length = 30;
                        oCol.UseSearchOrder = 0;
                        oCol.ShowSearchOrder = 0;
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oCol);                        
                        
						//Column: MODDTTM
						oCol = new Welririx.Core.Data.SchemaColumn();
                        oCol.Name = "MODDTTM";
                        oCol.CommonID = "LastModifiedDateTime";
                        oCol.DataType = "T";
                        oCol.ParentObject = oTable;
                        oCol.Length = 0;
                        oCol.UseSearchOrder = 0;
                        oCol.ShowSearchOrder = 0;
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oCol);                        
                        
						//Column: QTYREQD
						oCol = new Welririx.Core.Data.SchemaColumn();
                        oCol.Name = "QTYREQD";
                        oCol.CommonID = "RequiredQuantity";
                        oCol.DataType = "F";
                        oCol.ParentObject = oTable;
                        oCol.Length = 0;
                        oCol.UseSearchOrder = 0;
                        oCol.ShowSearchOrder = 0;
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
						oTable.Columns.Add("QTYREQD", oCol);                        
                        
						//Column: INSPECTIONSRC
						oCol = new Welririx.Core.Data.SchemaColumn();
                        oCol.Name = "INSPECTIONSRC";
                        oCol.CommonID = "Source";
                        oCol.DataType = "V";
                        oCol.ParentObject = oTable;
                        oCol.Length = 1;
                        oCol.UseSearchOrder = 0;
                        oCol.ShowSearchOrder = 0;
                        oCol.DefaultValue = "S";
                        oCol.HasCheckConstraint = true;
						oTable.Columns.Add("INSPECTIONSRC", oCol);                        
                        
						//Column: STDUSG
						oCol = new Welririx.Core.Data.SchemaColumn();
                        oCol.Name = "STDUSG";
                        oCol.CommonID = "StandardUsage";
                        oCol.DataType = "F";
                        oCol.ParentObject = oTable;
                        oCol.Length = 0;
                        oCol.UseSearchOrder = 0;
                        oCol.ShowSearchOrder = 0;
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
						oTable.Columns.Add("STDUSG", oCol);                        
                        
						//Column: VEHCODE
						oCol = new Welririx.Core.Data.SchemaColumn();
                        oCol.Name = "VEHCODE";
                        oCol.CommonID = "VehicleCode";
                        oCol.DataType = "V";
                        oCol.ParentObject = oTable;
                        oCol.Length = 10;
                        oCol.UseSearchOrder = 0;
                        oCol.ShowSearchOrder = 0;
                        oCol.DefaultValue = " ";
                        oCol.HasCheckConstraint = false;
						oCol.FKey = "AssetManagement.Fleet.FLEETVEHICLETYPE";
                        oCol.FKeyAsCommonID = "AssetManagement.Fleet.VehicleType";
						oCol.FKeyColName = "CODE";
						oTable.Columns.Add("VEHCODE", oCol);                        
                        
						//Column: INSPTYPEVEHKEY
						oCol = new Welririx.Core.Data.SchemaColumn();
                        oCol.Name = "INSPTYPEVEHKEY";
                        oCol.CommonID = "VehicleUsageKey";
                        oCol.DataType = "I";
                        oCol.ParentObject = oTable;
                        oCol.Length = 0;
                        oCol.UseSearchOrder = 0;
                        oCol.ShowSearchOrder = 0;
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
						oCol.Key = "PRIMARY";
						oCol.RefTable = "ZEQ_INSPTYPEVEHICLE";
						oTable.PrimaryKeyColl.Add("INSPTYPEVEHKEY");oTable.Columns.Add("INSPTYPEVEHKEY", oCol);                        
                        m_SchemaTable = oTable;
                    }
                }
            }
			oTable = m_SchemaTable;
			return oResult;
		}     
		
		/// <summary>
		/// Returns the table name of the child collection for the specified
		/// Foreign Key Common ID.
		/// </summary>
		/// <param name="sFKCommonID">The Foreign Key Common ID for which to return the child collection's table name.</param>
		/// <returns>returns the table name</returns>
		public static new string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>
		/// Return ISchemaTable object of this component.
		/// </summary>
		/// <param name="oTable">Outputs the ISchemaTable object</param>
		/// <returns>A Result object indicating whether this method succeeded or failed.</returns>
		protected override Welririx.Core.Result GetTheSchemaTable (out Welririx.Core.Data.SchemaTable oTable)
		{
			//Get the component's Schema Table information
			Welririx.Core.Result oResult = Result.Success;
			oTable = null;

			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}

		/// <summary>
		/// Set property identified by name to a specified value
		/// </summary>
		/// <param name="name">String : PropertyName</param>
		/// <param name="value">Object : value (use IsLoaded to determine if component properties were set)</param>
		/// <returns>Result object, with success code if no error, error code otherwise</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oReturn = Result.Success;

			switch (name.ToUpper())
			{
					
					        
				case "ADDBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != this._inspectionTypeVehicleUsageBaseData.ADDBY)
						{
							this._inspectionTypeVehicleUsageBaseData.SetDirty("ADDBY");
							this._inspectionTypeVehicleUsageBaseData.ADDBY = (string)value;
							this.InternalOnPropertyChanged("ADDBY", this._inspectionTypeVehicleUsageBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							this._inspectionTypeVehicleUsageBaseData.SetNull("ADDBY");
						}
						else
						{
							this._inspectionTypeVehicleUsageBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oReturn = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, typeof(String).FullName, Convert.ToString(value)));
					}
					break;
				}
				        
					        
					
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != this._inspectionTypeVehicleUsageBaseData.ADDDTTM)
						{
							this._inspectionTypeVehicleUsageBaseData.SetDirty("ADDDTTM");
							this._inspectionTypeVehicleUsageBaseData.ADDDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", this._inspectionTypeVehicleUsageBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							this._inspectionTypeVehicleUsageBaseData.SetNull("ADDDTTM");
						}
						else
						{
							this._inspectionTypeVehicleUsageBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oReturn = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, typeof(DateTime).FullName, Convert.ToString(value)));
					}
					break;
				}
				        
					        
					
				case "ASSETTYPE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != this._inspectionTypeVehicleUsageBaseData.ASSETTYPE)
						{
							this._inspectionTypeVehicleUsageBaseData.SetDirty("ASSETTYPE");
							this._inspectionTypeVehicleUsageBaseData.ASSETTYPE = (int)value;
							this.InternalOnPropertyChanged("ASSETTYPE", this._inspectionTypeVehicleUsageBaseData.ASSETTYPE);
						}
						if (IsEmptyValue(value))
						{
							this._inspectionTypeVehicleUsageBaseData.SetNull("ASSETTYPE");
						}
						else
						{
							this._inspectionTypeVehicleUsageBaseData.SetNotNull("ASSETTYPE");
						}
					}
					else
					{
						oReturn = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, typeof(Int32).FullName, Convert.ToString(value)));
					}
					break;
				}
				        
					
				case "INSPECTIONSRC":
				{
					if (CanAutoLoad(name)) LoadByKey();
					
					if (value is AssetInspectionSource)
					{
						this.SetProperty("Source", value);
						
					}
					else if (value is string)
					{
						if ((string)value != this._inspectionTypeVehicleUsageBaseData.INSPECTIONSRC)
						{
							this._inspectionTypeVehicleUsageBaseData.SetDirty("INSPECTIONSRC");
							this._inspectionTypeVehicleUsageBaseData.INSPECTIONSRC = (string)value;
							this.InternalOnPropertyChanged("INSPECTIONSRC", this._inspectionTypeVehicleUsageBaseData.INSPECTIONSRC);
						}
						if (IsEmptyValue(value))
						{
							this._inspectionTypeVehicleUsageBaseData.SetNull("INSPECTIONSRC");
						}
						else
						{
							this._inspectionTypeVehicleUsageBaseData.SetNotNull("INSPECTIONSRC");
						}
					}
					else
					{
						oReturn = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, typeof(String).FullName, Convert.ToString(value)));
					}
					break;
				}
				        
					        
					
				case "INSPTYPEKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != this._inspectionTypeVehicleUsageBaseData.INSPTYPEKEY)
						{
							this._inspectionTypeVehicleUsageBaseData.SetDirty("INSPTYPEKEY");
							this._inspectionTypeVehicleUsageBaseData.INSPTYPEKEY = (int)value;
							this.InternalOnPropertyChanged("INSPTYPEKEY", this._inspectionTypeVehicleUsageBaseData.INSPTYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							this._inspectionTypeVehicleUsageBaseData.SetNull("INSPTYPEKEY");
						}
						else
						{
							this._inspectionTypeVehicleUsageBaseData.SetNotNull("INSPTYPEKEY");
						}
					}
					else
					{
						oReturn = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, typeof(Int32).FullName, Convert.ToString(value)));
					}
					break;
				}
				        
					        
					
				case "INSPTYPEVEHKEY":
				{
					if (value is int)
					{
						if ((int)value != this._inspectionTypeVehicleUsageBaseData.INSPTYPEVEHKEY)
						{
							this._inspectionTypeVehicleUsageBaseData.SetDirty("INSPTYPEVEHKEY");
							IsValid = false;
							IsLoaded = false;
							this._inspectionTypeVehicleUsageBaseData.INSPTYPEVEHKEY = (int)value;
							NotifyParent();
							this.InternalOnPropertyChanged("INSPTYPEVEHKEY", this._inspectionTypeVehicleUsageBaseData.INSPTYPEVEHKEY);
						}
						if (IsEmptyValue(value))
						{
							this._inspectionTypeVehicleUsageBaseData.SetNull("INSPTYPEVEHKEY");
						}
						else
						{
							this._inspectionTypeVehicleUsageBaseData.SetNotNull("INSPTYPEVEHKEY");
						}
						
					}
					else
					{
						oReturn = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, typeof(Int32).FullName, Convert.ToString(value)));
					}
					break;
				}
				        
					        
					
				case "MODBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != this._inspectionTypeVehicleUsageBaseData.MODBY)
						{
							this._inspectionTypeVehicleUsageBaseData.SetDirty("MODBY");
							this._inspectionTypeVehicleUsageBaseData.MODBY = (string)value;
							this.InternalOnPropertyChanged("MODBY", this._inspectionTypeVehicleUsageBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							this._inspectionTypeVehicleUsageBaseData.SetNull("MODBY");
						}
						else
						{
							this._inspectionTypeVehicleUsageBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oReturn = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, typeof(String).FullName, Convert.ToString(value)));
					}
					break;
				}
				        
					        
					
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != this._inspectionTypeVehicleUsageBaseData.MODDTTM)
						{
							this._inspectionTypeVehicleUsageBaseData.SetDirty("MODDTTM");
							this._inspectionTypeVehicleUsageBaseData.MODDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", this._inspectionTypeVehicleUsageBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							this._inspectionTypeVehicleUsageBaseData.SetNull("MODDTTM");
						}
						else
						{
							this._inspectionTypeVehicleUsageBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oReturn = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, typeof(DateTime).FullName, Convert.ToString(value)));
					}
					break;
				}
				        
					        
					
				case "QTYREQD":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is double)
					{
						if ((double)value != this._inspectionTypeVehicleUsageBaseData.QTYREQD)
						{
							this._inspectionTypeVehicleUsageBaseData.SetDirty("QTYREQD");
							this._inspectionTypeVehicleUsageBaseData.QTYREQD = (double)value;
							this.InternalOnPropertyChanged("QTYREQD", this._inspectionTypeVehicleUsageBaseData.QTYREQD);
						}
						if (IsEmptyValue(value))
						{
							this._inspectionTypeVehicleUsageBaseData.SetNull("QTYREQD");
						}
						else
						{
							this._inspectionTypeVehicleUsageBaseData.SetNotNull("QTYREQD");
						}
					}
					else
					{
						oReturn = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, typeof(Double).FullName, Convert.ToString(value)));
					}
					break;
				}
				        
					        
					
				case "STDUSG":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is double)
					{
						if ((double)value != this._inspectionTypeVehicleUsageBaseData.STDUSG)
						{
							this._inspectionTypeVehicleUsageBaseData.SetDirty("STDUSG");
							this._inspectionTypeVehicleUsageBaseData.STDUSG = (double)value;
							this.InternalOnPropertyChanged("STDUSG", this._inspectionTypeVehicleUsageBaseData.STDUSG);
						}
						if (IsEmptyValue(value))
						{
							this._inspectionTypeVehicleUsageBaseData.SetNull("STDUSG");
						}
						else
						{
							this._inspectionTypeVehicleUsageBaseData.SetNotNull("STDUSG");
						}
					}
					else
					{
						oReturn = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, typeof(Double).FullName, Convert.ToString(value)));
					}
					break;
				}
				        
					        
					
				case "VEHCODE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != this._inspectionTypeVehicleUsageBaseData.VEHCODE)
						{
							this._inspectionTypeVehicleUsageBaseData.SetDirty("VEHCODE");
							this._inspectionTypeVehicleUsageBaseData.VEHCODE = (string)value;
							this.InternalOnPropertyChanged("VEHCODE", this._inspectionTypeVehicleUsageBaseData.VEHCODE);
						}
						if (IsEmptyValue(value))
						{
							this._inspectionTypeVehicleUsageBaseData.SetNull("VEHCODE");
						}
						else
						{
							this._inspectionTypeVehicleUsageBaseData.SetNotNull("VEHCODE");
						}
					}
					else
					{
						oReturn = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, typeof(String).FullName, Convert.ToString(value)));
					}
					break;
				}
				        
				default:
				{
					oReturn = base.SetDataValue(name, value);
					break;
				}
			}
	
			return oReturn;
		}
		
		/// <summary>
		/// Apply default values from database schema to this component
		/// </summary>
		public override void SetDefaultValues()
		{

				            
			this._inspectionTypeVehicleUsageBaseData.ADDBY = NullDefault.StringDefault;
            

				              
			this._inspectionTypeVehicleUsageBaseData.ADDDTTM = NullDefault.DateTimeDefault;
	

				           
								
			this._inspectionTypeVehicleUsageBaseData.ASSETTYPE = NullDefault.IntDefault;
		

				              
			this._inspectionTypeVehicleUsageBaseData.INSPECTIONSRC = "S";
            

				            
			this._inspectionTypeVehicleUsageBaseData.INSPTYPEKEY = NullDefault.IntDefault;
    

				            
			this._inspectionTypeVehicleUsageBaseData.INSPTYPEVEHKEY = NullDefault.IntDefault;
    

				              
			this._inspectionTypeVehicleUsageBaseData.MODBY = NullDefault.StringDefault;
            

				              
			this._inspectionTypeVehicleUsageBaseData.MODDTTM = NullDefault.DateTimeDefault;
	

				           
								
			this._inspectionTypeVehicleUsageBaseData.QTYREQD = NullDefault.DoubleDefault;
		

				           
								
			this._inspectionTypeVehicleUsageBaseData.STDUSG = NullDefault.DoubleDefault;
		

				              
			this._inspectionTypeVehicleUsageBaseData.VEHCODE = NullDefault.StringDefault;
            

			base.SetDefaultValues();
		}
		#endregion Operations

		/// <summary>
		/// Synchronizes the creation of the schema table.
		/// </summary>
		private static object m_SchemaTableSync = new object();
		
		/// <summary>
        /// A simple root class for storing data, that can be easily
        /// manipulated by a DataWriter.
        /// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class InspectionTypeVehicleUsageBaseData : ComponentData<InspectionTypeVehicleUsageBaseData>
        {
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int ASSETTYPE;
			public string INSPECTIONSRC;
			public int INSPTYPEKEY;
			public int INSPTYPEVEHKEY;
			public string MODBY;
			public System.DateTime MODDTTM;
			public double QTYREQD;
			public double STDUSG;
			public string VEHCODE;

			/// Constructor
            public InspectionTypeVehicleUsageBaseData() : base(11) {}
	
			/// <summary>
			/// Get index of property name
			/// </summary>
			/// <param name="name">Property name</param>
			/// <returns>Ordinal index of Property</returns>
			public override int GetColumnIndex(string name)
			{
				int iIndex = -1;

				switch(name.ToUpper())
				{
					
					case "ADDBY":
						iIndex = 0;
						break;
					
					
					case "ADDDTTM":
						iIndex = 1;
						break;
					
					
					case "ASSETTYPE":
						iIndex = 2;
						break;
					
					
					case "INSPECTIONSRC":
						iIndex = 3;
						break;
					
					
					case "INSPTYPEKEY":
						iIndex = 4;
						break;
					
					
					case "INSPTYPEVEHKEY":
						iIndex = 5;
						break;
					
					
					case "MODBY":
						iIndex = 6;
						break;
					
					
					case "MODDTTM":
						iIndex = 7;
						break;
					
					
					case "QTYREQD":
						iIndex = 8;
						break;
					
					
					case "STDUSG":
						iIndex = 9;
						break;
					
					
					case "VEHCODE":
						iIndex = 10;
						break;
					
					
				}
				return iIndex;
			}

			/// <summary>
			/// Copy the data from one component data to another 
			/// </summary>
			/// <param name="from">Component data to copy from</param>
			/// <param name="to">Component data to copy to</param>
			protected override void Copy(InspectionTypeVehicleUsageBaseData from, InspectionTypeVehicleUsageBaseData to) 
			{
                
				to.ADDBY = from.ADDBY;
                
				to.ADDDTTM = from.ADDDTTM;
                
				to.ASSETTYPE = from.ASSETTYPE;
                
				to.INSPECTIONSRC = from.INSPECTIONSRC;
                
				to.INSPTYPEKEY = from.INSPTYPEKEY;
                
				to.INSPTYPEVEHKEY = from.INSPTYPEVEHKEY;
                
				to.MODBY = from.MODBY;
                
				to.MODDTTM = from.MODDTTM;
                
				to.QTYREQD = from.QTYREQD;
                
				to.STDUSG = from.STDUSG;
                
				to.VEHCODE = from.VEHCODE;
                
			}
		}
	}
}
