/*
 * Concrete collection class for GroupInspectionVehicleCost items. It adds only constructors and
 * inherits its table mapping, key column, parent linkage and per-column property handling from
 * GroupInspectionVehicleCostCollectionBase.
 */
namespace Welririx.AssetManagement
{
using System;
using System.Runtime.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

	public interface IGroupInspectionVehicleCostCollection : IGroupInspectionVehicleCostCollectionBase, IComponentCollection
	{
	}
    
	/// <summary>
	/// Custom Collection implementation for object GroupInspectionVehicleCost
	/// </summary>
	[Serializable]
	public class GroupInspectionVehicleCostCollection : GroupInspectionVehicleCostCollectionBase, IGroupInspectionVehicleCostCollection
	{
        #region Constructors
	
		public GroupInspectionVehicleCostCollection() : base()
		{}
	    
		/// <summary>
		/// Deserialization constructor; the base version sets up the same table name, key column
		/// and parent linkage.
		/// </summary>
		public GroupInspectionVehicleCostCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{}
		#endregion
	}
}
