using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.BatchManager;
using Welririx.Core.Data;
using Welririx.Core.Business;
namespace Welririx.AssetManagement
{
	// *****************
	// *****************
	// ****** DO NOT ALTER THIS FILE
	// ******
	// ****** This file was produced by the Application Extension Generator
	// ******
	// *****************
	// *****************
	/// <summary>
	/// This component represents a record in the FAILCOMP table specified by <see cref="AssetFailureBaseData.FAILCMPKEY">FailureAssetKey</see>.<br></br>
	/// Database Table Description : 
	/// <para>This table stores the various asset failures that can be logged</para>
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public abstract class AssetFailureBase : Component, IAssetFailureBase
	{
		#region constants
		#endregion
		#region member variables

		/// <summary>
		/// Access to the underlying <see cref="AssetFailureBaseData"/> for this object.
		/// </summary>
		private AssetFailureBaseData _assetFailureBaseData = new AssetFailureBaseData();

		/// <summary>
		/// The <see cref="Welririx.Core.Data.SchemaTable">schema</see> for this component.
		/// <para>This object has one <see cref="Welririx.Core.Data.SchemaColumn">column</see> corresponding to each data member of the <see cref="AssetFailureBaseData"/> class.</para>
		/// </summary>
		protected static SchemaTable m_SchemaTable;
		#endregion
		#region constructor
        /// <summary>
		/// Initializes a new instance of the AssetFailureBase class.
		/// </summary>
		public AssetFailureBase()
		{
			m_sTableName = "FAILCOMP";
			KeyColumns.Add(new DBRef(m_sTableName, "FAILCMPKEY"));
			
			ParentLinkages.Add(new DBParentLinkage("FAILKEY", "FAILKEY", "FAILDEFN"));

			SetDefaultValues();
		}
		/// <summary>
		/// Initializes a new instance of the AssetFailureBase class.
		/// </summary>
		public AssetFailureBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "FAILCOMP";
			KeyColumns.Add(new DBRef(m_sTableName, "FAILCMPKEY"));

			ParentLinkages.Add(new DBParentLinkage("FAILKEY", "FAILKEY", "FAILDEFN"));

			SetDefaultValues();
		}

		#endregion

		#region properties
		/// <summary>
		/// <para>A value corresponding to the Common Identifier 'AssetFeature'.</para>
		/// <para>This property corresponds directly to the column '<i>ATTRKEY</i>'.</para>
		/// </summary>
		/// <value>
		/// A <see cref="System.Int32">Int32</see>.
		/// </value>
		/// <remarks>
		/// <para>The detailed property description is as follows: Contains the value in the ATTRKEY field in the connected ATTR the asset is logged against.</para>
		/// </remarks>
        public virtual int AssetFeature
        {
            get
            {
                if( CanAutoLoad( "ATTRKEY" ) )
                {
                    LoadByKey();
                }
                
                
                return _assetFailureBaseData.ATTRKEY;
            }
            set
            {
                if( CanAutoLoad( "ATTRKEY" ) )
                {
                    LoadByKey();
                }
                
				bool wasSet = false;
								if( _assetFailureBaseData.ATTRKEY != value )
				{
					_assetFailureBaseData.SetDirty("ATTRKEY");
					wasSet = true;
				}
				
				if( IsEmptyValue( value ) )
				{
					_assetFailureBaseData.SetNull("ATTRKEY");
					_assetFailureBaseData.ATTRKEY = NullDefault.IntDefault;
				}
				else
				{
					
					_assetFailureBaseData.SetNotNull("ATTRKEY");
					_assetFailureBaseData.ATTRKEY = value;
				}
				
				if( wasSet )
				{
					InternalOnPropertyChanged("ATTRKEY", _assetFailureBaseData.ATTRKEY);
				}
            }
        }

		/// <summary>
		/// <para>A value corresponding to the Common Identifier 'AssetFeatureType'.</para>
		/// <para>This property corresponds directly to the column '<i>ATTRTYPE</i>'.</para>
		/// </summary>
		/// <value>
		/// A <see cref="LinearFeatureType">LinearFeatureType</see>.
		/// </value>
		/// <remarks>
		/// <para>The detailed property description is as follows: Identifies the type of data that can be logged against the ATTR.  P for Point, L for Line and A for Area.</para>
		/// </remarks>
        public virtual LinearFeatureType AssetFeatureType
        {
            get
            {
                if( CanAutoLoad( "ATTRTYPE" ) )
                {
                    LoadByKey();
                }
                
                
				string sval = _assetFailureBaseData.ATTRTYPE;
				if (sval.Length == 0)
					return (LinearFeatureType)32;
				return (LinearFeatureType)(sval[0]);
            }
            set
            {
				bool wasSet = false;
				
				if( CanAutoLoad( "ATTRTYPE" ) )
				{
					LoadByKey();
				}
				
				if (_assetFailureBaseData.ATTRTYPE != ((char)value).ToString())
				{
				_assetFailureBaseData.SetDirty("ATTRTYPE");
					wasSet = true;
				}
				
				if ( value == (LinearFeatureType)32)
				{
					_assetFailureBaseData.SetNull("ATTRTYPE");
					_assetFailureBaseData.ATTRTYPE = NullDefault.StringDefault;
				}
				else
				{
					_assetFailureBaseData.SetNotNull("ATTRTYPE");
					_assetFailureBaseData.ATTRTYPE = ((char)value).ToString();
				}
				
				if( wasSet )
				{
				InternalOnPropertyChanged("ATTRTYPE", _assetFailureBaseData.ATTRTYPE);
				}
            }
        }

		/// <summary>
		/// <para>A value corresponding to the Common Identifier 'AssetType'.</para>
		/// <para>This property corresponds directly to the column '<i>COMPTYPE</i>'.</para>
		/// </summary>
		/// <value>
		/// An <see cref="IAssetType"/>, 
		/// corresponding to a record in table 'COMPTYPE'.
		/// </value>
		/// <remarks>
		/// <para>The detailed property description is as follows: This foreign key to the Asset Type table (COMPTYPE) lets the user determine if the failure is relevant to that Asset Type or can be logged for all Asset Types.</para>
		/// </remarks>
        public virtual IAssetType AssetType
        {
            get
            {
                if( CanAutoLoad( "COMPTYPE" ) )
                {
                    LoadByKey();
                }
                
                
                Result result = null;
                IComponent oChild = null;
                if (_assetFailureBaseData.COMPTYPE == NullDefault.IntDefault)
                {
                    _assetFailureBaseData.COMPTYPE = 1;
                _assetFailureBaseData.SetNotNull("COMPTYPE");
                }
                result = GetChild("Welririx.AssetManagement.AssetType", "AssetType", ref oChild, true);
                if (result[0].Code == ResultCode.NewInstance)
                {
                    ((IAssetType)oChild).AssetType = _assetFailureBaseData.COMPTYPE;
                }
                else if (oChild != null)
                {
                    _assetFailureBaseData.COMPTYPE = ((IAssetType)oChild).AssetType;
                    InternalOnPropertyChanged("COMPTYPE", _assetFailureBaseData.COMPTYPE);
                }
                return (IAssetType)oChild;
            }
            set
            {
                if( CanAutoLoad( "COMPTYPE" ) )
                {
                    LoadByKey();
                }
                
				bool wasSet = false;
								if ((value == null && _assetFailureBaseData.COMPTYPE != NullDefault.IntDefault) ||
					(value != null && _assetFailureBaseData.COMPTYPE != value.AssetType))
				{
					_assetFailureBaseData.SetDirty("COMPTYPE");
					wasSet = true;
				}
				if (value == null || value.AssetType == 0)
				{
					RemoveChild("Welririx.AssetManagement.AssetType", "AssetType");
					_assetFailureBaseData.COMPTYPE = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetType", "AssetType", value);
					_assetFailureBaseData.COMPTYPE = value.AssetType;
				}
				_assetFailureBaseData.SetNotNull("COMPTYPE");
				
				if( wasSet )
				{
					InternalOnPropertyChanged("COMPTYPE", _assetFailureBaseData.COMPTYPE);
				}
            }
        }

        /// <summary>
        /// Gets or sets the data for the 'FailureAssetKey' column of the component.
        /// </summary>
        public virtual int FailureAssetKey
        {
            get
            {
                return _assetFailureBaseData.FAILCMPKEY;
            }
            set
            {
				bool wasLoadedDirty = false;
				bool wasSet = false;
								if( _assetFailureBaseData.FAILCMPKEY != value )
				{
					_assetFailureBaseData.SetDirty("FAILCMPKEY");
					// Since we are changing a key value, we need to void the current data when saving.
					wasLoadedDirty = true;
					IsValid = false;
					IsLoaded = false;
					wasSet = true;
				}
				
				if( IsEmptyValue( value ) )
				{
					_assetFailureBaseData.SetNull("FAILCMPKEY");
					_assetFailureBaseData.FAILCMPKEY = NullDefault.IntDefault;
				}
				else
				{
					
					_assetFailureBaseData.SetNotNull("FAILCMPKEY");
					_assetFailureBaseData.FAILCMPKEY = value;
				}
				if( wasLoadedDirty )
				{
					NotifyParent();
				}
				if( wasSet )
				{
					InternalOnPropertyChanged("FAILCMPKEY", _assetFailureBaseData.FAILCMPKEY);
				}
            }
        }

		/// <summary>
		/// <para>A value corresponding to the Common Identifier 'FailureDefinition'.</para>
		/// <para>This property corresponds directly to the column '<i>FAILKEY</i>'.</para>
		/// </summary>
		/// <value>
		/// An <see cref="IFailure"/>, 
		/// corresponding to a record in table 'FAILDEFN'.
		/// </value>
		/// <remarks>
		/// <para>The detailed property description is as follows: Foreign Key to the Asset Failure Definition table (FAILDEFN). Provides the number of unique values that can be logged for each type of asset failures</para>
		/// </remarks>
        public virtual IFailure FailureDefinition
        {
            get
            {
                if( CanAutoLoad( "FAILKEY" ) )
                {
                    LoadByKey();
                }
                
                
                Result result = null;
                IComponent oChild = null;
                if (_assetFailureBaseData.FAILKEY == NullDefault.IntDefault)
                {
                    _assetFailureBaseData.FAILKEY = 1;
                _assetFailureBaseData.SetNotNull("FAILKEY");
                }
                result = GetChild("Welririx.AssetManagement.Failure", "FailureDefinition", ref oChild, true);
                if (result[0].Code == ResultCode.NewInstance)
                {
                    ((IFailure)oChild).FailureDefinitionKey = _assetFailureBaseData.FAILKEY;
                }
                else if (oChild != null)
                {
                    _assetFailureBaseData.FAILKEY = ((IFailure)oChild).FailureDefinitionKey;
                    InternalOnPropertyChanged("FAILKEY", _assetFailureBaseData.FAILKEY);
                }
                return (IFailure)oChild;
            }
            set
            {
                if( CanAutoLoad( "FAILKEY" ) )
                {
                    LoadByKey();
                }
                
				bool wasSet = false;
								if ((value == null && _assetFailureBaseData.FAILKEY != NullDefault.IntDefault) ||
					(value != null && _assetFailureBaseData.FAILKEY != value.FailureDefinitionKey))
				{
					_assetFailureBaseData.SetDirty("FAILKEY");
					wasSet = true;
				}
				if (value == null || value.FailureDefinitionKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Failure", "FailureDefinition");
					_assetFailureBaseData.FAILKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Failure", "FailureDefinition", value);
					_assetFailureBaseData.FAILKEY = value.FailureDefinitionKey;
				}
				_assetFailureBaseData.SetNotNull("FAILKEY");
				
				if( wasSet )
				{
					InternalOnPropertyChanged("FAILKEY", _assetFailureBaseData.FAILKEY);
				}
            }
        }

        /// <summary>
        /// Gets or sets the data for the 'UnitType' column of the component.
        /// </summary>
        public virtual string UnitType
        {
            get
            {
                if( CanAutoLoad( "UNITTYPE" ) )
                {
                    LoadByKey();
                }
                
                
                return _assetFailureBaseData.UNITTYPE;
            }
            set
            {
                if( CanAutoLoad( "UNITTYPE" ) )
                {
                    LoadByKey();
                }
                
				bool wasSet = false;
								if( _assetFailureBaseData.UNITTYPE != value )
				{
					_assetFailureBaseData.SetDirty("UNITTYPE");
					wasSet = true;
				}
				
				if( IsEmptyValue( value ) )
				{
					_assetFailureBaseData.SetNull("UNITTYPE");
					_assetFailureBaseData.UNITTYPE = NullDefault.StringDefault;
				}
				else
				{
					_assetFailureBaseData.SetNotNull("UNITTYPE");
					_assetFailureBaseData.UNITTYPE = value;
				}
				
				if( wasSet )
				{
					InternalOnPropertyChanged("UNITTYPE", _assetFailureBaseData.UNITTYPE);
				}
            }
        }
		/// <summary>
		/// Gets the system license for this component.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Asset Management";
			}
		}

		/// <summary>
		/// Access to the underlying <see cref="AssetFailureBaseData"/> for this object.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _assetFailureBaseData;
			}
		}
		#endregion
		#region Integrity Checks
		/// <summary>
		/// Perform tests to ensure the required fields on this component are set.
		/// Includes required checks for child objects on which this component depends.
		/// <para>This components depends on the following child objects:
		/// <br></br>- <see cref="AssetType">AssetType</see> 
		/// <br></br>- <see cref="FailureDefinition">FailureDefinition</see> 
		/// </para>
		/// </summary>
		/// <historyType>Overrides</historyType>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;
			result = base.CheckAllRequired();


			if( AssetType != null )
			{
				childResult = AssetType.CheckRequiredIDs();
			}
			if( AssetType.IsNullRec || IsNull("COMPTYPE") || !childResult.IsSuccess)
			{
				result = result.Add(childResult);
				result = result.Add( new Result(1651000L, ResultSeverity.Error, String.Concat( LoadLocalString("Component_ErrorRequired", "AssetType", "AssetFailure") )));
			}

			if( IsNull("FAILCMPKEY")&& ComponentStatus != ComponentProcessStatus.Adding)
			{
				result = result.Add( new Result(1651002L, ResultSeverity.Error, String.Concat( LoadLocalString("Component_ErrorRequired", "FailureAssetKey", "AssetFailure") )));
			}

			if( FailureDefinition != null )
			{
				childResult = FailureDefinition.CheckRequiredIDs();
			}
			if( FailureDefinition.IsNullRec || IsNull("FAILKEY") || !childResult.IsSuccess)
			{
				result = result.Add(childResult);
				result = result.Add( new Result(1651003L, ResultSeverity.Error, String.Concat( LoadLocalString("Component_ErrorRequired", "FailureDefinition", "AssetFailure") )));
			}

			return result;
		}
		/// <summary>
		/// Performs database checks on this component's child objects.
		/// Child objects: \n<see cref="AssetType">AssetType</see> \n<see cref="FailureDefinition">FailureDefinition</see> \n
		/// </summary>
		/// <historyType>Overrides</historyType>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;
			result = base.CheckChildrenInDatabase();
			if( AssetType != null )
			{
				childResult = AssetType.CheckInDatabase();
				if( !childResult.IsSuccess )
				{
					result = result.Add(new Result(1651001L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","AssetType" )));
					result = result.Add(childResult);
				}
				else if (IsDirty("COMPTYPE") && !AssetType.IsEffective && ((IReadOnlyComponent)AssetType).IsLoaded)
				{
					result = result.Add( new Result(2029L, ResultSeverity.Error, String.Concat( LoadLocalString("Component_ErrorNotEffective", "AssetType") )));
				}
				else
				{
					// Reassign the child object so it is correctly locked.
					AssetType = AssetType;
				}

			}
			if( FailureDefinition != null )
			{
				childResult = FailureDefinition.CheckInDatabase();
				if( !childResult.IsSuccess )
				{
					result = result.Add(new Result(1651004L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","FailureDefinition" )));
					result = result.Add(childResult);
				}
				else if (IsDirty("FAILKEY") && !FailureDefinition.IsEffective && ((IReadOnlyComponent)FailureDefinition).IsLoaded)
				{
					result = result.Add( new Result(2029L, ResultSeverity.Error, String.Concat( LoadLocalString("Component_ErrorNotEffective", "FailureDefinition") )));
				}
				else
				{
					// Reassign the child object so it is correctly locked.
					FailureDefinition = FailureDefinition;
				}

			}
			return result;
		}
		#endregion
		#region Data Column Accessors
		/// <summary>
		/// Gets the value for the specified database column name.
		/// </summary>
		/// <param name="name">The name of the column to retrieve the value from.</param>
		/// <returns>The value of the requested data column.</returns>
		public override object GetDataValue(string name)
		{
			object oValue = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
				{
                    if( CanAutoLoad( name ) )
                    {
                        LoadByKey();
                    }
					oValue = _assetFailureBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
                    if( CanAutoLoad( name ) )
                    {
                        LoadByKey();
                    }
					oValue = _assetFailureBaseData.ADDDTTM;
					break;
				}
				case "ATTRKEY":
				{
                    if( CanAutoLoad( name ) )
                    {
                        LoadByKey();
                    }
					oValue = _assetFailureBaseData.ATTRKEY;
					break;
				}
				case "ATTRTYPE":
				{
                    if( CanAutoLoad( name ) )
                    {
                        LoadByKey();
                    }
					oValue = _assetFailureBaseData.ATTRTYPE;
					break;
				}
				case "COMPTYPE":
				{
                    if( CanAutoLoad( name ) )
                    {
                        LoadByKey();
                    }
					oValue = _assetFailureBaseData.COMPTYPE;
					break;
				}
				case "FAILCMPKEY":
				{
					oValue = _assetFailureBaseData.FAILCMPKEY;
					break;
				}
				case "FAILKEY":
				{
                    if( CanAutoLoad( name ) )
                    {
                        LoadByKey();
                    }
					oValue = _assetFailureBaseData.FAILKEY;
					break;
				}
				case "MODBY":
				{
                    if( CanAutoLoad( name ) )
                    {
                        LoadByKey();
                    }
					oValue = _assetFailureBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
                    if( CanAutoLoad( name ) )
                    {
                        LoadByKey();
                    }
					oValue = _assetFailureBaseData.MODDTTM;
					break;
				}
				case "UNITTYPE":
				{
                    if( CanAutoLoad( name ) )
                    {
                        LoadByKey();
                    }
					oValue = _assetFailureBaseData.UNITTYPE;
					break;
				}
				default:
				{
					oValue = base.GetDataValue(name);
					break;
				}
			}
			return oValue;
		}

		#endregion

		#region Foreign Key Relationships
		/// <summary>
		/// Used to return this class's table foreign key relationships to caller.
		/// </summary>
		/// <param name="oFKRelationships">A reference to the pool into which the foreign keys should be added.</param>
		/// <returns>Returns a result with success or failure information.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			if( !oFKRelationships.ContainsKey("FK_FAILCOMP_COMPTYPE1") )
			{
				CRelation theRel = new CRelation();
				theRel.Name = "FK_FAILCOMP_COMPTYPE";
				theRel.FromProdFamAndTable = "AssetManagement.FAILCOMP";
				theRel.FromKey = "COMPTYPE";
				theRel.ToProdFamAndTable = "AssetManagement.COMPTYPE";
				theRel.ToKey = "COMPTYPE";
				theRel.CommonID = "AssetFailures";
				oFKRelationships.Add("FK_FAILCOMP_COMPTYPE1",theRel);
			}
			if( !oFKRelationships.ContainsKey("FK_FAILCOMP_FAILKEY1") )
			{
				CRelation theRel = new CRelation();
				theRel.Name = "FK_FAILCOMP_FAILKEY";
				theRel.FromProdFamAndTable = "AssetManagement.FAILCOMP";
				theRel.FromKey = "FAILKEY";
				theRel.ToProdFamAndTable = "AssetManagement.FAILDEFN";
				theRel.ToKey = "FAILKEY";
				theRel.CommonID = "AssetFailures";
				oFKRelationships.Add("FK_FAILCOMP_FAILKEY1",theRel);
			}
			return result;
		}
		#endregion
		#region Database Schema
		private static object m_SchemaTableSync = new object();
		/// <summary>
		/// Used to return this class's database schema to caller.
		/// </summary>
		/// <param name="oTable">A reference to the <see cref="Welririx.Core.Data.SchemaTable"/> for this component. </param>
		/// <returns>Returns a result with success or failure information.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = @"FAILCOMP";
						oTable.Owner = @"AssetManagement";
						oTable.CommonID = @"AssetFailure";
						oTable.ProductFamily = @"AssetManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = @"Welririx.AssetManagement.AssetFailure";
						oTable.TableType = TableType.Table;

						SchemaColumn tableColumn;

						#region ADDBY
						tableColumn = new SchemaColumn();
						tableColumn.Name = @"ADDBY";
						tableColumn.CommonID = @"AddedBy";
						tableColumn.DataType = @"V";
						tableColumn.ParentObject = oTable;
						tableColumn.Length = (short)(30);
						tableColumn.UseSearchOrder = (short)0;
						tableColumn.ShowSearchOrder = (short)0;
						tableColumn.DefaultValue = @"";
						tableColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", tableColumn);
						#endregion
						#region ADDDTTM
						tableColumn = new SchemaColumn();
						tableColumn.Name = @"ADDDTTM";
						tableColumn.CommonID = @"AddedDateTime";
						tableColumn.DataType = @"T";
						tableColumn.ParentObject = oTable;
						tableColumn.Length = (short)(0);
						tableColumn.UseSearchOrder = (short)0;
						tableColumn.ShowSearchOrder = (short)0;
						tableColumn.DefaultValue = @"GETDATE()";
						tableColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", tableColumn);
						#endregion
						#region ATTRKEY
						tableColumn = new SchemaColumn();
						tableColumn.Name = @"ATTRKEY";
						tableColumn.CommonID = @"AssetFeature";
						tableColumn.DataType = @"I";
						tableColumn.ParentObject = oTable;
						tableColumn.Length = (short)0;
						tableColumn.UseSearchOrder = (short)0;
						tableColumn.ShowSearchOrder = (short)0;
						tableColumn.DefaultValue = @"";
						tableColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ATTRKEY", tableColumn);
						#endregion
						#region ATTRTYPE
						tableColumn = new SchemaColumn();
						tableColumn.Name = @"ATTRTYPE";
						tableColumn.CommonID = @"AssetFeatureType";
						tableColumn.DataType = @"V";
						tableColumn.ParentObject = oTable;
						tableColumn.Length = (short)(1);
						tableColumn.UseSearchOrder = (short)0;
						tableColumn.ShowSearchOrder = (short)0;
						tableColumn.DefaultValue = @"";
						tableColumn.HasCheckConstraint = true;
						oTable.Columns.Add("ATTRTYPE", tableColumn);
						#endregion
						#region COMPTYPE
						tableColumn = new SchemaColumn();
						tableColumn.Name = @"COMPTYPE";
						tableColumn.CommonID = @"AssetType";
						tableColumn.DataType = @"I";
						tableColumn.ParentObject = oTable;
						tableColumn.Length = (short)0;
						tableColumn.UseSearchOrder = (short)0;
						tableColumn.ShowSearchOrder = (short)0;
						tableColumn.DefaultValue = @"1";
						tableColumn.HasCheckConstraint = false;
						tableColumn.FKey = @"AssetManagement.COMPTYPE";
						tableColumn.FKeyAsCommonID = @"AssetManagement.AssetType";
						tableColumn.FKeyColName = @"COMPTYPE";
						oTable.Columns.Add("COMPTYPE", tableColumn);
						#endregion
						#region FAILCMPKEY
						tableColumn = new SchemaColumn();
						tableColumn.Name = @"FAILCMPKEY";
						tableColumn.CommonID = @"FailureAssetKey";
						tableColumn.DataType = @"I";
						tableColumn.ParentObject = oTable;
						tableColumn.Length = (short)0;
						tableColumn.UseSearchOrder = (short)0;
						tableColumn.ShowSearchOrder = (short)0;
						tableColumn.DefaultValue = @"";
						tableColumn.HasCheckConstraint = false;
						tableColumn.Key = @"PRIMARY";
						tableColumn.RefTable = @"ZEQ_FAILCOMP";
						oTable.PrimaryKeyColl.Add("FAILCMPKEY");
						oTable.Columns.Add("FAILCMPKEY", tableColumn);
						#endregion
						#region FAILKEY
						tableColumn = new SchemaColumn();
						tableColumn.Name = @"FAILKEY";
						tableColumn.CommonID = @"FailureDefinition";
						tableColumn.DataType = @"I";
						tableColumn.ParentObject = oTable;
						tableColumn.Length = (short)0;
						tableColumn.UseSearchOrder = (short)0;
						tableColumn.ShowSearchOrder = (short)0;
						tableColumn.DefaultValue = @"1";
						tableColumn.HasCheckConstraint = false;
						tableColumn.FKey = @"AssetManagement.FAILDEFN";
						tableColumn.FKeyAsCommonID = @"AssetManagement.Failure";
						tableColumn.FKeyColName = @"FAILKEY";
						oTable.Columns.Add("FAILKEY", tableColumn);
						#endregion
						#region MODBY
						tableColumn = new SchemaColumn();
						tableColumn.Name = @"MODBY";
						tableColumn.CommonID = @"LastModifiedBy";
						tableColumn.DataType = @"V";
						tableColumn.ParentObject = oTable;
						tableColumn.Length = (short)(30);
						tableColumn.UseSearchOrder = (short)0;
						tableColumn.ShowSearchOrder = (short)0;
						tableColumn.DefaultValue = @"";
						tableColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", tableColumn);
						#endregion
						#region MODDTTM
						tableColumn = new SchemaColumn();
						tableColumn.Name = @"MODDTTM";
						tableColumn.CommonID = @"LastModifiedDateTime";
						tableColumn.DataType = @"T";
						tableColumn.ParentObject = oTable;
						tableColumn.Length = (short)(0);
						tableColumn.UseSearchOrder = (short)0;
						tableColumn.ShowSearchOrder = (short)0;
						tableColumn.DefaultValue = @"";
						tableColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", tableColumn);
						#endregion
						#region UNITTYPE
						tableColumn = new SchemaColumn();
						tableColumn.Name = @"UNITTYPE";
						tableColumn.CommonID = @"UnitType";
						tableColumn.DataType = @"V";
						tableColumn.ParentObject = oTable;
						tableColumn.Length = (short)(10);
						tableColumn.UseSearchOrder = (short)0;
						tableColumn.ShowSearchOrder = (short)0;
						tableColumn.DefaultValue = @"";
						tableColumn.HasCheckConstraint = false;
						oTable.Columns.Add("UNITTYPE", tableColumn);
						#endregion
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;

			return result;
		}
		/// <summary>
		/// Used to return the name of the table that a child collection uses to store itself.
		/// </summary>
		/// <param name="sFKCommonID">A string name representing the common ID for the collection.</param>
		/// <returns>Returns a string value representing the name of the table that backs the collection.</returns>
		public static String GetTableNameOfChildCollection(String sFKCommonID)
		{
			return null;
		}
		#endregion
		#region Schema Static Implementations
		/// <summary>
		/// Get the database table schema information for the class.
		/// </summary>
		/// <param name="table">Contains the schema once the function returns.</param>
		/// <returns>Returns a <see cref="Result">Result.Success</see> when the table schema exists.</returns>
		/// <historyType>Overrides</historyType>
		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			Result result = Result.Success;
			table = null;
			result = GetSchemaTable(out table);
			if( result.IsSuccess )
			{
				// Append the parent classes Schema to this table.
				result = AppendParentClassColumnsToSchema(ref table);
			}		
			return result;
		}
		#endregion

		/// <summary>
		/// Handle the setting of the value data for the database column.
		/// </summary>
		/// <param name="name">The name of the column to set the value for.</param>
		/// <param name="value">The new value of the column to set.</param>
		/// <returns>a Result of success or failure</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oTmpResult = Result.Success;
			switch( name.ToUpper() )
			{
				case "ADDBY":
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if(value is String)
					{
				        if( (String)value != _assetFailureBaseData.ADDBY )
				        {
				            _assetFailureBaseData.SetDirty("ADDBY");
	                        _assetFailureBaseData.ADDBY = (String)value;
				            
				            InternalOnPropertyChanged("ADDBY", _assetFailureBaseData.ADDBY);
						}
						if( IsEmptyValue( value ) )
						{
							_assetFailureBaseData.SetNull("ADDBY");
						}
						else
						{
							_assetFailureBaseData.SetNotNull("ADDBY");
						}
	                }
					else
					{
						oTmpResult = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if(value is DateTime)
					{
				        if( (DateTime)value != _assetFailureBaseData.ADDDTTM )
				        {
				            _assetFailureBaseData.SetDirty("ADDDTTM");
	                        _assetFailureBaseData.ADDDTTM = (DateTime)value;
				            
				            InternalOnPropertyChanged("ADDDTTM", _assetFailureBaseData.ADDDTTM);
						}
						if( IsEmptyValue( value ) )
						{
							_assetFailureBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_assetFailureBaseData.SetNotNull("ADDDTTM");
						}
	                }
					else
					{
						oTmpResult = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "ATTRKEY":
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if(value is Int32)
					{
				        if( (Int32)value != _assetFailureBaseData.ATTRKEY )
				        {
				            _assetFailureBaseData.SetDirty("ATTRKEY");
	                        _assetFailureBaseData.ATTRKEY = (Int32)value;
				            
				            InternalOnPropertyChanged("ATTRKEY", _assetFailureBaseData.ATTRKEY);
						}
						if( IsEmptyValue( value ) )
						{
							_assetFailureBaseData.SetNull("ATTRKEY");
						}
						else
						{
							_assetFailureBaseData.SetNotNull("ATTRKEY");
						}
	                }
					else
					{
						oTmpResult = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "ATTRTYPE":
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if(value is LinearFeatureType)
					{
						// Use the property so that column attributes are kept consistant.
						SetProperty("AssetFeatureType", value);
					}
					else if(value is String)
					{
				        if( (String)value != _assetFailureBaseData.ATTRTYPE )
				        {
				            _assetFailureBaseData.SetDirty("ATTRTYPE");
	                        _assetFailureBaseData.ATTRTYPE = (String)value;
				            
				            InternalOnPropertyChanged("ATTRTYPE", _assetFailureBaseData.ATTRTYPE);
						}
						if( IsEmptyValue( value ) )
						{
							_assetFailureBaseData.SetNull("ATTRTYPE");
						}
						else
						{
							_assetFailureBaseData.SetNotNull("ATTRTYPE");
						}
	                }
					else
					{
						oTmpResult = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "COMPTYPE":
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if(value is Int32)
					{
				        if( (Int32)value != _assetFailureBaseData.COMPTYPE )
				        {
				            _assetFailureBaseData.SetDirty("COMPTYPE");
	                        _assetFailureBaseData.COMPTYPE = (Int32)value;
				            
				            InternalOnPropertyChanged("COMPTYPE", _assetFailureBaseData.COMPTYPE);
						}
						if( IsEmptyValue( value ) )
						{
							_assetFailureBaseData.SetNull("COMPTYPE");
						}
						else
						{
							_assetFailureBaseData.SetNotNull("COMPTYPE");
						}
	                }
					else
					{
						oTmpResult = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "FAILCMPKEY":
					if(value is Int32)
					{
				        if( (Int32)value != _assetFailureBaseData.FAILCMPKEY )
				        {
				            _assetFailureBaseData.SetDirty("FAILCMPKEY");
					        // Since we are changing a key value, we need to void the current data when saving.
							IsValid = false;
							IsLoaded = false;
	                        _assetFailureBaseData.FAILCMPKEY = (Int32)value;
				            NotifyParent();
				            InternalOnPropertyChanged("FAILCMPKEY", _assetFailureBaseData.FAILCMPKEY);
						}
						if( IsEmptyValue( value ) )
						{
							_assetFailureBaseData.SetNull("FAILCMPKEY");
						}
						else
						{
							_assetFailureBaseData.SetNotNull("FAILCMPKEY");
						}
	                }
					else
					{
						oTmpResult = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "FAILKEY":
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if(value is Int32)
					{
				        if( (Int32)value != _assetFailureBaseData.FAILKEY )
				        {
				            _assetFailureBaseData.SetDirty("FAILKEY");
	                        _assetFailureBaseData.FAILKEY = (Int32)value;
				            
				            InternalOnPropertyChanged("FAILKEY", _assetFailureBaseData.FAILKEY);
						}
						if( IsEmptyValue( value ) )
						{
							_assetFailureBaseData.SetNull("FAILKEY");
						}
						else
						{
							_assetFailureBaseData.SetNotNull("FAILKEY");
						}
	                }
					else
					{
						oTmpResult = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if(value is String)
					{
				        if( (String)value != _assetFailureBaseData.MODBY )
				        {
				            _assetFailureBaseData.SetDirty("MODBY");
	                        _assetFailureBaseData.MODBY = (String)value;
				            
				            InternalOnPropertyChanged("MODBY", _assetFailureBaseData.MODBY);
						}
						if( IsEmptyValue( value ) )
						{
							_assetFailureBaseData.SetNull("MODBY");
						}
						else
						{
							_assetFailureBaseData.SetNotNull("MODBY");
						}
	                }
					else
					{
						oTmpResult = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if(value is DateTime)
					{
				        if( (DateTime)value != _assetFailureBaseData.MODDTTM )
				        {
				            _assetFailureBaseData.SetDirty("MODDTTM");
	                        _assetFailureBaseData.MODDTTM = (DateTime)value;
				            
				            InternalOnPropertyChanged("MODDTTM", _assetFailureBaseData.MODDTTM);
						}
						if( IsEmptyValue( value ) )
						{
							_assetFailureBaseData.SetNull("MODDTTM");
						}
						else
						{
							_assetFailureBaseData.SetNotNull("MODDTTM");
						}
	                }
					else
					{
						oTmpResult = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "UNITTYPE":
					if( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if(value is String)
					{
				        if( (String)value != _assetFailureBaseData.UNITTYPE )
				        {
				            _assetFailureBaseData.SetDirty("UNITTYPE");
	                        _assetFailureBaseData.UNITTYPE = (String)value;
				            
				            InternalOnPropertyChanged("UNITTYPE", _assetFailureBaseData.UNITTYPE);
						}
						if( IsEmptyValue( value ) )
						{
							_assetFailureBaseData.SetNull("UNITTYPE");
						}
						else
						{
							_assetFailureBaseData.SetNotNull("UNITTYPE");
						}
	                }
					else
					{
						oTmpResult = new Result(ResultCode.Component_ErrorInvalidValue,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				default:
					oTmpResult = base.SetDataValue(name, value); 
					break;
			}
			return oTmpResult;
		}
		/// <summary>
		/// Set the default values for the component.
		/// </summary>
		public override void SetDefaultValues()
		{
			_assetFailureBaseData.ADDBY = NullDefault.StringDefault;
			_assetFailureBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetFailureBaseData.ATTRKEY = NullDefault.IntDefault;
			_assetFailureBaseData.ATTRTYPE = NullDefault.StringDefault;
			_assetFailureBaseData.COMPTYPE = NullDefault.IntDefault;
			_assetFailureBaseData.FAILCMPKEY = NullDefault.IntDefault;
			_assetFailureBaseData.FAILKEY = NullDefault.IntDefault;
			_assetFailureBaseData.MODBY = NullDefault.StringDefault;
			_assetFailureBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_assetFailureBaseData.UNITTYPE = NullDefault.StringDefault;
				
			base.SetDefaultValues();
		}
		/// <summary>
		/// Contains the data for its associated <see cref="Welririx.Core.Business.Component"></see>.
		/// </summary>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
		public class AssetFailureBaseData : ComponentData<AssetFailureBaseData>
		{
			/// <summary>
			/// The data corresponding to the 'AddedBy' column.
			/// </summary>
			public string ADDBY;
			/// <summary>
			/// The data corresponding to the 'AddedDateTime' column.
			/// </summary>
			public DateTime ADDDTTM;
			/// <summary>
			/// The data corresponding to the 'AssetFeature' column.
			/// </summary>
			public int ATTRKEY;
			/// <summary>
			/// The data corresponding to the 'AssetFeatureType' column.
			/// </summary>
			public string ATTRTYPE;
			/// <summary>
			/// The data corresponding to the 'AssetType' column.
			/// </summary>
			public int COMPTYPE;
			/// <summary>
			/// The data corresponding to the 'FailureAssetKey' column.
			/// </summary>
			public int FAILCMPKEY;
			/// <summary>
			/// The data corresponding to the 'FailureDefinition' column.
			/// </summary>
			public int FAILKEY;
			/// <summary>
			/// The data corresponding to the 'LastModifiedBy' column.
			/// </summary>
			public string MODBY;
			/// <summary>
			/// The data corresponding to the 'LastModifiedDateTime' column.
			/// </summary>
			public DateTime MODDTTM;
			/// <summary>
			/// The data corresponding to the 'UnitType' column.
			/// </summary>
			public string UNITTYPE;
			/// <summary>
			/// The number of columns for AssetFailureBaseData
			/// <para>This value dictates the size of the internal enumeration that tracks null columns.</para></summary>
			public AssetFailureBaseData() : base(10) { }
			/// <summary>
			/// Get the ColumnIndex for a given column name.
			/// </summary>
			/// <param name="name">The name of the column.</param>
			/// <returns>An integer value equal to the enumeration value corresponding to this column.</returns>
			/// <remarks>This method is not case sensative.</remarks>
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
					case "ATTRKEY":
						index = 2;
						break;
					case "ATTRTYPE":
						index = 3;
						break;
					case "COMPTYPE":
						index = 4;
						break;
					case "FAILCMPKEY":
						index = 5;
						break;
					case "FAILKEY":
						index = 6;
						break;
					case "MODBY":
						index = 7;
						break;
					case "MODDTTM":
						index = 8;
						break;
					case "UNITTYPE":
						index = 9;
						break;
				}
				return index;
			}
			/// <summary>
			/// Performs the Copy of the data from one object to another.
			/// </summary>
			/// <param name="from">The data from the source object.</param>
			/// <param name="to">The data of the destination object.</param>
			protected override void Copy( AssetFailureBaseData from, AssetFailureBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ATTRKEY = from.ATTRKEY;
				to.ATTRTYPE = from.ATTRTYPE;
				to.COMPTYPE = from.COMPTYPE;
				to.FAILCMPKEY = from.FAILCMPKEY;
				to.FAILKEY = from.FAILKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.UNITTYPE = from.UNITTYPE;
			}
		}
	}	// end of class AssetFailureBase

} // end of namespace Welririx.AssetManagement
