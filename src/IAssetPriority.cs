using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the code component AssetPriority.</summary>
    public interface IAssetPriorityBase : IComponentCode
    {
    }

    /// <summary>The interface of AssetPriority.</summary>
    public interface IAssetPriority : IAssetPriorityBase
    {
    }

    /// <summary>The interface of the collection of AssetPriority codes.</summary>
    public interface IAssetPriorityCollectionBase : IComponentCodeCollection
    {
    }

    /// <summary>The interface of the collection of AssetPriority codes.</summary>
    public interface IAssetPriorityCollection : IAssetPriorityCollectionBase
    {
    }
}
