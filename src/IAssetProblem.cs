using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the code component AssetProblem.</summary>
    public interface IAssetProblemBase : IComponentCode
    {
    }

    /// <summary>The interface of AssetProblem.</summary>
    public interface IAssetProblem : IAssetProblemBase
    {
    }

    /// <summary>The interface of the collection of AssetProblem codes.</summary>
    public interface IAssetProblemCollectionBase : IComponentCodeCollection
    {
    }

    /// <summary>The interface of the collection of AssetProblem codes.</summary>
    public interface IAssetProblemCollection : IAssetProblemCollectionBase
    {
    }
}
