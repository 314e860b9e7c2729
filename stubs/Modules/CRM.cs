// Stand-in for the customer request module (Welririx.CRM), as the asset components use it.
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;

namespace Welririx.CRM
{
    /// <summary>The type of a request: what an inspection made from it takes over.</summary>
    public interface IRequestType : IComponent
    {
        bool InclAssetInInsp { get; set; }
        bool InclCommentsInInsp { get; set; }
        int AssetInspType { get; set; }
        IAssetType AssetType { get; set; }
    }

    public interface IServiceRequestBase : IComponent
    {
        int ServiceRequestNumber { get; set; }
    }

    /// <summary>A service request.</summary>
    public interface IServiceRequest : IServiceRequestBase
    {
        IRequestType RequestType { get; set; }
        IAsset Asset { get; set; }
        string Comments { get; set; }
        bool HasAssetInsp { get; set; }
        Result CopyFrom(IServiceRequest other);
    }
}
