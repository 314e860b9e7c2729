namespace Welririx.AssetManagement
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	using Welririx.Core.Attributes;
	using System.CodeDom.Compiler;

	/// <remarks>
	/// <para>
	/// Base component for LocationHistory business component
	/// </para>
	/// </remarks>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	abstract public class LocationHistoryBase : Welririx.Core.Business.Component , ILocationHistoryBase
	{
		/// <summary>
		/// Schema table shared by all instances of the class
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		#region Component Constructor

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		public LocationHistoryBase()
		{
			m_sTableName = "ASSLOC";
			KeyColumns.Add(new DBRef(m_sTableName, "ASSLOCKEY"));

			// Set Parent Linkage
			ParentLinkages.Add(new DBParentLinkage("ADDRKEY", "ADDRKEY", "ADDRESS"));
			ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));

			this.SetDefaultValues();
		}
		/// <summary>
		/// Constructor with serializtion info
		/// </summary>
		public LocationHistoryBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "ASSLOC";
			KeyColumns.Add(new DBRef(m_sTableName, "ASSLOCKEY"));

			// Set Parent Linkage
			ParentLinkages.Add(new DBParentLinkage("ADDRKEY", "ADDRKEY", "ADDRESS"));
			ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));

			this.SetDefaultValues();
		}

		#endregion

		#region Handle the Component Data Structure
		/// <summary>
		/// Underlying data structure for Component
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		override public Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get { return this._locationHistoryBaseData; }
		}

		#region Data Structure

		/// <summary>
		/// Object inherited from IComponentData which is used by the component
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class LocationHistoryBaseData : Welririx.Core.Business.ComponentData<LocationHistoryBaseData>
		{
			/// <summary>
			/// AddedBy
			/// </summary>
			public string ADDBY;
			/// <summary>
			/// AddedDateTime
			/// </summary>
			public DateTime ADDDTTM;
			/// <summary>
			/// Address
			/// </summary>
			public int ADDRKEY;
			/// <summary>
			/// LocationKey
			/// </summary>
			public int ASSLOCKEY;
			/// <summary>
			/// Comments
			/// </summary>
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			/// <summary>
			/// Asset
			/// </summary>
			public int COMPKEY;
			/// <summary>
			/// InstalledDate
			/// </summary>
			public DateTime INSTDT;
			/// <summary>
			/// LastModifiedBy
			/// </summary>
			public string MODBY;
			/// <summary>
			/// LastModifiedDateTime
			/// </summary>
			public DateTime MODDTTM;
			/// <summary>
			/// Position
			/// </summary>
			public int POSITION;
			/// <summary>
			/// RemovedDate
			/// </summary>
			public DateTime REMDT;
			/// <summary>
			/// Base constructor using the number of columns
			/// </summary>
			public LocationHistoryBaseData() : base(12)
			{}
			/// <summary>
			/// Returns the index of the column as defined in the Schema or -1 if it doesn't exist
			/// </summary>
			/// <param name="name">Name of the column to get the index for</param>
			/// <returns>index of the column</returns>
			public override int GetColumnIndex(string name)
			{
				switch(name.ToUpper())
				{
					case "ADDBY": return 0;
					case "ADDDTTM": return 1;
					case "ADDRKEY": return 2;
					case "ASSLOCKEY": return 3;
					case "COMMENTS": return 4;
					case "COMMENTS_SEARCH": return 5;
					case "COMPKEY": return 6;
					case "INSTDT": return 7;
					case "MODBY": return 8;
					case "MODDTTM": return 9;
					case "POSITION": return 10;
					case "REMDT": return 11;
				}
				return -1;
			}

			/// <summary>
			/// Copies one data object into another data object
			/// </summary>
			/// <param name="from">The from data object</param>
			/// <param name="to">The to data object</param>
			protected override void Copy(LocationHistoryBaseData from, LocationHistoryBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ADDRKEY = from.ADDRKEY;
				to.ASSLOCKEY = from.ASSLOCKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.COMPKEY = from.COMPKEY;
				to.INSTDT = from.INSTDT;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.POSITION = from.POSITION;
				to.REMDT = from.REMDT;
			}
		}
		#endregion

		private LocationHistoryBaseData _locationHistoryBaseData	= new LocationHistoryBaseData();
		#endregion

		#region Properties
		/// <summary>
		/// Get property that identifies the System license component belongs to
		/// </summary>
		override public string SystemLicense
		{
			get {return "Asset Management";}
		}

		/// <summary>
		/// Class property for Address
		/// </summary>
		virtual public Welririx.Property.IAddress Address
		{
			get
			{
				if (CanAutoLoad("ADDRKEY")) LoadByKey();

				Result oR = null;
				IComponent cmp = null;

				if ( _locationHistoryBaseData.ADDRKEY == NullDefault.IntDefault )
				{
					_locationHistoryBaseData.ADDRKEY = 1;
					_locationHistoryBaseData.SetNotNull("ADDRKEY");
				}

				oR = GetChild("Welririx.Property.Address", "Address", ref cmp, true);
				if ( oR[0].Code == ResultCode.NewInstance )
				{
					((Welririx.Property.IAddress)cmp).AddressKey = _locationHistoryBaseData.ADDRKEY;
				}
				else if ( cmp != null )
				{
					_locationHistoryBaseData.ADDRKEY = ((Welririx.Property.IAddress)cmp).AddressKey;
					InternalOnPropertyChanged("ADDRKEY", _locationHistoryBaseData.ADDRKEY);
				}

				return (Welririx.Property.IAddress)cmp;	}
			set
			{
				if (CanAutoLoad("ADDRKEY")) LoadByKey();

				bool bsc = false;

				if ( (value == null && _locationHistoryBaseData.ADDRKEY != NullDefault.IntDefault)
					|| (value != null && _locationHistoryBaseData.ADDRKEY != value.AddressKey) )
				{
					_locationHistoryBaseData.SetDirty("ADDRKEY");
					bsc = true;
				}

				// Same code for virtual and real
				if ( value == null || value.AddressKey == 0 )
				{
					RemoveChild("Welririx.Property.Address", "Address");
					_locationHistoryBaseData.ADDRKEY = 1;
				}
				else
				{
					SetChild("Welririx.Property.Address", "Address", value);
					_locationHistoryBaseData.ADDRKEY = value.AddressKey;
				}
				_locationHistoryBaseData.SetNotNull("ADDRKEY");

				if (bsc) InternalOnPropertyChanged("ADDRKEY", _locationHistoryBaseData.ADDRKEY);
			}
		}

		/// <summary>
		/// Class property for Asset
		/// </summary>
		virtual public Welririx.AssetManagement.IAsset Asset
		{
			get
			{
				if (CanAutoLoad("COMPKEY")) LoadByKey();

				Result oR = null;
				IComponent cmp = null;

				if ( _locationHistoryBaseData.COMPKEY == NullDefault.IntDefault )
				{
					_locationHistoryBaseData.COMPKEY = 1;
					_locationHistoryBaseData.SetNotNull("COMPKEY");
				}

				oR = GetChild("Welririx.AssetManagement.Asset", "Asset", ref cmp, true);
				if ( oR[0].Code == ResultCode.NewInstance )
				{
					((Welririx.AssetManagement.IAssetBase)cmp).AssetKey = _locationHistoryBaseData.COMPKEY;
				}
				else if ( cmp != null )
				{
					_locationHistoryBaseData.COMPKEY = ((Welririx.AssetManagement.IAssetBase)cmp).AssetKey;
					InternalOnPropertyChanged("COMPKEY", _locationHistoryBaseData.COMPKEY);
				}

				return (Welririx.AssetManagement.IAsset)cmp;	}
			set
			{
				if (CanAutoLoad("COMPKEY")) LoadByKey();

				bool bsc = false;

				if ( (value == null && _locationHistoryBaseData.COMPKEY != NullDefault.IntDefault)
					|| (value != null && _locationHistoryBaseData.COMPKEY != value.AssetKey) )
				{
					_locationHistoryBaseData.SetDirty("COMPKEY");
					bsc = true;
				}

				// Same code for virtual and real
				if ( value == null || value.AssetKey == 0 )
				{
					RemoveChild("Welririx.AssetManagement.Asset", "Asset");
					_locationHistoryBaseData.COMPKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Asset", "Asset", value);
					_locationHistoryBaseData.COMPKEY = value.AssetKey;
				}
				_locationHistoryBaseData.SetNotNull("COMPKEY");

				if (bsc) InternalOnPropertyChanged("COMPKEY", _locationHistoryBaseData.COMPKEY);
			}
		}

		/// <summary>
		/// Class property for Comments
		/// </summary>
		virtual public string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS")) LoadByKey();

				return _locationHistoryBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				bool bsc = false;

				if (_locationHistoryBaseData.COMMENTS != value)
				{
					_locationHistoryBaseData.SetDirty("COMMENTS");
					bsc = true;
				}

				// Same code for virtual and real
				if (IsEmptyValue(value))
				{
					_locationHistoryBaseData.SetNull("COMMENTS");
					_locationHistoryBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_locationHistoryBaseData.SetNotNull("COMMENTS");
					_locationHistoryBaseData.COMMENTS = value;
				}

				if (bsc) InternalOnPropertyChanged("COMMENTS", this._locationHistoryBaseData.COMMENTS);
			}
		}

		/// <summary>
		/// Class property for InstalledDate
		/// </summary>
		virtual public DateTime InstalledDate
		{
			get
			{
				if (CanAutoLoad("INSTDT")) LoadByKey();

				return _locationHistoryBaseData.INSTDT;
			}
			set
			{
				if (CanAutoLoad("INSTDT")) LoadByKey();
				bool bsc = false;

				if (_locationHistoryBaseData.INSTDT != value)
				{
					_locationHistoryBaseData.SetDirty("INSTDT");
					bsc = true;
				}

				// Same code for virtual and real
				if (IsEmptyValue(value))
				{
					_locationHistoryBaseData.SetNull("INSTDT");
					_locationHistoryBaseData.INSTDT = NullDefault.DateTimeDefault;
				}
				else
				{
					_locationHistoryBaseData.SetNotNull("INSTDT");
					_locationHistoryBaseData.INSTDT = value; 
				}

				if (bsc) InternalOnPropertyChanged("INSTDT", this._locationHistoryBaseData.INSTDT);
			}
		}

		/// <summary>
		/// Class property for LocationKey
		/// </summary>
		virtual public int LocationKey
		{
			get
			{
				return _locationHistoryBaseData.ASSLOCKEY;
			}
			set
			{
				bool bDoNotify = false, bsc = false;

				if (_locationHistoryBaseData.ASSLOCKEY != value)
				{
					_locationHistoryBaseData.SetDirty("ASSLOCKEY");
					bsc = true;

					// Parent component is changed to resort the object into the correct collection
					IsValid = false;
					IsLoaded = false;
					bDoNotify = true;
				}

				// Same code for virtual and non-virtual
				if (IsEmptyValue(value))
				{
					_locationHistoryBaseData.SetNull("ASSLOCKEY");
					_locationHistoryBaseData.ASSLOCKEY = NullDefault.IntDefault;
				}
				else
				{
					_locationHistoryBaseData.SetNotNull("ASSLOCKEY");
					_locationHistoryBaseData.ASSLOCKEY = value; 
				}

				if (bDoNotify) NotifyParent();

				if (bsc) InternalOnPropertyChanged("ASSLOCKEY", _locationHistoryBaseData.ASSLOCKEY);
			}
		}

		/// <summary>
		/// Class property for Position
		/// </summary>
		virtual public int Position
		{
			get
			{
				if (CanAutoLoad("POSITION")) LoadByKey();

				return _locationHistoryBaseData.POSITION;
			}
			set
			{
				if (CanAutoLoad("POSITION")) LoadByKey();
				bool bsc = false;

				if (_locationHistoryBaseData.POSITION != value)
				{
					_locationHistoryBaseData.SetDirty("POSITION");
					bsc = true;
				}

				// Same code for virtual and real
				if (IsEmptyValue(value))
				{
					_locationHistoryBaseData.SetNull("POSITION");
					_locationHistoryBaseData.POSITION = NullDefault.IntDefault;
				}
				else
				{
					_locationHistoryBaseData.SetNotNull("POSITION");
					_locationHistoryBaseData.POSITION = value; 
				}

				if (bsc) InternalOnPropertyChanged("POSITION", this._locationHistoryBaseData.POSITION);
			}
		}

		/// <summary>
		/// Class property for RemovedDate
		/// </summary>
		virtual public DateTime RemovedDate
		{
			get
			{
				if (CanAutoLoad("REMDT")) LoadByKey();

				return _locationHistoryBaseData.REMDT;
			}
			set
			{
				if (CanAutoLoad("REMDT")) LoadByKey();
				bool bsc = false;

				if (_locationHistoryBaseData.REMDT != value)
				{
					_locationHistoryBaseData.SetDirty("REMDT");
					bsc = true;
				}

				// Same code for virtual and real
				if (IsEmptyValue(value))
				{
					_locationHistoryBaseData.SetNull("REMDT");
					_locationHistoryBaseData.REMDT = NullDefault.DateTimeDefault;
				}
				else
				{
					_locationHistoryBaseData.SetNotNull("REMDT");
					_locationHistoryBaseData.REMDT = value; 
				}

				if (bsc) InternalOnPropertyChanged("REMDT", this._locationHistoryBaseData.REMDT);
			}
		}
		#endregion

		#region Class SchemaTable functions

		/// <summary>
		/// Gets the schema table for this object
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oReturnValue = Result.Success;
			oTable = null;

			oReturnValue = GetSchemaTable(out oTable);
			if (oReturnValue.IsSuccess)
			{
				oReturnValue = this.AppendParentClassColumnsToSchema(ref oTable);
			}

			return oReturnValue;
		}
		/// <summary>
		/// Return the List of FKRelationships
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oReturnValue = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_ASSLOC_ADDRKEY1"))
			{
				CRelation a1 = new CRelation();
				a1.Name = "FK_ASSLOC_ADDRKEY";
				a1.FromProdFamAndTable = "AssetManagement.ASSLOC";
				a1.FromKey = "ADDRKEY";
				a1.ToProdFamAndTable = "Property.ADDRESS";
				a1.ToKey = "ADDRKEY";
				a1.CommonID = "LocationHistories";
				oFKRelationships.Add("FK_ASSLOC_ADDRKEY1", a1);

			}

			if (!oFKRelationships.ContainsKey("FK_ASSLOC_COMPKEY1"))
			{
				CRelation a2 = new CRelation();
				a2.Name = "FK_ASSLOC_COMPKEY";
				a2.FromProdFamAndTable = "AssetManagement.ASSLOC";
				a2.FromKey = "COMPKEY";
				a2.ToProdFamAndTable = "AssetManagement.COMP";
				a2.ToKey = "COMPKEY";
				a2.CommonID = "LocationHistories";
				oFKRelationships.Add("FK_ASSLOC_COMPKEY1", a2);

			}

			return oReturnValue;
		}
		// Synchronization Object for static initialization of m_SchemaTable
		private static object m_SchemaTableSync = new object();
		/// <summary>
		/// Gets the schema table that applies to the class
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oReturnValue = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();

						oTable.Name = "ASSLOC";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "LocationHistory";
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.LocationHistory";
						oTable.TableType = TableType.Table;

						SchemaColumn c,c1, c2, c3, c4, c5, c6, c7, c8, c9, c10, c11;
						c = new SchemaColumn();
						c.Name = "ADDBY";
						c.CommonID = "AddedBy";
						c.DataType = "V";
						c.ParentObject = oTable;
						c.Length = 30;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", c);

						c1 = new SchemaColumn();
						c1.Name = "ADDDTTM";
						c1.CommonID = "AddedDateTime";
						c1.DataType = "T";
						c1.ParentObject = oTable;
						c1.Length = 0;
						c1.UseSearchOrder = 0;
						c1.ShowSearchOrder = 0;
						c1.DefaultValue = "GETDATE()";
						c1.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", c1);

						c2 = new SchemaColumn();
						c2.Name = "ADDRKEY";
						c2.CommonID = "Address";
						c2.DataType = "I";
						c2.ParentObject = oTable;
						c2.Length = 0;
						c2.UseSearchOrder = 0;
						c2.ShowSearchOrder = 0;
						c2.DefaultValue = "1";
						c2.HasCheckConstraint = false;
						c2.FKey = "Property.ADDRESS";
						c2.FKeyAsCommonID = "Property.Address";
						c2.FKeyColName = "ADDRKEY";
						oTable.Columns.Add("ADDRKEY", c2);

						c3 = new SchemaColumn();
						c3.Name = "COMPKEY";
						c3.CommonID = "Asset";
						c3.DataType = "I";
						c3.ParentObject = oTable;
						c3.Length = 0;
						c3.UseSearchOrder = 0;
						c3.ShowSearchOrder = 0;
						c3.DefaultValue = "1";
						c3.HasCheckConstraint = false;
						c3.FKey = "AssetManagement.COMP";
						c3.FKeyAsCommonID = "AssetManagement.Asset";
						c3.FKeyColName = "COMPKEY";
						oTable.Columns.Add("COMPKEY", c3);

						c4 = new SchemaColumn();
						c4.Name = "COMMENTS";
						c4.CommonID = "Comments";
						c4.DataType = "L";
						c4.ParentObject = oTable;
						c4.Length = 0;
						c4.UseSearchOrder = 0;
						c4.ShowSearchOrder = 0;
						c4.DefaultValue = "";
						c4.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", c4);

						c5 = new SchemaColumn();
						c5.Name = "COMMENTS_SEARCH";
						c5.CommonID = "";
						c5.DataType = "V";
						c5.ParentObject = oTable;
						c5.Length = 2000;
						c5.UseSearchOrder = 0;
						c5.ShowSearchOrder = 0;
						c5.DefaultValue = "";
						c5.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", c5);

						c6 = new SchemaColumn();
						c6.Name = "INSTDT";
						c6.CommonID = "InstalledDate";
						c6.DataType = "T";
						c6.ParentObject = oTable;
						c6.Length = 0;
						c6.UseSearchOrder = 0;
						c6.ShowSearchOrder = 0;
						c6.DefaultValue = "";
						c6.HasCheckConstraint = false;
						oTable.Columns.Add("INSTDT", c6);

						c7 = new SchemaColumn();
						c7.Name = "MODBY";
						c7.CommonID = "LastModifiedBy";
						c7.DataType = "V";
						c7.ParentObject = oTable;
						c7.Length = 30;
						c7.UseSearchOrder = 0;
						c7.ShowSearchOrder = 0;
						c7.DefaultValue = "";
						c7.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", c7);

						c8 = new SchemaColumn();
						c8.Name = "MODDTTM";
						c8.CommonID = "LastModifiedDateTime";
						c8.DataType = "T";
						c8.ParentObject = oTable;
						c8.Length = 0;
						c8.UseSearchOrder = 0;
						c8.ShowSearchOrder = 0;
						c8.DefaultValue = "";
						c8.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", c8);

						c9 = new SchemaColumn();
						c9.Name = "ASSLOCKEY";
						c9.CommonID = "LocationKey";
						c9.DataType = "I";
						c9.ParentObject = oTable;
						c9.Length = 0;
						c9.UseSearchOrder = 0;
						c9.ShowSearchOrder = 0;
						c9.DefaultValue = "";
						c9.HasCheckConstraint = false;
						c9.Key = "PRIMARY";
						c9.RefTable = "ZEQ_ASSLOC";
						oTable.PrimaryKeyColl.Add("ASSLOCKEY");
						oTable.Columns.Add("ASSLOCKEY", c9);

						c10 = new SchemaColumn();
						c10.Name = "POSITION";
						c10.CommonID = "Position";
						c10.DataType = "I";
						c10.ParentObject = oTable;
						c10.Length = 0;
						c10.UseSearchOrder = 0;
						c10.ShowSearchOrder = 0;
						c10.DefaultValue = "0";
						c10.HasCheckConstraint = false;
						oTable.Columns.Add("POSITION", c10);

						c11 = new SchemaColumn();
						c11.Name = "REMDT";
						c11.CommonID = "RemovedDate";
						c11.DataType = "T";
						c11.ParentObject = oTable;
						c11.Length = 0;
						c11.UseSearchOrder = 0;
						c11.ShowSearchOrder = 0;
						c11.DefaultValue = "";
						c11.HasCheckConstraint = false;
						oTable.Columns.Add("REMDT", c11);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
			return oReturnValue;

		}
		/// <summary>
		/// Returns the name of the child collection given the FK CommonID to the table
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		#endregion

		#region Overrides

		/// <summary>
		/// Sets or Gets values based on the name of the column in the table
		/// </summary>
		override public object GetDataValue(string name)
		{
			object oReturnValue = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oReturnValue = _locationHistoryBaseData.ADDBY;
				}
				break;
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oReturnValue = _locationHistoryBaseData.ADDDTTM;
				}
				break;
				case "ADDRKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oReturnValue = _locationHistoryBaseData.ADDRKEY;
				}
				break;
				case "ASSLOCKEY":
				{
					oReturnValue = _locationHistoryBaseData.ASSLOCKEY;
				}
				break;
				case "COMMENTS":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oReturnValue = _locationHistoryBaseData.COMMENTS;
				}
				break;
				case "COMMENTS_SEARCH":
				{
					oReturnValue = _locationHistoryBaseData.COMMENTS_SEARCH;
				}
				break;
				case "COMPKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oReturnValue = _locationHistoryBaseData.COMPKEY;
				}
				break;
				case "INSTDT":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oReturnValue = _locationHistoryBaseData.INSTDT;
				}
				break;
				case "MODBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oReturnValue = _locationHistoryBaseData.MODBY;
				}
				break;
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oReturnValue = _locationHistoryBaseData.MODDTTM;
				}
				break;
				case "POSITION":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oReturnValue = _locationHistoryBaseData.POSITION;
				}
				break;
				case "REMDT":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oReturnValue = _locationHistoryBaseData.REMDT;
				}
				break;
				default:
					oReturnValue = base.GetDataValue(name);
					break;
			}

			return oReturnValue;
		}
		/// <summary>
		/// Sets a data value based on its string name and value - returns a Result object
		/// </summary>
		override public Result SetDataValue(string name, object value)
		{
			Result oReturnValue = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _locationHistoryBaseData.ADDBY)
						{
							_locationHistoryBaseData.SetDirty("ADDBY");
							_locationHistoryBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", this._locationHistoryBaseData.ADDBY);
						}

						if (IsEmptyValue(value))
							_locationHistoryBaseData.SetNull("ADDBY");
						else
							_locationHistoryBaseData.SetNotNull("ADDBY");
					}
					else
					{
						oReturnValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
				}
				break;
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _locationHistoryBaseData.ADDDTTM)
						{
							_locationHistoryBaseData.SetDirty("ADDDTTM");
							_locationHistoryBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", this._locationHistoryBaseData.ADDDTTM);
						}

						if (IsEmptyValue(value))
							_locationHistoryBaseData.SetNull("ADDDTTM");
						else
							_locationHistoryBaseData.SetNotNull("ADDDTTM");
					}
					else
					{
						oReturnValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
				}
				break;
				case "ADDRKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _locationHistoryBaseData.ADDRKEY)
						{
							_locationHistoryBaseData.SetDirty("ADDRKEY");
							_locationHistoryBaseData.ADDRKEY = (int)value;
							InternalOnPropertyChanged("ADDRKEY", this._locationHistoryBaseData.ADDRKEY);
						}

						if (IsEmptyValue(value))
							_locationHistoryBaseData.SetNull("ADDRKEY");
						else
							_locationHistoryBaseData.SetNotNull("ADDRKEY");
					}
					else
					{
						oReturnValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
				}
				break;
				case "ASSLOCKEY":
				{
					if (value is int)
					{
						if ((int)value != _locationHistoryBaseData.ASSLOCKEY)
						{
							_locationHistoryBaseData.SetDirty("ASSLOCKEY");

							// Parent component is changed to resort the object into the correct collection
							IsValid = false;
							IsLoaded = false;							_locationHistoryBaseData.ASSLOCKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ASSLOCKEY", this._locationHistoryBaseData.ASSLOCKEY);
						}

						if (IsEmptyValue(value))
							_locationHistoryBaseData.SetNull("ASSLOCKEY");
						else
							_locationHistoryBaseData.SetNotNull("ASSLOCKEY");
					}
					else
					{
						oReturnValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
				}
				break;
				case "COMMENTS":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _locationHistoryBaseData.COMMENTS)
						{
							_locationHistoryBaseData.SetDirty("COMMENTS");
							_locationHistoryBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", this._locationHistoryBaseData.COMMENTS);
						}

						if (IsEmptyValue(value))
							_locationHistoryBaseData.SetNull("COMMENTS");
						else
							_locationHistoryBaseData.SetNotNull("COMMENTS");
					}
					else
					{
						oReturnValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
				}
				break;
				case "COMMENTS_SEARCH":
				{
					if (value is string)
					{
						if ((string)value != _locationHistoryBaseData.COMMENTS_SEARCH)
						{
							_locationHistoryBaseData.SetDirty("COMMENTS_SEARCH");
							_locationHistoryBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", this._locationHistoryBaseData.COMMENTS);
						}

						if (IsEmptyValue(value))
							_locationHistoryBaseData.SetNull("COMMENTS_SEARCH");
						else
							_locationHistoryBaseData.SetNotNull("COMMENTS_SEARCH");
					}
					else
					{
						oReturnValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
				}
				break;
				case "COMPKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _locationHistoryBaseData.COMPKEY)
						{
							_locationHistoryBaseData.SetDirty("COMPKEY");
							_locationHistoryBaseData.COMPKEY = (int)value;
							InternalOnPropertyChanged("COMPKEY", this._locationHistoryBaseData.COMPKEY);
						}

						if (IsEmptyValue(value))
							_locationHistoryBaseData.SetNull("COMPKEY");
						else
							_locationHistoryBaseData.SetNotNull("COMPKEY");
					}
					else
					{
						oReturnValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
				}
				break;
				case "INSTDT":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _locationHistoryBaseData.INSTDT)
						{
							_locationHistoryBaseData.SetDirty("INSTDT");
							_locationHistoryBaseData.INSTDT = (DateTime)value;
							InternalOnPropertyChanged("INSTDT", this._locationHistoryBaseData.INSTDT);
						}

						if (IsEmptyValue(value))
							_locationHistoryBaseData.SetNull("INSTDT");
						else
							_locationHistoryBaseData.SetNotNull("INSTDT");
					}
					else
					{
						oReturnValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
				}
				break;
				case "MODBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _locationHistoryBaseData.MODBY)
						{
							_locationHistoryBaseData.SetDirty("MODBY");
							_locationHistoryBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", this._locationHistoryBaseData.MODBY);
						}

						if (IsEmptyValue(value))
							_locationHistoryBaseData.SetNull("MODBY");
						else
							_locationHistoryBaseData.SetNotNull("MODBY");
					}
					else
					{
						oReturnValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
				}
				break;
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _locationHistoryBaseData.MODDTTM)
						{
							_locationHistoryBaseData.SetDirty("MODDTTM");
							_locationHistoryBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", this._locationHistoryBaseData.MODDTTM);
						}

						if (IsEmptyValue(value))
							_locationHistoryBaseData.SetNull("MODDTTM");
						else
							_locationHistoryBaseData.SetNotNull("MODDTTM");
					}
					else
					{
						oReturnValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
				}
				break;
				case "POSITION":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _locationHistoryBaseData.POSITION)
						{
							_locationHistoryBaseData.SetDirty("POSITION");
							_locationHistoryBaseData.POSITION = (int)value;
							InternalOnPropertyChanged("POSITION", this._locationHistoryBaseData.POSITION);
						}

						if (IsEmptyValue(value))
							_locationHistoryBaseData.SetNull("POSITION");
						else
							_locationHistoryBaseData.SetNotNull("POSITION");
					}
					else
					{
						oReturnValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
				}
				break;
				case "REMDT":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _locationHistoryBaseData.REMDT)
						{
							_locationHistoryBaseData.SetDirty("REMDT");
							_locationHistoryBaseData.REMDT = (DateTime)value;
							InternalOnPropertyChanged("REMDT", this._locationHistoryBaseData.REMDT);
						}

						if (IsEmptyValue(value))
							_locationHistoryBaseData.SetNull("REMDT");
						else
							_locationHistoryBaseData.SetNotNull("REMDT");
					}
					else
					{
						oReturnValue = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
				}
				break;
				default:
					oReturnValue = base.SetDataValue(name, value);
					break;
			}
			return oReturnValue;
		}
		/// <summary>
		/// Overriden Set the Default Values
		/// </summary>
		public override void SetDefaultValues() 
		{
				_locationHistoryBaseData.ADDBY = NullDefault.StringDefault;
				_locationHistoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
				_locationHistoryBaseData.ADDRKEY = NullDefault.IntDefault;
				_locationHistoryBaseData.ASSLOCKEY = NullDefault.IntDefault;
				_locationHistoryBaseData.COMMENTS = NullDefault.StringDefault;
				_locationHistoryBaseData.COMPKEY = NullDefault.IntDefault;
				_locationHistoryBaseData.INSTDT = NullDefault.DateTimeDefault;
				_locationHistoryBaseData.MODBY = NullDefault.StringDefault;
				_locationHistoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
				_locationHistoryBaseData.POSITION = 0;
				_locationHistoryBaseData.REMDT = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

        /// <summary>
        /// Overriden Check to make sure all required columns have been set.
        /// </summary>
        protected override Result CheckAllRequired()
		{
			Result oReturnValue = Result.Success;

			oReturnValue = base.CheckAllRequired();
			if (IsNull("ASSLOCKEY")
				&& this.ComponentStatus != ComponentProcessStatus.Adding)
			{
				oReturnValue = oReturnValue.Add(new Result(1657001, ResultSeverity.Fatal, LoadLocalString("Component_ErrorRequired", "LocationKey", "LocationHistory")));
			}
			return oReturnValue;
		}

        /// <summary>
        /// Overriden Checks all child business components for consistency, validity or existence in the database during CheckInDatabase.  
        /// </summary>
        protected override Result CheckChildrenInDatabase()
		{
			Result oReturnValue = Result.Success;
			Result oRa = Result.Success;

			oReturnValue = base.CheckChildrenInDatabase();
			
			if (this.Address != null)
			{
				//calls on the Address class to perform CheckInDatabase
				oRa = ((IComponent)Address).CheckInDatabase();
				if (!oRa.IsSuccess)
				{
					oReturnValue = oReturnValue.Add(new Result(1657000, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "Address")));
					oReturnValue = oReturnValue.Add(oRa);
				}
				else if (this.IsDirty("ADDRKEY") && !((IComponent)Address).IsEffective && ((IReadOnlyComponent)Address).IsLoaded)
				{
					// Check Effective date only when it is dirty.
					oReturnValue = oReturnValue.Add(new Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "Address")));
				}
				else
					this.Address = this.Address;
			}
						
			if (this.Asset != null)
			{
				//calls on the Asset class to perform CheckInDatabase
				oRa = ((IComponent)Asset).CheckInDatabase();
				if (!oRa.IsSuccess)
				{
					oReturnValue = oReturnValue.Add(new Result(1657002, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "Asset")));
					oReturnValue = oReturnValue.Add(oRa);
				}
				else if (this.IsDirty("COMPKEY") && !((IComponent)Asset).IsEffective && ((IReadOnlyComponent)Asset).IsLoaded)
				{
					// Check Effective date only when it is dirty.
					oReturnValue = oReturnValue.Add(new Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "Asset")));
				}
				else
					this.Asset = this.Asset;
			}

			return oReturnValue;
		}
		#endregion
	}
}
