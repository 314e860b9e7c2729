using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface ILocationHistoryCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    /// <summary>The interface of LocationHistoryCollection: install locations by address, position and date.</summary>
    public interface ILocationHistoryCollection : ILocationHistoryCollectionBase
    {
        Welririx.Core.Result GetHistoricalAssets(int iAddressKey);
        Welririx.Core.Result GetMeters(System.DateTime p_dtReadingDate, int p_iAddressKey, int p_iPosition);
        Welririx.Core.Result GetWaterMeterUsageAtLocation(System.DateTime p_dBeginDate, System.DateTime p_dEndDate, int p_iAddressKey, int p_iPosition, out double p_dblUsage);
        Welririx.Core.Result GetWaterMeterHighUsageAtLocation(System.DateTime p_dBeginDate, System.DateTime p_dEndDate, int p_iAddressKey, int p_iPosition, out double p_dblUsage);
    }
}

namespace Welririx.AssetManagement
{
    /// <summary>The interface of LocationHistory: where an equipment asset was installed, and when (it declares the members its callers use).</summary>
    public interface ILocationHistoryBase : IComponent
    {
        IAsset Asset { get; set; }
        System.DateTime InstalledDate { get; set; }
        System.DateTime RemovedDate { get; set; }
    }

    public interface ILocationHistory : ILocationHistoryBase
    {
        Welririx.Property.IAddress Address { get; set; }
        IAsset Asset { get; set; }
        System.DateTime InstalledDate { get; set; }
        int LocationKey { get; set; }
        int Position { get; set; }
        System.DateTime RemovedDate { get; set; }
        Welririx.Core.Result GetCurrentAsset(int iAddressKey, int iPosition, int iAssetType);
        Welririx.Core.Result CopyFrom(IComponent source);
    }
}
