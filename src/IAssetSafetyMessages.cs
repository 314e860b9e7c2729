using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component AssetSafetyMessages.</summary>
    public interface IAssetSafetyMessagesBase : IComponent
    {
    }

    /// <summary>The interface of AssetSafetyMessages.</summary>
    public interface IAssetSafetyMessages : IAssetSafetyMessagesBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IAssetSafetyMessagesCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IAssetSafetyMessagesCollection : IAssetSafetyMessagesCollectionBase
    {
    }
}
