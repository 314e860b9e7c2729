/*
 * Concrete collection of contractor cost records whose body adds nothing to its base class; both
 * constructors pass straight through, so the table name, key column, parent linkage and field
 * defaults all come from the base constructors.
 */
namespace Welririx.AssetManagement {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using Welririx.Core.Security;
    
    /// <summary>
    /// <para>
    /// Collection of Assets and Contractor Costs information.
    /// </para>
    /// </summary>
    [Serializable()]
    public class AssetInspectionContractorCostCollection : AssetInspectionContractorCostCollectionBase, IAssetInspectionContractorCostCollection {
        #region Constructors
        /// <summary>
        /// AssetInspectionContractorCostCollection constructer
        /// </summary>
        public AssetInspectionContractorCostCollection() : base() {
        }
        /// <summary>
        /// Used when deserializing: passes info and context to the base, which then sets the table
        /// and linkages and runs SetDefaultValues.
        /// </summary>
        public AssetInspectionContractorCostCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context){
        }
        #endregion
    }
}
