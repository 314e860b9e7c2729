using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IUsageAreaParcelCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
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
    }

    public interface IUsageAreaParcel : IUsageAreaParcelBase
    {
    }
}
