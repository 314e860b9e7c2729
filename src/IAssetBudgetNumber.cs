using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the code component AssetBudgetNumber.</summary>
    public interface IAssetBudgetNumberBase : IComponentCode
    {
    }

    /// <summary>The interface of AssetBudgetNumber.</summary>
    public interface IAssetBudgetNumber : IAssetBudgetNumberBase
    {
    }

    /// <summary>The interface of the collection of AssetBudgetNumber codes.</summary>
    public interface IAssetBudgetNumberCollectionBase : IComponentCodeCollection
    {
    }

    /// <summary>The interface of the collection of AssetBudgetNumber codes.</summary>
    public interface IAssetBudgetNumberCollection : IAssetBudgetNumberCollectionBase
    {
    }
}
