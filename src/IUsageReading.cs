using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IUsageReadingCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IUsageReadingCollection : IUsageReadingCollectionBase
    {
    }
}

namespace Welririx.AssetManagement
{
    /// <summary>The interface of UsageReading: a usage (meter) reading of an equipment asset (it declares the members its callers use).</summary>
    public interface IUsageReadingBase : IComponent
    {
        IAsset Asset { get; set; }
        Welririx.WorkManagement.IGroupProject GroupProject { get; set; }
        int Inspection { get; set; }
        double Reading { get; set; }
        System.DateTime ReadingDateTime { get; set; }
        Welririx.CRM.IServiceRequest ServiceRequest { get; set; }
        Welririx.WorkManagement.IWorkOrder WorkOrder { get; set; }
    }

    /// <summary>The interface of UsageReading.</summary>
    public interface IUsageReading : IUsageReadingBase
    {
    }
}
