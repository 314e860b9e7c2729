using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the code component AssetFuelFillLocation.</summary>
    public interface IAssetFuelFillLocationBase : IComponentCode
    {
    }

    /// <summary>The interface of AssetFuelFillLocation.</summary>
    public interface IAssetFuelFillLocation : IAssetFuelFillLocationBase
    {
    }
}
