/*
 * Serializable collection of asset address records that adds nothing of its own. Both constructors
 * forward to AssetAddressCollectionBase, which binds the collection to the COMPADDR table, its
 * key, ID columns and parent links, and sets default values.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.StringRoutines;
using Welririx.Core.Logging;
using Welririx.Core.Enums;
using Welririx.Core.Business;
using Welririx.Foundation.Data.Core;
using Welririx.Data.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
  /// <summary>
  /// Serializable so that the serialization constructor can rebuild the collection, which the base
  /// then reconfigures.
  /// </summary>
  [Serializable()]
  public class AssetAddressCollection :
    AssetAddressCollectionBase,
    IAssetAddressCollection
  {
    #region Constructors
    /// <summary>
    /// The default constructor
    /// </summary>
    public AssetAddressCollection()
      : base()
    {
      
    }
    /// <summary>
    /// The constructor used in serialization
    /// </summary>
    /// <param name="info"></param>
    /// <param name="context"></param>
    public AssetAddressCollection(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      
    }
    #endregion
  }
}
