// Stand-in for the customer request module (Welririx.CRM), as the asset components use it.
using Welririx.Core.Business;

namespace Welririx.CRM
{
    /// <summary>A service request.</summary>
    public interface IServiceRequestBase : IComponent
    {
        int ServiceRequestNumber { get; set; }
    }

    public interface IServiceRequest : IServiceRequestBase
    {
        int ServiceRequestNumber { get; set; }
    }
}
