using System;
using System.Runtime.Serialization;
namespace Welririx.AssetManagement
{
	#region GroupInspectionFleetEquipmentCostCollection
	
	/// <summary>
	/// The primary class for the component type GroupInspectionFleetEquipmentCost which is a collection of GroupInspectionFleetEquipmentCost
	/// components
	/// </summary>
	[Serializable()]
	public class GroupInspectionFleetEquipmentCostCollection : GroupInspectionFleetEquipmentCostCollectionBase , IGroupInspectionFleetEquipmentCostCollection
	{
		/// <summary>
		/// Creates a new instance of <see cref="GroupInspectionFleetEquipmentCostCollection"/>
		/// </summary>
		public GroupInspectionFleetEquipmentCostCollection() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of <see cref="GroupInspectionFleetEquipmentCostCollection"/>
		/// </summary>
		/// <param name="info">The System.Runtime.Serialization.SerializationInfo containing the data</param>
		/// <param name="context">The System.Runtime.Serialization.StreamingContext with the serialized data</param>
		public GroupInspectionFleetEquipmentCostCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

	}
	#endregion GroupInspectionFleetEquipmentCostCollection
}
