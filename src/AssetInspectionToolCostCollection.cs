namespace Welririx.AssetManagement {
    using System;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
	
    /// <summary>
    ///     <para>This type represents a concrete runtime object that clients can interact with.</para>
    /// </summary>
    [Serializable()]
    public class AssetInspectionToolCostCollection : AssetInspectionToolCostCollectionBase, Welririx.AssetManagement.IAssetInspectionToolCostCollection {
        
        #region Constructors

        /// <summary>
        /// 	<para>
        /// 	Initializes a new instance of the
        /// 	<see cref="Welririx.AssetManagement.AssetInspectionToolCostCollection">AssetInspectionToolCostCollection</see>
        /// 	 class.</para>
        /// </summary>
        public AssetInspectionToolCostCollection() : 
                base() {
        }

        /// <summary>
        /// 	<para>
        /// 	Initializes a new instance of the
        /// 	<see cref="Welririx.AssetManagement.AssetInspectionToolCostCollection">AssetInspectionToolCostCollection</see>
        /// 	 class.  Constructor for serialization</para>
        /// </summary>
        /// <param name="info">Serialization data</param>
        /// <param name="context">Streaming context</param>
        public AssetInspectionToolCostCollection(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }

        #endregion Constructors
    }
}
