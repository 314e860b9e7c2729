using Welririx.Core;
using Welririx.Core.Business;
using Welririx.CRM;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated link of an asset inspection to a service request.</summary>
    public interface IAssetInspectionServiceRequestBase : IComponent
    {
        IServiceRequest ServiceRequest { get; set; }
        IAssetInspection AssetInspection { get; set; }
    }

    /// <summary>The interface of AssetInspectionServiceRequest.</summary>
    public interface IAssetInspectionServiceRequest : IAssetInspectionServiceRequestBase
    {
    }

    /// <summary>The interface of the generated collection of inspection-to-request links.</summary>
    public interface IAssetInspectionServiceRequestCollectionBase : IComponentCollection
    {
        int AssetInspection { get; set; }
        int ServiceRequest { get; set; }
    }

    /// <summary>The interface of AssetInspectionServiceRequestCollection.</summary>
    public interface IAssetInspectionServiceRequestCollection : IAssetInspectionServiceRequestCollectionBase
    {
    }
}
