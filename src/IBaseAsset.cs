using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of BaseAsset (part C), with the members part B calls.</summary>
    public interface IBaseAsset : IComponent
    {
        bool IsEquipmentAsset { get; }
    }
}
