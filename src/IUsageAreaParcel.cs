using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IUsageAreaParcelCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
        int AssetParcelKey { get; set; }
        int Parcel { get; set; }
    }

    public interface IUsageAreaParcelCollection : IUsageAreaParcelCollectionBase
    {
    }
}

namespace Welririx.AssetManagement
{
    /// <summary>The interface of UsageAreaParcelBase: a parcel a usage area covers, and when.</summary>
    public interface IUsageAreaParcelBase : IComponent
    {
        IAsset Asset { get; set; }
        int AssetParcelKey { get; set; }
        System.DateTime EffectiveDate { get; set; }
        System.DateTime ExpireDate { get; set; }
        Welririx.Property.IParcel Parcel { get; set; }
    }

    public interface IUsageAreaParcel : IUsageAreaParcelBase
    {
    }
}
