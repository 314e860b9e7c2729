using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component AssetContact.</summary>
    public interface IAssetContactBase : IComponent
    {
    }

    /// <summary>The interface of AssetContact.</summary>
    public interface IAssetContact : IAssetContactBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IAssetContactCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IAssetContactCollection : IAssetContactCollectionBase
    {
    }
}
