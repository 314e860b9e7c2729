/*
 * Declares a serializable asset inspection collection that adds no members of its own and only
 * forwards construction to its base class.
 */
using System;
using System.ComponentModel.Design;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Business.Collections;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data.Sorting;
using Welririx.Core.Data.Transaction;
namespace Welririx.AssetManagement
{
    /// <summary>
    /// Marks the type for runtime serialization, so any fields added here must be serializable too.
    /// </summary>
    [Serializable]
    public class AssetInspectionCollection : AssetInspectionCollectionBase, IAssetInspectionCollection
    {
        #region Constructors

        public AssetInspectionCollection() : base() {}

        /// <summary>
        /// Deserialization constructor; passes the stored data and context unchanged to the base
        /// class.
        /// </summary>
        public AssetInspectionCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

        #endregion
    }
}
