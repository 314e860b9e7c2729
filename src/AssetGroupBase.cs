using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Diagnostics;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.PropertyHandlerFramework;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.PBOs;
using Welririx.Core.Utilities.PBOUtilities;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// AssetGroupBase class. This is a generated base class.
	/// Base Class for AssetGroup Business Object class.
	/// </summary>
	[GeneratedCode("Contoso Tools - Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AssetGroupBase : Welririx.Core.Business.Component, IAssetGroupBase
	{
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		private AssetGroupBaseData m_data = new AssetGroupBaseData();
		
		/// <summary>
		/// Constructor
		/// </summary>
		public AssetGroupBase()
		{
			m_sTableName = "ASSETGRP";

			KeyColumns.Add (new DBRef(m_sTableName ,"GROUPKEY"));
			IDColumns.Add (new DBRef(m_sTableName ,"GROUPID"));

			SetDefaultValues();
		}

		/// <summary>
		/// Serialization Constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public AssetGroupBase( SerializationInfo info, StreamingContext context ) : base (info, context)
		{
			m_sTableName = "ASSETGRP";

			KeyColumns.Add (new DBRef(m_sTableName ,"GROUPKEY"));
			IDColumns.Add (new DBRef(m_sTableName ,"GROUPID"));

			SetDefaultValues();
		}
		#region Properties

		/// <summary>
		/// Gets or sets a value for AccountGroup
		/// </summary>
		/// <value>Type: Welririx.Billing.IAccountGroup</value>
		public virtual Welririx.Billing.IAccountGroup AccountGroup
		{
			get
			{
				if (CanAutoLoad("ACCTGRP"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent o = null;
				
				
				if (m_data.ACCTGRP == NullDefault.StringDefault)
				{
					m_data.ACCTGRP = " ";	
					m_data.SetNotNull("ACCTGRP");
				}
				result = GetChild("Welririx.Billing.AccountGroup", "AccountGroup", ref o, true);
				if (result[0].Code == ResultCode.NewInstance)
				{
						((Welririx.Billing.IAccountGroup)o).Code = m_data.ACCTGRP;
				}
				else if (o != null) 
				{
						m_data.ACCTGRP = ((Welririx.Billing.IAccountGroup)o).Code;
						InternalOnPropertyChanged("ACCTGRP", m_data.ACCTGRP);
				}
				
					
				return (Welririx.Billing.IAccountGroup)o;
			}
			set
			{
				if (CanAutoLoad("ACCTGRP"))
				{
					LoadByKey();
				}
				bool changed = false;
				if ((value == null && m_data.ACCTGRP != NullDefault.StringDefault) ||
					(value != null && m_data.ACCTGRP != ((Welririx.Core.Business.IComponentCode)value).Code))
				{
					m_data.SetDirty("ACCTGRP");
					changed = true;
				}

				if (value == null || ((Welririx.Core.Business.IComponentCode)value).Code=="")
				{
					RemoveChild("Welririx.Billing.AccountGroup", "AccountGroup");
					m_data.ACCTGRP = " ";	
				}
				else
				{
					SetChild("Welririx.Billing.AccountGroup", "AccountGroup", value);
					m_data.ACCTGRP = ((Welririx.Core.Business.IComponentCode)value).Code;
				}
				m_data.SetNotNull("ACCTGRP");
				
				if (changed)
				{
					InternalOnPropertyChanged("ACCTGRP", m_data.ACCTGRP);
				}
			}
		}

		/// <summary>
		/// Gets or sets a value for AssetGroupID
		/// </summary>
		/// <value>Type: System.String</value>
		public virtual System.String AssetGroupID
		{
			get
			{
				if (CanAutoLoad("GROUPID"))
				{
					LoadByKey();
				}
				return m_data.GROUPID;
	
			}
			set
			{
				if (CanAutoLoad("GROUPID"))
				{
					LoadByKey();
				}
				bool changed = false;
				if (m_data.GROUPID != value)
				{
					m_data.SetDirty("GROUPID");
					changed = true;
					base.IsValid = false;
					if (IsEmptyValue(value))
					{
						GroupKey = NullDefault.IntDefault;
					}
				}
			
				if (IsEmptyValue(value))
				{
					m_data.SetNull("GROUPID");
					m_data.GROUPID = NullDefault.StringDefault;
				}
				else
				{
					m_data.SetNotNull("GROUPID");
					m_data.GROUPID = value;
				}
				
				if (changed)
				{
					InternalOnPropertyChanged("GROUPID", m_data.GROUPID);
				}
			
			}
		}

		/// <summary>
		/// Gets a value for CoFMultipliers
		/// </summary>
		/// <value>Type: Welririx.AssetManagement.Risk.Mgmt.CoFMultiplierAssetGroupCollection returns: Welririx.AssetManagement.Risk.Mgmt.ICoFMultiplierAssetGroupCollectionBase</value>
		public virtual Welririx.AssetManagement.Risk.Mgmt.ICoFMultiplierAssetGroupCollection CoFMultipliers
		{
			get
			{
				IComponent o;
				Result r = GetChild("Welririx.AssetManagement.Risk.Mgmt.CoFMultiplierAssetGroupCollection", "CoFMultipliers", out o);
				if (r[0].Code == ResultCode.NewInstance) 
				{
					((Welririx.AssetManagement.Risk.Mgmt.ICoFMultiplierAssetGroupCollectionBase)o).AssetGroup = m_data.GROUPKEY;
				}
				return (Welririx.AssetManagement.Risk.Mgmt.ICoFMultiplierAssetGroupCollection)o;
			}
		}

		/// <summary>
		/// Gets or sets a value for Description
		/// </summary>
		/// <value>Type: System.String</value>
		public virtual System.String Description
		{
			get
			{
				if (CanAutoLoad("GROUPDESC"))
				{
					LoadByKey();
				}
				return m_data.GROUPDESC;
	
			}
			set
			{
				if (CanAutoLoad("GROUPDESC"))
				{
					LoadByKey();
				}
				bool changed = false;
				if (m_data.GROUPDESC != value)
				{
					m_data.SetDirty("GROUPDESC");
					changed = true;
				}
			
				if (IsEmptyValue(value))
				{
					m_data.SetNull("GROUPDESC");
					m_data.GROUPDESC = NullDefault.StringDefault;
				}
				else
				{
					m_data.SetNotNull("GROUPDESC");
					m_data.GROUPDESC = value;
				}
				
				if (changed)
				{
					InternalOnPropertyChanged("GROUPDESC", m_data.GROUPDESC);
				}
			
			}
		}

		/// <summary>
		/// Gets a value for GroupAssets
		/// </summary>
		/// <value>Type: Welririx.AssetManagement.AssetGroupItemCollection returns: Welririx.AssetManagement.IAssetGroupItemCollectionBase</value>
		public virtual IAssetGroupItemCollection GroupAssets
		{
			get
			{
				IComponent o;
				Result r = GetChild("Welririx.AssetManagement.AssetGroupItemCollection", "GroupAssets", out o);
				if (r[0].Code == ResultCode.NewInstance) 
				{
					((Welririx.AssetManagement.IAssetGroupItemCollectionBase)o).AssetGroup = m_data.GROUPKEY;
				}
				return (IAssetGroupItemCollection)o;
			}
		}

		/// <summary>
		/// Gets or sets a value for GroupKey
		/// </summary>
		/// <value>Type: System.Int32</value>
		public virtual System.Int32 GroupKey
		{
			get
			{
				return m_data.GROUPKEY;
			}
			set
			{
				bool dirty = false;
				bool changed = false;
				if (m_data.GROUPKEY != value)
				{
					m_data.SetDirty("GROUPKEY");
					changed = true;
					base.IsValid = false;
					base.IsLoaded = false;
					dirty = true;
				}
			
				if (IsEmptyValue(value))
				{
					m_data.SetNull("GROUPKEY");
					m_data.GROUPKEY = NullDefault.IntDefault;
				}
				else
				{
					m_data.SetNotNull("GROUPKEY");
					m_data.GROUPKEY = value;
				}
				
				if (dirty)
				{
					NotifyParent();
				}
				if (changed)
				{
					InternalOnPropertyChanged("GROUPKEY", m_data.GROUPKEY);
				}
			
			}
		}

		/// <summary>
		/// Gets or sets a value for IsBillingRoute
		/// </summary>
		/// <value>Type: System.String</value>
		public virtual System.String IsBillingRoute
		{
			get
			{
				if (CanAutoLoad("ROUTEFLAG"))
				{
					LoadByKey();
				}
				return m_data.ROUTEFLAG;
	
			}
			set
			{
				if (CanAutoLoad("ROUTEFLAG"))
				{
					LoadByKey();
				}
				bool changed = false;
				if (m_data.ROUTEFLAG != value)
				{
					m_data.SetDirty("ROUTEFLAG");
					changed = true;
				}
			
				if (IsEmptyValue(value))
				{
					m_data.SetNull("ROUTEFLAG");
					m_data.ROUTEFLAG = NullDefault.StringDefault;
				}
				else
				{
					m_data.SetNotNull("ROUTEFLAG");
					m_data.ROUTEFLAG = value;
				}
				
				if (changed)
				{
					InternalOnPropertyChanged("ROUTEFLAG", m_data.ROUTEFLAG);
				}
			
			}
		}

		/// <summary>
		/// Gets a value for Mitigations
		/// </summary>
		/// <value>Type: Welririx.AssetManagement.Risk.Mgmt.MitigationAssetGroupCollection returns: Welririx.AssetManagement.Risk.Mgmt.IMitigationAssetGroupCollectionBase</value>
		public virtual Welririx.AssetManagement.Risk.Mgmt.IMitigationAssetGroupCollection Mitigations
		{
			get
			{
				IComponent o;
				Result r = GetChild("Welririx.AssetManagement.Risk.Mgmt.MitigationAssetGroupCollection", "Mitigations", out o);
				if (r[0].Code == ResultCode.NewInstance) 
				{
					((Welririx.AssetManagement.Risk.Mgmt.IMitigationAssetGroupCollectionBase)o).AssetGroup = m_data.GROUPKEY;
				}
				return (Welririx.AssetManagement.Risk.Mgmt.IMitigationAssetGroupCollection)o;
			}
		}

		/// <summary>
		/// Gets a value for PoFMultipliers
		/// </summary>
		/// <value>Type: Welririx.AssetManagement.Risk.Mgmt.PoFMultiplierAssetGroupCollection returns: Welririx.AssetManagement.Risk.Mgmt.IPoFMultiplierAssetGroupCollectionBase</value>
		public virtual Welririx.AssetManagement.Risk.Mgmt.IPoFMultiplierAssetGroupCollection PoFMultipliers
		{
			get
			{
				IComponent o;
				Result r = GetChild("Welririx.AssetManagement.Risk.Mgmt.PoFMultiplierAssetGroupCollection", "PoFMultipliers", out o);
				if (r[0].Code == ResultCode.NewInstance) 
				{
					((Welririx.AssetManagement.Risk.Mgmt.IPoFMultiplierAssetGroupCollectionBase)o).AssetGroup = m_data.GROUPKEY;
				}
				return (Welririx.AssetManagement.Risk.Mgmt.IPoFMultiplierAssetGroupCollection)o;
			}
		}

		/// <summary>
		/// Gets or sets a value for RouteReadTime
		/// </summary>
		/// <value>Type: System.String</value>
		public virtual System.String RouteReadTime
		{
			get
			{
				if (CanAutoLoad("ROUTETIME"))
				{
					LoadByKey();
				}
				return m_data.ROUTETIME;
	
			}
			set
			{
				if (CanAutoLoad("ROUTETIME"))
				{
					LoadByKey();
				}
				bool changed = false;
				if (m_data.ROUTETIME != value)
				{
					m_data.SetDirty("ROUTETIME");
					changed = true;
				}
			
				if (IsEmptyValue(value))
				{
					m_data.SetNull("ROUTETIME");
					m_data.ROUTETIME = NullDefault.StringDefault;
				}
				else
				{
					m_data.SetNotNull("ROUTETIME");
					m_data.ROUTETIME = value;
				}
				
				if (changed)
				{
					InternalOnPropertyChanged("ROUTETIME", m_data.ROUTETIME);
				}
			
			}
		}
		#region Data Class

	/// <summary>
	/// [DataObject]
	/// </summary>
	[GeneratedCode("Contoso Tools - Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class AssetGroupBaseData : ComponentData<AssetGroupBaseData>
	{
		/// <summary>
		/// Default Constructor
		/// </summary>
		public AssetGroupBaseData() : base(10)
		{
		}
		#region Data Members
		/// <summary>
		/// ACCTGRP
		/// </summary>
		public System.String ACCTGRP;
		/// <summary>
		/// ADDBY
		/// </summary>
		public System.String ADDBY;
		/// <summary>
		/// ADDDTTM
		/// </summary>
		public System.DateTime ADDDTTM;
		/// <summary>
		/// GROUPDESC
		/// </summary>
		public System.String GROUPDESC;
		/// <summary>
		/// GROUPID
		/// </summary>
		public System.String GROUPID;
		/// <summary>
		/// GROUPKEY
		/// </summary>
		public System.Int32 GROUPKEY;
		/// <summary>
		/// MODBY
		/// </summary>
		public System.String MODBY;
		/// <summary>
		/// MODDTTM
		/// </summary>
		public System.DateTime MODDTTM;
		/// <summary>
		/// ROUTEFLAG
		/// </summary>
		public System.String ROUTEFLAG;
		/// <summary>
		/// ROUTETIME
		/// </summary>
		public System.String ROUTETIME;
		#endregion

		/// <summary>
		/// Returns the Ordinal Index given the column name
		/// </summary>
		/// <param name="name">Name of the column</param>
		/// <returns>An Ordinal Index to the column's value</returns>
		public override int GetColumnIndex(string name)
		{
			int index = -1;
			switch (name.ToUpper())
			{
				case "ACCTGRP" :
					index = 0;
					break;
				case "ADDBY" :
					index = 1;
					break;
				case "ADDDTTM" :
					index = 2;
					break;
				case "GROUPDESC" :
					index = 3;
					break;
				case "GROUPID" :
					index = 4;
					break;
				case "GROUPKEY" :
					index = 5;
					break;
				case "MODBY" :
					index = 6;
					break;
				case "MODDTTM" :
					index = 7;
					break;
				case "ROUTEFLAG" :
					index = 8;
					break;
				case "ROUTETIME" :
					index = 9;
					break;
			}
			return index;
		}

		/// <summary>
		/// Copies all of the values contained in "from" to "to". This method does not perform a deep copy.
		/// </summary>
		protected override void Copy(AssetGroupBaseData from, AssetGroupBaseData to)
		{
			to.ACCTGRP = from.ACCTGRP;
			to.ADDBY = from.ADDBY;
			to.ADDDTTM = from.ADDDTTM;
			to.GROUPDESC = from.GROUPDESC;
			to.GROUPID = from.GROUPID;
			to.GROUPKEY = from.GROUPKEY;
			to.MODBY = from.MODBY;
			to.MODDTTM = from.MODDTTM;
			to.ROUTEFLAG = from.ROUTEFLAG;
			to.ROUTETIME = from.ROUTETIME;
		}
 
	}
			#endregion	// Data Class


		#endregion	// Properties

		#region Special Methods

		/// <summary>
		/// Gets the Underlying Data Store for the Component (Debug Use only)
		/// </summary>
		/// <value>Underlying Data Store</value>
		/// <exclude>true</exclude>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return m_data;
			}
		}

		/// <summary>
		/// Returns the License that the component is part of.
		/// </summary>
		/// <value>The license name as a string</value>
		public override string SystemLicense
		{
			get
			{
				return "Asset Management";
			}
		}
		#region Checks
	
		/// <summary>
		/// Ensures that all of the required fields are set.
		/// </summary>
        /// <returns>A Welririx.Core.Result which provides details about the result of the method.</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Welririx.Core.Result.Success;
			Result cResult = Welririx.Core.Result.Success;

			result = base.CheckAllRequired();
			if (IsNull("GROUPID"))
			{
				result = result.Add(new Welririx.Core.Result(1279001L, ResultSeverity.Error,
					base.LoadLocalString("Component_ErrorRequired", new string[]{"AssetGroupID", "AssetGroup"})));
			}
			if (IsNull("GROUPKEY") && ComponentStatus != ComponentProcessStatus.Adding)
			{
				result = result.Add(new Welririx.Core.Result(1279002L, ResultSeverity.Error,
					base.LoadLocalString("Component_ErrorRequired", new string[]{"GroupKey", "AssetGroup"})));
			}

			return result;
		}	// CheckAllRequired

		/// <summary>
		/// Check to see that all child components are in the database.
		/// </summary>
        /// <returns>A Welririx.Core.Result which provides details about the result of the method.</returns>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			Welririx.Core.Result cResult = Welririx.Core.Result.Success;

			result = base.CheckChildrenInDatabase();
			if (AccountGroup != null)
			{
				cResult = AccountGroup.CheckInDatabase();
				if (!cResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1279000L, ResultSeverity.Error,
						base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AccountGroup"})));
					result = result.Add(cResult);
				}
				else
				{
					if (IsDirty("ACCTGRP") && !AccountGroup.IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)AccountGroup).IsLoaded == true)
					{
						result = result.Add(new Welririx.Core.Result(2029L, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorNotEffective", new string[]{"AccountGroup"})));
					}
					else
					{
						AccountGroup = AccountGroup;
					}
				}
			}
			return result;
		}	// CheckChildrenInDatabase

		#endregion	// Checks

		/// <summary>
		/// Returns the Data Value of column "name"
		/// </summary>
		/// <param name="name">The name of the column in string format</param>
		/// <returns>The Data Value</returns>
		public override object GetDataValue(string name)
            
		{
			object result = null ;
			switch (name.ToUpper())
			{
				case "ACCTGRP" :
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					result = m_data.ACCTGRP;
					break;
				case "ADDBY" :
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					result = m_data.ADDBY;
					break;
				case "ADDDTTM" :
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					result = m_data.ADDDTTM;
					break;
				case "GROUPDESC" :
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					result = m_data.GROUPDESC;
					break;
				case "GROUPID" :
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					result = m_data.GROUPID;
					break;
				case "GROUPKEY" :
					result = m_data.GROUPKEY;
					break;
				case "MODBY" :
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					result = m_data.MODBY;
					break;
				case "MODDTTM" :
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					result = m_data.MODDTTM;
					break;
				case "ROUTEFLAG" :
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					result = m_data.ROUTEFLAG;
					break;
				case "ROUTETIME" :
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					result = m_data.ROUTETIME;
					break;
				default:
					result = base.GetDataValue(name);
					break;
			}
			return result;
		}

		#region Schema & Moniker Info
		private static object m_SchemaTableSync = new object();
        
		/// <summary>
		/// Method to Get the FK Relationships for this Class
		/// </summary>
        /// <param name="oFKRelationships">FK Relationship objects</param>
        /// <returns>A Welririx.Core.Result which provides details about the result of the method.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;


			if (!oFKRelationships.ContainsKey("FK_ASSETGRP_ACCTGRP1"))
			{
			CRelation relAssetGroups = new CRelation();
			relAssetGroups.Name = "FK_ASSETGRP_ACCTGRP";
			relAssetGroups.FromProdFamAndTable = "AssetManagement.ASSETGRP";
			relAssetGroups.FromKey = "ACCTGRP";
			relAssetGroups.ToProdFamAndTable = "Billing.ACCTGROUP";
			relAssetGroups.ToKey = "CODE";
			relAssetGroups.CommonID = "AssetGroups";
			oFKRelationships.Add("FK_ASSETGRP_ACCTGRP1", relAssetGroups);
			}


			return result;
		}	// GetFKRelationships
        
        
		/// <summary>
		/// Returns the Schema Table for this class
		/// </summary>
		/// <param name="oTable">The Schema Table</param>
        /// <returns>A Welririx.Core.Result which provides details about the result of the method.</returns>
		public static Welririx.Core.Result GetSchemaTable (out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			if (m_SchemaTable == null) 
			{
				lock (m_SchemaTableSync) 
				{
					if (m_SchemaTable == null) 
					{
						oTable = new Welririx.Core.Data.SchemaTable();
						
						oTable.Name="ASSETGRP";
						oTable.Owner="AssetManagement";
						oTable.CommonID="AssetGroup";
						oTable.ProductFamily="AssetManagement";
						oTable.HasNullRec=true;
						oTable.Moniker="Welririx.AssetManagement.AssetGroup";
						oTable.TableType=Welririx.Core.Data.TableType.Table;
						
						// ACCTGRP
					
						{
							SchemaColumn newCol = new SchemaColumn();
							newCol.Name = "ACCTGRP";
							newCol.CommonID = "AccountGroup";
							newCol.DataType = "V";
							newCol.ParentObject = oTable;
							newCol.Length = 10;
							newCol.UseSearchOrder = 0;
							newCol.ShowSearchOrder = 0;
							newCol.DefaultValue=" ";
							newCol.HasCheckConstraint=false;
							newCol.FKey = "Billing.ACCTGROUP";
							newCol.FKeyAsCommonID = "Billing.AccountGroup";
							newCol.FKeyColName = "CODE";
							oTable.Columns.Add("ACCTGRP", newCol);
						}
						
						// ADDBY
					
						{
							SchemaColumn newCol = new SchemaColumn();
							newCol.Name = "ADDBY";
							newCol.CommonID = "AddedBy";
							newCol.DataType = "V";
							newCol.ParentObject = oTable;
							newCol.Length = 30;
							newCol.UseSearchOrder = 0;
							newCol.ShowSearchOrder = 0;
							newCol.DefaultValue="";
							newCol.HasCheckConstraint=false;
							oTable.Columns.Add("ADDBY", newCol);
						}
						
						// ADDDTTM
					
						{
							SchemaColumn newCol = new SchemaColumn();
							newCol.Name = "ADDDTTM";
							newCol.CommonID = "AddedDateTime";
							newCol.DataType = "T";
							newCol.ParentObject = oTable;
							newCol.Length = 0;
							newCol.UseSearchOrder = 0;
							newCol.ShowSearchOrder = 0;
							newCol.DefaultValue="GETDATE()";
							newCol.HasCheckConstraint=false;
							oTable.Columns.Add("ADDDTTM", newCol);
						}
						
						// GROUPID
					
						{
							SchemaColumn newCol = new SchemaColumn();
							newCol.Name = "GROUPID";
							newCol.CommonID = "AssetGroupID";
							newCol.DataType = "V";
							newCol.ParentObject = oTable;
							newCol.Length = 16;
							newCol.UseSearchOrder = 1;
							newCol.ShowSearchOrder = 1;
							newCol.DefaultValue="";
							newCol.HasCheckConstraint=false;
							newCol.Key="UNIQUE";
							oTable.UniqueConstraintColl.Add("AssetGroupID");
							oTable.Columns.Add("GROUPID", newCol);
						}
						
						// GROUPDESC
					
						{
							SchemaColumn newCol = new SchemaColumn();
							newCol.Name = "GROUPDESC";
							newCol.CommonID = "Description";
							newCol.DataType = "V";
							newCol.ParentObject = oTable;
							newCol.Length = 300;
							newCol.UseSearchOrder = 2;
							newCol.ShowSearchOrder = 2;
							newCol.DefaultValue="";
							newCol.HasCheckConstraint=false;
							oTable.Columns.Add("GROUPDESC", newCol);
						}
						
						// GROUPKEY
					
						{
							SchemaColumn newCol = new SchemaColumn();
							newCol.Name = "GROUPKEY";
							newCol.CommonID = "GroupKey";
							newCol.DataType = "I";
							newCol.ParentObject = oTable;
							newCol.Length = 0;
							newCol.UseSearchOrder = 0;
							newCol.ShowSearchOrder = 0;
							newCol.DefaultValue="";
							newCol.HasCheckConstraint=false;
							newCol.Key = "PRIMARY";
							newCol.RefTable = "ZEQ_ASSETGRP";
							oTable.PrimaryKeyColl.Add("GROUPKEY");
							oTable.Columns.Add("GROUPKEY", newCol);
						}
						
						// ROUTEFLAG
					
						{
							SchemaColumn newCol = new SchemaColumn();
							newCol.Name = "ROUTEFLAG";
							newCol.CommonID = "IsBillingRoute";
							newCol.DataType = "V";
							newCol.ParentObject = oTable;
							newCol.Length = 1;
							newCol.UseSearchOrder = 0;
							newCol.ShowSearchOrder = 0;
							newCol.DefaultValue="";
							newCol.HasCheckConstraint=false;
							oTable.Columns.Add("ROUTEFLAG", newCol);
						}
						
						// MODBY
					
						{
							SchemaColumn newCol = new SchemaColumn();
							newCol.Name = "MODBY";
							newCol.CommonID = "LastModifiedBy";
							newCol.DataType = "V";
							newCol.ParentObject = oTable;
							newCol.Length = 30;
							newCol.UseSearchOrder = 0;
							newCol.ShowSearchOrder = 0;
							newCol.DefaultValue="";
							newCol.HasCheckConstraint=false;
							oTable.Columns.Add("MODBY", newCol);
						}
						
						// MODDTTM
					
						{
							SchemaColumn newCol = new SchemaColumn();
							newCol.Name = "MODDTTM";
							newCol.CommonID = "LastModifiedDateTime";
							newCol.DataType = "T";
							newCol.ParentObject = oTable;
							newCol.Length = 0;
							newCol.UseSearchOrder = 0;
							newCol.ShowSearchOrder = 0;
							newCol.DefaultValue="";
							newCol.HasCheckConstraint=false;
							oTable.Columns.Add("MODDTTM", newCol);
						}
						
						// ROUTETIME
					
						{
							SchemaColumn newCol = new SchemaColumn();
							newCol.Name = "ROUTETIME";
							newCol.CommonID = "RouteReadTime";
							newCol.DataType = "V";
							newCol.ParentObject = oTable;
							newCol.Length = 5;
							newCol.UseSearchOrder = 0;
							newCol.ShowSearchOrder = 0;
							newCol.DefaultValue="";
							newCol.HasCheckConstraint=false;
							oTable.Columns.Add("ROUTETIME", newCol);
						}
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;

			return result;
		}	// GetSchemaTable

		/// <summary>
		/// Gets a value for the name of the table of specified FK Common ID's child collection
		/// </summary>
		/// <param name="sFKCommonID">The Common ID of the FK used for a Collection</param>
		/// <returns>Returns the name of the table in string format</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if(sFKCommonID.CompareTo("GroupAssets") == 0)
				return "AssetManagement.AssetGroupItem";
			if(sFKCommonID.CompareTo("CoFMultipliers") == 0)
				return "AssetManagement.Risk.Mgmt.CoFMultiplierAssetGroup";
			if(sFKCommonID.CompareTo("Mitigations") == 0)
				return "AssetManagement.Risk.Mgmt.MitigationAssetGroup";
			if(sFKCommonID.CompareTo("PoFMultipliers") == 0)
				return "AssetManagement.Risk.Mgmt.PoFMultiplierAssetGroup";
			return null;
		}
		/// <summary>
		/// Returns the schema table for the Orphan Info
		/// </summary>
		/// <param name="oTable">The Schema Table</param>
        /// <returns>A Welririx.Core.Result which provides details about the result of the method.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if(result.IsSuccess){
			result = AppendParentClassColumnsToSchema(ref oTable);}
			return result;
		} // GetTheSchemaTable()
		#endregion


		/// <summary>
		/// Sets the Data Value of column "name"
		/// </summary>
		/// <param name="name">The name of the column in string format</param>
		/// <param name="value">The Data Value</param>
        /// <returns>A Welririx.Core.Result which provides details about the result of the method.</returns>
		public override Result SetDataValue (string name, object value)
            
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "ACCTGRP" :
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != m_data.ACCTGRP)
						{
							m_data.SetDirty("ACCTGRP");
							m_data.ACCTGRP = (System.String)value;
							InternalOnPropertyChanged("ACCTGRP", m_data.ACCTGRP);
						}
						if (IsEmptyValue(value))
						{
							m_data.SetNull("ACCTGRP");
						}
						else
						{
							m_data.SetNotNull("ACCTGRP");
						}
						
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDBY" :
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != m_data.ADDBY)
						{
							m_data.SetDirty("ADDBY");
							m_data.ADDBY = (System.String)value;
							InternalOnPropertyChanged("ADDBY", m_data.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							m_data.SetNull("ADDBY");
						}
						else
						{
							m_data.SetNotNull("ADDBY");
						}
						
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM" :
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != m_data.ADDDTTM)
						{
							m_data.SetDirty("ADDDTTM");
							m_data.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", m_data.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							m_data.SetNull("ADDDTTM");
						}
						else
						{
							m_data.SetNotNull("ADDDTTM");
						}
						
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "GROUPDESC" :
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != m_data.GROUPDESC)
						{
							m_data.SetDirty("GROUPDESC");
							m_data.GROUPDESC = (System.String)value;
							InternalOnPropertyChanged("GROUPDESC", m_data.GROUPDESC);
						}
						if (IsEmptyValue(value))
						{
							m_data.SetNull("GROUPDESC");
						}
						else
						{
							m_data.SetNotNull("GROUPDESC");
						}
						
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "GROUPID" :
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != m_data.GROUPID)
						{
							m_data.SetDirty("GROUPID");
							base.IsValid = false;
							m_data.GROUPID = (System.String)value;
							InternalOnPropertyChanged("GROUPID", m_data.GROUPID);
							if (IsEmptyValue(value))
							{
								SetDataValue("GROUPKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							m_data.SetNull("GROUPID");
						}
						else
						{
							m_data.SetNotNull("GROUPID");
						}
						
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "GROUPKEY" :
					if (value is System.Int32)
					{
						if ((System.Int32)value != m_data.GROUPKEY)
						{
							m_data.SetDirty("GROUPKEY");
							base.IsValid = false;
							base.IsLoaded = false;
							m_data.GROUPKEY = (System.Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("GROUPKEY", m_data.GROUPKEY);
						}
						if (IsEmptyValue(value))
						{
							m_data.SetNull("GROUPKEY");
						}
						else
						{
							m_data.SetNotNull("GROUPKEY");
						}
						
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "MODBY" :
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != m_data.MODBY)
						{
							m_data.SetDirty("MODBY");
							m_data.MODBY = (System.String)value;
							InternalOnPropertyChanged("MODBY", m_data.MODBY);
						}
						if (IsEmptyValue(value))
						{
							m_data.SetNull("MODBY");
						}
						else
						{
							m_data.SetNotNull("MODBY");
						}
						
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM" :
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != m_data.MODDTTM)
						{
							m_data.SetDirty("MODDTTM");
							m_data.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", m_data.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							m_data.SetNull("MODDTTM");
						}
						else
						{
							m_data.SetNotNull("MODDTTM");
						}
						
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "ROUTEFLAG" :
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != m_data.ROUTEFLAG)
						{
							m_data.SetDirty("ROUTEFLAG");
							m_data.ROUTEFLAG = (System.String)value;
							InternalOnPropertyChanged("ROUTEFLAG", m_data.ROUTEFLAG);
						}
						if (IsEmptyValue(value))
						{
							m_data.SetNull("ROUTEFLAG");
						}
						else
						{
							m_data.SetNotNull("ROUTEFLAG");
						}
						
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ROUTETIME" :
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != m_data.ROUTETIME)
						{
							m_data.SetDirty("ROUTETIME");
							m_data.ROUTETIME = (System.String)value;
							InternalOnPropertyChanged("ROUTETIME", m_data.ROUTETIME);
						}
						if (IsEmptyValue(value))
						{
							m_data.SetNull("ROUTETIME");
						}
						else
						{
							m_data.SetNotNull("ROUTETIME");
						}
						
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}



		/// <summary>
		/// Sets the values in the internal data store to the default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			m_data.ACCTGRP = NullDefault.StringDefault;
			m_data.ADDBY = NullDefault.StringDefault;
			m_data.ADDDTTM = NullDefault.DateTimeDefault;
			m_data.GROUPDESC = NullDefault.StringDefault;
			m_data.GROUPID = NullDefault.StringDefault;
			m_data.GROUPKEY = NullDefault.IntDefault;
			m_data.MODBY = NullDefault.StringDefault;
			m_data.MODDTTM = NullDefault.DateTimeDefault;
			m_data.ROUTEFLAG = NullDefault.StringDefault;
			m_data.ROUTETIME = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		#endregion

	}
}
