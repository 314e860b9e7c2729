// Stand-in for the customer request module (Welririx.CRM), as the asset components use it.
using Welririx.Core.Business;

namespace Welririx.CRM
{
    /// <summary>A service request.</summary>
    public interface IServiceRequest : IComponent
    {
        int ServiceRequestNumber { get; set; }
    }
}
