/*
 * Concrete collection type for the AssetInspectionPlantEquipmentCost component: it adds no members
 * of its own, only exposing the two base constructors and declaring
 * IAssetInspectionPlantEquipmentCostCollection, so all table mapping, loading and field access
 * come from AssetInspectionPlantEquipmentCostCollectionBase.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Security.Permissions;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Resources;

namespace Welririx.AssetManagement
{	/// <summary>The Component Collection class for AssetInspectionPlantEquipmentCost Component</summary>
    /// <summary>
    /// Marked serializable; the streaming constructor passes info and context straight to the base,
    /// which sets up the table mapping again after restoring.
    /// </summary>
    [Serializable]
    public class AssetInspectionPlantEquipmentCostCollection : AssetInspectionPlantEquipmentCostCollectionBase, IAssetInspectionPlantEquipmentCostCollection
    {
		#region constructors
		/// <summary>Default constructor</summary>
		public AssetInspectionPlantEquipmentCostCollection() : base() {}
		#region Serialization Constructor
		/// <summary>Constructor needed for serialization.</summary>
		/// <param name="info">Serialization Info</param>
		/// <param name="context">Streaming Context</param>
		public AssetInspectionPlantEquipmentCostCollection(SerializationInfo info, StreamingContext context): base(info, context) {}
		#endregion
        #endregion // constructors
    }
}
