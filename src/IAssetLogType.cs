using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the code component AssetLogType.</summary>
    public interface IAssetLogTypeBase : IComponentCode
    {
    }

    /// <summary>The interface of AssetLogType.</summary>
    public interface IAssetLogType : IAssetLogTypeBase
    {
    }

    /// <summary>The interface of the collection of AssetLogType codes.</summary>
    public interface IAssetLogTypeCollectionBase : IComponentCodeCollection
    {
    }

    /// <summary>The interface of the collection of AssetLogType codes.</summary>
    public interface IAssetLogTypeCollection : IAssetLogTypeCollectionBase
    {
    }
}
