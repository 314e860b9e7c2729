/*
 * Provides an abstract collection type for segment assets that adds no members to
 * BaseAssetCollection. Both constructors only forward; the second lets serialization rebuild
 * instances through the base.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;

namespace Welririx.AssetManagement {
    #region SegmentAssetCollection Component
    public abstract class SegmentAssetCollection : BaseAssetCollection, ISegmentAssetCollection {
        #region Constructors
        public SegmentAssetCollection() : base() {
        }
        public SegmentAssetCollection(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
        #endregion

        #region Private callbacks, Init and Dispose

        #endregion
    }
    #endregion
}
