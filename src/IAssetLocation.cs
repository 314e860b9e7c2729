using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of AssetLocation: an equipment asset at an address and position (it declares the members its callers use).</summary>
    public interface IAssetLocationBase : IComponent
    {
    }

    public interface IAssetLocation : IAssetLocationBase
    {
        Welririx.Property.IAddress Address { get; set; }
        IAssetType AssetType { get; set; }
        int Position { get; set; }
        Result GetMaxPosition();
    }

    public interface IAssetLocationCollectionBase : IComponentCollection
    {
    }

    public interface IAssetLocationCollection : IAssetLocationCollectionBase
    {
    }
}
