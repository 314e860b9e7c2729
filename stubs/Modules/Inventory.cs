// Stand-in for the product module Welririx.Inventory: the interfaces of its collection of stock areas that an asset
// type names as a child (called members only).
namespace Welririx.Inventory
{
    using Welririx.Core.Business;

    public interface IStockAreaCollectionBase : IComponentCollection
    {
        int AssetType { get; set; }
        int Asset { get; set; }
    }

    public interface IStockAreaCollection : IStockAreaCollectionBase
    {
    }
}
