using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of AssetLocation: an equipment asset at an address and position (part C declares the members its files use).</summary>
    public interface IAssetLocationBase : IComponent
    {
        Welririx.Property.IAddress Address { get; set; }
        string AddressQualifier { get; set; }
        string Area { get; set; }
        int AssetLocationKey { get; set; }
        IAssetType AssetType { get; set; }
        string District { get; set; }
        string Location { get; set; }
        string MapNumber { get; set; }
        Welririx.Property.IParcel Parcel { get; set; }
        int Position { get; set; }
        string SubArea { get; set; }
        double XCoordinate { get; set; }
        double YCoordinate { get; set; }
        double ZCoordinate { get; set; }
    }

    public interface IAssetLocation : IAssetLocationBase
    {
        Welririx.Property.IAddress Address { get; set; }
        IAssetType AssetType { get; set; }
        int Position { get; set; }
        Result GetMaxPosition();
    }

    public interface IAssetLocationCollectionBase : IComponentCollection
    {
        int Address { get; set; }
        int AssetLocationKey { get; set; }
        int AssetType { get; set; }
        int Parcel { get; set; }
    }

    public interface IAssetLocationCollection : IAssetLocationCollectionBase
    {
    }
}
