/*
 * Abstract equipment-asset collection with no members of its own; the serialization constructor
 * forwards its arguments to BaseAssetCollection.
 */
using System.Runtime.Serialization;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	public abstract class EquipmentAssetCollection : BaseAssetCollection, IEquipmentAssetCollection
	{
		public EquipmentAssetCollection()
		{
		}

		public EquipmentAssetCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
