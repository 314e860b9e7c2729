using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component AssetAttachment.</summary>
    public interface IAssetAttachmentBase : IComponent
    {
    }

    /// <summary>The interface of AssetAttachment.</summary>
    public interface IAssetAttachment : IAssetAttachmentBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IAssetAttachmentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IAssetAttachmentCollection : IAssetAttachmentCollectionBase
    {
    }
}
