using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of AssetResponsibility, a responsibility code (part I declares the members its files use).</summary>
    public interface IAssetResponsibility : IComponentCode
    {
    }
}
