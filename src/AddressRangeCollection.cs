using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.AssetManagement
{
  /// <summary>
  /// Represents a collection of <see cref="AddressRange"/> components.
  /// </summary>
  [Serializable]
  public class AddressRangeCollection : AddressRangeCollectionBase, IAddressRangeCollection
  {
    /// <summary>
    /// Initializes a new instance of the AddressRangeCollection class.
    /// </summary>              
    public AddressRangeCollection(): base() 		
    { 

    }
    
    /// <summary>
    /// Creates a new instance of this class using serialized data. 
    /// </summary>
    public AddressRangeCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }
  }
}
