/*
 * Holds one row of the COMPPRCL table as a business component and keeps it in step with two
 * related components. A nested data object stores the nine column values, and the typed properties
 * and the name-based GetDataValue/SetDataValue read and write that object while setting per-column
 * dirty and null flags and raising change notifications. The Asset and Parcel properties resolve
 * child components through the COMPKEY and PRCLKEY columns and copy keys between the child and
 * this row. The validation overrides check required keys, whether the related rows exist and
 * whether they are effective. A lazily built, shared schema table and a set of foreign-key
 * relation entries describe the table to the framework.
 */
using System;

using Welririx.Core;
using Welririx.Property;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// The base class which manipulates the COMPPRCL table. Contains validation operations and properties for each data column,
	/// as well as generic methods that operate on the data of this table.
	/// </summary>
	[System.CodeDom.Compiler
        .GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class UsageAreaParcelBase : Welririx.Core.Business.Component, Welririx.AssetManagement.IUsageAreaParcelBase
	{
		/// <summary>
		/// Schema description shared by every instance of this class, built once by GetSchemaTable
		/// and then reused for the life of the process.
		/// </summary>
		protected static Core.Data.SchemaTable m_SchemaTable;
		/// <summary>
		/// Lock object that serializes the one-time build of m_SchemaTable, so concurrent first
		/// callers cannot both build and publish a table.
		/// </summary>
		private static object m_SchemaTableSync = new object();
		/// <summary>
		/// Per-instance store for all column values and their dirty/null flags; every property and
		/// the name-based accessors read and write through it, and UnderlyingDataStore exposes it.
		/// </summary>
		private UsageAreaParcelBaseData t = new UsageAreaParcelBaseData();

		/// <summary>
		/// Ctor.
		/// </summary>
		public UsageAreaParcelBase()
		{
			// Table name, key column and parent linkage are registered before SetDefaultValues
			// runs; the serialization constructor repeats these same steps, so both constructors
			// must be changed together.
			m_sTableName  = "COMPPRCL";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "COMPPRCKEY"));
			// Links this row's COMPKEY to the COMPKEY of the COMP table as its parent.
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("COMPKEY","COMPKEY","COMP"));
			// Puts every column at its type's null default, so a new object starts with COMPKEY,
			// PRCLKEY and COMPPRCKEY at the int null default rather than zero.
			SetDefaultValues();
		}
		/// <summary>
		/// Ctor.
		/// </summary>
		public UsageAreaParcelBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info,context)
		{
			// Same setup as the parameterless constructor, run after the base class has taken its
			// part of the serialized state.
			m_sTableName  = "COMPPRCL";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "COMPPRCKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("COMPKEY","COMPKEY","COMP"));
			SetDefaultValues();
		}
		#region Children
		/// <summary>
		/// The IAsset object that is accessed with matching "COMPKEY" to Asset.AssetKey 
		/// </summary>
		public virtual IAsset Asset
		{
			// Loads the row if allowed, makes sure COMPKEY has a usable value, then asks GetChild
			// for the Asset component and reconciles the key in whichever direction applies.
			get 
			{
				if(this.CanAutoLoad("COMPKEY")) LoadByKey();
				Result r = null;
				Core.Business.IComponent oObject = null;
				//needed for children that expect you to be able to add child without parent key
				if(t.COMPKEY == (int)Core.Business.NullDefault.IntDefault) 
				{ 
					// Worked case: on a fresh object COMPKEY still holds the int null default, so
					// the first read of Asset writes 1 and flags the column not-null; 1 is also
					// the schema's default value for COMPKEY.
					t.COMPKEY = 1; 
					t.SetNotNull("COMPKEY");
				}
				r = this.GetChild("Welririx.AssetManagement.Asset", "Asset", ref oObject, true);
				// A newly created child gets this row's key; an existing child instead supplies
				// its AssetKey, which is copied into COMPKEY and announced with a change
				// notification on each such read, whether or not the stored value differed.
				if(r[0].Code == ResultCode.NewInstance)
				{
					((Welririx.AssetManagement.IAssetBase)oObject).AssetKey = t.COMPKEY ;
				}
				else
				{
					if(oObject!=null) 
					{
						t.COMPKEY = ((Welririx.AssetManagement.IAssetBase)oObject).AssetKey ;
						this.InternalOnPropertyChanged("COMPKEY",this.t.COMPKEY);
					}
				}
				return (Welririx.AssetManagement.IAsset)oObject;
			}
			// Marks COMPKEY dirty and raises the change event only when the key actually changes;
			// a null value or an asset with key 0 detaches the child and resets COMPKEY to 1.
			set 
			{
				if(this.CanAutoLoad("COMPKEY")) LoadByKey();
				//find out if we should fire off a changed event for our parent key
				bool fireEvent = false;
				// Because && binds tighter than ||, this reads as (clearing while a key is set) or
				// (assigning an asset whose key differs from the stored one).
				if (value == null && t.COMPKEY != (int)Core.Business.NullDefault.IntDefault || 
					value != null && t.COMPKEY != value.AssetKey)
				{
					t.SetDirty("COMPKEY");
					fireEvent = true;
				}
				
				// Worked case: COMPKEY is 5 and an asset with AssetKey 7 is assigned, so the
				// column turns dirty, SetChild stores the asset, COMPKEY becomes 7 and the event
				// carries 7; assigning null when COMPKEY is still the null default fires nothing
				// but still sets it to 1.
				if(value == null || value.AssetKey == 0)
				{ 
					this.RemoveChild("Welririx.AssetManagement.Asset", "Asset");
					t.COMPKEY = 1; 
				}
				else
				{
					this.SetChild("Welririx.AssetManagement.Asset", "Asset", value);
					t.COMPKEY = value.AssetKey;
				}
					
				// Reached on every path, so after any assignment COMPKEY counts as present for
				// IsNull checks, including after a clear.
				t.SetNotNull("COMPKEY");
				
				if(fireEvent) InternalOnPropertyChanged("COMPKEY",this.t.COMPKEY);
			}

		}
		#endregion
		#region Columns
		/// <summary>
		/// Property representing the underlying physical database column "COMPPRCKEY" from table "COMPPRCL". This column uniquely identifies the row.
		/// </summary>
		public virtual int AssetParcelKey
		{
			// The primary key is read without the CanAutoLoad/LoadByKey step that the other column
			// getters perform.
			get 
			{
				return t.COMPPRCKEY;
			}
			// A changed key turns the column dirty and resets IsValid and IsLoaded, since the held
			// values no longer belong to the new key; NotifyParent runs before the
			// property-changed event.
			set
			{
				bool fireEvent = false;
				bool fireInternal = false;
				//transfer key info must be the same whether key is DBNull or set to empty string.
				if (t.COMPPRCKEY != value)
				{
					t.SetDirty("COMPPRCKEY"); 
					fireInternal = true;
					IsValid = false;
					IsLoaded = false;
					fireEvent = true;
				}
				
				// This null handling runs whether or not the value changed; an empty value is
				// stored as the int null default and flagged null instead of being kept as given.
				if(Core.Business.Component.IsEmptyValue(value)) 
				{
					t.SetNull("COMPPRCKEY");
					t.COMPPRCKEY = Core.Business.NullDefault.IntDefault; 
				}
				else
				{
					t.SetNotNull("COMPPRCKEY");
					t.COMPPRCKEY = value; 	
				}
				
				if (fireEvent) NotifyParent();
				if(fireInternal) InternalOnPropertyChanged("COMPPRCKEY",this.t.COMPPRCKEY);
			}
		}
		/// <summary>
		/// Property representing the underlying physical database column "EFFDATE" from table "COMPPRCL".
		/// </summary>
		public virtual System.DateTime EffectiveDate
		{
			// Triggers a load when allowed so a stored effective date is not hidden by the default
			// value.
			get 
			{
				if (this.CanAutoLoad("EFFDATE")) LoadByKey();
				return t.EFFDATE;
			}
			// The event fires only when the new value differs from the stored one; an empty date
			// is then replaced by the DateTime null default and flagged null.
			set
			{
				if (this.CanAutoLoad("EFFDATE")) LoadByKey();
				bool fireEvent = false;
				if (t.EFFDATE != value)
				{
					t.SetDirty("EFFDATE"); 
					fireEvent = true;
	
				}
				
				if(Core.Business.Component.IsEmptyValue(value)) 
				{
					t.SetNull("EFFDATE");
					t.EFFDATE = Core.Business.NullDefault.DateTimeDefault; 
				}
				else
				{
					t.SetNotNull("EFFDATE");
					t.EFFDATE = value; 
				}
				if(fireEvent) InternalOnPropertyChanged("EFFDATE",this.t.EFFDATE);
			}
		}
		/// <summary>
		/// Property representing the underlying physical database column "EXPDATE" from table "COMPPRCL".
		/// </summary>
		public virtual System.DateTime ExpireDate
		{
			// Same load-then-read pattern as EffectiveDate, applied to EXPDATE.
			get 
			{
				if (this.CanAutoLoad("EXPDATE")) LoadByKey();
				return t.EXPDATE;
			}
			// Mirrors the EffectiveDate setter: the dirty flag and event depend on the change,
			// while the null flag and the stored default depend on IsEmptyValue.
			set
			{
				if (this.CanAutoLoad("EXPDATE")) LoadByKey();
				bool fireEvent = false;
				if (t.EXPDATE != value)
				{
					t.SetDirty("EXPDATE"); 
					fireEvent = true;
	
				}
				
				if(Core.Business.Component.IsEmptyValue(value)) 
				{
					t.SetNull("EXPDATE");
					t.EXPDATE = Core.Business.NullDefault.DateTimeDefault; 
				}
				else
				{
					t.SetNotNull("EXPDATE");
					t.EXPDATE = value; 
				}
				if(fireEvent) InternalOnPropertyChanged("EXPDATE",this.t.EXPDATE);
			}
		}
		
		#endregion
		/// <summary>
		///  The IParcel object that is accessed with matching "PRCLKEY" to Parcel.ParcelKey 
		/// </summary>
		public virtual IParcel Parcel
		{
			// Same flow as the Asset getter, keyed on PRCLKEY and ParcelKey: a missing key becomes
			// 1, a new child receives the key, and an existing child's key is copied back with a
			// notification.
			get 
			{
				if(this.CanAutoLoad("PRCLKEY")) LoadByKey();
				Result r = null;
				Core.Business.IComponent oObject = null;
				//needed for children that expect you to be able to add child without parent key
				if(t.PRCLKEY == (int)Core.Business.NullDefault.IntDefault) 
				{ 
					t.PRCLKEY = 1; 
					t.SetNotNull("PRCLKEY");
				}
				r = this.GetChild("Welririx.Property.Parcel", "Parcel", ref oObject, true);
				if(r[0].Code == ResultCode.NewInstance)
				{
					((Welririx.Property.IParcelBase)oObject).ParcelKey = t.PRCLKEY ;
				}
				else
				{
					if(oObject!=null) 
					{
						t.PRCLKEY = ((Welririx.Property.IParcelBase)oObject).ParcelKey ;
						this.InternalOnPropertyChanged("PRCLKEY",this.t.PRCLKEY);
					}
				}
				return (Welririx.Property.IParcel)oObject;
			}
			// Same rules as the Asset setter: change detection decides the dirty flag and event, a
			// null parcel or ParcelKey 0 removes the child and leaves PRCLKEY at 1.
			set 
			{
				if(this.CanAutoLoad("PRCLKEY")) LoadByKey();
				//find out if we should fire off a changed event for our parent key
				bool fireEvent = false;
				if (value == null && t.PRCLKEY != (int)Core.Business.NullDefault.IntDefault || 
					value != null && t.PRCLKEY != value.ParcelKey)
				{
					t.SetDirty("PRCLKEY");
					fireEvent = true;
				}
				
				if(value == null || value.ParcelKey == 0)
				{ 
					this.RemoveChild("Welririx.Property.Parcel", "Parcel");
					t.PRCLKEY = 1; 
				}
				else
				{
					this.SetChild("Welririx.Property.Parcel", "Parcel", value);
					t.PRCLKEY = value.ParcelKey;
				}
					
				t.SetNotNull("PRCLKEY");
				
				if(fireEvent) InternalOnPropertyChanged("PRCLKEY",this.t.PRCLKEY);
			}

		}
		#region State/Validate/... Methods
		/// <summary>
		/// The row is effective when today's date lies within EffectiveDate..ExpireDate, both ends
		/// inclusive; a bound left at the DateTime null default counts as open.
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				// Only the date parts are compared, against local DateTime.Now; worked case:
				// ExpireDate on day 9 and today day 10 gives false, while ExpireDate on day 10
				// still passes.
				if(!(ExpireDate            == (DateTime)Core.Business.NullDefault.DateTimeDefault
					|| ExpireDate.Date          >= DateTime.Now.Date))
					return false;
				// Worked case: EffectiveDate on day 10 with no expiry gives false on day 9 and
				// true from day 10 on.
				if( !(EffectiveDate          == (DateTime)Core.Business.NullDefault.DateTimeDefault
					|| EffectiveDate.Date        <= DateTime.Now.Date))
					return false;
				return true;
				
			}
		}
		/// <summary>
		/// Fixed license name reported for this component.
		/// </summary>
		public override string SystemLicense
		{
			get{return "Asset Management";}
		}

		/// <summary>
		/// Use this property to retrieve the underlying data object, specifically for serialization purposes. 
		/// Do not use this property unless you can handle all column values being returned (including foreign keys). 
		/// Use the corresponding property for each column value if you do not want to access all values.
		/// </summary>
		[Core.Attributes.ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override Core.Business.IComponentData UnderlyingDataStore
		{
			// Returns the live data object itself, so changes made through it act on this
			// component's values.
			get { return this.t; }
		}

		/// <summary>
		/// Verifies that all required fields are present.
		/// </summary>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			// Starts from the base class checks and adds one error entry for each missing required
			// key or relationship.
			Core.Result result = Core.Result.Success, resultRelation = Core.Result.Success;
			result = base.CheckAllRequired();

			#region Required Relationship Validations
			// Reading Asset here goes through the getter, so it can load the row, create a child
			// and set COMPKEY to 1 as side effects.
			if(this.Asset != null)
			{
				resultRelation = ((Core.Business.IComponent)this.Asset).CheckRequiredIDs();
			}
			// The asset error is raised when the asset is the null record, COMPKEY is flagged
			// null, or the asset's own required IDs failed; the failing sub-result is added before
			// the error 1599000.
			if(((Core.Business.IComponent)this.Asset).IsNullRec || this.IsNull("COMPKEY") || !resultRelation.IsSuccess)
			{
				result = result.Add(resultRelation);
				result = result.Add(new Core.Result(1599000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"Asset","UsageAreaParcel"})));
			}
			// The primary key is required; a key left at the null default is flagged null by the
			// setter and fails here.
			if(this.IsNull("COMPPRCKEY"))
			{
				result = result.Add(new Core.Result(1599002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"AssetParcelKey","UsageAreaParcel"})));
			}
			// The Parcel getter likewise can load the row and set PRCLKEY to 1 before these checks
			// run.
			if(this.Parcel != null)
			{
				resultRelation = ((Core.Business.IComponent)this.Parcel).CheckRequiredIDs();
			}
			// Same rule as for Asset, reported with code 1599003.
			if(((Core.Business.IComponent)this.Parcel).IsNullRec || this.IsNull("PRCLKEY") || !resultRelation.IsSuccess)
			{
				result = result.Add(resultRelation);
				result = result.Add(new Core.Result(1599003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"Parcel","UsageAreaParcel"})));
			}
			#endregion Required Relationship Validations

			return result;
		}

		/// <summary>
		///  Verifies that all parents map to an existing rows.
		/// </summary>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			// For each related component that is present, checks that its row exists, then whether
			// a newly set link points to a component that is not effective, and otherwise re-runs
			// the setter.
			Core.Result result = Core.Result.Success, resultRelation = Core.Result.Success;
			result = base.CheckChildrenInDatabase();

			#region Required Parent Relationship Validation
			if(this.Asset != null)
			{
				resultRelation = ((Core.Business.IComponent)this.Asset).CheckInDatabase();
				// When the asset row does not exist, the invalid-record error 1599001 is recorded
				// ahead of the underlying result.
				if(!resultRelation.IsSuccess)
				{
					result = result.Add(new Core.Result(1599001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Asset"})));
					result = result.Add(resultRelation);
				}
				else if(this.IsDirty("COMPKEY") && !((Core.Business.IComponent)this.Asset).IsEffective && ((Core.Business.IReadOnlyComponent)this.Asset).IsLoaded)
				{
					result = result.Add(new Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Asset"})));
				}
				else
					this.Asset = this.Asset;

			}
			// Same existence and effectiveness checks for the parcel, reported with code 1599004
			// or the shared code 2029.
			if(this.Parcel != null)
			{
				resultRelation = ((Core.Business.IComponent)this.Parcel).CheckInDatabase();
				if(!resultRelation.IsSuccess)
				{
					result = result.Add(new Core.Result(1599004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Parcel"})));
					result = result.Add(resultRelation);
				}
				else if(this.IsDirty("PRCLKEY") && !((Core.Business.IComponent)this.Parcel).IsEffective && ((Core.Business.IReadOnlyComponent)this.Parcel).IsLoaded)
				{
					result = result.Add(new Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Parcel"})));
				}
				else
					this.Parcel = this.Parcel;

			}
			#endregion
			return result;

		}

		/// <summary>
		/// Looks a column up by case-insensitive name and returns its boxed value, loading first
		/// when allowed; names not listed here go to the base class.
		/// </summary>
		public override object GetDataValue(string name)
		{
            object value = null;

            switch(name.ToUpper())
            {
                case "ADDBY":
                    {
                        if (this.CanAutoLoad(name)) LoadByKey();
                        value = this.t.ADDBY;
                        break;
                    }
                case "ADDDTTM":
                    {
                        if (this.CanAutoLoad(name)) LoadByKey();
                        value = this.t.ADDDTTM;
                        break;
                    }
                case "COMPKEY":
                    {
                        if (this.CanAutoLoad(name)) LoadByKey();
                        value = this.t.COMPKEY;
                        break;
                    }
                case "COMPPRCKEY":
                    {
                        // The primary key is returned without the auto-load step.
                        value = this.t.COMPPRCKEY;
                        break;
                    }
                case "EFFDATE":
                    {
                        if (this.CanAutoLoad(name)) LoadByKey();
                        value = this.t.EFFDATE;
                        break;
                    }
                case "EXPDATE":
                    {
                        if (this.CanAutoLoad(name)) LoadByKey();
                        value = this.t.EXPDATE;
                        break;
                    }
                case "MODBY":
                    {
                        if (this.CanAutoLoad(name)) LoadByKey();
                        value = this.t.MODBY;
                        break;
                    }
                case "MODDTTM":
                    {
                        if (this.CanAutoLoad(name)) LoadByKey();
                        value = this.t.MODDTTM;
                        break;
                    }
                case "PRCLKEY":
                    {
                        if (this.CanAutoLoad(name)) LoadByKey();
                        value = this.t.PRCLKEY;
                        break;
                    }        
                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return value;
		}
		/// <summary>
		/// Adds the two outgoing foreign-key relations, COMPKEY to COMP and PRCLKEY to PARCEL, into
		/// the shared pool.
		/// </summary>
		public static Welririx.Core.Result GetFKRelationships(ref Core.Data.RelationPool oFKRelationships)
		{
			Core.Result result = Core.Result.Success;
			// Entries are stored and looked up under keys ending in "1", separate from rel.Name,
			// so calling this again does not add them twice.
			if (!oFKRelationships.ContainsKey("FK_COMPPRCL_COMPKEY1"))
			{
				Core.Data.CRelation rel = new Core.Data.CRelation();
				rel.Name = "FK_COMPPRCL_COMPKEY";
				rel.FromProdFamAndTable = "AssetManagement.COMPPRCL";
				rel.FromKey = "COMPKEY";
				rel.ToProdFamAndTable = "AssetManagement.COMP";
				rel.ToKey = "COMPKEY";
				rel.CommonID = "UsageAreaParcels";
				oFKRelationships.Add("FK_COMPPRCL_COMPKEY1", rel);
			}
			if (!oFKRelationships.ContainsKey("FK_COMPPRCL_PRCLKEY1"))
			{
				Core.Data.CRelation rel = new Core.Data.CRelation();
				rel.Name = "FK_COMPPRCL_PRCLKEY";
				rel.FromProdFamAndTable = "AssetManagement.COMPPRCL";
				rel.FromKey = "PRCLKEY";
				rel.ToProdFamAndTable = "Property.PARCEL";
				rel.ToKey = "PRCLKEY";
				rel.CommonID = "UsageAreaParcels";
				oFKRelationships.Add("FK_COMPPRCL_PRCLKEY1", rel);
			}
			// Always returns Success; adding to the pool is the only visible effect.
			return result;

		}
		/// <summary>
		/// Get a copy of the schema table COMPPRCL.
		/// </summary>
		/// <param name="oTable">The SchemaTable of table COMPPRCL.</param>
		/// <returns>A result object indicating success or failure.</returns>
		#endregion
		#region Schema
		public static Core.Result GetSchemaTable(out Core.Data.SchemaTable oTable)
		{
			Core.Result result = Core.Result.Success;

			// Double-checked locking: the outer test skips the lock once the table exists, and the
			// inner test stops a second thread that waited on the lock from building it again.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						// The table is built in a local and published to m_SchemaTable only after
						// every column is added, so readers that skip the lock never get a
						// half-filled table.
						Core.Data.SchemaTable table = new Core.Data.SchemaTable();
						#region Columns
						Core.Data.SchemaColumn col;
						table.Name = "COMPPRCL";
						table.Owner = "AssetManagement";
						table.CommonID = "UsageAreaParcel";
						table.ProductFamily = "AssetManagement";
						table.HasNullRec = true;
						table.Moniker = "Welririx.AssetManagement.UsageAreaParcel";
						table.TableType= Core.Data.TableType.Table;
						// Each column follows the same steps: new SchemaColumn, set its fields,
						// add it under its physical name; col is reused for the next column.
						col = new Core.Data.SchemaColumn();

						col.Name = "ADDBY";
						col.CommonID = "AddedBy";
						col.DataType = "V";
						col.ParentObject = table;
						col.Length =  30;
						col.UseSearchOrder =  0;
						col.ShowSearchOrder =  0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						table.Columns.Add("ADDBY", col);
						col = new Core.Data.SchemaColumn();

						col.Name = "ADDDTTM";
						col.CommonID = "AddedDateTime";
						col.DataType = "T";
						col.ParentObject = table;
						col.Length =  0;
						col.UseSearchOrder =  0;
						col.ShowSearchOrder =  0;
						col.DefaultValue = "GETDATE()";
						col.HasCheckConstraint = false;
						table.Columns.Add("ADDDTTM", col);
						col = new Core.Data.SchemaColumn();

						col.Name = "COMPKEY";
						col.CommonID = "Asset";
						col.DataType = "I";
						col.ParentObject = table;
						col.Length =  0;
						col.UseSearchOrder =  0;
						col.ShowSearchOrder =  0;
						// COMPKEY defaults to "1", the same value the Asset accessors store when
						// no asset key is set.
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "AssetManagement.COMP";
						col.FKeyAsCommonID = "AssetManagement.Asset";
						col.FKeyColName = "COMPKEY";
						table.Columns.Add("COMPKEY", col);
						col = new Core.Data.SchemaColumn();

						col.Name = "COMPPRCKEY";
						col.CommonID = "AssetParcelKey";
						col.DataType = "I";
						col.ParentObject = table;
						col.Length =  0;
						col.UseSearchOrder =  0;
						col.ShowSearchOrder =  0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						// COMPPRCKEY is the single primary-key column, matching the key registered
						// in both constructors.
						col.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("COMPPRCKEY");
						table.Columns.Add("COMPPRCKEY", col);
						col = new Core.Data.SchemaColumn();

						col.Name = "EFFDATE";
						col.CommonID = "EffectiveDate";
						col.DataType = "T";
						col.ParentObject = table;
						col.Length =  0;
						col.UseSearchOrder =  0;
						col.ShowSearchOrder =  0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						table.Columns.Add("EFFDATE", col);
						col = new Core.Data.SchemaColumn();

						col.Name = "EXPDATE";
						col.CommonID = "ExpireDate";
						col.DataType = "T";
						col.ParentObject = table;
						col.Length =  0;
						col.UseSearchOrder =  0;
						col.ShowSearchOrder =  0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						table.Columns.Add("EXPDATE", col);
						col = new Core.Data.SchemaColumn();

						col.Name = "MODBY";
						col.CommonID = "LastModifiedBy";
						col.DataType = "V";
						col.ParentObject = table;
						col.Length =  30;
						col.UseSearchOrder =  0;
						col.ShowSearchOrder =  0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						table.Columns.Add("MODBY", col);
						col = new Core.Data.SchemaColumn();

						col.Name = "MODDTTM";
						col.CommonID = "LastModifiedDateTime";
						col.DataType = "T";
						col.ParentObject = table;
						col.Length =  0;
						col.UseSearchOrder =  0;
						col.ShowSearchOrder =  0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						table.Columns.Add("MODDTTM", col);
						col = new Core.Data.SchemaColumn();

						col.Name = "PRCLKEY";
						col.CommonID = "Parcel";
						col.DataType = "I";
						col.ParentObject = table;
						col.Length =  0;
						col.UseSearchOrder =  0;
						col.ShowSearchOrder =  0;
						// PRCLKEY defaults to "1", matching the value the Parcel accessors store
						// when no parcel key is set.
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "Property.PARCEL";
						col.FKeyAsCommonID = "Property.Parcel";
						col.FKeyColName = "PRCLKEY";
						table.Columns.Add("PRCLKEY", col);
						#endregion
						m_SchemaTable = table;
					}
				}
			}
			// Hands out the shared cached instance itself, so every caller receives the same table
			// object.
			oTable = m_SchemaTable;
			return result;

		}
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			// Returns null for every input.
			return null;
	
		}
		protected override Core.Result GetTheSchemaTable(out Core.Data.SchemaTable oTable)
		{
			Core.Result result = Core.Result.Success;
			oTable = null;
			// Takes the shared table and passes it on only when fetching it succeeded.
			result = UsageAreaParcelBase.GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				// The table is passed by ref, so oTable holds whatever
				// AppendParentClassColumnsToSchema leaves in it.
				result = this.AppendParentClassColumnsToSchema(ref oTable);	
			}
			return result;

		}

		#endregion
		/// <summary>
		/// Sets a column by case-insensitive name when the boxed value has the column's exact type;
		/// on a type mismatch a Warning result is returned and the stored value is left as it was.
		/// </summary>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
            Core.Result result = Core.Result.Success;

			//additional fields should go here that are children of other tables
            switch(name.ToUpper())
            {
                case "ADDBY":
                    {
                        if (this.CanAutoLoad(name)) LoadByKey();
                        // A null value fails this type test too, so clearing a string column
                        // through this method gives the invalid-value warning rather than a null.
                        if(value is string)
                        {
                            if ((string)value != this.t.ADDBY)
                            {
                                this.t.SetDirty("ADDBY");
                                this.t.ADDBY = (string)value;
                                InternalOnPropertyChanged("ADDBY", this.t.ADDBY);
                            }
                            // Unlike the typed properties, an empty value is stored as given here;
                            // only the null flag records that it is empty.
                            if(Core.Business.Component.IsEmptyValue(value)) t.SetNull("ADDBY");
                            else t.SetNotNull("ADDBY");
                        }
                        else
                            result = new Core.Result(Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue" , new string[] {name, "System.String", Convert.ToString(value)}));
                        break;
                    }
                case "ADDDTTM":
                    {
                        if (this.CanAutoLoad(name)) LoadByKey();
                        if(value is DateTime)
                        {
                            if ((DateTime)value != this.t.ADDDTTM)
                            {
                                this.t.SetDirty("ADDDTTM");
                                this.t.ADDDTTM = (DateTime)value;
                                InternalOnPropertyChanged("ADDDTTM", this.t.ADDDTTM);
                            }
                            if(Core.Business.Component.IsEmptyValue(value)) t.SetNull("ADDDTTM");
                            else t.SetNotNull("ADDDTTM");
                        }
                        else
                            result = new Core.Result(Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue" , new string[] {name, "System.DateTime", Convert.ToString(value)}));
                        break;
                    }
                case "COMPKEY":
                    {
                        if (this.CanAutoLoad(name)) LoadByKey();
                        // Worked case: passing the string "5" or a long 5 fails the int test and
                        // returns a warning, leaving COMPKEY unchanged.
                        if(value is int)
                        {
                            if ((int)value != this.t.COMPKEY)
                            {
                                this.t.SetDirty("COMPKEY");
                                this.t.COMPKEY = (int)value;
                                InternalOnPropertyChanged("COMPKEY", this.t.COMPKEY);
                            }
                            if(Core.Business.Component.IsEmptyValue(value)) t.SetNull("COMPKEY");
                            else t.SetNotNull("COMPKEY");
                        }
                        else
                            result = new Core.Result(Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue" , new string[] {name, "System.Int32", Convert.ToString(value)}));
                        break;
                    }
                // The key column skips auto-loading and, on change, resets IsValid and IsLoaded
                // and calls NotifyParent, in the same order as the AssetParcelKey setter.
                case "COMPPRCKEY":
                    {
                        if(value is int)
                        {
                            if ((int)value != this.t.COMPPRCKEY)
                            {
                                this.t.SetDirty("COMPPRCKEY"); 
                                IsValid = false;
                                IsLoaded = false;
                                this.t.COMPPRCKEY = (int)value;
                                NotifyParent();
                                InternalOnPropertyChanged("COMPPRCKEY", this.t.COMPPRCKEY);
                            }
                            if(Core.Business.Component.IsEmptyValue(value)) t.SetNull("COMPPRCKEY");
                            else t.SetNotNull("COMPPRCKEY");
                        }
                        else
                            result = new Core.Result(Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue" , new string[] {name, "System.Int32", Convert.ToString(value)}));
                        break;
                    }
                case "EFFDATE":
                    {
                        if (this.CanAutoLoad(name)) LoadByKey();
                        if(value is DateTime)
                        {
                            if ((DateTime)value != this.t.EFFDATE)
                            {
                                this.t.SetDirty("EFFDATE");
                                this.t.EFFDATE = (DateTime)value;
                                InternalOnPropertyChanged("EFFDATE", this.t.EFFDATE);
                            }
                            if(Core.Business.Component.IsEmptyValue(value)) t.SetNull("EFFDATE");
                            else t.SetNotNull("EFFDATE");
                        }
                        else
                            result = new Core.Result(Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue" , new string[] {name, "System.DateTime", Convert.ToString(value)}));
                        break;
                    }
                case "EXPDATE":
                    {
                        if (this.CanAutoLoad(name)) LoadByKey();
                        if(value is DateTime)
                        {
                            if ((DateTime)value != this.t.EXPDATE)
                            {
                                this.t.SetDirty("EXPDATE");
                                this.t.EXPDATE = (DateTime)value;
                                InternalOnPropertyChanged("EXPDATE", this.t.EXPDATE);
                            }
                            if(Core.Business.Component.IsEmptyValue(value)) t.SetNull("EXPDATE");
                            else t.SetNotNull("EXPDATE");
                        }
                        else
                            result = new Core.Result(Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue" , new string[] {name, "System.DateTime", Convert.ToString(value)}));
                        break;
                    }
                case "MODBY":
                    {
                        if (this.CanAutoLoad(name)) LoadByKey();
                        if(value is string)
                        {
                            if ((string)value != this.t.MODBY)
                            {
                                this.t.SetDirty("MODBY");
                                this.t.MODBY = (string)value;
                                InternalOnPropertyChanged("MODBY", this.t.MODBY);
                            }
                            if(Core.Business.Component.IsEmptyValue(value)) t.SetNull("MODBY");
                            else t.SetNotNull("MODBY");
                        }
                        else
                            result = new Core.Result(Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue" , new string[] {name, "System.String", Convert.ToString(value)}));
                        break;
                    }
                case "MODDTTM":
                    {
                        if (this.CanAutoLoad(name)) LoadByKey();
                        if(value is DateTime)
                        {
                            if ((DateTime)value != this.t.MODDTTM)
                            {
                                this.t.SetDirty("MODDTTM");
                                this.t.MODDTTM = (DateTime)value;
                                InternalOnPropertyChanged("MODDTTM", this.t.MODDTTM);
                            }
                            if(Core.Business.Component.IsEmptyValue(value)) t.SetNull("MODDTTM");
                            else t.SetNotNull("MODDTTM");
                        }
                        else
                            result = new Core.Result(Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue" , new string[] {name, "System.DateTime", Convert.ToString(value)}));
                        break;
                    }
                case "PRCLKEY":
                    {
                        // Only PRCLKEY is changed; unlike the Parcel setter, the parcel child is
                        // neither set nor removed.
                        if (this.CanAutoLoad(name)) LoadByKey();
                        if(value is int)
                        {
                            if ((int)value != this.t.PRCLKEY)
                            {
                                this.t.SetDirty("PRCLKEY");
                                this.t.PRCLKEY = (int)value;
                                InternalOnPropertyChanged("PRCLKEY", this.t.PRCLKEY);
                            }
                            if(Core.Business.Component.IsEmptyValue(value)) t.SetNull("PRCLKEY");
                            else t.SetNotNull("PRCLKEY");
                        }
                        else
                            result = new Core.Result(Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue" , new string[] {name, "System.Int32", Convert.ToString(value)}));
                        break;
                    }        

                // Names this class does not handle, including unknown ones, go to the base class.
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
		}
		/// <summary>
		/// Resets every column to the null default for its type before the base class resets its
		/// own state; the constructors rely on this so a new row starts with null markers.
		/// </summary>
		public override void SetDefaultValues()
		{
            t.ADDBY = Core.Business.NullDefault.StringDefault;
            t.ADDDTTM = Core.Business.NullDefault.DateTimeDefault;
            t.COMPKEY = Core.Business.NullDefault.IntDefault;
            t.COMPPRCKEY = Core.Business.NullDefault.IntDefault;
            t.EFFDATE = Core.Business.NullDefault.DateTimeDefault;
            t.EXPDATE = Core.Business.NullDefault.DateTimeDefault;
            t.MODBY = Core.Business.NullDefault.StringDefault;
            t.MODDTTM = Core.Business.NullDefault.DateTimeDefault;
            t.PRCLKEY = Core.Business.NullDefault.IntDefault;

			base.SetDefaultValues();
		}
		/// <summary>
		/// Contains a pointer to the data of this table.
		/// </summary>
		[System.CodeDom.Compiler
		.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class UsageAreaParcelBaseData : Welririx.Core.Business.ComponentData<UsageAreaParcelBaseData>
		{
			#region Variables
            /// <summary>
            /// Public fields in column order; each position matches the index that GetColumnIndex
            /// returns.
            /// </summary>
            public string ADDBY;
			public System.DateTime ADDDTTM;
			public int COMPKEY;
			public int COMPPRCKEY;
			public System.DateTime EFFDATE;
			public System.DateTime EXPDATE;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int PRCLKEY;
			

			#endregion
			/// <summary>
			/// The count of 9 matches the nine fields and the indexes 0 to 8 below.
			/// </summary>
			public UsageAreaParcelBaseData() : base(9) {}

			/// <summary>
			/// Returns the index of the column given its name.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				// Names that match no column return -1.
				int index = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "COMPKEY":
						index = 2;
						break;
					case "COMPPRCKEY":
						index = 3;
						break;
					case "EFFDATE":
						index = 4;
						break;
					case "EXPDATE":
						index = 5;
						break;
					case "MODBY":
						index = 6;
						break;
					case "MODDTTM":
						index = 7;
						break;
					case "PRCLKEY":
						index = 8;
						break;

				}
				return index;
			}

			/// <summary>
			/// IComponentData interface that copies the database data to a specified data object.
			/// </summary>
			protected override void Copy (UsageAreaParcelBaseData from, UsageAreaParcelBaseData to)
			{
				// Copies all nine column values field by field; a column added later must be added
				// here as well.
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.COMPKEY = from.COMPKEY;
				to.COMPPRCKEY = from.COMPPRCKEY;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PRCLKEY = from.PRCLKEY;

			}
		}
	}
}
