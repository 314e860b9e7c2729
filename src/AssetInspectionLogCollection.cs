namespace Welririx.AssetManagement
{
    using System;
    using System.Runtime.Serialization;

    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;

    /// <summary>
    /// AssetInspectionLogCollection is the class used to hold 0 or more instances of AssetInspectionLog.
    /// </summary>
    [Serializable]
    public class AssetInspectionLogCollection : AssetInspectionLogCollectionBase, IAssetInspectionLogCollection
    {
        /// <summary>
        /// The default constructor for AssetInspectionLogCollection.
        /// </summary>
        public AssetInspectionLogCollection()
        {
        }

        /// <summary>
        /// The serialization constructor for AssetInspectionLogCollection.
        /// </summary>
        /// <param name="info">The serialization information.</param>
        /// <param name="context">The streaming context.</param>
        public AssetInspectionLogCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
