using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component AssetFailure.</summary>
    public interface IAssetFailureBase : IComponent
    {
    }

    /// <summary>The interface of AssetFailure.</summary>
    public interface IAssetFailure : IAssetFailureBase
    {
    }

    /// <summary>The interface of the collection of AssetFailure.</summary>
    public interface IAssetFailureCollectionBase : IComponentCollection
    {
        int FailureDefinition { get; set; }
    }

    public interface IAssetFailureCollection : IAssetFailureCollectionBase
    {
    }
}
