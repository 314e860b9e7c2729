using Welririx.Property;

namespace Welririx.AssetManagement
{
    /// <summary>A detail asset that has an address (through its master).</summary>
    public interface IAssetHasAddress
    {
    }

    /// <summary>A detail asset that has a complex.</summary>
    public interface IAssetHasComplex
    {
    }

    /// <summary>A detail asset that has a main line.</summary>
    public interface IAssetHasMainLine
    {
    }

    /// <summary>A detail asset that has a parcel.</summary>
    public interface IAssetHasParcel
    {
    }

    /// <summary>A detail asset that has a site.</summary>
    public interface IAssetHasSite
    {
    }
}
