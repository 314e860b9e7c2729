using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of AddressRangeBase: an address range an asset serves.</summary>
    public interface IAddressRangeBase : IComponent
    {
    }

    /// <summary>The interface of AddressRange.</summary>
    public interface IAddressRange : IAddressRangeBase
    {
    }

    /// <summary>The filter of the collection of address ranges.</summary>
    public interface IAddressRangeCollectionBase : IComponentCollection
    {
    }

    public interface IAddressRangeCollection : IAddressRangeCollectionBase
    {
    }
}
