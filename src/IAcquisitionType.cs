using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the code component AcquisitionType.</summary>
    public interface IAcquisitionTypeBase : IComponentCode
    {
    }

    /// <summary>The interface of AcquisitionType.</summary>
    public interface IAcquisitionType : IAcquisitionTypeBase
    {
    }
}
