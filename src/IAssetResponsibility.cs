using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component AssetResponsibility.</summary>
    public interface IAssetResponsibilityBase : IComponentCode
    {
    }

    /// <summary>The interface of AssetResponsibility.</summary>
    public interface IAssetResponsibility : IAssetResponsibilityBase
    {
    }

    /// <summary>The interface of the collection of AssetResponsibility.</summary>
    public interface IAssetResponsibilityCollectionBase : IComponentCodeCollection
    {
    }

    public interface IAssetResponsibilityCollection : IAssetResponsibilityCollectionBase
    {
    }
}
