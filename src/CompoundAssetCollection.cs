/*
 * Abstract compound-asset collection adding nothing to BaseAssetCollection; its second constructor
 * passes serialization data to the base.
 */
using System.Runtime.Serialization;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	public abstract class CompoundAssetCollection : BaseAssetCollection, ICompoundAssetCollection
	{
		public CompoundAssetCollection()
		{
		}

		public CompoundAssetCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
