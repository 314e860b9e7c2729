using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of AddressRangeBase: an address range an asset serves.</summary>
    public interface IAddressRangeBase : IComponent
    {
        Welririx.Property.IAddress Address { get; set; }
        string AddressQualifier { get; set; }
        IAsset Asset { get; set; }
        int AssetType { get; set; }
        string IsEvenRange { get; set; }
        int RangeAddressKey { get; set; }
    }

    /// <summary>The interface of AddressRange.</summary>
    public interface IAddressRange : IAddressRangeBase
    {
    }

    /// <summary>The filter of the collection of address ranges.</summary>
    public interface IAddressRangeCollectionBase : IComponentCollection
    {
        int Address { get; set; }
        int Asset { get; set; }
        int RangeAddressKey { get; set; }
    }

    public interface IAddressRangeCollection : IAddressRangeCollectionBase
    {
    }
}
