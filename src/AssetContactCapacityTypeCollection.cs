using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.ComponentContracts;
using Welririx.Core.Business;
using Welririx.Core.Collections;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
  /// <summary>
  ///	This is the Collection class for <see cref="Welririx.AssetManagement.AssetContactCapacityType"/>
  ///	
  /// <para>Iteration is supported using the Iterator pattern implemented by <see cref="Welririx.Core.Business.ComponentCollection"/></para>
  ///
  /// </summary>
  [Serializable()]
  public class AssetContactCapacityTypeCollection : AssetContactCapacityTypeCollectionBase, IAssetContactCapacityTypeCollectionBase, IAssetContactCapacityTypeCollection
  {

    #region Constructors

    /// <summary>
    /// Default empty constructor
    /// </summary>
    public AssetContactCapacityTypeCollection() : base ()
    {
    }
    /// <summary>
    /// Constructor for serialization
    /// </summary>
    /// <param name="info">Runtime Serialization information.</param>
    /// <param name="context">Runtime Serialization context.</param>
    public AssetContactCapacityTypeCollection( SerializationInfo info, StreamingContext context ) : base( info, context )
    {
    }
    #endregion Constructors

  }
}
