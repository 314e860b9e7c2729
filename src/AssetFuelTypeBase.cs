/*
 * Defines the fuel-type code table component on top of ComponentCode. Both constructors take the
 * same three steps: Init with the table name, common ID and the code, description, effective-date
 * and expiry-date column names; then point the base class's code data at this instance's own data
 * object; then reset the columns to their defaults. The schema table is built once, lazily and
 * under a lock, and every instance shares it. Each call through GetTheSchemaTable then appends the
 * parent class's columns. The nested data class holds the eight columns and serves them through
 * IComponentCodeData.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.AssetManagement
{
	#region Class: AssetFuelTypeBase
    /// <summary>
    /// Business class for AssetFuelType: the fuel types (table ASSETFUELTYPE) that fuel usage records name.
    /// </summary>
    /// <remarks>
    /// Written from what AssetFuelTypeCollectionBase and FuelUsageBase use, in the style of the other code
    /// components; the columns it does not override are read and written by ComponentCode.
    /// </remarks>
    public abstract class AssetFuelTypeBase : Welririx.Core.ComponentCode, IAssetFuelTypeBase
	{
		#region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public AssetFuelTypeBase() : base()
        {
            this.Init("ASSETFUELTYPE", "AssetFuelType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            // This is the same object that UnderlyingDataStore returns, so the base class and this
            // class read and write one set of columns. The field initializer has already created
            // it by the time this line runs.
            base._componentCodeData = _assetFuelTypeBaseData;
            this.SetDefaultValues();
        }

        /// <summary>
        /// Constructor for serialization
        /// </summary>
        public AssetFuelTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.Init("ASSETFUELTYPE", "AssetFuelType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            base._componentCodeData = _assetFuelTypeBaseData;
            this.SetDefaultValues();
        }
		#endregion

		#region Public properties
		/// <summary>
		/// Gets class's license.
		/// </summary>
		public override string SystemLicense
		{
			get { return "Asset Management"; }
		}

		/// <summary>
		/// Gets the IComponentData
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
        public override IComponentData UnderlyingDataStore
		{
			get { return this._assetFuelTypeBaseData; }
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Gets the schema table corresponding to this business object.
		/// </summary>
		/// <param name="oTable">out param to get schema table</param>
		/// <returns>Result.Success</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			// Double-checked locking: the outer test skips the lock once the table exists, and the
			// inner test stops two threads that both saw null from building it twice.
			if (AssetFuelTypeBase.m_SchemaTable == null)
			{
				lock (AssetFuelTypeBase.m_SchemaTableSync)
				{
					if (AssetFuelTypeBase.m_SchemaTable == null)
					{
						SchemaTable table = new SchemaTable();
						table.Name = "ASSETFUELTYPE";
						table.Owner = "AssetManagement";
						table.CommonID = "AssetFuelType";
						table.ProductFamily = "AssetManagement";
						table.HasNullRec = true;
						table.Moniker = @"Welririx.AssetManagement.AssetFuelType";
						table.TableType = TableType.Table;

						AddColumn(table, "ADDBY", "AddedBy", "V", 30);
						AddColumn(table, "ADDDTTM", "AddedDateTime", "T", 0);
						AddColumn(table, "CODE", "Code", "V", 10);
						// CODE is the only primary key column.
						table.Columns["CODE"].Key = "PRIMARY";
						table.PrimaryKeyColl.Add("CODE");
						AddColumn(table, "DESCRIPT", "Description", "V", 300);
						AddColumn(table, "EFFDATE", "EffectiveDate", "T", 0);
						AddColumn(table, "EXPDATE", "ExpireDate", "T", 0);
						AddColumn(table, "MODBY", "LastModifiedBy", "V", 30);
						AddColumn(table, "MODDTTM", "LastModifiedDateTime", "T", 0);
						// The table is published only after every column is added, so a thread
						// passing the outer check never sees a half-built table.
						AssetFuelTypeBase.m_SchemaTable = table;
					}
				}
			}
			oTable = AssetFuelTypeBase.m_SchemaTable;
			return Result.Success;
		}
		#endregion

		#region Protected methods
        /// <summary>
        /// Overrides Component.
        /// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result theResult = GetSchemaTable(out oTable);
			if (theResult.IsSuccess)
			{
				// Adds the parent class's columns through the ref argument; the Result of this
				// step is what callers receive.
				theResult = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return theResult;
		}

		/// <summary>
		/// Sets the initial values to columns
		/// </summary>
        public override void SetDefaultValues()
        {
            // Every column gets its type's null default before base.SetDefaultValues runs last, so
            // a new or re-initialized fuel type starts empty.
            _assetFuelTypeBaseData.ADDBY = NullDefault.StringDefault;
            _assetFuelTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _assetFuelTypeBaseData.CODE = NullDefault.StringDefault;
            _assetFuelTypeBaseData.DESCRIPT = NullDefault.StringDefault;
            _assetFuelTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _assetFuelTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _assetFuelTypeBaseData.MODBY = NullDefault.StringDefault;
            _assetFuelTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Builds one column with no foreign key; the table becomes its parent object, and the name
        /// serves both as the column's name and as its key in Columns.
        /// </summary>
        private static void AddColumn(SchemaTable table, string name, string commonId, string dataType, int length)
        {
            SchemaColumn col = new SchemaColumn();
            col.Name = name;
            col.CommonID = commonId;
            col.DataType = dataType;
            col.ParentObject = table;
            col.Length = length;
            col.DefaultValue = @"";
            table.Columns.Add(name, col);
        }
        #endregion

        #region Private fields
        /// <summary>
        /// One lock object for the class, shared by every instance, that guards the one-time schema
        /// build.
        /// </summary>
        private static object m_SchemaTableSync = new Object();
        /// <summary>
        /// Protected and static, so subclasses see the same cached table.
        /// </summary>
        protected static SchemaTable m_SchemaTable;

        /// <summary>
        /// Each instance has its own column values; only the schema is shared.
        /// </summary>
        private AssetFuelTypeBaseData _assetFuelTypeBaseData = new AssetFuelTypeBaseData();
        #endregion

        #region Nested type: AssetFuelTypeBaseData
		/// <summary>
		/// The columns of ASSETFUELTYPE: the code columns every code table has.
		/// </summary>
		[Serializable()]
		public class AssetFuelTypeBaseData : ComponentCodeData<AssetFuelTypeBaseData>, ComponentCode.IComponentCodeData
		{
			/// <summary>
			/// Default constructor
			/// </summary>
			public AssetFuelTypeBaseData() : base(8)
			{}

			/// <summary>
			/// Gets the index of the column.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				// Case-insensitive through ToUpper: "descript" gives 3, and an unknown name gives
				// -1.
				return Array.IndexOf(Columns, name.ToUpper());
			}

			/// <summary>
			/// Eight names, in the order their indexes mean, matching the 8 given to the base
			/// constructor.
			/// </summary>
			private static readonly string[] Columns = { "ADDBY", "ADDDTTM", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE", "MODBY", "MODDTTM" };

			/// <summary>
			/// Explicit interface members forward each code column to this class's member of the
			/// same name, so code holding only IComponentCodeData reaches the same values.
			/// </summary>
			DateTime IComponentCodeData.ADDDTTM { get { return this.ADDDTTM; } set { this.ADDDTTM = value; } }
			string IComponentCodeData.ADDBY { get { return this.ADDBY; } set { this.ADDBY = value; } }
			string IComponentCodeData.MODBY { get { return this.MODBY; } set { this.MODBY = value; } }
			DateTime IComponentCodeData.MODDTTM { get { return this.MODDTTM; } set { this.MODDTTM = value; } }
			DateTime IComponentCodeData.EFFDATE { get { return this.EFFDATE; } set { this.EFFDATE = value; } }
			DateTime IComponentCodeData.EXPDATE { get { return this.EXPDATE; } set { this.EXPDATE = value; } }
			string IComponentCodeData.CODE { get { return this.CODE; } set { this.CODE = value; } }
			string IComponentCodeData.DESCRIPT { get { return this.DESCRIPT; } set { this.DESCRIPT = value; } }
		}
		#endregion
	}
	#endregion
}
