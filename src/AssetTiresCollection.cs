using System;
using Welririx.Core.Business;
using System.Runtime.Serialization;

namespace Welririx.AssetManagement
{
    #region AssetTiresCollection Class

    /// <summary>
    /// Public implementation of the <see cref="AssetTiresCollectionBase"/> class.
    /// </summary>
    [Serializable]
    public class AssetTiresCollection : AssetTiresCollectionBase, IAssetTiresCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AssetTiresCollection"/> class.
        /// </summary>
        public AssetTiresCollection() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AssetTiresCollection"/> class
        /// specifying the serialization information and serialization context.
        /// </summary>
        /// <param name="info"><see cref="SerializationInfo"/> for serialization.</param>
        /// <param name="context"><see cref="StreamingContext"/> for serialization.</param>
        public AssetTiresCollection(SerializationInfo info, StreamingContext context) :  base(info, context)
        {
        }
    }

    #endregion
}
