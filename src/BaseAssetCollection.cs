/*
 * Abstract base for collections of asset components; it adds nothing to ComponentCollection except
 * the IBaseAssetCollection contract and a serialization constructor that hands rebuilding to the
 * base class.
 */
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.GISLib;


namespace Welririx.AssetManagement
{
    /// <summary>
    /// Class model for the BaseAssetCollection component.
    /// </summary>
    public abstract class BaseAssetCollection : ComponentCollection, IBaseAssetCollection
    {
        #region Constructors

        public BaseAssetCollection() {}
        public BaseAssetCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

        #endregion

    }

}
