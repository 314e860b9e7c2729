using Welririx.Property;

namespace Welririx.AssetManagement
{
    /// <summary>A detail asset that has an address (through its master).</summary>
    public interface IAssetHasAddress
    {
        IAddress Address { get; set; }
    }

    /// <summary>A detail asset that has a complex.</summary>
    public interface IAssetHasComplex
    {
        IAsset Complex { get; set; }
    }

    /// <summary>A detail asset that has a main line.</summary>
    public interface IAssetHasMainLine
    {
        IAsset MainLine { get; set; }
    }

    /// <summary>A detail asset that has a parcel.</summary>
    public interface IAssetHasParcel
    {
        IParcel Parcel { get; set; }
    }

    /// <summary>A detail asset that has a site.</summary>
    public interface IAssetHasSite
    {
        IAsset Site { get; set; }
    }
}
