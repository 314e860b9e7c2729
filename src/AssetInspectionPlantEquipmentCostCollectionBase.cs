/*
 * Maps the INSPCOSTPEQ table for a collection component. Both constructors register COSTKEY as the
 * key column and a COMPKEY linkage to COMP, then reset a single private data record to its
 * defaults. The typed properties and the name-based GetDataValue and SetDataValue all read and
 * write that record, and except for COSTKEY each access first calls LoadByKey when CanAutoLoad
 * allows it. Writes mark a column dirty only on a real change, keep a per-column null flag and
 * raise InternalOnPropertyChanged; a new COSTKEY also clears IsValid and IsLoaded and calls
 * NotifyParent. Unknown column names fall through to the base collection, and schema requests go
 * to AssetInspectionPlantEquipmentCostBase.
 */
namespace Welririx.AssetManagement
{
    using System;
    using System.ComponentModel;
    using Component = Welririx.Core.Business.Component;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Security;

    /// <summary>The Component Collection Base class for AssetInspectionPlantEquipmentCost Component</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    
    public class AssetInspectionPlantEquipmentCostCollectionBase : Welririx.Core.Business.ComponentCollection
    #region implements IAssetInspectionPlantEquipmentCostCollectionBase
    ,IAssetInspectionPlantEquipmentCostCollectionBase
    #endregion
    {
        #region class data
        /// <summary>
        /// Single record of column values that every property, GetDataValue, SetDataValue,
        /// SetDefaultValues and UnderlyingDataStore work on. It reuses the data type nested in
        /// AssetInspectionPlantEquipmentCostBase, so column names match the single component. The
        /// field initializer creates it before either constructor body runs.
        /// </summary>
        private AssetInspectionPlantEquipmentCostBase.AssetInspectionPlantEquipmentCostBaseData _assetInspectionPlantEquipmentCostBaseData = 
            new AssetInspectionPlantEquipmentCostBase.AssetInspectionPlantEquipmentCostBaseData();
        #endregion  // class data
        #region constructors
        /// <summary>Default Constructor</summary>
        public AssetInspectionPlantEquipmentCostCollectionBase()
        {
            // Both constructors run these same four steps in this order; keep them alike so that a
            // restored collection maps the same table, key and parent as a new one.
            m_sTableName = "INSPCOSTPEQ";
            // COSTKEY is the one key column registered here; matching this, the CostKey property
            // and the COSTKEY cases below never call LoadByKey.
            KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
            // Registers a parent linkage built from the COMPKEY column names and the COMP table;
            // the Asset property reads and writes that same COMPKEY value.
            ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
            // Resets the private record to the values listed in SetDefaultValues, including
            // INSPKEY 1 and SRC "S", and then lets the base reset its own state.
            SetDefaultValues();
        }

        #region Serialization Constructors
        /// <summary>Constructor needed for serialization.</summary>
        /// <param name="info">Serialization Info</param>
        /// <param name="context">Streaming Context</param>
        public AssetInspectionPlantEquipmentCostCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Runs after base(info, context). The private record still comes from the field
            // initializer here, and the SetDefaultValues call at the end fills it with defaults.
            m_sTableName = "INSPCOSTPEQ";
            KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
            ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
            SetDefaultValues();
        }
        #endregion
        #endregion // constructors
        #region public properties
        /// <summary>The Moniker of the Component that the CollectionBase holds.</summary>
        protected override string ChildMoniker
        {
            get
            {
                // Namespace-qualified name of the item component type this collection holds.
                // Because it is a fixed string, renaming or moving
                // AssetInspectionPlantEquipmentCost requires this text to be changed by hand.
                return "Welririx.AssetManagement.AssetInspectionPlantEquipmentCost";
            }
        }
        
        /// <summary>Asset.</summary>
        
        public virtual int Asset
        {
            get
            {
                // Getter pattern shared by every property except CostKey: when CanAutoLoad allows
                // it for the column, LoadByKey fills the record first, so the value returned is
                // the loaded one and not the default from SetDefaultValues.
                if (CanAutoLoad("COMPKEY"))
                {
                    LoadByKey();
                }
                return _assetInspectionPlantEquipmentCostBaseData.COMPKEY;
            }
            set
            {
                // Loading before comparing makes the change test below run against the loaded
                // COMPKEY. Without it, a value equal to the stored one could be flagged dirty
                // because the record still held NullDefault.IntDefault.
                if(this.CanAutoLoad("COMPKEY"))
                {
                    LoadByKey();
                }
                bool fireEvent = false;
                // Only a real change marks the column dirty and raises the event. Setting the same
                // value again leaves the dirty state alone, though the null flag below is still
                // refreshed.
                if (_assetInspectionPlantEquipmentCostBaseData.COMPKEY != value)
                {
                    _assetInspectionPlantEquipmentCostBaseData.SetDirty("COMPKEY");
                    fireEvent = true;
                }
                // If COMPKEY holds 42 and an empty value comes in, 42 differs, so the column is
                // marked dirty. It is then flagged null and set to NullDefault.IntDefault, and the
                // event reports NullDefault.IntDefault rather than the value passed.
                if (Component.IsEmptyValue(value))
                {
                    _assetInspectionPlantEquipmentCostBaseData.SetNull("COMPKEY");
                    _assetInspectionPlantEquipmentCostBaseData.COMPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _assetInspectionPlantEquipmentCostBaseData.SetNotNull("COMPKEY");
                    _assetInspectionPlantEquipmentCostBaseData.COMPKEY = value;
                }
                // The event carries the stored value after normalisation, which is why it is
                // raised last.
                if (fireEvent)
                    InternalOnPropertyChanged("COMPKEY",_assetInspectionPlantEquipmentCostBaseData.COMPKEY );
            }
        }
        
        /// <summary>Asset Type.</summary>
        
        public virtual int AssetType
        {
            get
            {
                // Same load-then-read rule as Asset, keyed on the COMPTYPE column.
                if (CanAutoLoad("COMPTYPE"))
                {
                    LoadByKey();
                }
                return _assetInspectionPlantEquipmentCostBaseData.COMPTYPE;
            }
            set
            {
                if(this.CanAutoLoad("COMPTYPE"))
                {
                    LoadByKey();
                }
                bool fireEvent = false;
                // COMPTYPE is an int, so the change test is plain value equality; repeating the
                // current value neither dirties the column nor raises InternalOnPropertyChanged.
                if (_assetInspectionPlantEquipmentCostBaseData.COMPTYPE != value)
                {
                    _assetInspectionPlantEquipmentCostBaseData.SetDirty("COMPTYPE");
                    fireEvent = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _assetInspectionPlantEquipmentCostBaseData.SetNull("COMPTYPE");
                    _assetInspectionPlantEquipmentCostBaseData.COMPTYPE = NullDefault.IntDefault;
                }
                else
                {
                    _assetInspectionPlantEquipmentCostBaseData.SetNotNull("COMPTYPE");
                    _assetInspectionPlantEquipmentCostBaseData.COMPTYPE = value;
                }
                if (fireEvent)
                    InternalOnPropertyChanged("COMPTYPE",_assetInspectionPlantEquipmentCostBaseData.COMPTYPE );
            }
        }
        
        /// <summary>COST Key.</summary>
        
        public virtual int CostKey
        {
            // There is no auto-load here because COSTKEY is the key column. Reading it returns
            // whatever the record holds, which is NullDefault.IntDefault on a fresh collection,
            // without calling LoadByKey.
            get
            {
                return _assetInspectionPlantEquipmentCostBaseData.COSTKEY;
            }
            set
            {
                bool fireEvent = false;
                bool firePropChanged = false;
                // A new key invalidates the record: IsValid and IsLoaded are cleared so the
                // remaining values no longer count as loaded for the old key, and the parent is
                // told of the change further down.
                if (_assetInspectionPlantEquipmentCostBaseData.COSTKEY != value)
                {
                    _assetInspectionPlantEquipmentCostBaseData.SetDirty("COSTKEY");
                    firePropChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    fireEvent = true;
                }
                // An empty key is stored as NullDefault.IntDefault with the null flag set, the
                // same as the other int columns.
                if (Component.IsEmptyValue(value))
                {
                    _assetInspectionPlantEquipmentCostBaseData.SetNull("COSTKEY");
                    _assetInspectionPlantEquipmentCostBaseData.COSTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _assetInspectionPlantEquipmentCostBaseData.SetNotNull("COSTKEY");
                    _assetInspectionPlantEquipmentCostBaseData.COSTKEY = value;
                }
                // NotifyParent runs before InternalOnPropertyChanged, so the parent already knows
                // of the new key when property listeners run. Both depend on the same change test,
                // and fireEvent and firePropChanged are always set together.
                if (fireEvent)
                    NotifyParent();
                if (firePropChanged)
                    InternalOnPropertyChanged("COSTKEY",_assetInspectionPlantEquipmentCostBaseData.COSTKEY );
            }
        }
        
        /// <summary>Destination Budget key used to enter the dollar amount transaction.</summary>
        
        public virtual int DestinationBudgetKey
        {
            get
            {
                // Loads first when allowed, then returns DSTBGTKEY as an int; an unset column
                // reads as NullDefault.IntDefault.
                if (CanAutoLoad("DSTBGTKEY"))
                {
                    LoadByKey();
                }
                return _assetInspectionPlantEquipmentCostBaseData.DSTBGTKEY;
            }
            set
            {
                if(this.CanAutoLoad("DSTBGTKEY"))
                {
                    // Loads before comparing, for the same reason as in the Asset setter.
                    LoadByKey();
                }
                bool fireEvent = false;
                // Example: with DSTBGTKEY loaded as 7, setting 7 changes nothing but the null
                // flag. Setting 9, if IsEmptyValue does not count it as empty, marks the column
                // dirty, stores 9 and raises the event with 9.
                if (_assetInspectionPlantEquipmentCostBaseData.DSTBGTKEY != value)
                {
                    _assetInspectionPlantEquipmentCostBaseData.SetDirty("DSTBGTKEY");
                    fireEvent = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _assetInspectionPlantEquipmentCostBaseData.SetNull("DSTBGTKEY");
                    _assetInspectionPlantEquipmentCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _assetInspectionPlantEquipmentCostBaseData.SetNotNull("DSTBGTKEY");
                    _assetInspectionPlantEquipmentCostBaseData.DSTBGTKEY = value;
                }
                if (fireEvent)
                    InternalOnPropertyChanged("DSTBGTKEY",_assetInspectionPlantEquipmentCostBaseData.DSTBGTKEY );
            }
        }
        
        /// <summary>Equipment Type.</summary>
        
        public virtual string EquipmentType
        {
            get
            {
                // EQTYPE is the string-valued column read here; the same load-before-read rule
                // applies.
                if (CanAutoLoad("EQTYPE"))
                {
                    LoadByKey();
                }
                return _assetInspectionPlantEquipmentCostBaseData.EQTYPE;
            }
            set
            {
                if(this.CanAutoLoad("EQTYPE"))
                {
                    LoadByKey();
                }
                bool fireEvent = false;
                // In C#, != on strings compares by value, so an equal but separate string instance
                // does not mark EQTYPE dirty.
                if (_assetInspectionPlantEquipmentCostBaseData.EQTYPE != value)
                {
                    _assetInspectionPlantEquipmentCostBaseData.SetDirty("EQTYPE");
                    fireEvent = true;
                }
                // Values that IsEmptyValue judges empty are replaced with
                // NullDefault.StringDefault. A null reference also reaches this check, since the
                // setter accepts any string.
                if (Component.IsEmptyValue(value))
                {
                    _assetInspectionPlantEquipmentCostBaseData.SetNull("EQTYPE");
                    _assetInspectionPlantEquipmentCostBaseData.EQTYPE = NullDefault.StringDefault;
                }
                else
                {
                    _assetInspectionPlantEquipmentCostBaseData.SetNotNull("EQTYPE");
                    _assetInspectionPlantEquipmentCostBaseData.EQTYPE = value;
                }
                if (fireEvent)
                    InternalOnPropertyChanged("EQTYPE",_assetInspectionPlantEquipmentCostBaseData.EQTYPE );
            }
        }
        
        /// <summary>Equipment Unit.</summary>
        
        public virtual int EquipmentUnit
        {
            get
            {
                // EquipmentUnit is backed by the EQKEY column, not a column named after the
                // property, and GetDataValue and SetDataValue reach it by that name.
                if (CanAutoLoad("EQKEY"))
                {
                    LoadByKey();
                }
                return _assetInspectionPlantEquipmentCostBaseData.EQKEY;
            }
            set
            {
                if(this.CanAutoLoad("EQKEY"))
                {
                    LoadByKey();
                }
                bool fireEvent = false;
                // Same dirty, null-flag and event order as Asset, applied to EQKEY.
                if (_assetInspectionPlantEquipmentCostBaseData.EQKEY != value)
                {
                    _assetInspectionPlantEquipmentCostBaseData.SetDirty("EQKEY");
                    fireEvent = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _assetInspectionPlantEquipmentCostBaseData.SetNull("EQKEY");
                    _assetInspectionPlantEquipmentCostBaseData.EQKEY = NullDefault.IntDefault;
                }
                else
                {
                    _assetInspectionPlantEquipmentCostBaseData.SetNotNull("EQKEY");
                    _assetInspectionPlantEquipmentCostBaseData.EQKEY = value;
                }
                if (fireEvent)
                    InternalOnPropertyChanged("EQKEY",_assetInspectionPlantEquipmentCostBaseData.EQKEY );
            }
        }
        
        /// <summary>Operator.</summary>
        
        public virtual string Operator
        {
            get
            {
                // Operator reads the OPERATOR string column after the usual conditional LoadByKey.
                if (CanAutoLoad("OPERATOR"))
                {
                    LoadByKey();
                }
                return _assetInspectionPlantEquipmentCostBaseData.OPERATOR;
            }
            set
            {
                if(this.CanAutoLoad("OPERATOR"))
                {
                    LoadByKey();
                }
                bool fireEvent = false;
                if (_assetInspectionPlantEquipmentCostBaseData.OPERATOR != value)
                {
                    _assetInspectionPlantEquipmentCostBaseData.SetDirty("OPERATOR");
                    fireEvent = true;
                }
                // As with EQTYPE, an empty operator is kept as NullDefault.StringDefault with the
                // null flag set, and the event then reports that default.
                if (Component.IsEmptyValue(value))
                {
                    _assetInspectionPlantEquipmentCostBaseData.SetNull("OPERATOR");
                    _assetInspectionPlantEquipmentCostBaseData.OPERATOR = NullDefault.StringDefault;
                }
                else
                {
                    _assetInspectionPlantEquipmentCostBaseData.SetNotNull("OPERATOR");
                    _assetInspectionPlantEquipmentCostBaseData.OPERATOR = value;
                }
                if (fireEvent)
                    InternalOnPropertyChanged("OPERATOR",_assetInspectionPlantEquipmentCostBaseData.OPERATOR );
            }
        }
        
        /// <summary>Source Budget key used to acquire the dollar amount transaction.</summary>
        
        public virtual int SourceBudgetKey
        {
            get
            {
                // SourceBudgetKey maps to SRCBGTKEY and follows the same int rules as
                // DestinationBudgetKey.
                if (CanAutoLoad("SRCBGTKEY"))
                {
                    LoadByKey();
                }
                return _assetInspectionPlantEquipmentCostBaseData.SRCBGTKEY;
            }
            set
            {
                if(this.CanAutoLoad("SRCBGTKEY"))
                {
                    LoadByKey();
                }
                bool fireEvent = false;
                if (_assetInspectionPlantEquipmentCostBaseData.SRCBGTKEY != value)
                {
                    _assetInspectionPlantEquipmentCostBaseData.SetDirty("SRCBGTKEY");
                    fireEvent = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _assetInspectionPlantEquipmentCostBaseData.SetNull("SRCBGTKEY");
                    _assetInspectionPlantEquipmentCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _assetInspectionPlantEquipmentCostBaseData.SetNotNull("SRCBGTKEY");
                    _assetInspectionPlantEquipmentCostBaseData.SRCBGTKEY = value;
                }
                // Raised only after both the field and its null flag are final.
                if (fireEvent)
                    InternalOnPropertyChanged("SRCBGTKEY",_assetInspectionPlantEquipmentCostBaseData.SRCBGTKEY );
            }
        }
        
        #region ILicensed
        /// <summary>ILicensed System License</summary>
        public override string SystemLicense
        {
            get
            {
                // Fixed license name reported through ILicensed.
                return "Asset Management";
            }
        }
        #endregion
        /// <summary>Returns the underlying DataStore (if one exists).</summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
        public override IComponentData UnderlyingDataStore
        {
            // Hands out the same private record the properties use. Writes made directly through
            // it therefore bypass this class's dirty marking, empty-value handling and change
            // events.
            get { return _assetInspectionPlantEquipmentCostBaseData; }
        }
        #endregion // public properties

        #region public abstract methods
        /// <summary>Gets the data value for a particular field. This is O/R mapping layer.</summary>
        /// <param name="name">Database field name.</param>
        /// <returns>Value of the field.</returns>
        public override object GetDataValue(string name)
        {
            // Name-based read used by the mapping layer. The name is upper-cased first, so "eqkey"
            // and "EQKEY" both match, and a null name throws before the switch. Values come back
            // boxed, as int or string according to the column.
            object returnValue = null;
            switch (name.ToUpper())
            {
            
                case "COMPKEY":
                    // Each non-key case repeats the auto-load rule of the matching property
                    // getter, so name-based and typed reads give the same value.
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _assetInspectionPlantEquipmentCostBaseData.COMPKEY;
                    break;
                case "COMPTYPE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _assetInspectionPlantEquipmentCostBaseData.COMPTYPE;
                    break;
                // COSTKEY is read without auto-load, matching the CostKey property.
                case "COSTKEY":
                    returnValue = _assetInspectionPlantEquipmentCostBaseData.COSTKEY;
                    break;
                case "DSTBGTKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _assetInspectionPlantEquipmentCostBaseData.DSTBGTKEY;
                    break;
                case "EQKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _assetInspectionPlantEquipmentCostBaseData.EQKEY;
                    break;
                case "EQTYPE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _assetInspectionPlantEquipmentCostBaseData.EQTYPE;
                    break;
                case "OPERATOR":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _assetInspectionPlantEquipmentCostBaseData.OPERATOR;
                    break;
                case "SRCBGTKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _assetInspectionPlantEquipmentCostBaseData.SRCBGTKEY;
                    break;
                // Any other name, including columns such as RATE or TOTCOST that SetDefaultValues
                // fills, is handed unchanged to base.GetDataValue.
                default:
                    returnValue = base.GetDataValue(name);
                    break;
            }
            return returnValue;
        }
        #endregion
        #region public static methods
        /// <summary>Gets the Schema table.</summary>
        /// <param name="oTable">Output parameter to receive the Schema table.</param>
        /// <returns>Returns a Result object.</returns>
        /// <remarks>Attempts to retreive the Schema table. If unsuccessful it returns the appropriate error information.</remarks>
        public static new Result GetSchemaTable(out SchemaTable oTable)
        {
            // Static entry point that hides the base static with new. It returns the single
            // component's schema table and Result, so the collection and its items share one
            // schema.
            return AssetInspectionPlantEquipmentCostBase.GetSchemaTable(out oTable);
        }

        /// <summary>Gets the Schema table.</summary>
        /// <param name="oTable">Output parameter to receive the Schema table.</param>
        /// <returns>Returns a Result object.</returns>
        /// <remarks>Attempts to retreive the Schema table. If unsuccessful it returns the appropriate error information.</remarks>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            // Instance override of the base hook, answering with the same
            // AssetInspectionPlantEquipmentCostBase schema as the static method above.
            oTable = null;
            return AssetInspectionPlantEquipmentCostBase.GetSchemaTable(out oTable);
        }
        #endregion

        #region internal methods
        /// <summary>Sets the data value.</summary>
        /// <param name="name">Database field name</param>
        /// <param name="value">Value to set the field to.</param>
        /// <returns>Success.OK if successful.</returns>
        public override Result SetDataValue(string name, object value)
        {
            // Starts as Result.Success and is replaced only by a type-mismatch error, or by the
            // base result for unknown names; the name is upper-cased as in GetDataValue.
            Result result = Result.Success;
            switch (name.ToUpper())
            {
            
                case "COMPKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    // Unlike the Asset setter, only a boxed int is accepted. Anything else,
                    // including null or a boxed long such as 42L, leaves COMPKEY untouched. It
                    // returns Component_ErrorInvalidValue with a localised message built from the
                    // name as passed, "System.Int32" and the value text.
                    if (value is int)
                    {
                        // The value is stored as given, without replacing empty values by
                        // NullDefault.IntDefault, and the null flag is set only after the event
                        // has been raised.
                        if ((int)value != _assetInspectionPlantEquipmentCostBaseData.COMPKEY)
                        {
                            _assetInspectionPlantEquipmentCostBaseData.SetDirty("COMPKEY");
                            this._assetInspectionPlantEquipmentCostBaseData.COMPKEY = (int)value;
                            InternalOnPropertyChanged("COMPKEY",_assetInspectionPlantEquipmentCostBaseData.COMPKEY );
                        }
                        // The null flag is refreshed on every accepted value, whether it changed
                        // or not.
                        if (Component.IsEmptyValue(value))
                        {
                            _assetInspectionPlantEquipmentCostBaseData.SetNull("COMPKEY");
                        }
                        else
                        {
                            _assetInspectionPlantEquipmentCostBaseData.SetNotNull("COMPKEY");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue,  ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "COMPTYPE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    // COMPTYPE follows the same int checks and ordering as COMPKEY above.
                    if (value is int)
                    {
                        if ((int)value != _assetInspectionPlantEquipmentCostBaseData.COMPTYPE)
                        {
                            _assetInspectionPlantEquipmentCostBaseData.SetDirty("COMPTYPE");
                            this._assetInspectionPlantEquipmentCostBaseData.COMPTYPE = (int)value;
                            InternalOnPropertyChanged("COMPTYPE",_assetInspectionPlantEquipmentCostBaseData.COMPTYPE );
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _assetInspectionPlantEquipmentCostBaseData.SetNull("COMPTYPE");
                        }
                        else
                        {
                            _assetInspectionPlantEquipmentCostBaseData.SetNotNull("COMPTYPE");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue,  ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "COSTKEY":
                    if (value is int)
                    {
                        if ((int)value != _assetInspectionPlantEquipmentCostBaseData.COSTKEY)
                        {
                            // IsValid and IsLoaded are cleared before the new key is stored, then
                            // NotifyParent and the event follow, and only then is the null flag
                            // set. The CostKey setter, by contrast, sets the null flag before
                            // notifying.
                            _assetInspectionPlantEquipmentCostBaseData.SetDirty("COSTKEY");
                            IsValid = false;
                            IsLoaded = false;
                            this._assetInspectionPlantEquipmentCostBaseData.COSTKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("COSTKEY",_assetInspectionPlantEquipmentCostBaseData.COSTKEY );
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _assetInspectionPlantEquipmentCostBaseData.SetNull("COSTKEY");
                        }
                        else
                        {
                            _assetInspectionPlantEquipmentCostBaseData.SetNotNull("COSTKEY");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue,  ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "DSTBGTKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    // Example: SetDataValue("dstbgtkey", 5) matches after upper-casing, stores 5
                    // if it differs from the loaded value and returns Result.Success. Passing "5"
                    // as a string returns the invalid-value error instead.
                    if (value is int)
                    {
                        if ((int)value != _assetInspectionPlantEquipmentCostBaseData.DSTBGTKEY)
                        {
                            _assetInspectionPlantEquipmentCostBaseData.SetDirty("DSTBGTKEY");
                            this._assetInspectionPlantEquipmentCostBaseData.DSTBGTKEY = (int)value;
                            InternalOnPropertyChanged("DSTBGTKEY",_assetInspectionPlantEquipmentCostBaseData.DSTBGTKEY );
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _assetInspectionPlantEquipmentCostBaseData.SetNull("DSTBGTKEY");
                        }
                        else
                        {
                            _assetInspectionPlantEquipmentCostBaseData.SetNotNull("DSTBGTKEY");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue,  ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "EQKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    // EQKEY takes only boxed int values; EquipmentUnit is the typed route to the
                    // same field.
                    if (value is int)
                    {
                        if ((int)value != _assetInspectionPlantEquipmentCostBaseData.EQKEY)
                        {
                            _assetInspectionPlantEquipmentCostBaseData.SetDirty("EQKEY");
                            this._assetInspectionPlantEquipmentCostBaseData.EQKEY = (int)value;
                            InternalOnPropertyChanged("EQKEY",_assetInspectionPlantEquipmentCostBaseData.EQKEY );
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _assetInspectionPlantEquipmentCostBaseData.SetNull("EQKEY");
                        }
                        else
                        {
                            _assetInspectionPlantEquipmentCostBaseData.SetNotNull("EQKEY");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue,  ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "EQTYPE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    // String columns accept only string instances. Because a null reference fails
                    // the is test, null is rejected with the error here, even though the
                    // EquipmentType setter accepts it.
                    if (value is string)
                    {
                        if ((string)value != _assetInspectionPlantEquipmentCostBaseData.EQTYPE)
                        {
                            _assetInspectionPlantEquipmentCostBaseData.SetDirty("EQTYPE");
                            this._assetInspectionPlantEquipmentCostBaseData.EQTYPE = (string)value;
                            InternalOnPropertyChanged("EQTYPE",_assetInspectionPlantEquipmentCostBaseData.EQTYPE );
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _assetInspectionPlantEquipmentCostBaseData.SetNull("EQTYPE");
                        }
                        else
                        {
                            _assetInspectionPlantEquipmentCostBaseData.SetNotNull("EQTYPE");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue,  ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "OPERATOR":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    // Same string rules as EQTYPE, applied to OPERATOR.
                    if (value is string)
                    {
                        if ((string)value != _assetInspectionPlantEquipmentCostBaseData.OPERATOR)
                        {
                            _assetInspectionPlantEquipmentCostBaseData.SetDirty("OPERATOR");
                            this._assetInspectionPlantEquipmentCostBaseData.OPERATOR = (string)value;
                            InternalOnPropertyChanged("OPERATOR",_assetInspectionPlantEquipmentCostBaseData.OPERATOR );
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _assetInspectionPlantEquipmentCostBaseData.SetNull("OPERATOR");
                        }
                        else
                        {
                            _assetInspectionPlantEquipmentCostBaseData.SetNotNull("OPERATOR");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue,  ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "SRCBGTKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    // SRCBGTKEY follows the int pattern; a type mismatch reports "System.Int32" as
                    // the expected type.
                    if (value is int)
                    {
                        if ((int)value != _assetInspectionPlantEquipmentCostBaseData.SRCBGTKEY)
                        {
                            _assetInspectionPlantEquipmentCostBaseData.SetDirty("SRCBGTKEY");
                            this._assetInspectionPlantEquipmentCostBaseData.SRCBGTKEY = (int)value;
                            InternalOnPropertyChanged("SRCBGTKEY",_assetInspectionPlantEquipmentCostBaseData.SRCBGTKEY );
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _assetInspectionPlantEquipmentCostBaseData.SetNull("SRCBGTKEY");
                        }
                        else
                        {
                            _assetInspectionPlantEquipmentCostBaseData.SetNotNull("SRCBGTKEY");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCode.Component_ErrorInvalidValue,  ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                // Unknown names, and any columns this class does not switch on, are passed to
                // base.SetDataValue, and its Result is returned as is.
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        #endregion
        #region public methods
        /// <summary>Sets the default values.</summary>
        public override void SetDefaultValues()
        {
            // Puts each listed column of the private record at its starting value without calling
            // SetNull or SetDirty or raising events, so a reset produces no change notifications.
            _assetInspectionPlantEquipmentCostBaseData.ADDBY = NullDefault.StringDefault;
            _assetInspectionPlantEquipmentCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _assetInspectionPlantEquipmentCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
            _assetInspectionPlantEquipmentCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
            _assetInspectionPlantEquipmentCostBaseData.COMMENTS = NullDefault.StringDefault;
            _assetInspectionPlantEquipmentCostBaseData.COMPKEY = NullDefault.IntDefault;
            _assetInspectionPlantEquipmentCostBaseData.COMPTYPE = NullDefault.IntDefault;
            _assetInspectionPlantEquipmentCostBaseData.COSTKEY = NullDefault.IntDefault;
            _assetInspectionPlantEquipmentCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
            _assetInspectionPlantEquipmentCostBaseData.EQKEY = NullDefault.IntDefault;
            _assetInspectionPlantEquipmentCostBaseData.EQTYPE = NullDefault.StringDefault;
            // INSPKEY starts at 1 instead of a null default, and SRC further down starts at "S";
            // these are the only two starting values here that are not NullDefault values.
            _assetInspectionPlantEquipmentCostBaseData.INSPKEY = 1;
            _assetInspectionPlantEquipmentCostBaseData.INSPTYPE = NullDefault.IntDefault;
            _assetInspectionPlantEquipmentCostBaseData.MODBY = NullDefault.StringDefault;
            _assetInspectionPlantEquipmentCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _assetInspectionPlantEquipmentCostBaseData.OPERATOR = NullDefault.StringDefault;
            _assetInspectionPlantEquipmentCostBaseData.RATE = NullDefault.DecimalDefault;
            _assetInspectionPlantEquipmentCostBaseData.SRC = "S";
            _assetInspectionPlantEquipmentCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
            _assetInspectionPlantEquipmentCostBaseData.TOTCOST = NullDefault.DecimalDefault;
            _assetInspectionPlantEquipmentCostBaseData.USAGE = NullDefault.DoubleDefault;
            // The base reset runs last, after the private record has been filled.
            base.SetDefaultValues();
        }
        #endregion

    }
}
