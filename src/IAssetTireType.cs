using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the code component AssetTireType.</summary>
    public interface IAssetTireTypeBase : IComponentCode
    {
    }

    /// <summary>The interface of AssetTireType.</summary>
    public interface IAssetTireType : IAssetTireTypeBase
    {
    }
}
