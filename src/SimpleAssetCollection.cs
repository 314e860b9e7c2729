/*
 * Provides an abstract collection type for simple assets that adds no members to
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
    #region SimpleAssetCollection Component
    public abstract class SimpleAssetCollection : BaseAssetCollection, ISimpleAssetCollection {
        #region Constructors
        public SimpleAssetCollection() : base() {
        }
        public SimpleAssetCollection(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
        #endregion

        #region Private callbacks, Init and Dispose

        #endregion
    }
    #endregion
}
