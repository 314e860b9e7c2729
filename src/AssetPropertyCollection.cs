/*
 * Serializable concrete collection with no members of its own. All of its behaviour, including the
 * COMPPROPERTY table mapping, comes from AssetPropertyCollectionBase, and both constructors only
 * forward to it.
 */
#pragma warning disable 1591
namespace Welririx.AssetManagement {
    using System;

    [Serializable]
    public class AssetPropertyCollection : Welririx.AssetManagement.AssetPropertyCollectionBase, Welririx.AssetManagement.IAssetPropertyCollection {
        #region Constructors
        public AssetPropertyCollection()
            : base() {
        }

        public AssetPropertyCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) {
        }
        #endregion
    }
}
