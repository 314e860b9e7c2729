/*
 * Exposes the asset log type collection with serialization support; both constructors only forward
 * to the base class, which sets the table name, the CODE key column and the default values.
 */
using System;
using System.Data.SqlClient;
using System.Reflection.Emit;
using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
    /// <summary>
    /// AssetLogTypeCollection Data Manager class for accessing the ASSETLOGTYPE data table
    /// </summary>
    [Serializable()]
    public class AssetLogTypeCollection : AssetLogTypeCollectionBase, IAssetLogTypeCollection
    {
        #region Public Constructors
        public AssetLogTypeCollection()
            : base()
        {
        }
        public AssetLogTypeCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
    }
}
