using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Collections;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	///<summary>
	/// 'AssetInspectionIndexBase' is the Base Component for the 'AssetInspectionIndex' DataObject.  Changes made to this class will not persist
	/// as it may be regenerated using the Logic Library Generator Tool.
	///</summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AssetInspectionIndexBase : Component, IAssetInspectionIndexBase, System.IDisposable, System.Xml.Serialization.IXmlSerializable
	{
		/// <summary>
		/// The internal storage of the data.
		/// </summary>
		private AssetInspectionIndexBaseData _assetInspectionIndexBaseData = new AssetInspectionIndexBaseData();

		/// <summary>
		/// This is shared by every instance and subclass. It is built once by GetSchemaTable and
		/// never cleared here.
		/// </summary>
		protected static SchemaTable m_SchemaTable;
		/// <summary>
		/// This is the lock object for building m_SchemaTable the first time. It is static so that
		/// all instances serialize on the same monitor.
		/// </summary>
		private static object m_SchemaTableSync = new object();
		/// <summary>
		/// This maps a child relationship's common ID to its qualified table name. The comparison
		/// is ordinal and case-sensitive, any other ID returns null, and a null sFKCommonID throws.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			// =====================================================================
			// Loop through the possible child relationships
			//
			if (sFKCommonID.CompareTo("NeedsAnalysisResultIndexes") == 0)
			{
				// The returned name must stay in step with the NeedsAnalysisResultIndexes
				// collection type that the property of that name asks GetChild for.
				return("AssetManagement.AssetAnalysis.NeedsAnalysisResultIndex");
			}

			// =====================================================================
			// Could not find the related object
			//
			return null;
		}

		///<summary>Class Constructor</summary>
		public AssetInspectionIndexBase()
		{
			// =====================================================================
			// Initialize
			//
			this.m_sTableName = "ASSETINSPINDEX";
			// INSPNDXKEY is the single key column. COMPTYPE and INSPNDX are added as ID columns,
			// which matches the two UNIQUE columns in the schema. Both constructors must register
			// the same columns in the same order.
			this.KeyColumns.Add(new DBRef(this.m_sTableName,"INSPNDXKEY"));
			this.IDColumns.Add(new DBRef(this.m_sTableName,"COMPTYPE"));
			this.IDColumns.Add(new DBRef(this.m_sTableName,"INSPNDX"));

			// =====================================================================
			// Set the Default Values
			//
			this.SetDefaultValues();

		}

		///<summary>Class Constructor</summary>
		public AssetInspectionIndexBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// =====================================================================
			// Initialize
			//
			this.m_sTableName = "ASSETINSPINDEX";
			// This repeats the default constructor's setup so that an instance rebuilt from
			// serialization has the same key and ID columns. SetDefaultValues then runs after the
			// base constructor has consumed the SerializationInfo.
			this.KeyColumns.Add(new DBRef(this.m_sTableName,"INSPNDXKEY"));
			this.IDColumns.Add(new DBRef(this.m_sTableName,"COMPTYPE"));
			this.IDColumns.Add(new DBRef(this.m_sTableName,"INSPNDX"));

			// =====================================================================
			// Set the Default Values
			//
			this.SetDefaultValues();

		}

		///<summary>Dynamically retrieve the Schema for this component.</summary>
		///<remarks>Clones the Base table schema, and adds additional parent class columns</remarks>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			// The result from GetSchemaTable replaces this initial value, so success here only
			// matters if that call is removed.
			Result oResult = Result.Success;

			// =====================================================================
			// Initialize Output
			//
			oTable = null;

			// =====================================================================
			// Populate the schema
			//
			oResult = GetSchemaTable(out oTable);

			// =====================================================================
			// IF OK, THEN ...
			//
			if (oResult.IsSuccess)
			{
				// =====================================================================
				// Attempt to add all parent schema properties
				//
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}

			// =====================================================================
			// Return the Result
			//
			return oResult;
		}

		///<summary>Associated Asset Type</summary>
		public virtual IAssetType AssetType
		{
			// This getter can change state. An empty COMPTYPE is stamped to 1 and marked not null
			// before the lookup, and a found child overwrites COMPTYPE and raises a property
			// change. Reading AssetType is therefore not free of side effects.
			get
			{
				Result oResult = null;
				IComponent oChildT = null;

				// =====================================================================
				// Auto load if required
				//
				if (CanAutoLoad("COMPTYPE")) LoadByKey();

				// =====================================================================
				// Set the child's ID if it is 'empty'
				//
				if (_assetInspectionIndexBaseData.COMPTYPE == NullDefault.IntDefault)
				{
					// This stamps the empty reference with 1, the same value the schema declares
					// as the COMPTYPE column default. The stored value is never left as the null
					// sentinel when the child is requested.
					_assetInspectionIndexBaseData.COMPTYPE = 1;
					_assetInspectionIndexBaseData.SetNotNull("COMPTYPE");
				}

				// =====================================================================
				// Attempt to get the child
				//
				oResult = this.GetChild("Welririx.AssetManagement.AssetType", "AssetType", out oChildT);

				// When the child is not found, oChildT is still cast and written to. This relies
				// on GetChild handing back a new instance in that case, which then receives the
				// stored key.
				if (oResult[0].Code ==  ResultCode.NewInstance)
				{
					((IAssetTypeBase)oChildT).AssetType = _assetInspectionIndexBaseData.COMPTYPE;
				}
				else if (oChildT != null)
				{
					// A loaded child is treated as authoritative, so its key is copied back into
					// this record.
					_assetInspectionIndexBaseData.COMPTYPE = ((IAssetTypeBase)oChildT).AssetType;
					InternalOnPropertyChanged("COMPTYPE", _assetInspectionIndexBaseData.COMPTYPE);
				}

				// This returns null only if GetChild leaves oChildT null.
				return (IAssetType)oChildT;
			}
			// Assigning null, or an asset type whose key is 0, detaches the child and resets
			// COMPTYPE to 1 rather than to the null sentinel. The column therefore always ends up
			// not null.
			set
			{
				// =====================================================================
				// Auto load if required
				//
				if (CanAutoLoad("COMPTYPE")) LoadByKey();

				// =====================================================================
				// Initialize Locals
				//
				bool bValueChanged = false;

				// =====================================================================
				// IF a value has been set
				//		- mark as dirty
				//		- mark the parent collection as not 'IsValid'
				//
				if ((value == null && _assetInspectionIndexBaseData.COMPTYPE != NullDefault.IntDefault) || (value != null && _assetInspectionIndexBaseData.COMPTYPE != ((IAssetTypeBase)value).AssetType))
				{
					// COMPTYPE is part of the identity, so a change also clears IsValid. An empty
					// value additionally clears InspectionIndexKey so that the record no longer
					// points at its old row.
					_assetInspectionIndexBaseData.SetDirty("COMPTYPE");
					bValueChanged = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
						InspectionIndexKey = NullDefault.IntDefault;
				}

				// =====================================================================
				// IF null ID value, THEN
				//		- mark child as delete
				// ELSE
				//		- set child
				// Default the column value is Required
				//
				if (value == null  || ((IAssetTypeBase)value).AssetType == 0)
				{
					// Removing the child and resetting COMPTYPE to 1 also runs when nothing
					// changed. In that case no change notification is raised because bValueChanged
					// stays false.
					RemoveChild("Welririx.AssetManagement.AssetType","AssetType");
					_assetInspectionIndexBaseData.COMPTYPE = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetType","AssetType",value);
					_assetInspectionIndexBaseData.COMPTYPE = ((IAssetTypeBase)value).AssetType;
				}
				// The setter always marks the column not null, even after a detach, because
				// COMPTYPE is written as 1 in that branch.
				_assetInspectionIndexBaseData.SetNotNull("COMPTYPE");

				// The notification carries the stored key rather than the assigned object. For a
				// null assignment that key is 1.
				if (bValueChanged) InternalOnPropertyChanged("COMPTYPE", _assetInspectionIndexBaseData.COMPTYPE);
			}
		}

		///<summary>Calculation Order</summary>
		public virtual int CalculationOrder
		{
			// This may load the record by key on first access. The value can be the
			// NullDefault.IntDefault sentinel when the column is null.
			get
			{
				// =====================================================================
				// Auto load if required
				//
				if (CanAutoLoad("CALCORDER")) LoadByKey();

				return _assetInspectionIndexBaseData.CALCORDER; 
			}
			// Dirty tracking compares against the stored value before the empty check. An empty
			// input is stored as the sentinel and the column is flagged null, not rejected.
			set
			{
				// =====================================================================
				// Auto load if required
				//
				if (CanAutoLoad("CALCORDER")) LoadByKey();

				bool bValueChanged = false;
				if(_assetInspectionIndexBaseData.CALCORDER != value)
				{
					_assetInspectionIndexBaseData.SetDirty("CALCORDER");
					bValueChanged = true;
				}

				// Default the column value is Required
				if(Component.IsEmptyValue(value))
				{
					// The null flag and the sentinel are set together. Code that reads CALCORDER
					// should test IsNull rather than compare the number.
					_assetInspectionIndexBaseData.SetNull("CALCORDER");
					_assetInspectionIndexBaseData.CALCORDER = NullDefault.IntDefault;
				}
				else
				{
					_assetInspectionIndexBaseData.SetNotNull("CALCORDER");
					_assetInspectionIndexBaseData.CALCORDER = value;
				}
			
				if (bValueChanged) InternalOnPropertyChanged("CALCORDER", _assetInspectionIndexBaseData.CALCORDER );
			}
		}

		///<summary>Curve Curve Formula</summary>
		public virtual IEventHandler CurveFormular
		{
			// This follows the same stamping and lookup rules as AssetType. An empty CURVEFORMULAR
			// becomes 1 and is marked not null before GetChild is called.
			get
			{
				Result oResult = null;
				IComponent oChildT = null;

				// =====================================================================
				// Auto load if required
				//
				if (CanAutoLoad("CURVEFORMULAR")) LoadByKey();

				// =====================================================================
				// Set the child's ID if it is 'empty'
				//
				if (_assetInspectionIndexBaseData.CURVEFORMULAR == NullDefault.IntDefault)
				{
					// The value 1 matches the DefaultValue of "1" given for CURVEFORMULAR in the
					// schema.
					_assetInspectionIndexBaseData.CURVEFORMULAR = 1;
					_assetInspectionIndexBaseData.SetNotNull("CURVEFORMULAR");
				}

				// =====================================================================
				// Attempt to get the child
				//
				oResult = this.GetChild("Welririx.Core.EventHandler", "CurveFormular", out oChildT);

				// When the child is not found, the new child receives this record's stored handler
				// key.
				if (oResult[0].Code ==  ResultCode.NewInstance)
				{
					((IEventHandlerBase)oChildT).HandlerKey = _assetInspectionIndexBaseData.CURVEFORMULAR;
				}
				else if (oChildT != null)
				{
					// A found handler's key overwrites the stored key and raises a change, even on
					// a read.
					_assetInspectionIndexBaseData.CURVEFORMULAR = ((IEventHandlerBase)oChildT).HandlerKey;
					InternalOnPropertyChanged("CURVEFORMULAR", _assetInspectionIndexBaseData.CURVEFORMULAR);
				}

				return (IEventHandler)oChildT;
			}
			// Unlike AssetType, changing the curve handler does not clear IsValid or the primary
			// key, because CURVEFORMULAR is not an ID column.
			set
			{
				// =====================================================================
				// Auto load if required
				//
				if (CanAutoLoad("CURVEFORMULAR")) LoadByKey();

				// =====================================================================
				// Initialize Locals
				//
				bool bValueChanged = false;

				// =====================================================================
				// IF a value has been set
				//		- mark as dirty
				//		- mark the parent collection as not 'IsValid'
				//
				if ((value == null && _assetInspectionIndexBaseData.CURVEFORMULAR != NullDefault.IntDefault) || (value != null && _assetInspectionIndexBaseData.CURVEFORMULAR != ((IEventHandlerBase)value).HandlerKey))
				{
					_assetInspectionIndexBaseData.SetDirty("CURVEFORMULAR");
					bValueChanged = true;
				}

				// =====================================================================
				// IF null ID value, THEN
				//		- mark child as delete
				// ELSE
				//		- set child
				// Default the column value is Required
				//
				if (value == null  || ((IEventHandlerBase)value).HandlerKey == 0)
				{
					// A null handler, or one with HandlerKey 0, detaches the child and falls back
					// to key 1.
					RemoveChild("Welririx.Core.EventHandler","CurveFormular");
					_assetInspectionIndexBaseData.CURVEFORMULAR = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler","CurveFormular",value);
					_assetInspectionIndexBaseData.CURVEFORMULAR = ((IEventHandlerBase)value).HandlerKey;
				}
				// The column is left not null in both branches.
				_assetInspectionIndexBaseData.SetNotNull("CURVEFORMULAR");

				if (bValueChanged) InternalOnPropertyChanged("CURVEFORMULAR", _assetInspectionIndexBaseData.CURVEFORMULAR);
			}
		}

		///<summary>Event Handler Key</summary>
		public virtual IEventHandler EventHandler
		{
			// This follows the same rules as CurveFormular but works on the EVENTHANDLERKEY column
			// and the "EventHandler" child slot. Both point at the same handler table.
			get
			{
				Result oResult = null;
				IComponent oChildT = null;

				// =====================================================================
				// Auto load if required
				//
				if (CanAutoLoad("EVENTHANDLERKEY")) LoadByKey();

				// =====================================================================
				// Set the child's ID if it is 'empty'
				//
				if (_assetInspectionIndexBaseData.EVENTHANDLERKEY == NullDefault.IntDefault)
				{
					// The value 1 matches the DefaultValue of "1" given for EVENTHANDLERKEY in the
					// schema.
					_assetInspectionIndexBaseData.EVENTHANDLERKEY = 1;
					_assetInspectionIndexBaseData.SetNotNull("EVENTHANDLERKEY");
				}

				// =====================================================================
				// Attempt to get the child
				//
				oResult = this.GetChild("Welririx.Core.EventHandler", "EventHandler", out oChildT);

				// When the child is not found, the new child receives the stored handler key.
				if (oResult[0].Code ==  ResultCode.NewInstance)
				{
					((IEventHandlerBase)oChildT).HandlerKey = _assetInspectionIndexBaseData.EVENTHANDLERKEY;
				}
				else if (oChildT != null)
				{
					// A found handler's key is copied back and raises a change, even on a read.
					_assetInspectionIndexBaseData.EVENTHANDLERKEY = ((IEventHandlerBase)oChildT).HandlerKey;
					InternalOnPropertyChanged("EVENTHANDLERKEY", _assetInspectionIndexBaseData.EVENTHANDLERKEY);
				}

				return (IEventHandler)oChildT;
			}
			// A change to this key only marks it dirty. It does not affect identity or validity.
			set
			{
				// =====================================================================
				// Auto load if required
				//
				if (CanAutoLoad("EVENTHANDLERKEY")) LoadByKey();

				// =====================================================================
				// Initialize Locals
				//
				bool bValueChanged = false;

				// =====================================================================
				// IF a value has been set
				//		- mark as dirty
				//		- mark the parent collection as not 'IsValid'
				//
				if ((value == null && _assetInspectionIndexBaseData.EVENTHANDLERKEY != NullDefault.IntDefault) || (value != null && _assetInspectionIndexBaseData.EVENTHANDLERKEY != ((IEventHandlerBase)value).HandlerKey))
				{
					_assetInspectionIndexBaseData.SetDirty("EVENTHANDLERKEY");
					bValueChanged = true;
				}

				// =====================================================================
				// IF null ID value, THEN
				//		- mark child as delete
				// ELSE
				//		- set child
				// Default the column value is Required
				//
				if (value == null  || ((IEventHandlerBase)value).HandlerKey == 0)
				{
					// A null handler, or one with HandlerKey 0, detaches the child and resets the
					// key to 1.
					RemoveChild("Welririx.Core.EventHandler","EventHandler");
					_assetInspectionIndexBaseData.EVENTHANDLERKEY = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler","EventHandler",value);
					_assetInspectionIndexBaseData.EVENTHANDLERKEY = ((IEventHandlerBase)value).HandlerKey;
				}
				_assetInspectionIndexBaseData.SetNotNull("EVENTHANDLERKEY");

				if (bValueChanged) InternalOnPropertyChanged("EVENTHANDLERKEY", _assetInspectionIndexBaseData.EVENTHANDLERKEY);
			}
		}

		///<summary>High Range for Index</summary>
		public virtual int HighRange
		{
			get
			{
				// =====================================================================
				// Auto load if required
				//
				if (CanAutoLoad("HIGHRANGE")) LoadByKey();

				return _assetInspectionIndexBaseData.HIGHRANGE; 
			}
			// Nothing here orders HighRange against LowRange. Either may be set independently, and
			// an empty input becomes the null sentinel.
			set
			{
				// =====================================================================
				// Auto load if required
				//
				if (CanAutoLoad("HIGHRANGE")) LoadByKey();

				bool bValueChanged = false;
				if(_assetInspectionIndexBaseData.HIGHRANGE != value)
				{
					_assetInspectionIndexBaseData.SetDirty("HIGHRANGE");
					bValueChanged = true;
				}

				// Default the column value is Required
				if(Component.IsEmptyValue(value))
				{
					// The column is flagged null and set to the sentinel together.
					_assetInspectionIndexBaseData.SetNull("HIGHRANGE");
					_assetInspectionIndexBaseData.HIGHRANGE = NullDefault.IntDefault;
				}
				else
				{
					_assetInspectionIndexBaseData.SetNotNull("HIGHRANGE");
					_assetInspectionIndexBaseData.HIGHRANGE = value;
				}
			
				if (bValueChanged) InternalOnPropertyChanged("HIGHRANGE", _assetInspectionIndexBaseData.HIGHRANGE );
			}
		}

		///<summary>Index Description</summary>
		public virtual string IndexDescription
		{
			get
			{
				// =====================================================================
				// Auto load if required
				//
				if (CanAutoLoad("INDEXDESC")) LoadByKey();

				return _assetInspectionIndexBaseData.INDEXDESC; 
			}
			// An empty description is stored as NullDefault.StringDefault and flagged null. This
			// column is not checked by CheckAllRequired.
			set
			{
				// =====================================================================
				// Auto load if required
				//
				if (CanAutoLoad("INDEXDESC")) LoadByKey();

				bool bValueChanged = false;
				if(_assetInspectionIndexBaseData.INDEXDESC != value)
				{
					_assetInspectionIndexBaseData.SetDirty("INDEXDESC");
					bValueChanged = true;
				}

				// Default the column value is Required
				if(Component.IsEmptyValue(value))
				{
					_assetInspectionIndexBaseData.SetNull("INDEXDESC");
					_assetInspectionIndexBaseData.INDEXDESC = NullDefault.StringDefault;
				}
				else
				{
					_assetInspectionIndexBaseData.SetNotNull("INDEXDESC");
					_assetInspectionIndexBaseData.INDEXDESC = value;
				}
			
				if (bValueChanged) InternalOnPropertyChanged("INDEXDESC", _assetInspectionIndexBaseData.INDEXDESC );
			}
		}

		///<summary>The index code identifying the inspection Ie. C/R/D/L/Y/X/E/W/G</summary>
		public virtual string InspectionIndex
		{
			get
			{
				// =====================================================================
				// Auto load if required
				//
				if (CanAutoLoad("INSPNDX")) LoadByKey();

				return _assetInspectionIndexBaseData.INSPNDX; 
			}
			// INSPNDX is an ID column and unique in the schema, so a change clears IsValid. An
			// empty value also resets InspectionIndexKey, which in turn clears IsLoaded and
			// notifies the parent.
			set
			{
				// =====================================================================
				// Auto load if required
				//
				if (CanAutoLoad("INSPNDX")) LoadByKey();

				bool bValueChanged = false;
				if(_assetInspectionIndexBaseData.INSPNDX != value)
				{
					_assetInspectionIndexBaseData.SetDirty("INSPNDX");
					bValueChanged = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
						InspectionIndexKey = NullDefault.IntDefault;
				}

				// Default the column value is Required
				if(Component.IsEmptyValue(value))
				{
					// The null flag set here is what CheckAllRequired tests to report the
					// required-field error 4584003.
					_assetInspectionIndexBaseData.SetNull("INSPNDX");
					_assetInspectionIndexBaseData.INSPNDX = NullDefault.StringDefault;
				}
				else
				{
					_assetInspectionIndexBaseData.SetNotNull("INSPNDX");
					_assetInspectionIndexBaseData.INSPNDX = value;
				}
			
				if (bValueChanged) InternalOnPropertyChanged("INSPNDX", _assetInspectionIndexBaseData.INSPNDX );
			}
		}

		///<summary>Primary key value to uniquely identify index values</summary>
		public virtual int InspectionIndexKey
		{
			// This getter never auto-loads, because this key is what LoadByKey uses. Loading here
			// would recurse or load the wrong row.
			get { return _assetInspectionIndexBaseData.INSPNDXKEY; }
			// Changing the primary key clears both IsValid and IsLoaded, so the next auto-loading
			// access reloads using the new key.
			set
			{
				bool bNotify = false;
				bool bValueChanged = false;
				if(_assetInspectionIndexBaseData.INSPNDXKEY != value)
				{
					_assetInspectionIndexBaseData.SetDirty("INSPNDXKEY");
					bValueChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true; // Notify if the Primary Key has been changed
				}

				// Default the column value is Required
				if(Component.IsEmptyValue(value))
				{
					// An empty key is flagged null. CheckAllRequired accepts that only while the
					// component status is NewIdentity.
					_assetInspectionIndexBaseData.SetNull("INSPNDXKEY");
					_assetInspectionIndexBaseData.INSPNDXKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetInspectionIndexBaseData.SetNotNull("INSPNDXKEY");
					_assetInspectionIndexBaseData.INSPNDXKEY = value;
				}
			
				// The parent is notified before listeners of the property change, so a parent
				// collection can re-key this item first.
				if (bNotify) NotifyParent();	// Notify the Parent of Primary Key Change
				if (bValueChanged) InternalOnPropertyChanged("INSPNDXKEY", _assetInspectionIndexBaseData.INSPNDXKEY );
			}
		}

		///<summary>Low Range for Index</summary>
		public virtual int LowRange
		{
			get
			{
				// =====================================================================
				// Auto load if required
				//
				if (CanAutoLoad("LOWRANGE")) LoadByKey();

				return _assetInspectionIndexBaseData.LOWRANGE; 
			}
			// This follows the same empty-to-sentinel rule as HighRange, with no range check
			// against it.
			set
			{
				// =====================================================================
				// Auto load if required
				//
				if (CanAutoLoad("LOWRANGE")) LoadByKey();

				bool bValueChanged = false;
				if(_assetInspectionIndexBaseData.LOWRANGE != value)
				{
					_assetInspectionIndexBaseData.SetDirty("LOWRANGE");
					bValueChanged = true;
				}

				// Default the column value is Required
				if(Component.IsEmptyValue(value))
				{
					_assetInspectionIndexBaseData.SetNull("LOWRANGE");
					_assetInspectionIndexBaseData.LOWRANGE = NullDefault.IntDefault;
				}
				else
				{
					_assetInspectionIndexBaseData.SetNotNull("LOWRANGE");
					_assetInspectionIndexBaseData.LOWRANGE = value;
				}
			
				if (bValueChanged) InternalOnPropertyChanged("LOWRANGE", _assetInspectionIndexBaseData.LOWRANGE );
			}
		}

		///<summary>Asset Index Based Result Collection</summary>
		public virtual Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisResultIndexCollection NeedsAnalysisResultIndexes
		{
			// This is a child collection keyed by this record's INSPNDXKEY. It does not auto-load
			// this record first.
			get
			{
				// =====================================================================
				// Get the child's collection
				//
				IComponent oChildT;
				// This uses the out overload of GetChild, not the ref overload used by the
				// single-child properties.
				Result oResult = this.GetChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResultIndexCollection", "NeedsAnalysisResultIndexes", out oChildT);

				// =====================================================================
				// Set the Related Key IDs if needed
				//
				if (oResult[0].Code == ResultCode.NewInstance)
				{
					((Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisResultIndexCollectionBase)oChildT).Index = _assetInspectionIndexBaseData.INSPNDXKEY;
				}

				// =====================================================================
				// Return the Requested child
				//
				return (Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisResultIndexCollection)oChildT;
			}
		}

		///<summary>Whether the inspection result field  will appear when editing the condition index in the asset application PIP</summary>
		public virtual bool ShowInspection
		{
			// Only an exact, case-sensitive "Y" reads as true. Any other stored text, including
			// null or "y", reads as false.
			get
			{
				// =====================================================================
				// Auto load if required
				//
				if (CanAutoLoad("SHOWINSP")) LoadByKey();

				// The comparison is ordinal string equality on the stored flag.
				return (bool)(_assetInspectionIndexBaseData.SHOWINSP == "Y"); 
			}
			// The bool is stored as "Y" or "N". A bool is taken as empty only as decided by
			// Component.IsEmptyValue; in that case the stored value becomes "N" with the null flag
			// set.
			set
			{
				// =====================================================================
				// Auto load if required
				//
				if (CanAutoLoad("SHOWINSP")) LoadByKey();

				bool bValueChanged = false;
				if(_assetInspectionIndexBaseData.SHOWINSP != (value ? "Y" : "N"))
				{
					_assetInspectionIndexBaseData.SetDirty("SHOWINSP");
					bValueChanged = true;
				}

				// Default the column value is Required
				if(Component.IsEmptyValue(value))
				{
					// A bool judged empty here is stored as "N" and flagged null, so reading it
					// back gives false.
					_assetInspectionIndexBaseData.SetNull("SHOWINSP");
					_assetInspectionIndexBaseData.SHOWINSP = "N";
				}
				else
				{
					_assetInspectionIndexBaseData.SetNotNull("SHOWINSP");
					_assetInspectionIndexBaseData.SHOWINSP = value ? "Y" : "N";
				}
			
				if (bValueChanged) InternalOnPropertyChanged("SHOWINSP", _assetInspectionIndexBaseData.SHOWINSP );
			}
		}

		///<summary>Whether the Inspection History will be shown on the Asset Life History section of the PIP</summary>
		public virtual bool ShowLifeHistory
		{
			// Only an exact "Y" reads as true. Any other stored text reads as false.
			get
			{
				// =====================================================================
				// Auto load if required
				//
				if (CanAutoLoad("SHOWLIFEHIST")) LoadByKey();

				return (bool)(_assetInspectionIndexBaseData.SHOWLIFEHIST == "Y"); 
			}
			// This stores "Y" or "N" using the same empty rule as ShowInspection.
			set
			{
				// =====================================================================
				// Auto load if required
				//
				if (CanAutoLoad("SHOWLIFEHIST")) LoadByKey();

				bool bValueChanged = false;
				if(_assetInspectionIndexBaseData.SHOWLIFEHIST != (value ? "Y" : "N"))
				{
					_assetInspectionIndexBaseData.SetDirty("SHOWLIFEHIST");
					bValueChanged = true;
				}

				// Default the column value is Required
				if(Component.IsEmptyValue(value))
				{
					// A bool judged empty here is stored as "N" and flagged null.
					_assetInspectionIndexBaseData.SetNull("SHOWLIFEHIST");
					_assetInspectionIndexBaseData.SHOWLIFEHIST = "N";
				}
				else
				{
					_assetInspectionIndexBaseData.SetNotNull("SHOWLIFEHIST");
					_assetInspectionIndexBaseData.SHOWLIFEHIST = value ? "Y" : "N";
				}
			
				if (bValueChanged) InternalOnPropertyChanged("SHOWLIFEHIST", _assetInspectionIndexBaseData.SHOWLIFEHIST );
			}
		}

		///<summary>The licensed family property.</summary>
		public override string SystemLicense
		{
			// =====================================================================
			// Ensure the License value is Valid for the Family
			//
			get { return "Asset Management";  }
		}

		/// <summary>
		/// The underlying data store of the component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			// This exposes the live data object, not a copy, so writes made through it skip dirty
			// tracking and notifications.
			get { return _assetInspectionIndexBaseData; }
		}

		///<summary>
		/// Returns a list of variables that mark if something's NULL. 
		/// This will call the default CheckNonNullableColumns in Component.cs 
		/// so that the 'Required' variable is set.
		///</summary>
		protected override Result CheckAllRequired()
		{
			// =====================================================================
			// Initialize Result
			//
			Result oResult = Result.Success;	
			// This is not read again in this method.
			Result oBaseResult = Result.Success;

			// =====================================================================
			// Call the base objects CheckAllRequired first
			//
			oResult = base.CheckAllRequired();

			// =====================================================================
			// Perform any column specific CheckAllRequired functions
			//

			// INSPNDX
			if (IsNull("INSPNDX")) oResult = oResult.Add(new Result(4584003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "InspectionIndex", "AssetInspectionIndex")));

			// INSPNDXKEY
			if (IsNull("INSPNDXKEY") && this.ComponentStatus != ComponentProcessStatus.Adding)
			{
				// A missing key is allowed while the component status is NewIdentity, because the
				// key has not been assigned yet.
				oResult = oResult.Add(new Result(4584004, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "InspectionIndexKey", "AssetInspectionIndex")));
			}

			// SHOWINSP
			ShowInspection = ShowInspection;	// Invokes the property set to check for valid value

			// SHOWLIFEHIST
			ShowLifeHistory = ShowLifeHistory;	// Invokes the property set to check for valid value

			// =====================================================================
			// Return the Result
			//
			return (oResult);
		}

		///<summary>
		/// This function will iterate through all the component's child's to 
		/// ensure that the values set exists within its own table in the 
		/// database as required.  Recursive calls will be made to all nested 
		/// children's CheckChildrenInDatabase function.
		///</summary>
		protected override Result CheckChildrenInDatabase()
		{
			// =====================================================================
			// Initialize Result
			//
			Result oResult = Result.Success;

			// =====================================================================
			// Call the Base object's CheckChildrenInDatabase first
			//
			oResult = base.CheckChildrenInDatabase();

			// =====================================================================
			// Local Declarations
			//
			Result oChildResult = Result.Success;

			// =====================================================================
			// IF the AssetType is not null
			//		Attempt to Check the AssetType for inclusion in the AssetType 
			//		database table
			//
			if (this.AssetType != null)
			{
				// =====================================================================
				// Check if dependant'AssetType' already exists in AssetType
				//
				oChildResult = ((IComponent)AssetType).CheckInDatabase();
				// A child that fails its own database check adds a local error and then the
				// child's full result, so callers see both.
				if (!oChildResult.IsSuccess)
				{
					// =====================================================================
					// Does Not exits, so append the Child Result
					//
					oResult = oResult.Add(new Result(4584000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "AssetType")));
					// The child result is appended after the local error, which keeps the local
					// error first.
					oResult = oResult.Add(oChildResult);
				}
				else if (IsDirty("COMPTYPE") && !((IComponent)AssetType).IsEffective && ((IReadOnlyComponent)AssetType).IsLoaded)
				{
					// =====================================================================
					// Exists & Attempting to save a reference with new data to
					// a non-effective Parent component.
					//
					oResult = oResult.Add(new Result(ResultCode.Component_ErrorNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AssetType")));
				}
				else
				{
					// =====================================================================
					// Exists, restamp the Parent ID column in this component
					//
					this.AssetType = AssetType;
				}
			}

			// =====================================================================
			// IF the CurveFormular is not null
			//		Attempt to Check the CurveFormular for inclusion in the EventHandler 
			//		database table
			//
			if (CurveFormular != null)
			{
				// =====================================================================
				// Check if dependant'CurveFormular' already exists in EventHandler
				//
				oChildResult = ((IComponent)CurveFormular).CheckInDatabase();
				// The curve handler is checked in the same way as AssetType, with error 4584001.
				if (!oChildResult.IsSuccess)
				{
					// =====================================================================
					// Does Not exits, so append the Child Result
					//
					oResult = oResult.Add(new Result(4584001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "CurveFormular")));
					// The handler's own failure details follow the local error.
					oResult = oResult.Add(oChildResult);
				}
				else if (IsDirty("CURVEFORMULAR") && !((IComponent)CurveFormular).IsEffective && ((IReadOnlyComponent)CurveFormular).IsLoaded)
				{
					// =====================================================================
					// Exists & Attempting to save a reference with new data to
					// a non-effective Parent component.
					//
					oResult = oResult.Add(new Result(ResultCode.Component_ErrorNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "CurveFormular")));
				}
				else
				{
					// =====================================================================
					// Exists, restamp the Parent ID column in this component
					//
					CurveFormular = CurveFormular;
				}
			}

			// =====================================================================
			// IF the EventHandler is not null
			//		Attempt to Check the EventHandler for inclusion in the EventHandler 
			//		database table
			//
			if (EventHandler != null)
			{
				// =====================================================================
				// Check if dependant'EventHandler' already exists in EventHandler
				//
				oChildResult = ((IComponent)EventHandler).CheckInDatabase();
				// The event handler is checked in the same way, with error 4584002.
				if (!oChildResult.IsSuccess)
				{
					// =====================================================================
					// Does Not exits, so append the Child Result
					//
					oResult = oResult.Add(new Result(4584002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "EventHandler")));
					// The handler's own failure details follow the local error.
					oResult = oResult.Add(oChildResult);
				}
				else if (IsDirty("EVENTHANDLERKEY") && !((IComponent)EventHandler).IsEffective && ((IReadOnlyComponent)EventHandler).IsLoaded)
				{
					// =====================================================================
					// Exists & Attempting to save a reference with new data to
					// a non-effective Parent component.
					//
					oResult = oResult.Add(new Result(ResultCode.Component_ErrorNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "EventHandler")));
				}
				else
				{
					// =====================================================================
					// Exists, restamp the Parent ID column in this component
					//
					EventHandler = EventHandler;
				}
			}

			// =====================================================================
			// Return the Result of the operation
			//
			return (oResult);
		}

		///<summary>Get the value of a given column.</summary>
		public override object GetDataValue(string name)
		{
			// This returns null only if the base class returns null for an unknown name.
			object oValue = null;
			// Names are upper-cased first, so lookups ignore case. A null name throws.
			switch (name.ToUpper())  // switch on the column's common name
			{
				// Invoking the property loads and returns the local state of the respective data column.
				case "ADDBY":
				{
					// =====================================================================
					// Auto load if required
					//
					if (CanAutoLoad(name)) LoadByKey();

					oValue = _assetInspectionIndexBaseData.ADDBY;
					break;
				}
				// Raw column values are returned, which can include the null sentinels rather than
				// null.
				case "ADDDTTM":
				{
					// =====================================================================
					// Auto load if required
					//
					if (CanAutoLoad(name)) LoadByKey();

					oValue = _assetInspectionIndexBaseData.ADDDTTM;
					break;
				}
				case "CALCORDER":
				{
					// =====================================================================
					// Auto load if required
					//
					if (CanAutoLoad(name)) LoadByKey();

					oValue = _assetInspectionIndexBaseData.CALCORDER;
					break;
				}
				// This returns the stored key without the stamping that the AssetType getter does,
				// so an empty reference comes back as the sentinel rather than 1.
				case "COMPTYPE":
				{
					// =====================================================================
					// Auto load if required
					//
					if (CanAutoLoad(name)) LoadByKey();

					oValue = _assetInspectionIndexBaseData.COMPTYPE;
					break;
				}
				case "CURVEFORMULAR":
				{
					// =====================================================================
					// Auto load if required
					//
					if (CanAutoLoad(name)) LoadByKey();

					oValue = _assetInspectionIndexBaseData.CURVEFORMULAR;
					break;
				}
				case "EVENTHANDLERKEY":
				{
					// =====================================================================
					// Auto load if required
					//
					if (CanAutoLoad(name)) LoadByKey();

					oValue = _assetInspectionIndexBaseData.EVENTHANDLERKEY;
					break;
				}
				case "HIGHRANGE":
				{
					// =====================================================================
					// Auto load if required
					//
					if (CanAutoLoad(name)) LoadByKey();

					oValue = _assetInspectionIndexBaseData.HIGHRANGE;
					break;
				}
				case "INDEXDESC":
				{
					// =====================================================================
					// Auto load if required
					//
					if (CanAutoLoad(name)) LoadByKey();

					oValue = _assetInspectionIndexBaseData.INDEXDESC;
					break;
				}
				case "INSPNDX":
				{
					// =====================================================================
					// Auto load if required
					//
					if (CanAutoLoad(name)) LoadByKey();

					oValue = _assetInspectionIndexBaseData.INSPNDX;
					break;
				}
				// This case does not auto-load, for the same reason as the InspectionIndexKey
				// getter.
				case "INSPNDXKEY":
				{
					oValue = _assetInspectionIndexBaseData.INSPNDXKEY;
					break;
				}
				case "LOWRANGE":
				{
					// =====================================================================
					// Auto load if required
					//
					if (CanAutoLoad(name)) LoadByKey();

					oValue = _assetInspectionIndexBaseData.LOWRANGE;
					break;
				}
				case "MODBY":
				{
					// =====================================================================
					// Auto load if required
					//
					if (CanAutoLoad(name)) LoadByKey();

					oValue = _assetInspectionIndexBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					// =====================================================================
					// Auto load if required
					//
					if (CanAutoLoad(name)) LoadByKey();

					oValue = _assetInspectionIndexBaseData.MODDTTM;
					break;
				}
				// This returns the raw "Y" or "N" text, not a bool. SetDataValue for this column
				// also expects a string.
				case "SHOWINSP":
				{
					// =====================================================================
					// Auto load if required
					//
					if (CanAutoLoad(name)) LoadByKey();

					oValue = _assetInspectionIndexBaseData.SHOWINSP;
					break;
				}
				case "SHOWLIFEHIST":
				{
					// =====================================================================
					// Auto load if required
					//
					if (CanAutoLoad(name)) LoadByKey();

					oValue = _assetInspectionIndexBaseData.SHOWLIFEHIST;
					break;
				}
				// Columns not owned by this class are handed to the base component.
				default:
				{
					oValue = base.GetDataValue(name);
					break;
				}
			}

			return oValue;
		}

		///<summary>Populates the data container with default values.</summary>
		public override void SetDefaultValues()
		{
			// Every column starts at its null sentinel except the two display flags. Those start
			// as "Y", matching the schema's DefaultValue of "Y".
			_assetInspectionIndexBaseData.ADDBY = NullDefault.StringDefault;
			_assetInspectionIndexBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetInspectionIndexBaseData.CALCORDER = NullDefault.IntDefault;
			_assetInspectionIndexBaseData.COMPTYPE = NullDefault.IntDefault;
			_assetInspectionIndexBaseData.CURVEFORMULAR = NullDefault.IntDefault;
			_assetInspectionIndexBaseData.EVENTHANDLERKEY = NullDefault.IntDefault;
			_assetInspectionIndexBaseData.HIGHRANGE = NullDefault.IntDefault;
			_assetInspectionIndexBaseData.INDEXDESC = NullDefault.StringDefault;
			_assetInspectionIndexBaseData.INSPNDX = NullDefault.StringDefault;
			_assetInspectionIndexBaseData.INSPNDXKEY = NullDefault.IntDefault;
			_assetInspectionIndexBaseData.LOWRANGE = NullDefault.IntDefault;
			_assetInspectionIndexBaseData.MODBY = NullDefault.StringDefault;
			_assetInspectionIndexBaseData.MODDTTM = NullDefault.DateTimeDefault;
			// A new record therefore shows both the inspection field and the life history until it
			// is changed.
			_assetInspectionIndexBaseData.SHOWINSP = "Y";
			_assetInspectionIndexBaseData.SHOWLIFEHIST = "Y";
			// The base defaults run after the local ones, so the base can override shared state.
			base.SetDefaultValues();
		}

		///<summary>Sets the specified column to the given value.</summary>
		public override Result SetDataValue(string name, object value)
		{
			// =====================================================================
			// Initialize Result
			//
			Result oResult = Result.Success;

			// Each case checks the runtime type exactly. For example, a long or a boxed short sent
			// for an int column is rejected with E_INVALID_VALUE rather than converted.
			switch (name.ToUpper())  // switch on the column's common name
			{
				case "ADDBY":
				{
					// =====================================================================
					// Auto load if required
					//
					if (CanAutoLoad(name)) LoadByKey();

					// A null value fails the "is string" test, so null cannot be set through this
					// path. Use an empty string to mark the column null.
					if((value is string))
					{
						if ((string)value != _assetInspectionIndexBaseData.ADDBY)
						{
							_assetInspectionIndexBaseData.SetDirty("ADDBY");
							_assetInspectionIndexBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _assetInspectionIndexBaseData.ADDBY);
						}

						// Default the column to not null if there is no value,  unless it is a Parent ID value
						if(Component.IsEmptyValue(value))
						{
							_assetInspectionIndexBaseData.SetNull("ADDBY");
						}
						else
						{
							_assetInspectionIndexBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						// A type mismatch returns Severe and leaves the stored value and its null
						// flag unchanged.
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
				
					break;
				}
				case "ADDDTTM":
				{
					// =====================================================================
					// Auto load if required
					//
					if (CanAutoLoad(name)) LoadByKey();

					if((value is System.DateTime))
					{
						if ((System.DateTime)value != _assetInspectionIndexBaseData.ADDDTTM)
						{
							_assetInspectionIndexBaseData.SetDirty("ADDDTTM");
							_assetInspectionIndexBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _assetInspectionIndexBaseData.ADDDTTM);
						}

						// Default the column to not null if there is no value,  unless it is a Parent ID value
						if(Component.IsEmptyValue(value))
						{
							_assetInspectionIndexBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_assetInspectionIndexBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
				
					break;
				}
				case "CALCORDER":
				{
					// =====================================================================
					// Auto load if required
					//
					if (CanAutoLoad(name)) LoadByKey();

					if((value is int))
					{
						if ((int)value != _assetInspectionIndexBaseData.CALCORDER)
						{
							_assetInspectionIndexBaseData.SetDirty("CALCORDER");
							_assetInspectionIndexBaseData.CALCORDER = (int)value;
							InternalOnPropertyChanged("CALCORDER", _assetInspectionIndexBaseData.CALCORDER);
						}

						// Default the column to not null if there is no value,  unless it is a Parent ID value
						if(Component.IsEmptyValue(value))
						{
							_assetInspectionIndexBaseData.SetNull("CALCORDER");
						}
						else
						{
							_assetInspectionIndexBaseData.SetNotNull("CALCORDER");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
				
					break;
				}
				case "COMPTYPE":
				{
					// =====================================================================
					// Auto load if required
					//
					if (CanAutoLoad(name)) LoadByKey();

					// This path uses the raw value. Unlike the AssetType setter, it does not stamp
					// 1 or touch the child object.
					if((value is int))
					{
						if ((int)value != _assetInspectionIndexBaseData.COMPTYPE)
						{
							_assetInspectionIndexBaseData.SetDirty("COMPTYPE");
							// COMPTYPE is an ID column, so a change clears IsValid.
							IsValid = false;
							_assetInspectionIndexBaseData.COMPTYPE = (int)value;
							InternalOnPropertyChanged("COMPTYPE", _assetInspectionIndexBaseData.COMPTYPE);
							// When the asset type is emptied, the primary key is reset through
							// this same method. That clears IsLoaded and notifies the parent.
							if (Component.IsEmptyValue(value))
								SetDataValue("INSPNDXKEY", NullDefault.IntDefault);
						}

						// Default the column to not null if there is no value,  unless it is a Parent ID value
						if(Component.IsEmptyValue(value))
						{
							// The null flag is set even when the value did not change.
							_assetInspectionIndexBaseData.SetNull("COMPTYPE");
						}
						else
						{
							_assetInspectionIndexBaseData.SetNotNull("COMPTYPE");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
				
					break;
				}
				case "CURVEFORMULAR":
				{
					// =====================================================================
					// Auto load if required
					//
					if (CanAutoLoad(name)) LoadByKey();

					if((value is int))
					{
						if ((int)value != _assetInspectionIndexBaseData.CURVEFORMULAR)
						{
							_assetInspectionIndexBaseData.SetDirty("CURVEFORMULAR");
							_assetInspectionIndexBaseData.CURVEFORMULAR = (int)value;
							InternalOnPropertyChanged("CURVEFORMULAR", _assetInspectionIndexBaseData.CURVEFORMULAR);
						}

						// Default the column to not null if there is no value,  unless it is a Parent ID value
						if(Component.IsEmptyValue(value))
						{
							_assetInspectionIndexBaseData.SetNull("CURVEFORMULAR");
						}
						else
						{
							_assetInspectionIndexBaseData.SetNotNull("CURVEFORMULAR");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
				
					break;
				}
				case "EVENTHANDLERKEY":
				{
					// =====================================================================
					// Auto load if required
					//
					if (CanAutoLoad(name)) LoadByKey();

					if((value is int))
					{
						if ((int)value != _assetInspectionIndexBaseData.EVENTHANDLERKEY)
						{
							_assetInspectionIndexBaseData.SetDirty("EVENTHANDLERKEY");
							_assetInspectionIndexBaseData.EVENTHANDLERKEY = (int)value;
							InternalOnPropertyChanged("EVENTHANDLERKEY", _assetInspectionIndexBaseData.EVENTHANDLERKEY);
						}

						// Default the column to not null if there is no value,  unless it is a Parent ID value
						if(Component.IsEmptyValue(value))
						{
							_assetInspectionIndexBaseData.SetNull("EVENTHANDLERKEY");
						}
						else
						{
							_assetInspectionIndexBaseData.SetNotNull("EVENTHANDLERKEY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
				
					break;
				}
				case "HIGHRANGE":
				{
					// =====================================================================
					// Auto load if required
					//
					if (CanAutoLoad(name)) LoadByKey();

					if((value is int))
					{
						if ((int)value != _assetInspectionIndexBaseData.HIGHRANGE)
						{
							_assetInspectionIndexBaseData.SetDirty("HIGHRANGE");
							_assetInspectionIndexBaseData.HIGHRANGE = (int)value;
							InternalOnPropertyChanged("HIGHRANGE", _assetInspectionIndexBaseData.HIGHRANGE);
						}

						// Default the column to not null if there is no value,  unless it is a Parent ID value
						if(Component.IsEmptyValue(value))
						{
							_assetInspectionIndexBaseData.SetNull("HIGHRANGE");
						}
						else
						{
							_assetInspectionIndexBaseData.SetNotNull("HIGHRANGE");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
				
					break;
				}
				case "INDEXDESC":
				{
					// =====================================================================
					// Auto load if required
					//
					if (CanAutoLoad(name)) LoadByKey();

					if((value is string))
					{
						if ((string)value != _assetInspectionIndexBaseData.INDEXDESC)
						{
							_assetInspectionIndexBaseData.SetDirty("INDEXDESC");
							_assetInspectionIndexBaseData.INDEXDESC = (string)value;
							InternalOnPropertyChanged("INDEXDESC", _assetInspectionIndexBaseData.INDEXDESC);
						}

						// Default the column to not null if there is no value,  unless it is a Parent ID value
						if(Component.IsEmptyValue(value))
						{
							_assetInspectionIndexBaseData.SetNull("INDEXDESC");
						}
						else
						{
							_assetInspectionIndexBaseData.SetNotNull("INDEXDESC");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
				
					break;
				}
				case "INSPNDX":
				{
					// =====================================================================
					// Auto load if required
					//
					if (CanAutoLoad(name)) LoadByKey();

					if((value is string))
					{
						if ((string)value != _assetInspectionIndexBaseData.INSPNDX)
						{
							_assetInspectionIndexBaseData.SetDirty("INSPNDX");
							// INSPNDX is an ID column, so a change clears IsValid.
							IsValid = false;
							_assetInspectionIndexBaseData.INSPNDX = (string)value;
							InternalOnPropertyChanged("INSPNDX", _assetInspectionIndexBaseData.INSPNDX);
							// When the index code is emptied, the primary key is reset as well.
							if (Component.IsEmptyValue(value))
								SetDataValue("INSPNDXKEY", NullDefault.IntDefault);
						}

						// Default the column to not null if there is no value,  unless it is a Parent ID value
						if(Component.IsEmptyValue(value))
						{
							_assetInspectionIndexBaseData.SetNull("INSPNDX");
						}
						else
						{
							_assetInspectionIndexBaseData.SetNotNull("INSPNDX");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
				
					break;
				}
				case "INSPNDXKEY":
				{
					// This case does not auto-load, because loading uses this key.
					if((value is int))
					{
						if ((int)value != _assetInspectionIndexBaseData.INSPNDXKEY)
						{
							_assetInspectionIndexBaseData.SetDirty("INSPNDXKEY");
							IsValid = false;
							// IsLoaded is cleared before the new key is stored, so a load
							// triggered during the notification uses the new key.
							IsLoaded = false;
							_assetInspectionIndexBaseData.INSPNDXKEY = (int)value;
							// Unlike the property setter, the parent is notified before the null
							// flag for the new key is updated.
							NotifyParent();	// Notify the Parent of Primary Key Change
							InternalOnPropertyChanged("INSPNDXKEY", _assetInspectionIndexBaseData.INSPNDXKEY);
						}

						// Default the column to not null if there is no value,  unless it is a Parent ID value
						if(Component.IsEmptyValue(value))
						{
							_assetInspectionIndexBaseData.SetNull("INSPNDXKEY");
						}
						else
						{
							_assetInspectionIndexBaseData.SetNotNull("INSPNDXKEY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
				
					break;
				}
				case "LOWRANGE":
				{
					// =====================================================================
					// Auto load if required
					//
					if (CanAutoLoad(name)) LoadByKey();

					if((value is int))
					{
						if ((int)value != _assetInspectionIndexBaseData.LOWRANGE)
						{
							_assetInspectionIndexBaseData.SetDirty("LOWRANGE");
							_assetInspectionIndexBaseData.LOWRANGE = (int)value;
							InternalOnPropertyChanged("LOWRANGE", _assetInspectionIndexBaseData.LOWRANGE);
						}

						// Default the column to not null if there is no value,  unless it is a Parent ID value
						if(Component.IsEmptyValue(value))
						{
							_assetInspectionIndexBaseData.SetNull("LOWRANGE");
						}
						else
						{
							_assetInspectionIndexBaseData.SetNotNull("LOWRANGE");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
				
					break;
				}
				case "MODBY":
				{
					// =====================================================================
					// Auto load if required
					//
					if (CanAutoLoad(name)) LoadByKey();

					if((value is string))
					{
						if ((string)value != _assetInspectionIndexBaseData.MODBY)
						{
							_assetInspectionIndexBaseData.SetDirty("MODBY");
							_assetInspectionIndexBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _assetInspectionIndexBaseData.MODBY);
						}

						// Default the column to not null if there is no value,  unless it is a Parent ID value
						if(Component.IsEmptyValue(value))
						{
							_assetInspectionIndexBaseData.SetNull("MODBY");
						}
						else
						{
							_assetInspectionIndexBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
				
					break;
				}
				case "MODDTTM":
				{
					// =====================================================================
					// Auto load if required
					//
					if (CanAutoLoad(name)) LoadByKey();

					if((value is System.DateTime))
					{
						if ((System.DateTime)value != _assetInspectionIndexBaseData.MODDTTM)
						{
							_assetInspectionIndexBaseData.SetDirty("MODDTTM");
							_assetInspectionIndexBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _assetInspectionIndexBaseData.MODDTTM);
						}

						// Default the column to not null if there is no value,  unless it is a Parent ID value
						if(Component.IsEmptyValue(value))
						{
							_assetInspectionIndexBaseData.SetNull("MODDTTM");
						}
						else
						{
							_assetInspectionIndexBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
				
					break;
				}
				case "SHOWINSP":
				{
					// =====================================================================
					// Auto load if required
					//
					if (CanAutoLoad(name)) LoadByKey();

					// These flags are set as raw strings and are not limited to "Y" or "N" here.
					// Any value other than "Y" reads back as false through ShowInspection.
					if((value is string))
					{
						if ((string)value != _assetInspectionIndexBaseData.SHOWINSP)
						{
							_assetInspectionIndexBaseData.SetDirty("SHOWINSP");
							_assetInspectionIndexBaseData.SHOWINSP = (string)value;
							InternalOnPropertyChanged("SHOWINSP", _assetInspectionIndexBaseData.SHOWINSP);
						}

						// Default the column to not null if there is no value,  unless it is a Parent ID value
						if(Component.IsEmptyValue(value))
						{
							_assetInspectionIndexBaseData.SetNull("SHOWINSP");
						}
						else
						{
							_assetInspectionIndexBaseData.SetNotNull("SHOWINSP");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
				
					break;
				}
				case "SHOWLIFEHIST":
				{
					// =====================================================================
					// Auto load if required
					//
					if (CanAutoLoad(name)) LoadByKey();

					// This is raw text with the same rules as SHOWINSP.
					if((value is string))
					{
						if ((string)value != _assetInspectionIndexBaseData.SHOWLIFEHIST)
						{
							_assetInspectionIndexBaseData.SetDirty("SHOWLIFEHIST");
							_assetInspectionIndexBaseData.SHOWLIFEHIST = (string)value;
							InternalOnPropertyChanged("SHOWLIFEHIST", _assetInspectionIndexBaseData.SHOWLIFEHIST);
						}

						// Default the column to not null if there is no value,  unless it is a Parent ID value
						if(Component.IsEmptyValue(value))
						{
							_assetInspectionIndexBaseData.SetNull("SHOWLIFEHIST");
						}
						else
						{
							_assetInspectionIndexBaseData.SetNotNull("SHOWLIFEHIST");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
				
					break;
				}
				// An unknown column goes to the base component, which decides the result.
				default:
				{
					// =====================================================================
					// Column is not part of this component, let the base object set the value
					//
					oResult = base.SetDataValue(name, value);
					break;
				}
			}
			return oResult;
		}

		///<summary>Relationships for this component</summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			// Each relation is added only if its pool key is absent. This makes the call
			// idempotent when several components share one pool.
			Result oResult = Result.Success;	

			// FK_ASSETCONDINDEX_COMPTYPE1
			if (!oFKRelationships.ContainsKey("FK_ASSETCONDINDEX_COMPTYPE1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_ASSETCONDINDEX_COMPTYPE";
				oRelation.FromProdFamAndTable = "AssetManagement.ASSETINSPINDEX";
				oRelation.FromKey = "COMPTYPE";
				oRelation.ToProdFamAndTable = "AssetManagement.COMPTYPE";
				oRelation.ToKey = "COMPTYPE";
				oRelation.CommonID = "AssetConditionIndexs";
				oFKRelationships.Add("FK_ASSETCONDINDEX_COMPTYPE1", oRelation);
			}

			// FK_ASSETINSPINDEX_CURVE1
			if (!oFKRelationships.ContainsKey("FK_ASSETINSPINDEX_CURVE1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_ASSETINSPINDEX_CURVE";
				oRelation.FromProdFamAndTable = "AssetManagement.ASSETINSPINDEX";
				oRelation.FromKey = "CURVEFORMULAR";
				oRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
				oRelation.ToKey = "HANDLERKEY";
				oRelation.CommonID = "AssetInspectionIndexes";
				oFKRelationships.Add("FK_ASSETINSPINDEX_CURVE1", oRelation);
			}

			// FK_ASSETCONDINDEX_EVENTHANDLER1
			if (!oFKRelationships.ContainsKey("FK_ASSETCONDINDEX_EVENTHANDLER1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_ASSETCONDINDEX_EVENTHANDLER";
				oRelation.FromProdFamAndTable = "AssetManagement.ASSETINSPINDEX";
				oRelation.FromKey = "EVENTHANDLERKEY";
				oRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
				oRelation.ToKey = "HANDLERKEY";
				oRelation.CommonID = "AssetIndexes";
				oFKRelationships.Add("FK_ASSETCONDINDEX_EVENTHANDLER1", oRelation);
			}


			// =====================================================================
			// Return the result
			//
			return (oResult);
		}

		///<summary>Schema for the associated database table</summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;	
			// The unlocked null check keeps the common path lock-free once the table exists. The
			// second check inside the lock stops two threads that both saw null from building the
			// table twice. The table is published to m_SchemaTable only after every column has
			// been added, so other threads never see it half built.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null) 
					{
						// =====================================================================
						// Create schema table and define table
						//
						oTable = new SchemaTable();
						oTable.Name = "ASSETINSPINDEX";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "AssetInspectionIndex";
						oTable.ProductFamily = "AssetManagement";
						// HasNullRec marks the table as having a null record. That fits the
						// reference columns defaulting to 1 rather than staying null.
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.AssetInspectionIndex";
						oTable.TableType = TableType.Table;

						// =====================================================================
						// Define columns
						//
						SchemaColumn oColumn;

						// Column ADDBY
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("ADDBY", oColumn);

						// Column ADDDTTM
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("ADDDTTM", oColumn);

						// Column COMPTYPE
						oColumn = new SchemaColumn();
						oColumn.Name = "COMPTYPE";
						oColumn.CommonID = "AssetType";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						// The default "1" matches the value the AssetType accessors stamp into an
						// empty COMPTYPE.
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "AssetManagement.COMPTYPE";
						oColumn.FKeyAsCommonID = "AssetManagement.AssetType";
						oColumn.FKeyColName = "COMPTYPE";
						// COMPTYPE and INSPNDX are both marked UNIQUE and registered in
						// UniqueConstraintColl. These are the same two columns the constructors
						// add as ID columns.
						oColumn.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("AssetType");

						oTable.Columns.Add("COMPTYPE", oColumn);

						// Column CALCORDER
						oColumn = new SchemaColumn();
						oColumn.Name = "CALCORDER";
						oColumn.CommonID = "CalculationOrder";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("CALCORDER", oColumn);

						// Column CURVEFORMULAR
						oColumn = new SchemaColumn();
						oColumn.Name = "CURVEFORMULAR";
						oColumn.CommonID = "CurveFormular";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Core.EVENTHANDLER";
						oColumn.FKeyAsCommonID = "Core.EventHandler";
						oColumn.FKeyColName = "HANDLERKEY";

						oTable.Columns.Add("CURVEFORMULAR", oColumn);

						// Column EVENTHANDLERKEY
						oColumn = new SchemaColumn();
						oColumn.Name = "EVENTHANDLERKEY";
						oColumn.CommonID = "EventHandler";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Core.EVENTHANDLER";
						oColumn.FKeyAsCommonID = "Core.EventHandler";
						oColumn.FKeyColName = "HANDLERKEY";

						oTable.Columns.Add("EVENTHANDLERKEY", oColumn);

						// Column HIGHRANGE
						oColumn = new SchemaColumn();
						oColumn.Name = "HIGHRANGE";
						oColumn.CommonID = "HighRange";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("HIGHRANGE", oColumn);

						// Column INDEXDESC
						oColumn = new SchemaColumn();
						oColumn.Name = "INDEXDESC";
						oColumn.CommonID = "IndexDescription";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 300;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("INDEXDESC", oColumn);

						// Column INSPNDX
						oColumn = new SchemaColumn();
						oColumn.Name = "INSPNDX";
						oColumn.CommonID = "InspectionIndex";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("InspectionIndex");

						oTable.Columns.Add("INSPNDX", oColumn);

						// Column INSPNDXKEY
						oColumn = new SchemaColumn();
						oColumn.Name = "INSPNDXKEY";
						oColumn.CommonID = "InspectionIndexKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						// The primary key refers to a separate RefTable that is named here.
						oColumn.RefTable = "ZEQ_ASSETINSPINDEX";
						oTable.PrimaryKeyColl.Add("INSPNDXKEY");

						oTable.Columns.Add("INSPNDXKEY", oColumn);

						// Column MODBY
						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("MODBY", oColumn);

						// Column MODDTTM
						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("MODDTTM", oColumn);

						// Column LOWRANGE
						oColumn = new SchemaColumn();
						oColumn.Name = "LOWRANGE";
						oColumn.CommonID = "LowRange";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("LOWRANGE", oColumn);

						// Column SHOWINSP
						oColumn = new SchemaColumn();
						oColumn.Name = "SHOWINSP";
						oColumn.CommonID = "ShowInspection";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "Y";
						// Both display flags are one-character columns with a check constraint.
						// This is why the properties only ever write "Y" or "N".
						oColumn.HasCheckConstraint = true;

						oTable.Columns.Add("SHOWINSP", oColumn);

						// Column SHOWLIFEHIST
						oColumn = new SchemaColumn();
						oColumn.Name = "SHOWLIFEHIST";
						oColumn.CommonID = "ShowLifeHistory";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "Y";
						oColumn.HasCheckConstraint = true;

						oTable.Columns.Add("SHOWLIFEHIST", oColumn);

						// This assignment must stay the last step inside the lock. Moving it
						// earlier would expose a partly populated table to threads that take the
						// unlocked path.
						m_SchemaTable = oTable;
					}
				}
			}
			// Every caller gets the same cached SchemaTable instance, so a caller that edits the
			// returned table changes it for all later callers in the process.
			oTable = m_SchemaTable;
			return (oResult);
		}

		///<summary>
		/// The internal data store for the component.  This class is used by 
		/// serialization to persist the data store.  The data store can also be generally 
		/// accessed through the GetDataValue or GetDataArray methods.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class AssetInspectionIndexBaseData : ComponentData<AssetInspectionIndexBaseData>
		{
			///<summary>Constructor</summary>
			public AssetInspectionIndexBaseData()
				: base(15)
			{
			}

			///<summary>The data values of the 'ADDBY' column.</summary>
			public string ADDBY;

			///<summary>The data values of the 'ADDDTTM' column.</summary>
			public System.DateTime ADDDTTM;

			///<summary>The data values of the 'CALCORDER' column.</summary>
			public int CALCORDER;

			///<summary>The data values of the 'COMPTYPE' column.</summary>
			public int COMPTYPE;

			///<summary>The data values of the 'CURVEFORMULAR' column.</summary>
			public int CURVEFORMULAR;

			///<summary>The data values of the 'EVENTHANDLERKEY' column.</summary>
			public int EVENTHANDLERKEY;

			///<summary>The data values of the 'HIGHRANGE' column.</summary>
			public int HIGHRANGE;

			///<summary>The data values of the 'INDEXDESC' column.</summary>
			public string INDEXDESC;

			///<summary>The data values of the 'INSPNDX' column.</summary>
			public string INSPNDX;

			///<summary>The data values of the 'INSPNDXKEY' column.</summary>
			public int INSPNDXKEY;

			///<summary>The data values of the 'LOWRANGE' column.</summary>
			public int LOWRANGE;

			///<summary>The data values of the 'MODBY' column.</summary>
			public string MODBY;

			///<summary>The data values of the 'MODDTTM' column.</summary>
			public System.DateTime MODDTTM;

			///<summary>The data values of the 'SHOWINSP' column.</summary>
			public string SHOWINSP;

			///<summary>The data values of the 'SHOWLIFEHIST' column.</summary>
			public string SHOWLIFEHIST;

			///<summary>Gets the column index by column name</summary>
			public override int GetColumnIndex(string name)
			{
				// An unknown name returns -1. Callers must check for it before indexing.
				int nColumnIndex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
					{
						// The indexes 0 to 14 must match the count of 15 passed to the base
						// constructor and the alphabetical column order. Adding a column means
						// updating both.
						nColumnIndex = 0;
						break;
					}
					case "ADDDTTM":
					{
						nColumnIndex = 1;
						break;
					}
					case "CALCORDER":
					{
						nColumnIndex = 2;
						break;
					}
					case "COMPTYPE":
					{
						nColumnIndex = 3;
						break;
					}
					case "CURVEFORMULAR":
					{
						nColumnIndex = 4;
						break;
					}
					case "EVENTHANDLERKEY":
					{
						nColumnIndex = 5;
						break;
					}
					case "HIGHRANGE":
					{
						nColumnIndex = 6;
						break;
					}
					case "INDEXDESC":
					{
						nColumnIndex = 7;
						break;
					}
					case "INSPNDX":
					{
						nColumnIndex = 8;
						break;
					}
					case "INSPNDXKEY":
					{
						nColumnIndex = 9;
						break;
					}
					case "LOWRANGE":
					{
						nColumnIndex = 10;
						break;
					}
					case "MODBY":
					{
						nColumnIndex = 11;
						break;
					}
					case "MODDTTM":
					{
						nColumnIndex = 12;
						break;
					}
					case "SHOWINSP":
					{
						nColumnIndex = 13;
						break;
					}
					case "SHOWLIFEHIST":
					{
						nColumnIndex = 14;
						break;
					}
				}
				return(nColumnIndex);
			}

			///<summary>This is needed for the Base object within the Component Framework</summary>
			protected override void Copy(AssetInspectionIndexBaseData from, AssetInspectionIndexBaseData to)
			{
				// Every one of the 15 fields must be copied here. A field left out would not
				// survive a copy made by the base data class.
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CALCORDER = from.CALCORDER;
				to.COMPTYPE = from.COMPTYPE;
				to.CURVEFORMULAR = from.CURVEFORMULAR;
				to.EVENTHANDLERKEY = from.EVENTHANDLERKEY;
				to.HIGHRANGE = from.HIGHRANGE;
				to.INDEXDESC = from.INDEXDESC;
				to.INSPNDX = from.INSPNDX;
				to.INSPNDXKEY = from.INSPNDXKEY;
				to.LOWRANGE = from.LOWRANGE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.SHOWINSP = from.SHOWINSP;
				to.SHOWLIFEHIST = from.SHOWLIFEHIST;
			}
		}
	}
}
