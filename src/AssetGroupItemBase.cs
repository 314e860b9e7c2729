using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// AssetGroupItemBase class: the generated base of AssetGroupItem, an asset's place in an asset group
	/// (table GRPCOMP). Written from the columns its callers use (AssetGroupItemCollectionBase, AssetGroupItem,
	/// AssetGroup and the segment and schedule callers), in the style of the other generated bases.
	/// </summary>
	[GeneratedCode("Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AssetGroupItemBase : Welririx.Core.Business.Component, IAssetGroupItemBase
	{
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private AssetGroupItemBaseData m_data = new AssetGroupItemBaseData();

		/// <summary>
		/// Constructor
		/// </summary>
		public AssetGroupItemBase()
		{
			m_sTableName = "GRPCOMP";

			KeyColumns.Add(new DBRef(m_sTableName, "GROUPITEMKEY"));
			ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			ParentLinkages.Add(new DBParentLinkage("GROUPKEY", "GROUPKEY", "ASSETGRP"));

			SetDefaultValues();
		}

		/// <summary>
		/// Serialization Constructor
		/// </summary>
		public AssetGroupItemBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "GRPCOMP";

			KeyColumns.Add(new DBRef(m_sTableName, "GROUPITEMKEY"));
			ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			ParentLinkages.Add(new DBParentLinkage("GROUPKEY", "GROUPKEY", "ASSETGRP"));

			SetDefaultValues();
		}

		#region Properties

		/// <summary>
		/// Gets or sets the asset of this item (COMPKEY); the null record is asset 1.
		/// </summary>
		public virtual IAsset Asset
		{
			get
			{
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}
				IComponent o = null;
				if (m_data.COMPKEY == NullDefault.IntDefault)
				{
					m_data.COMPKEY = 1;
					m_data.SetNotNull("COMPKEY");
				}
				Result result = GetChild("Welririx.AssetManagement.Asset", "Asset", ref o, true);
				if (result[0].Code == ResultCode.NewInstance)
				{
					((IAssetBase)o).AssetKey = m_data.COMPKEY;
				}
				else if (o != null)
				{
					m_data.COMPKEY = ((IAssetBase)o).AssetKey;
					InternalOnPropertyChanged("COMPKEY", m_data.COMPKEY);
				}
				return (IAsset)o;
			}
			set
			{
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}
				bool changed = false;
				if ((value == null && m_data.COMPKEY != NullDefault.IntDefault) ||
					(value != null && m_data.COMPKEY != ((IAssetBase)value).AssetKey))
				{
					m_data.SetDirty("COMPKEY");
					changed = true;
				}
				if (value == null || ((IAssetBase)value).AssetKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Asset", "Asset");
					m_data.COMPKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Asset", "Asset", value);
					m_data.COMPKEY = ((IAssetBase)value).AssetKey;
				}
				m_data.SetNotNull("COMPKEY");
				if (changed)
				{
					InternalOnPropertyChanged("COMPKEY", m_data.COMPKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the group of this item (GROUPKEY); the null record is group 1.
		/// </summary>
		public virtual IAssetGroup AssetGroup
		{
			get
			{
				if (CanAutoLoad("GROUPKEY"))
				{
					LoadByKey();
				}
				IComponent o = null;
				if (m_data.GROUPKEY == NullDefault.IntDefault)
				{
					m_data.GROUPKEY = 1;
					m_data.SetNotNull("GROUPKEY");
				}
				Result result = GetChild("Welririx.AssetManagement.AssetGroup", "AssetGroup", ref o, true);
				if (result[0].Code == ResultCode.NewInstance)
				{
					((IAssetGroupBase)o).GroupKey = m_data.GROUPKEY;
				}
				else if (o != null)
				{
					m_data.GROUPKEY = ((IAssetGroupBase)o).GroupKey;
					InternalOnPropertyChanged("GROUPKEY", m_data.GROUPKEY);
				}
				return (IAssetGroup)o;
			}
			set
			{
				if (CanAutoLoad("GROUPKEY"))
				{
					LoadByKey();
				}
				bool changed = false;
				if ((value == null && m_data.GROUPKEY != NullDefault.IntDefault) ||
					(value != null && m_data.GROUPKEY != ((IAssetGroupBase)value).GroupKey))
				{
					m_data.SetDirty("GROUPKEY");
					changed = true;
				}
				if (value == null || ((IAssetGroupBase)value).GroupKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.AssetGroup", "AssetGroup");
					m_data.GROUPKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetGroup", "AssetGroup", value);
					m_data.GROUPKEY = ((IAssetGroupBase)value).GroupKey;
				}
				m_data.SetNotNull("GROUPKEY");
				if (changed)
				{
					InternalOnPropertyChanged("GROUPKEY", m_data.GROUPKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the place of the item in its group (INDEXNO).
		/// </summary>
		public virtual System.Int32 ComponentOrder
		{
			get { return (System.Int32)Get("INDEXNO"); }
			set { Set("INDEXNO", value); }
		}

		/// <summary>
		/// Gets or sets where the item starts along a linear asset, in feet (DISTFROMFT).
		/// </summary>
		public virtual System.Double FeetFromEntity
		{
			get { return (System.Double)Get("DISTFROMFT"); }
			set { Set("DISTFROMFT", value); }
		}

		/// <summary>
		/// Gets or sets where the item ends along a linear asset, in feet (DISTTOFT).
		/// </summary>
		public virtual System.Double FeetToEntity
		{
			get { return (System.Double)Get("DISTTOFT"); }
			set { Set("DISTTOFT", value); }
		}

		/// <summary>
		/// Gets or sets the key of the item (GROUPITEMKEY).
		/// </summary>
		public virtual System.Int32 GroupItemKey
		{
			get
			{
				return m_data.GROUPITEMKEY;
			}
			set
			{
				bool changed = m_data.GROUPITEMKEY != value;
				if (changed)
				{
					m_data.SetDirty("GROUPITEMKEY");
					base.IsValid = false;
					base.IsLoaded = false;
				}
				m_data.GROUPITEMKEY = IsEmptyValue(value) ? NullDefault.IntDefault : value;
				if (IsEmptyValue(value)) m_data.SetNull("GROUPITEMKEY"); else m_data.SetNotNull("GROUPITEMKEY");
				if (changed)
				{
					NotifyParent();
					InternalOnPropertyChanged("GROUPITEMKEY", m_data.GROUPITEMKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets where the item starts along a linear asset, in meters (DISTFROMM).
		/// </summary>
		public virtual System.Double MetersFromEntity
		{
			get { return (System.Double)Get("DISTFROMM"); }
			set { Set("DISTFROMM", value); }
		}

		/// <summary>
		/// Gets or sets where the item ends along a linear asset, in meters (DISTTOM).
		/// </summary>
		public virtual System.Double MetersToEntity
		{
			get { return (System.Double)Get("DISTTOM"); }
			set { Set("DISTTOM", value); }
		}

		/// <summary>
		/// Gets or sets the key of the roadway feature the item stands for (RWFEATUREKEY); 1 is none.
		/// </summary>
		public virtual System.Int32 RoadwayFeature
		{
			get { return (System.Int32)Get("RWFEATUREKEY"); }
			set { Set("RWFEATUREKEY", value); }
		}

		/// <summary>
		/// Gets or sets the type of that roadway feature (RWFEATURETYPE); -1 is none.
		/// </summary>
		public virtual System.Int16 RoadwayFeatureType
		{
			get { return (System.Int16)Get("RWFEATURETYPE"); }
			set { Set("RWFEATURETYPE", value); }
		}

		/// <summary>The value of a plain column, after loading the row where the key is set.</summary>
		private object Get(string column)
		{
			if (CanAutoLoad(column))
			{
				LoadByKey();
			}
			return m_data.GetValue(column);
		}

		/// <summary>Sets a plain column: dirty where it changed, null where it is empty.</summary>
		private void Set(string column, object value)
		{
			if (CanAutoLoad(column))
			{
				LoadByKey();
			}
			bool changed = !object.Equals(m_data.GetValue(column), value);
			if (changed)
			{
				m_data.SetDirty(column);
			}
			m_data.SetValue(column, value);
			if (IsEmptyValue(value)) m_data.SetNull(column); else m_data.SetNotNull(column);
			if (changed)
			{
				InternalOnPropertyChanged(column, value);
			}
		}

		#region Data Class

		/// <summary>
		/// [DataObject]
		/// </summary>
		[GeneratedCode("Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class AssetGroupItemBaseData : ComponentData<AssetGroupItemBaseData>
		{
			public AssetGroupItemBaseData() : base(15)
			{
			}

			#region Data Members
			public System.String ADDBY;
			public System.DateTime ADDDTTM;
			public System.Int32 COMPKEY;
			public System.Double DISTFROMFT;
			public System.Double DISTFROMM;
			public System.Double DISTTOFT;
			public System.Double DISTTOM;
			public System.Int32 GROUPITEMKEY;
			public System.Int32 GROUPKEY;
			public System.Int32 INDEXNO;
			public System.String MODBY;
			public System.DateTime MODDTTM;
			public System.Int32 RWFEATUREKEY;
			public System.Int16 RWFEATURETYPE;
			public System.String RWROWP;
			#endregion

			private static readonly string[] Names = { "ADDBY", "ADDDTTM", "COMPKEY", "DISTFROMFT", "DISTFROMM", "DISTTOFT",
				"DISTTOM", "GROUPITEMKEY", "GROUPKEY", "INDEXNO", "MODBY", "MODDTTM", "RWFEATUREKEY", "RWFEATURETYPE", "RWROWP" };

			/// <summary>
			/// Returns the Ordinal Index given the column name
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(Names, name.ToUpper());
			}
		}

		#endregion	// Data Class

		#endregion	// Properties

		#region Special Methods

		/// <summary>
		/// Gets the Underlying Data Store for the Component
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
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
		public override string SystemLicense
		{
			get
			{
				return "Asset Management";
			}
		}

		#region Checks

		/// <summary>
		/// Ensures that all of the required fields are set: the asset and the group.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result result = base.CheckAllRequired();
			if (IsNull("COMPKEY") || m_data.COMPKEY == 1)
			{
				result = result.Add(new Welririx.Core.Result(ResultCode.Component_ErrorRequired, ResultSeverity.Error,
					base.LoadLocalString("Component_ErrorRequired", new string[] { "Asset", "AssetGroupItem" })));
			}
			if (IsNull("GROUPKEY") || m_data.GROUPKEY == 1)
			{
				result = result.Add(new Welririx.Core.Result(ResultCode.Component_ErrorRequired, ResultSeverity.Error,
					base.LoadLocalString("Component_ErrorRequired", new string[] { "AssetGroup", "AssetGroupItem" })));
			}
			return result;
		}	// CheckAllRequired

		/// <summary>
		/// Check to see that the asset and the group are in the database.
		/// </summary>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result result = base.CheckChildrenInDatabase();
			if (Asset != null)
			{
				Result cResult = Asset.CheckInDatabase();
				if (!cResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(ResultCode.Component_ErrorNotFound, ResultSeverity.Error,
						base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Asset" })));
					result = result.Add(cResult);
				}
			}
			if (AssetGroup != null)
			{
				Result cResult = AssetGroup.CheckInDatabase();
				if (!cResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(ResultCode.Component_ErrorNotFound, ResultSeverity.Error,
						base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AssetGroup" })));
					result = result.Add(cResult);
				}
			}
			return result;
		}	// CheckChildrenInDatabase

		#endregion	// Checks

		#region Schema & Moniker Info

		/// <summary>
		/// Returns the Schema Table for this class
		/// </summary>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable t = new Welririx.Core.Data.SchemaTable();
						t.Name = "GRPCOMP";
						t.Owner = "AssetManagement";
						t.CommonID = "AssetGroupItem";
						t.ProductFamily = "AssetManagement";
						t.HasNullRec = true;
						t.Moniker = "Welririx.AssetManagement.AssetGroupItem";
						t.TableType = Welririx.Core.Data.TableType.Table;
						AddColumn(t, "ADDBY", "AddedBy", "V", 30, null);
						AddColumn(t, "ADDDTTM", "AddedDateTime", "T", 0, null);
						AddColumn(t, "COMPKEY", "Asset", "I", 0, "Asset.COMP.COMPKEY");
						AddColumn(t, "GROUPKEY", "AssetGroup", "I", 0, "AssetGroup.ASSETGRP.GROUPKEY");
						AddColumn(t, "INDEXNO", "ComponentOrder", "I", 0, null);
						AddColumn(t, "DISTFROMFT", "FeetFromEntity", "F", 0, null);
						AddColumn(t, "DISTTOFT", "FeetToEntity", "F", 0, null);
						AddColumn(t, "GROUPITEMKEY", "GroupItemKey", "I", 0, null);
						AddColumn(t, "MODBY", "LastModifiedBy", "V", 30, null);
						AddColumn(t, "MODDTTM", "LastModifiedDateTime", "T", 0, null);
						AddColumn(t, "DISTFROMM", "MetersFromEntity", "F", 0, null);
						AddColumn(t, "DISTTOM", "MetersToEntity", "F", 0, null);
						AddColumn(t, "RWFEATUREKEY", "RoadwayFeature", "I", 0, null);
						AddColumn(t, "RWFEATURETYPE", "RoadwayFeatureType", "I", 0, null);
						AddColumn(t, "RWROWP", "RoadwayRowPosition", "V", 1, null);
						t.Columns["GROUPITEMKEY"].Key = "PRIMARY";
						t.Columns["GROUPITEMKEY"].RefTable = "ZEQ_GRPCOMP";
						t.PrimaryKeyColl.Add("GROUPITEMKEY");
						m_SchemaTable = t;
					}
				}
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}	// GetSchemaTable

		/// <summary>A column of GRPCOMP; FKEY is "CommonID.TABLE.COLUMN" of the component it refers to.</summary>
		private static void AddColumn(SchemaTable t, string name, string commonID, string dataType, int length, string fkey)
		{
			SchemaColumn c = new SchemaColumn();
			c.Name = name;
			c.CommonID = commonID;
			c.DataType = dataType;
			c.ParentObject = t;
			c.Length = length;
			c.DefaultValue = "";
			if (fkey != null)
			{
				string[] parts = fkey.Split('.');
				c.FKeyAsCommonID = "AssetManagement." + parts[0];
				c.FKey = "AssetManagement." + parts[1];
				c.FKeyColName = parts[2];
			}
			t.Columns.Add(name, c);
		}

		/// <summary>
		/// Returns the schema table of the component
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		} // GetTheSchemaTable()

		#endregion

		/// <summary>
		/// Sets the values in the internal data store to the default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			m_data.ADDBY = NullDefault.StringDefault;
			m_data.ADDDTTM = NullDefault.DateTimeDefault;
			m_data.COMPKEY = NullDefault.IntDefault;
			m_data.DISTFROMFT = 0;
			m_data.DISTFROMM = NullDefault.DoubleDefault;
			m_data.DISTTOFT = 0;
			m_data.DISTTOM = NullDefault.DoubleDefault;
			m_data.GROUPITEMKEY = NullDefault.IntDefault;
			m_data.GROUPKEY = NullDefault.IntDefault;
			m_data.INDEXNO = NullDefault.IntDefault;
			m_data.MODBY = NullDefault.StringDefault;
			m_data.MODDTTM = NullDefault.DateTimeDefault;
			m_data.RWFEATUREKEY = (int)1;
			m_data.RWFEATURETYPE = (short)-1;
			m_data.RWROWP = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		#endregion
	}
}
