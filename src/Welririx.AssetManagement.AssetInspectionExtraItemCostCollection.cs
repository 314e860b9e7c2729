namespace Welririx.AssetManagement {
	/// <summary>
	/// <b>AssetInspectionExtraItemCostCollection</b> provides a set of <b>AssetInspectionExtraItemCost</b> objects 
	/// for all the details from the inspection extra item cost database.
	/// </summary>
	[System.Serializable()]
	public class AssetInspectionExtraItemCostCollection : AssetInspectionExtraItemCostCollectionBase, IAssetInspectionExtraItemCostCollection {

		/// <summary>
		/// Constructor for the "AssetInspectionExtraItemCostCollection" class.
		/// </summary>
		public AssetInspectionExtraItemCostCollection() : base() {
		}


		/// <summary>
		/// Create a new AssetInspectionExtraItemCostCollection
		/// </summary>
		public AssetInspectionExtraItemCostCollection (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
		}

	}

}
