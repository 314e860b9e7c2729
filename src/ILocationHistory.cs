using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ILocationHistoryCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface ILocationHistoryCollection : ILocationHistoryCollectionBase
    {
    }
}

namespace Welririx.AssetManagement
{
    /// <summary>The interface of LocationHistory: where an equipment asset was installed, and when (part C declares the members its files use).</summary>
    public interface ILocationHistory : IComponent
    {
        Welririx.Property.IAddress Address { get; set; }
        IAsset Asset { get; set; }
        System.DateTime InstalledDate { get; set; }
        int LocationKey { get; set; }
        int Position { get; set; }
        System.DateTime RemovedDate { get; set; }
        Welririx.Core.Result GetCurrentAsset(int iAddressKey, int iPosition, int iAssetType);
    }
}
